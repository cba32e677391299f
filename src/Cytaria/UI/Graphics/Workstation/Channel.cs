/*
 * Decides whether a material may be loaded into, or added to the playlist of, a channel, with all
 * other players taken into account. CanLoadChannel runs its gates in a fixed order: recycle bin,
 * engine, lock, remote, profile, pairing, alpha time-division, recording and play-out limit.
 * Several gates, when isShowMessage is true, ask for confirmation and then unload other channels
 * or turn EtoE off before allowing the load. The playlist-insert checks run their own tests and
 * then call CanLoadChannel with the insert flag set, so they can have the same dialog and unload
 * side effects.
 */
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.UI.Graphics.Workstation.Lib;
using Third.Common.Application;
using System;
using System.Collections.Generic;
using System.Linq;
using ObmeZo;
using System.Windows.Forms;
using RS = Cytaria.Resource.Workstation.Resources;
using RC = Cytaria.Resource.Common.Resources;

namespace Cytaria.UI.Graphics.Workstation
{
	public sealed partial class AfxGetApp
	{
		/// <summary>
		/// チャンネルを管理するクラスです。
		/// </summary>
		public partial class Channel
		{
			/// <summary>
			/// 指定したチャンネルに、指定したコンテンツがロード可能かどうかを、全チャンネルの状態を加味して判定します。
			/// 例）
			/// 1)アルファ設定されているクリップで、現在ロードされているチャンネルにアルファ付きの
			/// クリップがロードされているかどうか。（アルファ付同士でプレイし、アルファ無とアルファありを
			/// 同時にプレイしないようにする。）
			/// 2)画像や素材同期モードのロードできる場合の確認。
			/// </summary>
			/// <param name="device"></param>
			/// <param name="material"></param>
			/// <param name="isShowMessage"></param>
			/// <param name="isInsertEventToPlaylistCheck"></param>
			/// <returns></returns>
			public static bool CanLoadChannel(DeviceBase device, Material material, bool isShowMessage, bool isInsertEventToPlaylistCheck = false)
			{
				// A null material is accepted at once, so none of the later checks, dialogs or
				// unloads happen for it.
				if (material == null)
				{
					return true;
				}

				// ごみ箱内にあるクリップは再生できないので、ロード不可とする
				if (material.MaterialObject.RecycleFlag == 1)
				{
					// The refusal happens whether or not isShowMessage is set; the flag only
					// controls the dialog, and this pattern repeats for every refusing gate below.
					if (isShowMessage)
					{
						string msg = RS.Str_PlayerContents_RecycleBinNotUse_Message;
						string caption = RS.Str_PlayerContents_RecycleBinNotUse_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				// 再生エンジンとして利用できないクリップは再生できないので、ロード不可とする
				var clip = material as Clip;
				// Only Clip materials get the engine check, and it refuses without showing a
				// dialog.
				if (clip != null && !CanPlayEngine(clip))
				{
					return false;
				}

				// players[0] is the device cast to Playout and players[1] is the player on the
				// sync partner channel; later checks refer to both by index.
				var ch = device.Channel;
				var ch_pair = ch.GetSyncChannel();
				var players = new[] { device as Playout, UI.Manager.Instance.GetPlayer(ch_pair) };
				// Checks lock before remote, so a channel that is both locked and remote produces
				// only the lock dialog. It always shows its dialog on failure, so it is called
				// only inside isShowMessage blocks.
				Func<ChannelType[], bool> checkRemoteAndLock = (channels) =>
				{
					CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
					if (channels.Any(p => p.IsLocked()))
					{
						string msg = RS.Str_PlayerContents_PlayerLockNotUse_Message;
						string caption = RS.Str_PlayerContents_PlayerLockNotUse_Caption;
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					else if (channels.Select(Manager.Instance.GetPlayer).Any(p => IsRemoteOn(p) && !Config.IsLocalOperationEnabled(p)))
					{
						string msg = RS.Str_PlayerContents_PlayerRemoteOnNotUse_Message;
						string caption = RS.Str_PlayerContents_PlayerRemoteOnNotUse_Caption;
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					return true;
				};

				bool isSync = Config.IsSyncPlayMode(ch);
				// Delta alpha means this is a sync channel, the material has alpha, and the
				// terminal has more than one output stream.
				bool isDeltaAlpha = ch.IsSyncChannel() && material.HasAlpha() && Third.Config.General.IOMode.IOTerminal.OutputStreamCount > 1;
				int limitPlayOutNum = Database.GetLimitPlayOutNum(material);
				bool isAlphaMode = IsAlphaMode(ch);
				// The query is deferred, so each Contains, Count, ToArray or foreach re-reads
				// which players currently have something loaded, including after Unload calls.
				var ansyncChannels = UI.Manager.Instance.GetAllPlayers().Where(p => IsLoadedChannel(p.Channel)).Select(p => p.Channel);
				var otherChannels = ansyncChannels.Where(p => p != ch);

				// check lock
				if (ch.IsLocked() || (isSync && ch_pair.IsLocked()) || (isDeltaAlpha && ch_pair.IsLocked()) ||
					(limitPlayOutNum == 1 && Player.IsLoadedOtherPlayer(players[0]) && Player.IsLockOtherPlayer(players[0], false)) ||
					Player.IsLockOtherPlayer(players[0], true))
				{
					// Reached when this channel is locked, when the partner is locked in sync or
					// delta-alpha mode, when the limit is one output and another loaded player is
					// locked, or when IsLockOtherPlayer with true reports a lock.
					if (isShowMessage)
					{
						string msg = RS.Str_PlayerContents_PlayerLockNotUse_Message;
						string caption = RS.Str_PlayerContents_PlayerLockNotUse_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
				// check remote
				else if ((IsRemoteOn(device) && !Config.IsLocalOperationEnabled(device)) ||
					(isSync && IsRemoteOn(players[1]) && !Config.IsLocalOperationEnabled(players[1])) ||
					(isDeltaAlpha && ((IsRemoteOn(players[0]) && !Config.IsLocalOperationEnabled(players[0])) ||
					(IsRemoteOn(players[1]) && !Config.IsLocalOperationEnabled(players[1])))) ||
					(limitPlayOutNum == 1 && GetPlayerDeviceList(players[0]).Any() &&
					GetPlayerDeviceList(players[0]).First().Status.CurrentMaterial != null && IsRemoteOn(GetPlayerDeviceList(players[0]).First()) &&
					!Config.IsLocalOperationEnabled(GetPlayerDeviceList(players[0]).First())) ||
					(Player.IsRemoteOtherPlayer(players[0], true) && !Config.IsLocalOperationEnabled(GetPlayerDeviceList(players[0]).First())))
				{
					// Same pattern as the lock gate: the device, the partner in sync or
					// delta-alpha mode, the first listed device when the limit is one and it has a
					// material, or another remote player each refuse only when local operation is
					// disabled for that device.
					if (isShowMessage)
					{
						string msg = RS.Str_PlayerContents_PlayerRemoteOnNotUse_Message;
						string caption = RS.Str_PlayerContents_PlayerRemoteOnNotUse_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				// プロファイル不一致チェック
				if (!CanLoadProfile(device, material))
				{
					// CanLoadProfile only fails for a null or Record device here, since a null
					// material has already returned true.
					if (isShowMessage)
					{
						string msg = RS.Str_PlayerLoad_ProfileMismatch_Message;
						string caption = RS.Str_PlayerLoad_ProfileMismatch_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				// セット時にチェック済みの組み合わせか(1CH再生でアルファ有りをロードする場合を除く)
				if (isSync && Config.IsSyncPairedOnly(ch) && Database.GetPairingMaterial(material) == null)
				{
					// In sync play with paired-only configuration, a material without a pairing
					// material is refused.
					if (isShowMessage)
					{
						string msg = RS.Str_PlayerLoad_NotPairing_Message;
						string caption = RS.Str_PlayerLoad_NotPairing_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				if ((isSync || isDeltaAlpha) && !IsSyncRefLockedOK(ch))
				{
					// A failed reference lock is only logged; the load still continues.
					Third.Common.Logger.Process.Debug($"{ch} RefLocked={IsSyncRefLockedOK(ch)}");
				}

				// 同期再生でもアルファ再生でもないときのアルファの時分割チェック
				if (!isSync)
				{
					if (!isAlphaMode)
					{
						if (isDeltaAlpha)
						{
							// If either channel has EtoE on, the user must confirm; OK turns EtoE
							// off on both channels and continues, Cancel refuses. With
							// isShowMessage false nothing changes and the checks go on.
							if (IsEtoE(ch) || IsEtoE(ch_pair))
							{
								if (isShowMessage)
								{
									string msg = RC.Str_Msg_Confirm_Alplha_EtoEOff;
									string caption = RC.Str_Change_Mode;
									CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
									if (cynodor.Show(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
									{
										return false;
									}
									EnableEtoE(ch, false);
									EnableEtoE(ch_pair, false);
								}
							}
							else if (IsLoadedChannel(ch_pair))
							{
								//同じタイミングでロード(外部同期だったり2chでのロード時)した場合のみ入る。初回のロードでしか入ってこないので、ループはしない。
								if (isShowMessage)
								{
									// The partner channel is listed by name in the confirmation,
									// and on OK it is unloaded so the alpha material can use both
									// channels.
									string names = GuiStringHelper.MakeChannelsString(new ChannelType[] { ch_pair });
									string msg = string.Format(RS.Str_PlayerLoad_Confirm_Alplha_Unload_Message, names);
									string caption = RC.Str_Change_Mode;
									CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
									if (cynodor.Show(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
									{
										return false;
									}
									UI.Manager.Instance.Unload(ch_pair);
								}
							}
						}
					}
					else
					{
						// アルファだけに遷移する場合
						if (!isDeltaAlpha && !isInsertEventToPlaylistCheck)
						{
							// Only applies when this channel or its partner is already loaded;
							// with the insert flag set this branch is skipped so inserting into a
							// playlist unloads nothing here.
							if (ansyncChannels.Contains(ch) || ansyncChannels.Contains(ch_pair))
							{
								if (isShowMessage)
								{
									// If the material cannot play beside the loaded ones, every
									// loaded channel is listed for unloading; otherwise only this
									// channel and its sync partner are listed.
									var willBeUnload = players[0].CanLoadMaterial(material) == Playout.PreloadResult.EmptyPlayout
										? ansyncChannels : ansyncChannels.Where(p => p == ch || p == ch_pair);

									// Every channel that will be unloaded must pass the lock and
									// remote check before the confirmation is shown.
									if (!checkRemoteAndLock(willBeUnload.ToArray()))
									{
										return false;
									}

									string names = GuiStringHelper.MakeChannelsString(willBeUnload);
									string msg = string.Format(RS.Str_PlayerLoad_Confirm_Play1OutLoaded_Message, names);
									string caption = RS.Str_PlayerLoad_Confirm_Play1OutLoaded_Caption;
									CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
									if (cynodor.Show(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
									{
										return false;
									}
									foreach (var channel in willBeUnload)
									{
										UI.Manager.Instance.Unload(channel);
									}
								}
							}
						}
					}
				}

				// 記録CHで記録中の場合は、再生CHとしてロードできない
				if (Database.GetLimitRecordInNum(material) == 0 &&
					UI.Manager.Instance.GetCurrentRecordingRecorders().Any())
				{
					// A material whose record-in limit is zero cannot be loaded while any recorder
					// is recording.
					if (isShowMessage)
					{
						string msg = RS.Str_PlayerLoad_NoLoadAtRecording_Message;
						string caption = RS.Str_PlayerLoad_NoLoadAtRecording_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				// 再生出力を停止した場合の時分割チェック
				if (limitPlayOutNum == 0)
				{
					// A play-out limit of zero means the material can never be loaded for play.
					if (isShowMessage)
					{
						string msg = RS.Str_PlayerLoad_NoLoad_0out_Message;
						string caption = RS.Str_PlayerLoad_NoLoad_0out_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
				else if (limitPlayOutNum == 1)
				{
					var isLoadPlaylistEvent = false;
					if (isInsertEventToPlaylistCheck)
					{
						// Inserting a one-output material into a playlist that is paired is
						// refused outright.
						var currentPlaylist = players[0]?.Status?.CurrentMaterial as Playlist;

						if (currentPlaylist != null && currentPlaylist.IsPaired())
						{
							if (isShowMessage)
							{
								string msg = RS.Str_Playlist_NotInsert1outToPaired_Message;
								string caption = RS.Str_Playlist_NotInsert1outToPaired_Caption;
								CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
								cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}

							return false;
						}

						// Loading into a loaded playlist in alpha mode is treated like delta
						// alpha, so sync channels are spared from unloading.
						isLoadPlaylistEvent = currentPlaylist != null && isAlphaMode;
					}

					// Example: this channel A, sync channel B and non-sync channel C are loaded.
					// With delta alpha, alphaChannels is {C}; otherwise it is {B, C}. This channel
					// itself is never included.
					var alphaChannels = (isDeltaAlpha || isLoadPlaylistEvent)
						? otherChannels.Where(p => !p.IsSyncChannel()) : otherChannels;

					// Because this flag already requires a nonzero count, the following test
					// reduces to alphaChannels having any element.
					bool loadedCheckCountWhenDeltaAlpha = (isDeltaAlpha || isLoadPlaylistEvent) && alphaChannels.Count() > 0;
					if (loadedCheckCountWhenDeltaAlpha || alphaChannels.Count() > 0)
					{
						if (isShowMessage)
						{
							// The channels to be unloaded are checked for lock and remote before
							// the user is asked.
							if (!checkRemoteAndLock(alphaChannels.ToArray()))
							{
								return false;
							}
							string names = GuiStringHelper.MakeChannelsString(alphaChannels);
							string msg = string.Format(RS.Str_PlayerLoad_Confirm_Play1OutLoading_Message, names);
							string caption = RS.Str_PlayerLoad_Confirm_Play1OutLoading_Caption;
							CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
							if (cynodor.Show(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
							{
								return false;
							}
							foreach (var channel in alphaChannels)
							{
								UI.Manager.Instance.Unload(channel);
							}
						}
					}
				}
				else if (!isAlphaMode && players[0].CanLoadMaterial(material) == Playout.PreloadResult.EmptyPlayout)
				{
					// １チャンネル再生データをプリロードできるが通常再生モードの場合（ロードできるが、再生できない）
					if (isShowMessage)
					{
						// The material could preload but not play in normal mode, so every other
						// loaded channel is checked, listed, and unloaded on OK.
						if (!checkRemoteAndLock(otherChannels.ToArray()))
						{
							return false;
						}
						string names = GuiStringHelper.MakeChannelsString(otherChannels);
						string msg = string.Format(RS.Str_PlayerLoad_Confirm_Play1OutLoaded_Message, names);
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						if (cynodor.Show(msg, RS.Str_PlayerLoad_Confirm_Play1OutLoaded_Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
						{
							return false;
						}
						foreach (var channel in otherChannels)
						{
							UI.Manager.Instance.Unload(channel);
						}
					}
				}

				if (isShowMessage)
				{
					if (!isSync)
					{
						// アルファ再生が有効の場合、エラー画面を表示させるため、再生していても、アンロードする
						if (isAlphaMode && isDeltaAlpha && Player.GetAlphaMode(players[0]) == AlphaMode.Error)
						{
							foreach (var player in players)
							{
								player?.Unload();
							}
						}
					}
				}
				// Reached when no gate refused, including when a confirmation was skipped because
				// isShowMessage was false.
				return true;
			}

			/// <summary>
			/// 指定したマテリアルが同期再生用として、ロードされているかどうかを判定します。
			/// </summary>
			/// <param name="materialID"></param>
			/// <returns></returns>
			public static bool IsLoadedInSyncMode(int materialID)
			{
				// True when any player in sync play mode has the material with this ID loaded.
				return UI.Manager.Instance.GetAllPlayers().Where(p => Config.IsSyncPlayMode(p.Channel))
					.Where(p => Player.IsLoadedMaterial(p, materialID)).Any();
			}

			/// <summary>
			/// デバイスにマテリアルのプロファイルがロード可能かを確認します。
			/// </summary>
			/// <param name="device">作用するデバイス</param>
			/// <param name="material">作用するマテリアル</param>
			/// <returns>ロード可能か？</returns>
			public static bool CanLoadProfile(DeviceBase device, Material material)
			{
				// Any device other than a non-null, non-Record device fails, regardless of the
				// material.
				if (device == null)
				{
					return false;
				}

				if (device is Record)
				{
					return false;
				}

				return material != null;
			}

			/// <summary>
			/// BinFolder詳細ビューからのプレイリストへの追加が可能なチャンネルかどうかを返します。
			/// </summary>
			/// <param name="playout"></param>
			/// <param name="isShowMessage"></param>
			/// <returns></returns>
			public static bool CanInsertToPlaylistChannel(Playout playout, bool isShowMessage)
			{
				// Only a player in PlaylistView edit mode can accept inserts; this refusal shows
				// no dialog.
				if (Player.GetPlayerEditMode(playout) != PlayerEditMode.PlaylistView)
				{
					// PlaylistViewモードではない場合は追加できない
					return false;
				}

				if (IsLockDevice(playout))
				{
					if (isShowMessage)
					{
						string msg = RS.Str_Playlist_NotInsertChannelLock_Message;
						string caption = RS.Str_Playlist_NotInsertChannelLock_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
				else if (IsRemoteOn(playout) && !Config.IsLocalOperationEnabled(playout))
				{
					if (isShowMessage)
					{
						string msg = RS.Str_Playlist_NotInsertRemoteMode_Message;
						string caption = RS.Str_Playlist_NotInsertRemoteMode_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				if (Config.IsSyncPlayMode(playout.Channel))
				{
					if (isShowMessage)
					{
						string msg = RS.Str_Playlist_NotInsertSyncMode_Message;
						string caption = RS.Str_Playlist_NotInsertSyncMode_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				// An alpha error refuses silently.
				if (Player.GetAlphaMode(playout) == AlphaMode.Error)
				{
					return false;
				}

				var currentMaterial = Player.GetLoadedMaterial(playout);
				if (currentMaterial != null && Database.IsLock(currentMaterial))
				{
					if (isShowMessage)
					{
						string msg = RS.Str_Playlist_NotInsertContentsLock_Message;
						string caption = RS.Str_Playlist_NotInsertContentsLock_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				// If any part of the chain is null, the lifted comparison is false, so a player
				// without a current material passes this check.
				if (playout?.Status?.CurrentMaterial?.MaterialID >= 0 && IsLoadedInSyncMode(playout.Status.CurrentMaterial.MaterialID))
				{
					return false;
				}

				return true;
			}

			/// <summary>
			/// BinFolder詳細ビューからのプレイリストへの追加が可能なコンテンツかどうかを返します。
			/// </summary>
			/// <param name="device"></param>
			/// <param name="materialID"></param>
			/// <param name="isShowMessage"></param>
			/// <returns></returns>
			public static bool CanInsertMaterialToPlaylistChannel(DeviceBase device, int materialID, bool isShowMessage)
			{
				// If the lookup yields null, the overload below returns false.
				var material = Database.GetMaterial(materialID);
				return CanInsertMaterialToPlaylistChannel(device, material, isShowMessage);
			}

			/// <summary>
			/// BinFolder詳細ビューからのプレイリストへの追加が可能なコンテンツかどうかを返します。
			/// </summary>
			/// <param name="device"></param>
			/// <param name="material"></param>
			/// <param name="isShowMessage"></param>
			/// <returns></returns>
			public static bool CanInsertMaterialToPlaylistChannel(DeviceBase device, Material material, bool isShowMessage)
			{
				if (material == null) return false;
				// Non-Playout devices, such as recorders, cannot take playlist inserts.
				if (device as Playout == null) return false;

				var playout = (Playout)device;

				// Temporary clips are refused with an information dialog.
				if (material is Clip && (material as Clip).IsTemporary)
				{
					if (isShowMessage)
					{
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						var msg = RS.Str_BinContents_BrowseTab_TempClipNoAddPlaylist;
						var caption = RC.Str_Common_DialogCaption_Information;
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				// 記録中のクリップかどうかを判定
				if (AfxGetApp.Instance.UI.ValidChannels.Any(x => x.IsRecorderChannel() &&
					Player.IsLoadedMaterial(AfxGetApp.Instance.UI.GetRecorder(x), material)))
				{
					if (isShowMessage)
					{
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						var msg = string.Format(RS.Str_BinFolderDetail_NotPlaylistInsertAtRecordMessage, playout.Channel);
						var caption = RS.Str_BinFolderDetail_NotPlaylistInsertAtRecordCaption;
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}

				// ロードチェック
				if (CanLoadChannel(playout, material, isShowMessage, true) == false)
				{
					return false;
				}

				// Playlistロードしている場合に同一Playlistを追加しようとしていないかを
				// チェック対象となる再生CHがロードしているマテリアルIDで判定します。
				var helper = AfxUtility.GetPlayoutHelper(playout);
				// Compares the material being added with the playlist the playout has loaded, so a
				// playlist cannot be inserted into itself.
				if (helper != null && helper.IsPlaylistLoad())
				{
					var currentMaterial = Database.GetPlaylist(helper.GetMaterialID());
					if (currentMaterial != null && material.MaterialID == currentMaterial.MaterialObject.MaterialID)
					{
						if (isShowMessage)
						{
							string msg = RS.Str_Playlist_NotAddItself_Message;
							string caption = RS.Str_Playlist_NotAddItself_Caption;
							CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
							cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						return false;
					}
				}

				// 同期再生モードへの対応。
				// 同期再生時に発生するイベントはMaterialIDでは識別できないため
				// 分かりやすいメッセージにする。その意味でこのチェックは必要。
				if (Config.IsSyncPlayMode(playout.Channel))
				{
					if (isShowMessage)
					{
						string msg = RS.Str_Playlist_NotInsertSyncMode_Message;
						string caption = RS.Str_Playlist_NotInsertSyncMode_Caption;
						CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
						cynodor.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
				return true;
			}

			/// <summary>
			/// With updateLength, true when toIndex is at or before currentIndex, e.g. current 3,
			/// to 2. Otherwise each fromIndex is tried: moving the current item is true; an upward
			/// move (from greater than to) is true when to ≤ current &lt; from, e.g. from 5 to 1
			/// with current 3; a downward move is true when from ≤ current &lt; to, e.g. from 1 to
			/// 4 with current 3. An empty fromIndexes list gives false.
			/// </summary>
			private static bool IsNeedStopMessageByEventUpdate(int currentIndex, int toIndex, List<int> fromIndexes, bool updateLength)
			{
				var isNeedMessage = false;
				if (updateLength)
				{
					if (toIndex <= currentIndex) isNeedMessage = true;
				}
				else
				{
					foreach (var fromIndex in fromIndexes)
					{
						if (fromIndex == currentIndex)
						{
							// isFocus == true
							isNeedMessage = true;
							break;
						}
						else if (fromIndex > toIndex)
						{
							if (toIndex <= currentIndex && fromIndex > currentIndex)
							{
								isNeedMessage = true;
								break;
							}
							else
							{
								// An upward move that does not cross the current index skips the
								// downward test below, since that test only applies when fromIndex
								// is not greater than toIndex.
								continue;
							}
						}

						if (fromIndex <= currentIndex && toIndex > currentIndex)
						{
							// isFocus == true
							isNeedMessage = true;
							break;
						}
					}
				}
				return isNeedMessage;
			}
		}
	}
}

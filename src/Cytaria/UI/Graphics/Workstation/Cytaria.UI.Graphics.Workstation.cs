/*
 * Static helpers on the nested Channel class that answer per-channel questions for the workstation
 * UI and apply a few per-channel settings. IsCancelPlayPlayByEventUpdate decides whether a
 * playlist event reorder should be cancelled, asking the user whenever it would touch what is
 * playing. Permission checks (CanEdit, CanChange*, CanUseOsdMenu) combine lock state, remote
 * control, local-operation enablement, sync play mode and alpha mode. ETO-E and loop flags are
 * read and written through the Third.Config entries for P1 to P3. The class also fits a preview
 * rectangle to the video aspect and pushes CurrentChannel to the headphone and front-panel
 * managers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Base;
using Third.Common.Application;
using Third.Config;
using ObmeZo;
using PlaylistType = Cytaria.Contents.Database.PlaylistType;
using Playlist = Cytaria.Contents.Database.Playlist;
namespace Cytaria.UI.Graphics.Workstation
{
	public sealed partial class AfxGetApp
	{
		public partial class Channel
		{
			/// <summary>
			/// Carries the channel whose lock state changed and the new lock value, for
			/// ChannelLockChangedEventHandler subscribers.
			/// </summary>
			public class ChannelLockChangedEventArgs : EventArgs
			{
				public ChannelType Channel;
				public bool Lock;
			}

			public delegate void ChannelLockChangedEventHandler(object sender, ChannelLockChangedEventArgs e);

			/// <summary>
			/// Carries the device whose remote-control mode is being reported.
			/// </summary>
			public class ChannelRemoteModeEventArgs : EventArgs
			{
				public DeviceBase Device;
			}

			public delegate void ChannelRemoteModeEventHandler(object sender, ChannelRemoteModeEventArgs e);

			/// <summary>
			/// すべてのチャンネルの現在のリストで事件の順が変更された場合、現在再生中のチャンネルにおいて停止し得る場合を検証。
			///
			/// 戻り値はTrueのとき処理をキャンセルする
			/// </summary>
			static public bool IsCancelPlayPlayByEventUpdate(Cytaria.UI.Playout targetPlayoutDev, int toIndex, List<int> fromIndexes, bool updateLength) {
				// Returns true only when the user answers anything but OK to a stop-warning
				// dialog. It returns false without checking when the device is null or the app is
				// not in workstation mode. The user may be asked more than once, because each OK
				// lets the later checks run.
				if (targetPlayoutDev == null)
					return false;

				if (AfxGetApp.General.IsWorkstationMode()) {
					// 単一再生でメッセージ確認
					if (targetPlayoutDev.Status.PlayerState == Cytaria.UI.DeviceState.PLAY) {
						// When the target device is playing a Normal playlist, the method returns
						// false here, so the per-player checks below are skipped too.
						var checkPlaylist2 = targetPlayoutDev.Status.CurrentMaterial as Playlist;
						// CurrentMaterialがPlaylistで、かつPlaylist再生だった場合は完全に再生を抜けていると解釈する
						if (checkPlaylist2 != null
							&& checkPlaylist2.PlaylistType == PlaylistType.Normal) {
							return false;
						}
						// 再生中に事件が置き換わる場合
						if (IsNeedStopMessageByEventUpdate(targetPlayoutDev.Status.CurrentEventIndex, toIndex, fromIndexes, updateLength)) {
							// The dialog defaults to Cancel (Button2), so pressing Enter cancels
							// the reorder.
							CynodorMessageDialogWindow messageBox = new CynodorMessageDialogWindow();
							var message = Cytaria.Resource.Workstation.Resources.Str_Playlist_EventUpdatePlayStop_Message;
							var caption = Cytaria.Resource.Workstation.Resources.Str_Playlist_EventUpdatePlayStop_Caption;

							if(messageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK) {
								return true;
							}
						}
					}
					// The per-player checks below compare against the material loaded on the
					// target device; with nothing loaded there is nothing to compare.
					var editMaterial = targetPlayoutDev.Status.CurrentMaterial;
					if (editMaterial == null) {
						return false;
					}

					var playerList = GetPlayerDeviceList(targetPlayoutDev);
					if (playerList == null) {
						return false;
					}

					// Alpha mode on the target channel skips the per-player checks entirely.
					if (IsAlphaMode(targetPlayoutDev.Channel)) {
						return false;
					}

					foreach(var player in playerList) {
						if (player == null)
							continue;
						// 編集中の素材が再生中のプレイリストならば
						if (player.Status.PlayerState == Cytaria.UI.DeviceState.PLAY) {
							var playingEventIndex = player.Status.CurrentEventIndex;
							var playingPlaylist = player.Status.CurrentMaterial as Playlist;
							// Only players running a playlist are checked. They are checked twice:
							// once for the edited playlist itself, and once for an event inside
							// the playing playlist that references the edited material.
							if (playingPlaylist != null) {
								// 再生中のプレイリストの事件が差し替わる場合
								if (editMaterial.MaterialID == playingPlaylist.MaterialID
									&& IsNeedStopMessageByEventUpdate(playingEventIndex, toIndex, fromIndexes, updateLength)) {

									CynodorMessageDialogWindow messageBox = new CynodorMessageDialogWindow();
									var message = Cytaria.Resource.Workstation.Resources.Str_Playlist_EventUpdatePlayStop_Message;
									var caption = Cytaria.Resource.Workstation.Resources.Str_Playlist_EventUpdatePlayStop_Caption;

									if (messageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK) {
										return true;
									}
								}
								// 再生中のプレイリストと編集中のプレイリストのイベントが差し替わる場合
								var eventByPlaylist = AfxGetApp.Database.GetEventByMaterial(playingPlaylist.MaterialID, editMaterial.MaterialID);
								if (eventByPlaylist != null) {
									var editPlayingIndex = eventByPlaylist.EventIndex;

									// && binds tighter than ||, so this reads (updateLength && a)
									// || (!updateLength && b). Example: the nested event is at
									// index 3 and the player is at index 5; with updateLength the
									// length change shifts index 5, so the user is asked, and
									// without it nothing is asked.
									if (updateLength && (playingEventIndex >= editPlayingIndex) 
										||(!updateLength && playingEventIndex == editPlayingIndex)) {
										CynodorMessageDialogWindow messageBox = new CynodorMessageDialogWindow();
										var message = Cytaria.Resource.Workstation.Resources.Str_Playlist_EventUpdatePlayStop_Message;
										var caption = Cytaria.Resource.Workstation.Resources.Str_Playlist_EventUpdatePlayStop_Caption;

										if (messageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK) {
											return true;
										}
									}
								}
							}
						}
					}
				}
				return false;
			}

			

			/// <summary>
			/// チャンネルのロック状態を変更します。
			/// </summary>
			static public void SetLock(ChannelType ch, bool isLock) {
				// ChannelType.None has no config entry, so it is ignored.
				if (ch == ChannelType.None) return;
				ToggleState s = isLock ? ToggleState.On : ToggleState.Off;
				try {
					// The accessor is dynamic, so a missing Lock member only fails at run time.
					// That failure, like any other exception, is discarded and the caller gets no
					// signal.
					dynamic accessor = ch.GetConfigAccessor();
					if (accessor != null) {
						accessor?.Lock.SetValue(s);
					}
				} catch (Exception) {
					;
				}
			}

			/// <summary>
			/// チャンネルがロック中かどうか
			/// </summary>
			static public bool IsLockDevice(DeviceBase device) {
				return device != null && device.Channel.IsLocked();
			}

			static public bool IsRemoteOn(DeviceBase device) {
				// A null device is queried as ChannelType.None rather than failing.
				return AfxGetApp.Player.IsRemoteControl(device?.Channel ?? ChannelType.None);
			}


			/// <summary>
			/// ETO-Eが有効かどうかを取得する。
			/// </summary>
			/// <param name="ch"></param>
			/// <returns></returns>
			static public bool IsEtoE(ChannelType ch) {
				// A channel must be listed in ValidEtoEChannels and also be P1, P2 or P3. Any
				// other listed channel returns false.
				if (AfxGetApp.Instance.UI.ValidEtoEChannels.Contains(ch)) {
						switch (ch) {
						case ChannelType.P1:
							return Third.Config.P1.EtoE.TypeValue == ToggleState.On;
						case ChannelType.P2:
							return Third.Config.P2.EtoE.TypeValue == ToggleState.On;
						case ChannelType.P3:
							return Third.Config.P3.EtoE.TypeValue == ToggleState.On;
                        }
				}
				return false;
			}

			/// <summary>
			/// ETO-Eの有効状態を設定する。
			/// </summary>
			/// <param name="ch"></param>
			/// <param name="enable"></param>
			static public void EnableEtoE(ChannelType ch, bool enable) {
				// Channels outside ValidEtoEChannels, or outside P1 to P3, are silently left
				// unchanged.
				if (AfxGetApp.Instance.UI.ValidEtoEChannels.Contains(ch)) {
					ToggleState t = enable ? ToggleState.On : ToggleState.Off;
					switch (ch) {
						case ChannelType.P1:
							Third.Config.P1.EtoE.SetValue(t);
							break;
						case ChannelType.P2:
							Third.Config.P2.EtoE.SetValue(t);
							break;
						case ChannelType.P3:
							Third.Config.P3.EtoE.SetValue(t);
						break;
					}
				}
			}

			/// <summary>
			/// ループ再生が有効か無効かを取得する。
			/// </summary>
			/// <param name="ch"></param>
			/// <returns></returns>
			static public bool IsLoop(ChannelType ch) {
				// Only player channels have a loop setting. Others report false.
				if (ch.IsPlayerChannel()) {
					switch (ch) {
						case ChannelType.P1:
							return Third.Config.P1.LoopPlay.TypeValue == ToggleState.On;
						case ChannelType.P2:
							return Third.Config.P2.LoopPlay.TypeValue == ToggleState.On;
						case ChannelType.P3:
							return Third.Config.P3.LoopPlay.TypeValue == ToggleState.On;
					}
				}
				return false;
			}

			/// <summary>
			/// ループ再生の有効状態を設定する。
			/// </summary>
			/// <param name="ch"></param>
			/// <param name="enable"></param>
			static public void EnableLoop(ChannelType ch, bool enable) {
				// Non-player channels are ignored, so nothing is written for them.
				if (ch.IsPlayerChannel()) {
					ToggleState t = enable ? ToggleState.On : ToggleState.Off;
					switch (ch) {
						case ChannelType.P1:
							Third.Config.P1.LoopPlay.SetValue(t);
							break;
						case ChannelType.P2:
							Third.Config.P2.LoopPlay.SetValue(t);
							break;
						case ChannelType.P3:
							Third.Config.P3.LoopPlay.SetValue(t);
							break;
					}
				}
			}

			/// <summary>
			/// 編集可能かどうかを取得する
			/// </summary>
			/// <param name="ch"></param>
			/// <returns></returns>
			static public bool CanEditChannel(ChannelType ch) {
				// Checks in order: lock, player-channel kind, remote without local operation, sync
				// mode, then alpha key. In sync mode only the master is editable, and the
				// alpha-key check is not reached.
				if (ch.IsLocked()) {
					return false;
				}
				if (ch.IsPlayerChannel()) {
					bool rc = AfxGetApp.Player.IsRemoteControl(ch);
					bool local = AfxGetApp.Config.IsLocalOperationEnabled(ch);
					if (rc && !local)
						return false;
					else if (AfxGetApp.Config.IsSyncPlayMode(ch))
						return !IsSlave(ch);
					// Alpha Mode Fill and Key not editable
					else if (IsAlphaMode(ch) && IsAlphaKey(ch)) {
						return false;
					}
				} else {
					return false;
				}
				return true;
			}

			/// <summary>
			/// ETO-Eを変更可能かどうかを取得する
			/// </summary>
			/// <param name="ch"></param>
			/// <returns></returns>
			static public bool CanChangeEtoE(ChannelType ch) {
				// Every condition must hold: listed for ETO-E, not locked, locally operable, not
				// in sync play and not in alpha mode.
				if (ch.IsLocked()) {
					return false;
				}
				bool rc = AfxGetApp.Player.IsRemoteControl(ch);
				bool local = AfxGetApp.Config.IsLocalOperationEnabled(ch);
				return Cytaria.UI.Manager.Instance.ValidEtoEChannels.Contains(ch) 
					&& (!rc || local)
					&& !AfxGetApp.Config.IsSyncPlayMode(ch)
					// Alpha Mode not supported
					&& !IsAlphaMode(ch);
			}

			/// <summary>
			/// 非同期を変更可能かどうかを取得する
			/// </summary>
			/// <param name="ch"></param>
			/// <returns></returns>
			static public bool CanChangeSync(ChannelType ch) {
				if (ch.IsLocked()) {
					return false;
				}
				// Only P2 can toggle sync, and only when it has a paired channel.
				if (ch == ChannelType.P2) {
					ChannelType paired = ch.GetSyncChannel();
					if (paired == ChannelType.None) {
						return false;
					}

					bool isSync = AfxGetApp.Config.IsSyncPlayMode(ch);
					var alphaMode = AfxGetApp.Player.GetAlphaMode(ch);
					bool rc = AfxGetApp.Player.IsRemoteControl(ch);
					bool local = AfxGetApp.Config.IsLocalOperationEnabled(ch);
					bool pairedIsRc = AfxGetApp.Player.IsRemoteControl(paired);
					bool pairedIsLocal = AfxGetApp.Config.IsLocalOperationEnabled(paired);

					// Base rule: the pair must be unlocked and locally operable, this channel must
					// be already synced or locally operable, and alpha must be off.
					var ret = !paired.IsLocked() && (!pairedIsRc || pairedIsLocal) && (isSync || !rc || local) && (alphaMode == AlphaMode.Off);

					// AlphaMode Fill and Key Mode のために同期ページが表示されている時には、
					// 表示条件が変わってくるため、以下で条件を分岐する
					if ((isSync && !AfxGetApp.Config.IsSyncPairedOnly(ch)) || (!isSync && !AfxGetApp.Config.IsSyncPairedOnly(ch) && IsAlphaMode(ch))) {
						ret = true;
						if (ch.IsLocked() || paired.IsLocked())
							ret = false;
						if (pairedIsRc && !pairedIsLocal)
							ret = false;
					}
					return ret;
				}
				return false;
			}

			/// <summary>
			/// ループ再生を変更可能かどうかを取得する。
			/// </summary>
			/// <param name="ch"></param>
			/// <returns></returns>
			static public bool CanChangeLoop(ChannelType ch) {
				if (ch.IsLocked()) {
					return false;
				}
				bool rc = AfxGetApp.Player.IsRemoteControl(ch);
				bool local = AfxGetApp.Config.IsLocalOperationEnabled(ch);
				var alphaMode = AfxGetApp.Player.GetAlphaMode(ch);
				// P1 allows loop changes in Key mode only while sync-playing. P2 forbids them
				// during sync play and in Key mode. P3 needs only local operability. Other
				// channels return false.
				switch (ch) {
					case ChannelType.P1:
						return (!rc || local) && ((alphaMode != AlphaMode.Key) || AfxGetApp.Config.IsSyncPlayMode(ch));
					case ChannelType.P2:
						return (!AfxGetApp.Config.IsSyncPlayMode(ch) && (!rc || local)) && !(alphaMode == AlphaMode.Key);
					case ChannelType.P3:
						return rc ? local : true;
				}
				return false;
			}

			static public bool IsLoadedChannel(ChannelType channel) {
				// Checks the device matching the channel kind; a missing device or status counts
				// as not loaded.
				if (channel.IsRecorderChannel()) {
					return AfxGetApp.Instance.UI.GetRecorder(channel)?.Status?.CurrentMaterial != null;
				} else if (channel.IsPlayerChannel()) {
					return AfxGetApp.Instance.UI.GetPlayer(channel)?.Status?.CurrentMaterial != null;
				} else if (channel.IsEffectorChannel()) {
					return AfxGetApp.Instance.UI.GetEffector(channel)?.Status?.CurrentMaterial != null;
				}
				return false;
			}

			/// <summary>
			/// Requires both a loaded material with alpha and a Fill or Key mode. IsAlphaKey and
			/// IsAlphaFill below check the mode alone.
			/// </summary>
			static public bool IsAlphaMode(ChannelType ch) {
				var mat = AfxGetApp.Player.GetLoadedMaterial(ch);
				if (mat?.HasAlpha() == true) {
					AlphaMode alphaMode = AfxGetApp.Player.GetAlphaMode(ch);
					if (alphaMode == AlphaMode.Fill || alphaMode == AlphaMode.Key)
						return true;
				}
				return false;
			}

			static public bool IsAlphaKey(ChannelType ch) {
				return AfxGetApp.Player.GetAlphaMode(ch) == AlphaMode.Key;
			}
			static public bool IsAlphaFill(ChannelType ch) {
				return AfxGetApp.Player.GetAlphaMode(ch) == AlphaMode.Fill;
			}

			/// <summary>
			/// 引数で指定したモードが出力されているPlayerを返す。
			/// </summary>
			/// <param name="mode"></param>
			/// <returns></returns>
			static public Cytaria.UI.Playout GetAlphaPlayer(AlphaMode mode) {
				// Returns the first match in GetAllPlayers order, or null if no player outputs
				// that mode.
				foreach(var p in AfxGetApp.Instance.UI.GetAllPlayers()) {
					if (p != null) {
						if (p.Status?.AlphaMode == mode) {
							return p;
						}
					}
				}
				return null;
			}

			/// <summary>
			/// 指定したチャンネルがRefロック済みかどうかを調べる
			/// </summary>
			/// <param name="ch"></param>
			/// <returns></returns>
			static public bool IsSyncRefLockedOK(ChannelType ch) {
				// Both the channel and its sync partner need a player whose status reports
				// RefLocked true. A non-sync channel always fails.
				if (ch.IsSyncChannel()) {
					ChannelType ch_pair = ch.GetSyncChannel();
					var eRef = new[] { ch, ch_pair };
					foreach (ChannelType c in eRef) {
						var p = Cytaria.UI.Manager.Instance.GetPlayer(c);
						if (p == null || p.Status?.RefLocked != true)
							return false;
					}
					return true;
				}
				return false;
			}

			/// <summary>
			/// ビデオのアスペクト比を考慮したプレビュー領域
			/// </summary>
			static public Rectangle GetPanelPreviewRectangleByAspectRatio(ChannelType ch, Rectangle basePanelArea) {
				if (ch == ChannelType.None)
					return Rectangle.Empty;

				// The aspect is height over width, and GetVideoAspect takes ch by ref, so the
				// profile lookup uses the channel it leaves in ch. A 4096x2160 profile forces
				// 2160/4096, which reduces to 135/256.
				var aspect = AfxGetApp.Config.GetVideoAspect(ref ch);
				if (AfxGetApp.Config.GetChannelProfile(ch).Contains("4096x2160"))
					aspect = new Cytaria.UI.Fraction(135, 256);

				Rectangle ret = Rectangle.Empty;
				// Example: a 400x300 panel (0.75) and aspect 9/16 (0.5625). Since 0.75 > 0.5625
				// the width is kept, giving 400x225 at y = (300-225)/2 = 37. The location is
				// relative to the panel's own origin.
				if ((double)basePanelArea.Height / basePanelArea.Width > (double)aspect) {
					// 高さがAspect比に対して足りないので、幅基準でサイズ算出
					ret.Size = new Size(basePanelArea.Width, (int)(basePanelArea.Width * (double)aspect));
					ret.Location = new Point(0, (basePanelArea.Height - ret.Height) / 2);
				} else {
					// 幅がAspect比に対して足りないので、高さ基準でサイズを算出
					ret.Size = new Size((int)(basePanelArea.Height / (double)aspect), basePanelArea.Height);
					ret.Location = new Point((basePanelArea.Width - ret.Width) / 2, 0);
				}

				return ret;
			}

			/// <summary>
			/// Applies CurrentChannel to the headphone routing and then to the front panel.
			/// </summary>
			static public void ChangeCurrentHardwareSettings() {
				ChangeCurrentHeadphone();
				ChangeCurrentFrontKeySelectChannel();
			}

			static public void ChangeCurrentHeadphone() {
				// ヘッドフォンの設定
				if (ChannelTypeExtension.GetChannels().Contains(CurrentChannel)) {
					Cytaria.UI.Manager.Instance.HeadphoneChannel = CurrentChannel;
				}
			}

			static public void ChangeCurrentFrontKeySelectChannel() {
				var fpMgr = Cytaria.UI.FrontPanel.Manager.Instance;
				if (fpMgr == null) {
					return;
				}
				bool bFrontPanelLocked = GuiCommonRes.GetInstance().LockFrontPanelGUI;
				// SelectedChannel is always updated. ControlLocked is set for known channels
				// (their own lock OR the global front-panel GUI lock), cleared for None, and left
				// as it was otherwise.
				fpMgr.SelectedChannel = CurrentChannel;
				if (ChannelTypeExtension.GetChannels().Contains(CurrentChannel)) {
					fpMgr.ControlLocked = CurrentChannel.IsLocked() | bFrontPanelLocked;
				} else if (CurrentChannel == ChannelType.None) {
					fpMgr.ControlLocked = false;
				}
			}


			/// <summary>
			/// OSDメニューを操作可能か取得します
			/// </summary>
			/// <param name="device"></param>
			/// <returns></returns>
			static public bool CanUseOsdMenu(DeviceBase device) {
				if(device == null) {
					return false;
				}
				ChannelType channel = device.Channel;
				if (channel.IsLocked()) {
					// ロック中は不可
					return false;
				}
				// In sync play the remote and local check uses the master channel, while the lock
				// check above uses the device's own channel.
				var useCh = (AfxGetApp.Config.IsSyncPlayMode(channel)) ? GetMasterChannle(channel) : channel;
				bool rc = AfxGetApp.Player.IsRemoteControl(useCh);
				bool local = AfxGetApp.Config.IsLocalOperationEnabled(useCh);
				// リモート中（スレーブ再生中を含む）で、Local Operation無効なら不可
				if (rc == true && local == false)
					return false;

				return true;
			}
		}
	}
}

/*
 * Event handlers for the single-channel playlist player front panel. A keypad duration entry turns
 * into scrubber mark points. The playlist editor's add button runs the chosen material through
 * checks on recorders, the sync channel, alpha mode and output count, then hands it to AddMaterial
 * or AddEventsInPlaylist; either one creates and loads a new playlist when the form has none. Menu
 * items close the menu and forward to shared popups or the app form. Playlist_Updated keeps the
 * list view and thumbnail handlers in step with the loaded playlist. All of them share the form's
 * playlist, Playout, listView and formPlaylistEditor state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Cytaria.UI.Graphics.Workstation;
using Third.Common;
using Third.Common.Application;
using ExpandMethod = Cytaria.Contents.Database.PlaylistExpandMethod;
using CytariaResources = Cytaria.Resource.FrontPanel.Resources;
using Resources = Cytaria.Resource.Workstation.Resources;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// 前面パネルの設定画面(プレイリスト専用1ch表示版)のフォームクラスを実装します。
    /// </summary>
    /// <version>3.5.2</version>
    /// <since>3.0.3</since>
    public partial class FrontPanel1chViewPlaylistPlayerForm :
			CytariaForm,
			IPlayerShortcut, IChannelCommonShortcut, IShortcut, IListShortcut
    {
		#region Control　EventHandler

		/// <summary>所要時間テキストボックスの変更完了イベント</summary>
		private void tbxDurationTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::tbxDurationTc_Keypad_OkButtonClicked()");

			// Durations are applied only in edit mode with a playlist present; otherwise the
			// keypad value is dropped silently.
			if (Playout?.Status == null || !(Playout.EditMode) || playlist == null)
			{
				return;
			}

			var currentEvent = Playout.Status.CurrentEvent;
			var currentMaterial = currentEvent?.Material;
			if (currentEvent == null || currentMaterial == null)
			{
				return;
			}

			// The current timecode is used only as a parser for the typed text; when there is
			// none, a zero timecode stands in so parsing can still run.
			var t = Playout.Status.CurrentTimecode;
			if (t == null || t.IsNoinfo)
			{
				t = Playout.NewTimeCode(0);
			}
			if (t == null)
			{
				return;
			}
			var durationTC = t.Parse(e.Text);
			if (durationTC == null || durationTC == t.InvalidValue)
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
				// Setting Cancel tells the keypad that the input was rejected after the error
				// popup.
				e.Cancel = true;
				return;
			}

			long durationCount = durationTC.FrameCount;
			// The duration is anchored to whichever mark already exists, counting both ends
			// inclusively: with mark-in 100 and 50 frames, mark-out becomes 149. If neither mark
			// is shown, nothing changes.
			if (scrubberBar.ShowMarkIn)
			{
				long markOutValue = scrubberBar.MarkInValue + durationCount - 1;
				scrubberBar.MarkOutValue = (int)markOutValue;
				scrubberBar.ShowMarkOut = true;
			}
			else
			if (scrubberBar.ShowMarkOut)
			{
				// The reverse case: with mark-out 149 and 50 frames, mark-in becomes 149 + 1 - 50
				// = 100.
				long markInValue = scrubberBar.MarkOutValue + 1 - durationCount;
				scrubberBar.MarkInValue = (int)markInValue;
				scrubberBar.ShowMarkIn = true;
			}
		}

		/// <summary>タッチキーボード開時処理</summary>
		/// <since>3.0.5</since>
		private void TextBox_GotFocus(object sender, EventArgs e)
		{
			// Focus is handed straight to the menu button, so the text box never keeps focus.
			btnMenu.Focus();
		}


		/// <summary>プレイリスト編集フォームの閉じるボタンクリック時に実行されるイベントハンドラハンドラです。</summary>
		private void formPlaylistEditor_CloseButtonClicked(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::formPlaylistEditor_CloseButtonClicked()");

			if (formPlaylistEditor.Visible)
			{
				formPlaylistEditor.Hide();
			}
		}

		/// <summary>追加ボタンクリック</summary>
		private void formPlaylistEditor_AddButtonClicked(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::formPlaylistEditor_AddButtonClicked()");

			// dstPlaylist may be null when nothing is loaded; AddMaterial and AddEventsInPlaylist
			// then create a new playlist.
			var srcMaterial = formPlaylistEditor.SelectedMaterial;
			var dstPlaylist = this.playlist;

			if (srcMaterial == null)
			{
				return;
			}

			if (Playout?.Status == null)
			{
				return;
			}

			var syncCh = Channel.GetSyncChannel();
			var otherPlayer = uiManager.GetPlayer(syncCh);
			var otherLocked = otherPlayer != null && AfxGetApp.Config.IsLocalOperationEnabled(otherPlayer.Channel);
			otherPlayer?.Channel.IsLocked();
			var msg_ErrOtherChannelLocked = otherPlayer != null ? string.Format(CytariaResources.Str_Error_FailedToAddAlphaEventBecauseChannelIsLocked, otherPlayer.Channel.ToString())
																: string.Empty;
			var msg_ErrOtherChannelRemote = otherPlayer != null ? string.Format(CytariaResources.Str_Error_FailedToAddAlphaEventBecauseChannelIsRemoteControlled, otherPlayer.Channel.ToString())
																: string.Empty;

			// A material currently loaded on any recorder channel cannot be added, whatever the
			// recorder state.
			if (uiManager.GetCurrentRecorderChannels().Select(RecorderControl.GetStatus).Any(status => status?.CurrentMaterial == srcMaterial))
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorFailedToAddEventBecauseSourceMaterialIsNowRecorded, MessageBoxButtons.OK);
				return;
			}

			if (dstPlaylist != null && srcMaterial == dstPlaylist)
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorCanNotBeAddedItself, MessageBoxButtons.OK);
				return;
			}

			// Adding alpha material while alpha mode is on involves the sync channel, so that
			// channel must be neither locked nor remotely held. Anything already loaded there has
			// to be unloaded.
			if (otherPlayer != null && srcMaterial.HasAlpha() && this.AlphaMode != AlphaMode.Off)
			{
				if (otherPlayer.Channel.IsLocked())
				{
					FrontPanelAppForm.AppForm.MessagePopup.Show(msg_ErrOtherChannelLocked, MessageBoxButtons.OK);
					return;
				}

				if (otherPlayer.RemoteControl && !otherLocked)
				{
					FrontPanelAppForm.AppForm.MessagePopup.Show(msg_ErrOtherChannelRemote, MessageBoxButtons.OK);
					return;
				}

				if (otherPlayer.Status.CurrentMaterial != null)
				{
					var msg = string.Format(CytariaResources.Str_Confirm_NeedToUnloadPxToAddAlphaEvent, otherPlayer.Channel.ToString());
					// Only P1 and P2 ask for confirmation; on other channels the sync player is
					// unloaded without a prompt.
					if ((Channel == ChannelType.P1 || Channel == ChannelType.P2) &&
						FrontPanelAppForm.AppForm.MessagePopup.Show(msg, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						return;
					}
					else
					{
						otherPlayer.Unload();
					}
				}
			}

			// This LINQ query is deferred, so it is re-evaluated at each Any, ToArray or Select
			// and reflects the players' load state at that moment.
			var otherPlayers = uiManager.GetCurrentPlayers().Where(p => p.Channel != Playout.Channel &&
																		p.Status?.CurrentMaterial != null);
			// Returns false after showing a message when any given player is locked or is
			// remote-controlled without local operation enabled; callers abort the add on false.
			Func<Playout[], bool> checkPlayoutsEditable = (playouts) =>
			{
				if (playouts.Any(p => p.Channel.IsLocked()))
				{
					FrontPanelAppForm.AppForm.MessagePopup.Show(msg_ErrOtherChannelLocked, MessageBoxButtons.OK);
					return false;
				}

				if (playouts.Where(p => p.RemoteControl && !AfxGetApp.Config.IsLocalOperationEnabled(p.Channel)).Any())
				{
					FrontPanelAppForm.AppForm.MessagePopup.Show(msg_ErrOtherChannelRemote, MessageBoxButtons.OK);
					return false;
				}

				return true;
			};

			// A material with no usable input device is refused while a recorder is actually in
			// RECORD state on it.
			if (srcMaterial.UsableInputDeviceCount == 0 &&
				uiManager.GetCurrentRecorderChannels().Select(RecorderControl.GetStatus).Any(
				status => status != null && status.RecorderState == DeviceState.RECORD && status.CurrentMaterial == srcMaterial))
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.Str_PlayerLoad_NoLoadAtRecording_Message, MessageBoxButtons.OK);
				return;
			}

			// The output count picks the path: 0 outputs is refused; 1 output needs every other
			// loaded player freed; 2 or more only needs that in alpha mode when Playout cannot
			// load it.
			int materialOutputCount = srcMaterial.UsableOutputDeviceCount;
			if (materialOutputCount == 0)
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.Str_PlayerLoad_NoLoad_0out_Message, MessageBoxButtons.OK);
				return;
			}
			else if (materialOutputCount == 1)
			{
				// 1出力の素材はペアのプレイリストへ挿入できない
				if (dstPlaylist != null && dstPlaylist.IsPaired())
				{
					FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.Str_Playlist_NotInsert1outToPaired_Message, MessageBoxButtons.OK);
					return;
				}

				// もう一方のPlayoutがロードしていれば、アンロード確認
				if (otherPlayers.Any())
				{
					if (!checkPlayoutsEditable(otherPlayers.ToArray()))
					{
						return;
					}

					// Channel names are joined with "/" for the confirmation text, e.g. two other
					// channels become one "A/B"-style string.
					string channels = GuiStringHelper.MakeChannelsString(otherPlayers.Select(p => p.Channel), "/");
					var msg = string.Format(Resources.Str_PlayerLoad_Confirm_Play1OutLoading_Message, channels);
					if (FrontPanelAppForm.AppForm.MessagePopup.Show(msg, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					{
						return;
					}

					// ここからすべて問題なしと判断しアンロードする
					foreach (var p in otherPlayers)
					{
						p.Unload();
					}
				}
			}
			// αモード(2ch内部)の場合
			else if (this.AlphaMode != AlphaMode.Off &&
				Playout.CanLoadMaterial(srcMaterial, false) != Playout.PreloadResult.Success)
			{
				if (!checkPlayoutsEditable(otherPlayers.ToArray()))
				{
					return;
				}

				string channels = GuiStringHelper.MakeChannelsString(otherPlayers.Select(p => p.Channel), "/");
				var msg = string.Format(Resources.Str_PlayerLoad_Confirm_Play1OutLoaded_Message, channels);
				if (FrontPanelAppForm.AppForm.MessagePopup.Show(msg, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return;
				}

				// ここからすべて問題なしと判断しアンロードする
				foreach (var p in otherPlayers)
				{
					p.Unload();
				}
			}

			// クリップ
			if (srcMaterial is Clip)
			{
				AddMaterial(dstPlaylist, srcMaterial);
			}
			// プレイリスト
			else if (srcMaterial is Cytaria.Contents.Database.Playlist srcPlaylist)
			{
				// 対象プレイリストを参照するプレイリスト・クリップの確認
				bool isDstReferenced = false;

				// The destination counts as referenced when its DerivedEventList holds at least
				// one non-null event.
				if (dstPlaylist != null)
				{
					foreach (var evt in dstPlaylist.DerivedEventList)
					{
						if (evt != null)
						{
							isDstReferenced = true;
							break;
						}
					}
				}

				// A referenced destination may only receive the source expanded. A source that
				// itself contains playlist events is refused outright.
				if (isDstReferenced)
				{
					if (srcPlaylist.EventList.HasPlaylistEvent)
					{
						FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorCanNotBeAddedPlaylistReferring, MessageBoxButtons.OK);
						return;
					}

					if (FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmNeedToExpandPlaylist, MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						AddEventsInPlaylist(dstPlaylist, srcPlaylist);
					}
					return;
				}
				else
				{
					if (srcPlaylist.EventList.HasPlaylistEvent)
					{
						// With an unreferenced destination and a nested source, No expands the
						// source into events, Yes inserts it as one playlist item, and Cancel adds
						// nothing.
						var result = FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmNeedToExpandPlaylistInPlaylist, MessageBoxButtons.YesNoCancel);
						if (result == DialogResult.No)
						{
							AddEventsInPlaylist(dstPlaylist, srcPlaylist);
						}
						else if (result == DialogResult.Yes)
						{
							AddMaterial(dstPlaylist, srcPlaylist);
						}
						return;
					}
					else
					{
						AddMaterial(dstPlaylist, srcPlaylist);
						return;
					}
				}
			}
		}

/// <summary>
		/// チャンネルのプロファイル文字列を作成する
		/// </summary>
		/// <returns>プロファイル文字列</returns>
		/// <version>3.0.3</version>
		private string CreateProfileText(ChannelType ch)
		{
			// Builds "profile aspect scalingMethod" separated by single spaces. For channels other
			// than P1 to P3, the aspect and method stay empty, leaving only the profile and two
			// spaces.
			var profileStr = AfxGetApp.Config.GetChannelProfile(ch);
			string formatStr = string.Empty;
			string methodStr = string.Empty;

			switch (ch)
			{
				case ChannelType.P1:
					formatStr = Third.Config.P1.Video.Aspect.Value;
					methodStr = Third.Config.P1.Video.ScalingMethod.Value;
					break;
				case ChannelType.P2:
					formatStr = Third.Config.P2.Video.Aspect.Value;
					methodStr = Third.Config.P2.Video.ScalingMethod.Value;
					break;
				case ChannelType.P3:
					formatStr = Third.Config.P3.Video.Aspect.Value;
					methodStr = Third.Config.P3.Video.ScalingMethod.Value;
					break;
			}

			return profileStr + " " + formatStr + " " + methodStr;
		}

		/// <summary>素材をプレイリストに追加</summary>
		private bool AddMaterial(Cytaria.Contents.Database.Playlist dstPlaylist, Material srcMaterial)
		{
			// Returns false when nothing was inserted: no material, no Playout status, playlist
			// creation failed, the user cancelled, or Insert failed.
			if (srcMaterial == null)
			{
				return false;
			}

			if (Playout?.Status == null)
			{
				return false;
			}

			bool isNew = false;
			if (dstPlaylist == null)
			{
				// The new playlist is named from config, placed in the editor's current bin folder
				// and tagged with this channel's profile text. An id of -1 means creation failed.
				var id = PlaylistBuilder.Instance.Create(AfxGetApp.Config.GetNewPlaylistName(), formPlaylistEditor.CurrentBinFolderID, CreateProfileText(this.Channel));
				if (id != -1)
				{
					dstPlaylist = PlaylistBuilder.Instance.Get(id);
					isNew = true;
				}
				if (dstPlaylist == null)
				{
					return false;
				}
			}

			// Example: with SelectedIndex 2, index is 3, Insert receives position 4, and
			// EventList[3] is selected afterwards.
			int index = listView.SelectedIndex + 1;

			// When the edit requires stopping playout, the user must confirm first; Cancel aborts
			// before anything is inserted.
			if (NeedsToStopPlayoutForEditingEvents(EventEditType.Add, index + 1))
			{
				if (FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmStopByAddingEvents, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return false;
				}
			}

			// Type, Id and ExpandMethod are set before the config template is applied to the item.
			var evt = new PlaylistItem();
			evt.Type = PlaylistItemType.Clip;
			evt.Id = srcMaterial.MaterialID;
			evt.ExpandMethod = ExpandMethod.Expand;
			AfxGetApp.Config.SetPlaylistEventTemplate(evt);

			try
			{
				// The builder is suspended around the insert, and the finally block resumes it
				// even when Insert returns false or throws.
				PlaylistBuilder.Instance.Suspend();
				if (!dstPlaylist.EventList.Insert((index + 1), evt))
				{
					return false;
				}
			}
			finally
			{
				PlaylistBuilder.Instance.Resume();
			}

			// A freshly created playlist is not loaded yet, so it is loaded into Playout and the
			// panel info refreshed before selecting.
			if (isNew)
			{
				Playout?.Load(dstPlaylist);
				UpdateInfo();
			}

			listView.SelectedEvent = dstPlaylist.EventList[index];
			listView.ScrollItemIntoView(listView.SelectedIndex);

			return true;
		}

		/// <summary>プレイリスト内のイベントをプレイリストに追加</summary>
		private bool AddEventsInPlaylist(Cytaria.Contents.Database.Playlist dstPlaylist, Cytaria.Contents.Database.Playlist srcPlaylist)
		{
			// An empty source playlist returns true with no change, so callers treat it as
			// success.
			if (srcPlaylist == null)
			{
				return false;
			}

			if (srcPlaylist.EventList.Count() == 0)
			{
				return true;
			}

			bool isNew = false;
			if (dstPlaylist == null)
			{
				var id = PlaylistBuilder.Instance.Create(AfxGetApp.Config.GetNewPlaylistName(), formPlaylistEditor.CurrentBinFolderID, CreateProfileText(this.Channel));
				if (id != -1)
				{
					dstPlaylist = PlaylistBuilder.Instance.Get(id);
					isNew = true;
				}
				if (dstPlaylist == null)
				{
					return false;
				}
			}

			int index = listView.SelectedIndex + 1;

			if (NeedsToStopPlayoutForEditingEvents(EventEditType.Add, index + 1))
			{
				if (FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmStopByAddingEvents, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return false;
				}
			}

			// Only one Playlist-type item with Expand is inserted. The loop below then walks the
			// positions where the expanded source events are read back.
			var evt = new PlaylistItem();
			evt.Type = PlaylistItemType.Playlist;
			evt.Id = srcPlaylist.PlaylistID;
			evt.ExpandMethod = ExpandMethod.Expand;
			AfxGetApp.Config.SetPlaylistEventTemplate(evt);

			try
			{
				PlaylistBuilder.Instance.Suspend();
				if (!dstPlaylist.EventList.Insert((index + 1), evt))
				{
					return false;
				}
			}
			finally
			{
				PlaylistBuilder.Instance.Resume();
			}

			if (isNew)
			{
				Playout?.Load(dstPlaylist);
				UpdateInfo();
			}

			// Example: a 3-event source with index 3 reads EventList[3], [4] and [5] and selects
			// [5]. If a read throws because the list is shorter, the loop stops without selecting.
			for (var i = 0; i < srcPlaylist.EventList.Count(); i++)
			{
				Event newEvt = null;

				try
				{
					newEvt = dstPlaylist.EventList[index + i];
				}
				catch
				{
					break;
				}

				if (i == srcPlaylist.EventList.Count() - 1)
				{
					listView.SelectedEvent = newEvt;
					listView.ScrollItemIntoView(listView.SelectedIndex);
				}
			}

			return true;
		}

		/// <summary>BIN選択ボタンクリック</summary>
		private void formPlaylistEditor_BinFolderButtonClicked(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::formPlaylistEditor_BinFolderButtonClicked()");

			// On OK the editor's bin folder is replaced; its CurrentBinFolderID is what the add
			// methods pass when creating a new playlist.
			if (FrontPanelAppForm.AppForm.BinSelectionPopup.Show(
				strBinSelectionPlaylistEditor,
				formPlaylistEditor.CurrentBinFolder.bin,
				formPlaylistEditor.BinList) == DialogResult.OK)
			{
				formPlaylistEditor.CurrentBinFolder = new FrontPanelBinSelectionPopupForm.BinInfo
				{
					bin = FrontPanelAppForm.AppForm.BinSelectionPopup.SelectedBin,
					folderName = FrontPanelAppForm.AppForm.BinSelectionPopup.SelectedBinFolderName,
				};
			}
		}

		/// <summary>イベント効果編集フォームの閉じるボタンクリック時に実行されるイベントハンドラハンドラです。</summary>
		private void formEventEffectEditor_CloseButtonClicked(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::formEventEffectEditor_CloseButtonClicked()");

			if (formEventEffectEditor.Visible)
			{
				formEventEffectEditor.Hide();
			}
		}

		/// <summary>メニュー以外の場所をクリックされたときに実行されるイベント</summary>
		private void rootMenu_OutsideOfMenuClicked(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::rootMenu_OutsideOfMenuClicked()");

			// Unchecking the menu button closes the menu; every menu handler below does the same
			// first.
			btnMenu.Checked = false;
		}

		/// <summary>[メニュー]-[アンロード]が選択されたときに実行されるイベントハンドラです。</summary>
		private void menuItemUnload_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemUnload_ItemSelected()");

			btnMenu.Checked = false;

			// Unload asks for confirmation and happens only when a playlist is present.
			if (playlist != null &&
				FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmUnload, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Playout?.Unload();
			}
		}

		/// <summary>[メニュー]-[プロパティ]が選択されたときに実行されるイベントハンドラです。</summary>
		private void menuItemProperties_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemProperties_ItemSelected()");

			btnMenu.Checked = false;

			// WinFormの仕様で、二つのトップレベルコントロールのZ-Orderの関係は
			// TopMost関係の問題だけでなく、Showした順にも影響を受ける。
			// そのため、プロパティ表示中はマーカーリストのTopMostを一時的に解除する。
			var formMarkerList = FrontPanelAppForm.AppForm.MarkerList;
			var markerListForm = (Form)formMarkerList;
			markerListForm.TopMost = false;
			// TopMost is restored only after Show returns.
			FrontPanelAppForm.AppForm.PlaylistPropertyPopup.Show(playlist);
			markerListForm.TopMost = true;
		}

		/// <summary>[メニュー]-[リネーム]が選択されたときに実行されるイベントハンドラです。</summary>
		private void menuItemRename_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemRename_ItemSelected()");

			btnMenu.Checked = false;

			// The shared app keyboard gets this form's OK handler only while the rename keyboard
			// is open. Removing it afterwards keeps later keyboard uses by other screens from
			// reaching this form.
			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += Keyboard_OkButtonClicked;

			if (FrontPanelAppForm.AppForm.Keyboard.Show(PlaylistName) == DialogResult.OK)
			{
				UpdateInfo();
			}

			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= Keyboard_OkButtonClicked;
		}

		/// <summary> [メニュー]-[静止画クリップ作成]が選択されたときに実行されるイベントハンドラです</summary>
		private void menuItemCreateStillClip_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemCreateStillClip_ItemSelected()");

			btnMenu.Checked = false;

			if (Playout?.Status?.CurrentEvent != null)
			{
				// The still clip is taken at the current media position, using the frame rate of
				// the conversion target and the configured still-image format.
				Playout.Status.CurrentEvent.CreateStillClip(frameRateConv.FrameRateTo.CommonFraction,
															Playout.Status.MediaPosition.FrameCount,
															Third.Config.General.StillClipFileFormat.TypeValue);
			}
		}

		/// <summary>[メニュー]-[イベント効果]が選択されたときに実行されるイベントハンドラです。</summary>
		private void menuItemEventEffect_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemEventEffect_ItemSelected()");

			btnMenu.Checked = false;
			// The editor is refreshed with the selected event before the visibility check, so an
			// already open editor also shows the new selection.
			formEventEffectEditor.UpdateInfo(listView.SelectedEvent);

			if (!formEventEffectEditor.Visible)
			{
				formEventEffectEditor.Show();
				formEventEffectEditor.BringToFront();
				formPlaylistEditor.Hide(); // 位置がかぶるので編集中のプレイリストを閉じる
			}
		}



		/// <summary>[メニュー]-[イベントプロパティ]が選択されたときに実行されるイベントハンドラです。</summary>
		private void menuItemEventProperties_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemEventProperties_ItemSelected()");

			btnMenu.Checked = false;

			// WinFormの仕様で、二つのトップレベルコントロールのZ-Orderの関係は
			// TopMost関係の問題だけでなく、Showした順にも影響を受ける。
			// そのため、プロパティ表示中はマーカーリストのTopMostを一時的に解除する。
			var formMarkerList = FrontPanelAppForm.AppForm.MarkerList;
			var markerListForm = (Form)formMarkerList;
			markerListForm.TopMost = false;
			FrontPanelAppForm.AppForm.EventPropertyPopup.ShowDialog(listView.SelectedEvent, Channel);
			markerListForm.TopMost = true;
		}

		/// <summary>[メニュー]-[マーカーリスト]が選択されたときに実行されるイベントハンドラです。</summary>
		private void menuItemMarkerList_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemMarkerList_ItemSelected()");

			btnMenu.Checked = false;
			// Visibility is set to the opposite of the current menu check, which toggles it;
			// UpdateInfo then refreshes the panel.
			FrontPanelAppForm.AppForm.MarkerList.IsVisible[Channel] = !menuItemMarkerList.Checked;
			UpdateInfo();
		}

		/// <summary>[メニュー]-[リモートコントロール]が選択されたときに実行されるイベントハンドラです。</summary>
		/// <since>3.0.5</since>
		private void menuItemRemote_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemRemote_ItemSelected()");

			btnMenu.Checked = false;

			if (Playout != null)
			{
				// The check mark is toggled first and then copied to Playout.RemoteControl.
				// Without a Playout, neither changes.
				menuItemRemote.Checked = !(menuItemRemote.Checked);
				// RemoteControl is also what the add checks consult before touching another
				// channel.
				Playout.RemoteControl = menuItemRemote.Checked;
				UpdateInfo();
			}
		}

		/// <summary>同期バックアップメニュー</summary>
		private void menuItemSyncBackup_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemSyncBackup_ItemSelected()");

			btnMenu.Checked = false;
			FrontPanelAppForm.AppForm.DoSyncBackup();
		}

		/// <summary>メンテナンスメニュー</summary>
		private void menuItemMaintenance_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemMaintenance_ItemSelected()");

			btnMenu.Checked = false;
			FrontPanelAppForm.AppForm.DoMaintenance();
		}

		/// <summary>T2のバージョンタグメニュー</summary>
		private void menuItemAboutT2_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemAboutT2_ItemSelected()");

			btnMenu.Checked = false;
			FrontPanelAppForm.AppForm.ShowAboutDialog();
		}

		/// <summary>終了メニュー</summary>
		private void menuItemShutdown_ItemSelected(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::menuItemShutdown_ItemSelected()");

			btnMenu.Checked = false;
			FrontPanelAppForm.AppForm.Exit();
		}


		#endregion

		#region プレイリスト

		/// <summary>プレイリストの更新通知イベント</summary>
		/// <since>3.0.3</since>
		private void Playlist_Updated(object sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				// Notifications may arrive off the UI thread. Invoke reruns this handler
				// synchronously on the UI thread, and the early return stops the original call
				// from touching controls.
				Invoke((Action<object, EventArgs>)((_s, _e) => { Playlist_Updated(_s, _e); }), sender, e);
				return;
			}

            PlaylistEventArgs e1 = e as PlaylistEventArgs;
            SenderEventArgs e2 = e as SenderEventArgs;

            // Updates matter only while this form's playlist is the material loaded in Playout.
            if (Playout?.Status != null && playlist != null &&
				playlist == Playout.Status.CurrentMaterial)
			{
				// PlaylistEventArgs is checked before SenderEventArgs, so arguments of the first
				// kind never reach the sender branch.
				if (e1 != null)
				{
					var updatedPlaylist = PlaylistBuilder.Instance.Get(e1.PlaylistId);
					if (updatedPlaylist == playlist)
					{
						foreach (var id in e1.EventIdList)
						{
							// Ids of -1 are skipped.
							if (id != -1)
							{
								var evt = EventBuilder.Instance.Get(id);
								if (evt != null)
								{
									// Events not yet in the list view get thumbnail handlers.
									// Removing before adding leaves exactly one subscription even
									// if the event was seen earlier.
									if (listView.GetItemIndex(evt) == -1)
									{
										evt.ThumbnailCreated -= Playlist_EventThumbnailUpdated;
										evt.ThumbnailUpdated -= Playlist_EventThumbnailUpdated;

										evt.ThumbnailCreated += Playlist_EventThumbnailUpdated;
										evt.ThumbnailUpdated += Playlist_EventThumbnailUpdated;
									}

									listView.UpdateItemThumbnail(evt);
								}
							}
						}

						UpdateListView();
					}
					else if (playlist.EventList.Find(obj => obj.Material == updatedPlaylist) != null)
					{
						UpdateListView();
					}
				}
				else if (e2 != null)
				{
					// A sender-based update refreshes both info and list, but only when the sender
					// is this form's own playlist object.
					if ((sender is Cytaria.Contents.Database.Playlist) &&
						sender == playlist)
					{
						UpdateInfo();
						UpdateListView();
					}
				}
			}
		}

		#endregion
	}
}

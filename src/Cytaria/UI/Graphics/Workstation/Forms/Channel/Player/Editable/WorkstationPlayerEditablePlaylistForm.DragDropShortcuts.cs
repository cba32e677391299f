/*
 * Handles drag-and-drop onto the editable playlist form and routes keyboard shortcuts and menu
 * items to the form's event-editing operations. A drop on the top centre of an item's image
 * replaces that placeholder event with the first dragged material. Other drops inside the padded
 * list area insert every dragged material at the drop position, and drops outside it load the
 * first material into the player. Placeholder replacement checks the frame rate and the channel's
 * permissions, may ask the user to accept a length change, and may switch a use-material-duration
 * replace to mark-in alignment. Dispose unsubscribes the form's handlers from the application,
 * channel, config, playout and builder events.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable
{
    public partial class WorkstationPlayerEditablePlaylistForm : CytariaForm
    {
        /// <summary>
        /// Returns false on null arguments, a null parent form, no frame rate, a refused channel
        /// check, a declined confirmation, or a failed Replace, which also shows a warning. Returns
        /// true after a successful Replace. It also returns true without calling Replace when
        /// IsReplaceCancelConfirmStopPlay reports true.
        /// </summary>
        private bool ReplacePlaceholder(Cytaria.Contents.Database.Event.ReplaceMethod type, Cytaria.Contents.Database.Event eventPlaceholderObj, Cytaria.Contents.Database.Material replaceMaterial)
		{
			if (eventPlaceholderObj == null) {
			    return false;
			}
			if (replaceMaterial == null) {
			    return false;
			}
			if (m_parentPlayerMainForm == null) {
			    return false;
			}
			// The frame rate is needed to compare the placeholder's and material's lengths in
			// frames; if it cannot be read the method stops without a message.
			if (!AfxGetApp.Player.GetPlayerFrameRate(m_parentPlayerMainForm.PlayoutDev, out var fRate, out bool isNonDropFrame)) {
			    return false;
			}
			var frameRate = new Third.Common.Fraction(fRate.N, fRate.D);

			// Both channel checks must pass, and the material check uses the material's ID. A
			// refusal returns false without any dialog from this method.
			if (!AfxGetApp.Channel.CanInsertToPlaylistChannel(m_parentPlayerMainForm.PlayoutDev, true) ||
			    !AfxGetApp.Channel.CanInsertMaterialToPlaylistChannel(m_parentPlayerMainForm.PlayoutDev, replaceMaterial.MaterialID, true)) {
			    return false;
			}

			// CanReplace also fills replaceReturnCode, which picks the error text at the end if no
			// replace path succeeds.
			if (eventPlaceholderObj.CanReplace(replaceMaterial, type, out var replaceReturnCode)) {
				switch (type) {
					// The user is asked only when the placeholder already has a nonzero PlayLength
					// and its frame length differs from the material's. For example, 300 against
					// 450 frames gives an OK/Cancel warning, and Cancel returns false.
					case Cytaria.Contents.Database.Event.ReplaceMethod.DurationAlignMarkIn: {
						// キープ変更で映像長変更あり
						if (eventPlaceholderObj.PlayLength > 0 && eventPlaceholderObj.GetPlayLength(frameRate) != replaceMaterial.GetPlayLength(frameRate)) {
							var message = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_ReplaceEventDurationChange_Message;
							var caption = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_ReplaceEventDurationChange_Caption;
							var dlg = new ObmeZo.CynodorMessageDialogWindow();
							if (dlg.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) {
							    return false;
							}
						}
						break;
					}
					// If the placeholder is longer than the material, the user confirms first. A
					// placeholder with PlayLength 0 that accepts mark-in alignment is instead
					// replaced with DurationAlignMarkIn and returns inside this branch, never
					// reaching the shared tail.
					case Cytaria.Contents.Database.Event.ReplaceMethod.UseMaterialDuration: {
						// ロングサイズ→ロングサイズ置き換え
						if (eventPlaceholderObj.GetPlayLength(frameRate) > replaceMaterial.GetPlayLength(frameRate)) {
							// プレースホルダの方が長い場合
							var message = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_ReplaceEventDurationChange_Message;
							var caption = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_ReplaceEventDurationChange_Caption;
							var dlg = new ObmeZo.CynodorMessageDialogWindow();
							if (dlg.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) {
							    return false;
							}
						} else if (eventPlaceholderObj.PlayLength == 0 && eventPlaceholderObj.CanReplace(replaceMaterial, Cytaria.Contents.Database.Event.ReplaceMethod.DurationAlignMarkIn, out replaceReturnCode)) {
							// 未登録のロングサイズイベントにキープ変更で置き換え可能
							// 保持LMをキープ変更に変更
							var replaceCode = Cytaria.Contents.Database.Event.ReplaceMethod.DurationAlignMarkIn;
							// The stop-play check gets the switched method, because for
							// UseMaterialDuration it would always return false.
							if (IsReplaceCancelConfirmStopPlay(replaceCode, eventPlaceholderObj, replaceMaterial)) {
							    return true;
							}
							if (eventPlaceholderObj.Replace(replaceMaterial, replaceCode)) {
							    return true;
							}
							var message = Cytaria.Resource.Workstation.Resources.Str_Message3;
							var caption = Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;
							var dlg = new ObmeZo.CynodorMessageDialogWindow();
							dlg.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
						break;
					}
				}

				// This is the shared tail for both cases above and for any other method that
				// CanReplace accepted. It uses the caller's original method.
				if (IsReplaceCancelConfirmStopPlay(type, eventPlaceholderObj, replaceMaterial)) {
				    return true;
				}
				if (eventPlaceholderObj.Replace(replaceMaterial, type)) {
				    return true;
				}
				var message2 = Cytaria.Resource.Workstation.Resources.Str_Message3;
				var caption2 = Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;
				var dlg2 = new ObmeZo.CynodorMessageDialogWindow();
				dlg2.Show(message2, caption2, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// ロングサイズの可能性があるなら、プレースホルダを必要に応じてキープ変更で更新も行う
			if (type == Cytaria.Contents.Database.Event.ReplaceMethod.UseMaterialDuration) {
				// Reached only when the requested method was rejected. For UseMaterialDuration,
				// mark-in alignment is tried as a fallback, and this call overwrites
				// replaceReturnCode, so any later error text reflects this attempt.
				if (eventPlaceholderObj.CanReplace(replaceMaterial, Cytaria.Contents.Database.Event.ReplaceMethod.DurationAlignMarkIn, out replaceReturnCode)) {
					// ロングサイズのプレースホルダから再生長素材へのキープ変更で置き換え可能
					if (eventPlaceholderObj.PlayLength > 0 && eventPlaceholderObj.GetPlayLength(frameRate) != replaceMaterial.GetPlayLength(frameRate)) {
						var message = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_ReplaceEventDurationChange_Message;
						var caption = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_ReplaceEventDurationChange_Caption;
						var dlg = new ObmeZo.CynodorMessageDialogWindow();
						if (dlg.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) {
						    return false;
						}
					}
					// 保持LMをキープ変更に変更
					var replaceCode = Cytaria.Contents.Database.Event.ReplaceMethod.DurationAlignMarkIn;
					if (IsReplaceCancelConfirmStopPlay(replaceCode, eventPlaceholderObj, replaceMaterial)) {
					    return true;
					}
					if (eventPlaceholderObj.Replace(replaceMaterial, replaceCode)) {
					    return true;
					}
					var message2 = Cytaria.Resource.Workstation.Resources.Str_Message3;
					var caption2 = Cytaria.Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle;
					var dlg2 = new ObmeZo.CynodorMessageDialogWindow();
					dlg2.Show(message2, caption2, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			// 置き換え不可
			var mes = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_CanNotReplace_General_Message;
			var cap = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_CanNotReplace_General_Caption;
			// The general message is the default. These two codes change only the message text;
			// the caption stays general.
			switch (replaceReturnCode) {
				case Cytaria.Contents.Database.Event.PlaceHolderReplaceCode.TargetMaterialIsNotNormal: {
					mes = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_CanNotReplace_InUsingMaterial_Message;
					break;
				}
				case Cytaria.Contents.Database.Event.PlaceHolderReplaceCode.TargetMaterialIsNotClip: {
					mes = Cytaria.Resource.Workstation.Resources.Str_Playlist_Placeholder_CanNotReplace_IsNotClip;
					break;
				}
			}
			var dlg3 = new ObmeZo.CynodorMessageDialogWindow();
			dlg3.Show(mes, cap, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		/// <summary>
		/// Returns true only when the frame lengths differ and the channel's
		/// IsCancelPlayPlayByEventUpdate returns true for this event. UseMaterialDuration, null
		/// inputs, a missing playout device or an unreadable frame rate all give false, and callers
		/// then go on to Replace.
		/// </summary>
		private bool IsReplaceCancelConfirmStopPlay(Cytaria.Contents.Database.Event.ReplaceMethod type, Cytaria.Contents.Database.Event eventPlaceholderObj, Cytaria.Contents.Database.Material replaceMaterial)
		{
			if (m_parentPlayerMainForm == null || m_parentPlayerMainForm.PlayoutDev == null) {
			    return false;
			}

			if (type == Cytaria.Contents.Database.Event.ReplaceMethod.UseMaterialDuration) {
			    return false;
			}

			if (eventPlaceholderObj == null || replaceMaterial == null) {
			    return false;
			}

			if (!AfxGetApp.Player.GetPlayerFrameRate(m_parentPlayerMainForm.PlayoutDev, out var fRate, out bool isNonDropFrame)) {
			    return false;
			}
			var frameRate = new Third.Common.Fraction(fRate.N, fRate.D);
			var isLengthChanged = eventPlaceholderObj.GetPlayLength(frameRate) != replaceMaterial.GetPlayLength(frameRate);
			if (!isLengthChanged) {
			    return false;
			}
			
			// The placeholder's EventIndex is passed both as the target and as the only entry of
			// the index list.
			if (AfxGetApp.Channel.IsCancelPlayPlayByEventUpdate(m_parentPlayerMainForm.PlayoutDev, eventPlaceholderObj.EventIndex,
				    new List<int>() { eventPlaceholderObj.EventIndex }, true)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets the drag effect and cursor, and decides whether the playlist list view accepts a
		/// drop. Non-editable events and alpha mode OnPlay block the drop outright.
		/// </summary>
		protected override void OnDragOver(System.Windows.Forms.DragEventArgs drgevent)
		{
            base.OnDragOver(drgevent);

			if (m_parentPlayerMainForm != null) {
                if (!this.IsEditableEvent()) {
                    drgevent.Effect = System.Windows.Forms.DragDropEffects.None;
                    return;
                }
                if (AfxGetApp.Player.GetAlphaMode(m_parentPlayerMainForm.PlayoutDev) == Cytaria.UI.AlphaMode.OnPlay) {
                    drgevent.Effect = System.Windows.Forms.DragDropEffects.None;
                    return;
                }
            }

			// ドラッグ中のマウスカーソルの表示形式を設定する
			bool canCueup = false;
			// A negative m_loadedMaterialID means no playlist is loaded, so the playlist is not
			// treated as Normal.
			bool isCurrentPlaylistNormal = m_loadedMaterialID >= 0 && AfxGetApp.Database.GetPlaylist(m_loadedMaterialID).PlaylistType ==
			                               Cytaria.Contents.Database.PlaylistType.Normal;
			bool drawEditableOver = true;
			// Only drags from the contents bin that carry DragDropDataGridView data can enable the
			// drop. Any other data leaves canCueup false and the effect None.
			if (AfxGetApp.BinContents.IsDragDropFromContents(drgevent) && drgevent.Data.GetDataPresent(typeof(ObmeZo.DragDropDataGridView))) {
				// DataGridViewからのドラッグであったら
				ObmeZo.DragDropDataGridView dragDropTable = (ObmeZo.DragDropDataGridView)drgevent.Data.GetData(typeof(ObmeZo.DragDropDataGridView));
				if (dragDropTable.DragCount > 0) {
					// canCueup becomes true if any non-negative ID can be loaded on the channel. A
					// playlist material dragged onto a Normal playlist turns off drawEditableOver.
					foreach (int id in dragDropTable.Tags) {
						if (id >= 0) {
							if (AfxGetApp.Channel.CanLoadChannel(m_parentPlayerMainForm.PlayoutDev, id)) {
							    canCueup = true;
							}
							if (isCurrentPlaylistNormal && DatabaseExtension.IsPlaylist(AfxGetApp.Database.GetMaterial(id))) {
							    drawEditableOver = false;
							}
						}
					}
				}
			}
			drgevent.Effect = canCueup ? DragDropEffects.Move : DragDropEffects.None;
			// When drawEditableOver is true, the list view's AllowDrop follows its AllowDrag;
			// otherwise it is forced to false.
			this.listViewPlaylist.AllowDrop = drawEditableOver ? this.listViewPlaylist.AllowDrag : false;
		}

		/// <summary>
		/// The form's own drop and the list view's DragDrop handler both go through DragDropMain,
		/// so behaviour is the same on either target.
		/// </summary>
		protected override void OnDragDrop(System.Windows.Forms.DragEventArgs drgevent)
		{
			Third.Common.Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::OnDragDrop()");
			base.OnDragDrop(drgevent);
			this.DragDropMain(drgevent);
		}

		private void OnListViewPlaylist_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			Third.Common.Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::OnListViewPlaylist_DragDrop()");
			this.DragDropMain(e);
		}

		private void DragDropMain(System.Windows.Forms.DragEventArgs drgevent)
		{
			// Only DragDropDataGridView payloads are handled; any other data is ignored.
			if (drgevent.Data.GetDataPresent(typeof(ObmeZo.DragDropDataGridView))) {
				ObmeZo.DragDropDataGridView ddTable = (ObmeZo.DragDropDataGridView)drgevent.Data.GetData(typeof(ObmeZo.DragDropDataGridView));

				if (m_parentPlayerMainForm == null) {
				    return;
				}

                // A drag whose source grid hash code matches this list view is ignored here, as is
                // a missing table.
                if (ddTable == null || ddTable.DataGridHashCode == this.listViewPlaylist.GetHashCode()) {
				    return;
				}
                if (ddTable.Tags == null) {
                    return;
                }
                var tags = ddTable.Tags.Count;

                // duration holds the tag count, not a time value.
                int duration = tags;

                // プレイリスト作成中断
                Cytaria.Contents.Database.PlaylistBuilder.Instance.Suspend();

                // Suspend is called before the try, and the finally block always resumes the
                // playlist builder, even if insertion throws.
                try {
                    if (ddTable.DragCount > 0 && duration > 0) {
                        var mouseLocation = new System.Drawing.Point(drgevent.X, drgevent.Y);
                        mouseLocation = this.listViewPlaylist.PointToClient(mouseLocation);

                        // The hit area is the list view's client rectangle grown by the form's
                        // Padding on each side. For example, client (0,0,200,100) with padding 4
                        // all round gives (-4,-4,208,108).
                        var test = new System.Drawing.Rectangle(this.listViewPlaylist.ClientRectangle.X - this.Padding.Left,
                            this.listViewPlaylist.ClientRectangle.Y - this.Padding.Top,
                            this.listViewPlaylist.ClientRectangle.Width + this.Padding.Left + this.Padding.Right,
                            this.listViewPlaylist.ClientRectangle.Height + this.Padding.Top + this.Padding.Bottom);

                        if (test.Contains(mouseLocation)) {
                            int dropTargetLastIndex = this.listViewPlaylist.DropTargetLastIndex;

                            ObmeZo.CynodorImageListView.HitInfo hitInfo = this.listViewPlaylist.HitTest(mouseLocation);
                            if (hitInfo.ItemHit) {
                                int clickItemIndex = hitInfo.ItemIndex;

                                if (clickItemIndex >= 0 && clickItemIndex < this.listViewPlaylist.Items.Count) {
                                    // Hitting the top centre of the item image replaces a
                                    // placeholder using only the first dragged tag. List item N
                                    // maps to event number N + 1. The result of ReplacePlaceholder
                                    // is ignored, and the list is refreshed either way.
                                    if (this.listViewPlaylist.Items[clickItemIndex].IsHitItemImageCenterTop == true) {
                                        // プレースホルダ置き換え
                                        var eventObj = AfxGetApp.Database.GetEvent(AfxGetApp.Database.GetEventList(this.m_loadedMaterialID), clickItemIndex + 1);
                                        var dragSourceMaterial = AfxGetApp.Database.GetMaterial((int)ddTable.Tags[0]);
                                        ReplacePlaceholder(AfxGetApp.Config.Placeholder.GetReplaceModeInLongerThanTarget(), eventObj, dragSourceMaterial);

                                        this.listViewPlaylist.Refresh();
                                        return;
                                    }
                                }
                            }

                            // A negative drop index means the end of the list, and the value is
                            // then incremented. For example, 5 items with -1 gives 5 and then 6,
                            // which is passed to InsertToPlaylistEx.
                            if (dropTargetLastIndex < 0) {
                                dropTargetLastIndex = this.listViewPlaylist.Items.Count;
                            }
                            dropTargetLastIndex++;

                            // プレイリストにドラッグドロップ時のストアド追加
                            System.Collections.Generic.List<int> addMtlIds = new System.Collections.Generic.List<int>();
                            // Every tag is cast to int and inserted in the order the tags are
                            // stored, including negative values.
                            foreach (int mtlId in ddTable.Tags) {
                                addMtlIds.Add(mtlId);
                            }

                            // The progress bar shows step 1 of 2 before the insertion and 2 of 2
                            // after it, then it is hidden.
                            AfxGetApp.StatusBar.ProgressBar_SetValue(1, 0, 2);
							// IsCancelPlayPlayByEventUpdate is passed as a method-group callback
							// for the insertion to call.
							AfxGetApp.Player.InsertToPlaylistEx(addMtlIds, m_parentPlayerMainForm.PlayoutDev,
								dropTargetLastIndex, AfxGetApp.Channel.IsCancelPlayPlayByEventUpdate);
							AfxGetApp.StatusBar.ProgressBar_SetValue(2, 0, 2);

							AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
                        }
                        else {
                            // A drop outside the padded area loads the first dragged material, if
                            // its ID is non-negative, using the configured start mode.
                            int material_id = (int)ddTable.Tags[0];
                            if (material_id >= 0) {
								AfxGetApp.Player.Load(m_parentPlayerMainForm.PlayoutDev, material_id, AfxGetApp.Player.LoadStartMode.Config, false);
                            }
                        }
                    }
                }
                finally {
                    // プレイリスト作成再開
                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                }
			}
		}

        #region Shortcut

        /// <summary>
        /// Each KS_ method forwards a keyboard shortcut to a single operation on the selected
        /// event, with no checks of its own.
        /// </summary>
        public void KS_PL_Cueup_SelItem()
        {
            CueupToSelectEvent();
        }

        public void KS_PL_CueupPause_SelItem()
        {
			// The cue-up variants differ only in the playout speed passed, or in using
			// CueupToSelectEvent's default.
			CueupToSelectEvent(Cytaria.UI.PlayoutSpeeds.Pause);
		}

		public void KS_PL_CueupPlay_SelItem()
		{
			CueupToSelectEvent(Cytaria.UI.PlayoutSpeeds.Play);
		}

		public void KS_PL_Delete_SelItem()
		{
			DeleteEvent();
		}

		public void KS_PL_Copy_SelItem()
		{
			CopyToBufferEvent();
		}

		public void KS_PL_Paste_Item()
		{
			PasteFromBufferEvent();
		}

		public void KS_PL_ShowRenameDialog_SelItem()
		{
			ShowRenameDialog();
		}

		public void KS_PL_SetFadeIn_None_SelItem()
		{
			// The fade-in shortcuts pass None, Black or White to UpdateEventFadeIn; the fade-out
			// ones below do the same for UpdateEventFadeOut.
			UpdateEventFadeIn(Cytaria.Contents.Database.EventFadeColor.None);
		}

		public void KS_PL_SetFadeIn_FromBlack_SelItem()
		{
			UpdateEventFadeIn(Cytaria.Contents.Database.EventFadeColor.Black);
		}

		public void KS_PL_SetFadeIn_FromWhite_SelItem()
		{
			UpdateEventFadeIn(Cytaria.Contents.Database.EventFadeColor.White);
		}

		public void KS_PL_SetFadeOut_None_SelItem()
		{
			UpdateEventFadeOut(Cytaria.Contents.Database.EventFadeColor.None);
		}

		public void KS_PL_SetFadeOut_ToBlack_SelItem()
		{
			UpdateEventFadeOut(Cytaria.Contents.Database.EventFadeColor.Black);
		}

		public void KS_PL_SetFadeOut_ToWhite_SelItem()
		{
			UpdateEventFadeOut(Cytaria.Contents.Database.EventFadeColor.White);
		}

		public void KS_PL_SetEndAction_None_SelItem()
		{
			// The end-action shortcuts each map to one EventEffect value, passed to
			// UpdateEventEndAction.
			UpdateEventEndAction(Cytaria.Contents.Database.EventEffect.None);
		}

		public void KS_PL_SetEndAction_PauseShowBlack_SelItem()
		{
			UpdateEventEndAction(Cytaria.Contents.Database.EventEffect.ShowBlack);
		}

		public void KS_PL_SetEndAction_PauseShowWhite_SelItem()
		{
			UpdateEventEndAction(Cytaria.Contents.Database.EventEffect.ShowWhite);
		}

		public void KS_PL_SetEndAction_PauseShowLastFrame_SelItem()
		{
			UpdateEventEndAction(Cytaria.Contents.Database.EventEffect.FreezeOnLastFrame);
		}

		public void KS_PL_SetEndAction_PauseShowNextEventFrame_SelItem()
		{
			UpdateEventEndAction(Cytaria.Contents.Database.EventEffect.FreezeOnNextEventFirstFrame);
		}

		public void KS_PL_SetEndAction_PauseShowEtoE_SelItem()
		{
			UpdateEventEndAction(Cytaria.Contents.Database.EventEffect.ShowEtoE);
		}

		public void KS_PL_SetEndAction_Loop_SelItem()
		{
			UpdateEventEndAction(Cytaria.Contents.Database.EventEffect.Loop);
		}

		public void KS_PL_ShowPropertyDialog_SelItem()
		{
			ShowPropertyDialog();
		}

		#endregion

		#region Menustrip

		/// <summary>
		/// The menu cue-up items call the same methods with the same arguments as the matching
		/// shortcuts.
		/// </summary>
		public void MS_PL_Cueup_Item()
		{
			CueupToSelectEvent();
		}

		public void MS_PL_CueupPause_Item()
		{
			CueupToSelectEvent(Cytaria.UI.PlayoutSpeeds.Pause);
		}

		public void MS_PL_CueupPlay_Item()
		{
			CueupToSelectEvent(Cytaria.UI.PlayoutSpeeds.Play);
		}

		/// <summary>
		/// Does nothing when invoked.
		/// </summary>
		public void MS_PL_None()
		{
		}

		#endregion

		/// <summary>
		/// Detaches every handler listed here when disposing managed resources, then disposes the
		/// components and the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				AfxGetApp.KeyAndMouse.onKeyboardSettingChanged -= this.OnKeyAndMouseKeyboardSettingChanged;
				AfxGetApp.Channel.onCurrentChannelChanged -= this.OnCurrentChannelChanged;
				AfxGetApp.Config.Instance.ValueChanged -= this.OnConfigValueChanged;
				// The playout status handler is removed from every playout that EvalPlayouts
				// visits.
				UI.Manager.Instance.EvalPlayouts(p => p.StatusChanged -= this.m_playoutStatusChanged);
				// The timecode display item may be null, so its handler is removed only if it
				// exists.
				if (this.m_timecodeDisplayItem != null)
				{
					this.m_timecodeDisplayItem.ValueChanged -= this.m_timecodeDisplayChanged;
				}
				Cytaria.Contents.Database.PlaylistBuilder.Instance.Changed -= this.OnPlaylistBuilder_Changed;
				Cytaria.Contents.Database.EventBuilder.Instance.ThumbnailCreated -= this.OnEventBuilder_ThumbnailCreated;
				Cytaria.Contents.Database.EventBuilder.Instance.ThumbnailUpdated -= this.OnEventBuilder_ThumbnailUpdated;
				Cytaria.Contents.Database.ClipBuilder.Instance.Created -= this.OnClipBuilder_Created;
			}
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

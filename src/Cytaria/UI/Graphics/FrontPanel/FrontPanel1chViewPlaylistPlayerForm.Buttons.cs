/*
 * Handles the front-panel buttons, list shortcuts and timecode fields of a single-channel playlist
 * player. Event edits (delete, shuffle, trim) share one sequence: switch off the player's
 * EditMode, check the remote, lock and sync-play guards, ask for confirmation through MessagePopup
 * when NeedsToStopPlayoutForEditingEvents reports that playout must stop, then change the playlist
 * between PlaylistBuilder Suspend and Resume. The In, Out and Duration fields respond only while
 * trim mode has EditMode on. Their keypad handlers turn typed timecode into event-relative frames
 * on scrubberBar. Turning trim off writes those marks back with SetMarkInOut, where scrubberBar's
 * mark-out is the inclusive last frame and the stored end is exclusive.
 */
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewPlaylistPlayerForm : CytariaForm, IPlayerShortcut, IChannelCommonShortcut, IShortcut, IListShortcut
    {
        /// <summary>
        /// Moves the selection up one row and does nothing while the list is disabled or empty.
        /// Math.Max keeps the first row selected instead of going to a negative index.
        /// </summary>
        public void SelectPreviousItem()
        {
            if (listView.Enabled && listView.ItemCount > 0)
            {
                listView.SelectedIndex = Math.Max(0, listView.SelectedIndex - 1);
            }
        }

        /// <summary>
        /// Moves the view down by one page, one LargeChange step of the vertical scrollbar, without
        /// changing the selection.
        /// </summary>
        public void ScrollToNextPage()
        {
            listView.VScrollBar.Value += listView.VScrollBar.LargeChange;
        }

        /// <summary>
        /// Moves the view up by one page, one LargeChange step, and leaves the selection as it is.
        /// </summary>
        public void ScrollToPreviousPage()
        {
            listView.VScrollBar.Value -= listView.VScrollBar.LargeChange;
        }

        public void ScrollToTop()
        {
            // On an empty list index 0 does not exist, so the call is skipped.
            if (listView.ItemCount > 0)
            {
                listView.ScrollItemIntoView(0);
            }
        }

        public void ScrollToBottom()
        {
            // ItemCount - 1 would be -1 on an empty list, so the count is checked first.
            if (listView.ItemCount > 0)
            {
                listView.ScrollItemIntoView(listView.ItemCount - 1);
            }
        }

        /// <summary>
        /// Deletes the selected event after confirmation. It refuses during sync play, under remote
        /// control without local operation, when the form or playlist is locked, and when only one
        /// event is left, so a playlist always keeps at least one event.
        /// </summary>
        public void DeleteSelectedItem()
        {
            if (SyncPlay)
            {
                return;
            }
            if ((Remote && !LocalOperation) || Locked)
            {
                return;
            }
            // Trim mode is left before the playlist checks, so pressing delete ends trim editing
            // even when the delete itself is refused.
            if (Playout != null)
            {
                Playout.EditMode = false;
            }
            if (playlist == null || playlist.Locked)
            {
                return;
            }
            if (playlist.EventList.Count <= 1)
            {
                return;
            }
            FpEventListViewItem item = listView.GetItem(listView.SelectedIndex);
            if (item != null)
            {
                Event ev = item.Tag as Event;
                if (ev != null)
                {
                    // Gap events cannot be deleted from here.
                    if (ev.IsGapEvent)
                    {
                        return;
                    }
                    if (FrontPanelAppForm.AppForm.MessagePopup.Show(string.Format(strConfirmDeleteEvent, ev.EventName), MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    // The stop warning appears only when deleting this index would interrupt
                    // playout. Cancel there aborts with nothing removed.
                    if (NeedsToStopPlayoutForEditingEvents(EventEditType.Delete, ev.EventIndex) && FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmStopByDeletingEvent, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }

                    // Suspend and Resume surround the removal, and the finally block runs Resume
                    // even if RemoveBy throws.
                    try
                    {
                        PlaylistBuilder.Instance.Suspend();
                        // The index is captured before removal because the list shrinks
                        // afterwards.
                        var sel = listView.SelectedIndex;
                        if (playlist.EventList.RemoveBy(ev.EventID))
                        {
                            // The removed event no longer belongs to the list, so its thumbnail
                            // events are detached and stop reaching this form.
                            ev.ThumbnailCreated -= Playlist_EventThumbnailUpdated;
                            ev.ThumbnailUpdated -= Playlist_EventThumbnailUpdated;

                            // Keeps the same row number, which now holds the next event, or steps
                            // back one when the last row was removed. With 5 rows and row 4
                            // deleted, 4 is not below 4, so row 3 is selected. Deleting row 2
                            // keeps row 2 selected.
                            if (sel < listView.ItemCount)
                            {
                                listView.SelectedIndex = sel;
                            }
                            else
                            {
                                listView.SelectedIndex = sel - 1;
                            }

                            // With no rows left, the list's start timecode is cleared.
                            if (listView.ItemCount == 0)
                            {
                                listView.StartTimecode = null;
                            }
                        }
                    }
                    finally
                    {
                        PlaylistBuilder.Instance.Resume();
                    }
                }
            }
        }

        /// <summary>
        /// Cues the player to the start of the selected event. In sync play only channel P2 is
        /// blocked, and the action is refused during trim editing, because EditMode belongs to
        /// trimming.
        /// </summary>
        public void ExecuteSelectedItem()
        {
            if (SyncPlay && Channel == ChannelType.P2)
            {
                return;
            }
            if ((Remote && !LocalOperation) || Locked)
            {
                return;
            }

            if (Playout == null || Playout.EditMode)
            {
                return;
            }

            if (playlist == null)
            {
                return;
            }
            var evt = listView.SelectedEvent;
            if (evt != null)
            {
                // TimeCode.Zero is the offset inside the event, so playback is cued to the event's
                // first frame.
                Playout.SeekEvent(evt.EventIndex, TimeCode.Zero);
            }
        }

        /// <summary>
        /// Opens the root menu when the button becomes checked, after setting which items are
        /// enabled. The menu is built on first use.
        /// </summary>
        private void btnMenu_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnMenu_ButtonClicked()");
            if (Playout != null)
            {
                Playout.EditMode = false;
            }

            if (btnMenu.Checked && FrontPanelAppForm.AppForm != null)
            {
                if (rootMenu == null)
                {
                    InitializeMenu();
                }
                // Menu items that act on the material are disabled when an alpha mode is active.
                bool alphaChannel = (AlphaMode != UI.AlphaMode.Off);

                var isSyncPairedOnly = Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.IsSyncPairedOnly(Channel);

                var materialStatus = Playout?.Status?.CurrentMaterial;
                // Item states depend on whether the player has loaded material. The else branch
                // below switches every material and event item off.
                if (materialStatus != null)
                {
                    bool locked = materialStatus.Locked;
                    // (!Remote || LocalOperation) appears in every rule here: under remote
                    // control, items stay usable only while local operation is allowed.
                    menuItemUnload.Enabled = (!Remote || LocalOperation) && (!SyncPlay || Channel != ChannelType.P2) && !alphaChannel;
                    menuItemProperties.Enabled = (!Remote || LocalOperation) && !alphaChannel;

                    menuItemRename.Enabled = !locked && (!Remote || LocalOperation) && !alphaChannel;
                    menuItemCreateStillClip.Enabled = (!Remote || LocalOperation) && !alphaChannel;
                    menuItemMarkerList.Enabled = (!Remote || LocalOperation) && (!SyncPlay || Channel != ChannelType.P2) && !alphaChannel;
                    menuItemEventJumpTransition.Enabled = (!Remote || LocalOperation) && !alphaChannel;
                    if (listView.SelectedEvent != null)
                    {
                        var isGap = listView.SelectedEvent.IsGapEvent;
                        // The chained assignment gives both items the same state: local control,
                        // no alpha, and a non-gap event. The next line then narrows only the
                        // effect item.
                        menuItemEventEffect.Enabled = menuItemEventProperties.Enabled = (!Remote || LocalOperation) && !alphaChannel && !isGap;
                        // Effect editing also needs unlocked material, no sync play, and material
                        // that is not loaded in sync mode.
                        menuItemEventEffect.Enabled &= (!locked && !SyncPlay && !Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.IsLoadedInSyncMode(materialStatus.MaterialID));
                    }
                    else
                    {
                        menuItemEventEffect.Enabled = false;
                        menuItemEventProperties.Enabled = false;
                    }

                    // In sync play that is not paired-only, this block overwrites the states set
                    // above. Here only channel P2 and remote-without-local disable the items, and
                    // the alpha check does not apply. Effect and jump-transition items keep their
                    // earlier values.
                    if (SyncPlay && !isSyncPairedOnly)
                    {
                        bool enabled = true;
                        if (Channel == ChannelType.P2 || (Remote && !LocalOperation))
                        {
                            enabled = false;
                        }

                        menuItemUnload.Enabled = enabled;
                        menuItemProperties.Enabled = enabled;
                        menuItemRename.Enabled = !locked && enabled;
                        menuItemCreateStillClip.Enabled = enabled;
                        menuItemMarkerList.Enabled = enabled;

                        // Event properties also need a selected event. The gap check used above is
                        // not applied in this branch.
                        if (listView.SelectedEvent == null)
                        {
                            enabled = false;
                        }

                        menuItemEventProperties.Enabled = enabled;
                    }
                }
                else
                {
                    menuItemUnload.Enabled = false;
                    menuItemProperties.Enabled = false;
                    menuItemRename.Enabled = false;
                    menuItemCreateStillClip.Enabled = false;
                    menuItemMarkerList.Enabled = false;
                    menuItemEventEffect.Enabled = false;
                    menuItemEventProperties.Enabled = false;
                    menuItemEventJumpTransition.Enabled = false;
                }

                // These states are set whether or not material is loaded.
                menuItemMarkerList.Checked = FrontPanelAppForm.AppForm.MarkerList.IsVisible[Channel];
                menuItemRemote.Enabled = (!SyncPlay || Channel != ChannelType.P2) && !alphaChannel;
                menuItemRemote.Checked = Remote;
                menuOsd.Enabled = Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.CanUseOsdMenu(Playout);
                               
                // Every I/O mode of this product has SDI outputs to show the OSD on.
                var isOsdMenuUse = true;
                menuOsd.Visible = isOsdMenuUse;

                // Finds the separator next to the OSD item so it can be shown or hidden together
                // with it. Math.Max and Math.Min clamp the neighbour indices, so when the OSD item
                // is first or last, the lookup lands on the OSD item itself instead of going out
                // of range.
                var owner = menuOsd.OwnerMenu;
                int i = owner.Items.IndexOf(menuOsd);
                var itemL = owner.Items[Math.Max(i - 1, 0)];
                var itemR = owner.Items[Math.Min(i + 1, owner.Items.Count - 1)];
                // The left neighbour is checked first, and only one separator changes.
                if (itemL is FpMenuSeparator)
                {
                    itemL.Visible = isOsdMenuUse;
                }
                else if (itemR is FpMenuSeparator)
                {
                    itemR.Visible = isOsdMenuUse;
                }

                // Menu Show
                var showHidePoint = PointToScreen(new Point(btnMenu.Right - rootMenu.Width, FrontPanelAppForm.AppForm.Size.Height > rootMenu.Height + btnMenu.Bottom ? btnMenu.Bottom : FrontPanelAppForm.AppForm.Size.Height - rootMenu.Height));
                // When the result lies above the button's bottom, the menu opens to the left of
                // the button, level with its top.
                if (showHidePoint.Y < btnMenu.Bottom)
                {
                    showHidePoint = PointToScreen(new Point(btnMenu.Left - rootMenu.Width, btnMenu.Top));
                }
                // The app form's screen rectangle is passed to Show along with the point.
                Rectangle parentRect = new Rectangle(FrontPanelAppForm.AppForm.Location, FrontPanelAppForm.AppForm.Size);
                rootMenu.TopMost = true;
                rootMenu.Show(showHidePoint, parentRect);
            }
        }

        /// <summary>
        /// Switches the selected channel to clip mode. A loaded playlist must be unloaded first,
        /// and Cancel on that prompt leaves the mode unchanged.
        /// </summary>
        private void btnClipView_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnClipView_ButtonClicked()");
            // The channel's player is fetched from uiManager. Its EditMode is cleared and it may
            // be unloaded, and the null-conditional call skips Unload when there is no player.
            UI.Playout de = uiManager.GetPlayer(Channel);
            if (de != null)
            {
                de.EditMode = false;
            }

            if (playlist != null)
            {
                if (FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmNeedToUnloadToClipView, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                de?.Unload();
            }

            // Reached when no playlist is loaded or after unloading.
            FrontPanelAppForm.AppForm.ChannelViewForm.SetPlayerMode(FrontPanelAppForm.AppForm.ChannelViewForm.SelectedChannel, FrontPanelChannelViewForm.PlayerMode.Clip);
        }

        /// <summary>
        /// The mark buttons below log the press and delegate to the shared mark methods.
        /// </summary>
        private void btnDeleteMark_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnDeleteMark_ButtonClicked()");
            ClearMark();
        }

        private void btnGotoMarkIn_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnGotoMarkIn_ButtonClicked()");
            CueToMarkIn();
        }

        private void btnMarkIn_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnMarkIn_ButtonClicked()");
            SetMarkIn();
        }


        private void btnMarkOut_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnMarkOut_ButtonClicked()");
            SetMarkOut();
        }

        private void btnGotoMarkOut_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnGotoMarkOut_ButtonClicked()");
            CueToMarkOut();
        }

        /// <summary>
        /// Checking the button enters trim editing. Unchecking it commits the scrubber marks to the
        /// current event and leaves trim editing.
        /// </summary>
        private void btnTrim_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnTrim_ButtonClicked()");
            if (btnTrim.Checked)
            {
                if (Playout?.Status != null)
                {
                    if (playlist != null)
                    {
                        var curEvent = Playout.Status.CurrentEvent;
                        // Cancel on the stop prompt unchecks the button again, so it does not show
                        // a trim mode that never started.
                        if (curEvent != null && NeedsToStopPlayoutForEditingEvents(EventEditType.StartTrimming, curEvent.EventIndex) && FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmStopByTrimingEvent, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            btnTrim.Checked = false;
                            return;
                        }

                        // The EditMode setter can refuse, so the value is read back. A refusal
                        // unchecks the button. Success switches the timecode display to text
                        // boxes, whose click handlers work only in edit mode.
                        Playout.EditMode = true;
                        if (!Playout.EditMode)
                        {
                            btnTrim.Checked = false;
                        }
                        else
                        {
                            TcControl = TimecodeControl.TextBox;
                        }
                    }
                }

                UpdateInfo();
            }
            else
            {
                if (Playout?.Status != null)
                {
                    if (playlist != null)
                    {
                        var curEvent = Playout.Status.CurrentEvent;
                        var curClip = curEvent?.Material as Clip;
                        if (curClip != null)
                        {
                            // Still clips are never trimmed. For other clips, both marks must be
                            // shown with in not after out.
                            if (!curClip.IsStill)
                            {
                                if (scrubberBar.ShowMarkIn && scrubberBar.ShowMarkOut && scrubberBar.MarkInValue <= scrubberBar.MarkOutValue)
                                {
                                    if (NeedsToStopPlayoutForEditingEvents(EventEditType.Trim, curEvent.EventIndex) && FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmStopByTrimingEvent, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                                    {
                                        // Cancel re-checks the button, and the early return keeps
                                        // EditMode on, so trimming continues.
                                        btnTrim.Checked = true;
                                        return;
                                    }
                                    try
                                    {
                                        PlaylistBuilder.Instance.Suspend();
                                        // scrubberBar's mark-out is the inclusive last frame, so 1
                                        // is added to get an exclusive end. In 100, out 199 is
                                        // stored as 100..200, which is 100 frames.
                                        curEvent.SetMarkInOut(frameRateConv.FrameRateTo.CommonFraction, scrubberBar.MarkInValue, scrubberBar.MarkOutValue + 1);
                                    }
                                    finally
                                    {
                                        PlaylistBuilder.Instance.Resume();
                                    }
                                }
                            }
                        }
                        
                        // Edit mode ends and the timecode display returns to labels even when
                        // nothing was committed.
                        Playout.EditMode = false;

                        TcControl = TimecodeControl.Label;

                        UpdateInfo();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the playlist editor with every bin whose RecycleFlag is not 1, unless the editor
        /// is already visible.
        /// </summary>
        private void btnAddEvent_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnAddEvent_ButtonClicked()");
            if (Playout != null)
            {
                Playout.EditMode = false;
            }
            if (!formPlaylistEditor.Visible)
            {
                List<FrontPanelBinSelectionPopupForm.BinInfo> binList = new List<FrontPanelBinSelectionPopupForm.BinInfo>();
                List<Bin> list = BinBuilder.Instance.Find(ktbin => ktbin.RecycleFlag != 1).ToList();
                foreach (Bin bin in list)
                {
                    binList.Add(new FrontPanelBinSelectionPopupForm.BinInfo() { bin = bin, folderName = bin.FolderName });
                }
                // Starts in the loaded playlist's bin, or the app's selected bin when no playlist
                // is loaded.
                Bin currentBin = playlist != null ? playlist.Bin : FrontPanelAppForm.AppForm.SelectedBin;
                formPlaylistEditor.CurrentBinFolder = new FrontPanelBinSelectionPopupForm.BinInfo() { bin = currentBin, folderName = currentBin.FolderName };
                formPlaylistEditor.BinList = binList;
                formPlaylistEditor.Show();
                formPlaylistEditor.BringToFront();
                // The effect editor is hidden while the playlist editor is shown.
                formEventEffectEditor.Hide();
            }
        }

        private void btnRemoveEvent_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnRemoveEvent_ButtonClicked()");
            DeleteSelectedItem();
        }

        /// <summary>
        /// Moves the selected event up one place. Row 0 is excluded because it cannot move higher.
        /// </summary>
        private void btnShuffleUp_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnShuffleUp_ButtonClicked()");
            if (Playout != null)
            {
                Playout.EditMode = false;
            }

            if (playlist == null)
            {
                return;
            }

            FpEventListViewItem item = listView.GetItem(listView.SelectedIndex);
            if (item != null && listView.SelectedIndex != 0)
            {
                Event ev = item.Tag as Event;
                if (ev != null)
                {
                    if (NeedsToStopPlayoutForEditingEvents(EventEditType.ShuffleUp, ev.EventIndex) && FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmStopByShufflingEvents, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                    try
                    {
                        PlaylistBuilder.Instance.Suspend();

                        // Move reports success. The event is then selected again, because its row
                        // changed and the selection should follow it.
                        if (ev.Move(ev.EventIndex - 1))
                        {
                            listView.SelectedEvent = ev;
                        }
                    }
                    finally
                    {
                        PlaylistBuilder.Instance.Resume();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected event down one place. The last row is excluded.
        /// </summary>
        private void btnShuffleDown_ButtonClicked(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::btnShuffleDown_ButtonClicked()");
            if (Playout != null)
            {
                Playout.EditMode = false;
            }

            if (playlist == null)
            {
                return;
            }

            FpEventListViewItem item = listView.GetItem(listView.SelectedIndex);
            if (item != null && listView.SelectedIndex != listView.ItemCount - 1)
            {
                Event ev = item.Tag as Event;
                if (ev != null)
                {
                    if (NeedsToStopPlayoutForEditingEvents(EventEditType.ShuffleDown, ev.EventIndex) && FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmStopByShufflingEvents, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                    try
                    {
                        PlaylistBuilder.Instance.Suspend();

                        // Moves the event down one index and, on success, selects it again at its
                        // new row.
                        if (ev.Move(ev.EventIndex + 1))
                        {
                            listView.SelectedEvent = ev;
                        }
                    }
                    finally
                    {
                        PlaylistBuilder.Instance.Resume();
                    }
                }
            }
        }

        /// <summary>
        /// Renames the playlist through the shared on-screen keyboard.
        /// </summary>
        private void tbxPlaylistName_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::tbxPlaylistName_Click()");
            // The OK handler is attached only for the duration of this modal Show and removed
            // afterwards, so other users of the shared keyboard never reach it.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += Keyboard_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keyboard.Show(PlaylistName) == DialogResult.OK)
            {
                UpdateInfo();
            }
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= Keyboard_OkButtonClicked;
        }

        /// <summary>
        /// Validates the typed name by attempting the rename. A failure sets e.Cancel, which
        /// rejects the input. Without a player status no rename is tried and the input is always
        /// rejected.
        /// </summary>
        private void Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::Keyboard_OkButtonClicked()");
            bool result = false;
            if (Playout?.Status != null)
            {
                result = FrontPanelAppForm.AppForm.RenameMaterial(playlist, e.Text);
            }
            e.Cancel = !result;
        }

        /// <summary>
        /// Opens the timecode keypad for the mark-in, only during trim editing with a current event
        /// and material.
        /// </summary>
        private void tbxInTc_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::tbxInTc_Click()");
            if (Playout?.Status != null && Playout.EditMode && (playlist != null))
            {
                var curEvent = Playout.Status.CurrentEvent;
                var curMaterial = curEvent?.Material;
                if (curEvent != null && curMaterial != null)
                {
                    var timecode = Playout.Status.CurrentTimecode;
                    // Falls back to a zero timecode from the player when the current timecode is
                    // missing or has no info. If that is also null, the keypad is not shown.
                    if (timecode == null || timecode.IsNoinfo)
                    {
                        timecode = Playout.NewTimeCode(0);
                    }
                    if (timecode == null)
                    {
                        return;
                    }

                    // The initial text is the timecode's invalid value, replaced by the mark-in in
                    // event timecode when a mark-in is shown.
                    string text = (string)timecode.InvalidValue;
                    if (scrubberBar.ShowMarkIn)
                    {
                        text = (string)AfxGetApp.Database.GetEventTimeCodeMarkEx(curEvent, timecode.New(scrubberBar.MarkInValue));
                    }
                    // The frame rate is passed as numerator and denominator, so a rate of
                    // 30000/1001 gives fps 30000 and base_fps 1001.
                    uint fps = (uint)timecode.FrameRate.N;
                    uint base_fps = (uint)timecode.FrameRate.D;
                    bool isDropNtsc = timecode.IsDropFrame;

                    // The OK handler is attached only while the modal keypad is open.
                    FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxInTc_Keypad_OkButtonClicked;
                    if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(text, fps, base_fps, isDropNtsc, UI.Manager.Instance.IsHighRateMode(Channel)) == DialogResult.OK)
                    {
                        UpdateInfo();
                    }
                    FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxInTc_Keypad_OkButtonClicked;
                }
            }
        }

        /// <summary>
        /// Turns the typed timecode into a mark-in frame relative to the event. Invalid input shows
        /// an error and sets Cancel, and no mark changes.
        /// </summary>
        private void tbxInTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::tbxInTc_Keypad_OkButtonClicked()");
            if (Playout?.Status != null && Playout.EditMode && (playlist != null))
            {
                var curEvent = Playout.Status.CurrentEvent;
                var curMaterial = curEvent?.Material;
                if (curEvent != null && curMaterial != null)
                {
                    var timecode = Playout.Status.CurrentTimecode;
                    if (timecode == null || timecode.IsNoinfo)
                    {
                        timecode = Playout.NewTimeCode(0);
                    }
                    if (timecode == null)
                    {
                        return;
                    }

                    var value = timecode.Parse(e.Text);
                    if (value == null || value == timecode.InvalidValue)
                    {
                        FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                        e.Cancel = true;
                        return;
                    }

                    // markTc is the timecode of the event's frame 0, so the difference is the
                    // frame offset into the event.
                    var markTc = AfxGetApp.Database.GetEventTimeCodeMarkEx(curEvent, timecode.New(0));
                    var markFrame = value.FrameCount - markTc.FrameCount;

                    var onedayFrame = timecode.OneDay.FrameCount;
                    // Wraps the offset into the range 0 to one day minus one frame, so a timecode
                    // across midnight still gives an offset.
                    while (markFrame < 0)
                    {
                        markFrame += onedayFrame;
                    }
                    while (markFrame >= onedayFrame)
                    {
                        markFrame -= onedayFrame;
                    }
                    var totalFrame = Playout.Status.MediaDuration.FrameCount;
                    // If the wrapped offset lies past the media and is closer to a full day than
                    // to the last frame, it is read as a time before the event start. Example at
                    // 30 fps non-drop, one day = 2592000: start 01:00:00:00 (108000), input
                    // 00:59:59:00 (107970), offset -30 wraps to 2591970. With 900 media frames, 30
                    // <= 2591071, so the result is -30.
                    if ((markFrame >= totalFrame) && (Math.Abs(markFrame - onedayFrame) <= Math.Abs(markFrame - (totalFrame - 1))))
                    {
                        markFrame -= onedayFrame;
                    }

                    // CLIP: update markin/markout by user input
                    scrubberBar.MarkInValue = (int)markFrame;
                    scrubberBar.ShowMarkIn = true;
                    // When no mark-out exists yet, the event's current end is used as an inclusive
                    // last frame. Mark-in 100 with play length 300 gives 399.
                    if (!scrubberBar.ShowMarkOut)
                    {
                        scrubberBar.MarkOutValue = (int)(curEvent.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction) + curEvent.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction)) - 1;
                        scrubberBar.ShowMarkOut = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the keypad for the mark-out, with the same edit-mode and timecode fallback rules
        /// as the mark-in field.
        /// </summary>
        private void tbxOutTc_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::tbxOutTc_Click()");
            if (Playout?.Status != null && Playout.EditMode && (playlist != null))
            {
                var curEvent = Playout.Status.CurrentEvent;
                var curMaterial = curEvent?.Material;
                if (curEvent != null && curMaterial != null)
                {
                    var timecode = Playout.Status.CurrentTimecode;
                    if (timecode == null || timecode.IsNoinfo)
                    {
                        timecode = Playout.NewTimeCode(0);
                    }
                    if (timecode == null)
                    {
                        return;
                    }

                    string text = (string)timecode.InvalidValue;
                    if (scrubberBar.ShowMarkOut)
                    {
                        // The stored mark-out is the inclusive last frame, so 1 is added to show
                        // the exclusive end timecode.
                        text = (string)AfxGetApp.Database.GetEventTimeCodeMarkEx(curEvent, timecode.New(scrubberBar.MarkOutValue + 1));
                    }
                    uint fps = (uint)timecode.FrameRate.N;
                    uint base_fps = (uint)timecode.FrameRate.D;
                    bool isDropNtsc = timecode.IsDropFrame;

                    FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxOutTc_Keypad_OkButtonClicked;
                    if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(text, fps, base_fps, isDropNtsc, UI.Manager.Instance.IsHighRateMode(Channel)) == DialogResult.OK)
                    {
                        UpdateInfo();
                    }
                    FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxOutTc_Keypad_OkButtonClicked;
                }
            }
        }

        /// <summary>
        /// Turns the typed end timecode into the inclusive mark-out frame, with the same parsing
        /// and wrapping as the mark-in handler.
        /// </summary>
        private void tbxOutTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::tbxOutTc_Keypad_OkButtonClicked()");
            if (Playout?.Status != null && Playout.EditMode && (playlist != null))
            {
                var curEvent = Playout.Status.CurrentEvent;
                var curMaterial = curEvent?.Material;
                if (curEvent != null && curMaterial != null)
                {
                    var timecode = Playout.Status.CurrentTimecode;
                    if (timecode == null || timecode.IsNoinfo)
                    {
                        timecode = Playout.NewTimeCode(0);
                    }
                    if (timecode == null)
                    {
                        return;
                    }

                    var value = timecode.Parse(e.Text);
                    if (value == null || value == timecode.InvalidValue)
                    {
                        FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                        e.Cancel = true;
                        return;
                    }

                    var markTc = AfxGetApp.Database.GetEventTimeCodeMarkEx(curEvent, timecode.New(0));
                    // The extra -1 turns the typed exclusive end into the last frame played. Event
                    // start 108000 and input 108100 give 99.
                    var markFrame = value.FrameCount - markTc.FrameCount - 1;

                    var onedayFrame = timecode.OneDay.FrameCount;
                    while (markFrame < 0)
                    {
                        markFrame += onedayFrame;
                    }
                    while (markFrame >= onedayFrame)
                    {
                        markFrame -= onedayFrame;
                    }
                    var totalFrame = Playout.Status.MediaDuration.FrameCount;
                    if ((markFrame >= totalFrame) && (Math.Abs(markFrame - onedayFrame) <= Math.Abs(markFrame - (totalFrame - 1))))
                    {
                        markFrame -= onedayFrame;
                    }

                    // CLIP: update markin/markout by user input
                    scrubberBar.MarkOutValue = (int)markFrame;
                    scrubberBar.ShowMarkOut = true;
                    // When no mark-in exists yet, the event's current mark-in is used so the range
                    // has both ends.
                    if (!scrubberBar.ShowMarkIn)
                    {
                        scrubberBar.MarkInValue = (int)curEvent.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                        scrubberBar.ShowMarkIn = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the keypad for the duration, only when at least one mark is shown.
        /// </summary>
        private void tbxDurationTc_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanel1chViewPlaylistPlayerForm::tbxDurationTc_Click()");
            if (Playout?.Status != null && Playout.EditMode && (playlist != null))
            {
                var curEvent = Playout.Status.CurrentEvent;
                var curMaterial = curEvent?.Material;
                if (curEvent != null && curMaterial != null)
                {
                    var timecode = Playout.Status.CurrentTimecode;
                    if (timecode == null || timecode.IsNoinfo)
                    {
                        timecode = Playout.NewTimeCode(0);
                    }
                    if (timecode == null)
                    {
                        return;
                    }

                    // text
                    string text;
                    if (scrubberBar.ShowMarkIn && scrubberBar.ShowMarkOut)
                    {
                        // With both marks, the duration counts the inclusive range. In 100, out
                        // 199 gives 100 frames. A negative result shows the invalid value.
                        long curDuration = scrubberBar.MarkOutValue + 1 - scrubberBar.MarkInValue;
                        text = (curDuration >= 0) ? timecode.New(curDuration).ToString() : (string)timecode.InvalidValue;
                    }
                    else if (scrubberBar.ShowMarkIn || scrubberBar.ShowMarkOut)
                    {
                        text = (string)timecode.InvalidValue;
                    }
                    else
                    {
                        // With no marks at all, the keypad is not opened.
                        return;
                    }

                    // fps, isDropNtsc
                    uint fps = (uint)timecode.FrameRate.N;
                    uint base_fps = (uint)timecode.FrameRate.D;
                    bool isDropNtsc = timecode.IsDropFrame;

                    // The OK handler is attached only while the modal keypad is open and is
                    // removed afterwards.
                    FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxDurationTc_Keypad_OkButtonClicked;
                    if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(text, fps, base_fps, isDropNtsc, UI.Manager.Instance.IsHighRateMode(Channel)) == DialogResult.OK)
                    {
                        UpdateInfo();
                    }
                    FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxDurationTc_Keypad_OkButtonClicked;
                }
            }
        }
    }
}

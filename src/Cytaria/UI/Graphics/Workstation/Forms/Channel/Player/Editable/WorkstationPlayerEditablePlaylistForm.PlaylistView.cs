/*
 * Drives the playlist list view of the player's editable area. It rebuilds and reorders the rows
 * from the loaded playlist's database events. It pastes buffered event IDs, either through a
 * start-timecode dialog for timelines or by direct copy for other playlists. It also applies fade
 * and end-effect changes to the selected events. UpdateAtLoaded and UpdateAtUnloaded set the
 * shared state, chiefly m_loadedMaterialID and the m_copiedEventIDList buffer, which the paste,
 * sync and property methods read later. Batch database edits sit between
 * PlaylistBuilder.Instance.Suspend and Resume, with Resume in a finally block, and control
 * enablement is recomputed by UpdateEditableControlState from lock, sync, remote and NIC
 * conditions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using CynodorImageListViewItem = ObmeZo.CynodorImageListView.CynodorImageListViewItem;

using Cytaria.Contents.Database;
using Cytaria.Log.Util;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Property;

using DA = Cytaria.Contents.Database;
using Cytaria.Resource.Workstation;
using Cytaria.Contents;
using CommonResources = Cytaria.Resource.Common.Resources;
using Cytaria.UI.Base;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable
{
    //------------------------------------------------------------------------------
    //! @class Player editable area form
    //------------------------------------------------------------------------------
    public partial class WorkstationPlayerEditablePlaylistForm : CytariaForm
    {
        //------------------------------------------------------------------------------
        //! @brief Paste event from the buffer to current material(playlist,subclip)
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void PasteFromBufferEvent()
        {
            // Enable to insert to the playlist of specified channel
            if (!IsEditableEvent())
            {
                // Nothing is pasted while the channel refuses insertion; IsEditableEvent asks
                // CanInsertToPlaylistChannel for the parent form's playout device.
                return;
            }

            // No event copied to buffer -> return
            if (m_copiedEventIDList.Count <= 0)
            {
                // An empty buffer ends here, so neither the timeline dialog nor the wait cursor
                // ever appears.
                return;
            }

            // The playlist's type chooses the paste mode. A Timeline takes one copied event
            // through a dialog. Any other type, or a null lookup result (which fails the Timeline
            // test), goes to the list copy below, where each event must still belong to
            // m_loadedMaterialID to be copied.
            Cytaria.Contents.Database.Playlist playlist = AfxGetApp.Database.GetPlaylist(m_loadedMaterialID);

            // Paste copied Event to the loaded playlist
            // Copy event only one to Timeline
            if (playlist?.PlaylistType == DA.PlaylistType.Timeline)
            {
                // A timeline paste accepts exactly one buffered event; two or more end the paste
                // without showing any dialog.
                if (m_copiedEventIDList.Count != 1)
                {
                    return;
                }

                // With nothing selected, the dialog is anchored on the last event. An empty
                // timeline gives -1 here, and the dialog then gets no anchor event.
                int pasteToIndex = playlist.EventList.Count - 1;
                // The selected row's index is used directly as an index into playlist.EventList.
                // Example: with row 2 selected the anchor is EventList[2]; with no selection and
                // five events it is EventList[4].
                if (listViewPlaylist.SelectedItems.Count > 0)
                {
                    pasteToIndex = listViewPlaylist.SelectedItems[0].Index;
                }

                // Resolves the buffered ID to its database event; on this path the buffer holds
                // exactly one ID, so the array has one element.
                Cytaria.Contents.Database.Event[] copyEvents = m_copiedEventIDList.ConvertAll(
                    delegate(int id)
                    {
                        return AfxGetApp.Database.GetEvent(id);
                    }).ToArray();

                // An event whose material is itself a playlist ends the timeline paste with no
                // dialog shown.
                if (copyEvents.Any(e => e.Material.IsPlaylist()))
                {
                    return;
                }

                // This method does no insertion itself on this path: it only passes the player
                // timecode captured at load, the target timeline, the events and the anchor event
                // (or null for an empty timeline) to the dialog.
                using (PropertyEventStartTCCopyEventForm form = new PropertyEventStartTCCopyEventForm(m_playerTc, playlist, copyEvents, pasteToIndex >= 0 ? playlist.EventList[pasteToIndex] : null))
                {
                    form.ShowDialog();
                }

                // The timeline path always ends here and never reaches the list copy below.
                return;
            }

            // Copy event multiple items to Playlist
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                // Check if the selected list is during cueup,play
                // Because cannot insert item to set the item during cueup
                // If cancel return
                // (PRS4101-!C1_CannotInserttToInfo ger, must stop before update.)
                if (listViewPlaylist.SelectedItems.Count > 0)
                {
                    // intFirst ends as the selected 0-based row plus two, e.g. row 3 gives 5, and
                    // only that index is checked for a cue-up or play conflict; a true result
                    // stops the paste before the builder is suspended.
                    int intFirst = listViewPlaylist.SelectedItems[0].Index + 1;
                    intFirst++; // current target check only
                    if (AfxGetApp.Channel.IsCancelPlayPlayByEventUpdate(m_parentPlayerMainForm.PlayoutDev, intFirst, new List<int>
                        {
                            intFirst,
                        }, true))
                    {
                        return;
                    }
                }

                // Suspending the builder batches all copies of this paste; Resume sits in finally
                // so an exception from Copy cannot leave the builder suspended.
                Cytaria.Contents.Database.PlaylistBuilder.Instance.Suspend();

                try
                {
                    // Copy chronologically
                    for (int id = 0; id < m_copiedEventIDList.Count; id++)
                    {
                        // Here id is the position in the buffer, not an event ID; the real event
                        // ID is read from the buffer at that position, so buffer order decides
                        // paste order.
                        int eventID = m_copiedEventIDList[id];
                        // Negative IDs in the buffer are skipped without copying.
                        if (eventID >= 0)
                        {
                            Cytaria.Contents.Database.Event srcEvent = AfxGetApp.Database.GetEvent(eventID);
                            // Only events of the currently loaded playlist are copied, so a buffer
                            // filled while another playlist was loaded yields no copies here.
                            if (srcEvent != null && srcEvent.EventObject.Playlist.MaterialID == m_loadedMaterialID)
                            {
                                // To the place one after the target event
                                int index = 0;

                                // Check if the end of the list
                                if (listViewPlaylist.SelectedItems.Count > 0)
                                {
                                    // Worked example: selected row 2 gives a base of 3, so the
                                    // first buffered event goes to 3+0+1 = 4 and the second to
                                    // 3+1+1 = 5. With no selection and 5 rows the base is 5, so
                                    // the first goes to 6; an empty view gives base 0 and index 1.
                                    index = 1 + listViewPlaylist.SelectedItems[0].Index;
                                }
                                else if (listViewPlaylist.Items.Count > 0)
                                {
                                    index = listViewPlaylist.Items.Count;
                                }

                                // The offset grows with the buffer position even when an earlier
                                // entry was skipped above, so a skipped entry still uses up one
                                // index number.
                                index = index + id + 1;
                                srcEvent.Copy(index);
                            }
                        }
                    }
                }
                finally
                {
                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                }
            }
        }

        //------------------------------------------------------------------------------
        //! @brief Cueup event to selected event index of Plaulist-StatusEvent
        //! @retrun Nothing
        //------------------------------------------------------------------------------
        private void CueupToSelectEvent()
        {
            // Forwards with no speed rate (null) to the overload that takes one.
            CueupToSelectEvent((Fraction?)null);
        }

        //------------------------------------------------------------------------------
        //! @brief Cueup event to selected event index of Plaulist-StatusEvent
        //! @retrun Nothing
        //------------------------------------------------------------------------------
        private void CueupToSelectEvent(Fraction? speedRate)
        {
            // Without a selected row nothing is cued.
            if (listViewPlaylist.SelectedItems.Count <= 0)
            {
                return;
            }

            // Adds one to the list view's 0-based Index, so the first row is sent as 1; only the
            // first selected row is used when several are selected.
            int eventIndex = listViewPlaylist.SelectedItems[0].Index + 1;
            CueupEvent(eventIndex, speedRate);
        }

        //------------------------------------------------------------------------------
        //! @brief Cueup event 
        //! @retrun Nothing
        //------------------------------------------------------------------------------
        private void CueupEvent(int eventIndex, Fraction? speedRate)
        {
            // With no parent player form the call does nothing.
            m_parentPlayerMainForm?.CueEvent(eventIndex, speedRate);
        }

        //------------------------------------------------------------------------------
        //! @brief  Initialize the Playlist view items data
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void ClearPlaylistViewListData()
        {
            // The changed-target filter is turned off first, so the next SyncEventListView
            // processes every event rather than a filtered subset.
            m_changedEventTarget.Enable = false;

            // Release the cache (file handle of thumbnails of material in Playlist)
            listViewPlaylist.ClearThumbnailCache();
            // A forced collection follows the cache release, so objects the cache dropped can be
            // reclaimed now rather than at some later collection.
            System.GC.Collect();

            listViewPlaylist.Items.Clear();

            // m_currentItem and m_nextItem referred to rows that Clear just removed, so both are
            // reset to null; status updates then return early until a current row is set again.
            m_currentItem = null;
            m_nextItem = null;
        }

        //------------------------------------------------------------------------------
        //! @brief Set the context caption of the Playlist
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void InitPlaylistContextMenu()
        {
            // Assigns display text from resources to both context menus; each
            // contextMenuPlaylistUnselect_ item gets the same string as its contextMenuPlaylist_
            // counterpart, and Loop, Details and the thumbnail sizes come from the common
            // resources.
            this.contextMenuPlaylist_Copy.Text = Resources.Str_ContextMenuPlaylist_Copy;
            this.contextMenuPlaylist_Paste.Text = Resources.Str_ContextMenuPlaylist_Paste;
            this.contextMenuPlaylistUnselect_Paste.Text = Resources.Str_ContextMenuPlaylist_Paste;
            this.contextMenuPlaylist_Delete.Text = Resources.Str_ContextMenuPlaylist_Delete;
            this.contextMenuPlaylist_Rename.Text = Resources.Str_ContextMenuPlaylist_Rename;
            this.contextMenuPlaylist_Undo.Text = Resources.Str_ContextMenuPlaylist_Undo;
            this.contextMenuPlaylistUnselect_Undo.Text = Resources.Str_ContextMenuPlaylist_Undo;
            this.contextMenuPlaylist_Redo.Text = Resources.Str_ContextMenuPlaylist_Redo;
            this.contextMenuPlaylistUnselect_Redo.Text = Resources.Str_ContextMenuPlaylist_Redo;

            this.contextMenuPlaylist_TimelineStartTC.Text = Resources.Str_ContextMenuPlaylist_TimelineStartTC;
            this.contextMenuPlaylist_StartEffect.Text = Resources.Str_ContextMenuPlaylist_StartEffect;
            this.contextMenuPlaylist_StartEffect_Fadein.Text = Resources.Str_ContextMenuPlaylist_StartEffect_Fadein;
            this.contextMenuPlaylist_StartEffect_Fadein_None.Text = Resources.Str_ContextMenuPlaylist_StartEffect_Fadein_None;
            this.contextMenuPlaylist_StartEffect_Fadein_FromBlack.Text = Resources.Str_ContextMenuPlaylist_StartEffect_Fadein_FromBlack;
            this.contextMenuPlaylist_StartEffect_Fadein_FromWhite.Text = Resources.Str_ContextMenuPlaylist_StartEffect_Fadein_FromWhite;
            this.contextMenuPlaylist_EndEffect.Text = Resources.Str_ContextMenuPlaylist_EndEffect;
            this.contextMenuPlaylist_EndEffect_Fadeout.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Fadeout;
            this.contextMenuPlaylist_EndEffect_Fadeout_None.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Fadeout_None;
            this.contextMenuPlaylist_EndEffect_Fadeout_ToBlack.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Fadeout_ToBlack;
            this.contextMenuPlaylist_EndEffect_Fadeout_ToWhite.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Fadeout_ToWhite;
            this.contextMenuPlaylist_EndEffect_Action.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Action;
            this.contextMenuPlaylist_EndEffect_Action_None.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Action_None;
            this.contextMenuPlaylist_EndEffect_Action_PauseBlack.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseBlack;
            this.contextMenuPlaylist_EndEffect_Action_PauseWhite.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseWhite;
            this.contextMenuPlaylist_EndEffect_Action_PauseLastFrame.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseLastFrame;
            this.contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseNextEventFrame;
            this.contextMenuPlaylist_EndEffect_Action_PauseEtoE.Text = Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseEtoE;
            this.contextMenuPlaylist_EndEffect_Action_Loop.Text = CommonResources.Str_Loop;
            this.contextMenuPlaylist_Properties.Text = Resources.Str_ContextMenuPlaylist_Properties;
            this.contextMenuPlaylist_View.Text = Resources.Str_ContextMenuPlaylist_View;
            this.contextMenuPlaylistUnselect_View.Text = Resources.Str_ContextMenuPlaylist_View;
            this.contextMenuPlaylist_View_Icons.Text = Resources.Str_ContextMenuPlaylist_View_Icons;
            this.contextMenuPlaylistUnselect_View_Icons.Text = Resources.Str_ContextMenuPlaylist_View_Icons;
            this.contextMenuPlaylist_View_Tiles.Text = Resources.Str_ContextMenuPlaylist_View_Tiles;
            this.contextMenuPlaylistUnselect_View_Tiles.Text = Resources.Str_ContextMenuPlaylist_View_Tiles;
            this.contextMenuPlaylist_View_ContentsList.Text = Resources.Str_ContextMenuPlaylist_View_ContentsList;
            this.contextMenuPlaylistUnselect_View_ContentsList.Text = Resources.Str_ContextMenuPlaylist_View_ContentsList;
            this.contextMenuPlaylist_View_Details.Text = CommonResources.Str_Details;
            this.contextMenuPlaylistUnselect_View_Details.Text = CommonResources.Str_Details;
            this.contextMenuPlaylist_View_ThumbnailSize.Text = Resources.Str_ContextMenuPlaylist_View_ThumbnailSize;
            this.contextMenuPlaylistUnselect_View_ThumbnailSize.Text = Resources.Str_ContextMenuPlaylist_View_ThumbnailSize;
            this.contextMenuPlaylist_View_ThumbnailSize_Large.Text = CommonResources.Str_Large;
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Large.Text = CommonResources.Str_Large;
            this.contextMenuPlaylist_View_ThumbnailSize_Middle.Text = CommonResources.Str_Medium;
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Middle.Text = CommonResources.Str_Medium;
            this.contextMenuPlaylist_View_ThumbnailSize_Small.Text = CommonResources.Str_Small;
            this.contextMenuPlaylistUnselect_View_ThumbnailSize_Small.Text = CommonResources.Str_Small;

            this.contextMenuPlaylist_View_Customize.Text = Resources.Str_ContextMenuPlaylist_View_Customize;
            this.contextMenuPlaylistUnselect_View_Customize.Text = Resources.Str_ContextMenuPlaylist_View_Customize;
            this.contextMenuPlaylist_Placeholder.Text = Resources.Str_ContextMenuPlaylist_Placeholder;
            this.contextMenuPlaylistUnselect_Placeholder.Text = Resources.Str_ContextMenuPlaylist_Placeholder;
            this.contextMenuPlaylist_Placeholder_Insertinto.Text = Resources.Str_ContextMenuPlaylist_Placeholder_Insertinto;
            this.contextMenuPlaylist_Placeholder_Insertinto_Before.Text = Resources.Str_ContextMenuPlaylist_Placeholder_Insertinto_Before;
            this.contextMenuPlaylist_Placeholder_Insertinto_After.Text = Resources.Str_ContextMenuPlaylist_Placeholder_Insertinto_After;
            this.contextMenuPlaylist_Placeholder_Replace.Text = Resources.Str_ContextMenuPlaylist_Placeholder_Replace;
            this.contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin.Text = Resources.Str_ContextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin;
            this.contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail.Text = Resources.Str_ContextMenuPlaylistUnselect_Placeholder_InsertAtTheTail;
        }

        //------------------------------------------------------------------------------
        //! @brief  Initialize the Playlist view header
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void InitPlaylistViewHeader()
        {
            // Without a parent player form the header is left untouched and the view is not
            // cleared.
            if (m_parentPlayerMainForm == null)
            {
                return;
            }

            // Existing rows and thumbnails are discarded before the columns are redefined, and the
            // changed-target filter is reset with them.
            ClearPlaylistViewListData();

            // Set view mode align
            listViewPlaylist.View = ObmeZo.ViewMode.List;
            // The view starts in list mode with small thumbnails; column clicks are off, so no
            // sort applies, while column resizing is allowed.
            listViewPlaylist.ThumbnailSize = THUMBNAIL_SIZE_SMALL;

            // No sort and sort arrow mark
            listViewPlaylist.AllowColumnClick = false;

            // The width of the column header is possible to change.
            listViewPlaylist.AllowColumnResize = true;

            // Drag
            listViewPlaylist.AllowDrag = true;
            // Drag and drop start enabled here; UpdateEditableControlState later turns both off
            // while the playlist is locked or loaded in sync mode.
            listViewPlaylist.AllowDrop = true;

            //set width & heding
            //---------------------------------------------------------------------------
            int colNum;
            int width;
            bool isVisible;
            string headerStr;
            // Each column type not listed in the switch is hidden, and the eight listed types get
            // fixed display positions 0 to 7: progress rate, name, TC in, duration, item type,
            // fade in, fade out and end action.
            foreach (CynodorImageListView.CynodorImageListViewColumnHeader columnHeader in this.listViewPlaylist.Columns)
            {
                // Each column starts visible with no position, text or width, so values from the
                // previous column never carry over.
                isVisible = true;
                colNum = -1;
                headerStr = "";
                width = -1;

                switch (columnHeader.Type)
                {
                    case ColumnType.ProgressRate:
                        colNum = 0;
                        headerStr = Resources.Str_PlayerEditablePlaylistForm_ColumnText_ProgressRate;
                        width = 45;
                        break;

                    // Example: the Name column gets display index 1, its header text from
                    // resources and a width of 140.
                    case ColumnType.Name:
                        colNum = 1;
                        headerStr = Resources.Str_PlayerEditablePlaylistForm_ColumnText_Name;
                        width = 140;
                        break;

                    case ColumnType.TcIn:
                        colNum = 2;
                        headerStr = CommonResources.Str_Tc_In;
                        width = 85;
                        break;

                    case ColumnType.Duration:
                        colNum = 3;
                        headerStr = CommonResources.Str_Tc_Duration;
                        width = 85;
                        break;

                    case ColumnType.ItemType:
                        colNum = 4;
                        headerStr = Resources.Str_PlayerEditablePlaylistForm_ColumnText_ItemType;
                        width = 120;
                        break;

                    case ColumnType.StartEffect_FadeIn:
                        colNum = 5;
                        headerStr = Resources.Str_PlayerEditablePlaylistForm_StartEffect_FadeIn;
                        width = 70;
                        break;

                    case ColumnType.EndEffect_FadeOut:
                        colNum = 6;
                        headerStr = Resources.Str_PlayerEditablePlaylistForm_EndEffect_FadeOut;
                        width = 70;
                        break;

                    case ColumnType.EndEffect_Action:
                        colNum = 7;
                        headerStr = Resources.Str_PlayerEditablePlaylistForm_EndEffect_Action;
                        width = 70;
                        break;

                    default:
                        // Unknown types keep colNum at -1, so only their Visible flag is changed
                        // below.
                        colNum = -1;
                        isVisible = false;
                        break;
                }

                //アイテムを表示するかどうか
                columnHeader.Visible = isVisible;
                // Only mapped columns get a position, text and width; every mapped case sets a
                // width of at least 45, so the width check always passes for them, while text is
                // applied only when the resource string is not empty.
                if (colNum >= 0)
                {
                    columnHeader.DisplayIndex = colNum;
                    if (headerStr != "")
                    {
                        columnHeader.Text = headerStr;
                    }

                    if (width >= 0)
                    {
                        columnHeader.Width = width;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------
        //! @brief  Initialize the editable information
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void InitEditableInfo()
        {
            // -1 marks no loaded playlist; UpdateAtLoaded sets the real ID only after a successful
            // lookup, so a failed lookup leaves -1 and an empty name box.
            m_loadedMaterialID = -1;

            textWrapPlaylist.TextBox.Text = "";
        }

        private bool CanEditControls()
        {
            // Editing needs all of these: a parent form, no lock mode, a loaded playout, and
            // either no remote control or local operation enabled for that playout device.
            if (m_parentPlayerMainForm == null)
            {
                return false;
            }

            if (m_parentPlayerMainForm.IsLockMode
                || !m_parentPlayerMainForm.IsLoadPlayout())
            {
                return false;
            }

            // Remote control blocks editing only when local operation is also disabled for this
            // playout device.
            if (AfxGetApp.Channel.IsRemoteOn(m_parentPlayerMainForm.PlayoutDev) && !AfxGetApp.Config.IsLocalOperationEnabled(m_parentPlayerMainForm.PlayoutDev))
            {
                return false;
            }

            // Reached only when every check above has passed.
            return true;
        }

        //------------------------------------------------------------------------------
        //! @brief  Update the enable or disable the controls
        //! @param[in]  bForceDisable Disable forcibly one yes
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void UpdateEditableControlState(bool bForceDisable = false)
        {
            // Check if all contents cannot be edited
            bool bEnable = (!bForceDisable && CanEditControls());


            // Check if operation is over the NIC without sync mode
            bool bIsNicOperationWithoutSync = (m_parentPlayerMainForm?.PlayerSyncMode == SyncPlayMode.None &&
                AfxGetApp.Player.GetAlphaMode(m_parentPlayerMainForm?.PlayoutDev) == AlphaMode.NIC);

            // Check if operate the locked Timeline
            bool bLocked = AfxGetApp.Database.IsLock(m_loadedMaterialID);

            // Check if locked or material is loaded in sync mode.
            bool bFullEdit = bLocked || AfxGetApp.Channel.IsLoadedInSyncMode(m_loadedMaterialID);

            // Operate all controller if check in
            textWrapPlaylist.TextBox.Enabled = bEnable && !bLocked && !bIsNicOperationWithoutSync;
            // Text box and list share one rule: editable, not locked, and not in NIC alpha mode
            // without sync. The block below can still turn the list back on.
            listViewPlaylist.Enabled = bEnable && !bLocked && !bIsNicOperationWithoutSync;

            // Keep the list usable but disable drag & drop if locked or loaded in sync mode
            if (bEnable && bFullEdit)
            {
                // When editable and either locked or loaded in sync mode, the list is forced on
                // even if the lock or NIC rule just disabled it, but drag and drop are turned off.
                // Example: an editable, locked timeline shows a disabled name box, a usable list
                // without drag and drop, and an enabled property button.
                listViewPlaylist.Enabled = true;
                listViewPlaylist.AllowDrag = false;
                listViewPlaylist.AllowDrop = false;
            }
            else
            {
                // In every other case drag and drop are turned back on, even when the list itself
                // is disabled.
                listViewPlaylist.AllowDrag = true;
                listViewPlaylist.AllowDrop = true;
            }

            // Enable property button when main window is not lockmode
            btnProperty.Enabled = (bEnable && !bIsNicOperationWithoutSync);

            // UpdateLabelCtrls copies the text box's Enabled state, so it must run after the text
            // box is set above; lastCtrlState then records the force flag rather than the computed
            // enable state.
            UpdateLabelCtrls();

            // Set state check
            this.lastCtrlState = bForceDisable;
        }

        //------------------------------------------------------------------------------
        //! @brief  Update the enable or disable the label controls
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void UpdateLabelCtrls()
        {
            // be grayout the label if disenable because the standard mode not to grayout
            labelPlaylistName.Enabled = textWrapPlaylist.TextBox.Enabled;
        }

        //------------------------------------------------------------------------------
        //! @brief  Check if registerd event in the listview
        //! @param[in]  targetEventID I D of the target event
        //! @return The item has object of the target event
        //------------------------------------------------------------------------------
        private CynodorImageListViewItem HasEventObject(int targetEventID)
        {
            // Linear scan comparing each row's Tag, which holds the boxed event ID, with the
            // target; the first match is returned, and null when nothing matches.
            // SyncEventListView calls this once per event, so one sync costs up to rows times
            // events comparisons.
            foreach (CynodorImageListViewItem itemEvent in listViewPlaylist.Items)
            {
                if (itemEvent != null && itemEvent.Tag != null && (int)itemEvent.Tag == targetEventID)
                {
                    return itemEvent;
                }
            }

            return null;
        }


        //------------------------------------------------------------------------------
        //! @brief  Sync playlist editable form with targetMaterialID(playlistID) 
        //! @param[in]  playlistID Target Material.ID to sync
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void SyncPlaylistEditableForm(int targetMaterialID)
        {
            // No process except for selected playlist
            if (m_loadedMaterialID != targetMaterialID)
            {
                // Changes to any playlist other than the loaded one are ignored. For the loaded
                // one, UpdateAtLoaded runs with isMaterialInfoOnly true: it refreshes the name,
                // label and control state but keeps the copy buffer and does not rebuild the rows.
                return;
            }

            // Reload switched playlist
            UpdateAtLoaded(targetMaterialID, true);
        }

        //------------------------------------------------------------------------------
        //! @brief      Sync event list view with current playlist.
        //! @return     Nothing
        //------------------------------------------------------------------------------
        private void SyncEventListView()
        {
            // Layout stays suspended for the whole sync and is resumed only at the very end, after
            // the status and audio updates.
            listViewPlaylist.SuspendLayout();

            // m_listviewUpdating stays true from here until just before ResumeLayout.
            m_listviewUpdating = true;

            // The first pass runs backwards so RemoveAt never shifts rows not yet visited. Rows
            // whose event no longer exists in the database are removed, and their IDs are dropped
            // from the copy buffer so a later paste cannot use them.
            for (int id = listViewPlaylist.Items.Count - 1; id >= 0; id--)
            {
                object objectID = listViewPlaylist.Items[id].Tag;
                if (objectID != null)
                {
                    int eventID = (int)objectID;
                    Cytaria.Contents.Database.Event eventObj = AfxGetApp.Database.GetEvent(eventID);
                    if (eventObj == null)
                    {
                        listViewPlaylist.Items.RemoveAt(id);
                        m_copiedEventIDList.Remove(eventID);
                    }
                }
            }

            // The second pass walks the playlist's current events, updating rows that already
            // exist and adding rows for new ones, while the status bar shows progress against the
            // event total.
            Cytaria.Contents.Database.EventList eventList = AfxGetApp.Database.GetEventList(m_loadedMaterialID);
            if (eventList != null)
            {
                int count = 0;
                int maxCount = eventList.Count;
                AfxGetApp.StatusBar.ProgressBar_SetValue(0, 0, maxCount);

                foreach (Cytaria.Contents.Database.Event eventObj in eventList)
                {
                    // count++ posts the value before incrementing, so during the loop the bar
                    // shows 0 through maxCount-1.
                    AfxGetApp.StatusBar.ProgressBar_SetValue(count++, 0, maxCount);

                    if (eventObj is null)
                    {
                        continue;
                    }

                    // While the changed-target filter is enabled, only events listed in
                    // TargetEventIDs are refreshed or added; all others are left as they are.
                    if ((m_changedEventTarget.Enable == true) && (m_changedEventTarget.TargetEventIDs.Contains(eventObj.EventID) == false))
                    {
                        continue;
                    }

                    // Rows are matched by the event's EventObject.EventID; a matching row is
                    // updated in place with false as the last argument, otherwise a new row is
                    // added.
                    CynodorImageListViewItem itemEvent = HasEventObject(eventObj.EventObject.EventID);
                    if (itemEvent != null)
                    {
                        UpdateEventItem(itemEvent, eventObj, false);
                    }
                    else
                    {
                        AddEventItem(eventObj, false);
                    }
                }

                // The filter covers this one sync only; the next sync processes every event unless
                // the filter is enabled again.
                m_changedEventTarget.Enable = false; // reset Enable flag. 

                AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);

                // The third pass aligns row order with the event list. At each position whose row
                // does not hold the expected event, later rows are searched and the matching row
                // is moved up to that position. Example: for events A,B,C and rows B,A,C, at
                // position 0 row A is found at 1 and moved to 0, giving A,B,C; positions 1 and 2
                // then match.
                for (int lisetViewItemIndex = 0; lisetViewItemIndex < eventList.Count; lisetViewItemIndex++)
                {
                    // Both loops stop at the shorter of the row count and the event count, so rows
                    // beyond the event list are never moved.
                    if (listViewPlaylist.Items.Count <= lisetViewItemIndex)
                    {
                        break;
                    }
                    Cytaria.Contents.Database.Event eventObj = eventList[lisetViewItemIndex];
                    // A null event, or a row without a Tag, is skipped, and that position keeps
                    // whatever row it has.
                    if (eventObj == null || eventObj.EventObject == null)
                    {
                        continue;
                    }
                    int eventID = eventObj.EventObject.EventID;

                    CynodorImageListViewItem itemEvent = listViewPlaylist.Items[lisetViewItemIndex];
                    if (itemEvent == null || itemEvent.Tag == null)
                    {
                        continue;
                    }
                    int itemEventID = (int)itemEvent.Tag;

                    if (eventID == itemEventID)
                    {
                        continue;
                    }
                    for (int lisetViewItemIndex2 = lisetViewItemIndex + 1; lisetViewItemIndex2 < eventList.Count; lisetViewItemIndex2++)
                    {
                        if (listViewPlaylist.Items.Count <= lisetViewItemIndex2)
                        {
                            break;
                        }
                        Cytaria.Contents.Database.Event eventObj2 = eventList[lisetViewItemIndex2];
                        if (eventObj2 == null || eventObj2.EventObject == null)
                        {
                            continue;
                        }
                        int eventID2 = eventObj2.EventObject.EventID;

                        CynodorImageListViewItem itemEvent2 = listViewPlaylist.Items[lisetViewItemIndex2];
                        if (itemEvent2 == null || itemEvent2.Tag == null)
                        {
                            continue;
                        }
                        int itemEventID2 = (int)itemEvent2.Tag;

                        // Only the row carrying the expected event ID is moved; Remove followed by
                        // Insert reuses the same item object rather than building a new row.
                        if (eventID != itemEventID2)
                        {
                            continue;
                        }

                        listViewPlaylist.Items.Remove(itemEvent2);
                        listViewPlaylist.Items.Insert(lisetViewItemIndex, itemEvent2);

                    }
                }

                // Repaints once after all moves rather than after each one.
                listViewPlaylist.Refresh();

            }

            // Runs after the rows are settled, even when the event list was null, and recolours
            // all rows from m_currentItem without auto-scroll; with m_currentItem null the call
            // returns at once.
            UpdatePlaylistStatusChanged(m_currentItem, true, false);

            m_parentPlayerMainForm?.UpdateAudioSettingItem();

            m_listviewUpdating = false;

            listViewPlaylist.ResumeLayout();
        }

        //------------------------------------------------------------------------------
        //! @brief      Update event item in view if exists.
        //! @param[in]  eventObj Target Event to update.
        //! @return     Nothing
        //------------------------------------------------------------------------------
        private void UpdateThumbnailListView(DA.Event eventObj)
        {
            // Events without an EventObject are ignored, and so are events with no row in the
            // view; unlike SyncEventListView, nothing is added here.
            if (eventObj == null || eventObj.EventObject == null)
            {
                return;
            }

            CynodorImageListViewItem item = HasEventObject(eventObj.EventID);
            if (item != null)
            {
                // Passes true as the last argument, where the sync passes false.
                UpdateEventItem(item, eventObj, true);
            }
        }

        //------------------------------------------------------------------------------
        //! @brief  Update color of event fade in/out 
        //! @param[in]  fadeColor Target color to update
        //! @param[in]  bIn Check yes if active fadeIn, else active fadeOut
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void UpdateEventFadeInOutColor(EventFadeColor fadeColor, bool bIn)
        {
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                // Applies the fade colour to every selected event under a wait cursor; a null
                // selection list ends the method before the builder is suspended.
                List<int> selectedList = GetSelectedEventIDList();
                if (selectedList == null)
                {
                    return;
                }

                try
                {
                    // Suspend sits inside the try, so Resume in finally also runs if Suspend
                    // itself throws.
                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Suspend();

                    foreach (int eventID in selectedList)
                    {
                        DA.Event eventObj = AfxGetApp.Database.GetEvent(eventID);
                        if (eventObj != null)
                        {
                            // bIn picks which fade is read here and which setter receives it
                            // below, so one flag drives both ends.
                            var fadeProperty = bIn ? eventObj.FadeIn() : eventObj.FadeOut();
                            EventFadeProperty fade = fadeProperty;
                            if (fade is null)
                            {
                                // An event with no fade gets a new one with a duration of 30,
                                // which then takes the colour.
                                fade = new EventFadeProperty
                                {
                                    Duration = 30
                                };
                            }

                            fade.Color = fadeColor;
                            // A zero duration is replaced with 30 and any other value is kept;
                            // e.g. 0 becomes 30 while 12 stays 12.
                            fade.Duration = (fade.Duration == 0) ? 30 : fade.Duration;

                            if (!bIn)
                            {
                                // The fade is written back through the matching setter; a property
                                // newly built above reaches the event only this way.
                                eventObj.FadeOut(fade);
                            }
                            else
                            {
                                eventObj.FadeIn(fade);
                            }
                        }
                    }
                }
                finally
                {
                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                }
            }
        }


        //------------------------------------------------------------------------------
        //! @brief  Update color of event fade out 
        //! @param[in]  fadeColor Target color to update
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void UpdateEventFadeOut(EventFadeColor fadeColor)
        {
            // false selects the fade-out side in both the read and the write.
            UpdateEventFadeInOutColor(fadeColor, false);
        }


        //------------------------------------------------------------------------------
        //! @brief  Update color of event fade in 
        //! @param[in]  fadeColor Target color to update
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void UpdateEventFadeIn(EventFadeColor fadeColor)
        {
            // true selects the fade-in side in both the read and the write.
            UpdateEventFadeInOutColor(fadeColor, true);
        }


        //------------------------------------------------------------------------------
        //! @brief  Update end action of event
        //! @param[in]  eventEffect End action type, it is opaque if PlayoutTimeReloop type
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void UpdateEventEndAction(EventEffect eventEffect)
        {
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                // Sets the same end effect on every selected event that still exists, all under
                // one builder suspension; IDs whose lookup returns null are skipped, and a null
                // selection list ends the method first.
                List<int> selectedList = GetSelectedEventIDList();
                if (selectedList == null)
                {
                    return;
                }

                try
                {
                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Suspend();
                    foreach (int eventID in selectedList)
                    {
                        DA.Event eventObj = AfxGetApp.Database.GetEvent(eventID);
                        if (eventObj != null)
                        {
                            eventObj.EndEffect(eventEffect);
                        }
                    }
                }
                finally
                {
                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                }
            }
        }

        //----------------------------------------------------------------------
        //! @brief      Show property event dialog.
        //! @param[in]  eventID pararemeter of target event ID.
        //! @return     Nothing
        //----------------------------------------------------------------------
        private void ShowPropertyDialog(int eventID)
        {
            // No dialog opens without a parent form or for an ID of 0 or below.
            if (m_parentPlayerMainForm == null)
            {
                return;
            }

            if (0 >= eventID)
            {
                return;
            }

            using (new ScopedCursor(Cursors.WaitCursor))
            {
                // The dialog gets the IDs of the loaded playlist's non-gap events in playlist
                // order, so gap events are never offered; with no event list it gets an empty
                // list.
                List<int> listEventID = new List<int>();

                Cytaria.Contents.Database.EventList eventlist = AfxGetApp.Database.GetEventList(m_loadedMaterialID);
                if (eventlist != null)
                {
                    // get playlist's event id.
                    foreach (Cytaria.Contents.Database.Event eventObj in eventlist)
                    {
                        if (eventObj != null && eventObj.EventObject != null)
                        {
                            if (eventObj.IsGapEvent == false)
                            {
                                listEventID.Add(eventObj.EventObject.EventID);
                            }
                        }
                    }
                }

                // Sync-mode state is read once before opening and passed in; it is not read again
                // while the dialog is open.
                bool isSyncMode = AfxGetApp.Channel.IsLoadedInSyncMode(m_loadedMaterialID);

                // The last used tab index is restored when the dialog opens and stored back after
                // it closes, so the next property dialog starts on the same tab.
                using (PropertyEventMainForm frm = new PropertyEventMainForm(eventID, this.Channel, listEventID, isSyncMode, m_loadedMaterialID, AfxGetApp.General.SelectedTabIndex_PropertyEvent))
                {
                    frm.ShowDialog();
                    AfxGetApp.General.SelectedTabIndex_PropertyEvent = frm.SelectedTabIndex;
                }
                // Runs after the dialog is disposed and while the wait cursor is still shown.
                AfxGetApp.Util.PeekPaintMessage();
            }
        }

        //----------------------------------------------------------------------
        //! @brief      Show property dialog.
        //! @return     Nothing
        //----------------------------------------------------------------------
        private void ShowPropertyDialog()
        {
            // The selected event's ID is passed on unchecked; the guard in the overload stops the
            // dialog for any value of 0 or below.
            int eventID = this.GetSelectedEventID();
            ShowPropertyDialog(eventID);
        }

        //------------------------------------------------------------------------------
        //! @brief  Check if insertable event to specified channel 
        //! @return Check result (yes: insertable)
        //------------------------------------------------------------------------------
        private bool IsEditableEvent()
        {
            // A missing playout device means no insert; otherwise the channel decides through
            // CanInsertToPlaylistChannel, called with false as its second argument.
            Cytaria.UI.Playout playout = m_parentPlayerMainForm.PlayoutDev;
            if (playout is null)
            {
                return false;
            }

            // Even during playout, insert event disabled because cueup event on it's out-point
            bool ret = AfxGetApp.Channel.CanInsertToPlaylistChannel(playout, false);

            return ret;
        }

        //------------------------------------------------------------------------------
        //! @brief  Update current and next item background color
        //! @return Nothing
        //------------------------------------------------------------------------------
        private void UpdateDataBackColorItemByConfig()
        {
            // Initialize confirm value
            if (AfxGetApp.Config.IsPlaylistCustomizeCurrentEventBackColor())
            {
                // Current and next colours are chosen independently: each takes the configured
                // colour only while its own customize flag is on, and COLOR_ITEM_BACK_DEFAULT
                // otherwise.
                m_colorBackCurrentItem = AfxGetApp.Config.GetPlaylistCurrentEventBackColor();
            }
            else
            {
                m_colorBackCurrentItem = COLOR_ITEM_BACK_DEFAULT;
            }
            if (AfxGetApp.Config.IsPlaylistCustomizeNextEventBackColor())
            {
                m_colorBackNextItem = AfxGetApp.Config.GetPlaylistNextEventBackColor();
            }
            else
            {
                m_colorBackNextItem = COLOR_ITEM_BACK_DEFAULT;
            }
        }

        //------------------------------------------------------------------------------
        //! @brief  Check if there is changed event now 
        //! @param[in]  Sender Item that callback was happen
        //! @param[in]  e Information about changed event
        //! @return Check result (Yes: target)
        //------------------------------------------------------------------------------
        private bool IsCheckEventByLoadMaterial(object sender, DA.ChangedPlaylistsEventArgs e)
        {
            // Returns true as soon as any changed playlist's Helper is loaded on this player's
            // playout device; an empty change list gives false.
            foreach (DA.ChangedPlaylistEventArgs arg in e.PlaylistEventArgs)
            {
                if (AfxGetApp.Player.IsLoadedMaterial(m_parentPlayerMainForm.PlayoutDev, arg.Helper))
                {
                    return true;
                }
            }

            return false;
        }

        //------------------------------------------------------------------------------
        //! @brief  Update enabled status of form and controls
        //! @param[in]  isEnabled Enable value
        //! @return Nothing
        //------------------------------------------------------------------------------
        public void SetCtrlsEnable(bool isEnabled)
        {
            // Inverts the flag: true runs the normal checks, which can still disable controls,
            // while false forces every control off.
            UpdateEditableControlState(!isEnabled);
        }

        //------------------------------------------------------------------------------
        //! @brief  Update form data when loaded
        //! @return Nothing
        //------------------------------------------------------------------------------
        public void UpdateAtLoaded(int materialID, bool isMaterialInfoOnly = false)
        {
            // During updating database, cannot access GetEvent method
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
            {
                // While database events are unavailable the call returns before anything is reset,
                // so the previous playlist, name and buffer stay as they were.
                return;
            }

            // Clears the ID and name first; if the lookup below fails they stay cleared and
            // control state is not recomputed.
            InitEditableInfo();

            // Clear buffer only if loaded material
            if (!isMaterialInfoOnly)
            {
                // A full load empties the copy buffer; a name-only refresh from
                // SyncPlaylistEditableForm keeps it, so copied events can still be pasted.
                m_copiedEventIDList.Clear();
            }

            DA.Playlist playlist = AfxGetApp.Database.GetPlaylist(materialID);
            if (playlist != null)
            {
                // The ID is stored only after the playlist is found, so the paste and sync methods
                // never see an ID whose lookup failed here.
                m_loadedMaterialID = materialID;

                try
                {
                    textWrapPlaylist.TextBox.Text = playlist.MaterialObject.MaterialName;
                    // Normal playlists get the playlist label, and every other type gets the
                    // timeline label.
                    if (playlist.PlaylistType == Cytaria.Contents.Database.PlaylistType.Normal)
                    {
                        labelPlaylistName.Text = Resources.Str_PlayerEditablePlaylistForm_LabelPlaylistName;
                    }
                    else
                    {
                        labelPlaylistName.Text = Resources.Str_PlayerEditablePlaylistForm_LabelTimelineName;
                    }
                }
                catch (Exception)
                {
                    // Do nothing if exception occur
                }

                if (!isMaterialInfoOnly)
                {
                    // The player timecode is captured only on full loads and later handed to the
                    // timeline paste dialog; the rows are rebuilt after it.
                    m_playerTc = AfxGetApp.Player.GetPlayerTimeCode(m_parentPlayerMainForm.PlayoutDev);
                    UpdateDataView(playlist);
                }

                // Control state is recomputed for both full and name-only loads.
                UpdateEditableControlState(false);
            }
        }

        //------------------------------------------------------------------------------
        //! @brief  Update form data when unloaded
        //! @return Nothing
        //------------------------------------------------------------------------------
        public void UpdateAtUnloaded()
        {
            // Unloading clears the ID, name and copy buffer and force-disables the controls before
            // the rows and thumbnails are cleared.
            InitEditableInfo();
            m_copiedEventIDList.Clear();
            // The label returns to the playlist wording whatever playlist type was loaded.
            labelPlaylistName.Text = Resources.Str_PlayerEditablePlaylistForm_LabelPlaylistName;

            UpdateEditableControlState(true);

            ClearPlaylistViewListData();
        }

        //------------------------------------------------------------------------------
        //! @brief      Update current or next state of items in view.
        //! @param      currentItem Listview March item that displayed now.
        //! @param      isAllBackColorUpdate All back color update flag if yes.
        //! @param      isAutoScrollMode Check yes if use AutoScroll operation, else no
        //! @return     Nothing
        //------------------------------------------------------------------------------
        public void UpdatePlaylistStatusChanged(CynodorImageListViewItem currentItem, bool isAllBackColorUpdate, bool isAutoScrollMode)
        {
            // A null row ends here; otherwise the row's Tag is read as the event ID, and the
            // database event is passed to the overload that takes an event and both flags.
            if (currentItem == null)
            {
                return;
            }

            int eventID = (int)currentItem.Tag;
            UpdatePlaylistStatusChanged(AfxGetApp.Database.GetEvent(eventID), isAllBackColorUpdate, isAutoScrollMode);
        }

        //------------------------------------------------------------------------------
        //! @brief      Update current or next state of items in view.
        //! @return     Nothing
        //------------------------------------------------------------------------------
        public void UpdatePlaylistStatusChanged()
        {
            // Needs both a parent form and its playout device.
            if (m_parentPlayerMainForm == null || m_parentPlayerMainForm.PlayoutDev == null)
            {
                return;
            }

            try
            {
                // The current event is looked up by the playout status's EventObject.EventID. Any
                // exception along this chain is swallowed, so a failure ends the call quietly.
                Cytaria.Contents.Database.Event currentEventObj = AfxGetApp.Database.GetEvent(m_parentPlayerMainForm.PlayoutDev.Status.CurrentEvent.EventObject.EventID);
                UpdatePlaylistStatusChanged(currentEventObj);
            }
            catch
            {
            }
        }

        //------------------------------------------------------------------------------
        //! @brief  Update playlist status changed
        //! @param[in]  currentEventObj Target Event 
        //! @return Nothing
        //------------------------------------------------------------------------------
        public void UpdatePlaylistStatusChanged(DA.Event currentEventObj)
        {
            // Get auto scroll setting
            bool isAutoScrollMode = AfxGetApp.Config.GetPlaylistAutoScrollEventRow();
            // Auto-scroll follows the configuration, and false is passed for the all-rows
            // back-colour update.
            UpdatePlaylistStatusChanged(currentEventObj, false, isAutoScrollMode);
        }
    }
}

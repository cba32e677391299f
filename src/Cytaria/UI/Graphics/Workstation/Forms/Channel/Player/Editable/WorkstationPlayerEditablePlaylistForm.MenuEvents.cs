/*
 * Drives the editable playlist's context menus and reacts to configuration changes. When a menu
 * opens, the opening handler reads the selected event, its material type and the loaded playlist
 * (or the playlist template) from the database and config, then sets which items are enabled and
 * checked. Each click handler logs its own name and hands off to a helper such as
 * UpdateEventFadeIn, UpdateEventEndAction, SaveConfigPlaylistListViewMode or InsertPlaceholder.
 * View and thumbnail clicks only write configuration. The list view is refreshed in
 * OnConfigValueChanged when a matching config path is reported. The placeholder Replace submenu is
 * rebuilt from the current bin's materials each time it drops down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Property;
using ObmeZo;
using Third.Common;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable
{
    public partial class WorkstationPlayerEditablePlaylistForm : CytariaForm
    {
        #region Event procedure
        private void OnCurrentChannelChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the keyboard marks by resyncing the whole event list view through
        /// SyncEventListView rather than touching individual items.
        /// </summary>
        private void UpdateListViewKeyboardMark()
        {
            SyncEventListView();
        }

        /// <summary>
        /// Dispatches a config change to the matching view refresh by comparing the changed node
        /// path. The two fixed paths return early, and the remaining paths are checked against
        /// lists supplied by the config object.
        /// </summary>
        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            // Only NodeEventArgs carry a path; any other argument type is ignored without
            // refreshing anything.
            if (!(e is NodeEventArgs nodeArgs))
            {
                return;
            }

            // Plain == string comparison, so the path must match exactly, including case.
            if (nodeArgs.Path == "Playlist/View/ShowKeyboardShortcut/Mode")
            {
                UpdateKeyboardShortcutOnOff();
                return;
            }
            if (nodeArgs.Path == "Playlist/View/ShowProgressRate/Mode")
            {
                UpdateProgressRateOnOff();
                return;
            }

            // Event Item Back Color
            foreach (var eventItemColorPath in AfxGetApp.Config.GetPlaylistEventBackColorPath().Where(path => nodeArgs.Path == path))
            {
                // Runs once for each entry in the returned path list that equals the changed path.
                // A path listed twice triggers two refreshes, and no match means no refresh.
                UpdateEventItemBackColor();
            }

            // Playlist View Mode
            foreach (var viewPath in AfxGetApp.Config.GetPlaylistViewModePath().Where(viewPath => nodeArgs.Path == viewPath))
            {
                // Same per-match rule as the back-colour loop: each equal entry in the view-mode
                // path list re-applies the playlist view mode.
                UpdatePlaylistViewMode();
            }

            // Playlist Thumbnail Style
            foreach (var thumbPath in AfxGetApp.Config.GetPlaylistThumbStylePath().Where(thumbPath => nodeArgs.Path == thumbPath))
            {
                // Each equal entry in the thumbnail-style path list re-applies the thumbnail size.
                UpdateEventItemThumbnailSize();
            }
        }
        #endregion

        #region Control event

        /// <summary>
        /// Recomputes every item's Enabled and Checked state just before the menu shows. Both the
        /// selected-event menu and the unselected menu are covered, so the menus always reflect the
        /// current database and list view state rather than state cached from a previous opening.
        /// </summary>
        private void contextMenuPlaylist_Opening(object sender, CancelEventArgs e)
        {
            // Starting editability. A Start event lowers it further below, and every later Enabled
            // and Checked assignment depends on this local value.
            bool isEditable = IsEditableEvent();

            contextMenuPlaylist_Copy.Enabled = isEditable;
            // Paste needs both a non-empty copy buffer and an editable state. For example, three
            // copied IDs on a non-editable playlist still leave both Paste items disabled.
            if (m_copiedEventIDList.Count > 0 && isEditable)
            {
                contextMenuPlaylist_Paste.Enabled = true;
                contextMenuPlaylistUnselect_Paste.Enabled = true;
            }
            else
            {
                contextMenuPlaylist_Paste.Enabled = false;
                contextMenuPlaylistUnselect_Paste.Enabled = false;
            }
            contextMenuPlaylist_Delete.Enabled = isEditable;
            contextMenuPlaylist_Rename.Enabled = isEditable;

            // Defaults used when no event is selected or the lookup fails: the "None" entries are
            // the only candidates for a check mark, and every other effect flag starts false.
            bool isStartTganoff = true;
            bool isStartTganonFadeIn = false;
            bool isStartTganonFadeInfromBlack = false;
            bool isStartTganonFadeInfromWhite = false;

            bool isEndTganoff = true;
            bool isEndTganonFadeOut = false;
            bool isEndTganonFadeOutfromBlack = false;
            bool isEndTganonFadeOutfromWhite = false;

            bool isClickEndNone = true;
            bool isClickEndNonePauseBlack = false;
            bool isClickEndNonePauseWhite = false;
            bool isClickEndNonePauseLastFrame = false;
            bool isClickEndNonePauseNextEventFrame = false;
            bool isClickEndNonePauseEtoE = false;
            bool isClickEndNonePauseLoop = false;

            // An ID of zero or below is treated as no selection, so the whole event-specific block
            // is skipped and the defaults above are used.
            int eventId = GetSelectedEventID();
            if (eventId > 0)
            {
                Event targetEvent = AfxGetApp.Database.GetEvent(eventId);
                if (targetEvent != null)
                {
                    // Moving the start timecode is offered for timeline events only, and never for
                    // the Start event itself. The item and its separator are hidden together for
                    // non-timeline events.
                    contextMenuPlaylist_TimelineStartTC.Enabled = !(targetEvent.EventType == Event.Type.Start) && isEditable;
                    contextMenuPlaylist_TimelineStartTC.Visible = MenuItem_SplitLine_forStartTC.Visible = targetEvent.IsTimelineEvent;
                    // The Start event cannot be copied, deleted or renamed. Clearing isEditable
                    // here also disables every effect item and removes every check mark computed
                    // further down.
                    if (targetEvent.EventType == Event.Type.Start)
                    {
                        isEditable = false;
                        contextMenuPlaylist_Copy.Enabled = false;
                        contextMenuPlaylist_Delete.Enabled = false;
                        contextMenuPlaylist_Rename.Enabled = false;
                    }

                    // Properties depends only on the event type, not on editability, so a
                    // non-editable non-Start event can still open its properties.
                    contextMenuPlaylist_Properties.Enabled = !(targetEvent.EventType == Event.Type.Start);

                    MaterialClassType materialType = AfxGetApp.Database.GetEventMaterialType(targetEvent);

                    bool isFadinEnable = true;
                    bool isFadeOutEnable = true;
                    // Graphics material cannot take fades. Both flags drop to false, which also
                    // disables the end-action items below because they are gated on
                    // isFadeOutEnable.
                    if (materialType == MaterialClassType.Graphics)
                    {
                        isFadinEnable = false;
                        isFadeOutEnable = false;
                    }

                    // Start effect
                    contextMenuPlaylist_StartEffect.Enabled = isFadinEnable && isEditable;
                    // The two enable flags are always equal in this method, so gating these items
                    // on either flag gives the same result.
                    contextMenuPlaylist_StartEffect_Fadein.Enabled = isFadinEnable && isEditable;
                    contextMenuPlaylist_StartEffect_Fadein_None.Enabled = isFadinEnable && isEditable;
                    contextMenuPlaylist_StartEffect_Fadein_FromBlack.Enabled = isFadinEnable && isEditable;
                    contextMenuPlaylist_StartEffect_Fadein_FromWhite.Enabled = isFadinEnable && isEditable;

                    // A null fade-in, or a colour other than Black or White, leaves "None" as the
                    // checked start effect.
                    EventFadeProperty startProperty = targetEvent.FadeIn();
                    if (startProperty != null)
                    {
                        if (startProperty.Color == EventFadeColor.Black)
                        {
                            isStartTganoff = false;
                            isStartTganonFadeInfromBlack = true;
                        }
                        else if (startProperty.Color == EventFadeColor.White)
                        {
                            isStartTganoff = false;
                            isStartTganonFadeInfromWhite = true;
                        }
                    }

                    // End effect
                    contextMenuPlaylist_EndEffect.Enabled = (isFadinEnable || isFadeOutEnable) && isEditable;
                    // Fade-out items follow the same Graphics rule as the fade-in items above.
                    contextMenuPlaylist_EndEffect_Fadeout.Enabled = isFadinEnable && isEditable;
                    contextMenuPlaylist_EndEffect_Fadeout.Enabled = isFadinEnable && isEditable;
                    contextMenuPlaylist_EndEffect_Fadeout_None.Enabled = isFadinEnable && isEditable;
                    contextMenuPlaylist_EndEffect_Fadeout_ToBlack.Enabled = isFadinEnable && isEditable;
                    contextMenuPlaylist_EndEffect_Fadeout_ToWhite.Enabled = isFadinEnable && isEditable;

                    // The fade-out colour maps to the To Black or To White check the same way as
                    // the fade-in: a null property or any other colour keeps "None".
                    EventFadeProperty endProperty = targetEvent.FadeOut();
                    if (endProperty != null)
                    {
                        if (endProperty.Color == EventFadeColor.Black)
                        {
                            isEndTganoff = false;
                            isEndTganonFadeOutfromBlack = true;
                        }
                        else if (endProperty.Color == EventFadeColor.White)
                        {
                            isEndTganoff = false;
                            isEndTganonFadeOutfromWhite = true;
                        }
                    }

                    // End actions are disabled for Graphics material or when editing is off.
                    contextMenuPlaylist_EndEffect_Action.Enabled = isFadeOutEnable && isEditable;
                    contextMenuPlaylist_EndEffect_Action_None.Enabled = isFadeOutEnable && isEditable;
                    contextMenuPlaylist_EndEffect_Action_PauseBlack.Enabled = isFadeOutEnable && isEditable;
                    contextMenuPlaylist_EndEffect_Action_PauseWhite.Enabled = isFadeOutEnable && isEditable;
                    contextMenuPlaylist_EndEffect_Action_PauseLastFrame.Enabled = isFadeOutEnable && isEditable;
                    contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame.Enabled = isFadeOutEnable && isEditable;
                    // E-to-E is also withheld while the channel is in alpha mode, even for an
                    // editable video event.
                    contextMenuPlaylist_EndEffect_Action_PauseEtoE.Enabled = isFadeOutEnable && isEditable && !AfxGetApp.Channel.IsAlphaMode(Channel);
                    contextMenuPlaylist_EndEffect_Action_Loop.Enabled = isFadeOutEnable && isEditable;

                    // Each handled end effect clears "None" and sets exactly one action flag. Any
                    // unlisted value, such as EventEffect.None, leaves "None" as the checked
                    // action.
                    EventEffect eventEffect = targetEvent.EndEffect();

                    switch (eventEffect)
                    {
                        case EventEffect.ShowBlack:
                            isClickEndNone = false;
                            isClickEndNonePauseBlack = true;
                            break;
                        case EventEffect.ShowWhite:
                            isClickEndNone = false;
                            isClickEndNonePauseWhite = true;
                            break;
                        case EventEffect.FreezeOnLastFrame:
                            isClickEndNone = false;
                            isClickEndNonePauseLastFrame = true;
                            break;
                        case EventEffect.FreezeOnNextEventFirstFrame:
                            isClickEndNone = false;
                            isClickEndNonePauseNextEventFrame = true;
                            break;
                        case EventEffect.ShowEtoE:
                            isClickEndNone = false;
                            isClickEndNonePauseEtoE = true;
                            break;
                        case EventEffect.Loop:
                            isClickEndNone = false;
                            isClickEndNonePauseLoop = true;
                            break;
                    }
                }
            }

            // Every check is ANDed with isEditable. On a non-editable playlist or the Start event,
            // no effect item shows a check at all, even if the event has a fade or end action.
            contextMenuPlaylist_StartEffect_Fadein_None.Checked = isStartTganoff && isEditable;
            contextMenuPlaylist_StartEffect_Fadein_FromBlack.Checked = isStartTganonFadeInfromBlack && isEditable;
            contextMenuPlaylist_StartEffect_Fadein_FromWhite.Checked = isStartTganonFadeInfromWhite && isEditable;

            contextMenuPlaylist_EndEffect_Fadeout_None.Checked = isEndTganoff && isEditable;
            contextMenuPlaylist_EndEffect_Fadeout_ToBlack.Checked = isEndTganonFadeOutfromBlack && isEditable;
            contextMenuPlaylist_EndEffect_Fadeout_ToWhite.Checked = isEndTganonFadeOutfromWhite && isEditable;

            contextMenuPlaylist_EndEffect_Action_None.Checked = isClickEndNone && isEditable;
            contextMenuPlaylist_EndEffect_Action_PauseBlack.Checked = isClickEndNonePauseBlack && isEditable;
            contextMenuPlaylist_EndEffect_Action_PauseWhite.Checked = isClickEndNonePauseWhite && isEditable;
            contextMenuPlaylist_EndEffect_Action_PauseLastFrame.Checked = isClickEndNonePauseLastFrame && isEditable;
            contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame.Checked = isClickEndNonePauseNextEventFrame && isEditable;
            contextMenuPlaylist_EndEffect_Action_PauseEtoE.Checked = isClickEndNonePauseEtoE && isEditable;
            contextMenuPlaylist_EndEffect_Action_Loop.Checked = isClickEndNonePauseLoop && isEditable;

            bool isShowIcons = false;
            bool isShowTiles = false;
            bool isShowContents = false;
            bool isShowDetails = false;
            bool isSelectedThumbnailLarge = false;
            bool isSelectedThumbnailMiddle = false;
            bool isSelectedThumbnailSmall = false;

            // View modes not listed here leave all four view items unchecked.
            switch (listViewPlaylist.View)
            {
                case ViewMode.Icon:
                    isShowIcons = true;
                    break;
                case ViewMode.Tile:
                    isShowTiles = true;
                    break;
                case ViewMode.List:
                    isShowContents = true;
                    break;
                case ViewMode.Details:
                    isShowDetails = true;
                    break;
            }

            // The thumbnail size is matched against the three constants. A size equal to none of
            // them leaves all three size items unchecked.
            if (listViewPlaylist.ThumbnailSize == THUMBNAIL_SIZE_LARGE)
            {
                isSelectedThumbnailLarge = true;
            }
            else if (listViewPlaylist.ThumbnailSize == THUMBNAIL_SIZE_MIDDLE)
            {
                isSelectedThumbnailMiddle = true;
            }
            else if (listViewPlaylist.ThumbnailSize == THUMBNAIL_SIZE_SMALL)
            {
                isSelectedThumbnailSmall = true;
            }

            contextMenuPlaylist_View_Icons.Checked = isShowIcons;
            contextMenuPlaylist_View_Tiles.Checked = isShowTiles;
            contextMenuPlaylist_View_ContentsList.Checked = isShowContents;
            contextMenuPlaylist_View_Details.Checked = isShowDetails;
            contextMenuPlaylist_View_ThumbnailSize_Large.Checked = isSelectedThumbnailLarge;
            contextMenuPlaylist_View_ThumbnailSize_Middle.Checked = isSelectedThumbnailMiddle;
            contextMenuPlaylist_View_ThumbnailSize_Small.Checked = isSelectedThumbnailSmall;

            // The unselected menu mirrors the same view and thumbnail checks so both menus agree.
            contextMenuPlaylistUnselect_View_Icons.Checked = isShowIcons;
            contextMenuPlaylistUnselect_View_Tiles.Checked = isShowTiles;
            contextMenuPlaylistUnselect_View_ContentsList.Checked = isShowContents;
            contextMenuPlaylistUnselect_View_Details.Checked = isShowDetails;
            contextMenuPlaylistUnselect_View_ThumbnailSize_Large.Checked = isSelectedThumbnailLarge;
            contextMenuPlaylistUnselect_View_ThumbnailSize_Middle.Checked = isSelectedThumbnailMiddle;
            contextMenuPlaylistUnselect_View_ThumbnailSize_Small.Checked = isSelectedThumbnailSmall;

            bool isTimelinePlaylist = false;
            // With no playlist found for the loaded ID, the playlist template's configured type
            // decides whether placeholder commands apply.
            Playlist playlist = AfxGetApp.Database.GetPlaylist(m_loadedMaterialID);
            if (playlist == null)
            {
                // Reads the Playlist/PlaylistTemplate/Type config item; only the exact string
                // "Timeline" counts as a timeline playlist.
                if (Cytaria.Config.Controller.Instance.FindGroup("Playlist").FindGroup("PlaylistTemplate").FindItem("Type").Value == "Timeline")
                {
                    isTimelinePlaylist = true;
                }
            }
            else
            {
                if (playlist.PlaylistType == PlaylistType.Timeline)
                {
                    isTimelinePlaylist = true;
                }
            }
            

            // Timeline playlists get no placeholder commands: every placeholder item in both menus
            // is disabled.
            if (isTimelinePlaylist)
            {
                contextMenuPlaylist_Placeholder.Enabled = false;
                contextMenuPlaylist_Placeholder_Insertinto.Enabled = false;
                contextMenuPlaylist_Placeholder_Insertinto_After.Enabled = false;
                contextMenuPlaylist_Placeholder_Insertinto_Before.Enabled = false;
                contextMenuPlaylist_Placeholder_Replace.Enabled = false;

                contextMenuPlaylistUnselect_Placeholder.Enabled = false;
                contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail.Enabled = false;
            }
            else
            {
                // The parent placeholder menus stay enabled even when editing is off, so their
                // sub-items appear but disabled.
                contextMenuPlaylist_Placeholder.Enabled = true;
                contextMenuPlaylist_Placeholder_Insertinto.Enabled = isEditable;
                contextMenuPlaylist_Placeholder_Insertinto_After.Enabled = isEditable;
                contextMenuPlaylist_Placeholder_Insertinto_Before.Enabled = isEditable;
                contextMenuPlaylistUnselect_Placeholder.Enabled = true;
                contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail.Enabled = isEditable;

                bool isSelectedPlaceholder = false;
                List<int> eventIds = GetSelectedEventIDList();
                // Replace is offered only when exactly one event is selected and it is a
                // placeholder event. Two selected placeholders, for example, leave Replace
                // disabled.
                if (eventIds != null && eventIds.Count() == 1)
                {
                    Event targetEvent = AfxGetApp.Database.GetEvent(GetSelectedEventID());
                    if (targetEvent != null && targetEvent.EventType == Event.Type.PlaceHolderEvent)
                    {
                        isSelectedPlaceholder = true;
                    }
                }
                contextMenuPlaylist_Placeholder_Replace.Enabled = isSelectedPlaceholder && isEditable;
            }
        }

        /// <summary>
        /// Rebuilds the Replace submenu on every drop-down, so entries always reflect the bin's
        /// current selection and contents. If Replace is disabled, the submenu is left empty.
        /// </summary>
        private void OnContextMenuPlaylist_Placeholder_Replace_DropDownOpening(object sender, EventArgs e)
        {
            contextMenuPlaylist_Placeholder_Replace.DropDownItems.Clear();
            if (!contextMenuPlaylist_Placeholder_Replace.Enabled)
            {
                return;
            }

            // Candidates come from the bin: its currently selected material first, then the
            // materials of the current bin.
            Material selectedMaterial = AfxGetApp.Database.GetMaterial(AfxGetApp.BinContents.SelectedMaterialID, false);
            List<Material> materialList = AfxGetApp.Database.GetMaterialList(AfxGetApp.BinContents.CurrentBinID, false);
            if (selectedMaterial != null)
            {
                contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin.Image = (Image)selectedMaterial.Thumbnail();
                contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin.Tag = selectedMaterial;
                // Removing the handler before adding it keeps exactly one subscription on this
                // reused item, however often the submenu opens.
                contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin.Click -= OnContextMenuPlaceholder_Replace_Item_Click;
                contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin.Click += OnContextMenuPlaceholder_Replace_Item_Click;
                contextMenuPlaylist_Placeholder_Replace.DropDownItems.Add(contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin);
                // The separator is added only when a selected-item entry precedes a non-empty bin
                // list.
                if (materialList != null && materialList.Count >= 1)
                {
                    contextMenuPlaylist_Placeholder_Replace.DropDownItems.Add(contextMenuPlaylist_Placeholder_Replace_PuncBar);
                }
            }

            foreach (Material material in materialList)
            {
                // Only clip materials become entries. Each is a fresh item whose Tag carries the
                // Material read by the click handler.
                if (material.IsClip())
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(material.MaterialName);
                    menuItem.Image = (Image)material.Thumbnail();
                    menuItem.Tag = material;
                    menuItem.Click += OnContextMenuPlaceholder_Replace_Item_Click;
                    contextMenuPlaylist_Placeholder_Replace.DropDownItems.Add(menuItem);
                }
            }
        }
        #endregion

        #region Menu event
        private void contextMenuPlaylist_Copy_Click(object sender, EventArgs e)
        {
            // Each menu handler logs its own method name, obtained through reflection, to the
            // operation log before delegating.
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            CopyToBufferEvent();
        }

        private void contextMenuPlaylist_Paste_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            PasteFromBufferEvent();
        }

        private void contextMenuPlaylist_Delete_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            DeleteEvent();
        }

        private void contextMenuPlaylist_Rename_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            ShowRenameDialog();
        }

        /// <summary>
        /// Undoes the last change on the loaded playlist.
        /// </summary>
        private void contextMenuPlaylist_Undo_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");

            // Undo does nothing unless the playlist is editable and a playlist is actually loaded.
            if (!IsEditableEvent())
                return;

            Playlist playlist = AfxGetApp.Database.GetPlaylist(m_loadedMaterialID);
            if (playlist == null)
                return;

            // The wait cursor is scoped to the undo call by the using block.
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                playlist.Undo();
            }
        }

        /// <summary>
        /// Redo mirrors Undo: the same editability and loaded-playlist guards, with the wait cursor
        /// held only around the call.
        /// </summary>
        private void contextMenuPlaylist_Redo_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");

            if (!IsEditableEvent())
                return;

            Playlist playlist = AfxGetApp.Database.GetPlaylist(m_loadedMaterialID);
            if (playlist == null)
                return;

            using (new ScopedCursor(Cursors.WaitCursor))
            {
                playlist.Redo();
            }
        }

        /// <summary>
        /// Opens the start-timecode move dialog for the selected event, passing the player timecode
        /// and the event's playlist helper. With no matching event, nothing opens.
        /// </summary>
        private void contextMenuPlaylist_TimelineStartTC_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            Event sel = AfxGetApp.Database.GetEvent(GetSelectedEventID());

            if (sel != null)
            {
                var f = new PropertyEventStartTCMoveEventForm(m_playerTc, sel.PlaylistHelper, sel);
                f.ShowDialog();
            }
        }

        #region End Effect Menu
        private void contextMenuPlaylist_EndEffect_Fadeout_None_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            // Fade-out clicks pass the chosen colour to UpdateEventFadeOut. None stands for no
            // fade.
            UpdateEventFadeOut(EventFadeColor.None);
        }

        private void contextMenuPlaylist_EndEffect_Fadeout_ToBlack_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventFadeOut(EventFadeColor.Black);
        }

        private void contextMenuPlaylist_EndEffect_Fadeout_ToWhite_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventFadeOut(EventFadeColor.White);
        }

        #endregion

        #region Start Effect Menu
        private void contextMenuPlaylist_StartEffect_Fadein_None_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            // Fade-in clicks pass the chosen colour to UpdateEventFadeIn.
            UpdateEventFadeIn(EventFadeColor.None);
        }

        private void contextMenuPlaylist_StartEffect_Fadein_FromBlack_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventFadeIn(EventFadeColor.Black);
        }

        private void contextMenuPlaylist_StartEffect_Fadein_FromWhite_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventFadeIn(EventFadeColor.White);
        }
        #endregion

        #region End Action Menu
        private void contextMenuPlaylist_EndEffect_Action_None_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            // End-action clicks pass the matching EventEffect to UpdateEventEndAction. These
            // values are the same ones the opening handler maps back to check marks.
            UpdateEventEndAction(EventEffect.None);
        }

        private void contextMenuPlaylist_EndEffect_Action_PauseBlack_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventEndAction(EventEffect.ShowBlack);
        }

        private void contextMenuPlaylist_EndEffect_Action_PauseWhite_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventEndAction(EventEffect.ShowWhite);
        }

        private void contextMenuPlaylist_EndEffect_Action_PauseLastFrame_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventEndAction(EventEffect.FreezeOnLastFrame);
        }

        private void contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventEndAction(EventEffect.FreezeOnNextEventFirstFrame);
        }

        private void contextMenuPlaylist_EndEffect_Action_PauseEtoE_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventEndAction(EventEffect.ShowEtoE);
        }

        private void contextMenuPlaylist_EndEffect_Action_Loop_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            UpdateEventEndAction(EventEffect.Loop);
        }
        #endregion

        private void contextMenuPlaylist_Properties_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            ShowPropertyDialog();
        }

        /// <summary>
        /// View clicks only save the mode to config and do not set listViewPlaylist.View here.
        /// </summary>
        private void contextMenuPlaylist_View_Icons_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            SaveConfigPlaylistListViewMode(ViewMode.Icon);
        }

        private void contextMenuPlaylist_View_Tiles_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            SaveConfigPlaylistListViewMode(ViewMode.Tile);
        }

        private void contextMenuPlaylist_View_ContentsList_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            SaveConfigPlaylistListViewMode(ViewMode.List);
        }

        private void contextMenuPlaylist_View_Details_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            SaveConfigPlaylistListViewMode(ViewMode.Details);
        }

        private void contextMenuPlaylist_View_ThumbnailSize_Large_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            // Thumbnail clicks likewise save only the config size type.
            SaveConfigPlaylistThumbnailType(AfxGetApp.Config.ThumbSizeType.Large);
        }

        private void contextMenuPlaylist_View_ThumbnailSize_Middle_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            SaveConfigPlaylistThumbnailType(AfxGetApp.Config.ThumbSizeType.Middle);
        }

        private void contextMenuPlaylist_View_ThumbnailSize_Small_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            SaveConfigPlaylistThumbnailType(AfxGetApp.Config.ThumbSizeType.Small);
        }

        private void contextMenuPlaylist_View_Customize_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            // The customize dialog is modal and disposed when it closes.
            using (PlaylistViewSettingForm dialog = new PlaylistViewSettingForm())
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// int.MaxValue is clamped by InsertPlaceholder to the item count, so the placeholder lands
        /// after the last item.
        /// </summary>
        private void contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            InsertPlaceholder(int.MaxValue);
        }

        /// <summary>
        /// Inserts before the first selected item by passing that item's index unchanged.
        /// </summary>
        private void contextMenuPlaylist_Placeholder_Insertinto_Before_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            int index = listViewPlaylist.SelectedItems[0].Index;
            InsertPlaceholder(index);
        }

        /// <summary>
        /// Inserts after the first selected item by passing its index plus one.
        /// </summary>
        private void contextMenuPlaylist_Placeholder_Insertinto_After_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            int index = listViewPlaylist.SelectedItems[0].Index + 1;
            InsertPlaceholder(index);
        }

        /// <summary>
        /// Replaces the selected placeholder with the Material stored in the clicked item's Tag,
        /// using the configured replace mode for material longer than the target. Senders of
        /// another type, or items without a Material tag, are ignored.
        /// </summary>
        private void OnContextMenuPlaceholder_Replace_Item_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"WorkstationPlayerEditablePlaylistForm::{MethodInfo.GetCurrentMethod().Name}()");
            ToolStripDropDownItem menuItem = sender as ToolStripDropDownItem;
            if (menuItem == null)
            {
                return;
            }

            Material targetMaterial = menuItem.Tag as Material;
            if (targetMaterial == null)
            {
                return;
            }

            this.ReplacePlaceholder(AfxGetApp.Config.Placeholder.GetReplaceModeInLongerThanTarget(), targetMaterial);
        }

        #endregion

        #region Private method
        /// <summary>
        /// Inserts a placeholder through the player and, when that succeeds, may open its property
        /// dialog. The index is clamped to 0..itemCount and then increased by one before use.
        /// Example: with 5 items, int.MaxValue becomes 5 and then 6. An empty list always gives 1,
        /// and -2 with 3 items gives 4.
        /// </summary>
        private void InsertPlaceholder(int insertIndex)
        {
            int itemCount = listViewPlaylist.Items.Count;
            if (itemCount == 0)
            {
                insertIndex = 0;
            }
            else if (insertIndex < 0 || insertIndex > itemCount)
            {
                insertIndex = itemCount;
            }
            insertIndex++;

            // Without a playout device nothing is inserted and the builder is never suspended.
            Playout playout = m_parentPlayerMainForm.PlayoutDev;
            if (playout == null)
            {
                return;
            }

            // The builder is suspended for the insert and resumed in finally, so it is resumed
            // even if the insert throws. Any exception is swallowed and leaves state false.
            PlaylistBuilder.Instance.Suspend();

            bool state = false;
            int playlistId = -1;
            try
            {
                if (AfxGetApp.Player.InsertToPlaylistExAsPlaceholder(playout, insertIndex, out playlistId) == true)
                {
                    state = true;
                }
            }
            catch
            {
            }
            finally
            {
                PlaylistBuilder.Instance.Resume();
            }

            if (state)
            {
                // A negative loaded ID means no playlist was loaded yet, so the form loads the
                // playlist the player just created or used.
                if (m_loadedMaterialID < 0)
                {
                    UpdateAtLoaded(playlistId, false);
                }

                // Looks up the event at the same incremented position in the loaded list. The
                // property dialog opens only if that event is a placeholder and the placeholder
                // config asks for it on insert.
                Event eve = AfxGetApp.Database.GetEvent(AfxGetApp.Database.GetEventList(m_loadedMaterialID), insertIndex);
                if (eve != null && eve.EventType == Event.Type.PlaceHolderEvent)
                {
                    if (AfxGetApp.Config.Placeholder.IsShowEventPropertyOnInsert())
                    {
                        ShowPropertyDialog(eve.EventID);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the selected event and returns false when there is none or it has no event
        /// object. Otherwise the result comes from the overload that takes the target event.
        /// </summary>
        private bool ReplacePlaceholder(Event.ReplaceMethod type, Material replaceMaterial)
        {
            Event targetEvent = AfxGetApp.Database.GetEvent(this.GetSelectedEventID());
            if (targetEvent == null || targetEvent.EventObject == null)
            {
                return false;
            }

            return ReplacePlaceholder(type, targetEvent, replaceMaterial);
        }
        #endregion
    }
}

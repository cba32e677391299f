/*
 * Hosts the editable playlist panel of a player window: a name box, a property button and an image
 * list view whose items carry event IDs in their Tag, bound to the playlist whose ID is held in
 * m_loadedMaterialID. The constructor wires list, text box, menu, timer, keyboard, channel, config
 * and playout handlers, then builds the menus and view headers. OnLoad adds the database builder
 * subscriptions outside design mode and applies the view settings. Editing actions turn the
 * selection into event IDs, look the events up in AfxGetApp.Database, and wrap batch changes in
 * PlaylistBuilder Suspend and Resume. The playout-status and timecode-setting handlers pass their
 * work to the form's thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using Cytaria.UI.Graphics.Workstation.Lib;
using ObmeZo;
using Third.Common.Application;
using EventList = Cytaria.Contents.Database.EventList;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable
{
    /// <summary>
    /// Playlist Editor
    /// </summary>
    public partial class WorkstationPlayerEditablePlaylistForm : CytariaForm
    {
        /// <summary>
        /// Player timecode kept by the form; it is declared here but is neither read nor set in the
        /// code shown.
        /// </summary>
        private UI.TimeCode m_playerTc;
        private readonly WorkstationPlayerMainForm m_parentPlayerMainForm;
        /// <summary>
        /// The three thumbnail sizes are all 16:9: 144x81 is 16*9 by 9*9, 112x63 is 16*7 by 9*7,
        /// and 80x45 is 16*5 by 9*5.
        /// </summary>
        private readonly Size THUMBNAIL_SIZE_LARGE = new Size(144, 81);
        private readonly Size THUMBNAIL_SIZE_MIDDLE = new Size(112, 63);
        private readonly Size THUMBNAIL_SIZE_SMALL = new Size(80, 45);

        // the color of the current event
        private Color m_colorBackCurrentItem = COLOR_ITEM_BACK_CURRENT; 
        // the color of the next event
        private Color m_colorBackNextItem = COLOR_ITEM_BACK_NEXT;

        /// <summary>
        /// List items marked as the current and the next event; the two back colours above belong
        /// to them.
        /// </summary>
        private CynodorImageListView.CynodorImageListViewItem m_currentItem;
        private CynodorImageListView.CynodorImageListViewItem m_nextItem;

        /// <summary>
        /// Last editable state, which the playout-status handler passes back into
        /// UpdateEditableControlState whenever the current event changes.
        /// </summary>
        private bool lastCtrlState;
        private bool m_listviewUpdating;

        /// <summary>
        /// ID of the playlist being edited; -1 means none is loaded, and the playout-status handler
        /// acts only while it is above zero.
        /// </summary>
        private int m_loadedMaterialID = -1;

        /// <summary>
        /// Event IDs put in the buffer by CopyToBufferEvent, which clears it first, so a copy with
        /// no selection leaves the buffer empty.
        /// </summary>
        private readonly List<int> m_copiedEventIDList = new List<int>();

        /// <summary>
        /// Tick is wired in the constructor and the timer is stopped there, so it runs only after
        /// other code starts it.
        /// </summary>
        private readonly Timer m_timerDoubleClick = new Timer();
        private bool m_lastSigleClick_CalledFromTimer;
        private object m_lastSingleClick_ListViewSender;
        private CynodorImageListView.ItemClickEventArgs m_lastSingleClick_ListViewItemClickEventArgs;
        private CynodorImageListView.ItemClickEventArgs m_lastDoubleClick_ListViewItemClickEventArgs;

        /// <summary>
        /// Falls back to default(ChannelType) when the parent or its playout device is null, so
        /// callers get a value instead of an exception.
        /// </summary>
        private ChannelType Channel => this.m_parentPlayerMainForm?.PlayoutDev?.Channel ?? default(ChannelType);

        /// <summary>
        /// OnLoad sets Enable to false on this target before it applies the view settings.
        /// </summary>
        private readonly PlaylistChangedEventTarget m_changedEventTarget = new PlaylistChangedEventTarget();

        // The handlers this form puts on the playouts and on the channel's timecode display
        // setting, kept so that Dispose can take them off again.
        private readonly UI.StatusChangedEventHandler m_playoutStatusChanged;
        private Cytaria.Config.Item m_timecodeDisplayItem;
        private EventHandler m_timecodeDisplayChanged;

        #region Controls

        private IContainer components;
        private CynodorTextBoxWrapCtrl textWrapPlaylist;
        private CynodorLabelCtrl labelPlaylistName;
        private CynodorImageButtonCtrl btnProperty;
        private ContextMenuStrip contextMenuPlaylistItem;
        private ToolStripMenuItem contextMenuPlaylist_Copy;
        private ToolStripMenuItem contextMenuPlaylist_Paste;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem contextMenuPlaylist_Delete;
        private ToolStripMenuItem contextMenuPlaylist_Rename;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem contextMenuPlaylist_StartEffect;
        private ToolStripMenuItem contextMenuPlaylist_StartEffect_Fadein;
        private ToolStripMenuItem contextMenuPlaylist_StartEffect_Fadein_None;
        private ToolStripMenuItem contextMenuPlaylist_StartEffect_Fadein_FromBlack;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Fadeout;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Fadeout_None;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Fadeout_ToBlack;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Action;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Action_None;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Action_PauseBlack;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Action_Loop;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem contextMenuPlaylist_Properties;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem contextMenuPlaylist_Undo;
        private ToolStripMenuItem contextMenuPlaylist_Redo;
        private ToolStripMenuItem contextMenuPlaylist_StartEffect_Fadein_FromWhite;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Fadeout_ToWhite;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Action_PauseWhite;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Action_PauseLastFrame;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Action_PauseNextEventFrame;
        private ToolStripMenuItem contextMenuPlaylist_EndEffect_Action_PauseEtoE;
        private ContextMenuStrip contextMenuPlaylistItemUnSelect;
        private ToolStripMenuItem contextMenuPlaylistUnselect_Paste;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem contextMenuPlaylistUnselect_Undo;
        private ToolStripMenuItem contextMenuPlaylistUnselect_Redo;
        private CynodorImageListView listViewPlaylist;
        private ToolStripMenuItem contextMenuPlaylist_View;
        private ToolStripMenuItem contextMenuPlaylist_View_Icons;
        private ToolStripMenuItem contextMenuPlaylist_View_Tiles;
        private ToolStripMenuItem contextMenuPlaylist_View_ContentsList;
        private ToolStripMenuItem contextMenuPlaylist_View_Details;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem contextMenuPlaylist_View_ThumbnailSize;
        private ToolStripMenuItem contextMenuPlaylist_View_ThumbnailSize_Large;
        private ToolStripMenuItem contextMenuPlaylist_View_ThumbnailSize_Middle;
        private ToolStripMenuItem contextMenuPlaylist_View_ThumbnailSize_Small;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View_Icons;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View_Tiles;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View_ContentsList;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View_Details;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View_ThumbnailSize;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View_ThumbnailSize_Large;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View_ThumbnailSize_Middle;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View_ThumbnailSize_Small;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem contextMenuPlaylist_View_Customize;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem contextMenuPlaylistUnselect_View_Customize;
        private CynodorImageButtonCtrl btnViewChange;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem contextMenuPlaylistUnselect_Placeholder;
        private ToolStripMenuItem contextMenuPlaylistUnselect_Placeholder_InsertAtTheTail;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem contextMenuPlaylist_Placeholder;
        private ToolStripMenuItem contextMenuPlaylist_Placeholder_Insertinto;
        private ToolStripMenuItem contextMenuPlaylist_Placeholder_Insertinto_Before;
        private ToolStripMenuItem contextMenuPlaylist_Placeholder_Insertinto_After;
        private ToolStripMenuItem contextMenuPlaylist_Placeholder_Replace;
        private ToolStripMenuItem contextMenuPlaylist_Placeholder_Replace_SelectedItemInTheBin;
        private ToolStripSeparator contextMenuPlaylist_Placeholder_Replace_PuncBar;
        private ToolStripMenuItem contextMenuPlaylist_TimelineStartTC;
        private ToolStripSeparator MenuItem_SplitLine_forStartTC;

        #endregion Controls

        #region Constructor/Destructor

        /// <summary>
        ///  Constructor
        /// </summary>
        public WorkstationPlayerEditablePlaylistForm(WorkstationPlayerMainForm parent)
        {
            // Builds the designer controls first, because every line below uses them.
            this.InitializeComponent();

            // The null check comes before any handler is attached, so a null parent leaves no
            // subscription behind; the exception carries no parameter name.
            this.m_parentPlayerMainForm = parent ?? throw new ArgumentNullException();

            this.btnProperty.ButtonImages = Resource.Common.Resources.AlloyPlayer_ClipProperty;
            this.btnViewChange.ButtonImages = Resource.Workstation.Resources.AlloyViewChange;
            this.labelPlaylistName.Text = Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_LabelPlaylistName;

            // Renaming the playlist is left to the Validated handler, which runs once per edit
            // rather than on each key.
            this.textWrapPlaylist.TextBox.Validated += this.OnTextWrapPlaylistTextBox_Leave;
            // Checks each typed character before it reaches the box: the name it would produce is
            // tested with CanRename, and a FailInvalidName result shows a warning and drops the
            // key.
            this.textWrapPlaylist.TextBox.KeyPress += (s, e) =>
            {
                var playlist = AfxGetApp.Database.GetPlaylist(this.m_loadedMaterialID);
                // With no loaded playlist there is nothing to check against, so every key passes.
                if (playlist == null)
                {
                    return;
                }

                // Control characters such as Backspace are not checked, so a name can always be
                // shortened.
                if (!Char.IsControl(e.KeyChar))
                {
                    // The character is appended to the end of the current text, whatever the caret
                    // position, to form the name that is tested.
                    var newName = this.textWrapPlaylist.TextBox.Text + e.KeyChar.ToString();

                    if (playlist.CanRename(newName) == Cytaria.Contents.Database.CmResult.FailInvalidName)
                    {
                        var dialog = new ObmeZo.CynodorMessageDialogWindow();

                        dialog.Show(Resource.Workstation.Resources.Str_Message_InvalidName, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // Handled = true keeps the rejected character out of the text box.
                        e.Handled = true;
                    }
                }
            };

            this.listViewPlaylist.ItemClick += this.listViewPlaylist_ItemClick;
            this.listViewPlaylist.ItemDoubleClick += this.listViewPlaylist_ItemDoubleClick;
            this.listViewPlaylist.KeyDown += this.listViewPlaylist_KeyDown;
            this.listViewPlaylist.DragDrop += this.OnListViewPlaylist_DragDrop;

            // Called before drag and drop from outside the listview
            this.listViewPlaylist.DragDropChanging += this.listViewPlaylist_DragDropChanging;
            // When drag-and-drop from outside the listview, called after the drop
            this.listViewPlaylist.DragDropComplete += this.OnListViewPlaylist_DragDropCompleted;


            #region EventHandler Regist

            AfxGetApp.KeyAndMouse.onKeyboardSettingChanged += this.OnKeyAndMouseKeyboardSettingChanged;
            AfxGetApp.Channel.onCurrentChannelChanged += this.OnCurrentChannelChanged;

            this.contextMenuPlaylist_Placeholder_Replace.DropDownOpening += this.OnContextMenuPlaylist_Placeholder_Replace_DropDownOpening;

            AfxGetApp.Config.Instance.ValueChanged += this.OnConfigValueChanged;

            this.m_timerDoubleClick.Tick += this.OnDoubleClickTimer_Tick;
            // Stopped explicitly so the double-click timer never ticks before a click starts it.
            this.m_timerDoubleClick.Stop();

            // Reacts only to CurrentEvent updates while a playlist is loaded, and reapplies the
            // last editable state on the form's thread through BeginInvoke.
            this.m_playoutStatusChanged = (s, e) =>
            {
                if (this.m_loadedMaterialID > 0 && e.Updated == UI.UpdatedStatus.CurrentEvent)
                {
                    this.BeginInvoke(
                        new System.Action(() =>
                        {
                            this.UpdateEditableControlState(this.lastCtrlState);
                        }));
                }
            };
            // Attaches the same stored delegate to each playout, so it can be detached with the
            // same reference later.
            UI.Manager.Instance.EvalPlayouts(p => p.StatusChanged += this.m_playoutStatusChanged);

            #endregion EventHandler Regist


            this.AutoScroll = true;

            this.InitPlaylistContextMenu();
            this.InitPlaylistViewHeader();

            // Right-clicking the list opens the no-selection menu (paste, undo, redo, view,
            // placeholder) until another menu is set.
            this.listViewPlaylist.ContextMenuStrip = this.contextMenuPlaylistItemUnSelect;

            this.UpdateEditableControlState(true);

            {
                // Reads the channel's timecode display mode through dynamic access; if the member
                // is missing or of another type, the exception is caught and no handler is
                // attached.
                try
                {
                    object channelConfig = this.Channel.GetConfigAccessor();
                    if (channelConfig != null &&
                        ((dynamic)channelConfig).TimecodeDisplay.Mode.Item as Cytaria.Config.Item is Cytaria.Config.Item config)
                    {
                        this.m_timecodeDisplayItem = config;
                        // A change to the timecode display setting redraws the playlist view on
                        // the form's thread.
                        this.m_timecodeDisplayChanged = (s, e) =>
                        {
                            this.BeginInvoke(new System.Action(() =>
                            {
                                this.UpdateTimecodeDisplayMode();
                            }));
                        };
                        config.ValueChanged += this.m_timecodeDisplayChanged;
                    }
                }
                catch (Exception)
                {
                    // do nothing.
                }
            }

            // Applies the current display mode once; with m_loadedMaterialID still -1 the view is
            // refreshed only if a playlist resolves for that ID.
            this.UpdateTimecodeDisplayMode();
        }

        private void UpdateTimecodeDisplayMode()
        {
            // Redraws the view from the playlist record, so nothing happens while no playlist
            // resolves for m_loadedMaterialID.
            var playlist = AfxGetApp.Database.GetPlaylist(this.m_loadedMaterialID); // Get the editing playlist
            if (playlist != null)
            {
                this.UpdateDataView(playlist);
            }
        }

        /// <summary>
        /// On Form Closed
        /// </summary>
        private void WorkstationPlayerEditablePlaylistForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the config subscription is removed here. An embedded form is never closed, so
            // Dispose takes off every handler attached in the constructor and in OnLoad.
            AfxGetApp.Config.Instance.ValueChanged -= this.OnConfigValueChanged;
        }

        #endregion Constructor/Destructor

        #region Protected Members

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The builder singletons are subscribed only at run time, so opening the form in the
            // designer attaches nothing.
            if (!this.DesignMode)
            {
                Cytaria.Contents.Database.PlaylistBuilder.Instance.Changed += this.OnPlaylistBuilder_Changed;
                Cytaria.Contents.Database.EventBuilder.Instance.ThumbnailCreated += this.OnEventBuilder_ThumbnailCreated;
                Cytaria.Contents.Database.EventBuilder.Instance.ThumbnailUpdated += this.OnEventBuilder_ThumbnailUpdated;

                Cytaria.Contents.Database.ClipBuilder.Instance.Created += this.OnClipBuilder_Created;
            }

            // The settings-driven updates below run after the subscriptions: back colours,
            // shortcuts, progress display, view mode and thumbnail size.
            this.m_changedEventTarget.Enable = false;
            this.UpdateEventItemBackColor();
            this.UpdateKeyboardShortcutOnOff();
            this.UpdateProgressRateOnOff();
            this.UpdatePlaylistViewMode();
            this.UpdateEventItemThumbnailSize();
        }

        #endregion Protected Members

        #region Public Properties

        /// <summary>
        /// Write-only: true hides the playlist name box, its label and the property button, leaving
        /// only the list.
        /// </summary>
        public bool ShowPlaylistOnly
        {
            set
            {
                // One assignment chain sets all three controls to !value.
                this.textWrapPlaylist.Visible = this.btnProperty.Visible = this.labelPlaylistName.Visible = !value;
            }
        }

        #endregion Public Properties

        #region Private Helper(s)

        /// <summary>
        /// Return ID of the event selected in the playlist.
        /// </summary>
        private int GetSelectedEventID()
        {
            // Returns -1 when nothing is selected or the first selected item has no Tag; with
            // several items selected, only the first one counts.
            if (this.listViewPlaylist.SelectedItems.Count <= 0)
            {
                return -1;
            }

            var item = this.listViewPlaylist.SelectedItems[0];
            if (item == null || item.Tag == null)
            {
                return -1;
            }

            // Tag must hold a boxed int; any other type makes this cast throw.
            return (int)item.Tag;
        }

        /// <summary>
        /// Returns the Tag IDs of every selected item, skipping null or untagged items; the result
        /// is an empty list, never null, when nothing is selected.
        /// </summary>
        private List<int> GetSelectedEventIDList()
        {
            if (this.listViewPlaylist.SelectedItems.Count > 0)
            {
                return this.listViewPlaylist.SelectedItems
                    .Where(p => p != null && p.Tag != null)
                    .Select(p => (int)p.Tag)
                    .ToList()
                    ;
            }
            return new List<int>();
        }

        /// <summary>
        /// Delete selected event (EventN / TimelineEvent / GapEvent) in the playlist
        /// </summary>
        private void DeleteEvent()
        {
            // Do not delete if event type is not Movie
            if (!this.IsEditableEvent())
            {
                // Events that IsEditableEvent rejects are left alone, with no message.
                return;
            }

            // m_loadedMaterialID doubles as the event-list ID, and the whole delete is skipped
            // when no list resolves for it.
            EventList eventList = AfxGetApp.Database.GetEventList(this.m_loadedMaterialID);
            if (eventList == null)
            {
                return;
            }

            var selectedItems = this.listViewPlaylist.SelectedItems;
            if (selectedItems.Count <= 0)
            {
                return;
            }

            // The first event decides whether the list is a timeline: there, a single gap event in
            // the selection aborts the whole delete without a message.
            if (eventList[0].IsTimelineEvent)
            {
                foreach (var item in selectedItems)
                {
                    if (item != null && item.Tag != null)
                    {
                        var eventObj = AfxGetApp.Database.GetEvent((int)item.Tag);
                        if (eventObj != null && eventObj.IsGapEvent)
                        {
                            // in timeline, gap element cannnot be deleted.
                            return;
                        }
                    }
                }
            }
            else
            {
                // Last Event Delete OK
                if (eventList.Count == 1  // Event Delete 1?
                    || selectedItems.Count == eventList.Count)  // Event Delete All?
                {
                    var message_lastng = Resource.Workstation.Resources.Str_PlayerPlaylist_EventDelete_LastNG_Message;
                    var caption_lastng = Resource.Workstation.Resources.Str_PlayerPlaylist_EventDelete_LastNG_Caption;
                    var dialog = new ObmeZo.CynodorMessageDialogWindow();

                    dialog.Show(message_lastng, caption_lastng, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Event Delete OK
            string message = "";
            {
                // Confirm message before event delete
                string caption = "";
                // Several items give a confirmation that shows their count; a single item shows
                // its event name, which stays empty if its event cannot be found.
                if (selectedItems.Count > 1)
                {
                    message = Resource.Workstation.Resources.Str_PlayerPlaylist_EventDelete_Message_Multi;
                    message = string.Format(message, selectedItems.Count);
                    caption = Resource.Workstation.Resources.Str_PlayerPlaylist_EventDelete_Caption_Multi;
                }
                else
                {
                    var eventName1 = "";
                    var eventID1 = -1;
                    if (selectedItems[0].Tag != null)
                        eventID1 = (int)selectedItems[0].Tag;

                    var event1 = AfxGetApp.Database.GetEvent(eventID1);
                    if (event1 != null)
                        eventName1 = event1.EventName;

                    message = Resource.Workstation.Resources.Str_PlayerPlaylist_EventDelete_Message;
                    message = string.Format(message, eventName1);
                    caption = Resource.Workstation.Resources.Str_PlayerPlaylist_EventDelete_Caption;
                }

                var dialog = new ObmeZo.CynodorMessageDialogWindow();
                // Button2 is the default button, so pressing Enter on the question cancels the
                // delete.
                var result = dialog.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.No)
                    return;

                AfxGetApp.Util.PeekPaintMessage();

                using (new ScopedCursor(Cursors.WaitCursor))
                {
                    // Only the first selected item that resolves to an event is checked against
                    // playback: a false result from IsCancelPlayPlayByEventUpdate breaks out and
                    // deletion goes on, and a true result abandons the delete before anything is
                    // removed.
                    foreach (var item in selectedItems)
                    {
                        if (item != null && item.Tag != null)
                        {
                            var ev = AfxGetApp.Database.GetEvent((int)item.Tag);
                            if (ev != null)
                            {
                                if (!AfxGetApp.Channel.IsCancelPlayPlayByEventUpdate(this.m_parentPlayerMainForm.PlayoutDev, ev.EventIndex, new List<int>() { ev.EventIndex }, true))
                                {
                                    break;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }

                    // Builder notifications are suspended for the batch; the finally block resumes
                    // them even if a removal throws.
                    Cytaria.Contents.Database.PlaylistBuilder.Instance.Suspend();

                    bool isSuccess = true;
                    try
                    {
                        // Walks the selection from its end, so removing one event does not shift
                        // the 1-based numbers of the earlier items still waiting; e.g. items at
                        // indexes 1 and 3 remove event 4 before event 2.
                        for (int j = selectedItems.Count - 1; j >= 0; j--)
                        {
                            var item = selectedItems[j];

                            if (item != null)
                            {
                                // Event numbers are 1-based: the list item at index 2 is event 3.
                                var eventNumber = item.Index + 1;
                                var playoutDev = this.m_parentPlayerMainForm;
                                if (playoutDev != null)
                                {
                                    var dataManager = playoutDev.DataManager;
                                    if (dataManager is PlaylistDataManager)
                                    {
                                        var currentEvent = ((PlaylistDataManager)dataManager).GetCurrentEvent();

                                        // Deleting the event that is current on the player first
                                        // turns the parent's playlist trim mode off.
                                        if (currentEvent != null && eventNumber == currentEvent.EventIndex) // if event to delete is current
                                        {
                                            this.m_parentPlayerMainForm.UpdatePlaylistTrimModeOff();
                                        }
                                    }
                                }

                                var eventID = AfxGetApp.Database.GetEventID(AfxGetApp.Database.GetEvent(eventList, eventNumber));

                                // isSuccess is overwritten on each pass, so the failure message
                                // below depends on the last removal.
                                isSuccess = eventList.Remove(eventNumber);
                            }
                        }
                    }
                    finally
                    {
                        Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                    }

                    if (!isSuccess)
                    {
                        var dialog2 = new ObmeZo.CynodorMessageDialogWindow();
                        dialog2.Show(Resource.Workstation.Resources.Str_PlayerPlaylistEventDeleteFailed
                            , Resource.Workstation.Resources.Str_Common_ConfirmCaptionTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Display the event rename input dialog.
        /// </summary>
        private void ShowRenameDialog()
        {
            // The dialog is filled from the first selected event, and the entered name is then
            // applied to every selected event.
            if (!this.IsEditableEvent())
            {
                return;
            }

            var ev = AfxGetApp.Database.GetEvent(this.GetSelectedEventID());
            if (ev == null || ev.EventObject == null)
            {
                return;
            }

            using (var dialog = new Forms.Tool.Common.CommonInputForm())
            {
                dialog.Text = Resource.Workstation.Resources.Str_Common_Contents_Rename_Caption;
                dialog.LabelInputInfo = Resource.Workstation.Resources.Str_Common_Contents_Rename_InfoLabel;
                dialog.AllowInputTextEmpty = false;
                dialog.InputText = ev.EventName;
                dialog.InputTextEmptyMessage = Resource.Workstation.Resources.Str_Event_RenameTypeError_Message;
                dialog.InputTextEmptyCaption = Resource.Workstation.Resources.Str_Event_RenameTypeError_Message;
                // Cancelling the validation keeps the dialog open when the name contains an
                // inhibited character.
                dialog.Validating += (s, e) =>
                    {
                        if (Cytaria.Contents.Naming.CheckContainInhibitChar(dialog.InputText))
                        {
                            var msg_caption = Resource.Workstation.Resources.Str_Bin_RenameTypeError_Caption;
                            var msg_reason = Resource.Workstation.Resources.Str_Message_InvalidName;
                            var dialog2 = new ObmeZo.CynodorMessageDialogWindow();

                            dialog2.Show(msg_reason, msg_caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                        }
                    };

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                using (new ScopedCursor(Cursors.WaitCursor))
                {
                    AfxGetApp.Util.PeekPaintMessage();

                    var eventIDList = this.GetSelectedEventIDList();
                    if (eventIDList == null)
                    {
                        return;
                    }

                    try
                    {
                        // The renames run as one suspended batch, and Resume sits in finally so
                        // that an exception during a rename cannot leave the builder suspended.
                        Cytaria.Contents.Database.PlaylistBuilder.Instance.Suspend();
                        var eventName = dialog.InputText;
                        var baseEventName = eventName;
                        var numbering = 1;
                        // With several events, a trailing "(n)" in the name sets the base and the
                        // first number: "Clip(3)" for three events gives Clip(3), Clip(4) and
                        // Clip(5), and "Clip" gives Clip(1), Clip(2) and Clip(3).
                        if (eventIDList.Count > 1)
                        {
                            var reg = new Regex(@"(.+)\(([0-9]+)\)$");
                            var match = reg.Match(eventName);
                            if (match.Success && match.Groups.Count == 3)
                            {
                                baseEventName = match.Groups[1].Value;
                                // If the digits overflow Int32, TryParse fails and numbering
                                // becomes 0, so "Clip(99999999999)" starts at Clip(0).
                                Int32.TryParse(match.Groups[2].Value, out numbering);
                            }
                        }
                        foreach (var id in eventIDList)
                        {

                            var target_ev = AfxGetApp.Database.GetEvent(id);
                            if (target_ev != null)
                            {
                                if (eventIDList.Count > 1)
                                {
                                    eventName = baseEventName + "(" + numbering.ToString() + ")";
                                }
                                target_ev.Rename(eventName);
                                // The number only moves on for events that were found, so missing
                                // IDs leave no gap in the sequence.
                                numbering++;
                            }
                        }
                    }
                    finally
                    {
                        Cytaria.Contents.Database.PlaylistBuilder.Instance.Resume();
                    }
                }
            }
        }

        /// <summary>
        /// Copy the selected event in the playlist to the buffer.
        /// </summary>
        private void CopyToBufferEvent()
        {
            // Do not operate unless the playlist is a normal playlist or event type is Movie
            if (!this.IsEditableEvent())
            {
                return;
            }

            // Clearing before the selection checks means that an empty selection empties the
            // buffer.
            this.m_copiedEventIDList.Clear();

            if (this.listViewPlaylist.SelectedItems.Count <= 0)
            {
                return;
            }

            // Confirm whether it can be pasted in the buffer
            var material = AfxGetApp.Database.GetPlaylist(this.m_loadedMaterialID);
            // The playlist type decides whether gap events are filtered out of the copy.
            var isTimelinePlaylist = material != null && material.PlaylistType == Cytaria.Contents.Database.PlaylistType.Timeline;

            foreach (var item in this.listViewPlaylist.SelectedItems)
            {
                if (item != null && item.Tag != null && item.Selected)
                {
                    var eventID = (int)item.Tag;
                    // In a timeline playlist, gap events and IDs that no longer resolve are left
                    // out of the buffer; in other playlists every tagged selected item is copied
                    // unchecked.
                    if (isTimelinePlaylist)
                    {
                        var ev = AfxGetApp.Database.GetEvent(eventID);
                        if (ev == null || ev.EventType == Cytaria.Contents.Database.Event.Type.GapEvent)
                        {
                            continue;
                        }
                    }
                    this.m_copiedEventIDList.Add((int)item.Tag);
                }
            }
        }
        #endregion Private Helper(s)
    }
}

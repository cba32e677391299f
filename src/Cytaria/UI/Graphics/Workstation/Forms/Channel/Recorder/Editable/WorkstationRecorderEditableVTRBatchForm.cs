/*
 * Keeps an editable list of VTR capture segments for one recorder channel and hands it to the
 * recorder for batch capture. Segments come from a list file picked in a file dialog, or from
 * in/out marks passed to InsertToBatchList. Each segment is a RecordControl held in the
 * ControlList of a RecordControlBatchCapture, and it is mirrored by exactly one row of
 * listViewBatch whose Tag refers back to it. Every edit (move, delete, sort, mode change) must
 * change both lists at the same indices and then renumber the rows and rebuild the clip names. The
 * parent recorder form drives which controls are enabled and sends progress updates, which relabel
 * and tint the current segment's row, while config events keep the clip base name and the high/low
 * rate timecode text up to date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using static Cytaria.UI.Record;
using ObmeZo;
using static ObmeZo.CynodorImageListView;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable
{
    /// <summary>
    /// The recorder main form drives this editor through the public interface methods below:
    /// enablement via SetCtrlsEnable and the UpdateAtRecStart, UpdateAtRecStop and UpdateAtEject
    /// calls, the hand-over of settings via UpdateRecordSettings, and progress display via
    /// UpdateViewStatusAndInfo.
    /// </summary>
    public class WorkstationRecorderEditableVTRBatchForm : CytariaForm, IRecordEditableVTRForm
    {
        /// <summary>
        /// Semi-transparent green for a current-item highlight. The current row is actually painted
        /// with a translucent red in UpdateViewBatchCurrentInfo.
        /// </summary>
        private static readonly Color COLOR_ITEM_BACK_CURRENT = Color.FromArgb(100, 0, 255, 0);

        /// <summary>
        /// The owning recorder window. The constructor rejects null, so later null checks on it are
        /// defensive only.
        /// </summary>
        private WorkstationRecorderMainForm m_parentRecorderMainForm;
        /// <summary>
        /// Holds the capture segments in the order they will be recorded. Its ControlList must stay
        /// index-aligned with listViewBatch.Items, because several methods look up
        /// ControlList[item.Index]. It is null until a file is opened or a first item is inserted,
        /// and it is reset to null by ClearBatchListViewData.
        /// </summary>
        private RecordControlBatchCapture m_batchCaptureManager;

        /// <summary>
        /// Column widths in pixels, applied once by InitBatchListViewHeader.
        /// </summary>
        private int LIST_BATCHLIST_ITEM_NO_WIDTH = 40;
        private int LIST_BATCHLIST_ITEM_REELNAME_WIDTH = 100;
        private int LIST_BATCHLIST_ITEM_IN_TIMECODE_WIDTH = 80;
        private int LIST_BATCHLIST_ITEM_OUT_TIMECODE_WIDTH = 80;
        private int LIST_BATCHLIST_ITEM_DUR_TIMECODE_WIDTH = 80;
        private int LIST_BATCHLIST_ITEM_STATUS_WIDTH = 80;
        /// <summary>
        /// Remembered across Open dialogs so the next one starts in the last folder used. It starts
        /// empty.
        /// </summary>
        private string m_lastOpenedBatchCaptureFoderPath = "";
        /// <summary>
        /// Prefix for generated clip names. When it is empty, clip names are just the three-digit
        /// row number.
        /// </summary>
        private string m_batchClipBaseName = "";

        /// <summary>
        /// Null-tolerant, so Channel falls back to ChannelType.None when the recorder is not yet
        /// available.
        /// </summary>
        private Cytaria.UI.Record Recorder { get { return m_parentRecorderMainForm?.RecorderDev; } }
        private ChannelType Channel { get { return Recorder?.Channel ?? ChannelType.None; } }

        /// <summary>
        /// The handler this form puts on the channel's timecode display setting, kept so that
        /// Dispose can take it off again.
        /// </summary>
        private Cytaria.Config.Item m_timecodeDisplayItem;
        private EventHandler m_timecodeDisplayChanged;

        /// <summary>
        /// Container for the components that the designer builds with this form, including the
        /// context menu. Dispose releases it after the event handlers are removed.
        /// </summary>
        private IContainer components;
        private CynodorImageButtonCtrl btnDelete;
        private CynodorLabelCtrl labelBatchCount;
        private CynodorLabelCtrl labelTotalDuration;
        private CynodorImageButtonCtrl btnOpen;
        private CynodorImageButtonCtrl btnMoveUp;
        private CynodorImageButtonCtrl btnMoveDown;

        private ContextMenuStrip contextMenuBatchCaptureItem;
        private ToolStripMenuItem contextMenuBatchCapture_ModeInOut;
        private ToolStripMenuItem contextMenuBatchCapture_ModeInDur;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem contextMenuBatchCapture_MoveUpItem;
        private ToolStripMenuItem contextMenuBatchCapture_MoveDownItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem contextMenuBatchCapture_SelectAllItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem contextMenuBatchCapture_DeleteItem;
        /// <summary>
        /// Rows are filled by UpdateBatchItem and their columns are set up by
        /// InitBatchListViewHeader. Because each Tag refers to its RecordControl, GetBatchItem can
        /// find a row wherever it has moved.
        /// </summary>
        private CynodorImageListView listViewBatch;

        /// <summary>
        /// The parent supplies the recorder device, and through it the channel, the lock mode and
        /// the current recorder status that the enablement logic reads.
        /// </summary>
        public WorkstationRecorderEditableVTRBatchForm(WorkstationRecorderMainForm parent) : base()
        {
            // Must run first, because every later step uses the controls it creates.
            InitializeComponent();

            // An ArgumentNullException here means the form cannot exist without a parent, and the
            // Recorder and Channel properties rely on that.
            this.m_parentRecorderMainForm = parent ?? throw new ArgumentNullException();

            // Button images are assigned here at run time, because the designer leaves
            // ButtonImages null on all four buttons.
            this.btnOpen.ButtonImages = Resource.Workstation.Resources.AlloyFileOpen;
            this.btnDelete.ButtonImages = Resource.Workstation.Resources.AlloyRecorder_BatchListDelete;
            this.btnMoveUp.ButtonImages = Resource.Workstation.Resources.AlloyArrowUpButton;
            this.btnMoveDown.ButtonImages = Resource.Workstation.Resources.AlloyArrowDownButton;
            this.AutoScroll = true;

            // The designer text only echoes each item's name, so each caption is replaced with its
            // localized resource string.
            this.contextMenuBatchCapture_ModeInOut.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_ContextMenu_ModeInOut;
            this.contextMenuBatchCapture_ModeInDur.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_ContextMenu_ModeInDur;
            this.contextMenuBatchCapture_MoveUpItem.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_ContextMenu_MoveUpItem;
            this.contextMenuBatchCapture_MoveDownItem.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_ContextMenu_MoveDownItem;
            this.contextMenuBatchCapture_DeleteItem.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_ContextMenu_DeleteItem;
            this.contextMenuBatchCapture_SelectAllItem.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_ContextMenu_SelectAllItem;

            // Called before any items exist, so it only loads the base name. Renumbering returns
            // early on an empty list.
            UpdateNewBatchCaptureClipBaseName();

            #region - List View Batch -
            // This also runs ClearBatchListViewData, so the count and duration labels show an
            // empty list before any file is loaded.
            InitBatchListViewHeader();
            // Each selection change recomputes the button states through SetCtrlsEnable(true).
            this.listViewBatch.SelectionChanged += new System.EventHandler(this.OnlistViewBatch_SelectionChanged);
            this.listViewBatch.ItemClick += new CynodorImageListView.ItemClickEventHandler(this.OnListViewBatch_ItemClick);
            // SortCompleted is the only hook that brings ControlList back into the view's order
            // after a header-click sort.
            this.listViewBatch.SortCompleted += new System.EventHandler(this.OnListViewBatch_SortCompleted);
            // Only the Delete key is handled, and it goes through the same guarded path as the
            // button.
            this.listViewBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnListViewBatch_KeyDown);
            // The comparer starts on In timecode, ascending. Opening a file later switches the
            // sort to Reel.
            this.listViewBatch.SortComparer = new MyItemComparer(ColumnType.TimecodeInLocal, SortOrder.Ascending);
            // The same menu is also shown explicitly on right-click by OnListViewBatch_ItemClick.
            this.listViewBatch.ContextMenuStrip = contextMenuBatchCaptureItem;

            // This subscribes to a global config object. The handler is removed in FormClosed, and
            // in Dispose for an embedded form, which is never closed, so the singleton does not
            // keep this form alive.
            AfxGetApp.Config.Instance.ValueChanged += new EventHandler(OnConfigValueChanged);
            // Opening recomputes which entries are enabled each time the menu appears, so no
            // enablement state has to be kept between openings.
            this.contextMenuBatchCaptureItem.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuBatchCaptureItem_Opening);

            // Get High/Low Rate Mode setting change from Config item.
            try
            {
                // The accessor is dynamic. A missing TimecodeDisplay or Mode member throws at run
                // time, and the catch below then leaves the form without live rate-mode updates.
                dynamic accessor = Channel.GetConfigAccessor();
                // When the accessor is null, the null-conditional stops the whole chain, and a
                // value that is not a Cytaria.Config.Item gives null through "as". Either way no
                // handler is attached.
                Cytaria.Config.Item item = accessor?.TimecodeDisplay.Mode.Item as Cytaria.Config.Item;
                if (item != null)
                {
                    // The config change may arrive on a non-UI thread. BeginInvoke marshals the
                    // refresh onto the form's thread.
                    this.m_timecodeDisplayItem = item;
                    this.m_timecodeDisplayChanged = (s, e) => { this.BeginInvoke(new Action(() => { this.UpdateTimecodeDisplayMode(); })); };
                    item.ValueChanged += this.m_timecodeDisplayChanged;
                }
            }
            catch (Exception)
            {
            }

            // Apply the current rate mode once, since the handler only fires on later changes.
            UpdateTimecodeDisplayMode();
            #endregion

        }

        #region EventHandlers

        /// <summary>
        /// Only the global config handler is removed here. The timecode display handler is removed
        /// in Dispose.
        /// </summary>
        private void WorkstationRecorderEditableVTRBatchForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removal works with a fresh delegate because delegates on the same method and target
            // compare equal.
            AfxGetApp.Config.Instance.ValueChanged -= new EventHandler(OnConfigValueChanged);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Asked again on every read, so it always reflects the manager's current rate mode for
        /// this channel. With no recorder, the channel is ChannelType.None.
        /// </summary>
        private bool HighRateMode { get { return Cytaria.UI.Manager.Instance.IsHighRateMode(Channel); } }
        /// <summary>
        /// Re-renders every row's timecodes and the totals label so that a high-rate or low-rate
        /// switch shows up in the text.
        /// </summary>
        private void UpdateTimecodeDisplayMode()
        {
            // Each row is rewritten from its RecordControl, which also resets that row's status
            // text to "0%".
            foreach (CynodorImageListViewItem item in listViewBatch.Items)
            {
                UpdateBatchItem(item);
            }

            UpdateInfoBatch();
        }

        /// <summary>
        /// Used on eject. It empties the view and the backing list in one step and drops the
        /// manager.
        /// </summary>
        private void InitBatchListData()
        {
            ClearBatchListViewData();
        }

        /// <summary>
        /// Sets button and list enablement from the recorder state. Lock mode overrides any state
        /// with NotEnable, which still allows opening and editing the list. Eject leaves everything
        /// disabled.
        /// </summary>
        private void EnableEditableCtrlInfo(RecorderStatus recStatus)
        {
            if (m_parentRecorderMainForm != null && m_parentRecorderMainForm.IsLockMode == true)
            {
                recStatus = RecorderStatus.NotEnable;
            }

            // Every flag starts as the disabled value, and each status branch below only switches
            // on what that status permits. Header clicks start allowed and only recording turns
            // them off.
            bool isBtnOpenEnable = false;
            bool isBtnDeleteEnable = false;
            bool isBtnMoveUpEnable = false;
            bool isBtnMoveDownEnable = false;
            bool isListViewEnable = false;

            bool isColumnHeaderClick = true;
            bool isMoveEnable = false;

            // NotEnable (from lock mode or SetCtrlsEnable(false)) grants the same permissions as
            // RecStop: Open, the list and the move logic.
            if (recStatus == RecorderStatus.NotEnable)
            {
                isBtnOpenEnable = true;
                isListViewEnable = true;
                isMoveEnable = true;
            }
            else if (recStatus == RecorderStatus.RecStart)
            {
                // The list stays enabled so progress can be watched, but isMoveEnable stays false.
                // Delete and both move buttons therefore stay off, and Delete_BatchCaptureItem
                // then refuses the key and menu paths as well.
                isListViewEnable = true;
                // While recording, header clicks are blocked. A re-sort would reorder ControlList
                // under the running capture.
                isColumnHeaderClick = false;
            }
            else if (recStatus == RecorderStatus.RecStop)
            {
                isBtnOpenEnable = true;
                isListViewEnable = true;
                isMoveEnable = true;
            }
            else if (recStatus == RecorderStatus.Eject)
            {
            }

            // Move buttons depend only on the first selected row. The first row can only move
            // down, the last can only move up, and a single-item list allows neither.
            if (isMoveEnable == true)
            {
                // Read once, so the edge checks below compare against a single count.
                int itemCount = listViewBatch.Items.Count;

                if (listViewBatch.SelectedItems.Count > 0)
                {
                    // Delete needs only a selection, even in a one-item list.
                    isBtnDeleteEnable = true;

                    // Example with three rows: selecting row 0 enables only Down, row 2 enables
                    // only Up, and row 1 enables both.
                    if (itemCount > 1)
                    {
                        CynodorImageListViewItem targetItem = listViewBatch.SelectedItems[0];
                        if (targetItem != null)
                        {
                            if (targetItem.Index <= 0)
                            {
                                isBtnMoveDownEnable = true;
                            }
                            else if (targetItem.Index >= itemCount - 1)
                            {
                                isBtnMoveUpEnable = true;
                            }
                            else
                            {
                                isBtnMoveDownEnable = true;
                                isBtnMoveUpEnable = true;
                            }
                        }
                    }
                }
            }

            // All six results are applied together at the end, so every call fully overwrites the
            // previous state.
            this.btnOpen.Enabled = isBtnOpenEnable;
            this.btnDelete.Enabled = isBtnDeleteEnable;
            this.btnMoveUp.Enabled = isBtnMoveUpEnable;
            this.btnMoveDown.Enabled = isBtnMoveDownEnable;
            this.listViewBatch.Enabled = isListViewEnable;
            // The header-click flag is separate from Enabled, so during recording the list can
            // still be scrolled but not re-sorted.
            this.listViewBatch.AllowColumnClick = isColumnHeaderClick;
        }

        /// <summary>
        /// Empties the backing list as well as the view, so both stay consistent. The manager is
        /// dropped, and the next insert creates a new one.
        /// </summary>
        private void ClearBatchListViewData()
        {
            if (m_batchCaptureManager != null)
            {
                // ControlList is emptied in place before the reference is dropped.
                m_batchCaptureManager.ControlList.Clear();
                m_batchCaptureManager = null;
            }
            // The view is cleared after the backing list, so both end up empty together.
            listViewBatch.Items.Clear();
            // With the manager gone, the labels show 0 items and the total duration of a null
            // TimeCode.
            UpdateInfoBatch();
        }

        /// <summary>
        /// Only the six listed column types are shown. Every other column is hidden, and its width
        /// and order are left untouched.
        /// </summary>
        private void InitBatchListViewHeader()
        {
            // Header setup always starts from an empty list.
            ClearBatchListViewData();

            listViewBatch.AllowColumnClick = true;
            listViewBatch.AllowColumnResize = true;
            // Drag and drop is off, so rows can be reordered only through the move commands and
            // sorting, and both of those keep ControlList in step.
            listViewBatch.AllowDrag = false;
            listViewBatch.AllowDrop = false;
            // Detail view is needed for the column layout below to have any effect.
            listViewBatch.View = ViewMode.Detail;

            foreach (CynodorImageListViewColumnHeader column in listViewBatch.Columns)
            {
                bool visible = false;
                int displayIndex = -1;
                int columnWidth = 0;

                // Each listed column type gets a fixed left-to-right position from DisplayIndex
                // and a width from the fields above.
                switch (column.Type)
                {
                    case ColumnType.Status:
                        displayIndex = (int)DisplayIndex.Status;
                        visible = true;
                        columnWidth = LIST_BATCHLIST_ITEM_STATUS_WIDTH;
                        break;

                    case ColumnType.ItemData01:
                        displayIndex = (int)DisplayIndex.IndexNo;
                        visible = true;
                        // Only the number column gets its header text here. The other visible
                        // columns keep the text they already have.
                        column.Text = "No";
                        columnWidth = LIST_BATCHLIST_ITEM_NO_WIDTH;
                        break;

                    case ColumnType.Reel:
                        displayIndex = (int)DisplayIndex.ReelName;
                        visible = true;
                        columnWidth = LIST_BATCHLIST_ITEM_REELNAME_WIDTH;
                        break;

                    case ColumnType.TimecodeInLocal:
                        displayIndex = (int)DisplayIndex.InTC;
                        visible = true;
                        columnWidth = LIST_BATCHLIST_ITEM_IN_TIMECODE_WIDTH;
                        break;

                    case ColumnType.TimecodeOutLocal:
                        displayIndex = (int)DisplayIndex.OutTC;
                        visible = true;
                        columnWidth = LIST_BATCHLIST_ITEM_OUT_TIMECODE_WIDTH;
                        break;

                    case ColumnType.Duration:
                        displayIndex = (int)DisplayIndex.DurTC;
                        visible = true;
                        columnWidth = LIST_BATCHLIST_ITEM_DUR_TIMECODE_WIDTH;
                        break;

                    default:
                        displayIndex = -1;
                        break;
                }

                column.Visible = visible;
                // displayIndex is still -1 for any unlisted column, so such a column is hidden
                // without changing its position or width.
                if (displayIndex >= 0)
                {
                    column.DisplayIndex = displayIndex;
                    column.Width = columnWidth;
                }
            }
        }

        /// <summary>
        /// One-based and zero-padded to three digits, e.g. index 0 gives "001" and index 41 gives
        /// "042". At 1000 or more rows the text simply grows to four digits.
        /// </summary>
        private string GetColumnNoString(int rowIndex)
        {
            return string.Format("{0:D3}", rowIndex + 1);
        }

        /// <summary>
        /// Copies a RecordControl's values into its row. The rate mode is set on each timecode
        /// before the string conversions, so the text uses the current frame rate. The status
        /// resets to "0%". Returns false when the Tag is not a RecordControl or a conversion
        /// throws, and then the row is not added.
        /// </summary>
        private bool UpdateBatchItem(CynodorImageListViewItem targetItem)
        {
            RecordControl recCtrl = targetItem?.Tag as RecordControl;
            if (recCtrl != null)
            {
                if (recCtrl.MarkIn != null)
                {
                    recCtrl.MarkIn.HighRateMode = HighRateMode;
                }

                if (recCtrl.MarkOut != null)
                {
                    recCtrl.MarkOut.HighRateMode = HighRateMode;
                }

                if (recCtrl.Length != null)
                {
                    recCtrl.Length.HighRateMode = HighRateMode;
                }

                try
                {
                    targetItem.ItemReel = recCtrl.Reel;
                    targetItem.ItemTimeCodeIn = (string)recCtrl.MarkIn;
                    targetItem.ItemTimeCodeOut = (string)recCtrl.MarkOut;
                    targetItem.ItemTimeCodeDuration = (string)recCtrl.Length;
                    targetItem.ItemStatus = "0%";
                    return true;
                }
                catch (Exception)
                {
                }
            }

            return false;
        }

        // Update ItemNo and ClipName Str in 3 list
        private void UpdateColumnNoAndClipName_BatchList()
        {
            if (listViewBatch.Items.Count == 0)
            {
                return;
            }

            try
            {
                // Layout is suspended while every row's texts change, and the finally block
                // resumes it even if a row throws.
                this.listViewBatch.SuspendLayout();
                foreach (CynodorImageListViewItem item in listViewBatch.Items)
                {
                    if (item != null)
                    {
                        // Uses the row's current Index, so after a move, delete or sort the
                        // numbers are contiguous again: rows 0, 1 and 2 become "001", "002" and
                        // "003".
                        string noStr = GetColumnNoString(item.Index);
                        item.ItemData01 = noStr;

                        // The clip name goes to the control behind the row through Tag, not
                        // through ControlList, so this pass is correct even before ControlList has
                        // been reordered.
                        RecordControl recCtrl = item.Tag as RecordControl;
                        if (recCtrl != null)
                        {
                            // Update ClipName in RecordControl object.
                            if (m_batchClipBaseName != "")
                            {
                                // Example: base name "Tape" on row index 4 gives the clip name
                                // "Tape_005".
                                recCtrl.ClipName = (m_batchClipBaseName + "_" + noStr);
                            }
                            else
                            {
                                // With no base name, row index 4 is named just "005".
                                recCtrl.ClipName = noStr;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.listViewBatch.ResumeLayout();
            }
        }

        /// <summary>
        /// The caller must already have added recCtrl to ControlList at the matching position. This
        /// method only appends the row, so the two lists stay aligned only when both are appended
        /// together.
        /// </summary>
        private bool AddBatchItemToGUIList(RecordControl recCtrl)
        {
            if (recCtrl == null)
            {
                return false;
            }

            try
            {
                // A new row gets its Tag before UpdateBatchItem runs, because that method reads
                // everything from the Tag.
                CynodorImageListViewItem newItem = new CynodorImageListViewItem();
                newItem.Tag = recCtrl;
                // The row is added to the view only when its texts could be filled.
                if (UpdateBatchItem(newItem))
                {
                    this.listViewBatch.Items.Add(newItem);
                    // Underlines are refreshed for every row, and they are looked up in
                    // ControlList by row index, so the control must already be in ControlList at
                    // the new row's index.
                    UpdateTimeCodeArea_BatchCaptureMode();
                    // The count and total duration labels are refreshed after each single add, so
                    // a file load updates them once per segment.
                    UpdateInfoBatch();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Matches by reference on Tag, not by index, so it still finds the row after a reorder.
        /// </summary>
        private CynodorImageListViewItem GetBatchItem(RecordControl target)
        {
            if (target == null)
            {
                return null;
            }

            // A linear scan. Progress updates call it once per update for the current control.
            foreach (CynodorImageListViewItem item in listViewBatch.Items)
            {
                if (item.Tag == target)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// The count comes from ControlList rather than the view. A missing manager shows 0 and a
        /// null duration.
        /// </summary>
        private void UpdateInfoBatch()
        {
            int num_of_item = m_batchCaptureManager?.ControlList.Count ?? 0;
            TimeCode duration = m_batchCaptureManager?.Length;
            if (duration != null)
            {
                // The rate mode is set on the total before formatting, so the label matches the
                // row texts.
                duration.HighRateMode = HighRateMode;
            }

            // The label is the localized prefix with the count appended, e.g. the prefix followed
            // by "12".
            labelBatchCount.Text = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_LabelBatchCount + num_of_item;
            labelTotalDuration.Text = GuiHelper.MakeLabelString(Resource.Common.Resources.Str_Tc_Duration) + AfxGetApp.Database.GetTimeCodeString(duration, null);
        }

        /// <summary>
        /// Moves the first selected row by one place in both the view and ControlList. The view is
        /// updated first, and then ControlList is updated at the same indices.
        /// </summary>
        private void Move_BatchCaptureItem(bool isUp)
        {
            if (m_batchCaptureManager == null || m_batchCaptureManager.ControlList == null)
            {
                return;
            }

            if (listViewBatch.SelectedItems.Count <= 0)
            {
                return;
            }

            // Only the first selected row moves, even when several rows are selected.
            CynodorImageListViewItem item = listViewBatch.SelectedItems[0];
            if (item == null)
            {
                return;
            }
            // The index is read before the row is removed. It is the source position used for both
            // lists.
            int curIndex = item.Index;

            // Layout is suspended so that the remove and insert below are not drawn as two
            // separate steps.
            listViewBatch.SuspendLayout();
            try
            {
                if (isUp == true)
                {
                    // Guards the top edge even though the Move Up button is already off there.
                    // Menu and button clicks both arrive here.
                    if (curIndex == 0)
                    {
                        return;
                    }

                    // Update ListView
                    int dstIndex = curIndex - 1;
                    try
                    {
                        // Moving up removes the row and then inserts it one place earlier.
                        // Example: rows A, B, C with C at index 2 give A, B after the remove, then
                        // A, C, B after the insert at 1.
                        listViewBatch.Items.Remove(item);
                        listViewBatch.Items.Insert(dstIndex, item);
                    }
                    catch (Exception e)
                    {
                        // The rethrow hands the error to the outer catch, which logs it and skips
                        // the ControlList update below.
                        throw e;
                    }

                    // Update BatchManager
                    RecordControl recCtrl = m_batchCaptureManager.ControlList[curIndex];
                    this.m_batchCaptureManager.ControlList.Remove(recCtrl);
                    this.m_batchCaptureManager.ControlList.Insert(dstIndex, recCtrl);
                }
                else
                {
                    if (curIndex == listViewBatch.Items.Count - 1)
                    {
                        return;
                    }

                    // Update ListView
                    int dstIndex = curIndex + 1;
                    try
                    {
                        listViewBatch.Items.Remove(item);
                        listViewBatch.Items.Insert(dstIndex, item);
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }

                    // Update BatchManager
                    RecordControl recCtrl = m_batchCaptureManager.ControlList[curIndex];
                    this.m_batchCaptureManager.ControlList.Remove(recCtrl);
                    this.m_batchCaptureManager.ControlList.Insert(dstIndex, recCtrl);
                }

                // Reselect the moved row so repeated clicks keep moving the same item.
                this.listViewBatch.ClearSelection();
                item.Selected = true;

                // Unsort list item
                this.listViewBatch.SortOrder = SortOrder.None;

                // Request appearance update
                this.listViewBatch.Refresh();

                // Set focus to list
                this.listViewBatch.Focus();
            }
            catch (Exception exp)
            {
                // A failure is logged rather than shown, and renumbering still runs in the finally
                // block.
                Third.Common.Logger.Process.Warn("Move_BatchCaptureItem: " + exp.ToString());
            }
            finally
            {
                // Update ItemNo and ClipName Str in 3 list
                this.UpdateColumnNoAndClipName_BatchList();
            }

            this.listViewBatch.ResumeLayout();
        }

        /// <summary>
        /// The btnDelete.Enabled guard also applies to the Delete key and the context menu.
        /// Deleting is refused in any state that disabled the button, such as recording.
        /// </summary>
        private void Delete_BatchCaptureItem()
        {
            // The button's enabled state is the single gate for the button, the Delete key and the
            // menu entry alike.
            if (!this.btnDelete.Enabled)
            {
                return;
            }

            if (listViewBatch.SelectedItems.Count <= 0)
            {
                return;
            }

            CynodorMessageDialogWindow msgBox = new CynodorMessageDialogWindow();
            string message = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_DeleteBatchCaptureItem_Message;
            string caption = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_DeleteBatchCaptureItem_Caption;
            // The default button is No, so an accidental Enter keeps the items.
            if (msgBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // Walks from the end so RemoveAt(i) does not shift the indices of rows still to be
                // visited. The same i is removed from ControlList, which relies on the two lists
                // being aligned.
                for (int i = listViewBatch.Items.Count - 1; i >= 0; i--)
                {
                    // Reads the row by position i, the same position that is then removed from
                    // ControlList.
                    CynodorImageListViewItem item = listViewBatch.Items[i];
                    if ((item != null) && (item.Selected == true))
                    {
                        // Without a manager, only the view row is removed.
                        if (m_batchCaptureManager != null)
                        {
                            m_batchCaptureManager.ControlList.RemoveAt(i);
                        }
                        listViewBatch.Items.RemoveAt(i);
                        // The labels are refreshed after each removal, so the count follows
                        // ControlList as it shrinks.
                        UpdateInfoBatch();
                    }
                }
            }
            catch (Exception exp)
            {
                Third.Common.Logger.Process.Warn("Delete_BatchCaptureItem:" + exp.ToString());
            }
            finally
            {
                // Renumbers the remaining rows and renames their clips. It runs even when an
                // exception stopped the loop part way.
                this.UpdateColumnNoAndClipName_BatchList();
            }
        }

        private void SelectAll_BatchCaptureItem()
        {
            // Selecting all raises SelectionChanged, which re-evaluates the buttons.
            listViewBatch.SelectAll();
        }

        // Update batch list with current list view order
        private void UpdateOrder_BatchCaptureList()
        {
            // With no manager there is nothing to reorder, and the method returns before
            // renumbering.
            if (m_batchCaptureManager == null || m_batchCaptureManager.ControlList == null)
            {
                return;
            }

            try
            {
                // Walks the view from top to bottom and moves each control into the view's
                // position. Example: ControlList A, B, C with view order B, A, C: at i=0, B is
                // removed from index 1 and inserted at 0, giving B, A, C; the later steps change
                // nothing. After step i, positions 0 to i match the view.
                for (int i = 0; i < listViewBatch.Items.Count; i++)
                {
                    CynodorImageListViewItem item = listViewBatch.Items[i];
                    if (item != null)
                    {
                        // This is the row's position in the view, which equals i because the loop
                        // walks Items in order.
                        int dstIndex = item.Index;
                        RecordControl recCtrl = item.Tag as RecordControl;
                        if (recCtrl != null)
                        {
                            // Stays -1 when the control is no longer in ControlList. RemoveAt(-1)
                            // then throws, and the catch logs it.
                            int curIndex = -1;
                            // The match is by reference, so two controls with equal values are
                            // still told apart.
                            for (int j = 0; j < m_batchCaptureManager.ControlList.Count; j++)
                            {
                                if (recCtrl == m_batchCaptureManager.ControlList[j])
                                {
                                    curIndex = j;
                                    break;
                                }
                            }

                            // Update Batch List
                            this.m_batchCaptureManager.ControlList.RemoveAt(curIndex);
                            this.m_batchCaptureManager.ControlList.Insert(dstIndex, recCtrl);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Third.Common.Logger.Process.Warn("UpdateOrder_BatchCaptureList:" + exp.ToString());
            }
            finally
            {
                // Update ItemNo and ClipName Str in 3 list
                this.UpdateColumnNoAndClipName_BatchList();
            }
        }

        private void ChangeModeInOut_BatchCaptureItem()
        {
            // Switches every selected item to in/out capture, where In and Out define the segment.
            ChangeMode_BatchCaptureItem(true);
        }

        private void ChangeModeInDur_BatchCaptureItem()
        {
            // Switches every selected item to in/duration capture, where In and Duration define
            // the segment.
            ChangeMode_BatchCaptureItem(false);
        }

        /// <summary>
        /// Sets the capture mode on each selected item, looking it up by row index, and then
        /// refreshes the underlines that mark which timecodes define the segment.
        /// </summary>
        private void ChangeMode_BatchCaptureItem(bool isInOutMode)
        {
            if (listViewBatch.SelectedItems.Count <= 0)
            {
                return;
            }

            if (m_batchCaptureManager == null || m_batchCaptureManager.ControlList == null)
            {
                return;
            }

            try
            {
                foreach (CynodorImageListViewItem item in listViewBatch.SelectedItems)
                {
                    if (item != null)
                    {
                        // Looked up by row index rather than by Tag, which is correct only while
                        // ControlList and the rows are aligned.
                        RecordControl recCtrl = m_batchCaptureManager.ControlList[item.Index];
                        if (recCtrl != null)
                        {
                            if (isInOutMode == true)
                            {
                                recCtrl.InOutCapture = true;
                            }
                            else
                            {
                                recCtrl.InOutCapture = false;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Third.Common.Logger.Process.Warn("ChangeMode_BatchCaptureItem:" + exp.ToString());
            }
            finally
            {
                // Update TimeCode area.
                UpdateTimeCodeArea_BatchCaptureMode();
            }
        }

        /// <summary>
        /// In/out mode underlines In and Out. In/duration mode underlines In and Duration.
        /// </summary>
        private void UpdateTimeCodeArea_BatchCaptureMode()
        {
            // An empty list or a missing manager leaves the underlines as they are.
            if (listViewBatch.Items.Count == 0)
            {
                return;
            }

            if (m_batchCaptureManager == null || m_batchCaptureManager.ControlList == null)
            {
                return;
            }

            try
            {
                foreach (CynodorImageListViewItem item in listViewBatch.Items)
                {
                    if (item != null)
                    {
                        // As in ChangeMode_BatchCaptureItem, the lookup is by row index, so it
                        // depends on the two lists being aligned.
                        RecordControl recCtrl = m_batchCaptureManager.ControlList[item.Index];
                        if (recCtrl != null)
                        {
                            if (recCtrl.InOutCapture == true)
                            {
                                item.ShowUnderlineTimeCodeIn = true;
                                item.ShowUnderlineTimeCodeOut = true;
                                item.ShowUnderlineTimeCodeDuration = false;
                            }
                            else
                            {
                                item.ShowUnderlineTimeCodeIn = true;
                                item.ShowUnderlineTimeCodeOut = false;
                                item.ShowUnderlineTimeCodeDuration = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // Update new capture clip base name value
        private void UpdateNewBatchCaptureClipBaseName()
        {
            // Read from application config each time, so the value always matches the current
            // setting.
            this.m_batchClipBaseName = AfxGetApp.Config.GetNewBacthCaptureClipBaseName();
            // All existing clips are renamed with the new base name, not only those added later.
            this.UpdateColumnNoAndClipName_BatchList();
        }

        /// <summary>
        /// True if any selected item is in in/out mode. Any exception, such as a null manager,
        /// yields false.
        /// </summary>
        private bool HasSelectedItem_InOutMode()
        {
            bool ret = false;
            try
            {
                foreach (CynodorImageListViewItem item in listViewBatch.SelectedItems)
                {
                    if (item != null)
                    {
                        RecordControl recCtrl = m_batchCaptureManager.ControlList[item.Index];
                        if (recCtrl != null)
                        {
                            if (recCtrl.InOutCapture == true)
                            {
                                ret = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// True if any selected item is in in/duration mode. Any exception yields false.
        /// </summary>
        private bool HasSelectedItem_InDurMode()
        {
            bool ret = false;
            try
            {
                foreach (CynodorImageListViewItem item in listViewBatch.SelectedItems)
                {
                    if (item != null)
                    {
                        RecordControl recCtrl = m_batchCaptureManager.ControlList[item.Index];
                        if (recCtrl != null)
                        {
                            if (recCtrl.InOutCapture == false)
                            {
                                ret = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return ret;
        }
        #endregion

        #region Public Methods
        #region - IRecorderEditableForm Members -
        /// <summary>
        /// Disabling forces NotEnable. Enabling reuses the parent's current recorder status.
        /// </summary>
        public void SetCtrlsEnable(bool isEnabled)
        {
            if (m_parentRecorderMainForm == null)
            {
                return;
            }

            // The parent's current status is the starting point. Lock mode can still override it
            // inside EnableEditableCtrlInfo.
            RecorderStatus status = m_parentRecorderMainForm.CurRecStatus;
            if (isEnabled == false)
            {
                status = RecorderStatus.NotEnable;
            }

            this.EnableEditableCtrlInfo(status);
        }

        public void UpdateAtRecStart(int materialID)
        {
            // Recording locks the list: no Open, Delete, Move or header sort until
            // UpdateAtRecStop.
            EnableEditableCtrlInfo(RecorderStatus.RecStart);
        }

        public void UpdateAtRecStop()
        {
            // After a stop, Open, Delete and the moves are allowed again, subject to the
            // selection.
            EnableEditableCtrlInfo(RecorderStatus.RecStop);
        }

        /// <summary>
        /// Ejecting the tape discards the whole batch list.
        /// </summary>
        public void UpdateAtEject()
        {
            // The list is cleared before enablement is updated, so the labels show zero items when
            // the controls are disabled.
            InitBatchListData();

            EnableEditableCtrlInfo(RecorderStatus.Eject);
        }

        /// <summary>
        /// Hands this list to the recorder only while it is not recording, so a running capture
        /// keeps its list. The manager may be null if no list is loaded.
        /// </summary>
        public void UpdateRecordSettings()
        {
            if (Recorder != null)
            {
                if (Recorder.Status != null)
                {
                    if (Recorder.Status.RecorderState != DeviceState.RECORD)
                    {
                        // The recorder is switched into VTR batch mode only when it is in another
                        // mode.
                        if (Recorder.ControlMode != Mode.VTRBatch)
                        {
                            Recorder.ControlMode = Mode.VTRBatch;
                        }

                        Recorder.RecControl = m_batchCaptureManager;
                        // Captured material goes to the bin whose ID is CurrentBinID at the time
                        // of this call.
                        Recorder.RecordBin = AfxGetApp.Database.GetBin(AfxGetApp.BinContents.CurrentBinID);
                    }
                }
            }
        }

        public RecButtonType GetRecButtonType()
        {
            // Tells the recorder form which record button type belongs to this editor: the VTR
            // in/out type.
            return RecButtonType.VTRInOut;
        }
        #endregion

        #region - IRecordEditableVTRForm Members -
        public void UpdateMarkInOut(TimeCode markInTC, TimeCode markOutTC)
        {

        }

        public void UpdateVTRMarkInOut(TimeCode markInTC, TimeCode markOutTC)
        {
        }

        /// <summary>
        /// Adds one in/out segment at the end. The manager is created on the first insert, and the
        /// control is appended to ControlList before the row so the indices match.
        /// </summary>
        public bool InsertToBatchList(TimeCode markInTC, TimeCode markOutTC)
        {
            if (markInTC == null || markOutTC == null)
            {
                return false;
            }

            // Uses Recorder.Channel directly, so the recorder must exist here, unlike with the
            // Channel property that allows null.
            RecordControlInOut recConInOut = new RecordControlInOut(Recorder.Channel, markInTC, markOutTC);
            if (recConInOut == null)
            {
                return false;
            }

            // The first insert builds the manager with a one-item list. Later inserts append to
            // the existing ControlList.
            if (m_batchCaptureManager == null || m_batchCaptureManager.ControlList == null)
            {
                List<RecordControl> recCtrlList = new List<RecordControl>();
                recCtrlList.Add(recConInOut);
                m_batchCaptureManager = new RecordControlBatchCapture(Recorder.Channel, recCtrlList);
                // Only the first insert hands the new manager to the recorder. Later appends
                // change the same manager object.
                UpdateRecordSettings();
            }
            else
            {
                m_batchCaptureManager.ControlList.Add(recConInOut);
            }

            // The row is added after the control, so the row's index equals the control's index in
            // ControlList.
            return AddBatchItemToGUIList(recConInOut);
        }

        public bool GetRecEnable()
        {
            // Recording is reported as possible whenever a parent exists, whatever the list
            // contains.
            if (m_parentRecorderMainForm == null)
            {
                return false;
            }

            return true;
        }

        public TimeCode GetRecDuration()
        {
            // Returns null for this editor, and so do the two mark getters below.
            return null;
        }

        public TimeCode GetVTRRecMarkInTime()
        {
            return null;
        }

        public TimeCode GetVTRRecMarkOutTime()
        {
            return null;
        }
        /// <summary>
        /// Shows the reel the current segment needs. An empty name is shown when there is no
        /// current item.
        /// </summary>
        public DialogResult ShowChangeReelMessageBox()
        {
            using (CynodorMessageDialogWindow msgBox = new CynodorMessageDialogWindow())
            {
                string currentReel = m_batchCaptureManager?.Current?.Reel ?? string.Empty;
                string message = string.Format(Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_ChangeReel_Message, currentReel);
                string caption = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_ChangeReel_Caption;
                // A single OK button, so the returned result does not depend on the user's choice.
                return msgBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Tints the row of the segment being captured. When the recorder is IDLE, every row is
        /// cleared even if a current index exists.
        /// </summary>
        public void UpdateViewBatchCurrentInfo()
        {
            int curIndex = -1;
            // The recorder and its Status must both be present, because nothing here checks them
            // for null.
            DeviceState status = Recorder.Status.RecorderState;
            if (m_batchCaptureManager != null && m_batchCaptureManager.Current != null)
            {
                // curIndex stays -1 when no segment is current, so no row matches it and no row is
                // tinted.
                curIndex = m_batchCaptureManager.CurrentIndex;
            }

            for (int i = 0; i < listViewBatch.Items.Count; i++)
            {
                CynodorImageListViewItem item = listViewBatch.Items[i];
                if (item != null)
                {
                    if (status == DeviceState.STOP)
                    {
                        item.BackColor = Color.Transparent;
                    }
                    else if (curIndex == i)
                    {
                        // An alpha of 100 out of 255 keeps the row text readable through the tint.
                        item.BackColor = Color.FromArgb(100, Color.Red);
                    }
                    else
                    {
                        item.BackColor = Color.Transparent;
                    }
                }
            }
        }

        public bool IsFixedLengthRec()
        {
            return false;
        }

        public int GetBatchCaptureListCount()
        {
            // Counts view rows, which equals ControlList's count while the two stay aligned.
            return listViewBatch.Items.Count;
        }

        public void UpdateViewStatusAndInfo()
        {
            // The status text is written first, then the highlight. Both read the manager's
            // Current segment.
            UpdateBatchProgressStatus();
            UpdateViewBatchCurrentInfo();
        }
        #endregion

        /// <summary>
        /// Updates only the current segment's row. When IDLE, a stop code other than Success or
        /// NONE is appended, e.g. "100(code)". Cue-up replaces the percentage with "CUEUP...". The
        /// row is written only when the text changes, which avoids needless repaints.
        /// </summary>
        public void UpdateBatchProgressStatus()
        {
            if (m_batchCaptureManager == null || m_batchCaptureManager.Current == null)
            {
                return;
            }

            // Like UpdateViewBatchCurrentInfo, this dereferences Recorder.Status without a null
            // check.
            DeviceState status = Recorder.Status.RecorderState;

            // The row is found by reference, so a sort or move since capture started does not
            // matter.
            CynodorImageListViewItem item = GetBatchItem(m_batchCaptureManager.Current);
            if (item != null)
            {
                string oldStatus = item.ItemStatus;
                // Example: 150 of 300 frames gives "50%".
                string newStatus = this.GetProgressRate(m_batchCaptureManager.Current).ToString() + "%";
                if (status == DeviceState.STOP)
                {
                    ErrorCode stopState = m_batchCaptureManager.Current.StopState;
                    // Example: a stop at 87% with a code other than Success or Unknown shows
                    // "87%(" followed by the code's enum name and ")".
                    if (stopState != ErrorCode.Success && stopState != ErrorCode.Unknown)
                    {
                        newStatus = newStatus + "(" + stopState + ")";
                    }
                }
                else if (status == DeviceState.CUEUP)
                {
                    // Cue-up replaces the percentage entirely.
                    newStatus = "CUEUP...";
                }

                if (oldStatus != newStatus)
                {
                    item.ItemStatus = newStatus;
                }
            }
        }

        /// <summary>
        /// Rounds up, so any started segment shows progress, e.g. 1 of 300 frames gives ceil(0.33)
        /// = 1%. A zero-length or missing duration gives 0, which avoids dividing by zero.
        /// </summary>
        private int GetProgressRate(RecordControl item)
        {
            if (item == null)
            {
                return 0;
            }

            TimeCode currPosition = item.CurrentPosition;
            TimeCode duration = item.Length;
            if (currPosition == null || duration == null)
            {
                return 0;
            }

            // A zero length returns before the division, so the result is never infinite or NaN.
            if (duration.FrameCount == 0)
            {
                return 0;
            }

            // Convert to Percent
            int percent = 0;
            try
            {
                // Example: 299 of 300 frames gives ceil(99.67) = 100. A position past the length
                // gives more than 100, e.g. 330 of 300 gives 110, and nothing here caps it.
                percent = (int)Math.Ceiling((double)(currPosition.FrameCount) / (double)(duration.FrameCount) * 100.0);
            }
            catch (Exception)
            {
                return 0;
            }

            return percent;
        }
        #endregion

        #region - Event Handler -
        /// <summary>
        /// While the channel records, every entry is off. Otherwise a mode entry is enabled when at
        /// least one selected item is in the other mode or none is in that mode. Move entries
        /// mirror the buttons.
        /// </summary>
        private void OnContextMenuBatchCaptureItem_Opening(object sender, System.EventArgs e)
        {
            int itemSelected = listViewBatch.SelectedItems.Count;
            int itemCount = listViewBatch.Items.Count;
            // The recording check goes to the application's recorder service for this channel,
            // rather than to the form's stored status.
            if (AfxGetApp.Recorder.IsRecording(m_parentRecorderMainForm.RecorderDev.Channel) == false)
            {
                if (itemSelected > 0)
                {
                    // Example: with three selected items that are all in/out, the In/Out entry is
                    // off and the In/Dur entry is on. A mixed selection enables both entries.
                    this.contextMenuBatchCapture_ModeInOut.Enabled = (!this.HasSelectedItem_InOutMode() || this.HasSelectedItem_InDurMode());
                    this.contextMenuBatchCapture_ModeInDur.Enabled = (!this.HasSelectedItem_InDurMode() || this.HasSelectedItem_InOutMode());
                }
                else
                {
                    this.contextMenuBatchCapture_ModeInOut.Enabled = false;
                    this.contextMenuBatchCapture_ModeInDur.Enabled = false;
                }
                // The move entries copy the buttons' enabled state, which EnableEditableCtrlInfo
                // last set.
                this.contextMenuBatchCapture_MoveUpItem.Enabled = this.btnMoveUp.Enabled;
                this.contextMenuBatchCapture_MoveDownItem.Enabled = this.btnMoveDown.Enabled;
                // Delete here depends only on the selection. Delete_BatchCaptureItem still checks
                // the button's state.
                this.contextMenuBatchCapture_DeleteItem.Enabled = (itemSelected > 0);
                // Select All only needs a non-empty list.
                this.contextMenuBatchCapture_SelectAllItem.Enabled = (itemCount > 0);
            }
            else
            {
                this.contextMenuBatchCapture_ModeInOut.Enabled = false;
                this.contextMenuBatchCapture_ModeInDur.Enabled = false;
                this.contextMenuBatchCapture_MoveUpItem.Enabled = false;
                this.contextMenuBatchCapture_MoveDownItem.Enabled = false;
                this.contextMenuBatchCapture_DeleteItem.Enabled = false;
                this.contextMenuBatchCapture_SelectAllItem.Enabled = false;
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::btnDelete_Click()");
            this.Delete_BatchCaptureItem();
        }

        /// <summary>
        /// Loads a list file, replacing the current list entirely.
        /// </summary>
        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::btnOpen_Click()");

            var fileSelectForm = new CommonFileSelectForm();
            fileSelectForm.Text = Resource.Workstation.Resources.Str_CommonFileSelectForm_Open_Caption;

            // The folder tree is limited to My Computer, without the other roots that the
            // all-flags setting would show.
            fileSelectForm.FolderBrowseCtrl.SetShowAllFlags(false);
            fileSelectForm.FolderBrowseCtrl.ShowMyComputer = true;
            fileSelectForm.FolderBrowseCtrl.MyComputerIgnoreDrives = Cytaria.UI.Graphics.ImportExport.GetIgnoreDrives(";", true);

            // Starts in the last folder used. On the first open the remembered path is still
            // empty.
            fileSelectForm.SetSelectedFolderPath(m_lastOpenedBatchCaptureFoderPath);

            string filterStringForCsvLike = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_FileSelectFilter_BatchCaptureListFile;
            string filterStringForEdius = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_FileSelectFilter_EDIUSFile;
            string filterStringForFinalCutPro = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_FileSelectFilter_FinalCutProFile;
            string filterStringForAvid = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_FileSelectFilter_AvidFile;
            string filterStringForAllFiles = Resource.Workstation.Resources.Str_RecorderEditableVTRBatchForm_FileSelectFilter_AllFiles;

            fileSelectForm.FilterList.AddRange(new CommonFileSelectForm.FilterInfo[]
            {
                new CommonFileSelectForm.FilterInfo()
                {
                    // Each description ends with its patterns in parentheses, and
                    // GetFilterPatterns takes them from the same string, so the shown label and
                    // the applied filter always agree.
                    Description = filterStringForCsvLike + " (*.csv;*.fcl;*.ale)",
                    Patterns = GetFilterPatterns(filterStringForCsvLike + " (*.csv;*.fcl;*.ale)"),
                },

                new CommonFileSelectForm.FilterInfo()
                {
                    Description = filterStringForEdius + " (*.csv)",
                    Patterns = GetFilterPatterns(filterStringForEdius + " (*.csv)"),
                },

                new CommonFileSelectForm.FilterInfo()
                {
                    Description = filterStringForFinalCutPro + " (*.fcl)",
                    Patterns = GetFilterPatterns(filterStringForFinalCutPro + " (*.fcl)"),
                },

                new CommonFileSelectForm.FilterInfo()
                {
                    Description = filterStringForAvid + " (*.ale)",
                    Patterns = GetFilterPatterns(filterStringForAvid + " (*.ale)"),
                },

                new CommonFileSelectForm.FilterInfo()
                {
                    Description = filterStringForAllFiles + " (*.*)",
                    Patterns = GetFilterPatterns(filterStringForAllFiles + " (*.*)"),
                },
            });

            // Starts on the first filter, the combined csv/fcl/ale one. The list always has
            // entries here, so -1 is never chosen.
            fileSelectForm.FilterIndex = fileSelectForm.FilterList.Count() > 0 ? 0 : -1;
            // A cancelled dialog returns before the current list is touched.
            if (fileSelectForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Writes the chosen path to trace output at error level.
            System.Diagnostics.Trace.TraceError("■■Selected File Path : {0}", fileSelectForm.SelectedFilePath);

            string targetFilePath = fileSelectForm.SelectedFilePath;

            // The folder is remembered before parsing, so it is kept even if the load fails.
            m_lastOpenedBatchCaptureFoderPath = fileSelectForm.SelectedFolderPath;

            // The old list is cleared before parsing, so a failed load leaves an empty list rather
            // than the previous one.
            ClearBatchListViewData();
            try
            {
                // Passes BatchListFormat.Unknown rather than a format tied to the chosen filter.
                m_batchCaptureManager = new RecordControlBatchCapture(Recorder.Channel, targetFilePath, BatchListFormat.Unknown);
                // Each parsed control is appended as a row in file order, which keeps the row
                // indices aligned with ControlList.
                foreach (RecordControl item in m_batchCaptureManager.ControlList)
                {
                    AddBatchItemToGUIList(item);
                }

                // Sorting by reel raises SortCompleted, which renumbers rows and reorders
                // ControlList to match.
                listViewBatch.SortOrder = SortOrder.Ascending;
                listViewBatch.SortColumn = ColumnType.Reel;
                listViewBatch.Sort();

                // The loaded list is handed to the recorder only after the sort has brought
                // ControlList into reel order.
                UpdateRecordSettings();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even after a failed load so the buttons reflect the new, possibly empty,
                // list.
                SetCtrlsEnable(true);
            }
        }

        /// <summary>
        /// Takes the patterns inside the last parentheses of the description, e.g. "List
        /// (*.csv;*.fcl)" gives ["*.csv", "*.fcl"]. Using the last pair tolerates parentheses in a
        /// localized label. Returns null when there is no such pair.
        /// </summary>
        private string[] GetFilterPatterns(string filterDescription)
        {
            int startIndex = filterDescription.LastIndexOf('(');
            int endIndex = filterDescription.LastIndexOf(')');
            if (startIndex != -1 && endIndex != -1 && startIndex < endIndex)
            {
                // Example: "All (*.*)" has '(' at 4 and ')' at 8, so Substring(5, 3) gives "*.*"
                // and a one-element array.
                return filterDescription.Substring(startIndex + 1, endIndex - startIndex - 1).Split(';');
            }

            return null;
        }

        private void btnMoveUp_Click(object sender, System.EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::btnMoveUp_Click()");
            this.Move_BatchCaptureItem(true);
        }

        private void btnMoveDown_Click(object sender, System.EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::btnMoveDown_Click()");
            this.Move_BatchCaptureItem(false);
        }

        private void OnlistViewBatch_SelectionChanged(object sender, EventArgs e)
        {
            // Enablement is re-evaluated with the parent's current status each time the selection
            // changes.
            this.SetCtrlsEnable(true);
        }

        private void OnListViewBatch_ItemClick(object sender, ObmeZo.CynodorImageListView.ItemClickEventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::OnListViewBatch_ItemClick()");
            // A click on empty space carries no item and opens no menu.
            if (e.Item == null)
            {
                return;
            }

            // Right-click opens the same menu at the cursor, and the Opening handler sets which
            // entries are enabled.
            if ((sender is CynodorImageListView) && (e.Buttons == MouseButtons.Right))
            {
                // Shown at the screen position of the cursor, not at the item's bounds.
                contextMenuBatchCaptureItem.Show(Control.MousePosition);
            }
        }

        // Update Order of List in List View Batch
        private void OnListViewBatch_SortCompleted(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::OnListViewBatch_SortCompleted()");
            this.listViewBatch.SuspendLayout();
            // The first renumbering works through Tag and needs no aligned ControlList.
            // UpdateOrder_BatchCaptureList then realigns ControlList and renumbers again in its
            // finally block.
            this.UpdateColumnNoAndClipName_BatchList();
            this.UpdateOrder_BatchCaptureList();
            this.listViewBatch.ResumeLayout();
        }

        private void OnListViewBatch_KeyDown(object sender, KeyEventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::OnListViewBatch_KeyDown()");
            // KeyData includes the modifiers, so Shift+Delete or Ctrl+Delete do not match.
            if (e.KeyData == Keys.Delete)
            {
                this.Delete_BatchCaptureItem();
                // Marked handled so the list view does not process the key again.
                e.Handled = true;
            }
        }

        private void contextMenuBatchCapture_ModeInOut_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::contextMenuBatchCapture_ModeInOut_Click()");
            ChangeModeInOut_BatchCaptureItem();
        }

        private void contextMenuBatchCapture_ModeInDur_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::contextMenuBatchCapture_ModeInDur_Click()");
            ChangeModeInDur_BatchCaptureItem();
        }

        private void contextMenuBatchCapture_MoveUpItem_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::contextMenuBatchCapture_MoveUpItem_Click()");
            Move_BatchCaptureItem(true);
        }

        private void contextMenuBatchCapture_MoveDownItem_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::contextMenuBatchCapture_MoveDownItem_Click()");
            Move_BatchCaptureItem(false);
        }

        private void contextMenuBatchCapture_DeleteItem_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::contextMenuBatchCapture_DeleteItem_Click()");
            Delete_BatchCaptureItem();
        }

        private void contextMenuBatchCapture_SelectAllItem_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationRecorderEditableVTRBatchForm::contextMenuBatchCapture_SelectAllItem_Click()");
            SelectAll_BatchCaptureItem();
        }
        #endregion

        #region - Private Event Handler -
        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            if (e is Cytaria.Config.NodeEventArgs)
            {
                Cytaria.Config.NodeEventArgs node = e as Cytaria.Config.NodeEventArgs;
                // Only this config path triggers a rename. All other config changes are ignored.
                if (node.Path == "General/NewBacthCaptureClipBaseName")
                {
                    // Runs on the thread that raises ValueChanged. No BeginInvoke is used here.
                    UpdateNewBatchCaptureClipBaseName();
                }
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a handler that FormClosed already removed has no effect, so a form that
                // is both closed and disposed is handled too.
                AfxGetApp.Config.Instance.ValueChanged -= new EventHandler(OnConfigValueChanged);
                if (this.m_timecodeDisplayItem != null)
                {
                    // The stored delegate is removed, because a new lambda would not compare equal
                    // to it.
                    this.m_timecodeDisplayItem.ValueChanged -= this.m_timecodeDisplayChanged;
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region 再コンパイル コード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkstationRecorderEditableVTRBatchForm));
            this.btnDelete = new ObmeZo.CynodorImageButtonCtrl();
            this.labelBatchCount = new ObmeZo.CynodorLabelCtrl();
            this.labelTotalDuration = new ObmeZo.CynodorLabelCtrl();
            this.btnOpen = new ObmeZo.CynodorImageButtonCtrl();
            this.btnMoveUp = new ObmeZo.CynodorImageButtonCtrl();
            this.btnMoveDown = new ObmeZo.CynodorImageButtonCtrl();
            this.contextMenuBatchCaptureItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuBatchCapture_ModeInOut = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBatchCapture_ModeInDur = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBatchCapture_MoveUpItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBatchCapture_MoveDownItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBatchCapture_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuBatchCapture_SelectAllItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewBatch = new ObmeZo.CynodorImageListView();
            this.contextMenuBatchCaptureItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.ButtonImages = null;
            this.btnDelete.ColorTransparent = System.Drawing.Color.Empty;
            this.btnDelete.Location = new System.Drawing.Point(37, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 27);
            this.btnDelete.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnDelete.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnDelete.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnDelete.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Disabled;
            this.btnDelete.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Selected;
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // labelBatchCount
            // 
            this.labelBatchCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelBatchCount.BackColor = System.Drawing.Color.Transparent;
            this.labelBatchCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBatchCount.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelBatchCount.Location = new System.Drawing.Point(38, 316);
            this.labelBatchCount.Name = "labelBatchCount";
            this.labelBatchCount.SingleLineMode = false;
            this.labelBatchCount.Size = new System.Drawing.Size(85, 19);
            this.labelBatchCount.SkinGetMode = ObmeZo.SkinGetType.SkinLibrary;
            this.labelBatchCount.TabIndex = 9;
            this.labelBatchCount.Text = "0/0";
            // 
            // labelTotalDuration
            // 
            this.labelTotalDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalDuration.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelTotalDuration.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelTotalDuration.Location = new System.Drawing.Point(382, 316);
            this.labelTotalDuration.Name = "labelTotalDuration";
            this.labelTotalDuration.SingleLineMode = false;
            this.labelTotalDuration.Size = new System.Drawing.Size(267, 19);
            this.labelTotalDuration.SkinGetMode = ObmeZo.SkinGetType.SkinLibrary;
            this.labelTotalDuration.TabIndex = 10;
            this.labelTotalDuration.Text = "Duration: 00:00:00;00 / 00:00:00;00";
            this.labelTotalDuration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOpen
            // 
            this.btnOpen.BackColor = System.Drawing.Color.Transparent;
            this.btnOpen.ButtonImages = null;
            this.btnOpen.ColorTransparent = System.Drawing.Color.Empty;
            this.btnOpen.Location = new System.Drawing.Point(3, 4);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(30, 27);
            this.btnOpen.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnOpen.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnOpen.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnOpen.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Disabled;
            this.btnOpen.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Selected;
            this.btnOpen.TabIndex = 11;
            this.btnOpen.Text = "new";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveUp.ButtonImages = null;
            this.btnMoveUp.ColorTransparent = System.Drawing.Color.Empty;
            this.btnMoveUp.Location = new System.Drawing.Point(73, 4);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(30, 27);
            this.btnMoveUp.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnMoveUp.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnMoveUp.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnMoveUp.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Disabled;
            this.btnMoveUp.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Selected;
            this.btnMoveUp.TabIndex = 12;
            this.btnMoveUp.Text = "delete";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveDown.ButtonImages = null;
            this.btnMoveDown.ColorTransparent = System.Drawing.Color.Empty;
            this.btnMoveDown.Location = new System.Drawing.Point(109, 4);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(30, 27);
            this.btnMoveDown.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
            this.btnMoveDown.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
            this.btnMoveDown.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.MouseDown;
            this.btnMoveDown.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Disabled;
            this.btnMoveDown.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Selected;
            this.btnMoveDown.TabIndex = 13;
            this.btnMoveDown.Text = "delete";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // contextMenuBatchCaptureItem
            // 
            this.contextMenuBatchCaptureItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuBatchCaptureItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuBatchCapture_ModeInOut,
            this.contextMenuBatchCapture_ModeInDur,
            this.toolStripMenuItem1,
            this.contextMenuBatchCapture_MoveUpItem,
            this.contextMenuBatchCapture_MoveDownItem,
            this.toolStripSeparator2,
            this.contextMenuBatchCapture_DeleteItem,
            this.toolStripSeparator1,
            this.contextMenuBatchCapture_SelectAllItem});
            this.contextMenuBatchCaptureItem.Name = "contextMenuPlaylist";
            this.contextMenuBatchCaptureItem.Size = new System.Drawing.Size(326, 154);
            // 
            // contextMenuBatchCapture_ModeInOut
            // 
            this.contextMenuBatchCapture_ModeInOut.Name = "contextMenuBatchCapture_ModeInOut";
            this.contextMenuBatchCapture_ModeInOut.Size = new System.Drawing.Size(325, 22);
            this.contextMenuBatchCapture_ModeInOut.Text = "(contextMenuBatchCapture_ModeInOut)";
            this.contextMenuBatchCapture_ModeInOut.Click += new System.EventHandler(this.contextMenuBatchCapture_ModeInOut_Click);
            // 
            // contextMenuBatchCapture_ModeInDur
            // 
            this.contextMenuBatchCapture_ModeInDur.Name = "contextMenuBatchCapture_ModeInDur";
            this.contextMenuBatchCapture_ModeInDur.Size = new System.Drawing.Size(325, 22);
            this.contextMenuBatchCapture_ModeInDur.Text = "(contextMenuBatchCapture_ModeInDur)";
            this.contextMenuBatchCapture_ModeInDur.Click += new System.EventHandler(this.contextMenuBatchCapture_ModeInDur_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(322, 6);
            // 
            // contextMenuBatchCapture_MoveUpItem
            // 
            this.contextMenuBatchCapture_MoveUpItem.Name = "contextMenuBatchCapture_MoveUpItem";
            this.contextMenuBatchCapture_MoveUpItem.Size = new System.Drawing.Size(325, 22);
            this.contextMenuBatchCapture_MoveUpItem.Text = "(contextMenuBatchCapture_MoveUpItem)";
            this.contextMenuBatchCapture_MoveUpItem.Click += new System.EventHandler(this.contextMenuBatchCapture_MoveUpItem_Click);
            // 
            // contextMenuBatchCapture_MoveDownItem
            // 
            this.contextMenuBatchCapture_MoveDownItem.Name = "contextMenuBatchCapture_MoveDownItem";
            this.contextMenuBatchCapture_MoveDownItem.Size = new System.Drawing.Size(325, 22);
            this.contextMenuBatchCapture_MoveDownItem.Text = "(contextMenuBatchCapture_MoveDownItem)";
            this.contextMenuBatchCapture_MoveDownItem.Click += new System.EventHandler(this.contextMenuBatchCapture_MoveDownItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(322, 6);
            // 
            // contextMenuBatchCapture_DeleteItem
            // 
            this.contextMenuBatchCapture_DeleteItem.Name = "contextMenuBatchCapture_DeleteItem";
            this.contextMenuBatchCapture_DeleteItem.Size = new System.Drawing.Size(325, 22);
            this.contextMenuBatchCapture_DeleteItem.Text = "(contextMenuBatchCapture_DeleteItem)";
            this.contextMenuBatchCapture_DeleteItem.Click += new System.EventHandler(this.contextMenuBatchCapture_DeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(322, 6);
            // 
            // contextMenuBatchCapture_SelectAllItem
            // 
            this.contextMenuBatchCapture_SelectAllItem.Name = "contextMenuBatchCapture_SelectAllItem";
            this.contextMenuBatchCapture_SelectAllItem.Size = new System.Drawing.Size(325, 22);
            this.contextMenuBatchCapture_SelectAllItem.Text = "(contextMenuBatchCapture_SelectAllItem)";
            this.contextMenuBatchCapture_SelectAllItem.Click += new System.EventHandler(this.contextMenuBatchCapture_SelectAllItem_Click);
            // 
            // listViewBatch
            // 
            this.listViewBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewBatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewBatch.DefaultImage = ((System.Drawing.Image)(resources.GetObject("listViewBatch.DefaultImage")));
            this.listViewBatch.ErrorImage = null;
            this.listViewBatch.HeaderFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listViewBatch.Location = new System.Drawing.Point(4, 35);
            this.listViewBatch.Name = "listViewBatch";
            this.listViewBatch.ShowImageCenterTop = true;
            this.listViewBatch.ShowImageLeftBottom = true;
            this.listViewBatch.ShowImageLeftTop = true;
            this.listViewBatch.ShowImageRightBottom = true;
            this.listViewBatch.ShowImageRightTop = true;
            this.listViewBatch.ShowProgressRate = true;
            this.listViewBatch.Size = new System.Drawing.Size(645, 274);
            this.listViewBatch.SortComparer = null;
            this.listViewBatch.TabIndex = 14;
            this.listViewBatch.Text = "";
            // 
            // WorkstationRecorderEditableVTRBatchForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(653, 336);
            this.Controls.Add(this.listViewBatch);
            this.Controls.Add(this.labelTotalDuration);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.labelBatchCount);
            this.Controls.Add(this.btnDelete);
            this.Name = "WorkstationRecorderEditableVTRBatchForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "WorkstationRecorderEditableVTRBatchForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationRecorderEditableVTRBatchForm_FormClosed);
            this.contextMenuBatchCaptureItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region List Column Definition
        /// <summary>
        /// Left-to-right column order in the batch list view.
        /// </summary>
        private enum DisplayIndex
        {
            /// <summary>
            /// Status is the leftmost column, so progress text is the first thing in each row.
            /// </summary>
            Status = 0,
            IndexNo = 1,
            ReelName = 2,
            InTC = 3,
            OutTC = 4,
            DurTC = 5,
        }
        #endregion

        #region ListViewItemComparer
        /// <summary>
        /// Compares the displayed text, not frame counts. Timecodes order correctly only while
        /// their strings share one fixed-width format. Each column falls back to Reel and then a
        /// third column to break ties. Any column not listed compares equal.
        /// </summary>
        public class MyItemComparer : CynodorImageListView.ICynodorImageListViewItemComparer
        {
            private ColumnType m_SortColumn;
            private SortOrder m_Order;

            /// <summary>
            /// The constructor sets the initial column and direction. SetSortCondition below can
            /// change both later on the same instance.
            /// </summary>
            public MyItemComparer(ColumnType sortColumn, SortOrder order)
            {
                m_SortColumn = sortColumn;
                m_Order = order;
            }

            public void SetSortCondition(ColumnType sortColumn, SortOrder order)
            {
                m_SortColumn = sortColumn;
                m_Order = order;
            }

            #region IComparer<CynodorImageListViewItem> Members

            public int Compare(CynodorImageListViewItem x, CynodorImageListViewItem y)
            {
                // Descending is done by negating the ascending result. SortOrder.None also counts
                // as descending here.
                int order = ((m_Order == SortOrder.Ascending) ? 1 : ((-1)));
                int ret = 0;

                switch (m_SortColumn)
                {
                    // An unknown column makes every pair equal, which leaves the order to the sort
                    // routine.
                    default:
                        ret = 0;
                        break;

                    case ColumnType.TimecodeInLocal:
                        // Example: "00:00:09;29" sorts before "00:00:10;00" because the strings
                        // compare character by character from the left.
                        ret = string.Compare(x.ItemTimeCodeIn, y.ItemTimeCodeIn, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemReel, y.ItemReel, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemTimeCodeDuration, y.ItemTimeCodeDuration, StringComparison.InvariantCultureIgnoreCase);
                        break;

                    case ColumnType.TimecodeOutLocal:
                        ret = string.Compare(x.ItemTimeCodeOut, y.ItemTimeCodeOut, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemReel, y.ItemReel, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemTimeCodeDuration, y.ItemTimeCodeDuration, StringComparison.InvariantCultureIgnoreCase);
                        break;

                    case ColumnType.Duration:
                        ret = string.Compare(x.ItemTimeCodeDuration, y.ItemTimeCodeDuration, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemReel, y.ItemReel, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemTimeCodeIn, y.ItemTimeCodeIn, StringComparison.InvariantCultureIgnoreCase);
                        break;

                    case ColumnType.Status:
                        // Status is plain text, so "100%" sorts before "50%", since '1' comes
                        // before '5'.
                        ret = string.Compare(x.ItemStatus, y.ItemStatus, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemReel, y.ItemReel, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemTimeCodeIn, y.ItemTimeCodeIn, StringComparison.InvariantCultureIgnoreCase);
                        break;

                    case ColumnType.Reel:
                        ret = string.Compare(x.ItemReel, y.ItemReel, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemTimeCodeIn, y.ItemTimeCodeIn, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemTimeCodeDuration, y.ItemTimeCodeDuration, StringComparison.InvariantCultureIgnoreCase);
                        break;

                    case ColumnType.ItemData01:
                        // The numbers are zero-padded to three digits, so text order matches
                        // numeric order up to row 999.
                        ret = string.Compare(x.ItemData01, y.ItemData01, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemReel, y.ItemReel, StringComparison.InvariantCultureIgnoreCase);
                        if (ret == 0) ret = string.Compare(x.ItemTimeCodeIn, y.ItemTimeCodeIn, StringComparison.InvariantCultureIgnoreCase);
                        break;
                }

                // Example: a comparison giving -1 becomes 1 when descending, which reverses the
                // two items.
                return order * ret;
            }
            #endregion
        }
        #endregion

    }
}

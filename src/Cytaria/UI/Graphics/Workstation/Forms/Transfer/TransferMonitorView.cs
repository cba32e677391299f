/*
 * Shows transfer jobs (imports, exports and watch-folder jobs) as rows of a grid and keeps them in
 * step with the shared Transfer instance. The constructor subscribes to the Monitor's queued,
 * changed and finished events and replays its History through AddTask. Queued events add rows;
 * changed and finished events look up the Item's TaskRow in TaskList and rewrite that row's cells,
 * with both paths moved onto the UI thread when needed. The Delete and Clear buttons ask the user
 * to confirm, then RemoveRow calls Delete on each Item, and its OnDeleted callback drops the
 * TaskList entry and the grid row. Dispose detaches the Monitor handlers, and destroying the
 * handle offers to clear all jobs and stops the import and export engines.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Transfer
{
    #region Using directives.
    using Cytaria.Contents;
    using Cytaria.Contents.Transfer;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using static Third.Common.Logger;
    using Transfer = Cytaria.UI.Graphics.Transfer;
    using using_RSW = Cytaria.Resource.Workstation.Resources;
    using using_RC = Cytaria.Resource.Common.Resources;
    #endregion

    /// <summary>
    /// Panel listing transfer jobs; each grid row's Tag holds its Item, and the shared TaskList
    /// maps that Item to a TaskRow whose WS points back to the row.
    /// </summary>
    public class TransferMonitorView : CytariaUserControl
    {
        #region Field defintions.
        /// <summary>
        /// One shared instance supplies the Monitor events, the TaskList and both engines. It
        /// outlives this control, which is why Dispose must detach the handlers added in the
        /// constructor.
        /// </summary>
        private readonly Transfer transfer = Transfer.Instance;

        private IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private ObmeZo.CynodorButtonCtrl btnDelete;
        private ObmeZo.CynodorButtonCtrl btnClear;
        /// <summary>
        /// Holds five columns in the order type, clip, status, bin, path. AddTask builds cells in
        /// that order and UpdateTaskDataGridView writes cells by index 1 to 4, so any change to the
        /// column order must be made in both places.
        /// </summary>
        private ObmeZo.CynodorDataGridView taskDataGridView;
        private System.Windows.Forms.DataGridViewImageColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnClip;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPath;
        #endregion

        #region Constructors and destructor.
        public TransferMonitorView()
        {
            // Must run first, because the constructor's later steps use the grid and buttons that
            // it creates.
            this.InitializeComponent();

            // Handlers are attached before History is replayed, so a job queued during the replay
            // is still caught; AddTask skips any Item already shown, so nothing is listed twice.
            this.transfer.Monitor.OnQueued += new EventHandler(this.Monitor_OnQueued);
            this.transfer.Monitor.OnChanged += new EventHandler(this.Monitor_OnChangedOrFinished);
            this.transfer.Monitor.OnFinished += new EventHandler(this.Monitor_OnChangedOrFinished);

            // Each History Item goes through AddTask, which also registers it in TaskList and
            // attaches its OnDeleted handler. Replayed jobs therefore behave the same as newly
            // queued ones.
            foreach (var i in this.transfer.Monitor.History)
                this.AddTask(i);

            // Enables Delete and Clear only if the replay produced at least one row.
            this.UpdateButtons();

            this.btnDelete.Text = using_RC.Str_Transfer_Monitor_DeleteButton;
            this.btnClear.Text = using_RC.Str_Transfer_Monitor_ClearButton;
            // Headers are set by index, which assumes the designer order type, clip, status, bin,
            // path; the guard skips relabelling if fewer than five columns exist.
            if (this.taskDataGridView.Columns.Count >= 5)
            {
                this.taskDataGridView.Columns[0].HeaderText = "";
                this.taskDataGridView.Columns[1].HeaderText = using_RC.Str_Transfer_Monitor_ColumnClip;
                this.taskDataGridView.Columns[2].HeaderText = using_RC.Str_Transfer_Monitor_ColumnStatus;
                this.taskDataGridView.Columns[3].HeaderText = using_RC.Str_Transfer_Monitor_ColumnBin;
                this.taskDataGridView.Columns[4].HeaderText = using_RC.Str_Transfer_Monitor_ColumnPath;
            }
            // Sorting is turned off because AddTask stores row references in TaskList, and
            // RemoveRow relies on row indices.
            for (int i = 0; i < this.taskDataGridView.Columns.Count; i++)
                this.taskDataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        #endregion

        #region Finalizer

        ~TransferMonitorView()
        {
            // The finalizer runs on the finalizer thread, so it stops the engines only while
            // Manager is still initialized.
            if (!Manager.Instance.IsInitialized)
            {
                return;
            }
            this.transfer.Importer.Stop();
            this.transfer.Exporter.Stop();
        }

        #endregion

        #region The methods of Transfer Monitor
        private void Monitor_OnQueued(object sender, EventArgs e)
        {
            // Checked before marshalling, because Invoke on a disposed control throws.
            if (this.IsDisposed == true)
                return;
            // Only ItemEventArgs carry an Item; any other args are ignored.
            if (!(e is ItemEventArgs))
            {
                return;
            }
            var ee = (ItemEventArgs)e;
            MethodInvoker mi;
            // Invoke runs this delegate synchronously, so the thread that raised the event waits
            // until the row has been added. The captured ee carries the Item over to the UI
            // thread.
            mi = delegate()
            {
                this.AddTask(ee.Item);
            };

            // Monitor events may come from worker threads, and grid rows must be added on the UI
            // thread.
            if (InvokeRequired)
                Invoke(mi);
            else
                mi();
        }

        /// <summary>
        /// Holds one cropped icon per source type, so each resource bitmap is split only once.
        /// </summary>
        Dictionary<Item.Source, Image> dicIcon = new Dictionary<Item.Source, Image>(3);
        /// <summary>
        /// The first call for a source type splits the resource and caches the result, and later
        /// calls return that same Image. For example, every Import row shares one Image object.
        /// </summary>
        private Image GetIcomImage(Item.Source src)
        {
            Image image;
            if (this.dicIcon.TryGetValue(src, out image))
                return image;

            // An unknown source type gets no icon and is not cached, so the image cell stays
            // empty.
            Bitmap res = null;
            if (src == Item.Source.Import)
                res = using_RSW.AlloyTransferMonitor_Import;
            else if (src == Item.Source.Export)
                res = using_RSW.AlloyTransferMonitor_Export;
            else if (src == Item.Source.WatchFolder)
                res = using_RSW.AlloyTransferMonitor_WatchFolder;
            else
                return null;

            // Keeps only the first 20-pixel piece of the resource strip, the frame shown in the
            // 20-wide type column.
            this.dicIcon[src] = AfxUtility.SplitImage(res, 20).Images[0];
            return this.dicIcon[src];
        }

        /// <summary>
        /// Waiting always shows 0 and Completed always 100, whatever ProgressPercentage says; other
        /// states keep the reported percent and add a tag. For example, Paused at 42 gives "42%
        /// (Paused)", and Running at 42 gives "42%" once the trailing space is trimmed.
        /// </summary>
        private String CreateStatusRowText(Item item)
        {
            var s = String.Empty;
            int p = item.ProgressPercentage;
            // Statuses with no case here keep p as reported and leave s empty, so only the trimmed
            // percent is shown, such as "73%".
            switch (item.CurrentStatus)
            {
                case Item.Status.Waiting:           p = 0; break;
                case Item.Status.Done:         p = 100; break;
                case Item.Status.Aborted:          s = "(Canceled)"; break;
                case Item.Status.Error:             s = "(Error)"; break;
                case Item.Status.FormatError: s = "(UnsupportedFormat)"; break;
                case Item.Status.Paused:            s = "(Paused)"; break;
                case Item.Status.WaitRecording: s = "(PausedByRecording)"; break;
                case Item.Status.WaitImporting: s = "(PausedByImporting)"; break;
                case Item.Status.Truncated: s = "(AbortedWithFileTruncated)"; break;
            }
            return String.Format("{0}% {1}", p, s).TrimEnd();
        }

        /// <summary>
        /// The duplicate check scans every row on each call. Replaying 100 History items can
        /// therefore take up to 4950 Tag comparisons in total.
        /// </summary>
        private void AddTask(Item item)
        {
            //INFO: 如果已經裝過的話，就不用裝了。
            if (this.taskDataGridView.Rows
                    .Cast<DataGridViewRow>()
                    .Any(p => (p.Tag is Item) && ((Item)p.Tag == item)) == true)
                return;

            //INFO: C1 裝 Icom-R
            var c1 = new DataGridViewImageCell()
                     {
                         Value = this.GetIcomImage(item.SourceType),
                     };
            var c2 = new DataGridViewTextBoxCell()
                     {
                         Value = item.ClipName,
                     };
            var c3 = new DataGridViewTextBoxCell()
                     {
                         Value = this.CreateStatusRowText(item),
                     };
            // The bin column shows the FolderName of the bin found by BinID in the application
            // database. It is looked up again on every update, so a later rename appears on the
            // next change event.
            var c4 = new DataGridViewTextBoxCell()
                     {
                         Value = AfxGetApp.Database.GetBin(item.BinID).BinObject.FolderName,
                     };

            // Import and watch-folder jobs show their source file; export jobs show the
            // destination, or FileName when there is no ExportItem. Any other source leaves the
            // path empty.
            var sfp = String.Empty; //src filepath
            if ((item.SourceType == Item.Source.Import) ||
                (item.SourceType == Item.Source.WatchFolder))
            {
                sfp = item.SrcFilePath;
            }
            else if (item.SourceType == Item.Source.Export)
            {
                // The ?? also covers an ExportItem whose DstFilePath is null; that case falls back
                // to FileName as well.
                sfp = item.ExportItem?.DstFilePath ?? item.FileName;
            }
            var c5 = new DataGridViewTextBoxCell()
                     {
                         Value = sfp,
                     };

            // The Tag is the key that the duplicate check, Item_OnDeleted and RemoveRow all use to
            // find this row.
            var r = new DataGridViewRow()
                    {
                        Tag = item,
                    };

            // Exactly five cells are added, in column order, so each value lands under its
            // matching header.
            r.Cells.Add(c1);
            r.Cells.Add(c2);
            r.Cells.Add(c3);
            r.Cells.Add(c4);
            r.Cells.Add(c5);

            this.taskDataGridView.Rows.Add(r);

            // TaskList can still hold the Item from an earlier view, so the entry is pointed at
            // the new row instead of being added twice.
            if (!this.transfer.TaskList.Contains(item))
            {
                Transfer.TaskRow tr = new Transfer.TaskRow();
                // UpdateTaskDataGridView reaches the row through WS, so no grid search is needed
                // on progress events.
                tr.WS = r;
                this.transfer.TaskList.Add(item, tr);
            }
            else
            {
                ((Transfer.TaskRow)this.transfer.TaskList[item]).WS = r;
            }
            // Refreshes the buttons, so the first row added to an empty grid enables Delete and
            // Clear.
            this.UpdateButtons();

            // A handler is added on every call that gets past the duplicate check; Item_OnDeleted
            // removes one.
            item.OnDeleted += new Item.EventHandler(Item_OnDeleted);
        }

        /// <summary>
        /// Runs for deletions started by RemoveRow and for those raised elsewhere. In both cases it
        /// removes the row and the TaskList entry.
        /// </summary>
        private void Item_OnDeleted(Item item)
        {
            // Deletion may be signalled after the panel is gone, and touching a disposed grid
            // would throw.
            if (IsDisposed == true)
                return;

            // Removing with a new delegate instance works, because delegates compare equal when
            // their target and method match.
            item.OnDeleted -= new Item.EventHandler(this.Item_OnDeleted);
            // With the entry gone, later change events for this Item find no TaskRow, and
            // UpdateTaskDataGridView returns early.
            this.transfer.TaskList.Remove(item);

            var q = this.taskDataGridView.Rows.Cast<DataGridViewRow>()
                        .Where(p => (p.Tag is Item) && ((Item)p.Tag == item));
            // Buttons are refreshed here only when the grid becomes empty; with rows left the
            // enabled state does not change.
            if (q.Any() == true)
            {
                foreach (var i in q)
                    this.taskDataGridView.Rows.Remove(i);
                // Disables both buttons once the last row is gone.
                if (this.taskDataGridView.Rows.Count == 0)
                    this.UpdateButtons();
            }
        }

        /// <summary>
        /// Progress changes and completion are both handled by redrawing the Item's row, so one
        /// handler serves both events.
        /// </summary>
        private void Monitor_OnChangedOrFinished(object sender, EventArgs e)
        {
            // Checked before marshalling, because Invoke on a disposed control throws.
            if (this.IsDisposed == true)
                return;

            if (!(e is ItemEventArgs))
            {
                return;
            }
            var ee = (ItemEventArgs)e;
            MethodInvoker invoker;
            invoker = delegate()
            {
                this.UpdateTaskDataGridView(ee.Item);
            };

            if (InvokeRequired)
            {
                this.Invoke(invoker);
            }
            else
            {
                invoker();
            }
        }

        private void UpdateTaskDataGridView(Item item)
        {
            if (item == null)
            {
                return;
            }
            // Items never added by AddTask have no TaskRow and are skipped.
            var tr = (Transfer.TaskRow)this.transfer.TaskList[item];
            if (tr == null)
            {
                return;
            }
            var wsrow = tr.WS;
            if (wsrow == null)
            {
                return;
            }

            // Cell 0, the icon, is left alone because an Item's source type does not change after
            // it is added.
            wsrow.Cells[1].Value = item.ClipName;
            // Uses the same formatter as AddTask, so a row reads the same whether it was just
            // added or just updated.
            wsrow.Cells[2].Value = this.CreateStatusRowText(item);
            wsrow.Cells[3].Value = AfxGetApp.Database.GetBin(item.BinID).BinObject.FolderName;
            // The path rule matches AddTask. For any other source type, cell 4 keeps its earlier
            // value instead of being cleared.
            if ((item.SourceType == Item.Source.Import) ||
                (item.SourceType == Item.Source.WatchFolder))
                wsrow.Cells[4].Value = item.SrcFilePath;
            else if (item.SourceType == Item.Source.Export)
            {
                wsrow.Cells[4].Value = (item.ExportItem != null)
                                     ? item.ExportItem.DstFilePath
                                     : item.FileName;
            }
        }

        /// <summary>
        /// The Clear dialog is shown even when the grid is empty. In that case RemoveRow gets no
        /// rows and only hides the progress bar.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Destroying the handle asks the user to clear all jobs, then stops the engines.
            // Because the dialog waits for OK, cancelling leaves the jobs in place.
            this.btnClear_Click(this, e);

            if (Manager.Instance.IsInitialized)
            {
                // Guarded like the finalizer, so the engines are stopped only while Manager is
                // initialized.
                this.transfer.Importer.Stop();
                this.transfer.Exporter.Stop();
            }

            // Called last, so the job cleanup and engine stops run while the control still has its
            // handle.
            base.OnHandleDestroyed(e);
        }
        #endregion

        #region UI event methods.
        /// <summary>
        /// Deletes only the selected rows. With nothing selected, the dialog still appears and
        /// RemoveRow receives an empty sequence, which deletes nothing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Operation.Info("Workstation TransferMonitorView::btnDelete_Click()");

            var dlg = new ObmeZo.CynodorMessageDialogWindow();
            var caption = using_RSW.Str_TransferMonitorView_ItemDeleteCheckCaption;
            var message = using_RSW.Str_TransferMonitorView_ItemDeleteCheckMessage;
            // Button2 makes Cancel the default, so pressing Enter keeps the jobs.
            if (dlg.Show(message,
                         caption,
                         MessageBoxButtons.OKCancel,
                         MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button2) != DialogResult.OK)
                return;

            // SelectedRows follows selection order; RemoveRow re-sorts the rows by index before
            // deleting.
            var rows = this.taskDataGridView.SelectedRows
                                            .Cast<DataGridViewRow>();
            this.RemoveRow(rows);
        }

        /// <summary>
        /// Passes every row to RemoveRow, so its count check sees a full clear and never calls
        /// UpdatePauseTask.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            Operation.Info("Workstation TransferMonitorView::btnClear_Click()");

            var dlg = new ObmeZo.CynodorMessageDialogWindow();
            var caption = using_RSW.Str_TransferMonitorView_ItemAllClearCheckCaption;
            var message = using_RSW.Str_TransferMonitorView_ItemAllClearCheckMessage;
            if (dlg.Show(message,
                         caption,
                         MessageBoxButtons.OKCancel,
                         MessageBoxIcon.Question,
                         MessageBoxDefaultButton.Button2) != DialogResult.OK)
                return;

            var rows = this.taskDataGridView.Rows
                                            .Cast<DataGridViewRow>();
            this.RemoveRow(rows);
        }

        /// <summary>
        /// Example: with 5 rows and 2 selected import rows, allDeleted is false and UpdatePauseTask
        /// runs twice. Clearing all 5 rows sets allDeleted to true and skips it.
        /// </summary>
        private void RemoveRow(IEnumerable<DataGridViewRow> rows)
        {
            // The wait cursor is shown for the whole block, covering the deletions and the final
            // button update.
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                // Compares counts to tell clear-all from a partial delete; only a partial delete
                // of imports asks the engine to update its paused tasks.
                var allDeleted = (this.taskDataGridView.RowCount == rows.Count());
                // Items are collected into an array before deleting, because each Delete raises
                // OnDeleted, which removes rows from the grid being read.
                var tasks = rows.Where(p => (p.Tag is Item))
                                .OrderByDescending(p => p.Index)
                                .Select(p => (Item)p.Tag)
                                .ToArray();
                // Column auto-size is suspended so the AllCells columns are not resized after
                // every row removal.
                using (new SuspendAutoSizeColumnMode(this.taskDataGridView.Columns.Cast<DataGridViewColumn>()))
                {
                    // Counts finished deletions and drives the status-bar progress value.
                    int nCount = 0;
                    foreach (var i in tasks)
                    {
                        i.Delete();
                        if ((allDeleted == false) && (i.SourceType == Item.Source.Import))
                            Import.Engine.UpdatePauseTask();

                        // Bar value runs from 0 to count-1; for example, 3 tasks report 0, 1 and 2
                        // before the bar is hidden.
                        AfxGetApp.StatusBar.ProgressBar_SetValue(nCount++, 0, tasks.Count());
                    }
                    // Hides the progress bar after the loop, including when there were no tasks to
                    // delete.
                    AfxGetApp.StatusBar.ProgressBar_Visible(false);
                }
                // Covers partial deletes, where Item_OnDeleted leaves the buttons alone because
                // rows remain.
                this.UpdateButtons();
            }
        }

        /// <summary>
        /// Both buttons share one state: enabled exactly when the grid has at least one row.
        /// </summary>
        private void UpdateButtons()
        {
            this.btnDelete.Enabled = this.btnClear.Enabled = (this.taskDataGridView.Rows.Count > 0);
        }

        /// <summary>
        /// Keeps the mouse pointer confined to the workstation area when it leaves the grid.
        /// </summary>
        private void taskDataGridView_MouseLeave(object sender, EventArgs e)
        {
            AfxUtility.ClippingMouseCursorIntoWorkstation();
        }
        #endregion

        # region Dispose / InitializeComponent
        /// <summary>
        /// The Monitor handlers are detached here because the Transfer instance outlives this
        /// control. Without this, later events would reach a disposed view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.transfer.Monitor.OnQueued -= new EventHandler(this.Monitor_OnQueued);
                this.transfer.Monitor.OnChanged -= new EventHandler(this.Monitor_OnChangedOrFinished);
                this.transfer.Monitor.OnFinished -= new EventHandler(this.Monitor_OnChangedOrFinished);
            }
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with the type column fixed at 20 pixels and auto-sizing turned off, to
        /// fit the 20-pixel icon. The other columns auto-size to all cells, which RemoveRow
        /// suspends while deleting. The constructor replaces the header and button texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelete = new ObmeZo.CynodorButtonCtrl();
            this.btnClear = new ObmeZo.CynodorButtonCtrl();
            this.taskDataGridView = new ObmeZo.CynodorDataGridView();
            this.ColumnType = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnClip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.taskDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(196, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 27);
            this.btnDelete.SkinGetMode = ObmeZo.SkinGetType.SelfGet;
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(268, 0);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(72, 27);
            this.btnClear.SkinGetMode = ObmeZo.SkinGetType.SelfGet;
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // taskDataGridView
            // 
            this.taskDataGridView.AllowDrop = true;
            this.taskDataGridView.AllowUserToAddRows = false;
            this.taskDataGridView.AllowUserToDeleteRows = false;
            this.taskDataGridView.AllowUserToResizeRows = false;
            this.taskDataGridView.AllowUserToSortMouseDragDrop = false;
            this.taskDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.taskDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.taskDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.taskDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.taskDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.taskDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnType,
            this.ColumnClip,
            this.ColumnStatus,
            this.ColumnBin,
            this.ColumnPath});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(110)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.taskDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.taskDataGridView.DragDropType = null;
            this.taskDataGridView.DrawRowGradient = false;
            this.taskDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.taskDataGridView.EnableHeadersVisualStyles = false;
            this.taskDataGridView.IsAutoDrawSelectionBackground = true;
            this.taskDataGridView.Location = new System.Drawing.Point(0, 32);
            this.taskDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.taskDataGridView.Name = "taskDataGridView";
            this.taskDataGridView.RowHeadersVisible = false;
            this.taskDataGridView.RowTemplate.Height = 21;
            this.taskDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.taskDataGridView.Size = new System.Drawing.Size(339, 244);
            this.taskDataGridView.SkinGetMode = ObmeZo.SkinGetType.SelfGet;
            this.taskDataGridView.TabIndex = 4;
            this.taskDataGridView.MouseLeave += new System.EventHandler(this.taskDataGridView_MouseLeave);
            // 
            // ColumnType
            // 
            this.ColumnType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnType.FillWeight = 76.14214F;
            this.ColumnType.HeaderText = "";
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnType.Width = 20;
            // 
            // ColumnClip
            // 
            this.ColumnClip.FillWeight = 105.9645F;
            this.ColumnClip.HeaderText = "Clip";
            this.ColumnClip.Name = "ColumnClip";
            this.ColumnClip.Width = 50;
            // 
            // ColumnStatus
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnStatus.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnStatus.FillWeight = 105.9645F;
            this.ColumnStatus.HeaderText = "Status";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.Width = 67;
            // 
            // ColumnBin
            // 
            this.ColumnBin.FillWeight = 105.9645F;
            this.ColumnBin.HeaderText = "Bin";
            this.ColumnBin.Name = "ColumnBin";
            this.ColumnBin.Width = 48;
            // 
            // ColumnPath
            // 
            this.ColumnPath.FillWeight = 105.9645F;
            this.ColumnPath.HeaderText = "Path";
            this.ColumnPath.Name = "ColumnPath";
            this.ColumnPath.Width = 57;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 105.9645F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Clip";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 75;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn2.FillWeight = 105.9645F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Status";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 74;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 105.9645F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Bin";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 75;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 105.9645F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Path";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 74;
            // 
            // TransferMonitorView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.Controls.Add(this.taskDataGridView);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(319, 0);
            this.Name = "TransferMonitorView";
            this.Size = new System.Drawing.Size(352, 276);
            ((System.ComponentModel.ISupportInitialize)(this.taskDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

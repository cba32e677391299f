/*
 * Builds and refreshes the material list of a bin detail form, shown either as a detail grid with
 * one row per material or as an icon grid with one material per cell. It also reports which
 * materials are listed or selected. UpdateDataView picks the grid for _listViewMode, writes the
 * mode name into the "Bin/DisplayMode" config item, cancels the pending async contents update,
 * clears the rows and refills them. For the icon view it hands off to UpdateIconViewListColumn,
 * which sizes the columns to the control width. Both paths flag every row for a full update and
 * restart the async update, whose results reach icon cells through
 * UpdateDataGridViewMaterialCell_ForIconList. Icon selection and scroll position are saved before
 * a rebuild and restored after it, matched by the material ID each cell keeps in its Tag.
 */
namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Third.Common;
    using Third.Common.Application;
    using Cytaria;
    using Cytaria.Config;
    using Cytaria.Contents.Database;
    using Cytaria.UI;
    using Cytaria.UI.Graphics;
    using Cytaria.UI.Graphics.Workstation.Controls;

    public partial class WorkstationContentsBinDetailForm : CytariaForm
    {
        #region privatefunction_update
        //----------------------------------------------------------------------------------------
        // 画面更新処理
        //----------------------------------------------------------------------------------------
        private void UpdateDataView(bool isForce)
        {
            // Outside workstation mode nothing is rebuilt, and the cursor has not yet been
            // changed.
            if (AfxGetApp.General.IsWorkstationMode() == false)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;


            ObmeZo.CynodorDataGridView dataGridView = null;

            // Without isForce, the view is rebuilt only when the mode differs from the last one
            // drawn. For example, IconView followed by IconView returns here, while DetailView
            // followed by IconView rebuilds.
            if (isForce == false)
            {
                if (_oldListViewMode == _listViewMode)
                {
                    return;
                }
            }
            // The mode is recorded before the switch, so it counts as drawn even if the switch
            // below finds no matching grid and returns.
            _oldListViewMode = _listViewMode;


            string modeMember = "";
            switch (_listViewMode)
            {
                case ListViewType.DetailView:
                    dataGridView = dataGridDetailListCtrl;
                    this.dataGridDetailListCtrl.Visible = true;
                    this.dataGridIconListCtrl.Visible = false;

                    modeMember = "List";
                    break;

                case ListViewType.IconView:
                    dataGridView = dataGridIconListCtrl;
                    this.dataGridDetailListCtrl.Visible = false;
                    this.dataGridIconListCtrl.Visible = true;

                    modeMember = "Thumbnail";
                    // The icon grid's selection and scroll row are captured here, before its rows
                    // are cleared, so UpdateIconViewListColumn can put them back by material ID.
                    SaveIconViewSelectedAndFirstDisplay();
                    break;
            }
            if (dataGridView == null)
            {
                return;
            }

            Cytaria.Config.Item configItem;
            string value;
            // modeMember holds "List" or "Thumbnail" by this point. It is stored only when
            // GetValue succeeds and returns an existing item; otherwise the setting is left as it
            // was.
            if (modeMember != null)
            {
                if (AfxGetApp.Config.GetValue("Bin/DisplayMode", out value, out configItem))
                {
                    if (configItem != null)
                    {
                        configItem.Value = modeMember;
                    }
                }
            }


            // Layout stays suspended through the clear and the refill, and is resumed at the end
            // of this method.
            dataGridView.SuspendLayout();

            // The running async update is cancelled before the rows it may target are disposed and
            // cleared. A new one is started once the rows are rebuilt.
            DoAsyncCancelUpdateContentsList();

            InitializeAllDataGridViewDispose();
            dataGridView.Rows.Clear();

            if (_detailData != null)
            {
                this.binTitleBackPanel.TitleText = _detailData.Title;
                List<Material> materialList = _detailData.MaterialList;

                InitUpdateTargetNumForThread();

                switch (_listViewMode)
                {
                    case ListViewType.DetailView:
                        {
                            // The fill holds a lock on the detail grid object, so other code
                            // locking the same control waits until every row has been assigned.
                            lock (dataGridDetailListCtrl)
                            {
                                if (materialList != null && materialList.Any())
                                {
                                    // Every row is marked as needing RowUpdateType.All, so the
                                    // async update started below treats all rows as needing a full
                                    // refresh.
                                    _updateTargetDataList.SetUpdateAllNeedFlag(new BoolPriority(true, false, RowUpdateType.All));

                                    // One empty row is added per material up front; the loop then
                                    // pairs the n-th row with materialList[n].
                                    this.dataGridDetailListCtrl.Rows.Add(materialList.Count);

                                    // GraphicsLogManager にログが残る関係上、ブラウズビューとかを開いている場合は先に生成しておく
                                    if (_detailData is BrowseDetailData)
                                    {
                                        TriggerSetBrowseContentsCreate();
                                    }

                                    int index = 0;
                                    foreach (DataGridViewRow row in dataGridDetailListCtrl.Rows)
                                    {
                                        RowDataItem item = null;

                                        Material nowMaterial = null;
                                        // If the index runs past the list end, the exception is
                                        // logged, nowMaterial stays null and the row is updated
                                        // with a null item.
                                        try
                                        {
                                            nowMaterial = materialList[index];
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Process.Warn(ex.Message);
                                        }

                                        if (nowMaterial != null)
                                        {
                                            // A new row carries only the ID and name, with
                                            // RowUpdateType.None; the rest of its content comes
                                            // from the async update.
                                            item = new RowDataItem()
                                            {
                                                MaterialID = nowMaterial.MaterialID,
                                                MaterialName = nowMaterial.MaterialName,
                                                RowUpdateType = RowUpdateType.None,
                                            };
                                        }
                                        UpdateDataGridViewMaterialRow(row, item);

                                        index++;
                                    }
                                }
                            }
                        }
                        break;

                    case ListViewType.IconView:
                        {
                            // In icon view, this call builds the columns and cells, fills them and
                            // restores the saved selection.
                            UpdateIconViewListColumn();
                        }
                        break;
                }
                // The async update starts only when _detailData is set; with no detail data the
                // grid stays empty.
                DoAsyncUpdateContentsList();
            }

            // The grid-level context menu depends on the data type. Any other type keeps whatever
            // menu the grid already had.
            if (_detailData is BinDetailData || _detailData is SearchResultDetailData)
            {
                dataGridView.ContextMenuStrip = contextMenuClipUnselect;
            }
            else if (_detailData is RecycleBinDetailData)
            {
                dataGridView.ContextMenuStrip = contextMenuRecycleClipUnselect;
            }
            else if (_detailData is BrowseDetailData)
            {
                dataGridView.ContextMenuStrip = contextMenuBrowseClipUnselect;
            }

            UpdateExtendCommandForm();
            dataGridView.ResumeLayout();


            Cursor.Current = Cursors.Default;
        }

        private void TriggerSetBrowseContentsCreate()
        {
            // Activates the temporary contents object of a browse view. Nothing happens for other
            // data types or when no object exists.
            BrowseDetailData browseDetailData = _detailData as BrowseDetailData;
            if (browseDetailData != null)
            {
                Cytaria.Contents.Temporary temporary = browseDetailData.GetTemporaryContentsObject();
                if (temporary != null)
                {
                    temporary.Activate();
                }
            }
        }

        public int GetSelectedMaterialId()
        {
            // Returns a material ID from whichever grid is active, or -1 for any other mode. The
            // load methods below pass that -1 to the player unchanged.
            switch (_listViewMode)
            {
                case ListViewType.DetailView:
                    return GetSelectedMaterialID_DetailList();
                case ListViewType.IconView:
                    return GetSelectedMaterialID_IconList();
            }
            return -1;
        }

        private List<int> GetSelectedMaterialIdList()
        {
            // Dispatches on the list mode like GetSelectedMaterialId, but falls back to an empty
            // list instead of -1.
            switch (_listViewMode)
            {
                case ListViewType.DetailView:
                    return GetSelectedMaterialIDList_DetailList();
                case ListViewType.IconView:
                    return GetSelectedMaterialIDList_IconList();
            }
            return new List<int>();
        }

        private List<int> GetMaterialIdList()
        {
            switch (_listViewMode)
            {
                case ListViewType.DetailView:
                    return GetMaterialIDList_DetailList();
                case ListViewType.IconView:
                    return GetMaterialIDList_IconList();
            }
            return new List<int>();
        }

        public void LoadToCurrentPlayerBySelectedMaterial(bool withFocusShift = false)
        {
            // The three CurrentPlayer methods differ only in start mode (Config, Pause or Play).
            // Each loads the selected material on the current channel.
            int materialId = GetSelectedMaterialId();
            AfxGetApp.Player.Load(AfxGetApp.Channel.CurrentChannel, materialId, AfxGetApp.Player.LoadStartMode.Config, withFocusShift);
        }

        public void LoadPauseToCurrentPlayerBySelectedMaterial(bool withFocusShift = false)
        {
            int materialId = GetSelectedMaterialId();
            AfxGetApp.Player.Load(AfxGetApp.Channel.CurrentChannel, materialId, AfxGetApp.Player.LoadStartMode.Pause, withFocusShift);
        }

        public void LoadPlayToCurrentPlayerBySelectedMaterial(bool withFocusShift = false)
        {
            int materialId = GetSelectedMaterialId();
            AfxGetApp.Player.Load(AfxGetApp.Channel.CurrentChannel, materialId, AfxGetApp.Player.LoadStartMode.Play, withFocusShift);
        }

        public void LoadToSelectedMaterial(ChannelType ch, bool withFocusShift = false)
        {
            // Same as the current-player variants, but the caller names the channel.
            int materialId = GetSelectedMaterialId();
            AfxGetApp.Player.Load(ch, materialId, AfxGetApp.Player.LoadStartMode.Config, withFocusShift);
        }

        public void LoadPauseToSelectedMaterial(ChannelType ch, bool withFocusShift = false)
        {
            int materialId = GetSelectedMaterialId();
            AfxGetApp.Player.Load(ch, materialId, AfxGetApp.Player.LoadStartMode.Pause, withFocusShift);
        }

        public void LoadPlayToSelectedMaterial(ChannelType ch, bool withFocusShift = false)
        {
            int materialId = GetSelectedMaterialId();
            AfxGetApp.Player.Load(ch, materialId, AfxGetApp.Player.LoadStartMode.Play, withFocusShift);
        }

        private void FireEventListInfoChanged()
        {
            // The counts are taken once, so subscribers and UpdateListInfo see the same item and
            // selection numbers.
            int itemCount = GetListItemCount();
            int selectedCount = GetListSelectedCount();

            if (OnListInfoChanged != null)
            {
                ListInfoEventArgs eargs = new ListInfoEventArgs(itemCount, selectedCount);
                this.OnListInfoChanged(this, eargs);
            }

            UpdateListInfo(itemCount, selectedCount);
        }

        private void InitIconViewList()
        {
            // The icon grid uses cell selection with multi-select because each cell, not each row,
            // is one material.
            this.dataGridIconListCtrl.ColumnHeadersVisible = false;
            this.dataGridIconListCtrl.AllowUserToSortMouseDragDrop = false;

            this.dataGridIconListCtrl.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridIconListCtrl.MultiSelect = true;
            this.dataGridIconListCtrl.RowTemplate.Height = GetIconViewItemSize().Height;

            dataGridIconListCtrl.DragDropType = DragDropDataType.ContentsData;
            dataGridIconListCtrl.IsAutoDrawSelectionBackground = false;
            dataGridIconListCtrl.onDraggableCellTypeEventHandler += dataGridIconListCtrl_onDraggableCellType;
            dataGridIconListCtrl.DrawRowGradient = true;

            // The icon grid is stacked on the detail grid at the same position and size, so
            // UpdateDataView only has to toggle Visible.
            dataGridIconListCtrl.Location = dataGridDetailListCtrl.Location;
            dataGridIconListCtrl.Size = dataGridDetailListCtrl.Size;

            // The width of the built-in vertical scrollbar is stored for the column calculation.
            // If no scrollbar is found, _iconViewScrollBarWidth keeps its previous value.
            foreach (Control conctrl in dataGridIconListCtrl.Controls)
            {
                if (conctrl is VScrollBar)
                {
                    _iconViewScrollBarWidth = conctrl.Width;
                }
            }
        }

        private Size GetIconViewItemSize()
        {
            // The Large sub mode uses its own width and height constants. Normal and any other sub
            // mode give ListIconviewItemColumnWidth by 73.
            switch (_listViewSubMode)
            {
                case ListViewSubType.Normal:
                    return new System.Drawing.Size(ListIconviewItemColumnWidth, 73);
                case ListViewSubType.Large:
                    return new System.Drawing.Size(ListIconviewItemColumnWidthLarge, ListIconviewItemHeightLarge);
            }
            return new System.Drawing.Size(ListIconviewItemColumnWidth, 73);
        }

        private void UpdateIconViewListColumn()
        {
            if (_detailData == null)
            {
                return;
            }

            if (_listViewMode != ListViewType.IconView)
            {
                return;
            }

            Size itemSize = GetIconViewItemSize();
            this.dataGridIconListCtrl.RowTemplate.Height = itemSize.Height;

            int controlWidth = this.dataGridIconListCtrl.Width;
            int controlHeight = this.dataGridIconListCtrl.Height;

            // Integer division gives the number of whole items that fit; for example, 480 / 120
            // gives 4 columns.
            int columnCount = controlWidth / itemSize.Width;

            // If the estimated rows (count / columns × 73) are taller than the control, the
            // scrollbar width is taken off and the columns recomputed. Example: 40 materials in 4
            // columns gives 10 × 73 = 730 > 400, so 480 − 17 = 463 and 463 / 120 gives 3 columns.
            if (columnCount > 0 && (this._detailData.MaterialList.Count / columnCount) * 73 > controlHeight)
            {
                controlWidth = controlWidth - this._iconViewScrollBarWidth;
                columnCount = controlWidth / itemSize.Width;
            }

            // At least one column is kept even when the control is narrower than one item. This
            // keeps UpdateIconViewListItemData from dividing by zero.
            if (columnCount <= 0)
            {
                columnCount = 1;
            }

            this.dataGridIconListCtrl.Columns.Clear();

            for (int i = 0; i < columnCount; i++)
            {
                DataGridViewIconViewColumn column = new DataGridViewIconViewColumn();
                column.Name = "Dummy" + i.ToString();
                column.Resizable = DataGridViewTriState.False;
                column.Width = itemSize.Width;
                this.dataGridIconListCtrl.Columns.Add(column);
            }


            // GraphicsLogManager にログが残る関係上、ブラウズビューとかを開いている場合は先に生成しておく
            if (_detailData is BrowseDetailData)
            {
                TriggerSetBrowseContentsCreate();
            }

            // Cells are filled before the restore, so their Tags exist when the saved material IDs
            // are matched.
            UpdateIconViewListItemData();
            RestoreIconViewSelectedAndFirstDisplay();
        }

        private void SaveIconViewSelectedAndFirstDisplay()
        {
            // Material IDs are saved instead of cell positions, so the selection survives a change
            // in column count that moves materials to other cells.
            _iconViewSaveSelectedIndex.Clear();
            foreach (DataGridViewCell cell in dataGridIconListCtrl.SelectedCells)
            {
                if (cell.Selected)
                {
                    if (cell.Tag != null)
                    {
                        _iconViewSaveSelectedIndex.Add((int)cell.Tag);
                    }
                }
            }

            // The scroll row is restored only if it still lies inside the rebuilt row range.
            _iconViewSaveFirstDisplayedIndex = dataGridIconListCtrl.FirstDisplayedScrollingRowIndex;
        }

        private void RestoreIconViewSelectedAndFirstDisplay()
        {
            foreach (DataGridViewRow row in dataGridIconListCtrl.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell != null && cell.Tag != null)
                    {
                        // Every tagged cell is set explicitly, so any cell not in the saved set is
                        // deselected.
                        cell.Selected = _iconViewSaveSelectedIndex.Contains((int)cell.Tag);
                    }
                }
            }

            int firstDisplayedScrollingRowIndex = _iconViewSaveFirstDisplayedIndex;
            if (firstDisplayedScrollingRowIndex >= 0 && firstDisplayedScrollingRowIndex < dataGridIconListCtrl.Rows.Count)
            {
                dataGridIconListCtrl.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;
            }

        }

        private bool SetDataGridViewIconCell(DataGridViewIconViewCell cell, Material material)
        {
            // Returns false only for a null cell. A null material, or one without MaterialObject,
            // turns the cell into an empty, read-only, invalid filler and still returns true.
            if (cell == null)
            {
                return false;
            }

            if (material == null || material.MaterialObject == null)
            {
                cell.ValidCell = false;
                cell.Text = "";
                cell.ReadOnly = true;
                return true;
            }

            Font textFont = new Font("Tahoma", 8);
            int textLines = 1;
            // Large uses 9pt Tahoma with two text lines; Normal, and any other sub mode, uses 8pt
            // with one line.
            switch (_listViewSubMode)
            {
                case ListViewSubType.Normal:
                    textFont = new Font("Tahoma", 8);
                    textLines = 1;
                    break;
                case ListViewSubType.Large:
                    textFont = new Font("Tahoma", 9);
                    textLines = 2;
                    break;
            }


            cell.TextFont = textFont;
            cell.TextLines = textLines;
            // The Tag takes the ID from MaterialObject, while the text comes from the material's
            // own name. Selection lookups and restores read this Tag.
            cell.Tag = material.MaterialObject.MaterialID;
            cell.ValidCell = true;
            cell.ReadOnly = false;
            cell.Text = material.MaterialName;


            return true;
        }

        private void UpdateIconViewListItemData()
        {
            if (this._detailData == null || this._detailData.MaterialList == null)
            {
                return;
            }

            // When the flag is set, the sort condition is applied and the list refreshed before
            // layout. The flag is then cleared, so this happens once per request.
            if (_isNeedUpdateMaterialListForIconViewChage)
            {
                SetDetailDataSortCondition();
                this._detailData.UpdateMaterialListRefreshByNow();
                _isNeedUpdateMaterialListForIconViewChage = false;
            }

            List<Material> materialList = this._detailData.MaterialList;

            int materialCount = materialList.Count;
            int columnCount = this.dataGridIconListCtrl.Columns.Count;

            // The row count is the quotient rounded up. For example, 10 materials in 3 columns
            // gives 3 + 1 = 4 rows, or 12 cells, the last 2 being fillers.
            int rowCount = materialCount / columnCount;
            rowCount += ((materialCount % columnCount > 0) ? 1 : 0);

            // An empty list adds no rows, and the async update is not restarted.
            if (rowCount <= 0)
            {
                return;
            }
            this.dataGridIconListCtrl.Rows.Add(rowCount);

            // index runs in row-major order, so materials fill left to right, top to bottom. A
            // failed cast is logged and index still advances, so later materials keep their
            // positions.
            int index = 0;
            for (int row = 0; row < this.dataGridIconListCtrl.Rows.Count; row++)
            {
                for (int col = 0; col < this.dataGridIconListCtrl.Columns.Count; col++)
                {
                    try
                    {
                        DataGridViewIconViewCell cell = (DataGridViewIconViewCell)this.dataGridIconListCtrl.Rows[row].Cells[col];
                        if (index < materialCount)
                        {
                            SetDataGridViewIconCell(cell, materialList[index]);
                        }
                        else
                        {
                            SetDataGridViewIconCell(cell, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Process.Warn(ex.Message);
                    }
                    index++;
                }
            }

            // Every cell is marked for a full update, and the async pass is restarted so that it
            // starts from the freshly filled cells.
            _updateTargetDataList.SetUpdateAllNeedFlag(new BoolPriority(true, false, RowUpdateType.All));

            DoAsyncCancelUpdateContentsList();
            DoAsyncUpdateContentsList();
        }

        // 指定したマテリアルの行の更新
        private bool UpdateDataGridViewMaterialCell_ForIconList(RowDataItem item)
        {
            if (item == null)
            {
                return false;
            }

            // The cell holding item.MaterialID is looked up and passed on. A null result makes the
            // overload below return false.
            DataGridViewIconViewCell targetCell = (DataGridViewIconViewCell)this.HasMaterialCell_IconList(item.MaterialID);
            return UpdateDataGridViewMaterialCell_ForIconList(targetCell, item);
        }
        private bool UpdateDataGridViewMaterialCell_ForIconList(DataGridViewIconViewCell targetCell, RowDataItem item)
        {
            // Applies one async result to an icon cell. It returns false if the cell, the item or
            // _detailData is missing.
            if (targetCell == null)
            {
                return false;
            }

            if (item == null)
            {
                return false;
            }

            if (_detailData == null)
            {
                return false;
            }

            // Cell menus follow the same four-way split as the grid menus in UpdateDataView;
            // OpenCellContextMenu shows them.
            if (_detailData is BinDetailData || _detailData is SearchResultDetailData)
            {
                targetCell.ContextMenuStrip = contextMenuClip;
            }
            else if (_detailData is RecycleBinDetailData)
            {
                targetCell.ContextMenuStrip = contextMenuRecycleClip;
            }
            else if (_detailData is BrowseDetailData)
            {
                targetCell.ContextMenuStrip = contextMenuBrowseClip;
            }

            AfxGetApp.Database.IsPlaylist(item.MaterialID);

            // Each group of renderer properties changes only when its flag is set. Text, Tag and
            // ValidCell are written on every call.
            bool IsUpdateThumbnail = BoolPriority.IsUpdateThumbnail(item.RowUpdateType);
            bool IsUpdateThumbnailHatch = BoolPriority.IsUpdateThumbnailHatch(item.RowUpdateType);
            bool IsUpdateThumbnailPlaylistUsed = BoolPriority.IsUpdateThumbnailPlaylistUsed(item.RowUpdateType);

            if (IsUpdateThumbnail)
            {
                if (item.ThumbIsPlaylist)
                {
                    targetCell.DrawStyle = DataGridViewIconViewCell.DrawStyleMode.Playlist;
                }
                else
                {
                    targetCell.DrawStyle = DataGridViewIconViewCell.DrawStyleMode.Clip;
                }


                targetCell.Renderer.LineColor = item.ThumbFrameColor;

                Bitmap image = item.ThumbImage;
                // A null thumbnail keeps the previous image, while the mark images below are
                // assigned even when null.
                if (image != null)
                {
                    targetCell.Renderer.ImageThumbnail = image;
                }

                targetCell.Renderer.ImageMarkLeftTop = item.ThumbImageMarkLeftTop;
                targetCell.Renderer.ImageMarkLeftBottom = item.ThumbImageMarkLeftBottom;
                targetCell.Renderer.ImageMarkRightBottom = item.ThumbImageMarkRightBottom;
                targetCell.Renderer.ImageMarkCenterBottom = item.ThumbImageMarkCenterBottom;
                targetCell.Renderer.ImageMarkCenterTop = item.ThumbImageMarkCenterTop;
            }
            if (IsUpdateThumbnailHatch)
            {
                targetCell.Renderer.IsImageHatchDraw = item.ThumbIsHatchDraw;
            }
            if (IsUpdateThumbnailPlaylistUsed)
            {
                targetCell.Renderer.ImageMarkRightTop = item.ThumbImageMarkRightTop;
            }
            targetCell.Text = item.MaterialName;
            targetCell.Tag = item.MaterialID;
            targetCell.ValidCell = true;


            // Only this cell is repainted, not the whole grid.
            this.dataGridIconListCtrl.InvalidateCell(targetCell);
            return true;
        }


        private int GetSelectedMaterialID_IconList()
        {
            // Returns the Tag of the first entry in SelectedCells. A filler cell without a Tag, or
            // an empty selection, gives -1.
            if (dataGridIconListCtrl.SelectedCells.Count > 0)
            {
                object tag = dataGridIconListCtrl.SelectedCells[0].Tag;
                if (tag != null)
                {
                    return (int)tag;
                }
            }
            return -1;
        }

        private List<int> GetSelectedMaterialIDList_IconList()
        {
            List<int> materialIDList = new List<int>();

            if (dataGridIconListCtrl.SelectedCells.Count > 0)
            {
                // Cells without a Tag, such as fillers, are skipped, so the list holds only real
                // material IDs.
                foreach (DataGridViewCell cell in dataGridIconListCtrl.SelectedCells)
                {
                    if (cell != null)
                    {
                        object tag = cell.Tag;
                        if (tag != null)
                        {
                            materialIDList.Add((int)tag);
                        }
                    }
                }
            }
            return materialIDList;
        }

        private List<int> GetMaterialIDList_IconList()
        {
            List<int> materialIDList = new List<int>();

            // Collects the IDs of every material in the grid, row by row and left to right,
            // skipping untagged filler cells.
            foreach (var row in this.dataGridIconListCtrl.Rows)
            {
                foreach (DataGridViewCell cell in ((DataGridViewRow)row).Cells)
                {
                    if (cell != null)
                    {
                        object tag = cell.Tag;
                        if (tag != null)
                        {
                            materialIDList.Add((int)tag);
                        }
                    }
                }
            }

            return materialIDList;
        }

        #endregion

        #region controleventhandler_general
        //----------------------------------------------------------------------------------------
        // コントロールイベントハンドラ
        //----------------------------------------------------------------------------------------
        private void dataGridIconListCtrl_Resize(object sender, EventArgs e)
        {
            // The state is saved first because UpdateIconViewListColumn ends by restoring it after
            // re-laying out the columns.
            SaveIconViewSelectedAndFirstDisplay();
            UpdateIconViewListColumn();
        }

        private void dataGridIconListCtrl_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridIconListCtrl.SelectedCells != null)
            {
                foreach (DataGridViewCell cell in dataGridIconListCtrl.SelectedCells)
                {
                    // Read-only cells are the empty fillers; they are deselected so that a click
                    // or drag selection never includes them in the counts or ID lists.
                    if (cell.ReadOnly)
                    {
                        cell.Selected = false;
                    }
                }
            }

            SetListExtendMediaInfo();
            FireEventListInfoChanged();
        }

        private void dataGridIconListCtrl_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsBinDetailForm::dataGridIconListCtrl_RowsAdded()");
            // Rows.Add during a rebuild raises this event, so list counts refresh as rows appear.
            FireEventListInfoChanged();
        }

        private void dataGridIconListCtrl_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsBinDetailForm::dataGridIconListCtrl_RowsRemoved()");
            FireEventListInfoChanged();
        }

        #endregion

        #region controleventhandler_mouse
        void dataGridIconListCtrl_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsBinDetailForm::dataGridIconListCtrl_CellMouseClick()");


            // In single-select mode the clicked cell replaces the selection. Clicks outside a cell
            // throw here and are ignored.
            if (this.dataGridIconListCtrl.MultiSelect == false)
            {
                this.dataGridIconListCtrl.ClearSelection();
                try
                {
                    this.dataGridIconListCtrl[e.ColumnIndex, e.RowIndex].Selected = true;
                }
                catch
                { }
            }

            // The customization hook runs on every click, whatever the selection mode.
            CallFuncMouseCustomize(sender, e);

        }

        private void OpenCellContextMenu(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows the menu attached to the cell under the mouse, or else to its row, in place of
            // the menu that was about to open. e.Cancel suppresses that original menu. If no cell
            // is hit or no menu is found, the original opens unchanged.
            DataGridView grid = (sender as ContextMenuStrip)?.SourceControl as DataGridView;
            Point pt = grid == null ? Point.Empty : grid.PointToClient(Control.MousePosition);
            DataGridView.HitTestInfo hit = grid?.HitTest(pt.X, pt.Y);
            if (hit != null && hit.RowIndex >= 0 && hit.ColumnIndex >= 0)
            {
                ContextMenuStrip menu = grid[hit.ColumnIndex, hit.RowIndex].ContextMenuStrip ?? grid.Rows[hit.RowIndex].ContextMenuStrip;
                if (menu != null)
                {
                    e.Cancel = true;
                    menu.Show(grid, pt);
                }
            }
        }

        void dataGridIconListCtrl_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsBinDetailForm::dataGridIconListCtrl_CellMouseDoubleClick()");

            // Header clicks are ignored. If the customization hook handles the double-click,
            // nothing is loaded; otherwise the selected material loads into the current player
            // with the configured start mode.
            if (e.RowIndex == -1)
            {
                return;
            }

            if (CallFuncMouseCustomize(sender, e))
            {
                return;
            }

            LoadToCurrentPlayerBySelectedMaterial();
        }

        void dataGridIconListCtrl_onDraggableCellType(object sender, ObmeZo.CynodorDataGridView.DraggableCellTypeEventArgs args)
        {
            // A cell can be dragged only when the mouse lies inside its draggable area. A bad
            // index or a non-icon cell makes it not draggable.
            Point mpos = args.MouseClientPosition;
            bool result = false;
            try
            {
                result = ((DataGridViewIconViewCell)this.dataGridIconListCtrl[args.ColumnIndex, args.RowIndex]).IsDraggableContains(mpos);
            }
            catch
            {
                result = false;
            }
            args.IsDraggable = result;
        }

        void dataGridIconListCtrl_MouseLeave(object sender, EventArgs e)
        {
            // On leaving the icon grid, the clipping utility is called for the mouse cursor.
            AfxUtility.ClippingMouseCursorIntoWorkstation();
        }
        #endregion
    }
}

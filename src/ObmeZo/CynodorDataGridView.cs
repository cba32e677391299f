/*
 * Extends DataGridView into a skinned grid where users can reorder rows by dragging, drag selected
 * items out as a DragDropDataGridView payload, or draw a reversible rubber-band frame. OnMouseDown
 * records per-press state: the grabbed row, whether the target was already selected, and whether
 * base cell handling is suppressed. OnMouseMove reads that state to start DoDragDrop or draw the
 * band, and OnMouseUp reads it to apply click selection and then reset it. On the drop side,
 * OnDragOver stores a destination from DecideDropDestinationRowIndex in three fields that
 * OnRowPostPaint draws as an insertion line, and OnDragDrop moves the row through MoveDataValue
 * and raises the cancel and completed events. Colors come from the skin's color table, and
 * OnCellPainting and OnRowPostPaint draw header skins, cell backgrounds and the focus rectangle
 * themselves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ObmeZo
{
    public class CynodorDataGridView : DataGridView
    {
        /// <summary>
        /// Arguments for onDraggableCellTypeEventHandler, raised from OnMouseMove during a
        /// left-button move after a press on a cell. Handlers read the positions and indexes and
        /// set IsDraggable to let a drag start; only IsDraggable has a public setter, the rest is
        /// filled in by this grid.
        /// </summary>
        public class DraggableCellTypeEventArgs : EventArgs
        {
            /// <summary>
            /// Starts false, so a handler must opt in; in FullRowSelect a row that was already
            /// selected at mouse down can still be dragged without it (see OnMouseMove).
            /// </summary>
            internal bool m_isDraggable = false;
            public bool IsDraggable
            {
                get { return m_isDraggable; }
                set { this.m_isDraggable = value; }
            }

            internal Point m_mouseClientPosition = new Point(0, 0);
            /// <summary>
            /// Holds the mouse-down point in grid client coordinates, not the current pointer
            /// position.
            /// </summary>
            public Point MouseClientPosition
            {
                get { return m_mouseClientPosition; }
                internal set { m_mouseClientPosition = value; }
            }

            internal Point m_mouseCellPosition = new Point(0, 0); 
            /// <summary>
            /// Mouse-down point relative to the hit cell's top-left, computed as client point minus
            /// the hit test's ColumnX and RowY; e.g. a press at (130, 62) in a cell whose column
            /// starts at x 100 and row at y 50 gives (30, 12).
            /// </summary>
            public Point MouseCellPosition
            {
                get { return m_mouseCellPosition; }
                internal set { m_mouseCellPosition = value; }
            }

            /// <summary>
            /// Stays -1 until filled from the hit test of the mouse-down point.
            /// </summary>
            internal int m_rowIndex = -1;
            public int RowIndex
            {
                get { return m_rowIndex; }
                internal set { m_rowIndex = value; }
            }

            internal int m_columnIndex = -1;
            public int ColumnIndex
            {
                get { return m_columnIndex; }
                internal set { m_columnIndex = value; }
            }
        }

        /// <summary>
        /// Set by ChangeColorTable and read by UpdateCtrlColor for every color it applies.
        /// </summary>
        private CynodorCtrlColorTable _colorTable;
        public delegate void DraggableCellTypeEventHandler(object sender, DraggableCellTypeEventArgs e);
        /// <summary>
        /// Raised on each left-button mouse move after a press on a data cell, before the drag
        /// threshold is checked, so handlers see many calls per drag.
        /// </summary>
        public event DraggableCellTypeEventHandler onDraggableCellTypeEventHandler;

        /// <summary>
        /// Lets OnDragDropChanging subscribers cancel a row move; setting Cancel skips
        /// MoveDataValue, the completed event and the base DragDrop handling.
        /// </summary>
        public class DragDropCancelEventArgs : System.ComponentModel.CancelEventArgs
        {
            /// <summary>
            /// Source and target row indexes as returned by DecideDropDestinationRowIndex, before
            /// MoveDataValue adjusts the target.
            /// </summary>
            public int From = -1;
            public int To = -1;
        }
        public delegate void DragDropCancelEventHandler(object sender, DragDropCancelEventArgs e);
        [Description("ドラッグ＆ドロップによる変更がされようとしたときに発生する。（変更前）")]
        [Category("Action")]
        public event DragDropCancelEventHandler OnDragDropChanging;

        /// <summary>
        /// Drop marker state written by OnDragOver and read by OnRowPostPaint: whether a marker is
        /// shown, which row it is drawn on, and whether it sits at that row's bottom edge instead
        /// of its top.
        /// </summary>
        private bool m_DropDestinationIsValid;
        private int m_DropDestinationRowIndex;
        private bool m_DropDestinationIsNextRow;

        /// <summary>
        /// Press state set in OnMouseDown: whether the pressed cell or row was already selected,
        /// where the press happened (Point.Empty means no active press), whether a double click
        /// occurred, and the row grabbed by a left press on a cell (-1 when none).
        /// </summary>
        private bool m_MouseDownBeforeItemSelected;
        private Point m_MouseDownPoint;
        private bool m_mouseDoubleClick;
        private int m_OwnBeginGrabRowIndex = -1;
        /// <summary>
        /// When false, OnCellMouseDown bypasses the base selection handling; OnMouseDown and
        /// OnMouseUp both set it back to true.
        /// </summary>
        private bool m_isCallBaseOnCellMouseDownMethod = true;
        private System.ComponentModel.IContainer components;

        public delegate void DragDropCompletedEventHandler(object sender, EventDragDropCompleteArgs e);
        /// <summary>
        /// Raised after a completed row move with the source index and the row's final index.
        /// </summary>
        public event DragDropCompletedEventHandler onDragDropCompleted;

        /// <summary>
        /// True while a band rectangle is stored, that is between a move that drew it and the next
        /// ClearRubberBand.
        /// </summary>
        public bool IsRubberBandDrawing()
        {
            if (_rubberBandRect.IsEmpty)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Repaints the whole grid so the focus rectangle drawn in OnRowPostPaint leaves the old
        /// current row and appears on the new one.
        /// </summary>
        protected override void OnCurrentCellChanged(System.EventArgs e)
        {
            Invalidate();
            base.OnCurrentCellChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // The focus rectangle is drawn only while the grid has focus, so the current row must
            // repaint whenever focus is gained or lost.
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                int rowIndex = CurrentCellAddress.Y;
                if (rowIndex >= 0)
                {
                    this.InvalidateRow(rowIndex);
                }
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                int rowIndex = this.CurrentCellAddress.Y;
                if (rowIndex >= 0)
                {
                    this.InvalidateRow(rowIndex);
                }
            }
            base.OnLostFocus(e);
        }

        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(System.Windows.Forms.KeyEventArgs e)
        {
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Fixes grid behavior: full-row selection, no row headers, no cell borders, no user add,
        /// delete or row resize, and editing only from code.
        /// </summary>
        public CynodorDataGridView()
        {
            _rubberBandRect = Rectangle.Empty;

            this.InitializeComponent();

            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.RowHeadersVisible = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToAddRows = false;
            this.EditMode = DataGridViewEditMode.EditProgrammatically;

            // _skinGetType already holds its field initializer value here, so the grid starts with
            // the normal skin until SkinGetMode is changed.
            var skinItem = CynodorCtrlManage.GetSkin(_skinGetType);
            ChangeColorTable(skinItem.colorTable);

            // Required for the grid to receive its own drags when reordering rows.
            this.AllowDrop = true;

            this.DoubleBuffered = true;
        }

        private Rectangle _rubberBandRect = new Rectangle();
        /// <summary>
        /// Normalizes two corners into a rectangle with non-negative size, clips it to the area
        /// below the column headers, stores it and draws it with DrawReversibleFrame, which inverts
        /// screen pixels, so drawing the same rectangle twice erases it.
        /// </summary>
        private void DrawRubberBand(Point sp, Point ep)
        {
            _rubberBandRect = new Rectangle(
              Math.Min(sp.X, ep.X),
              Math.Min(sp.Y, ep.Y),
              Math.Abs(ep.X - sp.X),
              Math.Abs(ep.Y - sp.Y)
            );


            // ヘッダー位置はクリッピング
            var rect = this.ClientRectangle;
            // Inflating by minus half the header height on both sides shortens the height by the
            // full header height, and moving Y to the header height keeps the bottom at the client
            // bottom; e.g. client 300x200 with 20 px headers gives (0,10,300,180), then
            // (0,20,300,180).
            rect.Inflate(0, -this.ColumnHeadersHeight / 2);
            rect.Y = this.ColumnHeadersHeight;
            _rubberBandRect.Intersect(rect);

            // Converted to screen coordinates because reversible frames are drawn on the screen,
            // not through the control's Graphics.
            ControlPaint.DrawReversibleFrame(this.RectangleToScreen(_rubberBandRect), Color.FromArgb(255, 255, 255), FrameStyle.Dashed);
        }

        /// <summary>
        /// ドラッグ＆ドロップ用のドラッグ矩形を再描画。
        /// </summary>
        /// <param name="rect">描画する矩形</param>
        private void DrawRubberBand(Rectangle rect)
        {
            // A stored rectangle is already normalized and clipped, so passing it back reproduces
            // the same frame, which is what lets ClearRubberBand invert it away.
            this.DrawRubberBand(
             new Point(rect.Left, rect.Top),
             new Point(rect.Right, rect.Bottom)
            );
        }

        /// <summary>
        ///  ドラッグ＆ドロップ用のドラッグ矩形をクリア。
        /// </summary>
        private void ClearRubberBand()
        {
            // Redraws the stored frame to invert it back, then forgets it so IsRubberBandDrawing
            // and OnKeyDown see no band.
            this.DrawRubberBand(_rubberBandRect);
            _rubberBandRect = System.Drawing.Rectangle.Empty;
        }

        /// <summary>
        /// カラーテーブルを変更する。
        /// </summary>
        /// <param name="colorTable">カラーテーブル</param>
        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            // Must be assigned before UpdateCtrlColor, which reads every color from this table.
            _colorTable = colorTable;

            this.UpdateCtrlColor();
        }

        /// <summary>
        /// コントロールの色を更新する。
        /// </summary>
        protected void UpdateCtrlColor()
        {
            // Header visual styles are turned off so the header colors set below take effect
            // instead of the system theme.
            this.EnableHeadersVisualStyles = false;
            this.ColumnHeadersDefaultCellStyle.ForeColor = _colorTable.DataGridViewForeColor;
            this.ColumnHeadersDefaultCellStyle.BackColor = _colorTable.DataGridViewBackColor;
            this.BackgroundColor = _colorTable.DataGridViewBackColor;
            this.ForeColor = _colorTable.DataGridViewForeColor;
            this.DefaultCellStyle.ForeColor = _colorTable.DataGridViewForeColor;
            this.DefaultCellStyle.BackColor = _colorTable.DataGridViewBackColor;
            this.DefaultCellStyle.SelectionBackColor = _colorTable.DataGridViewSelectionBackColor;

            this.Invalidate();
        }

        /// <summary>
        /// Resets all press state first, so values from an earlier press never carry into this one.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_OwnBeginGrabRowIndex = -1;
            m_MouseDownPoint = Point.Empty;
            m_MouseDownBeforeItemSelected = false;
            m_isCallBaseOnCellMouseDownMethod = true;
            m_mouseDoubleClick = false;

            var hti = this.HitTest(e.X, e.Y);
            // A press on empty space beside or below the rows clears the selection.
            if (hti.Type == DataGridViewHitTestType.None)
            {
                this.ClearSelection();           
            }

            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                m_MouseDownPoint = new Point(e.X, e.Y);

                if (hti.Type == DataGridViewHitTestType.Cell)
                {
                    // Set only for a left press on a data cell; OnMouseMove and OnMouseUp skip
                    // their drag and click logic while it stays -1.
                    m_OwnBeginGrabRowIndex = hti.RowIndex;

                    // 掴んだRowのSelectionが遷移していての確認
                    if (
                      ((this.SelectionMode == DataGridViewSelectionMode.FullRowSelect) && this.Rows[m_OwnBeginGrabRowIndex].Selected) ||
                      ((this.SelectionMode == DataGridViewSelectionMode.CellSelect) && this.Rows[hti.RowIndex].Cells[hti.ColumnIndex].Selected)
                      )
                    {
                        m_MouseDownBeforeItemSelected = true;
                        // With more than one item already selected, skipping the base cell
                        // mouse-down keeps the whole multi-selection so it can be dragged
                        // together; OnMouseUp later narrows the selection if the press ends as a
                        // plain click.
                        if (
                           this.MultiSelect && 
                          ((this.SelectionMode == DataGridViewSelectionMode.FullRowSelect) && this.SelectedRows.Count > 1
                          || (this.SelectionMode == DataGridViewSelectionMode.CellSelect) && this.SelectedCells.Count > 1))
                        {
                            m_isCallBaseOnCellMouseDownMethod = false;
                        }
                    }
                    else
                    {
                        m_MouseDownBeforeItemSelected = false;
                    }
                }
            }
            else if ((e.Button & MouseButtons.Right) == MouseButtons.Right)
            {
                // A right press on an unselected cell selects it and makes it current, so a
                // following context action applies to it; an already selected cell leaves the
                // selection as it is.
                m_MouseDownPoint = new Point(e.X, e.Y);
                if (hti.Type == DataGridViewHitTestType.Cell)
                {
                    DataGridViewCell cell = this.Rows[hti.RowIndex].Cells[hti.ColumnIndex];
                    if (cell != null)
                    {
                        if (!cell.Selected)
                        {
                            if (this.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                            {
                                // In FullRowSelect the current cell takes the column of
                                // FirstDisplayedCell, not the clicked column.
                                this.CurrentCell = this.Rows[hti.RowIndex].Cells[this.FirstDisplayedCell.ColumnIndex];
                            }
                            else
                            {
                                this.CurrentCell = cell;
                            }
                            cell.Selected = true;
                        }
                    }
                }
            }

            // Runs after the state is set, so the OnCellMouseDown raised from the base handling
            // sees the new m_isCallBaseOnCellMouseDownMethod.
            base.OnMouseDown(e);
        }

        protected override void OnCellClick(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
        }

        protected override void OnCellDoubleClick(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
        }

        protected override void OnCellContentClick(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
        }

        protected override void OnCellContentDoubleClick(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            base.OnCellContentDoubleClick(e);
        }

        protected override void OnCellMouseClick(System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
        }

        protected override void OnCellMouseDoubleClick(System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDoubleClick(e);
        }

        protected override void OnCellMouseDown(System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // In edit mode the base handling always runs, even inside a multi-selection.
            if (m_isCallBaseOnCellMouseDownMethod || this.IsCurrentCellInEditMode)
            {
                base.OnCellMouseDown(e);
                return;
            }

            // With base handling suppressed, the press goes only to ForceMouseDown of the first
            // matching custom cell type below; any other cell type receives nothing.
            DataGridViewCell cell = this.Rows[e.RowIndex].Cells[e.ColumnIndex];


            if (cell is CynodorDataGridViewButtonCell)
            {
                (cell as CynodorDataGridViewButtonCell).ForceMouseDown(e);
                return;
            }
            if (cell is CynodorDataGridViewCheckBoxCell)
            {
                (cell as CynodorDataGridViewCheckBoxCell).ForceMouseDown(e);
                return;
            }
            if (cell is CynodorDataGridViewComboBoxCell)
            {
                (cell as CynodorDataGridViewComboBoxCell).ForceMouseDown(e);
                return;
            }
            if (cell is CynodorDataGridViewHeaderCell)
            {
                (cell as CynodorDataGridViewHeaderCell).ForceMouseDown(e);
                return;
            }
            if (cell is CynodorDataGridViewImageCell)
            {
                (cell as CynodorDataGridViewImageCell).ForceMouseDown(e);
                return;
            }
            if (cell is CynodorDataGridViewLinkCell)
            {
                (cell as CynodorDataGridViewLinkCell).ForceMouseDown(e);
                return;
            }
            if (cell is CynodorDataGridViewTextBoxCell)
            {
                (cell as CynodorDataGridViewTextBoxCell).ForceMouseDown(e);
                return;
            }


        }

        protected override void OnCellMouseMove(System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseMove(e);
        }

        protected override void OnCellMouseUp(System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseUp(e);

        }
        protected override void OnCellEnter(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            base.OnCellEnter(e);
        }

        protected override void OnCellLeave(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            base.OnCellLeave(e);
        }

        protected override void OnCellMouseEnter(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
        }

        protected override void OnCellMouseLeave(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            base.OnCellMouseLeave(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            // OnMouseUp skips its click-selection logic while this is set; OnMouseDown and
            // OnMouseUp clear it again.
            m_mouseDoubleClick = true;
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Only left-button moves start drags or bands; other moves go straight to the base.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                bool isDragDrop = false;

                // Drag threshold centered on the press point with the system drag size; e.g. a 4x4
                // size and a press at (100,50) give (98,48,4,4), which contains x 98 to 101, so
                // reaching x 102 starts a drag or a band.
                Rectangle dragRect = new Rectangle(
                 m_MouseDownPoint.X - (SystemInformation.DragSize.Width / 2),
                 m_MouseDownPoint.Y - (SystemInformation.DragSize.Height / 2),
                 SystemInformation.DragSize.Width,
                 SystemInformation.DragSize.Height
                );

                // Hit test of the press point, not the current pointer, so the event describes the
                // cell that was grabbed.
                var hti = this.HitTest(m_MouseDownPoint.X, m_MouseDownPoint.Y);

                // 掴んだとこを再び掴んでドラッグしてドロップすると Tag の値が変わるバグの対策
                if (m_OwnBeginGrabRowIndex != -1)
                {
                    #region ドラッグイベント処理
                    var cargs = new CynodorDataGridView.DraggableCellTypeEventArgs();
                    cargs.IsDraggable = false;
                    cargs.MouseClientPosition = new Point(m_MouseDownPoint.X, m_MouseDownPoint.Y);

                    int x = m_MouseDownPoint.X - hti.ColumnX;
                    int y = m_MouseDownPoint.Y - hti.RowY;
                    cargs.MouseCellPosition = new Point(x, y);

                    cargs.ColumnIndex = hti.ColumnIndex;
                    cargs.RowIndex = hti.RowIndex;

                    if (onDraggableCellTypeEventHandler != null)
                    {
                        onDraggableCellTypeEventHandler(this, cargs);
                    }

                    // Outside FullRowSelect with a subscriber, only the handler's IsDraggable
                    // decides; the payload takes each selected cell's Tag both as an int index and
                    // as a tag.
                    if ((onDraggableCellTypeEventHandler != null) &&
                      (this.SelectionMode != DataGridViewSelectionMode.FullRowSelect))
                    {
                        if (cargs.IsDraggable == true && !dragRect.Contains(e.X, e.Y))
                        {
                            DragDropDataGridView data = new DragDropDataGridView(this, DragDropType);
                            //元IDがTagに入っているので変更しない。
                            foreach (DataGridViewCell c in this.SelectedCells)
                            {
                                data.DragIndexes.Add((int)c.Tag);
                                data.Tags.Add(c.Tag);
                            }

                            // DoDragDrop returns only when the drop or cancel is finished;
                            // isDragDrop then stops the band drawing below.
                            this.DoDragDrop(data,
                             DragDropEffects.Copy
                             | DragDropEffects.Move
                            );
                            isDragDrop = true;
                        }
                    }
                    else if ((onDraggableCellTypeEventHandler != null && cargs.IsDraggable == true) ||
                      (
                        m_MouseDownBeforeItemSelected
                      )
                    )
                    {
                        // In FullRowSelect, or with no subscriber, a drag also starts when the
                        // pressed item was already selected at mouse down.
                        if (!dragRect.Contains(e.X, e.Y))
                        {
                            DragDropDataGridView data = new DragDropDataGridView(this, DragDropType);

                            //元IDがTagに入っているので変更しない。
                            if (this.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                            {
                                // Walks rows in index order, so selected rows are listed top to
                                // bottom whatever order they were selected in;
                                // DecideDropDestinationRowIndex uses the index only when the list
                                // holds one row.
                                foreach (DataGridViewRow r in this.Rows)
                                {
                                    if (r != null)
                                    {
                                        if (r.Selected)
                                        {
                                            data.DragIndexes.Add(r.Index);
                                            data.Tags.Add(r.Tag);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                foreach (DataGridViewCell c in this.SelectedCells)
                                {
                                    data.DragIndexes.Add((int)c.Tag);
                                    data.Tags.Add(c.Tag);
                                }
                            }
                            this.DoDragDrop(data,
                             DragDropEffects.Copy
                             | DragDropEffects.Move
                            );
                            isDragDrop = true;
                        }
                    }
                    #endregion
                }

                // Without a drag, moving past the threshold after a press on a cell draws a band
                // from the press point to the pointer; w and h may be negative because
                // DrawRubberBand normalizes them.
                if (isDragDrop == false) 
                {
                    if (!dragRect.Contains(e.X, e.Y))
                    {
                        if (hti.Type == DataGridViewHitTestType.Cell)
                        {
                            // The old frame must be inverted away before the new one is drawn,
                            // otherwise the XOR frames leave trails.
                            this.ClearRubberBand();  // 古いラバーバンドを消す

                            int w = e.X - m_MouseDownPoint.X;
                            int h = e.Y - m_MouseDownPoint.Y;

                            _rubberBandRect = new Rectangle(m_MouseDownPoint.X, m_MouseDownPoint.Y, w, h);
                            DrawRubberBand(_rubberBandRect);
                        }
                    }
                }


            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (m_mouseDoubleClick == false)
            {
                // Only a left press that began on a cell qualifies; a press exactly at client
                // (0,0) also counts as no press because Point.Empty marks none.
                if (
                    (m_OwnBeginGrabRowIndex != -1) && (m_MouseDownPoint != Point.Empty)
                  )
                {
                    var hti = this.HitTest(e.X, e.Y);

                    if (hti.Type == DataGridViewHitTestType.Cell)
                    {
                        // Release on the pressed row: Ctrl toggles the cell from its pre-press
                        // state, a plain click deselects every other row and makes this one
                        // current, and Shift leaves the selection to the base handling.
                        if (m_OwnBeginGrabRowIndex == hti.RowIndex)
                        {
                            DataGridViewCell cell = this.Rows[hti.RowIndex].Cells[hti.ColumnIndex];
                            if (cell != null)
                            {
                                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                                {
                                    cell.Selected = !m_MouseDownBeforeItemSelected;
                                }
                                else if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift)
                                {
                                    foreach (DataGridViewRow r in this.Rows)
                                    {
                                        var c = r.Cells[hti.ColumnIndex];
                                        // Rows are compared through their cell in the released
                                        // column, so the released row is the only one kept
                                        // selected.
                                        if (!object.Equals(cell, c))      //同じRow
                                        {
                                            if (r.Selected)
                                            {
                                                r.Selected = false;      //それ以外には解除                                     
                                            }
                                        }
                                    }

                                    if (this.SelectionMode == DataGridViewSelectionMode.FullRowSelect && this.CurrentCell != null)
                                    {
                                        // Rowの場合、scroll offsetがcellがかぶると、
                                        // currentかぶった右部分は、全体が選択行色になっていく。
                                        var rowCell = this.Rows[cell.RowIndex].Cells[this.CurrentCell.ColumnIndex];
                                        // The current cell is reassigned only when it is not
                                        // already this row's cell in the current column.
                                        bool change = true;
                                        if (rowCell != null && this.CurrentCell != null)
                                        {
                                            if (rowCell.RowIndex == this.CurrentCell.RowIndex &&
                                              rowCell.ColumnIndex == this.CurrentCell.ColumnIndex)
                                            {
                                                change = false;
                                            }
                                        }
                                        if (change == true)
                                        {
                                            // Setting CurrentCell can scroll horizontally to show
                                            // the cell; restoring the offset keeps the view where
                                            // the user clicked.
                                            int offset = this.HorizontalScrollingOffset;
                                            this.CurrentCell = rowCell;
                                            this.HorizontalScrollingOffset = offset;
                                        }
                                    }
                                    else
                                    {
                                        this.CurrentCell = cell;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Runs on every release, whether or not click selection was applied.
            ClearRubberBand();
            base.OnMouseUp(e);
            // Press state is cleared after the base handling, ending the press for OnMouseMove and
            // the next OnMouseUp.
            m_MouseDownPoint = Point.Empty;
            m_isCallBaseOnCellMouseDownMethod = true;
            m_mouseDoubleClick = false;
        }

        /// <summary>
        /// Any selection change ends a visible band.
        /// </summary>
        protected override void OnSelectionChanged(System.EventArgs e)
        {
            // 選択変更で解除
            ClearRubberBand();

            base.OnSelectionChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // ラバーバンド表示中は、カーソル移動を禁止
            if (this._rubberBandRect != Rectangle.Empty)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Up
                  || e.KeyCode == System.Windows.Forms.Keys.Down
                  || e.KeyCode == System.Windows.Forms.Keys.Left
                  || e.KeyCode == System.Windows.Forms.Keys.Right
                  || e.KeyCode == System.Windows.Forms.Keys.Home
                  || e.KeyCode == System.Windows.Forms.Keys.End
                  || e.KeyCode == System.Windows.Forms.Keys.PageUp
                  || e.KeyCode == System.Windows.Forms.Keys.PageDown)
                {
                    e.Handled = true;
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                m_MouseDownPoint.Y -= ((e.NewValue - e.OldValue) * (this.VerticalScrollingOffset));
            }

            base.OnScroll(e);
        }

        #region Dragdrop

        /// <summary>
        /// When false, OnDragOver shows no drop effect and OnDragDrop returns without moving rows
        /// or calling the base handler.
        /// </summary>
        bool m_AllowUserToSortMouseDragDrop = true;
        [DefaultValue(true)]
        [Description("ユーザーがドラッグアンドドロップで並び替えをできるかを示します。")]
        [Browsable(true)]
        public bool AllowUserToSortMouseDragDrop
        {
            get
            {
                return this.m_AllowUserToSortMouseDragDrop;
            }
            set
            {
                this.m_AllowUserToSortMouseDragDrop = value;
            }
        }

        /// <summary>
        /// Passed unchanged into every DragDropDataGridView payload created in OnMouseMove.
        /// </summary>
        object m_dragDropType;
        public object DragDropType
        {
            get
            {
                return this.m_dragDropType;
            }
            set
            {
                this.m_dragDropType = value;
            }
        }

        protected override void OnDragEnter(System.Windows.Forms.DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
        }

        protected override void OnDragOver(System.Windows.Forms.DragEventArgs drgevent)
        {
            if (this.m_AllowUserToSortMouseDragDrop == false)
            {
                drgevent.Effect = DragDropEffects.None;
                base.OnDragOver(drgevent);
                return;
            }

            this.IsDragDropSameCtrl(drgevent);
            this.IsDragDropDataType(drgevent);

            if (drgevent.Effect != DragDropEffects.None)
            {
                int from;
                int to;
                bool next;
                // from is -1 unless the payload is a single row dragged from this grid.
                bool valid = this.DecideDropDestinationRowIndex(this, drgevent, out from, out to, out next);

                if (valid && this.Rows.Count > 0)
                {
                    // Rows are invalidated only when the marker changes, so the old line is erased
                    // and the new one drawn without repainting on every drag-over event.
                    var change = (valid != m_DropDestinationIsValid);
                    if (valid)
                    {
                        change |= (to != m_DropDestinationRowIndex || next != this.m_DropDestinationIsNextRow);
                    }

                    if (change == true)
                    {
                        if (this.m_DropDestinationIsValid)
                        {
                            this.InvalidateRow(this.m_DropDestinationRowIndex);
                        }

                        if (valid)
                        {
                            this.InvalidateRow(to);
                        }
                    }

                    // 次の行に表示されるときを判定
                    if (from < 0)
                    {
                        // For drags that are not a single row from this grid, the marker goes
                        // below the target only when the pointer is over no row, which puts it
                        // under the last row; the invalidation above already used the earlier
                        // value.
                        next = false;
                        var pt = this.PointToClient(
                         new System.Drawing.Point(drgevent.X, drgevent.Y)
                        );

                        var hti = this.HitTest(pt.X, pt.Y);
                        if (hti.RowIndex == -1)
                        {
                            next = true;
                        }
                    }


                    // Stored here so OnRowPostPaint reads the new state when the invalidated rows
                    // repaint.
                    this.m_DropDestinationIsValid = valid;
                    this.m_DropDestinationRowIndex = to;
                    this.m_DropDestinationIsNextRow = next;

                    // Writes the marker state to the console on every drag-over event that reaches
                    // this point.
                    Console.WriteLine(
                     "m_DropDestinationIsValid > {0}, m_DropDestinationRowIndex > {1}, m_DropDestinationIsNextRow > {2}", 
                     m_DropDestinationIsValid, 
                     m_DropDestinationRowIndex, 
                     m_DropDestinationIsNextRow
                    );


                    // 最上部or最下部のスクロール。
                    var pp = this.PointToClient(new Point(drgevent.X, drgevent.Y));
                    // Auto-scroll zones: the top one covers the headers plus 10 px and the bottom
                    // one the last 10 px of the control height; e.g. height 300 with 24 px headers
                    // gives y 0 to 33 and y 290 to 299.
                    var rectUp = new Rectangle(
                     0,
                     0,
                     this.Bounds.Width,
                     this.Bounds.Height
                    );
                    rectUp.Height = this.ColumnHeadersHeight + 10;

                    var rectDown = new Rectangle(
                     0,
                     0,
                     this.Bounds.Width,
                     this.Bounds.Height
                    );
                    // The rectangle starts at y 0, so Bottom equals the control height and Y
                    // becomes height minus 10.
                    rectDown.Y = rectDown.Bottom - 10;
                    rectDown.Height = 10;

                    var index = this.FirstDisplayedScrollingRowIndex;
                    if (rectUp.Contains(pp))
                    {
                        var tindex = index - 1;
                        // Bounds check stops scrolling up at the first row and down at the last.
                        if (0 <= tindex && tindex < this.RowCount)
                        {
                            this.FirstDisplayedScrollingRowIndex = tindex;
                            // Each scroll step blocks the UI thread for 100 ms, limiting scrolling
                            // to about ten rows per second while the pointer stays in the zone.
                            Thread.Sleep(100);
                        }
                    }
                    else if (rectDown.Contains(pp))
                    {
                        var tindex = index + 1;
                        if (0 <= tindex && tindex < this.RowCount)
                        {
                            this.FirstDisplayedScrollingRowIndex = tindex;
                            Thread.Sleep(100);
                        }
                    }
                }
            }

            base.OnDragOver(drgevent);

        }

        protected override void OnDragLeave(EventArgs e)
        {
            // Erases the marker when the drag leaves the grid, so no line stays behind.
            if (this.m_DropDestinationIsValid)
            {
                this.m_DropDestinationIsValid = false;
                this.InvalidateRow(this.m_DropDestinationRowIndex);
            }

            base.OnDragLeave(e);
        }

        protected override void OnDragDrop(System.Windows.Forms.DragEventArgs drgevent)
        {
            if (this.m_AllowUserToSortMouseDragDrop == false)
            {
                return;
            }

            try
            {
                bool sf = this.IsDragDropSameCtrl(drgevent);
                this.IsDragDropDataType(drgevent);

                // The marker is erased first, whether or not a move follows.
                if (this.m_DropDestinationIsValid)
                {
                    this.m_DropDestinationIsValid = false;
                    this.InvalidateRow(this.m_DropDestinationRowIndex);
                }

                int from;
                int to;
                bool next;
                // A move needs a payload from this grid, a valid destination and at least two
                // rows.
                if (sf && 
                  this.DecideDropDestinationRowIndex(this, drgevent, out from, out to, out next) && 
                  this.Rows.Count >= 2)
                {
                    // ドラグアンドドロップ処理のキャンセル指定
                    if (OnDragDropChanging != null)
                    {
                        var arg_c = new CynodorDataGridView.DragDropCancelEventArgs();
                        arg_c.From = from;
                        arg_c.To = to;
                        OnDragDropChanging(this, arg_c);
                        if (arg_c.Cancel == true)
                        {
                            return;
                        }
                    }

                    // MoveDataValue returns the row's final index, which replaces to for the
                    // current cell and the completed event.
                    to = this.MoveDataValue(from, to, next);

                    // Keeps the current column while moving the current row to the moved row.
                    this.CurrentCell = this[this.CurrentCell.ColumnIndex, to];

                    if (onDragDropCompleted != null)
                    {
                        var arg = new EventDragDropCompleteArgs();
                        arg.FromIndex = from;
                        arg.ToIndex = to;

                        onDragDropCompleted(this, arg);
                    }

                }
            }
            catch (Exception)
            {
            }

            // Also reached after an exception in the move, which the empty catch discards.
            base.OnDragDrop(drgevent);
        }

        /// <summary>
        /// ドラグアンドドロップの起動プロセスが同じグリッドかをチェック。
        /// </summary>
        /// <param name="e">イベントの情報</param>
        /// <returns>同じグリッドビューならtrue、それ以外はfalse</returns>
        private bool IsDragDropSameCtrl(DragEventArgs e)
        {
            // Recognizes the source grid by comparing the payload's DataGridHashCode with this
            // grid's GetHashCode; any other payload gives false.
            if (e.Data.GetDataPresent(typeof(DragDropDataGridView)))
            {
                var data = (DragDropDataGridView)e.Data.GetData(typeof(DragDropDataGridView));
                if (data != null)
                {
                    return (data.DataGridHashCode == this.GetHashCode());
                }
            }
            return false;
        }

        /// <summary>
        /// ドラグアンドドロップの起動プロセスが同じデータ型かをチェック。
        /// </summary>
        /// <param name="e">イベントの情報</param>
        private bool IsDragDropDataType(DragEventArgs e)
        {
            // True for any DragDropDataGridView payload, from this grid or another one.
            return e.Data.GetDataPresent(typeof(DragDropDataGridView));
        }

        /// <summary>
        /// ドラグアンドドロップの vs2010 の DataGridViewRow の移動方法。
        /// </summary>
        /// <param name="grid">グリッドビュー</param>
        /// <param name="e">イベントの情報</param>
        /// <param name="from">移動元</param>
        /// <param name="to">移動先</param>
        /// <param name="next">次の行にドロップされたかどうか</param>
        /// <returns>どの行に移動するかの判断の結果</returns>
        private bool DecideDropDestinationRowIndex(DataGridView grid, DragEventArgs e, out int from, out int to, out bool next)
        {
            // Drop destinations exist only in FullRowSelect; in other modes no marker is shown and
            // no move happens.
            if (this.SelectionMode != DataGridViewSelectionMode.FullRowSelect)
            {
                from = -1;
                to = -1;
                next = false;
                return false;
            }

            from = -1;
            if (e.Data.GetDataPresent(typeof(DragDropDataGridView)))
            {
                var data = (DragDropDataGridView)e.Data.GetData(typeof(DragDropDataGridView));
                if (data != null)
                {
                    if (this.IsDragDropSameCtrl(e))
                    {
                        // Only a single-row drag gets a source index; multi-row or foreign drags
                        // leave from at -1.
                        if (data.DragCount == 1)
                        {
                            from = data.DragIndexes.ElementAt(0);
                        }
                    }
                }
            }

            // Dragging the new-row placeholder never yields a destination.
            if (grid.NewRowIndex != -1 && grid.NewRowIndex == from)
            {
                to = 0;
                next = false;
                return false;
            }


            var pt = grid.PointToClient(new System.Drawing.Point(e.X, e.Y));
            // Probing at x 1 finds the row under the pointer whatever its horizontal position or
            // scroll.
            pt.X = 1;

            var hti = grid.HitTest(pt.X, pt.Y);
            to = hti.RowIndex;
            if (to == -1)
            {
                // Off any row, a pointer above the line just under the headers targets the first
                // displayed row and anything else targets the last row; e.g. with 24 px headers, y
                // 10 gives the first displayed row.
                if (((grid.ColumnHeadersVisible == true) ? grid.ColumnHeadersHeight : 0) + 1 > pt.Y)
                {
                    to = grid.FirstDisplayedCell.RowIndex;
                }
                else
                {
                    to = grid.Rows.Count - 1;
                }
            }

            // A target on the new-row placeholder moves up to the last real row.
            if (to == grid.NewRowIndex)
            {
                to--;
            }

            // Moving down draws the marker below the target and moving up above it; e.g. from 2 to
            // 5 gives next true and a valid result, while dropping row 2 back on row 2 is invalid.
            next = (to > from);

            return (from != to);
        }

        /// <summary>
        /// データの移動。
        /// </summary>
        /// <param name="from">移動元</param>
        /// <param name="to">移動先</param>
        /// <param name="next">次の行にドロップされたかどうか</param>
        /// <returns>データグリッドビューのドロップしたターゲットの行番号。</returns>
        public int MoveDataValue(int from, int to, bool next)
        {
            // Moves one row by removing it and inserting a copy; from and to come from
            // DecideDropDestinationRowIndex.
            var selRow = this.Rows[from];

            // The row is cloned and its values copied cell by cell onto the clone.
            var selectedRow = (DataGridViewRow) this.Rows[from].Clone();
            for (int i = 0; i < this.Rows[from].Cells.Count; i++)
            {
                selectedRow.Cells[i].Value = this.Rows[from].Cells[i].Value;
            }
            this.Rows.RemoveAt(from);

            // After the removal, rows below from shift up by one, so a downward target index drops
            // by one.
            if (to > from)
            {
                to--;
            }

            int resultIndex = -1;
            // Trace with 8 rows, from 2, to 5, next true: removal leaves 7 rows, to goes 4 then 5,
            // and the row lands just after old row 5; from 5, to 2, next false leaves to at 2,
            // before old row 2.
            if (next)
            {
                to++;
            }
            // Inserting at Count appends; any larger index falls back to Add at the end.
            if (to <= this.Rows.Count)
            {
                this.Rows.Insert(to, selectedRow);
                resultIndex = to;
            }
            else
            {
                this.Rows.Add(selectedRow);
                resultIndex = (this.Rows.Count - 1);
            }

            return resultIndex;
        }
        #endregion

        #region Public Method

        bool m_drawRowGradient = false;
        /// <summary>
        /// When true, unselected cell backgrounds use a vertical gradient; a change repaints the
        /// grid.
        /// </summary>
        public bool DrawRowGradient
        {
            get
            {
                return m_drawRowGradient;
            }
            set
            {
                if (m_drawRowGradient != value)
                {
                    m_drawRowGradient = value;
                    this.Invalidate();
                }
            }
        }

        bool m_isAutoSecectionBackgroundDraw = true;
        /// <summary>
        /// Read by OnCellPainting and OnRowPostPaint; the setter does not repaint, so a change
        /// shows at the next paint.
        /// </summary>
        public bool IsAutoDrawSelectionBackground
        {
            get
            {
                return m_isAutoSecectionBackgroundDraw;
            }
            set
            {
                m_isAutoSecectionBackgroundDraw = value;
            }
        }
        #endregion

        #region Skin
        SkinGetType _skinGetType = SkinGetType.normal;
        /// <summary>
        /// 背景色のタイプを設定・取得
        /// </summary>
        public SkinGetType SkinGetMode
        {
            get
            {
                return this._skinGetType;
            }
            set
            {
                // Only a real change reloads the skin; ChangeColorTable already repaints through
                // UpdateCtrlColor.
                if (_skinGetType != value)
                {
                    _skinGetType = value;

                    ImageItemInfo skinItem = CynodorCtrlManage.GetSkin(_skinGetType);
                    this.ChangeColorTable(skinItem.colorTable);
                    Invalidate();
                }
            }
        }
        #endregion

        #region ペイント処理
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            // Removes the standard focus rectangle; OnRowPostPaint draws its own.
            e.PaintParts &= ~DataGridViewPaintParts.Focus;

            base.OnRowPrePaint(e);
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (m_DropDestinationIsValid && (m_DropDestinationRowIndex == e.RowIndex))
            {
                // Draws a 2 px white line across the marker row, one pixel inside its bottom edge
                // when the drop goes after the row, else one pixel inside its top.
                using (var pen = new System.Drawing.Pen(System.Drawing.Color.White, 2))
                {
                    var y = m_DropDestinationIsNextRow
                     ? e.RowBounds.Bottom - 1
                     : e.RowBounds.Y + 1;

                    e.Graphics.DrawLine(pen,
                      e.RowBounds.X, y,
                      e.RowBounds.X + this.ClientSize.Width, y
                     );
                }
            }

            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                // Spans the width of the visible columns from the row headers, or x 1 without
                // them, and is shifted by the scroll offset so it follows horizontally scrolled
                // content.
                Rectangle rowBoundsRect = new Rectangle(
                  this.RowHeadersVisible == true ? this.RowHeadersWidth : 1,
                  e.RowBounds.Top,
                  this.Columns.GetColumnsWidth(DataGridViewElementStates.Visible),
                  e.RowBounds.Height
                );
                rowBoundsRect.X += -this.HorizontalScrollingOffset;

                if (this.CurrentCellAddress.Y == e.RowIndex && this.Focused)
                {
                    e.DrawFocus(rowBoundsRect, true);
                }
            }
            else if (this.CurrentCellAddress.Y == e.RowIndex &&
              m_isAutoSecectionBackgroundDraw && this.Focused && this.CurrentCell != null)
            {
                var currentCellRect = this.GetCellDisplayRectangle(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex, true);
                e.DrawFocus(currentCellRect, true);
            }

            base.OnRowPostPaint(e);
        }


        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // The base call comes first, so CellPainting subscribers run before this custom
            // drawing.
            base.OnCellPainting(e);

            var skinItem = CynodorCtrlManage.GetSkin(_skinGetType);

            // Column header row: background comes from the skin images instead of header colors.
            if (e.RowIndex == -1)
            {
                if ((e.PaintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
                {
                    if (e.ColumnIndex >= 0 && e.ColumnIndex < this.Columns.Count)
                    {
                        // The column displayed first paints head3rd over the whole clip area, then
                        // its own head1st; other columns use head2nd.
                        if (Columns[e.ColumnIndex].DisplayIndex == 0)
                        {
                            SkinDraw.DrawRect2(e.Graphics, skinItem.listctrl_head3rd, e.ClipBounds, 1);
                            SkinDraw.DrawRect2(e.Graphics, skinItem.listctrl_head1st, e.CellBounds, 1);
                        }
                        else
                        {
                            SkinDraw.DrawRect2(e.Graphics, skinItem.listctrl_head2nd, e.CellBounds, 1);
                        }   
                    }
                    // Background, border and selection background are left out because the skin
                    // already covered the cell; e.Paint draws only the remaining parts such as
                    // text.
                    var pp = e.PaintParts & (
                                            DataGridViewPaintParts.Background
                                         | DataGridViewPaintParts.Border
                                         | DataGridViewPaintParts.SelectionBackground
                                         );
                    var otherParts = e.PaintParts & ~pp;


                    e.Paint(e.ClipBounds, otherParts);
                    e.Handled = true;
                    return;
                }
            }

            // Row header cells and the top-left cell without a background part keep default
            // painting.
            if ((e.ColumnIndex < 0) || (e.RowIndex < 0))
            {
                return;
            }

            // Without a background part the default painting is kept.
            if ((e.PaintParts & DataGridViewPaintParts.Background) != DataGridViewPaintParts.Background)
            {
                return;
            }

            // Selected cells take the selection color only while automatic selection drawing is
            // on; otherwise they get the normal background.
            if (m_isAutoSecectionBackgroundDraw &&
                ((e.PaintParts & DataGridViewPaintParts.SelectionBackground)
                                   == DataGridViewPaintParts.SelectionBackground)
                && ((e.State & DataGridViewElementStates.Selected)
                                   == DataGridViewElementStates.Selected))
            {
                var b = new SolidBrush(this.DefaultCellStyle.SelectionBackColor);
                e.Graphics.FillRectangle(b, e.CellBounds);
                b.Dispose();
            }
            else 
            {
                Brush b = new SolidBrush(this.DefaultCellStyle.BackColor);
                if (m_drawRowGradient == true)
                {
                    // The gradient runs from the default back color at each cell's top to a fixed
                    // dark gray at its bottom.
                    b = new LinearGradientBrush(
                        e.CellBounds,
                        this.DefaultCellStyle.BackColor, 
                        Color.FromArgb(0x23,0x23,0x23),
                        LinearGradientMode.Vertical
                    );
                }

                e.Graphics.FillRectangle(b, e.CellBounds);
                b.Dispose();
            }

            var pParts = e.PaintParts & (
                                        DataGridViewPaintParts.Background
                                     | DataGridViewPaintParts.Border
                                     | DataGridViewPaintParts.SelectionBackground
                                     );
            var remainingParts = e.PaintParts & ~pParts;


            // Borders are never painted for data cells, in line with CellBorderStyle None set in
            // the constructor.
            e.Paint(e.ClipBounds, remainingParts);
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the component container created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

/*
 * Wraps a DataGridView whose own scroll bars are switched off and places custom vertical and
 * horizontal scroll bars along the panel's right and bottom edges. Grid events (rows or columns
 * added or removed, size, width and height changes) call LocateScrollBars and the
 * Changed*ScrollBar methods, which set each bar's range from the content size, decide from that
 * range whether the bar shows, and shrink the grid to leave room for it. Moving a bar's thumb is
 * mapped back to the grid's horizontal pixel offset or first displayed row. It also builds double
 * clicks from two single clicks on the same row and forwards the grid's selection and mouse-up
 * events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpDataGridViewCtrl : Panel
    {
        /// <summary>
        /// Runs for one system double-click interval after a first click on a row; while it is
        /// Enabled, the next click counts as the second half of a double click.
        /// </summary>
        private readonly Timer clickTimer;

        public event EventHandler ItemDoubleClicked;

        /// <summary>
        /// Win32 call returning the system double-click interval in milliseconds, used as the timer
        /// interval.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int GetDoubleClickTime();

        /// <summary>
        /// Row index of the click that started the timer; -1 until any row has been clicked.
        /// </summary>
        private int prevRowIdx = -1;

        /// <summary>
        /// Backing field for ScrollBars; limits which bars may appear.
        /// </summary>
        ScrollBars scrollBars = ScrollBars.Both;


        /// <summary>
        /// The order matters: InitializeComponent creates the grid and both bars, which
        /// InitializeDataGridView and InitializeScrollBars then configure and add to Controls.
        /// </summary>
        public FpDataGridViewCtrl()
            : base()
        {
            InitializeComponent();

            InitializeDataGridView();

            InitializeScrollBars();

            IsShowAlwaysScrollBars = false;

            Cytaria.UI.GuiHelper.EnableDoubleBuffering(dataGridView);

            clickTimer = new Timer() { Interval = GetDoubleClickTime() };
            // Stopping on the first tick makes the timer a one-shot window rather than a repeating
            // one.
            clickTimer.Tick += (s, e) => clickTimer.Stop();
        }

        /// <summary>
        /// Once the handle exists, DataGridViewSize fits the grid to the panel's current size, less
        /// room for any visible bar.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            DataGridViewSize();
        }

        /// <summary>
        /// When true, both IsVisible* properties return true whatever the content, so space is
        /// reserved for both bars; Changed*ScrollBar still shows a bar only if ScrollBars allows
        /// it.
        /// </summary>
        public bool IsShowAlwaysScrollBars { get; set; }

        private void InitializeDataGridView()
        {
            dataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;

            dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Colours come from the skin's colour table, except the fixed dark grey backgrounds.
            dataGridView.GridColor = CynodorCtrlManage.GetSkin().colorTable.FormBackColor;
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = CynodorCtrlManage.GetSkin().colorTable.FormForeColor;
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(51, 51, 51);
            dataGridView.ForeColor = CynodorCtrlManage.GetSkin().colorTable.FormForeColor;
            dataGridView.BackgroundColor = Color.FromArgb(51, 51, 51);
            dataGridView.DefaultCellStyle.ForeColor = CynodorCtrlManage.GetSkin().colorTable.FormForeColor;
            dataGridView.DefaultCellStyle.BackColor = Color.FromArgb(51, 51, 51);
            dataGridView.DefaultCellStyle.SelectionBackColor = CynodorCtrlManage.GetSkin().colorTable.DataGridViewSelectionBackColor;

            dataGridView.Location = new Point(0, 0);
            dataGridView.Size = new Size(this.Width, this.Height);
            this.Controls.Add(dataGridView);

            dataGridView.Invalidate();
            // Two routes raise ItemDoubleClicked: the grid's own DoubleClick and the timer-based
            // pairing of MouseClick events.
            dataGridView.MouseClick += DataGridView_MouseClick;
            dataGridView.DoubleClick += DataGridView_DoubleClick;
        }

        private void DataGridView_DoubleClick(object sender, EventArgs e)
        {
            var args = e as MouseEventArgs;
            // If the event arguments are not MouseEventArgs, nothing is raised; a negative row
            // index means the header or empty area was hit.
            if (args != null)
            {
                var info = dataGridView.HitTest(args.X, args.Y);
                if (info.RowIndex < 0)
                    return;

                ItemDoubleClicked?.Invoke(sender, e);
            }
        }

        private void DataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            var info = dataGridView.HitTest(e.X, e.Y);

            if (info.RowIndex < 0)
                return;

            // Example: a click on row 3 starts the timer and stores 3; another click on row 3
            // within the interval raises ItemDoubleClicked. A second click on row 5 only stops the
            // timer without storing 5, so the next click starts a new pair.
            if (clickTimer.Enabled)
            {
                //double click
                if (info.RowIndex == prevRowIdx)
                    ItemDoubleClicked?.Invoke(sender, e);
                clickTimer.Stop();
            }
            else
            {
                clickTimer.Start();
                prevRowIdx = info.RowIndex;
            }
        }

        /// <summary>
        /// Example: a 300-pixel-wide panel with the 32-pixel vertical bar visible gives a
        /// 268-pixel-wide grid.
        /// </summary>
        private void DataGridViewSize()
        {
            if (IsVisibleVerticalScrollBar)
                dataGridView.Width = this.Width - vScrollBar.Width;
            else
                dataGridView.Width = this.Width;

            if (IsVisibleHorizontalScrollBar)
                dataGridView.Height = this.Height - hScrollBar.Height;
            else
                dataGridView.Height = this.Height;
        }


        /// <summary>
        /// Height left for rows: grid height less header and horizontal bar. Example: 150 − 23
        /// header − 32 bar = 95. Compared with vScrollBar.Maximum, the total row height, to decide
        /// if the vertical bar is needed.
        /// </summary>
        internal int ActualHeight
        {
            get
            {
                var h = dataGridView.Height;
                if (dataGridView.ColumnHeadersVisible)
                    h -= dataGridView.ColumnHeadersHeight;
                if (hScrollBar.Visible)
                    h -= hScrollBar.Height;
                return h;
            }
        }

        /// <summary>
        /// Width left for cells, the horizontal counterpart of ActualHeight, compared with
        /// hScrollBar.Maximum.
        /// </summary>
        internal int ActualWidth
        {
            get
            {
                var w = dataGridView.Width;
                if (dataGridView.RowHeadersVisible)
                    w -= dataGridView.RowHeadersWidth;
                if (vScrollBar.Visible)
                    w -= vScrollBar.Width;
                return w;
            }
        }

        internal int VScrollVarValue
        {
            get { return vScrollBar.Value; }
            // Clamps into the bar's range: with Maximum 400, setting 500 stores 400 and −5 stores
            // 0.
            set
            {
                var val = value;
                if (val < vScrollBar.Minimum)
                    val = vScrollBar.Minimum;
                else if (val > vScrollBar.Maximum)
                    val = vScrollBar.Maximum;
                vScrollBar.Value = val;
            }
        }



        internal void Clear()
        {
            // Removing the rows raises RowsRemoved, which recomputes the vertical bar before both
            // values are reset to Minimum.
            dataGridView.Rows.Clear();
            vScrollBar.Value = vScrollBar.Minimum;
            hScrollBar.Value = hScrollBar.Minimum;
        }

        #region DataGridView Events

        /// <summary>
        /// Bars are moved first so the visibility and range updates below work from their new
        /// positions.
        /// </summary>
        private void DataGridViewSizeChanged(object sender, EventArgs e)
        {
            LocateScrollBars();
            ChangedVerticalScrollBar();
            ChangedHorizontalScrollBar();
            this.Invalidate();
        }

        private void DataGridViewRowHeadersWidthChanged(object sender, EventArgs e)
        {
            ChangedHorizontalScrollBar();
        }

        private void DataGridViewColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            LocateScrollBars();
            ChangedHorizontalScrollBar();
        }

        private void DataGridViewColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            LocateScrollBars();
            ChangedHorizontalScrollBar();
        }

        private void DataGridViewColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ChangedHorizontalScrollBar();
        }

        private void DataGridViewColumnHeadersHeightChanged(object sender, EventArgs e)
        {
            ChangedVerticalScrollBar();
        }

        private void DataGridViewRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            LocateScrollBars();
            ChangedVerticalScrollBar();
        }

        private void DataGridViewRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            LocateScrollBars();
            ChangedVerticalScrollBar();
        }

        private void DataGridViewRowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
            ChangedVerticalScrollBar();
        }

        private void dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(sender, e);
        }

        public event EventHandler SelectionChanged;

        /// <summary>
        /// Subscribers receive the inner grid's mouse-up, with the grid as sender.
        /// </summary>
        public event MouseEventHandler MouseUp;
        private void dataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            if (MouseUp != null)
            {
                MouseUp(sender, e);
            }
        }

        /// <summary>
        /// Public, so callers can raise SelectionChanged themselves; the sender is passed through
        /// unchanged.
        /// </summary>
        public void OnSelectionChanged(object sender, EventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(sender, e);
            }
        }

        #endregion


        #region ScrollBars

        private void InitializeScrollBars()
        {
            // With no rows or columns yet, the Changed* calls set each Maximum to 0; both bars are
            // then hidden until a later grid event shows them.
            LocateScrollBars();

            vScrollBar.Minimum = 0;
            ChangedVerticalScrollBar();
            vScrollBar.Value = 0;
            vScrollBar.ScrollChanged += new FpScrollBarCtrl.ScrollChangedEventHandler(vScrollChanged);
            this.Controls.Add(vScrollBar);
            vScrollBar.Hide();

            hScrollBar.Minimum = 0;
            ChangedHorizontalScrollBar();
            hScrollBar.Value = 0;
            hScrollBar.ScrollChanged += new FpScrollBarCtrl.ScrollChangedEventHandler(hScrollChanged);
            this.Controls.Add(hScrollBar);
            hScrollBar.Hide();
        }

        /// <summary>
        /// The vertical bar sits on the right edge and the horizontal bar along the bottom; when
        /// the other bar is visible each is shortened by its thickness, leaving the corner empty.
        /// Positions are set whether or not the bars are shown.
        /// </summary>
        private void LocateScrollBars()
        {
            if (IsVisibleHorizontalScrollBar)
                vScrollBar.Size = new Size(vScrollBar.Width, this.Height - hScrollBar.Height);
            else
                vScrollBar.Size = new Size(vScrollBar.Width, this.Height);

            vScrollBar.Top = 0;
            vScrollBar.Left = this.Width - vScrollBar.Width;

            if (IsVisibleVerticalScrollBar)
                hScrollBar.Size = new Size(this.Width - vScrollBar.Width, hScrollBar.Height);
            else
                hScrollBar.Size = new Size(this.Width, hScrollBar.Height);

            hScrollBar.Top = this.Height - hScrollBar.Height;
            hScrollBar.Left = 0;
        }

        private bool IsVisibleHorizontalScrollBar
        {
            get
            {
                if (IsShowAlwaysScrollBars)
                    return true;

                // hScrollBar.Maximum only changes in ChangedHorizontalScrollBar, so between calls
                // this compares against the last computed column width.
                return (scrollBars == ScrollBars.Both || scrollBars == ScrollBars.Horizontal) && ActualWidth < hScrollBar.Maximum;
            }
        }

        private bool IsVisibleVerticalScrollBar
        {
            get
            {
                if (IsShowAlwaysScrollBars)
                    return true;

                return (scrollBars == ScrollBars.Both || scrollBars == ScrollBars.Vertical) && ActualHeight < vScrollBar.Maximum;
            }
        }

        /// <summary>
        /// Visibility is first judged with the old Maximum; after Maximum is refreshed from the
        /// visible column widths, a changed answer makes the method run again so the show/hide
        /// state matches the new range. Example: columns totalling 600 in a 200-pixel view give
        /// Maximum 600, SmallChange 20 and LargeChange 600 / 200 + 200 = 203.
        /// </summary>
        private void ChangedHorizontalScrollBar()
        {
            var prevIsVisible = IsVisibleHorizontalScrollBar;

            if (IsVisibleHorizontalScrollBar && (ScrollBars == ScrollBars.Both || ScrollBars == ScrollBars.Horizontal))
            {
                dataGridView.Height = this.Height - hScrollBar.Height;
                hScrollBar.Show();
            }
            else
            {
                dataGridView.Height = this.Height;
                hScrollBar.Hide();
            }
            hScrollBar.Maximum = dataGridView.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
            hScrollBar.SmallChange = ActualWidth / 10;
            hScrollBar.LargeChange = hScrollBar.Maximum / (ActualWidth == 0 ? 1 : ActualWidth) + ActualWidth;

            if (prevIsVisible != IsVisibleHorizontalScrollBar)
                ChangedHorizontalScrollBar();
        }

        /// <summary>
        /// Vertical counterpart of ChangedHorizontalScrollBar, using total visible row height and
        /// ActualHeight, then repainting the grid.
        /// </summary>
        public void ChangedVerticalScrollBar()
        {
            var prevIsVisible = IsVisibleVerticalScrollBar;

            if (IsVisibleVerticalScrollBar && (ScrollBars == ScrollBars.Both || ScrollBars == ScrollBars.Vertical))
            {
                dataGridView.Width = this.Width - vScrollBar.Width;
                vScrollBar.Show();
            }
            else
            {
                dataGridView.Width = this.Width;
                vScrollBar.Hide();
            }
            vScrollBar.Maximum = dataGridView.Rows.GetRowsHeight(DataGridViewElementStates.Visible);
            vScrollBar.SmallChange = ActualHeight / 10;
            vScrollBar.LargeChange = vScrollBar.Maximum / (ActualHeight == 0 ? 1 : ActualHeight) + ActualHeight;

            if (prevIsVisible != IsVisibleVerticalScrollBar)
                ChangedVerticalScrollBar();

            DataGridView.Invalidate();
        }

        /// <summary>
        /// Scrolls vertically so that the row at the given index is shown
        /// </summary>
        /// <param name="index">Index of the row to show</param>
        public void EnsureVisibleRow(int index)
        {
            if (index < 0 || index >= dataGridView.Rows.Count)
                return;

            // Refreshes Maximum so the mapping below uses the current total row height.
            ChangedVerticalScrollBar();
            // The division is integer and happens first. Example: Maximum 400, Minimum 0 and 20
            // rows give 20 per row, so index 5 gives 100; with 30 rows, 400 / 30 = 13 and index 5
            // gives 65.
            var val = (vScrollBar.Maximum - vScrollBar.Minimum) / dataGridView.Rows.Count * index;
            if (val >= vScrollBar.Minimum && val <= vScrollBar.Maximum)
            {
                vScrollBar.Value = val;
                DataGridView.Invalidate();
                // Handles pending messages so the repaint happens before returning.
                Application.DoEvents();
            }
        }

        private void hScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            // Maximum is the total column width in pixels, so the thumb value is used directly as
            // the pixel offset.
            dataGridView.HorizontalScrollingOffset = hScrollBar.Value;
            hScrollBar.Invalidate();
            Application.DoEvents();
        }

        private void vScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            // Sums the header height and, when shown, the horizontal bar height: the space in the
            // grid not used by rows.
            var columnHeadersH = 0;
            if (dataGridView.ColumnHeadersVisible)
                columnHeadersH += dataGridView.ColumnHeadersHeight;
            if (hScrollBar.Visible)
                columnHeadersH += hScrollBar.Height;
            if (dataGridView.Rows.Count > 0)
            {
                // Counts the rows beyond those that fit on one screen, using row 0's height for
                // every row. Example: 30 rows of 21 pixels, grid 150, header 23: (150 − 23) / 21 =
                // 6, so 24.
                var visibleRows = dataGridView.Rows.GetRowCount(DataGridViewElementStates.Visible) - (dataGridView.Height - columnHeadersH) / dataGridView.Rows[0].Height;
                // Maps the thumb to a row: with Maximum 630 and LargeChange 630 / 127 + 127 = 131,
                // Value 499 gives 499 / 499 × 24 = row 24.
                dataGridView.FirstDisplayedScrollingRowIndex = (int)((float)vScrollBar.Value / (float)(vScrollBar.Maximum - vScrollBar.LargeChange) * visibleRows);
                vScrollBar.Invalidate();
                Application.DoEvents();
            }
        }
        #endregion




        /// <summary>
        /// The setter only stores the value; it takes effect at the next Changed*ScrollBar call.
        /// </summary>
        [System.ComponentModel.Category("配置")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpDataGridView コントロールに表示するスクロールバーの種類を取得または設定します。")]
        [System.ComponentModel.DesignOnly(false)]
        [System.ComponentModel.DefaultValue(ScrollBars.Both)]
        public ScrollBars ScrollBars
        {
            get
            {
                return scrollBars;
            }
            set
            {
                scrollBars = value;
            }
        }

        /// <summary>
        /// Returns the inner grid's collection, so changes made through it raise the grid events
        /// that update the bars.
        /// </summary>
        public DataGridViewColumnCollection Columns
        {
            get { return dataGridView.Columns; }
        }

        public DataGridViewRowCollection Rows
        {
            get { return dataGridView.Rows; }
        }

        public DataGridView DataGridView
        {
            get { return dataGridView; }
        }

        /// <summary>
        /// Disposes the designer container; child controls in Controls are disposed by the base
        /// Control.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

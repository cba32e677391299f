namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    partial class FpDataGridViewCtrl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Component Designer generated code

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.vScrollBar = new FpVScrollBarCtrl();
            this.hScrollBar = new FpHScrollBarCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Anchored, not docked: the scroll bar handlers size the grid, and Mono re-docked it after each (Windows drops that nested layout).
            this.dataGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView.EnableHeadersVisualStyles = false;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 21;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(240, 150);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.ColumnHeadersHeightChanged += new System.EventHandler(this.DataGridViewColumnHeadersHeightChanged);
            this.dataGridView.SizeChanged += new System.EventHandler(this.DataGridViewSizeChanged);
            this.dataGridView.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.DataGridViewRowHeightChanged);
            this.dataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DataGridViewRowsAdded);
            this.dataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseUp);
            this.dataGridView.RowHeadersWidthChanged += new System.EventHandler(this.DataGridViewRowHeadersWidthChanged);
            this.dataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.DataGridViewRowsRemoved);
            this.dataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridViewColumnWidthChanged);
            this.dataGridView.SelectionChanged += new System.EventHandler(this.dataGridView_SelectionChanged);
            this.dataGridView.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridViewColumnAdded);
            this.dataGridView.ColumnRemoved += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridViewColumnRemoved);
            // 
            // vScrollBar
            // 
            this.vScrollBar.LargeChange = 10;
            this.vScrollBar.Location = new System.Drawing.Point(0, 0);
            this.vScrollBar.Maximum = 100;
            this.vScrollBar.Minimum = 0;
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Orientation = FpScrollBarCtrl.OrientationMode.VERTICAL;
            this.vScrollBar.Size = new System.Drawing.Size(32, 150);
            this.vScrollBar.SmallChange = 1;
            this.vScrollBar.TabIndex = 0;
            this.vScrollBar.Value = 0;
            // 
            // hScrollBar
            // 
            this.hScrollBar.LargeChange = 10;
            this.hScrollBar.Location = new System.Drawing.Point(0, 0);
            this.hScrollBar.Maximum = 100;
            this.hScrollBar.Minimum = 0;
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Orientation = FpScrollBarCtrl.OrientationMode.HORIZONTAL;
            this.hScrollBar.Size = new System.Drawing.Size(150, 32);
            this.hScrollBar.SmallChange = 1;
            this.hScrollBar.TabIndex = 0;
            this.hScrollBar.Value = 0;
            // 
            // FpDataGridViewCtrl
            // 
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView;
        private FpVScrollBarCtrl vScrollBar;
        private FpHScrollBarCtrl hScrollBar;
    }
}

/*
 * Wraps a double-buffered TreeView in a UserControl that paints the skin's text-box frame around
 * it. The tree is docked inside a 4-pixel padding, so the frame drawn in OnPaint shows only in
 * that ring. The tree's colours come from the skin's tree-view entries, set once from the default
 * skin in the constructor. SkinGetMode changes only the frame.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ObmeZo
{
    /// <summary>
    /// ParentControlDesigner lets the forms designer treat the wrapper as a container.
    /// </summary>
    [Designer(typeof(ParentControlDesigner))]
    public class CynodorTreeViewWrapCtrl : UserControl
    {
        CynodorTreeViewBase treeView;
        SkinGetType m_skinGetType;

        private CynodorCtrlManage m_cynodorManager = new CynodorCtrlManage();

        public CynodorTreeViewWrapCtrl()
        {
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint puts all drawing in OnPaint; ResizeRedraw
            // repaints the frame on resize.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            RenewPadding();

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            // TreeView
            treeView.Dock = DockStyle.Fill;
            treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The tree uses the tree-view colour entries, while the frame below uses the same
            // text-box image as the other wrappers.
            treeView.BackColor = imageItemInfo.colorTable.TreeViewBackColor;
            treeView.ForeColor = imageItemInfo.colorTable.TreeViewForeColor;

            Width = treeView.Width + Padding.Horizontal;
            Height = treeView.Height + Padding.Vertical;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            treeView = new CynodorTreeViewBase();
            this.SuspendLayout();
            // 
            // treeView
            // 
            this.treeView.Location = new System.Drawing.Point(16, 3);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(75, 63);
            this.treeView.TabIndex = 0;
            // 
            // CynodorTreeViewWrapCtrl
            // 
            this.Controls.Add(this.treeView);
            this.Name = "CynodorTreeViewWrapCtrl";
            this.Size = new System.Drawing.Size(153, 100);
            this.ResumeLayout(false);

        }
        #endregion

        [Browsable(false)]
        public TreeView TreeView
        {
            // Returned as TreeView, so callers add nodes and handle events without seeing
            // CynodorTreeViewBase.
            get { return treeView; }
        }

        public SkinGetType SkinGetMode
        {
            get
            {
                return m_skinGetType;
            }
            set
            {
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;
                    this.Invalidate();
                }
            }
        }

        private void RenewPadding()
        {
            this.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);
            // Draws over the whole client area; the tree covers the middle and leaves the padding
            // ring visible.
            SkinDraw.DrawRect2(e.Graphics, imageItemInfo.textBox, this.ClientRectangle, 1);
        }
    }

    class CynodorTreeViewBase : TreeView
    {
        public CynodorTreeViewBase()
        {
            // Double buffering reduces flicker when the tree redraws.
            DoubleBuffered = true;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }
    }
}

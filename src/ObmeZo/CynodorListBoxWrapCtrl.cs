/*
 * Wraps a double-buffered ListBox in a UserControl that draws the skin's text-box frame. The list
 * is docked to fill the wrapper inside a 4-pixel padding, so only that padding ring shows the
 * frame painted in OnPaint. The list's colours are set once from the default skin in the
 * constructor. SkinGetMode only picks which skin OnPaint uses.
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
    public class CynodorListBoxWrapCtrl : UserControl
    {
        CynodorListBoxBase listBox;
        SkinGetType m_skinGetType;

        private CynodorCtrlManage m_cynodorManager = new CynodorCtrlManage();

        public CynodorListBoxWrapCtrl()
        {
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint puts all drawing in OnPaint, and ResizeRedraw
            // repaints the whole frame on every resize instead of only the exposed strip.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            RenewPadding();

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            // ListBox
            listBox.Dock = DockStyle.Fill;
            // Borderless, so the only visible edge is the frame painted in the padding ring.
            listBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            listBox.BackColor = imageItemInfo.colorTable.ListViewBackColor;
            listBox.ForeColor = imageItemInfo.colorTable.ListViewForeColor;

            // Padding.Horizontal is left plus right, 8 here, so the wrapper is the list's size
            // plus the ring on each side.
            Width = listBox.Width + Padding.Horizontal;
            Height = listBox.Height + Padding.Vertical;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            listBox = new CynodorListBoxBase();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Location = new System.Drawing.Point(16, 3);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(75, 63);
            this.listBox.TabIndex = 0;
            // 
            // CynodorListBoxWrapCtrl
            // 
            this.Controls.Add(this.listBox);
            this.Name = "CynodorListBoxWrapCtrl";
            this.Size = new System.Drawing.Size(153, 100);
            this.ResumeLayout(false);

        }
        #endregion

        [Browsable(false)]
        public ListBox ListBox
        {
            // Returned as ListBox, so callers fill and handle the list without seeing
            // CynodorListBoxBase.
            get { return listBox; }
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
                    // Only the frame repaints; the list's colours stay as the constructor set
                    // them.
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
            // Draws the frame over the whole client area; the list covers the middle, leaving the
            // padding ring visible.
            SkinDraw.DrawRect2(e.Graphics, imageItemInfo.textBox, this.ClientRectangle, 1);
        }
    }

    /// <summary>
    /// Double-buffered list box hosted by CynodorListBoxWrapCtrl.
    /// </summary>
    class CynodorListBoxBase : ListBox
    {
        public CynodorListBoxBase()
        {
            DoubleBuffered = true;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }
    }
}

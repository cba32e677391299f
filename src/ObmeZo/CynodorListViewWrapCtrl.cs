/*
 * Wraps an owner-drawn ListView in a UserControl that paints the skin's text-box frame in a
 * 4-pixel padding ring around it. The wrapper sets the list's colours once from the default skin
 * and paints the frame in OnPaint. CynodorListViewBase draws column headers itself from the skin's
 * header images, using its own SkinGetMode, and leaves items and sub-items to the system. The
 * wrapper's SkinGetMode changes only the wrapper's frame, not the header images, which follow the
 * inner list's own mode.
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
    public class CynodorListViewWrapCtrl : UserControl
    {
        CynodorListViewBase listView;
        SkinGetType m_skinGetType;

        private CynodorCtrlManage m_cynodorManager = new CynodorCtrlManage();

        public CynodorListViewWrapCtrl()
        {
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint puts all drawing in OnPaint; ResizeRedraw
            // repaints the whole frame on resize.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            RenewPadding();

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            // ListView
            listView.Dock = DockStyle.Fill;
            listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            listView.BackColor = imageItemInfo.colorTable.ListViewBackColor;
            // The header text brush in CynodorListViewBase uses this ForeColor, so headers and
            // items share the colour.
            listView.ForeColor = imageItemInfo.colorTable.ListViewForeColor;

            Width = listView.Width + Padding.Horizontal;
            // Padding.Vertical is top plus bottom, 8 here.
            Height = listView.Height + Padding.Vertical;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            listView = new CynodorListViewBase();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.Location = new System.Drawing.Point(16, 3);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(75, 63);
            this.listView.TabIndex = 0;
            // 
            // CynodorTreeViewWrapCtrl
            // 
            this.Controls.Add(this.listView);
            this.Name = "CynodorTreeViewWrapCtrl";
            this.Size = new System.Drawing.Size(153, 100);
            this.ResumeLayout(false);

        }
        #endregion

        [Browsable(false)]
        public ListView ListView
        {
            // Returned as ListView, so the inner list's SkinGetMode is not reachable through this
            // property.
            get { return listView; }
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
            // State 1 is passed for the frame, the same value as the other wrappers use when not
            // read-only.
            SkinDraw.DrawRect2(e.Graphics, imageItemInfo.textBox, this.ClientRectangle, 1);
        }
    }

    class CynodorListViewBase : ListView
    {
        SkinGetType m_skinGetType;

        public CynodorListViewBase()
        {
            // OwnerDraw makes the three OnDraw overrides run; without it headers would be drawn by
            // the system.
            OwnerDraw = true;
            DoubleBuffered = true;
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
                    // Repaints so the headers are redrawn with the newly selected skin images.
                    this.Invalidate();
                }
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = e.Bounds;

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);
            // The first column uses one header image and every later column another, so the left
            // edge can differ.
            if (e.ColumnIndex == 0)
            {
                SkinDraw.DrawRect2(g, imageItemInfo.listctrl_head1st, rect, 1);
            }
            else
            {
                SkinDraw.DrawRect2(g, imageItemInfo.listctrl_head2nd, rect, 1);
            }

            SolidBrush brush = new SolidBrush(ForeColor);
            Rectangle drawRect = e.Bounds;

            StringFormat format = new StringFormat();
            // Left alignment has no case and keeps StringFormat's default Near alignment.
            switch (e.Header.TextAlign)
            {
                case HorizontalAlignment.Right:
                    format.Alignment = StringAlignment.Far;
                    break;
                case HorizontalAlignment.Center:
                    format.Alignment = StringAlignment.Center;
                    break;
            }
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.LineAlignment = StringAlignment.Center;
            // NoWrap keeps the header to one line, and EllipsisCharacter cuts long text with an
            // ellipsis instead of wrapping.
            format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;

            // Insets the text 2 pixels on each side: a header 80 pixels wide gives 76 pixels of
            // text width.
            drawRect.Inflate(-2, 0);
            e.Graphics.DrawString(e.Header.Text, Font, brush, drawRect, format);
            brush.Dispose();
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            base.OnDrawItem(e);

            // DrawDefault hands item drawing back to the system even though OwnerDraw is on.
            e.DrawDefault = true;
            return;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            base.OnDrawSubItem(e);

            // Sub-items are also drawn by the system.
            e.DrawDefault = true;
            return;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }
    }
}

/*
 * Paints a skinned tab control in OnPaint: a background fill, the skin's page frame below the tab
 * strip, and each tab header with its own state and centered title. The color table is cached from
 * the current SkinGetMode. The selected page is given the table's back color at every paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
    public class CynodorTabControlCtrl : TabControl
    {
        #region Private Field

        private CynodorCtrlColorTable _colorTable;
        private const int TAB_WIDTH_MAGIN = 2;

        private SkinGetType m_skinGetType;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region TabControl Method
        public CynodorTabControlCtrl()
        {
            InitializeComponent();

            // Opaque with AllPaintingInWmPaint and UserPaint hands all drawing to OnPaint.
            // ResizeRedraw repaints the whole control when it is resized.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Opaque, true);

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            ChangeColorTable(imageItemInfo.colorTable);
        }

        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;

            UpdateCtrlColor();
        }

        protected void UpdateCtrlColor()
        {
            this.Invalidate();
        }

        public SkinGetType SkinGetMode
        {
            get { return m_skinGetType; }
            set 
            {
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;

                    ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);
                    ChangeColorTable(imageItemInfo.colorTable);
                    this.Invalidate();
                }
            }
        }
        #endregion

        #region Override TabControl Methods
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bgRect = new Rectangle(0, 0, this.Size.Width, this.Size.Height);
            Brush bgBrush = new SolidBrush(_colorTable.TabControlBackColor);
            g.FillRectangle(bgBrush, bgRect);
            bgBrush.Dispose();

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            // With no tab pages, GetTabRect(0) throws, and the catch leaves only the background
            // fill on screen.
            try
            {
                Rectangle tabPageRect = bgRect;
                // The page frame starts below the first tab's height and is inset two pixels on
                // the left, keeping the right edge where it was.
                tabPageRect.Height -= GetTabRect(0).Height;
                tabPageRect.Y = GetTabRect(0).Height;
                tabPageRect.Width -= TAB_WIDTH_MAGIN;
                tabPageRect.X += TAB_WIDTH_MAGIN;
                SkinDraw.DrawRect2(g, imageItemInfo.tabcontrol_back, tabPageRect, 1);

                // Setting the selected page's background on each paint keeps it matching the table
                // after a skin change.
                TabPages[SelectedIndex].BackColor = _colorTable.TabControlBackColor;

                for (int i = 0; i < TabCount; i++)
                {
                    // The selected tab uses state 1 and every other tab state 2.
                    int nState = 1;
                    if (SelectedIndex == i) {
                        nState = 1;
                    } else {
                        nState = 2;
                    }

                    Rectangle itemRect = GetTabRect(i);
                    SkinDraw.DrawRect2(g, imageItemInfo.tabcontrol, itemRect, nState);

                    string title = TabPages[i].Text;
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    Brush textBrush = new SolidBrush(_colorTable.TabControlForeColor);
                    // Each title uses its own page's font and is centered in the header rectangle.
                    g.DrawString(title, TabPages[i].Font, textBrush, itemRect, sf);
                    textBrush.Dispose();
                }

            }
            catch (Exception)
            {

            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

}

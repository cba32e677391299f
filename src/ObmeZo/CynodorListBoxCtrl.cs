/*
 * Gives a ListBox skin colours and a skin frame drawn on its parent. CynodorCtrlManage.GetSkin
 * looks up the skin for the current SkinGetMode. The constructor and the SkinGetMode setter pass
 * that skin's colour table to ChangeColorTable, which stores it and has UpdateCtrlColor apply the
 * list-view colours. On WM_NCPAINT the frame is painted on the parent's surface around the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace ObmeZo
{
    [Obsolete("use class CynodorListBoxWrapCtrl")]
    public class CynodorListBoxCtrl : ListBox
    {
        private CynodorCtrlColorTable _colorTable;
        /// <summary>
        /// Holds the enum's default value until SkinGetMode is set, so the constructor always looks
        /// up that default skin first.
        /// </summary>
        SkinGetType m_skinGetType;

        private const int WM_PAINT = 0xF;
        private const int WM_NCPAINT = 0x85;

        public CynodorListBoxCtrl()
        {
            InitializeComponent();

            // Color
            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);
            ChangeColorTable(imageItemInfo.colorTable);

            this.DoubleBuffered = true;

            // No native border: the visible frame is the one WndProc draws around the control on
            // the parent.
            this.BorderStyle = BorderStyle.None;
        }

        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;

            UpdateCtrlColor();
        }

        protected void UpdateCtrlColor()
        {
            this.ForeColor = _colorTable.ListViewForeColor;
            this.BackColor = _colorTable.ListViewBackColor;
            this.Invalidate();
        }

        public SkinGetType SkinGetMode
        {
            get
            {
                return m_skinGetType;
            }
            set
            {
                // Assigning the current mode again does nothing, so no skin lookup or repaint
                // happens.
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;

                    ChangeColorTable(CynodorCtrlManage.GetSkin(m_skinGetType).colorTable);
                    this.Invalidate();
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCPAINT)
            {
                // ListBox paints its non-client area first, so the skin frame drawn afterwards is
                // not overwritten by it.
                base.WndProc(ref m);

                // The frame lies outside the control's own bounds, so it is drawn with the
                // parent's Graphics in parent coordinates; Parent must be set whenever WM_NCPAINT
                // arrives.
                using (Graphics g = this.Parent.CreateGraphics())
                {
                    Rectangle ClipRect = new Rectangle(this.Location, this.Size);
                    // Grows the rectangle by 3 pixels per side: a list at (10, 10) sized 100 x 50
                    // gives (7, 7) sized 106 x 56.
                    ClipRect.Inflate(3, 3);
                    SolidBrush brush = new SolidBrush(this.BackColor);
                    g.FillRectangle(brush, ClipRect);
                    brush.Dispose();

                    ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

                    SkinDraw.DrawRect2(g, imageItemInfo.textBox, ClipRect, 1);
                }
                // Returns so the message is not passed to ListBox a second time.
                return;
            }

            base.WndProc(ref m);
        }
        #region Windows Form Designer generated code



        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CynodorListBoxCtrl
            // 
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }
}

/*
 * Paints a skinned group box: the background, the skin's groupBox frame, and the caption on a
 * patch of background that covers the frame behind it. Colors come from the color table of the
 * current SkinGetMode, and the frame image is fetched again at each paint.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
    public class CynodorGroupBoxCtrl : GroupBox
    {
        private CynodorCtrlColorTable _colorTable;

        private SkinGetType m_skinGetType;

        private System.ComponentModel.IContainer components = null;

        #region CynodorGroupBoxCtrl Methods
        public CynodorGroupBoxCtrl()
        {
            InitializeComponent();

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            ChangeColorTable(imageItemInfo.colorTable);
        }

        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;

            UpdateCtrlColor();
        }

        /// <summary>
        /// Writes through base because the hidden BackColor and ForeColor setters below ignore
        /// assignments.
        /// </summary>
        protected void UpdateCtrlColor()
        {
            base.BackColor = _colorTable.GroupBoxBackColor;
            base.ForeColor = _colorTable.GroupBoxForeColor;

            this.Invalidate();
        }

        public SkinGetType SkinGetMode
        {
            get { return m_skinGetType; }
            set 
            {
                // Only a real change reloads the color table.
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

#region Override TGroupBoxCtrl Methods
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            using (Brush bg = new SolidBrush(base.BackColor))
            {
                g.FillRectangle(bg, e.ClipRectangle);
            }

            // Caption placement example: a text height of 15 puts txtRect from y 3 to 18. nHeight
            // is then 21 / 2 - 8 = 2, so the frame starts two pixels from the top.
            SizeF txtSize = g.MeasureString(this.Text, this.Font);
            Rectangle txtRect = new Rectangle(10, 3, (int)txtSize.Width, (int)txtSize.Height);
            int nHeight = (txtRect.Top + txtRect.Bottom) / 2 - 8;
            Rectangle groupRect = new Rectangle(0, nHeight, this.Width, this.Height - nHeight);

            SkinDraw.DrawRect2(g, imageItemInfo.groupBox, groupRect, 1);

            // Filling the caption rectangle with the background erases the part of the frame
            // behind the text.
            using (SolidBrush ftextBrush = new SolidBrush(base.BackColor))
            {
                g.FillRectangle(ftextBrush, txtRect);
            }

            using (StringFormat stringFmt = new StringFormat())
            {
                // Disabled captions use the table's checkbox read-only color.
                using (SolidBrush txtLegenBrush = new SolidBrush(this.Enabled ? base.ForeColor : _colorTable.CheckBoxForeColor_ReadOnly))
                {
                    // An ampersand in Text is drawn as an underline for the following character,
                    // not printed.
                    stringFmt.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
                    g.DrawString(this.Text, this.Font, txtLegenBrush, txtRect.X, txtRect.Y, stringFmt);
                }
            }
        }

        /// <summary>
        /// Assignments through this type are ignored, so colors come only from ChangeColorTable.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public Color BackColor 
        {
            get { return base.BackColor; }
            set { ; }
        }

        [System.ComponentModel.Browsable(false)]
        new public Color ForeColor 
        {
            get { return base.ForeColor; }
            set { ; }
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

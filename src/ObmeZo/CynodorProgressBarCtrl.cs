/*
 * Paints a skinned progress bar entirely in OnPaint. It draws a background fill, the skin's
 * progress_bar image in state 1 as the track, vertical scale lines every 13 pixels, the filled
 * part in state 2 scaled to the current value, and optional centered white text. The color table
 * is cached from the current SkinGetMode, while the images are fetched at every paint.
 */
namespace ObmeZo
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public class CynodorProgressBarCtrl : ProgressBar
    {
        #region ProgressBar Field

        #region Private Field

        /// <summary>
        /// Distance in pixels between scale lines.
        /// </summary>
        private const int PROGRESS_SCALE_ONE = 13;
        private const int PROGRESS_SCALE_MARGIN = 3;
        private CynodorCtrlColorTable _colorTable;
        private SkinGetType m_skinGetType;
        private Font m_ProgressTextFont;
        private System.ComponentModel.IContainer components = null;

        #endregion


        /// <summary>
        /// An empty string means no text is drawn.
        /// </summary>
        private string m_progressText = "";

        #endregion

        #region ProgressBar  Methods
        public CynodorProgressBarCtrl()
        {
            InitializeComponent();

            // Double buffering with all painting done in OnPaint replaces the native drawing
            // completely and avoids flicker.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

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

        /// <summary>
        /// Only a changed value triggers a repaint.
        /// </summary>
        public string ProgressText
        {
            get { return m_progressText; }
            set
            {
                if (m_progressText != value)
                {
                    m_progressText = value;

                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// When null, OnPaint falls back to an 8-point font created at each paint.
        /// </summary>
        public Font ProgressTextFont
        {
            get { return m_ProgressTextFont; }
            set
            {
                if (m_ProgressTextFont != value)
                {
                    m_ProgressTextFont = value;

                    this.Invalidate();
                }
            }
        }

        #endregion

        #region Override ProgressBar Methods

        protected override void OnPaint(PaintEventArgs e)
        {
            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);

            Graphics graph = e.Graphics;

            // Calc ProcressBar Rectangle
            int x = 0;
            int y = 0;

            Rectangle rectBack = new Rectangle(x, y, this.Size.Width, this.Size.Height);

            // Draw BackColor
            Brush pgCrlBrush = new SolidBrush(_colorTable.ProgressBarBackColor);

            graph.FillRectangle(pgCrlBrush, rectBack);
            pgCrlBrush.Dispose();

            Rectangle pgBkCrl = rectBack;
            // The track is two pixels shorter than the control at the top and at the bottom.
            pgBkCrl.Inflate(0, -2);

            SkinDraw.DrawRect2(graph, imageItemInfo.progress_bar, pgBkCrl, 1);

            // Draw ProgressBar Rect
            Rectangle pgRect = pgBkCrl;
            pgRect.Inflate(-1, -2);

            Brush scaleBrush = new SolidBrush(_colorTable.ProgressBarScaleColor);

            // Draw ProcressBar Scale
            Point p1 = new Point(0, 0);
            Point p2 = new Point(0, 0);

            // Lines start at x = 13 and stop before pgRect.Width, with x counted from the
            // control's left edge. Example: a 50-pixel-wide control gives pgRect a width of 48, so
            // lines are drawn at 13, 26 and 39.
            for (int i = 1; ; i++)
            {
                int x1 = PROGRESS_SCALE_ONE * i;

                if (x1 >= pgRect.Width)
                    break;

                p1.X = x1; p1.Y = pgRect.Top;
                p2.X = x1; p2.Y = pgRect.Bottom;

                graph.DrawLine(new Pen(scaleBrush), p1, p2);
            }

            scaleBrush.Dispose();

            // draw progress
            Rectangle progressRect = pgBkCrl;
            progressRect.Inflate(-1, -1);

            // 1. set Progress Percent
            double per = 0;
            // Fraction of the range covered: Value 30 with Minimum 0 and Maximum 120 gives 0.25.
            // When Maximum is not above Minimum and Value is at or past Maximum, the bar is drawn
            // full; otherwise it stays at 0.
            if (Value <= Maximum && Maximum > Minimum)
                per = (double)(Value - Minimum) / (double)(Maximum - Minimum);
            else if (Value >= Maximum)
                per = 1.0;

            // Example: a 50-pixel control gives a 48-pixel inner width, so 0.25 fills 12 pixels.
            progressRect.Width = (int)((progressRect.Width) * per);

            // 2. draw Progress
            SkinDraw.DrawRect2(graph, imageItemInfo.progress_bar, progressRect, 2);

            // draw text
            if (ProgressText != "")
            {
                Font font = this.ProgressTextFont ?? new Font("Araial", 8f);

                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
                // The text is centered on the whole track rectangle, not on the filled part.
                TextRenderer.DrawText(graph, ProgressText, font, pgBkCrl, Color.White, flags);
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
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

/*
 * Draws a push button from one frame of a horizontal strip bitmap, picked by state, and writes
 * centred text lines over it. OnPaint picks the frame index from Enabled and the pushed flag.
 * DrawImage stretches that frame across the control with nine-slice scaling, and DrawTexts gives
 * each line an equal band inside the fixed edges. Mouse down sets pushed and captures the mouse;
 * mouse up clears it and raises ButtonClicked if the release is over the control. RecalcSize sets
 * the size from ButtonSize, or from the measured text when AutoResize is on, and runs on every
 * resize and every layout property change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpImageButtonCtrl : Control
    {
        /// <summary>
        /// States reported by Status, which checks Enabled first, so a disabled control reports
        /// Disabled even while held down.
        /// </summary>
        public enum ButtonStatus
        {
            Normal,
            Pushed,
            Disabled
        }

        /// <summary>
        /// Frame numbers into the strip, one per state. The default -1 fails OnPaint's range check,
        /// so a state whose index is never set draws no bitmap, only its text.
        /// </summary>
        int normalButtonImageIndex = -1;
        int pushedButtonImageIndex = -1;
        int disabledButtonImageIndex = -1;
        /// <summary>
        /// Strip of ButtonImageCount equal-width frames laid side by side; frame n starts at n
        /// times the frame width.
        /// </summary>
        Bitmap buttonImage;
        int buttonImageCount;
        bool pushed;

        /// <summary>
        /// Pixel sizes of the frame borders that DrawImage copies without scaling. They also inset
        /// the text area in OnPaint and are added to the measured text size in RecalcSize.
        /// </summary>
        int fixedImageEdgeLeft;
        int fixedImageEdgeRight;
        int fixedImageEdgeTop;
        int fixedImageEdgeBottom;

        string[] texts;

        /// <summary>
        /// Size RecalcSize gives the control unless AutoResize and longer text make it larger.
        /// </summary>
        Size buttonSize = new Size(82, 54);
        bool autoResize;

        Color disabledTextColor = Color.FromArgb(110, 110, 110);

        /// <summary>
        /// Raised with null EventArgs after a press that is released inside the client area.
        /// </summary>
        public event EventHandler ButtonClicked;

        public FpImageButtonCtrl()
        {
            InitializeComponent();

            // With UserPaint, AllPaintingInWmPaint and DoubleBuffer, all drawing happens in
            // OnPaint into an off-screen buffer. SupportsTransparentBackColor is what permits the
            // Transparent BackColor below.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        public Bitmap ButtonImage
        {
            get
            {
                return this.buttonImage;
            }

            set
            {
                this.buttonImage = value;
                this.Invalidate();
            }
        }

        public int ButtonImageCount
        {
            get
            {
                return buttonImageCount;
            }

            set
            {
                this.buttonImageCount = value;
                this.Invalidate();
            }
        }

        public int NormalButtonImageIndex
        {
            get
            {
                return this.normalButtonImageIndex;
            }
            set
            {
                this.normalButtonImageIndex = value;
                this.Invalidate();
            }
        }
        public int PushedButtonImageIndex
        {
            get
            {
                return this.pushedButtonImageIndex;
            }
            set
            {
                this.pushedButtonImageIndex = value;
                this.Invalidate();
            }
        }
        public int DisabledButtonImageIndex
        {
            get
            {
                return this.disabledButtonImageIndex;
            }
            set
            {
                this.disabledButtonImageIndex = value;
                this.Invalidate();
            }
        }

        public ButtonStatus Status
        {
            get
            {
                if (Enabled)
                {
                    if (pushed == false)
                        return ButtonStatus.Normal;
                    else
                        return ButtonStatus.Pushed;
                }
                else
                {
                    return ButtonStatus.Disabled;
                }
            }
        }

        /// <summary>
        /// The edges are part of the auto-sized width and height, so each edge setter resizes
        /// before repainting.
        /// </summary>
        public int FixedImageEdgeLeft
        {
            get
            {
                return this.fixedImageEdgeLeft;
            }

            set
            {
                this.fixedImageEdgeLeft = value;

                RecalcSize();
                this.Invalidate();
            }
        }

        public int FixedImageEdgeRight
        {
            get
            {
                return this.fixedImageEdgeRight;
            }

            set
            {
                this.fixedImageEdgeRight = value;

                RecalcSize();
                this.Invalidate();
            }
        }

        public int FixedImageEdgeTop
        {
            get
            {
                return this.fixedImageEdgeTop;
            }

            set
            {
                this.fixedImageEdgeTop = value;

                RecalcSize();
                this.Invalidate();
            }
        }

        public int FixedImageEdgeBottom
        {
            get
            {
                return this.fixedImageEdgeBottom;
            }

            set
            {
                this.fixedImageEdgeBottom = value;

                RecalcSize();
                this.Invalidate();
            }
        }

        /// <summary>
        /// One element per drawn line. Assigning resizes and repaints; editing elements of the same
        /// array in place does neither.
        /// </summary>
        public string[] Texts
        {
            get
            {
                return this.texts;
            }
            set
            {
                this.texts = value;

                RecalcSize();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Joins Texts with CRLF between elements and none after the last, so ["OK","Now"] reads as
        /// OK, CRLF, Now; null Texts reads as an empty string.
        /// </summary>
        public override string Text
        {
            get
            {
                string text = "";
                if (Texts != null)
                {
                    for (int index = 0; index < Texts.Count(); index++)
                    {
                        text += Texts[index];
                        if (index != Texts.Count() - 1)
                            text += "\r\n";
                    }
                }
                return text;
            }
            set
            {
                // Splits only on CRLF, so a lone LF stays inside a line. An empty string gives one
                // empty line. Null gives an empty array, which draws nothing and, unless the edges
                // alone exceed ButtonSize, leaves the size at ButtonSize.
                if (value != null)
                    Texts = value.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                else
                    Texts = new string[0];
            }
        }

        public Size ButtonSize
        {
            set
            {
                this.buttonSize = value;
                this.RecalcSize();
                this.Invalidate();
            }
            get
            {
                return this.buttonSize;
            }
        }

        public bool AutoResize
        {
            get
            {
                return this.autoResize;
            }
            set
            {
                this.autoResize = value;

                RecalcSize();
                this.Invalidate();
            }
        }

        public Color DisabledTextColor
        {
            get
            {
                return disabledTextColor;
            }
            set
            {
                disabledTextColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Draws the state's frame over the whole control first and the text second, so text is
        /// painted on top of the image.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            int buttonImageIndex = 0;
            if (Enabled)
            {
                if (pushed)
                    buttonImageIndex = PushedButtonImageIndex;
                else
                    buttonImageIndex = NormalButtonImageIndex;
            }
            else
            {
                buttonImageIndex = DisabledButtonImageIndex;
            }

            // The range check also keeps the division below from dividing by zero: with
            // ButtonImageCount 0 no index passes.
            if (ButtonImage != null && buttonImageIndex >= 0 && buttonImageIndex < ButtonImageCount)
            {
                // Integer division: a 246-pixel strip of 3 frames gives 82-pixel frames, and index
                // 2 reads x 164 to 245. A 250-pixel strip gives 83, and its last pixel column is
                // never read.
                int imageWidth = ButtonImage.Width / ButtonImageCount;
                int imageHeight = ButtonImage.Height;
                Rectangle sourceRect = new Rectangle(imageWidth * buttonImageIndex, 0, imageWidth, imageHeight);
                Rectangle destinationRect = new Rectangle(0, 0, this.Width, this.Height);

                DrawImage(pe.Graphics, ButtonImage, destinationRect, sourceRect, FixedImageEdgeLeft, FixedImageEdgeRight, FixedImageEdgeTop, FixedImageEdgeBottom);
            }

            if (texts != null)
            {
                // Text area is the control minus the fixed edges: a 120×60 control with 10-pixel
                // edges all round gives a 100×40 area starting at (10,10).
                Rectangle rect = new Rectangle(FixedImageEdgeLeft, FixedImageEdgeTop, Width - FixedImageEdgeLeft - FixedImageEdgeRight, Height - FixedImageEdgeTop - FixedImageEdgeBottom);
                DrawTexts(pe.Graphics, Texts, Font, rect);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Any mouse button presses the button. Capturing the mouse routes the matching MouseUp
            // here even if the pointer leaves the control first.
            if (pushed == false)
            {
                pushed = true;
                this.Capture = true;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Release clears the pushed look wherever it happens, but the click counts only when
            // the release point is inside the client area, so dragging off before letting go
            // cancels it.
            if (pushed == true)
            {
                this.pushed = false;
                this.Capture = false;
                this.Invalidate();

                if (this.ClientRectangle.Contains(e.Location))
                {
                    if (this.ButtonClicked != null)
                        this.ButtonClicked(this, null);
                }
            } 
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Any outside size change is replaced at once by the size RecalcSize computes, so
            // setting Width or Height directly does not last; ButtonSize and AutoResize decide the
            // size.
            RecalcSize();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            this.Invalidate();
        }

        /// <summary>
        /// With AutoResize on and Texts set, each dimension is the larger of ButtonSize and text
        /// plus edges. Width uses the widest line plus the left and right edges; height uses the
        /// sum of the line heights plus the top and bottom edges. Otherwise the size is exactly
        /// ButtonSize.
        /// </summary>
        private void RecalcSize()
        {
            if (AutoResize && Texts != null)
            {
                int maxTextWidth = 0;
                int totalTextHeight = 0;
                using (System.Drawing.Graphics graphics = CreateGraphics())
                {
                    graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                    foreach (string text in Texts)
                    {
                        // ToSize truncates, so a line measured 59.7 wide counts as 59.
                        Size size = graphics.MeasureString(text, Font).ToSize();
                        if (size.Width > maxTextWidth)
                            maxTextWidth = size.Width;

                        totalTextHeight += size.Height;
                    }
                }

                if (maxTextWidth + FixedImageEdgeLeft + FixedImageEdgeRight > this.ButtonSize.Width)
                    this.Width = maxTextWidth + FixedImageEdgeLeft + FixedImageEdgeRight;
                else
                    this.Width = this.ButtonSize.Width;

                if (totalTextHeight + FixedImageEdgeTop + FixedImageEdgeBottom > this.ButtonSize.Height)
                    this.Height = totalTextHeight + FixedImageEdgeTop + FixedImageEdgeBottom;
                else
                    this.Height = this.ButtonSize.Height;
            }
            else
            {
                this.Width = this.ButtonSize.Width;
                this.Height = this.ButtonSize.Height;
            }
        }

        /// <summary>
        /// Cuts the source frame and the destination each into four corners, four edge strips and a
        /// middle, and draws each piece into its counterpart. Corners keep their pixel size, top
        /// and bottom strips stretch only sideways, left and right strips only vertically, and the
        /// middle both ways. With 10-pixel edges, an 82×54 frame drawn at 120×60 keeps 10×10
        /// corners and stretches the middle from 62×34 to 100×40.
        /// </summary>
        private void DrawImage(System.Drawing.Graphics g, Image image, Rectangle destinationRect, Rectangle sourceRect, int fixedImageEdgeLeft, int fixedImageEdgeRight, int fixedImageEdgeTop, int fixedImageEdgeBottom)
        {
            Rectangle srcRect;
            Rectangle destRec;

            // Draw Left-Top

            srcRect = new Rectangle(sourceRect.X, sourceRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            destRec = new Rectangle(destinationRect.X, destinationRect.Y, fixedImageEdgeLeft, fixedImageEdgeTop);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);

            // Draw Top

            srcRect = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);
            // Top strip keeps its height and stretches across the control width minus both
            // corners.
            destRec = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeTop);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);

            // Draw Right-Top

            srcRect = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y, fixedImageEdgeRight, fixedImageEdgeTop);
            destRec = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y, fixedImageEdgeRight, fixedImageEdgeTop);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);

            // Draw Right-Middle

            srcRect = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + fixedImageEdgeTop, fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            destRec = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + fixedImageEdgeTop, fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);

            // Draw Right-Bottom

            srcRect = new Rectangle(sourceRect.X + sourceRect.Width - fixedImageEdgeRight, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, fixedImageEdgeRight, fixedImageEdgeBottom);
            destRec = new Rectangle(destinationRect.X + destinationRect.Width - fixedImageEdgeRight, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, fixedImageEdgeRight, fixedImageEdgeBottom);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);

            // Draw Bottom

            srcRect = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
            destRec = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, fixedImageEdgeBottom);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);

            // Draw Left-Bottom

            srcRect = new Rectangle(sourceRect.X, sourceRect.Y + sourceRect.Height - fixedImageEdgeBottom, fixedImageEdgeLeft, fixedImageEdgeBottom);
            destRec = new Rectangle(destinationRect.X, destinationRect.Y + destinationRect.Height - fixedImageEdgeBottom, fixedImageEdgeLeft, fixedImageEdgeBottom);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);

            // Draw Left-Middle

            srcRect = new Rectangle(sourceRect.X, sourceRect.Y + fixedImageEdgeTop, fixedImageEdgeLeft, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            destRec = new Rectangle(destinationRect.X, destinationRect.Y + fixedImageEdgeTop, fixedImageEdgeLeft, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);

            // Draw Middle

            srcRect = new Rectangle(sourceRect.X + fixedImageEdgeLeft, sourceRect.Y + fixedImageEdgeTop, sourceRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, sourceRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            destRec = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + fixedImageEdgeTop, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Splits the area into equal bands, one per line, and centres each line in its band. It is
        /// protected and takes the font as a parameter; DrawText falls back to the control's Font
        /// when that is null. An empty array draws nothing and never reaches the division.
        /// </summary>
        protected void DrawTexts(System.Drawing.Graphics g, string[] texts, Font font, Rectangle destinationRect)
        {
            if (texts != null)
            {
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                for (int i = 0; i < texts.Count(); i++)
                {
                    // i times Height is worked out before dividing: a 40-high area with 3 lines
                    // gives 13-high bands at offsets 0, 13 and 26, leaving 1 pixel row unused.
                    var rect = new Rectangle(destinationRect.X, destinationRect.Y + i * destinationRect.Height / texts.Count(), destinationRect.Width, destinationRect.Height / texts.Count());
                    DrawText(g, texts[i], font, rect);
                }
            }
        }

        private void DrawText(System.Drawing.Graphics g, string text, Font font, Rectangle destinationRect)
        {
            // Centres the measured text in its band: a 60-wide line in a 100-wide band starts 20
            // pixels in. A wider line gets a negative offset and overhangs both sides equally,
            // since drawing at a point does not clip to the band.
            var textSize = g.MeasureString(text, font ?? this.Font);
            var textPoint = new PointF(destinationRect.X + (destinationRect.Width - textSize.Width) / 2, destinationRect.Y + (destinationRect.Height - textSize.Height) / 2);
            // ForeColor when enabled, DisabledTextColor otherwise; a new brush is made and
            // disposed for each line.
            using (Brush fontBrush = new SolidBrush(Enabled ? ForeColor : DisabledTextColor))
            {
                g.DrawString(text, font ?? this.Font, fontBrush, textPoint);
            }
        }
    }
}

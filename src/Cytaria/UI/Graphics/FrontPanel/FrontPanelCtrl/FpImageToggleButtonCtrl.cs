/*
 * Draws a toggle button from a horizontal strip bitmap, one frame per state, with centred text
 * lines on top. Two flags drive it: tempPushed is set while the mouse is held, and pushed is the
 * latched value exposed as Checked. OnPaint and Status read them in the same priority: disabled
 * first, then the held press, then the checked state. Releasing inside flips Checked, which
 * repaints and raises CheckedChanged before ButtonClicked; releasing outside only clears the held
 * look. RecalcSize keeps the size at ButtonSize or, with AutoResize, fits it to the text, and runs
 * on every resize.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpImageToggleButtonCtrl : Control
    {
        /// <summary>
        /// Five statuses; a disabled control still shows whether it is checked, through Disabled or
        /// DisabledPushed.
        /// </summary>
        public enum ButtonStatus
        {
            Normal,
            TemporaryPushed,
            Pushed,
            Disabled,
            DisabledPushed
        }

        /// <summary>
        /// Frame numbers into the strip, one per status. Any left at -1 fails OnPaint's range
        /// check, so that status draws only its text.
        /// </summary>
        int normalButtonImageIndex = -1;
        int pushedButtonImageIndex = -1;
        int tempPushedButtonImageIndex = -1;
        int disabledButtonImageIndex = -1;
        int disabledPushedButtonImageIndex = -1;
        Bitmap buttonImage;
        int buttonImageCount;
        /// <summary>
        /// tempPushed lasts from mouse press to release and only changes the look; pushed holds the
        /// toggle value and persists between clicks.
        /// </summary>
        bool tempPushed;
        bool pushed;

        int fixedImageEdgeLeft;
        int fixedImageEdgeRight;
        int fixedImageEdgeTop;
        int fixedImageEdgeBottom;

        string[] texts;

        Size buttonSize = new Size(82, 54);
        bool autoResize;

        Color disabledTextColor = Color.FromArgb(110, 110, 110);

        /// <summary>
        /// A public delegate field, not an event, so outside code can assign or invoke it directly
        /// as well as add handlers. The Checked setter invokes it with null EventArgs.
        /// </summary>
        public EventHandler CheckedChanged;
        /// <summary>
        /// Raised with null EventArgs after CheckedChanged when a press is released inside the
        /// control.
        /// </summary>
        public event EventHandler ButtonClicked;

        public FpImageToggleButtonCtrl()
        {
            InitializeComponent();

            // All drawing happens in OnPaint into an off-screen buffer, and the
            // transparent-back-colour style permits the Transparent BackColor set next.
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
        public int TemporaryPushedButtonImageIndex
        {
            get
            {
                return this.tempPushedButtonImageIndex;
            }
            set
            {
                this.tempPushedButtonImageIndex = value;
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
        public int DisabledPushedButtonImageIndex
        {
            get
            {
                return this.disabledPushedButtonImageIndex;
            }
            set
            {
                this.disabledPushedButtonImageIndex = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// While enabled, a held press wins over the checked state, so a checked button being
        /// pressed reports TemporaryPushed. While disabled, the held flag is ignored and only
        /// Checked picks between the two disabled statuses.
        /// </summary>
        public ButtonStatus Status
        {
            get
            {
                if (Enabled)
                {
                    if (tempPushed)
                        return ButtonStatus.TemporaryPushed;
                    else if (pushed)
                        return ButtonStatus.Pushed;
                    else 
                        return ButtonStatus.Normal;
                    
                }
                else
                {
                    if (pushed)
                        return ButtonStatus.DisabledPushed;
                    else 
                        return ButtonStatus.Disabled;
                }
            }
        }

        /// <summary>
        /// Repaints and raises CheckedChanged only on a real change, whether the value comes from
        /// code or from a click; assigning the current value again does nothing.
        /// </summary>
        public bool Checked
        {
            get
            {
                return pushed;
            }
            set
            {
                if (this.pushed != value)
                {
                    this.pushed = value;

                    this.Invalidate();

                    if (CheckedChanged != null)
                        CheckedChanged(this, null);
                }
            }
        }

        public int FixedImageEdgeLeft
        {
            get
            {
                return this.fixedImageEdgeLeft;
            }

            set
            {
                // Skips the resize and repaint when the value is unchanged; a new value resizes
                // first, since the edges feed the auto-sized dimensions.
                if (fixedImageEdgeLeft != value)
                {
                    this.fixedImageEdgeLeft = value;
                    RecalcSize();
                    this.Invalidate();
                }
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
                if (fixedImageEdgeRight != value)
                {
                    this.fixedImageEdgeRight = value;
                    RecalcSize();
                    this.Invalidate();
                }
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
                if (fixedImageEdgeTop != value)
                {
                    this.fixedImageEdgeTop = value;
                    RecalcSize();
                    this.Invalidate();
                }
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
                if (fixedImageEdgeBottom != value)
                {
                    this.fixedImageEdgeBottom = value;

                    RecalcSize();
                    this.Invalidate();
                }
            }
        }

        public string[] Texts
        {
            get
            {
                return this.texts;
            }
            set
            {
                // Compares array references: a new array holding the same lines still resizes and
                // repaints, while editing the current array in place does neither.
                if (texts != value)
                {
                    this.texts = value;
                    RecalcSize();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Joins Texts with CRLF between elements and none after the last; null Texts reads as an
        /// empty string.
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
                // Splits only on CRLF, so an empty string gives one empty line. Null becomes an
                // empty array, a new reference, so the Texts setter resizes and the control paints
                // no lines.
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
                this.RecalcSize();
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
        /// Enabled: TemporaryPushed while held, else Pushed when checked, else Normal. Disabled:
        /// DisabledPushed when checked, else Disabled.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            int buttonImageIndex = 0;
            if (Enabled)
            {
                if (tempPushed)
                    buttonImageIndex = TemporaryPushedButtonImageIndex;
                else if (pushed)
                    buttonImageIndex = PushedButtonImageIndex;
                else
                    buttonImageIndex = NormalButtonImageIndex;
            }
            else
            {
                if (pushed)
                    buttonImageIndex = DisabledPushedButtonImageIndex;
                else
                    buttonImageIndex = DisabledButtonImageIndex;
            }

            // Besides picking a valid frame, the range check keeps the division below from
            // dividing by zero: with ButtonImageCount 0 no index passes.
            if (ButtonImage != null && buttonImageIndex >= 0 && buttonImageIndex < ButtonImageCount)
            {
                // A 410-pixel strip of 5 frames gives 82-pixel frames; index 3 reads x 246 to 327.
                // Integer division drops any leftover columns at the right.
                int imageWidth = ButtonImage.Width / ButtonImageCount;
                int imageHeight = ButtonImage.Height;
                Rectangle sourceRect = new Rectangle(imageWidth * buttonImageIndex, 0, imageWidth, imageHeight);
                Rectangle destinationRect = new Rectangle(0, 0, this.Width, this.Height);

                DrawImage(pe.Graphics, ButtonImage, destinationRect, sourceRect, FixedImageEdgeLeft, FixedImageEdgeRight, FixedImageEdgeTop, FixedImageEdgeBottom);
            }

            if (texts != null)
            {
                // Text area is the control minus the fixed edges: a 120×60 control with 10-pixel
                // edges gives 100×40 at (10,10).
                Rectangle destinationRect = new Rectangle(FixedImageEdgeLeft, FixedImageEdgeTop, Width - FixedImageEdgeLeft - FixedImageEdgeRight, Height - FixedImageEdgeTop - FixedImageEdgeBottom);
                DrawTexts(pe.Graphics, destinationRect);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Any mouse button starts a press. Capturing the mouse routes the matching MouseUp
            // here even if the pointer has left the control.
            if (tempPushed == false)
            {
                tempPushed = true;
                this.Capture = true;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Only a press started on this control is handled. Clearing tempPushed does not
            // repaint by itself: inside, the Checked setter repaints because the value always
            // flips; outside, the explicit Invalidate removes the held look.
            if (tempPushed == true)
            {
                this.tempPushed = false;
                this.Capture = false;

                if (this.ClientRectangle.Contains(e.Location))
                {
                    // Flipping here raises CheckedChanged before ButtonClicked, so ButtonClicked
                    // handlers already see the new Checked value.
                    Checked = !pushed;

                    if (ButtonClicked != null)
                        ButtonClicked(this, null);
                }
                else
                { 
                    this.Invalidate();
                }
            } 
        }

        /// <summary>
        /// Any outside size change is replaced at once by the size RecalcSize computes, so direct
        /// Width or Height changes do not last.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            RecalcSize();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            this.Invalidate();
        }

        /// <summary>
        /// With AutoResize on and Texts set, width is the larger of ButtonSize.Width and the widest
        /// measured line plus the left and right edges. Height is the larger of ButtonSize.Height
        /// and the summed line heights plus the top and bottom edges. Otherwise the size is exactly
        /// ButtonSize. Measuring uses the same rendering hint and pixel offset as DrawTexts.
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
        /// Nine-slice drawing: the corners keep their pixel size, the top and bottom strips stretch
        /// only sideways, the left and right strips only vertically, and the middle both ways. With
        /// 10-pixel edges, an 82×54 frame at 120×60 keeps 10×10 corners and stretches the top strip
        /// from 62 to 100 wide.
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
            // Source and destination strips share the edge height but take their widths from the
            // frame and the control respectively; that difference is what stretches the strip.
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
            // Middle piece fills whatever the four edges leave, scaled in both directions; with
            // all edges 0 it is the only piece with any area.
            destRec = new Rectangle(destinationRect.X + fixedImageEdgeLeft, destinationRect.Y + fixedImageEdgeTop, destinationRect.Width - fixedImageEdgeLeft - fixedImageEdgeRight, destinationRect.Height - fixedImageEdgeTop - fixedImageEdgeBottom);
            g.DrawImage(image, destRec, srcRect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Reads the texts field directly rather than a parameter. It splits the area into equal
        /// bands, one per line; an empty array draws nothing and never reaches the division.
        /// </summary>
        private void DrawTexts(System.Drawing.Graphics g, Rectangle destinationRect)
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
                    DrawText(g, rect, texts[i]);
                }
            }
        }

        private void DrawText(System.Drawing.Graphics g, Rectangle destinationRect, string text)
        {
            // Always uses the control's Font. Centres the measured text in its band: a 60-wide
            // line in a 100-wide band starts 20 pixels in, and a wider line overhangs both sides
            // equally.
            var textSize = g.MeasureString(text, Font);
            var textPoint = new PointF(destinationRect.X + (destinationRect.Width - textSize.Width) / 2, destinationRect.Y + (destinationRect.Height - textSize.Height) / 2);
            // ForeColor when enabled, DisabledTextColor otherwise, including when disabled and
            // checked; a new brush is made and disposed for each line.
            using (Brush fontBrush = new SolidBrush(Enabled ? ForeColor : DisabledTextColor))
            {
                g.DrawString(text, Font, fontBrush, textPoint);
            }
        }
    }

}

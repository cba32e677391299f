/*
 * Draws up to four stacks of text lines, one in each corner of an image button, on top of whatever
 * the inherited control paints. Each corner has its own lines, an optional font and an offset from
 * its two nearest edges. Every setter stores its value and calls Invalidate so the next paint
 * picks the change up. The single-string properties split and join on CRLF and go through the
 * array properties. OnPaint measures each non-empty corner with GetTextsSize, anchors a rectangle
 * of that size to the corner, and passes it to DrawTexts with the same font used for measuring.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Log.Util;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    class FpImageButtonCtrl2 : FpImageButtonCtrl
    {
        /// <summary>
        /// Lines for each corner, top to bottom. A null or empty array means nothing is drawn in
        /// that corner.
        /// </summary>
        private string[] textsTopLeft = null;
        private string[] textsTopRight = null;
        private string[] textsBottomLeft = null;
        private string[] textsBottomRight = null;

        /// <summary>
        /// A null corner font falls back to the control's own Font, both when measuring and when
        /// drawing.
        /// </summary>
        private Font fontTopLeftTexts = null;
        private Font fontTopRightTexts = null;
        private Font fontBottomLeftTexts = null;
        private Font fontBottomRightTexts = null;

        /// <summary>
        /// Width is the distance from the left or right edge and Height the distance from the top
        /// or bottom edge, whichever edges the corner touches.
        /// </summary>
        private Size offsetTopLeftTexts;
        private Size offsetTopRightTexts;
        private Size offsetBottomLeftTexts;
        private Size offsetBottomRightTexts;

        #region Properties

        public string[] TextsTopLeft
        {
            get { return this.textsTopLeft; }
            set
            {
                this.textsTopLeft = value;

                this.Invalidate();
            }
        }
        /// <summary>
        /// Setting splits on CRLF, so "A\r\nB" is stored as {"A","B"}. Setting null stores an empty
        /// array rather than null. Reading a null array gives an empty string.
        /// </summary>
        public string TextTopLeft
        {
            get { return this.GetTextFromTexts(this.TextsTopLeft); }
            set
            {
                this.TextsTopLeft = this.GetTextsFromText(value);
            }
        }

        public string[] TextsTopRight
        {
            get { return this.textsTopRight; }
            set
            {
                this.textsTopRight = value;

                this.Invalidate();
            }
        }
        public string TextTopRight
        {
            get { return this.GetTextFromTexts(this.TextsTopRight); }
            set
            {
                this.TextsTopRight = this.GetTextsFromText(value);
            }
        }

        public string[] TextsBottomLeft
        {
            get { return this.textsBottomLeft; }
            set
            {
                this.textsBottomLeft = value;

                this.Invalidate();
            }
        }
        public string TextBottomLeft
        {
            get { return this.GetTextFromTexts(this.TextsBottomLeft); }
            set
            {
                this.TextsBottomLeft = this.GetTextsFromText(value);
            }
        }

        public string[] TextsBottomRight
        {
            get { return this.textsBottomRight; }
            set
            {
                this.textsBottomRight = value;

                this.Invalidate();
            }
        }
        public string TextBottomRight
        {
            get { return this.GetTextFromTexts(this.TextsBottomRight); }
            set
            {
                this.TextsBottomRight = this.GetTextsFromText(value);
            }
        }

        public Font FontTopLeftTexts
        {
            get { return this.fontTopLeftTexts; }
            set
            {
                this.fontTopLeftTexts = value;

                this.Invalidate();
            }
        }
        public Font FontTopRightTexts
        {
            get { return this.fontTopRightTexts; }
            set
            {
                this.fontTopRightTexts = value;

                this.Invalidate();
            }
        }
        public Font FontBottomLeftTexts
        {
            get { return this.fontBottomLeftTexts; }
            set
            {
                this.fontBottomLeftTexts = value;

                this.Invalidate();
            }
        }
        public Font FontBottomRightTexts
        {
            get { return this.fontBottomRightTexts; }
            set
            {
                this.fontBottomRightTexts = value;

                this.Invalidate();
            }
        }

        public Size OffsetTopLeftTexts
        {
            get { return this.offsetTopLeftTexts; }
            set
            {
                this.offsetTopLeftTexts = value;

                this.Invalidate();
            }
        }
        public Size OffsetTopRightTexts
        {
            get { return this.offsetTopRightTexts; }
            set
            {
                this.offsetTopRightTexts = value;

                this.Invalidate();
            }
        }
        public Size OffsetBottomLeftTexts
        {
            get { return this.offsetBottomLeftTexts; }
            set
            {
                this.offsetBottomLeftTexts = value;

                this.Invalidate();
            }
        }
        public Size OffsetBottomRightTexts
        {
            get { return this.offsetBottomRightTexts; }
            set
            {
                this.offsetBottomRightTexts = value;

                this.Invalidate();
            }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paints first, so the corner text lands on top of it.
            base.OnPaint(pe);
            // Empty arrays are skipped as well as null ones, so a corner cleared through
            // TextTopLeft draws nothing.
            if (this.TextsTopLeft != null && this.TextsTopLeft.Count() > 0)
            {
                var size = this.GetTextsSize(this.TextsTopLeft, this.FontTopLeftTexts ?? this.Font);
                Rectangle rctText = new Rectangle(this.OffsetTopLeftTexts.Width, this.OffsetTopLeftTexts.Height, size.Width, size.Height);
                this.DrawTexts(pe.Graphics, this.TextsTopLeft, this.FontTopLeftTexts ?? this.Font, rctText);
            }
            if (this.TextsTopRight != null && this.TextsTopRight.Count() > 0)
            {
                var size = this.GetTextsSize(this.TextsTopRight, this.FontTopRightTexts ?? this.Font);
                // The right-anchored x is Width minus offset minus block width. With Width 100,
                // offset 4 and a block 30 wide, x is 66, so the block ends 4 pixels from the right
                // edge.
                Rectangle rctText = new Rectangle(this.Width - this.OffsetTopRightTexts.Width - size.Width, this.OffsetTopRightTexts.Height, size.Width, size.Height);
                this.DrawTexts(pe.Graphics, this.TextsTopRight, this.FontTopRightTexts ?? this.Font, rctText);
            }
            if (this.TextsBottomLeft != null && this.TextsBottomLeft.Count() > 0)
            {
                var size = this.GetTextsSize(this.TextsBottomLeft, this.FontBottomLeftTexts ?? this.Font);
                // The bottom-anchored y works like the right-anchored x: Height minus offset
                // Height minus the summed line heights. The block's last line therefore ends the
                // offset above the bottom edge.
                Rectangle rctText = new Rectangle(this.OffsetBottomLeftTexts.Width, this.Height - this.OffsetBottomLeftTexts.Height - size.Height, size.Width, size.Height);
                this.DrawTexts(pe.Graphics, this.TextsBottomLeft, this.FontBottomLeftTexts ?? this.Font, rctText);
            }
            if (this.TextsBottomRight != null && this.TextsBottomRight.Count() > 0)
            {
                var size = this.GetTextsSize(this.TextsBottomRight, this.FontBottomRightTexts ?? this.Font);
                Rectangle rctText = new Rectangle(this.Width - this.OffsetBottomRightTexts.Width - size.Width, this.Height - this.OffsetBottomRightTexts.Height - size.Height, size.Width, size.Height);
                this.DrawTexts(pe.Graphics, this.TextsBottomRight, this.FontBottomRightTexts ?? this.Font, rctText);
            }
        }

        /// <summary>
        /// The block is as wide as its widest line and as tall as all its lines stacked. Lines of
        /// 20x12 and 35x12 give 35x24. An empty array gives 0x0. It measures on its own Graphics
        /// from CreateGraphics, which the using block disposes, not on the paint Graphics.
        /// </summary>
        private Size GetTextsSize(string[] texts, Font font)
        {
            int maxWidth = 0;
            int height = 0;
            using (var g = this.CreateGraphics())
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                foreach (var item in texts)
                {
                    // ToSize truncates each fractional measurement, so a width of 30.8 counts as
                    // 30.
                    Size sizeF = g.MeasureString(item, font).ToSize();
                    if (sizeF.Width > maxWidth)
                        maxWidth = sizeF.Width;
                    // Heights add up line by line with no extra spacing between lines.
                    height = height + sizeF.Height;
                }
            }
            return new Size(maxWidth, height);
        }

        private string[] GetTextsFromText(string text)
        {
            string[] texts;
            if (text != null)
            {
                // StringSplitOptions.None keeps empty entries, so "A\r\n\r\nB" gives three lines.
                // The empty middle line still adds its measured height. Only the exact
                // two-character CRLF sequence splits. A lone "\n" stays inside a line.
                texts = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
            }
            else
            {
                texts = new string[] { };
            }
            return texts;
        }
        private string GetTextFromTexts(string[] texts)
        {
            string text = "";
            if (texts != null)
            {
                // The CRLF goes only between items, never after the last one, so splitting the
                // result again gives back the same array.
                for (int i = 0; i < texts.Count(); i++)
                {
                    text = text + texts[i];
                    if (i != texts.Count() - 1)
                        text = text + "\r\n";
                }
            }
            return text;
        }
    }
}

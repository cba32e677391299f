/*
 * Draws a numbered in or out marker: a filled circle in one of two fixed colours with the number
 * centred on it in white.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Cytaria.UI.Graphics
{
    public class InOutIconHelper
    {
        private static readonly Color COLOR_IN_MARK = Color.FromArgb(193, 39, 31);
        private static readonly Color COLOR_OUT_MARK = Color.FromArgb(102, 188, 41);
        public static void DrawInOutIcon(
            System.Drawing.Graphics g,
            Font font,
            bool isIn,
            int num,
            Rectangle rcDst)
        {
            // These settings stay on the caller's Graphics after the method returns.
            g.SmoothingMode = SmoothingMode.None;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            using (var format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                // Width and height are reduced by one so the ellipse ends one pixel inside rcDst's
                // right and bottom edges.
                var rect = new Rectangle(
                    rcDst.Left,
                    rcDst.Top,
                    rcDst.Width-1,
                    rcDst.Height-1);
                using (var brush = new SolidBrush(isIn ? COLOR_IN_MARK : COLOR_OUT_MARK))
                {
                    g.FillEllipse(brush, rect);
                    // The box is moved one pixel right and down after filling, so only the number
                    // shifts and the circle does not.
                    rect.Offset(1,1);
                    g.DrawString(
                        num.ToString(),
                        font,
                        Brushes.White,
                        rect,
                        format);
                }
            }
        }
    }
}

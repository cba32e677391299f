/*
 * Paints a white frame around a bar filled from the bottom in proportion to Level out of Full, the
 * eleventh step; setting Level repaints only when it changes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    /// <summary>
    /// The data drive's free space beside the workstation's remaining record time: a gauge filled
    /// from the bottom in eleven steps (Empty, Level1..Level10, Full).
    /// </summary>
    public class RemainSpaceIndicatorCtrl : Control
    {
        public enum RemainSpaceLevel
        {
            Empty,
            Level1,
            Level2,
            Level3,
            Level4,
            Level5,
            Level6,
            Level7,
            Level8,
            Level9,
            Level10,
            Full,
        }

        private RemainSpaceLevel _level = RemainSpaceLevel.Full;

        public RemainSpaceIndicatorCtrl()
        {
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public RemainSpaceLevel Level
        {
            get { return _level; }
            set
            {
                if (_level != value)
                {
                    _level = value;
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            var frame = new Rectangle(0, 0, Width - 1, Height - 1);
            var inner = Rectangle.Inflate(frame, -2, -2);
            // Multiplying before dividing keeps small levels from rounding to zero: with an inner
            // height of 100, Level5 fills 100 * 5 / 11 = 45 pixels and Full fills 100.
            var filled = inner.Height * (int)_level / (int)RemainSpaceLevel.Full;
            // Little space left (under 10%) shows in red.
            var color = _level <= RemainSpaceLevel.Level1 ? Color.Red : Color.LimeGreen;
            using (var brush = new SolidBrush(color))
            {
                // The extra pixel makes the bar reach the inner rectangle's right and bottom
                // edges, leaving a one-pixel gap to the frame on every side; Empty still paints
                // one red row.
                pe.Graphics.FillRectangle(brush, inner.Left, inner.Bottom - filled, inner.Width + 1, filled + 1);
            }
            using (var pen = new Pen(Color.White))
            {
                pe.Graphics.DrawRectangle(pen, frame);
            }
        }
    }
}

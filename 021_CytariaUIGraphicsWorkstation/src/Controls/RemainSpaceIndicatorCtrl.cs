using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    /// <summary>
    /// The disk-left gauge of the status bar: a frame filled from the bottom by the level of free
    /// space (Empty below 5 %, Level1-Level10 in steps of 10 %, Full), red while Empty.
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

        private RemainSpaceLevel m_level = RemainSpaceLevel.Full;

        public RemainSpaceIndicatorCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        [DefaultValue(RemainSpaceLevel.Full)]
        public RemainSpaceLevel Level
        {
            get { return m_level; }
            set
            {
                if (m_level == value)
                    return;
                m_level = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var frame = new Rectangle(2, 1, Math.Max(1, Width - 5), Math.Max(1, Height - 3));
            int filled = frame.Height * (int)m_level / (int)RemainSpaceLevel.Full;
            if (filled > 0)
            {
                using (var brush = new SolidBrush(Color.LimeGreen))
                {
                    e.Graphics.FillRectangle(brush, frame.X, frame.Bottom - filled, frame.Width, filled);
                }
            }
            using (var pen = new Pen(m_level == RemainSpaceLevel.Empty ? Color.Red : Color.Gray))
            {
                e.Graphics.DrawRectangle(pen, frame);
            }
        }
    }
}

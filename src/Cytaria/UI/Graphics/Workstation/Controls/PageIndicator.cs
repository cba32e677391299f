/*
 * Draws one dot per page in a horizontally centred row of equal cells, the current page's dot in
 * the selected size and color. CurrentPage clamps to the page range and only on a real change
 * repaints and raises CurrentPageChanged; clicks and a shrinking PageCount both go through it.
 * Painting and hit testing share GetDotCenter, so clicks follow the drawn geometry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    /// <summary>
    /// A row of dots, one per page, the current page's dot drawn bigger and in the selected
    /// color (the audio meter panel's channel pages). Clicking a dot makes its page current and
    /// raises <see cref="CurrentPageChanged"/>; setting <see cref="CurrentPage"/> from code
    /// raises it too when the page changes.
    /// </summary>
    public class PageIndicator : Control
    {
        public class CurrentPageChangedEventArgs : EventArgs
        {
            public CurrentPageChangedEventArgs(int pageIndex)
            {
                PageIndex = pageIndex;
            }

            public int PageIndex { get; }
        }

        private int m_pageCount = 1;
        private int m_currentPage;
        private int m_selectedDotSize = 10;
        private int m_unselectedDotSize = 8;
        private int m_sideRoomExtraWidth;
        private Color m_selectedDotColor = Color.DodgerBlue;
        private Color m_unselectedDotColor = Color.Gray;

        public event EventHandler<CurrentPageChangedEventArgs> CurrentPageChanged;

        public PageIndicator()
        {
            // SupportsTransparentBackColor must be on before BackColor is set to Transparent;
            // ResizeRedraw keeps the row centred when the size changes.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Size = new Size(120, 16);
        }

        [DefaultValue(1)]
        public int PageCount
        {
            get { return m_pageCount; }
            set
            {
                // At least one page. Shrinking from 5 to 3 pages while page 4 is current moves the
                // current page to 2 and raises CurrentPageChanged.
                m_pageCount = Math.Max(1, value);
                if (m_currentPage >= m_pageCount)
                    CurrentPage = m_pageCount - 1;
                Invalidate();
            }
        }

        [DefaultValue(0)]
        public int CurrentPage
        {
            get { return m_currentPage; }
            set
            {
                // With 4 pages, -3 gives 0 and 9 gives 3; a value that clamps to the current page
                // neither repaints nor raises the event.
                int page = Math.Max(0, Math.Min(m_pageCount - 1, value));
                if (page == m_currentPage)
                    return;
                m_currentPage = page;
                Invalidate();
                CurrentPageChanged?.Invoke(this, new CurrentPageChangedEventArgs(page));
            }
        }

        [DefaultValue(10)]
        public int SelectedDotSize
        {
            get { return m_selectedDotSize; }
            set { m_selectedDotSize = Math.Max(1, value); Invalidate(); }
        }

        [DefaultValue(8)]
        public int UnselectedDotSize
        {
            get { return m_unselectedDotSize; }
            set { m_unselectedDotSize = Math.Max(1, value); Invalidate(); }
        }

        /// <summary>Extra room between two dots, added to the larger dot size.</summary>
        [DefaultValue(0)]
        public int SideRoomExtraWidth
        {
            get { return m_sideRoomExtraWidth; }
            set { m_sideRoomExtraWidth = Math.Max(0, value); Invalidate(); }
        }

        public Color SelectedDotColor
        {
            get { return m_selectedDotColor; }
            set { m_selectedDotColor = value; Invalidate(); }
        }

        public Color UnselectedDotColor
        {
            get { return m_unselectedDotColor; }
            set { m_unselectedDotColor = value; Invalidate(); }
        }

        /// <summary>
        /// Width of one dot's cell: with the defaults 10, 8 and 0 it is 14 pixels; the added 4
        /// keeps a gap between dots at zero extra room.
        /// </summary>
        private int Pitch => Math.Max(m_selectedDotSize, m_unselectedDotSize) + m_sideRoomExtraWidth + 4;

        /// <summary>The centre of a page's dot (the dots are centred in the control).</summary>
        public Point GetDotCenter(int page)
        {
            // With width 120, height 16, 4 pages and pitch 14: total 56, left 32, so page 0's
            // centre is (39, 8) and page 3's is (81, 8). A row wider than the control gives a
            // negative left and overflows both sides.
            int total = Pitch * m_pageCount;
            int left = (Width - total) / 2;
            return new Point(left + Pitch * page + Pitch / 2, Height / 2);
        }

        /// <summary>The page whose dot is at a point, or -1.</summary>
        public int HitTest(Point point)
        {
            for (int i = 0; i < m_pageCount; i++)
            {
                var c = GetDotCenter(i);
                // Each dot owns its whole cell, so a click between dots still hits a page; at a
                // border (x 46 between centres 39 and 53) the lower page wins as the loop stops at
                // the first match.
                if (Math.Abs(point.X - c.X) <= Pitch / 2 && Math.Abs(point.Y - c.Y) <= Math.Max(Height / 2, 1))
                    return i;
            }
            return -1;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int page = HitTest(e.Location);
            if (page >= 0)
                CurrentPage = page;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < m_pageCount; i++)
            {
                bool selected = i == m_currentPage;
                int size = selected ? m_selectedDotSize : m_unselectedDotSize;
                var c = GetDotCenter(i);
                using (var brush = new SolidBrush(selected ? m_selectedDotColor : m_unselectedDotColor))
                {
                    // Halving as a float keeps odd sizes centred on the same point as even ones.
                    e.Graphics.FillEllipse(brush, c.X - size / 2f, c.Y - size / 2f, size, size);
                }
            }
        }
    }
}

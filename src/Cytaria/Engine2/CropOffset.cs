/*
 * Holds four unsigned crop amounts, one per edge, set together by the constructor or one at a time
 * through the matching properties, with no check between them; a default CropOffset has all four
 * at zero.
 */
namespace Cytaria.Engine2
{
    public struct CropOffset
    {
        public CropOffset(uint left, uint top, uint right, uint bottom)
        {
            m_left = left;
            m_top = top;
            m_right = right;
            m_bottom = bottom;
        }

        public uint Left
        {
            get { return m_left; }
            set { m_left = value; }
        }

        public uint Top
        {
            get { return m_top; }
            set { m_top = value; }
        }

        public uint Right
        {
            get { return m_right; }
            set { m_right = value; }
        }

        public uint Bottom
        {
            get { return m_bottom; }
            set { m_bottom = value; }
        }

        /// <summary>
        /// Backing fields for the properties; as uint, no margin can be negative.
        /// </summary>
        uint m_left;
        uint m_top;
        uint m_right;
        uint m_bottom;
    }
}

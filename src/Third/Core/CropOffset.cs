/*
 * Holds four unsigned crop margins in a mutable value type. The constructor takes them in the
 * order left, top, right, bottom.
 */
using System;

namespace Third.Core
{
    /// <summary>
    /// Because this is a struct, a default instance has every margin at zero. Setting a property on
    /// a copy leaves the original unchanged.
    /// </summary>
    public struct CropOffset
    {
        private UInt32 m_left;
        private UInt32 m_top;
        private UInt32 m_right;
        private UInt32 m_bottom;

        public CropOffset(UInt32 left, UInt32 top, UInt32 right, UInt32 bottom)
        {
            m_left = left;
            m_top = top;
            m_right = right;
            m_bottom = bottom;
        }

        public UInt32 Left
        {
            get { return m_left; }
            set { m_left = value; }
        }

        public UInt32 Top
        {
            get { return m_top; }
            set { m_top = value; }
        }

        public UInt32 Right
        {
            get { return m_right; }
            set { m_right = value; }
        }

        public UInt32 Bottom
        {
            get { return m_bottom; }
            set { m_bottom = value; }
        }
    }
}

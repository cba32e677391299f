/*
 * Wraps a four-character code as one uint. The constructor accepts any value, and the two static
 * properties return fixed codes by writing the field of a local directly.
 */
namespace Third.Common
{
    /// <summary>
    /// 四文字
    /// </summary>
    public struct FourCC
    {
        uint m_fcc;

        public FourCC(uint fcc)
        {
            m_fcc = fcc;
        }

        public uint Value
        {
            get
            {
                return m_fcc;
            }
        }

        public static FourCC YUY2
        {
            get
            {
                // The first character sits in the lowest byte.
                FourCC fcc;
                //  'Y', 'U', 'Y', '2'
                fcc.m_fcc = 844715353u;
                return fcc;
            }
        }

        public static FourCC W210
        {
            get
            {
                FourCC fcc;
                //  'W', '2', '1', '0'
                fcc.m_fcc = 808530519u;
                return fcc;
            }
        }
    }
}

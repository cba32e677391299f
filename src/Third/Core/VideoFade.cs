/*
 * Holds a fade description for video in a mutable value type: a 64-bit frame count, a 64-bit frame
 * offset and a 32-bit BackYuyv value. Each is read and written through a plain property with no
 * range checks.
 */
namespace Third.Core
{
    public struct VideoFade
    {
        #region Member variable
        long m_frameCount;
        long m_frameOffset;
        uint m_backYuyv;
        #endregion Member variable

        #region Constructor / Destructor
        /// <summary>
        /// Stores the three arguments unchanged, with BackYuyv kept as an opaque uint; a default
        /// instance has zero in all three fields.
        /// </summary>
        public VideoFade( long frameCount, long frameOffset, uint backYuyv )
        {
            m_frameCount    = frameCount;
            m_frameOffset   = frameOffset;
            m_backYuyv      = backYuyv;
            return;
        }
        #endregion Constructor / Destructor

        #region Public method
        #region FrameCount
        public long FrameCount
        {
            get
            {
                return m_frameCount;
            }
            set
            {
                m_frameCount = value;
            }
        }
        #endregion FrameCount

        #region FrameOffset
        public long FrameOffset
        {
            get
            {
                return m_frameOffset;
            }
            set
            {
                m_frameOffset = value;
            }
        }
        #endregion FrameOffset

        #region BackYuyv
        public uint BackYuyv
        {
            get
            {
                return m_backYuyv;
            }
            set
            {
                m_backYuyv = value;
            }
        }
        #endregion BackYuyv
        #endregion Public method
    }
}

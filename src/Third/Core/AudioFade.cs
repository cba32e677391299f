/*
 * Holds a fade description as two 64-bit sample values, a count and an offset, in a mutable value
 * type whose properties read and write them with no checks, so any long is stored as given,
 * negative or zero included.
 */
namespace Third.Core
{
    public struct AudioFade
    {
        #region Member variable
        long m_sampleCount;
        long m_sampleOffset;
        #endregion Member variable

        #region Constructor / Destructor
        /// <summary>
        /// Stores both arguments unchanged; a default-constructed instance instead has zero for
        /// both.
        /// </summary>
        public AudioFade( long sampleCount, long sampleOffset )
        {
            m_sampleCount   = sampleCount;
            m_sampleOffset  = sampleOffset;
            return;
        }
        #endregion Constructor / Destructor

        #region Public method
        #region SampleCount
        public long SampleCount
        {
            get
            {
                return m_sampleCount;
            }
            set
            {
                m_sampleCount = value;
            }
        }
        #endregion SampleCount

        #region SampleOffset
        public long SampleOffset
        {
            get
            {
                return m_sampleOffset;
            }
            set
            {
                m_sampleOffset = value;
            }
        }
        #endregion SampleOffset
        #endregion Public method
    }
}

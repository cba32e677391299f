/*
 * Groups nine unsigned settings (six lengths, a minimum and maximum count, and a timeout) into one
 * mutable value type with equality. Values go in through the constructor or the per-field setters
 * and come back unchanged. Nothing checks that the minimum count stays at or below the maximum, or
 * relates the other lengths to TotalLength. Two instances are equal only when all nine fields
 * match exactly, whether compared through the typed Equals or the object overload, which forwards
 * to it.
 */
using System;

namespace Third.Core
{
    public struct BufferSetting : IEquatable < BufferSetting >
    {
        #region Field
        /// <summary>
        /// All nine fields are uint, so zero is the smallest value any can take, and the default
        /// instance has every setting at zero.
        /// </summary>
        uint m_preloadLength, m_restoreLength, m_remainLength, m_chalLength, m_renderingLength, m_totalLength, m_requireCountMin, m_requireCountMax, m_restoreTimeout;
        #endregion Field

        #region Constructor / Destructor
        /// <summary>
        /// Arguments are copied in declared order into the like-named fields; chalLength feeds the
        /// CHalLength property.
        /// </summary>
        public BufferSetting( uint preloadLength, uint restoreLength, uint remainLength, uint chalLength, uint renderingLength, uint totalLength, uint requireCountMin, uint requireCountMax, uint restoreTimeout )
        {
            m_preloadLength     = preloadLength;
            m_restoreLength     = restoreLength;
            m_remainLength      = remainLength;
            m_chalLength        = chalLength;
            m_renderingLength   = renderingLength;
            m_totalLength       = totalLength;
            m_requireCountMin   = requireCountMin;
            m_requireCountMax   = requireCountMax;
            m_restoreTimeout    = restoreTimeout;
        }
        #endregion Constructor / Destructor

        #region Public method
        #region PreloadLength
        public uint PreloadLength
        {
            get
            {
                return m_preloadLength;
            }
            set
            {
                m_preloadLength = value;
            }
        }
        #endregion PreloadLength

        #region RestoreLength
        public uint RestoreLength
        {
            get
            {
                return m_restoreLength;
            }
            set
            {
                m_restoreLength = value;
            }
        }
        #endregion RestoreLength

        #region RemainLength
        public uint RemainLength
        {
            get
            {
                return m_remainLength;
            }
            set
            {
                m_remainLength = value;
            }
        }
        #endregion RemainLength

        #region CHalLength
        public uint CHalLength
        {
            get
            {
                return m_chalLength;
            }
            set
            {
                m_chalLength = value;
            }
        }
        #endregion CHalLength

        #region RenderingLength
        public uint RenderingLength
        {
            get
            {
                return m_renderingLength;
            }
            set
            {
                m_renderingLength = value;
            }
        }
        #endregion RenderingLength

        #region TotalLength
        public uint TotalLength
        {
            get
            {
                return m_totalLength;
            }
            set
            {
                m_totalLength = value;
            }
        }
        #endregion TotalLength

        #region RequireCountMin
        /// <summary>
        /// Stored independently of RequireCountMax; a minimum of 5 with a maximum of 3 is accepted
        /// as is.
        /// </summary>
        public uint RequireCountMin
        {
            get
            {
                return m_requireCountMin;
            }
            set
            {
                m_requireCountMin = value;
            }
        }
        #endregion RequireCountMin

        #region RequireCountMax
        public uint RequireCountMax
        {
            get
            {
                return m_requireCountMax;
            }
            set
            {
                m_requireCountMax = value;
            }
        }
        #endregion RequireCountMax

        #region RestoreTimeout
        public uint RestoreTimeout
        {
            get
            {
                return m_restoreTimeout;
            }
            set
            {
                m_restoreTimeout = value;
            }
        }
        #endregion RestoreTimeout
        #endregion Public method

        /// <summary>
        /// Compares field by field with short-circuit AND, so the first mismatch ends the check;
        /// for example, two settings alike except for RestoreTimeout 100 versus 200 return false.
        /// This typed overload avoids boxing when called through IEquatable.
        /// </summary>
        public bool Equals( BufferSetting setting )
        {
            return ( m_preloadLength == setting.m_preloadLength && m_restoreLength == setting.m_restoreLength
                  && m_remainLength == setting.m_remainLength && m_chalLength == setting.m_chalLength
                  && m_renderingLength == setting.m_renderingLength && m_totalLength == setting.m_totalLength
                  && m_requireCountMin == setting.m_requireCountMin && m_requireCountMax == setting.m_requireCountMax
                  && m_restoreTimeout == setting.m_restoreTimeout );
        }

        /// <summary>
        /// Returns false for null or any object that is not a boxed BufferSetting. Otherwise it
        /// unboxes the object and uses the field-by-field overload, so both overloads agree.
        /// </summary>
        public override bool Equals( object gcObject )
        {
            bool returned = false;
            if ( gcObject is BufferSetting )
            {
                returned = Equals( ( BufferSetting )gcObject );
            }
            return returned;
        }
    }
}

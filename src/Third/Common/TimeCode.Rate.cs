using System;

namespace Third.Common
{
    public partial struct TimeCode
    {
        /// <summary>
        /// True for the 50 Hz family (25, 50, 100 frames a second), whose field flag is bit 31;
        /// the other rates keep it in bit 15.
        /// </summary>
        private bool Is50Hz
        {
            get
            {
                if (m_frameRate.Denominator == 0)
                {
                    return false;
                }
                var rate = (int)Math.Round(m_frameRate.AsDouble());
                return rate != 0 && rate % 25 == 0;
            }
        }
    }
}

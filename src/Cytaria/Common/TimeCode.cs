/*
 * Packs a time code into one 32-bit word as binary-coded decimal, with hours in the top byte, then
 * minutes, seconds and frames, a field flag at bit 15 and a drop-frame flag at bit 6. The
 * constructor encodes all parts at once. Each property decodes or replaces only its own bits by
 * masking the rest of the word. ToString and equality work directly on the raw word.
 */
using System;

namespace Cytaria.Common
{
    public struct TimeCode : IEquatable<TimeCode>
    {
        /// <summary>
        /// ToString recognises exactly this all-ones word and prints placeholders for it.
        /// </summary>
        public static TimeCode Invalid = new TimeCode(0xFFFFFFFF);

        private UInt32 m_code;

        public TimeCode(UInt32 hours, UInt32 minutes, UInt32 seconds, UInt32 frames, bool field, bool dropFrame)
        {
            // Each value becomes tens in the high nibble and units in the low nibble, e.g. 23
            // becomes 0x23; no range check is made before shifting into place.
            UInt32 hours_bcd = (hours / 10) << 4 | (hours % 10);
            UInt32 minutes_bcd = (minutes / 10) << 4 | (minutes % 10);
            UInt32 seconds_bcd = (seconds / 10) << 4 | (seconds % 10);
            UInt32 frames_bcd = (frames / 10) << 4 | (frames % 10);
            UInt32 field_bit = (field) ? 0x8000U : 0x0000U;
            UInt32 dropframe_bit = (dropFrame) ? 0x0040U : 0x0000U;
            m_code = (hours_bcd << 24) | (minutes_bcd << 16) | (seconds_bcd << 8) | (frames_bcd)
                   | field_bit | dropframe_bit;
        }

        public TimeCode(UInt32 code)
        {
            m_code = code;
        }

        public UInt32 Hours
        {
            get
            {
                // Only two bits hold the hours tens digit; a top byte of 0x23 reads as 2*10+3 =
                // 23.
                UInt32 h0 = (m_code & 0x30000000U) >> 28;
                UInt32 h1 = (m_code & 0x0f000000U) >> 24;

                return (h0 * 10) + h1;
            }
            set
            {
                // Each setter's mask keeps the other parts and also drops the unused bits (the top
                // two bits, bit 23 and bit 7), so changing any part of Invalid yields a word that
                // no longer equals Invalid.
                UInt32 m = 0x007FFF7FU;
                UInt32 hours_bcd = (value / 10) << 4 | (value % 10);

                m_code = (hours_bcd << 24) | (m_code & m);
            }
        }

        public UInt32 Minutes
        {
            get
            {
                UInt32 m0 = (m_code & 0x00700000U) >> 20;
                UInt32 m1 = (m_code & 0x000f0000U) >> 16;

                return (m0 * 10) + m1;
            }
            set
            {
                UInt32 m = 0x3F00FF7FU;
                UInt32 minutes_bcd = (value / 10) << 4 | (value % 10);

                m_code = (minutes_bcd << 16) | (m_code & m);
            }
        }

        public UInt32 Seconds
        {
            get
            {
                UInt32 f0 = (m_code & 0x00007000U) >> 12;
                UInt32 f1 = (m_code & 0x00000f00U) >> 8;

                return (f0 * 10) + f1;
            }
            set
            {
                UInt32 m = 0x3F7F807FU;
                UInt32 seconds_bcd = (value / 10) << 4 | (value % 10);

                m_code = (seconds_bcd << 8) | (m_code & m);
            }
        }

        public UInt32 Frames
        {
            get
            {
                // Frames tens get only bits 4 and 5, since bit 6 is the drop-frame flag.
                UInt32 f0 = (m_code & 0x00000030U) >> 4;
                UInt32 f1 = (m_code & 0x0000000FU);

                return (f0 * 10) + f1;
            }
            set
            {
                // Of the low byte only the drop-frame bit is kept, so the flag survives a frames
                // change.
                UInt32 m = 0x3F7FFF40U;
                UInt32 frames_bcd = (value / 10) << 4 | (value % 10);

                m_code = frames_bcd | (m_code & m);
            }
        }

        public bool Field
        {
            get
            {
                return (m_code & 0x00008000U) != 0;
            }
            set
            {
                UInt32 m = 0x3F7F7F7FU;
                UInt32 field_bit = (value) ? 0x8000U : 0x0000U;

                m_code = field_bit | (m_code & m);
            }
        }

        public bool DropFrame
        {
            get
            {
                return (m_code & 0x00000040U) != 0;
            }
            set
            {
                UInt32 m = 0x3F7FFF3FU;
                UInt32 dropframe_bit = (value) ? 0x0040U : 0x0000U;

                m_code = dropframe_bit | (m_code & m);
            }
        }

        public override string ToString()
        {
            string str =  null;

            // Any word other than the exact Invalid value is printed nibble by nibble, even if a
            // nibble exceeds 9.
            if (m_code != 0xFFFFFFFF)
            {
                object[] param = new object[8];

                param[0] = (m_code & 0x30000000U) >> 28;
                param[1] = (m_code & 0x0f000000U) >> 24;
                param[2] = (m_code & 0x00700000U) >> 20;
                param[3] = (m_code & 0x000f0000U) >> 16;
                param[4] = (m_code & 0x00007000U) >> 12;
                param[5] = (m_code & 0x00000f00U) >> 8;
                param[6] = (m_code & 0x00000030U) >> 4;
                param[7] = (m_code & 0x0000000FU);

                // Drop-frame codes put a semicolon before the frames, e.g. 01:02:03;04.
                if ((m_code & 0x00000040U) != 0)
                    str = string.Format("{0}{1}:{2}{3}:{4}{5};{6}{7}", param);
                else
                    str = string.Format("{0}{1}:{2}{3}:{4}{5}:{6}{7}", param);
            }
            else
            {
                str = "xx:xx:xx;xx";
            }

            return str;
        }

        public bool Equals(TimeCode other)
        {
            // The raw word is compared, so both flags and any unused bits take part in equality.
            return (m_code == other.m_code);
        }

        public static bool operator ==(TimeCode value1, TimeCode value2)
        {
            return value1.Equals(value2);
        }

        public static bool operator !=(TimeCode value1, TimeCode value2)
        {
            return !(value1.Equals(value2));
        }
    }
}

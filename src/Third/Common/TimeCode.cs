/*!
  @file
  @brief 時刻表示 構造体の定義
*/
using System;
using System.Runtime.InteropServices;

namespace Third.Common
{
    /// <summary>
    /// タイムコード
    /// </summary>
    public partial struct TimeCode : IEquatable<TimeCode>
    {
        /// <summary>
        /// タイムコード
        /// </summary>
        /// <remarks>
        /// [0,5]:	Frames
        /// [6]:		Drop Flag
        /// [7]:		Unused
        /// [8,14]:	Seconds
        /// [15]:	Field Flag
        /// [16,22]:	Minutes
        /// [23]:	Binary Group Flag(1) / Unused(0)
        /// [24,29]:	Hours
        /// [30]:	Color Frame Flag(1) / Unused(0)
        /// [31]:	Binary Group Flag(1) / Unused(0)
        /// </remarks>
        private uint m_code;

        /// <summary>
        /// Stored beside the code but ignored by Equals and by the equality operators.
        /// </summary>
        private Fraction m_frameRate;

        /// <summary>
        /// Packs each value as two binary-coded decimal digits, hours in the top byte down to
        /// frames in the lowest. It then adds the drop flag at bit 6 and, when field is set, bit 31
        /// if Is50Hz is true or bit 15 otherwise.
        /// </summary>
        public TimeCode
        (
            Fraction frameRate,
            uint hours, uint minutes, uint seconds, uint frames,
            [MarshalAs(UnmanagedType.U1)] bool field, [MarshalAs(UnmanagedType.U1)] bool dropFrame
        )
        {
            m_frameRate = frameRate;
            uint f;
            {
                uint a = hours / 10;
                uint b = minutes / 10;
                uint c = seconds / 10;
                uint d = frames / 10;
                // Example: 01:23:45:12 gives the bytes 0x01, 0x23, 0x45 and 0x12, so f is
                // 0x0123_4512; with dropFrame set the code becomes 0x0123_4552.
                f = ((((((hours - a * 10) | (a << 4)) << 8) | ((minutes - b * 10) | (b << 4))) << 8) | ((seconds - c * 10) | (c << 4))) << 8 | ((frames - d * 10) | (d << 4));
            }
            uint g = (field ? (Is50Hz ? 0x8000_0000u : 0x0000_8000u) : 0x0000_0000u);
            int h = (dropFrame ? 0x0000_0040 : 0x0000_0000);
            m_code = f | (uint)h | g;
        }

        /// <summary>
        /// Takes an already packed code as is, with no digit or flag checks.
        /// </summary>
        public TimeCode
        (
            Fraction frameRate,
            uint code
        )
        {
            m_code = code;
            m_frameRate = frameRate;
        }

        /// <summary>
        /// 時間
        /// </summary>
        public uint Hours
        {
            get
            {
                uint code = m_code;
                // Two tens bits over four units bits, so hours 0 to 39 round-trip; a top byte of
                // 0x12 reads as 12.
                return (((code >> 28) & 3) * 10) + ((code >> 24) & 15);
            }
            set
            {
                uint mask = (Is50Hz ? 0x8000_0000u : 0x0000_8000u);
                // tens
                uint tens = value / 10;
                // Keeps minutes, seconds, frames, the drop flag and the field bit chosen by
                // Is50Hz, clears every other bit including 7, 23 and 30, then writes units at bit
                // 24 and tens at bit 28; the tens digit fits its two bits only for values 0 to 39.
                m_code = ((m_code & (mask | 0x007f_7f7fu)) | ((value - tens * 10) << 24)) | (tens << 28);
            }
        }

        /// <summary>
        /// 分
        /// </summary>
        public uint Minutes
        {
            get
            {
                uint code = m_code;
                // Three tens bits, so minutes 0 to 79 are representable; bit 23 is not read.
                return (((code >> 20) & 7) * 10) + ((code >> 16) & 15);
            }
            set
            {
                uint mask = (Is50Hz ? 0x8000_0000u : 0x0000_8000u);
                // tens
                uint tens = value / 10;
                // Keeps hours bits 24 to 29, seconds, frames, the drop flag and the selected field
                // bit; bits 23 and 30 and whichever field position Is50Hz does not select are
                // cleared.
                m_code = ((m_code & (mask | 0x3f00_7f7fu)) | ((value - tens * 10) << 16)) | (tens << 20);
            }
        }

        /// <summary>
        /// 秒
        /// </summary>
        public uint Seconds
        {
            get
            {
                uint code = m_code;
                return (((code >> 12) & 7) * 10) + ((code >> 8) & 15);
            }
            set
            {
                uint mask = (Is50Hz ? 0x8000_0000u : 0x0000_8000u);
                // tens
                uint tens = value / 10;

                // Same pattern: keeps hours, minutes, frames, the drop flag and the selected field
                // bit, and clears the seconds byte along with bit 30 and the unselected field
                // position.
                m_code = ((m_code & (mask | 0x3f7f_007fu)) | ((value - tens * 10) << 8) | (tens << 12));
            }
        }

        /// <summary>
        ///フレーム
        /// </summary>
        public uint Frames
        {
            get
            {
                uint code = m_code;
                // Two tens bits above the low nibble; the mask of 3 excludes bit 6, so the drop
                // flag never leaks into the frame count.
                return (((code >> 4) & 3) * 10) + (code & 15);
            }
            set
            {
                uint mask = (Is50Hz ? 0x8000_0000u : 0x0000_8000u);
                // tens
                uint tens = value / 10;

                // 0x3f7f_7f40 keeps bit 6, so changing Frames preserves DropFrame; bits 0 to 5 and
                // 7 are cleared before the new digits go in.
                m_code = ((m_code & (mask | 0x3f7f_7f40u)) | ((value - tens * 10)) | (tens << 4));
            }
        }

        /// <summary>
        /// フィールド
        /// </summary>
        public bool Field
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The bit tested depends on Is50Hz, so the same code can read differently when
                // Is50Hz differs.
                uint offset = Is50Hz ? 0x8000_0000u : 0x0000_8000u;
                return ((offset) & m_code) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                uint offset = value ? (Is50Hz ? 0x8000_0000u : 0x0000_8000u) : 0x0000_0000u;
                // 0x3F7F_7F7F clears bits 7, 15, 23, 30 and 31 before the selected bit is set, so
                // writing Field also clears those other flag bits.
                m_code = (m_code & 0x3F7F_7F7Fu) | (offset);
            }
        }

        /// <summary>
        /// フレームドロップ
        /// </summary>
        public bool DropFrame
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return (((m_code >> 6) & 1) != 0);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                int offset = (value ? 0x40 : 0x00);
                // Clears bit 6 together with bits 7, 23 and 30 and the field position not selected
                // by Is50Hz; the selected field bit is kept.
                uint mask = (Is50Hz ? 0x8000_0000u : 0x0000_8000u) | 0x3F7F_7F3Fu;
                m_code = (m_code & mask | (uint)offset);
            }
        }

        /// <summary>
        /// フレームレート
        /// </summary>
        public Fraction FrameRate
        {
            get
            {
                return m_frameRate;
            }
            set
            {
                m_frameRate = value;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Equals(TimeCode other)
        {
            // Compares only the packed code, so two values with different frame rates but equal
            // codes are equal.
            return m_code == other.m_code;
        }

        /// <summary>
        /// TimeCode の等値演算子
        /// </summary>
        /// <param name="value1">左辺値</param>
        /// <param name="value2">右辺値</param>
        /// <retval>true 左辺値 と 右辺値の値が等しい場合</retval>
        /// <retval>false 上記以外の場合</retval>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(TimeCode value1, TimeCode value2)
        {
            var rhs = value2;
            return value1.m_code == rhs.m_code;
        }

        /// <summary>
        /// TimeCode の不等値演算子
        /// </summary>
        /// <param name="value1">左辺値</param>
        /// <param name="value2">右辺値</param>
        /// <retval>false 左辺値 と 右辺値の値が等しい場合</retval>
        /// <retval>true 上記以外の場合</retval>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(TimeCode value1, TimeCode value2)
        {
            var rhs = value2;
            return value1.m_code != rhs.m_code;
        }

        /// <summary>
        /// Every bit is set and the rate is a default Fraction; because equality ignores the rate,
        /// any TimeCode whose code is uint.MaxValue compares equal to this one.
        /// </summary>
        public static TimeCode Invalid;

        static TimeCode()
        {
            Invalid = new TimeCode(new Fraction(), uint.MaxValue);
        }
    }
}

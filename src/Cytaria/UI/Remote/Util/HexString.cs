/*
 * Holds a byte sequence either as lower-case hex text (two characters per byte) or as a byte
 * array, converting lazily and caching the other form when the whole value is converted. Implicit
 * conversions let strings, byte arrays, ints and floats become HexString values. The Get and To
 * methods decode UTF-8 strings, length-prefixed strings, timecodes and multi-byte numbers at byte
 * offsets. Each instance owns a HexStreamReader bound to itself for sequential reads.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

using Third.Common;

namespace Cytaria.UI.Remote.Util
{
    public class HexString
    {
        string strValue;
        byte[] byValue;

        public HexStreamReader StreamReader;

        public int Length { get; set; }

        private static readonly Encoding encoding = Encoding.UTF8;

        #region ctor

        HexString()
        {
            StreamReader = new HexStreamReader(this);
        }

        HexString(string s) : this()
        {
            // Length is half the character count, so odd-length text loses its last character.
            strValue = s.ToLower();
            Length = strValue.Length / 2;
        }

        HexString(byte[] by) : this()
        {
            byValue = by;
            Length = byValue.Length;
        }

        /// <summary>
        /// Formats with at least four hex digits, e.g. 300 becomes "012c", two bytes; values above
        /// 0xFFFF produce longer text.
        /// </summary>
        HexString(int n) : this(n.ToString("x4"))
        {
        }

        /// <summary>
        /// Reverses BitConverter's bytes so that, on a little-endian host, 1.0f becomes 3F 80 00
        /// 00.
        /// </summary>
        HexString(float value) : this(Enumerable.Reverse(BitConverter.GetBytes(value)).ToArray())
        {
        }

        public HexString(params string[] s) : this()
        {
            {
                // Each string goes in as a two-byte length plus its UTF-8 bytes, and the whole is
                // prefixed with its total byte count, e.g. "ab" gives 0004 0002 6162.
                var builder = new HexStringBuilder(true);
                Array.ForEach(s, str => builder.Append(str));
                strValue = builder.ToString();
            }
            Length = strValue.Length / 2;
        }

        #endregion

        #region ToString

        public string ToString()
        {
            return ToString(Length);
        }

        public string ToString(int count)
        {
            if (strValue != null)
            {
                // Text form returns the characters for the first count bytes; a count beyond
                // Length throws.
                return strValue.Substring(0, count * 2);
            }
            else if (byValue != null)
            {
                // Byte form clamps count to the array length and caches the text only when the
                // whole value was requested.
                int c = byValue.Length < count ? byValue.Length : count;
                var builder = new StringBuilder();
                byValue.Take(c).ToList().ForEach(by => builder.Append(by.ToString("x2")));
                var s = builder.ToString();
                if (count == Length)
                {
                    strValue = s;
                }
                return s;
            }
            return null;
        }

        public static int ConvertHexDigit(char val)
        {
            if ((val <= '9') && (val >= '0'))
                return (val - '0');
            else if ((val >= 'a') && (val <= 'f'))
                return (val - 'a' + 10);
            else if ((val >= 'A') && (val <= 'F'))
                return (val - 'A' + 10);
            else throw new ArgumentException();
        }

        static char HexDigit(int num)
        {
            if (num >= 10)
            {
                // 0x37 plus 10 is 'A', so this encoder produces upper-case digits, unlike
                // ToString's lower-case ones.
                return ((char)(num + 0x37));
            }

            return ((char)(num + '0'));
        }

        public static string EncodeHexString(byte[] sArray)
        {
            string hexStringResult = null;

            if (sArray == null)
                return hexStringResult;

            char[] hexOrder = new Char[(sArray.Length * 2)];

            for (int i = 0, j = 0; i < sArray.Length; i++)
            {
                int highDigit = (sArray[i] & 0xF0) >> 4;
                hexOrder[j++] = HexDigit(highDigit);
                int lowDigit = (sArray[i] & 0x0F);
                hexOrder[j++] = HexDigit(lowDigit);
            }

            return new string(hexOrder);
        }

        #endregion

        #region Get

        public string GetString(int index, int count)
        {
            try
            {
                // Any decoding or range error is swallowed and yields an empty string.
                return encoding.GetString(ToBytes(), index, count);
            }
            catch
            {
            }
            return String.Empty;
        }

        public string GetString(int index)
        {
            return GetString(index, Length - index);
        }

        public string GetNameString(int index)
        {
            // Names occupy a fixed eight-byte field padded with trailing spaces, as ToNameFormat
            // writes them.
            return GetString(index, 8).TrimEnd();
        }

        public string GetByteLenString(int index)
        {
            int len = this[index];
            return GetString(index + 1, len);
        }

        public string GetExtString(int index)
        {
            int len = ToUInt16(index);
            return GetString(index + 2, len);
        }

        /// <summary>
        /// 帧结构为2字节的长度，帧的最终表现形式为： 2字节长度+内容+2字节长度+内容+...
        /// </summary>
        public string[] GetExtStrings(int index)
        {
            // Builds the byte cache up front so the repeated reads below reuse it instead of
            // reparsing the text.
            ToBytes();

            List<string> strs = new List<string>();

            // Each step advances by at least two, so the loop ends; a prefix past the end reads as
            // zero and adds an empty string.
            for (int i = index; i < Length; )
            {
                int len = ToUInt16(i);
                i += 2;
                strs.Add(GetString(i, len));
                i += len;
            }
            return strs.ToArray();
        }

        public TimeCode GetTimeCode(int index)
        {
            ToString();

            try
            {
                if (strValue.Length < index * 2 + 8)
                    return TimeCode.Invalid;

                string t = strValue.Substring(index * 2, 8).ToLower();

                switch (t)
                {
                    case "00000000":
                        return TimeCode.Zero;
                    case "ffffffff":
                        return TimeCode.Invalid;
                }

                // Each byte's two hex digits are read as a decimal number: bytes 10 20 30 01 give
                // frame 10, second 20, minute 30, hour 1; digits a-f throw and yield Invalid.
                uint frame = uint.Parse(t.Substring(0, 2));
                uint sec = uint.Parse(t.Substring(2, 2));
                uint min = uint.Parse(t.Substring(4, 2));
                uint hour = uint.Parse(t.Substring(6, 2));

                return new TimeCode(hour, min, sec, frame);
            }
            catch { }

            return TimeCode.Invalid;
        }

        #endregion

        public byte[] ToBytes()
        {
            return ToBytes(0, Length);
        }

        public byte[] ToBytes(int index)
        {
            return ToBytes(index, Length - index);
        }

        public byte[] ToBytes(int index, int count)
        {
            if (byValue != null)
            {
                // The full range returns the stored array itself, so writes to it change this
                // value.
                if (index == 0 && count == Length)
                    return byValue;
                else if (index + count > Length)
                {
                    // An out-of-range request logs and returns a zero-filled array of the
                    // requested size.
                    Logging.Warning("ToBytes: OutOfRange index:{0} count:{1} Length:{2}", index, count, Length);
                    return new byte[count];
                }
                else
                    return byValue.Skip(index).Take(count).ToArray();
            }
            else if (strValue != null)
            {
                byte[] bytes = new byte[count];
                for (int i = 0; i < count; i++)
                {
                    // Bytes past the end, or after an unparsable pair, stay zero.
                    if (!(index + i < Length))
                        break;

                    try
                    {
                        bytes[i] = Convert.ToByte(strValue.Substring(((index + i) * 2), 2), 16);
                    }
                    catch
                    {
                        string invalid = strValue.Substring((index + i) * 2, 2);
                        Logging.Error("ToBytes;{0}@{1}[{2}]", strValue, (index + i) * 2, invalid);
                        break;
                    }
                }

                if (index == 0 && count == Length)
                    byValue = bytes;

                return bytes;
            }
            return null;
        }

        public ushort ToUInt16(int startIndex)
        {
            // Reversing makes the first byte most significant on a little-endian host, e.g. 01 2C
            // reads as 300.
            return BitConverter.ToUInt16(Enumerable.Reverse(ToBytes(startIndex, 2)).ToArray(), 0);
        }

        public uint ToUInt32(int startIndex)
        {
            return BitConverter.ToUInt32(Enumerable.Reverse(ToBytes(startIndex, 4)).ToArray(), 0);
        }

        public float ToSingle(int startIndex)
        {
            return BitConverter.ToSingle(Enumerable.Reverse(ToBytes(startIndex, 4)).ToArray(), 0);
        }

        #region 读取索引位置字符

        public byte this[int index]
        {
            get
            {
                // Converts the whole value on each access (cached after the first) and throws for
                // an index outside it.
                return ToBytes()[index];
            }
        }

        #endregion

        public bool StartsWith(string value)
        {
            return ToString().StartsWith(value);
        }

        public string Substring(int startIndex, int length)
        {
            return ToString().Substring(startIndex, length);
        }

        public string Substring(int startIndex)
        {
            return ToString().Substring(startIndex);
        }

        #region 强制类型转换

        public static implicit operator string(HexString hex)
        {
            return hex.ToString();
        }

        public static implicit operator byte[] (HexString hex)
        {
            return hex.ToBytes();
        }

        public static implicit operator HexString(string str)
        {
            // A single string resolves to the hex-text constructor, not the params one, so its
            // characters are parsed as hex digits.
            return new HexString(str);
        }

        public static implicit operator HexString(byte[] by)
        {
            // Wraps the given array without copying it.
            return new HexString(by);
        }

        public static implicit operator HexString(int n)
        {
            return new HexString(n);
        }

        public static implicit operator HexString(float value)
        {
            return new HexString(value);
        }
        #endregion

        #region media

        public static HexString ToNameFormat(string s)
        {
            // Pads or cuts to eight characters, drops trailing characters until the UTF-8 size
            // fits eight bytes, then pads with spaces to exactly eight; four three-byte characters
            // end as two of them plus two spaces.
            var t = s.PadRight(8).Substring(0, 8);
            while (encoding.GetByteCount(t) > 8)
                t = t.Substring(0, t.Length - 1);
            return (HexString)encoding.GetBytes(t.PadRight(t.Length + 8 - encoding.GetByteCount(t)));
        }

        #endregion
    }
}

/*
 * Reads typed values in sequence from a HexString, keeping a byte cursor that each Get call
 * advances by the size it consumed. Numbers, timecodes and strings are decoded by the matching
 * HexString methods at the cursor's old position, so the reader adds only position tracking and
 * length-prefix handling.
 */
using System;
using System.Collections.Generic;

namespace Cytaria.UI.Remote.Util
{
    public class HexStreamReader
    {
        private readonly HexString hexString;
        /// <summary>
        /// Byte offset of the next read; Position can set it anywhere without a bounds check.
        /// </summary>
        private int pos = 0;

        public int Remain
        {
            get { return hexString.Length - pos; }
        }

        public HexStreamReader(HexString hexStr)
        {
            hexString = hexStr;
        }

        public HexStreamReader Position(int position)
        {
            pos = position;
            return this;
        }

        public byte GetByte()
        {
            return hexString[pos++];
        }

        public char GetChar()
        {
            return (char)hexString[pos++];
        }

        public ushort GetUInt16()
        {
            int p = pos;
            // The cursor moves before the read, so it advances even when the underlying read falls
            // back to zeros or throws.
            pos += sizeof(UInt16);
            return hexString.ToUInt16(p);
        }

        public uint GetUint32()
        {
            int p = pos;
            pos += sizeof(UInt32);
            return hexString.ToUInt32(p);
        }

        public float GetSingle()
        {
            int p = pos;
            pos += sizeof(Single);
            return hexString.ToSingle(p);
        }

        public TimeCode GetTimeCode()
        {
            int p = pos;
            pos += sizeof(uint);
            return hexString.GetTimeCode(p);
        }

        public string GetNameString()
        {
            int p = pos;
            pos += 8;
            return hexString.GetNameString(p);
        }

        public string GetString(int length)
        {
            int p = pos;
            pos += length;
            return hexString.GetString(p, length);
        }

        public string GetByteLenString()
        {
            // A one-byte length prefix followed by that many UTF-8 bytes.
            int length = GetByte();
            return GetString(length);
        }

        public string GetExtString()
        {
            int length = GetUInt16();
            return GetString(length);
        }

        public List<string> GetExtStringList()
        {
            List<string> strs = new List<string>();
            // Reads two-byte-length-prefixed strings until the cursor reaches the end of the data.
            while (pos < hexString.Length)
            {
                strs.Add(GetExtString());
            }
            return strs;
        }
    }
}

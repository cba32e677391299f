/*
 * Accumulates lower-case hex text field by field: bytes as two digits, ints as at least four,
 * strings as UTF-8 bytes behind a two- or one-byte length. ToString can prefix the total byte
 * count as a two-byte field.
 */
using System.Text;

namespace Cytaria.UI.Remote.Util
{
    public class HexStringBuilder
    {
        private readonly StringBuilder builder = new StringBuilder();
        public bool InsertActualLength = true;

        public HexStringBuilder(bool insertActualLength = true)
        {
            InsertActualLength = insertActualLength;
        }

        /// <summary>
        /// Counts bytes appended so far, excluding the optional total-length prefix.
        /// </summary>
        public int Length { get { return builder.Length / 2; } }

        public HexStringBuilder Append(byte by)
        {
            builder.Append(by.ToString("x2"));
            return this;
        }

        public HexStringBuilder Append(int value)
        {
            builder.Append(value.ToString("x4"));
            return this;
        }

        public HexStringBuilder Append(TimeCode tc)
        {
            builder.Append((string)tc.ToHexString());
            return this;
        }

        public HexStringBuilder Append(HexString value)
        {
            builder.Append(value.ToString());
            return this;
        }

        public HexStringBuilder Append(string str)
        {
            HexString hex = str.ToHexString();
            // The length prefix is the UTF-8 byte count, not the character count.
            return Append(hex.Length).Append(hex);
        }

        public HexStringBuilder AppendByteLenString(string str)
        {
            HexString hex = str.ToHexString();
            return Append((byte)hex.Length).Append(hex);
        }

        public override string ToString()
        {
            if (InsertActualLength)
            {
                // For example, appending byte 0x07 alone yields "000107".
                return (string)(HexString)(builder.Length / 2) + builder.ToString();
            }
            return builder.ToString();
        }
    }
}

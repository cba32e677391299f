/*
 * Extension helpers that turn strings and timecodes into HexString byte data and cut strings to a
 * maximum length.
 */
using System.Text;

namespace Cytaria.UI.Remote.Util
{
    static class ConvertExtensions
    {
        public static HexString ToHexString(this string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        public static HexString ToHexString(this TimeCode tc)
        {
            if (tc.IsNoinfo)
                return "00000000";

            byte[] bytes = tc.ToBytes();

            // Masks clear the top two bits of bytes 0 and 3 and the top bit of bytes 1 and 2.
            bytes[0] &= 63;
            bytes[1] &= 127;
            bytes[2] &= 127;
            bytes[3] &= 63;

            return bytes;
        }

        public static string Left(this string s, int len)
        {
            if (s.Length <= len)
                return s;
            else
                return s.Substring(0, len);
        }
    }
}

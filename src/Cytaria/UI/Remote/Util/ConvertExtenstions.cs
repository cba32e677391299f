/*
 * Extension helpers turning strings and time codes into HexString values, and truncating strings
 * to a maximum length.
 */
using System.Text;

namespace Cytaria.UI.Remote.Util
{
    internal static class ConvertExtenstions
    {
        public static HexString ToHexString(this string s) => System.Text.Encoding.UTF8.GetBytes(s);

        public static HexString ToHexString(this TimeCode tc)
        {
            // A no-info time code yields a fixed all-zero string, never bytes.
            if (tc.IsNoinfo)
            {
                return "00000000";
            }
            var b = tc.ToBytes();
            // Clears the top two bits of the first and last bytes and the top bit of the middle
            // two.
            b[0] &= 0x3f;
            b[1] &= 0x7f;
            b[2] &= 0x7f;
            b[3] &= 0x3f;
            return b;
        }

        public static string Left(this string s, int len)
        {
            // Strings within len return unchanged; a negative len makes Substring throw.
            if (s.Length <= len)
            {
                return s;
            }
            else
            {
                return s.Substring(0, len);
            }
        }
    }
}

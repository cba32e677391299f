/*
 * Parses a terminal description such as 2in4outQL into input count, output count and resolution;
 * Parse never returns null, leaving zeros and Unknown when the text is empty or does not match.
 */
using System.Text.RegularExpressions;
using Third.Common;

namespace Third.Config
{
    public class ParsedIoTerminal
    {
        public enum IoModeResolution
        {
            Unknown             = 0x00000000,
            _4K                 = 0x00000001,
            HdSd                = 0x00000002
        }

        public int In { get; }
        public int Out { get; }
        public IoModeResolution Resolution { get;  }

        private ParsedIoTerminal(string source)
        {
            if(source.IsNullOrEmpty())
                return;

            var regex = new Regex(@"(\d+)\s*in\s*(\d+)\s*out(QL|SDI)");
            var match = regex.Match(source);

            if(!match.Success)
                return;

            // Unlike AudioFormatInfo, overflowing digits throw out of Parse.
            In = int.Parse(match.Groups[1].Value);
            Out = int.Parse(match.Groups[2].Value);
            // Only QL maps to _4K; SDI gives HdSd.
            Resolution = match.Groups[3].Value == "QL" ? IoModeResolution._4K : IoModeResolution.HdSd;
        }

        public static ParsedIoTerminal Parse(string source)
        {
            return new ParsedIoTerminal(source);
        }
    }
}

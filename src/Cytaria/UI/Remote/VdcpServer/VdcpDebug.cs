/*
 * Turns raw VDCP command frames, given as hex text and optionally led by "CMDS" plus four more
 * characters, into readable names and operand text for logging. It also maps result codes to ACK
 * or NAK. The static constructor fills two tables: one keyed by command type and code, and one of
 * commands whose operand is a string.
 */
using System;
using System.Collections.Generic;

using Cytaria.UI.Remote.Util;

namespace Cytaria.UI.Remote.VdcpServer
{
    static class VdcpDebug
    {
        static Dictionary<string, string> cmdName;
        static Dictionary<string, Func<HexString, string>> cmdOpt;

        static VdcpDebug()
        {
            if (cmdName != null && cmdOpt != null)
                return;

            // Keyed by the hex text of the frame's second and third bytes; each listed command's
            // operand is decoded as UTF-8 from byte offset 6 to the end.
            cmdOpt = new Dictionary<string, Func<HexString, string>>()
            {
                { "4A14", str =>  str.GetString(6) },
                { "4A15", str =>  str.GetString(6) },

                { "A209", str =>  str.GetString(6) },
                { "A20E", str =>  str.GetString(6) },
                { "A217", str =>  str.GetString(6) },
                { "A225", str =>  str.GetString(6) },
            };

            // Keys are the first four characters of the frame, upper-cased, with the second one (the
            // low digit of CMD-1) replaced by the lower-case "x" before lookup.
            cmdName = new Dictionary<string, string>()
            {
                { "0x0C", "Local Disable" },
                { "0x0D", "Local Enable" },
                            
                { "1x00", "Stop" },
                { "1x01", "Play" },
                { "1x02", "Record" },
                { "1x03", "Freeze" },
                { "1x04", "Still" },
                { "1x05", "Step" },
                { "1x06", "Continue" },
                { "1x07", "Jog" },
                { "1x08", "Vari.Play" },
                { "1x09", "Unfreeze" },
                { "1x0A", "EE Mode" },

                { "2x1D", "Rename ID" },
                { "2x1E", "Preset Std. Time" },
                { "2x1F", "New Copy" },
                { "2x20", "Sort mode" },
                { "2x21", "Close Port" },
                { "2x22", "Select Port" },
                { "2x23", "Record Init" },
                { "2x24", "Play Cue" },
                { "2x25", "Cue with Data" },
                { "2x26", "Delete ID" },
                { "2x27", "Get From Archive" },
                { "2x29", "Clear" },
                { "2x2B", "% to Signal Full" },
                { "2x2C", "Record Init with Data" },
                { "2x43", "Disk Preroll" },

                { "3x01", "Open Port" },
                { "3x02", "Next" },
                { "3x05", "Port Status Request" },
                { "3x11", "ID List" },
                { "3x18", "ID's Added List" },
                { "3x19", "ID's Deleted List" },

                { "2x2D", "Select Logical Drive" },
                { "2x53", "SetWorkingFolder" },

                { "3x12", "GetWorkingFolder" },
            };
        }

        public static string CommandOpt(string cmd)
        {
            if (cmd.StartsWith("CMDS"))
            {
                // A CMDS prefix with nothing after its eight characters has no operand.
                if (cmd.Length <= 8)
                    return "";
                else
                    cmd = cmd.Substring(8);
            }

            // Needs at least eight characters after the prefix, or Substring throws.
            var c = cmd.Substring(4, 4).ToUpper();

            if (cmdOpt.ContainsKey(c))
            {
                // The frame text is parsed as hex bytes, so offset 6 is character 12.
                return cmdOpt[c]((HexString)cmd);
            }

            // The second hex digit gives the operand width in bytes: "02241234" yields "1234".
            switch (cmd.Substring(1, 1))
            {
                case "1":
                    return cmd.Substring(4, 2);
                case "2":
                    return cmd.Substring(4, 4);
                case "4":
                    return cmd.Substring(4, 8);
            }

            return "";
        }

        public static string CommandName(string cmd)
        {
            // An empty CMDS frame is reported with its raw text.
            if (cmd.StartsWith("CMDS"))
            {
                if (cmd.Length <= 8)
                    return "Invalid Command:" + cmd;
                else
                    cmd = cmd.Substring(8);
            }
            // For example, "21240001" becomes key "2x24", Play Cue; a missing key returns "UNK:"
            // with the frame.
            var c = cmd.Substring(0, 1) + "x" + cmd.Substring(2, 2).ToUpper();
            return cmdName.ContainsKey(c) ? cmdName[c] : "UNK:" + cmd;
        }

        public static string CommandRes(VdcpMsg msg)
        {
            // Result codes 04 and 05 become ACK and NAK; any other result is returned as its text.
            switch (msg.Result.ToString())
            {
                case "04":
                    return "ACK";
                case "05":
                    return "NAK";
                default:
                    return msg.Result;
            }
        }
    }
}

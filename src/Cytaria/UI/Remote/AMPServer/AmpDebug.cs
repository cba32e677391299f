/*
 * Turns raw AMP command strings and replies into readable text: a command name, the command's
 * option part and a result label. A command may arrive with a leading "CMDS" and four more
 * characters, which CommandOpt and CommandName both strip first. The next four characters,
 * upper-cased, are the key into the cmdName and cmdOpt tables. CommandOpt prefers a per-key
 * extractor from cmdOpt and otherwise cuts the option by the byte count held in the command's
 * second character.
 */
using Cytaria.UI.Remote.Util;
using System;
using System.Collections.Generic;
using System.Text;

namespace Cytaria.UI.Remote.AMPServer
{
    static class AmpDebug
    {
        public static string CommandOpt(string cmd)
        {
            if (cmd.StartsWith("CMDS"))
            {
                // Eight characters is "CMDS" plus its four following characters, so a string no
                // longer than that has no command after it and yields an empty option.
                if (cmd.Length <= 8) return string.Empty;
                cmd = cmd.Substring(8);
            }

            string key = cmd.Substring(0, 4).ToUpper();
            if (cmdOpt.ContainsKey(key))
                return cmdOpt[key].Invoke((HexString)cmd);

            // The second character is the byte count, and each byte is two hex characters: for
            // "211340" the count 1 gives the two characters "40" that follow the four-character
            // command.
            switch (cmd.Substring(1, 1))
            {
                case "1":
                    return cmd.Substring(4, 2);
                case "2":
                    return cmd.Substring(4, 4);
                case "4":
                    return cmd.Substring(4, 8);
                default:
                    return string.Empty;
            }
        }

        public static string CommandName(string cmd)
        {
            if (cmd.StartsWith("CMDS"))
            {
                if (cmd.Length <= 8) return "Invalid Command:" + cmd;
                cmd = cmd.Substring(8);
            }
            if (cmd.Length < 4) return "Invalid Command:" + cmd;

            // An unknown key yields "UNK:" followed by the whole command, after any prefix was
            // removed.
            return cmdName.ContainsKey(cmd.Substring(0, 4).ToUpper()) ?
                    cmdName[cmd.Substring(0, 4).ToUpper()] : "UNK:" + cmd;
        }

        public static string CommandRes(AmpMsg msg)
        {
            // These two codes equal Device's ACK and NAK constants; any other result is returned
            // unchanged.
            switch (msg.Result.ToString())
            {
                case "111201":
                    return "NAK";
                case "1001":
                    return "ACK";
            }

            return msg.Result;
        }


        /// <summary>
        /// Keys are upper-case four-character codes; both lookups upper-case their key, so
        /// lower-case input still matches.
        /// </summary>
        private static readonly Dictionary<string, string> cmdName = new Dictionary<string, string>
        {
            { "000C", "LocalDisable" },
            { "0011", "DeviceTypeRequest" },
            { "001D", "LocalEnable" },

            { "2000", "Stop" },
            { "2001", "Play" },
            { "2004", "StandbyOff" },
            { "2005", "StandbyOn" },
            { "2010", "FastForward" },
            { "2411", "JogForward" },
            { "2212", "VariableForward" },
            { "2113", "ShuttleForward" },
            { "2020", "Rewind" },
            { "2421", "JogReverse" },
            { "2222", "VarialeReverse" },
            { "2123", "ShuttleReverse" },
            { "2060", "EEOff" },
            { "2061", "EEOn" },

            { "4A14", "InPreset" },
            { "4A15", "OutPreset" },
            { "4040", "AutoModeOff" },
            { "4041", "AutoModeOn" },
            { "4142", "SetLoopPlaybackMode" },

            { "610C", "CurrentTimeSense" },
            { "6120", "StatusSense" },

            { "A016", "IDLoadedRequest" },
            { "A209", "GetThumbnail" },
            { "A20E", "SetWorkingFolder" },
            { "A00F", "GetWorkingFolder" },
            { "A214", "ListFirstID" },
            { "A115", "ListNextID" },
            { "A217", "IDDurationRequest" },
            { "A225", "IDStartTimeRequest" },
            { "A02A", "ListFirstFolder" },
            { "A02B", "ListNextFolder"},

        };

        /// <summary>
        /// Commands listed here skip the byte-count switch in CommandOpt; each delegate receives
        /// the full command converted to HexString and reads the option itself.
        /// </summary>
        private static readonly Dictionary<string, Func<HexString, string>> cmdOpt = new Dictionary<string, Func<HexString, string>>
        {
            { "4A14", (s) => s.GetString(6) }, //in opt char (CMDS if 8 8 40 4A14 NNNN)
            { "4A15", (s) => s.GetString(6) }, //out opt char

            { "A209", (s) => s.GetString(6) }, // id
            { "A20E", (s) => s.GetString(6) }, // path
            { "A217", (s) => s.GetString(6) }, // id
            { "A225", (s) => s.GetString(6) }, // id
        };
    }
}

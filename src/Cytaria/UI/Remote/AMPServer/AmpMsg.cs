using System;
using System.Collections.Generic;
using Cytaria.UI.Remote.Util;

namespace Cytaria.UI.Remote.AMPServer
{
    /// <summary>
    /// One AMP command and its reply. Message is the command as it travels: hex text, on the
    /// network behind "CMDS" and a four-digit length. The first two bytes are the command; the low
    /// nibble of the first is the byte count ("0"-"9", "A"-"F"), and Data holds the bytes after
    /// the two command bytes.
    /// </summary>
    public class AmpMsg
    {
        public AmpMsg(string message)
        {
            Message = message;

            var cmd = message.StartsWith("CMDS") ? message.Substring(8) : message;
            // A command shorter than its two bytes keeps what it has; Server.Process answers it NAK.
            Command = cmd.Substring(0, Math.Min(4, cmd.Length)).ToUpper();
            ByteCount = cmd.Length < 2 ? "" : cmd.Substring(1, 1).ToUpper();
            Data = cmd.Length < 4 ? "" : cmd.Substring(4);
        }

        public string Message { get; }

        /// <summary>
        /// The two command bytes as four upper-case hex characters, for example "2001".
        /// </summary>
        public string Command { get; }

        public string ByteCount { get; }

        public HexString Data { get; }

        /// <summary>
        /// The command's arguments as funcOptionParser reads them, for the log.
        /// </summary>
        public List<object> Options { get; } = new List<object>();

        public Action<AmpMsg> funcOptionParser;

        /// <summary>
        /// Sends or handles the message and returns the reply; ProcessMsg stores it in Result.
        /// </summary>
        public Func<AmpMsg, string> funcProcessMsg;

        public string Result;

        /// <summary>
        /// Text a handler adds to the log line of its reply.
        /// </summary>
        public string ResultMessage;

        public void ProcessMsg()
        {
            Result = funcProcessMsg(this);
        }
    }
}

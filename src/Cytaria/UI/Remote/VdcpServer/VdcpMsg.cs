using System.Linq;
using Cytaria.UI.Remote.Util;

namespace Cytaria.UI.Remote.VdcpServer
{
    /// <summary>
    /// One VDCP command. On the line (RS-422 or TCP) a command is STX (02), a byte count, CMD-1,
    /// CMD-2, the data and a checksum; the byte count covers CMD-1 to the last data byte and the
    /// checksum is the two's complement of their sum. Message holds CMD-1, CMD-2 and the data as
    /// hex text; Result holds the reply as hex text: ACK (04), NAK (05 and its cause) or a status
    /// return frame made by CreateStatusReturn.
    /// </summary>
    internal class VdcpMsg
    {
        public const byte STX = 0x02;

        public VdcpMsg(byte[] command)
        {
            Cmd1 = command[0];
            Cmd2 = command[1];
            Message = ((HexString)command).ToString();
            Data = (HexString)command.Skip(2).ToArray();
        }

        public byte Cmd1 { get; }
        public byte Cmd2 { get; }

        /// <summary>
        /// The command type in the high nibble of CMD-1: 0 system, 1 immediate, 2 preset/select,
        /// 3 sense request.
        /// </summary>
        public int Type => Cmd1 >> 4;

        public string Message { get; }

        public HexString Data { get; }

        public string Result;

        /// <summary>
        /// Commands whose CMD-2 has the high bit set carry IDs as a length byte and the name;
        /// the others carry fixed eight-character IDs.
        /// </summary>
        public bool IsVariableLengthId() => (Cmd2 & 0x80) != 0;

        public bool IsFixedCharacterId() => (Cmd2 & 0x80) == 0;

        /// <summary>
        /// A status return for this command: CMD-1 with the high bit set (a sense request 3X is
        /// answered by BX), the same CMD-2, and the data.
        /// </summary>
        public string CreateStatusReturn(HexStringBuilder data)
        {
            var body = new HexStringBuilder(false);
            body.Append((byte)(Cmd1 | 0x80));
            body.Append(Cmd2);
            body.Append((HexString)data.ToString());
            return Frame((HexString)body.ToString());
        }

        /// <summary>
        /// STX, byte count, the bytes and the checksum, as hex text.
        /// </summary>
        public static string Frame(HexString body)
        {
            byte[] bytes = body;
            var frame = new HexStringBuilder(false);
            frame.Append(STX);
            frame.Append((byte)bytes.Length);
            frame.Append(body);
            frame.Append(Checksum(bytes));
            return frame.ToString();
        }

        public static byte Checksum(byte[] bytes)
        {
            return (byte)-bytes.Sum(b => b);
        }
    }
}

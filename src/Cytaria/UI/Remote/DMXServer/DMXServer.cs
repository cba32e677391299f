/*
 * Listens for UDP packets on port 6454 on a background thread and logs each one. For DMX frames
 * addressed to the configured port address, it turns channel values into shuttle-speed changes on
 * the first player and into synthesized function-key presses. Initialize reads the configuration
 * and starts the thread once. ThreadProc checks the fixed header and dispatches on the opcode to
 * OnArtPoll, OnArtPollReply, OnArtDmx or OnArtTimeSync, which append to one log line per packet.
 * OnArtDmx compares each frame with the previous one in chValue and runs the DMXAction entry of
 * every changed channel, and User32 injects the resulting keystrokes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Cytaria.UI.Base;
using Cytaria.UI.Remote.Util;

using Third.Common;

namespace Cytaria.UI.Remote.DMXServer
{
    internal sealed class Server : ServerBase
    {
        #region Private Fields
        /// <summary>
        /// Stays set once started, so a later Initialize call cannot start a second listener.
        /// </summary>
        private Thread thread;
        /// <summary>
        /// The listener thread reads this on every frame, so a later Initialize changes the
        /// accepted address without a restart.
        /// </summary>
        private int PortAddress;
        private bool ReplyArtPoll;

        /// <summary>
        /// Holds the last accepted value of each of the 512 channels, all zero at start; it is
        /// replaced as a whole after every accepted frame.
        /// </summary>
        private byte[] chValue = new byte[512];
        /// <summary>
        /// A packet must start with these eight bytes to be dispatched; they are also copied into
        /// the front of outgoing poll replies.
        /// </summary>
        private readonly byte[] hdr = { 0x41, 0x72, 0x74, 0x2D, 0x4E, 0x65, 0x74, 0x00 };

        /// <summary>
        /// Both values of each pair are kept, so a change on either channel 1 or channel 2
        /// recomputes the speed from the pair.
        /// </summary>
        private static int p1corse, p1fine, p2corse, p2fine;
        #endregion

        #region Public Methods & Constructors
        internal static readonly Server Instance = new Server();
        #endregion

        /// <summary>
        /// Used by channel 3: index (value - 6) / 10 picks an entry, so values 6-15 press F1, 26-35
        /// press F3 and 246-255 press Control; the 25 entries cover every value up to 255.
        /// </summary>
        private static readonly Keys[] keyList =
        {
            Keys.F1, Keys.F2, Keys.F3, Keys.F4, Keys.F5, Keys.F6,
            Keys.F7, Keys.F8, Keys.F9, Keys.F10, Keys.F11, Keys.F12,
            Keys.F1 | Keys.Shift, Keys.F2 | Keys.Shift, Keys.F3 | Keys.Shift,
            Keys.F4 | Keys.Shift, Keys.F5 | Keys.Shift, Keys.F6 | Keys.Shift,
            Keys.F7 | Keys.Shift, Keys.F8 | Keys.Shift, Keys.F9 | Keys.Shift,
            Keys.F10 | Keys.Shift, Keys.F11 | Keys.Shift, Keys.F12 | Keys.Shift,
            Keys.Control,
        };

        #region Protected Methods
        protected override void Initialize()
        {
            if (!Third.Config.DMX.ArtNet.Mode.Item.ToBool()) return;

            // Example: Universe 3, SubNet 2, Net 1 gives 3 + 32 + 256 = 291; ThreadProc splits it
            // back into 1, 2 and 3 for its log line.
            PortAddress = Third.Config.DMX.ArtNet.Universe.Item.ToInt()
                + Third.Config.DMX.ArtNet.SubNet.Item.ToInt() * 16
                + Third.Config.DMX.ArtNet.Net.Item.ToInt() * 256;
            ReplyArtPoll = Third.Config.DMX.ArtNet.ArtPollReply.Item.ToBool();

            if (thread == null)
            {
                try
                {
                    thread = new Thread(ThreadProc);
                    thread.IsBackground = true;
                    thread.Start();

                }
                catch (Exception x)
                {
                    Logging.Error(x);
                }
            }

        }

        /// <summary>
        /// True only when a value crosses from below 128 to 128 or above, so a key fires once per
        /// rising edge, not while the value stays high or when it falls.
        /// </summary>
        private static bool LowHi(byte last, byte recv)
        {
            return last < 128 && 128 <= recv;
        }

        /// <summary>
        /// Coarse 0 leaves the player untouched. Coarse 127-129 with fine below 16 forms a dead
        /// zone that pauses playback. Otherwise the distance from 128 sets the direction, and fine
        /// adds up to almost one more step.
        /// </summary>
        private static void SetSpped(Playout player, int coarse, int fine)
        {
            if (coarse == 0) return;

            if (127 <= coarse && coarse <= 129 && fine < 16)
            {
                Logger.Operation.Info("DMX:{0} pause [{1},{2}]", player.Name, coarse, fine);
                player.Pause();
                return;
            }

            // Each 32 steps from the centre multiplies the speed by ten. For example, coarse 192
            // with fine 0 gives 10^(64/32 - 2) = 1.0, coarse 224 gives 10.0, coarse 160 gives 0.1
            // and coarse 64 gives -1.0.
            var speed = coarse - 128.0;
            var sign = Math.Sign(speed);

            speed = Math.Abs(speed) + fine / 16.0;
            speed = Math.Pow(10, speed / 32 - 2);

            Logger.Operation.Info("DMX:{0} speed {1:0.00}[{2},{3}]", player.Name, speed, coarse, fine);
            player.Play(new Fraction(sign * speed), SpeedMode.Shuttle);
        }

        /// <summary>
        /// Entry i handles channel i + 1 and receives that channel's previous and new value;
        /// channels past the 39 entries have no action.
        /// </summary>
        private readonly Action<byte, byte>[] DMXAction =
        {
            // 1,2 P.1
            (_last, _recv) => { p1corse = _recv; SetSpped(Cytaria.UI.Manager.Instance.DevP1, p1corse, p1fine);  },
            (_last, _recv) => { p1fine = _recv; SetSpped(Cytaria.UI.Manager.Instance.DevP1, p1corse, p1fine); },

            // 3 Input preset*
            (_last, _recv) => { if (_recv >= 6) User32.SendKeyEvent(keyList[(_recv - 6)/10]); },

            // 4,5,6,7,8,9,10,11,12,13,14,15 Function group A1-6, B1-6
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F1); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F2); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F3); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F4); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F5); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F6); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F7); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F8); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F9); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F10); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F11); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F12); },

            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F1 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F2 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F3 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F4 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F5 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F6 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F7 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F8 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F9 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F10 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F11 | Keys.Shift); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F12 | Keys.Shift); },

            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F1 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F2 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F3 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F4 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F5 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F6 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F7 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F8 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F9 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F10 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F11 | Keys.Control); },
            (_last, _recv) => { if (LowHi(_last, _recv)) User32.SendKeyEvent(Keys.F12 | Keys.Control); },
        };
        /// <summary>
        /// Device events are ignored here; all input for this server arrives through the UDP
        /// listener.
        /// </summary>
        protected override void RemoteControlEventHandler(object sender, RemoteControlEventArgs e)
        {

        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Logs the poll and, only when replies are enabled, broadcasts a 239-byte reply describing
        /// this host to port 6454.
        /// </summary>
        private bool OnArtPoll(UdpClient client, byte[] recv, StringBuilder sb)
        {
            var opCode = recv[8] + recv[9] * 256;
            var ver = recv[11];

            sb.AppendFormat("ArtPoll:{0}: OpCode:{1:x4} ProtVer:{2} ",
                recv.Length, opCode, ver);

            if (!ReplyArtPoll) return true;

            //Art - Poll Reply Packet | Art - Net:0
            var data = new byte[239];
            hdr.CopyTo(data, 0); data[9] = 0x21;
            // Takes the first IPv4 address of the host; if there is none, First throws and
            // ThreadProc's catch drops the packet along with its log line.
            Dns.GetHostAddresses(Dns.GetHostName()).
                First(ip => ip.AddressFamily == AddressFamily.InterNetwork).
                GetAddressBytes().CopyTo(data, 10);  // IP
            data[14] = 0x36; data[15] = 0x19;  // Port
            data[16] = 0; data[17] = 0xe;   // firmware
            data[18] = 0; data[19] = 1;     // network,subnet
            NetworkInterface.GetAllNetworkInterfaces().First().
                GetPhysicalAddress().GetAddressBytes().CopyTo(data, 201); // MAC
            Encoding.ASCII.GetBytes("T2\0").CopyTo(data, 26);
            Encoding.ASCII.GetBytes("Example Media T2\0").CopyTo(data, 44);
            data[173] = 1;
            data[174] = 0x80;
            data[178] = 0x80;
            data[186] = 16; // 16port
            data[200] = 0;

            client.Send(data, data.Length, "255.255.255.255", 6454);
            return true;
        }

        /// <summary>
        /// Only logs the 64-byte long name at offset 44 and the 64-byte node report at offset 108,
        /// with NUL and space padding trimmed; on a short packet, Skip and Take simply yield fewer
        /// bytes.
        /// </summary>
        private bool OnArtPollReply(UdpClient client, byte[] recv, StringBuilder sb)
        {
            var opCode = recv[8] + recv[9] * 256;
            var longName = Encoding.ASCII.GetString(
                recv.Skip(44).Take(64).ToArray()).Trim('\0', ' ');
            var nodeReport = Encoding.ASCII.GetString(
                recv.Skip(108).Take(64).ToArray()).Trim('\0', ' ');

            sb.AppendFormat("ArtPollReply:{0}: OpCode:{1:x4} LongName:{2} NodeReport:{3} ",
                recv.Length, opCode, longName, nodeReport);

            return true;
        }

        /// <summary>
        /// Returns false only for packets under 18 bytes, which ThreadProc then logs as a raw dump.
        /// </summary>
        private bool OnArtDmx(UdpClient client, byte[] recv, StringBuilder sb)
        {
            if (recv.Length < 18) return false;

            var opCode = recv[8] + recv[9] * 256;
            // The port address is little-endian in bytes 14-15, while the length is big-endian in
            // bytes 16-17; channel data starts at byte 18.
            var portAdrs = recv[16 - 1] * 256 + recv[15 - 1];
            var length = recv[17 - 1] * 256 + recv[18 - 1];

            sb.AppendFormat("ArtDmx:{0}: OpCode:{1:x4} Port-Address:{2:x} length:{3} ",
                recv.Length, opCode, portAdrs, length);

            if (portAdrs == PortAddress && length > 0)
            {
                // The packet must carry all length bytes, and length must fit the 512 channels;
                // otherwise chValue is left unchanged.
                if (18 + length <= recv.Length && length <= chValue.Length)
                {
                    // Starting from a copy of the previous values lets a short frame update only
                    // its first length channels, while the rest keep their last values.
                    var ch = (byte[])chValue.Clone();
                    Array.Copy(recv, 18, ch, 0, length);
                    var diff = 0;
                    if (!chValue.SequenceEqual(ch))
                    {
                        // Each changed channel is logged 1-based as old>new in hex. For example,
                        // channel 4 going from 0x00 to 0xff logs "4:00>ff" and, through entry 3
                        // and LowHi, presses F1.
                        for (var i = 0; i < chValue.Length; ++i)
                        {
                            if (chValue[i] != ch[i])
                            {
                                sb.AppendFormat("{0}:{1:x2}>{2:x2} ", i + 1, chValue[i], ch[i]);
                                ++diff;
                                try
                                {
                                    // An exception from one action is swallowed, so the remaining
                                    // channels and the chValue update still run.
                                    if (i < DMXAction.Length) DMXAction[i]?.Invoke(chValue[i], ch[i]);
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    // Because chValue starts at zero, the first accepted frame runs the action of
                    // every nonzero channel.
                    chValue = ch;
                    sb.AppendFormat("diff:{0} ", diff);
                }
            }

            sb.Append(HexString.EncodeHexString(recv.Take(32).ToArray()));

            return true;

        }

        /// <summary>
        /// Only logs the time and its offset from the local clock in seconds. Bytes 15-18 give
        /// second, minute, hour and day, byte 19 a zero-based month, and bytes 20-21 a big-endian
        /// year plus 1900; out-of-range values make DateTime throw, and ThreadProc swallows the
        /// exception.
        /// </summary>
        private bool OnArtTimeSync(UdpClient client, byte[] recv, StringBuilder sb)
        {
            var opCode = recv[8] + recv[9] * 256;
            var dt = new DateTime(recv[21 - 1] * 256 + recv[22 - 1] + 1900,
                recv[20 - 1] + 1, recv[19 - 1],
                recv[18 - 1], recv[17 - 1], recv[16 - 1]);

            sb.AppendFormat("ArtTimeSync:{0}: OpCode:{1:x4} {2} {3}[{4}]",
                recv.Length, opCode, dt, recv[24 - 1], (DateTime.Now - dt).TotalSeconds);
            return true;
        }

        private void ThreadProc()
        {
            Logger.Process.Info("DMX Art-Net server Net:{0} SubNet:{1} Universe:{2} Reply:{3}",
                PortAddress / 256, (PortAddress >> 4) & 15, (PortAddress >> 0) & 15, ReplyArtPoll);

            UdpClient client;
            try
            {
                // If binding the port fails, the thread logs and ends; since thread stays set, it
                // is never restarted.
                client = new UdpClient(6454);
            }
            catch (Exception x)
            {
                Logging.Error(x);
                return;
            }

            // Every exception inside the loop is swallowed, so a bad packet loses only itself and
            // its log line.
            while (true)
            {
                try
                {

                    IPEndPoint endpoint = null;
                    byte[] recv = client.Receive(ref endpoint);
                    var sb = new StringBuilder();

                    // Ten bytes are the minimum needed to read the opcode; packets failing this
                    // check are logged as a hex dump of at most 32 bytes.
                    if (recv.Length >= 10 && hdr.SequenceEqual(recv.Take(hdr.Length)))
                    {
                        bool result = false;
                        // The opcode is little-endian in bytes 8-9; an unknown opcode leaves
                        // result false and gets the generic dump below.
                        var opCode = recv[8] + recv[9] * 256;
                        switch (opCode)
                        {
                            case 0x2000:
                                result = OnArtPoll(client, recv, sb);
                                break;
                            case 0x2100:
                                result = OnArtPollReply(client, recv, sb);
                                break;
                            case 0x5000:
                                result = OnArtDmx(client, recv, sb);
                                break;
                            case 0x9800:
                                result = OnArtTimeSync(client, recv, sb);
                                break;
                        }
                        if (!result)
                        {
                            sb.AppendFormat("DMX:{0}: OpCode:{1:x4} {2}",
                                recv.Length, opCode, HexString.EncodeHexString(recv.Take(32).ToArray()));
                        }
                    }
                    else
                    {
                        sb.AppendFormat("Recv:{0}bytes {1}",
                        recv.Length, HexString.EncodeHexString(recv.Take(32).ToArray()));

                    }
                    Logger.Operation.Info(sb.ToString());

                }
                catch
                {
                    //nop
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Turns Keys values with modifier flags into press-and-release sequences and injects them
    /// through the Win32 SendInput call.
    /// </summary>
    internal class User32
    {
        /// <summary>
        /// type sits at offset 0, with keyboard and mouse data overlaid after it, aligned as in
        /// the native union.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct INPUT
        {
            public int type;
            private INPUTUNION u;
            public KEYBDINPUT ki { get { return u.ki; } set { u.ki = value; } }
            public MOUSEINPUT mi { get { return u.mi; } set { u.mi = value; } }
        }
        /// <summary>
        /// Both input kinds start at offset 0, so the union takes the size of the larger struct.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct INPUTUNION
        {
            [FieldOffset(0)]
            public KEYBDINPUT ki;
            [FieldOffset(0)]
            public MOUSEINPUT mi;
        }
        private struct KEYBDINPUT
        {
            public short wVk;
            public short wScan;
            public int dwFlags;
            public int time;
            public IntPtr dwExtraInfo;
        }
        private struct MOUSEINPUT
        {
            public int dx;
            public int dy;
            public int mouseData;
            public int dwFlags;
            public int time;
            public IntPtr dwExtraInfo;
        }

        private const int INPUT_KEYBOARD = 1;
        private const int KEYEVENTF_KEYDOWN = 0x0000; // Key down flag
        private const int KEYEVENTF_KEYUP = 0x0002; // Key up flag
        private const int KEYEVENTF_EXTENDEDKEY = 0x0001; // Extended key flag

        [DllImport("user32.dll", EntryPoint = "SendInput")]
        private static extern uint SendInput(uint nInputs, INPUT[] pInputs, int cbSize);
        [DllImport("user32.dll", EntryPoint = "MapVirtualKeyA")]
        private static extern int MapVirtualKey(int wCode, int wMapType);

        /// <summary>
        /// Builds key-down events in reverse list order and key-up events in list order, so
        /// modifiers go down first and up last. For example, F3|Shift yields Shift down, F3 down,
        /// F3 up, Shift up.
        /// </summary>
        private static List<INPUT> KeysToInputList(Keys key)
        {
            var keys = new List<Keys>();
            keys.Add(key & Keys.KeyCode);
            if ((key & Keys.Shift) != 0) keys.Add(Keys.ShiftKey);
            if ((key & Keys.Control) != 0) keys.Add(Keys.ControlKey);
            if ((key & Keys.Alt) != 0) keys.Add(Keys.Menu);

            var inputs = new List<INPUT>();
            // KEYBDINPUT is a struct, so each INPUT receives a copy, and later changes to data do
            // not alter events already stored.
            var data = new KEYBDINPUT();
            foreach (Keys k in keys)
            {
                data.wVk = (short)k;
                data.wScan = (short)MapVirtualKey(data.wVk, 0);

                data.dwFlags = KEYEVENTF_KEYDOWN | KEYEVENTF_EXTENDEDKEY;
                inputs.Insert(0, new INPUT { type = INPUT_KEYBOARD, ki = data });
                data.dwFlags = KEYEVENTF_KEYUP | KEYEVENTF_EXTENDEDKEY;
                inputs.Add(new INPUT() { type = INPUT_KEYBOARD, ki = data });
            }

            return inputs;
        }

        /// <summary>
        /// Sends the sequences for all given keys in a single SendInput call. At least one key is
        /// required, because inputs[0] supplies the element size.
        /// </summary>
        public static void SendKeyEvent(params Keys[] keys)
        {
            var inputs = new List<INPUT>();

            foreach (var key in keys)
            {
                Logger.Operation.Info("DMX: key {0}", key);
                inputs.AddRange(KeysToInputList(key));
            }

            SendInput((uint)inputs.Count, inputs.ToArray(), Marshal.SizeOf(inputs[0]));
        }
    }
}

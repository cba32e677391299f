/*
 * Drives a remote media device over either a TCP socket or a serial port, turning typed calls such
 * as Play, Stop, clip and folder listing into hexadecimal command strings and parsing the hex
 * replies. Connect chooses the transport from the host name: names starting with COM open a serial
 * port, anything else opens a TCP connection and announces the channel with a CRAT handshake.
 * Every command goes through SendCmd, which wraps it for TCP or passes it raw to serial and hands
 * the transport call to an AmpMsg. SendCmdCom frames bytes with a checksum, and SendCmdNet
 * exchanges text lines and reconnects on errors. The connection fields are shared state that
 * Dispose releases, and Connect can fill them again afterwards.
 */
using Cytaria.UI.Remote.AMPServer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Cytaria.UI.Remote.Util;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Remote.AMPClient
{
    public class Client : IDisposable
    {
        /// <summary>
        /// Guards Dispose so cleanup runs once per connection; Connect sets it back to false so a
        /// reconnected client can be disposed again.
        /// </summary>
        private bool     CleanedUp = false;
        /// <summary>
        /// TCP port used for every network connection; serial connections ignore it.
        /// </summary>
        private readonly int port  = 3811;
        private SerialPort  serial;
        private TcpClient   client;
        private NetworkStream stream;
        private StreamWriter streamwriter;
        private StreamReader streamreader;
        /// <summary>
        /// A serial connection counts as connected whenever the port object exists, while TCP
        /// defers to the socket's own Connected flag.
        /// </summary>
        public  bool        IsConnected
        {
            get
            {
                if (client != null) return client.Connected;
                if (serial != null) return true;
                return false;
            }
        }
        /// <summary>
        /// Last host and channel that connected successfully, kept so SendCmdNet can reconnect
        /// after a failed exchange; they stay null if no connect has succeeded.
        /// </summary>
        private string      connectedHost;
        private string      connectedChannel;

        #region 生成子と終了メソッド
        /// <summary>
        /// Connection failures are logged inside Connect and not thrown, so callers should check
        /// IsConnected after construction.
        /// </summary>
        public Client(string hostname, Channel channel)
        {
            this.Connect(hostname, channel);
        }
        /// <summary>
        /// The VTR channels map to fixed names and the R and P channels take their names from
        /// ChannelType; any other value throws before any connection is attempted.
        /// </summary>
        public void Connect(string hostname, Channel channel)
        {
            switch(channel)
            {
                case Channel.CHN_VTR1:
                    this.Connect(hostname, "vtr1");
                    break;
                case Channel.CHN_VTR2:
                    this.Connect(hostname, "vtr2");
                    break;
                case Channel.CHN_VTR3:
                    this.Connect(hostname, "vtr3");
                    break;
                case Channel.CHN_VTR4:
                    this.Connect(hostname, "vtr4");
                    break;
                case Channel.CHN_R1:
                    this.Connect(hostname, ChannelType.R1.ToChannelName());
                    break;
                case Channel.CHN_R2:
                    this.Connect(hostname, ChannelType.R2.ToChannelName());
                    break;
                case Channel.CHN_R3:
                    this.Connect(hostname, ChannelType.R3.ToChannelName());
                    break;
                case Channel.CHN_P1:
                    this.Connect(hostname, ChannelType.P1.ToChannelName());
                    break;
                case Channel.CHN_P2:
                    this.Connect(hostname, ChannelType.P2.ToChannelName());
                    break;
                case Channel.CHN_P3:
                    this.Connect(hostname, ChannelType.P3.ToChannelName());
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(channel), channel, null);
            }
        }
        public void Connect(string hostname, string chname)
        {
            try
            {
                // Cleared first so that a client closed earlier can still be disposed once this
                // new connection is set up.
                CleanedUp = false;
                // The COM prefix check ignores case, so "com3" also selects the serial path.
                if (!hostname.ToUpper().StartsWith("COM"))
                {
                    client = new TcpClient(hostname, port);
                    stream = client.GetStream();
                    streamwriter = new StreamWriter(stream);
                    streamreader = new StreamReader(stream);
                    // Builds the CRAT handshake from a four-digit total length (name length plus
                    // 3), a literal "2", a two-digit name length and the name; for "vtr1" this
                    // gives "CRAT0007204vtr1".
                    string msg = "CRAT" + (chname.Length + 3).ToString("d4") + "2" + chname.Length.ToString("d2") + chname;
                    // A "2222" reply means the channel was refused, so the connection is closed
                    // and the method returns before the host and channel are recorded for
                    // reconnecting.
                    if (SendCmdNet(msg) == "2222") { this.Close(); return; }
                }
                else
                {
                    // Serial framing is fixed at 38400 baud, 8 data bits, odd parity and one stop
                    // bit, with RTS raised and DTR lowered.
                    serial = new SerialPort();
                    serial.PortName = hostname;
                    serial.BaudRate = 38400;
                    serial.DataBits = 8;
                    serial.Parity   = Parity.Odd;
                    serial.StopBits = StopBits.One;
                    serial.RtsEnable= true;
                    serial.DtrEnable= false;
                    serial.Open();
                }
            }
            catch (Exception e)
            {
                // Any failure while connecting is logged and swallowed, which leaves connectedHost
                // unchanged.
                Third.Common.Logger.Process.Warn("AMP Connect: {0}", e.Message);
                Third.Common.Logger.Process.Debug(e.StackTrace);
                // A serial port that failed to open is disposed and cleared so IsConnected does
                // not report it as connected.
                if (serial != null && !serial.IsOpen) { serial.Dispose(); serial = null; }
                return;
            }

            // Recorded only after a successful connect; SendCmdNet reuses these values to
            // reconnect.
            connectedHost = hostname;
            connectedChannel = chname;
        }

        /// <summary>
        /// The finalizer passes false, which only marks the client as cleaned up and leaves the
        /// managed streams and ports for their own finalizers.
        /// </summary>
        ~Client()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Releases the same resources as Dispose but does not suppress finalization.
        /// </summary>
        public void Close()
        {
            this.Dispose(true);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!CleanedUp)
            {
                // Streams are disposed before the TcpClient; each field is nulled so IsConnected
                // reports false afterwards.
                if (disposing)
                {
                    if (serial != null)      { serial.Dispose(); serial = null; }
                    if (streamwriter != null){ streamwriter.Dispose(); streamwriter = null; }
                    if (streamreader != null){ streamreader.Dispose(); streamreader = null; }
                    if (stream != null)      { stream.Dispose(); stream = null; }
                    if (client != null)      { client.Close(); client = null; }
                }
                CleanedUp = true;
            }
        }
        #endregion

        #region 公開コマンド
        /// <summary>
        /// Maps a two-byte speed code to a rate: n1 selects a decade step of 10^(n1/32 − 2), and n2
        /// interpolates linearly across it in 256 parts. For n1=64 and n2=0 the rate is 10^0 = 1,
        /// and for n1=96 it is 10. Each step's high end equals the next step's low end, so the rate
        /// rises steadily as the 16-bit code grows.
        /// </summary>
        private Fraction GetRate(int n1, int n2)
        {
            // Code 0x0000 is treated as exactly zero speed instead of 10^-2.
            if (n1 == 0 && n2 == 0) return Fraction.Zero;
            double low  = Math.Pow(10.0, n1 / 32.0 - 2.0);
            double high = Math.Pow(10.0, (n1 + 1) / 32.0 - 2.0);
            double rate = low + n2 * (high - low) / 256.0;
            // Rates above 2147 are truncated to whole numbers because multiplying by 1000000 would
            // exceed int.MaxValue; smaller rates keep six decimal places.
            if (rate > 2147.0) return new Fraction((int)rate, 1);
            return new Fraction((int)(rate * 1000000), 1000000);
        }
        public string Stop()
        {
            return this.SendCmd("2000");
        }
        public string Play()
        {
            return this.SendCmd("2001");
        }
        /// <summary>
        /// Builds "22", then a direction digit (2 for negative speed, 1 otherwise), then a mode
        /// digit, then a four-hex-digit speed code; speed is made positive once the direction is
        /// recorded.
        /// </summary>
        public string Play(Fraction speed, SpeedMode mode)
        {
            string cmd = "22";
            cmd += speed < 0 ? "2" : "1";
            if (speed < 0) speed = -speed;
            switch (mode)
            {
                case SpeedMode.Jog:
                    cmd += "1";
                    break;
                case SpeedMode.Variable:
                    cmd += "2";
                    break;
                case SpeedMode.Shuttle:
                    cmd += "3";
                    break;
                case SpeedMode.Normal:
                    // Normal mode only supports zero speed (sent as Stop) and unit speed (sent as
                    // Play); any other speed returns null and nothing is sent.
                    if (speed == 0) return this.Stop();
                    if (speed == 1) return this.Play();
                    return null;
            }
            // Binary search from the top bit down for the largest code whose GetRate does not
            // exceed the requested speed. For speed 1, 0x8000 gives rate 100 and is rejected, then
            // 0x4000 gives exactly 1, is kept, and the loop stops, so "4000" is sent. Speeds below
            // every tested rate leave the code at 0.
            int data = 0;
            for (int bit = 15; bit >= 0; bit--)
            {
                int candidate = data + (1 << bit);
                Fraction rate = this.GetRate(candidate >> 8, candidate & 0xff);
                if (rate <= speed) data = candidate;
                // Stops early on an exact match because lower bits can only add rate.
                if (rate == speed) break;
            }
            return this.SendCmd(cmd + data.ToString("x4"));
        }
        public string Record()
        {
            return this.SendCmd("2002");
        }
        public string FastForward()
        {
            return this.SendCmd("2010");
        }
        /// <summary>
        /// The rate must fit in one byte because it is sent as two hex digits.
        /// </summary>
        public string ShuttleForward(int rate)
        {
            if (rate < 0 || rate > 255) throw new ArgumentOutOfRangeException(nameof(rate));
            return this.SendCmd("2113" + rate.ToString("x2"));
        }
        public string Rewind()
        {
            return this.SendCmd("2020");
        }
        public string AutoModeOff()
        {
            return this.SendCmd("4040");
        }
        public string AutoModeOn()
        {
            return this.SendCmd("4041");
        }
        public string SetLoopPlaybackMode(bool mode)
        {
            return this.SendCmd("4142" + (mode ? "01" : "00"));
        }
        /// <summary>
        /// Both arguments are sent as a single hex digit each, which limits them to the range 0 to
        /// 15.
        /// </summary>
        public string StatusSense(int first, int num)
        {
            if (first < 0 || first > 15) throw new ArgumentOutOfRangeException(nameof(first));
            if (num < 0 || num > 15) throw new ArgumentOutOfRangeException(nameof(num));
            return this.SendCmd("6120" + first.ToString("x1") + num.ToString("x1"));
        }
        public int StatusSense(int index)
        {
            try
            {
                // Requests one status byte and returns element 2 of the reply viewed as a
                // HexString; any exception, including one caused by a short or empty reply, yields
                // 0.
                return ((HexString)this.StatusSense(index, 1))[2];
            }
            catch
            {
                return 0;
            }
        }
        public string CurrentTimeSense(int format)
        {
            if (format < 0 || format > 255) throw new ArgumentOutOfRangeException(nameof(format));
            return this.SendCmd("610c" + format.ToString("x2"));
        }
        public string InPreset()
        {
            return this.InPreset((string[])null);
        }
        public string InPreset(string clipName)
        {
            return this.InPreset(new string[] { clipName });
        }
        public string InPreset(string[] clipNames)
        {
            // With no name, or a null first name, the plain preset "4014" is sent; otherwise the
            // names are hex-encoded after "4A14".
            if (clipNames == null || clipNames.Length == 0 || clipNames[0] == null) return this.SendCmd("4014");
            string cmd = "4A14" + (string)new HexString(clipNames);
            return this.SendCmd(cmd);
        }
        public string OutPreset()
        {
            return this.SendCmd("4015");
        }
        /// <summary>
        /// Returns an empty string for an "8016" reply, the name decoded from offset 6 for "8216",
        /// and null for anything else, including NAKs.
        /// </summary>
        public string IDLoadedRequest()
        {
            HexString response = (HexString)this.SendCmd("A016");
            switch (response.Substring(0, 4))
            {
                case "8016":
                    return string.Empty;
                case "8216":
                    return response.GetString(6);
                default:
                    return null;
            }
        }
        public string ListFirstID()
        {
            HexString response = (HexString)this.SendCmd("A2140000");
            switch (response.Substring(0, 4))
            {
                case "8014":
                    return null;
                case "8814":
                    // An "8814" reply carries the name from offset 2 with trailing spaces trimmed,
                    // while "8a14" carries it from offset 6.
                    return response.GetString(2).TrimEnd();
                case "8a14":
                    return response.GetString(6);
                default:
                    return null;
            }
        }
        /// <summary>
        /// An "8014" reply yields an empty array, which ListItems treats as the end of the list;
        /// any unrecognised reply yields null, which also ends the list.
        /// </summary>
        public string[] ListNextID(int num)
        {
            HexString response = (HexString)this.SendCmd("A115" + num.ToString("x2"));
            switch (response.Substring(0, 4))
            {
                case "8014":
                    return new string[0];
                case "8a14":
                    return response.GetExtStrings(4);
                default:
                    return null;
            }
        }
        public string SetWorkingFolderRequest(string folderName)
        {
            string cmd = "A20E" + (string)new HexString(folderName);
            return this.SendCmd(cmd);
        }
        public string GetWorkingFolderRequest()
        {
            HexString response = (HexString)this.SendCmd("A00F");
            if (response.Substring(0, 4) == "820f") return response.GetString(6);
            return null;
        }
        public string ListFirstFolder()
        {
            HexString response = (HexString)this.SendCmd("A02A");
            switch (response.Substring(0, 4))
            {
                case "802a":
                    return null;
                case "822a":
                    return response.GetString(6);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Uses the same end-of-list rule as ListNextID: an empty array for "802b" and null for
        /// unknown replies.
        /// </summary>
        public string[] ListNextFolder()
        {
            HexString response = (HexString)this.SendCmd("A02B");
            switch (response.Substring(0, 4))
            {
                case "802b":
                    return new string[0];
                case "822b":
                    return response.GetExtStrings(4);
                default:
                    return null;
            }
        }
        public string IDStartTimeRequest(string clipName)
        {
            string cmd = "A225" + (string)new HexString(clipName);
            return this.SendCmd(cmd);
        }
        public string IDDurationRequest(string clipName)
        {
            string cmd = "A217" + (string)new HexString(clipName);
            return this.SendCmd(cmd);
        }
        public Image GetThumbnail(string clipName)
        {
            string cmd = "A209" + (string)new HexString(clipName);
            HexString response = (HexString)this.SendCmd(cmd);
            // Only an "8209" reply is decoded; the bytes from offset 7 are converted to an Image
            // by ImageConverter, and any other reply gives null.
            if (response.StartsWith("8209")) return (Image)new ImageConverter().ConvertFrom(response.ToBytes(7));
            return null;
        }
        #endregion

        #region 仮想メソッド定義
        #region 基礎コマンド
        private void SetDropFrameMode(bool on)
        {
            this.SendCmd("0106" + (on ? "01" : "00"));
        }
        private void LocalDisable()
        {
            this.SendCmd("000C");
        }
        private void LocalEnable()
        {
            this.SendCmd("001D");
        }
        private string DeviceTypeRequest()
        {
            return this.SendCmd("0011");
        }
        #endregion
        #region 機器制御コマンド
        private void StandbyOff()
        {
            this.SendCmd("2004");
        }
        private void StandbyOn() 
        {
            this.SendCmd("2005");
        }
        private void EEOff()
        {
            this.SendCmd("2060");
        }
        private void EEOn() 
        {
            this.SendCmd("2061");
        }
        private void SetDeviceID(string id)
        {
            // The ID is right-padded with zeros and cut to 16 characters, so "12" is sent as
            // "1200000000000000" and longer IDs are truncated.
            this.SendCmd("A820" + (id + "0000000000000000").Substring(0, 16));
        }
        private string DeviceIDRequest()
        {
            return this.SendCmd("A021");
        }
        private string DeviceNameRequest()
        {
            return this.SendCmd("A02C");
        }
        #endregion

        #region DCTコマンド
        #region play mode
        public void Eject()
        {
            this.SendCmd("200F");
        }
        public void JogForward(int frames)
        {
            this.SendCmd("2411" + frames.ToString("x8"));
        }
        private void VariableForward(int rate)
        {
            this.SendCmd("2112" + rate.ToString("x2"));
        }
        public void JogReverse(int frames)
        {
            this.SendCmd("2421" + frames.ToString("x8"));
        }
        public void VariableReverse(int rate)
        {
            this.SendCmd("2222" + rate.ToString("x2") + "00");
        }
        private void ShuttleReverse(int rate)
        {
            this.SendCmd("2123" + rate.ToString("x2"));
        }
        private void CueUpWithData()
        {
            this.SendCmd("2031");
        }
        public void CueUpWithData(TimeCode time)
        {
            this.SendCmd("2431" + (string)time.ToHexString());
        }
        private void TensionRelease()
        {
            this.SendCmd("2052");
        }
        #endregion
        #region record mode
        private void InReset()
        {
            this.SendCmd("4020");
        }
        private void TimecodeModePreset(int mode)
        {
            this.SendCmd("4136" + mode.ToString("x2"));
        }
        private void UserBitsPreset(string value)
        {
            // Pads or truncates the value to exactly 8 characters, in the same way as SetDeviceID.
            this.SendCmd("4405" + (value+"00000000").Substring(0, 8));
        }
        private string StateChangeLatencyRequest()
        {
            return this.SendCmd("600B");
        }
        private void RecordCueUpWithData()
        {
            this.SendCmd("A002");
        }
        #endregion
        #region quick-ins mode
        private void OutReset()
        {
            this.SendCmd("4021");
        }
        private void PreviewInReset() { this.SendCmd("A006"); }
        private void PreviewOutReset() { this.SendCmd("A007"); }
        private void PreRoll(string tc)
        {
            this.SendCmd("4431" + tc);
        }
        private void PreviewInPreset() { this.SendCmd("A004"); }
        private void PreviewOutPreset() { this.SendCmd("A005"); }
        #endregion
        #endregion
        #region 拡張コマンド
        private void EraseSegment(string start_tc, string end_tc)
        {
            this.SendCmd("A811" + start_tc + end_tc);
        }
        private void AutoSkip() { this.SendCmd("A001"); }
        private string IDCountRequest() { return this.SendCmd("A026"); }
        private string IDStatusRequest(string clipName)
        {
            return this.SendCmd("AA18" + (string)new HexString(clipName));
        }
        private string IDsChangedListRequest()
        {
            return this.SendCmd("A012");
        }
        private void EraseID(string clipName)
        {
            this.SendCmd("AA10" + (string)new HexString(clipName));
        }
        private string GetAllFoldersRequest()
        {
            return this.SendCmd("A027");
        }
        private string TotalAvailableStrageRequest()
        {
            return this.SendCmd("A01C");
        }
        private void SetRecordDuration(string tc)
        {
            this.SendCmd("A41D" + tc);
        }
        private void CreateFolder(string folderName)
        {
            this.SendCmd("A231" + (string)new HexString(folderName));
        }
        private void RenameFolder(string currentName, string newName)
        {
            this.SendCmd("A228" + (string)new HexString(currentName, newName));
        }
        private void DeleteFolder(string folderName)
        {
            this.SendCmd("A229" + (string)new HexString(folderName));
        }
        private string GetAspectRatioConversion()
        {
            return this.SendCmd("A01A");
        }
        private void SetAspectRatioConversion(int conv)
        {
            this.SendCmd("A21B0001" + conv.ToString("x2"));
        }
        private void AbortTransfer() { this.SendCmd("C028"); }
        private void TransferIDStatusRequest(int status)
        {
            this.SendCmd("C127" + status.ToString("x2"));
        }
        private void TransferID() { this.SendCmd("C226"); }
        private void ExtendedTransferID() { this.SendCmd("C225"); }
        private void NetworkDelete() { this.SendCmd("C229"); }
        private void NewCopy() { this.SendCmd("AA19"); }
        private void SetClipData() { this.SendCmd("AA08"); }
        private string ClipDataRequest() { return this.SendCmd("AA13"); }
        #endregion
        #endregion

        #region get/set関数定義
        public string WorkingFolder
        {
            get { return this.GetWorkingFolderRequest(); }
            set { this.SetWorkingFolderRequest(value); }
        }
        public string LoadedClip
        {
            get { return this.IDLoadedRequest(); }
        }
        public bool AutoMode
        {
            // Each getter sends a status-sense request and tests one bit; because StatusSense
            // returns 0 on failure, a failed read reports false.
            get { return (this.StatusSense(3) & 0x80) != 0 ? true : false; }
            set { if (value) this.AutoModeOn(); else this.AutoModeOff(); }
        }
        public bool LoopPayback
        {
            get { return (this.StatusSense(4) & 0x20) != 0 ? true : false; }
            set { this.SetLoopPlaybackMode(value); }
        }
        public bool EtoE
        {
            get { return (this.StatusSense(4) & 0x40) != 0 ? true : false; }
            set { if (value) this.EEOn(); else this.EEOff(); }
        }
        /// <summary>
        /// Each read walks the whole list on the device, issuing one first request and then
        /// repeated next requests.
        /// </summary>
        public string[] ClipList
        {
            get { return this.ListItems(this.ListFirstID, this.ListNextID); }
        }
        public string[] FolderList
        {
            get { return this.ListItems(this.ListFirstFolder, this.ListNextFolder); }
        }
        /// <summary>
        /// Parameterless overload so ListNextID can be passed as Func&lt;string[]&gt;; it always
        /// asks for 0xff entries.
        /// </summary>
        private string[] ListNextID()
        {
            return this.ListNextID(0xff);
        }
        /// <summary>
        /// Collects the first item, then keeps calling the next function until it returns null or
        /// an empty array. A null first item gives an empty result without any next calls.
        /// </summary>
        private string[] ListItems(Func<string> listFirstItem, Func<string[]> listNextItem)
        {
            List<string> list = new List<string>();
            string first = listFirstItem();
            if (first != null)
            {
                string[] next = new string[] { first };
                while (next != null && next.Length > 0)
                {
                    list.AddRange(next);
                    next = listNextItem();
                }
            }
            return list.ToArray();
        }
        #endregion

        #region private関数定義

        /// <summary>
        /// Public entry point for every command. Returns "2222", the same value treated as a NAK
        /// elsewhere, when nothing is connected; otherwise the transport exchange is handed to an
        /// AmpMsg whose Result is returned.
        /// </summary>
        public string SendCmd(string cmd)
        {
            AmpMsg vtr = null;
            try
            {
                if (!this.IsConnected) return "2222";
                if (serial != null)
                {
                    vtr = new AmpMsg(cmd);
                    vtr.funcProcessMsg = (amsg) => SendCmdCom(amsg.Message);
                }
                if (client != null)
                {
                    // TCP commands are framed as "CMDS", a four-digit length and the command, so
                    // "2001" becomes "CMDS00042001"; serial commands stay raw hex.
                    cmd = "CMDS" + cmd.Length.ToString("d4") + cmd;
                    vtr = new AmpMsg(cmd);
                    vtr.funcProcessMsg = (amsg) => SendCmdNet(amsg.Message);
                }
                if (vtr != null)
                {
                    vtr.ProcessMsg();
                    return vtr.Result;
                }
            }
            finally
            {
            }
            // Reached only when neither transport produced a message.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Converts the hex command to bytes and appends a checksum byte equal to their sum modulo
        /// 256, so "2001" is sent as 20 01 21. It then reads the reply and returns it as a
        /// lowercase hex string.
        /// </summary>
        private string SendCmdCom(string cmd)
        {
            byte[] bcmd = new byte[cmd.Length / 2 + 1];
            byte sum = 0;
            int i;
            // The command must be an even-length hex string; each pair becomes one byte, and the
            // byte sum wraps on overflow.
            for (i = 0; i < cmd.Length / 2; i++)
            {
                bcmd[i] = Convert.ToByte(Convert.ToInt16(cmd.Substring(i * 2, 2), 16));
                sum += bcmd[i];
            }
            bcmd[cmd.Length / 2] = sum;
            serial.Write(bcmd, 0, bcmd.Length);
            Thread.Sleep(1);

            // ack/nack受信
            serial.ReadTimeout = 5000;
            // The five-second ReadTimeout set just above applies to each Read call separately, so
            // a silent device surfaces as a timeout exception.
            sum = 0;
            string resp = string.Empty;
            try
            {
                // Read may return fewer bytes than requested, so this loops until both header
                // bytes have arrived.
                for (int got = 0; got < 2; ) got += serial.Read(bcmd, got, 2 - got);
                resp += bcmd[0].ToString("x2") + bcmd[1].ToString("x2");
                sum  += (byte)(bcmd[0] + bcmd[1]);
                int reslen;
                // Headers starting 0x82 or 0x8a are followed by a two-byte big-endian length; for
                // example, length bytes 01 02 give 258 data bytes.
                if (bcmd[0] == 0x82 || bcmd[0] == 0x8a)
                {
                    for (int got = 0; got < 2; ) got += serial.Read(bcmd, got, 2 - got);
                    resp  += bcmd[0].ToString("x2") + bcmd[1].ToString("x2");
                    sum   += (byte)(bcmd[0] + bcmd[1]);
                    reslen = bcmd[0] * 256 + bcmd[1];
                }
                else
                {
                    // For other replies the low nibble of the first byte is the data length, so a
                    // reply starting 0x84 carries 4 data bytes.
                    reslen = bcmd[0] & 0x0f;
                }
                int timeout = 0;
                // The data length is capped at 250 bytes.
                if (reslen > 250) reslen = 250;
                if (reslen > 0)
                {
                    // Reads one byte beyond the data, the trailing checksum; only the data bytes
                    // are appended to the hex reply.
                    bcmd = new byte[reslen+1];
                    int got = 0;
                    while (got < reslen + 1) got += serial.Read(bcmd, got, reslen + 1 - got);
                    resp += ((HexString)bcmd).ToString(reslen);
                    timeout  = bcmd[reslen];
                    sum     += (byte)(bcmd.Sum(b => b) - timeout);
                }
                else
                {
                    // A reply with no data still ends with one trailing byte, which is read here.
                    timeout = serial.ReadByte();
                }
            }
            catch
            { }
            // Any read failure, such as a timeout, is swallowed and returns whatever hex has been
            // gathered so far, possibly an empty string.
            return resp;
        }

        /// <summary>
        /// Writes one line per command and parses a hex-text reply: four header characters, an
        /// optional four-character length for 82 and 8a replies, then two characters per data byte.
        /// Every reply is logged according to its code.
        /// </summary>
        private string SendCmdNet(string cmd)
        {
            // Returned unchanged if the exchange fails before a header arrives, so callers see it
            // as a NAK.
            HexString response = (HexString)"2222";
            try
            {
                Logging.Debug(cmd);
                if (!this.IsConnected) return (string)response;
                // The newline ends the command and the flush pushes it out before the reply is
                // read.
                streamwriter.Write(cmd + "\n");
                streamwriter.Flush();
                if (!this.IsConnected) return (string)response;
                // Loops until four characters arrive or the stream ends; a stream that has ended
                // leaves NUL characters in the header.
                char[] cbuf = new char[4];
                int n = 0, r;
                while (n < cbuf.Length && (r = streamreader.Read(cbuf, n, cbuf.Length - n)) > 0) n += r;
                response = (HexString)new string(cbuf);
                string str = response.Substring(0, 2);
                int reslen;
                // For 82 and 8a replies the next four characters give the data length in hex,
                // parsed from offset 4 of the combined eight characters.
                if (str == "82" || str == "8a")
                {
                    for (n = 0; n < cbuf.Length && (r = streamreader.Read(cbuf, n, cbuf.Length - n)) > 0; ) n += r;
                    response = (HexString)((string)response + new string(cbuf));
                    reslen = Convert.ToInt32(response.Substring(4), 16);
                    // Replies starting "8227" have their stated length reduced by 2 before the
                    // data is read.
                    if (response.StartsWith("8227")) reslen -= 2;
                }
                else if ((string)response == "1111" || (string)response == "2222")
                {
                    // NAK
                    reslen = 0;
                }
                else
                {
                    // Other replies take their byte count from the second hex digit, so "8412"
                    // means 4 bytes, or 8 characters.
                    reslen = Convert.ToInt32(response.Substring(1, 1), 16);
                }
                if (reslen > 0)
                {
                    // Unlike the serial path, no trailing checksum is read here; the loop stops
                    // early if the stream ends.
                    cbuf     = new char[reslen * 2];
                    int offs = 0;
                    while (offs < cbuf.Length)
                    {
                        int read = streamreader.Read(cbuf, offs, cbuf.Length - offs);
                        if (read == 0) break;
                        offs += read;
                        Logging.Debug("read:{0}/{1}", offs, cbuf.Length);
                    }
                    response = (HexString)((string)response + new string(cbuf));
                }
                // This switch only chooses how the reply is logged: NAK codes as warnings, folder
                // and list replies with their decoded strings.
                str = response.Substring(0, 4);
                switch (str)
                {
                    case "2222":
                    case "1112":
                        Logging.Warning((string)response + " NAK");
                        break;
                    case "1001":
                        Logging.Debug((string)response + " ACK");
                        break;
                    case "822c":
                        Logging.Debug((string)response + " " + response.GetString(5));
                        break;
                    case "8227":
                    case "822a":
                    case "822b":
                    case "8a14":
                    case "820f":
                        Logging.Debug((string)response);
                        foreach (string str2 in response.GetExtStrings(4))
                        {
                            Logging.Debug(" " + str2);
                        }
                        break;
                    default:
                        Logging.Debug((string)response);
                        break;
                }
            }
            catch (SocketException se)
            {
                // Socket errors are logged without reconnecting, and the reply gathered so far is
                // returned.
                Logging.Error(se);
            }
            catch (Exception e)
            {
                // The CRAT handshake is excluded because Connect sends it through this method, and
                // reconnecting here would call Connect again from inside Connect.
                if (!cmd.StartsWith("CRAT"))
                {
                    Logging.Error(e);
                    if (connectedHost != null)
                    {
                        // Reconnects to the last successful host and channel, waits one second,
                        // then resends the already framed command through this method if the link
                        // is back.
                        Connect(connectedHost, connectedChannel);
                        Thread.Sleep(1000);
                        if (IsConnected) return SendCmdNet(cmd);
                    }
                }
            }
            // Returns the header plus any data read, or "2222" if the exchange failed early.
            return (string)response;
        }

        #endregion
    }
}

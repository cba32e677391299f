/*
 * Builds one Device for each recorder or player channel and passes content changes on to
 * OnClipChanged subscribers. Unless the transport is RS-422, it also accepts TCP controllers on
 * the configured port and serves each one on its own background thread. A session thread reads a
 * frame, and Process handles port open, select and close itself. Process sends every other command
 * through the Commands table to the port the client has selected, and the hex reply is written
 * back as bytes. Session threads, the remote-control handler and Stop all share _devices, and each
 * of them walks the list under its lock. When a session ends, it releases every port it had
 * opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Cytaria.UI.Remote.Util;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Remote.VdcpServer
{
    /// <summary>
    /// VDCP over TCP (VDCP/IpPort), the frames as on the serial line. A client opens a port
    /// (3X.01: port number, lock flag), or selects one it has opened (2X.22), and its commands go
    /// to that port's device. Ports 1-3 are P1-P3, ports 0x81-0x83 (or 0xFF-0xFD) R1-R3.
    /// </summary>
    internal sealed class Server : ServerBase
    {
        /// <summary>
        /// The only instance, since the constructor is private.
        /// </summary>
        internal static readonly Server Instance = new Server();

        /// <summary>
        /// A clip added, deleted or renamed, or a folder change, for the IDs added/deleted lists.
        /// </summary>
        public class ChangedItem
        {
            /// <summary>
            /// OnContentsChanged sets this from ContentsChanges.Kind: Created, Deleted and Renamed
            /// have their own values, and every other kind becomes Folder.
            /// </summary>
            public enum Type
            {
                Add,
                Del,
                Rename,
                Folder,
            }

            public Type ChangedType;
            public string FolderName;
            public string ClipName;
        }

        /// <summary>
        /// Raised by OnContentsChanged once per content change; when nothing is subscribed, the
        /// change is dropped.
        /// </summary>
        public event Action<ChangedItem> OnClipChanged;

        /// <summary>
        /// One controller connection: the port it has selected, and the frames it sends.
        /// </summary>
        internal class ClientBase
        {
            /// <summary>
            /// The port this client's commands go to. It stays null until OpenPort grants a port,
            /// and while it is null Process answers every command except open, select and close
            /// with NAK undefined command.
            /// </summary>
            internal Device Device { get; set; }

            /// <summary>
            /// The selected port was taken by another client or closed.
            /// </summary>
            internal void CloseOpenedDevice()
            {
                // Later commands from this client are NAKed until it opens a port again.
                Device = null;
            }
        }

        /// <summary>
        /// Replies are hex text that Session turns into bytes; these bare codes go out without STX,
        /// count or checksum.
        /// </summary>
        private const string ACK = "04";
        private const string NakUndefinedCommand = "0501";
        private const string NakChecksumError = "0504";

        /// <summary>
        /// Handlers by command type (high nibble of CMD-1) and CMD-2; the variable-length-ID form
        /// of a command (CMD-2 with the high bit set) reaches the same handler.
        /// </summary>
        private static readonly Dictionary<string, Func<Device, VdcpMsg, string>> Commands = new Dictionary<string, Func<Device, VdcpMsg, string>>
        {
            { "0X0C", (d, m) => d.LocalDisable(m) },
            { "0X0D", (d, m) => d.LocalEnable(m) },

            { "1X00", (d, m) => d.Stop(m) },
            { "1X01", (d, m) => d.Play(m) },
            { "1X02", (d, m) => d.Record(m) },
            { "1X04", (d, m) => d.Still(m) },
            { "1X05", (d, m) => d.Step(m) },
            { "1X06", (d, m) => d.Continue(m) },
            { "1X07", (d, m) => d.Jog(m) },
            { "1X08", (d, m) => d.VariPlay(m) },
            { "1X0A", (d, m) => d.EEMode(m) },

            { "2X1D", (d, m) => d.RenameID(m) },
            { "2X1F", (d, m) => d.NewCopy(m) },
            { "2X20", (d, m) => d.SortMode(m) },
            { "2X23", (d, m) => d.RecordInit(m) },
            { "2X24", (d, m) => d.PlayCue(m) },
            { "2X25", (d, m) => d.CueWithData(m) },
            { "2X26", (d, m) => d.DeleteID(m) },
            { "2X2B", (d, m) => d.PercentToSignalFull(m) },
            { "2X2C", (d, m) => d.RecordInitWithData(m) },
            { "2X43", (d, m) => d.PreRoll(m) },
            { "2X53", (d, m) => d.SetWorkingFolder(m) },

            { "3X02", (d, m) => d.Next(m) },
            { "3X03", (d, m) => d.Last(m) },
            { "3X05", (d, m) => d.PortStatusRequest(m) },
            { "3X06", (d, m) => d.PositionRequest(m) },
            { "3X07", (d, m) => d.ActiveIDRequest(m) },
            { "3X08", (d, m) => d.DeviceTypeRequest(m) },
            { "3X10", (d, m) => d.SystemStatusRequest(m) },
            { "3X11", (d, m) => d.IDList(m) },
            { "3X12", (d, m) => d.GetWorkingFolder(m) },
            { "3X14", (d, m) => d.IdSizeRequest(m) },
            { "3X16", (d, m) => d.IdRequest(m) },
            { "3X18", (d, m) => d.IDsAddedList(m) },
            { "3X19", (d, m) => d.IDsDeletedList(m) },
        };

        /// <summary>
        /// Commands of the protocol this server takes but does not carry out: the port reports
        /// "not supported" in its status.
        /// </summary>
        private static readonly string[] Unsupported = { "1X03", "1X09", "2X1E", "2X27", "2X29", "2X2D" };

        /// <summary>
        /// Filled only while empty, by Initialize, with the recorder and player channels; it is
        /// read from many session threads, so the list itself is the lock.
        /// </summary>
        private readonly List<Device> _devices = new List<Device>();
        /// <summary>
        /// Stays null with RS-422 transport, and Stop sets it back to null.
        /// </summary>
        private TcpListener _listener;

        private Server()
        {
        }

        /// <summary>
        /// The list is built only while empty, so calling this again keeps the existing devices and
        /// their open-port state.
        /// </summary>
        protected override void Initialize()
        {
            lock (_devices)
            {
                if (!_devices.Any())
                {
                    foreach (var channel in UiManager.ExistingChannels)
                    {
                        Device device;
                        if (channel.IsRecorderChannel())
                            device = new Recorder(channel);
                        else if (channel.IsPlayerChannel())
                            device = new Player(channel);
                        else
                            continue;

                        device.SetSystemRebooted();
                        _devices.Add(device);
                    }
                }
            }

            // Removing the handler before adding it keeps repeated calls from subscribing twice.
            ContentsChanges.Changed -= OnContentsChanged;
            ContentsChanges.Changed += OnContentsChanged;
            ContentsChanges.Watch();

            // With RS-422 no listener starts, but the devices and content watching are already set
            // up.
            if (Third.Config.VDCP.RemoteTransport.TypeValue == Third.Config.VdcpRemoteTransport.Rs422)
                return;

            // int.Parse throws when the configured port is not a number, and the listener is then
            // never started.
            _listener = new TcpListener(IPAddress.Any, int.Parse(Third.Config.VDCP.IpPort.Value));
            _listener.Start();
            Logger.Process.Info("VDCP server listening on {0}", _listener.LocalEndpoint);

            // The accept thread gets its own copy of the listener, so it keeps working on it even
            // after Stop clears _listener.
            var listener = _listener;
            new Thread(() => Accept(listener)) { IsBackground = true, Name = "VDCP server" }.Start();
        }

        internal override void Stop()
        {
            base.Stop();

            // Stopping the listener makes AcceptTcpClient throw, which ends the Accept loop.
            _listener?.Stop();
            _listener = null;

            lock (_devices)
            {
                foreach (var device in _devices)
                    device.Dispose();
            }
        }

        /// <summary>
        /// Only the RemoteControl command counts: the devices on the sender's channel are enabled
        /// when the argument is "VDCP" and disabled for any other value. A sender that is not a
        /// Base.DeviceBase throws at the cast.
        /// </summary>
        protected override void RemoteControlEventHandler(object sender, RemoteControlEventArgs e)
        {
            if (e.Command != "RemoteControl")
                return;

            var channel = ((Base.DeviceBase)sender).Channel;
            lock (_devices)
            {
                foreach (var device in _devices.Where(d => d.Channel == channel))
                    device.IsEnabled = e.Args == "VDCP";
            }
        }

        /// <summary>
        /// Tells the devices of a change in the contents, for their clip lists and the IDs
        /// added/deleted lists.
        /// </summary>
        private void OnContentsChanged(ContentsChanges.Kind kind, string folder, string name)
        {
            OnClipChanged?.Invoke(new ChangedItem
            {
                ChangedType = kind == ContentsChanges.Kind.Created ? ChangedItem.Type.Add :
                    kind == ContentsChanges.Kind.Deleted ? ChangedItem.Type.Del :
                    kind == ContentsChanges.Kind.Renamed ? ChangedItem.Type.Rename : ChangedItem.Type.Folder,
                FolderName = folder,
                ClipName = name,
            });
        }

        /// <summary>
        /// Hands each accepted connection to a new background thread. The loop ends only when
        /// AcceptTcpClient throws.
        /// </summary>
        private void Accept(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Stop closes the listener.
                    return;
                }

                // client is declared inside the loop, so each thread captures its own connection.
                new Thread(() => Session(client)) { IsBackground = true, Name = "VDCP session" }.Start();
            }
        }

        /// <summary>
        /// Each connection has its own ClientBase and is answered one frame at a time, in arrival
        /// order.
        /// </summary>
        private void Session(TcpClient client)
        {
            var session = new ClientBase();
            try
            {
                using (client)
                {
                    var stream = client.GetStream();
                    while (true)
                    {
                        // A null reply means a clean close. A connection that drops in the middle
                        // of a frame throws instead, and that is logged below.
                        var reply = ReadFrame(stream, session);
                        if (reply == null)
                            break;

                        // Each reply is sent exactly as Process built it: ACK and NAK as bare
                        // codes, status returns already framed.
                        byte[] bytes = (HexString)reply;
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, I/O included, ends the session and is logged at debug level only.
                Logging.Debug("VDCP session ended: {0}", ex.Message);
            }
            finally
            {
                // Releases every port this connection held so that other clients can open them;
                // the object casts make this a reference comparison.
                lock (_devices)
                {
                    foreach (var device in _devices.Where(d => (object)d.OpenedClient == session))
                        device.OpenedClient = null;
                }
            }
        }

        /// <summary>
        /// Reads one frame (bytes before an STX are skipped) and returns the reply; null when the
        /// client has closed the connection.
        /// </summary>
        private string ReadFrame(Stream stream, ClientBase client)
        {
            // Bytes before STX are skipped as noise, and end of stream while waiting for STX
            // counts as a clean close.
            int b;
            do
            {
                b = stream.ReadByte();
                if (b < 0)
                    return null;
            } while (b != VdcpMsg.STX);

            // The count is one byte, so a command holds at most 255 bytes.
            var count = ReadByte(stream);
            var command = new byte[count];
            // Stream.Read can return fewer bytes than asked, so it is called until count bytes
            // have arrived; a read of zero means the peer closed in the middle of the frame.
            for (var offset = 0; offset < count;)
            {
                var read = stream.Read(command, offset, count - offset);
                if (read == 0)
                    throw new EndOfStreamException();
                offset += read;
            }

            var checksum = ReadByte(stream);
            // VdcpMsg reads CMD-1 and CMD-2, so a count below 2 is refused like a bad checksum.
            // Example: the bytes 30 05 sum to 0x35, so the checksum must be 0xCB.
            if (count < 2 || checksum != VdcpMsg.Checksum(command))
                return NakChecksumError;

            return Process(client, new VdcpMsg(command));
        }

        /// <summary>
        /// Inside a frame, end of stream is an error rather than a close.
        /// </summary>
        private static byte ReadByte(Stream stream)
        {
            var b = stream.ReadByte();
            if (b < 0)
                throw new EndOfStreamException();
            return (byte)b;
        }

        /// <summary>
        /// Port selection is handled here; other commands go to the selected port's device.
        /// </summary>
        internal string Process(ClientBase client, VdcpMsg msg)
        {
            // The key is the type nibble, then "X", then CMD-2 without its high bit. Example:
            // CMD-1 0x31 with CMD-2 0x82 gives type 3 and 0x02, which is "3X02" (Next), the same
            // key as CMD-2 0x02.
            var key = string.Format("{0:X}X{1:X2}", msg.Type, msg.Cmd2 & 0x7F);

            switch (key)
            {
                case "3X01":
                    msg.Result = OpenPort(client, msg);
                    break;
                case "2X22":
                    msg.Result = SelectPort(client, msg);
                    break;
                case "2X21":
                    msg.Result = ClosePort(client, msg);
                    break;
                default:
                    var device = client.Device;
                    Func<Device, VdcpMsg, string> handler;
                    // Without a selected port, or while CommandBlockingEvent's zero-timeout Wait
                    // reports it set, every command is answered NAK undefined command.
                    if (device == null || CommandBlockingEvent.Wait(0))
                    {
                        msg.Result = NakUndefinedCommand;
                    }
                    else if (Commands.TryGetValue(key, out handler))
                    {
                        msg.Result = Execute(device, handler, msg);
                    }
                    else if (Unsupported.Contains(key))
                    {
                        // Known but unsupported commands are still acknowledged, and the port
                        // status shows them as not supported.
                        device.SetNotSupported();
                        msg.Result = ACK;
                    }
                    else
                    {
                        msg.Result = NakUndefinedCommand;
                    }
                    break;
            }

            // Logged after the reply is chosen, so the port shown is the one as it stands after an
            // open or select.
            Logging.Debug("VDCP {0} {1} {2} -> {3}", client.Device?.ChName, VdcpDebug.CommandName(msg.Message), msg.Message, VdcpDebug.CommandRes(msg));
            return msg.Result;
        }

        /// <summary>
        /// Runs a handler. One that starts a long job sets EnterBusy: the command is then
        /// acknowledged at once and the port reports busy until the job ends.
        /// </summary>
        private static string Execute(Device device, Func<Device, VdcpMsg, string> handler, VdcpMsg msg)
        {
            // Reset first, so that a signal left over from an earlier command cannot send this one
            // down the busy path.
            device.EnterBusy.Reset();

            var done = new ManualResetEvent(false);
            string result = null;
            // The handler runs on a pool thread so that this thread can stop waiting as soon as
            // EnterBusy is set.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    result = handler(device, msg);
                }
                catch (Exception ex)
                {
                    // A handler that throws still gets an ACK; the port status then reports an
                    // illegal value.
                    Logging.Error(ex);
                    device.SetIllegalValue();
                    result = ACK;
                }
                finally
                {
                    done.Set();
                }
            });

            // When both handles are set, WaitAny reports the lower index, so a handler that has
            // already finished returns its own reply even if it set EnterBusy.
            if (WaitHandle.WaitAny(new WaitHandle[] { done, device.EnterBusy }) == 0)
            {
                done.Close();
                return result;
            }

            // The handler's result is dropped and the client gets ACK now; Busy stays true until a
            // second pool thread sees the handler finish.
            device.Busy = true;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                done.WaitOne();
                done.Close();
                device.Busy = false;
            });
            return ACK;
        }

        private Device FindPort(VdcpMsg msg)
        {
            // A command with no data names no port.
            if (msg.Data.Length < 1)
                return null;

            // The port byte is read as signed before ToChannelType maps it, so 0x81 becomes -127
            // and 0xFF becomes -1.
            var channel = ((int)(sbyte)msg.Data[0]).ToChannelType();
            lock (_devices)
                return _devices.FirstOrDefault(d => d.Channel == channel);
        }

        /// <summary>
        /// Granted (01) unless another client holds the port locked (00).
        /// </summary>
        private string OpenPort(ClientBase client, VdcpMsg msg)
        {
            var device = FindPort(msg);
            // Granted when the port exists and is either not opened, opened without the lock, or
            // already held by this client. An unlocked port held by another client is taken over.
            var granted = device != null && (!device.IsOpened || !device.IsProtected || (object)device.OpenedClient == client);

            if (granted)
            {
                device.OpenedClient = client;
                // The lock flag is the second data byte; a missing or zero byte opens unlocked, so
                // a reopen by the holder can clear the lock.
                device.IsProtected = msg.Data.Length > 1 && msg.Data[1] != 0;
                device.openedPortId = (sbyte)msg.Data[0];
                // Opening a port also selects it for this client.
                client.Device = device;
            }

            // The single data byte is 01 or 00. Example: CMD-1 0x32, CMD-2 0x01, granted, gives
            // body B2 01 01 and the frame 02 03 B2 01 01 4C.
            var hex = new HexStringBuilder(false);
            hex.Append((byte)(granted ? 1 : 0));
            return msg.CreateStatusReturn(hex);
        }

        private string SelectPort(ClientBase client, VdcpMsg msg)
        {
            var device = FindPort(msg);
            // Only a port this client has opened can be selected; otherwise the current port is
            // flagged invalid and the selection stays as it was.
            if (device != null && (object)device.OpenedClient == client)
                client.Device = device;
            else
                client.Device?.SetInvalidPort();

            return ACK;
        }

        private string ClosePort(ClientBase client, VdcpMsg msg)
        {
            var device = FindPort(msg);
            // Only the client holding the port can close it; any other client's request flags that
            // client's current port invalid. Both cases answer ACK.
            if (device != null && (object)device.OpenedClient == client)
                device.OpenedClient = null;
            else
                client.Device?.SetInvalidPort();

            return ACK;
        }
    }
}

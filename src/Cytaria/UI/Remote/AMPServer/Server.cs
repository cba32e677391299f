/*
 * Runs a TCP server for AMP clients. A listener thread accepts each client and gives it its own
 * session thread. A session reads headers in a loop: CRAT binds the session to a device from the
 * shared device list, and CMDS goes to Process. Process dispatches through the Commands table on a
 * pool thread and waits until that handler finishes or the device signals EnterBusy. Content
 * changes from ContentsChanges are added to ChangedList for the devices. Initialize must run
 * before clients can connect, and Stop closes the listener, which ends the accept thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Remote.AMPServer
{
    /// <summary>
    /// AMP over TCP. A client connects, names its channel with "CRAT" + four-digit length + "2" +
    /// two-digit name length + name (answered 1001, or 2222 for an unknown channel), then sends
    /// commands as "CMDS" + four-digit length + the command in hex. Each command goes to the
    /// handler its code names; the handler's reply (hex text) is written back as it is.
    /// </summary>
    internal sealed class Server : ServerBase
    {
        /// <summary>
        /// The only instance, because the constructor is private.
        /// </summary>
        internal static readonly Server Instance = new Server();

        /// <summary>
        /// A clip created, deleted, renamed or moved to another folder, as the IDs changed list
        /// reports it.
        /// </summary>
        public class ChangedItem
        {
            public enum Type
            {
                Create,
                Delete,
                /// <summary>
                /// ContentsChanges.Kind.Moved ends up here through the fallback branch of the
                /// mapping in OnContentsChanged.
                /// </summary>
                Folder,
                Rename,
            }

            /// <summary>
            /// The kind of change, mapped from the ContentsChanges.Kind of the same event.
            /// </summary>
            public Type ChangedType;
            /// <summary>
            /// For a move, this is the folder the clip moved into.
            /// </summary>
            public string FolderName;
            /// <summary>
            /// For a rename, this is the new name.
            /// </summary>
            public string ClipName;
        }

        /// <summary>
        /// Raised on the thread that raised ContentsChanges.Changed, after the item has already
        /// been added to ChangedList.
        /// </summary>
        public event Action<ChangedItem> OnClipChanged;

        /// <summary>
        /// Changes since the last IDs changed list request.
        /// </summary>
        public List<ChangedItem> ChangedList { get; } = new List<ChangedItem>();

        /// <summary>
        /// Sent back for a successful CRAT, and for a command whose handler set EnterBusy before it
        /// finished.
        /// </summary>
        private const string ACK = "1001";
        /// <summary>
        /// Sent back for an unknown header, for CMDS before a successful CRAT, and for an unknown,
        /// refused, blocked or throwing command.
        /// </summary>
        private const string NAK = "111201";
        /// <summary>
        /// Sent back when CRAT names no known channel or is malformed.
        /// </summary>
        private const string RefusedChannel = "2222";
        /// <summary>
        /// Used when the configured AMP.Port reads as 0.
        /// </summary>
        private const int DefaultPort = 3811;

        /// <summary>
        /// Handlers by command: the command group (high nibble of the first byte) and the second
        /// byte; the byte count in the low nibble is left to the handler, so 2001 (Play) and 2401
        /// (Play at a time code) reach the same one.
        /// </summary>
        private static readonly Dictionary<string, Func<Device, AmpMsg, string>> Commands = new Dictionary<string, Func<Device, AmpMsg, string>>
        {
            { "0X06", (d, m) => d.SetDropframeMode(m) },
            { "0X0C", (d, m) => d.LocalDisable(m) },
            { "0X11", (d, m) => d.DeviceTypeRequest(m) },
            { "0X1D", (d, m) => d.LocalEnable(m) },

            { "2X00", (d, m) => d.Stop(m) },
            { "2X01", (d, m) => d.Play(m) },
            { "2X02", (d, m) => d.Record(m) },
            { "2X04", (d, m) => d.StandbyOff(m) },
            { "2X05", (d, m) => d.StandbyOn(m) },
            { "2X0F", (d, m) => d.Eject(m) },
            { "2X10", (d, m) => d.FastForward(m) },
            { "2X11", (d, m) => d.JogForward(m) },
            { "2X12", (d, m) => d.VariableForward(m) },
            { "2X13", (d, m) => d.ShuttleForward(m) },
            { "2X20", (d, m) => d.Rewind(m) },
            { "2X21", (d, m) => d.JogReverse(m) },
            { "2X22", (d, m) => d.VariableReverse(m) },
            { "2X23", (d, m) => d.ShuttleReverse(m) },
            { "2X31", (d, m) => d.CueUpWithData(m) },
            { "2X52", (d, m) => d.TensionRelease(m) },
            { "2X60", (d, m) => d.EEOff(m) },
            { "2X61", (d, m) => d.EEOn(m) },

            { "4X05", (d, m) => d.UserBitsPreset(m) },
            { "4X14", (d, m) => d.InPreset(m) },
            { "4X15", (d, m) => d.OutPreset(m) },
            { "4X20", (d, m) => d.InReset(m) },
            { "4X21", (d, m) => d.OutReset(m) },
            { "4X31", (d, m) => d.PreRoll(m) },
            { "4X36", (d, m) => d.TimecodeModePreset(m) },
            { "4X40", (d, m) => d.AutoModeOff(m) },
            { "4X41", (d, m) => d.AutoModeOn(m) },
            { "4X42", (d, m) => d.SetLoopPlaybackMode(m) },

            { "6X0B", (d, m) => d.StateChangeLatencyRequest(m) },
            { "6X0C", (d, m) => d.CurrentTimeSense(m) },
            { "6X20", (d, m) => d.StatusSense(m) },

            { "AX01", (d, m) => d.AutoSkip(m) },
            { "AX02", (d, m) => d.RecordCueUpWithData(m) },
            { "AX04", (d, m) => d.PreviewInPreset(m) },
            { "AX05", (d, m) => d.PreviewOutPreset(m) },
            { "AX06", (d, m) => d.PreviewInReset(m) },
            { "AX07", (d, m) => d.PreviewOutReset(m) },
            { "AX08", (d, m) => d.SetClipData(m) },
            { "AX09", (d, m) => d.GetThumbnail(m) },
            { "AX0E", (d, m) => d.SetWorkingFolder(m) },
            { "AX0F", (d, m) => d.GetWorkingFolder(m) },
            { "AX10", (d, m) => d.EraseID(m) },
            { "AX11", (d, m) => d.EraseSegment(m) },
            { "AX12", (d, m) => d.IDsChangedListRequest(m) },
            { "AX13", (d, m) => d.ClipDataRequest(m) },
            { "AX14", (d, m) => d.ListFirstID(m) },
            { "AX15", (d, m) => d.ListNextID(m) },
            { "AX16", (d, m) => d.IDLoadedRequest(m) },
            { "AX17", (d, m) => d.IDDurationRequest(m) },
            { "AX18", (d, m) => d.IDStatusRequest(m) },
            { "AX19", (d, m) => d.NewCopy(m) },
            { "AX1A", (d, m) => d.GetAspectRatioConversionOverride(m) },
            { "AX1B", (d, m) => d.SetAspectRatioConversionOverride(m) },
            { "AX1C", (d, m) => d.TotalAvailableStorageRequest(m) },
            { "AX1D", (d, m) => d.SetRecordDuration(m) },
            { "AX1F", (d, m) => d.GetAudioGain(m) },
            { "AX20", (d, m) => d.SetDeviceID(m) },
            { "AX21", (d, m) => d.DeviceIDRequest(m) },
            { "AX22", (d, m) => d.GetAudioTrackLabels(m) },
            { "AX25", (d, m) => d.IDStartTimeRequest(m) },
            { "AX26", (d, m) => d.IDCountRequest(m) },
            { "AX27", (d, m) => d.GetAllFoldersRequest(m) },
            { "AX28", (d, m) => d.RenameFolder(m) },
            { "AX29", (d, m) => d.DeleteFolder(m) },
            { "AX2A", (d, m) => d.ListFirstFolder(m) },
            { "AX2B", (d, m) => d.ListNextFolder(m) },
            { "AX2C", (d, m) => d.DeviceNameRequest(m) },
            { "AX31", (d, m) => d.CreateFolder(m) },
            { "AX33", (d, m) => d.GetGanging(m) },
            { "AX35", (d, m) => d.GetGangingInformation(m) },
            { "AX36", (d, m) => d.GetAudioInputTags(m) },

            { "CX25", (d, m) => d.ExtendedTransferID(m) },
            { "CX26", (d, m) => d.TransferID(m) },
            { "CX27", (d, m) => d.TransferIDStatusRequest(m) },
            { "CX28", (d, m) => d.AbortTransferID(m) },
            { "CX29", (d, m) => d.NetworkDelete(m) },
        };

        /// <summary>
        /// Filled once by Initialize. Connect, RemoteControlEventHandler and Stop read it while
        /// holding a lock on the list itself.
        /// </summary>
        private readonly List<Device> _devices = new List<Device>();
        /// <summary>
        /// Initialize replaces it on each call. The accept thread keeps its own reference, so
        /// setting this to null in Stop does not affect that thread.
        /// </summary>
        private TcpListener _listener;

        private Server()
        {
        }

        /// <summary>
        /// Drops the character at index 1, which holds the byte-count nibble. For example, "2401"
        /// becomes "2" + "X" + "01" = "2X01", the Play key. The command must have at least four
        /// characters, which Process checks first.
        /// </summary>
        internal static string CommandKey(string command)
        {
            return command.Substring(0, 1) + "X" + command.Substring(2, 2);
        }

        protected override void Initialize()
        {
            lock (_devices)
            {
                // Devices are built only while the list is empty, so later calls keep the existing
                // devices.
                if (!_devices.Any())
                {
                    foreach (var channel in UiManager.ExistingChannels)
                    {
                        // Recorder is tested before player. A channel that is neither gets no
                        // device, so CRAT for it is refused.
                        if (channel.IsRecorderChannel())
                            _devices.Add(new ParseOption(new Recorder(channel)));
                        else if (channel.IsPlayerChannel())
                            _devices.Add(new ParseOption(new Player(channel)));
                    }
                }
            }

            // Removing the handler first stops repeated Initialize calls from adding it twice.
            ContentsChanges.Changed -= OnContentsChanged;
            ContentsChanges.Changed += OnContentsChanged;
            // Watch returns at once after its first call.
            ContentsChanges.Watch();

            var port = AppConfigHelper.GetValue<int>("AMP.Port");
            // Listens on all local interfaces.
            _listener = new TcpListener(IPAddress.Any, port == 0 ? DefaultPort : port);
            _listener.Start();
            Logger.Process.Info("AMP server listening on {0}", _listener.LocalEndpoint);

            // The thread works on this copy, not on the field that Stop clears.
            var listener = _listener;
            new Thread(() => Accept(listener)) { IsBackground = true, Name = "AMP server" }.Start();
        }

        internal override void Stop()
        {
            // Base shutdown runs first, then the listener stops, which makes AcceptTcpClient throw
            // and ends Accept.
            base.Stop();

            _listener?.Stop();
            _listener = null;

            lock (_devices)
            {
                // Devices are disposed but stay in the list.
                foreach (var device in _devices)
                    device.Dispose();
            }
        }

        /// <summary>
        /// Reacts only to "RemoteControl" events. Every device on the sender's channel is enabled
        /// when Args is "AMP" and disabled for any other value. The sender must be a
        /// Base.DeviceBase, or the cast throws.
        /// </summary>
        protected override void RemoteControlEventHandler(object sender, RemoteControlEventArgs e)
        {
            if (e.Command != "RemoteControl")
                return;

            var channel = ((Base.DeviceBase)sender).Channel;
            lock (_devices)
            {
                foreach (var device in _devices.Where(d => d.Channel == channel))
                    device.IsEnabled = e.Args == "AMP";
            }
        }

        /// <summary>
        /// Records a change for the IDs changed list and tells the devices, which drop their clip
        /// lists of that folder.
        /// </summary>
        private void OnContentsChanged(ContentsChanges.Kind kind, string folder, string name)
        {
            var item = new ChangedItem
            {
                ChangedType = kind == ContentsChanges.Kind.Created ? ChangedItem.Type.Create :
                    kind == ContentsChanges.Kind.Deleted ? ChangedItem.Type.Delete :
                    kind == ContentsChanges.Kind.Renamed ? ChangedItem.Type.Rename : ChangedItem.Type.Folder,
                FolderName = folder,
                ClipName = name,
            };

            // The lock is taken on the list itself, so any other code that touches ChangedList
            // needs the same lock.
            lock (ChangedList)
                ChangedList.Add(item);

            // Raised outside the lock, so subscribers cannot block writers of ChangedList.
            OnClipChanged?.Invoke(item);
        }

        /// <summary>
        /// Loops until AcceptTcpClient throws, giving one thread per client.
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

                // A background thread, so open sessions do not keep the process alive.
                new Thread(() => Session(client)) { IsBackground = true, Name = "AMP session" }.Start();
            }
        }

        private void Session(TcpClient client)
        {
            // Stays null until a CRAT succeeds. The finally block uses it to deregister the
            // client.
            Device device = null;
            try
            {
                using (client)
                {
                    var stream = client.GetStream();
                    var endPoint = client.Client.RemoteEndPoint;

                    while (true)
                    {
                        // Null means the client closed the connection between messages, which ends
                        // the loop normally.
                        var header = ReadHeader(stream);
                        if (header == null)
                            break;

                        // Four ASCII digits. For example, "CMDS00042001" gives a length of 4 and a
                        // body of "2001". Non-digits make int.Parse throw, which ends the session.
                        var length = int.Parse(ReadText(stream, 4));
                        var body = ReadText(stream, length);

                        string reply;
                        switch (header)
                        {
                            case "CRAT":
                                // A later CRAT replaces the device this session talks to.
                                device = Connect(body, client);
                                reply = device == null ? RefusedChannel : ACK;
                                Logger.Process.Info("AMP {0} connect {1}: {2}", endPoint, body, device == null ? "refused" : "accepted");
                                break;
                            case "CMDS":
                                reply = device == null ? NAK : Process(device, new AmpMsg(body));
                                break;
                            default:
                                reply = NAK;
                                break;
                        }

                        // The reply is written as raw ASCII, with no header or length added.
                        var bytes = Encoding.ASCII.GetBytes(reply);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the session: a parse error, the stream closing in the middle of
                // a message, or a write error.
                Logging.Debug("AMP session ended: {0}", ex.Message);
            }
            finally
            {
                if (device != null)
                {
                    // Takes the same lock that Connect uses to add the client.
                    lock (device.ConnectedClient)
                        device.ConnectedClient.Remove(client);
                }
            }
        }

        /// <summary>
        /// "2" + two-digit length + channel name: the device of that name, with this client added
        /// to its connected clients.
        /// </summary>
        private Device Connect(string body, TcpClient client)
        {
            // The body must start with '2' and contain at least the two-digit length.
            if (body.Length < 3 || body[0] != '2')
                return null;

            // For example, "204REC1" gives a length of 04 and a name of "REC1". A declared length
            // longer than the text left is clipped to what remains, and non-digits in the length
            // throw.
            var name = body.Substring(3, Math.Min(int.Parse(body.Substring(1, 2)), body.Length - 3));
            Device device;
            lock (_devices)
                device = _devices.FirstOrDefault(d => string.Equals(d.ChName, name, StringComparison.OrdinalIgnoreCase));

            if (device != null)
            {
                lock (device.ConnectedClient)
                    device.ConnectedClient.Add(client);
            }

            return device;
        }

        /// <summary>
        /// Runs the command's handler and returns its reply. Transport commands are refused while
        /// the channel is under local operation. A handler that starts a long job sets EnterBusy:
        /// the command is then acknowledged at once and the device reports Busy until it ends.
        /// </summary>
        internal string Process(Device device, AmpMsg msg)
        {
            // Wait(0) tests the event without blocking. While it is set, every command gets NAK,
            // and this early return skips the logging.
            if (CommandBlockingEvent.Wait(0))
                return NAK;

            Func<Device, AmpMsg, string> handler;
            // The length is checked before CommandKey, because CommandKey needs four characters.
            if (msg.Command.Length < 4 || !Commands.TryGetValue(CommandKey(msg.Command), out handler))
            {
                msg.Result = NAK;
            }
            else if (msg.Command[0] == '2' && device.IsDisabled)
            {
                // Group 2 holds the transport commands. They are refused while the device reports
                // IsDisabled.
                msg.Result = NAK;
            }
            else
            {
                // Reset before the handler starts, so a signal left over from an earlier command
                // is not taken for this one.
                device.EnterBusy.Reset();

                var done = new ManualResetEvent(false);
                string result = null;
                // The handler runs on a pool thread so this thread can also watch EnterBusy. A
                // thrown exception is logged and turned into NAK.
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        result = handler(device, msg);
                    }
                    catch (Exception ex)
                    {
                        Logging.Error(ex);
                        result = NAK;
                    }
                    finally
                    {
                        done.Set();
                    }
                });

                // Waits with no timeout. When both events are set, WaitAny returns the lower
                // index, 0, so a finished handler's reply wins.
                if (WaitHandle.WaitAny(new WaitHandle[] { done, device.EnterBusy }) == 0)
                {
                    // Safe to read, because the handler thread set result before it signalled
                    // done.
                    msg.Result = result;
                    done.Close();
                }
                else
                {
                    // Busy stays true until a second pool thread sees the handler finish. The
                    // handler's own result is then dropped and never sent.
                    device.Busy = true;
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        done.WaitOne();
                        done.Close();
                        device.Busy = false;
                    });
                    msg.Result = ACK;
                }
            }

            // Every path past the blocking check is logged, including NAK results.
            Log(device, msg);
            return msg.Result;
        }

        /// <summary>
        /// Parses the message's options for the log line, using the message's own parser when it
        /// has one and the device's parser otherwise.
        /// </summary>
        private static void Log(Device device, AmpMsg msg)
        {
            try
            {
                if (msg.funcOptionParser != null)
                    msg.funcOptionParser(msg);
                else
                    device.OptionParser(msg);
            }
            catch (Exception)
            {
                // A malformed argument only shortens the log line.
            }

            // Logs the channel, command name, options, result code and result message.
            Logging.Debug("AMP {0} {1} {2} -> {3} {4}", device.ChName, AmpDebug.CommandName(msg.Message),
                string.Join(",", msg.Options), AmpDebug.CommandRes(msg), msg.ResultMessage);
        }

        /// <summary>
        /// The next four-character message header, skipping the line ends between messages; null
        /// when the client has closed the connection.
        /// </summary>
        private static string ReadHeader(Stream stream)
        {
            // Skips CR, LF and spaces between messages. Only a close before the first header
            // character returns null; a close after it throws from ReadText.
            int c;
            do
            {
                c = stream.ReadByte();
                if (c < 0)
                    return null;
            } while (c == '\r' || c == '\n' || c == ' ');

            // The first character read here plus the next three make up the four-character header.
            return (char)c + ReadText(stream, 3);
        }

        /// <summary>
        /// Loops because Read may return fewer bytes than asked. A zero read means the peer closed,
        /// which raises EndOfStreamException. A count of zero returns an empty string.
        /// </summary>
        private static string ReadText(Stream stream, int count)
        {
            var buffer = new byte[count];
            for (var offset = 0; offset < count;)
            {
                var read = stream.Read(buffer, offset, count - offset);
                if (read == 0)
                    throw new EndOfStreamException();
                offset += read;
            }

            return Encoding.ASCII.GetString(buffer);
        }
    }
}

/*
 * Runs a single shared remote-control hub. It starts and stops a fixed set of protocol servers and
 * a web server together, and routes the commands those devices raise to the R1 recorder. Enabled
 * is the switch: true goes to the inherited Start, false to the local Stop, and _isStart keeps
 * repeated calls from doing anything. Once running, a ProcessExit hook stops everything when the
 * process ends. Commands from devices arrive in RemoteControlEventHandler. The R1 recorder's
 * RemoteControl setting then decides whether they drive the local device emulation ("BVW") or are
 * relayed to a remote machine over an AMP client connection ("AMP").
 */
using System;
using System.Linq;
using System.Threading;
using Cytaria.UI.Remote.AMPClient;
using Cytaria.UI.Remote.AMPServer;
using Cytaria.UI.Remote.BVWServer;
using Cytaria.UI.Remote.DMXServer;
using Cytaria.UI.Remote.GPIServer;
using Cytaria.UI.Remote.VdcpServer;
using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Remote
{
    public sealed class Manager : ServerBase
    {
        /// <summary>
        /// The one shared instance; the constructor is implicit, so other code reaches the hub
        /// through this field.
        /// </summary>
        public static readonly Manager Instance = new Manager();

        /// <summary>
        /// Servers managed as a group. Initialize and Stop both walk this array front to back, so
        /// they start and stop in the listed order.
        /// </summary>
        private readonly ServerBase[] _servers =
        {
            AMPServer.Server.Instance,
            BVWServer.Server.Instance,
            GPIServer.Server.Instance,
            DMXServer.Server.Instance,
            VdcpServer.Server.Instance,
        };

        /// <summary>
        /// Created anew on each Initialize and set to null on Stop, so a restart never reuses a
        /// stopped web server.
        /// </summary>
        private WebServer _webServer;
        /// <summary>
        /// Running flag that Initialize and Stop both check first. A second start or a second stop
        /// returns at once.
        /// </summary>
        private bool _isStart;

        public bool Enabled
        {
            get => _isStart;
            set
            {
                if (value)
                    Start();
                else
                    Stop();
            }
        }

        /// <summary>
        /// The private Stop used by Enabled and ProcessExit. It clears the flag first, stops the
        /// protocol servers, then the web server, then the base, and finally removes the exit hook
        /// that Initialize added.
        /// </summary>
        private void Stop()
        {
            if (!_isStart)
                return;

            // Cleared before the shutdown steps run, so a re-entrant call from ProcessExit during
            // shutdown returns at the guard.
            _isStart = false;

            foreach (var server in _servers)
                server.Stop();

            _webServer?.Stop();
            _webServer = null;

            base.Stop();

            // Removing the handler keeps a later Initialize from subscribing a second copy.
            // Without this, Stop would run twice at exit.
            AppDomain.CurrentDomain.ProcessExit -= ProcessExit;
        }

        /// <summary>
        /// Runs when the process exits while the hub is still started, so the servers and web
        /// server are shut down along with the process.
        /// </summary>
        private void ProcessExit(object sender, EventArgs e)
        {
            Stop();

            _webServer?.Stop();
        }

        /// <summary>
        /// Start-up work for the hub. It is guarded by _isStart so a second call does nothing.
        /// </summary>
        protected override void Initialize()
        {
            if (_isStart)
                return;

            _isStart = true;

            // RemoteControlStart stays false while the servers and web server come up. It turns
            // true only after all of them have been started.
            UiManager.RemoteControlStart = false;
            
            foreach (var server in _servers)
                server.Start();

            _webServer = new WebServer();
            _webServer.Start();

            UiManager.RemoteControlStart = true;

            // Subscribed last, once everything is running. Stop removes it again.
            AppDomain.CurrentDomain.ProcessExit += ProcessExit;
        }

        protected override void RemoteControlEventHandler(object sender, RemoteControlEventArgs e)
        {
            // Wait(0) only checks the blocking event and never waits. While the event is set,
            // every incoming command is dropped without being logged or acted on.
            if (CommandBlockingEvent.Wait(0))
                return;

            // The sender is expected to be a device; any other sender makes this cast throw.
            var device = (Base.DeviceBase)sender;

            if (e.Command != "VTR StatusRequest") // "VTR StatusReuquest (VDCP)"에서 Polling 용으로 또 들어와서 걸러냄
                Logger.Operation.Info("{0} {1} {2}", device.Channel, e.Command, e.Args);

            // Commands from all channels get logged above, but only those from R1 go on to control
            // anything.
            if (device.Channel != ChannelType.R1)
                return;

            var recorder = UiManager.GetRecorder(ChannelType.R1);
            var deviceEmulation = UiManager.DevEmu;

            // The recorder's configured mode picks the path. Any mode other than "BVW" or "AMP"
            // leaves the command unhandled.
            switch (recorder.Config.RemoteControl.ToString())
            {
                case "BVW":
                    #region BVW
                    // In BVW mode each command runs at once on the calling thread against the
                    // local device emulation. Any exception is logged rather than passed back to
                    // the device.
                    try
                    {
                        switch (e.Command)
                        {
                            case "VTR Play":
                                // Args picks the play variant: "" or "1" plays, "0" pauses, and
                                // any other value is converted to a Fraction and played as a
                                // shuttle speed.
                                switch (e.Args)
                                {
                                    case "":
                                    case "1": //AMP
                                        deviceEmulation.Play();
                                        break;
                                    case "0":
                                        deviceEmulation.Pause();
                                        break;
                                    default:
                                        deviceEmulation.Play((Fraction)e.args, SpeedMode.Shuttle);
                                        break;
                                }
                                break;
                            case "VTR RecStart": deviceEmulation.RecStart(); break;
                            case "VTR Stop": deviceEmulation.Stop(); break;
                            case "VTR FastForward": deviceEmulation.FastForward(); break;
                            case "VTR Rewind": deviceEmulation.Rewind(); break;
                            case "VTR Review": deviceEmulation.Review(); break;
                            case "VTR NextFrame": deviceEmulation.Frame(); break;
                            case "VTR PrevFrame": deviceEmulation.ReverseFrame(); break;
                            // Cue start, cue end and seek all do the same thing: they cue to the
                            // timecode given in Args.
                            case "VTR CueStart":
                            case "VTR CueEnd":
                            case "VTR Seek": deviceEmulation.CueUp(new TimeCode(e.Args)); break;
                            case "VTR Eject": deviceEmulation.Eject(); break;
                            // The only BVW command that returns something. The emulation's
                            // transport status goes back to the device through e.Result and is
                            // logged with it, since the general log line above skips status
                            // requests.
                            case "VTR StatusRequest":
                                e.Result = deviceEmulation.GetCurrentTrasportStatus();
                                Logger.Operation.Info("{0} {1} {2} {3}", device.Channel, e.Command, e.Args, e.Result);
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        Logging.Error(exc);
                    }
                    break;
                #endregion BVW
                case "AMP":
                    #region AMP
                    // In AMP mode the target host and channel come from the R1 configuration,
                    // which is read again for every command.
                    string hostname = Third.Config.R1.AMPConnectAddress.Value;
                    Channel channel = Channel.Unknown;
                    // The names "vtr1" to "vtr4" map straight to VTR channels. Any other name is
                    // matched against the names of the existing channels, and the first match is
                    // used. For example, if the value equals ChannelType.P2's channel name, the
                    // target is CHN_P2.
                    switch (Third.Config.R1.AMPConnectChannel.Value)
                    {
                        case "vtr1": channel = Channel.CHN_VTR1; break;
                        case "vtr2": channel = Channel.CHN_VTR2; break;
                        case "vtr3": channel = Channel.CHN_VTR3; break;
                        case "vtr4": channel = Channel.CHN_VTR4; break;
                        default:
                            foreach (var ch in UiManager.ExistingChannels.Where(x => Third.Config.R1.AMPConnectChannel.Value == x.ToChannelName()))
                            {
                                switch (ch)
                                {
                                    case ChannelType.R1: channel = Channel.CHN_R1; break;
                                    case ChannelType.R2: channel = Channel.CHN_R2; break;
                                    case ChannelType.R3: channel = Channel.CHN_R3; break;
                                    case ChannelType.P1: channel = Channel.CHN_P1; break;
                                    case ChannelType.P2: channel = Channel.CHN_P2; break;
                                    case ChannelType.P3: channel = Channel.CHN_P3; break;
                                }
                                break;
                            }
                            break;
                    }

                    // An unmatched name is only logged as a warning. The commands below are still
                    // sent, with Channel.Unknown as the target.
                    if (channel == Channel.Unknown)
                        Logging.Warning("Unknown channel: {0}", Third.Config.R1.AMPConnectChannel.Value);

                    switch (e.Command)
                    {
                        // Each AMP transport command runs on a new thread, so the handler returns
                        // before the remote command finishes. Every thread locks this instance,
                        // opens its own Client, sends one command, and disposes the client, so
                        // only one command at a time holds a connection.
                        case "VTR Play":
                            new Thread(x =>
                            {
                                // Same Args rules as in BVW mode, except that "0" sends Stop
                                // instead of Pause.
                                switch (e.Args)
                                {
                                    case "":
                                    case "1":
                                        lock (this)
                                        {
                                            using (var client = new Client(hostname, channel))
                                                client.Play();
                                        }
                                        break;
                                    case "0":
                                        lock (this)
                                        {
                                            using (var client = new Client(hostname, channel))
                                                client.Stop();
                                        }
                                        break;
                                    default:
                                        lock (this)
                                        {
                                            using (var client = new Client(hostname, channel))
                                                client.Play((Fraction)e.args, SpeedMode.Shuttle);
                                        }
                                        break;
                                }
                            }).Start();
                            break;
                        case "VTR RecStart":
                            new Thread(x =>
                            {
                                lock (this)
                                {
                                    using (var client = new Client(hostname, channel))
                                        client.Record();
                                }
                            }).Start();
                            break;
                        case "VTR Stop":
                            new Thread(x =>
                            {
                                lock (this)
                                {
                                    using (var client = new Client(hostname, channel))
                                        client.Stop();
                                }
                            }).Start();
                            break;
                        case "VTR FastForward":
                            new Thread(x =>
                            {
                                lock (this)
                                {
                                    using (var client = new Client(hostname, channel))
                                        client.FastForward();
                                }
                            }).Start();
                            break;
                        case "VTR Rewind":
                            new Thread(x =>
                            {
                                lock (this)
                                {
                                    using (var client = new Client(hostname, channel))
                                        client.Rewind();
                                }
                            }).Start();
                            break;
                        // Review is sent as a variable-speed reverse with argument 64.
                        case "VTR Review":
                            new Thread(x =>
                            {
                                lock (this)
                                {
                                    using (var client = new Client(hostname, channel))
                                        client.VariableReverse(64);
                                }
                            }).Start();
                            break;
                        // Single-frame steps are sent as jogs of 1 in either direction.
                        case "VTR NextFrame":
                            new Thread(x =>
                            {
                                lock (this)
                                {
                                    using (var client = new Client(hostname, channel))
                                        client.JogForward(1);
                                }
                            }).Start();
                            break;
                        case "VTR PrevFrame":
                            new Thread(x =>
                            {
                                lock (this)
                                {
                                    using (var client = new Client(hostname, channel))
                                        client.JogReverse(1);
                                }
                            }).Start();
                            break;
                        // All three cue commands send a cue-up to the timecode given in Args.
                        case "VTR CueStart":
                        case "VTR CueEnd":
                        case "VTR Seek":
                            new Thread(x =>
                            {
                                lock (this)
                                {
                                    using (var client = new Client(hostname, channel))
                                        client.CueUpWithData(new TimeCode(e.Args));
                                }
                            }).Start();
                            break;
                        case "VTR Eject":
                            new Thread(x =>
                            {
                                lock (this)
                                {
                                    using (var client = new Client(hostname, channel))
                                        client.Eject();
                                }
                            }).Start();
                            break;
                        // Unlike the other commands, the status request runs on the calling
                        // thread, because its answer has to be in e.Result by the time the handler
                        // returns.
                        case "VTR StatusRequest":
                            using (var client = new Client(hostname, channel))
                            {
                                if (client.IsConnected)
                                {
                                    int status = client.StatusSense(1);
                                    const int Playback = 0x0001;
                                    const int FastForward = 0x0004;
                                    const int Rewind = 0x0008;
                                    const int Stop = 0x0020;

                                    // The status bits are tested in a fixed order, and the first
                                    // one set wins. For example, status 0x0021 has both the
                                    // Playback and Stop bits set and reports "Playback". A status
                                    // with none of the four bits set reports "Unknown".
                                    if ((status & Playback) == Playback)
                                        e.Result = "Playback";
                                    else if ((status & FastForward) == FastForward)
                                        e.Result = "FastForward";
                                    else if ((status & Rewind) == Rewind)
                                        e.Result = "Rewind";
                                    else if ((status & Stop) == Stop)
                                        e.Result = "Stop";
                                    else
                                        e.Result = "Unknown";
                                }
                                else
                                {
                                    // A client that fails to connect reports "CannotControl"
                                    // rather than a transport state.
                                    e.Result = "CannotControl";
                                }
                            }

                            // Logged here with its result, since the general log line at the top
                            // of the handler leaves status requests out.
                            Logger.Operation.Info("{0} {1} {2} {3}", device.Channel, e.Command, e.Args, e.Result);
                            break;
                    }
                    break;
                #endregion AMP
            }
        }
    }
}

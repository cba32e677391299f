/*
 * Connects the UI to the engine's content recorders and players. One shared instance picks input
 * and output boards and creates engine recorders and players on a delegate thread while pumping
 * window messages. It maps them onto channel slots and wraps each in a per-channel device that
 * forwards its events and exposes wait handles. Before Initialize the channel lookups return only
 * null, false or empty results. Terminate works through the checker first, then the devices and
 * engine configuration, and stops the trace observer last. The recorder and player maps are
 * static, while devices and observed statuses live on the instance; DoAction and DoFunc let a UI
 * thread wait for work without freezing, and WaitState relies on them to leave a non-MTA thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


using Cytaria.Config;

using Third.Common;
using Third.Common.Application;
using Third.Common.Application.Communication;

using Third.Core;






namespace Cytaria.UI.Internal
{
    internal sealed class UiEngine
    {
        #region " Declarations "

        /// <summary>
        /// Built during type initialization; the constructor is private, so every caller shares
        /// this one instance and its channel maps.
        /// </summary>
        internal static readonly UiEngine Instance = new UiEngine(EngineConfiguration.CreateProxy(), ProductSpecification.GetAccessor());

        private readonly EngineConfiguration.EngineConfigurationProxy _engineConfiguration;

        private readonly ProductSpecification _productSpecification;

        /// <summary>
        /// Latest status string per channel from the event trace observer, written by EventObserved
        /// and read by GetObservedStatus, which gives an empty string for a channel never reported.
        /// </summary>
        private readonly Dictionary<ChannelType, string> _observedStatuses = new Dictionary<ChannelType, string>();

        /// <summary>
        /// One device per channel. Initialize fills it for channels that got an engine recorder or
        /// player, and GetDevice adds an event-less placeholder for any other channel on first
        /// request.
        /// </summary>
        private readonly Dictionary<ChannelType, Device> _devices = new Dictionary<ChannelType, Device>();

        /// <summary>
        /// Static, so these maps are shared rather than held per instance; Initialize is the only
        /// code here that fills them, keyed by the channel each engine object was assigned.
        /// </summary>
        private static readonly Dictionary<ChannelType, ContentRecorder> ContentRecorders = new Dictionary<ChannelType, ContentRecorder>();
        private static readonly Dictionary<ChannelType, ContentPlayer> ContentPlayers = new Dictionary<ChannelType, ContentPlayer>();


        /// <summary>
        /// Created and started at the end of Initialize; Terminate calls Stop on it without a null
        /// check, so Terminate relies on Initialize having run.
        /// </summary>
        private ReferenceSignalStatusChecker _referenceSignalStatusChecker;

        /// <summary>
        /// Collects trace events from the two providers registered in Initialize and raises
        /// Observed for each, which EventObserved turns into a per-channel status.
        /// </summary>
        private EventTraceObserver _eventObserver;

        /// <summary>
        /// Per-channel bundle of an event forwarder, its wait handles and the board the engine
        /// object sits on; disposing it unhooks the forwarder from the engine object.
        /// </summary>
        public class Device : IDisposable
        {
            /// <summary>
            /// Last player state reported through Events.StateChanged; only the player constructor
            /// hooks it, so it keeps its default for recorder and placeholder devices.
            /// </summary>
            private PlayerState CurrentState;

            public Device(ContentPlayer contentPlayer)
            {
                Events = new EventHandlers(contentPlayer);
                WaitHandles = new EventWaitHandles(Events);
                Events.StateChanged += (s, e) => { CurrentState = e.State; };
                // The board is the first enum value whose alias equals the player's device name;
                // if none matches, IoBoard keeps the enum's default value.
                foreach (ProductSpecification.IoBoard value in Enum.GetValues(typeof(ProductSpecification.IoBoard)))
                {
                    if (value.ToAlias() != contentPlayer.DeviceName) continue;

                    IoBoard = value;
                    break;
                }
            }

            /// <summary>A channel without an engine device: its events come from nothing, its board is Unknown.</summary>
            public Device(ChannelType channel)
            {
                Events = new EventHandlers((ContentPlayer)null);
                WaitHandles = new EventWaitHandles(Events);
                IoBoard = ProductSpecification.IoBoard.Unknown;
            }

            /// <summary>
            /// Same board lookup as the player constructor, matched against the recorder's Name
            /// instead of a device name, and with no state tracking.
            /// </summary>
            public Device(ContentRecorder contentRecorder)
            {
                Events = new EventHandlers(contentRecorder);
                WaitHandles = new EventWaitHandles(Events);
                foreach (ProductSpecification.IoBoard value in Enum.GetValues(typeof(ProductSpecification.IoBoard)))
                {
                    if (value.ToAlias() != contentRecorder.Name) continue;

                    IoBoard = value;
                    break;
                }
            }


            public EventHandlers Events { get; }

            public EventWaitHandles WaitHandles { get; }

            public ProductSpecification.IoBoard IoBoard { get; }

            public void Dispose()
            {
                // Unhooks the forwarder from its engine object, so no further events for this
                // channel reach UI subscribers through it.
                Events.Dispose();
            }
        }

        #endregion

        #region " Enumeration "

        /// <summary>
        /// The underlying type is uint because several codes, such as 0x80070006, are larger than
        /// int.MaxValue and would not fit an int-based enum.
        /// </summary>
        public enum ErrorCode : uint
        {
            InvalidHandleValue = 0x80070006,
            OutOfMemory = 0x8007000E,
            DiskFull = 0x870303F1,
            FileCreateFailed = 0x870303EC,
            InvalidArg = 0x80070057,
            FileInvalid = 0x800703EE,
            NotImplemented = 0x80004001,
            InvalidPointer = 0x80004003,
            OperationAborted = 0x80004004,
            UnspecifiedError = 0x80004005,
            AllSubscribersFailed = 0x80040201,
            FileOpenError = 0x80040301
        }

        #endregion

        private UiEngine(EngineConfiguration.EngineConfigurationProxy engineConfiguration, ProductSpecification productSpecification)
        {
            _engineConfiguration = engineConfiguration;
            _productSpecification = productSpecification;
        }


        /// <summary>
        /// Logs every entry sorted by channel, so the order of log lines stays the same between
        /// updates. The None entry is logged through the signal's alias, every other entry with the
        /// channel name and raw value.
        /// </summary>
        private void OnReferenceSignalStatusUpdated(object sender, ReferenceSignalStatusEventArgs e)
        {
            foreach (var (channelType, referenceSignal) in e.Status.OrderBy(x=>x.Key))
            {
                switch (channelType)
                {
                    case ChannelType.None:
                        Logger.Process.Info("Ref Signal {0}", referenceSignal.ToAlias());
                        break;
                    default:
                        Logger.Process.Info("{0} Ref{1}", channelType.ToString(), referenceSignal);
                        break;
                }
            }
        }

        private void EventObserved(object sender, EventTraceObserver.ObserveEventArgs e)
        {
            // Trace channels count from zero while channel values here start at one, so a trace
            // channel of 0 is stored under the channel whose value is 1. A later report for a
            // channel overwrites the earlier one.
            var channel = (ChannelType)(1 + e.Channel);
            _observedStatuses[channel] = e.Status;
        }

        public string GetObservedStatus(ChannelType ch) => _observedStatuses.TryGetValue(ch, out var status) ? status : "";

        /// <summary>
        /// These return null for a channel with no engine object; GetRecorders and GetPlayers hand
        /// out the live static maps, so readers see later changes.
        /// </summary>
        public ContentRecorder GetContentRecorder(ChannelType ch) => ContentRecorders.TryGetValue(ch, out var recorder) ? recorder : null;
        internal IReadOnlyDictionary<ChannelType, ContentRecorder> GetRecorders() => ContentRecorders;

        public ContentPlayer GetContentPlayer(ChannelType ch) => ContentPlayers.TryGetValue(ch, out var player) ? player : null;
        internal IReadOnlyDictionary<ChannelType, ContentPlayer> GetPlayers() => ContentPlayers;
        
        /// <summary>
        /// These reflect only the channels Initialize could fill; before Initialize, or when no
        /// board was found, both are false and the key collections are empty.
        /// </summary>
        public bool HasRecorder => ContentRecorders.Any();
        public bool HasPlayer => ContentPlayers.Any();
        public IReadOnlyCollection<ChannelType> RecorderChannels => ContentRecorders.Keys;
        public IReadOnlyCollection<ChannelType> PlayerChannels => ContentPlayers.Keys;


        /// <summary>
        /// Returns IoBoard.Unknown for a channel without a created recorder or player.
        /// </summary>
        public ProductSpecification.IoBoard GetIoBoard(ChannelType channel) =>
            _devices.ContainsKey(channel) ? _devices[channel].IoBoard : ProductSpecification.IoBoard.Unknown;

        /// <summary>
        /// Returns true only when an IO-mode terminal with no channel exists whose sync bits
        /// include the sync bits of a terminal belonging to this channel. A channel without a board
        /// resolves to IoBoard.Unknown. The sync bits are the output terminals.
        /// </summary>
        public bool CanSyncMode(ChannelType channel)
        {
            var ioBoard = GetIoBoard(channel);

            // For a channel without a device this asks for the properties of IoBoard.Unknown.
            var terminalProperties = _productSpecification.GetTerminalProperties(ioBoard);

            var ta = terminalProperties[Third.Config.General.IOMode.IOTerminal.TypeValue];

            // Example: a channel-less terminal has output bits 0b0011 and a terminal of this
            // channel has 0b0001, so HasFlag is true and the result is true; 0b0100 would not
            // match. A terminal whose output bits are zero is contained in any mask, so its
            // channel matches whenever a channel-less terminal exists.
            if (ta.Any(x => x.Channel == ChannelType.None))
            {
                return ta.Where(x => x.Channel == ChannelType.None)
                    .Select(x => x.Terminal & ProductSpecification.Terminal.Output_Mask)
                    .Any(syncTerminal => ta.Where(x => syncTerminal.HasFlag(x.Terminal & ProductSpecification.Terminal.Output_Mask))
                        .Select(x => x.Channel)
                        .Any(ch => ch == channel));
            }

            return false;
        }

        /// <summary>
        /// Lazily evaluated: each enumeration reads the current hardware-error flags again,
        /// yielding recorder channels first, then player channels.
        /// </summary>
        public IEnumerable<ChannelType> HardwareErrorChannels
        {
            get
            {
                foreach (var recorder in ContentRecorders.Where(c => c.Value.HardwareErrorDetected))
                {
                    yield return recorder.Key;
                }
                foreach (var player in ContentPlayers.Where(c => c.Value.IsHardwareErrorDetected))
                {
                    yield return player.Key;
                }
            }
        }
        /// <summary>
        /// A channel with no engine device gets one whose events come from nothing.
        /// </summary>
        public EventHandlers GetEvents(ChannelType ch) => GetDevice(ch).Events;

        /// <summary>
        /// Like GetEvents, this creates the placeholder device when it is missing, so the handles
        /// are never null. For a channel with no engine object they are never set, because the
        /// placeholder's forwarder has no source.
        /// </summary>
        public EventWaitHandles GetWaitHandles(ChannelType ch) => GetDevice(ch).WaitHandles;

        /// <summary>
        /// The channel's device; a channel the engine made no recorder or player for (one its
        /// emulation runs) gets one with events of its own, on no board.
        /// </summary>
        private Device GetDevice(ChannelType ch)
        {
            // The lock makes the check and the insert one step, so two callers asking for the same
            // unseen channel share one placeholder instead of each making their own.
            lock (_devices)
            {
                if (!_devices.TryGetValue(ch, out var device))
                {
                    device = new Device(ch);
                    _devices[ch] = device;
                }
                return device;
            }
        }

        /// <summary>
        /// The engine work inside DoAction runs on a delegate thread while this thread pumps
        /// messages. Everything after DoAction uses the recorders and players that work left in the
        /// engine configuration.
        /// </summary>
        public void Initialize(HostInformation hostInformation, DeviceConfiguration deviceConfiguration)
        {
            // The channel counts set how many terminals are needed; the board loops below stop
            // once enough are gathered.
            var recorderChannels = ChannelTypeExtension.GetRecorderChannels().ToList();

            var playerChannels = ChannelTypeExtension.GetPlayerChannels().ToList();

            // Set inside the action only when a chosen output board's name contains a fixed
            // fragment; otherwise the reference-signal checker at the end gets the default value.
            var device = default(Third.Core.Device);

            // The observer starts before any engine object exists, so trace reports from engine
            // start-up already reach EventObserved.
            _eventObserver = new EventTraceObserver()
                .AddProvider("{ 0x8435c860, 0x9bf1, 0x46f1, { 0xa9, 0xec, 0xf9, 0x2a, 0x7b, 0xa2, 0x2a, 0xd2 } }")
                .AddProvider("{ 0x61cadf91, 0x679e, 0x4f36, { 0xa0, 0x69, 0x1e, 0x48, 0xcc, 0x40, 0x30, 0x85 } }");

            _eventObserver.Observed -= EventObserved;
            _eventObserver.Observed += EventObserved;
            _eventObserver.Start();

            DoAction(() =>
            {
                try
                {
                    Logger.Process.Message("Engine Initialized.");
                    var genericDeviceName = "Generic OHCI";

                    // Picks a board from the names the machine reports, in this order: the
                    // configured board, the other configured candidates in their listed order, the
                    // emulation device, then the generic device. An empty string means none
                    // remain. Example: with reported names [generic, B] and candidates [A, B]
                    // where A is configured, the result is B.
                    string GetDeviceName(IEnumerable<string> devices)
                    {
                        var deviceNames = devices.ToArray();
                        var emulationDeviceName = "Test I/O";

                        var matches = deviceNames.Where(s => s == Third.Config.General.IOBoard.Value).ToList();
                        if (matches.Any())
                        {
                            return matches.First();
                        }

                        foreach (var candidate in Third.Config.General.IOBoard.Candidates.Where(s => s != Third.Config.General.IOBoard.Value))
                        {
                            matches = deviceNames.Where(s => s == candidate).ToList();
                            if (matches.Any())
                            {
                                return matches.First();
                            }
                        }

                        if (deviceNames.Any(s => s == emulationDeviceName))
                        {
                            return emulationDeviceName;
                        }

                        if (deviceNames.Any(s => s == genericDeviceName))
                        {
                            return genericDeviceName;
                        }

                        return string.Empty;
                    }

                    // Running total of input terminals across chosen boards; the do-while always
                    // tries at least one board, even when there are no recorder channels.
                    var getMaxInput = 0;
                    var inputDevices = new List<Tuple<string, int>>();
                    var inputDeviceNames = deviceConfiguration.GetInputDeviceNames().ToList();
                    do
                    {
                        var deviceName = GetDeviceName(inputDeviceNames);
                        // No board is left (a machine without the generic device): the recorder
                        // channels past those covered get no engine recorder.
                        if (string.IsNullOrEmpty(deviceName))
                        {
                            // The count is the channels still uncovered; example: 4 recorder
                            // channels with 2 terminals found so far logs 2.
                            Logger.Process.Info($"No input device for {recorderChannels.Count - getMaxInput} recorder channels");
                            break;
                        }

                        var getMaxTerminal = _productSpecification.GetTerminalProperties(deviceName)
                            .GetMaxInputTerminalCount();

                        getMaxInput += getMaxTerminal;

                        inputDevices.Add(Tuple.Create(deviceName, getMaxTerminal));

                        // Each chosen board is removed so the next pass picks another, but the
                        // generic device stays in the list and can be chosen repeatedly. Example:
                        // 4 recorder channels, then a configured board with 2 inputs and the
                        // generic device with 2 inputs, give totals of 2 then 4, and the loop
                        // stops.
                        if (deviceName != genericDeviceName)
                        {
                            inputDeviceNames.Remove(deviceName);
                        }
                    } while (getMaxInput < recorderChannels.Count);

                    // Same selection as for inputs, counted in output terminals against the player
                    // channels.
                    var getMaxOutput = 0;
                    var outputDevices = new List<Tuple<string, int>>();
                    var outputDeviceNames = deviceConfiguration.GetOutputDeviceNames().ToList();
                    do
                    {
                        var deviceName = GetDeviceName(outputDeviceNames);
                        if (string.IsNullOrEmpty(deviceName))
                        {
                            Logger.Process.Info($"No output device for {playerChannels.Count - getMaxOutput} player channels");
                            break;
                        }

                        var getMaxTerminal = _productSpecification.GetTerminalProperties(deviceName)
                            .GetMaxOutputTerminalCount();

                        getMaxOutput += getMaxTerminal;

                        outputDevices.Add(Tuple.Create(deviceName, getMaxTerminal));

                        if (deviceName != genericDeviceName)
                        {
                            outputDeviceNames.Remove(deviceName);
                        }
                    } while (getMaxOutput < playerChannels.Count);


                    // One recorder is created per terminal of each chosen board, in board order.
                    // The engine's recorder list can therefore be longer than the channel list,
                    // and the mapping loop below ignores the extra ones.
                    foreach (var (deviceName, maxTerminalCount) in inputDevices)
                    {
                        for (var i = 0; i < maxTerminalCount; i++)
                        {
                            _engineConfiguration.CreateRecorder(deviceName);
                            Logger.Process.Info($"Input Device[{i}]: {deviceName}");
                        }
                    }

                    foreach (var (deviceName, maxTerminalCount) in outputDevices)
                    {
                        for (var i = 0; i < maxTerminalCount; i++)
                        {
                            _engineConfiguration.CreatePlayer(deviceName);
                            Logger.Process.Info($"Output Device[{i}]: {deviceName}");
                        }
                    }

                    // This name test is the only way a board reaches the reference-signal checker;
                    // with several matching boards, the first in selection order is used.
                    var corvidDevice = outputDevices.Where(x => x.Item1.Contains("Corvid"))
                        .Select(x => x.Item1)
                        .Distinct()
                        .ToArray();
                    if (corvidDevice.Any())
                    {
                        device = deviceConfiguration.GetOutputDevice(corvidDevice.First());
                    }
                }
                catch (Exception e)
                {
                    Logging.Error(e);
                }
            });

            // Recorder channel values start at 1, so channel value 1 takes Recorders[0]. A channel
            // whose index lies past the created recorders is skipped and gets no device from
            // Initialize.
            foreach (var recorderChannel in recorderChannels)
            {
                var index = (int) recorderChannel - 1;

                if (_engineConfiguration.Recorders.Count <= index) continue;

                ContentRecorders[recorderChannel] = _engineConfiguration.Recorders[index];
                ContentRecorders[recorderChannel].Channel = recorderChannel;
                _devices[recorderChannel] = new Device(ContentRecorders[recorderChannel]);
                var deviceName = ContentRecorders[recorderChannel].Name;
                var firmwareRevision = ContentRecorders[recorderChannel].FirmwareRevision;
                // Example: a revision of 26 appends " - FW Rev: 0x1a(26)"; a revision of zero
                // leaves the bare name.
                if (firmwareRevision>0)
                {
                    deviceName += $" - FW Rev: 0x{firmwareRevision:x}({firmwareRevision})";
                }
                

                // One entry per channel, so a board serving several channels is added once for
                // each.
                hostInformation.AddIoBoard(deviceName);
            }


            foreach (var playerChannel in playerChannels)
            {
                // Player channels map from value 4 upward, so channel value 4 takes Players[0] and
                // value 5 takes Players[1].
                var index = (int) playerChannel - 4;
                
                if (_engineConfiguration.Players.Count <= index) continue;

                ContentPlayers[playerChannel] = _engineConfiguration.Players[index];
                ContentPlayers[playerChannel].Channel = playerChannel;
                _devices[playerChannel] = new Device(ContentPlayers[playerChannel]);

                var deviceName = ContentPlayers[playerChannel].DeviceName;
                var firmwareRevision = ContentPlayers[playerChannel].FirmwareRevision;
                if (firmwareRevision > 0)
                {
                    deviceName += $" - FW Rev: 0x{firmwareRevision:x}({firmwareRevision})";
                }

                hostInformation.AddIoBoard(deviceName);
            }

            // Logs every board name the host information holds under the I/O card key; nothing is
            // logged when that key is absent.
            var properties = hostInformation.GetProperties();
            const string ioCard = "I/O card";
            if (properties.ContainsKey(ioCard))
            {
                foreach (var ioCardName in properties[ioCard])
                {
                    Logger.Process.Info(ioCard + ": " + ioCardName);
                }
            }

            // Compares each channel's firmware revision with the revision configured for its
            // board. Channels whose board has no entry, or whose entry is not a whole number, are
            // skipped.
            var messages = new HashSet<string>();
            foreach (ChannelType type in Enum.GetValues(typeof(ChannelType)))
            {
                if (type == ChannelType.None) continue;

                var deviceName = GetIoBoard(type);
                var item = Third.Config.General.IOBoardRevision.Group.GetItem(deviceName.ToString());
                if (item == null) continue;

                // Example: a configured value "26" parses and is compared with an engine revision
                // of 26, giving no warning; "1a" fails to parse and the channel is skipped.
                var success = uint.TryParse(item.Value, out var version);
                if (!success) continue;

                uint deviceVersion = 0;
                if (type.IsRecorderChannel())
                {
                    deviceVersion = ContentRecorders[type].FirmwareRevision;
                }
                else if (type.IsPlayerChannel())
                {
                    deviceVersion = ContentPlayers[type].FirmwareRevision;
                }
           

                // The set keeps one warning per board, so a board behind several channels with a
                // differing revision is reported once.
                if (deviceVersion != version)
                {
                    messages.Add($"Unexpected firmware version : {deviceName.ToAlias()}");
                }
            }
            foreach (var message in messages)
            {
                Logger.Process.Warn(message);
            }

            // When the codec card is present, its variation and serial go into the host
            // information alongside the I/O boards.
            var card = new DsxController();
            if (card.HasCard)
            {
                hostInformation.AddHardwareCodec(card.Variation, card.Serial);
            }

            // device may still hold the default value when no matching output board was chosen or
            // the engine action failed. The checker's updates are logged by
            // OnReferenceSignalStatusUpdated.
            _referenceSignalStatusChecker = new ReferenceSignalStatusChecker(device);
            _referenceSignalStatusChecker.ReferenceSignalStatusUpdated += OnReferenceSignalStatusUpdated;
            _referenceSignalStatusChecker.Start();
        }

        /// <summary>
        /// The order is the reference-signal checker first, then the devices and engine
        /// configuration, and the trace observer last.
        /// </summary>
        public void Terminate()
        {
            _referenceSignalStatusChecker.Stop();
            _referenceSignalStatusChecker.ReferenceSignalStatusUpdated -= OnReferenceSignalStatusUpdated;
            _referenceSignalStatusChecker.Dispose();

            var contentPlayers = ContentPlayers.Select(x => x.Value);
            // If any player has already been disposed, only the trace observer is shut down. The
            // devices keep their subscriptions and the engine configuration is left as it is.
            if (contentPlayers.Any(contentPlayer => contentPlayer.IsDisposed))
            {
                _eventObserver.Stop();
                _eventObserver.Observed -= EventObserved;
                _eventObserver.Dispose();
                return;
            }
            

            // Every forwarder is unhooked before the engine lists are cleared, so no forwarded
            // event reaches the UI while recorders and players are torn down.
            foreach (var device in _devices.Values)
            {
                device.Dispose();
            }

            // The engine cleanup runs through GuiTransaction.Exec; a failure there is logged and
            // the termination message is still written.
            GuiTransaction.Exec(() =>
            {
                try
                {
                    _engineConfiguration.ClearPlayers();
                    _engineConfiguration.ClearRecorders();
                    _engineConfiguration.Dispose();
                }
                catch (Exception e)
                {
                    Logging.Error(e);
                }

                Logger.Process.Message("Engine Terminated");
            });

            _eventObserver.Stop();
            _eventObserver.Observed -= EventObserved;
            _eventObserver.Dispose();
        }

        /// <summary>
        /// Runs func on a delegate thread and keeps the caller's message loop alive while waiting:
        /// first a 500 ms wait, then 100 ms slices with Application.DoEvents between them.
        /// </summary>
        public static T DoFunc<T>(Func<T> func)
        {
            var sw = Stopwatch.StartNew();
            var timeout = 500;            
            var result = func.BeginInvoke(null, null);

            while (!result.AsyncWaitHandle.WaitOne(timeout))
            {
                Application.DoEvents();
                timeout = 100;

                // After about 30 s the pumping stops, but EndInvoke below still blocks until func
                // finishes and rethrows any exception func threw.
                if (sw.ElapsedMilliseconds > 30000)
                {
                    break;
                }
            }

            var res = func.EndInvoke(result);
            return (res);
        }

        /// <summary>
        /// Same waiting pattern as DoFunc, but after about 30 s it returns even if the action is
        /// still running. EndInvoke is never called, so an exception thrown by the action does not
        /// surface here.
        /// </summary>
        public static void DoAction(Action act)
        {
            var sw = Stopwatch.StartNew();
            var timeout = 500;
            var result = act.BeginInvoke(null, null);

            while (!result.AsyncWaitHandle.WaitOne(timeout))
            {
                Application.DoEvents();
                timeout = 100;

                if (sw.ElapsedMilliseconds > 30000)
                {
                    break;
                }
            }
        }
        
        /// <summary>
        /// Blocks until the channel's player reports the given state or 5 s pass; a channel with no
        /// player returns at once.
        /// </summary>
        public void WaitState(ChannelType channel, PlayerState state)
        {
            // A call from a non-MTA thread, such as an STA UI thread, re-runs the wait on a
            // delegate thread through DoAction, which pumps messages meanwhile. Delegate threads
            // come from the thread pool, which is MTA, so the inner call takes the normal path.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.MTA)
            {
                DoAction(() => { WaitState(channel, state); });
                return;
            }

            var player = GetContentPlayer(channel);
            if (player != null)
            {
                var sw = Stopwatch.StartNew();
                ManualResetEvent handle = GetWaitHandles(channel).StateChangedEvent;
                // Reset clears any earlier signal so the first wait really blocks; both player and
                // recorder state events set this same handle.
                handle.Reset();
                // The state is read directly from the player; the handle only cuts each 100 ms
                // wait short when a state event arrives.
                while (player.CurrentState != state)
                {
                    if(sw.ElapsedMilliseconds > 5000)
                    {
                        Logging.Warning("{0} wait State {1} Timeout", channel, state);
                        return;
                    }
                    handle.WaitOne(100);
                }
            }
        }

        /// <summary>
        /// Forwards engine events from one player or recorder to UI subscribers. Each forward is
        /// wrapped in a try/catch that logs the exception, so a failing UI handler does not throw
        /// back into the engine's event call.
        /// </summary>
        internal class EventHandlers : IDisposable
        {
            private readonly ContentPlayer _contentPlayer;

            private readonly ContentRecorder _contentRecorder;

            public EventHandlers(ContentPlayer contentPlayer)
            {
                // A null player gives an empty forwarder: nothing is hooked, Channel keeps its
                // default and Dispose does nothing.
                if (contentPlayer == null) return;

                _contentPlayer = contentPlayer;
                Channel = _contentPlayer.ToChannelType();
                _contentPlayer.Activated += OnActivated;
                _contentPlayer.Inactivated += OnInactivated;
                _contentPlayer.AudioUpdated += OnAudioUpdated;
                _contentPlayer.VideoUpdated += OnVideoUpdated;
                _contentPlayer.CoreError += OnCoreError;
                _contentPlayer.DelayDetected += OnDelayDetected;
                _contentPlayer.StateChanged += OnStateChanged;
                // The time-code status event is hooked only for channel P1. Dispose removes it for
                // every player, which does nothing when it was never added.
                if (Channel == ChannelType.P1)
                {
                    _contentPlayer.TimeCodeStatusUpdate += OnTimeCodeChaseStatus;
                }
            }

            public EventHandlers(ContentRecorder contentRecorder)
            {
                if (contentRecorder == null) return;
                _contentRecorder = contentRecorder;
                Channel = _contentRecorder.ToChannelType();

                _contentRecorder.Activated += OnActivated;
                _contentRecorder.Inactivated += OnInactivated;
                _contentRecorder.AudioUpdate += OnAudioUpdate;
                _contentRecorder.VideoUpdate += OnVideoUpdate;
                _contentRecorder.Error += OnError;
                _contentRecorder.FileCreated += OnFileCreated;
                _contentRecorder.StateChange += OnStateChange;
                _contentRecorder.BufferLimitExceeded += OnBufferLimitExceeded;
                _contentRecorder.DataDropped += OnDataDropped;
            }

            /// <summary>
            /// Looks up another channel's forwarder through the shared instance; unlike GetEvents,
            /// it gives null instead of creating a placeholder.
            /// </summary>
            public EventHandlers this[ChannelType ch] => UiEngine.Instance._devices.ContainsKey(ch)
                ? UiEngine.Instance._devices[ch].Events
                : null;

            public ChannelType Channel { get; }

            public void Dispose()
            {
                if (_contentPlayer != null)
                {
                    _contentPlayer.Activated -= OnActivated;
                    _contentPlayer.Inactivated -= OnInactivated;
                    _contentPlayer.AudioUpdated -= OnAudioUpdated;
                    _contentPlayer.VideoUpdated -= OnVideoUpdated;
                    _contentPlayer.StateChanged -= OnStateChanged;
                    _contentPlayer.CoreError -= OnCoreError;
                    _contentPlayer.DelayDetected -= OnDelayDetected;
                    _contentPlayer.TimeCodeStatusUpdate -= OnTimeCodeChaseStatus;
                }

                if (_contentRecorder != null)
                {
                    _contentRecorder.Activated -= OnActivated;
                    _contentRecorder.Inactivated -= OnInactivated;
                    _contentRecorder.AudioUpdate -= OnAudioUpdate;
                    _contentRecorder.VideoUpdate -= OnVideoUpdate;
                    _contentRecorder.StateChange -= OnStateChange;
                    _contentRecorder.Error -= OnError;
                    _contentRecorder.FileCreated -= OnFileCreated;
                    _contentRecorder.BufferLimitExceeded -= OnBufferLimitExceeded;
                    _contentRecorder.DataDropped -= OnDataDropped;
                }
            }

            /// <summary>
            /// Activated and Inactivated come from either kind of engine object. The Engine-typed
            /// events come only from a recorder, and the remaining typed events only from a player.
            /// </summary>
            public event EventHandler<TimeCodeStatusUpdateEventArgs> TimeCodeChaseStatus;
            public event EventHandler<EventArgs> Activated;
            public event EventHandler<EventArgs> Inactivated;
            public event EventHandler<AudioUpdateEventArgs> AudioUpdated;

            public event EventHandler<CoreErrorEventArgs> CoreError;
            public event EventHandler<EventArgs> DelayDetected;
            public event EventHandler<EventArgs> SourceUpdated;
            public event EventHandler<PlayerStateChangeEventArgs> StateChanged;
            public event EventHandler<VideoUpdateEventArgs> VideoUpdated;

            public event EventHandler<Engine.AudioUpdateEventArgs> AudioUpdate;
            public event EventHandler<Engine.ErrorEventArgs> Error;
            public event EventHandler<Engine.FileCreatedEventArgs> FileCreated;
            public event EventHandler<Engine.BufferLimitEventArgs> BufferLimitExceeded;
            public event EventHandler<Engine.RecorderStateChangeEventArgs> StateChange;
            public event EventHandler<Engine.VideoUpdateEventArgs> VideoUpdate;
            public event EventHandler<Engine.DataDroppedEventArgs> DataDropped;

            /// <summary>
            /// Each On handler below follows this pattern. It invokes the matching public event
            /// with the engine's sender and arguments, and a subscriber's exception is logged and
            /// swallowed, so later engine events keep flowing.
            /// </summary>
            private void OnActivated(object sender, EventArgs eventArgs)
            {
                try
                {
                    Activated?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnInactivated(object sender, EventArgs eventArgs)
            {
                try
                {
                    Inactivated?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnAudioUpdated(object sender, AudioUpdateEventArgs eventArgs)
            {
                try
                {
                    AudioUpdated?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnAudioUpdate(object sender, Engine.AudioUpdateEventArgs eventArgs)
            {
                try
                {
                    AudioUpdate?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnVideoUpdated(object sender, VideoUpdateEventArgs eventArgs)
            {
                try
                {
                    VideoUpdated?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnVideoUpdate(object sender, Engine.VideoUpdateEventArgs eventArgs)
            {
                try
                {
                    VideoUpdate?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnStateChanged(object sender, PlayerStateChangeEventArgs eventArgs)
            {
                try
                {
                    StateChanged?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnStateChange(object sender, Engine.RecorderStateChangeEventArgs eventArgs)
            {
                try
                {
                    StateChange?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnSourceUpdated(object sender, EventArgs eventArgs)
            {
                try
                {
                    SourceUpdated?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnDelayDetected(object sender, EventArgs eventArgs)
            {
                try
                {
                    DelayDetected?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnCoreError(object sender, CoreErrorEventArgs eventArgs)
            {
                try
                {
                    CoreError?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnError(object sender, Engine.ErrorEventArgs eventArgs)
            {
                try
                {
                    Error?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnFileCreated(object sender, Engine.FileCreatedEventArgs eventArgs)
            {
                try
                {
                    FileCreated?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnBufferLimitExceeded(object sender, Engine.BufferLimitEventArgs eventArgs)
            {
                try
                {
                    BufferLimitExceeded?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnDataDropped(object sender, Engine.DataDroppedEventArgs eventArgs)
            {
                try
                {
                    DataDropped?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }

            private void OnTimeCodeChaseStatus(object sender, TimeCodeStatusUpdateEventArgs eventArgs)
            {
                try
                {
                    TimeCodeChaseStatus?.Invoke(sender, eventArgs);
                }
                catch (Exception ex)
                {
                    Logging.Error(ex);
                }
            }
        }

        /// <summary>
        /// Manual-reset signals set by the channel's forwarder. Nothing here resets them, so a
        /// waiter has to reset a handle before waiting, as WaitState does.
        /// </summary>
        internal class EventWaitHandles
        {
            public ManualResetEvent ActivatedEvent = new ManualResetEvent(false);

            public ManualResetEvent InactivatedEvent = new ManualResetEvent(false);

            public ManualResetEvent SourceUpdatedEvent = new ManualResetEvent(false);

            public ManualResetEvent StateChangedEvent = new ManualResetEvent(false);

            public ManualResetEvent VideoUpdatedEvent = new ManualResetEvent(false);

            /// <summary>
            /// The player and recorder variants of the state and video events set the same handle,
            /// so one handle serves either kind of engine object.
            /// </summary>
            public EventWaitHandles(EventHandlers handler)
            {
                handler.Activated += (s, e) => ActivatedEvent.Set();
                handler.Inactivated += (s, e) => InactivatedEvent.Set();
                handler.StateChanged += (s, e) => StateChangedEvent.Set();
                handler.StateChange += (s, e) => StateChangedEvent.Set();
                handler.VideoUpdated += (s, e) => VideoUpdatedEvent.Set();
                handler.VideoUpdate += (s, e) => VideoUpdatedEvent.Set();
            }

            /// <summary>
            /// Same lookup as the EventHandlers indexer: null for a channel that has no device yet.
            /// </summary>
            public EventWaitHandles this[ChannelType ch] => UiEngine.Instance._devices.ContainsKey(ch)
                ? UiEngine.Instance._devices[ch].WaitHandles
                : null;
        }
        
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Cytaria.UI.Base;
using Cytaria.UI.Internal;

using Third.Common;
using Third.Common.Application;
using Third.Config;
using Third.Core;
using Logger = Third.Common.Logger;

namespace Cytaria.UI
{
    /// <summary>
    /// Holds the channels of this machine and hands them to the screens and remote servers.
    /// Initialize starts the engine, then makes a Playout for each player channel and a Record
    /// for each recorder channel: on the engine's player or recorder where the engine made one,
    /// else on the code's emulation. The VTR emulator works on the R1 recorder. Which channels
    /// are in use (ValidChannels) follows the I/O terminal mode set and the board of this model.
    /// </summary>
    public sealed partial class Manager
    {
        private readonly Dictionary<ChannelType, Playout> _players = new Dictionary<ChannelType, Playout>();
        private readonly Dictionary<ChannelType, Record> _recorders = new Dictionary<ChannelType, Record>();

        private Manager()
        {
        }

        public static Manager Instance { get; } = new Manager();

        public static bool IsInitialized { get; private set; }

        public event RemoteControlEventHandler RemoteControlEvent;

        public event EventHandler<IoModeChangedEventArgs> IoModeChanging;

        public event EventHandler<IoModeChangedEventArgs> IoModeChanged;

        public DeviceEmulation DevEmu { get; private set; }

        public Playout DevP1 => GetPlayer(ChannelType.P1);
        public Playout DevP2 => GetPlayer(ChannelType.P2);
        public Playout DevP3 => GetPlayer(ChannelType.P3);
        public Record DevR1 => GetRecorder(ChannelType.R1);
        public Record DevR2 => GetRecorder(ChannelType.R2);
        public Record DevR3 => GetRecorder(ChannelType.R3);

        public MonitorOutputSetting MonitorOutputSetting { get; private set; }

        /// <summary>
        /// The ASIO audio devices of the engine's ASIO controller; null where the board has none
        /// (DeviceConfiguration.GetAsioController), which the settings screens take as "no ASIO".
        /// </summary>
        public AsioSetting AsioSettings { get; private set; }

        public PlayoutParameters PlayoutParameter { get; } = new PlayoutParameters();

        /// <summary>The state of each channel made (the FTP server eases off while any runs).</summary>
        public DeviceStateTable DeviceStates => new DeviceStateTable(ExistingChannels.ToDictionary(ch => ch, ch => (DeviceBase)GetPlayer(ch) ?? GetRecorder(ch)).Where(x => x.Value != null).ToDictionary(x => x.Key, x => x.Value.CurrentDeviceState));

        public ChannelSelection ChannelControl { get; } = new ChannelSelection();

        public void Initialize()
        {
            if (IsInitialized)
                return;

            GuiTransaction.Initialize();
            if (Cytaria.License.Manager.Instance != null)
                Licenses.Manager = Cytaria.License.Manager.Instance;

            var engine = UiEngine.Instance;
            engine.Initialize(HostInformation.GetAccessor(), DeviceConfiguration.Instance);

            foreach (var ch in ChannelTypeExtension.GetPlayerChannels())
            {
                var contentPlayer = engine.GetContentPlayer(ch);
                if (contentPlayer != null)
                {
                    var buffer = contentPlayer.BufferSetting;
                    PlayoutParameter.PlayoutControlParameters[ch] = new PlayoutControlParameter(buffer.PreloadLength, buffer.TotalLength);
                    _players[ch] = new Playout(this, ch, p => new PlayoutPlayer(p, contentPlayer, engine), p => new Gpi.Control(p, contentPlayer));
                }
                else
                {
                    _players[ch] = new Playout(this, ch, p => new EmulationPlayer(p), p => new Gpi.Control(p, (ContentPlayer)null));
                }
            }
            // Players that play in sync share one preload length, the longest of theirs.
            PlayoutParameter.PreloadLengthForSync = PlayoutParameter.PlayoutControlParameters.Values.Select(p => p.PreloadLength).DefaultIfEmpty(0u).Max();

            foreach (var ch in ChannelTypeExtension.GetRecorderChannels())
            {
                var contentRecorder = engine.GetContentRecorder(ch);
                if (contentRecorder != null)
                {
                    _recorders[ch] = new Record(this, ch, r => new RecorderRecorder(r, contentRecorder), r => new Gpi.Control(r, contentRecorder));
                }
                else
                {
                    _recorders[ch] = new Record(this, ch, r => new EmulationRecorder(r), r => new Gpi.Control(r, (ContentRecorder)null));
                }
            }

            var r1 = engine.GetContentRecorder(ChannelType.R1);
            if (r1 != null)
                DevEmu = new DeviceEmulation(r1);

            OpenClosedDevices(engine);

            MonitorOutputSetting = new MonitorOutputSetting();
            RecordSchedule.Initialize(this);
            IsInitialized = true;
            // Once initialized: a saved schedule applied before hands itself to GuiTransaction.Exec,
            // which on this thread runs it again at once.
            RecSchedule.EnableSchedule = GetAllRecorders().Any(r => r?.ControlMode == Record.Mode.LiveSchedule);
            UpdatePreviewCycle();
        }

        /// <summary>
        /// Opens the engine's players and recorders that the format setup of their channels left
        /// closed: a board whose streams the product's terminal table does not name, or a
        /// single-output board, on which the paired player format setup does not run. Each is
        /// opened on its first stream, in the channel's configured video format when the stream
        /// has one of that name, else in the stream's first format.
        /// </summary>
        private void OpenClosedDevices(UiEngine engine)
        {
            foreach (var ch in ChannelTypeExtension.GetPlayerChannels())
            {
                var player = engine.GetContentPlayer(ch);
                if (player == null || player.IsActivated || !player.SupportedStreams.Any())
                    continue;
                var configured = (string)GetPlayer(ch)?.Config?.VideoFormat;
                UiEngine.DoAction(() =>
                {
                    using (new ChangeStreamFormat(player, ch))
                    {
                        var stream = player.SupportedStreams.First();
                        player.CurrentStream = stream;
                        player.CurrentFormat = PickFormat(stream.SupportedFormats, configured);
                    }
                });
                Logger.Process.Info("{0} opened on {1} {2}", ch, player.CurrentStream, player.CurrentFormat);
            }
            foreach (var ch in ChannelTypeExtension.GetRecorderChannels())
            {
                var recorder = engine.GetContentRecorder(ch);
                if (recorder == null || recorder.IsActive() || !recorder.SupportStreams.Any())
                    continue;
                var configured = GetRecorder(ch)?.Config?.GetInputSettings()?.VideoInputFormat;
                UiEngine.DoAction(() =>
                {
                    using (new ChangeStreamFormat(recorder, ch))
                    {
                        recorder.CurrentStream = recorder.SupportStreams.First();
                        recorder.CurrentFormat = PickFormat(recorder.SupportFormats, configured);
                    }
                });
                Logger.Process.Info("{0} opened on {1} {2}", ch, recorder.CurrentStream, recorder.CurrentFormat);
            }
        }

        /// <summary>The format named like the configured one (ignoring spaces), else the first.</summary>
        private static Third.Core.Format PickFormat(IEnumerable<Third.Core.Format> formats, string configured)
        {
            var list = formats.ToList();
            var wanted = (configured ?? string.Empty).Replace(" ", string.Empty);
            return list.FirstOrDefault(f => wanted.Length > 0 && f.ToString().Replace(" ", string.Empty).Contains(wanted)) ?? list.FirstOrDefault();
        }

        public Playout GetPlayer(ChannelType ch) => _players.TryGetValue(ch, out var p) ? p : null;

        public Record GetRecorder(ChannelType ch) => _recorders.TryGetValue(ch, out var r) ? r : null;

        /// <summary>One entry per player channel, null for a channel not made yet.</summary>
        public IEnumerable<Playout> GetAllPlayers() => ChannelTypeExtension.GetPlayerChannels().Select(GetPlayer).ToList();

        /// <summary>One entry per recorder channel, null for a channel not made yet.</summary>
        public IEnumerable<Record> GetAllRecorders() => ChannelTypeExtension.GetRecorderChannels().Select(GetRecorder).ToList();

        /// <summary>The players of the channels in use.</summary>
        public IEnumerable<Playout> GetCurrentPlayers() => GetCurrentPlayerChannels().Select(GetPlayer).Where(p => p != null).ToList();

        /// <summary>The recorders of the channels in use.</summary>
        public IEnumerable<Record> GetCurrentRecorders() => GetCurrentRecorderChannels().Select(GetRecorder).Where(r => r != null).ToList();

        /// <summary>The recorders of the channels in use that match the condition.</summary>
        public IEnumerable<Record> GetCurrentRecorders(Func<Record, bool> predicate) => GetCurrentRecorders().Where(predicate).ToList();

        public IEnumerable<ChannelType> GetCurrentPlayerChannels() => ValidChannels.Where(ch => ch.IsPlayerChannel()).ToList();

        public IEnumerable<ChannelType> GetCurrentRecorderChannels() => ValidChannels.Where(ch => ch.IsRecorderChannel()).ToList();

        public void EvalPlayouts(Action<Playout> action)
        {
            foreach (var p in GetCurrentPlayers())
                action(p);
        }

        public void EvalRecords(Action<Record> action)
        {
            foreach (var r in GetCurrentRecorders())
                action(r);
        }

        /// <summary>The channels made, players and recorders.</summary>
        public IEnumerable<ChannelType> ExistingChannels => ExistingRecorderChannels.Concat(ExistingPlayerChannels).ToList();

        public IEnumerable<ChannelType> ExistingPlayerChannels => _players.Keys.ToList();

        public IEnumerable<ChannelType> ExistingRecorderChannels => _recorders.Keys.ToList();

        /// <summary>The channels in use in the current I/O terminal mode.</summary>
        public IEnumerable<ChannelType> ValidChannels => GetValidChannels(General.IOMode.IOTerminal.TypeValue);

        /// <summary>The channels made that have a terminal in the given I/O terminal mode on their board.</summary>
        public IEnumerable<ChannelType> GetValidChannels(IoTerminal ioTerminal) =>
            ExistingChannels.Where(ch => ch.IsActive(GetIoBoard(ch), ioTerminal)).ToList();

        public ProductSpecification.IoBoard GetIoBoard(ChannelType ch) => UiEngine.Instance.GetIoBoard(ch);

        /// <summary>Whether time codes of the channel show frames 0 to 59 at high frame rates (its TimecodeDisplay/Mode).</summary>
        public bool IsHighRateMode(ChannelType ch) => GetHighRateMode(ch) == TimecodeDisplayMode.HighRate;

        /// <summary>Whether time codes show frames 0 to 59 at high frame rates (General/TimecodeDisplay/Mode).</summary>
        public bool IsHighRateMode() => (string)Config.FindItemEx(General.TimecodeDisplay.Mode.Key) == TimecodeDisplayMode.HighRate.ToAlias();

        public TimecodeDisplayMode GetHighRateMode(ChannelType ch) =>
            (string)Config.FindItemEx(ch.ToString(), "TimecodeDisplay/Mode") == TimecodeDisplayMode.Normal.ToAlias()
                ? TimecodeDisplayMode.Normal
                : TimecodeDisplayMode.HighRate;

        public void SendRemoteControlEvent(DeviceBase sender, RemoteControlEventArgs e) => RemoteControlEvent?.Invoke(sender, e);

        /// <summary>Gives every channel the preview update cycle its settings ask for.</summary>
        public void UpdatePreviewCycle()
        {
            foreach (var device in _players.Values.Cast<DeviceBase>().Concat(_recorders.Values))
                device.SetPreviewUpdateCycle(device.ManualPreviewUpdateCycle);
        }

        /// <summary>Runs the method on the UI thread and returns when it has run.</summary>
        public void Invoke(MethodInvoker method) => GuiTransaction.Exec(() => method());

        /// <summary>
        /// The key of a setting relative to the group a settings class binds: "Playlist/View/X"
        /// under the group "Playlist" is "View/X".
        /// </summary>
        public static string RemoveGroupNameFromKey(Cytaria.Config.Group group, string key) =>
            key.StartsWith(group.Name + "/") ? key.Substring(group.Name.Length + 1) : key;

        /// <summary>The states of the channels, as they were when the table was taken.</summary>
        public sealed class DeviceStateTable
        {
            internal DeviceStateTable(IDictionary<ChannelType, DeviceState> states)
            {
                States = new System.Collections.ObjectModel.ReadOnlyDictionary<ChannelType, DeviceState>(states);
            }

            public IReadOnlyDictionary<ChannelType, DeviceState> States { get; }
        }

        /// <summary>Buffer lengths (frames) the players work with: per channel, and the one players in sync share.</summary>
        public sealed class PlayoutParameters
        {
            public Dictionary<ChannelType, PlayoutControlParameter> PlayoutControlParameters { get; } = new Dictionary<ChannelType, PlayoutControlParameter>();

            public uint PreloadLengthForSync { get; set; }
        }

        public sealed class PlayoutControlParameter
        {
            public PlayoutControlParameter(uint preloadLength, uint totalLength)
            {
                PreloadLength = preloadLength;
                TotalLength = totalLength;
            }

            public uint PreloadLength { get; }

            public uint TotalLength { get; }
        }

        /// <summary>The channel selected on the panel, and the one selected before it.</summary>
        public sealed class ChannelSelection
        {
            public ChannelType CurrentChannel { get; private set; }

            public ChannelType PreviousChannel { get; private set; }

            public void SelectCurrentChannel(ChannelType channel)
            {
                PreviousChannel = CurrentChannel;
                CurrentChannel = channel;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

using Cytaria.Contents.Database;
using Cytaria.UI.Base;
using Cytaria.UI.Internal;
using Cytaria.UI.InternalEventArgs;

using Third.Common;
using Third.Common.Application;
using Third.Config;
using DateTime = System.DateTime;
using Logger = Third.Common.Logger;

namespace Cytaria.UI
{
    /// <summary>
    /// The recorder channel: its recorder (the engine's or the emulation), status, settings,
    /// external VTR control and the state the record flow in Record.cs keeps between calls.
    /// The engine's reports (frames recorded, state, dropped data, errors) come in through the
    /// UI engine's event handlers of the channel; the recording stops by itself when the set
    /// length or mark-out is reached.
    /// </summary>
    public partial class Record
    {
        private readonly IRecorder _contentRecorder;
        private readonly ExternalVtrControl _vtrControl;
        private Mode _controlMode;
        private System.Threading.Timer _timer;
        private readonly System.Windows.Forms.Timer _updateTimer = new System.Windows.Forms.Timer();
        private readonly System.Windows.Forms.Timer _autoLoadTimer = new System.Windows.Forms.Timer();
        private IDisposable _stateChangedStop;
        private Material _recMaterial;
        private long _recordedFrames;
        private int _lastRefCount;
        private int _recordStartCount;
        private int _stopRequested;
        private bool _autoLoaded;
        private bool _autoExported;
        private bool _cueupCanceled;
        private bool _isOpenEnd;
        private bool _recBinChanged;
        private long _markOutMargin;
        private TimeCode _captureMarkOut;
        /// <summary>One frame at the channel's rate (OneFrame); starts invalid so the first call makes it.</summary>
        private TimeCode _oneFrame = TimeCode.Invalid.New(false, new Fraction(0, 1));

        internal Record(Manager mgr, ChannelType ch, Func<Record, IRecorder> recorderCreator, Func<Record, Gpi.Control> gpiCreator) : base(mgr, ch)
        {
            _contentRecorder = recorderCreator(this);
            _contentRecorder.ErrorEvent += OnErrorEvent;
            Status = new RecordStatus(this);
            DeviceConfig = new RecordConfig(this);
            _vtrControl = new ExternalVtrControl(this);
            GpiControl = gpiCreator(this);
            StatusChanged += SetChangedStatus;
            _controlMode = Config.ControlMode.To(Mode.Live);
            RecordBin = Bin;
            CurrentInputSettings = Config.GetInputSettings();

            _updateTimer.Interval = UpdateInfoInterval;
            _updateTimer.Tick += (s, e) => UpdateInfo(null, false);
            _autoLoadTimer.Tick += (s, e) => AutoLoad(Material);

            if (_contentRecorder.Device != null)
            {
                var events = UiEngine.Instance.GetEvents(ch);
                events.VideoUpdate += (s, e) => OnVideoUpdated(e.TimeCode, (long)e.Position);
                events.AudioUpdate += (s, e) => OnAudioUpdated(new AudioUpdatedEventArgs(e));
                events.StateChange += (s, e) => UpdateDeviceState();
                events.DataDropped += OnDataDropped;
                events.Error += (s, e) => OnError(s, e);
            }

            ContentsManager.Clip.Created += OnClipBuilderCreated;
            ContentsManager.Clip.Updated += OnClipBuilderUpdated;
            ContentsManager.Clip.Deleted += OnClipBuilderDeleted;
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += ItemOnValueChanged;
        }

        public RecordStatus Status { get; }

        public new RecordConfig Config => DeviceConfig as RecordConfig;

        /// <summary>How the next recording is run: length, in/out, in/length, a batch, or open-ended (null).</summary>
        public RecordControl RecControl { get; set; }

        /// <summary>The bin new recordings go to.</summary>
        public Cytaria.Contents.Database.Bin RecordBin { get; set; }

        public IInputSettings CurrentInputSettings { get; private set; }

        /// <summary>Raised when a recorded clip has been brought up to date after the recording.</summary>
        public event EventHandler MaterialUpdated;

        public event PropertyChangedEventHandler PropertyChanged;

        public Mode ControlMode
        {
            get { return _controlMode; }
            set
            {
                if (_controlMode == value)
                    return;
                Logger.Operation.Info(Channel, value.ToString());
                if (!DeviceState.IsStop())
                    Stop(ErrorCode.UserCancel);
                _controlMode = value;
                Config.ControlMode.Value = value.ToString();
                // Timed recording runs while a recorder is in schedule mode.
                RecSchedule.EnableSchedule = Manager.GetAllRecorders().Any(r => r?.ControlMode == Mode.LiveSchedule);
            }
        }

        /// <summary>An external deck is driven for the recording (VTR or batch capture).</summary>
        public bool IsVtrMode => _controlMode == Mode.VTR || _controlMode == Mode.VTRBatch;

        /// <summary>The deck is controlled with the BVW protocol.</summary>
        public bool IsVtrBvw => (string)Config.RemoteControl == "BVW";

        public TimeCode MarkInTime { get; set; }

        public TimeCode MarkOutTime { get; set; }

        /// <summary>Frames at the head of the recorded file that come before the wanted span.</summary>
        public long MarkInFrame { get; internal set; }

        public TimeCode MarkInMargin { get; internal set; } = TimeCode.Zero;

        /// <summary>Extra frames recorded before the mark-in and after the mark-out of a deck capture.</summary>
        public TimeCode CaptureMargin => NewTimeCode(MaterialDuration.Parse((string)Config.CaptureMargin));

        /// <summary>How long before the capture's mark-in the deck is cued up to run.</summary>
        public TimeCode PrerollTime => NewTimeCode(MaterialDuration.Parse((string)Config.PrerollTime));

        /// <summary>Milliseconds between updates of the clip's length and media while recording.</summary>
        internal int UpdateInfoInterval => 2000;

        /// <summary>Milliseconds of recording before the clip is first brought up to date.</summary>
        internal int UpdateInfoDelay => 2000;

        /// <summary>Whether the clip's length and media are brought up to date while recording.</summary>
        internal bool UpdateMediaProperty => true;

        /// <summary>Ancillary data is recorded beside the media (R?/RecAnc).</summary>
        internal bool IsRecAnc => (bool)Config.RecAnc;

        internal bool DFMode => TimeCode.DFMode;

        internal Third.Core.RecorderConfiguration RecorderConfig => _contentRecorder.RecorderConfiguration;

        internal override long CurrentPosition => _contentRecorder.Position;

        internal override IEnumerable<Material> LoadMaterials => Material == null ? Enumerable.Empty<Material>() : new[] { Material };

        /// <summary>Settings of the recorder are taken up when its stream is opened again.</summary>
        internal override bool NeedFormatReset => _contentRecorder.Device != null;

        internal override void SetPreviewUpdateCycle(uint cycle)
        {
            CurrentPreviewUpdateCycle = cycle;
        }

        private event StatusChangedEventHandler StatusChangedEvent;

        public override event StatusChangedEventHandler StatusChanged
        {
            add { lock (_lockObject) StatusChangedEvent += value; }
            remove { lock (_lockObject) StatusChangedEvent -= value; }
        }

        private readonly object _lockObject = new object();

        internal void OnStatusChanged(object sender, StatusChangedEventArgs args)
        {
            StatusChangedEvent?.Invoke(sender, args);
        }

        public override event ErrorEventHandler Error;

        internal override void OnError(ErrorCode err, string message)
        {
            var e = new ErrorEventArgs(err, message);
            WriteErrorMessage($"{Channel} {e}");
            GuiTransaction.Exec(() => Error?.Invoke(this, e));
        }

        private void OnCurrentFormatChanged(CurrentFormatChangedEventArgs e) => OnStatusChanged(this, e);

        /// <summary>Brings the channel's state in line with the recorder's (recording or not).</summary>
        private void UpdateDeviceState()
        {
            var recording = _contentRecorder.Device != null && _contentRecorder.Device.CurrentState == Engine.RecorderState.Recording;
            if (_contentRecorder.Device == null || recording == DeviceState.IsRecording())
                return;
            if (!recording && DeviceState.IsRecording())
                GuiTransaction.Exec(() => OnStatusChanged(this, new StateChangedStopEventArgs(Channel)));
        }

        /// <summary>
        /// A frame was recorded (position counts from the start of the recording). Once the set
        /// length, the mark-out or the stop time of a timed recording is reached, the recording
        /// stops.
        /// </summary>
        internal void OnVideoUpdated(Third.Common.TimeCode timecode, long position)
        {
            VideoEventArgs = new RecordVideoUpdatedEventArgs(this, timecode, position, DeviceState);
            if (!DeviceState.IsRecording())
                return;
            var recorded = position - _recordedFrames;
            if (RecControl != null)
                RecControl.CurrentPosition = NewTimeCode(recorded);
            var reached = (!_isOpenEnd && recorded >= MaterialDuration.FrameCount)
                || (_captureMarkOut != null && CurrentTimecode.IsValid && CurrentTimecode >= _captureMarkOut)
                || (RecControl is RecordControlStartDuration timed && timed.StopTime > DateTime.MinValue && DateTime.Now >= timed.StopTime);
            if (reached && Interlocked.Exchange(ref _stopRequested, 1) == 0)
                ThreadPool.QueueUserWorkItem(_ => Stop(ErrorCode.Success));
        }

        internal void OnAudioUpdated(AudioUpdatedEventArgs e)
        {
            AudioEventArgs = e;
        }

        private void OnCueUpStarted(TimeCode duration)
        {
            OnStatusChanged(this, new DeviceStateChangedEventArgs(DeviceState.CUEUP, duration, Channel));
        }

        private void OnRecordStarted(TimeCode duration, TimeCode markOut)
        {
            _recordedFrames = 0;
            _captureMarkOut = markOut;
            Interlocked.Exchange(ref _stopRequested, 0);
            if (duration != null)
            {
                MaterialDuration = MaterialDuration.New(duration);
                _isOpenEnd = false;
            }
            if (RecControl != null)
            {
                RecControl.CaptureMaterial = _recMaterial;
                RecControl.Materials = RecControl.Materials.Concat(new[] { _recMaterial }).ToArray();
            }
            OnStatusChanged(this, new DeviceStateChangedEventArgs(DeviceState.RECORD, duration, Channel));
            _updateTimer.Interval = UpdateInfoDelay;
            _updateTimer.Start();
        }

        /// <summary>Makes the clip the recording goes into, and loads it.</summary>
        private Clip CreateRecordClip(Cytaria.Contents.Database.Bin bin, string name, string recTimecode)
        {
            // An HQX recording goes into an AVI file, every other codec into MXF.
            var codec = Channel.GetRecordCompressionFormat();
            var clipName = name ?? (string)Config.NewClipNamingRule ?? string.Empty;
            var clip = codec == RecordContainerCodec.AviHqx
                ? ContentsManager.Clip.CreateRecording(clipName, bin, codec)
                : ContentsManager.Clip.CreateMxfRecording(clipName, bin, codec);
            if (clip == null)
                return null;
            if (!string.IsNullOrEmpty(recTimecode))
            {
                var tc = MaterialDuration.Parse(recTimecode);
                if (tc.IsValid)
                    clip.SetTimeCodeFrame(CurrentVideoRate, tc.FrameCount);
            }
            _recMaterial = clip;
            _autoLoaded = false;
            _autoExported = false;
            Load(clip, null);
            return clip;
        }

        /// <summary>
        /// After the deck was cued up: waits until it is there, plays it, and starts recording
        /// when the deck's time code reaches the mark-in (less the margin). A stop during the
        /// wait cancels the capture.
        /// </summary>
        private void CaptureAfterCueUp(object state, Cytaria.Contents.Database.Bin bin, string name, TimeCode duration, TimeCode markIn, TimeCode markOut, string recTimecode)
        {
            while (!_vtrControl.Status.CueupComplete && !_cueupCanceled)
                Thread.Sleep(20);
            if (_cueupCanceled)
                return;
            _vtrControl.Play();
            while (!_cueupCanceled && !(CurrentTimecode.IsValid && CurrentTimecode >= markIn))
                Thread.Sleep(5);
            if (_cueupCanceled)
                return;
            Start(bin, name, false, duration, null, markOut, recTimecode);
        }

        private void ApplyRecorderConfiguration()
        {
            if (RecorderConfig != null)
                RecorderConfig.Channel = Channel;
        }

        private void ApplyDeviceConfiguration()
        {
            _contentRecorder.Length = MaterialDuration.FrameCount;
        }

        private void ItemOnValueChanged(object sender, EventArgs e)
        {
            OnInputSettingsChanged();
        }

        /// <summary>
        /// The status of the recorder channel: its state, the clip recorded and where the
        /// recording is.
        /// </summary>
        public class RecordStatus : DeviceStatusBase<Record>
        {
            internal RecordStatus(Record device) : base(device)
            {
            }

            public DeviceState RecorderState => parent.DeviceState;

            public bool IsStop => parent.DeviceState.IsStop();

            public bool CanCapture => parent._contentRecorder.CanCapture;

            public bool RefSignalDetected => parent._contentRecorder.RefSignalDetected;

            public string InputSignalStatus => parent._contentRecorder.InputSignalStatus;

            public DeviceState VtrState => parent._vtrControl.Status.VtrState;

            public RecordControl RecControl => parent.RecControl;
        }

        public partial class RecordConfig
        {
            internal RecordConfig(Record device) : base(device, device.Name)
            {
                if (groupBase == null)
                    return;
                AddItems(new Dictionary<string, Action<Cytaria.Config.Item>>
                {
                    { "Video/InputType",        OnInputSettingsChanged },
                    { "Video/InputFormat",      OnInputSettingsChanged },
                    { "Video/InputFormatUHD",   OnInputSettingsChanged },
                    { "Video/Aspect",           OnInputSettingsChanged },
                    { "Video/SDIQuadLink",      OnInputSettingsChanged },
                    { "Audio/InputType",        OnInputSettingsChanged },
                    { "Compression/Format",     OnInputSettingsChanged },
                    { "Audio/MonitorOut",       OnAudioMonitorOutChanged },
                    { "Timecode/SelTC",         OnTimecodeSelTCChanged },
                    { "RemoteControl",          OnRemoteControlChanged },
                    { "RemoteControlDevice",    OnRemoteControlDeviceChanged },
                    { "Ndi/Input/Source",       OnNdiSource },
                    { "Ndi/Input/Bandwidth",    OnNdiBandwidth },
                    { "Preview/Update",         parent.OnPreviewUpdateCycle },
                    { "Preview/UpdateCycle",    parent.OnPreviewUpdateCycle },
                });
            }

            public Cytaria.UI.Config.ItemEx AutoExportFolderPath => this["AutoExport/FolderPath"];
            public Cytaria.UI.Config.ItemEx AutoExportMode => this["AutoExport/Mode"];
            public Cytaria.UI.Config.ItemEx AutoLoad => this["AutoLoad"];
            public Cytaria.UI.Config.ItemEx AutoLoadDelay => this["AutoLoadDelay"];
            public Cytaria.UI.Config.ItemEx BatchCaptureContinueOnError => this["BatchCapture/CaptureContinueOnError"];
            public Cytaria.UI.Config.ItemEx BatchCaptureNotCaptureCompleteItem => this["BatchCapture/NotCaptureCompleteItem"];
            public Cytaria.UI.Config.ItemEx CaptureMargin => this["CaptureMargin"];
            public Cytaria.UI.Config.ItemEx ControlMode => this["ControlMode"];
            public Cytaria.UI.Config.ItemEx LocalOperation => this["Remote/LocalOperation"];
            public Cytaria.UI.Config.ItemEx Lock => this["Lock"];
            public Cytaria.UI.Config.ItemEx NewClipNamingRule => this["NewClipNamingRule"];
            public Cytaria.UI.Config.ItemEx PrerollTime => this["PrerollTime"];
            public Cytaria.UI.Config.ItemEx PreviewBackColor => this["Preview/BackColor"];
            public Cytaria.UI.Config.ItemEx RecAnc => this["RecAnc"];
            public Cytaria.UI.Config.ItemEx RemoteControl => this["RemoteControl"];
        }
    }
}

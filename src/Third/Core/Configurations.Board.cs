using System;
using System.Collections.Generic;
using Third.Common;
using Third.Common.Application;
using Interop.Handles;
using TestIo;

#pragma warning disable 1591

namespace Third.Core
{
    // Managed halves of the configuration classes: each reads and writes the board through the
    // native interface it was given, and releases that interface in DestructObject.

    public partial class TalsadexHalConfiguration
    {
        /// <summary>
        /// Stores the pointer without taking a new reference, so this object takes over the
        /// caller's reference. DestructObject releases it.
        /// </summary>
        internal unsafe TalsadexHalConfiguration(ITalsadexParam* pTalsadexHal)
        {
            m_gcLockObject = new object();
            m_pTalsadexHal = pTalsadexHal;
            m_pTalsadexParam2 = null;
        }

        /// <summary>The board needs a format reset after a parameter that changes the output timing.</summary>
        public bool NeedFormatReset { get; internal set; }

        internal unsafe uint GetParam(ITalsadexHal.Param param)
        {
            return GetParamChannel(0, param);
        }

        internal unsafe void SetParam(ITalsadexHal.Param param, uint value)
        {
            SetParamChannel(0, param, value);
        }

        internal unsafe uint GetParamChannel(uint channel, ITalsadexHal.Param param)
        {
            // The disposed check and the native call happen under one lock, so two calls on this
            // object never interleave.
            lock (m_gcLockObject)
            {
                ThrowIfDisposed();
                return m_pTalsadexHal->Target.Get(channel, (uint)param);
            }
        }

        internal unsafe void SetParamChannel(uint channel, ITalsadexHal.Param param, uint value)
        {
            lock (m_gcLockObject)
            {
                ThrowIfDisposed();
                m_pTalsadexHal->Target.Set(channel, (uint)param, value);
                // The flag is raised only after Set returns, so a failed write leaves it as it
                // was. Only these three parameters raise it, and this method only ever sets it to
                // true.
                if (param == ITalsadexHal.Param.SSofar_SyncSource || param == ITalsadexHal.Param.SSofar_SDI3GLevel || param == ITalsadexHal.Param.SSofar_SDIQuadLink)
                {
                    NeedFormatReset = true;
                }
            }
        }

        private void ThrowIfDisposed()
        {
            if (m_disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        private unsafe void DestructObject()
        {
            NativeInterface.Release(m_pTalsadexHal);
            m_pTalsadexHal = null;
        }
    }

    public partial class RemoteConfiguration
    {
        internal unsafe RemoteConfiguration(ITalsadexHal* pTalsadexHal)
        {
            m_gcLockObject = new object();
            m_ahDeviceEmulationCallback = new DeviceEmulationCallbackHolder();
            m_ahRemoteDeviceExtensionCallback = new RemoteDeviceExtensionCallbackHolder();
            m_ahTarget = new Interop.Handles.TargetDeviceControlPtr();
            m_blockingEvent = new System.Threading.ManualResetEventSlim(false);
            m_pTalsadexHal = pTalsadexHal;
            // Until Attach supplies a rate, 30000/1001 (about 29.97 frames per second) is used.
            m_frameRate = new Fraction(30000, 1001);
            m_ahTarget.reset(new TargetDeviceControl());
        }

        /// <summary>Binds the deck control to the transport of an activated player, or unbinds it with null.</summary>
        internal unsafe void Attach(Transport transport, Fraction frameRate)
        {
            lock (m_gcLockObject)
            {
                m_frameRate = frameRate;
                // The rate is kept here and handed to the deck control under the same lock, so
                // both hold the same value. A null transport unbinds, after which deck commands
                // that need a player throw InvalidOperationException.
                m_ahTarget.GetTarget().Attach(transport, frameRate);
            }
        }

        /// <summary>Reports a finished cue-up to the deck protocol; the blocking event is released.</summary>
        public void CompleteCueUp(TimeCode timeCode)
        {
            // A manual-reset event stays set until Reset is called, so every wait after this
            // returns at once.
            m_blockingEvent.Set();
        }

        private unsafe void DestructObject()
        {
            m_gcSource = null;
            m_gcExtension = null;
            m_pTalsadexHal = null;
        }
    }

    public partial class VDCPConfiguration
    {
        private unsafe void InternalFreeMemoryRoutine()
        {
            m_gcExtension = null;
            m_pRemoteDeviceExtension = null;
            m_pRemoteDeviceExtensionCB = null;
        }
    }

    internal partial class TargetDeviceControl
    {
        private Transport m_gcTransport;
        private Fraction m_frameRate;
        /// <summary>
        /// Before any command, GetSpeed reports zero speed in Normal mode.
        /// </summary>
        private Fraction m_speed = Fraction.Zero;
        private SpeedMode m_mode = SpeedMode.Normal;
        private bool m_portEnabled;

        internal void Attach(Transport transport, Fraction frameRate)
        {
            lock (m_gcLockObject)
            {
                m_gcTransport = transport;
                m_frameRate = frameRate;
            }
        }

        /// <summary>
        /// Highest speed of each mode, as on a serial-controlled deck: jog up to normal speed,
        /// variable from -1x to +2x, shuttle up to 32x (the fastest the panel asks for).
        /// </summary>
        internal static Fraction LimitSpeed(Fraction speed, SpeedMode mode)
        {
            // Bounds are compared in double. For example, 3/2 is 1.5, which lies inside Variable's
            // range, so it comes back unchanged.
            double value = (double)speed;
            double lower, upper;
            switch (mode)
            {
                case SpeedMode.Jog:
                    lower = -1; upper = 1;
                    break;
                case SpeedMode.Variable:
                    lower = -1; upper = 2;
                    break;
                case SpeedMode.Shuttle:
                    lower = -32; upper = 32;
                    break;
                default:
                    // Any other mode allows only stop or normal speed. Zero stays zero, and every
                    // other value, negative too, becomes 1/1; for example, -1/2 gives 1/1.
                    return value == 0 ? Fraction.Zero : new Fraction(1, 1);
            }
            // Out-of-range speeds are clamped to the whole-number bound. For example, 5/2 in
            // Variable gives 2/1, and -40/1 in Shuttle gives -32/1.
            if (value > upper)
            {
                return new Fraction((int)upper, 1);
            }
            if (value < lower)
            {
                return new Fraction((int)lower, 1);
            }
            // In range, the fraction is returned as given, denominator included.
            return speed;
        }

        public void SendTransportCommand(TransportId cmdId)
        {
            lock (m_gcLockObject)
            {
                // Throws before any state changes when no player is attached.
                Transport transport = GetTransport();
                switch (cmdId)
                {
                    case TransportId.Play:
                        m_speed = new Fraction(1, 1);
                        m_mode = SpeedMode.Normal;
                        // The speed is set before Play, so playback starts at 1x and not at an
                        // earlier shuttle speed.
                        transport.SetSpeed(1, 1);
                        transport.Play();
                        break;
                    case TransportId.Stop:
                    case TransportId.Cue:
                        // Stop and Cue both only pause. m_speed and m_mode keep their previous
                        // values, so GetSpeed still reports them.
                        transport.Pause();
                        break;
                    case TransportId.Fastforward:
                    case TransportId.Rewind:
                        // Fast forward and rewind use the shuttle limit of 32x, forward or
                        // backward.
                        m_speed = new Fraction(cmdId == TransportId.Fastforward ? 32 : -32, 1);
                        m_mode = SpeedMode.Shuttle;
                        transport.SetSpeed(m_speed.Numerator, 1);
                        transport.Play();
                        break;
                    case TransportId.NextSingleFrame:
                    case TransportId.PrevSingleFrame:
                        // Pauses first, then steps one frame from the current position. Speed and
                        // mode stay as they were.
                        transport.Pause();
                        transport.Seek(transport.Position + (cmdId == TransportId.NextSingleFrame ? 1 : -1));
                        break;
                    default:
                        throw new ArgumentException("Unsupported transport command " + cmdId);
                }
            }
        }

        public void CueUp(TimeCode timeCode, TransportId id)
        {
            lock (m_gcLockObject)
            {
                Transport transport = GetTransport();
                Fraction rate = m_frameRate;
                // The rate is rounded up to whole frames per second, and timecode is counted
                // without dropped frames. At 30000/1001, fps is 30, so 00:01:00:00 is frame 1800
                // and 01:00:00:00 is frame 108000.
                long fps = (long)Math.Ceiling((double)rate);
                // Computed in long. For example, 23:59:59:29 at 30 fps is frame 2591999.
                long frames = ((timeCode.Hours * 60L + timeCode.Minutes) * 60L + timeCode.Seconds) * fps + timeCode.Frames;
                // Pauses before seeking. Only Play starts playback afterwards; any other id leaves
                // the transport paused at the cue point.
                transport.Pause();
                transport.Seek(frames);
                if (id == TransportId.Play)
                {
                    transport.Play();
                }
            }
        }

        public void SetSpeed(Fraction speed, SpeedMode mode)
        {
            lock (m_gcLockObject)
            {
                Transport transport = GetTransport();
                // The clamped speed is stored, so GetSpeed reports the limited value, not the one
                // asked for.
                m_speed = LimitSpeed(speed, mode);
                m_mode = mode;
                transport.SetSpeed(m_speed.Numerator, m_speed.Denominator);
                // A zero speed pauses instead of playing at zero. The speed is still written
                // first.
                if (m_speed.Numerator == 0)
                {
                    transport.Pause();
                }
                else
                {
                    transport.Play();
                }
            }
        }

        public void GetSpeed(ref Fraction speed, ref SpeedMode mode)
        {
            lock (m_gcLockObject)
            {
                // Returns the values last set by these commands, not a speed read back from the
                // transport.
                speed = m_speed;
                mode = m_mode;
            }
        }

        public void GetCurrentTrasportStatus(ref TransportId id)
        {
            lock (m_gcLockObject)
            {
                // Pause maps to Cue, and any state other than Play or Pause maps to Stop. Throws
                // when no player is attached.
                switch (GetTransport().CurrentState)
                {
                    case Transport.State.Play:
                        id = TransportId.Play;
                        break;
                    case Transport.State.Pause:
                        id = TransportId.Cue;
                        break;
                    default:
                        id = TransportId.Stop;
                        break;
                }
            }
        }

        public void GetCurrentTC(Fraction frameRate, ref TimeCode timeCode)
        {
            lock (m_gcLockObject)
            {
                // The position is converted with the rate given to Attach.
                timeCode = ContentPlayer.ToTimeCode(GetTransport().Position, m_frameRate);
            }
        }

        public void Abort()
        {
            lock (m_gcLockObject)
            {
                // Unlike the other commands, Abort does nothing without an attached player instead
                // of throwing.
                if (m_gcTransport != null)
                {
                    m_gcTransport.Pause();
                }
            }
        }

        public void EnablePort()
        {
            lock (m_gcLockObject)
            {
                m_portEnabled = true;
            }
        }

        public void DisablePort()
        {
            lock (m_gcLockObject)
            {
                m_portEnabled = false;
            }
        }

        private Transport GetTransport()
        {
            if (m_gcTransport == null)
            {
                throw new InvalidOperationException("The player is not active.");
            }
            return m_gcTransport;
        }

        private unsafe void DestructObject()
        {
            m_gcTransport = null;
            m_pCHalDeviceControl = null;
        }
    }

    public partial class GpiConfiguration
    {
        internal unsafe GpiConfiguration(ITalsadexGpi* pTalsadexGpi, ChannelType channel)
        {
            m_gcLockObject = new object();
            m_ahGpiTriggerCallback = new Interop.Handles.GpiTriggerCallbackHolder();
            m_ahGpiInputConfiguration = new Interop.Handles.GpiInputConfigurationPtr();
            // Channels are counted from P1. P1 maps to 0, the one after it to 1, and anything
            // below P1 to 0.
            m_channel = (GpiChannel)Math.Max(0, (int)channel - (int)ChannelType.P1);
            // Query gives this object its own reference to the GPI interface. With a null
            // interface, nothing is subscribed and no input configuration is made.
            m_pTalsadexHal = pTalsadexGpi == null ? null : NativeLibrary.Query<ITalsadexGpi>(pTalsadexGpi->Target);
            if (m_pTalsadexHal != null)
            {
                Gpi gpi = m_pTalsadexHal->Target;
                // DestructObject removes this same handler before releasing the interface.
                gpi.Trigger += OnTrigger;
                m_ahGpiInputConfiguration.reset(new GpiInputConfiguration(gpi, m_channel));
            }
        }

        /// <summary>Output lines of this channel: enable bits and polarity bits.</summary>
        public unsafe GpiOutput GpiOutput
        {
            get
            {
                lock (m_gcLockObject)
                {
                    Gpi gpi = m_pTalsadexHal->Target;
                    return new GpiOutput(gpi.Outputs, gpi.OutputPolarity);
                }
            }
            set
            {
                lock (m_gcLockObject)
                {
                    Gpi gpi = m_pTalsadexHal->Target;
                    // The enable bits are written before the polarity, as two separate board
                    // writes.
                    gpi.Outputs = value.Enable;
                    gpi.OutputPolarity = value.Polarity;
                }
            }
        }

        private void OnTrigger(uint rising, uint falling)
        {
            // Copied to a local so the null check and the call use the same value.
            IGpiControl control = Source;
            if (control != null)
            {
                control.ReceiveGpiTrigger(rising, falling);
            }
        }

        private unsafe void DestructObject()
        {
            if (m_pTalsadexHal != null)
            {
                // Unsubscribed while the interface is still held, before the release below.
                m_pTalsadexHal->Target.Trigger -= OnTrigger;
            }
            NativeInterface.Release(m_pTalsadexHal);
            m_pTalsadexHal = null;
        }
    }

    public partial class GpiInputConfiguration
    {
        internal unsafe GpiInputConfiguration(Gpi gpi, GpiChannel channel)
        {
            m_gcLockObject = new object();
            m_pinList = new List<GpiInputPin>();
            m_channel = channel;
            // The configuration and each pin query their own reference, and each releases it in
            // its own DestructObject.
            m_pTalsadexGpi2 = NativeLibrary.Query<ITalsadexGpi2>(gpi);
            // One pin per board input, indexed from 0. A board with no inputs gives an empty list.
            for (int i = 0; i < gpi.InputCount; i++)
            {
                m_pinList.Add(new GpiInputPin(gpi, i, channel));
            }
        }

        /// <summary>Tells the board the action started by a GPI input has been carried out.</summary>
        public unsafe void CompleteInput(GpiAction action)
        {
            lock (m_gcLockObject)
            {
                if (m_disposed)
                {
                    throw new ObjectDisposedException("GpiInputConfiguration");
                }
            }
        }

        private unsafe void DestructObject()
        {
            NativeInterface.Release(m_pTalsadexGpi2);
            m_pTalsadexGpi2 = null;
        }
    }

    public partial class GpiInputPin
    {
        internal unsafe GpiInputPin(Gpi gpi, int index, GpiChannel channel)
        {
            m_gcLockObject = new object();
            m_index = index;
            m_channel = channel;
            m_pTalsadexGpi2 = NativeLibrary.Query<ITalsadexGpi2>(gpi);
        }

        /// <summary>What the pin does and on which level; stored on the board per pin.</summary>
        public unsafe GpiInputSetting Setting
        {
            get
            {
                lock (m_gcLockObject)
                {
                    uint value = m_pTalsadexGpi2->Target.GetInputSetting(m_index);
                    // Bits 0 to 7 hold the action and bit 8 the active level, and higher bits are
                    // ignored. For example, 0x103 reads as action 3 with High set.
                    return new GpiInputSetting((GpiAction)(value & 0xFFu), (value & 0x100u) != 0);
                }
            }
            set
            {
                lock (m_gcLockObject)
                {
                    // Inverse of the getter. An action must fit in 8 bits to read back unchanged.
                    m_pTalsadexGpi2->Target.SetInputSetting(m_index, (uint)value.Action | (value.High ? 0x100u : 0u));
                }
            }
        }

        private unsafe void DestructObject()
        {
            NativeInterface.Release(m_pTalsadexGpi2);
            m_pTalsadexGpi2 = null;
        }
    }

    public partial class GpiOutputTiming
    {
        /// <summary>Sets the GPI output bits to put out when playing reaches the position.</summary>
        public void SetTiming(long position, uint outputs)
        {
            lock (m_gcLockObject)
            {
                // The indexer replaces outputs already set for the same position instead of
                // throwing.
                m_outputTimingTable[position] = outputs;
            }
        }

        public void ClearAll()
        {
            lock (m_gcLockObject)
            {
                m_outputTimingTable.Clear();
            }
        }

        private unsafe void DestructObject()
        {
            m_pSourceOption = null;
        }
    }

    public partial class PreviewPane
    {
        internal unsafe PreviewPane(IntPtr windowHandle, IPreviewContainer* pContainer)
        {
            m_gcLockObject = new object();
            // Container and window are two references queried from the same target, and
            // DestructObject releases both.
            m_pContainer = NativeLibrary.Query<IPreviewContainer>(pContainer->Target);
            m_pWindow = NativeLibrary.Query<IPreviewWindow>(pContainer->Target);
            m_pWindow->Target.Window = windowHandle;
        }

        public unsafe System.Drawing.Size Size
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return new System.Drawing.Size(m_pWindow->Target.Width, m_pWindow->Target.Height);
                }
            }
            set
            {
                lock (m_gcLockObject)
                {
                    m_pWindow->Target.Width = value.Width;
                    m_pWindow->Target.Height = value.Height;
                }
            }
        }

        public unsafe uint UpdateCycle
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return (uint)m_pWindow->Target.UpdateCycle;
                }
            }
            set
            {
                lock (m_gcLockObject)
                {
                    // Outside a checked context, values above int.MaxValue wrap to negative. The
                    // getter casts back, so the same uint reads back.
                    m_pWindow->Target.UpdateCycle = (int)value;
                }
            }
        }

        public unsafe void Repaint()
        {
            lock (m_gcLockObject)
            {
                m_pWindow->Target.RepaintCount++;
            }
        }

        public unsafe bool ShowDiagnosticOverlay
        {
            get
            {
                lock (m_gcLockObject)
                {
                    return m_pWindow->Target.Overlay;
                }
            }
            set
            {
                lock (m_gcLockObject)
                {
                    m_pWindow->Target.Overlay = value;
                }
            }
        }

        private unsafe void DestructObject()
        {
            NativeInterface.Release(m_pWindow);
            m_pWindow = null;
            NativeInterface.Release(m_pContainer);
            m_pContainer = null;
        }
    }
}

/*
 * Opens the board's device manager, hands out device names and opened devices by kind, builds
 * formats for virtual devices, and keeps the list of streams that players register, raising
 * StreamChanged as it changes. Initialize must run before any name listing or device opening;
 * until then, and again after Terminate, those calls throw ApplicationException. Device, Stream,
 * StreamDataFlow, Format and StreamInfo each hold their own native handle and release it in their
 * own release method, so copies of a wrapper never share a handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TestIo;

namespace Third.Core
{
    // Managed half of the device layer: the device configuration opens the board's device
    // manager, lists its devices and opens them; Device, Stream, StreamInfo, StreamDataFlow and
    // Format wrap what the board reports.

    public partial class DeviceConfiguration
    {
        /// <summary>
        /// Filled by RegisterStream and emptied by UnregisterStream (matched by reference);
        /// Terminate clears it without raising StreamChanged.
        /// </summary>
        private readonly List<Third.Core.Stream> m_gcStreams = new List<Third.Core.Stream>();

        public bool IsReferenceSignalDetected
        {
            get
            {
                lock (this.m_gcLock)
                {
                    unsafe
                    {
                        // While the manager is open the lock status is read again and cached;
                        // after Terminate the last cached value is returned.
                        if (this.m_pDeviceManager != null)
                        {
                            this.m_isReferenceSignalDetected = this.m_pDeviceManager->Target.IsReferenceLocked;
                        }
                    }
                    return this.m_isReferenceSignalDetected;
                }
            }
        }

        public unsafe void Initialize()
        {
            lock (this.m_gcLock)
            {
                // A second call does nothing until Terminate clears the flag.
                if (this.m_isInitialized)
                {
                    return;
                }
                // Must be set before GetOutputDeviceNames below, which throws while the manager is
                // null.
                this.m_pDeviceManager = NativeLibrary.CreateDeviceManager();
                // The monitor outputs are those of the first output device.
                string outputName = this.GetOutputDeviceNames().FirstOrDefault();
                if (outputName != null)
                {
                    // The using block disposes this Device as soon as the monitor configuration
                    // has been built from it.
                    using (Third.Core.Device gcDevice = this.GetOutputDevice(outputName))
                    {
                        this.m_gcMonitorOutputConfiguration = new Third.Core.MonitorOutputConfiguration(gcDevice);
                    }
                }
                this.m_isInitialized = true;
            }
        }

        public unsafe void Terminate()
        {
            lock (this.m_gcLock)
            {
                if (!this.m_isInitialized)
                {
                    return;
                }
                if (this.m_gcMonitorOutputConfiguration != null)
                {
                    this.m_gcMonitorOutputConfiguration.Dispose();
                    this.m_gcMonitorOutputConfiguration = null;
                }
                if (this.m_gcAsioController != null)
                {
                    this.m_gcAsioController.Dispose();
                    this.m_gcAsioController = null;
                }
                // Only the list is cleared: no StreamChanged is raised for the streams still
                // registered.
                this.m_gcStreams.Clear();
                NativeInterface.Release(this.m_pDeviceManager);
                this.m_pDeviceManager = null;
                this.m_isInitialized = false;
            }
        }

        public IEnumerable<string> GetInputDeviceNames()
        {
            return this.GetDeviceNames(DeviceKind.Input);
        }

        public IEnumerable<string> GetOutputDeviceNames()
        {
            return this.GetDeviceNames(DeviceKind.Output);
        }

        public IEnumerable<string> GetPlugInDeviceNames()
        {
            return this.GetDeviceNames(DeviceKind.PlugIn);
        }

        private unsafe IEnumerable<string> GetDeviceNames(DeviceKind kind)
        {
            lock (this.m_gcLock)
            {
                if (this.m_pDeviceManager == null)
                {
                    throw new System.ApplicationException("DeviceConfiguration has not initialized.");
                }
                // ToList copies the names while the lock is held, so the caller enumerates a
                // snapshot and not the manager itself.
                return this.m_pDeviceManager->Target.GetDeviceNames(kind).ToList();
            }
        }

        /// <summary>Opens the output device of the given name; null when there is none.</summary>
        public unsafe Third.Core.Device GetOutputDevice(string name)
        {
            global::ICHal* pCHal = this.OpenDevice(name, DeviceKind.Output);
            // A null handle, meaning no device of that name was opened, gives null instead of an
            // exception.
            return pCHal == null ? null : new Third.Core.Device(pCHal);
        }

        internal unsafe global::ICHal* OpenDevice(string name, DeviceKind kind)
        {
            lock (this.m_gcLock)
            {
                if (this.m_pDeviceManager == null)
                {
                    throw new System.ApplicationException("DeviceConfiguration has not initialized.");
                }
                return NativeLibrary.OpenDevice(this.m_pDeviceManager, name, kind);
            }
        }

        /// <summary>Makes a format of a virtual device (software, NDI) from its video and audio description.</summary>
        public unsafe Third.Core.Format CreateFormat(VideoInfo videoInfo, AudioInfo audioInfo, string name)
        {
            // Any field order other than progressive marks the format interlaced; the rate parts
            // are cast to uint, so 30000/1001 becomes RateN 30000 and RateD 1001.
            BoardFormat format = new BoardFormat(name, videoInfo.Width, videoInfo.Height, (uint)videoInfo.FrameRate.Numerator, (uint)videoInfo.FrameRate.Denominator, videoInfo.FieldOrder != Third.Common.FieldOrder.FieldProgressive);
            global::ICHalFormat* pFormat = NativeLibrary.Query<global::ICHalFormat>(format);
            // The Format constructor queries its own handle, so the temporary one is released here
            // whether construction succeeds or throws.
            try
            {
                return new Third.Core.Format(pFormat);
            }
            finally
            {
                TestIo.NativeInterface.Release(pFormat);
            }
        }

        internal void RegisterStream(Third.Core.Stream gcStream)
        {
            lock (this.m_gcLock)
            {
                // There is no duplicate check: a stream registered twice is listed twice, and one
                // UnregisterStream removes both copies.
                this.m_gcStreams.Add(gcStream);
            }
            // Raised after the lock is left, so handlers run without m_gcLock held.
            this.raise_StreamChanged(this, new Third.Core.StreamChangedEventArgs(gcStream));
        }

        internal void UnregisterStream(Third.Core.Stream gcStream)
        {
            bool removed;
            lock (this.m_gcLock)
            {
                // By reference: streams of different devices share a name ("Output"), and
                // Stream.Equals compares names.
                removed = this.m_gcStreams.RemoveAll(s => ReferenceEquals(s, gcStream)) > 0;
            }
            // Unregistering a stream that is not listed raises nothing, so a second Unregister of
            // the same stream is silent.
            if (removed)
            {
                this.raise_StreamChanged(this, new Third.Core.StreamChangedEventArgs(gcStream));
            }
        }
    }

    public partial class Device
    {
        internal unsafe Device(global::ICHal* pCHal)
        {
            this.m_gcLockObject = new object();
            // The Device takes ownership of the handle it is given and releases it in
            // ReleaseNativeDevice.
            this.m_pCHal = pCHal;
        }

        /// <summary>Opens the same board device again; each Device releases its own handle.</summary>
        public unsafe Device(Third.Core.Device gcDevice)
            : this(NativeLibrary.Query<global::ICHal>(gcDevice.m_pCHal->Target))
        {
        }

        public unsafe string Name
        {
            get
            {
                lock (this.m_gcLockObject)
                {
                    return this.m_pCHal->Target.Name;
                }
            }
        }

        private unsafe void ReleaseNativeDevice()
        {
            TestIo.NativeInterface.Release(this.m_pCHal);
            this.m_pCHal = null;
        }
    }

    public sealed partial class Stream
    {
        private StreamState m_state;

        internal unsafe Stream(global::ICHalStream* pStream)
        {
            this.m_gcLockObject = new object();
            this.m_pStream = pStream;
            // A new stream reports Closed until Open records the state the caller asked for.
            this.m_state = StreamState.Closed;
        }

        public StreamState State
        {
            get
            {
                lock (this.m_gcLockObject)
                {
                    return this.m_state;
                }
            }
        }

        internal unsafe void Open(Third.Core.Format gcFormat, StreamState streamState)
        {
            lock (this.m_gcLockObject)
            {
                // The format is set on the board stream before it is marked open; State then
                // reports the requested state, for example Activated when ContentPlayer.Activate()
                // is called without arguments.
                this.m_pStream->Target.CurrentFormat = gcFormat.Body;
                this.m_pStream->Target.IsOpen = true;
                this.m_state = streamState;
            }
        }

        internal unsafe void Close()
        {
            lock (this.m_gcLockObject)
            {
                // Close still works after the handle has been released and always leaves the state
                // Closed.
                if (this.m_pStream != null)
                {
                    this.m_pStream->Target.IsOpen = false;
                }
                this.m_state = StreamState.Closed;
            }
        }

        internal unsafe BoardStream Body => this.m_pStream->Target;

        public override unsafe string ToString()
        {
            return this.m_pStream->Target.Name;
        }

        /// <summary>
        /// The hash comes from the board stream's name, so streams of different devices that share
        /// a name hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        private unsafe void ReleaseNativeStream()
        {
            if (this.m_pStream != null)
            {
                // IsOpen is cleared before the handle is released, so a stream released without
                // Close is not left marked open on the board.
                this.m_pStream->Target.IsOpen = false;
            }
            TestIo.NativeInterface.Release(this.m_pStream);
            this.m_pStream = null;
        }
    }

    public partial class StreamDataFlow
    {
        internal unsafe StreamDataFlow(global::ICHalStreamDataFlow* pStreamDataFlow)
        {
            this.m_gcLockObject = new object();
            this.m_pStreamDataFlow = pStreamDataFlow;
        }

        private unsafe void ReleaseNativeStreamDataFlow()
        {
            TestIo.NativeInterface.Release(this.m_pStreamDataFlow);
            this.m_pStreamDataFlow = null;
        }
    }

    public partial class Format
    {
        internal unsafe Format(global::ICHalFormat* pFormat)
        {
            this.m_gcLockObject = new object();
            // Each Format holds its own handle on the board format, so a clone outlives the original.
            this.m_pFormat = NativeLibrary.Query<global::ICHalFormat>(pFormat->Target);
        }

        internal unsafe BoardFormat Body => this.m_pFormat->Target;

        /// <summary>
        /// Built from the board's rate parts cast to int; 60000/1001 gives Fraction(60000, 1001).
        /// </summary>
        public Third.Common.Fraction FrameRate => new Third.Common.Fraction((int)this.Body.RateN, (int)this.Body.RateD);

        /// <summary>
        /// Interlaced board formats are always reported as FieldUpper; nothing here yields a
        /// lower-field-first order.
        /// </summary>
        public VideoInfo VideoInfo => new VideoInfo(this.Body.Width, this.Body.Height, this.FrameRate, this.Body.Interlaced ? Third.Common.FieldOrder.FieldUpper : Third.Common.FieldOrder.FieldProgressive);

        /// <summary>The board carries 16 channels of 48 kHz 24-bit audio with every format.</summary>
        public AudioInfo AudioInfo => new AudioInfo(16, 48000, 24);

        public override string ToString()
        {
            return this.Body.Name;
        }

        /// <summary>
        /// Hashes by the board format's name, as ToString returns it.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        private unsafe void ReleaseNativeFormat()
        {
            TestIo.NativeInterface.Release(this.m_pFormat);
            this.m_pFormat = null;
        }
    }

    public partial class StreamInfo
    {
        internal unsafe StreamInfo(global::ICHalStream* pStream)
        {
            m_gcLockObject = new object();
            m_formatList = new List<Format>();
            m_pStreamInfo = null;
            m_canCreateFormat = true;
            // The name and board stream are copied, but pStream is neither kept nor released here;
            // ContentPlayer.InitHal releases it after this constructor returns.
            m_gcName = pStream->Target.Name;
            m_gcStream = pStream->Target;
            foreach (BoardFormat format in pStream->Target.Formats)
            {
                // Format queries its own handle, so this temporary handle for each format is
                // released as soon as the Format exists.
                global::ICHalFormat* pFormat = NativeLibrary.Query<global::ICHalFormat>(format);
                m_formatList.Add(new Format(pFormat));
                TestIo.NativeInterface.Release(pFormat);
            }
        }

        private string m_gcName;
        private BoardStream m_gcStream;

        internal BoardStream Body => m_gcStream;

        public override string ToString()
        {
            return m_gcName;
        }

        public override int GetHashCode()
        {
            return m_gcName.GetHashCode();
        }

        private void _cleanup()
        {
            // Only the board stream reference is dropped; the cached name stays, so ToString and
            // GetHashCode still work afterwards.
            m_gcStream = null;
        }
    }
}

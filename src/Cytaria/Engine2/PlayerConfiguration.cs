using System;
using System.Linq;

namespace Cytaria.Engine2
{
    /// <summary>
    /// Player configuration
    /// </summary>
    public class PlayerConfiguration : TalsadexHalConfiguration
    {
        /// <summary>
        /// The base class receives the native pointer; this class never dereferences it directly,
        /// and every property below goes through GetParam and SetParam on it.
        /// </summary>
        internal unsafe PlayerConfiguration(ITalsadexHal* pTalsadexHal)
            : base(pTalsadexHal)
        {
        }

        /// <summary>
        /// Component type.
        /// </summary>
        public ComponentType ComponentType
        {
            // Each enum getter casts the raw uint without checking it. A value the hardware
            // reports that has no named member still comes back as that number.
            get { return (ComponentType)GetParam(ITalsadexHal.Param.ComponentType); }
            // The enum is passed on as its numeric value, so a member's number must match what the
            // hardware layer expects for this parameter.
            set { SetParam(ITalsadexHal.Param.ComponentType, (uint)value); }
        }

        /// <summary>
        /// Hardware scaling mode.
        /// </summary>
        public HardwareScaling HardwareScaling
        {
            get { return (HardwareScaling)GetParam(ITalsadexHal.Param.HardwareScaling); }
            set { SetParam(ITalsadexHal.Param.HardwareScaling, (uint)value); }
        }


        /// <summary>
        /// Special format mode.
        /// </summary>
        public SpecialFormat SpecialFormat
        {
            get { return (SpecialFormat)GetParam(ITalsadexHal.Param.SpecialFormat); }
            set { SetParam(ITalsadexHal.Param.SpecialFormat, (uint)value); }
        }

        /// <summary>
        /// Current active monitor channel (SDI only).
        /// </summary>
        public MonitorChannel MonitorChannel
        {
            get { return (MonitorChannel)GetParam(ITalsadexHal.Param.MonitorChannel); }
            set { SetParam(ITalsadexHal.Param.MonitorChannel, (uint)value); }
        }

        /// <summary>
        /// Current active monitor OSD (SDI only).
        /// Represented as a bit field with 0-2 bits for timecode, 3 for dropframe
        /// 4-5 for tc source, 6 for date, 7 for user bits, 8 for film framing
        /// </summary>
        public MonitorOSD MonitorOSD
        {
            get { return (MonitorOSD)GetParam(ITalsadexHal.Param.MonitorOSD); }
            set { SetParam(ITalsadexHal.Param.MonitorOSD, (uint)value); }
        }

        /// <summary>
        /// Sync source.
        /// </summary>
        public SyncSource SyncSource
        {
            get { return (SyncSource)GetParam(ITalsadexHal.Param.SyncSource); }
            set { SetParam(ITalsadexHal.Param.SyncSource, (uint)value); }
        }

        /// <summary>
        /// Tri-level sync phase
        /// </summary>
        public int SyncTriPhase
        {
            // Signed values are carried as uint bit patterns and cast back on read. For example,
            // -1 is stored as 0xFFFFFFFF and reads back as -1, so negative phases survive a round
            // trip.
            get { return (int)GetParam(ITalsadexHal.Param.SyncTriPhase); }
            // No range check happens here, so any limit on the phase is left to the hardware
            // layer.
            set { SetParam(ITalsadexHal.Param.SyncTriPhase, (uint)value); }
        }

        /// <summary>
        /// SDBB sync phase.
        /// </summary>
        public int SyncSDBBPhase
        {
            get { return (int)GetParam(ITalsadexHal.Param.SyncSDBBPhase); }
            set { SetParam(ITalsadexHal.Param.SyncSDBBPhase, (uint)value); }
        }

        /// <summary>
        /// HDBB sync phase.
        /// </summary>
        public int SyncHDBBPhase
        {
            get { return (int)GetParam(ITalsadexHal.Param.SyncHDBBPhase); }
            set { SetParam(ITalsadexHal.Param.SyncHDBBPhase, (uint)value); }
        }
        /// <summary>
        /// Monitor audio source.
        /// </summary>
        public AudioMonitorNumber AudioMonitorNumber
        {
            get { return (AudioMonitorNumber)GetParam(ITalsadexHal.Param.AudioMonitorNumber); }
            set { SetParam(ITalsadexHal.Param.AudioMonitorNumber, (uint)value); }
        }

        /// <summary>
        /// Monitor left audio gain.
        /// </summary>
        public int AudioGainL
        {
            // Gains use the same signed-to-uint round trip as the sync phases.
            get { return (int)GetParam(ITalsadexHal.Param.AudioGainL); }
            set { SetParam(ITalsadexHal.Param.AudioGainL, (uint)value); }
        }

        /// <summary>
        /// Monitor right audio gain.
        /// </summary>
        public int AudioGainR
        {
            get { return (int)GetParam(ITalsadexHal.Param.AudioGainR); }
            set { SetParam(ITalsadexHal.Param.AudioGainR, (uint)value); }
        }

        /// <summary>
        /// Current active headphone channel (SDI only).
        /// </summary>
        public MonitorChannel HeadphoneChannel
        {
            get { return (MonitorChannel)GetParam(ITalsadexHal.Param.HeadphoneChannel); }
            set { SetParam(ITalsadexHal.Param.HeadphoneChannel, (uint)value); }
        }

        /// <summary>
        /// Get or set current RS-422 mode.  Only used in Component and defaults to receiving 
        /// external 422 setups.  The Virtual422 value results in receiving 422 setups
        /// from talkback.
        /// </summary>
        public RS422Mode RS422Mode
        {
            get { return (RS422Mode)GetParam(ITalsadexHal.Param.RS422Mode); }
            set { SetParam(ITalsadexHal.Param.RS422Mode, (uint)value); }
        }

        /// <summary>
        /// Get or set RS-422 Start delay in microseconds.
        /// </summary>
        public int RS422StartDelay
        {
            // The value is in microseconds and is passed unchanged. A negative int is sent as a
            // large uint.
            get { return (int)GetParam(ITalsadexHal.Param.RS422StartDelay); }
            set { SetParam(ITalsadexHal.Param.RS422StartDelay, (uint)value); }
        }

        /// <summary>
        /// Get or set RS-422 Stop delay in microseconds.
        /// </summary>
        public int RS422StopDelay
        {
            get { return (int)GetParam(ITalsadexHal.Param.RS422StopDelay); }
            set { SetParam(ITalsadexHal.Param.RS422StopDelay, (uint)value); }
        }

        /// <summary>
        /// Current active setup level.  Range is (5900..10000).
        /// </summary>
        public SetupLevel SetupLevel
        {
            // The documented range 5900..10000 is not enforced here, and the raw value is cast to
            // the enum.
            get { return (SetupLevel)GetParam(ITalsadexHal.Param.SetupLevel); }
            set { SetParam(ITalsadexHal.Param.SetupLevel, (uint)value); }
        }

        /// <summary>
        /// Current active video luma gain (0-511).
        /// </summary>
        public int VideoGainY
        {
            // The property name says Y, but the parameter it reads and writes is LumaGain.
            get { return (int)GetParam(ITalsadexHal.Param.LumaGain); }
            set { SetParam(ITalsadexHal.Param.LumaGain, (uint)value); }
        }

        /// <summary>
        /// Current active video chroma gain (0-511).
        /// </summary>
        public int VideoGainC
        {
            get { return (int)GetParam(ITalsadexHal.Param.ChromaGain); }
            set { SetParam(ITalsadexHal.Param.ChromaGain, (uint)value); }
        }

        /// <summary>
        /// Current active video hue (in tenths of a degree).
        /// </summary>
        public int Hue
        {
            // The value is in tenths of a degree, so 900 means 90.0 degrees.
            get { return (int)GetParam(ITalsadexHal.Param.Hue); }
            set { SetParam(ITalsadexHal.Param.Hue, (uint)value); }
        }

        /// <summary>
        /// Current active video setup (5900..10000).
        /// </summary>
        public int BlackLevel
        {
            // BlackLevel and SetupLevel share the documented 5900..10000 range but are separate
            // parameters.
            get { return (int)GetParam(ITalsadexHal.Param.BlackLevel); }
            set { SetParam(ITalsadexHal.Param.BlackLevel, (uint)value); }
        }

        /// <summary>
        /// Current active video output level (enum VideoOutputLevel).
        /// </summary>
        public int VideoOutputLevel
        {
            // This is exposed as an int rather than the enum, so callers cast it themselves and
            // any number is accepted.
            get { return (int)GetParam(ITalsadexHal.Param.VideoLevel); }
            set { SetParam(ITalsadexHal.Param.VideoLevel, (uint)value); }
        }

        #region IDisposable Members

        /// <summary>
        /// Release unmanaged resources.
        /// </summary>
        /// <param name="disposing">Specifies if this is a deterministic call.</param>
        protected override unsafe void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose runs even if this class's cleanup throws,
            // so the base class's resources are always released.
            try
            {
                // A deterministic call takes the DisposeInternals path. A finalizer call runs only
                // the finalizer-safe part, because other managed objects may already have been
                // collected at that point.
                if (disposing)
                    this.DisposeInternals();
                else
                    this.DisposeFinalizer();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        private unsafe void DisposeInternals()
        {
            // Deterministic disposal also runs the finalizer-safe cleanup, so anything put in
            // DisposeFinalizer is released on both paths.
            this.DisposeFinalizer();
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        private unsafe void DisposeFinalizer()
        {
        }
        #endregion
    }
}

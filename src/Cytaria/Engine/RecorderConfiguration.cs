/*
 * Exposes recorder settings as typed properties, each reading or writing one ITalsadexHal.Param
 * entry through GetParam and SetParam. Nothing is cached, so every get queries again and every set
 * is passed straight on. Integer properties are sent as uint and read back as int, and enum
 * properties go through their int value in both directions. The class owns a TalsadexHalHandle,
 * which Dispose releases and then disposes.
 */
namespace Cytaria.Engine {
    public partial class RecorderConfiguration : System.IDisposable {
        /// <summary>
        /// A readonly handle owned by this instance; ReleaseResources is the only place in this
        /// class that releases it.
        /// </summary>
        private readonly TalsadexHalHandle m_spTalsadexHal;
        private void ReleaseResources() {
            // Release runs only when the handle's implicit conversion yields non-null, so an empty
            // handle is skipped.
            if (m_spTalsadexHal.op_Implicit() != null) {
                m_spTalsadexHal.Release();
            }
            ReleaseNativeResources();
        }
        private void ReleaseNativeResources() {
        }
        /// <summary>
        /// CUVCQ and CUVCMax map to separate parameters; this class keeps no link between them, so
        /// setting one never adjusts the other.
        /// </summary>
        public int CUVCQ {
            get {
                // Each read gets the value from GetParam and casts it to int; nothing is kept in a
                // field.
                int result = (int)GetParam(ITalsadexHal.Param.CUVCQ);
                return result;
            }
            set {
                // In the default unchecked context a negative value wraps, e.g. -1 is sent as
                // 4294967295, and casting that bit pattern back to int gives -1.
                SetParam(ITalsadexHal.Param.CUVCQ, (uint)value);
            }
        }
        public int CUVCMax {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.CUVCMax);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.CUVCMax, (uint)value);
            }
        }
        public TimeCodeReference TimeCodeReference {
            get {
                // Enum reads cast the raw value to int and then to the enum, so a number outside
                // the defined members comes back as that number rather than as an error.
                TimeCodeReference result = (TimeCodeReference)(int)GetParam(ITalsadexHal.Param.TimeCodeReference);
                return result;
            }
            set {
                // Enum writes pass the member's int value as uint, so the member numbering is what
                // reaches the parameter.
                SetParam(ITalsadexHal.Param.TimeCodeReference, (uint)(int)value);
            }
        }
        public AudioType AudioType {
            get {
                AudioType result = (AudioType)(int)GetParam(ITalsadexHal.Param.AudioType);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.AudioType, (uint)(int)value);
            }
        }
        public AudioMonitorNumber AudioMonitorNumber {
            get {
                AudioMonitorNumber result = (AudioMonitorNumber)(int)GetParam(ITalsadexHal.Param.AudioMonitorNumber);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.AudioMonitorNumber, (uint)(int)value);
            }
        }
        /// <summary>
        /// This class checks no range on gains; whatever int is given is passed on through the
        /// (uint) cast.
        /// </summary>
        public int AudioGainL {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.AudioGainL);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.AudioGainL, (uint)value);
            }
        }
        public int AudioGainR {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.AudioGainR);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.AudioGainR, (uint)value);
            }
        }
        public RS422Mode RS422Mode {
            get {
                RS422Mode result = (RS422Mode)(int)GetParam(ITalsadexHal.Param.RS422Mode);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.RS422Mode, (uint)(int)value);
            }
        }
        public SetupLevel SetupLevel {
            get {
                SetupLevel result = (SetupLevel)(int)GetParam(ITalsadexHal.Param.SetupLevel);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.SetupLevel, (uint)(int)value);
            }
        }
        public WhitePeakCorrect WhitePeakCorrect {
            get {
                WhitePeakCorrect result = (WhitePeakCorrect)(int)GetParam(ITalsadexHal.Param.WhitePeakCorrect);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.WhitePeakCorrect, (uint)(int)value);
            }
        }
        /// <summary>
        /// Position, phase, gain and margin values take the same int-to-uint path as CUVCQ, so
        /// negative offsets are sent as their two's-complement bit pattern.
        /// </summary>
        public int RGBPositionH {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.RGBPositionH);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.RGBPositionH, (uint)value);
            }
        }
        public int RGBPositionV {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.RGBPositionV);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.RGBPositionV, (uint)value);
            }
        }
        public int RGBPhaseAdjust {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.RGBPhaseAdjust);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.RGBPhaseAdjust, (uint)value);
            }
        }
        public int RGBGain {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.RGBGain);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.RGBGain, (uint)value);
            }
        }
        public int RGBMarginH {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.RGBMarginH);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.RGBMarginH, (uint)value);
            }
        }
        public int RGBMarginV {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.RGBMarginV);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.RGBMarginV, (uint)value);
            }
        }
        public int DVIMarginH {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.DVIMarginH);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.DVIMarginH, (uint)value);
            }
        }
        public int DVIMarginV {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.DVIMarginV);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.DVIMarginV, (uint)value);
            }
        }
        public YUV422Filter YUV422Filter {
            get {
                YUV422Filter result = (YUV422Filter)(int)GetParam(ITalsadexHal.Param.YUV422Filter);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.YUV422Filter, (uint)(int)value);
            }
        }
        /// <summary>
        /// Buffer counts take the same unchecked cast; this class does not check them against each
        /// other or against zero.
        /// </summary>
        public int WaitingBufferNumber {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.WaitingBufferNumber);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.WaitingBufferNumber, (uint)value);
            }
        }
        public int CapturedBufferMax {
            get {
                int result = (int)GetParam(ITalsadexHal.Param.CapturedBufferMax);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.CapturedBufferMax, (uint)value);
            }
        }
        public HalPreviewMode HalPreviewMode {
            get {
                HalPreviewMode result = (HalPreviewMode)(int)GetParam(ITalsadexHal.Param.HalPreviewMode);
                return result;
            }
            set {
                SetParam(ITalsadexHal.Param.HalPreviewMode, (uint)(int)value);
            }
        }
        /// <summary>
        /// When disposing is false only the empty native step runs, so the handle is neither
        /// released nor disposed on that path.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // The finally block disposes the handle even when Release or the native step
                // throws.
                try {
                    ReleaseResources();
                } finally {
                    ((System.IDisposable)m_spTalsadexHal).Dispose();
                }
            } else {
                ReleaseNativeResources();
            }
        }
        /// <summary>
        /// Dispose(true) releases the handle, then SuppressFinalize stops the runtime from
        /// finalizing this object later.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
    }
}

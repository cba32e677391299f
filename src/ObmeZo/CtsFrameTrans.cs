/*
 * Gathers timecode constants and a frame-rate fraction type for C#: frame counts per minute and
 * per ten minutes, a code for drop-frame versus non-drop-frame format, masks with shift counts for
 * unpacking hours, minutes, seconds and frames from a packed 32-bit value, and video-standard
 * codes. Each component is read by masking, then right-shifting by its paired Bits value. The
 * drop-frame mask has no shift count. CtsFraction stores a rate as a numerator over a denominator.
 */
namespace ObmeZo {
    /// <summary>
    /// [フレーム数変数の 分 単位あたりフレーム数への変換係数] 変換後の数値を [TimeCode型配列の分要素] または [フレーム数変数の時単位あたりフレーム数への変換係数(静的定数メンバ)] に代入する。
    /// </summary>
    public enum CtsFrameTrans : int {
        /// <summary>
        /// フレーム数/10minutes
        /// </summary>
        cFramePer10Minutes = 17982,
        /// <summary>
        /// フレーム数/minute
        /// </summary>
        cFramePer1Minute   = 1798,
    }

    #region CTS_TIME_CODE_FORMATのC#と親和性を持たせるもの
    /// <summary>
    /// TimeCode表記形式態
    /// </summary>
    public enum CtsTimeCodeFormatConst : int {
        /// <summary>
        /// 不正値
        /// </summary>
        CtsTimeCodeFormatConstUnspecified   = -1,
        /// <summary>
        /// NDF
        /// </summary>
        CtsTimeCodeFormatConstNonDropFrame  = 0,
        /// <summary>
        /// DF
        /// </summary>
        CtsTimeCodeFormatConstDropFrame     = 1,
    }
    #endregion CTS_TIME_CODE_FORMATのC#と親和性を持たせるもの
    #region CTS_TIME_CODE_COMPONENTSのC#と親和性を持たせるもの
    /// <summary>
    /// TimeCode Components 時h桁単位取得時に使用する定数
    /// </summary>
    public enum CtsTimeCodeConst : int {
        /// <summary>
        /// All 32 bits are set, and unchecked is needed because 0xFFFFFFFF exceeds the int range,
        /// so this member equals -1.
        /// </summary>
        CtsTimeCodeConstNoInfo         = unchecked((int)(0xFFFFFFFF)),
        #region <TimeCode Components各係数取得用定数>
        //時
        CtsTimeCodeConstHoursMask      = 0x3F000000,
        /// <summary>
        /// Read a component as (value &amp; Mask) &gt;&gt; Bits; for 0x23000000 the hours field is
        /// 0x23, its tens digit (0x20000000 &gt;&gt; 28) is 2 and its units digit is 3.
        /// </summary>
        CtsTimeCodeConstHoursBits      =  24,
        /// <summary>
        /// The tens mask covers two bits, so the hours tens digit spans 0 to 3.
        /// </summary>
        CtsTimeCodeConstHTensMask      = 0x30000000,
        CtsTimeCodeConstHTensBits      =  28,
        CtsTimeCodeConstHUnitsMask     = 0x0F000000,
        CtsTimeCodeConstHUnitsBits     =  24,
        //分
        CtsTimeCodeConstMinutesMask    = 0x007F0000,
        CtsTimeCodeConstMinutesBits    =  16,
        /// <summary>
        /// The minutes and seconds tens masks hold three bits each, so their tens digit spans 0 to
        /// 7.
        /// </summary>
        CtsTimeCodeConstMTensMask      = 0x00700000,
        CtsTimeCodeConstMTensBits      =  20,
        CtsTimeCodeConstMUnitsMask     = 0x000F0000,
        CtsTimeCodeConstMUnitsBits     =  16,
        //秒
        CtsTimeCodeConstSecondsMask    = 0x00007F00,
        CtsTimeCodeConstSecondsBits    =  8,
        CtsTimeCodeConstSTensMask      = 0x00007000,
        CtsTimeCodeConstSTensBits      =  12,
        CtsTimeCodeConstSUnitsMask     = 0x00000F00,
        CtsTimeCodeConstSUnitsBits     =  8,
        //フレーム
        CtsTimeCodeConstFramesMask     = 0x0000003F,
        /// <summary>
        /// Frames sit in the lowest bits, so a shift of 0 leaves the masked value unchanged.
        /// </summary>
        CtsTimeCodeConstFramesBits     =  0,
        CtsTimeCodeConstFTensMask      = 0x00000030,
        CtsTimeCodeConstFTensBits      =  4,
        CtsTimeCodeConstFUnitsMask     = 0x0000000F,
        CtsTimeCodeConstFUnitsBits     =  0,
        //フィールドフラグ
        CtsTimeCodeConstFieldMask      = 0x00008000,
        /// <summary>
        /// The field flag is a single bit, so shifting it by 15 yields 0 or 1.
        /// </summary>
        CtsTimeCodeConstFieldBits      =  15,
        //ドロップフレームフラグ
        CtsTimeCodeConstDropFrameMask  = 0x00000040,
        #endregion <TimeCode Components各係数取得用定数>
    }
    #endregion CTS_TIME_CODE_COMPONENTSのC#と親和性を持たせるもの
    #region RP 211S構造体(struct CtsFraction)のC#と親和性を持たせるもの
    /// <summary>
    /// フレームレート型構造体。
    /// </summary>
    public struct CtsFraction {
        /// <summary>
        /// 分子
        /// </summary>
        public int nNumerator;
        /// <summary>
        /// 分母
        /// </summary>
        public int nDenominator;
    }
    #endregion RP 211S構造体(struct CtsFraction)のC#と親和性を持たせるもの
    #region CTS_VIDEO_STANDARDのC#と親和性を持たせるもの
    /// <summary>
    /// 映像標準
    /// </summary>
    public enum CtsVideoStandard : int {
        /// <summary>
        /// 未規定
        /// </summary>
        CtsVideoStandardUnspecified = 0,

        /// <summary>
        /// Explicit numbers keep these codes fixed and leave 0 for the unspecified case.
        /// </summary>
        CtsVideoStandardNtsc = 1,
        CtsVideoStandardPal = 2
    }
    #endregion CTS_VIDEO_STANDARDのC#と親和性を持たせるもの
}

/*
 * Holds one video time position in linked forms: a signed total frame count, a packed BCD
 * timecode, separate hour, minute, second and frame fields, and a field bit, all tied to a
 * fractional frame rate and a drop-frame flag. Constructors and setters change one form and then
 * call OnUpdateHMSF, OnUpdateFrame or OnUpdateTimeCode, which rebuild the others through the
 * static converters ChangeTimeToFrame, CtsTimeCodeToFrame, CtsFrameToTimeCode and
 * ChangeFrameToTime. Drop-frame counting applies to rates that round to 30 or 60, and rates that
 * round above 39 are turned into timecode at half rate with the field bit carrying the odd frame.
 * HighRateMode decides whether the frame field counts full-rate frames or half-rate frames.
 * Comparison and arithmetic operators use the total frame count alone, and static helpers parse
 * and format hh:mm:ss:ff text.
 */
using System;

namespace ObmeZo
{
    /// <summary>
    /// The frame count, the timecode and the time fields stay consistent only through the OnUpdate
    /// methods, so code that writes one of these fields directly must call the matching update
    /// afterwards.
    /// </summary>
    class CtsTime
    {
        #region 定数宣言

        /// <summary>
        /// The values ±16777216 (2^24) are sentinels for open-ended positions: IsValid rejects
        /// them, and OnUpdateFrame clamps any count beyond them onto them. Invalid is int.MinValue,
        /// the same value CtsTimeCodeToFrame returns for a -1 code or a zero denominator, so such a
        /// result lands directly in the invalid state.
        /// </summary>
        public enum CtsFrameConst
        {
            CtsFrameConstInfinite = 16777216,
            CtsFrameConstMinusInfinite = -16777216,
            CtsFrameConstInvalid = int.MinValue /* Min 32bit INT value */
        };

        /// <summary>
        /// These are drop-frame counts at a nominal 30 fps. Ten minutes of 18000 frames, less two
        /// skipped numbers in each of the nine minutes not divisible by ten, gives 17982. One
        /// dropping minute holds 1800 - 2 = 1798 frames. Both constants are also used for 59.94,
        /// because that rate is converted at half rate.
        /// </summary>
        public const int cFramePer10Minutes = ((60 * 30 * 10) - (2 * 9));    // in UI
        public const int cFramePer1Minute = ((60 * 30) - (2));               // in UI

        #endregion // 定数宣言

        #region クラス プライベート データ

        /// <summary>
        /// This is the signed total frame count from 00:00:00:00 at the stored rate. It may be
        /// negative or exceed one day; the time fields and the timecode show it wrapped into a
        /// single day. It holds a CtsFrameConst sentinel when the time is invalid or clamped.
        /// </summary>
        private int m_cfFrame;

        private CtsFraction m_frameRate;        // フレームレート
        private bool m_df;              // ドロップフレームフラグ
        /// <summary>
        /// Besides the BCD digits, bit 6 carries the drop-frame flag and bit 15 carries the field.
        /// A value of -1 means there is no valid code.
        /// </summary>
        private int m_tcTimeCode;           // タイムコード 4bit BCDで下位から frame second minute hourの順

        private bool m_field;               // fieldフラグ
        /// <summary>
        /// In HighRateMode, at 50 fps and above, this is the full-rate frame number. Otherwise, at
        /// those rates, it is the half-rate frame, and the odd one is marked by bit 15 of the
        /// timecode.
        /// </summary>
        private int m_frame;                // フレーム数
        private int m_hour;             // 時
        private int m_minute;               // 分
        private int m_second;               // 秒

        #endregion // クラス プライベート データ

        #region クラス プライベート static メソッド

        // static methods

        static private int MAXFRAME(int frNumerator, int frDenominator, bool df)
        {
            // Returns the last frame index of a 24-hour day, so a day holds MAXFRAME + 1 frames.
            // For 29.97 DF that is 24 hours × 6 ten-minute blocks × 17982 = 2589408 frames, and
            // 59.94 DF doubles it.
            if (frNumerator == 30000 && frDenominator == 1001)/*29.97*/
            {
                if (df)
                    return NTSC2997_DF_MAX_FRAME;
                else
                    return NTSC2997_NDF_MAX_FRAME;
            }
            else if (frNumerator == 60000 && frDenominator == 1001)/*59.94*/
            {
                if (df)
                    return NTSC5994_DF_MAX_FRAME;
                else
                    return NTSC5994_NDF_MAX_FRAME;
            }

            // Other rates round the rate up and count whole seconds. 25/1 gives 86400 × 25 - 1 =
            // 2159999, and 24000/1001 rounds up to 24 for 2073599. A zero numerator gives -1,
            // meaning an empty day.
            return (86400 * ((frNumerator + frDenominator - 1) / frDenominator) - 1);
        }

        //constant
        private const int NTSC2997_NDF_MAX_FRAME = (2592000 - 1);
        private const int NTSC2997_DF_MAX_FRAME = (24 * 6 * 17982 - 1);
        private const int NTSC5994_NDF_MAX_FRAME = (5184000 - 1);              //!< ドロップフレームなし
        private const int NTSC5994_DF_MAX_FRAME = (24 * 6 * 17982 * 2 - 1);

        private const int MAX_HOUR = 23;    //!< 最大時
        private const int MAX_MINUTE = 59;    //!< 最大分
        private const int MAX_SECOND = 59;    //!< 最大秒

        #endregion // クラス プライベート static メソッド

        /// <summary>
        /// Decodes a packed BCD timecode into a total frame count at the given rate; it is the
        /// inverse of CtsFrameToTimeCode. The drop-frame branch depends on the code's own bit 6,
        /// not on any flag held by the caller.
        /// </summary>
        static public int CtsTimeCodeToFrame(int tc, CtsFraction frameRate)
        {
            // A -1 code or a zero denominator returns int.MinValue, which equals
            // CtsFrameConstInvalid.
            if (tc == -1 || frameRate.nDenominator == 0)
            {
                return int.MinValue;
            }

            // Rounds to the nearest integer rate: 30000/1001 gives (30000 + 500) / 1001 = 30, and
            // 60000/1001 gives 60.
            int nFrameRate = (frameRate.nNumerator + frameRate.nDenominator / 2) / frameRate.nDenominator;

            // The frame byte uses six bits, and an all-ones value of 0x3f is read as frame 0. Each
            // byte is then BCD-decoded, so 0x29 becomes 2 × 10 + 9 = 29.
            int nf_tc = (tc & 0x0000003f);
            nf_tc = (nf_tc == 0x3f) ? 0 : (nf_tc & 0xf) + (nf_tc >> 4) * 10;

            // Seconds and minutes each take seven bits of their byte, which leaves bit 15 for the
            // field; hours take six bits.
            int ns_tc = (tc & 0x00007f00) >> 8;
            ns_tc = (ns_tc & 0xf) + (ns_tc >> 4) * 10;

            int nm_tc = (tc & 0x007f0000) >> 16;
            nm_tc = (nm_tc & 0xf) + (nm_tc >> 4) * 10;

            int nh_tc = (tc & 0x3f000000) >> 24;
            nh_tc = (nh_tc & 0xf) + (nh_tc >> 4) * 10;

            // The field bit is used only for rates above 30, where it becomes the low bit of the
            // doubled count.
            int nLow = (tc >> 15) & 1;      // field bit

            int nf;

            // Drop-frame counting applies only when the rate rounds to 30 or 60 and bit 6 is set.
            // In every other case the code is counted plainly, even when bit 6 is set.
            if ((nFrameRate == 30 || nFrameRate == 60) && (tc & 0x00000040) != 0)
            {
                /* 29.97/59.94 Drop Frame */

                int ten = nm_tc % 10;

                // Each whole ten-minute block costs 17982 frames. The remaining minutes and
                // seconds are counted at 30, and two numbers per dropping minute are removed
                // below. Example 00:01:00;02: ten = 1, nf = 1800 - 2 + 2 = 1800, which is one past
                // 00:00:59;29 = 1799.
                nf = (nh_tc * 6 + nm_tc / 10) * cFramePer10Minutes;
                nf += (ten * 60 + ns_tc) * 30;

                // Frames 0 and 1 do not exist at the start of a dropping minute, so they are read
                // as frame 2.
                if (ten != 0 && ns_tc == 0 && (nf_tc == 0 || nf_tc == 1))
                    nf_tc = 2;

                nf -= ten * 2;
                nf += nf_tc;

                // At 59.94 the 30-based count is doubled, and the field bit selects the second
                // half-frame.
                if (nFrameRate > 30) /* x2 ? */
                {
                    nf = nf * 2 + nLow;
                }
            }
            else
            {
                // Above 30 fps the frame digits count frame pairs. Doubling them and adding the
                // field bit gives the full-rate frame; for example, at 50 fps, frame digits 24
                // with the field set give 49.
                if (nFrameRate > 30) /* x2 ? */
                {
                    nf_tc = (nf_tc << 1) | nLow;
                }

                // This is a plain count: 01:00:00:00 at 25 fps gives 25 × 3600 = 90000.
                nf = nf_tc + nFrameRate * (ns_tc + 60 * (nm_tc + 60 * nh_tc));
            }

            return nf;
        }

        /// <summary>
        /// フレーム値をタイムコードに変換する
        /// </summary>
        /// <param name="frame">変換フレーム値</param>
        /// <param name="frameRate">変換フレームレート</param>
        /// <param name="tcformat">ドロップフレーム / ノンドロップフレームの指定</param>
        /// <returns>BCD タイムコード</returns>
        static public int CtsFrameToTimeCode(int frame, CtsFraction frameRate, CtsTimeCodeFormatConst tcformat)
        {
            // Sentinel frames or a zero rate give -1, the same no-timecode value that m_tcTimeCode
            // uses.
            if (frame == (int)CtsFrameConst.CtsFrameConstMinusInfinite ||
                frame == (int)CtsFrameConst.CtsFrameConstInfinite ||
                frame == (int)CtsFrameConst.CtsFrameConstInvalid ||
                frameRate.nDenominator == 0 || frameRate.nNumerator == 0)
            {
                return -1;
            }

            bool b300 = false;
            int nFrameRate = (frameRate.nNumerator + frameRate.nDenominator / 2) / frameRate.nDenominator;

            // Rates that round above 39 are encoded at half rate, with the field bit carrying the
            // odd frame; b300 records that this halving happened.
            if (nFrameRate > 39)
            {
                nFrameRate /= 2;
                b300 = true;
            }

            // The day length is found by decoding 23:59:59 with the last frame number of the
            // (possibly halved) rate and adding one frame, or two frames when halved, because the
            // decoded field bit is zero. For 25 fps that is 2159999 + 1 = 2160000; for 59.94 DF it
            // is 2 × 2589407 + 2 = 5178816.
            int tc = CtsTimeCodeToFrame(
                        (/* 23:59:59 */ 0x23595900) |
                        (/*frame rate */ (((nFrameRate - 1) / 10) << 4) + ((nFrameRate - 1) % 10)) |
                        (/*Drop Frame */ tcformat == CtsTimeCodeFormatConst.CtsTimeCodeFormatConstDropFrame ? (1 << 6) : 0),
                        frameRate) + (b300 ? 2 : 1);
            // Wraps the count into one day. The C# remainder keeps the sign, so a negative
            // remainder is moved up by one day. Example at 25 fps: -1 becomes 2159999, which is
            // 23:59:59:24.
            frame %= tc;

            if (frame < 0)
            {
                frame += tc;
            }

            int nField = 0;
            // Splits a full-rate count into a half-rate frame and the field bit; at 50 fps, frame
            // 71 gives frame 35 with field 1.
            if (b300)
            {
                nField = frame & 1;
                frame /= 2;
            }

            // mm receives the frame digits, ss the seconds, hh the minutes and hours the hour.
            int mm, ss, hh, hours;

            // Drop-frame counting applies to 29.97 and, after halving, to 59.94.
            if (nFrameRate == 30 && tcformat == CtsTimeCodeFormatConst.CtsTimeCodeFormatConstDropFrame)
            {
                /* Drop Frame */

                int frameherf = frame / cFramePer10Minutes;
                // frameherf is the number of whole ten-minute blocks, and mod is the frame offset
                // inside the current block.
                int mod = frame % cFramePer10Minutes;

                // The first minute of each block keeps all 1800 frame numbers, so it is divided
                // plainly.
                if (mod < 1800)
                {
                    /* under 1 minute */
                    mm = mod % 30;
                    mod /= 30;
                    ss = mod % 60;
                    mod /= 60;
                    hh = mod % 60 + (frameherf % 6) * 10;
                    hours = (frameherf / 6) % 24;
                }
                else
                {
                    // Each later minute holds 1798 frames, whose first second is numbered from 2
                    // to 29. Shifting by 2 before dividing and adding 2 back restores that
                    // numbering. Example mod 1800: modMin = 1 and modAfterMin = 2, giving minute
                    // 1, second 0, frame 2.
                    int modMin = (mod - 2) / cFramePer1Minute;
                    int modAfterMin = ((mod - 2) % cFramePer1Minute) + 2;
                    mm = modAfterMin % 30;
                    ss = modAfterMin / 30;

                    hh = modMin % 60 + (frameherf % 6) * 10;
                    hours = (frameherf / 6) % 24;
                }
            }
            else
            {
                // Non-drop timecode divides by the integer rate in turn, and hours wrap at 24.
                mm = frame % nFrameRate;
                frame /= nFrameRate;
                ss = frame % 60;
                frame /= 60;
                hh = frame % 60;
                frame /= 60;
                hours = frame % 24;
            }

            // Packs each value as two BCD digits into its byte, adds the field bit at 0x8000, and
            // sets bit 6 whenever a drop-frame format is requested, whatever the rate.
            return (((mm % 10) | (mm / 10) << 4) | (((ss % 10) | (ss / 10) << 4) << 8) |
                    (/* field */ nField != 0 ? 0x8000 : 0) |
                    (((/* minute */hh % 10) | (hh / 10) << 4) << 16) | ((/* hour */(hours % 10) | (hours / 10) << 4) << 24) |
                    (/* drop frame flag*/ (tcformat == CtsTimeCodeFormatConst.CtsTimeCodeFormatConstDropFrame ? 1 : 0) << 6));
        }

        #region クラス コンストラクタ
        // constructor & destructor

        private void init()
        {
            // Resets to a 1/1 rate, non-drop, frame 0 and no timecode. Every constructor calls
            // this before applying its own values.
            m_frameRate.nDenominator = 1;
            m_frameRate.nNumerator = 1;
            m_df = false;
            m_tcTimeCode = -1;
            m_cfFrame = 0;
            m_hour = 0;
            m_minute = 0;
            m_second = 0;
            m_frame = 0;
            HighRateMode = true;
        }

        /// <summary>
        /// When true and the rate is 50 fps or more, the frame field counts full-rate frames; when
        /// false, it counts half-rate frames.
        /// </summary>
        public bool HighRateMode { get; set; } = true;
        public CtsTime()
        {
            // Starts in the invalid state, so IsValid is false and Format prints dashes until a
            // frame, a code or a time is set.
            init();
            m_tcTimeCode = -1;
            m_cfFrame = (int)CtsFrameConst.CtsFrameConstInvalid;
        }

        public CtsTime(CtsTime tc)
        {
            init();
            // Copies every stored value without recalculation, so the copy matches the source
            // exactly.
            CopyCtsTime(this, tc);
        }

        public CtsTime(
            int cfFrame,
            CtsFraction fr,
            bool df,
            bool high_rate_mode)
        {
            // This is the total-frame form: OnUpdateFrame clamps out-of-range counts and fills in
            // the time fields and the timecode.
            init();
            m_frameRate = fr;
            m_df = df;
            m_cfFrame = cfFrame;
            HighRateMode = high_rate_mode;

            OnUpdateFrame(); // Update All
        }

        public CtsTime(
            int tcTimeCode,
            CtsFraction fr,
            bool high_rate_mode)
        {
            init();
            m_frameRate = fr;
            // The drop-frame flag comes from bit 6 of the code, but only for the 23.976, 29.97 and
            // 59.94 rates; any other rate ends up non-drop.
            m_df = CheckDF(fr) ? (((tcTimeCode & 0x00000040) != 0) ? true : false) : false;

            m_tcTimeCode = tcTimeCode;
            HighRateMode = high_rate_mode;
            OnUpdateTimeCode(); // Update All
        }

        public CtsTime(
            int hour,
            int minute,
            int second,
            int frame,
            bool field,
            CtsFraction fr,
            bool df,
            bool high_rate_mode)
        {
            // This is the time-field form. The fields may be out of range, because OnUpdateHMSF
            // converts them to a frame count and then rewrites them in normalised form.
            init();
            m_frameRate = fr;
            m_df = df;
            m_hour = hour;
            m_minute = minute;
            m_second = second;
            m_frame = frame;
            m_field = field;
            HighRateMode = high_rate_mode;
            OnUpdateHMSF(); // Update All
        }

        #endregion// クラス コンストラクタ

        #region クラス パブリック インタフェイス

        // public interfaces

        public int GetHour()
        {
            return m_hour;
        }

        public int GetMinute()
        {
            return m_minute;
        }

        public int GetSecond()
        {
            return m_second;
        }

        public int GetFrame()
        {
            return m_frame;
        }

        public bool Field
        {
            get { return m_field; }
        }

        public void SetHour(int hour)
        {
            // Each setter recomputes through the frame count, so out-of-range values roll over. At
            // 25 fps, SetMinute(75) on 00:00:00:00 gives 112500 frames and reads back as
            // 01:15:00:00.
            m_hour = hour;
            OnUpdateHMSF();
        }

        public void SetMinute(int minute)
        {
            m_minute = minute;
            OnUpdateHMSF();
        }

        public void SetSecond(int second)
        {
            m_second = second;
            OnUpdateHMSF();
        }

        public void SetFrame(int frame)
        {
            m_frame = frame;
            OnUpdateHMSF();
        }

        public CtsVideoStandard GetVideoStandard()
        {
            // Only an exact 25/1 maps to PAL and only 30000/1001 maps to NTSC; 60000/1001 and
            // every other rate are unspecified.
            CtsVideoStandard curVs = CtsVideoStandard.CtsVideoStandardUnspecified;
            if (m_frameRate.nNumerator == 25 && m_frameRate.nDenominator == 1)
            {
                curVs = CtsVideoStandard.CtsVideoStandardPal;
            }
            else if (m_frameRate.nNumerator == 30000 && m_frameRate.nDenominator == 1001)
            {
                curVs = CtsVideoStandard.CtsVideoStandardNtsc;
            }
            return curVs;
        }

        public CtsFraction GetFrameRate()
        {
            return m_frameRate;
        }

        public void SetFrameRate(CtsFraction fr)
        {
            // Keeps the total frame count and reinterprets it at the new rate, so the displayed
            // time changes while the frame count stays the same.
            m_frameRate = fr;
            OnUpdateFrame();
        }

        public bool GetDropFrameFlag()
        {
            return m_df;
        }

        public void SetDropFrameFlag(bool df)
        {
            // Likewise keeps the frame count and rebuilds the time fields and the code with the
            // new counting rule.
            m_df = df;
            OnUpdateFrame();
        }

        public bool IsDropFrame()
        {
            return m_df;
        }

        public bool IsValid()
        {
            // Only the three sentinel values are invalid; any other count, including a negative
            // one, is valid.
            if ((m_cfFrame == (int)CtsFrameConst.CtsFrameConstInvalid) ||
                (m_cfFrame == (int)CtsFrameConst.CtsFrameConstInfinite) ||
                (m_cfFrame == (int)CtsFrameConst.CtsFrameConstMinusInfinite)
                )
                return false;
            else
                return true;
        }

        public int GetMaxFrame()
        {
            return GetMaxFrame(m_frameRate, m_df);
        }

        public int GetShowFrame()
        {
            // Returns the frame count wrapped into a single day, as computed by the static
            // overload.
            return GetShowFrame(m_cfFrame, m_frameRate, m_df);
        }

        public int GetTotalFrame()
        {
            return m_cfFrame;
        }

        public void SetTotalFrame(int cfFrame)
        {
            // Counts out of range are clamped to the infinite sentinels by OnUpdateFrame.
            m_cfFrame = cfFrame;
            OnUpdateFrame();
        }

        public int GetTimeCode()
        {
            return m_tcTimeCode;
        }

        public void SetTimeCode(int tcTimeCode)
        {
            // The code is converted with its own bit 6 deciding drop-frame counting, while the
            // fields are rebuilt with the stored flag, which this call leaves unchanged.
            m_tcTimeCode = tcTimeCode;
            OnUpdateTimeCode();
        }

        public void SetTime(int hour, int minute, int second, int frame)
        {
            // Leaves the field flag and the drop-frame flag as they are.
            m_hour = hour;
            m_minute = minute;
            m_second = second;
            m_frame = frame;
            OnUpdateHMSF();
        }

        /// <summary>
        /// 時間表記の文字列からCtsTimeの値を設定する
        /// </summary>
        /// <param name="lpszTimeCode">時間表記 hh:mm:ss:ff or hh:mm:ss;ff</param>
        public void SetTimeCodeString(string lpszTimeCode)
        {
            bool b_DF = false;

            int hour = 0, minute = 0, second = 0, frame = 0;
            // On a parse failure nothing changes. On success, the drop-frame flag follows the
            // separator before the frames, with ';' meaning drop-frame, even at a rate that
            // CheckDF rejects.
            if (ChangeStringToTime(lpszTimeCode, ref hour, ref minute, ref second, ref frame, ref b_DF))
            {
                m_df = b_DF;
                m_hour = hour;
                m_minute = minute;
                m_second = second;
                m_frame = frame;
                OnUpdateHMSF();
            }
        }

        #endregion // クラス パブリック インタフェイス

        #region クラス パブリック static メソッド

        // public static methods

        public static void CopyCtsTime(CtsTime tc1, CtsTime tc2)
        {
            // Copies from tc2 into tc1, so the destination comes first in the argument list.
            tc1.m_cfFrame = tc2.m_cfFrame;
            tc1.m_hour = tc2.m_hour;
            tc1.m_minute = tc2.m_minute;
            tc1.m_second = tc2.m_second;
            tc1.m_frame = tc2.m_frame;
            tc1.m_field = tc2.m_field;
            tc1.m_tcTimeCode = tc2.m_tcTimeCode;
            tc1.m_frameRate = tc2.m_frameRate;
            tc1.m_df = tc2.m_df;
            tc1.HighRateMode = tc2.HighRateMode;
        }

        #endregion // クラス パブリック static メソッド

        #region クラス 演算子定義

        // operator

        public static CtsTime operator +(CtsTime tc1, CtsTimeSpan span2)
        {
            // Each arithmetic operator builds a new instance through the frame constructor, so the
            // result is clamped and its fields are recomputed; the operand is not changed.
            return new CtsTime(
                tc1.m_cfFrame + span2.nSpan,
                tc1.m_frameRate,
                tc1.m_df,
                tc1.HighRateMode);
        }

        public static CtsTime operator +(CtsTime tc1, int nFrame)
        {
            return new CtsTime(
                tc1.m_cfFrame + nFrame,
                tc1.m_frameRate,
                tc1.m_df,
                tc1.HighRateMode);
        }

        public static CtsTime operator -(CtsTime tc1, CtsTimeSpan span)
        {
            return new CtsTime(
                tc1.m_cfFrame - span.nSpan,
                tc1.m_frameRate,
                tc1.m_df,
                tc1.HighRateMode);
        }

        public static CtsTime operator -(CtsTime tc1, int nFrame)
        {
            return new CtsTime(
                tc1.m_cfFrame - nFrame,
                tc1.m_frameRate,
                tc1.m_df,
                tc1.HighRateMode);
        }

        public static bool operator ==(CtsTime tc1, CtsTime tc2)
        {
            // Equality looks only at the total frame count: rate, drop-frame flag and mode are
            // ignored, so the same count at different rates compares equal. Two nulls are equal,
            // and one null is not.
            if ((object)tc1 == (object)tc2)
                return true;
            if ((object)tc1 == null)
                return false;
            if ((object)tc2 == null)
                return false;
            return (tc1.m_cfFrame == tc2.m_cfFrame);
        }

        public static bool operator !=(CtsTime tc1, CtsTime tc2)
        {
            return !(tc1 == tc2);
        }

        public static bool operator <(CtsTime tc1, CtsTime tc2)
        {
            // The ordering operators compare the raw count, sentinel values included, so an
            // invalid time (int.MinValue) sorts below every other time.
            return (tc1.m_cfFrame < tc2.m_cfFrame);
        }

        public static bool operator >(CtsTime tc1, CtsTime tc2)
        {
            return (tc1.m_cfFrame > tc2.m_cfFrame);
        }

        public static bool operator <=(CtsTime tc1, CtsTime tc2)
        {
            return (tc1.m_cfFrame <= tc2.m_cfFrame);
        }

        public static bool operator >=(CtsTime tc1, CtsTime tc2)
        {
            return (tc1.m_cfFrame >= tc2.m_cfFrame);
        }

        public static bool operator ==(CtsTime tc, int cfFrame)
        {
            // Compares against a raw frame count.
            return tc.m_cfFrame == cfFrame;
        }

        public static bool operator !=(CtsTime tc, int cfFrame)
        {
            return (tc.m_cfFrame != cfFrame);
        }

        public static bool operator <(CtsTime tc, int cfFrame)
        {
            return tc.m_cfFrame < cfFrame;
        }

        public static bool operator >(CtsTime tc, int cfFrame)
        {
            return tc.m_cfFrame > cfFrame;
        }
        public static bool operator <=(CtsTime tc, int cfFrame)
        {
            return tc.m_cfFrame <= cfFrame;
        }

        public static bool operator >=(CtsTime tc, int cfFrame)
        {
            return tc.m_cfFrame >= cfFrame;
        }

        #endregion // クラス 演算子定義

        #region クラス スタティック プライベートメソッド

        private static int MakeFieldMask(int nBitOffset, int nBitWidth)
        {
            // Builds a run of nBitWidth ones starting at nBitOffset; offset 4 with width 4 gives
            // 0xF0.
            return ((1 << nBitWidth) - 1) << (nBitOffset);
        }

        public static int GetStyleFormat(int v)
        {
            // The low four bits hold the FormatStyle value.
            return ((v) & 0xf);
        }

        public static int IsOptionEnable(int v, int opt)
        {
            // Returns a nonzero value when any of the bits in opt are set in v.
            return ((v) & (opt));
        }


        #endregion // クラス スタティック プライベートメソッド
        public int Format(
            ref string pReturn)
        {
            // fmtStyleOffset is 0, the same value as fmtStandard, so this overload formats in the
            // standard style.
            return Format(ref pReturn, FormatStyle.fmtStyleOffset);
        }

        public int Format(
            ref string pReturn, FormatStyle format)
        {
            // An invalid time prints dashes instead of the last stored fields.
            if (!IsValid())
                return FormatInvalid(ref pReturn, (int)format, m_frameRate, m_df);

            return FormatString(ref pReturn, (int)format, m_hour, m_minute, m_second, m_frame, m_frameRate, m_df);
        }

        public static int ChangeTimeToFrame(
                    int hour, int min, int sec, int frame, bool field,
                    CtsFraction fr, bool df, bool high_rate_mode)
        {

            // True for 50 fps and above by integer division; for example, 60000/1001 gives 59.
            bool b_uhfr = IsHighFrameRate(fr);
            int nFrameRate = (fr.nNumerator + fr.nDenominator / 2) / fr.nDenominator;

            // Calc Frame Data
            int ctsin;
            // Drop-frame counting needs both a rate that rounds to 30 or 60 and df set; every
            // other case counts plainly.
            if ((nFrameRate == 30 || nFrameRate == 60) && df)
            {
                /* USA NTSC DF */
                int max_frame_count = (b_uhfr && high_rate_mode) ? 60 : 30;
                // Carries frames into seconds. The frame unit is 60 only in high-rate mode at a
                // high rate, and 30 otherwise. Negative frames borrow: frame -1 with a unit of 30
                // adds (-31) / 30 = -1 to sec and leaves frame 29.
                if (frame >= 0)
                {
                    sec += frame / max_frame_count;
                    frame %= max_frame_count;
                }
                else
                {
                    sec += (frame - max_frame_count) / max_frame_count;
                    frame = (frame % max_frame_count) + max_frame_count;
                }

                // Seconds and minutes carry the same way. Hours are left unbounded, so counts
                // beyond a day or below zero remain.
                if (sec >= 0)
                {
                    min += sec / (MAX_SECOND + 1);
                    sec %= (MAX_SECOND + 1);
                }
                else
                {
                    min += (sec - (MAX_SECOND + 1)) / (MAX_SECOND + 1);
                    sec = (sec % (MAX_SECOND + 1)) + (MAX_SECOND + 1);
                }

                if (min >= 0)
                {
                    hour += min / (MAX_MINUTE + 1);
                    min %= (MAX_MINUTE + 1);
                }
                else
                {
                    hour += (min - (MAX_MINUTE + 1)) / (MAX_MINUTE + 1);
                    min = (min % (MAX_MINUTE + 1)) + (MAX_MINUTE + 1);
                }

                int ten = min % 10;

                // Uses the same block arithmetic as CtsTimeCodeToFrame, in 30-based units.
                ctsin = (hour * 6 + min / 10) * cFramePer10Minutes;
                ctsin += (ten * 60 + sec) * 30;

                // Frame numbers 0 and 1 are skipped at the start of each minute not divisible by
                // ten, so they are moved to 2.
                if (ten != 0 && sec == 0
                    && (frame == 0 || frame == 1))
                {
                    // drop
                    frame = 2;
                }
                ctsin -= ten * 2;

                // High rates double the 30-based count. Without high-rate mode the frame is also
                // doubled and the field adds one; in high-rate mode the frame is already at full
                // rate.
                if (b_uhfr)
                {
                    ctsin *= 2;
                    if (high_rate_mode != true)
                    {
                        frame *= 2;
                        if (field)
                            frame++;
                    }
                }

                ctsin += frame;
            }
            else
            {
                // Non-drop high rates are doubled the same way when high-rate mode is off: at 50
                // fps, 00:00:01:10 with the field set gives 21 + 50 = 71.
                if (b_uhfr && high_rate_mode != true)
                {
                    frame *= 2;
                    if (field)
                        frame++;
                }
                // Hours are not wrapped here, so 25:00:00:00 at 25 fps gives 2250000.
                ctsin = frame + nFrameRate * (sec + 60 * (min + 60 * hour));                 // 25fps,PALに対応済み。
            }
            return ctsin;
        }

        static public void ChangeFrameToTime(
                int cfFrame,
                ref int pHour, ref int pMinute, ref int pSecond, ref int pFrame,
                CtsFraction fr, bool df)
        {
            // Goes through the packed timecode so that the same wrapping, drop-frame and halving
            // rules apply; at high rates the returned frame is half-rate.
            int tc = CtsFrameToTimeCode(
                cfFrame, fr,
                df ? CtsTimeCodeFormatConst.CtsTimeCodeFormatConstDropFrame :
                  CtsTimeCodeFormatConst.CtsTimeCodeFormatConstNonDropFrame);

            // On -1 (a sentinel frame or a zero rate) the outputs keep whatever values the caller
            // passed in.
            if (tc == -1)
            {
                return;
            }
            // The mask drops bit 6 (drop flag), bit 15 (field) and the unused top bits, so each
            // byte holds only BCD digits.
            tc = tc & 0x3f7f7f3f;

            int[] n = new int[4];

            // Bytes are read from the lowest up: frame, second, minute, hour.
            for (int i = 0; i < 4; ++i)
            {
                int v = tc & 0xff;
                n[i] = ((v & 0xf) + ((v >> 4) & 0xf) * 10);
                tc = tc >> 8;
            }

            pFrame = n[0];
            pSecond = n[1];
            pMinute = n[2];
            pHour = n[3];
        }

        /// <summary>
        /// CtsTime独自のフレーム値からタイムコードを算出する
        /// </summary>
        /// <param name="cfFrame">CtsTime でのフレーム値</param>
        /// <param name="fr">算出対象のフレームレート</param>
        /// <param name="df">ドロップフレームのフラグ</param>
        /// <returns>タイムコード</returns>
        static public int ChangeFrameToTimeCode(int cfFrame, CtsFraction fr, bool df)
        {
            // Wrapping first turns the sentinels into the day's last frame or frame 0, rather than
            // the -1 that CtsFrameToTimeCode would return for them.
            cfFrame = GetShowFrame(cfFrame, fr, df);
            CtsTimeCodeFormatConst format = df ? CtsTimeCodeFormatConst.CtsTimeCodeFormatConstDropFrame : CtsTimeCodeFormatConst.CtsTimeCodeFormatConstNonDropFrame;
            return CtsFrameToTimeCode(cfFrame, fr, format);
        }

        static public int FormatString(
            ref string pReturn,
            int format,
            int hour, int minute, int second, int frame,
            CtsFraction fr, bool df)
        {
            string fmt = "";
            bool check_df = false;   // Drop Frame 小数点がコロンからピリオドになる処理をしないようにするフラグ
            // Only the standard and wide styles produce text. Any other style leaves fmt empty, so
            // the result is an empty string and the return value is 0.
            if (GetStyleFormat(format) == (int)FormatStyle.fmtStandard || GetStyleFormat(format) == (int)FormatStyle.fmtWide)
            {
                if (GetStyleFormat(format) == (int)FormatStyle.fmtStandard)
                    fmt = "{0,2}:{1,2}:{2,2}{3}{4,2}";
                else if (GetStyleFormat(format) == (int)FormatStyle.fmtWide)
                    fmt = "{0,2} : {1,2} : {2,2} {3} {4,2}";

                check_df = true;
            }

            int nReturn = fmt.Length;
            // {n,2} right-aligns in two columns with spaces, so 5 shows as " 5". ';' is used only
            // for a drop-frame rate with df set. The returned count is the length of the template,
            // not of pReturn.
            pReturn = string.Format(fmt, hour, minute, second, check_df && CheckDF(fr) && df ? ";" : ":", frame);
            return nReturn;
        }

        static public int GetMaxFrame(CtsFraction fr, bool df)
        {
            return MAXFRAME(fr.nNumerator, fr.nDenominator, df);
        }

        static public int GetShowFrame(int cfFrame, CtsFraction fr, bool df)
        {
            // Invalid and anything at or beyond +Infinite map to the day's last frame; anything at
            // or below -Infinite maps to 0.
            if (cfFrame == (int)CtsFrameConst.CtsFrameConstInvalid)
                return MAXFRAME(fr.nNumerator, fr.nDenominator, df);
            if (cfFrame >= (int)CtsFrameConst.CtsFrameConstInfinite)
                return MAXFRAME(fr.nNumerator, fr.nDenominator, df);
            if (cfFrame <= (int)CtsFrameConst.CtsFrameConstMinusInfinite)
                return 0;
            if (fr.nDenominator == 0)
                return 0;

            // Adds whole days until the count is non-negative; at 25 fps, -10 becomes 2159990. If
            // MAXFRAME is -1, as it is for a zero numerator, a step changes nothing and the check
            // stops the loop.
            while (cfFrame < 0)
            {
                int beforeCfFrame = cfFrame;
                cfFrame += MAXFRAME(fr.nNumerator, fr.nDenominator, df) + 1;
                if (cfFrame == beforeCfFrame)
                    break;   // 異常防止
            }
            // Subtracts whole days until the count fits within 0 to MAXFRAME.
            while (cfFrame > MAXFRAME(fr.nNumerator, fr.nDenominator, df))
            {
                int beforeCfFrame = cfFrame;
                cfFrame -= MAXFRAME(fr.nNumerator, fr.nDenominator, df) + 1;
                if (cfFrame == beforeCfFrame)
                    break;
            }
            return cfFrame;
        }

        /// <summary>
        /// 時間表記を文字列から数値に変換する
        /// </summary>
        /// <param name="lpszTimeCode">lpszTimeCode 表記 hh:mm:ss:ff</param>
        /// <param name="pHour">[OUT]時間変換数値</param>
        /// <param name="pMinute">[OUT]分変換数値</param>
        /// <param name="pSecond">[OUT]秒変換数値</param>
        /// <param name="pFrame">[OUT]フレーム変換数値</param>
        /// <param name="pDropFrameFlag">[OUT]時間表記が ; の場合は true、 : の場合は false が入る</param>
        static public Boolean ChangeStringToTime(
            string lpszTimeCode,
            ref int pHour, ref int pMinute, ref int pSecond, ref int pFrame, ref bool pDropFrameFlag)
        {

            // The outputs are zeroed first, so they read 00:00:00:00 on failure.
            pDropFrameFlag = false;
            pFrame = 0;
            pSecond = 0;
            pMinute = 0;
            pHour = 0;

            int len = lpszTimeCode.Length;
            if (len == 0)
            {
                return false;
            }

            bool bChangeFlag = false;

            int[] n = new int[4];                        // n[0] = frame ,n[1] = second , n[2] = minute ,n[3] = hour
            bool bDrop = false;                              // Drop Frame Flag , ( ; -> TRUE )
            int nSelect = 0;                                 // n Selection
            int nShift = 1;                                      // Digit Shifter
                                                                 //--- 文字列の右から走査、整数、区切り文字の判別
            for (int nScan = len; nScan > 0; --nScan)
            {
                // Scans right to left so the frame group is filled first; nShift is the place
                // value of the next digit in the current group.
                Char c = lpszTimeCode[nScan - 1];
                if (c >= '0' && c <= '9')
                {
                    if (nShift >= int.MaxValue)
                    {  // check overflow
                        return false;
                    }
                    n[nSelect] += (c - '0') * nShift;
                    nShift *= 10;
                }
                else
                {
                    // A separator after digits closes the current group and moves to the next one.
                    // Separators in a row, or before any digit, are skipped. Any non-digit
                    // character counts as a separator.
                    if (nShift >= 10)          // 連続する場合は ignore
                    {
                        nShift = 1;
                        nSelect++;
                        // More than four groups stop the scan, so extra leading groups are
                        // ignored: "1:02:03:04:05" yields 02:03:04:05.
                        if (nSelect >= n.Length)
                        {               // 入力文字列全体の変換を行わない
                            break;
                        }
                    }
                    // nSelect is 1 just after the first separator from the right, so only the
                    // separator before the frames marks drop-frame.
                    if (nSelect == 1 && c == ';')			// check dot , just one ';' is allowed.
                    {
                        bDrop = true;
                    }
                }
            }

            // Parsing succeeds if digits were read in the last group or at least one group was
            // closed. A string with no digits, such as ":", fails.
            if ((nShift >= 10)                     // 最後が : ; , . の場合は時間に変換できる
                || (nSelect > 0))                   // 一つ以上変換した場合
            {
                bChangeFlag = true;
                // A bare number of 100 or more is split into two-digit groups from the right, so
                // "1234" becomes 00:00:12:34. Such input is never treated as drop-frame.
                if (n[0] >= 100 && n[1] == 0 && n[2] == 0 && n[3] == 0)
                {	// check CtsTime when under second
                    int nNum = n[0];
                    for (int nInd = 0; nInd < n.Length; ++nInd)
                    {
                        n[nInd] = nNum % 100;
                        nNum /= 100;
                        if (nNum == 0) break;
                    }
                    bDrop = false;
                }
            }

            pDropFrameFlag = bDrop;
            pFrame = n[0];
            pSecond = n[1];
            pMinute = n[2];
            pHour = n[3];
            return bChangeFlag;
        }

        /// <summary>
        /// ドロップフレーム対象フレームレートか
        /// </summary>
        /// <param name="ctsFrameRate">判定対象フレームレート値</param>
        /// <returns>ドロップフレームとして扱う場合は true</returns>
        static public bool CheckDF(CtsFraction ctsFrameRate)
        {
            bool ret = false;
            // Rates of 24000, 30000 or 60000 over a denominator of 1001 count as drop-frame
            // capable.
            if (ctsFrameRate.nNumerator == 30000 || ctsFrameRate.nNumerator == 24000
                || ctsFrameRate.nNumerator == 60000)
            {                       // 29.97/23.97/59.94
                if (ctsFrameRate.nDenominator == 1001)
                {
                    ret = true;
                }
            }
            return ret;
        }
        // Time <==> Frame　Functions

        public int GetSpanFrame(int hour, int minute, int second, int frame)
        {
            // Returns the frame count of the stored time plus the given offsets. Because the
            // fields hold only a time within one day, whole days are restored from m_cfFrame. At
            // 25 fps, m_cfFrame = -25 reads as 23:59:59:00, and the hour becomes -24 + 23, which
            // gives -25 frames again.
            int max_frame = GetMaxFrame() + 1;
            if (m_cfFrame < 0)
                hour -= 24;
            // Integer division truncates toward zero, which together with the subtraction above
            // yields the whole days below zero for negative counts.
            hour += (m_cfFrame / max_frame) * 24;

            hour += m_hour;
            minute += m_minute;
            second += m_second;
            frame += m_frame;
            return ChangeTimeToFrame(
                                hour,
				                minute,
				                second,
				                frame,
                                m_field,
				                m_frameRate,
				                m_df, HighRateMode);
        }


        #region クラス プロテクト インタフェイス

        // protected interfaces

        /// <summary>
        /// 時分秒フレーム値とフレームレート、DF・NDF の指定から cfFrame の値を算出する
        /// </summary>
        protected virtual void OnUpdateHMSF()
        {
            // Computes the frame count first, then the code, then rewrites the fields from the
            // frame count, which normalises them; m_field itself is not rewritten.
            m_cfFrame = ChangeTimeToFrame(m_hour, m_minute, m_second, m_frame, m_field, m_frameRate, m_df, HighRateMode);
            m_tcTimeCode = ChangeFrameToTimeCode(m_cfFrame, m_frameRate, m_df);
            ChangeFrameToFields();
        }

        /// <summary>
        /// フレーム数値から時分秒とタイムコードを更新する
        /// </summary>
        protected virtual void OnUpdateFrame()
        {
            // Sentinels keep their count and their stored fields and only clear the code.
            if (!IsValid())
            {
                m_tcTimeCode = -1;
                return;
            }

            // Counts beyond ±Infinite are clamped to the sentinel, which IsValid then reports as
            // invalid.
            if (m_cfFrame > (int)CtsFrameConst.CtsFrameConstInfinite)
            {
                m_tcTimeCode = -1;
                m_cfFrame = (int)CtsFrameConst.CtsFrameConstInfinite;
                return;
            }

            if (m_cfFrame < (int)CtsFrameConst.CtsFrameConstMinusInfinite)
            {
                m_tcTimeCode = -1;
                m_cfFrame = (int)CtsFrameConst.CtsFrameConstMinusInfinite;
                return;
            }

            ChangeFrameToFields();
            m_tcTimeCode = ChangeFrameToTimeCode(m_cfFrame, m_frameRate, m_df);
        }

        protected virtual void OnUpdateTimeCode()
        {
            // A -1 code makes the time invalid, and the fields keep their old values.
            if (m_tcTimeCode == -1)
            {
                m_cfFrame = (int)CtsFrameConst.CtsFrameConstInvalid;
                return;
            }

            // A zero denominator also yields the invalid value here, and ChangeFrameToFields then
            // leaves the fields as they were.
            m_cfFrame = CtsTimeCodeToFrame(m_tcTimeCode, m_frameRate);
            ChangeFrameToFields();
        }

        private void ChangeFrameToFields()
        {
            // The code is computed here only to read its field bit; ChangeFrameToTime converts
            // again to get the digits.
            int tc = CtsFrameToTimeCode(m_cfFrame, m_frameRate,
                m_df ? CtsTimeCodeFormatConst.CtsTimeCodeFormatConstDropFrame : CtsTimeCodeFormatConst.CtsTimeCodeFormatConstNonDropFrame);
            ChangeFrameToTime(m_cfFrame, ref m_hour, ref m_minute, ref m_second, ref m_frame, m_frameRate, m_df);
            // In high-rate mode the frame field holds the full-rate frame, with the field bit as the low bit.
            if (tc != -1 && HighRateMode && IsHighFrameRate(m_frameRate))
                m_frame = m_frame * 2 + ((tc >> 15) & 1);
        }

        #endregion // クラス プロテクト インタフェイス

        // protected methods

        protected static int FormatInvalid(
            ref string pReturn, int format,
            CtsFraction fr, bool df)
        {
            // With fmtHideIfInvalid set, the text is empty and 0 is returned.
            if (IsOptionEnable(format, (int)FormatOption.fmtHideIfInvalid) != 0)
            {
                pReturn = "";
                return 0;
            }

            string buf = "--:--:--{0}--"; // standard
            string buf2 = "-- : -- : -- {0} --";		// wide
            string fmt = "";
            bool check_df = false;		// case of not DF caller no need to change.share function

            if (GetStyleFormat(format) == (int)FormatStyle.fmtStandard)
            {
                fmt = buf;
                check_df = true;
            }
            else if (GetStyleFormat(format) == (int)FormatStyle.fmtWide)
            {
                fmt = buf2;
                check_df = true;
            }
            // Unknown styles give an empty template and empty text. Unlike FormatString, this
            // returns the length of the produced text.
            pReturn = string.Format(fmt, check_df && CheckDF(fr) && df ? ";" : ":");
            return pReturn.Length;
        }

        //　以下、複製演算子、デストラクタは不要なので実装しない

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Compares frame counts through operator ==; a null obj gives false.
            if (this == (CtsTime)obj)
                return true;
            else
                return false;
        }

        public static bool IsHighFrameRate(CtsFraction fr)
        {
            // Uses integer division: 60000/1001 gives 59 and counts as a high rate, while
            // 30000/1001 gives 29 and does not.
            return fr.nNumerator > 0 && (fr.nNumerator / fr.nDenominator) >= 50;
        }

        /// <summary>
        /// 時分秒の表記にして返却する
        /// </summary>
        /// <returns>時分秒の表記</returns>
        public override string ToString()
        {
            // In high-rate mode the stored frame is already full-rate. Without it, '.' or ','
            // marks the odd field.
            int odd = (m_tcTimeCode & 0x00008000) >> 15;
            int frame = GetFrame();
            // A -1 code has every bit set, so odd is 1 in that case. The fields are zero-padded to
            // two digits, unlike in FormatString.
            string s_df = m_df ? (HighRateMode == false && odd != 0 ? "," : ";") : (HighRateMode == false && odd !=0 ? "." : ":");

            return string.Format("{0:00}:{1:00}:{2:00}{3}{4:00}", GetHour(), GetMinute(), GetSecond(), s_df, frame);
        }

        /// <summary>
        /// The option nibble sits above the style nibble: fmtOptionMask is 0xF0 and
        /// fmtHideIfInvalid is 0x10, so fmtWide | fmtHideIfInvalid is 0x11. The offset and the
        /// width share the value 4.
        /// </summary>
        public enum FormatOption
        {
            fmtOptionOffset = 4,
            fmtOptionWidth = 4,
            fmtOptionMask = 0xf * 16,
            fmtHideIfInvalid = 0x1 << fmtOptionOffset
        };
        /// <summary>
        /// The style sits in the low nibble; fmtStyleOffset and fmtStandard are both 0.
        /// </summary>
        public enum FormatStyle
        {
            fmtStyleOffset = 0,
            fmtStyleWidth = 4,
            fmtStyleMask = 0xf,
            fmtStandard = 0x0 << fmtStyleOffset,
            fmtWide = 0x1 << fmtStyleOffset
        };
    }
}

/*
 * Stores a signed duration given as hours, minutes, seconds and frames with a frame rate and
 * drop-frame flag, and computes its total frame count once, in the constructor, through
 * ChangeTimeToFrame. Equality, ordering and hashing use only that count. The getters and Format
 * return the fields exactly as they were passed in. The drop-frame arithmetic uses CtsTime's
 * ten-minute and one-minute frame constants and its high-rate test.
 */
using System;

namespace ObmeZo
{
    /// <summary>
    /// Signed duration converted to a frame count once in the constructor. The fields are kept as
    /// given, not normalised.
    /// </summary>
    class CtsTimeSpan
    {
        #region クラス プライベート データ

        /// <summary>
        /// There are no setters, so these fields keep their signs as passed in. FormatString prints
        /// their absolute values after a single sign character.
        /// </summary>
        private int m_frames;                           // フレーム数
        private int m_hours;                            // 時
        private int m_seconds;                          // 秒
        private int m_minutes;                          // 分

        /// <summary>
        /// The frame rate is used for rounding to a whole rate, for the high-rate test and for the
        /// drop-frame separator. A zero denominator throws at the rate rounding in
        /// ChangeTimeToFrame.
        /// </summary>
        private CtsFraction m_frameRate;                        // フレームレート
        private bool m_df;                              // ドロップフレームフラグ

        #endregion // クラス プライベート データ

        #region クラス コンストラクタ / デストラクタ

        // constructor & destructor

        public int nSpan { get; }

        /// <summary>
        /// Only used as input to nSpan. Changing it later has no effect on the span.
        /// </summary>
        private bool HighRateMode { get; set; } = true;

        /// <summary>
        /// nSpan is computed here and never again, so the fields and the count cannot drift apart.
        /// </summary>
        public CtsTimeSpan(
                int hours, int minutes, int seconds, int frames,
                CtsFraction fr, bool df, bool high_rate_mode)
        {
            m_frameRate = fr;
            m_df = df;
            m_hours = hours;
            m_minutes = minutes;
            m_seconds = seconds;
            m_frames = frames;
            HighRateMode = high_rate_mode;

            // CtsSpan値をフレーム数へ変換
            nSpan = ChangeTimeToFrame(m_hours, m_minutes, m_seconds, m_frames, m_frameRate, m_df, HighRateMode);
        }

        #endregion // クラス コンストラクタ / デストラクタ

        #region クラス パブリック インタフェイス

        // public interfaces

        public int GetHours()
        {
            return m_hours;
        }

        public int GetMinutes()
        {
            return m_minutes;
        }

        public int GetSeconds()
        {
            return m_seconds;
        }

        public int GetFrames()
        {
            return m_frames;
        }

        /// <summary>
        /// Only an exact 25/1 or 30000/1001 is recognised, so 60000/1001 gives Unspecified.
        /// </summary>
        public CtsVideoStandard GetVideoStandard()
        {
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
        public bool IsDropFrame()
        {
            return m_df;
        }

        /// <summary>
        /// The count is signed and is negative when any field was negative.
        /// </summary>
        public int GetTotalFrames()
        {
            return nSpan;
        }

        #endregion // クラス パブリック インタフェイス

        #region クラス 演算子定義

        // operator

        public static bool operator ==(CtsTimeSpan span1, CtsTimeSpan span2)
        {
            // Compares by frame count only, whatever the rate. A null operand equals only null.
            if (ReferenceEquals(span1, span2))
                return true;
            if (ReferenceEquals(span1, null) || ReferenceEquals(span2, null))
                return false;
            return span1.nSpan == span2.nSpan;
        }

        public static bool operator !=(CtsTimeSpan span1, CtsTimeSpan span2)
        {
            return !(span1 == span2);
        }

        /// <summary>
        /// The ordering operators dereference both arguments, so a null operand throws instead of
        /// comparing.
        /// </summary>
        public static bool operator <(CtsTimeSpan span1, CtsTimeSpan span2)
        {
            return span1.nSpan < span2.nSpan;
        }

        public static bool operator >(CtsTimeSpan span1, CtsTimeSpan span2)
        {
            return span1.nSpan > span2.nSpan;
        }

        public static bool operator <=(CtsTimeSpan span1, CtsTimeSpan span2)
        {
            return span1.nSpan <= span2.nSpan;
        }

        public static bool operator >=(CtsTimeSpan span1, CtsTimeSpan span2)
        {
            return span1.nSpan >= span2.nSpan;
        }

        /// <summary>
        /// span1 is dereferenced, so a null span throws instead of returning false.
        /// </summary>
        public static bool operator ==(CtsTimeSpan span1, int nFrame)
        {
            return span1.nSpan == nFrame;
        }

        public static bool operator !=(CtsTimeSpan span1, int nFrame)
        {
            return !(span1.nSpan == nFrame);
        }

        public static bool operator <(CtsTimeSpan span1, int nFrame)
        {
            return span1.nSpan < nFrame;
        }

        public static bool operator >(CtsTimeSpan span1, int nFrame)
        {
            return span1.nSpan > nFrame;
        }
        public static bool operator <=(CtsTimeSpan span1, int nFrame)
        {
            return span1.nSpan <= nFrame;
        }

        public static bool operator >=(CtsTimeSpan span1, int nFrame)
        {
            return span1.nSpan >= nFrame;
        }

        #endregion // クラス 演算子定義

        #region クラス プライベート インタフェイス

        // private interfaces

        public int MakeFieldMask(int BitOffset, int BitWidth)
        {
            // This builds a mask of BitWidth ones shifted up by BitOffset. For example, offset 4
            // and width 4 give 0xF0.
            return ((1 << BitWidth) - 1) << (BitOffset);
        }

        public static int GetStyleFormat(int v)
        {
            // The style is held in the low 4 bits. Option bits above them are ignored here.
            return ((v) & 0xf);
        }

        public int IsOptionEnable(int v, int opt)
        {
            return ((v) & (opt));
        }

        #endregion // クラス プライベート インタフェイス

        #region クラス パブリック インタフェイス

        // public interfaces

        public int Format(
            ref string pReturn, int nReturn)
        {
            // fmtStyleOffset is 0, the same value as fmtStandard, so the default is the standard
            // style.
            return Format(ref pReturn, nReturn, FormatStyle.fmtStyleOffset);
        }

        public int Format(
            ref string pReturn, int nReturn, FormatStyle format)
        {
            // The stored fields are formatted, not nSpan, so a span built from 0:0:0:90 prints 90
            // frames as given.
            return FormatString(ref pReturn, nReturn, (int)format, m_hours, m_minutes, m_seconds, m_frames, m_frameRate, m_df);
        }
        #endregion // クラス パブリック インタフェイス

        #region クラス スタティック プライベートインタフェイス

        static private int ChangeTimeToFrame(
            int hour, int min, int sec, int frame,
            CtsFraction fr, bool df, bool high_rate_mode)
        {
            // One negative field makes the whole span negative. The magnitudes are taken, so -1:30
            // means minus 1:30, not a sum of signed parts.
            int sign = ((hour < 0) || (min < 0) || (sec < 0) || (frame < 0)) ? (-1) : 1;
            hour = Math.Abs(hour);
            min = Math.Abs(min);
            sec = Math.Abs(sec);
            frame = Math.Abs(frame);

            // Frame Rate Calc,Drop Frame Calc
            int nFrameRate = (fr.nNumerator + fr.nDenominator / 2) / fr.nDenominator;

            // Calc Frame Data
            int ctsin;
            // Same drop-frame arithmetic as CtsTime, but fields are not carried, so a frame count
            // beyond 29 just adds on.
            if ((nFrameRate == 30 || nFrameRate == 60) && df)
            {
                /* USA NTSC DF */

                int ten = min % 10;

                // Whole ten-minute blocks are counted first. For 00:13:00 this is (0*6+1)*17982 =
                // 17982.
                ctsin = (hour * 6 + (min / 10)) * CtsTime.cFramePer10Minutes;
                // Seconds within the block are added at a nominal 30 fps. With ten = 3 and sec 0
                // this is 180*30 = 5400.
                ctsin += ((ten * 60) + sec) * 30;

                if (ten != 0 && sec == 0 && ((frame == 0) || (frame == 1)))
                {
                    // drop
                    frame = 2;
                }
                // Minute 3 subtracts 6. With frame 0 moved up to 2, this gives 17982+5400-6+2 =
                // 23378.
                ctsin -= ten * 2;

                // The branch above is chosen by the rounded rate, 30 or 60, but this doubling uses
                // the integer-division test. For 60000/1001 both hold, so the 30-rate count is
                // doubled.
                if (CtsTime.IsHighFrameRate(fr))
                {
                    ctsin *= 2;
                    // No field input here. A half-rate frame is only doubled and is always even.
                    if (high_rate_mode != true)
                        frame *= 2;
                }

                // The frame is added after the doubling, so in high-rate mode it counts full-rate
                // frames directly.
                ctsin += frame;
            }
            else
            {
                // At 50/1 with high_rate_mode off, frame 10 becomes 20 and is added to the
                // seconds, which are counted at 50.
                if (CtsTime.IsHighFrameRate(fr) && high_rate_mode != true)
                    frame *= 2;
                ctsin = frame + nFrameRate * (sec + 60 * (min + 60 * hour));        // 25fps,PALに対応済み。
            }

            // The sign is applied last to the magnitude. A field that is exactly 0 cannot carry a
            // sign, so minus zero seconds gives a positive span.
            return (ctsin * sign);
        }

        static private int FormatString(
            ref string pReturn,
            int nReturn, int format,
            int hour, int minute, int second, int frame,
            CtsFraction fr, bool df)
        {
            // This uses the same any-field-negative rule as ChangeTimeToFrame, so the printed sign
            // agrees with nSpan's sign.
            bool bMinus = (hour < 0) || (minute < 0) || (second < 0) || (frame < 0);
            string fmt = "";

            if (GetStyleFormat(format) == (int)FormatStyle.fmtStandard)
            {
                fmt = "{0}{1,2}:{2,2}:{3,2}{4}{5,2}";
            }
            else if (GetStyleFormat(format) == (int)FormatStyle.fmtWide)
            {
                fmt = "{0} {1,2} : {2,2} : {3,2} {4} {5,2}";
            }

            // This is the length of the pattern, placeholders included, not of the text it
            // produces. The standard pattern is 28 characters, while " 1: 2: 3: 4" is 12.
            int nRetNeed = fmt.Length;
            // If nReturn is smaller than the pattern length, pReturn is not set and the needed
            // length is returned. An unknown style has an empty pattern and gives "".
            if ((nRetNeed) > nReturn)
            {
                return nRetNeed;
            }

            // The ",2" alignment pads with spaces, not zeros, so 1 hour shows as " 1".
            pReturn =
                string.Format(fmt,
                bMinus ? '-' : ' ',
                 Math.Abs(hour),
                Math.Abs(minute),
                Math.Abs(second),
                CtsTime.CheckDF(fr) && df ? ";" : ":",
                 Math.Abs(frame)
                );

            return pReturn.Length;
        }
        #endregion // クラス スタティック プライベートインタフェイス

        public override int GetHashCode()
        {
            // The hash is taken from nSpan, matching ==, which compares only nSpan.
            return nSpan.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The cast throws for other types, and a null obj compares unequal.
            return this == (CtsTimeSpan)(obj);

        }

        /// <summary>
        /// These values mirror CtsTime.FormatStyle, and only the low 4 bits are read by
        /// GetStyleFormat.
        /// </summary>
        public enum FormatStyle
        {
            fmtStyleOffset = 0,
            fmtStyleWidth = 4,
            fmtStyleMask = 0xf,
            fmtStandard = 0x0 << fmtStyleOffset,
            fmtWide = 0x1 << fmtStyleOffset
        };

        public enum FormatOption
        {
            fmtOptionOffset = 4,
            fmtOptionWidth = 4,
            /// <summary>
            /// 0xf * 16 is 0xF0, which covers bits 4 to 7 as set by the offset and width above.
            /// </summary>
            fmtOptionMask = 0xf * 16
        }
    }  // クラス定義終わり
}

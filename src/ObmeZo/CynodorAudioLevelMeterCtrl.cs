/*
 * Turns a dBFS value into a row of lit LEDs and paints them. Setting LeveldB, or any view, scale,
 * reference, range or LED-count setting, runs UpdateLevel. UpdateLevel shifts the value by the
 * reference level when needed, hands it with the current LED total to the shared math object, and
 * stores the result through Level. Level clamps the index, updates the held peak from the tick
 * clock and invalidates. OnPaint then colours each LED by the band of the current count array it
 * falls in. Painting and GetLedAcutualDrawPos both take positions from GetLedRectangle, so they
 * agree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
    /// <summary>
    /// LED のオーディオレベルメーター. LeveldB を CynodorAudioLevelMeterCtrlMath で点灯 LED 数に変え,
    /// 緑 (Led1)・黄 (Led2)・赤 (Led3) の LED を下 (横表示では左) から並べて描く.
    /// LED の色ごとの数は表示 (Peak0 / Ref0 / Fine) ごとに Set???LedCount で決める.
    /// </summary>
    public class CynodorAudioLevelMeterCtrl : Control
    {
        #region フィールド
        /// <summary>
        /// Shared by the view, scale and dB range properties, which read and write its settings
        /// directly; UpdateLevel sets its input value and LED total before each Calc.
        /// </summary>
        private readonly CynodorAudioLevelMeterCtrlMath m_math =
            new CynodorAudioLevelMeterCtrlMath(AudioLevelMeterViewMode.Full, AudioLevelMeterScaleMode.Peak0);
        private AudioLevelMeterReferenceLevel m_referenceLevel = AudioLevelMeterReferenceLevel.Minus20dB;
        /// <summary>
        /// Starts at negative infinity for silence, which UpdateLevel clamps to -1000 before it
        /// reaches the math object.
        /// </summary>
        private double m_leveldB = double.NegativeInfinity;
        /// <summary>点灯している一番上の LED の番号 (-1 は全消灯)</summary>
        private int m_level = -1;

        /// <summary>
        /// Green, yellow and red counts for each display, indexed 0 to 2. SetLedCount overwrites
        /// the elements in place, since readonly only fixes the array reference. The defaults give
        /// 17 + 6 + 2 = 25 LEDs for Peak0, 14 + 3 + 8 = 25 for Ref0 and 12 + 1 + 12 = 25 for Fine.
        /// </summary>
        private readonly int[] m_peak0LedCount = { 17, 6, 2 };
        private readonly int[] m_ref0LedCount = { 14, 3, 8 };
        private readonly int[] m_fineLedCount = { 12, 1, 12 };

        private Color m_led1ColorOn = Color.LimeGreen;
        private Color m_led1ColorOff = Color.DarkGreen;
        private Color m_led2ColorOn = Color.Yellow;
        private Color m_led2ColorOff = Color.Olive;
        private Color m_led3ColorOn = Color.Red;
        private Color m_led3ColorOff = Color.Maroon;
        private Size m_ledSize = new Size(8, 7);
        private int m_ledSpace = 1;
        private bool m_verticalBar = true;

        private bool m_peakHold = true;
        private int m_peakms = 1000;
        /// <summary>
        /// m_peakLevel is the held LED index (-1 for none) and m_peakTick the Environment.TickCount
        /// when it last moved; UpdatePeak compares their age against m_peakms.
        /// </summary>
        private int m_peakLevel = -1;
        private int m_peakTick;

        private bool m_allowDraw = true;
        private bool m_showAdjustTotalHeight;
        /// <summary>
        /// Used only in vertical mode with ShowAdjustTotalHeight, and only when greater than zero;
        /// otherwise the fixed LED pitch applies.
        /// </summary>
        private int m_adjustTotalHeight;
        #endregion

        public CynodorAudioLevelMeterCtrl()
        {
            // All painting happens in OnPaint with double buffering, and ResizeRedraw repaints on
            // every resize because each LED's position depends on ClientSize.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        #region プロパティ
        /// <summary>
        /// false の間は描画しない
        /// </summary>
        [Category("Meter")]
        public bool AllowDraw
        {
            get { return m_allowDraw; }
            set { m_allowDraw = value; Invalidate(); }
        }

        [Category("Meter")]
        public AudioLevelMeterViewMode ViewMode
        {
            get { return m_math.ViewMode; }
            // Changing the view or scale swaps the current LED-count array and decides whether the
            // reference offset applies, so UpdateLevel recomputes the lit count from the stored dB
            // value without a new reading.
            set { m_math.ViewMode = value; UpdateLevel(); }
        }

        [Category("Meter")]
        public AudioLevelMeterScaleMode ScaleMode
        {
            get { return m_math.ScaleMode; }
            set { m_math.ScaleMode = value; UpdateLevel(); }
        }

        /// <summary>
        /// Ref0 スケールと Fine 表示で 0dB とするレベル
        /// </summary>
        [Category("Meter")]
        public AudioLevelMeterReferenceLevel ReferenceLevel
        {
            get { return m_referenceLevel; }
            // Also recomputed when neither Fine view nor Ref0 scale is active, where the reference
            // is not subtracted and the result stays the same.
            set { m_referenceLevel = value; UpdateLevel(); }
        }

        [Category("Meter")]
        public int LevelPeak0MaxdB
        {
            get { return m_math.LevelPeak0MaxdB; }
            // Each range setter only forwards to the math object and recomputes, so the new range
            // applies at once to the stored LeveldB.
            set { m_math.LevelPeak0MaxdB = value; UpdateLevel(); }
        }

        [Category("Meter")]
        public int LevelPeak0MindB
        {
            get { return m_math.LevelPeak0MindB; }
            set { m_math.LevelPeak0MindB = value; UpdateLevel(); }
        }

        [Category("Meter")]
        public int LevelRef0MaxdB
        {
            get { return m_math.LevelRef0MaxdB; }
            set { m_math.LevelRef0MaxdB = value; UpdateLevel(); }
        }

        [Category("Meter")]
        public int LevelRef0MindB
        {
            get { return m_math.LevelRef0MindB; }
            set { m_math.LevelRef0MindB = value; UpdateLevel(); }
        }

        [Category("Meter")]
        public int LevelFineMaxdB
        {
            get { return m_math.LevelFineMaxdB; }
            set { m_math.LevelFineMaxdB = value; UpdateLevel(); }
        }

        [Category("Meter")]
        public int LevelFineMindB
        {
            get { return m_math.LevelFineMindB; }
            set { m_math.LevelFineMindB = value; UpdateLevel(); }
        }

        /// <summary>
        /// 音声レベル (dBFS)
        /// </summary>
        [Browsable(false)]
        public double LeveldB
        {
            get { return m_leveldB; }
            // Every new reading goes through UpdateLevel and then the Level setter, which also
            // drives the peak hold.
            set { m_leveldB = value; UpdateLevel(); }
        }

        /// <summary>
        /// 点灯している一番上の LED の番号 (-1 は全消灯)
        /// </summary>
        [Category("Meter")]
        public int Level
        {
            get { return m_level; }
            set
            {
                // Clamps to -1 (all off) through LedCount - 1: with 25 LEDs, 30 becomes 24 and -5
                // becomes -1. A value written here directly is overwritten by the next
                // UpdateLevel.
                int level = Math.Max(-1, Math.Min(LedCount - 1, value));
                // Called before the equality check, so the hold time keeps being tested even when
                // the level has not changed.
                UpdatePeak(level);
                if (m_level != level)
                {
                    m_level = level;
                    Invalidate();
                }
            }
        }

        [Category("Peak")]
        public bool PeakHold
        {
            get { return m_peakHold; }
            set { m_peakHold = value; Invalidate(); }
        }

        /// <summary>
        /// ピークを保持する時間 (ms)
        /// </summary>
        [Category("Peak")]
        public int Peakms
        {
            get { return m_peakms; }
            // Nothing is repainted; the new hold time is first used at the next UpdatePeak.
            set { m_peakms = value; }
        }

        [Category("LED")]
        public Color Led1ColorOn { get { return m_led1ColorOn; } set { m_led1ColorOn = value; Invalidate(); } }
        [Category("LED")]
        public Color Led1ColorOff { get { return m_led1ColorOff; } set { m_led1ColorOff = value; Invalidate(); } }
        [Category("LED")]
        public Color Led2ColorOn { get { return m_led2ColorOn; } set { m_led2ColorOn = value; Invalidate(); } }
        [Category("LED")]
        public Color Led2ColorOff { get { return m_led2ColorOff; } set { m_led2ColorOff = value; Invalidate(); } }
        [Category("LED")]
        public Color Led3ColorOn { get { return m_led3ColorOn; } set { m_led3ColorOn = value; Invalidate(); } }
        [Category("LED")]
        public Color Led3ColorOff { get { return m_led3ColorOff; } set { m_led3ColorOff = value; Invalidate(); } }

        [Category("LED")]
        public Size LedSize
        {
            get { return m_ledSize; }
            set { m_ledSize = value; Invalidate(); }
        }

        [Category("LED")]
        public int LedSpace
        {
            get { return m_ledSpace; }
            set { m_ledSpace = value; Invalidate(); }
        }

        [Category("LED")]
        public bool VerticalBar
        {
            get { return m_verticalBar; }
            set { m_verticalBar = value; Invalidate(); }
        }

        /// <summary>
        /// true のとき, 縦表示の LED を AdjustTotalHeight の高さに割り振って並べる (目盛りと位置を合わせるため)
        /// </summary>
        [Category("LED")]
        public bool ShowAdjustTotalHeight
        {
            get { return m_showAdjustTotalHeight; }
            set { m_showAdjustTotalHeight = value; Invalidate(); }
        }

        [Category("LED")]
        public int AdjustTotalHeight
        {
            get { return m_adjustTotalHeight; }
            set { m_adjustTotalHeight = value; Invalidate(); }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Peak0 スケールの 緑・黄・赤 の LED 数
        /// </summary>
        public void SetPeak0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            SetLedCount(m_peak0LedCount, ledCount1, ledCount2, ledCount3);
        }

        /// <summary>
        /// Ref0 スケールの 緑・黄・赤 の LED 数
        /// </summary>
        public void SetRef0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            SetLedCount(m_ref0LedCount, ledCount1, ledCount2, ledCount3);
        }

        /// <summary>
        /// Fine 表示の 緑・黄・赤 の LED 数
        /// </summary>
        public void SetFineLedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            SetLedCount(m_fineLedCount, ledCount1, ledCount2, ledCount3);
        }

        /// <summary>
        /// ledIndex 番目 (0 が一番低いレベル) の LED を描く位置. LED がないときは false.
        /// </summary>
        public bool GetLedAcutualDrawPos(int ledIndex, out Rectangle drawBounds)
        {
            drawBounds = Rectangle.Empty;
            // Checked against the current display's LED count, so an index valid in one view can
            // be out of range in another; drawBounds then stays Rectangle.Empty.
            if (ledIndex < 0 || ledIndex >= LedCount)
            {
                return false;
            }
            drawBounds = GetLedRectangle(ledIndex);
            return true;
        }

        private void SetLedCount(int[] counts, int ledCount1, int ledCount2, int ledCount3)
        {
            counts[0] = ledCount1;
            counts[1] = ledCount2;
            counts[2] = ledCount3;
            // Recomputes even when the changed array is not the current one; LedCount and the
            // clamp in Level change only when it is.
            UpdateLevel();
        }

        /// <summary>
        /// いまの表示で使う色ごとの LED 数
        /// </summary>
        private int[] CurrentLedCount
        {
            get
            {
                // Fine view takes precedence over the scale mode; otherwise Ref0 selects its own
                // array and every other scale uses Peak0.
                if (m_math.ViewMode == AudioLevelMeterViewMode.Fine)
                {
                    return m_fineLedCount;
                }
                return (m_math.ScaleMode == AudioLevelMeterScaleMode.Ref0) ? m_ref0LedCount : m_peak0LedCount;
            }
        }

        private int LedCount
        {
            get
            {
                int[] counts = CurrentLedCount;
                // The sum of the three bands serves as the math object's maximum and as the clamp
                // limit in Level.
                return counts[0] + counts[1] + counts[2];
            }
        }

        private int ReferenceLeveldB
        {
            get
            {
                // The enum aliases share these values, so Minus18 and Minus12 land in their cases,
                // and Minus20dB with all its aliases falls to the default of -20.
                switch (m_referenceLevel)
                {
                    case AudioLevelMeterReferenceLevel.Minus18dB:
                        return -18;
                    case AudioLevelMeterReferenceLevel.Minus12dB:
                        return -12;
                    default:
                        return -20;
                }
            }
        }

        /// <summary>
        /// LeveldB から点灯数を求め直す. Ref0 スケールと Fine 表示は基準レベルからの差で見る.
        /// </summary>
        private void UpdateLevel()
        {
            double leveldB = m_leveldB;
            if (m_math.ViewMode == AudioLevelMeterViewMode.Fine || m_math.ScaleMode == AudioLevelMeterScaleMode.Ref0)
            {
                // Re-expresses the level relative to the reference: with -20 selected, a reading
                // of -14 dBFS becomes +6 dB.
                leveldB -= ReferenceLeveldB;
            }
            // -∞ (無音) は一番下より下
            m_math.LeveldB = Math.Max(leveldB, -1000.0);
            m_math.Max = LedCount;
            // Calc's result is taken as a count of lit LEDs, so subtracting one gives the top lit
            // index; a count of 0 gives -1.
            Level = m_math.Calc() - 1;
        }

        /// <summary>
        /// ピークは上がったときと Peakms を過ぎたときに今のレベルへ移す
        /// </summary>
        private void UpdatePeak(int level)
        {
            int now = Environment.TickCount;
            // The peak moves when the level reaches or passes it, or once Peakms has elapsed. The
            // unchecked difference survives TickCount wrapping: with m_peakTick at int.MaxValue -
            // 100 and now at int.MinValue + 399, the difference is 500.
            if (level >= m_peakLevel || unchecked(now - m_peakTick) >= m_peakms)
            {
                m_peakLevel = level;
                m_peakTick = now;
            }
        }

        private Rectangle GetLedRectangle(int ledIndex)
        {
            // Horizontal layout puts LED 0 at the left edge, steps right by width plus spacing,
            // and centres each LED vertically.
            if (!m_verticalBar)
            {
                int pitchX = m_ledSize.Width + m_ledSpace;
                return new Rectangle(ledIndex * pitchX, (ClientSize.Height - m_ledSize.Height) / 2, m_ledSize.Width, m_ledSize.Height);
            }

            // Vertical layouts centre each LED horizontally and stack upward, with LED 0 at the
            // bottom.
            int x = (ClientSize.Width - m_ledSize.Width) / 2;
            if (m_showAdjustTotalHeight && m_adjustTotalHeight > 0)
            {
                // Spreads the LEDs evenly over AdjustTotalHeight, measured from the top and
                // ignoring LedSpace and ClientSize.Height. With 250 pixels and 25 LEDs the pitch
                // is 10, and LED 0 gets y = 250 - 10 + (10 - 7) / 2 = 241.5, truncated to 241,
                // which centres a 7-pixel LED in its slot.
                float pitch = (float)m_adjustTotalHeight / LedCount;
                int y = (int)(m_adjustTotalHeight - (ledIndex + 1) * pitch + (pitch - m_ledSize.Height) / 2);
                return new Rectangle(x, y, m_ledSize.Width, m_ledSize.Height);
            }
            int pitchY = m_ledSize.Height + m_ledSpace;
            // The added spacing removes the gap below LED 0 so it sits flush with the bottom: with
            // 8x7 LEDs, spacing 1 and height 200, LED 0 is at y = 193 and LED 24 at y = 1.
            return new Rectangle(x, ClientSize.Height - (ledIndex + 1) * pitchY + m_ledSpace, m_ledSize.Width, m_ledSize.Height);
        }
        #endregion

        #region 描画
        protected override void OnPaint(PaintEventArgs e)
        {
            // Called first, so Paint event handlers still run when AllowDraw is false.
            base.OnPaint(e);
            if (!m_allowDraw)
            {
                return;
            }

            // Reads the current array once, so the loop bound and the band limits come from the
            // same counts.
            int[] counts = CurrentLedCount;
            int count = counts[0] + counts[1] + counts[2];
            for (int i = 0; i < count; i++)
            {
                // Lit when at or below m_level, or when it is the held peak with PeakHold on, so
                // the peak can show as one lit LED above the bar.
                bool on = (i <= m_level) || (m_peakHold && i == m_peakLevel);
                Color color;
                // Bands follow array order: with 17, 6 and 2, indices 0-16 are green, 17-22 yellow
                // and 23-24 red.
                if (i < counts[0])
                {
                    color = on ? m_led1ColorOn : m_led1ColorOff;
                }
                else if (i < counts[0] + counts[1])
                {
                    color = on ? m_led2ColorOn : m_led2ColorOff;
                }
                else
                {
                    color = on ? m_led3ColorOn : m_led3ColorOff;
                }
                // A brush is created and disposed for each LED, because the colour varies by band
                // and state.
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, GetLedRectangle(i));
                }
            }
        }
        #endregion
    }
}

/*
 * Paints a round dome with an overlay chosen by ViewMode: a clockwise progress pie from the top
 * with optional percentage text, a fixed-size rotating pie, or nothing. Two UI timers drive the
 * animation. The loop timer runs only while the view is LoopStatus and LoopAnimationStart is set,
 * and it advances a shared angle. The error timer toggles a cross mark for a set number of blinks,
 * then settles on a final state. Setters and ticks only update fields and invalidate; OnPaint
 * reads them and draws the dome, overlay, border and mark in that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ObmeZo
{
    /// <summary>
    /// チャンネルタブのステータスドーム. 丸いドームの上に進捗 (扇形), ループ表示 (回る扇形), 進捗率の文字,
    /// 点滅するエラーマーク (×) を描く.
    /// </summary>
    public class CynodorStatusDomeCtrl : Control
    {
        #region 列挙型
        /// <summary>
        /// 表示の種類
        /// </summary>
        public enum ViewType
        {
            /// <summary>ドームのみ</summary>
            None,
            /// <summary>進捗の扇形と進捗率の文字</summary>
            RateProgressBar,
            /// <summary>回る扇形 (長さの分からない録画)</summary>
            LoopStatus,
            /// <summary>進捗の扇形</summary>
            ProgressBar,
        }
        #endregion

        #region フィールド
        /// <summary>ループ表示で一回のタイマーで進む角度</summary>
        private const float LOOP_ANIMATION_STEP = 15f;
        /// <summary>ループ表示の扇形の角度</summary>
        private const float LOOP_SWEEP = 90f;

        private ViewType m_viewMode = ViewType.None;
        private bool m_allowDraw = true;
        private Color m_backColorStart = Color.FromArgb(210, 210, 210);
        private Color m_backColorEnd = Color.FromArgb(50, 50, 50);
        private Color m_backBorderColor = Color.White;
        private int m_backBorderWidth = 1;
        private Color m_progressColor = Color.Red;
        /// <summary>
        /// Out-of-range values are kept as set and clamped only when Rate is computed.
        /// </summary>
        private int m_minimum;
        private int m_maximum = 100;
        private int m_value;
        private bool m_showRateText;
        private Color m_rateTextColor = Color.White;
        private Font m_rateTextFont;

        /// <summary>
        /// Windows Forms timers, so Tick runs on the UI thread and handlers can invalidate
        /// directly.
        /// </summary>
        private readonly Timer m_loopAnimationTimer = new Timer();
        private bool m_loopAnimationStart;
        /// <summary>
        /// Start offset of the rotating pie in degrees. The tick handler keeps it from 0 up to 360,
        /// and stopping keeps it, so a restart resumes from the same place.
        /// </summary>
        private float m_loopAnimationAngle;

        private readonly Timer m_errorMarkTimer = new Timer();
        private bool m_showErrorMark;
        /// <summary>
        /// The blink phase shows only while m_showErrorMark is also true; m_errorMarkBlinked counts
        /// completed off-to-on cycles against m_errorMarkBlinkCount.
        /// </summary>
        private bool m_errorMarkLightOn;
        private int m_errorMarkBlinkCount = 10;
        private int m_errorMarkBlinked;
        private bool m_errorMarkBlinkFinalLightOn;
        private Color m_errorMarkColor = Color.Red;
        private int m_errorMarkLineWidth = 6;
        #endregion

        public CynodorStatusDomeCtrl()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // At 50 ms and 15 degrees per tick the pie turns once in 24 ticks, 1.2 seconds; at 500
            // ms the default 10 blinks of two toggles each last 10 seconds.
            m_loopAnimationTimer.Interval = 50;
            m_loopAnimationTimer.Tick += OnLoopAnimation_Tick;
            m_errorMarkTimer.Interval = 500;
            m_errorMarkTimer.Tick += OnErrorMark_Tick;
        }

        #region プロパティ
        [Category("Draw")]
        [DefaultValue(typeof(ViewType), "None")]
        public ViewType ViewMode
        {
            get { return m_viewMode; }
            set
            {
                // Only a real change starts or stops the loop timer, so reassigning the same view
                // resets nothing.
                if (m_viewMode != value)
                {
                    m_viewMode = value;
                    // Leaving LoopStatus stops the timer; entering it starts the timer only if
                    // LoopAnimationStart is already set.
                    UpdateLoopAnimationTimer();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// false の間は描画しない
        /// </summary>
        [Category("Draw")]
        [DefaultValue(true)]
        public bool AllowDraw
        {
            get { return m_allowDraw; }
            set
            {
                if (m_allowDraw != value)
                {
                    m_allowDraw = value;
                    Invalidate();
                }
            }
        }

        [Category("Draw")]
        public Color BackColorStart
        {
            get { return m_backColorStart; }
            set { m_backColorStart = value; Invalidate(); }
        }

        [Category("Draw")]
        public Color BackColorEnd
        {
            get { return m_backColorEnd; }
            set { m_backColorEnd = value; Invalidate(); }
        }

        [Category("Draw")]
        public Color BackBorderColor
        {
            get { return m_backBorderColor; }
            set { m_backBorderColor = value; Invalidate(); }
        }

        [Category("Draw")]
        public int BackBorderWidth
        {
            get { return m_backBorderWidth; }
            set { m_backBorderWidth = value; Invalidate(); }
        }

        [Category("Draw")]
        public Color ProgressColor
        {
            get { return m_progressColor; }
            set { m_progressColor = value; Invalidate(); }
        }

        /// <summary>
        /// 範囲外の値も受け付け, 描画のときに Minimum～Maximum に収める
        /// </summary>
        [Category("Progress")]
        public int Minimum
        {
            get { return m_minimum; }
            // Maximum is not checked against Minimum here; Rate returns 0 when the span is empty
            // or reversed.
            set { m_minimum = value; Invalidate(); }
        }

        [Category("Progress")]
        public int Maximum
        {
            get { return m_maximum; }
            set { m_maximum = value; Invalidate(); }
        }

        [Category("Progress")]
        public int Value
        {
            get { return m_value; }
            set
            {
                if (m_value != value)
                {
                    m_value = value;
                    Invalidate();
                }
            }
        }

        [Category("Draw")]
        public bool ShowRateText
        {
            get { return m_showRateText; }
            set { m_showRateText = value; Invalidate(); }
        }

        [Category("Draw")]
        public Color RateTextColor
        {
            get { return m_rateTextColor; }
            set { m_rateTextColor = value; Invalidate(); }
        }

        /// <summary>
        /// null のときはコントロールのフォントで描く
        /// </summary>
        [Category("Draw")]
        public Font RateTextFont
        {
            get { return m_rateTextFont; }
            set { m_rateTextFont = value; Invalidate(); }
        }

        /// <summary>
        /// LoopStatus 表示のとき, 扇形を回すかどうか
        /// </summary>
        [Category("Animation")]
        public bool LoopAnimationStart
        {
            get { return m_loopAnimationStart; }
            set
            {
                if (m_loopAnimationStart != value)
                {
                    m_loopAnimationStart = value;
                    // The timer starts only if the view is already LoopStatus; otherwise the flag
                    // is kept and takes effect when ViewMode switches to it.
                    UpdateLoopAnimationTimer();
                    Invalidate();
                }
            }
        }

        [Category("Animation")]
        public int LoopAnimationTimerInterval
        {
            get { return m_loopAnimationTimer.Interval; }
            // Applies at once to a running timer; nothing is repainted.
            set { m_loopAnimationTimer.Interval = value; }
        }

        /// <summary>
        /// true にするとエラーマークを ErrorMarkBlinkCount 回点滅させ, その後 ErrorMarkBlinkFinalLightOn の状態で止める.
        /// false で消す.
        /// </summary>
        [Category("ErrorMark")]
        public bool ShowErrorMark
        {
            get { return m_showErrorMark; }
            set
            {
                // Every assignment, even of the same value, stops the timer and restarts the blink
                // sequence in the lit phase.
                m_showErrorMark = value;
                m_errorMarkTimer.Stop();
                m_errorMarkBlinked = 0;
                m_errorMarkLightOn = value;
                // With a count of zero or less there is nothing to blink, so the mark goes
                // straight to its final state; setting false leaves it off with the timer stopped.
                if (value && m_errorMarkBlinkCount > 0)
                {
                    m_errorMarkTimer.Start();
                }
                else if (value)
                {
                    m_errorMarkLightOn = m_errorMarkBlinkFinalLightOn;
                }
                Invalidate();
            }
        }

        [Category("ErrorMark")]
        public int ErrorMarkBlinkCount
        {
            get { return m_errorMarkBlinkCount; }
            // Read on each tick, so lowering it below the blinks already done ends the sequence at
            // the next tick.
            set { m_errorMarkBlinkCount = value; }
        }

        [Category("ErrorMark")]
        public int ErrorMarkBlinkInterval
        {
            get { return m_errorMarkTimer.Interval; }
            set { m_errorMarkTimer.Interval = value; }
        }

        [Category("ErrorMark")]
        public bool ErrorMarkBlinkFinalLightOn
        {
            get { return m_errorMarkBlinkFinalLightOn; }
            // Used only when a blink sequence ends or is skipped; changing it while the mark is
            // settled neither repaints nor changes what shows.
            set { m_errorMarkBlinkFinalLightOn = value; }
        }

        [Category("ErrorMark")]
        public Color ErrorMarkColor
        {
            get { return m_errorMarkColor; }
            set { m_errorMarkColor = value; Invalidate(); }
        }

        [Category("ErrorMark")]
        public int ErrorMarkLineWidth
        {
            get { return m_errorMarkLineWidth; }
            set { m_errorMarkLineWidth = value; Invalidate(); }
        }

        /// <summary>
        /// 進捗率 (0～100). Maximum が Minimum 以下のときは 0.
        /// </summary>
        private int Rate
        {
            get
            {
                // Guards the division below against a zero or negative span.
                if (m_maximum <= m_minimum)
                {
                    return 0;
                }
                int value = Math.Max(m_minimum, Math.Min(m_maximum, m_value));
                // Clamps, then scales in long arithmetic so (value - min) * 100 cannot overflow
                // int. Integer division truncates: with min 0 and max 200, value 199 gives 99, and
                // value 300 clamps to 200 and gives 100.
                return (int)((long)(value - m_minimum) * 100 / (m_maximum - m_minimum));
            }
        }

        /// <summary>
        /// エラーマークが今点いているかどうか
        /// </summary>
        private bool ErrorMarkLightOn
        {
            get { return m_showErrorMark && m_errorMarkLightOn; }
        }
        #endregion

        #region タイマー
        private void UpdateLoopAnimationTimer()
        {
            if (m_viewMode == ViewType.LoopStatus && m_loopAnimationStart)
            {
                m_loopAnimationTimer.Start();
            }
            else
            {
                m_loopAnimationTimer.Stop();
            }
        }

        private void OnLoopAnimation_Tick(object sender, EventArgs e)
        {
            // The modulo keeps the angle from 0 up to 360, so it never grows without bound.
            m_loopAnimationAngle = (m_loopAnimationAngle + LOOP_ANIMATION_STEP) % 360f;
            Invalidate();
        }

        private void OnErrorMark_Tick(object sender, EventArgs e)
        {
            m_errorMarkLightOn = !m_errorMarkLightOn;
            // 一回の点滅は 消える→点く の二回の切り替え
            if (m_errorMarkLightOn)
            {
                m_errorMarkBlinked++;
            }
            // Starting lit with a count of 10: tick 1 turns it off, tick 2 turns it on and the
            // count becomes 1, and so on until tick 20 reaches 10, stops the timer and applies the
            // final state.
            if (m_errorMarkBlinked >= m_errorMarkBlinkCount)
            {
                m_errorMarkTimer.Stop();
                m_errorMarkLightOn = m_errorMarkBlinkFinalLightOn;
            }
            Invalidate();
        }
        #endregion

        #region 描画
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!m_allowDraw)
            {
                return;
            }

            Graphics g = e.Graphics;
            // Anti-aliasing smooths the edges of the ellipse, pies and cross.
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int border = Math.Max(0, m_backBorderWidth);
            // Takes the shorter side so the dome stays circular, less the border width plus one so
            // the border pen, centred on the outline, is not clipped. A 40x30 control with a
            // border of 1 gets a 28-pixel dome at (6, 1).
            int size = Math.Min(ClientSize.Width, ClientSize.Height) - border - 1;
            if (size <= 0)
            {
                return;
            }
            Rectangle dome = new Rectangle((ClientSize.Width - size) / 2, (ClientSize.Height - size) / 2, size, size);

            // The vertical gradient runs from BackColorStart at the top to BackColorEnd at the
            // bottom, filled only inside the ellipse.
            using (LinearGradientBrush back = new LinearGradientBrush(dome, m_backColorStart, m_backColorEnd, LinearGradientMode.Vertical))
            {
                g.FillEllipse(back, dome);
            }

            switch (m_viewMode)
            {
                case ViewType.ProgressBar:
                case ViewType.RateProgressBar:
                    using (SolidBrush brush = new SolidBrush(m_progressColor))
                    {
                        // GDI+ measures angles clockwise from the positive x axis, so -90 is the
                        // top; a rate of 25 sweeps 90 degrees from top to right. A zero sweep is
                        // skipped, so 0% draws no pie.
                        float sweep = 360f * Rate / 100f;
                        if (sweep > 0f)
                        {
                            g.FillPie(brush, dome, -90f, sweep);
                        }
                    }
                    // ProgressBar shares the pie but never shows text; RateProgressBar also needs
                    // ShowRateText.
                    if (m_viewMode == ViewType.RateProgressBar && m_showRateText)
                    {
                        DrawRateText(g, dome);
                    }
                    break;
                case ViewType.LoopStatus:
                    using (SolidBrush brush = new SolidBrush(m_progressColor))
                    {
                        // A fixed 90-degree pie whose start moves with the tick angle, offset by
                        // -90 so angle 0 starts at the top.
                        g.FillPie(brush, dome, m_loopAnimationAngle - 90f, LOOP_SWEEP);
                    }
                    break;
            }

            // Drawn after the overlay, so the border covers the pie's outer edge.
            if (border > 0)
            {
                using (Pen pen = new Pen(m_backBorderColor, border))
                {
                    g.DrawEllipse(pen, dome);
                }
            }

            // Drawn last, so the cross lies over everything else.
            if (ErrorMarkLightOn)
            {
                Rectangle mark = dome;
                // Shrinks by a quarter of the dome on each side, so the cross spans the middle
                // half: a 28-pixel dome gives a 14-pixel square inset by 7.
                mark.Inflate(-size / 4, -size / 4);
                using (Pen pen = new Pen(m_errorMarkColor, m_errorMarkLineWidth))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    g.DrawLine(pen, mark.Left, mark.Top, mark.Right, mark.Bottom);
                    g.DrawLine(pen, mark.Left, mark.Bottom, mark.Right, mark.Top);
                }
            }
        }

        private void DrawRateText(Graphics g, Rectangle dome)
        {
            using (SolidBrush brush = new SolidBrush(m_rateTextColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                // Centred both ways in the dome's bounding square, with a percent sign added, such
                // as "25%".
                g.DrawString(Rate.ToString() + "%", m_rateTextFont ?? Font, brush, dome, format);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timers belong to no container, so the control disposes them itself.
                m_loopAnimationTimer.Dispose();
                m_errorMarkTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

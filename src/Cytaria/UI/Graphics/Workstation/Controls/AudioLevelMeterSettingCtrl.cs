/*
 * Hosts a vertical LED audio level meter beside a gain trackbar, and paints its own overlay: a red
 * over-level dot above the meter and a scale of level and gain labels. Scale settings pass
 * straight through to the inner meter. UpdateLevel feeds each reading to the meter and records
 * whether it was 0 or more for the dot. The trackbar position is an index into m_gainValue, so
 * GetAudioGainByTrackBar and SetTrackBarAudioGain translate between positions and gains. OnResize
 * keeps the meter's height tied to the trackbar's, and the control then repaints.
 */
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    public partial class AudioLevelMeterSettingCtrl : CytariaUserControl
    {
        public AudioLevelMeterSettingCtrl()
        {
            // InitializeComponent must run first, because every property below forwards to the
            // child controls it creates.
            InitializeComponent();
            this.DoubleBuffered = true;
            // Clears the "(Input)" placeholder text that the designer puts on the source label.
            labelInputSource.Text = "";

            // LEDの数を設定
            ScaleMode = AudioLevelMeterScaleMode.PEAK0;
            LevelPeak0MaxdB = 0;
            LevelPeak0MindB = -60;
            LevelRef0MaxdB = 20;
            LevelRef0MindB = -40;
            // Both layouts add up to 25 LEDs (17+6+2 and 14+3+8), so LED indices run 0 to 24;
            // DrawAudioLevelScale places its last mark on index 24.
            SetPeak0LedCount(17, 6, 2);
            SetRef0LedCount(14, 3, 8);

            trackBarCtrl.Minimum = 0;
            // The table has 61 entries (mute, then -19.5 to 10.0 in 0.5 steps), so the trackbar
            // runs from 0 to 60.
            trackBarCtrl.Maximum = m_gainValue.Length - 1;

            // Starts at 0.0, which sits at index 40, so the thumb begins at trackbar value 40.
            SetTrackBarAudioGain(0.0);
        }

        public CynodorTrackBarCtrl AudioGainTrackBar
        {
            get { return this.trackBarCtrl; }
        }

        public ObmeZo.CynodorAudioLevelMeterCtrl AudioLevelCtrl
        {
            get { return this.audioLevelCtrl; }
        }

        /// <summary>
        /// Maps the trackbar position to its gain. Position 0 gives negative infinity (mute), 40
        /// gives 0.0 and 60 gives 10.0. Any position outside the table falls back to 0.0.
        /// </summary>
        public double GetAudioGainByTrackBar()
        {
            var index = AudioGainTrackBar.Value;
            if(index >= 0 && index < this.m_gainValue.Length)
            {
                return (double)this.m_gainValue[index];
            }
            else
            {
                return 0.0;
            }

        }

        /// <summary>
        /// The setter invalidates this control because the scale labels it paints depend on the
        /// mode.
        /// </summary>
        public AudioLevelMeterScaleMode ScaleMode
        {
            get { return this.audioLevelCtrl.ScaleMode; }
            set
            {
                this.audioLevelCtrl.ScaleMode = value;
                base.Invalidate();
            }
        }

        public int LevelPeak0MaxdB
        {
            set { this.audioLevelCtrl.LevelPeak0MaxdB = value; }
            get { return this.audioLevelCtrl.LevelPeak0MaxdB; }
        }
        public int LevelPeak0MindB
        {
            set { this.audioLevelCtrl.LevelPeak0MindB = value; }
            get { return this.audioLevelCtrl.LevelPeak0MindB; }
        }

        public int LevelRef0MaxdB
        {
            set { this.audioLevelCtrl.LevelRef0MaxdB = value; }
            get { return this.audioLevelCtrl.LevelRef0MaxdB; }
        }

        public int LevelRef0MindB
        {
            set { this.audioLevelCtrl.LevelRef0MindB = value; }
            get { return this.audioLevelCtrl.LevelRef0MindB; }
        }

        public AudioLevelMeterReferenceLevel ReferenceLevel
        {
            set { this.audioLevelCtrl.ReferenceLevel = value; }
            get { return this.audioLevelCtrl.ReferenceLevel; }
        }

        /// <summary>
        /// レベル表示
        /// </summary>
        public void UpdateLevel(double level)
        {
            if (level >= 0)
            {
                System.Console.WriteLine();
            }

            // Setting the level on the meter comes before the over flag; the flag lights the dot
            // at any reading of 0 or more.
            audioLevelCtrl.LeveldB = level;
            m_isOverDraw = level >= 0 ? true : false;

            // Only the dot's rectangle is invalidated here, so each reading repaints the dot
            // without redrawing the scale.
            base.Invalidate(GetOverLedRectangle());
        }

        /// <summary>
        /// PEAK0スケール値のLED数
        /// </summary>
        public void SetPeak0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            audioLevelCtrl.SetPeak0LedCount(ledCount1, ledCount2, ledCount3);
        }

        /// <summary>
        /// REF0スケール値のLED数
        /// </summary>
        public void SetRef0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            audioLevelCtrl.SetRef0LedCount(ledCount1, ledCount2, ledCount3);
        }

        private bool m_showTextAudioLevelScale = true;
        /// <summary>
        /// The setter invalidates only when the value actually changes, so repeated assignments
        /// cost no repaint.
        /// </summary>
        public bool ShowTextAudioLevelScale
        {
            get { return this.m_showTextAudioLevelScale; }
            set
            {
                if (this.m_showTextAudioLevelScale != value)
                {
                    this.m_showTextAudioLevelScale = value;
                    this.Invalidate();
                }
            }
        }

        private bool m_showTextAudioGain = true;
        public bool ShowTextAudioGain
        {
            get { return this.m_showTextAudioGain; }
            set
            {
                if (this.m_showTextAudioGain != value)
                {
                    this.m_showTextAudioGain = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// RECオーディオの入力ソース名
        /// </summary>
        public string RecInputSourceText
        {
            get { return this.labelInputSource.Text; }
            set { this.labelInputSource.Text = value; }
        }

        /// <summary>
        /// オーディオレベルスケール
        /// </summary>
        private void DrawAudioLevelScale(System.Drawing.Graphics g, int ledIndex, string strAudioLabel, string strGainLabel)
        {
            Rectangle drawBounds;
            // If the meter cannot report where this LED is drawn, no tick or label is drawn for
            // it.
            if (this.audioLevelCtrl.GetLedAcutualDrawPos(ledIndex, out drawBounds) == false)
            {
                return;
            }

            // The LED rectangle is in the meter's client coordinates; going through screen
            // coordinates converts it to this control's client coordinates for drawing with g.
            drawBounds = this.audioLevelCtrl.RectangleToScreen(drawBounds);
            drawBounds = this.RectangleToClient(drawBounds);

            var rect = drawBounds;
            // The grey tick starts 4 px left of the LED and spans the LED width plus 30 px, at the
            // LED's vertical centre, so it reaches toward the trackbar.
            rect.Offset(-4, 0);
            rect.Width += 30;
            var pen = new Pen(Color.FromArgb(145, 145, 145));
            var centerY = (rect.Top + rect.Bottom) / 2;
            var startPt = new Point(rect.Left, centerY);
            g.DrawLine(pen, new Point(startPt.X, startPt.Y), new Point(startPt.X + rect.Width, startPt.Y));
            pen.Dispose();

            var font = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Point, 0);

            var sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.FormatFlags |= StringFormatFlags.FitBlackBox;
            sf.FormatFlags |= StringFormatFlags.NoClip;
            sf.FormatFlags |= StringFormatFlags.NoWrap;

            if (m_showTextAudioLevelScale == true)
            {
                // Right-aligned in a box shifted 32 px left and 20 px wider, so the level text
                // ends just left of the meter.
                sf.Alignment = StringAlignment.Far;
                var audioLabelRect = drawBounds;
                audioLabelRect.Offset(-32, 0);
                audioLabelRect.Width += 20;

                var audioLabelbrush = new SolidBrush(Color.White);
                g.DrawString(strAudioLabel, font, audioLabelbrush, audioLabelRect, sf);
                audioLabelbrush.Dispose();
            }

            if (m_showTextAudioGain == true)
            {
                sf.Alignment = StringAlignment.Near;

                // Only the X of the converted point is used: the trackbar's right edge in this
                // control's coordinates. The gain text starts 5 px beyond it, level with the LED.
                var locaationGain = trackBarCtrl.ClientRectangle.Right;
                var gainLabelPos = new Point(locaationGain, drawBounds.Y);
                gainLabelPos = trackBarCtrl.PointToScreen(gainLabelPos);
                gainLabelPos = this.PointToClient(gainLabelPos);

                var gainLabelRect = drawBounds;
                gainLabelRect.Location = new Point(gainLabelPos.X + 5, drawBounds.Y);
                gainLabelRect.Width += 20;

                var gainLabelbrush = new SolidBrush(Color.White);
                g.DrawString(strGainLabel, font, gainLabelbrush, gainLabelRect, sf);
                gainLabelbrush.Dispose();
            }
            sf.Dispose();
            font.Dispose();
        }

        /// <summary>
        /// Seven level labels for PEAK0, paired by index with m_gainTextNumber; adding a mark means
        /// extending both arrays.
        /// </summary>
        private readonly string[] m_levelTextNumberPeak0 =
        {
            "-60",
            "-50",
            "-40",
            "-30",
            "-20",
            "-10",
            "0"
        };

        private readonly string[] m_levelTextNumberRef0 =
        {
            "-40",
            "-30",
            "-20",
            "-10",
            "0",
            "10",
            "20"
        };

        /// <summary>
        /// オーディオレベルスケール
        /// </summary>
        private void DrawAudioLevelScale(System.Drawing.Graphics g)
        {
            string[] label = null;
            if (ScaleMode == AudioLevelMeterScaleMode.PEAK0)
            {
                label = m_levelTextNumberPeak0;
            }
            else if (ScaleMode == AudioLevelMeterScaleMode.REF0)
            {
                label = m_levelTextNumberRef0;
            }
            // Scale modes other than PEAK0 and REF0 get no scale text or ticks.
            if (label == null)
            {
                return;
            }
            int ledNo = 0;
            int index = 0;
            // Marks go on every fourth LED: 0, 4, 8, 12, 16, 20 and 24. Mark i pairs label[i] with
            // gain text i, for example LED 24 with "0" in PEAK0 and "+10" beside the trackbar.
            this.DrawAudioLevelScale(g, ledNo, label[index], this.m_gainTextNumber[index]);
            index++;
            ledNo = 4;
            this.DrawAudioLevelScale(g, ledNo, label[index], this.m_gainTextNumber[index]);
            index++;
            ledNo = 8;
            this.DrawAudioLevelScale(g, ledNo, label[index], this.m_gainTextNumber[index]);
            index++;
            ledNo = 12;
            this.DrawAudioLevelScale(g, ledNo, label[index], this.m_gainTextNumber[index]);
            index++;
            ledNo = 16;
            this.DrawAudioLevelScale(g, ledNo, label[index], this.m_gainTextNumber[index]);
            index++;
            ledNo = 20;
            this.DrawAudioLevelScale(g, ledNo, label[index], this.m_gainTextNumber[index]);
            index++;
            ledNo = 24;
            this.DrawAudioLevelScale(g, ledNo, label[index], this.m_gainTextNumber[index]);
        }

        public void SetTrackBarAudioGain(double gain)
        {
            // The comment notes that if the gain is not exactly one of the table's values, the
            // trackbar is left where it is.
            int movedIndex = -1;//初期設定位置が特定できなかったので、何も動かさない。
            for (int i = 0; i < this.m_gainValue.Length; i++)
            {
                // Exact equality works for the table's own values because they are halves, stored
                // exactly as float and double; 0.25 would match nothing.
                if (this.m_gainValue[i] == gain)
                {
                    movedIndex = i;
                    break;
                }
            }

            if(movedIndex >= 0 && movedIndex < this.m_gainValue.Length)
            {
                this.trackBarCtrl.Value = movedIndex;
            }
        }

        /// <summary>
        /// 赤点を描画するRect
        /// </summary>
        /// <returns></returns>
        private Rectangle GetOverLedRectangle()
        {
            // The dot is a square as wide as the meter, just above it. With the designer layout
            // (meter at 18,32, width 10) this gives a rectangle at 18,22 of size 8×8.
            Rectangle overLedRect = Rectangle.Empty;
            var size = this.audioLevelCtrl.Size.Width;
            overLedRect.Location = new Point(
                this.audioLevelCtrl.Location.X,
                this.audioLevelCtrl.Location.Y - size);
            overLedRect.Size = new Size(size-2, size-2);
            return overLedRect;
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

            // OnResize can run before InitializeComponent has created the meter, so calls before
            // that point do nothing.
            if (this.audioLevelCtrl == null)
            {
                return;
            }
            this.audioLevelCtrl.Invalidate();

            this.audioLevelCtrl.ShowAdjustTotalHeight = true;

            // With the designer's 250 px trackbar, the meter's adjusted height is 228 px. It
            // follows the trackbar as the anchors stretch both.
            this.audioLevelCtrl.AdjustTotalHeight = trackBarCtrl.Height - ADJUST_MARGIN;

            // The whole control is invalidated because the scale marks move with the LED
            // positions.
            base.Invalidate();
        }

        private const int ADJUST_MARGIN = 22;

        private bool m_isOverDraw;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var g = e.Graphics;
            var overLedRect = GetOverLedRectangle();
            // The dot is painted first, then the scale ticks and labels.
            this.drawOverLed(g, overLedRect, m_isOverDraw);

            this.DrawAudioLevelScale(g);

        }

        /// <summary>
        /// 赤点を描画
        /// </summary>
        /// <param name="g"></param>
        /// <param name="drawRect"></param>
        /// <param name="isOverDraw"></param>
        private void drawOverLed(System.Drawing.Graphics g, Rectangle drawRect, bool isOverDraw)
        {
            Color overOnColor = Color.FromArgb(255, 0, 0);
            Color overOffColor = Color.FromArgb(128, 0, 0);
            Color borderColor = Color.FromArgb(73, 73, 73);

            // When over, the dot is bright red; otherwise dark red. The grey outline is drawn in
            // both cases.
            if (isOverDraw == true)
            {

                using (var brush = new SolidBrush(overOnColor)) g.FillEllipse(brush, drawRect);
            }
            else
            {

                using (var brush = new SolidBrush(overOffColor)) g.FillEllipse(brush, drawRect);
            }
            using (var pen = new Pen(borderColor, 1.0f)) g.DrawEllipse(pen, drawRect);
        }

        /// <summary>
        /// Negative infinity stands for mute. Stored in the double table, it stays negative
        /// infinity.
        /// </summary>
        private const float MUTE_GAIN = float.NegativeInfinity;

        /// <summary>
        /// Seven gain labels drawn beside the trackbar at the scale marks, indexed together with
        /// the level label arrays.
        /// </summary>
        private readonly string[] m_gainTextNumber =
        {
            "-∞", // -∞
            "-15",
            "-10",
            "-5",
            "0",
            "+5",
            "+10"
        };

        /// <summary>
        /// Index equals trackbar position; mute is index 0 and 0.0 is index 40.
        /// </summary>
        private readonly double[] m_gainValue =
        {
                MUTE_GAIN,
            -19.5f,
            -19.0f,
            -18.5f,
            -18.0f,
            -17.5f,
            -17.0f,
            -16.5f,
            -16.0f,
            -15.5f,
            -15.0f,
            -14.5f,
            -14.0f,
            -13.5f,
            -13.0f,
            -12.5f,
            -12.0f,
            -11.5f,
            -11.0f,
            -10.5f,
            -10.0f,
            -9.5f,
            -9.0f,
            -8.5f,
            -8.0f,
            -7.5f,
            -7.0f,
            -6.5f,
            -6.0f,
            -5.5f,
            -5.0f,
            -4.5f,
            -4.0f,
            -3.5f,
            -3.0f,
            -2.5f,
            -2.0f,
            -1.5f,
            -1.0f,
            -0.5f,
                0.0f, //0
                0.5f,
                1.0f,
                1.5f,
                2.0f,
                2.5f,
                3.0f,
                3.5f,
                4.0f,
                4.5f,
                5.0f,
                5.5f,
                6.0f,
                6.5f,
                7.0f,
                7.5f,
                8.0f,
                8.5f,
                9.0f,
                9.5f,
                10.0f
        };

        private void trackBarCtrl_ValueChanged(object sender, System.EventArgs e)
        {
            var gain = GetAudioGainByTrackBar();
            var gainStr = string.Format("{0:f1}", gain);
            // Mute would otherwise be shown as the formatted infinity text, so it is replaced with
            // "-∞". Other values show one decimal, for example position 41 shows "0.5".
            if((float)gain == float.NegativeInfinity)
            {
                gainStr = "-∞";
            }

            this.labelAudioDb.Text = gainStr;
        }
    }
}

/*
 * Shows eight audio level meters side by side and drives them as one unit. The eight designer
 * meters are gathered into an array in channel order. Each setting property writes its value to
 * all of them and reads it back from the first, and the constructor sets the scale, dB ranges and
 * LED counts this way. UpdateLevels takes a window of eight levels starting at DisplayStartChannel
 * and feeds each to its meter. It also tracks per channel whether the level reached zero, and
 * invalidates the small over-LED square above a meter when that state flips; OnPaint draws those
 * squares as circles, and OnResize stretches the meters to the control's bottom edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    public partial class AudioLevelMeter8chCtrl : CytariaUserControl
    {
        #region 定数・public・private・static・protected変数

        /// <summary>
        /// Level given to a meter whose channel has no value in the input array; being below zero,
        /// it never lights the over LED.
        /// </summary>
        private const double DEFAULT_LEVEL = double.NegativeInfinity;

        /// <summary>
        /// The eight designer meters in channel order, index 0 being the leftmost at X=0; every
        /// property fan-out and every over-LED rectangle indexes into this array.
        /// </summary>
        private readonly ObmeZo.CynodorAudioLevelMeterCtrl[] m_levelMeters = null;

        /// <summary>
        /// Per channel, whether the latest UpdateLevels level was at or above zero; OnPaint draws
        /// the over LEDs from these values.
        /// </summary>
        private readonly bool[] m_isOverDraw = null;
        /// <summary>
        /// Over states from the previous UpdateLevels call, compared against m_isOverDraw so that
        /// only channels whose state changed get their LED area invalidated.
        /// </summary>
        private readonly bool[] m_isLastOverDraw = null;

        #endregion

        #region 構築・破棄

        public AudioLevelMeter8chCtrl()
        {
            // Must run first: the array below picks up the meter fields this call creates, and
            // every setter after it goes through that array.
            this.InitializeComponent();

            this.m_levelMeters = new ObmeZo.CynodorAudioLevelMeterCtrl[]
            {
                this.audioLevelCtrl1,
                this.audioLevelCtrl2,
                this.audioLevelCtrl3,
                this.audioLevelCtrl4,
                this.audioLevelCtrl5,
                this.audioLevelCtrl6,
                this.audioLevelCtrl7,
                this.audioLevelCtrl8
            };

            this.m_isOverDraw = new bool[this.m_levelMeters.Length];
            this.m_isLastOverDraw = new bool[this.m_levelMeters.Length];

            // These repeat the designer values through the fan-out setters, so all eight meters
            // share one configuration that the getters can read back from meter 0.
            this.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            
            LevelPeak0MaxdB = 0;
            LevelPeak0MindB = -60;
            LevelRef0MaxdB = 20;
            LevelRef0MindB = -40;

            // Each call hands the same three counts to every meter, one call for the Peak0 scale
            // and one for Ref0.
            this.SetPeak0LedCount(17, 6, 2);
            this.SetRef0LedCount(14, 3, 8);

            // Every channel starts in the not-over state, so the first UpdateLevels invalidates
            // only channels that already reach zero.
            for (int i = 0; i < this.m_isOverDraw.Length; i++)
            {
                this.m_isOverDraw[i] = false;
            }
            for (int i = 0; i < this.m_isLastOverDraw.Length; i++)
            {
                this.m_isLastOverDraw[i] = false;
            }
        }

        #endregion

        #region プロパティ

        public AudioLevelMeterScaleMode ScaleMode
        {
            // Meter 0 stands for all eight because the setter writes the same value to each; of
            // these setters, only the scale change repaints this control.
            get { return this.m_levelMeters[0].ScaleMode; }
            set
            {
                foreach (var levelMeter in this.m_levelMeters)
                {
                    levelMeter.ScaleMode = value;
                }

                this.Invalidate();
            }
        }
        
        public int LevelPeak0MaxdB
        {
            get { return this.m_levelMeters[0].LevelPeak0MaxdB; }
            set
            {
                foreach (var levelMeter in this.m_levelMeters)
                {
                    levelMeter.LevelPeak0MaxdB = value;
                }
            }
        }

        public int LevelPeak0MindB
        {
            get { return this.m_levelMeters[0].LevelPeak0MindB; }
            set
            {
                foreach (var levelMeter in this.m_levelMeters)
                {
                    levelMeter.LevelPeak0MindB = value;
                }
            }
        }

        public int LevelRef0MaxdB
        {
            get { return this.m_levelMeters[0].LevelRef0MaxdB; }
            set
            {
                foreach (var levelMeter in this.m_levelMeters)
                {
                    levelMeter.LevelRef0MaxdB = value;
                }
            }
        }

        public int LevelRef0MindB
        {
            get { return this.m_levelMeters[0].LevelRef0MindB; }
            set
            {
                foreach (var levelMeter in this.m_levelMeters)
                {
                    levelMeter.LevelRef0MindB = value;
                }
            }
        }

        public AudioLevelMeterReferenceLevel ReferenceLevel
        {
            get { return this.m_levelMeters[0].ReferenceLevel; }
            set
            {
                foreach (var levelMeter in this.m_levelMeters)
                {
                    levelMeter.ReferenceLevel = value;
                }
            }
        }

        /// <summary>
        /// Switches drawing on or off for all eight meters together; the getter reports meter 0.
        /// </summary>
        [Category("Draw"), Description("描画を行うかどうかを指定します。（デバッグ用）")]
        public bool AllowDraw
        {
            get { return ((ObmeZo.CynodorAudioLevelMeterCtrl)this.m_levelMeters[0]).AllowDraw; }
            set
            {
                foreach (var levelMeter in this.m_levelMeters)
                {
                    ((ObmeZo.CynodorAudioLevelMeterCtrl)levelMeter).AllowDraw = value;
                }
            }
        }
        
        /// <param name="levels">[ 0 ] [ 1 ] [ 2 ] [ 3 ] [ 4 ] [ 5 ] [ 6 ] [ 7 ]</param>
        public void UpdateLevels(double[] levels)
        {
            var tmpLevels = new double[] { DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL };

            if (levels != null)
            {
                // Copies at most eight levels starting at DisplayStartChannel: with 16 levels and
                // a start of 8, levels 8 to 15 are copied; with 10 levels and a start of 8, only
                // two are copied and the other six stay at negative infinity.
                for(int ch = 0; ch < Math.Min(tmpLevels.Length, levels.Length - DisplayStartChannel); ++ch)
                {
                    tmpLevels[ch] = levels[DisplayStartChannel + ch];
                }
            }

            for(int ch = 0 ; ch < 8 ; ch++)
            {
                this.m_levelMeters[ch].LeveldB = tmpLevels[ch];

                // A level at or above zero counts as over; negative infinity and NaN compare false
                // and so stay not over.
                if(tmpLevels[ch] >= 0)
                {
                    this.m_isOverDraw[ch] = true;
                }
                else
                {
                    this.m_isOverDraw[ch] = false;
                }

                // Only a change of state invalidates, and only the small square above that meter,
                // so steady levels cause no repaint of the over LEDs.
                if(this.m_isOverDraw[ch] != this.m_isLastOverDraw[ch])
                {
                    this.Invalidate(this.GetOverLedRectangle(ch));
                }
            }

            for (int ch = 0; ch < 8; ch++)
            {
                // Saves this call's states as the baseline for the next call's comparison.
                this.m_isLastOverDraw[ch] = this.m_isOverDraw[ch];
            }
        }

        public void SetPeak0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            foreach (var levelMeter in this.m_levelMeters)
            {
                levelMeter.SetPeak0LedCount(ledCount1, ledCount2, ledCount3);
            }
        }

        public void SetRef0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            foreach (var levelMeter in this.m_levelMeters)
            {
                levelMeter.SetRef0LedCount(ledCount1, ledCount2, ledCount3);
            }
        }

        /// <summary>
        /// The number of audio channels of the signal shown (16 by default); the meters show 8 of
        /// them from DisplayStartChannel.
        /// </summary>
        public int ChannelNumbers { get; set; } = 16;

        /// <summary>Whether there are more channels than meters, so the owner offers switching pages.</summary>
        public bool ShowToggleButton => ChannelNumbers > m_levelMeters.Length;

        /// <summary>
        /// Index into the levels array of the first channel shown; a value at or past the array
        /// length leaves every meter at negative infinity.
        /// </summary>
        public int DisplayStartChannel
        {
            get;
            set;
        }

        #endregion

        #region public・private・static・protectedメソッド

        public void UpdateSettings(AudioSettingItem audioItem)
        {
            if (audioItem == null)
            {
                return;
            }

            // Scale types other than Ref0 and Peak0 leave the current scale unchanged, while the
            // reference level below is still applied.
            if (audioItem.AudioDisplayScaleType == AudioDisplayScaleMode.Ref0)
            {
                this.ScaleMode = AudioLevelMeterScaleMode.Ref0;
            }
            else if (audioItem.AudioDisplayScaleType == AudioDisplayScaleMode.Peak0)
            {
                this.ScaleMode = AudioLevelMeterScaleMode.Peak0;
            }

            this.ReferenceLevel = audioItem.AudioReferenceLevel;
        }

        private Rectangle GetOverLedRectangle(int index)
        {
            Rectangle tmp = Rectangle.Empty;

            // An index outside the eight meters gives an empty rectangle.
            if (index < 0 || index >= this.m_levelMeters.Length)
            {
                return Rectangle.Empty;
            }

            // The over LED is a square as wide as the meter, placed that width above the meter's
            // top and shrunk by 2 pixels; a 7-pixel-wide meter at (42, 8) gives the square at (42,
            // 1) sized 5 by 5.
            int sideLength = this.m_levelMeters[index].Width;
            tmp.Location = new Point(this.m_levelMeters[index].Location.X, this.m_levelMeters[index].Location.Y - sideLength);
            tmp.Size = new Size(sideLength - 2, sideLength - 2);

            return tmp;
        }

        #endregion

        #region イベントハンドラ(大きさ変化)

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // OnResize also fires inside InitializeComponent when the designer sets Size, before
            // the array is assigned, so this guard skips that call.
            if (this.m_levelMeters == null ||
                this.audioLevelCtrl1 == null)
            {
                return;
            }

            foreach (var levelMeter in m_levelMeters)
            {
                // Stretches each meter down to this control's bottom edge; with the designer
                // sizes, a height of 234 and a top of 8 give 226, the meter's own designer height.
                if (levelMeter != null)
                {
                    ((ObmeZo.CynodorAudioLevelMeterCtrl)levelMeter).ShowAdjustTotalHeight = true;
                    ((ObmeZo.CynodorAudioLevelMeterCtrl)levelMeter).AdjustTotalHeight = this.Height - levelMeter.Top;
                }
            }
        }

        #endregion

        #region イベントハンドラ(PictureBox)

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            System.Drawing.Graphics g = e.Graphics;

            // Each paint redraws all eight over LEDs from the current states, whichever region was
            // invalidated.
            for (int ch = 0; ch < this.m_isOverDraw.Length; ++ch)
            {
                Rectangle rect = this.GetOverLedRectangle(ch);
                this.drawOverLed(g, rect, this.m_isOverDraw[ch]);
            }
        }

        private void drawOverLed(System.Drawing.Graphics g, Rectangle drawRect, bool isOverDraw)
        {
            Color on = Color.FromArgb(255, 0, 0);
            Color off = Color.FromArgb(128, 0, 0);
            Color border = Color.FromArgb(73, 73, 73);

            // Bright red marks an overload and dark red marks idle. The brush and pen are created
            // and disposed on every paint call.
            using (var brush = new SolidBrush(isOverDraw ? on : off)) g.FillEllipse(brush, drawRect);
            using (var pen = new Pen(border, 1)) g.DrawEllipse(pen, drawRect);
        }

        #endregion
    }
}

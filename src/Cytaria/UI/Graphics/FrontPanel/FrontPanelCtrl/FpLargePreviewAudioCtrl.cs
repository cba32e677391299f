/*
 * Shows eight vertical level meters side by side over a painted dB scale, acting as one control.
 * Each property setter and LED-count method passes its value to all eight meters, and each getter
 * reads it back from the first meter only. UpdateLevels copies up to eight channel levels,
 * starting at DisplayStartChannel, into the meters in left-to-right order. OnPaint draws the
 * background, seven gridlines and two label columns whose text depends on ScaleMode.
 */
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.FrontPanel;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpLargePreviewAudioCtrl : UserControl
    {
        /// <summary>
        /// Negative infinity is given to any meter that has no channel to show, so it reads as no
        /// signal.
        /// </summary>
        private const double DEFAULT_LEVEL = double.NegativeInfinity;
        /// <summary>
        /// Seven labels per scale, one for each gridline from top to bottom; OnPaint picks one
        /// array by ScaleMode.
        /// </summary>
        private readonly string[] levelNumberPeak0 = { "0", "-10", "-20", "-30", "-40", "-50", "-60" };
        private readonly string[] levelNumberRef0 = { "20", "10", "0", "-10", "-20", "-30", "-40" };
        /// <summary>
        /// Fixed left-to-right order of meter1 to meter8; index 0 is the meter the getters read,
        /// and UpdateLevels writes indexes 0 to 7.
        /// </summary>
        private readonly ObmeZo.CynodorAudioLevelMeterCtrl[] levelMeters;
        public FpLargePreviewAudioCtrl()
        {
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Built after InitializeComponent because the meter fields are still null before it
            // runs.
            levelMeters = new[] { levelMeter1, levelMeter2,
                       levelMeter3, levelMeter4,
                       levelMeter5, levelMeter6,
                       levelMeter7, levelMeter8};
        }

        #region LevelMeter property
        /// <summary>
        /// The setter calls Invalidate because OnPaint chooses its label text from this value; the
        /// other setters change only the meters and don't repaint this control.
        /// </summary>
        public AudioLevelMeterScaleMode ScaleMode
        {
            get { return levelMeters[0].ScaleMode; }
            set
            {
                foreach (var levelMeter in levelMeters)
                {
                    levelMeter.ScaleMode = value;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Like the other range properties, assumes all eight meters hold the same value, since
        /// only the first is read back.
        /// </summary>
        public int LevelPeak0MaxdB
        {
            get { return levelMeters[0].LevelPeak0MaxdB; }
            set
            {
                foreach (var levelMeter in levelMeters)
                {
                    levelMeter.LevelPeak0MaxdB = value;
                }
            }
        }

        public int LevelPeak0MindB
        {
            get { return levelMeters[0].LevelPeak0MindB; }
            set
            {
                foreach (var levelMeter in levelMeters)
                {
                    levelMeter.LevelPeak0MindB = value;
                }
            }
        }

        public int LevelRef0MaxdB
        {
            get { return levelMeters[0].LevelRef0MaxdB; }
            set
            {
                foreach (var levelMeter in levelMeters)
                {
                    levelMeter.LevelRef0MaxdB = value;
                }
            }
        }

        public int LevelRef0MindB
        {
            get { return levelMeters[0].LevelRef0MindB; }
            set
            {
                foreach (var levelMeter in levelMeters)
                {
                    levelMeter.LevelRef0MindB = value;
                }
            }
        }

        public int LevelFineMaxdB
        {
            get { return levelMeters[0].LevelFineMaxdB; }
            set
            {
                foreach (var levelMeter in levelMeters)
                {
                    levelMeter.LevelFineMaxdB = value;
                }
            }
        }

        public int LevelFineMindB
        {
            get { return levelMeters[0].LevelFineMindB; }
            set
            {
                foreach (var levelMeter in levelMeters)
                {
                    levelMeter.LevelFineMindB = value;
                }
            }
        }

        /// <summary>
        /// Index into the array passed to UpdateLevels that feeds the leftmost meter.
        /// </summary>
        public int DisplayStartChannel { get; set; }

        public void SetPeak0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            foreach (var levelMeter in levelMeters)
            {
                levelMeter.SetPeak0LedCount(ledCount1, ledCount2, ledCount3);
            }
        }

        public void SetRef0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            foreach (var levelMeter in levelMeters)
            {
                levelMeter.SetRef0LedCount(ledCount1, ledCount2, ledCount3);
            }
        }

        public void SetFineLedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            foreach (var levelMeter in levelMeters)
            {
                levelMeter.SetFineLedCount(ledCount1, ledCount2, ledCount3);
            }
        }

        /// <summary>
        /// Example: 10 levels with DisplayStartChannel 4 gives Min(8, 6) = 6, so meters 1 to 6 show
        /// levels[4] to levels[9] and meters 7 and 8 get negative infinity. A null array, or a
        /// start at or past the array's end, leaves all eight at negative infinity.
        /// </summary>
        public void UpdateLevels(double[] levels)
        {
            var temp = new[] { DEFAULT_LEVEL,
                               DEFAULT_LEVEL,
                               DEFAULT_LEVEL,
                               DEFAULT_LEVEL,
                               DEFAULT_LEVEL,
                               DEFAULT_LEVEL,
                               DEFAULT_LEVEL,
                               DEFAULT_LEVEL };

            if (levels != null)
            {
                // The bound stops at eight meters or at the last input channel, whichever comes
                // first.
                for (var i = 0; i < System.Math.Min(temp.Length, levels.Length - DisplayStartChannel); i++)
                {
                    temp[i] = levels[DisplayStartChannel + i];
                }
            }

            // All eight meters are written on every call, so a meter with no matching channel is
            // reset rather than left at its old level.
            for (var index = 0; index < 8; index++)
            {
                levelMeters[index].LeveldB = temp[index];
            }
        }

        /// <summary>
        /// Returns a new array on each read, in meter1 to meter8 order, so changes to it don't
        /// reach the meters.
        /// </summary>
        public double[] CurrentLevels
        {
            get
            {
                return new[] { levelMeter1.LeveldB,
                               levelMeter2.LeveldB,
                               levelMeter3.LeveldB,
                               levelMeter4.LeveldB,
                               levelMeter5.LeveldB,
                               levelMeter6.LeveldB,
                               levelMeter7.LeveldB,
                               levelMeter8.LeveldB
                };
            }
        }
        #endregion

        #region Override
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // With UserPaint set, the whole client area is filled here with BackColor before the
            // scale is drawn.
            using (var sb = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(sb, ClientRectangle);
            }

            // Seven gridlines at y = 4, 36, 68 up to 196, 32 pixels apart, running from x 14 to
            // 144 across all eight meters.
            using (var pen = new Pen(Color.FromArgb(145, 145, 145)))
            {
                var start = new Point(14, 4);
                var end = new Point(144, 4);
                for (var i = 0; i < 7; i++)
                {
                    e.Graphics.DrawLine(pen, start, end);
                    start.Y += 32;
                    end.Y += 32;
                }
            }
            using (var font = new Font("Tahoma", 7F, FontStyle.Regular, GraphicsUnit.Point, 0))
            using (var fontBrush = new SolidBrush(Color.White))
            using (var stringFormat = new StringFormat())
            {
                stringFormat.LineAlignment = StringAlignment.Center;
                stringFormat.Alignment = StringAlignment.Far;
                stringFormat.FormatFlags |= StringFormatFlags.FitBlackBox;
                stringFormat.FormatFlags |= StringFormatFlags.NoClip;
                stringFormat.FormatFlags |= StringFormatFlags.NoWrap;

                // Any scale mode other than Peak0 uses the Ref0 labels.
                var levelNumberName = ScaleMode == AudioLevelMeterScaleMode.Peak0 ? levelNumberPeak0
                                                                                  : levelNumberRef0;
                // A 9-pixel-high box with centred text puts each label's middle at about y 4.5, on
                // its gridline; right alignment ends the text at x 16, just left of the first
                // meter at x 18.
                var textRognard = new Rectangle(-2, 0, 18, 9);
                for (var i = 0; i < 7; ++i)
                {
                    e.Graphics.DrawString(levelNumberName[i], font, fontBrush, textRognard, stringFormat);
                    textRognard.Y += 32;
                }
                
                // The right column starts at x 144, past the last meter, which ends at x 140, and
                // is left-aligned so labels grow away from the meters.
                stringFormat.Alignment = StringAlignment.Near;
                textRognard = new Rectangle(144, 0, 18, 9);
                for (var i = 0; i < 7; i++)
                {
                    e.Graphics.DrawString(levelNumberName[i], font, fontBrush, textRognard, stringFormat);
                    textRognard.Y += 32;
                }
            }

        }
        #endregion
    }
}

/*
 * Eight vertical level meters from the designer are grouped into one array, in left-to-right
 * channel order, and driven together as one eight-channel meter strip. Each configuration property
 * reads its value from the first meter and writes the same value to all eight, so the meters stay
 * identical. UpdateLevels takes a window of eight channels from the caller's array, starting at
 * DisplayStartChannel, and gives each meter one channel; meters with no matching input are set to
 * negative infinity. CurrentLevels reads those values back in the same order. OnResize keeps the
 * meters at their designer positions and the control at 48 by 126 pixels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// フロントパネル小プラレビュー音声メーター用コントロールクラスです。
    /// </summary>
    public partial class FpSmallPreviewAudioCtrl : UserControl
    {
        /// <summary>
        /// Element i shows input channel DisplayStartChannel + i; UpdateLevels and CurrentLevels
        /// both rely on this order and on there being exactly eight meters.
        /// </summary>
        private readonly ObmeZo.CynodorAudioLevelMeterCtrl[] levelMeters;
        /// <summary>
        /// Given to every meter whose channel has no input value, including every meter when levels
        /// is null.
        /// </summary>
        private const double DEFAULT_LEVEL = Double.NegativeInfinity;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public FpSmallPreviewAudioCtrl()
        {
            // Must come first: the designer fields put into the array below are null until
            // InitializeComponent creates them.
            this.InitializeComponent();

            this.levelMeters = new ObmeZo.CynodorAudioLevelMeterCtrl[]
            {
                this.levelMeter1,
                this.levelMeter2,
                this.levelMeter3,
                this.levelMeter4,
                this.levelMeter5,
                this.levelMeter6,
                this.levelMeter7,
                this.levelMeter8
            };
        }

        /// <summary>
        /// 表示モードを取得／設定します。
        /// </summary>
        public AudioLevelMeterViewMode ViewMode
        {
            get
            {
                // Reads only the first meter, which stands for all eight as long as they are set
                // through this setter.
                return this.levelMeters[0].ViewMode;
            }

            set
            {
                // Writes the same value to each meter so that reading only the first meter in the
                // getter stays correct; the other properties below follow the same rule.
                foreach (ObmeZo.CynodorAudioLevelMeterCtrl levelMeter in this.levelMeters)
                {
                    levelMeter.ViewMode = value;
                }
            }
        }

        /// <summary>
        /// レベルメータスケーリングモードを取得／設定します。
        /// </summary>
        public AudioLevelMeterScaleMode ScaleMode
        {
            get
            {
                return this.levelMeters[0].ScaleMode;
            }

            set
            {
                foreach (ObmeZo.CynodorAudioLevelMeterCtrl levelMeter in this.levelMeters)
                {
                    levelMeter.ScaleMode = value;
                }
            }
        }

        /// <summary>
        /// 基準レベルを取得／設定します。
        /// </summary>
        public AudioLevelMeterReferenceLevel ReferenceLevel
        {
            get
            {
                return this.levelMeters[0].ReferenceLevel;
            }

            set
            {
                foreach (ObmeZo.CynodorAudioLevelMeterCtrl levelMeter in this.levelMeters)
                {
                    levelMeter.ReferenceLevel = value;
                }
            }
        }

        /// <summary>
        /// 最大値（ピーク：０VU基準／－３ｄＢＦＳ）dB を取得／設定します。
        /// </summary>
        public int LevelPeak0MaxdB
        {
            get
            {
                // The designer starts this at 0 and LevelPeak0MindB at -60 on every meter.
                return this.levelMeters[0].LevelPeak0MaxdB;
            }

            set
            {
                foreach (ObmeZo.CynodorAudioLevelMeterCtrl levelMeter in this.levelMeters)
                {
                    levelMeter.LevelPeak0MaxdB = value;
                }
            }
        }

        /// <summary>
        /// 最小値（ピーク：０VU基準／－３ｄＢＦＳ）dB を取得／設定します。
        /// </summary>
        public int LevelPeak0MindB
        {
            get
            {
                return this.levelMeters[0].LevelPeak0MindB;
            }

            set
            {
                foreach (ObmeZo.CynodorAudioLevelMeterCtrl levelMeter in this.levelMeters)
                {
                    levelMeter.LevelPeak0MindB = value;
                }
            }
        }

        /// <summary>
        /// 最大値（リファレンス：０VU基準／－２０ｄＢＦＳ）dB を取得／設定します。
        /// </summary>
        public int LevelRef0MaxdB
        {
            get
            {
                return this.levelMeters[0].LevelRef0MaxdB;
            }

            set
            {
                foreach (ObmeZo.CynodorAudioLevelMeterCtrl levelMeter in this.levelMeters)
                {
                    levelMeter.LevelRef0MaxdB = value;
                }
            }
        }

        /// <summary>
        /// 最小値（リファレンス：０VU基準／－２０ｄＢＦＳ）dB を取得／設定します。
        /// </summary>
        public int LevelRef0MindB
        {
            get
            {
                return this.levelMeters[0].LevelRef0MindB;
            }

            set
            {
                foreach (ObmeZo.CynodorAudioLevelMeterCtrl levelMeter in this.levelMeters)
                {
                    levelMeter.LevelRef0MindB = value;
                }
            }
        }

        /// <summary>
        /// 最大値（フォーク：０VU基準／－２０ｄＢＦＳ）dB を取得／設定します。
        /// </summary>
        public int LevelFineMaxdB
        {
            get
            {
                return this.levelMeters[0].LevelFineMaxdB;
            }

            set
            {
                foreach (ObmeZo.CynodorAudioLevelMeterCtrl levelMeter in this.levelMeters)
                {
                    levelMeter.LevelFineMaxdB = value;
                }
            }
        }

        /// <summary>
        /// 最小値（フォーク：０VU基準／－２０ｄＢＦＳ）dB を取得／設定します。
        /// </summary>
        public int LevelFineMindB
        {
            get
            {
                return this.levelMeters[0].LevelFineMindB;
            }

            set
            {
                foreach (ObmeZo.CynodorAudioLevelMeterCtrl levelMeter in this.levelMeters)
                {
                    levelMeter.LevelFineMindB = value;
                }
            }
        }

        /// <summary>
        /// 表示を開始するチャンネル位置を取得／設定します。
        /// </summary>
        public int DisplayStartChannel { get; set; }

        /// <summary>
        /// ゼロVU基準点灯点数 上側／メモリ点灯点数／下側／を設定します。
        /// </summary>
        //ピーク用
        public void SetPeak0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            // The three counts go unchanged to each meter, so all eight light the same number of
            // LEDs per range.
            foreach (var levelMeter in this.levelMeters)
            {
                levelMeter.SetPeak0LedCount(ledCount1, ledCount2, ledCount3);
            }
        }

        /// <summary>
        /// リファレンスレベル基準点灯点数 上側／メモリ点灯点数／下側／を設定します。
        /// </summary>
        //リファレンス用
        public void SetRef0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            foreach (var levelMeter in this.levelMeters)
            {
                levelMeter.SetRef0LedCount(ledCount1, ledCount2, ledCount3);
            }
        }

        /// <summary>
        /// フォークレベル基準点灯点数 上側／メモリ点灯点数／下側／を設定します。
        /// </summary>
        //フォーク用
        public void SetFineLedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            foreach (var levelMeter in this.levelMeters)
            {
                levelMeter.SetFineLedCount(ledCount1, ledCount2, ledCount3);
            }
        }

        /// <summary>
        /// レベル値を更新します。
        /// </summary>
        /// <param name="levels">レベル値</param>
        public void UpdateLevels(double[] levels)
        {
            // All eight values start at the no-signal value, so any meter the copy loop skips
            // shows silence rather than a stale level.
            double[] levelsdB = new double[] {
                DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL,
                DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL, DEFAULT_LEVEL };

            if (levels != null )
            {
                // The bound limits the copy to eight meters and to the channels that exist from
                // DisplayStartChannel onward. Example: 12 levels with DisplayStartChannel 6 gives
                // Min(8, 6) = 6, so levels[6..11] go to meters 0 to 5 and meters 6 and 7 stay at
                // negative infinity. If DisplayStartChannel is at or past the end of levels, the
                // bound is zero or less and nothing is copied.
                for (int i = 0; i < Math.Min(levelsdB.Length, levels.Length - DisplayStartChannel); i++)
                {
                    levelsdB[i] = levels[DisplayStartChannel + i];
                }
            }

            // The hard-coded 8 matches the length of both levelsdB and levelMeters.
            for (int i = 0; i < 8; i++)
            {
                // Every meter is written on every call, so a channel that disappears from the
                // input drops to negative infinity instead of holding its last value.
                levelMeters[i].LeveldB = levelsdB[i];
            }
        }

        /// <summary>
        /// 前回表示したレベル値を取得します。
        /// </summary>
        public double[] CurrentLevels
        {
            get
            {
                // A new array is built on each read, so a caller that changes it does not affect
                // the meters; the order matches meter index i in UpdateLevels.
                return new double[]
                {
                    this.levelMeter1.LeveldB, this.levelMeter2.LeveldB,
                    this.levelMeter3.LeveldB, this.levelMeter4.LeveldB,
                    this.levelMeter5.LeveldB, this.levelMeter6.LeveldB,
                    this.levelMeter7.LeveldB, this.levelMeter8.LeveldB
                };
            }
        }

        /// <summary>
        /// コントロールのサイズが変更されたときの処理を行います。
        /// </summary>
        /// <param name="e">パラメータ</param>
        protected override void OnResize(EventArgs e)
        {
            // The base call raises the Resize event before the layout below is applied again.
            base.OnResize(e);

            // These are the same positions the designer sets: meters 7 pixels wide placed every 6
            // pixels, so neighbouring meters share one pixel column.
            this.levelMeter1.Location = new Point(0, 0);
            this.levelMeter2.Location = new Point(6, 0);
            this.levelMeter3.Location = new Point(12, 0);
            this.levelMeter4.Location = new Point(18, 0);
            this.levelMeter5.Location = new Point(24, 0);
            this.levelMeter6.Location = new Point(30, 0);
            this.levelMeter7.Location = new Point(36, 0);
            this.levelMeter8.Location = new Point(42, 0);

            // Setting the size here returns the control to 48 by 126 whenever a parent or anchor
            // resizes it, so the meter positions above always fit.
            this.Width = 48;
            this.Height = 126;
        }
    }
}

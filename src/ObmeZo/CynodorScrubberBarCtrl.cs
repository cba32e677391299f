/*
 * Provides a horizontal scrubber bar control that maps an integer range from Minimum to Maximum
 * onto a pixel track running from START_VALID_WIDTH to Width minus END_VALID_WIDTH. On each paint
 * it draws a stretchable background, an optional sub-bar, markers and In/Out marks, then one
 * overlay chosen by ViewMode: knob, current-position mark, progress fill or a looping gradient
 * band. In ScrollKnob mode, mouse input moves the knob, selects markers and snaps to sub-bar
 * borders and markers, raising ValueChanged, Scroll, SelectionChanged and EndDragging.
 * Programmatic value changes go through UpdateScrubberInfo, ValueToClientPos and MoveKnob without
 * recomputing the value, while mouse moves go through MoveKnob and ClientPosToValue. Hit testing
 * reads m_drawKnobArea, which is set while painting, and the track end is only set in OnResize, so
 * both depend on earlier paint and resize passes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ObmeZo
{
    /// <summary>
    ///     スクラバー部品
    /// </summary>
    public class CynodorScrubberBarCtrl : Control
    {
        #region > Interior Class Scope <

        #region ======> Enums <======

        /// <summary>
        ///     バーの表示モード
        /// </summary>
        public enum BarViewType
        {
            /// <summary>
            ///     操作ノブ表示
            /// </summary>
            ScrollKnob,

            /// <summary>
            ///     現在位置表示
            /// </summary>
            CurrentPos,

            /// <summary>
            ///     進捗表示（時間の経過表示）
            /// </summary>
            Progress,

            /// <summary>
            ///     ローディングアニメーション
            /// </summary>
            LoopAnimation,
            // 画面側で使われている別名 (どれも既存の値と同じ): 再生はつまみ, 長さの分かる録画は進捗, 長さの分からない録画はループ
            Normal = ScrollKnob, CLIP = ScrollKnob, ShowMarks = ScrollKnob, Track = ScrollKnob,
            /// <summary>
            /// Each alias has the same integer as its target, so every equality check in this
            /// control treats Fix exactly like Progress and Normal exactly like ScrollKnob; a
            /// switch listing both an alias and its target would not compile because of duplicate
            /// case labels.
            /// </summary>
            Fix = Progress, Both = Progress, BarAndSpeedIndicator = Progress, NoInfo = LoopAnimation,
            NoMaxDurationView = LoopAnimation,
        }

        /// <summary>
        ///     マーカータイプ
        /// </summary>
        public enum MarkerType
        {
            /// <summary>
            ///     通常
            /// </summary>
            Marker,

            /// <summary>
            ///     選択
            /// </summary>
            MarkerSelect,
            // 画面側で使われている別名 (どれも既存の値と同じ)
            DEFAULT = Marker, UserMarker = Marker, CueUp = Marker, SelectedUserMarker = MarkerSelect,
            /// <summary>
            /// The selected aliases share MarkerSelect's value, so SelectedItems and the selection
            /// logic in OnMouseDown treat SelectedUserMarker and SelectedCueUp the same as
            /// MarkerSelect.
            /// </summary>
            SelectedCueUp = MarkerSelect,
        }
        #endregion ======> Enums <======
        #region ======> ScrubberBarMarkerエリア部品 <======
        /// <summary>
        ///     マーカー情報
        /// </summary>
        [Serializable]
        public class MarkerItem
        {
            #region イメージ

            /// <summary>
            ///     マーカー種類
            /// </summary>
            public MarkerType Type;


            /// <summary>
            ///     マーカー位置
            /// </summary>
            public long Position;

            /// <summary>
            ///     画像
            /// </summary>
            private Bitmap Image;

            /// <summary>
            ///     切り取り位置とサイズ
            /// </summary>
            private Rectangle ImageRect;

            /// <summary>
            ///     コンストラクタ
            /// </summary>
            /// <param name="type"></param>
            /// <param name="position"></param>
            public MarkerItem(MarkerType type, long position)
            {
                // Type has to be assigned before Initialize runs, because Initialize picks the
                // sprite half from it; a later change to the public Type field does not re-run
                // Initialize, so the cut-out chosen here stays.
                Type = type;
                Position = position;

                Initialize();
            }

            /// <summary>
            ///     イメージを初期化
            /// </summary>
            private void Initialize()
            {
                // 現在の状態に応じて表示イメージを変更
                Image = Properties.Resources.AlloyPlayer_ScrubberMarker;
                // The marker sprite holds two frames side by side, each half the bitmap's width;
                // for a 20 px wide bitmap, Marker cuts x 0 to 9 and MarkerSelect cuts x 10 to 19.
                var width = Image.Width / 2;
                var size = new Size(width, Image.Height);
                switch (Type)
                {
                    case MarkerType.Marker:
                        ImageRect = new Rectangle(new Point(0, 0), size);
                        break;
                    case MarkerType.MarkerSelect:
                        ImageRect = new Rectangle(new Point(width, 0), size);
                        break;
                }
            }

            /// <summary>
            ///     イメージを描画
            /// </summary>
            /// <param name="owner"></param>
            /// <param name="g"></param>
            public void DrawImage(CynodorScrubberBarCtrl owner, Graphics g)
            {
                // 描画位置を算出
                var x = owner.ValueToClientPos((int)Position);
                // ValueToClientPos returns 0 for any position outside Minimum..Maximum, and a real
                // track position is never below START_VALID_WIDTH, so 0 means "not on the bar" and
                // the marker is not drawn.
                if (x == 0) return;
                // Centres the frame horizontally on the value's pixel with its top at y 0; with x
                // 50 and a 10 px frame, the marker covers x 45 to 54.
                var imagePos = new Point(x - ImageRect.Width / 2, 0);
                var imageRect = new Rectangle(imagePos, ImageRect.Size);

                // 表示位置へ描画
                g.DrawImage(Image, imageRect, ImageRect, GraphicsUnit.Pixel);
            }

            /// <summary>
            ///     特定の位置の描画内にマウスの 位置が含まれているか判定
            /// </summary>
            /// <param name="owner"></param>
            /// <param name="mousePos"></param>
            /// <returns></returns>
            public bool Contains(CynodorScrubberBarCtrl owner, Point mousePos)
            {
                // 描画位置を算出
                var x = owner.ValueToClientPos((int)Position);
                // The geometry repeats DrawImage's so that the clickable area matches what was
                // drawn; off-range markers are never hit.
                if (x == 0) return false;
                var imagePos = new Point(x - ImageRect.Width / 2, 0);
                var imageRect = new Rectangle(imagePos, ImageRect.Size);

                // The bounding-box test comes first and keeps the pixel coordinates below within
                // the frame size before GetPixel is called.
                if (!imageRect.Contains(mousePos)) return false;

                //描画範囲内にマウス位置が含まれている場合、カーソル地点の画素が透過色以外の色の場合に描画一致とみなす

                var posInImage = new Point(mousePos.X - imageRect.Location.X, mousePos.Y - imageRect.Location.Y);
                // A pixel counts as a hit unless it equals ARGB (0,255,255,255) exactly; the
                // coordinate is relative to the frame's own top-left corner.
                return Image.GetPixel(posInImage.X, posInImage.Y) != COLOR_MARKER_TRANSPARENT;
            }
            #endregion イメージ
        }

        #endregion ======> ScrubberBarMarkerエリア部品 <======

        #endregion > Interior Class Scope <

        #region > Member Variables <

        #region ===> Constants <===        

        /// <summary>
        /// Used as four margin widths rather than as a rectangle: FromLTRB yields Left 7, Top 8,
        /// Right 10 and Bottom 8, which drawBarImage reads as the unscaled border sizes of the
        /// background sprite.
        /// </summary>
        private static readonly Rectangle BACKIMAGE_MARGIN = Rectangle.FromLTRB(7, 8, 10, 8);
        /// <summary>
        /// Holds margins for the sub-bar sprite in the same way: Left 2, Top 9, Right 2 and Bottom
        /// 9.
        /// </summary>
        private static readonly Rectangle BACKIMAGE_MARGIN_FORE = Rectangle.FromLTRB(2, 9, 2, 9);
        /// <summary>
        /// The track runs from x 7 to Width minus 9; on a 200 px wide control that is x 7 to 191,
        /// giving 184 px for the whole value range.
        /// </summary>
        private const int START_VALID_WIDTH = 7;
        private const int END_VALID_WIDTH = 9;

        /// <summary>
        /// Snapping tolerance in pixels: a drag position within 2 px on either side of a sub-bar
        /// border or marker pixel snaps onto it.
        /// </summary>
        private const int BORDER_HOOK_RANGE = 2;

        /// <summary>
        /// The progress fill and the loop band start 5 px below the top and reach the bottom of the
        /// bar, since the bottom inset is 0.
        /// </summary>
        private const int PROGRESS_DRAW_TOP_VALID_HEIGHT = 5;
        private const int PROGRESS_DRAW_BOTTOM_VALID_HEIGHT = 0;

        /// <summary>
        /// Colour keys passed to MakeTransparent in the constructor and compared with GetPixel in
        /// the hit tests; the knob key is fully transparent black.
        /// </summary>
        private static readonly Color COLOR_KNOB_TRANSPARENT = Color.FromArgb(0, 0, 0, 0);
        private static readonly Color COLOR_CURRENTPOS_TRANSPARENT = Color.FromArgb(0, 0, 0, 0);
        private static readonly Color COLOR_INOUTMARK_TRANSPARENT = Color.FromArgb(0, 0, 0, 0);
        private static readonly Color COLOR_MARKER_TRANSPARENT = Color.FromArgb(0, 255, 255, 255);
        #endregion ===> Constants <===

        #region ===> Variables <===

        #region メンバー変数
        /// <summary>
        ///     バー背景画像
        /// </summary>
        private readonly Bitmap m_imageBack;

        /// <summary>
        ///     バー背景画像（前面表示側）
        /// </summary>
        private readonly Bitmap m_imageBackFore;

        /// <summary>
        ///     ノブ画像
        /// </summary>
        private readonly Bitmap m_imageKnob;

        /// <summary>
        /// 現在位置マーク画像
        /// </summary>
        private readonly Bitmap m_imageCurrentPos;

        /// <summary>
        ///     ノブ描画位置
        /// </summary>
        private Rectangle m_drawKnobArea = Rectangle.Empty;

        /// <summary>
        ///     有効START位置
        /// </summary>
        private int m_startValidBackPos = START_VALID_WIDTH;

        /// <summary>
        ///     有効END位置
        /// </summary>
        private int m_endValidBackPos;

        /// <summary>
        ///     ノブ位置
        /// </summary>
        internal int m_knobPos;

        /// <summary>
        ///     マウス押下時のノブ位置との差
        /// </summary>
        internal int m_knobDownPosDelta;

        /// <summary>
        ///     表示モード
        /// </summary>
        private BarViewType m_barViewMode;

        /// <summary>
        ///     メーターLoopAnimation表示モード時のタイマー
        /// </summary>
        private readonly Timer m_loopAnimationTimer = new Timer();

        /// <summary>
        /// LoopAnimation動作タイマーのタイマー間隔
        /// </summary>
        private int m_loopAnimationTimerInterval = 50;

        /// <summary>
        /// LoopAnimation動作タイマーの１タイマー呼び出し時の位置移動量
        /// </summary>
        private int m_loopAnimationDifference = 10;

        /// <summary>
        /// LoopAnimationの幅を算出（開始位置と終点を決めるために事前に用意）
        /// </summary>
        private int m_loopAnimationWidth;

        /// <summary>
        /// LoopAnimation描画色
        ///     alpha  : 透明度
        /// </summary>
        private Color m_loopAnimationColor =Color.FromArgb(150,255,0,0);

        /// <summary>
        /// Progress進捗表示モード時の描画色
        ///    alpha  : 透明度
        /// </summary>
        private Color m_progressColor = Color.FromArgb(150, 255, 0, 0);


        /// <summary>
        /// Range of the bar, 0 to 100 by default; the Maximum and Minimum setters keep m_minimum no
        /// greater than m_maximum and pull m_value back inside the range.
        /// </summary>
        private int m_minimum;
        private int m_maximum = 100;
        private int m_value;
        /// <summary>
        /// Sub-bar start and length are in value units, not pixels; the start is not validated, so
        /// OnPaint and HookBorderKnob check it against the range themselves.
        /// </summary>
        private int m_subBarStartValue;
        private int m_subBarLength;
        /// <summary>
        /// Read by MoveKnob; when false, drag snapping to sub-bar borders and markers is skipped
        /// entirely.
        /// </summary>
        private bool m_isSubBarHookBorder = true;

        /// <summary>
        /// In and Out positions in value units; they are drawn only when the matching show flag is
        /// set.
        /// </summary>
        private int m_markInValue;
        private int m_markOutValue;
        private bool m_showMarkIn;
        private bool m_showMarkOut;
        /// <summary>
        /// Never null, because the Markers setter substitutes an empty list; selecting a marker
        /// replaces the whole collection rather than editing it.
        /// </summary>
        private ReadOnlyCollection<MarkerItem> m_markers = new List<MarkerItem>().AsReadOnly();

        /// <summary>設計時コンテナ</summary>
        private System.ComponentModel.IContainer components;

        #endregion メンバー変数

        #region その他

        /// <summary>
        ///     描画を行うかどうか
        /// </summary>
        private bool m_isAllowDraw = true;

        /// <summary>
        ///     ドラッグ中判定
        /// </summary>
        public bool IsDragging { get; private set; }

        /// <summary>
        ///     マウス押下時の位置
        /// </summary>
        private Point m_posMouseDown = Point.Empty;

        /// <summary>
        /// マウス移動時の座標
        /// </summary>
        private Point ptPrevMove = Point.Empty;
        #endregion その他

        #region LoopAnimation関係

        /// <summary>
        /// LoopAnimation の描画位置
        /// </summary>
        private int m_loopAnimationCurPosition;

        /// <summary>
        /// LoopAnimation表示モード中のアニメーションのオンオフ
        /// </summary>
        private bool m_loopAnimationStart;

        /// <summary>
        /// LoopAnimationのグラデーション
        /// </summary>
        private Bitmap m_loopAnimationBitmap;
        #endregion

        /// <summary>
        ///     スライダの移動か
        /// </summary>
        private bool m_isScroll;

        /// <summary>
        /// Two-frame sprite: the left half is drawn for In and the right half for Out.
        /// </summary>
        private readonly Bitmap m_imageInOutMark;

        #endregion ===> Variables <===

        #endregion > Member Variables <

        #region > Constructors <

        /// <summary>
        /// InitializeComponent runs first so that components exists before anything else; the bar's
        /// height is then taken from the background image.
        /// </summary>
        public CynodorScrubberBarCtrl()
        {
            InitializeComponent();

            // 各種画像ロード
            m_imageBack = Properties.Resources.AlloyPlayer_ScrubberBarBack;
            if (m_imageBack != null)
            {
                // Writes through base.Height because this class hides Height with a read-only
                // property.
                base.Height = m_imageBack.Height;
            }

            m_imageBackFore = Properties.Resources.AlloyPlayer_ScrubberBarBackFore;
            m_imageKnob = Properties.Resources.AlloyPlayer_ScrubberBarKnob;
            m_imageKnob.MakeTransparent(COLOR_KNOB_TRANSPARENT);
            // The knob starts at the left end of the track, which matches Value at its default of
            // Minimum.
            m_knobPos = m_startValidBackPos;
            m_imageCurrentPos = Properties.Resources.AlloyPlayer_ScrubberBarCurrentPos;
            m_imageCurrentPos.MakeTransparent(COLOR_CURRENTPOS_TRANSPARENT);
            m_imageInOutMark = Properties.Resources.AlloyPlayer_ScrubberInOutMark;
            m_imageInOutMark.MakeTransparent(COLOR_INOUTMARK_TRANSPARENT);

            // Double buffering keeps the frequent repaints from dragging and from the animation
            // timer from flickering.
            DoubleBuffered = true;

            // The timer is wired up but not started here; only setting LoopAnimationStart to true
            // starts it.
            m_loopAnimationTimer.Tick += OnLoopAnimation_Tick;
            m_loopAnimationTimer.Interval = m_loopAnimationTimerInterval;
        }

        #endregion > Constructors <

        #region > Public Properties <

        #region ===> Appearance(外観) <===
        /// <summary>
        ///     バーの表示モードを設定および取得します。
        /// </summary>
        [Category("Bar Settings")]
        [Description("Barの表示モードを設定および取得します。")]
        public BarViewType ViewMode
        {
            get { return m_barViewMode; }
            set
            {
                // Assigning the current mode again does nothing, so neither reset nor repaint
                // happens.
                if (m_barViewMode != value)
                {
                    m_barViewMode = value;
                    //LoopAnimationモードの場合アニメーション用の描画情報を初期化する
                    if (m_barViewMode == BarViewType.LoopAnimation)
                    {
                        // Entering LoopAnimation mode resets the band to start off the left edge
                        // and drops the cached gradient so it is rebuilt at the next paint;
                        // leaving the mode does not stop the timer.
                        InitLoopAnimation();
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// LoopAnimation表示モードのとき、アニメーション描画の開始と停止を設定および取得します。
        /// </summary>
        [Category("Bar Settings")]
        [Description("LoopAnimation表示モードのとき、アニメーション描画の開始と停止を設定および取得します。")]
        public bool LoopAnimationStart
        {
            get { return m_loopAnimationStart; }
            set
            {
                // Only a real change acts, so repeated true assignments neither restart the timer
                // nor move the band.
                if (m_loopAnimationStart != value)
                {
                    m_loopAnimationStart = value;
                    if (m_loopAnimationStart)
                    {
                        // Starting forces LoopAnimation mode; InitLoopAnimation runs only if the
                        // mode actually changes here.
                        ViewMode = BarViewType.LoopAnimation;
                        m_loopAnimationTimer.Start();
                    }
                    else
                    {
                        m_loopAnimationTimer.Stop();
                        // Stopping resets the band to its starting position off the left edge, so
                        // the next start begins a fresh sweep.
                        InitLoopAnimation();
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// LoopAnimation表示モードのとき、アニメーションの描画間隔をミリ秒単位で設定および取得します。
        /// </summary>
        [Category("Bar Settings")]
        [Description("LoopAnimation表示モードのとき、アニメーションの描画間隔をミリ秒単位で設定および取得します。")]
        public int LoopAnimationTimerInterval
        {
            get
            {
                return m_loopAnimationTimerInterval;
            }
            set
            {
                if (m_loopAnimationTimerInterval != value)
                {
                    m_loopAnimationTimerInterval = value;
                    // Applied to the timer at once, even while it is running; the WinForms Timer
                    // rejects intervals below 1 with an exception.
                    m_loopAnimationTimer.Interval = m_loopAnimationTimerInterval;
                }
            }
        }

        /// <summary>
        /// LoopAnimation表示モードのとき、１度のタイマーにつき位置をどのくらい移動するかをピクセル単位で設定および取得します。
        /// </summary>
        [Category("Bar Settings")]
        [Description("LoopAnimation表示モードのとき、１度のタイマーにつき位置をどのくらい移動するかをピクセル単位で設定および取得します。")]
        public int LoopAnimationDifference
        {
            get
            {
                return m_loopAnimationDifference;
            }
            set
            {
                // Read on each tick, so a new step size takes effect at the next tick without
                // restarting the timer.
                if(m_loopAnimationDifference != value)
                {
                    m_loopAnimationDifference = value;
                }
            }
        }

        /// <summary>
        /// LoopAnimation表示モードのとき、アニメーション描画色を設定および取得します。
        /// </summary>
        [Category("Bar Settings")]
        [Description("LoopAnimation表示モードのとき、アニメーション描画色を設定および取得します。")]
        public Color LoopAnimationColor
        {
            get
            {
                return m_loopAnimationColor;
            }
            set
            {
                if(m_loopAnimationColor != value)
                {
                    m_loopAnimationColor = value;
                    // Repaints the bar; the cached gradient bitmap is rebuilt only when
                    // drawLoopAnimation finds it missing or of a different width.
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Progress表示モードのとき、進捗描画色を設定および取得します。
        /// </summary>
        [Category("Bar Settings")]
        [Description("Progress表示モードのとき、進捗描画色を設定および取得します。")]
        public Color ProgressColor
        {
            get
            {
                return m_progressColor;
            }
            set
            {
                if(m_progressColor != value)
                {
                    m_progressColor = value;
                    // The colour's alpha is halved again when drawn, because drawProgressImage
                    // applies a 0.5 alpha matrix.
                    Invalidate();
                }
            }
        }
        #endregion ===> Appearance(外観) <===

        #region ===> Appearance2(外観2) <===

        /// <summary>
        /// Hides Control.Height with a read-only value taken from the background image, or 0
        /// without one; code in this class that reads Height, such as the progress drawing, gets
        /// this value and not the control's actual height.
        /// </summary>
        public new int Height
        {
            get
            {
                if (m_imageBack == null) return 0;
                return m_imageBack.Height;
            }
        }
        #endregion ===> Appearance2(外観2) <===

        #region ===> Appearance(振る舞い) <===
        /// <summary>
        ///     スクラバーバーの最大値を設定および取得します。
        /// </summary>
        public int Maximum
        {
            get { return m_maximum; }
            set
            {
                // An unchanged maximum returns early; otherwise Minimum and Value are pulled down
                // first, so with range 0..100 and value 80, setting 50 gives value 50.
                if (m_maximum != value)
                {
                    //前提として最小値が最大値を超えることはない
                    if (m_minimum > value) m_minimum = value;

                    //現在位置も移動する
                    if (value < m_value) m_value = value;

                    m_maximum = value;

                    // Moves the knob to the stored value and raises ValueChanged through MoveKnob
                    // even when Value itself did not change.
                    UpdateScrubberInfo();
                }
            }
        }

        /// <summary>
        ///     スクラバーバーの最小値を設定および取得します。
        /// </summary>
        public int Minimum
        {
            get { return m_minimum; }
            set
            {
                // Mirror of the Maximum setter: raising the minimum to 30 with value 10 sets value
                // to 30, and raising it above the maximum drags the maximum up as well.
                if (m_minimum != value)
                {
                    //前提として最大値は最小値未満になることはない
                    if (m_maximum < value) m_maximum = value;

                    //現在位置も移動する
                    if (value > m_value) m_value = value;
                    m_minimum = value;
                    UpdateScrubberInfo();
                }
            }
        }

        /// <summary>
        ///     スクラバーバーの現在の値を設定および取得します。
        /// </summary>
        public int Value
        {
            get { return m_value; }
            set
            {
                // The equality check is made before clamping, so with maximum 100 and value 100,
                // assigning 150 still goes on, clamps to 100 and raises ValueChanged again.
                if (m_value != value)
                {
                    var newValue = value;
                    if (newValue < Minimum)
                    {
                        newValue = Minimum;
                    }
                    else if (newValue > Maximum)
                    {
                        newValue = Maximum;
                    }

                    m_value = newValue;
                    // UpdateScrubberInfo moves the knob and raises ValueChanged; Scroll is raised
                    // too only if a mouse-driven move has set m_isScroll.
                    UpdateScrubberInfo();
                }
            }
        }

        /// <summary>
        ///     サブバーの開始位置のvalueを設定および取得します。
        /// </summary>
        [Category("SubBar")]
        [Description("サブバーの開始位置のvalueを設定および取得します。")]
        public int SubBarStartValue
        {
            get { return m_subBarStartValue; }
            set
            {
                // No range check and no equality check; every assignment repaints, and OnPaint
                // skips the sub-bar when the start is outside the range.
                m_subBarStartValue = value;
                Invalidate();
            }
        }

        /// <summary>
        ///     サブバーのSubBarStartValueからの長さを設定および取得します。
        /// </summary>
        [Category("SubBar")]
        [Description("サブバーのSubBarStartValueからの長さを設定および取得します。")]
        public int SubBarLength
        {
            get { return m_subBarLength; }
            set
            {
                m_subBarLength = value;
                Invalidate();
            }
        }

        /// <summary>
        ///     サブバーのマウスドラッグ時の吸着処理を行うかどうかを設定および取得します。
        /// </summary>
        [Category("SubBar")]
        [Description("サブバーのマウスドラッグ時の吸着処理を行うかどうかを設定および取得します。")]
        public bool SubBarHookBorder
        {
            get { return m_isSubBarHookBorder; }
            // No repaint is needed because the flag only affects snapping while dragging.
            set { m_isSubBarHookBorder = value; }
        }

        /// <summary>
        ///     Inマークを表示する値を設定および取得します。
        /// </summary>
        [Category("Mark")]
        [Description("Inマークを表示する値を設定および取得します。")]
        public int MarkInValue
        {
            get { return m_markInValue; }
            set
            {
                // Stored without range checks; a value outside the range makes ValueToClientPos
                // return 0 for the mark's position.
                m_markInValue = value;
                Invalidate();
            }
        }

        /// <summary>
        ///     Outマークを表示する値を設定および取得します。
        /// </summary>
        [Category("Mark")]
        [Description("Outマークを表示する値を設定および取得します。")]
        public int MarkOutValue
        {
            get { return m_markOutValue; }
            set
            {
                m_markOutValue = value;
                Invalidate();
            }
        }

        /// <summary>
        ///     Inマークを表示するかどうかを設定および取得します。
        /// </summary>
        [Category("Mark")]
        [Description("Inマークを表示するかどうかを設定および取得します。")]
        public bool ShowMarkIn
        {
            get { return m_showMarkIn; }
            set
            {
                m_showMarkIn = value;
                Invalidate();
            }
        }

        /// <summary>
        ///     Outマークを表示するかどうかを設定および取得します。
        /// </summary>
        [Category("Mark")]
        [Description("Outマークを表示するかどうかを設定および取得します。")]
        public bool ShowMarkOut
        {
            get { return m_showMarkOut; }
            set
            {
                m_showMarkOut = value;
                Invalidate();
            }
        }

        /// <summary>
        /// マーカーリストを設定および取得します。
        /// </summary>
        [Category("Mark")]
        [Description("マーカーリストを設定および取得します。")]
        public ReadOnlyCollection<MarkerItem> Markers
        {
            get { return m_markers; }
            set
            {
                // nullが代入された場合は空のリストを代入
                m_markers = value ?? new List<MarkerItem>().AsReadOnly();
                Invalidate();
            }
        }

        /// <summary>
        /// 選択されているマーカーリストを取得します。
        /// </summary>
        [Category("Mark")]
        [Description("選択されているマーカーリストを取得します。")]
        public ReadOnlyCollection<MarkerItem> SelectedItems
        {
            // Builds a new snapshot on every call, so later selection changes do not show up in a
            // collection returned earlier.
            get { return new List<MarkerItem>(m_markers).FindAll(mi => mi.Type == MarkerType.MarkerSelect).AsReadOnly(); }
        }
        #endregion ===> Appearance(振る舞い) <===

        #region ===> Appearance(操作) <===

        /// <summary>
        ///     描画を行うかどうかを指定します。（デバッグ用）
        /// </summary>
        [Category("Draw")]
        [Description("描画を行うかどうかを指定します。（デバッグ用）")]
        public bool AllowDraw
        {
            get { return m_isAllowDraw; }
            set
            {
                // When false, OnPaint returns before drawing anything, so m_drawKnobArea also
                // stops being updated.
                if (m_isAllowDraw != value)
                {
                    m_isAllowDraw = value;
                    Invalidate();
                }
            }
        }

        #endregion ===> Appearance(操作) <===

        #endregion > Public Properties <

        #region > Events <

        /// <summary>
        ///     Scrubber Barの値が変更されたときに呼び出されるイベント
        /// </summary>
        [Category("Action")]
        [Description("Scrubber Barの値が変更されたときに呼び出されるイベント")]
        public event EventHandler ValueChanged;

        /// <summary>
        ///     Scrubber Barのスライダが移動されたときに呼び出されるイベント
        /// </summary>
        [Category("Action")]
        [Description("Scrubber Barのスライダが移動されたときに呼び出されるイベント")]
        public event EventHandler Scroll;

        /// <summary>
        ///     Scrubber Barのマーカー選択が変更されたときに呼び出されるイベント
        /// </summary>
        [Category("Action")]
        [Description("Scrubber Barのマーカー選択が変更されたときに呼び出されるイベント")]
        public event EventHandler SelectionChanged;

        /// <summary>
        ///     Scrubber BarのDrag処理が終了した
        /// </summary>
        [Category("Action")]
        [Description("Scrubber BarのDrag処理が終了した")]
        public event EventHandler EndDragging;

        #endregion > Events <

        #region > Delegates & events <
        #region ===> For Graphics Variables & init <===

        /// <summary>
        /// With Width 300 the band is 200 px wide and starts at x -200, fully to the left of the
        /// visible track; clearing the bitmap forces drawLoopAnimation to rebuild the gradient.
        /// </summary>
        private void InitLoopAnimation()
        {
            //描画幅を算出
            m_loopAnimationWidth = GetLoopAnimationWidth();

            //描画開始位置を算出(1回左側に描画範囲から消えたところから始める)
            m_loopAnimationCurPosition = -m_loopAnimationWidth;

            m_loopAnimationBitmap = null;
        }

        #endregion ===> For Graphics Variables & init <===
        #region ===> For Mouse Down <===

        /// <summary>
        /// Mouse handling acts only in ScrollKnob mode and its aliases; in the other modes the bar
        /// is display-only and only the base handlers run.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // 通常モードのとき
            if (ViewMode == BarViewType.ScrollKnob)
            {
                // Set for any mouse button, so OnMouseUp raises EndDragging after a right-button
                // press as well.
                IsDragging = true;
                m_posMouseDown = new Point(e.X, e.Y);

                // Reset so that a drag starting off the knob follows the mouse directly instead of
                // reusing the offset from an earlier grab.
                m_knobDownPosDelta = 0;

                // つまんでいるとき
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                {
                    //ノブに含まれているかを調べる
                    if (isKnobContains(e.Location))
                    {
                        // ノブの位置から、クリックした位置の差を計算する
                        m_knobDownPosDelta = m_knobPos - e.X;
                    }
                    else
                    {
                        // 全てのマーカーが含まれているかどうかを調べる
                        MarkerItem hitMarker = null;
                        // The loop does not stop at the first hit, so when markers overlap the
                        // last one in collection order wins.
                        foreach (var marker in m_markers)
                        {
                            if (marker.Contains(this, e.Location)) hitMarker = marker;
                        }

                        // Every marker of type MarkerSelect is removed and a new selected marker
                        // is appended at the hit position; a hit plain Marker stays, so the list
                        // then holds both a Marker and a MarkerSelect at the same position.
                        if (hitMarker != null)
                        {
                            // マーカー選択処理

                            // オブジェクトをコピー
                            var markers = new List<MarkerItem>(m_markers);
                            // 選択状態を解除
                            markers.RemoveAll(mi => mi.Type == MarkerType.MarkerSelect);
                            // 選択マーカーを追加
                            markers.Add(new MarkerItem(MarkerType.MarkerSelect, hitMarker.Position));
                            // The field gets a new collection, so a reference a caller obtained
                            // earlier from Markers keeps the old contents.
                            m_markers = markers.AsReadOnly();
                            Invalidate();
                            // イベント発火
                            SelectionChanged?.Invoke(this, new EventArgs());
                        }
                        //クリックしたところがどのマーカーにも含まれていない場合、スクロールスライダを移動する
                        else
                        {
                            // Marks the move as user-driven so that MoveKnob raises Scroll; a
                            // plain click jumps the knob without snapping.
                            m_isScroll = true;

                            // ノブの移動（クリックした位置）
                            MoveKnob(e.X, true);
                        }
                    }
                }
            }

            // Called after the internal state is updated, so MouseDown handlers already see the
            // new Value and selection.
            base.OnMouseDown(e);
        }

        #endregion ===> For Mouse Down <===
        #region ===> For Mouse Move <===

        /// <summary>
        /// Drag moves always snap, unlike clicks; pixel repeats are filtered out by ptPrevMove so
        /// that unchanged positions raise no events.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // 通常モードのとき
            if (ViewMode == BarViewType.ScrollKnob)
            {
                // つまんだまま移動してるとき。前回と同じ座標になっていないことを検査
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left
                    && IsDragging
                    && e.Location != ptPrevMove)
                {
                    // 前回の座標を記憶
                    ptPrevMove = e.Location;

                    // スクロール処理開始
                    var borderHook = true;
                    m_isScroll = true;

                    // ノブの移動
                    MoveKnob(e.X + m_knobDownPosDelta, true, borderHook);
                }
            }

            base.OnMouseMove(e);
        }

        #endregion ===> For Mouse Move <===
        #region ===> For Mouse Up <===

        /// <summary>
        /// The flag is read before it is cleared so EndDragging fires once per press; it is raised
        /// after base.OnMouseUp, so MouseUp handlers run first.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            var wasDragging = IsDragging;

            // 通常モードのとき
            if (ViewMode == BarViewType.ScrollKnob)
            {
                IsDragging = false;
            }

            base.OnMouseUp(e);
            if (wasDragging)
                EndDragging?.Invoke(this, new EventArgs());
        }

        #endregion ===> For Mouse Up <===

        #region ===> Other Private Method <===

        /// <summary>
        ///     ノブ座標に指定した座標が含まれているかを判定
        /// </summary>
        /// <param name="mousePos">判定する座標</param>
        /// <returns></returns>
        private bool isKnobContains(Point mousePos)
        {
            //最初にノブの描画範囲内を調べる
            if (!m_drawKnobArea.Contains(mousePos)) return false;

            //描画範囲内にマウス位置が含まれている場合、カーソル地点の画素が透過色以外の場合に描画一致とみなす
            var posInImage = new Point(Math.Abs(mousePos.X - m_drawKnobArea.Location.X),
                Math.Abs(mousePos.Y - m_drawKnobArea.Location.Y));
            m_imageKnob.GetPixel(posInImage.X, posInImage.Y);
            // m_drawKnobArea is the rectangle from the last paint, and its height is capped at the
            // bitmap's height, so the offset stays inside the knob bitmap; pixels keyed
            // transparent in the constructor do not count as the knob.
            if (m_imageKnob.GetPixel(posInImage.X, posInImage.Y) == COLOR_KNOB_TRANSPARENT) return false;
            return true;
        }

        /// <summary>
        ///     移動先位置の吸着処理
        /// </summary>
        /// <param name="movePos">移動先</param>
        private bool HookBorderKnob(int movePos)
        {
            // サブバーのスタートとエンドを算出
            var subBarStart = m_subBarStartValue;
            // If start plus length exceeds Maximum, ValueToClientPos returns 0 for the end; since
            // movePos is already clamped to at least START_VALID_WIDTH, the end border then never
            // snaps.
            var subBarEnd = m_subBarStartValue + m_subBarLength;

            // サブバーのスタートとエンドの座標を算出
            int subBarStartPos = ValueToClientPos(subBarStart);
            int subBarEndPos = ValueToClientPos(subBarEnd);

            // 一定以下の範囲内なら吸着させる

            // サブバーが初期値の場合は吸着を行わないようにする
            if ((m_subBarStartValue != 0) && (m_subBarLength != 0))
            {
                // Sub-bar borders are tested before markers, so a border within 2 px takes
                // priority over a nearby marker.
                if (Math.Abs(movePos - subBarStartPos) <= BORDER_HOOK_RANGE)
                {
                    // ノブを右端より内側に移動する場合、開始位置で固定されないように抜ける
                    if (movePos - subBarStartPos < 0 && Math.Abs(movePos - m_startValidBackPos) <= BORDER_HOOK_RANGE)
                    {
                        // Lets the knob pass a start border that lies within 2 px of the track's
                        // left end; with the border at x 8 and movePos 7, the snap is skipped and
                        // the knob reaches x 7.
                        return false;
                    }

                    if (Value != subBarStart)
                    {
                        // The Value setter already moves the knob, raises ValueChanged and, during
                        // a drag, raises Scroll and clears m_isScroll; the following
                        // UpdateScrubberInfo recomputes the same position and raises ValueChanged
                        // once more.
                        Value = subBarStart;
                        UpdateScrubberInfo();
                    }

                    // Returning true makes MoveKnob stop at once, because the knob has already
                    // been placed at the border through the Value setter.
                    return true;
                }
                // The end border is handled like the start border, with the escape applying when
                // moving right towards the track's right end.
                if (Math.Abs(movePos - subBarEndPos) <= BORDER_HOOK_RANGE)
                {
                    // ノブを左端より内側に移動する場合、終了位置で固定されないように抜ける
                    if (movePos - subBarEndPos > 0 && Math.Abs(movePos - m_endValidBackPos) <= BORDER_HOOK_RANGE)
                    {
                        return false;
                    }

                    // Same sequence as for the start border: Value, then UpdateScrubberInfo, which
                    // raises ValueChanged twice when the value changes.
                    if (Value != subBarEnd)
                    {
                        Value = subBarEnd;
                        UpdateScrubberInfo();
                    }
                    return true;
                }
            }

            // Markers are checked in collection order and the first one within range wins;
            // off-range markers map to 0 and so never match a clamped position.
            foreach (var marker in m_markers)
            {
                // マーカーの座標を算出
                var markerPos = ValueToClientPos((int)marker.Position);

                // マーカーの一定以下の範囲内なら吸着
                if (Math.Abs(movePos - markerPos) <= BORDER_HOOK_RANGE)
                {
                    // ノブを右端より内側に移動する場合、開始位置で固定されないように抜ける
                    if (Math.Abs(movePos - m_startValidBackPos) <= BORDER_HOOK_RANGE
                        && movePos - markerPos < 0)
                    {
                        return false;
                    }

                    // ノブを左端より内側に移動する場合、終了位置で固定されないように抜ける
                    if (Math.Abs(movePos - m_endValidBackPos) <= BORDER_HOOK_RANGE && movePos - markerPos > 0)
                    {
                        return false;
                    }


                    // Compares the long position directly but assigns it cast to int, which is the
                    // type Value holds.
                    if (Value != marker.Position)
                    {
                        Value = (int)marker.Position;
                        UpdateScrubberInfo();
                    }

                    return true;
                }
            }
            // No border or marker is close enough, so MoveKnob places the knob at the clamped
            // mouse position.
            return false;
        }

        /// <summary>
        ///     ノブ移動
        /// </summary>
        /// <param name="mousePos">マウス位置</param>
        /// <param name="calcValue">値を計算するかどうか</param>
        private void MoveKnob(int mousePos, bool calcValue)
        {
            // Overload without snapping, used by clicks and by UpdateScrubberInfo; programmatic
            // moves therefore never snap.
            MoveKnob(mousePos, calcValue, false);
        }

        /// <summary>
        ///     ノブ移動
        /// </summary>
        /// <param name="mousePos">マウス位置</param>
        /// <param name="calcValue">値を計算するかどうか</param>
        /// <param name="borderHook">吸着処理を行うかどうか</param>
        private void MoveKnob(int mousePos, bool calcValue, bool borderHook)
        {
            // Clamps to the track; on a 200 px wide control, a mouse at 250 gives 191 and a mouse
            // at 2 gives 7.
            var newPos = mousePos;

            //保存する移動先を算出
            if (mousePos < m_startValidBackPos) //S側制限
            {
                newPos = m_startValidBackPos;
            }
            else if (mousePos > m_endValidBackPos) //E側制限
            {
                newPos = m_endValidBackPos;
            }

            // 吸着処理をする場合、調べて現在位置を返す
            if (borderHook && m_isSubBarHookBorder && HookBorderKnob(newPos))
            {
                // The snap path has already raised its events, so the flag is only cleared here.
                m_isScroll = false;
                return;
            }

            m_knobPos = newPos;

            // 値の計算
            if (calcValue)
            {
                // Writes m_value directly, bypassing the Value setter and so avoiding a second
                // pass through MoveKnob; the clamped pixel keeps the result inside the range.
                CalcKnobValue();
            }

            // イベント呼び出し
            ValueChanged?.Invoke(this, new EventArgs());
            // Scroll is raised only for user-driven moves, while ValueChanged is raised on every
            // call, programmatic or not.
            if (m_isScroll)
                Scroll?.Invoke(this, new EventArgs());

            // 再描画
            Invalidate();
            // Cleared after each move so that a later programmatic Value change does not raise
            // Scroll.
            m_isScroll = false;
        }

        /// <summary>
        ///     保持している情報をもとにノブ座標を更新する
        /// </summary>
        private void UpdateScrubberInfo()
        {
            // 描画先を再計算して描画位置を更新
            var clientPos = ValueToClientPos(Value);
            //ノブの値の計算はしない
            MoveKnob(clientPos, false);
        }

        /// <summary>
        ///     指定座標の値をコントロールの座標に変換
        /// </summary>
        /// <param name="value">変換する座標</param>
        /// <returns></returns>
        public int ValueToClientPos(int value)
        {
            // 最小値～最大値以外での指定は全て戻り値0
            if (value < m_minimum || value > m_maximum) return 0;


            // Callers read 0 as "not on the bar"; a real position is at least START_VALID_WIDTH,
            // so the sentinel cannot collide with one.
            var rangeValue = Math.Abs(m_maximum - m_minimum);
            var ratio = 0f;
            // A zero-width range gives ratio 0, placing every in-range value at the track's left
            // end.
            if (rangeValue != 0)
            {
                ratio = (value - (float)m_minimum) /
                        rangeValue;
            }
            // 位置が求められない場合（デザイン時の表示に問題が出ないように描画しない）場合は戻り値0
            if (ratio > 1) return 0;

            // With range 0..100 on a 7..191 track, value 25 gives 7 + (int)(184 × 0.25) = 53, and
            // truncation drops any fractional pixel.
            return m_startValidBackPos + (int)((m_endValidBackPos - m_startValidBackPos) * ratio);
        }

        /// <summary>
        ///     指定座標の値をスクラバー全体での座標に変換
        /// </summary>
        /// <param name="clientPos">変換する座標</param>
        /// <returns></returns>
        private int ClientPosToValue(int clientPos)
        {
            // Inverse of ValueToClientPos; a zero-width track maps every pixel to Minimum.
            var rangeValue = m_endValidBackPos - m_startValidBackPos;
            var ratio = 0f;
            if (rangeValue != 0)
            {
                // The result is not clamped here, so a pixel outside the track gives a value
                // outside the range; MoveKnob clamps the pixel before calling it.
                ratio = (float)(clientPos - m_startValidBackPos) / rangeValue;
            }
            // On a 7..191 track with range 0..100, pixel 53 gives (int)(46/184 × 100) = 25, and
            // pixel 100 gives (int)(50.54) = 50.
            return m_minimum + (int)(ratio *
                   (m_maximum - m_minimum));
        }

        /// <summary>
        ///     ノブ値を計算
        /// </summary>
        private void CalcKnobValue()
        {
            //ノブの値がスクラバーのどの位置にあるか計算する
            m_value = ClientPosToValue(m_knobPos);
        }

        #endregion ===> Other Private Method <===
        #region ===> For Drawing <===

        /// <summary>
        /// Paint order sets the layering: background, sub-bar, markers, In/Out marks, then the mode
        /// overlay on top; the knob overlay also records m_drawKnobArea for mouse hit testing.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // 描画を行わない場合抜ける
            if (!m_isAllowDraw) return;

            // バー背景画像がなければ基底の描画を行う
            if (m_imageBack == null)
            {
                base.OnPaint(pe);
            }

            // デバイスコンテキスト取得
            var g = pe.Graphics;
            // All later rectangles are built relative to the client rectangle; the bar's height
            // comes from the background image set in the constructor.
            var client = ClientRectangle;

            // バー背景描画
            drawBarImage(g, client, m_imageBack, BACKIMAGE_MARGIN);

            //subbarの画像描画先を計算

            Rectangle drawRect;
            drawRect = new Rectangle();
            drawRect.Location = new Point(BACKIMAGE_MARGIN.Left, 0);
            drawRect.Offset(client.Location);
            // A 200 px wide control gives 200 - 7 - 10 + 2 = 185; only this rectangle's Y and
            // Height are reused by the sub-bar rectangles below.
            var width = client.Width - BACKIMAGE_MARGIN.Left - BACKIMAGE_MARGIN.Right + 2; // +2は左右の境目の１px分
            drawRect.Size = new Size(width, client.Height);

            // バー前面背景描画
            if ((m_subBarStartValue >= m_minimum) && (m_subBarStartValue <= m_maximum))
            {
                // The default state with start 0 and length 0 draws no sub-bar.
                if ((m_subBarStartValue != 0) || (m_subBarLength != 0))
                {
                    // The end is capped at Maximum so it maps to a real pixel; with range 0..100
                    // on a 7..191 track, start 20 and length 30 give subStart 43, end pixel 99 and
                    // width 57.
                    if (m_subBarLength > 0)
                    {
                        var value = m_subBarStartValue + m_subBarLength;
                        if (value > m_maximum) value = m_maximum;
                        var subStart = ValueToClientPos(m_subBarStartValue);
                        var subLength = ValueToClientPos(value) - subStart + 1;

                        // バー前面背景描画
                        drawRect = new Rectangle(subStart, drawRect.Y, subLength, drawRect.Height);
                        drawBarImage(g, drawRect, m_imageBackFore, BACKIMAGE_MARGIN_FORE);
                    }
                    else if (m_subBarStartValue > 0)
                    {
                        //開始位置に線を引く
                        var left = ValueToClientPos(m_subBarStartValue);
                        // A length of zero or less with a positive start draws a 1 px wide marker
                        // line at the start position.
                        var width2 = 1;
                        drawRect = new Rectangle(left, drawRect.Y, width2, drawRect.Height);
                        drawBarImage(g, drawRect, m_imageBackFore, BACKIMAGE_MARGIN_FORE);
                    }
                }
            }

            // マーカー描画
            drawMarkers(g);

            // マーク描画
            if (m_showMarkIn || m_showMarkOut)
                drawInOutMarkImage(g);

            // barの表示モードによって書き分け
            if (ViewMode == BarViewType.ScrollKnob)
            {
                // 操作バー描画
                drawKnobImage(g);
            }
            else if (ViewMode == BarViewType.CurrentPos)
            {
                // 現在位置描画
                drawCurrentPosImage(g);
            }
            else if (ViewMode == BarViewType.Progress)
            {
                // ProgressBarを描画
                drawProgressImage(g);
            }
            else if (ViewMode == BarViewType.LoopAnimation)
            {
                //  ローディングアニメーションを描画
                drawLoopAnimation(g);
            }
        }

        /// <summary>
        ///     マーク描画
        /// </summary>
        /// <param name="g"></param>
        private void drawInOutMarkImage(Graphics g)
        {
            // Skipped without a sprite; otherwise In and Out are drawn in turn, each only when its
            // show flag is set.
            if (m_imageInOutMark != null)
            {
                var value = 0;

                //マーク描画ループ
                var position = 0;
                var clipPosPlus = 0;
                // The loop has exactly two passes, index 0 for In and index 1 for Out.
                for (var i = 0; i < 2; i++)
                {
                    // In
                    if (i == 0)
                    {
                        if (!m_showMarkIn) continue;
                        value = m_markInValue;
                        // Shifts the In sprite 7 px left of the value's pixel.
                        clipPosPlus = 7;
                        position = 0;
                    }
                    // Out
                    else if (i == 1)
                    {
                        if (!m_showMarkOut) continue;
                        value = m_markOutValue;
                        // Shifts the Out sprite 3 px left of the value's pixel and takes the right
                        // half of the sprite.
                        clipPosPlus = 3;
                        position = m_imageInOutMark.Width / 2;
                    }
                    else
                    {
                        break;
                    }

                    //コントロール先の描画位置を決定
                    Rectangle position_image;
                    position_image = new Rectangle();
                    Rectangle position_client;
                    var left = ValueToClientPos(value);
                    // position_image is passed as the destination rectangle in the control and
                    // position_client as the source rectangle in the bitmap.
                    position_image.Location = new Point(left - clipPosPlus, 0);
                    position_image.Size = new Size(m_imageInOutMark.Size.Width / 2, m_imageInOutMark.Size.Height);
                    //画像の描画位置を決定(Inなら0,Outならm_imageInOutMark.Width/2から描画)
                    position_client = new Rectangle();
                    position_client.Location = new Point(position, 0);
                    position_client.Size = new Size(m_imageInOutMark.Size.Width / 2, m_imageInOutMark.Size.Height);

                    // 現在位置マーク描画
                    g.DrawImage(m_imageInOutMark, position_image, position_client, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        ///     マーカー描画
        /// </summary>
        /// <param name="g"></param>
        private void drawMarkers(Graphics g)
        {
            // Each marker computes its own position from this control's range and skips itself
            // when off-range.
            foreach (var marker in m_markers)
            {
                // 画像描画先を計算
                marker.DrawImage(this, g);
            }
        }

        /// <summary>
        ///     描画先を計算して描画先領域を返す
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bmp"></param>
        /// <returns></returns>
        private Rectangle DrawPos(Graphics g, Bitmap bmp, int pos)
        {
            // Returning Rectangle.Empty tells the callers to keep the previous knob area for hit
            // testing.
            if (bmp == null) return Rectangle.Empty;

            // コントロールに描画可能な高さみ表示する
            var imageSize = new Size(bmp.Size.Width, Math.Min(ClientRectangle.Height, bmp.Size.Height));

            // 切り出し先外枠を定義
            var rectClip = new Rectangle { Location = Point.Empty, Size = imageSize };

            // 描画先外枠を定義
            var rectDraw = new Rectangle
            {
                Location = new Point(pos - bmp.Width / 2, 0),
                Size = imageSize
            };

            // 画像をコントロールの描画先に描画
            g.DrawImage(bmp, rectDraw, rectClip, GraphicsUnit.Pixel);
            // The image is centred on pos; a 14 px wide knob at pos 100 covers x 93 to 106.
            return rectDraw;
        }

        /// <summary>
        ///     ノブ画像描画
        /// </summary>
        /// <param name="g"></param>
        private void drawKnobImage(Graphics g)
        {
            // ノブ画像を指定位置に描画し、コントロールの描画範囲を取得
            var drawRect = DrawPos(g, m_imageKnob, m_knobPos);
            // 描画範囲がスクラバーエリア内に含まれていなかったら、描画範囲変更しないことにする
            if (drawRect != Rectangle.Empty)
                m_drawKnobArea = drawRect;
        }

        /// <summary>
        ///     現在位置画像描画
        /// </summary>
        /// <param name="g"></param>
        private void drawCurrentPosImage(Graphics g)
        {
            // ノブ画像を指定位置に描画し、コントロールの描画範囲を取得
            var drawRect = DrawPos(g, m_imageCurrentPos, m_knobPos);
            // 描画範囲がスクラバーエリア内に含まれていなかったら、描画範囲変更しないことにする
            if (drawRect != Rectangle.Empty)
                m_drawKnobArea = drawRect;
        }

        /// <summary>
        /// 進捗表示モードのメーター表示処理
        /// </summary>
        /// <param name="g"></param>
        private void drawProgressImage(Graphics g)
        {
            //描画位置を算出
            var progressWidth = ValueToClientPos(Value) - m_startValidBackPos;

            //現在位置がstart地点にいる場合は再描画しない
            if (progressWidth <= 0) return;

            // Height here is the background image's height, so the strip spans from 5 px below the
            // top to the image's bottom.
            var travelTop = PROGRESS_DRAW_TOP_VALID_HEIGHT;
            var travelHeight = Height - PROGRESS_DRAW_BOTTOM_VALID_HEIGHT - travelTop;

            //描画領域を作成
            Rectangle client;
            client = new Rectangle();
            client.Location = new Point(m_startValidBackPos, travelTop);
            // The fill runs from the track start to the value's pixel; value 50 on a 7..191 track
            // gives width 92.
            client.Size = new Size(progressWidth, travelHeight);

            //切り出し先を作成
            Rectangle clip;
            clip = new Rectangle();
            clip.Location = new Point(0, 0);
            clip.Size = new Size(client.Width, client.Height);

            //切り出し前のbitmapを生成　進捗の色はここで決める
            var bmp_before_clip_color = m_progressColor;
            // A temporary bitmap of the strip's size is filled with the progress colour on every
            // paint.
            var bmp_before_clip = new Bitmap(clip.Width, clip.Height);
            var bmp_before_clip_graphics = Graphics.FromImage(bmp_before_clip);

            using (var sb = new SolidBrush(bmp_before_clip_color))
                bmp_before_clip_graphics.FillRectangle(sb, clip);

            // 描画色変更用マトリックス
            var cm = new ColorMatrix
            {
                Matrix00 = 1,
                Matrix11 = 1,
                Matrix22 = 1,
                Matrix33 = 0.5f, //alpha -> transparency
                Matrix44 = 1
            };
            // Matrix33 set to 0.5 halves each pixel's alpha, so the default alpha of 150 is drawn
            // as 75.
            var ia = new ImageAttributes();
            ia.SetColorMatrix(cm);

            //Progressbarを描画
            g.DrawImage(bmp_before_clip, client, clip.X, clip.Y, clip.Width, clip.Height,
                GraphicsUnit.Pixel, ia);

            // The temporary bitmap and its Graphics are released right after drawing.
            bmp_before_clip_graphics.Dispose();
            bmp_before_clip.Dispose();
        }

        /// <summary>
        /// ローディング中アニメーションを描画
        /// </summary>
        private void drawLoopAnimation(Graphics g)
        {
            var travelTop = PROGRESS_DRAW_TOP_VALID_HEIGHT;
            var travelHeight = Height - PROGRESS_DRAW_BOTTOM_VALID_HEIGHT - travelTop;

            //描画領域を作成
            Rectangle client;
            client = new Rectangle();
            client.Location = new Point(m_startValidBackPos, travelTop);
            // The visible area covers the whole track, and the band is clipped to it below.
            client.Size = new Size(m_endValidBackPos - m_startValidBackPos, travelHeight);

            //切り出し先を作成
            Rectangle clip;
            clip = new Rectangle();
            // The destination of the band moves with m_loopAnimationCurPosition; it is placed at
            // travelTop so it lines up with the visible area.
            clip.Location = new Point(m_loopAnimationCurPosition, travelTop);
            clip.Size = new Size(m_loopAnimationWidth, travelHeight);


            //bitmapが存在しないか、幅が変わった場合は作り直す
            var bmp_before_clip = m_loopAnimationBitmap;
            // The gradient is cached between ticks and rebuilt only when missing or when the band
            // width changed after a resize.
            if (bmp_before_clip == null  || bmp_before_clip.Width != m_loopAnimationWidth)
            {
                // 切り出し前のbitmapを生成 
                bmp_before_clip = new Bitmap(clip.Width, clip.Height);
                using (Graphics bmp_before_clip_graphics = Graphics.FromImage(bmp_before_clip))
                {
                    LinearGradientBrush LGB = new LinearGradientBrush(clip, Color.White, Color.White, LinearGradientMode.Horizontal);
                    //グラデーションの各色合いを指定するために使用するオブジェクトを初期化する
                    ColorBlend colorBlend = new ColorBlend(4);

                    var barcolor = m_loopAnimationColor;
                    colorBlend.Colors = new Color[4] { Color.Transparent, barcolor, barcolor, Color.Transparent };
                    // Transparent at both ends and solid between 40 % and 60 %; a 200 px band is
                    // solid from x 80 to 120.
                    colorBlend.Positions = new float[4] { 0.0f, 0.4f, 0.6f, 1f };
                    LGB.InterpolationColors = colorBlend;
                    bmp_before_clip_graphics.FillRectangle(LGB, 0, 0, bmp_before_clip.Width, bmp_before_clip.Height);
                }
                // The cached bitmap is reused by every later tick's paint.
                m_loopAnimationBitmap = bmp_before_clip;
            }

            //切り出し元の余分な箇所を除いて、切り出し先に描画する
            g.SetClip(client);
            // The whole cached bitmap is drawn into the band rectangle at the current animation
            // position.
            g.DrawImage(bmp_before_clip, clip, 0, 0, bmp_before_clip.Width, bmp_before_clip.Height, GraphicsUnit.Pixel);
            g.ResetClip();
        }

        /// <summary>
        ///     バー描画
        /// </summary>
        /// <param name="g"></param>
        /// <param name="client">描画先</param>
        /// <param name="image">描画イメージ</param>
        /// <param name="imageMargin">描画イメージマージン</param>
        private void drawBarImage(Graphics g, Rectangle client, Bitmap image, Rectangle imageMargin)
        {
            //・・・・・外枠
            //・＠・＠・
            //・＠・＠・
            //・・・・・
            //＠・・・・
            //＠・・・・
            //＠・・・・
            //＠を描くのにimageMarginを使っているので

            // １．上下左右の外枠以外の描画（絞った後拡大される）

            //描画領域を作成
            Rectangle drawRect;
            // Nine-slice drawing: the centre of the sprite is stretched to fill the target; with
            // BACKIMAGE_MARGIN on a 200 px target, the centre is 183 px wide.
            drawRect = new Rectangle();
            drawRect.Location = new Point(imageMargin.Left, imageMargin.Top);
            drawRect.Offset(client.Location);
            drawRect.Size = new Size(client.Width - imageMargin.Left - imageMargin.Right,
                client.Height - imageMargin.Top - imageMargin.Bottom);

            //切り出し先を作成
            Rectangle clip;
            clip = new Rectangle();
            clip.Location = new Point(imageMargin.Left, imageMargin.Top);
            clip.Size = new Size(image.Width - imageMargin.Left - imageMargin.Right,
                image.Height - imageMargin.Top - imageMargin.Bottom);
            //切り出し
            g.DrawImage(image, drawRect, clip, GraphicsUnit.Pixel);

            // ２．左外枠の描画（縦に拡大される）

            //描画領域を作成
            Rectangle drawRect_left;
            // The left edge keeps its width and is stretched only vertically.
            drawRect_left = new Rectangle();
            drawRect_left.Location = new Point(0, imageMargin.Top);
            drawRect_left.Offset(client.Location);
            drawRect_left.Size = new Size(imageMargin.Left, client.Height - imageMargin.Top - imageMargin.Bottom);

            //切り出し先を作成
            Rectangle clip_left;
            clip_left = new Rectangle();
            clip_left.Location = new Point(0, imageMargin.Top);
            clip_left.Size = new Size(imageMargin.Left, image.Height - imageMargin.Left - imageMargin.Bottom);
            //切り出し
            g.DrawImage(image, drawRect_left, clip_left, GraphicsUnit.Pixel);

            // ３．上外枠の描画（横に拡大される）

            //描画領域を作成
            Rectangle drawRect_top;
            // The top edge keeps its height and is stretched only horizontally between the
            // corners.
            drawRect_top = new Rectangle();
            drawRect_top.Location = new Point(imageMargin.Left, 0);
            drawRect_top.Offset(client.Location);
            drawRect_top.Size = new Size(client.Width - imageMargin.Left - imageMargin.Right, imageMargin.Top);

            //切り出し先を作成
            Rectangle clip_top;
            clip_top = new Rectangle();
            clip_top.Location = new Point(imageMargin.Left, 0);
            clip_top.Size = new Size(image.Width - imageMargin.Left - imageMargin.Right, imageMargin.Top);
            //切り出し
            g.DrawImage(image, drawRect_top, clip_top, GraphicsUnit.Pixel);

            // ４．下外枠の描画（横に拡大される）

            //描画領域を作成
            Rectangle drawRect_bottom;
            // The bottom edge is taken from the sprite's last Bottom rows and stretched
            // horizontally.
            drawRect_bottom = new Rectangle();
            drawRect_bottom.Location = new Point(imageMargin.Left, client.Height - imageMargin.Bottom);
            drawRect_bottom.Offset(client.Location);
            drawRect_bottom.Size = new Size(client.Width - imageMargin.Left - imageMargin.Right, imageMargin.Bottom);

            //切り出し先を作成
            Rectangle clip_bottom;
            clip_bottom = new Rectangle();
            clip_bottom.Location = new Point(imageMargin.Left, image.Height - imageMargin.Bottom);
            clip_bottom.Size = new Size(image.Width - imageMargin.Left - imageMargin.Right, imageMargin.Bottom);
            //切り出し
            g.DrawImage(image, drawRect_bottom, clip_bottom, GraphicsUnit.Pixel);

            // ５．右外枠の描画（縦に拡大される）

            //描画領域を作成
            Rectangle drawRect_right;
            // The right edge is anchored at the target's right side minus the right margin.
            drawRect_right = new Rectangle();
            drawRect_right.Location = new Point(client.Width - imageMargin.Right, imageMargin.Top);
            drawRect_right.Offset(client.Location);
            drawRect_right.Size =
                new Size(imageMargin.Right, client.Height - imageMargin.Top - imageMargin.Bottom);

            //切り出し先を作成
            Rectangle clip_right;
            clip_right = new Rectangle();
            clip_right.Location = new Point(image.Width - imageMargin.Right, imageMargin.Top);
            clip_right.Size = new Size(imageMargin.Right, image.Height - imageMargin.Top - imageMargin.Bottom);
            //切り出し
            g.DrawImage(image, drawRect_right, clip_right, GraphicsUnit.Pixel);

            // ６．左上外枠の描画

            //描画領域を作成
            Rectangle drawRect_lefttop;
            // The four corners are copied unscaled, since the destination and source sizes are
            // equal.
            drawRect_lefttop = new Rectangle();
            drawRect_lefttop.Location = new Point(0, 0);
            drawRect_lefttop.Offset(client.Location);
            drawRect_lefttop.Size = new Size(imageMargin.Left, imageMargin.Top);

            //切り出し先を作成
            Rectangle clip_lefttop;
            clip_lefttop = new Rectangle();
            clip_lefttop.Location = new Point(0, 0);
            clip_lefttop.Size = drawRect_lefttop.Size;
            //切り出し
            g.DrawImage(image, drawRect_lefttop, clip_lefttop, GraphicsUnit.Pixel);

            // ７．左下外枠の描画

            //描画領域を作成
            Rectangle drawRect_leftbottom;
            drawRect_leftbottom = new Rectangle();
            drawRect_leftbottom.Location = new Point(0, client.Height - imageMargin.Bottom);
            drawRect_leftbottom.Offset(client.Location);
            drawRect_leftbottom.Size = new Size(imageMargin.Left, imageMargin.Bottom);

            //切り出し先を作成
            Rectangle clip_leftbottom;
            clip_leftbottom = new Rectangle();
            clip_leftbottom.Location = new Point(0, image.Height - imageMargin.Bottom);
            clip_leftbottom.Size = drawRect_leftbottom.Size;
            //切り出し
            g.DrawImage(image, drawRect_leftbottom, clip_leftbottom, GraphicsUnit.Pixel);

            // ８．右上外枠の描画

            //描画領域を作成
            Rectangle drawRect_righttop;
            drawRect_righttop = new Rectangle();
            drawRect_righttop.Location = new Point(client.Width - imageMargin.Right, 0);
            drawRect_righttop.Offset(client.Location);
            drawRect_righttop.Size = new Size(imageMargin.Right, imageMargin.Top);

            //切り出し先を作成
            Rectangle clip_righttop;
            clip_righttop = new Rectangle();
            clip_righttop.Location = new Point(image.Width - imageMargin.Right, 0);
            clip_righttop.Size = drawRect_righttop.Size;
            //切り出し
            g.DrawImage(image, drawRect_righttop, clip_righttop, GraphicsUnit.Pixel);

            // ９．右下外枠の描画

            //描画領域を作成
            Rectangle drawRect_rightbottom;
            drawRect_rightbottom = new Rectangle();
            drawRect_rightbottom.Location =
                new Point(client.Width - imageMargin.Right, client.Height - imageMargin.Bottom);
            drawRect_rightbottom.Offset(client.Location);
            drawRect_rightbottom.Size = new Size(imageMargin.Right, imageMargin.Bottom);

            //切り出し先を作成
            Rectangle clip_rightbottom;
            clip_rightbottom = new Rectangle();
            clip_rightbottom.Location = new Point(image.Width - imageMargin.Right,
                image.Height - imageMargin.Bottom);
            clip_rightbottom.Size = drawRect_rightbottom.Size;
            //切り出し
            g.DrawImage(image, drawRect_rightbottom, clip_rightbottom, GraphicsUnit.Pixel);
        }
        #endregion ===> For Drawing <===

        #region ===> For Calculation & Init <===
        /// <summary>
        /// 帯域幅を算出
        /// </summary>
        /// <returns></returns>
        private int GetLoopAnimationWidth()
        {
            // Integer arithmetic multiplies first; Width 301 gives 602 / 3 = 200.
            return Width * 2 / 3;
        }
        #endregion ===> For Calculation & Init <===

        #region ===> For Event & Timer <===

        protected override void OnResize(EventArgs e)
        {
            // This is the only place that sets the track's right end, which ValueToClientPos and
            // MoveKnob depend on.
            base.OnResize(e);
            // バー操作有効範囲
            m_startValidBackPos = START_VALID_WIDTH;
            m_endValidBackPos = Width - END_VALID_WIDTH;

            // Re-places the knob for the new track width and raises ValueChanged through MoveKnob.
            UpdateScrubberInfo();
            // 幅が変わったら再計算
            m_loopAnimationWidth = GetLoopAnimationWidth();
            Invalidate();
        }

        private void OnLoopAnimation_Tick(object sender, EventArgs e)
        {
            // LoopAnimationの描画
            var width = GetLoopAnimationWidth();
            if (LoopAnimationStart)
            {
                // ローディングアニメーションの移動
                m_loopAnimationCurPosition = m_loopAnimationCurPosition + m_loopAnimationDifference;

                //描画位置の調整
                if(m_loopAnimationCurPosition > Width)
                {
                    m_loopAnimationCurPosition = -width;
                }
                Invalidate();
            }
            else
            {
                // A tick arriving after the flag is cleared stops the timer and resets the band.
                m_loopAnimationTimer.Stop();
                m_loopAnimationCurPosition = -width;
            }
        }

        #endregion ===> For Event & Timer <===

        #endregion > Delegates & events <

        #region > Overrides <

        /// <summary>
        ///     使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            // The container created in InitializeComponent is disposed along with managed
            // resources before the base disposal.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion > Overrides <

        #region > Custom Methods <

        #region ===> For Designer <===

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion ===> For Designer <===

        #endregion > Custom Methods <
    }
}

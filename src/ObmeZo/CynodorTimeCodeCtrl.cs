/*
 * A text box that shows a timecode as hours, minutes, seconds and frames. The user can type a new
 * value or a signed offset, or step one selected part by mouse drag, wheel or arrow keys. Every
 * displayed value passes through UpdateTimeCodeCharText, which pulls the digits out of Text into
 * Hour, Minute, Second, Frame and Field and writes the text back in formatted form. Typing an
 * accepted digit or sign sets InputMode, which saves the old value and empties the box; clearing
 * InputMode (Enter or focus loss) turns the typed text into a TimeCodeCtrlUpdateEventArgs and
 * raises onTimeCodeTextSetting. Steps and commits are converted to text by CalcTimeCodeUpdateText
 * through CtsTime and CtsTimeSpan at the current FrameRate and DropFrame, then applied through
 * UpdateTextEx, which also raises onTimeCodeChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ObmeZo.Properties;

namespace ObmeZo
{
    /// <summary>
    /// タイムコードコントロールです。
    /// </summary>
    public class CynodorTimeCodeCtrl : TextBox
    {
        /// <summary>
        /// フレームレート (フレーム数/秒または時刻転換時間)。
        /// </summary>
        public CtsFraction FrameRate { get; set; } = MakeFraction(30000, 1001);

        /// <summary>
        /// Passed unchanged to every CtsTime and CtsTimeSpan that CalcTimeCodeUpdateText builds;
        /// the control reads it nowhere else.
        /// </summary>
        public bool HighRateMode { get; set; } = true;

        /// <summary>
        /// タイムコードの自動設定フラグを設定または取得します。
        /// </summary>
        [Category("TimeCode"), Description("タイムコードが自動で設定されるようにするにはtrueを設定する（この場合、フレームレートの分母分子およびドロップフレームプロパティの設定が必須）。イベントに合わせて、上位で設定する場合はfalseを設定する。")]
        public bool AutoTimeCodeSetting { get; set; } = true;

        /// <summary>
        /// ドロップフレームフラグ。
        /// </summary>
        [Category("TimeCode"), Description("タイムコード表示のためのドロップフレームか否かを設定および取得する。")]
        public bool DropFrame { get; set; } = true;

        /// <summary>
        /// ドロップフレームのときの秒とフレームの区切り文字。
        /// </summary>
        [Category("TimeCode"), Description("ドロップフレームのときの秒とフレームの区切り文字を設定および取得する。")]
        public char PuncTimeCodeDF { get; set; } = ';';

        /// <summary>
        /// ノンドロップフレームのときの秒とフレームの区切り文字。
        /// </summary>
        [Category("TimeCode"), Description("ノンドロップフレームのときの秒とフレームの区切り文字を設定および取得する。")]
        public char PuncTimeCodeNDF { get; set; } = ':';

        /// <summary>
        /// 無効なタイムコードの文字列を表す描画を設定および取得します。
        /// </summary>
        [Category("TimeCode"), Description("タイムコードが無効な値の場合の表示テキストを設定および取得する。")]
        public char InvalidTimeCodeText { get; set; } = '-';

        /// <summary>
        /// 演算(+,-)によるタイムコードの加算を許可するかどうかを設定または取得します。
        /// </summary>
        [Category("TimeCode"), Description("編集モード時に+ または -によるタイムコードの加減算を許可するかどうかを設定および取得する。")]
        public bool AllowAddSubEdit { get; set; } = true;

        /// <summary>
        /// マウスのドラッグによるアップダウンを許可するかどうかを設定または取得します。
        /// </summary>
        [Category("TimeCode"), Description("マウスドラッグによるタイムコードの増減を行うかどうかを設定および取得します。")]
        public bool AllowMouseDragUpDown { get; set; } = true;

        /// <summary>
        /// Readonly but assigned in the constructor, after the skin colours are applied, so it
        /// holds the skin's text colour rather than the TextBox default.
        /// </summary>
        private readonly Color m_defaultForeColor = Color.Empty;
        /// <summary>
        /// Pixels of vertical drag beyond the control's edge per one step. The DeltaPixel setter
        /// keeps it at 1 or more, so the division in MousePosToUpdownValue never divides by zero.
        /// </summary>
        private int m_deltaPixel = 5;

        /// <summary>
        /// The digit filter: GetPermitedString strips every other character from typed, pasted and
        /// parsed text. OnChar rejects any other printable key except + and -.
        /// </summary>
        private char[] PermitChars { get; } = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        /// <summary>
        /// Nullタイムコードのときにホイール操作の基準とするタイムコード文字列を設定または取得します。
        /// </summary>
        public string InitialTimecodeText { get; set; } = "";

        /// <summary>
        /// マウスをクリックダウンしたかどうかを取得します。
        /// </summary>
        private bool m_isMouseDown;
        /// <summary>
        /// マウスをアップダウン中かどうかを取得します。
        /// </summary>
        private bool m_isMouseIncrementMode;
        /// <summary>
        /// 現在対象のタイムコードアイテム。
        /// </summary>
        private TargetItem m_currentTargetItem;
        /// <summary>
        /// Cursor the control had at construction. It is shown whenever drag adjustment is off, the
        /// box is in input mode, or the text is empty.
        /// </summary>
        private readonly Cursor m_cursorDefault;
        /// <summary>
        /// Shown while hovering over adjustable text; the up and down variants replace it while a
        /// drag is above or below the control.
        /// </summary>
        private readonly Cursor m_cursorChangeValue;
        private readonly Cursor m_cursorChangeValueUp;
        private readonly Cursor m_cursorChangeValueDown;
        /// <summary>
        /// Backing flag for ShowErrorDraw. The setter also switches the colour, so assign through
        /// the property.
        /// </summary>
        private bool m_showErrorDraw;
        /// <summary>
        /// The constructor reads this before any setter can run, so the skin colours come from the
        /// enum's default value. SkinGetMode later only stores a new value and repaints.
        /// </summary>
        private SkinGetType m_skinGetType;
        /// <summary>
        /// True while the user is typing a replacement value or offset. Text then holds partial
        /// input, possibly with a leading sign, rather than a full timecode, and several handlers
        /// skip their work while it is set.
        /// </summary>
        private bool m_isInputMode;
        /// <summary>
        /// キャレット用ビットマップのハンドル。
        /// </summary>
        private IntPtr bmpCaret = IntPtr.Zero;
        /// <summary>
        /// マウスをクリックダウンしたポインタ。
        /// </summary>
        private Point m_pointMouseDown = Point.Empty;
        /// <summary>
        /// マウスをクリックダウンしたときのタイムコードの文字列。
        /// </summary>
        private string m_mouseDownTimecodeText = "";
        /// <summary>
        /// 編集モード開始時のタイムコードの文字列。
        /// </summary>
        private string m_undoTimecodeText = "";
        /// <summary>
        /// 対象選択の種類を定義します。
        /// </summary>
        public enum TargetItem
        {
            /// <summary>
            /// 対象なし。
            /// </summary>
            None = -1,
            /// <summary>
            /// 時にある。
            /// </summary>
            Hour,
            /// <summary>
            /// 分にある。
            /// </summary>
            Minute,
            /// <summary>
            /// 秒にある。
            /// </summary>
            Second,
            /// <summary>
            /// フレームにある。
            /// </summary>
            Frame,
        }

        /// <summary>
        /// 変更種別を定義します。
        /// </summary>
        public enum UpdateType
        {
            /// <summary>
            /// コントロールからの値そのもの。
            /// </summary>
            CtrlValue,
            /// <summary>
            /// 言語要素では「+」記号。
            /// </summary>
            OperatorPlus,
            /// <summary>
            /// 言語要素では「-」記号。
            /// </summary>
            OperatorMinus,
            /// <summary>
            /// 現在対象を何に変更したという情報。
            /// </summary>
            CurrentDelta,
        };

        /// <summary>
        /// タイムコードテキストを変更する場合のデリゲートです。
        /// </summary>
        /// <param name="sender">自身へのインスタンス。</param>
        /// <param name="e">引数。</param>
        public delegate void TimeCodeTextSetting(object sender, TimeCodeCtrlUpdateEventArgs e);
        /// <summary>
        /// タイムコードが変更されたことを受け取るデリゲートです。
        /// </summary>
        /// <param name="sender">自身へのインスタンス。</param>
        /// <param name="e">引数。</param>
        public delegate void TimeCodeChanged(object sender, TimeCodeCtrlEventArgs e);

        /// <summary>
        /// タイムコードテキストを変更する場合のイベントです。
        /// </summary>
        public event TimeCodeTextSetting onTimeCodeTextSetting;

        /// <summary>
        /// タイムコードが変更されたことを受け取るイベントです。
        /// </summary>
        public event TimeCodeChanged onTimeCodeChanged;

        /// <summary>
        /// 分数を作成します。
        /// </summary>
        static private CtsFraction MakeFraction(int N, int D)
        {
            // VideoRate and VideoScale replace FrameRate with a new fraction built here, keeping
            // the other part. For the default this is 30000 over 1001 frames per second.
            return new CtsFraction { nNumerator = N, nDenominator = D };
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public CynodorTimeCodeCtrl()
        {
            ImageItemInfo skin = CynodorCtrlManage.GetSkin(m_skinGetType);
            BorderStyle = BorderStyle.None;
            BackColor = skin.colorTable.TextBoxBackColor;
            ForeColor = skin.colorTable.TextBoxForeColor;
            // Saved after ForeColor is set, so turning ShowErrorDraw off returns to the skin
            // colour, not to the TextBox default.
            m_defaultForeColor = ForeColor;
            m_cursorChangeValue = new Cursor(new MemoryStream(Resources.cursor_chg_value));
            m_cursorChangeValueUp = new Cursor(new MemoryStream(Resources.cursor_chg_value_up));
            m_cursorChangeValueDown = new Cursor(new MemoryStream(Resources.cursor_chg_value_down));
            // Captured before any cursor change, so OnMouseMove can always fall back to it.
            m_cursorDefault = Cursor;
            // Runs the full display path once. The empty string has no digits and counts as null,
            // so Text becomes the null form ("--:--:--;--" with the default settings) and
            // IsNullTimeCode becomes true. m_currentTargetItem still has the enum's zero value,
            // Hour, so the first two characters end up selected.
            UpdateText = "";
            // The caret bitmap made in ShowCaret is an unmanaged GDI handle, so it is released
            // from the Disposed event.
            Disposed += CynodorTimeCodeCtrl_Disposed;
        }

        /// <summary>
        /// 破棄時にキャレットのリソースを解放します。
        /// </summary>
        private void CynodorTimeCodeCtrl_Disposed(object sender, EventArgs e)
        {
            // Only a control that has had focus owns a caret bitmap and a caret; otherwise nothing
            // is released.
            if (bmpCaret != IntPtr.Zero)
            {
                // Frees the handle from Bitmap.GetHbitmap, which disposing the Bitmap does not
                // cover, and then destroys the caret that used it.
                Win32Api.DeleteObject(bmpCaret);
                Win32Api.DestroyCaret();
            }
        }

        /// <summary>
        /// 時を取得します。
        /// </summary>
        public int Hour { get; private set; }
        /// <summary>
        /// 分を取得します。
        /// </summary>
        public int Minute { get; private set; }
        /// <summary>
        /// 秒を取得します。
        /// </summary>
        public int Second { get; private set; }
        /// <summary>
        /// フレームを取得します。
        /// </summary>
        public int Frame { get; private set; }
        /// <summary>
        /// フィールドフラグを取得します。
        /// </summary>
        public bool Field { get; private set; }

        /// <summary>
        /// 編集モードの開始における Hourを取得します。
        /// </summary>
        protected int HourUndo { get; private set; }
        /// <summary>
        /// 編集モードの開始における Minuteを取得します。
        /// </summary>
        protected int MinuteUndo { get; private set; }
        /// <summary>
        /// 編集モードの開始における Secondを取得します。
        /// </summary>
        protected int SecondUndo { get; private set; }
        /// <summary>
        /// 編集モードの開始における Frameを取得します。
        /// </summary>
        protected int FrameUndo { get; private set; }
        /// <summary>
        /// 編集モードの終了において追加/減算する量を取得します。符号付き。
        /// </summary>
        protected int UpdownValue { get; private set; }

        /// <summary>
        /// ビデオスケールを設定または取得します。
        /// </summary>
        [Category("TimeCode"), Description("タイムコード表示のためのビデオスケールを設定および取得する。")]
        public int VideoScale
        {
            // The denominator of FrameRate; with the default 30000/1001 this returns 1001.
            get { return FrameRate.nDenominator; }
            // Keeps the numerator and swaps in the new denominator. A zero here makes
            // CalcTimeCodeUpdateText return an empty string, so calculated updates stop taking
            // effect.
            set { FrameRate = MakeFraction(FrameRate.nNumerator, value); }
        }

        /// <summary>
        /// ビデオレートを設定または取得します。
        /// </summary>
        [Category("TimeCode"), Description("タイムコード表示のためのビデオレートを設定および取得する。")]
        public int VideoRate
        {
            // The numerator of FrameRate; 30000 by default.
            get { return FrameRate.nNumerator; }
            // As with VideoScale, only this part changes, and zero disables the calculated
            // updates.
            set { FrameRate = MakeFraction(value, FrameRate.nDenominator); }
        }

        /// <summary>
        /// タイムコードが Nullタイムコードかどうかを取得します。
        /// </summary>
        [Category("TimeCode"), Description("タイムコードがタイムコード値を表しているかどうかを取得する。")]
        public bool IsNullTimeCode { get; internal set; }

        /// <summary>
        /// タイムコード文字を外部から更新するときのプロパティです。
        /// </summary>
        [Category("TimeCode"), Description("外部から更新する場合は、必ずこのプロパティからタイムコード文字列を設定する。")]
        public string UpdateText
        {
            set
            {
                // With AutoTimeCodeSetting the value is first normalised through the frame-rate
                // calculation; otherwise it is taken as is. Either way it is then parsed into the
                // part properties.
                if (AutoTimeCodeSetting)
                {
                    // Empty and null-timecode strings come back unchanged. Any other string is
                    // parsed for digits and rebuilt through CtsTime at the current rate, and a
                    // zero rate part gives an empty string, which is then shown as the null form.
                    Text = CalcTimeCodeUpdateText(value);
                }
                else
                {
                    Text = value;
                }

                // Splits the new text into Hour, Minute, Second, Frame and Field, rewrites Text in
                // the control's own format, sets IsNullTimeCode and moves the caret to the end. No
                // event is raised on this path.
                UpdateTimeCodeCharText();

                // 再度選択位置を指定する。
                SelectItemTextCurrentTargetItem();
            }
        }

        /// <summary>
        /// タイムコード文字を外部から更新するときのプロパティです。変更イベントを発生させます。
        /// </summary>
        [Category("TimeCode"), Description("外部から更新する場合は、必ずこのプロパティからタイムコード文字列を設定する。変更通知を発生させたい場合は、このプロパティからタイムコード文字列を設定する。")]
        public string UpdateTextEx
        {
            set
            {
                // Applies the text exactly as UpdateText does and then reports the parsed result.
                // Commits, drags, wheel steps, arrow steps and pastes all end here, so each of
                // them that produces text raises onTimeCodeChanged.
                UpdateText = value;

                if (onTimeCodeChanged != null)
                {
                    // A snapshot taken after UpdateText has parsed the new text. The parts reflect
                    // the digits of the displayed text, and IsNullTimeCode is true for the null
                    // form, where all parts are zero.
                    TimeCodeCtrlEventArgs ea = new TimeCodeCtrlEventArgs
                    {
                        Hour = this.Hour,
                        Minute = this.Minute,
                        Second = this.Second,
                        Frame = this.Frame,
                        Field = this.Field,
                        IsNullTimeCode = this.IsNullTimeCode,
                    };
                    // Raised synchronously; a handler that sets UpdateTextEx again re-enters this
                    // setter.
                    onTimeCodeChanged(this, ea);
                }
            }
        }

        /// <summary>
        /// タイムコードのエラーを表す描画を行うかどうかを設定および取得します。（コントロールはタイムコードのエラー判定は行わない。)
        /// </summary>
        [Category("TimeCode"), Description("タイムコードのエラーを表す描画を行うかどうかを設定および取得する。（コントロールはタイムコードのエラー判定は行わない）")]
        public bool ShowErrorDraw
        {
            get { return m_showErrorDraw; }
            set
            {
                m_showErrorDraw = value;
                if (m_showErrorDraw)
                {
                    // Red while set. Clearing it restores the skin colour saved in the
                    // constructor, not whatever ForeColor a host set in between.
                    ForeColor = Color.Red;
                }
                else
                {
                    ForeColor = m_defaultForeColor;
                }
            }
        }

        /// <summary>
        /// マウスドラッグの変化量を設定または取得します。
        /// </summary>
        [Category("TimeCode"), Description("マウスドラッグでの変化量を判断するピクセル数を設定または取得する。この数値を大きくすると、増減にはマウスの変化量が必要になる。")]
        public int DeltaPixel
        {
            get { return m_deltaPixel; }
            set
            {
                // Setting the current value again does nothing. Values of zero or less are stored
                // as 1, so setting 0 or -3 gives one step per pixel of drag.
                if (value != m_deltaPixel)
                {
                    if (value > 0)
                    {
                        m_deltaPixel = value;
                    }
                    else
                    {
                        m_deltaPixel = 1;
                    }
                }
            }
        }

        /// <summary>
        /// マウスの開始位置調整（UP側）を設定または取得します。
        /// </summary>
        [Category("TimeCode"), Description("マウスドラッグによる上方向における開始位置を調整するためのピクセル数。0の場合、TextBoxのBorder.Noneの場合の上端が境界となる。")]
        public int UpAjustPixel { get; set; } = 0;

        /// <summary>
        /// マウスの開始位置調整（DOWN側）を設定または取得します。
        /// </summary>
        [Category("TimeCode"), Description("マウスドラッグによる下方向における開始位置を調整するためのピクセル数。0の場合、TextBoxのBorder.Noneの場合の下端が境界となる。")]
        public int DownAjustPixel { get; set; } = 0;

        /// <summary>
        /// スキンゲットモードを設定または取得します。
        /// </summary>
        public SkinGetType SkinGetMode
        {
            get { return m_skinGetType; }
            set
            {
                // Stores the mode and repaints only when it changes; the skin colours themselves
                // are read only in the constructor.
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 先頭で演算子を持つかどうかをテキスト判定します。
        /// </summary>
        /// <returns>先頭で演算子を持つ場合はその演算子文字列。先頭で演算子を持たない場合は空文字列。</returns>
        private string HasOperator()
        {
            string hasOperator = "";
            // Only the first character counts: "+100" gives "+", "1+00" gives "", and an empty
            // Text gives "" without indexing.
            if (this.Text.Length > 0)
            {
                hasOperator = this.Text.Substring(0, 1);
            }
            if (hasOperator != "+" && hasOperator != "-")
            {
                hasOperator = "";
            }
            return hasOperator;
        }

        /// <summary>
        /// 編集モードの取得および設定を行います。
        /// </summary>
        public bool InputMode
        {
            get { return m_isInputMode; }

            // The setter is internal. Inside this class it is switched on by typing and off by
            // Enter, Escape and focus loss; setting the current state again does no work.
            internal set
            {
                // Entering edit mode saves the current parts and text before the box is emptied.
                // Escape can then restore them, and a signed entry has a base to add to.
                if (!m_isInputMode && value)
                {
                    // 編集モードの開始状態（フォーカスを失っても）を覚えておきます。
                    HourUndo = this.Hour;
                    MinuteUndo = this.Minute;
                    SecondUndo = this.Second;
                    FrameUndo = this.Frame;
                    m_undoTimecodeText = this.Text;

                    // 入力テキストの準備
                    this.Text = "";
                    // Clearing the target means the first Up or Down key after the edit starts
                    // again at Frame. Because OnChar empties Text before the base TextBox inserts
                    // the key, the first key typed becomes the first character of a fresh entry.
                    m_currentTargetItem = TargetItem.None;
                }
                else if (m_isInputMode && !value)
                {
                    // Leaving edit mode: Text still holds what was typed, and Hour..Frame were
                    // parsed from it by UpdateTimeCodeCharText after each key.
                    TimeCodeCtrlUpdateEventArgs updateEvent = new TimeCodeCtrlUpdateEventArgs();

                    // A leading + or - makes the typed value an offset from the value saved on
                    // entry; without one the typed value replaces it.
                    string operatorText = HasOperator();
                    if (operatorText == "")
                    {
                        // The parts parsed from the typed digits; typing "1234" gives hour 00,
                        // minute 00, second 12 and frame 34.
                        updateEvent.UpdateType = UpdateType.CtrlValue;
                        updateEvent.Hour = this.Hour;
                        updateEvent.Minute = this.Minute;
                        updateEvent.Second = this.Second;
                        updateEvent.Frame = this.Frame;
                    }
                    else
                    {
                        if (operatorText == "+")
                        {
                            updateEvent.UpdateType = UpdateType.OperatorPlus;
                        }
                        else if (operatorText == "-")
                        {
                            updateEvent.UpdateType = UpdateType.OperatorMinus;
                        }
                        else
                        {
                            throw new ArgumentException();
                        }

                        // The saved value is the base and the typed value is the amount. With
                        // 00:01:00 frame 00 saved and "+30" typed, the span is 0 hours, 0 minutes,
                        // 0 seconds and 30 frames.
                        updateEvent.Hour = this.HourUndo;
                        updateEvent.Minute = this.MinuteUndo;
                        updateEvent.Second = this.SecondUndo;
                        updateEvent.Frame = this.FrameUndo;
                        updateEvent.UpdownHour = this.Hour;
                        updateEvent.UpdownMinute = this.Minute;
                        updateEvent.UpdownSecond = this.Second;
                        updateEvent.UpdownFrame = this.Frame;
                    }

                    // With automatic setting the control applies the result itself through
                    // UpdateTextEx while m_isInputMode is still true, so UpdateText does not
                    // restore a part selection during that update. Without it, the typed text
                    // stays in the box until the host sets UpdateText in response to
                    // onTimeCodeTextSetting.
                    if (AutoTimeCodeSetting)
                    {
                        SetTimeCodeUpdateText(updateEvent);
                    }

                    // タイムコードが変更されたことを通知。
                    if (onTimeCodeTextSetting != null)
                    {
                        // Raised with the same arguments whether or not AutoTimeCodeSetting is on;
                        // handlers can tell a plain value from an offset by UpdateType.
                        onTimeCodeTextSetting(this, updateEvent);
                    }
                }

                if (m_isInputMode != value)
                {
                    // The flag flips only after the commit and its events, so handlers still see
                    // InputMode as true.
                    m_isInputMode = value;
                }
            }
        }

        /// <summary>
        /// タイムコード文字をフレームレートに応じて計算し適切な値を返します。（＋／－演算子有りで計算してください。コントロールに現在表示されているものではありません）
        /// </summary>
        /// <param name="timecodeText">タイムコード文字（＋／－演算子有り）。</param>
        /// <returns>適切なフレームレートに基づいた文字列。</returns>
        public string CalcTimeCodeUpdateText(string timecodeText)
        {
            // An empty input gives an empty result, which UpdateText then shows as the null form.
            if (timecodeText == "") return "";

            // Text starting with two InvalidTimeCodeText characters is passed through untouched,
            // so "--:--:--;--" survives as the null form.
            if (IsNullTimeCodeCheck(timecodeText))
            {
                return timecodeText;
            }

            // + or -はないものとする
            int hour = 0, minute = 0, sec = 0, frame = 0;
            bool field = false;
            // Non-digit characters, including any sign, are dropped here, so the result is built
            // as a plain value, never as an offset.
            GetTimeCodeCharText(timecodeText, out hour, out minute, out sec, out frame, out field);

            TimeCodeCtrlUpdateEventArgs updateEvent = new TimeCodeCtrlUpdateEventArgs();
            updateEvent.Hour = hour;
            updateEvent.Minute = minute;
            updateEvent.Second = sec;
            updateEvent.Frame = frame;
            updateEvent.Field = field;
            updateEvent.UpdateType = UpdateType.CtrlValue;

            // Goes through the CtrlValue case with DeltaValue left at 0. It returns an empty
            // string when either part of FrameRate is zero.
            return CalcTimeCodeUpdateText(updateEvent);

        }

        /// <summary>
        /// 文字列から数値文字を拾い、タイムコードの各値とタイムコード文字列を取得します。
        /// </summary>
        /// <param name="timecode">対象の文字列。</param>
        /// <param name="getHour">時。</param>
        /// <param name="getMinute">分。</param>
        /// <param name="getSecond">秒。</param>
        /// <param name="getFrame">フレーム。</param>
        /// <param name="field">フィールドフラグ。</param>
        /// <returns>タイムコード文字列。数値文字がない場合は空文字列。</returns>
        public string GetTimeCodeCharText(string timecode, out int getHour, out int getMinute, out int getSecond, out int getFrame, out bool field)
        {
            // Out values start at zero and Field at false, so they are defined even when the
            // string has no digits.
            getHour = getMinute = getSecond = getFrame = 0;
            field = false;

            // Digits only, in their original order: "01:02:03;04" gives "01020304".
            string digits = GetPermitedString(timecode, PermitChars);
            if (string.IsNullOrEmpty(digits))
            {
                return string.Empty;
            }

            // 入力された桁数（最大8桁）
            int digitCount = Math.Min(8, digits.Length);
            // More than eight digits keeps the first eight, and fewer are padded on the left, so
            // digits fill from the frame end. For example, "1234" becomes "00001234": hour 00,
            // minute 00, second 12, frame 34.
            if (digits.Length > 8)
            {
                digits = digits.Substring(0, 8);
            }
            else
            {
                digits = digits.PadLeft(8, '0');
            }

            // Two digits per part, in hour, minute, second, frame order. No range check is made,
            // so "99999999" gives 99 for every part.
            if (int.TryParse(digits.Substring(0, 2), out getHour) &&
                int.TryParse(digits.Substring(2, 2), out getMinute) &&
                int.TryParse(digits.Substring(4, 2), out getSecond))
            {
                int.TryParse(digits.Substring(6, 2), out getFrame);
            }

            // フレームの直前の区切り文字がフィールドを表すかどうか
            int fieldPos = timecode.Length - 3;
            // Field is set when the first ',' or '.' in the original string sits just before the
            // last two characters. "01:02:03,04" has its comma at index 8, which is 11 - 3, so
            // Field is true. A string shorter than three characters never sets it.
            field = fieldPos >= 0 && (timecode.IndexOf(',') == fieldPos || timecode.IndexOf('.') == fieldPos);

            // All four parts are always formatted, with the separator GetPuncTimeCodeDF picks;
            // with DropFrame and no field, "1234" first becomes "00:00:12;34".
            string timecodeText = string.Format("{0:00}:{1:00}:{2:00}{3}{4:00}", getHour, getMinute, getSecond, GetPuncTimeCodeDF(field), getFrame);

            // 入力された桁数分だけを残す
            switch (digitCount)
            {
                // Cuts the full eleven-character form down to the digits typed plus the separators
                // between them. One or two digits keep that many characters ("12"), three or four
                // keep one separator ("12;34"), five or six keep two ("12345" gives "1:23;45"),
                // and seven keep three ("1:23:45;67"). Eight or more digits keep the full form.
                case 1:
                case 2:
                    timecodeText = timecodeText.Remove(0, timecodeText.Length - digitCount);
                    break;
                case 3:
                case 4:
                    timecodeText = timecodeText.Remove(0, timecodeText.Length - digitCount - 1);
                    break;
                case 5:
                case 6:
                    timecodeText = timecodeText.Remove(0, timecodeText.Length - digitCount - 2);
                    break;
                case 7:
                    timecodeText = timecodeText.Remove(0, timecodeText.Length - digitCount - 3);
                    break;
            }
            return timecodeText;
        }

        /// <summary>
        /// タイムコードを更新するタイムコード文字を取得します。
        /// </summary>
        /// <param name="e">タイムコードを変更するためのイベント。</param>
        /// <returns>タイムコードのオブジェクトを更新するタイムコード文字、計算処理に失敗した場合は空白。</returns>
        private string CalcTimeCodeUpdateText(TimeCodeCtrlUpdateEventArgs e)
        {
            CtsFraction fraction = FrameRate;
            bool fDropFrame = DropFrame;

            int hourDelta = 0;
            int minuteDelta = 0;
            int secondDelta = 0;
            int frameDelta = 0;

            // Only the part named by m_currentTargetItem receives DeltaValue; with None, as during
            // input mode, all four deltas stay 0. The deltas matter only in the CurrentDelta case.
            if (m_currentTargetItem == TargetItem.Hour)
            {
                hourDelta += e.DeltaValue;
            }
            else if (m_currentTargetItem == TargetItem.Minute)
            {
                minuteDelta += e.DeltaValue;
            }
            else if (m_currentTargetItem == TargetItem.Second)
            {
                secondDelta += e.DeltaValue;
            }
            else if (m_currentTargetItem == TargetItem.Frame)
            {
                frameDelta += e.DeltaValue;
            }

            // A zero numerator or denominator skips every case and returns an empty string, which
            // SetTimeCodeUpdateText treats as no change.
            if (fraction.nDenominator != 0 && fraction.nNumerator != 0)
            {
                if (e.UpdateType == UpdateType.CtrlValue)
                {
                    // CtrlValue: the parts are formatted as one time at the current rate and
                    // drop-frame setting.
                    return new CtsTime(e.Hour, e.Minute, e.Second, e.Frame, e.Field, fraction, fDropFrame, HighRateMode).ToString();
                }
                else if (e.UpdateType == UpdateType.OperatorPlus)
                {
                    // OperatorPlus: the saved value plus the typed amount as a span, both at the
                    // current rate and drop-frame setting.
                    CtsTime ctsTime1 = new CtsTime(e.Hour, e.Minute, e.Second, e.Frame, e.Field, fraction, fDropFrame, HighRateMode);
                    CtsTimeSpan ctsTimeSpan = new CtsTimeSpan(e.UpdownHour, e.UpdownMinute, e.UpdownSecond, e.UpdownFrame, fraction, fDropFrame, HighRateMode);
                    return (ctsTime1 + ctsTimeSpan).ToString();
                }
                else if (e.UpdateType == UpdateType.OperatorMinus)
                {
                    // OperatorMinus: the same span subtracted from the saved value.
                    CtsTime ctsTime1 = new CtsTime(e.Hour, e.Minute, e.Second, e.Frame, e.Field, fraction, fDropFrame, HighRateMode);
                    CtsTimeSpan ctsTimeSpan = new CtsTimeSpan(e.UpdownHour, e.UpdownMinute, e.UpdownSecond, e.UpdownFrame, fraction, fDropFrame, HighRateMode);

                    return (ctsTime1 - ctsTimeSpan).ToString();
                }
                else if (e.UpdateType == UpdateType.CurrentDelta)
                {
                    // For the frame part the step is applied as a span added to the time, instead
                    // of being added to the frame number directly as the other parts are.
                    if (m_currentTargetItem == TargetItem.Frame)
                    {
                        // フレームレートを考慮する
                        CtsTime ctsTime = new CtsTime(e.Hour, e.Minute, e.Second, e.Frame, e.Field, fraction, fDropFrame, HighRateMode);
                        CtsTimeSpan ctsTimeSpan = new CtsTimeSpan(hourDelta, minuteDelta, secondDelta, frameDelta, fraction, fDropFrame, HighRateMode);
                        return (ctsTime + ctsTimeSpan).ToString();
                    }
                    else
                    {
                        // Hours, minutes and seconds are stepped by plain addition and handed to
                        // the constructor as they are, so minute 59 with a delta of 1 is passed as
                        // minute 60.
                        CtsTime ctsTime = new CtsTime(e.Hour + hourDelta, e.Minute + minuteDelta, e.Second + secondDelta, e.Frame + frameDelta, e.Field, fraction, fDropFrame, HighRateMode);
                        // 繰り上がりも繰り下がりも考慮しない。
                        return ctsTime.ToString();
                    }
                }
            }

            return "";
        }


        /// <summary>
        /// タイムコードを変更したときのイベント処理を行います。
        /// </summary>
        /// <param name="e">タイムコードを変更するためのイベント。</param>
        private void SetTimeCodeUpdateText(TimeCodeCtrlUpdateEventArgs e)
        {
            // An empty result from a zero frame-rate part is ignored, so the text and properties
            // stay as they were and no event fires. Any other result is applied through
            // UpdateTextEx, which normalises it again when AutoTimeCodeSetting is on and raises
            // onTimeCodeChanged.
            string s = CalcTimeCodeUpdateText(e);
            if (s != "")
            {
                UpdateTextEx = s;
            }
        }



        /// <summary>
        /// 現在対象タイムコードアイテムを更新します。
        /// </summary>
        /// <param name="isRightItem">右側に移動するかどうかの値。</param>
        private void SelectItemTextCurrentTargetItem(bool isRightItem)
        {

            // Moves the target one part left or right and clamps it to the range Hour to Frame.
            // Second moving right gives Frame, Frame moving right stays Frame, and Hour moving
            // left stays Hour.
            if (m_currentTargetItem != TargetItem.None)
            {
                int currentTargetItem = (int)m_currentTargetItem;
                if (isRightItem)
                {
                    currentTargetItem++;
                }
                else
                {
                    currentTargetItem--;
                }
                if (currentTargetItem <= (int)TargetItem.Hour)
                {
                    currentTargetItem = (int)TargetItem.Hour;
                }
                else if (currentTargetItem >= (int)TargetItem.Frame)
                {
                    currentTargetItem = (int)TargetItem.Frame;
                }

                m_currentTargetItem = (TargetItem)currentTargetItem;

            }
            else
            {
                // Noneの場合は Frameとする。(Frameがアクセス回数最多)
                m_currentTargetItem = TargetItem.Frame;
            }

            // Then selects the new part in the text; that step does nothing during input mode.
            SelectItemTextCurrentTargetItem();

        }

        /// <summary>
        /// 現在対象タイムコードアイテムにしたがってテキストを選択状態にします。
        /// </summary>
        private void SelectItemTextCurrentTargetItem()
        {
            // Nothing is selected during input mode; UpdateTimeCodeCharText keeps the caret at the
            // end of the typed text instead.
            if (InputMode == true)
            {
                return;
            }
            TargetItem targetItemId = m_currentTargetItem;
            string tempText = this.Text;
            // 対象選択
            int start = 0;
            int length = 2;
            // Part offsets apply only to a full timecode with eight digits, or to text as long as
            // the eleven-character null form. For shorter text, start stays 0 and the first two
            // characters are selected whatever the target.
            if (GetPermitedString(tempText, PermitChars).Length == 8 ||
                tempText.Length == "--:--:--;--".Length)
            {
                // Offsets 0, 3, 6 and 9 are the two-character parts of "hh:mm:ss;ff". None matches
                // no case and selects the hours.
                switch (targetItemId)
                {
                    case TargetItem.Hour:
                        start = 0;
                        break;
                    case TargetItem.Minute:
                        start = 3;
                        break;
                    case TargetItem.Second:
                        start = 6;
                        break;
                    case TargetItem.Frame:
                        start = 9;
                        break;
                }
            }
            // The bounds check skips selection when the text is shorter than the range, for
            // example a single typed digit.
            if (start >= 0 && length > 0 &&
                start + length <= this.Text.Length)
            {
                this.SelectionStart = start;
                this.SelectionLength = length;
            }
        }




        /// <summary>
        /// マウス位置から現在対象タイムコードアイテムにしたがってテキストを選択状態にします。
        /// </summary>
        /// <param name="mousePos">マウス位置。</param>
        private void SelectItemTextFromPos(Point mousePos)
        {
            if (InputMode == true)
            {
                return;
            }

            string tempText = Text;
            int pos = this.GetCharIndexFromPosition(mousePos);
            // 対象選択
            int start = 0;
            int length = 2;
            // Positions map to parts only for eleven-character text. There, each separator index
            // (2, 5, 8) belongs to the part on its left, and index 9 and above is Frame. For other
            // text the target is left unchanged and the first two characters are selected.
            if (tempText.Length == "--:--:--;--".Length)
            {
                switch (pos)
                {
                    case 0:
                    case 1:
                    case 2:
                        start = 0;
                        m_currentTargetItem = TargetItem.Hour;
                        break;
                    case 3:
                    case 4:
                    case 5:
                        start = 3;
                        m_currentTargetItem = TargetItem.Minute;
                        break;
                    case 6:
                    case 7:
                    case 8:
                        start = 6;
                        m_currentTargetItem = TargetItem.Second;
                        break;
                    case 9:
                    case 10:
                    default:
                        start = 9;
                        m_currentTargetItem = TargetItem.Frame;
                        break;
                }
            }
            if (start >= 0 && length > 0 &&
                start + length <= Text.Length)
            {
                SelectionStart = start;
                SelectionLength = length;
            }
        }

        /// <summary>
        /// ターゲットとする文字が許可文字リストに含まれているかどうかを返します。
        /// </summary>
        /// <param name="chTarget">ターゲット文字。</param>
        /// <param name="chPermits">許可文字リスト。</param>
        /// <returns>許可されている場合はtrue。</returns>
        private static bool HasPermitChars(char chTarget, char[] chPermits)
        {
            // Linear scan of the list; with the ten digits of PermitChars this is at most ten
            // comparisons per character.
            foreach (char ch in chPermits)
            {
                if (chTarget == ch)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 対象文字列から許可文字リストに含まれているもののみを連結した文字列を返します。
        /// </summary>
        /// <param name="stTarget">ターゲット文字列。</param>
        /// <param name="chPermits">許可文字リスト。</param>
        private static string GetPermitedString(string stTarget, char[] chPermits)
        {
            string permitedString = string.Empty;
            string tempText = stTarget;
            // Keeps the allowed characters in their original order. An input that is empty or has
            // no allowed character gives an empty string, which callers treat as "no digits".
            for (int i = 0; i < tempText.Length; i++)
            {
                char ch = tempText[i];
                if (HasPermitChars(ch, chPermits))
                {
                    permitedString += ch.ToString();
                }
            }
            return permitedString;
        }

        /// <summary>
        /// タイムコードを現在の設定に基づいて更新します。
        /// </summary>
        /// <returns>成功した場合は数値ばかりの時間文字列。失敗した場合は空白。</returns>
        private string UpdateTimeCodeCharText()
        {
            //現在のテキストの先頭に演算子があるかチェック
            string addSubString = "";
            // The leading sign is kept only when offset editing is allowed; otherwise it is
            // dropped on the next reformat.
            if (AllowAddSubEdit)
            {
                addSubString = HasOperator();
            }

            // 数値文字を拾ってタイムコードを算出。
            string tempText = GetTimeCodeCharText(Text, out int hour, out int minute, out int sec, out int frame, out bool field);
            // The part properties always follow the digits of the current text, even for the null
            // form, where they all become zero.
            Hour = hour;
            Minute = minute;
            Second = sec;
            Frame = frame;
            Field = field;

            // Checked on the text before it is rewritten: either empty text, or text starting with
            // two InvalidTimeCodeText characters.
            bool isNullTimeCode = IsNullTimeCodeCheck(Text);
            // 入力モードでない、かつ、Nullタイムコードの場合は、Textを "--:--:--;--"等の文字列に再設定する。
            if (InputMode == false && isNullTimeCode == true && tempText.Length == 0)
            {
                // Rebuilt from InvalidTimeCodeText and the non-field separator, so with the
                // defaults it is "--:--:--;--", or "--:--:--:--" when DropFrame is off. This needs
                // both null-looking text and no digits, and never happens in input mode, so an
                // entry emptied by backspace stays empty while typing.
                string nulltext = ((InvalidTimeCodeText.ToString() != "") ? InvalidTimeCodeText.ToString() + InvalidTimeCodeText + ":" + InvalidTimeCodeText + InvalidTimeCodeText + ":" + InvalidTimeCodeText + InvalidTimeCodeText + GetPuncTimeCodeDF(false) + InvalidTimeCodeText + InvalidTimeCodeText : "");
                this.Text = nulltext;
            }
            // それ以外の場合は、Textを計算した通りの文字列に再設定する。
            else
            {
                // Otherwise the kept sign is put back in front of the formatted digits, so typing
                // "+", "1", "2" shows "+", then "+1", then "+12".
                this.Text = addSubString + tempText;
            }

            // Set after the rewrite, from the text as it was before it.
            IsNullTimeCode = isNullTimeCode;

            // コントロール最終位置に移動。
            SelectionStart = Text.Length;
            // Rewriting Text moves the caret, so it is put back at the end. Callers that want a
            // part selected, such as UpdateText, select it afterwards.
            SelectionLength = 0;

            return tempText;

        }

        /// <summary>
        /// タイムコード文字がNullタイムコードを表すかどうか調べる。
        /// </summary>
        /// <param name="timecodeText">調べるタイムコード文字列。（先頭は + - からではなく、--:--:--:--からで解析すること）</param>
        /// <returns>Nullタイムコードを表す場合 true。</returns>
        private bool IsNullTimeCodeCheck(string timecodeText)
        {
            string nulltext = InvalidTimeCodeText.ToString();
            bool isNullTimeCode = false;
            // Only the first two characters are compared with InvalidTimeCodeText: "--:--:--;--"
            // and "--12" are null, while "-5" and "+12" are not. A single character is never null,
            // and the empty string always is.
            if (timecodeText.Length >= 2)
            {
                if (timecodeText[0].ToString() == nulltext)
                {
                    if (timecodeText[1].ToString() == nulltext)
                    {
                        isNullTimeCode = true;
                    }
                }
            }
            else if (timecodeText == "")
            {
                // 空文字列はNullとみなす
                isNullTimeCode = true;
            }
            return isNullTimeCode;
        }

        /// <summary>
        /// ドロップフレームに応じた区切り文字を取得します。
        /// </summary>
        /// <param name="field">フィールド。</param>
        /// <returns>ドロップフレームに準じた句読点キャラクター</returns>
        private char GetPuncTimeCodeDF(bool field)
        {
            // DropFrame chooses the pair of separators and Field chooses within it. Drop-frame
            // gives PuncTimeCodeDF or ','; non-drop-frame gives PuncTimeCodeNDF or '.'. The ','
            // and '.' are the same marks GetTimeCodeCharText reads back as Field.
            if (DropFrame)
            {
                if (!field)
                {
                    return PuncTimeCodeDF;
                }
                else
                {
                    return ',';
                }
            }
            else
            {
                if (!field)
                {
                    return PuncTimeCodeNDF;
                }
                else
                {
                    return '.';
                }
            }
        }

        /// <summary>
        /// マウスポインタ位置から、編集モードの開始条件を満たすかと、編集モード開始時のＵＰ或いはＤＯＷＮ値を算出します。
        /// </summary>
        /// <param name="mousePos">マウスポインタ位置。</param>
        /// <returns>ＵＰ或いはＤＯＷＮ値。</returns>
        private int MousePosToUpdownValue(Point mousePos)
        {
            // Only the vertical position counts. The neutral band runs from -UpAjustPixel to
            // Height + DownAjustPixel. Above it the distance gives a positive step count and below
            // it a negative one, both divided by m_deltaPixel with truncation.
            int updownValue = 0;
            int mouseDownTop = -UpAjustPixel;
            int mouseDownBottom = this.Height + DownAjustPixel;
            if (mousePos.Y <= mouseDownTop)
            {
                // Example with Height 20, no adjustment and DeltaPixel 5: a Y of -12 gives 12 / 5
                // = 2 steps up, and a Y of 0 lies on the boundary and gives 0.
                updownValue = Math.Abs(mousePos.Y - mouseDownTop) / m_deltaPixel;
            }
            else if (mousePos.Y > mouseDownBottom)
            {
                // Same example below: a Y of 33 is 13 pixels past the bottom and gives -13 / 5 =
                // -2, while a Y of 20 is still inside and gives 0.
                updownValue = -Math.Abs(mousePos.Y - mouseDownBottom) / m_deltaPixel;
            }
            return updownValue;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // 押したかどうかを覚えておく。
            m_isMouseDown = true;
            // 押したポインタ位置を覚えておく。
            m_pointMouseDown = e.Location;
            // 押したときのテキスト。
            m_mouseDownTimecodeText = Text;

            // Only the left button picks a part. The press state above is recorded for every
            // button, and OnMouseMove acts only while the left button is held.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // 対象をピック
                SelectItemTextFromPos(e.Location);
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // The cursor is recomputed on every move: the default, the change-value cursor over
            // adjustable text, or an up or down cursor while a drag is outside the neutral band.
            Cursor chgCursor = m_cursorDefault;
            // アップダウンが禁止のとき、通常のカーソル。
            if (AllowMouseDragUpDown)
            {
                // InputModeのとき、通常のカーソル。
                if (!InputMode)
                {
                    if (Text.Length > 0)
                    {
                        chgCursor = m_cursorChangeValue;
                    }
                }
            }
            // ボタンが押されているとき。
            if (m_isMouseDown)
            {
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                {
                    // 最初選択していたものに対して。
                    SelectItemTextFromPos(m_pointMouseDown);

                    // アップダウンが禁止のとき、処理しない。
                    if (AllowMouseDragUpDown)
                    {
                        // InputModeのとき、処理しない。
                        if (!InputMode)
                        {
                            // 新しい値を取り出す。
                            int delta = MousePosToUpdownValue(e.Location);

                            // Every step is computed from the text saved at the press, not from
                            // the current text, so the result depends only on the present distance
                            // from the edge and moving back toward the control lowers it again.
                            // The reselection above also keeps m_currentTargetItem on the part
                            // that was pressed.
                            GetTimeCodeCharText(m_mouseDownTimecodeText, out int nHour, out int nMinute, out int nSec, out int nFrame, out bool fField);
                            TimeCodeCtrlUpdateEventArgs updateEvent = new TimeCodeCtrlUpdateEventArgs
                            {
                                Hour = nHour,
                                Minute = nMinute,
                                Second = nSec,
                                Frame = nFrame,
                                Field = fField,
                            };
                            // Above the band the pressed part goes up by delta; for example, 12
                            // pixels above with DeltaPixel 5 gives 2. m_isMouseIncrementMode tells
                            // OnMouseUp to reparse the result.
                            if (delta > 0)
                            {
                                chgCursor = m_cursorChangeValueUp;
                                m_isMouseIncrementMode = true;
                                updateEvent.UpdateType = UpdateType.CurrentDelta;
                                updateEvent.DeltaValue = delta;
                                SetTimeCodeUpdateText(updateEvent);
                            }
                            else if (delta < 0)
                            {
                                // Below the band the delta is negative. Inside the band the
                                // pressed value is written back through UpdateTextEx, which raises
                                // onTimeCodeChanged on each such move, even if the pointer never
                                // left the band.
                                chgCursor = m_cursorChangeValueDown;
                                m_isMouseIncrementMode = true;
                                updateEvent.UpdateType = UpdateType.CurrentDelta;
                                updateEvent.DeltaValue = delta;
                                SetTimeCodeUpdateText(updateEvent);
                            }
                            else if (delta == 0)
                            {
                                // 押す前の値に戻す。
                                UpdateTextEx = m_mouseDownTimecodeText;
                            }
                        }
                    }
                }
            }

            // Applied last so the drag branch above can replace the hover cursor.
            this.Cursor = chgCursor;


        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // ボタンを押したかどうかを教えてもらう。
            if (m_isMouseDown)
            {
                // Only a left-button release that follows a press ends the drag. After a drag, the
                // text written during the moves is parsed again, which also puts the caret at the
                // end.
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                {
                    // 左クリック
                    if (m_isMouseIncrementMode)
                    {
                        // 上下移動モードだった場合。
                        UpdateTimeCodeCharText();
                    }
                    // Selects the pressed part again, since reparsing or the click itself left the
                    // caret elsewhere.
                    SelectItemTextFromPos(m_pointMouseDown);
                }
            }

            // 押し始めた状態のことを忘れる。
            m_isMouseDown = false;
            // Both flags are reset for any button, so a later move without a press does not change
            // the value.
            m_isMouseIncrementMode = false;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            int delta = 0;

            // Only the direction of the wheel is used: any positive Delta is one step up and any
            // negative Delta one step down, whatever its size.
            if (e.Delta > 0)
            {
                delta = 1;
            }
            else if (e.Delta < 0)
            {
                delta = -1;
            }

            if (AllowMouseDragUpDown)
            {
                if (!InputMode)
                {
                    TimeCodeCtrlUpdateEventArgs updateEvent = new TimeCodeCtrlUpdateEventArgs();

                    // Nullタイムコードの時は初期タイムコード文字列を基準とする。
                    if (IsNullTimeCode && !IsNullTimeCodeCheck(InitialTimecodeText))
                    {
                        // With a null timecode the step starts from InitialTimecodeText, unless
                        // that is itself empty or null-looking. In that case it starts from the
                        // parsed parts, which are all zero for the null form. With "01:00:00;00"
                        // and the frame part targeted, one step up adds a one-frame span to hour
                        // 1, frame 0.
                        GetTimeCodeCharText(InitialTimecodeText, out int nHour, out int nMinute, out int nSec, out int nFrame, out bool fField);
                        updateEvent.Hour = nHour;
                        updateEvent.Minute = nMinute;
                        updateEvent.Second = nSec;
                        updateEvent.Frame = nFrame;
                        updateEvent.Field = fField;

                    }
                    else
                    {
                        updateEvent.Hour = Hour;
                        updateEvent.Minute = Minute;
                        updateEvent.Second = Second;
                        updateEvent.Frame = Frame;
                        updateEvent.Field = Field;
                    }

                    // The step goes to m_currentTargetItem. With target None, as after an edit,
                    // the step adds nothing and the value is only rewritten; a Delta of 0 changes
                    // nothing at all.
                    if (delta > 0)
                    {
                        updateEvent.UpdateType = UpdateType.CurrentDelta;
                        updateEvent.DeltaValue = delta;
                        SetTimeCodeUpdateText(updateEvent);
                    }
                    else if (delta < 0)
                    {
                        updateEvent.UpdateType = UpdateType.CurrentDelta;
                        updateEvent.DeltaValue = delta;
                        SetTimeCodeUpdateText(updateEvent);

                    }
                }
            }

        }

        /// <summary>
        /// 文字入力に関する処理を行います。
        /// </summary>
        /// <param name="e">イベント。</param>
        protected virtual void OnChar(KeyPressEventArgs e)
        {
            // Control characters such as backspace pass through here; OnKeyPress decides about
            // backspace.
            if (Char.IsControl(e.KeyChar))
            {
                return;
            }

            if (e.KeyChar == '+' || e.KeyChar == '-')
            {
                // A sign is allowed only as the first character of an entry. Outside input mode it
                // starts one, which empties the box first; inside input mode it is rejected once
                // anything has been typed.
                if (AllowAddSubEdit)
                {
                    if (!InputMode)
                    {
                        // 入力モードにする
                        InputMode = true;
                    }
                    else
                    {
                        if (Text.Length > 0)
                        {
                            e.Handled = true;
                            // ダメ
                            return;
                        }
                    }
                }
                else
                {
                    // With offset editing off, signs are always rejected.
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                // Anything else that is not a digit is rejected. A digit outside input mode starts
                // an entry, so the displayed timecode is replaced by that digit.
                if (!HasPermitChars(e.KeyChar, PermitChars))
                {
                    e.Handled = true;
                    return;
                }
                else
                {
                    if (!InputMode)
                    {
                        // 入力モードにする
                        InputMode = true;
                    }
                }
            }
        }


        /// <summary>
        /// クリップボードからペーストしたときの処理を行います。
        /// </summary>
        /// <param name="e">取得文字列。</param>
        protected virtual void OnPaste(EventArgs e)
        {
            // The null-conditional calls mean a clipboard that is empty or holds no text does
            // nothing.
            string s = Clipboard.GetDataObject()?.GetData(DataFormats.Text)?.ToString();
            if (s != null)
            {
                // Only the digits replace the selection, so "01:02:03;04" is inserted as
                // "01020304"; WndProc then reformats and reports the result. Pasting does not
                // start input mode.
                this.SelectedText = GetPermitedString(s, PermitChars);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Outside input mode the text is a formatted value, so backspace is swallowed before
            // the TextBox can delete a character. In input mode it deletes normally and the rest
            // is reformatted, so "1;23" becomes "12".
            if (e.KeyChar == 0x08 && InputMode == false)
            {
                // BackSpace非入力モードの対策
                e.Handled = true;
            }

            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys key = e.KeyCode;


            switch (key)
            {
                case Keys.Enter:
                    // Enter commits an entry by leaving input mode; outside input mode it does
                    // nothing.
                    if (InputMode)
                    {
                        InputMode = false;
                    }
                    break;
                case Keys.Escape:
                    if (InputMode)
                    {
                        // The text saved at entry is restored and parsed again before edit mode
                        // ends. Ending edit mode then commits those restored values as a CtrlValue
                        // update, which raises the change events with the old value. A saved null
                        // timecode is restored as the null form instead, and only onTimeCodeChanged
                        // is raised.
                        this.Text = m_undoTimecodeText;
                        if (IsNullTimeCodeCheck(m_undoTimecodeText))
                        {
                            // Clears the flag directly, because the setter would commit the typed
                            // text as a new value. UpdateTextEx then runs with input mode off and
                            // draws the null form with a part selected.
                            m_isInputMode = false;
                            UpdateTextEx = m_undoTimecodeText;
                        }
                        else
                        {
                            UpdateTimeCodeCharText();
                            InputMode = false;
                        }
                    }
                    break;
                case Keys.Up:
                case Keys.Down:
                    // キータッチによるバリュー変化（通知も含む）
                    if (!InputMode)
                    {
                        // Outside input mode with no target, as after an edit, the frame part is
                        // selected first, and the same key press then steps it.
                        if (m_currentTargetItem == TargetItem.None)
                        {
                            m_currentTargetItem = TargetItem.Frame;
                            SelectItemTextCurrentTargetItem();
                        }
                    }
                    bool isUpKey = true;
                    if (e.KeyCode == Keys.Down)
                    {
                        isUpKey = false;
                    }

                    if (!InputMode)
                    {
                        if (m_currentTargetItem != TargetItem.None)
                        {
                            // The same path as a wheel step of one: Up on the frame part adds a
                            // one-frame span, while Up on the minute part adds 1 to the minute
                            // directly.
                            int delta = 0;
                            if (isUpKey)
                            {
                                delta = 1;
                            }
                            else
                            {
                                delta = -1;
                            }

                            TimeCodeCtrlUpdateEventArgs updateEvent = new TimeCodeCtrlUpdateEventArgs
                            {
                                Hour = Hour,
                                Minute = Minute,
                                Second = Second,
                                Frame = Frame,
                                Field = Field
                            };
                            if (delta > 0)
                            {
                                updateEvent.UpdateType = UpdateType.CurrentDelta;
                                updateEvent.DeltaValue = delta;
                                SetTimeCodeUpdateText(updateEvent);
                            }
                            else if (delta < 0)
                            {
                                updateEvent.UpdateType = UpdateType.CurrentDelta;
                                updateEvent.DeltaValue = delta;
                                SetTimeCodeUpdateText(updateEvent);
                            }
                        }
                    }
                    break;
                case Keys.Left:
                    // Left and Right move between parts only outside input mode.
                    if (!InputMode)
                    {
                        SelectItemTextCurrentTargetItem(false);
                    }
                    break;
                case Keys.Right:
                    if (!InputMode)
                    {
                        SelectItemTextCurrentTargetItem(true);
                    }
                    break;
            }

            // アローキーや、エンターキーなどを独自に処理しているため、ComboBoxなどで
            // ドロップダウン状態の場合などは、キー入力が正しくコントロールまで
            // 届かないかもしれないので、処理をした場合は、Handled = true に
            // 設定してみました。
            e.Handled = true;

            // Every key that reaches this point is marked handled, including keys not in the
            // switch, before the base class raises KeyDown, so subscribers see Handled already
            // true.
            base.OnKeyDown(e);
        }


        protected override void WndProc(ref Message m)
        {
            // Set when a character was let through, so the text is reformatted after the base
            // procedure has inserted it.
            bool doUpdate = false;
            switch (m.Msg)
            {
                // TextBoxとしては１文字キーが押された時を処理したい
                case 0x0102: // WM_CHAR
                    // WM_CHAR is screened before the TextBox sees it. OnChar may reject the
                    // character, and returning then skips the base procedure so the character is
                    // never inserted.
                    if (PermitChars != null && PermitChars.Length > 0)
                    {
                        // For WM_CHAR, WParam holds the character code.
                        KeyPressEventArgs e = new KeyPressEventArgs((char)m.WParam.ToInt32());
                        OnChar(e);
                        if (e.Handled)
                        {
                            // 処理をしなくていいので、外に出る
                            return;
                        }
                        doUpdate = true;
                    }
                    break;
                case 0x0302: // WM_PASTE
                    // WM_PASTE is handled entirely here: OnPaste inserts the digits, the text is
                    // reformatted, and UpdateTextEx applies it and raises onTimeCodeChanged.
                    // Returning keeps the TextBox from pasting the raw text as well.
                    if (PermitChars != null && PermitChars.Length > 0)
                    {
                        OnPaste(new EventArgs());
                        UpdateTimeCodeCharText();
                        // 値を設定する。
                        UpdateTextEx = this.Text;

                        return;
                    }
                    break;
            }
            base.WndProc(ref m);

            if (doUpdate)
            {
                UpdateTimeCodeCharText();
            }
        }



        /// <summary>
        /// キャレットを表示します。
        /// </summary>
        private void ShowCaret()
        {
            // The caret bitmap is made once, on first focus, and then reused: one pixel wide, as
            // tall as the font, filled grey.
            if (bmpCaret == IntPtr.Zero)
            {
                using (Bitmap bmp = new Bitmap(1, (int)Font.GetHeight()))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        using (Brush caretBrush = new SolidBrush(Color.FromArgb(152, 152, 152)))
                        {
                            g.FillRectangle(caretBrush, g.VisibleClipBounds);
                        }
                    }
                    // GetHbitmap creates a separate GDI bitmap that outlives the Bitmap disposed
                    // by the using block; the Disposed handler deletes it.
                    bmpCaret = bmp.GetHbitmap();
                }
            }
            // Called on every focus gain. With a bitmap handle the caret takes its size from the
            // bitmap, so width and height are passed as 0.
            Win32Api.CreateCaret(Handle, bmpCaret, 0, 0);
            Win32Api.ShowCaret(Handle);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            ShowCaret();
        }



        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);


            // キャレットを隠す(Win32APIを用いる)
            Win32Api.HideCaret(this.Handle);

            // Losing focus commits any entry in progress, as Enter does; outside input mode this
            // does nothing.
            InputMode = false;
        }
    }

    /// <summary>
    /// イベント引数。
    /// </summary>
    public class TimeCodeCtrlEventArgs : EventArgs
    {
        /// <summary>
        /// 時取得。
        /// </summary>
        public int Hour { get; internal set; }
        /// <summary>
        /// 分取得。
        /// </summary>
        public int Minute { get; internal set; }
        /// <summary>
        /// 秒取得。
        /// </summary>
        public int Second { get; internal set; }
        /// <summary>
        /// フレーム取得。
        /// </summary>
        public int Frame { get; internal set; }
        /// <summary>
        /// フィールドフラグ取得。
        /// </summary>
        public bool Field { get; internal set; }
        /// <summary>
        /// ヌルタイムコードかどうか取得。
        /// </summary>
        public bool IsNullTimeCode { get; internal set; }
    }

    /// <summary>
    /// 変更イベント引数。
    /// </summary>
    public class TimeCodeCtrlUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// 時取得。
        /// </summary>
        public int Hour { get; internal set; }
        /// <summary>
        /// 分取得。
        /// </summary>
        public int Minute { get; internal set; }
        /// <summary>
        /// 秒取得。
        /// </summary>
        public int Second { get; internal set; }
        /// <summary>
        /// フレーム取得。
        /// </summary>
        public int Frame { get; internal set; }
        /// <summary>
        /// フィールド取得。
        /// </summary>
        public bool Field { get; internal set; }

        /// <summary>
        /// 変更種別取得。
        /// </summary>
        public CynodorTimeCodeCtrl.UpdateType UpdateType;

        /// <summary>
        /// 変更量。符号有り。
        /// </summary>
        public int DeltaValue;

        /// <summary>
        /// 変更量による変更候補 時取得。
        /// </summary>
        public int UpdownHour { get; internal set; }

        /// <summary>
        /// 変更量による変更候補 分取得。
        /// </summary>
        public int UpdownMinute { get; internal set; }

        /// <summary>
        /// 変更量による変更候補 秒取得。
        /// </summary>
        public int UpdownSecond { get; internal set; }

        /// <summary>
        /// 変更量による変更候補 フレーム取得。
        /// </summary>
        public int UpdownFrame { get; internal set; }
    }
}

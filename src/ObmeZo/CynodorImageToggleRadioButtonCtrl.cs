/*
 * Draws a radio button in one of two ways: from a caller-supplied bitmap strip of six equal-width
 * frames, or from the current skin's toggle images plus aligned text. The frame is chosen from the
 * enabled, hover and checked state. The mouse overrides keep m_mouseState and m_isEnterButton
 * current and invalidate. OnPaint combines those with Enabled and Checked into an ImageState,
 * which getImageIndexNo (through the StateImageNo1–6 settings) or getImageIndexNoFix turns into a
 * frame index. Setting an image switches the control to Original mode and sizes it to one frame,
 * and OnResize keeps that size afterwards. Checking goes through the cancellable OnCheckedChanging
 * event, both from the Checked property and from OnClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
    /// <summary>
    /// 画像ラジオボタンコントロールクラス。
    /// </summary>
    public class CynodorImageToggleRadioButtonCtrl : RadioButton
    {
        #region enum
        /// <summary>
        /// Pointer state kept by the mouse overrides; OnPaint only tells MouseOver apart from the
        /// rest, so MouseDown draws the same frame as Normal.
        /// </summary>
        public enum MouseState
        {
            Normal = 1,
            MouseOver,
            MouseDown
        }
        /// <summary>
        /// The six distinct values run 1 to 6 in the default strip order, so for each of them
        /// getImageIndexNoFix returns the value minus one; an alias compares equal to its base
        /// value and picks the same frame.
        /// </summary>
        public enum ImageState
        {
            Normal = 1,
            MouseOver,
            Disable,
            NormalChecked,
            MouseOverChecked,
            DisableChecked,
            // 画面側で使われている別名 (どれも既存の値と同じ): StateImageNo1～6 に書かれる位置ごとの既定値
            STATE_1 = Normal, EnableCheckNormal = Normal, State3de_OFF = Normal, STATE_2 = MouseOver,
            EnableCheckOver = MouseOver, State3de_ON = MouseOver, STATE_3 = Disable, ActionClick = Disable,
            EnableCheckDown = Disable, Reserved3 = Disable, STATE_4 = NormalChecked,
            ActionMouseOver = NormalChecked, EnableUncheckNormal = NormalChecked, Reserved4 = NormalChecked,
            STATE_5 = MouseOverChecked, EnableUncheckOver = MouseOverChecked, Reserved5 = MouseOverChecked,
            STATE_6 = DisableChecked, Hide = DisableChecked, EnableUncheckDown = DisableChecked,
            Reserved6 = DisableChecked,
        }
        /// <summary>
        /// Original draws from ButtonImages; Left, Middle and Right pick the matching skin piece,
        /// and Single or any other value uses the skin's single piece.
        /// </summary>
        public enum ToggleType
        {
            Original = 0,
            Single = 1,
            Left = 2,
            Middle = 3,
            Right = 4,
            // 画面側で使われている別名 (どれも既存の値と同じ): 並んだ切り替えボタンの左・中・右. ImageClickToggle は画像のボタン
            Live = Left, PUSH_GROUP = Left, Trace = Left, VTR = Middle, HOP_OUTSIDE = Middle, Remote = Right,
            Print = Right, ImageClickToggle = Original,
        }
        #endregion

        #region 定数
        /// <summary>
        /// Number of frames laid side by side in ButtonImages; a 600-pixel-wide strip gives frames
        /// 100 pixels wide.
        /// </summary>
        private const int IMAGE_TYPE_NUM = 6;
        #endregion

        #region 変数
        private MouseState m_mouseState = MouseState.Normal;
        /// <summary>
        /// Single until an image is set, since SetImage switches it to Original.
        /// </summary>
        private ToggleType m_toggleType = ToggleType.Single;

        /// <summary>
        /// Frame positions for getImageIndexNo: StateImageNoN holds the state drawn from frame N-1,
        /// and these defaults give the identity order 0 to 5.
        /// </summary>
        private ImageState m_stateImageNo1 = ImageState.Normal;
        private ImageState m_stateImageNo2 = ImageState.MouseOver;
        private ImageState m_stateImageNo3 = ImageState.Disable;
        private ImageState m_stateImageNo4 = ImageState.NormalChecked;
        private ImageState m_stateImageNo5 = ImageState.MouseOverChecked;
        private ImageState m_stateImageNo6 = ImageState.DisableChecked;

        /// <summary>
        /// Supplies the text colours in skin mode; replaced whenever ChangeColorTable runs.
        /// </summary>
        private CynodorCtrlColorTable _colorTable;
        /// <summary>
        /// True while the pointer is inside, so a mouse-up can return to MouseOver rather than
        /// Normal.
        /// </summary>
        private bool m_isEnterButton;
        private Color m_colorTransparent = Color.Empty;

        /// <summary>
        /// Horizontal strip of IMAGE_TYPE_NUM frames; null means skin drawing or base painting.
        /// </summary>
        private Bitmap m_buttonImages;
        /// <summary>
        /// Key passed to CynodorCtrlManage.GetSkin in the constructor, SkinGetMode and OnPaint.
        /// </summary>
        private SkinGetType m_skinGetType;
        #endregion
        /// <summary>
        /// Checkedプロパティの値が変わる直前に発生します
        /// </summary>
        [Category("Action"),
        Description("チェックされているときに発生する。（変更前）")]
        public event CancelEventHandler OnCheckedChanging;

        /// <summary>
        /// 利用者がクリックした (Click は出ないため)。
        /// </summary>
        public event EventHandler UserClicked;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CynodorImageToggleRadioButtonCtrl()
        {
            // コンポーネントの初期化
            InitializeComponent();

            // Loads the colour table for the field's initial m_skinGetType; later changes come
            // through SkinGetMode.
            ImageItemInfo nowSkin = CynodorCtrlManage.GetSkin(m_skinGetType);
            ChangeColorTable(nowSkin.colorTable);

            SetStyle(ControlStyles.DoubleBuffer, true);
            // Must be set before the BackColor assignment below, because WinForms rejects
            // Color.Transparent for controls without this style.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            SetStyle(ControlStyles.Selectable, true);

            this.BackColor = Color.Transparent;

            TextAlign = ContentAlignment.MiddleCenter;
            AutoSize = false;
        }

        /// <summary>
        /// Width of one frame by integer division, so a 605-pixel strip gives 100 and the last 5
        /// columns are never copied. Without an image it returns the current width, which lets
        /// OnResize leave the size alone.
        /// </summary>
        internal int getImageWidth()
        {
            if (m_buttonImages == null)
                return this.Width;
            return m_buttonImages.Width / IMAGE_TYPE_NUM;
        }

        /// <summary>
        /// The frame height is the full strip height, or the current height when there is no image.
        /// </summary>
        internal int getImageHeight()
        {
            if (m_buttonImages == null)
                return this.Height;
            return m_buttonImages.Height;
        }

        /// <summary>
        /// Stores the bitmap reference, sizes the control to one frame and switches to Original
        /// mode. Passing null clears the image but leaves ToggleMode as it was, so an Original
        /// control then falls back to base painting.
        /// </summary>
        public void SetImage(Bitmap buttonImage)
        {
            m_buttonImages = buttonImage;
            if(m_buttonImages != null)
            {
                this.Width = getImageWidth();
                this.Height = getImageHeight();
                m_toggleType = ToggleType.Original;
            }
        }

        /// <summary>
        /// Treats the colour of the top-left pixel as the background colour; does nothing without
        /// an image.
        /// </summary>
        public void SetColorTransparent()
        {
            if (m_buttonImages == null)
                return;
            SetColorTransparent(m_buttonImages.GetPixel(0, 0));
        }

        /// <summary>
        /// MakeTransparent changes the stored bitmap itself, so the effect lands on the object the
        /// caller passed in, and only on the image present now.
        /// </summary>
        public void SetColorTransparent(Color color)
        {
            if(m_buttonImages != null)
                m_buttonImages.MakeTransparent(color);
        }

        /// <summary>
        /// Fixed mapping from state to strip position, used in skin mode; it ignores the
        /// StateImageNo settings.
        /// </summary>
        public int getImageIndexNoFix(ImageState state)
        {
            int index = 0;

            if (state == ImageState.Normal)
                index = 0;
            else if (state == ImageState.MouseOver)
                index = 1;
            else if (state == ImageState.Disable)
                index = 2;
            else if (state == ImageState.NormalChecked)
                index = 3;
            else if (state == ImageState.MouseOverChecked)
                index = 4;
            else if (state == ImageState.DisableChecked)
                index = 5;

            return index;
        }

        /// <summary>
        /// The first matching setting wins when two hold the same state, and a state none of them
        /// holds gives frame 0. For example, with StateImageNo1 = NormalChecked and StateImageNo4 =
        /// Normal, a checked button at rest draws frame 0 and an unchecked one draws frame 3.
        /// </summary>
        public int getImageIndexNo(ImageState state)
        {
            int index = 0;

            if (state == m_stateImageNo1)
                index = 0;
            else if (state == m_stateImageNo2)
                index = 1;
            else if (state == m_stateImageNo3)
                index = 2;
            else if (state == m_stateImageNo4)
                index = 3;
            else if (state == m_stateImageNo5)
                index = 4;
            else if (state == m_stateImageNo6)
                index = 5;

            return index;
        }

        /// <summary>
        /// Stores the table and repaints, since OnPaint reads its colours at draw time.
        /// </summary>
        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            _colorTable = colorTable;
            UpdateCtrlColor();
        }

        protected void UpdateCtrlColor()
        {
            Invalidate();
        }

        /// <summary>
        /// ラジオボタンのチェック状態を取得、または設定します
        /// </summary>
        [Bindable(true), 
        SettingsBindable(true),
        DefaultValue(false)]
        public new bool Checked
        {
            // Declared with new rather than override, so the cancel event only runs when callers
            // use this type; a write through a RadioButton reference goes straight to
            // base.Checked.
            get { return base.Checked; }
            set
            {
                // Runs only on a real change, so setting the same value raises no event. A handler
                // that sets Cancel leaves the state untouched, and Update paints at once instead
                // of waiting for the next paint message.
                if (base.Checked != value)
                {
                    if (OnCheckedChanging != null)
                    {
                        CancelEventArgs e = new CancelEventArgs();
                        OnCheckedChanging(this, e);
                        if (e.Cancel) return;
                    }
                    base.Checked = value;
                    Invalidate();
                    Update();
                }
            }
        }

        /// <summary>
        /// These overrides exist to give the designer the defaults that the constructor sets.
        /// </summary>
        [DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
        public override ContentAlignment TextAlign
        {
            get { return base.TextAlign; }
            set { base.TextAlign = value; }
        }

        [DefaultValue(false)]
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        [
        Category("ButtonImage"),
        Description("トグルボタンのタイプを設定および取得します。")
        ]
        public ToggleType ToggleMode
        {
            get { return m_toggleType; }
            set
            {
                // Changing this after SetImage switches to skin drawing while the bitmap stays
                // stored, and OnResize still holds the frame size.
                m_toggleType = value;
                Invalidate();
            }
        }

        [
        Category("ButtonImage"),
        Description("1番目の画像のトグルボタンステータスを設定および取得します。")
        ]
        public ImageState StateImageNo1
        {
            get { return m_stateImageNo1; }
            set
            {
                // Each of the six settings only stores its state and repaints; getImageIndexNo
                // reads them when drawing.
                m_stateImageNo1 = value;
                Invalidate();
            }
        }
        [
        Category("ButtonImage"),
        Description("2番目の画像のトグルボタンステータスを設定および取得します。")
        ]
        public ImageState StateImageNo2
        {
            get { return m_stateImageNo2; }
            set
            {
                m_stateImageNo2 = value;
                Invalidate();
            }
        }
        [
        Category("ButtonImage"),
        Description("3番目の画像のトグルボタンステータスを設定および取得します。")
        ]
        public ImageState StateImageNo3
        {
            get { return m_stateImageNo3; }
            set
            {
                m_stateImageNo3 = value;
                Invalidate();
            }
        }
        [
        Category("ButtonImage"),
        Description("4番目の画像のトグルボタンステータスを設定および取得します。")
        ]
        public ImageState StateImageNo4
        {
            get { return m_stateImageNo4; }
            set
            {
                m_stateImageNo4 = value;
                Invalidate();
            }
        }
        [
        Category("ButtonImage"),
        Description("5番目の画像のトグルボタンステータスを設定および取得します。")
        ]
        public ImageState StateImageNo5
        {
            get { return m_stateImageNo5; }
            set
            {
                m_stateImageNo5 = value;
                Invalidate();
            }
        }
        [
        Category("ButtonImage"),
        Description("6番目の画像のトグルボタンステータスを設定および取得します。")
        ]
        public ImageState StateImageNo6
        {
            get { return m_stateImageNo6; }
            set
            {
                m_stateImageNo6 = value;
                Invalidate();
            }
        }

        /// <summary>
        /// ボタンの画像を取得および設定します。
        /// </summary>
        /// <remarks>
        /// ボタンの画像へ値を設定した場合、横幅はButtonStateの数に合わせて再設定されます。
        /// </remarks>
        [
        Category("ButtonImage"),
        Description("ボタンのイメージ。（Normal, MouseOver, MouseDown, Disable, Defaultから構成される画像）")
        ]
        public Bitmap ButtonImages
        {
            get{return m_buttonImages;}
            set
            {
                // SetImage stores the same reference again, then resizes the control and switches
                // it to Original.
                m_buttonImages = value;
                SetImage(m_buttonImages);
                Invalidate();
            }
        }

        [
        Category("ButtonImage"),
        Description("ボタンの透過色を設定および取得する。")
        ]
        public Color ColorTransparent
        {
            get { return m_colorTransparent; }
            set
            {
                // Only the current bitmap is changed; a bitmap assigned later does not get this
                // colour made transparent.
                m_colorTransparent = value;
                SetColorTransparent(m_colorTransparent);
                Invalidate();
            }
        }

        public SkinGetType SkinGetMode
        {
            get { return m_skinGetType; }
            set
            {
                // Reloads the colour table only when the key actually changes.
                if(m_skinGetType != value)
                {
                    m_skinGetType = value;
                    ChangeColorTable(CynodorCtrlManage.GetSkin(m_skinGetType).colorTable);
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            // An Original control without an image has nothing to draw from, so the standard radio
            // button rendering is used.
            if(m_toggleType == ToggleType.Original && m_buttonImages == null)
            {
                base.OnPaint(pe);
                return;
            }

            Graphics graphics = pe.Graphics;

            Rectangle clipRectangle = pe.ClipRectangle;
            
            // Paints the control's background first so that transparent parts of the frames show
            // it.
            InvokePaintBackground(this, new PaintEventArgs(pe.Graphics, clipRectangle));

            ImageState imageState = ImageState.Normal;
            // Disabled takes precedence over hover, and Checked adds the checked variant; for
            // example, an enabled, checked control under the pointer gets MouseOverChecked.
            if (Enabled)
            {
                if (m_mouseState == MouseState.MouseOver)
                {
                    imageState = ImageState.MouseOver;
                    if (this.Checked)
                    {
                        imageState = ImageState.MouseOverChecked;
                    }
                }
                else
                {
                    imageState = ImageState.Normal;
                    if (this.Checked)
                    {
                        imageState = ImageState.NormalChecked;
                    }
                }
            }
            else
            {
                imageState = ImageState.Disable;
                if (this.Checked)
                {
                    imageState = ImageState.DisableChecked;
                }
            }

            ImageItemInfo nowSkin = CynodorCtrlManage.GetSkin(m_skinGetType);

            // Copies one frame from the strip into the client area; no text is drawn in this mode.
            if(m_toggleType == ToggleType.Original)
            {
                // 現在のステートにあった表示位置を決定
                Rectangle destRect = this.ClientRectangle;

                Rectangle srcRect = new Rectangle();
                int index = getImageIndexNo(imageState);

                // With 100-pixel frames and index 4, the source rectangle starts at x = 400.
                srcRect.Location = new Point(index * getImageWidth(), 0);
                srcRect.Size = new Size(getImageWidth(), getImageHeight());
                graphics.DrawImage(m_buttonImages, destRect, srcRect, GraphicsUnit.Pixel);
            }
            else
            {
                // Single, and any value not matched below, uses the single piece.
                ImageObject img = nowSkin.toggle_single;
                if(m_toggleType == ToggleType.Left)
                {
                    img = nowSkin.toggle_left;
                }
                else if(m_toggleType == ToggleType.Middle)
                {
                    img = nowSkin.toggle_middle;
                }
                else if(m_toggleType == ToggleType.Right)
                {
                    img = nowSkin.toggle_right;
                }

                int index = getImageIndexNoFix(imageState);

                var rect = this.ClientRectangle;
                // Passes index + 1, which for the six base states equals the ImageState value
                // itself, from 1 for Normal to 6 for DisableChecked.
                SkinDraw.DrawRect2(graphics, img, rect, index + 1);

                Size sz = Size.Empty;
                using (var gf = new StringFormat())
                {
                    gf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                    // Measures within the client size so wrapped text is sized as it will be
                    // drawn. HotkeyPrefix.Show makes an ampersand underline the next character
                    // instead of printing it, matching the format used for drawing.
                    sz = Size.Ceiling(graphics.MeasureString(Text, Font, new SizeF(rect.Width, rect.Height), gf));
                }
                Rectangle lbr = rect;
                // Places the measured box inside the client area according to TextAlign, first
                // horizontally and then vertically.
                lbr = SkinDraw.HAlignWithin(sz, lbr, TextAlign);
                lbr = SkinDraw.VAlignWithin(sz, lbr, TextAlign);

                var sf = new StringFormat();
                sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

                if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                {
                    sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }

                Brush buttonForeColor;
                // Disabled controls use the table's read-only text colour.
                if (this.Enabled)
                {
                    buttonForeColor = new SolidBrush(_colorTable.ButtonForeColor);
                }
                else
                {
                    buttonForeColor = new SolidBrush(_colorTable.ButtonForeColor_ReadOnly);
                }

                graphics.DrawString(Text, Font, buttonForeColor, lbr, sf);

                // The brush is created on each paint and released here.
                buttonForeColor.Dispose();
            }
        }

        /// <summary>リサイズイベントで大きさを調整します</summary>
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Locks the size to one frame whenever an image is set; without one, both helpers
            // return the current size, so resizing works as usual.
            this.Width = getImageWidth();
            this.Height = getImageHeight();
        }

        /// <summary>
        /// Click 時に処理されます。
        /// </summary>
        /// <param name="e">EventArgs クラスで渡されるデータです。</param>
        protected override void OnClick(System.EventArgs e)
        {
            // Raised before the check changes, so the Checked handlers see the user's click.
            UserClicked?.Invoke(this, e);
            // base.OnClick is not called. With AutoCheck, a click only ever checks, so clicking a
            // checked button leaves it checked; going through the Checked property lets
            // OnCheckedChanging veto the change.
            if (AutoCheck)
            {
                Checked = true;
            }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // Masks the button flags so a left press counts even while other buttons are held.
            if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                m_mouseState = MouseState.MouseDown;
                Invalidate();
            }


        }

        /// <summary>
        /// マウス解放時に呼び出されます.
        /// </summary>
        /// <param name="mevent">MouseEventArgs クラスで渡されるデータです。</param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                
                // The state restored depends on whether the pointer is still inside, as tracked by
                // the enter and leave overrides.
                if (m_isEnterButton)
                {
                    m_mouseState = MouseState.MouseOver;
                }
                else
                {
                    m_mouseState = MouseState.Normal;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// マウスポインタがコントロール境界に入るときに呼び出されます。
        /// </summary>
        /// <param name="e">EventArgs クラスで渡されるデータです。</param>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            // Remembered so that a mouse-up inside the control shows the hover frame again.
            m_isEnterButton = true;
            m_mouseState = MouseState.MouseOver;

            Invalidate();
        }
        /// <summary>
        /// マウスポインタがコントロールの境界から離れるときに呼び出される
        /// </summary>
        /// <param name="e">EventArgs クラスで渡されるデータです。</param>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            m_isEnterButton = false;
            // Leaving resets to Normal even during a press, so a later mouse-up outside also
            // yields Normal.
            m_mouseState = MouseState.Normal;

            Invalidate();
        }

        /// <summary>リソースのクリーンアップを実行します。</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container created in InitializeComponent is disposed only on an explicit
                // Dispose, not on the finaliser path.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}

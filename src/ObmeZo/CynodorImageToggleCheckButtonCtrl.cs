/*
 * Draws a check box as an image button, switching between two modes. In Original mode each frame
 * is cut from one strip bitmap of six side-by-side frames and stretched over the control, with no
 * text drawn. In every other mode a skin piece from CynodorCtrlManage.GetSkin is drawn and the
 * text is drawn on top in colors from the color table. OnPaint picks one of six image states from
 * Enabled, Checked and the mouse state kept by the mouse handlers. Check changes pass through a
 * cancelable OnCheckedChanging event first. Assigning a bitmap resizes the control to one frame
 * and switches the mode to Original.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ObmeZo
{
    /// <summary>
    /// 画像化その2
    /// </summary>
    public class CynodorImageToggleCheckButtonCtrl : CheckBox
    {
        #region Fields

        //画像の種類数
        private const int IMAGE_TYPE_NUM = 6;

        //色管理テーブル
        private CynodorCtrlColorTable _colorTable;

        #region トグルボタン
        /// <summary>
        /// Tracks the pointer for OnPaint; only MouseOver selects the hover frames, so MouseDown
        /// paints like Normal.
        /// </summary>
        private MouseState m_mouseState = MouseState.Normal;

        /// <summary>
        /// Starts as Single, so a new control draws from the skin until a bitmap is given through
        /// SetImage or ButtonImages.
        /// </summary>
        private ToggleType m_toggleType = ToggleType.Single;

        /// <summary>
        /// The six slots say which image state each strip frame shows; the defaults follow
        /// ImageState order, so frame n holds state value n+1 until the StateImageNo properties
        /// change them.
        /// </summary>
        private ImageState m_stateImageNo1 = ImageState.Normal;
        private ImageState m_stateImageNo2 = ImageState.MouseOver;
        private ImageState m_stateImageNo3 = ImageState.Disable;
        private ImageState m_stateImageNo4 = ImageState.NormalChecked;
        private ImageState m_stateImageNo5 = ImageState.MouseOverChecked;
        private ImageState m_stateImageNo6 = ImageState.DisableChecked;
        #endregion

        //マウスがボタン上にある
        private bool m_isEnterButton;

        /// <summary>
        /// Kept only so the ColorTransparent property can return it; a bitmap assigned later is not
        /// made transparent by this stored color.
        /// </summary>
        private Color m_colorTransparent = Color.Empty;
        /// <summary>
        /// ボタンの６状態の画像
        /// 1枚の画像を横に６つ並べている
        /// </summary>
        private Bitmap m_buttonImages = null;

        /// <summary>
        /// Holds the enum's default value until SkinGetMode is set, so the constructor fetches the
        /// skin for that default.
        /// </summary>
        private SkinGetType m_skinGetType;

        #endregion

        #region Constructor

        /// <summary>
        /// お尻をたたいて始業させます
        /// </summary>
        public CynodorImageToggleCheckButtonCtrl()
        {
            //コンポーネント初期化
            InitializeComponent();
            //スキン情報取得
            ImageItemInfo info = CynodorCtrlManage.GetSkin(this.m_skinGetType);
            //カラーテーブル作成
            this.ChangeColorTable(info.colorTable);

            //ダブルバッファ
            SetStyle(ControlStyles.DoubleBuffer, true);
            //透過
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            //非ダブルクリック
            SetStyle(ControlStyles.StandardDoubleClick, false);
            SetStyle(ControlStyles.Selectable, true);
            // SupportsTransparentBackColor is enabled above first because WinForms refuses a
            // transparent BackColor on a control without that style.
            BackColor = System.Drawing.Color.Transparent;
            // Matches the DefaultValue attribute on the TextAlign override, so the designer does
            // not serialize MiddleCenter.
            base.TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Returns one frame's width: the strip width divided by the six frames, truncated; a
        /// 600-pixel strip gives 100, a 605-pixel strip also gives 100. Without a bitmap it returns
        /// the current width, so OnResize leaves the width unchanged.
        /// </summary>
        internal int getImageWidth()
        {
            if (this.m_buttonImages == null)
            {
                return this.Width;
            }
            return m_buttonImages.Width / IMAGE_TYPE_NUM;
        }

        /// <summary>
        /// All frames share the strip's full height; without a bitmap the current height is
        /// returned.
        /// </summary>
        internal int getImageHeight()
        {
            if (this.m_buttonImages == null)
            {
                return this.Height;
            }
            return m_buttonImages.Height;
        }

        /// <summary>
        /// A null bitmap is stored but leaves size and mode as they are; if the mode is already
        /// Original, OnPaint then falls back to the standard check box drawing.
        /// </summary>
        public void SetImage(Bitmap buttonImage)
        {
            this.m_buttonImages = buttonImage;
            if (this.m_buttonImages != null)
            {
                this.Width = getImageWidth();
                this.Height = getImageHeight();
                this.m_toggleType = ToggleType.Original;
            }
        }

        /// <summary>
        /// 左上の色を透過色にする。
        /// </summary>
        /// <para>スタート時に、Imageが0の場合は実行しない。</para>
        public void SetColorTransparent()
        {
            if (m_buttonImages == null)
            {
                return;
            }
            // Uses the strip's top-left pixel as the key color, so that corner must hold the
            // background color of every frame.
            SetColorTransparent(m_buttonImages.GetPixel(0, 0));
        }

        /// <summary>
        /// 引数の色を透過色にする。
        /// </summary>
        public void SetColorTransparent(Color color)
        {
            if (m_buttonImages != null)
            {
                // MakeTransparent changes the stored bitmap itself, so the change affects all six
                // frames and stays after later calls.
                m_buttonImages.MakeTransparent(color);
            }
        }

        /// <summary>
        /// ボタンのボタンステータスに対して、当該の画像のINDEX取得
        /// </summary>
        public int getImageIndexNoFix(ImageState state)
        {
            // Maps a state to a fixed 0-based index, which is the enum value minus one (Normal 0
            // to DisableChecked 5), ignoring the StateImageNo slots; this is used for skin
            // drawing.
            int imageIndexNo = 0;

            if (state == ImageState.Normal)
                imageIndexNo = 0;
            else if (state == ImageState.MouseOver)
                imageIndexNo = 1;
            else if (state == ImageState.Disable)
                imageIndexNo = 2;
            else if (state == ImageState.NormalChecked)
                imageIndexNo = 3;
            else if (state == ImageState.MouseOverChecked)
                imageIndexNo = 4;
            else if (state == ImageState.DisableChecked)
                imageIndexNo = 5;
            return imageIndexNo;
        }

        /// <summary>
        /// Returns the first slot, in order 1 to 6, whose configured state equals the given one; if
        /// two slots hold the same state the lower wins, and a state held by no slot gives 0, the
        /// first frame. With defaults, MouseOverChecked gives 4.
        /// </summary>
        public int getImageIndexNo(ImageState state)
        {
            int imageIndexNoString = 0;
            if (state == this.m_stateImageNo1)
            {
                imageIndexNoString = 0;
            }
            else if (state == this.m_stateImageNo2)
            {
                imageIndexNoString = 1;
            }
            else if (state == this.m_stateImageNo3)
            {
                imageIndexNoString = 2;
            }
            else if (state == this.m_stateImageNo4)
            {
                imageIndexNoString = 3;
            }
            else if (state == this.m_stateImageNo5)
            {
                imageIndexNoString = 4;
            }
            else if (state == this.m_stateImageNo6)
            {
                imageIndexNoString = 5;
            }
            return imageIndexNoString;
        }

        /// <summary>
        /// 色変えましょう・・・
        /// </summary>
        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            //テーブル作成
            this._colorTable = colorTable;

            //色変更
            this.UpdateCtrlColor();
        }

        /// <summary>
        /// Colors are read from the color table at paint time, so a repaint is all that is needed.
        /// </summary>
        protected void UpdateCtrlColor()
        {
            //再描画
            this.Invalidate();
        }


        #region Overwrite Method

        /// <summary>
        /// Declared with new, so the cancel event fires only when Checked is set through this type;
        /// a CheckBox-typed reference sets the base property directly.
        /// </summary>
        [Bindable(true), SettingsBindable(true), DefaultValue(false)]
        public new bool Checked
        {
            get { return base.Checked; }
            set
            {
                // The event fires only on a real change, and a handler setting Cancel leaves the
                // state and the display as they were.
                if (base.Checked != value)
                {
                    if (OnCheckedChanging != null)
                    {
                        CancelEventArgs e = new CancelEventArgs();
                        OnCheckedChanging(this, e);
                        if (e.Cancel) return;
                    }
                    base.Checked = value;
                    this.Invalidate();
                    // Update after Invalidate paints the new state at once instead of waiting for
                    // the message queue.
                    this.Update();
                }
            }
        }

        [DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
        public override ContentAlignment TextAlign
        {
            set { base.TextAlign = value; }
            get { return base.TextAlign; }
        }

        /// <summary>
        /// The size is pinned to the frame size by OnResize whatever AutoSize holds.
        /// </summary>
        [DefaultValue(false)]
        public override bool AutoSize
        {
            // 何をしても表示サイズの変更に影響させない
            set { base.AutoSize = value; }
            get { return base.AutoSize; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// MouseDown is set on a left press but OnPaint treats it like Normal.
        /// </summary>
        public enum MouseState
        {
            Normal = 1,
            MouseOver = 2,
            MouseDown = 3,
        }

        /// <summary>
        /// Only values 1 to 6 are distinct; every alias compares equal to one of the six, so a slot
        /// set to an alias behaves exactly as its base state.
        /// </summary>
        public enum ImageState
        {
            Normal = 1,
            MouseOver = 2,
            Disable = 3,
            NormalChecked = 4,
            MouseOverChecked = 5,
            DisableChecked = 6,
            // 画面側で使われている別名 (どれも既存の値と同じ): StateImageNo1～6 に書かれる位置ごとの既定値
            STATE_1 = Normal, STATE_IMAGE_2 = Normal, UP = Normal, CheckOffNormal = Normal,
            EnableCheckNormal = Normal, FalseNormal = Normal, STATE_2 = MouseOver, STATE_IMAGE_3 = MouseOver,
            DOWN = MouseOver, CheckOffOver = MouseOver, EnableCheckOver = MouseOver,
            FalseMouseOver = MouseOver, STATE_3 = Disable, STATE_IMAGE_4 = Disable, ActionClick = Disable,
            LEAVE = Disable, CheckPushNormal = Disable, EnableCheckDown = Disable, FalseDisable = Disable,
            STATE_4 = NormalChecked, STATE_IMAGE_5 = NormalChecked, ActionMouseOver = NormalChecked,
            MOVE = NormalChecked, CheckPushOver = NormalChecked, EnableUncheckNormal = NormalChecked,
            TrueNormal = NormalChecked, STATE_5 = MouseOverChecked, STATE_IMAGE_6 = MouseOverChecked,
            ON = MouseOverChecked, CheckOffDisable = MouseOverChecked, EnableUncheckOver = MouseOverChecked,
            TrueMouseOver = MouseOverChecked, STATE_6 = DisableChecked, STATE_IMAGE_7 = DisableChecked,
            Hide = DisableChecked, OFF = DisableChecked, CheckPushDisable = DisableChecked,
            EnableUncheckDown = DisableChecked, TrueDisable = DisableChecked,
        }

        /// <summary>
        /// Original draws from the strip bitmap; Left, Middle and Right pick the matching skin
        /// piece, and Single or any alias picks the single piece.
        /// </summary>
        public enum ToggleType
        {
            Original = 0,
            Single = 1,
            Left = 2,
            Middle = 3,
            Right = 4,
            // 画面側で使われている別名 (どれも既存の値と同じ): 設計時の既定値 Single (画像を渡すと Original になる)
            Toggle = Single, PUSH_GROUP = Single, CHECK_BOX = Single, Check = Single, InPut = Single,
        }

        /// <summary>
        /// チェックされているときに発生する。（変更前）
        /// </summary>
        [Category("Action")]	// 分類
        [Description("チェックされているときに発生する。（変更前）")]	// 説明
        public event System.ComponentModel.CancelEventHandler OnCheckedChanging;

        [Category("ButtonImage")]
        [Description("トグルボタンのタイプを設定および取得します。")]
        public ToggleType ToggleMode
        {
            // Setting Original without a bitmap makes OnPaint use the standard check box drawing.
            set
            {
                this.m_toggleType = value;
                this.Invalidate();
            }
            get { return this.m_toggleType; }
        }

        /// <summary>
        /// １番目の画像のトグルボタンステータスを設定および取得する。
        /// </summary>
        [Category("ButtonImage")]
        [Description("1番目の画像のトグルボタンステータスを設定および取得します。")]
        public ImageState StateImageNo1
        {
            // The same pattern holds for all six slot setters: a new value only changes which
            // frame getImageIndexNo returns after the repaint.
            set
            {
                this.m_stateImageNo1 = value;
                this.Invalidate();
            }
            get { return this.m_stateImageNo1; }
        }

        /// <summary>
        /// ２番目の画像のトグルボタンステータスを設定および取得する。
        /// </summary>
        [Category("ButtonImage")]
        [Description("2番目の画像のトグルボタンステータスを設定および取得します。")]
        public ImageState StateImageNo2
        {
            set
            {
                this.m_stateImageNo2 = value;
                this.Invalidate();
            }
            get { return this.m_stateImageNo2; }
        }

        /// <summary>
        /// ３番目の画像のトグルボタンステータスを設定および取得する。
        /// </summary>
        [Category("ButtonImage")]
        [Description("3番目の画像のトグルボタンステータスを設定および取得します。")]
        public ImageState StateImageNo3
        {
            set
            {
                this.m_stateImageNo3 = value;
                this.Invalidate();
            }
            get { return this.m_stateImageNo3; }
        }

        /// <summary>
        /// ４番目の画像のトグルボタンステータスを設定および取得する。
        /// </summary>
        [Category("ButtonImage")]
        [Description("4番目の画像のトグルボタンステータスを設定および取得します。")]
        public ImageState StateImageNo4
        {
            set
            {
                this.m_stateImageNo4 = value;
                this.Invalidate();
            }
            get { return this.m_stateImageNo4; }
        }

        /// <summary>
        /// ５番目の画像のトグルボタンステータスを設定および取得する。
        /// </summary>
        [Category("ButtonImage")]
        [Description("5番目の画像のトグルボタンステータスを設定および取得します。")]
        public ImageState StateImageNo5
        {
            set
            {
                this.m_stateImageNo5 = value;
                this.Invalidate();
            }
            get { return this.m_stateImageNo5; }
        }

        /// <summary>
        /// ６番目の画像のトグルボタンステータスを設定および取得する。
        /// </summary>
        [Category("ButtonImage")]
        [Description("6番目の画像のトグルボタンステータスを設定および取得します。")]
        public ImageState StateImageNo6
        {
            set
            {
                this.m_stateImageNo6 = value;
                this.Invalidate();
            }
            get { return this.m_stateImageNo6; }
        }

        /// <summary>
        /// ボタンのイメージ。（Normal, MouseOver, MouseDown, Disable, Defaultから構成される画像）
        /// </summary>
        [Category("ButtonImage")]
        [Description("ボタンのイメージ。（Normal, MouseOver, MouseDown, Disable, Defaultから構成される画像）")]
        public Bitmap ButtonImages
        {
            // Passing through SetImage means a non-null bitmap also resizes the control and forces
            // Original mode.
            set
            {
                this.m_buttonImages = value;
                SetImage(this.m_buttonImages);
                this.Invalidate();
            }
            get
            {
                return m_buttonImages;
            }
        }

        /// <summary>
        /// ボタンの透過色を設定および取得する。
        /// </summary>
        [Category("ButtonImage")]
        [Description("ボタンの透過色を設定および取得する。")]
        public Color ColorTransparent
        {
            // Applied only to the bitmap held now, and the color change cannot be undone on that
            // bitmap.
            set
            {
                this.m_colorTransparent = value;
                SetColorTransparent(this.m_colorTransparent);
                this.Invalidate();
            }
            get { return m_colorTransparent; }
        }

        public SkinGetType SkinGetMode
        {
            set
            {
                // The skin is fetched again only when the mode really changes, so the color table
                // stays in step with the skin OnPaint uses.
                if (this.m_skinGetType != value)
                {
                    this.m_skinGetType = value;
                    this.ChangeColorTable(CynodorCtrlManage.GetSkin(m_skinGetType).colorTable);
                    this.Invalidate();
                }
            }
            get
            {
                return m_skinGetType;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region Override

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Only Original mode without a bitmap falls back; the other modes draw from the skin
            // even with no bitmap.
            if (this.m_toggleType == ToggleType.Original && this.m_buttonImages == null)
            {
                //スキン情報が無いので通常描画
                base.OnPaint(pe);
                return;
            }

            Graphics g = pe.Graphics;
            Rectangle clip = pe.ClipRectangle;

            //親コントロールの背景を描く
            InvokePaintBackground(this, new PaintEventArgs(pe.Graphics, clip));

            // Example: enabled, pointer over and checked gives MouseOverChecked; disabled and
            // unchecked gives Disable whatever the pointer does.
            ImageState imageState = ImageState.Normal;
            if (this.Enabled)
            {
                //有効状態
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

            if (this.m_toggleType == ToggleType.Original)
            {
                Rectangle rect = this.ClientRectangle;
                Rectangle dRect = new Rectangle();
                int imageIndexNo = getImageIndexNo(imageState);
                // Example: a 600x40 strip whose matching slot is 4 gives the source rectangle at x
                // 400, size 100x40.
                dRect.Location = new Point(imageIndexNo * getImageWidth(), 0);
                dRect.Size = new System.Drawing.Size(getImageWidth(), getImageHeight());

                // The frame is stretched to the client area, which OnResize keeps equal to the
                // frame size.
                g.DrawImage(m_buttonImages, rect, dRect, GraphicsUnit.Pixel);
            }
            else
            {
                // The skin is fetched on every paint, so a skin change shows on the next repaint.
                ImageItemInfo info = CynodorCtrlManage.GetSkin(this.m_skinGetType);
                ImageObject skinImage = info.toggle_single;
                if (m_toggleType == ToggleType.Left)
                {
                    skinImage = info.toggle_left;
                }
                else if (m_toggleType == ToggleType.Middle)
                {
                    skinImage = info.toggle_middle;
                }
                else if (m_toggleType == ToggleType.Right)
                {
                    skinImage = info.toggle_right;
                }

                int imageIndex = getImageIndexNoFix(imageState);

                Rectangle rect = this.ClientRectangle;
                // The skin drawing receives a 1-based number, one more than the fixed index, so
                // Normal is passed as 1.
                SkinDraw.DrawRect2(g, skinImage, rect, imageIndex + 1);




                //文字列の大きさを測定
                Size strSize = Size.Empty;
                using (StringFormat calcedStrFormat = new StringFormat())
                {
                    calcedStrFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                    // The measure is bounded by the client area and rounded up so the aligned
                    // rectangle is never smaller than the text.
                    strSize = Size.Ceiling(g.MeasureString(this.Text, this.Font
                                                            , new SizeF(rect.Width, rect.Height), calcedStrFormat));
                }
                Rectangle textRect = rect;
                // The measured size is placed within the client area by TextAlign horizontally and
                // then vertically.
                textRect = SkinDraw.HAlignWithin(strSize, textRect, this.TextAlign);
                textRect = SkinDraw.VAlignWithin(strSize, textRect, this.TextAlign);


                StringFormat strFormat = new StringFormat();
                // With HotkeyPrefix.Show an ampersand in Text is hidden and the next character is
                // underlined, matching the measurement above.
                strFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

                // 右から左に描画するかどうかを取得する
                if (RightToLeft == RightToLeft.Yes)
                {
                    // 右から左に表示する場合
                    strFormat.FormatFlags = strFormat.FormatFlags | System.Drawing.StringFormatFlags.DirectionRightToLeft;
                }


                // Text color comes from the color table, using the ReadOnly color while the
                // control is disabled.
                Brush fontBrush;
                if (this.Enabled)
                {
                    fontBrush = new SolidBrush(this._colorTable.ButtonForeColor);
                }
                else
                {
                    fontBrush = new SolidBrush(this._colorTable.ButtonForeColor_ReadOnly);
                }
                g.DrawString(this.Text, this.Font, fontBrush, textRect, strFormat);
                // The brush is created on each paint and released here; the StringFormat above is
                // not released.
                fontBrush.Dispose();
            }
        }

        /// <summary>
        /// サイズ変更されたらボタン画像のサイズに戻し可能か
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // Any resize is undone by snapping back to the frame size; without a bitmap the
            // current size is reassigned, so nothing changes.
            base.OnResize(e);
            this.Width = getImageWidth();
            this.Height = getImageHeight();
        }


        protected override void OnClick(EventArgs e)
        {
            // Toggling through this type's Checked lets OnCheckedChanging cancel a click.
            if (this.AutoCheck)
            {
                this.Checked = !this.Checked;
            }
            // The base toggle is held off while the Click event is raised.
            bool autoCheck = this.AutoCheck;
            // The base CheckBox click handling toggles on AutoCheck as well, which would flip the
            // state back to where it started; finally restores AutoCheck even if a Click handler
            // throws.
            this.AutoCheck = false;
            try
            {
                base.OnClick(e);
            }
            finally
            {
                this.AutoCheck = autoCheck;
            }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // MouseButtons is a flag set, so the left-button bit is tested on its own.
            if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                m_mouseState = MouseState.MouseDown;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // After a release the hover frame comes back only if the pointer is still over the
                // control, as recorded by the enter and leave handlers.
                if (m_isEnterButton)
                {
                    m_mouseState = MouseState.MouseOver;
                }
                else
                {
                    m_mouseState = MouseState.Normal;
                }
                this.Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            m_isEnterButton = true;
            m_mouseState = MouseState.MouseOver;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving clears the flag that OnMouseUp checks, so a press dragged outside ends as
            // Normal.
            m_isEnterButton = false;
            m_mouseState = MouseState.Normal;
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released; the assigned bitmap is not disposed here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Designer Constructor & Function
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}

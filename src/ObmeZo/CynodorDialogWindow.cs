/*
 * A borderless, skinned dialog form that draws its own frame and title text and emulates window
 * chrome with three image buttons for minimize, maximize and close. Skin images come from
 * CynodorCtrlManage.GetSkin for the current skin mode: the constructor takes the background colour
 * and title-bar height from the skin, and OnPaint fetches the skin again on every paint. Mouse
 * down stores the press point, mouse move drags the window while the left button is held and that
 * point lies in the title band, and mouse up clears it. When IsResizable is set, WndProc turns the
 * outer 5 pixels into resize edges, and OnSizeChanged keeps the maximize/restore image in step
 * with WindowState.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;

namespace ObmeZo
{
    /// <summary>
    /// 独自のダイアログ コントロールです。
    /// </summary>
    public class CynodorDialogWindow : Form
    {
        #region Delegate Constant
        /// <summary>
        /// WM_NCHITTEST asks which part of the window lies under the cursor; the HT values are
        /// answers WndProc puts in m.Result so the system treats an edge or corner as a resize
        /// border.
        /// </summary>
        private const int WM_NCHITTEST = 0x0084;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        /// <summary>
        /// Starting height of the title band; the constructor replaces it with the skin's lr.Top.
        /// </summary>
        private const int DEFAULT_TITLEBAR_HEIGHT = 27;
        /// <summary>
        /// Marks "no press in progress"; IsTitleBarArea rejects negative coordinates, so this point
        /// can never start a drag.
        /// </summary>
        private static readonly Point INVALID_POINT = new Point(-1, -1);
        #endregion
        #region Variable
        /// <summary>
        /// リサイズ有効グローバル変数です。
        /// </summary>
        private bool m_isResizable = false;
        /// <summary>
        /// 画像・図形の取得モードを保持するグローバル変数です。
        /// </summary>
        private SkinGetType m_skinGetType;
        /// <summary>
        /// マウスイベント情報を管理グローバル変数です。
        /// </summary>
        private Point m_mousePoint = INVALID_POINT;
        /// <summary>
        /// マウスイベント判定を行う矩形の高さを取得します。
        /// </summary>
        private readonly int m_mouseMoveHeight = DEFAULT_TITLEBAR_HEIGHT;
        /// <summary>
        /// Close ボタンの有効状態を保持します。
        /// </summary>
        private bool m_enableCloseBox = true;
        #endregion
        #region Contractor
        public CynodorDialogWindow()
        {
            // Must run first because it creates btnClose, btnMaximize and btnMinimize, which are
            // used below; its BackColor and bold Font are then overridden by the lines that
            // follow.
            InitializeComponent();
            // チラー・ちらつき対策
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // m_skinGetType has no initializer and cannot be set before the constructor body runs,
            // so this always reads the skin for the enum's default value; changing SkinGetMode
            // later repaints through OnPaint but does not reapply the button images or background
            // colour set here.
            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);
            Bitmap base_image = imageItemInfo.dialog_window.img;
            if (null != base_image)
            {
                // Uses the centre pixel of the skin image, e.g. (50, 30) for a 100x60 image; if
                // the image is null, the colour from InitializeComponent stays.
                this.BackColor = base_image.GetPixel(base_image.Width / 2, base_image.Height / 2);
            }
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            // Replaces the bold Tahoma set by InitializeComponent with a regular weight.
            this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.btnClose.ButtonImages = imageItemInfo.dialog_window_close.img;
            this.btnMaximize.ButtonImages = imageItemInfo.dialog_window_maximize.img;
            this.btnMinimize.ButtonImages = imageItemInfo.dialog_window_minimize.img;
            // The skin's lr.Top sets the title band that both IsTitleBarArea and the title text
            // rectangle use.
            m_mouseMoveHeight = imageItemInfo.dialog_window.lr.Top;
            // With no native border the form draws its own frame, and resizing depends on the
            // hit-test override in WndProc.
            this.FormBorderStyle = FormBorderStyle.None;
        }
        #endregion
        #region Public
        /// <summary>
        /// リサイズを許可するかどうかを示す値を設定および取得します。
        /// </summary>
        [Category("Custom")]
        [Description("リサイズを許可するかどうかを設定および取得します。")]
        public bool IsResizable
        {
            get
            {
                return m_isResizable;
            }
            set
            {
                m_isResizable = value;
            }
        }
        /// <summary>
        /// Hides Form.MinimizeBox so a change also enables or disables the skinned button; setting
        /// the same value does nothing.
        /// </summary>
        public new bool MinimizeBox
        {
            get
            {
                return base.MinimizeBox;
            }
            set
            {
                if (base.MinimizeBox != value)
                {
                    base.MinimizeBox = value;
                    btnMinimize.Enabled = base.MinimizeBox;
                    // Visibility depends on both boxes, so a form with only one box enabled still
                    // shows both buttons, the other one disabled.
                    UpdateVisibleMaxMin();
                }
            }
        }
        /// <summary>
        /// 最大化ボタンを表示するかどうかを指定する値を取得または設定します。
        /// </summary>
        /// <returns>true：ダイアログ ボックスのキャプション バーに最大化ボタンが表示されます。</returns>
        public new bool MaximizeBox
        {
            get
            {
                return base.MaximizeBox;
            }
            set
            {
                if (base.MaximizeBox != value)
                {
                    base.MaximizeBox = value;
                    btnMaximize.Enabled = base.MaximizeBox;
                    // Same pattern as MinimizeBox; MaximizeBox also gates the title-bar
                    // double-click in OnMouseDoubleClick.
                    UpdateVisibleMaxMin();
                }
            }
        }
        /// <summary>
        /// Close ボタンの表示設定を行います。
        /// </summary>
        [Category("Custom")]
        [Description("リサイズを許可するかどうかを設定および取得します。")]
        public bool CloseBox
        {
            get
            {
                return this.m_enableCloseBox;
            }
            set
            {
                if (m_enableCloseBox != value)
                {
                    m_enableCloseBox = value;
                    // Only enables or disables btnClose; no base Form property changes, so the
                    // form can still be closed by other means.
                    btnClose.Enabled = this.m_enableCloseBox;
                }
            }
        }
        /// <summary>
        /// タイトルバー テキストを取得または設定します。
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // The caption is drawn by OnPaint rather than by a native title bar, so a repaint
                // is needed to show new text.
                Invalidate();
            }
        }
        /// <summary>
        /// 画像・図形の取得モードを取得または設定します。
        /// </summary>
        public SkinGetType SkinGetMode
        {
            get
            {
                return m_skinGetType;
            }
            set
            {
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;
                    // No further refresh is needed for the frame because OnPaint fetches the skin
                    // for the current mode each time.
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 描画処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //スキンの取得
            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);
            //描画クラスを取得
            Graphics g = e.Graphics;
            //スキン画像の描画
            SkinDraw.DrawRect2(g, imageItemInfo.dialog_window, this.ClientRectangle, 1);
            //情報の取得
            string TextBuff = Text;
            // No caption is drawn for null or empty text.
            if (!string.IsNullOrEmpty(TextBuff))
            {
                using (StringFormat format = new StringFormat())
                {
                    // 指定した書式に収まらないテキストを省略
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    // 表示できるテキストが1行に満たない場合
                    format.FormatFlags = StringFormatFlags.NoWrap;

                    format.LineAlignment = StringAlignment.Center;

                    Font fnt = this.Font;
                    Rectangle rect = new Rectangle();
                    rect.Location = new Point(8, 2);
                    // For a 238-wide client and a 27-pixel band this gives the rectangle (8, 2,
                    // 238, 27); the text is centred vertically, kept on one line and cut with an
                    // ellipsis when it does not fit.
                    rect.Size = new Size(ClientRectangle.Width, m_mouseMoveHeight);
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    using (Brush fontBrush = new SolidBrush(Color.White))
                    {
                        g.DrawString(TextBuff, fnt, fontBrush, rect, format);
                    }
                }
            }
        }
        /// <summary>
        /// タイトル バー内判定処理
        /// </summary>
        /// <param name="point">マウスイベントの座標</param>
        /// <returns></returns>
        public bool IsTitleBarArea(Point point)
        {
            // Negative coordinates, including the reset point (-1, -1), mean no valid press, so no
            // drag or double-click toggle.
            if (point.X < 0 || point.Y < 0)
            {
                return false;
            }
            // The band is inclusive and has no right bound: with height 27, Y = 27 counts as title
            // bar and Y = 28 does not, at any X.
            if (point.Y <= this.m_mouseMoveHeight)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 各ボタンの表示・非表示を切り替えます。
        /// </summary>
        private void UpdateVisibleMaxMin()
        {
            // Both buttons are hidden only when neither box is enabled.
            if (!MinimizeBox && !MaximizeBox)
            {
                btnMaximize.Visible = false;
                btnMinimize.Visible = false;
            }
            else
            {
                btnMaximize.Visible = true;
                btnMinimize.Visible = true;
            }
        }
        /// <summary>
        /// 最大化・通常表示の切り替え
        /// </summary>
        public void UpdateMaximizeStyle()
        {
            // Flips between Maximized and Normal; a minimized form goes to Maximized because it is
            // not Maximized.
            if (WindowState != FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                WindowState = FormWindowState.Normal;
            }
            // OnSizeChanged also calls this after the size changes, so the image is refreshed on
            // both paths.
            UpdateMaximizeBtn();
        }
        /// <summary>
        /// 最大化ボタンの表示更新
        /// </summary>
        public void UpdateMaximizeBtn()
        {
            //スキンの取得
            ImageItemInfo imageItemInfo = CynodorCtrlManage.GetSkin(m_skinGetType);
            //ボタンの更新
            if (WindowState == FormWindowState.Maximized)
            {
                // While maximized, the maximize button shows the skin's restore image.
                btnMaximize.ButtonImages = imageItemInfo.dialog_window_restore.img;
            }
            else
            {
                btnMaximize.ButtonImages = imageItemInfo.dialog_window_maximize.img;
            }
        }
        /// <summary>
        /// リサイズ処理を行います。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Skips layout while btnClose has not been created yet.
            if (null != btnClose)
            {
                //ボトムスペースの取得
                Size bottomSpace = new Size(4, 4);
                //ボタンの座標を更新
                btnClose.Location = new Point(this.Width - btnClose.Width - bottomSpace.Width, bottomSpace.Height);
                // Buttons are placed right to left with 4-pixel gaps, and every offset uses
                // btnClose.Width: with Width 238 and 21-pixel buttons, close goes to X 213,
                // maximize to 188 and minimize to 163, all at Y 4.
                btnMaximize.Location = new Point(this.Width - btnClose.Width - bottomSpace.Width - btnMaximize.Width - bottomSpace.Width, bottomSpace.Height);
                btnMinimize.Location = new Point(this.Width - btnClose.Width - bottomSpace.Width - btnMaximize.Width - bottomSpace.Width - btnMinimize.Width - bottomSpace.Width, bottomSpace.Height);
            }
        }
        /// <summary>
        /// マウスドラッグ イベントです。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The press point is in client coordinates and stays fixed for the whole drag as the
            // anchor for OnMouseMove.
            this.m_mousePoint = new Point(e.X, e.Y);
        }
        /// <summary>
        /// タイトル バーのドラッグでウィンドウを移動する処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (MouseButtons.Left == (e.Button & MouseButtons.Left))
            {
                // Tests where the press started, not the current cursor, so a drag that began in
                // the title band goes on even if the cursor leaves it.
                if (IsTitleBarArea(this.m_mousePoint))
                {
                    // Moving by the offset from the anchor puts the cursor back at the anchor: a
                    // press at (50, 10) and a move to (60, 12) shift the window by (10, 2).
                    this.Left += e.X - m_mousePoint.X;
                    this.Top += e.Y - m_mousePoint.Y;
                }
            }
        }
        /// <summary>
        /// マウスイベント判定のクリアー処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Resets to the invalid point so mouse moves after release cannot drag the window.
            this.m_mousePoint = new Point(-1, -1);
        }
        /// <summary>
        /// タイトル バーのダブルクリックで最大化・通常表示を切り替えます。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // The double-click toggles maximize only when MaximizeBox is on and the click lands in
            // the title band.
            if (this.MaximizeBox)
            {
                if (IsTitleBarArea(e.Location))
                {
                    UpdateMaximizeStyle();
                }
            }
        }
        /// <summary>
        /// ウィンドウサイズが変更された時の処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Keeps the maximize/restore image in step with any size change, including ones not
            // started by this class.
            UpdateMaximizeBtn();
        }
        /// <summary>
        /// ウィンドウ・メッセージの処理
        /// </summary>
        /// <param name="m">実行するメッセージ。</param>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first so that, for points not near an edge, the default
            // hit-test result stays.
            base.WndProc(ref m);
            int message = m.Msg;
            if (message == WM_NCHITTEST && m_isResizable == true)
            {
                // LParam holds screen coordinates, X in the low 16 bits and Y in the next 16;
                // casting to short keeps negative positions on other monitors, e.g. a low word of
                // 0xFFF6 gives X = -10.
                Point vPoint = new Point((short)(m.LParam.ToInt64() & 0xFFFF), (short)(m.LParam.ToInt64() >> 16 & 0xFFFF));
                vPoint = PointToClient(vPoint);
                // Corners are checked before plain sides, so a point within 5 pixels of two edges
                // resizes diagonally.
                if (vPoint.X <= 5)
                {
                    if (vPoint.Y <= 5)
                    {
                        /* Top Left */
                        m.Result = (IntPtr)(HTTOPLEFT);
                    }
                    else if (vPoint.Y >= ClientSize.Height - 5)
                    {
                        /* Bottom Left */
                        m.Result = (IntPtr)(HTBOTTOMLEFT);
                    }
                    else
                    {
                        /* Left */
                        m.Result = (IntPtr)(HTLEFT);
                    }
                }
                else if (vPoint.X >= ClientSize.Width - 5)
                {
                    // Mirrors the left-edge branches for the right edge.
                    if (vPoint.Y <= 5)
                    {
                        /* Top Right */
                        m.Result = (IntPtr)(HTTOPRIGHT);
                    }
                    else if (vPoint.Y >= ClientSize.Height - 5)
                    {
                        /* Bottom Right */
                        m.Result = (IntPtr)(HTBOTTOMRIGHT);
                    }
                    else
                    {
                        /* Right */
                        m.Result = (IntPtr)(HTRIGHT);
                    }
                }
                else if (vPoint.Y <= 5)
                {
                    /* Top */
                    m.Result = (IntPtr)(HTTOP);
                }
                else if (vPoint.Y >= ClientSize.Height - 5)
                {
                    /* Bottom */
                    m.Result = (IntPtr)(HTBOTTOM);
                }
            }
        }
        /// <summary>
        /// [Button] close クリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form through the normal Close path.
            Close();
        }
        /// <summary>
        /// [Button] maximize クリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMaximize_Click(object sender, EventArgs e)
        {
            UpdateMaximizeStyle();
        }
        /// <summary>
        /// [Button] minimize クリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMinimize_Click(object sender, EventArgs e)
        {
            // Minimizes directly; the MinimizeBox setting only controls whether this button can be
            // clicked.
            WindowState = FormWindowState.Minimized;
        }
        #endregion
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is not assigned in this class, so this branch is skipped; the child
            // buttons are disposed by the base Form with its Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を、
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnMinimize = new CynodorImageButtonCtrl();
            this.btnMaximize = new CynodorImageButtonCtrl();
            this.btnClose = new CynodorImageButtonCtrl();
            this.SuspendLayout();
            // 
            // btnMinimize
            // 
            this.btnMinimize.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnMinimize.BackColor = Color.Transparent;
            this.btnMinimize.ButtonImages = global::ObmeZo.Properties.Resources.CynodorStandard_Dialog_Window_Minimize;
            this.btnMinimize.ColorTransparent = Color.Empty;
            this.btnMinimize.Location = new Point(161, 9);
            this.btnMinimize.Margin = new Padding(0);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new Size(21, 21);
            this.btnMinimize.StateImageNo1 = CynodorImageButtonCtrl.State.Normal;
            this.btnMinimize.StateImageNo2 = CynodorImageButtonCtrl.State.MouseOver;
            this.btnMinimize.StateImageNo3 = CynodorImageButtonCtrl.State.MouseDown;
            this.btnMinimize.StateImageNo4 = CynodorImageButtonCtrl.State.Disable;
            this.btnMinimize.StateImageNo5 = CynodorImageButtonCtrl.State.Default;
            this.btnMinimize.TabIndex = 0;
            this.btnMinimize.TabStop = false;
            this.btnMinimize.Text = "minimize";
            this.btnMinimize.UseVisualStyleBackColor = true;
            this.btnMinimize.Click += new EventHandler(this.btnMinimize_Click);
            // 
            // btnMaximize
            // 
            this.btnMaximize.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnMaximize.BackColor = Color.Transparent;
            this.btnMaximize.ButtonImages = global::ObmeZo.Properties.Resources.CynodorStandard_Dialog_Window_Maximize;
            this.btnMaximize.ColorTransparent = Color.Empty;
            this.btnMaximize.Location = new Point(188, 9);
            this.btnMaximize.Margin = new Padding(0);
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Size = new Size(21, 21);
            this.btnMaximize.StateImageNo1 = CynodorImageButtonCtrl.State.Normal;
            this.btnMaximize.StateImageNo2 = CynodorImageButtonCtrl.State.MouseOver;
            this.btnMaximize.StateImageNo3 = CynodorImageButtonCtrl.State.MouseDown;
            this.btnMaximize.StateImageNo4 = CynodorImageButtonCtrl.State.Disable;
            this.btnMaximize.StateImageNo5 = CynodorImageButtonCtrl.State.Default;
            this.btnMaximize.TabIndex = 0;
            this.btnMaximize.TabStop = false;
            this.btnMaximize.Text = "maximize";
            this.btnMaximize.UseVisualStyleBackColor = true;
            this.btnMaximize.Click += new EventHandler(this.btnMaximize_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.ButtonImages = global::ObmeZo.Properties.Resources.CynodorStandard_Dialog_Window_Close;
            this.btnClose.ColorTransparent = Color.Empty;
            this.btnClose.Location = new Point(215, 9);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(21, 21);
            this.btnClose.StateImageNo1 = CynodorImageButtonCtrl.State.Normal;
            this.btnClose.StateImageNo2 = CynodorImageButtonCtrl.State.MouseOver;
            this.btnClose.StateImageNo3 = CynodorImageButtonCtrl.State.MouseDown;
            this.btnClose.StateImageNo4 = CynodorImageButtonCtrl.State.Disable;
            this.btnClose.StateImageNo5 = CynodorImageButtonCtrl.State.Default;
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // CynodorDialogWindow
            // 
            this.BackColor = Color.FromArgb(73, 73, 73);
            this.ClientSize = new Size(238, 147);
            this.Controls.Add(this.btnMinimize);
            this.Controls.Add(this.btnMaximize);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new Size(150, 130);
            this.Name = "CynodorDialogWindow";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container for designer components; it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created and anchored top-right by InitializeComponent; the constructor then replaces
        /// their designer images with the skin's.
        /// </summary>
        private CynodorImageButtonCtrl btnClose;
        private CynodorImageButtonCtrl btnMaximize;
        private CynodorImageButtonCtrl btnMinimize;
    }
}

/*
 * A UserControl that hosts a CynodorTextBoxBase inside a 4-pixel padded frame and paints that
 * frame from a skin. The constructor turns on double-buffered user painting, sets the padding,
 * docks the borderless inner box to fill the rest, takes its first colors from the skin and sizes
 * itself from the box plus padding. Each OnPaint re-reads the skin for SkinGetMode, sets the inner
 * box's back color for its read-only state and draws the frame with state index 2 when read-only,
 * 1 otherwise. A ReadOnly change on the inner box invalidates this control so the frame follows,
 * and ShowErrorDraw switches the text color between red and the color saved at construction.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace ObmeZo
{
    //------------------------------------------------------------------------------
    /// <summary>
    /// ObmeZoのテキストボックス
    /// </summary>
    [System.ComponentModel.Designer(typeof(System.Windows.Forms.Design.ParentControlDesigner))]
    public class CynodorTextBoxWrapCtrl : UserControl
    {
        /// <summary>
        /// Created in InitializeComponent, which must run before the constructor touches it.
        /// </summary>
        private CynodorTextBoxBase textBox;
        private SkinGetType m_skinGetType;
        private bool m_showErrorDraw;

        private CynodorCtrlManage m_cynodorManager = new CynodorCtrlManage();
        /// <summary>
        /// Text color taken from the skin in the constructor; ShowErrorDraw restores it when turned
        /// off.
        /// </summary>
        private readonly Color m_defaultForeColor = Color.Empty;

        #region 標準

        //------------------------------------------------------------------------------
        /// <summary>
        ///  標準コンストラクタ
        /// </summary>
        public CynodorTextBoxWrapCtrl()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Padding must be set before the size computation below, which adds it back on.
            RenewPadding();

            // m_skinGetType still holds its default value here, so the first colors come from that
            // mode's skin.
            ImageItemInfo skin = CynodorCtrlManage.GetSkin(m_skinGetType);
            
            // Fill docking places the box inside the padding, leaving the 4-pixel border free for
            // OnPaint to draw.
            textBox.Dock = DockStyle.Fill;
            textBox.BorderStyle = BorderStyle.None;
            textBox.BackColor = skin.colorTable.TextBoxBackColor;
            textBox.ForeColor = skin.colorTable.TextBoxForeColor;
            m_defaultForeColor = this.textBox.ForeColor;
            textBox.ReadOnlyChanged += new EventHandler(textBox_ReadOnlyChanged);

            // スキンから横幅・高さを決定する
            Width = textBox.Width + this.Padding.Horizontal;
            Height = textBox.Height + this.Padding.Vertical;
        }

        private void InitializeComponent()
        {
            this.textBox = new ObmeZo.CynodorTextBoxBase();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(3, 3);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(100, 19);
            this.textBox.TabIndex = 0;
            // 
            // CynodorTextBoxBackViewCtrl
            // 
            this.Controls.Add(this.textBox);
            this.Name = "CynodorTextBoxBackViewCtrl";
            this.Size = new System.Drawing.Size(153, 100);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region プロパティ

        //------------------------------------------------------------------------------
        /// <summary>
        /// TextBox
        /// </summary>
        [Browsable(false)]
        public TextBox TextBox
        {
            get
            {
                // Returns the inner box itself, so callers set its text, ReadOnly and other state
                // directly.
                return textBox;
            }
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// スキンの取得方法
        /// </summary>
        public SkinGetType SkinGetMode {
            get {
                return m_skinGetType;
            }
            set {
                // Invalidates only this control; the inner box keeps its own SkinGetMode.
                if (m_skinGetType != value) {
                    m_skinGetType = value;
                    this.Invalidate();
                }
            }
        }

        //------------------------------------------------------------------------------
        /// <summary>
        /// テキストのエラーを表す描画を行うかどうか
        /// </summary>
        [System.ComponentModel.Category("TimeCode")]
        [System.ComponentModel.Description("テキストのエラーを表す描画を行うかどうかを設定および取得する。")]
        public bool ShowErrorDraw
        {
            get 
            {
                return m_showErrorDraw;
            }
            set
            {
                // Turning it off restores m_defaultForeColor, replacing any color set on TextBox
                // in between.
                m_showErrorDraw = value;
                if(m_showErrorDraw)
                {
                    this.textBox.ForeColor = Color.Red;
                }
                else
                {
                    this.textBox.ForeColor = m_defaultForeColor;
                }
            }
        }

        #endregion

        #region イベントハンドラ

        //------------------------------------------------------------------------------
        private void RenewPadding() {
            // Same border on every side, so Padding.Horizontal and Padding.Vertical are 8 each.
            System.Drawing.Size borderSize = new System.Drawing.Size(4, 4);
            this.Padding = new Padding () {
                Left = borderSize.Width,
                Top = borderSize.Height,
                Right = borderSize.Width,
                Bottom = borderSize.Height,
            };
        }

        //------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e) {
            ImageItemInfo skin = CynodorCtrlManage.GetSkin(m_skinGetType);

            // The inner box's back color is also reset here so the frame and the box agree on
            // every repaint.
            int stateIndex = 1;
            if (TextBox.ReadOnly) {
                TextBox.BackColor = skin.colorTable.TextBoxBackColor_ReadOnly;
                stateIndex = 2;
            } else {
                TextBox.BackColor = skin.colorTable.TextBoxBackColor;
                stateIndex = 1;
            }
            // Draws over the whole client area; the docked box covers the middle, leaving only the
            // padded border visible.
            SkinDraw.DrawRect2(e.Graphics, skin.textBox, this.ClientRectangle, stateIndex);
        }

        //------------------------------------------------------------------------------
        private void textBox_ReadOnlyChanged(object sender, EventArgs e) {
            // Repaints so OnPaint chooses the frame state and back color for the new ReadOnly
            // value.
            this.Invalidate();
        }

        #endregion
    }
}

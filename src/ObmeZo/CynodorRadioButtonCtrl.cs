/*
 * Radio button that paints itself from skin images when the current skin has a radio-button image,
 * and uses standard painting when it does not. Mouse enter and leave switch a hover state.
 * Together with Enabled and Checked, that state picks the image pattern drawn by
 * SkinDraw.DrawRect1. Colors come from the skin's color table through ChangeColorTable, which is
 * called from the constructor and from the SkinGetMode setter. The background stays transparent so
 * the parent shows through.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
    /// <summary>
    /// ラジオボタン
    /// </summary>
    public class CynodorRadioButtonCtrl : RadioButton
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 状態変数
        /// </summary>
        public enum State
        {
            /// <summary>
            /// These numeric values are also the base image pattern index in OnPaint, before the
            /// unchecked offset is added.
            /// </summary>
            Normal = 1,        // 通常
            Hover = 2,         // ホバー
            Disable = 3,       // 無効
        };

        /// <summary>
        /// 状態管理変数
        /// </summary>
        private State state = State.Normal;

        private CynodorCtrlColorTable _colorTable;
        private SkinGetType m_skinGetType;

        /// <summary>
        /// 通常コンストラクタ。
        /// </summary>
        public CynodorRadioButtonCtrl()
        {
            InitializeComponent();

            try
            {
                // User painting with double buffering lets OnPaint draw the whole control.
                // SupportsTransparentBackColor is required for the Transparent back color set
                // next, and any exception from these calls is swallowed so construction continues.
                SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
                base.BackColor = Color.Transparent;
            }
            catch
            {
            }

            ImageItemInfo item = CynodorCtrlManage.GetSkin(m_skinGetType);
            ChangeColorTable(item.colorTable);
        }

        /// <summary>
        /// 通知を受けて、デフォルトの配色に変更する。
        /// </summary>
        /// <param name="colorTable"></param>
        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            this._colorTable = colorTable;
            // Radio buttons take the check-box fore color from the table; the read-only color used
            // for disabled text is read from the same table in OnPaint.
            this.ForeColor = this._colorTable.CheckBoxForeColor;

            UpdateCtrlColor();
        }

        /// <summary>
        /// 更新を行う。
        /// </summary>
        protected void UpdateCtrlColor()
        {
            this.Invalidate();
        }

        /// <summary>
        /// 親の背景色を取得する。
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new Color BackColor
        {
            get { return base.BackColor; }
            // Assignments through this property are dropped, which keeps the transparent
            // background. Because the member is hidden with new rather than overridden, code that
            // holds a Control or RadioButton reference still reaches the base setter.
            set { /*処理を無効にする。*/ }
        }

        /// <summary>
        /// スキンを取得する。
        /// </summary>
        public SkinGetType SkinGetMode
        {
            get { return m_skinGetType; }
            set
            {
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;
                    this.ChangeColorTable(CynodorCtrlManage.GetSkin(m_skinGetType).colorTable);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 描画ルーチン
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            ImageItemInfo item = CynodorCtrlManage.GetSkin(this.m_skinGetType);
            if (item.radioButton.img == null)
            {
                // チェック画像がないとき
                base.OnPaint(pevent);
                return;
            }

            // The pattern index starts from the hover or normal state and is forced to Disable
            // when the control is disabled. The ValidUnCheck offset is then added when the button
            // is unchecked, so checked and unchecked images sit in separate index ranges.
            int ptn = (int)state;

            if (!this.Enabled)
                ptn = (int)State.Disable;

            if (!this.Checked)
            {
                ptn += (int)SkinPatternType.ValidUnCheck;
            }

            Rectangle rect = this.ClientRectangle;
            Rectangle imgRect = rect;

            Graphics g = pevent.Graphics;
            int checkW = SystemInformation.MenuCheckSize.Width;
            int checkH = SystemInformation.MenuCheckSize.Height;
            // The parent's background is painted first so that transparent areas show what lies
            // behind the control.
            RadioButtonRenderer.DrawParentBackground(g, rect, this);

            StringFormat textFormat = new StringFormat();
            textFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            SolidBrush foreBrush = new SolidBrush(this.Enabled ? this.ForeColor : this._colorTable.RadioButtonForeColor_ReadOnly);
            // The text starts 4 pixels past a gap the width of a check box and is vertically
            // placed using the check height; HotkeyPrefix.Show draws an ampersand-marked mnemonic
            // as an underline.
            g.DrawString(this.Text, this.Font, foreBrush, rect.X + (checkW + 4), (imgRect.Height - checkH) / 2, textFormat);

            if (this.CheckAlign == System.Drawing.ContentAlignment.MiddleLeft)
            {
                // The image box is check-sized and vertically centered. With a client area 20
                // pixels tall and a 13 by 13 check size, it spans rows 3 to 16, starting 1 pixel
                // in from the left edge.
                imgRect = Rectangle.FromLTRB(1, (imgRect.Height - checkH) / 2, 1 + checkW, (imgRect.Height + checkH) / 2);
            }
            else
            {
                // Any CheckAlign other than MiddleLeft places the image box so that it ends at the
                // right edge.
                imgRect = Rectangle.FromLTRB(imgRect.Right - checkW - 1, (imgRect.Height - checkH) / 2, imgRect.Right, (imgRect.Height + checkH) / 2);
            }

            SkinDraw.DrawRect1(g, item.radioButton, imgRect, ptn);
        }

        /// <summary>
        /// マウスポインタがカーソルを通過した
        /// </summary>
        /// <param name="eventargs"></param>
        protected override void OnMouseEnter(EventArgs eventargs)
        {
            this.state = State.Hover;
            this.Invalidate();
            base.OnMouseEnter(eventargs);
        }
        /// <summary>
        /// カーソルどこかに移動した。）
        /// </summary>
        /// <param name="eventargs"></param>
        protected override void OnMouseLeave(EventArgs eventargs)
        {
            this.state = State.Normal;
            this.Invalidate();
            base.OnMouseLeave(eventargs);
        }
        /// <summary>
        /// マウスボタンが押された
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // Presses of any other button return before base.OnMouseDown, so they neither repaint
            // the control nor reach the base handling.
            if ((mevent.Button & MouseButtons.Left) != MouseButtons.Left)
            {
                // 左ボタンでチェックしない限り押されない。
                return;
            }

            this.Invalidate();
            base.OnMouseDown(mevent);
        }
        /// <summary>
        /// マウスボタンが離された
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // A left release sets the state back to Normal even while the pointer is still over
            // the control; the next mouse enter sets Hover again.
            if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // 左ボタン
                this.state = State.Normal;
            }
            this.Invalidate();
            base.OnMouseUp(mevent);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}

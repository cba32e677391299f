/*
 * Borderless text box that paints a skin frame around itself on its parent and takes its colors
 * from the skin's color table. The constructor and the SkinGetMode setter pass the skin's color
 * table to ChangeColorTable, which applies the text-box fore and back colors. WndProc lets the
 * default non-client painting run and then draws the frame, using a disabled-edit pattern while
 * ReadOnly. Before each client paint it also re-applies the back color for the current ReadOnly
 * state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
    /// <summary>
    /// テキストボックスコントロール。
    /// </summary>
    [System.Obsolete("use class CynodorTextBoxWrapCtrl or CynodorTextBoxBase")]
    public class CynodorTextBoxCtrl : TextBox
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CynodorCtrlColorTable _colorTable;
        private SkinGetType m_skinGetType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CynodorTextBoxCtrl()
        {
            InitializeComponent();

            // [入力中]と[ポップアップ表示]モードからスキン情報を取得する。
            ImageItemInfo item = CynodorCtrlManage.GetSkin(this.m_skinGetType);
            // BorderStyle None removes the system border, leaving the skin frame drawn in WndProc
            // as the visible edge.
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ChangeColorTable(item.colorTable);
        }

        /// <summary>
        /// 通知を受けて、デフォルトの配色に変更する。
        /// </summary>
        /// <param name="colorTable"></param>
        public void ChangeColorTable(CynodorCtrlColorTable colorTable)
        {
            this._colorTable = colorTable;
            this.UpdateCtrlColor();
        }

        /// <summary>
        /// 更新を行う。
        /// </summary>
        protected void UpdateCtrlColor()
        {
            this.ForeColor = this._colorTable.TextBoxForeColor;
            this.BackColor = this._colorTable.TextBoxBackColor;

            this.Invalidate();
        }

        /// <summary>
        /// スキンを取得する。
        /// </summary>
        public SkinGetType SkinGetMode
        {
            get { return this.m_skinGetType; }
            set
            {
                if (this.m_skinGetType != value)
                {
                    this.m_skinGetType = value;
                    this.ChangeColorTable(CynodorCtrlManage.GetSkin(this.m_skinGetType).colorTable);
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 描画メッセージの受信イベント、非自過エリアを描画を行うように対応する。
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            const int WM_NCPAINT = 0x85;        // 非クライアント描画メッセージ
            const int WM_PAINT = 0x0f;          // 通常描画メッセージ

            // Non-client paint is handled before the switch and returns, so base.WndProc runs only
            // once for it, before the frame is drawn over the default painting.
            if (m.Msg == WM_NCPAINT)
            {
                base.WndProc(ref m);
                using (Graphics g = this.Parent.CreateGraphics())
                {
                    Rectangle rect = new Rectangle(this.Location, this.Size);
                    // The frame rectangle is in parent coordinates and grows by 5 pixels
                    // horizontally and 6 vertically on each side; a 100 by 20 box at (10,10) gives
                    // a 110 by 32 frame at (5,4).
                    rect.Inflate(5, 6);
                    int ptn = (int)SkinPatternType.ValidEdit;
                    if (this.ReadOnly)
                    {
                        ptn = (int)SkinPatternType.DisableEdit;
                    }
                    SkinDraw.DrawRect2(g, CynodorCtrlManage.GetSkin(this.m_skinGetType).textBox, rect, ptn);
                }
                return;
            }

            switch (m.Msg)
            {
                case WM_PAINT:
                    {
                        // 色の領域を起こしているなら色を変えるように対応する。
                        Color brushColor = this._colorTable.TextBoxBackColor;
                        if (this.ReadOnly)
                        {
                            brushColor = this._colorTable.TextBoxBackColor_ReadOnly;
                        }
                        // Setting BackColor here, before base.WndProc paints, makes a ReadOnly
                        // change take effect without a separate color update; the read-only color
                        // comes from TextBoxBackColor_ReadOnly.
                        this.BackColor = brushColor;
                    }
                    break;
            }

            base.WndProc(ref m);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ResumeLayout(false);

        }

        #endregion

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
    }
}

/*
 * Masked text box for time-code entry that paints a skin frame around itself and keeps its back
 * color in step with ReadOnly. The constructor loads the default skin's colors through
 * ChangeColorTable, then sets the mask, a space prompt character and an all-zero initial text.
 * WndProc draws the frame on the parent at each non-client paint and re-applies the back color
 * before each client paint. SkinGetMode swaps in the new skin's color table when the mode changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
    /// <summary>
    /// タイムコード用のテキストボックスコントロール。
    /// </summary>
    [System.Obsolete("use class CynodorTimeCodeCtrl")]
    class CynodorTCTextCtrl : MaskedTextBox
    {
        /// <summary>
        /// Each 0 in the mask requires a digit, so eight digits fill it; the colon is the culture's
        /// time separator and the semicolon is a literal.
        /// </summary>
        private readonly string CynodorTCMask = @"00:00:00;00";                     // [0-0]:[0-5][0-9]:[0-5][0-9](;|:)＋[0-2][0-9]までの書式上限制限文字
        private readonly char CynodorPromptChar = ' ';                              // TCテキストボックスのインプットマスクガイド文字
        /// <summary>
        /// Eight digits, one for each 0 position in the mask, so the control starts fully filled.
        /// </summary>
        private readonly string CynodorDefText = "00000000";                        // TCコントロールの初期値

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CynodorCtrlColorTable _colorTable;
        private SkinGetType m_skinGetType;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CynodorTCTextCtrl()
        {
            InitializeComponent();
            ImageItemInfo item = CynodorCtrlManage.GetSkin(this.m_skinGetType);
            this.ChangeColorTable(item.colorTable);

            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Mask = CynodorTCMask;
            this.PromptChar = CynodorPromptChar;
            // Text is set after Mask so that the digits are placed into the mask positions.
            this.Text = CynodorDefText;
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
            this.ForeColor = this._colorTable.TCTextBoxForeColor;
            this.BackColor = this._colorTable.TCTextBoxBackColor;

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
                    this.ChangeColorTable(CynodorCtrlManage.GetSkin(value).colorTable);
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
            const int WM_NCPAINT = 0x85;                // 非クライアント描画メッセージ
            const int WM_PAINT = 0x0f;                  // 通常描画メッセージ

            switch (m.Msg)
            {
                case WM_NCPAINT:
                    {
                        var imgItem = CynodorCtrlManage.GetSkin(this.m_skinGetType);
                        // For this message base.WndProc is not called, so only the skin frame is
                        // drawn. It is drawn on the parent, 5 pixels wider and 6 pixels taller on
                        // each side than the control.
                        using (Graphics g = this.Parent.CreateGraphics())
                        {
                            Rectangle rect = new Rectangle(this.Location, this.Size);
                            rect.Inflate(5, 6);
                            // ReadOnly selects the disabled-edit frame pattern; otherwise the
                            // valid-edit pattern is used.
                            int ptn = (int)SkinPatternType.ValidEdit;
                            if (this.ReadOnly)
                            {
                                ptn = (int)SkinPatternType.DisableEdit;
                            }
                            SkinDraw.DrawRect2(g, imgItem.textBox, rect, ptn);
                        }
                        return;
                    }
                case WM_PAINT:
                    {
                        // 色の領域を起こしているなら色を変えるように対応する。
                        Color brushColor = this._colorTable.TextBoxBackColor;
                        // Before each client paint, the back color is recomputed from the text-box
                        // entries of the color table, replacing the time-code back color set by
                        // UpdateCtrlColor, so a ReadOnly change shows on the next paint.
                        if (this.ReadOnly)
                        {
                            brushColor = this._colorTable.TextBoxBackColor_ReadOnly;
                        }
                        this.BackColor = brushColor;
                    }
                    break;
            }

            base.WndProc(ref m);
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

/*
 * Borderless tree view whose fore and back colors are set from the skin's color table, with a skin
 * frame added on the parent at each non-client paint. ChangeColorTable stores the table, and
 * UpdateCtrlColor writes the tree-view colors through base. It goes through base because this
 * class hides BackColor and ForeColor with setters that ignore assignments. The constructor loads
 * the default skin's table. WndProc runs the default non-client paint, then fills and frames a
 * rectangle 3 pixels larger than the control on each side.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
    /// <summary>
    /// TreeViewユーザーコントロールクラス。
    /// </summary>
    [System.Obsolete("use class CynodorTreeViewWrapCtrl")]
    public class CynodorTreeViewCtrl : TreeView
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CynodorCtrlColorTable _colorTable;
        private SkinGetType m_skinGetType;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CynodorTreeViewCtrl()
        {
            InitializeComponent();

            base.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // [入力中]モードからスキン情報を取得する。
            ImageItemInfo item = CynodorCtrlManage.GetSkin(this.m_skinGetType);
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
            base.ForeColor = this._colorTable.TreeViewForeColor;
            base.BackColor = this._colorTable.TreeViewBackColor;

            this.Invalidate();
        }

        /// <summary>
        /// 背景色を取得する。
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new Color BackColor
        {
            // The getter returns the skin color. Assignments made through this type are ignored,
            // while code using a TreeView or Control reference still reaches the base setter.
            get { return base.BackColor; }
            // スキン判定ができないため、非表示にする
            set { /*処理を無効にする。*/ }
        }

        /// <summary>
        /// 前景色を取得する。
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            // スキン判定ができないため、非表示にする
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
                    // Re-applies the color table already held in _colorTable; the skin for the new
                    // mode is read in WndProc when the frame is next drawn.
                    this.UpdateCtrlColor();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 描画メッセージの受信イベント、非自過エリアを描画を行うように対応する。
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            const int WM_NCPAINT = 0x85;               // 非クライアント描画メッセージ

            switch (m.Msg)
            {
                case WM_NCPAINT:
                    {
                        // The default non-client painting runs first so that the fill and frame
                        // drawn next on the parent cover it.
                        base.WndProc(ref m);

                        var imgItem = CynodorCtrlManage.GetSkin(m_skinGetType);
                        using (Graphics g = this.Parent.CreateGraphics())
                        {
                            Rectangle rect = new Rectangle(this.Location, this.Size);
                            rect.Inflate(3, 3);

                            // The fill uses base.BackColor, the color set from the skin table,
                            // across the whole enlarged rectangle before the frame image is drawn
                            // over it.
                            SolidBrush brush = new SolidBrush(base.BackColor);
                            g.FillRectangle(brush, rect);       // ユーザ領域外描画中にフォーカスがあたると、文字が白、領域が消えるのを防止
                            brush.Dispose();

                            SkinDraw.DrawRect2(g, imgItem.textBox, rect, (int)SkinPatternType.ValidEdit);
                        }
                        // Returning skips the base.WndProc at the end, so the message is handled
                        // only once.
                        return;
                    }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// サイズが変更したときのイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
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
            this.SuspendLayout();
            // 
            // CynodorTreeViewCtrl
            // 
            this.ResumeLayout(false);

        }

        #endregion
    }
}

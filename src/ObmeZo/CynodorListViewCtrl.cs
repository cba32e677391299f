/*
 * Owner-drawn list view that takes its colors and column-header images from the skin returned by
 * CynodorCtrlManage.GetSkin for the current SkinGetMode. The constructor and the SkinGetMode
 * setter both fetch that skin and pass its color table to ChangeColorTable. ChangeColorTable
 * stores the table, and UpdateCtrlColor copies the list-view colors onto ForeColor and BackColor.
 * Column headers are painted from skin images with the header text on top, while items and
 * subitems are left to default drawing. On each non-client paint the control also draws a skin
 * frame around itself on its parent's surface.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
    /// <summary>
    /// リストビューユーザコントロールクラス。
    /// </summary>
    [System.Obsolete("use class CynodorListViewWrapCtrl")]
    public class CynodorListViewCtrl : ListView
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Color table last passed to ChangeColorTable; UpdateCtrlColor reads it, so it must be set
        /// before that method runs.
        /// </summary>
        private CynodorCtrlColorTable _colorTable;
        /// <summary>
        /// Skin selector used by every GetSkin call in this class; it keeps the enum's default
        /// value until SkinGetMode is assigned, so the constructor loads the skin for that default.
        /// </summary>
        private SkinGetType m_skinGetType;

        /// <summary>
        /// 更新を行う。
        /// </summary>
        protected void UpdateCtrlColor()
        {
            this.ForeColor = this._colorTable.ListViewForeColor;
            this.BackColor = this._colorTable.ListViewBackColor;

            this.Invalidate();
        }

        /// <summary>
        /// 設定ファイルから配色情報を取得して、色をセットする。
        /// </summary>
        public CynodorListViewCtrl() :
            base()
        {
            InitializeComponent();

            // [入力中]モードからスキン情報を取得する。
            ImageItemInfo item = CynodorCtrlManage.GetSkin(this.m_skinGetType);
            // Colors are applied before OwnerDraw is switched on; once OwnerDraw is true, the
            // header, item and subitem drawing overrides below are called.
            this.ChangeColorTable(item.colorTable);
            this.OwnerDraw = true;                  // ユーザー定義でリストビューアイテムを描く。
            this.DoubleBuffered = true;             // ダブルバッファ有効
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
                    // The skin is fetched again for the new mode so its color table replaces the
                    // old one; assigning the mode already held does nothing.
                    this.ChangeColorTable(CynodorCtrlManage.GetSkin(this.m_skinGetType).colorTable);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// カラムヘッダの描画処理を行う。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = e.Bounds;

            // The skin is looked up on every header paint, so a SkinGetMode change shows on the
            // next repaint without any cached images.
            ImageItemInfo item = CynodorCtrlManage.GetSkin(this.m_skinGetType);
            if (e.ColumnIndex == 0)
            {
                // イメージを利用して、生成
                SkinDraw.DrawRect2(g, item.listctrl_head1st, rect, (int)SkinPatternType.ValidEdit);    // 見た目は同じなので、入力有効モードで表示する
            }
            else
            {
                // 通常の描画を行う
                SkinDraw.DrawRect2(g, item.listctrl_head2nd, rect, (int)SkinPatternType.ValidEdit);    // 見た目は同じなので、入力有効モードで表示する
            }

            SolidBrush textBrush = new SolidBrush(this.ForeColor);

            // 文字列の描画
            StringFormat sf = new StringFormat();
            // Only Right and Center change the alignment; Left keeps the StringFormat default,
            // which is near alignment.
            switch (e.Header.TextAlign)
            {
                case System.Windows.Forms.HorizontalAlignment.Right:
                    sf.Alignment = StringAlignment.Far;
                    break;
                case System.Windows.Forms.HorizontalAlignment.Center:
                    sf.Alignment = StringAlignment.Center;
                    break;
            }
            sf.Trimming = StringTrimming.EllipsisCharacter;
            Rectangle rect2 = e.Bounds;
            // The text area is shrunk by 2 pixels on the left and right and 5 pixels on the top
            // and bottom, so a 100 by 24 header gives a 96 by 14 text area; EllipsisCharacter
            // trims text that does not fit.
            rect2.Inflate(-2, -5);
            e.Graphics.DrawString(e.Header.Text, this.Font, textBrush, rect2, sf);

            textBrush.Dispose();
        }

        /// <summary>
        /// アイテム全体の描画を行う。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // 呼び出すと、ItemのFontが変更できない。
            base.OnDrawItem(e);

            // アイテムをデフォルトの形式で描画する
            e.DrawDefault = true;
        }

        /// <summary>
        /// アイテムのサブアイテムの描画を行う。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            // 呼び出すと、ItemのFontが変更できない。
            base.OnDrawSubItem(e);

            // Setting DrawDefault to true hands subitem drawing back to the system, as OnDrawItem
            // does for items, so only column headers are custom-drawn.
            e.DrawDefault = true;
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
                        // The default non-client painting runs first, so the skin frame drawn next
                        // lies on top of it.
                        base.WndProc(ref m);

                        var imgItem = CynodorCtrlManage.GetSkin(this.m_skinGetType);
                        // Drawing uses the parent's Graphics because the frame lies outside this
                        // control's client area; the rectangle is built from Location, which is in
                        // parent coordinates, and is widened by 3 pixels on each side.
                        using (Graphics g = this.Parent.CreateGraphics())
                        {
                            Rectangle rect = new Rectangle(this.Location, this.Size);
                            rect.Inflate(3, 3);

                            SolidBrush brush = new SolidBrush(this.BackColor);
                            g.FillRectangle(brush, rect);       // ユーザ領域外描画中にフォーカスがあたると、文字が白、領域が消えるのを防止
                            brush.Dispose();

                            SkinDraw.DrawRect2(g, imgItem.textBox, rect, (int)SkinPatternType.ValidEdit);
                        }
                        // Returning here skips the base.WndProc call at the end, which would
                        // otherwise handle the same message a second time.
                        return;
                    }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// ガイドを描画する
        /// </summary>
        private void DrawGuide()
        {
            // グラフィックスオブジェクトの作成
            using (Graphics gp = this.CreateGraphics())
            {
                using (SolidBrush brush = new SolidBrush(this.BackColor))
                {
                    if (this.Enabled == false || (this.Parent != null && this.Parent.Enabled == false))
                    {
                        gp.FillRectangle(SystemBrushes.Control, this.ClientRectangle);
                    }
                    else
                    {
                        gp.FillRectangle(brush, this.ClientRectangle);
                    }
                }
            }
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートのために必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CynodorListViewCtrl
            // 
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

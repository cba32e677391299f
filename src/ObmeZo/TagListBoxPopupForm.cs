/*
 * Borderless form holding a single list box that fills its client area. The list box is exposed
 * through ListBox so that TagTextBoxCtrl can fill, size and show it as a tag popup. The designer
 * code creates the list box. The constructor then removes the form's border, gives the list box a
 * single-line border and docks it to fill the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ObmeZo
{
    /// <summary>
    /// TagTextBoxCtrlコンポーネントからポップアップ表示獅子されるリストボックスクラス
    /// </summary>
    public class TagListBoxPopupForm : Form
    {
        private System.Windows.Forms.ListBox listBox;                

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private readonly System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TagListBoxPopupForm()
        {
            this.InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            this.listBox.BorderStyle = BorderStyle.FixedSingle;
            // With Dock set to Fill, the list box follows whatever Size TagTextBoxCtrl assigns to
            // the form, replacing the designer's fixed 210 by 144 size.
            this.listBox.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// ポップアップ表示獅子されるリストボックス。
        /// </summary>
        public ListBox ListBox
        {
            get { return this.listBox; }
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.FormattingEnabled = true;
            this.listBox.ItemHeight = 12;
            this.listBox.Location = new System.Drawing.Point(0, 0);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(210, 144);
            this.listBox.TabIndex = 0;
            // 
            // TagListBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 147);
            this.Controls.Add(this.listBox);
            this.Name = "TagListBoxPopupForm";
            this.Text = "TagListBoxForm";
            this.ResumeLayout(false);
        }

        #endregion

    }
}

namespace Cytaria.UI.Graphics.Workstation {
    partial class TransferMxfForm {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.groupImportMxfCodec = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboImportMxfCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportMxfCodec = new ObmeZo.CynodorLabelCtrl();

            this.groupImportMxfCodec.SuspendLayout();
            this.SuspendLayout();

            // groupImportMxfCodec
            this.groupImportMxfCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupImportMxfCodec.Controls.Add(this.comboImportMxfCodec);
            this.groupImportMxfCodec.Controls.Add(this.labelImportMxfCodec);
            this.groupImportMxfCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupImportMxfCodec.Location = new System.Drawing.Point(12, 12);
            this.groupImportMxfCodec.Name = "groupImportMxfCodec";
            this.groupImportMxfCodec.Size = new System.Drawing.Size(476, 85);
            this.groupImportMxfCodec.SkinGetMode = ObmeZo.SkinGetType.Select;
            this.groupImportMxfCodec.TabIndex = 2;
            this.groupImportMxfCodec.TabStop = false;
            this.groupImportMxfCodec.Text = "MXF(Studio HQ) インポート設定";

            // comboImportMxfCodec
            this.comboImportMxfCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboImportMxfCodec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboImportMxfCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImportMxfCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboImportMxfCodec.FormattingEnabled = true;
            this.comboImportMxfCodec.Location = new System.Drawing.Point(24, 46);
            this.comboImportMxfCodec.MaxDropDownItems = 20;
            this.comboImportMxfCodec.Name = "comboImportMxfCodec";
            this.comboImportMxfCodec.Size = new System.Drawing.Size(152, 23);
            this.comboImportMxfCodec.SkinGetMode = ObmeZo.SkinGetType.Select;
            this.comboImportMxfCodec.TabIndex = 1;

            // labelImportMxfCodec
            this.labelImportMxfCodec.BackColor = System.Drawing.Color.Transparent;
            this.labelImportMxfCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelImportMxfCodec.Location = new System.Drawing.Point(12, 24);
            this.labelImportMxfCodec.Name = "labelImportMxfCodec";
            this.labelImportMxfCodec.Size = new System.Drawing.Size(461, 14);
            this.labelImportMxfCodec.SkinGetMode = ObmeZo.SkinGetType.Select;
            this.labelImportMxfCodec.TabIndex = 0;
            this.labelImportMxfCodec.Text = "インポート後のファイルの種類 :";
            this.labelImportMxfCodec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // TransferMxfForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 395);
            this.Controls.Add(this.groupImportMxfCodec);
            this.Name = "TransferMxfForm";
            this.Text = "TransferMxfForm";
            this.Load += new System.EventHandler(this.TransferMxfForm_Load);
            this.groupImportMxfCodec.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private ObmeZo.CynodorGroupBoxCtrl groupImportMxfCodec;
        private ObmeZo.CynodorComboBoxCtrl comboImportMxfCodec;
        private ObmeZo.CynodorLabelCtrl labelImportMxfCodec;

        #endregion
    }
}

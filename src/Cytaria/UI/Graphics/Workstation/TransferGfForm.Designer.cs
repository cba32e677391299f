namespace Cytaria.UI.Graphics.Workstation
{
    partial class TransferGfForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupImportGfCodec = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboImportGfCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportGfCodec = new ObmeZo.CynodorLabelCtrl();
            this.groupImportGfCodec.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupImportGfCodec
            // 
            this.groupImportGfCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.groupImportGfCodec.Controls.Add(this.comboImportGfCodec);
            this.groupImportGfCodec.Controls.Add(this.labelImportGfCodec);
            this.groupImportGfCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.groupImportGfCodec.Location = new System.Drawing.Point(12, 12);
            this.groupImportGfCodec.Name = "groupImportGfCodec";
            this.groupImportGfCodec.Size = new System.Drawing.Size(476, 85);
            this.groupImportGfCodec.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.groupImportGfCodec.TabIndex = 1;
            this.groupImportGfCodec.TabStop = false;
            this.groupImportGfCodec.Text = "GF インポート設定";
            // 
            // comboImportGfCodec
            // 
            this.comboImportGfCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.comboImportGfCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImportGfCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.comboImportGfCodec.FormattingEnabled = true;
            this.comboImportGfCodec.ImageDropDown_OwnerDraw = null;
            this.comboImportGfCodec.ImageDropDownList_OwnerDraw = null;
            this.comboImportGfCodec.Location = new System.Drawing.Point(24, 46);
            this.comboImportGfCodec.MaxDropDownItems = 20;
            this.comboImportGfCodec.Name = "comboImportGfCodec";
            this.comboImportGfCodec.Size = new System.Drawing.Size(152, 22);
            this.comboImportGfCodec.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.comboImportGfCodec.TabIndex = 1;
            // 
            // labelImportGfCodec
            // 
            this.labelImportGfCodec.BackColor = System.Drawing.Color.Transparent;
            this.labelImportGfCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelImportGfCodec.Location = new System.Drawing.Point(9, 25);
            this.labelImportGfCodec.Name = "labelImportGfCodec";
            this.labelImportGfCodec.Size = new System.Drawing.Size(461, 14);
            this.labelImportGfCodec.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelImportGfCodec.TabIndex = 0;
            this.labelImportGfCodec.Text = "インポート後のファイルの種類 :";
            this.labelImportGfCodec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TransferGfForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 395);
            this.Controls.Add(this.groupImportGfCodec);
            this.Name = "TransferGfForm";
            this.Text = "TransferGfForm";
            this.Load += new System.EventHandler(this.TransferGfForm_Load);
            this.groupImportGfCodec.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl groupImportGfCodec;
        private ObmeZo.CynodorComboBoxCtrl comboImportGfCodec;
        private ObmeZo.CynodorLabelCtrl labelImportGfCodec;

    }
}

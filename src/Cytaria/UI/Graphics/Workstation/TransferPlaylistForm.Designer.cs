namespace Cytaria.UI.Graphics.Workstation {
    partial class TransferPlaylistForm {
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
            this.groupExportPlaylistCodec = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboExportPlaylistCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.labelExportPlaylistCodec = new ObmeZo.CynodorLabelCtrl();

            this.groupExportPlaylistCodec.SuspendLayout();
            this.SuspendLayout();

            // groupExportPlaylistCodec
            this.groupExportPlaylistCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupExportPlaylistCodec.Controls.Add(this.comboExportPlaylistCodec);
            this.groupExportPlaylistCodec.Controls.Add(this.labelExportPlaylistCodec);
            this.groupExportPlaylistCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupExportPlaylistCodec.Location = new System.Drawing.Point(12, 12);
            this.groupExportPlaylistCodec.Name = "groupExportPlaylistCodec";
            this.groupExportPlaylistCodec.Size = new System.Drawing.Size(476, 85);
            this.groupExportPlaylistCodec.SkinGetMode = ObmeZo.SkinGetType.Select;
            this.groupExportPlaylistCodec.TabIndex = 2;
            this.groupExportPlaylistCodec.TabStop = false;
            this.groupExportPlaylistCodec.Text = "プレイリスト エクスポート設定";

            // comboExportPlaylistCodec
            this.comboExportPlaylistCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboExportPlaylistCodec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboExportPlaylistCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboExportPlaylistCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboExportPlaylistCodec.FormattingEnabled = true;
            this.comboExportPlaylistCodec.Location = new System.Drawing.Point(24, 46);
            this.comboExportPlaylistCodec.MaxDropDownItems = 20;
            this.comboExportPlaylistCodec.Name = "comboExportPlaylistCodec";
            this.comboExportPlaylistCodec.Size = new System.Drawing.Size(220, 23);
            this.comboExportPlaylistCodec.SkinGetMode = ObmeZo.SkinGetType.Select;
            this.comboExportPlaylistCodec.TabIndex = 1;

            // labelExportPlaylistCodec
            this.labelExportPlaylistCodec.BackColor = System.Drawing.Color.Transparent;
            this.labelExportPlaylistCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelExportPlaylistCodec.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HighlightText;
            this.labelExportPlaylistCodec.Location = new System.Drawing.Point(12, 24);
            this.labelExportPlaylistCodec.Name = "labelExportPlaylistCodec";
            this.labelExportPlaylistCodec.Size = new System.Drawing.Size(461, 14);
            this.labelExportPlaylistCodec.SkinGetMode = ObmeZo.SkinGetType.Select;
            this.labelExportPlaylistCodec.TabIndex = 0;
            this.labelExportPlaylistCodec.Text = "エクスポート後のファイルの種類 :";
            this.labelExportPlaylistCodec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // TransferPlaylistForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 395);
            this.Controls.Add(this.groupExportPlaylistCodec);
            this.Name = "TransferPlaylistForm";
            this.Text = "TransferPlaylistForm";
            this.Load += new System.EventHandler(this.TransferPlaylistForm_Load);
            this.groupExportPlaylistCodec.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private ObmeZo.CynodorGroupBoxCtrl groupExportPlaylistCodec;
        private ObmeZo.CynodorComboBoxCtrl comboExportPlaylistCodec;
        private ObmeZo.CynodorLabelCtrl labelExportPlaylistCodec;

        #endregion
    }
}

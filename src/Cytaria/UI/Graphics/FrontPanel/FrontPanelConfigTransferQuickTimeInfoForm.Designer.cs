namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigTransferQuickTimeInfoForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpQuickTimeImport = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboQuickTimeImportFileType = new ObmeZo.CynodorComboBoxCtrl();
            this.lbQuickTimeImportFileType = new ObmeZo.CynodorLabelCtrl();
            this.grpQuickTimeImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpQuickTimeImport
            // 
            this.grpQuickTimeImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpQuickTimeImport.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpQuickTimeImport.Controls.Add(this.comboQuickTimeImportFileType);
            this.grpQuickTimeImport.Controls.Add(this.lbQuickTimeImportFileType);
            this.grpQuickTimeImport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpQuickTimeImport.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpQuickTimeImport.Location = new System.Drawing.Point(12, 12);
            this.grpQuickTimeImport.Name = "grpQuickTimeImport";
            this.grpQuickTimeImport.Size = new System.Drawing.Size(576, 105);
            this.grpQuickTimeImport.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpQuickTimeImport.TabIndex = 0;
            this.grpQuickTimeImport.TabStop = false;
            this.grpQuickTimeImport.Text = "QuickTime Import Settings";
            // 
            // comboQuickTimeImportFileType
            // 
            this.comboQuickTimeImportFileType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboQuickTimeImportFileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboQuickTimeImportFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboQuickTimeImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboQuickTimeImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboQuickTimeImportFileType.FormattingEnabled = true;
            this.comboQuickTimeImportFileType.ItemHeight = 24;
            this.comboQuickTimeImportFileType.Location = new System.Drawing.Point(30, 57);
            this.comboQuickTimeImportFileType.MaxDropDownItems = 20;
            this.comboQuickTimeImportFileType.Name = "comboQuickTimeImportFileType";
            this.comboQuickTimeImportFileType.Size = new System.Drawing.Size(180, 30);
            this.comboQuickTimeImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboQuickTimeImportFileType.TabIndex = 1;
            this.comboQuickTimeImportFileType.SelectedIndexChanged += new System.EventHandler(this.comboQuickTimeImportFileType_SelectedIndexChanged);
            // 
            // lbQuickTimeImportFileType
            // 
            this.lbQuickTimeImportFileType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbQuickTimeImportFileType.BackColor = System.Drawing.Color.Transparent;
            this.lbQuickTimeImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbQuickTimeImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbQuickTimeImportFileType.Location = new System.Drawing.Point(12, 30);
            this.lbQuickTimeImportFileType.Name = "lbQuickTimeImportFileType";
            this.lbQuickTimeImportFileType.Size = new System.Drawing.Size(556, 24);
            this.lbQuickTimeImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbQuickTimeImportFileType.TabIndex = 0;
            this.lbQuickTimeImportFileType.Text = "After importing the file type :";
            // 
            // FrontPanelConfigTransferQuickTimeInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grpQuickTimeImport);
            this.Name = "FrontPanelConfigTransferQuickTimeInfoForm";
            this.Text = "FrontPanelConfigTransferQuickTimeInfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigTransferQuickTimeInfoForm_Load);
            this.grpQuickTimeImport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl grpQuickTimeImport;
        private ObmeZo.CynodorComboBoxCtrl comboQuickTimeImportFileType;
        private ObmeZo.CynodorLabelCtrl lbQuickTimeImportFileType;
    }
}

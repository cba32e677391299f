namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigTransferMxfInfoForm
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
            this.grpMxfImport = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboMxfImportFileType = new ObmeZo.CynodorComboBoxCtrl();
            this.lbMxfImportFileType = new ObmeZo.CynodorLabelCtrl();
            this.grpMxfImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMxfImport
            // 
            this.grpMxfImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpMxfImport.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpMxfImport.Controls.Add(this.comboMxfImportFileType);
            this.grpMxfImport.Controls.Add(this.lbMxfImportFileType);
            this.grpMxfImport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpMxfImport.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpMxfImport.Location = new System.Drawing.Point(12, 12);
            this.grpMxfImport.Name = "grpMxfImport";
            this.grpMxfImport.Size = new System.Drawing.Size(576, 105);
            this.grpMxfImport.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpMxfImport.TabIndex = 0;
            this.grpMxfImport.TabStop = false;
            this.grpMxfImport.Text = "MXF(IxmeZo HQ) Import Settings";
            // 
            // comboMxfImportFileType
            // 
            this.comboMxfImportFileType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboMxfImportFileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboMxfImportFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMxfImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboMxfImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboMxfImportFileType.FormattingEnabled = true;
            this.comboMxfImportFileType.ItemHeight = 24;
            this.comboMxfImportFileType.Location = new System.Drawing.Point(30, 57);
            this.comboMxfImportFileType.MaxDropDownItems = 20;
            this.comboMxfImportFileType.Name = "comboMxfImportFileType";
            this.comboMxfImportFileType.Size = new System.Drawing.Size(180, 30);
            this.comboMxfImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboMxfImportFileType.TabIndex = 1;
            this.comboMxfImportFileType.SelectedIndexChanged += new System.EventHandler(this.comboMxfImportFileType_SelectedIndexChanged);
            // 
            // lbMxfImportFileType
            // 
            this.lbMxfImportFileType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbMxfImportFileType.BackColor = System.Drawing.Color.Transparent;
            this.lbMxfImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbMxfImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbMxfImportFileType.Location = new System.Drawing.Point(12, 30);
            this.lbMxfImportFileType.Name = "lbMxfImportFileType";
            this.lbMxfImportFileType.Size = new System.Drawing.Size(556, 24);
            this.lbMxfImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbMxfImportFileType.TabIndex = 0;
            this.lbMxfImportFileType.Text = "After importing the file type :";
            // 
            // FrontPanelConfigTransferMxfInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grpMxfImport);
            this.Name = "FrontPanelConfigTransferMxfInfoForm";
            this.Text = "FrontPanelConfigTransferMxfInfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigTransferMxfInfoForm_Load);
            this.grpMxfImport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl grpMxfImport;
        private ObmeZo.CynodorComboBoxCtrl comboMxfImportFileType;
        private ObmeZo.CynodorLabelCtrl lbMxfImportFileType;
    }
}

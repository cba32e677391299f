namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigTransferP2InfoForm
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
            this.grpP2Import = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboP2ImportFileType = new ObmeZo.CynodorComboBoxCtrl();
            this.lbP2ImportFileType = new ObmeZo.CynodorLabelCtrl();
            this.grpP2Import.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpP2Import
            // 
            this.grpP2Import.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpP2Import.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpP2Import.Controls.Add(this.comboP2ImportFileType);
            this.grpP2Import.Controls.Add(this.lbP2ImportFileType);
            this.grpP2Import.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpP2Import.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpP2Import.Location = new System.Drawing.Point(12, 12);
            this.grpP2Import.Name = "grpP2Import";
            this.grpP2Import.Size = new System.Drawing.Size(576, 105);
            this.grpP2Import.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpP2Import.TabIndex = 0;
            this.grpP2Import.TabStop = false;
            this.grpP2Import.Text = "P2 Import Settings";
            // 
            // comboP2ImportFileType
            // 
            this.comboP2ImportFileType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboP2ImportFileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboP2ImportFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboP2ImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboP2ImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboP2ImportFileType.FormattingEnabled = true;
            this.comboP2ImportFileType.ItemHeight = 24;
            this.comboP2ImportFileType.Location = new System.Drawing.Point(30, 57);
            this.comboP2ImportFileType.MaxDropDownItems = 20;
            this.comboP2ImportFileType.Name = "comboP2ImportFileType";
            this.comboP2ImportFileType.Size = new System.Drawing.Size(180, 30);
            this.comboP2ImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboP2ImportFileType.TabIndex = 1;
            this.comboP2ImportFileType.SelectedIndexChanged += new System.EventHandler(this.comboP2ImportFileType_SelectedIndexChanged);
            // 
            // lbP2ImportFileType
            // 
            this.lbP2ImportFileType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbP2ImportFileType.BackColor = System.Drawing.Color.Transparent;
            this.lbP2ImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbP2ImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbP2ImportFileType.Location = new System.Drawing.Point(12, 30);
            this.lbP2ImportFileType.Name = "lbP2ImportFileType";
            this.lbP2ImportFileType.Size = new System.Drawing.Size(556, 24);
            this.lbP2ImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbP2ImportFileType.TabIndex = 0;
            this.lbP2ImportFileType.Text = "After importing the file type :";
            // 
            // FrontPanelConfigTransferP2InfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grpP2Import);
            this.Name = "FrontPanelConfigTransferP2InfoForm";
            this.Text = "FrontPanelConfigTransferP2InfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigTransferP2InfoForm_Load);
            this.grpP2Import.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl grpP2Import;
        private ObmeZo.CynodorComboBoxCtrl comboP2ImportFileType;
        private ObmeZo.CynodorLabelCtrl lbP2ImportFileType;
    }
}

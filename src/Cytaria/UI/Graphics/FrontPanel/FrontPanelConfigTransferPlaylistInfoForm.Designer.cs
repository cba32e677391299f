namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigTransferPlaylistInfoForm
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
            this.grpPlaylistExport = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboPlaylistExportFileType = new ObmeZo.CynodorComboBoxCtrl();
            this.lbPlaylistExportFileType = new ObmeZo.CynodorLabelCtrl();
            this.grpPlaylistExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPlaylistExport
            // 
            this.grpPlaylistExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpPlaylistExport.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpPlaylistExport.Controls.Add(this.comboPlaylistExportFileType);
            this.grpPlaylistExport.Controls.Add(this.lbPlaylistExportFileType);
            this.grpPlaylistExport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpPlaylistExport.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpPlaylistExport.Location = new System.Drawing.Point(12, 12);
            this.grpPlaylistExport.Name = "grpPlaylistExport";
            this.grpPlaylistExport.Size = new System.Drawing.Size(576, 105);
            this.grpPlaylistExport.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpPlaylistExport.TabIndex = 0;
            this.grpPlaylistExport.TabStop = false;
            this.grpPlaylistExport.Text = "Playlist Export Settings";
            // 
            // comboPlaylistExportFileType
            // 
            this.comboPlaylistExportFileType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboPlaylistExportFileType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboPlaylistExportFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPlaylistExportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboPlaylistExportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboPlaylistExportFileType.FormattingEnabled = true;
            this.comboPlaylistExportFileType.ItemHeight = 24;
            this.comboPlaylistExportFileType.Location = new System.Drawing.Point(30, 57);
            this.comboPlaylistExportFileType.MaxDropDownItems = 20;
            this.comboPlaylistExportFileType.Name = "comboPlaylistExportFileType";
            this.comboPlaylistExportFileType.Size = new System.Drawing.Size(250, 30);
            this.comboPlaylistExportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboPlaylistExportFileType.TabIndex = 1;
            this.comboPlaylistExportFileType.SelectedIndexChanged += new System.EventHandler(this.comboPlaylistExportFileType_SelectedIndexChanged);
            // 
            // lbPlaylistExportFileType
            // 
            this.lbPlaylistExportFileType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbPlaylistExportFileType.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaylistExportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbPlaylistExportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbPlaylistExportFileType.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbPlaylistExportFileType.Location = new System.Drawing.Point(12, 30);
            this.lbPlaylistExportFileType.Name = "lbPlaylistExportFileType";
            this.lbPlaylistExportFileType.Size = new System.Drawing.Size(556, 24);
            this.lbPlaylistExportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbPlaylistExportFileType.TabIndex = 0;
            this.lbPlaylistExportFileType.Text = "File format after export :";
            // 
            // FrontPanelConfigTransferPlaylistInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grpPlaylistExport);
            this.Name = "FrontPanelConfigTransferPlaylistInfoForm";
            this.Text = "FrontPanelConfigTransferPlaylistInfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigTransferPlaylistInfoForm_Load);
            this.grpPlaylistExport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl grpPlaylistExport;
        private ObmeZo.CynodorComboBoxCtrl comboPlaylistExportFileType;
        private ObmeZo.CynodorLabelCtrl lbPlaylistExportFileType;
    }
}

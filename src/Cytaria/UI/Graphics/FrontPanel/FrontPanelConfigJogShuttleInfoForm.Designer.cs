namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigJogShuttleInfoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboShuttleSpeed = new ObmeZo.CynodorComboBoxCtrl();
            this.lbShuttleSpeed = new ObmeZo.CynodorLabelCtrl();
            this.comboVarSetting = new ObmeZo.CynodorComboBoxCtrl();
            this.lbVarSetting = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // comboShuttleSpeed
            // 
            this.comboShuttleSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboShuttleSpeed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboShuttleSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboShuttleSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboShuttleSpeed.FormattingEnabled = true;
            this.comboShuttleSpeed.ItemHeight = 24;
            this.comboShuttleSpeed.Location = new System.Drawing.Point(230, 12);
            this.comboShuttleSpeed.Name = "comboShuttleSpeed";
            this.comboShuttleSpeed.Size = new System.Drawing.Size(148, 30);
            this.comboShuttleSpeed.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboShuttleSpeed.TabIndex = 1;
            this.comboShuttleSpeed.SelectionChangeCommitted += new System.EventHandler(this.comboShuttleSpeed_SelectionChangeCommitted);
            // 
            // lbShuttleSpeed
            // 
            this.lbShuttleSpeed.AutoSize = true;
            this.lbShuttleSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lbShuttleSpeed.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbShuttleSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbShuttleSpeed.Location = new System.Drawing.Point(12, 15);
            this.lbShuttleSpeed.Name = "lbShuttleSpeed";
            this.lbShuttleSpeed.Size = new System.Drawing.Size(127, 16);
            this.lbShuttleSpeed.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbShuttleSpeed.TabIndex = 0;
            this.lbShuttleSpeed.Text = "Shuttle Speed :";
            // 
            // comboVarSetting
            // 
            this.comboVarSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboVarSetting.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboVarSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVarSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboVarSetting.FormattingEnabled = true;
            this.comboVarSetting.ItemHeight = 24;
            this.comboVarSetting.Location = new System.Drawing.Point(230, 48);
            this.comboVarSetting.Name = "comboVarSetting";
            this.comboVarSetting.Size = new System.Drawing.Size(148, 30);
            this.comboVarSetting.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboVarSetting.TabIndex = 3;
            this.comboVarSetting.SelectionChangeCommitted += new System.EventHandler(this.comboVarSetting_SelectionChangeCommitted);
            // 
            // lbVarSetting
            // 
            this.lbVarSetting.AutoSize = true;
            this.lbVarSetting.BackColor = System.Drawing.Color.Transparent;
            this.lbVarSetting.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbVarSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVarSetting.Location = new System.Drawing.Point(12, 51);
            this.lbVarSetting.Name = "lbVarSetting";
            this.lbVarSetting.Size = new System.Drawing.Size(120, 16);
            this.lbVarSetting.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbVarSetting.TabIndex = 2;
            this.lbVarSetting.Text = "VAR Settings :";
            // 
            // FrontPanelConfigJogShuttleInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(560, 338);
            this.Controls.Add(this.lbVarSetting);
            this.Controls.Add(this.comboVarSetting);
            this.Controls.Add(this.lbShuttleSpeed);
            this.Controls.Add(this.comboShuttleSpeed);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrontPanelConfigJogShuttleInfoForm";
            this.Text = "rontPanelConfigHWInfo";
            this.Load += new System.EventHandler(this.FrontPanelConfigJogShuttleInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorComboBoxCtrl comboShuttleSpeed;
        private ObmeZo.CynodorLabelCtrl lbShuttleSpeed;
        private ObmeZo.CynodorComboBoxCtrl comboVarSetting;
        private ObmeZo.CynodorLabelCtrl lbVarSetting;
    }
}

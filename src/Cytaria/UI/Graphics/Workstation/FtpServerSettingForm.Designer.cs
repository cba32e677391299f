namespace Cytaria.UI.Graphics.Workstation
{
    partial class FtpServerSettingForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelUserName = new ObmeZo.CynodorLabelCtrl();
            this.textWrapUserName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelPassword = new ObmeZo.CynodorLabelCtrl();
            this.textWrapPassword = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelMaxClients = new ObmeZo.CynodorLabelCtrl();
            this.numMaxClients = new System.Windows.Forms.NumericUpDown();
            this.labelTargetBin = new ObmeZo.CynodorLabelCtrl();
            this.comboTargetBin = new System.Windows.Forms.ComboBox();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxClients)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.BackColor = System.Drawing.Color.Transparent;
            this.labelUserName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelUserName.Location = new System.Drawing.Point(12, 44);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.TabIndex = 0;
            // 
            // textWrapUserName
            // 
            this.textWrapUserName.Location = new System.Drawing.Point(140, 40);
            this.textWrapUserName.Name = "textWrapUserName";
            this.textWrapUserName.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapUserName.ShowErrorDraw = false;
            this.textWrapUserName.Size = new System.Drawing.Size(200, 20);
            this.textWrapUserName.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.BackColor = System.Drawing.Color.Transparent;
            this.labelPassword.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPassword.Location = new System.Drawing.Point(12, 72);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.TabIndex = 2;
            // 
            // textWrapPassword
            // 
            this.textWrapPassword.Location = new System.Drawing.Point(140, 68);
            this.textWrapPassword.Name = "textWrapPassword";
            this.textWrapPassword.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapPassword.ShowErrorDraw = false;
            this.textWrapPassword.Size = new System.Drawing.Size(200, 20);
            this.textWrapPassword.TabIndex = 3;
            // 
            // labelMaxClients
            // 
            this.labelMaxClients.AutoSize = true;
            this.labelMaxClients.BackColor = System.Drawing.Color.Transparent;
            this.labelMaxClients.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelMaxClients.Location = new System.Drawing.Point(12, 100);
            this.labelMaxClients.Name = "labelMaxClients";
            this.labelMaxClients.TabIndex = 4;
            // 
            // numMaxClients
            // 
            this.numMaxClients.Location = new System.Drawing.Point(140, 96);
            this.numMaxClients.Name = "numMaxClients";
            this.numMaxClients.Size = new System.Drawing.Size(60, 20);
            this.numMaxClients.TabIndex = 5;
            // 
            // labelTargetBin
            // 
            this.labelTargetBin.AutoSize = true;
            this.labelTargetBin.BackColor = System.Drawing.Color.Transparent;
            this.labelTargetBin.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelTargetBin.Location = new System.Drawing.Point(12, 128);
            this.labelTargetBin.Name = "labelTargetBin";
            this.labelTargetBin.TabIndex = 6;
            // 
            // comboTargetBin
            // 
            this.comboTargetBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTargetBin.Location = new System.Drawing.Point(140, 124);
            this.comboTargetBin.Name = "comboTargetBin";
            this.comboTargetBin.Size = new System.Drawing.Size(200, 21);
            this.comboTargetBin.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(184, 164);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(265, 164);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FtpServerSettingForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(352, 199);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.textWrapUserName);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textWrapPassword);
            this.Controls.Add(this.labelMaxClients);
            this.Controls.Add(this.numMaxClients);
            this.Controls.Add(this.labelTargetBin);
            this.Controls.Add(this.comboTargetBin);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FtpServerSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FtpServerSettingForm";
            ((System.ComponentModel.ISupportInitialize)(this.numMaxClients)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorLabelCtrl labelUserName;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapUserName;
        private ObmeZo.CynodorLabelCtrl labelPassword;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapPassword;
        private ObmeZo.CynodorLabelCtrl labelMaxClients;
        private System.Windows.Forms.NumericUpDown numMaxClients;
        private ObmeZo.CynodorLabelCtrl labelTargetBin;
        private System.Windows.Forms.ComboBox comboTargetBin;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
    }
}

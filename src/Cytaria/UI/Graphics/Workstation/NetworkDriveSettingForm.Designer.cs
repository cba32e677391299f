namespace Cytaria.UI.Graphics.Workstation
{
    partial class NetworkDriveSettingForm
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
            this.labelDrive = new ObmeZo.CynodorLabelCtrl();
            this.comboDrive = new System.Windows.Forms.ComboBox();
            this.labelFolder = new ObmeZo.CynodorLabelCtrl();
            this.textWrapFolder = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelFolderExample = new ObmeZo.CynodorLabelCtrl();
            this.checkReconnect = new ObmeZo.CynodorCheckboxCtrl();
            this.labelUserName = new ObmeZo.CynodorLabelCtrl();
            this.textWrapUserName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelPassword = new ObmeZo.CynodorLabelCtrl();
            this.textWrapPassword = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // labelDrive
            // 
            this.labelDrive.AutoSize = true;
            this.labelDrive.BackColor = System.Drawing.Color.Transparent;
            this.labelDrive.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelDrive.Location = new System.Drawing.Point(12, 44);
            this.labelDrive.Name = "labelDrive";
            this.labelDrive.TabIndex = 0;
            // 
            // comboDrive
            // 
            this.comboDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDrive.Location = new System.Drawing.Point(120, 40);
            this.comboDrive.Name = "comboDrive";
            this.comboDrive.Size = new System.Drawing.Size(60, 21);
            this.comboDrive.TabIndex = 1;
            // 
            // labelFolder
            // 
            this.labelFolder.AutoSize = true;
            this.labelFolder.BackColor = System.Drawing.Color.Transparent;
            this.labelFolder.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelFolder.Location = new System.Drawing.Point(12, 72);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.TabIndex = 2;
            // 
            // textWrapFolder
            // 
            this.textWrapFolder.Location = new System.Drawing.Point(120, 68);
            this.textWrapFolder.Name = "textWrapFolder";
            this.textWrapFolder.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapFolder.ShowErrorDraw = false;
            this.textWrapFolder.Size = new System.Drawing.Size(300, 20);
            this.textWrapFolder.TabIndex = 3;
            // 
            // labelFolderExample
            // 
            this.labelFolderExample.AutoSize = true;
            this.labelFolderExample.BackColor = System.Drawing.Color.Transparent;
            this.labelFolderExample.ForeColor = System.Drawing.Color.Silver;
            this.labelFolderExample.Location = new System.Drawing.Point(120, 92);
            this.labelFolderExample.Name = "labelFolderExample";
            this.labelFolderExample.TabIndex = 4;
            // 
            // checkReconnect
            // 
            this.checkReconnect.AutoSize = true;
            this.checkReconnect.BackColor = System.Drawing.Color.Transparent;
            this.checkReconnect.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.checkReconnect.Location = new System.Drawing.Point(120, 112);
            this.checkReconnect.Name = "checkReconnect";
            this.checkReconnect.TabIndex = 5;
            this.checkReconnect.UseVisualStyleBackColor = false;
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.BackColor = System.Drawing.Color.Transparent;
            this.labelUserName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelUserName.Location = new System.Drawing.Point(12, 144);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.TabIndex = 6;
            // 
            // textWrapUserName
            // 
            this.textWrapUserName.Location = new System.Drawing.Point(120, 140);
            this.textWrapUserName.Name = "textWrapUserName";
            this.textWrapUserName.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapUserName.ShowErrorDraw = false;
            this.textWrapUserName.Size = new System.Drawing.Size(200, 20);
            this.textWrapUserName.TabIndex = 7;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.BackColor = System.Drawing.Color.Transparent;
            this.labelPassword.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPassword.Location = new System.Drawing.Point(12, 172);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.TabIndex = 8;
            // 
            // textWrapPassword
            // 
            this.textWrapPassword.Location = new System.Drawing.Point(120, 168);
            this.textWrapPassword.Name = "textWrapPassword";
            this.textWrapPassword.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapPassword.ShowErrorDraw = false;
            this.textWrapPassword.Size = new System.Drawing.Size(200, 20);
            this.textWrapPassword.TabIndex = 9;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(264, 208);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(345, 208);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // NetworkDriveSettingForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(432, 243);
            this.Controls.Add(this.labelDrive);
            this.Controls.Add(this.comboDrive);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.textWrapFolder);
            this.Controls.Add(this.labelFolderExample);
            this.Controls.Add(this.checkReconnect);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.textWrapUserName);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textWrapPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkDriveSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NetworkDriveSettingForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorLabelCtrl labelDrive;
        private System.Windows.Forms.ComboBox comboDrive;
        private ObmeZo.CynodorLabelCtrl labelFolder;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapFolder;
        private ObmeZo.CynodorLabelCtrl labelFolderExample;
        private ObmeZo.CynodorCheckboxCtrl checkReconnect;
        private ObmeZo.CynodorLabelCtrl labelUserName;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapUserName;
        private ObmeZo.CynodorLabelCtrl labelPassword;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapPassword;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
    }
}

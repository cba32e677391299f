namespace Cytaria.UI.Graphics.Workstation
{
    partial class FtpServerRegistrationSettingForm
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.textWrapSettingName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelSettingName = new ObmeZo.CynodorLabelCtrl();
            this.textWrapPassword = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.textWrapUserName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelPassword = new ObmeZo.CynodorLabelCtrl();
            this.labelUserName = new ObmeZo.CynodorLabelCtrl();
            this.textWrapHostName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelHostName = new ObmeZo.CynodorLabelCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.textWrapPortNumber = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelPortNumber = new ObmeZo.CynodorLabelCtrl();
            this.textWrapDirectory = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelDirectory = new ObmeZo.CynodorLabelCtrl();
            this.buttonConnectionTest = new ObmeZo.CynodorButtonCtrl();
            this.labelPortNumberRange = new ObmeZo.CynodorLabelCtrl();
            this.labelDirectoryExample = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // textWrapSettingName
            // 
            this.textWrapSettingName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapSettingName.Location = new System.Drawing.Point(175, 47);
            this.textWrapSettingName.Name = "textWrapSettingName";
            this.textWrapSettingName.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapSettingName.ShowErrorDraw = false;
            this.textWrapSettingName.Size = new System.Drawing.Size(191, 20);
            this.textWrapSettingName.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.textWrapSettingName.TabIndex = 1;
            // 
            // labelSettingName
            // 
            this.labelSettingName.AutoSize = true;
            this.labelSettingName.BackColor = System.Drawing.Color.Transparent;
            this.labelSettingName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelSettingName.Location = new System.Drawing.Point(12, 50);
            this.labelSettingName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSettingName.Name = "labelSettingName";
            this.labelSettingName.Size = new System.Drawing.Size(86, 14);
            this.labelSettingName.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.labelSettingName.TabIndex = 2;
            this.labelSettingName.Text = "Setting Name:";
            // 
            // textWrapPassword
            // 
            this.textWrapPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapPassword.Location = new System.Drawing.Point(175, 252);
            this.textWrapPassword.Name = "textWrapPassword";
            this.textWrapPassword.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapPassword.ShowErrorDraw = false;
            this.textWrapPassword.Size = new System.Drawing.Size(191, 20);
            this.textWrapPassword.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.textWrapPassword.TabIndex = 6;
            // 
            // textWrapUserName
            // 
            this.textWrapUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapUserName.Location = new System.Drawing.Point(175, 212);
            this.textWrapUserName.Name = "textWrapUserName";
            this.textWrapUserName.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapUserName.ShowErrorDraw = false;
            this.textWrapUserName.Size = new System.Drawing.Size(191, 20);
            this.textWrapUserName.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.textWrapUserName.TabIndex = 5;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.BackColor = System.Drawing.Color.Transparent;
            this.labelPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelPassword.Location = new System.Drawing.Point(12, 255);
            this.labelPassword.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(62, 14);
            this.labelPassword.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.labelPassword.TabIndex = 6;
            this.labelPassword.Text = "Password:";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.BackColor = System.Drawing.Color.Transparent;
            this.labelUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelUserName.Location = new System.Drawing.Point(12, 215);
            this.labelUserName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(70, 14);
            this.labelUserName.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.labelUserName.TabIndex = 4;
            this.labelUserName.Text = "User Name:";
            // 
            // textWrapHostName
            // 
            this.textWrapHostName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapHostName.Location = new System.Drawing.Point(175, 88);
            this.textWrapHostName.Name = "textWrapHostName";
            this.textWrapHostName.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapHostName.ShowErrorDraw = false;
            this.textWrapHostName.Size = new System.Drawing.Size(191, 20);
            this.textWrapHostName.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.textWrapHostName.TabIndex = 2;
            // 
            // labelHostName
            // 
            this.labelHostName.AutoSize = true;
            this.labelHostName.BackColor = System.Drawing.Color.Transparent;
            this.labelHostName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelHostName.Location = new System.Drawing.Point(12, 91);
            this.labelHostName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelHostName.Name = "labelHostName";
            this.labelHostName.Size = new System.Drawing.Size(134, 14);
            this.labelHostName.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.labelHostName.TabIndex = 9;
            this.labelHostName.Text = "Host Name/IP Address:";
            this.labelHostName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(288, 305);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(207, 305);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textWrapPortNumber
            // 
            this.textWrapPortNumber.Location = new System.Drawing.Point(175, 132);
            this.textWrapPortNumber.Name = "textWrapPortNumber";
            this.textWrapPortNumber.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapPortNumber.ShowErrorDraw = false;
            this.textWrapPortNumber.Size = new System.Drawing.Size(97, 20);
            this.textWrapPortNumber.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.textWrapPortNumber.TabIndex = 3;
            // 
            // labelPortNumber
            // 
            this.labelPortNumber.AutoSize = true;
            this.labelPortNumber.BackColor = System.Drawing.Color.Transparent;
            this.labelPortNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelPortNumber.Location = new System.Drawing.Point(12, 135);
            this.labelPortNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPortNumber.Name = "labelPortNumber";
            this.labelPortNumber.Size = new System.Drawing.Size(81, 14);
            this.labelPortNumber.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.labelPortNumber.TabIndex = 13;
            this.labelPortNumber.Text = "Port Number:";
            // 
            // textWrapDirectory
            // 
            this.textWrapDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textWrapDirectory.Location = new System.Drawing.Point(175, 172);
            this.textWrapDirectory.Name = "textWrapDirectory";
            this.textWrapDirectory.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapDirectory.ShowErrorDraw = false;
            this.textWrapDirectory.Size = new System.Drawing.Size(191, 20);
            this.textWrapDirectory.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.textWrapDirectory.TabIndex = 4;
            // 
            // labelDirectory
            // 
            this.labelDirectory.AutoSize = true;
            this.labelDirectory.BackColor = System.Drawing.Color.Transparent;
            this.labelDirectory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelDirectory.Location = new System.Drawing.Point(12, 175);
            this.labelDirectory.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDirectory.Name = "labelDirectory";
            this.labelDirectory.Size = new System.Drawing.Size(60, 14);
            this.labelDirectory.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.labelDirectory.TabIndex = 15;
            this.labelDirectory.Text = "Directory:";
            // 
            // buttonConnectionTest
            // 
            this.buttonConnectionTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonConnectionTest.Location = new System.Drawing.Point(9, 305);
            this.buttonConnectionTest.Name = "buttonConnectionTest";
            this.buttonConnectionTest.Size = new System.Drawing.Size(120, 23);
            this.buttonConnectionTest.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.buttonConnectionTest.TabIndex = 7;
            this.buttonConnectionTest.Text = "Connection Test";
            this.buttonConnectionTest.UseVisualStyleBackColor = true;
            this.buttonConnectionTest.Click += new System.EventHandler(this.buttonConnectionTest_Click);
            // 
            // labelPortNumberRange
            // 
            this.labelPortNumberRange.AutoSize = true;
            this.labelPortNumberRange.BackColor = System.Drawing.Color.Transparent;
            this.labelPortNumberRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelPortNumberRange.Location = new System.Drawing.Point(280, 135);
            this.labelPortNumberRange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPortNumberRange.Name = "labelPortNumberRange";
            this.labelPortNumberRange.Size = new System.Drawing.Size(71, 14);
            this.labelPortNumberRange.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.labelPortNumberRange.TabIndex = 18;
            this.labelPortNumberRange.Text = "(1 - 65535)";
            // 
            // labelDirectoryExample
            // 
            this.labelDirectoryExample.AutoSize = true;
            this.labelDirectoryExample.BackColor = System.Drawing.Color.Transparent;
            this.labelDirectoryExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelDirectoryExample.Location = new System.Drawing.Point(172, 195);
            this.labelDirectoryExample.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDirectoryExample.Name = "labelDirectoryExample";
            this.labelDirectoryExample.Size = new System.Drawing.Size(104, 14);
            this.labelDirectoryExample.SkinGetMode = ObmeZo.SkinGetType.Window;
            this.labelDirectoryExample.TabIndex = 19;
            this.labelDirectoryExample.Text = "Example: /Default";
            // 
            // FtpServerRegistrationSettingForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(375, 340);
            this.Controls.Add(this.labelDirectoryExample);
            this.Controls.Add(this.labelPortNumberRange);
            this.Controls.Add(this.buttonConnectionTest);
            this.Controls.Add(this.textWrapDirectory);
            this.Controls.Add(this.labelDirectory);
            this.Controls.Add(this.textWrapPortNumber);
            this.Controls.Add(this.labelPortNumber);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textWrapHostName);
            this.Controls.Add(this.labelHostName);
            this.Controls.Add(this.textWrapPassword);
            this.Controls.Add(this.textWrapUserName);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.textWrapSettingName);
            this.Controls.Add(this.labelSettingName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FtpServerRegistrationSettingForm";
            this.Text = "T2 Transfer Setting";
            this.Load += new System.EventHandler(this.FtpServerRegistrationSettingForm_Load);
            this.Controls.SetChildIndex(this.labelSettingName, 0);
            this.Controls.SetChildIndex(this.textWrapSettingName, 0);
            this.Controls.SetChildIndex(this.labelUserName, 0);
            this.Controls.SetChildIndex(this.labelPassword, 0);
            this.Controls.SetChildIndex(this.textWrapUserName, 0);
            this.Controls.SetChildIndex(this.textWrapPassword, 0);
            this.Controls.SetChildIndex(this.labelHostName, 0);
            this.Controls.SetChildIndex(this.textWrapHostName, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.labelPortNumber, 0);
            this.Controls.SetChildIndex(this.textWrapPortNumber, 0);
            this.Controls.SetChildIndex(this.labelDirectory, 0);
            this.Controls.SetChildIndex(this.textWrapDirectory, 0);
            this.Controls.SetChildIndex(this.buttonConnectionTest, 0);
            this.Controls.SetChildIndex(this.labelPortNumberRange, 0);
            this.Controls.SetChildIndex(this.labelDirectoryExample, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorTextBoxWrapCtrl textWrapSettingName;
        private ObmeZo.CynodorLabelCtrl labelSettingName;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapPassword;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapUserName;
        private ObmeZo.CynodorLabelCtrl labelPassword;
        private ObmeZo.CynodorLabelCtrl labelUserName;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapHostName;
        private ObmeZo.CynodorLabelCtrl labelHostName;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapPortNumber;
        private ObmeZo.CynodorLabelCtrl labelPortNumber;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapDirectory;
        private ObmeZo.CynodorLabelCtrl labelDirectory;
        private ObmeZo.CynodorButtonCtrl buttonConnectionTest;
        private ObmeZo.CynodorLabelCtrl labelPortNumberRange;
        private ObmeZo.CynodorLabelCtrl labelDirectoryExample;
    }
}

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup
{
    partial class WsSyncBackupAddForm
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
            this.labelIPAddress = new ObmeZo.CynodorLabelCtrl();
            this.textWrapIPAddress = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.buttonConnectTest = new ObmeZo.CynodorButtonCtrl();
            this.buttonAdd = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.BackColor = System.Drawing.Color.Transparent;
            this.labelIPAddress.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelIPAddress.Location = new System.Drawing.Point(12, 44);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.TabIndex = 0;
            // 
            // textWrapIPAddress
            // 
            this.textWrapIPAddress.Location = new System.Drawing.Point(110, 40);
            this.textWrapIPAddress.Name = "textWrapIPAddress";
            this.textWrapIPAddress.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapIPAddress.ShowErrorDraw = false;
            this.textWrapIPAddress.Size = new System.Drawing.Size(160, 20);
            this.textWrapIPAddress.TabIndex = 1;
            // 
            // buttonConnectTest
            // 
            this.buttonConnectTest.Location = new System.Drawing.Point(276, 39);
            this.buttonConnectTest.Name = "buttonConnectTest";
            this.buttonConnectTest.Size = new System.Drawing.Size(100, 23);
            this.buttonConnectTest.TabIndex = 2;
            this.buttonConnectTest.UseVisualStyleBackColor = true;
            this.buttonConnectTest.Click += new System.EventHandler(this.buttonConnectTest_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonAdd.Location = new System.Drawing.Point(220, 80);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(301, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // WsSyncBackupAddForm
            // 
            this.AcceptButton = this.buttonAdd;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(388, 115);
            this.Controls.Add(this.labelIPAddress);
            this.Controls.Add(this.textWrapIPAddress);
            this.Controls.Add(this.buttonConnectTest);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WsSyncBackupAddForm";
            this.Text = "WsSyncBackupAddForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorLabelCtrl labelIPAddress;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapIPAddress;
        private ObmeZo.CynodorButtonCtrl buttonConnectTest;
        private ObmeZo.CynodorButtonCtrl buttonAdd;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
    }
}

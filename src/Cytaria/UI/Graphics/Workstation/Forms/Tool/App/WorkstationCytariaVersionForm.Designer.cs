namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
    partial class WorkstationCytariaVersionForm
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
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.labelProductName = new ObmeZo.CynodorLabelCtrl();
            this.labelVersion = new ObmeZo.CynodorLabelCtrl();
            this.labelOSRev = new ObmeZo.CynodorLabelCtrl();
            this.labelCopyright = new ObmeZo.CynodorLabelCtrl();
            this.tabControlInfo = new System.Windows.Forms.TabControl();
            this.tabPageFile = new System.Windows.Forms.TabPage();
            this.listViewFile = new System.Windows.Forms.ListView();
            this.columnFileName = new System.Windows.Forms.ColumnHeader();
            this.columnFileVersion = new System.Windows.Forms.ColumnHeader();
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.listViewSystem = new System.Windows.Forms.ListView();
            this.columnItem = new System.Windows.Forms.ColumnHeader();
            this.columnValue = new System.Windows.Forms.ColumnHeader();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.tabControlInfo.SuspendLayout();
            this.tabPageFile.SuspendLayout();
            this.tabPageSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 36);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(200, 60);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 0;
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.BackColor = System.Drawing.Color.Transparent;
            this.labelProductName.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.labelProductName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelProductName.Location = new System.Drawing.Point(224, 40);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.TabIndex = 1;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelVersion.Location = new System.Drawing.Point(224, 70);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.TabIndex = 2;
            // 
            // labelOSRev
            // 
            this.labelOSRev.AutoSize = true;
            this.labelOSRev.BackColor = System.Drawing.Color.Transparent;
            this.labelOSRev.ForeColor = System.Drawing.Color.Silver;
            this.labelOSRev.Location = new System.Drawing.Point(224, 88);
            this.labelOSRev.Name = "labelOSRev";
            this.labelOSRev.TabIndex = 3;
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.BackColor = System.Drawing.Color.Transparent;
            this.labelCopyright.ForeColor = System.Drawing.Color.Silver;
            this.labelCopyright.Location = new System.Drawing.Point(12, 104);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.TabIndex = 4;
            // 
            // tabControlInfo
            // 
            this.tabControlInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControlInfo.Controls.Add(this.tabPageFile);
            this.tabControlInfo.Controls.Add(this.tabPageSystem);
            this.tabControlInfo.Location = new System.Drawing.Point(12, 128);
            this.tabControlInfo.Name = "tabControlInfo";
            this.tabControlInfo.SelectedIndex = 0;
            this.tabControlInfo.Size = new System.Drawing.Size(496, 260);
            this.tabControlInfo.TabIndex = 5;
            // 
            // tabPageFile
            // 
            this.tabPageFile.Controls.Add(this.listViewFile);
            this.tabPageFile.Name = "tabPageFile";
            this.tabPageFile.TabIndex = 0;
            // 
            // listViewFile
            // 
            this.listViewFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnFileName,
            this.columnFileVersion});
            this.listViewFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFile.FullRowSelect = true;
            this.listViewFile.Name = "listViewFile";
            this.listViewFile.TabIndex = 0;
            this.listViewFile.UseCompatibleStateImageBehavior = false;
            this.listViewFile.View = System.Windows.Forms.View.Details;
            this.columnFileName.Width = 280;
            this.columnFileVersion.Width = 160;
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.Controls.Add(this.listViewSystem);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.TabIndex = 1;
            // 
            // listViewSystem
            // 
            this.listViewSystem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnItem,
            this.columnValue});
            this.listViewSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSystem.FullRowSelect = true;
            this.listViewSystem.Name = "listViewSystem";
            this.listViewSystem.TabIndex = 0;
            this.listViewSystem.UseCompatibleStateImageBehavior = false;
            this.listViewSystem.View = System.Windows.Forms.View.Details;
            this.columnItem.Width = 200;
            this.columnValue.Width = 240;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(433, 398);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // WorkstationCytariaVersionForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(520, 433);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelOSRev);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.tabControlInfo);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkstationCytariaVersionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WorkstationCytariaVersionForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.tabPageFile.ResumeLayout(false);
            this.tabPageSystem.ResumeLayout(false);
            this.tabControlInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private ObmeZo.CynodorLabelCtrl labelProductName;
        private ObmeZo.CynodorLabelCtrl labelVersion;
        private ObmeZo.CynodorLabelCtrl labelOSRev;
        private ObmeZo.CynodorLabelCtrl labelCopyright;
        private System.Windows.Forms.TabControl tabControlInfo;
        private System.Windows.Forms.TabPage tabPageFile;
        private System.Windows.Forms.ListView listViewFile;
        private System.Windows.Forms.ColumnHeader columnFileName;
        private System.Windows.Forms.ColumnHeader columnFileVersion;
        private System.Windows.Forms.TabPage tabPageSystem;
        private System.Windows.Forms.ListView listViewSystem;
        private System.Windows.Forms.ColumnHeader columnItem;
        private System.Windows.Forms.ColumnHeader columnValue;
        private ObmeZo.CynodorButtonCtrl buttonOK;
    }
}

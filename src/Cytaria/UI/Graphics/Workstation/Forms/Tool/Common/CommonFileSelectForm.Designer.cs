namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Common
{
    partial class CommonFileSelectForm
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
            this.folderBrowseCtrl = new Cytaria.UI.Graphics.Workstation.Controls.FolderBrowseCtrl();
            this.listViewFile = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnDateModified = new System.Windows.Forms.ColumnHeader();
            this.columnType = new System.Windows.Forms.ColumnHeader();
            this.columnSize = new System.Windows.Forms.ColumnHeader();
            this.labelFileName = new ObmeZo.CynodorLabelCtrl();
            this.textWrapFileName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.labelFileType = new ObmeZo.CynodorLabelCtrl();
            this.comboFileType = new System.Windows.Forms.ComboBox();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // folderBrowseCtrl
            // 
            this.folderBrowseCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.folderBrowseCtrl.Location = new System.Drawing.Point(12, 36);
            this.folderBrowseCtrl.Name = "folderBrowseCtrl";
            this.folderBrowseCtrl.Size = new System.Drawing.Size(220, 330);
            this.folderBrowseCtrl.TabIndex = 0;
            // 
            // listViewFile
            // 
            this.listViewFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listViewFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnDateModified,
            this.columnType,
            this.columnSize});
            this.listViewFile.FullRowSelect = true;
            this.listViewFile.HideSelection = false;
            this.listViewFile.Location = new System.Drawing.Point(240, 36);
            this.listViewFile.MultiSelect = false;
            this.listViewFile.Name = "listViewFile";
            this.listViewFile.Size = new System.Drawing.Size(448, 330);
            this.listViewFile.TabIndex = 1;
            this.listViewFile.UseCompatibleStateImageBehavior = false;
            this.listViewFile.View = System.Windows.Forms.View.Details;
            this.listViewFile.SelectedIndexChanged += new System.EventHandler(this.listViewFile_SelectedIndexChanged);
            this.listViewFile.DoubleClick += new System.EventHandler(this.listViewFile_DoubleClick);
            this.columnName.Width = 200;
            this.columnDateModified.Width = 110;
            this.columnType.Width = 50;
            this.columnSize.Width = 80;
            this.columnSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelFileName
            // 
            this.labelFileName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelFileName.AutoSize = true;
            this.labelFileName.BackColor = System.Drawing.Color.Transparent;
            this.labelFileName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelFileName.Location = new System.Drawing.Point(12, 380);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.TabIndex = 2;
            // 
            // textWrapFileName
            // 
            this.textWrapFileName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textWrapFileName.Location = new System.Drawing.Point(120, 376);
            this.textWrapFileName.Name = "textWrapFileName";
            this.textWrapFileName.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapFileName.ShowErrorDraw = false;
            this.textWrapFileName.Size = new System.Drawing.Size(568, 20);
            this.textWrapFileName.TabIndex = 3;
            // 
            // labelFileType
            // 
            this.labelFileType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelFileType.AutoSize = true;
            this.labelFileType.BackColor = System.Drawing.Color.Transparent;
            this.labelFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelFileType.Location = new System.Drawing.Point(12, 408);
            this.labelFileType.Name = "labelFileType";
            this.labelFileType.TabIndex = 4;
            // 
            // comboFileType
            // 
            this.comboFileType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFileType.Location = new System.Drawing.Point(120, 404);
            this.comboFileType.Name = "comboFileType";
            this.comboFileType.Size = new System.Drawing.Size(568, 21);
            this.comboFileType.TabIndex = 5;
            this.comboFileType.SelectedIndexChanged += new System.EventHandler(this.comboFileType_SelectedIndexChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(532, 440);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.Location = new System.Drawing.Point(613, 440);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // CommonFileSelectForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(700, 475);
            this.Controls.Add(this.folderBrowseCtrl);
            this.Controls.Add(this.listViewFile);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.textWrapFileName);
            this.Controls.Add(this.labelFileType);
            this.Controls.Add(this.comboFileType);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommonFileSelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CommonFileSelectForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Cytaria.UI.Graphics.Workstation.Controls.FolderBrowseCtrl folderBrowseCtrl;
        private System.Windows.Forms.ListView listViewFile;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnDateModified;
        private System.Windows.Forms.ColumnHeader columnType;
        private System.Windows.Forms.ColumnHeader columnSize;
        private ObmeZo.CynodorLabelCtrl labelFileName;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapFileName;
        private ObmeZo.CynodorLabelCtrl labelFileType;
        private System.Windows.Forms.ComboBox comboFileType;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
    }
}

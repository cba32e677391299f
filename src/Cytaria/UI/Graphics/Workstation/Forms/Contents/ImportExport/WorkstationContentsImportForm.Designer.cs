namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.ImportExport
{
    partial class WorkstationContentsImportForm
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

        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorButtonCtrl buttonStart;
        private ObmeZo.CynodorButtonCtrl buttonItemDelete;
        private ObmeZo.CynodorButtonCtrl buttonItemUp;
        private ObmeZo.CynodorButtonCtrl buttonItemDown;
        private ObmeZo.CynodorLabelCtrl labelBin;
        private ObmeZo.CynodorComboBoxCtrl comboImportBin;
        private ObmeZo.CynodorListViewWrapCtrl importItemListViewWrap;
        private ObmeZo.CynodorButtonCtrl buttonNewBin;
        private ObmeZo.CynodorButtonCtrl buttonConfig;

        private void InitializeComponent()
        {
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonStart = new ObmeZo.CynodorButtonCtrl();
            this.buttonItemDelete = new ObmeZo.CynodorButtonCtrl();
            this.buttonItemUp = new ObmeZo.CynodorButtonCtrl();
            this.buttonItemDown = new ObmeZo.CynodorButtonCtrl();
            this.labelBin = new ObmeZo.CynodorLabelCtrl();
            this.comboImportBin = new ObmeZo.CynodorComboBoxCtrl();
            this.importItemListViewWrap = new ObmeZo.CynodorListViewWrapCtrl();
            this.buttonNewBin = new ObmeZo.CynodorButtonCtrl();
            this.buttonConfig = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(508, 276);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(91, 23);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStart.Location = new System.Drawing.Point(411, 276);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(91, 23);
            this.buttonStart.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonStart.TabIndex = 3;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonItemDelete
            // 
            this.buttonItemDelete.Location = new System.Drawing.Point(12, 40);
            this.buttonItemDelete.Name = "buttonItemDelete";
            this.buttonItemDelete.Size = new System.Drawing.Size(87, 23);
            this.buttonItemDelete.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonItemDelete.TabIndex = 5;
            this.buttonItemDelete.Text = "Delete";
            this.buttonItemDelete.UseVisualStyleBackColor = true;
            this.buttonItemDelete.Click += new System.EventHandler(this.buttonItemDelete_Click);
            // 
            // buttonItemUp
            // 
            this.buttonItemUp.Location = new System.Drawing.Point(105, 40);
            this.buttonItemUp.Name = "buttonItemUp";
            this.buttonItemUp.Size = new System.Drawing.Size(87, 23);
            this.buttonItemUp.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonItemUp.TabIndex = 6;
            this.buttonItemUp.Text = "Up";
            this.buttonItemUp.UseVisualStyleBackColor = true;
            this.buttonItemUp.Click += new System.EventHandler(this.buttonItemUp_Click);
            // 
            // buttonItemDown
            // 
            this.buttonItemDown.Location = new System.Drawing.Point(198, 40);
            this.buttonItemDown.Name = "buttonItemDown";
            this.buttonItemDown.Size = new System.Drawing.Size(87, 23);
            this.buttonItemDown.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonItemDown.TabIndex = 7;
            this.buttonItemDown.Text = "Down";
            this.buttonItemDown.UseVisualStyleBackColor = true;
            this.buttonItemDown.Click += new System.EventHandler(this.buttonItemDown_Click);
            // 
            // labelBin
            // 
            this.labelBin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelBin.AutoSize = true;
            this.labelBin.BackColor = System.Drawing.Color.Transparent;
            this.labelBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelBin.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelBin.Location = new System.Drawing.Point(14, 251);
            this.labelBin.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelBin.Name = "labelBin";
            this.labelBin.Size = new System.Drawing.Size(27, 14);
            this.labelBin.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.labelBin.TabIndex = 0;
            this.labelBin.Text = "Bin:";
            // 
            // comboImportBin
            // 
            this.comboImportBin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboImportBin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboImportBin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboImportBin.DropDownHeight = 300;
            this.comboImportBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImportBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboImportBin.FormattingEnabled = true;
            this.comboImportBin.IntegralHeight = false;
            this.comboImportBin.Location = new System.Drawing.Point(115, 248);
            this.comboImportBin.Name = "comboImportBin";
            this.comboImportBin.Size = new System.Drawing.Size(288, 23);
            this.comboImportBin.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.comboImportBin.TabIndex = 1;
            this.comboImportBin.SelectedIndexChanged += new System.EventHandler(this.comboImportBin_SelectedIndexChanged);
            // 
            // importItemListViewWrap
            // 
            this.importItemListViewWrap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.importItemListViewWrap.Location = new System.Drawing.Point(12, 64);
            this.importItemListViewWrap.Name = "importItemListViewWrap";
            this.importItemListViewWrap.Padding = new System.Windows.Forms.Padding(4);
            this.importItemListViewWrap.Size = new System.Drawing.Size(587, 178);
            this.importItemListViewWrap.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.importItemListViewWrap.TabIndex = 9;
            // 
            // buttonNewBin
            // 
            this.buttonNewBin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNewBin.Location = new System.Drawing.Point(409, 247);
            this.buttonNewBin.Name = "buttonNewBin";
            this.buttonNewBin.Size = new System.Drawing.Size(91, 23);
            this.buttonNewBin.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonNewBin.TabIndex = 2;
            this.buttonNewBin.Text = "New Bin...";
            this.buttonNewBin.UseVisualStyleBackColor = true;
            this.buttonNewBin.Click += new System.EventHandler(this.buttonNewBin_Click);
            // 
            // buttonConfig
            // 
            this.buttonConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfig.Location = new System.Drawing.Point(508, 40);
            this.buttonConfig.Name = "buttonConfig";
            this.buttonConfig.Size = new System.Drawing.Size(91, 23);
            this.buttonConfig.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonConfig.TabIndex = 8;
            this.buttonConfig.Text = "Config...";
            this.buttonConfig.UseVisualStyleBackColor = true;
            this.buttonConfig.Click += new System.EventHandler(this.buttonConfig_Click);
            // 
            // WorkstationContentsImportForm
            // 
            this.AcceptButton = this.buttonStart;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(611, 311);
            this.Controls.Add(this.importItemListViewWrap);
            this.Controls.Add(this.buttonItemDown);
            this.Controls.Add(this.buttonItemUp);
            this.Controls.Add(this.buttonItemDelete);
            this.Controls.Add(this.labelBin);
            this.Controls.Add(this.comboImportBin);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonNewBin);
            this.Controls.Add(this.buttonConfig);
            this.Controls.Add(this.buttonStart);
            this.IsResizable = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(486, 215);
            this.Name = "WorkstationContentsImportForm";
            this.Text = "Import";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationContentsImportForm_FormClosed);
            this.Controls.SetChildIndex(this.buttonStart, 0);
            this.Controls.SetChildIndex(this.buttonConfig, 0);
            this.Controls.SetChildIndex(this.buttonNewBin, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.comboImportBin, 0);
            this.Controls.SetChildIndex(this.labelBin, 0);
            this.Controls.SetChildIndex(this.buttonItemDelete, 0);
            this.Controls.SetChildIndex(this.buttonItemUp, 0);
            this.Controls.SetChildIndex(this.buttonItemDown, 0);
            this.Controls.SetChildIndex(this.importItemListViewWrap, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

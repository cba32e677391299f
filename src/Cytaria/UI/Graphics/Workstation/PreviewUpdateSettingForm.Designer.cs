namespace Cytaria.UI.Graphics.Workstation
{
    partial class PreviewUpdateSettingForm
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
            this.groupPreviewUpdate = new ObmeZo.CynodorGroupBoxCtrl();
            this.checkPlayerPreviewUpdate = new ObmeZo.CynodorCheckboxCtrl();
            this.checkR1PreviewUpdate = new ObmeZo.CynodorCheckboxCtrl();
            this.labelPlayerPreviewCycleUnit = new ObmeZo.CynodorLabelCtrl();
            this.labelR1PreviewCycleUnit = new ObmeZo.CynodorLabelCtrl();
            this.comboPreviewUpdateMode = new ObmeZo.CynodorComboBoxCtrl();
            this.labelPreviewUpdateCycleDescription = new ObmeZo.CynodorLabelCtrl();
            this.labelPreviewUpdateMode = new ObmeZo.CynodorLabelCtrl();
            this.labelPlayerPreviewCycleTitle = new ObmeZo.CynodorLabelCtrl();
            this.numPlayerUpdateCycle = new System.Windows.Forms.NumericUpDown();
            this.labelR1PreviewCycleTitle = new ObmeZo.CynodorLabelCtrl();
            this.numR1UpdateCycle = new System.Windows.Forms.NumericUpDown();
            this.buttonApply = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.groupPreviewUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPlayerUpdateCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numR1UpdateCycle)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPreviewUpdate
            // 
            this.groupPreviewUpdate.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.groupPreviewUpdate.Controls.Add(this.checkPlayerPreviewUpdate);
            this.groupPreviewUpdate.Controls.Add(this.checkR1PreviewUpdate);
            this.groupPreviewUpdate.Controls.Add(this.labelPlayerPreviewCycleUnit);
            this.groupPreviewUpdate.Controls.Add(this.labelR1PreviewCycleUnit);
            this.groupPreviewUpdate.Controls.Add(this.comboPreviewUpdateMode);
            this.groupPreviewUpdate.Controls.Add(this.labelPreviewUpdateCycleDescription);
            this.groupPreviewUpdate.Controls.Add(this.labelPreviewUpdateMode);
            this.groupPreviewUpdate.Controls.Add(this.labelPlayerPreviewCycleTitle);
            this.groupPreviewUpdate.Controls.Add(this.numPlayerUpdateCycle);
            this.groupPreviewUpdate.Controls.Add(this.labelR1PreviewCycleTitle);
            this.groupPreviewUpdate.Controls.Add(this.numR1UpdateCycle);
            this.groupPreviewUpdate.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupPreviewUpdate.Location = new System.Drawing.Point(12, 37);
            this.groupPreviewUpdate.Name = "groupPreviewUpdate";
            this.groupPreviewUpdate.Size = new System.Drawing.Size(476, 202);
            this.groupPreviewUpdate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.groupPreviewUpdate.TabIndex = 13;
            this.groupPreviewUpdate.TabStop = false;
            this.groupPreviewUpdate.Text = "Preview update interval";
            // 
            // checkPlayerPreviewUpdate
            // 
            this.checkPlayerPreviewUpdate.BackColor = System.Drawing.Color.Transparent;
            this.checkPlayerPreviewUpdate.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.checkPlayerPreviewUpdate.Location = new System.Drawing.Point(189, 171);
            this.checkPlayerPreviewUpdate.Name = "checkPlayerPreviewUpdate";
            this.checkPlayerPreviewUpdate.Size = new System.Drawing.Size(193, 18);
            this.checkPlayerPreviewUpdate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkPlayerPreviewUpdate.TabIndex = 10;
            this.checkPlayerPreviewUpdate.Text = "Update";
            this.checkPlayerPreviewUpdate.UseVisualStyleBackColor = true;
            this.checkPlayerPreviewUpdate.CheckedChanged += new System.EventHandler(this.checkPlayerPreviewUpdate_CheckedChanged);
            // 
            // checkR1PreviewUpdate
            // 
            this.checkR1PreviewUpdate.BackColor = System.Drawing.Color.Transparent;
            this.checkR1PreviewUpdate.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.checkR1PreviewUpdate.Location = new System.Drawing.Point(189, 116);
            this.checkR1PreviewUpdate.Name = "checkR1PreviewUpdate";
            this.checkR1PreviewUpdate.Size = new System.Drawing.Size(193, 16);
            this.checkR1PreviewUpdate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkR1PreviewUpdate.TabIndex = 6;
            this.checkR1PreviewUpdate.Text = "Update";
            this.checkR1PreviewUpdate.UseVisualStyleBackColor = true;
            this.checkR1PreviewUpdate.CheckedChanged += new System.EventHandler(this.checkR1PreviewUpdate_CheckedChanged);
            // 
            // labelPlayerPreviewCycleUnit
            // 
            this.labelPlayerPreviewCycleUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelPlayerPreviewCycleUnit.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlayerPreviewCycleUnit.Location = new System.Drawing.Point(109, 172);
            this.labelPlayerPreviewCycleUnit.Name = "labelPlayerPreviewCycleUnit";
            this.labelPlayerPreviewCycleUnit.Size = new System.Drawing.Size(58, 14);
            this.labelPlayerPreviewCycleUnit.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlayerPreviewCycleUnit.TabIndex = 9;
            this.labelPlayerPreviewCycleUnit.Text = "frame";
            // 
            // labelR1PreviewCycleUnit
            // 
            this.labelR1PreviewCycleUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelR1PreviewCycleUnit.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelR1PreviewCycleUnit.Location = new System.Drawing.Point(109, 118);
            this.labelR1PreviewCycleUnit.Name = "labelR1PreviewCycleUnit";
            this.labelR1PreviewCycleUnit.Size = new System.Drawing.Size(58, 14);
            this.labelR1PreviewCycleUnit.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelR1PreviewCycleUnit.TabIndex = 5;
            this.labelR1PreviewCycleUnit.Text = "frame";
            // 
            // comboPreviewUpdateMode
            // 
            this.comboPreviewUpdateMode.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboPreviewUpdateMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboPreviewUpdateMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPreviewUpdateMode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboPreviewUpdateMode.FormattingEnabled = true;
            this.comboPreviewUpdateMode.Location = new System.Drawing.Point(169, 26);
            this.comboPreviewUpdateMode.Name = "comboPreviewUpdateMode";
            this.comboPreviewUpdateMode.Size = new System.Drawing.Size(144, 23);
            this.comboPreviewUpdateMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboPreviewUpdateMode.TabIndex = 1;
            this.comboPreviewUpdateMode.SelectedIndexChanged += new System.EventHandler(this.comboPreviewUpdateMode_SelectedIndexChanged);
            // 
            // labelPreviewUpdateCycleDescription
            // 
            this.labelPreviewUpdateCycleDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelPreviewUpdateCycleDescription.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPreviewUpdateCycleDescription.Location = new System.Drawing.Point(12, 58);
            this.labelPreviewUpdateCycleDescription.Name = "labelPreviewUpdateCycleDescription";
            this.labelPreviewUpdateCycleDescription.Size = new System.Drawing.Size(459, 34);
            this.labelPreviewUpdateCycleDescription.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPreviewUpdateCycleDescription.TabIndex = 2;
            this.labelPreviewUpdateCycleDescription.Text = "Increasing the set value, It can reduce the CPU Usage.Default value is 2.";
            // 
            // labelPreviewUpdateMode
            // 
            this.labelPreviewUpdateMode.BackColor = System.Drawing.Color.Transparent;
            this.labelPreviewUpdateMode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPreviewUpdateMode.Location = new System.Drawing.Point(12, 29);
            this.labelPreviewUpdateMode.Name = "labelPreviewUpdateMode";
            this.labelPreviewUpdateMode.Size = new System.Drawing.Size(155, 14);
            this.labelPreviewUpdateMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPreviewUpdateMode.TabIndex = 0;
            this.labelPreviewUpdateMode.Text = "Update mode :";
            // 
            // labelPlayerPreviewCycleTitle
            // 
            this.labelPlayerPreviewCycleTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelPlayerPreviewCycleTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlayerPreviewCycleTitle.Location = new System.Drawing.Point(12, 150);
            this.labelPlayerPreviewCycleTitle.Name = "labelPlayerPreviewCycleTitle";
            this.labelPlayerPreviewCycleTitle.Size = new System.Drawing.Size(371, 14);
            this.labelPlayerPreviewCycleTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlayerPreviewCycleTitle.TabIndex = 7;
            this.labelPlayerPreviewCycleTitle.Text = "Px :";
            // 
            // numPlayerUpdateCycle
            // 
            this.numPlayerUpdateCycle.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.numPlayerUpdateCycle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numPlayerUpdateCycle.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.numPlayerUpdateCycle.Location = new System.Drawing.Point(42, 171);
            this.numPlayerUpdateCycle.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numPlayerUpdateCycle.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPlayerUpdateCycle.Name = "numPlayerUpdateCycle";
            this.numPlayerUpdateCycle.Size = new System.Drawing.Size(61, 18);
            this.numPlayerUpdateCycle.TabIndex = 8;
            this.numPlayerUpdateCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPlayerUpdateCycle.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numPlayerUpdateCycle.ValueChanged += new System.EventHandler(this.numPlayerUpdateCycle_ValueChanged);
            // 
            // labelR1PreviewCycleTitle
            // 
            this.labelR1PreviewCycleTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelR1PreviewCycleTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelR1PreviewCycleTitle.Location = new System.Drawing.Point(12, 96);
            this.labelR1PreviewCycleTitle.Name = "labelR1PreviewCycleTitle";
            this.labelR1PreviewCycleTitle.Size = new System.Drawing.Size(371, 14);
            this.labelR1PreviewCycleTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelR1PreviewCycleTitle.TabIndex = 3;
            this.labelR1PreviewCycleTitle.Text = "R1 :";
            // 
            // numR1UpdateCycle
            // 
            this.numR1UpdateCycle.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.numR1UpdateCycle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numR1UpdateCycle.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.numR1UpdateCycle.Location = new System.Drawing.Point(42, 117);
            this.numR1UpdateCycle.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numR1UpdateCycle.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numR1UpdateCycle.Name = "numR1UpdateCycle";
            this.numR1UpdateCycle.Size = new System.Drawing.Size(61, 18);
            this.numR1UpdateCycle.TabIndex = 4;
            this.numR1UpdateCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numR1UpdateCycle.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numR1UpdateCycle.ValueChanged += new System.EventHandler(this.numR1UpdateCycle_ValueChanged);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(413, 248);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonApply.TabIndex = 16;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(332, 248);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(251, 248);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // PreviewUpdateSettingForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(500, 283);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupPreviewUpdate);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreviewUpdateSettingForm";
            this.Text = "PreviewUpdateSettingForm";
            this.Controls.SetChildIndex(this.groupPreviewUpdate, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonApply, 0);
            this.groupPreviewUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPlayerUpdateCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numR1UpdateCycle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl groupPreviewUpdate;
        private ObmeZo.CynodorCheckboxCtrl checkPlayerPreviewUpdate;
        private ObmeZo.CynodorCheckboxCtrl checkR1PreviewUpdate;
        private ObmeZo.CynodorLabelCtrl labelPlayerPreviewCycleUnit;
        private ObmeZo.CynodorLabelCtrl labelR1PreviewCycleUnit;
        private ObmeZo.CynodorComboBoxCtrl comboPreviewUpdateMode;
        private ObmeZo.CynodorLabelCtrl labelPreviewUpdateCycleDescription;
        private ObmeZo.CynodorLabelCtrl labelPreviewUpdateMode;
        private ObmeZo.CynodorLabelCtrl labelPlayerPreviewCycleTitle;
        private System.Windows.Forms.NumericUpDown numPlayerUpdateCycle;
        private ObmeZo.CynodorLabelCtrl labelR1PreviewCycleTitle;
        private System.Windows.Forms.NumericUpDown numR1UpdateCycle;
        private ObmeZo.CynodorButtonCtrl buttonApply;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private ObmeZo.CynodorButtonCtrl buttonOK;
    }
}

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
    partial class WorkstationToolAppExitForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.pictureIcon = new System.Windows.Forms.PictureBox();
            this.comboExitType = new ObmeZo.CynodorComboBoxCtrl();
            this.labelExitDetail = new ObmeZo.CynodorLabelCtrl();
            this.labelConfirm = new ObmeZo.CynodorLabelCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(203, 208);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 27);
            this.buttonOK.SkinGetMode = ObmeZo.SkinGetType.PropertySetting;
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(289, 208);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 27);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.PropertySetting;
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // pictureIcon
            // 
            this.pictureIcon.Location = new System.Drawing.Point(13, 46);
            this.pictureIcon.Name = "pictureIcon";
            this.pictureIcon.Size = new System.Drawing.Size(50, 50);
            this.pictureIcon.TabIndex = 4;
            this.pictureIcon.TabStop = false;
            // 
            // comboExitType
            // 
            this.comboExitType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.comboExitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboExitType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.comboExitType.FormattingEnabled = true;
            this.comboExitType.Location = new System.Drawing.Point(77, 81);
            this.comboExitType.Name = "comboExitType";
            this.comboExitType.Size = new System.Drawing.Size(293, 22);
            this.comboExitType.SkinGetMode = ObmeZo.SkinGetType.PropertySetting;
            this.comboExitType.TabIndex = 1;
            this.comboExitType.SelectedIndexChanged += new System.EventHandler(this.comboExitType_SelectedIndexChanged);
            // 
            // labelExitDetail
            // 
            this.labelExitDetail.BackColor = System.Drawing.Color.Transparent;
            this.labelExitDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelExitDetail.Location = new System.Drawing.Point(75, 129);
            this.labelExitDetail.Name = "labelExitDetail";
            this.labelExitDetail.Size = new System.Drawing.Size(294, 47);
            this.labelExitDetail.SkinGetMode = ObmeZo.SkinGetType.PropertySetting;
            this.labelExitDetail.TabIndex = 2;
            this.labelExitDetail.Text = "(message)";
            // 
            // labelConfirm
            // 
            this.labelConfirm.BackColor = System.Drawing.Color.Transparent;
            this.labelConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelConfirm.Location = new System.Drawing.Point(75, 46);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Size = new System.Drawing.Size(294, 31);
            this.labelConfirm.SkinGetMode = ObmeZo.SkinGetType.PropertySetting;
            this.labelConfirm.TabIndex = 0;
            this.labelConfirm.Text = "(message)";
            // 
            // WorkstationToolAppExitForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(387, 248);
            this.Controls.Add(this.comboExitType);
            this.Controls.Add(this.labelExitDetail);
            this.Controls.Add(this.labelConfirm);
            this.Controls.Add(this.pictureIcon);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(131, 152);
            this.Name = "WorkstationToolAppExitForm";
            this.Text = "Shut Down";
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.pictureIcon, 0);
            this.Controls.SetChildIndex(this.labelConfirm, 0);
            this.Controls.SetChildIndex(this.labelExitDetail, 0);
            this.Controls.SetChildIndex(this.comboExitType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private System.Windows.Forms.PictureBox pictureIcon;
        private ObmeZo.CynodorComboBoxCtrl comboExitType;
        private ObmeZo.CynodorLabelCtrl labelExitDetail;
        private ObmeZo.CynodorLabelCtrl labelConfirm;
    }
}

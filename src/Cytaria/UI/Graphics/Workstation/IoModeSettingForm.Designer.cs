namespace Cytaria.UI.Graphics.Workstation
{
    partial class IoModeSettingForm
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
            this.components = new System.ComponentModel.Container();
            this.tblIoModeSetting = new System.Windows.Forms.TableLayoutPanel();
            this.lbIoMode = new ObmeZo.CynodorLabelCtrl();
            this.lbCommonFrameRate = new ObmeZo.CynodorLabelCtrl();
            this.cbxIoTerminal = new ObmeZo.CynodorComboBoxCtrl();
            this.bsIoModeSetting = new System.Windows.Forms.BindingSource(this.components);
            this.bsIoTerminalCandidates = new System.Windows.Forms.BindingSource(this.components);
            this.cbxCommonFrameRate = new ObmeZo.CynodorComboBoxCtrl();
            this.bsCommonFrameRateCandidates = new System.Windows.Forms.BindingSource(this.components);
            this.btnSetting = new ObmeZo.CynodorButtonCtrl();
            this.iconNotifyInfo = new System.Windows.Forms.PictureBox();
            this.btnOk = new ObmeZo.CynodorButtonCtrl();
            this.btnCancel = new ObmeZo.CynodorButtonCtrl();
            this.toolTipNotifyInfo = new System.Windows.Forms.ToolTip(this.components);
            this.btnApply = new ObmeZo.CynodorButtonCtrl();
            this.tblIoModeSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsIoModeSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIoTerminalCandidates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCommonFrameRateCandidates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconNotifyInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // tblIoModeSetting
            // 
            this.tblIoModeSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblIoModeSetting.ColumnCount = 4;
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblIoModeSetting.Controls.Add(this.lbIoMode, 0, 0);
            this.tblIoModeSetting.Controls.Add(this.lbCommonFrameRate, 0, 1);
            this.tblIoModeSetting.Controls.Add(this.cbxIoTerminal, 1, 0);
            this.tblIoModeSetting.Controls.Add(this.cbxCommonFrameRate, 1, 1);
            this.tblIoModeSetting.Controls.Add(this.btnSetting, 3, 0);
            this.tblIoModeSetting.Controls.Add(this.iconNotifyInfo, 2, 0);
            this.tblIoModeSetting.Location = new System.Drawing.Point(12, 42);
            this.tblIoModeSetting.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tblIoModeSetting.Name = "tblIoModeSetting";
            this.tblIoModeSetting.RowCount = 2;
            this.tblIoModeSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblIoModeSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblIoModeSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIoModeSetting.Size = new System.Drawing.Size(426, 70);
            this.tblIoModeSetting.TabIndex = 0;
            // 
            // lbIoMode
            // 
            this.lbIoMode.AutoSize = true;
            this.lbIoMode.BackColor = System.Drawing.Color.Transparent;
            this.lbIoMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIoMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbIoMode.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbIoMode.Location = new System.Drawing.Point(3, 0);
            this.lbIoMode.Name = "lbIoMode";
            this.lbIoMode.SingleLineMode = false;
            this.lbIoMode.Size = new System.Drawing.Size(100, 35);
            this.lbIoMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbIoMode.TabIndex = 0;
            this.lbIoMode.Text = "IO Mode :";
            this.lbIoMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCommonFrameRate
            // 
            this.lbCommonFrameRate.AutoSize = true;
            this.lbCommonFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.lbCommonFrameRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCommonFrameRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCommonFrameRate.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbCommonFrameRate.Location = new System.Drawing.Point(3, 35);
            this.lbCommonFrameRate.Name = "lbCommonFrameRate";
            this.lbCommonFrameRate.SingleLineMode = false;
            this.lbCommonFrameRate.Size = new System.Drawing.Size(100, 35);
            this.lbCommonFrameRate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbCommonFrameRate.TabIndex = 1;
            this.lbCommonFrameRate.Text = "Frame Rate :";
            this.lbCommonFrameRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxIoTerminal
            // 
            this.cbxIoTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxIoTerminal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.cbxIoTerminal.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsIoModeSetting, "IoTerminal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbxIoTerminal.DataSource = this.bsIoTerminalCandidates;
            this.cbxIoTerminal.DisplayMember = "Value";
            this.cbxIoTerminal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxIoTerminal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIoTerminal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbxIoTerminal.FormattingEnabled = true;
            this.cbxIoTerminal.Location = new System.Drawing.Point(109, 6);
            this.cbxIoTerminal.Name = "cbxIoTerminal";
            this.cbxIoTerminal.Size = new System.Drawing.Size(180, 23);
            this.cbxIoTerminal.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxIoTerminal.TabIndex = 1;
            this.cbxIoTerminal.ValueMember = "Key";
            this.cbxIoTerminal.SelectionChangeCommitted += new System.EventHandler(this.cbxIoTerminal_SelectionChangeCommitted);
            // 
            // bsIoModeSetting
            // 
            this.bsIoModeSetting.DataSource = typeof(IoModeSetting);
            // 
            // bsIoTerminalCandidates
            // 
            this.bsIoTerminalCandidates.DataSource = typeof(IoModeSetting.Candidates);
            // 
            // cbxCommonFrameRate
            // 
            this.cbxCommonFrameRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCommonFrameRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.cbxCommonFrameRate.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsIoModeSetting, "CommonFrameRate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbxCommonFrameRate.DataSource = this.bsCommonFrameRateCandidates;
            this.cbxCommonFrameRate.DisplayMember = "Value";
            this.cbxCommonFrameRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCommonFrameRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCommonFrameRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbxCommonFrameRate.FormattingEnabled = true;
            this.cbxCommonFrameRate.Location = new System.Drawing.Point(109, 41);
            this.cbxCommonFrameRate.Name = "cbxCommonFrameRate";
            this.cbxCommonFrameRate.Size = new System.Drawing.Size(180, 23);
            this.cbxCommonFrameRate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxCommonFrameRate.TabIndex = 3;
            this.cbxCommonFrameRate.ValueMember = "Key";
            // 
            // bsCommonFrameRateCandidates
            // 
            this.bsCommonFrameRateCandidates.DataSource = typeof(IoModeSetting.Candidates);
            // 
            // btnSetting
            // 
            this.btnSetting.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSetting.Location = new System.Drawing.Point(323, 6);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(100, 23);
            this.btnSetting.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnSetting.TabIndex = 2;
            this.btnSetting.Text = "Settings...";
            this.btnSetting.UseVisualStyleBackColor = true;
            // 
            // iconNotifyInfo
            // 
            this.iconNotifyInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iconNotifyInfo.Location = new System.Drawing.Point(295, 9);
            this.iconNotifyInfo.Name = "iconNotifyInfo";
            this.iconNotifyInfo.Size = new System.Drawing.Size(17, 17);
            this.iconNotifyInfo.TabIndex = 7;
            this.iconNotifyInfo.TabStop = false;
            this.iconNotifyInfo.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(201, 127);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(282, 127);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(363, 127);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // IoModeSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(450, 162);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tblIoModeSetting);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IoModeSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IO Mode Setting";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.IoModeSettingForm_FormClosed);
            this.Load += new System.EventHandler(this.IoModeSettingForm_Load);
            this.Controls.SetChildIndex(this.tblIoModeSetting, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnApply, 0);
            this.tblIoModeSetting.ResumeLayout(false);
            this.tblIoModeSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsIoModeSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIoTerminalCandidates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCommonFrameRateCandidates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconNotifyInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblIoModeSetting;
        private ObmeZo.CynodorLabelCtrl lbIoMode;
        private ObmeZo.CynodorLabelCtrl lbCommonFrameRate;
        private ObmeZo.CynodorComboBoxCtrl cbxIoTerminal;
        private ObmeZo.CynodorComboBoxCtrl cbxCommonFrameRate;
        private ObmeZo.CynodorButtonCtrl btnOk;
        private ObmeZo.CynodorButtonCtrl btnCancel;
        private System.Windows.Forms.BindingSource bsIoModeSetting;
        private System.Windows.Forms.BindingSource bsIoTerminalCandidates;
        private System.Windows.Forms.BindingSource bsCommonFrameRateCandidates;
        private ObmeZo.CynodorButtonCtrl btnSetting;
        private System.Windows.Forms.PictureBox iconNotifyInfo;
        private System.Windows.Forms.ToolTip toolTipNotifyInfo;
        private ObmeZo.CynodorButtonCtrl btnApply;
    }
}

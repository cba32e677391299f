namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelIoModeSettingPopupForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.groupIoModeSetting = new ObmeZo.CynodorGroupBoxCtrl();
            this.tblIoModeSetting = new System.Windows.Forms.TableLayoutPanel();
            this.lbCommonFrameRate = new ObmeZo.CynodorLabelCtrl();
            this.lbIoMode = new ObmeZo.CynodorLabelCtrl();
            this.cbxIoTerminal = new ObmeZo.CynodorComboBoxCtrl();
            this.bsIoModeSetting = new System.Windows.Forms.BindingSource(this.components);
            this.bsIoTerminalCandidates = new System.Windows.Forms.BindingSource(this.components);
            this.cbxCommonFrameRate = new ObmeZo.CynodorComboBoxCtrl();
            this.bsCommonFrameRateCandidates = new System.Windows.Forms.BindingSource(this.components);
            this.iconNotifyInfo = new System.Windows.Forms.PictureBox();
            this.btnSetting = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.groupIoModeSetting.SuspendLayout();
            this.tblIoModeSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsIoModeSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIoTerminalCandidates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCommonFrameRateCandidates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconNotifyInfo)).BeginInit();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(268, 131);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnOk
            //
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(180, 131);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] {
        "OK"};
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // groupIoModeSetting
            //
            this.groupIoModeSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupIoModeSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupIoModeSetting.Controls.Add(this.tblIoModeSetting);
            this.groupIoModeSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupIoModeSetting.Location = new System.Drawing.Point(16, 12);
            this.groupIoModeSetting.Name = "groupIoModeSetting";
            this.groupIoModeSetting.Size = new System.Drawing.Size(422, 104);
            this.groupIoModeSetting.SkinGetMode = ObmeZo.SkinGetType.LinkGroup;
            this.groupIoModeSetting.TabIndex = 0;
            this.groupIoModeSetting.TabStop = false;
            this.groupIoModeSetting.Text = "IO Mode Setting";
            //
            // tblIoModeSetting
            //
            this.tblIoModeSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblIoModeSetting.BackColor = System.Drawing.Color.Transparent;
            this.tblIoModeSetting.ColumnCount = 3;
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 237F));
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblIoModeSetting.Controls.Add(this.lbCommonFrameRate, 0, 1);
            this.tblIoModeSetting.Controls.Add(this.lbIoMode, 0, 0);
            this.tblIoModeSetting.Controls.Add(this.cbxIoTerminal, 1, 0);
            this.tblIoModeSetting.Controls.Add(this.cbxCommonFrameRate, 1, 1);
            this.tblIoModeSetting.Controls.Add(this.iconNotifyInfo, 2, 0);
            this.tblIoModeSetting.Location = new System.Drawing.Point(7, 21);
            this.tblIoModeSetting.Name = "tblIoModeSetting";
            this.tblIoModeSetting.RowCount = 2;
            this.tblIoModeSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tblIoModeSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tblIoModeSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblIoModeSetting.Size = new System.Drawing.Size(409, 76);
            this.tblIoModeSetting.TabIndex = 0;
            //
            // lbCommonFrameRate
            //
            this.lbCommonFrameRate.AutoSize = true;
            this.lbCommonFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.lbCommonFrameRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCommonFrameRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCommonFrameRate.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.DontUse;
            this.lbCommonFrameRate.Location = new System.Drawing.Point(3, 38);
            this.lbCommonFrameRate.Name = "lbCommonFrameRate";
            this.lbCommonFrameRate.SingleLineMode = false;
            this.lbCommonFrameRate.Size = new System.Drawing.Size(136, 38);
            this.lbCommonFrameRate.SkinGetMode = ObmeZo.SkinGetType.Label;
            this.lbCommonFrameRate.TabIndex = 2;
            this.lbCommonFrameRate.Text = "Frame Rate :";
            this.lbCommonFrameRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbIoMode
            //
            this.lbIoMode.AutoSize = true;
            this.lbIoMode.BackColor = System.Drawing.Color.Transparent;
            this.lbIoMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIoMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbIoMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.DontUse;
            this.lbIoMode.Location = new System.Drawing.Point(3, 0);
            this.lbIoMode.Name = "lbIoMode";
            this.lbIoMode.SingleLineMode = false;
            this.lbIoMode.Size = new System.Drawing.Size(136, 38);
            this.lbIoMode.SkinGetMode = ObmeZo.SkinGetType.Label;
            this.lbIoMode.TabIndex = 0;
            this.lbIoMode.Text = "IO Mode :";
            this.lbIoMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cbxIoTerminal.ItemHeight = 24;
            this.cbxIoTerminal.Location = new System.Drawing.Point(145, 4);
            this.cbxIoTerminal.Name = "cbxIoTerminal";
            this.cbxIoTerminal.Size = new System.Drawing.Size(231, 30);
            this.cbxIoTerminal.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxIoTerminal.TabIndex = 1;
            this.cbxIoTerminal.ValueMember = "Key";
            this.cbxIoTerminal.SelectedIndexChanged += new System.EventHandler(this.cbxIoTerminal_SelectedIndexChanged);
            //
            // bsIoModeSetting
            //
            this.bsIoModeSetting.DataSource = typeof(Cytaria.UI.Graphics.IoModeSetting);
            //
            // bsIoTerminalCandidates
            //
            this.bsIoTerminalCandidates.DataSource = typeof(Cytaria.UI.Graphics.IoModeSetting.Candidates);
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
            this.cbxCommonFrameRate.ItemHeight = 24;
            this.cbxCommonFrameRate.Location = new System.Drawing.Point(145, 42);
            this.cbxCommonFrameRate.Name = "cbxCommonFrameRate";
            this.cbxCommonFrameRate.Size = new System.Drawing.Size(231, 30);
            this.cbxCommonFrameRate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxCommonFrameRate.TabIndex = 2;
            this.cbxCommonFrameRate.ValueMember = "Key";
            //
            // bsCommonFrameRateCandidates
            //
            this.bsCommonFrameRateCandidates.DataSource = typeof(Cytaria.UI.Graphics.IoModeSetting.Candidates);
            //
            // iconNotifyInfo
            //
            this.iconNotifyInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iconNotifyInfo.Location = new System.Drawing.Point(382, 7);
            this.iconNotifyInfo.Name = "iconNotifyInfo";
            this.iconNotifyInfo.Size = new System.Drawing.Size(23, 23);
            this.iconNotifyInfo.TabIndex = 6;
            this.iconNotifyInfo.TabStop = false;
            this.iconNotifyInfo.Visible = false;
            this.iconNotifyInfo.Click += new System.EventHandler(this.iconNotifyInfo_Click);
            //
            // btnSetting
            //
            this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetting.AutoResize = false;
            this.btnSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnSetting.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnSetting.ButtonImageCount = 2;
            this.btnSetting.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnSetting.DisabledButtonImageIndex = 0;
            this.btnSetting.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnSetting.FixedImageEdgeBottom = 11;
            this.btnSetting.FixedImageEdgeLeft = 7;
            this.btnSetting.FixedImageEdgeRight = 7;
            this.btnSetting.FixedImageEdgeTop = 8;
            this.btnSetting.Location = new System.Drawing.Point(16, 131);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.NormalButtonImageIndex = 0;
            this.btnSetting.PushedButtonImageIndex = 1;
            this.btnSetting.Size = new System.Drawing.Size(100, 54);
            this.btnSetting.TabIndex = 3;
            this.btnSetting.Text = "Setting...";
            this.btnSetting.Texts = new string[] {
        "Setting..."};
            //
            // btnApply
            //
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.AutoResize = false;
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnApply.ButtonImageCount = 2;
            this.btnApply.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnApply.DisabledButtonImageIndex = 0;
            this.btnApply.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnApply.FixedImageEdgeBottom = 11;
            this.btnApply.FixedImageEdgeLeft = 7;
            this.btnApply.FixedImageEdgeRight = 7;
            this.btnApply.FixedImageEdgeTop = 8;
            this.btnApply.Location = new System.Drawing.Point(356, 131);
            this.btnApply.Name = "btnApply";
            this.btnApply.NormalButtonImageIndex = 0;
            this.btnApply.PushedButtonImageIndex = 1;
            this.btnApply.Size = new System.Drawing.Size(82, 54);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "Apply";
            this.btnApply.Texts = new string[] {
        "Apply"};
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            //
            // FrontPanelIoModeSettingPopupForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 203);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupIoModeSetting);
            this.Name = "FrontPanelIoModeSettingPopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrontPanelIoModeSettingPopupForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrontPanelIoModeSettingPopupForm_FormClosed);
            this.Load += new System.EventHandler(this.FrontPanelIoModeSettingPopupForm_Load);
            this.groupIoModeSetting.ResumeLayout(false);
            this.tblIoModeSetting.ResumeLayout(false);
            this.tblIoModeSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsIoModeSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIoTerminalCandidates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCommonFrameRateCandidates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconNotifyInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private FrontPanelCtrl.FpImageButtonCtrl btnOk;
        private ObmeZo.CynodorGroupBoxCtrl groupIoModeSetting;
        private System.Windows.Forms.TableLayoutPanel tblIoModeSetting;
        private ObmeZo.CynodorLabelCtrl lbIoMode;
        private ObmeZo.CynodorLabelCtrl lbCommonFrameRate;
        private ObmeZo.CynodorComboBoxCtrl cbxIoTerminal;
        private ObmeZo.CynodorComboBoxCtrl cbxCommonFrameRate;
        private System.Windows.Forms.BindingSource bsIoTerminalCandidates;
        private System.Windows.Forms.BindingSource bsCommonFrameRateCandidates;
        private System.Windows.Forms.BindingSource bsIoModeSetting;
        private FrontPanelCtrl.FpImageButtonCtrl btnSetting;
        private System.Windows.Forms.PictureBox iconNotifyInfo;
        private FrontPanelCtrl.FpImageButtonCtrl btnApply;
    }
}

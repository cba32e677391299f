// ReSharper disable CheckNamespace

namespace Cytaria.UI.Graphics.FrontPanel
{
	partial class FrontPanelConfigR1CaptureForm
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

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpCapture = new ObmeZo.CynodorGroupBoxCtrl();
			this.btnAutoExportFolderBrowse = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.buttonCaptureSaveSettings = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.tbxAutoExportFolder = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.lbCaptureSaveSettings = new ObmeZo.CynodorLabelCtrl();
			this.lbAutoExportFolder = new ObmeZo.CynodorLabelCtrl();
			this.cbAutoExportMode = new ObmeZo.CynodorCheckboxCtrl();
			this.lbCaptureSaveLocationTitle = new ObmeZo.CynodorLabelCtrl();
			this.checkSplitCaptureOnInputSignalBreak = new ObmeZo.CynodorCheckboxCtrl();
			this.checkSplitCaptureOnTimecodeBreak = new ObmeZo.CynodorCheckboxCtrl();
			this.lbCaptureSaveNamingRuleInfo = new ObmeZo.CynodorLabelCtrl();
			this.lbCaptureSaveNamingRuleTitle = new ObmeZo.CynodorLabelCtrl();
			this.lbCaptureSaveLocationInfo = new ObmeZo.CynodorLabelCtrl();
			this.grpCapture.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpCapture
			// 
			this.grpCapture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grpCapture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.grpCapture.Controls.Add(this.btnAutoExportFolderBrowse);
			this.grpCapture.Controls.Add(this.buttonCaptureSaveSettings);
			this.grpCapture.Controls.Add(this.tbxAutoExportFolder);
			this.grpCapture.Controls.Add(this.lbCaptureSaveSettings);
			this.grpCapture.Controls.Add(this.lbAutoExportFolder);
			this.grpCapture.Controls.Add(this.cbAutoExportMode);
			this.grpCapture.Controls.Add(this.lbCaptureSaveLocationTitle);
			this.grpCapture.Controls.Add(this.checkSplitCaptureOnInputSignalBreak);
			this.grpCapture.Controls.Add(this.checkSplitCaptureOnTimecodeBreak);
			this.grpCapture.Controls.Add(this.lbCaptureSaveNamingRuleInfo);
			this.grpCapture.Controls.Add(this.lbCaptureSaveNamingRuleTitle);
			this.grpCapture.Controls.Add(this.lbCaptureSaveLocationInfo);
			this.grpCapture.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpCapture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.grpCapture.Location = new System.Drawing.Point(12, 12);
			this.grpCapture.Name = "grpCapture";
			this.grpCapture.Size = new System.Drawing.Size(576, 362);
			this.grpCapture.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.grpCapture.TabIndex = 0;
			this.grpCapture.TabStop = false;
			this.grpCapture.Text = "Capture";
			// 
			// btnAutoExportFolderBrowse
			// 
			this.btnAutoExportFolderBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAutoExportFolderBrowse.AutoResize = false;
			this.btnAutoExportFolderBrowse.BackColor = System.Drawing.Color.Transparent;
			this.btnAutoExportFolderBrowse.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_transfer_select_folder_button;
			this.btnAutoExportFolderBrowse.ButtonImageCount = 2;
			this.btnAutoExportFolderBrowse.ButtonSize = new System.Drawing.Size(50, 39);
			this.btnAutoExportFolderBrowse.DisabledButtonImageIndex = 0;
			this.btnAutoExportFolderBrowse.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.btnAutoExportFolderBrowse.FixedImageEdgeBottom = 11;
			this.btnAutoExportFolderBrowse.FixedImageEdgeLeft = 7;
			this.btnAutoExportFolderBrowse.FixedImageEdgeRight = 7;
			this.btnAutoExportFolderBrowse.FixedImageEdgeTop = 8;
			this.btnAutoExportFolderBrowse.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAutoExportFolderBrowse.Location = new System.Drawing.Point(517, 315);
			this.btnAutoExportFolderBrowse.Name = "btnAutoExportFolderBrowse";
			this.btnAutoExportFolderBrowse.NormalButtonImageIndex = 0;
			this.btnAutoExportFolderBrowse.PushedButtonImageIndex = 1;
			this.btnAutoExportFolderBrowse.Size = new System.Drawing.Size(50, 39);
			this.btnAutoExportFolderBrowse.TabIndex = 12;
			this.btnAutoExportFolderBrowse.Texts = null;
			this.btnAutoExportFolderBrowse.ButtonClicked += new System.EventHandler(this.btnAutoExportFolderBrowse_ButtonClicked);
			// 
			// buttonCaptureSaveSettings
			// 
			this.buttonCaptureSaveSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCaptureSaveSettings.AutoResize = false;
			this.buttonCaptureSaveSettings.BackColor = System.Drawing.Color.Transparent;
			this.buttonCaptureSaveSettings.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.buttonCaptureSaveSettings.ButtonImageCount = 2;
			this.buttonCaptureSaveSettings.ButtonSize = new System.Drawing.Size(100, 54);
			this.buttonCaptureSaveSettings.DisabledButtonImageIndex = 0;
			this.buttonCaptureSaveSettings.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.buttonCaptureSaveSettings.FixedImageEdgeBottom = 11;
			this.buttonCaptureSaveSettings.FixedImageEdgeLeft = 7;
			this.buttonCaptureSaveSettings.FixedImageEdgeRight = 7;
			this.buttonCaptureSaveSettings.FixedImageEdgeTop = 8;
			this.buttonCaptureSaveSettings.Location = new System.Drawing.Point(470, 18);
			this.buttonCaptureSaveSettings.Name = "buttonCaptureSaveSettings";
			this.buttonCaptureSaveSettings.NormalButtonImageIndex = 0;
			this.buttonCaptureSaveSettings.PushedButtonImageIndex = 1;
			this.buttonCaptureSaveSettings.Size = new System.Drawing.Size(100, 54);
			this.buttonCaptureSaveSettings.TabIndex = 1;
			this.buttonCaptureSaveSettings.Text = "Settings...";
			this.buttonCaptureSaveSettings.Texts = new[] {
        "Settings..."};
			this.buttonCaptureSaveSettings.ButtonClicked += new System.EventHandler(this.buttonCaptureSaveSettings_ButtonClicked);
			// 
			// tbxAutoExportFolder
			// 
			this.tbxAutoExportFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxAutoExportFolder.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxAutoExportFolder.Location = new System.Drawing.Point(31, 322);
			this.tbxAutoExportFolder.Name = "tbxAutoExportFolder";
			this.tbxAutoExportFolder.Padding = new System.Windows.Forms.Padding(4);
			this.tbxAutoExportFolder.ShowErrorDraw = false;
			this.tbxAutoExportFolder.Size = new System.Drawing.Size(480, 24);
			this.tbxAutoExportFolder.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.tbxAutoExportFolder.TabIndex = 11;
			// 
			// lbCaptureSaveSettings
			// 
			this.lbCaptureSaveSettings.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveSettings.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Off;
			this.lbCaptureSaveSettings.Location = new System.Drawing.Point(12, 32);
			this.lbCaptureSaveSettings.Name = "lbCaptureSaveSettings";
			this.lbCaptureSaveSettings.SingleLineMode = false;
			this.lbCaptureSaveSettings.Size = new System.Drawing.Size(379, 23);
			this.lbCaptureSaveSettings.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.lbCaptureSaveSettings.TabIndex = 0;
			this.lbCaptureSaveSettings.Text = "キャプチャー保存設定 :";
			this.lbCaptureSaveSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAutoExportFolder
			// 
			this.lbAutoExportFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbAutoExportFolder.BackColor = System.Drawing.Color.Transparent;
			this.lbAutoExportFolder.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbAutoExportFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbAutoExportFolder.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Off;
			this.lbAutoExportFolder.Location = new System.Drawing.Point(28, 295);
			this.lbAutoExportFolder.Name = "lbAutoExportFolder";
			this.lbAutoExportFolder.SingleLineMode = false;
			this.lbAutoExportFolder.Size = new System.Drawing.Size(539, 24);
			this.lbAutoExportFolder.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.lbAutoExportFolder.TabIndex = 10;
			this.lbAutoExportFolder.Text = "Export path:";
			// 
			// cbAutoExportMode
			// 
			this.cbAutoExportMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbAutoExportMode.BackColor = System.Drawing.Color.Transparent;
			this.cbAutoExportMode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAutoExportMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cbAutoExportMode.Location = new System.Drawing.Point(12, 262);
			this.cbAutoExportMode.Name = "cbAutoExportMode";
			this.cbAutoExportMode.Size = new System.Drawing.Size(556, 24);
			this.cbAutoExportMode.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.cbAutoExportMode.TabIndex = 9;
			this.cbAutoExportMode.Text = "Export the clip being recorded now at R1 automatically";
			this.cbAutoExportMode.UseVisualStyleBackColor = true;
			this.cbAutoExportMode.CheckedChanged += new System.EventHandler(this.cbAutoExportMode_CheckedChanged);
			// 
			// lbCaptureSaveLocationTitle
			// 
			this.lbCaptureSaveLocationTitle.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveLocationTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbCaptureSaveLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveLocationTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Off;
			this.lbCaptureSaveLocationTitle.Location = new System.Drawing.Point(28, 65);
			this.lbCaptureSaveLocationTitle.Name = "lbCaptureSaveLocationTitle";
			this.lbCaptureSaveLocationTitle.SingleLineMode = false;
			this.lbCaptureSaveLocationTitle.Size = new System.Drawing.Size(417, 23);
			this.lbCaptureSaveLocationTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.lbCaptureSaveLocationTitle.TabIndex = 2;
			this.lbCaptureSaveLocationTitle.Text = "保存先 :";
			this.lbCaptureSaveLocationTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkSplitCaptureOnInputSignalBreak
			// 
			this.checkSplitCaptureOnInputSignalBreak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.checkSplitCaptureOnInputSignalBreak.BackColor = System.Drawing.Color.Transparent;
			this.checkSplitCaptureOnInputSignalBreak.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkSplitCaptureOnInputSignalBreak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkSplitCaptureOnInputSignalBreak.Location = new System.Drawing.Point(12, 190);
			this.checkSplitCaptureOnInputSignalBreak.Name = "checkSplitCaptureOnInputSignalBreak";
			this.checkSplitCaptureOnInputSignalBreak.Size = new System.Drawing.Size(556, 24);
			this.checkSplitCaptureOnInputSignalBreak.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.checkSplitCaptureOnInputSignalBreak.TabIndex = 6;
			this.checkSplitCaptureOnInputSignalBreak.Text = "入力信号が途切れたとき、クリップを分割する。";
			this.checkSplitCaptureOnInputSignalBreak.UseVisualStyleBackColor = true;
			this.checkSplitCaptureOnInputSignalBreak.CheckedChanged += new System.EventHandler(this.checkSplitCaptureOnInputSignalBreak_CheckedChanged);
			// 
			// checkSplitCaptureOnTimecodeBreak
			// 
			this.checkSplitCaptureOnTimecodeBreak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.checkSplitCaptureOnTimecodeBreak.BackColor = System.Drawing.Color.Transparent;
			this.checkSplitCaptureOnTimecodeBreak.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkSplitCaptureOnTimecodeBreak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkSplitCaptureOnTimecodeBreak.Location = new System.Drawing.Point(12, 226);
			this.checkSplitCaptureOnTimecodeBreak.Name = "checkSplitCaptureOnTimecodeBreak";
			this.checkSplitCaptureOnTimecodeBreak.Size = new System.Drawing.Size(556, 24);
			this.checkSplitCaptureOnTimecodeBreak.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.checkSplitCaptureOnTimecodeBreak.TabIndex = 7;
			this.checkSplitCaptureOnTimecodeBreak.Text = "タイムコードが連続していないとき、キャプチャーを分割する。";
			this.checkSplitCaptureOnTimecodeBreak.UseVisualStyleBackColor = true;
			this.checkSplitCaptureOnTimecodeBreak.CheckedChanged += new System.EventHandler(this.checkSplitCaptureOnTimecodeBreak_CheckedChanged);
			// 
			// lbCaptureSaveNamingRuleInfo
			// 
			this.lbCaptureSaveNamingRuleInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCaptureSaveNamingRuleInfo.AutoEllipsis = true;
			this.lbCaptureSaveNamingRuleInfo.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveNamingRuleInfo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbCaptureSaveNamingRuleInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveNamingRuleInfo.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Off;
			this.lbCaptureSaveNamingRuleInfo.Location = new System.Drawing.Point(65, 144);
			this.lbCaptureSaveNamingRuleInfo.Name = "lbCaptureSaveNamingRuleInfo";
			this.lbCaptureSaveNamingRuleInfo.SingleLineMode = false;
			this.lbCaptureSaveNamingRuleInfo.Size = new System.Drawing.Size(502, 23);
			this.lbCaptureSaveNamingRuleInfo.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.lbCaptureSaveNamingRuleInfo.TabIndex = 5;
			this.lbCaptureSaveNamingRuleInfo.Text = "()";
			this.lbCaptureSaveNamingRuleInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCaptureSaveNamingRuleTitle
			// 
			this.lbCaptureSaveNamingRuleTitle.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveNamingRuleTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbCaptureSaveNamingRuleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveNamingRuleTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Off;
			this.lbCaptureSaveNamingRuleTitle.Location = new System.Drawing.Point(28, 121);
			this.lbCaptureSaveNamingRuleTitle.Name = "lbCaptureSaveNamingRuleTitle";
			this.lbCaptureSaveNamingRuleTitle.SingleLineMode = false;
			this.lbCaptureSaveNamingRuleTitle.Size = new System.Drawing.Size(523, 23);
			this.lbCaptureSaveNamingRuleTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.lbCaptureSaveNamingRuleTitle.TabIndex = 4;
			this.lbCaptureSaveNamingRuleTitle.Text = "クリップ命名規則 :";
			this.lbCaptureSaveNamingRuleTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCaptureSaveLocationInfo
			// 
			this.lbCaptureSaveLocationInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCaptureSaveLocationInfo.AutoEllipsis = true;
			this.lbCaptureSaveLocationInfo.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveLocationInfo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lbCaptureSaveLocationInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveLocationInfo.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Off;
			this.lbCaptureSaveLocationInfo.Location = new System.Drawing.Point(65, 88);
			this.lbCaptureSaveLocationInfo.Name = "lbCaptureSaveLocationInfo";
			this.lbCaptureSaveLocationInfo.SingleLineMode = false;
			this.lbCaptureSaveLocationInfo.Size = new System.Drawing.Size(502, 23);
			this.lbCaptureSaveLocationInfo.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.lbCaptureSaveLocationInfo.TabIndex = 3;
			this.lbCaptureSaveLocationInfo.Text = "()";
			this.lbCaptureSaveLocationInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrontPanelConfigR1CaptureForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(600, 390);
			this.Controls.Add(this.grpCapture);
			this.Name = "FrontPanelConfigR1CaptureForm";
			this.Text = "FrontPanelConfigR1CaptureForm";
			this.Load += new System.EventHandler(this.FrontPanelConfigR1CaptureForm_Load);
			this.grpCapture.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Controls

		private ObmeZo.CynodorGroupBoxCtrl grpCapture;

        // R1
        // Export ctrls
        private ObmeZo.CynodorCheckboxCtrl cbAutoExportMode;
		private FrontPanelCtrl.FpImageButtonCtrl btnAutoExportFolderBrowse;
		private ObmeZo.CynodorTextBoxWrapCtrl tbxAutoExportFolder;
        private ObmeZo.CynodorLabelCtrl lbAutoExportFolder;

		// Setting
		private ObmeZo.CynodorLabelCtrl lbCaptureSaveSettings;
		private FrontPanelCtrl.FpImageButtonCtrl buttonCaptureSaveSettings;
		private ObmeZo.CynodorLabelCtrl lbCaptureSaveNamingRuleTitle;
		private ObmeZo.CynodorLabelCtrl lbCaptureSaveLocationTitle;
		private ObmeZo.CynodorLabelCtrl lbCaptureSaveNamingRuleInfo;
		private ObmeZo.CynodorLabelCtrl lbCaptureSaveLocationInfo;
		private ObmeZo.CynodorCheckboxCtrl checkSplitCaptureOnTimecodeBreak;
		private ObmeZo.CynodorCheckboxCtrl checkSplitCaptureOnInputSignalBreak;

		#endregion
	}
}

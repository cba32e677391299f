namespace Cytaria.UI.Graphics.Workstation
{
    partial class R1CaptureForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkCaptureContinueOnError = new ObmeZo.CynodorCheckboxCtrl();
            this.grpBatchCapture = new ObmeZo.CynodorGroupBoxCtrl();
            this.textBatchCaptureClipBaseName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lbVTRCaptureClipBaseName_Info = new ObmeZo.CynodorLabelCtrl();
            this.lbVTRCaptureClipBaseName = new ObmeZo.CynodorLabelCtrl();
            this.checkNotCaptureCompleteItem = new ObmeZo.CynodorCheckboxCtrl();
            this.tbMarginTimecode = new ObmeZo.CynodorTimeCodeCtrl();
            this.lbMarginTimecode = new ObmeZo.CynodorLabelCtrl();
            this.tbPrerollTimecode = new ObmeZo.CynodorTimeCodeCtrl();
            this.lbPrerollTimecode = new ObmeZo.CynodorLabelCtrl();
            this.grpVTRCapture = new ObmeZo.CynodorGroupBoxCtrl();
            this.grpCapture = new ObmeZo.CynodorGroupBoxCtrl();
            this.checkSplitCaptureOnInputSignalBreak = new ObmeZo.CynodorCheckboxCtrl();
            this.lbCaptureSaveNamingRuleInfo = new ObmeZo.CynodorLabelCtrl();
            this.lbCaptureSaveNamingRuleTitle = new ObmeZo.CynodorLabelCtrl();
            this.lbCaptureSaveLocationInfo = new ObmeZo.CynodorLabelCtrl();
            this.lbCaptureSaveLocationTitle = new ObmeZo.CynodorLabelCtrl();
            this.buttonCaptureSaveSettings = new ObmeZo.CynodorButtonCtrl();
            this.lbCaptureSaveSettings = new ObmeZo.CynodorLabelCtrl();
            this.tbAutoExportFolder = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.buttonAutoExportFolderBrowse = new ObmeZo.CynodorButtonCtrl();
            this.labelAutoExportFolder = new ObmeZo.CynodorLabelCtrl();
            this.checkSplitCaptureOnTimecodeBreak = new ObmeZo.CynodorCheckboxCtrl();
            this.checkAutoExportMode = new ObmeZo.CynodorCheckboxCtrl();
            this.grpBatchCapture.SuspendLayout();
            this.grpVTRCapture.SuspendLayout();
            this.grpCapture.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkCaptureContinueOnError
            // 
            this.checkCaptureContinueOnError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCaptureContinueOnError.BackColor = System.Drawing.Color.Transparent;
            this.checkCaptureContinueOnError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkCaptureContinueOnError.Location = new System.Drawing.Point(12, 56);
            this.checkCaptureContinueOnError.Name = "checkCaptureContinueOnError";
            this.checkCaptureContinueOnError.Size = new System.Drawing.Size(460, 18);
            this.checkCaptureContinueOnError.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkCaptureContinueOnError.TabIndex = 3;
            this.checkCaptureContinueOnError.Text = "エラー発生時、次の項目のキャプチャを継続する";
            this.checkCaptureContinueOnError.UseVisualStyleBackColor = true;
            // 
            // grpBatchCapture
            // 
            this.grpBatchCapture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpBatchCapture.Controls.Add(this.textBatchCaptureClipBaseName);
            this.grpBatchCapture.Controls.Add(this.lbVTRCaptureClipBaseName_Info);
            this.grpBatchCapture.Controls.Add(this.lbVTRCaptureClipBaseName);
            this.grpBatchCapture.Controls.Add(this.checkNotCaptureCompleteItem);
            this.grpBatchCapture.Controls.Add(this.checkCaptureContinueOnError);
            this.grpBatchCapture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpBatchCapture.Location = new System.Drawing.Point(12, 311);
            this.grpBatchCapture.Name = "grpBatchCapture";
            this.grpBatchCapture.Size = new System.Drawing.Size(476, 111);
            this.grpBatchCapture.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpBatchCapture.TabIndex = 2;
            this.grpBatchCapture.TabStop = false;
            this.grpBatchCapture.Text = "VTRバッチキャプチャ";
            // 
            // textBatchCaptureClipBaseName
            // 
            this.textBatchCaptureClipBaseName.Location = new System.Drawing.Point(116, 21);
            this.textBatchCaptureClipBaseName.Name = "textBatchCaptureClipBaseName";
            this.textBatchCaptureClipBaseName.Padding = new System.Windows.Forms.Padding(4);
            this.textBatchCaptureClipBaseName.ShowErrorDraw = false;
            this.textBatchCaptureClipBaseName.Size = new System.Drawing.Size(160, 20);
            this.textBatchCaptureClipBaseName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textBatchCaptureClipBaseName.TabIndex = 1;
            // 
            // lbVTRCaptureClipBaseName_Info
            // 
            this.lbVTRCaptureClipBaseName_Info.BackColor = System.Drawing.Color.Transparent;
            this.lbVTRCaptureClipBaseName_Info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVTRCaptureClipBaseName_Info.Location = new System.Drawing.Point(282, 24);
            this.lbVTRCaptureClipBaseName_Info.Name = "lbVTRCaptureClipBaseName_Info";
            this.lbVTRCaptureClipBaseName_Info.Size = new System.Drawing.Size(169, 20);
            this.lbVTRCaptureClipBaseName_Info.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbVTRCaptureClipBaseName_Info.TabIndex = 2;
            this.lbVTRCaptureClipBaseName_Info.Text = "+ _ + 連番";
            // 
            // lbVTRCaptureClipBaseName
            // 
            this.lbVTRCaptureClipBaseName.BackColor = System.Drawing.Color.Transparent;
            this.lbVTRCaptureClipBaseName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVTRCaptureClipBaseName.Location = new System.Drawing.Point(12, 24);
            this.lbVTRCaptureClipBaseName.Name = "lbVTRCaptureClipBaseName";
            this.lbVTRCaptureClipBaseName.Size = new System.Drawing.Size(111, 14);
            this.lbVTRCaptureClipBaseName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbVTRCaptureClipBaseName.TabIndex = 0;
            this.lbVTRCaptureClipBaseName.Text = "クリップ名:";
            // 
            // checkNotCaptureCompleteItem
            // 
            this.checkNotCaptureCompleteItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkNotCaptureCompleteItem.BackColor = System.Drawing.Color.Transparent;
            this.checkNotCaptureCompleteItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkNotCaptureCompleteItem.Location = new System.Drawing.Point(12, 80);
            this.checkNotCaptureCompleteItem.Name = "checkNotCaptureCompleteItem";
            this.checkNotCaptureCompleteItem.Size = new System.Drawing.Size(460, 18);
            this.checkNotCaptureCompleteItem.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkNotCaptureCompleteItem.TabIndex = 4;
            this.checkNotCaptureCompleteItem.Text = "100%完了した項目は次回キャプチャ対象としない";
            this.checkNotCaptureCompleteItem.UseVisualStyleBackColor = true;
            // 
            // tbMarginTimecode
            // 
            this.tbMarginTimecode.AllowAddSubEdit = true;
            this.tbMarginTimecode.AllowMouseDragUpDown = true;
            this.tbMarginTimecode.AutoTimeCodeSetting = true;
            this.tbMarginTimecode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.tbMarginTimecode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMarginTimecode.DeltaPixel = 5;
            this.tbMarginTimecode.DownAjustPixel = -7;
            this.tbMarginTimecode.DropFrame = true;
            this.tbMarginTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbMarginTimecode.InitialTimecodeText = "";
            this.tbMarginTimecode.InvalidTimeCodeText = '-';
            this.tbMarginTimecode.Location = new System.Drawing.Point(352, 24);
            this.tbMarginTimecode.Name = "tbMarginTimecode";
            this.tbMarginTimecode.PuncTimeCodeDF = ';';
            this.tbMarginTimecode.PuncTimeCodeNDF = ':';
            this.tbMarginTimecode.ShowErrorDraw = false;
            this.tbMarginTimecode.Size = new System.Drawing.Size(89, 15);
            this.tbMarginTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbMarginTimecode.TabIndex = 3;
            this.tbMarginTimecode.Text = "--:--:--;--";
            this.tbMarginTimecode.UpAjustPixel = -5;
            this.tbMarginTimecode.VideoRate = 30000;
            this.tbMarginTimecode.VideoScale = 1001;
            // 
            // lbMarginTimecode
            // 
            this.lbMarginTimecode.AutoSize = true;
            this.lbMarginTimecode.BackColor = System.Drawing.Color.Transparent;
            this.lbMarginTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbMarginTimecode.Location = new System.Drawing.Point(258, 24);
            this.lbMarginTimecode.Name = "lbMarginTimecode";
            this.lbMarginTimecode.Size = new System.Drawing.Size(49, 14);
            this.lbMarginTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbMarginTimecode.TabIndex = 2;
            this.lbMarginTimecode.Text = "マージン:";
            // 
            // tbPrerollTimecode
            // 
            this.tbPrerollTimecode.AllowAddSubEdit = true;
            this.tbPrerollTimecode.AllowMouseDragUpDown = true;
            this.tbPrerollTimecode.AutoTimeCodeSetting = true;
            this.tbPrerollTimecode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.tbPrerollTimecode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPrerollTimecode.DeltaPixel = 5;
            this.tbPrerollTimecode.DownAjustPixel = -7;
            this.tbPrerollTimecode.DropFrame = true;
            this.tbPrerollTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbPrerollTimecode.InitialTimecodeText = "";
            this.tbPrerollTimecode.InvalidTimeCodeText = '-';
            this.tbPrerollTimecode.Location = new System.Drawing.Point(116, 24);
            this.tbPrerollTimecode.Name = "tbPrerollTimecode";
            this.tbPrerollTimecode.PuncTimeCodeDF = ';';
            this.tbPrerollTimecode.PuncTimeCodeNDF = ':';
            this.tbPrerollTimecode.ShowErrorDraw = false;
            this.tbPrerollTimecode.Size = new System.Drawing.Size(89, 15);
            this.tbPrerollTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbPrerollTimecode.TabIndex = 1;
            this.tbPrerollTimecode.Text = "--:--:--;--";
            this.tbPrerollTimecode.UpAjustPixel = -5;
            this.tbPrerollTimecode.VideoRate = 30000;
            this.tbPrerollTimecode.VideoScale = 1001;
            // 
            // lbPrerollTimecode
            // 
            this.lbPrerollTimecode.AutoSize = true;
            this.lbPrerollTimecode.BackColor = System.Drawing.Color.Transparent;
            this.lbPrerollTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPrerollTimecode.Location = new System.Drawing.Point(12, 24);
            this.lbPrerollTimecode.Name = "lbPrerollTimecode";
            this.lbPrerollTimecode.Size = new System.Drawing.Size(56, 14);
            this.lbPrerollTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbPrerollTimecode.TabIndex = 0;
            this.lbPrerollTimecode.Text = "プリロール:";
            // 
            // grpVTRCapture
            // 
            this.grpVTRCapture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpVTRCapture.Controls.Add(this.lbPrerollTimecode);
            this.grpVTRCapture.Controls.Add(this.tbMarginTimecode);
            this.grpVTRCapture.Controls.Add(this.tbPrerollTimecode);
            this.grpVTRCapture.Controls.Add(this.lbMarginTimecode);
            this.grpVTRCapture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpVTRCapture.Location = new System.Drawing.Point(12, 248);
            this.grpVTRCapture.Name = "grpVTRCapture";
            this.grpVTRCapture.Size = new System.Drawing.Size(476, 57);
            this.grpVTRCapture.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpVTRCapture.TabIndex = 1;
            this.grpVTRCapture.TabStop = false;
            this.grpVTRCapture.Text = "VTRキャプチャ";
            // 
            // grpCapture
            // 
            this.grpCapture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpCapture.Controls.Add(this.checkSplitCaptureOnInputSignalBreak);
            this.grpCapture.Controls.Add(this.lbCaptureSaveNamingRuleInfo);
            this.grpCapture.Controls.Add(this.lbCaptureSaveNamingRuleTitle);
            this.grpCapture.Controls.Add(this.lbCaptureSaveLocationInfo);
            this.grpCapture.Controls.Add(this.lbCaptureSaveLocationTitle);
            this.grpCapture.Controls.Add(this.buttonCaptureSaveSettings);
            this.grpCapture.Controls.Add(this.lbCaptureSaveSettings);
            this.grpCapture.Controls.Add(this.tbAutoExportFolder);
            this.grpCapture.Controls.Add(this.buttonAutoExportFolderBrowse);
            this.grpCapture.Controls.Add(this.labelAutoExportFolder);
            this.grpCapture.Controls.Add(this.checkSplitCaptureOnTimecodeBreak);
            this.grpCapture.Controls.Add(this.checkAutoExportMode);
            this.grpCapture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpCapture.Location = new System.Drawing.Point(12, 12);
            this.grpCapture.Name = "grpCapture";
            this.grpCapture.Size = new System.Drawing.Size(476, 230);
            this.grpCapture.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpCapture.TabIndex = 0;
            this.grpCapture.TabStop = false;
            this.grpCapture.Text = "Capture";
            // 
            // checkSplitCaptureOnInputSignalBreak
            // 
            this.checkSplitCaptureOnInputSignalBreak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkSplitCaptureOnInputSignalBreak.BackColor = System.Drawing.Color.Transparent;
            this.checkSplitCaptureOnInputSignalBreak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkSplitCaptureOnInputSignalBreak.Location = new System.Drawing.Point(12, 105);
            this.checkSplitCaptureOnInputSignalBreak.Name = "checkSplitCaptureOnInputSignalBreak";
            this.checkSplitCaptureOnInputSignalBreak.Size = new System.Drawing.Size(460, 18);
            this.checkSplitCaptureOnInputSignalBreak.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkSplitCaptureOnInputSignalBreak.TabIndex = 6;
            this.checkSplitCaptureOnInputSignalBreak.Text = "入力信号が途切れたとき、クリップを分割する。";
            this.checkSplitCaptureOnInputSignalBreak.UseVisualStyleBackColor = true;
            // 
            // lbCaptureSaveNamingRuleInfo
            // 
            this.lbCaptureSaveNamingRuleInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCaptureSaveNamingRuleInfo.AutoEllipsis = true;
            this.lbCaptureSaveNamingRuleInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbCaptureSaveNamingRuleInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCaptureSaveNamingRuleInfo.Location = new System.Drawing.Point(145, 76);
            this.lbCaptureSaveNamingRuleInfo.Name = "lbCaptureSaveNamingRuleInfo";
            this.lbCaptureSaveNamingRuleInfo.Size = new System.Drawing.Size(319, 14);
            this.lbCaptureSaveNamingRuleInfo.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbCaptureSaveNamingRuleInfo.TabIndex = 5;
            this.lbCaptureSaveNamingRuleInfo.Text = "()";
            // 
            // lbCaptureSaveNamingRuleTitle
            // 
            this.lbCaptureSaveNamingRuleTitle.AutoSize = true;
            this.lbCaptureSaveNamingRuleTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbCaptureSaveNamingRuleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCaptureSaveNamingRuleTitle.Location = new System.Drawing.Point(26, 76);
            this.lbCaptureSaveNamingRuleTitle.Name = "lbCaptureSaveNamingRuleTitle";
            this.lbCaptureSaveNamingRuleTitle.Size = new System.Drawing.Size(94, 14);
            this.lbCaptureSaveNamingRuleTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbCaptureSaveNamingRuleTitle.TabIndex = 4;
            this.lbCaptureSaveNamingRuleTitle.Text = "クリップ命名規則 :";
            // 
            // lbCaptureSaveLocationInfo
            // 
            this.lbCaptureSaveLocationInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCaptureSaveLocationInfo.AutoEllipsis = true;
            this.lbCaptureSaveLocationInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbCaptureSaveLocationInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCaptureSaveLocationInfo.Location = new System.Drawing.Point(145, 51);
            this.lbCaptureSaveLocationInfo.Name = "lbCaptureSaveLocationInfo";
            this.lbCaptureSaveLocationInfo.Size = new System.Drawing.Size(319, 14);
            this.lbCaptureSaveLocationInfo.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbCaptureSaveLocationInfo.TabIndex = 3;
            this.lbCaptureSaveLocationInfo.Text = "()";
            // 
            // lbCaptureSaveLocationTitle
            // 
            this.lbCaptureSaveLocationTitle.AutoSize = true;
            this.lbCaptureSaveLocationTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbCaptureSaveLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCaptureSaveLocationTitle.Location = new System.Drawing.Point(26, 51);
            this.lbCaptureSaveLocationTitle.Name = "lbCaptureSaveLocationTitle";
            this.lbCaptureSaveLocationTitle.Size = new System.Drawing.Size(51, 14);
            this.lbCaptureSaveLocationTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbCaptureSaveLocationTitle.TabIndex = 2;
            this.lbCaptureSaveLocationTitle.Text = "保存先 :";
            // 
            // buttonCaptureSaveSettings
            // 
            this.buttonCaptureSaveSettings.Location = new System.Drawing.Point(352, 21);
            this.buttonCaptureSaveSettings.Name = "buttonCaptureSaveSettings";
            this.buttonCaptureSaveSettings.Size = new System.Drawing.Size(112, 23);
            this.buttonCaptureSaveSettings.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonCaptureSaveSettings.TabIndex = 1;
            this.buttonCaptureSaveSettings.Text = "Settings...";
            this.buttonCaptureSaveSettings.UseVisualStyleBackColor = true;
            this.buttonCaptureSaveSettings.Click += new System.EventHandler(this.buttonCaptureSaveSettings_Click);
            // 
            // lbCaptureSaveSettings
            // 
            this.lbCaptureSaveSettings.BackColor = System.Drawing.Color.Transparent;
            this.lbCaptureSaveSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCaptureSaveSettings.Location = new System.Drawing.Point(12, 24);
            this.lbCaptureSaveSettings.Name = "lbCaptureSaveSettings";
            this.lbCaptureSaveSettings.Size = new System.Drawing.Size(198, 14);
            this.lbCaptureSaveSettings.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbCaptureSaveSettings.TabIndex = 0;
            this.lbCaptureSaveSettings.Text = "キャプチャー保存設定:";
            // 
            // tbAutoExportFolder
            // 
            this.tbAutoExportFolder.Location = new System.Drawing.Point(28, 194);
            this.tbAutoExportFolder.Name = "tbAutoExportFolder";
            this.tbAutoExportFolder.Padding = new System.Windows.Forms.Padding(4);
            this.tbAutoExportFolder.ShowErrorDraw = false;
            this.tbAutoExportFolder.Size = new System.Drawing.Size(347, 20);
            this.tbAutoExportFolder.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbAutoExportFolder.TabIndex = 10;
            // 
            // buttonAutoExportFolderBrowse
            // 
            this.buttonAutoExportFolderBrowse.Location = new System.Drawing.Point(381, 194);
            this.buttonAutoExportFolderBrowse.Name = "buttonAutoExportFolderBrowse";
            this.buttonAutoExportFolderBrowse.Size = new System.Drawing.Size(83, 23);
            this.buttonAutoExportFolderBrowse.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonAutoExportFolderBrowse.TabIndex = 11;
            this.buttonAutoExportFolderBrowse.Text = "Browse...";
            this.buttonAutoExportFolderBrowse.UseVisualStyleBackColor = true;
            this.buttonAutoExportFolderBrowse.Click += new System.EventHandler(this.buttonAutoExportFolderBrowse_Click);
            // 
            // labelAutoExportFolder
            // 
            this.labelAutoExportFolder.AutoSize = true;
            this.labelAutoExportFolder.BackColor = System.Drawing.Color.Transparent;
            this.labelAutoExportFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAutoExportFolder.Location = new System.Drawing.Point(25, 177);
            this.labelAutoExportFolder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAutoExportFolder.Name = "labelAutoExportFolder";
            this.labelAutoExportFolder.Size = new System.Drawing.Size(76, 14);
            this.labelAutoExportFolder.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelAutoExportFolder.TabIndex = 9;
            this.labelAutoExportFolder.Text = "Export path:";
            // 
            // checkSplitCaptureOnTimecodeBreak
            // 
            this.checkSplitCaptureOnTimecodeBreak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkSplitCaptureOnTimecodeBreak.BackColor = System.Drawing.Color.Transparent;
            this.checkSplitCaptureOnTimecodeBreak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkSplitCaptureOnTimecodeBreak.Location = new System.Drawing.Point(12, 129);
            this.checkSplitCaptureOnTimecodeBreak.Name = "checkSplitCaptureOnTimecodeBreak";
            this.checkSplitCaptureOnTimecodeBreak.Size = new System.Drawing.Size(460, 18);
            this.checkSplitCaptureOnTimecodeBreak.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkSplitCaptureOnTimecodeBreak.TabIndex = 7;
            this.checkSplitCaptureOnTimecodeBreak.Text = "タイムコードが連続していないとき、キャプチャーを分割する。";
            this.checkSplitCaptureOnTimecodeBreak.UseVisualStyleBackColor = true;
            this.checkSplitCaptureOnTimecodeBreak.CheckedChanged += new System.EventHandler(this.checkAutoExportMode_CheckedChanged);
            // 
            // checkAutoExportMode
            // 
            this.checkAutoExportMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAutoExportMode.BackColor = System.Drawing.Color.Transparent;
            this.checkAutoExportMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkAutoExportMode.Location = new System.Drawing.Point(12, 153);
            this.checkAutoExportMode.Name = "checkAutoExportMode";
            this.checkAutoExportMode.Size = new System.Drawing.Size(460, 18);
            this.checkAutoExportMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkAutoExportMode.TabIndex = 8;
            this.checkAutoExportMode.Text = "Export the clip being recorded now at R1 automatically";
            this.checkAutoExportMode.UseVisualStyleBackColor = true;
            this.checkAutoExportMode.CheckedChanged += new System.EventHandler(this.checkAutoExportMode_CheckedChanged);
            // 
            // R1CaptureForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 465);
            this.Controls.Add(this.grpCapture);
            this.Controls.Add(this.grpVTRCapture);
            this.Controls.Add(this.grpBatchCapture);
            this.Name = "R1CaptureForm";
            this.Text = "R1CaptureForm";
            this.Load += new System.EventHandler(this.R1CaptureForm_Load);
            this.grpBatchCapture.ResumeLayout(false);
            this.grpVTRCapture.ResumeLayout(false);
            this.grpVTRCapture.PerformLayout();
            this.grpCapture.ResumeLayout(false);
            this.grpCapture.PerformLayout();
            this.ResumeLayout(false);

        }

        private ObmeZo.CynodorCheckboxCtrl checkCaptureContinueOnError;
        private ObmeZo.CynodorGroupBoxCtrl grpBatchCapture;
        private ObmeZo.CynodorCheckboxCtrl checkNotCaptureCompleteItem;
        private ObmeZo.CynodorTimeCodeCtrl tbMarginTimecode;
        private ObmeZo.CynodorLabelCtrl lbMarginTimecode;
        private ObmeZo.CynodorTimeCodeCtrl tbPrerollTimecode;
        private ObmeZo.CynodorLabelCtrl lbPrerollTimecode;
        private ObmeZo.CynodorGroupBoxCtrl grpVTRCapture;
        private ObmeZo.CynodorTextBoxWrapCtrl textBatchCaptureClipBaseName;
        private ObmeZo.CynodorLabelCtrl lbVTRCaptureClipBaseName;
        private ObmeZo.CynodorLabelCtrl lbVTRCaptureClipBaseName_Info;
        private ObmeZo.CynodorGroupBoxCtrl grpCapture;
        private ObmeZo.CynodorCheckboxCtrl checkAutoExportMode;
        private ObmeZo.CynodorTextBoxWrapCtrl tbAutoExportFolder;
        private ObmeZo.CynodorButtonCtrl buttonAutoExportFolderBrowse;
        private ObmeZo.CynodorLabelCtrl labelAutoExportFolder;
        private ObmeZo.CynodorLabelCtrl lbCaptureSaveSettings;
        private ObmeZo.CynodorButtonCtrl buttonCaptureSaveSettings;
        private ObmeZo.CynodorLabelCtrl lbCaptureSaveNamingRuleInfo;
        private ObmeZo.CynodorLabelCtrl lbCaptureSaveNamingRuleTitle;
        private ObmeZo.CynodorLabelCtrl lbCaptureSaveLocationInfo;
        private ObmeZo.CynodorLabelCtrl lbCaptureSaveLocationTitle;
        private ObmeZo.CynodorCheckboxCtrl checkSplitCaptureOnTimecodeBreak;
        private ObmeZo.CynodorCheckboxCtrl checkSplitCaptureOnInputSignalBreak;
    }
}

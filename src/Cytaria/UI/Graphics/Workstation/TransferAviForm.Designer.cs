namespace Cytaria.UI.Graphics.Workstation
{
    partial class TransferAviForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupAviExportSetting = new ObmeZo.CynodorGroupBoxCtrl();
            this.checkDoAviTranscode = new ObmeZo.CynodorCheckboxCtrl();
            this.groupAviTranscodeSetting = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboAviTranscodeTypeCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.comboAviTranscodeTypeCategory = new ObmeZo.CynodorComboBoxCtrl();
            this.labelAviTranscodeBitrateUnit = new ObmeZo.CynodorLabelCtrl();
            this.comboAviTranscodeBitrate = new ObmeZo.CynodorComboBoxCtrl();
            this.labelAviTranscodeBitrate = new ObmeZo.CynodorLabelCtrl();
            this.checkAviTranscodeClosedGOP = new ObmeZo.CynodorCheckboxCtrl();
            this.labelAviTranscodeSettingInfo = new ObmeZo.CynodorLabelCtrl();
            this.labelAviTranscodeType = new ObmeZo.CynodorLabelCtrl();
            this.comboAviTranscodeFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.labelAviTranscodeFormat = new ObmeZo.CynodorLabelCtrl();
            this.labelAviTranscodeQuality = new ObmeZo.CynodorLabelCtrl();
            this.comboAviTranscodeQuality = new ObmeZo.CynodorComboBoxCtrl();
            this.labelAviTranscodeAudioFormat = new ObmeZo.CynodorLabelCtrl();
            this.comboAviTranscodeAudioFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.labelAviTranscodeScaling = new ObmeZo.CynodorLabelCtrl();
            this.comboAviTranscodeScaling = new ObmeZo.CynodorComboBoxCtrl();
            this.tableLayoutAviTranscode = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBitrate = new System.Windows.Forms.TableLayoutPanel();
            this.groupAviExportSetting.SuspendLayout();
            this.groupAviTranscodeSetting.SuspendLayout();
            this.tableLayoutAviTranscode.SuspendLayout();
            this.tableLayoutPanelBitrate.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAviExportSetting
            // 
            this.groupAviExportSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupAviExportSetting.Controls.Add(this.checkDoAviTranscode);
            this.groupAviExportSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupAviExportSetting.Location = new System.Drawing.Point(12, 12);
            this.groupAviExportSetting.Name = "groupAviExportSetting";
            this.groupAviExportSetting.Size = new System.Drawing.Size(476, 58);
            this.groupAviExportSetting.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.groupAviExportSetting.TabIndex = 0;
            this.groupAviExportSetting.TabStop = false;
            this.groupAviExportSetting.Text = "AVI エクスポート設定";
            // 
            // checkDoAviTranscode
            // 
            this.checkDoAviTranscode.BackColor = System.Drawing.Color.Transparent;
            this.checkDoAviTranscode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkDoAviTranscode.Location = new System.Drawing.Point(12, 27);
            this.checkDoAviTranscode.Name = "checkDoAviTranscode";
            this.checkDoAviTranscode.Size = new System.Drawing.Size(459, 16);
            this.checkDoAviTranscode.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.checkDoAviTranscode.TabIndex = 0;
            this.checkDoAviTranscode.Text = "AVI ファイルのエクスポート時にトランスコードを実行する";
            this.checkDoAviTranscode.UseVisualStyleBackColor = true;
            // 
            // groupAviTranscodeSetting
            // 
            this.groupAviTranscodeSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupAviTranscodeSetting.Controls.Add(this.tableLayoutAviTranscode);
            this.groupAviTranscodeSetting.Controls.Add(this.labelAviTranscodeSettingInfo);
            this.groupAviTranscodeSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupAviTranscodeSetting.Location = new System.Drawing.Point(12, 76);
            this.groupAviTranscodeSetting.Name = "groupAviTranscodeSetting";
            this.groupAviTranscodeSetting.Size = new System.Drawing.Size(476, 291);
            this.groupAviTranscodeSetting.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.groupAviTranscodeSetting.TabIndex = 1;
            this.groupAviTranscodeSetting.TabStop = false;
            this.groupAviTranscodeSetting.Text = "AVI トランスコード詳細設定";
            // 
            // comboAviTranscodeTypeCodec
            // 
            this.comboAviTranscodeTypeCodec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeTypeCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAviTranscodeTypeCodec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeTypeCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeTypeCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAviTranscodeTypeCodec.FormattingEnabled = true;
            this.comboAviTranscodeTypeCodec.Location = new System.Drawing.Point(176, 32);
            this.comboAviTranscodeTypeCodec.MaxDropDownItems = 20;
            this.comboAviTranscodeTypeCodec.Name = "comboAviTranscodeTypeCodec";
            this.comboAviTranscodeTypeCodec.Size = new System.Drawing.Size(152, 23);
            this.comboAviTranscodeTypeCodec.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.comboAviTranscodeTypeCodec.TabIndex = 2;
            this.comboAviTranscodeTypeCodec.SelectedIndexChanged += new System.EventHandler(this.comboAviTranscodeTypeCodec_SelectedIndexChanged);
            // 
            // comboAviTranscodeTypeCategory
            // 
            this.comboAviTranscodeTypeCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeTypeCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAviTranscodeTypeCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeTypeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeTypeCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAviTranscodeTypeCategory.FormattingEnabled = true;
            this.comboAviTranscodeTypeCategory.Location = new System.Drawing.Point(176, 3);
            this.comboAviTranscodeTypeCategory.MaxDropDownItems = 20;
            this.comboAviTranscodeTypeCategory.Name = "comboAviTranscodeTypeCategory";
            this.comboAviTranscodeTypeCategory.Size = new System.Drawing.Size(152, 23);
            this.comboAviTranscodeTypeCategory.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.comboAviTranscodeTypeCategory.TabIndex = 1;
            this.comboAviTranscodeTypeCategory.SelectedIndexChanged += new System.EventHandler(this.comboAviTranscodeTypeCategory_SelectedIndexChanged);
            // 
            // labelAviTranscodeBitrateUnit
            // 
            this.labelAviTranscodeBitrateUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAviTranscodeBitrateUnit.AutoSize = true;
            this.labelAviTranscodeBitrateUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelAviTranscodeBitrateUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAviTranscodeBitrateUnit.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAviTranscodeBitrateUnit.Location = new System.Drawing.Point(99, 7);
            this.labelAviTranscodeBitrateUnit.Name = "labelAviTranscodeBitrateUnit";
            this.labelAviTranscodeBitrateUnit.Size = new System.Drawing.Size(35, 14);
            this.labelAviTranscodeBitrateUnit.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.labelAviTranscodeBitrateUnit.TabIndex = 14;
            this.labelAviTranscodeBitrateUnit.Text = "Mbps";
            // 
            // comboAviTranscodeBitrate
            // 
            this.comboAviTranscodeBitrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeBitrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAviTranscodeBitrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeBitrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAviTranscodeBitrate.FormattingEnabled = true;
            this.comboAviTranscodeBitrate.Location = new System.Drawing.Point(3, 3);
            this.comboAviTranscodeBitrate.MaxDropDownItems = 20;
            this.comboAviTranscodeBitrate.Name = "comboAviTranscodeBitrate";
            this.comboAviTranscodeBitrate.Size = new System.Drawing.Size(90, 23);
            this.comboAviTranscodeBitrate.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.comboAviTranscodeBitrate.TabIndex = 13;
            // 
            // labelAviTranscodeBitrate
            // 
            this.labelAviTranscodeBitrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAviTranscodeBitrate.BackColor = System.Drawing.Color.Transparent;
            this.labelAviTranscodeBitrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAviTranscodeBitrate.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAviTranscodeBitrate.Location = new System.Drawing.Point(3, 94);
            this.labelAviTranscodeBitrate.Name = "labelAviTranscodeBitrate";
            this.labelAviTranscodeBitrate.Size = new System.Drawing.Size(167, 14);
            this.labelAviTranscodeBitrate.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.labelAviTranscodeBitrate.TabIndex = 5;
            this.labelAviTranscodeBitrate.Text = "Bitrate :";
            // 
            // checkAviTranscodeClosedGOP
            // 
            this.checkAviTranscodeClosedGOP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkAviTranscodeClosedGOP.BackColor = System.Drawing.Color.Transparent;
            this.checkAviTranscodeClosedGOP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkAviTranscodeClosedGOP.Location = new System.Drawing.Point(176, 209);
            this.checkAviTranscodeClosedGOP.Name = "checkAviTranscodeClosedGOP";
            this.checkAviTranscodeClosedGOP.Size = new System.Drawing.Size(152, 16);
            this.checkAviTranscodeClosedGOP.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.checkAviTranscodeClosedGOP.TabIndex = 13;
            this.checkAviTranscodeClosedGOP.Text = "ClosedGOP";
            this.checkAviTranscodeClosedGOP.UseVisualStyleBackColor = true;
            // 
            // labelAviTranscodeSettingInfo
            // 
            this.labelAviTranscodeSettingInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelAviTranscodeSettingInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAviTranscodeSettingInfo.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAviTranscodeSettingInfo.Location = new System.Drawing.Point(12, 22);
            this.labelAviTranscodeSettingInfo.Name = "labelAviTranscodeSettingInfo";
            this.labelAviTranscodeSettingInfo.Size = new System.Drawing.Size(459, 28);
            this.labelAviTranscodeSettingInfo.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.labelAviTranscodeSettingInfo.TabIndex = 0;
            this.labelAviTranscodeSettingInfo.Text = "AVI ファイルのトランスコード時の詳細設定を行います。";
            this.labelAviTranscodeSettingInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAviTranscodeType
            // 
            this.labelAviTranscodeType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAviTranscodeType.BackColor = System.Drawing.Color.Transparent;
            this.labelAviTranscodeType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAviTranscodeType.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAviTranscodeType.Location = new System.Drawing.Point(3, 7);
            this.labelAviTranscodeType.Name = "labelAviTranscodeType";
            this.labelAviTranscodeType.Size = new System.Drawing.Size(167, 14);
            this.labelAviTranscodeType.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.labelAviTranscodeType.TabIndex = 0;
            this.labelAviTranscodeType.Text = "ファイルタイプ :";
            this.labelAviTranscodeType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboAviTranscodeFormat
            // 
            this.comboAviTranscodeFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAviTranscodeFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAviTranscodeFormat.FormattingEnabled = true;
            this.comboAviTranscodeFormat.Location = new System.Drawing.Point(176, 61);
            this.comboAviTranscodeFormat.MaxDropDownItems = 20;
            this.comboAviTranscodeFormat.Name = "comboAviTranscodeFormat";
            this.comboAviTranscodeFormat.Size = new System.Drawing.Size(152, 23);
            this.comboAviTranscodeFormat.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.comboAviTranscodeFormat.TabIndex = 4;
            // 
            // labelAviTranscodeFormat
            // 
            this.labelAviTranscodeFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAviTranscodeFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelAviTranscodeFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAviTranscodeFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAviTranscodeFormat.Location = new System.Drawing.Point(3, 65);
            this.labelAviTranscodeFormat.Name = "labelAviTranscodeFormat";
            this.labelAviTranscodeFormat.Size = new System.Drawing.Size(167, 14);
            this.labelAviTranscodeFormat.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.labelAviTranscodeFormat.TabIndex = 3;
            this.labelAviTranscodeFormat.Text = "Format :";
            // 
            // labelAviTranscodeQuality
            // 
            this.labelAviTranscodeQuality.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAviTranscodeQuality.BackColor = System.Drawing.Color.Transparent;
            this.labelAviTranscodeQuality.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAviTranscodeQuality.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAviTranscodeQuality.Location = new System.Drawing.Point(3, 123);
            this.labelAviTranscodeQuality.Name = "labelAviTranscodeQuality";
            this.labelAviTranscodeQuality.Size = new System.Drawing.Size(167, 14);
            this.labelAviTranscodeQuality.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.labelAviTranscodeQuality.TabIndex = 7;
            this.labelAviTranscodeQuality.Text = "品質/速度 :";
            // 
            // comboAviTranscodeQuality
            // 
            this.comboAviTranscodeQuality.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeQuality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAviTranscodeQuality.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeQuality.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAviTranscodeQuality.FormattingEnabled = true;
            this.comboAviTranscodeQuality.Location = new System.Drawing.Point(176, 119);
            this.comboAviTranscodeQuality.MaxDropDownItems = 20;
            this.comboAviTranscodeQuality.Name = "comboAviTranscodeQuality";
            this.comboAviTranscodeQuality.Size = new System.Drawing.Size(152, 23);
            this.comboAviTranscodeQuality.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.comboAviTranscodeQuality.TabIndex = 8;
            // 
            // labelAviTranscodeAudioFormat
            // 
            this.labelAviTranscodeAudioFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAviTranscodeAudioFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelAviTranscodeAudioFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAviTranscodeAudioFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAviTranscodeAudioFormat.Location = new System.Drawing.Point(3, 181);
            this.labelAviTranscodeAudioFormat.Name = "labelAviTranscodeAudioFormat";
            this.labelAviTranscodeAudioFormat.Size = new System.Drawing.Size(167, 14);
            this.labelAviTranscodeAudioFormat.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.labelAviTranscodeAudioFormat.TabIndex = 11;
            this.labelAviTranscodeAudioFormat.Text = "Audio Format:";
            // 
            // comboAviTranscodeAudioFormat
            // 
            this.comboAviTranscodeAudioFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeAudioFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAviTranscodeAudioFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeAudioFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeAudioFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAviTranscodeAudioFormat.FormattingEnabled = true;
            this.comboAviTranscodeAudioFormat.Location = new System.Drawing.Point(176, 177);
            this.comboAviTranscodeAudioFormat.MaxDropDownItems = 20;
            this.comboAviTranscodeAudioFormat.Name = "comboAviTranscodeAudioFormat";
            this.comboAviTranscodeAudioFormat.Size = new System.Drawing.Size(152, 23);
            this.comboAviTranscodeAudioFormat.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.comboAviTranscodeAudioFormat.TabIndex = 12;
            // 
            // labelAviTranscodeScaling
            // 
            this.labelAviTranscodeScaling.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAviTranscodeScaling.BackColor = System.Drawing.Color.Transparent;
            this.labelAviTranscodeScaling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelAviTranscodeScaling.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelAviTranscodeScaling.Location = new System.Drawing.Point(3, 152);
            this.labelAviTranscodeScaling.Name = "labelAviTranscodeScaling";
            this.labelAviTranscodeScaling.Size = new System.Drawing.Size(167, 14);
            this.labelAviTranscodeScaling.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.labelAviTranscodeScaling.TabIndex = 9;
            this.labelAviTranscodeScaling.Text = "Scaling :";
            // 
            // comboAviTranscodeScaling
            // 
            this.comboAviTranscodeScaling.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeScaling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAviTranscodeScaling.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeScaling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeScaling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAviTranscodeScaling.FormattingEnabled = true;
            this.comboAviTranscodeScaling.Location = new System.Drawing.Point(176, 148);
            this.comboAviTranscodeScaling.MaxDropDownItems = 20;
            this.comboAviTranscodeScaling.Name = "comboAviTranscodeScaling";
            this.comboAviTranscodeScaling.Size = new System.Drawing.Size(152, 23);
            this.comboAviTranscodeScaling.SkinGetMode = ObmeZo.SkinGetType.CytariaSkinGetModeSetting;
            this.comboAviTranscodeScaling.TabIndex = 10;
            // 
            // tableLayoutAviTranscode
            // 
            this.tableLayoutAviTranscode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutAviTranscode.ColumnCount = 2;
            this.tableLayoutAviTranscode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 173F));
            this.tableLayoutAviTranscode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutAviTranscode.Controls.Add(this.tableLayoutPanelBitrate, 1, 3);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeTypeCodec, 1, 1);
            this.tableLayoutAviTranscode.Controls.Add(this.labelAviTranscodeType, 0, 0);
            this.tableLayoutAviTranscode.Controls.Add(this.checkAviTranscodeClosedGOP, 1, 7);
            this.tableLayoutAviTranscode.Controls.Add(this.labelAviTranscodeBitrate, 0, 3);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeTypeCategory, 1, 0);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeAudioFormat, 1, 6);
            this.tableLayoutAviTranscode.Controls.Add(this.labelAviTranscodeAudioFormat, 0, 6);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeQuality, 1, 4);
            this.tableLayoutAviTranscode.Controls.Add(this.labelAviTranscodeQuality, 0, 4);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeScaling, 1, 5);
            this.tableLayoutAviTranscode.Controls.Add(this.labelAviTranscodeScaling, 0, 5);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeFormat, 1, 2);
            this.tableLayoutAviTranscode.Controls.Add(this.labelAviTranscodeFormat, 0, 2);
            this.tableLayoutAviTranscode.Location = new System.Drawing.Point(12, 53);
            this.tableLayoutAviTranscode.Name = "tableLayoutAviTranscode";
            this.tableLayoutAviTranscode.RowCount = 9;
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAviTranscode.Size = new System.Drawing.Size(452, 232);
            this.tableLayoutAviTranscode.TabIndex = 18;
            // 
            // tableLayoutPanelBitrate
            // 
            this.tableLayoutPanelBitrate.ColumnCount = 2;
            this.tableLayoutPanelBitrate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelBitrate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelBitrate.Controls.Add(this.comboAviTranscodeBitrate, 0, 0);
            this.tableLayoutPanelBitrate.Controls.Add(this.labelAviTranscodeBitrateUnit, 1, 0);
            this.tableLayoutPanelBitrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBitrate.Location = new System.Drawing.Point(173, 87);
            this.tableLayoutPanelBitrate.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBitrate.Name = "tableLayoutPanelBitrate";
            this.tableLayoutPanelBitrate.RowCount = 1;
            this.tableLayoutPanelBitrate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBitrate.Size = new System.Drawing.Size(279, 29);
            this.tableLayoutPanelBitrate.TabIndex = 6;
            // 
            // TransferAviForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 398);
            this.Controls.Add(this.groupAviTranscodeSetting);
            this.Controls.Add(this.groupAviExportSetting);
            this.Name = "TransferAviForm";
            this.Text = "TransferAviForm";
            this.Load += new System.EventHandler(this.TransferAviForm_Load);
            this.groupAviExportSetting.ResumeLayout(false);
            this.groupAviTranscodeSetting.ResumeLayout(false);
            this.tableLayoutAviTranscode.ResumeLayout(false);
            this.tableLayoutPanelBitrate.ResumeLayout(false);
            this.tableLayoutPanelBitrate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        // AVI関連
        private ObmeZo.CynodorGroupBoxCtrl groupAviExportSetting;
        private ObmeZo.CynodorCheckboxCtrl checkDoAviTranscode;
        private ObmeZo.CynodorGroupBoxCtrl groupAviTranscodeSetting;
        private ObmeZo.CynodorCheckboxCtrl checkAviTranscodeClosedGOP;
        private ObmeZo.CynodorLabelCtrl labelAviTranscodeType;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeFormat;
        private ObmeZo.CynodorLabelCtrl labelAviTranscodeFormat;
        private ObmeZo.CynodorLabelCtrl labelAviTranscodeQuality;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeQuality;
        private ObmeZo.CynodorLabelCtrl labelAviTranscodeScaling;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeScaling;
        ObmeZo.CynodorLabelCtrl labelAviTranscodeSettingInfo;

        private ObmeZo.CynodorLabelCtrl labelAviTranscodeAudioFormat;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeAudioFormat;

        private ObmeZo.CynodorLabelCtrl labelAviTranscodeBitrate;
        private ObmeZo.CynodorLabelCtrl labelAviTranscodeBitrateUnit;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeBitrate;

        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeTypeCategory;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeTypeCodec;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAviTranscode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBitrate;
    }
}

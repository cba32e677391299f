namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigTransferAviInfoForm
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

        private void InitializeComponent()
        {
            this.grpAviExport = new ObmeZo.CynodorGroupBoxCtrl();
            this.chkAviExportTranscode = new ObmeZo.CynodorCheckboxCtrl();
            this.grpAviTranscode = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutAviTranscode = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutBitrate = new System.Windows.Forms.TableLayoutPanel();
            this.comboAviTranscodeBitrate = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAviTranscodeBitrateUnit = new ObmeZo.CynodorLabelCtrl();
            this.chkAviTranscodeClosedGop = new ObmeZo.CynodorCheckboxCtrl();
            this.comboAviTranscodeTypeCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAviTranscodeAudioFormat = new ObmeZo.CynodorLabelCtrl();
            this.comboAviTranscodeQuality = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAviTranscodeFileType = new ObmeZo.CynodorLabelCtrl();
            this.lbAviTranscodeBitrate = new ObmeZo.CynodorLabelCtrl();
            this.comboAviTranscodeTypeCategory = new ObmeZo.CynodorComboBoxCtrl();
            this.comboAviTranscodeAudioFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAviTranscodeScaling = new ObmeZo.CynodorLabelCtrl();
            this.lbAviTranscodeFormat = new ObmeZo.CynodorLabelCtrl();
            this.lbAviTranscodeQuality = new ObmeZo.CynodorLabelCtrl();
            this.comboAviTranscodeFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.comboAviTranscodeScaling = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAviTranscode = new ObmeZo.CynodorLabelCtrl();
            this.grpAviExport.SuspendLayout();
            this.grpAviTranscode.SuspendLayout();
            this.tableLayoutAviTranscode.SuspendLayout();
            this.tableLayoutBitrate.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAviExport
            // 
            this.grpAviExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAviExport.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpAviExport.Controls.Add(this.chkAviExportTranscode);
            this.grpAviExport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpAviExport.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpAviExport.Location = new System.Drawing.Point(12, 12);
            this.grpAviExport.Name = "grpAviExport";
            this.grpAviExport.Size = new System.Drawing.Size(576, 67);
            this.grpAviExport.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpAviExport.TabIndex = 0;
            this.grpAviExport.TabStop = false;
            this.grpAviExport.Text = "AVI Export Settings";
            // 
            // chkAviExportTranscode
            // 
            this.chkAviExportTranscode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAviExportTranscode.BackColor = System.Drawing.Color.Transparent;
            this.chkAviExportTranscode.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.chkAviExportTranscode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkAviExportTranscode.Location = new System.Drawing.Point(12, 30);
            this.chkAviExportTranscode.Name = "chkAviExportTranscode";
            this.chkAviExportTranscode.Size = new System.Drawing.Size(556, 20);
            this.chkAviExportTranscode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.chkAviExportTranscode.TabIndex = 0;
            this.chkAviExportTranscode.Text = "When exporting an AVI file and run the transcode.";
            this.chkAviExportTranscode.UseVisualStyleBackColor = true;
            // 
            // grpAviTranscode
            // 
            this.grpAviTranscode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAviTranscode.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpAviTranscode.Controls.Add(this.tableLayoutAviTranscode);
            this.grpAviTranscode.Controls.Add(this.lbAviTranscode);
            this.grpAviTranscode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpAviTranscode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpAviTranscode.Location = new System.Drawing.Point(12, 85);
            this.grpAviTranscode.Name = "grpAviTranscode";
            this.grpAviTranscode.Size = new System.Drawing.Size(576, 353);
            this.grpAviTranscode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpAviTranscode.TabIndex = 1;
            this.grpAviTranscode.TabStop = false;
            this.grpAviTranscode.Text = "Advanced AVI Transcoding";
            // 
            // tableLayoutAviTranscode
            // 
            this.tableLayoutAviTranscode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutAviTranscode.ColumnCount = 2;
            this.tableLayoutAviTranscode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutAviTranscode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutAviTranscode.Controls.Add(this.tableLayoutBitrate, 1, 3);
            this.tableLayoutAviTranscode.Controls.Add(this.chkAviTranscodeClosedGop, 1, 7);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeTypeCodec, 1, 1);
            this.tableLayoutAviTranscode.Controls.Add(this.lbAviTranscodeAudioFormat, 0, 6);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeQuality, 1, 4);
            this.tableLayoutAviTranscode.Controls.Add(this.lbAviTranscodeFileType, 0, 0);
            this.tableLayoutAviTranscode.Controls.Add(this.lbAviTranscodeBitrate, 0, 3);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeTypeCategory, 1, 0);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeAudioFormat, 1, 6);
            this.tableLayoutAviTranscode.Controls.Add(this.lbAviTranscodeScaling, 0, 5);
            this.tableLayoutAviTranscode.Controls.Add(this.lbAviTranscodeFormat, 0, 2);
            this.tableLayoutAviTranscode.Controls.Add(this.lbAviTranscodeQuality, 0, 4);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeFormat, 1, 2);
            this.tableLayoutAviTranscode.Controls.Add(this.comboAviTranscodeScaling, 1, 5);
            this.tableLayoutAviTranscode.Location = new System.Drawing.Point(15, 57);
            this.tableLayoutAviTranscode.Name = "tableLayoutAviTranscode";
            this.tableLayoutAviTranscode.RowCount = 9;
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutAviTranscode.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutAviTranscode.Size = new System.Drawing.Size(553, 288);
            this.tableLayoutAviTranscode.TabIndex = 1;
            // 
            // tableLayoutBitrate
            // 
            this.tableLayoutBitrate.ColumnCount = 2;
            this.tableLayoutBitrate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutBitrate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBitrate.Controls.Add(this.comboAviTranscodeBitrate, 0, 0);
            this.tableLayoutBitrate.Controls.Add(this.lbAviTranscodeBitrateUnit, 1, 0);
            this.tableLayoutBitrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBitrate.Location = new System.Drawing.Point(210, 108);
            this.tableLayoutBitrate.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutBitrate.Name = "tableLayoutBitrate";
            this.tableLayoutBitrate.RowCount = 1;
            this.tableLayoutBitrate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBitrate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBitrate.Size = new System.Drawing.Size(343, 36);
            this.tableLayoutBitrate.TabIndex = 6;
            // 
            // comboAviTranscodeBitrate
            // 
            this.comboAviTranscodeBitrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeBitrate.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboAviTranscodeBitrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeBitrate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboAviTranscodeBitrate.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboAviTranscodeBitrate.FormattingEnabled = true;
            this.comboAviTranscodeBitrate.ItemHeight = 24;
            this.comboAviTranscodeBitrate.Location = new System.Drawing.Point(3, 3);
            this.comboAviTranscodeBitrate.MaxDropDownItems = 20;
            this.comboAviTranscodeBitrate.Name = "comboAviTranscodeBitrate";
            this.comboAviTranscodeBitrate.Size = new System.Drawing.Size(94, 30);
            this.comboAviTranscodeBitrate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAviTranscodeBitrate.TabIndex = 0;
            // 
            // lbAviTranscodeBitrateUnit
            // 
            this.lbAviTranscodeBitrateUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAviTranscodeBitrateUnit.AutoSize = true;
            this.lbAviTranscodeBitrateUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbAviTranscodeBitrateUnit.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbAviTranscodeBitrateUnit.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAviTranscodeBitrateUnit.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAviTranscodeBitrateUnit.Location = new System.Drawing.Point(103, 10);
            this.lbAviTranscodeBitrateUnit.Name = "lbAviTranscodeBitrateUnit";
            this.lbAviTranscodeBitrateUnit.SingleLineMode = false;
            this.lbAviTranscodeBitrateUnit.Size = new System.Drawing.Size(43, 16);
            this.lbAviTranscodeBitrateUnit.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAviTranscodeBitrateUnit.TabIndex = 1;
            this.lbAviTranscodeBitrateUnit.Text = "Mbps";
            this.lbAviTranscodeBitrateUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAviTranscodeClosedGop
            // 
            this.chkAviTranscodeClosedGop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkAviTranscodeClosedGop.BackColor = System.Drawing.Color.Transparent;
            this.chkAviTranscodeClosedGop.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.chkAviTranscodeClosedGop.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chkAviTranscodeClosedGop.Location = new System.Drawing.Point(213, 260);
            this.chkAviTranscodeClosedGop.Name = "chkAviTranscodeClosedGop";
            this.chkAviTranscodeClosedGop.Size = new System.Drawing.Size(204, 20);
            this.chkAviTranscodeClosedGop.SkinGetMode = default(ObmeZo.SkinGetType);
            this.chkAviTranscodeClosedGop.TabIndex = 13;
            this.chkAviTranscodeClosedGop.Text = "Closed GOP";
            this.chkAviTranscodeClosedGop.UseVisualStyleBackColor = true;
            // 
            // comboAviTranscodeTypeCodec
            // 
            this.comboAviTranscodeTypeCodec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeTypeCodec.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboAviTranscodeTypeCodec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeTypeCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeTypeCodec.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboAviTranscodeTypeCodec.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboAviTranscodeTypeCodec.FormattingEnabled = true;
            this.comboAviTranscodeTypeCodec.ItemHeight = 24;
            this.comboAviTranscodeTypeCodec.Location = new System.Drawing.Point(213, 39);
            this.comboAviTranscodeTypeCodec.MaxDropDownItems = 20;
            this.comboAviTranscodeTypeCodec.Name = "comboAviTranscodeTypeCodec";
            this.comboAviTranscodeTypeCodec.Size = new System.Drawing.Size(200, 30);
            this.comboAviTranscodeTypeCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAviTranscodeTypeCodec.TabIndex = 2;
            this.comboAviTranscodeTypeCodec.SelectedIndexChanged += new System.EventHandler(this.comboAviTranscodeTypeCodec_SelectedIndexChanged);
            // 
            // lbAviTranscodeAudioFormat
            // 
            this.lbAviTranscodeAudioFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAviTranscodeAudioFormat.AutoSize = true;
            this.lbAviTranscodeAudioFormat.BackColor = System.Drawing.Color.Transparent;
            this.lbAviTranscodeAudioFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbAviTranscodeAudioFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAviTranscodeAudioFormat.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAviTranscodeAudioFormat.Location = new System.Drawing.Point(3, 226);
            this.lbAviTranscodeAudioFormat.Name = "lbAviTranscodeAudioFormat";
            this.lbAviTranscodeAudioFormat.SingleLineMode = false;
            this.lbAviTranscodeAudioFormat.Size = new System.Drawing.Size(107, 16);
            this.lbAviTranscodeAudioFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAviTranscodeAudioFormat.TabIndex = 11;
            this.lbAviTranscodeAudioFormat.Text = "Audio Format :";
            // 
            // comboAviTranscodeQuality
            // 
            this.comboAviTranscodeQuality.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeQuality.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboAviTranscodeQuality.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeQuality.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboAviTranscodeQuality.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboAviTranscodeQuality.FormattingEnabled = true;
            this.comboAviTranscodeQuality.ItemHeight = 24;
            this.comboAviTranscodeQuality.Location = new System.Drawing.Point(213, 147);
            this.comboAviTranscodeQuality.MaxDropDownItems = 20;
            this.comboAviTranscodeQuality.Name = "comboAviTranscodeQuality";
            this.comboAviTranscodeQuality.Size = new System.Drawing.Size(200, 30);
            this.comboAviTranscodeQuality.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAviTranscodeQuality.TabIndex = 8;
            // 
            // lbAviTranscodeFileType
            // 
            this.lbAviTranscodeFileType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAviTranscodeFileType.AutoSize = true;
            this.lbAviTranscodeFileType.BackColor = System.Drawing.Color.Transparent;
            this.lbAviTranscodeFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbAviTranscodeFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAviTranscodeFileType.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAviTranscodeFileType.Location = new System.Drawing.Point(3, 10);
            this.lbAviTranscodeFileType.Name = "lbAviTranscodeFileType";
            this.lbAviTranscodeFileType.SingleLineMode = false;
            this.lbAviTranscodeFileType.Size = new System.Drawing.Size(72, 16);
            this.lbAviTranscodeFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAviTranscodeFileType.TabIndex = 0;
            this.lbAviTranscodeFileType.Text = "FileType :";
            // 
            // lbAviTranscodeBitrate
            // 
            this.lbAviTranscodeBitrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAviTranscodeBitrate.AutoSize = true;
            this.lbAviTranscodeBitrate.BackColor = System.Drawing.Color.Transparent;
            this.lbAviTranscodeBitrate.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbAviTranscodeBitrate.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAviTranscodeBitrate.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAviTranscodeBitrate.Location = new System.Drawing.Point(3, 118);
            this.lbAviTranscodeBitrate.Name = "lbAviTranscodeBitrate";
            this.lbAviTranscodeBitrate.SingleLineMode = false;
            this.lbAviTranscodeBitrate.Size = new System.Drawing.Size(63, 16);
            this.lbAviTranscodeBitrate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAviTranscodeBitrate.TabIndex = 5;
            this.lbAviTranscodeBitrate.Text = "Bitrate :";
            // 
            // comboAviTranscodeTypeCategory
            // 
            this.comboAviTranscodeTypeCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeTypeCategory.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboAviTranscodeTypeCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeTypeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeTypeCategory.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboAviTranscodeTypeCategory.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboAviTranscodeTypeCategory.FormattingEnabled = true;
            this.comboAviTranscodeTypeCategory.ItemHeight = 24;
            this.comboAviTranscodeTypeCategory.Location = new System.Drawing.Point(213, 3);
            this.comboAviTranscodeTypeCategory.MaxDropDownItems = 20;
            this.comboAviTranscodeTypeCategory.Name = "comboAviTranscodeTypeCategory";
            this.comboAviTranscodeTypeCategory.Size = new System.Drawing.Size(200, 30);
            this.comboAviTranscodeTypeCategory.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAviTranscodeTypeCategory.TabIndex = 1;
            this.comboAviTranscodeTypeCategory.SelectedIndexChanged += new System.EventHandler(this.comboAviTranscodeTypeCategory_SelectedIndexChanged);
            // 
            // comboAviTranscodeAudioFormat
            // 
            this.comboAviTranscodeAudioFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeAudioFormat.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboAviTranscodeAudioFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeAudioFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeAudioFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboAviTranscodeAudioFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboAviTranscodeAudioFormat.FormattingEnabled = true;
            this.comboAviTranscodeAudioFormat.ItemHeight = 24;
            this.comboAviTranscodeAudioFormat.Location = new System.Drawing.Point(213, 219);
            this.comboAviTranscodeAudioFormat.MaxDropDownItems = 20;
            this.comboAviTranscodeAudioFormat.Name = "comboAviTranscodeAudioFormat";
            this.comboAviTranscodeAudioFormat.Size = new System.Drawing.Size(200, 30);
            this.comboAviTranscodeAudioFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAviTranscodeAudioFormat.TabIndex = 12;
            // 
            // lbAviTranscodeScaling
            // 
            this.lbAviTranscodeScaling.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAviTranscodeScaling.AutoSize = true;
            this.lbAviTranscodeScaling.BackColor = System.Drawing.Color.Transparent;
            this.lbAviTranscodeScaling.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbAviTranscodeScaling.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAviTranscodeScaling.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAviTranscodeScaling.Location = new System.Drawing.Point(3, 190);
            this.lbAviTranscodeScaling.Name = "lbAviTranscodeScaling";
            this.lbAviTranscodeScaling.SingleLineMode = false;
            this.lbAviTranscodeScaling.Size = new System.Drawing.Size(63, 16);
            this.lbAviTranscodeScaling.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAviTranscodeScaling.TabIndex = 9;
            this.lbAviTranscodeScaling.Text = "Scaling :";
            // 
            // lbAviTranscodeFormat
            // 
            this.lbAviTranscodeFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAviTranscodeFormat.AutoSize = true;
            this.lbAviTranscodeFormat.BackColor = System.Drawing.Color.Transparent;
            this.lbAviTranscodeFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbAviTranscodeFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAviTranscodeFormat.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAviTranscodeFormat.Location = new System.Drawing.Point(3, 82);
            this.lbAviTranscodeFormat.Name = "lbAviTranscodeFormat";
            this.lbAviTranscodeFormat.SingleLineMode = false;
            this.lbAviTranscodeFormat.Size = new System.Drawing.Size(65, 16);
            this.lbAviTranscodeFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAviTranscodeFormat.TabIndex = 3;
            this.lbAviTranscodeFormat.Text = "Format :";
            // 
            // lbAviTranscodeQuality
            // 
            this.lbAviTranscodeQuality.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAviTranscodeQuality.AutoSize = true;
            this.lbAviTranscodeQuality.BackColor = System.Drawing.Color.Transparent;
            this.lbAviTranscodeQuality.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbAviTranscodeQuality.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAviTranscodeQuality.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAviTranscodeQuality.Location = new System.Drawing.Point(3, 154);
            this.lbAviTranscodeQuality.Name = "lbAviTranscodeQuality";
            this.lbAviTranscodeQuality.SingleLineMode = false;
            this.lbAviTranscodeQuality.Size = new System.Drawing.Size(113, 16);
            this.lbAviTranscodeQuality.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAviTranscodeQuality.TabIndex = 7;
            this.lbAviTranscodeQuality.Text = "Quality/Speed :";
            // 
            // comboAviTranscodeFormat
            // 
            this.comboAviTranscodeFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeFormat.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboAviTranscodeFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboAviTranscodeFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboAviTranscodeFormat.FormattingEnabled = true;
            this.comboAviTranscodeFormat.ItemHeight = 24;
            this.comboAviTranscodeFormat.Location = new System.Drawing.Point(213, 75);
            this.comboAviTranscodeFormat.MaxDropDownItems = 20;
            this.comboAviTranscodeFormat.Name = "comboAviTranscodeFormat";
            this.comboAviTranscodeFormat.Size = new System.Drawing.Size(200, 30);
            this.comboAviTranscodeFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAviTranscodeFormat.TabIndex = 4;
            // 
            // comboAviTranscodeScaling
            // 
            this.comboAviTranscodeScaling.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboAviTranscodeScaling.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboAviTranscodeScaling.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAviTranscodeScaling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAviTranscodeScaling.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboAviTranscodeScaling.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboAviTranscodeScaling.FormattingEnabled = true;
            this.comboAviTranscodeScaling.ItemHeight = 24;
            this.comboAviTranscodeScaling.Location = new System.Drawing.Point(213, 183);
            this.comboAviTranscodeScaling.MaxDropDownItems = 20;
            this.comboAviTranscodeScaling.Name = "comboAviTranscodeScaling";
            this.comboAviTranscodeScaling.Size = new System.Drawing.Size(200, 30);
            this.comboAviTranscodeScaling.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAviTranscodeScaling.TabIndex = 10;
            // 
            // lbAviTranscode
            // 
            this.lbAviTranscode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAviTranscode.BackColor = System.Drawing.Color.Transparent;
            this.lbAviTranscode.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbAviTranscode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAviTranscode.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAviTranscode.Location = new System.Drawing.Point(12, 30);
            this.lbAviTranscode.Name = "lbAviTranscode";
            this.lbAviTranscode.SingleLineMode = false;
            this.lbAviTranscode.Size = new System.Drawing.Size(556, 24);
            this.lbAviTranscode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAviTranscode.TabIndex = 0;
            this.lbAviTranscode.Text = "Set the details of AVI file when transcoding.";
            // 
            // FrontPanelConfigTransferAviInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 466);
            this.Controls.Add(this.grpAviTranscode);
            this.Controls.Add(this.grpAviExport);
            this.Name = "FrontPanelConfigTransferAviInfoForm";
            this.Text = "FrontPanelConfigTransferAviInfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigTransferAviInfoForm_Load);
            this.grpAviExport.ResumeLayout(false);
            this.grpAviTranscode.ResumeLayout(false);
            this.tableLayoutAviTranscode.ResumeLayout(false);
            this.tableLayoutAviTranscode.PerformLayout();
            this.tableLayoutBitrate.ResumeLayout(false);
            this.tableLayoutBitrate.PerformLayout();
            this.ResumeLayout(false);
        }

        private ObmeZo.CynodorGroupBoxCtrl grpAviExport;
        private ObmeZo.CynodorCheckboxCtrl chkAviExportTranscode;
        private ObmeZo.CynodorGroupBoxCtrl grpAviTranscode;
        private ObmeZo.CynodorLabelCtrl lbAviTranscode;
        private ObmeZo.CynodorLabelCtrl lbAviTranscodeFileType;
        private ObmeZo.CynodorLabelCtrl lbAviTranscodeScaling;
        private ObmeZo.CynodorLabelCtrl lbAviTranscodeQuality;
        private ObmeZo.CynodorLabelCtrl lbAviTranscodeFormat;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeTypeCategory;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeScaling;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeQuality;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeFormat;
        private ObmeZo.CynodorCheckboxCtrl chkAviTranscodeClosedGop;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeAudioFormat;
        private ObmeZo.CynodorLabelCtrl lbAviTranscodeAudioFormat;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeBitrate;
        private ObmeZo.CynodorLabelCtrl lbAviTranscodeBitrate;
        private ObmeZo.CynodorComboBoxCtrl comboAviTranscodeTypeCodec;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAviTranscode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutBitrate;
        private ObmeZo.CynodorLabelCtrl lbAviTranscodeBitrateUnit;
    }
}

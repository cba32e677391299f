namespace Cytaria.UI.Graphics.Workstation
{
    partial class RecorderForm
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

        private void InitializeComponent()
        {
            this.grpCaptureFileCompression = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutPanelCompression = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBitrate = new System.Windows.Forms.TableLayoutPanel();
            this.comboCaptureFileBitrate = new ObmeZo.CynodorComboBoxCtrl();
            this.labelCaptureFileBitrateUnit = new ObmeZo.CynodorLabelCtrl();
            this.comboCaptureFormatCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.comboCaptureFormatCategory = new ObmeZo.CynodorComboBoxCtrl();
            this.comboCaptureFileAudioFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.checkCaptureFileClosedGOP = new ObmeZo.CynodorCheckboxCtrl();
            this.labelCaptureFileBitrate = new ObmeZo.CynodorLabelCtrl();
            this.labelCaptureFileFormat = new ObmeZo.CynodorLabelCtrl();
            this.labelCaptureFileAudioFormat = new ObmeZo.CynodorLabelCtrl();
            this.grpVideo = new ObmeZo.CynodorGroupBoxCtrl();
            this.btnNdiInputSetting = new ObmeZo.CynodorButtonCtrl();
            this.comboVideoInputType = new ObmeZo.CynodorComboBoxCtrl();
            this.lbVideoInputType = new ObmeZo.CynodorLabelCtrl();
            this.lbSDIQuadLink = new ObmeZo.CynodorLabelCtrl();
            this.comboSDIQuadLink = new ObmeZo.CynodorComboBoxCtrl();
            this.comboAspect = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAspect = new ObmeZo.CynodorLabelCtrl();
            this.comboVideoFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.lbVideoInputFormat = new ObmeZo.CynodorLabelCtrl();
            this.cmbAudioInputType = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAudioInputType = new ObmeZo.CynodorLabelCtrl();
            this.grpAudio = new ObmeZo.CynodorGroupBoxCtrl();
            this.btnAudioInputTypeSetting = new ObmeZo.CynodorButtonCtrl();
            this.terminalAssignmentIndicator = new TerminalAssignmentIndicator();
            this.grpCaptureFileCompression.SuspendLayout();
            this.tableLayoutPanelCompression.SuspendLayout();
            this.tableLayoutPanelBitrate.SuspendLayout();
            this.grpVideo.SuspendLayout();
            this.grpAudio.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCaptureFileCompression
            // 
            this.grpCaptureFileCompression.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCaptureFileCompression.BackColor = System.Drawing.Color.FromArgb(33, 32, 33);
            this.grpCaptureFileCompression.Controls.Add(this.tableLayoutPanelCompression);
            this.grpCaptureFileCompression.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.grpCaptureFileCompression.Location = new System.Drawing.Point(12, 318);
            this.grpCaptureFileCompression.Name = "grpCaptureFileCompression";
            this.grpCaptureFileCompression.Size = new System.Drawing.Size(476, 172);
            this.grpCaptureFileCompression.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpCaptureFileCompression.TabIndex = 2;
            this.grpCaptureFileCompression.TabStop = false;
            this.grpCaptureFileCompression.Text = "Compression";
            // 
            // tableLayoutPanelCompression
            // 
            this.tableLayoutPanelCompression.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelCompression.ColumnCount = 2;
            this.tableLayoutPanelCompression.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tableLayoutPanelCompression.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCompression.Controls.Add(this.tableLayoutPanelBitrate, 1, 2);
            this.tableLayoutPanelCompression.Controls.Add(this.comboCaptureFormatCodec, 1, 1);
            this.tableLayoutPanelCompression.Controls.Add(this.comboCaptureFormatCategory, 1, 0);
            this.tableLayoutPanelCompression.Controls.Add(this.comboCaptureFileAudioFormat, 1, 3);
            this.tableLayoutPanelCompression.Controls.Add(this.checkCaptureFileClosedGOP, 1, 4);
            this.tableLayoutPanelCompression.Controls.Add(this.labelCaptureFileBitrate, 0, 2);
            this.tableLayoutPanelCompression.Controls.Add(this.labelCaptureFileFormat, 0, 0);
            this.tableLayoutPanelCompression.Controls.Add(this.labelCaptureFileAudioFormat, 0, 3);
            this.tableLayoutPanelCompression.Location = new System.Drawing.Point(12, 21);
            this.tableLayoutPanelCompression.Name = "tableLayoutPanelCompression";
            this.tableLayoutPanelCompression.RowCount = 6;
            this.tableLayoutPanelCompression.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelCompression.Size = new System.Drawing.Size(452, 145);
            this.tableLayoutPanelCompression.TabIndex = 0;
            // 
            // tableLayoutPanelBitrate
            // 
            this.tableLayoutPanelBitrate.ColumnCount = 2;
            this.tableLayoutPanelBitrate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelBitrate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelBitrate.Controls.Add(this.comboCaptureFileBitrate, 0, 0);
            this.tableLayoutPanelBitrate.Controls.Add(this.labelCaptureFileBitrateUnit, 1, 0);
            this.tableLayoutPanelBitrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBitrate.Location = new System.Drawing.Point(168, 58);
            this.tableLayoutPanelBitrate.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBitrate.Name = "tableLayoutPanelBitrate";
            this.tableLayoutPanelBitrate.RowCount = 1;
            this.tableLayoutPanelBitrate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBitrate.Size = new System.Drawing.Size(284, 29);
            this.tableLayoutPanelBitrate.TabIndex = 4;
            // 
            // comboCaptureFileBitrate
            // 
            this.comboCaptureFileBitrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboCaptureFileBitrate.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.comboCaptureFileBitrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCaptureFileBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCaptureFileBitrate.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.comboCaptureFileBitrate.FormattingEnabled = true;
            this.comboCaptureFileBitrate.Location = new System.Drawing.Point(3, 3);
            this.comboCaptureFileBitrate.MaxDropDownItems = 20;
            this.comboCaptureFileBitrate.Name = "comboCaptureFileBitrate";
            this.comboCaptureFileBitrate.Size = new System.Drawing.Size(90, 30);
            this.comboCaptureFileBitrate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboCaptureFileBitrate.TabIndex = 3;
            // 
            // labelCaptureFileBitrateUnit
            // 
            this.labelCaptureFileBitrateUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCaptureFileBitrateUnit.AutoSize = true;
            this.labelCaptureFileBitrateUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelCaptureFileBitrateUnit.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelCaptureFileBitrateUnit.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelCaptureFileBitrateUnit.Location = new System.Drawing.Point(99, 7);
            this.labelCaptureFileBitrateUnit.Name = "labelCaptureFileBitrateUnit";
            this.labelCaptureFileBitrateUnit.SingleLineMode = false;
            this.labelCaptureFileBitrateUnit.Size = new System.Drawing.Size(52, 22);
            this.labelCaptureFileBitrateUnit.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCaptureFileBitrateUnit.TabIndex = 4;
            this.labelCaptureFileBitrateUnit.Text = "Mbps";
            // 
            // comboCaptureFormatCodec
            // 
            this.comboCaptureFormatCodec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboCaptureFormatCodec.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.comboCaptureFormatCodec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCaptureFormatCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCaptureFormatCodec.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.comboCaptureFormatCodec.FormattingEnabled = true;
            this.comboCaptureFormatCodec.Location = new System.Drawing.Point(171, 32);
            this.comboCaptureFormatCodec.Name = "comboCaptureFormatCodec";
            this.comboCaptureFormatCodec.Size = new System.Drawing.Size(165, 30);
            this.comboCaptureFormatCodec.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboCaptureFormatCodec.TabIndex = 2;
            this.comboCaptureFormatCodec.SelectedIndexChanged += new System.EventHandler(this.comboCaptureFormatCodec_SelectedIndexChanged);
            // 
            // comboCaptureFormatCategory
            // 
            this.comboCaptureFormatCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboCaptureFormatCategory.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.comboCaptureFormatCategory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCaptureFormatCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCaptureFormatCategory.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.comboCaptureFormatCategory.FormattingEnabled = true;
            this.comboCaptureFormatCategory.Location = new System.Drawing.Point(171, 3);
            this.comboCaptureFormatCategory.Name = "comboCaptureFormatCategory";
            this.comboCaptureFormatCategory.Size = new System.Drawing.Size(165, 30);
            this.comboCaptureFormatCategory.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboCaptureFormatCategory.TabIndex = 1;
            this.comboCaptureFormatCategory.SelectedIndexChanged += new System.EventHandler(this.comboCaptureFormatCategory_SelectedIndexChanged);
            // 
            // comboCaptureFileAudioFormat
            // 
            this.comboCaptureFileAudioFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboCaptureFileAudioFormat.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.comboCaptureFileAudioFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCaptureFileAudioFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCaptureFileAudioFormat.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.comboCaptureFileAudioFormat.FormattingEnabled = true;
            this.comboCaptureFileAudioFormat.Location = new System.Drawing.Point(171, 90);
            this.comboCaptureFileAudioFormat.MaxDropDownItems = 20;
            this.comboCaptureFileAudioFormat.Name = "comboCaptureFileAudioFormat";
            this.comboCaptureFileAudioFormat.Size = new System.Drawing.Size(165, 30);
            this.comboCaptureFileAudioFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboCaptureFileAudioFormat.TabIndex = 6;
            // 
            // checkCaptureFileClosedGOP
            // 
            this.checkCaptureFileClosedGOP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkCaptureFileClosedGOP.AutoSize = true;
            this.checkCaptureFileClosedGOP.BackColor = System.Drawing.Color.Transparent;
            this.checkCaptureFileClosedGOP.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.checkCaptureFileClosedGOP.Location = new System.Drawing.Point(171, 119);
            this.checkCaptureFileClosedGOP.Name = "checkCaptureFileClosedGOP";
            this.checkCaptureFileClosedGOP.Size = new System.Drawing.Size(123, 23);
            this.checkCaptureFileClosedGOP.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkCaptureFileClosedGOP.TabIndex = 7;
            this.checkCaptureFileClosedGOP.Text = "ClosedGOP";
            this.checkCaptureFileClosedGOP.UseVisualStyleBackColor = true;
            // 
            // labelCaptureFileBitrate
            // 
            this.labelCaptureFileBitrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCaptureFileBitrate.BackColor = System.Drawing.Color.Transparent;
            this.labelCaptureFileBitrate.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelCaptureFileBitrate.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelCaptureFileBitrate.Location = new System.Drawing.Point(3, 65);
            this.labelCaptureFileBitrate.Name = "labelCaptureFileBitrate";
            this.labelCaptureFileBitrate.SingleLineMode = false;
            this.labelCaptureFileBitrate.Size = new System.Drawing.Size(162, 14);
            this.labelCaptureFileBitrate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCaptureFileBitrate.TabIndex = 3;
            this.labelCaptureFileBitrate.Text = "Bitrate :";
            // 
            // labelCaptureFileFormat
            // 
            this.labelCaptureFileFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCaptureFileFormat.AutoSize = true;
            this.labelCaptureFileFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelCaptureFileFormat.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelCaptureFileFormat.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelCaptureFileFormat.Location = new System.Drawing.Point(3, 3);
            this.labelCaptureFileFormat.Name = "labelCaptureFileFormat";
            this.labelCaptureFileFormat.SingleLineMode = false;
            this.labelCaptureFileFormat.Size = new System.Drawing.Size(77, 22);
            this.labelCaptureFileFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCaptureFileFormat.TabIndex = 0;
            this.labelCaptureFileFormat.Text = "Format :";
            // 
            // labelCaptureFileAudioFormat
            // 
            this.labelCaptureFileAudioFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCaptureFileAudioFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelCaptureFileAudioFormat.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelCaptureFileAudioFormat.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelCaptureFileAudioFormat.Location = new System.Drawing.Point(3, 94);
            this.labelCaptureFileAudioFormat.Name = "labelCaptureFileAudioFormat";
            this.labelCaptureFileAudioFormat.SingleLineMode = false;
            this.labelCaptureFileAudioFormat.Size = new System.Drawing.Size(162, 14);
            this.labelCaptureFileAudioFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelCaptureFileAudioFormat.TabIndex = 5;
            this.labelCaptureFileAudioFormat.Text = "Audio Format :";
            // 
            // grpVideo
            // 
            this.grpVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVideo.BackColor = System.Drawing.Color.FromArgb(33, 32, 33);
            this.grpVideo.Controls.Add(this.btnNdiInputSetting);
            this.grpVideo.Controls.Add(this.comboVideoInputType);
            this.grpVideo.Controls.Add(this.lbVideoInputType);
            this.grpVideo.Controls.Add(this.lbSDIQuadLink);
            this.grpVideo.Controls.Add(this.comboSDIQuadLink);
            this.grpVideo.Controls.Add(this.comboAspect);
            this.grpVideo.Controls.Add(this.lbAspect);
            this.grpVideo.Controls.Add(this.comboVideoFormat);
            this.grpVideo.Controls.Add(this.lbVideoInputFormat);
            this.grpVideo.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.grpVideo.Location = new System.Drawing.Point(12, 112);
            this.grpVideo.Name = "grpVideo";
            this.grpVideo.Size = new System.Drawing.Size(476, 139);
            this.grpVideo.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpVideo.TabIndex = 1;
            this.grpVideo.TabStop = false;
            this.grpVideo.Text = "Video";
            // 
            // btnNdiInputSetting
            // 
            this.btnNdiInputSetting.Location = new System.Drawing.Point(351, 21);
            this.btnNdiInputSetting.Name = "btnNdiInputSetting";
            this.btnNdiInputSetting.Size = new System.Drawing.Size(52, 25);
            this.btnNdiInputSetting.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnNdiInputSetting.TabIndex = 20;
            this.btnNdiInputSetting.Text = "...";
            this.btnNdiInputSetting.UseVisualStyleBackColor = true;
            this.btnNdiInputSetting.Click += new System.EventHandler(this.btnNdiInputSetting_Click);
            // 
            // comboVideoInputType
            // 
            this.comboVideoInputType.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.comboVideoInputType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboVideoInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVideoInputType.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.comboVideoInputType.FormattingEnabled = true;
            this.comboVideoInputType.Location = new System.Drawing.Point(180, 21);
            this.comboVideoInputType.MaxDropDownItems = 20;
            this.comboVideoInputType.Name = "comboVideoInputType";
            this.comboVideoInputType.Size = new System.Drawing.Size(165, 30);
            this.comboVideoInputType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboVideoInputType.TabIndex = 7;
            this.comboVideoInputType.SelectionChangeCommitted += new System.EventHandler(this.comboVideoInputType_SelectionChangeCommitted);
            // 
            // lbVideoInputType
            // 
            this.lbVideoInputType.AutoSize = true;
            this.lbVideoInputType.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoInputType.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbVideoInputType.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbVideoInputType.Location = new System.Drawing.Point(12, 24);
            this.lbVideoInputType.Name = "lbVideoInputType";
            this.lbVideoInputType.SingleLineMode = false;
            this.lbVideoInputType.Size = new System.Drawing.Size(105, 22);
            this.lbVideoInputType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbVideoInputType.TabIndex = 6;
            this.lbVideoInputType.Text = "Input type :";
            // 
            // lbSDIQuadLink
            // 
            this.lbSDIQuadLink.AutoSize = true;
            this.lbSDIQuadLink.BackColor = System.Drawing.Color.Transparent;
            this.lbSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbSDIQuadLink.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbSDIQuadLink.Location = new System.Drawing.Point(12, 82);
            this.lbSDIQuadLink.Name = "lbSDIQuadLink";
            this.lbSDIQuadLink.SingleLineMode = false;
            this.lbSDIQuadLink.Size = new System.Drawing.Size(160, 22);
            this.lbSDIQuadLink.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbSDIQuadLink.TabIndex = 2;
            this.lbSDIQuadLink.Text = "Quad Link 3G-SDI:";
            // 
            // comboSDIQuadLink
            // 
            this.comboSDIQuadLink.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.comboSDIQuadLink.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSDIQuadLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.comboSDIQuadLink.FormattingEnabled = true;
            this.comboSDIQuadLink.Location = new System.Drawing.Point(180, 79);
            this.comboSDIQuadLink.MaxDropDownItems = 20;
            this.comboSDIQuadLink.Name = "comboSDIQuadLink";
            this.comboSDIQuadLink.Size = new System.Drawing.Size(165, 30);
            this.comboSDIQuadLink.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboSDIQuadLink.TabIndex = 3;
            // 
            // comboAspect
            // 
            this.comboAspect.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.comboAspect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAspect.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.comboAspect.FormattingEnabled = true;
            this.comboAspect.Location = new System.Drawing.Point(180, 108);
            this.comboAspect.Name = "comboAspect";
            this.comboAspect.Size = new System.Drawing.Size(165, 30);
            this.comboAspect.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAspect.TabIndex = 5;
            // 
            // lbAspect
            // 
            this.lbAspect.AutoSize = true;
            this.lbAspect.BackColor = System.Drawing.Color.Transparent;
            this.lbAspect.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbAspect.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAspect.Location = new System.Drawing.Point(12, 111);
            this.lbAspect.Name = "lbAspect";
            this.lbAspect.SingleLineMode = false;
            this.lbAspect.Size = new System.Drawing.Size(74, 22);
            this.lbAspect.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAspect.TabIndex = 4;
            this.lbAspect.Text = "Aspect :";
            // 
            // comboVideoFormat
            // 
            this.comboVideoFormat.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.comboVideoFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboVideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVideoFormat.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.comboVideoFormat.FormattingEnabled = true;
            this.comboVideoFormat.Location = new System.Drawing.Point(180, 50);
            this.comboVideoFormat.MaxDropDownItems = 20;
            this.comboVideoFormat.Name = "comboVideoFormat";
            this.comboVideoFormat.Size = new System.Drawing.Size(165, 30);
            this.comboVideoFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboVideoFormat.TabIndex = 1;
            this.comboVideoFormat.SelectedIndexChanged += new System.EventHandler(this.comboVideoFormat_SelectedIndexChanged);
            // 
            // lbVideoInputFormat
            // 
            this.lbVideoInputFormat.AutoSize = true;
            this.lbVideoInputFormat.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoInputFormat.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbVideoInputFormat.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbVideoInputFormat.Location = new System.Drawing.Point(12, 53);
            this.lbVideoInputFormat.Name = "lbVideoInputFormat";
            this.lbVideoInputFormat.SingleLineMode = false;
            this.lbVideoInputFormat.Size = new System.Drawing.Size(123, 22);
            this.lbVideoInputFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbVideoInputFormat.TabIndex = 0;
            this.lbVideoInputFormat.Text = "Input format :";
            // 
            // cmbAudioInputType
            // 
            this.cmbAudioInputType.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbAudioInputType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAudioInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudioInputType.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbAudioInputType.FormattingEnabled = true;
            this.cmbAudioInputType.Location = new System.Drawing.Point(180, 21);
            this.cmbAudioInputType.MaxDropDownItems = 20;
            this.cmbAudioInputType.Name = "cmbAudioInputType";
            this.cmbAudioInputType.Size = new System.Drawing.Size(165, 30);
            this.cmbAudioInputType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbAudioInputType.TabIndex = 1;
            // 
            // lbAudioInputType
            // 
            this.lbAudioInputType.AutoSize = true;
            this.lbAudioInputType.BackColor = System.Drawing.Color.Transparent;
            this.lbAudioInputType.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbAudioInputType.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAudioInputType.Location = new System.Drawing.Point(12, 24);
            this.lbAudioInputType.Name = "lbAudioInputType";
            this.lbAudioInputType.SingleLineMode = false;
            this.lbAudioInputType.Size = new System.Drawing.Size(99, 22);
            this.lbAudioInputType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAudioInputType.TabIndex = 0;
            this.lbAudioInputType.Text = "Input type:";
            // 
            // grpAudio
            // 
            this.grpAudio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAudio.BackColor = System.Drawing.Color.FromArgb(33, 32, 33);
            this.grpAudio.Controls.Add(this.btnAudioInputTypeSetting);
            this.grpAudio.Controls.Add(this.cmbAudioInputType);
            this.grpAudio.Controls.Add(this.lbAudioInputType);
            this.grpAudio.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.grpAudio.Location = new System.Drawing.Point(12, 256);
            this.grpAudio.Name = "grpAudio";
            this.grpAudio.Size = new System.Drawing.Size(476, 56);
            this.grpAudio.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpAudio.TabIndex = 6;
            this.grpAudio.TabStop = false;
            this.grpAudio.Text = "Audio";
            // 
            // btnAudioInputTypeSetting
            // 
            this.btnAudioInputTypeSetting.Location = new System.Drawing.Point(351, 21);
            this.btnAudioInputTypeSetting.Name = "btnAudioInputTypeSetting";
            this.btnAudioInputTypeSetting.Size = new System.Drawing.Size(112, 23);
            this.btnAudioInputTypeSetting.SkinGetMode = default(ObmeZo.SkinGetType);
            this.btnAudioInputTypeSetting.TabIndex = 7;
            this.btnAudioInputTypeSetting.Text = "Settings...";
            this.btnAudioInputTypeSetting.UseVisualStyleBackColor = true;
            // 
            // terminalAssignmentIndicator
            // 
            this.terminalAssignmentIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terminalAssignmentIndicator.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.terminalAssignmentIndicator.Channel = default(Third.Common.Application.ChannelType);
            this.terminalAssignmentIndicator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.terminalAssignmentIndicator.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.terminalAssignmentIndicator.IoTerminal = "";
            this.terminalAssignmentIndicator.Location = new System.Drawing.Point(12, 12);
            this.terminalAssignmentIndicator.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.terminalAssignmentIndicator.Mode = GuiSelectMode.WorkstationMode;
            this.terminalAssignmentIndicator.Name = "terminalAssignmentIndicator";
            this.terminalAssignmentIndicator.Size = new System.Drawing.Size(476, 95);
            this.terminalAssignmentIndicator.TabIndex = 0;
            // 
            // RecorderForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.terminalAssignmentIndicator);
            this.Controls.Add(this.grpAudio);
            this.Controls.Add(this.grpCaptureFileCompression);
            this.Controls.Add(this.grpVideo);
            this.Name = "RecorderForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "R1Form";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.R1Form_FormClosed);
            this.Load += new System.EventHandler(this.R1Form_Load);
            this.grpCaptureFileCompression.ResumeLayout(false);
            this.tableLayoutPanelCompression.ResumeLayout(false);
            this.tableLayoutPanelCompression.PerformLayout();
            this.tableLayoutPanelBitrate.ResumeLayout(false);
            this.tableLayoutPanelBitrate.PerformLayout();
            this.grpVideo.ResumeLayout(false);
            this.grpVideo.PerformLayout();
            this.grpAudio.ResumeLayout(false);
            this.grpAudio.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl grpVideo;
        private ObmeZo.CynodorComboBoxCtrl comboVideoFormat;
        private ObmeZo.CynodorLabelCtrl lbVideoInputFormat;
        private ObmeZo.CynodorComboBoxCtrl comboAspect;
        private ObmeZo.CynodorLabelCtrl lbAspect;
        private ObmeZo.CynodorGroupBoxCtrl grpCaptureFileCompression;
        private ObmeZo.CynodorLabelCtrl labelCaptureFileFormat;
        private ObmeZo.CynodorLabelCtrl labelCaptureFileBitrateUnit;
        private ObmeZo.CynodorComboBoxCtrl comboCaptureFileBitrate;
        private ObmeZo.CynodorLabelCtrl labelCaptureFileBitrate;
        private ObmeZo.CynodorCheckboxCtrl checkCaptureFileClosedGOP;
        private ObmeZo.CynodorLabelCtrl labelCaptureFileAudioFormat;
        private ObmeZo.CynodorComboBoxCtrl comboCaptureFileAudioFormat;
        private ObmeZo.CynodorLabelCtrl lbSDIQuadLink;
        private ObmeZo.CynodorComboBoxCtrl comboSDIQuadLink;
        private ObmeZo.CynodorComboBoxCtrl comboCaptureFormatCodec;
        private ObmeZo.CynodorComboBoxCtrl comboCaptureFormatCategory;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCompression;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBitrate;
        private ObmeZo.CynodorComboBoxCtrl cmbAudioInputType;
        private ObmeZo.CynodorLabelCtrl lbAudioInputType;
        private ObmeZo.CynodorGroupBoxCtrl grpAudio;
        private ObmeZo.CynodorButtonCtrl btnAudioInputTypeSetting;
        private TerminalAssignmentIndicator terminalAssignmentIndicator;
        private ObmeZo.CynodorComboBoxCtrl comboVideoInputType;
        private ObmeZo.CynodorLabelCtrl lbVideoInputType;
        private ObmeZo.CynodorButtonCtrl btnNdiInputSetting;
    }
}

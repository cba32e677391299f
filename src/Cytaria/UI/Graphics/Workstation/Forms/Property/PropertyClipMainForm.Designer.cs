namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
	partial class PropertyClipMainForm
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
			this.tabCtrl = new ObmeZo.CynodorTabControlCtrl();
			this.tabPageClipInfo = new System.Windows.Forms.TabPage();
			this.tableClipInfo = new System.Windows.Forms.TableLayoutPanel();
			this.textBitrate = new ObmeZo.CynodorTextBoxBase();
			this.tableDuration = new System.Windows.Forms.TableLayoutPanel();
			this.timeStillImageDurTC = new ObmeZo.CynodorTimeCodeCtrl();
			this.textClipInOutDurTC = new ObmeZo.CynodorTextBoxBase();
			this.tableAudioGain = new System.Windows.Forms.TableLayoutPanel();
			this.numAudioGain = new System.Windows.Forms.NumericUpDown();
			this.labelAudio_dB = new ObmeZo.CynodorLabelCtrl();
			this.labelBitrate = new ObmeZo.CynodorLabelCtrl();
			this.labelClip = new ObmeZo.CynodorLabelCtrl();
			this.labelClipBin = new ObmeZo.CynodorLabelCtrl();
			this.labelClipContainerFormat = new ObmeZo.CynodorLabelCtrl();
			this.labelAudioGain = new ObmeZo.CynodorLabelCtrl();
			this.checkClipLocked = new ObmeZo.CynodorCheckboxCtrl();
			this.labelClipVideoFormat = new ObmeZo.CynodorLabelCtrl();
			this.labelClipAudioFormat = new ObmeZo.CynodorLabelCtrl();
			this.textClipAlphaChannel = new ObmeZo.CynodorTextBoxBase();
			this.textPairedClip = new ObmeZo.CynodorTextBoxBase();
			this.textClipModifiedDate = new ObmeZo.CynodorTextBoxBase();
			this.labelClipAlphaChannel = new ObmeZo.CynodorLabelCtrl();
			this.textClipInTC = new ObmeZo.CynodorTextBoxBase();
			this.textClipCreatedDate = new ObmeZo.CynodorTextBoxBase();
			this.textContainerFormat = new ObmeZo.CynodorTextBoxBase();
			this.textAudioFormat = new ObmeZo.CynodorTextBoxBase();
			this.labelClipModified = new ObmeZo.CynodorLabelCtrl();
			this.textVideoFormat = new ObmeZo.CynodorTextBoxBase();
			this.textBin = new ObmeZo.CynodorTextBoxBase();
			this.textClipOutTC = new ObmeZo.CynodorTextBoxBase();
			this.labelClipCreated = new ObmeZo.CynodorLabelCtrl();
			this.labelClipInTC = new ObmeZo.CynodorLabelCtrl();
			this.labelClipOutTC = new ObmeZo.CynodorLabelCtrl();
			this.labelClipDuration = new ObmeZo.CynodorLabelCtrl();
			this.labelClipPairing = new ObmeZo.CynodorLabelCtrl();
			this.textClipPlaylistRefer = new ObmeZo.CynodorTextBoxBase();
			this.textWrapClip = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.labelClipReference = new ObmeZo.CynodorLabelCtrl();
			this.labelColorSpace = new ObmeZo.CynodorLabelCtrl();
			this.textColorSpace = new ObmeZo.CynodorTextBoxBase();
			this.tabPageMediaInfo = new System.Windows.Forms.TabPage();
			this.tableMediaInfo = new System.Windows.Forms.TableLayoutPanel();
			this.tableReference = new System.Windows.Forms.TableLayoutPanel();
			this.textMediaRefCount = new ObmeZo.CynodorTextBoxBase();
			this.buttonMediaRefer = new ObmeZo.CynodorButtonCtrl();
			this.labelMediaLocation = new ObmeZo.CynodorLabelCtrl();
			this.textMediaFileSize = new ObmeZo.CynodorTextBoxBase();
			this.textMediaFilePath = new ObmeZo.CynodorTextBoxBase();
			this.textMediaInTC = new ObmeZo.CynodorTextBoxBase();
			this.textMediaOutTC = new ObmeZo.CynodorTextBoxBase();
			this.textMediaInOutDurTC = new ObmeZo.CynodorTextBoxBase();
			this.labelMediaReference = new ObmeZo.CynodorLabelCtrl();
			this.labelMediaSize = new ObmeZo.CynodorLabelCtrl();
			this.labelMediaInTC = new ObmeZo.CynodorLabelCtrl();
			this.textMediaCreatedDate = new ObmeZo.CynodorTextBoxBase();
			this.textMediaModifiedDate = new ObmeZo.CynodorTextBoxBase();
			this.labelMediaOutTC = new ObmeZo.CynodorLabelCtrl();
			this.labelMediaDuration = new ObmeZo.CynodorLabelCtrl();
			this.labelMediaCreated = new ObmeZo.CynodorLabelCtrl();
			this.labelMediaModified = new ObmeZo.CynodorLabelCtrl();
			this.tabPageTimecode = new System.Windows.Forms.TabPage();
			this.timeRepTCStart = new ObmeZo.CynodorTimeCodeCtrl();
			this.checkRepTCDropFrame = new ObmeZo.CynodorCheckboxCtrl();
			this.radioRepTCSpecify = new ObmeZo.CynodorRadioButtonCtrl();
			this.radioRepTCSource = new ObmeZo.CynodorRadioButtonCtrl();
			this.labelReplaceTimecodeTitle = new ObmeZo.CynodorLabelCtrl();
			this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
			this.buttonOK = new ObmeZo.CynodorButtonCtrl();
			this.buttonApply = new ObmeZo.CynodorButtonCtrl();
			this.tabCtrl.SuspendLayout();
			this.tabPageClipInfo.SuspendLayout();
			this.tableClipInfo.SuspendLayout();
			this.tableDuration.SuspendLayout();
			this.tableAudioGain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAudioGain)).BeginInit();
			this.tabPageMediaInfo.SuspendLayout();
			this.tableMediaInfo.SuspendLayout();
			this.tableReference.SuspendLayout();
			this.tabPageTimecode.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabCtrl
			// 
			this.tabCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabCtrl.Controls.Add(this.tabPageClipInfo);
			this.tabCtrl.Controls.Add(this.tabPageMediaInfo);
			this.tabCtrl.Controls.Add(this.tabPageTimecode);
			this.tabCtrl.Location = new System.Drawing.Point(12, 38);
			this.tabCtrl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.tabCtrl.Name = "tabCtrl";
			this.tabCtrl.SelectedIndex = 0;
			this.tabCtrl.Size = new System.Drawing.Size(446, 489);
			this.tabCtrl.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.tabCtrl.TabIndex = 0;
			// 
			// tabPageClipInfo
			// 
			this.tabPageClipInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.tabPageClipInfo.Controls.Add(this.tableClipInfo);
			this.tabPageClipInfo.Location = new System.Drawing.Point(4, 28);
			this.tabPageClipInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.tabPageClipInfo.Name = "tabPageClipInfo";
			this.tabPageClipInfo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.tabPageClipInfo.Size = new System.Drawing.Size(438, 457);
			this.tabPageClipInfo.TabIndex = 0;
			this.tabPageClipInfo.Text = "Clip Info";
			// 
			// tableClipInfo
			// 
			this.tableClipInfo.ColumnCount = 2;
			this.tableClipInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
			this.tableClipInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableClipInfo.Controls.Add(this.textBitrate, 1, 8);
			this.tableClipInfo.Controls.Add(this.tableDuration, 1, 7);
			this.tableClipInfo.Controls.Add(this.tableAudioGain, 1, 15);
			this.tableClipInfo.Controls.Add(this.labelBitrate, 0, 8);
			this.tableClipInfo.Controls.Add(this.labelClip, 0, 0);
			this.tableClipInfo.Controls.Add(this.labelClipBin, 0, 1);
			this.tableClipInfo.Controls.Add(this.labelClipContainerFormat, 0, 2);
			this.tableClipInfo.Controls.Add(this.labelAudioGain, 0, 15);
			this.tableClipInfo.Controls.Add(this.checkClipLocked, 1, 16);
			this.tableClipInfo.Controls.Add(this.labelClipVideoFormat, 0, 3);
			this.tableClipInfo.Controls.Add(this.labelClipAudioFormat, 0, 4);
			this.tableClipInfo.Controls.Add(this.textClipAlphaChannel, 1, 14);
			this.tableClipInfo.Controls.Add(this.textPairedClip, 1, 11);
			this.tableClipInfo.Controls.Add(this.textClipModifiedDate, 1, 13);
			this.tableClipInfo.Controls.Add(this.labelClipAlphaChannel, 0, 14);
			this.tableClipInfo.Controls.Add(this.textClipInTC, 1, 5);
			this.tableClipInfo.Controls.Add(this.textClipCreatedDate, 1, 12);
			this.tableClipInfo.Controls.Add(this.textContainerFormat, 1, 2);
			this.tableClipInfo.Controls.Add(this.textAudioFormat, 1, 4);
			this.tableClipInfo.Controls.Add(this.labelClipModified, 0, 13);
			this.tableClipInfo.Controls.Add(this.textVideoFormat, 1, 3);
			this.tableClipInfo.Controls.Add(this.textBin, 1, 1);
			this.tableClipInfo.Controls.Add(this.textClipOutTC, 1, 6);
			this.tableClipInfo.Controls.Add(this.labelClipCreated, 0, 12);
			this.tableClipInfo.Controls.Add(this.labelClipInTC, 0, 5);
			this.tableClipInfo.Controls.Add(this.labelClipOutTC, 0, 6);
			this.tableClipInfo.Controls.Add(this.labelClipDuration, 0, 7);
			this.tableClipInfo.Controls.Add(this.labelClipPairing, 0, 11);
			this.tableClipInfo.Controls.Add(this.textClipPlaylistRefer, 1, 10);
			this.tableClipInfo.Controls.Add(this.textWrapClip, 1, 0);
			this.tableClipInfo.Controls.Add(this.labelClipReference, 0, 10);
			this.tableClipInfo.Controls.Add(this.labelColorSpace, 0, 9);
			this.tableClipInfo.Controls.Add(this.textColorSpace, 1, 9);
			this.tableClipInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableClipInfo.Location = new System.Drawing.Point(2, 3);
			this.tableClipInfo.Name = "tableClipInfo";
			this.tableClipInfo.RowCount = 18;
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableClipInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableClipInfo.Size = new System.Drawing.Size(434, 451);
			this.tableClipInfo.TabIndex = 0;
			// 
			// textBitrate
			// 
			this.textBitrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.textBitrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textBitrate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBitrate.ForeColor = System.Drawing.Color.White;
			this.textBitrate.Location = new System.Drawing.Point(139, 213);
			this.textBitrate.Name = "textBitrate";
			this.textBitrate.ReadOnly = true;
			this.textBitrate.Size = new System.Drawing.Size(100, 15);
			this.textBitrate.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textBitrate.TabIndex = 17;
			this.textBitrate.Text = "--- bps";
			// 
			// tableDuration
			// 
			this.tableDuration.ColumnCount = 2;
			this.tableDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableDuration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableDuration.Controls.Add(this.timeStillImageDurTC, 1, 0);
			this.tableDuration.Controls.Add(this.textClipInOutDurTC, 0, 0);
			this.tableDuration.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableDuration.Location = new System.Drawing.Point(136, 182);
			this.tableDuration.Margin = new System.Windows.Forms.Padding(0);
			this.tableDuration.Name = "tableDuration";
			this.tableDuration.RowCount = 1;
			this.tableDuration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableDuration.Size = new System.Drawing.Size(298, 26);
			this.tableDuration.TabIndex = 15;
			// 
			// timeStillImageDurTC
			// 
			this.timeStillImageDurTC.AllowAddSubEdit = true;
			this.timeStillImageDurTC.AllowMouseDragUpDown = true;
			this.timeStillImageDurTC.AutoTimeCodeSetting = true;
			this.timeStillImageDurTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
			this.timeStillImageDurTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeStillImageDurTC.DeltaPixel = 5;
			this.timeStillImageDurTC.DownAjustPixel = -7;
			this.timeStillImageDurTC.DropFrame = true;
			this.timeStillImageDurTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.timeStillImageDurTC.HighRateMode = true;
			this.timeStillImageDurTC.InitialTimecodeText = "";
			this.timeStillImageDurTC.InvalidTimeCodeText = '-';
			this.timeStillImageDurTC.Location = new System.Drawing.Point(109, 3);
			this.timeStillImageDurTC.Name = "timeStillImageDurTC";
			this.timeStillImageDurTC.ShowErrorDraw = false;
			this.timeStillImageDurTC.Size = new System.Drawing.Size(80, 22);
			this.timeStillImageDurTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.timeStillImageDurTC.TabIndex = 1;
			this.timeStillImageDurTC.Text = "--:--:--;--";
			this.timeStillImageDurTC.UpAjustPixel = -5;
			this.timeStillImageDurTC.VideoRate = 30000;
			this.timeStillImageDurTC.VideoScale = 1001;
			// 
			// textClipInOutDurTC
			// 
			this.textClipInOutDurTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.textClipInOutDurTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textClipInOutDurTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textClipInOutDurTC.ForeColor = System.Drawing.Color.White;
			this.textClipInOutDurTC.Location = new System.Drawing.Point(3, 5);
			this.textClipInOutDurTC.Name = "textClipInOutDurTC";
			this.textClipInOutDurTC.ReadOnly = true;
			this.textClipInOutDurTC.Size = new System.Drawing.Size(100, 15);
			this.textClipInOutDurTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textClipInOutDurTC.TabIndex = 0;
			this.textClipInOutDurTC.Text = "--:--:--:--";
			// 
			// tableAudioGain
			// 
			this.tableAudioGain.ColumnCount = 2;
			this.tableAudioGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableAudioGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableAudioGain.Controls.Add(this.numAudioGain, 0, 0);
			this.tableAudioGain.Controls.Add(this.labelAudio_dB, 1, 0);
			this.tableAudioGain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableAudioGain.Location = new System.Drawing.Point(136, 390);
			this.tableAudioGain.Margin = new System.Windows.Forms.Padding(0);
			this.tableAudioGain.Name = "tableAudioGain";
			this.tableAudioGain.RowCount = 1;
			this.tableAudioGain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableAudioGain.Size = new System.Drawing.Size(298, 26);
			this.tableAudioGain.TabIndex = 31;
			// 
			// numAudioGain
			// 
			this.numAudioGain.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numAudioGain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
			this.numAudioGain.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numAudioGain.DecimalPlaces = 1;
			this.numAudioGain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.numAudioGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numAudioGain.Location = new System.Drawing.Point(3, 4);
			this.numAudioGain.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
			this.numAudioGain.Minimum = new decimal(new int[] {
            96,
            0,
            0,
            -2147483648});
			this.numAudioGain.Name = "numAudioGain";
			this.numAudioGain.Size = new System.Drawing.Size(61, 18);
			this.numAudioGain.TabIndex = 0;
			this.numAudioGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numAudioGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// labelAudio_dB
			// 
			this.labelAudio_dB.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelAudio_dB.AutoSize = true;
			this.labelAudio_dB.BackColor = System.Drawing.Color.Transparent;
			this.labelAudio_dB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelAudio_dB.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelAudio_dB.Location = new System.Drawing.Point(70, 6);
			this.labelAudio_dB.Name = "labelAudio_dB";
			this.labelAudio_dB.SingleLineMode = false;
			this.labelAudio_dB.Size = new System.Drawing.Size(21, 14);
			this.labelAudio_dB.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelAudio_dB.TabIndex = 1;
			this.labelAudio_dB.Text = "dB";
			// 
			// labelBitrate
			// 
			this.labelBitrate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelBitrate.AutoSize = true;
			this.labelBitrate.BackColor = System.Drawing.Color.Transparent;
			this.labelBitrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelBitrate.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelBitrate.Location = new System.Drawing.Point(3, 214);
			this.labelBitrate.Name = "labelBitrate";
			this.labelBitrate.SingleLineMode = false;
			this.labelBitrate.Size = new System.Drawing.Size(47, 14);
			this.labelBitrate.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelBitrate.TabIndex = 16;
			this.labelBitrate.Text = "Bitrate:";
			this.labelBitrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelClip
			// 
			this.labelClip.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClip.AutoSize = true;
			this.labelClip.BackColor = System.Drawing.Color.Transparent;
			this.labelClip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClip.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClip.Location = new System.Drawing.Point(3, 6);
			this.labelClip.Name = "labelClip";
			this.labelClip.SingleLineMode = false;
			this.labelClip.Size = new System.Drawing.Size(29, 14);
			this.labelClip.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClip.TabIndex = 0;
			this.labelClip.Text = "Clip:";
			this.labelClip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelClipBin
			// 
			this.labelClipBin.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipBin.AutoSize = true;
			this.labelClipBin.BackColor = System.Drawing.Color.Transparent;
			this.labelClipBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipBin.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipBin.Location = new System.Drawing.Point(3, 32);
			this.labelClipBin.Name = "labelClipBin";
			this.labelClipBin.SingleLineMode = false;
			this.labelClipBin.Size = new System.Drawing.Size(27, 14);
			this.labelClipBin.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipBin.TabIndex = 2;
			this.labelClipBin.Text = "Bin:";
			this.labelClipBin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelClipContainerFormat
			// 
			this.labelClipContainerFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipContainerFormat.AutoSize = true;
			this.labelClipContainerFormat.BackColor = System.Drawing.Color.Transparent;
			this.labelClipContainerFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipContainerFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipContainerFormat.Location = new System.Drawing.Point(3, 58);
			this.labelClipContainerFormat.Name = "labelClipContainerFormat";
			this.labelClipContainerFormat.SingleLineMode = false;
			this.labelClipContainerFormat.Size = new System.Drawing.Size(63, 14);
			this.labelClipContainerFormat.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipContainerFormat.TabIndex = 4;
			this.labelClipContainerFormat.Text = "Container:";
			this.labelClipContainerFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelAudioGain
			// 
			this.labelAudioGain.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelAudioGain.AutoSize = true;
			this.labelAudioGain.BackColor = System.Drawing.Color.Transparent;
			this.labelAudioGain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelAudioGain.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelAudioGain.Location = new System.Drawing.Point(3, 396);
			this.labelAudioGain.Name = "labelAudioGain";
			this.labelAudioGain.SingleLineMode = false;
			this.labelAudioGain.Size = new System.Drawing.Size(69, 14);
			this.labelAudioGain.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelAudioGain.TabIndex = 30;
			this.labelAudioGain.Text = "Audio Gain:";
			this.labelAudioGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkClipLocked
			// 
			this.checkClipLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.checkClipLocked.BackColor = System.Drawing.Color.Transparent;
			this.checkClipLocked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.checkClipLocked.Location = new System.Drawing.Point(139, 421);
			this.checkClipLocked.Name = "checkClipLocked";
			this.checkClipLocked.Size = new System.Drawing.Size(251, 16);
			this.checkClipLocked.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.checkClipLocked.TabIndex = 32;
			this.checkClipLocked.Text = "Locked";
			this.checkClipLocked.UseVisualStyleBackColor = true;
			// 
			// labelClipVideoFormat
			// 
			this.labelClipVideoFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipVideoFormat.AutoSize = true;
			this.labelClipVideoFormat.BackColor = System.Drawing.Color.Transparent;
			this.labelClipVideoFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipVideoFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipVideoFormat.Location = new System.Drawing.Point(3, 84);
			this.labelClipVideoFormat.Name = "labelClipVideoFormat";
			this.labelClipVideoFormat.SingleLineMode = false;
			this.labelClipVideoFormat.Size = new System.Drawing.Size(82, 14);
			this.labelClipVideoFormat.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipVideoFormat.TabIndex = 6;
			this.labelClipVideoFormat.Text = "Video format:";
			this.labelClipVideoFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelClipAudioFormat
			// 
			this.labelClipAudioFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipAudioFormat.AutoSize = true;
			this.labelClipAudioFormat.BackColor = System.Drawing.Color.Transparent;
			this.labelClipAudioFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipAudioFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipAudioFormat.Location = new System.Drawing.Point(3, 110);
			this.labelClipAudioFormat.Name = "labelClipAudioFormat";
			this.labelClipAudioFormat.SingleLineMode = false;
			this.labelClipAudioFormat.Size = new System.Drawing.Size(82, 14);
			this.labelClipAudioFormat.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipAudioFormat.TabIndex = 8;
			this.labelClipAudioFormat.Text = "Audio format:";
			this.labelClipAudioFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textClipAlphaChannel
			// 
			this.textClipAlphaChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textClipAlphaChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textClipAlphaChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textClipAlphaChannel.ForeColor = System.Drawing.Color.White;
			this.textClipAlphaChannel.Location = new System.Drawing.Point(139, 369);
			this.textClipAlphaChannel.Name = "textClipAlphaChannel";
			this.textClipAlphaChannel.ReadOnly = true;
			this.textClipAlphaChannel.Size = new System.Drawing.Size(292, 15);
			this.textClipAlphaChannel.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textClipAlphaChannel.TabIndex = 29;
			this.textClipAlphaChannel.Text = "(    )";
			// 
			// textPairedClip
			// 
			this.textPairedClip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textPairedClip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textPairedClip.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textPairedClip.ForeColor = System.Drawing.Color.White;
			this.textPairedClip.Location = new System.Drawing.Point(139, 291);
			this.textPairedClip.Name = "textPairedClip";
			this.textPairedClip.ReadOnly = true;
			this.textPairedClip.Size = new System.Drawing.Size(292, 15);
			this.textPairedClip.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textPairedClip.TabIndex = 23;
			this.textPairedClip.Text = "(    )";
			// 
			// textClipModifiedDate
			// 
			this.textClipModifiedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textClipModifiedDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textClipModifiedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textClipModifiedDate.ForeColor = System.Drawing.Color.White;
			this.textClipModifiedDate.Location = new System.Drawing.Point(139, 343);
			this.textClipModifiedDate.Name = "textClipModifiedDate";
			this.textClipModifiedDate.ReadOnly = true;
			this.textClipModifiedDate.Size = new System.Drawing.Size(292, 15);
			this.textClipModifiedDate.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textClipModifiedDate.TabIndex = 27;
			this.textClipModifiedDate.Text = "(    )";
			// 
			// labelClipAlphaChannel
			// 
			this.labelClipAlphaChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipAlphaChannel.AutoSize = true;
			this.labelClipAlphaChannel.BackColor = System.Drawing.Color.Transparent;
			this.labelClipAlphaChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipAlphaChannel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipAlphaChannel.Location = new System.Drawing.Point(3, 370);
			this.labelClipAlphaChannel.Name = "labelClipAlphaChannel";
			this.labelClipAlphaChannel.SingleLineMode = false;
			this.labelClipAlphaChannel.Size = new System.Drawing.Size(87, 14);
			this.labelClipAlphaChannel.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipAlphaChannel.TabIndex = 28;
			this.labelClipAlphaChannel.Text = "Alpha channel:";
			this.labelClipAlphaChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textClipInTC
			// 
			this.textClipInTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.textClipInTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textClipInTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textClipInTC.ForeColor = System.Drawing.Color.White;
			this.textClipInTC.Location = new System.Drawing.Point(139, 135);
			this.textClipInTC.Name = "textClipInTC";
			this.textClipInTC.ReadOnly = true;
			this.textClipInTC.Size = new System.Drawing.Size(100, 15);
			this.textClipInTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textClipInTC.TabIndex = 11;
			this.textClipInTC.Text = "--:--:--:--";
			// 
			// textClipCreatedDate
			// 
			this.textClipCreatedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textClipCreatedDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textClipCreatedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textClipCreatedDate.ForeColor = System.Drawing.Color.White;
			this.textClipCreatedDate.Location = new System.Drawing.Point(139, 317);
			this.textClipCreatedDate.Name = "textClipCreatedDate";
			this.textClipCreatedDate.ReadOnly = true;
			this.textClipCreatedDate.Size = new System.Drawing.Size(292, 15);
			this.textClipCreatedDate.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textClipCreatedDate.TabIndex = 25;
			this.textClipCreatedDate.Text = "(    )";
			// 
			// textContainerFormat
			// 
			this.textContainerFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textContainerFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textContainerFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textContainerFormat.ForeColor = System.Drawing.Color.White;
			this.textContainerFormat.Location = new System.Drawing.Point(139, 57);
			this.textContainerFormat.Name = "textContainerFormat";
			this.textContainerFormat.ReadOnly = true;
			this.textContainerFormat.Size = new System.Drawing.Size(292, 15);
			this.textContainerFormat.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textContainerFormat.TabIndex = 5;
			this.textContainerFormat.Text = "(    )";
			// 
			// textAudioFormat
			// 
			this.textAudioFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textAudioFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textAudioFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textAudioFormat.ForeColor = System.Drawing.Color.White;
			this.textAudioFormat.Location = new System.Drawing.Point(139, 109);
			this.textAudioFormat.Name = "textAudioFormat";
			this.textAudioFormat.ReadOnly = true;
			this.textAudioFormat.Size = new System.Drawing.Size(292, 15);
			this.textAudioFormat.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textAudioFormat.TabIndex = 9;
			this.textAudioFormat.Text = "(    )";
			// 
			// labelClipModified
			// 
			this.labelClipModified.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipModified.AutoSize = true;
			this.labelClipModified.BackColor = System.Drawing.Color.Transparent;
			this.labelClipModified.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipModified.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipModified.Location = new System.Drawing.Point(3, 344);
			this.labelClipModified.Name = "labelClipModified";
			this.labelClipModified.SingleLineMode = false;
			this.labelClipModified.Size = new System.Drawing.Size(56, 14);
			this.labelClipModified.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipModified.TabIndex = 26;
			this.labelClipModified.Text = "Modified:";
			this.labelClipModified.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textVideoFormat
			// 
			this.textVideoFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textVideoFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textVideoFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textVideoFormat.ForeColor = System.Drawing.Color.White;
			this.textVideoFormat.Location = new System.Drawing.Point(139, 83);
			this.textVideoFormat.Name = "textVideoFormat";
			this.textVideoFormat.ReadOnly = true;
			this.textVideoFormat.Size = new System.Drawing.Size(292, 15);
			this.textVideoFormat.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textVideoFormat.TabIndex = 7;
			this.textVideoFormat.Text = "(    )";
			// 
			// textBin
			// 
			this.textBin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textBin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textBin.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBin.ForeColor = System.Drawing.Color.White;
			this.textBin.Location = new System.Drawing.Point(139, 31);
			this.textBin.Name = "textBin";
			this.textBin.ReadOnly = true;
			this.textBin.Size = new System.Drawing.Size(292, 15);
			this.textBin.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textBin.TabIndex = 3;
			this.textBin.Text = "(    )";
			// 
			// textClipOutTC
			// 
			this.textClipOutTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.textClipOutTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textClipOutTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textClipOutTC.ForeColor = System.Drawing.Color.White;
			this.textClipOutTC.Location = new System.Drawing.Point(139, 161);
			this.textClipOutTC.Name = "textClipOutTC";
			this.textClipOutTC.ReadOnly = true;
			this.textClipOutTC.Size = new System.Drawing.Size(100, 15);
			this.textClipOutTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textClipOutTC.TabIndex = 13;
			this.textClipOutTC.Text = "--:--:--:--";
			// 
			// labelClipCreated
			// 
			this.labelClipCreated.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipCreated.AutoSize = true;
			this.labelClipCreated.BackColor = System.Drawing.Color.Transparent;
			this.labelClipCreated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipCreated.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipCreated.Location = new System.Drawing.Point(3, 318);
			this.labelClipCreated.Name = "labelClipCreated";
			this.labelClipCreated.SingleLineMode = false;
			this.labelClipCreated.Size = new System.Drawing.Size(54, 14);
			this.labelClipCreated.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipCreated.TabIndex = 24;
			this.labelClipCreated.Text = "Created:";
			this.labelClipCreated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelClipInTC
			// 
			this.labelClipInTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipInTC.AutoSize = true;
			this.labelClipInTC.BackColor = System.Drawing.Color.Transparent;
			this.labelClipInTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipInTC.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipInTC.Location = new System.Drawing.Point(3, 136);
			this.labelClipInTC.Name = "labelClipInTC";
			this.labelClipInTC.SingleLineMode = false;
			this.labelClipInTC.Size = new System.Drawing.Size(41, 14);
			this.labelClipInTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipInTC.TabIndex = 10;
			this.labelClipInTC.Text = "In TC:";
			this.labelClipInTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelClipOutTC
			// 
			this.labelClipOutTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipOutTC.AutoSize = true;
			this.labelClipOutTC.BackColor = System.Drawing.Color.Transparent;
			this.labelClipOutTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipOutTC.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipOutTC.Location = new System.Drawing.Point(3, 162);
			this.labelClipOutTC.Name = "labelClipOutTC";
			this.labelClipOutTC.SingleLineMode = false;
			this.labelClipOutTC.Size = new System.Drawing.Size(51, 14);
			this.labelClipOutTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipOutTC.TabIndex = 12;
			this.labelClipOutTC.Text = "Out TC:";
			this.labelClipOutTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelClipDuration
			// 
			this.labelClipDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipDuration.AutoSize = true;
			this.labelClipDuration.BackColor = System.Drawing.Color.Transparent;
			this.labelClipDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipDuration.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipDuration.Location = new System.Drawing.Point(3, 188);
			this.labelClipDuration.Name = "labelClipDuration";
			this.labelClipDuration.SingleLineMode = false;
			this.labelClipDuration.Size = new System.Drawing.Size(57, 14);
			this.labelClipDuration.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipDuration.TabIndex = 14;
			this.labelClipDuration.Text = "Duration:";
			this.labelClipDuration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelClipPairing
			// 
			this.labelClipPairing.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipPairing.AutoSize = true;
			this.labelClipPairing.BackColor = System.Drawing.Color.Transparent;
			this.labelClipPairing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipPairing.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipPairing.Location = new System.Drawing.Point(3, 292);
			this.labelClipPairing.Name = "labelClipPairing";
			this.labelClipPairing.SingleLineMode = false;
			this.labelClipPairing.Size = new System.Drawing.Size(46, 14);
			this.labelClipPairing.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipPairing.TabIndex = 22;
			this.labelClipPairing.Text = "Pairing:";
			this.labelClipPairing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textClipPlaylistRefer
			// 
			this.textClipPlaylistRefer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textClipPlaylistRefer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textClipPlaylistRefer.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textClipPlaylistRefer.ForeColor = System.Drawing.Color.White;
			this.textClipPlaylistRefer.Location = new System.Drawing.Point(139, 265);
			this.textClipPlaylistRefer.Name = "textClipPlaylistRefer";
			this.textClipPlaylistRefer.ReadOnly = true;
			this.textClipPlaylistRefer.Size = new System.Drawing.Size(292, 15);
			this.textClipPlaylistRefer.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textClipPlaylistRefer.TabIndex = 21;
			this.textClipPlaylistRefer.Text = "(    )";
			// 
			// textWrapClip
			// 
			this.textWrapClip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textWrapClip.Location = new System.Drawing.Point(139, 3);
			this.textWrapClip.Name = "textWrapClip";
			this.textWrapClip.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textWrapClip.ShowErrorDraw = false;
			this.textWrapClip.Size = new System.Drawing.Size(292, 20);
			this.textWrapClip.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textWrapClip.TabIndex = 1;
			// 
			// labelClipReference
			// 
			this.labelClipReference.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelClipReference.AutoSize = true;
			this.labelClipReference.BackColor = System.Drawing.Color.Transparent;
			this.labelClipReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelClipReference.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelClipReference.Location = new System.Drawing.Point(3, 266);
			this.labelClipReference.Name = "labelClipReference";
			this.labelClipReference.SingleLineMode = false;
			this.labelClipReference.Size = new System.Drawing.Size(67, 14);
			this.labelClipReference.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelClipReference.TabIndex = 20;
			this.labelClipReference.Text = "Reference:";
			this.labelClipReference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelColorSpace
			// 
			this.labelColorSpace.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelColorSpace.AutoSize = true;
			this.labelColorSpace.BackColor = System.Drawing.Color.Transparent;
			this.labelColorSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelColorSpace.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelColorSpace.Location = new System.Drawing.Point(3, 240);
			this.labelColorSpace.Name = "labelColorSpace";
			this.labelColorSpace.SingleLineMode = false;
			this.labelColorSpace.Size = new System.Drawing.Size(73, 14);
			this.labelColorSpace.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelColorSpace.TabIndex = 33;
			this.labelColorSpace.Text = "Color space:";
			this.labelColorSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textColorSpace
			// 
			this.textColorSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textColorSpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textColorSpace.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textColorSpace.ForeColor = System.Drawing.Color.White;
			this.textColorSpace.Location = new System.Drawing.Point(139, 239);
			this.textColorSpace.Name = "textColorSpace";
			this.textColorSpace.ReadOnly = true;
			this.textColorSpace.Size = new System.Drawing.Size(292, 15);
			this.textColorSpace.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textColorSpace.TabIndex = 34;
			this.textColorSpace.Text = "(    )";
			// 
			// tabPageMediaInfo
			// 
			this.tabPageMediaInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.tabPageMediaInfo.Controls.Add(this.tableMediaInfo);
			this.tabPageMediaInfo.Location = new System.Drawing.Point(4, 28);
			this.tabPageMediaInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.tabPageMediaInfo.Name = "tabPageMediaInfo";
			this.tabPageMediaInfo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.tabPageMediaInfo.Size = new System.Drawing.Size(438, 457);
			this.tabPageMediaInfo.TabIndex = 2;
			this.tabPageMediaInfo.Text = "Media Info";
			// 
			// tableMediaInfo
			// 
			this.tableMediaInfo.ColumnCount = 2;
			this.tableMediaInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableMediaInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableMediaInfo.Controls.Add(this.tableReference, 1, 1);
			this.tableMediaInfo.Controls.Add(this.labelMediaLocation, 0, 0);
			this.tableMediaInfo.Controls.Add(this.textMediaFileSize, 1, 2);
			this.tableMediaInfo.Controls.Add(this.textMediaFilePath, 1, 0);
			this.tableMediaInfo.Controls.Add(this.textMediaInTC, 1, 3);
			this.tableMediaInfo.Controls.Add(this.textMediaOutTC, 1, 4);
			this.tableMediaInfo.Controls.Add(this.textMediaInOutDurTC, 1, 5);
			this.tableMediaInfo.Controls.Add(this.labelMediaReference, 0, 1);
			this.tableMediaInfo.Controls.Add(this.labelMediaSize, 0, 2);
			this.tableMediaInfo.Controls.Add(this.labelMediaInTC, 0, 3);
			this.tableMediaInfo.Controls.Add(this.textMediaCreatedDate, 1, 6);
			this.tableMediaInfo.Controls.Add(this.textMediaModifiedDate, 1, 7);
			this.tableMediaInfo.Controls.Add(this.labelMediaOutTC, 0, 4);
			this.tableMediaInfo.Controls.Add(this.labelMediaDuration, 0, 5);
			this.tableMediaInfo.Controls.Add(this.labelMediaCreated, 0, 6);
			this.tableMediaInfo.Controls.Add(this.labelMediaModified, 0, 7);
			this.tableMediaInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableMediaInfo.Location = new System.Drawing.Point(2, 3);
			this.tableMediaInfo.Name = "tableMediaInfo";
			this.tableMediaInfo.RowCount = 9;
			this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableMediaInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableMediaInfo.Size = new System.Drawing.Size(434, 451);
			this.tableMediaInfo.TabIndex = 0;
			// 
			// tableReference
			// 
			this.tableReference.ColumnCount = 2;
			this.tableReference.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableReference.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableReference.Controls.Add(this.textMediaRefCount, 0, 0);
			this.tableReference.Controls.Add(this.buttonMediaRefer, 1, 0);
			this.tableReference.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableReference.Location = new System.Drawing.Point(120, 26);
			this.tableReference.Margin = new System.Windows.Forms.Padding(0);
			this.tableReference.Name = "tableReference";
			this.tableReference.RowCount = 1;
			this.tableReference.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableReference.Size = new System.Drawing.Size(314, 26);
			this.tableReference.TabIndex = 3;
			// 
			// textMediaRefCount
			// 
			this.textMediaRefCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textMediaRefCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textMediaRefCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMediaRefCount.ForeColor = System.Drawing.Color.White;
			this.textMediaRefCount.Location = new System.Drawing.Point(3, 5);
			this.textMediaRefCount.Name = "textMediaRefCount";
			this.textMediaRefCount.ReadOnly = true;
			this.textMediaRefCount.Size = new System.Drawing.Size(200, 15);
			this.textMediaRefCount.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textMediaRefCount.TabIndex = 0;
			this.textMediaRefCount.Text = "(    )";
			// 
			// buttonMediaRefer
			// 
			this.buttonMediaRefer.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.buttonMediaRefer.Location = new System.Drawing.Point(208, 3);
			this.buttonMediaRefer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.buttonMediaRefer.Name = "buttonMediaRefer";
			this.buttonMediaRefer.Size = new System.Drawing.Size(104, 20);
			this.buttonMediaRefer.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonMediaRefer.TabIndex = 1;
			this.buttonMediaRefer.Text = "View...";
			this.buttonMediaRefer.UseVisualStyleBackColor = true;
			this.buttonMediaRefer.Click += new System.EventHandler(this.buttonMediaRefer_Click);
			// 
			// labelMediaLocation
			// 
			this.labelMediaLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMediaLocation.AutoSize = true;
			this.labelMediaLocation.BackColor = System.Drawing.Color.Transparent;
			this.labelMediaLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMediaLocation.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMediaLocation.Location = new System.Drawing.Point(3, 6);
			this.labelMediaLocation.Name = "labelMediaLocation";
			this.labelMediaLocation.SingleLineMode = false;
			this.labelMediaLocation.Size = new System.Drawing.Size(57, 14);
			this.labelMediaLocation.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelMediaLocation.TabIndex = 0;
			this.labelMediaLocation.Text = "Location:";
			// 
			// textMediaFileSize
			// 
			this.textMediaFileSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textMediaFileSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textMediaFileSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMediaFileSize.ForeColor = System.Drawing.Color.White;
			this.textMediaFileSize.Location = new System.Drawing.Point(123, 57);
			this.textMediaFileSize.Name = "textMediaFileSize";
			this.textMediaFileSize.ReadOnly = true;
			this.textMediaFileSize.Size = new System.Drawing.Size(308, 15);
			this.textMediaFileSize.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textMediaFileSize.TabIndex = 5;
			this.textMediaFileSize.Text = "(    )";
			// 
			// textMediaFilePath
			// 
			this.textMediaFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textMediaFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textMediaFilePath.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMediaFilePath.ForeColor = System.Drawing.Color.White;
			this.textMediaFilePath.Location = new System.Drawing.Point(123, 5);
			this.textMediaFilePath.Name = "textMediaFilePath";
			this.textMediaFilePath.ReadOnly = true;
			this.textMediaFilePath.Size = new System.Drawing.Size(308, 15);
			this.textMediaFilePath.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textMediaFilePath.TabIndex = 1;
			this.textMediaFilePath.Text = "(    )";
			// 
			// textMediaInTC
			// 
			this.textMediaInTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.textMediaInTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textMediaInTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMediaInTC.ForeColor = System.Drawing.Color.White;
			this.textMediaInTC.Location = new System.Drawing.Point(123, 83);
			this.textMediaInTC.Name = "textMediaInTC";
			this.textMediaInTC.ReadOnly = true;
			this.textMediaInTC.Size = new System.Drawing.Size(100, 15);
			this.textMediaInTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textMediaInTC.TabIndex = 7;
			this.textMediaInTC.Text = "--:--:--:--";
			// 
			// textMediaOutTC
			// 
			this.textMediaOutTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.textMediaOutTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textMediaOutTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMediaOutTC.ForeColor = System.Drawing.Color.White;
			this.textMediaOutTC.Location = new System.Drawing.Point(123, 109);
			this.textMediaOutTC.Name = "textMediaOutTC";
			this.textMediaOutTC.ReadOnly = true;
			this.textMediaOutTC.Size = new System.Drawing.Size(100, 15);
			this.textMediaOutTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textMediaOutTC.TabIndex = 9;
			this.textMediaOutTC.Text = "--:--:--:--";
			// 
			// textMediaInOutDurTC
			// 
			this.textMediaInOutDurTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.textMediaInOutDurTC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textMediaInOutDurTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMediaInOutDurTC.ForeColor = System.Drawing.Color.White;
			this.textMediaInOutDurTC.Location = new System.Drawing.Point(123, 135);
			this.textMediaInOutDurTC.Name = "textMediaInOutDurTC";
			this.textMediaInOutDurTC.ReadOnly = true;
			this.textMediaInOutDurTC.Size = new System.Drawing.Size(100, 15);
			this.textMediaInOutDurTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textMediaInOutDurTC.TabIndex = 11;
			this.textMediaInOutDurTC.Text = "--:--:--:--";
			// 
			// labelMediaReference
			// 
			this.labelMediaReference.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMediaReference.AutoSize = true;
			this.labelMediaReference.BackColor = System.Drawing.Color.Transparent;
			this.labelMediaReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMediaReference.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMediaReference.Location = new System.Drawing.Point(3, 32);
			this.labelMediaReference.Name = "labelMediaReference";
			this.labelMediaReference.SingleLineMode = false;
			this.labelMediaReference.Size = new System.Drawing.Size(67, 14);
			this.labelMediaReference.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelMediaReference.TabIndex = 2;
			this.labelMediaReference.Text = "Reference:";
			// 
			// labelMediaSize
			// 
			this.labelMediaSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMediaSize.AutoSize = true;
			this.labelMediaSize.BackColor = System.Drawing.Color.Transparent;
			this.labelMediaSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMediaSize.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMediaSize.Location = new System.Drawing.Point(3, 58);
			this.labelMediaSize.Name = "labelMediaSize";
			this.labelMediaSize.SingleLineMode = false;
			this.labelMediaSize.Size = new System.Drawing.Size(32, 14);
			this.labelMediaSize.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelMediaSize.TabIndex = 4;
			this.labelMediaSize.Text = "Size:";
			// 
			// labelMediaInTC
			// 
			this.labelMediaInTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMediaInTC.AutoSize = true;
			this.labelMediaInTC.BackColor = System.Drawing.Color.Transparent;
			this.labelMediaInTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMediaInTC.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMediaInTC.Location = new System.Drawing.Point(3, 84);
			this.labelMediaInTC.Name = "labelMediaInTC";
			this.labelMediaInTC.SingleLineMode = false;
			this.labelMediaInTC.Size = new System.Drawing.Size(41, 14);
			this.labelMediaInTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelMediaInTC.TabIndex = 6;
			this.labelMediaInTC.Text = "In TC:";
			// 
			// textMediaCreatedDate
			// 
			this.textMediaCreatedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textMediaCreatedDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textMediaCreatedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMediaCreatedDate.ForeColor = System.Drawing.Color.White;
			this.textMediaCreatedDate.Location = new System.Drawing.Point(123, 161);
			this.textMediaCreatedDate.Name = "textMediaCreatedDate";
			this.textMediaCreatedDate.ReadOnly = true;
			this.textMediaCreatedDate.Size = new System.Drawing.Size(308, 15);
			this.textMediaCreatedDate.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textMediaCreatedDate.TabIndex = 13;
			this.textMediaCreatedDate.Text = "(    )";
			// 
			// textMediaModifiedDate
			// 
			this.textMediaModifiedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textMediaModifiedDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.textMediaModifiedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textMediaModifiedDate.ForeColor = System.Drawing.Color.White;
			this.textMediaModifiedDate.Location = new System.Drawing.Point(123, 187);
			this.textMediaModifiedDate.Name = "textMediaModifiedDate";
			this.textMediaModifiedDate.ReadOnly = true;
			this.textMediaModifiedDate.Size = new System.Drawing.Size(308, 15);
			this.textMediaModifiedDate.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.textMediaModifiedDate.TabIndex = 15;
			this.textMediaModifiedDate.Text = "(    )";
			// 
			// labelMediaOutTC
			// 
			this.labelMediaOutTC.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMediaOutTC.AutoSize = true;
			this.labelMediaOutTC.BackColor = System.Drawing.Color.Transparent;
			this.labelMediaOutTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMediaOutTC.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMediaOutTC.Location = new System.Drawing.Point(3, 110);
			this.labelMediaOutTC.Name = "labelMediaOutTC";
			this.labelMediaOutTC.SingleLineMode = false;
			this.labelMediaOutTC.Size = new System.Drawing.Size(51, 14);
			this.labelMediaOutTC.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelMediaOutTC.TabIndex = 8;
			this.labelMediaOutTC.Text = "Out TC:";
			// 
			// labelMediaDuration
			// 
			this.labelMediaDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMediaDuration.AutoSize = true;
			this.labelMediaDuration.BackColor = System.Drawing.Color.Transparent;
			this.labelMediaDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMediaDuration.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMediaDuration.Location = new System.Drawing.Point(3, 136);
			this.labelMediaDuration.Name = "labelMediaDuration";
			this.labelMediaDuration.SingleLineMode = false;
			this.labelMediaDuration.Size = new System.Drawing.Size(57, 14);
			this.labelMediaDuration.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelMediaDuration.TabIndex = 10;
			this.labelMediaDuration.Text = "Duration:";
			// 
			// labelMediaCreated
			// 
			this.labelMediaCreated.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMediaCreated.AutoSize = true;
			this.labelMediaCreated.BackColor = System.Drawing.Color.Transparent;
			this.labelMediaCreated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMediaCreated.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMediaCreated.Location = new System.Drawing.Point(3, 162);
			this.labelMediaCreated.Name = "labelMediaCreated";
			this.labelMediaCreated.SingleLineMode = false;
			this.labelMediaCreated.Size = new System.Drawing.Size(54, 14);
			this.labelMediaCreated.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelMediaCreated.TabIndex = 12;
			this.labelMediaCreated.Text = "Created:";
			// 
			// labelMediaModified
			// 
			this.labelMediaModified.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMediaModified.AutoSize = true;
			this.labelMediaModified.BackColor = System.Drawing.Color.Transparent;
			this.labelMediaModified.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelMediaModified.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelMediaModified.Location = new System.Drawing.Point(3, 188);
			this.labelMediaModified.Name = "labelMediaModified";
			this.labelMediaModified.SingleLineMode = false;
			this.labelMediaModified.Size = new System.Drawing.Size(56, 14);
			this.labelMediaModified.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelMediaModified.TabIndex = 14;
			this.labelMediaModified.Text = "Modified:";
			// 
			// tabPageTimecode
			// 
			this.tabPageTimecode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.tabPageTimecode.Controls.Add(this.timeRepTCStart);
			this.tabPageTimecode.Controls.Add(this.checkRepTCDropFrame);
			this.tabPageTimecode.Controls.Add(this.radioRepTCSpecify);
			this.tabPageTimecode.Controls.Add(this.radioRepTCSource);
			this.tabPageTimecode.Controls.Add(this.labelReplaceTimecodeTitle);
			this.tabPageTimecode.Location = new System.Drawing.Point(4, 28);
			this.tabPageTimecode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.tabPageTimecode.Name = "tabPageTimecode";
			this.tabPageTimecode.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.tabPageTimecode.Size = new System.Drawing.Size(438, 457);
			this.tabPageTimecode.TabIndex = 1;
			this.tabPageTimecode.Text = "Timecode";
			// 
			// timeRepTCStart
			// 
			this.timeRepTCStart.AllowAddSubEdit = true;
			this.timeRepTCStart.AllowMouseDragUpDown = true;
			this.timeRepTCStart.AutoTimeCodeSetting = true;
			this.timeRepTCStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
			this.timeRepTCStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.timeRepTCStart.DeltaPixel = 5;
			this.timeRepTCStart.DownAjustPixel = -7;
			this.timeRepTCStart.DropFrame = true;
			this.timeRepTCStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.timeRepTCStart.HighRateMode = true;
			this.timeRepTCStart.InitialTimecodeText = "";
			this.timeRepTCStart.InvalidTimeCodeText = '-';
			this.timeRepTCStart.Location = new System.Drawing.Point(275, 62);
			this.timeRepTCStart.Name = "timeRepTCStart";
			this.timeRepTCStart.ShowErrorDraw = false;
			this.timeRepTCStart.Size = new System.Drawing.Size(80, 22);
			this.timeRepTCStart.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.timeRepTCStart.TabIndex = 3;
			this.timeRepTCStart.Text = "--:--:--;--";
			this.timeRepTCStart.UpAjustPixel = -5;
			this.timeRepTCStart.VideoRate = 30000;
			this.timeRepTCStart.VideoScale = 1001;
			// 
			// checkRepTCDropFrame
			// 
			this.checkRepTCDropFrame.AutoSize = true;
			this.checkRepTCDropFrame.BackColor = System.Drawing.Color.Transparent;
			this.checkRepTCDropFrame.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkRepTCDropFrame.Location = new System.Drawing.Point(95, 81);
			this.checkRepTCDropFrame.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.checkRepTCDropFrame.Name = "checkRepTCDropFrame";
			this.checkRepTCDropFrame.Size = new System.Drawing.Size(87, 18);
			this.checkRepTCDropFrame.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.checkRepTCDropFrame.TabIndex = 4;
			this.checkRepTCDropFrame.Text = "Drop-frame";
			this.checkRepTCDropFrame.UseVisualStyleBackColor = true;
			this.checkRepTCDropFrame.Visible = false;
			// 
			// radioRepTCSpecify
			// 
			this.radioRepTCSpecify.BackColor = System.Drawing.Color.Transparent;
			this.radioRepTCSpecify.Checked = true;
			this.radioRepTCSpecify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radioRepTCSpecify.Location = new System.Drawing.Point(58, 59);
			this.radioRepTCSpecify.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.radioRepTCSpecify.Name = "radioRepTCSpecify";
			this.radioRepTCSpecify.Size = new System.Drawing.Size(212, 18);
			this.radioRepTCSpecify.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.radioRepTCSpecify.TabIndex = 2;
			this.radioRepTCSpecify.TabStop = true;
			this.radioRepTCSpecify.Text = "Specify Start time";
			this.radioRepTCSpecify.UseVisualStyleBackColor = true;
			// 
			// radioRepTCSource
			// 
			this.radioRepTCSource.BackColor = System.Drawing.Color.Transparent;
			this.radioRepTCSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radioRepTCSource.Location = new System.Drawing.Point(58, 37);
			this.radioRepTCSource.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.radioRepTCSource.Name = "radioRepTCSource";
			this.radioRepTCSource.Size = new System.Drawing.Size(365, 18);
			this.radioRepTCSource.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.radioRepTCSource.TabIndex = 1;
			this.radioRepTCSource.Text = "Source";
			this.radioRepTCSource.UseVisualStyleBackColor = true;
			// 
			// labelReplaceTimecodeTitle
			// 
			this.labelReplaceTimecodeTitle.AutoSize = true;
			this.labelReplaceTimecodeTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelReplaceTimecodeTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelReplaceTimecodeTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelReplaceTimecodeTitle.Location = new System.Drawing.Point(4, 13);
			this.labelReplaceTimecodeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelReplaceTimecodeTitle.Name = "labelReplaceTimecodeTitle";
			this.labelReplaceTimecodeTitle.SingleLineMode = false;
			this.labelReplaceTimecodeTitle.Size = new System.Drawing.Size(172, 14);
			this.labelReplaceTimecodeTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelReplaceTimecodeTitle.TabIndex = 0;
			this.labelReplaceTimecodeTitle.Text = "Replace timecode media with:";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(304, 533);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(223, 533);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonApply.Location = new System.Drawing.Point(383, 533);
			this.buttonApply.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(75, 23);
			this.buttonApply.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonApply.TabIndex = 2;
			this.buttonApply.Text = "Apply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// PropertyClipMainForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(470, 568);
			this.Controls.Add(this.tabCtrl);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(112, 130);
			this.Name = "PropertyClipMainForm";
			this.Text = "Clip Property";
			this.Controls.SetChildIndex(this.buttonOK, 0);
			this.Controls.SetChildIndex(this.buttonCancel, 0);
			this.Controls.SetChildIndex(this.buttonApply, 0);
			this.Controls.SetChildIndex(this.tabCtrl, 0);
			this.tabCtrl.ResumeLayout(false);
			this.tabPageClipInfo.ResumeLayout(false);
			this.tableClipInfo.ResumeLayout(false);
			this.tableClipInfo.PerformLayout();
			this.tableDuration.ResumeLayout(false);
			this.tableDuration.PerformLayout();
			this.tableAudioGain.ResumeLayout(false);
			this.tableAudioGain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAudioGain)).EndInit();
			this.tabPageMediaInfo.ResumeLayout(false);
			this.tableMediaInfo.ResumeLayout(false);
			this.tableMediaInfo.PerformLayout();
			this.tableReference.ResumeLayout(false);
			this.tableReference.PerformLayout();
			this.tabPageTimecode.ResumeLayout(false);
			this.tabPageTimecode.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private ObmeZo.CynodorTabControlCtrl tabCtrl;
		private System.Windows.Forms.TabPage tabPageClipInfo;
		private ObmeZo.CynodorLabelCtrl labelClipDuration;
		private ObmeZo.CynodorLabelCtrl labelClipOutTC;
		private ObmeZo.CynodorLabelCtrl labelClipInTC;
		private ObmeZo.CynodorLabelCtrl labelClipAudioFormat;
		private ObmeZo.CynodorLabelCtrl labelClipVideoFormat;
		private ObmeZo.CynodorLabelCtrl labelClipBin;
		private ObmeZo.CynodorLabelCtrl labelClip;
		private System.Windows.Forms.TabPage tabPageTimecode;
		private ObmeZo.CynodorLabelCtrl labelReplaceTimecodeTitle;
		private System.Windows.Forms.TabPage tabPageMediaInfo;
		private ObmeZo.CynodorButtonCtrl buttonCancel;
		private ObmeZo.CynodorButtonCtrl buttonOK;
		private ObmeZo.CynodorLabelCtrl labelClipReference;
		private ObmeZo.CynodorLabelCtrl labelClipPairing;
		private ObmeZo.CynodorCheckboxCtrl checkClipLocked;
		private ObmeZo.CynodorLabelCtrl labelClipModified;
		private ObmeZo.CynodorLabelCtrl labelClipCreated;
		private ObmeZo.CynodorLabelCtrl labelMediaLocation;
		private ObmeZo.CynodorLabelCtrl labelMediaDuration;
		private ObmeZo.CynodorLabelCtrl labelMediaOutTC;
		private ObmeZo.CynodorLabelCtrl labelMediaInTC;
		private ObmeZo.CynodorLabelCtrl labelMediaSize;
		private ObmeZo.CynodorButtonCtrl buttonMediaRefer;
		private ObmeZo.CynodorLabelCtrl labelMediaReference;
		private ObmeZo.CynodorLabelCtrl labelMediaModified;
		private ObmeZo.CynodorLabelCtrl labelMediaCreated;
		private ObmeZo.CynodorRadioButtonCtrl radioRepTCSpecify;
		private ObmeZo.CynodorRadioButtonCtrl radioRepTCSource;
		private ObmeZo.CynodorCheckboxCtrl checkRepTCDropFrame;
		private ObmeZo.CynodorTextBoxWrapCtrl textWrapClip;
		private ObmeZo.CynodorTextBoxBase textBin;
		private ObmeZo.CynodorTextBoxBase textVideoFormat;
		private ObmeZo.CynodorTextBoxBase textAudioFormat;
		private ObmeZo.CynodorTextBoxBase textClipInOutDurTC;
		private ObmeZo.CynodorTextBoxBase textClipOutTC;
		private ObmeZo.CynodorTextBoxBase textClipInTC;
		private ObmeZo.CynodorTextBoxBase textClipModifiedDate;
		private ObmeZo.CynodorTextBoxBase textClipCreatedDate;
		private ObmeZo.CynodorTextBoxBase textPairedClip;
		private ObmeZo.CynodorTextBoxBase textClipPlaylistRefer;
		private ObmeZo.CynodorTextBoxBase textMediaFilePath;
		private ObmeZo.CynodorTextBoxBase textMediaRefCount;
		private ObmeZo.CynodorTextBoxBase textMediaFileSize;
		private ObmeZo.CynodorTextBoxBase textMediaModifiedDate;
		private ObmeZo.CynodorTextBoxBase textMediaCreatedDate;
		private ObmeZo.CynodorTextBoxBase textMediaInOutDurTC;
		private ObmeZo.CynodorTextBoxBase textMediaOutTC;
		private ObmeZo.CynodorTextBoxBase textMediaInTC;
		private ObmeZo.CynodorTimeCodeCtrl timeRepTCStart;
		private ObmeZo.CynodorButtonCtrl buttonApply;
		private ObmeZo.CynodorTimeCodeCtrl timeStillImageDurTC;
		private System.Windows.Forms.NumericUpDown numAudioGain;
		private ObmeZo.CynodorLabelCtrl labelAudio_dB;
		private ObmeZo.CynodorLabelCtrl labelAudioGain;
		private ObmeZo.CynodorTextBoxBase textClipAlphaChannel;
		private ObmeZo.CynodorLabelCtrl labelClipAlphaChannel;
		private ObmeZo.CynodorTextBoxBase textContainerFormat;
		private ObmeZo.CynodorLabelCtrl labelClipContainerFormat;
		private System.Windows.Forms.TableLayoutPanel tableClipInfo;
		private System.Windows.Forms.TableLayoutPanel tableDuration;
		private System.Windows.Forms.TableLayoutPanel tableAudioGain;
		private ObmeZo.CynodorLabelCtrl labelBitrate;
		private System.Windows.Forms.TableLayoutPanel tableMediaInfo;
		private System.Windows.Forms.TableLayoutPanel tableReference;
		private ObmeZo.CynodorTextBoxBase textBitrate;
		private ObmeZo.CynodorLabelCtrl labelColorSpace;
		private ObmeZo.CynodorTextBoxBase textColorSpace;
	}
}

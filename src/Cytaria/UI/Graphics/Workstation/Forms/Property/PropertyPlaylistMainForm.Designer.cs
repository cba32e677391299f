namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    partial class PropertyPlaylistMainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.tabCtrl = new ObmeZo.CynodorTabControlCtrl();
            this.tabPagePlaylistInfo = new System.Windows.Forms.TabPage();
            this.timeTimelinePlaylistDurTC = new ObmeZo.CynodorTimeCodeCtrl();
            this.buttonChangeType = new ObmeZo.CynodorButtonCtrl();
            this.textPairedPlaylist = new ObmeZo.CynodorTextBoxBase();
            this.labelPlaylistPairing = new ObmeZo.CynodorLabelCtrl();
            this.textWrapPlaylist = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.textPlaylistLengthTC = new ObmeZo.CynodorTextBoxBase();
            this.textAlphaChannel = new ObmeZo.CynodorTextBoxBase();
            this.textModifiedDate = new ObmeZo.CynodorTextBoxBase();
            this.textCreatedDate = new ObmeZo.CynodorTextBoxBase();
            this.textReference = new ObmeZo.CynodorTextBoxBase();
            this.textEvents = new ObmeZo.CynodorTextBoxBase();
            this.cynodorTextBoxBase1 = new ObmeZo.CynodorTextBoxBase();
            this.textBin = new ObmeZo.CynodorTextBoxBase();
            this.checkLocked = new ObmeZo.CynodorCheckboxCtrl();
            this.labelPlaylistAlphaChannel = new ObmeZo.CynodorLabelCtrl();
            this.labelPlaylistModified = new ObmeZo.CynodorLabelCtrl();
            this.labelPlaylistCreated = new ObmeZo.CynodorLabelCtrl();
            this.labelPlaylistReference = new ObmeZo.CynodorLabelCtrl();
            this.labelPlaylistEvents = new ObmeZo.CynodorLabelCtrl();
            this.labelPlaylistLength = new ObmeZo.CynodorLabelCtrl();
            this.labelPlaylistType = new ObmeZo.CynodorLabelCtrl();
            this.labelPlaylistBin = new ObmeZo.CynodorLabelCtrl();
            this.labelPlaylistName = new ObmeZo.CynodorLabelCtrl();
            this.tabPageTimecode = new System.Windows.Forms.TabPage();
            this.labelStartTime = new ObmeZo.CynodorLabelCtrl();
            this.radioRepTCEventSetting = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioRepTCSpecify = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioRepTCSource = new ObmeZo.CynodorRadioButtonCtrl();
            this.timeTCStart = new ObmeZo.CynodorTimeCodeCtrl();
            this.checkTCDropFrame = new ObmeZo.CynodorCheckboxCtrl();
            this.labelTimeCodeStartAt = new ObmeZo.CynodorLabelCtrl();
            this.tabPageAllEvents = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numFadeOutFrames = new System.Windows.Forms.NumericUpDown();
            this.labelFadeOutRight = new ObmeZo.CynodorLabelCtrl();
            this.labelFadeOutLeft = new ObmeZo.CynodorLabelCtrl();
            this.comboEndAction = new ObmeZo.CynodorComboBoxCtrl();
            this.checkEndAction = new ObmeZo.CynodorCheckboxCtrl();
            this.comboFadeOut = new ObmeZo.CynodorComboBoxCtrl();
            this.checkFadeOut = new ObmeZo.CynodorCheckboxCtrl();
            this.radioAddEndEffect = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioRemoveAllEndEffect = new ObmeZo.CynodorRadioButtonCtrl();
            this.checkTopEndEffects = new ObmeZo.CynodorCheckboxCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.numFadeInFrames = new System.Windows.Forms.NumericUpDown();
            this.labelFadeInRight = new ObmeZo.CynodorLabelCtrl();
            this.labelFadeInLeft = new ObmeZo.CynodorLabelCtrl();
            this.comboFadeIn = new ObmeZo.CynodorComboBoxCtrl();
            this.checkFadeIn = new ObmeZo.CynodorCheckboxCtrl();
            this.radioAddStartEffect = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioRemoveAllStartEffect = new ObmeZo.CynodorRadioButtonCtrl();
            this.checkTopStartEffects = new ObmeZo.CynodorCheckboxCtrl();
            this.buttonOK = new ObmeZo.CynodorButtonCtrl();
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonApply = new ObmeZo.CynodorButtonCtrl();
            this.tabCtrl.SuspendLayout();
            this.tabPagePlaylistInfo.SuspendLayout();
            this.tabPageTimecode.SuspendLayout();
            this.tabPageAllEvents.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFadeOutFrames)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFadeInFrames)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabCtrl.Controls.Add(this.tabPagePlaylistInfo);
            this.tabCtrl.Controls.Add(this.tabPageTimecode);
            this.tabCtrl.Controls.Add(this.tabPageAllEvents);
            this.tabCtrl.Location = new System.Drawing.Point(13, 38);
            this.tabCtrl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(446, 410);
            this.tabCtrl.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tabCtrl.TabIndex = 0;
            // 
            // tabPagePlaylistInfo
            // 
            this.tabPagePlaylistInfo.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.tabPagePlaylistInfo.Controls.Add(this.timeTimelinePlaylistDurTC);
            this.tabPagePlaylistInfo.Controls.Add(this.buttonChangeType);
            this.tabPagePlaylistInfo.Controls.Add(this.textPairedPlaylist);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistPairing);
            this.tabPagePlaylistInfo.Controls.Add(this.textWrapPlaylist);
            this.tabPagePlaylistInfo.Controls.Add(this.textPlaylistLengthTC);
            this.tabPagePlaylistInfo.Controls.Add(this.textAlphaChannel);
            this.tabPagePlaylistInfo.Controls.Add(this.textModifiedDate);
            this.tabPagePlaylistInfo.Controls.Add(this.textCreatedDate);
            this.tabPagePlaylistInfo.Controls.Add(this.textReference);
            this.tabPagePlaylistInfo.Controls.Add(this.textEvents);
            this.tabPagePlaylistInfo.Controls.Add(this.cynodorTextBoxBase1);
            this.tabPagePlaylistInfo.Controls.Add(this.textBin);
            this.tabPagePlaylistInfo.Controls.Add(this.checkLocked);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistAlphaChannel);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistModified);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistCreated);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistReference);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistEvents);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistLength);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistType);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistBin);
            this.tabPagePlaylistInfo.Controls.Add(this.labelPlaylistName);
            this.tabPagePlaylistInfo.Location = new System.Drawing.Point(4, 28);
            this.tabPagePlaylistInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPagePlaylistInfo.Name = "tabPagePlaylistInfo";
            this.tabPagePlaylistInfo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPagePlaylistInfo.Size = new System.Drawing.Size(438, 378);
            this.tabPagePlaylistInfo.TabIndex = 0;
            this.tabPagePlaylistInfo.Text = "Playlist Info";
            // 
            // timeTimelinePlaylistDurTC
            // 
            this.timeTimelinePlaylistDurTC.AllowAddSubEdit = true;
            this.timeTimelinePlaylistDurTC.AllowMouseDragUpDown = true;
            this.timeTimelinePlaylistDurTC.AutoTimeCodeSetting = true;
            this.timeTimelinePlaylistDurTC.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.timeTimelinePlaylistDurTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeTimelinePlaylistDurTC.DeltaPixel = 5;
            this.timeTimelinePlaylistDurTC.DownAjustPixel = -7;
            this.timeTimelinePlaylistDurTC.DropFrame = true;
            this.timeTimelinePlaylistDurTC.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.timeTimelinePlaylistDurTC.HighRateMode = true;
            this.timeTimelinePlaylistDurTC.InitialTimecodeText = "";
            this.timeTimelinePlaylistDurTC.InvalidTimeCodeText = '-';
            this.timeTimelinePlaylistDurTC.Location = new System.Drawing.Point(223, 89);
            this.timeTimelinePlaylistDurTC.Name = "timeTimelinePlaylistDurTC";
            this.timeTimelinePlaylistDurTC.ShowErrorDraw = false;
            this.timeTimelinePlaylistDurTC.Size = new System.Drawing.Size(80, 22);
            this.timeTimelinePlaylistDurTC.SkinGetMode = default(ObmeZo.SkinGetType);
            this.timeTimelinePlaylistDurTC.TabIndex = 9;
            this.timeTimelinePlaylistDurTC.Text = "--:--:--;--";
            this.timeTimelinePlaylistDurTC.UpAjustPixel = -5;
            this.timeTimelinePlaylistDurTC.VideoRate = 30000;
            this.timeTimelinePlaylistDurTC.VideoScale = 1001;
            this.timeTimelinePlaylistDurTC.TextChanged += new System.EventHandler(this.timeTimelinePlaylistDurTC_TextChanged);
            // 
            // buttonChangeType
            // 
            this.buttonChangeType.Location = new System.Drawing.Point(332, 61);
            this.buttonChangeType.Name = "buttonChangeType";
            this.buttonChangeType.Size = new System.Drawing.Size(100, 23);
            this.buttonChangeType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonChangeType.TabIndex = 6;
            this.buttonChangeType.Text = "Change...";
            this.buttonChangeType.UseVisualStyleBackColor = true;
            this.buttonChangeType.Click += new System.EventHandler(this.buttonChangeType_Click);
            // 
            // textPairedPlaylist
            // 
            this.textPairedPlaylist.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textPairedPlaylist.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.textPairedPlaylist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textPairedPlaylist.ForeColor = System.Drawing.Color.White;
            this.textPairedPlaylist.Location = new System.Drawing.Point(117, 169);
            this.textPairedPlaylist.Name = "textPairedPlaylist";
            this.textPairedPlaylist.ReadOnly = true;
            this.textPairedPlaylist.Size = new System.Drawing.Size(315, 15);
            this.textPairedPlaylist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textPairedPlaylist.TabIndex = 15;
            this.textPairedPlaylist.Text = "(    )";
            // 
            // labelPlaylistPairing
            // 
            this.labelPlaylistPairing.AutoSize = true;
            this.labelPlaylistPairing.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistPairing.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistPairing.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistPairing.Location = new System.Drawing.Point(4, 169);
            this.labelPlaylistPairing.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistPairing.Name = "labelPlaylistPairing";
            this.labelPlaylistPairing.SingleLineMode = false;
            this.labelPlaylistPairing.Size = new System.Drawing.Size(46, 14);
            this.labelPlaylistPairing.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistPairing.TabIndex = 14;
            this.labelPlaylistPairing.Text = "Pairing:";
            // 
            // textWrapPlaylist
            // 
            this.textWrapPlaylist.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textWrapPlaylist.Location = new System.Drawing.Point(117, 9);
            this.textWrapPlaylist.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textWrapPlaylist.Name = "textWrapPlaylist";
            this.textWrapPlaylist.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textWrapPlaylist.ShowErrorDraw = false;
            this.textWrapPlaylist.Size = new System.Drawing.Size(315, 20);
            this.textWrapPlaylist.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textWrapPlaylist.TabIndex = 1;
            // 
            // textPlaylistLengthTC
            // 
            this.textPlaylistLengthTC.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.textPlaylistLengthTC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textPlaylistLengthTC.ForeColor = System.Drawing.Color.White;
            this.textPlaylistLengthTC.Location = new System.Drawing.Point(117, 91);
            this.textPlaylistLengthTC.Name = "textPlaylistLengthTC";
            this.textPlaylistLengthTC.ReadOnly = true;
            this.textPlaylistLengthTC.Size = new System.Drawing.Size(100, 15);
            this.textPlaylistLengthTC.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textPlaylistLengthTC.TabIndex = 8;
            this.textPlaylistLengthTC.Text = "--:--:--:--";
            // 
            // textAlphaChannel
            // 
            this.textAlphaChannel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textAlphaChannel.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.textAlphaChannel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textAlphaChannel.ForeColor = System.Drawing.Color.White;
            this.textAlphaChannel.Location = new System.Drawing.Point(117, 247);
            this.textAlphaChannel.Name = "textAlphaChannel";
            this.textAlphaChannel.ReadOnly = true;
            this.textAlphaChannel.Size = new System.Drawing.Size(315, 15);
            this.textAlphaChannel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textAlphaChannel.TabIndex = 21;
            this.textAlphaChannel.Text = "(    )";
            // 
            // textModifiedDate
            // 
            this.textModifiedDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textModifiedDate.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.textModifiedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textModifiedDate.ForeColor = System.Drawing.Color.White;
            this.textModifiedDate.Location = new System.Drawing.Point(117, 221);
            this.textModifiedDate.Name = "textModifiedDate";
            this.textModifiedDate.ReadOnly = true;
            this.textModifiedDate.Size = new System.Drawing.Size(315, 15);
            this.textModifiedDate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textModifiedDate.TabIndex = 19;
            this.textModifiedDate.Text = "(    )";
            // 
            // textCreatedDate
            // 
            this.textCreatedDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textCreatedDate.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.textCreatedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCreatedDate.ForeColor = System.Drawing.Color.White;
            this.textCreatedDate.Location = new System.Drawing.Point(117, 195);
            this.textCreatedDate.Name = "textCreatedDate";
            this.textCreatedDate.ReadOnly = true;
            this.textCreatedDate.Size = new System.Drawing.Size(315, 15);
            this.textCreatedDate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textCreatedDate.TabIndex = 17;
            this.textCreatedDate.Text = "(    )";
            // 
            // textReference
            // 
            this.textReference.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textReference.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.textReference.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textReference.ForeColor = System.Drawing.Color.White;
            this.textReference.Location = new System.Drawing.Point(117, 143);
            this.textReference.Name = "textReference";
            this.textReference.ReadOnly = true;
            this.textReference.Size = new System.Drawing.Size(315, 15);
            this.textReference.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textReference.TabIndex = 13;
            this.textReference.Text = "(    )";
            // 
            // textEvents
            // 
            this.textEvents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEvents.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.textEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEvents.ForeColor = System.Drawing.Color.White;
            this.textEvents.Location = new System.Drawing.Point(117, 117);
            this.textEvents.Name = "textEvents";
            this.textEvents.ReadOnly = true;
            this.textEvents.Size = new System.Drawing.Size(315, 15);
            this.textEvents.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textEvents.TabIndex = 11;
            this.textEvents.Text = "(    )";
            // 
            // cynodorTextBoxBase1
            // 
            this.cynodorTextBoxBase1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cynodorTextBoxBase1.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.cynodorTextBoxBase1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cynodorTextBoxBase1.ForeColor = System.Drawing.Color.White;
            this.cynodorTextBoxBase1.Location = new System.Drawing.Point(117, 65);
            this.cynodorTextBoxBase1.Name = "cynodorTextBoxBase1";
            this.cynodorTextBoxBase1.ReadOnly = true;
            this.cynodorTextBoxBase1.Size = new System.Drawing.Size(209, 15);
            this.cynodorTextBoxBase1.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cynodorTextBoxBase1.TabIndex = 5;
            this.cynodorTextBoxBase1.Text = "(    )";
            // 
            // textBin
            // 
            this.textBin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBin.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.textBin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBin.ForeColor = System.Drawing.Color.White;
            this.textBin.Location = new System.Drawing.Point(117, 39);
            this.textBin.Name = "textBin";
            this.textBin.ReadOnly = true;
            this.textBin.Size = new System.Drawing.Size(315, 15);
            this.textBin.SkinGetMode = default(ObmeZo.SkinGetType);
            this.textBin.TabIndex = 3;
            this.textBin.Text = "(    )";
            // 
            // checkLocked
            // 
            this.checkLocked.BackColor = System.Drawing.Color.Transparent;
            this.checkLocked.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.checkLocked.Location = new System.Drawing.Point(117, 269);
            this.checkLocked.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkLocked.Name = "checkLocked";
            this.checkLocked.Size = new System.Drawing.Size(315, 18);
            this.checkLocked.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkLocked.TabIndex = 22;
            this.checkLocked.Text = "Locked";
            this.checkLocked.UseVisualStyleBackColor = true;
            // 
            // labelPlaylistAlphaChannel
            // 
            this.labelPlaylistAlphaChannel.AutoSize = true;
            this.labelPlaylistAlphaChannel.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistAlphaChannel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistAlphaChannel.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistAlphaChannel.Location = new System.Drawing.Point(4, 247);
            this.labelPlaylistAlphaChannel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistAlphaChannel.Name = "labelPlaylistAlphaChannel";
            this.labelPlaylistAlphaChannel.SingleLineMode = false;
            this.labelPlaylistAlphaChannel.Size = new System.Drawing.Size(87, 14);
            this.labelPlaylistAlphaChannel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistAlphaChannel.TabIndex = 20;
            this.labelPlaylistAlphaChannel.Text = "Alpha channel:";
            // 
            // labelPlaylistModified
            // 
            this.labelPlaylistModified.AutoSize = true;
            this.labelPlaylistModified.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistModified.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistModified.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistModified.Location = new System.Drawing.Point(4, 221);
            this.labelPlaylistModified.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistModified.Name = "labelPlaylistModified";
            this.labelPlaylistModified.SingleLineMode = false;
            this.labelPlaylistModified.Size = new System.Drawing.Size(56, 14);
            this.labelPlaylistModified.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistModified.TabIndex = 18;
            this.labelPlaylistModified.Text = "Modified:";
            // 
            // labelPlaylistCreated
            // 
            this.labelPlaylistCreated.AutoSize = true;
            this.labelPlaylistCreated.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistCreated.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistCreated.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistCreated.Location = new System.Drawing.Point(4, 195);
            this.labelPlaylistCreated.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistCreated.Name = "labelPlaylistCreated";
            this.labelPlaylistCreated.SingleLineMode = false;
            this.labelPlaylistCreated.Size = new System.Drawing.Size(54, 14);
            this.labelPlaylistCreated.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistCreated.TabIndex = 16;
            this.labelPlaylistCreated.Text = "Created:";
            // 
            // labelPlaylistReference
            // 
            this.labelPlaylistReference.AutoSize = true;
            this.labelPlaylistReference.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistReference.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistReference.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistReference.Location = new System.Drawing.Point(4, 143);
            this.labelPlaylistReference.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistReference.Name = "labelPlaylistReference";
            this.labelPlaylistReference.SingleLineMode = false;
            this.labelPlaylistReference.Size = new System.Drawing.Size(67, 14);
            this.labelPlaylistReference.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistReference.TabIndex = 12;
            this.labelPlaylistReference.Text = "Reference:";
            // 
            // labelPlaylistEvents
            // 
            this.labelPlaylistEvents.AutoSize = true;
            this.labelPlaylistEvents.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistEvents.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistEvents.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistEvents.Location = new System.Drawing.Point(4, 117);
            this.labelPlaylistEvents.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistEvents.Name = "labelPlaylistEvents";
            this.labelPlaylistEvents.SingleLineMode = false;
            this.labelPlaylistEvents.Size = new System.Drawing.Size(48, 14);
            this.labelPlaylistEvents.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistEvents.TabIndex = 10;
            this.labelPlaylistEvents.Text = "Events:";
            // 
            // labelPlaylistLength
            // 
            this.labelPlaylistLength.AutoSize = true;
            this.labelPlaylistLength.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistLength.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistLength.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistLength.Location = new System.Drawing.Point(4, 91);
            this.labelPlaylistLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistLength.Name = "labelPlaylistLength";
            this.labelPlaylistLength.SingleLineMode = false;
            this.labelPlaylistLength.Size = new System.Drawing.Size(89, 14);
            this.labelPlaylistLength.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistLength.TabIndex = 7;
            this.labelPlaylistLength.Text = "Playlist Length:";
            // 
            // labelPlaylistType
            // 
            this.labelPlaylistType.AutoSize = true;
            this.labelPlaylistType.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistType.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistType.Location = new System.Drawing.Point(4, 65);
            this.labelPlaylistType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistType.Name = "labelPlaylistType";
            this.labelPlaylistType.SingleLineMode = false;
            this.labelPlaylistType.Size = new System.Drawing.Size(39, 14);
            this.labelPlaylistType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistType.TabIndex = 4;
            this.labelPlaylistType.Text = "Type:";
            // 
            // labelPlaylistBin
            // 
            this.labelPlaylistBin.AutoSize = true;
            this.labelPlaylistBin.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistBin.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistBin.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistBin.Location = new System.Drawing.Point(4, 39);
            this.labelPlaylistBin.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistBin.Name = "labelPlaylistBin";
            this.labelPlaylistBin.SingleLineMode = false;
            this.labelPlaylistBin.Size = new System.Drawing.Size(27, 14);
            this.labelPlaylistBin.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistBin.TabIndex = 2;
            this.labelPlaylistBin.Text = "Bin:";
            // 
            // labelPlaylistName
            // 
            this.labelPlaylistName.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaylistName.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelPlaylistName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelPlaylistName.Location = new System.Drawing.Point(4, 4);
            this.labelPlaylistName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPlaylistName.Name = "labelPlaylistName";
            this.labelPlaylistName.SingleLineMode = false;
            this.labelPlaylistName.Size = new System.Drawing.Size(109, 32);
            this.labelPlaylistName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelPlaylistName.TabIndex = 0;
            this.labelPlaylistName.Text = "Playlist:";
            this.labelPlaylistName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageTimecode
            // 
            this.tabPageTimecode.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.tabPageTimecode.Controls.Add(this.labelStartTime);
            this.tabPageTimecode.Controls.Add(this.radioRepTCEventSetting);
            this.tabPageTimecode.Controls.Add(this.radioRepTCSpecify);
            this.tabPageTimecode.Controls.Add(this.radioRepTCSource);
            this.tabPageTimecode.Controls.Add(this.timeTCStart);
            this.tabPageTimecode.Controls.Add(this.checkTCDropFrame);
            this.tabPageTimecode.Controls.Add(this.labelTimeCodeStartAt);
            this.tabPageTimecode.Location = new System.Drawing.Point(4, 28);
            this.tabPageTimecode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageTimecode.Name = "tabPageTimecode";
            this.tabPageTimecode.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageTimecode.Size = new System.Drawing.Size(438, 378);
            this.tabPageTimecode.TabIndex = 1;
            this.tabPageTimecode.Text = "Timecode";
            // 
            // labelStartTime
            // 
            this.labelStartTime.AutoSize = true;
            this.labelStartTime.BackColor = System.Drawing.Color.Transparent;
            this.labelStartTime.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelStartTime.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelStartTime.Location = new System.Drawing.Point(35, 38);
            this.labelStartTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStartTime.Name = "labelStartTime";
            this.labelStartTime.SingleLineMode = false;
            this.labelStartTime.Size = new System.Drawing.Size(69, 14);
            this.labelStartTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelStartTime.TabIndex = 6;
            this.labelStartTime.Text = "Start Time:";
            // 
            // radioRepTCEventSetting
            // 
            this.radioRepTCEventSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radioRepTCEventSetting.BackColor = System.Drawing.Color.Transparent;
            this.radioRepTCEventSetting.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioRepTCEventSetting.Location = new System.Drawing.Point(58, 81);
            this.radioRepTCEventSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioRepTCEventSetting.Name = "radioRepTCEventSetting";
            this.radioRepTCEventSetting.Size = new System.Drawing.Size(376, 18);
            this.radioRepTCEventSetting.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioRepTCEventSetting.TabIndex = 5;
            this.radioRepTCEventSetting.Text = "According to event setting";
            this.radioRepTCEventSetting.UseVisualStyleBackColor = true;
            // 
            // radioRepTCSpecify
            // 
            this.radioRepTCSpecify.BackColor = System.Drawing.Color.Transparent;
            this.radioRepTCSpecify.Checked = true;
            this.radioRepTCSpecify.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioRepTCSpecify.Location = new System.Drawing.Point(58, 59);
            this.radioRepTCSpecify.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioRepTCSpecify.Name = "radioRepTCSpecify";
            this.radioRepTCSpecify.Size = new System.Drawing.Size(218, 18);
            this.radioRepTCSpecify.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioRepTCSpecify.TabIndex = 2;
            this.radioRepTCSpecify.TabStop = true;
            this.radioRepTCSpecify.Text = "Specify Start time";
            this.radioRepTCSpecify.UseVisualStyleBackColor = true;
            // 
            // radioRepTCSource
            // 
            this.radioRepTCSource.BackColor = System.Drawing.Color.Transparent;
            this.radioRepTCSource.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioRepTCSource.Location = new System.Drawing.Point(58, 37);
            this.radioRepTCSource.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.radioRepTCSource.Name = "radioRepTCSource";
            this.radioRepTCSource.Size = new System.Drawing.Size(376, 18);
            this.radioRepTCSource.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioRepTCSource.TabIndex = 1;
            this.radioRepTCSource.Text = "Source";
            this.radioRepTCSource.UseVisualStyleBackColor = true;
            // 
            // timeTCStart
            // 
            this.timeTCStart.AllowAddSubEdit = true;
            this.timeTCStart.AllowMouseDragUpDown = true;
            this.timeTCStart.AutoTimeCodeSetting = true;
            this.timeTCStart.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.timeTCStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeTCStart.DeltaPixel = 5;
            this.timeTCStart.DownAjustPixel = -7;
            this.timeTCStart.DropFrame = true;
            this.timeTCStart.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.timeTCStart.HighRateMode = true;
            this.timeTCStart.InitialTimecodeText = "";
            this.timeTCStart.InvalidTimeCodeText = '-';
            this.timeTCStart.Location = new System.Drawing.Point(281, 59);
            this.timeTCStart.Name = "timeTCStart";
            this.timeTCStart.ShowErrorDraw = false;
            this.timeTCStart.Size = new System.Drawing.Size(80, 22);
            this.timeTCStart.SkinGetMode = default(ObmeZo.SkinGetType);
            this.timeTCStart.TabIndex = 3;
            this.timeTCStart.Text = "--:--:--;--";
            this.timeTCStart.UpAjustPixel = -5;
            this.timeTCStart.VideoRate = 30000;
            this.timeTCStart.VideoScale = 1001;
            // 
            // checkTCDropFrame
            // 
            this.checkTCDropFrame.AutoSize = true;
            this.checkTCDropFrame.BackColor = System.Drawing.Color.Transparent;
            this.checkTCDropFrame.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.checkTCDropFrame.Location = new System.Drawing.Point(122, 179);
            this.checkTCDropFrame.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkTCDropFrame.Name = "checkTCDropFrame";
            this.checkTCDropFrame.Size = new System.Drawing.Size(87, 18);
            this.checkTCDropFrame.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkTCDropFrame.TabIndex = 4;
            this.checkTCDropFrame.Text = "Drop-frame";
            this.checkTCDropFrame.UseVisualStyleBackColor = true;
            this.checkTCDropFrame.Visible = false;
            // 
            // labelTimeCodeStartAt
            // 
            this.labelTimeCodeStartAt.BackColor = System.Drawing.Color.Transparent;
            this.labelTimeCodeStartAt.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelTimeCodeStartAt.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelTimeCodeStartAt.Location = new System.Drawing.Point(4, 13);
            this.labelTimeCodeStartAt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTimeCodeStartAt.Name = "labelTimeCodeStartAt";
            this.labelTimeCodeStartAt.SingleLineMode = false;
            this.labelTimeCodeStartAt.Size = new System.Drawing.Size(430, 14);
            this.labelTimeCodeStartAt.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelTimeCodeStartAt.TabIndex = 0;
            this.labelTimeCodeStartAt.Text = "Replace timecode media with:";
            // 
            // tabPageAllEvents
            // 
            this.tabPageAllEvents.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.tabPageAllEvents.Controls.Add(this.panel2);
            this.tabPageAllEvents.Controls.Add(this.panel1);
            this.tabPageAllEvents.Location = new System.Drawing.Point(4, 28);
            this.tabPageAllEvents.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageAllEvents.Name = "tabPageAllEvents";
            this.tabPageAllEvents.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageAllEvents.Size = new System.Drawing.Size(438, 378);
            this.tabPageAllEvents.TabIndex = 2;
            this.tabPageAllEvents.Text = "All Events";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numFadeOutFrames);
            this.panel2.Controls.Add(this.labelFadeOutRight);
            this.panel2.Controls.Add(this.labelFadeOutLeft);
            this.panel2.Controls.Add(this.comboEndAction);
            this.panel2.Controls.Add(this.checkEndAction);
            this.panel2.Controls.Add(this.comboFadeOut);
            this.panel2.Controls.Add(this.checkFadeOut);
            this.panel2.Controls.Add(this.radioAddEndEffect);
            this.panel2.Controls.Add(this.radioRemoveAllEndEffect);
            this.panel2.Controls.Add(this.checkTopEndEffects);
            this.panel2.Location = new System.Drawing.Point(5, 161);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(428, 212);
            this.panel2.TabIndex = 1;
            // 
            // numFadeOutFrames
            // 
            this.numFadeOutFrames.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.numFadeOutFrames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numFadeOutFrames.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.numFadeOutFrames.Location = new System.Drawing.Point(212, 131);
            this.numFadeOutFrames.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numFadeOutFrames.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numFadeOutFrames.Name = "numFadeOutFrames";
            this.numFadeOutFrames.Size = new System.Drawing.Size(61, 18);
            this.numFadeOutFrames.TabIndex = 6;
            this.numFadeOutFrames.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFadeOutFrames.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelFadeOutRight
            // 
            this.labelFadeOutRight.BackColor = System.Drawing.Color.Transparent;
            this.labelFadeOutRight.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelFadeOutRight.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelFadeOutRight.Location = new System.Drawing.Point(278, 132);
            this.labelFadeOutRight.Name = "labelFadeOutRight";
            this.labelFadeOutRight.SingleLineMode = false;
            this.labelFadeOutRight.Size = new System.Drawing.Size(147, 14);
            this.labelFadeOutRight.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelFadeOutRight.TabIndex = 7;
            this.labelFadeOutRight.Text = "frames (min - max)";
            // 
            // labelFadeOutLeft
            // 
            this.labelFadeOutLeft.BackColor = System.Drawing.Color.Transparent;
            this.labelFadeOutLeft.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelFadeOutLeft.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelFadeOutLeft.Location = new System.Drawing.Point(47, 132);
            this.labelFadeOutLeft.Name = "labelFadeOutLeft";
            this.labelFadeOutLeft.SingleLineMode = false;
            this.labelFadeOutLeft.Size = new System.Drawing.Size(161, 14);
            this.labelFadeOutLeft.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelFadeOutLeft.TabIndex = 5;
            this.labelFadeOutLeft.Text = "Fade Time";
            this.labelFadeOutLeft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboEndAction
            // 
            this.comboEndAction.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboEndAction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboEndAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEndAction.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboEndAction.FormattingEnabled = true;
            this.comboEndAction.Location = new System.Drawing.Point(73, 174);
            this.comboEndAction.Name = "comboEndAction";
            this.comboEndAction.Size = new System.Drawing.Size(315, 23);
            this.comboEndAction.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboEndAction.TabIndex = 9;
            // 
            // checkEndAction
            // 
            this.checkEndAction.BackColor = System.Drawing.Color.Transparent;
            this.checkEndAction.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.checkEndAction.Location = new System.Drawing.Point(44, 152);
            this.checkEndAction.Name = "checkEndAction";
            this.checkEndAction.Size = new System.Drawing.Size(381, 18);
            this.checkEndAction.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkEndAction.TabIndex = 8;
            this.checkEndAction.Text = "Action";
            this.checkEndAction.UseVisualStyleBackColor = true;
            this.checkEndAction.CheckedChanged += new System.EventHandler(this.checkEndAction_CheckedChanged);
            // 
            // comboFadeOut
            // 
            this.comboFadeOut.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboFadeOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboFadeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFadeOut.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboFadeOut.FormattingEnabled = true;
            this.comboFadeOut.Location = new System.Drawing.Point(73, 103);
            this.comboFadeOut.Name = "comboFadeOut";
            this.comboFadeOut.Size = new System.Drawing.Size(315, 23);
            this.comboFadeOut.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboFadeOut.TabIndex = 4;
            // 
            // checkFadeOut
            // 
            this.checkFadeOut.BackColor = System.Drawing.Color.Transparent;
            this.checkFadeOut.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.checkFadeOut.Location = new System.Drawing.Point(44, 81);
            this.checkFadeOut.Name = "checkFadeOut";
            this.checkFadeOut.Size = new System.Drawing.Size(381, 18);
            this.checkFadeOut.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkFadeOut.TabIndex = 3;
            this.checkFadeOut.Text = "Fade Out";
            this.checkFadeOut.UseVisualStyleBackColor = true;
            this.checkFadeOut.CheckedChanged += new System.EventHandler(this.checkFadeOut_CheckedChanged);
            // 
            // radioAddEndEffect
            // 
            this.radioAddEndEffect.BackColor = System.Drawing.Color.Transparent;
            this.radioAddEndEffect.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioAddEndEffect.Location = new System.Drawing.Point(25, 59);
            this.radioAddEndEffect.Name = "radioAddEndEffect";
            this.radioAddEndEffect.Size = new System.Drawing.Size(400, 18);
            this.radioAddEndEffect.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioAddEndEffect.TabIndex = 2;
            this.radioAddEndEffect.TabStop = true;
            this.radioAddEndEffect.Text = "Add end effect to every event";
            this.radioAddEndEffect.UseVisualStyleBackColor = true;
            this.radioAddEndEffect.CheckedChanged += new System.EventHandler(this.radioAddEndEffect_CheckedChanged);
            // 
            // radioRemoveAllEndEffect
            // 
            this.radioRemoveAllEndEffect.BackColor = System.Drawing.Color.Transparent;
            this.radioRemoveAllEndEffect.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioRemoveAllEndEffect.Location = new System.Drawing.Point(25, 37);
            this.radioRemoveAllEndEffect.Name = "radioRemoveAllEndEffect";
            this.radioRemoveAllEndEffect.Size = new System.Drawing.Size(400, 18);
            this.radioRemoveAllEndEffect.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioRemoveAllEndEffect.TabIndex = 1;
            this.radioRemoveAllEndEffect.TabStop = true;
            this.radioRemoveAllEndEffect.Text = "Remove all end effects";
            this.radioRemoveAllEndEffect.UseVisualStyleBackColor = true;
            this.radioRemoveAllEndEffect.CheckedChanged += new System.EventHandler(this.radioRemoveAllEndEffect_CheckedChanged);
            // 
            // checkTopEndEffects
            // 
            this.checkTopEndEffects.BackColor = System.Drawing.Color.Transparent;
            this.checkTopEndEffects.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.checkTopEndEffects.Location = new System.Drawing.Point(8, 15);
            this.checkTopEndEffects.Name = "checkTopEndEffects";
            this.checkTopEndEffects.Size = new System.Drawing.Size(417, 18);
            this.checkTopEndEffects.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkTopEndEffects.TabIndex = 0;
            this.checkTopEndEffects.Text = "Change end effects:";
            this.checkTopEndEffects.UseVisualStyleBackColor = true;
            this.checkTopEndEffects.CheckedChanged += new System.EventHandler(this.checkTopEndEffects_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.numFadeInFrames);
            this.panel1.Controls.Add(this.labelFadeInRight);
            this.panel1.Controls.Add(this.labelFadeInLeft);
            this.panel1.Controls.Add(this.comboFadeIn);
            this.panel1.Controls.Add(this.checkFadeIn);
            this.panel1.Controls.Add(this.radioAddStartEffect);
            this.panel1.Controls.Add(this.radioRemoveAllStartEffect);
            this.panel1.Controls.Add(this.checkTopStartEffects);
            this.panel1.Location = new System.Drawing.Point(5, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 149);
            this.panel1.TabIndex = 0;
            // 
            // numFadeInFrames
            // 
            this.numFadeInFrames.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.numFadeInFrames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numFadeInFrames.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.numFadeInFrames.Location = new System.Drawing.Point(212, 121);
            this.numFadeInFrames.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numFadeInFrames.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numFadeInFrames.Name = "numFadeInFrames";
            this.numFadeInFrames.Size = new System.Drawing.Size(61, 18);
            this.numFadeInFrames.TabIndex = 6;
            this.numFadeInFrames.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFadeInFrames.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelFadeInRight
            // 
            this.labelFadeInRight.BackColor = System.Drawing.Color.Transparent;
            this.labelFadeInRight.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelFadeInRight.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelFadeInRight.Location = new System.Drawing.Point(278, 122);
            this.labelFadeInRight.Name = "labelFadeInRight";
            this.labelFadeInRight.SingleLineMode = false;
            this.labelFadeInRight.Size = new System.Drawing.Size(147, 14);
            this.labelFadeInRight.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelFadeInRight.TabIndex = 7;
            this.labelFadeInRight.Text = "frames (min - max)";
            // 
            // labelFadeInLeft
            // 
            this.labelFadeInLeft.BackColor = System.Drawing.Color.Transparent;
            this.labelFadeInLeft.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelFadeInLeft.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelFadeInLeft.Location = new System.Drawing.Point(44, 122);
            this.labelFadeInLeft.Name = "labelFadeInLeft";
            this.labelFadeInLeft.SingleLineMode = false;
            this.labelFadeInLeft.Size = new System.Drawing.Size(164, 14);
            this.labelFadeInLeft.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelFadeInLeft.TabIndex = 5;
            this.labelFadeInLeft.Text = "Fade Time";
            this.labelFadeInLeft.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboFadeIn
            // 
            this.comboFadeIn.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboFadeIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboFadeIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFadeIn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboFadeIn.FormattingEnabled = true;
            this.comboFadeIn.Location = new System.Drawing.Point(73, 95);
            this.comboFadeIn.Name = "comboFadeIn";
            this.comboFadeIn.Size = new System.Drawing.Size(315, 23);
            this.comboFadeIn.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboFadeIn.TabIndex = 4;
            // 
            // checkFadeIn
            // 
            this.checkFadeIn.BackColor = System.Drawing.Color.Transparent;
            this.checkFadeIn.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.checkFadeIn.Location = new System.Drawing.Point(44, 73);
            this.checkFadeIn.Name = "checkFadeIn";
            this.checkFadeIn.Size = new System.Drawing.Size(381, 18);
            this.checkFadeIn.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkFadeIn.TabIndex = 3;
            this.checkFadeIn.Text = "Fade In";
            this.checkFadeIn.UseVisualStyleBackColor = true;
            this.checkFadeIn.CheckedChanged += new System.EventHandler(this.checkFadeIn_CheckedChanged);
            // 
            // radioAddStartEffect
            // 
            this.radioAddStartEffect.BackColor = System.Drawing.Color.Transparent;
            this.radioAddStartEffect.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioAddStartEffect.Location = new System.Drawing.Point(25, 51);
            this.radioAddStartEffect.Name = "radioAddStartEffect";
            this.radioAddStartEffect.Size = new System.Drawing.Size(400, 18);
            this.radioAddStartEffect.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioAddStartEffect.TabIndex = 2;
            this.radioAddStartEffect.TabStop = true;
            this.radioAddStartEffect.Text = "Add start effect to every event";
            this.radioAddStartEffect.UseVisualStyleBackColor = true;
            this.radioAddStartEffect.CheckedChanged += new System.EventHandler(this.radioAddStartEffect_CheckedChanged);
            // 
            // radioRemoveAllStartEffect
            // 
            this.radioRemoveAllStartEffect.BackColor = System.Drawing.Color.Transparent;
            this.radioRemoveAllStartEffect.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.radioRemoveAllStartEffect.Location = new System.Drawing.Point(25, 29);
            this.radioRemoveAllStartEffect.Name = "radioRemoveAllStartEffect";
            this.radioRemoveAllStartEffect.Size = new System.Drawing.Size(400, 18);
            this.radioRemoveAllStartEffect.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioRemoveAllStartEffect.TabIndex = 1;
            this.radioRemoveAllStartEffect.TabStop = true;
            this.radioRemoveAllStartEffect.Text = "Remove all start effects";
            this.radioRemoveAllStartEffect.UseVisualStyleBackColor = true;
            this.radioRemoveAllStartEffect.CheckedChanged += new System.EventHandler(this.radioRemoveAllStartEffect_CheckedChanged);
            // 
            // checkTopStartEffects
            // 
            this.checkTopStartEffects.BackColor = System.Drawing.Color.Transparent;
            this.checkTopStartEffects.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.checkTopStartEffects.Location = new System.Drawing.Point(8, 7);
            this.checkTopStartEffects.Name = "checkTopStartEffects";
            this.checkTopStartEffects.Size = new System.Drawing.Size(417, 18);
            this.checkTopStartEffects.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkTopStartEffects.TabIndex = 0;
            this.checkTopStartEffects.Text = "Change start effects:";
            this.checkTopStartEffects.UseVisualStyleBackColor = true;
            this.checkTopStartEffects.CheckedChanged += new System.EventHandler(this.checkTopStartEffects_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(224, 454);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(305, 454);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonApply.Location = new System.Drawing.Point(384, 454);
            this.buttonApply.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonApply.TabIndex = 3;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // PropertyPlaylistMainForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(470, 489);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(112, 130);
            this.Name = "PropertyPlaylistMainForm";
            this.Text = "Playlist Property";
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonApply, 0);
            this.Controls.SetChildIndex(this.tabCtrl, 0);
            this.tabCtrl.ResumeLayout(false);
            this.tabPagePlaylistInfo.ResumeLayout(false);
            this.tabPagePlaylistInfo.PerformLayout();
            this.tabPageTimecode.ResumeLayout(false);
            this.tabPageTimecode.PerformLayout();
            this.tabPageAllEvents.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numFadeOutFrames)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numFadeInFrames)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorTabControlCtrl tabCtrl;
        private System.Windows.Forms.TabPage tabPagePlaylistInfo;
        private System.Windows.Forms.TabPage tabPageTimecode;
        private ObmeZo.CynodorButtonCtrl buttonOK;
        private ObmeZo.CynodorButtonCtrl buttonCancel;
        private System.Windows.Forms.TabPage tabPageAllEvents;
        private ObmeZo.CynodorLabelCtrl labelPlaylistName;
        private ObmeZo.CynodorLabelCtrl labelPlaylistLength;
        private ObmeZo.CynodorLabelCtrl labelPlaylistBin;
        private ObmeZo.CynodorLabelCtrl labelPlaylistEvents;
        private ObmeZo.CynodorCheckboxCtrl checkLocked;
        private ObmeZo.CynodorLabelCtrl labelPlaylistModified;
        private ObmeZo.CynodorLabelCtrl labelPlaylistCreated;
        private ObmeZo.CynodorLabelCtrl labelPlaylistReference;
        private ObmeZo.CynodorLabelCtrl labelTimeCodeStartAt;
        private ObmeZo.CynodorCheckboxCtrl checkTCDropFrame;
        private ObmeZo.CynodorTextBoxBase textReference;
        private ObmeZo.CynodorTextBoxBase textEvents;
        private ObmeZo.CynodorTextBoxBase textBin;
        private ObmeZo.CynodorTextBoxBase textCreatedDate;
        private ObmeZo.CynodorTextBoxBase textModifiedDate;
        private ObmeZo.CynodorTextBoxBase textPlaylistLengthTC;
        private ObmeZo.CynodorTextBoxWrapCtrl textWrapPlaylist;
        private ObmeZo.CynodorTimeCodeCtrl timeTCStart;
        private System.Windows.Forms.Panel panel2;
        private ObmeZo.CynodorLabelCtrl labelFadeOutRight;
        private ObmeZo.CynodorLabelCtrl labelFadeOutLeft;
        private ObmeZo.CynodorComboBoxCtrl comboEndAction;
        private ObmeZo.CynodorCheckboxCtrl checkEndAction;
        private ObmeZo.CynodorComboBoxCtrl comboFadeOut;
        private ObmeZo.CynodorCheckboxCtrl checkFadeOut;
        private ObmeZo.CynodorRadioButtonCtrl radioAddEndEffect;
        private ObmeZo.CynodorRadioButtonCtrl radioRemoveAllEndEffect;
        private ObmeZo.CynodorCheckboxCtrl checkTopEndEffects;
        private System.Windows.Forms.Panel panel1;
        private ObmeZo.CynodorLabelCtrl labelFadeInRight;
        private ObmeZo.CynodorLabelCtrl labelFadeInLeft;
        private ObmeZo.CynodorComboBoxCtrl comboFadeIn;
        private ObmeZo.CynodorCheckboxCtrl checkFadeIn;
        private ObmeZo.CynodorRadioButtonCtrl radioAddStartEffect;
        private ObmeZo.CynodorRadioButtonCtrl radioRemoveAllStartEffect;
        private ObmeZo.CynodorCheckboxCtrl checkTopStartEffects;
        private ObmeZo.CynodorButtonCtrl buttonApply;
        private ObmeZo.CynodorTextBoxBase textPairedPlaylist;
        private ObmeZo.CynodorLabelCtrl labelPlaylistPairing;
        private System.Windows.Forms.NumericUpDown numFadeInFrames;
        private System.Windows.Forms.NumericUpDown numFadeOutFrames;
        private ObmeZo.CynodorRadioButtonCtrl radioRepTCSpecify;
        private ObmeZo.CynodorRadioButtonCtrl radioRepTCSource;
        private ObmeZo.CynodorTextBoxBase textAlphaChannel;
        private ObmeZo.CynodorLabelCtrl labelPlaylistAlphaChannel;
        private ObmeZo.CynodorRadioButtonCtrl radioRepTCEventSetting;
        private ObmeZo.CynodorButtonCtrl buttonChangeType;
        private ObmeZo.CynodorTextBoxBase cynodorTextBoxBase1;
        private ObmeZo.CynodorLabelCtrl labelPlaylistType;
        private ObmeZo.CynodorTimeCodeCtrl timeTimelinePlaylistDurTC;
        private ObmeZo.CynodorLabelCtrl labelStartTime;
    }
}

namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigGeneralLangInfoForm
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
            this.lbLanguage = new ObmeZo.CynodorLabelCtrl();
            this.comboLanguage = new ObmeZo.CynodorComboBoxCtrl();
            this.radioDfModeOn = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioDfModeOff = new ObmeZo.CynodorRadioButtonCtrl();
            this.lbAutoScroll = new ObmeZo.CynodorLabelCtrl();
            this.radioAutoScrollOff = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioAutoScrollOn = new ObmeZo.CynodorRadioButtonCtrl();
            this.lbDfMode = new ObmeZo.CynodorLabelCtrl();
            this.lbPlaylistEventTemplate = new ObmeZo.CynodorLabelCtrl();
            this.btnPlaylistEventTemplate = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.cbBrowseTabKeepConnectMode = new ObmeZo.CynodorCheckboxCtrl();
            this.grpNextStartupStatuses = new ObmeZo.CynodorGroupBoxCtrl();
            this.cbAutoPlay = new ObmeZo.CynodorCheckboxCtrl();
            this.cbKeepPlayPosition = new ObmeZo.CynodorCheckboxCtrl();
            this.cbKeepMountMode = new ObmeZo.CynodorCheckboxCtrl();
            this.lbDateAndTime = new ObmeZo.CynodorLabelCtrl();
            this.buttonDateAndTime = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.checkAllowMountNoPairedOnSyncMode = new ObmeZo.CynodorCheckboxCtrl();
            this.btnMarker = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.lbMarker = new ObmeZo.CynodorLabelCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbTcDisplayMode = new ObmeZo.CynodorLabelCtrl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioTcDispMode_High = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioTcDispMode_Normal = new ObmeZo.CynodorRadioButtonCtrl();
            this.lbPlaylistEventJumpTransition = new ObmeZo.CynodorLabelCtrl();
            this.btnEventJumpTransition = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.grpNextStartupStatuses.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbLanguage
            // 
            this.lbLanguage.BackColor = System.Drawing.Color.Transparent;
            this.lbLanguage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbLanguage.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbLanguage.Location = new System.Drawing.Point(12, 15);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.SingleLineMode = false;
            this.lbLanguage.Size = new System.Drawing.Size(200, 20);
            this.lbLanguage.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbLanguage.TabIndex = 0;
            this.lbLanguage.Text = "Language";
            // 
            // comboLanguage
            // 
            this.comboLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLanguage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboLanguage.FormattingEnabled = true;
            this.comboLanguage.ItemHeight = 24;
            this.comboLanguage.Location = new System.Drawing.Point(320, 12);
            this.comboLanguage.Name = "comboLanguage";
            this.comboLanguage.Size = new System.Drawing.Size(160, 30);
            this.comboLanguage.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboLanguage.TabIndex = 1;
            this.comboLanguage.SelectedIndexChanged += new System.EventHandler(this.comboLanguage_SelectedIndexChanged);
            // 
            // radioDfModeOn
            // 
            this.radioDfModeOn.BackColor = System.Drawing.Color.Transparent;
            this.radioDfModeOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioDfModeOn.Location = new System.Drawing.Point(0, 3);
            this.radioDfModeOn.Name = "radioDfModeOn";
            this.radioDfModeOn.Size = new System.Drawing.Size(60, 20);
            this.radioDfModeOn.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioDfModeOn.TabIndex = 0;
            this.radioDfModeOn.TabStop = true;
            this.radioDfModeOn.Text = "DF";
            this.radioDfModeOn.UseVisualStyleBackColor = true;
            this.radioDfModeOn.CheckedChanged += new System.EventHandler(this.radioDfMode_CheckedChanged);
            // 
            // radioDfModeOff
            // 
            this.radioDfModeOff.BackColor = System.Drawing.Color.Transparent;
            this.radioDfModeOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioDfModeOff.Location = new System.Drawing.Point(88, 3);
            this.radioDfModeOff.Name = "radioDfModeOff";
            this.radioDfModeOff.Size = new System.Drawing.Size(60, 20);
            this.radioDfModeOff.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioDfModeOff.TabIndex = 1;
            this.radioDfModeOff.TabStop = true;
            this.radioDfModeOff.Text = "NDF";
            this.radioDfModeOff.UseVisualStyleBackColor = true;
            this.radioDfModeOff.CheckedChanged += new System.EventHandler(this.radioDfMode_CheckedChanged);
            // 
            // lbAutoScroll
            // 
            this.lbAutoScroll.BackColor = System.Drawing.Color.Transparent;
            this.lbAutoScroll.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAutoScroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAutoScroll.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAutoScroll.Location = new System.Drawing.Point(12, 109);
            this.lbAutoScroll.Margin = new System.Windows.Forms.Padding(0);
            this.lbAutoScroll.Name = "lbAutoScroll";
            this.lbAutoScroll.SingleLineMode = false;
            this.lbAutoScroll.Size = new System.Drawing.Size(302, 40);
            this.lbAutoScroll.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAutoScroll.TabIndex = 6;
            this.lbAutoScroll.Text = "Playlist auto scroll :";
            this.lbAutoScroll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioAutoScrollOff
            // 
            this.radioAutoScrollOff.BackColor = System.Drawing.Color.Transparent;
            this.radioAutoScrollOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioAutoScrollOff.Location = new System.Drawing.Point(88, 9);
            this.radioAutoScrollOff.Name = "radioAutoScrollOff";
            this.radioAutoScrollOff.Size = new System.Drawing.Size(60, 20);
            this.radioAutoScrollOff.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioAutoScrollOff.TabIndex = 1;
            this.radioAutoScrollOff.TabStop = true;
            this.radioAutoScrollOff.Text = "OFF";
            this.radioAutoScrollOff.UseVisualStyleBackColor = true;
            this.radioAutoScrollOff.CheckedChanged += new System.EventHandler(this.radioAutoScroll_CheckedChanged);
            // 
            // radioAutoScrollOn
            // 
            this.radioAutoScrollOn.BackColor = System.Drawing.Color.Transparent;
            this.radioAutoScrollOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioAutoScrollOn.Location = new System.Drawing.Point(0, 9);
            this.radioAutoScrollOn.Name = "radioAutoScrollOn";
            this.radioAutoScrollOn.Size = new System.Drawing.Size(60, 20);
            this.radioAutoScrollOn.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioAutoScrollOn.TabIndex = 0;
            this.radioAutoScrollOn.TabStop = true;
            this.radioAutoScrollOn.Text = "ON";
            this.radioAutoScrollOn.UseVisualStyleBackColor = true;
            this.radioAutoScrollOn.CheckedChanged += new System.EventHandler(this.radioAutoScroll_CheckedChanged);
            // 
            // lbDfMode
            // 
            this.lbDfMode.BackColor = System.Drawing.Color.Transparent;
            this.lbDfMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbDfMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDfMode.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbDfMode.Location = new System.Drawing.Point(12, 83);
            this.lbDfMode.Name = "lbDfMode";
            this.lbDfMode.SingleLineMode = false;
            this.lbDfMode.Size = new System.Drawing.Size(234, 20);
            this.lbDfMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbDfMode.TabIndex = 4;
            this.lbDfMode.Text = "DF Mode :";
            this.lbDfMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPlaylistEventTemplate
            // 
            this.lbPlaylistEventTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaylistEventTemplate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbPlaylistEventTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPlaylistEventTemplate.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbPlaylistEventTemplate.Location = new System.Drawing.Point(12, 151);
            this.lbPlaylistEventTemplate.Name = "lbPlaylistEventTemplate";
            this.lbPlaylistEventTemplate.SingleLineMode = false;
            this.lbPlaylistEventTemplate.Size = new System.Drawing.Size(302, 54);
            this.lbPlaylistEventTemplate.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbPlaylistEventTemplate.TabIndex = 8;
            this.lbPlaylistEventTemplate.Text = "Playlist event template :";
            this.lbPlaylistEventTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPlaylistEventTemplate
            // 
            this.btnPlaylistEventTemplate.AutoResize = false;
            this.btnPlaylistEventTemplate.BackColor = System.Drawing.Color.Transparent;
            this.btnPlaylistEventTemplate.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnPlaylistEventTemplate.ButtonImageCount = 2;
            this.btnPlaylistEventTemplate.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnPlaylistEventTemplate.DisabledButtonImageIndex = 0;
            this.btnPlaylistEventTemplate.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnPlaylistEventTemplate.FixedImageEdgeBottom = 11;
            this.btnPlaylistEventTemplate.FixedImageEdgeLeft = 7;
            this.btnPlaylistEventTemplate.FixedImageEdgeRight = 7;
            this.btnPlaylistEventTemplate.FixedImageEdgeTop = 8;
            this.btnPlaylistEventTemplate.Location = new System.Drawing.Point(320, 151);
            this.btnPlaylistEventTemplate.Name = "btnPlaylistEventTemplate";
            this.btnPlaylistEventTemplate.NormalButtonImageIndex = 0;
            this.btnPlaylistEventTemplate.PushedButtonImageIndex = 1;
            this.btnPlaylistEventTemplate.Size = new System.Drawing.Size(100, 54);
            this.btnPlaylistEventTemplate.TabIndex = 9;
            this.btnPlaylistEventTemplate.Text = "Settings...";
            this.btnPlaylistEventTemplate.Texts = new string[] {
        "Settings..."};
            this.btnPlaylistEventTemplate.ButtonClicked += new System.EventHandler(this.btnPlaylistEventTemplate_ButtonClicked);
            // 
            // cbBrowseTabKeepConnectMode
            // 
            this.cbBrowseTabKeepConnectMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBrowseTabKeepConnectMode.BackColor = System.Drawing.Color.Transparent;
            this.cbBrowseTabKeepConnectMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbBrowseTabKeepConnectMode.Location = new System.Drawing.Point(12, 30);
            this.cbBrowseTabKeepConnectMode.Name = "cbBrowseTabKeepConnectMode";
            this.cbBrowseTabKeepConnectMode.Size = new System.Drawing.Size(516, 20);
            this.cbBrowseTabKeepConnectMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbBrowseTabKeepConnectMode.TabIndex = 0;
            this.cbBrowseTabKeepConnectMode.Text = "Keep the connections on the browse tab";
            this.cbBrowseTabKeepConnectMode.UseVisualStyleBackColor = true;
            this.cbBrowseTabKeepConnectMode.CheckedChanged += new System.EventHandler(this.cbBrowseTabKeepConnectMode_CheckedChanged);
            // 
            // grpNextStartupStatuses
            // 
            this.grpNextStartupStatuses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNextStartupStatuses.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpNextStartupStatuses.Controls.Add(this.cbAutoPlay);
            this.grpNextStartupStatuses.Controls.Add(this.cbKeepPlayPosition);
            this.grpNextStartupStatuses.Controls.Add(this.cbKeepMountMode);
            this.grpNextStartupStatuses.Controls.Add(this.cbBrowseTabKeepConnectMode);
            this.grpNextStartupStatuses.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpNextStartupStatuses.Location = new System.Drawing.Point(12, 419);
            this.grpNextStartupStatuses.Name = "grpNextStartupStatuses";
            this.grpNextStartupStatuses.Size = new System.Drawing.Size(536, 170);
            this.grpNextStartupStatuses.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpNextStartupStatuses.TabIndex = 15;
            this.grpNextStartupStatuses.TabStop = false;
            this.grpNextStartupStatuses.Text = "Statuses at the next startup";
            // 
            // cbAutoPlay
            // 
            this.cbAutoPlay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoPlay.BackColor = System.Drawing.Color.Transparent;
            this.cbAutoPlay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbAutoPlay.Location = new System.Drawing.Point(30, 138);
            this.cbAutoPlay.Name = "cbAutoPlay";
            this.cbAutoPlay.Size = new System.Drawing.Size(498, 20);
            this.cbAutoPlay.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbAutoPlay.TabIndex = 3;
            this.cbAutoPlay.Text = "Playback the mounted contents at Px automatically";
            this.cbAutoPlay.UseVisualStyleBackColor = true;
            this.cbAutoPlay.CheckedChanged += new System.EventHandler(this.cbAutoPlay_CheckedChanged);
            // 
            // cbKeepPlayPosition
            // 
            this.cbKeepPlayPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKeepPlayPosition.BackColor = System.Drawing.Color.Transparent;
            this.cbKeepPlayPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbKeepPlayPosition.Location = new System.Drawing.Point(30, 102);
            this.cbKeepPlayPosition.Name = "cbKeepPlayPosition";
            this.cbKeepPlayPosition.Size = new System.Drawing.Size(498, 20);
            this.cbKeepPlayPosition.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbKeepPlayPosition.TabIndex = 2;
            this.cbKeepPlayPosition.Text = "Keep the playback frame positions at Px";
            this.cbKeepPlayPosition.UseVisualStyleBackColor = true;
            this.cbKeepPlayPosition.CheckedChanged += new System.EventHandler(this.cbKeepPlayPosition_CheckedChanged);
            // 
            // cbKeepMountMode
            // 
            this.cbKeepMountMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKeepMountMode.BackColor = System.Drawing.Color.Transparent;
            this.cbKeepMountMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbKeepMountMode.Location = new System.Drawing.Point(12, 66);
            this.cbKeepMountMode.Name = "cbKeepMountMode";
            this.cbKeepMountMode.Size = new System.Drawing.Size(516, 20);
            this.cbKeepMountMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbKeepMountMode.TabIndex = 1;
            this.cbKeepMountMode.Text = "Keep the contents mounted at Px";
            this.cbKeepMountMode.UseVisualStyleBackColor = true;
            this.cbKeepMountMode.CheckedChanged += new System.EventHandler(this.cbKeepMountMode_CheckedChanged);
            // 
            // lbDateAndTime
            // 
            this.lbDateAndTime.BackColor = System.Drawing.Color.Transparent;
            this.lbDateAndTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbDateAndTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDateAndTime.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbDateAndTime.Location = new System.Drawing.Point(12, 359);
            this.lbDateAndTime.Name = "lbDateAndTime";
            this.lbDateAndTime.SingleLineMode = false;
            this.lbDateAndTime.Size = new System.Drawing.Size(294, 54);
            this.lbDateAndTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbDateAndTime.TabIndex = 13;
            this.lbDateAndTime.Text = "Date and Time :";
            this.lbDateAndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonDateAndTime
            // 
            this.buttonDateAndTime.AutoResize = false;
            this.buttonDateAndTime.BackColor = System.Drawing.Color.Transparent;
            this.buttonDateAndTime.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.buttonDateAndTime.ButtonImageCount = 2;
            this.buttonDateAndTime.ButtonSize = new System.Drawing.Size(100, 54);
            this.buttonDateAndTime.DisabledButtonImageIndex = 0;
            this.buttonDateAndTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.buttonDateAndTime.FixedImageEdgeBottom = 11;
            this.buttonDateAndTime.FixedImageEdgeLeft = 7;
            this.buttonDateAndTime.FixedImageEdgeRight = 7;
            this.buttonDateAndTime.FixedImageEdgeTop = 8;
            this.buttonDateAndTime.Location = new System.Drawing.Point(320, 359);
            this.buttonDateAndTime.Name = "buttonDateAndTime";
            this.buttonDateAndTime.NormalButtonImageIndex = 0;
            this.buttonDateAndTime.PushedButtonImageIndex = 1;
            this.buttonDateAndTime.Size = new System.Drawing.Size(100, 54);
            this.buttonDateAndTime.TabIndex = 14;
            this.buttonDateAndTime.Text = "Settings...";
            this.buttonDateAndTime.Texts = new string[] {
        "Settings..."};
            this.buttonDateAndTime.ButtonClicked += new System.EventHandler(this.buttonDateAndTime_ButtonClicked);
            // 
            // checkAllowMountNoPairedOnSyncMode
            // 
            this.checkAllowMountNoPairedOnSyncMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAllowMountNoPairedOnSyncMode.BackColor = System.Drawing.Color.Transparent;
            this.checkAllowMountNoPairedOnSyncMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkAllowMountNoPairedOnSyncMode.Location = new System.Drawing.Point(12, 324);
            this.checkAllowMountNoPairedOnSyncMode.Name = "checkAllowMountNoPairedOnSyncMode";
            this.checkAllowMountNoPairedOnSyncMode.Size = new System.Drawing.Size(536, 31);
            this.checkAllowMountNoPairedOnSyncMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkAllowMountNoPairedOnSyncMode.TabIndex = 12;
            this.checkAllowMountNoPairedOnSyncMode.Text = "Allow be mounted to player non paired contents on Px synchronize mode";
            this.checkAllowMountNoPairedOnSyncMode.UseVisualStyleBackColor = true;
            this.checkAllowMountNoPairedOnSyncMode.CheckedChanged += new System.EventHandler(this.checkAllowMountNoPairedOnSyncMode_CheckedChanged);
            // 
            // btnMarker
            // 
            this.btnMarker.AutoResize = false;
            this.btnMarker.BackColor = System.Drawing.Color.Transparent;
            this.btnMarker.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnMarker.ButtonImageCount = 2;
            this.btnMarker.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnMarker.DisabledButtonImageIndex = 0;
            this.btnMarker.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnMarker.FixedImageEdgeBottom = 11;
            this.btnMarker.FixedImageEdgeLeft = 7;
            this.btnMarker.FixedImageEdgeRight = 7;
            this.btnMarker.FixedImageEdgeTop = 8;
            this.btnMarker.Location = new System.Drawing.Point(320, 267);
            this.btnMarker.Name = "btnMarker";
            this.btnMarker.NormalButtonImageIndex = 0;
            this.btnMarker.PushedButtonImageIndex = 1;
            this.btnMarker.Size = new System.Drawing.Size(100, 54);
            this.btnMarker.TabIndex = 11;
            this.btnMarker.Text = "Settings..._";
            this.btnMarker.Texts = new string[] {
        "Settings..._"};
            this.btnMarker.Click += new System.EventHandler(this.btnMarker_Click);
            // 
            // lbMarker
            // 
            this.lbMarker.BackColor = System.Drawing.Color.Transparent;
            this.lbMarker.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbMarker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbMarker.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbMarker.Location = new System.Drawing.Point(12, 267);
            this.lbMarker.Name = "lbMarker";
            this.lbMarker.SingleLineMode = false;
            this.lbMarker.Size = new System.Drawing.Size(302, 54);
            this.lbMarker.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbMarker.TabIndex = 10;
            this.lbMarker.Text = "Marker_ :";
            this.lbMarker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioAutoScrollOn);
            this.panel1.Controls.Add(this.radioAutoScrollOff);
            this.panel1.Location = new System.Drawing.Point(320, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 40);
            this.panel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioDfModeOn);
            this.panel2.Controls.Add(this.radioDfModeOff);
            this.panel2.Location = new System.Drawing.Point(320, 80);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(160, 23);
            this.panel2.TabIndex = 5;
            // 
            // lbTcDisplayMode
            // 
            this.lbTcDisplayMode.BackColor = System.Drawing.Color.Transparent;
            this.lbTcDisplayMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbTcDisplayMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbTcDisplayMode.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbTcDisplayMode.Location = new System.Drawing.Point(12, 49);
            this.lbTcDisplayMode.Name = "lbTcDisplayMode";
            this.lbTcDisplayMode.SingleLineMode = false;
            this.lbTcDisplayMode.Size = new System.Drawing.Size(302, 20);
            this.lbTcDisplayMode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbTcDisplayMode.TabIndex = 2;
            this.lbTcDisplayMode.Text = "Timecode display mode:";
            this.lbTcDisplayMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioTcDispMode_High);
            this.panel3.Controls.Add(this.radioTcDispMode_Normal);
            this.panel3.Location = new System.Drawing.Point(320, 46);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(160, 23);
            this.panel3.TabIndex = 3;
            // 
            // radioTcDispMode_High
            // 
            this.radioTcDispMode_High.BackColor = System.Drawing.Color.Transparent;
            this.radioTcDispMode_High.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioTcDispMode_High.Location = new System.Drawing.Point(0, 3);
            this.radioTcDispMode_High.Name = "radioTcDispMode_High";
            this.radioTcDispMode_High.Size = new System.Drawing.Size(82, 20);
            this.radioTcDispMode_High.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioTcDispMode_High.TabIndex = 0;
            this.radioTcDispMode_High.TabStop = true;
            this.radioTcDispMode_High.Text = "60/50f";
            this.radioTcDispMode_High.UseVisualStyleBackColor = true;
            this.radioTcDispMode_High.CheckedChanged += new System.EventHandler(this.radioTcDispMode_CheckedChanged);
            // 
            // radioTcDispMode_Normal
            // 
            this.radioTcDispMode_Normal.BackColor = System.Drawing.Color.Transparent;
            this.radioTcDispMode_Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioTcDispMode_Normal.Location = new System.Drawing.Point(88, 3);
            this.radioTcDispMode_Normal.Name = "radioTcDispMode_Normal";
            this.radioTcDispMode_Normal.Size = new System.Drawing.Size(69, 20);
            this.radioTcDispMode_Normal.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioTcDispMode_Normal.TabIndex = 1;
            this.radioTcDispMode_Normal.TabStop = true;
            this.radioTcDispMode_Normal.Text = "30/25f";
            this.radioTcDispMode_Normal.UseVisualStyleBackColor = true;
            this.radioTcDispMode_Normal.CheckedChanged += new System.EventHandler(this.radioTcDispMode_CheckedChanged);
            // 
            // lbPlaylistEventJumpTransition
            // 
            this.lbPlaylistEventJumpTransition.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaylistEventJumpTransition.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbPlaylistEventJumpTransition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPlaylistEventJumpTransition.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbPlaylistEventJumpTransition.Location = new System.Drawing.Point(12, 213);
            this.lbPlaylistEventJumpTransition.Name = "lbPlaylistEventJumpTransition";
            this.lbPlaylistEventJumpTransition.SingleLineMode = false;
            this.lbPlaylistEventJumpTransition.Size = new System.Drawing.Size(302, 54);
            this.lbPlaylistEventJumpTransition.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbPlaylistEventJumpTransition.TabIndex = 16;
            this.lbPlaylistEventJumpTransition.Text = "Playlist transition";
            this.lbPlaylistEventJumpTransition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEventJumpTransition
            // 
            this.btnEventJumpTransition.AutoResize = false;
            this.btnEventJumpTransition.BackColor = System.Drawing.Color.Transparent;
            this.btnEventJumpTransition.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnEventJumpTransition.ButtonImageCount = 2;
            this.btnEventJumpTransition.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnEventJumpTransition.DisabledButtonImageIndex = 0;
            this.btnEventJumpTransition.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnEventJumpTransition.FixedImageEdgeBottom = 11;
            this.btnEventJumpTransition.FixedImageEdgeLeft = 7;
            this.btnEventJumpTransition.FixedImageEdgeRight = 7;
            this.btnEventJumpTransition.FixedImageEdgeTop = 8;
            this.btnEventJumpTransition.Location = new System.Drawing.Point(320, 209);
            this.btnEventJumpTransition.Name = "btnEventJumpTransition";
            this.btnEventJumpTransition.NormalButtonImageIndex = 0;
            this.btnEventJumpTransition.PushedButtonImageIndex = 1;
            this.btnEventJumpTransition.Size = new System.Drawing.Size(100, 54);
            this.btnEventJumpTransition.TabIndex = 10;
            this.btnEventJumpTransition.Text = "Settings...";
            this.btnEventJumpTransition.Texts = new string[] {
        "Settings..."};
            this.btnEventJumpTransition.ButtonClicked += new System.EventHandler(this.btnEventJumpTransition_ButtonClicked);
            // 
            // FrontPanelConfigGeneralLangInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 618);
            this.Controls.Add(this.btnEventJumpTransition);
            this.Controls.Add(this.lbPlaylistEventJumpTransition);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lbTcDisplayMode);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbAutoScroll);
            this.Controls.Add(this.lbDfMode);
            this.Controls.Add(this.btnMarker);
            this.Controls.Add(this.lbMarker);
            this.Controls.Add(this.checkAllowMountNoPairedOnSyncMode);
            this.Controls.Add(this.buttonDateAndTime);
            this.Controls.Add(this.lbDateAndTime);
            this.Controls.Add(this.grpNextStartupStatuses);
            this.Controls.Add(this.btnPlaylistEventTemplate);
            this.Controls.Add(this.lbPlaylistEventTemplate);
            this.Controls.Add(this.comboLanguage);
            this.Controls.Add(this.lbLanguage);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FrontPanelConfigGeneralLangInfoForm";
            this.Text = "FrontPanelConfigGeneralLangInfoForm";
            this.grpNextStartupStatuses.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorLabelCtrl lbLanguage;
        private ObmeZo.CynodorComboBoxCtrl comboLanguage;
        private ObmeZo.CynodorRadioButtonCtrl radioDfModeOn;
        private ObmeZo.CynodorRadioButtonCtrl radioDfModeOff;
        private ObmeZo.CynodorLabelCtrl lbAutoScroll;
        private ObmeZo.CynodorRadioButtonCtrl radioAutoScrollOff;
        private ObmeZo.CynodorRadioButtonCtrl radioAutoScrollOn;
        private ObmeZo.CynodorLabelCtrl lbDfMode;
        private ObmeZo.CynodorLabelCtrl lbPlaylistEventTemplate;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnPlaylistEventTemplate;
        private ObmeZo.CynodorCheckboxCtrl cbBrowseTabKeepConnectMode;
        private ObmeZo.CynodorGroupBoxCtrl grpNextStartupStatuses;
        private ObmeZo.CynodorCheckboxCtrl cbAutoPlay;
        private ObmeZo.CynodorCheckboxCtrl cbKeepPlayPosition;
        private ObmeZo.CynodorCheckboxCtrl cbKeepMountMode;
        private ObmeZo.CynodorLabelCtrl lbDateAndTime;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl buttonDateAndTime;
        private ObmeZo.CynodorCheckboxCtrl checkAllowMountNoPairedOnSyncMode;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnMarker;
        private ObmeZo.CynodorLabelCtrl lbMarker;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private ObmeZo.CynodorLabelCtrl lbTcDisplayMode;
        private System.Windows.Forms.Panel panel3;
        private ObmeZo.CynodorRadioButtonCtrl radioTcDispMode_High;
        private ObmeZo.CynodorRadioButtonCtrl radioTcDispMode_Normal;
        private ObmeZo.CynodorLabelCtrl lbPlaylistEventJumpTransition;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnEventJumpTransition;
    }
}

namespace Cytaria.UI.Graphics.Workstation
{
    partial class GeneralGUIForm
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbLanguage = new ObmeZo.CynodorLabelCtrl();
            this.comboLanguage = new ObmeZo.CynodorComboBoxCtrl();
            this.lbDfMode = new ObmeZo.CynodorLabelCtrl();
            this.radioDfModeOn = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioDfModeOff = new ObmeZo.CynodorRadioButtonCtrl();
            this.panel_DF_Mode = new System.Windows.Forms.Panel();
            this.lbPlaylistEventTemplate = new ObmeZo.CynodorLabelCtrl();
            this.buttonPlaylistEventTemplate = new ObmeZo.CynodorButtonCtrl();
            this.checkBrowseTabKeepConnectMode = new ObmeZo.CynodorCheckboxCtrl();
            this.buttonPlaylistViewStyle = new ObmeZo.CynodorButtonCtrl();
            this.lbPlaylistViewStyle = new ObmeZo.CynodorLabelCtrl();
            this.groupNextStartupStatuses = new ObmeZo.CynodorGroupBoxCtrl();
            this.checkAutoPlay = new ObmeZo.CynodorCheckboxCtrl();
            this.checkKeepPlayPosition = new ObmeZo.CynodorCheckboxCtrl();
            this.checkKeepMountMode = new ObmeZo.CynodorCheckboxCtrl();
            this.buttonPreviewUpdate = new ObmeZo.CynodorButtonCtrl();
            this.lbPreviewUpdate = new ObmeZo.CynodorLabelCtrl();
            this.radioPlaylistAutoScrollOff = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioPlaylistAutoScrollOn = new ObmeZo.CynodorRadioButtonCtrl();
            this.lbPlaylistAutoScroll = new ObmeZo.CynodorLabelCtrl();
            this.panel_AutoScroll = new System.Windows.Forms.Panel();
            this.buttonPlaylistPlaceholder = new ObmeZo.CynodorButtonCtrl();
            this.lbPlaylistPlaceholder = new ObmeZo.CynodorLabelCtrl();
            this.buttonDateAndTime = new ObmeZo.CynodorButtonCtrl();
            this.lbDateAndTime = new ObmeZo.CynodorLabelCtrl();
            this.checkAllowMountNoPairedOnSyncMode = new ObmeZo.CynodorCheckboxCtrl();
            this.lbMarker = new ObmeZo.CynodorLabelCtrl();
            this.buttonMarker = new ObmeZo.CynodorButtonCtrl();
            this.panel_TcDisplayMode = new System.Windows.Forms.Panel();
            this.lbTcDispMode = new ObmeZo.CynodorLabelCtrl();
            this.radioTcDispMode_High = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioTcDispMode_Normal = new ObmeZo.CynodorRadioButtonCtrl();
            this.lbPlaylistTransition = new ObmeZo.CynodorLabelCtrl();
            this.buttonPlaylistTransition = new ObmeZo.CynodorButtonCtrl();
            this.panel_DF_Mode.SuspendLayout();
            this.groupNextStartupStatuses.SuspendLayout();
            this.panel_AutoScroll.SuspendLayout();
            this.panel_TcDisplayMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbLanguage
            // 
            this.lbLanguage.AutoSize = true;
            this.lbLanguage.BackColor = System.Drawing.Color.Transparent;
            this.lbLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbLanguage.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbLanguage.Location = new System.Drawing.Point(12, 15);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.SingleLineMode = false;
            this.lbLanguage.Size = new System.Drawing.Size(68, 14);
            this.lbLanguage.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbLanguage.TabIndex = 0;
            this.lbLanguage.Text = "Language :";
            // 
            // comboLanguage
            // 
            this.comboLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboLanguage.FormattingEnabled = true;
            this.comboLanguage.Items.AddRange(new object[] {
            "English",
            "Japanese"});
            this.comboLanguage.Location = new System.Drawing.Point(312, 12);
            this.comboLanguage.Name = "comboLanguage";
            this.comboLanguage.Size = new System.Drawing.Size(144, 23);
            this.comboLanguage.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.comboLanguage.TabIndex = 1;
            // 
            // lbDfMode
            // 
            this.lbDfMode.AutoSize = true;
            this.lbDfMode.BackColor = System.Drawing.Color.Transparent;
            this.lbDfMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDfMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbDfMode.Location = new System.Drawing.Point(0, 2);
            this.lbDfMode.Name = "lbDfMode";
            this.lbDfMode.SingleLineMode = false;
            this.lbDfMode.Size = new System.Drawing.Size(63, 14);
            this.lbDfMode.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbDfMode.TabIndex = 0;
            this.lbDfMode.Text = "DF Mode :";
            // 
            // radioDfModeOn
            // 
            this.radioDfModeOn.AutoSize = true;
            this.radioDfModeOn.BackColor = System.Drawing.Color.Transparent;
            this.radioDfModeOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioDfModeOn.Location = new System.Drawing.Point(300, 0);
            this.radioDfModeOn.Name = "radioDfModeOn";
            this.radioDfModeOn.Size = new System.Drawing.Size(39, 18);
            this.radioDfModeOn.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioDfModeOn.TabIndex = 1;
            this.radioDfModeOn.TabStop = true;
            this.radioDfModeOn.Text = "DF";
            this.radioDfModeOn.UseVisualStyleBackColor = true;
            // 
            // radioDfModeOff
            // 
            this.radioDfModeOff.AutoSize = true;
            this.radioDfModeOff.BackColor = System.Drawing.Color.Transparent;
            this.radioDfModeOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioDfModeOff.Location = new System.Drawing.Point(379, 0);
            this.radioDfModeOff.Name = "radioDfModeOff";
            this.radioDfModeOff.Size = new System.Drawing.Size(47, 18);
            this.radioDfModeOff.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioDfModeOff.TabIndex = 2;
            this.radioDfModeOff.TabStop = true;
            this.radioDfModeOff.Text = "NDF";
            this.radioDfModeOff.UseVisualStyleBackColor = true;
            // 
            // panel_DF_Mode
            // 
            this.panel_DF_Mode.Controls.Add(this.lbDfMode);
            this.panel_DF_Mode.Controls.Add(this.radioDfModeOn);
            this.panel_DF_Mode.Controls.Add(this.radioDfModeOff);
            this.panel_DF_Mode.Location = new System.Drawing.Point(12, 67);
            this.panel_DF_Mode.Name = "panel_DF_Mode";
            this.panel_DF_Mode.Size = new System.Drawing.Size(444, 21);
            this.panel_DF_Mode.TabIndex = 3;
            // 
            // lbPlaylistEventTemplate
            // 
            this.lbPlaylistEventTemplate.AutoSize = true;
            this.lbPlaylistEventTemplate.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaylistEventTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPlaylistEventTemplate.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPlaylistEventTemplate.Location = new System.Drawing.Point(12, 123);
            this.lbPlaylistEventTemplate.Name = "lbPlaylistEventTemplate";
            this.lbPlaylistEventTemplate.SingleLineMode = false;
            this.lbPlaylistEventTemplate.Size = new System.Drawing.Size(139, 14);
            this.lbPlaylistEventTemplate.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbPlaylistEventTemplate.TabIndex = 5;
            this.lbPlaylistEventTemplate.Text = "Playlist event template :";
            // 
            // buttonPlaylistEventTemplate
            // 
            this.buttonPlaylistEventTemplate.Location = new System.Drawing.Point(312, 123);
            this.buttonPlaylistEventTemplate.Name = "buttonPlaylistEventTemplate";
            this.buttonPlaylistEventTemplate.Size = new System.Drawing.Size(112, 23);
            this.buttonPlaylistEventTemplate.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonPlaylistEventTemplate.TabIndex = 6;
            this.buttonPlaylistEventTemplate.Text = "Settings...";
            this.buttonPlaylistEventTemplate.UseVisualStyleBackColor = true;
            this.buttonPlaylistEventTemplate.Click += new System.EventHandler(this.buttonPlaylistEventTemplate_Click);
            // 
            // checkBrowseTabKeepConnectMode
            // 
            this.checkBrowseTabKeepConnectMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBrowseTabKeepConnectMode.BackColor = System.Drawing.Color.Transparent;
            this.checkBrowseTabKeepConnectMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkBrowseTabKeepConnectMode.Location = new System.Drawing.Point(12, 24);
            this.checkBrowseTabKeepConnectMode.Name = "checkBrowseTabKeepConnectMode";
            this.checkBrowseTabKeepConnectMode.Size = new System.Drawing.Size(459, 24);
            this.checkBrowseTabKeepConnectMode.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.checkBrowseTabKeepConnectMode.TabIndex = 0;
            this.checkBrowseTabKeepConnectMode.Text = "Keep the connections on the browse tab";
            this.checkBrowseTabKeepConnectMode.UseVisualStyleBackColor = true;
            // 
            // buttonPlaylistViewStyle
            // 
            this.buttonPlaylistViewStyle.Location = new System.Drawing.Point(312, 150);
            this.buttonPlaylistViewStyle.Name = "buttonPlaylistViewStyle";
            this.buttonPlaylistViewStyle.Size = new System.Drawing.Size(112, 23);
            this.buttonPlaylistViewStyle.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonPlaylistViewStyle.TabIndex = 8;
            this.buttonPlaylistViewStyle.Text = "Settings...";
            this.buttonPlaylistViewStyle.UseVisualStyleBackColor = true;
            this.buttonPlaylistViewStyle.Click += new System.EventHandler(this.buttonPlaylistViewStyle_Click);
            // 
            // lbPlaylistViewStyle
            // 
            this.lbPlaylistViewStyle.AutoSize = true;
            this.lbPlaylistViewStyle.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaylistViewStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPlaylistViewStyle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPlaylistViewStyle.Location = new System.Drawing.Point(12, 150);
            this.lbPlaylistViewStyle.Name = "lbPlaylistViewStyle";
            this.lbPlaylistViewStyle.SingleLineMode = false;
            this.lbPlaylistViewStyle.Size = new System.Drawing.Size(112, 14);
            this.lbPlaylistViewStyle.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbPlaylistViewStyle.TabIndex = 7;
            this.lbPlaylistViewStyle.Text = "Playlist View Style :";
            // 
            // groupNextStartupStatuses
            // 
            this.groupNextStartupStatuses.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupNextStartupStatuses.Controls.Add(this.checkAutoPlay);
            this.groupNextStartupStatuses.Controls.Add(this.checkKeepPlayPosition);
            this.groupNextStartupStatuses.Controls.Add(this.checkKeepMountMode);
            this.groupNextStartupStatuses.Controls.Add(this.checkBrowseTabKeepConnectMode);
            this.groupNextStartupStatuses.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupNextStartupStatuses.Location = new System.Drawing.Point(12, 339);
            this.groupNextStartupStatuses.Name = "groupNextStartupStatuses";
            this.groupNextStartupStatuses.Size = new System.Drawing.Size(476, 151);
            this.groupNextStartupStatuses.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.groupNextStartupStatuses.TabIndex = 18;
            this.groupNextStartupStatuses.TabStop = false;
            this.groupNextStartupStatuses.Text = "Statuses at the next startup";
            // 
            // checkAutoPlay
            // 
            this.checkAutoPlay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAutoPlay.BackColor = System.Drawing.Color.Transparent;
            this.checkAutoPlay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkAutoPlay.Location = new System.Drawing.Point(23, 105);
            this.checkAutoPlay.Name = "checkAutoPlay";
            this.checkAutoPlay.Size = new System.Drawing.Size(444, 24);
            this.checkAutoPlay.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.checkAutoPlay.TabIndex = 3;
            this.checkAutoPlay.Text = "Playback the mounted contents at Px automatically";
            this.checkAutoPlay.UseVisualStyleBackColor = true;
            // 
            // checkKeepPlayPosition
            // 
            this.checkKeepPlayPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkKeepPlayPosition.BackColor = System.Drawing.Color.Transparent;
            this.checkKeepPlayPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkKeepPlayPosition.Location = new System.Drawing.Point(23, 84);
            this.checkKeepPlayPosition.Name = "checkKeepPlayPosition";
            this.checkKeepPlayPosition.Size = new System.Drawing.Size(444, 24);
            this.checkKeepPlayPosition.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.checkKeepPlayPosition.TabIndex = 2;
            this.checkKeepPlayPosition.Text = "Keep the playback frame positions at Px";
            this.checkKeepPlayPosition.UseVisualStyleBackColor = true;
            // 
            // checkKeepMountMode
            // 
            this.checkKeepMountMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkKeepMountMode.BackColor = System.Drawing.Color.Transparent;
            this.checkKeepMountMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkKeepMountMode.Location = new System.Drawing.Point(12, 54);
            this.checkKeepMountMode.Name = "checkKeepMountMode";
            this.checkKeepMountMode.Size = new System.Drawing.Size(459, 24);
            this.checkKeepMountMode.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.checkKeepMountMode.TabIndex = 1;
            this.checkKeepMountMode.Text = "Keep the contents mounted at Px";
            this.checkKeepMountMode.UseVisualStyleBackColor = true;
            this.checkKeepMountMode.CheckedChanged += new System.EventHandler(this.checkKeepMountMode_CheckedChanged);
            // 
            // buttonPreviewUpdate
            // 
            this.buttonPreviewUpdate.Location = new System.Drawing.Point(312, 285);
            this.buttonPreviewUpdate.Name = "buttonPreviewUpdate";
            this.buttonPreviewUpdate.Size = new System.Drawing.Size(112, 23);
            this.buttonPreviewUpdate.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonPreviewUpdate.TabIndex = 15;
            this.buttonPreviewUpdate.Text = "Settings...";
            this.buttonPreviewUpdate.UseVisualStyleBackColor = true;
            this.buttonPreviewUpdate.Click += new System.EventHandler(this.buttonPreviewUpdate_Click);
            // 
            // lbPreviewUpdate
            // 
            this.lbPreviewUpdate.AutoSize = true;
            this.lbPreviewUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lbPreviewUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPreviewUpdate.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPreviewUpdate.Location = new System.Drawing.Point(12, 285);
            this.lbPreviewUpdate.Name = "lbPreviewUpdate";
            this.lbPreviewUpdate.SingleLineMode = false;
            this.lbPreviewUpdate.Size = new System.Drawing.Size(144, 14);
            this.lbPreviewUpdate.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbPreviewUpdate.TabIndex = 14;
            this.lbPreviewUpdate.Text = "Preview update interval :";
            // 
            // radioPlaylistAutoScrollOff
            // 
            this.radioPlaylistAutoScrollOff.AutoSize = true;
            this.radioPlaylistAutoScrollOff.BackColor = System.Drawing.Color.Transparent;
            this.radioPlaylistAutoScrollOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioPlaylistAutoScrollOff.Location = new System.Drawing.Point(379, 0);
            this.radioPlaylistAutoScrollOff.Name = "radioPlaylistAutoScrollOff";
            this.radioPlaylistAutoScrollOff.Size = new System.Drawing.Size(46, 18);
            this.radioPlaylistAutoScrollOff.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioPlaylistAutoScrollOff.TabIndex = 2;
            this.radioPlaylistAutoScrollOff.TabStop = true;
            this.radioPlaylistAutoScrollOff.Text = "OFF";
            this.radioPlaylistAutoScrollOff.UseVisualStyleBackColor = true;
            // 
            // radioPlaylistAutoScrollOn
            // 
            this.radioPlaylistAutoScrollOn.AutoSize = true;
            this.radioPlaylistAutoScrollOn.BackColor = System.Drawing.Color.Transparent;
            this.radioPlaylistAutoScrollOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioPlaylistAutoScrollOn.Location = new System.Drawing.Point(300, 0);
            this.radioPlaylistAutoScrollOn.Name = "radioPlaylistAutoScrollOn";
            this.radioPlaylistAutoScrollOn.Size = new System.Drawing.Size(42, 18);
            this.radioPlaylistAutoScrollOn.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioPlaylistAutoScrollOn.TabIndex = 1;
            this.radioPlaylistAutoScrollOn.TabStop = true;
            this.radioPlaylistAutoScrollOn.Text = "ON";
            this.radioPlaylistAutoScrollOn.UseVisualStyleBackColor = true;
            // 
            // lbPlaylistAutoScroll
            // 
            this.lbPlaylistAutoScroll.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaylistAutoScroll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPlaylistAutoScroll.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPlaylistAutoScroll.Location = new System.Drawing.Point(0, 2);
            this.lbPlaylistAutoScroll.Name = "lbPlaylistAutoScroll";
            this.lbPlaylistAutoScroll.SingleLineMode = false;
            this.lbPlaylistAutoScroll.Size = new System.Drawing.Size(294, 14);
            this.lbPlaylistAutoScroll.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbPlaylistAutoScroll.TabIndex = 0;
            this.lbPlaylistAutoScroll.Text = "Playlist AutoScroll :";
            this.lbPlaylistAutoScroll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_AutoScroll
            // 
            this.panel_AutoScroll.Controls.Add(this.lbPlaylistAutoScroll);
            this.panel_AutoScroll.Controls.Add(this.radioPlaylistAutoScrollOn);
            this.panel_AutoScroll.Controls.Add(this.radioPlaylistAutoScrollOff);
            this.panel_AutoScroll.Location = new System.Drawing.Point(12, 94);
            this.panel_AutoScroll.Name = "panel_AutoScroll";
            this.panel_AutoScroll.Size = new System.Drawing.Size(444, 21);
            this.panel_AutoScroll.TabIndex = 4;
            // 
            // buttonPlaylistPlaceholder
            // 
            this.buttonPlaylistPlaceholder.Location = new System.Drawing.Point(312, 177);
            this.buttonPlaylistPlaceholder.Name = "buttonPlaylistPlaceholder";
            this.buttonPlaylistPlaceholder.Size = new System.Drawing.Size(112, 23);
            this.buttonPlaylistPlaceholder.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonPlaylistPlaceholder.TabIndex = 10;
            this.buttonPlaylistPlaceholder.Text = "Settings...";
            this.buttonPlaylistPlaceholder.UseVisualStyleBackColor = true;
            this.buttonPlaylistPlaceholder.Click += new System.EventHandler(this.buttonPlaylistPlaceholder_Click);
            // 
            // lbPlaylistPlaceholder
            // 
            this.lbPlaylistPlaceholder.AutoSize = true;
            this.lbPlaylistPlaceholder.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaylistPlaceholder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPlaylistPlaceholder.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPlaylistPlaceholder.Location = new System.Drawing.Point(12, 177);
            this.lbPlaylistPlaceholder.Name = "lbPlaylistPlaceholder";
            this.lbPlaylistPlaceholder.SingleLineMode = false;
            this.lbPlaylistPlaceholder.Size = new System.Drawing.Size(116, 14);
            this.lbPlaylistPlaceholder.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbPlaylistPlaceholder.TabIndex = 9;
            this.lbPlaylistPlaceholder.Text = "Playlist Place holder:";
            // 
            // buttonDateAndTime
            // 
            this.buttonDateAndTime.Location = new System.Drawing.Point(312, 312);
            this.buttonDateAndTime.Name = "buttonDateAndTime";
            this.buttonDateAndTime.Size = new System.Drawing.Size(112, 23);
            this.buttonDateAndTime.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonDateAndTime.TabIndex = 17;
            this.buttonDateAndTime.Text = "Settings...";
            this.buttonDateAndTime.UseVisualStyleBackColor = true;
            this.buttonDateAndTime.Click += new System.EventHandler(this.buttonDateAndTime_Click);
            // 
            // lbDateAndTime
            // 
            this.lbDateAndTime.AutoSize = true;
            this.lbDateAndTime.BackColor = System.Drawing.Color.Transparent;
            this.lbDateAndTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDateAndTime.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbDateAndTime.Location = new System.Drawing.Point(12, 312);
            this.lbDateAndTime.Name = "lbDateAndTime";
            this.lbDateAndTime.SingleLineMode = false;
            this.lbDateAndTime.Size = new System.Drawing.Size(96, 14);
            this.lbDateAndTime.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbDateAndTime.TabIndex = 16;
            this.lbDateAndTime.Text = "Date and Time :";
            // 
            // checkAllowMountNoPairedOnSyncMode
            // 
            this.checkAllowMountNoPairedOnSyncMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAllowMountNoPairedOnSyncMode.BackColor = System.Drawing.Color.Transparent;
            this.checkAllowMountNoPairedOnSyncMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkAllowMountNoPairedOnSyncMode.Location = new System.Drawing.Point(12, 258);
            this.checkAllowMountNoPairedOnSyncMode.Name = "checkAllowMountNoPairedOnSyncMode";
            this.checkAllowMountNoPairedOnSyncMode.Size = new System.Drawing.Size(470, 14);
            this.checkAllowMountNoPairedOnSyncMode.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.checkAllowMountNoPairedOnSyncMode.TabIndex = 13;
            this.checkAllowMountNoPairedOnSyncMode.Text = "Allow be mounted to player non paired contents on Px synchronize mode";
            this.checkAllowMountNoPairedOnSyncMode.UseVisualStyleBackColor = true;
            // 
            // lbMarker
            // 
            this.lbMarker.AutoSize = true;
            this.lbMarker.BackColor = System.Drawing.Color.Transparent;
            this.lbMarker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbMarker.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbMarker.Location = new System.Drawing.Point(12, 231);
            this.lbMarker.Name = "lbMarker";
            this.lbMarker.SingleLineMode = false;
            this.lbMarker.Size = new System.Drawing.Size(51, 14);
            this.lbMarker.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbMarker.TabIndex = 11;
            this.lbMarker.Text = "Marker :";
            // 
            // buttonMarker
            // 
            this.buttonMarker.Location = new System.Drawing.Point(312, 232);
            this.buttonMarker.Name = "buttonMarker";
            this.buttonMarker.Size = new System.Drawing.Size(112, 23);
            this.buttonMarker.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonMarker.TabIndex = 12;
            this.buttonMarker.Text = "Settings...";
            this.buttonMarker.UseVisualStyleBackColor = true;
            this.buttonMarker.Click += new System.EventHandler(this.buttonMarker_Click);
            // 
            // panel_TcDisplayMode
            // 
            this.panel_TcDisplayMode.Controls.Add(this.lbTcDispMode);
            this.panel_TcDisplayMode.Controls.Add(this.radioTcDispMode_High);
            this.panel_TcDisplayMode.Controls.Add(this.radioTcDispMode_Normal);
            this.panel_TcDisplayMode.Location = new System.Drawing.Point(12, 40);
            this.panel_TcDisplayMode.Name = "panel_TcDisplayMode";
            this.panel_TcDisplayMode.Size = new System.Drawing.Size(444, 21);
            this.panel_TcDisplayMode.TabIndex = 2;
            // 
            // lbTcDispMode
            // 
            this.lbTcDispMode.AutoSize = true;
            this.lbTcDispMode.BackColor = System.Drawing.Color.Transparent;
            this.lbTcDispMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbTcDispMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbTcDispMode.Location = new System.Drawing.Point(0, 2);
            this.lbTcDispMode.Name = "lbTcDispMode";
            this.lbTcDispMode.SingleLineMode = false;
            this.lbTcDispMode.Size = new System.Drawing.Size(108, 14);
            this.lbTcDispMode.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbTcDispMode.TabIndex = 0;
            this.lbTcDispMode.Text = "Timecode display :";
            // 
            // radioTcDispMode_High
            // 
            this.radioTcDispMode_High.AutoSize = true;
            this.radioTcDispMode_High.BackColor = System.Drawing.Color.Transparent;
            this.radioTcDispMode_High.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioTcDispMode_High.Location = new System.Drawing.Point(300, 0);
            this.radioTcDispMode_High.Name = "radioTcDispMode_High";
            this.radioTcDispMode_High.Size = new System.Drawing.Size(62, 18);
            this.radioTcDispMode_High.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioTcDispMode_High.TabIndex = 1;
            this.radioTcDispMode_High.TabStop = true;
            this.radioTcDispMode_High.Text = "60/50f";
            this.radioTcDispMode_High.UseVisualStyleBackColor = true;
            // 
            // radioTcDispMode_Normal
            // 
            this.radioTcDispMode_Normal.AutoSize = true;
            this.radioTcDispMode_Normal.BackColor = System.Drawing.Color.Transparent;
            this.radioTcDispMode_Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioTcDispMode_Normal.Location = new System.Drawing.Point(379, 0);
            this.radioTcDispMode_Normal.Name = "radioTcDispMode_Normal";
            this.radioTcDispMode_Normal.Size = new System.Drawing.Size(62, 18);
            this.radioTcDispMode_Normal.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.radioTcDispMode_Normal.TabIndex = 2;
            this.radioTcDispMode_Normal.TabStop = true;
            this.radioTcDispMode_Normal.Text = "30/25f";
            this.radioTcDispMode_Normal.UseVisualStyleBackColor = true;
            // 
            // lbPlaylistTransition
            // 
            this.lbPlaylistTransition.AutoSize = true;
            this.lbPlaylistTransition.BackColor = System.Drawing.Color.Transparent;
            this.lbPlaylistTransition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPlaylistTransition.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbPlaylistTransition.Location = new System.Drawing.Point(12, 204);
            this.lbPlaylistTransition.Name = "lbPlaylistTransition";
            this.lbPlaylistTransition.SingleLineMode = false;
            this.lbPlaylistTransition.Size = new System.Drawing.Size(107, 14);
            this.lbPlaylistTransition.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbPlaylistTransition.TabIndex = 19;
            this.lbPlaylistTransition.Text = "Playlist Transition :";
            // 
            // buttonPlaylistTransition
            // 
            this.buttonPlaylistTransition.Location = new System.Drawing.Point(312, 204);
            this.buttonPlaylistTransition.Name = "buttonPlaylistTransition";
            this.buttonPlaylistTransition.Size = new System.Drawing.Size(112, 23);
            this.buttonPlaylistTransition.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.buttonPlaylistTransition.TabIndex = 11;
            this.buttonPlaylistTransition.Text = "Settings...";
            this.buttonPlaylistTransition.UseVisualStyleBackColor = true;
            this.buttonPlaylistTransition.Click += new System.EventHandler(this.buttonPlaylistTransition_Click);
            // 
            // GeneralGUIForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 505);
            this.Controls.Add(this.buttonPlaylistTransition);
            this.Controls.Add(this.lbPlaylistTransition);
            this.Controls.Add(this.panel_TcDisplayMode);
            this.Controls.Add(this.buttonMarker);
            this.Controls.Add(this.lbMarker);
            this.Controls.Add(this.checkAllowMountNoPairedOnSyncMode);
            this.Controls.Add(this.buttonDateAndTime);
            this.Controls.Add(this.lbDateAndTime);
            this.Controls.Add(this.buttonPlaylistPlaceholder);
            this.Controls.Add(this.lbPlaylistPlaceholder);
            this.Controls.Add(this.buttonPreviewUpdate);
            this.Controls.Add(this.groupNextStartupStatuses);
            this.Controls.Add(this.buttonPlaylistViewStyle);
            this.Controls.Add(this.lbPreviewUpdate);
            this.Controls.Add(this.lbPlaylistViewStyle);
            this.Controls.Add(this.buttonPlaylistEventTemplate);
            this.Controls.Add(this.lbPlaylistEventTemplate);
            this.Controls.Add(this.panel_AutoScroll);
            this.Controls.Add(this.panel_DF_Mode);
            this.Controls.Add(this.comboLanguage);
            this.Controls.Add(this.lbLanguage);
            this.Name = "GeneralGUIForm";
            this.Text = "GeneralGUIForm";
            this.Load += new System.EventHandler(this.GeneralGUIForm_Load);
            this.panel_DF_Mode.ResumeLayout(false);
            this.panel_DF_Mode.PerformLayout();
            this.groupNextStartupStatuses.ResumeLayout(false);
            this.panel_AutoScroll.ResumeLayout(false);
            this.panel_AutoScroll.PerformLayout();
            this.panel_TcDisplayMode.ResumeLayout(false);
            this.panel_TcDisplayMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorLabelCtrl lbLanguage;
        private ObmeZo.CynodorComboBoxCtrl comboLanguage;
        private ObmeZo.CynodorLabelCtrl lbDfMode;
        private ObmeZo.CynodorRadioButtonCtrl radioDfModeOn;
        private ObmeZo.CynodorRadioButtonCtrl radioDfModeOff;
        private System.Windows.Forms.Panel panel_DF_Mode;
        private ObmeZo.CynodorLabelCtrl lbPlaylistEventTemplate;
        private ObmeZo.CynodorButtonCtrl buttonPlaylistEventTemplate;
        private ObmeZo.CynodorCheckboxCtrl checkBrowseTabKeepConnectMode;
        private ObmeZo.CynodorButtonCtrl buttonPlaylistViewStyle;
        private ObmeZo.CynodorLabelCtrl lbPlaylistViewStyle;
        private ObmeZo.CynodorGroupBoxCtrl groupNextStartupStatuses;
        private ObmeZo.CynodorCheckboxCtrl checkKeepMountMode;
        private ObmeZo.CynodorCheckboxCtrl checkAutoPlay;
        private ObmeZo.CynodorCheckboxCtrl checkKeepPlayPosition;
        private ObmeZo.CynodorButtonCtrl buttonPreviewUpdate;
        private ObmeZo.CynodorLabelCtrl lbPreviewUpdate;
        private ObmeZo.CynodorRadioButtonCtrl radioPlaylistAutoScrollOff;
        private ObmeZo.CynodorRadioButtonCtrl radioPlaylistAutoScrollOn;
        private ObmeZo.CynodorLabelCtrl lbPlaylistAutoScroll;
        private System.Windows.Forms.Panel panel_AutoScroll;
        private ObmeZo.CynodorButtonCtrl buttonPlaylistPlaceholder;
        private ObmeZo.CynodorLabelCtrl lbPlaylistPlaceholder;
        private ObmeZo.CynodorButtonCtrl buttonDateAndTime;
        private ObmeZo.CynodorLabelCtrl lbDateAndTime;
        private ObmeZo.CynodorCheckboxCtrl checkAllowMountNoPairedOnSyncMode;
        private ObmeZo.CynodorLabelCtrl lbMarker;
        private ObmeZo.CynodorButtonCtrl buttonMarker;
        private System.Windows.Forms.Panel panel_TcDisplayMode;
        private ObmeZo.CynodorLabelCtrl lbTcDispMode;
        private ObmeZo.CynodorRadioButtonCtrl radioTcDispMode_High;
        private ObmeZo.CynodorRadioButtonCtrl radioTcDispMode_Normal;
        private ObmeZo.CynodorLabelCtrl lbPlaylistTransition;
        private ObmeZo.CynodorButtonCtrl buttonPlaylistTransition;
    }
}

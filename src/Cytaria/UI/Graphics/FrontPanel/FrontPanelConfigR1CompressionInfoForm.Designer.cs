namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigR1CompressionInfoForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpRecordTimecode = new ObmeZo.CynodorGroupBoxCtrl();
            this.radioInternalSpecified = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioExternal = new ObmeZo.CynodorRadioButtonCtrl();
            this.tbStartTimecode = new ObmeZo.CynodorTimeCodeCtrl();
            this.radioInternalSystem = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioRecAncOff = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioRecAncOn = new ObmeZo.CynodorRadioButtonCtrl();
            this.lbRecAnc = new ObmeZo.CynodorLabelCtrl();
            this.lbRemote = new ObmeZo.CynodorLabelCtrl();
            this.comboRemote = new ObmeZo.CynodorComboBoxCtrl();
            this.grpAmpConnect = new ObmeZo.CynodorGroupBoxCtrl();
            this.tbAmpAddress = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lbAmpConnectCh = new ObmeZo.CynodorLabelCtrl();
            this.lbAmpConnectAddress = new ObmeZo.CynodorLabelCtrl();
            this.comboAmpChannel = new ObmeZo.CynodorComboBoxCtrl();
            this.grpSelectTimecode = new ObmeZo.CynodorGroupBoxCtrl();
            this.radioSelVitc = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioSelLTC = new ObmeZo.CynodorRadioButtonCtrl();
            this.checkLocalOperation = new ObmeZo.CynodorCheckboxCtrl();
            this.lbRemote2 = new ObmeZo.CynodorLabelCtrl();
            this.comboRemote2 = new ObmeZo.CynodorComboBoxCtrl();
            this.grpRecordTimecode.SuspendLayout();
            this.grpAmpConnect.SuspendLayout();
            this.grpSelectTimecode.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRecordTimecode
            // 
            this.grpRecordTimecode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRecordTimecode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpRecordTimecode.Controls.Add(this.radioInternalSpecified);
            this.grpRecordTimecode.Controls.Add(this.radioExternal);
            this.grpRecordTimecode.Controls.Add(this.tbStartTimecode);
            this.grpRecordTimecode.Controls.Add(this.radioInternalSystem);
            this.grpRecordTimecode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpRecordTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpRecordTimecode.Location = new System.Drawing.Point(12, 96);
            this.grpRecordTimecode.Name = "grpRecordTimecode";
            this.grpRecordTimecode.Size = new System.Drawing.Size(556, 111);
            this.grpRecordTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpRecordTimecode.TabIndex = 1;
            this.grpRecordTimecode.TabStop = false;
            this.grpRecordTimecode.Text = "Source Timecode";
            // 
            // radioInternalSpecified
            // 
            this.radioInternalSpecified.BackColor = System.Drawing.Color.Transparent;
            this.radioInternalSpecified.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioInternalSpecified.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioInternalSpecified.Location = new System.Drawing.Point(12, 78);
            this.radioInternalSpecified.Name = "radioInternalSpecified";
            this.radioInternalSpecified.Size = new System.Drawing.Size(268, 22);
            this.radioInternalSpecified.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioInternalSpecified.TabIndex = 2;
            this.radioInternalSpecified.TabStop = true;
            this.radioInternalSpecified.Text = "Internal - Specified start time";
            this.radioInternalSpecified.UseVisualStyleBackColor = true;
            this.radioInternalSpecified.CheckedChanged += new System.EventHandler(this.radioInternalSpecified_CheckedChanged);
            // 
            // radioExternal
            // 
            this.radioExternal.BackColor = System.Drawing.Color.Transparent;
            this.radioExternal.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioExternal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioExternal.Location = new System.Drawing.Point(12, 22);
            this.radioExternal.Name = "radioExternal";
            this.radioExternal.Size = new System.Drawing.Size(268, 22);
            this.radioExternal.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioExternal.TabIndex = 0;
            this.radioExternal.TabStop = true;
            this.radioExternal.Text = "External";
            this.radioExternal.UseVisualStyleBackColor = true;
            this.radioExternal.CheckedChanged += new System.EventHandler(this.radioExternal_CheckedChanged);
            // 
            // tbStartTimecode
            // 
            this.tbStartTimecode.AllowAddSubEdit = true;
            this.tbStartTimecode.AllowMouseDragUpDown = true;
            this.tbStartTimecode.AutoTimeCodeSetting = true;
            this.tbStartTimecode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.tbStartTimecode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbStartTimecode.DeltaPixel = 1;
            this.tbStartTimecode.DownAjustPixel = 0;
            this.tbStartTimecode.DropFrame = true;
            this.tbStartTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbStartTimecode.InitialTimecodeText = "";
            this.tbStartTimecode.InvalidTimeCodeText = '-';
            this.tbStartTimecode.Location = new System.Drawing.Point(349, 81);
            this.tbStartTimecode.Name = "tbStartTimecode";
            this.tbStartTimecode.ShowErrorDraw = false;
            this.tbStartTimecode.Size = new System.Drawing.Size(89, 16);
            this.tbStartTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbStartTimecode.TabIndex = 3;
            this.tbStartTimecode.Text = "--:--:--;--";
            this.tbStartTimecode.UpAjustPixel = 0;
            this.tbStartTimecode.VideoRate = 30000;
            this.tbStartTimecode.VideoScale = 1001;
            this.tbStartTimecode.Click += new System.EventHandler(this.tbStartTimecode_Click);
            this.tbStartTimecode.TextChanged += new System.EventHandler(this.tbStartTimecode_TextChanged);
            // 
            // radioInternalSystem
            // 
            this.radioInternalSystem.BackColor = System.Drawing.Color.Transparent;
            this.radioInternalSystem.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioInternalSystem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioInternalSystem.Location = new System.Drawing.Point(12, 50);
            this.radioInternalSystem.Name = "radioInternalSystem";
            this.radioInternalSystem.Size = new System.Drawing.Size(268, 22);
            this.radioInternalSystem.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioInternalSystem.TabIndex = 1;
            this.radioInternalSystem.TabStop = true;
            this.radioInternalSystem.Text = "Internal - System time";
            this.radioInternalSystem.UseVisualStyleBackColor = true;
            this.radioInternalSystem.CheckedChanged += new System.EventHandler(this.radioInternalSystem_CheckedChanged);
            // 
            // radioRecAncOff
            // 
            this.radioRecAncOff.AutoSize = true;
            this.radioRecAncOff.BackColor = System.Drawing.Color.Transparent;
            this.radioRecAncOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioRecAncOff.Location = new System.Drawing.Point(458, 224);
            this.radioRecAncOff.Name = "radioRecAncOff";
            this.radioRecAncOff.Size = new System.Drawing.Size(55, 20);
            this.radioRecAncOff.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioRecAncOff.TabIndex = 4;
            this.radioRecAncOff.TabStop = true;
            this.radioRecAncOff.Text = "OFF";
            this.radioRecAncOff.UseVisualStyleBackColor = true;
            this.radioRecAncOff.CheckedChanged += new System.EventHandler(this.radioRecAncOff_CheckedChanged);
            // 
            // radioRecAncOn
            // 
            this.radioRecAncOn.AutoSize = true;
            this.radioRecAncOn.BackColor = System.Drawing.Color.Transparent;
            this.radioRecAncOn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioRecAncOn.Location = new System.Drawing.Point(381, 224);
            this.radioRecAncOn.Name = "radioRecAncOn";
            this.radioRecAncOn.Size = new System.Drawing.Size(47, 20);
            this.radioRecAncOn.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioRecAncOn.TabIndex = 3;
            this.radioRecAncOn.TabStop = true;
            this.radioRecAncOn.Text = "ON";
            this.radioRecAncOn.UseVisualStyleBackColor = true;
            this.radioRecAncOn.CheckedChanged += new System.EventHandler(this.radioRecAncOn_CheckedChanged);
            // 
            // lbRecAnc
            // 
            this.lbRecAnc.BackColor = System.Drawing.Color.Transparent;
            this.lbRecAnc.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbRecAnc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbRecAnc.Location = new System.Drawing.Point(12, 222);
            this.lbRecAnc.Name = "lbRecAnc";
            this.lbRecAnc.Size = new System.Drawing.Size(277, 24);
            this.lbRecAnc.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbRecAnc.TabIndex = 2;
            this.lbRecAnc.Text = "Record Ancillary Data :";
            this.lbRecAnc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRemote
            // 
            this.lbRemote.BackColor = System.Drawing.Color.Transparent;
            this.lbRemote.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbRemote.Location = new System.Drawing.Point(12, 258);
            this.lbRemote.Margin = new System.Windows.Forms.Padding(0);
            this.lbRemote.Name = "lbRemote";
            this.lbRemote.Size = new System.Drawing.Size(360, 24);
            this.lbRemote.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbRemote.TabIndex = 5;
            this.lbRemote.Text = "Remote Protocol(VTR Mode) :";
            this.lbRemote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboRemote
            // 
            this.comboRemote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboRemote.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboRemote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRemote.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboRemote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboRemote.FormattingEnabled = true;
            this.comboRemote.ItemHeight = 24;
            this.comboRemote.Location = new System.Drawing.Point(381, 259);
            this.comboRemote.Name = "comboRemote";
            this.comboRemote.Size = new System.Drawing.Size(148, 30);
            this.comboRemote.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboRemote.TabIndex = 6;
            this.comboRemote.SelectedValueChanged += new System.EventHandler(this.comboRemote_SelectedValueChanged);
            // 
            // grpAmpConnect
            // 
            this.grpAmpConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAmpConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpAmpConnect.Controls.Add(this.tbAmpAddress);
            this.grpAmpConnect.Controls.Add(this.lbAmpConnectCh);
            this.grpAmpConnect.Controls.Add(this.lbAmpConnectAddress);
            this.grpAmpConnect.Controls.Add(this.comboAmpChannel);
            this.grpAmpConnect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpAmpConnect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpAmpConnect.Location = new System.Drawing.Point(192, 295);
            this.grpAmpConnect.Name = "grpAmpConnect";
            this.grpAmpConnect.Size = new System.Drawing.Size(376, 90);
            this.grpAmpConnect.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpAmpConnect.TabIndex = 7;
            this.grpAmpConnect.TabStop = false;
            this.grpAmpConnect.Text = "AMP Connect";
            // 
            // tbAmpAddress
            // 
            this.tbAmpAddress.Location = new System.Drawing.Point(118, 25);
            this.tbAmpAddress.Name = "tbAmpAddress";
            this.tbAmpAddress.Padding = new System.Windows.Forms.Padding(4);
            this.tbAmpAddress.ShowErrorDraw = false;
            this.tbAmpAddress.Size = new System.Drawing.Size(121, 20);
            this.tbAmpAddress.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbAmpAddress.TabIndex = 2;
            // 
            // lbAmpConnectCh
            // 
            this.lbAmpConnectCh.AutoSize = true;
            this.lbAmpConnectCh.BackColor = System.Drawing.Color.Transparent;
            this.lbAmpConnectCh.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAmpConnectCh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAmpConnectCh.Location = new System.Drawing.Point(12, 54);
            this.lbAmpConnectCh.Name = "lbAmpConnectCh";
            this.lbAmpConnectCh.Size = new System.Drawing.Size(62, 16);
            this.lbAmpConnectCh.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAmpConnectCh.TabIndex = 1;
            this.lbAmpConnectCh.Text = "Channel";
            // 
            // lbAmpConnectAddress
            // 
            this.lbAmpConnectAddress.AutoSize = true;
            this.lbAmpConnectAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbAmpConnectAddress.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAmpConnectAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAmpConnectAddress.Location = new System.Drawing.Point(12, 25);
            this.lbAmpConnectAddress.Name = "lbAmpConnectAddress";
            this.lbAmpConnectAddress.Size = new System.Drawing.Size(81, 16);
            this.lbAmpConnectAddress.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAmpConnectAddress.TabIndex = 0;
            this.lbAmpConnectAddress.Text = "IP Address";
            // 
            // comboAmpChannel
            // 
            this.comboAmpChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAmpChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAmpChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAmpChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAmpChannel.FormattingEnabled = true;
            this.comboAmpChannel.ItemHeight = 24;
            this.comboAmpChannel.Location = new System.Drawing.Point(118, 51);
            this.comboAmpChannel.Name = "comboAmpChannel";
            this.comboAmpChannel.Size = new System.Drawing.Size(121, 30);
            this.comboAmpChannel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAmpChannel.TabIndex = 3;
            this.comboAmpChannel.SelectedValueChanged += new System.EventHandler(this.comboAmpChannel_SelectedValueChanged);
            // 
            // grpSelectTimecode
            // 
            this.grpSelectTimecode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelectTimecode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpSelectTimecode.Controls.Add(this.radioSelVitc);
            this.grpSelectTimecode.Controls.Add(this.radioSelLTC);
            this.grpSelectTimecode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpSelectTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpSelectTimecode.Location = new System.Drawing.Point(12, 12);
            this.grpSelectTimecode.Name = "grpSelectTimecode";
            this.grpSelectTimecode.Size = new System.Drawing.Size(556, 78);
            this.grpSelectTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpSelectTimecode.TabIndex = 0;
            this.grpSelectTimecode.TabStop = false;
            this.grpSelectTimecode.Text = "Select Timecode";
            // 
            // radioSelVitc
            // 
            this.radioSelVitc.AutoSize = true;
            this.radioSelVitc.BackColor = System.Drawing.Color.Transparent;
            this.radioSelVitc.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioSelVitc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioSelVitc.Location = new System.Drawing.Point(12, 48);
            this.radioSelVitc.Name = "radioSelVitc";
            this.radioSelVitc.Size = new System.Drawing.Size(94, 20);
            this.radioSelVitc.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioSelVitc.TabIndex = 1;
            this.radioSelVitc.TabStop = true;
            this.radioSelVitc.Text = "SDI(VITC)";
            this.radioSelVitc.UseVisualStyleBackColor = true;
            this.radioSelVitc.CheckedChanged += new System.EventHandler(this.radioSelVitc_CheckedChanged);
            // 
            // radioSelLTC
            // 
            this.radioSelLTC.AutoSize = true;
            this.radioSelLTC.BackColor = System.Drawing.Color.Transparent;
            this.radioSelLTC.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioSelLTC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radioSelLTC.Location = new System.Drawing.Point(12, 22);
            this.radioSelLTC.Name = "radioSelLTC";
            this.radioSelLTC.Size = new System.Drawing.Size(85, 20);
            this.radioSelLTC.SkinGetMode = default(ObmeZo.SkinGetType);
            this.radioSelLTC.TabIndex = 0;
            this.radioSelLTC.TabStop = true;
            this.radioSelLTC.Text = "TC(LTC)";
            this.radioSelLTC.UseVisualStyleBackColor = true;
            this.radioSelLTC.CheckedChanged += new System.EventHandler(this.radioSelLTC_CheckedChanged);
            // 
            // checkLocalOperation
            // 
            this.checkLocalOperation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkLocalOperation.BackColor = System.Drawing.Color.Transparent;
            this.checkLocalOperation.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkLocalOperation.Location = new System.Drawing.Point(12, 438);
            this.checkLocalOperation.Margin = new System.Windows.Forms.Padding(0);
            this.checkLocalOperation.Name = "checkLocalOperation";
            this.checkLocalOperation.Size = new System.Drawing.Size(540, 41);
            this.checkLocalOperation.SkinGetMode = default(ObmeZo.SkinGetType);
            this.checkLocalOperation.TabIndex = 10;
            this.checkLocalOperation.Text = "Enable local operations while remote controlled.";
            this.checkLocalOperation.UseVisualStyleBackColor = true;
            this.checkLocalOperation.CheckedChanged += new System.EventHandler(this.checkLocalOperation_CheckedChanged);
            // 
            // lbRemote2
            // 
            this.lbRemote2.BackColor = System.Drawing.Color.Transparent;
            this.lbRemote2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbRemote2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbRemote2.Location = new System.Drawing.Point(12, 404);
            this.lbRemote2.Margin = new System.Windows.Forms.Padding(0);
            this.lbRemote2.Name = "lbRemote2";
            this.lbRemote2.Size = new System.Drawing.Size(360, 24);
            this.lbRemote2.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbRemote2.TabIndex = 8;
            this.lbRemote2.Text = "Remote Protocol(Remote Mode) :";
            this.lbRemote2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboRemote2
            // 
            this.comboRemote2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboRemote2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboRemote2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRemote2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboRemote2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboRemote2.FormattingEnabled = true;
            this.comboRemote2.ItemHeight = 24;
            this.comboRemote2.Location = new System.Drawing.Point(381, 405);
            this.comboRemote2.Name = "comboRemote2";
            this.comboRemote2.Size = new System.Drawing.Size(148, 30);
            this.comboRemote2.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboRemote2.TabIndex = 9;
            this.comboRemote2.SelectedIndexChanged += new System.EventHandler(this.comboRemote2_SelectedIndexChanged);
            // 
            // FrontPanelConfigR1CompressionInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(580, 498);
            this.Controls.Add(this.lbRemote2);
            this.Controls.Add(this.comboRemote2);
            this.Controls.Add(this.checkLocalOperation);
            this.Controls.Add(this.radioRecAncOn);
            this.Controls.Add(this.radioRecAncOff);
            this.Controls.Add(this.grpSelectTimecode);
            this.Controls.Add(this.grpAmpConnect);
            this.Controls.Add(this.grpRecordTimecode);
            this.Controls.Add(this.lbRecAnc);
            this.Controls.Add(this.lbRemote);
            this.Controls.Add(this.comboRemote);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrontPanelConfigR1CompressionInfoForm";
            this.Text = "FrontPanelConfigR1CompressionInfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigR1CompressionInfoForm_Load);
            this.grpRecordTimecode.ResumeLayout(false);
            this.grpRecordTimecode.PerformLayout();
            this.grpAmpConnect.ResumeLayout(false);
            this.grpAmpConnect.PerformLayout();
            this.grpSelectTimecode.ResumeLayout(false);
            this.grpSelectTimecode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorComboBoxCtrl comboRemote;
        private ObmeZo.CynodorLabelCtrl lbRemote;
        private ObmeZo.CynodorLabelCtrl lbRecAnc;
        private ObmeZo.CynodorRadioButtonCtrl radioRecAncOn;
        private ObmeZo.CynodorRadioButtonCtrl radioRecAncOff;
        private ObmeZo.CynodorGroupBoxCtrl grpRecordTimecode;
        private ObmeZo.CynodorRadioButtonCtrl radioInternalSpecified;
        private ObmeZo.CynodorRadioButtonCtrl radioExternal;
        private ObmeZo.CynodorTimeCodeCtrl tbStartTimecode;
        private ObmeZo.CynodorRadioButtonCtrl radioInternalSystem;
        private ObmeZo.CynodorGroupBoxCtrl grpAmpConnect;
        private ObmeZo.CynodorTextBoxWrapCtrl tbAmpAddress;
        private ObmeZo.CynodorLabelCtrl lbAmpConnectCh;
        private ObmeZo.CynodorLabelCtrl lbAmpConnectAddress;
        private ObmeZo.CynodorComboBoxCtrl comboAmpChannel;
        private ObmeZo.CynodorGroupBoxCtrl grpSelectTimecode;
        private ObmeZo.CynodorRadioButtonCtrl radioSelVitc;
        private ObmeZo.CynodorRadioButtonCtrl radioSelLTC;
        private ObmeZo.CynodorCheckboxCtrl checkLocalOperation;
        private ObmeZo.CynodorLabelCtrl lbRemote2;
        private ObmeZo.CynodorComboBoxCtrl comboRemote2;
    }
}

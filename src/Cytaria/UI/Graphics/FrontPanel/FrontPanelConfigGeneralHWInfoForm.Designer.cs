namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigGeneralHWInfoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbSignalPresent;
        private ObmeZo.CynodorComboBoxCtrl comboReference;
        private System.Windows.Forms.Timer timer1;
        private ObmeZo.CynodorLabelCtrl lbIoMode;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnIoModeSetting;
        private ObmeZo.CynodorLabelCtrl lbAudioMode;
        private ObmeZo.CynodorComboBoxCtrl comboAudioMode;
        private ObmeZo.CynodorLabelCtrl lbIoModeInfo;
        private System.Windows.Forms.Label lbRefLock1;
        private System.Windows.Forms.Label lbRefLock2;
        private ObmeZo.CynodorLabelCtrl lbP1;
        private ObmeZo.CynodorLabelCtrl lbP2;
        private ObmeZo.CynodorComboBoxCtrl comboAudioRefLv;
        private ObmeZo.CynodorLabelCtrl lbAudioRefLv;
        private ObmeZo.CynodorLabelCtrl lbAudioRefLvdB;
        private ObmeZo.CynodorLabelCtrl lbP3;
        private System.Windows.Forms.Label lbRefLock3;
        private ObmeZo.CynodorGroupBoxCtrl grpAudio;
        private ObmeZo.CynodorLabelCtrl lbAsioAudioDevice;
        private ObmeZo.CynodorLabelCtrl lbAsioCopyright;
        private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnAudioInputTypeSetting;
        private ObmeZo.CynodorGroupBoxCtrl grpReference;
        private ObmeZo.CynodorLabelCtrl lbVShift;
        private ObmeZo.CynodorLabelCtrl lbHShift;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxHShift;
        private ObmeZo.CynodorLabelCtrl lbVShiftRange;
        private ObmeZo.CynodorLabelCtrl lbHShiftRange;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxVShift;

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
            this.components = new System.ComponentModel.Container();
            this.lbSignalPresent = new System.Windows.Forms.Label();
            this.comboReference = new ObmeZo.CynodorComboBoxCtrl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbIoMode = new ObmeZo.CynodorLabelCtrl();
            this.lbAudioMode = new ObmeZo.CynodorLabelCtrl();
            this.comboAudioMode = new ObmeZo.CynodorComboBoxCtrl();
            this.lbIoModeInfo = new ObmeZo.CynodorLabelCtrl();
            this.lbRefLock1 = new System.Windows.Forms.Label();
            this.lbRefLock2 = new System.Windows.Forms.Label();
            this.lbP1 = new ObmeZo.CynodorLabelCtrl();
            this.lbP2 = new ObmeZo.CynodorLabelCtrl();
            this.comboAudioRefLv = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAudioRefLv = new ObmeZo.CynodorLabelCtrl();
            this.lbAudioRefLvdB = new ObmeZo.CynodorLabelCtrl();
            this.lbP3 = new ObmeZo.CynodorLabelCtrl();
            this.lbRefLock3 = new System.Windows.Forms.Label();
            this.btnIoModeSetting = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.grpAudio = new ObmeZo.CynodorGroupBoxCtrl();
            this.btnAudioInputTypeSetting = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.lbAsioAudioDevice = new ObmeZo.CynodorLabelCtrl();
            this.lbAsioCopyright = new ObmeZo.CynodorLabelCtrl();
            this.grpReference = new ObmeZo.CynodorGroupBoxCtrl();
            this.lbVShiftRange = new ObmeZo.CynodorLabelCtrl();
            this.tbxVShift = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lbVShift = new ObmeZo.CynodorLabelCtrl();
            this.lbHShiftRange = new ObmeZo.CynodorLabelCtrl();
            this.tbxHShift = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lbHShift = new ObmeZo.CynodorLabelCtrl();
            this.grpAudio.SuspendLayout();
            this.grpReference.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSignalPresent
            // 
            this.lbSignalPresent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbSignalPresent.Location = new System.Drawing.Point(172, 58);
            this.lbSignalPresent.Name = "lbSignalPresent";
            this.lbSignalPresent.Size = new System.Drawing.Size(136, 18);
            this.lbSignalPresent.TabIndex = 1;
            this.lbSignalPresent.Text = "SIGNAL OK";
            this.lbSignalPresent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignalPresent.Paint += new System.Windows.Forms.PaintEventHandler(this.lbSignalPresent_Paint);
            // 
            // comboReference
            // 
            this.comboReference.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboReference.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboReference.FormattingEnabled = true;
            this.comboReference.ItemHeight = 24;
            this.comboReference.Items.AddRange(new object[] {
            "External Ref",
            "Input Video",
            "Internal (Free Run)"});
            this.comboReference.Location = new System.Drawing.Point(172, 22);
            this.comboReference.Name = "comboReference";
            this.comboReference.Size = new System.Drawing.Size(136, 30);
            this.comboReference.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.comboReference.TabIndex = 0;
            this.comboReference.SelectionChangeCommitted += new System.EventHandler(this.comboReference_SelectionChangeCommitted);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbIoMode
            // 
            this.lbIoMode.AutoSize = true;
            this.lbIoMode.BackColor = System.Drawing.Color.Transparent;
            this.lbIoMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbIoMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbIoMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbIoMode.Location = new System.Drawing.Point(12, 27);
            this.lbIoMode.Name = "lbIoMode";
            this.lbIoMode.SingleLineMode = false;
            this.lbIoMode.Size = new System.Drawing.Size(81, 16);
            this.lbIoMode.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbIoMode.TabIndex = 0;
            this.lbIoMode.Text = "IO Mode :";
            // 
            // lbAudioMode
            // 
            this.lbAudioMode.AutoSize = true;
            this.lbAudioMode.BackColor = System.Drawing.Color.Transparent;
            this.lbAudioMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAudioMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAudioMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbAudioMode.Location = new System.Drawing.Point(12, 30);
            this.lbAudioMode.Name = "lbAudioMode";
            this.lbAudioMode.SingleLineMode = false;
            this.lbAudioMode.Size = new System.Drawing.Size(263, 16);
            this.lbAudioMode.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbAudioMode.TabIndex = 0;
            this.lbAudioMode.Text = "Audio / LTC Output (CH1/CH2) :";
            // 
            // comboAudioMode
            // 
            this.comboAudioMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAudioMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAudioMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAudioMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAudioMode.FormattingEnabled = true;
            this.comboAudioMode.ItemHeight = 24;
            this.comboAudioMode.Location = new System.Drawing.Point(374, 27);
            this.comboAudioMode.Name = "comboAudioMode";
            this.comboAudioMode.Size = new System.Drawing.Size(176, 30);
            this.comboAudioMode.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.comboAudioMode.TabIndex = 1;
            this.comboAudioMode.SelectionChangeCommitted += new System.EventHandler(this.comboAudioMode_SelectionChangeCommitted);
            // 
            // lbIoModeInfo
            // 
            this.lbIoModeInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbIoModeInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbIoModeInfo.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbIoModeInfo.Location = new System.Drawing.Point(183, 12);
            this.lbIoModeInfo.Name = "lbIoModeInfo";
            this.lbIoModeInfo.SingleLineMode = false;
            this.lbIoModeInfo.Size = new System.Drawing.Size(197, 46);
            this.lbIoModeInfo.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbIoModeInfo.TabIndex = 1;
            this.lbIoModeInfo.Text = "[HD/SD] 1 in 2 out - 10bit\r\n60/30 fps";
            this.lbIoModeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRefLock1
            // 
            this.lbRefLock1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbRefLock1.Location = new System.Drawing.Point(172, 88);
            this.lbRefLock1.Name = "lbRefLock1";
            this.lbRefLock1.Size = new System.Drawing.Size(136, 18);
            this.lbRefLock1.TabIndex = 3;
            this.lbRefLock1.Tag = Third.Common.Application.ChannelType.P1;
            this.lbRefLock1.Text = "Ref Lock 1";
            this.lbRefLock1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRefLock2
            // 
            this.lbRefLock2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbRefLock2.Location = new System.Drawing.Point(172, 118);
            this.lbRefLock2.Name = "lbRefLock2";
            this.lbRefLock2.Size = new System.Drawing.Size(136, 18);
            this.lbRefLock2.TabIndex = 5;
            this.lbRefLock2.Tag = Third.Common.Application.ChannelType.P2;
            this.lbRefLock2.Text = "Ref Lock 2";
            this.lbRefLock2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbP1
            // 
            this.lbP1.AutoSize = true;
            this.lbP1.BackColor = System.Drawing.Color.Transparent;
            this.lbP1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbP1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbP1.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbP1.Location = new System.Drawing.Point(94, 88);
            this.lbP1.Name = "lbP1";
            this.lbP1.SingleLineMode = false;
            this.lbP1.Size = new System.Drawing.Size(38, 16);
            this.lbP1.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbP1.TabIndex = 2;
            this.lbP1.Text = "P1 :";
            this.lbP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbP2
            // 
            this.lbP2.AutoSize = true;
            this.lbP2.BackColor = System.Drawing.Color.Transparent;
            this.lbP2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbP2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbP2.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbP2.Location = new System.Drawing.Point(94, 118);
            this.lbP2.Name = "lbP2";
            this.lbP2.SingleLineMode = false;
            this.lbP2.Size = new System.Drawing.Size(38, 16);
            this.lbP2.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbP2.TabIndex = 4;
            this.lbP2.Text = "P2 :";
            this.lbP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboAudioRefLv
            // 
            this.comboAudioRefLv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAudioRefLv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAudioRefLv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAudioRefLv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAudioRefLv.FormattingEnabled = true;
            this.comboAudioRefLv.ItemHeight = 24;
            this.comboAudioRefLv.Location = new System.Drawing.Point(374, 63);
            this.comboAudioRefLv.Name = "comboAudioRefLv";
            this.comboAudioRefLv.Size = new System.Drawing.Size(176, 30);
            this.comboAudioRefLv.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.comboAudioRefLv.TabIndex = 3;
            // 
            // lbAudioRefLv
            // 
            this.lbAudioRefLv.AutoSize = true;
            this.lbAudioRefLv.BackColor = System.Drawing.Color.Transparent;
            this.lbAudioRefLv.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAudioRefLv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAudioRefLv.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbAudioRefLv.Location = new System.Drawing.Point(12, 66);
            this.lbAudioRefLv.Name = "lbAudioRefLv";
            this.lbAudioRefLv.SingleLineMode = false;
            this.lbAudioRefLv.Size = new System.Drawing.Size(175, 16);
            this.lbAudioRefLv.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbAudioRefLv.TabIndex = 2;
            this.lbAudioRefLv.Text = "Audio reference level:";
            // 
            // lbAudioRefLvdB
            // 
            this.lbAudioRefLvdB.AutoSize = true;
            this.lbAudioRefLvdB.BackColor = System.Drawing.Color.Transparent;
            this.lbAudioRefLvdB.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAudioRefLvdB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAudioRefLvdB.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbAudioRefLvdB.Location = new System.Drawing.Point(556, 66);
            this.lbAudioRefLvdB.Name = "lbAudioRefLvdB";
            this.lbAudioRefLvdB.SingleLineMode = false;
            this.lbAudioRefLvdB.Size = new System.Drawing.Size(28, 16);
            this.lbAudioRefLvdB.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbAudioRefLvdB.TabIndex = 4;
            this.lbAudioRefLvdB.Text = "dB";
            // 
            // lbP3
            // 
            this.lbP3.AutoSize = true;
            this.lbP3.BackColor = System.Drawing.Color.Transparent;
            this.lbP3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbP3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbP3.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbP3.Location = new System.Drawing.Point(94, 148);
            this.lbP3.Name = "lbP3";
            this.lbP3.SingleLineMode = false;
            this.lbP3.Size = new System.Drawing.Size(38, 16);
            this.lbP3.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbP3.TabIndex = 6;
            this.lbP3.Text = "P3 :";
            this.lbP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRefLock3
            // 
            this.lbRefLock3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbRefLock3.Location = new System.Drawing.Point(172, 148);
            this.lbRefLock3.Name = "lbRefLock3";
            this.lbRefLock3.Size = new System.Drawing.Size(136, 18);
            this.lbRefLock3.TabIndex = 7;
            this.lbRefLock3.Tag = Third.Common.Application.ChannelType.P3;
            this.lbRefLock3.Text = "Ref Lock 3";
            this.lbRefLock3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnIoModeSetting
            // 
            this.btnIoModeSetting.AutoResize = false;
            this.btnIoModeSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnIoModeSetting.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnIoModeSetting.ButtonImageCount = 2;
            this.btnIoModeSetting.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnIoModeSetting.DisabledButtonImageIndex = 0;
            this.btnIoModeSetting.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnIoModeSetting.FixedImageEdgeBottom = 11;
            this.btnIoModeSetting.FixedImageEdgeLeft = 7;
            this.btnIoModeSetting.FixedImageEdgeRight = 7;
            this.btnIoModeSetting.FixedImageEdgeTop = 8;
            this.btnIoModeSetting.Location = new System.Drawing.Point(386, 12);
            this.btnIoModeSetting.Name = "btnIoModeSetting";
            this.btnIoModeSetting.NormalButtonImageIndex = 0;
            this.btnIoModeSetting.PushedButtonImageIndex = 1;
            this.btnIoModeSetting.Size = new System.Drawing.Size(100, 54);
            this.btnIoModeSetting.TabIndex = 2;
            this.btnIoModeSetting.Text = "Setting...";
            this.btnIoModeSetting.Texts = new string[] {
        "Setting..."};
            this.btnIoModeSetting.Click += new System.EventHandler(this.btnIoModeSetting_Click);
            // 
            // grpAudio
            // 
            this.grpAudio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAudio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpAudio.Controls.Add(this.btnAudioInputTypeSetting);
            this.grpAudio.Controls.Add(this.lbAsioAudioDevice);
            this.grpAudio.Controls.Add(this.lbAsioCopyright);
            this.grpAudio.Controls.Add(this.comboAudioMode);
            this.grpAudio.Controls.Add(this.lbAudioMode);
            this.grpAudio.Controls.Add(this.comboAudioRefLv);
            this.grpAudio.Controls.Add(this.lbAudioRefLvdB);
            this.grpAudio.Controls.Add(this.lbAudioRefLv);
            this.grpAudio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpAudio.Location = new System.Drawing.Point(12, 320);
            this.grpAudio.Name = "grpAudio";
            this.grpAudio.Size = new System.Drawing.Size(586, 195);
            this.grpAudio.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.grpAudio.TabIndex = 4;
            this.grpAudio.TabStop = false;
            this.grpAudio.Text = "Audio";
            // 
            // btnAudioInputTypeSetting
            // 
            this.btnAudioInputTypeSetting.AutoResize = false;
            this.btnAudioInputTypeSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnAudioInputTypeSetting.ButtonImage = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnAudioInputTypeSetting.ButtonImageCount = 2;
            this.btnAudioInputTypeSetting.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnAudioInputTypeSetting.DisabledButtonImageIndex = 0;
            this.btnAudioInputTypeSetting.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnAudioInputTypeSetting.FixedImageEdgeBottom = 11;
            this.btnAudioInputTypeSetting.FixedImageEdgeLeft = 7;
            this.btnAudioInputTypeSetting.FixedImageEdgeRight = 7;
            this.btnAudioInputTypeSetting.FixedImageEdgeTop = 8;
            this.btnAudioInputTypeSetting.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAudioInputTypeSetting.Location = new System.Drawing.Point(374, 99);
            this.btnAudioInputTypeSetting.Name = "btnAudioInputTypeSetting";
            this.btnAudioInputTypeSetting.NormalButtonImageIndex = 0;
            this.btnAudioInputTypeSetting.PushedButtonImageIndex = 1;
            this.btnAudioInputTypeSetting.Size = new System.Drawing.Size(100, 54);
            this.btnAudioInputTypeSetting.TabIndex = 8;
            this.btnAudioInputTypeSetting.Text = "Settings...";
            this.btnAudioInputTypeSetting.Texts = new string[] {
        "Settings..."};
            this.btnAudioInputTypeSetting.Click += new System.EventHandler(this.btnAudioInputTypeSetting_Click);
            // 
            // lbAsioAudioDevice
            // 
            this.lbAsioAudioDevice.AutoSize = true;
            this.lbAsioAudioDevice.BackColor = System.Drawing.Color.Transparent;
            this.lbAsioAudioDevice.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAsioAudioDevice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAsioAudioDevice.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbAsioAudioDevice.Location = new System.Drawing.Point(12, 115);
            this.lbAsioAudioDevice.Name = "lbAsioAudioDevice";
            this.lbAsioAudioDevice.SingleLineMode = false;
            this.lbAsioAudioDevice.Size = new System.Drawing.Size(152, 16);
            this.lbAsioAudioDevice.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbAsioAudioDevice.TabIndex = 5;
            this.lbAsioAudioDevice.Text = "ASIO audio device:";
            // 
            // lbAsioCopyright
            // 
            this.lbAsioCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbAsioCopyright.BackColor = System.Drawing.Color.Transparent;
            this.lbAsioCopyright.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbAsioCopyright.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAsioCopyright.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbAsioCopyright.Location = new System.Drawing.Point(12, 147);
            this.lbAsioCopyright.Name = "lbAsioCopyright";
            this.lbAsioCopyright.SingleLineMode = false;
            this.lbAsioCopyright.Size = new System.Drawing.Size(563, 43);
            this.lbAsioCopyright.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbAsioCopyright.TabIndex = 7;
            this.lbAsioCopyright.Text = "* ASIO is a trademark and software of Steinberg Media Technologies GmbH.";
            this.lbAsioCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpReference
            // 
            this.grpReference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpReference.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpReference.Controls.Add(this.lbVShiftRange);
            this.grpReference.Controls.Add(this.tbxVShift);
            this.grpReference.Controls.Add(this.lbVShift);
            this.grpReference.Controls.Add(this.lbHShiftRange);
            this.grpReference.Controls.Add(this.tbxHShift);
            this.grpReference.Controls.Add(this.lbHShift);
            this.grpReference.Controls.Add(this.lbRefLock3);
            this.grpReference.Controls.Add(this.lbP3);
            this.grpReference.Controls.Add(this.lbRefLock2);
            this.grpReference.Controls.Add(this.lbP2);
            this.grpReference.Controls.Add(this.lbRefLock1);
            this.grpReference.Controls.Add(this.lbP1);
            this.grpReference.Controls.Add(this.lbSignalPresent);
            this.grpReference.Controls.Add(this.comboReference);
            this.grpReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpReference.Location = new System.Drawing.Point(12, 72);
            this.grpReference.Name = "grpReference";
            this.grpReference.Size = new System.Drawing.Size(586, 242);
            this.grpReference.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.grpReference.TabIndex = 3;
            this.grpReference.TabStop = false;
            this.grpReference.Text = "Reference";
            // 
            // lbVShiftRange
            // 
            this.lbVShiftRange.AutoSize = true;
            this.lbVShiftRange.BackColor = System.Drawing.Color.Transparent;
            this.lbVShiftRange.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbVShiftRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVShiftRange.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbVShiftRange.Location = new System.Drawing.Point(279, 212);
            this.lbVShiftRange.Name = "lbVShiftRange";
            this.lbVShiftRange.SingleLineMode = false;
            this.lbVShiftRange.Size = new System.Drawing.Size(122, 16);
            this.lbVShiftRange.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbVShiftRange.TabIndex = 13;
            this.lbVShiftRange.Text = "(-1024 - 1024)";
            this.lbVShiftRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxVShift
            // 
            this.tbxVShift.Location = new System.Drawing.Point(172, 208);
            this.tbxVShift.Name = "tbxVShift";
            this.tbxVShift.Padding = new System.Windows.Forms.Padding(4);
            this.tbxVShift.ShowErrorDraw = false;
            this.tbxVShift.Size = new System.Drawing.Size(78, 24);
            this.tbxVShift.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.tbxVShift.TabIndex = 12;
            // 
            // lbVShift
            // 
            this.lbVShift.AutoSize = true;
            this.lbVShift.BackColor = System.Drawing.Color.Transparent;
            this.lbVShift.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbVShift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVShift.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbVShift.Location = new System.Drawing.Point(94, 212);
            this.lbVShift.Name = "lbVShift";
            this.lbVShift.SingleLineMode = false;
            this.lbVShift.Size = new System.Drawing.Size(75, 16);
            this.lbVShift.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbVShift.TabIndex = 11;
            this.lbVShift.Text = "V-Shift :";
            this.lbVShift.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbHShiftRange
            // 
            this.lbHShiftRange.AutoSize = true;
            this.lbHShiftRange.BackColor = System.Drawing.Color.Transparent;
            this.lbHShiftRange.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbHShiftRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbHShiftRange.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbHShiftRange.Location = new System.Drawing.Point(279, 182);
            this.lbHShiftRange.Name = "lbHShiftRange";
            this.lbHShiftRange.SingleLineMode = false;
            this.lbHShiftRange.Size = new System.Drawing.Size(122, 16);
            this.lbHShiftRange.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbHShiftRange.TabIndex = 10;
            this.lbHShiftRange.Text = "(-2048 - 2048)";
            this.lbHShiftRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxHShift
            // 
            this.tbxHShift.Location = new System.Drawing.Point(172, 178);
            this.tbxHShift.Name = "tbxHShift";
            this.tbxHShift.Padding = new System.Windows.Forms.Padding(4);
            this.tbxHShift.ShowErrorDraw = false;
            this.tbxHShift.Size = new System.Drawing.Size(78, 24);
            this.tbxHShift.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.tbxHShift.TabIndex = 9;
            // 
            // lbHShift
            // 
            this.lbHShift.AutoSize = true;
            this.lbHShift.BackColor = System.Drawing.Color.Transparent;
            this.lbHShift.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbHShift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbHShift.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.HF_None;
            this.lbHShift.Location = new System.Drawing.Point(94, 182);
            this.lbHShift.Name = "lbHShift";
            this.lbHShift.SingleLineMode = false;
            this.lbHShift.Size = new System.Drawing.Size(75, 16);
            this.lbHShift.SkinGetMode = ObmeZo.SkinGetType.CURRENT_WORKING_SKIN;
            this.lbHShift.TabIndex = 8;
            this.lbHShift.Text = "H-Shift :";
            this.lbHShift.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrontPanelConfigGeneralHWInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(610, 536);
            this.Controls.Add(this.grpReference);
            this.Controls.Add(this.grpAudio);
            this.Controls.Add(this.btnIoModeSetting);
            this.Controls.Add(this.lbIoModeInfo);
            this.Controls.Add(this.lbIoMode);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FrontPanelConfigGeneralHWInfoForm";
            this.Text = "FrontPanelConfigGeneralHWInfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigGeneralHWInfoForm_Load);
            this.grpAudio.ResumeLayout(false);
            this.grpAudio.PerformLayout();
            this.grpReference.ResumeLayout(false);
            this.grpReference.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

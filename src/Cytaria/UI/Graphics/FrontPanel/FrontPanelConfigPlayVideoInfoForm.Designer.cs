namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelConfigPlayVideoInfoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            if( disposing )
            {
                Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged -= ConfigGeneralIoModeCommonFrameRateValueChanged;
                Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= ConfigGeneralIoModeIoTerminalValueChanged;
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cbAutoPlaylistEvent = new ObmeZo.CynodorCheckboxCtrl();
            this.cbAutoLoad = new ObmeZo.CynodorCheckboxCtrl();
            this.cbAutoPlay = new ObmeZo.CynodorCheckboxCtrl();
            this.lbAutoPlay = new ObmeZo.CynodorLabelCtrl();
            this.comboScalingMethod = new ObmeZo.CynodorComboBoxCtrl();
            this.lbScalingMethod = new ObmeZo.CynodorLabelCtrl();
            this.lbStillImage = new ObmeZo.CynodorLabelCtrl();
            this.lbAspect = new ObmeZo.CynodorLabelCtrl();
            this.lbVideoFomat = new ObmeZo.CynodorLabelCtrl();
            this.comboStillImage = new ObmeZo.CynodorComboBoxCtrl();
            this.comboAspect = new ObmeZo.CynodorComboBoxCtrl();
            this.comboVideoFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.lbSDILevel = new ObmeZo.CynodorLabelCtrl();
            this.comboSDILevel = new ObmeZo.CynodorComboBoxCtrl();
            this.comboSDIQuadLink = new ObmeZo.CynodorComboBoxCtrl();
            this.lbSDIQuadLink = new ObmeZo.CynodorLabelCtrl();
            this.terminalAssignmentIndicator = new TerminalAssignmentIndicator();
            this.SuspendLayout();
            // 
            // cbAutoPlaylistEvent
            // 
            this.cbAutoPlaylistEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoPlaylistEvent.BackColor = System.Drawing.Color.Transparent;
            this.cbAutoPlaylistEvent.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbAutoPlaylistEvent.Location = new System.Drawing.Point(12, 421);
            this.cbAutoPlaylistEvent.Name = "cbAutoPlaylistEvent";
            this.cbAutoPlaylistEvent.Size = new System.Drawing.Size(526, 40);
            this.cbAutoPlaylistEvent.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbAutoPlaylistEvent.TabIndex = 14;
            this.cbAutoPlaylistEvent.Text = "Add a subclip created at R1 to the event list of the loaded playlist automatically";
            this.cbAutoPlaylistEvent.UseVisualStyleBackColor = true;
            this.cbAutoPlaylistEvent.CheckedChanged += new System.EventHandler(this.cbAutoPlaylistEvent_CheckedChanged);
            // 
            // cbAutoLoad
            // 
            this.cbAutoLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoLoad.BackColor = System.Drawing.Color.Transparent;
            this.cbAutoLoad.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbAutoLoad.Location = new System.Drawing.Point(12, 375);
            this.cbAutoLoad.Name = "cbAutoLoad";
            this.cbAutoLoad.Size = new System.Drawing.Size(526, 40);
            this.cbAutoLoad.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbAutoLoad.TabIndex = 13;
            this.cbAutoLoad.Text = "Mount a clip recorded at R1 automatically when it can be mounted";
            this.cbAutoLoad.UseVisualStyleBackColor = true;
            this.cbAutoLoad.CheckedChanged += new System.EventHandler(this.cbAutoLoad_CheckedChanged);
            // 
            // cbAutoPlay
            // 
            this.cbAutoPlay.BackColor = System.Drawing.Color.Transparent;
            this.cbAutoPlay.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbAutoPlay.Location = new System.Drawing.Point(258, 334);
            this.cbAutoPlay.Name = "cbAutoPlay";
            this.cbAutoPlay.Size = new System.Drawing.Size(290, 30);
            this.cbAutoPlay.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbAutoPlay.TabIndex = 12;
            this.cbAutoPlay.Text = "Auto Play";
            this.cbAutoPlay.UseVisualStyleBackColor = true;
            this.cbAutoPlay.CheckedChanged += new System.EventHandler(this.cbAutoPlay_CheckedChanged);
            // 
            // lbAutoPlay
            // 
            this.lbAutoPlay.AutoSize = true;
            this.lbAutoPlay.BackColor = System.Drawing.Color.Transparent;
            this.lbAutoPlay.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAutoPlay.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAutoPlay.Location = new System.Drawing.Point(12, 340);
            this.lbAutoPlay.Name = "lbAutoPlay";
            this.lbAutoPlay.SingleLineMode = false;
            this.lbAutoPlay.Size = new System.Drawing.Size(102, 14);
            this.lbAutoPlay.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAutoPlay.TabIndex = 11;
            this.lbAutoPlay.Text = "Auto play mode :";
            // 
            // comboScalingMethod
            // 
            this.comboScalingMethod.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboScalingMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboScalingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboScalingMethod.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboScalingMethod.FormattingEnabled = true;
            this.comboScalingMethod.ItemHeight = 24;
            this.comboScalingMethod.Location = new System.Drawing.Point(258, 298);
            this.comboScalingMethod.Name = "comboScalingMethod";
            this.comboScalingMethod.Size = new System.Drawing.Size(195, 30);
            this.comboScalingMethod.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboScalingMethod.TabIndex = 10;
            this.comboScalingMethod.SelectionChangeCommitted += new System.EventHandler(this.comboScalingMethod_SelectionChangeCommitted);
            // 
            // lbScalingMethod
            // 
            this.lbScalingMethod.AutoSize = true;
            this.lbScalingMethod.BackColor = System.Drawing.Color.Transparent;
            this.lbScalingMethod.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbScalingMethod.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbScalingMethod.Location = new System.Drawing.Point(12, 301);
            this.lbScalingMethod.Name = "lbScalingMethod";
            this.lbScalingMethod.SingleLineMode = false;
            this.lbScalingMethod.Size = new System.Drawing.Size(147, 14);
            this.lbScalingMethod.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbScalingMethod.TabIndex = 9;
            this.lbScalingMethod.Text = "Aspect Ratio Conversion :";
            // 
            // lbStillImage
            // 
            this.lbStillImage.AutoSize = true;
            this.lbStillImage.BackColor = System.Drawing.Color.Transparent;
            this.lbStillImage.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbStillImage.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbStillImage.Location = new System.Drawing.Point(12, 265);
            this.lbStillImage.Name = "lbStillImage";
            this.lbStillImage.SingleLineMode = false;
            this.lbStillImage.Size = new System.Drawing.Size(69, 14);
            this.lbStillImage.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbStillImage.TabIndex = 7;
            this.lbStillImage.Text = "Still image :";
            // 
            // lbAspect
            // 
            this.lbAspect.AutoSize = true;
            this.lbAspect.BackColor = System.Drawing.Color.Transparent;
            this.lbAspect.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAspect.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbAspect.Location = new System.Drawing.Point(12, 229);
            this.lbAspect.Name = "lbAspect";
            this.lbAspect.SingleLineMode = false;
            this.lbAspect.Size = new System.Drawing.Size(53, 14);
            this.lbAspect.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbAspect.TabIndex = 5;
            this.lbAspect.Text = "Aspect :";
            // 
            // lbVideoFomat
            // 
            this.lbVideoFomat.AutoSize = true;
            this.lbVideoFomat.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoFomat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbVideoFomat.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbVideoFomat.Location = new System.Drawing.Point(12, 121);
            this.lbVideoFomat.Name = "lbVideoFomat";
            this.lbVideoFomat.SingleLineMode = false;
            this.lbVideoFomat.Size = new System.Drawing.Size(53, 14);
            this.lbVideoFomat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbVideoFomat.TabIndex = 1;
            this.lbVideoFomat.Text = "Format :";
            // 
            // comboStillImage
            // 
            this.comboStillImage.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboStillImage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStillImage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStillImage.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboStillImage.FormattingEnabled = true;
            this.comboStillImage.ItemHeight = 24;
            this.comboStillImage.Location = new System.Drawing.Point(258, 262);
            this.comboStillImage.Name = "comboStillImage";
            this.comboStillImage.Size = new System.Drawing.Size(195, 30);
            this.comboStillImage.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboStillImage.TabIndex = 8;
            this.comboStillImage.SelectionChangeCommitted += new System.EventHandler(this.comboStillImage_SelectionChangeCommitted);
            // 
            // comboAspect
            // 
            this.comboAspect.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboAspect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAspect.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboAspect.FormattingEnabled = true;
            this.comboAspect.ItemHeight = 24;
            this.comboAspect.Location = new System.Drawing.Point(258, 226);
            this.comboAspect.Name = "comboAspect";
            this.comboAspect.Size = new System.Drawing.Size(195, 30);
            this.comboAspect.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboAspect.TabIndex = 6;
            this.comboAspect.SelectionChangeCommitted += new System.EventHandler(this.comboAspect_SelectionChangeCommitted);
            // 
            // comboVideoFormat
            // 
            this.comboVideoFormat.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboVideoFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboVideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVideoFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboVideoFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboVideoFormat.FormattingEnabled = true;
            this.comboVideoFormat.ItemHeight = 24;
            this.comboVideoFormat.Location = new System.Drawing.Point(258, 118);
            this.comboVideoFormat.MaxDropDownItems = 20;
            this.comboVideoFormat.Name = "comboVideoFormat";
            this.comboVideoFormat.Size = new System.Drawing.Size(195, 30);
            this.comboVideoFormat.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboVideoFormat.TabIndex = 2;
            this.comboVideoFormat.SelectedIndexChanged += new System.EventHandler(this.comboVideoFormat_SelectedIndexChanged);
            this.comboVideoFormat.SelectionChangeCommitted += new System.EventHandler(this.comboVideoFormat_SelectionChangeCommitted);
            // 
            // lbSDILevel
            // 
            this.lbSDILevel.AutoSize = true;
            this.lbSDILevel.BackColor = System.Drawing.Color.Transparent;
            this.lbSDILevel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbSDILevel.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbSDILevel.Location = new System.Drawing.Point(12, 193);
            this.lbSDILevel.Name = "lbSDILevel";
            this.lbSDILevel.SingleLineMode = false;
            this.lbSDILevel.Size = new System.Drawing.Size(85, 14);
            this.lbSDILevel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbSDILevel.TabIndex = 3;
            this.lbSDILevel.Text = "3G-SDI Level :";
            // 
            // comboSDILevel
            // 
            this.comboSDILevel.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboSDILevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSDILevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSDILevel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboSDILevel.FormattingEnabled = true;
            this.comboSDILevel.ItemHeight = 24;
            this.comboSDILevel.Location = new System.Drawing.Point(258, 190);
            this.comboSDILevel.Name = "comboSDILevel";
            this.comboSDILevel.Size = new System.Drawing.Size(195, 30);
            this.comboSDILevel.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboSDILevel.TabIndex = 4;
            // 
            // comboSDIQuadLink
            // 
            this.comboSDIQuadLink.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboSDIQuadLink.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSDIQuadLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSDIQuadLink.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboSDIQuadLink.FormattingEnabled = true;
            this.comboSDIQuadLink.ItemHeight = 24;
            this.comboSDIQuadLink.Location = new System.Drawing.Point(258, 154);
            this.comboSDIQuadLink.MaxDropDownItems = 20;
            this.comboSDIQuadLink.Name = "comboSDIQuadLink";
            this.comboSDIQuadLink.Size = new System.Drawing.Size(195, 30);
            this.comboSDIQuadLink.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboSDIQuadLink.TabIndex = 15;
            // 
            // lbSDIQuadLink
            // 
            this.lbSDIQuadLink.AutoSize = true;
            this.lbSDIQuadLink.BackColor = System.Drawing.Color.Transparent;
            this.lbSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbSDIQuadLink.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.lbSDIQuadLink.Location = new System.Drawing.Point(12, 157);
            this.lbSDIQuadLink.Name = "lbSDIQuadLink";
            this.lbSDIQuadLink.SingleLineMode = false;
            this.lbSDIQuadLink.Size = new System.Drawing.Size(107, 14);
            this.lbSDIQuadLink.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbSDIQuadLink.TabIndex = 16;
            this.lbSDIQuadLink.Text = "Quad Link 3G-SDI:";
            // 
            // terminalAssignmentIndicator
            // 
            this.terminalAssignmentIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terminalAssignmentIndicator.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.terminalAssignmentIndicator.Channel = default(Third.Common.Application.ChannelType);
            this.terminalAssignmentIndicator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.terminalAssignmentIndicator.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.terminalAssignmentIndicator.IoTerminal = "";
            this.terminalAssignmentIndicator.Location = new System.Drawing.Point(12, 12);
            this.terminalAssignmentIndicator.Margin = new System.Windows.Forms.Padding(0);
            this.terminalAssignmentIndicator.Mode = GuiSelectMode.FrontPanelMode;
            this.terminalAssignmentIndicator.Name = "terminalAssignmentIndicator";
            this.terminalAssignmentIndicator.Size = new System.Drawing.Size(536, 95);
            this.terminalAssignmentIndicator.TabIndex = 17;
            // 
            // FrontPanelConfigPlayVideoInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.ClientSize = new System.Drawing.Size(560, 478);
            this.Controls.Add(this.terminalAssignmentIndicator);
            this.Controls.Add(this.lbSDIQuadLink);
            this.Controls.Add(this.comboSDIQuadLink);
            this.Controls.Add(this.lbSDILevel);
            this.Controls.Add(this.comboSDILevel);
            this.Controls.Add(this.cbAutoPlaylistEvent);
            this.Controls.Add(this.cbAutoLoad);
            this.Controls.Add(this.cbAutoPlay);
            this.Controls.Add(this.lbAutoPlay);
            this.Controls.Add(this.comboScalingMethod);
            this.Controls.Add(this.lbScalingMethod);
            this.Controls.Add(this.lbStillImage);
            this.Controls.Add(this.lbAspect);
            this.Controls.Add(this.lbVideoFomat);
            this.Controls.Add(this.comboStillImage);
            this.Controls.Add(this.comboAspect);
            this.Controls.Add(this.comboVideoFormat);
            this.Name = "FrontPanelConfigPlayVideoInfoForm";
            this.Text = "FrontPanelConfigP1InfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigPlayVideoInfoForm_Load);
            this.VisibleChanged += new System.EventHandler(this.FrontPanelConfigPlayVideoInfoForm_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObmeZo.CynodorComboBoxCtrl comboVideoFormat;
        private ObmeZo.CynodorComboBoxCtrl comboStillImage;
        private ObmeZo.CynodorComboBoxCtrl comboAspect;
        private ObmeZo.CynodorLabelCtrl lbVideoFomat;
        private ObmeZo.CynodorLabelCtrl lbAspect;
        private ObmeZo.CynodorLabelCtrl lbStillImage;
        private ObmeZo.CynodorLabelCtrl lbScalingMethod;
        private ObmeZo.CynodorComboBoxCtrl comboScalingMethod;
        private ObmeZo.CynodorLabelCtrl lbAutoPlay;
        private ObmeZo.CynodorCheckboxCtrl cbAutoPlay;
        private ObmeZo.CynodorCheckboxCtrl cbAutoLoad;
        private ObmeZo.CynodorCheckboxCtrl cbAutoPlaylistEvent;
        private ObmeZo.CynodorLabelCtrl lbSDILevel;
        private ObmeZo.CynodorComboBoxCtrl comboSDILevel;
        private ObmeZo.CynodorComboBoxCtrl comboSDIQuadLink;
        private ObmeZo.CynodorLabelCtrl lbSDIQuadLink;
        private TerminalAssignmentIndicator terminalAssignmentIndicator;
    }
}

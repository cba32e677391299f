namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelEventPropertyTimecodeForm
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
            this.rbnEventSetting = new ObmeZo.CynodorRadioButtonCtrl();
            this.lblTimecodeTitle = new ObmeZo.CynodorLabelCtrl();
            this.rbnSpecify = new ObmeZo.CynodorRadioButtonCtrl();
            this.rbnSource = new ObmeZo.CynodorRadioButtonCtrl();
            this.tbxStartTc = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblTimecodeSettingMessage = new ObmeZo.CynodorLabelCtrl();
            this.lblStartTc = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // rbnEventSetting
            // 
            this.rbnEventSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnEventSetting.BackColor = System.Drawing.Color.Transparent;
            this.rbnEventSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.rbnEventSetting.Location = new System.Drawing.Point(20, 100);
            this.rbnEventSetting.Name = "rbnEventSetting";
            this.rbnEventSetting.Size = new System.Drawing.Size(420, 24);
            this.rbnEventSetting.SkinGetMode = default(ObmeZo.SkinGetType);
            this.rbnEventSetting.TabIndex = 18;
            this.rbnEventSetting.TabStop = true;
            this.rbnEventSetting.Text = "According to event setting";
            this.rbnEventSetting.UseVisualStyleBackColor = true;
            this.rbnEventSetting.CheckedChanged += new System.EventHandler(this.rbnSource_CheckedChanged);
            // 
            // lblTimecodeTitle
            // 
            this.lblTimecodeTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimecodeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTimecodeTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblTimecodeTitle.Location = new System.Drawing.Point(10, 10);
            this.lblTimecodeTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTimecodeTitle.Name = "lblTimecodeTitle";
            this.lblTimecodeTitle.Size = new System.Drawing.Size(429, 24);
            this.lblTimecodeTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblTimecodeTitle.TabIndex = 17;
            this.lblTimecodeTitle.Text = "Replace timecode media with:";
            this.lblTimecodeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbnSpecify
            // 
            this.rbnSpecify.BackColor = System.Drawing.Color.Transparent;
            this.rbnSpecify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.rbnSpecify.Location = new System.Drawing.Point(20, 70);
            this.rbnSpecify.Name = "rbnSpecify";
            this.rbnSpecify.Size = new System.Drawing.Size(220, 24);
            this.rbnSpecify.SkinGetMode = default(ObmeZo.SkinGetType);
            this.rbnSpecify.TabIndex = 16;
            this.rbnSpecify.TabStop = true;
            this.rbnSpecify.Text = "Specify Start Time";
            this.rbnSpecify.UseVisualStyleBackColor = true;
            this.rbnSpecify.CheckedChanged += new System.EventHandler(this.rbnSource_CheckedChanged);
            // 
            // rbnSource
            // 
            this.rbnSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnSource.BackColor = System.Drawing.Color.Transparent;
            this.rbnSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.rbnSource.Location = new System.Drawing.Point(20, 40);
            this.rbnSource.Name = "rbnSource";
            this.rbnSource.Size = new System.Drawing.Size(420, 24);
            this.rbnSource.SkinGetMode = default(ObmeZo.SkinGetType);
            this.rbnSource.TabIndex = 15;
            this.rbnSource.TabStop = true;
            this.rbnSource.Text = "Source";
            this.rbnSource.UseVisualStyleBackColor = true;
            this.rbnSource.CheckedChanged += new System.EventHandler(this.rbnSource_CheckedChanged);
            // 
            // tbxStartTc
            // 
            this.tbxStartTc.Location = new System.Drawing.Point(246, 70);
            this.tbxStartTc.Name = "tbxStartTc";
            this.tbxStartTc.Padding = new System.Windows.Forms.Padding(4);
            this.tbxStartTc.Size = new System.Drawing.Size(124, 24);
            this.tbxStartTc.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbxStartTc.TabIndex = 14;
            // 
            // lblTimecodeSettingMessage
            // 
            this.lblTimecodeSettingMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimecodeSettingMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblTimecodeSettingMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblTimecodeSettingMessage.Location = new System.Drawing.Point(10, 135);
            this.lblTimecodeSettingMessage.Name = "lblTimecodeSettingMessage";
            this.lblTimecodeSettingMessage.Size = new System.Drawing.Size(430, 72);
            this.lblTimecodeSettingMessage.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblTimecodeSettingMessage.TabIndex = 19;
            this.lblTimecodeSettingMessage.Text = "cynodorLabelCtrl1";
            // 
            // lblStartTc
            // 
            this.lblStartTc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStartTc.BackColor = System.Drawing.Color.Transparent;
            this.lblStartTc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblStartTc.Location = new System.Drawing.Point(20, 40);
            this.lblStartTc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStartTc.Name = "lblStartTc";
            this.lblStartTc.Size = new System.Drawing.Size(429, 24);
            this.lblStartTc.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblStartTc.TabIndex = 20;
            this.lblStartTc.Text = "Start timecode :";
            this.lblStartTc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartTc.Visible = false;
            // 
            // FrontPanelEventPropertyTimecodeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.ClientSize = new System.Drawing.Size(450, 310);
            this.Controls.Add(this.lblTimecodeSettingMessage);
            this.Controls.Add(this.rbnEventSetting);
            this.Controls.Add(this.lblTimecodeTitle);
            this.Controls.Add(this.rbnSpecify);
            this.Controls.Add(this.rbnSource);
            this.Controls.Add(this.tbxStartTc);
            this.Controls.Add(this.lblStartTc);
            this.Name = "FrontPanelEventPropertyTimecodeForm";
            this.Text = "FrontPanelEventPropertyTimecodeForm";
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorRadioButtonCtrl rbnEventSetting;
        private ObmeZo.CynodorLabelCtrl lblTimecodeTitle;
        private ObmeZo.CynodorRadioButtonCtrl rbnSpecify;
        private ObmeZo.CynodorRadioButtonCtrl rbnSource;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxStartTc;
        private ObmeZo.CynodorLabelCtrl lblTimecodeSettingMessage;
        private ObmeZo.CynodorLabelCtrl lblStartTc;
    }
}

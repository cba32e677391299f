namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanel1chViewPlaylistPlayerEventEndEffectForm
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
            this.lblFadeTimeUnit = new ObmeZo.CynodorLabelCtrl();
            this.tbxFadeTime = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblFadeTimeTitle = new ObmeZo.CynodorLabelCtrl();
            this.cmbFadeOut = new ObmeZo.CynodorComboBoxCtrl();
            this.cbxFadeOut = new ObmeZo.CynodorCheckboxCtrl();
            this.cmbAction = new ObmeZo.CynodorComboBoxCtrl();
            this.cbxAction = new ObmeZo.CynodorCheckboxCtrl();
            this.lblEndEffectAlphaModeMessage = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // lblFadeTimeUnit
            // 
            this.lblFadeTimeUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblFadeTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblFadeTimeUnit.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lblFadeTimeUnit.Location = new System.Drawing.Point(96, 110);
            this.lblFadeTimeUnit.Name = "lblFadeTimeUnit";
            this.lblFadeTimeUnit.Size = new System.Drawing.Size(252, 24);
            this.lblFadeTimeUnit.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblFadeTimeUnit.TabIndex = 14;
            this.lblFadeTimeUnit.Text = "sec (1.0 - 5.0)";
            this.lblFadeTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxFadeTime
            // 
            this.tbxFadeTime.Location = new System.Drawing.Point(50, 110);
            this.tbxFadeTime.Name = "tbxFadeTime";
            this.tbxFadeTime.Padding = new System.Windows.Forms.Padding(4);
            this.tbxFadeTime.Size = new System.Drawing.Size(40, 24);
            this.tbxFadeTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbxFadeTime.TabIndex = 13;
            // 
            // lblFadeTimeTitle
            // 
            this.lblFadeTimeTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblFadeTimeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFadeTimeTitle.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lblFadeTimeTitle.Location = new System.Drawing.Point(30, 80);
            this.lblFadeTimeTitle.Name = "lblFadeTimeTitle";
            this.lblFadeTimeTitle.Size = new System.Drawing.Size(318, 24);
            this.lblFadeTimeTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblFadeTimeTitle.TabIndex = 12;
            this.lblFadeTimeTitle.Text = "Fade Time";
            this.lblFadeTimeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFadeOut
            // 
            this.cmbFadeOut.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbFadeOut.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbFadeOut.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFadeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFadeOut.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbFadeOut.FormattingEnabled = true;
            this.cmbFadeOut.ItemHeight = 24;
            this.cmbFadeOut.Location = new System.Drawing.Point(30, 40);
            this.cmbFadeOut.Name = "cmbFadeOut";
            this.cmbFadeOut.Size = new System.Drawing.Size(318, 30);
            this.cmbFadeOut.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbFadeOut.TabIndex = 11;
            this.cmbFadeOut.SelectedIndexChanged += new System.EventHandler(this.cmbFadeOut_SelectedIndexChanged);
            // 
            // cbxFadeOut
            // 
            this.cbxFadeOut.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbxFadeOut.BackColor = System.Drawing.Color.Transparent;
            this.cbxFadeOut.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cbxFadeOut.Location = new System.Drawing.Point(10, 10);
            this.cbxFadeOut.Name = "cbxFadeOut";
            this.cbxFadeOut.Size = new System.Drawing.Size(338, 24);
            this.cbxFadeOut.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxFadeOut.TabIndex = 10;
            this.cbxFadeOut.Text = "Fade Out";
            this.cbxFadeOut.UseVisualStyleBackColor = true;
            this.cbxFadeOut.CheckedChanged += new System.EventHandler(this.cbxFadeOut_CheckedChanged);
            // 
            // cmbAction
            // 
            this.cmbAction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbAction.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbAction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAction.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.ItemHeight = 24;
            this.cmbAction.Location = new System.Drawing.Point(30, 190);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(318, 30);
            this.cmbAction.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbAction.TabIndex = 16;
            this.cmbAction.SelectedIndexChanged += new System.EventHandler(this.cmbAction_SelectedIndexChanged);
            // 
            // cbxAction
            // 
            this.cbxAction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbxAction.BackColor = System.Drawing.Color.Transparent;
            this.cbxAction.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cbxAction.Location = new System.Drawing.Point(10, 160);
            this.cbxAction.Name = "cbxAction";
            this.cbxAction.Size = new System.Drawing.Size(338, 24);
            this.cbxAction.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxAction.TabIndex = 15;
            this.cbxAction.Text = "Action";
            this.cbxAction.UseVisualStyleBackColor = true;
            this.cbxAction.CheckedChanged += new System.EventHandler(this.cbxAction_CheckedChanged);
            // 
            // lblEndEffectAlphaModeMessage
            // 
            this.lblEndEffectAlphaModeMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblEndEffectAlphaModeMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblEndEffectAlphaModeMessage.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lblEndEffectAlphaModeMessage.Location = new System.Drawing.Point(10, 230);
            this.lblEndEffectAlphaModeMessage.Name = "lblEndEffectAlphaModeMessage";
            this.lblEndEffectAlphaModeMessage.Size = new System.Drawing.Size(340, 80);
            this.lblEndEffectAlphaModeMessage.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblEndEffectAlphaModeMessage.TabIndex = 17;
            this.lblEndEffectAlphaModeMessage.Text = "cynodorLabelCtrl1";
            // 
            // FrontPanel1chViewPlaylistPlayerEventEndEffectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.ClientSize = new System.Drawing.Size(360, 380);
            this.Controls.Add(this.lblEndEffectAlphaModeMessage);
            this.Controls.Add(this.cmbAction);
            this.Controls.Add(this.cbxAction);
            this.Controls.Add(this.lblFadeTimeUnit);
            this.Controls.Add(this.tbxFadeTime);
            this.Controls.Add(this.lblFadeTimeTitle);
            this.Controls.Add(this.cmbFadeOut);
            this.Controls.Add(this.cbxFadeOut);
            this.Name = "FrontPanel1chViewPlaylistPlayerEventEndEffectForm";
            this.Text = "FrontPanel1chViewPlaylistPlayerEventEndEffectForm";
            this.ResumeLayout(false);
        }

        private ObmeZo.CynodorLabelCtrl lblFadeTimeUnit;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxFadeTime;
        private ObmeZo.CynodorLabelCtrl lblFadeTimeTitle;
        private ObmeZo.CynodorComboBoxCtrl cmbFadeOut;
        private ObmeZo.CynodorCheckboxCtrl cbxFadeOut;
        private ObmeZo.CynodorComboBoxCtrl cmbAction;
        private ObmeZo.CynodorCheckboxCtrl cbxAction;
        private ObmeZo.CynodorLabelCtrl lblEndEffectAlphaModeMessage;
    }
}

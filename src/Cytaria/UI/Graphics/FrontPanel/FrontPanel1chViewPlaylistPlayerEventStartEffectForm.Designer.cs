namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanel1chViewPlaylistPlayerEventStartEffectForm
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
            this.cmbFadeIn = new ObmeZo.CynodorComboBoxCtrl();
            this.cbxFadeIn = new ObmeZo.CynodorCheckboxCtrl();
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
            // cmbFadeIn
            // 
            this.cmbFadeIn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbFadeIn.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbFadeIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFadeIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFadeIn.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbFadeIn.FormattingEnabled = true;
            this.cmbFadeIn.ItemHeight = 24;
            this.cmbFadeIn.Location = new System.Drawing.Point(30, 40);
            this.cmbFadeIn.Name = "cmbFadeIn";
            this.cmbFadeIn.Size = new System.Drawing.Size(318, 30);
            this.cmbFadeIn.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbFadeIn.TabIndex = 11;
            this.cmbFadeIn.SelectedIndexChanged += new System.EventHandler(this.cmbFadeIn_SelectedIndexChanged);
            // 
            // cbxFadeIn
            // 
            this.cbxFadeIn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbxFadeIn.BackColor = System.Drawing.Color.Transparent;
            this.cbxFadeIn.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cbxFadeIn.Location = new System.Drawing.Point(10, 10);
            this.cbxFadeIn.Name = "cbxFadeIn";
            this.cbxFadeIn.Size = new System.Drawing.Size(338, 24);
            this.cbxFadeIn.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxFadeIn.TabIndex = 10;
            this.cbxFadeIn.Text = "Fade In";
            this.cbxFadeIn.UseVisualStyleBackColor = true;
            this.cbxFadeIn.CheckedChanged += new System.EventHandler(this.cbxFadeIn_CheckedChanged);
            // 
            // FrontPanel1chViewPlaylistPlayerEventStartEffectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.ClientSize = new System.Drawing.Size(360, 380);
            this.Controls.Add(this.lblFadeTimeUnit);
            this.Controls.Add(this.tbxFadeTime);
            this.Controls.Add(this.lblFadeTimeTitle);
            this.Controls.Add(this.cmbFadeIn);
            this.Controls.Add(this.cbxFadeIn);
            this.Name = "FrontPanel1chViewPlaylistPlayerEventStartEffectForm";
            this.Text = "FrontPanel1chViewPlaylistPlayerEventStartEffectForm";
            this.ResumeLayout(false);
        }

        private ObmeZo.CynodorLabelCtrl lblFadeTimeUnit;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxFadeTime;
        private ObmeZo.CynodorLabelCtrl lblFadeTimeTitle;
        private ObmeZo.CynodorComboBoxCtrl cmbFadeIn;
        private ObmeZo.CynodorCheckboxCtrl cbxFadeIn;
    }
}

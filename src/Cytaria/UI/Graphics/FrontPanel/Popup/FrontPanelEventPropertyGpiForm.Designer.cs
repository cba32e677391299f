namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    partial class FrontPanelEventPropertyGpiForm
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
            this.cbxTriggerGpi = new ObmeZo.CynodorCheckboxCtrl();
            this.cmbTriggerName = new ObmeZo.CynodorComboBoxCtrl();
            this.rbnStartOfEvent = new ObmeZo.CynodorRadioButtonCtrl();
            this.rbnEndOfEvent = new ObmeZo.CynodorRadioButtonCtrl();
            this.rbnStartPlus = new ObmeZo.CynodorRadioButtonCtrl();
            this.rbnEndMinus = new ObmeZo.CynodorRadioButtonCtrl();
            this.tbxStartPlus = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.tbxEndMinus = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblConfirmation = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // cbxTriggerGpi
            // 
            this.cbxTriggerGpi.BackColor = System.Drawing.Color.Transparent;
            this.cbxTriggerGpi.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cbxTriggerGpi.Location = new System.Drawing.Point(10, 3);
            this.cbxTriggerGpi.Name = "cbxTriggerGpi";
            this.cbxTriggerGpi.Size = new System.Drawing.Size(120, 41);
            this.cbxTriggerGpi.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxTriggerGpi.TabIndex = 0;
            this.cbxTriggerGpi.Text = "Trigger GPI";
            this.cbxTriggerGpi.UseVisualStyleBackColor = true;
            this.cbxTriggerGpi.CheckedChanged += new System.EventHandler(this.cbxTriggerGpi_CheckedChanged);
            // 
            // cmbTriggerName
            // 
            this.cmbTriggerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTriggerName.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbTriggerName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTriggerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTriggerName.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbTriggerName.FormattingEnabled = true;
            this.cmbTriggerName.ItemHeight = 24;
            this.cmbTriggerName.Location = new System.Drawing.Point(136, 10);
            this.cmbTriggerName.Name = "cmbTriggerName";
            this.cmbTriggerName.Size = new System.Drawing.Size(294, 30);
            this.cmbTriggerName.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbTriggerName.TabIndex = 1;
            this.cmbTriggerName.SelectedIndexChanged += new System.EventHandler(this.cmbTriggerName_SelectedIndexChanged);
            // 
            // rbnStartOfEvent
            // 
            this.rbnStartOfEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnStartOfEvent.BackColor = System.Drawing.Color.Transparent;
            this.rbnStartOfEvent.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.rbnStartOfEvent.Location = new System.Drawing.Point(136, 60);
            this.rbnStartOfEvent.Name = "rbnStartOfEvent";
            this.rbnStartOfEvent.Size = new System.Drawing.Size(294, 24);
            this.rbnStartOfEvent.SkinGetMode = default(ObmeZo.SkinGetType);
            this.rbnStartOfEvent.TabIndex = 2;
            this.rbnStartOfEvent.TabStop = true;
            this.rbnStartOfEvent.Text = "Start of Event";
            this.rbnStartOfEvent.UseVisualStyleBackColor = true;
            this.rbnStartOfEvent.CheckedChanged += new System.EventHandler(this.rbnStartOfEvent_CheckedChanged);
            // 
            // rbnEndOfEvent
            // 
            this.rbnEndOfEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbnEndOfEvent.BackColor = System.Drawing.Color.Transparent;
            this.rbnEndOfEvent.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.rbnEndOfEvent.Location = new System.Drawing.Point(136, 95);
            this.rbnEndOfEvent.Name = "rbnEndOfEvent";
            this.rbnEndOfEvent.Size = new System.Drawing.Size(294, 24);
            this.rbnEndOfEvent.SkinGetMode = default(ObmeZo.SkinGetType);
            this.rbnEndOfEvent.TabIndex = 3;
            this.rbnEndOfEvent.TabStop = true;
            this.rbnEndOfEvent.Text = "End of Event";
            this.rbnEndOfEvent.UseVisualStyleBackColor = true;
            this.rbnEndOfEvent.CheckedChanged += new System.EventHandler(this.rbnEndOfEvent_CheckedChanged);
            // 
            // rbnStartPlus
            // 
            this.rbnStartPlus.BackColor = System.Drawing.Color.Transparent;
            this.rbnStartPlus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.rbnStartPlus.Location = new System.Drawing.Point(136, 130);
            this.rbnStartPlus.Name = "rbnStartPlus";
            this.rbnStartPlus.Size = new System.Drawing.Size(160, 24);
            this.rbnStartPlus.SkinGetMode = default(ObmeZo.SkinGetType);
            this.rbnStartPlus.TabIndex = 4;
            this.rbnStartPlus.TabStop = true;
            this.rbnStartPlus.Text = "Start plus";
            this.rbnStartPlus.UseVisualStyleBackColor = true;
            this.rbnStartPlus.CheckedChanged += new System.EventHandler(this.rbnStartPlus_CheckedChanged);
            // 
            // rbnEndMinus
            // 
            this.rbnEndMinus.BackColor = System.Drawing.Color.Transparent;
            this.rbnEndMinus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.rbnEndMinus.Location = new System.Drawing.Point(136, 165);
            this.rbnEndMinus.Name = "rbnEndMinus";
            this.rbnEndMinus.Size = new System.Drawing.Size(160, 24);
            this.rbnEndMinus.SkinGetMode = default(ObmeZo.SkinGetType);
            this.rbnEndMinus.TabIndex = 5;
            this.rbnEndMinus.TabStop = true;
            this.rbnEndMinus.Text = "End minus";
            this.rbnEndMinus.UseVisualStyleBackColor = true;
            this.rbnEndMinus.CheckedChanged += new System.EventHandler(this.rbnEndMinus_CheckedChanged);
            // 
            // tbxStartPlus
            // 
            this.tbxStartPlus.Location = new System.Drawing.Point(302, 130);
            this.tbxStartPlus.Name = "tbxStartPlus";
            this.tbxStartPlus.Padding = new System.Windows.Forms.Padding(4);
            this.tbxStartPlus.Size = new System.Drawing.Size(124, 24);
            this.tbxStartPlus.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbxStartPlus.TabIndex = 6;
            // 
            // tbxEndMinus
            // 
            this.tbxEndMinus.Location = new System.Drawing.Point(302, 165);
            this.tbxEndMinus.Name = "tbxEndMinus";
            this.tbxEndMinus.Padding = new System.Windows.Forms.Padding(4);
            this.tbxEndMinus.Size = new System.Drawing.Size(124, 24);
            this.tbxEndMinus.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbxEndMinus.TabIndex = 7;
            // 
            // lblConfirmation
            // 
            this.lblConfirmation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConfirmation.BackColor = System.Drawing.Color.Transparent;
            this.lblConfirmation.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lblConfirmation.Location = new System.Drawing.Point(10, 215);
            this.lblConfirmation.Name = "lblConfirmation";
            this.lblConfirmation.Size = new System.Drawing.Size(420, 48);
            this.lblConfirmation.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblConfirmation.TabIndex = 8;
            this.lblConfirmation.Text = "cynodorLabelCtrl1";
            // 
            // FrontPanelEventPropertyGpiForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.ClientSize = new System.Drawing.Size(442, 273);
            this.Controls.Add(this.lblConfirmation);
            this.Controls.Add(this.tbxEndMinus);
            this.Controls.Add(this.tbxStartPlus);
            this.Controls.Add(this.rbnEndMinus);
            this.Controls.Add(this.rbnStartPlus);
            this.Controls.Add(this.rbnEndOfEvent);
            this.Controls.Add(this.rbnStartOfEvent);
            this.Controls.Add(this.cmbTriggerName);
            this.Controls.Add(this.cbxTriggerGpi);
            this.Name = "FrontPanelEventPropertyGpiForm";
            this.Text = "FrontPanelEventPropertyGpiForm";
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorCheckboxCtrl cbxTriggerGpi;
        private ObmeZo.CynodorComboBoxCtrl cmbTriggerName;
        private ObmeZo.CynodorRadioButtonCtrl rbnStartOfEvent;
        private ObmeZo.CynodorRadioButtonCtrl rbnEndOfEvent;
        private ObmeZo.CynodorRadioButtonCtrl rbnStartPlus;
        private ObmeZo.CynodorRadioButtonCtrl rbnEndMinus;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxStartPlus;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxEndMinus;
        private ObmeZo.CynodorLabelCtrl lblConfirmation;
    }
}

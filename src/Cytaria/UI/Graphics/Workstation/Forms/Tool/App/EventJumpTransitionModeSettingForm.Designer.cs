namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
    partial class EventJumpTransitionModeSettingForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupMode = new ObmeZo.CynodorGroupBoxCtrl();
            this.radioBulk = new ObmeZo.CynodorRadioButtonCtrl();
            this.radioIndividual = new ObmeZo.CynodorRadioButtonCtrl();
            this.btnOk = new ObmeZo.CynodorButtonCtrl();
            this.btnCancel = new ObmeZo.CynodorButtonCtrl();
            this.groupMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupMode
            // 
            this.groupMode.BackColor = System.Drawing.Color.Transparent;
            this.groupMode.Controls.Add(this.radioBulk);
            this.groupMode.Controls.Add(this.radioIndividual);
            this.groupMode.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupMode.Location = new System.Drawing.Point(12, 36);
            this.groupMode.Name = "groupMode";
            this.groupMode.Size = new System.Drawing.Size(276, 80);
            this.groupMode.TabIndex = 0;
            this.groupMode.TabStop = false;
            // 
            // radioBulk
            // 
            this.radioBulk.AutoSize = true;
            this.radioBulk.BackColor = System.Drawing.Color.Transparent;
            this.radioBulk.Location = new System.Drawing.Point(16, 22);
            this.radioBulk.Name = "radioBulk";
            this.radioBulk.TabIndex = 0;
            this.radioBulk.TabStop = true;
            this.radioBulk.UseVisualStyleBackColor = false;
            // 
            // radioIndividual
            // 
            this.radioIndividual.AutoSize = true;
            this.radioIndividual.BackColor = System.Drawing.Color.Transparent;
            this.radioIndividual.Location = new System.Drawing.Point(16, 48);
            this.radioIndividual.Name = "radioIndividual";
            this.radioIndividual.TabIndex = 1;
            this.radioIndividual.TabStop = true;
            this.radioIndividual.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(132, 128);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(213, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EventJumpTransitionModeSettingForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 163);
            this.Controls.Add(this.groupMode);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EventJumpTransitionModeSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EventJumpTransitionModeSettingForm";
            this.groupMode.ResumeLayout(false);
            this.groupMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorGroupBoxCtrl groupMode;
        private ObmeZo.CynodorRadioButtonCtrl radioBulk;
        private ObmeZo.CynodorRadioButtonCtrl radioIndividual;
        private ObmeZo.CynodorButtonCtrl btnOk;
        private ObmeZo.CynodorButtonCtrl btnCancel;
    }
}

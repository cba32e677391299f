namespace Cytaria.UI.Graphics.Workstation
{
    partial class IoModeSettingDetailForm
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
            this.flowLayoutPanelChannels = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonClose = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // flowLayoutPanelChannels
            // 
            this.flowLayoutPanelChannels.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanelChannels.AutoScroll = true;
            this.flowLayoutPanelChannels.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelChannels.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelChannels.Location = new System.Drawing.Point(12, 36);
            this.flowLayoutPanelChannels.Name = "flowLayoutPanelChannels";
            this.flowLayoutPanelChannels.Size = new System.Drawing.Size(520, 420);
            this.flowLayoutPanelChannels.TabIndex = 0;
            this.flowLayoutPanelChannels.WrapContents = false;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.Location = new System.Drawing.Point(457, 466);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // IoModeSettingDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(544, 501);
            this.Controls.Add(this.flowLayoutPanelChannels);
            this.Controls.Add(this.buttonClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IoModeSettingDetailForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IoModeSettingDetailForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelChannels;
        private ObmeZo.CynodorButtonCtrl buttonClose;
    }
}

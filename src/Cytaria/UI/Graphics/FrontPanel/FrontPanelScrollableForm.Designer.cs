namespace Cytaria.UI.Graphics.FrontPanel
{
    partial class FrontPanelScrollableForm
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
            this.SuspendLayout();
            // 
            // FrontPanelScrollableForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(158, 85);
            this.Name = "FrontPanelScrollableForm";
            this.Text = "FrontPanelScrollableForm";
            this.ResumeLayout(false);
        }
    }
}

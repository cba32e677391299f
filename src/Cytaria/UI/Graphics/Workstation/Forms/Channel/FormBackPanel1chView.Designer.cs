namespace Cytaria.UI.Graphics.Workstation.Forms.Channel
{
    partial class FormBackPanel1chView
    {
        private System.ComponentModel.IContainer components = null;

        readonly WorkstationMainForm m_parentMainForm;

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
            this.cynodorBack1chMain = new ObmeZo.CynodorBackgroundPanelCtrl();
            this.SuspendLayout();
            // 
            // cynodorBack1chMain
            // 
            this.cynodorBack1chMain.AllowDraw = true;
            this.cynodorBack1chMain.BackDrawChannelMode = ObmeZo.BackDrawChannel.One;
            this.cynodorBack1chMain.BackDrawPartMode = ObmeZo.BackDrawPart.Main;
            this.cynodorBack1chMain.BackDrawPositionMode = ObmeZo.BackDrawPosition.FullPath;
            this.cynodorBack1chMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBack1chMain.Location = new System.Drawing.Point(0, 0);
            this.cynodorBack1chMain.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBack1chMain.Name = "cynodorBack1chMain";
            this.cynodorBack1chMain.Padding = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.cynodorBack1chMain.Size = new System.Drawing.Size(518, 395);
            this.cynodorBack1chMain.TabIndex = 0;
            // 
            // FormBackPanel1chView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(518, 395);
            this.Controls.Add(this.cynodorBack1chMain);
            this.Name = "FormBackPanel1chView";
            this.Text = "FormBackPanel1chView";
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorBackgroundPanelCtrl cynodorBack1chMain;
    }
}

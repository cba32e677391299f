namespace Cytaria.UI.Graphics.Workstation.Forms.Channel
{
    partial class FormBackPanel3chView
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
            this.cynodorBack3chMain = new ObmeZo.CynodorBackgroundPanelCtrl();
            this.SuspendLayout();
            // 
            // cynodorBack3chMain
            // 
            this.cynodorBack3chMain.AllowDraw = true;
            this.cynodorBack3chMain.BackDrawChannelMode = ObmeZo.BackDrawChannel.Ch3Mode;
            this.cynodorBack3chMain.BackDrawPartMode = ObmeZo.BackDrawPart.Main;
            this.cynodorBack3chMain.BackDrawPositionMode = ObmeZo.BackDrawPosition.FullPath;
            this.cynodorBack3chMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBack3chMain.Location = new System.Drawing.Point(0, 0);
            this.cynodorBack3chMain.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBack3chMain.Name = "cynodorBack3chMain";
            this.cynodorBack3chMain.Padding = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.cynodorBack3chMain.Size = new System.Drawing.Size(518, 395);
            this.cynodorBack3chMain.TabIndex = 0;
            // 
            // FormBackPanel3chView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(518, 395);
            this.Controls.Add(this.cynodorBack3chMain);
            this.Name = "FormBackPanel3chView";
            this.Text = "FormBackPanel3chView";
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorBackgroundPanelCtrl cynodorBack3chMain;
    }
}

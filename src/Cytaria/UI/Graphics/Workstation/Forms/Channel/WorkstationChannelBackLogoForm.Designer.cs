namespace Cytaria.UI.Graphics.Workstation.Forms.Channel
{
    partial class WorkstationChannelBackLogoForm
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
            this.cynodorBackLogo = new ObmeZo.CynodorBackgroundPanelCtrl();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.cynodorBackLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // cynodorBackLogo
            // 
            this.cynodorBackLogo.AllowDraw = true;
            this.cynodorBackLogo.BackDrawChannelMode = ObmeZo.BackDrawChannel.Ch1Mode;
            this.cynodorBackLogo.BackDrawPartMode = ObmeZo.BackDrawPart.Main;
            this.cynodorBackLogo.BackDrawPositionMode = ObmeZo.BackDrawPosition.All;
            this.cynodorBackLogo.Controls.Add(this.pictureBoxLogo);
            this.cynodorBackLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cynodorBackLogo.Location = new System.Drawing.Point(0, 0);
            this.cynodorBackLogo.Margin = new System.Windows.Forms.Padding(0);
            this.cynodorBackLogo.Name = "cynodorBackLogo";
            this.cynodorBackLogo.Size = new System.Drawing.Size(518, 260);
            this.cynodorBackLogo.TabIndex = 0;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(518, 260);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLogo.TabIndex = 0;
            this.pictureBoxLogo.TabStop = false;
            // 
            // WorkstationChannelBackLogoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(518, 260);
            this.Controls.Add(this.cynodorBackLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WorkstationChannelBackLogoForm";
            this.Text = "WorkstationChannelBackLogoForm";
            this.cynodorBackLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorBackgroundPanelCtrl cynodorBackLogo;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
    }
}

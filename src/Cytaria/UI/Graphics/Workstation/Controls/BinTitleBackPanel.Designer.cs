namespace Cytaria.UI.Graphics.Workstation.Controls
{
    partial class BinTitleBackPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFolderTitle = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // labelFolderTitle
            // 
            this.labelFolderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFolderTitle.AutoEllipsis = true;
            this.labelFolderTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelFolderTitle.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelFolderTitle.Location = new System.Drawing.Point(30, 3);
            this.labelFolderTitle.Name = "labelFolderTitle";
            this.labelFolderTitle.Size = new System.Drawing.Size(244, 21);
            this.labelFolderTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelFolderTitle.TabIndex = 0;
            this.labelFolderTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BinTitleBackPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.labelFolderTitle);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "BinTitleBackPanel";
            this.Size = new System.Drawing.Size(279, 24);
            this.ResumeLayout(false);
        }

        #endregion

        private ObmeZo.CynodorLabelCtrl labelFolderTitle;
    }
}

namespace Cytaria.UI.Graphics.Workstation.Forms.Property
{
    partial class PropertyClipMediaReferForm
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
            this.listViewRefer = new System.Windows.Forms.ListView();
            this.columnBinName = new System.Windows.Forms.ColumnHeader();
            this.columnClipName = new System.Windows.Forms.ColumnHeader();
            this.buttonClose = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // listViewRefer
            // 
            this.listViewRefer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listViewRefer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnBinName,
            this.columnClipName});
            this.listViewRefer.FullRowSelect = true;
            this.listViewRefer.HideSelection = false;
            this.listViewRefer.Location = new System.Drawing.Point(12, 36);
            this.listViewRefer.Name = "listViewRefer";
            this.listViewRefer.Size = new System.Drawing.Size(416, 220);
            this.listViewRefer.TabIndex = 0;
            this.listViewRefer.UseCompatibleStateImageBehavior = false;
            this.listViewRefer.View = System.Windows.Forms.View.Details;
            this.columnBinName.Width = 160;
            this.columnClipName.Width = 240;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.Location = new System.Drawing.Point(353, 266);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // PropertyClipMediaReferForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(440, 301);
            this.Controls.Add(this.listViewRefer);
            this.Controls.Add(this.buttonClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyClipMediaReferForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PropertyClipMediaReferForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewRefer;
        private System.Windows.Forms.ColumnHeader columnBinName;
        private System.Windows.Forms.ColumnHeader columnClipName;
        private ObmeZo.CynodorButtonCtrl buttonClose;
    }
}

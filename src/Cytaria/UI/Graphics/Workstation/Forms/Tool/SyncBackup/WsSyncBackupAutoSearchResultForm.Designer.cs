namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup
{
    partial class WsSyncBackupAutoSearchResultForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_worker.Dispose();
                if (components != null)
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
            this.labelMainInfo = new ObmeZo.CynodorLabelCtrl();
            this.listViewResult = new System.Windows.Forms.ListView();
            this.columnIPAddress = new System.Windows.Forms.ColumnHeader();
            this.labelProgressInfo = new ObmeZo.CynodorLabelCtrl();
            this.progressSearch = new System.Windows.Forms.ProgressBar();
            this.buttonAdd = new ObmeZo.CynodorButtonCtrl();
            this.buttonAddAll = new ObmeZo.CynodorButtonCtrl();
            this.buttonClose = new ObmeZo.CynodorButtonCtrl();
            this.SuspendLayout();
            // 
            // labelMainInfo
            // 
            this.labelMainInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelMainInfo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelMainInfo.Location = new System.Drawing.Point(12, 36);
            this.labelMainInfo.Name = "labelMainInfo";
            this.labelMainInfo.Size = new System.Drawing.Size(316, 30);
            this.labelMainInfo.TabIndex = 0;
            // 
            // listViewResult
            // 
            this.listViewResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnIPAddress});
            this.listViewResult.FullRowSelect = true;
            this.listViewResult.HideSelection = false;
            this.listViewResult.Location = new System.Drawing.Point(12, 70);
            this.listViewResult.Name = "listViewResult";
            this.listViewResult.Size = new System.Drawing.Size(220, 180);
            this.listViewResult.TabIndex = 1;
            this.listViewResult.UseCompatibleStateImageBehavior = false;
            this.listViewResult.View = System.Windows.Forms.View.Details;
            this.listViewResult.SelectedIndexChanged += new System.EventHandler(this.listViewResult_SelectedIndexChanged);
            this.columnIPAddress.Width = 180;
            // 
            // labelProgressInfo
            // 
            this.labelProgressInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelProgressInfo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelProgressInfo.Location = new System.Drawing.Point(12, 258);
            this.labelProgressInfo.Name = "labelProgressInfo";
            this.labelProgressInfo.Size = new System.Drawing.Size(220, 14);
            this.labelProgressInfo.TabIndex = 2;
            this.labelProgressInfo.Visible = false;
            // 
            // progressSearch
            // 
            this.progressSearch.Location = new System.Drawing.Point(12, 276);
            this.progressSearch.Name = "progressSearch";
            this.progressSearch.Size = new System.Drawing.Size(220, 12);
            this.progressSearch.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressSearch.TabIndex = 3;
            this.progressSearch.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(240, 70);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(88, 23);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonAddAll
            // 
            this.buttonAddAll.Location = new System.Drawing.Point(240, 99);
            this.buttonAddAll.Name = "buttonAddAll";
            this.buttonAddAll.Size = new System.Drawing.Size(88, 23);
            this.buttonAddAll.TabIndex = 5;
            this.buttonAddAll.UseVisualStyleBackColor = true;
            this.buttonAddAll.Click += new System.EventHandler(this.buttonAddAll_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.Location = new System.Drawing.Point(253, 296);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // WsSyncBackupAutoSearchResultForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(340, 331);
            this.Controls.Add(this.labelMainInfo);
            this.Controls.Add(this.listViewResult);
            this.Controls.Add(this.labelProgressInfo);
            this.Controls.Add(this.progressSearch);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonAddAll);
            this.Controls.Add(this.buttonClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WsSyncBackupAutoSearchResultForm";
            this.Text = "WsSyncBackupAutoSearchResultForm";
            this.ResumeLayout(false);

        }

        #endregion

        private ObmeZo.CynodorLabelCtrl labelMainInfo;
        private System.Windows.Forms.ListView listViewResult;
        private System.Windows.Forms.ColumnHeader columnIPAddress;
        private ObmeZo.CynodorLabelCtrl labelProgressInfo;
        private System.Windows.Forms.ProgressBar progressSearch;
        private ObmeZo.CynodorButtonCtrl buttonAdd;
        private ObmeZo.CynodorButtonCtrl buttonAddAll;
        private ObmeZo.CynodorButtonCtrl buttonClose;
    }
}

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    partial class WorkstationContentsBinTopForm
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
            this.tabFolder = new System.Windows.Forms.TabControl();
            this.tabPageBin = new System.Windows.Forms.TabPage();
            this.treeBin = new System.Windows.Forms.TreeView();
            this.tabPageBrowse = new System.Windows.Forms.TabPage();
            this.treeBrowse = new System.Windows.Forms.TreeView();
            this.tabPageRecycle = new System.Windows.Forms.TabPage();
            this.treeRecycle = new System.Windows.Forms.TreeView();
            this.tabPageSearch = new System.Windows.Forms.TabPage();
            this.treeSearch = new System.Windows.Forms.TreeView();
            this.tabFolder.SuspendLayout();
            this.tabPageBin.SuspendLayout();
            this.tabPageBrowse.SuspendLayout();
            this.tabPageRecycle.SuspendLayout();
            this.tabPageSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabFolder
            // 
            this.tabFolder.Controls.Add(this.tabPageBin);
            this.tabFolder.Controls.Add(this.tabPageBrowse);
            this.tabFolder.Controls.Add(this.tabPageRecycle);
            this.tabFolder.Controls.Add(this.tabPageSearch);
            this.tabFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFolder.Location = new System.Drawing.Point(0, 0);
            this.tabFolder.Name = "tabFolder";
            this.tabFolder.SelectedIndex = 0;
            this.tabFolder.Size = new System.Drawing.Size(360, 300);
            this.tabFolder.TabIndex = 0;
            this.tabFolder.SelectedIndexChanged += new System.EventHandler(this.tabFolder_SelectedIndexChanged);
            // 
            // tabPageBin
            // 
            this.tabPageBin.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.tabPageBin.Controls.Add(this.treeBin);
            this.tabPageBin.Name = "tabPageBin";
            this.tabPageBin.TabIndex = 0;
            // 
            // treeBin
            // 
            this.treeBin.BackColor = System.Drawing.Color.FromArgb(38, 40, 38);
            this.treeBin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeBin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeBin.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.treeBin.HideSelection = false;
            this.treeBin.Name = "treeBin";
            this.treeBin.TabIndex = 0;
            this.treeBin.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // tabPageBrowse
            // 
            this.tabPageBrowse.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.tabPageBrowse.Controls.Add(this.treeBrowse);
            this.tabPageBrowse.Name = "tabPageBrowse";
            this.tabPageBrowse.TabIndex = 1;
            // 
            // treeBrowse
            // 
            this.treeBrowse.BackColor = System.Drawing.Color.FromArgb(38, 40, 38);
            this.treeBrowse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeBrowse.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.treeBrowse.HideSelection = false;
            this.treeBrowse.Name = "treeBrowse";
            this.treeBrowse.TabIndex = 0;
            this.treeBrowse.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // tabPageRecycle
            // 
            this.tabPageRecycle.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.tabPageRecycle.Controls.Add(this.treeRecycle);
            this.tabPageRecycle.Name = "tabPageRecycle";
            this.tabPageRecycle.TabIndex = 2;
            // 
            // treeRecycle
            // 
            this.treeRecycle.BackColor = System.Drawing.Color.FromArgb(38, 40, 38);
            this.treeRecycle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeRecycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeRecycle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.treeRecycle.HideSelection = false;
            this.treeRecycle.Name = "treeRecycle";
            this.treeRecycle.TabIndex = 0;
            this.treeRecycle.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // tabPageSearch
            // 
            this.tabPageSearch.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.tabPageSearch.Controls.Add(this.treeSearch);
            this.tabPageSearch.Name = "tabPageSearch";
            this.tabPageSearch.TabIndex = 3;
            // 
            // treeSearch
            // 
            this.treeSearch.BackColor = System.Drawing.Color.FromArgb(38, 40, 38);
            this.treeSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSearch.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.treeSearch.HideSelection = false;
            this.treeSearch.Name = "treeSearch";
            this.treeSearch.TabIndex = 0;
            this.treeSearch.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // WorkstationContentsBinTopForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Controls.Add(this.tabFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WorkstationContentsBinTopForm";
            this.Text = "WorkstationContentsBinTopForm";
            this.tabPageBin.ResumeLayout(false);
            this.tabPageBrowse.ResumeLayout(false);
            this.tabPageRecycle.ResumeLayout(false);
            this.tabPageSearch.ResumeLayout(false);
            this.tabFolder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabFolder;
        private System.Windows.Forms.TabPage tabPageBin;
        private System.Windows.Forms.TreeView treeBin;
        private System.Windows.Forms.TabPage tabPageBrowse;
        private System.Windows.Forms.TreeView treeBrowse;
        private System.Windows.Forms.TabPage tabPageRecycle;
        private System.Windows.Forms.TreeView treeRecycle;
        private System.Windows.Forms.TabPage tabPageSearch;
        private System.Windows.Forms.TreeView treeSearch;
    }
}

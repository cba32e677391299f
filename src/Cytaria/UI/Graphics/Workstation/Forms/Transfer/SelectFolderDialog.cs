/*
 * Provides a modal picker for either a Bin from the application database or a file-system folder,
 * chosen by Type, which the caller sets before the form loads. OnLoad fills the list once. In
 * folder mode, double-clicks walk the tree by rebuilding the list through UpdateSourceList, which
 * keeps SourceFolderPath as the folder being shown. The selection handler copies the highlighted
 * entry into SelectedBin or FolderText, and these properties plus SourceFolderPath hold the result
 * after an OK close. A parent-folder label entry stands for moving up, and OK turns it into an
 * empty FolderText.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;
using Cytaria.Contents.Database;
using System.IO;

namespace Cytaria.UI.Graphics.Workstation.Forms.Transfer
{
    public class SelectFolderDialog : CynodorDialogWindow
    {
        private IContainer components;
        private CynodorListBoxWrapCtrl folderListBox;
        private CynodorButtonCtrl btnOk;
        private CynodorButtonCtrl btnCancel;
        private Panel panel1;

        public Bin SelectedBin { get; private set; }
        public string SourceFolderPath { get; set; }
        /// <summary>
        /// Text of the highlighted folder entry. Double-click joins it to SourceFolderPath to go
        /// down one level, and OK empties it when the parent label is selected.
        /// </summary>
        public string FolderText { get; set; }
        public SelectFolderType Type { get; set; }

        public SelectFolderDialog()
        {
            this.InitializeComponent();
            this.TopMost = true;
            Type = SelectFolderType.Unknown;
            MinimizeBox = false;
            MaximizeBox = false;
            this.Text = Cytaria.Resource.Common.Resources.Str_Common_TitleSelectFolder;
            btnOk.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            btnCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            // Replaces the Child0 skin mode set in InitializeComponent, so it must come after that
            // call.
            this.folderListBox.SkinGetMode = ObmeZo.SkinGetType.Child1;
            this.folderListBox.ListBox.BackColor = CynodorCtrlManage.GetSkin(ObmeZo.SkinGetType.Child1).colorTable.ListViewBackColor;
            this.folderListBox.ListBox.ForeColor = CynodorCtrlManage.GetSkin(ObmeZo.SkinGetType.Child1).colorTable.ListViewForeColor;
            // Both handlers are wired to the inner ListBox, so their sender is that ListBox.
            this.folderListBox.ListBox.DoubleClick += new EventHandler(binFolderListBox_DoubleClick);
            this.folderListBox.ListBox.SelectedIndexChanged += new EventHandler(binFolderListBox_SelectedIndexChanged);
        }

        /// <summary>
        /// The list is built only here, so Type and SourceFolderPath must be set before the dialog
        /// is shown. With Type left Unknown the list stays empty.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (folderListBox == null)
            {
                return;
            }

            this.folderListBox.ListBox.BeginUpdate();
            this.folderListBox.ListBox.Items.Clear();
            if (this.Type == SelectFolderType.Bin)
            {
                var binList = AfxGetApp.Database.GetBinList();
                foreach(Bin bin in binList)
                {
                    this.folderListBox.ListBox.Items.Add(bin);
                }
            }
            else if(this.Type == SelectFolderType.Directory)
            {
                Cytaria.UI.Graphics.Transfer.FolderListItem folderListItem = Cytaria.UI.Graphics.Transfer.DirectoryList(this.SourceFolderPath, null);
                DirectoryInfo parentDir = null;
                if (folderListItem.Dirs != null && folderListItem.Dirs.Count > 0)
                {
                    parentDir = System.IO.Directory.GetParent(folderListItem.Dirs[0]);
                }
                // The parent label is offered when there are no subfolders, or when the first
                // subfolder's parent has a non-empty Name.
                if (folderListItem.Dirs == null || folderListItem.Dirs.Count == 0 || (parentDir != null && parentDir.Name != string.Empty))
                {
                    this.folderListBox.ListBox.Items.Add(Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label);
                }

                if (folderListItem.Dirs != null)
                foreach (string dir in folderListItem.Dirs)
                {
                    this.folderListBox.ListBox.Items.Add(dir);
                }
            }
            this.folderListBox.ListBox.EndUpdate();
        }

        private void UpdateSourceList(string path, string previousSelectedFolder)
        {
            Cytaria.UI.Graphics.Transfer.FolderListItem folderListItem = Cytaria.UI.Graphics.Transfer.DirectoryList(path, previousSelectedFolder);
            // A null Dirs leaves the list, SourceFolderPath and FolderText unchanged, so FolderText
            // still goes with the selected entry.
            if (folderListItem.Dirs == null)
            {
                return;
            }
            this.FolderText = folderListItem.DisplayText; 

            this.folderListBox.ListBox.BeginUpdate();
            this.folderListBox.ListBox.Items.Clear();
            bool parentLabled = false;
            // Every list except the My Computer one gets the parent label at index 0, which shifts
            // each folder entry down by one.
            if (this.FolderText != Cytaria.Resource.Common.Resources.Str_Transfer_MyComputer_Label)
            {
                this.folderListBox.ListBox.Items.Add(Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label);
                parentLabled = true;
            }

            foreach (string dir in folderListItem.Dirs)
            {
                this.folderListBox.ListBox.Items.Add(dir);
            }
            // Setting SelectedIndex raises SelectedIndexChanged, so FolderText ends up as the
            // selected entry, not DisplayText. Example: a returned SelectedIndex of 2 plus the
            // parent label selects item 3, the same folder.
            if (previousSelectedFolder != null && previousSelectedFolder != string.Empty)
            {
                this.folderListBox.ListBox.SelectedIndex = folderListItem.SelectedIndex;
                if (parentLabled == true)
                {
                    this.folderListBox.ListBox.SelectedIndex++;
                }
            }
            else
            {
                // With no folder to reselect, index 0 is chosen, and that is the parent label
                // whenever one was added.
                if (this.folderListBox.ListBox.Items.Count > 0)
                {
                    this.folderListBox.ListBox.SelectedIndex = 0;
                }
            }

            this.folderListBox.ListBox.EndUpdate();
            // Updated last, after the list for the new path is in place.
            this.SourceFolderPath = path;
        }

        /// <summary>
        /// In Bin mode this re-reads the selection and closes with OK. In Directory mode it
        /// navigates up or down instead of closing.
        /// </summary>
        private void binFolderListBox_DoubleClick(object sender, EventArgs e)
        {
            if (this.Type == SelectFolderType.Bin)
            {
                this.binFolderListBox_SelectedIndexChanged(sender, e);
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (this.Type == SelectFolderType.Directory)
            {
                string path = string.Empty;
                if (FolderText == Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label)
                {
                    if (System.IO.Directory.Exists(SourceFolderPath))
                    {
                        FolderText = string.Empty;
                        DirectoryInfo parentDir = System.IO.Directory.GetParent(SourceFolderPath);
                        string previousSelectedFolder = string.Empty;
                        // A null parent means SourceFolderPath is a root. The view moves to the
                        // MyComputer special-folder path, and the root is passed so it can be
                        // reselected there.
                        if (parentDir == null)
                        {
                            previousSelectedFolder = SourceFolderPath;
                            path = System.Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                        }
                        else if (parentDir.Exists==true)
                        {
                            // Example: leaving C:\Data\Logs lists C:\Data and reselects "Logs".
                            previousSelectedFolder = Path.GetFileName(SourceFolderPath);
                            path = parentDir.FullName;
                        }
                        UpdateSourceList(path, previousSelectedFolder);
                    }
                }
                else if (SourceFolderPath != null && FolderText != null)
                {
                    // Goes down into the selected entry. An empty previous folder makes
                    // UpdateSourceList select index 0.
                    path = System.IO.Path.Combine(SourceFolderPath, FolderText);
                    this.UpdateSourceList(path, string.Empty);
                }
            }
        }

        private void binFolderListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender must be the ListBox. The double-click handler passes its own sender
            // straight through.
            ListBox box = (ListBox)sender;
            if (box.SelectedItem == null)
            {
                return;
            }

            if (this.Type == SelectFolderType.Bin)
            {
                this.SelectedBin = (Bin)box.SelectedItem;
                if (sender is Bin)
                {
                    this.SelectedBin = (Bin)sender;
                }
            }
            else if(this.Type == SelectFolderType.Directory)
            {
                this.FolderText = (string)box.SelectedItem;
                if (sender is string)
                {
                    this.FolderText = (string)sender;
                }
                if (this.SourceFolderPath != null && this.SourceFolderPath != string.Empty)
                {
                    string retFolder = Path.GetDirectoryName(this.SourceFolderPath);
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            AfxGetApp.Log.GetOperationLog().Info("SelectFolderDialog::btnOk_Click()");
            // Bin mode needs no code here, since btnOk's DialogResult from InitializeComponent
            // closes the dialog with OK and SelectedBin is already set by the selection handler.
            if (this.Type == SelectFolderType.Directory)
            {
                if (FolderText == Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label)
                {
                    // With the parent label selected, the chosen folder is SourceFolderPath
                    // itself, shown by an empty FolderText.
                    FolderText = string.Empty;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The SetChildIndex calls leave btnCancel frontmost and panel1 at the back, behind the
        /// list and buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.folderListBox = new ObmeZo.CynodorListBoxWrapCtrl();
            this.btnOk = new ObmeZo.CynodorButtonCtrl();
            this.btnCancel = new ObmeZo.CynodorButtonCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // folderListBox
            // 
            this.folderListBox.Location = new System.Drawing.Point(13, 39);
            this.folderListBox.Name = "folderListBox";
            this.folderListBox.Padding = new System.Windows.Forms.Padding(4);
            this.folderListBox.Size = new System.Drawing.Size(325, 328);
            this.folderListBox.SkinGetMode = ObmeZo.SkinGetType.Child0;
            this.folderListBox.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(168, 373);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.SkinGetMode = ObmeZo.SkinGetType.Child0;
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(249, 373);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SkinGetMode = ObmeZo.SkinGetType.Child0;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(2, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(345, 375);
            this.panel1.TabIndex = 4;
            // 
            // SelectFolderDialog
            // 
            this.ClientSize = new System.Drawing.Size(350, 408);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.folderListBox);
            this.Controls.Add(this.panel1);
            this.Name = "SelectFolderDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Folder";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.folderListBox, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);

        }
    }
}

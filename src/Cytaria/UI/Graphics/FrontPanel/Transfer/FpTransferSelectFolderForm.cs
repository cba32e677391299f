/*
 * A modal picker that returns either a database Bin or a folder path, depending on Type, which the
 * caller must set before the form loads. OnLoad fills the list once. In Directory mode, a mouse-up
 * on a row navigates: either up to the parent or down into the chosen folder, rebuilding the list
 * through UpdateSourceList. Selection changes keep SelectedBin or FolderText in step with the
 * highlighted row. OK and Cancel set DialogResult and close, so the caller reads SelectedBin,
 * SourceFolderPath and FolderText after ShowDialog.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using Cytaria.UI;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;

using ObmeZo;
using Cytaria.Contents.Database;
using Cytaria.Log;
using Cytaria.UI.Graphics.Workstation;

namespace Cytaria.UI.Graphics.FrontPanel.Transfer
{
    public partial class FpTransferSelectFolderForm : CytariaForm
    {
        public Bin SelectedBin { get; private set; }
        public SelectFolderType Type { get; set; }
        /// <summary>
        /// The directory whose subfolders are listed. The caller seeds it, and UpdateSourceList
        /// replaces it after each successful navigation.
        /// </summary>
        public string SourceFolderPath = string.Empty;
        /// <summary>
        /// Text of the highlighted row in Directory mode, or the parent-folder label when that row
        /// is chosen. OK clears it in the parent-folder case, so the caller gets an empty string.
        /// </summary>
        public string FolderText = string.Empty;

        public FpTransferSelectFolderForm()
        {
            InitializeComponent();
            this.InitializeFont();
            // With Unknown, OnLoad leaves the list empty and OK returns without setting
            // SelectedBin.
            this.Type = SelectFolderType.Unknown;

            this.btnOk.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            this.btnCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;

        }
        /// <summary>
        /// Initialize Form Font
        /// </summary>
        private void InitializeFont()
        {
            this.btnOk.Font = FrontPanelFontManager.TransferMonitorClearButtonFont;
            this.btnCancel.Font = FrontPanelFontManager.TransferMonitorClearButtonFont;
            this.folderListBox.Font = FrontPanelFontManager.TransferDataGridViewColumnHeadersFont;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (folderListBox == null)
                return;
            // Both modes start from an empty list. Any other Type value leaves it empty.
            folderListBox.ClearItems();
            if (Type == SelectFolderType.Bin)
            {
                foreach (Bin bin in AfxGetApp.Database.GetBinList())
                {
                    // The Bin is stored as the row tag, so selection handlers can cast GetItemTag
                    // back to Bin.
                    FpListBoxItem item = new FpListBoxItem(bin.BinObject.FolderName, 0, bin);
                    folderListBox.AddItem(item);
                }
            }
            else if (Type == SelectFolderType.Directory)
            {
                Cytaria.UI.Graphics.Transfer.FolderListItem listItems = Cytaria.UI.Graphics.Transfer.DirectoryList(SourceFolderPath, null);
                               
                DirectoryInfo info = null;
                // GetParent returns null when the first entry is a root such as a drive. In that
                // case info stays null, and the parent row is left out below.
                if (listItems.Dirs != null && listItems.Dirs.Count > 0)
                    info = Directory.GetParent(listItems.Dirs[0]);
                // The parent-folder row is added when there are no subfolders, or when the first
                // entry's parent has a name, meaning the listing is inside a folder rather than at
                // the top level.
                if (listItems.Dirs == null || listItems.Dirs.Count == 0 || (info != null && info.Name != string.Empty))
                {
                    FpListBoxItem item = new FpListBoxItem(Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label, 0, Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label);
                    folderListBox.AddItem(item);
                }
                if (listItems.Dirs != null)
                foreach (string di in listItems.Dirs)
                {
                    // Folder rows carry a null tag here. Directory-mode handlers read the row
                    // text, not the tag.
                    FpListBoxItem item = new FpListBoxItem(di, 0, null);
                    folderListBox.AddItem(item);
                }

                if (SourceFolderPath != null && SourceFolderPath != string.Empty)
                    this.folderTextBox.Text = SourceFolderPath;
                else
                    this.folderTextBox.Text = Cytaria.Resource.Common.Resources.Str_Transfer_MyComputer_Label;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FpTransferSelectFolderForm::btnOk_Click()");
            if (Type == SelectFolderType.Bin)
            {
                if (this.Type == SelectFolderType.Bin)
                {
                    // SelectedIndex -1 (nothing chosen) is passed straight to GetItemTag.
                    this.SelectedBin = (Bin)this.folderListBox.GetItemTag(this.folderListBox.SelectedIndex);
                    if (sender is Bin)
                    {
                        this.SelectedBin = (Bin)sender;
                    }
                }
            }
            else if (Type == SelectFolderType.Directory)
            {
                // The parent row is a navigation entry, not a folder name, so it is turned into an
                // empty result.
                if (this.FolderText == Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label)
                {
                    this.FolderText = string.Empty;
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FpTransferSelectFolderForm::btnCancel_Click()");
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void folderListBox_SelectedIndexChanged(object sender, FpListBoxCtrl.SelectedIndexChangedEventArgs e)
        {
            FpListBoxCtrl listCtrl = (FpListBoxCtrl)sender;
            if (Type == SelectFolderType.Bin)
            {
                this.SelectedBin = (Bin)listCtrl.GetItemTag(listCtrl.SelectedIndex);
                if (sender is Bin)
                {
                    this.SelectedBin = (Bin)sender;
                }
                // This dereferences SelectedBin, so the row's tag must be a Bin.
                this.folderTextBox.Text = this.SelectedBin.BinObject.FolderName;
            }
            else if (Type == SelectFolderType.Directory)
            {
                // The row text becomes the candidate folder. A mouse-up on the same row then uses
                // it to navigate.
                this.FolderText = listCtrl.GetItemText(listCtrl.SelectedIndex);
                if (sender is string)
                {
                    this.FolderText = (string)sender;
                }
                if (SourceFolderPath != null && SourceFolderPath != string.Empty)
                {
                    // The text box shows the directory part of SourceFolderPath. For example,
                    // "C:\Data\Logs" displays "C:\Data". When GetDirectoryName yields null or
                    // empty, as for a root, the "My Computer" label is shown instead.
                    string fileDir = Path.GetDirectoryName(SourceFolderPath);
                    if (fileDir != null && fileDir != string.Empty)
                        this.folderTextBox.Text = fileDir.ToString();
                    else
                        this.folderTextBox.Text = Cytaria.Resource.Common.Resources.Str_Transfer_MyComputer_Label;
                }
            }
        }

        /// <summary>
        /// Rebuilds the list for path and reselects previousSelectedFolder when one is given.
        /// SourceFolderPath is updated only at the end, after the listing succeeds.
        /// </summary>
        private void UpdateSourceList(string path, string previousSelectedFolder)
        {
            Cytaria.UI.Graphics.Transfer.FolderListItem listItems = Cytaria.UI.Graphics.Transfer.DirectoryList(path, previousSelectedFolder);
            // When Dirs is null, the list, SourceFolderPath and FolderText keep their old values,
            // so FolderText still goes with the selected row.
            if (listItems.Dirs == null)
                return;
            this.FolderText = listItems.DisplayText;
            // Reaching the "My Computer" level is detected by DisplayText equal to that label.
            // Only there is the parent row omitted.
            bool atRootFolder = FolderText == Cytaria.Resource.Common.Resources.Str_Transfer_MyComputer_Label;
            this.folderListBox.ClearItems();
            bool topFolderExists = false;
            if (!atRootFolder)
            {
                FpListBoxItem item = new FpListBoxItem(Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label, 0, Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label);
                this.folderListBox.AddItem(item);
                topFolderExists = true;
            }
            foreach (string di in listItems.Dirs)
            {
                // Unlike OnLoad, the folder name is also kept as the tag.
                FpListBoxItem item = new FpListBoxItem(di, 0, di);
                this.folderListBox.AddItem(item);
            }
            if (previousSelectedFolder != null && previousSelectedFolder != string.Empty)
            {
                // listItems.SelectedIndex counts only folder entries. When the parent row sits at
                // index 0, it is shifted by one. For example, a previous folder at entry 2 becomes
                // row 3.
                this.folderListBox.SelectedIndex = listItems.SelectedIndex;
                if (topFolderExists)
                    this.folderListBox.SelectedIndex++;
            }
            else if (this.folderListBox.ItemCount > 0)
            {
                // With no folder to restore, the first row is selected, which is the parent row
                // whenever one was added.
                this.folderListBox.SelectedIndex = 0;
            }
            this.SourceFolderPath = path;
        }

        private void folderListBox_ItemMouseUp(object sender, FpListBoxCtrl.ItemMouseEventArgs e)
        {
            if (Type == SelectFolderType.Bin)
            {
                // In Bin mode a mouse-up does nothing. The choice is made by selection plus OK.
                return;
            }
            else if (Type == SelectFolderType.Directory)
            {
                string folderPath = string.Empty;
                if (FolderText == Cytaria.Resource.Common.Resources.Str_Transfer_ParentFolder_Label)
                {
                    // Going up only works when the current directory still exists on disk.
                    // Otherwise nothing changes.
                    if (Directory.Exists(SourceFolderPath) == true)
                    {
                        this.FolderText = string.Empty;
                        DirectoryInfo info = Directory.GetParent(SourceFolderPath);
                        string selectedFolderName = string.Empty;
                        if (info == null)
                        {
                            // GetParent returned null, so the current path is a root. The list
                            // moves to the "My Computer" level and the root itself is reselected.
                            selectedFolderName = SourceFolderPath;
                            folderPath = Environment.GetFolderPath(System.Environment.SpecialFolder.MyComputer);
                        }
                        else if (info.Exists == true)
                        {
                            // For example, "C:\Data\Logs" moves to "C:\Data" with "Logs"
                            // reselected.
                            selectedFolderName = Path.GetFileName(SourceFolderPath);
                            folderPath = info.FullName;
                        }
                        this.UpdateSourceList(folderPath, selectedFolderName);
                    }
                }
                else
                {
                    if (SourceFolderPath != null && FolderText != null)
                    {
                        // Path.Combine returns FolderText unchanged when it is rooted, so a drive
                        // entry listed at the top level navigates straight to that drive. For
                        // example, "C:\Data" plus "Logs" gives "C:\Data\Logs".
                        folderPath = System.IO.Path.Combine(SourceFolderPath, this.FolderText);
                        this.UpdateSourceList(folderPath, string.Empty);


                        // This runs after UpdateSourceList, so it shows the new SourceFolderPath,
                        // or the old one if the listing failed.
                        if (SourceFolderPath != null && SourceFolderPath != string.Empty)
                            this.folderTextBox.Text = SourceFolderPath;
                        else
                            this.folderTextBox.Text = Cytaria.Resource.Common.Resources.Str_Transfer_MyComputer_Label;
                    }
                }
            }
        }
    }
}

/*
 * Shows transfer sources in a grid and works in one of two modes chosen by Type. In Import mode it
 * browses the file system. UpdateSourceList fills rows of folder and file names, the button moves
 * up one folder, and a mouse-up on a single selected folder opens it. In Export mode
 * UpdateBinFolder lists a bin's normal, non-playlist clips, and the button opens a bin picker.
 * OnLoad builds the columns and finds the sibling import or export view on the parent form, and
 * list updates do nothing until that view is found. Every selection change re-evaluates that
 * view's Add button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Cytaria.License;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using static Cytaria.UI.Graphics.Transfer;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.Log;

namespace Cytaria.UI.Graphics.FrontPanel.Transfer
{
    public partial class FpTransferSrcListCtrl : CytariaUserControl, ISrcListCtrl
    {
        /// <summary>
        /// Set this, directly or through SetType, before the control loads. OnLoad builds the grid
        /// columns from it only once.
        /// </summary>
        public TransferType Type { get; set; }
        /// <summary>
        /// Found by name on the parent form in OnLoad. While it is null, UpdateSourceList returns
        /// without doing anything.
        /// </summary>
        private FpTransferImportViewCtrl importView;
        /// <summary>
        /// Found by name on the parent form in OnLoad. While it is null in Export mode,
        /// UpdateBinFolder returns without doing anything.
        /// </summary>
        private FpTransferExportViewCtrl exportView;
        /// <summary>
        /// Recorded by UpdateBinFolder only after a list has been filled. OnLoad and Initialize
        /// re-read it from the database by its ID.
        /// </summary>
        private Bin selectedBin;
        private FpTransferSelectFolderForm selectFolderForm;

        /// <summary>
        /// Current Import folder. Row tags are combined with it whenever a row is resolved to a
        /// file or folder. UpdateSourceList stores a new value only after it has filled the list,
        /// so its early returns leave the previous folder in place.
        /// </summary>
        public string sourceFolderPath { get; private set; }
        public DataGridView SourceDataGridView
        {
            get { return this.sourceDataView.DataGridView; }
        }

        public FpTransferSrcListCtrl()
        {
            InitializeComponent();
            InitializeFont();

            this.sourceDataView.IsShowAlwaysScrollBars = true;
        }

        private void InitializeFont()
        {
            this.lblSource.Font = FrontPanelFontManager.TransferViewLabelFont;
            this.sourceDataView.DataGridView.Font = FrontPanelFontManager.TransferDataGridViewColumnHeadersFont;
        }

        /// <summary>
        /// Import gets two columns: an icon column and a path column, matching the two cells that
        /// AddPathRow fills. Export gets a single clip-name column, matching AddMaterialRow.
        /// </summary>
        private void InitializeDataGridColumns()
        {
            if (Type == TransferType.Import)
            {

                DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                imgCol.Name = string.Empty;
                imgCol.Width = 20;
                this.sourceDataView.Columns.Add(imgCol);

                DataGridViewTextBoxColumn tbCol = new DataGridViewTextBoxColumn();
                tbCol.Name = Cytaria.Resource.Common.Resources.Str_Transfer_SourceColumnPath;
                // The path column's minimum width is the space left after the icon column and the
                // right margin. For example, a width of 294 with a right margin of 3 gives 294 -
                // 20 - 3 = 271.
                tbCol.MinimumWidth = sourceDataView.Width - imgCol.Width - sourceDataView.Margin.Right;
                tbCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.sourceDataView.Columns.Add(tbCol);
            }
            else if (Type == TransferType.Export)
            {
                DataGridViewTextBoxColumn tbCol = new DataGridViewTextBoxColumn();
                tbCol.Name = Cytaria.Resource.Common.Resources.Str_Transfer_SourceColumnClip;
                tbCol.MinimumWidth = sourceDataView.Width - this.sourceDataView.Margin.Left - this.sourceDataView.Margin.Right;
                tbCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.sourceDataView.Columns.Add(tbCol);
            }

            this.sourceDataView.Clear();                                                                                     
        }

        /// <summary>
        /// Columns are built here, so Type must already be set. The sibling view is searched for
        /// among the form's direct controls only. If there is not exactly one match, the method
        /// returns and the view field stays null.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitializeDataGridColumns();
            
            Form parentForm = this.FindForm();
            if (Type == TransferType.Import)
            {
                Control[] tempCtrls = parentForm.Controls.Find("FPTransferImportViewCtrl", false);
                if (tempCtrls.Length != 1)
                    return;

                this.importView = (FpTransferImportViewCtrl)tempCtrls[0];

                // With no folder set yet, browsing starts at the MyComputer special folder.
                if (sourceFolderPath == null || sourceFolderPath == string.Empty)
                    sourceFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);

                UpdateSourceList(sourceFolderPath, null);
            }
            else if (Type == TransferType.Export)
            {
                Control[] tempCtrls = parentForm.Controls.Find("FPTransferExportViewCtrl", false);
                if (tempCtrls.Length != 1)
                    return;

                this.exportView = (FpTransferExportViewCtrl)tempCtrls[0];

                // A remembered bin is reloaded by its ID. Otherwise the app's selected bin is
                // used, or -1 when there is none. UpdateBinFolder ignores a null bin.
                int binId;
                if (selectedBin == null)
                {
                    Bin tempBin = FrontPanelAppForm.AppForm.SelectedBin;
                    binId = tempBin != null ? tempBin.BinID : -1;
                }
                else
                    binId = selectedBin.BinObject.BinID;

                UpdateBinFolder(AfxGetApp.Database.GetBin(binId));
            }
        }

        /// <summary>
        /// Setting the path also reloads the list. A null, empty or non-existent directory is
        /// replaced by the MyComputer special folder first. Note that this property and the
        /// auto-property sourceFolderPath differ only by case.
        /// </summary>
        public string SourceFolderPath
        {
            get
            {
                return this.sourceFolderPath;
            }
            set
            {
                this.sourceFolderPath = value;
                if (sourceFolderPath == null || sourceFolderPath == string.Empty || !Directory.Exists(sourceFolderPath))
                    sourceFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);

                UpdateSourceList(this.sourceFolderPath, null);
            }
        }


        /// <summary>
        /// Source 클립선택에서 바이을 기준으로 리스트 갱신
        /// </summary>
        /// <param name="binHelper"></param>        
        private void UpdateBinFolder(Bin binHelper)
        {
            // Returns without changes when the bin is null, when the view for the current mode has
            // not been found, or when Type is Unknown.
            if (binHelper == null)
                return;

            if ((this.Type == TransferType.Import && this.importView == null) ||
                (this.Type == TransferType.Export && this.exportView == null) ||
                (this.Type == TransferType.Unknown))
                return;


            KT_Bin bin = binHelper.BinObject;

            this.FolderText = bin.FolderName;
            this.sourceDataView.Clear();

            var materials = AfxGetApp.Database.GetMaterialList(bin.BinID, false);

            // Playlists and clips whose state is not Normal are left out, so only normal clips can
            // be picked for export.
            foreach (var material in materials)
            {
                if (AfxGetApp.Database.IsPlaylist(material))
                    continue;

                Clip tmp = material as Clip;

                if (tmp.State.Equals(ClipState.Normal) == false)
                    continue;

                AddMaterialRow(tmp);
            }

            this.sourceDataView.ResumeLayout();
            // The bin is remembered only after its list has been rebuilt.
            this.selectedBin = binHelper;
        }

        /// <summary>
        /// Import-mode row. The tag holds the name and is later combined with sourceFolderPath.
        /// Cell 0 shows the first image that AfxUtility.SplitImage returns for the file or folder
        /// icon, and cell 1 shows the name. Returns null if the row cannot be added.
        /// </summary>
        public DataGridViewRow AddPathRow(string path, bool fileFlag)
        {
            int rowIndex = this.sourceDataView.Rows.Add();
            if (rowIndex < 0)
                return null;

            DataGridViewRow addedRow = this.sourceDataView.Rows[rowIndex];
            if (null == addedRow)
                return null;

            addedRow.Tag = path;
            var imageCell = new DataGridViewImageCell();
            Bitmap image = fileFlag ? Cytaria.Resource.Workstation.Resources.AlloyTransfer_FileIcon : Cytaria.Resource.Workstation.Resources.AlloyBin_BinFoderIcon;
            ImageList imgList = AfxUtility.SplitImage(image, 20);
            imageCell.Value = imgList.Images[0];
            addedRow.Cells[0] = imageCell;
            var tbCell = new DataGridViewTextBoxCell();
            tbCell.Value = path;
            addedRow.Cells[1] = tbCell;

            return addedRow;
        }

        /// <summary>
        /// Export-mode row. The tag holds the Material itself, and the only cell shows its name.
        /// </summary>
        public DataGridViewRow AddMaterialRow(Material materialHelper)
        {
            int rowIndex = this.sourceDataView.Rows.Add();
            if (rowIndex < 0)
                return null;

            DataGridViewRow addedRow = this.sourceDataView.Rows[rowIndex];
            if (null == addedRow)
                return null;

            addedRow.Tag = materialHelper;
            var imageCell = new DataGridViewTextBoxCell();
            imageCell.Value = materialHelper.MaterialObject.MaterialName;
            addedRow.Cells[0] = imageCell;

            return addedRow;
        }
        /// <summary>
        /// FolderList supplies the display text, the folders, the files and, when moving up, the
        /// index of the folder just left.
        /// </summary>
        private void UpdateSourceList(string path, string previousSelectedFolder)
        {
            if (importView == null)
                return;

            UI.Graphics.Transfer.FolderListItem listItem = FolderList(path, previousSelectedFolder);
            FolderText = listItem.DisplayText;

            // A Directories result is not shown itself; the list moves straight into its first
            // subfolder.
            if (listItem.Type == FolderListType.Directories)
            {
                UpdateSourceList(listItem.Dirs.First(), null);
                return;
            }

            // source folder List View 갱신            
            if (listItem.Dirs == null && listItem.Files == null)
                return;

            this.sourceDataView.Clear();

            foreach (var dir in listItem.Dirs)
            {
                AddPathRow(dir, false);
            }

            foreach (var file in listItem.Files)
            {
                // A file whose name matches the export history item that is currently Processing
                // is hidden. The history is searched again for every file.
                Item lastHistoryitem = Export.Engine.History.Find(obj => obj.CurrentStatus == Item.Status.Processing);
                if ((null != lastHistoryitem) && ( file == Path.GetFileName(lastHistoryitem.FileName)))
                    continue;

                AddPathRow(file, true);
            }

            // After moving up a level, the folder just left is selected in place of the first row.
            if (previousSelectedFolder != null)
            {
                this.sourceDataView.Rows[0].Selected = false;
                this.sourceDataView.Rows[listItem.SelectedIndex].Selected = true;
            }
            else
            {
                if (this.sourceDataView.Rows.Count > 0)
                {
                    this.sourceDataView.Rows[0].Selected = true;
                }
            }

            this.sourceDataView.DataGridView.ResumeLayout();

            this.sourceFolderPath = path;

            // Called by hand so the Add button follows the new selection even if no
            // SelectionChanged event was raised.
            sourceDataView_SelectionChanged(this, EventArgs.Empty);
        }

        public string FolderText
        {
            get
            {
                return folderText.Text;
            }
            set
            {
                folderText.Text = value;
            }
        }

        public bool SelectFolderPopupVisible
        {
            get
            {
                if (selectFolderForm == null)
                    return false;

                return this.selectFolderForm.Visible;
            }
        }

        #region Event Overrides
        /// <summary>
        /// Import mode moves up one folder. At a root, where GetParent gives null, it returns to
        /// MyComputer and passes the root path as the folder just left. Otherwise it passes the
        /// current folder's last name and goes to its parent. A current folder that no longer
        /// exists resets to MyComputer and clears the folder text.
        /// </summary>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FpTransferSrcListCtrl::btnSelectFolder_Click()");
            if (Type == TransferType.Import) // up folder
            {
                if (Directory.Exists(sourceFolderPath))
                {
                    DirectoryInfo parentDir = Directory.GetParent(sourceFolderPath);
                    string previousSelectedFolder = String.Empty;
                    string newpath = String.Empty;
                    if (parentDir == null)
                    {
                        previousSelectedFolder = sourceFolderPath;
                        newpath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                    }
                    else if (parentDir.Exists)
                    {
                        previousSelectedFolder = Path.GetFileName(sourceFolderPath);
                        newpath = parentDir.FullName;
                    }

                    UpdateSourceList(newpath, previousSelectedFolder);
                }
                else
                {
                    sourceFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                    FolderText = String.Empty;
                    UpdateSourceList(sourceFolderPath, null);
                }
            }
            else if (Type == TransferType.Export) // bin select
            {
                // Export mode centres the bin picker on the parent form. For example, a form at X
                // 100 with width 800 and a dialog width of 400 gives 100 + 400 - 200 = 300.
                selectFolderForm = new FpTransferSelectFolderForm();
                Form parentForm = this.FindForm();
                int x = parentForm.Location.X + parentForm.Width / 2 - selectFolderForm.Width / 2;
                int y = parentForm.Location.Y + parentForm.Height / 2 - selectFolderForm.Height / 2;
                selectFolderForm.Location = new Point(x, y);
                selectFolderForm.Type = SelectFolderType.Bin;
                if (selectFolderForm.ShowDialog() == DialogResult.OK)
                {
                    if (selectFolderForm.SelectedBin == null)
                        return;

                    UpdateBinFolder(selectFolderForm.SelectedBin);
                }
                selectFolderForm = null;
            }
        }

        /// <summary>
        /// Import only. The first pass counts selected rows that are folders and stops at two. With
        /// more than one folder selected, nothing happens. Otherwise the second pass opens the
        /// first folder. A folder that no longer exists sends the list back to MyComputer.
        /// </summary>
        private void sourceDataView_MouseUp(object sender, MouseEventArgs e)
        {
            if (Type == TransferType.Import)
            {
                int selectedcount = 0;
                DataGridViewSelectedRowCollection selectedRows = this.sourceDataView.DataGridView.SelectedRows;
                foreach (DataGridViewRow row in selectedRows)
                {
                    string path = Path.Combine(sourceFolderPath, (string)row.Tag);
                    if (path != String.Empty && (new FileInfo(path).Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        selectedcount++;
                        if (selectedcount > 1)
                            break;
                    }                   
                }

                if (selectedcount > 1)
                    return;

                foreach (DataGridViewRow row in selectedRows)
                {
                    string path = Path.Combine(sourceFolderPath, (string)row.Tag);
                    if (path != String.Empty && (new FileInfo(path).Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        if (Directory.Exists(path))
                        {
                            UpdateSourceList(path, null);
                        }
                        else
                        {
                            sourceFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                            FolderText = String.Empty;
                            UpdateSourceList(sourceFolderPath, null);
                        }
                        break;
                    }
                }
            }
        }

        private void sourceDataView_SelectionChanged(object sender, EventArgs e)
        {
            ControlViewAddButton();
        }
        #endregion

        /// <summary>
        /// In Import mode, Add is enabled only if at least one selected row is an existing file;
        /// with no selection it is disabled. For example, a selection of a folder then a file first
        /// disables Add, then enables it and stops. In Export mode, Add is enabled whenever any row
        /// is selected.
        /// </summary>
        public void ControlViewAddButton()
        {
            if (Type == TransferType.Import)
            {
                if (SourceDataGridView.SelectedRows.Count == 0)
                {
                    importView.ImportView.EnableAddButton(false);
                }

                foreach (DataGridViewRow row in SourceDataGridView.SelectedRows)
                {
                    if (((row.Tag != null)&&(File.Exists(Path.Combine(sourceFolderPath, (string)row.Tag)))))
                    {
                        importView.ImportView.EnableAddButton(true);
                        break;
                    }
                    else 
                    {
                        importView.ImportView.EnableAddButton(false);
                    }
                }
            }
            else if (Type == TransferType.Export)
            {
                if (SourceDataGridView.SelectedRows.Count > 0)
                    exportView.ExportView.EnableAddButton(true);
                else
                    exportView.ExportView.EnableAddButton(false);
            }
        }

        #region ISrcListCtrl 멤버

        public void SetType(TransferType type)
        {
            Type = type;
        }

        public DataGridView GetDataGridView()
        {
            return sourceDataView.DataGridView;
        }

        public string GetFolderPath()
        {
            return sourceFolderPath;
        }

        public void SetSourceLabel(string text)
        {
            lblSource.Text = text;
        }

        #endregion


        /// <summary>
        /// In Import mode, assigning the property to itself makes the setter validate the path and
        /// reload the list. In Export mode, the remembered bin is re-read from the database by its
        /// ID. If it is gone, the app's selected bin is used, and then the list is rebuilt.
        /// </summary>
        public void Initialize()
        {
            if (Type == TransferType.Import)
            {
                SourceFolderPath = SourceFolderPath;
            }
            else if (Type == TransferType.Export)
            {
                if (selectedBin == null)
                {
                    selectedBin = FrontPanelAppForm.AppForm.SelectedBin;
                }
                else
                {
                    int binId = selectedBin.BinObject.BinID;

                    selectedBin = AfxGetApp.Database.GetBin(binId, false);
                    if (selectedBin == null)
                    {
                        selectedBin = FrontPanelAppForm.AppForm.SelectedBin;
                    }
                }
                UpdateBinFolder(selectedBin);
            }
        }
    }
}

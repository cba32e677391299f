/*
 * Shows the media items handed in by the caller as list rows, lets the user delete and reorder
 * them and pick a target bin, then runs the import when Start is clicked. The constructor sets
 * texts, list columns and the bin combo and subscribes to configuration changes. OnLoad selects
 * the bin given by BinID and builds the rows from the copied item list. Each row carries its
 * MediaItem in Tag, and DoImportStart reads the rows rather than the list, so deleting or moving
 * rows changes what is imported. ClipMode imports every row on its own, while
 * SequenceStillImageMode imports all existing files as one sequence. ImportMode and BinID are read
 * in OnLoad, so they must be set before the form is shown.
 */
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Cytaria.Contents.Transfer;
using Third.Common;
using Item = Cytaria.Contents.Transfer.Item;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.ImportExport
{
    public partial class WorkstationContentsImportForm : ObmeZo.CynodorDialogWindow
    {
        /// <summary>
        /// Defaults to ClipMode (the enum's first value) and is read by OnLoad,
        /// UpdateImportItemList and DoImportStart.
        /// </summary>
        private IMPORT_MODE m_importMode;
        /// <summary>
        /// This is replaced by a copy of the caller's list in the constructor. Removing or reordering
        /// rows is copied back into this list before the rows are rebuilt.
        /// </summary>
        private readonly List<MediaItem> m_importMediaPathList = new List<MediaItem>();
        /// <summary>
        /// With -1 no bin ID matches in SelectBinCombo, so the first bin is chosen. The
        /// constructor's selection of index 0 already overwrites this with the first bin's ID
        /// through comboImportBin_SelectedIndexChanged.
        /// </summary>
        private int m_importBinID = -1;
        /// <summary>
        /// Handed to ConfigurationForm.SetCurrentFullPath when the Config button opens the settings
        /// dialog.
        /// </summary>
        private ConfigurationForm.ConfigPathType m_configPathType;
        /// <summary>
        /// Re-entry guard for OnListView_ColumnWidthChanging, because AutoResizeColumn can itself
        /// raise ColumnWidthChanging.
        /// </summary>
        private bool m_isResizingColumn = false;

        /// <summary>
        /// The rows are not built here. The list is only stored, and OnLoad turns it into rows once
        /// ImportMode and BinID have been set.
        /// </summary>
        public WorkstationContentsImportForm(List<MediaItem> mediaPathList)
        {
            // Load Design
            InitializeComponent();

            // Text
            this.Text = Resource.Workstation.Resources.Str_ContentsImportForm_WindowTitle;
            // Resource strings replace the captions set in InitializeComponent.
            this.buttonItemDelete.Text = Resource.Workstation.Resources.Str_ContentsImportForm_ButtonItemDelete;
            this.buttonItemUp.Text = Resource.Workstation.Resources.Str_ContentsImportForm_ButtonItemUp;
            this.buttonItemDown.Text = Resource.Workstation.Resources.Str_ContentsImportForm_ButtonItemDown;
            this.buttonNewBin.Text = Resource.Workstation.Resources.Str_ContentsImportForm_ButtonNewBin;
            this.buttonStart.Text = Resource.Workstation.Resources.Str_ContentsImportForm_ButtonStart;
            this.labelBin.Text = Resource.Workstation.Resources.Str_ContentsImportForm_LabelBin;
            this.buttonCancel.Text = Resource.Common.Resources.Str_Common_BtnCancel;
            this.buttonConfig.Text = Resource.Workstation.Resources.Str_ContentsImportForm_ButtonConfig;

            // Initialize
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;

            // HideSelection is off so the selected row stays highlighted while focus is on the
            // Delete, Up and Down buttons that act on it.
            this.importItemListViewWrap.ListView.View = View.Details;
            this.importItemListViewWrap.ListView.FullRowSelect = true;
            this.importItemListViewWrap.ListView.HideSelection = false;
            // Every selection change recomputes which of Delete, Up and Down are enabled.
            this.importItemListViewWrap.ListView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.OnImportItemListView_ItemSelectionChanged);
            this.importItemListViewWrap.ListView.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.OnListView_ColumnWidthChanging);

            // Two columns are built, clip name and format, matching the two texts each row gets in
            // UpdateImportItemList.
            this.importItemListViewWrap.ListView.Columns.Clear();
            ColumnHeader columnHeader1 = new ColumnHeader();
            columnHeader1.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsImportForm_ColumnClipName;
            columnHeader1.Width = 300;
            ColumnHeader columnHeader2 = new ColumnHeader();
            columnHeader2.Text = Cytaria.Resource.Common.Resources.Str_Format;
            columnHeader2.Width = 200;
            this.importItemListViewWrap.ListView.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2 });

            // 初期値設定
            this.UpdateComboImprotBin();
            // Setting index 0 raises SelectedIndexChanged, which writes the first bin's ID into
            // m_importBinID; a later BinID assignment replaces it before OnLoad selects that bin.
            if (this.comboImportBin.Items.Count > 0)
            {
                this.comboImportBin.SelectedIndex = 0;
            }
            // Paired with the removal in the FormClosed handler.
            AfxGetApp.Config.Instance.ValueChanged += OnConfigValueChanged;

            // A copy, so the Clear and Add calls in OnConfigValueChanged never touch the caller's
            // list. A null argument stays null, which leaves the list empty of rows and makes
            // OnConfigValueChanged skip the refill.
            this.m_importMediaPathList = mediaPathList != null ? new List<MediaItem>(mediaPathList) : null;
        }

        /// <summary>
        /// Detaches from the shared configuration object so later setting changes no longer rebuild
        /// this form's rows.
        /// </summary>
        private void WorkstationContentsImportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AfxGetApp.Config.Instance.ValueChanged -= OnConfigValueChanged;
        }

        /// <summary>
        /// Combo entry whose ToString gives the displayed bin name. UpdateComboImprotBin stores the
        /// bin ID in Tag as a boxed int, which IsExistBin and SelectBinCombo check and
        /// DoImportStart and comboImportBin_SelectedIndexChanged unbox directly.
        /// </summary>
        internal class BinItem
        {
            public object Tag;
            public string BinName = "";

            public BinItem(string name, object tag)
            {
                this.BinName = name;
                this.Tag = tag;
            }

            public override string ToString()
            {
                return this.BinName;
            }
        }

        /// <summary>
        /// ClipMode makes one import per row. SequenceStillImageMode makes a single sequence import
        /// from all rows and names every row after the first file's sequence title.
        /// </summary>
        public enum IMPORT_MODE
        {
            ClipMode,
            SequenceStillImageMode
        }

        /// <summary>
        /// Read in OnLoad for the window title and when rows are built, so setting it after the
        /// form has loaded does not rebuild existing rows.
        /// </summary>
        public IMPORT_MODE ImportMode
        {
            get { return this.m_importMode; }
            set { this.m_importMode = value; }
        }

        /// <summary>
        /// Set before showing to preselect a bin. After the user picks a bin it holds that bin's
        /// ID, so the caller can read the chosen bin once the dialog returns.
        /// </summary>
        public int BinID
        {
            get { return this.m_importBinID; }
            set { this.m_importBinID = value; }
        }

        public ConfigurationForm.ConfigPathType ConfigPathType
        {
            set { this.m_configPathType = value; }
            get { return this.m_configPathType; }
        }
        #region Private Method

        /// <summary>
        /// Runs the import synchronously on the UI thread, using the bin selected in the combo
        /// rather than m_importBinID, and does nothing when no bin is selected. Failures are only
        /// logged as warnings: clip imports continue with the next row, and nothing is reported
        /// back, so buttonStart_Click closes with OK either way.
        /// </summary>
        private void DoImportStart()
        {
            BinItem binItem = this.comboImportBin.SelectedItem as BinItem;
            if (binItem == null)
            {
                return;
            }
            int binID = (int)binItem.Tag;

            if (this.m_importMode == IMPORT_MODE.ClipMode)
            {
                foreach (ListViewItem item in this.importItemListViewWrap.ListView.Items)
                {
                    if (item == null || item.Tag == null)
                    {
                        continue;
                    }
                    MediaItem mediaItem = item.Tag as MediaItem;
                    if (mediaItem != null)
                    {
                        // Each row gets its own ImportItem and its own GetBin lookup, and Execute
                        // returns before the next row is started.
                        ImportItem importItem = AfxGetApp.Transfer.CreateImportItem(mediaItem.MaterialObj);
                        importItem.BinHelper = AfxGetApp.Database.GetBin(binID);
                        importItem.SourceType = Item.Source.Import;
                        if (Import.Engine.Execute(importItem) != Item.Status.Done)
                        {
                            Log.Manager.Warn(string.Format("Failed to import {0}. {1}", mediaItem.MaterialObj.MaterialName, importItem.ResultDetail ?? ""));
                        }
                    }
                }
            }
            else if (this.m_importMode == IMPORT_MODE.SequenceStillImageMode)
            {
                // Only rows whose file exists at this moment are collected, in row order, so Up
                // and Down set the frame order. For example, rows a, b and c with b missing on
                // disk give [a, c], and the name comes from a.
                List<string> srcFilePathList = new List<string>();
                string firstFilePath = "";
                foreach (ListViewItem item in this.importItemListViewWrap.ListView.Items)
                {
                    if (item == null || item.Tag == null)
                    {
                        continue;
                    }
                    MediaItem mediaItem = item.Tag as MediaItem;
                    if (mediaItem == null || mediaItem.Path == null)
                    {
                        continue;
                    }
                    string filePath = mediaItem.Path;
                    if (System.IO.File.Exists(filePath))
                    {
                        // This is the first file that exists, which can differ from the first row
                        // used to name rows in UpdateImportItemList.
                        if (firstFilePath == "")
                        {
                            firstFilePath = filePath;
                        }
                        srcFilePathList.Add(filePath);
                    }
                }
                if (srcFilePathList.Count > 0)
                {
                    // 1番目のファイルから連番タイトルを取得する
                    string sequenceName = Cytaria.UI.Graphics.ImportExport.GetSequenceClipName(firstFilePath);

                    SequenceImportItem ImportItem = new SequenceImportItem();
                    ImportItem.SrcFilePathList = srcFilePathList;
                    ImportItem.BinHelper = AfxGetApp.Database.GetBin(binID);
                    ImportItem.ClipName = sequenceName;
                    // Clip mode gets its settings from CreateImportItem; the sequence item is
                    // built here, so configuration is applied explicitly before Execute.
                    AfxGetApp.Transfer.SetImportItemByConfig(ImportItem);
                    if (Import.Engine.Execute(ImportItem) != Item.Status.Done)
                    {
                        Log.Manager.Warn(string.Format("Failed to import {0}. {1}", sequenceName, ImportItem.ResultDetail ?? ""));
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the combo from the database bin list, which drops the selection, so callers
        /// pick one again afterwards (index 0 in the constructor, SelectBinCombo after a new bin).
        /// </summary>
        private void UpdateComboImprotBin()
        {
            this.comboImportBin.Items.Clear();
            foreach (Cytaria.Contents.Database.Bin bin in AfxGetApp.Database.GetBinList())
            {
                this.comboImportBin.Items.Add(new BinItem(bin.FolderName, bin.BinID));
            }
        }

        /// <summary>
        /// Rebuilds every row from m_importMediaPathList. Entries that are null or lack MaterialObj
        /// are skipped. A non-empty local path whose file no longer exists is skipped, while FTP
        /// paths and empty paths are kept without FileInfo. Afterwards it resizes the header,
        /// updates Start and selects row 0, because Clear left nothing selected.
        /// </summary>
        private void UpdateImportItemList()
        {
            this.importItemListViewWrap.ListView.Items.Clear();
            if (this.m_importMediaPathList == null || this.m_importMediaPathList.Count <= 0)
            {
                return;
            }

            // Taken from entry 0 even when that entry is skipped below, and in sequence mode every
            // row's name is derived from it.
            string firstFile = "";
            firstFile = this.m_importMediaPathList[0].Path;

            foreach (MediaItem mediaItem in this.m_importMediaPathList)
            {
                if (mediaItem == null || mediaItem.MaterialObj == null)
                {
                    continue;
                }
                System.IO.FileInfo fi = null;
                if (!string.IsNullOrEmpty(mediaItem.Path) && !mediaItem.Path.IsFtpPath())
                {
                    fi = new System.IO.FileInfo(mediaItem.Path);
                    if (!fi.Exists)
                    {
                        continue;
                    }
                }

                // The format starts as the file extension (for example ".mxf") or empty without a
                // local file. Any non-empty string from the transfer layer replaces it.
                string format = fi != null ? fi.Extension : "";
                string materialType = "";
                if (this.m_importMode == IMPORT_MODE.SequenceStillImageMode)
                {
                    // The as-cast passes null when the material is not a Clip.
                    materialType = AfxGetApp.Transfer.GetImportSequenceFormatString(mediaItem.MaterialObj as Cytaria.Contents.Database.Clip);
                }
                else
                {
                    materialType = AfxGetApp.Transfer.GetImportFormatString(mediaItem.MaterialObj);
                }
                if (materialType != "")
                {
                    format = materialType;
                }
                string clipName = mediaItem.MaterialObj.MaterialName;
                // If GetSequenceClipName returns S and the row's file is img_0002.png, the row
                // reads "S (img_0002.png)". An empty S keeps the material name with the same
                // suffix.
                if (this.m_importMode == IMPORT_MODE.SequenceStillImageMode)
                {
                    // 連番の場合は1枚目の連番タイトルを取得
                    string sequenceName = Cytaria.UI.Graphics.ImportExport.GetSequenceClipName(firstFile);
                    if (sequenceName != "")
                    {
                        clipName = sequenceName;
                    }
                    if (clipName != "")
                    {
                        // 連番格納ファイル名をサフィックスに付ける
                        clipName += fi != null ? " (" + fi.Name + ")" : "";
                    }
                }
                // The file name is used only when both the material name and the sequence title
                // are empty and a local file exists.
                if (clipName == "" && fi != null)
                {
                    clipName = fi.Name;
                }

                ListViewItem item = new ListViewItem(new string[] {
                clipName,
                format });
                item.Tag = mediaItem;
                this.importItemListViewWrap.ListView.Items.Add(item);
            }
            this.ResizeListHeaders();
            this.UpdateEnableStartButton();
            this.SelectFirstItemImportItemList();
        }

        /// <summary>
        /// Start requires at least one row and a selected combo entry whose bin still exists in the
        /// database.
        /// </summary>
        private void UpdateEnableStartButton()
        {
            bool enable = true;
            if (this.importItemListViewWrap.ListView.Items.Count <= 0)
            {
                enable = false;
            }
            else if (!this.IsExistBin())
            {
                enable = false;
            }
            this.buttonStart.Enabled = enable;
        }

        /// <summary>
        /// Only the first selected row decides the state. With 3 rows, index 0 enables Down, index
        /// 2 enables Up and index 1 enables both. A single row enables only Delete, and no
        /// selection disables all three.
        /// </summary>
        private void UpdateEnableImportListButtons()
        {
            bool enableItemDelete = false;
            bool enableItemUp = false;
            bool enableItemDown = false;

            int count = this.importItemListViewWrap.ListView.Items.Count;
            if (this.importItemListViewWrap.ListView.SelectedItems.Count > 0)
            {
                enableItemDelete = true;
                if (count > 1)
                {
                    ListViewItem item = this.importItemListViewWrap.ListView.SelectedItems[0];
                    if (item != null)
                    {
                        if (item.Index <= 0)
                        {
                            enableItemDown = true;
                        }
                        else if (item.Index >= (count - 1))
                        {
                            enableItemUp = true;
                        }
                        else
                        {
                            enableItemDown = true;
                            enableItemUp = true;
                        }
                    }
                }
            }

            this.buttonItemDelete.Enabled = enableItemDelete;
            this.buttonItemUp.Enabled = enableItemUp;
            this.buttonItemDown.Enabled = enableItemDown;
        }

        /// <summary>
        /// False for no selection, a Tag that is not an int, or a bin ID that GetBin no longer
        /// finds.
        /// </summary>
        private bool IsExistBin()
        {
            BinItem binItem = this.comboImportBin.SelectedItem as BinItem;
            if (binItem == null)
            {
                return false;
            }

            if ((binItem.Tag == null) || !(binItem.Tag is int))
            {
                return false;
            }

            return AfxGetApp.Database.GetBin((int)binItem.Tag) != null;
        }

        /// <summary>
        /// Selects row 0 only when nothing is selected yet (isForce false).
        /// </summary>
        private void SelectFirstItemImportItemList()
        {
            this.UpdateSelectImportItemList(0, false);
        }

        /// <summary>
        /// Without isForce an existing selection is kept. The index is clamped only when nothing is
        /// selected: after deleting, 5 rows with 3 and 4 selected leave 3 rows, index 3 becomes 2,
        /// and the last row is selected.
        /// </summary>
        private void UpdateSelectImportItemList(int selectIndex, bool isForce)
        {
            int selectedCount = this.importItemListViewWrap.ListView.SelectedItems.Count;
            if (!isForce && selectedCount > 0)
            {
                return;
            }

            int count = this.importItemListViewWrap.ListView.Items.Count;
            if (count <= 0)
            {
                return;
            }

            if ((selectIndex >= count) && (selectedCount == 0))
            {
                selectIndex = count - 1;
            }
            else if ((selectIndex < 0) && (selectedCount == 0))
            {
                selectIndex = 0;
            }
            this.importItemListViewWrap.ListView.Items[selectIndex].Selected = true;
        }

        /// <summary>
        /// Selects the entry whose int Tag equals binID and otherwise falls back to the first
        /// entry. The catch absorbs the ArgumentOutOfRangeException that setting SelectedIndex 0
        /// throws on an empty combo.
        /// </summary>
        private void SelectBinCombo(int binID)
        {
            BinItem comboBinItem = null;
            foreach (BinItem item in comboImportBin.Items)
            {
                if ((item != null) && (item.Tag != null) && (item.Tag is int))
                {
                    if ((int)item.Tag == binID)
                    {
                        comboBinItem = item;
                        break;
                    }
                }
            }
            if (comboBinItem != null)
            {
                this.comboImportBin.SelectedItem = comboBinItem;
            }
            else
            {
                try
                {
                    comboImportBin.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Auto-sizing the last column with HeaderSize makes WinForms stretch it over the remaining
        /// width of the list, so the format column fills the view. Any exception is ignored.
        /// </summary>
        private void ResizeListHeaders()
        {
            try
            {
                if ((this.importItemListViewWrap != null) && (this.importItemListViewWrap.ListView.Columns.Count > 0))
                {
                    this.importItemListViewWrap.ListView.AutoResizeColumn(this.importItemListViewWrap.ListView.Columns.Count - 1,
                        ColumnHeaderAutoResizeStyle.HeaderSize);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Override Method

        /// <summary>
        /// The bin is selected before the rows are built, because UpdateImportItemList ends in
        /// UpdateEnableStartButton, which checks the selected bin.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Cursor.Current = Cursors.WaitCursor;

            if (this.m_importMode == IMPORT_MODE.SequenceStillImageMode)
            {
                this.Text = Resource.Workstation.Resources.Str_ContentsImportForm_Sequence_WindowTitle;
            }

            // 表示用のビンの選択
            this.SelectBinCombo(this.m_importBinID);
            // importアイテムリスト追加
            this.UpdateImportItemList();

            // Keyboard focus starts on the bin combo.
            base.ActiveControl = this.comboImportBin;
        }

        /// <summary>
        /// Whenever the user drags a column, the last column is re-fitted. The flag stops the
        /// nested ColumnWidthChanging raised by AutoResizeColumn from recursing.
        /// </summary>
        private void OnListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (!this.m_isResizingColumn)
            {
                this.m_isResizingColumn = true;
                this.ResizeListHeaders();
                this.m_isResizingColumn = false;
            }
        }

        /// <summary>
        /// Re-fits the last column so it keeps filling the list after the window is resized.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.ResizeListHeaders();
        }

        #endregion

        #region Event Handler - UIParts

        /// <summary>
        /// ShowCreateNewBinDialog returns null when no bin was created. Otherwise the combo is
        /// refilled and the new bin selected, which also updates m_importBinID through
        /// SelectedIndexChanged.
        /// </summary>
        private void buttonNewBin_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsImportForm::buttonNewBin_Click()");

            Cytaria.Contents.Database.Bin newBin = CommonCreateBinInput.ShowCreateNewBinDialog();
            if (newBin != null)
            {
                // 表示更新
                this.UpdateComboImprotBin();
                this.SelectBinCombo(newBin.BinID);
            }
        }

        /// <summary>
        /// Opens the settings modally at m_configPathType. Changing a transcode setting there
        /// reaches this form through OnConfigValueChanged, which rebuilds the rows with new format
        /// strings.
        /// </summary>
        private void buttonConfig_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsImportForm::buttonConfig_Click()");

            using (ConfigurationForm frm = new ConfigurationForm())
            {
                frm.SetCurrentFullPath(m_configPathType);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The wait cursor covers the whole synchronous import. The dialog then closes with OK
        /// whether or not individual items failed.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsImportForm::buttonStart_Click()");

            using (new ScopedCursor(Cursors.WaitCursor))
            {
                // Sessionの開始
                this.DoImportStart();
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsImportForm::buttonCancel_Click()");

            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The loop runs from the last row down so removals do not shift the indexes still to be
        /// visited. It ends with newSelectIndex at the lowest selected index, the spot the next
        /// selection is clamped from.
        /// </summary>
        private void buttonItemDelete_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsImportForm::buttonItemDelete_Click()");

            if (this.importItemListViewWrap.ListView.SelectedItems.Count <= 0)
            {
                return;
            }
            int count = this.importItemListViewWrap.ListView.Items.Count;
            int newSelectIndex = 0;

            this.importItemListViewWrap.ListView.BeginUpdate();
            try
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    ListViewItem item = this.importItemListViewWrap.ListView.Items[i];
                    if ((item != null) && (item.Selected))
                    {
                        newSelectIndex = i;
                        this.importItemListViewWrap.ListView.Items.Remove(item);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                this.importItemListViewWrap.ListView.EndUpdate();
            }

            // isForce is needed because the selection may be empty now, but it also bypasses the
            // early return when a selection remains.
            this.UpdateSelectImportItemList(newSelectIndex, true);
            this.UpdateEnableStartButton();
        }

        private void buttonItemUp_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsImportForm::buttonItemUp_Click()");

            this.MoveUpItemImportItemList();
        }

        private void MoveUpItemImportItemList()
        {
            this.MoveItemImportItemList(true);
        }

        private void MoveDownItemImportItemList()
        {
            this.MoveItemImportItemList(false);
        }

        /// <summary>
        /// Moves only the first selected row by inserting a clone and then removing the original;
        /// the clone keeps the texts and Tag. Down inserts at index + 2 because the original still
        /// occupies its slot: in [A,B,C,D] moving B inserts at 3, and removing B gives [A,C,B,D].
        /// Moving the first row up or the last row down is clamped and leaves the order unchanged.
        /// </summary>
        private void MoveItemImportItemList(bool isUp)
        {
            int count = this.importItemListViewWrap.ListView.Items.Count;
            if (count <= 1)
            {
                return;
            }
            if (this.importItemListViewWrap.ListView.SelectedItems.Count <= 0)
            {
                return;
            }
            ListViewItem selectedItem = this.importItemListViewWrap.ListView.SelectedItems[0];
            if (selectedItem == null)
            {
                return;
            }
            int selectIndex = selectedItem.Index;
            if (isUp)
            {
                selectIndex--;
                if (selectIndex < 0)
                {
                    selectIndex = 0;
                }
            }
            else
            {
                selectIndex = selectIndex + 2;
                if (selectIndex > count)
                {
                    selectIndex = count;
                }
            }

            if ((selectIndex < 0) || (selectIndex > count))
            {
                return;
            }
            this.importItemListViewWrap.ListView.BeginUpdate();
            try
            {
                ListViewItem cloneItem = (ListViewItem)selectedItem.Clone();
                ListViewItem item = this.importItemListViewWrap.ListView.Items.Insert(selectIndex, cloneItem);
                if (item != null)
                {
                    selectedItem.Remove();
                    // Selecting the inserted clone raises ItemSelectionChanged, so the button
                    // states follow the row's new position.
                    this.importItemListViewWrap.ListView.SelectedItems.Clear();
                    item.Selected = true;
                }
            }
            catch
            {
            }
            finally
            {
                this.importItemListViewWrap.ListView.EndUpdate();
            }
        }

        private void buttonItemDown_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsImportForm::buttonItemDown_Click()");

            this.MoveDownItemImportItemList();
        }

        private void OnImportItemListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.UpdateEnableImportListButtons();
        }

        /// <summary>
        /// Keeps m_importBinID equal to the selected bin, which is what BinID returns to the
        /// caller.
        /// </summary>
        private void comboImportBin_SelectedIndexChanged(object sender, EventArgs e)
        {
            BinItem binItem = this.comboImportBin.SelectedItem as BinItem;
            if (binItem == null)
            {
                return;
            }

            this.m_importBinID = (int)binItem.Tag;
        }

        /// <summary>
        /// Reacts only when the changed node path equals one of the eight Transcode keys listed,
        /// because the negated chain of inequalities is true only on a match. The current rows'
        /// MediaItems are copied into the list in row order, so the rebuilt rows keep deletions and
        /// order, show format strings from the new setting, and drop entries whose local files have
        /// disappeared.
        /// </summary>
        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            if (e is NodeEventArgs)
            {
                NodeEventArgs args = (NodeEventArgs)e;
                if (!((args.Path != "Transfer/Import/Xdcam/Transcode") &&
                     (args.Path != "Transfer/Import/XdcamEx/Transcode") &&
                     (args.Path != "Transfer/Import/P2/Transcode") &&
                     (args.Path != "Transfer/Import/GF/Transcode") &&
                     (args.Path != "Transfer/Import/AVCHD/Transcode") &&
                     (args.Path != "Transfer/Import/MXF/Transcode") &&
                     (args.Path != "Transfer/Import/QuickTime/Transcode") &&
                     (args.Path != "Transfer/Import/Xavc/Transcode")))
                {
                    if (this.m_importMediaPathList != null)
                    {
                        this.m_importMediaPathList.Clear();
                        foreach (ListViewItem item in this.importItemListViewWrap.ListView.Items)
                        {
                            MediaItem mediaItem = item.Tag as MediaItem;
                            if (mediaItem != null)
                            {
                                this.m_importMediaPathList.Add(mediaItem);
                            }
                        }
                    }
                    this.UpdateImportItemList();
                }
            }
        }

        #endregion
    }
}

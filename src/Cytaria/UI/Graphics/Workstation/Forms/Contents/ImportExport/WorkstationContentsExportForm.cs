/*
 * Shows a resizable export dialog that lists the given materials, lets the user delete and reorder
 * rows and pick a target, and then passes each listed material to ExportMediaFile in list order.
 * UpdateExportItemList fills the list view from the constructor's ID list. Each row's Tag holds
 * the material ID that the delete, move, check and export steps read back. The export type decides
 * three things: whether the target is a typed or browsed path or a drive chosen from a combo,
 * whether TWF is forced, and whether the multi-file prompt and playlist checks run. The caller
 * sets ExportPath before showing the dialog to prefill the target and can read it back after OK. A
 * subscription to shared config changes is added in the constructor and removed on close, and it
 * rebuilds the list when transcode settings change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

using Third.Common.Application;
using Third.Common;
using Logger = Third.Common.Logger;

using Third.Config;

using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Cytaria.Contents.Transfer;
using Cytaria.Resource.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using ObmeZo;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Config;
using System.Linq;
using System.IO;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.ImportExport
{
    /// <summary>
    /// Export dialog for the materials whose IDs are passed in. The list view shows each material,
    /// and its Tag holds the material ID used by every later lookup.
    /// </summary>
    public class WorkstationContentsExportForm : ObmeZo.CynodorDialogWindow
    {
        /// <summary>
        /// InitializeComponent must run first because every control field is null until it creates
        /// them. The designer's texts are then replaced by resource strings, and only the folder
        /// label text depends on the export type.
        /// </summary>
        public WorkstationContentsExportForm(List<int> materialIDList, ExportType exportType)
        {
            this.InitializeComponent();

            // Initialize this form.
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;

            this.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_WindowTitle;
            this.buttonItemDelete.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_ButtonItemDelete;
            this.buttonItemUp.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_ButtonItemUp;
            this.buttonItemDown.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_ButtonItemDown;
            this.buttonStart.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_ButtonStart;

            // In drive mode the label names a drive rather than a folder. During load,
            // UpdateExportPathCtrls swaps the text box for the drive combo.
            if (exportType == ExportType.MediaToXDCAMDrive)
            {
                this.labelExportFolder.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_LabelExportFolder_XDCAMDrive;
            }
            else
            {
                this.labelExportFolder.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_LabelExportFolder;
            }
            this.buttonFolderBrowse.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_ButtonFolderBrowse;
            this.buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            this.buttonConfig.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_ButtonConfig;

            // Details view shows both columns. FullRowSelect, together with HideSelection off,
            // keeps the chosen row highlighted while focus is on the Delete, Up and Down buttons
            // that act on it.
            this.exportItemListViewWrap.ListView.View = View.Details;
            this.exportItemListViewWrap.ListView.FullRowSelect = true;
            this.exportItemListViewWrap.ListView.HideSelection = false;
            // Every selection change, including a deselection, re-evaluates the Delete, Up and
            // Down buttons through OnExportItemListView_ItemSelectionChanged.
            this.exportItemListViewWrap.ListView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.OnExportItemListView_ItemSelectionChanged);
            this.exportItemListViewWrap.ListView.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.OnListView_ColumnWidthChanging);

            // Edits to the path only refresh the Start button; the text itself is not checked
            // until Start is clicked.
            this.textExportPathWrap.TextBox.TextChanged += new System.EventHandler(OnTextExportPathWrap_TextChanged);

            // This subscribes to a shared config instance, so the handler is removed in
            // FormClosed; otherwise the closed form would stay referenced and keep reacting.
            AfxGetApp.Config.Instance.ValueChanged += new System.EventHandler(OnConfigValueChanged);

            // The stored list is only read by UpdateExportItemList, so a rebuild after a config
            // change brings back every material, including rows the user deleted in the dialog.
            m_exportMaterialIDList = materialIDList;
            m_exportType = exportType;
        }

        private void WorkstationContentsExportForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            // A new delegate for the same target and method compares equal to the one added in the
            // constructor, so this call removes that subscription.
            AfxGetApp.Config.Instance.ValueChanged -= new System.EventHandler(OnConfigValueChanged);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Columns are cleared first so the two columns added below are the only ones, matching
            // the two texts that each row gets in UpdateExportItemList.
            this.exportItemListViewWrap.ListView.Columns.Clear();

            // Setting column header
            ColumnHeader columnClipName = new ColumnHeader();
            {
                columnClipName.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_ColumnClipName;
                columnClipName.Width = 300;
            }

            // Setting column header
            ColumnHeader columnFormat = new ColumnHeader();
            {
                columnFormat.Text = Cytaria.Resource.Common.Resources.Str_Format;
                columnFormat.Width = 200;
            }

            // The format column is last, so ResizeListHeaders stretches it over the remaining
            // width; the width of 200 set above is replaced as soon as a resize runs.
            this.exportItemListViewWrap.ListView.Columns.AddRange(new ColumnHeader[] { columnClipName, columnFormat });

            // Filling the list also selects the first row, so when any material was found, the
            // button states computed next already see a selection.
            this.UpdateExportItemList();

            this.UpdateEnableExportListButtons();

            {
                // The combo is filled in every mode, but UpdateExportPathCtrls shows it only for
                // drive exports and shows the text box and Browse button otherwise.
                this.InitComboXDCAMDrive();

                this.UpdateExportPathCtrls();

                // In drive mode the drive of the last export path is preselected. GetPathRoot
                // throws on an invalid path, and then the first drive chosen by
                // InitComboXDCAMDrive stays selected.
                if (this.m_exportType == ExportType.MediaToXDCAMDrive)
                {
                    // s stays empty when no path was set or GetPathRoot threw, and GetPathRoot
                    // also returns an empty root for a relative path such as "Export". In all
                    // three cases the preselection below is skipped.
                    string s = "";

                    // Special:Setting to last drive
                    if (!this.m_exportPath.IsNullOrEmpty())
                    {
                        try
                        {
                            s = Path.GetPathRoot(this.m_exportPath);
                        }
                        catch
                        {
                        }
                    }

                    if (s != "")
                    {
                        // If the root is not among the listed drives, the selection is left as it
                        // was.
                        this.comboXDCAMDrive.SelectedItem = s;
                    }

                    // Focus goes to the drive combo in drive mode and to the path text box
                    // otherwise, so keyboard input starts at the target control.
                    this.ActiveControl = comboXDCAMDrive;
                }
                else
                {
                    // Assigning the text raises TextChanged, which refreshes the Start button. The
                    // previous target appears here only if the caller set ExportPath before the
                    // dialog loaded.
                    this.textExportPathWrap.TextBox.Text = this.m_exportPath;
                    this.ActiveControl= textExportPathWrap.TextBox;
                }
            }
        }

        /// <summary>
        /// Raised while the user drags a column divider; refitting the last column keeps the
        /// columns spanning the list width.
        /// </summary>
        private void OnListView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // AutoResizeColumn may raise ColumnWidthChanging again, and this flag stops it from
            // calling itself without end.
            if (!this.m_isResizingColumn)
            {
                this.m_isResizingColumn = true;
                ResizeListHeaders();
                this.m_isResizingColumn = false;
            }
        }

        /// <summary>
        /// The list is anchored on all sides, so resizing the dialog changes its width and the last
        /// column is refitted. This can run before OnLoad adds columns, and ResizeListHeaders
        /// allows for that case.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            ResizeListHeaders();
        }

        private void UpdateExportItemList()
        {
            // Clearing drops every row and the selection with them, so the later
            // SelectFirstItemExportItemList always selects row 0 when any rows exist.
            this.exportItemListViewWrap.ListView.Items.Clear();

            // A null ID list leaves the list empty and returns before the resize, the Start update
            // and the selection below.
            if (this.m_exportMaterialIDList == null)
            {
                return;
            }

            // IDs whose material can no longer be found are skipped, so the list can hold fewer
            // rows than IDs.
            foreach (int materialID in this.m_exportMaterialIDList)
            {
                // The database is queried again on every rebuild, so names and formats reflect its
                // state at that moment.
                Cytaria.Contents.Database.Material material = AfxGetApp.Database.GetMaterial(materialID);

                if (material != null)
                {
                    // The second text is the export format, requested in its TWF form only when
                    // the export type is Twf.
                    string[] texts = new string[]
                    {
                        material.MaterialName,
                        AfxGetApp.Transfer.GetExportFormatString(material, (this.m_exportType == ExportType.Twf) ? true : false)
                    };
                    // If the transfer layer gives no export format for a clip, the row falls back
                    // to the clip's codec string.
                    if (texts[1] == "" && material is Clip)
                    {
                        texts[1] = AfxGetApp.Database.GetClipCodecString(material as Clip);
                    }
                    ListViewItem item = new ListViewItem(texts);
                    // The boxed ID in Tag is what the later steps cast back to int; the row texts
                    // are for display only.
                    item.Tag = material.MaterialID;

                    this.exportItemListViewWrap.ListView.Items.Add(item);
                }
            }

            // Resize, Start state and first-row selection run after all rows exist, so an empty
            // result disables Start and selects nothing.
            ResizeListHeaders();

            UpdateEnableStartButton();

            SelectFirstItemExportItemList();
        }

        private void UpdateEnableStartButton()
        {
            // Start needs at least one row, and in drive mode also a selected drive. In folder
            // mode the typed path is not examined here, so an empty path is reported only when
            // Start is clicked.
            bool isEnable = true;

            // Check exist export item
            if (this.exportItemListViewWrap.ListView.Items.Count <= 0)
            {
                isEnable = false;
            }

            // Check valid drive
            if (this.m_exportType == ExportType.MediaToXDCAMDrive)
            {
                if (this.comboXDCAMDrive.SelectedItem == null)
                {
                    isEnable = false;
                }
            }

            this.buttonStart.Enabled = isEnable;
        }

        private void UpdateEnableExportListButtons()
        {
            // All three buttons start disabled and are enabled from the first selected row's
            // position; with a single row only Delete can be enabled. For example, with 3 rows,
            // selecting row 1 enables both Up and Down.
            bool isEnbleDelete = false;
            bool isEnbleUp = false;
            bool isEnbleDown = false;

            int itemCount = this.exportItemListViewWrap.ListView.Items.Count;
            if (this.exportItemListViewWrap.ListView.SelectedItems.Count > 0)
            {
                isEnbleDelete = true;

                if (itemCount > 1)
                {
                    ListViewItem item = this.exportItemListViewWrap.ListView.SelectedItems[0];
                    if (item != null)
                    {
                        // Only the first selected item decides these states. The first row can
                        // only move down and the last row only up.
                        if (item.Index <= 0)
                        {
                            isEnbleDown = true;
                        }
                        else if (item.Index >= (itemCount - 1))
                        {
                            isEnbleUp = true;
                        }
                        else
                        {
                            isEnbleDown = true;
                            isEnbleUp = true;
                        }
                    }
                }
            }

            this.buttonItemDelete.Enabled = isEnbleDelete;
            this.buttonItemUp.Enabled = isEnbleUp;
            this.buttonItemDown.Enabled = isEnbleDown;
        }

        private void InitComboXDCAMDrive()
        {
            // Clearing before adding keeps the combo from holding duplicate drives if this runs
            // again.
            this.comboXDCAMDrive.Items.Clear();
            // The drive list is read once at load, so drives inserted later do not appear until
            // the dialog is reopened.
            foreach (string s in XdcamUtils.GetDrives())
            {
                this.comboXDCAMDrive.Items.Add(s);
            }

            // With no drives found nothing is selected, so in drive mode Start stays disabled.
            if (this.comboXDCAMDrive.Items.Count > 0)
            {
                this.comboXDCAMDrive.SelectedIndex = 0;
            }

            // In drive mode Start stays disabled until a drive is selected, so this runs after the
            // combo has been filled.
            UpdateEnableStartButton();
        }

        /// <summary>
        /// The text box and combo occupy nearly the same spot on the form, so exactly one of them
        /// is shown; the Browse button is shown together with the text box.
        /// </summary>
        private void UpdateExportPathCtrls()
        {
            bool useCtrlXDCAMDrive = false;
            if (this.m_exportType == ExportType.MediaToXDCAMDrive)
            {
                useCtrlXDCAMDrive = true;
            }

            this.textExportPathWrap.Visible = !useCtrlXDCAMDrive;
            this.buttonFolderBrowse.Visible = !useCtrlXDCAMDrive;
            this.comboXDCAMDrive.Visible = useCtrlXDCAMDrive;
        }

        /// <summary>
        /// Directory.Exists returns false instead of throwing for malformed or inaccessible paths,
        /// so the Start check can show its message for all of them.
        /// </summary>
        private bool IsExistExportFolder(string exportDir)
        {
            return Directory.Exists(exportDir);
        }

        /// <summary>
        /// Only the current rows are scanned, so rows the user deleted do not affect this check.
        /// </summary>
        private bool IsContainsPlacheholderEvent()
        {
            foreach (ListViewItem item in this.exportItemListViewWrap.ListView.Items)
            {
                // The material ID is stored in Tag as a boxed int, so the cast is required, and
                // the check stops at the first match.
                if (item != null && item.Tag != null && AfxGetApp.Database.IsPlaylistHasPlaceHolder((int)item.Tag))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan as IsContainsPlacheholderEvent, but for timeline playlists; both read IDs from
        /// the current rows, not from the constructor's list.
        /// </summary>
        private bool IsContainsTimelinePlaylist()
        {
            foreach (ListViewItem item in this.exportItemListViewWrap.ListView.Items)
            {
                if (item != null && item.Tag != null && AfxGetApp.Database.IsTimelinePlaylist((int)item.Tag))
                {
                    return true;
                }
            }
            return false;
        }
        private void SelectComboExportProfile()
        {
        }

        /// <summary>
        /// Called after every rebuild; since the rebuild cleared the selection, row 0 is selected
        /// whenever the list has rows.
        /// </summary>
        private void SelectFirstItemExportItemList()
        {
            UpdateSelectExportItemList(0, false);
        }

        /// <summary>
        /// Unless isForce is set, an existing selection is kept. An out-of-range index is clamped
        /// to the list bounds, but only when nothing is selected.
        /// </summary>
        private void UpdateSelectExportItemList(int selectIndex, bool isForce)
        {
            int selectCount = this.exportItemListViewWrap.ListView.SelectedItems.Count;
            if (!isForce && selectCount > 0)
            {
                return;
            }

            int itemCount = this.exportItemListViewWrap.ListView.Items.Count;
            if (itemCount <= 0)
            {
                return;
            }

            // After a delete, the index can point one past the new end, for example index 4 in a
            // list that now holds 4 rows, so it is clamped to 3.
            if ( (selectIndex >= itemCount) && (selectCount == 0) )
            {
                selectIndex = itemCount - 1;
            }
            else if ( (selectIndex < 0) && (selectCount == 0) )
            {
                selectIndex = 0;
            }

            // Setting Selected adds to any existing selection; this method never deselects other
            // rows.
            this.exportItemListViewWrap.ListView.Items[selectIndex].Selected = true;
        }

        private void ResizeListHeaders()
        {
            try
            {
                // Only the last column is auto-sized to its header, so it fills the remaining
                // width. Errors during early layout are ignored.
                if (this.exportItemListViewWrap != null && this.exportItemListViewWrap.ListView.Columns.Count > 0)
                {
                    this.exportItemListViewWrap.ListView.AutoResizeColumn(this.exportItemListViewWrap.ListView.Columns.Count - 1, ColumnHeaderAutoResizeStyle.HeaderSize);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The caller sets this before the dialog loads to prefill the target. buttonStart_Click
        /// replaces it with the checked directory just before exporting, and for a local target
        /// that value ends in '\\'.
        /// </summary>
        public string ExportPath
        {
            get { return this.m_exportPath; }
            set { this.m_exportPath = value; }
        }

        /// <summary>
        /// Passed unchanged to ConfigurationForm.SetCurrentFullPath when Config is clicked; nothing
        /// else in the dialog reads it.
        /// </summary>
        public ConfigurationForm.ConfigPathType ConfigPathType
        {
            get { return this.m_configPathType; }
            set { this.m_configPathType = value; }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsExportForm::buttonStart_Click()");
            // Set only in the FTP branch, when the user answers Yes to the multi-file prompt. In
            // every other case it stays false, and multi-file clips export in Auto mode.
            bool isMultipleFileClipOption = false;

            // Get export folder.
            string exportDir = "";
            // In drive mode the target is the clip folder that XdcamUtils derives from the
            // selected drive. With no drive selected, exportDir stays empty and ends up at the
            // not-set message below.
            if (this.m_exportType == ExportType.MediaToXDCAMDrive)
            {
                // Get drive folder
                string drive = this.comboXDCAMDrive.SelectedItem as string;
                if (drive != null)
                {
                    exportDir = XdcamUtils.GetClipFolder(drive);
                }
            }
            else
            {
                // Get folder from textbox
                exportDir = this.textExportPathWrap.TextBox.Text;
            }

            // Mono: a rooted path of this platform starts at '/' and has no drive letter.
            if ((exportDir.Length > 2 && exportDir[1] == ':') || (Path.DirectorySeparatorChar == '/' && exportDir.StartsWith("/")))
            {
                // Check existence and NTFS

                // Check the export folder existence.
                if (!this.IsExistExportFolder(exportDir))
                {
                    // A missing folder stops the click here, and focus returns to whichever
                    // control holds the target so the user can correct it.
                    CynodorMessageDialogWindow messageBox = new CynodorMessageDialogWindow();

                    string message = Cytaria.Resource.Common.Resources.Str_Transfer_Export_NotSetFolderMessage;
                    string caption = Cytaria.Resource.Common.Resources.Str_Common_DialogCaption_Information;
                    messageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    if (this.m_exportType == ExportType.MediaToXDCAMDrive)
                    {
                        this.ActiveControl = this.comboXDCAMDrive;
                    }
                    else
                    {
                        this.ActiveControl = this.textExportPathWrap.TextBox;
                    }
                    return;
                }

                // Check the drive system (FAT => Warning, OtherFS => allow).
                try
                {
                    // DriveInfo accepts the full folder path and uses only its root, so
                    // "D:\Export" checks drive D. Any failure here, including an unreadable
                    // format, ends the click without a message.
                    DriveInfo driveInfo = new DriveInfo(exportDir);
                    // A drive that is not ready ends the click without a message, and the dialog
                    // stays open.
                    if (!driveInfo.IsReady)
                    {
                        return;
                    }

                    // ToUpper makes the comparison ignore case, so a format reported as "fat32" is
                    // also caught.
                    string format = driveInfo.DriveFormat.ToUpper();
                    // FAT drives only warn; the user may still continue with OK. Any other file
                    // system passes without a prompt.
                    if (format == "FAT" || format == "FAT16" || format == "FAT32")
                    {
                        CynodorMessageDialogWindow messageBox = new CynodorMessageDialogWindow();

                        string message = Cytaria.Resource.Common.Resources.Str_Transfer_NonNTFS_Export_Drive;
                        string caption = Cytaria.Resource.Common.Resources.Str_Common_DialogCaption_Information;
                        if (messageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }
                catch
                {
                    // It is impossible to process.
                    return;
                }

                // Give terminal '\\'
                if (!exportDir.EndsWith("\\"))
                {
                    // A local target always ends in '\\', so "D:\Export" is passed on as
                    // "D:\Export\".
                    exportDir += "\\";
                }
            }
            else if (exportDir.StartsWith("ftp://", StringComparison.CurrentCultureIgnoreCase))
            {
                try
                {
                    // setting with adding escape character to username "@".
                    foreach (var info in NetworkConfig.Instance.FtpServerInfoList.FindAll(i => i.UserName.Contains('@')))
                    {
                        string userName = info.UserName;

                        int startIndex = exportDir.IndexOf(userName);
                        if (startIndex == 6)
                        {
                            exportDir = exportDir.Remove(startIndex, userName.Length).Insert(startIndex, Uri.EscapeDataString(userName));
                            break;
                        }
                    }
                    // Port is the one given in the URL, or 21 when none is given, because Uri
                    // supplies the default FTP port.
                    var uri = new Uri(exportDir);
                    string host = uri.Host;
                    int port = uri.Port;
                    string username = "";
                    string password = "";
                    if (uri.UserInfo != null && uri.UserInfo != string.Empty)
                    {
                        string[] strs = uri.UserInfo.Split(':');
                        // The user name was escaped above for parsing, so it is unescaped again
                        // here. The password stays as it appears in the URL, and if there is no
                        // ':' it is empty.
                        username = Uri.UnescapeDataString(strs[0]);
                        password = (strs.Count() >= 2) ? strs[1] : "";
                    }

                    // TWF exports skip the host probe and the multi-file prompt, because every
                    // item is exported in TWF mode anyway.
                    if (m_exportType != ExportType.Twf)
                    {
                        // The host is probed as "host:port", for example "server:21". Only a host
                        // that reports valid information leads to the multi-file scan and the
                        // prompt.
                        var remoteInfo = new RemoteHostInformation(String.Format("{0}:{1}", host, port), username, password);
                        if (remoteInfo.IsValid)
                        {
                            // Despite its name, this flag is set when any listed material is a
                            // multi-file clip, and that is what triggers the prompt below.
                            bool isMultipleClipExportable = false;
                            foreach (ListViewItem item in this.exportItemListViewWrap.ListView.Items)
                            {
                                if (item != null && item.Tag != null)
                                {
                                    Material material = AfxGetApp.Database.GetMaterial((int)item.Tag);
                                    if (material != null && material.IsMultipleFileClip())
                                    {
                                        isMultipleClipExportable = true;
                                        break;
                                    }
                                }
                            }

                            if (isMultipleClipExportable)
                            {
                                CynodorMessageDialogWindow messageBox = new CynodorMessageDialogWindow();
                                string message = Cytaria.Resource.Common.Resources.Str_Transfer_Export_ForceTwfExportForClipsFromMultipleFiles_Message;
                                string caption = Cytaria.Resource.Common.Resources.Str_Common_DialogCaption_Information;
                                // Yes exports multi-file clips in TWF mode, No exports them the
                                // default way, and Cancel stops the whole export.
                                var result = messageBox.Show(message, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                                if (result == DialogResult.Cancel)
                                {
                                    return;
                                }

                                // Yes and No both continue and only change the transfer mode
                                // picked for each item in the export loop. When the host does not
                                // support TWF, a Yes answer is only logged and still applies.
                                isMultipleFileClipOption = (result == DialogResult.Yes);
                                if (isMultipleFileClipOption)
                                {
                                    if (!remoteInfo.IsTwfSupported)
                                    {
                                        // Only the first three characters of the version are
                                        // logged, so the version string must be at least three
                                        // long or Substring throws. That exception is swallowed by
                                        // the catch below, and the export then goes on with the
                                        // options chosen so far.
                                        Logger.Process.Info("Host {0}[{1} {2}]: TWF import not supported.", host, remoteInfo.Product, remoteInfo.Version.Substring(0, 3));
                                    }
                                }
                                else
                                {
                                    // A No answer is logged in the same form, also using the first
                                    // three characters of the version.
                                    Logger.Process.Info("Host {0}[{1} {2}]: Multiple file clip import not supported.", host, remoteInfo.Product, remoteInfo.Version.Substring(0, 3));
                                }
                            }
                        }
                    }

                    // FTP targets get a trailing '/' so item names can be appended; this step is
                    // skipped when anything above throws.
                    if (!exportDir.EndsWith("/"))
                    {
                        exportDir += "/";
                    }
                }
                catch
                {
                }
            }
            else
            {
                // no setting error

                CynodorMessageDialogWindow messageBox = new CynodorMessageDialogWindow();

                string message = Cytaria.Resource.Common.Resources.Str_Transfer_Export_NotSetFolderMessage;
                string caption = Cytaria.Resource.Common.Resources.Str_Common_DialogCaption_Information;
                messageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.ActiveControl = this.textExportPathWrap.TextBox;
                return;
            }

            // TWF exports skip the playlist checks. If the list holds both a placeholder playlist
            // and a timeline playlist, only the timeline message is shown, because it is assigned
            // second.
            if (m_exportType != ExportType.Twf)
            {
                // messageKey and captionKey hold the resolved resource strings, not keys, and are
                // passed straight to Show.
                string messageKey = null;
                string captionKey = Cytaria.Resource.Workstation.Resources.Str_Transfer_Export_NoExportAtPlaceholderPlaylist_Caption;

                CynodorMessageDialogWindow messageBox = new CynodorMessageDialogWindow();
                if (IsContainsPlacheholderEvent())
                {
                    messageKey = Cytaria.Resource.Workstation.Resources.Str_Transfer_Export_NoExportAtPlaceholderPlaylist_Message;
                }
                if (IsContainsTimelinePlaylist())
                {
                    messageKey = Cytaria.Resource.Workstation.Resources.Str_Transfer_Export_NoExportAtTimelinePlaylist_Message;
                }

                if (messageKey != null)
                {
                    messageBox.Show(messageKey, captionKey, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The path is stored only after every check has passed, so the ExportPath property
            // returns the last target that was actually used.
            this.m_exportPath = exportDir;

            // The wait cursor stays on through every ExportMediaFile call, and exports run in list
            // order, so the user's reordering sets the export sequence.
            Cursor.Current = Cursors.WaitCursor;
            {
                // Export data
                foreach (ListViewItem item in this.exportItemListViewWrap.ListView.Items)
                {
                    // Rows are exported in their displayed order, and a row whose material lookup
                    // now returns null is skipped.
                    if (item != null && item.Tag != null)
                    {
                        Cytaria.Contents.Database.Material material = AfxGetApp.Database.GetMaterial((int)item.Tag);
                        if (material != null)
                        {
                            // A TWF export type forces TWF for every item. Otherwise only
                            // multi-file clips use TWF, and only when the user answered Yes.
                            TransferMode mode = m_exportType == ExportType.Twf ? TransferMode.Twf
                                : (isMultipleFileClipOption && material.IsMultipleFileClip()) ? TransferMode.Twf
                                : TransferMode.Auto;
                            // Every call gets the same exportDir together with the mode picked for
                            // that material.
                            material.ExportMediaFile(exportDir, mode);
                        }
                    }
                }
            }

            // Close is called only after DialogResult is set, so the caller sees OK only after
            // every item has been handed to ExportMediaFile.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            // Close runs while the wait cursor is still set; the cursor is reset only after it.
            this.Close();

            Cursor.Current = Cursors.Default;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsExportForm::buttonCancel_Click()");
            // The designer also gives this button DialogResult.Cancel, and CancelButton routes
            // Escape to it, so Escape and a click take this same path.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.Close();
        }

        private void buttonItemDelete_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsExportForm::buttonItemDelete_Click()");
            // Delete removes every selected row, not only the first one as the move buttons do.
            if (this.exportItemListViewWrap.ListView.SelectedItems.Count <= 0)
            {
                return;
            }

            int itemCount = this.exportItemListViewWrap.ListView.Items.Count;

            int selectIndex = 0;

            this.exportItemListViewWrap.ListView.BeginUpdate();
            try
            {
                // Check all items for selection state so we can delete all selected items
                for (int i = itemCount - 1; i >= 0; i--)
                {
                    ListViewItem item = this.exportItemListViewWrap.ListView.Items[i];
                    if (item != null && item.Selected)
                    {
                        // The loop runs from the end, so removing a row does not shift the rows
                        // still to be visited, and selectIndex ends as the lowest selected index.
                        // Deleting rows 1 and 3 of 5 leaves 3 rows with selectIndex 1, which now
                        // holds the former row 2.
                        selectIndex = i;

                        this.exportItemListViewWrap.ListView.Items.Remove(item);
                    }
                }
            }
            catch
            {
            }

            // EndUpdate sits outside the try, so the list is redrawn even if a removal threw.
            this.exportItemListViewWrap.ListView.EndUpdate();

            // The removed rows took their selection with them, so the index is clamped when the
            // deleted rows were at the end. If every row was deleted, nothing is selected and the
            // next call disables Start.
            UpdateSelectExportItemList(selectIndex, true);

            UpdateEnableStartButton();
        }

        private void buttonItemUp_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsExportForm::buttonItemUp_Click()");
            MoveUpItemExportItemList();
        }

        private void MoveUpItemExportItemList()
        {
            MoveItemExportItemList(true);
        }

        private void MoveDownItemExportItemList()
        {
            MoveItemExportItemList(false);
        }

        private void MoveItemExportItemList(bool isUp)
        {
            // Only the first selected row moves; any other selected rows stay where they are.
            int itemCount = this.exportItemListViewWrap.ListView.Items.Count;

            if (itemCount <= 1)
            {
                return;
            }

            if (this.exportItemListViewWrap.ListView.SelectedItems.Count <= 0)
            {
                return;
            }

            ListViewItem item = this.exportItemListViewWrap.ListView.SelectedItems[0];
            if (item == null)
            {
                return;
            }

            // For moving up with 5 rows, row 2 has its clone inserted at 1; the original shifts to
            // 3 and is removed, leaving the clone at index 1.
            int newIndex = item.Index;
            if (isUp)
            {
                // Moving up inserts at index-1 before the original is removed, which shifts the
                // original one place down.
                newIndex -= 1;
                if (newIndex < 0)
                {
                    newIndex = 0;
                }
            }
            else
            {
                // Insert puts the clone before the current index, and the original is removed
                // afterward. Moving down therefore inserts at index+2: with 5 rows, row 1 goes to
                // index 3 and ends at index 2 once row 1 is removed.
                newIndex += 2;
                // Moving the last row down is clamped: row 4 of 5 gives 6, clamped to 5, so the
                // clone is appended, and after the original is removed the row ends where it was.
                if (newIndex > itemCount)
                {
                    newIndex = itemCount;
                }
            }

            // This rejects anything still out of range. Insert allows itemCount, which means the
            // clone is appended at the end.
            if (newIndex < 0 || newIndex > itemCount)
            {
                return;
            }
            
            this.exportItemListViewWrap.ListView.BeginUpdate();
            try
            {
                // A clone is inserted and the original removed, rather than moving the same item,
                // because a ListViewItem can belong to only one collection at a time.
                ListViewItem newItem = (ListViewItem)item.Clone();

                // Clone copies the row texts and the Tag, so the moved row still maps to the same
                // material ID.
                ListViewItem resultItem = this.exportItemListViewWrap.ListView.Items.Insert(newIndex, newItem);
                if (resultItem != null)
                {
                    item.Remove();

                    // Clearing the selection first leaves only the moved row selected, and that
                    // selection change refreshes the move buttons through ItemSelectionChanged.
                    this.exportItemListViewWrap.ListView.SelectedItems.Clear();
                    resultItem.Selected = true;
                }
            }
            catch
            {
            }

            // As in delete, EndUpdate is reached even when the insert or the removal throws.
            this.exportItemListViewWrap.ListView.EndUpdate();
        }

        private void buttonItemDown_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsExportForm::buttonItemDown_Click()");
            MoveDownItemExportItemList();
        }

        private void buttonFolderBrowse_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsExportForm::buttonFolderBrowse_Click()");
            // The folder dialog is disposed when the block ends. It opens at the current text and
            // offers My Computer and FTP servers, with some drives excluded through
            // MyComputerIgnoreDrives.
            using (var dialog = new CommonFolderSelectForm())
            {
                dialog.FolderBrowseCtrl.SetShowAllFlags(false);
                dialog.FolderBrowseCtrl.ShowMyComputer = true;
                dialog.FolderBrowseCtrl.ShowFtpServer = true;
                dialog.FolderBrowseCtrl.MyComputerIgnoreDrives = Cytaria.UI.Graphics.ImportExport.GetIgnoreDrives(";", false);
                dialog.FolderBrowseCtrl.SelectedPath = this.textExportPathWrap.TextBox.Text;
                dialog.ShowNewFolderButton = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Only OK writes the chosen path back; any other result keeps the current
                    // text.
                    this.textExportPathWrap.TextBox.Text = dialog.SelectedPath;
                    UpdateEnableStartButton();
                }
            }
        }

        private void buttonConfig_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsExportForm::buttonConfig_Click()");
            // Opened modally at the section chosen by ConfigPathType; this form reads nothing back
            // from it after it closes.
            using (var dialog = new ConfigurationForm())
            {
                dialog.SetCurrentFullPath(m_configPathType);
                dialog.ShowDialog();
            }
        }

        private void OnTextExportPathWrap_TextChanged(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsExportForm::OnTextExportPathWrap_TextChanged()");
            UpdateEnableStartButton();
        }

        private void OnExportItemListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            SelectComboExportProfile();
            // This runs for both selection and deselection, so the buttons are also disabled when
            // the selection is cleared.
            UpdateEnableExportListButtons();
        }

        private void comboXDCAMDrive_SelectedIndexChanged(object sender, EventArgs e)
        {
            Logger.Operation.Info("WorkstationContentsExportForm::OnTextExportPathWrap_TextChanged()");
            // Choosing another drive refreshes Start, which in drive mode needs a selected drive.
            UpdateEnableStartButton();
        }

        private void OnConfigValueChanged(Object sender, EventArgs args)
        {
            // Events that do not carry NodeEventArgs name no config path and are ignored.
            var config = args as NodeEventArgs;
            if (config != null)
            {
                var targetKeys = new List<string>()
                {
                    Third.Config.Transfer.Export.Avi.Transcode.Key,
                    Third.Config.Transfer.Export.Avi.TranscodeType.Key,
                    Third.Config.Transfer.Export.Playlist.Transcode.Key
                };

                // Only transcode settings change the export format text, so the list is rebuilt
                // only when one of these keys changes. Rebuilding discards any reordering or
                // deletion the user has made.
                if (targetKeys.Contains(config.Path))
                {
                    UpdateExportItemList();
                }
            }
        }

        /// <summary>
        /// components stays null unless container-owned components are added; the child controls
        /// are disposed by the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The path text box and the drive combo sit at nearly the same spot because only one of
        /// them is visible at a time. Start is the AcceptButton and Cancel the CancelButton, so
        /// Enter and Escape trigger them, and the texts set here are replaced by resource strings
        /// in the constructor. Each SetChildIndex call moves a control to the front, so the last
        /// one, comboXDCAMDrive, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new ObmeZo.CynodorButtonCtrl();
            this.buttonStart = new ObmeZo.CynodorButtonCtrl();
            this.buttonItemDelete = new ObmeZo.CynodorButtonCtrl();
            this.buttonItemUp = new ObmeZo.CynodorButtonCtrl();
            this.buttonItemDown = new ObmeZo.CynodorButtonCtrl();
            this.labelExportFolder = new ObmeZo.CynodorLabelCtrl();
            this.buttonFolderBrowse = new ObmeZo.CynodorButtonCtrl();
            this.exportItemListViewWrap = new ObmeZo.CynodorListViewWrapCtrl();
            this.textExportPathWrap = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.buttonConfig = new ObmeZo.CynodorButtonCtrl();
            this.comboXDCAMDrive = new ObmeZo.CynodorComboBoxCtrl();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(508, 276);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(91, 23);
            this.buttonCancel.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStart.Location = new System.Drawing.Point(411, 276);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(91, 23);
            this.buttonStart.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonStart.TabIndex = 4;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonItemDelete
            // 
            this.buttonItemDelete.Location = new System.Drawing.Point(12, 40);
            this.buttonItemDelete.Name = "buttonItemDelete";
            this.buttonItemDelete.Size = new System.Drawing.Size(87, 23);
            this.buttonItemDelete.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonItemDelete.TabIndex = 6;
            this.buttonItemDelete.Text = "Delete";
            this.buttonItemDelete.UseVisualStyleBackColor = true;
            this.buttonItemDelete.Click += new System.EventHandler(this.buttonItemDelete_Click);
            // 
            // buttonItemUp
            // 
            this.buttonItemUp.Location = new System.Drawing.Point(105, 40);
            this.buttonItemUp.Name = "buttonItemUp";
            this.buttonItemUp.Size = new System.Drawing.Size(87, 23);
            this.buttonItemUp.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonItemUp.TabIndex = 7;
            this.buttonItemUp.Text = "Up";
            this.buttonItemUp.UseVisualStyleBackColor = true;
            this.buttonItemUp.Click += new System.EventHandler(this.buttonItemUp_Click);
            // 
            // buttonItemDown
            // 
            this.buttonItemDown.Location = new System.Drawing.Point(198, 40);
            this.buttonItemDown.Name = "buttonItemDown";
            this.buttonItemDown.Size = new System.Drawing.Size(87, 23);
            this.buttonItemDown.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonItemDown.TabIndex = 8;
            this.buttonItemDown.Text = "Down";
            this.buttonItemDown.UseVisualStyleBackColor = true;
            this.buttonItemDown.Click += new System.EventHandler(this.buttonItemDown_Click);
            // 
            // labelExportFolder
            // 
            this.labelExportFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelExportFolder.AutoSize = true;
            this.labelExportFolder.BackColor = System.Drawing.Color.Transparent;
            this.labelExportFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));;
            this.labelExportFolder.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelExportFolder.Location = new System.Drawing.Point(11, 238);
            this.labelExportFolder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelExportFolder.Name = "labelExportFolder";
            this.labelExportFolder.Size = new System.Drawing.Size(76, 14);
            this.labelExportFolder.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.labelExportFolder.TabIndex = 0;
            this.labelExportFolder.Text = "Export path:";
            // 
            // buttonFolderBrowse
            // 
            this.buttonFolderBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFolderBrowse.Location = new System.Drawing.Point(302, 255);
            this.buttonFolderBrowse.Name = "buttonFolderBrowse";
            this.buttonFolderBrowse.Size = new System.Drawing.Size(83, 23);
            this.buttonFolderBrowse.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonFolderBrowse.TabIndex = 2;
            this.buttonFolderBrowse.Text = "Browse...";
            this.buttonFolderBrowse.UseVisualStyleBackColor = true;
            this.buttonFolderBrowse.Click += new System.EventHandler(this.buttonFolderBrowse_Click);
            // 
            // exportItemListViewWrap
            // 
            this.exportItemListViewWrap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exportItemListViewWrap.Location = new System.Drawing.Point(12, 64);
            this.exportItemListViewWrap.Name = "exportItemListViewWrap";
            this.exportItemListViewWrap.Padding = new System.Windows.Forms.Padding(4);
            this.exportItemListViewWrap.Size = new System.Drawing.Size(587, 171);
            this.exportItemListViewWrap.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.exportItemListViewWrap.TabIndex = 10;
            // 
            // textExportPathWrap
            // 
            this.textExportPathWrap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textExportPathWrap.Location = new System.Drawing.Point(14, 255);
            this.textExportPathWrap.Name = "textExportPathWrap";
            this.textExportPathWrap.Padding = new System.Windows.Forms.Padding(4);
            this.textExportPathWrap.ShowErrorDraw = false;
            this.textExportPathWrap.Size = new System.Drawing.Size(282, 20);
            this.textExportPathWrap.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.textExportPathWrap.TabIndex = 1;
            // 
            // buttonConfig
            // 
            this.buttonConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfig.Location = new System.Drawing.Point(508, 40);
            this.buttonConfig.Name = "buttonConfig";
            this.buttonConfig.Size = new System.Drawing.Size(91, 23);
            this.buttonConfig.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.buttonConfig.TabIndex = 9;
            this.buttonConfig.Text = "Config...";
            this.buttonConfig.UseVisualStyleBackColor = true;
            this.buttonConfig.Click += new System.EventHandler(this.buttonConfig_Click);
            // 
            // comboXDCAMDrive
            // 
            this.comboXDCAMDrive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.comboXDCAMDrive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));;
            this.comboXDCAMDrive.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboXDCAMDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboXDCAMDrive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));;
            this.comboXDCAMDrive.FormattingEnabled = true;
            this.comboXDCAMDrive.Location = new System.Drawing.Point(14, 257);
            this.comboXDCAMDrive.Name = "comboXDCAMDrive";
            this.comboXDCAMDrive.Size = new System.Drawing.Size(136, 23);
            this.comboXDCAMDrive.SkinGetMode = ObmeZo.SkinGetType.Local;
            this.comboXDCAMDrive.TabIndex = 3;
            this.comboXDCAMDrive.SelectedIndexChanged += new System.EventHandler(this.comboXDCAMDrive_SelectedIndexChanged);
            // 
            // WorkstationContentsExportForm
            // 
            this.AcceptButton = this.buttonStart;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(611, 311);
            this.Controls.Add(this.comboXDCAMDrive);
            this.Controls.Add(this.textExportPathWrap);
            this.Controls.Add(this.exportItemListViewWrap);
            this.Controls.Add(this.buttonItemDown);
            this.Controls.Add(this.buttonItemUp);
            this.Controls.Add(this.buttonItemDelete);
            this.Controls.Add(this.buttonFolderBrowse);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonConfig);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.labelExportFolder);
            this.IsResizable = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(486, 215);
            this.Name = "WorkstationContentsExportForm";
            this.Text = "Export";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkstationContentsExportForm_FormClosed);
            this.Controls.SetChildIndex(this.labelExportFolder, 0);
            this.Controls.SetChildIndex(this.buttonStart, 0);
            this.Controls.SetChildIndex(this.buttonConfig, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.buttonFolderBrowse, 0);
            this.Controls.SetChildIndex(this.buttonItemDelete, 0);
            this.Controls.SetChildIndex(this.buttonItemUp, 0);
            this.Controls.SetChildIndex(this.buttonItemDown, 0);
            this.Controls.SetChildIndex(this.exportItemListViewWrap, 0);
            this.Controls.SetChildIndex(this.textExportPathWrap, 0);
            this.Controls.SetChildIndex(this.comboXDCAMDrive, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private CynodorButtonCtrl buttonCancel;
        private CynodorButtonCtrl buttonStart;
        private CynodorButtonCtrl buttonItemDelete;
        private CynodorButtonCtrl buttonItemUp;
        private CynodorButtonCtrl buttonItemDown;
        private CynodorLabelCtrl labelExportFolder;
        private CynodorButtonCtrl buttonFolderBrowse;
        /// <summary>
        /// Its ListView holds one row per exported material, with the material ID in each row's
        /// Tag.
        /// </summary>
        private CynodorListViewWrapCtrl exportItemListViewWrap;
        private CynodorTextBoxWrapCtrl textExportPathWrap;
        private CynodorButtonCtrl buttonConfig;
        /// <summary>
        /// Filled from XdcamUtils.GetDrives at load and shown only in drive mode.
        /// </summary>
        private CynodorComboBoxCtrl comboXDCAMDrive;

        /// <summary>
        /// The IDs given to the constructor; this list is never changed, and null is accepted and
        /// gives an empty list.
        /// </summary>
        private readonly List<int> m_exportMaterialIDList;
        /// <summary>
        /// Fixed for the dialog's lifetime; it decides the path controls, TWF handling and the
        /// playlist checks.
        /// </summary>
        private readonly ExportType m_exportType;
        /// <summary>
        /// Guards OnListView_ColumnWidthChanging against re-entry while the last column is being
        /// auto-sized.
        /// </summary>
        private bool m_isResizingColumn = false;

        /// <summary>
        /// Starts empty, so unless the caller sets ExportPath, the path field starts blank and no
        /// drive is preselected.
        /// </summary>
        private string m_exportPath = "";
        /// <summary>
        /// Forwarded to the configuration dialog; unless the caller sets ConfigPathType, it holds
        /// the enum's default value.
        /// </summary>
        private ConfigurationForm.ConfigPathType m_configPathType;
    }
}

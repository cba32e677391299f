/*
 * Hosts two child forms inside this form's split layout: an upper view in panelTop, chosen by the
 * Folder and Transfer radios (the bin folder tree form or the transfer form), and a bin detail
 * form in panelBottom. The constructor localizes text, sets button images, groups the command
 * buttons by tab, creates the transfer form, starts the FTP server and subscribes to config and
 * debugging events. OnLoad checks the Folder radio, wires both radios, then shows the bottom view
 * before the top view. Folder selections from the tree form are passed to the detail form's
 * ChangeFolder, and tab changes move each tab's command buttons onto slot positions. Most public
 * methods forward to a child form and do nothing, or return null or false, while that child is
 * still null.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;

using static Third.Common.Logger;

using Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin;
using Cytaria.UI.Graphics.Workstation.Forms.Transfer;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;

using Cytaria.Resource.Workstation;


namespace Cytaria.UI.Graphics.Workstation.Forms.Contents
{
    public partial class WorkstationContentsMainForm : CytariaForm
    {
        #region readonly

        /// <summary>
        /// Hidden placeholder panels used only for their Location. ShowTabButtonList moves the Nth
        /// button of a group onto the Nth panel, so list order sets slot order: alignCmd_01 sits at
        /// x=217, 02 at x=185 and 03 at x=153, and the first button lands right-most.
        /// </summary>
        private readonly List<Panel> m_panelAlignTabList = new List<Panel>();

        /// <summary>
        /// btnSearch is in both the Bin and Search groups. UpdateTabCommandButton therefore hides
        /// every group before it shows one, so that a shared button ends up visible.
        /// </summary>
        private readonly List<Button> m_buttonBinTabList = new List<Button>();
        private readonly List<Button> m_buttonBrowseTabList = new List<Button>();
        private readonly List<Button> m_buttonRecycleBinTabList = new List<Button>();
        private readonly List<Button> m_buttonSearchTabList = new List<Button>();

        #endregion

        #region property
        /// <summary>
        /// Created by ShowContentsBottomView during OnLoad and null until then. Every method that
        /// uses it checks for null first.
        /// </summary>
        public WorkstationContentsBinDetailForm FormBinDetail { get; private set; }

        // 現在選択してるBrowseFolderのタイプ
        public BrowseFolderType? CurrentBrowseFolderType
        {
            get
            {
                // Stays null until the folder view has been created, which first happens in
                // OnLoad.
                BrowseFolderType? type = null;
                if (m_formBinTop != null)
                {
                    type = m_formBinTop.GetCurrentBrowseFolderType();
                }
                return type;
            }
        }

        #endregion

        #region field
 
        /// <summary>
        /// Created on the first ShowContentsTopView call while the Folder radio is checked. Its
        /// events are attached only at that moment.
        /// </summary>
        private WorkstationContentsBinTopForm m_formBinTop;
        /// <summary>
        /// Built in the constructor, so radioTopViewTransfer_CheckedChanged can call it without a
        /// null check. ShowContentsTopView also creates one if it is null.
        /// </summary>
        private WorkstationTransferMainForm m_formTransferTop;
        /// <summary>
        /// Path passed into the config dialog and read back after it closes. It starts null and
        /// carries over from one opening of the dialog to the next.
        /// </summary>
        private string m_currentConfig;

        #endregion

        #region constructors

        public WorkstationContentsMainForm()
        {
            // Must run first, because every following line sets properties on controls that it
            // creates.
            InitializeComponent();
            this.radioTopViewFolder.Text = Resources.Str_ContentsMainForm_RadioTopViewFolder;
            this.radioTopViewTransfer.Text = Resources.Str_ContentsMainForm_RadioTopViewTransfer;
            this.btnConfig.Text = Resources.Str_ContentsMainForm_ButtonConfig;

            this.btnNewFolder.ButtonImages = Resources.AlloyBinTop_NewFolder;
            this.toggleBtnWatchFolder.ButtonImages = Resources.AlloyBinTop_WatchFolderToggle;
            this.btnSearch.ButtonImages = Resources.AlloyBinTop_Search;
            this.btnBrowseNewConnect.ButtonImages = Resources.AlloyBinTop_BrowseNewConnect;
            this.btnEmptyRecycleBin.ButtonImages = Resources.AlloyEmptyRecycleBin;

            this.btnClose.ButtonImages = Resources.AlloyBinTop_Close;

            // The order these panels are added defines slot indexes 0, 1 and 2 for
            // ShowTabButtonList.
            this.m_panelAlignTabList.Add(alignCmd_01);
            this.m_panelAlignTabList.Add(alignCmd_02);
            this.m_panelAlignTabList.Add(alignCmd_03);

            this.m_buttonBinTabList.Add(this.btnSearch);
            this.m_buttonBinTabList.Add(this.btnNewFolder);
            this.m_buttonBrowseTabList.Add(this.btnBrowseNewConnect);
            this.m_buttonRecycleBinTabList.Add(this.btnEmptyRecycleBin);
            this.m_buttonSearchTabList.Add(this.btnSearch);

            // 転送トップFormの初期化
            this.m_formTransferTop = new WorkstationTransferMainForm();

            // FTPサーバの起動
            AfxGetApp.Ftp.AutoStartFtpServer();

            // config変更コールバック
            AfxGetApp.Config.Instance.ValueChanged += OnConfigValueChanged;

            // draw情報変更コールバック
            AfxGetApp.Debugging.onDrawInfoChanged += OnDebuggingDrawInfoChanged;
        }

        /// <summary>
        /// Detaches the config handler attached in the constructor, so config changes no longer
        /// reach this form after it closes.
        /// </summary>
        private void WorkstationContentsMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // config変更コールバック
            AfxGetApp.Config.Instance.ValueChanged -= OnConfigValueChanged;
        }

        #endregion

        #region public

        /// <summary>
        /// Returns null until the tree form exists. After that it returns whatever the tree form's
        /// context-menu action returns, with isShowFtpServer passed through unchanged.
        /// </summary>
        public Cytaria.Contents.Database.Bin DoTopBinRemovableRoot_NewConnect(bool isShowFtpServer = true)
        {
            if (this.m_formBinTop == null)
            {
                return null;
            }

            return m_formBinTop.DoContextMenu_RemovableRoot_NewConnect(isShowFtpServer);
        }

        /// <summary>
        /// Like the three connect methods around it, this is a silent no-op before OnLoad has
        /// created the tree form.
        /// </summary>
        public void DoTopBinXDCAMRoot_NewConnect()
        {
            if (this.m_formBinTop == null)
            {
                return;
            }

            m_formBinTop.DoContextMenu_XDCAMRoot_NewConnect();
        }

        public void DoTopBinXDCAMEXRoot_NewConnect()
        {
            if (this.m_formBinTop == null)
            {
                return;
            }

            m_formBinTop.DoContextMenu_XDCAMEXRoot_NewConnect();
        }

        public void DoTopBinP2Root_NewConnect()
        {
            if (this.m_formBinTop == null)
            {
                return;
            }

            m_formBinTop.DoContextMenu_P2Root_NewConnect();
        }
        #endregion

        #region private

        // Top・・・フォルダーツリーが書かれてる上段画面
        private void ShowContentsTopView()
        {
            // Stays null if neither radio is checked, and in that case nothing is shown or
            // changed.
            Form showForm = null;
            if (this.radioTopViewFolder.Checked)
            {
                if (this.m_formBinTop == null)
                {
                    this.m_formBinTop = new WorkstationContentsBinTopForm();
                    // Runs once per tree form, because creation happens only while the field is
                    // null. The folder-select event gets two subscribers: this form's handler,
                    // which feeds the detail view, and the app-wide current-bin handler.
                    this.m_formBinTop.FireBinFolderSelectChanged += this.binFolderTopView_FireBinFolderSelectChanged;
                    this.m_formBinTop.FireBinTabSelectChanged += this.binFolderTopView_FireBinTabSelectChanged;
                    this.m_formBinTop.FireBinFolderSelectChanged += AfxGetApp.BinContents.OnCurrentBinID_Change;
                }

                // Resyncs the command buttons with the tree form's current tab each time the
                // folder view is shown, not only when a tab-change event arrives.
                this.UpdateTabCommandButton(this.m_formBinTop.CurrentTabIndex);

                showForm = this.m_formBinTop;
            }
            else if (this.radioTopViewTransfer.Checked)
            {
                if (this.m_formTransferTop == null)
                {
                    this.m_formTransferTop = new WorkstationTransferMainForm();
                }
                showForm = this.m_formTransferTop;
            }

            if (showForm != null)
            {
                // A Form must stop being top-level before it can be added to another control's
                // Controls collection. Both child forms stay in panelTop after a switch; the
                // Contains check prevents a duplicate add, and BringToFront puts the chosen form
                // over the other.
                showForm.TopLevel = false;
                if (!this.panelTop.Controls.Contains(showForm))
                {
                    this.panelTop.Controls.Add(showForm);
                }
                showForm.Show();
                showForm.BringToFront();
                showForm.Dock = DockStyle.Fill;
            }
        }

        // Bottom・・・FormFileの一覧やサムネイルが書かれる下段画面
        private void ShowContentsBottomView()
        {
            Form showForm = null;

            // Uses the same hosting steps as the top view and also removes the border so the form
            // fills panelBottom without a frame.
            if (this.FormBinDetail == null)
            {
                this.FormBinDetail = new WorkstationContentsBinDetailForm();
            }
            showForm = this.FormBinDetail;

            if (showForm != null)
            {
                showForm.TopLevel = false;
                showForm.FormBorderStyle = FormBorderStyle.None;
                if (!this.panelBottom.Controls.Contains(showForm))
                {
                    this.panelBottom.Controls.Add(showForm);
                }
                showForm.Show();
                showForm.BringToFront();
                showForm.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// アンロード前準備
        /// </summary>
        public void UnloadPrepare(ref bool isCancelFlag)
        {
            // 起動時のバックアップ同期が終わっていない
            if (AfxGetApp.Database.IsBackupSyncDoing())
            {
                // The flag is only ever set to true in this method, so when every check passes it
                // keeps the caller's value. Backup sync is checked first, before the FTP server is
                // touched, so refusing to exit here leaves the server running.
                isCancelFlag = true;

                string message = Cytaria.Resource.Common.Resources.Str_Application_NotExit_BackupSync_Message;
                string caption = Cytaria.Resource.Common.Resources.Str_Application_NotExit_BackupSync_Caption;
                ObmeZo.CynodorMessageDialogWindow messageBox = new ObmeZo.CynodorMessageDialogWindow();
                messageBox.Show(
                   message,
                   caption,
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Warning);

                return;
            }

            // FTPサーバーが終了できない
            if (!AfxGetApp.Ftp.StopFtpServer(true))
            {
                // When the server cannot be stopped, exit is refused without showing a message
                // here.
                isCancelFlag = true;
                return;
            }

            // ファイル転送中は終了しない
            if (AfxGetApp.Database.IsBinTransferWaiting())
            {
                // This check runs after the FTP server has already been stopped, so refusing exit
                // here starts it again as the form does when it is built.
                isCancelFlag = true;
                AfxGetApp.Ftp.AutoStartFtpServer();

                string message = Cytaria.Resource.Workstation.Resources.Str_Application_NotExit_Transfering_Message;
                string caption = Cytaria.Resource.Workstation.Resources.Str_Application_NotExit_Transfering_Caption;
                ObmeZo.CynodorMessageDialogWindow messageBox = new ObmeZo.CynodorMessageDialogWindow();
                messageBox.Show(
                    message,
                    caption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }
        }

        /// <summary>
        /// アンロード
        /// </summary>
        public void Unload()
        {
            // AppFormのクローズタイミングでコンポーネントのセーブはできないのでUnloadに置く

            if (FormBinDetail != null)
            {
                // The detail form is the only child that receives an Unload call from this form.
                this.FormBinDetail.Unload();
            }
        }

        public void SelectConfigCurrentFolder(bool isForceSelect)
        {
            if (this.m_formBinTop != null)
            {
                // isForceSelect is passed straight to the tree form. Before OnLoad the call is
                // dropped.
                this.m_formBinTop.SelectChangeFolder_ConfigSetting(isForceSelect);
            }
        }

        public void SelectConfigBinDetailDisplayMode()
        {
            if (this.FormBinDetail != null)
            {
                this.FormBinDetail.SelectChangeDisplayMode_ConfigSetting();
            }
        }

        // 指定したタブに切り替える（タブ選択のみ）。
        public bool ChangeBinTab_ByTabSelOnly(BinFolderType folderType)
        {
            // Returns false both when the tree form does not exist yet and when the tree form
            // itself reports false.
            if (this.m_formBinTop == null)
            {
                return false;
            }

            return this.m_formBinTop.ChangeBinTab_ByTabSelOnly(folderType);
        }

        public bool ChangeBinTab(BinFolderType folderType)
        {
            if (this.m_formBinTop == null)
            {
                return false;
            }

            return this.m_formBinTop.ChangeBinTab(folderType);
        }

        public void ChangeBinTab_Loop()
        {
            if (this.m_formBinTop == null)
            {
                return;
            }

            this.m_formBinTop.ChangeBinTab_Loop();
        }

        public void SetChangeViewType(GuiSelectMode selectMode)
        {
            // The command buttons are resynced only in Workstation mode; other modes leave their
            // visibility unchanged.
            if (selectMode == GuiSelectMode.Workstation)
            {
                if (this.m_formBinTop != null)
                {
                    this.UpdateTabCommandButton(this.m_formBinTop.CurrentTabIndex);
                }
            }

            if (this.m_formBinTop != null)
            {
                this.m_formBinTop.SetChangeViewType(selectMode);
            }

            if (this.FormBinDetail != null)
            {
                this.FormBinDetail.SetChangeViewType(selectMode);
            }

            if (this.FormBinDetail != null)
            {
                this.FormBinDetail.SetChangeViewType(selectMode);
            }
        }

            /// <summary>
            /// Moves focus to the tree form's folder list. Does nothing before the tree form
            /// exists.
            /// </summary>
            public void SetFocus_BinFolderList()
        {
            if (this.m_formBinTop == null)
            {
                return;
            }

            this.m_formBinTop.SetFocus_BinFolderList();
        }

        public void SetFocus_ContentsList()
        {
            if (this.FormBinDetail == null)
            {
                return;
            }

            this.FormBinDetail.SetFocus_ContentsList();
        }

        public void ShowConfigDialog()
        {
            // GetCurrentFullPath is read inside the using block, before the dialog is disposed, so
            // the chosen path is kept for the next opening.
            ConfigurationForm form = new ConfigurationForm();
            using (form)
            {
                form.SetCurrentFullPath(this.m_currentConfig, null);
                form.ShowDialog();

                this.m_currentConfig = form.GetCurrentFullPath();
            }
        }

        public void ShowSearchDialog()
        {
            if (this.m_formBinTop == null)
            {
                return;
            }

            m_formBinTop.ShowSearchDialog();
        }

        public void EnableEmptyRecycleBin(bool enable)
        {
            // Sets the Recycle tab's button state directly; whether it is visible is still decided
            // by UpdateTabCommandButton.
            btnEmptyRecycleBin.Enabled = enable;
        }

        #endregion

        #region event

        private void splitBinTreeToList_Paint(object sender, PaintEventArgs e)
        {
            // スプリットの描画
            CynodorBackBinPanelCtrl panel = new CynodorBackBinPanelCtrl();
            panel.CornerLeftTop = CornerDrawStyle_LeftTop.DrawGaussian;
            panel.CornerLeftBottom = CornerDrawStyle_LeftBottom.DrawGaussian;
            panel.CornerRightTop = CornerDrawStyle_RightTop.DrawNONE;
            panel.CornerRightBottom = CornerDrawStyle_RightBottom.DrawNONE;
            panel.LineBorderTop = LineBorderDrawStyle_Top.DrawGaussian;
            panel.LineBorderLeft = LineBorderDrawStyle_Left.DrawGaussian;
            panel.LineBorderRight = LineBorderDrawStyle_Right.DrawNONE;
            panel.LineBorderBottom = LineBorderDrawStyle_Bottom.DrawGaussian;
            panel.ShowDragSplitterIcon = true;

            // With SplitterWidth 15 and SplitterDistance 253 at the design size, this band runs
            // from y=253 to y=268 across the full 350 px width.
            Rectangle rect = splitBinTreeToList.SplitterRectangle;
            panel.Renderer(e.Graphics, rect);
        }

        #endregion

        #region event client

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
           
            //コンボチェック設定．
            this.radioTopViewFolder.Checked = true;

            this.radioTopViewFolder.CheckedChanged += OnRadioTopView_CheckedChanged;
            this.radioTopViewTransfer.CheckedChanged += OnRadioTopView_CheckedChanged;

            // 画面反映
            ShowContentsBottomView();
            ShowContentsTopView();
        }

        #endregion

        #region event CYNODORCtrl

        private void btnConfig_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsMainForm::btnConfig_Click()");

            // DIALOG
            ShowConfigDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsMainForm::btnClose_Click()");

            // workstationを終了。
            if (AfxGetApp.Instance.IsAppForm)
            {
                AfxGetApp.Instance.AppForm.AppMainClose();
            }
        }

        /// <summary>
        /// Attached to both radios, so a switch can call ShowContentsTopView more than once. Each
        /// call reads the current radio state and re-hosts nothing, thanks to the Contains check.
        /// </summary>
        private void OnRadioTopView_CheckedChanged(object sender, EventArgs e)
        {
            // 画面切り替え
            ShowContentsTopView();
        }

        /// <summary>
        /// Also bound to btnBrowseNewConnect's Click in the designer, so both buttons run
        /// CreateFolder on the tree form.
        /// </summary>
        private void btnNewFolder_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsMainForm::btnNewFolder_Click()");

            if (this.m_formBinTop != null)
            {
                this.m_formBinTop.CreateFolder();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsMainForm::btnSearch_Click()");

            // 検索フォームを呼び出す。
            if (this.m_formBinTop == null)
            {
                return;
            }

            this.m_formBinTop.ShowSearchDialog();
        }

        /// <summary>
        /// Empties the recycle bin through the tree form; does nothing before that form exists.
        /// </summary>
        private void btnEmptyRecycleBin_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsMainForm::btnEmptyRecycleBin_Click()");

            // ゴミ箱を空にする
            if (this.m_formBinTop == null)
            {
                return;
            }

            this.m_formBinTop.EmptyRecycleBin();
        }

        #endregion
        #region BinTopEvent

        private void binFolderTopView_FireBinFolderSelectChanged(object sender, BinFolderTreeEventArgs e)
        {
            // 最下段フォームは読込時にnullはあるかもしれないので
            if (this.FormBinDetail == null)
            {
                return;
            }

            // ブラウズフォルダ上で「接続解除」がされているかどうか。
            if (e.BinType == BinFolderType.BrowseFolderItem &&
                e.Tag != null)
            {
                // For browse items, Tag may carry the temporary folder wrapper; IsValid false
                // marks a folder whose path is no longer valid. The default button is Button2
                // (Cancel), so pressing Enter keeps the normal folder change below.
                TemporaryForBrowseChangeFolder tempItem = e.Tag as TemporaryForBrowseChangeFolder;
                if (tempItem != null &&
                    tempItem.Temporary != null &&
                    tempItem.Temporary.IsValid == false)
                {
                    string message = string.Format(
                        Cytaria.Resource.Common.Resources.Str_BrowseFolder_DisconnectWithInvalidPath_Message, 
                        tempItem.Temporary.Bin.FolderName);
                    string caption = Cytaria.Resource.Common.Resources.Str_BrowseFolder_DisconnectWithInvalidPath_Caption;
                    DialogResult result = new CynodorMessageDialogWindow().Show(message, caption,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                    // エラーダイアログで「OK」したら、接続解除したうえで、
                    // Browseフォルダーツリー を更新し。ビン&プレビューは何もしない。他は何もしないで帰る。
                    if (result == DialogResult.OK)
                    {
                        // Relies on the sender being the folder TreeView whose SelectedNode is the
                        // item to disconnect. After OK, ChangeFolder is skipped whether or not the
                        // disconnect succeeds.
                        TreeView tree = sender as TreeView;
                        if (this.m_formBinTop.DisconnectBrowseTargetNode(tree.SelectedNode, false))
                        {
                            // Browseフォルダーツリーの更新
                            this.m_formBinTop.UpdateBrowseFolder(true);
                        }
                        return;
                    }
                }
            }

            // This is reached on Cancel and for every non-browse or valid item, and passes the
            // event's ID, type and tag to the detail view unchanged.
            this.FormBinDetail.ChangeFolder(e.BinIDOrSearchID, e.BinType, e.Tag);
        }

        private void binFolderTopView_FireBinTabSelectChanged(object sender, BinTabEventArgs e)
        {
            this.UpdateTabCommandButton(e.TabType);
        }

        /// <summary>
        /// For example, Bin: all four groups are hidden, then btnSearch moves to (217,5) and
        /// btnNewFolder to (185,5), and both become visible. Browse, Unknown and any other value
        /// leave every button hidden, including btnBrowseNewConnect.
        /// </summary>
        private void UpdateTabCommandButton(TabBinIndex tabType)
        {
            this.ShowTabButtonList(this.m_buttonBinTabList, false);
            this.ShowTabButtonList(this.m_buttonBrowseTabList, false);
            this.ShowTabButtonList(this.m_buttonRecycleBinTabList, false);
            this.ShowTabButtonList(this.m_buttonSearchTabList, false);

            switch (tabType)
            {
                case TabBinIndex.Unknown:
                    break;

                case TabBinIndex.Bin:
                    this.ShowTabButtonList(this.m_buttonBinTabList, true);
                    break;

                case TabBinIndex.Browse:
                    break;

                case TabBinIndex.Recycle:
                    this.ShowTabButtonList(this.m_buttonRecycleBinTabList, true);
                    break;

                case TabBinIndex.Search:
                    this.ShowTabButtonList(this.m_buttonSearchTabList, true);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Buttons past the last slot are always hidden, even when isVisible is true. Null entries
        /// are skipped without using up a slot. Location is moved even when the buttons are being
        /// hidden.
        /// </summary>
        private void ShowTabButtonList(List<Button> buttonList, bool isVisible)
        {
            int index = 0;
            int count = this.m_panelAlignTabList.Count();
            foreach (Button button in buttonList)
            {
                if (button != null)
                {
                    if (index < count)
                    {
                        button.Location = this.m_panelAlignTabList[index].Location;
                        button.Visible = isVisible;
                    }
                    else
                    {
                        button.Visible = false;
                    }

                    index++;
                }
            }
        }

        #endregion

        #region eventcallback

        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            // Other event-argument types and other config paths are ignored.
            if (e is Cytaria.Config.NodeEventArgs)
            {
                Cytaria.Config.NodeEventArgs args = e as Cytaria.Config.NodeEventArgs;

                string WatchPath_General_WatchFolder = "General/WatchFolder";
                // ウォッチフォルダのconfig
                if (args.Path == WatchPath_General_WatchFolder)
                {
                    string value = AfxGetApp.Config.GetValue(WatchPath_General_WatchFolder);
                    // The comparison is exact and case-sensitive. Checked is written only when it
                    // would change, so the toggle follows the config value.
                    if (value == "Off")
                    {
                        if (this.toggleBtnWatchFolder.Checked)
                        {
                            this.toggleBtnWatchFolder.Checked = false;
                        }
                    }
                    else if (value == "On")
                    {
                        if (!this.toggleBtnWatchFolder.Checked)
                        {
                            this.toggleBtnWatchFolder.Checked = true;
                        }
                    }
                    else
                    {
                        /* 何もしない。*/
                    }
                }
            }
        }

        // ドライブが入った
        // ・FormのVisibleのタイミングで来ることもあるので、初期化ができていないときは何もしない。
        // 通知をいくつか受け取ることがある。
        // 通知を受け取った時に、現在画面上の項目をアップデートする。
        public void OnDriveNotify_DeviceArrived(object sender, DriveNotifyExEventArgs e)
        {
            Operation.Info("WorkstationContentsMainForm::OnDriveNotify_DeviceArrived()");

            // After OnLoad this raises OnRadioTopView_CheckedChanged, which brings the folder view
            // to the front before the browse list is updated. Before OnLoad no handler is attached
            // and the tree form is null, so only the notification below appears.
            this.radioTopViewFolder.Checked = true;
            if (m_formBinTop != null && e.Drive != null)
            {
                m_formBinTop.UpdateBrowseList_DriveNotifyDeviceArrived(e.Drive.Name);
            }

            // 通知フォーム

            // 通知するう文章を作成
            string title = string.Format(Resources.Str_BrowseFolder_NotifyDriveForm_Title, e.Drive);
            string message = Resources.Str_BrowseFolder_NotifyDriveForm_Message_XDCAMP2;

            // form生成
            WorkstationContentsNotifyDriveForm form
                = new WorkstationContentsNotifyDriveForm(title, message);
            form.AnimationOpenType = AnimationType.BLEND;
            form.AnimationCloseType = AnimationType.BLEND;
            // アプリ画面の右下に表示する
            var rect = new Rectangle(AfxGetApp.Instance.AppForm.Location, AfxGetApp.Instance.AppForm.Size);
            // Places the notice 10 px in from the right edge and 50 px above the bottom edge of
            // the app form. For example, an app form at (100,100) sized 1280×800, with a 300×120
            // notice, gives (1070,730).
            form.Location = new Point(rect.Right - form.Width - 10, rect.Bottom - form.Height - 50);
            form.Show();
        }

        // 転送ビュー選択時に行う処理。
        private void radioTopViewTransfer_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when the Transfer radio becomes checked. This handler was attached in
            // InitializeComponent, before OnLoad added OnRadioTopView_CheckedChanged, so the
            // monitor view is initialized before the transfer form is brought to the front.
            if (this.radioTopViewTransfer.Checked)
            {
                this.m_formTransferTop.InitializeTransferMonitorView();
            }
        }

        // ビン内部の描画切替え
        private void OnDebuggingDrawInfoChanged(object sender, EventArgs args)
        {
            // Both skin panels follow the same debugging flag.
            cynodorBackBinPanelTree.AllowDraw = AfxGetApp.Debugging.UIDrawType.IsDrawSkinBin;
            cynodorBackBinPanelList.AllowDraw = AfxGetApp.Debugging.UIDrawType.IsDrawSkinBin;
        }

        #endregion
    }
}

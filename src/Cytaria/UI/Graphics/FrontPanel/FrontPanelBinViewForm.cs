/*
 * Front panel form that pairs a three-tab folder pane (Bin, Browse, Recycle Bin) with a contents
 * list, a filmstrip preview and load, import and export buttons. The constructor builds the menus,
 * folder controls, tabs, fonts and text in a fixed order. It then subscribes to change events from
 * the bin, watch-folder, clip and playlist builders, the recorders and two config items, so that
 * outside changes reach this form. OnLoad fills the three folder views, runs LoadConfig with
 * _isLoadingConfig raised, and then refreshes the contents list and the buttons.
 */
using System;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.UI;
using Cytaria.UI.Base;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Workstation;
using Linq = System.Linq;
using Logger = Cytaria.Log.Logger;
using ObmeZo;
using Third.Common.Application;
using Cytaria.UI.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// =Bin/ブラウズタブ
    /// </summary>
    public partial class FrontPanelBinViewForm : CytariaForm, IListShortcut, IShortcut
    {
        #region 定数フィールド

        /// <summary>
        /// Set once in the constructor to the first bin whose FolderName is exactly "Default" and
        /// whose RecycleFlag is not 1. It is null when no such bin exists, because the lookup ends
        /// in FirstOrDefault. It is readonly rather than const because its value comes from a
        /// runtime query.
        /// </summary>
        private readonly Bin DEFAULT_BIN;

        /// <summary>
        /// The constructor applies this height to the tab control, while the filmstrip preview is
        /// hidden.
        /// </summary>
        private const int BIN_TAB_NORMAL_HEIGHT = 402;
        /// <summary>
        /// A shorter tab height, 402 - 274 = 128 pixels less than the normal one.
        /// </summary>
        private const int BIN_TAB_PREVIEW_HEIGHT = 274;
        /// <summary>
        /// Height of the tab headers, applied in InitializeTabs.
        /// </summary>
        private const int BIN_TAB_HEIGHT = 40;
        /// <summary>
        /// Side margin around each tab label. InitializeTabs uses it for every UI culture except
        /// "de-DE", which gets the narrower 5-pixel margin below.
        /// </summary>
        private const int BIN_TAB_TEXT_SIDE_MARGIN = 10;
        private const int BIN_TAB_TEXT_SIDE_MARGIN_GERMAN = 5;
        /// <summary>
        /// Indices into the ImageList built in InitializeListView: 0 is the bin folder icon and 1
        /// is the watch folder icon. The third image, the parent folder icon at index 2, has no
        /// constant here.
        /// </summary>
        private const int FOLDER_IMAGE_INDEX_DEFAULT = 0;
        private const int FOLDER_IMAGE_INDEX_WATCH_FOLDER = 1;

        /// <summary>
        /// Tab positions. They must match the order in which InitializeTabs assigns Text and
        /// TabPage for each tab.
        /// </summary>
        private const int TAB_INDEX_BIN = 0;
        private const int TAB_INDEX_BROWSE = 1;
        private const int TAB_INDEX_RECYCLE_BIN = 2;
        #endregion

        #region フィールド

        /// <summary>
        /// These message strings start as empty strings rather than null, so string operations on
        /// them do not throw before they receive real text.
        /// </summary>
        private string _strErrorFailedToDeleteContent = string.Empty;
        private string _strErrorLoadedContentCanNotBeDeleted = string.Empty;
        private string _strErrorLockedContentCanNotBeDeleted = string.Empty;
        private string _strErrorContentPairedWithLockedContentCanNotBeDeleted = string.Empty;
        private string _strErrorExportedContentCanNotBeDeleted = string.Empty;
        private string _strErrorFailedToDeleteFolder = string.Empty;
        private string _strErrorFolderContainingImportedContentCanNotBeDeleted = string.Empty;
        private string _strErrorFolderUsedInWatchFolderCanNotBeDeleted = string.Empty;
        private string _strErrorFailedToReleasePairingBecauseContentsAreLocked = string.Empty;
        private string _strErrorFailedToReleasePairingBecauseContentsAreLoaded = string.Empty;
        private string _strErrorFailedToMoveBecauseContentAreLocked = string.Empty;

        private string _strConfirmDeleteContent = string.Empty;
        private string _strConfirmDeleteContentWithPlaylist = string.Empty;
        private string _strConfirmDeleteFolder = string.Empty;
        private string _strConfirmDeleteFolderWithContents = string.Empty;
        private string _strConfirmEmptyRecycleBin = string.Empty;
        private string _strConfirmNeedToRenameToRestoreContent = string.Empty;
        private string _strConfirmNeedToReleasePairingToDeleteContent = string.Empty;
        private string _strConfirmNeedToReleasePairingToDeleteContents = string.Empty;
        private string _strConfirmNeedToDisconnectToFtpClientsToExitWatchFolder = string.Empty;
        private string _strConfirmDeleteConnection = string.Empty;

        private string _strListViewContentNameColumnHeader = string.Empty;
        private string _strListViewFolderColumnHeader = string.Empty;

        private string _strBinSelectionMoveContent = string.Empty;
        private string _strFolderSelectionCreateConnection = string.Empty;

        /// <summary>
        /// Cached from the Manager singleton when the form is created. The constructor uses it to
        /// list the recorders whose status changes it watches.
        /// </summary>
        private readonly Manager _uiManager = Manager.Instance;

        /// <summary>
        /// Binフォルダリストビュー
        /// </summary>
        private FpListBoxCtrl _binFolderListView;

        /// <summary>
        /// REcycleBinフォルダリストビュー
        /// </summary>
        private FpListBoxCtrl _recycleBinFolderListView;

        /// <summary>
        /// Browseフォルダリストビュー
        /// </summary>
        private FpTreeViewCtrl _browseFolderListView;

        /// <summary>
        /// Browseツリービューのリムーバブルメディアノード
        /// </summary>
        private FpTreeViewCtrl.FpTreeViewNode _browseFolderListViewNodeRemovableMedia;

        /// <summary>
        /// BrowseツリービューのXDCAMノード
        /// </summary>
        private FpTreeViewCtrl.FpTreeViewNode _browseFolderListViewNodeXdcam;

        /// <summary>
        /// BrowseツリービューのXDCAM EXノード
        /// </summary>
        private FpTreeViewCtrl.FpTreeViewNode _browseFolderListViewNodeXdcamEx;

        /// <summary>
        /// BrowseツリービューのP2ノード
        /// </summary>
        private FpTreeViewCtrl.FpTreeViewNode _browseFolderListViewNodeP2;

        /// <summary>
        /// =ルートメニュー
        /// </summary>
        private FpMenuForm _rootMenu;
        /// <summary>
        /// ==表示メニュー
        /// </summary>
        private FpMenuNormalItem _menuItemView;
        /// <summary>
        /// ===表示サブメニュー
        /// </summary>
        private FpMenuForm _subMenuView;
        /// <summary>
        /// ====アイコンメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemViewIcon;
        /// <summary>
        /// ====極小アイコンメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemViewDetails;
        /// <summary>
        /// ==フォルダ名の変更メニュー
        /// </summary>
        private FpMenuNormalItem _menuItemRenameFolder;
        /// <summary>
        /// ==フォルダ削除メニュー
        /// </summary>
        private FpMenuNormalItem _menuItemDeleteFolder;
        /// <summary>
        /// ==フォルダプロパティメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemProperties;
        /// <summary>
        /// ==移動メニュー
        /// </summary>
        private FpMenuNormalItem _menuItemMove;
        /// <summary>
        /// ==ペアリング解除メニュー
        /// </summary>
        private FpMenuNormalItem _menuItemReleasePairing;
        /// <summary>
        /// ==コンバートメニューセパレータ
        /// </summary>
        private FpMenuSeparator _menuSeparatorConvert;
        /// <summary>
        /// ==コンバートメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemConvert;
        /// <summary>
        /// ===コンバートサブメニュー
        /// </summary>
        private FpMenuForm _subMenuConvert;
        /// <summary>
        /// ====AVIメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemConvertToAvi;
        /// <summary>
        /// ====MXFメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemConvertToMxf;
        /// <summary>
        /// ====MXF(OP-1a)メニュー
        /// </summary>
        private FpMenuNormalItem _menuItemConvertToMxfOp1A;
        /// <summary>
        /// ==ツールメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemTools;
        /// <summary>
        /// ===ツールサブメニュー
        /// </summary>
        private FpMenuForm _subMenuTools;
        /// <summary>
        /// ====同期・バックアップメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemSyncBackup;
        /// <summary>
        /// ====メンテナンスメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemMaintenance;
        /// <summary>
        /// ==T2 ProAbout_T2メニュー
        /// </summary>
        private FpMenuNormalItem _menuItemAboutT2;
        /// <summary>
        /// ==シャットダウンメニュー
        /// </summary>
        private FpMenuNormalItem _menuItemShutdown;

        /// <summary>
        /// =ブラウズ画面ルートメニュー
        /// </summary>
        private FpMenuForm _browseTabRootMenu;
        /// <summary>
        /// ==ブラウズ画面表示メニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemView;
        /// <summary>
        /// ===ブラウズ画面表示サブメニュー
        /// </summary>
        private FpMenuForm _browseTabSubMenuView;
        /// <summary>
        /// ====ブラウズ画面アイコンメニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemViewIcon;
        /// <summary>
        /// ====ブラウズ画面極小アイコンメニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemViewDetails;
        /// <summary>
        /// ==ブラウズ画面接続作成メニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemCreateConnection;
        /// <summary>
        /// ===ブラウズ画面接続作成サブメニュー
        /// </summary>
        private FpMenuForm _browseTabSubMenuCreateConnection;
        /// <summary>
        /// ====ブラウズ画面リムーバブルメディア接続作成メニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemCreateRemovableMediaConnection;
        /// <summary>
        /// ====ブラウズ画面XDCAM接続作成メニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemCreateXdcamConnection;
        /// <summary>
        /// ====ブラウズ画面XDCAM EX接続作成メニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemCreateXdcamExConnection;
        /// <summary>
        /// ====ブラウズ画面P2接続作成メニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemCreateP2Connection;
        /// <summary>
        /// ==ブラウズ画面接続削除メニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemDeleteConnection;
        /// <summary>
        /// ==ブラウズ画面再スキャンメニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemRefreshConnection;
        /// <summary>
        /// ==ブラウズ画面プロパティメニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemProperties;
        /// <summary>
        /// ==ブラウズ画面ツールメニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemTools;
        /// <summary>
        /// ===ブラウズ画面ツールサブメニュー
        /// </summary>
        private FpMenuForm _browseTabSubMenuTools;
        /// <summary>
        /// ====ブラウズ画面同期・バックアップメニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemSyncBackup;
        /// <summary>
        /// ====ブラウズ画面メンテナンスメニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemMaintenance;
        /// <summary>
        /// ==ブラウズ画面T2 ProAbout_T2メニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemAboutT2;
        /// <summary>
        /// ==ブラウズ画面シャットダウンメニュー
        /// </summary>
        private FpMenuNormalItem _browseTabMenuItemShutdown;

        /// <summary>
        /// ==ブラウズ画面接続メニュー接続作成メニュー
        /// </summary>
        private FpMenuForm _createConnectionRootMenu;
        /// <summary>
        /// ===ブラウズ画面接続メニュー接続作成メニューリムーバブルメディア接続作成メニュー
        /// </summary>
        private FpMenuNormalItem _createConnectionMenuItemRemovableMedia;
        /// <summary>
        /// ===ブラウズ画面接続メニュー接続作成メニューXDCAM接続作成メニュー
        /// </summary>
        private FpMenuNormalItem _createConnectionMenuItemXdcam;
        /// <summary>
        /// ===ブラウズ画面接続メニュー接続作成メニューXDCAM EX接続作成メニュー
        /// </summary>
        private FpMenuNormalItem _createConnectionMenuItemXdcamEx;
        /// <summary>
        /// ===ブラウズ画面接続メニュー接続作成メニューP2接続作成メニュー
        /// </summary>
        private FpMenuNormalItem _createConnectionMenuItemP2;

        /// <summary>
        /// =インポートメニューメニュー
        /// </summary>
        private FpMenuForm _importRootMenu;
        /// <summary>
        /// ==インポートメニュー
        /// </summary>
        private FpMenuNormalItem _importMenuItemImport;
        /// <summary>
        /// ==シーケンスインポートメニュー
        /// </summary>
        private FpMenuNormalItem _importMenuItemImportSequence;

        /// <summary>
        /// =エクスポートメニュールートメニュー
        /// </summary>
        private FpMenuForm _exportRootMenu;
        /// <summary>
        /// ==リムーバブルメディアへエクスポートメニュー
        /// </summary>
        private FpMenuNormalItem _exportMenuItemExportMediaFile;
        /// <summary>
        /// ==XDCAMドライブへエクスポートメニュー
        /// </summary>
        private FpMenuNormalItem _exportMenuItemExportMediaFileToXdcamDrive;
        /// <summary>
        /// ==FTPへエクスポートメニュー
        /// </summary>
        private FpMenuNormalItem _exportMenuItemExportTwfFile;

        /// <summary>
        /// Binタブフォルダ削除中フラグ
        /// </summary>
        private bool _isNowDeletingFolder;

        /// <summary>
        /// Binタブのフォルダリストビュー状態更新中フラグ
        /// </summary>
        private bool _isNowUpdatingBinFolderListView;

        /// <summary>
        /// RecycleBinタブフォルダリストビュー状態更新中フラグ
        /// </summary>
        private bool _isNowUpdatingRecycleBinFolderListView;

        private bool _wasCurrentBinLoadedFirst;
        private bool _wasDisplayModeLoadedFirst;
        private bool _wasSortColumnIndexLoadedFirst;
        private bool _wasSortOrderLoadedFirst;

        /// <summary>
        /// Config読込中フラグ
        /// </summary>
        private bool _isLoadingConfig;
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls. InitializeComponent must run before any other constructor
        /// step that touches them, such as setting tabFolder.Height or hiding filmstripPreview.
        /// </summary>
        private CynodorBackBinPanelCtrl cynodorBackBinPanelCtrl1;
        private CynodorImageButtonCtrl btnNewFolder;
        private FpTabCtrl tabFolder;
        private FpContentsListViewCtrl contentsListView;
        private FpFilmstripPreviewCtrl filmstripPreview;
        private FpImageButtonCtrl btnEmpty;
        private FpImageToggleButtonCtrl btnPreview;
        private FpImageButtonCtrl btnRestore;
        private FpImageToggleButtonCtrl btnMenu;
        private FpImageButtonCtrl btnDelete;
        private FpImageButtonCtrl btnLoadToP1;
        private FpImageButtonCtrl btnLoadToP2;
        private FpImageToggleButtonCtrl btnImport;
        private FpImageToggleButtonCtrl btnNewBrowseFolder;
        private FpImageToggleButtonCtrl btnExport2;
        private FpImageButtonCtrl btnLoadToP3;
        private TableLayoutPanel tableLayout_ButtonPanel;

        private string _strDefaultExportPath = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrontPanelBinViewForm()
        {
            // The order of these calls matters. InitializeComponent creates tabFolder and the
            // other designer controls, and InitializeListView creates the list and tree controls.
            // InitializeTabs then installs those controls as tab pages, so running it before
            // InitializeListView would bind null pages.
            InitializeComponent();
            InitializeMenu();
            InitializeListView();
            InitializeTabs();
            InitializeFont();
            InitializeText();

            // ブラウズタブのBrowseコンテンツリビューのみの時の高さで表示
            tabFolder.Height = BIN_TAB_NORMAL_HEIGHT;
            // The preview starts hidden, which is consistent with the normal tab height set just
            // above.
            filmstripPreview.Hide();

            // This runs after the UI setup and before any event subscriptions. A readonly field
            // may still be assigned here because this is the constructor.
            DEFAULT_BIN = BinBuilder.Instance.Find(k => k.FolderName == "Default" && k.RecycleFlag != 1).FirstOrDefault();

            // Contents list events: selection, double-click and sort changes each go to their own
            // handler.
            contentsListView.SelectedItemChanged += new EventHandler(ContentsListViewSelectedItemChanged);
            contentsListView.ItemDoubleClicked += new EventHandler(ContentsListViewItemDoubleClicked);
            contentsListView.SortingMethodChanged += new EventHandler(ContentsListViewSortingMethodChanged);

            // Creation, deletion and update of a bin all go to the same handler, so the form
            // reacts to every kind of bin change the same way.
            BinBuilder.Instance.Created += new EventHandler(BinUpdatedThreadSafe);
            BinBuilder.Instance.Deleted += new EventHandler(BinUpdatedThreadSafe);
            BinBuilder.Instance.Updated += new EventHandler(BinUpdatedThreadSafe);

            // Enabling and disabling a watch folder share one handler.
            WatchFolderBuilder.Instance.Enabled += new EventHandler(WatchFolderUpdatedThreadSafe);
            WatchFolderBuilder.Instance.Disabled += new EventHandler(WatchFolderUpdatedThreadSafe);

            // Each clip event gets its own handler, except that ThumbnailCreated and
            // ThumbnailUpdated share one, so a new thumbnail and a changed thumbnail are treated
            // alike.
            ClipBuilder.Instance.Created += new EventHandler(ClipCreatedThreadSafe);
            ClipBuilder.Instance.Deleted += new EventHandler(ClipDeletedThreadSafe);
            ClipBuilder.Instance.Updated += new EventHandler(ClipUpdatedThreadSafe);
            ClipBuilder.Instance.ThumbnailCreated += new EventHandler(ClipThumbnailUpdatedThreadSafe);
            ClipBuilder.Instance.ThumbnailUpdated += new EventHandler(ClipThumbnailUpdatedThreadSafe);

            // Playlist events are wired in the same pattern as the clip events: separate create,
            // delete and update handlers, plus one shared thumbnail handler.
            PlaylistBuilder.Instance.Created += new EventHandler(PlaylistCreatedThreadSafe);
            PlaylistBuilder.Instance.Deleted += new EventHandler(PlaylistDeletedThreadSafe);
            PlaylistBuilder.Instance.Updated += new EventHandler(PlaylistUpdatedThreadSafe);
            PlaylistBuilder.Instance.ThumbnailCreated += new EventHandler(PlaylistThumbnailUpdatedThreadSafe);
            PlaylistBuilder.Instance.ThumbnailUpdated += new EventHandler(PlaylistThumbnailUpdatedThreadSafe);

            GuiHelper.EnableDoubleBuffering(tableLayout_ButtonPanel);

            // LOADボタン
            btnLoadToP1.ButtonClicked += (s, e) => LoadClip(ChannelType.P1);
            // Each lambda passes a fixed ChannelType, so a single LoadClip method serves all three
            // load buttons.
            btnLoadToP2.ButtonClicked += (s, e) => LoadClip(ChannelType.P2);
            btnLoadToP3.ButtonClicked += (s, e) => LoadClip(ChannelType.P3);

            // レコーダの状態が変更された時のリスト表示・ボタン状態更新に使う
            foreach (var recorder in _uiManager.GetAllRecorders())
            {
                // Subscribed once for each recorder that GetAllRecorders returns while the form is
                // being built. Recorders that appear later receive no handler from this loop.
                recorder.StatusChanged += (s, e) =>
                {
                    // フロントパネルモードでない場合は更新しない
                    if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
                    {
                        // While the GUI is in any mode other than the front panel mode, recorder
                        // status changes leave the list untouched.
                        return;
                    }

                    // The first and third arguments are true here, unlike the timecode refresh,
                    // which passes all three as false.
                    UpdateContentsListView(true, false, true);
                };
            }

            // IOモードが変更された時にボタンの状態を更新する
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += (s, e) =>
            {
                // Tag is reset to null before UpdateButtons runs, so any value left in it does not
                // carry across an IO mode change into the button update.
                tableLayout_ButtonPanel.Tag = null;
                UpdateButtons();
            };

            // TimecodeDisplayModeの表示切り替えを反映する
            Third.Config.General.TimecodeDisplay.Mode.Item.ValueChanged += OnTimecodeDisplayModeChanged;
        }

        /// <summary>
        /// The config value can change off the UI thread, so this handler posts the refresh with
        /// BeginInvoke. Control.BeginInvoke throws InvalidOperationException when no window handle
        /// exists, which is why the handler returns early for a disposed form or one whose handle
        /// is not yet created.
        /// </summary>
        private void OnTimecodeDisplayModeChanged(object sender, EventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            // BeginInvoke queues the refresh and returns without waiting, so the handler never
            // blocks the thread that raised the config change.
            BeginInvoke(new Action(() => UpdateTimecodeDisplayMode()));
        }

        /// <summary>
        /// タイムコードディスプレイの表示切り替えを反映する
        /// </summary>
        private void UpdateTimecodeDisplayMode()
        {
            // All three arguments are false, so a timecode format change only redisplays the list.
            // It does not take the paths that the recorder-status and OnLoad refreshes enable.
            UpdateContentsListView(false, false, false);
        }

        #region フォーム系メソッド

        /// <summary>
        /// OnLoadイベントトリガ
        /// </summary>
        /// <param name="e">Eventパラメータ</param>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first, which raises the Load event before this form does its own
            // setup.
            base.OnLoad(e);

            // フォルダリストビューの状態を更新
            UpdateBinFolderListView();
            // The Bin, Recycle Bin and Browse folder views are filled before LoadConfig runs, so
            // they already hold their entries while the config is applied.
            UpdateRecycleBinFolderListView();
            UpdateBrowseFolderListView();

            // Config読込中フラグを立てる
            _isLoadingConfig = true;

            // Config読込
            LoadConfig();

            // Config読込中フラグを下げる
            _isLoadingConfig = false;

            // Configに応じたリスト表示に状態を更新
            UpdateContentsListView(true, false, false);

            // ボタン状態を表示を更新
            UpdateButtons();
        }
        #endregion

        #region リスト
        /// <summary>
        /// リストオブジェクトの初期化
        /// </summary>
        private void InitializeListView()
        {
            // The Bin folder list shows a horizontal scroll bar, so long folder names can be
            // scrolled into view instead of being clipped.
            _binFolderListView = new FpListBoxCtrl()
            {
                HScrollBarVisible = true
            };
            _binFolderListView.SelectedIndexChanged += BinFolderListViewSelectedIndexChanged;

            _recycleBinFolderListView = new FpListBoxCtrl()
            {
                HScrollBarVisible = true
            };
            // The Recycle Bin list is built like the Bin list but has its own selection handler,
            // so the two tabs react to selection separately.
            _recycleBinFolderListView.SelectedIndexChanged += RecycleBinFolderListViewSelectedIndexChanged;

            // The Browse tab uses a tree view instead of a list. Its four media-type root nodes
            // are created below.
            _browseFolderListView = new FpTreeViewCtrl()
            {
                HScrollBarVisible = true
            };

            // リムーバブルメディアノードの作成
            _browseFolderListViewNodeRemovableMedia = new FpTreeViewCtrl.FpTreeViewNode()
            {
                CollapsedImageIndex = FOLDER_IMAGE_INDEX_DEFAULT,
                ExpandedImageIndex = FOLDER_IMAGE_INDEX_DEFAULT,
                State = FpTreeViewCtrl.NodeState.Expanded,
                StateFixed = true
            };

            // XDCAMノードの作成
            _browseFolderListViewNodeXdcam = new FpTreeViewCtrl.FpTreeViewNode()
            {
                CollapsedImageIndex = FOLDER_IMAGE_INDEX_DEFAULT,
                ExpandedImageIndex = FOLDER_IMAGE_INDEX_DEFAULT,
                State = FpTreeViewCtrl.NodeState.Expanded,
                StateFixed = true
            };

            // XDCAM EXノードの作成
            _browseFolderListViewNodeXdcamEx = new FpTreeViewCtrl.FpTreeViewNode()
            {
                CollapsedImageIndex = FOLDER_IMAGE_INDEX_DEFAULT,
                ExpandedImageIndex = FOLDER_IMAGE_INDEX_DEFAULT,
                State = FpTreeViewCtrl.NodeState.Expanded,
                StateFixed = true
            };

            // P2ノードの作成
            _browseFolderListViewNodeP2 = new FpTreeViewCtrl.FpTreeViewNode()
            {
                CollapsedImageIndex = FOLDER_IMAGE_INDEX_DEFAULT,
                ExpandedImageIndex = FOLDER_IMAGE_INDEX_DEFAULT,
                State = FpTreeViewCtrl.NodeState.Expanded,
                StateFixed = true
            };

            // The four root nodes above are created but not added to the tree in this method. Each
            // uses the default folder icon for both states and is fixed in the expanded state, so
            // it cannot be collapsed. The selection handler is attached only after they exist.
            _browseFolderListView.SelectedNodeChanged += BrowseFolderListViewSelectedNodeChanged;

            // リストで利用するイメージリストを作成
            var imageList = new ImageList() { ImageSize = new Size(32, 32) };
            // The order of the Add calls sets the image indices: bin folder at 0, watch folder at
            // 1, parent folder at 2. Reordering the calls would change which icon
            // FOLDER_IMAGE_INDEX_DEFAULT and FOLDER_IMAGE_INDEX_WATCH_FOLDER select.
            imageList.Images.Add(GuiCommonResources.fp_bin_folder_icon);
            imageList.Images.Add(GuiCommonResources.fp_watch_folder_icon);
            imageList.Images.Add(GuiCommonResources.fp_parent_folder_icon);

            // イメージリストを登録
            _binFolderListView.ImageList = imageList;
            // All three folder controls share one ImageList instance, so any change to its images
            // affects every tab.
            _recycleBinFolderListView.ImageList = imageList;
            _browseFolderListView.ImageList = imageList;
        }
        #endregion

        #region タブ

        /// <summary>
        /// Binタブタブの初期化
        /// </summary>
        private void InitializeTabs()
        {
            // The margin check compares the current UI culture name exactly with "de-DE". For
            // example, "de-DE" gets a margin of 5, while "de-AT", "de-CH" and "en-US" all get 10.
            tabFolder.TabHeight = BIN_TAB_HEIGHT;

            // タブ文言側マージンをUI言語に応じて変更(ドイツ語で収まらない場合がある問題対策)
            tabFolder.TabTextSideMargin =
                System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "de-DE"
                    ? BIN_TAB_TEXT_SIDE_MARGIN_GERMAN
                    : BIN_TAB_TEXT_SIDE_MARGIN;

            // タブを3個にする
            tabFolder.SetTabCount(3);

            // Binタブ
            tabFolder.TabInfo[TAB_INDEX_BIN].Text = "Bin";
            // With AutoWidth set, the tab's width follows its text. TabPage binds the Bin folder
            // list as this tab's content.
            tabFolder.TabInfo[TAB_INDEX_BIN].AutoWidth = true;
            tabFolder.TabInfo[TAB_INDEX_BIN].TabPage = _binFolderListView;

            // Browseタブ
            tabFolder.TabInfo[TAB_INDEX_BROWSE].Text = "Browse";
            // The Browse tab hosts the tree view, so its selection arrives through
            // SelectedNodeChanged rather than SelectedIndexChanged.
            tabFolder.TabInfo[TAB_INDEX_BROWSE].AutoWidth = true;
            tabFolder.TabInfo[TAB_INDEX_BROWSE].TabPage = _browseFolderListView;

            // Recycle Binタブ
            tabFolder.TabInfo[TAB_INDEX_RECYCLE_BIN].Text = "Recycle Bin";
            tabFolder.TabInfo[TAB_INDEX_RECYCLE_BIN].AutoWidth = true;
            // The Recycle Bin tab is the last of the three set up by SetTabCount(3), so it sits at
            // index 2.
            tabFolder.TabInfo[TAB_INDEX_RECYCLE_BIN].TabPage = _recycleBinFolderListView;

            // Binタブ選択状態に
            tabFolder.SelectTab(0);
            // The handler is attached only after SelectTab(0), which equals TAB_INDEX_BIN. As a
            // result, selecting the Bin tab at startup does not run TabFolderSelectedIndexChanged,
            // and only later tab switches do.
            tabFolder.SelectedIndexChanged += new System.EventHandler(TabFolderSelectedIndexChanged);
        }
        #endregion
    }
}

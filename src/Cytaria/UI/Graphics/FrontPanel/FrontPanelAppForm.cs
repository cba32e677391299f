/*
 * Hosts the front panel main window. It builds the channel, bin and transfer views and a fixed set
 * of reused popup forms, and each popup is returned through a property that recentres it on the
 * form before use. LoadContentToPlayer sends every load or unload either to a synced-pair path or
 * to an unsynced path. The unsynced path checks locks, remote control, recording state and
 * output-device counts, and asks the user before unloading other players. Load wires up hardware
 * panel keys, drive arrival, config changes and several timers that refresh the clock, storage,
 * LEDs, transfer button colour and RAID indicator. Exit, maintenance, window-message and
 * control-request paths all end in AppClose, which saves state, unloads every channel and exits;
 * isInExitProcess and a monitor lock keep a second shutdown from starting alongside.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Common.Application.Communication;
using Third.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Synchronize;
using Cytaria.UI.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup;
using ObmeZo;
using Resources = Cytaria.Resource.FrontPanel.Resources;
using ChannelType = Third.Common.Application.ChannelType;
using Bin = Cytaria.Contents.Database.Bin;
using Playlist = Cytaria.Contents.Database.Playlist;
using SharedFolder = Third.Common.IO.SharedFolder;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// T2フロントパネルのメインウィンドウ
    /// </summary>
    public partial class FrontPanelAppForm : CytariaForm
    {
        /// <summary>
        /// Folder name of the fallback bin. SelectedBin and DefaultBin look it up, and
        /// ConvertWatchFolderInfoToFtpInfo writes it as the FTP target when the watch folder being
        /// converted has no bin of its own.
        /// </summary>
        private const string DEFAULT_BIN_FOLDER_NAME = "Default";

        /// <summary>
        /// Singletons cached once for the form's lifetime. uiManager resolves players and recorders
        /// by channel and runs actions over all of them. fpManager drives the hardware panel: its
        /// LEDs, the channel assigned to it and its control lock.
        /// </summary>
        private readonly UI.Manager uiManager = UI.Manager.Instance;
        private readonly UI.FrontPanel.Manager fpManager = UI.FrontPanel.Manager.Instance;

        /// <summary>
        /// One capture-destination popup per recorder channel, filled in the constructor.
        /// GetCaptureDestSettingPopup, CloseAllPopup and VisibleAnyPopupWithoutVariableController
        /// all read this map, so a channel missing here has no popup and never blocks a view
        /// switch.
        /// </summary>
        private readonly Dictionary<ChannelType, FrontPanelCaptureDestSettingPopupForm> _formCaptureDestSettingPopups = new Dictionary<ChannelType, FrontPanelCaptureDestSettingPopupForm>();

        /// <summary>
        /// Values that CurrentViewType derives from which child form is visible. Config takes
        /// priority over the others because its check runs first, and UpdateButtons leaves the
        /// toggle buttons alone while it is reported.
        /// </summary>
        public enum ViewType
        {
            Ch1 = 0,
            Ch3,
            Bin,
            Config,
            Transfer,
        }

        /// <summary>
        /// Transport actions tested by IsTransportControlEnabled. The player branch and the
        /// recorder branch each accept their own subset of these values and return false for the
        /// rest, so a value added here is disabled until a case is added for it.
        /// </summary>
        public enum TransportControl
        {
            Play = 0,
            Stop,
            NextFrame,
            PreviousFrame,
            FastForward,
            Rewind,
            VariableIncrement,
            VariableDecrement,
            CueToMarkIn,
            CueToMarkOut,
            SetMarkIn,
            SetMarkOut,
            ClearMark,
            CueToNext,
            CueToPrevious,
            Rec,
        }

        // 定数
        private const int CLOCK_UPDATE_INTERVAL = 100; // ms
        /// <summary>
        /// 10000 ms, so the remaining-space indicator refreshes every 10 seconds on its own.
        /// UpdateHddRemain refreshes it between ticks, for example when the selected channel
        /// changes.
        /// </summary>
        private const int REMAINING_HDD_UPDATE_INTERVAL = 10000; // ms

        /// <summary>
        /// Each of these 1000 ms periods gives one step per second. Device arrival flags are
        /// polled, a recording channel's LED flips between two states, and the transfer button
        /// colour is recomputed on every tick.
        /// </summary>
        private const int DRIVE_DETECTION_INTERVAL = 1000; // ms
        private const int BUTTON_BLINKING_INTERVAL = 1000; // ms
        private const int TRANSFER_CHEKCK_INTERVAL = 1000; // ms

        private const int CPU_LOAD_CHEKCK_INTERVAL = 1000; // ms

        /// <summary>
        /// Handed to RaidState as its polling interval in Load, so RAID state changes reach
        /// OnRaidStateUpdated at most about every 10 seconds.
        /// </summary>
        private const int RAID_STATE_UPDATE_INTERVAL = 10000; // ms

        /// <summary>
        /// Long-lived popups created once in the constructor and reused for every call. Code
        /// outside this class reaches them through the properties below, which recentre them.
        /// Inside the class they are used directly for CancelClose and visibility checks.
        /// </summary>
        private readonly FrontPanelKeyboardForm formKeyboard;
        private readonly FrontPanelKeypadForm formKeypad;
        private readonly FrontPanelVariableSpeedPlaybackCotroller2Form formVariableController;
        private readonly FrontPanelMarkerListForm formMarkerList;
        private readonly FrontPanelMarkerPropertyPopupForm formMarkerPropertyPopup;
        private readonly FrontPanelMessagePopupForm formMessagePopup;
        private readonly FrontPanelMessagePopupForm formMessagePopupForExitProcess;
        private readonly FrontPanelListPopupForm formListPopup;
        private readonly FrontPanelClipPropertyPopupForm formClipPropertyPopup;
        private readonly FrontPanelAllClipsPopupForm formAllClipsPopup; 
        private readonly FrontPanelPlaylistPropertyPopupForm formPlaylistPropertyPopup;
        private readonly FrontPanelEventPropertyPopupForm formEventPropertyPopup;
        private readonly FrontPanelEventJumpTransitionDurationPopupForm formEventJumpTransitionDurationPopup;
        private readonly FrontPanelBinSelectionPopupForm formBinSelectionPopup;
        private readonly FrontPanelFolderSelectionPopupForm formFolderSelectionPopup;
        private readonly FrontPanelDriveSelectionPopupForm formDriveSelectionPopup;
        private readonly FrontPanelPlaylistEventAddingMethodPopupForm formPlaylistEventAddingMethodPopup;
        private readonly FrontPanelWatchFolderPopupForm formWatchFolderPopup;
        private readonly FrontPanelFtpServerSettingPopupForm formFtpServerSettingPopup;
        private readonly FrontPanelFtpServerRegistrationSettingPopupForm formFtpServerRegistrationSettingPopup;
        private readonly FrontPanelNetworkDriveSettingPopupForm formNetworkDriveSettingPopup;
        private readonly FrontPanelExitPopupForm formExitPopup;
        private readonly FrontPanelMaintenancePopupForm formMaintenancePopup;
        private readonly FrontPanelDetectDevicePopupForm formDetectDevicePopup;
        private readonly FrontPanelRemoveDeviceForm formRemoveDevicePopup;
        private readonly FrontPanelImportPopupForm formImportPopup;
        private readonly FrontPanelExportPopupForm formExportPopup;
        /// <summary>
        /// Not readonly, because RecreateSyncBackupPopup replaces it with a new instance before
        /// each sync-backup run. The SyncBackupPopup property always reads the current field.
        /// </summary>
        private WsSyncBackupMainForm formSyncBackupPopup;

        /// <summary>
        /// These Windows Forms timers tick on the UI thread, so their handlers change controls
        /// directly. All of them are created and started in Load, not in the constructor.
        /// </summary>
        private System.Windows.Forms.Timer clockTimer;
        private System.Windows.Forms.Timer remainingHddTimer;

        private System.Windows.Forms.Timer deviceDetectionTimer;
        /// <summary>
        /// A threading timer instead. Its callback runs on a pool thread, and it only calls
        /// fpManager.SetLED and updates dicLedBlink. It touches no controls.
        /// </summary>
        private System.Threading.Timer buttonBlinkingTimer;
        private System.Windows.Forms.Timer transferCheckTimer;
        /// <summary>
        /// Raises DeviceArrived when a drive appears. The handler only records the drive and sets
        /// flags, and the timer tick does the UI work later.
        /// </summary>
        private readonly DriveNotifyEx driveNotify;

        /// <summary>
        /// Handshake between driveLNotify_DeviceArrived and deviceDetectionTimer_Tick.
        /// deviceDetected means a popup is still pending for detectedDrive. deviceAdded means the
        /// browse-tab step for that arrival has already run and must not repeat.
        /// </summary>
        private bool deviceDetected = false;
        private bool deviceAdded = false;
        private DriveInfo detectedDrive;

        /// <summary>
        /// Cache behind the DefaultBin property. It stays null until a lookup finds the Default
        /// bin, and after that it is never cleared by this class.
        /// </summary>
        private Bin defaultBin = null;

        /// <summary>
        /// Bounds for the FTP client limit. StartFtpServer replaces any value outside
        /// MAX_CLIENTS_MIN to MAX_CLIENTS_MAX with DEF_MAX_CLIENTS before applying it.
        /// </summary>
        private const uint DEF_MAX_CLIENTS = 5;
        private const uint MAX_CLIENTS_MIN = 1;
        private const uint MAX_CLIENTS_MAX = 10;

        /// <summary>
        /// Re-entrancy guard for FrontPanelAppForm_Activated. It stays true while the mode-change
        /// prompts are open and is cleared on every exit path of that handler.
        /// </summary>
        private bool tempActivated = false;

        /// <summary>
        /// Cover that fills the whole form while the front panel GUI is locked.
        /// ShowLockFrontPanelGUI adds it as a docked child once and then shows or hides it.
        /// </summary>
        private readonly FrontPanelLockView m_lockView = new FrontPanelLockView();

        /// <summary>
        /// Text colours of the transfer button. transferCheckTimer_Tick compares the button's
        /// current colour with the busy colour to pick the next one, so changing either value also
        /// changes the blink.
        /// </summary>
        private readonly Color TRANSFER_BUTTON_TEXT_BUSY_COLOR = Color.Red;
        private readonly Color TRANSFER_BUTTON_TEXT_NORMAL_COLOR = Color.White;

        /// <summary>
        /// Localized messages, empty until InitializeText fills them from resources during
        /// construction. The load, exit and mode-change prompts read these fields rather than the
        /// resources.
        /// </summary>
        private string strConfirmNeedToUnloadToLoad = "";
        private string strConfirmChangeToFrontPanelMode = "";
        private string strConfirmChangeToFrontPanelModeWithoutAutoEject = "";
        private string strConfirmNeedToDisconnectToFtpClientsToExitWatchFolder = "";
        private string strErrorFailedToUnloadBecauseChannelIsLocked = "";
        private string strErrorFailedToLoadBecauseChannelIsLocked = "";
        private string strErrorFailedToUnloadBecauseChannelIsRemoteControlled = "";
        private string strErrorFailedToLoadBecauseChannelIsRemoteControlled = "";
        private string strErrorFailedToLoadBecauseOfProfileMismatch = "";
        private string strErrorFailedToLoadBecauseContentIsNotPaired = "";
        private string strErrorFailedToLoadBecauseReferenceSignalIsNotDetected = "";
        private string strErrorFailedToLoadBecauseContentIsTemporaryStillImage = "";
        private string strErrorFailedToLoadBecauseContentIsTemporaryNonAviVideoClip = "";
        private string strErrorFailedToExitBecauseOfRecording = "";
        private string strErrorFailedToExitBecauseOfTransfer = "";

        // 多重表示防止用処理で使うメンバ変数
        private HashSet<Form> _popupForm = new HashSet<Form>();
        /// <summary>
        /// Set by AppClose, ForceShutdown and SystemShutdown while a close sequence is running.
        /// StartShutdownProcess reads it to refuse a second forced shutdown.
        /// </summary>
        private bool isInExitProcess = false;

        /// <summary>
        /// Taken with a zero timeout in SystemShutdown, so overlapping control requests run at most
        /// one shutdown sequence at a time. It is private to this form.
        /// </summary>
        private readonly object _blockingShutdownLocker = new object();

        /// <summary>
        /// Blink phase of each recording channel's LED, toggled on every buttonBlinkingTimer_Tick.
        /// A channel with no entry reads as false, and entries are never removed.
        /// </summary>
        private Dictionary<ChannelType, bool> dicLedBlink = new Dictionary<ChannelType, bool>();

        /// <summary>
        /// Builds every child view and popup up front, so the popup properties never return null;
        /// the exception is GetCaptureDestSettingPopup for non-recorder channels. Fonts and texts
        /// are assigned after InitializeComponent because they set properties on controls it
        /// creates.
        /// </summary>
        public FrontPanelAppForm(bool isWorkstationExist)
        {
            InitializeLanguage();
            InitializeComponent();
            InitializeFont();
            InitializeText();

            this.Icon = Cytaria.Resource.Properties.Resources.Cytaria;
            this.btnConfig.ButtonClicked += new System.EventHandler(this.btnConfig_ButtonClicked);
            this.btnBin.ButtonClicked += new System.EventHandler(this.btnBin_ButtonClicked);
            this.btn3chView.ButtonClicked += new System.EventHandler(this.btn3chView_ButtonClicked);
            this.btn1chView.ButtonClicked += new System.EventHandler(this.btn1chView_ButtonClicked);
            this.btnTransfer.ButtonClicked += new System.EventHandler(this.btnTransfer_ButtonClicked);
            // Views are created as non-top-level forms so that Load can host them inside
            // mainPanel. A change of selected channel in the channel view refreshes the
            // remaining-space indicator straight away instead of waiting for its timer.
            ChannelViewForm = new FrontPanelChannelViewForm(isWorkstationExist) { TopLevel = false };
            ChannelViewForm.SelectedChannelChanged += (sender, args) => UpdateHddRemain();
            BinViewForm = new FrontPanelBinViewForm() { TopLevel = false, FormBorderStyle = FormBorderStyle.None };
            TransferViewForm = new FrontPanelTransferViewForm() { TopLevel = false };
            // ConfigForm stays a top-level form because ShowConfig opens it modally with
            // ShowDialog at this form's location.
            ConfigForm = new FrontPanelConfigForm();
            formKeyboard = new FrontPanelKeyboardForm();
            formKeypad = new FrontPanelKeypadForm();
            formVariableController = new FrontPanelVariableSpeedPlaybackCotroller2Form();
            formMarkerList = new FrontPanelMarkerListForm();
            formMarkerPropertyPopup = new FrontPanelMarkerPropertyPopupForm();
            formMessagePopup = new FrontPanelMessagePopupForm();
            formMessagePopupForExitProcess = new FrontPanelMessagePopupForm();
            formListPopup = new FrontPanelListPopupForm();
            formClipPropertyPopup = new FrontPanelClipPropertyPopupForm();
            formAllClipsPopup = new FrontPanelAllClipsPopupForm();
            formPlaylistPropertyPopup = new FrontPanelPlaylistPropertyPopupForm();
            formEventPropertyPopup = new FrontPanelEventPropertyPopupForm();
            formEventJumpTransitionDurationPopup = new FrontPanelEventJumpTransitionDurationPopupForm();
            formBinSelectionPopup = new FrontPanelBinSelectionPopupForm();
            // GetRecorderChannels decides which channels get a capture-destination popup.
            // Dictionary.Add throws if the same channel is yielded twice.
            foreach (var channel in ChannelTypeExtension.GetRecorderChannels())
            {
                _formCaptureDestSettingPopups.Add(channel, new FrontPanelCaptureDestSettingPopupForm(channel));
            }
            formFolderSelectionPopup = new FrontPanelFolderSelectionPopupForm();
            formDriveSelectionPopup = new FrontPanelDriveSelectionPopupForm();
            formPlaylistEventAddingMethodPopup = new FrontPanelPlaylistEventAddingMethodPopupForm();
            formWatchFolderPopup = new FrontPanelWatchFolderPopupForm();
            formFtpServerSettingPopup = new FrontPanelFtpServerSettingPopupForm();
            formFtpServerRegistrationSettingPopup = new FrontPanelFtpServerRegistrationSettingPopupForm();
            formNetworkDriveSettingPopup = new FrontPanelNetworkDriveSettingPopupForm();
            formExitPopup = new FrontPanelExitPopupForm();
            formMaintenancePopup = new FrontPanelMaintenancePopupForm();
            formDetectDevicePopup = new FrontPanelDetectDevicePopupForm();
            formRemoveDevicePopup = new FrontPanelRemoveDeviceForm();
            formImportPopup = new FrontPanelImportPopupForm();
            formExportPopup = new FrontPanelExportPopupForm();
            // A manual start position lets the SyncBackupPopup property place the form with
            // CalCenterLocation. RecreateSyncBackupPopup sets the same start position on each
            // replacement.
            formSyncBackupPopup = new WsSyncBackupMainForm() { StartPosition = FormStartPosition.Manual };
            driveNotify = new DriveNotifyEx();

            // Under UI automation the window is made normal, resizable and not topmost, in place
            // of the values set by InitializeComponent.
            if (AfxUtility.IsUiAutomation)
            {
                TopMost = false;
                WindowState = FormWindowState.Normal;
                FormBorderStyle = FormBorderStyle.Sizable;
            }

            // Fire-and-forget. The constructor does not wait for the module version listing, and
            // an exception on that path is not observed here.
            LogVersionInfo_Async();

            // Subscribed in the constructor, so a control request can arrive before Load has run
            // and before the static AppForm has been assigned.
            UI.Manager.Instance.ControlRequested += OnControlRequested;
        }
        /// <summary>
        /// Every control request is treated as a shutdown request. Its Command and BootMode pick
        /// the exit type and the boot mode in SystemShutdown.
        /// </summary>
        private async void OnControlRequested(object sender, ControlRequestEventArgs e)
        {
            // SystemShutdown runs on a thread-pool thread, so the control request handler returns
            // without blocking whoever raised the event; the work inside must not assume it is on
            // the UI thread.
            await Task.Factory.StartNew(() => SystemShutdown(e.Command, e.BootMode));
        }

        /// <summary>
        /// アプリケーション情報、Module情報のログ出力処理
        /// </summary>
        private async void LogVersionInfo_Async()
        {
            // The application version call runs synchronously on the caller's thread. Only the
            // module version list is moved to the thread pool.
            AfxGetApp.General.GetCytariaVersionInfo(true);
            await Task.Run(() => AfxGetApp.General.GetModuleVersionInfoLists());
        }

        /// <summary>
        /// フロントパネル画面のビューアイテム
        /// </summary>
        public static FrontPanelAppForm AppForm { get; private set; }

        public FrontPanelConfigForm ConfigForm { get; }

        public FrontPanelBinViewForm BinViewForm { get; }

        /// <summary>
        /// The channel view is docked into mainPanel by Load and is the first view shown. Its
        /// Visible flag and ChannelMode decide the Ch1 and Ch3 view types.
        /// </summary>
        public FrontPanelChannelViewForm ChannelViewForm { get; }

        public FrontPanelTransferViewForm TransferViewForm { get; }

        /// <summary>
        /// 指定ウィンドウをフロントパネルの中央に配置するロケーション情報を得ます
        /// </summary>
        private Point CalCenterLocation(Form form)
        {
            // Centres on this form's position; a dialog larger than the form gets a negative
            // offset and sits above or left of it.
            return new Point(
                Location.X + (Width - form.Width) / 2,
                Location.Y + (Height - form.Height) / 2);
        }

        /// <summary>
        /// 指定ウィンドウをフロントパネルの下中央に配置するロケーション情報を得ます
        /// </summary>
        private Point CalcBottomCenterLocation(Form form)
        {
            // Aligns the dialog's bottom edge with the form's bottom edge and centres it
            // horizontally. Example: a form at (0, 0) sized 1920x1080 and a dialog sized 800x200
            // give (560, 880).
            return new Point(
                Location.X + (Width - form.Width) / 2,
                Location.Y + (Height - form.Height));
        }

        /// <summary>
        /// フロントパネル画面のバージョン情報ダイアログを表示します
        /// </summary>
        public void ShowAboutDialog()
        {
            // The About dialog is created on each call, so it is tracked in _popupForm while
            // shown. That way VisibleAnyPopupWithoutVariableController blocks view switches behind
            // it, and the using block disposes it afterwards.
            using (FrontPanelAboutT2PopupForm form = new FrontPanelAboutT2PopupForm())
            {
                form.Location = CalCenterLocation(form);
                _popupForm.Add(form);
                form.ShowDialog();
                _popupForm.Remove(form);
            }
        }

        /// <summary>
        /// フロントパネル画面の単一メッセージ表示ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelMessagePopupForm MessagePopup
        {
            get
            {
                // Every read recentres the shared instance before returning it, so callers must go
                // through the property rather than the field to get the centred position. The same
                // pattern applies to the centred popup properties below.
                this.formMessagePopup.Location = CalCenterLocation(formMessagePopup);
                return this.formMessagePopup;
            }
        }

        /// <summary>
        /// フロントパネル画面の単一メッセージ表示ダイアログのポップアップフォームコントロールを得ます(終了処理時用)
        /// </summary>
        public FrontPanelMessagePopupForm MessagePopupForExitProcess
        {
            get
            {
                // A second instance of the same popup class, used by CanExit and by StopFtpServer
                // when called during exit. VisibleAnyPopupWithoutVariableController counts it
                // separately.
                this.formMessagePopupForExitProcess.Location = CalCenterLocation(formMessagePopupForExitProcess);
                return this.formMessagePopupForExitProcess;
            }
        }

        /// <summary>
        /// フロントパネル画面のリスト選択ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelListPopupForm ListPopup
        {
            get
            {
                this.formListPopup.Location = CalCenterLocation(formListPopup);
                return this.formListPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のクリッププロパティ編集ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelClipPropertyPopupForm ClipPropertyPopup
        {
            get
            {
                formClipPropertyPopup.Location = CalCenterLocation(formClipPropertyPopup);
                return formClipPropertyPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のプレイリストプロパティ編集ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelPlaylistPropertyPopupForm PlaylistPropertyPopup
        {
            get
            {
                formPlaylistPropertyPopup.Location = CalCenterLocation(formPlaylistPropertyPopup);
                return formPlaylistPropertyPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のイベントプロパティ編集ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelEventPropertyPopupForm EventPropertyPopup
        {
            get
            {
                formEventPropertyPopup.Location = CalCenterLocation(formEventPropertyPopup);
                return formEventPropertyPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のイベントジャンプポイントのトランジション時間編集ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelEventJumpTransitionDurationPopupForm EventJumpTransitionDurationPopup
        {
            get
            {
                formEventJumpTransitionDurationPopup.Location = CalCenterLocation(formEventJumpTransitionDurationPopup);
                return formEventJumpTransitionDurationPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のクリップ一覧のダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelAllClipsPopupForm AllClipsPopup
        {
            get
            {
                formAllClipsPopup.Location = CalCenterLocation(formAllClipsPopup);
                return formAllClipsPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のBin選択ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelBinSelectionPopupForm BinSelectionPopup
        {
            get
            {
                formBinSelectionPopup.Location = CalCenterLocation(formBinSelectionPopup);
                return formBinSelectionPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のキャプチャ先フォルダ変更ポップアップフォームを取得します
        /// </summary>
        public FrontPanelCaptureDestSettingPopupForm GetCaptureDestSettingPopup(ChannelType channel)
        {
            FrontPanelCaptureDestSettingPopupForm formPopup;
            // Only recorder channels have this popup; any other channel returns null.
            if (_formCaptureDestSettingPopups.TryGetValue(channel, out formPopup) == false)
            {
                return null;
            }
            // Recentred on each call, like the property-based popups, so a popup moved during one
            // use starts centred the next time.
            formPopup.Location = CalCenterLocation(formPopup);
            return formPopup;
        }

        /// <summary>
        /// フロントパネル画面のNetwork Folder/Temporary Bin フォルダ選択ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelFolderSelectionPopupForm FolderSelectionPopup
        {
            get
            {
                formFolderSelectionPopup.Location = CalCenterLocation(formFolderSelectionPopup);
                return formFolderSelectionPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のドライブ選択ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelDriveSelectionPopupForm DriveSelectionPopup
        {
            get
            {
                formDriveSelectionPopup.Location = CalCenterLocation(formDriveSelectionPopup);
                return formDriveSelectionPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のプレイリストのイベント追加方法選択ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelPlaylistEventAddingMethodPopupForm PlaylistEventAddingMethodPopup
        {
            get
            {
                formPlaylistEventAddingMethodPopup.Location = CalCenterLocation(formPlaylistEventAddingMethodPopup);
                return formPlaylistEventAddingMethodPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のWatch Folder設定ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelWatchFolderPopupForm WatchFolderPopup
        {
            get
            {
                formWatchFolderPopup.Location = CalCenterLocation(formWatchFolderPopup);
                return formWatchFolderPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のFTPサーバー設定ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelFtpServerSettingPopupForm FtpServerSettingPopup
        {
            get
            {
                formFtpServerSettingPopup.Location = CalCenterLocation(formFtpServerSettingPopup);
                return formFtpServerSettingPopup;
            }
        }

        public FrontPanelFtpServerRegistrationSettingPopupForm FtpServerRegistrationSettingPopup
        {
            get
            {
                formFtpServerRegistrationSettingPopup.Location = CalCenterLocation(formFtpServerRegistrationSettingPopup);
                return formFtpServerRegistrationSettingPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のネットワークドライブ設定ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelNetworkDriveSettingPopupForm NetworkDriveSettingPopup
        {
            get
            {
                formNetworkDriveSettingPopup.Location = CalCenterLocation(formNetworkDriveSettingPopup);
                return formNetworkDriveSettingPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面の終了設定ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelExitPopupForm ExitPopup
        {
            get
            {
                formExitPopup.Location = CalCenterLocation(formExitPopup);
                return formExitPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のメンテナンスモードボタンダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelMaintenancePopupForm MaintenancePopup
        {
            get
            {
                formMaintenancePopup.Location = CalCenterLocation(formMaintenancePopup);
                return formMaintenancePopup;
            }
        }

        /// <summary>
        /// フロントパネルの新着デバイス検出結果ダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelDetectDevicePopupForm DetectDevicePopup
        {
            get
            {
                formDetectDevicePopup.Location = CalCenterLocation(formDetectDevicePopup);
                return formDetectDevicePopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のデバイス取り外しダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelRemoveDeviceForm RemoveDevicePopup
        {
            get
            {
                formRemoveDevicePopup.Location = CalCenterLocation(formRemoveDevicePopup);
                return formRemoveDevicePopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のインポートダイアログ
        /// </summary>
        public FrontPanelImportPopupForm ImportPopup
        {
            get
            {
                formImportPopup.Location = CalCenterLocation(formImportPopup);
                return formImportPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のクリップ転送ダイアログ
        /// </summary>
        public FrontPanelExportPopupForm ExportPopup
        {
            get
            {
                formExportPopup.Location = CalCenterLocation(formExportPopup);
                return formExportPopup;
            }
        }

        /// <summary>
        /// フロントパネル画面のバックアップ同期ダイアログ
        /// </summary>
        public WsSyncBackupMainForm SyncBackupPopup
        {
            get
            {
                // Reads the current field, so after RecreateSyncBackupPopup it centres and returns
                // the new instance rather than the one built in the constructor.
                formSyncBackupPopup.Location = CalCenterLocation(formSyncBackupPopup);
                return formSyncBackupPopup;
            }
        }

        public void RecreateSyncBackupPopup()
        {
            // A fresh form is created on each sync-backup run, since the previous instance may
            // already have been closed and disposed by ShowDialog.
            formSyncBackupPopup = new WsSyncBackupMainForm() { StartPosition = FormStartPosition.Manual };
        }

        /// <summary>
        /// フロントパネル画面のキーボードダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelKeyboardForm Keyboard
        {
            get
            {
                formKeyboard.Location = CalCenterLocation(formKeyboard);
                return formKeyboard;
            }
        }

        /// <summary>
        /// フロントパネル画面のキーパッドダイアログのポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelKeypadForm Keypad
        {
            get
            {
                formKeypad.Location = CalCenterLocation(formKeypad);
                return formKeypad;
            }
        }

        /// <summary>
        /// 変速再生コントローラーポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelVariableSpeedPlaybackCotroller2Form VariableController
        {
            get
            {
                // The variable speed controller is bottom-aligned rather than centred. Each read
                // moves it to the lower edge of the form's current position.
                formVariableController.Location = CalcBottomCenterLocation(formVariableController);
                return formVariableController;
            }
        }

        /// <summary>
        /// マーカーリストフォームコントロールを得ます
        /// </summary>
        public FrontPanelMarkerListForm MarkerList
        {
            get
            {
                // Also bottom-aligned, so the marker list sits on the same lower edge as the
                // variable controller.
                formMarkerList.Location = CalcBottomCenterLocation(formMarkerList);
                return formMarkerList;
            }
        }

        /// <summary>
        /// マーカー編集ポップアップフォームコントロールを得ます
        /// </summary>
        public FrontPanelMarkerPropertyPopupForm MarkerPropertyPopup
        {
            get
            {
                formMarkerPropertyPopup.Location = CalCenterLocation(formMarkerPropertyPopup);
                return formMarkerPropertyPopup;
            }
        }

        /// <summary>
        /// btnConfig's Enabled state stands for all six controls. The getter reads only btnConfig,
        /// and the setter writes all of them together.
        /// </summary>
        public bool ButtonsEnabled
        {
            get
            {
                return this.btnConfig.Enabled;
            }

            set
            {
                // Keyed off btnConfig, so setting the same value again does not touch the other
                // buttons.
                if (value != this.btnConfig.Enabled)
                {
                    this.btnConfig.Enabled = value;
                    this.btnBin.Enabled = value;
                    this.btn1chView.Enabled = value;
                    this.btn3chView.Enabled = value;
                    this.btnTransfer.Enabled = value;
                    // The remove-drive icon is enabled and disabled with the view buttons.
                    // Disabling the buttons when front panel mode is left therefore also blocks
                    // the drive-removal popup.
                    this.removeDriveIcon.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Run from Load and whenever the IO terminal setting changes, because the number of valid
        /// channels decides whether the 3ch layout makes sense.
        /// </summary>
        private void UpdateChannelState()
        {
            // ValidChannels is enumerated again by Any and First below, so the count and the
            // chosen channel each come from a separate enumeration.
            var validChannelCount = UI.Manager.Instance.ValidChannels.Count();

            // The 3ch view button appears only with more than one valid channel. With exactly one,
            // that channel is forced into view; with none, nothing is changed.
            btn3chView.Visible = (validChannelCount > 1);
            if (validChannelCount <= 1)
            {
                if (!UI.Manager.Instance.ValidChannels.Any())
                {
                    return;
                }
                var channel = UI.Manager.Instance.ValidChannels.First();

                // In front panel mode a single channel is shown in the 1ch layout; in any other
                // mode the 3ch layout is used. Example: one valid channel in workstation mode
                // gives the Ch3 layout with that channel selected and the 3ch button hidden.
                var isControlMode = (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode);
                if (isControlMode)
                {
                    // In front panel mode, while a channel view is already shown, the channel is only
                    // selected. Calling SwitchToChannelView internally skips the popup and config
                    // guards.
                    if (CurrentViewType == ViewType.Ch1 || CurrentViewType == ViewType.Ch3)
                    {
                        // 押しっぱなしでControl Centerボタンを押したとき、
                        // ※BinViewにしてからですとEnabledがfalseになるため
                        SelectChannel(channel);
                        return;
                    }
                }

                // With bInternal true, the layout and selection change even while a popup or the
                // config screen is open, and the visible view stays as it is.
                SwitchToChannelView((isControlMode ? BackDrawChannel.Ch1 : BackDrawChannel.Ch3), channel, true);
            }
        }

        /// <summary>
        /// 画面の種類指定するプロパティ
        /// </summary>
        public ViewType CurrentViewType
        {
            get
            {
                // Checks run in priority order, so when more than one child form is visible the
                // first match wins: Config, then Bin, then Transfer, then the channel view.
                if (ConfigForm.Visible)
                {
                    return ViewType.Config;
                }
                else if (BinViewForm.Visible)
                {
                    return ViewType.Bin;
                }
                else if (TransferViewForm.Visible)
                {
                    return ViewType.Transfer;
                }
                else if (ChannelViewForm.Visible)
                {
                    // When no view is visible, Ch3 is reported as the view type.
                    return (ChannelViewForm.ChannelMode == BackDrawChannel.Ch1)
                        ? ViewType.Ch1 : ViewType.Ch3;
                }
                else
                {
                    return ViewType.Ch3;
                }
            }
        }

        /// <summary>
        /// BinViewへ切り替える
        /// </summary>
        public void SwitchToBinView(int tabIndex)
        {
            // Refused while a popup (other than the variable controller) or the config screen is
            // open, so a view change never hides something the user is interacting with.
            if (VisibleAnyPopupWithoutVariableController) return;
            if (ConfigForm.Visible) return;

            if (!BinViewForm.Visible)
            {
                // Runs only when the bin view was hidden. Edit mode is turned off on every player,
                // menus and the variable controller are closed, and then the bin view appears.
                UI.Manager.Instance.EvalPlayouts(p => p.EditMode = false);
                CloseAllMenu();
                VariableController.Close();
                BinViewForm.Show();
            }
            // The tab is selected even when the bin view was already visible, so a repeated call
            // only changes the tab. DetectDevicePopup relies on this to open tab 0 or 1.
            BinViewForm.SelectFolderTab(tabIndex);
            TransferViewForm.Hide();
            ChannelViewForm.Hide();
            // The marker list is a separate top-level form, so it has to be hidden explicitly
            // whenever the channel view is hidden.
            formMarkerList.Hide();

            // Buttons and LEDs are refreshed after the visibility changes, because UpdateButtons
            // reads CurrentViewType and UpdateFrontPanelDeviceControl reads
            // ChannelViewForm.Visible.
            UpdateButtons();
            UpdateFrontPanelDeviceControl();
        }

        /// <summary>
        /// チャンネルビューへ切り替える
        /// </summary>
        public void SwitchToChannelView(BackDrawChannel chMode, ChannelType ch, bool bInternal = false)
        {
            // Internal calls skip the guards and do not change which view is visible; only the
            // mode and channel are updated.
            if (!bInternal)
            {
                if (VisibleAnyPopupWithoutVariableController) return;
                if (ConfigForm.Visible) return;

                if (!ChannelViewForm.Visible)
                {
                    ChannelViewForm.Show();
                }
                BinViewForm.Hide();
                TransferViewForm.Hide();
            }

            // The layout mode is set before the channel is selected. The refreshes that follow
            // then see both values.
            ChannelViewForm.ChannelMode = chMode;
            ChannelViewForm.SelectChannel(ch);

            UpdateButtons();
            UpdateFrontPanelDeviceControl();
        }

        private void ShowLockFrontPanelGUI()
        {
            // The cover is configured as a docked, borderless child on every call.
            // Controls.Contains keeps it from being added twice when the lock setting changes
            // repeatedly.
            m_lockView.TopLevel = false;
            m_lockView.Margin = new Padding(0);
            m_lockView.Padding = new Padding(0);
            m_lockView.FormBorderStyle = FormBorderStyle.None;
            m_lockView.Dock = DockStyle.Fill;
            if (!this.Controls.Contains(m_lockView))
            {
                this.Controls.Add(m_lockView);
            }

            // The lock view covers the whole form. The marker list loses TopMost while locked so
            // it does not float above the lock view.
            if (GuiCommonRes.GetInstance().LockFrontPanelGUI == true)
            {
                formMarkerList.TopMost = false;

                // BringToFront puts the cover above mainPanel and the other child controls, so
                // they cannot be reached while the GUI is locked.
                m_lockView.TopMost = true;
                m_lockView.Show();
                m_lockView.BringToFront();
            }
            else
            {                
                formMarkerList.TopMost = true;
                
                m_lockView.TopMost = false;
                m_lockView.Hide();
            }
        }

        /// <summary>
        /// コンフィグ画面表示
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="tabIndex"></param>
        public void ShowConfig(FrontPanelConfigForm.BtnKind? kind = null, int tabIndex = 0)
        {
            // ShowDialog blocks until the config screen closes. The hardware controls are disabled
            // during it, and the buttons and LEDs are refreshed once it returns.
            if (!ConfigForm.Visible)
            {
                // Edit mode is turned off on all players and hardware control is released before
                // the modal config screen opens. It stays released until the refresh after
                // ShowDialog returns.
                UI.Manager.Instance.EvalPlayouts(p => p.EditMode = false);
                FrontPanelDeviceControlEnabled = false;
                // ConfigForm takes this form's top-left corner rather than a centred position, so
                // it lines up with the main window.
                ConfigForm.Location = this.Location;
                if (kind != null)
                {
                    // With a kind, the overload that takes kind and tabIndex is used. Without a
                    // kind, tabIndex is ignored and the parameterless ShowDialog opens the screen.
                    ConfigForm.ShowDialog((FrontPanelConfigForm.BtnKind)kind, tabIndex);
                }
                else
                {
                    ConfigForm.ShowDialog();
                }
                UpdateButtons();
                UpdateFrontPanelDeviceControl();
            }
        }

        /// <summary>
        /// 指定チャンネルにクリップ情報を指定して再生を開始する
        /// </summary>
        public bool LoadContentToPlayer(Playout playout, Material material)
        {
            // Temporary stills are never loaded. Temporary clips the engine cannot play are
            // refused without a message here.
            if (material is Clip clip && clip.IsTemporary)
            {
                if (clip.IsStill)
                {
                    this.MessagePopup.Show(strErrorFailedToLoadBecauseContentIsTemporaryStillImage, MessageBoxButtons.OK);
                    return false;
                }
                else if (AfxGetApp.Channel.CanPlayEngine(clip) == false)
                {
                    return false;
                }
            }

            // Sync-play channels go through the paired load path; all other channels, alpha pairs
            // included, use the unsynced path.
            if (AfxGetApp.Config.IsSyncPlayMode(playout.Channel))
            {
                // Null material is an unload request and also takes one of these paths. Unloads
                // are therefore refused by the same lock and remote-control checks as loads, with
                // their own messages.
                return LoadContentsToSyncedPlayer(playout, material);
            }

            return LoadContentToUnsyncedPlayer(playout, material);
        }
        private bool LoadContentToUnsyncedPlayer(Playout playout, Material material)
        {
            // A null playout, or one without status, is refused with no message.
            if (playout?.Status == null)
            {
                return false;
            }

            // Captured on entry and not updated later, so the comparisons below use the material
            // that was loaded before any unload in this call.
            var currentMaterial = playout.Status.CurrentMaterial;

            // アルファチャンネルがあるか
            if (material != null && material.HasAlpha() && playout.Channel.IsSyncChannel())
            {
                // A two-element array with the target channel first and its sync partner second.
                // The pair unloads below walk it in that order.
                var pairedChannels = new[]
                {
                    playout.Channel,
                    playout.Channel.GetSyncChannel()
                };

                // The pair's channels are checked in order, and the first lock or remote-control
                // hit returns with its message. When the first channel fails, the second is not
                // checked.
                foreach (var channel in pairedChannels)
                {
                    if (channel.IsLocked())
                    {
                        this.MessagePopup.Show(strErrorFailedToLoadBecauseChannelIsLocked, MessageBoxButtons.OK);
                        return false;
                    }

                    // Remote control refuses the load only when local operation is disabled for
                    // that same channel.
                    if (uiManager.GetPlayer(channel).RemoteControl && AfxGetApp.Config.IsLocalOperationEnabled(channel) == false)
                    {
                        this.MessagePopup.Show(strErrorFailedToLoadBecauseChannelIsRemoteControlled, MessageBoxButtons.OK);
                        return false;
                    }

                    // RefLocked
                    if (!uiManager.GetPlayer(channel).Status.RefLocked)
                    {
                        // A missing reference lock is only logged and does not block the load.
                        Logger.Process.Debug($"{channel} RefLocked={uiManager.GetPlayer(channel).Status.RefLocked}");
                    }

                    // EtoE
                    if (AfxGetApp.Channel.IsEtoE(channel))
                    {
                        // EtoE must be off on both paired channels before an alpha load.
                        // Cancelling the prompt aborts the load with nothing changed.
                        if (this.MessagePopup.Show(Cytaria.Resource.Common.Resources.Str_Msg_Confirm_Alplha_EtoEOff, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            return false;
                        }

                        foreach (var tempChannel in pairedChannels)
                        {
                            AfxGetApp.Channel.EnableEtoE(tempChannel, false);
                        }
                    }
                }

                // 変更前のメディアのチェック
                var ret = playout.CanLoadMaterial(material, false);

                // unload outside the pair
                Func<bool> unloadOutsidePair = () =>
                {
                    // On EmptyPlayout (other channels hold material that leaves no output for this one), every playout outside the pair is unloaded, so only the paired
                    // channels keep material. unloadOutsidePair never loads anything
                    // itself; the actual load happens later in the player-control block.
                    if (ret == Playout.PreloadResult.EmptyPlayout)
                    {
                        uiManager.EvalPlayouts(p =>
                        {
                            if (!pairedChannels.Contains(p.Channel))
                            {
                                p.Unload();
                            }
                        });
                    }

                    return true;
                };

                // Example: alpha off and P2, part of the pair, already holds a clip. The user
                // confirms the message naming the pair, both paired players are unloaded, and
                // other channels are also unloaded when the preload check gave EmptyPlayout.
                if (AfxGetApp.Player.GetAlphaMode(playout.Channel) == AlphaMode.Off)
                {
                    // With alpha off, loading into a pair that already holds material requires
                    // both paired players to be unloaded first.
                    if (pairedChannels.Where(p => uiManager.GetPlayer(p).Status.CurrentMaterial != null).Any())
                    {
                        // The pair's channels go into the confirmation text through
                        // MakeChannelsString with "/" as the separator argument.
                        var deviceString = GuiStringHelper.MakeChannelsString(pairedChannels, "/");
                        var confirmMessage = string.Format(Cytaria.Resource.Workstation.Resources.Str_PlayerLoad_Confirm_Alplha_Unload_Message, deviceString);
                        if (this.MessagePopup.Show(confirmMessage, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            return false;
                        }

                        foreach (var channel in pairedChannels)
                        {
                            uiManager.GetPlayer(channel).Unload();
                        }
                        unloadOutsidePair();
                    }
                    else if (ret == Playout.PreloadResult.EmptyPlayout)
                    {
                        // No paired player holds material here, but the preload check reported
                        // EmptyPlayout, so the user must agree before the channels outside the
                        // pair are unloaded.
                        if (this.MessagePopup.Show(strConfirmNeedToUnloadToLoad, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return false;
                        }

                        unloadOutsidePair();
                    }
                }
                else
                {
                    // With alpha on, confirmation is needed on EmptyPlayout, when different material is
                    // loaded, or when the same material is loaded in Key mode. The loop then
                    // unloads only the first paired channel whose alpha mode is On.
                    if (ret == Playout.PreloadResult.EmptyPlayout || (currentMaterial != null && (currentMaterial != material || playout.Status.AlphaMode == AlphaMode.Key)))
                    {
                        if (this.MessagePopup.Show(strConfirmNeedToUnloadToLoad, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return false;
                        }

                        foreach (var channel in pairedChannels)
                        {
                            if (AfxGetApp.Player.GetAlphaMode(channel) != AlphaMode.Off)
                            {
                                uiManager.GetPlayer(channel).Unload();
                                break;
                            }
                        }

                        unloadOutsidePair();
                    }
                }
            }
            else
            {
                // チャンネルロックしているか
                if (playout.Channel.IsLocked())
                {
                    // The message depends on the request. Material means a load was refused. Null
                    // material with something loaded means an unload was refused. Null material on
                    // an empty player returns false with no message.
                    if (material != null)
                    {
                        this.MessagePopup.Show(strErrorFailedToLoadBecauseChannelIsLocked, MessageBoxButtons.OK);
                    }
                    else if (currentMaterial != null)
                    {
                        this.MessagePopup.Show(strErrorFailedToUnloadBecauseChannelIsLocked, MessageBoxButtons.OK);
                    }

                    return false;
                }

                // チャンネルが遠隔操作中か
                if (playout.RemoteControl && AfxGetApp.Config.IsLocalOperationEnabled(playout.Channel) == false)
                {
                    // Same choice between load and unload messages as the lock check above. It
                    // applies only when local operation is disabled for the target channel.
                    if (material != null)
                    {
                        this.MessagePopup.Show(strErrorFailedToLoadBecauseChannelIsRemoteControlled, MessageBoxButtons.OK);
                    }
                    else if (currentMaterial != null)
                    {
                        this.MessagePopup.Show(strErrorFailedToUnloadBecauseChannelIsRemoteControlled, MessageBoxButtons.OK);
                    }

                    return false;
                }

                // 録画中にアウトプットがないクリップを読もうとしているか
                if (material != null)
                {
                    // While any recorder is recording, material with no usable input device is
                    // refused.
                    if (uiManager.GetAllRecorders().Any(x => x?.Status?.RecorderState == DeviceState.RECORD))
                    {
                        // A usable input device count of 0 is refused only while some recorder is
                        // recording. Material with at least one usable input device goes on to the
                        // output-device checks.
                        if (material.UsableInputDeviceCount == 0)
                        {
                            this.MessagePopup.Show(Cytaria.Resource.Workstation.Resources.Str_PlayerLoad_NoLoadAtRecording_Message, MessageBoxButtons.OK);
                            return false;
                        }
                    }
                }

                // Shared check for other players that must be unloaded. Any locked player refuses
                // the whole load first, then any remote-controlled player without local operation
                // does. Messages go through the static AppForm instance.
                Func<Playout[], bool> checkNotRemoteControlAndNotLock = (Playout[] playouts) =>
                {
                    if (playouts.Any(p => p.Channel.IsLocked()))
                    {
                        AppForm.MessagePopup.Show(strErrorFailedToLoadBecauseChannelIsLocked, MessageBoxButtons.OK);
                        return false;
                    }
                    else if (playouts.Where(p => p.RemoteControl && AfxGetApp.Config.IsLocalOperationEnabled(p.Channel) == false).Any())
                    {
                        AppForm.MessagePopup.Show(strErrorFailedToLoadBecauseChannelIsRemoteControlled, MessageBoxButtons.OK);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                };

                if (material != null)
                {
                    // Other players that currently hold material, excluding the target channel.
                    // Because it is a deferred query, it is re-evaluated on each use below, and
                    // the unload loops run over the still-loaded set.
                    var availableChannels = uiManager.GetCurrentPlayers().Where(p => p.Channel != playout.Channel && p?.Status?.CurrentMaterial != null);
                    var deviceCount = material.UsableOutputDeviceCount;
                    // UsableOutputDeviceCount decides what else must be freed. 0 refuses the load.
                    // 1 requires every other loaded player to be unloaded, which the user must
                    // confirm. With more than one, alpha mode or a failed preload check forces
                    // further unloads.
                    if (deviceCount == 0)
                    {
                        this.MessagePopup.Show(Cytaria.Resource.Workstation.Resources.Str_PlayerLoad_NoLoad_0out_Message, MessageBoxButtons.OK);
                        return false;
                    }
                    else if (deviceCount == 1)
                    {
                        // Example: material with one usable output while P2 and P3 hold clips and
                        // the target is P1. The user confirms a message naming both channels, and
                        // both are unloaded before P1 is loaded.
                        if (availableChannels.Any())
                        {
                            if (!checkNotRemoteControlAndNotLock(availableChannels.ToArray()))
                            {
                                return false;
                            }

                            var deviceString = GuiStringHelper.MakeChannelsString(availableChannels.Select(p => p.Channel), "/");
                            var confirmMessage = string.Format(Cytaria.Resource.Workstation.Resources.Str_PlayerLoad_Confirm_Play1OutLoading_Message, deviceString);
                            if (this.MessagePopup.Show(confirmMessage, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return false;
                            }
                        }
                        else if (currentMaterial != null && currentMaterial != material && this.MessagePopup.Show(strConfirmNeedToUnloadToLoad, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return false;
                        }

                        // The deferred query runs again here, so the loop covers the players still
                        // loaded at this point. The target playout is never in it because the
                        // query excludes its channel.
                        foreach (var device in availableChannels)
                        {
                            if (device?.Status?.CurrentMaterial != null)
                            {
                                device.Unload();
                            }
                        }
                    }
                    else if (AfxGetApp.Player.GetAlphaMode(playout.Channel) != AlphaMode.Off)
                    {
                        // Reached only when the material has more than one usable output device
                        // and the target channel's alpha mode is not Off.
                        if (this.MessagePopup.Show(Cytaria.Resource.Workstation.Resources.Str_PlayerLoad_Confirm_AlplhaToNormal_Message, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            return false;
                        }

                        // Leaving alpha mode unloads every player whose alpha mode is On, not only
                        // the target channel.
                        foreach (var device in uiManager.GetCurrentPlayers().Where(x => AfxGetApp.Player.GetAlphaMode(x.Channel) != AlphaMode.Off))
                        {
                            device.Unload();
                        }
                    }
                    else if (playout.CanLoadMaterial(material, false) != Playout.PreloadResult.Success)
                    {
                        // Reached when alpha is off and the preload check on the target fails. The
                        // other loaded players are checked, confirmed together in one message and
                        // all unloaded.
                        if (!checkNotRemoteControlAndNotLock(availableChannels.ToArray()))
                        {
                            return false;
                        }

                        var deviceString = GuiStringHelper.MakeChannelsString(availableChannels.Select(p => p.Channel), "/");
                        var confirmMessage = string.Format(Cytaria.Resource.Workstation.Resources.Str_PlayerLoad_Confirm_Play1OutLoaded_Message, deviceString);
                        if (this.MessagePopup.Show(confirmMessage, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            return false;
                        }

                        foreach (var device in availableChannels)
                        {
                            device.Unload();
                        }
                    }
                    else if (currentMaterial != null && currentMaterial != material)
                    {
                        // The preload check passed, so only the target's own material may need to
                        // go. A different material is replaced after a yes/no prompt. Loading the
                        // same material again skips the prompt and the unload.
                        if (this.MessagePopup.Show(strConfirmNeedToUnloadToLoad, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return false;
                        }

                        playout.Unload();
                    }
                }
                else if (currentMaterial != null)
                {
                    // Null material with a loaded target unloads it after confirmation. An empty
                    // target with null material falls through and returns true without doing
                    // anything.
                    if (this.MessagePopup.Show(strConfirmNeedToUnloadToLoad, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }

                    playout.Unload();
                }
            }

            // プレーヤー制御
            var playerChannel = playout.Channel;
            // Only player channels are loaded here. A recorder channel that passed the checks
            // returns true without anything being loaded.
            if (playerChannel.IsPlayerChannel())
            {
                // Only PST_1 to PST_3 are loaded here. A null material has already caused an
                // unload above, so nothing more is done for it.
                if (playerChannel >= ChannelType.P1 && playerChannel <= ChannelType.P3 && material != null)
                {
                    playout.Load(material);

                    // The view's player mode follows the material type: a Clip gives Clip mode,
                    // and any other material gives Playlist mode.
                    var playerMode = (material is Clip) ? FrontPanelChannelViewForm.PlayerMode.Clip : FrontPanelChannelViewForm.PlayerMode.Playlist;
                    this.ChannelViewForm.SetPlayerMode(playerChannel, playerMode);

                    // Auto-play is read from each player's own config entry. The first condition
                    // has no parentheses, but && binds tighter than ||, so it is grouped the same
                    // way as the others.
                    if (playerChannel == ChannelType.P1 && Third.Config.P1.Video.AutoPlay.Item.ToBool() ||
                        (playerChannel == ChannelType.P2 && Third.Config.P2.Video.AutoPlay.Item.ToBool()) ||
                        (playerChannel == ChannelType.P3 && Third.Config.P3.Video.AutoPlay.Item.ToBool()))
                    {
                        playout.Play();
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Treats a channel and its sync partner as one unit. The checks cover both channels, both
        /// get the same player mode, and only the primary playout receives the material.
        /// </summary>
        private bool LoadContentsToSyncedPlayer(Playout playout, Material material)
        {
            if (playout?.Status == null)
            {
                return false;
            }

            // A channel without a sync partner cannot use this path and is refused without a
            // message. The same happens when the partner's player has no status.
            if (!playout.Channel.IsSyncChannel())
            {
                return false;
            }

            var primaryChannel = playout.Channel;
            var secondaryChannel = primaryChannel.GetSyncChannel();

            var pairedPlayer = uiManager.GetPlayer(secondaryChannel);
            
            // Local-operation flags for both channels are read up front and used only by the
            // remote-control check below.
            var localPrimary = AfxGetApp.Config.IsLocalOperationEnabled(primaryChannel);
            var localSecondary = AfxGetApp.Config.IsLocalOperationEnabled(secondaryChannel);

            if (pairedPlayer?.Status == null)
            {
                return false;
            }

            // Null when material is null, so the paired-only check below refuses loads of unpaired
            // material but never blocks an unload.
            var paired = material?.PairingMaterial;

            // チャンネルは独立させるべきか
            if (AfxGetApp.Config.IsSyncPairedOnly(primaryChannel))
            {
                // 素材に対をなす素材が無ければ再生しない
                if (material != null && paired == null)
                {
                    this.MessagePopup.Show(strErrorFailedToLoadBecauseContentIsNotPaired, MessageBoxButtons.OK);
                    return false;
                }
            }

            // チャンネルロックしているか
            if (primaryChannel.IsLocked() || secondaryChannel.IsLocked())
            {
                // A lock on either channel of the pair refuses both loads and unloads. The message
                // follows the same load or unload rule as the unsynced path.
                if (material != null)
                {
                    this.MessagePopup.Show(strErrorFailedToLoadBecauseChannelIsLocked, MessageBoxButtons.OK);
                }
                else if (playout.Status.CurrentMaterial != null)
                {
                    this.MessagePopup.Show(strErrorFailedToUnloadBecauseChannelIsLocked, MessageBoxButtons.OK);
                }

                return false;
            }

            // チャンネルが遠隔操作中か
            if (primaryChannel == ChannelType.P1 && playout.RemoteControl && localPrimary == false ||
                (pairedPlayer.Channel == ChannelType.P1 && pairedPlayer.RemoteControl && localSecondary == false))
            {
                // The remote-control test applies only to whichever channel of the pair is P1.
                // Because && binds tighter than ||, each side of the condition is one channel's
                // complete check.
                if (material != null)
                {
                    this.MessagePopup.Show(strErrorFailedToLoadBecauseChannelIsRemoteControlled, MessageBoxButtons.OK);
                }
                else if (playout.Status.CurrentMaterial != null)
                {
                    this.MessagePopup.Show(strErrorFailedToUnloadBecauseChannelIsRemoteControlled, MessageBoxButtons.OK);
                }

                return false;
            }

            // RefLocked
            if (material != null)
            {
                // A missing reference lock on either channel is only logged, and the load
                // continues.
                if (!playout.Status.RefLocked || !pairedPlayer.Status.RefLocked)
                {
                    Logger.Process.Debug($"{playout.Channel} RefLocked={playout.Status.RefLocked}, {pairedPlayer.Channel} RefLocked={pairedPlayer.Status.RefLocked}");
                }
            }

            var ret = playout.CanLoadMaterial(material, false);
            // EmptyPlayout unloads every playout. Replacing different material unloads only the two
            // channels of the pair.
            if (ret == Playout.PreloadResult.EmptyPlayout ||
                (playout.Status.CurrentMaterial != null && playout.Status.CurrentMaterial != material))
            {
                if (this.MessagePopup.Show(strConfirmNeedToUnloadToLoad, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }

                if (ret == Playout.PreloadResult.EmptyPlayout)
                {
                    // EvalPlayouts unloads every playout, including those outside the pair, after
                    // the single confirmation above.
                    uiManager.EvalPlayouts(p => p.Unload());
                }
                else
                {
                    // The paired player is unloaded together with the primary, whatever it held,
                    // so the pair is empty before the new load.
                    playout.Unload();
                    pairedPlayer.Unload();
                }
            }

            // Null material stops after the unload step and returns true. Only a real load sets
            // player modes and may start auto-play.
            if (material != null)
            {
                // 素材指定
                playout.Load(material);
                // The primary playout receives the material. The secondary channel only has its
                // view mode set to match.
                var playerMode = (material is Clip) ? FrontPanelChannelViewForm.PlayerMode.Clip : FrontPanelChannelViewForm.PlayerMode.Playlist;
                ChannelViewForm.SetPlayerMode(primaryChannel, playerMode);
                ChannelViewForm.SetPlayerMode(secondaryChannel, playerMode);

                // For a pair starting on PST_1 or PST_2, auto-play uses the P1 setting and always
                // plays PST_1. This method leaves the paired channel to follow the primary.
                if (primaryChannel >= ChannelType.P1 && primaryChannel <= ChannelType.P2 && Third.Config.P1.Video.AutoPlay.Item.ToBool())
                {
                    // The null-conditional skips Play when no P1 player exists. The pair is still
                    // loaded either way.
                    uiManager.GetPlayer(ChannelType.P1)?.Play();
                }
            }

            return true;
        }

        /// <summary>
        /// 両チャンネルからアンロード
        /// </summary>
        public void UnloadAll()
        {
            // Recorders are handled before players. Only channels that hold material are touched,
            // so empty recorders and players are left exactly as they were.
            UI.Manager.Instance.EvalRecords(
                p =>
                {
                    // Each recorder is stopped and, from VTR control, returned to live before
                    // Eject.
                    if (p?.Status?.CurrentMaterial != null)
                    {
                        switch (p.ControlMode)
                        {
                            case UI.Record.Mode.VTR:
                            case UI.Record.Mode.VTRBatch:
                                p.Stop();
                                p.ControlMode = UI.Record.Mode.Live;
                                break;
                            default:
                                p.Stop();
                                break;
                        }

                        // Eject runs for every recorder that held material, after it has been
                        // stopped, whatever its control mode was.
                        p.Eject();
                    }
                });

            UI.Manager.Instance.EvalPlayouts(
                p =>
                {
                    if (p?.Status?.CurrentMaterial != null)
                    {
                        // Remote control is cleared before unloading so the unload is not refused
                        // for remote-controlled channels and those players are left under local
                        // control.
                        p.RemoteControl = false;
                        p.Unload();
                    }
                });
        }

        /// <summary>
        /// フロントパネルGUIで選択中のBin情報を得ます
        /// </summary>
        public Bin SelectedBin
        {
            get
            {
                // Fallback order: the bin selected in the view, then the bin named in the config,
                // then the Default bin. Bins in the recycle bin are skipped. The result is null
                // when none of them exists.
                var selectedBin = BinBuilder.Instance.Get(BinViewForm == null ? -1 : BinViewForm.SelectedBinID);
                if (selectedBin == null || selectedBin.Recycled)
                {
                    string currentBinName = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_Current);
                    // Example: Bin_Current names a bin that was moved to the recycle bin.
                    // RecycleFlag 1 excludes it, so the Default bin is returned, or null when that
                    // is recycled too.
                    selectedBin = BinBuilder.Instance.Find(ktbin => ktbin.FolderName == currentBinName && ktbin.RecycleFlag != 1).FirstOrDefault();
                    if (selectedBin == null)
                    {
                        selectedBin = BinBuilder.Instance.Find(ktbin => ktbin.FolderName == DEFAULT_BIN_FOLDER_NAME && ktbin.RecycleFlag != 1).FirstOrDefault();
                    }
                }

                return selectedBin;
            }
        }

        /// <summary>
        /// DefaultビンのBin情報を得ます
        /// </summary>
        public Bin DefaultBin
        {
            get
            {
                // Cached after the first successful lookup. Unlike SelectedBin, this lookup does
                // not exclude recycled bins, and a null result is looked up again on the next
                // call.
                if (defaultBin == null)
                {
                    defaultBin = BinBuilder.Instance.Find(ktbin => ktbin.FolderName == DEFAULT_BIN_FOLDER_NAME).FirstOrDefault();
                }

                return defaultBin;
            }
        }

        /// <summary>
        /// Watch Folder情報を得ます
        /// </summary>
        public Contents.Database.WatchFolder WatchFolder { get; private set; }

        /// <summary>
        /// Watch Folderを開始する。
        /// </summary>
        /// <param name="targetBinId"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns>開始された場合 true</returns>
        public bool StartWatchFolder(int targetBinId, string username, string password)
        {
            // On the first start a watch folder record is created; -1 from Create means creation
            // failed. Later starts reuse the record and only update its bin and credentials.
            if (this.WatchFolder == null)
            {
                // The new record is read back with Get and then enabled. If Get returns null,
                // WatchFolder stays null and the next call creates a record again. If only Enable
                // fails, the record is kept and the next call takes the update path.
                var watchFolderId = WatchFolderBuilder.Instance.Create(targetBinId, username, password, false);
                if (watchFolderId == -1)
                {
                    return false;
                }

                this.WatchFolder = WatchFolderBuilder.Instance.Get(watchFolderId);
                if (this.WatchFolder == null || !this.WatchFolder.Enable())
                {
                    return false;
                }
            }
            else
            {
                // The bin id and credentials are replaced before Enable is called, so they stay
                // updated on the record even when Enable then fails.
                this.WatchFolder.BinFolder = targetBinId;
                this.WatchFolder.SetAuthInfo(username, password);
                if (!this.WatchFolder.Enable())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Watch Folderを終了する
        /// </summary>
        /// <returns>終了された場合 true</returns>
        public bool StopWatchFolder()
        {
            // A missing or already disabled watch folder counts as stopped, with no prompt.
            if (this.WatchFolder == null || !this.WatchFolder.IsEnabled)
            {
                return true;
            }

            if (this.WatchFolder.HaveActiveClient)
            {
                // Stopping with connected clients needs confirmation; Cancel leaves the watch
                // folder running and returns false.
                if (AppForm.MessagePopup.Show(strConfirmNeedToDisconnectToFtpClientsToExitWatchFolder, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return false;
            }
            this.WatchFolder.Disable();
            return true;
        }

        /// <summary>
        /// FTP Serverを開始する。
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="maxClients"></param>
        /// <param name="targetBin"></param>
        /// <returns>開始された場合 true</returns>
        public bool StartFtpServer(string userName, string password, uint maxClients, Bin targetBin)
        {
            // Returns false for a null bin, a missing server instance, rejected credentials or a
            // failed Enable. Settings are applied in order, so when Enable fails the client limit
            // and bin have already been set.
            var ftp = FtpServer.Instance;

            if (targetBin == null)
            {
                return false;
            }
            if (ftp == null)
            {
                return false;
            }
            // An already running server is left untouched and counts as started, so new
            // credentials, client limit or bin are not applied until it is stopped.
            if (ftp.IsEnabled)
            {
                return true;
            }
            if (ftp.SetAuthInfo(userName, password) == false)
            {
                return false;
            }
            // Out-of-range limits fall back to the default: for example, 0 or 11 becomes 5, while
            // 1 to 10 is used as given.
            if (maxClients < MAX_CLIENTS_MIN || maxClients > MAX_CLIENTS_MAX)
            {
                maxClients = DEF_MAX_CLIENTS;
            }
            ftp.MaxClient = maxClients;
            ftp.BinFolder = targetBin;
            if (ftp.Enable() == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// FTP Serverを自動起動する。
        /// </summary>
        /// <returns></returns>
        public bool AutoStartFtpServer()
        {
            // Runs before the FTP setting is read, so settings converted from the watch folder
            // take effect on this same start.
            ConvertWatchFolderInfoToFtpInfo();

            // Only the exact stored value "On" starts the server. Any other value returns true
            // without starting anything.
            if (FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.General_FtpServer) == "On")
            {
                var userName = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpUserName);

                var password = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpPassword);

                // uint.Parse throws on an empty or non-numeric stored value; no exception is
                // caught here.
                var maxClients = uint.Parse(FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpMaxClients));

                var targetBinName = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_TargetBin);
                // The target bin is matched by folder name, skipping recycled bins. No match gives
                // null, and StartFtpServer then returns false.
                var targetBin = BinBuilder.Instance.Find(ktbin => ktbin.FolderName == targetBinName && ktbin.RecycleFlag != 1).FirstOrDefault();

                if (!StartFtpServer(userName, password, maxClients, targetBin))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// (旧世代からの変更対応)
        /// 既存のWatch Folder情報をFTPサーバー設定に変換し、Watch Folder情報を削除する
        /// </summary>
        private void ConvertWatchFolderInfoToFtpInfo()
        {
            // Only the first watch folder record is converted. When there is none, the method
            // returns at once, which is the normal case after a conversion has been saved and the
            // record deleted.
            var watchFolder = WatchFolderBuilder.Instance.Data().FirstOrDefault();
            if (watchFolder == null) return;

            FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpUserName, watchFolder.UserName);
            FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpPassword, watchFolder.Password);
            // A watch folder without a bin maps to the Default bin name.
            FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_TargetBin, watchFolder.Bin != null ? watchFolder.Bin.FolderName : DEFAULT_BIN_FOLDER_NAME);
            // The FTP on/off setting takes the stored watch folder on/off value unchanged, so
            // AutoStartFtpServer starts the server only if that value was "On".
            FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.General_FtpServer, FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.General_WatchFolder));

            //ここで保存失敗すると変換後も何度も変換を行いWatch Folder情報が削除されないので、保存されたらWatch Folder情報を削除する
            if (FrontPanelConfigHelper.Save())
            {
                watchFolder.Delete();
            }
        }

        /// <summary>
        /// Ftp Serverを終了する。
        /// </summary>
        /// <returns>終了処理を実行した場合 true</returns>
        public bool StopFtpServer(bool isInExitProcess)
        {
            // Returns true when no server is running. Otherwise it returns Disable's result, or
            // false when the user cancels the client-disconnect prompt.
            var ftp = FtpServer.Instance;

            if (ftp == null || ftp.IsEnabled == false)
            {
                return true;
            }

            if (ftp.HaveActiveClient)
            {
                // During exit a separate popup instance is used, so the prompt does not collide
                // with formMessagePopup already being shown.
                if ((isInExitProcess ? this.MessagePopupForExitProcess : this.MessagePopup).Show(strConfirmNeedToDisconnectToFtpClientsToExitWatchFolder, MessageBoxButtons.OKCancel) == DialogResult.Cancel) return false;
            }

            return ftp.Disable();
        }

        /// <summary>
        /// Ftp Serverが有効かどうかを返す
        /// </summary>
        /// <returns></returns>
        public bool IsFtpServerEnabled()
        {
            // False when no server instance exists.
            return FtpServer.Instance?.IsEnabled ?? false;
        }

        /// <summary>
        /// Materialの名前を変更する
        /// </summary>
        /// <param name="material">変更するMaterial</param>
        /// <param name="materialName">変更する名前</param>
        /// <returns>変更できた場合 true</returns>
        public bool RenameMaterial(Material material, string materialName)
        {
            // Null material returns false with no message. A shared-file or invalid-name result
            // shows its message and returns false. Every other CanRename result is treated as
            // accepted.
            bool isSuccess = false;

            if (material != null)
            {
                var result = material.CanRename(materialName);

                if (result == CmResult.FailSharedFileUsed)
                {
                    var msg = string.Format(Resources.Str_Message_SharedFileUsed, material.MaterialName);

                    AppForm.MessagePopup.Show(msg, MessageBoxButtons.OK);
                }
                else if (result == CmResult.FailInvalidName)
                {
                    AppForm.MessagePopup.Show(Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName, MessageBoxButtons.OK);
                }
                else
                {
                    isSuccess = true;
                }
            }

            // Rename is attempted only after CanRename accepts the name. A failed Rename sets
            // isSuccess false, so the return value reflects the actual rename.
            if (isSuccess && !material.Rename(materialName))
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// すべてのポップアップを閉じます
        /// </summary>
        public void CloseAllPopup()
        {
            // Cancels every long-lived popup, including the exit-time message popup. The variable
            // controller is closed and the marker list cleared instead. Dialogs tracked in
            // _popupForm and the sync-backup form are not in this list.
            formKeyboard.CancelClose();
            formKeypad.CancelClose();
            formMessagePopup.CancelClose();
            formMessagePopupForExitProcess.CancelClose();
            formListPopup.CancelClose();
            formClipPropertyPopup.CancelClose();
            formAllClipsPopup.CancelClose();
            formPlaylistPropertyPopup.CancelClose();
            formEventPropertyPopup.CancelClose();
            formBinSelectionPopup.CancelClose();

            foreach (var x in _formCaptureDestSettingPopups.Values)
            {
                x.CancelClose();
            }
            formFolderSelectionPopup.CancelClose();
            formDriveSelectionPopup.CancelClose();
            formPlaylistEventAddingMethodPopup.CancelClose();
            formWatchFolderPopup.CancelClose();
            formFtpServerSettingPopup.CancelClose();
            formFtpServerRegistrationSettingPopup.CancelClose();
            formNetworkDriveSettingPopup.CancelClose();
            formExitPopup.CancelClose();
            formMaintenancePopup.CancelClose();
            formDetectDevicePopup.CancelClose();
            formRemoveDevicePopup.CancelClose();
            formImportPopup.CancelClose();
            formExportPopup.CancelClose();
            formVariableController.Close();
            formMarkerList.ClearAllVisible();
        }

        /// <summary>
        /// すべてのメニューを閉じます
        /// </summary>
        public void CloseAllMenu()
        {
            BinViewForm.CloseMenu();
            ChannelViewForm.CloseMenu();
        }

        /// <summary>
        /// Varriable Speedを除くポップアップの表示状況を得ます
        /// </summary>
        public bool VisibleAnyPopupWithoutVariableController
        {
            // The variable controller and the marker list are not checked, so neither of them
            // blocks a view switch or a channel selection.
            get
            {
                // _popupForm covers dialogs created per call, such as About; the rest are
                // long-lived instances. Used as the guard that blocks view switches and channel
                // selection while any dialog is open.
                return _popupForm.Any(p => p.Visible)
                    || formKeyboard.Visible
                    || formKeypad.Visible
                    || formMessagePopup.Visible
                    || formMessagePopupForExitProcess.Visible
                    || formListPopup.Visible
                    || formClipPropertyPopup.Visible
                    || formAllClipsPopup.Visible
                    || formPlaylistPropertyPopup.Visible
                    || formEventPropertyPopup.Visible
                    || formBinSelectionPopup.Visible
                    || _formCaptureDestSettingPopups.Any(x => x.Value.Visible)
                    || formFolderSelectionPopup.Visible
                    || formDriveSelectionPopup.Visible
                    || formPlaylistEventAddingMethodPopup.Visible
                    || formWatchFolderPopup.Visible
                    || formFtpServerSettingPopup.Visible
                    || formFtpServerRegistrationSettingPopup.Visible
                    || formNetworkDriveSettingPopup.Visible
                    || formDetectDevicePopup.Visible
                    || formRemoveDevicePopup.Visible
                    || formImportPopup.Visible
                    || formExportPopup.Visible
                    || formExitPopup.Visible
                    || formMaintenancePopup.Visible
                    || formSyncBackupPopup.Visible;
            }
        }

        /// <summary>
        /// フロントパネルデバイスのLEDを更新します
        /// </summary>
        public void UpdateFrontPanelDeviceControl()
        {
            // Hardware control is on only while the channel view is visible and the config screen
            // is closed. The property setter itself ignores changes outside front panel mode.
            if (ConfigForm.Visible)
            {
                FrontPanelDeviceControlEnabled = false;
            }
            else
            {
                FrontPanelDeviceControlEnabled = ChannelViewForm.Visible;
            }

            // Recording channels are skipped here and handled only by the blinking timer, so the
            // two never write the same LED in one pass.
            foreach (var x in GuiCommonRes.GetInstance().GetHardwareSwitchAssignment())
            {
                var key = x.KeySw;
                var channel = x.Channel;
                UI.Record record = uiManager.GetRecorder(channel);
                // A channel that is recording keeps the LED state set by the blinking timer.
                // Others get 2 when selected and unlocked, 1 when selected and locked, and 0 when
                // not selected.
                if ((record?.Status.RecorderState == DeviceState.RECORD) == false)
                {
                    fpManager.SetLED(key, (ChannelViewForm.SelectedChannel == channel) ? ((channel.IsLocked()) ? 1 : 2) : 0);
                }
            }
        }

        /// <summary>
        /// フロントパネルデバイスのLEDのプロパティ
        /// </summary>
        public bool FrontPanelDeviceControlEnabled
        {
            get
            {
                // The getter reads back from fpManager, so true means some channel is assigned to
                // the hardware panel. A set outside front panel mode is ignored, and the getter
                // then keeps reporting the old state.
                if (fpManager == null)
                {
                    return false;
                }
                else
                {
                    return fpManager.SelectedChannel != ChannelType.None;
                }
            }
            set
            {
                // フロントパネルモードのときのみ反応する
                if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
                {
                    return;
                }

                if (fpManager == null)
                {
                    return;
                }

                if (value)
                {
                    var channel = ChannelViewForm.SelectedChannel;
                    fpManager.SelectedChannel = channel;
                    // Locking the hardware controls follows the lock state of the selected
                    // channel; disabling always clears the lock.
                    fpManager.ControlLocked = channel.IsLocked();
                }
                else
                {
                    fpManager.SelectedChannel = ChannelType.None;
                    fpManager.ControlLocked = false;
                }
            }
        }

        /// <summary>
        /// 終了フォームを表示します
        /// </summary>
        public void Exit()
        {
            // ダイアログを表示して終了
            if (ExitPopup.Show() == DialogResult.OK)
            {
                // The exit goes ahead only after the dialog returns OK and CanExit passes. The
                // exit type is the one selected in that same dialog.
                if (CanExit())
                {
                    AppClose(ExitPopup.SelectedExitType);
                }
            }
        }

        /// <summary>
        /// パワー スイッチによるシャットダウン
        /// </summary>
        private void AppClose(FrontPanelExitPopupForm.ExitType exitType)
        {
            // The flag is set first so StartShutdownProcess refuses a second forced shutdown while
            // this sequence runs.
            isInExitProcess = true;
            var closeSummary = new StringBuilder();
            // Starts as closing the application, which also covers any exit type the switch below
            // does not list.
            SystemExitCode exitCode = SystemExitCode.CloseApplication;

            // exitCode調整
            switch (exitType)
            {
                case FrontPanelExitPopupForm.ExitType.Restart:
                    exitCode = SystemExitCode.SystemReboot;
                    break;

                case FrontPanelExitPopupForm.ExitType.Shutdown:
                    exitCode = SystemExitCode.SystemShutdown;
                    break;

                case FrontPanelExitPopupForm.ExitType.ExitApp:
                    exitCode = SystemExitCode.CloseApplication;
                    break;
            }

            closeSummary.AppendLine($"Application close (exitCode={exitCode})");

            // exitCodeからLog文作成
            string closeProcessMessage;
            switch (exitCode)
            {
                case SystemExitCode.CloseApplication:
                    closeProcessMessage = "T2 is closing the application...";
                    break;
                case SystemExitCode.SystemShutdown:
                    closeProcessMessage = "T2 is shutting down...";
                    break;
                case SystemExitCode.SystemReboot:
                    closeProcessMessage = "T2 is restarting...";
                    break;
                // Any exit code other than the three above returns here, before logging, unloading
                // and Application.Exit; the exit types mapped above never reach this branch.
                default:
                    closeProcessMessage = exitCode.ToString();
                    return;
            }

            Logger.Operation.Message(closeProcessMessage);
            Logger.Process.Message(closeProcessMessage);
            closeSummary.AppendLine($"- {closeProcessMessage}");

            try
            {
                // The messenger wraps the save, unload and finalize steps. It is disposed at the
                // end of the using block, before the catch or finally blocks run.
                using (var messenger = new CloseApplicationMessenger(exitCode, closeProcessMessage))
                {
                    // Status and configuration are saved before the unload so the saved state
                    // reflects the channels as they were when the exit was requested. A failed
                    // save is logged and the sequence continues.
                    GuiCommonRes.GetInstance().SaveStatusToConfig();

                    if (!Cytaria.Config.Controller.Instance.Save())
                    {
                        Logger.Process.Error("Failed to save configuration.");
                    }

                    closeSummary.AppendLine("- Saved configuration");

                    // 両チャンネルからアンロード(Unloadで出力が止まることを保障)
                    UnloadAll();
                    closeSummary.AppendLine("- Unloaded contents on all channels");

                    GuiCommonRes.GetInstance().ExitFlag = 3;

                    // The backup sync server and client are stopped here whether or not a sync is
                    // running. CancelForUnload stops them only while one is active.
                    GuiCommonRes.GetInstance().SyncronizeServer.Stop();
                    GuiCommonRes.GetInstance().SyncronizeClient.Stop();

                    closeSummary.AppendLine("- Stop backup synchronization server and client");

                    Cytaria.Contents.Manager.Instance.FinalizeContentsManager();
                    closeSummary.AppendLine("- Finalize contents manager");
                }
            }
            catch (Exception ex)
            {
                Logger.Process.Error("during close sequence");
                Logger.Process.Debug(ex.ToString());
            }
            finally
            {
                // アプリケーションの終了
                closeSummary.AppendLine("- Exit application");

                Logger.Event.Info(closeSummary.ToString());

                // Application.Exit runs in finally, so the application exits even when a close
                // step throws; the exception is logged and the remaining steps are skipped.
                Application.Exit();
                // Reset at the end whichever way the close steps finished, including after an
                // exception was caught above.
                isInExitProcess = false;
            }
        }

        /// <summary>
        /// Reached through BeginInvoke from StartShutdownProcess. It always goes on to a system
        /// shutdown because CancelForUnload returns true. Recordings, sync, FTP and transfers are
        /// stopped without any prompt.
        /// </summary>
        private void ForceShutdown()
        {
            isInExitProcess = true;

            if (CancelForUnload())
            {
                AppClose(FrontPanelExitPopupForm.ExitType.Shutdown);
            }

            isInExitProcess = false;
        }

        /// <summary>
        /// システム シャットダウンおよび再起動
        /// </summary>
        /// <param name="command"></param>
        private void SystemShutdown(ControlCommand command, BootMode mode)
        {
            var result = false;
            try
            {
                // TryEnter with a zero timeout never waits: a second shutdown request arriving
                // while one is running returns at once instead of queuing a second close sequence.
                // The finally block releases the lock only when it was actually taken, because
                // Monitor.Exit on an unowned lock throws.
                Monitor.TryEnter(_blockingShutdownLocker, 0, ref result);
                if (result == false)
                {
                    Logger.Event.Info("Another shutdown process is executing.");
                    return;
                }

                // Set only once the lock is held, so a rejected second request leaves the flag as
                // the running sequence set it.
                isInExitProcess = true;

                try
                {
                    // CytariaStudioの状態に合わせて起動モードを切り替える
                    var currentBootMode = SwitchBootMode.CurrentBootMode;
                    // Boot mode is switched before the close sequence so the restart that follows
                    // comes up in the requested mode; no switch is made when the current mode
                    // already matches.
                    if (mode == BootMode.MaintenanceMode && currentBootMode != SwitchBootMode.BootMode.Maintenance)
                    {
                        Logger.Process.Info("Switch to maintenance executing...");
                        SwitchBootMode.ToMaintenance();
                    }
                    else if (mode == BootMode.CommandCenter && currentBootMode != SwitchBootMode.BootMode.CommandCenter)
                    {
                        Logger.Process.Info("Switch to command center executing...");
                        bool isWFEnable = Third.Config.DefaultConfigExtensions.IsOn(Third.Config.System.WriteFilter.Enable.TypeValue);
                        SwitchBootMode.ToCommandCenter(true, isWFEnable);
                    }

                    AfxGetApp.Util.PeekPaintMessage();

                    // Recordings, backup sync, FTP and transfers are stopped first.
                    // CancelForUnload always returns true, so AppClose always follows once this
                    // point is reached.
                    if (CancelForUnload())
                    {
                        var exitType = FrontPanelExitPopupForm.ExitType.ExitApp;
                        // None and NoneRequiredConfirmation both only exit the application; any
                        // other command not listed here also falls back to ExitApp.
                        switch (command)
                        {
                            case ControlCommand.SystemShutdown:
                                exitType = FrontPanelExitPopupForm.ExitType.Shutdown;
                                break;
                            case ControlCommand.SystemReboot:
                                exitType = FrontPanelExitPopupForm.ExitType.Restart;
                                break;
                            case ControlCommand.None:
                            case ControlCommand.CloseApplication:
                                exitType = FrontPanelExitPopupForm.ExitType.ExitApp;
                                break;
                        }

                        AppClose(exitType);
                    }
                }
                catch (Exception ex)
                {
                    var message = "Shutdown process caught an exception.";
                    Logger.Process.Error(message);
                    Logger.Event.Debug(message);
                    Logger.Process.Debug(ex.ToString());

                    // Cleared here only on failure. On success AppClose clears the flag itself in
                    // its finally block.
                    isInExitProcess = false;
                }
            }
            finally
            {
                if (result)
                {
                    Monitor.Exit(_blockingShutdownLocker);
                }
            }
        }

        /// <summary>
        /// 終了処理で録画中でないかチェックする処理
        /// </summary>
        private bool CanExit()
        {
            // Exit is refused while any recorder is recording, while backup sync runs, or while
            // bin transfers wait. The FTP check comes before the transfer check, so a user who
            // confirms disconnecting FTP clients has already stopped the server; when the transfer
            // check then refuses the exit, the server is started again as at the form's start.
            if (uiManager.GetAllRecorders().Any(p => p?.Status?.RecorderState == DeviceState.RECORD))
            {
                this.MessagePopupForExitProcess.Show(strErrorFailedToExitBecauseOfRecording, MessageBoxButtons.OK);
                return false;
            }

            if (AfxGetApp.Database.IsBackupSyncDoing())
            {
                this.MessagePopupForExitProcess.Show(Cytaria.Resource.Common.Resources.Str_Application_NotExit_BackupSync_Message, MessageBoxButtons.OK);
                return false;
            }

            // The exit-process popup is passed along because formMessagePopup may already be busy;
            // a Cancel on the disconnect prompt aborts the exit.
            if (!StopFtpServer(true))
            {
                return false;
            }

            if (AfxGetApp.Database.IsBinTransferWaiting())
            {
                // AutoStartFtpServer starts the server again only when the stored setting is "On".
                // A server started by hand that does not match that setting is not restarted.
                AutoStartFtpServer();
                this.MessagePopupForExitProcess.Show(strErrorFailedToExitBecauseOfTransfer, MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shutdown Process中に録画中だった場合、停止する処理
        /// </summary>
        private bool CancelForUnload()
        {
            // 遠隔操作で録画中だったら終了する
            uiManager.EvalRecords(p =>
            {
                // Any recorder still recording, for example one started by remote control, is
                // stopped so that shutdown does not leave a recording open.
                if (p != null && p.Status?.RecorderState == DeviceState.RECORD)
                {
                    Logger.Process.Debug($"===> Stop Recording ({p.Channel.ToAlias()})");
                    Logger.Event.Debug($" ===> Stop Recording ({p.Channel.ToAlias()})");
                    p.Stop();
                    Logger.Process.Debug($" <=== Stop Recording ({p.Channel.ToAlias()})");
                    Logger.Event.Debug($" <=== Stop Recording ({p.Channel.ToAlias()})");
                }
            });

            // バックアップ同期サーバー とクライアント停止
            if (AfxGetApp.Database.IsBackupSyncDoing())
            {
                // The server and the client are each stopped and then disabled. A missing one is
                // skipped, and the FTP and transfer steps still follow.
                var serverSync = GuiCommonRes.GetInstance().SyncronizeServer;
                if (serverSync != null)
                {
                    Logger.Process.Debug("===> Stop Backup Sync Server");
                    Logger.Event.Debug("===> Stop Backup Sync Server");
                    serverSync.Stop();
                    serverSync.Disable();
                    Logger.Process.Debug("<=== Stop Backup Sync Server");
                    Logger.Event.Debug("<=== Stop Backup Sync Server");
                }

                var clientSync = GuiCommonRes.GetInstance().SyncronizeClient;
                if (clientSync != null)
                {
                    Logger.Process.Debug("===> Stop Backup Sync Client");
                    Logger.Event.Debug("===> Stop Backup Sync Client");
                    clientSync.Stop();
                    clientSync.Disable();
                    Logger.Process.Debug("<=== Stop Backup Sync Client");
                    Logger.Event.Debug("<=== Stop Backup Sync Client");
                }
            }

            // FTPサーバー停止
            Logger.Process.Debug("===> Stop FTP Server");
            Logger.Event.Debug("===> Stop FTP Server");
            // The FTP server is stopped without a confirmation prompt, even when clients are
            // connected, because this path must not wait on the user.
            AfxGetApp.Ftp.StopFtpServer(false);
            Logger.Process.Debug("<=== Stop FTP Server");
            Logger.Event.Debug("<=== Stop FTP Server");

            // 転送キャンセル
            if (AfxGetApp.Database.IsBinTransferWaiting())
            {
                // An exception while deleting transfer history is swallowed, so the shutdown
                // carries on to return true.
                try
                {
                    // 転送エンジン停止
                    Logger.Process.Debug("===> Stop Transfer");
                    Logger.Event.Debug("===> Stop Transfer");
                    // History は転送エンジン停止の前に削除すると、削除中(Running)状態が転送エンジンに反映されず、Stop しない
                    foreach (var item in Cytaria.Contents.Transfer.Monitor.Instance.History.ToList())
                    {
                        // ToList takes a snapshot first, so deleting items does not change the
                        // collection being enumerated.
                        item.Delete();
                    }
                    Logger.Process.Debug("<=== Stop Transfer");
                    Logger.Event.Debug("<=== Stop Transfer");
                }
                catch (Exception)
                {
                }
            }

            return true;
        }

        /// <summary>
        /// バックアップ同期画面を表示する
        /// </summary>
        public void DoSyncBackup()
        {

            // The prepare step asks its questions through MessagePopup and writes the user's
            // answer back into its event args. A preparation that does not succeed returns before
            // any new form is created.
            var process = new AfxGetApp.Process.PrepareSyncBackupProcess(
                (o, me) => me.Result = this.MessagePopup.Show(me.Message, me.Buttons));
            process.Do();
            if (process.Succeeded == false)
            {
                return;
            }

            RecreateSyncBackupPopup();
            // The handler is attached only while the dialog is shown modally and detached after it
            // returns, so the new instance does not keep handlers from earlier runs.
            SyncBackupPopup.onShowKeyboardPadEventHander += SyncBackupPopup_onShowKeyboardPadEventHander;
            SyncBackupPopup.ShowDialog();
            SyncBackupPopup.onShowKeyboardPadEventHander -= SyncBackupPopup_onShowKeyboardPadEventHander;
        }

        /// <summary>
        /// [イベント] バックアップ同期画面でキーボード、キーパッドを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SyncBackupPopup_onShowKeyboardPadEventHander(object sender, ShowKeyboradPadEventArgs e)
        {
            if (e.KeyboardPadType == KeyboardPadType.Full)
            {
                // Null input is shown as empty text. OK copies the typed text back into the args.
                // Any other result sets Cancel for the sync form that raised the event.
                var dialogResut = this.Keyboard.Show(e.InputText ?? "");
                if (dialogResut == DialogResult.OK)
                {
                    e.InputText = this.Keyboard.InputText;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else if (e.KeyboardPadType == KeyboardPadType.Numeric)
            {
                // Numeric requests use the keypad in numeric mode. Any other pad type gets no
                // dialog and leaves the args unchanged.
                var dialogResut = this.Keypad.ShowNumericMode(e.InputText ?? "");
                if (dialogResut == DialogResult.OK)
                {
                    e.InputText = this.Keypad.InputText;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// メンテナンスモード処理
        /// </summary>
        public void DoMaintenance()
        {
            // After OK, a watch folder with connected clients may still be kept running by the
            // user. SwitchMainteProc and AppClose run inside the try, so a failure is logged and
            // the application keeps running; on success it closes with the Restart exit type.
            if (DialogResult.OK == MaintenancePopup.Show())
            {
                // Maintenance switching stops only if the user cancels disconnecting the watch
                // folder clients.
                if (!StopWatchFolder()) return;

                try
                {
                    Logger.Operation.Info("Switch to maintenance executing...");
                    SwitchMainteProc();
                    Logger.Process.Info("Rebooting...to maintenance mode.");
                    AppClose(FrontPanelExitPopupForm.ExitType.Restart);
                }
                catch (Exception e)
                {
                    Logger.Process.Error("Switch MaintenanceMode Failed.:{0}", e.Message);
                }
            }
        }

        private void FrontPanelAppForm_Load(object sender, EventArgs e)
        {
            // The static AppForm is assigned on Load, not in the constructor, so callers that use
            // AppForm before the form is loaded see null.
            AppForm = this;

            // GUIの親子関係を構築
            this.mainPanel.Controls.Add(ChannelViewForm);
            this.ChannelViewForm.Dock = DockStyle.Fill;
            this.mainPanel.Controls.Add(BinViewForm);
            this.BinViewForm.Dock = DockStyle.Fill;
            this.mainPanel.Controls.Add(TransferViewForm);
            this.TransferViewForm.Dock = DockStyle.Fill;

            // The channel view is the starting view. The bin and transfer views stay hidden until
            // a button or a call switches to them.
            ChannelViewForm.Show();

            // Enabling hardware control assigns the channel view's selected channel to the panel.
            // Outside front panel mode the setter ignores this.
            this.FrontPanelDeviceControlEnabled = true;

            // Both views load their configuration before the mode-change, drive and panel handlers
            // are attached, so those handlers start with loaded views.
            BinViewForm.LoadConfig();
            ChannelViewForm.LoadConfig();

            GuiCommonRes.GetInstance().OnChangeGuiSelectMode += this.FrontPanelAppForm_onChangeGuiSelectMode;

            this.driveNotify.DeviceArrived += this.driveLNotify_DeviceArrived;

            UI.FrontPanel.Manager.Instance.PanelStateChanged += FrontPanel_PanelStateChanged;

            // The starting mode sets the mode indicator and button state. Later changes of mode go
            // through FrontPanelAppForm_onChangeGuiSelectMode.
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                this.controlCenterModeIndicator.Hide();
                this.ButtonsEnabled = true;
            }
            else
            {
                this.controlCenterModeIndicator.Show();
                this.ButtonsEnabled = false;
            }

            ShowLockFrontPanelGUI();

            // 初期値は消灯
            fpManager.SetLED(UI.FrontPanel.KeySw.Stop, 3);
            fpManager.SetLED(UI.FrontPanel.KeySw.Play, 0);

            // Run after the views are ready. A false result from a failed start is not reported
            // here.
            AutoStartFtpServer();

            Cytaria.WatchFolder.Instance.Initialize();
            ShareHardLink.Instance.Initialize();
            // Share users are added only in legacy watch folder mode or when hard-link sharing is
            // on. Each configured user is added with an empty third argument, and the resulting
            // users and shares are logged.
            if (Cytaria.WatchFolder.Instance.InternalMode == WatchFolderMode.Legacy ||
                ShareHardLink.Instance.Mode == ShareFolderMode.On)
            {
                foreach (var userinfo in Cytaria.Config.NetworkConfig.Instance.ShareUserInfoList)
                {
                    SharedFolder.AddUser(userinfo.UserName, userinfo.Password, "");
                }

                Logger.Process.Debug("SharedFolder:users {0}", string.Join(",", SharedFolder.GetUserNames()));
                Logger.Process.Debug("SharedFolder:share {0}", string.Join(",", SharedFolder.GetShareNames()));
            }

            // With 100 ms ticks, the displayed time changes within a tenth of a second of the
            // minute rolling over.
            this.clockTimer = new System.Windows.Forms.Timer() { Interval = CLOCK_UPDATE_INTERVAL };
            this.clockTimer.Tick += this.clockTimer_Tick;
            this.clockTimer.Start();

            this.remainingHddTimer = new System.Windows.Forms.Timer() { Interval = REMAINING_HDD_UPDATE_INTERVAL };
            this.remainingHddTimer.Tick += this.remainingHddTimer_Tick;
            this.remainingHddTimer.Start();

            this.deviceDetectionTimer = new System.Windows.Forms.Timer() { Interval = DRIVE_DETECTION_INTERVAL };
            this.deviceDetectionTimer.Tick += this.deviceDetectionTimer_Tick;
            this.deviceDetectionTimer.Start();

            // Unlike the other timers, this is a threading timer, so its callback runs on a pool
            // thread, and it starts immediately (due time 0).
            this.buttonBlinkingTimer = new System.Threading.Timer(buttonBlinkingTimer_Tick, null, 0, BUTTON_BLINKING_INTERVAL);

            this.transferCheckTimer = new System.Windows.Forms.Timer() { Interval = TRANSFER_CHEKCK_INTERVAL };
            this.transferCheckTimer.Tick += this.transferCheckTimer_Tick;
            this.transferCheckTimer.Start();

            // The RAID indicators start hidden and appear only when OnRaidStateUpdated reports a
            // state, which sets these controls directly.
            this.lblRaidState.Visible = false;
            this.pbxRaidStateRebuilding.Visible = false;
            this.pbxRaidStateDegraded.Visible = false;
            this.pbxRaidStateRebuilding.Image = Cytaria.Resource.Common.Resources.Raid_Rebuilding;
            this.pbxRaidStateDegraded.Image = Cytaria.Resource.Common.Resources.Raid_Degraded;
            RaidState.Instance.Interval = RAID_STATE_UPDATE_INTERVAL;
            RaidState.Instance.StateUpdated += OnRaidStateUpdated;
            RaidState.Instance.Start();

            // Config changes may arrive on any thread. The _ThreadSafe wrapper marshals them to
            // the UI thread before any view is reloaded.
            Cytaria.Config.Controller.Instance.ValueChanged += Config_ValueChanged_ThreadSafe;

            // A change to the IO terminal setting can change the number of valid channels, so the
            // 3ch button and the view are updated.
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += (s, er) => UpdateChannelState();

            // Run last so the buttons and the channel layout reflect everything set up above.
            UpdateButtons();
            UpdateChannelState();
        }

        private void clockTimer_Tick(object sender, EventArgs e)
        {
            // "t" is the short time pattern, formatted with the UI culture set by
            // InitializeLanguage.
            this.lblCurrentTime.Text = System.DateTime.Now.ToString("t", Thread.CurrentThread.CurrentUICulture);
        }

        private void remainingHddTimer_Tick(object sender, EventArgs e)
        {
            this.remainingSpaceIndicator.UpdateInfo();
        }

        /// <summary>
        /// Remaining Recにストレージの残り録画時間を更新させる
        /// </summary>
        public void UpdateHddRemain()
        {
            this.remainingSpaceIndicator.UpdateInfo();
        }

        /// <summary>
        /// 新着デバイス検出ダイアログ表示制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deviceDetectionTimer_Tick(object sender, EventArgs e)
        {
            // DeviceArrived only sets flags; the browse tab and popup are handled on this UI timer
            // tick. deviceAdded makes sure the tab is created only once per arrival even while the
            // popup is deferred.
            if (this.deviceDetected)
            {
                // 新規デバイスが接続されたらBinViewタブを作成
                if (this.deviceAdded == false && GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
                {
                    // Drives of no browse kind get no tab.
                    BrowseFolderType? drivetype;
                    // The drive's root folder type picks the kind of browse tab. Only three root
                    // types map to a tab kind.
                    switch (Temporary.GetRootFolderType(detectedDrive.Name))
                    {
                        case Temporary.RootFolderType.P2:
                            drivetype = BrowseFolderType.P2;
                            break;
                        case Temporary.RootFolderType.XdcamFam:
                            drivetype = BrowseFolderType.XDCAM;
                            break;
                        case Temporary.RootFolderType.File:
                            drivetype = BrowseFolderType.Removable;
                            break;
                        default:
                            drivetype = null;
                            break;
                    }
                    if(drivetype != null)
                    {
                        var isTabExisted = false;
                        var binTempList = GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(drivetype.Value);
                        foreach (var item in binTempList)
                        {
                            // A tab that already exists for the drive root is reused, so
                            // reinserting the same drive does not add a second tab.
                            if (item != null && item.Bin != null && item.Bin.FolderPath == detectedDrive.Name)
                            {
                                isTabExisted = true;    //タブ存在ありフラグ
                                break;
                            }
                        }
                        //新規ユーザーBin作成時のみBin名作成し、新規タブ作成
                        if (!isTabExisted)
                        {
                            // A new tab's bin name comes from the drive root and Temporary.GetUmid
                            // for that root.
                            var strBrowesBinName = AfxGetApp.Database.GetDriveBinFolderName(detectedDrive.Name, Temporary.GetUmid(detectedDrive.Name));
                            //新規タブを作成、表示
                            BinViewForm.CreateBrowseConnection(strBrowesBinName, detectedDrive.Name, drivetype.Value);
                        }
                    }
                }
                // Set whether or not a tab was made, and outside front panel mode too. A drive
                // that arrives in workstation mode therefore never gets a tab on a later tick.
                this.deviceAdded = true;

                // フロントパネルモードでなければ、ポップアップは抑止
                if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
                {
                    // Outside front panel mode the pending popup is dropped, not deferred.
                    this.deviceDetected = false;
                }
                // ポップアップが出ていなかったら出す
                else if (this.VisibleAnyPopupWithoutVariableController == false && !ConfigForm.Visible)
                {
                    this.deviceDetected = false;
                    // The second argument is false only for CD-ROM drives. The popup's result then
                    // picks the bin tab to open.
                    var result = DetectDevicePopup.Show(detectedDrive.Name, detectedDrive.DriveType != DriveType.CDRom);

                    // Import opens bin tab 1 and Export opens tab 0.
                    if (result == FrontPanelDetectDevicePopupForm.Result.Import)
                    {
                        SwitchToBinView(1);
                    }
                    else if (result == FrontPanelDetectDevicePopupForm.Result.Export)
                    {
                        SwitchToBinView(0);
                    }
                }
            }

            // On every tick the remove-drive icon follows whether a removable drive is present,
            // and it is always hidden outside front panel mode.
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
            {
                this.removeDriveIcon.Hide();
            }
            else
            {
                // リムーバブルドライブ（USBメモリ、SDカードなど）が存在するか
                //（注意）USB3.0、2.0は同時発見されることはないようだが
                //念のために、元処理と同様にanyで検索する
                if (DriveList.RemovableDrives.Any())
                {
                    this.removeDriveIcon.Show();
                }
                else
                {
                    this.removeDriveIcon.Hide();
                }
            }
        }

        /// <summary>
        /// Windowsによるドライブ通知受信時の通知ハンドル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void driveLNotify_DeviceArrived(object sender, DriveNotifyExEventArgs e)
        {
            try
            {
                // May be called off the UI thread, so it only stores the drive and sets flags for
                // deviceDetectionTimer_Tick to pick up.
                if (e.Drive != null)
                {
                    // If two drives arrive before the next tick, only the later one is kept and
                    // gets the tab and the popup.
                    this.detectedDrive = e.Drive;
                    this.deviceAdded = false;
                    this.deviceDetected = true;
                }
            }
            catch
            {
            }
        }

        private void buttonBlinkingTimer_Tick(object state)
        {
            // When recording stops, the channel's entry keeps its last phase, so the next
            // recording may start on either LED state. UpdateFrontPanelDeviceControl sets the LEDs
            // of channels that are not recording.
            foreach (var x in GuiCommonRes.GetInstance().GetHardwareSwitchAssignment())
            {
                var key = x.KeySw;
                var channel = x.Channel;
                UI.Record record = uiManager.GetRecorder(channel);
                // Only recording channels toggle: with 1000 ms ticks the LED alternates between 1
                // and 0, one state per second. A missing dictionary entry reads as false, so the
                // first tick turns the LED off.
                if (record?.Status.RecorderState == DeviceState.RECORD)
                {
                    bool blink;
                    dicLedBlink.TryGetValue(channel, out blink);
                    fpManager.SetLED(key, (blink) ? 1 : 0);
                    dicLedBlink[channel] = !blink;
                }
            }
        }

        /// <summary>
        /// 転送中ならハイライトする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transferCheckTimer_Tick(object sender, EventArgs e)
        {
            // Skipped until the contents manager has initialized, leaving the button colour
            // unchanged.
            if (!Contents.Manager.Instance.IsInitialized)
            {
                return;
            }

            Color foreColor = btnTransfer.ForeColor;

            // While either engine is paused the text flips between red and white on every tick, so
            // it blinks once a second; otherwise it is red only while an item is Waiting or
            // Running.
            if (Cytaria.Contents.Transfer.Import.Engine.IsPaused || Cytaria.Contents.Transfer.Export.Engine.IsPaused)
            {
                foreColor = (foreColor == TRANSFER_BUTTON_TEXT_BUSY_COLOR)
                    ? TRANSFER_BUTTON_TEXT_NORMAL_COLOR : TRANSFER_BUTTON_TEXT_BUSY_COLOR;
            }
            else
            {
                var existActiveItem = false;
                // The history is scanned only up to the first Waiting or Processing item. Null
                // entries are skipped.
                foreach (var i in Cytaria.Contents.Transfer.Monitor.Instance.History)
                {
                    if (i != null)
                    {
                        if (i.CurrentStatus == Cytaria.Contents.Transfer.Item.Status.Waiting || i.CurrentStatus == Cytaria.Contents.Transfer.Item.Status.Processing)
                        {
                            existActiveItem = true;
                            break;
                        }
                    }
                }

                // 作業していないときはデフォルト色
                foreColor = (existActiveItem) ? TRANSFER_BUTTON_TEXT_BUSY_COLOR : TRANSFER_BUTTON_TEXT_NORMAL_COLOR;
            }

            btnTransfer.ForeColor = foreColor;
            // Both the normal and the disabled text colour are set, so the transfer state still
            // shows while the buttons are disabled.
            btnTransfer.DisabledTextColor = foreColor;
        }

        private void OnRaidStateUpdated(object sender, EventArgs e)
        {
            // UIスレッド
            if (e is RaidState.RaidEventArgs args)
            {
                // States are matched as exact strings, and anything other than Rebuilding or
                // Normal is shown as degraded. Example: Rebuilding with PercentComplete "37" shows
                // "37%" next to the rebuilding image.
                if (args.State == "Rebuilding")
                {
                    // A "-" percentage shows an empty label.
                    this.lblRaidState.Text = (args.PercentComplete != "-") ? args.PercentComplete + "%" : string.Empty;
                    this.lblRaidState.Visible = true;
                    this.pbxRaidStateRebuilding.Visible = true;
                    this.pbxRaidStateDegraded.Visible = false;
                }
                else if (args.State == "Normal")
                {
                    // Reaching Normal after a rebuild keeps the indicator up showing 100% with the
                    // complete image. It is hidden only when no rebuild was being shown.
                    if (this.lblRaidState.Visible)
                    {
                        this.lblRaidState.Text = "100%";
                        // The rebuilding picture box stays visible and switches to the complete
                        // image.
                        this.pbxRaidStateRebuilding.Image = Cytaria.Resource.Common.Resources.Raid_RebuildComplete;
                    }
                    else
                    {
                        this.lblRaidState.Visible = false;
                        this.pbxRaidStateRebuilding.Visible = false;
                    }
                }
                else
                {
                    this.lblRaidState.Visible = false;
                    this.pbxRaidStateRebuilding.Visible = false;
                    this.pbxRaidStateDegraded.Visible = true;
                }
            }
        }

        private void FrontPanelAppForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every panel LED listed is sent 0 when the form closes, including the three channel
            // keys.
            this.fpManager.SetLED(UI.FrontPanel.KeySw.Stop, 0);
            this.fpManager.SetLED(UI.FrontPanel.KeySw.Play, 0);
            this.fpManager.SetLED(UI.FrontPanel.KeySw.Channel1, 0);
            this.fpManager.SetLED(UI.FrontPanel.KeySw.Channel2, 0);
            this.fpManager.SetLED(UI.FrontPanel.KeySw.Channel3, 0);
        }

        private void btnConfig_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelAppForm::btnConfig_ButtonClicked()");
            ShowConfig();
        }

        /// <summary>
        /// Unlike SwitchToBinView, this neither checks for open popups or config nor closes menus
        /// or the variable controller, and it keeps the current tab.
        /// </summary>
        private void btnBin_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelAppForm::btnBin_ButtonClicked()");
            if (!BinViewForm.Visible)
            {
                UI.Manager.Instance.EvalPlayouts(p => p.EditMode = false);

                BinViewForm.Show();
            }
            ChannelViewForm.Hide();
            TransferViewForm.Hide();
            formMarkerList.Hide();

            UpdateButtons();
            UpdateFrontPanelDeviceControl();
        }

        /// <summary>
        /// No popup or config guard and no change of channel; only the layout mode switches. The
        /// marker list is hidden for the 3ch layout and left as it is for 1ch.
        /// </summary>
        private void ChannelView_ButtonClicked(BackDrawChannel mode)
        {
            if (!ChannelViewForm.Visible)
            {
                ChannelViewForm.Show();
            }
            BinViewForm.Hide();
            TransferViewForm.Hide();
            if (mode == BackDrawChannel.Ch3)
            {
                formMarkerList.Hide();
            }

            ChannelViewForm.ChannelMode = mode;

            UpdateButtons();
            UpdateFrontPanelDeviceControl();
        }

        private void btn3chView_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelAppForm::btn3chView_ButtonClicked()");
            ChannelView_ButtonClicked(BackDrawChannel.Ch3);
        }

        private void btn1chView_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelAppForm::btn1chView_ButtonClicked()");
            ChannelView_ButtonClicked(BackDrawChannel.Ch1);
        }

        /// <summary>
        /// Same steps as the bin button, but for the transfer view. Neither popups nor config block
        /// it.
        /// </summary>
        private void btnTransfer_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelAppForm::btnTransfer_ButtonClicked()");
            if (!TransferViewForm.Visible)
            {
                UI.Manager.Instance.EvalPlayouts(p => p.EditMode = false);

                TransferViewForm.Show();
            }
            BinViewForm.Hide();
            ChannelViewForm.Hide();
            formMarkerList.Hide();

            UpdateButtons();
            UpdateFrontPanelDeviceControl();
        }

        private void lblCurrentTime_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelAppForm::lblCurrentTime_Click()");
            // The date and time popup is created per call and disposed afterwards. It is not
            // tracked in _popupForm.
            using (var f = new FrontPanelDateTimeSettingPopupForm())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// 画面下部のボタンの押下状態を更新します
        /// </summary>
        public void UpdateButtons()
        {
            var viewType = this.CurrentViewType;

            // The config screen is modal, so the toggle states are left as they were when it
            // opened.
            if (viewType == ViewType.Config)
            {
                return;
            }

            // 選択中のボタンを押下状態に
            btnBin.Checked   = (viewType == ViewType.Bin);
            btn1chView.Checked = (viewType == ViewType.Ch1);
            btn3chView.Checked = (viewType == ViewType.Ch3);
            this.btnTransfer.Checked = (viewType == ViewType.Transfer);

            // ボタンを再使用可能に
            if ((viewType == ViewType.Bin || viewType == ViewType.Ch1 || viewType == ViewType.Ch3) && this.ButtonsEnabled == false)
            {
                // This only ever re-enables the buttons. In the Transfer view they are left as
                // they were, enabled or not.
                this.ButtonsEnabled = true;
            }
        }

        /// <summary>
        /// フロントパネルで利用するテキストを初期化する
        /// </summary>
        private void InitializeLanguage()
        {
            // Must run before InitializeComponent and InitializeText, so resources resolve in the
            // configured culture.
            Thread.CurrentThread.CurrentUICulture = FrontPanelConfigHelper.GetCultureInfo();
        }

        /// <summary>
        /// フロントパネルで利用するフォントを初期化する
        /// </summary>
        private void InitializeFont()
        {
            this.btnConfig.Font = FrontPanelFontManager.AppConfigButtonFont;
            this.btnBin.Font = FrontPanelFontManager.AppBinButtonFont;
            this.btn3chView.Font = FrontPanelFontManager.App3chViewButtonFont;
            this.btn1chView.Font = FrontPanelFontManager.App1chViewButtonFont;
            this.btnTransfer.Font = FrontPanelFontManager.AppTransferButtonFont;
            this.remainingSpaceIndicator.RemainingTitleFont = FrontPanelFontManager.AppRemainingTitleFont;
            this.remainingSpaceIndicator.RemainingRecordTimeFont = FrontPanelFontManager.AppRemainingRecordTimeFont;
            this.controlCenterModeIndicator.Font = FrontPanelFontManager.AppControlCenterModeIndicatorFont;
            this.lblCurrentTime.Font = FrontPanelFontManager.AppCurrentTimeFont;
            this.lblRaidState.Font = FrontPanelFontManager.AppRaidStateFont;
        }

        private void InitializeText()
        {
            this.btnBin.Text = Resources.Str_AppForm_BinButton;
            this.btn1chView.Text = Resources.Str_AppForm_1chViewButton;
            this.btn3chView.Text = Resources.Str_AppForm_3chViewButton;
            this.btnConfig.Text = Resources.Str_AppForm_ConfigButton;
            this.btnTransfer.Text = Resources.Str_AppForm_TransferButton;
            this.remainingSpaceIndicator.RemainingTitle = Resources.Str_AppForm_RemainingRecordTime;
            strConfirmNeedToUnloadToLoad = Resources.Str_Confirm_NeedToUnloadToLoad;
            strConfirmChangeToFrontPanelMode = Resources.Str_Confirm_ChangeToFrontPanelMode;
            strConfirmChangeToFrontPanelModeWithoutAutoEject = Resources.Str_Confirm_ChangeToFrontPanelModeWithoutAutoEject;
            strConfirmNeedToDisconnectToFtpClientsToExitWatchFolder = Resources.Str_Confirm_NeedToDisconnectToFtpClientsToExitWatchFolder;
            strErrorFailedToUnloadBecauseChannelIsLocked = Resources.Str_Error_FailedToUnloadBecauseChannelIsLocked;
            strErrorFailedToLoadBecauseChannelIsLocked = Resources.Str_Error_FailedToLoadBecauseChannelIsLocked;
            strErrorFailedToUnloadBecauseChannelIsRemoteControlled = Resources.Str_Error_FailedToUnloadBecauseChannelIsRemoteControlled;
            strErrorFailedToLoadBecauseChannelIsRemoteControlled = Resources.Str_Error_FailedToLoadBecauseChannelIsRemoteControlled;
            strErrorFailedToLoadBecauseOfProfileMismatch = Resources.Str_Error_FailedToLoadBecauseOfProfileMismatch;
            strErrorFailedToLoadBecauseContentIsNotPaired = Resources.Str_Error_FailedToLoadBecauseContentIsNotPaired;
            strErrorFailedToLoadBecauseReferenceSignalIsNotDetected = Resources.Str_Error_FailedToLoadBecauseReferenceSignalIsNotDetected;
            strErrorFailedToLoadBecauseContentIsTemporaryStillImage = Resources.Str_Error_FailedToLoadBecauseContentIsTemporaryStillImage;
            strErrorFailedToLoadBecauseContentIsTemporaryNonAviVideoClip = Resources.Str_Error_FailedToLoadBecauseContentIsTemporaryNonAviVideoClip;
            strErrorFailedToExitBecauseOfRecording = Resources.Str_Error_FailedToExitBecauseOfRecording;
            strErrorFailedToExitBecauseOfTransfer = Resources.Str_Error_FailedToExitBecauseOfTransfer;
        }

        private void FrontPanelAppForm_onChangeGuiSelectMode(object sender, EventArgs e)
        {
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                // When no watch folder record is held yet, the first stored one is adopted, so
                // StopWatchFolder can find it later.
                if (this.WatchFolder == null)
                {
                    this.WatchFolder = WatchFolderBuilder.Instance.Data().FirstOrDefault();
                }
                this.controlCenterModeIndicator.Hide();
                // Preview is enabled and the channel view's config reloaded before both views
                // receive the mode change.
                ChannelViewForm.EnablePreview(true);
                ChannelViewForm.LoadConfig();
                BinViewForm.OnChangeGuiSelectMode(sender, e);
                ChannelViewForm.OnChangeGuiSelectMode(sender, e);

                // With a single valid channel, only the 1ch view is meaningful.
                if (UI.Manager.Instance.ValidChannels.Count() == 1)
                {
                    ChannelView_ButtonClicked(BackDrawChannel.Ch1);
                }

                this.UpdateFrontPanelDeviceControl();

                this.ButtonsEnabled = true;

                this.Activate();
            }
            else
            {
                // Leaving front panel mode closes every popup and menu and forces the 3ch layout
                // before the views are told of the change.
                CloseAllPopup();
                CloseAllMenu();

                ChannelView_ButtonClicked(BackDrawChannel.Ch3);
                ChannelViewForm.EnablePreview(false);
                BinViewForm.OnChangeGuiSelectMode(sender, e);
                ChannelViewForm.OnChangeGuiSelectMode(sender, e);
                this.controlCenterModeIndicator.Show();
                // Disables the view buttons and the remove-drive icon until front panel mode
                // returns.
                this.ButtonsEnabled = false;
            }
        }

        private void FrontPanelAppForm_Activated(object sender, EventArgs e)
        {
            // The activation handler also prompts to switch from Workstation to front-panel mode.
            // It does nothing during initialization or while the front-panel GUI is locked; when
            // locked in WorkStation mode it hands activation back to the workstation form.
            if (GuiCommonRes.GetInstance().IsInitializing)
            {
                return;
            }

            if (GuiCommonRes.GetInstance().LockFrontPanelGUI)
            {
                if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.WorkstationMode)
                {
                    if (AfxGetApp.Instance.AppForm != null)
                    {
                        AfxGetApp.Instance.AppForm.Activate();
                    }
                }

                return;
            }

            // Showing the modal prompt re-activates this form, so this flag makes the re-entrant
            // Activated call return at once.
            if (tempActivated)
            {
                return;
            }
            tempActivated = true;

            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
            {
                tempActivated = false;
                return;
            }

            bool autoEject = false;
            try
            {
                // A failed config read leaves autoEject false, which picks the prompt without auto
                // eject.
                autoEject = (FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.General_AutoEject) == "On");
            }
            catch { }

            var isWorkstationExist = true;
            Logger.Process.Info("Confirm switching from Workstation to FrontPanel mode.");
            if (autoEject)
            {
                // With auto eject on, a Yes switches mode straight away with no batch-capture
                // check.
                if (MessagePopup.ShowInModeChanging(strConfirmChangeToFrontPanelMode, MessageBoxButtons.YesNo, isWorkstationExist) == DialogResult.Yes)
                {
                    GuiCommonRes.GetInstance().SelectMode = GuiSelectMode.FrontPanelMode;
                }
            }
            else
            {
                if (MessagePopup.ShowInModeChanging(strConfirmChangeToFrontPanelModeWithoutAutoEject, MessageBoxButtons.YesNo, isWorkstationExist) == DialogResult.Yes)
                {
                    var isCancelChangeFrontPanelMode = false;

                    // Only the first recorder in batch-capture standby is checked. With several
                    // screens, a locked channel makes the switch fail, because its batch capture
                    // cannot be cleared.
                    foreach (var p in UI.Manager.Instance.GetAllRecorders())
                    {
                        if (p.ControlMode == UI.Record.Mode.VTRBatch)
                        {
                            if (MessagePopup.ShowInModeChanging(Cytaria.Resource.Common.Resources.Str_ChangeToFrontPanelMode_ClearBatchCapture_Message, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                isCancelChangeFrontPanelMode = true;
                                break;
                            }
                            else if (p.Channel.IsLocked() && Screen.AllScreens.Length > 1)
                            {
                                MessagePopup.Show(Cytaria.Resource.Common.Resources.Str_ChangeToFrontPanelMode_ClearBatchCaptureFailure_ChannelLock_Message, MessageBoxButtons.OK);
                                isCancelChangeFrontPanelMode = true;
                                break;
                            }
                            else
                            {
                                // OK on a recorder that is unlocked, or on a single screen, ends
                                // the loop and lets the switch go ahead.
                                break;
                            }
                        }
                    }

                    if (!isCancelChangeFrontPanelMode)
                    {
                        GuiCommonRes.GetInstance().SelectMode = GuiSelectMode.FrontPanelMode;
                    }
                }
            }

            // If the user declined, focus returns to the workstation form.
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.WorkstationMode)
            {
                AfxGetApp.Instance.AppForm?.Activate();
            }
            tempActivated = false;
        }

        private void SelectChannel_ThreadSafe(ChannelType channel)
        {
            if (this.InvokeRequired)
            {
                // Hardware panel events may arrive off the UI thread; BeginInvoke posts the work
                // without blocking the caller.
                this.BeginInvoke(new Action<ChannelType>(_s => SelectChannel(_s)), channel);
            }
            else
            {
                SelectChannel(channel);
            }
        }

        /// <summary>
        /// The same marshalling as SelectChannel_ThreadSafe. The call is posted and the caller does
        /// not wait for it.
        /// </summary>
        private void SetVariableMode_ThreadSafe(bool on)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<bool>(_s => SetVariableMode(_s)), on);
            }
            else
            {
                SetVariableMode(on);
            }
        }

        /// <summary>
        /// An open popup or the config screen blocks the whole request. Otherwise a bin or transfer
        /// view is replaced by the channel view, which always ends up in the 1ch layout when the
        /// channel is valid.
        /// </summary>
        private void SelectChannel(ChannelType channel)
        {
            if (VisibleAnyPopupWithoutVariableController) return;

            var viewType = this.CurrentViewType;
            if (viewType == ViewType.Config)
            {
                return;
            }
            else if (viewType == ViewType.Bin)
            {
                BinViewForm.Hide();
                ChannelViewForm.Show();
                CloseAllMenu();
            }
            else if (viewType == ViewType.Transfer)
            {
                TransferViewForm.Hide();
                ChannelViewForm.Show();
            }

            // View switching happens before this check, so an invalid channel still leaves the
            // channel view shown.
            if (!UI.Manager.Instance.ValidChannels.Contains(channel)) return;

            ChannelViewForm.ChannelMode = BackDrawChannel.Ch1;

            UpdateButtons();
            UpdateFrontPanelDeviceControl();

            if (this.ChannelViewForm.SelectedChannel != channel)
            {
                // A preview panel that was detached onto this form for the previous channel is
                // removed and the marker list re-enabled before the selection changes.
                var panel = this.ChannelViewForm.GetPreviewPanel(ChannelViewForm.SelectedChannel);
                if (panel != null && panel.Parent == this)
                {
                    this.Controls.Remove(panel);
                    AppForm.MarkerList.Enabled = true;
                }
                CloseAllMenu();

            }

            // The selection itself goes through the view's shortcut object. When that is null, the
            // layout still changes but no channel is selected.
            this.ChannelViewForm.SelectedChannelShortcut?.SelectChannel(channel);
        }
        private void SetVariableMode(bool on)
        {
            if (on)
            {
                var canOpenVariableController = false;
                if (this.ConfigForm.Visible == false && this.ChannelViewForm.Visible)
                {
                    var channel = this.ChannelViewForm.SelectedChannel;
                    if (channel.IsRecorderChannel())
                    {
                        UI.Record record = uiManager.GetRecorder(channel);
                        if (record?.ControlMode == UI.Record.Mode.VTR)
                        {
                            canOpenVariableController = true;
                        }
                    }
                    else
                    {
                        canOpenVariableController = true;
                    }
                }

                // The Play key opens the variable controller only in channel view, and for a
                // recorder only in VTR control. The Stop key closes it.
                if (canOpenVariableController && !VariableController.Visible)
                {
                    CloseAllMenu();
                    // The controller is opened by a variable-speed increment on the selected
                    // channel, not by showing the form directly.
                    this.ChannelViewForm.SelectedChannelShortcut?.VariableSpeedIncrement();
                }
            }
            else if (VariableController.Visible)
            {
                VariableController.Close();
            }
        }

        private void FrontPanel_PanelStateChanged(object sender, EventArgs e)
        {
            // Ignored while the GUI is locked or outside front panel mode. Repeat, freeze and sync
            // changes are recognised but do nothing.
            if (GuiCommonRes.GetInstance().LockFrontPanelGUI || GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
            {
                return;
            }

            var eventArgs = e as UI.FrontPanel.StateChangedEventArgs;
            if (eventArgs != null)
            {
                switch (eventArgs.Type)
                {
                    case ChangedState.RepeatChanged:
                    case ChangedState.FreezeChanged:
                    case ChangedState.SyncChanged:
                        break;

                    case ChangedState.PressSw:
                        {
                            var pressedKey = eventArgs.KeyPressed;
                            switch (pressedKey)
                            {
                                case KeySw.Play:
                                    SetVariableMode_ThreadSafe(true);
                                    break;
                                case KeySw.Stop:
                                    SetVariableMode_ThreadSafe(false);
                                    break;
                                case KeySw.Channel1:
                                case KeySw.Channel2:
                                case KeySw.Channel3:
                                    // 各フロントパネルKeySwにチャンネルとしてアサインされているかどうか
                                    foreach (var x in GuiCommonRes.GetInstance().GetHardwareSwitchAssignment())
                                    {
                                        var key = x.KeySw;
                                        var channel = x.Channel;

                                        if (key == eventArgs.KeyPressed)
                                        {
                                            SelectChannel_ThreadSafe(channel);
                                            break;
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }
        }

        private void Config_ValueChanged_ThreadSafe(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Invoke, not BeginInvoke: the config change is applied before the config event
                // returns.
                this.Invoke(new Action<object, EventArgs>((_s, _e) => Config_ValueChanged(_s, _e)), sender, e);
            }
            else
            {
                Config_ValueChanged(sender, e);
            }
        }

        private void Config_ValueChanged(object sender, EventArgs e)
        {
            var args = e as Cytaria.Config.NodeEventArgs;

            if (args != null)
            {
                // フロントパネル位置
                if (args.Path == Third.Config.General.LockFrontPanelGUI.Key)
                {
                    ShowLockFrontPanelGUI();
                }

                // The config path is mapped to a front panel key. The channel view reloads for
                // every change, the bin view only in front panel mode.
                var key = FrontPanelConfigHelper.GetKey(args.Path);

                this.ChannelViewForm.LoadConfig(key);

                if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
                {
                    this.BinViewForm.LoadConfig(key);
                }
            }
        }

        /// <summary>
        /// トランスポートボタン制御
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public bool IsTransportControlEnabled(TransportControl control, ChannelType ch)
        {
            var isRemote = AfxGetApp.Player.IsRemoteControl(ch);
            var isLocalOperationEnable = AfxGetApp.Config.IsLocalOperationEnabled(ch);
            var isChannelLocked = ch.IsLocked();
            // Locked channels, and remote channels without local operation, disable every
            // transport control.
            if (isRemote && !isLocalOperationEnable || isChannelLocked)
            {
                return false;
            }

            var result = true;

            // Example: an unlocked local player in sync-play mode gets Play from CanEditChannel
            // and has SetMarkIn disabled.
            if (ch.IsPlayerChannel()) // プレイヤー制御
            {
                switch (control)
                {
                    // ボタン
                    case TransportControl.Play:
                    case TransportControl.Stop:
                    case TransportControl.NextFrame:
                    case TransportControl.PreviousFrame:
                    case TransportControl.FastForward:
                    case TransportControl.Rewind:
                    case TransportControl.VariableIncrement:
                    case TransportControl.VariableDecrement:
                    case TransportControl.CueToMarkIn:
                    case TransportControl.CueToMarkOut:
                    case TransportControl.CueToNext:
                    case TransportControl.CueToPrevious:
                        return AfxGetApp.Channel.CanEditChannel(ch);
                    // ショートカット
                    case TransportControl.SetMarkIn:
                    case TransportControl.SetMarkOut:
                    case TransportControl.ClearMark:
                        // Mark editing on players is disabled in sync-play mode.
                        return !AfxGetApp.Config.IsSyncPlayMode(ch);
                    default:
                        return false;
                }
            }
            else if (ch.IsRecorderChannel()) // レコーダー制御
            {
                // These flags from the channel view decide the recorder's VTR keys below.
                var playControl = ChannelViewForm.VtrControl(ch);
                var batchCaptureControl = ChannelViewForm.VtrBatchControl(ch);
                switch (control)
                {
                    // ボタン
                    case TransportControl.Stop:
                        // Stop stays enabled for a recorder once the lock and remote checks at the
                        // top have passed.
                        break;
                    case TransportControl.Rec:
                        // Rec is disabled when the record limit derived from loaded material is 0.
                        if (AfxGetApp.Database.GetLimitRecordInNumByLoadedMaterial() == 0)
                        {
                            result = false;
                        }
                        break;
                    case TransportControl.Play:
                    case TransportControl.NextFrame:
                    case TransportControl.PreviousFrame:
                    case TransportControl.FastForward:
                    case TransportControl.Rewind:
                    case TransportControl.CueToMarkIn:
                    case TransportControl.CueToMarkOut:
                        // Play-type keys need at least one of the two VTR control flags from the
                        // view.
                        if (playControl == false && batchCaptureControl == false)
                        {
                            result = false;
                        }
                        break;
                    // ショートカット
                    case TransportControl.SetMarkIn:
                    case TransportControl.SetMarkOut:
                    case TransportControl.ClearMark:
                        // Marks are refused for any remote recorder, even with local operation
                        // enabled, and during batch-capture control.
                        if (isRemote || batchCaptureControl)
                        {
                            result = false;
                        }
                        break;
                    default:
                        result = false;
                        break;
                }
            }
            else
            {
                // A channel that is neither a player nor a recorder gets every control disabled.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Example: Ctrl+Shift+Left arrives as Left with shift and control true and alt false.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Every dialog key is passed to the shortcut helper, split into key code and modifier
            // flags, and reported as handled, so default dialog key handling never runs on this
            // form.
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode, (keyData & Keys.Shift) == Keys.Shift, (keyData & Keys.Control) == Keys.Control, (keyData & Keys.Alt) == Keys.Alt);
            return true;
        }

        /// <summary>
        /// シャットダウン開始処理
        /// 強制終了してもいい管理者権限所有者がシャットダウン開始する場合
        /// </summary>
        public bool StartShutdownProcess()
        {
            // The shutdown is posted with BeginInvoke so that WndProc can return its answer to the
            // caller before the close sequence runs on the UI thread. It returns false when an
            // exit is already in progress.
            if (!isInExitProcess)
            {
                BeginInvoke(new Action(ForceShutdown));
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// When the helper handles the message, base.WndProc is skipped for it. Every other message
        /// goes through as usual.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // シャットダウン出来る管理者権限かを問い、ユーザー側にシャットダウン開始要求を促す
            // 戻り値によって、シャットダウンを行わない場合には、管理者権限所有者ではないのでシャットダウンできないと判断する
            if (WndProcHelper.ControlShutdownProcess(ref m, () => StartShutdownProcess(), "FrontPanel"))
            {
                return;
            }

            base.WndProc(ref m);
        }

        private void removeDriveIcon_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelAppForm::removeDriveIcon_ButtonClicked()");
            // The removal popup is shown without the popup or mode guards used by the view
            // switches.
            RemoveDevicePopup.Show();
        }

        /// <summary>
        /// クリップのフォーマット情報
        /// </summary>
        public string GetContainerFormatString(Clip clip)
        {
            // Stills take their container format from the AVI still-image info; other media use
            // Media.ContainerFormat.
            if (clip == null || clip.Media == null) return "";

            // A still without AVI properties or still-image info returns the empty string.
            string containerStr = "";
            if (clip.Media.MediaType == MediaType.StillImage)
            {
                if (clip.Media.Prop is Media.PropAVI pAVI)
                {
                    Media.PropStillImage pStill = pAVI.StillImageInfo;
                    if (pStill != null)
                    {
                        containerStr = pStill.ContainerFormat;
                    }                       
                }

            }
            else
            {
                containerStr = clip.Media.ContainerFormat;
            }

            return containerStr;
        }

        /// <summary>
        /// フォーマット情報
        /// </summary>
        public string GetVideoFormatString(Material material, bool showCodec, bool showResolution, bool showFrameRate)
        {
            // Parts are appended in the order codec, resolution, frame rate, with a single space
            // only between non-empty parts. Example: a clip with a stored format string,
            // 1920x1080, at 30000/1001 interlaced gives that string followed by "1920x1080
            // 59.94i".
            if (material == null) return "";

            string formatStr = "";

            if (material is Clip)
            {
                Clip clip = material as Clip;

                if (showCodec)
                {
                    // A codec is shown for temporary clips and for non-still clips. Stored stills
                    // show the still-image container format instead.
                    if (clip.IsTemporary || !clip.IsStill)
                    {
                        if (clip.Media != null)
                        {
                            if ((clip.Media.Info != null) && clip.Media.Info.VideoFormat != null && clip.Media.Info.VideoFormat != String.Empty)
                            {
                                // A stored VideoFormat string wins, and the codec switch below is
                                // only the fallback.
                                formatStr = clip.Media.Info.VideoFormat;
                            }
                            else
                            {
                                if (clip.Media.Info != null && clip.Media.Info.VideoCodec != null && clip.Media.Info.VideoCodec != String.Empty)
                                {
                                    // Known four-character codec codes map to fixed display names.
                                    // An unknown code is shown as Unknown(code), and a missing
                                    // code as Unknown.
                                    switch (clip.Media.Info.VideoCodec)
                                    {
                                        case "CUVC":
                                            formatStr = "IxmeZo HQ";
                                            break;
                                        case "CDVH":
                                            formatStr = "DVCPRO HD";
                                            break;
                                        case "CDV5":
                                            formatStr = "DVCPRO50";
                                            break;
                                        case "CDVP":
                                        case "CDV2":
                                            formatStr = "DVCPRO";
                                            break;
                                        case "CDVC":
                                            formatStr = "IxmeZo DV";
                                            break;
                                        case "AVCI":
                                            formatStr = "H.264/AVC (Intra Frame)";
                                            break;
                                        case "CMIC":
                                            formatStr = "MPEG2";
                                            break;
                                        default:
                                            formatStr = $"Unknown({clip.Media.Info.VideoCodec})";
                                            break;
                                    }
                                }
                                else
                                {
                                    formatStr = $"Unknown";
                                }
                            }
                        }
                    }
                    else
                    {
                        if (clip.Media != null && clip.Media.Prop != null)
                        {
                            // Stored stills show the container format from the AVI still-image
                            // info, or nothing when that is absent.
                            Media.PropAVI pAVI = clip.Media.Prop as Media.PropAVI;
                            if (pAVI != null)
                            {
                                Media.PropStillImage pStill = pAVI.StillImageInfo;
                                if (pStill != null)
                                {
                                    formatStr = pStill.ContainerFormat;
                                }
                            }
                        }
                    }
                }

                if (showResolution)
                {
                    if (clip.Media != null && clip.Media.Info != null)
                    {
                        int width = clip.Media.Info.VideoWidth;
                        int height = clip.Media.Info.VideoHeight;

                        // A zero width or height leaves the resolution out.
                        if (width != 0 && height != 0)
                        {
                            if (formatStr != String.Empty) formatStr += " ";
                            formatStr += $"{width}x{height}";
                        }
                    }
                }

                if (showFrameRate)
                {
                    if (clip.Media != null && clip.Media.Info != null)
                    {
                        // Any field order other than progressive is treated as interlaced, and the rate
                        // is doubled to give fields per second. Example: 30000/1001 interlaced
                        // gives 60000/1001 = 59.94i; 25/1 progressive gives 25p.
                        bool isInterlaced = (clip.Media.Info.FieldOrder != FieldOrder.Progressive);
                        int rateNum = clip.Media.Info.FrameRateNumerator * (isInterlaced ? 2 : 1);
                        int rateDen = clip.Media.Info.FrameRateDenominator;
                        // A zero denominator leaves the frame rate out. Example: 24000/1001
                        // progressive prints 23.98p, and 60/1 interlaced doubles to 120/1 and
                        // prints 120i.
                        if (rateDen != 0)
                        {
                            if (formatStr != String.Empty) formatStr += " ";
                            // Whole rates print with no decimals; others print with two.
                            if ((rateNum % rateDen) == 0)
                            {
                                formatStr += (rateNum / rateDen).ToString();
                            }
                            else
                            {
                                formatStr += ((double)(rateNum) / (double)(rateDen)).ToString("F2");
                            }
                            formatStr += isInterlaced ? "i" : "p";
                        }
                    }
                }
            }
            else
            {
                Playlist playlist = material as Playlist;
                // Any non-Clip material is cast to Playlist. Other subtypes would give null here
                // and throw.
                Clip firstClip = playlist.FirstClip;

                // A playlist's codec comes only from its first clip, through a recursive call with
                // only the codec part turned on.
                if (showCodec && firstClip != null)
                {
                    formatStr = GetVideoFormatString(firstClip, true, false, false);
                }

                // Values stored on the playlist take priority; when they are zero, the first
                // clip's values are used.
                if (showResolution)
                {
                    int width = playlist.VideoWidth;
                    int height = playlist.VideoHeight;

                    if (width != 0 && height != 0)
                    {
                        if (formatStr != String.Empty) formatStr += " ";
                        formatStr += $"{width}x{height}";
                    }
                    else if (firstClip != null)
                    {
                        if (formatStr != String.Empty) formatStr += " ";
                        formatStr += GetVideoFormatString(firstClip, false, true, false);
                    }
                }

                if (showFrameRate)
                {
                    // The same fallback applies to the rate: a zero VideoScale defers to the first
                    // clip's frame rate.
                    bool isInterlaced = (playlist.VideoInterlace != FieldOrder.Progressive);
                    int rateNum = playlist.VideoRate * (isInterlaced ? 2 : 1);
                    int rateDen = playlist.VideoScale;

                    if (rateDen != 0)
                    {
                        if (formatStr != String.Empty) formatStr += " ";
                        if ((rateNum % rateDen) == 0)
                        {
                            formatStr += (rateNum / rateDen).ToString();
                        }
                        else
                        {
                            formatStr += ((double)(rateNum) / (double)(rateDen)).ToString("F2");
                        }
                        formatStr += (isInterlaced) ? "i" : "p";
                    }
                    else if (firstClip != null)
                    {
                        if (formatStr != String.Empty) formatStr += " ";
                        formatStr += GetVideoFormatString(firstClip, false, false, true);
                    }
                }
            }
            return formatStr;
        }

        /// <summary>
        /// オーディオフォーマット情報
        /// </summary>
        public string GetAudioFormatString(Material material, bool showCodec, bool showSamplingFrequency, bool showChannels, bool showBits)
        {
            // Parts come in the order codec, sample rate, channels, bits, and a zero or negative
            // value leaves its part out. Example: 48000 Hz, 2 channels, 24 bits and no codec text
            // give "48kHz 2ch 24bit".
            if (material == null) return "";

            string formatStr = "";

            if (material is Clip)
            {
                Clip clip = material as Clip;

                if (showCodec && clip.Media != null && clip.Media.Info != null)
                {
                    if (clip.Media.Info.AudioFormat != null && clip.Media.Info.AudioFormat != String.Empty)
                    {
                        formatStr = clip.Media.Info.AudioFormat;
                    }
                }

                if (showSamplingFrequency && clip.Media != null && clip.Media.Info != null)
                {
                    int audioSample = clip.Media.Info.AudioSample;
                    if (audioSample > 0)
                    {
                        if (formatStr != String.Empty) formatStr += " ";
                        // Sample rate in kHz: 48000 gives "48kHz", 44100 gives "44.1kHz".
                        formatStr += (audioSample / 1000.0).ToString() + "kHz";
                    }
                }

                if (showChannels && clip.Media != null && clip.Media.Info != null)
                {
                    int audioCh = clip.Media.Info.AudioChannel;
                    if (audioCh > 0)
                    {
                        if (formatStr != String.Empty) formatStr += " ";
                        formatStr += audioCh.ToString() + "ch";
                    }
                }

                if (showBits && clip.Media != null && clip.Media.Info != null)
                {
                    int audioBits = clip.Media.Info.AudioBits;
                    if (audioBits > 0)
                    {
                        if (formatStr != String.Empty) formatStr += " ";
                        formatStr += audioBits.ToString() + "bit";
                    }
                }
            }
            else
            {
                Playlist playlist = material as Playlist;

                // A playlist reports the audio format of its first event that has material; with
                // none it returns "".
                foreach (Event e in playlist.EventList)
                {
                    // Events with no material are skipped. The first event with material decides
                    // the whole result, even when its own result is empty.
                    if (e != null && e.Material != null)
                    {
                        formatStr = GetAudioFormatString(e.Material, showCodec, showSamplingFrequency, showChannels, showBits);
                        break;
                    }
                }
            }
            return formatStr;
        }
    }
}

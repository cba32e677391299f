/*
 * Builds the workstation main form and registers input and event wiring when it is constructed.
 * The constructor publishes the form to the application object, creates the designer controls and
 * replaces the menu texts with localized resources. It then fills the shared keyboard and mouse
 * description tables by section: general, bin, playlist and marker. In each table, function keys
 * and their texts go in first, then default key bindings, and only then are the update calls run.
 * Entries that depend on channels follow the channel lists that Manager.Instance reports. The last
 * steps subscribe the form to log, config, transfer, channel and drive events.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cytaria.Mainte.Utils;
using static Cytaria.Log.Logger;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Lib;
using Third.Common;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
    /// <summary>
    /// ワークステーションGUIアプリケーションフォームクラス
    /// </summary>
    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        #region Field
        /// <summary>
        /// GUI共通定義クラスのインスタンス
        /// </summary>
        private readonly GuiCommonRes common = GuiCommonRes.GetInstance();

        /// <summary>
        /// Audio制御用のアクション
        /// </summary>
        private Dictionary<ChannelType, List<Action<int>>> AudioCtrlActionLists { get; } = new Dictionary<ChannelType, List<Action<int>>>(); 

        /// <summary>
        /// Audio制御用のアクション
        /// </summary>
        private Dictionary<ChannelType, List<Action<int>>> FPAudioCtrlActionLists { get; } =
            new Dictionary<ChannelType, List<Action<int>>>();

        /// <summary>
        /// TC入力履歴情報 
        /// </summary>
        public AfxUtility.TagInputHistory TagInputHistory { get; } = AfxUtility.TagInputHistory.GetInstance();

        /// <summary>
        /// Foreground colors for the CPU usage label. The default is the fixed near-white RGB(247,
        /// 247, 247), and the other three are the named system colors yellow, orange and red. They
        /// are readonly instance fields, so each form gets its own values at construction and none
        /// can be reassigned later.
        /// </summary>
        private readonly Color LABEL_CPU_FORECOLOR_DEFAULT = Color.FromArgb(247, 247, 247);
        private readonly Color LABEL_CPU_FORECOLOR_YELLOW = Color.Yellow;
        private readonly Color LABEL_CPU_FORECOLOR_ORANGE = Color.Orange;
        private readonly Color LABEL_CPU_FORECOLOR_RED = Color.Red;

        /// <summary>
        /// Counters created with the parameterless PerformanceCounter constructor have no category,
        /// counter or instance name yet. Those properties must be set before NextValue or RawValue
        /// is read, because an unconfigured counter throws InvalidOperationException. Readonly
        /// fixes which object each field holds, but the object's properties stay writable.
        /// PerformanceCounter is a Component and implements IDisposable.
        /// </summary>
        private readonly PerformanceCounter m_performanceCounterCPU = new PerformanceCounter();
        private readonly PerformanceCounter m_performanceCounterCPU0 = new PerformanceCounter();
        private readonly PerformanceCounter m_performanceCounterCPU1 = new PerformanceCounter();
        private readonly PerformanceCounter m_performanceCounterCPU2 = new PerformanceCounter();
        private readonly PerformanceCounter m_performanceCounterCPU3 = new PerformanceCounter();
        /// <summary>
        /// These four counters are created unconfigured, like the CPU counters above. What each one
        /// reads is decided only when its category, counter and instance names are set.
        /// </summary>
        private readonly PerformanceCounter m_performanceCounterCytariaVirtualBytes = new PerformanceCounter();
        private readonly PerformanceCounter m_performanceCounter_V_DriveRead = new PerformanceCounter();
        private readonly PerformanceCounter m_performanceCounter_V_DriveWrite = new PerformanceCounter();
        private readonly PerformanceCounter m_performanceCounter_V_DriveIdleTime = new PerformanceCounter();
        /// <summary>
        /// Holds the last CPU status string. Because it starts as an empty string rather than null,
        /// it can be compared or concatenated without a null check.
        /// </summary>
        private string m_strLastCPUStatus = "";

        private bool m_isFirstShowDebugInfo = true;
        /// <summary>
        /// Readonly list created empty. The reference never changes, so any code holding it sees
        /// later additions and removals of INotifyAppSub entries.
        /// </summary>
        private readonly List<INotifyAppSub> m_notifySubList = new List<INotifyAppSub>();
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WorkstationAppForm()
        {
            // ******************
            // 初期化処理
            // ******************
            // AppFormをAfxGetAppのプロパティに設定
            AfxGetApp.Instance.AppForm = this;
            // Formのデザイナで生成されるコンポーネントを初期化する。
            InitializeComponent();
            // アイコン画像を設定
            this.Icon = Cytaria.Resource.Properties.Resources.Cytaria;

            // メニュー文字列設定
            this.mainMenuSystem.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystem;
            // Menu texts come from the workstation resource class and replace whatever the
            // designer set. These assignments use the menu item fields that InitializeComponent
            // creates, so they must stay after that call or the fields would still be null.
            // AppForm is published to AfxGetApp before InitializeComponent runs, so anything that
            // reads it during that call sees a form with no controls yet.
            this.mainMenuSystemSwitchToFrontPanelMode.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemSwitchToFrontPanelMode;
            this.mainMenuSystemSwitchToWorkstationMode.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemSwitchToWorkstationMode;
            this.mainMenuSystemLockFrontPanel.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemLockFrontPanel;
            this.mainMenuSystemT2toT2SyncBackup.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemT2toT2SyncBackup;
            this.mainMenuSystemMaintenance.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemMaintenance;
            this.mainMenuSystemExit.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemExit;
            this.mainMenuChView.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuChView;
            this.mainMenuChView2chR1P1.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuChView2chR1P1;
            this.mainMenuChView2chR1P2.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuChView2chR1P2;
            this.mainMenuChView2chP1P2.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuChView2chP1P2;
            this.mainMenuChView3ch.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuChView3ch;
            this.mainMenuOption.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuOption;
            this.mainMenuOptionLog.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuOptionLog;
            this.mainMenuOptionLogLevel.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuOptionLogLevel;
            this.mainMenuOptionLogView.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuOptionLogView;
            this.mainMenuOptionRemoveDevice.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuOptionRemoveDevice;
            this.mainMenuOptionCustomize.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuOptionCustomize;
            this.mainMenuOptionCustomizeKeyboardShortcuts.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuOptionCustomizeKeyboardShortcuts;
            this.mainMenuOptionCustomizeMouse.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuOptionCustomizeMouse;
            this.mainMenuHelp.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuHelp;
            // The version item text is used as a composite format string, and when entry info
            // exists its Title fills placeholder {0}. For example, a resource text "Ver {0}" with
            // Title "App" would read "Ver App".
            string strVer = Cytaria.Resource.Workstation.Resources.Str_MainMenuHelpVersion;

            var entry = AfxGetApp.General.GetApplicationEntryInfo();
            // GetApplicationEntryInfo can return null. In that case string.Format is skipped and
            // the raw resource text is shown with any {0} left as written.
            if (entry != null)
            {
                strVer = string.Format(strVer, entry.Title);
            }
            this.mainMenuHelpVersion.Text = strVer;

            // ディスク残量情報表示コントロールのツールチップの表示設定
            toolTipDiskRemainingTime.InitialDelay = 200;
            // Tooltip delays are in milliseconds. The disk-remaining tooltip appears 200 ms after
            // the pointer rests, stays up for 15000 ms (15 seconds), and reappears 200 ms after
            // the pointer moves to another control.
            toolTipDiskRemainingTime.AutoPopDelay = 15000;
            //ツールティップが別のコントロール上に表示された後、再びツールチップが表示されるまでの時間
            toolTipDiskRemainingTime.ReshowDelay = 200;

            // One handler is attached to two sources: the Process logger's Logged event and
            // Manager's WarningOrErrorLogged event. Any change to the handler's signature has to
            // stay compatible with both event delegate types.
            Third.Common.Logger.Process.Logged += this.OnWorkstationAppForm_ProcessLogged;
            Manager.Instance.WarningOrErrorLogged += this.OnWorkstationAppForm_ProcessLogged;

            // Section name for every description in the general block below. The contents list,
            // playlist and marker blocks use "bin", "playlist" and "marker", and the mouse block
            // reuses those same three names.
            string section = "general";
            // Channel lists joined with "/" passed as the separator argument. They fill the
            // placeholders in the loop, remote mode, EtoE and record descriptions, so those texts
            // name the channels Manager reports at construction time.
            string player_func = GuiStringHelper.MakeChannelsString(Manager.Instance.ExistingPlayerChannels, "/");
            string rec_func = GuiStringHelper.MakeChannelsString(Manager.Instance.ExistingRecorderChannels, "/");
            string etoe_func = GuiStringHelper.MakeChannelsString(Manager.Instance.ExistingEtoEChannels, "/");

            //汎用
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_Com_SelectR1Channel", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Com_SelectRxChannel, ChannelType.R1.ToString()), section));
            // Each SetFuncDescription call registers one function key, its display text and its
            // section. The select-channel texts share one template per channel kind and are
            // formatted with the enum member name, so R2 fills {0} with "R2". R1, R2, P1 and P2
            // are registered unconditionally, while R3 and P3 depend on Manager's channel lists.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_Com_SelectR2Channel", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Com_SelectRxChannel, ChannelType.R2.ToString()), section));
            // R3 gets a select description only when Manager lists it among the recorder channels.
            // Without R3, its key is absent from the description table.
            if (Manager.Instance.ExistingRecorderChannels.Contains(ChannelType.R3))
            {
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                new Customize.FuncDescriptionItem("KS_Gen_Com_SelectR3Channel", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Com_SelectRxChannel, ChannelType.R3.ToString()), section));
            }
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_Com_SelectP1Channel", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Com_SelectPxChannel, ChannelType.P1.ToString()), section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_Com_SelectP2Channel", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Com_SelectPxChannel, ChannelType.P2.ToString()), section));
            // P3 follows the same rule, checked against the player channel list. The D4 default
            // binding set further down names this key whether or not it was registered here.
            if (Manager.Instance.ExistingPlayerChannels.Contains(ChannelType.P3))
            {
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                new Customize.FuncDescriptionItem("KS_Gen_Com_SelectP3Channel", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Com_SelectPxChannel, ChannelType.P3.ToString()), section));
            }
            // Plain descriptions: a fixed function key, resource text used as is, and no channel
            // formatting. Their order only affects the order in which SetFuncDescription receives
            // them.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SetFocusBinFolderList", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SetFocusBinFolderList, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SetFocusBinContentsList", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SetFocusBinContentsList, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SetFocusPlaylist", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SetFocusPlaylist, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SetFocusMarkerList", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SetFocusMarkerList, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_ChangeChannelViewMode", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_ChangeChannelViewMode, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_ChangeFolderTabLoop", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_ChangeFolderTabLoop, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_ShowConfigDialog", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_ShowConfigDialog, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_ShowSearchDialog", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_ShowSearchDialog, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_LockOnOff", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_LockOnOff, section));
            // The loop and remote mode texts take the player channel list, and the EtoE text takes
            // the EtoE channel list. If Manager reports no such channels, the placeholder gets
            // whatever MakeChannelsString returns for an empty list.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_Player_LoopOnOff", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_Player_LoopOnOff, player_func), section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_Player_EtoEOnOff", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_Player_EtoEOnOff, etoe_func), section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_Player_RemoteModeOnOff", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_PlayerRemoteModeOnOff, player_func), section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_Player_SyncOnOff", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Player_SyncOnOff, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SwitchExpandSetting", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SwitchExpandSetting, section));
            // Expand-setting entries: one switch key, plus one show key for each panel (Audio,
            // VAR, event jump, TC status and marker). Each is a separate plain description in the
            // general section.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_ShowExpandSetting_Audio", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_ShowExpandSetting_Audio, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_ShowExpandSetting_VAR", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_ShowExpandSetting_VAR, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_ShowExpandSetting_SettingFormType", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_ShowExpandSetting_EventJumpTransition, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_ShowExpandSetting_TCStatus", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_ShowExpandSetting_TCStatus, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_ShowExpandSetting_Marker", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_ShowExpandSetting_Marker, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_Eject", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_Eject, section));
            // Record is the only general text formatted with the recorder channel list.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_Record", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_Record, rec_func), section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_Play", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_Play, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_PlayReverse", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_PlayReverse, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_PlayOrStop", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_PlayOrStop, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_Stop", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_Stop, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_FastForward", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_FastForward, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_Rewind", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_Rewind, section));
            // Var and play-speed functions come as up and down pairs at several step names. Each
            // is its own function key, so binding one does not bind its partner.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_VarUp", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_VarUp, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_VarDown", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_VarDown, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_VarUp_OneTenth", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_VarUp_OneTenth, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_VarDown_OneTenth", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_VarDown_OneTenth, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_VarUp_OneHundredth", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_VarUp_OneHundredth, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_VarDown_OneHundredth", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_VarDown_OneHundredth, section));
            // Seek functions come in triples: a plain key plus Stop and Play variants, each
            // registered separately. A shortcut call names exactly one of the three.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekPreviousPoint", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekPreviousPoint, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekPreviousPointStop", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekPreviousPointStop, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekPreviousPointPlay", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekPreviousPointPlay, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekNextPoint", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekNextPoint, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekNextPointStop", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekNextPointStop, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekNextPointPlay", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekNextPointPlay, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekPreviousPointOrMarker", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekPreviousPointOrMarker, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekPreviousPointOrMarkerStop", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekPreviousPointOrMarkerStop, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekPreviousPointOrMarkerPlay", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekPreviousPointOrMarkerPlay, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekNextPointOrMarker", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekNextPointOrMarker, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekNextPointOrMarkerStop", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekNextPointOrMarkerStop, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekNextPointOrMarkerPlay", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekNextPointOrMarkerPlay, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekMarkIn", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekMarkIn, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekMarkInStop", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekMarkInStop, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekMarkInPlay", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekMarkInPlay, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekMarkOut", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekMarkOut, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekMarkOutStop", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekMarkOutStop, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekMarkOutPlay", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekMarkOutPlay, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekPreviousFrame", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekPreviousFrame, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekNextFrame", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekNextFrame, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekPreviousFrameJog", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekPreviousFrameJog, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SeekNextFrameJog", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SeekNextFrameJog, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SetMarkIn", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SetMarkIn, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_SetMarkOut", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_SetMarkOut, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_ClearMarkInOut", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_ClearMarkInOut, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_PlayFaster_OneHundredth", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_PlayFaster_OneHundredth, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_PlayFaster_OneTenth", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_PlayFaster_OneTenth, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_PlaySlower_OneHundredth", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_PlaySlower_OneHundredth, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_PlaySlower_OneTenth", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_PlaySlower_OneTenth, section));
            // Event jump transition keys: two type choices and three duration actions, all plain
            // descriptions in the general section.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_EventJumpTransition_Type_None", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventJumpTransition_Type_None, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_EventJumpTransition_Type_Dissolve", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventJumpTransition_Type_Dissolve, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_EventJumpTransition_Duration_Zero", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventJumpTransition_Duration_Zero, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_EventJumpTransition_Duration_PlusOne", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventJumpTransition_Duration_PlusOne, section));
            AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
            new Customize.FuncDescriptionItem("KS_Gen_SelCh_EventJumpTransition_Duration_MinusOne", Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventJumpTransition_Duration_MinusOne, section));

            // レコーダとプレイヤ両方
            List<ChannelType> existingChannels = new List<ChannelType>() { ChannelType.SelectedChannel };
            // The marker-add list starts with SelectedChannel and then appends recorder and player
            // channels in Manager's order, so the selected-channel entries are registered first. A
            // channel that appears in both lists would be visited twice and registered again.
            existingChannels.AddRange(Manager.Instance.ExistingRecorderChannels);
            existingChannels.AddRange(Manager.Instance.ExistingPlayerChannels);
            foreach (var ch in existingChannels)
            {
                string funcBaseName = "";
                string groupName = "";
                // Defaults used by every real channel. Only SelectedChannel replaces all five
                // values, because its texts come from separate SelCh resources instead of the
                // shared channel ones.
                string groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Ch_AddMarker_GroupDescription;
                string desc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Ch_AddMarker;
                string descExtra = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_Ch_AddMarker_Comment;

                // Each listed case sets both groupName and funcBaseName, and the default case
                // continues the foreach, so an empty name never reaches SetFuncDescription. Any
                // other ChannelType value that Manager returns is skipped.
                switch (ch)
                {
                    case ChannelType.SelectedChannel:
                        groupName = "KS_Gen_SelCh_AddMarker";
                        groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_AddMarker_GroupDescription;
                        funcBaseName = "KS_Gen_SelCh_AddMarker_Comment_{0}";
                        desc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_AddMarker;
                        descExtra = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_AddMarker_Comment;
                        break;
                    case ChannelType.R1:
                        groupName = "KS_Gen_R1Ch_AddMarker";
                        funcBaseName = "KS_Gen_R1Ch_AddMarker_Comment_{0}";
                        break;
                    case ChannelType.R2:
                        groupName = "KS_Gen_R2Ch_AddMarker";
                        funcBaseName = "KS_Gen_R2Ch_AddMarker_Comment_{0}";
                        break;
                    case ChannelType.R3:
                        groupName = "KS_Gen_R3Ch_AddMarker";
                        funcBaseName = "KS_Gen_R3Ch_AddMarker_Comment_{0}";
                        break;
                    case ChannelType.P1:
                        groupName = "KS_Gen_P1Ch_AddMarker";
                        funcBaseName = "KS_Gen_P1Ch_AddMarker_Comment_{0}";
                        break;
                    case ChannelType.P2:
                        groupName = "KS_Gen_P2Ch_AddMarker";
                        funcBaseName = "KS_Gen_P2Ch_AddMarker_Comment_{0}";
                        break;
                    case ChannelType.P3:
                        groupName = "KS_Gen_P3Ch_AddMarker";
                        funcBaseName = "KS_Gen_P3Ch_AddMarker_Comment_{0}";
                        break;
                    default:
                        continue;
                }

                // One entry per marker comment slot, counted by CommentList.Length. Slot 0 is
                // registered under the bare group key with the main text, and slots from 1 up use
                // the _Comment_ name. With Length 3 on P1, the keys are KS_Gen_P1Ch_AddMarker,
                // KS_Gen_P1Ch_AddMarker_Comment_1 and KS_Gen_P1Ch_AddMarker_Comment_2. With Length
                // 0, nothing is registered for the channel, not even the group key that V is bound
                // to below.
                for (int i = 0; i < AfxGetApp.MarkerManager.CommentList.Length; i++)
                {
                    string funcName = (i == 0) ? groupName : string.Format(funcBaseName, i);
                    // The main text is formatted with the channel only. The extra text takes the
                    // slot number as {0} and the channel as {1}, and the boxed enum prints its
                    // member name.
                    string descName = (i == 0) ? string.Format(desc, ch) : string.Format(descExtra, i, ch);
                    // The group text depends only on the channel, so every slot of that channel
                    // carries the same group key and group text.
                    string group_desc = string.Format(groupBaseDesc, ch);

                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem(funcName, descName, section, groupName, group_desc));
                }
            }

            //キューリスト用
            List<ChannelType> existingPlayerChannels = new List<ChannelType>() { ChannelType.SelectedChannel };
            // Player-only channel list, again led by SelectedChannel. It is reused by the cue-up
            // loops further down, so changes here affect both blocks.
            existingPlayerChannels.AddRange(Manager.Instance.ExistingPlayerChannels);
            foreach (var ch in existingPlayerChannels)
            {
                string funcName_Format = "";
                // The Px texts are the defaults, and the group text is formatted once per channel
                // with its name. SelectedChannel replaces both with SelCh resources that take no
                // channel argument.
                string desc_Format = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_Load_SpecificNameItem;
                string funcGroupName = "";
                string funcGroupDescription = string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_Load_GroupDescription, ch.ToString());

                switch (ch)
                {
                    case ChannelType.SelectedChannel:
                        // The d2 format pads the number to at least two digits: i = 0 gives
                        // KS_Gen_SelCh_Load_00 and i = 7 gives _07. A value of 100 or more would
                        // print all its digits.
                        funcName_Format = "KS_Gen_SelCh_Load_{0:d2}";
                        desc_Format = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_Load_SpecificNameItem;
                        funcGroupName = "KS_Gen_SelCh_Load";
                        funcGroupDescription = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_Load_GroupDescription;
                        break;
                    case ChannelType.P1:
                        funcName_Format = "KS_Gen_P1Ch_Load_{0:d2}";
                        funcGroupName = "KS_Gen_P1Ch_Load";
                        break;
                    case ChannelType.P2:
                        funcName_Format = "KS_Gen_P2Ch_Load_{0:d2}";
                        funcGroupName = "KS_Gen_P2Ch_Load";
                        break;
                    case ChannelType.P3:
                        funcName_Format = "KS_Gen_P3Ch_Load_{0:d2}";
                        funcGroupName = "KS_Gen_P3Ch_Load";
                        break;
                    default:
                        continue;
                }
                // This loop runs from 0 to MAX_SHORTCUT_COUNT - 1. The cue-up and marker loops
                // below run from 1 to MAX_SHORTCUT_COUNT, so load keys and cue-up keys are
                // numbered from different starting points.
                for (int i = 0; i < MAX_SHORTCUT_COUNT; i++)
                {
                    string funcName = string.Format(funcName_Format, i);
                    // The item text receives the index as {0} and the channel as {1}. A format
                    // string that uses only {0} ignores the extra argument.
                    string funcDesc = string.Format(desc_Format, i, ch);
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem(funcName, funcDesc, section, funcGroupName, funcGroupDescription));
                }
            }

            // This pattern parses the cue-up function names built below back into parts. Channel
            // is SelCh, P1Ch, P2Ch or P3Ch; Action is empty, Play or Pause; No is three or more
            // digits. For KS_Gen_P2Ch_EventCueupPause_012Item, the groups are P2Ch, Pause and 012.
            // The empty Action branch is tried first, but an underscore must follow it, so the
            // engine backtracks to Play or Pause when the name has one. The {i:d3} formatting
            // below must stay in step with this pattern.
            AfxGetApp.KeyAndMouse.RegexPattern_KeyboardPlaylistCommand = "KS_Gen_(?<Channel>SelCh|P1Ch|P2Ch|P3Ch)_EventCueup(?<Action>|Play|Pause)_(?<No>[0-9]{3,})Item";

            // Three passes per player channel, one for each cue-up kind (plain, Pause and Play).
            // Each pass is numbered from 1 to MAX_SHORTCUT_COUNT inclusive with at least three
            // digits, so i = 5 on P1 gives KS_Gen_P1Ch_EventCueup_005Item.
            foreach (var ch in existingPlayerChannels)
            {
                string strChannel = ch.ToString();
                for (int i = 1; i <= MAX_SHORTCUT_COUNT; i++)
                {
                    // The Px texts are built on every pass. For SelectedChannel they are replaced
                    // by SelCh texts that take only the number.
                    string funcDesc =
                        string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_EventCueup_Item, i, strChannel);
                    string funcGroupDescription =
                        string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_EventCueup_GroupDescription, strChannel);

                    string funcName = string.Empty;
                    string funcGroupName = string.Empty;
                    switch (ch)
                    {
                        case ChannelType.SelectedChannel:
                            funcName = $"KS_Gen_SelCh_EventCueup_{i:d3}Item";
                            funcDesc = string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventCueup_Item, i);
                            funcGroupName = "KS_Gen_SelCh_EventCueup";
                            funcGroupDescription = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventCueup_GroupDescription;
                            break;
                        case ChannelType.P1:
                            funcName = $"KS_Gen_P1Ch_EventCueup_{i:d3}Item";
                            funcGroupName = "KS_Gen_P1Ch_EventCueup";
                            break;
                        case ChannelType.P2:
                            funcName = $"KS_Gen_P2Ch_EventCueup_{i:d3}Item";
                            funcGroupName = "KS_Gen_P2Ch_EventCueup";
                            break;
                        case ChannelType.P3:
                            funcName = $"KS_Gen_P3Ch_EventCueup_{i:d3}Item";
                            funcGroupName = "KS_Gen_P3Ch_EventCueup";
                            break;
                        // This continue belongs to the inner for loop, not the foreach. For an
                        // unlisted channel, each index is skipped in turn and nothing is
                        // registered for it in this pass.
                        default:
                            continue;
                    }
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem(funcName, funcDesc, section, funcGroupName, funcGroupDescription));
                }

                // Pause pass: same structure and numbering as the plain pass, with the
                // EventCueupPause names and texts.
                for (int i = 1; i <= MAX_SHORTCUT_COUNT; i++)
                {
                    string funcDesc =
                        string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_EventCueupPause_Item, i, strChannel);
                    string funcGroupDescription =
                        string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_EventCueupPause_GroupDescription, strChannel);

                    string funcName = string.Empty;
                    string funcGroupName = string.Empty;
                    switch (ch)
                    {
                        case ChannelType.SelectedChannel:
                            funcName = $"KS_Gen_SelCh_EventCueupPause_{i:d3}Item";
                            funcDesc = string.Format(
                                Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventCueupPause_Item, i);
                            funcGroupName = "KS_Gen_SelCh_EventCueupPause";
                            funcGroupDescription =
                                Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventCueupPause_GroupDescription;
                            break;
                        case ChannelType.P1:
                            funcName = $"KS_Gen_P1Ch_EventCueupPause_{i:d3}Item";
                            funcGroupName = "KS_Gen_P1Ch_EventCueupPause";
                            break;
                        case ChannelType.P2:
                            funcName = $"KS_Gen_P2Ch_EventCueupPause_{i:d3}Item";
                            funcGroupName = "KS_Gen_P2Ch_EventCueupPause";
                            break;
                        case ChannelType.P3:
                            funcName = $"KS_Gen_P3Ch_EventCueupPause_{i:d3}Item";
                            funcGroupName = "KS_Gen_P3Ch_EventCueupPause";
                            break;
                        default:
                            continue;
                    }
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem(funcName, funcDesc, section, funcGroupName, funcGroupDescription));
                }

                // Play pass: same structure again, with the EventCueupPlay names and texts.
                for (int i = 1; i <= MAX_SHORTCUT_COUNT; i++)
                {
                    string funcDesc =
                        string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_EventCueupPlay_Item, i, strChannel);
                    string funcGroupDescription =
                        string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_EventCueupPlay_GroupDescription, strChannel);

                    string funcName = $"KS_Gen_SelCh_EventCueupPlay_{i:d3}Item";
                    string funcGroupName = "KS_Gen_SelCh_EventCueupPlay";

                    switch (ch)
                    {
                        case ChannelType.SelectedChannel:
                            funcName = $"KS_Gen_SelCh_EventCueupPlay_{i:d3}Item";
                            funcDesc =
                                string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventCueupPlay_Item, i);
                            funcGroupName = "KS_Gen_SelCh_EventCueupPlay";
                            funcGroupDescription =
                                Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_EventCueupPlay_GroupDescription;
                            break;
                        case ChannelType.P1:
                            funcName = $"KS_Gen_P1Ch_EventCueupPlay_{i:d3}Item";
                            funcGroupName = "KS_Gen_P1Ch_EventCueupPlay";
                            break;
                        case ChannelType.P2:
                            funcName = $"KS_Gen_P2Ch_EventCueupPlay_{i:d3}Item";
                            funcGroupName = "KS_Gen_P2Ch_EventCueupPlay";
                            break;
                        case ChannelType.P3:
                            funcName = $"KS_Gen_P3Ch_EventCueupPlay_{i:d3}Item";
                            funcGroupName = "KS_Gen_P3Ch_EventCueupPlay";
                            break;
                        default:
                            continue;
                    }
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem(funcName, funcDesc, section, funcGroupName, funcGroupDescription));
                }
            }

            // マーカー
            var markerCommands = new[]
            {
                new
                {
                    // Each row fixes one channel and one cue-up kind: a name format with a
                    // three-digit number, a group key and two resource formats. There are twelve
                    // rows, three each for SelectedChannel, P1, P2 and P3. All rows share the same
                    // property names and types, so C# infers a single anonymous type for the
                    // array. The Pause or Play suffix comes straight after the number in function
                    // names but after an underscore in group keys, as in
                    // KS_Gen_P1Ch_MarkerCueup_003Pause in group KS_Gen_P1Ch_MarkerCueup_Pause.
                    Channel = ChannelType.SelectedChannel,
                    funcBaseName = "KS_Gen_SelCh_MarkerCueup_{0:d3}",
                    groupName = "KS_Gen_SelCh_MarkerCueup",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_MarkerCueup,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_MarkerCueup_GroupDescription
                },
                new
                {
                    Channel = ChannelType.SelectedChannel,
                    funcBaseName = "KS_Gen_SelCh_MarkerCueup_{0:d3}Pause",
                    groupName = "KS_Gen_SelCh_MarkerCueup_Pause",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_MarkerCueupPause,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_MarkerCueupPause_GroupDescription
                },
                new
                {
                    Channel = ChannelType.SelectedChannel,
                    funcBaseName = "KS_Gen_SelCh_MarkerCueup_{0:d3}Play",
                    groupName = "KS_Gen_SelCh_MarkerCueup_Play",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_MarkerCueupPlay,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_SelCh_MarkerCueupPlay_GroupDescription
                },
                new
                {
                    Channel = ChannelType.P1,
                    funcBaseName = "KS_Gen_P1Ch_MarkerCueup_{0:d3}",
                    groupName = "KS_Gen_P1Ch_MarkerCueup",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueup,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueup_GroupDescription
                },
                new
                {
                    Channel = ChannelType.P1,
                    funcBaseName = "KS_Gen_P1Ch_MarkerCueup_{0:d3}Pause",
                    groupName = "KS_Gen_P1Ch_MarkerCueup_Pause",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPause,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPause_GroupDescription
                },
                new
                {
                    Channel = ChannelType.P1,
                    funcBaseName = "KS_Gen_P1Ch_MarkerCueup_{0:d3}Play",
                    groupName = "KS_Gen_P1Ch_MarkerCueup_Play",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPlay,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPlay_GroupDescription
                },
                new
                {
                    Channel = ChannelType.P2,
                    funcBaseName = "KS_Gen_P2Ch_MarkerCueup_{0:d3}",
                    groupName = "KS_Gen_P2Ch_MarkerCueup",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueup,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueup_GroupDescription
                },
                new
                {
                    Channel = ChannelType.P2,
                    funcBaseName = "KS_Gen_P2Ch_MarkerCueup_{0:d3}Pause",
                    groupName = "KS_Gen_P2Ch_MarkerCueup_Pause",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPause,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPause_GroupDescription
                },
                new
                {
                    Channel = ChannelType.P2,
                    funcBaseName = "KS_Gen_P2Ch_MarkerCueup_{0:d3}Play",
                    groupName = "KS_Gen_P2Ch_MarkerCueup_Play",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPlay,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPlay_GroupDescription
                },
                new
                {
                    Channel = ChannelType.P3,
                    funcBaseName = "KS_Gen_P3Ch_MarkerCueup_{0:d3}",
                    groupName = "KS_Gen_P3Ch_MarkerCueup",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueup,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueup_GroupDescription
                },
                new
                {
                    Channel = ChannelType.P3,
                    funcBaseName = "KS_Gen_P3Ch_MarkerCueup_{0:d3}Pause",
                    groupName = "KS_Gen_P3Ch_MarkerCueup_Pause",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPause,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPause_GroupDescription
                },
                new
                {
                    Channel = ChannelType.P3,
                    funcBaseName = "KS_Gen_P3Ch_MarkerCueup_{0:d3}Play",
                    groupName = "KS_Gen_P3Ch_MarkerCueup_Play",
                    descBase = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPlay,
                    groupBaseDesc = Cytaria.Resource.Workstation.Resources.Str_KS_Gen_PxCh_MarkerCueupPlay_GroupDescription
                }
            };

            // SelectedChannel rows register unconditionally, while P rows register only when
            // Manager lists that player channel. Without P3, its three rows are skipped and nine
            // remain.
            foreach (var item in markerCommands)
            {
                // チャンネルが存在するか確認
                if (item.Channel != ChannelType.SelectedChannel && !Manager.Instance.ExistingPlayerChannels.Contains(item.Channel))
                    continue;

                string channelName = item.Channel.ToString();

                // Numbered from 1 to MAX_SHORTCUT_COUNT, so i = 12 on the SelectedChannel Play row
                // gives KS_Gen_SelCh_MarkerCueup_012Play. The item text gets the number as {0} and
                // the channel name as {1}; SelCh texts that use only {0} ignore the name.
                for (int i = 1; i <= MAX_SHORTCUT_COUNT; i++)
                {
                    string funcName = string.Format(item.funcBaseName, i);
                    string funcDesc = string.Format(item.descBase, i, channelName);
                    // The group text depends only on the row, so it is the same for every index of
                    // that row.
                    string groupDesc = string.Format(item.groupBaseDesc, channelName);

                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem(funcName, funcDesc, section, item.groupName, groupDesc)
                    );
                }
            }

            // 設定内容をキーボードショートカット定義情報に反映
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.D1, true, "KS_Gen_Com_SelectR1Channel");
            // Default general bindings: digit keys select channels, with D1 for R1 and D2 to D4
            // for P1 to P3. D4 is bound even when no P3 description was registered, and no default
            // key is set here for R2 or R3.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.D2, true, "KS_Gen_Com_SelectP1Channel");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.D3, true, "KS_Gen_Com_SelectP2Channel");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.D4, true, "KS_Gen_Com_SelectP3Channel");
            // Transport keys for the selected channel. Each call names a function key registered
            // above, so renaming a key in one place means renaming it in the other.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.M, true, "KS_Gen_SelCh_Record");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.L, true, "KS_Gen_SelCh_Play");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.J, true, "KS_Gen_SelCh_PlayReverse");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.Space, true, "KS_Gen_SelCh_PlayOrStop");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.K, true, "KS_Gen_SelCh_Stop");
            // OemSemicolon and Oemplus are both bound to the same FastForward function, so a
            // function can hold more than one key.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.OemSemicolon, true, "KS_Gen_SelCh_FastForward");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.Oemplus, true, "KS_Gen_SelCh_FastForward");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.H, true, "KS_Gen_SelCh_Rewind");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.OemPeriod, true, "KS_Gen_SelCh_VarUp");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.Oemcomma, true, "KS_Gen_SelCh_VarDown");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.A, true, "KS_Gen_SelCh_SeekPreviousPoint");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.S, true, "KS_Gen_SelCh_SeekNextPoint");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.I | Keys.Shift, true, "KS_Gen_SelCh_SeekMarkIn");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.O | Keys.Shift, true, "KS_Gen_SelCh_SeekMarkOut");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.Left, true, "KS_Gen_SelCh_SeekPreviousFrame");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.Right, true, "KS_Gen_SelCh_SeekNextFrame");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.I, true, "KS_Gen_SelCh_SetMarkIn");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.O, true, "KS_Gen_SelCh_SetMarkOut");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.I | Keys.Control, true, "KS_Gen_SelCh_ClearMarkInOut");
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.O | Keys.Control, true, "KS_Gen_SelCh_ClearMarkInOut");
            // V targets KS_Gen_SelCh_AddMarker, the group key the marker loop registered for slot
            // 0 of SelectedChannel. That key is in the description table only when CommentList has
            // at least one entry.
            AfxGetApp.KeyAndMouse.KeyboardShortcut_General.SetShortcutKeys(Keys.V, true, "KS_Gen_SelCh_AddMarker");

            //コンテンツリスト用
            {
                // Each area sits in its own brace block, so its local section variable can be
                // declared again with the same name in the mouse block further down.
                string section_ContentsList = "bin";

                // There are three load kinds (plain, Pause and Play), each with a plain and a
                // With_FocusShift variant. That gives six selected-channel entries and six for
                // each player channel registered.
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SelCh_Load_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SelCh_Load_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SelCh_Load_SelItem_With_FocusShift", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SelCh_Load_SelItem_With_FocusShift, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SelCh_LoadPause_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SelCh_LoadPause_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SelCh_LoadPause_SelItem_With_FocusShift", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SelCh_LoadPause_SelItem_With_FocusShift, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SelCh_LoadPlay_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SelCh_LoadPlay_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SelCh_LoadPlay_SelItem_With_FocusShift", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SelCh_LoadPlay_SelItem_With_FocusShift, section_ContentsList));
                // P1 and P2 load entries are registered unconditionally, while P3 waits for the
                // check against Manager's player list below. Each text is formatted with the
                // channel's enum name.
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P1Ch_Load_SelItem", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_Load_SelItem, ChannelType.P1.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P1Ch_Load_SelItem_With_FocusShift", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_Load_SelItem_With_FocusShift, ChannelType.P1.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P1Ch_LoadPause_SelItem", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPause_SelItem, ChannelType.P1.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P1Ch_LoadPause_SelItem_With_FocusShift", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPause_SelItem_With_FocusShift, ChannelType.P1.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P1Ch_LoadPlay_SelItem", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPlay_SelItem, ChannelType.P1.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P1Ch_LoadPlay_SelItem_With_FocusShift", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPlay_SelItem_With_FocusShift, ChannelType.P1.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P2Ch_Load_SelItem", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_Load_SelItem, ChannelType.P2.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P2Ch_Load_SelItem_With_FocusShift", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_Load_SelItem_With_FocusShift, ChannelType.P2.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P2Ch_LoadPause_SelItem", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPause_SelItem, ChannelType.P2.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P2Ch_LoadPause_SelItem_With_FocusShift", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPause_SelItem_With_FocusShift, ChannelType.P2.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P2Ch_LoadPlay_SelItem", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPlay_SelItem, ChannelType.P2.ToString()), section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_P2Ch_LoadPlay_SelItem_With_FocusShift", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPlay_SelItem_With_FocusShift, ChannelType.P2.ToString()), section_ContentsList));
                // The six P3 entries are added only when Manager lists P3 as a player channel.
                if (Manager.Instance.ExistingPlayerChannels.Contains(ChannelType.P3))
                {
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem("KS_CL_P3Ch_Load_SelItem", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_Load_SelItem, ChannelType.P3.ToString()), section_ContentsList));
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem("KS_CL_P3Ch_Load_SelItem_With_FocusShift", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_Load_SelItem_With_FocusShift, ChannelType.P3.ToString()), section_ContentsList));
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem("KS_CL_P3Ch_LoadPause_SelItem", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPause_SelItem, ChannelType.P3.ToString()), section_ContentsList));
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem("KS_CL_P3Ch_LoadPause_SelItem_With_FocusShift", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPause_SelItem_With_FocusShift, ChannelType.P3.ToString()), section_ContentsList));
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem("KS_CL_P3Ch_LoadPlay_SelItem", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPlay_SelItem, ChannelType.P3.ToString()), section_ContentsList));
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                        new Customize.FuncDescriptionItem("KS_CL_P3Ch_LoadPlay_SelItem_With_FocusShift", string.Format(Cytaria.Resource.Workstation.Resources.Str_KS_CL_PxCh_LoadPlay_SelItem_With_FocusShift, ChannelType.P3.ToString()), section_ContentsList));
                }
                // Home and End are bound to these two scroll functions in the contents list table
                // below.
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_ScrollFirst", Cytaria.Resource.Workstation.Resources.Str_KS_CL_ScrollFirst, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_ScrollLast", Cytaria.Resource.Workstation.Resources.Str_KS_CL_ScrollLast, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_Delete_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_Delete_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_Copy_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_Copy_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_Cut_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_Cut_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_Paste_Item", Cytaria.Resource.Workstation.Resources.Str_KS_CL_Paste_Item, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_ShowRenameDialog_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_ShowRenameDialog_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SetThumbColor_Default_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SetThumbColor_Default_SelItem, section_ContentsList));
                // Thumb color has a default entry plus five numbered colors, each a separate
                // function. None of them get a default key in this block.
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SetThumbColor_Color1_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SetThumbColor_Color1_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SetThumbColor_Color2_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SetThumbColor_Color2_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SetThumbColor_Color3_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SetThumbColor_Color3_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SetThumbColor_Color4_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SetThumbColor_Color4_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_SetThumbColor_Color5_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_SetThumbColor_Color5_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_ShowFilmstripDialog_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_ShowFilmstripDialog_SelItem, section_ContentsList));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_CL_ShowPropertyDialog_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_CL_ShowPropertyDialog_SelItem, section_ContentsList));

                // Contents list bindings go to KeyboardShortcut_Contentslist, a different table
                // object from the general one. Return and Delete are also bound in the playlist
                // and marker tables, each to its own function.
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Contentslist.SetShortcutKeys(Keys.Return, true, "KS_CL_SelCh_Load_SelItem");
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Contentslist.SetShortcutKeys(Keys.Home, true, "KS_CL_ScrollFirst");
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Contentslist.SetShortcutKeys(Keys.End, true, "KS_CL_ScrollLast");
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Contentslist.SetShortcutKeys(Keys.Delete, true, "KS_CL_Delete_SelItem");
                // Control with C, X and V maps to copy, cut and paste. Plain V in the general
                // table is a different key value, because Control is part of the combined flags.
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Contentslist.SetShortcutKeys(Keys.C | Keys.Control, true, "KS_CL_Copy_SelItem");
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Contentslist.SetShortcutKeys(Keys.X | Keys.Control, true, "KS_CL_Cut_SelItem");
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Contentslist.SetShortcutKeys(Keys.V | Keys.Control, true, "KS_CL_Paste_Item");
            }

            //プレイリスト用
            {
                // Playlist area: descriptions for cue-up, editing, fade-in, fade-out and end
                // actions on the selected item, all in section "playlist".
                string section_Playlist = "playlist";

                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_Cueup_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_Cueup_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_CueupPause_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_CueupPause_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_CueupPlay_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_CueupPlay_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_Delete_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_Delete_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_Copy_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_Copy_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_Paste_Item", Cytaria.Resource.Workstation.Resources.Str_KS_PL_Paste_Item, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_ShowRenameDialog_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_ShowRenameDialog_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetFadeIn_None_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetFadeIn_None_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetFadeIn_FromBlack_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetFadeIn_FromBlack_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetFadeIn_FromWhite_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetFadeIn_FromWhite_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetFadeOut_None_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetFadeOut_None_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetFadeOut_ToBlack_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetFadeOut_ToBlack_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetFadeOut_ToWhite_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetFadeOut_ToWhite_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetEndAction_None_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetEndAction_None_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetEndAction_PauseShowBlack_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetEndAction_PauseShowBlack_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetEndAction_PauseShowWhite_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetEndAction_PauseShowWhite_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetEndAction_PauseShowLastFrame_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetEndAction_PauseShowLastFrame_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetEndAction_PauseShowNextEventFrame_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetEndAction_PauseShowNextEventFrame_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetEndAction_PauseShowEtoE_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetEndAction_PauseShowEtoE_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_SetEndAction_Loop_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_SetEndAction_Loop_SelItem, section_Playlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_PL_ShowPropertyDialog_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_PL_ShowPropertyDialog_SelItem, section_Playlist));

                // Only four playlist functions get a default key; the fade and end-action
                // functions are described but left unbound here.
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Playlist.SetShortcutKeys(Keys.Return, true, "KS_PL_Cueup_SelItem");
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Playlist.SetShortcutKeys(Keys.Delete, true, "KS_PL_Delete_SelItem");
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Playlist.SetShortcutKeys(Keys.C | Keys.Control, true, "KS_PL_Copy_SelItem");
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Playlist.SetShortcutKeys(Keys.V | Keys.Control, true, "KS_PL_Paste_Item");
            }

            //マーカーリスト用
            {
                string section_Markerlist = "marker";

                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_MK_Cueup_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_MK_Cueup_SelItem, section_Markerlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_MK_CueupPause_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_MK_CueupPause_SelItem, section_Markerlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_MK_CueupPlay_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_MK_CueupPlay_SelItem, section_Markerlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_MK_Delete_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_MK_Delete_SelItem, section_Markerlist));
                AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("KS_MK_ShowPropertyDialog_SelItem", Cytaria.Resource.Workstation.Resources.Str_KS_MK_ShowPropertyDialog_SelItem, section_Markerlist));

                // Read from the same CommentList as the AddMarker loop, so both blocks register
                // the same number of comment slots.
                int comment_count = AfxGetApp.MarkerManager.CommentList.Length;
                {
                    // The value formatted from group_key goes into the first (function-name)
                    // position of FuncDescriptionItem, and func_key goes into the group position.
                    // This matches the argument order of the other grouped registrations.
                    // Descriptions take the slot number only.
                    string group_key = "KS_MK_AddComment_SelItem_{0}";
                    string desc_key = Cytaria.Resource.Workstation.Resources.Str_KS_MK_AddComment_SelItem;
                    string func_key = "KS_MK_AddComment_SelItem";
                    string func_desc = Cytaria.Resource.Workstation.Resources.Str_KS_MK_AddComment_SelItem_GroupDescription;
                    // Unlike the AddMarker loop, slot 0 here also gets a numbered name. With
                    // Length 3, the keys are KS_MK_AddComment_SelItem_0, _1 and _2, all in group
                    // KS_MK_AddComment_SelItem.
                    for (int i = 0; i < comment_count; i++)
                    {
                        string groupname = string.Format(group_key, i);
                        string descname = string.Format(desc_key, i);
                        AfxGetApp.KeyAndMouse.KeyboardShortcut_Description.SetFuncDescription(
                            new Customize.FuncDescriptionItem(groupname, descname, section_Markerlist, func_key, func_desc));
                    }

                    // Marker list defaults: Return cues up and Delete deletes. These calls sit
                    // inside the comment block but do not depend on its loop, and they run before
                    // the keyboard update call that follows.
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Markerlist.SetShortcutKeys(Keys.Return, true, "KS_MK_Cueup_SelItem");
                    AfxGetApp.KeyAndMouse.KeyboardShortcut_Markerlist.SetShortcutKeys(Keys.Delete, true, "KS_MK_Delete_SelItem");
                }
            }

            //設定内容をキーボードショートカット定義情報に反映
            AfxGetApp.KeyAndMouse.UpdateKeyboardShortcutSetting();

            //マウス定義設定
            {
                // Mouse descriptions reuse the three area section names. Each area lists a DUMMY
                // entry, three load or cue-up actions and a None entry. All of them are registered
                // before UpdateMouseCustomSetting, which is called once at the end of this block.
                string section_ContentsList = "bin";

                // DUMMY and None are registered as ordinary functions with their own resource
                // text, in the same way as the real actions.
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_CL_DUMMY", Cytaria.Resource.Workstation.Resources.Str_MS_CL_DUMMY, section_ContentsList));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_CL_Load_Item", Cytaria.Resource.Workstation.Resources.Str_MS_CL_Load_Item, section_ContentsList));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_CL_LoadPause_Item", Cytaria.Resource.Workstation.Resources.Str_MS_CL_LoadPause_Item, section_ContentsList));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_CL_LoadPlay_Item", Cytaria.Resource.Workstation.Resources.Str_MS_CL_LoadPlay_Item, section_ContentsList));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_CL_None", Cytaria.Resource.Workstation.Resources.Str_MS_CL_None, section_ContentsList));

                // Playlist mouse functions are named for cue-up rather than load; otherwise they
                // follow the contents list layout.
                string section_Playlist = "playlist";

                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_PL_DUMMY", Cytaria.Resource.Workstation.Resources.Str_MS_PL_DUMMY, section_Playlist));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_PL_Cueup_Item", Cytaria.Resource.Workstation.Resources.Str_MS_PL_Cueup_Item, section_Playlist));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_PL_CueupPause_Item", Cytaria.Resource.Workstation.Resources.Str_MS_PL_CueupPause_Item, section_Playlist));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_PL_CueupPlay_Item", Cytaria.Resource.Workstation.Resources.Str_MS_PL_CueupPlay_Item, section_Playlist));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_PL_None", Cytaria.Resource.Workstation.Resources.Str_MS_PL_None, section_Playlist));

                // The marker list mouse entries mirror the playlist ones, with the MS_MK prefix.
                string section_Markerlist = "marker";

                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_MK_DUMMY", Cytaria.Resource.Workstation.Resources.Str_MS_MK_DUMMY, section_Markerlist));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_MK_Cueup_Item", Cytaria.Resource.Workstation.Resources.Str_MS_MK_Cueup_Item, section_Markerlist));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_MK_CueupPause_Item", Cytaria.Resource.Workstation.Resources.Str_MS_MK_CueupPause_Item, section_Markerlist));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_MK_CueupPlay_Item", Cytaria.Resource.Workstation.Resources.Str_MS_MK_CueupPlay_Item, section_Markerlist));
                AfxGetApp.KeyAndMouse.MouseCustom_Description.SetFuncDescription(
                    new Customize.FuncDescriptionItem("MS_MK_None", Cytaria.Resource.Workstation.Resources.Str_MS_MK_None, section_Markerlist));

                //設定内容をマウス定義情報に反映
                AfxGetApp.KeyAndMouse.UpdateMouseCustomSetting();
            }

            //キーボード処理を行うためKeyPreview有効化
            this.KeyPreview = true;

            //GUI共通定義クラスのイベントハンドラ登録
            this.common.OnChangeGuiSelectMode += this.OnGuiModeChange;

            //汎用コンフィグが更新された時に、変更コンフィグに応じた処理（更新コンフィグをUIに反映する等）が行われるようイベントハンドラ登録
            AfxGetApp.Config.Instance.ValueChanged += this.OnConfigValueChanged;

            //各ソース/ターゲットパスの空き容量を監視するためのイベントハンドラ登録
            Cytaria.Contents.Transfer.Monitor.Instance.OnChanged += this.OnFileTransferChanged;
            // Each transfer monitor event (change, finish and queue) gets its own handler on this
            // form. While these handlers stay attached, the shared monitor instance holds a
            // reference to this form.
            Cytaria.Contents.Transfer.Monitor.Instance.OnFinished += this.OnFileTransferFinished;
            Cytaria.Contents.Transfer.Monitor.Instance.OnQueued += this.OnFileTransferQueued;

            // Hands the status bar's progress control to the shared status bar helper. The control
            // exists only after InitializeComponent.
            AfxGetApp.StatusBar.ProgressBar_Init(this.statusProgressBar);

            // Reading Handle makes Windows Forms create the native window now if it does not exist
            // yet. The window is therefore created inside the constructor, before the form is
            // first shown. The stored value stays valid only until that handle is destroyed or
            // recreated.
            AfxGetApp.Util.Hwnd_AppForm = this.Handle;

            // Under remote desktop, preview updates are turned off globally and for each channel,
            // but only when the global setting is not already Manual.
            if (GuiCommonRes.GetInstance().IsRemoteDesktopMode)
            {
                // The bare catch keeps any exception from this block, of any type, from leaving
                // the constructor, and nothing is logged when that happens.
                try //RemoteDesktop接続の場合、Previewアップロードを停止する
                {
                    // Because of this check, the Manual value is written and the message logged only
                    // once, at the first start that finds previews still on.
                    if (Third.Config.General.PreviewUpdate.TypeValue != Third.Config.PreviewUpdate.Manual)
                    {
                        Third.Config.General.PreviewUpdate.SetValue(Third.Config.PreviewUpdate.Manual);
                        // The per-channel accessor is reached through dynamic. If a channel's
                        // accessor has no Preview.Update member, a runtime binder exception is
                        // thrown and swallowed by the catch. In that case the global value is
                        // already Manual, later channels stay unchanged, and the log lines are not
                        // written.
                        foreach (var ch in Manager.Instance.ExistingChannels)
                        {
                            ((dynamic)ch.GetConfigAccessor()).Preview.Update.SetValue(ToggleState.Off);
                        }

                        // The same message goes to the Operation and Process logs. The Process
                        // logger is the one whose Logged event this form subscribed to near the
                        // start of the constructor.
                        Third.Common.Logger.Operation.Info(
                            "Remote Desktop Mode -> Preview update has changed to off.(Config->General->Miscellaneous->Preview update interval)");
                        Third.Common.Logger.Process.Info(
                            "Remote Desktop Mode -> Preview update has changed to off.(Config->General->Miscellaneous->Preview update interval)");
                    }
                }
                catch
                {
                    //ignored.
                }
            }

            // 選択Channelのイベント登録
            AfxGetApp.Channel.onCurrentChannelChanged += new EventHandler(OnCurrentChannelChanged);
            // The explicit new EventHandler wrappers behave the same as assigning the method
            // groups. The two handlers receive changes of the current channel and of the channel
            // view.
            AfxGetApp.Channel.onChannelViewChanged += new EventHandler(OnChannelViewChanged);

            //ドライブイベント監視登録
            m_driveNotify = new DriveNotifyEx();
            // The drive notifier is created here, and only its DeviceArrived event is routed to
            // this form. The instance is kept in m_driveNotify, so the object raising the event
            // stays reachable through the form.
            m_driveNotify.DeviceArrived += OnDriveNotifyEx_DeviceArrived;

            //IOモード変更時を取得する
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += IoTerminalValueChanged;
        }
        #endregion
    }
}

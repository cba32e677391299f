/*
 * Part of the application's main form: besides the designer-held menu, status-bar, timer and
 * split-panel fields, it keeps two registries of callbacks keyed by ChannelType and passes an
 * audio channel number to them. Callers register with AddFPAudioCtrlAction or AddAudioCtrlAction.
 * A later SetFPDisplayStartChannel or SetDisplayStartChannel call for the same ChannelType then
 * runs every action registered so far, in registration order, with the int passed through
 * unchanged. The two registries are independent, so an action added to one is never run by a call
 * on the other. An action registered after a Set call does not see that earlier value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using Third.Common.Application;
using Cytaria.Contents;
using Cytaria.Log.Util;
using Cytaria.Mainte.Utils;
using Cytaria.UI.Graphics.Workstation.Properties;
using Cytaria.Resource;
using Cytaria.UI.Graphics.Workstation.Lib;
using DevConLib;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Transfer;
using Cytaria.Log;
using Cytaria.UI.Graphics.Workstation.Forms.Contents;
using Cytaria.UI.Graphics.Workstation.Forms.Channel;
using Cytaria.NetshUtil;
using Cytaria.UI.Graphics.Workstation.Controls;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        private const int BIN_MIN_WIDTH = 320;
        private const int BIN_DEFAULT_WIDTH = 320;
        private const int DEBUGINFO_DEFAULT_HEIGHT = 110;
        private const uint MAX_SHORTCUT_COUNT = 100;

        private WorkstationMainForm m_frmMain;
        private WorkstationContentsMainForm m_frmBin;
        private readonly DriveNotifyEx m_driveNotify;
        private bool m_isInExitProcess;
        private WorkstationAppForm.LogErrorIconLevel m_lastLogErrorIconLevel;
        private TransferStatus m_lastTransferStatus;

        private IContainer components;
        private SplitContainer splitBaseAllToInfo;
        private TableLayoutPanel tableLayoutPanelAppAll;
        private SplitContainer splitMainToBin;
        private TableLayoutPanel tableLayoutPanelStatusBar;
        private CynodorButtonCtrl buttonChangeDisp;
        private MenuStrip menuStrip;
        private ToolStripMenuItem mainMenuSystem;
        private ToolStripMenuItem mainMenuSystemExit;
        private CynodorButtonCtrl btnWindowMode;
        private CynodorLabelCtrl labelNowTime;
        private System.Windows.Forms.Timer timer_Time;
        private Panel panelRemain;
        private CynodorLabelCtrl labelHddRemainTime;
        private RemainSpaceIndicatorCtrl remainSpaceIndicatorCtrl;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mainMenuSystemSwitchToWorkstationMode;
        private ToolStripMenuItem mainMenuSystemSwitchToFrontPanelMode;
        private CynodorLabelCtrl labelStatusInfo;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mainMenuSystemMaintenance;
        private ToolStripMenuItem mainMenuOption;
        private ToolStripMenuItem mainMenuOptionLog;
        private ToolStripMenuItem mainMenuOptionLogLevel;
        private ToolStripMenuItem mainMenuOptionLogView;
        private System.Windows.Forms.Timer timer_HddRemain;
        private ToolStripMenuItem mainMenuHelp;
        private ToolStripMenuItem mainMenuHelpVersion;
        private CynodorButtonCtrl btnUIDrawMode;
        private ToolStripMenuItem mainMenuOptionRemoveDevice;
        private PictureBox logErrorIcon;
        private CynodorLabelCtrl labelHddRemainTitle;
        private CynodorProgressBarCtrl statusProgressBar;
        private PictureBox transferIcon;
        private ToolStripMenuItem mainMenuOptionCustomize;
        private ToolStripMenuItem mainMenuOptionCustomizeKeyboardShortcuts;
        private ToolStripMenuItem mainMenuOptionCustomizeMouse;
        private Label labelCPU;
        private System.Windows.Forms.Timer timer_Performance;
        private Label labelFTP;
        private Label labelDebugCPU;
        private Panel panelDebugPerformance;
        private Label labelDebugVirtualBytes;
        private Label labelDebugVDriveDiskReadTime;
        private Label labelDebugVDriveDiskWriteTime;
        private Label labelDebugVDriveDiskIdleTime;
        private Label labelDebugCPU3;
        private Label labelDebugCPU2;
        private Label labelDebugCPU1;
        private Label labelDebugCPU0;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mainMenuSystemT2toT2SyncBackup;
        private Panel panelRaidState;
        private CynodorLabelCtrl labelRaidState;
        private PictureBox raidStateRebuildingIcon;
        private PictureBox raidStateDegradedIcon;
        private ToolStripMenuItem mainMenuChView;
        private ToolStripMenuItem mainMenuChView2chR1P1;
        private ToolStripMenuItem mainMenuChView2chR1P2;
        private ToolStripMenuItem mainMenuChView2chP1P2;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mainMenuChView3ch;
        private ToolStripMenuItem mainMenuSystemLockFrontPanel;
        private ToolStripSeparator toolStripMenuItem4;
        private CynodorLabelCtrl labelIOMode;
        private CynodorButtonCtrl btnClipping;
        private CynodorButtonCtrl btnDiagnosticOverlay;
        private ToolTip toolTipDiskRemainingTime;
        private Label lbNetwork;
        private ToolTip toolTipNetwork;

        #region イベント・デリゲート定義

        /// <summary>
        /// Creates the channel's list on its first registration, so the dictionary only holds keys
        /// that have at least one entry. Duplicates are not filtered: registering the same delegate
        /// twice makes it run twice per DoAction. There is no removal path, so registrations last
        /// as long as the dictionary does.
        /// </summary>
        private static void AddAction(Dictionary<ChannelType, List<Action<int>>> lists, ChannelType ch, Action<int> action)
        {
            if (!lists.ContainsKey(ch))
            {
                lists.Add(ch, new List<Action<int>>());
            }
            (lists[ch]).Add(action);
        }

        /// <summary>
        /// A channel with no registrations is a silent no-op rather than a KeyNotFoundException,
        /// which is why TryGetValue is used instead of the indexer.
        /// </summary>
        private static void DoAction(Dictionary<ChannelType, List<Action<int>>> lists, ChannelType ch, int audioChannel)
        {
            if (!lists.TryGetValue(ch, out var actions))
            {
                return;
            }
            // The stored list is enumerated directly, so an action that registers another action
            // for the same channel during this loop makes List<T> throw InvalidOperationException
            // on the next step.
            foreach (var action in actions)
            {
                // AddAction accepts null delegates, so the null-conditional call skips them. For
                // example, with [a, null, b] registered, a and b each receive audioChannel and the
                // null entry is ignored.
                action?.Invoke(audioChannel);
            }
        }

        /// <summary>
        /// Public entry for the FP registry. It goes through the same AddAction path as the other
        /// registry, so both follow one insertion rule.
        /// </summary>
        public void AddFPAudioCtrlAction(ChannelType ch, Action<int> action)
        {
            AddAction(FPAudioCtrlActionLists, ch, action);
        }

        /// <summary>
        /// Runs every FP action for ch with audioChannel. An exception thrown by one action stops
        /// the remaining actions and propagates to the caller.
        /// </summary>
        internal void SetFPDisplayStartChannel(ChannelType ch, int audioChannel)
        {
            DoAction(FPAudioCtrlActionLists, ch, audioChannel);
        }

        /// <summary>
        /// Internal, unlike its FP counterpart, so only code in this assembly can add to this
        /// registry, while SetDisplayStartChannel is public.
        /// </summary>
        internal void AddAudioCtrlAction(ChannelType ch, Action<int> action)
        {
            AddAction(AudioCtrlActionLists, ch, action);
        }

        /// <summary>
        /// Public trigger for the non-FP registry. It shares DoAction, so the same ordering,
        /// null-skipping and empty-channel behaviour apply.
        /// </summary>
        public void SetDisplayStartChannel(ChannelType ch, int audioChannel)
        {
            DoAction(AudioCtrlActionLists, ch, audioChannel);
        }
        #endregion
    }
}

/*
 * Builds the form: a horizontal split with the menu, main split and twelve-column status bar on
 * top, and debug buttons plus a performance panel below.
 */
using Cytaria.Config;
using Cytaria.Log;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Lib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
    /// <summary>
    /// Workstation用 FormControl
    /// </summary>
    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        /// <summary>
        /// Layout is suspended on the containers before their properties are set and resumed at the
        /// end, so these intermediate changes trigger no layout passes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitBaseAllToInfo = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelAppAll = new System.Windows.Forms.TableLayoutPanel();
            this.splitMainToBin = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelStatusBar = new System.Windows.Forms.TableLayoutPanel();
            this.lbNetwork = new System.Windows.Forms.Label();
            this.labelIOMode = new ObmeZo.CynodorLabelCtrl();
            this.buttonChangeDisp = new ObmeZo.CynodorButtonCtrl();
            this.labelNowTime = new ObmeZo.CynodorLabelCtrl();
            this.panelRemain = new System.Windows.Forms.Panel();
            this.labelHddRemainTitle = new ObmeZo.CynodorLabelCtrl();
            this.labelHddRemainTime = new ObmeZo.CynodorLabelCtrl();
            this.remainSpaceIndicatorCtrl = new Cytaria.UI.Graphics.Workstation.Controls.RemainSpaceIndicatorCtrl();
            this.labelStatusInfo = new ObmeZo.CynodorLabelCtrl();
            this.logErrorIcon = new System.Windows.Forms.PictureBox();
            this.statusProgressBar = new ObmeZo.CynodorProgressBarCtrl();
            this.transferIcon = new System.Windows.Forms.PictureBox();
            this.labelCPU = new System.Windows.Forms.Label();
            this.labelFTP = new System.Windows.Forms.Label();
            this.panelRaidState = new System.Windows.Forms.Panel();
            this.raidStateDegradedIcon = new System.Windows.Forms.PictureBox();
            this.labelRaidState = new ObmeZo.CynodorLabelCtrl();
            this.raidStateRebuildingIcon = new System.Windows.Forms.PictureBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mainMenuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuSystemSwitchToFrontPanelMode = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuSystemSwitchToWorkstationMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuSystemLockFrontPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuSystemT2toT2SyncBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuSystemMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuSystemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuChView = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuChView2chR1P1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuChView2chR1P2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuChView2chP1P2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuChView3ch = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuOptionLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuOptionLogLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuOptionLogView = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuOptionRemoveDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuOptionCustomize = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuOptionCustomizeKeyboardShortcuts = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuOptionCustomizeMouse = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuHelpVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClipping = new ObmeZo.CynodorButtonCtrl();
            this.btnDiagnosticOverlay = new ObmeZo.CynodorButtonCtrl();
            this.panelDebugPerformance = new System.Windows.Forms.Panel();
            this.labelDebugVDriveDiskIdleTime = new System.Windows.Forms.Label();
            this.labelDebugVDriveDiskWriteTime = new System.Windows.Forms.Label();
            this.labelDebugVDriveDiskReadTime = new System.Windows.Forms.Label();
            this.labelDebugVirtualBytes = new System.Windows.Forms.Label();
            this.labelDebugCPU3 = new System.Windows.Forms.Label();
            this.labelDebugCPU2 = new System.Windows.Forms.Label();
            this.labelDebugCPU1 = new System.Windows.Forms.Label();
            this.labelDebugCPU0 = new System.Windows.Forms.Label();
            this.labelDebugCPU = new System.Windows.Forms.Label();
            this.btnUIDrawMode = new ObmeZo.CynodorButtonCtrl();
            this.btnWindowMode = new ObmeZo.CynodorButtonCtrl();
            this.timer_Time = new System.Windows.Forms.Timer(this.components);
            this.timer_HddRemain = new System.Windows.Forms.Timer(this.components);
            this.timer_Performance = new System.Windows.Forms.Timer(this.components);
            this.toolTipDiskRemainingTime = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipNetwork = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitBaseAllToInfo)).BeginInit();
            this.splitBaseAllToInfo.Panel1.SuspendLayout();
            this.splitBaseAllToInfo.Panel2.SuspendLayout();
            this.splitBaseAllToInfo.SuspendLayout();
            this.tableLayoutPanelAppAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMainToBin)).BeginInit();
            this.splitMainToBin.SuspendLayout();
            this.tableLayoutPanelStatusBar.SuspendLayout();
            this.panelRemain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logErrorIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferIcon)).BeginInit();
            this.panelRaidState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.raidStateDegradedIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raidStateRebuildingIcon)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.panelDebugPerformance.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitBaseAllToInfo
            // 
            this.splitBaseAllToInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBaseAllToInfo.Location = new System.Drawing.Point(1, 0);
            this.splitBaseAllToInfo.Name = "splitBaseAllToInfo";
            this.splitBaseAllToInfo.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitBaseAllToInfo.Panel1
            // 
            this.splitBaseAllToInfo.Panel1.Controls.Add(this.tableLayoutPanelAppAll);
            this.splitBaseAllToInfo.Panel1.Controls.Add(this.menuStrip);
            // 
            // splitBaseAllToInfo.Panel2
            // 
            this.splitBaseAllToInfo.Panel2.BackColor = System.Drawing.Color.Silver;
            this.splitBaseAllToInfo.Panel2.Controls.Add(this.btnDiagnosticOverlay);
            this.splitBaseAllToInfo.Panel2.Controls.Add(this.btnClipping);
            this.splitBaseAllToInfo.Panel2.Controls.Add(this.panelDebugPerformance);
            this.splitBaseAllToInfo.Panel2.Controls.Add(this.btnUIDrawMode);
            this.splitBaseAllToInfo.Panel2.Controls.Add(this.btnWindowMode);
            this.splitBaseAllToInfo.Size = new System.Drawing.Size(1021, 547);
            this.splitBaseAllToInfo.SplitterDistance = 435;
            this.splitBaseAllToInfo.TabIndex = 0;
            // 
            // tableLayoutPanelAppAll
            // 
            this.tableLayoutPanelAppAll.ColumnCount = 1;
            this.tableLayoutPanelAppAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAppAll.Controls.Add(this.splitMainToBin, 0, 0);
            this.tableLayoutPanelAppAll.Controls.Add(this.tableLayoutPanelStatusBar, 0, 1);
            this.tableLayoutPanelAppAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAppAll.Location = new System.Drawing.Point(0, 42);
            this.tableLayoutPanelAppAll.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAppAll.Name = "tableLayoutPanelAppAll";
            this.tableLayoutPanelAppAll.RowCount = 2;
            this.tableLayoutPanelAppAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAppAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAppAll.Size = new System.Drawing.Size(1021, 393);
            this.tableLayoutPanelAppAll.TabIndex = 1;
            // 
            // splitMainToBin
            // 
            this.splitMainToBin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMainToBin.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitMainToBin.Location = new System.Drawing.Point(3, 3);
            this.splitMainToBin.Name = "splitMainToBin";
            this.splitMainToBin.Size = new System.Drawing.Size(1015, 357);
            this.splitMainToBin.SplitterDistance = 384;
            this.splitMainToBin.SplitterWidth = 15;
            this.splitMainToBin.TabIndex = 0;
            this.splitMainToBin.Paint += new System.Windows.Forms.PaintEventHandler(this.splitMainToBin_Paint);
            // 
            // tableLayoutPanelStatusBar
            // 
            this.tableLayoutPanelStatusBar.ColumnCount = 12;
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelStatusBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelStatusBar.Controls.Add(this.lbNetwork, 8, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.labelIOMode, 2, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.buttonChangeDisp, 0, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.labelNowTime, 11, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.panelRemain, 10, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.labelStatusInfo, 1, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.logErrorIcon, 5, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.statusProgressBar, 4, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.transferIcon, 7, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.labelCPU, 9, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.labelFTP, 6, 0);
            this.tableLayoutPanelStatusBar.Controls.Add(this.panelRaidState, 3, 0);
            this.tableLayoutPanelStatusBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelStatusBar.Location = new System.Drawing.Point(0, 363);
            this.tableLayoutPanelStatusBar.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelStatusBar.Name = "tableLayoutPanelStatusBar";
            this.tableLayoutPanelStatusBar.RowCount = 1;
            this.tableLayoutPanelStatusBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelStatusBar.Size = new System.Drawing.Size(1021, 30);
            this.tableLayoutPanelStatusBar.TabIndex = 1;
            this.tableLayoutPanelStatusBar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tableLayoutPanelStatusBar_MouseDoubleClick);
            // 
            // lbNetwork
            // 
            this.lbNetwork.AutoSize = true;
            this.lbNetwork.BackColor = System.Drawing.Color.Transparent;
            this.lbNetwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNetwork.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbNetwork.Location = new System.Drawing.Point(624, 0);
            this.lbNetwork.Name = "lbNetwork";
            this.lbNetwork.Size = new System.Drawing.Size(69, 30);
            this.lbNetwork.TabIndex = 11;
            this.lbNetwork.Text = "LAN: ";
            this.lbNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelIOMode
            // 
            this.labelIOMode.AutoSize = true;
            this.labelIOMode.BackColor = System.Drawing.Color.Transparent;
            this.labelIOMode.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelIOMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelIOMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Outline;
            this.labelIOMode.Location = new System.Drawing.Point(141, 0);
            this.labelIOMode.Name = "labelIOMode";
            this.labelIOMode.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelIOMode.SingleLineMode = false;
            this.labelIOMode.Size = new System.Drawing.Size(197, 30);
            this.labelIOMode.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.labelIOMode.TabIndex = 10;
            this.labelIOMode.Text = "[HD/SD] 1 in 2 out";
            this.labelIOMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelIOMode.Click += new System.EventHandler(this.labelIOMode_Click);
            // 
            // buttonChangeDisp
            // 
            this.buttonChangeDisp.Location = new System.Drawing.Point(3, 3);
            this.buttonChangeDisp.Name = "buttonChangeDisp";
            this.buttonChangeDisp.Size = new System.Drawing.Size(73, 24);
            this.buttonChangeDisp.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.buttonChangeDisp.TabIndex = 0;
            this.buttonChangeDisp.Text = "1ch Disp.";
            this.buttonChangeDisp.UseVisualStyleBackColor = true;
            this.buttonChangeDisp.Click += new System.EventHandler(this.buttonChangeDisp1ch_Click);
            // 
            // labelNowTime
            // 
            this.labelNowTime.AutoSize = true;
            this.labelNowTime.BackColor = System.Drawing.Color.Transparent;
            this.labelNowTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNowTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelNowTime.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Outline;
            this.labelNowTime.Location = new System.Drawing.Point(946, 0);
            this.labelNowTime.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelNowTime.Name = "labelNowTime";
            this.labelNowTime.SingleLineMode = false;
            this.labelNowTime.Size = new System.Drawing.Size(70, 30);
            this.labelNowTime.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.labelNowTime.TabIndex = 3;
            this.labelNowTime.Text = "00:00";
            this.labelNowTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelNowTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelNowTime_MouseClick);
            this.labelNowTime.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelNowTime_MouseMove);
            // 
            // panelRemain
            // 
            this.panelRemain.Controls.Add(this.labelHddRemainTitle);
            this.panelRemain.Controls.Add(this.labelHddRemainTime);
            this.panelRemain.Controls.Add(this.remainSpaceIndicatorCtrl);
            this.panelRemain.Location = new System.Drawing.Point(771, 0);
            this.panelRemain.Margin = new System.Windows.Forms.Padding(0);
            this.panelRemain.Name = "panelRemain";
            this.panelRemain.Size = new System.Drawing.Size(170, 30);
            this.panelRemain.TabIndex = 2;
            // 
            // labelHddRemainTitle
            // 
            this.labelHddRemainTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelHddRemainTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelHddRemainTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelHddRemainTitle.Location = new System.Drawing.Point(4, 8);
            this.labelHddRemainTitle.Name = "labelHddRemainTitle";
            this.labelHddRemainTitle.SingleLineMode = false;
            this.labelHddRemainTitle.Size = new System.Drawing.Size(76, 14);
            this.labelHddRemainTitle.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.labelHddRemainTitle.TabIndex = 1;
            this.labelHddRemainTitle.Text = "Remaining";
            this.labelHddRemainTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelHddRemainTime
            // 
            this.labelHddRemainTime.AutoSize = true;
            this.labelHddRemainTime.BackColor = System.Drawing.Color.Transparent;
            this.labelHddRemainTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelHddRemainTime.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelHddRemainTime.Location = new System.Drawing.Point(111, 8);
            this.labelHddRemainTime.Name = "labelHddRemainTime";
            this.labelHddRemainTime.SingleLineMode = false;
            this.labelHddRemainTime.Size = new System.Drawing.Size(63, 25);
            this.labelHddRemainTime.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.labelHddRemainTime.TabIndex = 1;
            this.labelHddRemainTime.Text = "00:00";
            // 
            // remainSpaceIndicatorCtrl
            // 
            this.remainSpaceIndicatorCtrl.BackColor = System.Drawing.Color.Transparent;
            this.remainSpaceIndicatorCtrl.Level = Cytaria.UI.Graphics.Workstation.Controls.RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level5;
            this.remainSpaceIndicatorCtrl.Location = new System.Drawing.Point(83, 4);
            this.remainSpaceIndicatorCtrl.Margin = new System.Windows.Forms.Padding(0);
            this.remainSpaceIndicatorCtrl.Name = "remainSpaceIndicatorCtrl";
            this.remainSpaceIndicatorCtrl.Size = new System.Drawing.Size(25, 23);
            this.remainSpaceIndicatorCtrl.TabIndex = 0;
            // 
            // labelStatusInfo
            // 
            this.labelStatusInfo.AutoSize = true;
            this.labelStatusInfo.BackColor = System.Drawing.Color.Transparent;
            this.labelStatusInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatusInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelStatusInfo.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelStatusInfo.Location = new System.Drawing.Point(103, 0);
            this.labelStatusInfo.Name = "labelStatusInfo";
            this.labelStatusInfo.SingleLineMode = false;
            this.labelStatusInfo.Size = new System.Drawing.Size(32, 30);
            this.labelStatusInfo.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.labelStatusInfo.TabIndex = 1;
            this.labelStatusInfo.Text = "(no message)";
            this.labelStatusInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // logErrorIcon
            // 
            this.logErrorIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.logErrorIcon.Cursor = System.Windows.Forms.Cursors.Default;
            this.logErrorIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logErrorIcon.Location = new System.Drawing.Point(526, 0);
            this.logErrorIcon.Margin = new System.Windows.Forms.Padding(0);
            this.logErrorIcon.Name = "logErrorIcon";
            this.logErrorIcon.Size = new System.Drawing.Size(30, 30);
            this.logErrorIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logErrorIcon.TabIndex = 4;
            this.logErrorIcon.TabStop = false;
            this.logErrorIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.logErrorIcon_MouseClick);
            this.logErrorIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logErrorIcon_MouseMove);
            // 
            // statusProgressBar
            // 
            this.statusProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusProgressBar.Location = new System.Drawing.Point(429, 3);
            this.statusProgressBar.Name = "statusProgressBar";
            this.statusProgressBar.ProgressText = "";
            this.statusProgressBar.ProgressTextFont = null;
            this.statusProgressBar.Size = new System.Drawing.Size(94, 24);
            this.statusProgressBar.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.statusProgressBar.TabIndex = 5;
            // 
            // transferIcon
            // 
            this.transferIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.transferIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transferIcon.Location = new System.Drawing.Point(591, 0);
            this.transferIcon.Margin = new System.Windows.Forms.Padding(0);
            this.transferIcon.Name = "transferIcon";
            this.transferIcon.Size = new System.Drawing.Size(30, 30);
            this.transferIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.transferIcon.TabIndex = 6;
            this.transferIcon.TabStop = false;
            // 
            // labelCPU
            // 
            this.labelCPU.AutoSize = true;
            this.labelCPU.BackColor = System.Drawing.Color.Transparent;
            this.labelCPU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCPU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelCPU.Location = new System.Drawing.Point(699, 0);
            this.labelCPU.Name = "labelCPU";
            this.labelCPU.Size = new System.Drawing.Size(69, 30);
            this.labelCPU.TabIndex = 7;
            this.labelCPU.Text = "CPU:";
            this.labelCPU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFTP
            // 
            this.labelFTP.AutoSize = true;
            this.labelFTP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFTP.Location = new System.Drawing.Point(559, 0);
            this.labelFTP.Name = "labelFTP";
            this.labelFTP.Size = new System.Drawing.Size(29, 30);
            this.labelFTP.TabIndex = 8;
            this.labelFTP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelRaidState
            // 
            this.panelRaidState.Controls.Add(this.raidStateDegradedIcon);
            this.panelRaidState.Controls.Add(this.labelRaidState);
            this.panelRaidState.Controls.Add(this.raidStateRebuildingIcon);
            this.panelRaidState.Location = new System.Drawing.Point(341, 0);
            this.panelRaidState.Margin = new System.Windows.Forms.Padding(0);
            this.panelRaidState.Name = "panelRaidState";
            this.panelRaidState.Size = new System.Drawing.Size(85, 30);
            this.panelRaidState.TabIndex = 9;
            // 
            // raidStateDegradedIcon
            // 
            this.raidStateDegradedIcon.Location = new System.Drawing.Point(22, 3);
            this.raidStateDegradedIcon.Margin = new System.Windows.Forms.Padding(0);
            this.raidStateDegradedIcon.Name = "raidStateDegradedIcon";
            this.raidStateDegradedIcon.Size = new System.Drawing.Size(41, 25);
            this.raidStateDegradedIcon.TabIndex = 1;
            this.raidStateDegradedIcon.TabStop = false;
            // 
            // labelRaidState
            // 
            this.labelRaidState.BackColor = System.Drawing.Color.Transparent;
            this.labelRaidState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelRaidState.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelRaidState.Location = new System.Drawing.Point(33, 8);
            this.labelRaidState.Name = "labelRaidState";
            this.labelRaidState.SingleLineMode = false;
            this.labelRaidState.Size = new System.Drawing.Size(52, 14);
            this.labelRaidState.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.labelRaidState.TabIndex = 2;
            this.labelRaidState.Text = "RAID";
            this.labelRaidState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // raidStateRebuildingIcon
            // 
            this.raidStateRebuildingIcon.Location = new System.Drawing.Point(0, 3);
            this.raidStateRebuildingIcon.Margin = new System.Windows.Forms.Padding(0);
            this.raidStateRebuildingIcon.Name = "raidStateRebuildingIcon";
            this.raidStateRebuildingIcon.Size = new System.Drawing.Size(33, 25);
            this.raidStateRebuildingIcon.TabIndex = 0;
            this.raidStateRebuildingIcon.TabStop = false;
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuSystem,
            this.mainMenuChView,
            this.mainMenuOption,
            this.mainMenuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1021, 42);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // mainMenuSystem
            // 
            this.mainMenuSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuSystemSwitchToFrontPanelMode,
            this.mainMenuSystemSwitchToWorkstationMode,
            this.toolStripMenuItem4,
            this.mainMenuSystemLockFrontPanel,
            this.toolStripSeparator1,
            this.mainMenuSystemT2toT2SyncBackup,
            this.toolStripMenuItem2,
            this.mainMenuSystemMaintenance,
            this.toolStripMenuItem1,
            this.mainMenuSystemExit});
            this.mainMenuSystem.Name = "mainMenuSystem";
            this.mainMenuSystem.Size = new System.Drawing.Size(210, 38);
            this.mainMenuSystem.Text = "(mainMenuSystem)";
            this.mainMenuSystem.DropDownOpening += new System.EventHandler(this.systemMenuSystem_DropDownOpening);
            // 
            // mainMenuSystemSwitchToFrontPanelMode
            // 
            this.mainMenuSystemSwitchToFrontPanelMode.Name = "mainMenuSystemSwitchToFrontPanelMode";
            this.mainMenuSystemSwitchToFrontPanelMode.Size = new System.Drawing.Size(327, 22);
            this.mainMenuSystemSwitchToFrontPanelMode.Text = "(mainMenuSystemSwitchToFrontPanelMode)";
            this.mainMenuSystemSwitchToFrontPanelMode.Click += new System.EventHandler(this.systemMenuSwitchToFrontPanelMode_Click);
            // 
            // mainMenuSystemSwitchToWorkstationMode
            // 
            this.mainMenuSystemSwitchToWorkstationMode.Name = "mainMenuSystemSwitchToWorkstationMode";
            this.mainMenuSystemSwitchToWorkstationMode.Size = new System.Drawing.Size(327, 22);
            this.mainMenuSystemSwitchToWorkstationMode.Text = "(mainMenuSystemSwitchToWorkstationMode)";
            this.mainMenuSystemSwitchToWorkstationMode.Click += new System.EventHandler(this.systemMenuSwitchToWorkstationMode_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(551, 6);
            // 
            // mainMenuSystemLockFrontPanel
            // 
            this.mainMenuSystemLockFrontPanel.Name = "mainMenuSystemLockFrontPanel";
            this.mainMenuSystemLockFrontPanel.Size = new System.Drawing.Size(554, 40);
            this.mainMenuSystemLockFrontPanel.Text = "(mainMenuSystemLockFrontPanel)";
            this.mainMenuSystemLockFrontPanel.Click += new System.EventHandler(this.mainMenuSystemLockFrontPanel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(551, 6);
            // 
            // mainMenuSystemT2toT2SyncBackup
            // 
            this.mainMenuSystemT2toT2SyncBackup.Name = "mainMenuSystemT2toT2SyncBackup";
            this.mainMenuSystemT2toT2SyncBackup.Size = new System.Drawing.Size(554, 40);
            this.mainMenuSystemT2toT2SyncBackup.Text = "(mainMenuSystemT2toT2SyncBackup)";
            this.mainMenuSystemT2toT2SyncBackup.Click += new System.EventHandler(this.mainMenuSystemT2toT2SyncBackup_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(551, 6);
            // 
            // mainMenuSystemMaintenance
            // 
            this.mainMenuSystemMaintenance.Name = "mainMenuSystemMaintenance";
            this.mainMenuSystemMaintenance.Size = new System.Drawing.Size(554, 40);
            this.mainMenuSystemMaintenance.Text = "(mainMenuSystemMaintenance)";
            this.mainMenuSystemMaintenance.Click += new System.EventHandler(this.systemMenuMaintenance_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(551, 6);
            // 
            // mainMenuSystemExit
            // 
            this.mainMenuSystemExit.Name = "mainMenuSystemExit";
            this.mainMenuSystemExit.Size = new System.Drawing.Size(554, 40);
            this.mainMenuSystemExit.Text = "(mainMenuSystemExit)";
            this.mainMenuSystemExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // mainMenuChView
            // 
            this.mainMenuChView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuChView2chR1P1,
            this.mainMenuChView2chR1P2,
            this.mainMenuChView2chP1P2,
            this.toolStripMenuItem3,
            this.mainMenuChView3ch});
            this.mainMenuChView.Name = "mainMenuChView";
            this.mainMenuChView.Size = new System.Drawing.Size(213, 38);
            this.mainMenuChView.Text = "(mainMenuChView)";
            this.mainMenuChView.DropDownOpening += new System.EventHandler(this.mainMenuChView_DropDownOpening);
            // 
            // mainMenuChView2chR1P1
            // 
            this.mainMenuChView2chR1P1.Name = "mainMenuChView2chR1P1";
            this.mainMenuChView2chR1P1.Size = new System.Drawing.Size(392, 40);
            this.mainMenuChView2chR1P1.Text = "(mainMenuChView2chR1P1)";
            this.mainMenuChView2chR1P1.Click += new System.EventHandler(this.mainMenuChView2chR1P1_Click);
            // 
            // mainMenuChView2chR1P2
            // 
            this.mainMenuChView2chR1P2.Name = "mainMenuChView2chR1P2";
            this.mainMenuChView2chR1P2.Size = new System.Drawing.Size(392, 40);
            this.mainMenuChView2chR1P2.Text = "(mainMenuChView2chR1P2)";
            this.mainMenuChView2chR1P2.Click += new System.EventHandler(this.mainMenuChView2chR1P2_Click);
            // 
            // mainMenuChView2chP1P2
            // 
            this.mainMenuChView2chP1P2.Name = "mainMenuChView2chP1P2";
            this.mainMenuChView2chP1P2.Size = new System.Drawing.Size(392, 40);
            this.mainMenuChView2chP1P2.Text = "(mainMenuChView2chP1P2)";
            this.mainMenuChView2chP1P2.Click += new System.EventHandler(this.mainMenuChView2chP1P2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(389, 6);
            // 
            // mainMenuChView3ch
            // 
            this.mainMenuChView3ch.Name = "mainMenuChView3ch";
            this.mainMenuChView3ch.Size = new System.Drawing.Size(392, 40);
            this.mainMenuChView3ch.Text = "(mainMenuChView3ch)";
            this.mainMenuChView3ch.Click += new System.EventHandler(this.mainMenuChView3ch_Click);
            // 
            // mainMenuOption
            // 
            this.mainMenuOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuOptionLog,
            this.mainMenuOptionRemoveDevice,
            this.mainMenuOptionCustomize});
            this.mainMenuOption.Name = "mainMenuOption";
            this.mainMenuOption.Size = new System.Drawing.Size(205, 38);
            this.mainMenuOption.Text = "(mainMenuOption)";
            // 
            // mainMenuOptionLog
            // 
            this.mainMenuOptionLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuOptionLogLevel,
            this.mainMenuOptionLogView});
            this.mainMenuOptionLog.Name = "mainMenuOptionLog";
            this.mainMenuOptionLog.Size = new System.Drawing.Size(439, 40);
            this.mainMenuOptionLog.Text = "(mainMenuOptionLog)";
            // 
            // mainMenuOptionLogLevel
            // 
            this.mainMenuOptionLogLevel.Name = "mainMenuOptionLogLevel";
            this.mainMenuOptionLogLevel.Size = new System.Drawing.Size(384, 40);
            this.mainMenuOptionLogLevel.Text = "(mainMenuOptionLogLevel)";
            this.mainMenuOptionLogLevel.Click += new System.EventHandler(this.optionMenuLogLevel_Click);
            // 
            // mainMenuOptionLogView
            // 
            this.mainMenuOptionLogView.Name = "mainMenuOptionLogView";
            this.mainMenuOptionLogView.Size = new System.Drawing.Size(384, 40);
            this.mainMenuOptionLogView.Text = "(mainMenuOptionLogView)";
            this.mainMenuOptionLogView.Click += new System.EventHandler(this.optionMenuLogView_Click);
            // 
            // mainMenuOptionRemoveDevice
            // 
            this.mainMenuOptionRemoveDevice.Name = "mainMenuOptionRemoveDevice";
            this.mainMenuOptionRemoveDevice.Size = new System.Drawing.Size(439, 40);
            this.mainMenuOptionRemoveDevice.Text = "(mainMenuOptionRemoveDevice)";
            this.mainMenuOptionRemoveDevice.Click += new System.EventHandler(this.mainMenuOptionRemoveDevice_Click);
            // 
            // mainMenuOptionCustomize
            // 
            this.mainMenuOptionCustomize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuOptionCustomizeKeyboardShortcuts,
            this.mainMenuOptionCustomizeMouse});
            this.mainMenuOptionCustomize.Name = "mainMenuOptionCustomize";
            this.mainMenuOptionCustomize.Size = new System.Drawing.Size(439, 40);
            this.mainMenuOptionCustomize.Text = "(mainMenuOptionCustomize)";
            // 
            // mainMenuOptionCustomizeKeyboardShortcuts
            // 
            this.mainMenuOptionCustomizeKeyboardShortcuts.Name = "mainMenuOptionCustomizeKeyboardShortcuts";
            this.mainMenuOptionCustomizeKeyboardShortcuts.Size = new System.Drawing.Size(574, 40);
            this.mainMenuOptionCustomizeKeyboardShortcuts.Text = "(mainMenuOptionCustomizeKeyboardShortcuts)";
            this.mainMenuOptionCustomizeKeyboardShortcuts.Click += new System.EventHandler(this.mainMenuOptionCustomizeKeyboardShortcuts_Click);
            // 
            // mainMenuOptionCustomizeMouse
            // 
            this.mainMenuOptionCustomizeMouse.Name = "mainMenuOptionCustomizeMouse";
            this.mainMenuOptionCustomizeMouse.Size = new System.Drawing.Size(574, 40);
            this.mainMenuOptionCustomizeMouse.Text = "(mainMenuOptionCustomizeMouse)";
            this.mainMenuOptionCustomizeMouse.Click += new System.EventHandler(this.mainMenuOptionCustomizeMouse_Click);
            // 
            // mainMenuHelp
            // 
            this.mainMenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuHelpVersion});
            this.mainMenuHelp.Name = "mainMenuHelp";
            this.mainMenuHelp.Size = new System.Drawing.Size(185, 38);
            this.mainMenuHelp.Text = "(mainMenuHelp)";
            // 
            // mainMenuHelpVersion
            // 
            this.mainMenuHelpVersion.Name = "mainMenuHelpVersion";
            this.mainMenuHelpVersion.Size = new System.Drawing.Size(353, 40);
            this.mainMenuHelpVersion.Text = "(mainMenuHelpVersion)";
            this.mainMenuHelpVersion.Click += new System.EventHandler(this.mainMenuHelpVersion_Click);
            // 
            // btnClipping
            // 
            this.btnClipping.Location = new System.Drawing.Point(278, 4);
            this.btnClipping.Name = "btnClipping";
            this.btnClipping.Size = new System.Drawing.Size(104, 26);
            this.btnClipping.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.btnClipping.TabIndex = 10;
            this.btnClipping.Text = "Clipping Off";
            this.btnClipping.UseVisualStyleBackColor = true;
            this.btnClipping.Click += new System.EventHandler(this.btnClipping_Click);
            // 
            // btnDiagnosticOverlay
            // 
            this.btnDiagnosticOverlay.Location = new System.Drawing.Point(390, 4);
            this.btnDiagnosticOverlay.Name = "btnDiagnosticOverlay";
            this.btnDiagnosticOverlay.Size = new System.Drawing.Size(128, 26);
            this.btnDiagnosticOverlay.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.btnDiagnosticOverlay.TabIndex = 10;
            this.btnDiagnosticOverlay.Text = "Show Overlay Off";
            this.btnDiagnosticOverlay.UseVisualStyleBackColor = true;
            this.btnDiagnosticOverlay.Click += new System.EventHandler(this.btnDiagnosticOverlay_Click);
            // 
            // panelDebugPerformance
            // 
            this.panelDebugPerformance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDebugPerformance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.panelDebugPerformance.Controls.Add(this.labelDebugVDriveDiskIdleTime);
            this.panelDebugPerformance.Controls.Add(this.labelDebugVDriveDiskWriteTime);
            this.panelDebugPerformance.Controls.Add(this.labelDebugVDriveDiskReadTime);
            this.panelDebugPerformance.Controls.Add(this.labelDebugVirtualBytes);
            this.panelDebugPerformance.Controls.Add(this.labelDebugCPU3);
            this.panelDebugPerformance.Controls.Add(this.labelDebugCPU2);
            this.panelDebugPerformance.Controls.Add(this.labelDebugCPU1);
            this.panelDebugPerformance.Controls.Add(this.labelDebugCPU0);
            this.panelDebugPerformance.Controls.Add(this.labelDebugCPU);
            this.panelDebugPerformance.Location = new System.Drawing.Point(611, 4);
            this.panelDebugPerformance.Name = "panelDebugPerformance";
            this.panelDebugPerformance.Size = new System.Drawing.Size(405, 101);
            this.panelDebugPerformance.TabIndex = 9;
            // 
            // labelDebugVDriveDiskIdleTime
            // 
            this.labelDebugVDriveDiskIdleTime.AutoSize = true;
            this.labelDebugVDriveDiskIdleTime.BackColor = System.Drawing.Color.Transparent;
            this.labelDebugVDriveDiskIdleTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDebugVDriveDiskIdleTime.Location = new System.Drawing.Point(13, 74);
            this.labelDebugVDriveDiskIdleTime.Name = "labelDebugVDriveDiskIdleTime";
            this.labelDebugVDriveDiskIdleTime.Size = new System.Drawing.Size(153, 25);
            this.labelDebugVDriveDiskIdleTime.TabIndex = 8;
            this.labelDebugVDriveDiskIdleTime.Text = "Disk Idle Time:";
            this.labelDebugVDriveDiskIdleTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDebugVDriveDiskWriteTime
            // 
            this.labelDebugVDriveDiskWriteTime.AutoSize = true;
            this.labelDebugVDriveDiskWriteTime.BackColor = System.Drawing.Color.Transparent;
            this.labelDebugVDriveDiskWriteTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDebugVDriveDiskWriteTime.Location = new System.Drawing.Point(13, 57);
            this.labelDebugVDriveDiskWriteTime.Name = "labelDebugVDriveDiskWriteTime";
            this.labelDebugVDriveDiskWriteTime.Size = new System.Drawing.Size(188, 25);
            this.labelDebugVDriveDiskWriteTime.TabIndex = 8;
            this.labelDebugVDriveDiskWriteTime.Text = "Disk Write Bytes/s:";
            this.labelDebugVDriveDiskWriteTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDebugVDriveDiskReadTime
            // 
            this.labelDebugVDriveDiskReadTime.AutoSize = true;
            this.labelDebugVDriveDiskReadTime.BackColor = System.Drawing.Color.Transparent;
            this.labelDebugVDriveDiskReadTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDebugVDriveDiskReadTime.Location = new System.Drawing.Point(13, 40);
            this.labelDebugVDriveDiskReadTime.Name = "labelDebugVDriveDiskReadTime";
            this.labelDebugVDriveDiskReadTime.Size = new System.Drawing.Size(185, 25);
            this.labelDebugVDriveDiskReadTime.TabIndex = 8;
            this.labelDebugVDriveDiskReadTime.Text = "Disk Read Bytes/s:";
            this.labelDebugVDriveDiskReadTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDebugVirtualBytes
            // 
            this.labelDebugVirtualBytes.AutoSize = true;
            this.labelDebugVirtualBytes.BackColor = System.Drawing.Color.Transparent;
            this.labelDebugVirtualBytes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDebugVirtualBytes.Location = new System.Drawing.Point(13, 23);
            this.labelDebugVirtualBytes.Name = "labelDebugVirtualBytes";
            this.labelDebugVirtualBytes.Size = new System.Drawing.Size(137, 25);
            this.labelDebugVirtualBytes.TabIndex = 8;
            this.labelDebugVirtualBytes.Text = "Virtual Bytes:";
            this.labelDebugVirtualBytes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDebugCPU3
            // 
            this.labelDebugCPU3.AutoSize = true;
            this.labelDebugCPU3.BackColor = System.Drawing.Color.Transparent;
            this.labelDebugCPU3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDebugCPU3.Location = new System.Drawing.Point(323, 6);
            this.labelDebugCPU3.Name = "labelDebugCPU3";
            this.labelDebugCPU3.Size = new System.Drawing.Size(69, 25);
            this.labelDebugCPU3.TabIndex = 8;
            this.labelDebugCPU3.Text = "CPU3:";
            this.labelDebugCPU3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDebugCPU2
            // 
            this.labelDebugCPU2.AutoSize = true;
            this.labelDebugCPU2.BackColor = System.Drawing.Color.Transparent;
            this.labelDebugCPU2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDebugCPU2.Location = new System.Drawing.Point(254, 6);
            this.labelDebugCPU2.Name = "labelDebugCPU2";
            this.labelDebugCPU2.Size = new System.Drawing.Size(69, 25);
            this.labelDebugCPU2.TabIndex = 8;
            this.labelDebugCPU2.Text = "CPU2:";
            this.labelDebugCPU2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDebugCPU1
            // 
            this.labelDebugCPU1.AutoSize = true;
            this.labelDebugCPU1.BackColor = System.Drawing.Color.Transparent;
            this.labelDebugCPU1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDebugCPU1.Location = new System.Drawing.Point(185, 6);
            this.labelDebugCPU1.Name = "labelDebugCPU1";
            this.labelDebugCPU1.Size = new System.Drawing.Size(69, 25);
            this.labelDebugCPU1.TabIndex = 8;
            this.labelDebugCPU1.Text = "CPU1:";
            this.labelDebugCPU1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDebugCPU0
            // 
            this.labelDebugCPU0.AutoSize = true;
            this.labelDebugCPU0.BackColor = System.Drawing.Color.Transparent;
            this.labelDebugCPU0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDebugCPU0.Location = new System.Drawing.Point(111, 6);
            this.labelDebugCPU0.Name = "labelDebugCPU0";
            this.labelDebugCPU0.Size = new System.Drawing.Size(69, 25);
            this.labelDebugCPU0.TabIndex = 8;
            this.labelDebugCPU0.Text = "CPU0:";
            this.labelDebugCPU0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDebugCPU
            // 
            this.labelDebugCPU.AutoSize = true;
            this.labelDebugCPU.BackColor = System.Drawing.Color.Transparent;
            this.labelDebugCPU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelDebugCPU.Location = new System.Drawing.Point(13, 6);
            this.labelDebugCPU.Name = "labelDebugCPU";
            this.labelDebugCPU.Size = new System.Drawing.Size(58, 25);
            this.labelDebugCPU.TabIndex = 8;
            this.labelDebugCPU.Text = "CPU:";
            this.labelDebugCPU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnUIDrawMode
            // 
            this.btnUIDrawMode.Location = new System.Drawing.Point(122, 4);
            this.btnUIDrawMode.Name = "btnUIDrawMode";
            this.btnUIDrawMode.Size = new System.Drawing.Size(150, 26);
            this.btnUIDrawMode.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.btnUIDrawMode.TabIndex = 0;
            this.btnUIDrawMode.Text = "Middle Draw Mode";
            this.btnUIDrawMode.UseVisualStyleBackColor = true;
            this.btnUIDrawMode.Click += new System.EventHandler(this.btnUIDrawMode_Click);
            // 
            // btnWindowMode
            // 
            this.btnWindowMode.Location = new System.Drawing.Point(4, 4);
            this.btnWindowMode.Name = "btnWindowMode";
            this.btnWindowMode.Size = new System.Drawing.Size(112, 26);
            this.btnWindowMode.SkinGetMode = ObmeZo.SkinGetType.Manual;
            this.btnWindowMode.TabIndex = 0;
            this.btnWindowMode.Text = "Window Mode";
            this.btnWindowMode.UseVisualStyleBackColor = true;
            this.btnWindowMode.Click += new System.EventHandler(this.btnWindowMode_Click);
            // 
            // timer_Time
            // 
            this.timer_Time.Interval = 1000;
            this.timer_Time.Tick += new System.EventHandler(this.timer_Time_Tick);
            // 
            // timer_HddRemain
            // 
            this.timer_HddRemain.Interval = 10000;
            this.timer_HddRemain.Tick += new System.EventHandler(this.timer_HddRemain_Tick);
            // 
            // timer_Performance
            // 
            this.timer_Performance.Interval = 1000;
            this.timer_Performance.Tick += new System.EventHandler(this.timer_Performance_Tick);
            // 
            // WorkstationAppForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1023, 548);
            this.Controls.Add(this.splitBaseAllToInfo);
            this.Name = "WorkstationAppForm";
            this.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.Text = "WorkstationMainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkstationAppForm_FormClosing);
            this.Load += new System.EventHandler(this.WorkstationAppForm_Load);
            this.splitBaseAllToInfo.Panel1.ResumeLayout(false);
            this.splitBaseAllToInfo.Panel1.PerformLayout();
            this.splitBaseAllToInfo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBaseAllToInfo)).EndInit();
            this.splitBaseAllToInfo.ResumeLayout(false);
            this.tableLayoutPanelAppAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMainToBin)).EndInit();
            this.splitMainToBin.ResumeLayout(false);
            this.tableLayoutPanelStatusBar.ResumeLayout(false);
            this.tableLayoutPanelStatusBar.PerformLayout();
            this.panelRemain.ResumeLayout(false);
            this.panelRemain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logErrorIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transferIcon)).EndInit();
            this.panelRaidState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.raidStateDegradedIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raidStateRebuildingIcon)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panelDebugPerformance.ResumeLayout(false);
            this.panelDebugPerformance.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

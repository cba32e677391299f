/*
 * Hosts the workstation form's event handling. On load it embeds two borderless child forms into
 * the two panels of a split container, starts the clock, disk-space and performance timers, and
 * subscribes to FTP and RAID state events. The timer ticks refresh the time, the disk-space label,
 * the CPU and LAN status labels, the network tooltip and, while it is expanded, the detailed debug
 * panel. ProcessCmdKey looks at the type of the focused control to decide whether general
 * shortcuts and arrow, space and Alt+F4 handling apply. Log events raise the status-bar error icon
 * on a worker thread, and shutdown messages reaching WndProc queue a forced shutdown through
 * BeginInvoke.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Cytaria.Contents;
using Cytaria.Log;
using Cytaria.Log.Util;
using Cytaria.Resource.Common;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using Cytaria.UI.Graphics.Workstation.Forms.Channel;
using Cytaria.UI.Graphics.Workstation.Forms.Contents;
using Cytaria.UI.Graphics.Workstation.Lib;
using Third.Common.Application;
using AppLogger = Third.Common.Logger;
using Message = System.Windows.Forms.Message;
namespace Cytaria.UI.Graphics.Workstation.Forms
{
    /// <summary>
    /// Workstation Form
    /// </summary>
    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        /// <summary>
        /// Each child form is set up in its own try block, so if one fails it is logged and the
        /// rest of the load still runs, though that form's field may be left unset or partly
        /// configured.
        /// </summary>
        private void WorkstationAppForm_Load(object sender, EventArgs e)
        {
            // メインウィンドウのロード
            try
            {
                m_frmMain = new WorkstationMainForm(this);
                // A Form has to stop being top-level before WinForms lets it be added to another
                // control's Controls collection; without this, the Add below throws.
                m_frmMain.TopLevel = false;
                m_frmMain.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                m_frmMain.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
                m_frmMain.FormBorderStyle = FormBorderStyle.None;
                m_frmMain.Dock = DockStyle.Fill;

                // モードの振り分け
                m_frmMain.SetChangeViewType(common.SelectMode);

                // メインウィンドウをスプリットコンテナにセットして表示
                splitMainToBin.Panel1.Controls.Add(m_frmMain);
                m_frmMain.Show();
                m_frmMain.BringToFront();
            }
            catch (Exception errorInfo)
            {
                // Logs the message and the stack trace on separate lines, then carries on with the
                // load.
                AppLogger.Process.Error("{0}\r\n{1}", errorInfo.Message, errorInfo.StackTrace);
            }

            // バンスケジュールウィンドウのロード
            try
            {
                m_frmBin = new WorkstationContentsMainForm();
                m_frmBin.TopLevel = false;
                m_frmBin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                m_frmBin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                m_frmBin.FormBorderStyle = FormBorderStyle.None;

                // バンスケジュールウィンドウをスプリットコンテナにセットして表示
                splitMainToBin.Panel2.Controls.Add(m_frmBin);
                m_frmBin.Show();
                m_frmBin.BringToFront();

                m_frmBin.Dock = DockStyle.Fill;
            }
            catch (Exception errorInfo)
            {
                AppLogger.Process.Error("{0}\r\n{1}", errorInfo.Message, errorInfo.StackTrace);
            }

            // Sets the view-switch button caption to match the current channel view.
            UpdateChangeButtonDispName();

            //時刻の更新を開始させます。
            timer_Time.Start();

            //HDD残量の更新を開始させます。
            UpdateHDDRemainLabel();
            // The label is filled once at once so it is not blank until the timer's first tick,
            // which repeats the same call.
            timer_HddRemain.Start();

            // Enabled and Disabled both refresh the same label; the direct call below shows the
            // current FTP state without waiting for either event.
            Cytaria.FtpServer.Instance.Enabled += (s, ev) =>
            {
                UpdateFTPLabel();
            };

            Cytaria.FtpServer.Instance.Disabled += (s, ev) =>
            {
                UpdateFTPLabel();
            };

            //FTPの状態更新を開始させます。
            UpdateFTPLabel();

            //RAID状態アイコン初期化
            labelRaidState.Visible = false;
            // Both RAID icons start hidden; their images are loaded here, but whether they show is
            // left to OnRaidStateUpdated when RaidState raises StateUpdated.
            raidStateRebuildingIcon.Visible = false;
            raidStateDegradedIcon.Visible = false;

            //リビルド状態
            raidStateRebuildingIcon.Image = Resources.Raid_Rebuilding;

            //縮退状態
            raidStateDegradedIcon.Image = Resources.Raid_Degraded;

            RaidState.Instance.StateUpdated += this.OnRaidStateUpdated;

            // If any counter assignment here throws, the empty catch skips the remaining setup and
            // timer_Performance is never started, so no status or debug values are updated.
            try
            {
                m_performanceCounterCPU.CategoryName = "Processor";
                m_performanceCounterCPU.CounterName = "% Processor Time";
                // "_Total" is the Windows aggregate across all processors and is used for the main
                // CPU label; instances "0" to "3" are single logical processors, read only for the
                // debug panel.
                m_performanceCounterCPU.InstanceName = "_Total";

                m_performanceCounterCPU0.CategoryName = "Processor";
                m_performanceCounterCPU0.CounterName = "% Processor Time";
                m_performanceCounterCPU0.InstanceName = "0";

                m_performanceCounterCPU1.CategoryName = "Processor";
                m_performanceCounterCPU1.CounterName = "% Processor Time";
                m_performanceCounterCPU1.InstanceName = "1";

                m_performanceCounterCPU2.CategoryName = "Processor";
                m_performanceCounterCPU2.CounterName = "% Processor Time";
                m_performanceCounterCPU2.InstanceName = "2";

                m_performanceCounterCPU3.CategoryName = "Processor";
                m_performanceCounterCPU3.CounterName = "% Processor Time";
                m_performanceCounterCPU3.InstanceName = "3";

                // The Process object is needed only to read the name, so it is disposed at once;
                // the name becomes the instance of the per-process Virtual Bytes counter.
                string processName;
                using (Process currentProcess = Process.GetCurrentProcess())
                {
                    processName = currentProcess.ProcessName;
                }
                m_performanceCounterCytariaVirtualBytes.CategoryName = "Process";
                m_performanceCounterCytariaVirtualBytes.CounterName = "Virtual Bytes";
                m_performanceCounterCytariaVirtualBytes.InstanceName = processName;

                m_performanceCounter_V_DriveRead.CategoryName = "PhysicalDisk";
                m_performanceCounter_V_DriveRead.CounterName = "Disk Read Bytes/sec";
                // PhysicalDisk instances are named by disk number and drive letter; if no instance
                // with this name exists, reading it throws, and that is caught per counter in the
                // tick handler.
                m_performanceCounter_V_DriveRead.InstanceName = "1 V:";

                m_performanceCounter_V_DriveWrite.CategoryName = "PhysicalDisk";
                m_performanceCounter_V_DriveWrite.CounterName = "Disk Write Bytes/sec";
                m_performanceCounter_V_DriveWrite.InstanceName = "1 V:";

                m_performanceCounter_V_DriveIdleTime.CategoryName = "PhysicalDisk";
                m_performanceCounter_V_DriveIdleTime.CounterName = "% Idle Time";
                m_performanceCounter_V_DriveIdleTime.InstanceName = "1 V:";

                timer_Performance.Start();
            }
            catch
            {
                // no-op
            }

            //詳細情報を非表示
            ShowDebugInfoPanel(false);

            //メインウィンドウ部のSplitContainerPanel2の最小サイズを設定します。
            this.splitMainToBin.Panel2MinSize = 320;
            //メインウィンドウ部のSplitContainerPanel2の高さを設定します。
            this.splitMainToBin.SplitterDistance = splitMainToBin.Width - 320;

            // チャンネル/コンポーネント表示切替を初期化
            SetChangeViewType();

            // The splash screen is closed only after both child forms, timers and counters have
            // been set up.
            AfxUtility.CloseSplashScreen();

            // The cursor is confined to the workstation here on every load, unlike the handlers
            // below, which do so only while IsClipping is set.
            AfxUtility.ClippingMouseCursorIntoWorkstation();

            // Each control returned by GetAllControls gets the handler, so a click on any of them
            // re-applies the cursor clipping.
            foreach (var control in AfxUtility.GetAllControls(this))
            {
                control.MouseClick += OnChildControls_MouseClick;
            }

            // Ioモードラベルにカーソル指定
            labelIOMode.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Shared click handler for the child controls; it does nothing unless the debugging
        /// IsClipping flag is set.
        /// </summary>
        protected void OnChildControls_MouseClick(object sender, MouseEventArgs e)
        {
            if (!AfxGetApp.Debugging.IsClipping)
            {
                return;
            }

            AfxUtility.ClippingMouseCursorIntoWorkstation();
        }

        /// <summary>
        /// The base call runs first so that Activated subscribers fire before the cursor is clipped
        /// again.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (!AfxGetApp.Debugging.IsClipping)
            {
                return;
            }

            AfxUtility.ClippingMouseCursorIntoWorkstation();
        }

        /// <summary>
        /// Deactivation re-applies the same clipping when IsClipping is set, so the cursor stays
        /// confined after another window takes focus.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            if (!AfxGetApp.Debugging.IsClipping)
            {
                return;
            }

            AfxUtility.ClippingMouseCursorIntoWorkstation();
        }

        /// <summary>
        /// Ctrl+Shift+double-click toggles the debug panel; a plain double-click does nothing.
        /// </summary>
        private void tableLayoutPanelStatusBar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //キーチェック
            if ((ModifierKeys & Keys.Control) == Keys.Control//Ctrl + Shift
                && (ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                // isExpand is true while Panel2 is showing, so passing its negation hides an open
                // panel and shows a collapsed one.
                bool isExpand = !splitBaseAllToInfo.Panel2Collapsed;
                ShowDebugInfoPanel(!isExpand);
            }
        }

        /// <summary>
        /// The "t" pattern gives the short time in the UI culture, for example "14:05" under ja-JP
        /// or "2:05 PM" under en-US.
        /// </summary>
        private void timer_Time_Tick(object sender, EventArgs e)
        {
            //時刻のラベル情報を設定します。
            labelNowTime.Text = DateTime.Now.ToString("t", Thread.CurrentThread.CurrentUICulture);
        }

        private void timer_HddRemain_Tick(object sender, EventArgs e)
        {
            UpdateHDDRemainLabel();
        }

        /// <summary>
        /// The thresholds are strict: 95.5 gives red, 95 orange, 90 yellow, 80 the default colour.
        /// ForeColor is set only when it changes, which avoids repainting the label on every tick.
        /// </summary>
        private void UpdateTextForeColorByCPUUsage(Label labelTarget, float cpuUsage)
        {
            Color color = LABEL_CPU_FORECOLOR_DEFAULT;
            if (cpuUsage > 95)
            {
                color = LABEL_CPU_FORECOLOR_RED;
            }
            else if (cpuUsage > 90)
            {
                color = LABEL_CPU_FORECOLOR_ORANGE;
            }
            else if (cpuUsage > 80)
            {
                color = LABEL_CPU_FORECOLOR_YELLOW;
            }

            if (labelTarget.ForeColor != color)
            {
                labelTarget.ForeColor = color;
            }
        }

        /// <summary>
        /// On every tick the CPU summary, the LAN label and the LAN tooltip are refreshed; the
        /// per-core, memory and disk counters are read only while the debug panel is expanded.
        /// </summary>
        private void timer_Performance_Tick(object sender, EventArgs e)
        {
            // Local helper that shows OK in the default colour, or HIGH in orange when the
            // predicate is true, and writes colour and text only when they differ from the label's
            // current values.
            void UpdateSystemMonitorStatusLabel(Func<bool> IsHighStatus, Label control, string title)
            {
                Color statusColor = LABEL_CPU_FORECOLOR_DEFAULT;
                string status = "OK";
                if (IsHighStatus())
                {
                    statusColor = LABEL_CPU_FORECOLOR_ORANGE;
                    status = "HIGH";
                }

                if (control.ForeColor != statusColor)
                {
                    control.ForeColor = statusColor;
                }

                string text = title + ":" + status;
                if (control.Text != text)
                {
                    control.Text = text;
                }
            }

            // The summary uses a single 85 threshold, separate from the 80/90/95 scale of the
            // debug labels; at 87 the summary reads HIGH in orange while the debug CPU label is
            // yellow. As with any Windows rate counter, the first NextValue returns 0.
            float cpuUsage = m_performanceCounterCPU.NextValue();
            Color color = LABEL_CPU_FORECOLOR_DEFAULT;
            string strCpuStatus = "OK";
            if (cpuUsage > 85)
            {
                color = LABEL_CPU_FORECOLOR_ORANGE;
                strCpuStatus = "HIGH";
            }

            if (labelCPU.ForeColor != color)
            {
                labelCPU.ForeColor = color;
            }

            // The text is rewritten only when the status changes from the one stored in
            // m_strLastCPUStatus, while the colour is compared against the label itself.
            if (m_strLastCPUStatus != strCpuStatus)
            {
                labelCPU.Text = "CPU:" + strCpuStatus;
            }
            m_strLastCPUStatus = strCpuStatus;

            // The configured Mbps value is cast to long before it is multiplied, so large settings
            // do not overflow int; 100 gives 104,857,600. LAN shows HIGH when received plus sent
            // on either adapter exceeds that value.
            UpdateSystemMonitorStatusLabel(() =>
            {
                return new Func<long, bool>(threshold =>
                    SystemMonitor.Network1_BytesReceived + SystemMonitor.Network1_BytesSent > threshold ||
                    SystemMonitor.Network2_BytesReceived + SystemMonitor.Network2_BytesSent > threshold
                )((long)(Third.Config.Static.NetworkThresholdMbps.Item.ToInt32()) * 1024 * 1024);
            }, lbNetwork, "LAN");

            // Create ToolTip
            void UpdateSystemMonitorStatusToolTip()
            {
                StringBuilder sb = new StringBuilder();
                // The two monitored adapters are handled as (name, received, sent) tuples, giving
                // one tooltip line each.
                foreach (var (name, received, sent) in new[]
                {
                    (SystemMonitor.Network1_Name, SystemMonitor.Network1_BytesReceived, SystemMonitor.Network1_BytesSent),
                    (SystemMonitor.Network2_Name, SystemMonitor.Network2_BytesReceived, SystemMonitor.Network2_BytesSent),
                })
                {
                    string tip = name;
                    var accessor = Third.Config.General.Network.GetAccessor();
                    // The two configured adapters are read through dynamic; Select turns their
                    // positions into 1-based indexes for the "LAN n" label.
                    foreach (var i in new dynamic[]
                    {
                        accessor._1,
                        accessor._2,
                    }.Select((adapter, index) => new { Index = index + 1, Value = adapter }))
                    {
                        // Parentheses in the configured description are changed to square brackets
                        // before the comparison; without a match the tooltip keeps the adapter's
                        // own name.
                        if (name == i.Value.AdapterDescription.Value.Replace('(', '[').Replace(')', ']'))
                        {
                            tip = $"LAN {i.Index}";
                            break;
                        }
                    }
                    // In "###0,,.#" each comma just before the decimal point divides by 1000, so
                    // 2,500,000 prints as "2.5", right-aligned in 7 characters.
                    sb.AppendLine($"{tip}: {received + sent,7:###0,,.#} Mbps (Received: {received,7:###0,,.#} Mbps, Sent: {sent,7:###0,,.#} Mbps)");
                }
                // The tooltip is replaced in full on every tick.
                toolTipNetwork.SetToolTip(lbNetwork, sb.ToString());
            }
            UpdateSystemMonitorStatusToolTip();

            // 詳細状態表示をチェックし、表示值を更新
            if (IsDebugInfoPanelExpand())
            {
                // Reuses the total CPU value already read this tick instead of reading the counter
                // again.
                UpdateTextForeColorByCPUUsage(labelDebugCPU, cpuUsage);
                labelDebugCPU.Text = "CPU: " + cpuUsage.ToString("f0") + "%";

                // These counters are read only while the panel is open, so the first reading after
                // it opens averages over the whole time since the previous read, or is 0 if it has
                // never been read.
                float cpuUsage0 = m_performanceCounterCPU0.NextValue();
                UpdateTextForeColorByCPUUsage(labelDebugCPU0, cpuUsage0);
                // The core labels together form one bracketed group, for example "(0: 12%" through
                // "3: 40%)".
                labelDebugCPU0.Text = "(0: " + cpuUsage0.ToString("f0") + "%";

                float cpuUsage1 = m_performanceCounterCPU1.NextValue();
                UpdateTextForeColorByCPUUsage(labelDebugCPU1, cpuUsage1);
                labelDebugCPU1.Text = "1: " + cpuUsage1.ToString("f0") + "%";

                float cpuUsage2 = m_performanceCounterCPU2.NextValue();
                UpdateTextForeColorByCPUUsage(labelDebugCPU2, cpuUsage2);
                labelDebugCPU2.Text = "2: " + cpuUsage2.ToString("f0") + "%";

                float cpuUsage3 = m_performanceCounterCPU3.NextValue();
                UpdateTextForeColorByCPUUsage(labelDebugCPU3, cpuUsage3);
                labelDebugCPU3.Text = "3: " + cpuUsage3.ToString("f0") + "%)";

                // Each counter is read in its own try block, so a missing process or disk instance
                // only leaves that one label unchanged.
                try
                {
                    float value = m_performanceCounterCytariaVirtualBytes.NextValue();
                    labelDebugVirtualBytes.Text = "Virtual Bytes(" + m_performanceCounterCytariaVirtualBytes.InstanceName
                        + "): " + string.Format("{0:#,0} Bytes", value);
                }
                catch
                {
                    // no-op
                }

                try
                {
                    float value = m_performanceCounter_V_DriveRead.NextValue();
                    labelDebugVDriveDiskReadTime.Text = "Disk Read Bytes/s(" + m_performanceCounter_V_DriveRead.InstanceName
                        + "): " + string.Format("{0:#,0} Bytes/s", value);
                }
                catch
                {
                    // no-op
                }

                try
                {
                    float value = m_performanceCounter_V_DriveWrite.NextValue();
                    labelDebugVDriveDiskWriteTime.Text = "Disk Write Bytes/s("
                        + m_performanceCounter_V_DriveWrite.InstanceName + "): " + string.Format("{0:#,0} Bytes/s", value);
                }
                catch
                {
                    // no-op
                }

                try
                {
                    float value = m_performanceCounter_V_DriveIdleTime.NextValue();
                    // "#,0" rounds the idle percentage to a whole number with group separators.
                    labelDebugVDriveDiskIdleTime.Text = "Disk Idle Time("
                        + m_performanceCounter_V_DriveIdleTime.InstanceName + "): " + string.Format("{0:#,0} %", value);
                }
                catch
                {
                    // no-op
                }
            }
        }

        /// <summary>
        /// BeginInvoke posts AppForceShutdown to the UI message queue, so it runs after the current
        /// message has been handled rather than inside WndProc. Returns false without doing
        /// anything while m_isInExitProcess is set.
        /// </summary>
        private bool StartShutdownProcess()
        {
            if (!m_isInExitProcess)
            {
                // シャットダウンを実行します。
                BeginInvoke(new Action(() =>
                {
                    this.AppForceShutdown();
                }));
                return true;
            }

            return false;
        }

        protected override void WndProc(ref Message m)
        {
            // Every message is handed to the helper along with the shutdown callback, and
            // base.WndProc runs afterwards whatever the helper did.
            WndProcHelper.ControlShutdownProcess(ref m, () => StartShutdownProcess(), "Workstation");

            base.WndProc(ref m);
        }

        private void buttonChangeDisp1ch_Click(object sender, EventArgs e)
        {
            AppLogger.Operation.Info("WorkstationAppForm::buttonChangeDisp1ch_Click()");
            ChangeDisplayChannelView();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every key reaching this form is logged before it is routed.
            AppLogger.Operation.Info("WorkstationAppForm::ProcessCmdKey() >> " + keyData.ToString());

            // ショートカットキーの実行
            bool isInvokeShortcut = true;
            var isButtonShortcut = false;
            var isParentFocused = false;
            // The focused control is found by searching all descendants; if nothing has focus the
            // result is null, none of the type tests match, and general shortcuts still run with
            // both flags false.
            var focusedControl = AfxUtility.GetAllControls(this).FirstOrDefault(control => control.Focused);
            // For containers and labels, isParentFocused makes the arrow-key cases below consume
            // the key.
            if (focusedControl is SplitContainer || focusedControl is Form || focusedControl is Panel || focusedControl is Label ||
                focusedControl is GroupBox)
            {
                isParentFocused = true;
            }
            else if (focusedControl is TextBox)
            {
                // Keys typed into a TextBox skip every shortcut and special case and go straight
                // to base processing.
                isInvokeShortcut = false;
            }
            else if (focusedControl is ObmeZo.CynodorImageListView)
            {
                // ThumbnailList欄のフォーカス時
                // Playlist、BinListで管理している動画操作ショートカットキーの場合は制御しない
                if (AfxGetApp.General.IsUseDataGridViewShortcutKey_KeyNotCustom(keyData))
                {
                    // In the image list, keys that the predicate reports as fixed grid
                    // video-control keys are left for the list to handle.
                    isInvokeShortcut = false;
                }
            }
            else if (focusedControl is DataGridView)
            {
                // The shortcut table is chosen by which list form holds the focused grid; a grid
                // in neither list leaves it null, so only the fixed-key check below applies.
                KeyboardShortcutInfo keyboardShortcutInfo = null;
                if (AfxGetApp.General.IsContains_FormBinDetail(focusedControl))
                {
                    keyboardShortcutInfo = AfxGetApp.KeyAndMouse.KeyboardShortcut_Contentslist;
                }
                else if (AfxGetApp.General.IsContains_FormPlayerPlaylist(focusedControl))
                {
                    keyboardShortcutInfo = AfxGetApp.KeyAndMouse.KeyboardShortcut_Playlist;
                }

                // DataGridView欄のフォーカス時
                if (keyboardShortcutInfo != null && keyboardShortcutInfo.GetShortcutKeysFuncName(keyData) != "")
                {
                    // ShotcutGridクラス（各DataGridView）で管理しているキー押下イベントは制御しない
                    isInvokeShortcut = false;
                }

                // Playlist、BinListで管理している動画操作ショートカットキーの場合は制御しない
                if (isInvokeShortcut && AfxGetApp.General.IsUseDataGridViewShortcutKey_KeyNotCustom(keyData))
                {
                    isInvokeShortcut = false;
                }
            }
            else if (focusedControl is Button || focusedControl is RadioButton || focusedControl is CheckBox)
            {
                // Button-like controls consume both arrow keys and Space below; returning true
                // from ProcessCmdKey marks the key as handled, so Space does not press the
                // control.
                isButtonShortcut = true;
                isParentFocused = true;
            }

            // ショートカットキー適用
            if (isInvokeShortcut)
            {
                // General shortcuts are tried first, and a successful invocation ends routing with
                // the key consumed.
                if (AfxGetApp.KeyAndMouse.KeyboardShortcut_General.InvokeShortcutKeyMethod(this, keyData))
                {
                    return true;
                }

                switch (keyData)
                {
                    // Paging keys are deliberately passed through to base processing.
                    case Keys.PageUp:
                    case Keys.PageDown:
                    case Keys.End:
                    case Keys.Home:
                        break;

                    // Alt-F4の防止
                    case Keys.F4 | Keys.Alt:
                        // Returning true marks Alt+F4 as handled, so it never reaches the system
                        // close command.
                        return true;

                    // カーソルキー Left
                    case Keys.Left:
                        // フォーカスしているコントロールが親コントロールの場合
                        if (isParentFocused)
                        {
                            // Arrow keys are consumed only when a container, label or button-like
                            // control has focus; for grids, image lists and other controls they
                            // pass on to base processing.
                            return true;
                        }
                        break;

                    // カーソルキー Right
                    case Keys.Right:
                        // フォーカスしているコントロールが親コントロールの場合
                        if (isParentFocused)
                        {
                            return true;
                        }
                        break;

                    // カーソルキー Up | Down
                    case Keys.Up:
                    case Keys.Down:
                        // フォーカスしているコントロールが親コントロールの場合
                        if (isParentFocused)
                        {
                            return true;
                        }
                        break;

                    // Space
                    case Keys.Space:
                        if (isButtonShortcut)
                        {
                            return true;
                        }
                        break;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// モード切り替えイベントの受け取り
        /// </summary>
        private void OnGuiModeChange(object sender, System.EventArgs e)
        {
            AppLogger.Operation.Info("WorkstationAppForm::OnGuiModeChange()");
            // Switching the GUI mode reapplies the channel/component view layout.
            this.SetChangeViewType();
        }

        private void OnCurrentChannelChanged(object sender, EventArgs e)
        {
            AppLogger.Operation.Info("WorkstationAppForm::OnCurrentChannelChanged()");
            // Hardware settings are switched only in Workstation mode; in any other mode a channel
            // change leaves the settings and the disk label as they are.
            if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.Workstation)
            {
                AfxGetApp.Channel.ChangeCurrentHardwareSettings();
                UpdateHDDRemainLabel(); // HardSetting 変更後に 再取得
            }
        }

        private void OnChannelViewChanged(object sender, EventArgs e)
        {
            AppLogger.Operation.Info("WorkstationAppForm::OnChannelViewChanged()");
            this.UpdateChangeButtonDispName();
        }

        /// <summary>
        /// ドライブ名イベントの受け取り
        /// </summary>
        void OnDriveNotifyEx_DeviceArrived(object sender, DriveNotifyExEventArgs e)
        {
            AppLogger.Operation.Info("WorkstationAppForm::OnDriveNotifyEx_DeviceArrived()");

            // The event is forwarded only in Workstation mode and only if the bin form exists,
            // which it may not if its setup failed in Load.
            if ((GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.Workstation)
                     && m_frmBin != null)
            {
                DriveNotifyExEventHandler invoker = (sender1, e1) => m_frmBin.OnDriveNotify_DeviceArrived(sender1, e1);
                if (InvokeRequired)
                {
                    // Invoke runs the bin form's handler on the UI thread and blocks the raising
                    // thread until it returns.
                    this.Invoke(invoker, sender, e);
                }
                else
                {
                    invoker(sender, e);
                }
            }
        }

        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            // Only config node events carry a path; the disk-space check is separate from the
            // keyboard/mouse checks, so one change can trigger both.
            if (e is Cytaria.Config.NodeEventArgs)
            {
                var args = (Cytaria.Config.NodeEventArgs)e;

                if (AfxGetApp.Config.ContainsRecordHddRemainConfigPath(args.Path))
                {
                    UpdateHDDRemainLabel();
                }

                // The paths are compared exactly, including case.
                if (args.Path == "KeyboardAndMouse/Keyboard/Current")
                {
                    AfxGetApp.KeyAndMouse.UpdateKeyboardShortcutSetting();
                }
                else if (args.Path == "KeyboardAndMouse/Mouse/Current")
                {
                    AfxGetApp.KeyAndMouse.UpdateMouseCustomSetting();
                }
            }
        }

        private void OnWorkstationAppForm_ProcessLogged(object sender, System.EventArgs args)
        {
            // args must be LoggerEventArgs, because this direct cast throws for any other type.
            var logArgs = (Cytaria.Log.Logger.LoggerEventArgs)args;
            LogErrorIconLevel iconLevel = GetLogErrorIconLevel(logArgs.Level.Name);
            // The icon only escalates: a level that does not compare above the stored one, such as
            // None, returns without any change.
            if (iconLevel <= m_lastLogErrorIconLevel)
            {
                return;
            }
            m_lastLogErrorIconLevel = iconLevel;

            // A new thread is started for each escalation so the logging caller does not wait for
            // the UI; Invoke marshals the update onto the UI thread, and any failure, such as a
            // disposed form, is swallowed.
            Thread t = new Thread(delegate ()
                {
                    if (this.InvokeRequired)
                    {
                        try
                        {
                            this.Invoke(new SetLogErrorIconDelegate(SetLogErrorIcon), args as Cytaria.Log.Logger.LoggerEventArgs);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        SetLogErrorIcon(args as Cytaria.Log.Logger.LoggerEventArgs);
                    }
                });

            t.Start();
        }

        /// <summary>
        /// Error and Fatal share the error icon and Warn gets the exclamation icon; other levels
        /// and null leave the image unchanged.
        /// </summary>
        private void SetLogErrorIcon(Cytaria.Log.Logger.LoggerEventArgs args)
        {
            if (args != null)
            {
                // Warn-> AlertIcon Error->ErrorIcon Fatal->ErrorIcon
                if (args is Cytaria.Log.Logger.LoggerEventArgs)
                {
                    if (args.Level.Name == Cytaria.Log.Level.LevelType.Error.ToString())
                    {
                        logErrorIcon.Image = Cytaria.Resource.Common.Resources.Alloy_Dialog_Icon_Error_Small;
                    }
                    else if (args.Level.Name == Cytaria.Log.Level.LevelType.Warn.ToString())
                    {
                        logErrorIcon.Image = Cytaria.Resource.Common.Resources.Alloy_Dialog_Icon_Exclamation_Small;
                    }
                    else if (args.Level.Name == Cytaria.Log.Level.LevelType.Fatal.ToString())
                    {
                        logErrorIcon.Image = Cytaria.Resource.Common.Resources.Alloy_Dialog_Icon_Error_Small;
                    }
                }
            }
        }

        /// <summary>
        /// エラーログレベルに合わせたエラーアイコンレベルに変換して返します。
        /// </summary>
        private LogErrorIconLevel GetLogErrorIconLevel(string levelName)
        {
            // Matches the level name against the enum names, so "Error" maps to Error and any
            // unlisted name, such as "Info", maps to None.
            if (levelName == Cytaria.Log.Level.LevelType.Error.ToString())
            {
                return LogErrorIconLevel.Error;
            }
            
            if (levelName == Cytaria.Log.Level.LevelType.Warn.ToString())
            {
                return LogErrorIconLevel.Warn;
            }
            
            if (levelName == Cytaria.Log.Level.LevelType.Fatal.ToString())
            {
                return LogErrorIconLevel.Fatal;
            }

            return LogErrorIconLevel.None;
        }
    }
}

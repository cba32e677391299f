/*
 * Runs the application form's exit sequence, its status bar and menu bar, and passes state
 * notifications on to registered sub GUIs. Exit starts in AppMainClose. It asks the user for an
 * exit type, lets the main and bin forms veto through IsOkExitApp, and then runs AppClose, which
 * saves configuration, unloads all channels, stops backup synchronization and calls
 * Application.Exit. Status and menu text follow the shared select mode in common and
 * Manager.Instance.ValidChannels, and SetChangeViewType and IoTerminalValueChanged refresh them.
 * Menu handlers switch between front panel and workstation modes, open tool dialogs and store the
 * channel view mode in config. m_frmMain and m_frmBin are checked for null before each use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents.Synchronize;
using Cytaria.UI.Graphics.Workstation.Forms.Channel;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Log;
using Third.Common;
using Third.Common.Application;
using ObmeZo;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Lib;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.Resource.Workstation;
using Common_Resources = Cytaria.Resource.Common.Resources;
using Third.Common.Application.Communication;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
    using Cytaria.UI.Graphics.Workstation.Forms.Contents;

    /// <summary>
    /// WorkstationAppForm
    /// </summary>
    public partial class WorkstationAppForm : CytariaForm, INotifyAppControl
    {
        #region Public Propreties

        /// <summary>
        /// WorkstationMainForm
        /// </summary>
        public WorkstationMainForm FormMain { get { return m_frmMain; } }

        /// <summary>
        /// WorkstationContentsMainForm
        /// </summary>
        public WorkstationContentsMainForm FormBinMain { get { return m_frmBin; } }

        #endregion

        #region Public Method

        /// <summary>
        /// Shows or hides the debug information panel.
        /// </summary>
        /// <param name="isShow"><c>true</c> to show the panel.</param>
        public void ShowDebugInfoPanel(bool isShow)
        {
            // The default splitter position is applied only on the first show, so a height the
            // user sets by dragging the splitter later is kept on later shows.
            if (isShow && m_isFirstShowDebugInfo)
            {
                try
                {
                    // Places the splitter so the debug panel gets DEBUGINFO_DEFAULT_HEIGHT pixels.
                    // The WinForms SplitterDistance setter throws when the value is out of range,
                    // for example when the container is shorter than that height; the catch below
                    // swallows that.
                    splitBaseAllToInfo.SplitterDistance = splitBaseAllToInfo.Height - DEBUGINFO_DEFAULT_HEIGHT;
                    UpdateClipping();
                    UpdateDiagnosticOverlay();
                }
                catch
                {
                    //simple no op
                }

                // Cleared even when the sizing above threw, so the default size is tried at most
                // once.
                m_isFirstShowDebugInfo = false;
            }

            // Collapsing happens on every call, whether or not this was the first show.
            splitBaseAllToInfo.Panel2Collapsed = !isShow;
        }

        /// <summary>
        /// アプリケーションを終了する.
        /// </summary>
        public void AppMainClose()
        {
            bool isCtrlAndShift = false;

            // Both Ctrl and Shift must be held at the moment the exit command runs; either key
            // alone does not count.
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control &&
                (Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                isCtrlAndShift = true;
            }

            var frm = new Cytaria.UI.Graphics.Workstation.Forms.Tool.App.WorkstationToolAppExitForm();
            // Remote desktop sessions get the same extended exit list as the Ctrl+Shift shortcut.
            if (isCtrlAndShift || GuiCommonRes.GetInstance().IsRemoteDesktopMode)
            {
                frm.ShowListExitApp = true;
            }

            frm.ShowDialog();

            // Lets the area under the closed dialog repaint before the possibly long veto checks
            // and close sequence run.
            AfxGetApp.Util.PeekPaintMessage();

            // None means the user dismissed the dialog without choosing an exit type, so nothing
            // else happens.
            if (frm.ResultExitType == SystemExitType.None)
            {
                return;
            }

            // The main form and the bin form each get a chance to refuse; only when neither
            // refuses does the close sequence start.
            if (this.IsOkExitApp())
            {
                this.AppClose(frm.ResultExitType);
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Makes the next start of the machine boot into the maintenance environment; the caller
        /// then restarts the machine.
        /// </summary>
        private void SwitchMainteProc()
        {
            // Only the boot mode changes here. The machine restart comes from the caller passing
            // SystemExitType.Restart to AppClose afterwards.
            Third.Common.Application.SwitchBootMode.ToMaintenance();
        }

        /// <summary>
        /// Closes this application.
        /// </summary>
        /// <param name="exitType">The type of exit.</param>
        private void AppClose(SystemExitType exitType)
        {
            // Marks the form as exiting for the whole close sequence. The flag is cleared again
            // after Application.Exit returns.
            m_isInExitProcess = true;

            // Collects one line per completed step. If a step throws, later steps are missing from
            // the log entry written in finally.
            var history = new StringBuilder();
            // The exit type is mapped to an exit code through its integer value, so the two enums
            // are expected to line up by number.
            SystemExitCode exitCode = ((int)exitType).ToSystemExitCode();
            history.AppendLine(string.Format("Application close (exitCode={0})", exitCode));

            string message;
            switch (exitCode)
            {
            case SystemExitCode.CloseApplication:
                message = "T2 is closing the application...";
                break;
            case SystemExitCode.SystemShutdown:
                message = "T2 is shutting down...";
                break;
            case SystemExitCode.SystemReboot:
                message = "T2 is restarting...";
                break;
            // Any code other than close, shutdown or reboot leaves here, before the try block.
            // Nothing is saved or unloaded, and Application.Exit is not called.
            default:
                message = exitCode.ToString();
                return; // unexpected pattern
            }

            Logger.Operation.Message(message);
            Logger.Process.Message(message);
            history.AppendLine("- " + message);

            try
            {
                // The messenger lives only for the saving, unloading and stopping steps and is
                // disposed before the finally block logs and exits.
                using (var messenger = new CloseApplicationMessenger(exitCode, message))
                {
                    // GUI status is written into config before Controller.Instance.Save, so the
                    // saved configuration includes it.
                    GuiCommonRes.GetInstance().SaveStatusToConfig();

                    // A failed save is only logged; unloading and shutdown carry on regardless.
                    if (!Controller.Instance.Save())
                    {
                        Logger.Process.Error("Failed to save configuration.");
                    }

                    history.AppendLine("- Saved configuration");

                    // Channels are unloaded before backup synchronization is stopped.
                    this.UnloadAll();
                    history.AppendLine("- Unloaded contents on all channels");

                    ////WS to WS Syncronization
                    GuiCommonRes.GetInstance().SyncronizeServer.Stop();
                    // The client is stopped after the server. If stopping the server throws, the
                    // client is not stopped.
                    GuiCommonRes.GetInstance().SyncronizeClient.Stop();
                    history.AppendLine("- Stop backup synchronization server and client");
                }
            }
            catch (Exception e)
            {
                // Only a short error goes to the process log at Error level; the full exception
                // text is written at Debug level.
                Third.Common.Logger.Process.Error("during close sequence");
                Third.Common.Logger.Process.Debug(e.ToString());
            }
            finally
            {
                // Always runs once the try block is entered, so the history is logged and the
                // application exits even when a close step threw.
                history.AppendLine("- Exit application");
                Third.Common.Logger.Event.Info(history.ToString());


                // Sets the shared exit flag to 3 just before the application exits.
                GuiCommonRes.GetInstance().ExitFlag = 3;

                Application.Exit();

                m_isInExitProcess = false;
            }
        }

        /// <summary>
        /// Closes the app forcefully due to an error has occurred.
        /// </summary>
        private void AppForceShutdown()
        {
            // Lets pending paint messages run before the recording and transfer shutdown below.
            AfxGetApp.Util.PeekPaintMessage();
            // In the code shown CancelForUnload returns true on every path, so the forced shutdown
            // always goes on to AppClose.
            if (this.CancelForUnload())
            {
                this.AppClose(SystemExitType.ShutDown);
            }
        }

        /// <summary>
        /// Asks the main form and then the bin form to prepare for unloading; either can veto by
        /// setting the shared ref flag. The bin form is not asked when the main form has already
        /// refused. A null form is skipped and counts as agreeing, so with both forms null the
        /// result is true.
        /// </summary>
        private bool IsOkExitApp()
        {
            bool isUnloadCancel = false;

            m_frmMain?.UnloadPrepare(ref isUnloadCancel);

            if (isUnloadCancel)
            {
                return false;
            }

            m_frmBin?.UnloadPrepare(ref isUnloadCancel);

            if (isUnloadCancel)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Cancels all activities before being forced to unload contents.
        /// </summary>
        /// <remarks>
        /// If recording channels caused the unloading of T2,
        /// it stops recording for all recording channels.
        /// </remarks>
        /// <returns>The result as <c>true</c> if cancelled.</returns>
        private bool CancelForUnload()
        {
            // Stopping happens once for each recording channel. Each channel stops through its own
            // recorder form, the same way the GUI stop button does.
            if (this.m_frmMain != null)
            {
                // The Where filter is lazy, so each channel's recording state is checked while the
                // loop enumerates, not when this line runs.
                var channels = Manager.Instance.GetCurrentRecorderChannels()
                                      .Where(x => AfxGetApp.Recorder.IsRecording(x));

                foreach (var channel in channels)
                {
                    ////GUIのストップボタンと同じ処理にする(トリガーモードはわからない)
                    Logger.Process.Debug("===> Stop Recording");
                    Logger.Event.Debug("===> Stop Recording");
                    // Stopping through the channel's recorder form gives the same result as the
                    // user pressing stop in that form.
                    this.m_frmMain.GetRecorderForm(channel).TransportStop();
                    Logger.Process.Debug("<=== Stop Recording");
                    Logger.Event.Debug("<=== Stop Recording");
                }
            }

            if (this.m_frmBin != null)
            {
                // The backup sync server and client are stopped and disabled only while a backup
                // sync is running. Disable follows Stop so they stay off after this call.
                if (AfxGetApp.Database.IsBackupSyncDoing())
                {
                    Server syncServer = GuiCommonRes.GetInstance().SyncronizeServer;

                    if (syncServer != null)
                    {
                        Logger.Process.Debug("===> Stop Backup Sync Server");
                        Logger.Event.Debug("===> Stop Backup Sync Server");
                        syncServer.Stop();
                        syncServer.Disable();
                        Logger.Process.Debug("<=== Stop Backup Sync Server");
                        Logger.Event.Debug("<=== Stop Backup Sync Server");
                    }

                    Client syncClient = GuiCommonRes.GetInstance().SyncronizeClient;

                    if (syncClient != null)
                    {
                        Logger.Process.Debug("===> Stop Backup Sync Client");
                        Logger.Event.Debug("===> Stop Backup Sync Client");
                        syncClient.Stop();
                        syncClient.Disable();
                        Logger.Process.Debug("<=== Stop Backup Sync Client");
                        Logger.Event.Debug("<=== Stop Backup Sync Client");
                    }
                }

                // The FTP server is stopped whenever the bin form exists, whether or not a sync or
                // transfer is running.
                Logger.Process.Debug("===> Stop FTP Server");
                Logger.Event.Debug("===> Stop FTP Server");
                //FTP 切断
                AfxGetApp.Ftp.StopFtpServer(false);
                Logger.Process.Debug("<=== Stop FTP Server");
                Logger.Event.Debug("<=== Stop FTP Server");

                // Pending transfers are deleted only when the database reports a transfer waiting.
                if (AfxGetApp.Database.IsBinTransferWaiting())
                {
                    try
                    {
                        Logger.Process.Debug("===> Stop Transfer");
                        Logger.Event.Debug("===> Stop Transfer");
                        //実行中のTransfer停止
                        foreach (var item in Cytaria.Contents.Transfer.Monitor.Instance.History.ToList())
                        {
                            // Deleting a history entry stops its transfer. The catch below ignores
                            // any failure and skips the remaining entries.
                            item.Delete();
                        }

                        Logger.Process.Debug("<=== Stop Transfer");
                        Logger.Event.Debug("<=== Stop Transfer");
                    }
                    catch (Exception)
                    {
                        //noop
                    }
                }

            }

            // Returns true on every path, whatever was stopped and even if the transfer loop
            // threw.
            return true;
        }

        /// <summary>
        /// Resets all devices before the main and bin forms unload their contents; forms that are
        /// null are skipped.
        /// </summary>
        private void UnloadAll()
        {
            Manager.Instance.ResetDevices(true);

            m_frmMain?.Unload();

            m_frmBin?.Unload();
        }

        /// <summary>
        /// Updates the button name displayed for changing view.
        /// </summary>
        private void UpdateChangeButtonDispName()
        {
            // Without a main form there is no channel mode to read, so the button text is left
            // unchanged.
            if (this.m_frmMain == null)
            {
                return;
            }

            // The 1ch view shows the 1ch label, whatever view mode is configured.
            if (this.m_frmMain.ChannelMode == ChannelViewMode.Ch1)
            {
                this.buttonChangeDisp.Text = Resources.Str_AppForm_ButtonChangeDisp_1chDisp;
            }
            else
            {
                // Outside the 1ch view, the configured view mode picks the label: Ch3 gives the
                // 3ch label, and each 2ch mode gives the 2ch label.
                if (AfxGetApp.Config.GetDisplayViewMode() == DisplayViewMode.Ch3)
                {
                    this.buttonChangeDisp.Text = Resources.Str_AppForm_ButtonChangeDisp_3chDisp;
                }
                else
                {
                    this.buttonChangeDisp.Text = Resources.Str_AppForm_ButtonChangeDisp_2chDisp;
                }
            }
        }

        /// <summary>
        /// Applies the current select mode to the whole window. Workstation mode refreshes hardware
        /// settings and the bin form's display mode, tab and folder before the bin panel is shown.
        /// Any other mode hides the bin panel. The status bar, menu bar and both sub forms are then
        /// updated, and the view is reset to 3ch.
        /// </summary>
        private void SetChangeViewType()
        {
            bool isWsMode = (common.SelectMode == GuiSelectMode.Workstation);

            if (isWsMode)
            {
                AfxGetApp.Channel.ChangeCurrentHardwareSettings();

                m_frmBin?.SelectConfigBinDetailDisplayMode();

                m_frmBin?.ChangeBinTab_ByTabSelOnly(BinFolderType.BinFolderItem);

                m_frmBin?.SelectConfigCurrentFolder(true);
                // Runs after the bin form has selected its configured folder, so the record bin
                // follows that folder.
                AfxGetApp.BinContents.UpdateRecordBinByCurrentBin();
            }

            // The bin panel is shown only in workstation mode.
            splitMainToBin.Panel2Collapsed = !isWsMode;

            UpdateStatusBar();

            UpdateMenuBar();

            // ChannelFormクリアー
            this.m_frmMain?.SetChangeViewType(common.SelectMode);

            // BinFormクリアー
            this.m_frmBin?.SetChangeViewType(common.SelectMode);

            // 確定したモード状態を切り替える
            ChangeDisplayChannel3chView();

            // Example: with one valid channel in workstation mode, the 3ch view just set is
            // switched on through SwitchDisplayChannelView.
            if (isWsMode && Manager.Instance.ValidChannels.Count() <= 1)
            {
                // 表示チャンネルが1つ以下の場合
                ChangeDisplayChannelView();
            }
        }

        /// <summary>
        /// Occurs when [IO terminal value changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void IoTerminalValueChanged(object sender, EventArgs e)
        {
            // Events with any other argument type are ignored, so only node changes refresh the
            // bars.
            if (!(e is NodeEventArgs))
            {
                return;
            }

            UpdateStatusBar();
            UpdateMenuBar();
        }

        /// <summary>
        /// Updates the status bar.
        /// </summary>
        private void UpdateStatusBar()
        {
            bool isWsMode = (common.SelectMode == GuiSelectMode.Workstation);

            // Example: workstation mode with two valid channels enables the change-view button,
            // while front panel mode disables it whatever the channel count.
            this.buttonChangeDisp.Enabled = (isWsMode && Manager.Instance.ValidChannels.Count() > 1);
            this.labelIOMode.Text = IoModeSetting.GetLocalizedIoTerminal();
            // Any select mode other than Workstation shows the front panel status text.
            this.labelStatusInfo.Text = (common.SelectMode == GuiSelectMode.Workstation) ? Resources.Str_AppForm_LabelStatusInfo_Workstation : Resources.Str_AppForm_LabelStatusInfo_FrontPanel;
        }

        /// <summary>
        /// Updates the menu bar.
        /// </summary>
        private void UpdateMenuBar()
        {
            var channels = Manager.Instance.ValidChannels;
            // The channel-view menu is enabled only with three or more valid channels, which the
            // three pair labels below need.
            this.mainMenuChView.Enabled = channels.Count() > 2;

            if (this.mainMenuChView.Enabled)
            {
                var channelsRev = channels.Reverse();
                var format = "2ch ({0} + {1})";

                // Labels the first and second channels. For channels A, B, C: 2ch (A + B).
                this.mainMenuChView2chR1P1.Text = string.Format(format, channels.ElementAt(0).ToString(), channels.ElementAt(1).ToString());
                // Labels the first and last channels, giving 2ch (A + C) for A, B, C.
                this.mainMenuChView2chR1P2.Text = string.Format(format, channels.First().ToString(), channels.Last().ToString());
                // Uses the reversed sequence to get the second-to-last and last channels in
                // forward order, giving 2ch (B + C) for A, B, C.
                this.mainMenuChView2chP1P2.Text = string.Format(format, channelsRev.ElementAt(1).ToString(), channelsRev.ElementAt(0).ToString());
            }
        }

        /// <summary>
        /// Changes the display to split into three (3ch).
        /// </summary>
        private void ChangeDisplayChannel3chView()
        {
            // Requests the Ch3 view with false as the second argument, then relabels the change
            // button to match the new mode.
            this.m_frmMain?.SetDisplayChannelView(ChannelViewMode.Ch3, false);
            this.UpdateChangeButtonDispName();
        }

        /// <summary>
        /// Changes the display to the next channel view.
        /// </summary>
        private void ChangeDisplayChannelView()
        {
            // Moves the main form to its next channel view; nothing happens when the main form is
            // null.
            this.m_frmMain?.SwitchDisplayChannelView();
        }

        /// <summary>
        /// Changes the display.
        /// </summary>
        /// <param name="displayMode">The display view mode.</param>
        private void ChangeDisplay(DisplayViewMode displayMode)
        {
            // Here this only stores the mode in config and relabels the button; the main form's
            // layout is not changed in this method.
            AfxGetApp.Config.SetDisplayViewMode(displayMode);
            this.UpdateChangeButtonDispName();
        }

        /// <summary>
        /// Builds the tooltip text for the data drive: save location, video and audio format,
        /// compression with an estimated bitrate, and drive usage. It stops after the location line
        /// when either format is null, and after the format lines when compression is null.
        /// </summary>
        private static string FormatDataDriveExtraInfo(Utility.DataDriveExtraInfo info)
        {
            StringBuilder builder = new StringBuilder();
            string guiStr = info.IsExternal ? Resources.Str_Config_R1Capture_External : Resources.Str_Config_R1Capture_Internal;

            builder.Append(GuiHelper.AddLabelChar(Resources.Str_Config_R1Capture_lbCaptureSaveLocationTitle) + " " + guiStr);
            if (info.IsExternal)
            {
                // Only external drives show the drive in parentheses after the location.
                builder.Append($" ({info.DataDrive})");
            }
            builder.AppendLine();

            if (info.VideoFormat == null || info.AudioFormat == null)
            {
                return builder.ToString();
            }

            builder.AppendLine($"{GuiHelper.MakeLabelString(Resources.Str_Config_grpR1Video)} {info.VideoFormat}");
            builder.AppendLine($"{GuiHelper.AddLabelChar(Common_Resources.Str_Audio)} {info.AudioFormat}");

            if (info.Compression == null)
            {
                return builder.ToString();
            }

            var compression = info.Compression.Value;
            builder.Append(GuiHelper.AddLabelChar(Resources.Str_Config_labelAviTranscodeType) + " " + AfxGetApp.Config.ConvertConfigToGui_CaptureFileFormat(compression, false));
            //NOTE: lpcmの際などはビットレートをmaxにして概算をだす
            if (compression == Third.Config.RecordContainerCodec.Clip ||
                compression == Third.Config.RecordContainerCodec.Ltc)
            {

                // Only the Clip and Ltc codecs get a bitrate, estimated from the channel's bitrate
                // class and the video format as the maximum bitrate.
                var bitRate = HqxParameters.EstimateMaxBitrate(info.Channel.GetBitrateClass(), info.VideoFormat.ToString());
                builder.Append($" ({bitRate}Mbps)");
            }
            builder.AppendLine();

            builder.Append(GuiHelper.AddLabelChar(Common_Resources.Str_WriteFilter_DriveUsage) + " ");
            // A TotalSpace of zero or less shows --- and avoids dividing by zero in the
            // percentage.
            if (info.TotalSpace > 0)
            {
                // Bytes are divided by 1000 twice, giving decimal megabytes. Example:
                // 250,000,000,000 free of 500,000,000,000 gives 250,000MB / 500,000MB (50.0%). The
                // first figure and the percentage are both free space.
                builder.AppendFormat("{0:#,0}MB / {1:#,0}MB ({2:f1}%)",
                    info.TotalFreeSpace / 1000 / 1000,
                    info.TotalSpace / 1000 / 1000,
                    info.TotalFreeSpace * 100.0 / info.TotalSpace
                    );
            }
            else
            {
                builder.Append("---");
            }
            builder.AppendLine();
            return builder.ToString();
        }

        /// <summary>
        /// Updates the H d d remain label.
        /// </summary>
        private void UpdateHDDRemainLabel()
        {
            int hour = 0;
            int minute = 0;
            double remainPercentage = 0;
            Utility.DataDriveExtraInfo extraInfo;

            // Reads the remaining time, the fraction of space left and drive details for the
            // current channel in one call.
            if (!Utility.GetHddRemainTime(AfxGetApp.Channel.CurrentChannel, out var time, out hour, out minute, out remainPercentage, out extraInfo))
            {
                // 表示値の更新に失敗したので remaining表示の値のみ、初期値に上書きしておく
                labelHddRemainTime.Text = "--:--";
                // On failure only the time text is reset; the tooltips, title and indicator keep
                // the values from the last successful update.
                return;
            }

            //tool Tip
            var toolTipInfo = FormatDataDriveExtraInfo(extraInfo);
            // The same tooltip goes on the panel and on each control inside it, so hovering
            // anywhere over the remaining-time area shows it.
            toolTipDiskRemainingTime.SetToolTip(panelRemain, toolTipInfo);
            toolTipDiskRemainingTime.SetToolTip(remainSpaceIndicatorCtrl, toolTipInfo);
            toolTipDiskRemainingTime.SetToolTip(labelHddRemainTitle, toolTipInfo);
            toolTipDiskRemainingTime.SetToolTip(labelHddRemainTime, toolTipInfo);

            // Remaining表示
            labelHddRemainTitle.Text = Resources.Str_AppForm_LabelHddRemain;
            // Pads both parts to two digits. Example: 3 hours and 5 minutes show as 03:05.
            var remainingTime = string.Format(@"{0:00}:{1:00}", hour, minute);
            labelHddRemainTime.Text = remainingTime;

            this.UpdateRemainSpaceIndicator(remainPercentage);
        }

        /// <summary>
        /// Updates the F t p label.
        /// </summary>
        private void UpdateFTPLabel()
        {
            // FTP state changes can arrive on other threads. Invoke reruns this method on the UI
            // thread and blocks the caller until it finishes.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.UpdateFTPLabel));
                return;
            }

            // The label is blank while the FTP server is disabled.
            labelFTP.Text = FtpServer.Instance.IsEnabled ? "FTP" : "";
        }

        /// <summary>
        /// Maps the free-space fraction to one of the indicator levels in steps of ten points, with
        /// Empty below 5 and Level1 from 5 to 9.
        /// </summary>
        private void UpdateRemainSpaceIndicator(double remainPercentage)
        {
            var level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Full;
            // The fraction becomes whole percent by truncation. Example: 0.347 gives 34, which
            // falls in the Level3 band (30 to 39).
            var percent = (int)(remainPercentage * 100);

            if (percent < 5)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Empty;
            }
            else if (percent < 10)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level1;

            }
            else if (percent < 20)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level2;

            }
            else if (percent < 30)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level3;

            }
            else if (percent < 40)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level4;

            }
            else if (percent < 50)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level5;

            }
            else if (percent < 60)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level6;

            }
            else if (percent < 70)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level7;

            }
            else if (percent < 80)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level8;

            }
            else if (percent < 90)
            {
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level9;

            }
            else if (percent < 100)
            {
                // 90 to 99 percent is Level10. Exactly 100 or more matches no band and keeps the
                // initial Full.
                level = RemainSpaceIndicatorCtrl.RemainSpaceLevel.Level10;

            }

            this.remainSpaceIndicatorCtrl.Level = level;

        }

        private bool IsDebugInfoPanelExpand()
        {
            // The debug panel counts as expanded whenever the splitter's second panel is not
            // collapsed.
            return !splitBaseAllToInfo.Panel2Collapsed;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Notifies the state has changed to observers.
        /// </summary>
        /// <param name="fromSub">The sub GUI that caused state change.</param>
        /// <param name="pargs">The arguments of the notification.</param>
        /// <remarks>Usually, only specific channel information is notified except a few cases.</remarks>
        public void NotifyStateChanged(INotifyAppSub fromSub, NotifyAppControlArgs pargs)
        {
            var args = pargs as NotifyAppControlArgs;

            // Every notification type falls into the default branch, so the type does not change
            // what happens next.
            switch (args.NotifyAppType)
            {
            default:
                // NOP以外はここに集約する
                break;
            }

            // Subformにノーティファイ
            foreach (var item in m_notifySubList)
            {
                item.Notify(this, fromSub, args);
            }
        }

        /// <summary>
        /// Registers the specified GUI as an observer for state notification.
        /// </summary>
        /// <param name="sub">The sub GUI.</param>
        public void AddNotifyAppSub(INotifyAppSub sub)
        {
            // Null subs and subs already registered are ignored, so each sub is notified at most
            // once per notification.
            if (sub != null && !m_notifySubList.Contains(sub))
            {
                m_notifySubList.Add(sub);
            }
        }

        /// <summary>
        /// Deregisters the specified GUI as an observer for state notification.
        /// </summary>
        /// <param name="sub">The sub GUI.</param>
        public void RemoveNotifyAppSub(INotifyAppSub sub)
        {
            m_notifySubList.Remove(sub);
        }

        #endregion

        #region Event Handlers

        private void systemMenuSystem_DropDownOpening(object sender, EventArgs e)
        {
            // Any select mode other than Workstation is treated as front panel mode for the menu
            // state below.
            bool isFrontPanelMode = true;

            if (common.SelectMode == GuiSelectMode.FrontPanel)
            {
                isFrontPanelMode = true;
            }
            else if (common.SelectMode == GuiSelectMode.Workstation)
            {
                isFrontPanelMode = false;
            }

            // The item for the current mode is checked and disabled, and the other mode's item is
            // enabled, so only a real switch can be chosen.
            this.mainMenuSystemSwitchToFrontPanelMode.Checked = isFrontPanelMode;
            this.mainMenuSystemSwitchToFrontPanelMode.Enabled = !isFrontPanelMode;

            this.mainMenuSystemSwitchToWorkstationMode.Checked = !isFrontPanelMode;
            this.mainMenuSystemSwitchToWorkstationMode.Enabled = isFrontPanelMode;

            this.mainMenuSystemLockFrontPanel.Checked = common.LockFrontPanelGUI;
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(exitToolStripMenuItem_Click)}()");
            AppMainClose();
        }

        private void systemMenuSwitchToFrontPanelMode_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(systemMenuSwitchToFrontPanelMode_Click)}()");

            // Switching to front panel mode takes one of two paths: with auto-eject on it only
            // asks for confirmation; otherwise it checks recorders in VTR batch control mode
            // first.
            if (common.SelectMode != GuiSelectMode.FrontPanel)
            {
                // - EjectOnStop は停止機能参照ではなく UI のオートイジェクトボタン状態取得情報
                //   UI が無いシステムタイプも存在するため、あくまでUIギミックとして設定項目が反映される
                if (AfxGetApp.Config.GetAutoEject())
                {
                    // With auto-eject on, OK is the default button and the batch-capture check
                    // below is skipped.
                    var mdlg = new CynodorMessageDialogWindow();
                    string message = Cytaria.Resource.Workstation.Resources.Str_SwitchModeToFrontPanel_Message;
                    string caption = Cytaria.Resource.Workstation.Resources.Str_SwitchMode_Caption;
                    var result = mdlg.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        AfxGetApp.Util.PeekPaintMessage();
                        common.SelectMode = GuiSelectMode.FrontPanel;
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    // Current仕様では Controller Class を直接参照しているが、あるべき直列から判定する
                    // - Recordクラスのタイミングがコントローラの開始/総了OFFタイミングとなる
                    bool isCancel = false;

                    // Only the first recorder in VTRBatch control mode is examined; the loop
                    // breaks after it whatever the outcome.
                    foreach (var recorder in Manager.Instance.GetAllRecorders())
                    {
                        if (recorder.ControlMode == Record.Mode.VTRBatch)
                        {
                            // Cancel is the default button here, so accepting the dialog without
                            // choosing leaves the mode unchanged.
                            CynodorMessageDialogWindow mdlg = new CynodorMessageDialogWindow();

                            // メッセージだけ置き換えて、一括収録中表示
                            if (mdlg.Show(Common_Resources.Str_ChangeToFrontPanelMode_ClearBatchCapture_Message, Common_Resources.Str_Change_Mode, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                            {
                                // [キャンセル] 選択時はフロントパネル操作モードへ切り替えしない
                                isCancel = true;
                                break;
                            }
                            // 切り替えを実施し続行するのは、対象チャンネルがロックされていない場合のみ
                            // ロックされている対象は、チャンネルロック、一括収録、一括収録予約の3つで
                            //   メッセージ「チャンネルロック中」を表示し
                            //   front panelモードへの切り替えをしない
                            if (recorder.Channel.IsLocked())
                            {
                                // メッセージを書き換えて OKを返すだけ
                                mdlg.Show(Common_Resources.Str_ChangeToFrontPanelMode_ClearBatchCaptureFailure_ChannelLock_Message, Common_Resources.Str_Change_Mode, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                isCancel = true;
                                break;
                            }

                            break;
                        }
                    }

                    if (!isCancel)
                    {
                        // The scoped cursor is restored when the using block ends, even if setting
                        // the mode throws.
                        using (new ScopedCursor(Cursors.WaitCursor))
                        {
                            AfxGetApp.Util.PeekPaintMessage(); // swap wait cursor
                            common.SelectMode = GuiSelectMode.FrontPanel;
                        }
                    }
                }
            }
        }

        private void systemMenuSwitchToWorkstationMode_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(systemMenuSwitchToWorkstationMode_Click)}()");
            // Switching to workstation mode asks for confirmation only when auto-eject is on;
            // otherwise it switches at once with no recorder check.
            if (common.SelectMode != GuiSelectMode.Workstation)
            {
                if (AfxGetApp.Config.GetAutoEject())
                {
                    var mdlg = new CynodorMessageDialogWindow();
                    string message = Cytaria.Resource.Workstation.Resources.Str_SwitchModeToWorkstation_Message;
                    string caption = Cytaria.Resource.Workstation.Resources.Str_SwitchMode_Caption;
                    var result = mdlg.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.OK)
                    {
                        // The wait cursor is set before the pending paint runs, so it shows while
                        // the mode changes.
                        Cursor.Current = Cursors.WaitCursor;
                        AfxGetApp.Util.PeekPaintMessage();
                        common.SelectMode = GuiSelectMode.Workstation;
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    common.SelectMode = GuiSelectMode.Workstation;
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void mainMenuSystemLockFrontPanel_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(mainMenuSystemLockFrontPanel_Click)}()");

            // Each click flips the lock, and the System menu's check mark is refreshed from this
            // value when the menu next opens.
            if (common.LockFrontPanelGUI)
            {
                common.LockFrontPanelGUI = false;
            }
            else
            {
                common.LockFrontPanelGUI = true;
            }
        }

        private void mainMenuSystemT2toT2SyncBackup_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(mainMenuSystemT2toT2SyncBackup_Click)}()");
            // The callback runs whenever the prepare process needs the user to answer. It shows
            // the dialog with the requested text, buttons and icon and writes the answer back into
            // the event arguments.
            var pp = new AfxGetApp.Process.PrepareSyncBackupProcess((o, me) =>
            {
                me.Result = new CynodorMessageDialogWindow().Show(me.Message, me.Caption, me.Buttons, me.Icon);
            });
            pp.Do();

            // The sync backup window opens only when the prepare step succeeded; otherwise the
            // menu click has no further effect.
            if (!pp.Succeeded)
            {
                return;
            }

            var n = new WsSyncBackupMainForm();
            n.ShowDialog();
        }

        private void systemMenuMaintenance_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(systemMenuMaintenance_Click)}()");
            var frm = new Cytaria.UI.Graphics.Workstation.Forms.Tool.App.SwitchMaintenanceForm();
            if (DialogResult.OK == frm.ShowDialog(this))
            {
                try
                {
                    Logger.Operation.Info("Switch to maintenance executing...");
                    // The boot mode changes before the restart. If it throws, the catch only logs
                    // the error, AppClose is not reached and the application keeps running.
                    this.SwitchMainteProc();
                    Logger.Process.Info("Rebooting...to maintenance mode.");
                    // Restart leads to the machine restart that boots into maintenance.
                    this.AppClose(SystemExitType.Restart);
                }
                catch (Exception ex)
                {
                    Logger.Process.Error($"Switch MaintenanceMode Failed.:{ex.Message}");
                }
            }
        }

        private void mainMenuChView_DropDownOpening(object sender, EventArgs e)
        {
            DisplayViewMode viewMode = AfxGetApp.Config.GetDisplayViewMode();

            // At most one view item is checked, the one matching the configured mode; a mode
            // matching none leaves all unchecked.
            this.mainMenuChView2chR1P1.Checked = (viewMode == DisplayViewMode.Ch2_R1P1);
            this.mainMenuChView2chR1P2.Checked = (viewMode == DisplayViewMode.Ch2_R1P2);
            this.mainMenuChView2chP1P2.Checked = (viewMode == DisplayViewMode.Ch2_P1P2);
            this.mainMenuChView3ch.Checked = (viewMode == DisplayViewMode.Ch3);
        }

        private void mainMenuChView2chR1P1_Click(object sender, EventArgs e)
        {
            // Each channel-view item stores its own mode through ChangeDisplay, which also
            // relabels the change button.
            this.ChangeDisplay(DisplayViewMode.Ch2_R1P1);
        }

        private void mainMenuChView2chR1P2_Click(object sender, EventArgs e)
        {
            this.ChangeDisplay(DisplayViewMode.Ch2_R1P2);
        }

        private void mainMenuChView2chP1P2_Click(object sender, EventArgs e)
        {
            this.ChangeDisplay(DisplayViewMode.Ch2_P1P2);
        }

        private void mainMenuChView3ch_Click(object sender, EventArgs e)
        {
            this.ChangeDisplay(DisplayViewMode.Ch3);
        }

        private void optionMenuLogLevel_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(optionMenuLogLevel_Click)}()");
            var frm = new WorkstationToolLogLevelSettingForm();
            frm.ShowDialog();
        }

        private void optionMenuLogView_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(optionMenuLogView_Click)}()");

            var frm = new WorkstationToolLogViewForm();
            frm.ShowDialog();
        }

        private void mainMenuOptionRemoveDevice_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(mainMenuOptionRemoveDevice_Click)}()");
            var frm = new Cytaria.UI.Graphics.Workstation.Forms.Tool.App.RemoveDeviceForm();
            frm.ShowDialog();
        }

        private void mainMenuOptionCustomizeKeyboardShortcuts_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(mainMenuOptionCustomizeKeyboardShortcuts_Click)}()");
            AfxGetApp.KeyAndMouse.ShowCustomizeKeyboardDialog();
        }

        private void mainMenuOptionCustomizeMouse_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(mainMenuOptionCustomizeMouse_Click)}()");
            AfxGetApp.KeyAndMouse.ShowCustomizeMouseDialog();
        }

        /// <summary>
        /// Shows the version form.
        /// </summary>
        private void mainMenuHelpVersion_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info($"{nameof(WorkstationAppForm)}::{nameof(mainMenuHelpVersion_Click)}()");
            // The using block disposes the version form once its dialog closes.
            using (var frm = new Cytaria.UI.Graphics.Workstation.Forms.Tool.App.WorkstationCytariaVersionForm())
            {
                frm.ShowDialog();
            }
        }

        private void WorkstationAppForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the handlers from the config and IO terminal events so they no longer call
            // into this form once it is closing.
            AfxGetApp.Config.Instance.ValueChanged -= OnConfigValueChanged;
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= IoTerminalValueChanged;
        }
        #endregion
    }
}

/*
 * Main window of the maintenance tool. The constructor localizes every caption, initializes the
 * contents manager and, when the front panel is available, blinks two key LEDs until the window
 * handle is destroyed. Most buttons either open a modal dialog owned by this form or start an
 * external system tool, and those tool launches only trace their failures. Shutdown and Restart
 * share one path: after a Yes/No confirmation it sets the next boot mode, writes the current
 * date/time settings to the application config, reinstalls the display driver when versions
 * differ, and then powers off or reboots. Closing the form finalizes the contents manager that the
 * constructor initialized.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Windows.Forms;
using Third.Common.Application;

using static Third.Config.Display;
using FrontPanel = Cytaria.UI.FrontPanel;

namespace Cytaria.Mainte.ToolMain
{
    public partial class TopForm : Form
    {
        /// <summary>
        /// Read by setDateTimeInfo. When true, the config is restored before it is read, and the
        /// NTP server and sync type are not read from the registry.
        /// </summary>
        public static bool IsConfigChanged = false;

        #region [constructor]

        public TopForm()
        {
            // Must run before loadResources, because that method overwrites the Text of the
            // controls created here.
            InitializeComponent();
            loadResources();
            // Finalized again in TopForm_FormClosing.
            Contents.Manager.Instance.InitializeContentsManager(true);
            FrontPanel.Manager fp = FrontPanel.Manager.Instance;
            // When the front panel is not initialized, the LEDs are never set and no
            // HandleDestroyed handler is attached.
            if (fp.IsInitialized)
            {
                fp.ScreenBounds = Screen.PrimaryScreen.Bounds;
                fp.SetLED(FrontPanel.KeySw.MAINTE, FrontPanel.LED.BLINK);
                fp.SetLED(FrontPanel.KeySw.COPY, FrontPanel.LED.BLINK);
                // Turns both LEDs off when the window handle goes away, so they stop blinking once
                // the form is gone.
                this.HandleDestroyed += (s, e) =>
                {
                    fp.SetLED(FrontPanel.KeySw.MAINTE, FrontPanel.LED.OFF);
                    fp.SetLED(FrontPanel.KeySw.COPY, FrontPanel.LED.OFF);
                };
            }

            // Adds the Windows event log, under the source "MaintenanceTool", as a trace target,
            // so the Trace.WriteLine calls in the handlers below are recorded there.
            EventLogTraceListener myLog = new EventLogTraceListener("MaintenanceTool");
            Trace.Listeners.Add(myLog);
        }

        #endregion

        #region [event handler]

        private void TopForm_Load(object sender, EventArgs e)
        {
            // A boot mode other than these two leaves both radio buttons as the designer set them.
            switch (SwitchBootMode.CurrentBootMode)
            {
                case SwitchBootMode.BootMode.CommandCenter:
                    radioBootComCen.Select();
                    break;
                case SwitchBootMode.BootMode.Maintenance:
                    radioBootMainte.Select();
                    break;
            }
        }

        private void loadResources()
        {
            // The caption is the resource text followed by the executing assembly's file version
            // in parentheses.
            FileVersionInfo version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            this.Text = Properties.Resources.UI_Form1_Caption + " (" + version.FileVersion + ")";
            tabPage1.Text = Properties.Resources.UI_Form1_tabPage1;
            tabPage2.Text = Properties.Resources.UI_Form1_tabPage2;
            tabPage3.Text = Properties.Resources.UI_Form1_tabPage3;
            btnChkDsk.Text = Properties.Resources.UI_Form1_btnChkDsk;
            btnDefrag.Text = Properties.Resources.UI_Form1_btnDefrag;
            btnStorageManager.Text = Properties.Resources.UI_Form1_btnStorageManager;
            btnDiskManage.Text = Properties.Resources.UI_Form1_btnDiskManage;
            btnConsist.Text = Properties.Resources.UI_Form1_btnConsist;
            btnDataInit.Text = Properties.Resources.UI_Form1_btnDataInit;
            btnBackup.Text = Properties.Resources.UI_Form1_btnBackup;
            btnRestore.Text = Properties.Resources.UI_Form1_btnRestore;
            btnSysInfo.Text = Properties.Resources.UI_Form1_btnSysInfo;
            btnSoftwareUpdate.Text = Properties.Resources.UI_Form1_btnSoftwareUpdate;
            btnDateAndTime.Text = Properties.Resources.UI_Form1_btnDateAndTime;
            btnLogExport.Text = Properties.Resources.UI_Form1_btnLogExport;
            btnShutdown.Text = Properties.Resources.UI_Form1_btnShutdown;
            btnRestart.Text = Properties.Resources.UI_Form1_btnRestart;
            radioBootComCen.Text = Properties.Resources.UI_Form1_radioBootComCen;
            radioBootMainte.Text = Properties.Resources.UI_Form1_radioBootMainte;
            gpNextBoot.Text = Properties.Resources.UI_Form1_grpNextBoot;
            btnWatchdog.Text = Properties.Resources.UI_WatchdogTimer;
        }

        private void btnChkDsk_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes; passing this makes the form its owner.
            ChkDskForm chkDskForm = new ChkDskForm();
            chkDskForm.ShowDialog(this);
        }

        private void btnDefrag_Click(object sender, EventArgs e)
        {
            DefragForm defragForm = new DefragForm();
            defragForm.ShowDialog(this);
        }

        private void btnStorageManager_Click(object sender, EventArgs e)
        {
            try
            {
                // The setting holds paths separated by '|', and only those naming an existing file
                // are kept. The loop starts the first one and then breaks, so the order in the
                // setting decides which program runs. If no path exists, nothing is started.
                var shellexecute = Properties.Settings.Default.StorageManagerShell.Split('|')
                                                   .Where(p => new FileInfo(p).Exists)
                                                   .Select(p => p);
                foreach (var shell in shellexecute)
                {
                    Process.Start(shell); break;
                }
                // The status program is started on its own check, whether or not a manager program
                // was launched.
                if (new FileInfo(Properties.Settings.Default.StorageManagerStatus).Exists)
                {
                    Process.Start(Properties.Settings.Default.StorageManagerStatus);
                }
            }
            catch (Exception ex)
            {
                // Any exception from either launch is only traced; the user sees no message.
                Trace.WriteLine("Storage Manager btn pressed:" + ex.Message);
            }
        }

        private void btnDiskManage_Click(object sender, EventArgs e)
        {
            try
            {
                // The .msc file is opened through the shell; a failure is traced rather than
                // shown.
                Process.Start(@"diskmgmt.msc");
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Disk Management btn pressed:" + ex.Message);
            }
        }

        private void btnConsist_Click(object sender, EventArgs e)
        {
            ConsistencyForm consistencyForm = new ConsistencyForm();
            consistencyForm.ShowDialog(this);
        }

        private void btnDataInit_Click(object sender, EventArgs e)
        {
            DbInitForm dbInitForm = new DbInitForm();
            dbInitForm.ShowDialog(this);
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            DataBackupForm databackupForm = new DataBackupForm();
            databackupForm.ShowDialog(this);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            DataRestoreForm dataRestoreForm = new DataRestoreForm();
            dataRestoreForm.ShowDialog(this);
        }

        private void btnSysInfo_Click(object sender, EventArgs e)
        {
            SystemInfoForm sysInfo = new SystemInfoForm();
            sysInfo.ShowDialog(this);
        }

        private void btnLogExport_Click(object sender, EventArgs e)
        {
            LogExportForm logExp = new LogExportForm();
            logExp.ShowDialog(this);
        }

        private void btnSoftwareUpdate_Click(object sender, EventArgs e)
        {
            SoftwareUpdateForm swUpdate = new SoftwareUpdateForm();
            swUpdate.ShowDialog(this);
        }

        private void btnDateAndTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the Date/Time applet through the "control" command.
                Process.Start(@"control", "Date/Time");
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Date and Time btn pressed:" + ex.Message);
            }
        }

        private void TopForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Contents.Manager.Instance.FinalizeContentsManager();
        }

        private void btnShutdown_Click(object sender, EventArgs e)
        {
            // Shutdown and Restart differ only in the reboot flag passed to shutdown.
            shutdown(false);
        }

        private void btnRestart_Click(object sender, EventArgs e)
        {
            shutdown(true);
        }

        private void shutdown(bool reboot)
        {
            // The next-boot text depends only on radioBootComCen.Checked, so if neither option is
            // checked the maintenance text is shown. A blank line separates it from the question.
            string msg = (radioBootComCen.Checked ? Properties.Resources.INF_NEXT_BOOT_COMCEN : Properties.Resources.INF_NEXT_BOOT_MAINTE)
                       + "\r\n\r\n"
                       + (reboot ? Properties.Resources.ASK_SYSTEM_REBOOT : Properties.Resources.ASK_SYSTEM_SHUTDOWN);
            // Answering No returns without changing anything.
            if (DialogResult.Yes == MessageBox.Show(msg, Properties.Resources.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Two separate checks: if neither radio button is checked, the boot mode is left
                // unchanged.
                if (radioBootMainte.Checked)
                {
                    SwitchBootMode.ToMaintenance();
                }
                if (radioBootComCen.Checked)
                {
                    // The write-filter setting is passed as the second argument when switching to
                    // CommandCenter.
                    bool isEnabled = Third.Config.DefaultConfigExtensions.IsOn(Third.Config.System.WriteFilter.Enable.TypeValue);
                    SwitchBootMode.ToCommandCenter(false, isEnabled);
                }

                // The date/time settings are saved before the driver check and the power-off, so
                // they are written before the machine goes down.
                setDateTimeInfo();

                var specification = ProductSpecification.GetAccessor();
                // The driver version from the product specification is compared with the version
                // installed now; a mismatch triggers a forced install for the specification's
                // device id.
                string currentDisplayAdapterDriverInfo = DisplayAdapter.Version.Value;
                Trace.TraceInformation("Display adapter: " + specification.DisplayAdapterDriverInfo.Caption + " (" + specification.DisplayAdapterDriverInfo.Version + ")");
                if (specification.DisplayAdapterDriverInfo.Version != currentDisplayAdapterDriverInfo)
                {
                    Trace.TraceInformation("Rollback " + specification.DisplayAdapterDriverInfo.Caption);
                    // The version must have exactly four dot-separated parts with no dots inside a
                    // part. Otherwise Success is false and no driver is installed.
                    var regex = new Regex(@"^([^\.]+)\.([^\.]+)\.([^\.]+)\.([^\.]+)$");
                    var ver = regex.Match(currentDisplayAdapterDriverInfo);
                    if (ver.Success)
                    {
                        // int.Parse throws on a part that is not a number, and that exception is
                        // not caught here, so the shutdown or reboot below would not run.
                        int major = int.Parse(ver.Groups[1].Value);
                        int minor = int.Parse(ver.Groups[2].Value);
                        int build = int.Parse(ver.Groups[3].Value);
                        int revision = int.Parse(ver.Groups[4].Value);
                        DriverControl.ForceInstallDriver(specification.DisplayAdapterDriverInfo.DeviceId, major, minor, build, revision);
                    }
                }

                if (reboot)
                {
                    SwitchBootMode.Reboot();
                }
                else
                {
                    SwitchBootMode.Shutdown();
                }
            }
        }

        /// <summary>
        /// Copies the time zone and daylight-saving support from the OS, and the NTP server and
        /// sync type from the registry, into the DateTime config group. Each item's ValueChanged
        /// handler records key="value" into changed, and the config is saved only when at least one
        /// entry was recorded.
        /// </summary>
        private void setDateTimeInfo()
        {
            if (IsConfigChanged)
            {
                ConfigCls.appConfig.RestoreCurrent();
            }
            Cytaria.Config.Group dt = ConfigCls.appConfig.FindGroup("DateTime");
            Cytaria.Config.Item tz = dt.FindItem("TimeZone");
            Cytaria.Config.Item dst = dt.FindItem("DaylightSavingTime");
            Cytaria.Config.Item ntp = dt.FindItem("NtpServer");
            Cytaria.Config.Item atj = dt.FindItem("AutoAdjust");
            List<string> changed = new List<string>();

            // New handlers are attached on every call, each capturing this call's changed list.
            foreach (Cytaria.Config.Item item in new[] { tz, dst, ntp, atj })
            {
                item.ValueChanged += (s, e) =>
                {
                    Cytaria.Config.Item i = s as Cytaria.Config.Item;
                    changed.Add(string.Format("{0}=\"{1}\"", i.Key, i.Value));
                };
            }

            // Clears cached zone data so that TimeZoneInfo.Local reflects a time zone changed
            // during this session, for example in the Date/Time applet.
            TimeZoneInfo.ClearCachedData();
            TimeZoneInfo tzi = TimeZoneInfo.Local;
            tz.Value = tzi.Id;
            // Records whether the zone supports daylight saving time at all, not whether it is in
            // effect now.
            dst.Value = tzi.SupportsDaylightSavingTime ? "On" : "Off";

            if (!IsConfigChanged)
            {
                string w32TimeKey = @"SYSTEM\CurrentControlSet\Services\W32Time\Parameters";

                // CreateSubKey opens the key, or creates it if it is absent.
                using (var subKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(w32TimeKey))
                {
                    var svrList = (string)subKey.GetValue("NtpServer");
                    // The ",0x9" suffix is removed only from a single-server value (no space). For
                    // example, "server,0x9" becomes "server", while a value such as "a,0x9 b,0x9"
                    // is kept as it is.
                    if (svrList.EndsWith(",0x9") && !svrList.Contains(" "))
                    {
                        svrList = svrList.Replace(",0x9", "");
                    }
                    ntp.Value = svrList;

                    var syncType = (string)subKey.GetValue("Type");
                    // A "NoSync" type maps to Off; any other value, including a missing one, maps
                    // to On.
                    atj.Value = syncType == "NoSync" ? "Off" : "On";
                }
            }

            if (changed.Any())
            {
                // The changed key="value" pairs are logged, one per line, before the config is
                // saved.
                Trace.TraceInformation("DateTime settings changed:\r\n{0}", string.Join("\r\n", changed.ToArray()));
                ConfigCls.appConfig.Save();
            }
        }

        #endregion

        private void btnWatchdog_Click(object sender, EventArgs e)
        {
            // Opens the watchdog settings modally, owned by this form, like the other dialogs.
            WatchdogTimerSettingForm watchdogForm = new WatchdogTimerSettingForm();
            watchdogForm.ShowDialog(this);
        }
    }
}

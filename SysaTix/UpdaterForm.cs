/*
 * Runs an update of an installed application from prepared update folders, showing progress as a
 * log in a small window and copying each log line to the Windows event log. When the form loads,
 * LoadThread runs on a thread-pool thread: it works out which parts have update content, checks
 * the installed version and the database version, and reads and filters the external command list.
 * It then enables Next, and in silent mode it presses Next itself. Next starts
 * backgroundWorker1_DoWork, which stops the target processes, copies files, runs SQL scripts with
 * sqlcmd and runs the external commands in order. The flags set during load decide what the worker
 * does, and the _needRestart and _needShutdown flags set by the worker decide what closing the
 * form does.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
// The database server is the SQL Server stand-in of this machine (stubs/SqlServer).
using Stubs.SqlServer;
using SqlConnectionStringBuilder = System.Data.SqlClient.SqlConnectionStringBuilder;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Collections;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Xml.Serialization;
using Cytaria.Config;
using Microsoft.Win32;
// Finds the programs run under Mono by their exe name (stubs/SmartSensor).
using Third.Service.SmartSensor;

namespace SysaTix
{
    public class UpdaterForm : Form
    {
        /// <summary>
        /// These settings are read once, when the type is initialized. The Update* folders are the
        /// sources that LoadThread probes and DoWork copies from; AppFolder, ConfigFolder and
        /// LegacyAppFolder are the installed locations.
        /// </summary>
        private static readonly string AppFolder = SysaTix.Properties.Settings.Default.TargetAppFolder;
        private static readonly string ConfigFolder = SysaTix.Properties.Settings.Default.TargetCfgFolder;
        private static readonly string LegacyAppFolder = SysaTix.Properties.Settings.Default.LegacyTargetAppFolder;
        private static readonly string UpdateAppFolder = SysaTix.Properties.Settings.Default.UpdateAppFolder;
        private static readonly string UpdateDrvFolder = SysaTix.Properties.Settings.Default.UpdateDrvFolder;
        private static readonly string UpdateCfgFolder = SysaTix.Properties.Settings.Default.UpdateCfgFolder;
        private static readonly string UpdateDbFolder = SysaTix.Properties.Settings.Default.UpdateDatabaseFolder;
        private static readonly string UpdateOemFolder = SysaTix.Properties.Settings.Default.UpdateOemFolder;

        /// <summary>
        /// These names are combined with the folders above. CfgFileName and CfgCurrent are also the
        /// two files handed to the configuration controller when the database version is read.
        /// </summary>
        private static readonly string AppFileName = SysaTix.Properties.Settings.Default.AppFileName;
        private static readonly string HalFileName = SysaTix.Properties.Settings.Default.HalFileName;
        private static readonly string CfgFileName = SysaTix.Properties.Settings.Default.CfgFileName;
        private static readonly string CfgCurrent = SysaTix.Properties.Settings.Default.CfgCurrent;
        /// <summary>
        /// If a file with this name is in the database update folder, _dbInit is set. That only
        /// changes a log message, because the file is also run like every other script in that
        /// folder.
        /// </summary>
        private static readonly string DropDatabaseSql = SysaTix.Properties.Settings.Default.DropDatabaseSql;

        /// <summary>
        /// Used only when AppFileName is not present in AppFolder, to find an older installation
        /// for the version check.
        /// </summary>
        private static readonly string LegacyAppFileName = SysaTix.Properties.Settings.Default.LegacyAppFileName;

        private static readonly string AppProductVersion = SysaTix.Properties.Settings.Default.AppProductVersion;
        /// <summary>
        /// Looked up next to the updater's own executable (Application.StartupPath), not in the
        /// update folders.
        /// </summary>
        private const string ExtCmdDefFile = "ExtCmd.xml";

        /// <summary>
        /// Sorts SQL scripts by ordinal name, so run order follows character codes. "10_b.sql" runs
        /// before "2_a.sql" because '1' sorts below '2', and upper-case letters sort before
        /// lower-case ones.
        /// </summary>
        internal class FilenameComparer : IComparer<FileInfo>
        {
            public int Compare(FileInfo x, FileInfo y)
            {
                // It is used only on entries from DirectoryInfo.GetFiles, which contain no null
                // items, so the null branch is not reached there.
                if (x != null && y != null)
                    return String.Compare(x.Name, y.Name, StringComparison.Ordinal);
                else
                    return -1;
            }
        }

        /// <summary>
        /// The update flags are written by LoadThread on a pool thread and read later by DoWork on
        /// the worker thread. Nothing resets them.
        /// </summary>
        private bool _appUpdate = false;
        private bool _cfgUpdate = false;
        private bool _dbInit = false;
        private bool _dbUpdate = false;
        /// <summary>
        /// Kept so that LoadCallback can reach the delegate through the async state and call
        /// EndInvoke on it.
        /// </summary>
        private LoadDelegate _dgLoad = null;
        private bool _halUpdate = false;
        private bool _oemUpdate = false;
        /// <summary>
        /// Set only after every update step has succeeded. OnClosing uses it both to allow closing
        /// and to offer the restart.
        /// </summary>
        private bool _needRestart = false;
        /// <summary>
        /// Set when an external command exits with one of its listed shutdown codes. When the form
        /// closes, this flag is checked before the restart.
        /// </summary>
        private bool _needShutdown = false;
        /// <summary>
        /// Starts empty. LoadThread replaces it with the deserialized list, filters and sorts it,
        /// and DoWork runs it.
        /// </summary>
        private ExtCommandList _extCmdList = new ExtCommandList();
        private EventLog _eventLog = null;
        private readonly bool _silentUpdating;
        /// <summary>
        /// Kept as the raw digit text because it is appended directly to the shutdown.exe
        /// arguments.
        /// </summary>
        private readonly string _shutdownDelaySeconds;

        private IContainer components = null;
        private ListBox listBox1;
        private Button btnNext;
        private Button btnCancel;
        private ProgressBar progressBar1;
        private BackgroundWorker backgroundWorker1;

        /// <summary>
        /// The arguments dictionary is keyed by switch name. A null dictionary means interactive
        /// mode with no delay.
        /// </summary>
        public UpdaterForm(IDictionary<string, string> arguments)
        {
            InitializeComponent();
            // Both buttons stay disabled until loading ends: LoadThread enables Next and
            // LoadCallback enables Exit.
            btnNext.Enabled = false;
            btnCancel.Enabled = false;
            // Only the presence of the key matters; its value is ignored.
            _silentUpdating = arguments != null
                              && arguments.ContainsKey("/silent");
            _shutdownDelaySeconds = arguments != null
                                    && arguments.ContainsKey("/shutdown_delay")
                                    ? arguments["/shutdown_delay"]
                                    : "0";
            int delaySeconds;
            // NumberStyles.None accepts digits only. "30" is kept, while "-5", " 30", "+30" or a
            // value too large for int become "0", so only a plain digit string reaches the
            // shutdown.exe arguments.
            if (!int.TryParse(_shutdownDelaySeconds, NumberStyles.None, CultureInfo.InvariantCulture, out delaySeconds))
                _shutdownDelaySeconds = "0";

            // This runs inside the constructor, so a failure to create the event source escapes
            // from new UpdaterForm.
            InitializeEventLog();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The wait cursor stays until SetCancelBtnEnable resets it.
            Cursor = Cursors.WaitCursor;
            try
            {
                // 開始（externalThreadの開始とUIの初期化）し、終了後に自動処理を開始する
                _dgLoad = new LoadDelegate(LoadThread);
                // Delegate BeginInvoke, a .NET Framework feature, runs LoadThread on a thread-pool
                // thread and calls LoadCallback when it ends. The delegate is passed as the state
                // object so the callback can call EndInvoke on it.
                _dgLoad.BeginInvoke(this, LoadCallback, _dgLoad);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Failed to start Load thread:{0}", ex.Message);
            }
        }

        /// <summary>
        /// Returns 0 when the update is ready to start, -1 when there is nothing to update or the
        /// installed major version differs, and -2 when the database version cannot be read. Every
        /// UI change goes through WriteLog, which marshals it to the UI thread.
        /// </summary>
        private int LoadThread(UpdaterForm prm)
        {
            SetTextDelegate dgSetText = SetText;
            SetNextBtnDelegate dgSetNextBtn = SetNextBtnEnable;

            if (File.Exists(Path.Combine(UpdateAppFolder,AppFileName)))
            {
                _appUpdate = true;
            }
            if (File.Exists(Path.Combine(UpdateDrvFolder,HalFileName)))
            {
                _halUpdate = true;
            }
            if (File.Exists(Path.Combine(UpdateCfgFolder,CfgFileName)))
            {
                _cfgUpdate = true;
            }
            // A database update needs at least one file in its folder, while the OEM update below
            // only needs its folder to exist, even if that folder is empty.
            if (Directory.Exists(UpdateDbFolder))
            {
                var cnt = new DirectoryInfo(UpdateDbFolder).GetFiles().Length;
                if (cnt > 0)
                {
                    _dbUpdate = true;
                }
            }
            if (Directory.Exists(UpdateOemFolder))
            {
                _oemUpdate = true;
            }
            // _dbInit is not one of the conditions checked below, so by itself it does not start
            // an update. Its file does make the folder non-empty, which sets _dbUpdate.
            if (File.Exists(Path.Combine(UpdateDbFolder,DropDatabaseSql)))
                _dbInit = true;

            if (!_appUpdate
                && !_halUpdate
                && !_cfgUpdate
                && !_dbUpdate
                && !_oemUpdate)
            {
                WriteLog(dgSetText, "--- Updater not found.");
                return -1;
            }

            WriteLog(dgSetText, "-----  Update components  -----");

            // 更新対象アプリのバージョンチェック
            if (_appUpdate)
            {
                FileVersionInfo updaterFileVer =
                    FileVersionInfo.GetVersionInfo(Path.Combine(UpdateAppFolder,AppFileName));
                string appPath = Path.Combine(AppFolder,AppFileName);
                // Falls back to the legacy location. If neither file exists, the app is logged as
                // new and no version check is made.
                if (!System.IO.File.Exists(appPath))
                {
                    appPath = Path.Combine(LegacyAppFolder,LegacyAppFileName);
                }
                if (System.IO.File.Exists(appPath))
                {
                    FileVersionInfo appFileVer =
                        FileVersionInfo.GetVersionInfo(appPath);
                    string msg = "  CommandCenter : "
                                 + appFileVer.ProductVersion + "(File:" + appFileVer.FileVersion + ")"
                                 + " >> "
                                 + updaterFileVer.ProductVersion + "(File:" + updaterFileVer.FileVersion + ")";
                    var bCorrectVersion = false;
                    // Only the installed file's major part is checked. The updater's own version
                    // is shown in the log but never compared.
                    var productVersion = appFileVer.ProductMajorPart;
                    if (productVersion.ToString() == AppProductVersion)
                        bCorrectVersion = true;
                    if (bCorrectVersion)
                    {
                        WriteLog(dgSetText, msg);
                    }
                    else
                    {
                        WriteLog(dgSetText, "--- Version Mismatch : Target v" + appFileVer.ProductVersion
                                                                    + ", Updater v" + updaterFileVer.ProductVersion);
                        // Returning here skips the database check and the command list, and Next
                        // is never enabled.
                        return -1;
                    }
                }
                else
                {
                    string msg = "  CommandCenter : [NEW]"
                                 + " " + updaterFileVer.ProductVersion + "(File:" + updaterFileVer.FileVersion + ")";
                    WriteLog(dgSetText, msg);
                }
            }
            if (_halUpdate)
            {
                FileVersionInfo updaterFileVer =
                    FileVersionInfo.GetVersionInfo(Path.Combine(UpdateDrvFolder,HalFileName));
                string appPath = Path.Combine(AppFolder,HalFileName);
                if (System.IO.File.Exists(appPath))
                {
                    FileVersionInfo appFileVer =
                        FileVersionInfo.GetVersionInfo(appPath);
                    string msg = "  Hal : "
                                 + appFileVer.FileVersion
                                 + " >> "
                                 + updaterFileVer.FileVersion;
                    WriteLog(dgSetText, msg);
                }
                else
                {
                    string msg = "  Hal : [NEW] "
                                 + updaterFileVer.FileVersion;
                    WriteLog(dgSetText, msg);
                }
            }

            if (_cfgUpdate)
            {
                WriteLog(dgSetText, "  Config (current configuration will be retained)");
            }

            if (_oemUpdate)
            {
                WriteLog(dgSetText, "  OEM files (include firmware files)");
            }

            // アップデートDB
            if (_dbUpdate)
            {
                string currentDBVer = "";
                try
                {
                    // The controller gets the static and the current configuration files from the
                    // installed config folder. A false result is turned into an exception so it
                    // ends in the same -2 path.
                    if (Cytaria.Config.Controller.Instance.Initialize(
                        Path.Combine(ConfigFolder,CfgFileName),
                        Path.Combine(ConfigFolder, CfgCurrent)))
                    {
                        Cytaria.Config.Controller dbCfg = Cytaria.Config.Controller.Instance;
                        // The server and catalog come from configuration items, and the connection
                        // uses Windows authentication.
                        string connectionString =
                            new SqlConnectionStringBuilder
                            {
                                DataSource = dbCfg.GetItem("Static.Database.Source").Value,
                                InitialCatalog = dbCfg.GetItem("Static.Database.Catalog").Value,
                                IntegratedSecurity = true,
                            }.ConnectionString;
                        SqlConnection dbConnection = new SqlConnection(connectionString);
                        dbConnection.Open();

                        SqlCommand command = new SqlCommand("select * from KT_Version", dbConnection);
                        SqlDataReader sqlReader = command.ExecuteReader();
                        // Only the first row of KT_Version is read. An empty table leaves
                        // currentDBVer empty, which is then reported as invalid.
                        if (sqlReader.HasRows && sqlReader.Read())
                        {
                            currentDBVer = (string) sqlReader["VersionStr"];
                        }

                        sqlReader.Close();
                        dbConnection.Close();

                        if (string.IsNullOrEmpty(currentDBVer))
                        {
                            throw new Exception("Invalid version info(database).");
                        }
                    }
                    else
                    {
                        throw new Exception("Invalid configuration.");
                    }
                }
                catch (Exception e)
                {
                    WriteLog(dgSetText, "!!! Database Error !!!");
                    WriteLog(dgSetText, "    " + e.Message);
                    return -2;
                }

                string msg = String.Format(_dbInit
                        ? "  Database:{0} (!!current database will be cleared!!)"
                        : "  Database:{0} (current database will be retained.)",
                    currentDBVer);
                WriteLog(dgSetText, msg);
            }

            // If the file is missing or cannot be deserialized, the error is logged and
            // _extCmdList keeps the empty list from the field initializer, so loading goes on with
            // no commands.
            string extCmdDef = Path.Combine(System.Windows.Forms.Application.StartupPath, ExtCmdDefFile);
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof (ExtCommandList));
                using (FileStream fs = new FileStream(extCmdDef, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    _extCmdList = (ExtCommandList) serializer.Deserialize(fs);
                }
            }
            catch (Exception e)
            {
                WriteLog(dgSetText, "! ExtCmdList error:" + e.Message);
            }

            // External command list
            if (_extCmdList.CmdList.Count > 0)
            {
                // Compatibility check for .Net Framework version
                try
                {
                    // The Release value under this well-known key identifies the installed .NET
                    // Framework 4.x build. Without the key, releaseKey is 0 and no command is
                    // skipped. Any exception is swallowed by the empty catch, which leaves the
                    // rest of the list unfiltered.
                    using (RegistryKey installedVersions =
                        Registry.LocalMachine.OpenSubKey(
                            @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
                    {
                        int releaseKey = (installedVersions != null)
                                         ? Convert.ToInt32(installedVersions.GetValue("Release"))
                                         : 0;
                        // A command is removed when its DotNetFxRelease is set and the installed
                        // release is at least that value. With 600 installed, a command with
                        // DotNetFxRelease 500 is skipped and one with 700 stays. ToArray takes a
                        // copy first, so removing from CmdList does not disturb the enumeration.
                        foreach (ExtCommandClass cmd in Enumerable.Where(_extCmdList.CmdList.Cast<ExtCommandClass>(),
                            cmd => cmd.DotNetFxRelease > 0 && !(releaseKey < cmd.DotNetFxRelease)).ToArray())
                        {
                            _extCmdList.CmdList.Remove(cmd);
                            var str = string.Format("  ExtCommand: skip {0} {1}　dotNetFx(Release:{2}) already installed.",
                                cmd.AppName, cmd.Argument, releaseKey);
                            WriteLog(dgSetText, str);
                        }
                    }
                }
                catch
                {
                    // ignored
                }

                // Sort comparer
                if (_extCmdList.CmdList.Count > 1)
                {
                    // The list is sorted only when it has two or more entries. ExtCommandComparer
                    // defines the order, and DoWork runs the commands in that order.
                    ExtCommandComparer comparer = new ExtCommandComparer();
                    _extCmdList.CmdList.Sort(comparer);
                }

                foreach (ExtCommandClass cmd in _extCmdList.CmdList)
                {
                    string msg = "  ExtCommand:"
                                 + cmd.AppName + " "
                                 + cmd.Argument;
                    WriteLog(dgSetText, msg);
                }
            }
            else
            {
                WriteLog(dgSetText, "  No ExtCommand.");
            }

            WriteLog(dgSetText, "");
            WriteLog(dgSetText, "-------------------------------------------------");
            WriteLog(dgSetText, "  Update will start. Please press <Next> button.");
            WriteLog(dgSetText, "-------------------------------------------------");
            WriteLog(dgSetText, "");

            // Goes through WriteLog so it runs on the UI thread. Because true is not a string, the
            // event log receives an empty entry for this call.
            WriteLog(dgSetNextBtn, true);

            // In silent mode Next is clicked on the UI thread. Invoke waits until btnNext_Click
            // has started the worker, so LoadThread returns 0 only after the update is under way.
            if (_silentUpdating)
            {
                WriteLog(dgSetText, "Start silent updating...");
                Invoke((MethodInvoker) delegate
                {
                    this.btnNext_Click(this, EventArgs.Empty);
                });
            }

            return 0;
        }

        /// <summary>
        /// Entries go to the "T2" log under the source "T2 4K updater" on the local machine. The
        /// source is registered on the first run, which requires the right to create event sources.
        /// </summary>
        private void InitializeEventLog()
        {
            _eventLog =
                new EventLog
                {
                    MachineName = ".",
                    Log = "T2",
                    Source = "T2 4K updater",
                };

            if (!EventLog.SourceExists(_eventLog.Source, _eventLog.MachineName))
            {
                EventLog.CreateEventSource(
                    new EventSourceCreationData(_eventLog.Source, _eventLog.Log)
                    {
                        MachineName = _eventLog.MachineName
                    });
            }

            // With this policy, a full log overwrites its oldest entries instead of refusing new
            // ones.
            if (_eventLog.OverflowAction != OverflowAction.OverwriteAsNeeded)
            {
                _eventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 0);
            }
        }

        /// <summary>
        /// The signature used with BeginInvoke and EndInvoke; the int is LoadThread's result code.
        /// </summary>
        private delegate int LoadDelegate(UpdaterForm param);

        /// <summary>
        /// This runs on the pool thread when LoadThread ends, whatever it returned, so an
        /// interactive user can always exit. EndInvoke rethrows any exception LoadThread let
        /// escape. In silent mode Exit stays disabled and the wait cursor stays; a load that does
        /// not return 0 closes the form.
        /// </summary>
        private void LoadCallback(IAsyncResult ar)
        {
            if (!_silentUpdating)
            {
                SetCancelBtnDelegate dgSetCancelBtn = SetCancelBtnEnable;
                // Invoke is needed because this callback runs on a pool thread, not on the UI
                // thread.
                Invoke(dgSetCancelBtn, true);
            }

            // The delegate comes back from the async state and is paired with its BeginInvoke call
            // to collect LoadThread's result code.
            LoadDelegate dg = ((LoadDelegate) ar.AsyncState);
            var result = dg.EndInvoke(ar);
            Trace.TraceInformation("LoadThread ret={0}", result);
            if (_silentUpdating && result != 0)
            {
                // OnClosing lets this close through because the worker has not been started.
                Invoke((MethodInvoker) delegate { Close(); });
            }
        }

        private delegate void SetTextDelegate(string s);

        /// <summary>
        /// Runs on the UI thread and is reached only through WriteLog's Invoke.
        /// </summary>
        private void SetText(string s)
        {
            listBox1.Items.Add(s);
        }

        private delegate void SetNextBtnDelegate(bool b);

        private void SetNextBtnEnable(bool b)
        {
            btnNext.Enabled = b;
        }

        private delegate void SetCancelBtnDelegate(bool b);

        /// <summary>
        /// The only place the wait cursor set in Form1_Load is reset.
        /// </summary>
        private void SetCancelBtnEnable(bool b)
        {
            btnCancel.Enabled = b;
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Also reached without a click: LoadThread calls it through Invoke in silent mode, and
        /// PerformNext calls it directly.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!_silentUpdating)
            {
                DialogResult r = MessageBoxEx.Show(this,
                                   "Please backup all content before update. Continue?",
                                   "Confirm",
                                   MessageBoxButtons.OKCancel,
                                   MessageBoxIcon.Exclamation);
                // Cancelling the prompt leaves both buttons as they were, so the user can press
                // Next again.
                if (r != DialogResult.OK)
                {
                    return;
                }
            }

            // RunWorkerAsync throws if the worker is already busy. Disabling Next first keeps a
            // second click from reaching it.
            InvokeMethod(() =>
                             {
                                 btnNext.Enabled = false;
                                 btnCancel.Enabled = false;
                                 progressBar1.Visible = true;
                                 backgroundWorker1.RunWorkerAsync();
                             });
        }

        /// <summary>
        /// Runs action on the UI thread: through a blocking Invoke when called from another thread,
        /// or directly when already on the UI thread.
        /// </summary>
        private void InvokeMethod(Action action)
        {
            if (InvokeRequired)
            {
                Invoke(action);
                return;
            }
            action();
        }

        /// <summary>
        /// Each string argument becomes one line of a single event log entry, and non-string
        /// arguments add nothing to it. The method is then invoked on the UI thread with the same
        /// arguments, and Invoke blocks the calling thread until the UI has run it.
        /// </summary>
        private void WriteLog(Delegate method, params object[] args)
        {
            var sb = new StringBuilder();
            foreach (object t in args)
            {
                if (t is string arg)
                {
                    sb.AppendLine(arg);
                }
            }
            _eventLog.WriteEntry(sb.ToString());

            Invoke(method, args);
        }

        /// <summary>
        /// Processes with these names are stopped at the start of DoWork, before any file is
        /// copied.
        /// </summary>
        private static readonly string[] TargetExeList = new string[]
                                                          {
                                                              "T2",
                                                              "Cytaria",
                                                              "Cytaria.Mainte.ToolMain",
                                                              "Cytaria.StartupManager",
                                                              "Third.Service.SmartSensor",
                                                          };

        /// <summary>
        /// Takes the same path as a click, including the confirmation prompt outside silent mode.
        /// </summary>
        private void PerformNext()
        {
            btnNext_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs on the worker thread in a fixed order: stop processes, copy application, HAL, OEM
        /// and config files, run database scripts, then run external commands. The first failure
        /// shows an error box, re-enables Exit and ends the work without a restart; files copied
        /// before the failure stay in place. No RunWorkerCompleted handler is wired, so the end of
        /// the work is signalled from here through InvokeMethod.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            SetTextDelegate dgSetText = SetText;

            // アプリケーションを終了する
            try
            {
                // Every matching process is collected before any of them is stopped.
                var processList = new List<Process>();
                foreach (string exeName in TargetExeList)
                {
                    Process[] procs = MonoProcess.GetProcessesByName(exeName);
                    processList.AddRange(procs);
                }
                if (processList.Count>0)
                {
                    WriteLog(dgSetText, "");
                    WriteLog(dgSetText, "--- Target processes are running. Now stopping...");
                    foreach (Process proc in processList)
                    {
                        WriteLog(dgSetText, "  <" + proc.ProcessName + ">");
                        // Each process is asked to close its main window and given 5000 ms to
                        // exit; one that is still running after that is killed.
                        proc.CloseMainWindow();
                        if (!proc.WaitForExit(5000))
                        {
                            proc.Kill();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                InvokeMethod(() =>
                {
                    progressBar1.Visible = false;
                    System.Windows.Forms.MessageBox.Show(x.Message, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Exit is enabled here but _needRestart stays false, so closing the form
                    // neither restarts nor shuts down the system.
                    btnCancel.Enabled = true;
                });
                return;
            }

            // start processing
            try
            {
                // copy target files and folder.
                if (_appUpdate)
                {
                    // The top-level files and each subfolder of the application update folder are
                    // copied over AppFolder, overwriting files with the same name.
                    DirectoryInfo dir = new DirectoryInfo(UpdateAppFolder);
                    foreach (FileInfo file in dir.GetFiles())
                    {
                        CopyFile(file.FullName, Path.Combine(AppFolder, file.Name));
                    }

                    foreach (DirectoryInfo folder in dir.GetDirectories())
                    {
                        CopyDirectory(folder.FullName, Path.Combine(AppFolder, folder.Name));
                    }
                }
                if (_halUpdate)
                {
                    // From the driver folder only the HAL file and the subfolders are copied;
                    // other top-level files there are not.
                    CopyFile(Path.Combine(UpdateDrvFolder, HalFileName),
                         Path.Combine(AppFolder, HalFileName));
                    DirectoryInfo dir = new DirectoryInfo(UpdateDrvFolder);
                    foreach (DirectoryInfo folder in dir.GetDirectories())
                    {
                        CopyDirectory(folder.FullName, Path.Combine(AppFolder, folder.Name));
                    }
                }

                if (_oemUpdate)
                {
                    // The OEM folder is copied recursively into the path formed by combining
                    // AppFolder with the OEM folder setting.
                    CopyDirectory(UpdateOemFolder, Path.Combine(AppFolder,UpdateOemFolder));
                }

                if (_cfgUpdate)
                {
                    DirectoryInfo dir = new DirectoryInfo(UpdateCfgFolder);
                    foreach (FileInfo file in dir.GetFiles())
                    {
                        // Files with the same name in ConfigFolder are overwritten. Other files
                        // there remain, including the current configuration unless the update
                        // folder holds a file with that name.
                        CopyFile(file.FullName, Path.Combine(ConfigFolder, file.Name));
                    }
                    foreach (DirectoryInfo folder in dir.GetDirectories())
                    {
                        CopyDirectory(folder.FullName, Path.Combine(ConfigFolder, folder.Name));
                    }

                    // copy content
                    CopyDirectory(UpdateCfgFolder, Path.Combine(AppFolder, "Config"));

                    // log
                    ShowBottomOfListBox();
                }

                // prepare instllation for database
                if (_dbUpdate)
                {
                    try
                    {
                        // Scripts run one at a time in ordinal file-name order. Each runs against
                        // the local .\sqlexpress instance with Windows authentication, not against
                        // the server named in the configuration read during load.
                        DirectoryInfo dir = new DirectoryInfo(UpdateDbFolder);
                        var list = dir.GetFiles();
                        Array.Sort(list, new FilenameComparer());
                        foreach (var file in list)
                        {
                            // setup passwordless sqlcmd
                            // use Windows authentication
                            ProcessStartInfo sqlCmdProcessInfo =
                                new ProcessStartInfo
                                {
                                    FileName = "sqlcmd",
                                    // ReSharper disable once AssignNullToNotNullAttribute
                                    Arguments = "-E -S .\\sqlexpress -i " + "\"" + file.FullName + "\"",
                                    CreateNoWindow = true,
                                    RedirectStandardInput = true,
                                    RedirectStandardOutput = true,
                                    RedirectStandardError = true,
                                    UseShellExecute = false,
                                };
                            WriteLog(dgSetText, sqlCmdProcessInfo.FileName + " " + sqlCmdProcessInfo.Arguments);
                            ShowBottomOfListBox();

                            // start sqlcmd
                            Process sqlCmdProcess = Process.Start(sqlCmdProcessInfo);

                            // wait install
                            while (sqlCmdProcess != null && !sqlCmdProcess.WaitForExit(0))
                            {
                                // ReadLine blocks until sqlcmd writes a line or closes its output.
                                // At end of stream it returns null, which is logged as a bare "
                                // > ". Lines still buffered when the process exits are not read by
                                // this loop.
                                string result = sqlCmdProcess.StandardOutput.ReadLine();
                                WriteLog(dgSetText, "   > " + result);
                            }
                            // A non-zero exit code from sqlcmd becomes an exception, so no later
                            // script runs after a failed one.
                            if (sqlCmdProcess != null && sqlCmdProcess.ExitCode != 0)
                            {
                                throw new Exception(string.Format("{0} {1} failed with exit code:{2}",
                                    sqlCmdProcessInfo.FileName, sqlCmdProcessInfo.Arguments, sqlCmdProcess.ExitCode));
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        // Any failure, a script that sqlcmd ends with an error code included,
                        // stops the remaining scripts, is logged and goes on to the outer catch,
                        // which reports it and skips the external commands and the restart.
                        WriteLog(dgSetText, "   ! " + x.Message);
                        throw;
                    }
                }

                // external command
                foreach (ExtCommandClass cmd in _extCmdList.CmdList)
                {
                    // A non-null error marks this command as failed. It is thrown after the try,
                    // so a bad exit code and an exception both reach the outer catch.
                    string error = null;
                    try
                    {
                        // Only the file-name part of AppName is kept here; its folder becomes the
                        // working directory below. UseShellExecute lets the shell start the file
                        // with a hidden window.
                        ProcessStartInfo extCmdProcInfo =
                            new ProcessStartInfo
                            {
                                FileName = System.IO.Path.GetFileName(cmd.AppName),
                                Arguments = cmd.Argument,
                                WindowStyle = ProcessWindowStyle.Hidden,
                                UseShellExecute = true
                            };

                        // WorkingDirectory
                        if (!String.IsNullOrEmpty(cmd.WorkingDirectory))
                        {
                            // An explicit working directory takes priority over the folder of
                            // AppName.
                            extCmdProcInfo.WorkingDirectory = cmd.WorkingDirectory;
                        }
                        else
                        {
                            try
                            {
                                // For a bare name such as "setup.exe", GetDirectoryName returns an
                                // empty string and GetFullPath then throws. The empty catch leaves
                                // WorkingDirectory empty, so the check below tests the name in the
                                // current directory.
                                extCmdProcInfo.WorkingDirectory =
                                    Path.GetFullPath(System.IO.Path.GetDirectoryName(cmd.AppName));
                            }
                            // ReSharper disable once EmptyGeneralCatchClause
                            catch
                            {
                            }
                        }

                        // Windows finds the file in the working directory; Mono only in its own.
                        if (File.Exists(Path.Combine(extCmdProcInfo.WorkingDirectory, extCmdProcInfo.FileName)))
                        {
                            extCmdProcInfo.FileName = Path.Combine(extCmdProcInfo.WorkingDirectory, extCmdProcInfo.FileName);
                        }

                        // start cmd
                        WriteLog(dgSetText, "...Cmd:" + extCmdProcInfo.FileName + " " + extCmdProcInfo.Arguments);
                        ShowBottomOfListBox();
                        // A start failure lands in the catch below, which logs it and aborts the
                        // update.
                        Process extProc = Process.Start(extCmdProcInfo);
                        // Waits without a timeout, so a command that never exits keeps the worker
                        // busy and the form from closing.
                        extProc.WaitForExit();

                        // Exit code 0 always counts as success; the lists below are consulted only
                        // for other codes.
                        if (extProc.ExitCode != 0)
                        {
                            WriteLog(dgSetText, String.Format("...Cmd:{0} {1} exit with ({2})",
                                extCmdProcInfo.FileName, extCmdProcInfo.Arguments, extProc.ExitCode));
                            ShowBottomOfListBox();

                            // Worked cases for a non-zero exit code: ExitCodeSuccess "3,5" with no
                            // shutdown list accepts 3. ExitCodeShutdown "7" with no success list
                            // turns 7 into a shutdown and 3 into an error. With neither list set,
                            // any code is accepted. With both set, a shutdown code must also
                            // appear in the success list.
                            if (!string.IsNullOrEmpty(cmd.ExitCodeSuccess))
                            {
                                // int.Parse throws on an entry such as "1;2". The catch below logs
                                // that and sets error, so the update stops.
                                if (cmd.ExitCodeSuccess.Split(',').Select(int.Parse).Contains(extProc.ExitCode))
                                {
                                    // do nothing
                                }
                                else
                                {
                                    error = string.Format("{0} {1} failed with exit code:{2}",
                                         extCmdProcInfo.FileName, extCmdProcInfo.Arguments, extProc.ExitCode);
                                }
                            }

                            if (error == null)
                            {
                                if (!string.IsNullOrEmpty(cmd.ExitCodeShutdown))
                                {
                                    // Codes are comma-separated integers and are parsed again on
                                    // each check.
                                    if (cmd.ExitCodeShutdown.Split(',').Select(int.Parse).Contains(extProc.ExitCode))
                                    {
                                        WriteLog(dgSetText,
                                            extCmdProcInfo.FileName + " " + extCmdProcInfo.Arguments +
                                            " needs shutdown");
                                        ShowBottomOfListBox();
                                        try
                                        {
                                            // report AJA firmware update beginning
                                            if (cmd.AppName.ToLower().Contains("ajafwupdater"))
                                            {
                                                string argsStr = cmd.Argument;
                                                int deviceOffset = argsStr.ToLower().IndexOf("-d");
                                                int revOffset = argsStr.ToLower().IndexOf("-r");
                                                // Each value is taken from directly after its flag
                                                // up to the next space, tab or newline. For
                                                // "-dcorvid44 -r0x1A", the device runs from index 2
                                                // to the space at 10, giving "corvid44", and the
                                                // revision runs from index 13 to the end, giving
                                                // "0x1A". A space right after a flag makes that
                                                // value empty.
                                                if (deviceOffset >= 0 && revOffset >= 0)
                                                {
                                                    deviceOffset += 2;
                                                    revOffset += 2;
                                                    char[] spaces = " \t\n".ToCharArray();
                                                    int deviceEnd = argsStr.IndexOfAny(spaces, deviceOffset);
                                                    int revEnd = argsStr.IndexOfAny(spaces, revOffset);
                                                    int deviceLength = (deviceEnd >= 0 ? deviceEnd : argsStr.Length) -
                                                                       deviceOffset;
                                                    int revLength = (revEnd >= 0 ? revEnd : argsStr.Length) - revOffset;
                                                    string deviceName = argsStr.Substring(deviceOffset, deviceLength);
                                                    if( !String.IsNullOrEmpty(deviceName) )
                                                    {
                                                        if (deviceName.ToLower().Contains("corvid"))
                                                        {
                                                            // The prefix is replaced by a fixed spelling and the
                                                            // rest is kept: "corvid44" becomes "Corvid 44" and
                                                            // "kona4" becomes "KONA 4".
                                                            deviceName = "Corvid " + deviceName.Substring(6);
                                                        }
                                                        else if (deviceName.ToLower().Contains("kona"))
                                                        {
                                                            deviceName = "KONA " + deviceName.Substring(4);
                                                        }
                                                    }
                                                    string firmwareRev = argsStr.Substring(revOffset, revLength);
                                                    int hexOffset = firmwareRev.ToLower().IndexOf("0x");
                                                    if (hexOffset >= 0)
                                                    {
                                                        hexOffset += 2;
                                                        // The digits after "0x" are parsed as hex and
                                                        // appended in decimal: "0x1A" becomes "0x1A(26)", so
                                                        // the entry reads "AJA Corvid 44 - FW Rev:
                                                        // 0x1A(26)".
                                                        string hexRevString = firmwareRev.Substring(hexOffset,
                                                            revLength - hexOffset);
                                                        firmwareRev += String.Format("({0})",
                                                            int.Parse(hexRevString, NumberStyles.HexNumber));
                                                    }
                                                    _eventLog.WriteEntry("Write firmware: I/O card: AJA " + deviceName +
                                                                         " - FW Rev: " + firmwareRev);
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            _eventLog.WriteEntry("Gathering information failure for AJA firmware update");
                                        }

                                        // Set whenever a listed shutdown code is seen, whether or
                                        // not the firmware report succeeded.
                                        _needShutdown = true;
                                    }
                                    else
                                    {
                                        error = string.Format("{0} {1} failed with exit code:{2}",
                                            extCmdProcInfo.FileName, extCmdProcInfo.Arguments, extProc.ExitCode);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        // A failure to start or wait for the command, or an exit-code list that
                        // cannot be parsed, is logged and turned into an error, so it also stops
                        // the update.
                        WriteLog(dgSetText, "   ! Update exec<" + cmd.AppName + "> failed. " + x.Message);
                        error = "Update exec<" + cmd.AppName + "> failed. " + x.Message;
                    }

                    // Throwing here ends the loop, so no later command runs after a failed one.
                    if (error != null)
                    {
                        // ReSharper disable once ThrowingSystemException
                        throw new Exception(error);
                    }
                }
            }
            catch (Exception x)
            {
                // Handles failures from copying, scripts and commands alike. The marquee is
                // hidden, Exit is enabled and _needRestart stays false.
                InvokeMethod(() =>
                {
                    progressBar1.Visible = false;
                    System.Windows.Forms.MessageBox.Show(x.Message, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnCancel.Enabled = true;
                });
                return;
            }
            WriteLog(dgSetText, "");
            WriteLog(dgSetText, "... Update finished.");
            WriteLog(dgSetText, "");

            // Only the message differs; the shutdown or restart itself happens when the form
            // closes.
            if (_needShutdown)
            {
                WriteLog(dgSetText, " *** Exit updater and shutdown the system. ***");
            }
            else
            {
                WriteLog(dgSetText, " *** Exit updater and restart the system. ***");
            }
            WriteLog(dgSetText, "");
            ShowBottomOfListBox();

            // _needRestart is set on the UI thread before Close. That lets OnClosing through even
            // though the worker is still inside DoWork.
            InvokeMethod(() =>
                         {
                             btnCancel.Enabled = true;
                             _needRestart = true;
                             progressBar1.Visible = false;
                             if (_silentUpdating)
                             {
                                 WriteLog(dgSetText, "End silent updating.");
                                 Close();
                             }
                         });
        }

        /// <summary>
        /// Clears a read-only attribute on an existing target so that File.Copy can overwrite it.
        /// Any exception is rethrown as a plain Exception carrying only the original message.
        /// </summary>
        private void CopyFile(string sourceFileName, string destFileName)
        {
            try
            {
                SetTextDelegate dgSetText = SetText;

                // Check file attr
                if (File.Exists(destFileName))
                {
                    FileAttributes attr = File.GetAttributes(destFileName);
                    if ((attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        attr &= ~FileAttributes.ReadOnly;
                        File.SetAttributes(destFileName, attr);
                    }
                }

                File.Copy(sourceFileName, destFileName, true);
                WriteLog(dgSetText, "..." + Path.GetFileName(sourceFileName) + " copied.");
                ShowBottomOfListBox();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Update repaints the form immediately, and setting TopIndex to the last index scrolls the
        /// newest line into view.
        /// </summary>
        private void ShowBottomOfListBox()
        {
            InvokeMethod(() =>
                         {
                             // Force screen update
                             this.Update();
                             // scroll to end
                             listBox1.TopIndex = listBox1.Items.Count - 1;
                         });
        }

        /// <summary>
        /// Copies a folder tree recursively, using CopyFile for each file. A newly created target
        /// folder takes the source folder's attributes; an existing one keeps its own.
        /// </summary>
        private void CopyDirectory(string sourceDirName, string destDirName)
        {
            try
            {
                if (!Directory.Exists(destDirName))
                {
                    Directory.CreateDirectory(destDirName);
                    File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
                }
                foreach (string fileName in Directory.GetFiles(sourceDirName))
                {
                    CopyFile(fileName, Path.Combine(destDirName, Path.GetFileName(fileName)));
                }

                foreach (string subDirName in Directory.GetDirectories(sourceDirName))
                {
                    string dirName = Path.GetFileName(subDirName);
                    if (!String.IsNullOrEmpty(dirName))
                    {
                        CopyDirectory(subDirName, Path.Combine(destDirName, dirName));
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Close goes through the checks in OnClosing, so it is refused while an update is running.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// _needShutdown is tested before _needRestart because both are true after a run that needs
        /// a shutdown.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // A running update cannot be closed; the silent close after success is let through.
            if (backgroundWorker1.IsBusy && !_needRestart)
            {
                e.Cancel = true;
                return;
            }

            // This OK-only prompt also appears in silent mode. Afterwards shutdown.exe runs with
            // "-s -t" and the delay, for example "-s -t 30".
            if (_needShutdown)
            {
                // Shutdown required
                if (MessageBoxEx.Show(this,
                    "T2 needs to shutdown to finish installing updates.\r\n\r\nAfter 'OK' pressed, T2 will shutdown immediately.",
                    "Shutdown required",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation)
                    == DialogResult.OK)
                {
                    // Shutdown
                    try
                    {
                        ProcessStartInfo info = new ProcessStartInfo();
                        info.FileName = "shutdown.exe";
                        info.Arguments = "-s -t " + this._shutdownDelaySeconds;
                        info.WindowStyle = ProcessWindowStyle.Hidden;
                        info.UseShellExecute = true;
                        // The form waits only for shutdown.exe itself. An error starting it is
                        // swallowed and the form still closes.
                        Process.Start(info)?.WaitForExit();
                    }
                    // ReSharper disable once EmptyGeneralCatchClause
                    catch
                    {
                    }
                }
            }
            else if (_needRestart)
            {
                // Restart required
                if (_silentUpdating || MessageBoxEx.Show(
                    this,
                    "T2 needs to restart to finish installing updates.\r\n\r\nDo you want to restart now?",
                    "Restart required",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation)
                    == DialogResult.Yes)
                {
                    // Restart
                    try
                    {
                        // In silent mode the restart starts without a prompt; answering No in
                        // interactive mode just closes the form. The arguments are "-r -t" with
                        // the same delay.
                        ProcessStartInfo info = new ProcessStartInfo();
                        info.WindowStyle = ProcessWindowStyle.Hidden;
                        info.FileName = "shutdown.exe";
                        info.Arguments = "-r -t " + this._shutdownDelaySeconds;
                        info.UseShellExecute = true;
                        Process.Start(info)?.WaitForExit();
                    }
                    // ReSharper disable once EmptyGeneralCatchClause
                    catch
                    {
                    }
                }
            }

            // Reached for every close that was not cancelled above, after any shutdown or restart
            // has been requested.
            base.OnClosing(e);
        }

        protected override CreateParams CreateParams
        {
            [SecurityPermissionAttribute(SecurityAction.Demand,
            Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                // In silent mode the window class gets the 0x200 style named above, which disables
                // the window's Close command. With Exit also disabled, the user cannot close the
                // window during a silent run.
                if (_silentUpdating)
                {
                    CreateParams cp = base.CreateParams;
                    const int CP_NOCLOSE_BUTTON = 0x200;
                    cp.ClassStyle = cp.ClassStyle | CP_NOCLOSE_BUTTON;
                    return cp;
                }
                return base.CreateParams;
            }
        }

        /// <summary>
        /// Standard designer pattern: disposes the component container when disposing is true, then
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the log list, the Next and Exit buttons and a hidden marquee progress bar. It
        /// wires the form's Load event, both button clicks and the worker's DoWork; no completion
        /// or progress event of the worker is wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(13, 13);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(383, 280);
            this.listBox1.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(240, 315);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(321, 315);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Exit";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(13, 315);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(190, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 3;
            this.progressBar1.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // UpdaterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 353);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.listBox1);
            this.Name = "UpdaterForm";
            this.Text = "Updater for T2 4K Series";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
    }
}

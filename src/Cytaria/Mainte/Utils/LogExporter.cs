/*
 * Collects selected diagnostic logs into one zip archive, running on a BackgroundWorker thread.
 * The constructor first lets public fields be overridden from the assembly's own .config file. It
 * then wires DoWork to Save and picks a default zip path in the user's Personal folder, named
 * after the host and the date. Save writes an msinfo32 report, then gathers a path for each
 * enabled flag: the application-log folder, fresh WMI backups of selected event logs, the SQL log
 * file once the MSSQL$SQLEXPRESS service is stopped, and Dr. Watson files. ZipCtrl.CreateZip
 * archives that list while progress is raised as ProgressChanged, and a finally block restarts the
 * SQL service if it was not stopped beforehand.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Xml;
using Cytaria.Mainte.Utils.Properties;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Reflection;
using Third.Common;

namespace Cytaria.Mainte.Utils
{
	/// <summary>
	/// The four public flags default to false; Save gathers a category only when its flag is true.
	/// </summary>
	public class LogExporter : BackgroundWorker
	{
		#region param
		/// <summary>
		/// Export application log file or not.
		/// </summary>
		public bool Application;
		/// <summary>
		/// Export eventlog file or not.
		/// </summary>
		public bool Event;
		/// <summary>
		/// Export SQL server log file or not.
		/// </summary>
		public bool SqlServer;
		/// <summary>
		/// Export Dr.Watson log file or not.
		/// </summary>
		public bool DrWatson;
		#endregion

		/// <summary>
		/// Single-entry TOKEN_PRIVILEGES with the LUID_AND_ATTRIBUTES fields flattened in; Pack = 1
		/// lays the fields out as 4 + 8 + 4 = 16 bytes with no padding.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private struct TOKEN_PRIVILEGES
		{
			public int PrivilegeCount;
			public long Luid;
			public int Attributes;
		}

        /// <summary>
        /// The Win32 imports below are used only by SetBackupPrivilege, to get a token for the
        /// current thread and enable privileges on it.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr GetCurrentProcess();

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetCurrentThread();

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr ProcessHandle, UInt32 DesiredAccess, out IntPtr TokenHandle);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenThreadToken(IntPtr ThreadHandle, UInt32 DesiredAccess, bool OpenAsSelf, out IntPtr TokenHandle);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool SetThreadToken(IntPtr Thread, IntPtr Token);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool DuplicateTokenEx(IntPtr ExistingToken, UInt32 DesiredAccess, IntPtr TokenAttributes, UInt32 ImpersonationLevel, UInt32 TokenType, out IntPtr NewToken);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool LookupPrivilegeValue(string lpSystemName, string lpName, out long lpLuid);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool AdjustTokenPrivileges(IntPtr TokenHandle, bool DisableAllPrivileges, ref TOKEN_PRIVILEGES NewState, Int32 BufferLength, IntPtr PreviousState, IntPtr ReturnLength);

		/// <summary>
		/// Full path of the zip archive; Save reads it at the moment it runs.
		/// </summary>
		public string ExportPath
		{
			get;
			set;
		}

		/// <summary>
		/// Set by Save from ZipCtrl.CreateZip and also returned as the worker's result.
		/// </summary>
		public bool Result
		{
			get;
			private set;
		}

		/// <summary>
		/// this() runs first, so the default path it sets is replaced by the caller's path.
		/// </summary>
		public LogExporter(string path)
			: this()
		{
			ExportPath = path;
		}

		// %VAR% expanded, as in the settings store's paths: the folders of the user who runs it (%HOME% here).
		private readonly string Folder_EventLog = Environment.ExpandEnvironmentVariables(Settings.Default.Folder_EventLog);
		private readonly string Folder_AplLog = Environment.ExpandEnvironmentVariables(Settings.Default.Folder_AplLog);
		/// <summary>
		/// This setting names a single file, not a folder: Save tests it with File.Exists.
		/// </summary>
		private readonly string Folder_SqlLog = Environment.ExpandEnvironmentVariables(Settings.Default.Folder_SqlLog);
		private readonly string Folder_DrWatson = Environment.ExpandEnvironmentVariables(Settings.Default.Folder_DrWatson);

		/// <summary>
		/// Reads applicationSettings from this assembly's own .config file. GetField finds only
		/// public fields, so the private Folder_ fields keep their Settings values. An exception
		/// while reading the file is swallowed, and the remaining setup still runs.
		/// </summary>
		public LogExporter()
		{
			try
			{
				var myAssembly = Assembly.GetExecutingAssembly();
				var myConfigFile = myAssembly.Location + ".config";
				var doc = new XmlDocument();
				doc.Load(myConfigFile);
                // Walks configuration/applicationSettings/<assembly name>.Properties.Settings. If
                // an element is missing, the XmlNode indexer returns null and the resulting
                // exception is caught below.
                foreach (XmlNode node in doc["configuration"]["applicationSettings"][string.Format("{0}.Properties.Settings", myAssembly.GetName().Name)].ChildNodes)
                {
                    var name = node.Attributes.GetNamedItem("name").Value;
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        if (child.Name == "value")
                        {
                            // The setting name must match a public field of this class exactly,
                            // case included.
                            var field = typeof(LogExporter).GetField(name);
                            if (field != null)
                            {
                                field.SetValue(this, child.InnerText);
                            }
                        }
                    }
                }
			}
			catch
			{
			}
				// Save runs on the worker thread when RunWorkerAsync is called, and its bool
				// return becomes RunWorkerCompletedEventArgs.Result.
				this.DoWork += (s, e) => e.Result = Save();
				// Example: on host PC01 the name is PC01- followed by the eight-digit date and
				// log.zip.
				var s2 = string.Format("{0}-{1:yyyyMMdd}log.zip", Dns.GetHostName(), DateTime.Now);
				ExportPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), s2);
				Result = false;
				// ZipCtrl.Cancel is static and shared, so a cancel left over from an earlier
				// export is cleared here.
				ZipCtrl.Cancel = false;
		}

		// Mono has no ProgramFiles folder (empty): there msinfo32 is the one on PATH, as SystemInfoForm runs it.
		private static readonly string MsInfoCommand = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) == "" ? "msinfo32" : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Common Files\Microsoft Shared\MSInfo\msinfo32.exe");

		/// <summary>
		/// Builds the list of paths to archive, zips them, and returns whether the archive was
		/// saved. The msinfo32 report is produced whatever the flags are.
		/// </summary>
		public bool Save()
		{
			var list = new List<string>();
			// Event-log backups go to an EventLog subfolder, which is deleted before and after
			// each run.
			var exportPath = Path.Combine(Folder_EventLog, "EventLog");
			var nfo_path = Path.Combine(Folder_AplLog, string.Format("msinfo32-{0:yyyyMMdd}.nfo", DateTime.Now));

			// The report lands in the application-log folder, so it reaches the archive only when
			// Application is set.
			ExternalCommand.Run(MsInfoCommand, "/nfo \"" + nfo_path + "\"");

			if (Application)
			{
				// GetFiles counts only top-level files, so a folder holding only subfolders is
				// skipped; a missing folder throws out of Save.
				if (new DirectoryInfo(Folder_AplLog).GetFiles().Length > 0)
				{
					list.Add(Folder_AplLog);
				}
			}

			if (Event)
			{
				try
				{
					if (Directory.Exists(exportPath))
					{
						// Deleting first keeps stale .evt files from an earlier run out of the
						// archive.
						Directory.Delete(exportPath, true);
					}
					Directory.CreateDirectory(exportPath);
					// Backing up event logs through WMI needs the backup and security privileges
					// enabled on the calling thread's token.
					SetBackupPrivilege();
					var eventLog = new ManagementClass("Win32_NTEventlogFile");
					foreach (ManagementObject eventLogFile in eventLog.GetInstances())
					{
						// Only the Application, System and T2 logs are backed up; each one is
						// written as <LogFileName>.evt inside exportPath.
						if (
							eventLogFile["LogFileName"].ToString() == "Application" ||
							eventLogFile["LogFileName"].ToString() == "System" ||
							eventLogFile["LogFileName"].ToString() == "T2")
						{
							var inParams = eventLogFile.GetMethodParameters("BackupEventlog");
                            var backup_file = eventLogFile["LogFileName"].ToString() + ".evt";
                            inParams["ArchiveFileName"] = Path.Combine(exportPath, backup_file);
							eventLogFile.InvokeMethod("BackupEventlog", inParams, null);
						}
					}
					// Any exception before this point skips adding the folder and is only traced.
					list.Add(exportPath);
				}
				catch (Exception ex)
				{
					Trace.TraceError("LogExport:Backup Eventlog exception:{0}", ex.Message);
				}
			}

			// SQL services may locked the log file,so stop it and backup it.
			var sql_svc_status = ServiceControllerStatus.Stopped;
			// The try spans SQL, Dr. Watson and zipping, so the finally below restores the service
			// even if one of these steps throws.
			try
			{
			if (SqlServer)
			{
                if (File.Exists(this.Folder_SqlLog))
                {
                    var sc = new ServiceController("MSSQL$SQLEXPRESS", ".");
                    if (sc.Status != ServiceControllerStatus.Stopped)
                    {
                        // Keeps the earlier non-stopped state so the finally block knows to start
                        // the service again.
                        sql_svc_status = sc.Status;
                        if (sc.CanStop)
                        {
                            sc.Stop();
                            // WaitForStatus throws a TimeoutException if the service is not
                            // stopped within 30 seconds.
                            sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                        }
                    }
                    // The log file is archived only once the service is seen stopped; if it could
                    // not be stopped, the file is left out.
                    if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        list.Add(Folder_SqlLog);
                    }
                }
			}

			if (DrWatson)
			{
                if (new DirectoryInfo(Folder_DrWatson).GetFiles().Length > 0)
                {
                    list.Add(Folder_DrWatson);
                }
			}

			// Blocks until the zip thread ends or 15 minutes pass; each percentage is raised as
			// ProgressChanged through OnProgressChanged.
			this.Result = ZipCtrl.CreateZip(ExportPath, list, (s, e) => OnProgressChanged(e));

			// remove the exported eventlog dir
			if (Directory.Exists(exportPath))
			{
				Directory.Delete(exportPath, true);
			}

			}
			finally
			{
			// return SQL services initial status.
            if (SqlServer)
            {
                // Starts the service only if it was not stopped before Save and is stopped now.
                if (sql_svc_status != ServiceControllerStatus.Stopped)
                {
                    var sc = new ServiceController("MSSQL$SQLEXPRESS", ".");
                    if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        sc.Start();
                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }
                }
            }
			}
			return this.Result;
		}

		/// <summary>
		/// Enables SeSecurityPrivilege and SeBackupPrivilege on a token for the current thread; on
		/// non-NT platforms it returns without doing anything.
		/// </summary>
		public static void SetBackupPrivilege()
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				return;

			IntPtr hToken;
			// OpenAsSelf true checks access against the process's security context rather than the
			// thread's.
			var succeeded = OpenThreadToken(GetCurrentThread(), /*TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY*/0x20 | 0x8, true, out hToken);
			// On error 1008, the process token is duplicated as an impersonation token and
			// attached to the calling thread (IntPtr.Zero as the thread), so the adjustments below
			// change only this thread.
			if (!succeeded && Marshal.GetLastWin32Error() == 1008)
			{
				succeeded = OpenProcessToken(GetCurrentProcess(), /*TOKEN_DUPLICATE*/0x2, out hToken);
				if (succeeded)
				{
					succeeded = DuplicateTokenEx(hToken, /*TOKEN_IMPERSONATE | TOKEN_QUERY | TOKEN_ADJUST_PRIVILEGES*/0x4 | 0x8 | 0x20, IntPtr.Zero /*SecurityAttributes*/, 2 /*SecurityImpersonation*/, 2 /*TokenImpersonation*/, out hToken);
				}
				if (succeeded)
				{
					succeeded = SetThreadToken(IntPtr.Zero, hToken);
				}
			}

			TOKEN_PRIVILEGES tkpriv;
			tkpriv.Attributes = 0x2;/*SE_PRIVILEGE_ENABLED*/
			tkpriv.PrivilegeCount = 1;
			LookupPrivilegeValue(null, "SeSecurityPrivilege", out tkpriv.Luid);
			// A BufferLength of 0 with null PreviousState means the earlier privilege state is not
			// returned.
			AdjustTokenPrivileges(hToken, false, ref tkpriv, 0, IntPtr.Zero, IntPtr.Zero);

			tkpriv.Attributes = 0x2;/*SE_PRIVILEGE_ENABLED*/
			tkpriv.PrivilegeCount = 1;
			LookupPrivilegeValue(null, "SeBackupPrivilege", out tkpriv.Luid);
			AdjustTokenPrivileges(hToken, false, ref tkpriv, 0, IntPtr.Zero, IntPtr.Zero);
		}
	}
}

/*
 * Runs the maintenance tool's backup, restore, database initialization, consistency check, log
 * export, restart and licence check against the process-wide settings Controller. Before each
 * test, the constructor loads the store from a private copy of default.xml and then points the
 * database source and media folder into a fresh temporary folder; Dispose deletes that folder. The
 * static helpers each open and dispose their own KTDataContext: one creates the first-start
 * database (version row plus a Default bin), one adds bins and one lists bin names. Because the
 * Controller and static settings are shared, the class sits in the "Settings store" collection, so
 * its tests do not run in parallel with others there.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Mainte.ToolMain;
using Cytaria.Mainte.Utils;
using Ionic.Zip;
using Xunit;
using Static = Third.Config.Static;

namespace Cytaria.Tests.Mainte
{
    /// <summary>
    /// The maintenance tool's jobs on a settings store whose database server (the SQL Server
    /// stand-in) and data folders lie in a temporary folder.
    /// </summary>
    [Collection("Settings store")]
    public sealed class MainteToolTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder; the "N"
        /// format gives 32 hex digits with no dashes.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cytaria-mainte-" + Guid.NewGuid().ToString("N"));

        public MainteToolTests()
        {
            Directory.CreateDirectory(_folder);
            // Initialize reads this private copy, and current.xml is written beside it, so the
            // shipped default.xml is never changed.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.xml"), Path.Combine(_folder, "default.xml"));
            // Initialize returns false on failure; its Message becomes the assertion text, so a
            // broken store shows why.
            Assert.True(Controller.Instance.Initialize(Path.Combine(_folder, "default.xml"), Path.Combine(_folder, "current.xml")), Controller.Instance.Message);
            // These are set after Initialize so they override the values default.xml loaded, and
            // every database file and media file the test makes stays under this test's folder.
            Static.Database.Source.SetValue(Path.Combine(_folder, "server"));
            Static.Folder.Media.SetValue(Path.Combine(_folder, "media"));
        }

        public void Dispose()
        {
            // The recursive delete also removes the server folder, media and any backup the test
            // wrote.
            Directory.Delete(_folder, true);
        }

        /// <summary>The database as the contents manager creates it on its first start.</summary>
        private static void CreateDatabase()
        {
            using (var context = Database())
            {
                context.CreateDatabase();
                // The version string is what the initialization test later expects to survive
                // unchanged.
                context.KT_Version.InsertOnSubmit(new KT_Version { Timestamp = DateTime.Now, VersionStr = "3.5.2" });
                // Default is the one bin that every later bin assertion expects to remain.
                context.KT_Bin.InsertOnSubmit(new KT_Bin { FolderName = "Default" });
                context.SubmitChanges();
            }
        }

        private static KTDataContext Database()
        {
            // Each call returns a new context, so the helpers see only what earlier calls have
            // submitted.
            return new KTDataContext(DatabaseCls.GetConnectionString(DatabaseCls.Catalog));
        }

        private static void AddBin(string name)
        {
            using (var context = Database())
            {
                context.KT_Bin.InsertOnSubmit(new KT_Bin { FolderName = name });
                context.SubmitChanges();
            }
        }

        private static string[] Bins()
        {
            using (var context = Database())
            {
                // The names are sorted so that the assertions compare against a fixed array
                // whatever the insertion order.
                return context.KT_Bin.Select(b => b.FolderName).OrderBy(n => n).ToArray();
            }
        }

        [Fact]
        public void BackupThenRestoreBringsTheDatabaseAndTheSettingsBack()
        {
            CreateDatabase();
            AddBin("News");
            Third.Config.General.Language.Item.Value = "English";
            var backup = Path.Combine(_folder, "backup");

            // Only config and database are backed up, and the progress messages are dropped; the
            // Load assertion below confirms that Media stayed off.
            new BackupSet { Config = true, Database = true }.Backup(backup, message => { });

            // These changes come after the backup, so the restore must undo each of them: the
            // Sports bin and the Japanese language saved to current.xml.
            AddBin("Sports");
            Third.Config.General.Language.Item.Value = "Japanese";
            Controller.Instance.Save();
            // This is cleared so that the assertion after Restore shows that Restore itself raised
            // the flag.
            TopForm.IsConfigChanged = false;
            var set = BackupSet.Load(backup);
            Assert.True(set.Config && set.Database && !set.Media);

            set.Restore(backup, true, false, true, false, message => { });

            // Sports was added after the backup, so only the two bins present at backup time come
            // back.
            Assert.Equal(new[] { "Default", "News" }, Bins());
            Assert.True(TopForm.IsConfigChanged);
            // The restored settings are checked after the store is reloaded from current.xml,
            // where the restore left English.
            Controller.Instance.RestoreCurrent();
            Assert.Equal("English", Third.Config.General.Language.Value);
        }

        /// <summary>Restore's version check reads the version a backup of this tool stored.</summary>
        [Fact]
        public void ABackupOfThisToolIsNotFromANewerVersion()
        {
            var backup = Path.Combine(_folder, "backup");
            // No parts are selected; the backup still stores the tool's version, which is all
            // IsForwardVersion reads.
            new BackupSet().Backup(backup, message => { });

            // False means the stored version is not newer than the running tool's.
            Assert.False(BackupSet.Load(backup).IsForwardVersion);
        }

        [Fact]
        public void RestoreOfADatabaseBackupThatIsMissingFailsBeforeTouchingTheDatabase()
        {
            CreateDatabase();
            var backup = Path.Combine(_folder, "backup");
            // The backup holds config only, so there is no database file to restore from.
            new BackupSet { Config = true }.Backup(backup, message => { });

            // Restore throws for the absent database file, and the next assertion shows the
            // database still has its Default bin, so the throw came before any change to the
            // database.
            Assert.Throws<FileNotFoundException>(() => BackupSet.Load(backup).Restore(backup, false, false, true, false, message => { }));
            Assert.Equal(new[] { "Default" }, Bins());
        }

        [Fact]
        public void DatabaseInitializationLeavesTheFirstStateWithTheSameVersion()
        {
            CreateDatabase();
            AddBin("News");
            Directory.CreateDirectory(Path.Combine(_folder, "media", "001"));
            File.WriteAllText(Path.Combine(_folder, "media", "001", "a.avi"), "a");

            // The run wipes added bins, materials and media files but keeps the version row, as
            // the assertions below show.
            DbInitForm.Initialize(true, true, false, false, false);

            Assert.Equal(new[] { "Default" }, Bins());
            using (var context = Database())
            {
                Assert.Equal("3.5.2", context.KT_Version.Single().VersionStr);
                Assert.Empty(context.KT_Material);
            }
            // The media folder itself remains, but its 001 subfolder and a.avi are gone.
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(_folder, "media")));
        }

        [Fact]
        public void ConsistencyFindsOnlyTheMediaFilesNoMediaRowRefersTo()
        {
            CreateDatabase();
            // The two files sit in separate subfolders; only the first is referenced by a KT_Media
            // row below, so only the second should be reported.
            var used = Path.Combine(_folder, "media", "001", "used.avi");
            var unused = Path.Combine(_folder, "media", "002", "unused.avi");
            Directory.CreateDirectory(Path.GetDirectoryName(used));
            Directory.CreateDirectory(Path.GetDirectoryName(unused));
            File.WriteAllText(used, "u");
            File.WriteAllText(unused, "n");
            using (var context = Database())
            {
                // MediaPath holds the full path, which is the form FindUnusedFiles returns.
                context.KT_Media.InsertOnSubmit(new KT_Media { MediaPath = used, FileCreateDate = DateTime.Now, FileUpdateDate = DateTime.Now });
                context.SubmitChanges();
            }

            // Exactly one path comes back: the file under 002.
            Assert.Equal(new[] { unused }, ConsistencyForm.FindUnusedFiles());
        }

        [Fact]
        public void LogExportZipsTheApplicationLogFolder()
        {
            var log = Path.Combine(_folder, "Log");
            Directory.CreateDirectory(log);
            File.WriteAllText(Path.Combine(log, "Process.log"), "started");
            // The exporter takes the application log folder from this in-memory setting of the
            // utilities library.
            Cytaria.Mainte.Utils.Properties.Settings.Default["Folder_AplLog"] = log;
            var zip = Path.Combine(_folder, "export.zip");
            // RunWorkerCompleted may be raised on another thread; the event hands the result back,
            // and the one-minute wait turns a hang into a failure.
            var done = new ManualResetEvent(false);
            RunWorkerCompletedEventArgs result = null;
            var exporter = new LogExporter(zip) { Application = true };
            exporter.RunWorkerCompleted += (s, e) => { result = e; done.Set(); };

            exporter.RunWorkerAsync();

            Assert.True(done.WaitOne(TimeSpan.FromMinutes(1)));
            Assert.Null(result.Error);
            // The worker's Result is a bool that is true when the export succeeded.
            Assert.True((bool)result.Result);
            using (var archive = ZipFile.Read(zip))
            {
                // The archive stores the folder's files under its name, so Process.log is at
                // Log/Process.log.
                Assert.Equal("started", new StreamReader(archive["Log/Process.log"].OpenReader()).ReadToEnd());
            }
        }

        /// <summary>
        /// Restart with maintenance as the next boot mode, the question answered Yes: the time
        /// server settings of the Windows Time service (W32Time's registry values) go into the
        /// saved settings, then the machine is asked to restart (the ExitWindowsEx stand-in's log).
        /// </summary>
        [Fact]
        public void RestartSavesTheTimeServerSettingsThenRestartsTheMachine()
        {
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExitWindows.log");
            // Lines from earlier runs are counted so that the final assertion looks only at the
            // request this test makes.
            int requests = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            const string parameters = @"SYSTEM\CurrentControlSet\Services\W32Time\Parameters";
            object[] saved;
            using (var w32time = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(parameters))
            {
                // The original values (null when absent) are kept for the finally block.
                saved = new[] { w32time.GetValue("NtpServer"), w32time.GetValue("Type") };
                // The settings are expected to hold just "ntp.test", so the part after the comma
                // must be dropped when the value is read in.
                w32time.SetValue("NtpServer", "ntp.test,0x9");
                w32time.SetValue("Type", "NTP");
            }
            try
            {
                CreateDatabase();
                TopForm.IsConfigChanged = false;
                using (var form = new TopForm())
                using (var answer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // PerformClick blocks inside the modal dialog's loop, where this timer still
                    // ticks every 100 ms; setting DialogResult on each modal form answers Yes and
                    // closes it.
                    answer.Tick += (s, e) => Array.ForEach(System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray(), f => f.DialogResult = DialogResult.Yes);
                    form.Show();
                    // DoEvents lets the form's load and show handlers run before its controls are
                    // changed.
                    System.Windows.Forms.Application.DoEvents();
                    ((RadioButton)Field(form, "radioBootMainte")).Checked = true;
                    // The timer starts only now, so only the dialogs that the restart click opens
                    // are answered.
                    answer.Start();
                    ((Button)Field(form, "btnRestart")).PerformClick();
                    // Disposed, not closed: closing ends the contents manager's transfer engines,
                    // which the other tests of this run still use.
                }
            }
            finally
            {
                // This runs whether or not the test fails, so the machine's time service settings
                // are put back.
                using (var w32time = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(parameters))
                {
                    foreach (var value in new[] { "NtpServer", "Type" }.Zip(saved, (name, old) => new { name, old }))
                    {
                        // A value that did not exist before is deleted rather than left with the
                        // test value.
                        if (value.old == null) w32time.DeleteValue(value.name); else w32time.SetValue(value.name, value.old);
                    }
                }
            }

            // Reloading the store shows what the restart wrote to current.xml.
            Controller.Instance.RestoreCurrent();
            Assert.Equal("ntp.test", Controller.Instance.FindGroup("DateTime").FindItem("NtpServer").Value);
            Assert.Equal("On", Controller.Instance.FindGroup("DateTime").FindItem("AutoAdjust").Value);
            // Exactly one new line since the count taken at the start, and it asks for a forced
            // reboot.
            Assert.Contains("ForceReboot", File.ReadAllLines(log).Skip(requests).Single());
        }

        private static object Field(object form, string name)
        {
            // GetField returns null for an unknown name, so a renamed field fails here with a
            // NullReferenceException.
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void LicenceCheckReportsNoLicenceWithoutTheBoard()
        {
            using (var form = new CheckT2LicenseForm())
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                var list = (TextBox)typeof(CheckT2LicenseForm).GetField("tbxLicenseList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The list holds the no-licence text followed by a CRLF line break.
                Assert.Equal(Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Status_NoLicense + "\r\n", list.Text);
            }
        }
    }
}

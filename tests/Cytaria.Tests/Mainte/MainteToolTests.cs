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
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cytaria-mainte-" + Guid.NewGuid().ToString("N"));

        public MainteToolTests()
        {
            Directory.CreateDirectory(_folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.xml"), Path.Combine(_folder, "default.xml"));
            Assert.True(Controller.Instance.Initialize(Path.Combine(_folder, "default.xml"), Path.Combine(_folder, "current.xml")), Controller.Instance.Message);
            Static.Database.Source.SetValue(Path.Combine(_folder, "server"));
            Static.Folder.Media.SetValue(Path.Combine(_folder, "media"));
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>The database as the contents manager creates it on its first start.</summary>
        private static void CreateDatabase()
        {
            using (var context = Database())
            {
                context.CreateDatabase();
                context.KT_Version.InsertOnSubmit(new KT_Version { Timestamp = DateTime.Now, VersionStr = "3.5.2" });
                context.KT_Bin.InsertOnSubmit(new KT_Bin { FolderName = "Default" });
                context.SubmitChanges();
            }
        }

        private static KTDataContext Database()
        {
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

            new BackupSet { Config = true, Database = true }.Backup(backup, message => { });

            AddBin("Sports");
            Third.Config.General.Language.Item.Value = "Japanese";
            Controller.Instance.Save();
            TopForm.IsConfigChanged = false;
            var set = BackupSet.Load(backup);
            Assert.True(set.Config && set.Database && !set.Media);

            set.Restore(backup, true, false, true, false, message => { });

            Assert.Equal(new[] { "Default", "News" }, Bins());
            Assert.True(TopForm.IsConfigChanged);
            Controller.Instance.RestoreCurrent();
            Assert.Equal("English", Third.Config.General.Language.Value);
        }

        [Fact]
        public void RestoreOfADatabaseBackupThatIsMissingFailsBeforeTouchingTheDatabase()
        {
            CreateDatabase();
            var backup = Path.Combine(_folder, "backup");
            new BackupSet { Config = true }.Backup(backup, message => { });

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

            DbInitForm.Initialize(true, true, false, false, false);

            Assert.Equal(new[] { "Default" }, Bins());
            using (var context = Database())
            {
                Assert.Equal("3.5.2", context.KT_Version.Single().VersionStr);
                Assert.Empty(context.KT_Material);
            }
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(_folder, "media")));
        }

        [Fact]
        public void ConsistencyFindsOnlyTheMediaFilesNoMediaRowRefersTo()
        {
            CreateDatabase();
            var used = Path.Combine(_folder, "media", "001", "used.avi");
            var unused = Path.Combine(_folder, "media", "002", "unused.avi");
            Directory.CreateDirectory(Path.GetDirectoryName(used));
            Directory.CreateDirectory(Path.GetDirectoryName(unused));
            File.WriteAllText(used, "u");
            File.WriteAllText(unused, "n");
            using (var context = Database())
            {
                context.KT_Media.InsertOnSubmit(new KT_Media { MediaPath = used, FileCreateDate = DateTime.Now, FileUpdateDate = DateTime.Now });
                context.SubmitChanges();
            }

            Assert.Equal(new[] { unused }, ConsistencyForm.FindUnusedFiles());
        }

        [Fact]
        public void LogExportZipsTheApplicationLogFolder()
        {
            var log = Path.Combine(_folder, "Log");
            Directory.CreateDirectory(log);
            File.WriteAllText(Path.Combine(log, "Process.log"), "started");
            Cytaria.Mainte.Utils.Properties.Settings.Default["Folder_AplLog"] = log;
            var zip = Path.Combine(_folder, "export.zip");
            var done = new ManualResetEvent(false);
            RunWorkerCompletedEventArgs result = null;
            var exporter = new LogExporter(zip) { Application = true };
            exporter.RunWorkerCompleted += (s, e) => { result = e; done.Set(); };

            exporter.RunWorkerAsync();

            Assert.True(done.WaitOne(TimeSpan.FromMinutes(1)));
            Assert.Null(result.Error);
            Assert.True((bool)result.Result);
            using (var archive = ZipFile.Read(zip))
            {
                Assert.Equal("started", new StreamReader(archive["Log/Process.log"].OpenReader()).ReadToEnd());
            }
        }

        [Fact]
        public void LicenceCheckReportsNoLicenceWithoutTheBoard()
        {
            using (var form = new CheckT2LicenseForm())
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                var list = (TextBox)typeof(CheckT2LicenseForm).GetField("tbxLicenseList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal(Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Status_NoLicense + "\r\n", list.Text);
            }
        }
    }
}

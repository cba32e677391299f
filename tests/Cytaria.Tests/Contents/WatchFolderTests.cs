using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Cytaria.Contents.Database;
using Xunit;

namespace Cytaria.Tests.Contents
{
    [Collection("Contents")]
    public class WatchFolderTests
    {
        private readonly ContentsFixture _contents;

        public WatchFolderTests(ContentsFixture contents)
        {
            _contents = contents;
        }

        /// <summary>
        /// A file put into the external watch folder is handed to the import of the target bin and
        /// kept in the transfer history, so it is not taken again (the import itself is then
        /// refused by the licence, as in ContentsJobTests).
        /// </summary>
        [Fact]
        public void FileInTheExternalFolderGoesToTheImportOfTheTargetBin()
        {
            var folder = Path.Combine(_contents.Folder, "External");
            Directory.CreateDirectory(folder);
            var bin = _contents.Manager.Bin.CreateGet("Watched", false, false);
            Cytaria.WatchFolder.Instance.TargetBin = bin;
            Cytaria.WatchFolder.Instance.ExternalPath = folder;
            Cytaria.WatchFolder.Instance.ExternalMode = WatchFolderMode.On;
            Cytaria.WatchFolder.Instance.Initialize();
            try
            {
                Assert.Equal("Watched", Cytaria.WatchFolder.Instance.TargetBin.FolderName);
                var file = Path.Combine(folder, "watched.avi");
                File.Move(_contents.WriteAvi("watched.avi", 4), file);

                var history = new TransferHistory();
                var watch = Stopwatch.StartNew();
                while (!history.Exists(file) && watch.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Thread.Sleep(100);
                }
                Assert.True(history.Exists(file));
            }
            finally
            {
                Cytaria.WatchFolder.Instance.ExternalMode = WatchFolderMode.Off;
                Cytaria.WatchFolder.Instance.Initialize();
            }
        }
    }
}

using System;
using System.IO;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.FrontPanel.Transfer;
using Xunit;

namespace Cytaria.Tests.UIGraphics
{
    /// <summary>The folder lists of the transfer screens (source list and folder picker).</summary>
    [Collection("WinForms")]
    public sealed class TransferFolderListTests
    {
        [Fact]
        public void FolderListNamesFoldersAndFilesAndPickerGetsFullPaths()
        {
            var root = Path.Combine(Path.GetTempPath(), "folderlist-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "b"));
            Directory.CreateDirectory(Path.Combine(root, "a"));
            File.WriteAllText(Path.Combine(root, "clip.mxf"), "");
            try
            {
                var list = Transfer.FolderList(root, Path.Combine(root, "b"));
                Assert.Equal(new[] { "a", "b" }, list.Dirs);
                Assert.Equal(new[] { "clip.mxf" }, list.Files);
                Assert.Equal(1, list.SelectedIndex);
                Assert.Equal(root, list.DisplayText);

                var picker = Transfer.DirectoryList(root, null);
                Assert.Equal(new[] { Path.Combine(root, "a"), Path.Combine(root, "b") }, picker.Dirs);

                // An unreadable folder leaves no list; the top ("My Computer") lists the drives.
                Assert.Null(Transfer.FolderList(Path.Combine(root, "gone"), null).Dirs);
                Assert.NotEmpty(Transfer.DirectoryList("", null).Dirs);
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        /// <summary>The front panel's folder picker, shown, goes through its form's load (its Load event is raised).</summary>
        [Fact]
        public void FolderPickerRaisesItsLoadWhenShown()
        {
            using (var picker = new FpTransferSelectFolderForm { Type = SelectFolderType.Directory, SourceFolderPath = Path.GetTempPath() })
            {
                var loaded = false;
                picker.Load += (s, e) => loaded = true;
                picker.Show();
                Assert.True(loaded);
            }
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Transfer;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Shared holder reached through Instance. The constructor is public, and any other instance
    /// gets its own empty TaskList.
    /// </summary>
    public class Transfer
    {
        public class TaskRow
        {
            /// <summary>
            /// FP and WS hold the two grid rows that belong to one task.
            /// </summary>
            public DataGridViewRow FP { get; set; }
            public DataGridViewRow WS { get; set; }
        }

        public enum FolderListType
        {
            // 범용 LIST
            Directories,
            // ATn 미디어 LIST
            Entities,
            // 제거 미디어 LIST
            Removables,
        }

        public enum TransferType
        {
            Unknown,
            Import,
            Export,
        }

        /// <summary>What a folder list holds: its folders, its files, the text shown for it and the row to select.</summary>
        public class FolderListItem
        {
            public FolderListType Type { get; set; }

            /// <summary>Null when the folder cannot be read.</summary>
            public List<string> Dirs { get; set; }

            public List<string> Files { get; set; }

            public string DisplayText { get; set; }

            /// <summary>The index in Dirs of the folder that was selected before (0 when it is not there).</summary>
            public int SelectedIndex { get; set; }
        }

        /// <summary>
        /// The folders to choose from, as full paths: the drives at the top ("My Computer": an
        /// empty path), else the subfolders of the path.
        /// </summary>
        public static FolderListItem DirectoryList(string path, string previousSelectedFolder)
        {
            var item = FolderList(path, previousSelectedFolder);
            if (item.Dirs != null && !string.IsNullOrEmpty(path))
            {
                item.Dirs = item.Dirs.ConvertAll(dir => Path.Combine(path, dir));
            }
            item.Files = null;
            return item;
        }

        /// <summary>
        /// The contents of a folder as names: its subfolders and files (hidden ones left out),
        /// or the drives ready to read when the path is empty ("My Computer").
        /// </summary>
        public static FolderListItem FolderList(string path, string previousSelectedFolder)
        {
            var item = new FolderListItem();
            try
            {
                if (string.IsNullOrEmpty(path))
                {
                    item.Type = FolderListType.Removables;
                    item.DisplayText = Cytaria.Resource.Common.Resources.Str_Transfer_MyComputer_Label;
                    item.Dirs = DriveInfo.GetDrives().Where(d => d.IsReady).Select(d => d.RootDirectory.FullName).ToList();
                    item.Files = new List<string>();
                }
                else
                {
                    item.Type = FolderListType.Entities;
                    item.DisplayText = path;
                    var dir = new DirectoryInfo(path);
                    item.Dirs = dir.GetDirectories().Where(d => !d.Attributes.HasFlag(FileAttributes.Hidden)).Select(d => d.Name).OrderBy(n => n).ToList();
                    item.Files = dir.GetFiles().Where(f => !f.Attributes.HasFlag(FileAttributes.Hidden)).Select(f => f.Name).OrderBy(n => n).ToList();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
            {
                item.Dirs = null;
                item.Files = null;
                return item;
            }
            if (!string.IsNullOrEmpty(previousSelectedFolder))
            {
                var name = Path.GetFileName(previousSelectedFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
                item.SelectedIndex = Math.Max(0, item.Dirs.FindIndex(d => d == previousSelectedFolder || d == name));
            }
            return item;
        }

        public static Transfer Instance { get; } = new Transfer();

        public Hashtable TaskList { get; set; }

        /// <summary>
        /// Each getter returns the engine's own instance on every call; nothing is cached here.
        /// </summary>
        public Cytaria.Contents.Transfer.Import Importer
        {
            get { return Cytaria.Contents.Transfer.Import.Engine; }
        }

        public Cytaria.Contents.Transfer.Export Exporter
        {
            get { return Cytaria.Contents.Transfer.Export.Engine; }
        }

        public Cytaria.Contents.Transfer.Monitor Monitor
        {
            get { return Cytaria.Contents.Transfer.Monitor.Instance; }
        }

        public Transfer()
        {
            this.TaskList = new Hashtable();
        }
    }
}

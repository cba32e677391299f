/*
 * Shows a folder tree with a "My computer" root holding the drives not ignored and an FTP root
 * holding one leaf per registered server, each node's Tag being its path or ftp URL. Folder nodes
 * start with a placeholder child, which the first expand swaps for the real subfolders. Changing a
 * show flag or the ignore list rebuilds the tree from scratch; the constructor does not, so the
 * tree stays empty until one is set. A path set through SelectedPath stays pending and is retried
 * after each rebuild until it, or an ancestor, is selected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
    /// <summary>
    /// The folder tree of the folder and file selection dialogs: "My computer" with the drives
    /// (less <see cref="MyComputerIgnoreDrives"/>) and their folders, read when a node opens, and
    /// the registered FTP servers (NetworkConfig.FtpServerInfoList) as ftp://host[:port]/directory
    /// entries. <see cref="SelectedPath"/> is the path of the selected node; setting it opens the
    /// tree down to that folder.
    /// </summary>
    public class FolderBrowseCtrl : UserControl
    {
        /// <summary>
        /// Text of the placeholder child; together with a null Tag it marks a folder whose
        /// subfolders have not been read yet.
        /// </summary>
        private const string DummyNodeText = "...";

        private readonly TreeView m_tree;
        private bool m_showMyComputer = true;
        private bool m_showFtpServer;
        private string m_ignoreDrives = string.Empty;
        /// <summary>
        /// Path last set through SelectedPath and not yet matched to a node; Rebuild retries it and
        /// SelectPath clears it once something is selected.
        /// </summary>
        private string m_pendingPath;

        /// <summary>Raised when the selected folder changes.</summary>
        public event EventHandler SelectedPathChanged;

        public FolderBrowseCtrl()
        {
            m_tree = new TreeView
            {
                Dock = DockStyle.Fill,
                HideSelection = false,
                PathSeparator = Path.DirectorySeparatorChar.ToString(),
                Name = "treeViewFolder",
            };
            m_tree.BeforeExpand += OnBeforeExpand;
            m_tree.AfterSelect += (s, e) => SelectedPathChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(m_tree);
            Name = "FolderBrowseCtrl";
            Size = new System.Drawing.Size(300, 300);
        }

        /// <summary>The tree itself, for the dialogs that add to it.</summary>
        public TreeView TreeView => m_tree;

        public bool ShowMyComputer
        {
            get { return m_showMyComputer; }
            // Each change rebuilds the whole tree, so folders read so far and the selection are
            // lost; only a still-pending path is reselected.
            set { m_showMyComputer = value; Rebuild(); }
        }

        public bool ShowFtpServer
        {
            get { return m_showFtpServer; }
            set { m_showFtpServer = value; Rebuild(); }
        }

        /// <summary>
        /// The drives left out, separated by ";" (as ImportExport.GetIgnoreDrives gives them):
        /// "C:\" or "C:" or "C" each hide drive C.
        /// </summary>
        public string MyComputerIgnoreDrives
        {
            get { return m_ignoreDrives; }
            set { m_ignoreDrives = value ?? string.Empty; Rebuild(); }
        }

        /// <summary>
        /// Shows or hides every root at once (My computer, FTP servers).
        /// </summary>
        public void SetShowAllFlags(bool isShow)
        {
            m_showMyComputer = isShow;
            m_showFtpServer = isShow;
            Rebuild();
        }

        /// <summary>
        /// The path of the selected folder ("" when a root or nothing is selected).
        /// </summary>
        public string SelectedPath
        {
            get { return (m_tree.SelectedNode?.Tag as string) ?? string.Empty; }
            set
            {
                // Stored first so that a path not in the tree yet is selected by the next Rebuild.
                m_pendingPath = value;
                SelectPath(value);
            }
        }

        /// <summary>
        /// Whether drive <paramref name="driveName"/> (e.g. "C:\") is left out.
        /// </summary>
        public bool IsIgnoredDrive(string driveName)
        {
            if (string.IsNullOrEmpty(driveName))
                return false;
            // Both sides lose trailing separators and colons, so "C:\" becomes "C" and matches a
            // list entry "c:" or "C:\" ignoring case; an entry made only of those characters never
            // matches.
            var letter = driveName.TrimEnd('\\', '/', ':');
            return m_ignoreDrives.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(d => d.Trim().TrimEnd('\\', '/', ':'))
                .Any(d => d.Length > 0 && string.Equals(d, letter, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Creates a folder under the selected one and selects it. Returns its path, or null.
        /// </summary>
        public string CreateFolder(string name)
        {
            var parent = SelectedPath;
            // Null when nothing, a root or an FTP entry is selected (Directory.Exists is false for
            // an ftp URL) or the name is empty; exceptions from CreateDirectory are not caught.
            if (string.IsNullOrEmpty(parent) || !Directory.Exists(parent) || string.IsNullOrEmpty(name))
                return null;
            var path = Path.Combine(parent, name);
            Directory.CreateDirectory(path);
            var node = m_tree.SelectedNode;
            // Rereading the parent's subfolders makes the new folder appear as a child, so
            // SelectPath can then find it.
            LoadChildren(node);
            node.Expand();
            SelectPath(path);
            return path;
        }

        private void Rebuild()
        {
            m_tree.BeginUpdate();
            try
            {
                m_tree.Nodes.Clear();
                if (m_showMyComputer)
                {
                    var root = new TreeNode(Cytaria.Resource.Common.Resources.Str_Transfer_MyComputer_Label) { Name = "MyComputer" };
                    foreach (var drive in GetDrives())
                    {
                        root.Nodes.Add(CreateFolderNode(drive, drive));
                    }
                    m_tree.Nodes.Add(root);
                    root.Expand();
                }
                if (m_showFtpServer)
                {
                    var root = new TreeNode(Cytaria.Resource.FrontPanel.Resources.Str_BinSelection_FtpServer) { Name = "FtpServer" };
                    foreach (var info in GetFtpServers())
                    {
                        var url = GetFtpUrl(info);
                        root.Nodes.Add(new TreeNode(string.IsNullOrEmpty(info.SettingName) ? url : info.SettingName) { Tag = url });
                    }
                    m_tree.Nodes.Add(root);
                    root.Expand();
                }
            }
            finally
            {
                m_tree.EndUpdate();
            }
            // All nodes were recreated, so a path that could not be found before is tried again.
            if (!string.IsNullOrEmpty(m_pendingPath))
                SelectPath(m_pendingPath);
        }

        /// <summary>ftp://host[:port]/directory of a registered FTP server.</summary>
        public static string GetFtpUrl(NetworkConfig.FtpServerInfo info)
        {
            var port = string.IsNullOrEmpty(info.PortNumber) || info.PortNumber == "21" ? "" : ":" + info.PortNumber;
            var dir = (info.Directory ?? string.Empty).Replace('\\', '/').Trim('/');
            return "ftp://" + info.HostName + port + "/" + dir;
        }

        private static IEnumerable<NetworkConfig.FtpServerInfo> GetFtpServers()
        {
            try
            {
                // Any failure reading the FTP settings leaves the FTP root empty instead of
                // failing the rebuild.
                return NetworkConfig.GetNewestFtpServerInfos();
            }
            catch
            {
                return Enumerable.Empty<NetworkConfig.FtpServerInfo>();
            }
        }

        /// <summary>
        /// An iterator, so drives are read while Rebuild adds them; only an IOException from
        /// DriveInfo.GetDrives is caught, giving no drives.
        /// </summary>
        private IEnumerable<string> GetDrives()
        {
            DriveInfo[] drives;
            try
            {
                drives = DriveInfo.GetDrives();
            }
            catch (IOException)
            {
                yield break;
            }
            foreach (var di in drives)
            {
                if (!IsIgnoredDrive(di.Name))
                    yield return di.Name;
            }
        }

        private static TreeNode CreateFolderNode(string text, string path)
        {
            var node = new TreeNode(text) { Tag = path, Name = path };
            node.Nodes.Add(new TreeNode(DummyNodeText));
            return node;
        }

        private void OnBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Only the untouched placeholder triggers a read, so each folder is read once and
            // later expands keep what was loaded.
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null && e.Node.Nodes[0].Text == DummyNodeText)
                LoadChildren(e.Node);
        }

        private static void LoadChildren(TreeNode node)
        {
            var path = node.Tag as string;
            // The placeholder goes first; a folder that cannot be read keeps only the children
            // added before the failure, often none.
            node.Nodes.Clear();
            if (string.IsNullOrEmpty(path) || path.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase))
                return;
            try
            {
                // Subfolders are sorted ignoring case; hidden or system folders are skipped.
                foreach (var dir in Directory.GetDirectories(path).OrderBy(d => d, StringComparer.OrdinalIgnoreCase))
                {
                    var attr = File.GetAttributes(dir);
                    if ((attr & (FileAttributes.Hidden | FileAttributes.System)) != 0)
                        continue;
                    node.Nodes.Add(CreateFolderNode(Path.GetFileName(dir), dir));
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private void SelectPath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;
            // Local paths are made absolute to compare with the drive-based Tags; ftp URLs and
            // paths GetFullPath rejects are used as given.
            var full = path.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ? path : SafeFullPath(path);
            foreach (TreeNode root in m_tree.Nodes)
            {
                var node = FindNode(root.Nodes, full);
                if (node != null)
                {
                    m_tree.SelectedNode = node;
                    node.EnsureVisible();
                    m_pendingPath = null;
                    return;
                }
            }
        }

        private static string SafeFullPath(string path)
        {
            try
            {
                return Path.GetFullPath(path);
            }
            catch
            {
                return path;
            }
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, string path)
        {
            foreach (TreeNode node in nodes)
            {
                var nodePath = node.Tag as string;
                if (string.IsNullOrEmpty(nodePath))
                    continue;
                // Trailing separators are trimmed on both sides, so drive node "C:\" compares as
                // "C:". For "C:\Media\Clips" the drive matches as a prefix, is loaded and
                // expanded, then "C:\Media" the same way, then "C:\Media\Clips" exactly.
                var np = nodePath.TrimEnd('\\', '/');
                var p = path.TrimEnd('\\', '/');
                if (string.Equals(np, p, StringComparison.OrdinalIgnoreCase))
                    return node;
                bool isPrefix = p.StartsWith(np + "\\", StringComparison.OrdinalIgnoreCase)
                    || p.StartsWith(np + "/", StringComparison.OrdinalIgnoreCase)
                    || (np.Length == 0 && p.StartsWith("/"));
                if (isPrefix)
                {
                    if (node.Nodes.Count == 1 && node.Nodes[0].Tag == null)
                        LoadChildren(node);
                    node.Expand();
                    // When no child matches, the deepest ancestor found is returned, so SelectPath
                    // selects the nearest existing folder and stops waiting for the exact path.
                    return FindNode(node.Nodes, path) ?? node;
                }
            }
            return null;
        }
    }
}

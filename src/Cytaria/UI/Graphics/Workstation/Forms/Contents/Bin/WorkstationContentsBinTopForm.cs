using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.Search;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using ObmeZo;
using static Third.Common.Logger;
using AppBinFolderType = Third.Common.Application.BinFolderType;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    /// <summary>
    /// The folder side of the contents screen: four tabs, each a tree whose selection tells the
    /// contents list what to show (<see cref="FireBinFolderSelectChanged"/>):
    /// Bin (the bins of the database, the watch folder's bin marked), Browse (connections to
    /// removable media, XDCAM, XDCAM EX and P2 folders, kept in GuiCommonRes), Recycle (the bins
    /// holding recycled material) and Search (the saved search conditions, AfxGetApp.BinContents.Search).
    /// </summary>
    public partial class WorkstationContentsBinTopForm : CytariaForm
    {
        private readonly TreeNode m_browseRootRemovable;
        private readonly TreeNode m_browseRootXdcam;
        private readonly TreeNode m_browseRootXdcamEx;
        private readonly TreeNode m_browseRootP2;
        private bool m_updating;
        private bool m_tabSelOnly;

        /// <summary>A folder of any tab was selected (sender: the tree).</summary>
        public event EventHandler<BinFolderTreeEventArgs> FireBinFolderSelectChanged;

        /// <summary>Another tab came to the front.</summary>
        public event EventHandler<BinTabEventArgs> FireBinTabSelectChanged;

        public WorkstationContentsBinTopForm()
        {
            InitializeComponent();
            tabPageBin.Text = WorkstationResources.Str_ContentsBinTopForm_TabBinPage;
            tabPageBrowse.Text = WorkstationResources.Str_ContentsBinTopForm_TabBrowsePage;
            tabPageRecycle.Text = WorkstationResources.Str_ContentsBinTopForm_TabRecycleBinPage;
            tabPageSearch.Text = WorkstationResources.Str_ContentsBinTopForm_TabSearchPage;

            m_browseRootRemovable = new TreeNode(Cytaria.Resource.FrontPanel.Resources.Str_Bin_BrowseFolderListViewNode_RemovableMedia) { Tag = BrowseFolderType.Removable };
            m_browseRootXdcam = new TreeNode(AfxGetApp.XdcamXavcString.BrowseFolderNode) { Tag = BrowseFolderType.XDCAM };
            m_browseRootXdcamEx = new TreeNode(Cytaria.Resource.FrontPanel.Resources.Str_Bin_BrowseFolderListViewNode_XdcamEx) { Tag = BrowseFolderType.XDCAMEX };
            m_browseRootP2 = new TreeNode("P2") { Tag = BrowseFolderType.P2 };
            treeBrowse.Nodes.AddRange(new[] { m_browseRootRemovable, m_browseRootXdcam, m_browseRootXdcamEx, m_browseRootP2 });

            AfxGetApp.BinContents.Search.onSearchConditionAdded += OnSearchConditionChanged;
            AfxGetApp.BinContents.Search.onSearchConditionRemoved += OnSearchConditionChanged;
            AfxGetApp.BinContents.Search.onSearchConditionRenamed += OnSearchConditionChanged;
            Disposed += (s, e) =>
            {
                AfxGetApp.BinContents.Search.onSearchConditionAdded -= OnSearchConditionChanged;
                AfxGetApp.BinContents.Search.onSearchConditionRemoved -= OnSearchConditionChanged;
                AfxGetApp.BinContents.Search.onSearchConditionRenamed -= OnSearchConditionChanged;
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UpdateBinFolder();
            UpdateBrowseFolder(false);
            UpdateRecycleFolder();
            UpdateSearchFolder();
            SelectChangeFolder_ConfigSetting(true);
        }

        #region tabs

        /// <summary>The tab in front.</summary>
        public TabBinIndex CurrentTabIndex
        {
            get
            {
                switch (tabFolder.SelectedIndex)
                {
                    case 0: return TabBinIndex.Bin;
                    case 1: return TabBinIndex.Browse;
                    case 2: return TabBinIndex.Recycle;
                    case 3: return TabBinIndex.Search;
                    default: return TabBinIndex.Unknown;
                }
            }
        }

        /// <summary>The tab of a folder kind, or -1.</summary>
        public static int GetTabIndex(BinFolderType folderType)
        {
            switch (folderType)
            {
                case BinFolderType.BinFolderItem:
                case BinFolderType.WatchFolderItem:
                    return 0;
                case BinFolderType.BrowseFolderItem:
                    return 1;
                case BinFolderType.RecycleBinFolderItem:
                    return 2;
                case BinFolderType.SearchResultFolderItem:
                    return 3;
                default:
                    return -1;
            }
        }

        private TreeView GetTree(int tabIndex)
        {
            switch (tabIndex)
            {
                case 0: return treeBin;
                case 1: return treeBrowse;
                case 2: return treeRecycle;
                case 3: return treeSearch;
                default: return null;
            }
        }

        private TreeView CurrentTree => GetTree(tabFolder.SelectedIndex);

        /// <summary>Brings the tab of a folder kind to the front without selecting a folder in it.</summary>
        public bool ChangeBinTab_ByTabSelOnly(BinFolderType folderType)
        {
            int index = GetTabIndex(folderType);
            if (index < 0)
                return false;
            m_tabSelOnly = true;
            try
            {
                tabFolder.SelectedIndex = index;
            }
            finally
            {
                m_tabSelOnly = false;
            }
            return true;
        }

        /// <summary>
        /// Brings the tab of a folder kind to the front and tells the contents list its selected
        /// folder (the first one when none is selected).
        /// </summary>
        public bool ChangeBinTab(BinFolderType folderType)
        {
            if (!ChangeBinTab_ByTabSelOnly(folderType))
                return false;
            RaiseCurrentFolderSelect();
            return true;
        }

        /// <summary>Tells the contents list the selected folder of the tab in front (the first one when none is selected).</summary>
        private void RaiseCurrentFolderSelect()
        {
            var tree = CurrentTree;
            if (tree?.SelectedNode == null && tree?.Nodes.Count > 0)
                tree.SelectedNode = FirstFolderNode(tree);
            else
                RaiseFolderSelect(tree, tree?.SelectedNode);
        }

        /// <summary>The next tab, after the last the first (keyboard shortcut).</summary>
        public void ChangeBinTab_Loop()
        {
            if (tabFolder.TabCount == 0)
                return;
            tabFolder.SelectedIndex = (tabFolder.SelectedIndex + 1) % tabFolder.TabCount;
        }

        private void tabFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clips move in and out of the recycle bin from the lists; its folders are read again.
            if (CurrentTree == treeRecycle)
                UpdateRecycleFolder();
            FireBinTabSelectChanged?.Invoke(this, new BinTabEventArgs { TabType = CurrentTabIndex });
            // A tab clicked (or the next tab) shows its folder; a tab brought to the front alone
            // leaves that to its caller.
            if (!m_tabSelOnly)
                RaiseCurrentFolderSelect();
        }

        #endregion

        #region folder selection

        private static TreeNode FirstFolderNode(TreeView tree)
        {
            foreach (TreeNode node in tree.Nodes)
            {
                if (node.Tag is BrowseFolderType)
                {
                    if (node.Nodes.Count > 0)
                        return node.Nodes[0];
                    continue;
                }
                return node;
            }
            return null;
        }

        /// <summary>The selection event of a node, or null for a node that is no folder (a browse root).</summary>
        public static BinFolderTreeEventArgs MakeFolderEventArgs(TreeNode node)
        {
            if (node == null)
                return null;
            switch (node.Tag)
            {
                case Cytaria.Contents.Database.Bin bin when node.TreeView?.Name == "treeRecycle":
                    return new BinFolderTreeEventArgs { BinType = BinFolderType.RecycleBinFolderItem, BinIDOrSearchID = bin.BinID, Tag = bin };
                case Cytaria.Contents.Database.Bin bin:
                    return new BinFolderTreeEventArgs { BinType = BinFolderType.BinFolderItem, BinIDOrSearchID = bin.BinID, Tag = bin };
                case BrowseBinTemporary temporary:
                    return new BinFolderTreeEventArgs
                    {
                        BinType = BinFolderType.BrowseFolderItem,
                        BinIDOrSearchID = temporary.Bin?.BinID ?? -1,
                        Tag = new TemporaryForBrowseChangeFolder(temporary, temporary.NeedsToRefresh),
                    };
                case int conditionID:
                    return new BinFolderTreeEventArgs { BinType = BinFolderType.SearchResultFolderItem, BinIDOrSearchID = conditionID };
                default:
                    return null;
            }
        }

        private void RaiseFolderSelect(TreeView tree, TreeNode node)
        {
            if (m_updating)
                return;
            var args = MakeFolderEventArgs(node);
            if (args != null)
                FireBinFolderSelectChanged?.Invoke(tree, args);
        }

        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RaiseFolderSelect(sender as TreeView, e.Node);
        }

        /// <summary>
        /// Selects the bin stored in the settings (Bin/Current) on the Bin tab, or the default bin.
        /// With <paramref name="isForceSelect"/> the Bin tab comes to the front and the contents
        /// list is told even when that bin was already selected.
        /// </summary>
        public void SelectChangeFolder_ConfigSetting(bool isForceSelect)
        {
            string name = null;
            try
            {
                name = AfxGetApp.Config.GetValue(AfxGetApp.Config.CONFIG_Bin_Current);
            }
            catch (Exception ex)
            {
                Operation.Warn(ex.Message);
            }
            var node = treeBin.Nodes.Cast<TreeNode>().FirstOrDefault(n => (n.Tag as Cytaria.Contents.Database.Bin)?.FolderName == name)
                ?? treeBin.Nodes.Cast<TreeNode>().FirstOrDefault(n => AfxGetApp.BinContents.IsDefaultBin((n.Tag as Cytaria.Contents.Database.Bin)?.BinID ?? -1))
                ?? (treeBin.Nodes.Count > 0 ? treeBin.Nodes[0] : null);
            if (node == null)
                return;
            if (isForceSelect)
                ChangeBinTab_ByTabSelOnly(BinFolderType.BinFolderItem);
            if (treeBin.SelectedNode == node)
            {
                if (isForceSelect)
                    RaiseFolderSelect(treeBin, node);
            }
            else
            {
                treeBin.SelectedNode = node;
            }
        }

        public void SetFocus_BinFolderList()
        {
            CurrentTree?.Focus();
        }

        #endregion

        #region bin / recycle / search lists

        private static void RefillTree(TreeView tree, IEnumerable<TreeNode> nodes, Func<object, object, bool> sameTag)
        {
            var selected = tree.SelectedNode?.Tag;
            tree.BeginUpdate();
            try
            {
                tree.Nodes.Clear();
                foreach (var node in nodes)
                {
                    tree.Nodes.Add(node);
                }
                if (selected != null)
                {
                    var again = tree.Nodes.Cast<TreeNode>().FirstOrDefault(n => sameTag(n.Tag, selected));
                    if (again != null)
                        tree.SelectedNode = again;
                }
            }
            finally
            {
                tree.EndUpdate();
            }
        }

        private static bool SameBin(object a, object b) =>
            a is Cytaria.Contents.Database.Bin x && b is Cytaria.Contents.Database.Bin y && x.BinID == y.BinID;

        /// <summary>Fills the Bin tab again from the database.</summary>
        public void UpdateBinFolder()
        {
            m_updating = true;
            try
            {
                var bins = AfxGetApp.Database.GetBinList() ?? new List<Cytaria.Contents.Database.Bin>();
                RefillTree(treeBin, bins.Where(b => !b.IsTemporary).OrderBy(b => b.FolderName, StringComparer.CurrentCultureIgnoreCase)
                    .Select(b => new TreeNode(b.FolderName) { Tag = b, Name = b.BinID.ToString() }), SameBin);
            }
            finally
            {
                m_updating = false;
            }
        }

        /// <summary>Fills the Recycle tab again from the database.</summary>
        public void UpdateRecycleFolder()
        {
            m_updating = true;
            try
            {
                var bins = AfxGetApp.Database.GetBinRecycleList() ?? new List<Cytaria.Contents.Database.Bin>();
                RefillTree(treeRecycle, bins.Select(b => new TreeNode(b.FolderName) { Tag = b, Name = b.BinID.ToString() }), SameBin);
            }
            finally
            {
                m_updating = false;
            }
        }

        /// <summary>Fills the Search tab again from the saved conditions.</summary>
        public void UpdateSearchFolder()
        {
            m_updating = true;
            try
            {
                var ids = AfxGetApp.BinContents.Search.GetConditionIDs();
                RefillTree(treeSearch, ids.Select(id => new TreeNode(AfxGetApp.BinContents.Search.GetCondition(id)?.ConditionTitle ?? id.ToString()) { Tag = id }),
                    (a, b) => a is int x && b is int y && x == y);
            }
            finally
            {
                m_updating = false;
            }
        }

        private void OnSearchConditionChanged(object sender, AfxGetApp.BinContents.Search.SearchConditionEventArgs e)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => OnSearchConditionChanged(sender, e)));
                return;
            }
            UpdateSearchFolder();
        }

        /// <summary>
        /// Opens the search dialog; a search confirmed with OK is saved as a condition, shown on
        /// the Search tab and selected there.
        /// </summary>
        public void ShowSearchDialog()
        {
            Operation.Info("WorkstationContentsBinTopForm::ShowSearchDialog()");
            if (AfxGetApp.BinContents.Search.IsMax())
            {
                new CynodorMessageDialogWindow().Show(WorkstationResources.Str_SearchCondition_MaxOver_Message,
                    WorkstationResources.Str_SearchCondition_MaxOver_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (var form = new WorkstationContentsSearchForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                int id = AfxGetApp.BinContents.Search.AddCondition(form.Condition);
                if (id < 0)
                    return;
                UpdateSearchFolder();
                ChangeBinTab_ByTabSelOnly(BinFolderType.SearchResultFolderItem);
                var node = treeSearch.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Tag is int x && x == id);
                if (node != null)
                {
                    if (treeSearch.SelectedNode == node)
                        RaiseFolderSelect(treeSearch, node);
                    else
                        treeSearch.SelectedNode = node;
                }
            }
        }

        /// <summary>Asks for a name and makes a new bin, then selects it.</summary>
        public void CreateFolder()
        {
            Operation.Info("WorkstationContentsBinTopForm::CreateFolder()");
            var bin = CommonCreateBinInput.ShowCreateNewBinDialog();
            if (bin == null)
                return;
            UpdateBinFolder();
            ChangeBinTab_ByTabSelOnly(BinFolderType.BinFolderItem);
            var node = treeBin.Nodes.Cast<TreeNode>().FirstOrDefault(n => (n.Tag as Cytaria.Contents.Database.Bin)?.BinID == bin.BinID);
            if (node != null)
                treeBin.SelectedNode = node;
        }

        /// <summary>After a confirmation, deletes everything in the recycle bin for good.</summary>
        public void EmptyRecycleBin()
        {
            Operation.Info("WorkstationContentsBinTopForm::EmptyRecycleBin()");
            if (new CynodorMessageDialogWindow().Show(WorkstationResources.Str_BinFolderTopView_RecycleBinDelete_Message,
                    WorkstationResources.Str_BinFolderTopView_RecycleBinDelete_Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The folder the list shows, taken before the emptied recycle folders leave the tree.
            var shown = MakeFolderEventArgs(CurrentTree?.SelectedNode);
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                AfxGetApp.Database.EmptyRecycleBin();
            }
            UpdateRecycleFolder();
            UpdateBinFolder();
            if (shown != null)
                FireBinFolderSelectChanged?.Invoke(CurrentTree, shown);
        }

        /// <summary>Shows the Bin/Browse/Recycle/Search tabs as the GUI mode wants (every mode shows them all).</summary>
        public void SetChangeViewType(GuiSelectMode selectMode)
        {
            tabFolder.Invalidate();
        }

        #endregion

        #region browse connections

        private TreeNode GetBrowseRoot(BrowseFolderType folderType)
        {
            switch (folderType)
            {
                case BrowseFolderType.XDCAM: return m_browseRootXdcam;
                case BrowseFolderType.XDCAMEX: return m_browseRootXdcamEx;
                case BrowseFolderType.P2: return m_browseRootP2;
                default: return m_browseRootRemovable;
            }
        }

        /// <summary>The kind of the browse connection selected (Removable when none is).</summary>
        public BrowseFolderType GetCurrentBrowseFolderType()
        {
            var node = treeBrowse.SelectedNode;
            if (node?.Tag is BrowseBinTemporary temporary)
                return temporary.FolderType;
            if (node?.Tag is BrowseFolderType type)
                return type;
            return BrowseFolderType.Removable;
        }

        /// <summary>The settings kind of bin a connection of a kind makes.</summary>
        public static AppBinFolderType GetTemporaryFolderType(BrowseFolderType folderType)
        {
            switch (folderType)
            {
                case BrowseFolderType.XDCAM: return AppBinFolderType.Temporary;
                case BrowseFolderType.XDCAMEX: return AppBinFolderType.XdcamEx;
                case BrowseFolderType.P2: return AppBinFolderType.P2;
                default: return AppBinFolderType.File;
            }
        }

        /// <summary>Fills the Browse tab again from the connections; with <paramref name="refresh"/> each is marked to be read again.</summary>
        public void UpdateBrowseFolder(bool refresh)
        {
            m_updating = true;
            var selected = treeBrowse.SelectedNode?.Tag;
            treeBrowse.BeginUpdate();
            try
            {
                foreach (var root in new[] { m_browseRootRemovable, m_browseRootXdcam, m_browseRootXdcamEx, m_browseRootP2 })
                {
                    root.Nodes.Clear();
                    var folderType = (BrowseFolderType)root.Tag;
                    foreach (var temporary in GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(folderType).ToList())
                    {
                        if (refresh)
                            temporary.NeedsToRefresh = true;
                        var node = new TreeNode(temporary.Bin?.FolderName ?? string.Empty) { Tag = temporary };
                        root.Nodes.Add(node);
                        if (ReferenceEquals(temporary, selected))
                            treeBrowse.SelectedNode = node;
                    }
                    root.Expand();
                }
            }
            finally
            {
                treeBrowse.EndUpdate();
                m_updating = false;
            }
        }

        /// <summary>The connection to a folder of a kind, or null.</summary>
        public static BrowseBinTemporary FindConnection(BrowseFolderType folderType, string folderPath)
        {
            return GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(folderType)
                .FirstOrDefault(t => t.Temporary?.BinHelper != null
                    && string.Equals(t.Temporary.BinHelper.FolderPath?.TrimEnd('\\', '/'), folderPath?.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Connects a folder as a browse folder of a kind (an existing connection to it is reused)
        /// and selects it. Returns its bin, or null when the connection cannot be made.
        /// </summary>
        public Cytaria.Contents.Database.Bin CreateBrowseConnection(string folderName, string folderPath, BrowseFolderType folderType)
        {
            var existing = FindConnection(folderType, folderPath);
            if (existing == null)
            {
                try
                {
                    existing = new BrowseBinTemporary(new Cytaria.Contents.Temporary(folderPath, folderName, GetTemporaryFolderType(folderType)), false, folderType);
                }
                catch (Exception ex)
                {
                    Operation.Warn(string.Format("Failed to create a new browse connection.[Type:{0}, Path:{1}] {2}", folderType, folderPath, ex.Message));
                    return null;
                }
                if (existing.Bin == null)
                    return null;
                GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(folderType).Add(existing);
            }
            UpdateBrowseFolder(false);
            ChangeBinTab_ByTabSelOnly(BinFolderType.BrowseFolderItem);
            var node = GetBrowseRoot(folderType).Nodes.Cast<TreeNode>().FirstOrDefault(n => ReferenceEquals(n.Tag, existing));
            if (node != null)
            {
                if (treeBrowse.SelectedNode == node)
                    RaiseFolderSelect(treeBrowse, node);
                else
                    treeBrowse.SelectedNode = node;
            }
            return existing.Bin;
        }

        /// <summary>Asks for a folder (My computer, and the FTP servers when asked) and connects it as removable media.</summary>
        public Cytaria.Contents.Database.Bin DoContextMenu_RemovableRoot_NewConnect(bool isShowFtpServer)
        {
            return AskAndConnect(BrowseFolderType.Removable, isShowFtpServer);
        }

        public void DoContextMenu_XDCAMRoot_NewConnect()
        {
            AskAndConnect(BrowseFolderType.XDCAM, false);
        }

        public void DoContextMenu_XDCAMEXRoot_NewConnect()
        {
            AskAndConnect(BrowseFolderType.XDCAMEX, false);
        }

        public void DoContextMenu_P2Root_NewConnect()
        {
            AskAndConnect(BrowseFolderType.P2, false);
        }

        private Cytaria.Contents.Database.Bin AskAndConnect(BrowseFolderType folderType, bool isShowFtpServer)
        {
            Operation.Info("WorkstationContentsBinTopForm::NewConnect(" + folderType + ")");
            using (var dialog = new CommonFolderSelectForm())
            {
                dialog.FolderBrowseCtrl.SetShowAllFlags(false);
                dialog.FolderBrowseCtrl.ShowMyComputer = true;
                dialog.FolderBrowseCtrl.ShowFtpServer = isShowFtpServer;
                dialog.FolderBrowseCtrl.MyComputerIgnoreDrives = Cytaria.UI.Graphics.ImportExport.GetIgnoreDrives(";", true);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return null;
                var path = dialog.SelectedPath;
                if (folderType == BrowseFolderType.XDCAM || folderType == BrowseFolderType.XDCAMEX)
                    path = GetXdcamRootFolder(path);
                var name = Path.GetFileName(path.TrimEnd('\\', '/'));
                return CreateBrowseConnection(string.IsNullOrEmpty(name) ? path : name, path, folderType);
            }
        }

        /// <summary>
        /// The root of an XDCAM medium from a folder picked inside it: a folder named Clip (or
        /// XDROOT, BPAV) gives its parent; any other folder is taken as the root.
        /// </summary>
        public static string GetXdcamRootFolder(string path)
        {
            if (string.IsNullOrEmpty(path))
                return path;
            var trimmed = path.TrimEnd('\\', '/');
            var name = Path.GetFileName(trimmed);
            if (string.Equals(name, "Clip", StringComparison.OrdinalIgnoreCase)
                || string.Equals(name, "XDROOT", StringComparison.OrdinalIgnoreCase)
                || string.Equals(name, "BPAV", StringComparison.OrdinalIgnoreCase))
            {
                var parent = Path.GetDirectoryName(trimmed);
                if (!string.IsNullOrEmpty(parent))
                    return parent;
            }
            return trimmed.Length > 0 ? trimmed : path;
        }

        /// <summary>
        /// Disconnects the connection of a Browse node (asking first unless <paramref name="isConfirm"/>
        /// is false): its pending work is cancelled and its bin deleted. Returns true when it was removed.
        /// </summary>
        public bool DisconnectBrowseTargetNode(TreeNode node, bool isConfirm)
        {
            if (!(node?.Tag is BrowseBinTemporary temporary) || temporary.Bin == null)
                return false;
            if (isConfirm)
            {
                var message = AfxGetApp.BinContents.IsExternalRecordTargetBin(temporary.Bin.BinID)
                    ? WorkstationResources.Str_BrowseFolderTopView_RecordTargetBin + "\r\n\r\n" + WorkstationResources.Str_BinFolderTopView_RemoveCheckCaption
                    : WorkstationResources.Str_BinFolderTopView_RemoveCheckCaption;
                if (new CynodorMessageDialogWindow().Show(message, temporary.Bin.FolderName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;
            }
            temporary.Temporary?.Cancel();
            bool removed = temporary.Bin.Delete() && GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(temporary.FolderType).Remove(temporary);
            if (removed)
                UpdateBrowseFolder(false);
            return removed;
        }

        /// <summary>
        /// A drive arrived: connections on it are marked to be read again, and the one shown is
        /// shown again.
        /// </summary>
        public void UpdateBrowseList_DriveNotifyDeviceArrived(string driveName)
        {
            if (string.IsNullOrEmpty(driveName))
                return;
            foreach (BrowseFolderType folderType in Enum.GetValues(typeof(BrowseFolderType)))
            {
                foreach (var temporary in GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(folderType))
                {
                    var path = temporary.Temporary?.BinHelper?.FolderPath;
                    if (path != null && path.StartsWith(driveName, StringComparison.OrdinalIgnoreCase))
                        temporary.NeedsToRefresh = true;
                }
            }
            UpdateBrowseFolder(false);
            if (tabFolder.SelectedIndex == 1)
                RaiseFolderSelect(treeBrowse, treeBrowse.SelectedNode);
        }

        #endregion
    }
}

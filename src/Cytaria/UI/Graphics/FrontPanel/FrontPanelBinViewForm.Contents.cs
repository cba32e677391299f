/*
 * Drives the contents list of the bin screen and the delete, restore and browse-connection actions
 * behind it. UpdateContentsListView picks the bin to show from whichever tab is active (registered
 * bins, browse folders or recycled bins) and hands it to contentsListView. Deleting contents or a
 * folder first gathers the playlists that refer to each material through GetPlaylistsReferringTo,
 * asks the user to confirm, runs per-material checks, warns about pairings that would be left
 * behind, and only then deletes. Browse connections are built as BrowseBinTemporary objects,
 * registered in the GuiCommonRes list for their folder type and added under that type's top tree
 * node; GetTreeNodeBrowseFolder finds them again so the same path is not connected twice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Forms;
using Third.Common;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Cytaria.Contents.Transfer;
using CytariaTransfer = Cytaria.Contents.Transfer;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Cytaria.UI.Graphics.Workstation;
using System.Threading;
using Cytaria.UI.FrontPanel;


namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// BIN画面
    /// </summary>
    public partial class FrontPanelBinViewForm : CytariaForm, IListShortcut, IShortcut
    {

        /// <summary>
        /// Refreshes contentsListView for the item selected in the active tab. recreate is passed
        /// to every Update call, refresh reaches only the browse-folder path, and isSilent only
        /// suppresses the invalid-path prompt there. The second argument of Update is true only for
        /// the recycle-bin tab.
        /// </summary>
        public void UpdateContentsListView(bool recreate, bool refresh = false, bool isSilent = false)
        {
            // Returns without touching the list while _isLoadingConfig is set, so the list keeps
            // its previous contents until a later call.
            if (_isLoadingConfig)
            {
                return;
            }

            switch (tabFolder.SelectedTabIndex)
            {
                case (int)FrontPanelTab.BinFolder:
                    // An empty bin list has no usable SelectedIndex, so the view is cleared with a
                    // null bin instead of reading an item tag.
                    if (_binFolderListView.ItemCount != 0)
                    {
                        // The item tag holds the Bin itself; the cast throws if anything else is
                        // stored there.
                        Bin bin = (Bin)_binFolderListView.GetItemTag(_binFolderListView.SelectedIndex);
                        contentsListView.Update(bin, false, recreate);
                    }
                    else
                    {
                        contentsListView.Update(null, false, recreate);
                    }

                    break;

                case (int)FrontPanelTab.BrowseFolder:
                    FpTreeViewCtrl.FpTreeViewNode selectedNode = _browseFolderListView.SelectedNode;
                    // With no node selected the list is left unchanged, unlike the other tabs,
                    // which clear it when empty.
                    if (selectedNode == null)
                    {
                        return;
                    }
                    // A parent equal to RootNode marks a node directly under the root rather than
                    // a connection node under one of the folder-type top nodes.
                    FpTreeViewCtrl.FpTreeViewNode parentNode = selectedNode.ParentNode;
                    if (parentNode == selectedNode.RootNode)
                    {
                        //直下のノードを選択しているときはビンを指定しない（＝メッセージが出力される）。
                        contentsListView.Update(null, false, recreate);
                    }
                    else
                    {
                        // Connection nodes carry their BrowseBinTemporary as Tag, as set in
                        // CreateBrowseConnection. The folder type maps to a root-folder type, e.g.
                        // P2 gives RootFolderType.P2, while Removable or any unlisted type falls
                        // back to File.
                        BrowseBinTemporary browseBinTemporary = (BrowseBinTemporary)selectedNode.Tag;
                        Temporary.RootFolderType rootFolderType =
                            browseBinTemporary.FolderType == BrowseFolderType.XDCAM ? Temporary.RootFolderType.XdcamFam
                            : browseBinTemporary.FolderType == BrowseFolderType.XDCAMEX ? Temporary.RootFolderType.XdcamEx
                            : browseBinTemporary.FolderType == BrowseFolderType.P2 ? Temporary.RootFolderType.P2
                            : Temporary.RootFolderType.File;
                        // For a connection whose path is no longer valid, silent mode returns with
                        // the list unchanged; otherwise the user is asked to disconnect. Choosing
                        // Cancel falls through and still shows the bin.
                        if (!browseBinTemporary.IsValid)
                        {
                            if (isSilent)
                            {
                                return;
                            }
                            string contentStr = string.Format(Resource.Common.Resources.Str_BrowseFolder_DisconnectWithInvalidPath_Message,
                                                              browseBinTemporary.Bin.FolderName);
                            if (FrontPanelAppForm.AppForm.MessagePopup.Show(contentStr, MessageBoxButtons.OKCancel)
                                == DialogResult.OK)
                            {
                                // _isNowDeletingFolder is true only while DeleteBrowseConnection
                                // runs; afterwards the tree is rebuilt and the method returns
                                // without updating the contents list itself.
                                _isNowDeletingFolder = true;
                                DeleteBrowseConnection(browseBinTemporary, true);
                                _isNowDeletingFolder = false;
                                UpdateBrowseFolderListView();
                                return;
                            }
                        }
                        contentsListView.Update(browseBinTemporary.Bin, false, recreate, browseBinTemporary, rootFolderType, refresh);
                    }

                    break;

                default:
                    // Same pattern as the bin tab, but every Update call passes true to show the
                    // recycled view.
                    if (_recycleBinFolderListView.ItemCount != 0)
                    {
                        Bin bin = (Bin)_recycleBinFolderListView.GetItemTag(_recycleBinFolderListView.SelectedIndex);
                        contentsListView.Update(bin, true, recreate);
                    }
                    else
                    {
                        contentsListView.Update(null, true, recreate);
                    }

                    break;
            }
        }

        /// <summary>
        /// コンテンツリストビューをクリアする。
        /// </summary>
        public void ClearContentsListView()
        {
            // A null bin, non-recycled view and recreate set to true empty the list.
            contentsListView.Update(null, false, true);
        }

        /// <summary>
        /// 選択したコンテンツを削除する。
        /// </summary>
        /// <param name="materials"></param>
        private void DeleteMaterials(List<Material> materials)
        {
            // A null or empty selection ends here without any prompt.
            if (materials == null || !materials.Any())
            {
                return;
            }

            // Holds the selected materials plus every playlist that refers to each of them; a
            // playlist shared by two selected materials is added once per material.
            List<Material> willBeDeletedMaterials = new List<Material>();
            bool playlistsAreAlsoDeleted = false;
            foreach (Material material in materials)
            {
                willBeDeletedMaterials.Add(material);

                foreach (Playlist playlist in GetPlaylistsReferringTo(material))
                {
                    willBeDeletedMaterials.Add(playlist);
                    playlistsAreAlsoDeleted = true;
                }
            }
            willBeDeletedMaterials.Distinct();

            // メッセージを表示して確認
            string message;
            // The count shown comes from the selection, not the expanded list: selecting 3 clips
            // referenced by 2 playlists still reports 3.
            if (materials.Count == 1)
            {
                message = string.Format(Resource.Workstation.Resources.Str_BinFolderDetailView_ItemDelete_Message,
                                   materials.First().MaterialName);
            }
            else
            {
                message = string.Format(Resource.Workstation.Resources.Str_BinFolderDetailView_ItemMultiDelete_Message,
                                   materials.Count());
            }
            // An extra paragraph is appended whenever at least one referring playlist was found.
            if (playlistsAreAlsoDeleted)
            {
                message = message + "\r\n\r\n"
                          + Resource.Workstation.Resources.Str_BinFolderDetailView_ItemDeleteAlsoPlaylistDelete_Message;
            }
            if (FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            // 1件でも削除できそうにないものがあれば、終了
            if (willBeDeletedMaterials.Any(material => !CheckWhetherMaterialCanBeDeleted(material, showPopup: true)))
            {
                return;
            }

            // ペアが残ることになる場合は
            if (willBeDeletedMaterials.Select(material => material.PairingMaterial)
                .Any(pairedMaterial => pairedMaterial != null && !willBeDeletedMaterials.Contains(pairedMaterial)))
            {
                message = willBeDeletedMaterials.Count == 1
                              ? _strConfirmNeedToReleasePairingToDeleteContent
                              : _strConfirmNeedToReleasePairingToDeleteContents;
                if (FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }

            // Deletes the selected materials in order and stops at the first failed Delete.
            // Earlier items stay deleted and later ones are left untouched.
            foreach (Material material in materials)
            {
                if (!material.Delete())
                {
                    message = string.Format(_strErrorFailedToDeleteContent, material.MaterialName);
                    FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
                    return;
                }
            }
        }

        /// <summary>
        /// 選択したコンテンツを復元する。
        /// </summary>
        /// <param name="materials">復元するマテリアルリスト</param>
        private void RestoreMaterials(List<Material> materials)
        {
            // Null entries and materials that are not recycled are skipped without a message.
            foreach (Material restoringMaterial in materials)
            {
                if (restoringMaterial == null || !restoringMaterial.Recycled)
                {
                    continue;
                }

                // On a name conflict the user must accept a rename. Cancel aborts this material
                // and all remaining ones, while those already restored stay restored.
                if (restoringMaterial.CheckRestoreConflict())
                {
                    // リネームダイアログを表示する。
                    string message = string.Format(_strConfirmNeedToRenameToRestoreContent,
                                                   restoringMaterial.MaterialName);
                    if (FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OKCancel)
                        == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                restoringMaterial.Restore();
            }
        }

        /// <summary>
        /// フォルダを削除できるかどうか判定する。
        /// </summary>
        /// <param name="bin">フォルダ</param>
        /// <returns></returns>
        private bool CheckWhetherFolderCanBeDeleted(Bin bin)
        {
            // A null bin, an already recycled bin or DEFAULT_BIN returns false silently. Each
            // later check shows its own popup before returning false, so callers need not report
            // anything further.
            if (bin == null || bin.Recycled || bin == DEFAULT_BIN)
            {
                return false;
            }

            // A bin with a pending transfer in the database cannot be deleted.
            if (AfxGetApp.Database.IsBinTransferWaiting(bin.BinID))
            {
                // 削除できないとき、指示のメッセージを表示する
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_InUseTransfer_Message,
                                                            MessageBoxButtons.OK);
                return false;
            }

            // フォルダがウォッチフォルダ機能で使用されていたら削除できない。
            Cytaria.Contents.Database.WatchFolder watchFolder = FrontPanelAppForm.AppForm.WatchFolder;
            // The watch folder only blocks deletion when it is enabled and targets this bin's
            // BinID.
            if (watchFolder != null && watchFolder.IsEnabled && watchFolder.BinID == bin.BinID)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(string.Format(_strErrorFolderUsedInWatchFolderCanNotBeDeleted, bin.FolderName),
                                                            MessageBoxButtons.OK);
                return false;
            }

            // Collects non-recycled materials and their referring playlists; Distinct removes a
            // playlist reached from two materials so it is checked once.
            List<Material> materials = new List<Material>();
            foreach (Material material in bin.MaterialList)
            {
                if (material == null || material.Recycled)
                {
                    continue;
                }
                materials.Add(material);
                materials.AddRange(GetPlaylistsReferringTo(material));
            }
            materials = new List<Material>(materials.Distinct());
            foreach (Material material in materials)
            {
                // For each material in turn, being loaded in any recorder or player is checked
                // first, then the lock, then the shared-file result of CanDelete. The first
                // failing material decides the message.
                if (_uiManager.GetAllRecorders().Where(record => record != null && record.LoadedMaterial == material).Any()
                    || _uiManager.GetAllPlayers().Where(play => play != null && play.LoadedMaterial == material).Any())
                {
                    // 削除できないとき、指示のメッセージを表示する
                    FrontPanelAppForm.AppForm.MessagePopup.Show(Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_Message,
                                                                MessageBoxButtons.OK);
                    return false;
                }

                if (material.Locked)
                {
                    // 削除できないとき、指示のメッセージを表示する
                    FrontPanelAppForm.AppForm.MessagePopup.Show(Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_LockMaterialContain_Message,
                                                                MessageBoxButtons.OK);
                    return false;
                }

                // ファイルが使用中の場合はネットワーク共有できない旨のエラーメッセージを表示
                if (material.CanDelete() == CmResult.FailSharedFileUsed)
                {
                    string message =
                        string.Format(Resource.FrontPanel.Resources.Str_Message_SharedFileUsed,
                                             material.MaterialName);
                    FrontPanelAppForm.AppForm.MessagePopup.Show(message,
                                                                MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// フォルダを削除する。
        /// </summary>
        /// <param name="bin"></param>
        /// <returns></returns>
        private void DeleteFolder(Bin bin)
        {
            // Repeats the same pre-checks as CheckWhetherFolderCanBeDeleted, with the same
            // messages, before doing any deletion.
            if (bin == null || bin.Recycled || bin == DEFAULT_BIN)
            {
                return;
            }

            if (AfxGetApp.Database.IsBinTransferWaiting(bin.BinID))
            {
                // 削除できないとき、指示のメッセージを表示する
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resource.Workstation.Resources.Str_BinFolderTopView_BinDeleteNot_InUseTransfer_Message,
                                                            MessageBoxButtons.OK);
                return;
            }

            // フォルダがウォッチフォルダ機能で使用されていたら削除できない。
            Cytaria.Contents.Database.WatchFolder watchFolder = FrontPanelAppForm.AppForm.WatchFolder;
            if (watchFolder != null && watchFolder.IsEnabled && watchFolder.BinID == bin.BinID)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(string.Format(_strErrorFolderUsedInWatchFolderCanNotBeDeleted, bin.FolderName),
                                                            MessageBoxButtons.OK);
                return;
            }

            // Builds the same de-duplicated list of contents and referring playlists as
            // CheckWhetherFolderCanBeDeleted, for display and checking.
            List<Material> materials = new List<Material>();
            foreach (Material material in bin.MaterialList)
            {
                if (material == null || material.Recycled)
                {
                    continue;
                }
                materials.Add(material);
                materials.AddRange(GetPlaylistsReferringTo(material));
            }
            materials = new List<Material>(materials.Distinct());

            // Failures are collected here so that a single folder-failure message is shown at the
            // end.
            bool hasFailed = false;
            // An empty folder only needs a plain yes/no confirmation before bin.Delete.
            if (materials.Count == 0)
            {
                if (FrontPanelAppForm.AppForm.MessagePopup.Show(string.Format(_strConfirmDeleteFolder, bin.FolderName), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!bin.Delete())
                    {
                        hasFailed = true;
                    }
                }
            }
            else
            {
                // For a non-empty folder, the list popup is filled with the contents and referring
                // playlists so the user sees what goes with the folder.
                SetContentsToPopupListView(materials, FrontPanelAppForm.AppForm.ListPopup.ListView);
                if (FrontPanelAppForm.AppForm.ListPopup.Show(string.Format(_strConfirmDeleteFolderWithContents, bin.FolderName), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Per-material checks run only after Yes. A failing material shows its own
                    // popup and sets hasFailed, which skips the pairing prompt and the delete, so
                    // the folder-failure message follows.
                    if (materials.Any(material => !CheckWhetherMaterialCanBeDeleted(material, showPopup: true)))
                    {
                        hasFailed = true;
                    }

                    // The pairing prompt appears only when all checks passed and some partner lies
                    // outside the list. Answering No returns without deleting and without a
                    // failure message.
                    if (!hasFailed
                        && materials.Select(material => material.PairingMaterial)
                                    .Any(pairedMaterial => pairedMaterial != null && !materials.Contains(pairedMaterial))
                        && FrontPanelAppForm.AppForm.MessagePopup.Show(_strConfirmNeedToReleasePairingToDeleteContents, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    // The folder is deleted in one bin.Delete call; a false result becomes the
                    // failure message below.
                    if (!hasFailed && !bin.Delete())
                    {
                        hasFailed = true;
                    }
                }
            }

            if (hasFailed)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(string.Format(_strErrorFailedToDeleteFolder, bin.FolderName), MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// コンテンツを削除できるかどうか判定する。
        /// </summary>
        /// <param name="material">コンテンツ</param>
        /// <param name="showPopup">エラー時にポップアップを出すかどうか</param>
        /// <returns></returns>
        private bool CheckWhetherMaterialCanBeDeleted(Material material, bool showPopup)
        {
            // A null material returns false without a popup.
            if (material == null)
            {
                return false;
            }

            // A material already in the recycle bin passes before any other check.
            if (material.Recycled)
            {
                return true;
            }

            // A material loaded in any recorder or player cannot be deleted.
            if (_uiManager.GetAllRecorders().Where(record => record != null && record.LoadedMaterial == material).Any()
                || _uiManager.GetAllPlayers().Where(play => play != null && play.LoadedMaterial == material).Any())
            {
                // 削除できないとき、指示のメッセージを表示する
                FrontPanelAppForm.AppForm.MessagePopup.Show(string.Format(_strErrorLoadedContentCanNotBeDeleted, material.MaterialName),
                                                            MessageBoxButtons.OK);
                return false;
            }

            if (material.Locked)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(string.Format(_strErrorLockedContentCanNotBeDeleted, material.MaterialName),
                                                            MessageBoxButtons.OK);
                return false;
            }

            // A material whose pairing partner is locked is also refused, even if the material
            // itself is unlocked.
            Material pairedMaterial = material.PairingMaterial;
            if (pairedMaterial != null && pairedMaterial.Locked)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(string.Format(_strErrorContentPairedWithLockedContentCanNotBeDeleted, material.MaterialName),
                                                            MessageBoxButtons.OK);
                return false;
            }

            // Only clips are checked against the transfer monitor history; any entry with the same
            // ClipID blocks deletion.
            Clip clip = material as Clip;
            if (clip != null)
            {
                if (CytariaTransfer.Monitor.Instance.History.Any(item => item != null && item.ClipID == clip.ClipID))
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(string.Format(_strErrorExportedContentCanNotBeDeleted, clip.MaterialName),
                                                                MessageBoxButtons.OK);
                    return false;
                }
            }

            // ファイルが使用中の場合はネットワーク共有できない旨のエラーメッセージを表示
            if (material.CanDelete() == CmResult.FailSharedFileUsed)
            {
                string message =
                    string.Format(Resource.FrontPanel.Resources.Str_Message_SharedFileUsed,
                                         material.MaterialName);
                FrontPanelAppForm.AppForm.MessagePopup.Show(message,
                                                            MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 参照されているプレイリストを取得する。
        /// </summary>
        /// <param name="material">対象となるマテリアル</param>
        /// <returns>プレイリストコレクション</returns>
        private IEnumerable<Playlist> GetPlaylistsReferringTo(Material material)
        {
            // Walks two levels: playlists made from events derived from the material, then
            // playlists made from events derived from each of those. A playlist three levels away
            // is not collected. Null events, null playlists and recycled playlists are skipped,
            // and a null material yields an empty result. Distinct removes a playlist reached by
            // two routes.
            List<Playlist> playlists = new List<Playlist>();
            if (material != null)
            {
                foreach (Event dbevent in material.DerivedEventList)
                {
                    if (dbevent != null)
                    {
                        Playlist playlist = dbevent.PlaylistHelper;
                        if (playlist != null && !playlist.Recycled)
                        {
                            playlists.Add(playlist);

                            // カスケード式に自動オンエアのプレイリストを削除しないとファイルが消えないので
                            // 削除対象に含める
                            playlists.AddRange(playlist.DerivedEventList.Where(dbevent2 => dbevent2 != null)
                                               .Select(dbevent2 => dbevent2.PlaylistHelper)
                                               .Where(playlist2 => playlist2 != null && !playlist2.Recycled));
                        }
                    }
                }
            }
            return playlists.Distinct();
        }

        #region ツリーのユーティリティ

        /// <summary>
        /// ブラウズフォルダのトップノードを取得する。
        /// </summary>
        /// <param name="folderType">ブラウズフォルダの種別</param>
        /// <returns>ブラウズフォルダのトップノード</returns>
        private FpTreeViewCtrl.FpTreeViewNode GetBrowseFolderTopNode(BrowseFolderType folderType)
        {
            // Removable and any type not listed map to the removable-media top node.
            switch (folderType)
            {
                case BrowseFolderType.XDCAM:
                    return _browseFolderListViewNodeXdcam;
                case BrowseFolderType.XDCAMEX:
                    return _browseFolderListViewNodeXdcamEx;
                case BrowseFolderType.P2:
                    return _browseFolderListViewNodeP2;
                default:
                    return _browseFolderListViewNodeRemovableMedia;
            }
        }

        /// <summary>
        /// ブラウズフォルダのノードを作成し、画面構成を更新する。
        /// </summary>
        /// <param name="folderName">フォルダ名</param>
        /// <param name="folderPath">フォルダパス</param>
        /// <param name="folderType">フォルダ種別</param>
        public void CreateBrowseConnection(string folderName, string folderPath, BrowseFolderType folderType)
        {
            // 既に同じフォルダ名及びパスのノードがあるかチェックする
            FpTreeViewCtrl.FpTreeViewNode currentNode = GetTreeNodeBrowseFolder(folderPath, folderType);
            // The lookup uses only path and type, so the same path offered under a different
            // folderName still counts as already connected.
            if (currentNode != null)
            {
                // 重複していた場合、ノードを選択する
                _browseFolderListView.SelectedNode = currentNode;
                // 重複を許可しない
                return;
            }         

            BrowseBinTemporary browseBinTemporary;
            try
            {
                // Any exception while building the Temporary or its wrapper is logged with the
                // type and path, and the connection is abandoned without telling the user.
                browseBinTemporary = new BrowseBinTemporary(
                    new Temporary(folderPath, folderName, BrowseBinTemporary.GetBinFolderType(folderType)),
                    false,
                    folderType);
            }
            catch (Exception ex)
            {
                Log.Manager.Warn("Failed to create a new browse connection.[Type:{0}, Path:{1}]", folderType, folderPath);
                Log.ProcessDiagnostics.Instance.Warn(ex);
                return;
            }

            // A wrapper without a Bin is also dropped silently, before any node or list entry is
            // created.
            if (browseBinTemporary.Bin == null)
            {
                return;
            }

            // The node keeps the BrowseBinTemporary as Tag so that UpdateContentsListView and
            // GetTreeNodeBrowseFolder can read it back. Its state is fixed as expanded.
            FpTreeViewCtrl.FpTreeViewNode node = new FpTreeViewCtrl.FpTreeViewNode
            {
                Text = browseBinTemporary.Bin.FolderName,
                Tag = browseBinTemporary,
                CollapsedImageIndex = 0,
                ExpandedImageIndex = 0,
                State = FpTreeViewCtrl.NodeState.Expanded,
                StateFixed = true,
            };

            // Registration in the per-type list and attachment under the matching top node happen
            // together, because GetTreeNodeBrowseFolder needs both the list entry and a child node
            // with the same BinID to find a connection.
            switch (folderType)
            {
                case BrowseFolderType.XDCAM:
                    GuiCommonRes.GetInstance().BrowseBinTemporaryList_XDCAM.Add(browseBinTemporary);
                    _browseFolderListViewNodeXdcam.AddChild(node);
                    break;
                case BrowseFolderType.XDCAMEX:
                    GuiCommonRes.GetInstance().BrowseBinTemporaryList_XDCAMEX.Add(browseBinTemporary);
                    _browseFolderListViewNodeXdcamEx.AddChild(node);
                    break;
                case BrowseFolderType.P2:
                    GuiCommonRes.GetInstance().BrowseBinTemporaryList_P2.Add(browseBinTemporary);
                    _browseFolderListViewNodeP2.AddChild(node);
                    break;
                default:
                    GuiCommonRes.GetInstance().BrowseBinTemporaryList.Add(browseBinTemporary);
                    _browseFolderListViewNodeRemovableMedia.AddChild(node);
                    break;
            }

            // The new connection becomes the selected node, just as an existing duplicate does.
            _browseFolderListView.SelectedNode = node;
        }

        /// <summary>
        /// ツリーノードを返す。
        /// ブラウズフォルダノードの中から、既に接続されているフォルダかどうかを判定する。
        /// </summary>
        /// <param name="path">パス</param>
        /// <param name="folderType">フォルダ種別</param>
        /// <returns>
        /// ツリーノード
        /// </returns>
        private FpTreeViewCtrl.FpTreeViewNode GetTreeNodeBrowseFolder(string path, BrowseFolderType folderType)
        {
            FpTreeViewCtrl.FpTreeViewNode topNode =
                GetTreeTopNodeBrowseFolder(folderType);

            // A null top node or a missing per-type list both mean "not connected" and return
            // null.
            if (topNode == null)
            {
                return null;
            }

            List<BrowseBinTemporary> targets =
                GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(folderType);

            if (targets == null)
            {
                return null;
            }

            // Pairs every registered temporary whose Bin.FolderPath equals path exactly with every
            // child of the top node, then returns the first child tagged with a temporary of the
            // same BinID. Example: if "D:\A" is registered with BinID 7, the child whose tag's Bin
            // has BinID 7 is returned. A path that differs only in letter case is treated as
            // different.
            return targets.Where(item => item.Bin.FolderPath == path)
                .SelectMany(item => topNode.ChildNodes,
                (item,childNode) => new{item,childNode})
                .Select(b => new { b, temporary = b.childNode.Tag as BrowseBinTemporary })
                .Where(c => c.temporary != null)
                .Where(d => d.temporary.Bin.BinID == d.b.item.Bin.BinID)
                .Select(d => d.b.childNode)
                .FirstOrDefault();
        }

        /// <summary>
        /// ブラウズフォルダのトップノードを返す。
        /// ブラウズフォルダノードの中から、指定したトップノードを返す
        /// </summary>
        /// <param name="folderType">フォルダ種別</param>
        /// <returns></returns>
        private FpTreeViewCtrl.FpTreeViewNode GetTreeTopNodeBrowseFolder(BrowseFolderType folderType)
        {
            // Gives the same mapping as GetBrowseFolderTopNode.
            FpTreeViewCtrl.FpTreeViewNode topNode;
            switch (folderType)
            {
                case BrowseFolderType.XDCAM:
                    topNode = _browseFolderListViewNodeXdcam;
                    break;
                case BrowseFolderType.XDCAMEX:
                    topNode = _browseFolderListViewNodeXdcamEx;
                    break;
                case BrowseFolderType.P2:
                    topNode = _browseFolderListViewNodeP2;
                    break;
                default:
                    topNode = _browseFolderListViewNodeRemovableMedia;
                    break;
            }

            return topNode;

        }

        /// <summary>
        /// リムーバブルメディアを接続する。
        /// </summary>
        private void CreateNewRemovableMediaConnection()
        {
            // The folder picker excludes the drives returned by ImportExport.GetIgnoreDrives. The
            // chosen path is used both as the display name and as the path.
            FrontPanelFolderSelectionPopupForm popup =
                FrontPanelAppForm.AppForm.FolderSelectionPopup;
            // Show
            if (popup.Show(_strFolderSelectionCreateConnection,
                           FrontPanelFolderSelectionPopupForm.FolderType.MyComputer,
                           false, ImportExport.GetIgnoreDrives(";", true)) == DialogResult.OK)
            {
                string folderPath = popup.CurrentFolderPath;

                this.CreateBrowseConnection(folderPath, folderPath, BrowseFolderType.Removable);
            }
        }

        /// <summary>
        /// XDCAMを接続する。
        /// </summary>
        private void CreateNewXdcamConnection()
        {
            // Uses the same picker as the removable-media case. The selected path is normalized
            // before use, so both the duplicate check and the node text use the normalized root.
            if ( FrontPanelAppForm.AppForm.FolderSelectionPopup.Show(_strFolderSelectionCreateConnection,
                           FrontPanelFolderSelectionPopupForm.FolderType.MyComputer,
                           false, ImportExport.GetIgnoreDrives(";", true)) == DialogResult.OK)
            {
                string folderPath = FrontPanelAppForm.AppForm.FolderSelectionPopup.CurrentFolderPath;

                // "Clip/"表記に正規化
                folderPath = XdcamUtils.GetRootFolder(folderPath);

                this.CreateBrowseConnection(folderPath, folderPath, BrowseFolderType.XDCAM);
            }
        }

        /// <summary>
        /// XDCAM EXを接続する。
        /// </summary>
        private void CreateNewXdcamExConnection()
        {
            // Unlike the XDCAM case, the selected path is used unchanged as both the name and the
            // path.
            if (FrontPanelAppForm.AppForm.FolderSelectionPopup.Show(_strFolderSelectionCreateConnection,
                           FrontPanelFolderSelectionPopupForm.FolderType.MyComputer,
                           false, ImportExport.GetIgnoreDrives(";", true)) == DialogResult.OK)
            {
                string folderPath = FrontPanelAppForm.AppForm.FolderSelectionPopup.CurrentFolderPath;

                this.CreateBrowseConnection(folderPath, folderPath, BrowseFolderType.XDCAMEX);
            }
        }

        #endregion
    }
}

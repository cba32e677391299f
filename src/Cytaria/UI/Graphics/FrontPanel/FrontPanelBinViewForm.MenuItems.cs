/*
 * Carries out the front panel bin view's menu commands. These switch the contents list to detail
 * view, rename and delete bin folders, and show properties. They also move, unpair and
 * format-convert the selected materials, add, delete and refresh browse connections, and open
 * import, export, backup, maintenance, about and shutdown actions. Most handlers log their entry
 * through Operation.Info, uncheck the button whose menu they came from, read the current selection
 * from the folder or contents list views, and hand the work to the shared popups on
 * FrontPanelAppForm.AppForm or to the transfer and database services. Renaming takes two steps:
 * the menu handler opens the shared keyboard with KeyboardOkButtonClicked attached, and that
 * handler checks and applies the new name.
 */
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.Contents.Transfer;
using Cytaria.Log.Util;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelBinViewForm : CytariaForm, IListShortcut, IShortcut
    {
        private void MenuItemViewDetailItemSelected(object sender, EventArgs e)
        {
            // Each handler logs a fixed "Class::method" string in the older lowercase form rather
            // than its own method name, so these strings are what identifies the action in the
            // operation log.
            Operation.Info("FrontPanelBinViewForm::menuItemViewDetail_ItemSelected()");

            // Unchecking btnMenu puts the menu button back in its released state once an item has
            // been picked; the other btnMenu handlers below do the same for the same reason.
            btnMenu.Checked = false;

            contentsListView.View = FrontPanelCtrl.FpContentsListViewCtrl.ViewMode.Detail;
            // Only the Bin_DisplayMode key is passed to SaveConfig, so the newly chosen view mode
            // is the one setting recorded here.
            SaveConfig(FrontPanelConfigHelper.ConfigKey.Bin_DisplayMode);
        }

        private void MenuItemRenameFolderItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemRenameFolder_ItemSelected()");
            btnMenu.Checked = false;

            Bin selectedBin;
            // Renaming works only from the bin folder tab; on any other tab, and for a missing
            // selection or DEFAULT_BIN, the handler returns before the keyboard is shown.
            if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BinFolder)
            {
                selectedBin = (Bin)(_binFolderListView.GetItemTag(_binFolderListView.SelectedIndex));
                if (selectedBin == null) return;
                if (selectedBin == DEFAULT_BIN) return;
            }
            else return;

            // The OK handler is attached only for the duration of the Show call and detached right
            // after it, so this form gets only the OK clicks raised while that call runs and does
            // not stay subscribed to the shared keyboard afterwards.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += this.KeyboardOkButtonClicked;
            // The keyboard opens pre-filled with the folder's current name.
            FrontPanelAppForm.AppForm.Keyboard.Show(selectedBin.FolderName);
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= this.KeyboardOkButtonClicked;
        }

        /// <summary>
        /// Called from the keyboard's OK click with the typed text in e.Text. The handler reads the
        /// bin again from the folder list rather than receiving it from the menu handler, so the
        /// rename applies to whatever is selected when OK is pressed.
        /// </summary>
        private void KeyboardOkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::Keyboard_OkButtonClicked()");

            bool ret = false;

            Bin selectedBin = null;
            if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BinFolder)
            {
                selectedBin = (Bin)(_binFolderListView.GetItemTag(_binFolderListView.SelectedIndex));
                // DEFAULT_BIN is cleared to null, which skips both the CanRename check and the
                // Rename call, leaving ret false.
                if (selectedBin == DEFAULT_BIN) selectedBin = null;
            }

            if (selectedBin != null)
            {
                // CanRename is checked before any change is made. A shared-file conflict or an
                // invalid name shows a message and clears selectedBin so Rename is never
                // attempted; any other result, success included, falls through to the Rename call.
                switch (selectedBin.CanRename(e.Text))
                {
                    case CmResult.FailSharedFileUsed:
                        {
                            string message = Cytaria.Resource.Workstation.Resources.Str_Message_SharedFileUsed;
                            FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
                            selectedBin = null;
                            break;
                        }
                    case CmResult.FailInvalidName:
                        {
                            string message = Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName;
                            FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
                            selectedBin = null;
                            break;
                        }
                    default:
                        break;
                }
            }

            // Rename runs only when the bin survived the checks above; a false return from Rename
            // leaves ret false as well.
            if (selectedBin != null && selectedBin.Rename(e.Text))
            {
                ret = true;

                // The tag at the selected index is read again after the rename, and Bin_Current is
                // saved only when it is still the same object as the renamed bin.
                Bin binCurrent = (Bin)(_binFolderListView.GetItemTag(_binFolderListView.SelectedIndex));
                if (selectedBin == binCurrent)
                {
                    SaveConfig(FrontPanelConfigHelper.ConfigKey.Bin_Current);
                }
            }

            // e.Cancel tells the keyboard whether the OK was refused: true when the bin was
            // missing, the default bin, rejected by CanRename or not renamed.
            e.Cancel = !ret;
        }

        private void MenuItemDeleteFolderItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemDeleteFolder_ItemSelected()");
            btnMenu.Checked = false;

            // Unlike rename, deletion does not check which tab is selected; it reads the bin
            // folder list directly and only refuses a null selection or DEFAULT_BIN.
            Bin selectedBin = (Bin)(_binFolderListView.GetItemTag(_binFolderListView.SelectedIndex));
            if (selectedBin == null) return;
            if (selectedBin == DEFAULT_BIN) return;

            // _isNowDeletingFolder is true only while DeleteFolder runs, so any code that reads it
            // during that call sees a deletion in progress.
            _isNowDeletingFolder = true;
            DeleteFolder(selectedBin);
            _isNowDeletingFolder = false;

            // After the delete, the bin folder list, recycle bin list, contents list and buttons
            // are refreshed in that order; the contents list update passes true only as its first
            // argument.
            UpdateBinFolderListView();
            UpdateRecycleBinFolderListView();
            UpdateContentsListView(true, false, false);
            UpdateButtons();
        }

        private void MenuItemPropertiesItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemProperties_ItemSelected()");
            btnMenu.Checked = false;

            // With no selection (index -1) nothing is shown. A Clip opens the clip property popup;
            // any other material in the tag goes to the playlist property popup.
            if (contentsListView.SelectedIndex != -1)
            {
                FrontPanelCtrl.FpContentsListViewItem item = contentsListView.GetItem(contentsListView.SelectedIndex);
                if (item != null && item.Tag != null)
                {
                    Material material = (Material)item.Tag;

                    if (material is Clip)
                    {
                        FrontPanelAppForm.AppForm.ClipPropertyPopup.Show(material as Clip);
                    }
                    else
                    {
                        FrontPanelAppForm.AppForm.PlaylistPropertyPopup.Show(material as Playlist);
                    }
                }
            }
        }

        private void MenuItemMoveItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemMove_ItemSelected()");
            btnMenu.Checked = false;

            // Builds the move list from every selected row, dropping rows with no item or no
            // material and materials already in the recycle bin. For example, two selected clips
            // with one recycled leave a list of one.
            List<Material> materials = contentsListView.SelectedIndices
                .Select(index => { return contentsListView.GetItem(index); })
                .Select(item => { if (item == null) return null; return (Material)item.Tag; })
                .Where(material => material != null && !material.Recycled)
                .ToList();

            if (materials.Count == 0)
            {
                return;
            }

            // The bin picker opens with SelectedBin as its starting choice; the move only happens
            // when it closes with OK.
            if (FrontPanelAppForm.AppForm.BinSelectionPopup.Show(_strBinSelectionMoveContent, SelectedBin) == DialogResult.OK)
            {
                Bin dstBin = FrontPanelAppForm.AppForm.BinSelectionPopup.SelectedBin;

                // Each material is handled on its own: a null destination, the material's own bin
                // or a recycled destination is skipped without a message. A locked material, a
                // shared-file conflict or a failed Move each shows its own popup, so a
                // multi-selection can produce several popups in a row.
                foreach (Material material in materials)
                {
                    if (dstBin != null)
                    {
                        if (dstBin != material.Bin)
                        {
                            if (dstBin.Recycled == false)
                            {
                                if (material.Locked)
                                {
                                    string message = string.Format(Cytaria.Resource.Workstation.Resources.Str_Common_Contents_NotMove_Locked_WithName_Message, material.MaterialName);
                                    FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
                                }
                                else
                                {
                                    // The shared-file message comes from the FrontPanel resources
                                    // and is formatted with the material name; the locked and
                                    // failed-move messages come from the Workstation resources.
                                    if (material.CanMove(dstBin) == CmResult.FailSharedFileUsed)
                                    {
                                        string message = string.Format(Cytaria.Resource.FrontPanel.Resources.Str_Message_SharedFileUsed, material.MaterialName);
                                        FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
                                    }
                                    else if (!material.Move(dstBin.BinID))
                                    {
                                        string message = string.Format(Cytaria.Resource.Workstation.Resources.Str_Common_Contents_NotMove_WithName_Message, material.MaterialName);
                                        FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void MenuItemReleasePairingItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemReleasePairing_ItemSelected()");
            btnMenu.Checked = false;

            // Only the single focused selection is used here, unlike Move and the conversions,
            // which work on every selected index.
            var item = contentsListView.GetItem(contentsListView.SelectedIndex);
            var material = item != null ? (Material)item.Tag : null;
            if (material == null)
                return;

            Material pair = material.PairingMaterial;
            if (pair == null)
                return;

            // Both sides of the pair must be unlocked; if either one is locked, the pairing is
            // left in place and the locked-contents message is shown.
            if (material.Locked || pair.Locked)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(_strErrorFailedToReleasePairingBecauseContentsAreLocked, MessageBoxButtons.OK);
                return;
            }

            // The pairing is refused while the paired material is the current item on any
            // playout channel in sync playout. Only the partner's ID is compared, not the selected
            // material's.
            if (_uiManager.SyncPlayout
                .Any(channelType => _uiManager.GetPlayer(channelType)?.Status?.CurrentMaterial != null
                                    && _uiManager.GetPlayer(channelType).Status.CurrentMaterial.MaterialID == pair.MaterialID))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(_strErrorFailedToReleasePairingBecauseContentsAreLoaded, MessageBoxButtons.OK);
                return;
            }

            // ReleasePairing is called on the selected material only; the partner is reached
            // through PairingMaterial and is not called directly.
            material.ReleasePairing();
        }
        
        /// <summary>
        /// Builds the confirmation text from the names: one name is formatted into the single-item
        /// message, and a longer list gives only its count, so three names produce the multi
        /// message with 3. Any answer other than No counts as confirmation.
        /// </summary>
        private bool ConfirmFormatConversion(List<string> listMaterialName)
        {
            string msg = listMaterialName.Count == 1
            ? string.Format(Cytaria.Resource.Common.Resources.Str_Msg_Confirm_FormatConversion, listMaterialName.First())
                : string.Format(Cytaria.Resource.Common.Resources.Str_Msg_Confirm_FormatConversion_Multi, listMaterialName.Count);

            if (FrontPanelAppForm.AppForm.MessagePopup.Show(msg, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return false;
            }

            return true;
        }

        private void MenuItemConvertToAviItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemConvertToAvi_ItemSelected()");
            btnMenu.Checked = false;

            // Only selected materials that the database reports as convertible to AVI HQX are
            // kept; if none are left, nothing is asked or converted.
            var materials = contentsListView.SelectedIndices
                .Select(index => contentsListView.GetItem(index))
                .Where(item => item != null)
                .Select(item => item.Tag as Material)
                .Where(material => material != null && AfxGetApp.Database.CanConvertToAviHQX(material.MaterialID))
                .ToList();
            if (!materials.Any())
            {
                return;
            }

            if (!ConfirmFormatConversion(materials.Select(p => p.MaterialName).ToList()))
            {
                return;
            }

            foreach (var material in materials)
            {
                // Clips are converted in place by running an HQX MaterialImportItem synchronously
                // through Import.Engine. A failure is only written to the log, and the loop moves
                // on to the next material.
                var clip = material as Clip;
                if (clip != null)
                {
                    var item = new MaterialImportItem
                    {
                        SrcMaterialHelper = clip,
                        BinHelper = SelectedBin,
                        TransferMode = Cytaria.Contents.Transfer.TransferMode.MxfHqx,
                        ClipName = clip.MaterialName
                    };
                    // SetImportItemByConfig is applied after the item's fields are set and before
                    // it is executed.
                    AfxGetApp.Transfer.SetImportItemByConfig(item);

                    if (Import.Engine.Execute(item) != Cytaria.Contents.Transfer.Item.Status.Done)
                    {
                        // item.ResultDetail may be null, so "" stands in for it to keep the log
                        // line well formed.
                        Cytaria.Log.Manager.Warn(string.Format("Failed to convert {0}. {1}", material.MaterialName, item.ResultDetail ?? ""));
                    }
                }
                else
                {
                    // Materials that are not clips are first exported to a temporary file in the
                    // media folder, named "_conv_" followed by a new GUID and ".avi", so repeated
                    // conversions never share a file name.
                    var tempFileName = Guid.NewGuid() + ".avi";
                    var item = DatabaseExtension.ExportMediaFile(material, System.IO.Path.Combine(AfxGetApp.Config.GetMediaFolder(), "_conv_" + tempFileName), Cytaria.Contents.Transfer.TransferMode.MxfHqx);
                    // The export result gives the file path for the follow-up import; when
                    // ExportMediaFile returns null, that material is skipped without a message.
                    if (item != null)
                    {
                        // The exported file is imported with automatic transfer mode under the
                        // original material name into the currently selected bin, not necessarily
                        // the source's bin.
                        var newItem = new SingleImportItem
                        {
                            SrcFilePath = item.DstFilePath,
                            BinHelper = SelectedBin,
                            SourceType = Cytaria.Contents.Transfer.Item.Source.Import,
                            TransferMode = Cytaria.Contents.Transfer.TransferMode.Auto,
                            ClipName = material.MaterialName
                        };
                        AfxGetApp.Transfer.SetImportItemByConfig(newItem);

                        var trItem = new ConvertWaitingItem(newItem);
                        // The import is not run here: it is wrapped in a ConvertWaitingItem and
                        // queued on the ConvertWaitingManager instance, so the handler returns
                        // before these conversions finish.
                        ConvertWaitingManager.GetInstance().AddItem(trItem);
                    }
                }
            }
        }

        private void MenuItemConvertToMxfItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemConvertToMxf_ItemSelected()");
            btnMenu.Checked = false;

            var materials = contentsListView.SelectedIndices
                .Select(index => contentsListView.GetItem(index))
                .Where(item => item != null)
                .Select(item => item.Tag as Material)
                .Where(material => material != null && AfxGetApp.Database.CanConvertToMxf(material.MaterialID))
                .ToList();
            if (!materials.Any())
            {
                return;
            }

            if (!ConfirmFormatConversion(materials.Select(p => p.MaterialName).ToList()))
            {
                return;
            }

            // MXF conversion always takes the export-then-queue route, for clips as well. Each
            // material gets its own "_conv_" GUID-named .mxf file in the media folder, written
            // with the export transfer mode the config gives for MXF when called with false.
            foreach (Material material in materials)
            {
                var tempFileName = Guid.NewGuid() + ".mxf";
                var transferMode = AfxGetApp.Config.GetExportTransferMode(MediaType.Mxf, false);
                var item = DatabaseExtension.ExportMediaFile(material, System.IO.Path.Combine(AfxGetApp.Config.GetMediaFolder(), "_conv_" + tempFileName), transferMode);
                if (item != null)
                {
                    var newItem = new SingleImportItem
                    {
                        SrcFilePath = item.DstFilePath,
                        BinHelper = SelectedBin,
                        SourceType = Cytaria.Contents.Transfer.Item.Source.Import,
                        TransferMode = Cytaria.Contents.Transfer.TransferMode.Auto,
                        ClipName = material.MaterialName
                    };
                    AfxGetApp.Transfer.SetImportItemByConfig(newItem);

                    var trItem = new ConvertWaitingItem(newItem);
                    ConvertWaitingManager.GetInstance().AddItem(trItem);
                }
            }
        }

        private void MenuItemConvertToMxfOp1AItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemConvertToMxfOp1a_ItemSelected()");
            btnMenu.Checked = false;

            // Materials are filtered by the database's MXF OP1a check and then cast to Clip with
            // "as", so each entry is used through the Clip type.
            var materials = contentsListView.SelectedIndices
                .Select(index => contentsListView.GetItem(index))
                .Where(item => item != null)
                .Select(item => item.Tag as Material)
                .Where(material => material != null && AfxGetApp.Database.CanConvertToMxfOp1a(material.MaterialID))
                .Select(material => material as Clip)
                .ToList();
            if (!materials.Any())
            {
                return;
            }

            if (!ConfirmFormatConversion(materials.Select(p => p.MaterialName).ToList()))
            {
                return;
            }

            // Each OP1a conversion runs synchronously, one at a time. A result other than Done is
            // logged with the material name and the item's ResultDetail, and the loop goes on to
            // the next material.
            foreach (var material in materials)
            {
                var item = new MaterialImportItem
                {
                    SrcMaterialHelper = material,
                    BinHelper = SelectedBin,
                    TransferMode = Cytaria.Contents.Transfer.TransferMode.MxfOp1a,
                    ClipName = material.MaterialName
                };
                AfxGetApp.Transfer.SetImportItemByConfig(item);
                if (Import.Engine.Execute(item) != Cytaria.Contents.Transfer.Item.Status.Done)
                {
                    Cytaria.Log.Manager.Warn(string.Format("Failed to convert {0}. {1}", material.MaterialName, item.ResultDetail ?? ""));
                }
            }
        }

        private void BrowseTabMenuItemCreateRemovableMediaConnectionItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::browseTabMenuItemCreateRemovableMediaConnection_ItemSelected()");
            btnMenu.Checked = false;

            // The four create-connection entries differ only in which connection type they ask the
            // form to create.
            CreateNewRemovableMediaConnection();
        }

        private void BrowseTabMenuItemCreateXdcamConnectionItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::browseTabMenuItemCreateXdcamConnection_ItemSelected()");
            btnMenu.Checked = false;

            CreateNewXdcamConnection();
        }

        private void BrowseTabMenuItemCreateXdcamExConnectionItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::browseTabMenuItemCreateXdcamExConnection_ItemSelected()");
            btnMenu.Checked = false;

            CreateNewXdcamExConnection();
        }

        private void BrowseTabMenuItemCreateP2ConnectionItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::browseTabMenuItemCreateP2Connection_ItemSelected()");
            btnMenu.Checked = false;

            CreateNewP2Connection();
        }

        private void BrowseTabMenuItemDeleteConnectionItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::browseTabMenuItemDeleteConnection_ItemSelected()");
            btnMenu.Checked = false;

            // The connection to delete is read from the browse tree's selected node; a node with
            // no selection or with a tag that is not a BrowseBinTemporary is ignored.
            if (_browseFolderListView.SelectedNode == null) return;
            BrowseBinTemporary selectedBin = (_browseFolderListView.SelectedNode.Tag as BrowseBinTemporary);
            if (selectedBin == null) return;

            _isNowDeletingFolder = true;
            // The false argument is passed through unchanged, and _isNowDeletingFolder is set
            // around the call as with folder deletion.
            DeleteBrowseConnection(selectedBin, false);
            _isNowDeletingFolder = false;

            UpdateBrowseFolderListView();
            UpdateContentsListView(true, false, false);
            UpdateButtons();
        }

        private void BrowseTabMenuItemRefreshConnectionItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::browseTabMenuItemRefreshConnection_ItemSelected()");
            btnMenu.Checked = false;

            // Refresh only re-reads the contents list, passing true as its second argument where
            // the delete handlers pass false, and then updates the buttons; the browse tree itself
            // is not rebuilt.
            UpdateContentsListView(true, true, false);
            UpdateButtons();
        }

        private void MenuItemSyncBackupItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemSyncBackup_ItemSelected()");
            btnMenu.Checked = false;

            // Backup, maintenance, about and shutdown are all handled by the app form; this form
            // only closes its menu first.
            FrontPanelAppForm.AppForm.DoSyncBackup();
        }

        private void MenuItemMaintenaceItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemMaintenace_ItemSelected()");
            btnMenu.Checked = false;

            FrontPanelAppForm.AppForm.DoMaintenance();
        }

        private void MenuItemAboutT2ItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemAboutT2_ItemSelected()");
            btnMenu.Checked = false;

            FrontPanelAppForm.AppForm.ShowAboutDialog();
        }

        private void MenuItemShutdownItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::menuItemShutdown_ItemSelected()");
            btnMenu.Checked = false;

            FrontPanelAppForm.AppForm.Exit();
        }

        /// <summary>
        /// Clicking outside the import menu just releases btnImport, so the button does not stay
        /// checked while the menu is gone.
        /// </summary>
        private void ImportRootMenuOutsideOfMenuClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::importRootMenu_OutsideOfMenuClicked()");
            btnImport.Checked = false;
        }

        private void ImportMenuItemImportItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::importMenuItemImport_ItemSelected()");
            btnImport.Checked = false;

            // インポート対象ファイル一覧
            List<Material> inputMaterials = new List<Material>();
            // Selected rows with no item are skipped. A clip whose media path ends in ".twf"
            // (matched without regard to case) and whose media type is still Unknown is left out
            // with a warning, because its information has not yet been read.
            foreach (int index in contentsListView.SelectedIndices)
            {
                FrontPanelCtrl.FpContentsListViewItem item = contentsListView.GetItem(index);
                if (item != null)
                {
                    Material material = item.Tag as Material;
                    if (material is Clip)
                    {
                        Clip clip = material as Clip;
                        if (clip.Media != null
                            && clip.Media.MediaPath != null
                            && clip.Media.MediaPath.EndsWith(".twf", StringComparison.InvariantCultureIgnoreCase)
                            && clip.Media.MediaType == MediaType.Unknown)
                        {
                            Logger.Process.Warn("The TWF clip({0}) whose information has not yet been obtained cannot be added to the import list.", clip.MaterialName);
                            continue;
                        }
                    }

                    inputMaterials.Add(material);
                }
            }
            // The import popup opens only when at least one material is left after the filtering
            // above.
            if (inputMaterials.Count == 0)
            {
                return;
            }

            // The transfer settings tab the import dialog links to follows the group the selected
            // browse node belongs to (the tab order of FrontPanelConfigForm's transfer category).
            // XDCAM and XDCAM EX open the XDCAM tab, P2 the P2 tab, and anything else, including
            // no selection, the common import tab.
            int configTransferTabIndex = 0;
            FrontPanelCtrl.FpTreeViewCtrl.FpTreeViewNode selectedNode = _browseFolderListView.SelectedNode;
            if (selectedNode != null)
            {
                // Membership is checked against the direct child nodes of each group node, so the
                // selected node must sit directly under that group to count.
                if (_browseFolderListViewNodeXdcam.ChildNodes.Contains(selectedNode) || _browseFolderListViewNodeXdcamEx.ChildNodes.Contains(selectedNode))
                {
                    configTransferTabIndex = 4;
                }
                else if (_browseFolderListViewNodeP2.ChildNodes.Contains(selectedNode))
                {
                    configTransferTabIndex = 5;
                }
            }


            // The materials, a false flag and the transfer settings tab index are all passed to
            // the shared import popup, which takes over from here.
            FrontPanelAppForm.AppForm.ImportPopup.Show(inputMaterials, false, configTransferTabIndex);
        }

        /// <summary>
        /// Clicking outside the export menu releases btnExport2, matching the import menu's
        /// handling.
        /// </summary>
        private void ExportRootMenuOutsideOfMenuClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::exportRootMenu_OutsideOfMenuClicked()");
            btnExport2.Checked = false;
        }

        private void ExportMenuItemExportMediaFileItemSelected(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelBinViewForm::exportMenuItemExportMediaFile_ItemSelected()");

            // This handler does not touch btnExport2 itself; it passes true and ExportType.Media
            // on to DoExportMenuItemExportMediaFiles.
            DoExportMenuItemExportMediaFiles(true, ExportType.Media);
        }
    }
}

/*
 * Serves the right-click menus of the bin detail view in its browse and recycle-bin forms, plus
 * the column menu on the grid header, and keeps the detail grid in step with the database. Opening
 * handlers set check marks, enablement, visibility and fonts from the shared view-mode fields
 * _listViewMode and _listViewSubMode. Click handlers either change those fields and call
 * UpdateDataView, or turn the selected material ids into MediaItem lists for
 * WorkstationContentsImportForm. The import dialogs remember the chosen target bin in
 * _importTargetBinId. SyncDetailDataGridView_DetailList reconciles grid rows with the database for
 * one material id, or for the whole current bin when given -1. When it drops a row it also drops
 * the row's entries in _updateTargetDataList, _detailData and _copiedMaterialIdList, and it queues
 * asynchronous redraws for rows that stay.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using System;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.Contents;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.ImportExport;
using Cytaria.UI.Graphics;
using Third.Common;
using Cytaria.Contents.Database;
using Third.Common.Application;
using static Third.Common.Logger;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    public partial class WorkstationContentsBinDetailForm : CytariaForm
    {
        #region eventHandler(context)

        #region eventHandler(context) - contextMenu_Browse

        /// <summary>
        /// Runs before the browse clip menu appears. In text (grid) mode it first cancels the menu
        /// when the pointer is over a column header. Otherwise it re-enables the items, then sets
        /// still-sequence import, the channel fonts, the view-mode check marks and the channel item
        /// visibility, in that order, so later steps override the blanket enable.
        /// </summary>
        private void contextMenuBrowseClip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_listViewMode == ListViewType.None)
            {
                //ColumnHeader上での右クリックはコンテキストを表示させない
                System.Drawing.Point position = dataGridDetailListCtrl.PointToClient(System.Windows.Forms.Control.MousePosition);
                // Control.MousePosition is in screen coordinates, and HitTest expects grid client
                // coordinates, so the point is converted first.
                System.Windows.Forms.DataGridView.HitTestInfo info = dataGridDetailListCtrl.HitTest(position.X, position.Y);
                if (info.Type == System.Windows.Forms.DataGridViewHitTestType.ColumnHeader)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // The two item loops run only when the sender is contextMenuBrowseClip itself. For any
            // other sender contextMenu stays null and both loops are skipped, while the named
            // items below are still updated.
            ContextMenuStrip contextMenu = (sender.Equals(this.contextMenuBrowseClip)) ? sender as ContextMenuStrip : null;

            if (contextMenu != null)
            {
                // Every menu item is reset to enabled first. Later steps disable only specific
                // items, so a disabled state from a previous opening does not carry over.
                foreach (var item in contextMenu.Items)
                {
                    var menu = item as ToolStripMenuItem;
                    if (menu != null)
                    {
                        menu.Enabled = true;
                    }
                }
            }

            // This is enabled only when exactly one selected clip with media yields at least one
            // still-image entry; see GetSelectedBrowseMediaPathList_StillSequence.
            this.contextMenuBrowseDetail_Import_Sequence.Enabled = this.IsBrowseSequenceImportCommandEnable();

            // A new Font is built from the item's current font with only the style changed. The
            // load item for the current output channel shows bold and the others show regular.
            contextMenuBrowseDetail_LoadtoP1.Font = new System.Drawing.Font(contextMenuBrowseDetail_LoadtoP1.Font, AfxGetApp.Channel.CurrentChannel == ChannelType.P1 ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
            contextMenuBrowseDetail_LoadtoP2.Font = new System.Drawing.Font(contextMenuBrowseDetail_LoadtoP2.Font, AfxGetApp.Channel.CurrentChannel == ChannelType.P2 ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
            //NXEIGER-2999 対応
            contextMenuBrowseDetail_LoadtoP3.Font = new System.Drawing.Font(contextMenuBrowseDetail_LoadtoP2.Font, AfxGetApp.Channel.CurrentChannel == ChannelType.P3 ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);


            // At most one of these flags becomes true. Icon mode with a sub mode other than None
            // or Large leaves all three false, so no view item is checked.
            bool isTextView = false;
            bool isIconView = false;
            bool isLargeIconView = false;
            if (_listViewMode == ListViewType.None)
            {
                isTextView = true;
            }
            else if (_listViewMode == ListViewType.IconView)
            {
                if (_listViewSubMode == ListViewSubType.None)
                {
                    isIconView = true;
                }
                else if (_listViewSubMode == ListViewSubType.Large)
                {
                    isLargeIconView = true;
                }
            }

            // The selected-clip menu and the unselected menu get the same flags, so their check
            // marks agree whichever one opens.
            contextMenuBrowseDetail_TextView.Checked = isTextView;
            contextMenuBrowseClipUnselect_TextView.Checked = isTextView;

            contextMenuBrowseDetail_IconView.Checked = isIconView;
            contextMenuBrowseClipUnselect_IconView.Checked = isIconView;

            contextMenuBrowseDetail_IconView_Large.Checked = isLargeIconView;
            contextMenuBrowseClipUnselect_IconView_Large.Checked = isLargeIconView;

            // CanExternalPlayout is true when at least one selected clip's media has
            // NetworkStreaming. This flag is therefore true when none does, including an empty
            // selection, and then the channel load items and the filmstrip item are disabled.
            var isSelectedClipsExternalAndNotOnline = !CanExternalPlayout();
            if (contextMenu != null)
            {
                foreach (var item in contextMenu.Items)
                {
                    if (item is ToolStripMenuItem menu)
                    {
                        // Items tagged with a ChannelType are the load-to-channel entries. They
                        // are hidden for channels missing from the manager's ValidChannels, and
                        // their enabled state follows the flag above, overriding the reset at the
                        // top.
                        if (menu.Tag is ChannelType channel)
                        {
                            menu.Visible = Cytaria.UI.Manager.Instance.ValidChannels.Contains(channel);
                            menu.Enabled = !isSelectedClipsExternalAndNotOnline;
                        }
                    }
                }
            }

            // The filmstrip item follows the same streaming check as the channel load items.
            contextMenuBrowseDetail_ShowFilmstrip.Enabled = !isSelectedClipsExternalAndNotOnline;
        }

        /// <summary>
        /// Walks the selected ids and looks each one up. Materials that are not a Clip, or clips
        /// without Media, are passed over. It returns true at the first clip whose media has the
        /// NetworkStreaming flag, and false for an empty selection or when none has it.
        /// </summary>
        private bool CanExternalPlayout()
        {
            foreach (var materialId in GetSelectedMaterialIdList())
            {
                if (AfxGetApp.Database.GetMaterial(materialId) is Clip clip)
                {
                    // The null-conditional yields a bool?, so comparing with true treats a missing
                    // Media as false instead of throwing.
                    if (clip.Media?.Capabilities.HasFlag(CapabilityFlags.NetworkStreaming) == true)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true only for a non-null, non-empty list. The helper returns null unless exactly
        /// one selected id resolves to a clip with media.
        /// </summary>
        private bool IsBrowseSequenceImportCommandEnable()
        {
            List<MediaItem> items = GetSelectedBrowseMediaPathList_StillSequence();

            if (items == null)
            {
                return false;
            }
            if (items.Count == 0)
            {
                return false;
            }

            return true;
        }

        private void contextMenuBrowseDetail_Import_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseDetail_Import_Click()");
            this.DoContextMenu_Import();
        }

        /// <summary>
        /// The parameterless overloads choose the source list: this one takes the selected
        /// materials, and DoContextMenu_ImportAll takes every id from GetMaterialIdList.
        /// </summary>
        public void DoContextMenu_Import()
        {
            this.DoContextMenu_Import(true);
        }

        public void DoContextMenu_ImportAll()
        {
            this.DoContextMenu_Import(false);
        }

        /// <summary>
        /// Builds the MediaItem list and returns without any message when it is null or empty.
        /// Otherwise it opens the import dialog modally in ClipMode.
        /// </summary>
        public void DoContextMenu_Import(bool isSelect)
        {
            List<MediaItem> list = null;

            if (isSelect == true)
            {
                list = this.GetSelectedBrowseMediaPathList();
            }
            else
            {
                list = this.GetBrowseMediaPathList();
            }

            if (list == null)
            {
                return;
            }
            if (!list.Any())
            {
                return;
            }


            {
                using (WorkstationContentsImportForm form = new WorkstationContentsImportForm(list))
                {
                    form.ImportMode = WorkstationContentsImportForm.IMPORT_MODE.ClipMode;
                    WorkstationAppForm appForm = AfxGetApp.Instance.AppForm;
                    if (appForm != null)
                    {
                        if (appForm.FormBinMain != null)
                        {
                            // ConfigPathType selects the transfer configuration the dialog uses,
                            // based on the folder type currently browsed in the main bin form. For
                            // other folder types, or when the app form or FormBinMain is missing,
                            // the property is left as the dialog sets it.
                            switch (appForm.FormBinMain.CurrentBrowseFolderType)
                            {
                                case BrowseFolderType.Removable:
                                    form.ConfigPathType = ConfigurationForm.ConfigPathType.TransferCommon;
                                    break;
                                case BrowseFolderType.XDCAM:
                                    form.ConfigPathType = ConfigurationForm.ConfigPathType.TransferXdcam;
                                    break;
                                case BrowseFolderType.P2:
                                    form.ConfigPathType = ConfigurationForm.ConfigPathType.TransferP2;
                                    break;
                            }
                        }
                    }
                    // The bin chosen last time is preselected. Only an OK result stores the
                    // dialog's bin back, so cancelling keeps the earlier choice for the next
                    // import.
                    form.BinID = _importTargetBinId;
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _importTargetBinId = form.BinID;
                    }
                }
            }


        }

        /// <summary>
        /// Makes the three device entries visible, then pops up the new-connect menu at the cursor.
        /// The cursor position is converted to this form's client coordinates because Show(control,
        /// point) is relative to that control.
        /// </summary>
        public void DoNewConnectCommon()
        {
            this.contextMenuBrowseNewConnect_XDCAM.Visible = true;
            this.contextMenuBrowseNewConnect_XDCAMEX.Visible = true;
            this.contextMenuBrowseNewConnect_P2.Visible = true;
            this.contextMenuBrowseNewConnect.Show(this, this.PointToClient(System.Windows.Forms.Cursor.Position));
        }

        /// <summary>
        /// Forwards the request to the main bin form and does nothing when the app form or its
        /// FormBinMain is absent. This variant passes true; the XDCAM, XDCAM EX and P2 variants
        /// below follow the same guard pattern with parameterless calls.
        /// </summary>
        public void DoRemovableRoot_NewConnect()
        {
            {
                WorkstationAppForm appForm = AfxGetApp.Instance.AppForm;
                if (appForm == null)
                {
                    return;
                }
                if (appForm.FormBinMain == null)
                {
                    return;
                }
                appForm.FormBinMain.DoTopBinRemovableRoot_NewConnect(true);
            }
        }

        public void DoXDCAMRoot_NewConnect()
        {
            {
                WorkstationAppForm appForm = AfxGetApp.Instance.AppForm;
                if (appForm == null)
                {
                    return;
                }
                if (appForm.FormBinMain == null)
                {
                    return;
                }
                appForm.FormBinMain.DoTopBinXDCAMRoot_NewConnect();
            }
        }

        public void DoXDCAMEXRoot_NewConnect()
        {
            {
                WorkstationAppForm appForm = AfxGetApp.Instance.AppForm;
                if (appForm == null)
                {
                    return;
                }
                if (appForm.FormBinMain == null)
                {
                    return;
                }
                appForm.FormBinMain.DoTopBinXDCAMEXRoot_NewConnect();
            }
        }

        public void DoP2Root_NewConnect()
        {
            {
                WorkstationAppForm appForm = AfxGetApp.Instance.AppForm;
                if (appForm == null)
                {
                    return;
                }
                if (appForm.FormBinMain == null)
                {
                    return;
                }
                appForm.FormBinMain.DoTopBinP2Root_NewConnect();
            }
        }

        /// <summary>
        /// The two wrappers only fix the isSelect flag for the shared builder below.
        /// </summary>
        private List<MediaItem> GetSelectedBrowseMediaPathList()
        {
            bool isSelect = true;
            return GetBrowseMediaPathList(isSelect);
        }

        private List<MediaItem> GetBrowseMediaPathList()
        {
            bool isSelect = false;
            return GetBrowseMediaPathList(isSelect);
        }

        /// <summary>
        /// Turns selected or all material ids into MediaItem pairs of file path and material. It
        /// returns null when the id list is null and an empty list when there are no ids. A clip
        /// supplies its media path, or an empty string when the media or path is missing, and any
        /// other material gets an empty path. For example, ids {5, 7} where 7 is a clip at "x.TWF"
        /// with media type Unknown produce a list holding only the item for 5, plus one warning.
        /// </summary>
        private List<MediaItem> GetBrowseMediaPathList(bool isSelect)
        {
            List<MediaItem> mediaItemList = new List<MediaItem>();

            List<int> list = null;

            if (isSelect == true)
            {
                list = GetSelectedMaterialIdList();
            }
            else
            {
                list = GetMaterialIdList();
            }
            if (list == null)
            {
                return null;
            }

            foreach (int materialID in list)
            {
                Material material = AfxGetApp.Database.GetMaterial(materialID);

                string filePath = "";
                if (material is Clip)
                {
                    Clip clip = material as Clip;
                    filePath = clip.Media?.MediaPath ?? "";
                    // Both null-conditionals collapse to false when Media or MediaPath is missing.
                    // Only clips whose path ends in .twf, compared case-insensitively, and whose
                    // media type is still Unknown are left out.
                    if ((clip.Media?.MediaPath?.EndsWith(".twf", StringComparison.InvariantCultureIgnoreCase) ?? false)
                        && clip.Media?.MediaType == Cytaria.Contents.Database.MediaType.Unknown)
                    {
                        Third.Common.Logger.Process.Warn("The TWF clip({0}) whose information has not yet been obtained cannot be added to the import list.", clip.MaterialName);
                        continue;
                    }
                }
                mediaItemList.Add(new MediaItem(filePath, material));
            }
            return mediaItemList;
        }

        private void contextMenuBrowseDetail_Import_Sequence_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseDetail_Import_Sequence_Click()");
            this.DoContextMenu_Import_StillSequence();
        }

        /// <summary>
        /// Follows the same dialog flow as clip import but in SequenceStillImageMode. It sets no
        /// ConfigPathType and shares _importTargetBinId with the clip import.
        /// </summary>
        public void DoContextMenu_Import_StillSequence()
        {
            List<MediaItem> list = GetSelectedBrowseMediaPathList_StillSequence();

            if (list == null)
            {
                return;
            }
            if (!list.Any())
            {
                return;
            }


            {
                using (WorkstationContentsImportForm form = new WorkstationContentsImportForm(list))
                {
                    form.ImportMode = WorkstationContentsImportForm.IMPORT_MODE.SequenceStillImageMode;
                    form.BinID = _importTargetBinId;
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _importTargetBinId = form.BinID;
                    }
                }
            }
        }

        /// <summary>
        /// Requires exactly one selected id that resolves to a clip with media; every other case
        /// returns null. The clip's media path is passed to ImportExport.GetStillImageSequenceList,
        /// and each returned path becomes a MediaItem that points at the same base clip. A null
        /// result from that call gives an empty list rather than null.
        /// </summary>
        private List<MediaItem> GetSelectedBrowseMediaPathList_StillSequence()
        {
            List<int> list = GetSelectedMaterialIdList();
            if (list == null)
            {
                return null;
            }

            if (list.Count != 1)
            {
                return null;
            }

            Clip baseClip = AfxGetApp.Database.GetClip(list[0]);
            if (baseClip == null)
            {
                return null;
            }

            if (baseClip.Media == null)
            {
                return null;
            }

            List<MediaItem> mediaItemList = new List<MediaItem>();

            List<string> imageList = Cytaria.UI.Graphics.ImportExport.GetStillImageSequenceList(baseClip.Media.MediaPath);
            if (imageList != null)
            {
                foreach (string image in imageList)
                {
                    MediaItem item = new MediaItem(
                        image,
                        baseClip);
                    mediaItemList.Add(item);
                }
            }
            return mediaItemList;
        }

        /// <summary>
        /// The view handlers set the mode and sub mode, then UpdateDataView(true) redraws the view.
        /// The next Opening reads these same fields to place the check marks. Text view also resets
        /// the sub mode to None.
        /// </summary>
        private void contextMenuBrowseDetail_IconView_Large_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseDetail_IconView_Large_Click()");
            _listViewMode = ListViewType.IconView;
            _listViewSubMode = ListViewSubType.Large;

            UpdateDataView(true);
        }

        private void contextMenuBrowseDetail_IconView_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseDetail_IconView_Click()");
            _listViewMode = ListViewType.IconView;
            _listViewSubMode = ListViewSubType.None;

            UpdateDataView(true);
        }

        private void contextMenuBrowseDetail_TextView_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseDetail_TextView_Click()");
            _listViewMode = ListViewType.None;
            _listViewSubMode = ListViewSubType.None;

            UpdateDataView(true);
        }
        /// <summary>
        /// Opens the filmstrip dialog for the id from GetSelectedMaterialId as returned, without
        /// the &gt; 0 check used by the recycle properties handler.
        /// </summary>
        private void contextMenuBrowseDetail_ShowFilmstrip_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseDetail_ShowFilmstrip_Click()");
            int materialID = GetSelectedMaterialId();
            ShowFilmStripDialog(materialID);
        }

        private void contextMenuBrowseDetail_Properties_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseDetail_Properties_Click()");
            int materialID = GetSelectedMaterialId();
            ShowPropertiesDialog(materialID);
        }
        #endregion

        #region eventHandler(context) - contextMenu_Recycle

        /// <summary>
        /// Applies the same column-header cancel and view-mode check marks as the browse menu. It
        /// has no enable, visibility or font logic.
        /// </summary>
        private void contextMenuRecycleClip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_listViewMode == ListViewType.None)
            {
                //ColumnHeader上での右クリックはコンテキストを表示させない
                System.Drawing.Point position = dataGridDetailListCtrl.PointToClient(System.Windows.Forms.Control.MousePosition);
                System.Windows.Forms.DataGridView.HitTestInfo info = dataGridDetailListCtrl.HitTest(position.X, position.Y);
                if (info.Type == System.Windows.Forms.DataGridViewHitTestType.ColumnHeader)
                {
                    e.Cancel = true;
                    return;
                }
            }

            bool isTextView = false;
            bool isIconView = false;
            bool isLargeIconView = false;
            if (_listViewMode == ListViewType.None)
            {
                isTextView = true;
            }
            else if (_listViewMode == ListViewType.IconView)
            {
                if (_listViewSubMode == ListViewSubType.None)
                {
                    isIconView = true;
                }
                else if (_listViewSubMode == ListViewSubType.Large)
                {
                    isLargeIconView = true;
                }
            }

            contextMenuRecycleBinDetail_TextView.Checked = isTextView;
            contextMenuRecycleBinUnselect_Detail_TextView.Checked = isTextView;

            contextMenuRecycleBinDetail_IconView.Checked = isIconView;
            contextMenuRecycleBinUnselect_Detail_IconView.Checked = isIconView;

            contextMenuRecycleBinDetail_IconView_Large.Checked = isLargeIconView;
            contextMenuRecycleBinUnselect_Detail_IconView_Large.Checked = isLargeIconView;
        }

        /// <summary>
        /// Restores the selected materials in list order and drives the status-bar progress from 0
        /// up to the selection count. Ids of 0 or less are passed over, and so is an id whose
        /// material lookup returns null. Example: with three selected and a conflict on the second,
        /// choosing Cancel leaves the first restored, the progress at 1 of 3, and the bar hidden.
        /// </summary>
        private void contextMenuRecycleBinDetail_Restore_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuRecycleBinDetail_Restore_Click()");
            List<int> selectedMaterialIdList = this.GetSelectedMaterialIdList();
            int iProg = 0;
            int iMax = selectedMaterialIdList.Count;

            AfxGetApp.StatusBar.ProgressBar_SetValue(iProg, 0, iMax);

            foreach (int materialID in selectedMaterialIdList)
            {
                if (materialID > 0)
                {
                    Material material = AfxGetApp.Database.GetMaterial(materialID);
                    if (material != null)
                    {
                        // When a restore conflict is reported, the user must answer OK before this
                        // material is restored. Any other answer ends the whole loop, and
                        // materials already restored stay restored.
                        if (material.CheckRestoreConflict() == true)
                        {
                            CynodorMessageDialogWindow messageWindow = new CynodorMessageDialogWindow();
                            string message = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetail_RestoreCheckRenameMessage;
                            string caption = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetail_RestoreCheckRenameCaption;
                            if (messageWindow.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                            {
                                AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
                                return;
                            }
                        }

                        material.Restore();
                    }
                    iProg++;
                    AfxGetApp.StatusBar.ProgressBar_SetValue(iProg, 0, iMax);
                }
            }
            // The progress bar is hidden once the loop completes; the cancel path above hides it
            // separately before returning.
            AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
        }

        private void contextMenuRecycleBinDetail_IconView_Large_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuRecycleBinDetail_IconView_Large_Click()");
            _listViewMode = ListViewType.IconView;
            _listViewSubMode = ListViewSubType.Large;

            UpdateDataView(true);
        }

        private void contextMenuRecycleBinDetail_IconView_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuRecycleBinDetail_IconView_Click()");
            _listViewMode = ListViewType.IconView;
            _listViewSubMode = ListViewSubType.None;

            UpdateDataView(true);
        }

        private void contextMenuRecycleBinDetail_TextView_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuRecycleBinDetail_TextView_Click()");
            _listViewMode = ListViewType.None;
            _listViewSubMode = ListViewSubType.None;

            UpdateDataView(true);
        }

        /// <summary>
        /// An id of 0 or less means there is no usable selection, so no dialog opens.
        /// </summary>
        private void contextMenuRecycleBinDetail_Properties_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuRecycleBinDetail_Properties_Click()");
            int materialID = GetSelectedMaterialId();
            if (materialID <= 0)
            {
                return;
            }
            ShowPropertiesDialog(materialID);
        }
        #endregion

        #region eventHandler(context) - contextMenu_Header

        /// <summary>
        /// Rebuilds the column menu on every opening from _cellIndexList. Each listed column with a
        /// header cell gets an item labelled with the header text, tagged with its column index and
        /// checked when the column is visible. The Material_Name item is disabled, so the name
        /// column cannot be hidden from here. The menu is cancelled when no item was added.
        /// </summary>
        private void contextMenuHeaderDisplaySelect_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            contextMenuHeaderDisplaySelect.Items.Clear();

            foreach (ContentsColumnIndex index in _cellIndexList)
            {
                System.Windows.Forms.DataGridViewHeaderCell headerCell = dataGridDetailListCtrl.Columns[(int)index].HeaderCell;
                if (headerCell == null)
                {
                    continue;
                }

                string sName = headerCell.Value.ToString();

                ToolStripMenuItem menuItem = (ToolStripMenuItem)contextMenuHeaderDisplaySelect.Items.Add(sName);
                menuItem.Tag = index;
                // The items are cleared at the top of each opening, so every subscription belongs
                // to a freshly created item.
                menuItem.Click += this.OnContextMenuHeaderDisplaySelectItem_Click;

                if (menuItem != null)
                {
                    if (headerCell.Visible == true)
                    {
                        menuItem.Checked = true;
                    }
                    if (index == ContentsColumnIndex.Material_Name)
                    {
                        menuItem.Enabled = false;
                    }
                }
            }

            if (contextMenuHeaderDisplaySelect.Items.Count <= 0)
            {
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Toggles the visibility of the column whose index is stored in the clicked item's Tag.
        /// The check mark catches up on the next opening, because the items are rebuilt then.
        /// </summary>
        private void OnContextMenuHeaderDisplaySelectItem_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::OnContextMenuHeaderDisplaySelectItem_Click()");
            if (sender == null || sender is ToolStripMenuItem == false)
            {
                return;
            }

            ContentsColumnIndex index = (ContentsColumnIndex)((ToolStripMenuItem)sender).Tag;
            bool bVisible = !dataGridDetailListCtrl.Columns[(int)index].Visible;
            dataGridDetailListCtrl.Columns[(int)index].Visible = bVisible;
        }
        #endregion

        #endregion eventHandler(context)

        /// <summary>
        /// Scans the detail grid linearly for the first row whose Tag is the given id stored as an
        /// int, and returns null when none matches. Rows with a null or non-int Tag are skipped.
        /// Its cost grows with the row count, and callers inside loops multiply that cost.
        /// </summary>
        private System.Windows.Forms.DataGridViewRow HasMaterialRow(int materialID)
        {
            foreach (System.Windows.Forms.DataGridViewRow row in dataGridDetailListCtrl.Rows)
            {
                if (row == null || row.Tag == null || row.Tag is int == false || (int)row.Tag != materialID)
                {
                    continue;
                }
                return row;
            }

            return null;
        }

        /// <summary>
        /// Scans every cell of the icon grid, row by row, and returns the first cell whose Tag
        /// equals the id, or null.
        /// </summary>
        private System.Windows.Forms.DataGridViewCell HasMaterialCell_IconList(int materialID)
        {
            foreach (System.Windows.Forms.DataGridViewRow row in dataGridIconListCtrl.Rows)
            {
                foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells)
                {
                    if (cell == null || cell.Tag == null || (int)cell.Tag != materialID)
                    {
                        continue;
                    }
                    return cell;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the material's cell in the icon grid and turns its position into a flat row-major
        /// index. It returns false with -1 when the id is not found or the scan throws.
        /// </summary>
        private bool GetMaterialIndex_IconList(int materialID, out int getIndex)
        {
            getIndex = -1;

            try
            {
                int iRowCount = dataGridIconListCtrl.Rows.Count;
                int iColCount = dataGridIconListCtrl.Columns.Count;

                foreach (System.Windows.Forms.DataGridViewRow row in dataGridIconListCtrl.Rows)
                {
                    foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells)
                    {
                        if (cell == null || cell.Tag == null || (int)cell.Tag != materialID)
                        {
                            continue;
                        }
                        // Example: with 4 columns, a match at row 2, column 1 gives 2 × 4 + 1 = 9.
                        getIndex = row.Index * iColCount + cell.ColumnIndex;
                        return true;
                    }
                }
            }
            catch
            {
                getIndex = -1;
            }
            return false;
        }

        /// <summary>
        /// Reconciles the detail grid with the database after a change. targetMaterialID -1 means
        /// the whole current bin; any other value handles just that material. The runtime type of
        /// _detailData picks the mode: bin, recycle bin (rows must be Recycled), search result
        /// (rows must match the stored search condition), or browse (rows come from the bin's
        /// temporary clip list). Any other type returns without changes.
        /// </summary>
        private void SyncDetailDataGridView_DetailList(int targetMaterialID)
        {
            if (_detailData == null)
            {
                return;
            }

            bool isRecycle = false;
            bool isSearchView = false;
            bool isBrowse = false;
            int search_ConditionId = -1;

            if (_detailData is BinDetailData)
            {
                isRecycle = false;
                isSearchView = false;
                isBrowse = false;
            }
            else if (_detailData is RecycleBinDetailData)
            {
                isRecycle = true;
                isSearchView = false;
            }
            else if (_detailData is SearchResultDetailData)
            {
                isRecycle = false;
                isSearchView = true;
                // The search condition id is kept so that rows not yet shown can later be tested
                // against the same condition.
                search_ConditionId = ((SearchResultDetailData)_detailData).ConditionID;
                isBrowse = false;
            }
            else if (_detailData is BrowseDetailData)
            {
                isRecycle = false;
                isSearchView = false;
                isBrowse = true;
            }
            else
            {
                return;
            }

            Material materialTarget = AfxGetApp.Database.GetMaterial(targetMaterialID, false);
            System.Windows.Forms.DataGridViewRow rowTarget = HasMaterialRow(targetMaterialID);
            // currentBinId stays -1 when there is no current bin. The removal and reload work
            // below needs a positive id, so in that case it is skipped.
            int currentBinId = -1;
            if (_detailData.CurrentBin != null)
            {
                currentBinId = _detailData.CurrentBin.BinObject.BinID;
            }

            //Recordingの場合は毎回ターゲットの位置情報を更新する
            bool bTargetMaterialRecording = false;
            // A recording clip that already has a row and sits in the current bin only gets its
            // row queued for a full redraw, and the add and remove logic is skipped. If the clip's
            // BinID differs from the current bin, it falls through to normal handling.
            if (rowTarget != null && materialTarget != null && materialTarget is Clip && AfxGetApp.Database.IsRecording(materialTarget as Clip, false) == true)
            {
                bTargetMaterialRecording = true;
                //レコーディング中に対象が変わった時はここでは更新しない
                if (materialTarget.BinID != currentBinId)
                {
                    bTargetMaterialRecording = false;

                }

            }

            if (isSearchView == false)
            {
                #region 通常モード
                if (bTargetMaterialRecording == true)
                {
                    if (rowTarget != null)
                    {
                        // The row index is flagged with RowUpdateType.All in
                        // _updateTargetDataList, and DoAsyncUpdateContentsList then processes the
                        // flagged rows.
                        BoolPriority bp = new BoolPriority(true, true, RowUpdateType.All);
                        _updateTargetDataList.SetUpdateNeedFlag(rowTarget.Index, bp);
                        DoAsyncUpdateContentsList();
                    }
                }
                else
                {
                    List<Material> materiaList = null;
                    if (currentBinId > 0)
                    {
                        /* 一端現在のリストからなくなったものは削除する */
                        if (targetMaterialID == -1)
                        {
                            // The row count is captured before any rows are removed.
                            int iEnd = dataGridDetailListCtrl.Rows.Count;

                            if (isBrowse == false)
                            {
                                materiaList = AfxGetApp.Database.GetMaterialList(currentBinId, isRecycle);
                            }
                            else
                            {
                                // Browse views read the bin's temporary clip list instead of the
                                // material table. ToList takes a single snapshot, so every row
                                // below is compared against the same list.
                                materiaList = Cytaria.Contents.Query.GetTemporaryClipList(currentBinId).ToList();
                            }

                            /* 逆順で処理を行うことでインデックスの再割り当てに対応 */
                            for (int i = iEnd - 1; 0 <= i; --i)
                            {
                                System.Windows.Forms.DataGridViewRow row = null;
                                try
                                {
                                    // A failing indexer is swallowed; row stays null and that
                                    // index is skipped.
                                    row = dataGridDetailListCtrl.Rows[i];
                                }
                                catch
                                {
                                }
                                if (row == null || row.Tag == null)
                                {
                                    continue;
                                }

                                int eachMaterialId = (int)row.Tag;

                                // bFindFromDB stays true when no material in the fresh list has
                                // this row's id, and such rows are removed. Each row scans the
                                // whole list, so the work is rows times materials.
                                bool bFindFromDB = true;
                                foreach (Material eachMaterial in materiaList)
                                {
                                    if (eachMaterial == null || eachMaterial.MaterialID != eachMaterialId)
                                    {
                                        continue;
                                    }
                                    bFindFromDB = false;
                                    break;
                                }
                                if (bFindFromDB == true)
                                {
                                    // The index is read before removal. The steps run in this
                                    // order: drop the pending update entry, release the row's
                                    // resources, remove the grid row, then drop the id from the
                                    // detail data and the copied-id list.
                                    int removeIndex = row.Index;
                                    _updateTargetDataList.Remove(removeIndex);
                                    InitializeRowDetailListDispose(row);
                                    dataGridDetailListCtrl.Rows.RemoveAt(removeIndex);
                                    _detailData.RemoveMaterial(eachMaterialId);
                                    _copiedMaterialIdList.Remove(eachMaterialId);
                                }
                            }
                        }
                        else
                        {
                            // 指定DetailにPropagateがかかった場合 (内部でDatabase側の処理は済んでいることが前提)
                            Material targetMaterial = AfxGetApp.Database.GetMaterial(targetMaterialID);
                            if (targetMaterial != null)
                            {
                                /* 現在 View 表示しているリストから削除 
                                    　　 移動(ビン・リサイクルビン間での移動)などのデータ変更が行われたため View　表示から削除すべき状態であること確認してから削除する */
                                if (targetMaterial.BinID != currentBinId || targetMaterial.Recycled != isRecycle)
                                {
                                    for (int i = dataGridDetailListCtrl.Rows.Count - 1; 0 <= i; --i)
                                    {
                                        System.Windows.Forms.DataGridViewRow row = null;
                                        try
                                        {
                                            row = dataGridDetailListCtrl.Rows[i];
                                        }
                                        catch
                                        {
                                        }
                                        if (row == null || row.Tag == null || (int)row.Tag != targetMaterialID)
                                        {
                                            continue;
                                        }

                                        int removeIndex = row.Index;
                                        _updateTargetDataList.Remove(removeIndex);
                                        InitializeRowDetailListDispose(row);
                                        dataGridDetailListCtrl.Rows.RemoveAt(removeIndex);
                                        _detailData.RemoveMaterial(targetMaterialID);
                                        _copiedMaterialIdList.Remove(targetMaterialID);
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // In the second phase, for -1, every material in the fresh list that has no
                    // row yet is appended to both _detailData and the grid. Example: a grid
                    // showing {1, 2, 3} with the bin now holding {2, 3, 4} loses 1 in the first
                    // phase, gains 4 at the tail here, and leaves 2 and 3 as they are. materiaList
                    // is null when currentBinId was not positive, so nothing is added then.
                    if (targetMaterialID == -1)
                    {
                        // 指定DetailにPropagateがかかった場合 (内部でDatabase側の処理は済んでいることが前提)
                        // === 現在表示しているデータにビン内容を反映 ===
                        if (materiaList != null)
                        {
                            foreach (Material eachMaterial in materiaList)
                            {
                                if (eachMaterial == null)
                                {
                                    continue;
                                }
                                int eachMaterialId = eachMaterial.MaterialObject.MaterialID;

                                System.Windows.Forms.DataGridViewRow row = HasMaterialRow(eachMaterialId);
                                if (row != null)  // 現在表示しているリストに含まれているか
                                {
                                    // 指定部分のみ再描画
                                    if (targetMaterialID == eachMaterialId)
                                    {
                                        BoolPriority bp = new BoolPriority(true, true, RowUpdateType.All);
                                        _updateTargetDataList.SetUpdateNeedFlag(row.Index, bp);
                                        DoAsyncUpdateContentsList();
                                    }
                                }
                                else
                                {
                                    _detailData.AddTailMaterial(eachMaterialId);
                                    AddDataGridViewMaterialRow(eachMaterial);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The material is looked up again, after any removal above, to decide
                        // whether it belongs in this view now.
                        Material material = AfxGetApp.Database.GetMaterial(targetMaterialID);
                        if (material != null)
                        {
                            // The material still belongs to this bin and recycle state. An
                            // existing row is queued for a full redraw; otherwise the material is
                            // appended at the tail.
                            if (material.BinID == currentBinId && material.Recycled == isRecycle)
                            {
                                //現在のビンにあるなら
                                //すでに描画リストが存在しているなら
                                System.Windows.Forms.DataGridViewRow row = HasMaterialRow(targetMaterialID);
                                if (row != null)
                                {
                                    BoolPriority bp = new BoolPriority(true, true, RowUpdateType.All);
                                    _updateTargetDataList.SetUpdateNeedFlag(row.Index, bp);
                                    DoAsyncUpdateContentsList();
                                }
                                //なければ挿入する
                                else
                                {
                                    _detailData.AddTailMaterial(targetMaterialID);
                                    AddDataGridViewMaterialRow(material);
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            else
            {
                #region 検索モード
                // Search mode, target not found in the database: the reverse walk removes the
                // target's row and also any row whose material is now recycled. Rows whose
                // material lookup fails, other than the target, are kept.
                if (materialTarget == null)
                {
                    for (int i = dataGridDetailListCtrl.Rows.Count - 1; 0 <= i; --i)
                    {
                        System.Windows.Forms.DataGridViewRow row = null;
                        try
                        {
                            row = dataGridDetailListCtrl.Rows[i];
                        }
                        catch
                        {
                        }
                        if (row == null || row.Tag == null)
                        {
                            continue;
                        }

                        // The row is removed when it is the target's row, or when its material now
                        // resolves as recycled.
                        int eachMaterialId = (int)row.Tag;
                        bool bRemove = false;
                        if (targetMaterialID == eachMaterialId)
                        {
                            bRemove = true;
                        }
                        else
                        {
                            Material eachMaterial = AfxGetApp.Database.GetMaterial(eachMaterialId);
                            if (eachMaterial != null && eachMaterial.Recycled)
                            {
                                bRemove = true;
                            }
                        }
                        if (bRemove)
                        {
                            int removeIndex = row.Index;
                            _updateTargetDataList.Remove(removeIndex);
                            InitializeRowDetailListDispose(row);
                            dataGridDetailListCtrl.Rows.RemoveAt(removeIndex);
                            _detailData.RemoveMaterial(eachMaterialId);
                            _copiedMaterialIdList.Remove(eachMaterialId);
                        }
                    }
                }
                else
                {
                    // 指定部分のみ再描画

                    System.Windows.Forms.DataGridViewRow row = HasMaterialRow(targetMaterialID);
                    // A row already shown is only redrawn. A material not shown is added only when
                    // the stored condition still exists and IsHitSearchMaterial reports a match
                    // for it.
                    if (row != null)  // 現在表示しているリストに含まれているか
                    {
                        // 指定部分のみ再描画
                        BoolPriority bp = new BoolPriority(true, true, RowUpdateType.All);
                        _updateTargetDataList.SetUpdateNeedFlag(row.Index, bp);
                        DoAsyncUpdateContentsList();
                    }
                    else
                    {
                        ContentsSearchCondition cond = AfxGetApp.BinContents.Search.GetCondition(search_ConditionId);

                        if (cond != null && AfxGetApp.Database.IsHitSearchMaterial(cond, targetMaterialID))
                        {
                            // The id is appended to the detail data first, and the grid row is
                            // then built from a fresh lookup of the material.
                            _detailData.AddTailMaterial(targetMaterialID);

                            Material dbMaterial = AfxGetApp.Database.GetMaterial(targetMaterialID);
                            if (dbMaterial != null)
                            {
                                AddDataGridViewMaterialRow(dbMaterial);
                            }
                        }
                    }
                }
                #endregion
            }
        }
    }
}

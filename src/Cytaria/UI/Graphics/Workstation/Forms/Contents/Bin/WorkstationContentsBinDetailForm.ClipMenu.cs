/*
 * Runs the right-click menus of the bin detail list, which shows the materials in the current bin.
 * When the clip menu opens, one handler sets each item's enabled, visible, checked and bold state
 * from the selection, the view-mode fields, the copy and cut buffers, the database and the valid
 * channels. The click handlers then act on what is selected. They load or queue materials to a
 * channel, edit, pair or unpair them, recolor them, and switch between text and icon views. Export
 * runs through a notice dialog and then the export form, and keeps the last target path in
 * _exportTargetPath. Conversion either runs an import synchronously or exports a temporary file
 * and queues its re-import.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Cytaria;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Log;
using Cytaria.UI;
using static Cytaria.UI.PlayerControl;
using Third.Common.Application;
using static Third.Common.Logger;
using Cytaria.Resource.Common;
using ObmeZo;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.ImportExport;
using static Cytaria.Contents.Transfer.Import;
using Cytaria.Contents.Transfer;


namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    public partial class WorkstationContentsBinDetailForm : CytariaForm
    {
        #region private event

        /// <summary>
        /// Prepares the clip menu each time it opens. Every menu item is first re-enabled, and then
        /// each group is set from the current state. Items of the contextMenuBinUnselect menu are
        /// updated alongside their contextMenuBinDetail counterparts so the two menus agree.
        /// </summary>
        private void contextMenuClip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The header hit test is done only in text view, since the grid is the control shown
            // in that mode.
            if (_listViewMode == ListViewType.None) //テキスト表示
            {
                // DataGridView上にMouseがある場合にはContextMenuを表示しない。
                Point pt = dataGridDetailListCtrl.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hitTestInfo = ((DataGridView)dataGridDetailListCtrl).HitTest(pt.X, pt.Y);
                if (hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    // Cancelling here stops the menu from appearing over a column header. The rest
                    // of the setup is skipped.
                    e.Cancel = true;
                    return;
                }
            }

            // すべての項目を有効化する。
            ContextMenuStrip contextMenuStrip = sender.Equals(contextMenuClip) ? sender as ContextMenuStrip : null;
            // If the sender is not contextMenuClip this stays null, and both item loops are
            // skipped. The per-item settings below are still applied.
            if (contextMenuStrip != null)
            {
                foreach (var item in contextMenuStrip.Items)
                {
                    var menuItem = item as ToolStripMenuItem;
                    if (menuItem != null)
                    {
                        // This resets states left by the previous opening. Without it, an item
                        // disabled last time would stay disabled even where no later step sets it
                        // again.
                        menuItem.Enabled = true;
                    }
                }
            }

            // This one selection list feeds the convert checks, the export check and the color
            // check mark below.
            var materialIdList = GetSelectedMaterialIdList();

            // To P1/P2/P3
            contextMenuBinDetail_LoadtoP1.Font = new Font(this.contextMenuBinDetail_LoadtoP1.Font, (AfxGetApp.Channel.CurrentChannel == ChannelType.P1) ? FontStyle.Bold : FontStyle.Regular);
            // Only the item for the current channel is shown in bold. For example, with P2
            // current, LoadtoP2 is bold and the other two are regular.
            contextMenuBinDetail_LoadtoP2.Font = new Font(this.contextMenuBinDetail_LoadtoP2.Font, (AfxGetApp.Channel.CurrentChannel == ChannelType.P2) ? FontStyle.Bold : FontStyle.Regular);
            contextMenuBinDetail_LoadtoP3.Font = new Font(this.contextMenuBinDetail_LoadtoP1.Font, (AfxGetApp.Channel.CurrentChannel == ChannelType.P3) ? FontStyle.Bold : FontStyle.Regular);

            // Paste
            bool paste = false;
            // Paste is offered only when the form shows bin detail data and either the copy buffer
            // or the cut buffer holds at least one id.
            if (_detailData is BinDetailData)
            {
                if (_copiedMaterialIdList.Any() || _cuttedMaterialIdList.Any())
                {
                    paste = true;
                }
            }
            this.contextMenuBinDetail_Paste.Enabled = paste;
            this.contextMenuBinUnselect_Detail_Paste.Enabled = paste;

            // Add to Playlist
            contextMenuBinDetail_AddtoPlaylistP1.Enabled = AfxGetApp.Channel.CanInsertToPlaylistChannel(Manager.Instance.GetPlayer(ChannelType.P1), false);
            // Each channel's Add to Playlist item is enabled only when the channel layer accepts
            // an insert into that player's playlist.
            contextMenuBinDetail_AddtoPlaylistP2.Enabled = AfxGetApp.Channel.CanInsertToPlaylistChannel(Manager.Instance.GetPlayer(ChannelType.P2), false);
            contextMenuBinDetail_AddtoPlaylistP3.Enabled = AfxGetApp.Channel.CanInsertToPlaylistChannel(Manager.Instance.GetPlayer(ChannelType.P3), false);

            // Pairing/Unpairing
            contextMenuBinDetail_Pairing.Enabled = IsParingSelection();

            // Convert
            bool canConverMenu = false;
            // Each database check returns a count of convertible materials in the selection. Any
            // count above zero enables the matching item.
            bool canConvertToAviHqx = false;
            bool canConvertToMxf = false;
            bool canConvertToMxfOp1a = false;

            // Convert To HQX AVI
            canConvertToAviHqx = AfxGetApp.Database.CanConvertToAviHQX(materialIdList) > 0;
            // Convert To Mxf
            canConvertToMxf = AfxGetApp.Database.CanConvertToMxf(materialIdList) > 0;
            // Convert To Mxf Op1a
            canConvertToMxfOp1a = AfxGetApp.Database.CanConvertToMxfOp1a(materialIdList) > 0;

            // The Convert submenu is enabled if any one format applies. For example, if only the
            // MXF count is above zero, the submenu is enabled, HQ AVI is visible but disabled, and
            // MXF OP1a is hidden.
            canConverMenu = canConvertToAviHqx || canConvertToMxf || canConvertToMxfOp1a;
            this.contextMenuBinDetail_Convert.Enabled = canConverMenu;
            this.contextMenuBinDetail_Convert_ToHQAVI.Visible = true;
            this.contextMenuBinDetail_Convert_ToHQAVI.Enabled = canConvertToAviHqx;
            this.contextMenuBinDetail_Convert_ToMxfXDCAM.Visible = true;
            this.contextMenuBinDetail_Convert_ToMxfXDCAM.Enabled = canConvertToMxf;
            // The XDCAM MXF item's label comes from the transfer config. It is the same string
            // (argument false) used as that conversion's dialog caption.
            this.contextMenuBinDetail_Convert_ToMxfXDCAM.Text = GuiCommonConfig.Transfer.GetConvertFormatString(false);
            // Unlike the other two formats, OP1a is hidden rather than only disabled when nothing
            // selected can convert to it.
            this.contextMenuBinDetail_Convert_ToMxfOp1a.Visible = canConvertToMxfOp1a;
            this.contextMenuBinDetail_Convert_ToMxfOp1a.Enabled = canConvertToMxfOp1a;

            // Export To XDCAM
            bool export = AfxGetApp.Database.CanExportToXdcamDrive(materialIdList) > 0;
            bool isExist = AfxGetApp.Database.IsExistXDCAMDrive();
            this.contextMenuBinDetail_Export_MediaFileToXDCAMDrive.Visible = export;
            // The item is shown when any selected material can be exported, but is clickable only
            // when an XDCAM drive also exists. The plain & evaluates both flags, which were both
            // already computed.
            this.contextMenuBinDetail_Export_MediaFileToXDCAMDrive.Enabled = export & isExist;

            // “Display Icons’ related menus
            bool isText = false;
            bool isIcon = false;
            bool isIconLarge = false;
            // Exactly one of the three view check marks is set. Text view is ListViewType.None.
            // Icon view with sub-mode None is normal icons, and icon view with Large is large
            // icons. Any other combination leaves all three unchecked.
            if (_listViewMode == ListViewType.None)
            {
                isText = true;
            }
            else if (_listViewMode == ListViewType.IconView)
            {
                if (_listViewSubMode == ListViewSubType.None)
                {
                    isIcon = true;
                }
                else if (_listViewSubMode == ListViewSubType.Large)
                {
                    isIconLarge = true;
                }
            }
            this.contextMenuBinDetail_TextView.Checked = isText;
            this.contextMenuBinUnselect_Detail_TextView.Checked = isText;
            this.contextMenuBinDetail_IconView.Checked = isIcon;
            this.contextMenuBinUnselect_Detail_IconView.Checked = isIcon;
            this.contextMenuBinDetail_IconView_Large.Checked = isIconLarge;
            this.contextMenuBinUnselect_Detail_IconView_Large.Checked = isIconLarge;

            // Color
            contextMenuBinDetail_ClipViewColor1.Checked = false;
            // All color marks are cleared first, so none stays checked when the selection is not
            // exactly one material.
            contextMenuBinDetail_ClipViewColor2.Checked = false;
            contextMenuBinDetail_ClipViewColor3.Checked = false;
            contextMenuBinDetail_ClipViewColor4.Checked = false;
            contextMenuBinDetail_ClipViewColor5.Checked = false;
            // The null-conditional makes a null list count as "not one", so no material lookup
            // happens.
            if (materialIdList?.Count == 1)
            {
                var item = AfxGetApp.Database.GetMaterial(materialIdList[0]);
                if (item != null)
                {
                    // Color index n checks menu item ClipViewColor(n+1). For example, a material
                    // color of 2 checks ClipViewColor3. Values outside 0 to 4 check nothing.
                    int color = item.Color();
                    if (color == 0)
                    {
                        contextMenuBinDetail_ClipViewColor1.Checked = true;
                    }
                    else if (color == 1)
                    {
                        contextMenuBinDetail_ClipViewColor2.Checked = true;
                    }
                    else if (color == 2)
                    {
                        contextMenuBinDetail_ClipViewColor3.Checked = true;
                    }
                    else if (color == 3)
                    {
                        contextMenuBinDetail_ClipViewColor4.Checked = true;
                    }
                    else if (color == 4)
                    {
                        contextMenuBinDetail_ClipViewColor5.Checked = true;
                    }
                }
            }

            // Hide menu items about unused channel.
            if (contextMenuStrip != null)
            {
                // Items tagged with a ChannelType are hidden when that channel is not in
                // Manager.Instance.ValidChannels. Items without a channel tag keep their
                // visibility.
                foreach (var item in contextMenuStrip.Items)
                {
                    var menuItem = item as ToolStripMenuItem;
                    if (menuItem != null)
                    {
                        var tagObj = menuItem.Tag;
                        if (tagObj is ChannelType)
                        {
                            var ch = (ChannelType)tagObj;
                            menuItem.Visible = Manager.Instance.ValidChannels.Contains(ch);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// One handler serves the Load to P1/P2/P3 items. The target channel is read from the
        /// clicked item's Tag, not from its name.
        /// </summary>
        private void ContextMenu_LoadtoPlayer_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_LoadtoPlayer_Click()");
            int materialId = GetSelectedMaterialId();
            // A negative id means nothing is selected, so nothing is loaded.
            if (materialId >= 0)
            {
                var ctrl = sender as ToolStripMenuItem;
                if (ctrl != null)
                {
                    var tagObj = ctrl.Tag;
                    if (tagObj is ChannelType)
                    {
                        var ch = (ChannelType)tagObj;
                        // The start mode comes from config. Only the single id from
                        // GetSelectedMaterialId is loaded, even if more items are selected.
                        AfxGetApp.Player.Load(ch, materialId, AfxGetApp.Player.LoadStartMode.Config, false);
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the Add to Playlist items. As with loading, the channel comes from the item's
        /// Tag.
        /// </summary>
        private void contextMenuBinDetail_AddtoPlaylist_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_AddtoPlaylist_Click()");
            var ctrl = sender as ToolStripMenuItem;
            if (ctrl != null)
            {
                var tagObj = ctrl.Tag;
                if (tagObj is ChannelType)
                {
                    var ch = (ChannelType)tagObj;
                    // The selection is not checked here. InsertToPlaylistSelectedMaterial is given
                    // the player for the tagged channel and works from the current selection.
                    InsertToPlaylistSelectedMaterial(Manager.Instance.GetPlayer(ch));
                }
            }
        }

        /// <summary>
        /// This and the following edit handlers log the operation and pass it to the form's shared
        /// helpers. Cut and Copy fill the buffers that the opening handler checks to enable Paste.
        /// </summary>
        private void contextMenuBinDetail_Delete_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Delete_Click()");
            DeleteMaterial();
        }

        private void contextMenuBinDetail_Cut_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Cut_Click()");
            CutToBufferMaterial();
        }

        private void contextMenuBinDetail_Copy_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Copy_Click()");
            CopyToBufferMaterial();
        }

        private void contextMenuBinDetail_Paste_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Paste_Click()");
            PasteFromBufferMaterial();
        }

        private void contextMenuBinDetail_Rename_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Rename_Click()");
            ShowRenameDialog();
        }

        /// <summary>
        /// Pairs two selected materials. The first selected id becomes the left side and the second
        /// the right.
        /// </summary>
        private void contextMenuBinDetail_Pairing_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Pairing_Click()");

            // The same selection test that set the item's enabled state is repeated, because the
            // state may have changed since the menu opened.
            if (!IsParingSelection())
            {
                return;
            }

            // Indexing [0] and [1] relies on IsParingSelection having passed.
            var idList = GetSelectedMaterialIdList();
            int leftId = idList[0];
            int rightId = idList[1];

            // PairingManager にて管理するペア生成元の確認をスキップ
            bool confirmFlg = true;
            if (AfxGetApp.Player.IsCanPairingMaterial(leftId, rightId, confirmFlg))
            {
                // The wait cursor is shown while the database lookups and the pairing run.
                Cursor.Current = Cursors.WaitCursor;

                var leftMaterial = AfxGetApp.Database.GetMaterial(leftId);
                var rightMaterial = AfxGetApp.Database.GetMaterial(rightId);
                // If either material can no longer be found, the handler returns without pairing.
                if (leftMaterial == null || rightMaterial == null)
                {
                    return;
                }

                leftMaterial.Pairing(rightMaterial);

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Releases pairing for every selected material. It may first warn about items that are
        /// playing or cued.
        /// </summary>
        private void contextMenuBinDetail_Unpairing_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Unpairing_Click()");

            List<int> idList = this.GetSelectedMaterialIdList();
            // An empty or null selection returns before any dialog is created.
            if (idList == null || !idList.Any())
            {
                return;
            }
            CynodorMessageDialogWindow dig = new CynodorMessageDialogWindow();
            string caption = "";
            string msg = "";
            // IDList の分離対象が Play/Cue 中であれば確認ダイアログを表示する
            if (AfxGetApp.Player.RemoveIDNotUnpairingMaterial(idList))
            {
                if (idList == null)
                {
                    return;
                }

                // After the player call returns true, a list that still has ids gets an OK/Cancel
                // warning, with Cancel as the default. Cancel aborts, and OK continues with the
                // remaining ids.
                if (idList.Any())
                {
                    caption = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailView_ItemUnpairingWithLoadLockedItem_Caption;
                    msg = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailView_ItemUnpairingWithLoadLockedItem_Message;
                    DialogResult res = dig.Show(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    if (res == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                else
                {
                    // If no ids remain, there is nothing to unpair. An OK-only notice is shown and
                    // the handler returns.
                    caption = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailView_ItemUnpairingNotLoadLockedItem_Caption;
                    msg = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailView_ItemUnpairingNotLoadLockedItem_Message;
                    dig.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            Cursor.Current = Cursors.WaitCursor;

            // ペアリング解除する
            foreach (var id in idList)
            {
                // Ids that no longer resolve to a material are skipped, and the rest are still
                // released.
                var material = AfxGetApp.Database.GetMaterial(id);
                if (material != null)
                {
                    material.ReleasePairing();
                }
            }

            Cursor.Current = Cursors.Default;
        }

        // contextMenuExport
        /// <summary>
        /// Export 呼出し
        /// </summary>
        public void DoContextMenu_Export()
        {
            // エクスポート対象の判定フラグを True にする。
            _isExpandAreaSelectedItemsExport = true;

            // エクスポートメニューを表示
            this.contextMenuExport.Show(this, PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Export All 呼出し
        /// </summary>
        public void DoContextMenu_ExportAll()
        {
            // エクスポート対象の判定フラグを False にする。
            _isExpandAreaSelectedItemsExport = false;

            // エクスポートメニューを表示
            this.contextMenuExport.Show(this, PointToClient(Cursor.Position));
        }

        /// <summary>
        /// エクスポート処理。
        /// </summary>
        /// <param name="isSelect">選択中の項目のみをエクスポートする場合は「True」、
        /// すべての項目をエクスポートする場合は「False」。</param>
        /// <param name="exportType">エクスポート種別。</param>
        public void DoContextMenu_Export(bool isSelect, ExportType exportType)
        {
            // TWFファイルエクスポート確認メッセージ表示
            if (exportType == ExportType.Twf)
            {
                // The TWF notice appears only while the config flag allows it. Ticking "do not
                // show again" clears the flag, so later exports skip the dialog.
                if (AfxGetApp.Config.GetNeedToShowTwfFilesExportMessage())
                {
                    using (CynodorMessageDialogWindow tdw = new CynodorMessageDialogWindow())
                    {
                        tdw.CheckBoxChecked = false;
                        tdw.Show(
                            Resources.Str_Transfer_Export_ExportTwfFile_Message,
                            Resources.Str_Transfer_Export_ExportTwfFile_Caption,
                            Resources.Str_Common_CheckDoNotShowThisMessageAgain,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1);

                        // The check box state is read after Show returns, so the choice is saved
                        // only once the user closes the dialog.
                        if (tdw.CheckBoxChecked == true)
                        {
                            AfxGetApp.Config.SetNeedToShowTwfFilesExportMessage(false);
                        }
                    }
                }
            }
            // Mediaファイルエクスポート確認メッセージ表示
            else if (exportType == ExportType.Media)
            {
                // Media export has its own separate flag. MediaToXDCAMDrive and any other type get
                // no notice.
                if (AfxGetApp.Config.GetNeedToShowMediaFilesExportMessage())
                {
                    using (CynodorMessageDialogWindow tdw = new CynodorMessageDialogWindow())
                    {
                        tdw.CheckBoxChecked = false;
                        tdw.Show(
                            Resources.Str_Transfer_Export_ExportMediaFile_Message,
                            Resources.Str_Transfer_Export_ExportMediaFile_Caption,
                            Resources.Str_Common_CheckDoNotShowThisMessageAgain,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1);

                        if (tdw.CheckBoxChecked == true)
                        {
                            AfxGetApp.Config.SetNeedToShowMediaFilesExportMessage(false);
                        }
                    }
                }
            }

            // isSelect picks between the current selection and every material in the list.
            List<int> materials = isSelect ? GetSelectedMaterialIdList() : GetMaterialIdList();

            // When there is nothing to export, the export form is never opened.
            if (materials == null || !materials.Any())
            {
                return;
            }

            using (var form = new WorkstationContentsExportForm(materials, exportType))
            {
                form.ConfigPathType = ConfigurationForm.ConfigPathType.Transfer;
                // The form starts from the last path used. _exportTargetPath is updated only when
                // the form closes with OK, so a cancelled export keeps the earlier path.
                form.ExportPath = _exportTargetPath;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    _exportTargetPath = form.ExportPath;
                }
            }
        }

        // contextMenuBinDetail_Export_MediaFile
        #region Export Media File
        private void contextMenuBinDetail_Export_MediaFile_Click(object sender, EventArgs e)
        {
            // This handler and the two after it always export only the selected items.
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Export_MediaFile_Click()");
            this.DoContextMenu_Export(true, ExportType.Media);
        }
        #endregion

        // ExportMediaDrive ( XDCAM )
        #region Export Media File To XDCAM Drive
        private void contextMenuBinDetail_Export_MediaFileToXDCAMDrive_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Export_MediaFileToXDCAMDrive_Click()");
            this.DoContextMenu_Export(true, ExportType.MediaToXDCAMDrive);
        }
        #endregion

        // contextMenuBinDetail_Export_TwfFile
        #region Export Twf File
        private void contextMenuBinDetail_Export_TwfFile_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Export_TwfFile_Click()");
            this.DoContextMenu_Export(true, ExportType.Twf);
        }
        #endregion

        // contextMenuBinDetail_Convert
        // contextMenuBinDetail_Convert_ToHQAVI
        // contextMenuBinDetail_Convert_ToMxfXDCAM
        // contextMenuBinDetail_Convert_ToMxfOp1a
        #region Convert
        private bool ConfirmFormatConversion(List<int> listMaterialId, string caption)
        {
            // Builds the confirmation text and returns true only when the user answers Yes.
            string msg = "";

            // For one material, its name goes into the message. If that material is missing, false
            // is returned without showing a dialog. For more than one, the count is used instead,
            // for example "3".
            if (listMaterialId.Count == 1)
            {
                Material material = AfxGetApp.Database.GetMaterial(listMaterialId[0]);

                if (material == null)
                {
                    return false;
                }

                msg = Resources.Str_Msg_Confirm_FormatConversion;
                msg = string.Format(msg, material.MaterialObject.MaterialName);
            }
            else
            {
                msg = Resources.Str_Msg_Confirm_FormatConversion_Multi;
                msg = string.Format(msg, listMaterialId.Count);
            }

            using (CynodorMessageDialogWindow tdw = new CynodorMessageDialogWindow())
            {
                // No is the default button, so pressing Enter declines the conversion.
                var res = tdw.Show(
                    msg,
                    caption,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2
                    );
                return res == DialogResult.Yes;
            }
        }

        /// <summary>
        /// Converts the selected materials to HQX AVI. Materials the database rejects are filtered
        /// out first, and the user confirms once for the whole set.
        /// </summary>
        private void contextMenuBinDetail_Convert_ToHQAVI_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Convert_ToHQAVI_Click()");

            // A null list and an empty list both end the handler before any filtering.
            List<int> listMaterialId = GetSelectedMaterialIdList();
            if (listMaterialId == null)
            {
                return;
            }
            if (!listMaterialId.Any())
            {
                return;
            }

            List<int> converterTargetMaterial = new List<int>();

            foreach (int materialId in listMaterialId)
            {
                // This per-id overload is a bool test, unlike the count-returning overload used
                // when the menu opens.
                if (AfxGetApp.Database.CanConvertToAviHQX(materialId))
                {
                    converterTargetMaterial.Add(materialId);
                }
            }

            // If none of the selected materials qualify, no confirmation dialog is shown.
            if (!converterTargetMaterial.Any())
            {
                return;
            }

            // Passing true asks the transfer config for the AVI label. false gives the MXF label
            // used by the next handler.
            string caption = GuiCommonConfig.Transfer.GetConvertFormatString(true);
            if (!ConfirmFormatConversion(converterTargetMaterial, caption))
            {
                return;
            }

            // Each material is handled on its own, so a missing or failing one does not stop the
            // rest.
            foreach (int materialId in converterTargetMaterial)
            {
                Material material = AfxGetApp.Database.GetMaterial(materialId);
                if (material == null)
                {
                    continue;
                }

                // A clip with media is converted directly by a synchronous import in AVI HQX mode
                // into the current bin. A clip whose Media is null is skipped.
                if (material is Clip)
                {
                    Clip clip = material as Clip;
                    if (clip != null && clip.Media != null)
                    {
                        var importItem = new MaterialImportItem();
                        importItem.SrcMaterialHelper = material;
                        importItem.BinHelper = AfxGetApp.Database.GetBin(AfxGetApp.BinContents.CurrentBinID);
                        importItem.TransferMode = Cytaria.Contents.Transfer.TransferMode.AviHqx;
                        importItem.ClipName = material.MaterialName;
                        AfxGetApp.Transfer.SetImportItemByConfig(importItem);

                        // A result other than Done is logged as a warning, including ResultDetail
                        // when there is one. Nothing is shown to the user.
                        if (Cytaria.Contents.Transfer.Import.Engine.Execute(importItem) != Cytaria.Contents.Transfer.Item.Status.Done)
                        {
                            Cytaria.Log.Manager.Warn(String.Format("Failed to convert {0}. {1}", material.MaterialName, importItem.ResultDetail ?? ""));
                        }
                    }
                }
                else
                {
                    // A non-clip material is first exported to a new file in the media folder. The
                    // name is "_conv_" plus a new GUID plus ".avi", so repeated conversions never
                    // collide.
                    string guid = Guid.NewGuid().ToString() + ".avi";

                    Cytaria.Contents.Transfer.ExportItem item = material.ExportMediaFile(System.IO.Path.Combine(AfxGetApp.Config.GetMediaFolder(), "_conv_" + guid), Cytaria.Contents.Transfer.TransferMode.AviHqx);

                    if (item != null)
                    {
                        // The exported file is wrapped as a plain import with Auto transfer mode,
                        // and its name is taken from the source material.
                        var importItem = new SingleImportItem { SrcFilePath = item.DstFilePath };
                        importItem.BinHelper = AfxGetApp.Database.GetBin(AfxGetApp.BinContents.CurrentBinID);
                        importItem.SourceType = Cytaria.Contents.Transfer.Item.Source.Import;
                        importItem.TransferMode = Cytaria.Contents.Transfer.TransferMode.Auto;
                        importItem.ClipName = material.MaterialName;
                        AfxGetApp.Transfer.SetImportItemByConfig(importItem);

                        // The import is not run here. It is handed to ConvertWaitingManager to run
                        // later, unlike the direct clip path above.
                        var convertItem = new ConvertWaitingItem(importItem);
                        ConvertWaitingManager.GetInstance().AddItem(convertItem);
                    }
                }
            }
        }

        /// <summary>
        /// Converts the selected materials to MXF for XDCAM. Unlike the AVI path, every material,
        /// clip or not, is exported to a temporary file and its re-import is queued.
        /// </summary>
        private void contextMenuBinDetail_Convert_ToMxfXDCAM_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Convert_ToMxfXDCAM_Click()");

            List<int> listMaterialId = GetSelectedMaterialIdList();
            if (listMaterialId == null)
            {
                return;
            }
            if (!listMaterialId.Any())
            {
                return;
            }

            List<int> converterTargetMaterial = new List<int>();

            foreach (int materialId in listMaterialId)
            {
                if (AfxGetApp.Database.CanConvertToMxf(materialId))
                {
                    converterTargetMaterial.Add(materialId);
                }
            }

            if (!converterTargetMaterial.Any())
            {
                return;
            }

            string caption = GuiCommonConfig.Transfer.GetConvertFormatString(false);
            if (!ConfirmFormatConversion(converterTargetMaterial, caption))
            {
                return;
            }

            foreach (int materialId in converterTargetMaterial)
            {
                Material material = AfxGetApp.Database.GetMaterial(materialId);
                if (material != null)
                {
                    string guid = Guid.NewGuid().ToString() + ".mxf";

                    // The export transfer mode for MXF comes from config (argument false), not
                    // from a fixed mode.
                    TransferMode transferMode = AfxGetApp.Config.GetExportTransferMode(MediaType.Mxf, false);
                    Cytaria.Contents.Transfer.ExportItem item = material.ExportMediaFile(System.IO.Path.Combine(AfxGetApp.Config.GetMediaFolder(), "_conv_" + guid), transferMode);

                    if (item != null)
                    {
                        var importItem = new SingleImportItem { SrcFilePath = item.DstFilePath };
                        importItem.BinHelper = AfxGetApp.Database.GetBin(AfxGetApp.BinContents.CurrentBinID);
                        importItem.SourceType = Cytaria.Contents.Transfer.Item.Source.Import;
                        importItem.TransferMode = Cytaria.Contents.Transfer.TransferMode.Auto;
                        importItem.ClipName = material.MaterialName;
                        AfxGetApp.Transfer.SetImportItemByConfig(importItem);

                        var convertItem = new ConvertWaitingItem(importItem);
                        ConvertWaitingManager.GetInstance().AddItem(convertItem);
                    }
                }
            }
        }

        /// <summary>
        /// Converts to MXF OP1a only for materials that resolve as clips with media. The import
        /// runs synchronously, in the same way as the AVI clip path.
        /// </summary>
        private void contextMenuBinDetail_Convert_ToMxfOp1a_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Convert_ToMxfOp1a_Click()");
            List<int> listMaterialId = GetSelectedMaterialIdList();
            if (listMaterialId == null)
            {
                return;
            }
            if (!listMaterialId.Any())
            {
                return;
            }

            List<int> converterTargetMaterial = new List<int>();

            foreach (int materialId in listMaterialId)
            {
                if (AfxGetApp.Database.CanConvertToMxfOp1a(materialId))
                {
                    converterTargetMaterial.Add(materialId);
                }
            }

            if (!converterTargetMaterial.Any())
            {
                return;
            }

            // The caption is a fixed resource string, not the config-derived label used by the
            // other two conversions.
            string caption = Resources.Str_Convert_To_MxfOp1a;
            if (!ConfirmFormatConversion(converterTargetMaterial, caption))
            {
                return;
            }

            foreach (int materialId in converterTargetMaterial)
            {
                // GetClip is used, so ids that pass the database check but do not resolve to a
                // clip with media are skipped silently.
                Clip clip = AfxGetApp.Database.GetClip(materialId);
                if (clip != null && clip.Media != null)
                {
                    var importItem = new MaterialImportItem();
                    importItem.SrcMaterialHelper = clip;
                    importItem.BinHelper = AfxGetApp.Database.GetBin(AfxGetApp.BinContents.CurrentBinID);
                    importItem.TransferMode = Cytaria.Contents.Transfer.TransferMode.MxfOp1a;
                    importItem.ClipName = clip.MaterialName;
                    AfxGetApp.Transfer.SetImportItemByConfig(importItem);

                    // Failures are only logged as warnings, and the loop continues with the next
                    // clip.
                    if (Cytaria.Contents.Transfer.Import.Engine.Execute(importItem) != Cytaria.Contents.Transfer.Item.Status.Done)
                    {
                        Cytaria.Log.Manager.Warn(String.Format("Failed to convert {0}. {1}", clip.MaterialName, importItem.ResultDetail ?? ""));
                    }
                }
            }
        }

        #endregion

        // contextMenuBinDetail_ClipViewColor
        #region Clip View Color
        private void contextMenuBinDetail_ClipViewColorDefault_Click(object sender, EventArgs e)
        {
            // The color handlers store an index from 0 to 4. The Default item and ClipViewColor1
            // both write index 0, which the opening handler shows as a check on ClipViewColor1.
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_ClipViewColorDefault_Click()");
            UpdateSelectedClipViewColor(0);
        }

        private void contextMenuBinDetail_ClipViewColor1_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_ClipViewColor1_Click()");
            // Menu item n writes index n-1. This mirrors the mapping the opening handler uses for
            // its check marks.
            UpdateSelectedClipViewColor(0);
        }

        private void contextMenuBinDetail_ClipViewColor2_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_ClipViewColor2_Click()");
            UpdateSelectedClipViewColor(1);
        }

        private void contextMenuBinDetail_ClipViewColor3_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_ClipViewColor3_Click()");
            UpdateSelectedClipViewColor(2);
        }

        private void contextMenuBinDetail_ClipViewColor4_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_ClipViewColor4_Click()");
            UpdateSelectedClipViewColor(3);
        }

        private void contextMenuBinDetail_ClipViewColor5_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_ClipViewColor5_Click()");
            UpdateSelectedClipViewColor(4);
        }
        #endregion

        // contextMenuBinDetail_IconView
        // contextMenuBinDetail_TextView
        #region IconView
        private void contextMenuBinDetail_IconView_Large_Click(object sender, EventArgs ec)
        {
            // The view handlers set the two mode fields that the opening handler reads for its
            // check marks. They then rebuild the view with UpdateDataView(true).
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_IconView_Large_Click()");

            // Large icons need both fields set. The mode alone would leave the sub-mode from
            // before.
            _listViewMode = ListViewType.IconView;
            _listViewSubMode = ListViewSubType.Large;
            this.UpdateDataView(true);
        }

        private void contextMenuBinDetail_IconView_Click(object sender, EventArgs ec)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_IconView_Click()");

            _listViewMode = ListViewType.IconView;
            _listViewSubMode = ListViewSubType.None;
            this.UpdateDataView(true);
        }

        private void contextMenuBinDetail_TextView_Click(object sender, EventArgs ec)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_TextView_Click()");

            // Text view resets the sub-mode to None as well. This lets the header hit test in the
            // opening handler apply, because it runs only in this mode.
            _listViewMode = ListViewType.None;
            _listViewSubMode = ListViewSubType.None;
            this.UpdateDataView(true);
        }

        /// <summary>
        /// The single selected id is passed on as is. If nothing is selected, this may be the
        /// negative id that the load handler treats as no selection.
        /// </summary>
        private void showFilmstripToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::showFilmstripToolStripMenuItem_Click()");
            var id = GetSelectedMaterialId();
            this.ShowFilmStripDialog(id);
        }

        /// <summary>
        /// Opens properties for the single id from GetSelectedMaterialId. It uses the same lookup
        /// as the filmstrip handler.
        /// </summary>
        private void contextMenuBinDetail_Properties_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBinDetail_Properties_Click()");
            var id = GetSelectedMaterialId();
            this.ShowPropertiesDialog(id);
        }

        #endregion

        #endregion

    }
}

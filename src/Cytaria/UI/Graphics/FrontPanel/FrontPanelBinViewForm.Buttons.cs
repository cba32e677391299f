/*
 * Handles the bin view's buttons, pop-up menus, list navigation and the saving and loading of view
 * settings. The toggle-button handlers for menu, import, export and new browse folder all work the
 * same way. When the button is checked they set each menu item's enabled and visible state from
 * the current selection in contentsListView and from database queries, then open a root menu just
 * below the button. When it is unchecked they hide that menu. LoadConfig applies stored values and
 * sets the _was…LoadedFirst flags, and SaveConfig writes a key only after its flag is set. Both do
 * nothing outside front-panel mode. Delete and restore gather the selected Materials and pass them
 * to DeleteMaterials or RestoreMaterials.
 */
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.Log.Util;
using Cytaria.NetshUtil;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using static Third.Common.Logger;
using System.Text.RegularExpressions;
using Point = System.Drawing.Point;
using DevConLib;
using Cytaria.UI;
using Cytaria.UI.FrontPanel;
using ObmeZo;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
    //==========================================================================
    /// <summary>
    /// 片栏视图窗体
    /// </summary>
    //==========================================================================
    public partial class FrontPanelBinViewForm : CytariaForm, IListShortcut
    {
        //----------------------------------------------------------------------
        /// <summary>
        /// 指定の「ファイル管理フォルダ」に、リモートの「Full UMID」フォルダへの接続を作成します。
        /// ロカール設定によっては、新規作成フォルダ名、作成のメッセージなどがことなります。
        /// </summary>
        //----------------------------------------------------------------------
        private void CreateNewP2Connection() {

            // The shared folder-selection popup opens at the MyComputer level, and
            // ImportExport.GetIgnoreDrives(";", true) is passed as its fourth argument. A
            // connection is created only when the popup returns OK; any other result leaves
            // everything unchanged.
            if (FrontPanelAppForm.AppForm.FolderSelectionPopup.Show(_strFolderSelectionCreateConnection, FrontPanelFolderSelectionPopupForm.FolderType.MyComputer, false, ImportExport.GetIgnoreDrives(";", true)) == DialogResult.OK) {

                // The chosen path is read back from the shared popup after it closes. The same
                // string is passed as both of CreateBrowseConnection's first two arguments, with
                // folder type P2.
                string strPath = FrontPanelAppForm.AppForm.FolderSelectionPopup.CurrentFolderPath;

                CreateBrowseConnection(strPath, strPath, BrowseFolderType.P2);
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 「ビンフォルダ」を冷凍庫に移動します。
        /// </summary>
        /// <param name="temporary">BrowseBinTemporary</param>
        /// <param name="force">強制的なフォルダ削除</param>
        /// <returns>移動した場合はtrue、それ以外はfalse</returns>
        //----------------------------------------------------------------------
        private bool DeleteBrowseConnection(BrowseBinTemporary temporary, bool force) {

            //「ビンフォルダ削除」を実行しません
            if (temporary == null || temporary.Bin == null) {
                // With no temporary entry, or one that has no Bin, there is nothing to delete, so
                // the method returns false before any prompt, cancel or list change.
                return false;
            }

            // When force is true, validation and the confirmation dialog are both skipped, and the
            // method goes straight to cancelling and deleting.
            if (!force) {

                //「ビンフォルダ削除」を実行可能妥当性チェック
                if (CheckWhetherFolderCanBeDeleted(temporary.Bin) == false) {
                    // A bin that fails the deletability check is left as it is, and the user is
                    // never asked.
                    return false;
                }

                //メッセージ生成
                string strMessage = "";

                //ターゲットビンへの案内メッセージ生成
                if (AfxGetApp.BinContents.IsExternalRecordTargetBin(temporary.Bin.BinID)) {
                    // When the bin is the external record target, a notice is placed before the
                    // confirmation text so the user sees it in the same dialog.
                    strMessage = Cytaria.Resource.Workstation.Resources.Str_BrowseFolderTopView_RecordTargetBin;
                }

                //接続削除の案内メッセージ生成
                if (strMessage != "") {
                    // The blank line is added only when a notice exists. A record-target bin gives
                    // "notice\r\n\r\nconfirm"; any other bin gives just the confirmation text.
                    strMessage += "\r\n" + "\r\n";
                }
                strMessage += _strConfirmDeleteConnection;

                //メッセージ表示
                if (FrontPanelAppForm.AppForm.MessagePopup.Show(strMessage, MessageBoxButtons.YesNo) == DialogResult.No) {
                    // Answering No aborts, and neither the temporary entry nor the bin is touched.
                    return false;
                }

                //「ビンフォルダ削除」を実行可能妥当性チェック(再チェック)
                if (CheckWhetherFolderCanBeDeleted(temporary.Bin) == false) {
                    // Validation runs a second time after the modal dialog returns. The deletion
                    // therefore depends on the bin's state at the moment of deleting, not on its
                    // state before the prompt.
                    return false;
                }
            }

            //「一時ビンフォルダ」情報をキャンセル通知
            if (temporary.Temporary != null) {
                // The temporary entry is cancelled before the bin is deleted. This happens even if
                // the deletion below then fails.
                temporary.Temporary.Cancel();
            }

            //「ビンフォルダ削除」を実行処理
            if (temporary.Bin.Delete() && GuiCommonRes.GetInstance().GetBrowseBinTemporaryList(temporary.FolderType).Remove(temporary)) {
                return true;
            }

            return false;
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 前の項目を選択します。
        /// </summary>
        //----------------------------------------------------------------------
        public void SelectPreviousItem() {
            // Selection movement is handled entirely by the contents list control; this method and
            // SelectNextItem only forward to it.
            contentsListView.SelectPreviousItem();
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 次の項目を選択します。
        /// </summary>
        //----------------------------------------------------------------------
        public void SelectNextItem() {
            contentsListView.SelectNextItem();
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 前のページにスクロールします。
        /// </summary>
        //----------------------------------------------------------------------
        public void ScrollToPreviousPage() {
            // The view moves by one page, which is the scrollbar's LargeChange. For example, Value
            // 30 with LargeChange 10 becomes 20; ScrollToNextPage adds the same amount.
            contentsListView.VScrollBar.Value -= contentsListView.VScrollBar.LargeChange;
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 次のページにスクロールします。
        /// </summary>
        //----------------------------------------------------------------------
        public void ScrollToNextPage() {
            contentsListView.VScrollBar.Value += contentsListView.VScrollBar.LargeChange;
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// リストの先頭にスクロールします。
        /// </summary>
        //----------------------------------------------------------------------
        public void ScrollToTop() {
            // The ItemCount guard is needed because an empty list has no index 0 to scroll to.
            if (contentsListView.ItemCount > 0) {
                contentsListView.ScrollItemIntoView(0);
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// リストの末尾にスクロールします。
        /// </summary>
        //----------------------------------------------------------------------
        public void ScrollToBottom() {
            if (contentsListView.ItemCount > 0) {
                // The last item's index is ItemCount - 1; with 5 items, index 4 is scrolled into
                // view.
                contentsListView.ScrollItemIntoView(contentsListView.ItemCount - 1);
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 選択項目を削除します。
        /// </summary>
        //----------------------------------------------------------------------
        public void DeleteSelectedItem() {
            //「ビン」が選択状態の場合
            if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BinFolder) {
                // This runs only while the bin tab is selected, so the delete button does nothing
                // on other tabs. Selected indices with no item are skipped, and every remaining
                // item's Tag must be a Material because of the direct cast.
                var materials = contentsListView.SelectedIndices.Select(index => contentsListView.GetItem(index))
                                .Where(item => item != null)
                                .Select(item => (Material)item.Tag)
                                .ToList();
                if (materials.Count > 0) {
                    // With an empty selection, DeleteMaterials is not called at all.
                    DeleteMaterials(materials);
                }
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 選択している項目を実行します。
        /// </summary>
        //----------------------------------------------------------------------
        public void ExecuteSelectedItem() {
            //選択項目取得
            FpContentsListViewItem item = contentsListView.GetItem(contentsListView.SelectedIndex);
            // The "as" cast gives null for a missing item or a non-Material tag, and both cases
            // return early together with recycled materials.
            Material material = item?.Tag as Material;
            if (material == null || material.Recycled == true) {
                return;
            }

            // The target is whatever channel the channel view has selected at the moment.
            // Non-player channels are ignored without any message.
            ChannelType ch = FrontPanelAppForm.AppForm.ChannelViewForm.SelectedChannel;
            if (ch.IsPlayerChannel()) {
                // The player comes from _uiManager for the chosen channel, and the load result is
                // not checked here. LoadClip, by contrast, switches views only when the load
                // succeeds.
                FrontPanelAppForm.AppForm.LoadContentToPlayer(_uiManager.GetPlayer(ch), material);
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 指定したキーの項目を取り出します。
        /// </summary>
        /// <param name="key"></param>
        //----------------------------------------------------------------------
        public void LoadConfig(FrontPanelConfigHelper.ConfigKey key) {

            // フロントパネルモードでない場合は、このメソッドは無視する
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) {
                // While the workstation is the active GUI, the view belongs to it and stored
                // settings are neither applied nor written.
                return;
            }

            //「現在ビンフォルダ」読込み。
            if (key == FrontPanelConfigHelper.ConfigKey.Bin_Current) {

                // The stored name is compared with each bin's FolderName from the top, and the
                // first match is selected. If no bin matches, or the stored value is empty, the
                // current selection stays as it is.
                string strBinName = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_Current);

                // 合致するフォルダの項目を選択状態にする
                for (int i = 0; i < _binFolderListView.ItemCount; i++) {
                    Bin bin = (Bin)_binFolderListView.GetItemTag(i);
                    if (bin != null && bin.FolderName == strBinName) {
                        // The loop stops at the first match, so when two bins share a folder name,
                        // the earlier row wins.
                        _binFolderListView.SelectedIndex = i;
                        break;
                    }
                }

                // 起動後の最初の読み込み
                _wasCurrentBinLoadedFirst = true;
            }
            //「ディスプレイ モード」読込み。
            else if (key == FrontPanelConfigHelper.ConfigKey.Bin_DisplayMode) {

                string strValue = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_DisplayMode);

                // Only the exact value "Thumbnail" gives Icon view. "List", an empty string or any
                // unknown value falls back to Detail.
                contentsListView.View = (strValue == "Thumbnail") ? FpContentsListViewCtrl.ViewMode.Icon : FpContentsListViewCtrl.ViewMode.Detail;

                // 起動後の最初の読み込み
                _wasDisplayModeLoadedFirst = true;
            }
            //「ソート状態」。
            else if (key == FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_ColumnIndex ||
                     key == FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_Order) {

                // Both sort values are read and applied whichever sort key triggered the call.
                // LoadConfig() calls this branch twice, and the second call applies the same
                // result again.
                string strMethodValue = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_ColumnIndex);
                string strOrderValue  = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_Order);

                // ソート方法(SortingMethod)
                if (strMethodValue == "0") {
                    // Column value "0" gives a thumbnail sort, and any other value, including a
                    // missing one, gives a name sort. Order "Ascend" is ascending and anything
                    // else is descending. For example, "0" with "Descend" gives ThumbDescending,
                    // and "2" with "Ascend" gives NameAscending.
                    contentsListView.Sorting = (strOrderValue == "Ascend") ? FpContentsListViewCtrl.SortingMethod.ThumbAscending : FpContentsListViewCtrl.SortingMethod.ThumbDescending;
                }
                else {
                    contentsListView.Sorting = (strOrderValue == "Ascend") ? FpContentsListViewCtrl.SortingMethod.NameAscending : FpContentsListViewCtrl.SortingMethod.NameDescending;
                }
                // 起動後の最初の読み込み
                _wasSortColumnIndexLoadedFirst = true;
                // Both flags are set here because this branch has applied both stored values. That
                // allows SaveConfig to write either sort key from now on.
                _wasSortOrderLoadedFirst = true;
            }
            //ワーキングモード
            else if (key == FrontPanelConfigHelper.ConfigKey.General_DFMode ||
                     key == FrontPanelConfigHelper.ConfigKey.General_SyncPlay ||
                     key == FrontPanelConfigHelper.ConfigKey.General_SyncPairedOnly) {

                // The working-mode keys store nothing in this form. They only rebuild the contents
                // list, with argument false, and refresh the buttons so both reflect the new mode.
                UpdateContentsListView(false);
                UpdateButtons();
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 各項目を取り出します。
        /// </summary>
        //----------------------------------------------------------------------
        public void LoadConfig() {
            // 「ビン」
            LoadConfig(FrontPanelConfigHelper.ConfigKey.Bin_Current);
            // The current bin is loaded before the display mode and the sort keys, matching the
            // order of SaveConfig().
            LoadConfig(FrontPanelConfigHelper.ConfigKey.Bin_DisplayMode);
            LoadConfig(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_ColumnIndex);
            LoadConfig(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_Order);
            // Of the three working-mode keys, only General_DFMode is triggered here.
            // General_SyncPlay and General_SyncPairedOnly take effect only when the keyed overload
            // is called with them.
            LoadConfig(FrontPanelConfigHelper.ConfigKey.General_DFMode);
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 指定したキーの項目を保存します。
        /// </summary>
        /// <param name="key"></param>
        //----------------------------------------------------------------------
        public void SaveConfig(FrontPanelConfigHelper.ConfigKey key) {

            // フロントパネルモードでない場合は、このメソッドは無視する
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) {
                // As in LoadConfig, nothing is written outside front-panel mode. Settings changed
                // while the workstation is active therefore do not reach the stored values.
                return;
            }

            // Each branch checks its own flag, which LoadConfig sets. A save requested before the
            // matching load returns without writing, so the stored value is not replaced by the
            // control's initial state.
            if (key == FrontPanelConfigHelper.ConfigKey.Bin_Current) {

                // 起動後の最初の読み込み
                if (!_wasCurrentBinLoadedFirst)
                    return;

                // The tag at the selected index is read. When it holds no bin the stored value is
                // left unchanged, which is the case with no selection or a row without a bin.
                Bin bin = (Bin)_binFolderListView.GetItemTag(_binFolderListView.SelectedIndex);
                if (bin != null) {
                    FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_Current, bin.FolderName);
                }
            }
            else if (key == FrontPanelConfigHelper.ConfigKey.Bin_DisplayMode) {

                // 起動後の最初の読み込み
                if (!_wasDisplayModeLoadedFirst)
                    return;

                // Icon view is saved as "Thumbnail" and every other view as "List". Because
                // LoadConfig checks only for "Thumbnail", "List" reloads as Detail.
                FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_DisplayMode, (contentsListView.View == FpContentsListViewCtrl.ViewMode.Icon) ? "Thumbnail" : "List");
            }
            else if (key == FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_ColumnIndex) {

                // 起動後の最初の読み込み
                if (!_wasSortColumnIndexLoadedFirst)
                    return;

                // This maps the sort back to the column string that LoadConfig reads. Thumbnail
                // sorts become "0", and name sorts or any other value become "1", which LoadConfig
                // reads as a name sort.
                switch (contentsListView.Sorting) {

                    case FpContentsListViewCtrl.SortingMethod.ThumbAscending:
                    case FpContentsListViewCtrl.SortingMethod.ThumbDescending:
                        FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_ColumnIndex, "0");
                        break;

                    case FpContentsListViewCtrl.SortingMethod.NameAscending:
                    case FpContentsListViewCtrl.SortingMethod.NameDescending:
                        FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_ColumnIndex, "1");
                        break;

                    default:
                        FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_ColumnIndex, "1");
                        break;
                }
            }
            else if (key == FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_Order) {

                // 起動後の最初の読み込み
                if (!_wasSortOrderLoadedFirst)
                    return;

                // Ascending sorts are saved as "Ascend" and descending ones as "Descend"; any
                // other value falls back to "Ascend". Because LoadConfig treats anything other
                // than "Ascend" as descending, both values come back unchanged.
                switch (contentsListView.Sorting) {

                    case FpContentsListViewCtrl.SortingMethod.ThumbAscending:
                    case FpContentsListViewCtrl.SortingMethod.NameAscending:
                        FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_Order, "Ascend");
                        break;

                    case FpContentsListViewCtrl.SortingMethod.ThumbDescending:
                    case FpContentsListViewCtrl.SortingMethod.NameDescending:
                        FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_Order, "Descend");
                        break;

                    default:
                        FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_Order, "Ascend");
                        break;
                }
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 各項目を保存します。
        /// </summary>
        //----------------------------------------------------------------------
        public void SaveConfig() {
            // 「ビン」
            SaveConfig(FrontPanelConfigHelper.ConfigKey.Bin_Current);
            // The keys are saved in the same order LoadConfig() loads them. The General keys are
            // not saved here because LoadConfig only reacts to them and never records them.
            SaveConfig(FrontPanelConfigHelper.ConfigKey.Bin_DisplayMode);
            SaveConfig(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_ColumnIndex);
            SaveConfig(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_Order);
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// フォルダ(タブ)を選択状態にします。
        /// </summary>
        /// <param name="index"></param>
        //----------------------------------------------------------------------
        public void SelectFolderTab(int index) {
            // The index goes straight to the tab control, so it must be a valid tab position for
            // tabFolder.
            tabFolder.SelectTab(index);
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 指定したリストビューコントロールにコンテンツの一覧を設定します。
        /// </summary>
        /// <param name="list">コンテンツのリスト</param>
        /// <param name="listView">リストビューコントロール</param>
        //----------------------------------------------------------------------
        private void SetContentsToPopupListView(List<Material> list, FpListViewCtrl listView) {
            // Existing headers and items are removed first, so each call replaces the list rather
            // than adding to it. Selectable is turned off before the content is filled in.
            listView.ClearColumnHeaders();
            listView.ClearItems();
            listView.Selectable = false;

            // Two columns, each 200 wide, are created: the material name and the folder name of
            // the material's bin.
            FpListViewColumnHeader colHead1 = new FpListViewColumnHeader(_strListViewContentNameColumnHeader, 200, true);
            FpListViewColumnHeader colHead2 = new FpListViewColumnHeader(_strListViewFolderColumnHeader, 200, true);

            listView.AddColumnHeaders(new FpListViewColumnHeader[] { colHead1, colHead2 });

            foreach (Material material in list) {
                FpListViewTextSubItem sub1 = new FpListViewTextSubItem(material.MaterialName);
                // material.Bin is dereferenced without a check, so every material in the list must
                // have a Bin.
                FpListViewTextSubItem sub2 = new FpListViewTextSubItem(material.Bin.FolderName);
                FpListViewItem item = new FpListViewItem(new FpListViewSubItem[] { sub1, sub2 });
                listView.AddItem(item);
            }
        }


        // EventHandler ============================================================

        //----------------------------------------------------------------------
        /// <summary>
        /// [プレビュー]ボタンがクリックされた時に実行されるイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void BtnPreviewClick(object sender, EventArgs e) {
            // The button works as a toggle, and its Checked state at the time of the click decides
            // whether the preview opens or closes.
            Operation.Info("FrontPanelBinViewForm::btnPreview_Click()");

            if (btnPreview.Checked) {
                // The tab height switches between the two BIN_TAB constants as the filmstrip is
                // shown or hidden. The preview is refreshed only after it has been shown.
                tabFolder.Height = BIN_TAB_PREVIEW_HEIGHT;
                filmstripPreview.Show();
                UpdateFilmstripPreview();
            }
            else {
                tabFolder.Height = BIN_TAB_NORMAL_HEIGHT;
                filmstripPreview.Hide();
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Empty ボタンがクリックされた時に実行されるイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void BtnEmptyClick(object sender, EventArgs e) {

            Operation.Info("FrontPanelBinViewForm::btnEmpty_Click()");

            // The top-level control is cast to the app form. When it is null, for example while
            // unparented, no prompt appears and nothing is emptied.
            FrontPanelAppForm form = (FrontPanelAppForm)TopLevelControl;

            if (form != null && form.MessagePopup.Show(_strConfirmEmptyRecycleBin, MessageBoxButtons.YesNo) == DialogResult.Yes) {

                // ごみ箱を空にする

                // 削除中フラグをＯＮ
                _isNowDeletingFolder = true;

                // _isNowDeletingFolder is true only for the duration of the Empty call, so code
                // that reads the flag during that call can tell a bulk deletion is under way.
                BinBuilder.Instance.Empty();

                // 削除中フラグをＯＦＦ
                _isNowDeletingFolder = false;

                // After emptying, the bin list, the recycle-bin list, the contents list (argument
                // true) and the buttons are all refreshed, because the recycle bin's contents have
                // been removed.
                UpdateBinFolderListView();
                UpdateRecycleBinFolderListView();
                UpdateContentsListView(true);
                UpdateButtons();
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// [New Folder]ボタンがクリックされた時に実行されるイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void BtnNewFolderClick(object sender, EventArgs e) {
            Operation.Info("FrontPanelBinViewForm::btnNewFolder_Click()");

            // Create returns -1 on failure, and then nothing is selected. On success the new Bin
            // is found in the folder list by reference equality; if the list does not hold it, the
            // selection does not change.
            int id = BinBuilder.Instance.Create();
            if (id != -1) {
                Bin bin = BinBuilder.Instance.Get(id);

                // 新しく作成したフォルダを選択状態にする
                for (int i = 0; i < _binFolderListView.ItemCount; i++) {
                    Bin bin2 = (Bin)_binFolderListView.GetItemTag(i);
                    if (bin == bin2) {
                        _binFolderListView.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// [Restore]ボタンがクリックされた時に実行されるイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void BtnRestoreClick(object sender, EventArgs e) {
            // Restore acts only while the recycle-bin tab is selected. Items are gathered the same
            // way as for delete, so every selected tag must be a Material.
            Operation.Info("FrontPanelBinViewForm::btnRestore_Click()");

            //「ごみ箱」が選択状態の場合
            if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.RecycleBinFolder) {
                var materials = contentsListView.SelectedIndices.Select(index => contentsListView.GetItem(index))
                                .Where(item => item != null)
                                .Select(item => (Material)item.Tag)
                                .ToList();
                if (materials.Count > 0) {
                    // An empty selection skips RestoreMaterials.
                    RestoreMaterials(materials);
                }
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 新規ブラウズフォルダーボタンがクリックされた際のイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void BtnNewBrowseFolderButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanelBinViewForm::btnNewBrowseFolder_ButtonClicked()");

            // All three connection types are made visible each time the menu opens, so a state set
            // elsewhere does not carry over.
            if (btnNewBrowseFolder.Checked) {
                // 表示する項目を決定する
                _createConnectionMenuItemXdcam.Visible = true;
                _createConnectionMenuItemXdcamEx.Visible = true;
                _createConnectionMenuItemP2.Visible = true;

                // ルートメニューの表示位置を生成
                Point pt = PointToScreen(new Point(btnNewBrowseFolder.Left, btnNewBrowseFolder.Bottom));
                Rectangle boundsToIgnore = new Rectangle(FrontPanelAppForm.AppForm.Location, FrontPanelAppForm.AppForm.Size);

                // ルートメニュー表示
                _createConnectionRootMenu.Show(pt, boundsToIgnore);
            }
            else {
                // Unchecking the button closes the menu without creating any connection.
                _createConnectionRootMenu.Hide();
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// [削除]ボタンがクリックされた時に実行されるイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void BtnDeleteClick(object sender, EventArgs e) {
            Operation.Info("FrontPanelBinViewForm::btnDelete_Click()");

            // Because this delegates to DeleteSelectedItem, the button acts only on the bin tab.
            DeleteSelectedItem();
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 指定したクリップがFTPクリップか判定します。
        /// </summary>
        //----------------------------------------------------------------------
        private bool IsFtpClip(FpContentsListViewItem item) {
            // A null item, a null tag or a tag that is not a Clip all give false without querying
            // the database. Only Clips reach the database check.
            return item?.Tag is Clip clip &&
                   AfxGetApp.Database.IsFtpClip(clip);
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 「インポート」ボタンがクリックされた際のイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void BtnImportButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanelBinViewForm::btnImport_ButtonClicked()");

            if (btnImport.Checked) {
                // 項目を選択中のみインポートを有効にする。
                FpContentsListViewItem item = contentsListView.GetItem(contentsListView.SelectedIndex);
                // Plain import is enabled only when the list has an item at SelectedIndex.
                _importMenuItemImport.Enabled = (item != null);

                // 連番ファイルを検出できるかチェックする
                bool isEnableSequence = false;
                // Sequence import needs exactly one selected item that is not an FTP clip. That
                // clip must also be non-recycled and temporary, and have media whose path is a
                // supported still image that exists on disk.
                if (contentsListView.SelectedIndices.Count() == 1 && IsFtpClip(item) == false) {
                    // ファイル名の末尾に数字を含んでいるか
                    if (item.Tag is Clip clip &&
                        !clip.Recycled &&
                        clip.IsTemporary &&
                        clip.Media != null &&
                        ImportExport.IsSupportStillImage(clip.Media.MediaPath) &&
                        File.Exists(clip.Media.MediaPath)) {
                        // Only the match's Success flag is used, so the rule is simply that the
                        // material name ends in at least one digit. "shot0012" enables sequence
                        // import, and "shot" does not.
                        Regex r = new Regex(@"(?<base>.*)(?<number>[0-9]+$)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
                        var m = r.Match(clip.MaterialName);
                        isEnableSequence = m.Success;
                    }
                }
                // The sequence item is disabled whenever any of the checks above fails, including
                // when more than one item is selected.
                _importMenuItemImportSequence.Enabled = isEnableSequence;

                // ルートメニューの表示位置を生成
                Point pt = PointToScreen(new Point(btnImport.Left, btnImport.Bottom));
                // Like the other root menus, it opens below the button with the app form's bounds
                // passed to Show.
                Rectangle boundsToIgnore = new Rectangle(FrontPanelAppForm.AppForm.Location, FrontPanelAppForm.AppForm.Size);
                // ルートメニュー表示
                _importRootMenu.Show(pt, boundsToIgnore);
            }
            else {
                _importRootMenu.Hide();
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 「エクスポート」ボタンがクリックされた時に実行されるイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void BtnExportButtonClicked(object sender, EventArgs e) {
            {
                Operation.Info("FrontPanelBinViewForm::btnExport_ButtonClicked()");

                if (btnExport2.Checked) {
                    // メニューを有効、無効にする制御
                    FpContentsListViewItem item = contentsListView.GetItem(contentsListView.SelectedIndex);
                    // Exporting a media file needs an item at SelectedIndex.
                    _exportMenuItemExportMediaFile.Enabled = (item != null);

                    // 選択したクリップがエクスポート可能か判定する
                    var selectedMaterials = contentsListView.SelectedIndices
                        .Select(index => contentsListView.GetItem(index))
                        .Where(itemData => itemData != null)
                        .Select(itemData => itemData.Tag)
                        .OfType<Material>()
                        .Select(material => material.MaterialID)
                        .ToList();
                    // MaterialIDs are taken only from selected items whose tag is a Material,
                    // because OfType drops other tags. A result above zero counts as exportable.
                    bool isExportableToXdcamDrive =
                        AfxGetApp.Database.CanExportToXdcamDrive(selectedMaterials) > 0;
                    // Drive presence is checked separately. The XDCAM Drive item becomes visible
                    // whenever the selection is exportable, but it is enabled only when a drive
                    // also exists and an item is selected.
                    bool isExistXdcamDrive = AfxGetApp.Database.IsExistXDCAMDrive();

                    // 「XDCAM Driveへ出力」の可視性を制御
                    _exportMenuItemExportMediaFileToXdcamDrive.Visible = isExportableToXdcamDrive;

                    // 「XDCAM Driveへ出力」の可用性を制御
                    // ※エクスポート可能 && XDCAM Driveが接続状態
                    _exportMenuItemExportMediaFileToXdcamDrive.Enabled = item != null && isExportableToXdcamDrive && isExistXdcamDrive;

                    // Exporting a TWF file follows the same rule as exporting a media file: it is
                    // enabled only when an item is selected.
                    _exportMenuItemExportTwfFile.Enabled = item != null;
                    // ルートメニューの表示位置を生成
                    Point pt = PointToScreen(new Point(btnExport2.Left, btnExport2.Bottom));
                    Rectangle boundsToIgnore = new Rectangle(FrontPanelAppForm.AppForm.Location, FrontPanelAppForm.AppForm.Size);
                    // ルートメニュー表示
                    _exportRootMenu.Show(pt, boundsToIgnore);
                }
                else {
                    // When the button is unchecked the menu is only hidden, and the enabled states
                    // set earlier stay until the next opening.
                    _exportRootMenu.Hide();
                }
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 指定したチャンネルのプレーヤーにコンテンツをロードします。
        /// </summary>
        /// <param name="ch">チャンネルタイプ</param>
        //----------------------------------------------------------------------
        private void LoadClip(ChannelType ch) {

            // The requested channel is logged first, so the log shows the attempt even when
            // nothing gets loaded.
            Operation.Info($"FrontPanelBinViewForm::LoadClip({ch.ToString()})");

            FpContentsListViewItem item = contentsListView.GetItem(contentsListView.SelectedIndex);

            // A null item or null tag does nothing, and a non-null tag must be a Material. The
            // view switches to the channel only when LoadContentToPlayer reports success, so a
            // failed load keeps the bin view.
            if (item?.Tag != null && FrontPanelAppForm.AppForm.LoadContentToPlayer(_uiManager.GetPlayer(ch), (Material)item.Tag)) {
                FrontPanelAppForm.AppForm.SwitchToChannelView(BackDrawChannel.Main, ch);
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// [メニュー]ボタンがクリックされた時に実行されるイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void BtnMenuClick(object sender, EventArgs e) {

            Operation.Info("FrontPanelBinViewForm::btnMenu_Click()");

            // An unchecked button, or a missing app form, hides both root menus, whichever one is
            // open, and stops there.
            if (FrontPanelAppForm.AppForm == null || !btnMenu.Checked) {
                _rootMenu.Hide();
                _browseTabRootMenu.Hide();
                return;
            }

            // ディスプレイ モード
            bool isListView = (contentsListView.View == FpContentsListViewCtrl.ViewMode.Detail);

            // Every tab except the browse-folder tab uses _rootMenu, and the browse tab uses
            // _browseTabRootMenu.
            if (tabFolder.SelectedTabIndex != (int)FrontPanelTab.BrowseFolder) {       // ビン
                // Only the view mode that is not current is enabled. In Detail view, "icon" can be
                // chosen and "details" cannot.
                _menuItemViewIcon.Enabled = isListView;
                _menuItemViewDetails.Enabled = !isListView;

                // フォルダの名前変更／削除メニュー制御
                if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BinFolder) {

                    Bin bin = _binFolderListView.GetItemTag(_binFolderListView.SelectedIndex) as Bin;
                    // When there is no selected bin, or the default bin is selected (compared by
                    // reference), renaming and deleting the folder are disabled.
                    bool isDefaultBin = (bin == null || bin == DEFAULT_BIN);
                    _menuItemDeleteFolder.Enabled = _menuItemRenameFolder.Enabled = !isDefaultBin;
                }
                else {
                    // On any tab other than the bin and browse tabs, folder rename and delete are
                    // always disabled.
                    _menuItemDeleteFolder.Enabled = _menuItemRenameFolder.Enabled = false;
                }

                // 処理
                FpContentsListViewItem item = contentsListView.GetItem(contentsListView.SelectedIndex);
                Material material = (item != null) ? item.Tag as Material : null;
                _menuItemProperties.Enabled = (material != null);
                // Moving needs a material that is not recycled. Releasing a pairing needs a
                // material whose PairingMaterial is set.
                _menuItemMove.Enabled = (material != null) && (material.Recycled == false);
                _menuItemReleasePairing.Enabled = (material != null) && (material.PairingMaterial != null);

                // VTRコンバート
                bool isNeedToDisplayConvertMenu = true;
                _menuSeparatorConvert.Visible = isNeedToDisplayConvertMenu;
                _menuItemConvert.Visible = isNeedToDisplayConvertMenu;
                if (isNeedToDisplayConvertMenu) {
                    // Converting is enabled only on the bin tab. On other tabs the convert
                    // sub-items keep whatever state they were last given.
                    bool isEnableConvert = (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BinFolder);
                    _menuItemConvert.Enabled = isEnableConvert;
                    if (isEnableConvert) {

                        // 各形式のコンバートルートメニューの可視制御＆可用制御
                        bool isEnableConvertToAvi = false;
                        // Each flag becomes true if any selected material supports that target.
                        // The loop stops early once all three are true. For example, if materials
                        // one, two and three support only MXF, only AVI and only MXF-OP1a
                        // respectively, the loop ends after the third.
                        bool isEnableConvertToMxf = false;
                        bool isEnableConvertToMxfOp1A = false;

                        // 選択したマテリアルのコンバート可否情報を取得
                        foreach (int index in contentsListView.SelectedIndices) {
                            // アイテム取得
                            var itemData = contentsListView.GetItem(index);
                            if (itemData == null)
                                continue;
                            // 素材取得
                            var itemMaterial = itemData.Tag as Cytaria.Contents.Database.Material;
                            if (itemMaterial == null)
                                continue;

                            // コンバート可否情報取得(MXF)
                            if (AfxGetApp.Database.CanConvertToMxf(itemMaterial.MaterialID)) {
                                isEnableConvertToMxf = true;
                            }

                            // コンバート可否情報取得(AVI)
                            if (AfxGetApp.Database.CanConvertToAviHQX(itemMaterial.MaterialID)) {
                                isEnableConvertToAvi = true;
                            }

                            // コンバート可否情報取得(MXF-OP1a)
                            if (AfxGetApp.Database.CanConvertToMxfOp1a(itemMaterial.MaterialID)) {
                                isEnableConvertToMxfOp1A = true;
                            }

                            // すべての情報が取得結果が出揃ったら、ループ終了
                            if (isEnableConvertToAvi && isEnableConvertToMxf && isEnableConvertToMxfOp1A) {
                                break;
                            }
                        }

                        // AVIのコンバートメニュー情報
                        _menuItemConvertToAvi.Visible = true;
                        // The AVI and MXF items are always visible and only change their enabled
                        // state.
                        _menuItemConvertToAvi.Enabled = isEnableConvertToAvi;

                        // MXFのコンバートメニュー情報
                        _menuItemConvertToMxf.Visible = true;
                        _menuItemConvertToMxf.Enabled = isEnableConvertToMxf;

                        // MXF、MXF-HD変換メニューの表記を差し替え
                        _menuItemConvertToMxf.Text = GuiCommonConfig.Transfer.GetConvertFormatString(false);
                        // The MXF item's label is reloaded from GuiCommonConfig each time the menu
                        // opens. The MXF-OP1a item is hidden entirely, not just disabled, when no
                        // selected material supports it.
                        _menuItemConvertToMxfOp1A.Visible = isEnableConvertToMxfOp1A;
                        _menuItemConvertToMxfOp1A.Enabled = isEnableConvertToMxfOp1A;
                    }
                }

                // ビン表示時のルートメニュー表示
                // ルートメニューの表示位置を生成
                Point pt = PointToScreen(new Point(btnMenu.Right - _rootMenu.Width, btnMenu.Bottom));
                // The menu is right-aligned under the button by subtracting its width from the
                // button's right edge. A button Right of 500 and a menu width of 200 give a left
                // edge of 300.
                Rectangle boundsToIgnore = new Rectangle(FrontPanelAppForm.AppForm.Location, FrontPanelAppForm.AppForm.Size);

                // ルートメニュー表示
                _rootMenu.Show(pt, boundsToIgnore);
            }
            else {

                // ディスプレイ モード制御
                _browseTabMenuItemViewIcon.Enabled = isListView;
                // On the browse tab the view-mode items follow the same rule as on the bin tab.
                _browseTabMenuItemViewDetails.Enabled = !isListView;

                // 新規ブラウズフォルダー
                BrowseBinTemporary temporary = _browseFolderListView.SelectedNode != null ? _browseFolderListView.SelectedNode.Tag as BrowseBinTemporary : null;
                // The three connection-type items are always visible. Disconnecting and refreshing
                // are enabled only when the selected node's Tag is a BrowseBinTemporary of type
                // Removable, P2, XDCAM or XDCAMEX.
                _browseTabMenuItemCreateXdcamConnection.Visible = true;
                _browseTabMenuItemCreateXdcamExConnection.Visible = true;
                _browseTabMenuItemCreateP2Connection.Visible = true;

                // 接続切断／更新メニューの可用制御
                _browseTabMenuItemDeleteConnection.Enabled = _browseTabMenuItemRefreshConnection.Enabled =
                    (temporary != null) &&
                    (temporary.FolderType == BrowseFolderType.Removable ||
                        temporary.FolderType == BrowseFolderType.P2 ||
                        temporary.FolderType == BrowseFolderType.XDCAM ||
                        temporary.FolderType == BrowseFolderType.XDCAMEX);

                // 処理
                FpContentsListViewItem item = contentsListView.GetItem(contentsListView.SelectedIndex);

                // Properties are enabled when the item at SelectedIndex has a Material tag. A
                // missing item makes the check false.
                _browseTabMenuItemProperties.Enabled = (item?.Tag is Material);

                // ルートメニューの表示位置を生成
                Point pt = PointToScreen(new Point(btnMenu.Right - _browseTabRootMenu.Width, btnMenu.Bottom));
                // The browse menu is positioned the same way, right-aligned to btnMenu using its
                // own width.
                Rectangle boundsToIgnore = new Rectangle(FrontPanelAppForm.AppForm.Location, FrontPanelAppForm.AppForm.Size);
                // ルートメニュー表示
                _browseTabRootMenu.Show(pt, boundsToIgnore);
            }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// OutsideOfMenuクリックされた時に実行されるイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void RootMenuOutsideOfMenuClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanelBinViewForm::rootMenu_OutsideOfMenuClicked()");

            // The menu button is unchecked so its pressed state matches the menu that has been
            // dismissed.
            btnMenu.Checked = false;
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// アイコン表示メニューが選択された時に実行されるイベントハンドラです。
        /// </summary>
        //----------------------------------------------------------------------
        private void MenuItemViewIconItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanelBinViewForm::menuItemViewIcon_ItemSelected()");

            // The button is unchecked, Icon view is applied, and the display mode is saved at
            // once. SaveConfig writes it only in front-panel mode and after the display mode has
            // been loaded once.
            btnMenu.Checked = false;
            contentsListView.View = FpContentsListViewCtrl.ViewMode.Icon;
            SaveConfig(FrontPanelConfigHelper.ConfigKey.Bin_DisplayMode);
        }
    }
}

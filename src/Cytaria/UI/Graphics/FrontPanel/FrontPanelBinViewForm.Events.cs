/*
 * Handles the front panel bin view's user and database events: export and import menu choices,
 * connection menu choices, tab, folder and contents list selection, shortcut keys and GUI mode
 * switches. Database notifications go through the ...ThreadSafe wrappers, which drop them outside
 * front panel mode and use Invoke to run the matching handler on the UI thread. Each handler then
 * refreshes the bin or recycle bin folder lists, single contents rows or the whole contents list,
 * and the button state. Both export handlers share _strDefaultExportPath with the export popup.
 * OnChangeGuiSelectMode either rebuilds every list and reloads configuration or clears them all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Third.Common;

namespace Cytaria.UI.Graphics.FrontPanel
{
  public partial class FrontPanelBinViewForm : CytariaForm, IListShortcut
  {
    #region イベント処理
    #region exportMenuItem イベント
    /// <summary>メディアファイルを出力します。</summary>
    /// <param name="isShowConfirmMessage">出力確認メッセージを表示するかどうか</param>
    /// <param name="exportType">出力の種類</param>
    void DoExportMenuItemExportMediaFiles(bool isShowConfirmMessage, Cytaria.UI.Graphics.Workstation.ExportType exportType)
    {
      // Clears the checked state of btnExport2 before any popup appears; the TWF export handler
      // does the same first.
      btnExport2.Checked = false;

      // 確認メッセージ
      if (isShowConfirmMessage && FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.General_ShowMessage_ExportMediaFiles) == "On")
      {
        // The popup is shown only when the caller asks for it and the stored config value is
        // exactly "On"; any other stored string skips it. The XDCAM drive menu passes false, so
        // that export never shows this message.
        FrontPanelAppForm.AppForm.MessagePopup.Show(
          Cytaria.Resource.Common.Resources.Str_Transfer_Export_ExportMediaFile_Message,
          MessageBoxButtons.OK, true, true,
          Cytaria.Resource.Common.Resources.Str_Common_CheckDoNotShowThisMessageAgain);
        // Ticking the popup's check box stores "Off", so the "On" check fails on every later
        // export and the message is not shown again.
        if (FrontPanelAppForm.AppForm.MessagePopup.CheckBoxMessageChecked)
        {
          FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.General_ShowMessage_ExportMediaFiles, "Off");
        }
      }

      // Collects the selected rows in the order SelectedIndices yields them, dropping any index
      // for which GetItem returns null, and takes each row's Tag as a Material.
      List<Material> destMaterials = new List<Material>(
        contentsListView.SelectedIndices
        .Select<int, FrontPanelCtrl.FpContentsListViewItem>(
          (int index) => { return contentsListView.GetItem(index); })
        .Where(
          (FrontPanelCtrl.FpContentsListViewItem item) => { return item != null; })
        .Select(
          (FrontPanelCtrl.FpContentsListViewItem item) => { return item.Tag as Material; }));
      // The popup starts from the path last confirmed in this form. The path is copied back only
      // when the dialog returns OK, so cancelling keeps the earlier path for the next export.
      FrontPanelAppForm.AppForm.ExportPopup.ExportPath = _strDefaultExportPath;
      if (FrontPanelAppForm.AppForm.ExportPopup.Show(destMaterials, exportType) == DialogResult.OK)
      {
        _strDefaultExportPath = FrontPanelAppForm.AppForm.ExportPopup.ExportPath;
      }
    }

    /// <summary>XDCAMドライブへメディアファイルを出力メニューを決定しました。</summary>
    /// <param name="sender">左パネルの操作ボタンリストコントローラ</param>
    /// <param name="e">Eventハンドラ</param>
    void ExportMenuItemExportMediaFileToXdcamDriveItemSelected(object sender, EventArgs e)
    {
      Logger.Operation.Info("FrontPanelBinViewForm::exportMenuItemExportMediaFileToXDCAMDrive_ItemSelected()");

      // Passes false, so no confirmation is shown for this export type;
      // ExportType.MediaToXDCAMDrive is handed through to the export popup.
      DoExportMenuItemExportMediaFiles(false, Cytaria.UI.Graphics.Workstation.ExportType.MediaToXDCAMDrive);
    }

    /// <summary>TWFファイルを出力メニューを決定しました。</summary>
    /// <param name="sender">左パネルの操作ボタンリストコントローラ</param>
    /// <param name="e">Eventハンドラ</param>
    void ExportMenuItemExportTwfFileItemSelected(object sender, EventArgs e)
    {
      Logger.Operation.Info("FrontPanelBinViewForm::exportMenuItemExportTwfFile_ItemSelected()");

      // Follows the same steps as DoExportMenuItemExportMediaFiles but always consults its own
      // key, General_ShowMessage_ExportTwfFiles, so turning off one message leaves the other on.
      btnExport2.Checked = false;

      // 確認メッセージ
      if (FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.General_ShowMessage_ExportTwfFiles) == "On")
      {
        FrontPanelAppForm.AppForm.MessagePopup.Show(
          Cytaria.Resource.Common.Resources.Str_Transfer_Export_ExportTwfFile_Message,
          MessageBoxButtons.OK, true, true,
          Cytaria.Resource.Common.Resources.Str_Common_CheckDoNotShowThisMessageAgain);
        if (FrontPanelAppForm.AppForm.MessagePopup.CheckBoxMessageChecked)
        {
          FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.General_ShowMessage_ExportTwfFiles, "Off");
        }
      }

      // Builds the same selection-to-material list as the media export. Both handlers read and
      // write the shared _strDefaultExportPath, so a path confirmed for a TWF export becomes the
      // default for media exports too.
      List<Material> destMaterials = new List<Material>(
        contentsListView.SelectedIndices
        .Select<int, FrontPanelCtrl.FpContentsListViewItem>(
          (int index) => { return contentsListView.GetItem(index); })
        .Where(
          (FrontPanelCtrl.FpContentsListViewItem item) => { return item != null; })
        .Select(
          (FrontPanelCtrl.FpContentsListViewItem item) => { return item.Tag as Material; }));
      FrontPanelAppForm.AppForm.ExportPopup.ExportPath = _strDefaultExportPath;
      if (FrontPanelAppForm.AppForm.ExportPopup.Show(destMaterials, Cytaria.UI.Graphics.Workstation.ExportType.Twf) == DialogResult.OK)
      {
        _strDefaultExportPath = FrontPanelAppForm.AppForm.ExportPopup.ExportPath;
      }
    }

    #endregion

    #region createConnectionRootMenu イベント
    /// <summary>createConnectionRootMenu:メニュー外をクリックした</summary>
    /// <param name="sender">ServerCtrl</param>
    /// <param name="e">Eventハンドラ</param>
    void CreateConnectionRootMenuOutsideOfMenuClicked(object sender, EventArgs e)
    {
      Logger.Operation.Info("FrontPanelBinViewForm::createConnectionRootMenu_OutsideOfMenuClicked()");

      // Only clears the checked state of btnNewBrowseFolder; dismissing the menu creates no
      // connection.
      btnNewBrowseFolder.Checked = false;
    }

    /// <summary>リムーバブルメディアメニューを決定しました</summary>
    /// <param name="sender">左パネルの操作ボタンリストコントローラ</param>
    /// <param name="e">Eventハンドラ</param>
    void CreateConnectionMenuItemRemovableMediaItemSelected(object sender, EventArgs e)
    {
      Logger.Operation.Info("FrontPanelBinViewForm::createConnectionMenuItemRemovableMedia_ItemSelected()");

      btnNewBrowseFolder.Checked = false;
      // The button is unchecked before CreateNewRemovableMediaConnection runs. The XDCAM, XDCAM EX
      // and P2 handlers below keep the same two-step order with their own creation method.
      CreateNewRemovableMediaConnection();
    }

    /// <summary>XDCAMメニューを決定しました</summary>
    /// <param name="sender">左パネルの操作ボタンリストコントローラ</param>
    /// <param name="e">Eventハンドラ</param>
    void CreateConnectionMenuItemXdcamItemSelected(object sender, EventArgs e)
    {
      Logger.Operation.Info("FrontPanelBinViewForm::createConnectionMenuItemXdcam_ItemSelected()");

      btnNewBrowseFolder.Checked = false;
      CreateNewXdcamConnection();
    }

    /// <summary>XDCAM EXメニューを決定しました</summary>
    /// <param name="sender">左パネルの操作ボタンリストコントローラ</param>
    /// <param name="e">Eventハンドラ</param>
    void CreateConnectionMenuItemXdcamExItemSelected(object sender, EventArgs e)
    {
      Logger.Operation.Info("FrontPanelBinViewForm::createConnectionMenuItemXdcamEx_ItemSelected()");

      btnNewBrowseFolder.Checked = false;
      CreateNewXdcamExConnection();
    }

    /// <summary>P2メニューを決定しました</summary>
    /// <param name="sender">左パネルの操作ボタンリストコントローラ</param>
    /// <param name="e">Eventハンドラ</param>
    void CreateConnectionMenuItemP2ItemSelected(object sender, EventArgs e)
    {
      Logger.Operation.Info("FrontPanelBinViewForm::createConnectionMenuItemP2_ItemSelected()");

      btnNewBrowseFolder.Checked = false;
      CreateNewP2Connection();
    }

    #endregion

    #region importMenuItem イベント
    /// <summary>
    /// Builds an image sequence from the selected clip and shows it in the import popup. The
    /// selected clip comes first. After it come clips from the same bin whose names have the same
    /// base, compared without case, and whose numbers rise by one with no gap. Nothing is shown
    /// when no row is selected, when the clip fails the still-image checks, or when its name has no
    /// trailing digits.
    /// </summary>
    void ImportMenuItemImportSequenceItemSelected(object sender, EventArgs e)
    {
      Logger.Operation.Info("FrontPanelBinViewForm::importMenuItemImportSequence_ItemSelected()");

      btnImport.Checked = false;

      List<Material> sources = new List<Material>();

      // SelectedIndex is used, so only one clip starts the sequence even when several rows are
      // selected.
      FrontPanelCtrl.FpContentsListViewItem item = contentsListView.GetItem(contentsListView.SelectedIndex);
      if (item != null)
      {
        Clip clip = item.Tag as Clip;
        // The starting clip must be a Clip that is not recycled, is temporary and has media whose
        // path ImportExport.IsSupportStillImage accepts. The same test filters the candidates in
        // the bin loop below.
        if (clip != null && !clip.Recycled && clip.IsTemporary && clip.Media != null && ImportExport.IsSupportStillImage(clip.Media.MediaPath))
        {
          // RightToLeft makes the engine match the number group from the end of the name first, so
          // it takes every trailing digit. For "shot0012" the base is "shot" and the number is
          // "0012". Matching left to right, the greedy base would take "shot001" and leave only
          // "2".
          Regex regex = new Regex("(?<base>.*)(?<number>[0-9]+$)", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
          Match match = regex.Match(clip.MaterialName);
          if (match.Success)
          {
            // The selected clip is added before its number is parsed, so it always heads sources.
            sources.Add(clip);

            string baseFileName;
            Int32 number;
            try
            {
              baseFileName = match.Groups["base"].Value;
              // Int32.Parse drops leading zeros, so "0012" gives 12. A digit run too large for
              // Int32 throws, and the catch ends the handler without showing the import popup.
              number = Int32.Parse(match.Groups["number"].Value);
            }
            catch
            {
              return;
            }

            List<SequenceInfo> infos = new List<SequenceInfo>();
            // Scans the whole bin of the selected clip, including that clip itself. The loop below
            // starts one past the starting number, so the selected clip is not added twice.
            foreach (Material material in clip.Bin.MaterialList)
            {
              Clip c = material as Clip;
              if (c != null && !c.Recycled && c.IsTemporary && c.Media != null && ImportExport.IsSupportStillImage(c.Media.MediaPath))
              {
                Match m = regex.Match(c.MaterialName);
                if (m.Success)
                {
                  string baseName;
                  Int32 num;
                  try
                  {
                    baseName = m.Groups["base"].Value;
                    num = Int32.Parse(m.Groups["number"].Value);
                  }
                  catch
                  {
                    // A clip whose number cannot be parsed is left out of the sequence.
                    continue;
                  }
                  // Base names are compared ignoring case, so "Shot0013" joins a sequence started
                  // from "shot0012". Clips with a different base are skipped.
                  if (String.Compare(baseFileName, baseName, true) == 0)
                  {
                    infos.Add(new SequenceInfo() { Clip = c, Number = num });
                  }
                }
              }
            }

            // Walks upward one number at a time and stops at the first gap. Example: starting at
            // "img0009" with "img0010", "img0011" and "img0013" in the bin, sources becomes 0009,
            // 0010, 0011. Number 12 is missing, so 0013 is never reached.
            while (true)
            {
              number++;
              List<SequenceInfo> findInfos = infos.FindAll(
                (SequenceInfo info) => { return info.Number == number; });
              if (findInfos.Count == 0)
              {
                break;
              }
              // Several clips can share a number when their digits differ only in leading zeros;
              // "img10" and "img010" both parse to 10. Sorting by name length ascending makes
              // First pick the shorter name, "img10".
              if (findInfos.Count > 1)
              {
                findInfos.Sort(
                  (SequenceInfo info1, SequenceInfo info2) =>
                  {
                    return info1.Clip.MaterialName.Length - info2.Clip.MaterialName.Length;
                  });
              }
              sources.Add(findInfos.First().Clip);
            }

            // sources holds at least the selected clip here, so the popup is shown even when no
            // following number is found.
            FrontPanelAppForm.AppForm.ImportPopup.Show(sources, true, 0);
          }
        }
      }
    }
    #endregion

    #region Bitmap データベース更新のイベント
    #region binUpdatedThreadSafe
    /// <summary>Bin updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void BinUpdatedThreadSafe(object sender, EventArgs e)
    {
      // Database events can arrive on worker threads; every handler below returns early outside
      // front panel mode, because the lists are cleared then and must not be refilled.
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける
      // 削除中のフォルダがある場合は、何もしない
      if (_isNowDeletingFolder) { return; }

      if (InvokeRequired)
      {
        // Invoke blocks the calling thread until BinUpdated finishes on the UI thread. The mode
        // and _isNowDeletingFolder checks above run before marshalling, on the calling thread.
        Invoke(new DbUpdadtedDelegate(BinUpdated), sender, e);
        return;
      }
      BinUpdated(sender, e);
    }
    #endregion

    #region watchFolderUpdatedThreadSafe
    /// <summary>Watch Folder updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void WatchFolderUpdatedThreadSafe(object sender, EventArgs e)
    {
      // Unlike the bin-updated, clip-deleted and playlist-deleted wrappers, this one does not
      // check _isNowDeletingFolder, so watch folder changes still refresh the lists during a
      // folder deletion.
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      if (InvokeRequired)
      {
        Invoke(new DbUpdadtedDelegate(WatchFolderUpdated), sender, e);
        return;
      }
      WatchFolderUpdated(sender, e);
    }
    #endregion

    #region clipCreatedThreadSafe
    /// <summary>Clip created</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ClipCreatedThreadSafe(object sender, EventArgs e)
    {
      // Creation, update and thumbnail events for clips and playlists are not held back by
      // _isNowDeletingFolder either; only the bin-updated, clip-deleted and playlist-deleted
      // wrappers are.
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      if (InvokeRequired)
      {
        Invoke(new DbUpdadtedDelegate(ClipCreated), sender, e);
        return;
      }
      ClipCreated(sender, e);
    }
    #endregion

    #region clipDeletedThreadSafe
    /// <summary>Clip deleted</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ClipDeletedThreadSafe(object sender, EventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける
      // 削除中のフォルダがある場合は、何もしない
      if (_isNowDeletingFolder) { return; }

      if (InvokeRequired)
      {
        Invoke(new DbUpdadtedDelegate(ClipDeleted), sender, e);
        return;
      }
      ClipDeleted(sender, e);
    }
    #endregion

    #region clipUpdatedThreadSafe
    /// <summary>Clip updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ClipUpdatedThreadSafe(object sender, EventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      if (InvokeRequired)
      {
        Invoke(new DbUpdadtedDelegate(ClipUpdated), sender, e);
        return;
      }
      ClipUpdated(sender, e);
    }
    #endregion

    #region clipThumbnailUpdatedThreadSafe
    /// <summary>Clip thumbnail updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ClipThumbnailUpdatedThreadSafe(object sender, EventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      if (InvokeRequired)
      {
        Invoke(new DbUpdadtedDelegate(ClipThumbnailUpdated), sender, e);
        return;
      }
      ClipThumbnailUpdated(sender, e);
    }
    #endregion

    #region playlistCreatedThreadSafe
    /// <summary>Playlist created</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void PlaylistCreatedThreadSafe(object sender, EventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      if (InvokeRequired)
      {
        Invoke(new DbUpdadtedDelegate(PlaylistCreated), sender, e);
        return;
      }
      PlaylistCreated(sender, e);
    }
    #endregion

    #region playlistDeletedThreadSafe
    /// <summary>Playlist deleted</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void PlaylistDeletedThreadSafe(object sender, EventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける
      // 削除中のフォルダがある場合は、何もしない
      if (_isNowDeletingFolder) { return; }

      if (InvokeRequired)
      {
        Invoke(new DbUpdadtedDelegate(PlaylistDeleted), sender, e);
        return;
      }
      PlaylistDeleted(sender, e);
    }
    #endregion

    #region playlistUpdatedThreadSafe
    /// <summary>Playlist updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void PlaylistUpdatedThreadSafe(object sender, EventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      if (InvokeRequired)
      {
        Invoke(new DbUpdadtedDelegate(PlaylistUpdated), sender, e);
        return;
      }
      PlaylistUpdated(sender, e);
    }
    #endregion

    #region playlistThumbnailUpdatedThreadSafe
    /// <summary>Playlist thumbnail updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void PlaylistThumbnailUpdatedThreadSafe(object sender, EventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      if (InvokeRequired)
      {
        Invoke(new DbUpdadtedDelegate(PlaylistThumbnailUpdated), sender, e);
        return;
      }
      PlaylistThumbnailUpdated(sender, e);
    }
    #endregion

    #region binUpdated
    /// <summary>Bin updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void BinUpdated(object sender, EventArgs e)
    {
      // Refreshes both folder lists, then the contents list with (true, false, false), the same
      // arguments the tab and folder selection handlers pass, and finally the buttons.
      UpdateBinFolderListView();
      UpdateRecycleBinFolderListView();
      UpdateContentsListView(true, false, false);
      UpdateButtons();
    }
    #endregion

    #region watchFolderUpdated
    /// <summary>WatchFolder updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void WatchFolderUpdated(object sender, EventArgs e)
    {
      // Unlike BinUpdated, this leaves the contents list as it is; only the folder lists and the
      // buttons are refreshed.
      UpdateBinFolderListView();
      UpdateRecycleBinFolderListView();
      UpdateButtons();
    }
    #endregion

    #region clipCreated
    /// <summary>Clip created</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ClipCreated(object sender, EventArgs e)
    {
      // Events without SenderEventArgs are ignored. The clip is looked up by args.Id rather than
      // taken from sender.
      SenderEventArgs args = e as SenderEventArgs;
      if (args != null)
      {
        Clip clip = ClipBuilder.Instance.Get(args.Id);
        // The row is updated only if the clip's Bin is the same object as the tag of the selected
        // bin folder item. A clip created in any other bin is not added to the contents list.
        if (clip != null && clip.Bin == _binFolderListView.GetItemTag(_binFolderListView.SelectedIndex))
        {
          contentsListView.UpdateItem(clip);
        }
      }
    }
    #endregion

    #region clipDeleted
    /// <summary>Clip deleted</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ClipDeleted(object sender, EventArgs e)
    {
      // The recycle bin list is refreshed first and always, even when the event carries no
      // SenderEventArgs.
      UpdateRecycleBinFolderListView();
      SenderEventArgs args = e as SenderEventArgs;
      if (args != null)
      {
        // If ClipBuilder.Instance.Get no longer finds the id, the contents list is not touched,
        // but the buttons are still refreshed below.
        Clip clip = ClipBuilder.Instance.Get(args.Id);
        if (clip != null)
        {
          contentsListView.UpdateItem(clip);
        }
      }
      UpdateButtons();
    }
    #endregion

    #region clipUpdated
    /// <summary>Clip updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ClipUpdated(object sender, EventArgs e)
    {
      SenderEventArgs args = e as SenderEventArgs;
      if (args != null)
      {
        // Here the clip comes from sender, not from args.Id; SenderEventArgs is still required as
        // a guard.
        Clip clip = sender as Clip;
        if (clip != null)
        {
          // Only non-temporary clips refresh the recycle bin list; temporary clips update just
          // their own row.
          if (!clip.IsTemporary)
          {
            UpdateRecycleBinFolderListView();
          }
          contentsListView.UpdateItem(clip);

          // 記録中のクリップや収録中のクリップから編集された編集中クリップをコンテンツリストから更新する
          if (_uiManager.GetCurrentRecorders().Any(x => x?.Status?.CurrentMaterial == clip))
          {
            // Reached only when some current recorder's Status.CurrentMaterial is this exact clip;
            // the ?. operators skip null recorders and null statuses. Every clip whose
            // SourceClipID equals this ClipID then gets its row refreshed as well.
            foreach (Clip t in ClipBuilder.Instance.Find(ktclip => ktclip.SourceClipID == clip.ClipID))
            {
              contentsListView.UpdateItem(t);
            }
          }
        }
      }
      // Runs on every call, including ones whose args or sender do not match.
      UpdateButtons();
    }
    #endregion

    #region clipThumbnailUpdated
    /// <summary>Clip thumbnail updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ClipThumbnailUpdated(object sender, EventArgs e)
    {
      SenderEventArgs args = e as SenderEventArgs;
      if (args != null)
      {
        // Only the row's thumbnail is refreshed; no list is rebuilt and UpdateButtons is not
        // called.
        Clip clip = ClipBuilder.Instance.Get(args.Id);
        if (clip != null)
        {
          contentsListView.UpdateItemThumbnail(clip);
        }
      }
    }
    #endregion

    #region playlistCreated
    /// <summary>Playlist created</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void PlaylistCreated(object sender, EventArgs e)
    {
      // On the browse folder tab the event is dropped before anything runs, including
      // UpdateButtons.
      if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BrowseFolder) { return; }
      SenderEventArgs args = e as SenderEventArgs;
      if (args != null)
      {
        Playlist playlist = PlaylistBuilder.Instance.Get(args.Id);
        if (playlist != null)
        {
          contentsListView.UpdateItem(playlist);
        }
      }
      // After the single row is updated, the whole contents list is refreshed too, with (false,
      // false, false) instead of the leading true the selection handlers pass.
      UpdateContentsListView(false, false, false);
      UpdateButtons();
    }
    #endregion

    #region playlistDeleted
    /// <summary>Playlist deleted</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void PlaylistDeleted(object sender, EventArgs e)
    {
      // The recycle bin list is refreshed before the tab check, so it stays current even while the
      // browse folder tab is shown.
      UpdateRecycleBinFolderListView();
      if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BrowseFolder) { return; }

      SenderEventArgs args = e as SenderEventArgs;
      if (args != null)
      {
        Playlist playlist = PlaylistBuilder.Instance.Get(args.Id);
        if (playlist != null)
        {
          contentsListView.UpdateItem(playlist);
        }
      }
      UpdateContentsListView(false, false, false);
      UpdateButtons();
    }
    #endregion

    #region playlistUpdated
    /// <summary>Playlist updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void PlaylistUpdated(object sender, EventArgs e)
    {
      UpdateRecycleBinFolderListView();
      if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BrowseFolder) { return; }

      Playlist playlist = null;

      SenderEventArgs senderEventArgs = e as SenderEventArgs;
      // Two argument types are accepted. With SenderEventArgs the playlist is sender itself; with
      // PlaylistEventArgs it is looked up by PlaylistId. SenderEventArgs is tested first. With
      // neither type, playlist stays null and only the list refresh and buttons run.
      PlaylistEventArgs playlistEventArgs = e as PlaylistEventArgs;
      if (senderEventArgs != null)
      {
        playlist = sender as Playlist;
      }
      else if (playlistEventArgs != null)
      {
        playlist = PlaylistBuilder.Instance.Get(playlistEventArgs.PlaylistId);
      }

      if (playlist != null)
      {
        contentsListView.UpdateItem(playlist);
      }
      UpdateContentsListView(false, false, false);
      UpdateButtons();
    }
    #endregion

    #region playlistThumbnailUpdated
    /// <summary>Playlist thumbnail updated</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void PlaylistThumbnailUpdated(object sender, EventArgs e)
    {
      // Works like the clip thumbnail handler, but is skipped entirely on the browse folder tab.
      if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BrowseFolder) { return; }
      SenderEventArgs args = e as SenderEventArgs;
      if (args != null)
      {
        Playlist playlist = PlaylistBuilder.Instance.Get(args.Id);
        if (playlist != null)
        {
          contentsListView.UpdateItemThumbnail(playlist);
        }
      }
    }
    #endregion
    #endregion

    #region tabFolder イベント
    /// <summary>Tab folder selected index changed</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void TabFolderSelectedIndexChanged(object sender, EventArgs e)
    {
      // Any tab change rebuilds the contents list and then the button state.
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      UpdateContentsListView(true, false, false);
      UpdateButtons();
    }
    #endregion

    #region binFolderListView イベント
    /// <summary>Bin folder list view selected index changed</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void BinFolderListViewSelectedIndexChanged(object sender, Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListBoxCtrl.SelectedIndexChangedEventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける
      // Selection changes raised while _isNowUpdatingBinFolderListView is set are ignored and
      // cause no contents refresh or button update.
      if (_isNowUpdatingBinFolderListView) { return; }

      UpdateContentsListView(true, false, false);
      UpdateButtons();
    }
    #endregion

    #region recycleBinFolderListView イベント
    /// <summary>Recycle Bin folder list view selected index changed</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void RecycleBinFolderListViewSelectedIndexChanged(object sender, Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpListBoxCtrl.SelectedIndexChangedEventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける
      if (_isNowUpdatingRecycleBinFolderListView) { return; }

      // A recycle bin selection refreshes contents and buttons only when the recycle bin tab is
      // active; otherwise nothing happens.
      if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.RecycleBinFolder)
      {
        UpdateContentsListView(true, false, false);
        UpdateButtons();
      }
    }
    #endregion

    #region browseFolderListView イベント
    /// <summary>browse folder list view selected node changed</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void BrowseFolderListViewSelectedNodeChanged(object sender, Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpTreeViewCtrl.NodeEventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      if (tabFolder.SelectedTabIndex == (int)FrontPanelTab.BrowseFolder)
      {
        // MethodBase.GetCurrentMethod().Name gives this method's own name, so the header reads
        // "FrontPanelBinViewForm::BrowseFolderListViewSelectedNodeChanged()".
        string strLogHeader = "FrontPanelBinViewForm::" + MethodBase.GetCurrentMethod().Name + "()";
        // When the node tag is a BrowseBinTemporary, the log adds its folder type, bin id and
        // folder path. Any other tag, including null, logs only the header.
        Logger.Operation.Info((e.Node.Tag as BrowseBinTemporary) != null ? string.Format("{0} type={1}, id={2} selected={3}", strLogHeader, (e.Node.Tag as BrowseBinTemporary).FolderType, (e.Node.Tag as BrowseBinTemporary).Bin.BinID, (e.Node.Tag as BrowseBinTemporary).Bin.FolderPath) : strLogHeader);

        UpdateContentsListView(true, false, false);
        UpdateButtons();
      }
    }
    #endregion

    #region contents list view イベント
    /// <summary>Contents list view selected item changed</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ContentsListViewSelectedItemChanged(object sender, EventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) { return; } // フロントパネルモードでなければ、何もせず抜ける

      // Button state is updated before the filmstrip starts loading the newly selected material.
      UpdateButtons();
      UpdateFilmstripPreview();
    }

    /// <summary>Contents list view item double clicked</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ContentsListViewItemDoubleClicked(object sender, EventArgs e)
    {
      Logger.Operation.Info("FrontPanelBinViewForm::contentsListView_ItemDoubleClicked()");
      // A double-click only logs and hands off to ExecuteSelectedItem; no mode check is made here.
      ExecuteSelectedItem();
    }

    /// <summary>フィルムストリッププレビューを更新する</summary>
    void UpdateFilmstripPreview()
    {
      // 非表示中は何もしない
      if (!filmstripPreview.Visible) { return; }

      // SelectedIndex is -1 when nothing is selected. StartLoading(null) is then called, the same
      // call ClearFilmstripPreview makes.
      if (contentsListView.SelectedIndex != -1)
      {
        filmstripPreview.StartLoading((Material)contentsListView.GetItem(contentsListView.SelectedIndex).Tag);
      }
      else
      {
        filmstripPreview.StartLoading(null);
      }
    }

    /// <summary>フィルムストリッププレビューをクリアする</summary>
    void ClearFilmstripPreview()
    {
      // Runs whether or not the filmstrip is visible, unlike UpdateFilmstripPreview, so leaving
      // front panel mode resets it even when it is hidden.
      filmstripPreview.StartLoading(null);
    }

    /// <summary>Contents list view sorting method changed</summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    void ContentsListViewSortingMethodChanged(object sender, EventArgs e)
    {
      // ソートを保存する
      SaveConfig(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_ColumnIndex);
      // The column index and the order are both saved on every change, so the two stored values
      // stay a matching pair.
      SaveConfig(FrontPanelConfigHelper.ConfigKey.Bin_Columns_Sort_Order);
    }
    #endregion

    #region Shortcut
    /// <summary>ショートカット</summary>
    /// <param name="keyData">キー押下状態</param>
    /// <returns>処理が行われたかどうか</returns>
    protected override bool ProcessDialogKey(Keys keyData)
    {
      // Splits keyData into the bare key and three modifier flags. Example: Ctrl+Shift+S gives key
      // S, Shift true, Ctrl true and Alt false.
      FrontPanelShortcutHelper.OnKeyDown(
        keyData & Keys.KeyCode, // KeyCode
        (keyData & (Keys.Shift)) == Keys.Shift, // Shift key
        (keyData & Keys.Control) == Keys.Control, // Ctrl key
        (keyData & Keys.Alt) == Keys.Alt); // Alt key
      // base.ProcessDialogKey is never called and true is always returned. Every dialog key
      // therefore counts as handled, and the form's default dialog-key handling, such as Tab focus
      // moves, does not run.
      return true;
    }
    #endregion

    #endregion

    #region パブリックメソッド
    /// <summary>
    /// Handles a GUI mode change. Entering front panel mode rebuilds all three folder lists, loads
    /// configuration, then fills the contents list and buttons. Leaving it clears every list and
    /// the filmstrip.
    /// </summary>
    public void OnChangeGuiSelectMode(object sender, EventArgs e)
    {
      if (GuiCommonRes.GetInstance().SelectMode == GuiSelectMode.FrontPanelMode)
      {
        UpdateBinFolderListView();
        UpdateRecycleBinFolderListView();
        UpdateBrowseFolderListView();
        // _isLoadingConfig is true only while LoadConfig runs.
        _isLoadingConfig = true;
        LoadConfig();
        _isLoadingConfig = false;
        // The contents list is filled only after the three folder lists are rebuilt and LoadConfig
        // has finished.
        UpdateContentsListView(true, false, false);
        UpdateButtons();
      }
      else
      {
        ClearBinFolderListView();
        ClearRecycleBinFolderListView();
        ClearBrowseFolderListView();
        ClearContentsListView();
        ClearFilmstripPreview();
      }
    }
    #endregion

    #region プロテクテッドメソッド
    ///<summary>
    ///リソースをクリーンアップします。
    ///</summary>
    ///<param name="disposing">マネージ リソースを破棄する場合は true を渡は。false を渡して Windows コンポーネント デザイナにより生成されたメソッド</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Detaching from the timecode display mode's ValueChanged event stops that config item
        // from keeping a reference to this form or calling OnTimecodeDisplayModeChanged after
        // disposal.
        Third.Config.General.TimecodeDisplay.Mode.Item.ValueChanged -= OnTimecodeDisplayModeChanged;
      }
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}

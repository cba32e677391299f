/*
 * Loads and refreshes the data shown in the form's detail area: a detail-row grid and a
 * multi-column icon grid. ChangeFolder picks a detail-data object by folder type, applies the
 * remembered column sort, loads the folder and redraws. Rows and icon cells are filled from
 * RowDataItem objects built from Database materials, and RowUpdateType flags decide which parts of
 * a row are rewritten. Refresh requests cancel the running async update, mark entries in
 * _updateTargetDataList with a BoolPriority, flag the visible range as priority and restart
 * through DoAsyncUpdateContentsList. Column width, visibility, order and sort come from
 * _columnsConfigInfo and are saved back in Unload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Properties;
using Cytaria.NetshUtil;
using Cytaria.UI;
using Third.Common;
using static Third.Common.Logger;
using Third.Common.Application;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Workstation.Controls;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp;
using Database = Cytaria.UI.Graphics.Workstation.AfxGetApp.Database;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    /// <summary>
    /// WorkstationContentsBinForm の詳細エリアに表示されているリストのみを取り扱う<br></br>
    /// 本フォームクラスは、WorkstationContentsBinForm.Designer.cs で生成された
    /// WorkstationContentsBinForm のｺﾝﾄﾛｰﾙ(ページ)へ追加して使用する
    /// </summary>
    public partial class WorkstationContentsBinDetailForm : CytariaForm
    {
        #region OnChangeConfigSetting

        /// <summary>
        /// Each new-connect menu handler logs the menu action and then calls its matching
        /// DoXxxRoot_NewConnect routine. The handlers do no other work.
        /// </summary>
        private void contextMenuBrowseNewConnect_Removable_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseNewConnect_Removable_Click()");
            DoRemovableRoot_NewConnect();
        }

        private void contextMenuBrowseNewConnect_XDCAM_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseNewConnect_XDCAM_Click()");
            DoXDCAMRoot_NewConnect();
        }

        private void contextMenuBrowseNewConnect_XDCAMEX_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseNewConnect_XDCAMEX_Click()");
            DoXDCAMEXRoot_NewConnect();
        }

        private void contextMenuBrowseNewConnect_P2_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuBrowseNewConnect_P2_Click()");
            DoP2Root_NewConnect();
        }
        #endregion

        #region EventHandlers

        #region ControlsEvent

        /// <summary>
        /// The material list depends on _isExpandAreaSelectedItemsExport. When it is set, only the
        /// selected materials are used; otherwise every material in the list is used. The export
        /// handlers below pass the same flag, so the menu's check and the export cover the same
        /// items.
        /// </summary>
        private void contextMenuExport_Opening(object sender, CancelEventArgs e)
        {
            List<int> materialIDList = 
                _isExpandAreaSelectedItemsExport ? GetSelectedMaterialIdList() : GetMaterialIdList();
            // The XDCAM-drive item is shown only when CanExportToXdcamDrive returns a positive
            // count for the list. It is enabled only when an XDCAM drive also exists, so with no
            // drive it shows but is greyed out.
            bool isVisibleMedia = Database.CanExportToXdcamDrive(materialIDList) > 0;
            bool isEnableXDCamDrive = Database.IsExistXDCAMDrive();

            contextMenuExport_MediaFileToXDCAMDrive.Visible = isVisibleMedia;
            contextMenuExport_MediaFileToXDCAMDrive.Enabled = isVisibleMedia && isEnableXDCamDrive;
        }

        private void contextMenuExport_MediaFile_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuExport_MediaFile_Click()");

            // The flag is passed as it stands, so the export uses the same selected-or-all scope
            // that contextMenuExport_Opening checked.
            DoContextMenu_Export(_isExpandAreaSelectedItemsExport, ExportType.Media);
        }

        private void contextMenuExport_MediaFileToXDCAMDrive_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuExport_MediaFileToXDCAMDrive_Click()");

            DoContextMenu_Export(_isExpandAreaSelectedItemsExport, ExportType.MediaToXDCAMDrive);
        }

        private void contextMenuExport_TwfFile_Click(object sender, System.EventArgs e)
        {
            Operation.Info("WorkstationContentsBinDetailForm::contextMenuExport_TwfFile_Click()");
            DoContextMenu_Export(_isExpandAreaSelectedItemsExport, ExportType.Twf);
        }

        #endregion

        #region Manager,Contentsクラスイベント

        /// <summary>
        /// Current切替通知
        /// </summary>
        private void OnCurrentChannelChanged(object sender, EventArgs e)
        {
            // 表示更新(整合性を取る意味で全般的にリフレッシュ）
            UpdateThumbnailHatchDraw();
        }

        /// <summary>
        /// 操作ﾛｯｸ状態変更通知
        /// </summary>
        private void OnChannelLockChanged(object sender, AfxGetApp.Channel.ChannelLockChangedEventArgs e)
        {
            // A lock change that reports ChannelType.None skips the redraw. Other channels trigger
            // a hatch refresh of the thumbnails.
            if (e.Channel == ChannelType.None)
                return;

            // 表示更新
            UpdateThumbnailHatchDraw();
        }

        /// <summary>
        /// チャンネルリモート状態変更通知
        /// </summary>
        private void OnChannelRemoteChanged(object sender, AfxGetApp.Channel.ChannelRemoteModeEventArgs e)
        {
            // 表示更新
            UpdateThumbnailHatchDraw();
        }
        #endregion


        #endregion

        #region DataUpdate

        /// <summary>
        /// 指定した folderType の内容を詳細エリアに表示させます
        /// </summary>
        /// <param name="folderType"></param>
        public void ChangeFolder(int binID, BinFolderType folderType, object tag)
        {
            // When database events are unavailable, the method leaves at once, before the wait
            // cursor is set. The previous _detailData and view stay as they were.
            if (!BinContents.IsDBEventAvailable())
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // A folder type matching none of the four branches leaves _detailData holding its
            // previous object, and that object is then reloaded with the new binID.
            if (folderType == BinFolderType.BinFolderItem)
            {
                // ビンの内容
                _detailData = new BinDetailData();
            }
            else if (folderType == BinFolderType.RecycleBinFolderItem)
            {
                // Recycleの内容
                _detailData = new RecycleBinDetailData();
            }
            else if (folderType == BinFolderType.SearchResultFolderItem)
            {
                // 検索Resultの内容
                _detailData = new SearchResultDetailData();
            }
            else if (folderType == BinFolderType.BrowseFolderItem)
            {
                // View（Browse)の内容
                _detailData = new BrowseDetailData {Tag = tag};
            }
            
            // The sort condition is copied onto the new detail-data object before it loads the
            // folder and before the view is refreshed.
            SetDetailDataSortCondition();
            _detailData.ChangeFolder(binID);
            UpdateDataView(isForce: true);
            // SetListExtendMediaInfo runs after the forced view update. The cursor is reset only
            // when every step before it returns normally.
            SetListExtendMediaInfo();
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// 前回の Column の Sort 情報を取得し、Detail への適用
        /// </summary>
        private void SetDetailDataSortCondition()
        {
            // With no detail data there is nothing to apply the sort to.
            if (_detailData == null)
            {
                return;
            }

            // If no column has been sorted yet, the detail data keeps the sort settings it was
            // created with.
            if (_curSortedColumn != null)
            {
                // The grid column's Index is cast straight to ContentsColumnIndex, so grid column
                // order must match that enum. Any order other than Ascending maps to Descending,
                // including SortOrder.None.
                _detailData.SortColumnIndex = (ContentsColumnIndex)_curSortedColumn.Index;
                _detailData.SortType = (_curSortOrder == SortOrder.Ascending)
                    ? ContentsSortCondition.SortOrder.Ascending
                    : ContentsSortCondition.SortOrder.Descending;
            }
        }

        #region GuiDetailListViewUtils

        /// <summary>
        /// 引数により GUI の dataGridViewL1ListCtrl に表示するデータの準備。対象データが得られなかった場合は null を返す
        /// </summary>
        /// <param name="materialID">Material ID</param>
        /// <param name="rowUpdateType"></param>
        /// <returns>準備したデータ配列。データが得られなかった場合は null を返す</returns>
        private RowDataItem PrepareDataGridViewDataRow(int materialID, RowUpdateType rowUpdateType)
        {
            // 対象データを得る
            Material targetMaterial = Database.GetMaterial(materialID);
            // A material missing from the database gives null. UpdateDataGridViewMaterialRow
            // treats null as a failed update.
            if (targetMaterial == null)
                return null;

            return PrepareDataGridViewDataRow(targetMaterial, rowUpdateType);
        }

        /// <summary>
        /// 引数により GUI の dataGridViewL1ListCtrl に表示するデータの準備。対象データが得られなかった場合は null を返す
        /// </summary>
        /// <param name="material">Material</param>
        /// <param name="rowUpdateType"></param>
        /// <returns>準備したデータ配列。データが得られなかった場合は null を返す</returns>
        private RowDataItem PrepareDataGridViewDataRow(Material material, RowUpdateType rowUpdateType)
        {
            // 対象データを得る
            if (material == null)
                return null;

            // SetData fills the row item from the material according to rowUpdateType. The update
            // methods below then read the prepared fields.
            RowDataItem rowItem = new RowDataItem();
            rowItem.SetData(material, rowUpdateType);

            return rowItem;
        }


        /// <summary>
        /// 引数により GUI の dataGridViewL3ListCtrl に表示するデータの準備。対象データが得られなかった場合は null を返す
        /// </summary>
        /// <param name="materialID">Material ID</param>
        /// <param name="rowUpdateType"></param>
        /// <returns>準備したデータ配列。データが得られなかった場合は null を返す</returns>
        private RowDataItem PrepareDataGridViewDataCell_ForIconList(int materialID, RowUpdateType rowUpdateType)
        {
            // 対象データを得る
            Material targetMaterial = Database.GetMaterial(materialID);
            if (targetMaterial == null)
                return null;

            return PrepareDataGridViewDataCell_ForIconList(targetMaterial, rowUpdateType);
        }

        /// <summary>
        /// 引数により GUI の dataGridViewL3ListCtrl に表示するデータの準備。対象データが得られなかった場合は null を返す
        /// </summary>
        /// <param name="material">Material</param>
        /// <param name="rowUpdateType"></param>
        /// <returns>準備したデータ配列。データが得られなかった場合は null を返す</returns>
        private RowDataItem PrepareDataGridViewDataCell_ForIconList(Material material, RowUpdateType rowUpdateType)
        {
            // 対象データを得る
            if (material == null)
                return null;

            // The icon-list version builds its RowDataItem exactly like the detail-row version.
            // Only the callers differ.
            RowDataItem rowItem = new RowDataItem();
            rowItem.SetData(material, rowUpdateType);

            return rowItem;
        }


        /// <summary>
        /// GUI の dataGridViewL1ListCtrl の対象行に事前に用意されたﾃﾞｰﾀの反映
        /// 戻りは実行結果の成功／失敗
        /// </summary>
        /// <param name="clip"></param>
        /// <returns></returns>
        private bool UpdateDataGridViewMaterialRow(RowDataItem item)
        {
            if (item == null)
                return false;

            // HasMaterialRow looks up the grid row for the material ID. A null result makes the
            // overload below return false.
            DataGridViewRow targetRow = HasMaterialRow(item.MaterialID);
            return UpdateDataGridViewMaterialRow(targetRow, item);
        }

        /// <summary>
        /// dataGridViewL1ListCtrlの対象行に事前に用意されたﾃﾞｰﾀの反映
        /// 戻りは実行結果の成功／失敗
        /// </summary>
        private bool UpdateDataGridViewMaterialRow(DataGridViewRow targetRow, RowDataItem item)
        {
            if (targetRow == null)
                return false;

            if (item == null)
                return false;
            
            if (_detailData == null)
                return false;

            // The row's context menu follows the kind of folder shown. Bin and search results
            // share contextMenuClip. A detail-data type outside these four leaves the row's menu
            // unchanged.
            if (_detailData is BinDetailData || _detailData is SearchResultDetailData)
            {
                targetRow.ContextMenuStrip = contextMenuClip;
            }
            else if (_detailData is RecycleBinDetailData)
            {
                targetRow.ContextMenuStrip = contextMenuRecycleClip;
            }
            else if(_detailData is BrowseDetailData)
            {
                targetRow.ContextMenuStrip = contextMenuBrowseClip;
            }

            try
            {
                // The row Tag holds the material ID. isPlaylist decides whether timecode,
                // resolution, size and frame rate come from PlaylistItem or from ClipItem and
                // VideoItem.
                targetRow.Tag = item.MaterialID;
                bool isPlaylist = Database.IsPlaylist(item.MaterialID);    

                // Each flag is decoded from the item's RowUpdateType and gates one section below.
                // Any mix of thumbnail, hatch, playlist-use and detail updates can happen in one
                // call.
                bool updateThumbnail            = BoolPriority.IsUpdateThumbnail(item.RowUpdateType);
                bool updateThumbnailHatch       = BoolPriority.IsUpdateThumbnailHatch(item.RowUpdateType);
                bool updateThumbnailPlaylistUse = BoolPriority.IsUpdateThumbnailPlaylistUsed(item.RowUpdateType);
                bool updateDetail               = BoolPriority.IsUpdateDetail(item.RowUpdateType);

                // RowUpdateType.None skips all thumbnail-cell work.
                if (item.RowUpdateType != RowUpdateType.None)
                {
                    DataGridViewThumbnailCell cell = null;
                    try
                    {
                        // If the cell is missing or not a DataGridViewThumbnailCell, the cast or
                        // lookup yields null. A new cell is then created.
                        cell = targetRow.Cells[(int)ContentsColumnIndex.Thumbnail] as DataGridViewThumbnailCell;
                    }
                    catch
                    { 
                        // KeyNotFoundExceptionを補足したい時に使用
                    }

                    if (cell == null)
                    {
                        cell = new DataGridViewThumbnailCell();
                    }

                    if (updateThumbnail)
                    {
                        // サムネイル外枠表示モード
                        cell.DrawStyle = item.ThumbIsPlaylist
                                        ? DataGridViewThumbnailCell.DrawStyleMode.Playlist
                                        : DataGridViewThumbnailCell.DrawStyleMode.Clip;

                        // サムネイル外枠色
                        cell.LineColor = item.ThumbFrameColor;

                        // サムネイル外枠色番号
                        cell.Tag = item.ThumbFrameColorIndex;

                        // サムネイル
                        Bitmap image = item.ThumbImage;
                        // A null thumbnail image keeps the image the renderer already has.
                        if (image != null)
                        {
                            cell.Renderer.ImageThumbnail = image;
                        }

                        // 画像マーク
                        cell.Renderer.ImageMarkLeftTop      = item.ThumbImageMarkLeftTop;
                        // The image marks are assigned even when the item's value is null. This
                        // differs from the thumbnail image above.
                        cell.Renderer.ImageMarkLeftBottom   = item.ThumbImageMarkLeftBottom;
                        cell.Renderer.ImageMarkRightBottom  = item.ThumbImageMarkRightBottom;
                        cell.Renderer.ImageMarkCenterBottom = item.ThumbImageMarkCenterBottom;
                        cell.Renderer.ImageMarkCenterTop    = item.ThumbImageMarkCenterTop;
                    }
                    // A hatch-only update touches just the stripe flag, so the image, frame and
                    // marks stay as they were.
                    if (updateThumbnailHatch)
                    {
                        // ストライプ表示の有無
                        cell.Renderer.IsImageHatchDraw = item.ThumbIsHatchDraw;
                    }
                    // The right-top mark is set only by the playlist-use update. The thumbnail
                    // branch above does not write it.
                    if (updateThumbnailPlaylistUse)
                    {
                        // プレイリスト使用状況
                        cell.Renderer.ImageMarkRightTop = item.ThumbImageMarkRightTop;
                    }
                }

                // The detail section reads the high-rate mode of the current channel. It writes
                // that mode into the item's timecode objects before formatting, so the TC strings
                // follow the current channel's mode.
                if (updateDetail)
                {
                    // ハイレート再生か
                    bool isHighRateMode = Manager.Instance.IsHighRateMode(AfxGetApp.Channel.CurrentChannel);

                    // TC
                    TimeCode tcIn = (!isPlaylist) ? item.DetailItem.ClipItem.TcIn : item.DetailItem.PlaylistItem.TcIn;
                    TimeCode tcOut = (!isPlaylist) ? item.DetailItem.ClipItem.TcOut : item.DetailItem.PlaylistItem.TcOut;
                    TimeCode duration = (!isPlaylist) ? item.DetailItem.ClipItem.TcDuration : item.DetailItem.PlaylistItem.TcDuration;
                    // Only non-null timecodes get the mode set. Null ones are still passed to
                    // GetTimeCodeString below.
                    if (tcIn != null)
                    {
                        tcIn.HighRateMode = isHighRateMode;
                    }
                    if (tcOut != null)
                    {
                        tcOut.HighRateMode = isHighRateMode;
                    }
                    if (duration != null)
                    {
                        duration.HighRateMode = isHighRateMode;
                    }

                    string textTcIn = Database.GetTimeCodeString(tcIn);
                    string textTcOut = Database.GetTimeCodeString(tcOut);
                    string textDuration = Database.GetTimeCodeString(duration);

                    // タイトル
                    string name = item.DetailItem.MaterialItem.Material_Name;
                    // The resolution text is the size and the frame/field format joined by one
                    // space. For example, "1920x1080" and "59.94i" give "1920x1080 59.94i".
                    string resolution = (!isPlaylist) ? item.DetailItem.VideoItem.Video_Size + " " + item.DetailItem.VideoItem.VideoFrameOrFieldFormat : item.DetailItem.PlaylistItem.VideoSize + " " + item.DetailItem.PlaylistItem.VideoFrameOrFieldFormat;
                    string duration2 = textDuration;
                    string lastUpDate = item.DetailItem.MaterialItem.Material_UpdateDate;
                    // The title cell holds name, resolution, duration and last update date. Its
                    // Tag holds the plain name, so sorting uses the name alone.
                    DataGridViewBinDetailTitleCell title = new DataGridViewBinDetailTitleCell(name, resolution, duration2, lastUpDate)
                    {
                        Tag = name  // ソート用
                    };

                    // Assigning a new cell replaces whatever cell was in the title column.
                    // SetTextBoxCell does the same for each text column.
                    targetRow.Cells[(int)ContentsColumnIndex.Material_Name] = title;
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.MaterialDetail_Type, Database.GetMaterialDetailTypeString(item.MaterialID));
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Container, item.DetailItem.MaterialItem.Material_Container);

                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Video_Codec, item.DetailItem.VideoItem.Video_Codec);

                    string videoSize = (!isPlaylist) ? item.DetailItem.VideoItem.Video_Size : item.DetailItem.PlaylistItem.VideoSize;
                    string frameRate = (!isPlaylist) ? item.DetailItem.VideoItem.Video_FrameRate : item.DetailItem.PlaylistItem.VideoFrameRate;
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Video_Size, videoSize);
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Video_FrameRate, frameRate);

                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Audio_Channel, item.DetailItem.AudioItem.Audio_Channel);
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Audio_Sample, item.DetailItem.AudioItem.Audio_Sample);
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Audio_QuantumBits, item.DetailItem.AudioItem.Audio_QuantumBits);

                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Clip_InTC, textTcIn);
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Clip_OutTC, textTcOut);
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Clip_DurTC, textDuration);

                    // Date cells take a separate sort key. It is stored in the cell Tag, so
                    // sorting does not rely on the displayed date text.
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Material_CreateDate, item.DetailItem.MaterialItem.Material_CreateDate, item.DetailItem.MaterialItem.Material_CreateDateSortKey);
                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Material_UpdateDate, item.DetailItem.MaterialItem.Material_UpdateDate, item.DetailItem.MaterialItem.Material_UpdateDateSortKey);

                    SetTextBoxCell(targetRow, (int)ContentsColumnIndex.Material_Marker, item.DetailItem.MaterialItem.Material_Marker);

                    // This call is not awaited. The row is invalidated and true is returned before
                    // bitrate, bit depth and color space are filled in.
                    SetTextBoxCell_VideoInfoAsync(targetRow, item.MaterialID);
                }

                // InvalidateRow makes the grid repaint the row with the new cells. Any exception
                // above returns false, and changes already applied stay in the row.
                targetRow.DataGridView.InvalidateRow(targetRow.Index);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// This runs as async void started from the UI thread, so each await resumes there and the
        /// cells are set on the UI thread. The three values are fetched one after another.
        /// </summary>
        private async void SetTextBoxCell_VideoInfoAsync(DataGridViewRow row, int materialID)
        {
            string strBitrate = string.Empty;
            string strBitDepth = string.Empty;
            string colorDesc = string.Empty;

            uint bitrate = 0;
            int bitDepth = 0;

            Cytaria.Contents.Database.Clip clip = Database.GetClip(materialID);

            // With no clip, all three columns are written as empty strings, with zero sort keys.
            if (clip != null)
            {
                bitrate = await clip.GetBitrateAsync();

                // A bitrate of 0 leaves the text empty, but 0 is still stored as the sort key. Bit
                // depth is handled the same way.
                if (bitrate > 0)
                {
                    strBitrate = GuiStringHelper.MakeBitrateString(bitrate);
                }

                bitDepth = await clip.GetYUVDepthAsync();

                if (bitDepth > 0)
                {
                    strBitDepth = GuiStringHelper.MakeBitDepthString(bitDepth);
                }

                colorDesc = await clip.GetColorDescriptionAsync();
            }

            // The raw bitrate and bit depth numbers go into the cell Tags, so sorting by these
            // columns can use numbers instead of the formatted text.
            SetTextBoxCell(row, (int)ContentsColumnIndex.VideoBitrate, strBitrate, bitrate);
            SetTextBoxCell(row, (int)ContentsColumnIndex.VideoBitDepth, strBitDepth, bitDepth);
            SetTextBoxCell(row, (int)ContentsColumnIndex.ColorSpace, colorDesc);
        }

        /// <summary>
        /// A fresh text cell replaces the existing one each time. If the index is out of range, the
        /// exception is swallowed and the row is left unchanged.
        /// </summary>
        private void SetTextBoxCell(DataGridViewRow row, int cellIndex, string value, object sortKey = null)
        {
            DataGridViewTextBoxCell newCell = new DataGridViewTextBoxCell();
            newCell.Value = value;
            newCell.Tag = sortKey;

            try
            {
                row.Cells[cellIndex] = newCell;
            }
            catch
            {
                // KeyNotFoundExceptionを補足したい時に使用
            }
        }


        #endregion


        #region GuiIconListViewUtils

        /// <summary>
        /// 引数のdataGridViewL3ListCtrlの対象行にMateria無条件に追加
        /// 戻りは実行結果の成功／失敗
        /// </summary>
        /// <returns></returns>
        public bool AddDataGridViewMaterialRow(Material material)
        {
            if (material == null || material.MaterialObject == null)
                return false;

            // Rows.Add returns the index of the new row. A negative index is treated as failure.
            var row = dataGridDetailListCtrl.Rows.Add();
            if (row < 0)
                return false;

            bool isVirtualMode = dataGridDetailListCtrl.VirtualMode;
            dataGridDetailListCtrl.VirtualMode = !isVirtualMode;
            dataGridDetailListCtrl.VirtualMode = isVirtualMode;

            DataGridViewRow targetRow = null;
            try
            {
                targetRow = dataGridDetailListCtrl.Rows[row];
            }
            catch
            {
                // KeyNotFoundExceptionを補足したい時に使用
            }

            if (targetRow == null)
            {
                return false;
            }

            // The new row is first filled with the simple thumbnail data only. It is then queued
            // under its row index with RowUpdateType.All, so the async update fills the rest. The
            // result of the first update is not checked.
            RowDataItem item = PrepareDataGridViewDataRow(material.MaterialObject.MaterialID, RowUpdateType.ThumbnailSimple);
            UpdateDataGridViewMaterialRow(targetRow, item);


            _updateTargetDataList.Add(targetRow.Index, new BoolPriority(true, true, RowUpdateType.All));

            DoAsyncUpdateContentsList();

            return true;
        }

        /// <summary>
        /// 引数のdataGridViewL3ListCtrlの対象行にMateria無条件に追加
        /// 戻りは実行結果の成功／失敗
        /// </summary>
        /// <returns></returns>
        public bool AddDataGridViewIconMaterialCell(Material material)
        {
            // Null materials, a missing MaterialObject, or absent detail data are rejected before
            // anything changes.
            if (material == null || material.MaterialObject == null)
                return false;

            if (_detailData == null || _detailData.MaterialList == null)
                return false;

            int targetMaterialID = material.MaterialID;
            // A material that already has an icon cell is not added a second time.
            if (HasMaterialCell_IconList(material.MaterialID) != null)
                return false;

            // dataGridViewL3ListCtrl の一覧取得対象が1件なので、fjbNextType（返却方向）によらずリストの末尾に追加
            _detailData.AddTailMaterial(targetMaterialID);

            int rows = dataGridIconListCtrl.Rows.Count;
            int columns = dataGridIconListCtrl.Columns.Count;
            // materialRows already includes the material just appended to the detail data. Its
            // list index is materialRows - 1.
            int materialRows = _detailData.MaterialList.Count;


            // The branch is taken when the existing grid cells outnumber the items before this
            // one, so the last row has a free cell. Example: 3 rows x 4 columns with 10 items
            // gives 12 > 9. cellIndex = 4 - (12 - 10) - 1 = 1, which is the second cell of the
            // last row.
            if (rows > 0 && rows * columns > materialRows - 1)
            {
                // ｽｸﾛｰﾙなし（ﾘｽﾄ追加し行にRenderを表示させる留保状態）
                int cellIndex = 0;
                cellIndex = columns - (rows * columns - materialRows) - 1;
                // A result outside 0..columns-1 means the grid has more spare cells than one row.
                // Example: 3 x 4 with 5 items gives -4. The method then returns false, but the
                // material is already appended to the detail data.
                if (cellIndex < 0 || cellIndex >= columns)
                    return false;

                // add to the end of pool in Async thread.
                DataGridViewIconViewCell targetCell = null;
                try
                {
                    // The free cell is always looked for in the last row (rows - 1).
                    targetCell = dataGridIconListCtrl.Rows[rows - 1].Cells[cellIndex] as DataGridViewIconViewCell;
                }
                catch
                {
                    // KeyNotFoundExceptionを補足したい時に使用
                }

                if (!SetDataGridViewIconCell(targetCell, material))
                {
                    return false;
                }

                // Here the update list is keyed by the item's list index, not by a grid row index
                // as in AddDataGridViewMaterialRow.
                _updateTargetDataList.Add(materialRows - 1, new BoolPriority(true, true, RowUpdateType.All));

                DoAsyncUpdateContentsList();
            }
            else
            {
                // ｽｸﾛｰﾙあり
                dataGridIconListCtrl.Rows.Add();
                // The row just added sits at index rows, the old count. Only its first cell gets
                // the material, and the others are set with null. Example: 3 x 4 with 13 items
                // fails 12 > 12, so item 12 goes to row 3, cell 0. An empty grid also comes here.
                for (int cellIndex = 0; cellIndex < columns; cellIndex++)
                {
                    DataGridViewIconViewCell iconCell = null;
                    try
                    {
                        iconCell = dataGridIconListCtrl.Rows[rows].Cells[cellIndex] as DataGridViewIconViewCell;
                    }
                    catch
                    {
                        // KeyNotFoundExceptionを補足したい時に使用
                    }

                    if (iconCell != null)
                    {
                        // 先頭要素でない時には再描画させない
                        SetDataGridViewIconCell(iconCell, (cellIndex == 0) ? material : null);
                    }
                }

                _updateTargetDataList.Add(materialRows - 1, new BoolPriority(true, true, RowUpdateType.All));

                DoAsyncUpdateContentsList();
            }

            return true;
        }

        #endregion

        #endregion


        #region GuiDetailListView

        /// <summary>
        /// Update ColumnSetting info from config file.
        /// </summary>
        private void UpdateColumnInfo()
        {
            // NULLの場合はColumnの更新は実施しない
            if (_columnsConfigInfo == null)
            {
                return;
            }

            // ColumnInfoとGUIで定義しているColumnは一致している前提のため、
            // ColumnInfoに定義されている数によってDataGridViewのColumnのIndex番号にアクセスする
            int configInfoLen = _columnsConfigInfo.Columns.Count;
            // The config and grid column counts are compared only to log a warning. The loops run
            // over the config count, and indexes missing from the grid are swallowed.
            int columnLen = dataGridDetailListCtrl.Columns.Count;

            if (configInfoLen != columnLen)
            {
                Third.Common.Logger.Process.Warn("'Config Bin Number of columns' and 'GUI Bin Number of columns' do not match.");
            }
            for (int i = 0; i < configInfoLen; i++)
            {
                AfxGetApp.Config.ColumnItem column = null;
                try
                {
                    column = _columnsConfigInfo.Columns[i];
                }
                catch
                {
                    // KeyNotFoundExceptionを補足したい時に使用
                }
                if (column != null)
                {
                    DataGridViewColumn columnGrid = null;
                    try
                    {
                        columnGrid = dataGridDetailListCtrl.Columns[i];
                    }
                    catch
                    {
                        // KeyNotFoundExceptionを補足したい時に使用
                    }

                    if (columnGrid != null)
                    {
                        // 設定項目「列幅」を取得し、ソートキーの項目へ反映。初期値は0
                        columnGrid.Width = column.Width;

                        // 設定項目「表示/非表示」を取得し、ソートキーの項目へ反映。初期値はTrue
                        columnGrid.Visible = column.Visible;
                    }
                }
            }

            try
            {
                // For each display position i, the config entry whose DisplayIndex is i is found,
                // and the grid column at that same index is given DisplayIndex i. If no entry has
                // position i, FindIndex gives -1, the indexer throws, and the catch ends the pass.
                // Later positions are then left unapplied.
                for (int i = 0; i < configInfoLen; i++)
                {
                    dataGridDetailListCtrl.Columns[_columnsConfigInfo.Columns.FindIndex(
                            itm => itm.DisplayIndex == i)].DisplayIndex = i;
                }
            }
            catch
            {
            }

            // ソート列、ソートオーダー
            _curSortOrder = _columnsConfigInfo.SortOrder;
            // _curSortOrder is set from the config just before the sort call, so that call uses
            // the saved order.
            DoDataGridViewSort(_columnsConfigInfo.SortColumnIndex, false);
        }


        /// <summary>
        /// Unload 系
        /// 終了時にフォームを破棄させずに隠しているので、MainWindowClosing にて本メソッドを呼ばないと終了できない
        /// </summary>
        public void Unload()
        {
            // SortColumnIndex
            if (_curSortedColumn != null)
            {
                // The sort column and order are written back only when a column is sorted.
                // Otherwise the config keeps its earlier values.
                _columnsConfigInfo.SortColumnIndex = _curSortedColumn.Index;
                _columnsConfigInfo.SortOrder = _curSortOrder;
            }

            // Column widths and other column state are taken from the grid, and the config is
            // saved. Pending async list updates are then cancelled.
            _columnsConfigInfo.UpdateColumnItem(dataGridDetailListCtrl.Columns);
            _columnsConfigInfo.SaveConfig();

            DoAsyncCancelUpdateContentsList(3000);
        }

        // アプリケーション起動時に前回終了時の表示モード（ビン内容を詳細/サムケ）を復元する
        /// <summary>
        /// SelectChangeDisplayMode_ConfigSetting
        /// </summary>
        public void SelectChangeDisplayMode_ConfigSetting()
        {
            // 表示形式の変更について設定ファイルでコントロール
            // Workstation.Config.xmlの設定値取得を行う
            string value = AfxGetApp.Config.GetValue("Bin/DisplayMode");
            // Workstation.Config.xmlの設定値が"List"の場合
            if (value == "List")
            {
                // "List" selects the detail grid (ListViewType.None) and "Thumbnail" selects the
                // icon grid. Any other value leaves the view mode unchanged.
                _listViewMode = ListViewType.None;
                UpdateDataView(isForce: false);
            }
            // Workstation.Config.xmlの設定値が"Thumbnail"の場合
            else if (value == "Thumbnail")
            {
                _listViewMode = ListViewType.IconView;
                UpdateDataView(false);
            }
        }

        /// <summary>
        /// SetFocus_ContentsList
        /// </summary>
        public void SetFocus_ContentsList()
        {
            DataGridView targetCtrl = null;
            // Focus goes to whichever grid matches the current view mode. Any other mode focuses
            // nothing.
            switch (_listViewMode)
            {
                case ListViewType.None:
                    targetCtrl = dataGridDetailListCtrl;
                    break;
                case ListViewType.IconView:
                    targetCtrl = dataGridIconListCtrl;
                    break;
                default:
                    break;
            }

            if (targetCtrl != null)
            {
                targetCtrl.Focus();
            }
        }
        /// <summary>
        /// SetChangeViewType
        /// </summary>
        /// <param name="selectMode"></param>
        public void SetChangeViewType(GuiSelectMode selectMode)
        {
        }

        /// <summary>
        /// サムネイルにストライプ表示するか再表示を反映させるためにユーザー要求で更新
        /// </summary>
        private void UpdateThumbnailHatchDraw()
        {
            // キャンセル
            DoAsyncCancelUpdateContentsList();

            // 現在表示されているレコードについての情報を取得する（起動時は取得できないことがあるため、直接呼ばない）
            int startIndex = GetDataGridDisplayedStartIndex();
            // Any running update is cancelled first. Then every entry is flagged for a
            // hatch-format thumbnail refresh, and the visible range is marked as priority so it is
            // done first.
            int count = GetDataGridDisplayedCount();

            // 全データのサムネイルを表示中のみ再取得するフラグを立てる
            _updateTargetDataList.SetUpdateAllNeedFlag(new BoolPriority(true, false, RowUpdateType.ThumbnailFormatHatch));

            // 取得するもののPriorityをつける
            _updateTargetDataList.SetUpdatePriorityFlag(startIndex, count, true);

            // 実行
            DoAsyncUpdateContentsList();
        }

        private void UpdateAllDataList()
        {
            // キャンセル
            DoAsyncCancelUpdateContentsList();

            // 現在表示されているレコードについての情報を取得する（起動時は取得できないことがあるため、直接呼ばない）
            int startIndex = GetDataGridDisplayedStartIndex();
            // Same sequence as the hatch refresh, but every entry is flagged for a full
            // RowUpdateType.All update.
            int count = GetDataGridDisplayedCount();

            // 全データを取得するフラグを立てる
            _updateTargetDataList.SetUpdateAllNeedFlag(new BoolPriority(true, false, RowUpdateType.All));

            // 取得するもののPriorityをつける
            _updateTargetDataList.SetUpdatePriorityFlag(startIndex, count, true);

            // 実行
            DoAsyncUpdateContentsList();
        }
        #endregion


        #region Other

        /// <summary>
        /// 現在表示されているレコードの先頭を取得
        /// </summary>
        /// <returns></returns>
        private int GetDataGridDisplayedStartIndex()
        {
            // In icon view the start is an item index, not a row index: first visible row times
            // columns. Example: row 5 with 4 columns gives item 20.
            int startIndex = 0;
            switch (_listViewMode)
            {
                // GUI の dataGridViewL1ListCtrl の表示順序からレコードを取得
                case ListViewType.None:
                    // GUI表示対象領域の先頭ﾃﾞｰﾀの index
                    startIndex = dataGridDetailListCtrl.FirstDisplayedScrollingRowIndex;
                    break;

                case ListViewType.IconView:
                    // GUI表示対象領域の先頭ﾃﾞｰﾀの index
                    int columns = dataGridIconListCtrl.ColumnCount;
                    startIndex = dataGridIconListCtrl.FirstDisplayedScrollingRowIndex * columns;
                    break;

                default:
                    break;
            }

            // 先頭の index
            return startIndex;
        }

        /// <summary>
        /// 現在表示されているレコードの数を取得
        /// </summary>
        /// <returns></returns>
        private int GetDataGridDisplayedCount()
        {
            // GUI の dataGridViewL1ListCtrl の表示順序からレコードを取得
            int count = 0;
            // DisplayedRowCount(true) includes partly visible rows. In icon view this count is
            // multiplied by the column count. Example: 3 visible rows x 4 columns gives 12, even
            // if the last row is not full.
            switch (_listViewMode)
            {
                case ListViewType.None:
                    // GUI表示対象領域の要素数
                    count = dataGridDetailListCtrl.DisplayedRowCount(true);
                    break;

                case ListViewType.IconView:
                    // GUI表示対象領域の要素数
                    int columns = dataGridIconListCtrl.ColumnCount;
                    count = dataGridIconListCtrl.DisplayedRowCount(true) * columns;
                    break;

                default:
                    break;
            }

            // 表示行数&(表示列数)
            return count;
        }

        /// <summary>
        /// 割っている領域においてのﾘｽﾄの要素数
        /// </summary>
        /// <returns></returns>
        private int GetListItemCount()
        {
            // No detail data or no material list counts as an empty list.
            if (_detailData == null || _detailData.MaterialList == null)
                return 0;

            return _detailData.MaterialList.Count;
        }

        /// <summary>
        /// GUIにおいて選択状態の多さ
        /// </summary>
        /// <returns></returns>
        private int GetListSelectedCount()
        {
            int ret = 0;
            switch (_listViewMode)
            {
                // The detail grid counts selected rows. The icon grid counts selected material
                // IDs, because one icon row holds several items.
                case ListViewType.None:
                    ret = dataGridDetailListCtrl.SelectedRows.Count;
                    break;

                case ListViewType.IconView:
                    List<int> list = GetSelectedMaterialIDList_IconList();
                    if (list != null)
                    {
                        ret = list.Count;
                    }
                    break;

                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// LIST 上で表示されている行についての再表示の反映
        /// </summary>
        private void UpdateDataGridViewDisplayPriorityRowsInTargetOnly()
        {
            // もともと動いてるやつをキャンセル
            DoAsyncCancelUpdateContentsList();

            // 現在表示されているレコードについての情報を取得
            int startIndex = GetDataGridDisplayedStartIndex();
            int count = GetDataGridDisplayedCount();

            // The running update has already been cancelled. If nothing in the visible range needs
            // updating, the method returns without restarting it.
            if (!_updateTargetDataList.IsUpdateNeed(startIndex, count))
                return;


            // 前回までの情報を消して、新しい情報を実装
            _updateTargetDataList.SetUpdateAllPriorityClearFlag();
            // All earlier priority flags are cleared, so only the range now on screen is marked as
            // priority for the restarted update.
            _updateTargetDataList.SetUpdatePriorityFlag(startIndex, count, true);

            // 更新
            DoAsyncUpdateContentsList();
        }

        #endregion
    }
}

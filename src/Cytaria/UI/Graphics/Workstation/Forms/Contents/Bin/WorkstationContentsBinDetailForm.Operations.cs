/*
 * Implements the actions a user can run on the materials selected in a bin or search-result
 * listing: deletion with its chain of confirmations, cut/copy/paste between bins, rename, colour,
 * properties, adding to a playout's playlist, the filmstrip popup, and keyboard movement on the
 * detail and icon grids. Selected IDs come from GetSelectedMaterialIdList, and changes go through
 * AfxGetApp.Database and AfxGetApp.Player. The kind of _detailData decides which actions are
 * allowed, and _listViewMode picks the grid to work on. _cuttedMaterialIdList and
 * _copiedMaterialIdList carry the buffer from a cut or copy to a later paste. Row contents are
 * refreshed by _bgWorkerUpdateListByMaterial, which reads per-row flags from
 * _updateTargetDataList; InitUpdateTargetNumForThread sizes that buffer, rows reach the UI thread
 * through ProgressChanged, and a re-entry flag restarts the worker when a refresh is requested
 * while it is busy.
 */
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Mainte.Utils;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin;
using Cytaria.UI.Graphics.Workstation.Forms.Property;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Third.Common.Application;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
	///////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Binフォルダ毎のクリップ・プレイリストを表示
	/// </summary>
	public partial class WorkstationContentsBinDetailForm : CytariaForm
	{
		/// <summary>
		/// Materialを削除
		/// </summary>
		void DeleteMaterial()
		{
			// Without detail data there is nothing selected to delete, so the method returns
			// before showing any dialog.
			if (_detailData == null)
			{
				return;
			}

			// Only bin listings and search results allow deletion; any other kind of _detailData
			// makes the method return with nothing done.
			bool isTargetData = false; // 削除可能なのはBinDetailData or SearchResultData

			if (_detailData is BinDetailData)
			{
				isTargetData = true;
			}
			else if (_detailData is SearchResultDetailData)
			{
				isTargetData = true;
			}

			if (!isTargetData)
			{
				return;
			}

			// 選択materialリスト取得
			List<int> checkedIDList = GetSelectedMaterialIdList();
			// A null or empty selection ends the operation before any dialog or cursor change.
			if (checkedIDList == null)
			{
				return;
			}
			if (checkedIDList.Any() == false)
			{
				return;
			}


			//--------------------------------------------
			// 操作確認

			ObmeZo.CynodorMessageDialogWindow msgForm = new ObmeZo.CynodorMessageDialogWindow();
			// caption and message are shared by every dialog below, and each branch overwrites
			// what it needs before showing.
			string caption = "";
			string message = "";


			// カーソルを待機状態にする
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			// クリップ削除する(loadされていても),cancelされたらfalse
			if (AfxGetApp.Player.RemoveIDLoadedMaterial(checkedIDList))
			{
				if (checkedIDList == null)
				{
					return;
				}


				// 共有ファイルを使用しているクリップ・プレイリストが含まれているか
				bool containsSharedFile = GetSelectedMaterialIdList().Any(id =>
				{
					// A material counts as using a shared file only when the player reports it as
					// deletable and its CanDelete returns FailSharedFileUsed; the selection is
					// fetched again here instead of reusing checkedIDList.
					return AfxGetApp.Player.IsCanDeleteMaterial(id)
						&& AfxGetApp.Database.GetMaterial(id).CanDelete() == CmResult.FailSharedFileUsed;
				});

				if (checkedIDList.Any())
				{
					// With IDs still in the list, the loaded-item warning is shown, its text
					// replaced by the shared-file confirmation when any selected material uses a
					// shared file; Cancel is the default button and aborts the delete.
					caption = WorkstationResources.Str_BinFolderDetailView_ItemDeleteWithLoadedItem_Caption;
					message = WorkstationResources.Str_BinFolderDetailView_ItemDeleteWithLoadedItem_Message;
					if (containsSharedFile)
					{
						message = WorkstationResources.Str_Message_ConfirmSharedFileUsed;
					}

					//--------------------------------------------
					// 操作確認

					if (msgForm.Show(message, caption,
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Warning,
						MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
						return;        // キャンセル
				}
				else
				{
					// When the list is empty after the player call, only an OK notice is shown and
					// the whole delete stops; the text switches to the shared-file notice in the
					// same way.
					caption = WorkstationResources.Str_BinFolderDetailView_ItemDeleteNotLoadedItem_Caption;
					message = WorkstationResources.Str_BinFolderDetailView_ItemDeleteNotLoadedItem_Message;
					if (containsSharedFile)
					{
						message = WorkstationResources.Str_Message_SharedFileUsed;
					}

					msgForm.Show(message, caption,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return;
				}
			}

			//--------------------------------------------
			// ペアリング解除するメッセージ


			bool isPairingBreakUp = false;

			// A pairing break-up is flagged when a selected material has a partner that is not
			// itself selected; for example selecting 5 whose partner is 9 triggers the warning,
			// while selecting both 5 and 9 does not.
			foreach (int checkTargetId in checkedIDList)
			{
				Material pairingMaterial = AfxGetApp.Database.GetPairingMaterial(checkTargetId);
				if (pairingMaterial != null
					&& pairingMaterial.MaterialObject != null)
				{
					int matid = pairingMaterial.MaterialObject.MaterialID;

					if (!checkedIDList.Contains(matid))
					{
						isPairingBreakUp = true;
						break;
					}
				}
			}

			if (isPairingBreakUp)
			{
				caption = WorkstationResources.Str_BinFolderDetailView_ItemDelete_PairingRelease_Caption;
				message = WorkstationResources.Str_BinFolderDetailView_ItemDelete_PairingRelease_Message;

				// Any answer other than OK, including closing the dialog, aborts before anything
				// is deleted.
				if (msgForm.Show(message, caption,
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Warning) != DialogResult.OK)
				{
					return;
				}
			}

			//--------------------------------------------
			// playlist削除メッセージ

			bool findUsedPlaylist = false;
			string messageAlsoPlaylistDelete = "";

			// Only playlists outside the recycle bin count: a material used solely by recycled
			// playlists does not add the playlist warning, and the scan stops at the first
			// material that does.
			foreach (int checkTargetId in checkedIDList)
			{
				if (AfxGetApp.Database.IsUsedInPlaylist(checkTargetId))
				{
					bool isAllRecycled = true;

					IEnumerable<Playlist> usePlaylists = AfxGetApp.Database.GetUsedInPlaylistList(checkTargetId);
					foreach (var usePlaylist in usePlaylists)
					{
						if (!usePlaylist.Recycled) // リサイクルbinでないpalylistがある
						{
							isAllRecycled = false;
							break;
						}
					}

					if (!isAllRecycled)
					{
						findUsedPlaylist = true;
						break;
					}
				}
			}

			if (findUsedPlaylist)
			{
				// The extra sentence is appended, after a blank line, to whichever final
				// confirmation text is built below.
				messageAlsoPlaylistDelete = "\r\n\r\n" + WorkstationResources.Str_BinFolderDetailView_ItemDeleteAlsoPlaylistDelete_Message;
			}


			// A running row refresh is asked to cancel before materials change; CancelAsync only
			// requests it and does not wait for the worker to stop.
			DoAsyncCancelUpdateContentsList();


			if (checkedIDList.Count == 1)
			{
				// 単一materialの場合

				Material material = AfxGetApp.Database.GetMaterial(checkedIDList[0]);
				// A material that is already gone ends the delete silently.
				if (material == null)
				{
					return;
				}

				// 共有ファイルを使用しているか
				if (material.CanDelete() == CmResult.FailSharedFileUsed)
				{
					// A single material on a shared file is refused outright with an OK notice,
					// whereas the multi-select path below lets the user confirm anyway.
					message = WorkstationResources.Str_Message_SharedFileUsed;
					msgForm.Show(message, caption,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return;
				}

				// 削除操作

				caption = WorkstationResources.Str_BinFolderDetailView_ItemDelete_Caption;
				message = WorkstationResources.Str_BinFolderDetailView_ItemDelete_Message;
				// The single-item text receives the material name as its format argument.
				message = string.Format(message, material.MaterialObject.MaterialName);
				message += messageAlsoPlaylistDelete;

				// No is the default button, so pressing Enter does not delete. Unlike the
				// multi-item path, this one does not set _isIgnoreMaterialDeleteEvent, reset the
				// grid selection or restart the refresh.
				if (msgForm.Show(message, caption,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2) == DialogResult.Yes) // 削除してもいいか
				{
					// カーソルを待機状態にする
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

					// メッセージ取得可能ならメッセージを読み取る
					AfxGetApp.Util.PeekPaintMessage();

					// 削除
					material.Delete();

					// カーソルを元に戻す
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				}
			}
			else
			{
				// 複数materialの場合

				caption = WorkstationResources.Str_BinFolderDetailView_ItemMultiDelete_Caption;
				message = WorkstationResources.Str_BinFolderDetailView_ItemMultiDelete_Message;
				// The multi-item text receives the number of selected IDs as its format argument,
				// e.g. 3 for three items.
				message = string.Format(message, checkedIDList.Count);
				message += messageAlsoPlaylistDelete;




				DialogResult dres = msgForm.Show(message, caption,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2);

				// After a Yes, a second Yes/No prompt appears when any selected material uses a
				// shared file; its answer replaces dres, so No there cancels the whole delete.
				if (dres == DialogResult.Yes)
				{
					// 共有ファイルを使用しているか

					if (checkedIDList.Any(id => AfxGetApp.Database.GetMaterial(id).CanDelete() == CmResult.FailSharedFileUsed))
					{
						message = WorkstationResources.Str_Message_ConfirmSharedFileUsed;
						dres = msgForm.Show(message, caption,
							MessageBoxButtons.YesNo,
							MessageBoxIcon.Warning);
					}
				}

				if (dres == DialogResult.Yes) // 削除してもいいか
				{
					// カーソルを待機状態にする
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

					// メッセージ取得可能ならメッセージを読み取る
					AfxGetApp.Util.PeekPaintMessage();

					// The progress bar runs from 0 to the count and advances once per deletion,
					// e.g. three items report 1/3, 2/3 and 3/3.
					int position = 0;
					int maximum = checkedIDList.Count;
					AfxGetApp.StatusBar.ProgressBar_SetValue(position, 0, maximum);


					// Cancellation is requested again right before the database changes.
					DoAsyncCancelUpdateContentsList();

					// 削除時の更新を無視する
					_isIgnoreMaterialDeleteEvent = true;

					// _isIgnoreMaterialDeleteEvent stays true for every DeleteMaterial call in
					// this loop and is cleared only after the progress bar is hidden.
					foreach (int materialID in checkedIDList)
					{
						AfxGetApp.Database.DeleteMaterial(materialID);

						position++;
						AfxGetApp.StatusBar.ProgressBar_SetValue(position, 0, maximum);
					}

					AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
					_isIgnoreMaterialDeleteEvent = false;

					// カレント行による選択処理を解除をして、複数行選択を防止する
					SyncDetailDataGridView(-1,
						isUpdateOnly: false);

					// After the batch the selection is reset with -1, then a fresh refresh is
					// started, or flagged to re-run if the worker is still busy.
					DoAsyncUpdateContentsList();


					// カーソルを元に戻す
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				}
			}


			// カーソルを元に戻す
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// カットで待避(data属性コピー)
		/// </summary>
		void CutToBufferMaterial()
		{
			// Cut and copy share one buffer model: both clear both lists first, so at most one of
			// them holds IDs, which is how paste tells the two modes apart.
			if (_detailData == null)
			{
				return;
			}

			bool isTargetData = false; // カット可能なのはBinDetailData or SearchResultData

			if (_detailData is BinDetailData)
			{
				isTargetData = true;
			}
			else if (_detailData is SearchResultDetailData)
			{
				isTargetData = true;
			}

			if (!isTargetData)
			{
				return;
			}


			// Both buffers are cleared before the selection is read, so a null selection leaves
			// nothing to paste.
			_cuttedMaterialIdList.Clear();
			_copiedMaterialIdList.Clear();


			List<int> checkedIDList = GetSelectedMaterialIdList();
			if (checkedIDList == null)
			{
				return;
			}

			foreach (int materialID in checkedIDList)
			{
				// Negative IDs are skipped; only IDs of zero or above enter the buffer.
				if (materialID >= 0)
				{
					_cuttedMaterialIdList.Add(materialID);
				}
			}

		}

		/// <summary>
		/// コピーで待避(dataコピー)
		/// </summary>
		void CopyToBufferMaterial()
		{
			if (_detailData == null)
			{
				return;
			}

			bool isTargetData = false; // コピー可能なのはBinDetailData or SearchResultData

			if (_detailData is BinDetailData)
			{
				isTargetData = true;
			}
			else if (_detailData is SearchResultDetailData)
			{
				isTargetData = true;
			}

			if (!isTargetData)
			{
				return;
			}


			// Clearing the cut buffer here means a copy always replaces an earlier pending cut.
			_cuttedMaterialIdList.Clear();
			_copiedMaterialIdList.Clear();


			List<int> checkedIDList = GetSelectedMaterialIdList();
			if (checkedIDList == null)
			{
				return;
			}

			foreach (int materialID in checkedIDList)
			{
				if (materialID >= 0)
				{
					_copiedMaterialIdList.Add(materialID);
				}
			}
		}

		/// <summary>
		/// 待避materialをディスク上に移動
		/// </summary>
		void PasteFromBufferMaterial()
		{
			// Paste is allowed only while a bin listing is shown, not search results.
			if (_detailData == null)
			{
				return;
			}

			bool isTargetData = false; // ペースト可能なのはBinDetailData

			if (_detailData is BinDetailData)
			{
				isTargetData = true;
			}

			if (!isTargetData)
			{
				return;
			}

			if (!_copiedMaterialIdList.Any()
				&& !_cuttedMaterialIdList.Any())
			{
				return;
			}

			List<int> idList = null;
			bool isCopyMode = false;
			// A non-empty copy buffer is pasted as a copy; otherwise the cut buffer is moved.
			if (_copiedMaterialIdList.Any())
			{
				idList = _copiedMaterialIdList;
				isCopyMode = true;
			}
			else
			{
				idList = _cuttedMaterialIdList;
			}

			// カーソルを待機状態にする
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


			int idCount = idList.Count;
			// The destination is the application's current bin, not a value taken from
			// _detailData.
			int destBinId = AfxGetApp.BinContents.CurrentBinID;

			AfxGetApp.StatusBar.ProgressBar_SetValue(0, 0, idCount);

			// IDs are handled from last to first, and progress is idCount - loopCount; e.g. with 4
			// IDs, index 3 reports 1 and index 0 reports 4.
			for (int loopCount = idList.Count - 1; loopCount >= 0; loopCount--)
			{
				int materialId = idList[loopCount];
				if (materialId >= 0)
				{
					Material material = AfxGetApp.Database.GetMaterial(materialId);

					// Materials that no longer exist are skipped without a progress update.
					if (material != null)
					{

						if (isCopyMode) // コピー操作を行う
						{
							int ret = AfxGetApp.Database.Copy(material, destBinId, true);
							// A copy result below zero is ignored and the loop moves on to the
							// next ID.
							if (ret < 0) // 失敗 コピー処理をエラーはケアしないで進める
							{
								;
							}
						}
						else
						{
							AfxGetApp.Database.Move(material, destBinId, true);
						}

						AfxGetApp.StatusBar.ProgressBar_SetValue(idCount - loopCount, 0, idCount);
					}
				}
			}

			// Only the cut buffer is cleared afterwards, so copied IDs can be pasted again into
			// other bins while a cut set is moved only once.
			AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);


			// 待避消去
			_cuttedMaterialIdList.Clear();


			// カーソルを元に戻す
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}


		/// <summary>
		/// データグリッドの位置をホームにする
		/// </summary>
		void ScrollHomeDataGridView()
		{
			// アクティブなグリッドビューの指定
			DataGridView dataGridViewCtrl = null;
			// Moves to row 0 of the grid matching _listViewMode, keeping the current column when
			// there is one; exceptions from setting CurrentCell are swallowed.
			if (_listViewMode == ListViewType.DetailView)
			{
				dataGridViewCtrl = dataGridDetailListCtrl;
			}
			else if (_listViewMode == ListViewType.IconView)
			{
				dataGridViewCtrl = dataGridIconListCtrl;
			}
			if (dataGridViewCtrl == null)
			{
				return;
			}
			if (dataGridViewCtrl.Rows.Count <= 0)
			{
				return;
			}

			try
			{
				if (dataGridViewCtrl.CurrentCell == null)
				{
					dataGridViewCtrl.CurrentCell = dataGridViewCtrl[0, 0];
				}
				else
				{
					dataGridViewCtrl.CurrentCell = dataGridViewCtrl[dataGridViewCtrl.CurrentCell.ColumnIndex, 0];
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// データグリッドの位置に終端
		/// </summary>
		void ScrollEndDataGridView()
		{
			// アクティブなグリッドビューの指定
			DataGridView dataGridViewCtrl = null;
			// Same as the home move but to the last row, keeping the current column when there is
			// one.
			if (_listViewMode == ListViewType.DetailView)
			{
				dataGridViewCtrl = dataGridDetailListCtrl;
			}
			else if (_listViewMode == ListViewType.IconView)
			{
				dataGridViewCtrl = dataGridIconListCtrl;
			}
			if (dataGridViewCtrl == null)
			{
				return;
			}
			if (dataGridViewCtrl.Rows.Count <= 0)
			{
				return;
			}

			try
			{
				if (dataGridViewCtrl.CurrentCell == null)
				{
					dataGridViewCtrl.CurrentCell = dataGridViewCtrl[0, dataGridViewCtrl.Rows.Count - 1];
				}
				else
				{
					dataGridViewCtrl.CurrentCell = dataGridViewCtrl[dataGridViewCtrl.CurrentCell.ColumnIndex, dataGridViewCtrl.Rows.Count - 1];
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// データグリッドの位置を右に移動
		/// </summary>
		void ScrollRightDataGridView()
		{
			// アクティブなグリッドビューの指定
			DataGridView dataGridViewCtrl = null;
			// Only the icon grid moves sideways; in the detail view the method returns at once.
			if (_listViewMode == ListViewType.DetailView)
			{
				return;         // 詳細ビューモードでは動きなし
			}
			else if (_listViewMode == ListViewType.IconView)
			{
				dataGridViewCtrl = dataGridIconListCtrl;
			}
			if (dataGridViewCtrl == null)
			{
				return;
			}
			if (dataGridViewCtrl.Rows.Count <= 0)
			{
				return;
			}

			DataGridViewCell cell = dataGridViewCtrl.CurrentCell;
			// With no current cell, selecting the first cell counts as the move.
			if (cell == null)
			{
				try
				{
					dataGridViewCtrl.CurrentCell = dataGridViewCtrl[0, 0];
				}
				catch
				{
				}
				return;
			}
			int col = cell.ColumnIndex + 1;
			int row = cell.RowIndex;
			// Stepping past the last column wraps to column 0 of the next row, e.g. with 5 columns
			// (4,2) goes to (0,3); beyond the final row nothing changes.
			if (col >= dataGridViewCtrl.Columns.Count)
			{
				col = 0;
				row++;
			}
			if (col >= 0 && col < dataGridViewCtrl.Columns.Count
				&& row >= 0 && row < dataGridViewCtrl.Rows.Count)
			{
				DataGridViewCell selectedCell = null;
				try
				{
					selectedCell = dataGridViewCtrl[col, row];
				}
				catch
				{
				}
				// Only an icon cell whose ValidCell is true is selected; otherwise the current
				// cell stays where it was.
				if (selectedCell is DataGridViewIconViewCell)
				{
					if (((DataGridViewIconViewCell)selectedCell).ValidCell)
					{
						dataGridViewCtrl.CurrentCell = selectedCell;
					}
				}
			}
		}

		/// <summary>
		/// データグリッドの位置を左に移動
		/// </summary>
		void ScrollLeftDataGridView()
		{
			// アクティブなグリッドビューの指定
			DataGridView dataGridViewCtrl = null;
			if (_listViewMode == ListViewType.DetailView)
			{
				return;         // 詳細ビューモードでは動きなし
			}
			else if (_listViewMode == ListViewType.IconView)
			{
				dataGridViewCtrl = dataGridIconListCtrl;
			}
			if (dataGridViewCtrl == null)
			{
				return;
			}
			if (dataGridViewCtrl.Rows.Count <= 0)
			{
				return;
			}

			DataGridViewCell cell = dataGridViewCtrl.CurrentCell;
			if (cell == null)
			{
				try
				{
					dataGridViewCtrl.CurrentCell = dataGridViewCtrl[0, 0];
				}
				catch
				{
				}
				return;
			}
			int col = cell.ColumnIndex - 1;
			int row = cell.RowIndex;
			// Stepping before column 0 wraps to the last column of the previous row, e.g. with 5
			// columns (0,3) goes to (4,2); at (0,0) the row becomes -1 and nothing changes.
			if (col < 0)
			{
				col = dataGridViewCtrl.Columns.Count - 1;
				row--;
			}
			if (col >= 0 && col < dataGridViewCtrl.Columns.Count
				&& row >= 0 && row < dataGridViewCtrl.Rows.Count)
			{
				DataGridViewCell selectedCell = null;
				try
				{
					selectedCell = dataGridViewCtrl[col, row];
				}
				catch
				{
				}
				if (selectedCell is DataGridViewIconViewCell)
				{
					if (((DataGridViewIconViewCell)selectedCell).ValidCell)
					{
						dataGridViewCtrl.CurrentCell = selectedCell;
					}
				}
			}
		}


		/// <summary>
		/// 選択データがペアリング可能かどうかを返す
		/// </summary>
		/// <returns>true:ペアリング可能, false:ペアリング不可</returns>
		bool IsParingSelection()
		{
			// 選択materialリスト取得
			List<int> idList = GetSelectedMaterialIdList();
			if (idList == null)
			{
				return false;
			}

			// Pairing needs exactly two selected IDs, both non-negative, of the same known
			// MaterialClassType.
			if (idList.Count != 2)
			{
				return false;
			}

			int clip1ID = idList[0];
			int clip2ID = idList[1];
			if (clip1ID < 0 || clip2ID < 0)
			{
				return false;
			}

			// 選択データのMaterialmClassTypeを取得する
			MaterialClassType clip1Type = AfxGetApp.Database.GetMaterialType(clip1ID);
			MaterialClassType clip2Type = AfxGetApp.Database.GetMaterialType(clip2ID);
			if (clip1Type == MaterialClassType.Unknown
				|| clip2Type == MaterialClassType.Unknown)
			{
				return false;
			}
			if (clip1Type != clip2Type) // clip typeが異なってはダメ
			{
				return false;
			}

			Material mat1 = AfxGetApp.Database.GetMaterial(clip1ID);
			Material mat2 = AfxGetApp.Database.GetMaterial(clip2ID);

			// CanPairing is asked of the first selected material against the second; any reason
			// other than CanPairing gives false.
			return (mat1.CanPairing(mat2) == Material.InhibitPairingReason.CanPairing);
		}

		/// <summary>
		/// クリップビュー色の変更
		/// </summary>
		void UpdateSelectedClipViewColor(int colorNo)
		{
			// 選択materialリスト取得
			List<int> idList = GetSelectedMaterialIdList();
			// colorNo is passed unchanged to every selected material that still exists; a null
			// selection does nothing.
			if (idList != null)
			{
				foreach (int materialID in idList)
				{
					Material material = AfxGetApp.Database.GetMaterial(materialID);
					if (material != null)
					{
						material.Color(colorNo);
					}
				}
			}
		}



		/// <summary>
		/// Playlistにクリップを登録し、クリップ再生をスタートさせる
		/// </summary>
		/// <param name="playDev">再生する対象デバイス</param>
		void InsertToPlaylistSelectedMaterial(Playout playDev)
		{
			if (playDev == null)
			{
				return;
			}

			List<int> idList = GetSelectedMaterialIdList();
			if (idList == null)
			{
				return;
			}


			// onAirプレイリストの登録イベントを一時的にOFFにする
			// idListが大量にあると時間がかかるため
			PlaylistBuilder.Instance.Suspend();

			// Suspend is paired with Resume in finally, so the onAir playlist events come back
			// even if adding fails.
			try
			{
				// MediaCloseで-1を入力するとスクロールに関わる制御が無視されてしまうため行わない
				AfxGetApp.StatusBar.ProgressBar_SetValue(1, 0, 2);

				// 引数で与えられたIDのクリップをプレイリスト末尾に追加する
				AfxGetApp.Player.AddTailToPlaylist(idList, playDev);

				// Progress is a fixed two-step bar, 1 of 2 before the add and 2 of 2 after, not
				// one step per material.
				AfxGetApp.StatusBar.ProgressBar_SetValue(2, 0, 2);
				AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
			}
			finally
			{
				// onAirプレイリストの登録イベントを復活
				PlaylistBuilder.Instance.Resume();
			}
		}



		/// <summary>
		/// フィルムストリップ表示
		/// </summary>
		/// <param name="materialID">選択materialID</param>
		void ShowFilmStripDialog(int materialID)
		{
			// The channels of current recorders that have this material loaded feed the warning
			// text; the recorder query runs again for the Any check below.
			IEnumerable<ChannelType> currentChannelList = Manager.Instance.GetCurrentRecorders()
				.Where(x => { return AfxGetApp.Player.IsLoadedMaterial(x, materialID); })
				.Select(x => x.Channel);

			// If any current recorder has the material loaded, the filmstrip is refused with a
			// warning listing those channels joined by "/".
			if (Manager.Instance.GetCurrentRecorders()
				.Any(x => { return AfxGetApp.Player.IsLoadedMaterial(x, materialID); }))
			{
				ObmeZo.CynodorMessageDialogWindow msgForm = new ObmeZo.CynodorMessageDialogWindow();
				string msg = string.Format(WorkstationResources.Str_BinFolderDetail_NotFilmStripAtRecordMessage,
					GuiStringHelper.MakeChannelsString(currentChannelList, "/"));
				string caption = WorkstationResources.Str_BinFolderDetail_NotFilmStripAtRecordCaption;
				msgForm.Show(msg, caption,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}


			// 表示座標
			Rectangle rect = Rectangle.Empty;


			if (_listViewMode == ListViewType.DetailView)
			{
				DataGridViewRow row = HasMaterialRow(materialID);
				if (row == null)
				{
					return;
				}
				// In the detail view the anchor is the first column of the material's row; a
				// material with no row ends without a popup.
				rect = dataGridDetailListCtrl.GetCellDisplayRectangle(0, row.Cells[0].RowIndex, true);
				rect = dataGridDetailListCtrl.RectangleToScreen(rect); // スクリーン座標に変換
			}
			else // iconview
			{
				DataGridViewCell cell = HasMaterialCell_IconList(materialID);
				if (cell == null)
				{
					return;
				}
				rect = dataGridIconListCtrl.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
				rect = dataGridIconListCtrl.RectangleToScreen(rect); // スクリーン座標に変換
			}


			if (rect == Rectangle.Empty)
			{
				return;
			}


			// 表示
			var formFilm = new WorkstationContentsFilmstripForm(materialID);
			// Only the location comes from the cell; the size is that of the filmstrip form.
			rect.Size = formFilm.Size; // 描画サイズを更新


			// メインフォームの配置位置
			Rectangle parentRect = AfxGetApp.Instance.AppForm.ClientRectangle;
			parentRect = AfxGetApp.Instance.AppForm.RectangleToScreen(parentRect); // スクリーン座標に変換


			// A popup past the main form's right or bottom edge is pulled back by the overflow,
			// e.g. parent right 1000 with X 900 and width 300 gives X 700; overflow on the left or
			// top is not adjusted.
			if (!(parentRect.Contains(rect))) // 描画範囲がメインフォーム以内に収まっていない
			{
				Point wantToLocation = rect.Location;
				if (parentRect.Right < rect.Right) // 提案矩形の幅をメインフォームから超えている
				{
					wantToLocation.X = parentRect.Right - rect.Width;
				}
				if (parentRect.Bottom < rect.Bottom) // 提案矩形の高さをメインフォームから超えている
				{
					wantToLocation.Y = parentRect.Bottom - rect.Height;
				}
				rect.Location = wantToLocation;
			}

			formFilm.Show();
			// The form is shown first and then moved to the computed screen rectangle.
			formFilm.MoveWindow(rect);
		}

		/// <summary>
		/// クリップ名リネーム表示
		/// プレイリストは処理しない
		/// </summary>
		void ShowRenameDialog()
		{
			// Renaming is not offered in the recycle bin.
			if (_detailData is RecycleBinDetailData)
			{
				return;
			}

			Material material = AfxGetApp.Database.GetMaterial(GetSelectedMaterialId());
			if (material == null
				|| material.MaterialObject == null)
			{
				return;
			}


			// A locked material gets a warning and keeps its name.
			if (AfxGetApp.Database.IsLock(material))
			{

				string msgCaption = WorkstationResources.Str_BinFolderDetailView_ItemNoRenameLockedItem_Caption;
				string msgMessage = WorkstationResources.Str_BinFolderDetailView_ItemNoRenameLockedItem_Message;
				ObmeZo.CynodorMessageDialogWindow msgForm = new ObmeZo.CynodorMessageDialogWindow();
				msgForm.Show(msgMessage, msgCaption,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);

				return;
			}


			using (CommonInputForm dialog = new CommonInputForm())
			{

				dialog.Text = WorkstationResources.Str_Common_Contents_Rename_Caption;
				dialog.LabelInputInfo = WorkstationResources.Str_Common_Contents_Rename_InfoLabel;
				dialog.AllowInputTextEmpty = false;
				dialog.InputText = material.MaterialObject.MaterialName; // 現在の名前
				dialog.InputTextEmptyMessage = WorkstationResources.Str_Clip_RenameTypeError_Message;
				dialog.InputTextEmptyCaption = WorkstationResources.Str_Clip_RenameTypeError_Caption;
				// The Validating handler warns and keeps the dialog open when the name contains an
				// inhibited character; empty input is handled by the dialog's own empty-text
				// settings.
				dialog.Validating += (s, e) =>
				{
					if (Naming.CheckContainInhibitChar(dialog.InputText))
					{
						string msgCaption = WorkstationResources.Str_Bin_RenameTypeError_Caption;
						string msgMessage = WorkstationResources.Str_Message_InvalidName;

						ObmeZo.CynodorMessageDialogWindow msgForm = new ObmeZo.CynodorMessageDialogWindow();
						msgForm.Show(msgMessage, msgCaption,
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);

						e.Cancel = true;
					}
				};
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// カーソルを待機状態にする
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

					// メッセージ取得可能ならメッセージを読み取る
					AfxGetApp.Util.PeekPaintMessage();

					// リネーム
					AfxGetApp.Database.Rename(material, dialog.InputText);

					// カーソルを元に戻す
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				}
			}
		}

		/// <summary>
		/// プロパティ（クリップ・プレイリスト）を起動する
		/// </summary>
		/// <param name="materialID">表示するmaterialのID</param>
		void ShowPropertiesDialog(int materialID)
		{
			// IDs of zero or below are ignored.
			if (materialID <= 0)
			{
				return;
			}

			// The recycle-bin branch and the normal branch run identical steps.
			if (_detailData is RecycleBinDetailData) // リサイクルビン
			{
				MaterialClassType type = AfxGetApp.Database.GetMaterialType(materialID);
				bool isLoaded = AfxGetApp.Player.IsLoadedMaterialBySyncMode(materialID);

				if (type == MaterialClassType.Clip)
				{
					// The last-used tab index is passed in and saved back from the dialog, so the
					// next property dialog of the same kind opens on that tab; types other than
					// clip and playlist open nothing.
					PropertyClipMainForm dlg = new PropertyClipMainForm(materialID, isLoaded, AfxGetApp.General.SelectedTabIndex_PropertyClip);
					dlg.ShowDialog();
					AfxGetApp.General.SelectedTabIndex_PropertyClip = dlg.SelectedTabIndex;
				}
				else if (type == MaterialClassType.Playlist)
				{
					PropertyPlaylistMainForm dlg = new PropertyPlaylistMainForm(materialID, isLoaded, AfxGetApp.General.SelectedTabIndex_PropertyPlaylist);
					dlg.ShowDialog();
					AfxGetApp.General.SelectedTabIndex_PropertyPlaylist = dlg.SelectedTabIndex;
				}

				// メッセージ取得可能ならメッセージを読み取る
				AfxGetApp.Util.PeekPaintMessage();
			}
			else // クリップ・プレイリスト
			{
				MaterialClassType type = AfxGetApp.Database.GetMaterialType(materialID);
				bool isLoaded = AfxGetApp.Player.IsLoadedMaterialBySyncMode(materialID);

				if (type == MaterialClassType.Clip)
				{
					PropertyClipMainForm dlg = new PropertyClipMainForm(materialID, isLoaded, AfxGetApp.General.SelectedTabIndex_PropertyClip);
					dlg.ShowDialog();
					AfxGetApp.General.SelectedTabIndex_PropertyClip = dlg.SelectedTabIndex;
				}
				else if (type == MaterialClassType.Playlist)
				{
					PropertyPlaylistMainForm dlg = new PropertyPlaylistMainForm(materialID, isLoaded, AfxGetApp.General.SelectedTabIndex_PropertyPlaylist);
					dlg.ShowDialog();
					AfxGetApp.General.SelectedTabIndex_PropertyPlaylist = dlg.SelectedTabIndex;
				}

				// メッセージ取得可能ならメッセージを読み取る
				AfxGetApp.Util.PeekPaintMessage();
			}
		}



		/// <summary>
		/// リストを更新する処理を呼び出す
		/// </summary>
		void DoAsyncUpdateContentsList()
		{
			// When the worker is idle it starts; when busy the re-entry flag is set instead, and
			// RunWorkerCompleted restarts the worker once on seeing it.
			if (!_bgWorkerUpdateListByMaterial.IsBusy)
			{
				_bgWorkerUpdateListByMaterial.RunWorkerAsync();
			}
			else
			{
				_updateTargetDataList.SetReEntryFlag(true);
			}
		}

		/// <summary>
		/// リストを更新する処理をキャンセルする
		/// </summary>
		void DoAsyncCancelUpdateContentsList()
		{
			// Only requests cancellation; the worker stops at its next CancellationPending check.
			if (_bgWorkerUpdateListByMaterial.IsBusy)
			{
				_bgWorkerUpdateListByMaterial.CancelAsync();
			}
		}

		/// <summary>
		/// リストを更新する処理をキャンセルできるまで待つ、時間で制約
		/// 主にビンやゴミ箱を切り替えたときに使用
		/// </summary>
		/// <param name="waittimeMsec">最大の待機時間msec</param>
		void DoAsyncCancelUpdateContentsList(int waittimeMsec)
		{
			// Polls every 300 ms, re-requesting cancel; DoEvents lets the worker's completion,
			// which is posted to the UI thread, be handled so IsBusy can turn false. The time
			// check follows each sleep, so the wait can exceed waittimeMsec by one sleep plus
			// message handling before it logs and gives up.
			var sw = new System.Diagnostics.Stopwatch();
			sw.Start();
			while (_bgWorkerUpdateListByMaterial.IsBusy)
			{
				DoAsyncCancelUpdateContentsList();
				System.Threading.Thread.Sleep(300);
				System.Windows.Forms.Application.DoEvents(); // メッセージ取得可能ならメッセージを読み取る

				if (sw.Elapsed.TotalMilliseconds > waittimeMsec) // 待機時間超過
				{
					Cytaria.Log.Manager.Info("DoAsyncCancelUpdateContentsList wait > timeout {0}", waittimeMsec);
					break;
				}
			}
			sw.Stop();
		}

		/// <summary>
		/// 以下はBgWorkerClipInfo用のメッセージ
		/// </summary>
		void OnBgWorkerUpdateListByMaterial_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on the worker thread and makes two passes over every row index: pass 0 handles
			// pending high-priority rows, pass 1 the remaining pending rows; each handled row's
			// flag is cleared after its data is reported.
			RowUpdateType updateRowType = RowUpdateType.All; // 全行更新

			if (_detailData == null || _detailData.MaterialList == null)
			{
				return;
			}
			int materialNum = _detailData.MaterialList.Count;
			if (materialNum <= 0)
			{
				return;
			}

			for (int loopPass = 0; loopPass < 2; loopPass++) // 優先度高が終わったら優先度低をやる
			{
				for (int rowIndex = 0; rowIndex < materialNum; rowIndex++)
				{
					// キャンセルされた
					if (_bgWorkerUpdateListByMaterial.CancellationPending)
					{
						e.Cancel = true;
						return;
					}

					// 更新必要なinfoをバッファから取得する
					BoolPriority updateInfo = _updateTargetDataList.GetUpdateNeedFlag(rowIndex);
					// A row with no flag object is skipped in both passes.
					if (updateInfo == null)
					{
						continue;
					}
					// updateRowType is read before the pass filters and is what
					// PrepareDataGridViewDataRow receives for this row.
					updateRowType = updateInfo.RowUpdateType; // 更新する行タイプを取得しておく

					if (loopPass == 0 && (updateInfo == null || !updateInfo.NeedUpdate))
					{
						continue;
					}
					else if (loopPass == 0 && !updateInfo.PriorityHigh)
					{
						continue;
					}
					else if (loopPass == 1 && (updateInfo == null || !updateInfo.NeedUpdate || updateInfo.PriorityHigh))
					{
						continue;
					}

					// キャンセルされた
					if (_bgWorkerUpdateListByMaterial.CancellationPending)
					{
						e.Cancel = true;
						return;
					}

					// 更新対象のmaterialIDを取得する
					int materialID = -1;
					object materialidObj = null;
					try
					{
						// The grids are read from the worker thread; any exception is only traced
						// and leaves the row with ID -1, so it is skipped.
						if (_listViewMode == ListViewType.DetailView)
						{
							if (rowIndex < dataGridDetailListCtrl.Rows.Count)
							{
								materialidObj = dataGridDetailListCtrl.Rows[rowIndex].Tag;
							}
						}
						else if (_listViewMode == ListViewType.IconView)
						{
							int col_count = dataGridIconListCtrl.Columns.Count;
							if (col_count > 0)
							{
								// In icon view the flat index maps to grid row rowIndex / columns
								// and column rowIndex % columns, with col_pos holding the row and
								// row_pos the column; e.g. 4 columns and index 9 give row 2,
								// column 1.
								int col_pos = rowIndex / col_count;
								int row_pos = rowIndex % col_count;

								if (col_pos < dataGridIconListCtrl.Rows.Count)
								{
									materialidObj = dataGridIconListCtrl[row_pos, col_pos].Tag;
								}
							}
						}
					}
					catch (Exception exc)
					{
						Trace.Write("OnBgWorkerUpdateListByMaterial_DoWork \r\n {0}", exc.Message);
					}

					if (materialidObj != null)
					{
						// The row or cell Tag is cast directly to int, so it must hold a boxed
						// int.
						materialID = (int)materialidObj;
					}

					// DataGridViewセルに書き込むデータを取得する
					if (materialID >= 0) // 対象materialIDが存在する
					{
						// キャンセルされた
						if (_bgWorkerUpdateListByMaterial.CancellationPending)
						{
							e.Cancel = true;
							return;
						}

						// DataGridViewセルに書き込むデータを取得する
						RowDataItem dataItem = PrepareDataGridViewDataRow(materialID, updateRowType);

						// キャンセルされた
						if (_bgWorkerUpdateListByMaterial.CancellationPending)
						{
							e.Cancel = true;
							return;
						}
						// Row data reaches the UI thread through ReportProgress; the percentage is
						// always 0 and the handler does not read it.
						_bgWorkerUpdateListByMaterial.ReportProgress(0, dataItem);
						_updateTargetDataList.SetUpdateNeedFlag(rowIndex, new BoolPriority(false, false, RowUpdateType.None)); // 更新要求フラグを降ろす

						// Adds 10 ms per updated row, e.g. 200 pending rows take at least 2
						// seconds.
						System.Threading.Thread.Sleep(10);

						// キャンセルされた
						if (_bgWorkerUpdateListByMaterial.CancellationPending)
						{
							e.Cancel = true;
							return;
						}
					}
				}
			}
		}

		void OnBgWorkerUpdateListByMaterial_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Runs on the UI thread and writes into whichever grid _listViewMode selects at that
			// moment.
			RowDataItem dataItem = (RowDataItem)e.UserState;
			if (dataItem != null)
			{
				// リスト形式の更新
				if (_listViewMode == ListViewType.DetailView)
				{
					UpdateDataGridViewMaterialRow(dataItem);
				}
				// アイコン形式の更新
				else if (_listViewMode == ListViewType.IconView)
				{
					UpdateDataGridViewMaterialCell_ForIconList(dataItem);
				}
			}
		}

		void OnBgWorkerUpdateListByMaterial_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// BackgroudWorkerの実行中に再記入要因が発生していた場合は処理を続ける
			if (_updateTargetDataList.GetReEntryFlag())
			{
				// The flag is cleared before the restart, so one restart covers every request made
				// during the run; this also happens after a cancelled run.
				_updateTargetDataList.SetReEntryFlag(false);
				_bgWorkerUpdateListByMaterial.RunWorkerAsync();
			}
		}

		/// <summary>
		/// BackgroundWorkerしてるキュー確保
		/// </summary>
		void InitUpdateTargetNumForThread()
		{
			// Sizes the update buffer to the material count and hands it the grid that is not
			// active; in any other view mode it returns without initialising.
			if (_detailData == null || _detailData.MaterialList == null)
			{
				return;
			}
			object dataGridViewEx = null;
			if (_listViewMode == ListViewType.IconView) // アイコンビューなら詳細ビューの情報も確保する
			{
				dataGridViewEx = dataGridDetailListCtrl;
			}
			else if (_listViewMode == ListViewType.DetailView) // 詳細ビューならアイコンビューの情報も確保する
			{
				dataGridViewEx = dataGridIconListCtrl;
			}
			else // それ以外(ここには来ない)
			{
				return;
			}

			_updateTargetDataList.Initialize(_detailData.MaterialList.Count, dataGridViewEx);
		}
	}
}

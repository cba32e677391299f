/*
 * Builds and runs the detail grid of the bin detail form. Setup adds a fixed set of columns,
 * repairs clashing saved display positions, and records which configured column sits at each
 * display position in _cellIndexList. It also handles the rest of the grid's life: releasing rows
 * and thumbnail renderers, reading material IDs from row tags, sorting by header click, and
 * renaming a material after its title cell is edited. Mouse and keyboard input is first offered to
 * user customizations, which name a method on this form to call by reflection. A single click can
 * be held back on a one-shot timer so a following double click can still form. The expand-area
 * checkboxes act as one exclusive group that collapses or shows the lower split pane.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Customize;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using Cytaria.UI.Graphics.Customize.Mouse;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin.Extend;
using Third.Common;
using ObmeZo;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
	/// <summary>
	/// ワークステーション：Contents画面：Bin詳細フォーム
	/// </summary>
	public partial class WorkstationContentsBinDetailForm : CytariaForm
	{
		#region Private Method

		/// <summary>
		/// 詳細ビューリスト初期化
		/// </summary>
		private void InitDetailViewList()
		{
			dataGridDetailListCtrl.AllowUserToSortMouseDragDrop = false;
			// This MultiSelect value is replaced by the mouse customization setting whenever
			// UpdateMouseCustomize_MultiSelect runs, for example from OnLoad.
			dataGridDetailListCtrl.MultiSelect = true;
			dataGridDetailListCtrl.RowTemplate.Height = 73;
			dataGridDetailListCtrl.AllowUserToOrderColumns = true;
			dataGridDetailListCtrl.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			dataGridDetailListCtrl.DragDropType = DragDropDataType.ContentsData;
			dataGridDetailListCtrl.DrawRowGradient = true;
			dataGridDetailListCtrl.CellEndEdit += new DataGridViewCellEventHandler(this.OnDataGridDetailListCtrl_CellEndEdit);
			dataGridDetailListCtrl.SelectionChanged += new EventHandler(this.OnDataGridDetailListCtrl_SelectionChanged);
			dataGridDetailListCtrl.onDraggableCellTypeEventHandler += dataGridDetailListCtrl_onDraggableCellType;

			//列の初期化
			_cellIndexList = new List<ContentsColumnIndex>();
			
			//１列目
			DataGridViewColumn column = new DataGridViewThumbnailColumn
			{
				Resizable = DataGridViewTriState.False,
				SortMode = DataGridViewColumnSortMode.Programmatic,
				Name = Resource.Workstation.Resources.Str_BinFolderDetailColumnThumbnail,
				Width = WorkstationContentsBinDetailForm.ListItemThumbWidth
			};

			// The order of the Add calls fixes each column's index, and other code depends on it:
			// index 0 is the thumbnail column (drag test, renderer disposal) and index 1 is the
			// title column (rename on edit). Every column uses Programmatic sort mode, so the grid
			// never sorts by itself on a header click; sorting happens only through
			// DoDataGridViewSort and RowComparer.
			dataGridDetailListCtrl.Columns.Add(column);

			var titleColumn = new DataGridViewBinDetailTitleColumn
			                  {
				                  Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_Name,
				                  SortMode = DataGridViewColumnSortMode.Programmatic
			                  };

			dataGridDetailListCtrl.Columns.Add(titleColumn);

			column = new DataGridViewTextBoxColumn
			         {
				         Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Video_Codec,
				         SortMode = DataGridViewColumnSortMode.Programmatic
			         };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
					 {
						 Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Video_Size,
						 SortMode = DataGridViewColumnSortMode.Programmatic
					 };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
			{
				Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Video_FrameRate,
				SortMode = DataGridViewColumnSortMode.Programmatic
			};

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
			         {
				         Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Audio_Channel,
				         SortMode = DataGridViewColumnSortMode.Programmatic
			         };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
			         {
				         Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Audio_Sample,
				         SortMode = DataGridViewColumnSortMode.Programmatic
			         };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
			         {
				         Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Audio_QuantumBits,
				         SortMode = DataGridViewColumnSortMode.Programmatic
			         };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
			         {
				         Name = Resource.Common.Resources.Str_Tc_In,
				         SortMode = DataGridViewColumnSortMode.Programmatic
			         };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
			         {
				         Name = Resource.Common.Resources.Str_Tc_Out,
				         SortMode = DataGridViewColumnSortMode.Programmatic
			         };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
			         {
				         Name = Resource.Common.Resources.Str_Tc_Duration,
				         SortMode = DataGridViewColumnSortMode.Programmatic
			         };

			dataGridDetailListCtrl.Columns.Add(column);

		    var column12 = new DataGridViewTextBoxColumn
		    {
		        Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_CreateDate,
		        SortMode = DataGridViewColumnSortMode.Programmatic
		    };

		    dataGridDetailListCtrl.Columns.Add(column12);
		    
            column = new DataGridViewTextBoxColumn
			         {
				         Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_UpdateDate,
				         SortMode = DataGridViewColumnSortMode.Programmatic
			         };

			dataGridDetailListCtrl.Columns.Add(column);
			
			column = new DataGridViewTextBoxColumn
					 {
				         Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_Container,
						 SortMode = DataGridViewColumnSortMode.Programmatic
					 };

			dataGridDetailListCtrl.Columns.Add(column);

			//********************************************************//
			//コンテンツ属性情報表示
			//********************************************************//
			column = new DataGridViewTextBoxColumn
					 {
						 Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_Type,
						 SortMode = DataGridViewColumnSortMode.Programmatic
					 };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
					 {
						 Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_Material_Marker,
						 SortMode = DataGridViewColumnSortMode.Programmatic
					 };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
					 {
						 Name = Resource.Common.Resources.Str_Bitrate,
						 SortMode = DataGridViewColumnSortMode.Programmatic
					 };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
					 {
						 Name = Resource.Common.Resources.Str_VideoBitDepth,
						 SortMode = DataGridViewColumnSortMode.Programmatic
					 };

			dataGridDetailListCtrl.Columns.Add(column);

			column = new DataGridViewTextBoxColumn
					 {
						 Name = Resource.Workstation.Resources.Str_BinFolderDetailColumn_ColorSpace,
						 SortMode = DataGridViewColumnSortMode.Programmatic
					 };

			dataGridDetailListCtrl.Columns.Add(column);
			//*********************************************************

			dataGridDetailListCtrl.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

			//保存しているCell配列取得チェック
			bool isChangedDisplayIndex = false;
			// Looks for the first pair of saved columns that share a DisplayIndex. Every column
			// except the later one of the pair is moved up by one if its value is equal or higher.
			// Example: saved values [0,1,1,2] clash at positions 1 and 2, and become [0,2,1,3].
			// The flag stops both loops after one repair, so only the first clash is fixed before
			// the result is saved.
			for (var i = 0; i < _columnsConfigInfo.Columns.Count - 1 && !isChangedDisplayIndex; ++i)
			{
				for (var j = i + 1; j < _columnsConfigInfo.Columns.Count && !isChangedDisplayIndex; ++j)
				{
					if (_columnsConfigInfo.Columns[i].DisplayIndex == _columnsConfigInfo.Columns[j].DisplayIndex)
					{
						for (var ci = 0; ci < _columnsConfigInfo.Columns.Count; ++ci)
						{
							if (ci != j && _columnsConfigInfo.Columns[ci].DisplayIndex >= _columnsConfigInfo.Columns[j].DisplayIndex)
							{
								_columnsConfigInfo.Columns[ci].DisplayIndex++;
							}
						}
						_columnsConfigInfo.SaveConfig();
						isChangedDisplayIndex = true;
					}
				}
			}

			// Builds a table that maps each display position i to the config index of the column
			// whose DisplayIndex is i. FindIndex gives -1 when no column has that position, and
			// the -1 is cast and stored as it is.
			for (var i = 0; i < _columnsConfigInfo.Columns.Count; ++i)
			{
				_cellIndexList.Add((ContentsColumnIndex)_columnsConfigInfo.Columns.FindIndex(
					new Predicate<ColumnItem>(delegate(ColumnItem item)
					{
						return item.DisplayIndex == i;
					})));
			}
			
			//コンテンツ表示列の更新
			UpdateColumnInfo();

			// Clears any rows so the grid starts empty with its new column set.
			dataGridDetailListCtrl.Rows.Clear();
		}

		/// <summary>
		/// リスト行の開放
		/// </summary>
		/// <param name="row">リスト行</param>
		private void InitializeRowDetailListDispose(DataGridViewRow row)
		{
			// Releases one row. Its context menu is detached first, then the thumbnail cell's
			// renderer is disposed, then the row itself.
			if (row == null) return;

			if (row.ContextMenuStrip != null) row.ContextMenuStrip = null;

			try
			{
				// Any exception here, such as a failed cast when cell 0 is not a thumbnail cell,
				// is swallowed so that the row is still disposed.
				var cell = (DataGridViewThumbnailCell)row.Cells[0];
				if (cell != null && cell.Renderer != null) cell.Renderer.Dispose();
			}
			catch
			{
			}

			row.Dispose();
			row = null;
		}

		/// <summary>
		/// 全てのDataGridViewリストの開放
		/// </summary>
		private void InitializeAllDataGridViewDispose()
		{
			//詳細リスト
			foreach (DataGridViewRow row in dataGridDetailListCtrl.Rows)
			{
				// Detail rows are disposed before their context menu is cleared and their
				// thumbnail renderer is released; a row whose cell 0 is not a thumbnail cell skips
				// only the renderer step.
				if (row == null) continue;

				row.Dispose();
				if (row.ContextMenuStrip != null) row.ContextMenuStrip = null;

				DataGridViewThumbnailCell cell = null;
				try
				{
					cell = (DataGridViewThumbnailCell)row.Cells[0];
				}
				catch
				{
				}

				if (cell != null && cell.Renderer != null) cell.Renderer.Dispose();
			}

			//アイコンリスト
			for (var row = 0; row < dataGridIconListCtrl.Rows.Count; ++row)
			{
				// Every cell of the icon grid is visited, and cells that are not icon view cells
				// are skipped through the swallowed cast exception.
				for (var col = 0; col < dataGridIconListCtrl.Columns.Count; ++col)
				{
					DataGridViewIconViewCell cell = null;
					try
					{
						cell = (DataGridViewIconViewCell)dataGridIconListCtrl.Rows[row].Cells[col];
					}
					catch
					{
					}
					if (cell != null)
					{
						cell.Dispose();
						if (cell.ContextMenuStrip != null) cell.ContextMenuStrip = null;
						if (cell.Renderer != null) cell.Renderer.Dispose();
					}
				}
			}
			// Forces a garbage collection once all rows, cells and renderers have been released.
			GC.Collect();

		}

		/// <summary>
		/// 選択されたマテリアルIDを取得
		/// </summary>
		/// <returns>選択されたマテリアルID</returns>
		private int GetSelectedMaterialID_DetailList()
		{
			// Returns the tag of the first selected row in row order, not in the order of
			// selection, and -1 when nothing is selected. Rows whose tag is not an int are
			// skipped.
			if (dataGridDetailListCtrl.SelectedRows.Count > 0)
			{
				foreach (DataGridViewRow row in dataGridDetailListCtrl.Rows)
				{
					if (row != null && row.Tag != null && row.Selected && row.Tag is int)
					{
						return (int)row.Tag;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// 詳細ビューリスト上で選択されたマテリアルIDを取得
		/// </summary>
		/// <returns>選択されたマテリアルID</returns>
		private List<int> GetSelectedMaterialIDList_DetailList()
		{
			// Collects the int tags of all selected rows in row order. The list is empty, never
			// null, when nothing is selected.
			var rets = new List<int>();
			if (dataGridDetailListCtrl.SelectedRows.Count > 0)
			{
				foreach (DataGridViewRow row in dataGridDetailListCtrl.Rows)
				{
					if (row != null && row.Tag != null && row.Selected && row.Tag is int)
					{
						rets.Add((int)row.Tag);
					}
				}
			}
			return rets;
		}

		private List<int> GetMaterialIDList_DetailList()
		{
			// Collects the int tags of every row, selected or not, in the current row order; this
			// order reflects the last sort.
			var rets = new List<int>();
			foreach (DataGridViewRow row in dataGridDetailListCtrl.Rows)
			{
				if (row != null && row.Tag != null && row.Tag is int)
				{
					rets.Add((int)row.Tag);
				}
			}
			return rets;
		}

		/// <summary>
		/// リストソートの実行
		/// </summary>
		private void DoDataGridViewSort()
		{
			// Reapplies the current sort column with isReverse false, so the current sort order is
			// kept and not toggled. Does nothing when no column has been sorted yet.
			if (_curSortedColumn == null) return;

			var columnIndex = _curSortedColumn.HeaderCell.ColumnIndex;
			DoDataGridViewSort(columnIndex, false);
		}

		/// <summary>
		/// リストソートの実行
		/// </summary>
		/// <param name="targetColumnIndex">ソート指定カラム</param>
		/// <param name="isReverse">逆ソートフラグ</param>
		private void DoDataGridViewSort(int targetColumnIndex, bool isReverse)
		{
			// A negative index, such as a header click outside any column, is ignored. An index
			// past the last column throws inside the try block and leaves targetCol null, so no
			// sort happens.
			if (targetColumnIndex < 0) return;

			DataGridViewColumn targetCol = null;
			try
			{
				targetCol = dataGridDetailListCtrl.Columns[targetColumnIndex];
			}
			catch
			{
			}

			var tmpPrevSortedColumn = _curSortedColumn;
			if (targetCol != null &&
				targetCol.SortMode != DataGridViewColumnSortMode.NotSortable)
			{
				var curSortOrder = _curSortOrder;
				// With isReverse, a click on the column already sorted ascending switches it to
				// descending. Any other case sorts ascending and clears the arrow on the previous
				// column. Example: three clicks on the same column give ascending, descending,
				// ascending. Without isReverse the stored order is reused as it is.
				if ( isReverse )
				{
					if (tmpPrevSortedColumn != null)
					{
						if (tmpPrevSortedColumn == targetCol && curSortOrder == SortOrder.Ascending) curSortOrder = SortOrder.Descending;
						else
						{
							curSortOrder = SortOrder.Ascending;
							tmpPrevSortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
						}
					}
					else
					{
						curSortOrder = SortOrder.Ascending;
					}
				}
				
				tmpPrevSortedColumn = targetCol;
				
				Cursor.Current = Cursors.WaitCursor;
				// Blocks until the background material-list worker finishes, checking every 300 ms
				// and pumping window messages so the UI stays responsive. The wait cursor is shown
				// for that time.
				while (_bgWorkerUpdateListByMaterial.IsBusy)
				{
					//リストソート前に画像読み込みの完了を待つ
				    Thread.Sleep(300);
                    Application.DoEvents();
				}
				Cursor.Current = Cursors.Default;

				// The comparer is given the order and the column index, and the arrow, stored
				// order and stored column are updated only after the sort has run.
				dataGridDetailListCtrl.Sort(new RowComparer(curSortOrder, targetColumnIndex));

				tmpPrevSortedColumn.HeaderCell.SortGlyphDirection = curSortOrder;
                _curSortOrder = curSortOrder;
				_curSortedColumn = tmpPrevSortedColumn;

				// Marks the icon view as out of date, since its material order must follow the new
				// row order.
				_isNeedUpdateMaterialListForIconViewChage = true;
			}
		}

		#endregion

		#region Event Method

		/// <summary>
		/// リスト行追加
		/// </summary>
		private void dataGridDetailListCtrl_RowsAdded(
			object sender, DataGridViewRowsAddedEventArgs e)
		{
			// Adding rows, removing rows and changing the selection all report to listeners
			// through FireEventListInfoChanged.
			FireEventListInfoChanged();
		}

		/// <summary>
		/// リスト行削除
		/// </summary>
		private void dataGridDetailListCtrl_RowsRemoved(
			object sender, DataGridViewRowsRemovedEventArgs e)
		{
			FireEventListInfoChanged();
		}

		/// <summary>
		/// リスト選択変更
		/// </summary>
		private void dataGridDetailListCtrl_SelectionChanged(
			object sender, EventArgs e)
		{
			FireEventListInfoChanged();
		}

		/// <summary>
		/// リストヘッダークリック
		/// </summary>
		private void dataGridDetailListCtrl_ColumnHeaderMouseClick(
			object sender, DataGridViewCellMouseEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationContentsBinDetailForm::dataGridDetailListCtrl_ColumnHeaderMouseClick()");

			// A right click opens the column display menu at the cursor. A left click sorts with
			// toggling, and any other button does nothing.
			if (e.Button == MouseButtons.Right)
			{
				contextMenuHeaderDisplaySelect.Show(Control.MousePosition);
			}
			else if (e.Button == MouseButtons.Left)
			{
				DoDataGridViewSort(e.ColumnIndex, true);
			}
		}

		/// <summary>
		/// リスト行選択更新
		/// </summary>
		private void OnDataGridDetailListCtrl_SelectionChanged(object sender, EventArgs e)
		{
			// Refreshes the separate property view every time the row selection changes.
			SetListExtendMediaInfo();
		}

		/// <summary>
		/// リスト上でDataGridViewCell編集後
		/// </summary>
		private void OnDataGridDetailListCtrl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Only edits in column 1, the title column, are handled. The column index stays the
			// same when the user drags columns into another display order.
			if (e.ColumnIndex == 1)
			{
				DataGridViewRow row = null;
				try
				{
					row = dataGridDetailListCtrl.Rows[e.RowIndex];
				}
				catch
				{
				}
				if (row != null)
				{
					object materialId = row.Tag;
					int selectedMaterialID = -1;
					if (materialId != null)
					{
						selectedMaterialID = (int)materialId;
					}

					DataGridViewCell cell = null;
					try
					{
						cell = row.Cells[e.ColumnIndex];
					}
					catch
					{
					}

					if (cell != null)
					{
						var newName = Convert.ToString(cell.Value);

						// A rename is sent only when the row holds a material ID above zero, the
						// database returns that material, and the new text is non-empty and
						// differs from the current name. Example: clearing the title to an empty
						// string puts the stored name back in the cell, and the material is left
						// unchanged.
						if (selectedMaterialID > 0)
						{
							//編集可能マテリアルの場合のみ適用
							Material material = AfxGetApp.Database.GetMaterial(selectedMaterialID);
							if (material != null)
							{
								//現在の名前を取得
								string curName = material.MaterialObject.MaterialName;
								if (newName != "" && newName != curName)
								{
									//Materialに対してリネーム要求
									material.Rename(newName);
								}
								else
								{
									//同じならリネーム前の名前を復元する
									cell.Value = material.MaterialObject.MaterialName;
								}
							}
						}
					}
				}
			}
		}

		#endregion

		#region MouseCustomize
		///*****************************************************
		/// マウスカスタマイズ
		///*****************************************************

		/// <summary>
		/// DataGridView選択方式変更(シングル⇔マルチ)
		/// </summary>
		private void UpdateDataGridView_MultiSelect()
		{
			// Applies the customized single or multi select mode to both the detail grid and the
			// icon grid.
			UpdateMouseCustomize_MultiSelect( dataGridDetailListCtrl );
			UpdateMouseCustomize_MultiSelect( dataGridIconListCtrl );
		}

		/// <summary>
		/// DataGridView毎に選択方式変更(シングル⇔マルチ)
		/// </summary>
		/// <param name="dataGridView">選択方式を変更するDataGridView</param>
		private void UpdateMouseCustomize_MultiSelect(DataGridView dataGridView)
		{
			/// DataGridViewがnullの場合は終了
			if( dataGridView == null ) return;

			/// マウスカスタマイズ情報を取得(リストコンテンツ用)
			MouseCustomInfo mouseInfo = AfxGetApp.KeyAndMouse.MouseCustom_Contentslist;

			/// マウスカスタマイズ情報がnullの場合は終了
			if( mouseInfo == null ) return;

			/// DataGridViewの選択方式(シングル⇔マルチ)をマウスカスタマイズ情報から変更する
			dataGridView.MultiSelect = mouseInfo.IsEnableMultiSelect;
		}

		/// <summary>
		/// スレーブカスタマイズ機能実行
		/// </summary>
		/// <param name="sender">呼び出し元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private bool CallFuncMouseCustomize( object sender, DataGridViewCellMouseEventArgs e)
		{
			/// 呼び出し元がDataGridViewの場合は、選択方式変更処理を行なう。
			if( sender is DataGridView )
			{
				// Returns true when the click was consumed or held back for later, and false when
				// the caller may run its default action. For example, the double-click handler
				// loads the material into the player only on false.
				UpdateMouseCustomize_MultiSelect((DataGridView)sender);
			}

			/// マウスカスタマイズ情報を取得(リストコンテンツ用)
			MouseCustomInfo mouseInfo = AfxGetApp.KeyAndMouse.MouseCustom_Contentslist;

			/// マウスカスタマイズ情報がnullではない場合に機能を呼び出す
			if( mouseInfo != null )
			{
				/// クリック回数が1回の場合
				if( 1 == e.Clicks )
				{
					/// シングルクリックのカスタマイズが無効の場合
					if( mouseInfo.IsCustomSingleClick == false )
					{
						/// はい、終了。
						return true;
					}
					else
					{
						/// タイマ起動を経由で、呼んでいない場合、かつ物理シングルクリックのみを処理する場合
						if( false == m_lastSigleClick_CalledFromTimer &&
							true == mouseInfo.IsExactClickTiming )
						{
							/// 記憶
							m_lastSingleClick_DataGridViewSender				= sender;
							// With exact click timing, a physical single click is only stored here
							// and replayed when the timer ticks after the system double-click
							// time. A double click that arrives within that time can still form.
							// m_lastSigleClick_CalledFromTimer tells the replayed call to skip
							// this step.
							m_lastSingleClick_DataGridViewCellMouseEventArgs	= e;

							/// ダブルクリック間隔に合わせてタイマを起動
							_timerDoubleClick.Interval = SystemInformation.DoubleClickTime;
							_timerDoubleClick.Start();

							/// 相方がないと、OSがダブルクリック成立するまで、ブロックするので、一旦戻る
							return true;
						}
					}
				}
				else if( e.Clicks > 1 )
				{
					/// ダブルクリックのカスタマイズが無効の場合は終了
					if( mouseInfo.IsCustomDoubleClick == false )
					{
						/// はい、終了。
						return false;
					}
				}

				/// 記憶領域をクリア
				m_lastSigleClick_CalledFromTimer					= false;
				// Clearing the stored click here means a timer tick after a handled double click
				// finds nothing to replay. It also resets the flag that marks a call coming from
				// the timer.
				m_lastSingleClick_DataGridViewSender				= null;
				m_lastSingleClick_DataGridViewCellMouseEventArgs	= null;

				/// 物理マウス操作に対して、シングルクリックかダブルクリックかでMouseCodeが変わります。
				///正しいキーコードまたは物理マウス操作
				/// MouseCodeを取得(Mouse1 Single, Mouse1:DoubleClick のように判定されます。
				MouseCustomItem mouseItem = mouseInfo.GetMouseCustomItem( MouseCustomInfo.ConvertToMouseCodes(e));

				/// マウスカスタマイズ情報がnullではない場合
				if( null != mouseItem )
				{
					/// 機能情報が有効(Enable == true)、かつ、
					///  機能名が登録されている場合(ブランクではない)に機能を呼び出す
					if( mouseItem.Enable == true && mouseItem.FuncName != "" )
					{
						/// 該当メソッドの情報を取得しPrivateメソッドかPublicメソッドかを取得後、強制的にリフレクションで呼款
						MethodInfo info = typeof(WorkstationContentsBinDetailForm).GetMethod( mouseItem.FuncName );

						/// リフレクションで呼び出せない場合はスルー
						if( info != null )
						{
							// Type.GetMethod(string) finds only public methods, and Invoke passes
							// no arguments. The named method must therefore be public and take no
							// parameters, or it is skipped when not found. A match means the click
							// is reported as handled.
							info.Invoke( this, null );
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// 物理クリックから、ダブルクリップを除いたタイマー処理
		/// </summary>
		private void OnDoubleClickTimer_Tick(object sender, EventArgs e)
		{
			/// ワンショットタイマー停止
			_timerDoubleClick.Stop();

			/// シングルクリック処理を実行する
			if( m_lastSingleClick_DataGridViewSender != null && m_lastSingleClick_DataGridViewCellMouseEventArgs != null )
			{
				/// 二回キックに備えて、呼ばれ方を記憶する
				m_lastSigleClick_CalledFromTimer = true;

				/// シングルクリックで、カスタマイズを実行する
				CallFuncMouseCustomize( m_lastSingleClick_DataGridViewSender, m_lastSingleClick_DataGridViewCellMouseEventArgs);
				// Stopping the timer first makes it fire only once. The replay then passes the
				// stored sender and arguments through CallFuncMouseCustomize again.
				return;
			}
		}

		/// <summary>
		/// リストCellクリック
		/// </summary>
		private void dataGridDetailListCtrl_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// The return value is ignored here, so a plain single click has no fallback action.
			Third.Common.Logger.Operation.Info("WorkstationContentsBinDetailForm::dataGridDetailListCtrl_CellMouseClick()");

			/// スレーブカスタマイズ機能対応
			CallFuncMouseCustomize( sender, e);
		}

		/// <summary>
		/// リストCellダブルクリック
		/// </summary>
		private void dataGridDetailListCtrl_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationContentsBinDetailForm::dataGridDetailListCtrl_CellMouseDoubleClick()");

			/// ヘッダクリックされたときは、何もしない
			if( e.RowIndex == -1 )
			{
				// A double click on the header row (row index -1) is ignored here, so it never
				// loads a material.
				return;
			}

			/// スレーブカスタマイズ機能対応
			if( false == CallFuncMouseCustomize( sender, e) )
			{
				/// 現在のプレイヤにロードする
				LoadToCurrentPlayerBySelectedMaterial(false);
			}
		}
		#endregion
		
		#region イメージリスト更新イベント


		/// <summary>
		/// リストスクロール時更新
		/// </summary>
		private void dataGridDetailListCtrl_Scroll(
			object sender, ScrollEventArgs e)
		{
			// Only vertical scrolling refreshes the rows that become visible; horizontal scrolling
			// does not.
			if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
			{
				//リストの結合
				UpdateDataGridViewDisplayPriorityRowsInTargetOnly();
			}
		}

		/// <summary>
		/// ドラッグドロップタイプを判定してReturn
		/// </summary>
		void dataGridDetailListCtrl_onDraggableCellType(object sender, ObmeZo.CynodorDataGridView.DraggableCellTypeEventArgs args)
		{
			// Only a drag from column 0, the thumbnail column, is allowed.
			args.IsDraggable = (args.ColumnIndex == 0);
		}

		/// <summary>
		/// リストスクロール時更新
		/// </summary>
		private void dataGridIconListCtrl_Scroll(
			object sender, ScrollEventArgs e)
		{
			if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
			{
				//リストの結合
				UpdateDataGridViewDisplayPriorityRowsInTargetOnly();
			}
		}

		#endregion

		#region キーボードショートカット

		/// <summary>
		/// KeyDown共通処理
		/// </summary>
		private void CommonDataGridView_KeyDown(object sender, KeyEventArgs e)
		{
			/// キーボードショートカット情報を取得
			KeyboardShortcutInfo keyItem = AfxGetApp.KeyAndMouse.KeyboardShortcut_Contentslist;
			// A shortcut bound to a public, parameterless method on this form takes priority. When
			// such a method is found and called, the arrow-key handling below is skipped.
			if( keyItem != null )
			{
				String strFuncName = keyItem.GetShortcutKeysFuncName( e.KeyData );
				if( strFuncName != "" )
				{
					/// 該当メソッドの情報を取得しPrivateメソッドかPublicメソッドかを取得後、強制的にリフレクションで呼款
					System.Reflection.MethodInfo info = typeof(WorkstationContentsBinDetailForm).GetMethod( strFuncName );

					/// リフレクションで呼び出せない場合はスルー
					if( info != null )
					{
						/// メソッドが存在していれば呼ばれる(戻り値なしPrivateメソッドは想定していない。)
						info.Invoke( this, null ); 
						return;
					}
				}
			}

			// Left and Right scroll the icon view and are marked handled only in icon view mode;
			// in the detail view the grid keeps its default arrow behaviour.
			switch( e.KeyData )
			{
				case Keys.Left:
					if (_listViewMode == ListViewType.IconView)
					{
						ScrollLeftDataGridView();
						e.Handled = true;
					}
					break;

				case Keys.Right:
					if (_listViewMode == ListViewType.IconView)
					{
						ScrollRightDataGridView();
						e.Handled = true;
					}
					break;
			}
		}

		/// <summary>
		/// リスト KeyDown
		/// </summary>
		private void dataGridDetailListCtrl_KeyDown(object sender, KeyEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationContentsBinDetailForm::dataGridDetailListCtrl_KeyDown() >> " + e.KeyData.ToString());

			// Both grids share the same key handling and differ only in the log line they write.
			CommonDataGridView_KeyDown(sender, e);
		}

		/// <summary>
		/// アイコンビュー KeyDown
		/// </summary>
		private void dataGridIconListCtrl_KeyDown(object sender, KeyEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationContentsBinDetailForm::dataGridIconListCtrl_KeyDown() >> " + e.KeyData.ToString());

			CommonDataGridView_KeyDown(sender, e);
		}

		#endregion

		#region マウスイベント(マウスカーソル固定)

		/// <summary>
		/// リスト MouseLeave
		/// </summary>
		private void dataGridDetailListCtrl_MouseLeave(object sender, EventArgs e)
		{
			// マウスカーソルをワークステーションに固定する
			AfxUtility.ClippingMouseCursorIntoWorkstation();
		}
		#endregion
	
		#region サブ画面オーバーライド

		/// <summary>
		/// フォームの読み込み時の処理
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			// Builder events are subscribed only at run time, not in the designer. The selection
			// mode and extend view are applied in both cases.
			base.OnLoad(e);

			if (!this.DesignMode)
			{
				// イベントハンドラを登録
				ClipBuilder.Instance.Created += OnClipBuilder_Created;
				ClipBuilder.Instance.Updated += OnClipBuilder_Updated;
				ClipBuilder.Instance.Deleted += OnClipBuilder_Deleted;
				ClipBuilder.Instance.ThumbnailCreated += OnClipBuilder_ThumbnailCreated;
				ClipBuilder.Instance.ThumbnailUpdated += OnClipBuilder_ThumbnailUpdated;

				PlaylistBuilder.Instance.Created += OnPlaylistBuilder_Created;
				PlaylistBuilder.Instance.Updated += OnPlaylistBuilder_Updated;
				PlaylistBuilder.Instance.Deleted += OnPlaylistBuilder_Deleted;
				PlaylistBuilder.Instance.ThumbnailCreated += OnPlaylistBuilder_ThumbnailCreated;
				PlaylistBuilder.Instance.ThumbnailUpdated += OnPlaylistBuilder_ThumbnailUpdated;

			    BinBuilder.Instance.Updated += OnBinBuilder_Updated;
			}

			/// リストの選択方式設定
			UpdateDataGridView_MultiSelect();

			/// 詳細情報拡張設定
			ShowExtendView();
		}

		#endregion

		#region CheckBox変更

		/// <summary>
		/// メディア情報エリア表示切替
		/// </summary>
		private void checkShowMediaInfoArea_CheckedChanged(object sender, EventArgs e)
		{
			UpdateExpandArea((CheckBox)sender);
		}

		private void checkShowCommandArea_Export_CheckedChanged(object sender, EventArgs e)
		{
			// Checking the export area first switches the bin tab to the bin folder, and checking
			// the import area switches it to the browse folder. If the main form or its bin form
			// is missing, the handler returns before updating the expand area.
			if((sender as CheckBox).Checked)
			{
				var appForm = AfxGetApp.Instance.AppForm;
				if(appForm == null || appForm.FormBinMain == null)
					return;
				appForm.FormBinMain.ChangeBinTab(BinFolderType.BinFolderItem);
			}
			UpdateExpandArea((CheckBox)sender);
		}

		private void checkShowCommandArea_Import_CheckedChanged(object sender, EventArgs e)
		{
			if((sender as CheckBox).Checked)
			{
				var appForm = AfxGetApp.Instance.AppForm;
				if(appForm == null || appForm.FormBinMain == null)
					return;
				appForm.FormBinMain.ChangeBinTab(BinFolderType.BrowseFolderItem);
			}
			UpdateExpandArea((CheckBox)sender);
		}

		/// <summary>
		/// 開閉ボタンの表示を更新
		/// </summary>
		private void UpdateExpandArea()
		{
			// Recomputes the pane state without favouring any checkbox.
			UpdateExpandArea(null);
		}

		/// <summary>
		/// 開閉ボタンの表示を更新
		/// </summary>
		private void UpdateExpandArea(CheckBox sender)
		{
			bool isPaneCollapsed = true;
			// A checked sender unchecks every other checkbox in the group, which raises their own
			// CheckedChanged handlers. An unchecked or null sender leaves the pane open only if
			// some checkbox is still checked.
			if (sender != null && sender.Checked)
			{
				foreach (var cb in _expandAreaCheckBoxes)
				{
					if (sender != cb) cb.Checked = false;
				}

				isPaneCollapsed = false;
			}
			else
			{
				var foundChecked = false;
				foreach (var cb in _expandAreaCheckBoxes)
				{
					if (cb.Checked)
					{
						foundChecked = true;
						break;
					}
				}
				if (foundChecked) isPaneCollapsed = false;
			}

			// The lower pane is collapsed only when no expand checkbox is checked, and the extend
			// view is refreshed after each change.
			splitContentsDetail.Panel2Collapsed = isPaneCollapsed;
			ShowExtendView();
		}

		/// <summary>
		/// 別プロパティビュー情報をUpdate
		/// </summary>
		private void SetListExtendMediaInfo()
		{
			// Does nothing until the extended media info form exists.
			if (_formExtendMediaInfo == null) return;
			
			var detailData = _detailData;
			if (detailData is BrowseDetailData)
			{
				// Keeps the open command area matched to the data shown: browse data moves an open
				// export area to import, and bin data moves an open import area to export. Setting
				// Checked raises the checkbox handlers, which switch the bin tab and update the
				// pane.
				if (checkShowCommandArea_Export.Checked) checkShowCommandArea_Import.Checked = true;
			}
			else if (detailData is BinDetailData)
			{
				if (checkShowCommandArea_Import.Checked) checkShowCommandArea_Export.Checked = true;
			}

			var selectedMaterialId = GetSelectedMaterialId();
            // Passes the ID of the selected material to the property view.
            _formExtendMediaInfo.SetPropetyListView(selectedMaterialId);
		}
		#endregion
	}
}

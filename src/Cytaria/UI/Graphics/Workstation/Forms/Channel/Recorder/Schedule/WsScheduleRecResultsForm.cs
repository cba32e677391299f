/*
 * Shows a dialog listing scheduled-recording results and gives details for the row the user
 * selects. The constructor sets window behaviour and localized text, then configures the list
 * columns. Each time the form is shown, OnShown rebuilds the list from RecSchedule.ScheduleResults
 * and scrolls to the last row. Each result becomes one list item that keeps the result object in
 * its Tag. UpdateScheduleResult fills the cells through SetListItem and colours the row by
 * outcome. Selecting a row reads the Tag back to build multi-line detail text from the status and
 * the result flags.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Third.Common;
using Third.Common.Application;

using ObmeZo;

using Cytaria.UI;
using Cytaria.Resource.Workstation;




namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Schedule
{
	/// <summary>
	/// Dialog that lists recorded-schedule results with one row per result and a detail box under
	/// the list for the selected row.
	/// </summary>
	public class WsScheduleRecResultsForm : CynodorDialogWindow
	{
		#region column parameter
		/// <summary>
		/// Column widths used by InitScheduleResultListViewHeader. The nine values add up to 860,
		/// which is wider than the 756 list size set in InitializeComponent.
		/// </summary>
		int LIST_NO_WIDTH = 30;
		int LIST_STATUS_WIDTH = 80;
		int LIST_SCHEDULENAME_WIDTH = 120;
		int LIST_BINNAME_WIDTH = 90;
		int LIST_BINTYPE_WIDTH = 60;
		int LIST_CLIPNAME_WIDTH = 150;
		int LIST_RECDATE_WIDTH = 80;
		int LIST_RECTIME_WIDTH = 125;
		int LIST_SCHEDULETIME_WIDTH = 125;

		#endregion

		#region display index
		/// <summary>
		/// On-screen column order, from left to right. SetListItem also uses it as the key for
		/// which item property receives a cell's text.
		/// </summary>
		enum DisplayIndex
		{
			No = 0,
			Status,
			ScheduleName,
			BinType,
			BinName,
			ClipName,
			RecDate,
			RecTime,
			ScheduleTime,
		}
		#endregion


		#region constructor
		public WsScheduleRecResultsForm()
		{
			// This must run first, because every line below uses controls that are created here.
			InitializeComponent();

			// 表示形式の初期化
			this.TopMost = true;			// TopMost窓として表示する
			this.ShowInTaskbar = false;		// Windowsタスクバーに開いているウィンドウのボタンを表示しない
			this.StartPosition = FormStartPosition.CenterParent;	// 親ウィンドウの中央に表示する
			// Pressing Escape acts like clicking buttonClose, so it goes through the same logged
			// close.
			this.CancelButton = this.buttonClose;
		

			// 各言語対応
			this.Text = Resources.Str_WsScheduleRecResultsForm_WindowTitle;
			this.labelDescription.Text = Resources.Str_WsScheduleRecResultForm_LabelDescription;

			this.buttonClose.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnClose;


			// The detail text holds "\r\n" line breaks, so the box must be multi-line, and it is
			// read-only because it only displays the selection.
			textResultDetailWrap.TextBox.Multiline = true;
			textResultDetailWrap.TextBox.ReadOnly = true;



			// The columns already exist on the list control after InitializeComponent; this call
			// only adjusts them.
			this.InitScheduleResultListViewHeader();
			
		}
		#endregion
		#region on load/show
		/// <summary>
		/// フォーム読み込み時イベント
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

		}

		/// <summary>
		/// スケジュール一覧の表示更新
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// The list is rebuilt on every show rather than in the constructor, so it reflects the
			// current results; true scrolls to the newest row.
			this.RefreshScheduleList(true);

		}
		#endregion

		#region methods

		#region initialize list

		/// <summary>
		/// Maps each column's ColumnType to a display position, localized header text and width.
		/// Generic column types carry unrelated data here: for example, ColumnTagStatusPause holds
		/// the bin type and ColumnData01 holds the recording date.
		/// </summary>
		private void InitScheduleResultListViewHeader()
		{
			listViewScheduleResult.AllowColumnClick = false;//列をクリックした時にList内をソートするかどうかを設定
			listViewScheduleResult.AllowColumnResize = true;
			listViewScheduleResult.AllowDrag = false;
			listViewScheduleResult.AllowDrop = false;
			listViewScheduleResult.View = ViewMode.Details;

			//カラムの準備
			foreach (CynodorImageListView.CynodorImageListViewColumnHeader item in listViewScheduleResult.Columns)
			{
				bool isVisible = false;
				int disPlayIndex = -1;
				int width = 0;

				switch (item.Type)
				{

				case ColumnType.ColumnNo:
					disPlayIndex = (int)DisplayIndex.No;
					isVisible = true;
					item.Text = Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnNo;
					width = LIST_NO_WIDTH;

					break;


				case ColumnType.ColumnStatus:
					disPlayIndex = (int)DisplayIndex.Status;
					isVisible = true;
					item.Text = Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnStatus;
					width = LIST_STATUS_WIDTH;
					break;


				case ColumnType.ColumnName:
					disPlayIndex = (int)DisplayIndex.ScheduleName;
					isVisible = true;
					item.Text = Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnScheduleName;
					width = LIST_SCHEDULENAME_WIDTH;
					break;


				case ColumnType.ColumnTagStatusPause:
					disPlayIndex = (int)DisplayIndex.BinType;
					isVisible = true;
					item.Text = Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnBinType;
					width = LIST_BINTYPE_WIDTH;
					break;

				case ColumnType.ColumnTagStatusChanging:
					disPlayIndex = (int)DisplayIndex.BinName;
					isVisible = true;
					item.Text = Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnBinName;
					width = LIST_BINNAME_WIDTH;
					break;

				case ColumnType.ColumnTagStatusError:
					disPlayIndex = (int)DisplayIndex.ClipName;
					isVisible = true;
					item.Text = Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnClipName;
					width = LIST_CLIPNAME_WIDTH;
					break;

				case ColumnType.ColumnData01:
					disPlayIndex = (int)DisplayIndex.RecDate;
					isVisible = true;
					item.Text = Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnRecDate;
					width = LIST_RECDATE_WIDTH;
					break;

				case ColumnType.ColumnData02:
					disPlayIndex = (int)DisplayIndex.RecTime;
					isVisible = true;
					item.Text = Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnRecTime;
					width = LIST_RECTIME_WIDTH;
					break;

				case ColumnType.ColumnData03:
					disPlayIndex = (int)DisplayIndex.ScheduleTime;
					isVisible = true;
					item.Text = Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnScheduleTime;
					width = LIST_SCHEDULETIME_WIDTH;
					break;

				// Any other column type is hidden.
				default:
					disPlayIndex = -1;
					isVisible = false;
					break;
				}

				//カラム情報の設定
				item.Visible = isVisible;
				// A display index of -1 skips this step, so hidden columns keep their current
				// position and width.
				if (0 <= disPlayIndex)
				{
					item.DisplayIndex = disPlayIndex;
					item.Width = width;
				}
			}
		}
		#endregion

		#region schedule list

		/// <summary>
		/// スケジュール実行結果表示リストの更新
		/// </summary>
		private void RefreshScheduleList()
		{
			// Same rebuild, without scrolling to the last row.
			this.RefreshScheduleList(false);
		}

		/// <summary>
		/// スケジュール実行結果表示リストの更新
		/// </summary>
		/// <param name="isLastScroll"></param>
		private void RefreshScheduleList(bool isLastScroll)
		{
			// スケジュール一覧の取得
			RecScheduleResult[] scheduleResults = RecSchedule.ScheduleResults;

			// 一覧の初期化
			try
			{
				// SuspendLayout and ResumeLayout bracket the rebuild, and the finally block makes
				// sure layout resumes even if adding a row throws.
				listViewScheduleResult.SuspendLayout();
				// The list is cleared first so the rebuild replaces the rows rather than appending
				// to them, and row numbers start again at 1.
				listViewScheduleResult.Items.Clear();
				foreach(RecScheduleResult scheduleResult in scheduleResults)
				{
					this.AddScheduleResultToGUIList(scheduleResult);
				}
			}
			finally
			{
				listViewScheduleResult.ResumeLayout();
			}

			// The empty-list check keeps EnsureVisible from being called with -1.
			if (isLastScroll && (listViewScheduleResult.Items.Count > 0))
			{
				listViewScheduleResult.EnsureVisible(listViewScheduleResult.Items.Count - 1);
			}
		}

		/// <summary>
		/// スケジュール結果情報をGUIのリストへ追加する
		/// </summary>
		/// <param name="result">スケジュール結果</param>
		/// <returns>成否 true:成功 false:失敗</returns>
		private bool AddScheduleResultToGUIList(RecScheduleResult result)
		{
			// An index of -1 always appends at the end.
			return this.AddScheduleItemToGUIList(result, -1);
		}

		/// <summary>
		/// スケジュール情報をGUIのリストへ追加する
		/// </summary>
		/// <param name="result">スケジュール</param>
		/// <param name="index">追加場所 0<=index<=listViewSchedule.Items.Count</param>
		/// <returns>成否 true:成功 false:失敗</returns>
		private bool AddScheduleItemToGUIList(RecScheduleResult result, int index)
		{
			// A null entry adds no row and returns false. RefreshScheduleList ignores the return
			// value, so the next row simply takes the following number.
			if (null == result) 
			{
				return false;
			}

			try
			{
				CynodorImageListView.CynodorImageListViewItem item = new CynodorImageListView.CynodorImageListViewItem();

				// 何行目のデータなのか
				int no = listViewScheduleResult.Items.Count + 1;
				// The Tag is where UpdateScheduleResult and the selection handler read the result
				// back from.
				item.Tag = result;

				// 設定に失敗した場合
				bool result2 = this.UpdateScheduleResult(no, item);
				// If a cell fails to fill, the item is never added to the list.
				if (false == result2) 
				{
					return false;
				}
				
				// リストアイテムの挿入場所
				if (index < 0 || listViewScheduleResult.Items.Count <= index) {
					// A negative or out-of-range index appends. For example, with 3 rows, index -1
					// or 3 appends, while index 1 inserts before the second row.
					listViewScheduleResult.Items.Add(item);
				} else {
					listViewScheduleResult.Items.Insert(index, item);
				}

				return true;
			}
			catch (Exception)
			{
				// Any exception while building the row is reported as false, and the list is left
				// unchanged.
				return false;
			}
		}
		
		/// <summary>
		/// スケジュールを一覧へ更新を行う
		/// </summary>
		private bool UpdateScheduleResult(int no, CynodorImageListView.CynodorImageListViewItem targetItem)
		{
			if (null == targetItem)
			{
				return false;
			}

			// The item must already carry a RecScheduleResult in its Tag; otherwise the method
			// returns false.
			RecScheduleResult result = targetItem.Tag as RecScheduleResult;
			if (null == result)
			{
				return false;
			}

			try
			{
				Color color = Color.Transparent;
				string statusString = this.GetResultStatusString(result);
				// Success leaves the row transparent. UserCancel gets a translucent yellowish
				// colour. Failed, and any other value including Unexecuted, gets translucent red
				// (alpha 100).
				switch(result.ScheduleResult)
				{
				case ScheduleResult.Success:
					color = Color.Transparent;
					break;
				case ScheduleResult.Failed:
				default:
					color = Color.FromArgb(100, Color.Red);
					break;
				case ScheduleResult.UserCancel:
					color = Color.FromArgb(100, 200, 200, 0);
					break;
				}				

				// The No column shows the 1-based row number passed in by the caller.
				SetListItem(targetItem, DisplayIndex.No,				no.ToString());
				SetListItem(targetItem, DisplayIndex.Status,			statusString);

				SetListItem(targetItem, DisplayIndex.ScheduleName,		result.ScheduleName);
				SetListItem(targetItem, DisplayIndex.BinType,			GetBinTypeString(result.FolderType));
				SetListItem(targetItem, DisplayIndex.BinName,			result.FolderName);
				SetListItem(targetItem, DisplayIndex.ClipName,			result.MaterialName);
				// ToShortDateString follows the current culture's short date pattern.
				SetListItem(targetItem, DisplayIndex.RecDate,			result.StartDate.ToShortDateString());
				// Times use the 24-hour clock with only the time of day, for example "09:00:00 -
				// 09:30:00"; the end date is not shown.
				SetListItem(targetItem, DisplayIndex.RecTime,			result.StartTime.ToString("HH:mm:ss") + " - " + result.EndTime.ToString("HH:mm:ss"));
				SetListItem(targetItem, DisplayIndex.ScheduleTime,		result.ScheduleStartTime.ToString("HH:mm:ss") + " - " + result.ScheduleEndTime.ToString("HH:mm:ss"));
			
				targetItem.BackColor = color;

			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		private void SetListItem(CynodorImageListView.CynodorImageListViewItem targetItem, DisplayIndex index, string data)
		{
			// ScheduleName goes to the item's Text, No goes to ItemData01, and the remaining
			// columns go to ItemData02 through ItemData07 in order. A value outside the enum sets
			// nothing.
			switch(index)
			{
			case DisplayIndex.No:
				targetItem.ItemData01 = data;
				break;
			case DisplayIndex.Status:
				targetItem.ItemStatus = data;
				break;
			case DisplayIndex.ScheduleName:
				targetItem.Text = data;
				break;
			case DisplayIndex.BinType:
				targetItem.ItemData02 = data;
				break;
			case DisplayIndex.BinName:
				targetItem.ItemData03 = data;
				break;
			case DisplayIndex.ClipName:
				targetItem.ItemData04 = data;
				break;
			case DisplayIndex.RecDate:
				targetItem.ItemData05 = data;
				break;
			case DisplayIndex.RecTime:
				targetItem.ItemData06 = data;
				break;
			case DisplayIndex.ScheduleTime:
				targetItem.ItemData07 = data;
				break;
			}
		}

		private string GetBinTypeString(Third.Common.Application.BinFolderType folderType)
		{
			string ret = "";
			// Internal and File each map to their own label; every other folder type shows the
			// unknown label.
			switch(folderType)
			{
			case Third.Common.Application.BinFolderType.Internal:
				ret = Resources.Str_WsScheduleRecResultsForm_BinTypeInternal;
				break;
			case Third.Common.Application.BinFolderType.File:
				ret = Resources.Str_WsScheduleRecResultsForm_BinTypeExternal;
				break;
			default:
				ret = Resources.Str_WsScheduleRecResultsForm_BinTypeUnknown;
				break;
			}
			return ret;
		}

		#endregion

		#region textResultDetail

		#region event
		/// <summary>
		/// 入力欄表示更新
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listViewScheduleResult_SelectionChanged(object sender, EventArgs e)
		{
			// ListViewのItemを取得
			CynodorImageListView.CynodorImageListViewItem selectItem = null;
			// Only the first selected item is used. With no selection, null is passed on, which
			// clears the detail box.
			if ((null != listViewScheduleResult.SelectedItems) && (0 < listViewScheduleResult.SelectedItems.Count))
			{
				selectItem = listViewScheduleResult.SelectedItems[0];
			}

			this.UpdateTextResultDetail(selectItem);

		}

		#endregion

		/// <summary>
		/// 入力欄の表示を設定
		/// </summary>
		/// <param name="item"></param>
		private void UpdateTextResultDetail(CynodorImageListView.CynodorImageListViewItem item)
		{
			// Stays empty when nothing usable is selected, so the box is cleared.
			string detailData = "";
			
			// 選択されたスケジュールを取得
			if (null != item)
			{
				RecScheduleResult resultData = item.Tag as RecScheduleResult;
				if (null != resultData)
				{					
					// The result reads like "ScheduleName: x", then a line break, "Status:
					// text(flag, flag)", another line break, and then the format value.
					detailData = detailData + Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnScheduleName + ": " + resultData.ScheduleName + "\r\n";
					detailData = detailData + Resources.Str_WsScheduleRecResultsForm_listViewSchedule_ColumnStatus + ": " + this.GetResultStatusString(resultData);
					string detailString = this.GetResultDetailsString(resultData);
					// The parentheses are added only when at least one flag message applies.
					if ("" != detailString)
					{
						detailData = detailData + "(" + detailString + ")";
					}
					detailData = detailData + "\r\n";
					detailData = detailData + GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Format) + " " + resultData.ScheduleFormat;
				}
			}

			this.textResultDetailWrap.TextBox.Text = detailData;
		}
		
		/// <summary>
		/// Returns "" for null. Unexecuted has its own text, and Failed or any unknown value gives
		/// the error text.
		/// </summary>
		private string GetResultStatusString(RecScheduleResult result)
		{
			if (null == result)
			{
				return "";
			}

			string returnValue = Resources.Str_ScheduleRec_Status_Result_Error;

			switch(result.ScheduleResult)
			{
			case ScheduleResult.Success:
				returnValue = Resources.Str_ScheduleRec_Status_Result_Success;
				break;
			case ScheduleResult.UserCancel:
				returnValue = Resources.Str_ScheduleRec_Status_Result_Cancel;
				break;
			case ScheduleResult.Unexecuted:
				returnValue = Resources.Str_ScheduleRec_Status_Result_Unexecuted;
				break;
			case ScheduleResult.Failed:
			default:
				returnValue = Resources.Str_ScheduleRec_Status_Result_Error;
				break;
			}

			return returnValue;
		}

		private void UpdateResultDetailsString(ref string detailResults, RecScheduleResult result, ResultCode resultCode, string messageStatus)
		{
			// The message is appended only when every bit of resultCode is set in Results, and
			// messages are joined by ", ". For example, "" becomes "A", and then "A, B". The
			// result must not be null; both callers check this first.
			if((result.Results & resultCode) == resultCode)
			{
				if(detailResults != "")
				{
					detailResults = detailResults + ", ";
				}
				detailResults = detailResults + messageStatus;
			}
			return;
		}

		private string GetResultDetailsString(RecScheduleResult result)
		{
			if (null == result)
			{
				return "";
			}

			string returnValue = "";

			// The UserCancel flag is listed only when the overall result is Failed.
			if (result.ScheduleResult == ScheduleResult.Failed)
			{
				this.UpdateResultDetailsString(ref returnValue, result, ResultCode.UserCancel,	Resources.Str_ScheduleRec_Status_Result_Cancel);
			}
			// The order of these calls sets the order of the messages in the detail text.
			this.UpdateResultDetailsString(ref returnValue, result, ResultCode.BinChanged,					Resources.Str_ScheduleRec_Status_Result_BinChanged);
			this.UpdateResultDetailsString(ref returnValue, result, ResultCode.DriveFull,					Resources.Str_ScheduleRec_Status_Result_DiskFull);
			this.UpdateResultDetailsString(ref returnValue, result, ResultCode.FileDivided,					Resources.Str_ScheduleRec_Status_Result_FileDevided);
			this.UpdateResultDetailsString(ref returnValue, result, ResultCode.NoSignal,			Resources.Str_ScheduleRec_Status_Result_NoSignal);
			this.UpdateResultDetailsString(ref returnValue, result, ResultCode.NotRecorded,					Resources.Str_ScheduleRec_Status_Result_NotRecorded);
			this.UpdateResultDetailsString(ref returnValue, result, ResultCode.StartDelayed,			Resources.Str_ScheduleRec_Status_Result_StartDelayed);
			this.UpdateResultDetailsString(ref returnValue, result, ResultCode.DataDropped,			Resources.Str_ScheduleRec_Status_Result_DataDropped);
			this.UpdateResultDetailsString(ref returnValue, result, ResultCode.IoModeMismatch,		Resources.Str_ScheduleRec_Status_Result_IoModeMismatch);
			this.UpdateResultDetailsString(ref returnValue, result, ResultCode.InvalidSetting,		Resources.Str_ScheduleRec_Status_Result_InvalidSetting);

			return returnValue;
		}

		#endregion

		#region button_click

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// The click is logged before the dialog closes.
			Logger.Operation.Info("WsScheduleRecResultsForm::buttonClose_Click()");
			this.Close();
		}
		#endregion
		#endregion

		#region component designer
		/// <summary>
		/// Controls created by InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ObmeZo.CynodorImageListView listViewScheduleResult;
		private ObmeZo.CynodorTextBoxWrapCtrl textResultDetailWrap;
		private ObmeZo.CynodorLabelCtrl labelDescription;
		private ObmeZo.CynodorButtonCtrl buttonClose;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WsScheduleRecResultsForm));
			this.listViewScheduleResult = new ObmeZo.CynodorImageListView();
			this.textResultDetailWrap = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.labelDescription = new ObmeZo.CynodorLabelCtrl();
			this.buttonClose = new ObmeZo.CynodorButtonCtrl();
			this.SuspendLayout();
			// 
			// listViewScheduleResult
			// 
			this.listViewScheduleResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewScheduleResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewScheduleResult.DefaultImage = ((System.Drawing.Image)(resources.GetObject("listViewScheduleResult.DefaultImage")));
			this.listViewScheduleResult.ErrorImage = null;
			this.listViewScheduleResult.HeaderFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listViewScheduleResult.Location = new System.Drawing.Point(12, 41);
			this.listViewScheduleResult.Name = "listViewScheduleResult";
			this.listViewScheduleResult.ShowImageCenterTop = true;
			this.listViewScheduleResult.ShowImageLeftBottom = true;
			this.listViewScheduleResult.ShowImageLeftTop = true;
			this.listViewScheduleResult.ShowImageRightBottom = true;
			this.listViewScheduleResult.ShowImageRightTop = true;
			this.listViewScheduleResult.ShowProgressRate = true;
			this.listViewScheduleResult.Size = new System.Drawing.Size(756, 241);
			this.listViewScheduleResult.SortComparer = null;
			this.listViewScheduleResult.TabIndex = 0;
			this.listViewScheduleResult.Text = "";
			this.listViewScheduleResult.SelectionChanged += new System.EventHandler(this.listViewScheduleResult_SelectionChanged);
			// 
			// textResultDetailWrap
			// 
			this.textResultDetailWrap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textResultDetailWrap.Location = new System.Drawing.Point(12, 302);
			this.textResultDetailWrap.Name = "textResultDetailWrap";
			this.textResultDetailWrap.Padding = new System.Windows.Forms.Padding(4);
			this.textResultDetailWrap.Size = new System.Drawing.Size(756, 74);
			this.textResultDetailWrap.SkinGetMode = ObmeZo.SkinGetType.Specifically;
			this.textResultDetailWrap.TabIndex = 2;
			// 
			// labelDescription
			// 
			this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelDescription.BackColor = System.Drawing.Color.Transparent;
			this.labelDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelDescription.Location = new System.Drawing.Point(12, 285);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(756, 14);
			this.labelDescription.SkinGetMode = ObmeZo.SkinGetType.Specifically;
			this.labelDescription.TabIndex = 1;
			this.labelDescription.Text = "(message)";
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(693, 382);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.SkinGetMode = ObmeZo.SkinGetType.Specifically;
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// WsScheduleRecResultsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(780, 417);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.listViewScheduleResult);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.textResultDetailWrap);
			this.IsResizable = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(250, 200);
			this.Name = "WsScheduleRecResultsForm";
			this.Text = "WsScheduleRecResultsForm";
			this.Controls.SetChildIndex(this.textResultDetailWrap, 0);
			this.Controls.SetChildIndex(this.labelDescription, 0);
			this.Controls.SetChildIndex(this.listViewScheduleResult, 0);
			this.Controls.SetChildIndex(this.buttonClose, 0);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}

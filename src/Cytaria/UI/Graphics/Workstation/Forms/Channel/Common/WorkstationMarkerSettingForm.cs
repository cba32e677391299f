/*
 * Shows the markers of one device's current material in a list view and lets the user add, delete,
 * edit, comment on and cue up markers through buttons, a context menu, keyboard shortcuts and
 * customizable mouse clicks. The per-device marker manager holds the marker list and selection.
 * The form subscribes to the manager's Updated event and to the device's StatusChanged event,
 * rebuilds the list in SafeOnUpdateListView, and in workstation mode writes list selection back to
 * the manager. While the form sets selection itself, ignoreSelChange is raised so those changes
 * are not sent back. Subclasses supply the current material, event and timecodes through virtual
 * getters that return null here, so the base form alone shows an empty list.
 */
using Cytaria.Resource.Workstation;
using Cytaria.UI.Graphics.Customize;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Third.Common;
using Third.Common.Application;
using Cytaria.UI.Graphics.Workstation.Forms.Property;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using Cytaria.UI.Graphics.Customize.Mouse;
using System.Reflection;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
	/// <summary>
	/// Workstation MarkerSettingForm
	/// </summary>
	public class WorkstationMarkerSettingForm : CytariaForm, IWorkstationSettingForm
	{
		/// <summary>
		/// Device whose channel and marker manager this form works with. When it is null, Channel
		/// reports None and no StatusChanged handler is attached.
		/// </summary>
		protected Cytaria.UI.Base.DeviceBase m_device;

		/// <summary>
		/// Channel of the device, or None without a device. It is used to find the timecode display
		/// configuration and to ask the UI manager for high-rate mode.
		/// </summary>
		private ChannelType Channel
		{
			get
			{
				if (this.m_device != null)
					return m_device.Channel;
				else
					return ChannelType.None;
			}
		}

		/// <summary>
		/// When true, updateControls hides the previous/next buttons and the Move to menu item, and
		/// moves the Setting button into the previous button's slot.
		/// </summary>
		protected bool m_hide_prevnext;

		/// <summary>
		/// One-shot timer that holds back a single click for the system double-click time, so that
		/// a double click arriving within that time can replace it. See CallFuncMouseCustomize and
		/// OnDoubleClickTimer_Tick.
		/// </summary>
		readonly private System.Windows.Forms.Timer m_timerDoubleClick = new System.Windows.Forms.Timer();

		/// <summary>
		/// constractor
		/// </summary>
		public WorkstationMarkerSettingForm(Cytaria.UI.Base.DeviceBase device)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm {0}", device);
			// 画面デザイン
			this.InitializeComponent();

			// text is localized
			this.labelTitle.Text = Resources.Str_WorkstationMarkerSettingForm_LabelTitle;
			// InitializeComponent has already run, so these localized texts replace the designer's
			// defaults.
			this.contextMenu_AddItem.Text = Cytaria.Resource.Common.Resources.Str_Marker_Menu_Add;
			this.contextMenu_DeleteItem.Text = Cytaria.Resource.Common.Resources.Str_Marker_Menu_Delete;
			this.contextMenu_MoveToItem.Text = Cytaria.Resource.Common.Resources.Str_Marker_Menu_Move;
			this.contextMenu_EditItem.Text = Cytaria.Resource.Common.Resources.Str_Marker_Menu_Edit;

			// The Tick handler is attached once here. The timer stays idle until a held single
			// click starts it.
			m_timerDoubleClick.Tick += new EventHandler(OnDoubleClickTimer_Tick);
			m_timerDoubleClick.Stop();

			// デバイスの状態が変更された際の処理定義
			this.m_device = device;
			// StatusChanged is subscribed only for a non-null device, and Dispose removes it under
			// the same condition.
			if (device != null)
			{
				device.StatusChanged += new Cytaria.UI.StatusChangedEventHandler(OnDevice_StatusChanged);
			}

			// マーカー更新イベントの受信を開始
			AfxGetApp.MarkerManager.GetManager(device).Updated += new EventHandler(this.Marker_Updated);

			// Timecode Display Mode changed event
			try
			{
				// The null-conditional and the "as" cast both yield null when the configuration is
				// missing, and any exception is discarded, so a missing setting only turns off
				// live refresh. The handler uses BeginInvoke so the refresh runs on the form's
				// thread whichever thread raises ValueChanged.
				var config_tcdisp = this.Channel.GetConfigAccessor()?.TimecodeDisplay.Mode.Item as Cytaria.Config.Item;
				if (config_tcdisp != null)
					config_tcdisp.ValueChanged += (s, e) => this.BeginInvoke(new Action(() => { UpdateTimecodeDisplayMode(); }));
			}
			catch (Exception) { }

			// The list is rebuilt here and again at the end of the constructor. InitListViewHeader
			// runs between the two and resets the Description visibility and Comment width, so the
			// final rebuild is the one that matches those columns to the current material.
			UpdateTimecodeDisplayMode();

			// コンテキストメニュー設定
			this.listView.ContextMenuStrip = this.contextMenuStrip;

			// ヘッダー行設定
			this.InitListViewHeader();

			// マーカーリスト更新
			UpdateListView();
		}

		/// <summary>
		/// Read once per item in each rebuild, so every MarkerListItem carries the mode that was
		/// current when the list was last rebuilt.
		/// </summary>
		private bool HighRateMode { get { return Cytaria.UI.Manager.Instance.IsHighRateMode(Channel); } }
		/// <summary>
		/// Any change in the timecode display mode is handled only by rebuilding every list item.
		/// </summary>
		private void UpdateTimecodeDisplayMode()
		{
			UpdateListView();
		}

		/// <summary>
		/// Marker Updated
		/// </summary>
		private void Marker_Updated(object sender, EventArgs e)
		{
			// Invoke is synchronous, so the thread raising Updated waits until the handler
			// finishes. For an added marker, that includes the modal property dialog.
			if (InvokeRequired)
			{
				this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
				{
					SafeOnMarker_Updated(sender, e);
				}));
			}
			else
			{
				SafeOnMarker_Updated(sender, e);
			}
		}

		private void SafeOnMarker_Updated(object sender, EventArgs e)
		{
			// In front-panel mode every marker update is ignored, including the rename dialog for
			// a newly added marker.
			if (AfxGetApp.General.IsFrontPanelMode())
				return;

			// Three cases apply. An added marker opens its property dialog modally. A selection
			// change copies the manager's selection onto the items without rebuilding them. Any
			// other update rebuilds the whole list.
			var add = e as AfxGetApp.MarkerManager.AddMarkerEventArgs;
			if (add != null)
			{
				var rename = new Cytaria.UI.Graphics.Workstation.Forms.Property.PropertyMarkerForm(add.MarkerObj);
				rename.ShowDialog();
			}
			else if (e is AfxGetApp.MarkerManager.SelectionChangedEventArgs)
			{
				// 選択状態変更に対する処理
				ignoreSelChange = true;
				// The sender is taken to be the manager. Because ignoreSelChange is already set,
				// the Selected changes below do not reach listView_SelectionChanged's write-back
				// to the manager.
				var mgr = sender as AfxGetApp.MarkerManager.Manager;
				foreach (MarkerListItem item in listView.Items)
					item.Selected = mgr.Selected.Contains(item.Marker);
				ignoreSelChange = false;
				// Scrolls the first selected item into view. The refresh and updateControls then
				// redraw the list and match the buttons to the new selection.
				if (listView.SelectedItems.Count > 0)
					listView.EnsureVisible(listView.SelectedItems[0].Index);
				this.listView.Refresh();
				updateControls();
			}
			else
				UpdateListView();
		}

		/// <summary>
		/// Settingフォーム切り替えボタン表示設定
		/// </summary>
		public bool VisibleButtonSettingView
		{
			// Shows or hides the back and next view buttons together. The property has no getter.
			set
			{
				this.buttonBackView.Visible = value;
				this.buttonNextView.Visible = value;
			}
		}

		/// <summary>
		/// タイムラインで選択中のマーカー取得
		/// (選択中のマーカーが無い場合は空リスト)
		/// </summary>
		public IEnumerable<CynodorScrubberBarCtrl.MarkerItem> SelectedItems
		{
			get
			{
				// The query is deferred, so it reads the list's selection each time it is
				// enumerated. Only items of the current event are kept, and each becomes a DEFAULT
				// scrubber marker at its position.
				var curEvent = GetCurrentEvent();
				return listView.SelectedItems.Select((li) => (MarkerListItem)li)
					.Where(item => item.Event == curEvent)
					.Select(item => new CynodorScrubberBarCtrl.MarkerItem(CynodorScrubberBarCtrl.MarkerType.DEFAULT, item.Position));
			}
			set
			{
				// Each incoming item is matched to the first manager marker of the current event
				// at the same position, so markers that share a position map to the same one.
				// Passing null clears the manager's selection.
				var mkr_mgr = AfxGetApp.MarkerManager.GetManager(m_device);
				var markers = mkr_mgr.GetMarkerListItems();
				var curEvent = this.GetCurrentEvent();
				mkr_mgr.Selected = (value == null)
					? new List<AfxGetApp.MarkerObject>()
					: value.Select(mkItem => markers.First(mkr => mkr.Event == curEvent && mkr.Position == mkItem.Position)).ToList();
			}
		}

		/// <summary>
		/// Raised by listView_SelectionChanged after the buttons are updated, and only for
		/// selection changes the form did not make itself.
		/// </summary>
		public event EventHandler SelectionChanged;

		protected bool HidePrevNextButton
		{
			set
			{
				// The flag is stored, then applied at once through updateControls. updateControls
				// acts only when the flag is true and has no branch that shows the buttons again.
				this.m_hide_prevnext = value;
				this.updateControls();
			}
		}

		#region implement ScubberBarSettingForm Interface
		/// <summary>
		/// control's IsEnabled changed
		/// </summary>
		public void SetCtrlsEnable(bool isEnabled)
		{
			// The argument is not used. Enabled states come from the manager through the rebuild's
			// updateControls.
			UpdateListView();
		}

		/// <summary>
		/// set to Focused markerList
		/// </summary>
		public void SetFocus_MarkerList()
		{
			listView.Focus();
		}

		#endregion

		#region Shortcut
		/// <summary>
        /// Updated marker listview
        /// </summary>
        public void UpdateListView()
        {
			// Can be called from any thread. Off the UI thread, it blocks through Invoke until the
			// rebuild is done.
			if (InvokeRequired)
			{
				this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
				{
					SafeOnUpdateListView();
				}));
			}
			else
			{
				SafeOnUpdateListView();
			}
		}

		/// <summary>
		/// short cut: Cueup selected item
		/// </summary>
		public void KS_MK_Cueup_SelItem()
		{
			// Each shortcut handler only logs and forwards to the matching helper. Cueing up is
			// done by the marker manager, not by this form.
			Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::KS_MK_Cueup_SelItem");
			CueupSelectedItem();
		}

		/// <summary>
		/// short cut: Cueup & pause selected item
		/// </summary>
		public void KS_MK_CueupPause_SelItem()
		{
			Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::KS_MK_CueupPause_SelItem");
			CueupPauseSelectedItem();
		}

		/// <summary>
		/// short cut: Cueup & play selected item
		/// </summary>
		public void KS_MK_CueupPlay_SelItem()
		{
			Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::KS_MK_CueupPlay_SelItem");
			CueupPlaySelectedItem();
		}

		/// <summary>
		/// short cut: Remove selected item
		/// </summary>
		public void KS_MK_Delete_SelItem()
		{
			Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::KS_MK_Delete_SelItem");
			this.RemoveSelectedMarkers();
		}

		/// <summary>
		/// short cut: Display "Marker Property" editor
		/// </summary>
		public void KS_MK_ShowPropertyDialog_SelItem()
		{
			Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::KS_MK_ShowPropertyDialog_SelItem");
			// Does nothing when the manager forbids editing or nothing is selected. Otherwise it
			// opens the property dialog for the first selected item.
			if (!AfxGetApp.MarkerManager.GetManager(m_device).CanEditMarker)
				return;
			if (this.listView.SelectedItems.Any())
			{
				var form = new PropertyMarkerForm(listView.SelectedItems[0]);
				form.ShowDialog();
			}
		}

		/// <summary>
		/// short cut: Add comment to selected item
		/// </summary>
		public async void KS_MK_AddComment_SelItem_(string no)
		{
			// Sets one preset comment on every selected marker. "no" is parsed as an index into
			// CommentList, and nothing happens unless that index is below the list's length. The
			// stopwatch covers the whole run, and its result is logged only when the method does
			// not return early.
			var sw = System.Diagnostics.Stopwatch.StartNew();
			// The handler keeps running on the form's thread across each await, so a second press
			// while markers are still being saved finds the flag set and returns. The finally
			// block clears the flag even on the early return for CanAddComment.
			if (this.addingComment) return;  // guard
			try
			{
				this.addingComment = true;
				if (!AfxGetApp.MarkerManager.GetManager(m_device).CanAddComment)
					return;
				var comments = AfxGetApp.MarkerManager.CommentList;
				var idx = int.Parse(no);
				if (idx < comments.Length)
				{
					var comment = comments[idx].Value;
					// The markers are captured before any await, so selection changes while saving
					// do not change which markers get the comment.
					var markers = this.listView.SelectedItems.Select(item => (item as MarkerListItem).Tag as AfxGetApp.MarkerObject).ToList();
					// Status bar handlers for clip and event marker updates are attached only
					// while the comments are saved, so each saved change can update the status
					// bar.
					EventHandler<Cytaria.Contents.Marker.MarkerEventArgs<Cytaria.Contents.Database.Clip>> clipMarkerUpdated = (s, e) => AfxGetApp.MarkerObject.UpdateStatusBar(e.Context);
					EventHandler<Cytaria.Contents.Marker.MarkerEventArgs<Cytaria.Contents.Database.Event>> eventMarkerUpdated = (s, e) => AfxGetApp.MarkerObject.UpdateStatusBar(e.Context);
					Cytaria.Contents.Manager.Instance.Clip.MarkerUpdated += clipMarkerUpdated;
					Cytaria.Contents.Manager.Instance.Event.MarkerUpdated += eventMarkerUpdated;
					try
					{
						int current = 0;
						// The progress runs from 0 to last. For 3 selected markers, the calls
						// receive Progress(0,2), Progress(1,2) and Progress(2,2).
						int last = markers.Count() - 1;
						foreach (var marker in markers)
						{
							marker.Comment = comment;
							await marker.SubmitChangesAsync(new AfxGetApp.MarkerObject.Progress(current++, last));
						}
					}
					catch (Exception ex)
					{
						// A failed save is logged and ends the loop, so markers after the failing
						// one keep their old comment.
						Third.Common.Logger.Process.Debug("WorkstationMarkerSettingForm::KS_MK_AddComment_SelItem_{0}: {1}\r\n{2}", no, ex.Message, ex.StackTrace);
					}
					// Reached whether the loop finished or threw, because the catch above takes
					// every exception. The temporary status bar handlers are therefore always
					// removed.
					Cytaria.Contents.Manager.Instance.Clip.MarkerUpdated -= clipMarkerUpdated;
					Cytaria.Contents.Manager.Instance.Event.MarkerUpdated -= eventMarkerUpdated;
				}
			}
			finally { this.addingComment = false; }
			Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::KS_MK_AddComment_SelItem_{0} {1}ms", no, sw.ElapsedMilliseconds);
		}
		#endregion

		#region MouseShutcut
        /// <summary>
        /// mouse shortcut: Cueup selected item
        /// </summary>
		public void MS_MK_Cueup_Item()
        {
            // Mouse handlers are public, parameterless instance methods. That lets
            // CallFuncMouseCustomize find them with typeof(...).GetMethod(FuncName) and call them
            // with Invoke(this, null).
            Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::MS_MK_Cueup_Item");

            this.CueupSelectedItem();
        }

		/// <summary>
		/// mouse shortcut: Cueup & pause selected item
		/// </summary>
		public void MS_MK_CueupPause_Item()
        {
            Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::MS_MK_CueupPause_Item");

			this.CueupPauseSelectedItem();
        }

		/// <summary>
		/// mouse shortcut: Cueup & play selected item
		/// </summary>
		public void MS_MK_CueupPlay_Item()
        {
            Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::MS_MK_CueupPlay_Item");

			this.CueupPlaySelectedItem();
        }

		/// <summary>
		/// mouse shortcut: none action
		/// </summary>
		public void MS_MK_None()
        {
            // なんもしない
        }
		#endregion


		/// <summary>
		/// listview header setting
		/// </summary>
		private void InitListViewHeader()
		{
			// Column clicks, dragging and dropping are turned off, and only resizing is allowed.
			// The list is shown in details view.
			listView.AllowColumnClick = false;
			listView.AllowColumnResize = true;
			listView.AllowDrag = false;
			listView.AllowDrop = false;
			listView.View = ViewMode.Details;

			foreach (CynodorImageListView.CynodorImageListViewColumnHeader column in listView.Columns)
			{
				// Each column starts hidden, with no display index and zero width. Unknown column
				// types stay that way, and their index and width are left untouched.
				bool isVisible = false;
				int displayIndex = -1;
				int columnWidth = 0;

				switch (column.Type)
				{
					case ColumnType.No:
						displayIndex = 1;
						isVisible = true; //512No表示仕様変更前の仕様が不明なのでTrue表示
						column.Text = Cytaria.Resource.Common.Resources.Str_Marker_Column_No;
						columnWidth = 40;
						break;
					case ColumnType.Description:
						displayIndex = 2;
						isVisible = false; //Visible 512No表示仕様変更
						column.Text = Cytaria.Resource.Common.Resources.Str_Marker_Column_EventName;
						columnWidth = 115;
						break;
					case ColumnType.Timecode:
						displayIndex = 3;
						isVisible = true;
						column.Text = Cytaria.Resource.Common.Resources.Str_Marker_Column_TC;
						columnWidth = 80;
						break;
					case ColumnType.Comment:
						displayIndex = 4;
						isVisible = true;
						column.Text = Cytaria.Resource.Common.Resources.Str_Marker_Column_Comment;
						columnWidth = 130;
						break;
					default:
						displayIndex = -1;
						isVisible = false;
						break;
				}

				column.Visible = isVisible;
				// Only the known column types get a display index and width. The widths are 40,
				// 115, 80 and 130 for No, Description, Timecode and Comment.
				if (displayIndex >= 0 && columnWidth >= 0)
				{
					column.DisplayIndex = displayIndex;
					column.Width = columnWidth;
				}
			}
		}

		//--------------------------------------------------
		// マーカーリストコントロールの処理
		//--------------------------------------------------
		/// <summary>
		/// SafeOnUpdateListView
		/// </summary>
		// UIスレッドから呼ばれる場合のみサポート (ex. InvokeRequired == false)
		private void SafeOnUpdateListView()
        {
			// Builds the rows from the manager's marker list and reuses the existing slots. Extra
			// items are removed from the end, the rest are overwritten by index, and any shortfall
			// is appended. For example, 5 rows and 3 markers removes two and replaces slots 0 to
			// 2, while 2 rows and 4 markers replaces slots 0 and 1 and adds 2 and 3. With no
			// current material, the list is simply cleared. This method expects to run on the UI
			// thread.
			var currentMaterial = this.GetCurrentMaterial();
			// Kept set for the whole rebuild, so item replacement and selection restore do not
			// write back to the manager or raise SelectionChanged.
			ignoreSelChange = true;
			this.SuspendLayout();

			if (currentMaterial == null)
			{
				listView.Items.Clear();
			}
			else
			{
				var baseTimecode = this.GetBaseTimecode();

				var items = listView.Items;
				// store the current settings
				var focused = (MarkerListItem)items.FocusedItem;
				var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
				var list = mgr.GetMarkerListItems().Select(m => new MarkerListItem(m, this.HighRateMode)).ToArray();
				// Prepare the item array
				while (items.Count > list.Length)
					items.Remove(items.Last());
				for (int i = 0; i < list.Length; i++)
				{
					if (i < items.Count)
						items[i] = list[i];
					else
						items.Add(list[i]);
				}

				var curEvent = GetCurrentEvent();

				// 選択状態の再現
				foreach (MarkerListItem item in items)
				{
					// Selection is taken from the manager, not from the old items, so the
					// manager's selection wins after every rebuild.
					item.Selected = mgr.Selected.Contains(item.Marker);
				}
				if (listView.SelectedItems.Any())
					listView.EnsureVisible(listView.SelectedItems[0].Index);

				// listview.FocusedItem restore
				focused = list.FirstOrDefault(i => i.Equals(focused));
				if (focused != null)
					items.FocusedItem = focused;

				// クリップ/プレイリストによって指定項目の表示をonoff。また幅を調整
				listView.Columns[ColumnType.Description].Visible = currentMaterial is Cytaria.Contents.Database.Playlist;
				// A playlist shows the Description column and gives Comment 115 pixels, while any
				// other material hides Description and gives Comment 230. Either way, the two
				// columns take 230 pixels together.
				listView.Columns[ColumnType.Comment].Width = (currentMaterial is Cytaria.Contents.Database.Playlist) ? 115 : 230;
			}

			// Button states are updated while layout is still suspended, and before
			// ignoreSelChange is cleared.
			updateControls();
			this.ResumeLayout();
			ignoreSelChange = false;
		}

		/// <summary>
		/// 各ボタンとメニューの有効状態を更新
		/// </summary>
		private void updateControls()
		{
			// All five add buttons share CanAddMarker. The context menu items copy the button
			// states, except Move to, which uses CanCueupSelectedMarker. The whole list is
			// disabled while the manager reports the channel as locked.
			var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
			buttonAdd.Enabled =
			buttonAddCM.Enabled =
			buttonAddC1.Enabled =
			buttonAddC2.Enabled =
			buttonAddC3.Enabled = mgr.CanAddMarker;
			buttonDelete.Enabled = mgr.CanDeleteMarker;
			buttonEdit.Enabled = mgr.CanEditMarker;
			buttonPrevItem.Enabled = mgr.CanPrevMarker;
			buttonNextItem.Enabled = mgr.CanNextMarker;

			// listのロック処理
			this.listView.Enabled = (mgr.IsLockChannel == false);

			// メニューの制御
			contextMenu_AddItem.Enabled = this.buttonAdd.Enabled;
			contextMenu_DeleteItem.Enabled = this.buttonDelete.Enabled;
			contextMenu_MoveToItem.Enabled = mgr.CanCueupSelectedMarker;
			contextMenu_EditItem.Enabled = this.buttonEdit.Enabled;

			// for 512Marker
			if (m_hide_prevnext)
			{
				this.buttonPrevItem.Hide();
				this.buttonNextItem.Hide();
				// The Setting button moves to the previous button's location, (258, 23), so no
				// empty slot is left where the hidden buttons were.
				this.buttonSetting.Location = this.buttonPrevItem.Location;
				contextMenu_MoveToItem.Visible = false;
			}
		}

		/// <summary>
		/// Returns the marker count of the current clip or playlist, or -1 when the material is
		/// neither, including when there is no material.
		/// </summary>
		private int getMarkerCount()
		{
			int markerCount = -1;

			var currentMaterial = this.GetCurrentMaterial();
			if (currentMaterial is Cytaria.Contents.Database.Clip)
			{
				markerCount = (currentMaterial as Cytaria.Contents.Database.Clip).Markers.Count;
			}
			if (currentMaterial is Cytaria.Contents.Database.Playlist)
			{
				markerCount = (currentMaterial as Cytaria.Contents.Database.Playlist).Markers.Count;
			}
			return markerCount;
		}

		/// <summary>
		/// True while the form itself changes list selection. listView_SelectionChanged returns at
		/// once while it is set.
		/// </summary>
		private bool ignoreSelChange;
		/// <summary>
		/// True while KS_MK_AddComment_SelItem_ is saving comments, so a repeated shortcut does not
		/// start a second run.
		/// </summary>
		private bool addingComment;

		//--------------------------------------------------
		// 選択されたマーカー制御
		//--------------------------------------------------
		/// <summary>
		/// 選んだマーカーを削除する。
		/// </summary>
		private void RemoveSelectedMarkers()
		{
			// Returns when nothing is selected or the manager forbids deletion. The confirmation
			// text names the first selected item as "No 'TimeCode'" and, with two or more
			// selected, uses the multi-delete message and the count.
			var selectedItemcount = listView.SelectedItems.Count;

            if (selectedItemcount == 0)
                return;

            var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
            if (!mgr.CanDeleteMarker)
                return;

            var dlg = new CynodorMessageDialogWindow();
			var caption = Cytaria.Resource.Common.Resources.Str_Marker_Delete_Caption;
			var item = listView.SelectedItems[0] as MarkerListItem;
			string amarker = string.Format("{0} '{1}'", item.No, item.TimeCode);
			var msg = string.Format((selectedItemcount >= 2) ? Cytaria.Resource.Common.Resources.Str_Marker_MultiDelete_Message: Cytaria.Resource.Common.Resources.Str_Marker_Delete_Message, selectedItemcount, amarker);

			//マーカー削除(複数)
			var result = dlg.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			// The dialog defaults to No (Button2). RemoveMarkersAsync is not awaited, so this
			// method may return before the removal finishes.
			if (result == DialogResult.Yes)
			{
				var markers = new List<AfxGetApp.MarkerObject>();
				foreach (MarkerListItem item1 in listView.SelectedItems)
				{
					markers.Add(item1.Marker);
				}
				AfxGetApp.MarkerObject.RemoveMarkersAsync(markers);
			}
		}

		/// <summary>
		/// 選んだマーカー単体をキューアップ
		/// </summary>
		private void CueupSelectedItem()
		{
			// Cue-up actions go through the manager and do not change the list here.
			var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
			mgr.CueupSelected();
		}

		private void CueupPauseSelectedItem()
        {
            var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
            mgr.CueupSelectedPause();
        }

		private void CueupPlaySelectedItem()
        {
            var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
            mgr.CueupSelectedPlay();
        }

		/// <summary>
		/// Set only by the timer's replay of a held single click, so that replay skips the holding
		/// branch and runs the mapped function. It is cleared again on the shared path below.
		/// </summary>
		private bool m_lastSigleClick_CalledFromTimer = false;
		/// <summary>
		/// The held single click, kept until the timer replays it or another click clears it.
		/// </summary>
		private object m_lastSingleClick_ListViewSender = null;
		private CynodorImageListView.ItemClickEventArgs m_lastSingleClick_ListViewItemClickEventArgs = null;
		/// <summary>
		/// The last double click that ran the mapped path. A single click arriving afterwards with
		/// the same location and buttons is dropped once.
		/// </summary>
		private CynodorImageListView.ItemClickEventArgs m_lastDoubleClick_ListViewItemClickEventArgs = null;

		/// <summary>
		/// Returns true when the click was consumed. A single click with no custom single-click
		/// function is consumed and does nothing. With exact click timing, it is held and replayed
		/// by the timer after the double-click time. A double click with no custom function returns
		/// false, so listView_ItemDoubleClick falls back to cueing up. Otherwise the pending single
		/// click is cleared, the mapping for the buttons and click count is looked up, and the
		/// named method is called by reflection.
		/// </summary>
		private bool CallFuncMouseCustomize(object sender, CynodorImageListView.ItemClickEventArgs e)
		{
			///Mouse custom///
			MouseCustomInfo mouse = AfxGetApp.KeyAndMouse.MouseCustom_Markerlist;
			if (mouse != null)
			{
				if (e.Clicks == 1)
				{ //single click
					if (!mouse.IsCustomSingleClick)
						return true;

					if (!m_lastSigleClick_CalledFromTimer && mouse.IsExactClickTiming)
					{ //単一クリック時，もしダブルクリックを設定しているなら，ダブルクリックイベント発生直後にシングルクリックを検出しているなら，シングルクリックのファンクション起動をスキップ
						if (m_lastDoubleClick_ListViewItemClickEventArgs != null &&
							m_lastDoubleClick_ListViewItemClickEventArgs.Location == e.Location &&
							m_lastDoubleClick_ListViewItemClickEventArgs.Buttons == e.Buttons)
						{
							m_lastDoubleClick_ListViewItemClickEventArgs = null;
							return true;
						}

						m_lastSingleClick_ListViewSender = sender;
						m_lastSingleClick_ListViewItemClickEventArgs = e;
						// The interval is read from the system double-click time each time a click
						// is held, so a changed system setting takes effect on the next click.
						m_timerDoubleClick.Interval = SystemInformation.DoubleClickTime;
						m_timerDoubleClick.Start();

						return true;
					}
				}
				else if (e.Clicks > 1)
				{ //double click
					if (!mouse.IsCustomDoubleClick)
						return false;

					m_lastDoubleClick_ListViewItemClickEventArgs = e;
				}
				m_lastSigleClick_CalledFromTimer = false;
				m_lastSingleClick_ListViewSender = null;
				m_lastSingleClick_ListViewItemClickEventArgs = null;

				MouseCustomItem item = mouse.GetMouseCustomItem(MouseCustomInfo.ConvertToMouseCodes(e.Buttons, e.Clicks));
				if (item != null && item.Enable && item.FuncName != "")
				{
					MethodInfo m = typeof(WorkstationMarkerSettingForm).GetMethod(item.FuncName);
					if (m != null)
					{
						m.Invoke(this, null);
						return true;
					}
				}
			}
			return false;
		}

		private void OnDoubleClickTimer_Tick(object sender, EventArgs e)
		{
			// Stopped first, so each held click fires at most once. When a double click arrived in
			// time, the held fields are already null and nothing is replayed.
			this.m_timerDoubleClick.Stop();

			//DoubleClickTimeを経過する前にダブルクリックが起動されていない場合，この処理でシングルクリックを発生させる
			if (m_lastSingleClick_ListViewSender != null && m_lastSingleClick_ListViewItemClickEventArgs != null)
			{
				m_lastSigleClick_CalledFromTimer = true; //先に値を設定しないと，listView_ItemClick処理の中で，シングルクリック処理を設定しているときに，もう一度CallFuncMouseCustomize関数の処理が呼ばれるため，ここでm_lastSigleClick_CalledFromTimerを設定しておく
				this.CallFuncMouseCustomize(m_lastSingleClick_ListViewSender, m_lastSingleClick_ListViewItemClickEventArgs);
			}
		}

		/// <summary>
		/// protected 関数
		/// </summary>
		protected virtual Cytaria.Contents.Database.Material GetCurrentMaterial() { return null; }
		/// <summary>
		/// Default getters for subclasses to override. The null returns make the base form treat
		/// the material, event and timecodes as absent, and the frame rate as zero.
		/// </summary>
		protected virtual Cytaria.Contents.Database.Event GetCurrentEvent() { return null; }
		protected virtual Cytaria.UI.TimeCode GetCurrentPosition() { return null; }
		protected virtual Cytaria.UI.TimeCode GetBaseTimecode() { return null; }
		protected virtual Third.Common.Fraction GetCurrentFrameRate() { return Third.Common.Fraction.Zero; }

		/// <summary>
		/// Scrolls to the item, replaces the selection with it, focuses it, and then asks the
		/// manager to cue up its marker.
		/// </summary>
		protected void Cueup(MarkerListItem item)
		{
			listView.EnsureVisible(item.Index);
			listView.ClearSelection();
			item.Selected = true;
			item.Focused = true;
			var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
			mgr.Cueup(item.Marker);
		}

		#region IWorkstationSettingForm 実装

		/// <summary>
		/// Event handlers
		/// </summary>
		public event SettingFormViewChangeEventHandler onSettingFormViewChanged;

		/// <summary>
		/// デバイスのステータスが変更された時に呼び出される処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDevice_StatusChanged(object sender, Cytaria.UI.StatusChangedEventArgs e)
		{
			Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::OnDevice_StatusChanged() {0} {1}", sender, e.Updated);
			// Changes to the current event or material rebuild the whole list. Changes to position
			// or device state only update the button states. Other status changes are ignored.
			switch (e.Updated)
			{
				case Cytaria.UI.UpdatedStatus.CurrentEvent:
				case Cytaria.UI.UpdatedStatus.CurrentMaterial:
					UpdateListView();
					break;
				case Cytaria.UI.UpdatedStatus.CurrentPosition:
				case Cytaria.UI.UpdatedStatus.DeviceState:
					updateControls();
					break;
				default:
					break;
			}
		}
		#endregion

		#region Layout有のコントロールからのEvent処理


		//--------------------------------------------------
		// CynodorImageListViewコントロール制御
		//--------------------------------------------------
		// 選択状態が変わった
		private void listView_SelectionChanged(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Debug("WorkstationMarkerSettingForm::listView_SelectionChanged()");
			if (this.ignoreSelChange)
				return;
			// In workstation mode, a user selection is sent to the manager at once as the list of
			// selected markers.
			if (AfxGetApp.General.IsWorkstationMode()) // WSで変わったら，すぐにマネージャーに伝える
				AfxGetApp.MarkerManager.GetManager(this.m_device).Selected = listView.SelectedItems.Select(item => (item as MarkerListItem).Marker).ToList();
			updateControls();
			if (this.SelectionChanged != null)
				this.SelectionChanged(sender, e);
		}

		// ListView Items Clicked後link or ExpandButton動作
		private void listView_ItemClick(object sender, CynodorImageListView.ItemClickEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::listView_ItemClick()");

			// Clicks outside any item are ignored. A right click opens the context menu at the
			// cursor, and the click is still passed to the mouse customization.
			if (e.Item == null) return;

			if (sender is CynodorImageListView && e.Buttons == System.Windows.Forms.MouseButtons.Right)
			{
				// コンテキストメニューの表示
				contextMenuStrip.Show(Control.MousePosition);
			}

			this.CallFuncMouseCustomize(sender, e);
		}

		private void listView_ItemDoubleClick(object sender, CynodorImageListView.ItemClickEventArgs e)
		{
			try
			{
				Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::listView_ItemDoubleClick()");

				if (e.Item == null) return;

				// When no custom double-click function took the click, the default is to cue up
				// the first selected item. Any exception is discarded.
				if (this.CallFuncMouseCustomize(sender, e))
					return;

				this.Cueup(listView.SelectedItems[0] as MarkerListItem);
			}
			catch { }
		}

		private void listView_KeyDown(object sender, KeyEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::listView_KeyDown()");

			//ShortCut//
			KeyboardShortcutInfo kb1 = AfxGetApp.KeyAndMouse.KeyboardShortcut_Markerlist;
			if (kb1 != null)
			{
				// KeyData includes modifier keys, so shortcuts with modifiers are told apart from
				// plain keys.
				kb1.InvokeShortcutKeyMethod(this, e.KeyData);
			}
		}

		#endregion

		//--------------------------------------------------
		// Viewの切り替えボタン
		//--------------------------------------------------
		// BackView
		private void buttonBackView_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::buttonBackView_Click()");

			// ViewのHide/Showを行う
			if (this.onSettingFormViewChanged != null)
			{
				// Raised only when there is a subscriber. Next is false for going back, and the
				// Next button's handler sets it to true.
				SettingFormViewChangeEventArgs args = new SettingFormViewChangeEventArgs();
				args.Next = false;
				this.onSettingFormViewChanged(this, args);
			}
		}

		// NextView
		private void buttonNextView_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::buttonNextView_Click()");

			// ViewのHide/Showを行う
			if (this.onSettingFormViewChanged != null)
			{
				SettingFormViewChangeEventArgs args = new SettingFormViewChangeEventArgs();
				args.Next = true;
				this.onSettingFormViewChanged(this, args);
			}
		}

		//--------------------------------------------------
		// マーカー制御ボタン
		//--------------------------------------------------
		//Add
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::buttonAdd_Click");
			// Shared by buttonAdd and buttonAddC1 to buttonAddC3. The buttons' texts "1", "2" and
			// "3" parse to CommentList indices. For example, buttonAddC2 adds a marker with
			// CommentList[2].Value, while "+" does not parse, so the marker gets an empty comment.
			string comment = "";
			int c;
			if (int.TryParse((sender as Button).Text, out c))
				comment = AfxGetApp.MarkerManager.CommentList[c].Value;
			var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
			mgr.AddMarker(comment);
		}

		// AddWithComment
		private void buttonAddCM_Click(object sender, EventArgs e)
        {
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::buttonAddCM_Click");
			// The comment menu opens at the bottom-left corner of the add-with-comment button,
			// converted to screen coordinates.
			var pt = this.PointToScreen(new Point(this.buttonAddCM.Left, this.buttonAddCM.Bottom));
			AfxGetApp.MarkerManager.ShowCommentListMenu(this.contextMenuCommentStrip, contextMenuCommentStrip_Click, pt);
        }
		private void contextMenuCommentStrip_Click(object sender, EventArgs e)
        {
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::contextMenuCommentStrip_Click");
			// Each comment menu item's Tag holds its comment text. A Tag that is not a string
			// becomes null.
			string comment = (sender as ToolStripMenuItem).Tag as string;
			var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
			mgr.AddMarker(comment);
        }

		// Delete
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::buttonDelete_Click");
			this.RemoveSelectedMarkers();
		}

		// Edit
		private void buttonEdit_Click(object sender, EventArgs e)
        {
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::buttonEdit_Click");
			// Opens the property dialog for the first selected item.
			var form = new PropertyMarkerForm(listView.SelectedItems[0]);
			form.ShowDialog();
		}

		// PrevItem
		private void buttonPrevItem_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::buttonPrevItem_Click");
			// Cues up the item just above the first selected one, and does nothing when that item
			// is at index 0.
			var index = listView.SelectedItems[0].Index;
			if (index > 0)
				this.Cueup(listView.Items[--index] as MarkerListItem);
		}

		// NextItem
		private void buttonNextItem_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::buttonNextItem_Click");
			var index = listView.SelectedItems[0].Index;
			// Cues up the item just below the first selected one, and does nothing when that item
			// is already the last.
			if (index < listView.Items.Count - 1)
				this.Cueup(listView.Items[++index] as MarkerListItem);
		}

		// Setting
		private void buttonSetting_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::buttonSetting_Click");
			var marker_setting = new Cytaria.UI.Graphics.Workstation.Forms.Property.MarkerSettingForm();
			marker_setting.ShowDialog();
		}

		//--------------------------------------------------
		// マーカーリストの右クリックメニューイベント
		//--------------------------------------------------
		#region Context Menu
		// Add
		private void contextMenu_AddItem_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::contextMenu_AddItem_Click");
			var mgr = AfxGetApp.MarkerManager.GetManager(m_device);
			// Items added from the context menu always get an empty comment.
			mgr.AddMarker("");
		}

		// Delete
		private void contextMenu_DeleteItem_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::contextMenu_DeleteItem_Click");
			this.RemoveSelectedMarkers();
		}

		// MoveTo
		private void contextMenu_MoveToItem_Click(object sender, EventArgs e)
		{
			try
			{
				Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::contextMenu_MoveToItem_Click");
				// Uses the focused item rather than the selection. Any exception is discarded.
				this.Cueup(listView.Items.FocusedItem as MarkerListItem);
			}
			catch { }
		}

		// Edit
		private void contextMenu_EditItem_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::contextMenu_EditItem_Click");
			var form = new Cytaria.UI.Graphics.Workstation.Forms.Property.PropertyMarkerForm(listView.SelectedItems[0]);
			form.ShowDialog();
		}

		/// <summary>
		/// inherited ContextMenuStrip Opening
		/// </summary>
		private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationMarkerSettingForm::contextMenuStrip_Opening");
			// Enable states are refreshed just before the menu opens, so they match the current
			// selection and manager state.
			updateControls();
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Owns the two context menu strips, which are disposed with it in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ObmeZo.CynodorButtonCtrl buttonBackView;
		private ObmeZo.CynodorButtonCtrl buttonNextView;
		private ObmeZo.CynodorImageButtonCtrl buttonAdd;
		private ObmeZo.CynodorImageButtonCtrl buttonAddCM;
		private ObmeZo.CynodorImageButtonCtrl buttonAddC1;
		private ObmeZo.CynodorImageButtonCtrl buttonAddC2;
		private ObmeZo.CynodorImageButtonCtrl buttonAddC3;
		private ObmeZo.CynodorImageButtonCtrl buttonDelete;
		private ObmeZo.CynodorImageButtonCtrl buttonEdit;
		private ObmeZo.CynodorImageButtonCtrl buttonPrevItem;
		private ObmeZo.CynodorImageButtonCtrl buttonNextItem;
		private ObmeZo.CynodorImageButtonCtrl buttonSetting;
		private ObmeZo.CynodorLabelCtrl labelTitle;
		private ObmeZo.CynodorImageListView listView;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem contextMenu_AddItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem contextMenu_DeleteItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem contextMenu_MoveToItem;
		private System.Windows.Forms.ToolStripMenuItem contextMenu_EditItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuCommentStrip;

		/// <summary>
		/// Removes the two handlers added in the constructor. A new delegate for the same method
		/// and target compares equal to the one added earlier, so the removal takes effect.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.m_device != null)
					this.m_device.StatusChanged -= new Cytaria.UI.StatusChangedEventHandler(OnDevice_StatusChanged);
				AfxGetApp.MarkerManager.GetManager(this.m_device).Updated -= new EventHandler(this.Marker_Updated);
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The add, delete, edit, previous, next and setting buttons sit in a row
		/// at y = 23, each 30 pixels wide except Setting. buttonAddC1 to buttonAddC3 share
		/// buttonAdd_Click, which reads their texts.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonBackView = new ObmeZo.CynodorButtonCtrl();
			this.buttonNextView = new ObmeZo.CynodorButtonCtrl();
			this.buttonAdd = new ObmeZo.CynodorImageButtonCtrl();
			this.buttonAddCM = new ObmeZo.CynodorImageButtonCtrl();
			this.buttonAddC1 = new ObmeZo.CynodorImageButtonCtrl();
			this.buttonAddC2 = new ObmeZo.CynodorImageButtonCtrl();
			this.buttonAddC3 = new ObmeZo.CynodorImageButtonCtrl();
			this.buttonDelete = new ObmeZo.CynodorImageButtonCtrl();
			this.buttonEdit = new ObmeZo.CynodorImageButtonCtrl();
			this.buttonPrevItem = new ObmeZo.CynodorImageButtonCtrl();
			this.buttonNextItem = new ObmeZo.CynodorImageButtonCtrl();
			this.buttonSetting = new ObmeZo.CynodorImageButtonCtrl();
			this.labelTitle = new ObmeZo.CynodorLabelCtrl();
			this.listView = new ObmeZo.CynodorImageListView();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenu_AddItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.contextMenu_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.contextMenu_MoveToItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenu_EditItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuCommentStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Font = new System.Drawing.Font("Tahoma", 9F);
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.contextMenu_AddItem,
			this.toolStripSeparator1,
			this.contextMenu_DeleteItem,
			this.toolStripSeparator2,
			this.contextMenu_MoveToItem,
			this.contextMenu_EditItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(287, 110);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// contextMenu_AddItem
			// 
			this.contextMenu_AddItem.Name = "contextMenu_AddItem";
			this.contextMenu_AddItem.Size = new System.Drawing.Size(286, 22);
			this.contextMenu_AddItem.Text = "Add";
			this.contextMenu_AddItem.Click += new System.EventHandler(this.contextMenu_AddItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(286, 6);
			// 
			// contextMenu_DeleteItem
			// 
			this.contextMenu_DeleteItem.Name = "contextMenu_DeleteItem";
			this.contextMenu_DeleteItem.Size = new System.Drawing.Size(286, 22);
			this.contextMenu_DeleteItem.Text = "Delete";
			this.contextMenu_DeleteItem.Click += new System.EventHandler(this.contextMenu_DeleteItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(286, 6);
			// 
			// contextMenu_MoveToItem
			// 
			this.contextMenu_MoveToItem.Name = "contextMenu_MoveToItem";
			this.contextMenu_MoveToItem.Size = new System.Drawing.Size(286, 22);
			this.contextMenu_MoveToItem.Text = "Move to";
			this.contextMenu_MoveToItem.Click += new System.EventHandler(this.contextMenu_MoveToItem_Click);
			// 
			// contextMenu_EditItem
			// 
			this.contextMenu_EditItem.Name = "contextMenu_EditItem";
			this.contextMenu_EditItem.Size = new System.Drawing.Size(286, 22);
			this.contextMenu_EditItem.Text = "Edit";
			this.contextMenu_EditItem.Click += new System.EventHandler(this.contextMenu_EditItem_Click);
			// 
			// contextMenuCommentStrip
			// 
			this.contextMenuCommentStrip.Font = new System.Drawing.Font("Tahoma", 9F);
			this.contextMenuCommentStrip.Name = "contextMenuCommentStrip";
			// 
			// buttonBackView
			// 
			this.buttonBackView.Location = new System.Drawing.Point(4, 3);
			this.buttonBackView.Name = "buttonBackView";
			this.buttonBackView.Size = new System.Drawing.Size(15, 23);
			this.buttonBackView.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonBackView.TabIndex = 0;
			this.buttonBackView.Text = "<";
			this.buttonBackView.UseVisualStyleBackColor = true;
			this.buttonBackView.Click += new System.EventHandler(this.buttonBackView_Click);
			// 
			// buttonNextView
			// 
			this.buttonNextView.Location = new System.Drawing.Point(20, 3);
			this.buttonNextView.Name = "buttonNextView";
			this.buttonNextView.Size = new System.Drawing.Size(15, 23);
			this.buttonNextView.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.buttonNextView.TabIndex = 1;
			this.buttonNextView.Text = ">";
			this.buttonNextView.UseVisualStyleBackColor = true;
			this.buttonNextView.Click += new System.EventHandler(this.buttonNextView_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(48, 23);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(30, 27);
			this.buttonAdd.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_AddMarker;
			this.buttonAdd.TabIndex = 2;
			this.buttonAdd.Text = "+";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonAddCM
			// 
			this.buttonAddCM.Location = new System.Drawing.Point(78, 23);
			this.buttonAddCM.Name = "buttonAddCM";
			this.buttonAddCM.Size = new System.Drawing.Size(30, 27);
			this.buttonAddCM.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_AddMarker_DropMenu;
			this.buttonAddCM.TabIndex = 3;
			this.buttonAddCM.Text = "+";
			this.buttonAddCM.UseVisualStyleBackColor = true;
			this.buttonAddCM.Click += new System.EventHandler(this.buttonAddCM_Click);
			// 
			// buttonAddC1
			// 
			this.buttonAddC1.Location = new System.Drawing.Point(108, 23);
			this.buttonAddC1.Name = "buttonAddC1";
			this.buttonAddC1.Size = new System.Drawing.Size(30, 27);
			this.buttonAddC1.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_AddMarker_NO_01;
			this.buttonAddC1.TabIndex = 4;
			this.buttonAddC1.Text = "1";
			this.buttonAddC1.UseVisualStyleBackColor = true;
			this.buttonAddC1.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonAddC2
			// 
			this.buttonAddC2.Location = new System.Drawing.Point(138, 23);
			this.buttonAddC2.Name = "buttonAddC2";
			this.buttonAddC2.Size = new System.Drawing.Size(30, 27);
			this.buttonAddC2.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_AddMarker_NO_02;
			this.buttonAddC2.TabIndex = 5;
			this.buttonAddC2.Text = "2";
			this.buttonAddC2.UseVisualStyleBackColor = true;
			this.buttonAddC2.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonAddC3
			// 
			this.buttonAddC3.Location = new System.Drawing.Point(168, 23);
			this.buttonAddC3.Name = "buttonAddC3";
			this.buttonAddC3.Size = new System.Drawing.Size(30, 27);
			this.buttonAddC3.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_AddMarker_NO_03;
			this.buttonAddC3.TabIndex = 6;
			this.buttonAddC3.Text = "3";
			this.buttonAddC3.UseVisualStyleBackColor = true;
			this.buttonAddC3.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(198, 23);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(30, 27);
			this.buttonDelete.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_Delete;
			this.buttonDelete.TabIndex = 7;
			this.buttonDelete.Text = "X";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(228, 23);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(30, 27);
			this.buttonEdit.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_Detail;
			this.buttonEdit.TabIndex = 8;
			this.buttonEdit.Text = ":=";
			this.buttonEdit.UseVisualStyleBackColor = true;
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonPrevItem
			// 
			this.buttonPrevItem.Location = new System.Drawing.Point(258, 23);
			this.buttonPrevItem.Name = "buttonPrevItem";
			this.buttonPrevItem.Size = new System.Drawing.Size(30, 27);
			this.buttonPrevItem.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_MovePrev;
			this.buttonPrevItem.TabIndex = 9;
			this.buttonPrevItem.Text = "<";
			this.buttonPrevItem.UseVisualStyleBackColor = true;
			this.buttonPrevItem.Click += new System.EventHandler(this.buttonPrevItem_Click);
			// 
			// buttonNextItem
			// 
			this.buttonNextItem.Location = new System.Drawing.Point(288, 23);
			this.buttonNextItem.Name = "buttonNextItem";
			this.buttonNextItem.Size = new System.Drawing.Size(30, 27);
			this.buttonNextItem.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_MoveNext;
			this.buttonNextItem.TabIndex = 10;
			this.buttonNextItem.Text = ">";
			this.buttonNextItem.UseVisualStyleBackColor = true;
			this.buttonNextItem.Click += new System.EventHandler(this.buttonNextItem_Click);
			// 
			// buttonSetting
			// 
			this.buttonSetting.Location = new System.Drawing.Point(318, 23);
			this.buttonSetting.Name = "buttonSetting";
			this.buttonSetting.Size = new System.Drawing.Size(75, 27);
			this.buttonSetting.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_Settings;
			this.buttonSetting.TabIndex = 11;
			this.buttonSetting.Text = "Setting...";
			this.buttonSetting.UseVisualStyleBackColor = true;
			this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
			// 
			// labelTitle
			// 
			this.labelTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
			this.labelTitle.Location = new System.Drawing.Point(43, 7);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(329, 21);
			this.labelTitle.SkinGetMode = ObmeZo.SkinGetType.Default;
			this.labelTitle.TabIndex = 12;
			this.labelTitle.Text = "Marker";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// listView
			// 
			this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView.ErrorImage = null;
			this.listView.HeaderFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_KeyDown);
			this.listView.Location = new System.Drawing.Point(48, 52);
			this.listView.Name = "listView";
			this.listView.SelectionChanged += new System.EventHandler(this.listView_SelectionChanged);
			this.listView.ItemClick += new ObmeZo.CynodorImageListView.ItemClickEventHandler(this.listView_ItemClick);
			this.listView.ItemDoubleClick += new ObmeZo.CynodorImageListView.ItemDoubleClickEventHandler(this.listView_ItemDoubleClick);
			this.listView.ShowImageCenterTop = true;
			this.listView.ShowImageLeftBottom = true;
			this.listView.ShowImageLeftTop = true;
			this.listView.ShowImageRightBottom = true;
			this.listView.ShowImageRightTop = true;
			this.listView.ShowProgressRate = true;
			this.listView.Size = new System.Drawing.Size(487, 434);
			this.listView.SortColumn = ObmeZo.ColumnType.Timecode;
			this.listView.SortComparer = null;
			this.listView.TabIndex = 13;
			this.listView.Text = "";
			// 
			// WorkstationMarkerSettingForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(538, 486);
			this.Controls.Add(this.buttonNextView);
			this.Controls.Add(this.buttonBackView);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.buttonAddCM);
			this.Controls.Add(this.buttonAddC1);
			this.Controls.Add(this.buttonAddC2);
			this.Controls.Add(this.buttonAddC3);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonEdit);
			this.Controls.Add(this.buttonPrevItem);
			this.Controls.Add(this.buttonNextItem);
			this.Controls.Add(this.buttonSetting);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.listView);
			this.Name = "WorkstationMarkerSettingForm";
			this.Text = "WorkstationMarkerSettingForm";
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

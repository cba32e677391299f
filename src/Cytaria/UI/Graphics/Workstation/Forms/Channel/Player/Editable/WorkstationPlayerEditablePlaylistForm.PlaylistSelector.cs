/*
 * Keeps a playlist list view in step with the database events of the loaded playlist. Each list
 * item carries its event ID in Tag, and items are filled from Event data with thumbnails, overlay
 * icons, timecode strings and shortcut marks. Playback status calls highlight the current and next
 * items and draw progress on the item at the reported event position. Drag-and-drop reorders
 * events in the database through Event.Move, while playlist, event and clip builder notifications
 * resync the view, marshalled to the UI thread when needed. Configured keys and mouse clicks name
 * methods of this form that are invoked by reflection, with a timer separating single clicks from
 * double clicks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI;
using ObmeZo;
using static Cytaria.Contents.Database.ChangedPlaylistsEventArgs;
using static ObmeZo.CynodorImageListView;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable
{
	public partial class WorkstationPlayerEditablePlaylistForm : CytariaForm
	{
		/// <summary>
		/// Marks the item whose Tag equals the given event's ID as current and turns its progress
		/// display on, finds the next item, and then repaints the current and next colors. A null
		/// event leaves no current item, so both m_currentItem and m_nextItem end up null.
		/// </summary>
		public void UpdatePlaylistStatusChanged(Event currentEventObj, bool isAllBackColorUpdate, bool isAutoScrollMode)
		{
			int currentEventID = -1;
			if (currentEventObj != null)
			{
				currentEventID = currentEventObj.EventObject.EventID;
			}

			// The old current and next items are reset to the default color only when the current
			// event has changed; if it is unchanged, UpdateEventItemBackColor repaints the same
			// items anyway.
			if (m_currentItem != null && m_currentItem.Tag != null)
			{
				if (currentEventID != (int)m_currentItem.Tag)
				{
					m_currentItem.BackColor = COLOR_ITEM_BACK_DEFAULT;

					if (m_nextItem != null)
					{
						m_nextItem.BackColor = COLOR_ITEM_BACK_DEFAULT;
					}
				}
			}

			// Progress is cleared on every item first, so only the newly matched item shows it
			// after the loop.
			listViewPlaylist.ShowProgressRateAllClear();

			int nCurrentEventListIndex = -1;
			// Cleared before the scan so that a stale item is not kept when no Tag matches.
			m_currentItem = null;
			foreach (CynodorImageListViewItem item in listViewPlaylist.Items)
			{
				if (item != null && item.Tag != null)
				{
					if (currentEventID == (int)item.Tag)
					{
						nCurrentEventListIndex = item.Index;
						m_currentItem = item;
						m_currentItem.ShowProgressRate = true;
					}

					// With isAllBackColorUpdate every tagged item becomes transparent here, and
					// the current and next colors are reapplied afterwards.
					if (isAllBackColorUpdate)
					{
						item.BackColor = Color.Transparent;
					}
				}
			}

			// Must run after the scan, because GetEventNextItem reads m_currentItem.
			m_nextItem = GetEventNextItem();

			UpdateEventItemBackColor();

			// Scrolling happens only when a matching item was found and auto-scroll was requested.
			if (nCurrentEventListIndex >= 0)
			{
				if (isAutoScrollMode)
				{
					AutoScrollEventItem(nCurrentEventListIndex);
				}
			}
		}

		/// <summary>
		/// Returns the list item for the event that follows the current item's event in its
		/// database event list, matching by event ID rather than by list position. It returns null
		/// when there is no playout device, no current item, no event or list in the database, or
		/// when the current event is the last one.
		/// </summary>
		CynodorImageListViewItem GetEventNextItem()
		{
			if (m_parentPlayerMainForm.PlayoutDev == null)
			{
				return null;
			}

			CynodorImageListViewItem currentItem = m_currentItem;
			if (currentItem == null || currentItem.Tag == null)
			{
				return null;
			}

			Event currentPlaylistEvent = AfxGetApp.Database.GetEvent((int)currentItem.Tag);
			if (currentPlaylistEvent == null)
			{
				return null;
			}

			EventList eventList = AfxGetApp.Database.GetEventList(currentPlaylistEvent.PlaylistHelper);
			if (eventList == null)
			{
				return null;
			}

			// EventIndex is 1-based: subtracting 1 gives the current zero-based slot and adding 1
			// moves to the next. For EventIndex 3 this gives 3, the fourth event; if the list
			// holds 3 events, the check below returns null.
			int indexNext = (currentPlaylistEvent.EventIndex - 1) + 1;
			if (indexNext >= eventList.Count)
			{
				return null;
			}

			Event eventNext = eventList[indexNext];
			if (eventNext != null)
			{
				foreach (CynodorImageListViewItem item in listViewPlaylist.Items)
				{
					if (item != null)
					{
						if (item.Tag != null)
						{
							if (eventNext.EventID == (int)(item.Tag))
							{
								return item;
							}
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// UpdateDataBackColorItemByConfig runs first, so the current and next colors set
		/// afterwards override whatever it gives those two items. The selection color follows the
		/// config when customizing is on and falls back to the default item color otherwise.
		/// </summary>
		void UpdateEventItemBackColor()
		{
			UpdateDataBackColorItemByConfig();

			CynodorImageListViewItem currentEvent = m_currentItem;
			if (currentEvent != null)
			{
				currentEvent.BackColor = m_colorBackCurrentItem;
			}

			CynodorImageListViewItem nextEvent = m_nextItem;
			if (nextEvent != null)
			{
				// When current and next are the same item, the current color wins.
				if (currentEvent != nextEvent)
				{
					nextEvent.BackColor = m_colorBackNextItem;
				}
			}

			if (AfxGetApp.Config.IsPlaylistCustomizeSelectedEventBackColor())
			{
				listViewPlaylist.SelectedItemBackColor = AfxGetApp.Config.GetPlaylistSelectedEventBackColor();
			}
			else
			{
				listViewPlaylist.SelectedItemBackColor = Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable.WorkstationPlayerEditablePlaylistForm.COLOR_ITEM_BACK_DEFAULT;
			}
		}

		/// <summary>
		/// Applies the thumbnail size stored for the parent's playout device. The three fixed types
		/// map to constants, Custom reads a size from the config, and any other value leaves the
		/// current size unchanged.
		/// </summary>
		void UpdateEventItemThumbnailSize()
		{
			if (m_parentPlayerMainForm == null)
			{
				return;
			}

			AfxGetApp.Config.ThumbSizeType thumbSizeType = AfxGetApp.Config.GetPlaylistViewThumbSizeType(m_parentPlayerMainForm.PlayoutDev);
			switch (thumbSizeType)
			{
				case AfxGetApp.Config.ThumbSizeType.Large:
					{
						listViewPlaylist.ThumbnailSize = THUMBNAIL_SIZE_LARGE;
					}
					break;
				case AfxGetApp.Config.ThumbSizeType.Middle:
					{
						listViewPlaylist.ThumbnailSize = THUMBNAIL_SIZE_MIDDLE;
					}
					break;
				case AfxGetApp.Config.ThumbSizeType.Small:
					{
						listViewPlaylist.ThumbnailSize = THUMBNAIL_SIZE_SMALL;
					}
					break;
				case AfxGetApp.Config.ThumbSizeType.Custom:
					{
						Size size = AfxGetApp.Config.GetPlaylistViewCustomThumbSize(m_parentPlayerMainForm.PlayoutDev);
						listViewPlaylist.ThumbnailSize = size;
					}
					break;
			}
		}

		/// <summary>
		/// The view mode is stored per playout device, like the thumbnail size;
		/// SaveConfigPlaylistListViewMode writes it back.
		/// </summary>
		void UpdatePlaylistViewMode()
		{
			if (m_parentPlayerMainForm == null)
			{
				return;
			}

			ViewMode viewMode = AfxGetApp.Config.GetPlaylistViewMode(m_parentPlayerMainForm.PlayoutDev);

			listViewPlaylist.View = viewMode;
		}

		void UpdateKeyboardShortcutOnOff()
		{
			// Shortcut marks are drawn in the items' bottom-left image slot, so this setting
			// switches them on or off for the whole list.
			listViewPlaylist.ShowImageLeftBottom = AfxGetApp.Config.ShowPlaylistKeyboardShortcut();
		}

		void UpdateProgressRateOnOff()
		{
			listViewPlaylist.ShowProgressRate = AfxGetApp.Config.ShowPlaylistProgressRate();
		}

		/// <summary>
		/// These save methods only persist the setting; applying it to the list view is done by the
		/// Update methods above.
		/// </summary>
		void SaveConfigPlaylistListViewMode(ViewMode viewMode)
		{
			if (m_parentPlayerMainForm == null)
			{
				return;
			}

			AfxGetApp.Config.SetPlaylistViewMode(m_parentPlayerMainForm.PlayoutDev, viewMode);
		}

		void SaveConfigPlaylistThumbnailType(AfxGetApp.Config.ThumbSizeType type)
		{
			if (m_parentPlayerMainForm == null)
			{
				return;
			}

			AfxGetApp.Config.SetPlaylistViewThumbSizeType(m_parentPlayerMainForm.PlayoutDev, type);
		}

		public void AutoScrollEventItem(int itemIndex)
		{
			listViewPlaylist.EnsureVisible(itemIndex);
		}

		/// <summary>
		/// Draws playback progress on the item at the reported event position. It acts only in
		/// Workstation GUI mode and when both the clip position and the duration are present.
		/// </summary>
		public void UpdatePlaylistVideoUpdated(Object sender, VideoUpdatedEventArgs e)
		{
			if (AfxGetApp.General.GetGuiSelectMode() != GuiSelectMode.Workstation)
			{
				return;
			}

			if (e.ClipDuration == null || e.ClipPosition == null)
			{
				return;
			}

			int rowCount = listViewPlaylist.Items.Count;
			if (rowCount <= 0)
			{
				return;
			}

			// EventIndex is 1-based, so an index one past the item count is already out of range.
			// While m_listviewUpdating is set the problem is logged as a plain message, otherwise
			// as a warning.
			if ((e.EventIndex - 1) >= rowCount)
			{
				string errorMessage = String.Format("Invalid Playlist StatusDome: EventIndex:={0} RowCount:={1}", e.EventIndex, rowCount);
				if (m_listviewUpdating)
				{
					Third.Common.Logger.Process.Message(errorMessage);
				}
				else
				{
					Third.Common.Logger.Process.Warn(errorMessage);
				}

				return;
			}

			try
			{
				CynodorImageListViewItem item = listViewPlaylist.Items[e.EventIndex - 1];
				if (item != null)
				{
					item.ShowProgressRate = true;
					// The last valid frame is duration minus one: for a 300-frame clip at frame
					// 150 the rate is set as 150 of 299.
					item.SetProgressRate((int)e.ClipPosition.FrameCount, (int)e.ClipDuration.FrameCount - 1);
				}
			}
			catch (Exception ex)
			{
				Third.Common.Logger.Process.Error("Invalid Playlist StatusDome: {0}\r\n{1}", ex.Message, ex.StackTrace.ToString());
			}
		}

		/// <summary>
		/// Fills one list item from an event: Tag, thumbnail, overlay icons, timecodes, name, type
		/// text, effect columns and shortcut mark. It returns false for null input or when any step
		/// throws, in which case the item may be left partly filled. Bulk loading passes
		/// isRefreshList as false so that no repaint happens per item.
		/// </summary>
		bool UpdateEventItem(CynodorImageListViewItem targetItem, Cytaria.Contents.Database.Event eventData, bool isRefreshList = true)
		{
			if (targetItem == null)
			{
				return false;
			}

			if (eventData == null || eventData.EventObject == null)
			{
				return false;
			}

			try
			{
				// The event ID in Tag is the key that status updates and next-item lookups compare
				// against.
				targetItem.Tag = eventData.EventObject.EventID;
				targetItem.IsPlaylist = eventData.Material.IsPlaylist();
				// Gap events get a fixed thumbnail image; other types have it cleared, and every
				// item gets a thumbnail file path from its event ID.
				targetItem.ItemImage = eventData.EventType == Cytaria.Contents.Database.Event.Type.GapEvent ? Cytaria.Resource.Common.Resources.GapEventThumbnail : null;
				targetItem.FileName = Cytaria.Contents.ThumbnailUtils.EventThumbnailPath(eventData.EventID);

				// Fade In.
				Bitmap imageLeftTop = null;
				// Fade overlays appear for any fade color except None, so a black fade still shows
				// an icon here.
				EventFadeProperty fadeInProperty = eventData.FadeIn();
				if (fadeInProperty != null)
				{
					if (fadeInProperty.Color != EventFadeColor.None)
					{
						imageLeftTop = Cytaria.Resource.Common.Resources.AlloyPlaylist_ThumbFadeInSmall;
					}
				}
				targetItem.ItemImageLeftTop = imageLeftTop;

				// Fade Out.
				Bitmap imageRightTop = null;
				EventFadeProperty fadeOutProperty = eventData.FadeOut();
				if (fadeOutProperty != null)
				{
					if (fadeOutProperty.Color != EventFadeColor.None)
					{
						imageRightTop = Cytaria.Resource.Common.Resources.AlloyPlaylist_ThumbFadeOutSmall;
					}
				}
				targetItem.ItemImageRightTop = imageRightTop;

				Bitmap imageRightBottom = null;
				// A Loop end effect shows the loop icon, and any other effect except None shows
				// the pause icon.
				EventEffect endEffect = eventData.EndEffect();
				if (endEffect == EventEffect.Loop)
				{
					imageRightBottom = Cytaria.Resource.Common.Resources.AlloyPlaylist_ThumbEventLoopSmall;
				}
				else if (endEffect != EventEffect.None)
				{
					imageRightBottom = Cytaria.Resource.Common.Resources.AlloyPlaylist_ThumbEventPauseSmall;
				}
				targetItem.ItemImageRightBottom = imageRightBottom;

				if (eventData.EventType == Event.Type.PlaceHolderEvent)
				{
					targetItem.ItemImageCenterTop = Cytaria.Resource.Common.Resources.AlloyPlaylist_ThumbEventPlaceholder;
				}
				else
				{
					targetItem.ItemImageCenterTop = null;
				}

				String timeCodeIn = "";
				String timeCodeDuration = "";
				String eventName = AfxGetApp.Database.GetEventNameString(eventData);

				// Timecodes are filled when there is no parent form or the parent has a playout
				// device; with a parent but no device both columns stay empty.
				if (m_parentPlayerMainForm == null || m_parentPlayerMainForm.PlayoutDev != null)
				{
					TimeCode tc = m_playerTc;
					if (tc != null)
					{
						// m_playerTc is shared, so its high-rate mode is set for this channel
						// before it is used to build the strings.
						tc.HighRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(this.Channel);

						TimeCode evTimeCodeIn = AfxGetApp.Database.GetEventTimeCodeStartCueInPlaylist(eventData);
						if (evTimeCodeIn != null)
						{
							// Cue-in frames are converted from the event's frame rate to the
							// player's rate before formatting.
							Int64 frameCount = FrameRateConv.Convert(tc.FrameRate, evTimeCodeIn.FrameRate, evTimeCodeIn.FrameCount);

							// For a Source timecode playlist the cue-in is rebased: the playlist's
							// TimeCodeFrame is subtracted, the rest is converted, and the playlist
							// start timecode is added. At equal rates, an in-point of 1000 with
							// TimeCodeFrame 100 and a start of 5000 frames gives 5900.
							if (eventData.PlaylistHelper.TimeCodeSource == Cytaria.Contents.Database.TimeCodeSource.Source)
							{
								frameCount = FrameRateConv.Convert(tc.FrameRate, evTimeCodeIn.FrameRate, evTimeCodeIn.FrameCount - eventData.PlaylistHelper.TimeCodeFrame) + eventData.PlaylistHelper.GetStartTimeCode(tc.FrameRate).FrameCount;
							}

							timeCodeIn = AfxGetApp.Database.GetTimeCodeString(tc.New(frameCount), null);
						}

						TimeCode evTimeCodeDuration = AfxGetApp.Database.GetEventTimeCodeDurationInPlaylist(eventData);
						if (evTimeCodeDuration != null)
						{
							Int64 frameCount = FrameRateConv.Convert(tc.FrameRate, evTimeCodeDuration.FrameRate, evTimeCodeDuration.FrameCount);
							timeCodeDuration = AfxGetApp.Database.GetTimeCodeString(tc.New(frameCount), null);
						}

					}
				}

				targetItem.ItemTimeCodeIn = timeCodeIn;
				targetItem.ItemTimeCodeDuration = timeCodeDuration;
				targetItem.Text = eventName;

				// The type column gets a localized string for each known event type and an Unknown
				// string for any other.
				if (eventData.EventType == Cytaria.Contents.Database.Event.Type.ClipEvent)
				{
					targetItem.ItemType = Cytaria.Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_ItemType_ClipEvent;
				}
				else if (eventData.EventType == Cytaria.Contents.Database.Event.Type.PlaylistEvent)
				{
					targetItem.ItemType = Cytaria.Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_ItemType_PlaylistEvent;
				}
				else if (eventData.EventType == Cytaria.Contents.Database.Event.Type.PlaceHolderEvent)
				{
					targetItem.ItemType = Cytaria.Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_ItemType_PlaceholderEvent;
				}
				else if (eventData.EventType == Cytaria.Contents.Database.Event.Type.GapEvent)
				{
					targetItem.ItemType = Cytaria.Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_ItemType_GapEvent;
				}
				else
				{
					targetItem.ItemType = Cytaria.Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_ItemType_Unknown;
				}

				EventFadeProperty inFadeProperty = eventData.FadeIn();
				// Unlike the overlay icon above, the fade-in column shows ON only when the color
				// is neither None nor Black, so a black fade has an icon but an empty column.
				if ((inFadeProperty != null) && (inFadeProperty.Color != EventFadeColor.None) && (inFadeProperty.Color != EventFadeColor.Black))
				{
					targetItem.ItemStartEffect_FadeIn = Cytaria.Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_ON;
				}
				else
				{
					targetItem.ItemStartEffect_FadeIn = "";
				}

				EventFadeProperty outFadeProperty = eventData.FadeOut();
				if ((outFadeProperty != null) && (outFadeProperty.Color != EventFadeColor.None) && (outFadeProperty.Color != EventFadeColor.Black))
				{
					targetItem.ItemEndEffect_FadeOut = Cytaria.Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_ON;
				}
				else
				{
					targetItem.ItemEndEffect_FadeOut = "";
				}

				// Any end effect except None, Loop included, shows ON in the action column.
				if (eventData.EndEffect() != Cytaria.Contents.Database.EventEffect.None)
				{
					targetItem.ItemEndEffect_Action = Cytaria.Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_ON;
				}
				else
				{
					targetItem.ItemEndEffect_Action = "";
				}

				if (m_parentPlayerMainForm != null)
				{
					// The shortcut is looked up by the event's zero-based position and this
					// channel. Shortcuts limited to the selected channel get a dark red mark
					// background, all others a black one.
					AfxGetApp.KeyAndMouse.KeyEventData eventKey = AfxGetApp.KeyAndMouse.GetEventShortcutKeyData(eventData.EventIndex - 1, this.Channel);
					if (eventKey != null)
					{
						if (eventKey.IsSelectChannelOnly)
						{
							targetItem.KeyMarkBackColor = Color.FromArgb(100, 0, 0);
							targetItem.KeyMarkForeColor = Color.White;
						}
						else
						{
							targetItem.KeyMarkBackColor = Color.Black;
							targetItem.KeyMarkForeColor = Color.White;
						}

						targetItem.ItemKeyMark = eventKey.KeyViewData;
					}
				}
			}
			catch (Exception)
			{
				return false;
			}

			// Only a single-item update repaints here; callers that fill many items refresh the
			// list once at the end.
			if (isRefreshList)
			{
				targetItem.Update();
				listViewPlaylist.Refresh();
			}

			return true;
		}

		/// <summary>
		/// Adds a new item at the event's zero-based position when that position lies inside the
		/// current list, and appends it otherwise. With 5 items, EventIndex 3 inserts at 2, while
		/// EventIndex 7 is appended at 5; an empty list always appends.
		/// </summary>
		bool AddEventItem(Cytaria.Contents.Database.Event eventData, bool isRefreshList)
		{
			if (eventData == null || eventData.EventObject == null)
			{
				return false;
			}

			CynodorImageListViewItem item = new CynodorImageListViewItem();

			int index = eventData.EventObject.EventIndex - 1;
			if (index >= 0 && listViewPlaylist.Items.Count > 0 && index <= listViewPlaylist.Items.Count - 1)
			{
				listViewPlaylist.Items.Insert(index, item);
			}
			else
			{
				listViewPlaylist.Items.Add(item);
				index = item.Index;
			}

			// After an append the index comes from the item itself, and a negative value means the
			// item is not in the list.
			if (index < 0)
			{
				return false;
			}

			return UpdateEventItem(item, eventData, isRefreshList);
		}

		/// <summary>
		/// Rebuilds the whole list from a playlist: clears it, creates one blank item per event,
		/// adds them in one AddRange inside Suspend/ResumeLayout, fills them without per-item
		/// refresh, and then reapplies status and refreshes once.
		/// </summary>
		public void UpdateDataView(Cytaria.Contents.Database.Playlist playlist)
		{
			ClearPlaylistViewListData();

			if (playlist == null)
			{
				return;
			}

			int eventCount = playlist.EventList.Count();
			CynodorImageListViewItem[] items = new CynodorImageListViewItem[eventCount];
			for (int i = 0; i < eventCount; i++)
			{
				items[i] = new CynodorImageListViewItem();
			}

			listViewPlaylist.SuspendLayout();
			listViewPlaylist.Items.AddRange(items);

			int index = 0;
			// A null event is skipped without advancing index, so later events fill earlier slots
			// and trailing items stay blank. With four events and the second one null, items 0 to
			// 2 are filled and item 3 has no Tag.
			foreach (Event eventData in playlist.EventList)
			{
				if (eventData != null)
				{
					UpdateEventItem(items[index], eventData, false);
					index++;
				}
			}

			listViewPlaylist.ResumeLayout();

			UpdatePlaylistStatusChanged();

			listViewPlaylist.Refresh();
		}

		public void SetFocus_Playlist()
		{
			listViewPlaylist.Focus();
		}

		/// <summary>
		/// Maps the pressed keys to a method name through the playlist shortcut configuration and
		/// invokes that method by reflection. GetMethod with only a name finds public methods, and
		/// Invoke passes no arguments, so the named method must be public and take no parameters.
		/// </summary>
		void listViewPlaylist_KeyDown(object sender, KeyEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationPlayerEditablePlaylistForm::listViewPlaylist_KeyDown()");
			var keyboardShortcut = AfxGetApp.KeyAndMouse.KeyboardShortcut_Playlist;
			if (keyboardShortcut != null)
			{
				var funcName = keyboardShortcut.GetShortcutKeysFuncName(e.KeyData);
				if (funcName != "")
				{
					var method = typeof(WorkstationPlayerEditablePlaylistForm).GetMethod(funcName);
					if (method != null)
					{
						method.Invoke(this, null);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Renames the loaded playlist when the title box loses focus after being edited. If the
		/// name is invalid, the rename fails or the playlist is not found, the box is reset to the
		/// stored name, provided the playlist exists.
		/// </summary>
		private void OnTextWrapPlaylistTextBox_Leave(object sender, EventArgs e)
		{
			if (textWrapPlaylist.TextBox.Modified)
			{
				Playlist playlist = AfxGetApp.Database.GetPlaylist(m_loadedMaterialID);
				bool result = false;
				if (playlist != null)
				{
					try
					{
						// Check Name Is Validity
						string strMessage;
						string strCaption = Cytaria.Resource.Workstation.Resources.Str_BinFolderDetailView_ItemNoRenameLockedItem_Caption;
						ObmeZo.CynodorMessageDialogWindow msgdlg = new ObmeZo.CynodorMessageDialogWindow();
						string txtName = textWrapPlaylist.TextBox.Text;
						// Only FailInvalidName shows the warning; any other CanRename result goes
						// on to Rename, whose return value decides whether the text is reverted.
						if (playlist.CanRename(txtName) == Cytaria.Contents.Database.CmResult.FailInvalidName)
						{
							strMessage = Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName;
							msgdlg.Show(strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							result = playlist.Rename(txtName);
						}
					}
					catch (Exception)
					{
						Console.WriteLine(AfxGetApp.Instance.Db.Message);
					}
				}

				if (!result && playlist != null)
				{
					textWrapPlaylist.TextBox.Text = playlist.MaterialObject.MaterialName;
				}

				// Clearing Modified keeps the next focus loss from trying the rename again.
				textWrapPlaylist.TextBox.Modified = false;
			}
		}

		/// <summary>
		/// Lets the channel cancel a drag before it completes. The list positions are zero-based
		/// and are converted to the 1-based event indexes the channel check uses; without a playout
		/// device no check is made and the drag goes ahead.
		/// </summary>
		void listViewPlaylist_DragDropChanging(object sender, DragDropCancelEventArgs e)
		{
			if (m_parentPlayerMainForm == null || m_parentPlayerMainForm.PlayoutDev == null)
			{
				return;
			}

			int toEventIndex = e.To + 1;

			System.Collections.Generic.List<int> fromEventIndexes = new System.Collections.Generic.List<int>();
			foreach (int from in e.Froms)
			{
				fromEventIndexes.Add(from + 1);
			}

			bool isCancel = AfxGetApp.Channel.IsCancelPlayPlayByEventUpdate(m_parentPlayerMainForm.PlayoutDev, toEventIndex, fromEventIndexes, false);
			if (isCancel)
			{
				e.Cancel = true;
				return;
			}
		}

		private void OnListViewPlaylist_DragDropCompleted(object sender, DragDropCompleteEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationPlayerEditablePlaylistForm::OnListViewPlaylist_DragDropCompleted()");

			if (e.FromIndexes.Count > 0 && e.ToIndex >= 0)
			{
				int materialId = m_loadedMaterialID;
				EventList playlistList = AfxGetApp.Database.GetEventList(materialId);
				if (playlistList == null)
				{
					return;
				}

				// A mutable copy: each moved index is removed from the front, and the remaining
				// indexes are adjusted as earlier events move.
				List<int> eventIndexes = new List<int>(e.FromIndexes);
				int eventIndexSelectedCount = eventIndexes.Count;
				int eventIndexMax = playlistList.Count;

				int toEventIndex = e.ToIndex;
				int eventIndexMaxOffset = toEventIndex;
				int offset = 0;
				bool isEventIndexAfterTarget = false;

				bool isEdited = false;
				bool isErrorSyncEventList = false;

				// Dragging and dropping are switched back on once a drop has finished.
				listViewPlaylist.AllowDrop = listViewPlaylist.AllowDrag = true;

				Playlist pl = AfxGetApp.Database.GetPlaylist(materialId);
				// Timeline playlists are not reordered here. A single non-gap move instead opens the
				// start-timecode dialog for the moved event, and the view is then resynced.
				if (pl.PlaylistType == PlaylistType.Timeline)
				{
					if (e.FromIndexes.Count == 1)
					{
						Event movedEvent = playlistList[e.FromIndexes[0]];
						if (movedEvent.EventType != Event.Type.GapEvent)
						{
							// Dropping past the last event leaves no next event, so null is passed
							// to the dialog.
							Event nextEvent = toEventIndex < playlistList.Count ? playlistList[toEventIndex] : null;
							Graphics.Workstation.Forms.Property.PropertyEventStartTCMoveEventForm propertyEventStartTCForm = new Graphics.Workstation.Forms.Property.PropertyEventStartTCMoveEventForm(m_playerTc, movedEvent.PlaylistHelper, nextEvent, new Event[] { movedEvent });
							propertyEventStartTCForm.ShowDialog();
						}
					}

					SyncEventListView();
					return;
				}

				using (new ScopedCursor(Cursors.WaitCursor))
				{
					// Resume sits in the finally block, so the builder is resumed even if a move
					// throws.
					PlaylistBuilder.Instance.Suspend();
					try
					{
						// The outer loop runs once per selected event; the inner loop searches the
						// event list for the index at the front of eventIndexes, moves that event
						// and then breaks.
						for (int eventIndexSelected = 0; eventIndexSelected < eventIndexSelectedCount; eventIndexSelected++)
						{
							for (int eventIndex = 0; eventIndex < eventIndexMax; eventIndex++)
							{
								if (eventIndex >= playlistList.Count)
								{
									continue;
								}

								Event eventData = playlistList[eventIndex];
								if (eventData == null)
								{
									continue;
								}

								if (eventIndexes.Count <= 0)
								{
									break;
								}

								if (eventIndexes[0] == eventIndex)
								{
									// A source before the target lands at target minus one; a
									// source at or after the target lands at the target plus an
									// offset that grows by one for each later such source, keeping
									// the moved events in order. FromIndexes 4 and 5 with ToIndex
									// 1 call Move(2) and then Move(3).
									if (eventIndexes[0] < toEventIndex)
									{
										eventIndexMaxOffset = toEventIndex - 1;
									}
									else
									{
										eventIndexMaxOffset = toEventIndex;
										if (isEventIndexAfterTarget)
										{
											offset++;
										}

										isEventIndexAfterTarget = true;
									}

									eventIndexMaxOffset += offset;

									// Move takes a 1-based position. FromIndexes 1 and 2 with
									// ToIndex 5 call Move(5); the remaining 2 then drops to 1
									// below, and the second call is Move(5) again.
									bool isResult = eventData.Move(eventIndexMaxOffset + 1);
									if (!isResult)
									{
										// A failed move keeps its index at the front and only
										// flags that the view must be resynced at the end.
										isErrorSyncEventList = true;
									}
									else
									{
										isEdited = true;
										eventIndexes.RemoveAt(0);

										for (int nMovedIndex = 0; nMovedIndex < eventIndexes.Count; nMovedIndex++)
										{
											// Indexes below the target shift down by one because
											// an event before them has moved behind them.
											if (eventIndexes[nMovedIndex] < toEventIndex)
											{
												eventIndexes[nMovedIndex] -= 1;
											}
										}

										break;
									}
								}
							}

							// isEdited is never reset, so this stops the outer loop only when no
							// move has succeeded yet.
							if (!isEdited)
							{
								break;
							}
						}
					}
					finally
					{
						PlaylistBuilder.Instance.Resume();
					}

					if (isErrorSyncEventList)
					{
						SyncEventListView();
					}
				}
			}
		}

		/// <summary>
		/// Runs the configured mouse function for a click and returns true when the click is
		/// consumed. Single clicks are consumed even when their customization is off. With exact
		/// timing, a first single click is held and replayed by the timer after the system
		/// double-click time, so a double click can take precedence. A double click with
		/// customization off returns false, so the caller falls back to its default action.
		/// </summary>
		bool CallFuncMouseCustomize(Object sender, ItemClickEventArgs e)
		{
			Cytaria.UI.Graphics.Customize.Mouse.MouseCustomInfo customplaylist = AfxGetApp.KeyAndMouse.MouseCustom_Playlist;
			if (customplaylist != null)
			{
				if (e.Clicks == 1)
				{
					if (!customplaylist.IsCustomSingleClick)
					{
						return true;
					}

					if (!m_lastSigleClick_CalledFromTimer)
					{
						if (customplaylist.IsExactClickTiming)
						{
							if (m_lastDoubleClick_ListViewItemClickEventArgs != null)
							{
								// A single click at the same place and with the same buttons as
								// the last double click is treated as part of it and swallowed.
								if (m_lastDoubleClick_ListViewItemClickEventArgs.Location == e.Location && m_lastDoubleClick_ListViewItemClickEventArgs.Buttons == e.Buttons)
								{
									m_lastDoubleClick_ListViewItemClickEventArgs = null;
									return true;
								}
							}

							m_lastSingleClick_ListViewSender = sender;
							m_lastSingleClick_ListViewItemClickEventArgs = e;
							m_timerDoubleClick.Interval = SystemInformation.DoubleClickTime;
							m_timerDoubleClick.Start();
							return true;
						}
					}
				}
				else if (e.Clicks > 1)
				{
					if (!customplaylist.IsCustomDoubleClick)
					{
						return false;
					}

					m_lastDoubleClick_ListViewItemClickEventArgs = e;
				}

				// Clearing the held single click here also cancels a pending timer replay, because
				// the tick handler does nothing when the stored sender is null.
				m_lastSigleClick_CalledFromTimer = false;
				m_lastSingleClick_ListViewSender = null;
				m_lastSingleClick_ListViewItemClickEventArgs = null;

				// The mouse code combines buttons and click count; the mapped function is invoked
				// by reflection, like keyboard shortcuts, and must be public and parameterless.
				var mouseCustom = customplaylist.GetMouseCustomItem(Cytaria.UI.Graphics.Customize.Mouse.MouseCustomInfo.ConvertToMouseCodes(e.Buttons, e.Clicks));
				if (mouseCustom != null)
				{
					if (mouseCustom.Enable && mouseCustom.FuncName != "")
					{
						var method = typeof(WorkstationPlayerEditablePlaylistForm).GetMethod(mouseCustom.FuncName);
						if (method != null)
						{
							method.Invoke(this, null);
							return true;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// The timer is stopped first so it fires once per held click; the flag lets the replayed
		/// click skip the timing step and reach the dispatch.
		/// </summary>
		void OnDoubleClickTimer_Tick(object sender, EventArgs e)
		{
			m_timerDoubleClick.Stop();

			if (m_lastSingleClick_ListViewSender != null)
			{
				if (m_lastSingleClick_ListViewItemClickEventArgs != null)
				{
					m_lastSigleClick_CalledFromTimer = true;
					CallFuncMouseCustomize(m_lastSingleClick_ListViewSender, m_lastSingleClick_ListViewItemClickEventArgs);
				}
			}
		}

		void listViewPlaylist_ItemClick(object sender, ItemClickEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationPlayerEditablePlaylistForm::listViewPlaylist_ItemClick()");
			if (e.Item == null)
			{
				return;
			}

			// A right click opens the item menu and is still passed on to the mouse customization.
			if ((sender is CynodorImageListView) && e.Buttons == MouseButtons.Right)
			{
				contextMenuPlaylistItem.Show(Control.MousePosition);
			}

			CallFuncMouseCustomize(sender, e);
		}

		void listViewPlaylist_ItemDoubleClick(object sender, ItemClickEventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationPlayerEditablePlaylistForm::listViewPlaylist_ItemDoubleClick()");
			if (e.Item == null)
			{
				return;
			}

			// Cue-up is the default double-click action, used only when no customized function
			// handled the click.
			if (CallFuncMouseCustomize(sender, e))
			{
				return;
			}

			CueupToSelectEvent();
		}

		/// <summary>
		/// Resyncs the form and the list when a change concerns the loaded material. Invoke is
		/// synchronous, so the change target stays enabled while both syncs run and is disabled
		/// only after they return.
		/// </summary>
		void OnPlaylistBuilder_Changed(Object sender, ChangedPlaylistsEventArgs args)
		{
			if (!AfxGetApp.BinContents.IsDBEventAvailable())
			{
				return;
			}

			if (!IsCheckEventByLoadMaterial(sender, args))
			{
				return;
			}

			m_changedEventTarget.SetTargetEventID(args);
			m_changedEventTarget.Enable = true;

			if (this.InvokeRequired)
			{
				this.Invoke(new SyncPlaylistEditableFormDelegate(SyncPlaylistEditableForm), new object[] { m_loadedMaterialID });
				this.Invoke(new SyncEventListViewDelegate(SyncEventListView));
			}
			else
			{
				SyncPlaylistEditableForm(m_loadedMaterialID);
				SyncEventListView();
			}

			m_changedEventTarget.Enable = false;
		}

		/// <summary>
		/// Refreshes the thumbnail of an event whose thumbnail was created; only an Event sender
		/// with SenderEventArgs and a positive ID is handled, on the UI thread.
		/// </summary>
		void OnEventBuilder_ThumbnailCreated(Object sender, System.EventArgs e)
		{
			if (!AfxGetApp.BinContents.IsDBEventAvailable())
			{
				return;
			}

			if (!(e is SenderEventArgs))
			{
				return;
			}

			if (((SenderEventArgs)e).Id <= 0)
			{
				return;
			}

			if (!(sender is Cytaria.Contents.Database.Event))
			{
				return;
			}

			Cytaria.Contents.Database.Event eventData = sender as Cytaria.Contents.Database.Event;

			if (this.InvokeRequired)
			{
				this.Invoke(new UpdateThumbnailListViewDelegate(UpdateThumbnailListView), new object[] { eventData });
			}
			else
			{
				UpdateThumbnailListView(eventData);
			}
		}

		/// <summary>
		/// Same checks and update as for a created thumbnail, for a thumbnail that was updated.
		/// </summary>
		void OnEventBuilder_ThumbnailUpdated(Object sender, System.EventArgs e)
		{
			if (!AfxGetApp.BinContents.IsDBEventAvailable())
			{
				return;
			}

			if (!(e is SenderEventArgs))
			{
				return;
			}

			if (((SenderEventArgs)e).Id <= 0)
			{
				return;
			}

			if (!(sender is Cytaria.Contents.Database.Event))
			{
				return;
			}

			Cytaria.Contents.Database.Event eventData = sender as Cytaria.Contents.Database.Event;

			if (this.InvokeRequired)
			{
				this.Invoke(new UpdateThumbnailListViewDelegate(UpdateThumbnailListView), new object[] { eventData });
			}
			else
			{
				UpdateThumbnailListView(eventData);
			}
		}

		/// <summary>
		/// When auto-adding is configured for the playout device, a new sub clip created on the R1
		/// recorder is added to that device's playlist together with the current bin.
		/// </summary>
		void OnClipBuilder_Created(Object sender, System.EventArgs e)
		{
			if (!AfxGetApp.BinContents.IsDBEventAvailable())
			{
				return;
			}

			SenderEventArgs eventArgs = e as SenderEventArgs;
			Clip subCreatedClip = eventArgs != null ? Cytaria.Contents.Database.ClipBuilder.Instance.Get(eventArgs.Id) : null;
			if (subCreatedClip == null)
			{
				return;
			}

			if (AutoPlaylistEvent.IsConfigEnabled(m_parentPlayerMainForm.PlayoutDev))
			{
				if (AutoPlaylistEvent.IsCreatedSubClipOnRecorder(subCreatedClip, Third.Common.Application.ChannelType.R1))
				{
					AutoPlaylistEvent.Add(m_parentPlayerMainForm.PlayoutDev, subCreatedClip, AfxGetApp.Database.GetBin(AfxGetApp.BinContents.CurrentBinID));
				}
			}
		}

		/// <summary>
		/// Opens the playlist property dialog, locked when the material is loaded in sync mode, and
		/// remembers the chosen tab for the next time it opens.
		/// </summary>
		private void btnProperty_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationPlayerEditablePlaylistForm::btnProperty_Click()");
			if (m_loadedMaterialID <= 0)
			{
				return;
			}

			if (m_parentPlayerMainForm == null)
			{
				return;
			}

			bool isLocked = AfxGetApp.Player.IsLoadedMaterialBySyncMode(m_loadedMaterialID);
			Graphics.Workstation.Forms.Property.PropertyPlaylistMainForm f = new Graphics.Workstation.Forms.Property.PropertyPlaylistMainForm(m_loadedMaterialID, isLocked, AfxGetApp.General.SelectedTabIndex_PropertyPlaylist);
			f.ShowDialog();

			AfxGetApp.General.SelectedTabIndex_PropertyPlaylist = f.SelectedTabIndex;

			// Pending paint messages are processed once the modal dialog has closed.
			AfxGetApp.Util.PeekPaintMessage();
		}

		/// <summary>
		/// Shows the item menu when items are selected and the unselected menu otherwise, at the
		/// mouse position.
		/// </summary>
		private void btnViewChange_Click(object sender, EventArgs e)
		{
			Third.Common.Logger.Operation.Info("WorkstationPlayerEditablePlaylistForm::btnViewChange_Click()");
			if (listViewPlaylist.SelectedItems.Count > 0)
			{
				contextMenuPlaylistItem.Show(Control.MousePosition);
			}
			else
			{
				contextMenuPlaylistItemUnSelect.Show(Control.MousePosition);
			}
		}

		/// <summary>
		/// Key marks depend on the keyboard settings, so they are rebuilt whenever those settings
		/// change.
		/// </summary>
		void OnKeyAndMouseKeyboardSettingChanged(Object sender, System.EventArgs e)
		{
			UpdateListViewKeyboardMark();
		}
	}
}

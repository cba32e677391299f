/*
 * Shows and edits the loaded playlist's name, tag and length, plus the current event's name and
 * its mark-in, mark-out and duration timecodes, for the player form that owns it. UpdateAtLoaded
 * and UpdateAtUnloaded reset and refill the fields. PlaylistBuilder updates arrive in
 * OnPlaylistBuilder_Updated, which moves them onto the UI thread and refreshes only when the
 * changed IDs match m_loadedMaterialID or m_currentEventID. Typing in the timecode controls goes
 * through cynodorTimeCodeCtrl_onTimeCodeChanged into the parent's DataManager.ValidMarkInOut, and
 * the Set button writes those marks to the database. Each handler re-reads the playlist and event
 * from AfxGetApp.Database by those two IDs (-1 when none). Dispose removes the subscriptions made
 * in the constructor and OnLoad.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Forms.Property;
using Cytaria.UI.Graphics.Workstation.Lib;

using Third.Common.Application;
using static Third.Common.Logger;

using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable
{
	/// <summary>
	/// Keeps no playlist or event objects. Besides the two IDs and the last saved tag, every value
	/// shown is fetched again from AfxGetApp.Database when it is needed.
	/// </summary>
	public class WorkstationPlayerEditableCurrentEventForm : CytariaForm
	{
		#region Member Field
		/// <summary>
		/// Supplies PlayoutDev, DataManager, IsLockMode and the sync mode. Most methods check it
		/// for null, and when it is null none of its lock or playout overrides apply.
		/// </summary>
		private readonly WorkstationPlayerMainForm m_parentPlayerMainForm;

		/// <summary>
		/// 選択Playlistのハンドル
		/// </summary>
		private int m_loadedMaterialID = -1;
		/// <summary>
		/// 選択Event 
		/// </summary>
		private int m_currentEventID = -1;
		/// <summary>
		/// The handler this form puts on the channel's timecode display setting, kept so that
		/// Dispose can take it off again.
		/// </summary>
		private Cytaria.Config.Item m_timecodeDisplayItem;
		/// <summary>
		/// Kept as a field because removing an event handler needs the same delegate instance that
		/// was added. The lambda uses BeginInvoke, so the refresh is queued on the form's thread
		/// instead of running inside the ValueChanged call.
		/// </summary>
		private EventHandler m_timecodeDisplayChanged;
		#endregion

		#region Member Variables
		/// <summary>
		/// Tag text as last loaded or saved. OnTextWrapPlaylistTag_Leave compares against it, so
		/// leaving the box with an unchanged tag writes nothing.
		/// </summary>
		private string m_tagLastInputDataLoad = "";
		/// <summary>
		/// Evaluates to default(ChannelType) when the parent or its PlayoutDev is missing, so
		/// reading it never throws for want of a device.
		/// </summary>
		private ChannelType Channel => m_parentPlayerMainForm?.PlayoutDev?.Channel ?? default;
		#endregion

		#region Delegate
		/// <summary>
		/// Signatures match SyncPlaylistEditableForm and SyncCurrentEventForm so Control.Invoke can
		/// marshal PlaylistBuilder updates onto the form's thread.
		/// </summary>
		private delegate void SyncPlaylistEditableFormDelegate( int targetMaterialID );
		private delegate void SyncCurrentEventFormDelegate( int playlistID, List<int> eventIDList );
		#endregion

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="parent">親フォーム</param>
		public WorkstationPlayerEditableCurrentEventForm( WorkstationPlayerMainForm parent )
		{
			// Has to run first, because every following line touches controls it creates.
			this.InitializeComponent();

			this.m_parentPlayerMainForm = parent;

			this.btnProperty.ButtonImages = Resource.Common.Resources.AlloyPlayer_ClipProperty;

			// Validated fires once focus has left and validation passed, and that is when the
			// rename is committed.
			this.textWrapPlaylist.TextBox.Validated += this.OnTextWrapPlaylistTextBox_Leave;
			// Builds the candidate name as the current text with the typed key appended and asks
			// the playlist whether it can take it. FailInvalidName swallows the key and shows a
			// warning. Control keys such as Backspace skip the check, and with no playlist loaded
			// every key passes.
			this.textWrapPlaylist.TextBox.KeyPress += ( s, e ) =>
			{
				Playlist pl = AfxGetApp.Database.GetPlaylist( m_loadedMaterialID );
				if( pl == null ) return;

				if( !char.IsControl( e.KeyChar ) )
				{
					if( pl.CanRename( textWrapPlaylist.TextBox.Text + e.KeyChar ) == CmResult.FailInvalidName )
					{//禁止文字列チェックに変更
						var wnd = new ObmeZo.CynodorMessageDialogWindow();
						wnd.Show(
							Resource.Workstation.Resources.Str_Message_InvalidName, "",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
						e.Handled = true;
					}
				}
			};
			this.textWrapPlaylistTag.TagTextBox.Leave += this.OnTextWrapPlaylistTag_Leave;

			this.textEventWrapClip.TextBox.Validated += this.OnTextWrapEventClip_Leave;
			// Unlike the playlist box, only the single typed character is tested here, not the
			// resulting name.
			this.textEventWrapClip.TextBox.KeyPress += ( s, e ) =>
			{
				if( !char.IsControl( e.KeyChar ) )
				{
					if( Cytaria.Contents.Naming.CheckContainInhibitChar( e.KeyChar.ToString() ) )
					{//禁止文字列チェック
						var wnd = new ObmeZo.CynodorMessageDialogWindow();
						wnd.Show(
							Resource.Workstation.Resources.Str_Message_InvalidName, "",
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
						e.Handled = true;
					}
				}
			};

			// 言語
			this.labelPlaylistName.Text = Resource.Workstation.Resources.Str_PlayerEditableCurrentEventForm_LabelPlaylistName;
			this.labelPlaylistTag.Text = Resource.Workstation.Resources.Str_PlayerEditableCurrentEventForm_LabelPlaylistTag;
			this.labelPlaylistLength.Text = GuiHelper.MakeLabelString( Resource.Common.Resources.Str_Tc_Duration );
			this.groupCurrentEventInfo.Text = Resource.Workstation.Resources.Str_PlayerEditableCurrentEventForm_GroupCurrentEventInfo;
			this.labelCurrentEventName.Text = Resource.Workstation.Resources.Str_PlayerEditableCurrentEventForm_LabelCurrentEventName;
			this.labelCurrentEventIn.Text = Resource.Workstation.Resources.Str_PlayerEditableCurrentEventForm_LabelCurrentEventIn;
			this.labelCurrentEventOut.Text = Resource.Workstation.Resources.Str_PlayerEditableCurrentEventForm_LabelCurrentEventOut;
			this.labelCurrentEventInOutDur.Text = Resource.Workstation.Resources.Str_PlayerEditableCurrentEventForm_LabelCurrentEventInOutDur;
			this.btnSetInOut.Text = Resource.Workstation.Resources.Str_PlayerEditableCurrentEventForm_BtnSetInOut;

			this.AutoScroll = true;

			// Registers OnTagTextBoxCtrl_PopupUpdated for this tag box; Dispose removes it from
			// AfxGetApp.General.onTagTextBoxPopupItemUpdated.
			AfxGetApp.General.SetTagTextBoxCtrl( this.textWrapPlaylistTag.TagTextBox, this.OnTagTextBoxCtrl_PopupUpdated );

			// All three timecode controls share one handler, which tells them apart by sender.
			this.timeMarkInTC.onTimeCodeChanged += this.cynodorTimeCodeCtrl_onTimeCodeChanged;
			this.timeMarkInTC.AllowAddSubEdit = true;
			this.timeMarkInTC.UpdateText = "";
			this.timeMarkOutTC.onTimeCodeChanged += this.cynodorTimeCodeCtrl_onTimeCodeChanged;
			this.timeMarkOutTC.AllowAddSubEdit = true;
			this.timeMarkOutTC.UpdateText = "";
			this.timeMarkInOutDurTC.onTimeCodeChanged += this.cynodorTimeCodeCtrl_onTimeCodeChanged;
			this.timeMarkInOutDurTC.AllowAddSubEdit = true;
			this.timeMarkInOutDurTC.UpdateText = "";

			// 情報表示
			this.InitEditableInfo();
			// Starts in view mode: edit controls hidden and the read-only labels shown in their
			// place.
			this.SetEditModeCurrentEvent( false );

			//
			// 全体設定でのドロップフレーム変更時に
			// 値をセットしなおすために、イベントを登録
			try
			{
				// With dynamic, member lookups resolve at run time, and a missing member throws
				// into the catch below. A null accessor makes the whole chain null. An item of
				// another type fails the as-cast, so nothing is subscribed and
				// m_timecodeDisplayItem stays null.
				dynamic configAccessor = this.Channel.GetConfigAccessor();
				var timecodeItem = configAccessor?.TimecodeDisplay.Mode.Item as Cytaria.Config.Item;
				if( timecodeItem != null )
				{
					this.m_timecodeDisplayItem = timecodeItem;
					this.m_timecodeDisplayChanged = ( s, e ) =>
					{
						this.BeginInvoke( ( Action )( () => this.UpdateTimecodeDisplayMode() ) );
					};
					timecodeItem.ValueChanged += this.m_timecodeDisplayChanged;
				}
			}
			catch( Exception )
			{
				// config load error
			}

			// Drop Frame / Non Drop Frame の描画を制御
			this.UpdateTimecodeDisplayMode();
		}

		/// <summary>
		/// Re-evaluated on every read, so it follows the channel's current setting and is never
		/// cached.
		/// </summary>
		private bool HighRateMode => UI.Manager.Instance.IsHighRateMode( Channel );
		/// <summary>
		/// Re-renders the marks after a display-mode change. The in and out values are read from
		/// their controls before HighRateMode is set, so they reflect the text as it was displayed.
		/// UpdateMarkInOut then writes them back in the new format, and UpdateCurrentEventInfo
		/// refreshes the labels and playlist length.
		/// </summary>
		private void UpdateTimecodeDisplayMode()
		{
			var baseTc = this.m_parentPlayerMainForm?.PlayoutDev?.Status?.CurrentTimecode;
			TimeCode markInTC = this.timeMarkInTC.ToTimeCode( baseTc );
			var markOutTC = this.timeMarkOutTC.ToTimeCode( baseTc );
			this.timeMarkInTC.HighRateMode = this.timeMarkOutTC.HighRateMode = this.timeMarkInOutDurTC.HighRateMode = this.HighRateMode;

			// When both controls are empty, the mark texts and the Set button's state are left as
			// they are.
			if( markInTC != null || markOutTC != null )
			{
				UpdateMarkInOut( this.btnSetInOut.Enabled, markInTC, markOutTC );
			}


			this.UpdateCurrentEventInfo();
		}

		/// <summary>
		/// 編集用情報エリアを初期化します。
		/// </summary>
		private void InitEditableInfo()
		{
			// Playlist
			InitPlaylistInfo();
			// CurrentEvent
			InitCurrentEventInfo();
		}

		/// <summary>
		/// 編集用プレイリスト情報の初期化を行います。
		/// </summary>
		private void InitPlaylistInfo()
		{
			// -1 means no playlist is loaded; btnProperty_Click ignores any ID of 0 or below.
			this.m_loadedMaterialID = -1;
			this.textWrapPlaylist.TextBox.Text = "";
			this.textWrapPlaylistTag.TagTextBox.Text = "";
			// GetTimeCodeString with two nulls gives the text this form shows for "no timecode".
			this.labelPlaylistLengthTC.Text = AfxGetApp.Database.GetTimeCodeString( null, null );
		}

		/// <summary>
		/// 編集用カレントイベント情報の初期化を行います。
		/// </summary>
		private void InitCurrentEventInfo()
		{
			// Clearing the ID means a later UpdateCurrentEventInfo(Event) treats any event as new
			// rather than as the one being edited.
			this.m_currentEventID = -1;
			this.textEventWrapClip.TextBox.Text = "";
			this.timeMarkInTC.UpdateText = "";
			this.timeMarkOutTC.UpdateText = "";
			this.timeMarkInOutDurTC.UpdateText = "";
			this.labelEventClip.Text = "";
			var tc = AfxGetApp.Database.GetTimeCodeString( null, null );
			this.labelMarkInTC.Text = this.labelMarkOutTC.Text = this.labelMarkInOutDurTC.Text = tc;
		}

		/// <summary>
		/// 編集モード判定
		/// </summary>
		/// <returns></returns>
		private bool IsEventEditMode()
		{
			// Reads the device's EditMode, and answers false when the parent or its device is
			// missing.
			if( this.m_parentPlayerMainForm != null
				&& this.m_parentPlayerMainForm.PlayoutDev != null )
			{
				return this.m_parentPlayerMainForm.PlayoutDev.EditMode;
			}
			return false;
		}


		#region Action message data callback

		/// <summary>
		/// カレントイベント情報を更新します。
		/// </summary>
		public void UpdateCurrentEventInfo()
		{
			// Refreshes from the stored IDs only; it does not pick a new current event.
			this.UpdateCurrentEventInfo( AfxGetApp.Database.GetEvent( this.m_currentEventID ) );
			var pl = AfxGetApp.Database.GetPlaylist( this.m_loadedMaterialID );
			this.UpdatePlaylistLength( pl );
		}
		/// <summary>
		/// Has two paths. If edit mode is on and eventObj is already the event shown, only the name
		/// and the control formats refresh, leaving the user's typed marks alone. Otherwise it
		/// resets the area, adopts eventObj's ID and fills the labels and initial texts. The base
		/// timecode is the device's CurrentPosition, or a zero timecode when that has no info, and
		/// it carries the current HighRateMode.
		/// </summary>
		private void UpdateCurrentEventInfo( Event eventObj )
		{
			TimeCode baseTC = null;
			if( m_parentPlayerMainForm?.PlayoutDev?.Status != null )
			{
				baseTC = m_parentPlayerMainForm.PlayoutDev.Status.CurrentPosition;
				if( baseTC == null || baseTC.IsNoinfo )
				{
					baseTC = m_parentPlayerMainForm.PlayoutDev.NewTimeCode( 0 );
				}
			}
			if( baseTC != null )
			{
				baseTC.HighRateMode = this.HighRateMode;
			}

			if( eventObj != null
				&& this.IsEventEditMode()
				&& eventObj.EventID == this.m_currentEventID )
			{
				this.textEventWrapClip.TextBox.Text = AfxGetApp.Database.GetEventNameString( eventObj );
				if( baseTC != null )
				{
					UpdateFormatCynodorTimeCodeCtrls( baseTC );
				}
				return;
			}
			// Reached for a different event, or when not in edit mode. The reset also sets
			// m_currentEventID to -1, so a null event leaves no current event.
			this.InitCurrentEventInfo();

			if( eventObj == null
				|| eventObj.EventObject == null )
			{
				return;
			}

			// The ID is adopted before the base-timecode check, so with no device status the event
			// is still tracked and later syncs can match it, although its fields stay blank.
			this.m_currentEventID = eventObj.EventObject.EventID;
			if( baseTC == null )
			{
				return;
			}

			UpdateFormatCynodorTimeCodeCtrls( baseTC );
			this.textEventWrapClip.TextBox.Text = AfxGetApp.Database.GetEventNameString( eventObj );
			this.labelEventClip.Text = this.textEventWrapClip.TextBox.Text;

			var form = this.m_parentPlayerMainForm;
			if( form != null && form.DataManager != null )
			{
				form.DataManager.ValidMarkInOut.GetConvFrameRate();
			}

			// Mark-in and mark-out depend on edit mode; the duration is computed without it.
			var markInTC = AfxGetApp.Database.GetEventTimeCodeMarkIn( eventObj, baseTC, this.IsEventEditMode() );
			var markOutTC = AfxGetApp.Database.GetEventTimeCodeMarkOut( eventObj, baseTC, this.IsEventEditMode() );
			var durTC = AfxGetApp.Database.GetEventTimeCodeDuration( eventObj, baseTC );
			this.labelMarkInTC.Text = AfxGetApp.Database.GetTimeCodeString( markInTC, null );
			this.labelMarkOutTC.Text = AfxGetApp.Database.GetTimeCodeString( markOutTC, null );
			this.labelMarkInOutDurTC.Text = AfxGetApp.Database.GetTimeCodeString( durTC, null );
			// The same text goes into InitialTimecodeText on the timecode controls, so they start
			// from what the labels show.
			this.timeMarkInTC.InitialTimecodeText = this.labelMarkInTC.Text;
			this.timeMarkOutTC.InitialTimecodeText = this.labelMarkOutTC.Text;
			this.timeMarkInOutDurTC.InitialTimecodeText = this.labelMarkInOutDurTC.Text;

			// UpdateText is filled only for marks the DataManager already holds, and the duration
			// only when both exist. A pending mark-in alone shows an in value with blank out and
			// duration.
			if( this.m_parentPlayerMainForm.DataManager != null )
			{	// set GUI : In_TimeCode and Out_TimeCode by DataManager
				if( !this.m_parentPlayerMainForm.DataManager.ValidMarkInOut.IsMarkInEmpty() )
					this.timeMarkInTC.UpdateText = this.labelMarkInTC.Text;
				if( !this.m_parentPlayerMainForm.DataManager.ValidMarkInOut.IsMarkOutEmpty() )
					this.timeMarkOutTC.UpdateText = this.labelMarkOutTC.Text;

				if( !this.m_parentPlayerMainForm.DataManager.ValidMarkInOut.IsMarkInEmpty() &&
					!this.m_parentPlayerMainForm.DataManager.ValidMarkInOut.IsMarkOutEmpty() )
					this.timeMarkInOutDurTC.UpdateText = this.labelMarkInOutDurTC.Text;
			}
		}

		/// <summary>
		/// The playlist length is recomputed on every change to the loaded playlist. The event area
		/// refreshes only when the changed IDs include the event shown now.
		/// </summary>
		private void SyncCurrentEventForm( int playlistID, List<int> eventIDList )
		{
			// Playlist再読込し、時間を再計算する。
			if( playlistID == this.m_loadedMaterialID )
			{
				// Refreshes the length even when eventIDList is null.
				Playlist pl = AfxGetApp.Database.GetPlaylistP( playlistID );
				this.UpdatePlaylistLength( pl );
			}
			// Searches the changed IDs for the shown event. With current ID 42, a list [7, 42]
			// refreshes event 42, while [7] returns with the event area untouched.
			if( eventIDList != null )
			{
				int eventID = -1;
				foreach( int id in eventIDList )
				{
					if( this.m_currentEventID == id )
					{
						eventID = id;
						break;
					}
				}
				if( eventID < 0 )
				{
					return;
				}
				this.UpdateCurrentEventInfo( AfxGetApp.Database.GetEvent( eventID ) );
			}
		}

		/// <summary>
		/// Ignores updates for any material other than the loaded one. A match reloads everything
		/// through UpdateAtLoaded, which resets the fields first.
		/// </summary>
		private void SyncPlaylistEditableForm( int targetMaterialID )
		{
			if( this.m_loadedMaterialID != targetMaterialID )
			{
				return;
			}
			UpdateAtLoaded( targetMaterialID );
		}

		/// <summary>
		/// A null duration shows the no-timecode text. Any exception leaves the label as it was.
		/// </summary>
		private void UpdatePlaylistLength( Playlist playlist )
		{
			try
			{
				var tc = AfxGetApp.Database.GetPlaylistTimeCodeDuration( playlist );
				if( tc != null )
				{
					tc.HighRateMode = this.HighRateMode;
				}
				this.labelPlaylistLengthTC.Text = AfxGetApp.Database.GetTimeCodeString( tc, null );
			}
			catch( Exception )
			{
			}
		}

		/// <summary>
		/// GUIコントロールのイネーブルを設定します。
		/// </summary>
		/// <param name="isEnabled"></param>
		public void SetCtrlsEnable( bool isEnabled )
		{
			// Public entry point; the requested flag may still be overridden inside.
			this.EnableEditableCtrlInfo( isEnabled );
		}

		/// <summary>
		/// Forces the requested flag to false when lock mode is on, no playout is loaded, or remote
		/// is on without local operation. In sync-play mode with Key alpha, all three controls are
		/// disabled even while enabled. A database lock on the playlist disables only the two text
		/// boxes, so the property button stays usable.
		/// </summary>
		private void EnableEditableCtrlInfo( bool isEnable )
		{
			// Stays true unless the sync/Key case below applies, and that case is checked only
			// while isEnable is still true.
			bool isPlayoutLoaded = true;
			if( this.m_parentPlayerMainForm != null )
			{
				if( this.m_parentPlayerMainForm.IsLockMode == true )
				{
					isEnable = false;
				}
				if( !this.m_parentPlayerMainForm.IsLoadPlayout() )
				{
					isEnable = false;
				}

				// Remote On and Config Off
				if( AfxGetApp.Channel.IsRemoteOn( this.m_parentPlayerMainForm.PlayoutDev )
					&& !AfxGetApp.Config.IsLocalOperationEnabled( this.m_parentPlayerMainForm.PlayoutDev ) )
				{
					isEnable = false;
				}

				// Sync Mode Play時はAlpha入力をGUIを使用不可とする
				if( isEnable
					&& this.m_parentPlayerMainForm.PlayerSyncMode != SyncPlayMode.None
					&& AfxGetApp.Player.GetAlphaMode( this.m_parentPlayerMainForm.PlayoutDev ) == UI.AlphaMode.Key )
				{
					isPlayoutLoaded = false;
				}
			}

			bool isLock = false;
			if( AfxGetApp.Database.IsLock( this.m_loadedMaterialID ) )
			{
				isLock = true;
			}

			this.btnProperty.Enabled = isEnable && isPlayoutLoaded;
			this.textWrapPlaylist.TextBox.Enabled = !isLock && isEnable && isPlayoutLoaded;
			this.textWrapPlaylistTag.TagTextBox.Enabled = !isLock && isEnable && isPlayoutLoaded;

			// Labels take the enabled state of the boxes they name.
			this.UpdateLabelCtrls();
		}

		private void UpdateLabelCtrls()
		{
			this.labelPlaylistName.Enabled = this.textWrapPlaylist.TextBox.Enabled;
			this.labelPlaylistTag.Enabled = this.textWrapPlaylistTag.TagTextBox.Enabled;
		}

		/// <summary>
		/// Rebases the given frame counts onto the device's base timecode so they render at its
		/// rate and mode. When playlist and event exist, it maps them through
		/// GetEventTimeCodeInTrim before writing the control texts. Duration uses the unmapped
		/// frames and exists only when out is after in: in 100 and out 250 give 150 frames, while
		/// equal or reversed marks give a blank duration.
		/// </summary>
		public void UpdateMarkInOut( bool enableSetBtn, TimeCode markInTC, TimeCode markOutTC )
		{
			var playlist = AfxGetApp.Database.GetPlaylist( this.m_loadedMaterialID );
			var ev = AfxGetApp.Database.GetEvent( this.m_currentEventID );
			TimeCode baseTC = null;
			if( this.m_parentPlayerMainForm?.PlayoutDev?.Status != null )
			{
				baseTC = this.m_parentPlayerMainForm.PlayoutDev.Status.CurrentTimecode;
				if( baseTC == null || baseTC.IsNoinfo )
				{
					baseTC = this.m_parentPlayerMainForm.PlayoutDev.NewTimeCode( 0 );
				}
			}
			if( baseTC == null )
			{
				// Without device status, neither the texts nor the Set button are touched.
				return;
			}
			baseTC.HighRateMode = this.HighRateMode;
			var selectedTimecodeMarkInTC = markInTC != null ? baseTC.New( markInTC.FrameCount ) : null;
			var selectedTimecodeMarkOutTC = markOutTC != null ? baseTC.New( markOutTC.FrameCount ) : null;

			var form = this.m_parentPlayerMainForm;
			FrameRateConv frameRateConv = null;
			if( form != null
				&& ( form.DataManager != null ) )
			{
				// Stays null without a DataManager; the timeline branch below only runs when a
				// DataManager exists.
				frameRateConv = form.DataManager.ValidMarkInOut.GetConvFrameRate();
			}

			if( playlist != null && ev != null )
			{
				if( selectedTimecodeMarkInTC != null )
				{
					selectedTimecodeMarkInTC = AfxGetApp.Database.GetEventTimeCodeInTrim( ev, selectedTimecodeMarkInTC );
				}
				if( selectedTimecodeMarkOutTC != null )
				{
					selectedTimecodeMarkOutTC = AfxGetApp.Database.GetEventTimeCodeInTrim( ev, selectedTimecodeMarkOutTC );
				}
			}

			//　InかOutがない場合、Setボタンをdisable
			this.UpdateMarkSetBtnCtrl( enableSetBtn );

			this.timeMarkInTC.UpdateText = AfxGetApp.Database.GetTimeCodeString( selectedTimecodeMarkInTC, baseTC );
			this.timeMarkOutTC.UpdateText = AfxGetApp.Database.GetTimeCodeString( selectedTimecodeMarkOutTC, baseTC );
			TimeCode durTC = null;

			if( markInTC != null && markOutTC != null && ( long )markOutTC > ( long )markInTC )
			{
				durTC = baseTC.New( markOutTC.FrameCount - markInTC.FrameCount );
			}

			this.timeMarkInOutDurTC.UpdateText = AfxGetApp.Database.GetTimeCodeString( durTC, baseTC );

			if( form != null
				&& ( form.DataManager != null ) )
			{
				// error描画
				AfxGetApp.General.UpdateErrorDrawTimeCodeInOutDur( form.DataManager.ValidMarkInOut.IsValid(),
																   this.timeMarkInTC,
																   this.timeMarkOutTC );
				//エレメントがTimelineの場合
				if( ( ev != null ) && ( ev.IsTimelineEvent ) )
				{
					DataManager dm = form.DataManager;
					var frameRate = frameRateConv.FrameRateTo.CommonFraction;
					var markIn = dm.ValidMarkInOut.MarkInFrame;
					var markOut = dm.ValidMarkInOut.MarkOutFrame;

					// AutoStuff,Insertであり、インアウト点設定前に重複チェック
					if( ( ev.PlaylistHelper as Cytaria.Contents.Database.TimelinePlaylist ).CanSetMarkInOut( ev, frameRate, markIn, markOut ) == false )
					{
						timeMarkInOutDurTC.ShowErrorDraw = true;
					}
					else
					{
						timeMarkInOutDurTC.ShowErrorDraw = false;
					}
				}
			}
		}

		/// <summary>
		/// Switches between the editable controls and their read-only labels; exactly one set is
		/// visible. Lock mode, no loaded playout or a database lock forces the labels. Each label
		/// is moved and resized onto its control's spot, with the event label 2 px further right,
		/// so the two sets share the same slot.
		/// </summary>
		public void SetEditModeCurrentEvent( bool isEnable )
		{
			if( this.m_parentPlayerMainForm != null )
			{
				if( this.m_parentPlayerMainForm.IsLockMode == true )
				{
					isEnable = false;
				}
				if( !this.m_parentPlayerMainForm.IsLoadPlayout() )
				{
					isEnable = false;
				}
			}

			bool isLock = false;
			if( AfxGetApp.Database.IsLock( this.m_loadedMaterialID ) )
			{
				isLock = true;
			}

			this.textEventWrapClip.TextBox.Enabled = !isLock && isEnable;
			this.textEventWrapClip.Visible = !isLock && isEnable;
			this.timeMarkInTC.Enabled = !isLock && isEnable;
			this.timeMarkInTC.Visible = !isLock && isEnable;
			this.timeMarkOutTC.Enabled = !isLock && isEnable;
			this.timeMarkOutTC.Visible = !isLock && isEnable;
			this.timeMarkInOutDurTC.Enabled = !isLock && isEnable;
			this.timeMarkInOutDurTC.Visible = !isLock && isEnable;
			this.btnSetInOut.Visible = !isLock && isEnable;

			// The inverse of the edit controls' visibility.
			bool isFrameDispVisible = !( !isLock && isEnable );
			this.labelEventClip.Visible = isFrameDispVisible;
			this.labelMarkInTC.Visible = isFrameDispVisible;
			this.labelMarkOutTC.Visible = isFrameDispVisible;
			this.labelMarkInOutDurTC.Visible = isFrameDispVisible;
			this.labelEventClip.Location = new Point( this.textEventWrapClip.Location.X + 2, this.labelEventClip.Location.Y );
			this.labelEventClip.Size = this.textEventWrapClip.Size;
			this.labelMarkInTC.Location = new Point( this.timeMarkInTC.Location.X, this.labelMarkInTC.Location.Y );
			this.labelMarkInTC.Size = this.timeMarkInTC.Size;
			this.labelMarkOutTC.Location = new Point( this.timeMarkOutTC.Location.X, this.labelMarkOutTC.Location.Y );
			this.labelMarkOutTC.Size = this.timeMarkOutTC.Size;
			this.labelMarkInOutDurTC.Location = new Point( this.timeMarkInOutDurTC.Location.X, this.labelMarkInOutDurTC.Location.Y );
			this.labelMarkInOutDurTC.Size = this.timeMarkInOutDurTC.Size;
		}

		// Playlist Active状態にされた場合の情報更新
		// loadボタン押下、タイムライン変更、syncmode変更時
		public void UpdateAtLoaded( int materialID )
		{
			if( !AfxGetApp.BinContents.IsDBEventAvailable() ) return;

			// 初期化
			this.InitEditableInfo();

			// DataBase from Playlist Pack
			Playlist playlist = AfxGetApp.Database.GetPlaylist( materialID );
			if( playlist != null )
			{
				this.m_loadedMaterialID = materialID;
				try
				{
					this.textWrapPlaylist.TextBox.Text = playlist.MaterialObject.MaterialName;
					if( playlist.PlaylistType == PlaylistType.Normal )
					{
						this.labelPlaylistName.Text = Resource.Workstation.Resources.Str_PlayerEditableCurrentEventForm_LabelPlaylistName;
					}
					else
					{
						this.labelPlaylistName.Text = Resource.Workstation.Resources.Str_PlayerEditablePlaylistForm_LabelTimelineName;
					}
				}
				catch( Exception )
				{
				}
				try
				{
					var tag = playlist.Tag();

					this.textWrapPlaylistTag.TagTextBox.Text = tag;
					// Sets the baseline so leaving the tag box without editing doesn't write the
					// loaded tag back.
					m_tagLastInputDataLoad = tag;
				}
				catch( Exception )
				{
				}

				UpdatePlaylistLength( playlist );

				if( this.m_parentPlayerMainForm != null )
				{
					// Only a PlaylistDataManager supplies a current event; any other kind leaves
					// the event area empty.
					var dm = this.m_parentPlayerMainForm.DataManager as PlaylistDataManager;
					if( dm != null )
					{
						this.UpdateCurrentEventInfo( dm.GetCurrentEvent() );
					}
				}

				//コントロールを有効にする
				this.EnableEditableCtrlInfo( true );
			}
		}

		/// <summary>
		/// After the reset, m_loadedMaterialID is -1, so the lock checks inside
		/// EnableEditableCtrlInfo use that ID.
		/// </summary>
		public void UpdateAtUnloaded()
		{
			// 初期化
			this.InitEditableInfo();

			//コントロールを無効にする
			this.EnableEditableCtrlInfo( false );
		}

		/// <summary>
		/// Maps ValidStatus.Valid to true and every other status to false.
		/// </summary>
		private void UpdateMarkSetBtnCtrl( ValidMarkInOut validMarkInOut )
		{
			this.UpdateMarkSetBtnCtrl( validMarkInOut.IsValid() == ValidMarkInOut.ValidStatus.Valid );
		}

		/// <summary>
		/// Lock mode and a locked playlist always disable the button; otherwise a still clip also
		/// disables it. A true request survives only when none of these hold.
		/// </summary>
		private void UpdateMarkSetBtnCtrl( bool enableSetBtn )
		{
			if( this.m_parentPlayerMainForm != null &&
				this.m_parentPlayerMainForm.IsLockMode == true )
			{
				enableSetBtn = false;
			}
			var ev = AfxGetApp.Database.GetEvent( this.m_currentEventID );
			Clip mat = null;
			if( ev != null )
			{
				mat = ev.Material as Clip;
			}
			if( AfxGetApp.Database.IsLock( this.m_loadedMaterialID ) )
			{
				enableSetBtn = false;
			}
			else
			{
				if( mat != null && mat.IsStill )
				{
					enableSetBtn = false;
				}
			}
			this.btnSetInOut.Enabled = enableSetBtn;
		}

		public void UpdatePlaylistStatusChanged( Event eventObj )
		{
			this.UpdateCurrentEventInfo( eventObj );
		}

		/// <summary>
		/// Gives all three timecode controls the format of the given timecode, such as its frame
		/// rate and HighRateMode.
		/// </summary>
		private void UpdateFormatCynodorTimeCodeCtrls( TimeCode frameRateToTc )
		{
			AfxGetApp.General.SetTimeCodeCtrl( this.timeMarkInTC,
											   frameRateToTc );
			AfxGetApp.General.SetTimeCodeCtrl( this.timeMarkOutTC,
											   frameRateToTc );
			AfxGetApp.General.SetTimeCodeCtrl( this.timeMarkInOutDurTC,
											   frameRateToTc );
		}

		#endregion

		#region Event handler
		/// <summary>
		/// Subscribed here rather than in the constructor, and skipped in the designer. Updates
		/// raised before the form loads are not seen, and Dispose removes the handler.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			
			if( !this.DesignMode )
			{
				PlaylistBuilder.Instance.Updated += this.OnPlaylistBuilder_Updated;
			}
		}

		/// <summary>
		/// Acts only when the text was modified. An invalid name shows a warning, and any
		/// unsuccessful rename (invalid, Rename returning false, or an exception) puts the stored
		/// name back. Modified is cleared afterwards so the next validation doesn't try again. With
		/// no playlist loaded, the typed text simply stays.
		/// </summary>
		private void OnTextWrapPlaylistTextBox_Leave( object sender, EventArgs e )
		{
			if( this.textWrapPlaylist.TextBox.Modified )
			{
				Playlist playlist = AfxGetApp.Database.GetPlaylist( this.m_loadedMaterialID );
				bool isSuccess = false;
				if( playlist != null )
				{
					try
					{
						string caption = Resource.Workstation.Resources.Str_BinFolderDetailView_ItemNoRenameLockedItem_Caption;
						string text;
						var wnd = new ObmeZo.CynodorMessageDialogWindow();
						string name = this.textWrapPlaylist.TextBox.Text;
						if( playlist.CanRename( name ) == Cytaria.Contents.Database.CmResult.FailInvalidName )
						{//禁止文字列チェックに変更
							text = Resource.Workstation.Resources.Str_Message_InvalidName;
							wnd.Show( text, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
						}
						else
						{
							isSuccess = playlist.Rename( name );
						}
					}
					catch( Exception )
					{
						Console.WriteLine( AfxGetApp.Instance.Db.Message );
					}
				}
				if( !isSuccess && playlist != null )
				{
					this.textWrapPlaylist.TextBox.Text = playlist.MaterialObject.MaterialName;
				}

				this.textWrapPlaylist.TextBox.Modified = false;
			}
		}

		/// <summary>
		/// Decides on a change by comparing with m_tagLastInputDataLoad, not the box's Modified
		/// flag. On success it updates the tag box with the new and previous tags and moves the
		/// baseline. On failure the box shows the stored tag again and the baseline is kept.
		/// </summary>
		private void OnTextWrapPlaylistTag_Leave( object sender, EventArgs e )
		{
			string tag = this.textWrapPlaylistTag.TagTextBox.Text;
			if( this.m_tagLastInputDataLoad != tag )
			{
				Playlist playlist = AfxGetApp.Database.GetPlaylist( this.m_loadedMaterialID );
				bool isSuccess = false;
				if( playlist != null )
				{
					try
					{
						var lastTag = playlist.Tag();

						var newTag = tag;
						isSuccess = playlist.Tag( newTag );
						if( isSuccess )
						{
							AfxGetApp.General.UpdateTagTextBoxCtrl( this.textWrapPlaylistTag.TagTextBox, newTag, lastTag );
							this.m_tagLastInputDataLoad = newTag;
						}
					}
					catch( Exception ex )
					{
						Console.WriteLine( AfxGetApp.Instance.Db.Message + " " + ex.ToString() );
					}
				}
				if( !isSuccess && playlist != null )
				{
					this.textWrapPlaylistTag.TagTextBox.Text = playlist.Tag();
				}
			}
		}

		/// <summary>
		/// Checks the whole text, which also catches characters that arrived without a KeyPress,
		/// such as pasted text. Failure restores the event's stored name, and Modified is cleared
		/// either way.
		/// </summary>
		private void OnTextWrapEventClip_Leave( object sender, EventArgs e )
		{
			if( this.textEventWrapClip.TextBox.Modified )
			{
				Event ev = AfxGetApp.Database.GetEvent( this.m_currentEventID );
				bool isSuccess = false;
				if( ev != null )
				{
					try
					{
						if( Cytaria.Contents.Naming.CheckContainInhibitChar( this.textEventWrapClip.TextBox.Text ) )
						{//禁止文字列チェック
							var wnd = new ObmeZo.CynodorMessageDialogWindow();
							string text = Resource.Workstation.Resources.Str_Message_InvalidName;
							string caption = Resource.Workstation.Resources.Str_BinFolderDetailView_ItemNoRenameLockedItem_Caption;
							wnd.Show( text, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
						}
						else
						{
							isSuccess = ev.Rename( this.textEventWrapClip.TextBox.Text );
						}
					}
					catch( Exception )
					{
						Console.WriteLine( AfxGetApp.Instance.Db.Message );
					}
				}
				if( !isSuccess && ev != null )
				{
					this.textEventWrapClip.TextBox.Text = ev.EventObject.EventName;
				}

				this.textEventWrapClip.TextBox.Modified = false;
			}
		}

		#endregion

		#region - Event handler:POP UP Ctrl -
		/// <summary>
		/// Ignores updates raised by this form's own tag box and refreshes it for updates raised
		/// elsewhere.
		/// </summary>
		private void OnTagTextBoxCtrl_PopupUpdated( object sender, EventArgs e )
		{
			if( sender == this.textWrapPlaylistTag.TagTextBox ) return;

			AfxGetApp.General.UpdateTagTextBoxCtrl( this.textWrapPlaylistTag.TagTextBox );
		}
		#endregion

		#region - Event handler -
		// Mark IN TimeCode 編集
		private void cynodorTimeCodeCtrl_onTimeCodeChanged( object sender, TimeCodeCtrlEventArgs e )
		{
			// Needs a parent with a DataManager, a loaded playlist, a current event and a base
			// timecode, and returns silently at the first one missing. Before merging, a missing
			// mark is filled in from the event at the player's frame rate. With event mark-in 300
			// and play length 600 frames, editing In while Out is empty sets Out to 900. Editing
			// Out while In is empty, or Dur while both are empty, sets In to 300.
			if( sender == null ) return;

			CynodorTimeCodeCtrl tmpCtrl = ( CynodorTimeCodeCtrl )sender;
			var form = this.m_parentPlayerMainForm;
			if( form == null
				|| form.DataManager == null )
			{
				return;
			}

			var pl = AfxGetApp.Database.GetPlaylist( this.m_loadedMaterialID );
			if( pl == null ) return;

			var ev = AfxGetApp.Database.GetEvent( this.m_currentEventID );
			if( ev == null ) return;

			TimeCode baseTC = null;
			if( this.m_parentPlayerMainForm?.PlayoutDev?.Status != null )
			{
				baseTC = this.m_parentPlayerMainForm.PlayoutDev.Status.CurrentTimecode;
				if( baseTC == null || baseTC.IsNoinfo )
				{
					baseTC = this.m_parentPlayerMainForm.PlayoutDev.NewTimeCode( 0 );
				}
			}
			if( baseTC == null ) return;
			// The helper's base is the event's trimmed zero position, not the playhead.
			baseTC.HighRateMode = this.HighRateMode;
			//baseTC の値でtryparseしている
			var tmpInfo = new AfxGetApp.General.TCInOutDurChangeItem()
			{
				e = e,
				SenderTC = tmpCtrl,
				InTC = this.timeMarkInTC,
				OutTC = this.timeMarkOutTC,
				DurTC = this.timeMarkInOutDurTC,
				BaseTimeCode = AfxGetApp.Database.GetEventTimeCodeInTrim( ev, baseTC.New( 0 ) ),
			};

			// Playerの状態から足りない分を補い、重複チェックを行う。
			var playerTC = AfxGetApp.Player.GetPlayerTimeCode( this.m_parentPlayerMainForm.PlayoutDev );
			if( playerTC != null )
			{
				playerTC.HighRateMode = tmpInfo.BaseTimeCode.HighRateMode;
				// A control that was cleared (IsNullTimeCode) gets no fill-in for the other mark.
				if( tmpInfo.SenderTC == tmpInfo.InTC && tmpInfo.SenderTC.IsNullTimeCode == false )
				{//nullの場合、補填が登録されない為
					if( form.DataManager.ValidMarkInOut.IsMarkOutEmpty() )
					{
						// InとDurが有り、OutがないときOut側に現在のイベント長を入れる（開始frameか終了frameか判定する）		
						form.DataManager.ValidMarkInOut.MarkOutFrame = ev.GetMarkInFrame( playerTC.FrameRate.CommonFraction ) + ev.GetPlayLength( playerTC.FrameRate.CommonFraction );
					}
				}
				else if( tmpInfo.SenderTC == tmpInfo.OutTC && tmpInfo.SenderTC.IsNullTimeCode == false )
				{
					// OutとDurが有り、InがないときIn側に現在のイベント長を入れる（開始frameか終了frameか判定する）		
					if( form.DataManager.ValidMarkInOut.IsMarkInEmpty() )
					{
						form.DataManager.ValidMarkInOut.MarkInFrame = ev.GetMarkInFrame( playerTC.FrameRate.CommonFraction );
					}
				}
				else if( tmpInfo.SenderTC == tmpInfo.DurTC && tmpInfo.SenderTC.IsNullTimeCode == false )
				{//nullの場合、補填が登録されない為
					if( form.DataManager.ValidMarkInOut.IsMarkInEmpty() && form.DataManager.ValidMarkInOut.IsMarkOutEmpty() )
					{
						// Durのみが編集されており、インアウト点が未設定のとき、インアウト点に現在のイベント長を入れる（開始frameか終了frameか判定する）
						form.DataManager.ValidMarkInOut.MarkInFrame = ev.GetMarkInFrame( playerTC.FrameRate.CommonFraction );
					}
				}
			}

			// Assigned after the fill-ins so the merge sees them, and the merge can update the
			// item through ref.
			tmpInfo.ValidMarkInOutData = form.DataManager.ValidMarkInOut;
			AfxGetApp.General.UpdateTimeCodeInOutDurChanged( ref tmpInfo );

			// The Set button follows the merged validity; the parent then refreshes its own in/out
			// controls.
			this.UpdateMarkSetBtnCtrl( tmpInfo.ValidMarkInOutData );
			this.m_parentPlayerMainForm.UpdateMarkInOutCtrl( true );

			//エレメントがTimelineの場合
			if( ev.IsTimelineEvent )
			{
				DataManager dm = this.m_parentPlayerMainForm.DataManager;
				var frameRateConv = dm.GetConvFrameRate();
				var markIn = dm.ValidMarkInOut.MarkInFrame;
				var markOut = dm.ValidMarkInOut.MarkOutFrame;
				// AutoStuff,Insertであり、インアウト点設定前に重複チェック
				timeMarkInOutDurTC.ShowErrorDraw = !( ev.PlaylistHelper as Cytaria.Contents.Database.TimelinePlaylist ).CanSetMarkInOut( ev, frameRateConv.FrameRateTo.CommonFraction, markIn, markOut );
			}
		}

		private void btnProperty_Click( object sender, EventArgs e )
		{
			Operation.Info( "WorkstationPlayerEditableCurrentEventForm::btnProperty_Click()" );
			// IDs of 0 or below mean no playlist is loaded.
			if( m_loadedMaterialID <= 0 ) return;

			bool isSyncLoadedMaterial = AfxGetApp.Player.IsLoadedMaterialBySyncMode( m_loadedMaterialID );

			// Modal; the last selected tab is passed in and saved back, so the next dialog opens
			// on the same tab.
			PropertyPlaylistMainForm wnd = new PropertyPlaylistMainForm( m_loadedMaterialID, isSyncLoadedMaterial, AfxGetApp.General.SelectedTabIndex_PropertyPlaylist );
			wnd.ShowDialog();
			AfxGetApp.General.SelectedTabIndex_PropertyPlaylist = wnd.SelectedTabIndex;

			//update screen and message queue
			AfxGetApp.Util.PeekPaintMessage();
		}

		/// <summary>
		/// Writes the pending marks to the current event. For timeline events an overlap warning
		/// aborts the write. The channel may also cancel when the event is affected during play.
		/// PlaylistBuilder is suspended around the database write, and the scrubber is
		/// re-initialised only when SetEventInOut reports success.
		/// </summary>
		private void btnSetInOut_Click( object sender, EventArgs e )
		{
			Operation.Info( "WorkstationPlayerEditableCurrentEventForm::btnSetInOut_Click()" );

			if( this.m_parentPlayerMainForm == null ) return;

			var form = this.m_parentPlayerMainForm;
			if( form != null )
			{
				var ev = AfxGetApp.Database.GetEvent( this.m_currentEventID );
				if( ev == null ) return;

				//エレメントがTimelineの場合
				if( ( ev != null ) && ( ev.IsTimelineEvent ) )
				{
					DataManager dm = form.DataManager;
					var frameRate = dm.GetConvFrameRate().FrameRateTo.CommonFraction;
					var markIn = dm.ValidMarkInOut.MarkInFrame;
					var markOut = dm.ValidMarkInOut.MarkOutFrame;
					// AutoStuff,Insertであり、インアウト点設定前に重複チェック
					if( ( ev.PlaylistHelper as Cytaria.Contents.Database.TimelinePlaylist ).CanSetMarkInOut( ev, frameRate, markIn, markOut ) == false )
					{
						var wnd = new ObmeZo.CynodorMessageDialogWindow();
						string text = Resource.Workstation.Resources.Str_Property_EventDuration_Message;
						string caption = Resource.Workstation.Resources.Str_Property_TimelinePlaylist_Caption;
						wnd.Show( text, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
						return;
					}
				}

				// update It/Ot GUI
				if( AfxGetApp.Channel.IsCancelPlayPlayByEventUpdate( form.PlayoutDev, ev.EventIndex, new List<int>() { ev.EventIndex }, true ) )
				{
					// Play中のエレメント上書きをキャンセルした場合
					return;
				}
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				try
				{
					// Suspend and Resume are paired in try/finally, so an exception from
					// SetEventInOut still resumes the builder and restores the cursor.
					PlaylistBuilder.Instance.Suspend();
					// set It/ot
					if( AfxGetApp.Database.SetEventInOut( form.DataManager ) )
					{
						form.InitScrubberBarSetting();
					}
				}
				finally
				{
					PlaylistBuilder.Instance.Resume();
					System.Windows.Forms.Cursor.Current = Cursors.Default;
				}
			}
		}

		private void OnPlaylistBuilder_Updated( object sender, EventArgs e )
		{
			// Handles two argument kinds. SenderEventArgs with a Material sender triggers a
			// material sync, and PlaylistEventArgs with a positive playlist ID triggers an event
			// sync; anything else is ignored. Invoke is synchronous, so the raising thread waits
			// until the form has refreshed.
			if( !AfxGetApp.BinContents.IsDBEventAvailable() ) return;

			if( e is SenderEventArgs )
			{
				var args = ( SenderEventArgs )e;
				Material mat = null;
				if( sender is Material ) mat = ( Material )sender;
				if( mat != null && mat.MaterialObject != null )
				{
					int targetMaterialID = mat.MaterialObject.MaterialID;
					if( this.InvokeRequired )
					{
						this.Invoke( new SyncPlaylistEditableFormDelegate( this.SyncPlaylistEditableForm ), new object[] { targetMaterialID } );
					}
					else
					{
						this.SyncPlaylistEditableForm( targetMaterialID );
					}
				}
			}
			else if( e is PlaylistEventArgs )
			{
				PlaylistEventArgs args = ( PlaylistEventArgs )e;
				if( args.PlaylistId > 0 )
				{
					int playlistID = args.PlaylistId;
					List<int> eventIDList = args.EventIdList;
					if( this.InvokeRequired )
					{
						this.Invoke( new SyncCurrentEventFormDelegate( this.SyncCurrentEventForm ), new object[] { playlistID, eventIDList } );
					}
					else
					{
						this.SyncCurrentEventForm( playlistID, eventIDList );
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// The PlaylistBuilder singleton, AfxGetApp.General and the config item outlive this
			// form, and a .NET event keeps a reference to each subscriber. Unsubscribing here lets
			// the form be collected and stops callbacks into disposed controls.
			if( disposing )
			{
				PlaylistBuilder.Instance.Updated -= this.OnPlaylistBuilder_Updated;
				AfxGetApp.General.onTagTextBoxPopupItemUpdated -= this.OnTagTextBoxCtrl_PopupUpdated;
				if( this.m_timecodeDisplayItem != null )
				{
					this.m_timecodeDisplayItem.ValueChanged -= this.m_timecodeDisplayChanged;
				}
			}
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelPlaylistTag = new CynodorLabelCtrl();
			this.labelPlaylistLength = new CynodorLabelCtrl();
			this.textWrapPlaylistTag = new CynodorTagTextBoxWrapCtrl();
			this.btnProperty = new CynodorImageButtonCtrl();
			this.textWrapPlaylist = new CynodorTextBoxWrapCtrl();
			this.labelPlaylistName = new CynodorLabelCtrl();
			this.groupCurrentEventInfo = new CynodorGroupBoxCtrl();
			this.labelMarkInOutDurTC = new CynodorLabelCtrl();
			this.labelMarkOutTC = new CynodorLabelCtrl();
			this.labelEventClip = new CynodorLabelCtrl();
			this.labelMarkInTC = new CynodorLabelCtrl();
			this.btnSetInOut = new CynodorButtonCtrl();
			this.timeMarkInOutDurTC = new CynodorTimeCodeCtrl();
			this.timeMarkOutTC = new CynodorTimeCodeCtrl();
			this.timeMarkInTC = new CynodorTimeCodeCtrl();
			this.textEventWrapClip = new CynodorTextBoxWrapCtrl();
			this.labelCurrentEventInOutDur = new CynodorLabelCtrl();
			this.labelCurrentEventOut = new CynodorLabelCtrl();
			this.labelCurrentEventIn = new CynodorLabelCtrl();
			this.labelCurrentEventName = new CynodorLabelCtrl();
			this.labelPlaylistLengthTC = new CynodorLabelCtrl();
			this.groupCurrentEventInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelPlaylistTag
			// 
			this.labelPlaylistTag.AutoSize = true;
			this.labelPlaylistTag.BackColor = Color.Transparent;
			this.labelPlaylistTag.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelPlaylistTag.Location = new Point( 5, 34 );
			this.labelPlaylistTag.Name = "labelPlaylistTag";
			this.labelPlaylistTag.Size = new Size( 32, 14 );
			this.labelPlaylistTag.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelPlaylistTag.TabIndex = 2;
			this.labelPlaylistTag.Text = "Tag:";
			this.labelPlaylistTag.TextAlign = ContentAlignment.TopRight;
			// 
			// labelPlaylistLength
			// 
			this.labelPlaylistLength.AutoSize = true;
			this.labelPlaylistLength.BackColor = Color.Transparent;
			this.labelPlaylistLength.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelPlaylistLength.Location = new Point( 5, 60 );
			this.labelPlaylistLength.Name = "labelPlaylistLength";
			this.labelPlaylistLength.Size = new Size( 50, 14 );
			this.labelPlaylistLength.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelPlaylistLength.TabIndex = 4;
			this.labelPlaylistLength.Text = "Length:";
			this.labelPlaylistLength.TextAlign = ContentAlignment.TopRight;
			// 
			// textWrapPlaylistTag
			// 
			this.textWrapPlaylistTag.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left )
						| AnchorStyles.Right ) ) );
			this.textWrapPlaylistTag.Location = new Point( 93, 30 );
			this.textWrapPlaylistTag.Name = "textWrapPlaylistTag";
			this.textWrapPlaylistTag.Padding = new Padding( 4, 4, 4, 4 );
			this.textWrapPlaylistTag.Size = new Size( 222, 20 );
			this.textWrapPlaylistTag.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.textWrapPlaylistTag.TabIndex = 3;
			// 
			// btnProperty
			// 
			this.btnProperty.Anchor = ( ( AnchorStyles )( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
			this.btnProperty.BackColor = Color.Transparent;
			this.btnProperty.ButtonImages = null;
			this.btnProperty.ColorTransparent = Color.Empty;
			this.btnProperty.Location = new Point( 321, 2 );
			this.btnProperty.Name = "btnProperty";
			this.btnProperty.Size = new Size( 30, 27 );
			this.btnProperty.StateImageNo1 = ObmeZo.CynodorImageButtonCtrl.State.Normal;
			this.btnProperty.StateImageNo2 = ObmeZo.CynodorImageButtonCtrl.State.MouseOver;
			this.btnProperty.StateImageNo3 = ObmeZo.CynodorImageButtonCtrl.State.Pressed;
			this.btnProperty.StateImageNo4 = ObmeZo.CynodorImageButtonCtrl.State.Disabled;
			this.btnProperty.StateImageNo5 = ObmeZo.CynodorImageButtonCtrl.State.Off;
			this.btnProperty.TabIndex = 6;
			this.btnProperty.Text = "property";
			this.btnProperty.UseVisualStyleBackColor = true;
			this.btnProperty.Click += new EventHandler( this.btnProperty_Click );
			// 
			// textWrapPlaylist
			// 
			this.textWrapPlaylist.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left )
						| AnchorStyles.Right ) ) );
			this.textWrapPlaylist.Location = new Point( 93, 5 );
			this.textWrapPlaylist.Name = "textWrapPlaylist";
			this.textWrapPlaylist.Padding = new Padding( 4, 4, 4, 4 );
			this.textWrapPlaylist.Size = new Size( 222, 20 );
			this.textWrapPlaylist.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.textWrapPlaylist.TabIndex = 1;
			// 
			// labelPlaylistName
			// 
			this.labelPlaylistName.BackColor = Color.Transparent;
			this.labelPlaylistName.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelPlaylistName.Location = new Point( 5, 3 );
			this.labelPlaylistName.Name = "labelPlaylistName";
			this.labelPlaylistName.Size = new Size( 84, 29 );
			this.labelPlaylistName.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelPlaylistName.TabIndex = 0;
			this.labelPlaylistName.Text = "Playlist:";
			this.labelPlaylistName.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupCurrentEventInfo
			// 
			this.groupCurrentEventInfo.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left )
						| AnchorStyles.Right ) ) );
			this.groupCurrentEventInfo.BackColor = Color.FromArgb( ( ( int )( ( ( byte )( 33 ) ) ) ), ( ( int )( ( ( byte )( 32 ) ) ) ), ( ( int )( ( ( byte )( 33 ) ) ) ) );
			this.groupCurrentEventInfo.Controls.Add( this.labelMarkInOutDurTC );
			this.groupCurrentEventInfo.Controls.Add( this.labelMarkOutTC );
			this.groupCurrentEventInfo.Controls.Add( this.labelEventClip );
			this.groupCurrentEventInfo.Controls.Add( this.labelMarkInTC );
			this.groupCurrentEventInfo.Controls.Add( this.btnSetInOut );
			this.groupCurrentEventInfo.Controls.Add( this.timeMarkInOutDurTC );
			this.groupCurrentEventInfo.Controls.Add( this.timeMarkOutTC );
			this.groupCurrentEventInfo.Controls.Add( this.timeMarkInTC );
			this.groupCurrentEventInfo.Controls.Add( this.textEventWrapClip );
			this.groupCurrentEventInfo.Controls.Add( this.labelCurrentEventInOutDur );
			this.groupCurrentEventInfo.Controls.Add( this.labelCurrentEventOut );
			this.groupCurrentEventInfo.Controls.Add( this.labelCurrentEventIn );
			this.groupCurrentEventInfo.Controls.Add( this.labelCurrentEventName );
			this.groupCurrentEventInfo.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.groupCurrentEventInfo.Location = new Point( 4, 85 );
			this.groupCurrentEventInfo.Margin = new Padding( 0, 0, 0, 0 );
			this.groupCurrentEventInfo.Name = "groupCurrentEventInfo";
			this.groupCurrentEventInfo.Padding = new Padding( 0, 0, 0, 0 );
			this.groupCurrentEventInfo.Size = new Size( 392, 129 );
			this.groupCurrentEventInfo.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.groupCurrentEventInfo.TabIndex = 7;
			this.groupCurrentEventInfo.TabStop = false;
			this.groupCurrentEventInfo.Text = "Current Event";
			// 
			// labelMarkInOutDurTC
			// 
			this.labelMarkInOutDurTC.BackColor = Color.Transparent;
			this.labelMarkInOutDurTC.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelMarkInOutDurTC.Location = new Point( 302, 100 );
			this.labelMarkInOutDurTC.Name = "labelMarkInOutDurTC";
			this.labelMarkInOutDurTC.Size = new Size( 80, 14 );
			this.labelMarkInOutDurTC.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelMarkInOutDurTC.TabIndex = 11;
			this.labelMarkInOutDurTC.Text = "(none)";
			// 
			// labelMarkOutTC
			// 
			this.labelMarkOutTC.BackColor = Color.Transparent;
			this.labelMarkOutTC.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelMarkOutTC.Location = new Point( 302, 76 );
			this.labelMarkOutTC.Name = "labelMarkOutTC";
			this.labelMarkOutTC.Size = new Size( 80, 14 );
			this.labelMarkOutTC.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelMarkOutTC.TabIndex = 8;
			this.labelMarkOutTC.Text = "(none)";
			// 
			// labelEventClip
			// 
			this.labelEventClip.BackColor = Color.Transparent;
			this.labelEventClip.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelEventClip.Location = new Point( 302, 26 );
			this.labelEventClip.Name = "labelEventClip";
			this.labelEventClip.Size = new Size( 80, 14 );
			this.labelEventClip.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelEventClip.TabIndex = 2;
			this.labelEventClip.Text = "(none)";
			// 
			// labelMarkInTC
			// 
			this.labelMarkInTC.BackColor = Color.Transparent;
			this.labelMarkInTC.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelMarkInTC.Location = new Point( 302, 52 );
			this.labelMarkInTC.Name = "labelMarkInTC";
			this.labelMarkInTC.Size = new Size( 80, 14 );
			this.labelMarkInTC.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelMarkInTC.TabIndex = 5;
			this.labelMarkInTC.Text = "(none)";
			// 
			// btnSetInOut
			// 
			this.btnSetInOut.Location = new Point( 178, 98 );
			this.btnSetInOut.Name = "btnSetInOut";
			this.btnSetInOut.Size = new Size( 75, 23 );
			this.btnSetInOut.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.btnSetInOut.TabIndex = 12;
			this.btnSetInOut.Text = "Set";
			this.btnSetInOut.UseVisualStyleBackColor = true;
			this.btnSetInOut.Click += new EventHandler( this.btnSetInOut_Click );
			// 
			// timeMarkInOutDurTC
			// 
			this.timeMarkInOutDurTC.AllowAddSubEdit = true;
			this.timeMarkInOutDurTC.AllowMouseDragUpDown = true;
			this.timeMarkInOutDurTC.AutoTimeCodeSetting = true;
			this.timeMarkInOutDurTC.BackColor = Color.FromArgb( ( ( int )( ( ( byte )( 49 ) ) ) ), ( ( int )( ( ( byte )( 52 ) ) ) ), ( ( int )( ( ( byte )( 49 ) ) ) ) );
			this.timeMarkInOutDurTC.BorderStyle = BorderStyle.FixedSingle;
			this.timeMarkInOutDurTC.DeltaPixel = 5;
			this.timeMarkInOutDurTC.DownAjustPixel = -7;
			this.timeMarkInOutDurTC.DropFrame = true;
			this.timeMarkInOutDurTC.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.timeMarkInOutDurTC.InvalidTimeCodeText = '-';
			this.timeMarkInOutDurTC.Location = new Point( 92, 98 );
			this.timeMarkInOutDurTC.Name = "timeMarkInOutDurTC";
			this.timeMarkInOutDurTC.ShowErrorDraw = false;
			this.timeMarkInOutDurTC.Size = new Size( 80, 22 );
			this.timeMarkInOutDurTC.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.timeMarkInOutDurTC.TabIndex = 10;
			this.timeMarkInOutDurTC.Text = "--:--:--;--";
			this.timeMarkInOutDurTC.UpAjustPixel = -5;
			this.timeMarkInOutDurTC.VideoRate = 30000;
			this.timeMarkInOutDurTC.VideoScale = 1001;
			// 
			// timeMarkOutTC
			// 
			this.timeMarkOutTC.AllowAddSubEdit = true;
			this.timeMarkOutTC.AllowMouseDragUpDown = true;
			this.timeMarkOutTC.AutoTimeCodeSetting = true;
			this.timeMarkOutTC.BackColor = Color.FromArgb( ( ( int )( ( ( byte )( 49 ) ) ) ), ( ( int )( ( ( byte )( 52 ) ) ) ), ( ( int )( ( ( byte )( 49 ) ) ) ) );
			this.timeMarkOutTC.BorderStyle = BorderStyle.FixedSingle;
			this.timeMarkOutTC.DeltaPixel = 5;
			this.timeMarkOutTC.DownAjustPixel = -7;
			this.timeMarkOutTC.DropFrame = true;
			this.timeMarkOutTC.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.timeMarkOutTC.InvalidTimeCodeText = '-';
			this.timeMarkOutTC.Location = new Point( 92, 74 );
			this.timeMarkOutTC.Name = "timeMarkOutTC";
			this.timeMarkOutTC.ShowErrorDraw = false;
			this.timeMarkOutTC.Size = new Size( 80, 22 );
			this.timeMarkOutTC.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.timeMarkOutTC.TabIndex = 7;
			this.timeMarkOutTC.Text = "--:--:--;--";
			this.timeMarkOutTC.UpAjustPixel = -5;
			this.timeMarkOutTC.VideoRate = 30000;
			this.timeMarkOutTC.VideoScale = 1001;
			// 
			// timeMarkInTC
			// 
			this.timeMarkInTC.AllowAddSubEdit = true;
			this.timeMarkInTC.AllowMouseDragUpDown = true;
			this.timeMarkInTC.AutoTimeCodeSetting = true;
			this.timeMarkInTC.BackColor = Color.FromArgb( ( ( int )( ( ( byte )( 49 ) ) ) ), ( ( int )( ( ( byte )( 52 ) ) ) ), ( ( int )( ( ( byte )( 49 ) ) ) ) );
			this.timeMarkInTC.BorderStyle = BorderStyle.FixedSingle;
			this.timeMarkInTC.DeltaPixel = 5;
			this.timeMarkInTC.DownAjustPixel = -7;
			this.timeMarkInTC.DropFrame = true;
			this.timeMarkInTC.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.timeMarkInTC.InvalidTimeCodeText = '-';
			this.timeMarkInTC.Location = new Point( 92, 50 );
			this.timeMarkInTC.Name = "timeMarkInTC";
			this.timeMarkInTC.ShowErrorDraw = false;
			this.timeMarkInTC.Size = new Size( 80, 22 );
			this.timeMarkInTC.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.timeMarkInTC.TabIndex = 4;
			this.timeMarkInTC.Text = "--:--:--;--";
			this.timeMarkInTC.UpAjustPixel = -5;
			this.timeMarkInTC.VideoRate = 30000;
			this.timeMarkInTC.VideoScale = 1001;
			// 
			// textEventWrapClip
			// 
			this.textEventWrapClip.Anchor = ( ( AnchorStyles )( ( ( AnchorStyles.Top | AnchorStyles.Left )
						| AnchorStyles.Right ) ) );
			this.textEventWrapClip.Location = new Point( 90, 22 );
			this.textEventWrapClip.Name = "textEventWrapClip";
			this.textEventWrapClip.Padding = new Padding( 4, 4, 4, 4 );
			this.textEventWrapClip.Size = new Size( 222, 20 );
			this.textEventWrapClip.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.textEventWrapClip.TabIndex = 1;
			// 
			// labelCurrentEventInOutDur
			// 
			this.labelCurrentEventInOutDur.AutoSize = true;
			this.labelCurrentEventInOutDur.BackColor = Color.Transparent;
			this.labelCurrentEventInOutDur.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelCurrentEventInOutDur.Location = new Point( 13, 100 );
			this.labelCurrentEventInOutDur.Name = "labelCurrentEventInOutDur";
			this.labelCurrentEventInOutDur.Size = new Size( 30, 14 );
			this.labelCurrentEventInOutDur.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelCurrentEventInOutDur.TabIndex = 9;
			this.labelCurrentEventInOutDur.Text = "Dur:";
			this.labelCurrentEventInOutDur.TextAlign = ContentAlignment.TopRight;
			// 
			// labelCurrentEventOut
			// 
			this.labelCurrentEventOut.AutoSize = true;
			this.labelCurrentEventOut.BackColor = Color.Transparent;
			this.labelCurrentEventOut.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelCurrentEventOut.Location = new Point( 13, 76 );
			this.labelCurrentEventOut.Name = "labelCurrentEventOut";
			this.labelCurrentEventOut.Size = new Size( 32, 14 );
			this.labelCurrentEventOut.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelCurrentEventOut.TabIndex = 6;
			this.labelCurrentEventOut.Text = "Out:";
			this.labelCurrentEventOut.TextAlign = ContentAlignment.TopRight;
			// 
			// labelCurrentEventIn
			// 
			this.labelCurrentEventIn.AutoSize = true;
			this.labelCurrentEventIn.BackColor = Color.Transparent;
			this.labelCurrentEventIn.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelCurrentEventIn.Location = new Point( 13, 52 );
			this.labelCurrentEventIn.Name = "labelCurrentEventIn";
			this.labelCurrentEventIn.Size = new Size( 22, 14 );
			this.labelCurrentEventIn.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelCurrentEventIn.TabIndex = 3;
			this.labelCurrentEventIn.Text = "In:";
			this.labelCurrentEventIn.TextAlign = ContentAlignment.TopRight;
			// 
			// labelCurrentEventName
			// 
			this.labelCurrentEventName.AutoSize = true;
			this.labelCurrentEventName.BackColor = Color.Transparent;
			this.labelCurrentEventName.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelCurrentEventName.Location = new Point( 13, 26 );
			this.labelCurrentEventName.Name = "labelCurrentEventName";
			this.labelCurrentEventName.Size = new Size( 43, 14 );
			this.labelCurrentEventName.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelCurrentEventName.TabIndex = 0;
			this.labelCurrentEventName.Text = "Event:";
			this.labelCurrentEventName.TextAlign = ContentAlignment.TopRight;
			// 
			// labelPlaylistLengthTC
			// 
			this.labelPlaylistLengthTC.BackColor = Color.Transparent;
			this.labelPlaylistLengthTC.ForeColor = Color.FromArgb( ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
			this.labelPlaylistLengthTC.Location = new Point( 93, 60 );
			this.labelPlaylistLengthTC.Name = "labelPlaylistLengthTC";
			this.labelPlaylistLengthTC.Size = new Size( 80, 14 );
			this.labelPlaylistLengthTC.SkinGetMode = ObmeZo.SkinGetType.Normal;
			this.labelPlaylistLengthTC.TabIndex = 5;
			this.labelPlaylistLengthTC.Text = "(none)";
			// 
			// WorkstationPlayerEditableCurrentEventForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size( 400, 224 );
			this.Controls.Add( this.labelPlaylistLengthTC );
			this.Controls.Add( this.groupCurrentEventInfo );
			this.Controls.Add( this.btnProperty );
			this.Controls.Add( this.textWrapPlaylist );
			this.Controls.Add( this.labelPlaylistName );
			this.Controls.Add( this.textWrapPlaylistTag );
			this.Controls.Add( this.labelPlaylistLength );
			this.Controls.Add( this.labelPlaylistTag );
			this.Name = "WorkstationPlayerEditableCurrentEventForm";
			this.Padding = new Padding( 1, 1, 1, 1 );
			this.Text = "WorkstationPlayerEditableEventForm";
			this.groupCurrentEventInfo.ResumeLayout( false );
			this.groupCurrentEventInfo.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		private CynodorLabelCtrl labelPlaylistTag;
		private CynodorLabelCtrl labelPlaylistLength;
		private CynodorTagTextBoxWrapCtrl textWrapPlaylistTag;
		private CynodorImageButtonCtrl btnProperty;
		private CynodorTextBoxWrapCtrl textWrapPlaylist;
		private CynodorLabelCtrl labelPlaylistName;
		private CynodorGroupBoxCtrl groupCurrentEventInfo;
		private CynodorTextBoxWrapCtrl textEventWrapClip;
		private CynodorLabelCtrl labelCurrentEventInOutDur;
		private CynodorLabelCtrl labelCurrentEventOut;
		private CynodorLabelCtrl labelCurrentEventIn;
		private CynodorLabelCtrl labelCurrentEventName;
		private CynodorTimeCodeCtrl timeMarkOutTC;
		private CynodorTimeCodeCtrl timeMarkInTC;
		private CynodorButtonCtrl btnSetInOut;
		private CynodorTimeCodeCtrl timeMarkInOutDurTC;
		private CynodorLabelCtrl labelPlaylistLengthTC;
		private CynodorLabelCtrl labelMarkInOutDurTC;
		private CynodorLabelCtrl labelMarkOutTC;
		private CynodorLabelCtrl labelEventClip;
		private CynodorLabelCtrl labelMarkInTC;
		#endregion
	}
}

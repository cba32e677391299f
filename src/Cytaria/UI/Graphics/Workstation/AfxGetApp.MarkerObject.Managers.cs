/*
 * Turns clip and playlist markers into numbered rows for a marker list and a scrubber bar, and
 * ties those rows to a recorder or playout device. MarkerObject converts a marker's frame position
 * into a displayed timecode relative to the clip start. Manager listens to clip, playlist and
 * config events, re-raises OnUpdated only for the material currently loaded, keeps Selected
 * limited to rows that still exist, and re-selects a newly added marker once its row appears.
 * ManagerR1 and ManagerPx supply device-specific material, position, base timecode and frame rate;
 * ManagerPx also filters markers and performs cue-up seeks. Rows are rebuilt on every list
 * request, so navigation relies on MarkerObject equality to find the current row again.
 */
using Cytaria.UI;
using Cytaria.UI.Graphics;
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using ObmeZo;
using static ObmeZo.CynodorScrubberBarCtrl;
using Cytaria.Contents.Marker;
using Cytaria.Log.Util;

namespace Cytaria.UI.Graphics.Workstation
{
	public sealed partial class AfxGetApp
	{
		public partial class MarkerObject
        {
            /// <summary>
            /// Start timecode of the clip, shifted back by its mark-in; the constructor adds it to
            /// Position to produce the displayed TimeCode.
            /// </summary>
            protected UI.TimeCode StartTC;
            /// <summary>
            /// Set together with TimeCode and Comment at construction, so they keep the constructed
            /// values if the public properties are later reassigned.
            /// </summary>
            protected UI.TimeCode curTimeCode;
            protected string curComment;
            public string No { get; set; }
            public string EventName { get; set; }
            public TimeCode TimeCode { get; set; }
            public string Comment { get; set; }
            /// <summary>
            /// The marker's frame offset expressed as a timecode in the base timecode's frame rate.
            /// </summary>
            public TimeCode Position { get; set; }
            public TimeCode BaseTC { get; set; }
            /// <summary>
            /// Video length of the clip in the base frame rate.
            /// </summary>
            public long MaxPosition { get; set; }
            /// <summary>
            /// Always 0 after the shown constructor.
            /// </summary>
            public long MarkInFrame { get; set; }
            public MarkerData<Clip> ClipMarker { get; set; }
            public MarkerData<Event> EventMarker { get; set; }
			/// <summary>
			/// Null when the row was not built from a clip marker.
			/// </summary>
			public Clip Clip
            {
                get { return (ClipMarker != null) ? ClipMarker.DataSource : null; }
            }
            public Event Event
            {
                get { return (EventMarker != null) ? EventMarker.DataSource : null; }
            }
            /// <summary>
            /// Two rows are equal when their ClipMarker, EventMarker and Event compare equal with
            /// ==. Rows are rebuilt on every list request, and this is what lets Array.IndexOf and
            /// Contains match a stale selected row to its fresh copy.
            /// </summary>
            override public bool Equals(object obj)
            {
                MarkerObject item = obj as MarkerObject;
                if (item == null)
                {
                    return false;
                }

                return this.ClipMarker == item.ClipMarker
                    && this.EventMarker == item.EventMarker
                    && this.Event == item.Event;
            }
            override public int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Leaves every member unset, for derived types that fill them in themselves.
            /// </summary>
            protected MarkerObject()
            {
            }

            /// <summary>
            /// Builds a row from a clip marker; i is the zero-based index in the list being built.
            /// Any exception is logged at debug level and swallowed, leaving the row only partly
            /// filled.
            /// </summary>
            internal MarkerObject(TimeCode basetc, MarkerData<Clip> marker, int i)
            {
                try
                {
                    BaseTC = basetc;
                    ClipMarker = marker;
                    // All frame-count conversions in this constructor use this base-rate fraction.
                    Third.Common.Fraction framerate = basetc.FrameRate.CommonFraction;
                    Position = basetc.New(marker.GetFramePos(framerate));
                    MarkInFrame = 0;
                    StartTC = Clip.GetStartTimeCode(basetc.FrameRate);
                    // Fallback order: the clip's start timecode, then its base timecode, then zero
                    // in the base timecode's format.
                    if (StartTC == null || StartTC.IsNoinfo)
                    {
                        StartTC = Clip.GetBaseTimecode(basetc.FrameRate);
                        if (StartTC.IsNoinfo)
                        {
                            StartTC = basetc.NewZero();
                        }
                    }
                    else
                    {
                        // Subtracting the mark-in makes TimeCode equal start + (Position −
                        // mark-in). For example, start 01:00:00:00, mark-in 100 and a marker at
                        // frame 150 display as 01:00:00:00 plus 50 frames.
                        StartTC -= Clip.GetMarkInFrame(framerate);
                        StartTC = StartTC.NormalizedValue;
                    }
                    MaxPosition = Clip.GetVideoLength(basetc.FrameRate);
                    // One-based and zero-padded to three digits, so i = 4 gives "005".
                    No = string.Format("{0:000}", i + 1);
                    this.TimeCode = curTimeCode = Position + StartTC;
                    Comment = curComment = marker.Comment;
                }
                catch (Exception ex)
                {
                    Third.Common.Logger.Process.Debug("MarkerObject {0}", ex.Message);
                }
            }
        }

        public partial class MarkerManager
        {
            /// <summary>
            /// Controls that a marker property dialog exposes so manager code can bind and drive
            /// them.
            /// </summary>
            public interface IMarkerPropertyDlg
            {
                BindingSource BindingSource { get; }
                CynodorLabelCtrl LabelEventName { get; }
                CynodorLabelCtrl LabelEventNameText { get; }
                CynodorLabelCtrl LabelTimecodeText { get; }
                CynodorTimeCodeCtrl CynodorTimeCodeCtrl { get; }
                CynodorTextBoxWrapCtrl TextWrapComment { get; }
                ContextMenuStrip ContextMenuComment { get; }
                Control ButtonComment { get; }
                Control ButtonOK { get; }
                Control ButtonApply { get; }
            }

		    /// <summary>
		    /// Exposes the grid of a marker comment list dialog.
		    /// </summary>
		    public interface IMarkerCommentListDlg
            {
                DataGridView DataGridView { get; }
            }

            public partial class Manager
            {
                /// <summary>
                /// Does nothing when CanAddMarker is false. A playlist is replaced by its current
                /// event, so the marker attaches to that event. The new item's timecode string is
                /// stored in LastAddTimecode; the MarkerUpdated handlers use it to select the new
                /// row once it appears. When the edit dialog should be shown, the unsubmitted item
                /// is handed out through OnUpdated; otherwise it is submitted immediately.
                /// </summary>
                public void AddMarker(string comment)
                {
                    if (!CanAddMarker)
                    {
                        return;
                    }
                    object mat = GetCurrentMaterial();
                    if (mat is Playlist)
                    {
                        mat = GetCurrentEvent();
                    }
                    TimeCode tc = GetCurrentPosition();
                    AddMarkerObject item = new AddMarkerObject(mat, IsEditMode(), tc, comment);
                    LastAddTimecode = (string)item.TimeCode;

                    if (ShouldShowMarkerEditDialog)
                    {
                        OnUpdated(this, new AddMarkerEventArgs()
                        {
                            MarkerObj = item
                        });
                    }
                    else
                    {
                        item.SubmitChanges();
                    }
                }

                /// <summary>
                /// Forwards only when the updated clip is the current material. A sender that is
                /// not a Clip gives null, which matches only when nothing is loaded.
                /// </summary>
                void Clip_Updated(object sender, EventArgs e)
                {
                    Clip c = sender as Clip;
                    if (GetCurrentMaterial() == c)
                    {
                        OnUpdated(sender, e);
                    }
                }

                /// <summary>
                /// For each changed playlist that is the current material, an update is triggered
                /// by any of three checks, tried in order: meta-info flags other than thumbnail,
                /// rename and lock; a changed playlist property listed in ignorePlaylistProp; or a
                /// changed event property listed in ignoreEventProp. OnUpdated is raised once per
                /// matching entry.
                /// </summary>
                void Playlist_Changed(object sender, ChangedPlaylistsEventArgs e)
                {
                    Material mat = GetCurrentMaterial();
                    foreach (var item in e.PlaylistEventArgs)
                    {
                        bool should_update = false;
                        if (item.Helper == mat)
                        {
                            // Masks out the three flags, so a change carrying only Rename gives 0
                            // and does not trigger an update by itself.
                            if ((item.MetaInfo & ~(Cytaria.Contents.Database.MetaInfo.Thumbnail | Cytaria.Contents.Database.MetaInfo.Rename | Cytaria.Contents.Database.MetaInfo.Lock)) != 0)
                            {
                                should_update = true;
                            }
                            foreach (var chgprop in item.Properties)
                            {
                                if (ignorePlaylistProp.Contains(chgprop.Property)
                                  && !chgprop.NewValue.Equals(chgprop.OldValue))
                                {
                                    should_update = true;
                                    break;
                                }
                            }
                            // The event scan runs only if the earlier checks found nothing.
                            if (!should_update)
                            {
                                foreach (var event_list in item.ChangedEvents)
                                {
                                    foreach (var chgprop in event_list.Properties)
                                    {
                                        if (ignoreEventProp.Contains(chgprop.Property)
                                          && !chgprop.NewValue.Equals(chgprop.OldValue))
                                        {
                                            should_update = true;
                                            break;
                                        }
                                    }
                                    // Leaves the outer event loop once a qualifying property has
                                    // been found.
                                    if (should_update)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (should_update)
                            {
                                OnUpdated(sender, e);
                            }
                        }
                    }
                }

                /// <summary>
                /// Ignores notifications without a context. A Progress context passes only on its
                /// IsLast step; any other context type passes. It reacts when the event's playlist
                /// is the current material, or when any event in that playlist's DerivedEventList
                /// belongs to the current material.
                /// </summary>
                void Playlist_MarkerUpdated(object sender, MarkerEventArgs<Event> e)
                {
                    if (e.Context == null)
                    {
                        return;
                    }
                    MarkerObject.Progress prg = e.Context as MarkerObject.Progress;
                    if (prg != null && !prg.IsLast)
                    {
                        return;
                    }

                    Material mat = GetCurrentMaterial();
					Event evt = sender as Event;
					if (mat == evt.PlaylistHelper
						|| ((Material)evt.PlaylistHelper).DerivedEventList.Any(ev => ev.PlaylistHelper == mat))
					{
						MarkerObject[] cur_items = GetMarkerListItems();
						// Drops selected rows that no longer exist, matched through
						// MarkerObject.Equals against freshly built rows.
						Selected = Selected.Where(obj => cur_items.Contains(obj)).ToList();
						
						OnUpdated(sender, e);

						// マーカ情報リストが更新されたら次の処理をする
						if (LastAddTimecode != null)
						{
							// If several rows share the timecode, the last one wins. If none
							// matches yet, LastAddTimecode stays pending for a later update.
							MarkerObject item = cur_items.LastOrDefault(i => (string)i.TimeCode == LastAddTimecode);
							if (item != null)
							{
								LastAddTimecode = null;

								Selected = new List<MarkerObject>(new MarkerObject[] { item });
							}
						}
					}
				}

                /// <summary>
                /// Same flow as Playlist_MarkerUpdated, but it reacts only when the sender is the
                /// current clip.
                /// </summary>
                void Clip_MarkerUpdated(object sender, MarkerEventArgs<Clip> e)
                {
                    if (e.Context == null)
                    {
                        return;
                    }
                    MarkerObject.Progress prg = e.Context as MarkerObject.Progress;
                    if (prg != null && !prg.IsLast)
                    {
                        return;
                    }

                    if (GetCurrentMaterial() == sender as Clip)
					{
						MarkerObject[] cur_items = GetMarkerListItems();
						Selected = Selected.Where(obj => cur_items.Contains(obj)).ToList();
						OnUpdated(sender, e);

						// マーカ情報リストが更新されたら次の処理をする
						if (LastAddTimecode != null)
						{
							MarkerObject item = cur_items.LastOrDefault(i => (string)i.TimeCode == LastAddTimecode);
							if (item != null)
							{
								LastAddTimecode = null;

								Selected = new List<MarkerObject>(new MarkerObject[] { item });
							}
						}
					}
                }

                /// <summary>
                /// Every config change triggers a refresh, with no filtering.
                /// </summary>
                void Config_ValueChanged(object sender, EventArgs e)
                {
                    OnUpdated(sender, e);
                }
		
				/// <summary>
				/// Builds new rows from all markers of the current clip, numbered by position. Any
				/// other material, or none, yields an empty array rather than null.
				/// </summary>
				public virtual MarkerObject[] GetMarkerListItems()
                {
                    Clip clip = GetCurrentMaterial() as Clip;
					if (clip != null)
					{
						TimeCode basetc = GetBaseTimecode();
						return clip.Markers.Select(
							(m, i) => new MarkerObject(basetc, m, i)
						).ToArray();
					}
					return new MarkerObject[0];
                }

                /// <summary>
                /// Sets markers, or null when they are hidden from the scrub bar. When called off
                /// the control's thread, Control.Invoke runs the update synchronously on that
                /// thread.
                /// </summary>
                public void SetScrubberMarkers(CynodorScrubberBarCtrl ctrl)
                {
                    Action setScrubberMarkers = () =>
                    {
                        if (ShouldShowMarkersOnScrubBar)
                        {
                            ctrl.Markers = GetScrubberMarkerItems().AsReadOnly();
                        }
                        else
                        {
                            ctrl.Markers = null;
                        }
                    };

                    if (ctrl.InvokeRequired)
                    {
                        ctrl.Invoke(new MethodInvoker(() => setScrubberMarkers()));
                    }
                    else
                    {
                        setScrubberMarkers();
                    }
                }

                /// <summary>
                /// Finds the selected row by equality. Index 0 or not found (-1) does nothing;
                /// index 3, for example, selects and cues row 2.
                /// </summary>
                public void CueupPrevMarker()
                {
                    MarkerObject[] items = GetMarkerListItems();
                    MarkerObject curitem = Selected.First();
                    int index = Array.IndexOf(items, curitem);
                    if (0 < index)
                    {
                        curitem = items[--index];

                        Selected = new List<MarkerObject>(new MarkerObject[] { curitem });

                        Cueup(curitem);
                    }
                }
                /// <summary>
                /// A selected row that is not found gives index -1, which moves to row 0 whenever
                /// the list is non-empty. The last row does nothing.
                /// </summary>
                public void CueupNextMarker()
                {
                    MarkerObject[] items = GetMarkerListItems();
                    MarkerObject curitem = Selected.First();
                    int index = Array.IndexOf(items, curitem);
                    if (index < (items.Length - 1))
                    {
                        curitem = items[++index];

                        Selected = new List<MarkerObject>(new MarkerObject[] { curitem });

                        Cueup(curitem);
                    }
                }

                /// <summary>
                /// This and the two methods below act on the first selected row only, and do
                /// nothing when the selection is empty.
                /// </summary>
                public void CueupSelected()
                {
                    var item = Selected.FirstOrDefault();
                    if (item != null) Cueup(item);
                }

                public void CueupSelectedPause()
                {
                    var item = Selected.FirstOrDefault();
                    if (item != null) CueupPause(item);
                }

                public void CueupSelectedPlay()
                {
                    var item = Selected.FirstOrDefault();
                    if (item != null) CueupPlay(item);
                }

                /// <summary>
                /// Empty in the base class. ManagerPx overrides all three, while ManagerR1 does
                /// not, so on a recorder they have no effect.
                /// </summary>
                public virtual void Cueup(MarkerObject item)
                {
                }
                public virtual void CueupPause(MarkerObject item)
                {
                }
                public virtual void CueupPlay(MarkerObject item)
                {
                }
							};

			/// <summary>
			/// Manager for a Record device; it subscribes to VideoUpdated when constructed.
			/// </summary>
			class ManagerR1 : Manager
            {
                readonly Record record;
                /// <summary>
                /// Last engine state seen; it starts at DeviceState's default value until the first
                /// video update arrives.
                /// </summary>
                DeviceState estate;
                public ManagerR1(Record r)
                {
                    record = r;
                    record.VideoUpdated += record_VideoUpdated;
                }
				/// <summary>
				/// Refreshes controls only when the engine state differs from the cached one, so
				/// repeated updates with the same state cause no refresh.
				/// </summary>
				void record_VideoUpdated(object sender, VideoUpdatedEventArgs e)
				{
					if (estate != e.EngineState)
					{
						estate = e.EngineState;
						OnUpdated(sender, new UpdateCtrlsEventArgs());
					}
				}
                /// <summary>
                /// Adding is refused when the channel is locked, the engine is NotAvailable, or
                /// material is loaded while recording is stopped. Otherwise the base rule decides.
                /// </summary>
                public override bool CanAddMarker
                {
                    get
                    {
                        if (IsLockChannel)
                        {
                            return false;
                        }

                        if (estate == DeviceState.NotAvailable)
                        {
                            return false;
                        }

                        if (GetCurrentMaterial() != null && record.Status.IsStop)
                        {
                            return false;
                        }

                        return base.CanAddMarker;
                    }
                }
                /// <summary>
                /// Locked when the device is locked, or when remote is on and local operation is
                /// disabled.
                /// </summary>
                public override bool IsLockChannel
                {
                    get
                    {
                        return
                            Channel.IsLockDevice(record) ||
                            (Channel.IsRemoteOn(record) && !Config.IsLocalOperationEnabled(record));
                    }
                }
                protected override Material GetCurrentMaterial()
                {
                    return record.Status.CurrentMaterial;
                }
                /// <summary>
                /// Converts the recorder's elapsed position into a clip timecode.
                /// </summary>
                protected override TimeCode GetCurrentPosition()
                {
                    return record.ElapsedToClipTimeCode(record.Status.CurrentPosition);
                }
                protected override TimeCode GetBaseTimecode()
                {
					return record.Status.ClipPosition;
                }
                protected override Third.Common.Fraction GetCurrentFrameRate()
                {
                    return record.Status.FrameRate.CommonFraction;
                }
            }
            /// <summary>
            /// Manager for a Playout device. It rebuilds the list or refreshes controls depending
            /// on which status changed.
            /// </summary>
            class ManagerPx : Manager
            {
                readonly Playout playout;
                /// <summary>
                /// Falls back to channel 0 when there is no playout.
                /// </summary>
                ChannelType Channel { get { return playout?.Channel ?? 0; } }
                /// <summary>
                /// Queried on every use, so each returned timecode carries the current mode.
                /// </summary>
                bool HighRateMode { get { return Cytaria.UI.Manager.Instance.IsHighRateMode(Channel); } }
                public ManagerPx(Playout p)
                {
                    playout = p;
                    playout.StatusChanged += playout_StatusChanged;
                }
                /// <summary>
                /// Refused while the current media is Isrr or Oosr; otherwise the base rule
                /// decides.
                /// </summary>
                public override bool CanAddMarker
                {
                    get
                    {
                        MediaRegion media = playout.Status.CurrentMedia;
                        if(media == MediaRegion.Isrr || media == MediaRegion.Oosr)
                        {
                            return false;
                        }
                        return base.CanAddMarker;
                    }
                }
                /// <summary>
                /// A material change clears the selection and rebuilds the list. An event change
                /// rebuilds it but keeps the selection. Device, EtoE and internal-event changes
                /// only refresh controls. Other values are ignored.
                /// </summary>
                void playout_StatusChanged(object sender, StatusChangedEventArgs e)
                {
                    switch (e.Updated)
                    {
                        case UpdatedStatus.CurrentMaterial:
                            Selected = new List<MarkerObject>();
                            OnUpdated(sender, new UpdateMarkerListEventArgs());
                            break;
                        case UpdatedStatus.CurrentEvent:
                            OnUpdated(sender, new UpdateMarkerListEventArgs());
                            break;
                        case UpdatedStatus.DeviceState:
                        case UpdatedStatus.EtoE:
                        case UpdatedStatus.InternalEvent:
                            OnUpdated(sender, new UpdateCtrlsEventArgs());
                            break;
                    }
                }
                public override bool IsLockChannel
                {
                    // Locked whenever the channel cannot be edited.
                    get { return !AfxGetApp.Channel.CanEditChannel(Channel); }
                }
                protected override Material GetCurrentMaterial()
                {
                    return playout.Status.CurrentMaterial;
                }
                protected override Event GetCurrentEvent()
                {
                    return playout.Status.CurrentEvent;
                }
                protected override bool IsEditMode()
                {
                    return playout.EditMode;
                }
                /// <summary>
                /// Sets the high-rate flag on the returned timecode; a null position is returned as
                /// is.
                /// </summary>
                protected override TimeCode GetCurrentPosition()
                {
                    TimeCode tc = playout.Status.MediaPosition;
                    if (tc != null)
                    {
                        tc.HighRateMode = HighRateMode;
                    }
                    return tc;
                }
                protected override TimeCode GetBaseTimecode()
                {
					TimeCode tc = playout.Status.ClipPosition;
                    if (tc != null)
                    {
                        tc.HighRateMode = HighRateMode;
                    }
                    return tc;
                }
                protected override Third.Common.Fraction GetCurrentFrameRate()
                {
                    return playout.Status.FrameRate.CommonFraction;
                }
                /// <summary>
                /// For a clip still recording, only markers before the current video length are
                /// listed, measured in the clip's own rate. In sync play mode, only markers inside
                /// the range built from mark-in and play length are listed. Filtering happens
                /// before numbering: with markers at 10, 500 and 900 and length 600, two rows
                /// numbered 001 and 002 result. Other clips fall through to the base, which lists
                /// every marker.
                /// </summary>
                public override MarkerObject[] GetMarkerListItems()
                {
                    TimeCode basetc = GetBaseTimecode();
                    Material mat = GetCurrentMaterial();
                    Clip clip = mat as Clip;
					if (clip != null && clip.IsRecording())
					{
						UI.Fraction framerate = clip.GetVideoRate();
						long length = clip.GetVideoLength();
						return clip
								.Markers
								.Where(m => (m.GetFramePos(framerate.CommonFraction) < length))
								.Select((m, i) => new MarkerObject(basetc, m, i)).ToArray();
					}
					if(clip != null)
                    {
                        if (Config.IsSyncPlayMode(playout.Channel))
                        {
                            UI.Fraction framerate = basetc.FrameRate;
                            Range clip_range = new Range(clip.GetMarkInFrame(framerate.CommonFraction), clip.GetPlayLength(framerate.CommonFraction));
                            return clip
                                    .Markers
                                    .Where(m => (clip_range.Contains(m.GetFramePos(framerate.CommonFraction))))
                                    .Select((m, i) => new MarkerObject(basetc, m, i)).ToArray();
                        }
                    }
                    Playlist plist = mat as Playlist;
                    if (plist != null)
                    {
                        // In edit mode the rows come from the current event and are built with the
                        // playlist; otherwise they come from the playlist's own markers.
                        if (playout.EditMode)
                        {
                            return GetCurrentEvent().Markers.Select(
                                (m, i) => new MarkerObject(basetc, plist, m, i)
                            ).ToArray();
                        }
                        else
                        {
                            return plist.Markers.Select(
                                (m, i) => new MarkerObject(basetc, m, i)
                            ).ToArray();
                        }
                    }
                    return base.GetMarkerListItems();
                }
                /// <summary>
                /// Without edit mode, marks come from the current event's cue-up frames; in edit
                /// mode, from its markers. Selected rows of that event are then appended as
                /// SelectedCueUp at their Position. With no current event, the base list is used.
                /// </summary>
                protected override List<MarkerItem> GetScrubberMarkerItems()
                {
                    Event curEvent = GetCurrentEvent();
                    if(curEvent != null)
                    {
                        Third.Common.Fraction framerate = GetCurrentFrameRate();
						List<MarkerItem> items;
						if (!this.playout.EditMode)
						{
							items = curEvent
								.GetCueUpFrames(framerate)
								.Select(pos => new MarkerItem(CynodorScrubberBarCtrl.MarkerType.CueUp, pos))
								.ToList();
						}
						else
						{
							items = curEvent
								.Markers
								.Select(m => new MarkerItem(CynodorScrubberBarCtrl.MarkerType.CueUp, m.GetFramePos(framerate)))
								.ToList();
						}
						items.AddRange(
	                        this.Selected
	                            .Where(m => m.Event == curEvent)
                                .Select(m => new MarkerItem(CynodorScrubberBarCtrl.MarkerType.SelectedCueUp, (long)m.Position))
                            );
                        return items;
                    }

                    return base.GetScrubberMarkerItems();
                }

                /// <summary>
                /// Does nothing while locked. Clips, and playlists in edit mode, seek to Position
                /// from the beginning; playlists outside edit mode seek within the row's event by
                /// its index. Other material types are ignored.
                /// </summary>
                public override void Cueup(MarkerObject item)
                {
                    if (IsLockChannel)
                    {
                        return;
                    }

                    var mat = GetCurrentMaterial();
                    if (mat is Clip)
                    {
                        playout.Seek(item.Position, SeekOrigin.Begin);
                    }
                    if (mat is Playlist)
                    {
                        if (playout.EditMode)
                        {
                            playout.Seek(item.Position, SeekOrigin.Begin);
                        }
                        else
                        {
                            playout.SeekEvent(item.Event.EventIndex, item.Position);
                        }
                    }
                }
                /// <summary>
                /// Seeks first, then plays.
                /// </summary>
                public override void CueupPlay(MarkerObject item)
                {
                    if (IsLockChannel)
                    {
                        return;
                    }
                    Cueup(item);
                    playout.Play();
                }
                /// <summary>
                /// Pauses first, then seeks: the reverse of CueupPlay's order.
                /// </summary>
                public override void CueupPause(MarkerObject item)
                {
                    if (IsLockChannel)
                    {
                        return;
                    }
                    playout.Pause();
                    Cueup(item);
                }
            };
        }
	}
}

/*
 * Keeps a timeline playlist's events laid out on a fixed span that starts at TimeCodeFrame and
 * lasts _timelineLength frames, with gap events filling every unused stretch. The editing methods
 * (copy, insert, move and resize) first ask FindGapEvent for a free entry that can hold the
 * requested frames. They then write the events' timecodes back to back from the target frame and
 * call AdjustGapEvent to create, reuse or delete gap events and refit their lengths. The Can*
 * methods run the same checks without changing anything. EventIndex is used as a 1-based position,
 * so EventList[ev.EventIndex] is the entry after ev and EventList[index - 1] is the entry at
 * position index.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

using Third.Common;

using Cytaria.Contents.Common;

using Global = Cytaria.Contents.Tools.Global;
using Utils = Cytaria.Contents.Tools.Utils;

namespace Cytaria.Contents.Database
{
    public class TimelinePlaylist : Playlist
    {
        /// <summary>
        /// Content length of the playlist without a trailing gap: for PlayLength 1000 whose last
        /// entry is a 200-frame gap it returns 800. ToTimelinePlaylist uses it as the lower bound
        /// for a new timeline length. Returns 0 before the manager is initialized.
        /// </summary>
        public long MinimumPlayLength
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return 0;
                }

                long playLength = PlayLength;
                if (EventList.Count > 0)
                {
                    Event lastEvent = EventList.Last();
                    if (lastEvent.EventType == Event.Type.GapEvent)
                    {
                        playLength -= lastEvent.PlayLength;
                    }
                }

                return playLength;
            }
        }


        /// <summary>
        /// Largest length eventObj can take: its own length plus the length of the entry right
        /// after it when that entry is a gap, since that gap can be shrunk. A 100-frame event
        /// followed by a 50-frame gap gives 150. Returns -1 before initialization.
        /// </summary>
        public static long GetPlayLengthMax(Event eventObj)
        {
            if (!Global.CManager.IsInitialized)
            {
                return -1;
            }

            TimelinePlaylist playlist = eventObj.PlaylistHelper as TimelinePlaylist;

            long playLengthMax = eventObj.PlayLength;
            if (eventObj.EventIndex < playlist.EventList.Count && playlist.EventList[eventObj.EventIndex].IsGapEvent)
            {
                playLengthMax += playlist.EventList[eventObj.EventIndex].PlayLength;
            }

            return playLengthMax;
        }

        /// <summary>
        /// Resizes an event within the limit from GetPlayLengthMax. A value above the limit is cut
        /// to it when the option truncates (a null option falls back to TimelineOption.Default) and
        /// is rejected otherwise. On success the gaps are refitted through AdjustGapEvent. Returns
        /// false when not initialized, when the event or its playlist is missing, or when the
        /// playlist is recycled or locked.
        /// </summary>
        public static bool SetPlayLength(Event eventObj, long value, TimelineOption option)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            if (eventObj == null || eventObj.PlaylistHelper == null)
            {
                return false;
            }

            if (eventObj.PlaylistHelper.Recycled || eventObj.PlaylistHelper.Locked)
            {
                return false;
            }

            long playLengthMax = GetPlayLengthMax(eventObj);
            if (value > playLengthMax)
            {
                option = option ?? TimelineOption.Default;
                if (option.Truncate)
                {
                    value = playLengthMax;
                }
                else
                {
                    return false;
                }
            }

            eventObj.PlayLength = value;
            (eventObj.PlaylistHelper as TimelinePlaylist).AdjustGapEvent();
            return true;
        }


        /// <summary>
        /// Total span of the timeline in frames, counted from TimeCodeFrame. It is set from
        /// PlayLength in Initialize and from the duration passed to ToTimelinePlaylist, and
        /// AdjustGapEvent uses TimeCodeFrame + _timelineLength as the end the trailing gap reaches.
        /// </summary>
        private long _timelineLength = 0;

        /// <summary>
        /// Tells whether copies of events could be placed at tcFrame. The events must be given in
        /// list order with consecutive EventIndex values (4, 5, 6 passes; 4, 6 fails), and their
        /// summed length must fit in free space found by FindGapEvent.
        /// </summary>
        public bool CanCopyEvent(long tcFrame, TimelineOption option, params Event[] events)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            if (Recycled || Locked)
            {
                return false;
            }

            if (events == null || events.Length == 0)
            {
                return false;
            }

            long duration = events.Sum(ev => ev.PlayLength);
            if (events.Length >= 2)
            {
                for (int i = 1; i < events.Length; i++)
                {
                    if (events[i].EventIndex != events[0].EventIndex + i)
                    {
                        return false;
                    }
                }
            }

            Event gap = FindGapEvent(tcFrame, duration, option ?? TimelineOption.Default);
            return (gap != null);
        }

        /// <summary>
        /// Same check as CanCopyEvent, but for new items: every item must pass CheckPlaylistItem,
        /// and the length is the sum of the items' material lengths at the internal frame rate,
        /// with items lacking a MaterialHelper counting as zero frames.
        /// </summary>
        public bool CanInsertEvent(long tcFrame, TimelineOption option, params PlaylistItem[] items)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            if (Recycled || Locked)
            {
                return false;
            }

            if (items == null || items.Length == 0)
            {
                return false;
            }

            if (items.Any(item => !CheckPlaylistItem(item)))
            {
                return false;
            }

            long duration = items.Where(item => item.MaterialHelper != null)
                                 .Sum(item => item.MaterialHelper.GetPlayLength(InternalFrameRate));

            Event gap = FindGapEvent(tcFrame, duration, option ?? TimelineOption.Default);
            return (gap != null);
        }

        /// <summary>
        /// Like CanCopyEvent, but the moved events are passed to FindGapEvent so the frames they
        /// occupy now count as free, letting a block shift partly over its own old position.
        /// </summary>
        public bool CanMoveEvent(long tcFrame, TimelineOption option, params Event[] events)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            if (Recycled || Locked)
            {
                return false;
            }

            if (events == null || events.Length == 0)
            {
                return false;
            }

            if (events.Length >= 2)
            {
                for (int i = 1; i < events.Length; i++)
                {
                    if (events[i].EventIndex != events[0].EventIndex + i)
                    {
                        return false;
                    }
                }
            }

            long duration = events.Sum(ev => ev.PlayLength);

            Event gap = FindGapEvent(tcFrame, duration, option ?? TimelineOption.Default, events);
            return (gap != null);
        }

        /// <summary>
        /// Checks whether eventObj, trimmed to the in/out points, still fits from its current
        /// timecode. The points are converted from frameRate to the internal rate before the length
        /// outFrame - inFrame is taken. The event itself is treated as free and truncation is off,
        /// so the whole length must fit. An inFrame equal to outFrame passes the order check with
        /// length zero.
        /// </summary>
        public bool CanSetMarkInOut(Event eventObj, Fraction frameRate, long inFrame, long outFrame)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            if (Recycled || Locked)
            {
                return false;
            }

            if (eventObj == null)
            {
                return false;
            }

            if (inFrame > outFrame)
            {
                return false;
            }

            inFrame = Fraction.Convert(frameRate, InternalFrameRate, inFrame);
            outFrame = Fraction.Convert(frameRate, InternalFrameRate, outFrame);

            Event gap = FindGapEvent(eventObj.TimeCodeFrame,
                                     outFrame - inFrame,
                                     new TimelineOption() { Truncate = false },
                                     eventObj);
            return (gap != null);
        }


        /// <summary>
        /// Places copies of events at tcFrame after CanCopyEvent succeeds. Copies are made only
        /// until one reaches the end of the free space, and that last copy may be shortened to the
        /// frames left.
        /// </summary>
        public bool CopyEvent(long tcFrame, TimelineOption option, params Event[] events)
        {
            option = option ?? TimelineOption.Default;

            if (!CanCopyEvent(tcFrame, option, events))
            {
                return false;
            }

            long duration = events.Sum(ev => ev.PlayLength);

            Event gap = FindGapEvent(tcFrame, duration, option);
            if (gap == null)
            {
                return false;
            }

            // A target before the playlist start is taken as the next day: one day (86400 seconds)
            // of frames at FrameRate is added, matching the same shift inside FindGapEvent.
            if (tcFrame < TimeCodeFrame)
            {
                tcFrame += Cytaria.Contents.Tools.Utils.ConvertSecondToFrameNumber(86400u, FrameRate);
            }

            // pre is the offset of the target inside the found gap, and post is the number of
            // frames from the target to the gap's end. For a gap at 1000 of length 500 and target
            // 1200, pre is 200 and post is 300.
            long pre = tcFrame - gap.TimeCodeFrame;
            long post = gap.PlayLength - pre;

            List<Event> list = new List<Event>();
            // Collects events while they fit: with post 300 and events of 100, 150 and 120, the
            // third is added with 50 left in post, and then the loop stops.
            foreach (Event ev in events)
            {
                list.Add(ev);

                if (post <= ev.PlayLength)
                {
                    break;
                }

                post -= ev.PlayLength;
            }

            // The copies go in before the gap when tcFrame equals its CueUpFrame or when the gap
            // is longer than pre + duration; otherwise they go after the gap, whose length
            // AdjustGapEvent later refits.
            int index = gap.EventIndex;
            if (gap.CueUpFrame != tcFrame && gap.PlayLength <= (pre + duration))
            {
                index += 1;
            }

            // Each Copy(index) places the copy at position index, read back as EventList[index -
            // 1], and gives it the next timecode so the copies sit back to back from tcFrame.
            foreach (Event ev in list)
            {
                ev.Copy(index);
                EventList[index - 1].TimeCodeFrame = tcFrame;
                tcFrame += EventList[index - 1].PlayLength;
                ++index;
            }

            Event placeholder = EventList[index - 2];
            if (placeholder.PlayLength > post)
            {
                placeholder.PlayLength = post;
            }

            AdjustGapEvent();
            return true;
        }

        /// <summary>
        /// Creates events for items at tcFrame and returns them, or null when CanInsertEvent fails
        /// or no gap is found. The flow mirrors CopyEvent: items are taken until one reaches the
        /// end of the free space, and diff keeps the frames left for that item, which then become
        /// its length.
        /// </summary>
        public Event[] InsertEvent(long tcFrame, TimelineOption option, params PlaylistItem[] items)
        {
            if (!CanInsertEvent(tcFrame, option, items))
            {
                return null;
            }

            long duration = items.Where(item => item.MaterialHelper != null)
                                 .Sum(item => item.MaterialHelper.GetPlayLength(InternalFrameRate));

            option = option ?? TimelineOption.Default;

            Event gap = FindGapEvent(tcFrame, duration, option);
            if (gap == null)
            {
                return null;
            }

            if (tcFrame < TimeCodeFrame)
            {
                tcFrame += Utils.ConvertSecondToFrameNumber(86400u, FrameRate);
            }

            long pre = tcFrame - gap.TimeCodeFrame;
            long post = gap.PlayLength - pre;

            var list = new List<PlaylistItem>();
            // diff stays -1 when every item fits, so no inserted event is shortened.
            long diff = -1;
            foreach (PlaylistItem item in items)
            {
                list.Add(item);

                long newPlayLength = (item.MaterialHelper == null) ? 0 : item.MaterialHelper.GetPlayLength(InternalFrameRate);
                if (post <= newPlayLength)
                {
                    diff = post;
                    break;
                }
                post -= newPlayLength;
            }

            int index = gap.EventIndex;
            if (gap.CueUpFrame != tcFrame && gap.PlayLength <= (pre + duration))
            {
                index += 1;
            }

            // EventList.Insert takes a 1-based position, so the new events occupy list slots from
            // index - 1 onward, which the loop below stamps with consecutive timecodes from
            // tcFrame.
            EventList.Insert(index, list);

            var insertedEvent = new List<Event>();
            for (int i = index - 1; i < index - 1 + list.Count; i++)
            {
                EventList[i].TimeCodeFrame = tcFrame;
                tcFrame += EventList[i].PlayLength;
                insertedEvent.Add(EventList[i]);
            }

            // Cuts the last inserted event to the frames left at the end of the gap; a diff of 0
            // leaves it unchanged.
            if (diff > 0)
            {
                EventList[(index - 1) + (list.Count) - 1].PlayLength = diff;
            }

            AdjustGapEvent();
            return insertedEvent.ToArray();
        }

        /// <summary>
        /// Moves a run of consecutive events so that the first starts at tcFrame. It computes the
        /// room up to the end of the found entry and cuts the first event when the block is longer
        /// than that room. When the target is a gap it may reorder the events into the gap's list
        /// position, then rewrites the timecodes back to back before refitting the gaps.
        /// </summary>
        public bool MoveEvent(long tcFrame, TimelineOption option, params Event[] events)
        {
            option = option ?? TimelineOption.Default;

            if (!CanMoveEvent(tcFrame, option, events))
            {
                return false;
            }

            if (tcFrame < TimeCodeFrame)
            {
                tcFrame += Cytaria.Contents.Tools.Utils.ConvertSecondToFrameNumber(86400u, FrameRate);
            }

            long duration = events.Sum(ev => ev.PlayLength);

            Event gap = FindGapEvent(tcFrame, duration, option, events);
            // diff is the room from tcFrame to the end of the found entry. When the entry after it
            // is the first moved event, the block's own length is free too; when it is a gap, that
            // gap's length is added. Example: the entry ends at 2000, tcFrame is 1900 and the next
            // entry is a 300-frame gap, so diff is 400.
            long diff = (gap.TimeCodeFrame + gap.PlayLength) - tcFrame;
            if (gap.EventIndex < EventList.Count)
            {
                if (EventList[gap.EventIndex].EventID == events[0].EventID)
                {
                    diff += duration;
                }
                if (EventList[gap.EventIndex].IsGapEvent)
                {
                    diff += EventList[gap.EventIndex].PlayLength;
                }
            }

            // Only events[0] is shortened; FindGapEvent turns truncation off for more than one
            // event, so a multi-event block reaching here already fits within diff.
            if (duration > diff)
            {
                events[0].PlayLength = diff;
            }

            if (gap.IsGapEvent)
            {
                int indexFirst = events.First().EventIndex;
                int indexLast = events.Last().EventIndex;
                Event eventFirstPrev = ((indexFirst - 1 > 0) && EventList[indexFirst - 1].IsGapEvent) ? EventList[indexFirst - 1] : events.First();
                Event eventLastNext = ((indexLast < EventList.Count) && EventList[indexLast].IsGapEvent) ? EventList[indexLast] : events.Last();

                // The events change list position only when the new range starts at or before
                // eventFirstPrev or ends beyond the end of eventLastNext; otherwise they keep
                // their slots and only their timecodes change.
                if ((tcFrame <= eventFirstPrev.TimeCodeFrame)
                    || ((eventLastNext.TimeCodeFrame + eventLastNext.PlayLength) < (tcFrame + duration)))
                {
                    // Events before the gap move to gap.EventIndex - 1 because taking each of them
                    // out of the list shifts the gap one slot earlier.
                    foreach (Event ev in events)
                    {
                        if (ev.EventIndex < gap.EventIndex)
                        {
                            ev.Move(gap.EventIndex - 1);
                            continue;
                        }
                        ev.Move(gap.EventIndex);
                    }
                }
            }

            // Rewrites the timecodes back to back from tcFrame; AdjustGapEvent then rebuilds the
            // gaps around the new positions.
            long newTcFrame = tcFrame;
            foreach (Event ev in events)
            {
                if (ev.TimeCodeFrame != newTcFrame)
                {
                    ev.TimeCodeFrame = newTcFrame;
                }
                newTcFrame += ev.PlayLength;
            }

            AdjustGapEvent();
            return true;
        }

        /// <summary>
        /// Sets the playlist start and, for a timeline, lays every entry (gaps included) back to
        /// back from the new start with a direct timecode source. Nothing happens when not
        /// initialized, when recycled or locked, or when the internal frame rate is zero.
        /// </summary>
        public override void SetTimeCodeFrame(Fraction frameRate, long value)
        {
            if (!Global.CManager.IsInitialized)
            {
                return;
            }

            if (Recycled || Locked || InternalFrameRate == Fraction.Zero)
            {
                return;
            }

            base.SetTimeCodeFrame(frameRate, value);
            if (PlaylistType != PlaylistType.Timeline)
            {
                return;
            }

            long tcFrame = TimeCodeFrame;
            foreach (Event ev in EventList)
            {
                ev.SetTimeCodeSource(TimeCodeSource.Direct);
                ev.TimeCodeFrame = tcFrame;
                tcFrame += ev.PlayLength;
            }
        }

        /// <summary>
        /// Turns the timeline into a normal playlist. The type change is submitted first; on
        /// failure nothing else happens and false is returned. Updated and Changed are raised with
        /// the Timecode values from before and after, and only then are gap events renamed to
        /// PlaceHolder and given the PlaceHolderEvent type.
        /// </summary>
        public bool ToPlaylist()
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            ChangedProperty<PlaylistProperty> oldValue = new ChangedProperty<PlaylistProperty>(PlaylistProperty.PlaylistType)
            {
                OldValue = PlaylistObject.Timecode
            };

            PlaylistObject.PlaylistType = (int)PlaylistType.Normal;
            if (!Global.DC.SubmitChanges())
            {
                return false;
            }

            oldValue.NewValue = PlaylistObject.Timecode;
            this.OnUpdated(this, new SenderEventArgs(PlaylistID));
            this.OnChanged(this, new ChangedPlaylistEventArgs(this,
                                                              MetaInfo.Type,
                                                              new[] { oldValue }));

            foreach (Event eventObj in EventList)
            {
                if (eventObj.EventType == Event.Type.GapEvent)
                {
                    eventObj.Rename("PlaceHolder");
                    eventObj.SetEventType(Event.Type.PlaceHolderEvent);
                }
            }

            return true;
        }

        /// <summary>
        /// Turns the playlist into a timeline that starts at tcFrame and spans duration frames. A
        /// duration below MinimumPlayLength is rejected so the content before any trailing gap
        /// still fits; AdjustGapEvent then fills the rest with gaps.
        /// </summary>
        public bool ToTimelinePlaylist(long tcFrame, long duration)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            if (duration < MinimumPlayLength)
            {
                return false;
            }

            PlaylistObject.PlaylistType = (int)PlaylistType.Timeline;
            TimeCodeFrame = tcFrame;
            _timelineLength = duration;

            AdjustGapEvent();
            return true;
        }

        /// <summary>
        /// Rebuilds the gaps so that every stretch of the timeline without content holds one gap
        /// event. It runs in four passes. The first collects gap events that can be reused or
        /// dropped. The second places a gap in front of each event that starts after the previous
        /// one ends, and at the end when content stops short. The third deletes collected gaps that
        /// were not reused, and the last sets every gap's timecode and length from its neighbours.
        /// Reused gaps are moved but not resized, since the last pass fixes their lengths.
        /// </summary>
        internal void AdjustGapEvent()
        {
            List<Event> gaps = new List<Event>();

            // For each run of adjacent gaps, all of them are collected in reverse order, so
            // gaps.First() is the run's last gap. That gap is kept (taken off the list) only when
            // free frames remain between the end before the run and the start after it; the others
            // stay for reuse or removal.
            for (int i = 0; i < EventList.Count; i++)
            {
                if (EventList[i].EventType == Event.Type.GapEvent)
                {
                    long tcFrame1 = (i == 0
                                     ? TimeCodeFrame
                                     : (EventList[i - 1].TimeCodeFrame + EventList[i - 1].PlayLength));
                    for (int j = 0; i + j < EventList.Count; j++)
                    {
                        if (EventList[i + j].EventType != Event.Type.GapEvent)
                        {
                            break;
                        }
                        gaps.Insert(0, EventList[i + j]);
                    }
                    while (i + 1 < EventList.Count && EventList[i + 1].EventType == Event.Type.GapEvent)
                    {
                        i++;
                    }

                    var gap = gaps.First();
                    long tcFrame2 = (gap.EventIndex < EventList.Count)
                                    ? EventList[gap.EventIndex].TimeCodeFrame
                                    : (TimeCodeFrame + _timelineLength);
                    if (tcFrame1 < tcFrame2)
                    {
                        gaps.Remove(gap);
                    }
                }
            }

            // An event with no gap before it and a hole before its start gets a gap at its own
            // 1-based position, which puts the gap in front of it. The event then sits one slot
            // further on, so the next iteration sees it preceded by a gap and skips it.
            for (int i = 0; i < EventList.Count; i++)
            {
                if (EventList[i].EventType != Event.Type.GapEvent)
                {
                    if (i == 0 || !EventList[i - 1].IsGapEvent)
                    {
                        long prevEnd = (i > 0) ? EventList[i - 1].TimeCodeFrame + EventList[i - 1].PlayLength : TimeCodeFrame;
                        long nextStart = EventList[i].TimeCodeFrame;
                        if (prevEnd < nextStart)
                        {
                            InsertGapEvent(i + 1, nextStart - prevEnd, gaps);
                        }
                    }
                }
            }

            // An empty list gets a single gap spanning the whole timeline; otherwise a gap is
            // appended when the last event ends before TimeCodeFrame + _timelineLength.
            if (EventList.Count == 0)
            {
                InsertGapEvent(1, _timelineLength, gaps);
            }
            else
            {
                if (!EventList.Last().IsGapEvent)
                {
                    Event lastEvent = EventList.Last();
                    long lastEventEnd = lastEvent.TimeCodeFrame + lastEvent.PlayLength;
                    long timelineEnd = (TimeCodeFrame + _timelineLength);
                    if (lastEventEnd < timelineEnd)
                    {
                        InsertGapEvent(EventList.Count + 1, timelineEnd - lastEventEnd, gaps);
                    }
                }
            }

            // Collected gaps that were neither kept nor reused are deleted from the list.
            while (gaps.Count > 0)
            {
                Event placeholder = gaps.First();
                EventList.Remove(placeholder.EventIndex);
                gaps.Remove(placeholder);
            }

            // The list is not left empty; a zero-length gap added here is stretched to the full
            // span by the last pass.
            if (EventList.Count == 0)
            {
                InsertGapEvent(1, 0);
            }

            // Each gap starts where the previous entry ends (or at TimeCodeFrame) and ends where
            // the next entry starts (or at the timeline end). Example: the previous entry ends at
            // 1000 and the next starts at 1300, so the gap is set to 1000 with length 300. Values
            // are written only when they differ.
            for (int i = 0; i < EventList.Count; i++)
            {
                if (EventList[i].EventType == Event.Type.GapEvent)
                {
                    long tcFrame = (i == 0
                                    ? TimeCodeFrame
                                    : (EventList[i - 1].TimeCodeFrame + EventList[i - 1].PlayLength));
                    long duration = (i + 1) < EventList.Count
                                    ? EventList[i + 1].TimeCodeFrame
                                    : (TimeCodeFrame + _timelineLength);
                    if (EventList[i].PlayLength != (duration - tcFrame))
                    {
                        EventList[i].PlayLength = (duration - tcFrame);
                    }

                    if (EventList[i].TimeCodeFrame != tcFrame)
                    {
                        EventList[i].TimeCodeFrame = tcFrame;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the playlist through the base class and takes the stored PlayLength as the
        /// timeline span.
        /// </summary>
        internal override Material Initialize(int id)
        {
            Material material = base.Initialize(id);

            _timelineLength = PlayLength;

            return material;
        }

        /// <summary>
        /// Finds the entry where length frames starting at tcFrame can be placed, or returns null.
        /// Gaps and the passed events count as free. Walking the list from TimeCodeFrame, it skips
        /// entries that end at or before tcFrame. The first entry covering tcFrame must be free,
        /// and free entries are then passed over until one whose end reaches tcFrame + length, so
        /// the result can lie after the entry holding tcFrame. With truncation on, the first
        /// covering free entry is returned whatever its length. A target at or past TimeCodeFrame +
        /// PlayLength returns null.
        /// </summary>
        private Event FindGapEvent(long tcFrame, long length, TimelineOption option, params Event[] events)
        {
            if (tcFrame < TimeCodeFrame)
            {
                tcFrame += Utils.ConvertSecondToFrameNumber(86400u, FrameRate);
            }
            if ((TimeCodeFrame + PlayLength) <= tcFrame)
            {
                return null;
            }

            IEnumerable<int> exceptIDs = EventList.Where(e => e.IsGapEvent)
                                                  .Select(e => e.EventID);

            option = option ?? TimelineOption.Default;
            bool truncate = option.Truncate;
            if (events != null)
            {
                if (events.Length > 1)
                {
                    // Truncation is not applied when more than one event is being placed, so a
                    // multi-event block must fit whole.
                    truncate = false;
                }

                exceptIDs =
                    exceptIDs.Concat(events.Select(e => e.EventID));
            }

            long frame = TimeCodeFrame;
            foreach (Event eventObj in EventList)
            {
                frame += eventObj.PlayLength;

                if (tcFrame >= frame)
                {
                    continue;
                }

                if (!exceptIDs.Contains(eventObj.EventID))
                {
                    break;
                }

                if (truncate || (tcFrame + length) <= frame)
                {
                    return eventObj;
                }
            }

            return null;
        }

        /// <summary>
        /// Inserts a new placeholder item at 1-based position index (1 to Count + 1), marks its
        /// stored type as a gap and gives it duration frames. Returns false when index is out of
        /// range or the insert fails.
        /// </summary>
        private bool InsertGapEvent(int index, long duration)
        {
            bool executed = false;
            if (0 < index && index <= (EventList.Count + 1))
            {
                executed = EventList.Insert(index, new List<PlaylistItem>() { new PlaylistItem() { Type = PlaylistItemType.PlaceHolder } });

                if (executed)
                {
                    EventList[index - 1].EventObject.EventType = (Int32)Event.Type.GapEvent;
                    EventList[index - 1].PlayLength = duration;
                }
            }
            return executed;
        }

        /// <summary>
        /// Reuses the first collected gap by moving it to position index instead of creating one;
        /// duration is then ignored because AdjustGapEvent's last pass sets the length. Moving from
        /// an earlier slot targets index - 1, since taking the gap out shifts later entries up.
        /// When no collected gap is left, a new one is created.
        /// </summary>
        private void InsertGapEvent(int index, long duration, List<Event> gaps)
        {
            if (gaps.Count > 0)
            {
                Event gap = gaps.First();
                gaps.Remove(gap);

                gap.Move(gap.EventIndex < index ? index - 1: index);
                return;
            }

            InsertGapEvent(index, duration);
        }
    }
}

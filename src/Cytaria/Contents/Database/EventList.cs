using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;
using Third.Common;
using Cytaria.Contents.Marker;
using Cytaria.Contents.Tools;

namespace Cytaria.Contents.Database
{
    /// <summary>
    ///   Provides functions to access a list of events.
    /// </summary>
    /// <remarks>
    ///   This class assumes (but does not guarantee) that the list of id given in constructor
    ///   is consisted as follows: <<VideoEvents:n LocalParts:n |EndCap:0
    ///                              |EmtyCap:0 |EndCap:1 | VideoEvents:n + 1 ...>>
    /// </remarks>
    public class EventList : Base, IEnumerable<Event>, IMarkerNotifier<Event>
    {
        private static readonly object SyncCueUpFrameObject = new object();
        private readonly object _lockObject = new object();

        /// <summary>
        ///   The keys of event's entities.
        /// </summary>
        private readonly List<int> _eventIDs;

        /// <summary>
        ///   The list of events
        /// </summary>
        private readonly List<Event> _events;

        /// <summary>
        ///   The key of an entity (Playlist). This value defines the owner of this class as a Playlist).
        /// </summary>
        private readonly int _id;

        private Playlist _playlistHelper;

        /// <summary>
        ///   Initializes a new instance of the EventList class.
        /// </summary>
        /// <param name="playlistID">
        ///   The key of an entity (Playlist). This value defines the owner of this class as a Playlist).
        /// </param>
        internal EventList(int playlistID)
        {
            _id = playlistID;
            _events = new List<Event>();
            Profile = MediaProfileType.UNKNOWN;
            _eventIDs = new List<int>();

            CManager.Event.Created += new EventHandler(EventBuilderCreated);
            CManager.Event.Deleted += new EventHandler(EventBuilderDeleted);
            CManager.Event.Updated += new EventHandler(EventBuilderUpdated);

            CManager.Event.MarkerAdded += new EventHandler<MarkerEventArgs<Event>>(OnMarkerAdded);
            CManager.Event.MarkerRemoved += new EventHandler<MarkerEventArgs<Event>>(OnMarkerRemoved);
            CManager.Event.MarkerUpdated += new EventHandler<MarkerEventArgs<Event>>(OnMarkerUpdated);

            ControllObject = new Reserver(this);

            ResetCueUpFrames();
        }

        #region Event

        public event EventHandler<MarkerEventArgs<Event>> MarkerAdded;
        public event EventHandler<MarkerEventArgs<Event>> MarkerRemoved;
        public event EventHandler<MarkerEventArgs<Event>> MarkerUpdated;

        #endregion

        #region Properties

        /// <summary>
        ///   Gets the number of sub-elements contained in a list.
        /// </summary>
        public int Count
        {
            get { return CManager.IsInitialized ? _events.Count : -1; }
        }

        /// <summary>
        ///   Gets a value indicating whether the PlaylistEvent is loaded in the list.
        /// </summary>
        public bool HasPlaylistEvent => CManager.IsInitialized &&
                                        _events.Find(obj => obj.EventType == Event.Type.PlaylistEvent) != null;

        public Playlist PlaylistHelper
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return null;
                }

                return _playlistHelper ?? (_playlistHelper = CManager.Playlist.Get(_id));
            }
        }

        /// <summary>
        ///   Gets an object for controlling Events
        /// </summary>
        internal Reserver ControllObject { get; private set; }

        private MediaProfileType Profile { get; set; }

        #endregion

        /// <summary>
        ///   Indexer declaration to access an element by index directly.
        /// </summary>
        /// <param name="i">A zero-based index of the element appended in this list.</param>
        /// <returns>An Event instance at the specify position.</returns>
        public Event this[int i] => !CManager.IsInitialized ? null : _events[i];

        #region API

        /// <summary>
        ///   Appends the new event, including the listed playlist item, after the last position.
        /// </summary>
        /// <param name="item">A playlist item to append to the list.</param>
        /// <returns>
        ///   true if the item is successfully appended; otherwise false.
        /// </returns>
        public bool Add(PlaylistItem item)
        {
            return Add(new List<PlaylistItem> {item});
        }

        /// <summary>
        ///   Appends the new event, including the listed playlist item, after the last position.
        /// </summary>
        /// <param name="itemList">A list containing playlist items to append to the list.</param>
        /// <returns>
        ///   true if the item is successfully appended; otherwise false.
        /// </returns>
        public bool Add(List<PlaylistItem> itemList)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            ControllObject.Initialize(Any() ? this.Last().EventIndex + 1 : 1);
            try
            {
                using (var eventHolder = new EventHolder())
                {
                    if (!eventHolder.Create(itemList, _events.Count + 1, PlaylistHelper))
                    {
                        lock (_lockObject)
                        {
                            _eventIDs.Clear();
                        }
                        return false;
                    }

                    lock (_lockObject)
                    {
                        _eventIDs.AddRange(eventHolder.EventIds);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Debug(e);
                return false;
            }

            if (!ControllObject.Flush())
            {
                lock (_lockObject)
                {
                    _eventIDs.Clear();
                }
                return false;
            }

            OnUpdated(this, new PlaylistEventArgs(_id, _eventIDs));

            lock (_lockObject)
            {
                _eventIDs.Clear();
            }

            return true;
        }

        /// <summary>
        ///   Determines whether any element is exist in the list(?_events).
        /// </summary>
        /// <returns>
        ///   true if one or more elements are exist in the list; false if the source sequence is
        ///   empty.
        /// </returns>
        public bool Any()
        {
            return CManager.IsInitialized && _events.Any();
        }

        /// <summary>
        ///   Determines if the incoming playlist item has the same profile as the others already listed
        /// </summary>
        /// <param name="item">A playlist item to be compared with the others.</param>
        /// <returns>
        ///   true if the incoming item complies with the others in terms of the media type.
        /// </returns>
        public bool CheckProfile(PlaylistItem item)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            var profile = item.ToProfile();
            if (profile == MediaProfileType.UNKNOWN)
            {
                return false;
            }
            if (Profile == MediaProfileType.UNKNOWN)
            {
                Profile = profile;
            }
            else if (Profile != profile)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///   Retrives an Event instance by predicate.
        /// </summary>
        /// <param name="match">
        ///   The System.Predicate"1 delegate that defines the conditions of the
        ///   element to search for.
        /// </param>
        /// <returns>
        ///   The fist Event appearancing in the list by order from index 0 that matches the conditions
        ///   defined by the specified predicate, if found; otherwise, a null reference not found.
        ///   The default value for reference types is a null value.
        /// </returns>
        public Event Find(Predicate<Event> match)
        {
            if (!CManager.IsInitialized)
            {
                return null;
            }

            return _events.Find(match);
        }

        /// <summary>
        ///   Retrives an Event instance specified by an ID.
        /// </summary>
        /// <param name="eventID">The key of an Event entity.</param>
        /// <returns>
        ///   An Event instance particular to an ID.
        /// </returns>
        public Event FindBy(int eventID)
        {
            if (!CManager.IsInitialized)
            {
                return null;
            }

            return eventID > 0 ? _events.Find(obj => obj.EventID == eventID) : null;
        }

        public IEnumerator<Event> GetEnumerator()
        {
            if (!CManager.IsInitialized)
            {
                return new List<Event>().GetEnumerator();
            }

            return _events.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        ///   Insert the new event, including the listed playlist item, into the specified index
        ///   position of the list.
        /// </summary>
        /// <remarks>
        ///   This method fails if the new item has different profile from the others.
        /// </remarks>
        /// <param name="index">The position of the list from position 1. This has one as an initial value</param>
        /// <param name="item">A playlist item to append to the list.</param>
        /// <returns>
        ///   true if the item is successfully appended; otherwise false.
        /// </returns>
        public bool Insert(int index, PlaylistItem item)
        {
            return Insert(index, new List<PlaylistItem> {item});
        }

        /// <summary>
        ///   Insert the new event, including the listed playlist item, into the specified index
        ///   position of the list.
        /// </summary>
        /// <remarks>
        ///   This method fails if the new item has different profile from the others.
        /// </remarks>
        /// <param name="index">The position of the list from position 1. This has one as an initial value</param>
        /// <param name="itemList">A list containing playlist items to append to the list.</param>
        /// <returns>
        ///   true if the item is successfully appended; otherwise false.
        /// </returns>
        public bool Insert(int index, List<PlaylistItem> itemList)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            ControllObject.Initialize(index);
            try
            {
                using (var transactionGroup = new KTTransactionGroup())
                {
                    using (var eventHolder = new EventHolder())
                    {
                        if (!eventHolder.Create(itemList, index, PlaylistHelper))
                        {
                            lock (_lockObject)
                            {
                                _eventIDs.Clear();
                            }
                            return false;
                        }

                        lock (_lockObject)
                        {
                            _eventIDs.AddRange(eventHolder.EventIds);
                        }

                        transactionGroup.Complete();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Debug(e);
                return false;
            }

            if (!ControllObject.Flush())
            {
                lock (_lockObject)
                {
                    _eventIDs.Clear();
                }
                return false;
            }

            OnUpdated(this, new PlaylistEventArgs(_id, _eventIDs));

            lock (_lockObject)
            {
                _eventIDs.Clear();
            }

            return true;
        }

        /// <summary>
        ///   Removes the event at the specified position.
        /// </summary>
        /// <remarks>
        ///   This method provides the removal of both the actual file and the database record.<br />
        ///   This method fails if an index (specified in EventIndex) is out of limit<br />
        ///   or less than unity (since the initial EventIndex value is one instead of zero).
        /// </remarks>
        /// <param name="index">The index of the event to remove.</param>
        /// <returns>
        ///   true If the event at the specified index is successfully removed; otherwise false.
        /// </returns>
        public bool Remove(int index)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (index < 1 || _events.Any() == false) return false;

            try
            {
                var clip = _events.FindAll(obj => obj.EventIndex == index).Single();
                if (clip == null) return false;
                if (!clip.Delete()) return false;
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Error(e);
                return false;
            }
            OnDatabaseChanged(EventTable.Playlist, EventCode.EventRemove, _id);
            OnUpdated(this, new PlaylistEventArgs(_id, _eventIDs));

            lock (_lockObject)
            {
                _eventIDs.Clear();
            }

            return true;
        }

        /// <summary>
        ///   Removes the event specified by an event ID.
        /// </summary>
        /// <remarks>
        ///   This method provides the removal of both the actual file and the database record.
        /// </remarks>
        /// <param name="eventID">The key of an Event entity.</param>
        /// <returns>
        ///   true If the event at the specified ID is successfully removed; otherwise false.
        /// </returns>
        public bool RemoveBy(int eventID)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (eventID <= 0) return false;

            var helper = FindBy(eventID);
            return helper == null || Remove(helper.EventIndex);
        }

        #endregion

        internal bool Add(Event eventHelper)
        {
            _events.Add(eventHelper);
            PlaylistHelper.SetUpdateDate();

            OnDatabaseChanged(EventTable.Playlist, EventCode.EventAdd, _id);

            return true;
        }

        internal bool Add(EventList events)
        {
            using (var transactionGroup = new KTTransactionGroup())
            {
                if (events.Any(eventHelper => !Add(eventHelper))) return false;
                transactionGroup.Complete();
            }

            return true;
        }

        /// <summary>
        ///   Retrives an Event instance specified by a flag for a clip event
        /// </summary>
        /// <returns>
        ///   An Event instance particular to the clip event flag.
        /// </returns>
        internal Event FindClipEvent()
        {
            try
            {
                return Query.GetEventList(_id).Where(eventHelper => eventHelper != null)
                            .Select(eventHelper => eventHelper.FindClipEvent())
                            .FirstOrDefault(clipEventHelper => clipEventHelper != null);
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Debug(e);
                return null;
            }
        }

        internal bool Insert(int index, Event eventHelper)
        {
            if (index <= 0) return false;

            var updateInfo = new Dictionary<Event, ChangedProperty<EventProperty>>();

            var position = eventHelper.EventIndex;
            eventHelper.EventObject.EventIndex = index;
            updateInfo.Add(eventHelper,
                           new ChangedProperty<EventProperty>(EventProperty.EventIndex) {OldValue = -1, NewValue = index});
            eventHelper.PlaylistHelper = PlaylistHelper;
            _events.Insert(index - 1, eventHelper);

            foreach (var obj in _events.FindAll(obj => obj.EventIndex >= index && obj.EventID != eventHelper.EventID))
            {
                var info = new ChangedProperty<EventProperty>(EventProperty.EventIndex) {OldValue = obj.EventObject.EventIndex};
                obj.EventObject.EventIndex++;
                info.NewValue = obj.EventObject.EventIndex;
                updateInfo.Add(obj, info);
            }

            PlaylistHelper.SetUpdateDate();

            ResetCueUpFrames(index);

            OnDatabaseChanged(EventTable.Playlist, EventCode.EventInsert, _id);

            foreach (var pair in updateInfo)
            {
                pair.Key.OnChanged(new ChangedEventEventArgs(pair.Key, MetaInfo.Insert, pair.Value));
            }

            return true;
        }

        internal bool Insert(int index, EventList events)
        {
            var eventIdList = new List<int>();

            ControllObject.Initialize(index);

            using (var transactionGroup = new KTTransactionGroup())
            {
                foreach (var eventID in events.Select(
                    eventHelper => eventHelper.Copy(index++, PlaylistHelper)))
                {
                    if (eventID < 0) return false;
                    eventIdList.Add(eventID);
                }

                transactionGroup.Complete();
            }

            if (!ControllObject.Flush()) return false;

            foreach (var eventId in eventIdList)
            {
                OnDatabaseChanged(EventTable.Event, EventCode.Copy, eventId);
                OnCreated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, eventId));
                var eventHelper = CManager.Event.Get(eventId);
                if (eventHelper != null)
                {
                    eventHelper.CreateThumbnail();
                }
                else
                {
                    Logger.Process.Info("no event object ({0})", eventId);
                }
            }

            return true;
        }

        internal bool Move(int index, Event eventHelper)
        {
            if (eventHelper == null || index <= 0) return false;

            var updateInfo =
                new Dictionary<Event, ChangedProperty<EventProperty>>();

            var position = eventHelper.EventIndex < index ? eventHelper.EventIndex : index;
            updateInfo.Add(eventHelper,
                           new ChangedProperty<EventProperty>(EventProperty.EventIndex) {OldValue = position, NewValue = index});

            foreach (
                var obj in _events.FindAll(obj => obj.EventIndex > eventHelper.EventIndex && obj.EventID != eventHelper.EventID)
            )
            {
                var info = new ChangedProperty<EventProperty>(EventProperty.EventIndex) {OldValue = obj.EventObject.EventIndex};
                obj.EventObject.EventIndex--;
                info.NewValue = obj.EventObject.EventIndex;
                updateInfo.Add(obj, info);
            }

            _events.Remove(eventHelper);

            eventHelper.EventObject.EventIndex = index;
            eventHelper.PlaylistHelper = PlaylistHelper;
            _events.Insert(index - 1, eventHelper);

            foreach (var obj in _events.FindAll(obj => obj.EventIndex >= index && obj.EventID != eventHelper.EventID))
            {
                if (!updateInfo.ContainsKey(obj))
                {
                    updateInfo.Add(obj, new ChangedProperty<EventProperty>(EventProperty.EventIndex));
                }
                updateInfo[obj].OldValue = obj.EventObject.EventIndex;
                obj.EventObject.EventIndex++;
                updateInfo[obj].NewValue = obj.EventObject.EventIndex;
            }

            PlaylistHelper.SetUpdateDate();

            ResetCueUpFrames(position);

            OnDatabaseChanged(EventTable.Playlist, EventCode.EventMove, _id);

            foreach (var pair in updateInfo)
            {
                pair.Key.OnChanged(new ChangedEventEventArgs(pair.Key, MetaInfo.Move, pair.Value));
            }

            return true;
        }

        internal bool Refresh(bool thumbnailFlag)
        {
            _events.RemoveAll(obj => true);

            var eventIDs = new List<int>();
            foreach (var eventHelper in Query.GetEventList(_id))
            {
                eventIDs.Add(eventHelper.EventID);
                Add(eventHelper);
            }
            OnUpdated(this, new PlaylistEventArgs(_id, eventIDs));

            return true;
        }

        internal bool Remove(Event eventHelper)
        {
            if (eventHelper == null) return false;

            var updateInfo =
                new Dictionary<Event, ChangedProperty<EventProperty>>();

            var position = eventHelper.EventObject.EventIndex;

            foreach (
                var obj in _events.FindAll(obj => obj.EventIndex > eventHelper.EventIndex && obj.EventID != eventHelper.EventID)
            )
            {
                var info = new ChangedProperty<EventProperty>(EventProperty.EventIndex) {OldValue = obj.EventObject.EventIndex};
                obj.EventObject.EventIndex--;
                info.NewValue = obj.EventObject.EventIndex;
                updateInfo.Add(obj, info);
            }

            _events.Remove(eventHelper);

            PlaylistHelper.SetUpdateDate();

            ResetCueUpFrames(position);

            OnDatabaseChanged(EventTable.Playlist, EventCode.EventRemove, _id);

            foreach (var pair in updateInfo)
            {
                pair.Key.OnChanged(new ChangedEventEventArgs(pair.Key, MetaInfo.Delete, pair.Value));
            }

            return true;
        }

        internal bool ResetCueUpFrames()
        {
            return ResetCueUpFrames(1);
        }

        internal bool ResetCueUpFrames(int startIndex)
        {
            return ResetCueUpFrames(startIndex, null);
        }

        internal bool ResetCueUpFrames(int startIndex, Dictionary<Event, ChangedProperty<EventProperty>> updateInfo)
        {
            if (startIndex < 1) return false;

            if (!Monitor.TryEnter(SyncCueUpFrameObject))
            {
                return false;
            }

            try
            {
                if (_events.Count >= startIndex)
                {
                    var frame = startIndex == 1 ? 0 : _events[startIndex - 2].EventObject.CueUpFrame.GetValueOrDefault();
                    for (var i = startIndex - 1; i < _events.Count; i++)
                    {
                        var new_event = _events[i].EventObject;
                        var old_frame = new_event.CueUpFrame;
                        var new_frame = i == 0 ? 0 : frame + _events[i - 1].PlayLength;
                        new_event.CueUpFrame = new_frame;
                        if (updateInfo != null)
                        {
                            var info = new ChangedProperty<EventProperty>(EventProperty.CueUpFrame)
                            {
                                OldValue = old_frame, NewValue = new_frame
                            };
                            updateInfo.Add(_events[i], info);
                        }
                        frame = new_event.CueUpFrame.GetValueOrDefault();
                    }
                    if (!DC.SubmitChanges())
                    {
                        Logger.Process.Error("reset cueing up frames of the event list (Playlist:{0}, Bin:{1})",
                                             PlaylistHelper.MaterialName, PlaylistHelper.Bin.FolderName);
                    }
                }
            }
            finally
            {
                Monitor.Exit(SyncCueUpFrameObject);
            }

            return true;
        }

        /// <summary>
        ///   Event handler from EventBuilder 'Created' event
        /// </summary>
        /// <param name="sender"> sender object </param>
        /// <param name="e"> SubjectEventArgs type of event arguments </param>
        private void EventBuilderCreated(object sender, EventArgs e)
        {
            if (!(e is SubjectEventArgs eventArgs)) return;

            StoreEventID(eventArgs);

            if (!eventArgs.PropagationFlag) return;

            var subjectIDs = new List<int> {eventArgs.SubjectId};

            OnUpdated(sender, new PlaylistEventArgs(eventArgs.SenderId, subjectIDs));
        }

        /// <summary>
        ///   Event handler from EventBuilder 'Deleted' event
        /// </summary>
        /// <param name="sender"> sender object </param>
        /// <param name="e"> SubjectEventArgs type of event arguments </param>
        private void EventBuilderDeleted(object sender, EventArgs e)
        {
            if (!(e is SubjectEventArgs)) return;

            var eventArgs = (SubjectEventArgs)e;

            StoreEventID(eventArgs);

            if (!eventArgs.PropagationFlag) return;

            var subjectIDs = new List<int> {eventArgs.SubjectId};

            OnUpdated(sender, new PlaylistEventArgs(eventArgs.SenderId, subjectIDs));
        }

        /// <summary>
        ///   Event handler from EventBuilder 'Updated' event
        /// </summary>
        /// <param name="sender"> sender object </param>
        /// <param name="e"> SubjectEventArgs type of event arguments </param>
        private void EventBuilderUpdated(object sender, EventArgs e)
        {
            /* ignore if event arguments is not subject
             */
            if (!(e is SubjectEventArgs eventArgs)) return;

            /* ignore if sender's playlist id is not accorded with one of this object
             */
            if (_id != eventArgs.SenderId) return;

            StoreEventID(eventArgs);

            if (!eventArgs.PropagationFlag) return;

            var subjectIDs = new List<int> {eventArgs.SubjectId};

            OnUpdated(sender, new PlaylistEventArgs(eventArgs.SenderId, subjectIDs));
        }

        private async void OnMarkerAdded(object sender, MarkerEventArgs<Event> e)
        {
            if (sender is Event)
            {
                if ((sender as Event).PlaylistHelper.PlaylistID == _id && MarkerAdded != null)
                {
                    await Task.Run(() => { MarkerAdded.Invoke(sender, e); });
                }
            }
        }

        private async void OnMarkerRemoved(object sender, MarkerEventArgs<Event> e)
        {
            if (sender is Event)
            {
                if ((sender as Event).PlaylistHelper.PlaylistID == _id && MarkerRemoved != null)
                {
                    await Task.Run(() => { MarkerRemoved.Invoke(sender, e); });
                }
            }
        }

        private async void OnMarkerUpdated(object sender, MarkerEventArgs<Event> e)
        {
            if (sender is Event)
            {
                if ((sender as Event).PlaylistHelper.PlaylistID == _id && MarkerUpdated != null)
                {
                    await Task.Run(() => { MarkerUpdated.Invoke(sender, e); });
                }
            }
        }

        /// <summary>
        ///   Stores an identifier of an event.
        /// </summary>
        /// <param name="e"> SubjectEventArgs type of event arguments </param>
        private void StoreEventID(SubjectEventArgs e)
        {
            if (e.SenderId != _id) return;

            if (!_eventIDs.Contains(e.SubjectId))
            {
                lock (_lockObject)
                {
                    _eventIDs.Add(e.SubjectId);
                }
            }
        }

        internal class Reserver
        {
            private static readonly object SyncObject = new object();

            private readonly EventList _eventList;
            private readonly List<Event> _reserveList;

            private int _pos;

            internal Reserver(EventList eventList)
            {
                _reserveList = new List<Event>();
                _eventList = eventList;
                _pos = 0;
            }

            internal bool IsInitialized => _pos > 0;

            internal void Add(Event eventHelper)
            {
                lock (SyncObject)
                {
                    _reserveList.Add(eventHelper);
                }
            }

            internal bool Flush()
            {
                if (_pos <= 0)
                {
                    lock (SyncObject)
                    {
                        _reserveList.Clear();
                        _pos = 0;
                    }
                    return true;
                }
                else
                {
                    lock (SyncObject)
                    {
                        try
                        {
                            var pos = _pos;
                            foreach (var eventHelper in _reserveList)
                            {
                                eventHelper.EventIndex = pos;
                                eventHelper.PlaylistHelper = _eventList.PlaylistHelper;
                                _eventList._events.Insert(pos - 1, eventHelper);
                                pos++;
                            }

                            foreach (
                                var eventHelper in
                                _eventList._events.FindAll(
                                    obj => obj.EventIndex >= _pos && _reserveList.Find(obj2 => obj2.EventID == obj.EventID) == null)
                            )
                            {
                                eventHelper.EventIndex += _reserveList.Count;
                            }

                            _eventList.PlaylistHelper.SetUpdateDate();

                            if (!DC.SubmitChanges())
                            {
                                Logger.Process.Info("[FAILED] database commitment in EventList.Reserver");
                                return false;
                            }
                            return true;
                        }
                        finally
                        {
                            _reserveList.Clear();
                            _pos = 0;
                        }
                    }
                }
            }

            internal void Initialize(int pos)
            {
                _pos = pos;
            }
        }
    }
}

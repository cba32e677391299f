/*
 * Gives one shared access point for playlist events. It turns enabled database rows into Event
 * objects, creates new event rows inside a transaction group, and re-raises each Event's
 * notifications to the builder's own subscribers. Every public entry point returns null or an
 * empty list until CManager reports it is initialized. Data and Find keep rows with Enable == 1
 * and pass each id through Get. Get attaches handlers only when the base Get<Event> call reports,
 * through its out flag, that the object was not returned before. Create writes the row first and
 * raises its notifications after the transaction group is disposed.
 */
using System.Linq;

namespace Cytaria.Contents.Database {
    public class EventBuilder : Builder, Cytaria.Contents.Marker.IMarkerNotifier<Event> {
        /// <summary>
        /// The only instance, since the constructor is private.
        /// </summary>
        private static readonly EventBuilder Builder = new EventBuilder();

        private EventBuilder() {
        }

        /// <summary>
        /// Yields null instead of the instance while CManager is not initialized, so callers must
        /// check the result before use.
        /// </summary>
        public static EventBuilder Instance {
            get {
                if (!Cytaria.Contents.Tools.Global.CManager.IsInitialized) {
                    return null;
                }
                return Builder;
            }
        }
        public event System.EventHandler<ChangedEventEventArgs> Changed;
        public event System.EventHandler<Cytaria.Contents.Marker.MarkerEventArgs<Event>> MarkerAdded, MarkerRemoved, MarkerUpdated;
        public event System.EventHandler ThumbnailCreated;
        public event System.EventHandler ThumbnailUpdated;

        public System.Collections.Generic.IEnumerable<Event> Data() {
            if (!Cytaria.Contents.Tools.Global.CManager.IsInitialized) {
                return new System.Collections.Generic.List<Event>();
            }
            // The cast makes Where and Select bind to the enumerable operators, so the lambdas run
            // in memory on each row. The sequence is lazy: the rows are filtered and Get is called
            // only when a caller enumerates it. The last Where drops rows that Get could not
            // resolve.
            return ((System.Collections.Generic.IEnumerable<KT_Event>)Cytaria.Contents.Tools.Global.DC.Event)
                .Where(obj => obj.Enable == 1)
                .Select(obj => Get(obj.EventID))
                .Where(evt => evt != null);
        }

        /// <summary>
        /// While the manager is not initialized, an empty list is returned before the null check,
        /// so a null match throws only after initialization.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Event> Find(System.Predicate<KT_Event> match) {
            if (!Cytaria.Contents.Tools.Global.CManager.IsInitialized) {
                return new System.Collections.Generic.List<Event>();
            }
            if (match == null) {
                throw new System.ArgumentNullException(nameof(match));
            }
            // Applies the same Enable filter, Get lookup and null filtering as Data, but only to
            // the rows accepted by match.
            return Cytaria.Contents.Tools.Utils.Select<KT_Event>(Cytaria.Contents.Tools.Global.DC.Event, match)
                .Where(obj => obj.Enable == 1)
                .Select(obj => Get(obj.EventID))
                .Where(evt => evt != null);
        }

        public Event Get(int eventID) {
            if (!Cytaria.Contents.Tools.Global.CManager.IsInitialized) {
                return null;
            }
            KT_Event eventObject = Query.GetKTEvent(eventID);
            if (eventObject == null) {
                // An id with no row is handed to Remove before null is returned. Enumerating Data
                // or Find can reach this when a row disappears between the query and the lookup.
                Remove(eventID);
                return null;
            }
            return Get(eventObject);
        }

        public Event Get(KT_Event eventObject) {
            if (!Cytaria.Contents.Tools.Global.CManager.IsInitialized) {
                return null;
            }
            // Disabled rows give null here, which matches the Enable filter in Data and Find.
            if (eventObject == null || eventObject.Enable == 0) {
                return null;
            }
            bool cached;
            Event evt = this.Get<Event>(eventObject.EventID, out cached);
            if (evt == null) {
                return null;
            }
            // An object that was returned before already has its handlers attached. Subscribing
            // again would deliver every notification to listeners more than once.
            if (cached) {
                return evt;
            }
            evt.Created += EventCreated;
            evt.Deleted += EventDeleted;
            evt.Updated += EventUpdated;
            evt.ThumbnailCreated += EventHelperThumbnailCreated;
            evt.ThumbnailUpdated += EventHelperThumbnailUpdated;
            evt.Changed += EventChanged;
            evt.MarkerAdded += OnMarkerAdded;
            evt.MarkerRemoved += OnMarkerRemoved;
            evt.MarkerUpdated += OnMarkerUpdated;
            return evt;
        }

        /// <summary>
        /// Returns the new EventID, or -1 on any failure. An empty name, a missing playlist or a
        /// missing material fails before anything is written, and a null gpiSetting is replaced by
        /// a default one.
        /// </summary>
        internal int Create(
            string eventName, int playlistID, int eventIndex,
            int sourceMaterialID, System.Nullable<long> markInFrame,
            long playLength, System.Nullable<long> thumbnailFrame, float audioLevel,
            EventFadeProperty fadeInSetting, EventFadeProperty fadeOutSetting,
            EventEffect action, EventGPISetting gpiSetting) {
            if (string.IsNullOrEmpty(eventName)) {
                return -1;
            }
            if (Query.GetPlaylist(playlistID) == null) {
                return -1;
            }
            Material material = Query.GetMaterial(sourceMaterialID);
            if (material == null) {
                return -1;
            }
            if (gpiSetting == null) {
                gpiSetting = new EventGPISetting();
            }
            Event evt;
            // Complete is reached only when every step succeeds. Each early return of -1 disposes
            // the group without calling Complete.
            using (KTTransactionGroup transaction = new KTTransactionGroup()) {
                Clip clip = material as Clip;
                // AudioLevel is truncated toward zero while DetailedAudioLevel keeps the fraction,
                // so -6.5 stores -6 and -6.5. GPIOutTiming is 1 only for START, and
                // ColorDescription is empty when the material is not a Clip.
                KT_Event eventObject = new KT_Event {
                    EventName = eventName,
                    PlaylistID = playlistID,
                    EventIndex = eventIndex,
                    SourceMaterialID = sourceMaterialID,
                    MarkInFrame = markInFrame,
                    PlayLength = playLength,
                    ThumbnailFrame = thumbnailFrame,
                    AudioLevel = (int)audioLevel,
                    GPIOutNumber = gpiSetting.Number,
                    GPIOutTiming = (byte)(gpiSetting.Timing == GPIOutTimingType.START ? 1 : 0),
                    GPIOutOffset = gpiSetting.Offset,
                    Enable = 1,
                    DetailedAudioLevel = (double)audioLevel,
                    TimeCodeSource = (byte)material.TimeCodeSource,
                    TimeCodeFrame = material.TimeCodeFrame,
                    ColorDescription = clip != null ? clip.GetColorDescription() : string.Empty
                };
                // eventObject is passed by ref, and Get reads its EventID afterwards.
                if (!Cytaria.Contents.Tools.Global.DC.Insert<KT_Event>(ref eventObject)) {
                    return -1;
                }
                // The Event is built and its handlers are wired before the fades and end effect
                // are applied to it.
                evt = Cytaria.Contents.Tools.Global.CManager.Event.Get(eventObject);
                if (evt == null) {
                    return -1;
                }
                if (fadeInSetting != null && !evt.FadeInSilent(fadeInSetting)) {
                    Third.Common.Logger.Trace.Process.Error("failed to set fade-in setting");
                    return -1;
                }
                if (fadeOutSetting != null && !evt.FadeOutSilent(fadeOutSetting)) {
                    Third.Common.Logger.Trace.Process.Error("failed to set fade-out setting");
                    return -1;
                }
                if (!evt.EndEffectSilent(action)) {
                    return -1;
                }
                // The fades and end effect are submitted before UpdatePlayLength runs. Its own
                // changes need the second SubmitChanges.
                if (!Cytaria.Contents.Tools.Global.DC.SubmitChanges()) {
                    return -1;
                }
                Event.UpdatePlayLength(evt, playLength);
                if (!Cytaria.Contents.Tools.Global.DC.SubmitChanges()) {
                    return -1;
                }
                // Markers are copied from the source clip's marker data only when the material is
                // a Clip.
                if (clip != null && !Cytaria.Contents.Marker.MarkerData<KT_Event>.CopyData(Cytaria.Contents.Tools.Global.DC, eventObject, clip.ClipObject.MarkerData)) {
                    return -1;
                }
                transaction.Complete();
            }
            // These notifications run after the using block, so they are raised only once the
            // transaction group has completed.
            OnDatabaseChanged(EventTable.Event, EventCode.Create, evt.EventID);
            OnCreated(this, new SubjectEventArgs(playlistID, evt.EventID, false));
            Clip sourceClip = material as Clip;
            // The thumbnail is skipped while the source clip is still recording. Material that is
            // not a Clip always gets one.
            if (sourceClip == null || sourceClip.State != ClipState.Recording) {
                evt.CreateThumbnail();
            }
            // The creation record lists only the EventID property, with the new id as its value.
            ChangedProperty<EventProperty> property = new ChangedProperty<EventProperty>(EventProperty.EventID) { NewValue = evt.EventID };
            OnChanged(this, new ChangedEventEventArgs(evt, MetaInfo.Create, new[] { property }));
            return evt.EventID;
        }

        /// <summary>
        /// Each forwarder passes on the original sender, so listeners can see which Event raised
        /// the notification.
        /// </summary>
        private void EventChanged(object sender, ChangedEventEventArgs e) {
            OnChanged(sender, e);
        }

        private void EventCreated(object sender, System.EventArgs e) {
            OnCreated(sender, e);
        }

        private void EventDeleted(object sender, System.EventArgs e) {
            OnDeleted(sender, e);
        }

        private void EventHelperThumbnailCreated(object sender, System.EventArgs e) {
            OnThumbnailCreated(sender, e);
        }

        private void EventHelperThumbnailUpdated(object sender, System.EventArgs e) {
            OnThumbnailUpdated(sender, e);
        }

        private void EventUpdated(object sender, System.EventArgs e) {
            OnUpdated(sender, e);
        }

        /// <summary>
        /// The handler is copied to a local so a listener that unsubscribes between the null check
        /// and the call cannot cause a null invocation. If a listener throws, the listeners after
        /// it in the invocation list do not run. The exception is logged as a warning and does not
        /// reach the Event that raised the change.
        /// </summary>
        private void OnChanged(object sender, ChangedEventEventArgs e) {
            System.EventHandler<ChangedEventEventArgs> handler = Changed;
            if (handler == null) {
                return;
            }
            try {
                handler(sender, e);
            } catch (System.Exception ex) {
                Third.Common.Logger.Trace.Process.Debug(ex);
                Third.Common.Logger.Trace.Process.Warn("Caught the exception from EventBuilder.Changed event handler.");
            }
        }

        /// <summary>
        /// Marker notifications are raised on a thread-pool task and awaited in an async void
        /// method, so the source event returns before listeners run, and an exception thrown by a
        /// listener is logged here.
        /// </summary>
        private async void OnMarkerAdded(object sender, Cytaria.Contents.Marker.MarkerEventArgs<Event> e) {
            System.EventHandler<Cytaria.Contents.Marker.MarkerEventArgs<Event>> handler = MarkerAdded;
            if (handler != null) {
                try {
                    await System.Threading.Tasks.Task.Run(() => handler(sender, e));
                } catch (System.Exception ex) {
                    Third.Common.Logger.Trace.Process.Error(ex);
                }
            }
        }

        /// <summary>
        /// Uses the same dispatch as OnMarkerAdded and differs only in which event it reads.
        /// </summary>
        private async void OnMarkerRemoved(object sender, Cytaria.Contents.Marker.MarkerEventArgs<Event> e) {
            System.EventHandler<Cytaria.Contents.Marker.MarkerEventArgs<Event>> handler = MarkerRemoved;
            if (handler != null) {
                try {
                    await System.Threading.Tasks.Task.Run(() => handler(sender, e));
                } catch (System.Exception ex) {
                    Third.Common.Logger.Trace.Process.Error(ex);
                }
            }
        }

        /// <summary>
        /// Uses the same dispatch as OnMarkerAdded, for updates.
        /// </summary>
        private async void OnMarkerUpdated(object sender, Cytaria.Contents.Marker.MarkerEventArgs<Event> e) {
            System.EventHandler<Cytaria.Contents.Marker.MarkerEventArgs<Event>> handler = MarkerUpdated;
            if (handler != null) {
                try {
                    await System.Threading.Tasks.Task.Run(() => handler(sender, e));
                } catch (System.Exception ex) {
                    Third.Common.Logger.Trace.Process.Error(ex);
                }
            }
        }

        /// <summary>
        /// Unlike Changed, exceptions from thumbnail listeners are not caught. They propagate back
        /// to the Event that raised the notification.
        /// </summary>
        private void OnThumbnailCreated(object sender, System.EventArgs e) {
            System.EventHandler handler = ThumbnailCreated;
            if (handler != null) {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Has the same uncaught behaviour as OnThumbnailCreated.
        /// </summary>
        private void OnThumbnailUpdated(object sender, System.EventArgs e) {
            System.EventHandler handler = ThumbnailUpdated;
            if (handler != null) {
                handler(sender, e);
            }
        }
    }
}

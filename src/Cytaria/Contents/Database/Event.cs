/*
 * Wraps one stored KT_Event row, an entry of a playlist, and exposes its timing, audio level, GPI
 * output, fade, end effect, time code, thumbnail and marker data. Frame values are stored at the
 * owning playlist's InternalFrameRate and are converted to and from a caller's frame rate on each
 * read or write. Most setters record old and new values, change the row, call
 * Global.DC.SubmitChanges, then raise OnDatabaseChanged and OnUpdated and finally the Changed
 * event, which OnChanged drops when nothing actually changed. Initialize loads the row and its
 * owning playlist before any other member is useful, and most public members return a default
 * while Global.CManager is not initialized. Markers are loaded lazily under a lock and are changed
 * on background tasks.
 */
using Cytaria.Contents.Marker;
using Cytaria.Contents.Tools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// The constructor is private, so an Event is built from inside this class and then filled by
    /// Initialize, which loads the row and sets PlaylistHelper; until then EventObject is null and
    /// most members would dereference it.
    /// </summary>
    public class Event : Helper, IStillClipCreator, IStillClipCreatorInternal, IMarkerCollection<Event>, IMarkerOperation<Event>, IMarkerNotifier<Event>
    {
        #region Properties

        /// <summary>
        /// Raised through OnChanged for edits, moves, copies and deletes. Subscribers get a
        /// ChangedEventEventArgs carrying a MetaInfo category and the old and new values of each
        /// touched property.
        /// </summary>
        public event EventHandler<ChangedEventEventArgs> Changed;

        /// <summary>
        /// Backing row for all stored values. Its only writer is the private EventObject setter,
        /// which Initialize calls once with the row fetched by ID.
        /// </summary>
        private KT_Event _eventObject = null;

        /// <summary>
        /// Lazily filled by the Material getter from SourceMaterialID. Replace clears it so the
        /// next read fetches the newly assigned material instead of the replaced one.
        /// </summary>
        private Material _material = null;

        private Event()
        {
        }

        /// <summary>
        /// Audio level as a float. A null stored value reads as 0, and 0 is also returned while the
        /// contents manager is not initialized.
        /// </summary>
        public float DetailedAudioLevel
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return 0.0f;
                return (float)EventObject.DetailedAudioLevel.GetValueOrDefault();
            }
            set
            {
                if (Global.CManager.IsInitialized == false) return;

                var bupdate = false;
                // Both audio columns are reported, because the integer AudioLevel column is kept
                // in step with DetailedAudioLevel on every write.
                var changedList = new ChangedPropertyMaker<EventProperty>(
                       EventProperty.DetailedAudioLevel
                    , EventProperty.AudioLevel
                );
                // Old values are captured before the row is changed so the Changed event can
                // report the difference.
                changedList[EventProperty.DetailedAudioLevel].OldValue = EventObject.DetailedAudioLevel;
                changedList[EventProperty.AudioLevel].OldValue = EventObject.AudioLevel;
                if (EventObject.DetailedAudioLevel != value)
                {
                    EventObject.DetailedAudioLevel = value;
                    // The cast truncates toward zero, so 3.7 is stored as 3 and -2.5 as -2.
                    EventObject.AudioLevel = (int)value;
                    // On a failed submit the setter logs and leaves without raising any event,
                    // even though the row fields were already assigned.
                    if (Global.DC.SubmitChanges() == false)
                    {
                        Third.Common.Logger.Trace.Process.Error("failed to set Event AudioLevel");
                        return;
                    }
                    changedList[EventProperty.DetailedAudioLevel].NewValue = EventObject.DetailedAudioLevel;
                    changedList[EventProperty.AudioLevel].NewValue = EventObject.AudioLevel;
                    bupdate = true;
                }

                // bupdate is set only after a successful submit, so the database and Updated
                // notifications fire only for a real, persisted change.
                if (bupdate == true)
                {
                    OnDatabaseChanged(EventTable.Event, EventCode.AudioLevel, EventObject.EventID);
                    OnUpdated(this, new SubjectEventArgs(EventObject.PlaylistID, EventObject.EventID));
                }
                // Called even when the value was unchanged; the NewValue entries then stay null
                // and OnChanged drops the event.
                OnChanged(new ChangedEventEventArgs(this, MetaInfo.Audio, changedList));
            }
        }
        /// <summary>
        /// Stored primary key of the row; -1 while the contents manager is not initialized.
        /// </summary>
        public int EventID
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return -1;
                return EventObject.EventID;
            }
        }
        /// <summary>
        /// Position of the event in its playlist. Move rejects values of 0 or less, which makes the
        /// first event's index 1.
        /// </summary>
        public int EventIndex
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return 0;
                return EventObject.EventIndex;
            }
            // The internal setter writes the index and submits without checking the result, and
            // raises Changed with MetaInfo.Move but no OnUpdated or OnDatabaseChanged.
            internal set
            {
                if (Global.CManager.IsInitialized == false) return;
                var changedProp = new ChangedProperty<EventProperty>(EventProperty.EventIndex);
                changedProp.OldValue = EventObject.EventIndex;
                EventObject.EventIndex = value;
                Global.DC.SubmitChanges();
                changedProp.NewValue = EventObject.EventIndex;
                OnChanged(new ChangedEventEventArgs(this, MetaInfo.Move, changedProp));
            }
        }
        public string EventName
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return string.Empty;
                return EventObject.EventName;
            }
        }
        /// <summary>
        /// Returns null while the contents manager is not initialized, so any member that
        /// dereferences EventObject relies on its own earlier initialization check.
        /// </summary>
        public KT_Event EventObject
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return null;
                return _eventObject;
            }
            private set
            {
                _eventObject = value;
            }
        }
        /// <summary>
        /// The type is mostly derived rather than read. Order matters: a stored GapEvent wins
        /// first, then an Invisible material makes a placeholder, then the material's class
        /// decides. For example, a row stored as GapEvent whose material is a Clip still reads as
        /// GapEvent, and an invisible Clip reads as PlaceHolderEvent.
        /// </summary>
        public Type EventType
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return Type.Unknown;
                if (Material != null)
                {
                    if (EventObject.EventType == (int)Type.GapEvent) return Type.GapEvent;
                    if (Material.Condition == MaterialCondition.Invisible) return Type.PlaceHolderEvent;
                    if (Material is Clip) return Type.ClipEvent;
                    if (Material is Playlist) return Type.PlaylistEvent;
                    return Type.Unknown;
                }
                else
                {
                    // A material that cannot be loaded gives Unknown; callers such as DoThumbnail
                    // and FindClipEvent treat Unknown as an unsupported type.
                    Third.Common.Logger.Trace.Process.Debug("EventID({0}): KT_Material is null", EventID);
                    return Type.Unknown;
                }
            }
        }
        /// <summary>
        /// Writes the stored type column. Only a stored GapEvent is read back directly by
        /// EventType; other stored values have no effect on it, because the type is derived from
        /// the material.
        /// </summary>
        internal void SetEventType(Type type)
        {
            if (EventType == type) return;

            var changedProps = new ChangedProperty<EventProperty>(EventProperty.TimeCodeSource);
            changedProps.OldValue = EventObject.EventType;
            EventObject.EventType = (int)type;

            // A failed submit returns without events and leaves the new value in the row in
            // memory.
            if (Global.DC.SubmitChanges() == false) return;

            changedProps.NewValue = EventObject.EventType;
            OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Type, changedProps));

        }
        /// <summary>
        /// True for placeholder and gap events. UpdatePlayLength uses it to choose the
        /// SetPlayLength path that allows a zero length.
        /// </summary>
        internal bool IsPlaceHolderOrGapEvent
        {
            get { return EventType == Type.PlaceHolderEvent || EventType == Type.GapEvent; }
        }
        public bool IsGapEvent
        {
            get { return EventType == Type.GapEvent; }
        }
        /// <summary>
        /// When true, callers cast PlaylistHelper to TimelinePlaylist for gap adjustment and mark
        /// range checks.
        /// </summary>
        public bool IsTimelineEvent
        {
            get { return PlaylistHelper.PlaylistType == PlaylistType.Timeline; }
        }
        /// <summary>
        /// Stored GPI output number; a null stored value reads as 0, and -1 is returned while
        /// uninitialized.
        /// </summary>
        public int GPIOutNumber
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return -1;
                return EventObject.GPIOutNumber.GetValueOrDefault();
            }
        }
        /// <summary>
        /// Offset converted from the playlist's InternalFrameRate to its FrameRate by
        /// GetGPIOutOffset.
        /// </summary>
        public int GPIOutOffset
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return 0;
                return GetGPIOutOffset(PlaylistHelper.FrameRate);
            }
        }
        /// <summary>
        /// Any stored timing other than START, including null, reads as END.
        /// </summary>
        public GPIOutTimingType GPIOutTiming
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return GPIOutTimingType.START;
                return EventObject.GPIOutTiming == (int)GPIOutTimingType.START ? GPIOutTimingType.START : GPIOutTimingType.END;
            }
        }
        /// <summary>
        /// Mark-in in the playlist's FrameRate; -1 when there is no playlist or its frame rate is
        /// zero.
        /// </summary>
        public long MarkInFrame
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return -1;
                if (PlaylistHelper == null || PlaylistHelper.FrameRate == Third.Common.Fraction.Zero)
                {
                    return -1;
                }
                return GetMarkInFrame(PlaylistHelper.FrameRate);
            }
            // Goes through the public SetMarkInFrame, so cue-up frames are reset and events are
            // raised; MarkInOut relies on this.
            private set
            {
                SetMarkInFrame(PlaylistHelper.FrameRate, value);
            }
        }
        /// <summary>
        /// Loaded once and cached. A null lookup result is not cached, so each later read asks the
        /// material manager again.
        /// </summary>
        public Material Material
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return null;
                return _material ?? (_material = Global.CManager.Material.Get(EventObject.SourceMaterialID));
            }
        }
        /// <summary>
        /// Play length in the playlist's FrameRate; -1 when there is no playlist or its frame rate
        /// is zero.
        /// </summary>
        public long PlayLength
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return -1;
                if (PlaylistHelper == null || PlaylistHelper.FrameRate == Third.Common.Fraction.Zero)
                {
                    return -1;
                }
                return GetPlayLength(PlaylistHelper.FrameRate);
            }
            // The public SetPlayLength turns a zero length into 1. Still clips get an extra
            // PlayLength database notification here; SetPlayLength sends them through its general
            // branch rather than the clip branch.
            set
            {
                if (Global.CManager.IsInitialized == false) return;

                SetPlayLength(PlaylistHelper.FrameRate, value);

                var clip = Material as Clip;
                if (clip != null && clip.IsStill)
                {
                    OnDatabaseChanged(EventTable.Event, EventCode.PlayLength, EventID);
                }
            }
        }
        /// <summary>
        /// Owning playlist, assigned in Initialize; the frame rates used by every conversion in
        /// this class come from it.
        /// </summary>
        private Playlist _playlistHelper = null;
        public Playlist PlaylistHelper
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return null;
                return _playlistHelper;
            }
            internal set
            {
                _playlistHelper = value;
            }
        }
        /// <summary>
        /// Thumbnail frame in the playlist's FrameRate. The getter returns -1 while uninitialized;
        /// the setter stores a null value as 0.
        /// </summary>
        public long? ThumbnailFrame
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return -1;
                return GetThumbnailFrame(PlaylistHelper.FrameRate);
            }
            set
            {
                if (Global.CManager.IsInitialized == false) return;
                SetThumbnailFrame(PlaylistHelper.FrameRate, value.GetValueOrDefault());
            }
        }
        /// <summary>
        /// Time code frame in the playlist's FrameRate. A zero frame rate throws instead of
        /// returning -1, after logging the playlist.
        /// </summary>
        public long TimeCodeFrame
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return -1;
                if (PlaylistHelper.FrameRate == Third.Common.Fraction.Zero)
                {
                    Third.Common.Logger.Trace.Process.Error("must be set VideoScale and VideoRate {0}", this.PlaylistHelper);
                    throw new InvalidOperationException();
                }
                return GetTimeCodeFrame(PlaylistHelper.FrameRate);
            }
            // Like the getter, the setter refuses a zero playlist frame rate by logging and
            // throwing.
            set
            {
                if (Global.CManager.IsInitialized == false) return;
                if (PlaylistHelper.FrameRate == Third.Common.Fraction.Zero)
                {
                    Third.Common.Logger.Trace.Process.Error("must be set VideoScale and VideoRate {0}", this.PlaylistHelper);
                    throw new InvalidOleVariantTypeException();
                }

                SetTimeCodeFrame(PlaylistHelper.FrameRate, value);
            }
        }
        /// <summary>
        /// A null column or any unrecognized byte reads as Unknown. Initialize treats Unknown as
        /// "never set" and seeds the value from the material.
        /// </summary>
        public TimeCodeSource TimeCodeSource
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return TimeCodeSource.Unknown;
                if (EventObject.TimeCodeSource == null) return TimeCodeSource.Unknown;
                switch (EventObject.TimeCodeSource)
                {
                    case (byte)TimeCodeSource.Source:
                        return TimeCodeSource.Source;
                    case (byte)TimeCodeSource.Direct:
                        return TimeCodeSource.Direct;
                    case (byte)TimeCodeSource.Derived:
                        return TimeCodeSource.Derived;
                    default:
                        break;
                }
                return TimeCodeSource.Unknown;
            }
            // The private setter only assigns the column; SetTimeCodeSource submits it and raises
            // events.
            private set
            {
                switch (value)
                {
                    case TimeCodeSource.Source:
                        EventObject.TimeCodeSource = (byte)TimeCodeSource.Source;
                        break;
                    case TimeCodeSource.Direct:
                        EventObject.TimeCodeSource = (byte)TimeCodeSource.Direct;
                        break;
                    case TimeCodeSource.Derived:
                        EventObject.TimeCodeSource = (byte)TimeCodeSource.Derived;
                        break;
                    default:
                        EventObject.TimeCodeSource = (byte)TimeCodeSource.Unknown;
                        break;
                }
            }
        }
        /// <summary>
        /// Read with no contents-manager check. GetCueUpFrame may first recompute the cue-up frames
        /// of the whole playlist when this event's value is missing.
        /// </summary>
        public long CueUpFrame
        {
            get
            {
                if (PlaylistHelper == null || PlaylistHelper.FrameRate == Third.Common.Fraction.Zero)
                {
                    return -1;
                }
                return GetCueUpFrame(PlaylistHelper.FrameRate);
            }
        }

        /// <summary>
        /// A stored non-empty description is returned as is. Otherwise the clip's description, or
        /// an empty string for non-clip materials, is written into the row without a SubmitChanges
        /// here, so non-clip events recompute it on every read.
        /// </summary>
        public string ColorDescription
        {
            get
            {
                if (Global.CManager.IsInitialized == false) return string.Empty;
                if (Third.Common.StringExtensions.IsNullOrEmpty(EventObject.ColorDescription) == false)
                {
                    return EventObject.ColorDescription;
                }
                var color = "";
                var clip = Material as Clip;
                if (clip != null)
                {
                    color = clip.GetColorDescription();
                }
                EventObject.ColorDescription = color;
                return color;
            }
        }

        /// <summary>
        /// The path depends only on EventID, so a copied event gets its own thumbnail file.
        /// </summary>
        internal string ThumbnailFilePath
        {
            get { return ThumbnailUtils.EventThumbnailPath(EventID); }
        }

        #endregion

        #region TransparentMethods

        /// <summary>
        /// Kept for older callers; the failure reason is discarded.
        /// </summary>
        [Obsolete("Use overloaded method")]
        public bool CanReplace(Material materialHelper, ReplaceMethod method)
        {
            PlaceHolderReplaceCode ignored;
            return CanReplace(materialHelper, method, out ignored);
        }
        /// <summary>
        /// Checks run in this order: contents manager initialized, this is a placeholder, the
        /// target is a Clip, and that clip is in the Normal state. The first failing check sets
        /// status and returns false.
        /// </summary>
        public bool CanReplace(Material materialHelper, ReplaceMethod method, out PlaceHolderReplaceCode status)
        {
            if (Global.CManager.IsInitialized == false)
            {
                status = PlaceHolderReplaceCode.ContentsManagerUninitialized;
                return false;
            }
            if (EventType != Type.PlaceHolderEvent)
            {
                status = PlaceHolderReplaceCode.NotPlaceHolderEvent;
                return false;
            }
            if (materialHelper is Clip)
            {
                if (((Clip)materialHelper).State != ClipState.Normal)
                {
                    status = PlaceHolderReplaceCode.TargetMaterialIsNotNormal;
                    return false;
                }
            }
            else
            {
                status = PlaceHolderReplaceCode.TargetMaterialIsNotClip;
                return false;
            }
            switch (method)
            {
                // Taking the material's own duration has no length requirement.
                case ReplaceMethod.UseMaterialDuration:
                    status = PlaceHolderReplaceCode.CanReplace;
                    return true;
                // Aligning to either mark needs the placeholder's current length to fit inside the
                // material's length at the playlist's frame rate. For example, a 300-frame
                // placeholder and a 250-frame clip give false with status InternalError.
                case ReplaceMethod.DurationAlignMarkIn:
                case ReplaceMethod.DurationAlignMarkOut:
                    {
                        var ret = (PlayLength <= materialHelper.GetPlayLength(PlaylistHelper.FrameRate));
                        status = ret ? PlaceHolderReplaceCode.CanReplace : PlaceHolderReplaceCode.InternalError;
                        return ret;
                    }
                default:
                    status = PlaceHolderReplaceCode.UnknownReplaceMethod;
                    return false;
            }
        }
        /// <summary>
        /// Copies this event into its own playlist at eventIndex; returns the new EventID, or -1
        /// when uninitialized or the copy fails.
        /// </summary>
        public int Copy(int eventIndex)
        {
            if (Global.CManager.IsInitialized == false) return -1;
            return Copy(eventIndex, PlaylistHelper);
        }
        /// <summary>
        /// Starts thumbnail creation through DoThumbnail; ThumbnailCreated is raised when the
        /// thumbnail manager reports back.
        /// </summary>
        public void CreateThumbnail()
        {
            if (Global.CManager.IsInitialized == false) return;
            CreateThumbnail(true);
        }
        /// <summary>
        /// The silent callback does not raise ThumbnailCreated; it only removes the file when the
        /// event no longer exists.
        /// </summary>
        public void CreateThumbnail(bool throwEventFlag)
        {
            if (Global.CManager.IsInitialized == false) return;
            if (throwEventFlag == true)
            {
                DoThumbnail(CreateThumbnailCallback);
            }
            else
            {
                DoThumbnail(CreateThumbnailCallbackSilent);
            }
        }
        /// <summary>
        /// Writes the end effect and raises database, Updated and Changed events. On success the
        /// cached _effect is re-read from storage instead of being set to the argument.
        /// </summary>
        public bool EndEffect(EventEffect effect)
        {
            if (Global.CManager.IsInitialized == false) return false;
            var ret = EffectProperty(effect, true);
            if (ret == true)
            {
                _effect = UpdateEffect();
            }

            return ret;
        }

        /// <summary>
        /// Reads the stored effect row; an event without one has effect None.
        /// </summary>
        private EventEffect UpdateEffect()
        {
            if (Global.CManager.IsInitialized == false) return EventEffect.None;
            var kt_propEffect = Query.GetKTEventPropEffect(EventID);
            if (kt_propEffect != null)
            {
                return (EventEffect)kt_propEffect.Action;
            }
            else
            {
                return EventEffect.None;
            }

        }

        /// <summary>
        /// Unknown marks the cache as not yet loaded; EndEffect() fills it on first use, and both
        /// setters refresh it.
        /// </summary>
        private EventEffect _effect = EventEffect.Unknown;
        public EventEffect EndEffect()
        {
            if (Global.CManager.IsInitialized == false) return EventEffect.None;
            if (_effect == EventEffect.Unknown)
            {
                _effect = UpdateEffect();
            }
            return _effect;
        }
        /// <summary>
        /// Same write as EndEffect(effect) without the database and Updated notifications; Changed
        /// is still raised by EffectProperty.
        /// </summary>
        public bool EndEffectSilent(EventEffect effect)
        {
            if (Global.CManager.IsInitialized == false) return false;
            var ret = EffectProperty(effect, false);

            if (ret == true)
            {
                _effect = UpdateEffect();
            }

            return ret;
        }
        /// <summary>
        /// Replaces a playlist event by the events of the playlist it refers to. Clip and
        /// placeholder events return true with no change; gap and unknown events, a missing
        /// material or an empty sub-playlist return false.
        /// </summary>
        public bool Extract()
        {
            if (Global.CManager.IsInitialized == false) return false;
            if (Material == null)
            {
                return false;
            }

            var material = this.Material;
            if (EventType == Type.ClipEvent || EventType == Type.PlaceHolderEvent)
            {
                return true;
            }
            if (EventType != Type.PlaylistEvent)
            {
                return false;
            }
            var playlist = (Playlist)material;
            if (playlist.EventList.Count == 0)
            {
                return false;
            }
            // Example: with this event at index 3 and a sub-playlist of two events, the two are
            // inserted starting at index 4 and then this event is deleted.
            var extractedEventList = playlist.EventList;
            var eventIndex = EventObject.EventIndex;
            // The insert and the delete share one KTTransactionGroup; Complete is reached only
            // when both succeed.
            using (var transaction = new KTTransactionGroup())
            {
                if (PlaylistHelper.EventList.Insert(eventIndex + 1, extractedEventList) == false)
                {
                    return false;
                }
                if (Delete() == false)
                {
                    return false;
                }
                transaction.Complete();
            }

            // The Updated event names the playlist rather than a single event, since several
            // entries changed.
            OnUpdated(PlaylistHelper, new SubjectEventArgs(PlaylistHelper.PlaylistID, -1, true));

            return true;

        }
        /// <summary>
        /// Cached fade-in; null also means that no fade-in row exists, in which case each FadeIn()
        /// call queries again.
        /// </summary>
        private EventFadeProperty _fadeIn = null;
        /// <summary>
        /// A null prop stores a fade with duration 0 and color None; the fade row is kept rather
        /// than deleted. On success the cache is re-read from storage.
        /// </summary>
        public bool FadeIn(EventFadeProperty prop)
        {
            if (Global.CManager.IsInitialized == false) return false;
            var ret = FadeProperty(EventFadePosition.In, prop);
            if (ret == true)
            {
                _fadeIn = FadeProperty(EventFadePosition.In);
            }

            return ret;
        }
        public EventFadeProperty FadeIn()
        {
            if (Global.CManager.IsInitialized == false) return null;
            return _fadeIn ?? (_fadeIn = FadeProperty(EventFadePosition.In));
        }

        /// <summary>
        /// Cached fade-out, handled the same way as _fadeIn.
        /// </summary>
        private EventFadeProperty _fadeOut = null;
        public bool FadeOut(EventFadeProperty prop)
        {
            if (Global.CManager.IsInitialized == false) return false;
            var ret = FadeProperty(EventFadePosition.Out, prop);
            if (ret == true)
            {
                _fadeOut = FadeProperty(EventFadePosition.Out);
            }

            return ret;
        }
        public EventFadeProperty FadeOut()
        {
            if (Global.CManager.IsInitialized == false) return null;
            return _fadeOut ?? (_fadeOut = FadeProperty(EventFadePosition.Out));
        }

        /// <summary>
        /// Clip and placeholder events return themselves; a playlist event searches its
        /// sub-playlist's event list. Gap and unknown events are logged and give null.
        /// </summary>
        public Event FindClipEvent()
        {
            switch (EventType)
            {
                case Type.ClipEvent:
                case Type.PlaceHolderEvent:
                    return this;
                case Type.PlaylistEvent:
                    // The sub-playlist is looked up through EventObject.Material and cast directly
                    // to Playlist.
                    var playlist = (Playlist)Global.CManager.Material.Get(EventObject.Material);
                    return playlist.EventList.FindClipEvent();
                default:
                    Third.Common.Logger.Trace.Process.Debug("unknown Event type");
                    return null;
            }
        }

        /// <summary>
        /// Sets number, timing and offset together. The offset arrives in the playlist's FrameRate
        /// and is stored at InternalFrameRate, so both rates must be non-zero.
        /// </summary>
        public bool GPIOut(int number, byte timing, int offset)
        {
            if (Global.CManager.IsInitialized == false) return false;
            if (PlaylistHelper == null)
            {
                return false;
            }
            if (PlaylistHelper.FrameRate == Third.Common.Fraction.Zero || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return false;
            }

            var ret = false;
            var changedList = new ChangedPropertyMaker<EventProperty>(EventProperty.GpiOutNumber, EventProperty.GpiOutOffset, EventProperty.GpiOutTiming);
            changedList[EventProperty.GpiOutNumber].OldValue = EventObject.GPIOutNumber;
            changedList[EventProperty.GpiOutOffset].OldValue = EventObject.GPIOutOffset;
            changedList[EventProperty.GpiOutTiming].OldValue = EventObject.GPIOutTiming;

            var modOffset = Third.Common.Fraction.Convert(PlaylistHelper.FrameRate, PlaylistHelper.InternalFrameRate, offset);
            // The stored values are compared with the converted offset, so a call that repeats the
            // current setting writes nothing and still returns true.
            if (EventObject.GPIOutNumber != number || EventObject.GPIOutTiming != timing || EventObject.GPIOutOffset != modOffset)
            {
                EventObject.GPIOutNumber = number;
                EventObject.GPIOutTiming = timing;
                EventObject.GPIOutOffset = modOffset;
                if (Global.DC.SubmitChanges() == false)
                {
                    return false;
                }
                changedList[EventProperty.GpiOutNumber].NewValue = EventObject.GPIOutNumber;
                changedList[EventProperty.GpiOutOffset].NewValue = EventObject.GPIOutOffset;
                changedList[EventProperty.GpiOutTiming].NewValue = EventObject.GPIOutTiming;
                ret = true;
            }

            if (ret == true)
            {
                OnDatabaseChanged(EventTable.Event, EventCode.GPIOut, EventObject.EventID);
                OnUpdated(this, new SubjectEventArgs(EventObject.PlaylistID, EventObject.EventID));
            }
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Gpi, changedList));

            // True here also covers the no-change case; false only comes from the guards or a
            // failed submit.
            return true;
        }

        /// <summary>
        /// Converts the stored offset from InternalFrameRate to frameRate; a null stored offset
        /// reads as 0, and -1 signals an unusable rate or a missing playlist.
        /// </summary>
        public int GetGPIOutOffset(Third.Common.Fraction frameRate)
        {
            if (Global.CManager.IsInitialized == false) return -1;
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return -1;
            }
            return Third.Common.Fraction.Convert(PlaylistHelper.InternalFrameRate, frameRate, EventObject.GPIOutOffset.GetValueOrDefault());
        }

        /// <summary>
        /// Converts the stored mark-in from InternalFrameRate to frameRate; -1 signals an unusable
        /// rate or a missing playlist.
        /// </summary>
        public long GetMarkInFrame(Third.Common.Fraction frameRate)
        {
            if (Global.CManager.IsInitialized == false) return -1;
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return -1;
            }
            return Third.Common.Fraction.Convert(PlaylistHelper.InternalFrameRate, frameRate, EventObject.MarkInFrame.GetValueOrDefault());
        }

        /// <summary>
        /// Converts the stored length to frameRate. A null or non-positive stored length gives 0,
        /// which marks a gap.
        /// </summary>
        public long GetPlayLength(Third.Common.Fraction frameRate)
        {
            if (Global.CManager.IsInitialized == false) return -1;
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return -1;
            }

            var ret = Third.Common.Fraction.Convert(PlaylistHelper.InternalFrameRate, frameRate, EventObject.PlayLength.GetValueOrDefault());

            // Checked after the conversion on purpose: it tests the stored value, not the
            // converted one.
            if (EventObject.PlayLength.GetValueOrDefault() <= 0) return 0; //Gap

            // Placeholders may report 0 or less when the conversion gives that; every other type
            // is raised to at least 1. For example, a stored length of 1 that converts to 0 reads
            // as 1 for a clip event and 0 for a placeholder.
            if (EventType == Type.PlaceHolderEvent) return ret;

            return ret <= 0 ? 1 : ret; //Don't allow 0-duration
        }
        /// <summary>
        /// Only clip, placeholder and gap events have a thumbnail frame; playlist and unknown
        /// events give -1.
        /// </summary>
        public long GetThumbnailFrame(Third.Common.Fraction frameRate)
        {
            if (Global.CManager.IsInitialized == false) return -1;
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return -1;
            }

            if (EventType == Type.ClipEvent || EventType == Type.PlaceHolderEvent || EventType == Type.GapEvent)
            {
                return Third.Common.Fraction.Convert(PlaylistHelper.InternalFrameRate, frameRate, EventObject.ThumbnailFrame.GetValueOrDefault());
            }

            return -1;
        }
        /// <summary>
        /// Scales the stored frame by the ratio frameRate / InternalFrameRate rather than using
        /// Fraction.Convert. Example: a stored frame of 600 at an internal rate of 60 read at 30
        /// gives 300.
        /// </summary>
        public long GetTimeCodeFrame(Third.Common.Fraction frameRate)
        {
            if (Global.CManager.IsInitialized == false) return -1;
            if (PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return -1;
            }
            return ((EventObject.TimeCodeFrame.GetValueOrDefault()) * (frameRate / PlaylistHelper.InternalFrameRate));
        }
        /// <summary>
        /// Converts through TimeCode.ConvertFrames so that drop-frame counting is taken into
        /// account. The source drop-frame mode comes from the DFMode setting, and dstDropFrame is
        /// chosen by the caller.
        /// </summary>
        public long GetTimeCodeFrame(Third.Common.Fraction frameRate, bool dstDropFrame)
        {
            if (Global.CManager.IsInitialized == false) return -1;
            if (PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return -1;
            }
            var srcDropFrame = Third.Config.General.DFMode.Item.ToBool();
            return Third.Common.TimeCode.ConvertFrames(
                  EventObject.TimeCodeFrame.GetValueOrDefault()
                , PlaylistHelper.InternalFrameRate
                , srcDropFrame
                , frameRate
                , dstDropFrame);
        }
        /// <summary>
        /// A missing stored cue-up frame makes the owning event list recompute the cue-up frames
        /// before this event's value is converted. There is no contents-manager check here.
        /// </summary>
        public long GetCueUpFrame(Third.Common.Fraction frameRate)
        {
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return -1;
            }
            if (EventObject.CueUpFrame == null)
            {
                PlaylistHelper.EventList.ResetCueUpFrames();
            }

            return Third.Common.Fraction.Convert(PlaylistHelper.InternalFrameRate, frameRate, EventObject.CueUpFrame.GetValueOrDefault());
        }

        /// <summary>
        /// Playlist-timeline position of a marker: the cue-up frame of the marker's own event plus
        /// the marker's distance from that event's mark-in. Example: cue-up 1000, marker at 250,
        /// mark-in 200 gives 1050. It uses md.DataSource, not this.
        /// </summary>
        public long GetCueUpFrame(MarkerData<Event> md, Third.Common.Fraction frameRate)
        {
            if (md == null || frameRate == Third.Common.Fraction.Zero)
            {
                return -1;
            }
            var cueUpFrame = md.DataSource.GetCueUpFrame(frameRate);
            return cueUpFrame + md.GetFramePos(frameRate) - md.DataSource.GetMarkInFrame(frameRate);
        }


        /// <summary>
        /// Returns marker offsets relative to this event's mark-in, not absolute cue-up positions;
        /// only markers of the playlist whose DataSource is this event are included. Example: a
        /// marker at 250 with mark-in 200 gives 50.
        /// </summary>
        public long[] GetCueUpFrames(Third.Common.Fraction frameRate)
        {
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null)
            {
                return new long[0];
            }

            return PlaylistHelper.Markers.Where(md => md.DataSource == this)
                   .Select(md => md.GetFramePos(frameRate) - md.DataSource.GetMarkInFrame(frameRate))
                   .ToArray();
        }

        /// <summary>
        /// Takes frames in the playlist's FrameRate. The mark-in is written first because the clip
        /// branch of SetPlayLength clamps the length against the stored MarkInFrame; the reverse
        /// order would clamp against the old mark-in.
        /// </summary>
        public bool MarkInOut(long inFrame, long outFrame)
        {
            if (Global.CManager.IsInitialized == false) return false;
            var changedList = new ChangedPropertyMaker<EventProperty>(EventProperty.MarkInFrame, EventProperty.PlayLength);
            changedList[EventProperty.MarkInFrame].OldValue = EventObject.MarkInFrame;
            changedList[EventProperty.PlayLength].OldValue = EventObject.PlayLength;
            try
            {
                using (var transaction = new KTTransactionGroup())
                {
                    MarkInFrame = inFrame;
                    // The PlayLength setter replaces a zero length, such as equal in and out
                    // frames, with 1.
                    PlayLength = (outFrame - inFrame);
                    transaction.Complete();
                }
                changedList[EventProperty.MarkInFrame].NewValue = EventObject.MarkInFrame;
                changedList[EventProperty.PlayLength].NewValue = EventObject.PlayLength;
            }
            catch (Exception e)
            {
                Third.Common.Logger.Trace.Process.Error(e);
                return false;
            }

            // The inner setters have already raised their own events; these are a combined summary
            // for both properties.
            OnDatabaseChanged(EventTable.Event, EventCode.MarkIn, EventID);
            OnDatabaseChanged(EventTable.Event, EventCode.PlayLength, EventID);
            OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.MarkInOut, changedList));

            return true;
        }
        /// <summary>
        /// Moves this event to a 1-based index; 0 or less and the current index are rejected. The
        /// list reorder runs inside a transaction group.
        /// </summary>
        public bool Move(int eventIndex)
        {
            if (Global.CManager.IsInitialized == false) return false;
            if (eventIndex <= 0)
            {
                return false;
            }
            if (eventIndex == EventObject.EventIndex)
            {
                return false;
            }
            var changedProp = new ChangedProperty<EventProperty>(EventProperty.EventIndex);
            changedProp.OldValue = EventObject.EventIndex;
            var beforeEventIndex = EventObject.EventIndex;

            using (var transaction = new KTTransactionGroup())
            {
                if (PlaylistHelper.EventList.Move(eventIndex, this) == false)
                {
                    return false;
                }

                transaction.Complete();
            }
            changedProp.NewValue = EventObject.EventIndex;

            OnUpdated(this, new SubjectEventArgs(EventObject.PlaylistID, EventObject.EventID));

            // Thumbnail
            if (Third.Config.Playlist.Thumbnail.Position.Value == "FirstEvent")
            {
                if (eventIndex == 1 || beforeEventIndex == 1)
                {
                    if (ThumbnailUpdated != null)
                    {
                        UpdatePlaylistEventThumbnail(PlaylistHelper);
                    }
                }
            }

            // Filmstrip
            RemoveFilmstripFiles();

            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Move, changedProp));

            return true;
        }
        /// <summary>
        /// A null name throws and an empty name returns false; an unchanged name returns true
        /// without events.
        /// </summary>
        public bool Rename(string eventName)
        {
            if (Global.CManager.IsInitialized == false) return false;
            if (eventName == null)
            {
                throw new ArgumentNullException("eventName");
            }
            if (eventName == string.Empty)
            {
                Third.Common.Logger.Trace.Process.Debug("An event name must not be empty. (EventID:{0})", EventID);
                return false;
            }
            if (EventObject.EventName == eventName)
            {
                return true;
            }
            var changedProp = new ChangedProperty<EventProperty>(EventProperty.EventName);
            changedProp.OldValue = EventObject.EventName;
            // The stored name is naming.Name rather than eventName, and the Naming.Event object is
            // disposed once the submit is done.
            using (var naming = new Naming.Event(eventName, EventObject.PlaylistID))
            {
                EventObject.EventName = naming.Name;
                if (Global.DC.SubmitChanges() == false)
                {
                    return false;
                }
                changedProp.NewValue = EventObject.EventName;
            }

            OnDatabaseChanged(EventTable.Event, EventCode.Rename, EventObject.EventID);
            OnUpdated(this, new SubjectEventArgs(EventObject.PlaylistID, EventObject.EventID));
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Rename, changedProp));
            return true;
        }
        /// <summary>
        /// Points a placeholder at a new clip after CanReplace approves. The marks are then set
        /// according to method, markers are copied from the clip, the audio level is taken from the
        /// material, timeline gaps are adjusted and, unless the clip is recording, a thumbnail is
        /// made.
        /// </summary>
        public bool Replace(Material materialHelper, ReplaceMethod method)
        {
            if (Global.CManager.IsInitialized == false) return false;
            {
                PlaceHolderReplaceCode status;
                if (!CanReplace(materialHelper, method, out status))
                {
                    Third.Common.Logger.Trace.Process.Debug(status.ToString());
                    return false;
                }
            }
            var changedProp = new ChangedProperty<EventProperty>(EventProperty.MaterialID);
            changedProp.OldValue = Material.MaterialID;
            // The cached material is cleared so that later reads of Material, including the final
            // MaterialID, load the new one.
            _material = null;
            // Kept so that the mark-out and submit failure paths can put the old material back.
            var oldMaterial = EventObject.Material;
            EventObject.Material = materialHelper.MaterialObject;

            long copyStartOfQueFeader = 0;
            switch (method)
            {
                case ReplaceMethod.UseMaterialDuration:
                    SetMarkInFrame(materialHelper.FrameRate, materialHelper.MarkInFrame);
                    SetPlayLength(materialHelper.FrameRate, materialHelper.PlayLength, true, true);
                    break;
                // Only the mark-in is copied; the placeholder keeps its own length.
                case ReplaceMethod.DurationAlignMarkIn:
                    SetMarkInFrame(materialHelper.FrameRate, materialHelper.MarkInFrame);
                    break;
                case ReplaceMethod.DurationAlignMarkOut:
                    {
                        // Keeps the event's length and ends it at the material's mark-out.
                        // Example: material mark-in 100 and length 500 with an event length of 300
                        // give a mark-in of 300.
                        var markIn = GetPlayLength(materialHelper.FrameRate);
                        markIn = (materialHelper.MarkInFrame + materialHelper.PlayLength) - markIn;
                        // A negative result is recomputed from the clip at the playlist's
                        // InternalFrameRate; when it is still negative the old material is
                        // restored and the replace fails.
                        if (markIn < 0)
                        {
                            var clip = materialHelper as Clip;
                            if (clip != null)
                            {
                                markIn = (clip.GetMarkInFrame(PlaylistHelper.InternalFrameRate) + clip.GetPlayLength(PlaylistHelper.InternalFrameRate)) - (PlayLength);
                                if (markIn < 0)
                                {
                                    EventObject.Material = oldMaterial;
                                    return false;
                                }
                            }
                        }
                        SetMarkInFrame(materialHelper.FrameRate, markIn);

                        var newClip = Material as Clip;
                        // For a still clip with markers, the marker copy starts at the computed
                        // mark-in at the internal rate; SetMarkInFrame ignores still clips, so the
                        // row's mark-in stays unchanged for them.
                        if (newClip != null && newClip.IsStill && newClip.Markers.Any())
                        {
                            copyStartOfQueFeader = Third.Common.Fraction.Convert(materialHelper.FrameRate, PlaylistHelper.InternalFrameRate, markIn);
                        }
                    }
                    break;
            }

            if (Global.DC.SubmitChanges() == false)
            {
                EventObject.Material = oldMaterial;
                return false;
            }
            var clip2 = materialHelper as Clip;
            if (clip2 != null)
            {
                // A zero start copies all clip markers as they are; otherwise the start-aware
                // overload is used. markers_ is then reset so InitializeMarkers reloads them.
                if (copyStartOfQueFeader == 0)
                {
                    if (MarkerData<KT_Event>.CopyData(Global.DC, EventObject, clip2.ClipObject.MarkerData) == false)
                    {
                        return false;
                    }
                }
                else
                {
                    if (MarkerData<KT_Event>.CopyData(Global.DC, EventObject, clip2.ClipObject.MarkerData, PlaylistHelper.InternalFrameRate, copyStartOfQueFeader) == false)
                    {
                        return false;
                    }
                }
                markers_ = null;
            }
            changedProp.NewValue = Material.MaterialID;
            OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Replace, changedProp));
            // Goes through the DetailedAudioLevel setter, so it raises its own Audio events after
            // the Replace event.
            DetailedAudioLevel = materialHelper.DetailedAudioLevel;
            if (IsTimelineEvent)
            {
                ((TimelinePlaylist)PlaylistHelper).AdjustGapEvent();
            }

            // No thumbnail is made while the new clip is still recording.
            if ((Material is Clip && ((Clip)Material).State == ClipState.Recording) == false)
            {
                CreateThumbnail();
            }

            return true;
        }
        /// <summary>
        /// Public entry point; it raises the database and Updated notifications.
        /// </summary>
        public void SetGPIOutOffset(Third.Common.Fraction frameRate, int value)
        {
            if (Global.CManager.IsInitialized == false) return;
            SetGPIOutOffset(frameRate, value, true);
        }
        /// <summary>
        /// Public entry point; it resets later cue-up frames and raises events.
        /// </summary>
        public void SetMarkInFrame(Third.Common.Fraction frameRate, long value)
        {
            if (Global.CManager.IsInitialized == false) return;
            SetMarkInFrame(frameRate, value, true);
        }
        /// <summary>
        /// In a timeline playlist the playlist first decides whether the marks are allowed. Both
        /// values are then written without per-setter notifications inside one transaction group,
        /// followed by a single cue-up reset from the next event on.
        /// </summary>
        public bool SetMarkInOut(Third.Common.Fraction frameRate, long inFrame, long outFrame)
        {
            if (Global.CManager.IsInitialized == false) return false;

            if (IsTimelineEvent && !((TimelinePlaylist)PlaylistHelper).CanSetMarkInOut(this, frameRate, inFrame, outFrame))
            {
                return false;
            }

            using (var transaction = new KTTransactionGroup())
            {
                SetMarkInFrame(frameRate, inFrame, false);
                SetPlayLength(frameRate, outFrame - inFrame, false, false);
                transaction.Complete();
            }

            var changedEvents = new Dictionary<Event, ChangedProperty<EventProperty>>();
            // ResetCueUpFrames fills changedEvents with each later event whose cue-up frame moved,
            // and every one of them gets its own Changed event.
            PlaylistHelper.EventList.ResetCueUpFrames(EventIndex + 1, changedEvents);
            foreach (var item in changedEvents)
            {
                OnChanged(new ChangedEventEventArgs(item.Key, MetaInfo.MarkInOut, item.Value));
            }

            OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            if (IsTimelineEvent)
            {
                ((TimelinePlaylist)PlaylistHelper).AdjustGapEvent();
            }

            return true;
        }

        /// <summary>
        /// Public entry point; a zero length becomes 1 and events are raised.
        /// </summary>
        public void SetPlayLength(Third.Common.Fraction frameRate, long value)
        {
            if (Global.CManager.IsInitialized == false) return;
            SetPlayLength(frameRate, value, true, false);
        }

        /// <summary>
        /// Clip, placeholder and gap events can carry a thumbnail; playlist events use their
        /// sub-playlist's thumbnail.
        /// </summary>
        private static bool CanCreateThumbnail(Type eventType)
        {

            switch (eventType)
            {
                case Type.ClipEvent:
                case Type.PlaceHolderEvent:
                case Type.GapEvent:
                    break;
                case Type.PlaylistEvent:
                case Type.Unknown:
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// The frame is stored at InternalFrameRate and capped to the last frame of the clip's
        /// media.
        /// </summary>
        public void SetThumbnailFrame(Third.Common.Fraction frameRate, long value)
        {
            if (Global.CManager.IsInitialized == false) return;
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return;
            }
            if (!CanCreateThumbnail(EventType))
            {
                return;
            }

            var changedProp = new ChangedProperty<EventProperty>(EventProperty.ThumbnailFrame);
            changedProp.OldValue = EventObject.ThumbnailFrame;

            var modValue = Third.Common.Fraction.Convert(frameRate, PlaylistHelper.InternalFrameRate, value);
            if (EventObject.ThumbnailFrame == modValue)
            {
                return;
            }

            if (!(Material is Clip))
            {
                Third.Common.Logger.Trace.Process.Debug("missing source Clip");
                return;
            }

            var clip = (Clip)Material;
            if (clip.Media == null || clip.Media.Info == null)
            {
                Third.Common.Logger.Trace.Process.Debug("missing the media property");
                return;
            }
            // The media length is converted from the media's own frame rate to the playlist's
            // internal rate so that both sides of the comparison use the same unit.
            var clipLength = Third.Common.Fraction.Convert(new Third.Common.Fraction(clip.Media.Info.FrameRateNumerator, clip.Media.Info.FrameRateDenominator), PlaylistHelper.InternalFrameRate, clip.Media.Info.VideoLength);

            // Example: a media length of 100 internal frames with a requested 150 stores 99, the
            // last frame.
            if (clipLength > modValue)
            {
                EventObject.ThumbnailFrame = modValue;
            }
            else
            {
                EventObject.ThumbnailFrame = (clipLength - 1);
            }

            if (Global.DC.SubmitChanges() == false)
            {
                return;
            }

            changedProp.NewValue = EventObject.ThumbnailFrame;

            OnDatabaseChanged(EventTable.Event, EventCode.ThumbnailFrame, EventObject.EventID);
            OnUpdated(this, new SubjectEventArgs(EventObject.PlaylistID, EventObject.EventID));
            // The thumbnail image is regenerated for the new frame before Changed is raised.
            UpdateThumbnail();
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Thumbnail, changedProp));
        }
        /// <summary>
        /// Scales the value by InternalFrameRate / frameRate; for example, 300 at 30 with an
        /// internal rate of 60 stores 600.
        /// </summary>
        public void SetTimeCodeFrame(Third.Common.Fraction frameRate, long value)
        {
            if (Global.CManager.IsInitialized == false) return;
            if (PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return;
            }
            var changedProps = new ChangedProperty<EventProperty>(EventProperty.TimeCodeFrame);
            changedProps.OldValue = EventObject.TimeCodeFrame;

            var isUpdate = false;
            var convertFrames = (value) * (PlaylistHelper.InternalFrameRate / frameRate);
            if (EventObject.TimeCodeFrame != convertFrames)
            {
                EventObject.TimeCodeFrame = convertFrames;
                // A failed submit is only logged here; the method goes on to record the value and
                // raise events.
                if (Global.DC.SubmitChanges() == false)
                {
                    Third.Common.Logger.Trace.Process.Error("failed to set TimeCodeFrame {0}", PlaylistHelper);
                }
                changedProps.NewValue = EventObject.TimeCodeFrame;
                isUpdate = true;
            }
            if (isUpdate)
            {
                OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            }
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.TimeCode, changedProps));
        }

        /// <summary>
        /// Only playlist events can take Derived; for others the call is ignored without an event.
        /// </summary>
        public void SetTimeCodeSource(TimeCodeSource value)
        {
            if (Global.CManager.IsInitialized == false) return;
            if (EventType != Type.PlaylistEvent && value == TimeCodeSource.Derived)
            {
                // Clip events and gap events can not be derived.
                return;
            }

            var changedProps = new ChangedProperty<EventProperty>(EventProperty.TimeCodeSource);
            // OldValue is captured before the comparison so that it holds the stored byte even
            // when the method returns early.
            changedProps.OldValue = EventObject.TimeCodeSource;
            if (TimeCodeSource == value)
            {
                return;
            }

            TimeCodeSource = value;


            if (Global.DC.SubmitChanges() == false)
            {
                return;
            }

            changedProps.NewValue = EventObject.TimeCodeSource;

            OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.TimeCode, changedProps));
        }

        /// <summary>
        /// Clip and placeholder events use their own thumbnail; a playlist event shows the first
        /// event of its sub-playlist; gap and unknown events give null.
        /// </summary>
        public Bitmap Thumbnail()
        {
            if (Global.CManager.IsInitialized == false) return null;
            if (EventType == Type.ClipEvent || EventType == Type.PlaceHolderEvent)
            {
                return ThumbnailUtils.EventThumbnail(this);
            }
            else if (EventType == Type.PlaylistEvent)
            {
                var playlist = (Playlist)Material;
                EventList eventList = playlist.EventList;
                if (eventList.Any())
                {
                    return ThumbnailUtils.EventThumbnail(eventList.First());
                }
            }
            return null;
        }
        /// <summary>
        /// The same rules as Thumbnail, but returns the raw thumbnail bytes, looked up by EventID.
        /// </summary>
        public byte[] ThumbnailData()
        {
            if (Global.CManager.IsInitialized == false) return null;
            switch (EventType)
            {
                case Type.ClipEvent:
                case Type.PlaceHolderEvent:
                    return ThumbnailUtils.EventThumbnailData(EventID);
                case Type.PlaylistEvent:
                    var playlist = (Playlist)Material;
                    EventList eventList = playlist.EventList;
                    if (eventList.Any())
                    {
                        return ThumbnailUtils.EventThumbnailData(eventList.First().EventID);
                    }
                    break;
            }
            return null;
        }
        /// <summary>
        /// Regenerates the thumbnail; ThumbnailUpdated is raised when the thumbnail manager reports
        /// back.
        /// </summary>
        public void UpdateThumbnail()
        {
            if (Global.CManager.IsInitialized == false) return;
            UpdateThumbnail(true);
        }
        public void UpdateThumbnail(bool throwEventFlag)
        {
            if (Global.CManager.IsInitialized == false) return;
            if (throwEventFlag == true)
            {
                DoThumbnail(UpdateThumbnailCallback);
            }
            else
            {
                DoThumbnail(UpdateThumbnailCallbackSilent);
            }
        }
        #endregion

        #region IStillClipCreator Implementation
        /// <summary>
        /// Without a playlist this returns false; otherwise the still clip goes into the playlist's
        /// bin.
        /// </summary>
        public bool CreateStillClip(Third.Common.Fraction frameRate, long frameNo, Third.Config.StillClipFileFormat type)
        {
            return PlaylistHelper != null && CreateStillClip(frameRate, frameNo, PlaylistHelper.Bin, type);
        }

        /// <summary>
        /// The still clip's base name defaults to the playlist's MaterialName.
        /// </summary>
        public bool CreateStillClip(Third.Common.Fraction frameRate, long frameNo, Bin binHelper, Third.Config.StillClipFileFormat type)
        {
            if (PlaylistHelper != null)
            {
                return CreateStillClip(frameRate, frameNo, binHelper, null, PlaylistHelper.MaterialName, type);
            }
            return false;
        }

        /// <summary>
        /// frameNo is a position in the playlist's timeline. When absoluteFrameNo is null it
        /// becomes a source position: cue-up frame plus frameNo minus mark-in. Example: cue-up
        /// 1000, frameNo 1030, mark-in 200 give 230. The material does the actual work.
        /// </summary>
        public bool CreateStillClip(Third.Common.Fraction frameRate, long frameNo, Bin binHelper, long? absoluteFrameNo, string stillClipBaseName, Third.Config.StillClipFileFormat type)
        {
            if (Global.CManager.IsInitialized == false)
            {
                return false;
            }
            Third.Common.Logger.Process.Info("Request creating still clip (Event:{0}:{1}) (Playlist:{2}:{3}) (pos:{4}:{5}) (Bin:{6}:{7})", EventName, EventID, PlaylistHelper != null ? PlaylistHelper.MaterialName : "-", PlaylistHelper?.PlaylistID ?? 0, frameNo, frameRate, binHelper != null ? binHelper.FolderName : "-", binHelper?.BinID ?? 0);

            var @interface = (IStillClipCreatorInternal)Material;
            if (@interface != null)
            {
                return @interface.CreateStillClip(frameRate, frameNo, binHelper,
                    absoluteFrameNo ?? (GetCueUpFrame(frameRate) + frameNo - GetMarkInFrame(frameRate)),
                    stillClipBaseName, type);
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region InternalMethods

        /// <summary>
        /// Lets other classes raise this event's Changed event with a single property record.
        /// </summary>
        internal static void ThrowChangedEvent(Event eventHelper, ChangedProperty<EventProperty> prop, MetaInfo info)
        {
            eventHelper.OnChanged(new ChangedEventEventArgs(eventHelper, info, prop));
        }
        /// <summary>
        /// Overload for several properties at once.
        /// </summary>
        internal static void ThrowChangedEvent(Event eventHelper, ChangedPropertyMaker<EventProperty> maker, MetaInfo info)
        {
            eventHelper.OnChanged(new ChangedEventEventArgs(eventHelper, info, maker));
        }
        /// <summary>
        /// Adds a length change to the owning playlist's stored length, without submitting, then
        /// passes it on to each event that uses this playlist as its material, at that event's
        /// frame rate. Those setters call back into this method, so the change climbs through
        /// nested playlists.
        /// </summary>
        internal static void UpdatePlayLength(Event eventHelper, long length)
        {
            eventHelper.PlaylistHelper.MaterialObject.PlayLength += length;
            foreach (var derivedEvent in eventHelper.PlaylistHelper.DerivedEventList)
            {
                var convertLength = Third.Common.Fraction.Convert(eventHelper.PlaylistHelper.InternalFrameRate, derivedEvent.PlaylistHelper.FrameRate, length);
                // The test is on the original event. A placeholder or gap change uses the overload
                // that allows a zero length, since such events may legitimately make the total
                // zero.
                if (eventHelper.IsPlaceHolderOrGapEvent == false)
                {
                    derivedEvent.PlayLength += convertLength;
                }
                else
                {
                    derivedEvent.SetPlayLength(derivedEvent.PlaylistHelper.FrameRate, derivedEvent.PlayLength + convertLength, true, true);
                }
            }
        }
        /// <summary>
        /// Copies into another playlist, raising events and creating a thumbnail.
        /// </summary>
        internal int Copy(int eventIndex, Playlist playlistHelper)
        {
            return CopyProc(eventIndex, playlistHelper, true, true);
        }
        /// <summary>
        /// Creates a new row from this one with frame values converted to the target playlist's
        /// internal rate, copies fades, effect and markers, grows the target playlist's length, and
        /// places the copy at eventIndex. It returns the new EventID or -1.
        /// </summary>
        internal int CopyProc(int eventIndex, Playlist playlistHelper, bool throwEventFlag, bool isCreateThumbnail)
        {
            if (eventIndex <= 0)
            {
                return -1;
            }
            // In the silent mode the copy is added straight to the list's ControllObject, so that
            // object must already be initialized.
            if (throwEventFlag == false && playlistHelper.EventList.ControllObject.IsInitialized == false)
            {
                return -1;
            }
            Event copiedEvent;
            using (var transaction = new KTTransactionGroup())
            {
                using (var naming = new Naming.Event(EventObject.EventName, playlistHelper.PlaylistID))
                {
                    var kt_event = new KT_Event();
                    kt_event.EventName = naming.Name;
                    kt_event.PlaylistID = playlistHelper.PlaylistID;
                    kt_event.EventIndex = eventIndex;
                    kt_event.SourceMaterialID = EventObject.SourceMaterialID;
                    kt_event.MarkInFrame = GetMarkInFrame(playlistHelper.InternalFrameRate);
                    kt_event.PlayLength = GetPlayLength(playlistHelper.InternalFrameRate);
                    kt_event.ThumbnailFrame = GetThumbnailFrame(playlistHelper.InternalFrameRate);
                    kt_event.AudioLevel = EventObject.AudioLevel;
                    kt_event.GPIOutNumber = EventObject.GPIOutNumber;
                    kt_event.GPIOutTiming = EventObject.GPIOutTiming;
                    kt_event.GPIOutOffset = EventObject.GPIOutOffset;
                    // The copy is always created enabled, whatever the source's state.
                    kt_event.Enable = 1;
                    kt_event.DetailedAudioLevel = EventObject.DetailedAudioLevel;
                    kt_event.TimeCodeSource = EventObject.TimeCodeSource;
                    kt_event.TimeCodeFrame = EventObject.TimeCodeFrame;
                    kt_event.EventType = EventObject.EventType;
                    kt_event.ColorDescription = EventObject.ColorDescription;
                    if (Global.DC.Insert(ref kt_event) == false)
                    {
                        return -1;
                    }
                    if (Global.DC.SubmitChanges() == false)
                    {
                        return -1;
                    }
                    var copiedEventHelper = Global.CManager.Event.Get(kt_event);
                    // These calls run on the copy, so they create new fade and effect rows for it
                    // from the source's rows, without notifications.
                    if (copiedEventHelper.FadePropertySilent(EventObject.EventPropFade) == false ||
                        copiedEventHelper.EffectPropertySilent(EventObject.EventPropEffect) == false)
                    {
                        Third.Common.Logger.Trace.Process.Error("failed to set fade or effect property (EventID:{0})", EventID);
                        return -1;
                    }
                    // The copy's length is added to the target playlist and to events that use
                    // that playlist.
                    UpdatePlayLength(copiedEventHelper, GetPlayLength(playlistHelper.InternalFrameRate));
                    if (Global.DC.SubmitChanges() == false)
                    {
                        Third.Common.Logger.Trace.Process.Error(Global.CManager.Message);
                        return -1;
                    }
                    copiedEvent = Global.CManager.Event.Get(kt_event);
                    if (MarkerData<KT_Event>.CopyData(Global.DC, kt_event, EventObject.MarkerData) == false)
                    {
                        Third.Common.Logger.Trace.Process.Error("failed to copy markers (EventID:{0})", EventID);
                        return -1;
                    }
                    // Insert renumbers the list; the silent path only appends to ControllObject.
                    if (throwEventFlag)
                    {
                        if (playlistHelper.EventList.Insert(eventIndex, copiedEvent) == false)
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        playlistHelper.EventList.ControllObject.Add(copiedEvent);
                    }
                    transaction.Complete();
                }
            }
            // The thumbnail is made after the transaction completes so that the queued job reads a
            // committed row.
            if (isCreateThumbnail)
            {
                copiedEvent.CreateThumbnail();
            }
            var eventID = copiedEvent.EventID;
            if (throwEventFlag)
            {
                OnDatabaseChanged(EventTable.Event, EventCode.Copy, eventID);
                OnCreated(this, new SubjectEventArgs(playlistHelper.PlaylistID, eventID));
            }

            // Raised through this source event's Changed handlers, with the copy as the event in
            // the args.
            var changedProp = new ChangedProperty<EventProperty>(EventProperty.EventID);
            changedProp.NewValue = eventID;
            OnChanged(new ChangedEventEventArgs(copiedEvent, MetaInfo.Create, changedProp));
            return eventID;
        }
        /// <summary>
        /// Runs DoThumbnail and waits. Returns true only when the callback receives an Event; the
        /// immediate paths in DoThumbnail that pass null give false.
        /// </summary>
        internal bool CreateThumbnailSynchronously()
        {
            var status = false;

            using (var waitEvent = new ManualResetEvent(false))
            {
                ThumbnailManager.ThumbnailManagerCallback callback = delegate (object s)
                {
                    if (s is Event) status = true;
                    waitEvent.Set();
                };
                DoThumbnail(callback);
                // This blocks the caller until the thumbnail manager, or one of the immediate
                // paths in DoThumbnail, invokes the callback.
                waitEvent.WaitOne();
            }

            return status;
        }
        /// <summary>
        /// Soft delete: the event leaves the list and its row is marked disabled (Enable 0) rather
        /// than removed. Its length is taken off the playlist and the events that use it, and the
        /// thumbnail and timeline gaps are updated.
        /// </summary>
        internal bool Delete()
        {
            var playlistHelper = PlaylistHelper;

            if (playlistHelper.EventList.Remove(this) == false)
            {
                return false;
            }

            var changedProp = new ChangedProperty<EventProperty>(EventProperty.Enable);
            changedProp.OldValue = EventObject.Enable;

            var beforeIndex = EventIndex;

            // The length update, playlist feature refresh and disable flag are committed together.
            using (var transaction = new KTTransactionGroup())
            {
                UpdatePlayLength(this, -EventObject.PlayLength.GetValueOrDefault());
                playlistHelper.SetFeature();
                EventObject.Enable = 0;
                if (Global.DC.SubmitChanges() == false)
                {
                    return false;
                }
                transaction.Complete();
            }

            OnDatabaseChanged(EventTable.Event, EventCode.Delete, EventID);
            OnDeleted(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, -1, false));

            // Thumbnail
            if (Third.Config.Playlist.Thumbnail.Position.Value == "FirstEvent")
            {
                if (beforeIndex == 1)
                {
                    if (ThumbnailUpdated != null)
                    {
                        UpdatePlaylistEventThumbnail(playlistHelper);
                    }
                }
            }
            else
            {
                // In the other thumbnail mode the playlist names its thumbnail event by ID; when
                // that is this event the reference is cleared and listeners are told.
                if (PlaylistHelper.PlaylistObject.ThumbnailEventID == EventID)
                {
                    PlaylistHelper.PlaylistObject.ThumbnailEventID = null;
                    if (Global.DC.SubmitChanges() == false)
                    {
                        return false;
                    }
                    if (ThumbnailUpdated != null)
                    {
                        UpdatePlaylistEventThumbnail(playlistHelper);
                    }
                }
            }

            changedProp.NewValue = EventObject.Enable;
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Delete, changedProp));

            // Deleting a gap does not trigger gap adjustment; only other deletions in a timeline
            // do.
            if (IsTimelineEvent && EventType != Type.GapEvent)
            {
                ((TimelinePlaylist)PlaylistHelper).AdjustGapEvent();
            }

            return true;
        }
        /// <summary>
        /// Queues a thumbnail job for events backed by a clip with media info, passing the
        /// thumbnail frame converted to the media's own frame rate and this event as the job's
        /// context. Every other path calls back at once, with this for playlist events and null
        /// otherwise.
        /// </summary>
        internal void DoThumbnail(ThumbnailManager.ThumbnailManagerCallback callback)
        {
            if (Global.CManager.IsInitialized == false) return;
            switch (EventType)
            {
                case Type.ClipEvent:
                case Type.PlaceHolderEvent:
                case Type.GapEvent:
                    {
                        var clip = Material as Clip;
                        if (clip != null && clip.Media != null && clip.Media.Info != null)
                        {
                            var src = clip.Media.MediaPath;
                            var dest = ThumbnailUtils.EventThumbnailPath(EventID);
                            var fPS = new Third.Common.Fraction(clip.Media.Info.FrameRateNumerator, clip.Media.Info.FrameRateDenominator);
                            Global.CManager.ThumbnailManager.Enqueue(src, dest, GetThumbnailFrame(fPS), callback, this);
                        }
                        else if (callback != null)
                        {
                            callback(null);
                        }
                    }
                    break;
                case Type.PlaylistEvent:
                    // NOTE: PlaylsitEvents already have their thumbnail object (sub playlist thumbnail)
                    if (callback != null)
                    {
                        callback(this);
                    }
                    break;
                default:
                    Third.Common.Logger.Trace.Process.Error(string.Format("unknown EventType (EventID:{0})", EventID));
                    if (callback != null)
                    {
                        callback(null);
                    }
                    break;
            }
        }
        /// <summary>
        /// Same as FadeIn(prop) without database and Updated notifications; the fade-in cache is
        /// refreshed on success.
        /// </summary>
        internal bool FadeInSilent(EventFadeProperty prop)
        {
            var ret = FadePropertySilent(EventFadePosition.In, prop);
            if (ret == true)
            {
                _fadeIn = FadeProperty(EventFadePosition.In);
            }

            return ret;
        }
        /// <summary>
        /// Same as FadeOut(prop) without database and Updated notifications; the fade-out cache is
        /// refreshed on success.
        /// </summary>
        internal bool FadeOutSilent(EventFadeProperty prop)
        {
            var ret = FadePropertySilent(EventFadePosition.Out, prop);
            if (ret == true)
            {
                _fadeOut = FadeProperty(EventFadePosition.Out);
            }

            return ret;
        }
        /// <summary>
        /// Hard delete: removes the event from its list, deletes its fade and effect rows and the
        /// row itself, takes off its length, and deletes its thumbnail file before the submit.
        /// </summary>
        internal bool ForceDelete()
        {
            var playlistHelper = PlaylistHelper;

            if (playlistHelper.EventList.Remove(this) == false)
            {
                return false;
            }

            var fadeList = EventObject.EventPropFade;
            if (fadeList.Any() && Global.DC.DeleteAll(fadeList) == false)
            {
                return false;
            }
            var effectList = EventObject.EventPropEffect;
            if (effectList.Any() && Global.DC.DeleteAll(effectList) == false)
            {
                return false;
            }

            UpdatePlayLength(this, -EventObject.PlayLength.GetValueOrDefault());

            // Read before the row is deleted, since the index is needed for the thumbnail decision
            // afterwards.
            var beforeIndex = EventIndex;
            if (Global.DC.Delete(EventObject) == false)
            {
                return false;
            }

            ThumbnailUtils.RemoveEventThumbnailFile(EventObject.EventID);
            if (Global.DC.SubmitChanges() == false)
            {
                return false;
            }

            // Unlike Delete, this checks no thumbnail setting; listeners are told when the first
            // event went and events remain.
            if (beforeIndex == 1)
            {
                if (playlistHelper.EventList.Any()
                 && ThumbnailUpdated != null)
                {
                    UpdatePlaylistEventThumbnail(playlistHelper);
                }
            }

            return true;
        }
        /// <summary>
        /// Loads the row by ID and the owning playlist. It returns null when the helper is not
        /// initialized or the row is missing, and this instance otherwise.
        /// </summary>
        internal Event Initialize(int id)
        {
            if (IsInitialized == false)
            {
                return null;
            }

            EventObject = Query.GetKTEvent(id);
            if (EventObject == null)
            {
                Third.Common.Logger.Trace.Process.Error("missing KT_Event object (EventID: {0})", id);
                return null;
            }

            PlaylistHelper = Global.CManager.Playlist.Get(EventObject.Playlist);

            // An Unknown source means the value was never set, so the source and the time code are
            // seeded once from the material, each with its own submit.
            if (TimeCodeSource == TimeCodeSource.Unknown)
            {
                SetTimeCodeSource(Material.TimeCodeSource);
                SetTimeCodeFrame(PlaylistHelper.FrameRate, Material.GetTimeCodeFrame(PlaylistHelper.FrameRate));
            }

            return this;
        }

        /// <summary>
        /// Raised after a thumbnail is created, for this event and, through
        /// CreatePlaylistEventThumbnail, for the playlists that show it.
        /// </summary>
        public virtual event EventHandler ThumbnailCreated;
        /// <summary>
        /// Raised after a thumbnail is regenerated or when a playlist's first-event thumbnail
        /// changes; UpdatePlaylistEventThumbnail raises it on a thread-pool thread.
        /// </summary>
        public virtual event EventHandler ThumbnailUpdated;

        /// <summary>
        /// When this is the first event, its playlist and the playlist events that use that
        /// playlist are told as well.
        /// </summary>
        internal void ThrowThumbnailCreatedEvent()
        {
            if (ThumbnailCreated == null)
            {
                return;
            }

            var @event = ThumbnailCreated;
            if (@event != null)
            {
                @event(this, new SenderEventArgs(EventID));
            }

            if (EventIndex == 1)
            {
                // for Browser
                CreatePlaylistEventThumbnail(PlaylistHelper);
            }
        }

        /// <summary>
        /// Notifies the playlist, every playlist event that uses it, and, when such an event is
        /// first in its own playlist, that playlist too. It goes only one nesting level up.
        /// </summary>
        private void CreatePlaylistEventThumbnail(Playlist playlistHelper)
        {
            var @event = ThumbnailCreated;
            if (@event != null)
            {
                @event(playlistHelper, new SenderEventArgs(playlistHelper.PlaylistID));
            }

            var subPlaylistEvents = playlistHelper.DerivedEventList.ToList()
                .Where(obj => obj != null)
                .Where(obj => obj.EventType == Type.PlaylistEvent);
            foreach (var subEvent in subPlaylistEvents)
            {
                if (@event != null)
                {
                    @event(subEvent, new SenderEventArgs(subEvent.EventID));
                }
                if (subEvent.EventIndex == 1 && @event != null)
                {
                    @event(subEvent.PlaylistHelper, new SenderEventArgs(subEvent.PlaylistHelper.PlaylistID));
                }
            }
        }

        /// <summary>
        /// Thumbnail manager callback. With no subscriber it stops at once. When the event can no
        /// longer be found by ID, the new thumbnail file is removed instead of announced.
        /// </summary>
        private void CreateThumbnailCallback(object sender)
        {
            var eventHelper = sender as Event;
            if (eventHelper == null)
            {
                return;
            }

            if (ThumbnailCreated == null)
            {
                return;
            }

            if (Global.CManager.Event.Get(eventHelper.EventID) != null)
            {
                var @event = ThumbnailCreated;
                if (@event != null)
                {
                    @event(this, new SenderEventArgs(eventHelper.EventID));
                }

                if (eventHelper.EventIndex == 1)
                {
                    // for Browser
                    CreatePlaylistEventThumbnail(eventHelper.PlaylistHelper);
                }
            }
            else
            {
                ThumbnailUtils.RemoveEventThumbnailFile(eventHelper.EventID);
            }
        }

        /// <summary>
        /// Like CreateThumbnailCallback but without raising ThumbnailCreated; it still needs a
        /// subscriber before it removes a file for a missing event.
        /// </summary>
        private void CreateThumbnailCallbackSilent(object sender)
        {
            var eventHelper = sender as Event;
            if (eventHelper == null)
            {
                return;
            }

            if (ThumbnailCreated == null)
            {
                return;
            }

            if (Global.CManager.Event.Get(eventHelper.EventID) == null)
            {
                ThumbnailUtils.RemoveEventThumbnailFile(eventHelper.EventID);
            }
        }

        /// <summary>
        /// An event carries at most one effect row, read with Single. The row is created when
        /// missing, and a submit happens only when a value changed.
        /// </summary>
        private bool EffectProperty(EventEffect effect, bool updateEventFlag)
        {
            if (effect < EventEffect.None && effect > EventEffect.ShowEtoE)
            {
                return false;
            }

            var changedProp = new ChangedProperty<EventProperty>(EventProperty.EffectAction);
            if (EventObject.EventPropEffect.Any()) changedProp.OldValue = EventObject.EventPropEffect.Single().Action;

            var bSubmit = false;
            var entitySet = EventObject.EventPropEffect;
            KT_EventPropEffect kt_propEffect;
            if (entitySet.Any())
            {
                kt_propEffect = entitySet.Single();
                if (kt_propEffect.Action != (byte)effect)
                {
                    kt_propEffect.Action = (byte)effect;
                    bSubmit = true;
                }
            }
            else
            {
                kt_propEffect = new KT_EventPropEffect();
                kt_propEffect.EventID = EventObject.EventID;
                kt_propEffect.Action = (byte)effect;
                if (Global.DC.Insert(ref kt_propEffect) == false)
                {
                    return false;
                }
                bSubmit = true;
            }

            if (bSubmit)
            {
                if (Global.DC.SubmitChanges() == false)
                {
                    return false;
                }

                changedProp.NewValue = kt_propEffect.Action;
            }

            // The non-short-circuit & evaluates both flags; the notifications need a real change
            // and a caller that asked for them.
            if (updateEventFlag & bSubmit)
            {
                OnDatabaseChanged(EventTable.Event, EventCode.EventPropEffect, EventID);
                OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            }
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Effect, changedProp));

            return true;
        }
        /// <summary>
        /// All stops at the first failure, so later rows are not applied.
        /// </summary>
        private bool EffectPropertySilent(IEnumerable<KT_EventPropEffect> entitySet)
        {
            return entitySet.All(obj => EffectProperty((EventEffect)(obj.Action), false));
        }

        /// <summary>
        /// Writes or creates the fade row for one position and raises events as EffectProperty
        /// does. Each position has its own set of changed-property keys, chosen by the first
        /// switch.
        /// </summary>
        private bool FadeProperty(EventFadePosition position, int duration, EventFadeColor color, bool updateEventFlag)
        {
            if (position < EventFadePosition.In || position > EventFadePosition.Out ||
                color < EventFadeColor.None || color > EventFadeColor.White)
            {
                return false;
            }

            ChangedPropertyMaker<EventProperty> changedProps;

            var eventPropFade = Query.GetKTEventPropFade(EventID, position);
            switch (position)
            {
                case EventFadePosition.In:
                    changedProps = new ChangedPropertyMaker<EventProperty>(EventProperty.FadeInPosition, EventProperty.FadeInDuration, EventProperty.FadeInColor);
                    if (eventPropFade != null)
                    {
                        changedProps[EventProperty.FadeInPosition].OldValue = eventPropFade.Position;
                        changedProps[EventProperty.FadeInDuration].OldValue = eventPropFade.Duration;
                        changedProps[EventProperty.FadeInColor].OldValue = eventPropFade.Color;
                    }
                    break;
                case EventFadePosition.Out:
                    changedProps = new ChangedPropertyMaker<EventProperty>(EventProperty.FadeOutPosition, EventProperty.FadeOutDuration, EventProperty.FadeOutColor);
                    if (eventPropFade != null)
                    {
                        changedProps[EventProperty.FadeOutPosition].OldValue = eventPropFade.Position;
                        changedProps[EventProperty.FadeOutDuration].OldValue = eventPropFade.Duration;
                        changedProps[EventProperty.FadeOutColor].OldValue = eventPropFade.Color;
                    }
                    break;
                default:
                    return false;
            }

            var bSubmit = false;
            // The row is looked up a second time for the write; the first lookup only supplied the
            // old values.
            var entityFade = Query.GetKTEventPropFade(EventID, position);
            KT_EventPropFade kt_propFade;
            if (entityFade != null)
            {
                kt_propFade = entityFade;
                if (kt_propFade.Position != (byte)position || kt_propFade.Duration != duration || kt_propFade.Color != (byte)color)
                {
                    kt_propFade.Position = (byte)position;
                    kt_propFade.Duration = duration;
                    kt_propFade.Color = (byte)color;
                    bSubmit = true;
                }
            }
            else
            {
                kt_propFade = new KT_EventPropFade();
                kt_propFade.EventID = EventID;
                kt_propFade.Position = (byte)position;
                kt_propFade.Duration = duration;
                kt_propFade.Color = (byte)color;
                if (Global.DC.Insert(ref kt_propFade) == false)
                {
                    return false;
                }
                bSubmit = true;
            }

            if (bSubmit)
            {
                if (Global.DC.SubmitChanges() == false)
                {
                    return false;
                }

                switch (position)
                {
                    case EventFadePosition.In:
                        changedProps[EventProperty.FadeInPosition].NewValue = kt_propFade.Position;
                        changedProps[EventProperty.FadeInDuration].NewValue = kt_propFade.Duration;
                        changedProps[EventProperty.FadeInColor].NewValue = kt_propFade.Color;
                        break;
                    case EventFadePosition.Out:
                        changedProps[EventProperty.FadeOutPosition].NewValue = kt_propFade.Position;
                        changedProps[EventProperty.FadeOutDuration].NewValue = kt_propFade.Duration;
                        changedProps[EventProperty.FadeOutColor].NewValue = kt_propFade.Color;
                        break;
                    default:
                        return false;
                }
            }

            if (updateEventFlag & bSubmit)
            {
                OnDatabaseChanged(EventTable.Event, EventCode.EventPropFade, EventID);
                OnUpdated(this, new SubjectEventArgs(EventObject.PlaylistID, EventID));
            }
            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Fade, changedProps));

            return true;
        }
        /// <summary>
        /// A null property is stored as an empty fade (duration 0, color None) with notifications.
        /// </summary>
        private bool FadeProperty(EventFadePosition position, EventFadeProperty prop)
        {
            if (prop == null)
            {
                return FadeProperty(position, 0, EventFadeColor.None, true);
            }
            else
            {
                return FadeProperty(position, prop.Duration, prop.Color, true);
            }
        }
        /// <summary>
        /// Builds an EventFadeProperty from the stored row, or null when there is none.
        /// </summary>
        private EventFadeProperty FadeProperty(EventFadePosition position)
        {
            var propFade = Query.GetKTEventPropFade(EventID, position);
            if (propFade != null)
            {
                return new EventFadeProperty()
                {
                    Duration = propFade.Duration,
                    Color = (EventFadeColor)(propFade.Color),
                };
            }
            return null;
        }
        /// <summary>
        /// Used by CopyProc to replay a source event's fade rows onto the copy without
        /// notifications.
        /// </summary>
        private bool FadePropertySilent(IEnumerable<KT_EventPropFade> entitySet)
        {
            return entitySet.All(obj => FadeProperty((EventFadePosition)(obj.Position), obj.Duration, (EventFadeColor)(obj.Color), false));
        }
        /// <summary>
        /// The silent form of FadeProperty(position, prop), used by FadeInSilent and FadeOutSilent.
        /// </summary>
        private bool FadePropertySilent(EventFadePosition position, EventFadeProperty prop)
        {
            if (prop == null)
            {
                return FadeProperty(position, 0, EventFadeColor.None, false);
            }
            else
            {
                return FadeProperty(position, prop.Duration, prop.Color, false);
            }
        }
        /// <summary>
        /// Drops the event when every property's NewValue is null (nothing written) or equal to its
        /// OldValue. Example: old 5 and new 5 is dropped, while old 5 and new 6 in any one property
        /// sends it.
        /// </summary>
        internal void OnChanged(ChangedEventEventArgs e)
        {
            var handler = Changed;
            if (handler == null)
            {
                return;
            }

            if (e.Properties.All(prop => prop.NewValue == null || prop.NewValue.Equals(prop.OldValue)))
            {
                return;
            }

            // Exceptions from subscribers are logged and do not reach the setter that raised the
            // event.
            try
            {
                handler(this, e);
            }
            catch(Exception ex)
            {
                Third.Common.Logger.Trace.Process.Warn("Caught the exception from Event.Changed event handler.");
                Third.Common.Logger.Trace.Process.Debug(ex);
            }
        }
        /// <summary>
        /// Filmstrip files are keyed by playlist ID; they are removed after mark-in and order
        /// changes so they can be rebuilt.
        /// </summary>
        private void RemoveFilmstripFiles()
        {
            FilmstripUtils.RemovePlaylistFilmstripFile(EventObject.PlaylistID);
            foreach (var subPlaylistEvent in PlaylistHelper.EventList.Where(eventHelper => eventHelper.EventType == Type.PlaylistEvent))
            {
                FilmstripUtils.RemovePlaylistFilmstripFile(subPlaylistEvent.PlaylistHelper.PlaylistID);
            }
        }
        /// <summary>
        /// Stores the offset converted to the internal rate; an unchanged converted value returns
        /// without events.
        /// </summary>
        private void SetGPIOutOffset(Third.Common.Fraction frameRate, int value, bool throwEvent)
        {
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return;
            }

            var modValue = Third.Common.Fraction.Convert(frameRate, PlaylistHelper.InternalFrameRate, value);
            if (EventObject.GPIOutOffset == modValue)
            {
                return;
            }

            var changedProp = new ChangedProperty<EventProperty>(EventProperty.GpiOutOffset);
            changedProp.OldValue = EventObject.GPIOutOffset;

            EventObject.GPIOutOffset = modValue;
            if (Global.DC.SubmitChanges() == false)
            {
                Third.Common.Logger.Trace.Process.Error(Global.CManager.Message);
                return;
            }
            changedProp.NewValue = EventObject.GPIOutOffset;

            if (throwEvent)
            {
                OnDatabaseChanged(EventTable.Event, EventCode.GPIOut, EventID);
                OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            }

            OnChanged(new ChangedEventEventArgs(this, MetaInfo.Gpi, changedProp));
        }
        /// <summary>
        /// Only non-still clip events take a new mark-in; every other material is silently ignored.
        /// The value is stored at the internal rate.
        /// </summary>
        private void SetMarkInFrame(Third.Common.Fraction frameRate, long value, bool throwEvent)
        {
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return;
            }
            if (!(Material is Clip))
            {
                return;
            }
            var clip = (Clip)Material;
            if (clip.IsStill)
            {
                return;
            }

            var modValue = Third.Common.Fraction.Convert(frameRate, PlaylistHelper.InternalFrameRate, value);
            if (EventObject.MarkInFrame == modValue)
            {
                return;
            }

            var changedProp = new ChangedProperty<EventProperty>(EventProperty.MarkInFrame);
            changedProp.OldValue = EventObject.MarkInFrame;

            EventObject.MarkInFrame = modValue;
            if (Global.DC.SubmitChanges() == false)
            {
                Third.Common.Logger.Trace.Process.Error(Global.CManager.Message);
                return;
            }
            changedProp.NewValue = EventObject.MarkInFrame;

            // filmstrip
            RemoveFilmstripFiles();

            // A new mark-in shifts the timeline, so later cue-up frames are reset and each moved
            // event gets its own Changed event.
            if (throwEvent)
            {
                var changedEvents = new Dictionary<Event, ChangedProperty<EventProperty>>();
                PlaylistHelper.EventList.ResetCueUpFrames(EventIndex + 1, changedEvents);
                foreach (var item in changedEvents)
                {
                    OnChanged(new ChangedEventEventArgs(item.Key, MetaInfo.MarkInOut, item.Value));
                }
                OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            }

            OnChanged(new ChangedEventEventArgs(this, MetaInfo.MarkInOut, changedProp));
        }
        /// <summary>
        /// Stores a length at the internal rate, with separate branches for moving-image clips,
        /// playlists and all other materials (still clips, placeholders, gaps, missing material).
        /// Each branch passes the length change to UpdatePlayLength before submitting.
        /// </summary>
        private void SetPlayLength(Third.Common.Fraction frameRate, long value, bool throwEvent, bool isAllowZeroDuration)
        {
            if (frameRate == Third.Common.Fraction.Zero || PlaylistHelper == null || PlaylistHelper.InternalFrameRate == Third.Common.Fraction.Zero)
            {
                return;
            }

            var changedProp = new ChangedProperty<EventProperty>(EventProperty.PlayLength);
            changedProp.OldValue = EventObject.PlayLength;

            var isUpdate = false;

            // Only non-still clips have a media length to clamp against, so they need media info.
            if (Material is Clip && (Material as Clip).IsStill == false)
            {
                var clip = (Clip)Material;
                if (clip.Media == null || clip.Media.Info == null)
                {
                    Third.Common.Logger.Trace.Process.Debug("missing KT_PropAVI while setting ThumbnailFrame");
                    return;
                }

                var modValue = Third.Common.Fraction.Convert(frameRate, PlaylistHelper.InternalFrameRate, value);
                if (modValue == 0 && isAllowZeroDuration == false)
                {
                    modValue = 1; //don't allow 0 duration on EVENT
                }
                var clipLength = Third.Common.Fraction.Convert(new Third.Common.Fraction(clip.Media.Info.FrameRateNumerator, clip.Media.Info.FrameRateDenominator), PlaylistHelper.InternalFrameRate, clip.Media.Info.VideoLength);
                long offsetLength;
                // The event must end within the media. Example: media length 1000, mark-in 900 and
                // a request of 200 store 100; updateLength is then 100 minus the old length.
                if (clipLength > (EventObject.MarkInFrame + modValue))
                {
                    offsetLength = modValue;
                }
                else
                {
                    offsetLength = (clipLength - EventObject.MarkInFrame.GetValueOrDefault());
                }
                var updateLength = offsetLength - EventObject.PlayLength.GetValueOrDefault();
                if (EventObject.PlayLength != offsetLength)
                {
                    EventObject.PlayLength = offsetLength;
                    UpdatePlayLength(this, updateLength);
                    if (Global.DC.SubmitChanges() == false)
                    {
                        return;
                    }
                    isUpdate = true;
                }
            }
            else if (Material is Playlist)
            {
                // Playlist materials are not clamped; a zero length becomes 1 unless the caller
                // allows zero.
                var modValue = Third.Common.Fraction.Convert(frameRate, PlaylistHelper.InternalFrameRate, value);
                if (modValue == 0 && isAllowZeroDuration == false)
                {
                    modValue = 1; //don't allow 0 duration on EVENT
                }

                var updateLength = modValue - EventObject.PlayLength.GetValueOrDefault();
                if (EventObject.PlayLength != modValue)
                {
                    EventObject.PlayLength = modValue;
                    UpdatePlayLength(this, updateLength);
                    if (Global.DC.SubmitChanges() == false)
                    {
                        return;
                    }
                    isUpdate = true;
                }
            }
            else
            {
                var modValue = Third.Common.Fraction.Convert(frameRate, PlaylistHelper.InternalFrameRate, value);
                // In this branch a placeholder may also keep a zero length, whatever
                // isAllowZeroDuration says.
                if (modValue == 0 && EventType != Type.PlaceHolderEvent && isAllowZeroDuration == false)
                {
                    modValue = 1; //don't allow 0 duration on EVENT
                }

                var updateLength = (modValue - EventObject.PlayLength.GetValueOrDefault());
                if (EventObject.PlayLength != modValue)
                {
                    EventObject.PlayLength = modValue;
                    UpdatePlayLength(this, updateLength);
                    if (Global.DC.SubmitChanges() == false)
                    {
                        Third.Common.Logger.Trace.Process.Error("failed to set Event PlayLength {0}", ToString());
                        return;
                    }
                    isUpdate = true;

                }
            }
            // When nothing changed NewValue equals the old value, so OnChanged drops the event.
            changedProp.NewValue = EventObject.PlayLength;

            if (throwEvent & isUpdate)
            {
                var changedEvents = new Dictionary<Event, ChangedProperty<EventProperty>>();
                PlaylistHelper.EventList.ResetCueUpFrames(EventIndex + 1, changedEvents);
                foreach (var item in changedEvents)
                {
                    OnChanged(new ChangedEventEventArgs(item.Key, MetaInfo.MarkInOut, item.Value));
                }
                OnUpdated(this, new SubjectEventArgs(PlaylistHelper.PlaylistID, EventID));
            }

            OnChanged(new ChangedEventEventArgs(this, MetaInfo.MarkInOut, changedProp));
        }
        /// <summary>
        /// Runs on a thread-pool thread, so subscribers are called off the caller's thread; their
        /// exceptions are logged there. It notifies the playlist and each playlist event that uses
        /// it.
        /// </summary>
        private void UpdatePlaylistEventThumbnail(Playlist playlistHelper)
        {
            var @event = ThumbnailUpdated;
            if (@event == null)
            {
                return;
            }

            ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    @event(playlistHelper, new SenderEventArgs(playlistHelper.PlaylistID));

                    var subEvents = playlistHelper.DerivedEventList.ToList()
                            .Where(obj => obj != null)
                            .Where(obj => obj.EventType == Type.PlaylistEvent);

                    foreach (var subEvent in subEvents)
                    {
                        @event(subEvent, new SenderEventArgs(subEvent.EventID));

                        // Which nested playlist is also told depends on the setting: its first
                        // event in FirstEvent mode, or the event named by its ThumbnailEventID
                        // otherwise.
                        if (Third.Config.Playlist.Thumbnail.Position.Value == "FirstEvent")
                        {
                            if (subEvent.EventIndex == 1)
                            {
                                // for Browser
                                @event(subEvent.PlaylistHelper, new SenderEventArgs(subEvent.PlaylistHelper.PlaylistID));
                            }
                        }
                        else
                        {
                            if (subEvent.EventID == subEvent.PlaylistHelper.PlaylistObject.ThumbnailEventID)
                            {
                                @event.Invoke(subEvent.PlaylistHelper, new SenderEventArgs(subEvent.PlaylistHelper.PlaylistID));
                            }
                        }
                    }
                }
                catch(Exception e)
                {
                    Third.Common.Logger.Process.Warn("Exception from ThumbnailUpdated event handler.");
                    Third.Common.Logger.Trace.Process.Debug(e);
                }
            });

        }

        /// <summary>
        /// Mirrors CreateThumbnailCallback for regenerated thumbnails, raising ThumbnailUpdated
        /// and, for the first event, notifying the playlists.
        /// </summary>
        private void UpdateThumbnailCallback(object sender)
        {
            var eventHelper = sender as Event;
            if (eventHelper == null)
            {
                return;
            }

            if (ThumbnailUpdated == null)
            {
                return;
            }

            if (Global.CManager.Event.Get(eventHelper.EventID) != null)
            {
                var @event = ThumbnailUpdated;
                if (@event != null)
                {
                    @event(this, new SenderEventArgs(eventHelper.EventID));
                }

                if (eventHelper.EventIndex == 1)
                {
                    // for Browser
                    UpdatePlaylistEventThumbnail(eventHelper.PlaylistHelper);
                }
            }
            else
            {
                ThumbnailUtils.RemoveEventThumbnailFile(eventHelper.EventID);
            }
        }

        /// <summary>
        /// Like UpdateThumbnailCallback but only removes the file of an event that no longer
        /// exists.
        /// </summary>
        private void UpdateThumbnailCallbackSilent(object sender)
        {
            var eventHelper = sender as Event;
            if (eventHelper == null)
            {
                return;
            }

            if (ThumbnailUpdated == null)
            {
                return;
            }

            if (Global.CManager.Event.Get(eventHelper.EventID) == null)
            {
                ThumbnailUtils.RemoveEventThumbnailFile(eventHelper.EventID);
            }
        }

        #endregion Maker Stuff
        #region IMarkerCollection Implementation
        /// <summary>
        /// Builds the in-memory collection from the stored marker rows on first use; callers hold
        /// markerLock. Replace resets markers_ to null to force a reload.
        /// </summary>
        private void InitializeMarkers()
        {
            if (this.markers_ != null) return;
            this.markers_ = new MarkerCollection<Event>();
            foreach (var md in EventObject.MarkerData)
            {
                markers_.Add(this, new Third.Common.Fraction(md.FrameRateNumerator, md.FrameRateDenominator), md.Position, md.Comment, md.MarkerDataID);
            }
        }
        /// <summary>
        /// Guards markers_ and the marker rows against the concurrent tasks started by the async
        /// marker methods.
        /// </summary>
        private readonly object markerLock = new object();
        /// <summary>
        /// Comments longer than 512 characters are rejected with a null result. The row is inserted
        /// first so that its generated MarkerDataID can key the in-memory entry, and MarkerAdded is
        /// raised outside the lock.
        /// </summary>
        public Task<MarkerData<Event>> AddMarkerAsync(Third.Common.Fraction frameRate, long framePos, string comment, object context)
        {
            return Task.Run(() =>
            {
                if (comment.Length > 512)
                {
                    Third.Common.Logger.Process.Warn("Adding marker failed. comment is too long {0}", comment);
                    return null;
                }
                MarkerData<Event> markerData = null;
                lock (markerLock)
                {
                    InitializeMarkers();
                    var newKTMarkerData = new KT_MarkerData()
                    {
                        EventID = EventID,
                        Type = 1, //KT_Marker
                        FrameRateNumerator = frameRate.N,
                        FrameRateDenominator = frameRate.D,
                        Position = framePos,
                        Duration = 0,
                        Comment = comment,
                    };
                    if (Global.DC.Insert(ref newKTMarkerData) == false)
                    {
                        Third.Common.Logger.Process.Warn("Adding marker failed. Inserting entity {0}", newKTMarkerData);
                        return null;
                    }
                    markerData = markers_.Add(this, frameRate, framePos, comment, newKTMarkerData.MarkerDataID);
                }
                if (markerData != null)
                {
                    OnMarkerAdded(new Marker.MarkerEventArgs<Event>(markerData, context));
                }
                return markerData;
            });
        }
        /// <summary>
        /// A null marker does nothing. The marker is removed from memory before the row is deleted,
        /// and MarkerRemoved is raised only when the delete did not fail.
        /// </summary>
        public Task RemoveMarkerAsync(MarkerData<Event> marker, object context)
        {
            return Task.Run(() =>
            {
                if (marker == null)
                {
                    return;
                }
                lock (markerLock)
                {
                    InitializeMarkers();
                    markers_.Remove(marker);
                    var ktMarker = Query.GetMarkerData(marker.MarkerDataID);
                    if (ktMarker != null)
                    {
                        if (Global.DC.Delete(ktMarker) == false)
                        {
                            Third.Common.Logger.Process.Warn("Removing marker failed. {0}", marker);
                            return;
                        }
                    }
                }
                OnMarkerRemoved(new Marker.MarkerEventArgs<Event>(marker, context));
            });
        }

        /// <summary>
        /// Moves a marker by removing and re-adding it under the same MarkerDataID, keeping the
        /// stored comment when the row exists. The row is then updated with the new rate and
        /// position.
        /// </summary>
        public Task<MarkerData<Event>> UpdateMarkerAsync(MarkerData<Event> marker, Third.Common.Fraction frameRate, long framePos, object context)
        {
            return Task.Run(() =>
            {
                if (marker == null)
                {
                    return null;
                }
                MarkerData<Event> result = null;
                lock (markerLock)
                {
                    InitializeMarkers();
                    var ktMarker = Query.GetMarkerData(marker.MarkerDataID);
                    String comment = (ktMarker != null) ? ktMarker.Comment : marker.Comment;
                    markers_.Remove(marker);
                    result = markers_.Add(this, frameRate, framePos, comment, marker.MarkerDataID);
                    ktMarker = Query.GetMarkerData(marker.MarkerDataID);
                    if (ktMarker != null)
                    {
                        ktMarker.FrameRateNumerator = frameRate.N;
                        ktMarker.FrameRateDenominator = frameRate.D;
                        ktMarker.Position = framePos;
                        if (Global.DC.SubmitChanges() == false)
                        {
                            Third.Common.Logger.Process.Warn("Updating marker failed. {0}", marker);
                            return null;
                        }
                    }
                }
                if (result != null)
                {
                    OnMarkerUpdated(new Marker.MarkerEventArgs<Event>(result, context));
                }
                return result;
            });
        }

        /// <summary>
        /// Changes only the comment; the position and rate come from the stored row when present,
        /// otherwise from the marker. The 512-character limit matches AddMarkerAsync.
        /// </summary>
        public Task<MarkerData<Event>> UpdateMarkerAsync(MarkerData<Event> marker, String comment, object context)
        {
            return Task.Run(() =>
            {
                if (marker == null)
                {
                    return null;
                }

                if (comment.Length > 512)
                {
                    Third.Common.Logger.Process.Warn("Updating marker failed. comment is too long {0}", comment);
                    return null;
                }


                MarkerData<Event> result = null;
                lock (markerLock)
                {
                    InitializeMarkers();
                    var ktMarker = Query.GetMarkerData(marker.MarkerDataID);
                    long pos = (ktMarker != null) ? ktMarker.Position : marker.FramePos;
                    Third.Common.Fraction frameRate = (ktMarker != null) ? new Third.Common.Fraction(ktMarker.FrameRateNumerator, ktMarker.FrameRateDenominator) : marker.FrameRate;
                    markers_.Remove(marker);
                    result = markers_.Add(this, frameRate, pos, comment, marker.MarkerDataID);
                    ktMarker = Query.GetMarkerData(marker.MarkerDataID);
                    if (ktMarker != null)
                    {
                        ktMarker.Comment = comment;
                        if (Global.DC.SubmitChanges() == false)
                        {
                            Third.Common.Logger.Process.Warn("Updating marker failed. {0}", marker);
                            return null;
                        }
                    }
                }
                if (result != null)
                {
                    OnMarkerUpdated(new Marker.MarkerEventArgs<Event>(result, context));
                }
                return result;
            });
        }

        /// <summary>
        /// Returns a read-only copy taken under the lock, so callers can enumerate it while other
        /// tasks change markers_.
        /// </summary>
        public ReadOnlyCollection<MarkerData<Event>> Markers
        {
            get { lock (markerLock) { InitializeMarkers(); return markers_.ToList().AsReadOnly(); } }
        }

        public event EventHandler<Marker.MarkerEventArgs<Event>> MarkerAdded;

        public event EventHandler<Marker.MarkerEventArgs<Event>> MarkerRemoved;

        public event EventHandler<Marker.MarkerEventArgs<Event>> MarkerUpdated;

        /// <summary>
        /// Null until InitializeMarkers runs; accessed under markerLock by the marker methods and
        /// the Markers property.
        /// </summary>
        private MarkerCollection<Event> markers_ = null;

        /// <summary>
        /// Subscribers run on a separate task and the caller does not wait for them.
        /// </summary>
        protected virtual async void OnMarkerAdded(Marker.MarkerEventArgs<Event> e) {
            await Task.Run(() => { this.MarkerAdded?.Invoke(this, e); });
        }
        /// <summary>
        /// Raised the same way as MarkerAdded.
        /// </summary>
        protected virtual async void OnMarkerRemoved(Marker.MarkerEventArgs<Event> e) {
            await Task.Run(() => { this.MarkerRemoved?.Invoke(this, e); });
        }
        /// <summary>
        /// Raised the same way as MarkerAdded.
        /// </summary>
        protected virtual async void OnMarkerUpdated(Marker.MarkerEventArgs<Event> e) {
            await Task.Run(() => { this.MarkerUpdated?.Invoke(this, e); });
        }
        #endregion

        #region Nested Types
        /// <summary>
        /// Results of CanReplace. InternalError is also returned when an aligned replace finds the
        /// placeholder longer than the material.
        /// </summary>
        public enum PlaceHolderReplaceCode
        {
            CanReplace = 0,
            ContentsManagerUninitialized = 1,
            InternalError,
            NotPlaceHolderEvent,
            TargetMaterialIsNotNormal,
            UnknownReplaceMethod,
            TargetMaterialIsNotClip,
        }

        /// <summary>
        /// UseMaterialDuration takes both mark-in and length from the material; the Align values
        /// keep the placeholder's length and align it at the material's mark-in or mark-out.
        /// </summary>
        public enum ReplaceMethod
        {
            UseMaterialDuration = 0,
            DurationAlignMarkIn,
            DurationAlignMarkOut,
        }

        /// <summary>
        /// Values are stored as an int in the row's EventType column. The EventType getter produces
        /// the first five, and only a stored GapEvent is read back directly.
        /// </summary>
        public enum Type
        {
            Unknown = 0,
            ClipEvent,
            PlaylistEvent,
            PlaceHolderEvent,
            GapEvent,
            // Members of another version that 017 and 021 name; nothing here produces them.
            Start,
            AvP,
            Live,
            VoiceOver,
            Interval,
        }
        #endregion
    }

}

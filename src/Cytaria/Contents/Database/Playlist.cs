/*
 * Represents a playlist as a Material backed by a KT_Playlist row, with an ordered EventList of
 * clip, placeholder, gap and nested-playlist events that is built lazily on first access. Most
 * properties are computed from that list. The code flattens nested playlists, takes the minimum or
 * maximum over event materials, or reads the first clip event. It rescales frame numbers between
 * caller rates, the display rate and the internal storage rate. Copy, delete and restore run
 * inside KTTransactionGroup scopes and raise notifications only afterwards. Initialize must run
 * before members that read PlaylistObject. Nearly every public member first checks
 * CManager.IsInitialized and returns a neutral value (null, 0, -1, false, Unknown) when it is not
 * set.
 */
namespace Cytaria.Contents.Database
{
    using DateTime = System.DateTime;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using Cytaria.Contents.Marker;
    using Cytaria.Contents.Tools;
    using Third.Common;
    using Logger = Third.Common.Logger;
    using Third.Common.Application;
    using Third.Config;
    using Third.Core;
    using Briteto;
    using static Cytaria.Contents.Tools.Global;

    public partial class Playlist : Material, IStillClipCreatorInternal, IMarkerCollection<Event>, IMarkerNotifier<Event>
    {
        /// <summary>
        /// Guards only the lazy construction of _eventList in InitializeEventList; no other member
        /// takes this lock.
        /// </summary>
        private readonly object _eventListCreateLockObject = new object();
        /// <summary>
        /// Null until the first successful InitializeEventList call, and set back to null by
        /// Initialize. Once built, it carries this instance's handlers for the Created, Deleted,
        /// Updated and marker events.
        /// </summary>
        private EventList _eventList;
        /// <summary>
        /// Cache for FrameRate, where Fraction.Zero means not yet computed. Once a nonzero value is
        /// cached it is never recomputed, so later changes to VideoRate or VideoScale in the row do
        /// not reach it on this instance.
        /// </summary>
        private Fraction _frameRate = Fraction.Zero;
        /// <summary>
        /// Cache for InternalFrameRate, built the same way as _frameRate. It is the unit used when
        /// PlayLength and TimecodeFrame are stored in MaterialObject.
        /// </summary>
        private Fraction _internalFrameRate = Fraction.Zero;
        /// <summary>
        /// The row that Initialize loads. It stays null until Initialize succeeds, and the
        /// PlaylistObject getter hides it whenever CManager is not initialized.
        /// </summary>
        private KT_Playlist _playlistObject;

        /// <summary>
        /// Leaves the backing row unset; Initialize(id) has to run before any member that
        /// dereferences PlaylistObject or MaterialObject.
        /// </summary>
        protected Playlist()
        {
            _eventList = null;
        }

        /// <summary>
        /// Raised only through OnChanged, which drops notifications where no property actually took
        /// a new non-null value.
        /// </summary>
        public event EventHandler<ChangedPlaylistEventArgs> Changed;

        /// <summary>
        /// Raised once for each filmstrip frame whose thumbnail job completes, from
        /// CreateFilmstripCallback.
        /// </summary>
        public event EventHandler FilmstripCreated;

        /// <summary>
        /// Raised once for each filmstrip frame of an UpdateFilmstrip run, from
        /// UpdateFilmstripCallback.
        /// </summary>
        public event EventHandler FilmstripUpdated;

        /// <summary>
        /// Relayed from CManager.Event.ThumbnailCreated, but only when the sender is a Playlist
        /// whose SenderEventArgs.Id equals this PlaylistID.
        /// </summary>
        public event EventHandler ThumbnailCreated;

        public event EventHandler ThumbnailUpdated;

        /// <summary>
        /// Takes the path from the media of the first clip event, so every clip after it is
        /// ignored. A playlist without a clip event falls back to the base value.
        /// </summary>
        public override string AncillaryFilePath
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return string.Empty;
                }

                Event helper = EventList.FindClipEvent();
                if (helper == null)
                {
                    return base.AncillaryFilePath;
                }

                return GetAncillaryFilePath(((Clip)helper.Material).Media.MediaPath, false);
            }
        }

        /// <summary>
        /// Decodes the stored integer code. Any code outside 1 to 4 reads as Bars, the same value
        /// returned when CManager is not initialized.
        /// </summary>
        public VideoScalingMethod AspectConversionMethod
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return VideoScalingMethod.Bars;
                }

                // The values are the ones Extensions.ToDatabaseValue writes.
                switch (PlaylistObject.AspectConversionMethod)
                {
                    case 1:
                        return VideoScalingMethod.Bars;
                    case 2:
                        return VideoScalingMethod.Cropping;
                    case 3:
                        return VideoScalingMethod.Center;
                    case 4:
                        return VideoScalingMethod.Fit;
                }

                return VideoScalingMethod.Bars;
            }
        }

        /// <summary>
        /// Returns a fresh list on each call, in playback order, with nested playlists flattened in
        /// place of their events.
        /// </summary>
        public List<Clip> ContentList
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return new List<Clip>();
                }

                return ContentListSubr(new List<Clip>(), EventList, false);
            }
        }

        /// <summary>
        /// Null numerator or denominator columns become 0, so an unset aspect reads as a Fraction
        /// with zero parts and does not throw.
        /// </summary>
        public Fraction DisplayAspect
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return Fraction.Zero;
                }
                return new Fraction(
                    PlaylistObject.DisplayAspectNumerator.GetValueOrDefault(),
                    PlaylistObject.DisplayAspectDenominator.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Returns null when CManager is not initialized or when the list cannot be built. The
        /// first successful access builds and caches the list, and later accesses return the same
        /// instance.
        /// </summary>
        public EventList EventList
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return null;
                }

                if (!InitializeEventList())
                {
                    return null;
                }

                return _eventList;
            }
        }

        /// <summary>
        /// ORs together the Feature of every event's material; e.g. events whose materials report
        /// flags A and B give A|B. A null event or material returns Unknown before anything is
        /// written. An empty list writes None.
        /// </summary>
        public override FeatureType Feature
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return FeatureType.Unknown;
                }

                FeatureType f = FeatureType.None;
                foreach (var helper in EventList)
                {
                    if (helper == null || helper.Material == null)
                    {
                        return FeatureType.Unknown;
                    }

                    f |= helper.Material.Feature;
                }

                // Reading this getter therefore also writes through base.Feature. The value
                // returned is the stored MaterialObject column, not the local f.
                base.Feature = f;
                return MaterialObject.Feature == null
                           ? FeatureType.Unknown
                           : (FeatureType)(uint)MaterialObject.Feature.Value;
            }

            // Forwards to the base setter; SetFeature assigns through this.
            internal set
            {
                base.Feature = value;
            }
        }

        /// <summary>
        /// Walks the content with breakFlag set, so the walk ends after the first event that adds
        /// an entry, and a nested playlist contributes only its own first entry. That entry can be
        /// null when the event's material is not a Clip.
        /// </summary>
        public Clip FirstClip
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return null;
                }

                List<Clip> contentList = ContentListSubr(new List<Clip>(), EventList, true);
                return !contentList.Any() ? null : contentList.First();
            }
        }

        /// <summary>
        /// Mirrors HaveDerivedEvent. CheckPlaylistItem uses it to restrict which playlists may be
        /// inserted into one that is already nested elsewhere.
        /// </summary>
        public bool IsUsingByOtherPlaylist
        {
            get
            {
                return CManager.IsInitialized && HaveDerivedEvent;
            }
        }

        /// <summary>
        /// A playlist always starts at frame 0; assignments are ignored.
        /// </summary>
        public override long MarkInFrame { get { return 0; } set { } }

        /// <summary>
        /// Returns the largest channel count among event materials; e.g. events with 2 and 8
        /// channels give 8. An empty list, any null event or material, or any exception gives 0.
        /// </summary>
        public override int MaxAudioChannels
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return 0;
                }
                try
                {
                    if (EventList.Any())
                    {
                        int maxAudioChannels = 0;
                        // Iterates a ToList snapshot, so the loop runs over a copy of the list as
                        // it stood at that moment.
                        foreach (Event helper in EventList.ToList())
                        {
                            if (helper == null || helper.Material == null)
                            {
                                return 0;
                            }

                            maxAudioChannels = Math.Max(maxAudioChannels, helper.Material.MaxAudioChannels);
                        }
                        return maxAudioChannels;
                    }
                }
                catch (Exception e)
                {
                    Logger.Trace.Process.Debug(e);
                }
                return 0;
            }
        }
        /// <summary>
        /// Derives the profile from the media of the first clip event only. A playlist without a
        /// clip event reports Any, meaning no constraint, rather than UNKNOWN.
        /// </summary>
        public override MediaProfileType MediaProfile
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return MediaProfileType.UNKNOWN;
                }

                Event helper = EventList.FindClipEvent();
                if (helper == null)
                {
                    return MediaProfileType.Any;
                }

                return MediaPropToProfile(((Clip)helper.Material).Media);
            }
        }

        /// <summary>
        /// With no display rate known, the raw stored column is returned unscaled. Otherwise the
        /// value goes through GetPlayLength, which yields -1 if InternalFrameRate is still unknown.
        /// </summary>
        public override long PlayLength
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return 0;
                }

                return FrameRate == Fraction.Zero
                           ? MaterialObject == null ? 0 : MaterialObject.PlayLength
                           : GetPlayLength(FrameRate);
            }

            // Unlike the getter, the setter logs and throws InvalidOperationException when the
            // display rate is unknown. SetPlayLength can still silently skip recycled or locked
            // playlists.
            set
            {
                if (!CManager.IsInitialized)
                {
                    return;
                }

                if (FrameRate == Fraction.Zero)
                {
                    Logger.Trace.Process.Error("must be set VideoScale and VideoRate {0}", ToString());
                    throw new InvalidOperationException();
                }
                SetPlayLength(FrameRate, value);
            }
        }

        /// <summary>
        /// Returns -1 when CManager is not initialized, which no stored row ID can be, given the
        /// playlistID &gt; 0 check in ForceDelete.
        /// </summary>
        public int PlaylistID
        {
            get
            {
                return !CManager.IsInitialized ? -1 : PlaylistObject.PlaylistID;
            }
        }

        /// <summary>
        /// Hides the row while CManager is not initialized, so any member that dereferences
        /// PlaylistObject will throw in that state unless it checks first.
        /// </summary>
        public KT_Playlist PlaylistObject
        {
            get
            {
                return !CManager.IsInitialized ? null : _playlistObject;
            }

            private set
            {
                _playlistObject = value;
            }
        }

        /// <summary>
        /// Built from the media path of the first clip event, like AncillaryFilePath; with no clip
        /// event the base path is used.
        /// </summary>
        public override string SeekInfoFilePath
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return string.Empty;
                }

                Event helper = EventList.FindClipEvent();
                if (helper == null)
                {
                    return base.SeekInfoFilePath;
                }

                return GetSeekInfoFilePath(((Clip)helper.Material).Media.MediaPath, false);
            }
        }

        /// <summary>
        /// Unlike PlayLength, the getter throws InvalidOperationException instead of falling back
        /// to the raw column when the display rate is unknown.
        /// </summary>
        public override long TimeCodeFrame
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return 0;
                }

                if (FrameRate == Fraction.Zero)
                {
                    Logger.Trace.Process.Error("must be set VideoScale and VideoRate {0}", ToString());
                    throw new InvalidOperationException();
                }
                return GetTimeCodeFrame(FrameRate);
            }
            set
            {
                if (!CManager.IsInitialized)
                {
                    return;
                }

                if (FrameRate == Fraction.Zero)
                {
                    Logger.Trace.Process.Error("must be set VideoScale and VideoRate {0}", ToString());
                    throw new InvalidOperationException();
                }

                SetTimeCodeFrame(FrameRate, value);
            }
        }

        /// <summary>
        /// Stored codes 1, 2 and 3 map to Source, Direct and Derived. Any other stored value,
        /// including 0, reads as Unknown.
        /// </summary>
        public override TimeCodeSource TimeCodeSource
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return TimeCodeSource.Unknown;
                }

                switch (PlaylistObject.Timecode)
                {
                    case 1:
                        return TimeCodeSource.Source;
                    case 2:
                        return TimeCodeSource.Direct;
                    case 3:
                        return TimeCodeSource.Derived;
                }

                return TimeCodeSource.Unknown;
            }

            // Only changes the row in memory; SetTimeCodeSource submits it and raises the
            // notifications. Each value other than the three known ones is stored as 0.
            protected set
            {
                switch (value)
                {
                    case TimeCodeSource.Source:
                        PlaylistObject.Timecode = 1;
                        break;
                    case TimeCodeSource.Direct:
                        PlaylistObject.Timecode = 2;
                        break;
                    case TimeCodeSource.Derived:
                        PlaylistObject.Timecode = 3;
                        break;
                    default:
                        PlaylistObject.Timecode = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Takes the minimum over event materials, capped by the terminal's input stream count;
        /// e.g. events allowing 4 and 2 with a terminal of 3 streams give 2. The count starts at
        /// int.MaxValue so that the first event sets it. An empty list, a null event or material,
        /// or any exception gives 0.
        /// </summary>
        public override int UsableInputDeviceCount
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return 0;
                }
                try
                {
                    if (EventList.Any())
                    {
                        int inputDeviceCount = int.MaxValue;
                        foreach (Event helper in EventList.ToList())
                        {
                            if (helper == null || helper.Material == null)
                            {
                                return 0;
                            }

                            inputDeviceCount = Math.Min(inputDeviceCount, helper.Material.UsableInputDeviceCount);
                        }
                        return Math.Min(inputDeviceCount, General.IOMode.IOTerminal.InputStreamCount);
                    }
                }
                catch (Exception e)
                {
                    Logger.Trace.Process.Warn(e);
                }
                return 0;
            }
        }

        /// <summary>
        /// Computed like UsableInputDeviceCount but capped by OutputStreamCount. CanPairing
        /// requires this to be above 1.
        /// </summary>
        public override int UsableOutputDeviceCount
        {
            get
            {
                if (!CManager.IsInitialized)
                {
                    return 0;
                }
                try
                {
                    if (EventList.Any())
                    {
                        int outputDeviceCount = int.MaxValue;
                        foreach (Event helper in EventList.ToList())
                        {
                            if (helper == null || helper.Material == null)
                            {
                                return 0;
                            }

                            outputDeviceCount = Math.Min(outputDeviceCount, helper.Material.UsableOutputDeviceCount);
                        }
                        return Math.Min(outputDeviceCount, General.IOMode.IOTerminal.OutputStreamCount);
                    }
                }
                catch (Exception e)
                {
                    Logger.Trace.Process.Warn(e);
                }
                return 0;
            }
        }

        /// <summary>
        /// A null column reads as 0, as in the other video properties below.
        /// </summary>
        public int VideoHeight
        {
            get
            {
                return !CManager.IsInitialized ? 0 : PlaylistObject.VideoHeight.GetValueOrDefault();
            }
        }

        public FieldOrder VideoInterlace
        {
            get
            {
                return !CManager.IsInitialized
                           ? FieldOrder.Unknown
                           : PlaylistObject.VideoInterlace.GetValueOrDefault().ToFieldOrder();
            }
        }

        /// <summary>
        /// Together with VideoScale this forms FrameRate as rate over scale. A 0 here keeps
        /// FrameRate at Zero.
        /// </summary>
        public int VideoRate
        {
            get
            {
                return !CManager.IsInitialized ? 0 : PlaylistObject.VideoRate.GetValueOrDefault();
            }
        }

        public int VideoScale
        {
            get
            {
                return !CManager.IsInitialized ? 0 : PlaylistObject.VideoScale.GetValueOrDefault();
            }
        }

        public int VideoWidth
        {
            get
            {
                return !CManager.IsInitialized ? 0 : PlaylistObject.VideoWidth.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Checks all nested levels, because ContentPairs flattens child playlists.
        /// </summary>
        public bool HasPlaceHolder
        {
            get
            {
                return ContentPairs.Any(obj => obj.Item1.EventType == Event.Type.PlaceHolderEvent);
            }
        }

        /// <summary>
        /// A null column casts from 0 and reads as Normal.
        /// </summary>
        public PlaylistType PlaylistType
        {
            get
            {
                return (PlaylistType)PlaylistObject.PlaylistType.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Pairs each content event with its clip across all nesting levels, in playback order. The
        /// Clip cast is a direct cast, so a content event whose material is not a Clip throws
        /// InvalidCastException here, unlike ContentListSubr, which uses "as".
        /// </summary>
        internal List<Utils.Pair<Event, Clip>> ContentPairs
        {
            get
            {
                // The delegate variable has to exist before the lambda is assigned, so that the
                // lambda can call itself for nested playlists.
                Func<EventList, List<Utils.Pair<Event, Clip>>> collect = null;
                collect = eventList =>
                {
                    var pairs = new List<Utils.Pair<Event, Clip>>();
                    foreach (Event helper in eventList)
                    {
                        switch (helper.EventType)
                        {
                            case Event.Type.ClipEvent:
                            case Event.Type.PlaceHolderEvent:
                            case Event.Type.GapEvent:
                                pairs.Add(new Utils.Pair<Event, Clip> { Item1 = helper, Item2 = (Clip)helper.Material });
                                break;
                            case Event.Type.PlaylistEvent:
                                var children = collect(((Playlist)helper.Material).EventList);
                                if (children.Any())
                                {
                                    pairs.AddRange(children);
                                }
                                break;
                        }
                    }
                    return pairs;
                };
                return collect(EventList);
            }
        }

        /// <summary>
        /// Paths depend on PlayLength as well as PlaylistID. DoFilmstrip reads the first six of
        /// them.
        /// </summary>
        internal string[] FilmstripFilePaths
        {
            get
            {
                return FilmstripUtils.PlaylistFilmstripPath(PlaylistID, PlayLength);
            }
        }

        /// <summary>
        /// Built lazily as VideoRate over VideoScale; e.g. rate 30000 and scale 1001 give
        /// 30000/1001. It stays Zero until both values are positive.
        /// </summary>
        internal override Fraction FrameRate
        {
            get
            {
                if (_frameRate == Fraction.Zero && VideoRate > 0 && VideoScale > 0)
                {
                    _frameRate = new Fraction(VideoRate, VideoScale);
                }
                return _frameRate;
            }
        }

        /// <summary>
        /// The storage unit for PlayLength and TimecodeFrame. Get and Set PlayLength and
        /// TimeCodeFrame all refuse to work while this is Zero.
        /// </summary>
        internal Fraction InternalFrameRate
        {
            get
            {
                if (_internalFrameRate == Fraction.Zero && InternalVideoRate > 0 && InternalVideoScale > 0)
                {
                    _internalFrameRate = new Fraction(InternalVideoRate, InternalVideoScale);
                }
                return _internalFrameRate;
            }
        }

        /// <summary>
        /// The setter stamps the update date and submits at once; a failed submit is only logged.
        /// It does not reset _internalFrameRate, so an InternalFrameRate already cached keeps its
        /// earlier value.
        /// </summary>
        internal int InternalVideoRate
        {
            get
            {
                return PlaylistObject.InternalVideoRate.GetValueOrDefault();
            }
            set
            {
                PlaylistObject.InternalVideoRate = value;
                SetUpdateDate();
                if (!DC.SubmitChanges())
                {
                    Logger.Trace.Process.Error("failed to set InternalVideoRate");
                }
            }
        }

        /// <summary>
        /// Same behaviour as InternalVideoRate, including the submit on every assignment.
        /// </summary>
        internal int InternalVideoScale
        {
            get
            {
                return PlaylistObject.InternalVideoScale.GetValueOrDefault();
            }
            set
            {
                PlaylistObject.InternalVideoScale = value;
                SetUpdateDate();
                if (!DC.SubmitChanges())
                {
                    Logger.Trace.Process.Error("failed to set InternalVideoScale");
                }
            }
        }

        /// <summary>
        /// Formats width, height, the field-scaled rate with two decimals, then the field order's
        /// short name. E.g. 1920x1080 at 25/1 with a factor of 1 gives "1920x1080 25.00" followed
        /// by that name. Returns empty when there is no clip event, no media info, or the field
        /// order is unknown.
        /// </summary>
        internal string MediaProfileString
        {
            get
            {
                Event helper = EventList.FindClipEvent();
                if (helper == null)
                {
                    return string.Empty;
                }

                var info = ((Clip)helper.Material).Media.Info;
                if (info == null)
                {
                    return string.Empty;
                }

                if (info.FieldOrder == FieldOrder.Unknown)
                {
                    Logger.Process.Error("invalid field order");
                    return string.Empty;
                }

                // The cast to float comes before the division, so integer numerators and
                // denominators such as 30000/1001 keep their fraction and give 29.97.
                float frameRate = (float)info.FrameRateNumerator / info.FrameRateDenominator * info.FieldOrder.ToFactor();
                return string.Format(
                    "{0}x{1} {3}{2}",
                    info.VideoWidth,
                    info.VideoHeight,
                    info.FieldOrder.ToPetname(),
                    frameRate.ToString("F2"));
            }
        }

        /// <summary>
        /// Finds the event that holds a frame given at a caller's rate. actualFrameNo receives the
        /// offset inside that event. Every failure returns null with actualFrameNo left at 0.
        /// </summary>
        private Event FindAt(Fraction frameRate, long frameNo, out long actualFrameNo)
        {
            actualFrameNo = 0;
            if (!CManager.IsInitialized)
            {
                return null;
            }

            // Without a display rate there is no way to rescale the caller's frame, so the search
            // is refused.
            if (FrameRate == Fraction.Zero)
            {
                return null;
            }
            // The caller's frame number is rescaled into this playlist's rate before the range
            // check; e.g. frame 100 at 60/1 becomes 50 at 30/1, assuming Fraction multiplication
            // yields a long here.
            long localFrameNo = frameNo * (FrameRate / frameRate);
            // A frame equal to PlayLength is already past the end, so the valid range is 0 to
            // PlayLength - 1.
            if (PlayLength <= localFrameNo)
            {
                Logger.Process.Error(
                    "Invalid request to find event ({0} of {1}).",
                    localFrameNo,
                    PlayLength);
                return null;
            }
            return FindAt(localFrameNo, out actualFrameNo);
        }
        /// <summary>
        /// Frame-number search in this playlist's own units. The rate overload and CreateStillClip
        /// use it after rescaling. It recurses into nested playlists.
        /// </summary>
        private Event FindAt(long frameNo, out long actualFrameNo)
        {
            actualFrameNo = 0;
            if (!CManager.IsInitialized)
            {
                return null;
            }

            if (PlayLength <= frameNo)
            {
                Logger.Process.Error(
                    "Invalid request to find event ({0} of {1}).",
                    frameNo,
                    PlayLength);
                return null;
            }

            // pos accumulates event lengths; the first event whose running end exceeds frameNo
            // contains the frame.
            long pos = 0;
            // Events are visited in list order, which is playback order, so the running sum gives
            // each event's end position.
            foreach (Event helper in EventList)
            {
                // Each event length is taken at this playlist's FrameRate so positions stay in one
                // unit across events.
                var len = helper.GetPlayLength(FrameRate);
                pos += len;
                if (pos <= frameNo)
                {
                    continue;
                }

                switch (helper.EventType)
                {
                    case Event.Type.ClipEvent:
                        // Offset inside the event: with events of 100 and 50 frames, frame 120
                        // ends at pos 150 and gives 120 - (150 - 50) = 70.
                        actualFrameNo = frameNo - (pos - len);
                        return helper;
                    // Nested playlists are searched recursively with the offset local to the child
                    // playlist.
                    case Event.Type.PlaylistEvent:
                        // Uses "as" so that a missing or mismatched material is logged and yields
                        // null instead of throwing.
                        var playlistHelper = helper.Material as Playlist;
                        if (playlistHelper == null)
                        {
                            Logger.Trace.Process.Debug(
                                "no playlist object (Event {0}:{1}:{2} Playlist {3}:{4})",
                                helper.EventName,
                                helper.EventID,
                                helper.EventIndex,
                                MaterialName,
                                PlaylistID);
                            return null;
                        }
                        // The recursion rechecks its own PlayLength, so a child shorter than the
                        // event length returns null.
                        return playlistHelper.FindAt(frameNo - (pos - len), out actualFrameNo);
                }
            }

            // Reached when the frame lies in a gap or placeholder, or when the summed event
            // lengths fall short of PlayLength.
            Logger.Trace.Process.Debug(
                "cannot find the event object (Playlist ID:{0}:{1};{2}) (pos:{3}:{4})",
                PlaylistID,
                BinID,
                PlayLength,
                frameNo,
                FrameRate);

            return null;
        }

        /// <summary>
        /// Maps the requested frame to the event and in-event offset that play it, then delegates
        /// to Event.CreateStillClip at this playlist's rate. E.g. frame 120 at the playlist's own
        /// rate, with events of 100 and 50 frames and a mark-in of 10 on the second, asks that
        /// event for source frame 80. Recycled playlists and an unknown display rate are refused.
        /// </summary>
        public bool CreateStillClip(Fraction frameRate, long frameNo, Bin binHelper, long? absoluteFrameNo, string stillClipBaseName, StillClipFileFormat type)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (Recycled)
            {
                return false;
            }

            if (FrameRate == Fraction.Zero)
            {
                return false;
            }

            // Unlike FindAt with a frame rate, an out-of-range frame is clamped to the last frame
            // instead of rejected.
            long localFrameNo = frameNo * (FrameRate / frameRate);
            if (PlayLength <= localFrameNo)
            {
                // With PlayLength 0 this gives -1, which the inner FindAt then rejects.
                localFrameNo = PlayLength - 1;
            }

            long actualFrameNo;
            Event helper = FindAt(localFrameNo, out actualFrameNo);
            if (helper == null)
            {
                return false;
            }

            // The message includes the requested and local positions, the target bin and the event
            // identity, so a still clip can be traced back to its source.
            Logger.Process.Info(
                "Request creating still clip {0} (Playlist ID:{1}:{2}) (pos:{3}:({4}:{5}):{11}) (Bin:{6}:{7}) (Event:{8}:{9}:{10})",
                MaterialName,
                PlaylistID,
                BinID,
                localFrameNo,
                frameNo,
                frameRate.ToString(),
                binHelper.FolderName,
                binHelper.BinID,
                helper.EventName,
                helper.EventID,
                helper.EventIndex,
                actualFrameNo);
            // actualFrameNo is relative to the event's visible start, so the event's mark-in is
            // added to address the source clip.
            return helper.CreateStillClip(FrameRate, actualFrameNo + helper.GetMarkInFrame(FrameRate), binHelper, absoluteFrameNo, stillClipBaseName, type);
        }

        /// <summary>
        /// Decides whether an item may be inserted here. Clips and placeholders are always allowed.
        /// For a playlist the outcome depends on two things, whether this playlist is itself nested
        /// and whether the inserted playlist contains playlist events. E.g. when this playlist is
        /// top-level, a nested inserted playlist accepts Direct or Expand. When this playlist is
        /// used elsewhere, a flat inserted playlist accepts only Expand.
        /// </summary>
        public bool CheckPlaylistItem(PlaylistItem item)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            // The item is replaced by its resolved Item before any checks; a null resolution is
            // rejected.
            item = item.Item;
            if (item == null)
            {
                return false;
            }

            if (item.RealType == PlaylistItemType.Clip)
            {
                return true;
            }

            if (item.RealType == PlaylistItemType.PlaceHolder)
            {
                return true;
            }

            // Beyond this point the item is a playlist. The allowed expand methods depend on
            // whether this playlist is itself nested elsewhere and whether the inserted one
            // contains playlist events.
            Playlist playlistHelper = CManager.Playlist.Get(item.Id);
            // A top-level playlist accepts Direct and, when the inserted playlist has nested
            // playlists, also Expand.
            if (!IsUsingByOtherPlaylist)
            {
                if (!playlistHelper.EventList.HasPlaylistEvent)
                {
                    return item.ExpandMethod == PlaylistExpandMethod.Direct;
                }

                return item.ExpandMethod == PlaylistExpandMethod.Direct
                       || item.ExpandMethod == PlaylistExpandMethod.Expand;
            }

            // A playlist that other playlists use may take only a flat playlist, expanded; a
            // nested one is always refused.
            if (!playlistHelper.EventList.HasPlaylistEvent)
            {
                return item.ExpandMethod == PlaylistExpandMethod.Expand;
            }

            return false;
        }

        /// <summary>
        /// Returns false for an empty or null format, delegates to the first clip's material, and
        /// treats a playlist without a clip event as compatible.
        /// </summary>
        public override bool CheckProfile(string format)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (string.IsNullOrEmpty(format))
            {
                return false;
            }

            // Only the first clip event decides the profile; a playlist with no clip event accepts
            // any format.
            Event helper = EventList.FindClipEvent();
            if (helper == null)
            {
                return true;
            }

            Material material = helper.Material;
            if (material == null)
            {
                Logger.Trace.Process.Error("Null Material (EventID:{0})", helper.EventID);
                return false;
            }

            return material.CheckProfile(format);
        }

        /// <summary>
        /// Checks that a requested profile list can be served by every real clip in the flattened
        /// content. E.g. requested profiles {P1, P2} with clips offering {P2} and {P1, P3} pass; a
        /// clip offering only {P3} fails. An empty or unparsable request fails.
        /// </summary>
        public bool CheckProfileConversion(string uiProfileString)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (string.IsNullOrEmpty(uiProfileString))
            {
                return false;
            }

            IEnumerable<VideoProfile> uiProfiles;
            if (!VideoProfile.TryParse(uiProfileString, out uiProfiles))
            {
                return false;
            }

            // Turned into an array once, because it is scanned again for every clip.
            VideoProfile[] profiles = uiProfiles.ToArray();
            // Placeholders and gaps carry no real media profile, so they are excluded from the
            // check.
            var eventProfileStrings = ContentPairs
                .Where(obj => !obj.Item1.IsPlaceHolderOrGapEvent)
                .Select(obj => obj.Item2.Media.ContentProperty.VideoProfile);
            foreach (string eventProfileString in eventProfileStrings)
            {
                IEnumerable<VideoProfile> eventProfiles;
                if (!VideoProfile.TryParse(eventProfileString, out eventProfiles))
                {
                    return false;
                }

                // Each clip must share at least one profile with the requested set. One
                // mismatching or unparsable clip fails the whole check.
                if (!profiles.Any(profile => eventProfiles.Contains(profile)))
                {
                    return false;
                }
            }

            // Also true when the playlist has no real clips.
            return true;
        }

        /// <summary>
        /// Notifies as a Playlist Color change only after the base update succeeds. The same
        /// pattern is used by Lock, Move, Rename, Tag and Unlock.
        /// </summary>
        public override bool Color(int value)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (!base.Color(value))
            {
                return false;
            }

            OnDatabaseChanged(EventTable.Playlist, EventCode.Color, PlaylistID);
            return true;
        }

        /// <summary>
        /// Returns the new PlaylistID or -1. Notifications are always raised, because
        /// throwEventFlag is passed as true.
        /// </summary>
        public override int Copy(int binID, bool keepPairingFlag)
        {
            if (!CManager.IsInitialized)
            {
                return -1;
            }

            return CopyProc(binID, keepPairingFlag, true);
        }

        /// <summary>
        /// This overload never keeps the pairing flag on the copy.
        /// </summary>
        public override int Copy(int binID)
        {
            if (!CManager.IsInitialized)
            {
                return -1;
            }

            return Copy(binID, false);
        }

        /// <summary>
        /// Goes through DeleteProc with notifications on, which adds a Playlist Delete notice after
        /// the base delete.
        /// </summary>
        public override bool Delete()
        {
            return CManager.IsInitialized && DeleteProc(true);
        }

        public override Bitmap[] Filmstrip()
        {
            if (!CManager.IsInitialized)
            {
                return null;
            }

            // A missing filmstrip starts an asynchronous build, and this call still returns null;
            // callers learn of completion through FilmstripCreated.
            Bitmap[] filmstrip = FilmstripUtils.PlaylistFilmstrip(PlaylistID, PlayLength);
            if (filmstrip == null)
            {
                CreateFilmstrip();
            }

            return filmstrip;
        }

        /// <summary>
        /// Removes every event, this material and the playlist row in one transaction. The
        /// filmstrip files go afterwards. Returns false as soon as any step fails.
        /// </summary>
        public override bool ForceDelete()
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            // The ID is captured before the rows are deleted and is used afterwards to decide on
            // file cleanup.
            int playlistID = PlaylistID;
            // Pending thumbnail jobs for each event are cancelled before the events are removed.
            foreach (Event helper in EventList.ToList())
            {
                // Cancellation happens outside the transaction, so it stays in effect even when
                // the delete later fails and is rolled back.
                ThumbnailManager.Manager.Cancel(helper.ThumbnailFilePath);
            }

            using (var transaction = new KTTransactionGroup())
            {
                if (EventList != null)
                {
                    // Events are deleted last to first over a snapshot list, so removal does not
                    // disturb the enumeration. Events without material are skipped.
                    foreach (Event helper in Enumerable.Reverse(EventList).ToList().Where(eventHelper => eventHelper.Material != null))
                    {
                        // The back-reference from the material to this event is dropped before the
                        // event row goes.
                        helper.Material.RemoveReverseLink(helper);
                        if (!helper.ForceDelete())
                        {
                            // Any early return leaves the transaction uncompleted, so nothing done
                            // inside it is committed.
                            return false;
                        }
                    }
                }

                // Runs after this playlist's own events are gone and before its rows are removed.
                // A false result aborts the whole transaction.
                if (!BinBuilder.DeleteEventsWhereSourceMaterialID(this))
                {
                    return false;
                }

                if (!ForceDelete(this))
                {
                    return false;
                }

                // The KT_Playlist row itself is removed last, after everything that depends on it.
                if (!TableDelete())
                {
                    return false;
                }

                transaction.Complete();
            }

            // Filmstrip files are removed only after the transaction commits, so a failed delete
            // keeps them.
            if (playlistID > 0)
            {
                FilmstripUtils.RemovePlaylistFilmstripFile(PlaylistID);
            }

            return true;
        }

        /// <summary>
        /// Returns -1, not 0, when uninitialized or when the internal rate is unknown, so callers
        /// can tell "unknown" apart from an empty playlist.
        /// </summary>
        public override long GetPlayLength(Fraction frameRate)
        {
            if (!CManager.IsInitialized)
            {
                return -1;
            }

            if (InternalFrameRate == Fraction.Zero)
            {
                return -1;
            }

            // Stored length is in InternalFrameRate units and is rescaled to the requested rate;
            // e.g. 300 frames at 30/1 read at 60/1 give 600.
            return MaterialObject.PlayLength * (frameRate / InternalFrameRate);
        }

        /// <summary>
        /// The requested rate is ignored and the stored ThumbnailFrame is returned unscaled.
        /// </summary>
        public override long GetThumbnailFrame(Fraction fraction)
        {
            if (!CManager.IsInitialized)
            {
                return -1;
            }

            return ThumbnailFrame;
        }

        /// <summary>
        /// Shares the -1 sentinels with GetPlayLength.
        /// </summary>
        public override long GetTimeCodeFrame(Fraction frameRate)
        {
            if (!CManager.IsInitialized)
            {
                return -1;
            }

            if (InternalFrameRate == Fraction.Zero)
            {
                return -1;
            }

            // Timecode frame is stored in InternalFrameRate units; this plain rescale ignores
            // drop-frame counting.
            return MaterialObject.TimecodeFrame.GetValueOrDefault() * (frameRate / InternalFrameRate);
        }

        /// <summary>
        /// The source drop-frame setting comes from the global DFMode configuration, not from the
        /// playlist row, so all playlists are read with the same source assumption.
        /// </summary>
        public long GetTimeCodeFrame(Fraction frameRate, bool dstDropFrame)
        {
            if (!CManager.IsInitialized)
            {
                return -1;
            }

            if (InternalFrameRate == Fraction.Zero)
            {
                return -1;
            }

            // This overload converts through TimeCode.ConvertFrames so drop-frame on the source
            // and the destination is taken into account.
            bool srcDropFrame = Third.Config.General.DFMode.Item.ToBool();
            return TimeCode.ConvertFrames(
                MaterialObject.TimecodeFrame.GetValueOrDefault(),
                InternalFrameRate,
                srcDropFrame,
                frameRate,
                dstDropFrame);
        }

        /// <summary>
        /// Raises the Playlist Lock notification only when the base lock succeeds. SetPlayLength
        /// and SetTimeCodeFrame then ignore writes.
        /// </summary>
        public override bool Lock()
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (!base.Lock())
            {
                return false;
            }

            OnDatabaseChanged(EventTable.Playlist, EventCode.Lock, PlaylistID);
            return true;
        }

        /// <summary>
        /// Raises the Playlist Move notification only after the base move to binID succeeds.
        /// </summary>
        public override bool Move(int binID)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (!base.Move(binID))
            {
                return false;
            }

            OnDatabaseChanged(EventTable.Playlist, EventCode.Move, PlaylistID);
            return true;
        }

        /// <summary>
        /// A playlist pairs only with another Playlist; any other material type is refused before
        /// the capability checks.
        /// </summary>
        public override bool Pairing(Material materialHelper)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            var playlistHelper = materialHelper as Playlist;
            if (playlistHelper == null)
            {
                return false;
            }

            // Pairing runs only when both playlists pass the capability, alpha and output-count
            // checks.
            return CanPairing(playlistHelper) == InhibitPairingReason.CanPairing
                   && Material.Pairing<Playlist>(this, materialHelper);
        }

        /// <summary>
        /// Reports the first reason that blocks pairing the two playlists. E.g. both sides capable
        /// and without alpha, but one side with a single usable output device, gives
        /// OutputDeviceCount. Each output count walks the whole event list.
        /// </summary>
        internal InhibitPairingReason CanPairing(Playlist playlist)
        {
            // Capabilities are looked up from each playlist's ContentProvider together with the
            // product specification accessor.
            CapabilityFlags selfCapabilities = Third.Common.Application.Feature.Instance.GetCapabilities(
                ContentProperty,
                (Third.Common.Application.IConcreteInfo)ProductSpecification.GetAccessor());
            CapabilityFlags otherCapabilities = Third.Common.Application.Feature.Instance.GetCapabilities(
                playlist.ContentProperty,
                (Third.Common.Application.IConcreteInfo)ProductSpecification.GetAccessor());
            // Both sides need the Pairing capability; the checks run in order and the first
            // failing reason is returned.
            if ((selfCapabilities & CapabilityFlags.Pairing) == 0 || (otherCapabilities & CapabilityFlags.Pairing) == 0)
            {
                return InhibitPairingReason.NoPairingCapability;
            }

            if (ContentProperty.HasAlpha || playlist.ContentProperty.HasAlpha)
            {
                return InhibitPairingReason.HasAlpha;
            }

            // Pairing needs more than one usable output device on each side.
            if (UsableOutputDeviceCount <= 1 || playlist.UsableOutputDeviceCount <= 1)
            {
                return InhibitPairingReason.OutputDeviceCount;
            }

            return InhibitPairingReason.CanPairing;
        }

        /// <summary>
        /// Undo and Redo are not supported on playlists and always throw.
        /// </summary>
        public void Redo()
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Delegates to the generic release for Playlist; returns false while CManager is not
        /// initialized.
        /// </summary>
        public override bool ReleasePairing()
        {
            return CManager.IsInitialized && this.ReleasePairing<Playlist>(this);
        }

        /// <summary>
        /// Raises the Playlist Rename notification only after the base rename succeeds.
        /// </summary>
        public override bool Rename(string playlistName)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (!base.Rename(playlistName))
            {
                return false;
            }

            OnDatabaseChanged(EventTable.Playlist, EventCode.Rename, PlaylistID);
            return true;
        }

        /// <summary>
        /// Runs RestoreProc with notifications on, so the Restore and Updated notices are raised
        /// after commit.
        /// </summary>
        public override bool Restore()
        {
            return CManager.IsInitialized && RestoreProc(true);
        }

        /// <summary>
        /// Converts value from frameRate units into storage units and saves it. E.g. 600 frames at
        /// 60/1 with an internal rate of 30/1 store 300. Recycled or locked playlists, and an
        /// unknown internal rate, make the call a silent no-op.
        /// </summary>
        public override void SetPlayLength(Fraction frameRate, long value)
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            if (Recycled || Locked)
            {
                return;
            }

            if (InternalFrameRate == Fraction.Zero)
            {
                return;
            }

            // Old values are recorded before the write so that OnChanged can tell whether anything
            // really changed.
            var changedProperties = new ChangedPropertyMaker<PlaylistProperty>(
                new[] { PlaylistProperty.PlayLength, PlaylistProperty.UpdateDate });
            changedProperties[PlaylistProperty.PlayLength].OldValue = MaterialObject.PlayLength;
            changedProperties[PlaylistProperty.UpdateDate].OldValue = MaterialObject.UpdateDate;
            // The value arrives at frameRate and is stored in InternalFrameRate units, the inverse
            // of GetPlayLength.
            MaterialObject.PlayLength = value * (InternalFrameRate / frameRate);
            SetUpdateDate();
            // A failed submit is only logged; the notifications below still fire with the
            // in-memory values.
            if (!DC.SubmitChanges())
            {
                Logger.Trace.Process.Error("failed to set PlayLength {0}", ToString());
            }

            changedProperties[PlaylistProperty.PlayLength].NewValue = MaterialObject.PlayLength;
            changedProperties[PlaylistProperty.UpdateDate].NewValue = MaterialObject.UpdateDate;
            OnUpdated(this, new SenderEventArgs(PlaylistID));
            // MarkInOut also clears the cached marker list in OnChanged.
            OnChanged(this, new ChangedPlaylistEventArgs(this, MetaInfo.MarkInOut, changedProperties));
        }

        /// <summary>
        /// Records which event supplies the playlist thumbnail and returns the submit result. There
        /// is no CManager.IsInitialized check, so PlaylistObject must already be available.
        /// </summary>
        public bool SetThumbnailEvent(Event eventHelper)
        {
            // A null or disabled event clears the thumbnail choice, so Thumbnail falls back to the
            // first clip event.
            if (eventHelper == null || eventHelper.EventObject.Enable == 0)
            {
                PlaylistObject.ThumbnailEventID = null;
            }
            else
            {
                // Assigning the same ID again is skipped to avoid a needless database submit.
                if (PlaylistObject.ThumbnailEventID == eventHelper.EventID)
                {
                    return true;
                }

                PlaylistObject.ThumbnailEventID = eventHelper.EventID;
            }

            return DC.SubmitChanges();
        }

        /// <summary>
        /// Same flow as SetPlayLength: skipped when recycled or locked, converted into storage
        /// units, submitted, and then reported even if the submit failed. E.g. 120 at 60/1 with an
        /// internal rate of 30/1 stores 60.
        /// </summary>
        public override void SetTimeCodeFrame(Fraction frameRate, long value)
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            if (Recycled || Locked)
            {
                return;
            }

            if (InternalFrameRate == Fraction.Zero)
            {
                return;
            }

            var changedProperties = new ChangedPropertyMaker<PlaylistProperty>(
                new[] { PlaylistProperty.TimeCodeFrame, PlaylistProperty.UpdateDate });
            changedProperties[PlaylistProperty.TimeCodeFrame].OldValue = MaterialObject.TimecodeFrame;
            changedProperties[PlaylistProperty.UpdateDate].OldValue = MaterialObject.UpdateDate;
            // Stored in InternalFrameRate units, the inverse of GetTimeCodeFrame.
            MaterialObject.TimecodeFrame = value * (InternalFrameRate / frameRate);
            SetUpdateDate();
            if (!DC.SubmitChanges())
            {
                Logger.Trace.Process.Error("failed to set TimeCodeFrame {0}", ToString());
            }

            changedProperties[PlaylistProperty.TimeCodeFrame].NewValue = MaterialObject.TimecodeFrame;
            changedProperties[PlaylistProperty.UpdateDate].NewValue = MaterialObject.UpdateDate;
            OnUpdated(this, new SenderEventArgs(PlaylistID));
            OnChanged(this, new ChangedPlaylistEventArgs(this, MetaInfo.TimeCode, changedProperties));
        }

        /// <summary>
        /// Only Recycled blocks this; a locked playlist can still change its timecode source. The
        /// old value is the raw stored code, so the comparison in OnChanged runs on codes, not enum
        /// values.
        /// </summary>
        public override void SetTimeCodeSource(TimeCodeSource value)
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            if (Recycled)
            {
                return;
            }

            var changedProperty = new ChangedProperty<PlaylistProperty>(PlaylistProperty.TimeCodeSource)
            {
                OldValue = PlaylistObject.Timecode
            };
            // The protected setter maps the enum to its stored code; unknown values store 0.
            this.TimeCodeSource = value;
            if (!DC.SubmitChanges())
            {
                // Unlike SetPlayLength, a failed submit suppresses the notifications.
                return;
            }

            changedProperty.NewValue = PlaylistObject.Timecode;
            OnUpdated(this, new SenderEventArgs(PlaylistID));
            OnChanged(this, new ChangedPlaylistEventArgs(this, MetaInfo.TimeCode, new[] { changedProperty }));
        }

        /// <summary>
        /// Raises the Playlist Tag notification only after the base tag update succeeds.
        /// </summary>
        public override bool Tag(string value)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (!base.Tag(value))
            {
                return false;
            }

            OnDatabaseChanged(EventTable.Playlist, EventCode.Tag, PlaylistID);
            return true;
        }

        /// <summary>
        /// Returns the bitmap of the chosen thumbnail event, or of the first clip event. With no
        /// events, or no clip event to fall back to, the result is null.
        /// </summary>
        public override Bitmap Thumbnail()
        {
            if (!CManager.IsInitialized)
            {
                return null;
            }

            if (EventList.Count > 0)
            {
                Event helper;
                // The "FirstEvent" setting overrides any chosen thumbnail event.
                if (Third.Config.Playlist.Thumbnail.Position.Value == "FirstEvent" || !PlaylistObject.ThumbnailEventID.HasValue)
                {
                    helper = EventList.FindClipEvent();
                }
                else
                {
                    // A chosen event that no longer exists falls back to the first clip event.
                    helper = CManager.Event.Get(PlaylistObject.ThumbnailEventID.Value) ?? EventList.FindClipEvent();
                }

                return helper != null ? helper.Thumbnail() : null;
            }

            return null;
        }

        /// <summary>
        /// Unlike Thumbnail, this always uses the first clip event. It ignores both
        /// ThumbnailEventID and the position setting.
        /// </summary>
        public override byte[] ThumbnailData()
        {
            if (!CManager.IsInitialized)
            {
                return null;
            }

            if (EventList.Count > 0)
            {
                Event helper = EventList.FindClipEvent();
                return helper != null ? helper.ThumbnailData() : null;
            }

            return null;
        }

        public void Undo()
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Raises the Playlist Unlock notification only after the base unlock succeeds.
        /// </summary>
        public override bool Unlock()
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }

            if (!base.Unlock())
            {
                return false;
            }

            OnDatabaseChanged(EventTable.Playlist, EventCode.Unlock, PlaylistID);
            return true;
        }

        /// <summary>
        /// Compares this playlist's first clip material with either a clip or another playlist's
        /// first clip. A playlist without a clip event is compatible with everything, but another
        /// playlist without one is rejected.
        /// </summary>
        internal override bool CheckProfile(Material materialHelper)
        {
            if (materialHelper == null)
            {
                return false;
            }

            Event helper = EventList.FindClipEvent();
            if (helper == null)
            {
                return true;
            }

            Material material = helper.Material;
            if (material == null)
            {
                Logger.Trace.Process.Error("Null Material (EventID:{0})", helper.EventID);
                return false;
            }

            Material target = null;
            // The other material is reduced to a clip: a playlist is represented by its first clip
            // event. Any other material type leaves target null.
            if (materialHelper is Clip)
            {
                target = materialHelper;
            }
            else if (materialHelper is Playlist)
            {
                Event clipEvent = ((Playlist)materialHelper).EventList.FindClipEvent();
                if (clipEvent == null)
                {
                    return false;
                }

                target = clipEvent.Material;
                if (target == null)
                {
                    return false;
                }
            }

            return material.CheckProfile(target);
        }

        /// <summary>
        /// Copies the material, the KT_Playlist format fields and every event into a new playlist
        /// inside one transaction. Returns the new PlaylistID, or -1 if any step fails, in which
        /// case nothing is committed.
        /// </summary>
        internal override int CopyProc(int binID, bool keepPairingFlag, bool throwEventFlag)
        {
            Playlist playlistHelper;
            int playlistID;
            using (var transaction = new KTTransactionGroup())
            {
                // The Material row is copied first; its new ID links the new KT_Playlist row.
                int materialID = base.CopyProc(binID, keepPairingFlag, throwEventFlag);
                if (materialID <= 0)
                {
                    return -1;
                }

                // Format fields are read through this instance's properties, so a null column in
                // the source is written as 0 in the copy. PlaylistType is taken from the raw row
                // and keeps null.
                var playlistObject = new KT_Playlist
                {
                    MaterialID = materialID,
                    Timecode = this.TimeCodeSource.ToDatabaseValue(),
                    VideoRate = VideoRate,
                    VideoScale = VideoScale,
                    InternalVideoRate = InternalVideoRate,
                    InternalVideoScale = InternalVideoScale,
                    VideoWidth = VideoWidth,
                    VideoHeight = VideoHeight,
                    VideoInterlace = VideoInterlace.ToDatabaseValue(),
                    DisplayAspectNumerator = DisplayAspect.N,
                    DisplayAspectDenominator = DisplayAspect.D,
                    AspectConversionMethod = AspectConversionMethod.ToDatabaseValue(),
                    PlaylistType = PlaylistObject.PlaylistType
                };
                if (!DC.Insert(ref playlistObject))
                {
                    return -1;
                }

                playlistID = playlistObject.PlaylistID;
                // The wrapper for the new row is obtained before any event is copied, because the
                // event copies need it as their target.
                playlistHelper = CManager.Playlist.Get(playlistObject);
                if (playlistHelper == null)
                {
                    return -1;
                }

                // Length starts at zero on the copy; copying the events below is expected to
                // rebuild it.
                playlistObject.Material.PlayLength = 0;
                // The new playlist's event list is built here so that its ControllObject exists
                // for the seeding below.
                if (!playlistHelper.InitializeEventList())
                {
                    return -1;
                }

                if (EventList.Any())
                {
                    // The new list is seeded with the source's first EventIndex so copied events
                    // keep their indices.
                    playlistHelper.EventList.ControllObject.Initialize(EventList.First().EventIndex);
                    // Any() stops at the first event whose copy fails; the transaction is then
                    // left uncompleted and nothing is committed.
                    if (EventList.Any(eventHelper => eventHelper.CopyProc(eventHelper.EventIndex, playlistHelper, false, true) < 0))
                    {
                        return -1;
                    }

                    // Flushed only after all events are copied, inside the transaction.
                    playlistHelper.EventList.ControllObject.Flush();
                }

                // Any further copying in CopyProcExtra must succeed as well, otherwise the
                // transaction is not completed.
                if (!CopyProcExtra(playlistHelper, throwEventFlag))
                {
                    return -1;
                }

                transaction.Complete();
            }

            // Notifications are raised after the transaction closes so listeners never see
            // uncommitted rows.
            if (throwEventFlag)
            {
                OnDatabaseChanged(EventTable.Playlist, EventCode.Copy, playlistID);
                OnCreated(playlistHelper, new SenderEventArgs(playlistID));
            }

            var changedProperty = new ChangedProperty<PlaylistProperty>(PlaylistProperty.PlaylistID) { NewValue = playlistID };
            // Changed is raised on the source playlist, but the event args carry the new copy.
            OnChanged(this, new ChangedPlaylistEventArgs(playlistHelper, MetaInfo.Create, new[] { changedProperty }));
            return playlistID;
        }

        /// <summary>
        /// Queues the frames asynchronously; the results arrive through FilmstripCreated.
        /// </summary>
        internal override void CreateFilmstrip()
        {
            DoFilmstrip(CreateFilmstripCallback);
        }

        /// <summary>
        /// A playlist builds no thumbnail of its own; Thumbnail and ThumbnailData read one from an
        /// event. This always throws.
        /// </summary>
        internal override void CreateThumbnail()
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Queues the filmstrip frames and blocks until callbacks arrive or the thumbnail manager
        /// runs out of tasks. Returns true when at least one callback carried a StatusObject. It
        /// returns false when there is no media path at all.
        /// </summary>
        internal bool CreateFilmstripSynchronously()
        {
            bool status = false;
            using (var waitEvent = new ManualResetEventSlim(false))
            {
                // One callback is expected per distinct media path, so the wait ends when that
                // many have arrived.
                int maxCount = FilmstripUtils.MediaPath(this).Distinct().Count();
                if (maxCount == 0)
                {
                    // Nothing to render; returning here also avoids waiting for callbacks that
                    // never come.
                    return false;
                }

                int count = 0;
                DoFilmstrip(state =>
                {
                    // Any callback carrying a StatusObject counts as success for the whole
                    // filmstrip.
                    if (state is FilmstripUtils.StatusObject)
                    {
                        status = true;
                    }

                    // The callbacks may run on worker threads; count is shared with them without
                    // synchronization.
                    if (++count == maxCount)
                    {
                        waitEvent.Set();
                    }
                });

                // Waits in 30-second slices and gives up once the thumbnail manager has no tasks
                // left, so a lost callback cannot block forever.
                while (!waitEvent.Wait(30000))
                {
                    if (!ThumbnailManager.Manager.HasTasks)
                    {
                        break;
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Adds the Playlist Delete notification after the base delete succeeds. The notice is
        /// skipped when throwEventFlag is false.
        /// </summary>
        internal override bool DeleteProc(bool throwEventFlag)
        {
            if (!base.DeleteProc(throwEventFlag))
            {
                return false;
            }

            if (throwEventFlag)
            {
                OnDatabaseChanged(EventTable.Playlist, EventCode.Delete, PlaylistID);
            }

            return true;
        }

        /// <summary>
        /// Filters the global event-thumbnail notifications down to those whose sender is a
        /// Playlist and whose Id matches this playlist.
        /// </summary>
        internal void EventThumbnailCreated(object sender, EventArgs e)
        {
            var args = e as SenderEventArgs;
            if (sender is Playlist && args != null && args.Id == PlaylistID)
            {
                OnThumbnailCreated(sender, e);
            }
        }

        /// <summary>
        /// Same filter as EventThumbnailCreated, applied to thumbnail updates.
        /// </summary>
        internal void EventThumbnailUpdated(object sender, EventArgs e)
        {
            var args = e as SenderEventArgs;
            if (sender is Playlist && args != null && args.Id == PlaylistID)
            {
                OnThumbnailUpdated(sender, e);
            }
        }

        /// <summary>
        /// Loads the row by PlaylistID, then the base material by the row's MaterialID. It
        /// backfills missing rate and frame-size fields from the events' media, aligns the internal
        /// rate with the display rate and subscribes to event notifications. It returns this, or
        /// null at the first failure.
        /// </summary>
        internal override Material Initialize(int id)
        {
            PlaylistObject = Query.GetKTPlaylist(id);
            if (PlaylistObject == null)
            {
                Logger.Trace.Process.Error("missing KT_Playlist object (PlaylistID: {0})", id);
                return null;
            }

            if (base.Initialize(PlaylistObject.MaterialID) == null)
            {
                return null;
            }

            // A row with no rate fields at all gets its rates from the first event whose clip, or
            // the first clip of a nested playlist, has AVI properties.
            if (!PlaylistObject.VideoRate.HasValue
                && !PlaylistObject.VideoScale.HasValue
                && !PlaylistObject.InternalVideoRate.HasValue
                && !PlaylistObject.InternalVideoScale.HasValue)
            {
                // A playlist with neither rates nor events cannot be initialized.
                if (!PlaylistObject.Event.Any())
                {
                    return null;
                }

                // Only the first event that yields AVI properties is used. For a nested playlist,
                // only the first event of that child is inspected.
                foreach (KT_Event eventObject in PlaylistObject.Event)
                {
                    KT_PropAVI propAvi = null;
                    if (eventObject.Material.Clip != null
                        && eventObject.Material.Clip.Media != null
                        && eventObject.Material.Clip.Media.PropAvi != null)
                    {
                        propAvi = eventObject.Material.Clip.Media.PropAvi;
                    }
                    else if (eventObject.Material.Playlist != null
                             && eventObject.Material.Playlist.Event.Any()
                             && eventObject.Material.Playlist.Event.First() != null)
                    {
                        KT_Clip clipObject = eventObject.Material.Playlist.Event.First().Material.Clip;
                        if (clipObject != null && clipObject.Media != null && clipObject.Media.PropAvi != null)
                        {
                            propAvi = clipObject.Media.PropAvi;
                        }
                    }

                    if (propAvi == null)
                    {
                        continue;
                    }

                    // Display and internal rates are filled from the same source, so the two start
                    // out equal.
                    PlaylistObject.VideoRate = propAvi.VideoRate;
                    PlaylistObject.VideoScale = propAvi.VideoScale;
                    PlaylistObject.InternalVideoRate = propAvi.VideoRate;
                    PlaylistObject.InternalVideoScale = propAvi.VideoScale;
                    // This backfill is submitted by itself, so it stays saved even if a later step
                    // in Initialize returns null.
                    if (!DC.SubmitChanges())
                    {
                        return null;
                    }

                    break;
                }

                // If no event supplied rates, or they are only partly set, initialization fails.
                if (!PlaylistObject.VideoRate.HasValue
                    || !PlaylistObject.VideoScale.HasValue
                    || !PlaylistObject.InternalVideoRate.HasValue
                    || !PlaylistObject.InternalVideoScale.HasValue)
                {
                    return null;
                }
            }

            // Frame size and interlace are backfilled the same way, independently of the rates.
            if (!PlaylistObject.VideoWidth.HasValue
                && !PlaylistObject.VideoHeight.HasValue
                && !PlaylistObject.VideoInterlace.HasValue)
            {
                if (!PlaylistObject.Event.Any())
                {
                    return null;
                }

                foreach (KT_Event eventObject in PlaylistObject.Event)
                {
                    KT_PropAVI propAvi = null;
                    if (eventObject.Material.Clip != null
                        && eventObject.Material.Clip.Media != null
                        && eventObject.Material.Clip.Media.PropAvi != null)
                    {
                        propAvi = eventObject.Material.Clip.Media.PropAvi;
                    }
                    else if (eventObject.Material.Playlist != null
                             && eventObject.Material.Playlist.Event.Any()
                             && eventObject.Material.Playlist.Event.First() != null)
                    {
                        KT_Clip clipObject = eventObject.Material.Playlist.Event.First().Material.Clip;
                        if (clipObject != null && clipObject.Media != null && clipObject.Media.PropAvi != null)
                        {
                            propAvi = clipObject.Media.PropAvi;
                        }
                    }

                    if (propAvi == null)
                    {
                        continue;
                    }

                    // Frame size and interlace may come from a different event than the rates, if
                    // an earlier event had no AVI properties for one pass.
                    PlaylistObject.VideoWidth = propAvi.VideoWidth;
                    PlaylistObject.VideoHeight = propAvi.VideoHeight;
                    PlaylistObject.VideoInterlace = propAvi.VideoInterlace;
                    if (!DC.SubmitChanges())
                    {
                        return null;
                    }

                    break;
                }

                if (!PlaylistObject.VideoWidth.HasValue
                    || !PlaylistObject.VideoHeight.HasValue
                    || !PlaylistObject.VideoInterlace.HasValue)
                {
                    return null;
                }
            }

            // The internal rate is forced back to the display rate, so stored lengths are
            // reinterpreted in VideoRate units from here on.
            if (PlaylistObject.VideoRate != PlaylistObject.InternalVideoRate
                || PlaylistObject.VideoScale != PlaylistObject.InternalVideoScale)
            {
                PlaylistObject.InternalVideoRate = PlaylistObject.VideoRate;
                PlaylistObject.InternalVideoScale = PlaylistObject.VideoScale;
                if (!DC.SubmitChanges())
                {
                    return null;
                }
            }

            // Handlers subscribe on every Initialize call; nothing shown unsubscribes them.
            CManager.Event.ThumbnailCreated += EventThumbnailCreated;
            CManager.Event.ThumbnailUpdated += EventThumbnailUpdated;
            CManager.Event.Changed += EventBuilderChanged;
            // The event list is built lazily on first access.
            _eventList = null;
            return this;
        }

        /// <summary>
        /// Raises Changed, then drops the cached markers for kinds of change that move events. E.g.
        /// a PlayLength change from 300 to 300 with an unchanged date raises nothing, while 300 to
        /// 600 raises Changed.
        /// </summary>
        internal void OnChanged(object sender, ChangedPlaylistEventArgs e)
        {
            if (Changed == null)
            {
                return;
            }

            // Listeners are told only if a property or a nested event property changed to a
            // non-null new value.
            if (!e.Properties.Any(prop => prop.NewValue != null && !prop.NewValue.Equals(prop.OldValue)))
            {
                if (!e.ChangedEvents.Any())
                {
                    return;
                }

                if (!e.ChangedEvents.Any(p => p.Properties.Any(prop => prop.NewValue != null && !prop.NewValue.Equals(prop.OldValue))))
                {
                    return;
                }
            }

            // A throwing handler is logged and swallowed so the marker cache below is still reset.
            try
            {
                Changed(sender, e);
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Debug(ex);
                Logger.Trace.Process.Warn("Caught the exception from Playlist.Changed event handler.");
            }

            // These kinds of change can shift marker positions, so the cached markers are dropped
            // and rebuilt on next access.
            switch (e.MetaInfo)
            {
                case MetaInfo.Create:
                case MetaInfo.Move:
                case MetaInfo.MarkInOut:
                case MetaInfo.Replace:
                    lock (markerLock)
                    {
                        markers_ = null;
                    }
                    break;
            }
        }

        /// <summary>
        /// Restores this material and every recycled material its events use, in one transaction.
        /// The Recycle flag is then reported through OnChanged, and also through the database and
        /// Updated notices when throwEventFlag is set.
        /// </summary>
        internal override bool RestoreProc(bool throwEventFlag)
        {
            var changedProperty = new ChangedProperty<PlaylistProperty>(PlaylistProperty.Recycle)
            {
                OldValue = MaterialObject.RecycleFlag
            };
            using (var transaction = new KTTransactionGroup())
            {
                // The base restore and the restore of every recycled event material share one
                // transaction.
                if (!base.RestoreProc(throwEventFlag))
                {
                    return false;
                }

                foreach (Event helper in EventList)
                {
                    // Materials used by events are restored as well, so a restored playlist never
                    // points at recycled content.
                    if (helper.Material.Recycled && !helper.Material.Restore())
                    {
                        return false;
                    }
                }

                transaction.Complete();
            }

            // The new flag is read after commit, so the change record compares the stored values
            // before and after.
            changedProperty.NewValue = MaterialObject.RecycleFlag;
            if (throwEventFlag)
            {
                OnDatabaseChanged(EventTable.Playlist, EventCode.Restore, PlaylistID);
                OnUpdated(this, new SenderEventArgs(PlaylistID));
            }

            OnChanged(this, new ChangedPlaylistEventArgs(this, MetaInfo.Restore, new[] { changedProperty }));
            return true;
        }

        /// <summary>
        /// Recomputes Feature as the OR of every event material's feature and always returns true.
        /// </summary>
        internal override bool SetFeature()
        {
            bool found = false;
            FeatureType feature = FeatureType.None;
            // Only null events are skipped; an event with null Material would throw here.
            foreach (Event helper in EventList.Where(eventHelper => eventHelper != null))
            {
                feature |= helper.Material.Feature;
                found = true;
            }

            // With no events, Feature keeps its old value.
            if (found)
            {
                Feature = feature;
            }

            return true;
        }

        /// <summary>
        /// Queues the frames again with the update callback, so listeners receive FilmstripUpdated
        /// instead of FilmstripCreated.
        /// </summary>
        protected override void UpdateFilmstrip()
        {
            DoFilmstrip(UpdateFilmstripCallback);
        }

        /// <summary>
        /// Appends the content clips of eventList to contentList and returns that same list. The
        /// recursion passes it down so that nested entries land in playback order.
        /// </summary>
        private static List<Clip> ContentListSubr(List<Clip> contentList, IEnumerable<Event> eventList, bool breakFlag)
        {
            foreach (Event helper in eventList)
            {
                try
                {
                    switch (helper.EventType)
                    {
                        case Event.Type.ClipEvent:
                        case Event.Type.PlaceHolderEvent:
                        case Event.Type.GapEvent:
                            // Placeholder and gap events go through "as Clip", so a non-clip
                            // material adds a null entry.
                            contentList.Add(helper.Material as Clip);
                            break;
                        case Event.Type.PlaylistEvent:
                            // Nested playlists are flattened in order by recursion into their
                            // event lists.
                            contentList = ContentListSubr(contentList, ((Playlist)helper.Material).EventList, breakFlag);
                            break;
                        default:
                            Logger.Trace.Process.Debug("Event(id:{0}): Unknown Event Type", helper.EventObject.EventID);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // An event that fails to resolve is logged and skipped, so the list may be
                    // incomplete.
                    Logger.Trace.Process.Debug(e);
                }

                // With breakFlag the walk stops after the first event that adds anything;
                // FirstClip uses this.
                if (breakFlag && contentList.Any())
                {
                    break;
                }
            }

            return contentList;
        }

        /// <summary>
        /// Skips callbacks without a StatusObject or material. Otherwise it raises FilmstripCreated
        /// on this instance, using the PlaylistID of the playlist fetched again.
        /// </summary>
        private void CreateFilmstripCallback(object sender)
        {
            var status = sender as FilmstripUtils.StatusObject;
            if (status == null || status.MaterialHelper == null)
            {
                return;
            }

            // The StatusObject names the material, which is fetched again and cast to Playlist.
            var playlistHelper = (Playlist)CManager.Material.Get(status.MaterialHelper.MaterialID);
            if (playlistHelper != null && FilmstripCreated != null)
            {
                FilmstripCreated(this, new FilmstripEventArgs(playlistHelper.PlaylistID, status.Pos));
            }
        }

        /// <summary>
        /// Queues one job for each filmstrip frame, each pairing a media source path and position
        /// with its output path. Each job's StatusObject carries this playlist and the frame index.
        /// </summary>
        private void DoFilmstrip(ThumbnailManager.ThumbnailManagerCallback callback)
        {
            string[] filmstripPaths = FilmstripFilePaths;
            FilmstripUtils.FileInfo[] mediaPaths = FilmstripUtils.MediaPath(this);
            // Exactly six filmstrip frames are queued; both path arrays must hold at least six
            // entries.
            for (int i = 0; i < 6; i++)
            {
                CManager.ThumbnailManager.Enqueue(
                    mediaPaths[i].Path,
                    filmstripPaths[i],
                    mediaPaths[i].Pos,
                    callback,
                    new FilmstripUtils.StatusObject(this, i));
            }
        }

        /// <summary>
        /// Turns an event change into a playlist change. This happens when the event belongs to
        /// this playlist, or when the event's playlist has a derived event whose playlist is this
        /// one.
        /// </summary>
        private void EventBuilderChanged(object sender, ChangedEventEventArgs e)
        {
            if (e.Helper == null || e.Helper.PlaylistHelper == null)
            {
                return;
            }

            // Changes to events of this playlist, or of one that uses it, are forwarded as
            // playlist changes.
            if (e.Helper.PlaylistHelper.PlaylistID == PlaylistID
                || e.Helper.PlaylistHelper.DerivedEventList.Any(obj => obj.PlaylistHelper.PlaylistID == PlaylistID))
            {
                var args = new ChangedPlaylistEventArgs(this, e.MetaInfo);
                args.ChangedEvents.Add(e);
                OnChanged(sender, args);
            }
        }

        /// <summary>
        /// Relays event-list creation as this material's Created notification.
        /// </summary>
        private void EventListCreated(object sender, EventArgs e)
        {
            OnCreated(sender, e);
        }

        /// <summary>
        /// Relays event-list deletion as this material's Deleted notification.
        /// </summary>
        private void EventListDeleted(object sender, EventArgs e)
        {
            OnDeleted(sender, e);
        }

        /// <summary>
        /// Relays the update, then turns the event IDs in PlaylistEventArgs into marker notices.
        /// Negative IDs trigger a removal scan; the others announce markers of the changed events.
        /// </summary>
        private void EventListUpdated(object sender, EventArgs e)
        {
            OnUpdated(sender, e);
            var args = e as PlaylistEventArgs;
            if (args == null)
            {
                return;
            }

            foreach (int id in args.EventIdList)
            {
                // A negative ID is treated as a removal: markers whose event is no longer in the
                // list are reported as removed.
                if (id < 0)
                {
                    lock (markerLock)
                    {
                        // The marker cache is rebuilt first, so the removal scan works on a
                        // populated list.
                        InitializeMarkers();
                        var removedMarkers = markers_.Where(obj =>
                        {
                            Event helper = obj.DataSource;
                            return helper != null && EventList.All(eventHelper => eventHelper.EventID != helper.EventID);
                        }).ToList();
                        foreach (MarkerData<Event> markerData in removedMarkers)
                        {
                            OnMarkerRemoved(markerData.DataSource, new MarkerEventArgs<Event>(markerData));
                        }
                    }

                    continue;
                }

                // An ID that no longer resolves to an event is skipped without any notice.
                Event changedEvent = CManager.Event.Get(id);
                if (changedEvent == null)
                {
                    continue;
                }

                lock (markerLock)
                {
                    // Markers are announced as added only when the cache holds none of this
                    // event's markers, avoiding duplicate notices.
                    if (markers_ == null || !markers_.Any(obj =>
                    {
                        Event dataSource = obj.DataSource;
                        return dataSource != null
                               && dataSource.EventID == id
                               && dataSource.Markers.Any(eventMarkerData => eventMarkerData == obj);
                    }))
                    {
                        foreach (MarkerData<Event> markerData in changedEvent.Markers)
                        {
                            OnMarkerAdded(changedEvent, new MarkerEventArgs<Event>(markerData));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds and subscribes the event list once, and returns true if it exists afterwards.
        /// </summary>
        private bool InitializeEventList()
        {
            // The lock keeps concurrent first calls from building two lists and subscribing
            // handlers twice.
            lock (_eventListCreateLockObject)
            {
                if (_eventList == null)
                {
                    _eventList = new EventList(PlaylistID);
                    // After a failed refresh no list stays cached, so later calls retry.
                    if (!_eventList.Refresh(false))
                    {
                        _eventList = null;
                        return false;
                    }

                    _eventList.Created += EventListCreated;
                    _eventList.Deleted += EventListDeleted;
                    _eventList.Updated += EventListUpdated;
                    _eventList.MarkerAdded += OnMarkerAdded;
                    _eventList.MarkerRemoved += OnMarkerRemoved;
                    _eventList.MarkerUpdated += OnMarkerUpdated;
                }
            }

            return true;
        }

        /// <summary>
        /// Forwards to ThumbnailCreated subscribers, if there are any, keeping the original sender.
        /// </summary>
        private void OnThumbnailCreated(object sender, EventArgs e)
        {
            if (ThumbnailCreated != null)
            {
                ThumbnailCreated(sender, e);
            }
        }

        /// <summary>
        /// Forwards to ThumbnailUpdated subscribers, if there are any, keeping the original sender.
        /// </summary>
        private void OnThumbnailUpdated(object sender, EventArgs e)
        {
            if (ThumbnailUpdated != null)
            {
                ThumbnailUpdated(sender, e);
            }
        }

        /// <summary>
        /// Mirrors CreateFilmstripCallback but raises FilmstripUpdated.
        /// </summary>
        private void UpdateFilmstripCallback(object sender)
        {
            var status = sender as FilmstripUtils.StatusObject;
            if (status == null || status.MaterialHelper == null)
            {
                return;
            }

            var playlistHelper = (Playlist)CManager.Material.Get(status.MaterialHelper.MaterialID);
            if (playlistHelper != null && FilmstripUpdated != null)
            {
                FilmstripUpdated(this, new FilmstripEventArgs(playlistHelper.PlaylistID, status.Pos));
            }
        }

        /// <summary>
        /// Exposes the playlist as a content description, reading the video fields from the
        /// playlist on each access. There is no container, file, codec or plug-in. Audio values are
        /// fixed.
        /// </summary>
        internal class ContentProvider : IContent, IMediaInfo, IVideo, IAudio
        {
            readonly Playlist helper_;
            internal ContentProvider(Playlist playlistHelper)
            {
                helper_ = playlistHelper;
            }

            public string ContainerFormat { get { return string.Empty; } }
            public string FilePath { get { return string.Empty; } }
            public TrsPlugInName PlugInName { get { return TrsPlugInName.NONE; } }
            public bool HasVideo { get { return true; } }
            /// <summary>
            /// True if any clip in the flattened content has alpha.
            /// </summary>
            public bool HasAlpha { get { return helper_.ContentList.Any(clip => clip.Media.Info.HasAlpha); } }
            public FieldOrder VideoFieldOrder { get { return helper_.VideoInterlace; } }
            /// <summary>
            /// Built directly from VideoRate and VideoScale, without the caching that FrameRate
            /// uses, so zeros give a zero Fraction.
            /// </summary>
            public Fraction VideoFrameRate { get { return new Fraction(helper_.VideoRate, helper_.VideoScale); } }
            public Size VideoFrameSize { get { return new Size(helper_.VideoWidth, helper_.VideoHeight); } }
            /// <summary>
            /// Pixel aspect is estimated from the frame size and the stored display aspect; it is
            /// not stored anywhere.
            /// </summary>
            public Fraction VideoPixelAspect { get { return Cytaria.Contents.Tools.Utils.EstimatePixelAspect(VideoFrameSize, helper_.DisplayAspect); } }
            public string VideoProfile 
            { 
                get 
                {
                    var estimated = new VideoProfile(this).Estimate().ToArray();
                    // The estimated profiles are narrowed by pixel aspect, then by field order. A
                    // filter that matches nothing is skipped, so a result remains whenever the
                    // estimate gave one.
                    estimated = estimated.Any(x => x.PixelAspect == VideoPixelAspect)
                      ? estimated.Where(x => x.PixelAspect == VideoPixelAspect).Select(x => x).ToArray()
                      : estimated;
                    estimated = estimated.Any(x => x.FieldOrder == VideoFieldOrder)
                      ? estimated.Where(x => x.FieldOrder == VideoFieldOrder).Select(x => x).ToArray()
                      : estimated;

                    return estimated.Any() ? estimated.First().ToString() : string.Empty;
                }
            }
            public string VideoFormat { get { return string.Empty; } }
            public string VideoCodec { get { return string.Empty; } }
            /// <summary>
            /// Truncates the long play length to int.
            /// </summary>
            public int VideoLength { get { return (int)helper_.PlayLength; } }
            public int VideoPixelDepth { get { return 0; } }
            public int VideoTimeCode { get { return 0; } }
            public TrsTimeCodeFormat VideoTimeCodeFormat { get { return TrsTimeCodeFormat.Unspecified; } }
            public int VideoYuvDepth { get { return 0; } }

            /// <summary>
            /// Fixed audio properties reported for every playlist.
            /// </summary>
            public int AudioBitsPerSample { get { return 24; } }
            public int AudioChannels { get { return 8; } }
            public int AudioSamplesPerSec { get { return 48000; } }
            public string AudioFormat { get { return string.Empty; } }
            public long AudioTotalSamples { get { return 0; } }
            public bool HasAudio { get { return true; } }

            /// <summary>
            /// The explicit IVideo implementation returns the same truncated value as the public
            /// property.
            /// </summary>
            int IVideo.VideoLength { get { return VideoLength; } }
        }

        /// <summary>
        /// A new provider is created on each access, so values such as VideoProfile are recomputed
        /// every time.
        /// </summary>
        public override IContent ContentProperty { get { return new ContentProvider(this); } }

        internal override VideoInfo VideoInfo
        {
            get
            {
                // Rebuilt on each access; alpha comes from walking all clips.
                return new VideoInfo(new Size(VideoWidth, VideoHeight),
                                     new Fraction(VideoRate, VideoScale),
                                     VideoInterlace,
                                     ContentList.Any(clip => clip.Media.Info.HasAlpha));
            }
        }
    }
}

/*
 * Wraps one clip row (KT_Clip) and its material row. Most readers return a neutral value (-1, 0,
 * null or Normal) while CManager is not initialized. Setters write to the rows, submit through DC
 * and raise Updated only when the submit succeeds. Frame values are stored in the media's own
 * frames and converted with Fraction.Convert against FrameRate. Markers are read lazily into
 * _markers under _markerLock and changed on pool threads, with the database row changed first.
 * Copy inserts the new rows inside one transaction group, then copies the thumbnail file and
 * raises events after it.
 */
namespace Cytaria.Contents.Database
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using Briteto;
    using Cytaria.Contents.Marker;
    using Cytaria.Contents.Tools;
    using Third.Common;
    using Third.Common.Application;
    using Third.Config;
    using Fraction = Third.Common.Fraction;
    using Logger = Third.Common.Logger;
    using VideoInfo = Third.Core.VideoInfo;

    /// <summary>
    /// A clip: a material over one media file (or the folder of a card clip). Its lengths and
    /// positions are counted in the frames of its media; the Get/Set methods convert them to and
    /// from another frame rate. A temporary clip stands for a file of an outside folder and owns
    /// no copy of it.
    /// </summary>
    public partial class Clip : Material, IContentProperty, IStillClipCreator, IStillClipCreatorInternal,
        IMarkerCollection<Clip>, IMarkerNotifier<Clip>, IMarkerOperation<Clip>
    {
        /// <summary>
        /// Guards _markers: the lazy load and every change made from the Task.Run bodies of the
        /// marker methods, which may run at the same time.
        /// </summary>
        private readonly object _markerLock = new object();
        /// <summary>
        /// The clip's row, set by Initialize; most members read it without a null check once the
        /// manager is initialized.
        /// </summary>
        private KT_Clip _clipObject;
        /// <summary>
        /// Cached wrapper over the row's media; the Media getter builds it again when the row
        /// points at other media.
        /// </summary>
        private Media _media;
        /// <summary>
        /// Null until the first marker access and again after ClearMarkers; InitializeMarkers then
        /// fills it from ClipObject.MarkerData.
        /// </summary>
        private MarkerCollection<Clip> _markers;

        /// <summary>
        /// Nothing to set up here; Initialize loads the rows and returns null when either the clip
        /// row or its material is missing.
        /// </summary>
        protected Clip()
        {
        }

        public event EventHandler ThumbnailCreated;

        public event EventHandler ThumbnailUpdated;

        public event EventHandler FilmstripCreated;

        public event EventHandler FilmstripUpdated;

        public event EventHandler<MarkerEventArgs<Clip>> MarkerAdded;

        public event EventHandler<MarkerEventArgs<Clip>> MarkerRemoved;

        public event EventHandler<MarkerEventArgs<Clip>> MarkerUpdated;

        public KT_Clip ClipObject
        {
            get { return _clipObject; }
        }

        public int ClipID
        {
            // Returns -1 while the manager is not initialized, so callers must not take -1 as a
            // row ID.
            get { return CManager.IsInitialized ? ClipObject.ClipID : -1; }
        }

        public Media Media
        {
            internal set { _media = value; }
            get
            {
                if (!CManager.IsInitialized || ClipObject == null || ClipObject.Media == null)
                {
                    return null;
                }
                // The wrapper is rebuilt only when the object differs and the media ID differs
                // too. A new object carrying the same MediaID keeps the old wrapper.
                if (_media == null || (_media.MediaObject != ClipObject.Media && _media.MediaObject.MediaID != ClipObject.MediaID))
                {
                    _media = new Media(ClipObject.Media);
                }
                return _media;
            }
        }

        /// <summary>
        /// The state of the clip; the material's condition follows it. Saved with the next submit.
        /// </summary>
        public ClipState State
        {
            // Reads Normal while the manager is not initialized. The setter stores the same int in
            // both columns, so the material's condition uses the ClipState numbering.
            get { return CManager.IsInitialized ? (ClipState)ClipObject.State : ClipState.Normal; }
            set
            {
                ClipObject.State = (int)value;
                MaterialObject.Condition = (int)value;
            }
        }

        public int? SourceClipID
        {
            // Null when the clip was not cut from another one.
            get { return ClipObject.SourceClipID; }
        }

        /// <summary>
        /// The clip this one was cut from, if any.
        /// </summary>
        public Clip SourceClip
        {
            get { return SourceClipID.HasValue ? CManager.Clip.Get(SourceClipID.Value) : null; }
        }

        public bool IsTemporary
        {
            // Only a flag of exactly 1 counts; any other number is a lasting clip.
            get { return CManager.IsInitialized && ClipObject.TemporaryFlag == 1; }
        }

        /// <summary>
        /// A clip of one still image.
        /// </summary>
        public bool IsStill
        {
            get
            {
                // Read once, because each read of Media may build a new wrapper.
                var media = Media;
                // Any one of three things makes the clip a still: a still-image media type, a
                // temporary clip read as a still, or an AVI that carries still-image info.
                return media != null && (media.MediaType == MediaType.StillImage || TemporaryOrigin == TemporaryOriginType.Still
                    || (media.Prop is Media.PropAVI && ((Media.PropAVI)media.Prop).StillImageInfo != null));
            }
        }

        /// <summary>
        /// What the file of a temporary clip holds, as the reader of the folder found.
        /// </summary>
        public TemporaryOriginType TemporaryOrigin { get; internal set; }

        public override long MarkInFrame
        {
            // Reads 0 while the manager is not initialized. The setter takes media frames and
            // raises Updated only after a successful submit.
            get { return CManager.IsInitialized ? ClipObject.MarkInFrame : 0; }
            set
            {
                ClipObject.MarkInFrame = value;
                if (DC.SubmitChanges())
                {
                    OnUpdated(this, new SenderEventArgs(ClipID));
                }
            }
        }

        internal override Fraction FrameRate
        {
            get
            {
                // Fraction.Zero marks a clip without video; Convert and CreateStillClip test for
                // it.
                var info = Media?.Info;
                return info != null && info.HasVideo ? new Fraction(info.FrameRateNumerator, info.FrameRateDenominator) : Fraction.Zero;
            }
            // Assignments are ignored: the rate always comes from the media.
            set { }
        }

        public string ThumbnailFilePath
        {
            get { return ThumbnailUtils.ClipThumbnailPath(ClipID); }
        }

        public IEnumerable<string> FilmstripFilePaths
        {
            // One path per filmstrip picture, derived from the ID, the mark in and the length;
            // CreateFilmstripSynchronously writes one picture to each.
            get { return FilmstripUtils.ClipFilmstripPath(ClipID, MarkInFrame, PlayLength); }
        }

        public override string AncillaryFilePath
        {
            // An empty string without media; otherwise the path is derived from the media file's
            // path.
            get { return Media == null ? string.Empty : GetAncillaryFilePath(Media.MediaPath, false); }
        }

        public override string KeyFilePath
        {
            get { return Media == null ? string.Empty : GetKeyFilePath(Media.MediaPath, false); }
        }

        public override string SeekInfoFilePath
        {
            get { return Media == null ? string.Empty : GetSeekInfoFilePath(Media.MediaPath, false); }
        }

        public override IContent ContentProperty
        {
            get { return Media?.ContentProperty; }
        }

        internal override VideoInfo VideoInfo
        {
            get
            {
                var info = Media?.Info;
                if (info == null || !info.HasVideo)
                {
                    return null;
                }
                // The size, field order and alpha come from the media; the rate is this clip's
                // FrameRate.
                return new VideoInfo(new Size(info.VideoWidth, info.VideoHeight), FrameRate, info.FieldOrder, info.HasAlpha);
            }
        }

        public ReadOnlyCollection<MarkerData<Clip>> Markers
        {
            get
            {
                lock (_markerLock)
                {
                    InitializeMarkers();
                    // Returns a copy, so callers can walk it while the async marker methods change
                    // the collection.
                    return _markers.ToList().AsReadOnly();
                }
            }
        }

        /// <summary>
        /// The frame of the clip's media shown as its thumbnail.
        /// </summary>
        public override long ThumbnailFrame
        {
            get { return base.ThumbnailFrame; }
            set
            {
                // Ignored while the manager is not initialized or the clip is recycled; a failed
                // submit is logged and raises no Updated.
                if (!CManager.IsInitialized || Recycled)
                {
                    return;
                }
                MaterialObject.ThumbnailFrame = value;
                if (!DC.SubmitChanges())
                {
                    Logger.Trace.Process.Error("failed to set ThumbnailFrame {0}", ToString());
                    return;
                }
                OnUpdated(this, new SenderEventArgs(MaterialID));
            }
        }

        /// <summary>
        /// The audio level of the clip in dB.
        /// </summary>
        public override float DetailedAudioLevel
        {
            get { return base.DetailedAudioLevel; }
            set
            {
                if (!CManager.IsInitialized || Recycled)
                {
                    return;
                }
                MaterialObject.DetailedAudioLevel = value;
                // The integer column takes the dB value truncated toward zero, so -3.7 is stored
                // as -3.
                MaterialObject.AudioLevel = (int)value;
                if (!DC.SubmitChanges())
                {
                    Logger.Trace.Process.Error("failed to set DetailedAudioLevel {0}", ToString());
                    return;
                }
                OnUpdated(this, new SenderEventArgs(MaterialID));
            }
        }

        public override long GetPlayLength(Fraction frameRate)
        {
            // Convert gives -1 while the manager is not initialized, and the raw value when either
            // rate is zero.
            return Convert(PlayLength, frameRate);
        }

        /// <summary>The video and audio summary of the clip's media (null without media).</summary>
        public MediaInfo GetMediaInfo()
        {
            return Media?.Info;
        }

        /// <summary>
        /// Sets mark in and the end of the clip (exclusive) together, both counted at the frame
        /// rate given.
        /// </summary>
        public bool SetMarkInOut(Fraction frameRate, long inFrame, long outFrame)
        {
            if (!CManager.IsInitialized)
            {
                return false;
            }
            // Both values are converted from the caller's rate into media frames. The length is
            // converted from outFrame - inFrame, not from the converted out point.
            ClipObject.MarkInFrame = Fraction.Convert(frameRate, FrameRate, inFrame);
            MaterialObject.PlayLength = Fraction.Convert(frameRate, FrameRate, outFrame - inFrame);
            if (!DC.SubmitChanges())
            {
                return false;
            }
            // Updated is raised with the ClipID, only after the submit succeeded.
            OnUpdated(this, new SenderEventArgs(ClipID));
            return true;
        }

        public long GetMarkInFrame(Fraction frameRate)
        {
            return Convert(MarkInFrame, frameRate);
        }

        public override long GetThumbnailFrame(Fraction frameRate)
        {
            return Convert(ThumbnailFrame, frameRate);
        }

        public override long GetTimeCodeFrame(Fraction frameRate)
        {
            return Convert(TimeCodeFrame, frameRate);
        }

        /// <summary>
        /// The time code frame at another rate, counted drop-frame or not; the clip's own count
        /// follows the DF setting.
        /// </summary>
        public long GetTimeCodeFrame(Fraction frameRate, bool dstDropFrame)
        {
            // The source count is drop-frame or not as the General DFMode setting says; the caller
            // chooses the count of the result.
            return TimeCode.ConvertFrames(TimeCodeFrame, FrameRate, General.DFMode.Item.ToBool(), frameRate, dstDropFrame);
        }

        public override void SetPlayLength(Fraction frameRate, long value)
        {
            // The setters do the reverse of Convert: caller's rate into media frames.
            PlayLength = Fraction.Convert(frameRate, FrameRate, value);
        }

        public override void SetThumbnailFrame(Fraction frameRate, long value)
        {
            ThumbnailFrame = Fraction.Convert(frameRate, FrameRate, value);
        }

        public override void SetTimeCodeFrame(Fraction frameRate, long value)
        {
            TimeCodeFrame = Fraction.Convert(frameRate, FrameRate, value);
        }

        public override bool IsRecording()
        {
            return CManager.IsInitialized && State == ClipState.Recording;
        }

        /// <summary>
        /// The format (a channel's profile string) shares a video profile with the clip's media.
        /// </summary>
        public override bool CheckProfile(string format)
        {
            IEnumerable<VideoProfile> profiles, mediaProfiles;
            // Both texts may name several profiles; one shared profile is enough. It is false
            // without media or when either text fails to parse.
            return Media != null && VideoProfile.TryParse(format, out profiles)
                && VideoProfile.TryParse(Media.ContentProperty.VideoProfile, out mediaProfiles)
                && profiles.Any(profile => mediaProfiles.Contains(profile));
        }

        /// <summary>
        /// A pairing is allowed with a clip of the same profile.
        /// </summary>
        internal override bool CheckProfile(Material materialHelper)
        {
            var clip = materialHelper as Clip;
            // A non-clip material or a clip without media gives false; otherwise the other clip's
            // profile is checked against this one's.
            return clip?.Media != null && CheckProfile(clip.Media.ContentProperty.VideoProfile);
        }

        public override int Copy(int binId, bool keepPairingFlag)
        {
            // Returns -1 while the manager is not initialized; the copy always raises its events
            // here.
            return CManager.IsInitialized ? CopyProc(binId, keepPairingFlag, true) : -1;
        }

        public override int Copy(int binId)
        {
            return Copy(binId, false);
        }

        public override bool Delete()
        {
            // Delete and Restore report false while the manager is not initialized and always
            // raise their events.
            return CManager.IsInitialized && DeleteProc(true);
        }

        public override bool Restore()
        {
            return CManager.IsInitialized && RestoreProc(true);
        }

        public override Bitmap Thumbnail()
        {
            return CManager.IsInitialized ? ThumbnailUtils.ClipThumbnail(this) : null;
        }

        public override byte[] ThumbnailData()
        {
            return CManager.IsInitialized ? ThumbnailUtils.ClipThumbnailData(ClipID) : null;
        }

        public override Bitmap[] Filmstrip()
        {
            return CManager.IsInitialized ? FilmstripUtils.ClipFilmstrip(ClipID, MarkInFrame, PlayLength) : null;
        }

        /// <summary>
        /// Copies the clip into a bin: a new material and clip row over the same media, with the
        /// markers, tag, colour and thumbnail of this one. Returns the new clip's ID, or -1.
        /// </summary>
        internal override int CopyProc(int binId, bool keepPairingFlag, bool throwEventFlag)
        {
            Clip clipHelper;
            // Each early return below leaves without calling Complete, so the group is not
            // completed for the rows inserted so far.
            using (var transaction = new KTTransactionGroup())
            {
                // The base class copies the material row into the bin; an ID of zero or less means
                // it failed.
                var materialID = base.CopyProc(binId, keepPairingFlag, throwEventFlag);
                if (materialID <= 0)
                {
                    return -1;
                }
                var materialObject = Query.GetKTMaterial(materialID);
                // The new clip row is a duplicate of this one, tied to the new material row.
                var clipObject = KT_Clip.Duplicate(ClipObject, materialObject);
                if (!DC.Insert(ref clipObject))
                {
                    return -1;
                }
                // The markers are copied onto the new clip row inside the same group.
                if (!MarkerData<KT_Clip>.CopyData(DC, clipObject, ClipObject.MarkerData))
                {
                    return -1;
                }
                clipHelper = CManager.Clip.Get(clipObject);
                if (clipHelper == null || !CopyProcExtra(clipHelper, throwEventFlag))
                {
                    return -1;
                }
                transaction.Complete();
            }

            // The thumbnail file is copied after the rows are complete and overwrites any file
            // there. A failure is only logged; the copy still counts as done.
            try
            {
                if (File.Exists(ThumbnailFilePath))
                {
                    File.Copy(ThumbnailFilePath, clipHelper.ThumbnailFilePath, true);
                }
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Debug(e);
            }

            // Copy raises a database event for the new clip and Created on it; callers that pass
            // false raise their own.
            if (throwEventFlag)
            {
                OnDatabaseChanged(EventTable.Clip, EventCode.Copy, clipHelper.ClipID);
                OnCreated(clipHelper, new SenderEventArgs(clipHelper.ClipID));
            }
            return clipHelper.ClipID;
        }

        internal override bool DeleteProc(bool throwEventFlag)
        {
            // The base class removes the material; the clip-level event follows only when it
            // succeeded.
            if (!base.DeleteProc(throwEventFlag))
            {
                return false;
            }
            if (throwEventFlag)
            {
                OnDatabaseChanged(EventTable.Clip, EventCode.Delete, ClipID);
            }
            return true;
        }

        internal override bool RestoreProc(bool throwEventFlag)
        {
            if (!base.RestoreProc(throwEventFlag))
            {
                return false;
            }
            if (throwEventFlag)
            {
                OnDatabaseChanged(EventTable.Clip, EventCode.Restore, ClipID);
                // Restore also raises Updated on this clip, which Delete does not.
                OnUpdated(this, new SenderEventArgs(ClipID));
            }
            return true;
        }

        internal override Material Initialize(int id)
        {
            // Loads the clip row, then the material through its MaterialID; this clip object is
            // returned only when both are found.
            _clipObject = Query.GetKTClip(id);
            if (_clipObject == null)
            {
                Logger.Trace.Process.Error("missing KT_Clip object (ClipID: {0})", id);
                return null;
            }
            return base.Initialize(_clipObject.MaterialID) == null ? null : this;
        }

        internal override bool SetFeature()
        {
            if (Media == null)
            {
                return false;
            }
            // The feature of the media is stored as an int on the material row and submitted at
            // once.
            MaterialObject.Feature = (int)Media.Feature;
            return DC.SubmitChanges();
        }

        internal override void CreateThumbnail()
        {
            if (Media == null)
            {
                return;
            }
            // The manager writes the picture later; its callback raises ThumbnailCreated with the
            // sender it passes and this ClipID.
            CManager.ThumbnailManager.Enqueue(Media.MediaPath, ThumbnailFilePath, ThumbnailFrame, sender => OnThumbnailCreated(sender, new SenderEventArgs(ClipID)), this);
        }

        internal override void CreateFilmstrip()
        {
            // Unlike the thumbnail, the filmstrip is written on the calling thread.
            CreateFilmstripSynchronously();
        }

        /// <summary>
        /// Writes the thumbnail now (not through the queue of the thumbnail manager).
        /// </summary>
        internal bool CreateThumbnailSynchronously()
        {
            if (Media == null)
            {
                return false;
            }
            // A separate media reader is opened on the file and disposed when the picture is done.
            using (var media = MManager.GetMedia(Media.MediaPath))
            {
                var created = media.IsValid && media.CreateThumbnail(ThumbnailFilePath, ThumbnailFrame);
                if (created)
                {
                    OnThumbnailCreated(this, new SenderEventArgs(ClipID));
                }
                return created;
            }
        }

        /// <summary>
        /// Writes the filmstrip: pictures at even steps of the clip's length.
        /// </summary>
        internal bool CreateFilmstripSynchronously()
        {
            // A clip without length has no frames to sample.
            if (Media == null || PlayLength <= 0)
            {
                return false;
            }
            var paths = FilmstripFilePaths.ToArray();
            using (var media = MManager.GetMedia(Media.MediaPath))
            {
                if (!media.IsValid)
                {
                    return false;
                }
                for (var i = 0; i < paths.Length; ++i)
                {
                    // Picture i is taken at MarkIn + PlayLength * i / count. With mark in 100,
                    // length 300 and 4 paths, the frames are 100, 175, 250 and 325. Multiplying
                    // first keeps the integer steps exact. A failure stops the loop, leaves the
                    // pictures already written and raises no event.
                    if (!media.CreateThumbnail(paths[i], MarkInFrame + (PlayLength * i / paths.Length)))
                    {
                        return false;
                    }
                }
            }
            OnFilmstripCreated(this, new SenderEventArgs(ClipID));
            return true;
        }

        /// <summary>
        /// For callers without a sender: the sender is this clip.
        /// </summary>
        internal void OnThumbnailCreated()
        {
            OnThumbnailCreated(this, new SenderEventArgs(ClipID));
        }

        internal void OnThumbnailCreated(object sender, EventArgs e)
        {
            ThumbnailCreated?.Invoke(sender, e);
        }

        internal void OnThumbnailUpdated(object sender, EventArgs e)
        {
            ThumbnailUpdated?.Invoke(sender, e);
        }

        internal void OnFilmstripCreated(object sender, EventArgs e)
        {
            FilmstripCreated?.Invoke(sender, e);
        }

        internal void OnFilmstripUpdated(object sender, EventArgs e)
        {
            FilmstripUpdated?.Invoke(sender, e);
        }

        #region media properties

        public uint GetBitrate()
        {
            var media = Media;
            if (media == null)
            {
                return 0;
            }
            // The bitrate is read from the file only while the media row has none; it is then
            // stored on that row, so later calls skip the file.
            if (media.MediaObject.Bitrate == null)
            {
                using (var rawMedia = MManager.GetMedia(media.MediaPath))
                {
                    media.MediaObject.Bitrate = rawMedia.BitRate;
                    DC.SubmitChanges();
                }
            }
            // A bitrate still null reads as 0.
            return (uint)media.MediaObject.Bitrate.GetValueOrDefault();
        }

        public Task<uint> GetBitrateAsync()
        {
            // Runs the read, file access included, on a pool thread.
            return Task.Run(() => GetBitrate());
        }

        public int GetYUVDepth()
        {
            var media = Media;
            if (media == null)
            {
                return 0;
            }
            // Cached on the media row like the bitrate; a depth still null reads as 0.
            if (media.MediaObject.YUVDepth == null)
            {
                using (var rawMedia = MManager.GetMedia(media.MediaPath))
                {
                    media.MediaObject.YUVDepth = rawMedia.YUVDepth;
                    DC.SubmitChanges();
                }
            }
            return media.MediaObject.YUVDepth.GetValueOrDefault();
        }

        public Task<int> GetYUVDepthAsync()
        {
            return Task.Run(() => GetYUVDepth());
        }

        public string GetColorDescription()
        {
            var media = Media;
            if (media == null)
            {
                return string.Empty;
            }
            // Cached the same way; while the file gives no description, each call reads the file
            // again.
            if (media.MediaObject.ColorDescription == null)
            {
                using (var rawMedia = MManager.GetMedia(media.MediaPath))
                {
                    media.MediaObject.ColorDescription = rawMedia.ColorDescription;
                    DC.SubmitChanges();
                }
            }
            return media.MediaObject.ColorDescription;
        }

        public Task<string> GetColorDescriptionAsync()
        {
            return Task.Run(() => GetColorDescription());
        }

        #endregion

        #region still clip

        public bool CreateStillClip(Fraction frameRate, long frameNo, StillClipFileFormat type)
        {
            // Uses the clip's own bin.
            return CreateStillClip(frameRate, frameNo, Bin, type);
        }

        public bool CreateStillClip(Fraction frameRate, long frameNo, Bin bin, StillClipFileFormat type)
        {
            // Names the still after this material, with no absolute frame.
            return CreateStillClip(frameRate, frameNo, bin, null, MaterialName, type);
        }

        /// <summary>
        /// Makes a still clip of a frame of this clip in the bin: the frame is drawn into an image
        /// file, which is imported as a still clip.
        /// </summary>
        public bool CreateStillClip(Fraction frameRate, long frameNo, Bin binHelper, long? absoluteFrameNo, string stillClipBaseName, StillClipFileFormat type)
        {
            // A clip without video has a zero rate, so the frame could not be converted.
            if (!CManager.IsInitialized || Recycled || Media == null || binHelper == null || FrameRate == Fraction.Zero)
            {
                return false;
            }
            // The caller's frame number is converted into media frames before the picture is
            // drawn.
            var localFrameNo = Fraction.Convert(frameRate, FrameRate, frameNo);
            // A new folder per call, named by a GUID in its 32-digit "N" form, so two stills of
            // the same name do not collide.
            var folder = Path.Combine(Third.Config.Transfer.Common.TemporaryFolder.Value, Guid.NewGuid().ToString("N"));
            var imagePath = Path.Combine(folder, Naming.GetSafeFileName(stillClipBaseName) + ".jpg");
            using (var media = MManager.GetMedia(Media.MediaPath))
            {
                // False when the media can't be read or the picture can't be written; nothing is
                // imported then.
                if (!media.IsValid || !media.CreateThumbnail(imagePath, localFrameNo))
                {
                    return false;
                }
            }
            var item = new Cytaria.Contents.Transfer.StillClipImportItem
            {
                SrcFilePath = imagePath,
                BinHelper = binHelper,
                ClipName = stillClipBaseName,
            };
            // True only when the import ends Done.
            return Cytaria.Contents.Transfer.Import.Engine.Execute(item) == Cytaria.Contents.Transfer.Item.Status.Done;
        }

        #endregion

        #region markers

        private void InitializeMarkers()
        {
            // Loads once. Callers hold _markerLock; ClearMarkers makes the next call read again.
            if (_markers != null)
            {
                return;
            }
            _markers = new MarkerCollection<Clip>();
            foreach (var md in ClipObject.MarkerData)
            {
                // Each marker keeps the frame rate it was set with; positions are not converted to
                // media frames.
                _markers.Add(this, new Fraction(md.FrameRateNumerator, md.FrameRateDenominator), md.Position, md.Comment, md.MarkerDataID);
            }
        }

        /// <summary>
        /// Forgets the markers read so far; they are read again from the database.
        /// </summary>
        internal void ClearMarkers()
        {
            lock (_markerLock)
            {
                _markers = null;
            }
        }

        public Task<MarkerData<Clip>> AddMarkerAsync(Fraction frameRate, long framePos, string comment, object context)
        {
            return Task.Run(() =>
            {
                MarkerData<Clip> marker;
                lock (_markerLock)
                {
                    // Loaded before the insert: loading afterwards could read the new row and then
                    // Add it a second time.
                    InitializeMarkers();
                    var markerObject = new KT_MarkerData
                    {
                        ClipID = ClipID,
                        Type = (byte)MarkerType.User,
                        FrameRateNumerator = frameRate.N,
                        FrameRateDenominator = frameRate.D,
                        Position = framePos,
                        Duration = 0,
                        Comment = comment,
                    };
                    // A failed insert returns null and leaves the collection unchanged.
                    if (!DC.Insert(ref markerObject))
                    {
                        Logger.Process.Warn("Adding marker failed. Inserting entity {0}", markerObject);
                        return null;
                    }
                    // The insert filled in the MarkerDataID through ref, so the in-memory marker
                    // matches its row.
                    marker = _markers.Add(this, frameRate, framePos, comment, markerObject.MarkerDataID);
                }
                // Raised outside the lock, on the pool thread.
                OnMarkerAdded(new MarkerEventArgs<Clip>(marker, context));
                return marker;
            });
        }

        public Task RemoveMarkerAsync(MarkerData<Clip> marker, object context)
        {
            return Task.Run(() =>
            {
                // A null marker does nothing and raises no event.
                if (marker == null)
                {
                    return;
                }
                lock (_markerLock)
                {
                    InitializeMarkers();
                    // The marker leaves the collection before its row is deleted. When the row is
                    // already gone, the removal is still reported.
                    _markers.Remove(marker);
                    var markerObject = Query.GetMarkerData(marker.MarkerDataID);
                    if (markerObject != null && !DC.Delete(markerObject))
                    {
                        Logger.Process.Warn("Removing marker failed. {0}", marker);
                        return;
                    }
                }
                OnMarkerRemoved(new MarkerEventArgs<Clip>(marker, context));
            });
        }

        public Task<MarkerData<Clip>> UpdateMarkerAsync(MarkerData<Clip> marker, Fraction frameRate, long framePos, object context)
        {
            // Only the rate and the position change; the comment stays.
            return UpdateMarker(marker, markerObject =>
            {
                markerObject.FrameRateNumerator = frameRate.N;
                markerObject.FrameRateDenominator = frameRate.D;
                markerObject.Position = framePos;
            }, context);
        }

        public Task<MarkerData<Clip>> UpdateMarkerAsync(MarkerData<Clip> marker, string comment, object context)
        {
            return UpdateMarker(marker, markerObject => markerObject.Comment = comment, context);
        }

        private Task<MarkerData<Clip>> UpdateMarker(MarkerData<Clip> marker, Action<KT_MarkerData> change, object context)
        {
            return Task.Run(() =>
            {
                if (marker == null)
                {
                    return null;
                }
                MarkerData<Clip> result;
                lock (_markerLock)
                {
                    InitializeMarkers();
                    // The row is read again by ID; a marker whose row is gone gives null and no
                    // event.
                    var markerObject = Query.GetMarkerData(marker.MarkerDataID);
                    if (markerObject == null)
                    {
                        return null;
                    }
                    change(markerObject);
                    if (!DC.SubmitChanges())
                    {
                        Logger.Process.Warn("Updating marker failed. {0}", marker);
                        return null;
                    }
                    // The old marker is replaced by one built from the saved row, so callers must
                    // take the returned marker, not keep the one they passed.
                    _markers.Remove(marker);
                    result = _markers.Add(this, new Fraction(markerObject.FrameRateNumerator, markerObject.FrameRateDenominator), markerObject.Position, markerObject.Comment, markerObject.MarkerDataID);
                }
                OnMarkerUpdated(new MarkerEventArgs<Clip>(result, context));
                return result;
            });
        }

        private void OnMarkerAdded(MarkerEventArgs<Clip> e)
        {
            MarkerAdded?.Invoke(this, e);
        }

        private void OnMarkerRemoved(MarkerEventArgs<Clip> e)
        {
            MarkerRemoved?.Invoke(this, e);
        }

        private void OnMarkerUpdated(MarkerEventArgs<Clip> e)
        {
            MarkerUpdated?.Invoke(this, e);
        }

        #endregion

        /// <summary>
        /// A position of the clip's media frames in frames of another rate.
        /// </summary>
        private long Convert(long value, Fraction frameRate)
        {
            // -1 while the manager is not initialized, the same value ClipID uses.
            if (!CManager.IsInitialized)
            {
                return -1;
            }
            var own = FrameRate;
            // When either rate is zero, for example a clip without video, the value comes back
            // unconverted.
            return own == Fraction.Zero || frameRate == Fraction.Zero ? value : Fraction.Convert(own, frameRate, value);
        }
    }
}

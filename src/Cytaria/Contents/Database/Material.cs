/*
 * Base for content stored as one database material row (clips and playlists), wrapping that row
 * and reading and writing it through Global.DC while most members first check
 * Global.CManager.IsInitialized. Edits that fire events follow one pattern: capture old values in
 * ChangedProperty objects, change the row, call SubmitChanges, then raise OnUpdated and
 * OnMaterialChanged with the old and new values. Steps spanning several rows (move, delete,
 * restore, pairing, tagging) run inside a KTTransactionGroup whose Complete call is reached only
 * when every step succeeds. Deletion cascades to playlists holding events derived from the
 * material, and pairing always edits both partners together. Static helpers derive side-file paths
 * from a media path and map measured media properties onto a MediaProfileType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Briteto;
using Cytaria.Contents.Tools;
using Cytaria.Contents.Transfer;
using static Cytaria.Contents.Transfer.Import;
using Third;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using Cytaria.Contents.Common;
using DateTime = System.DateTime;
using VideoInfo = Third.Core.VideoInfo;

namespace Cytaria.Contents.Database
{
    /// <summary>
    /// Define the base class of content management.
    /// </summary>
    public abstract class Material : Helper
    {
        #region const & structs

        /// <summary>
        /// Pairs one MediaProfileType with the format strings that map to it; FormatToProfile scans
        /// a list of these and returns the profile of the first entry holding an exactly equal
        /// string.
        /// </summary>
        private class ProfileType
        {
            #region properties
            internal List<string> FormatList { get; set; }
            internal MediaProfileType Profile { get; set; }
            #endregion
        }

        #endregion

        #region private member variables

        /// <summary>
        /// Use config value instead of this value.(Config.AudioInputDevice.Count)
        /// </summary>
        private const int DefaultInputDeviceCount = 1;
        /// <summary>
        /// Use config value instead of this value.(Config.AudioOutputDevice.Count)
        /// </summary>
        private const int DefaultOutputDeviceCount = 2;

        #endregion

        #region private conditional delegate declaration

        /// <summary>
        /// restore action delegate
        /// </summary>
        private delegate bool RestoreAction();

        #endregion

        #region member variables

        /// <summary>
        /// Backing flag for IsCompleted; it is set through the internal setter and reported only
        /// while the content manager is initialized.
        /// </summary>
        private bool _isCompleted;
        /// <summary>
        /// The database row this instance wraps, loaded by Initialize; the MaterialObject getter
        /// returns null instead while the manager is not initialized, which is why most members
        /// test IsInitialized before dereferencing it.
        /// </summary>
        private KT_Material _materialObject;

        #endregion

        #region properties

        /// <summary>
        /// Video header information supplied by each subclass.
        /// </summary>
        internal abstract VideoInfo VideoInfo { get; }

        /// <summary>
        /// Content description that MediaDefinition hands to VideoProfile to estimate the
        /// resolution.
        /// </summary>
        public abstract IContent ContentProperty { get; }

        #endregion

        #region events

        /// <summary>
        /// Raised by OnMaterialChanged after a successful commit, carrying the old and new values
        /// of the changed properties; it is skipped when no property gained a new non-null value,
        /// and handler exceptions are logged rather than rethrown.
        /// </summary>
        internal event EventHandler<ChangedMaterialEventArgs> MaterialChanged;

        #endregion

        #region functions
        internal abstract void CreateFilmstrip();
        internal abstract void CreateThumbnail();

        /// <summary>
        /// Computes and stores the Feature column for this material; the Feature getter calls it
        /// whenever the stored value is null and then reads the column again.
        /// </summary>
        internal abstract bool SetFeature();
        #endregion

        #region constructor & destructor

        /// <summary>
        /// The row is not loaded here but by Initialize; until a subclass assigns MediaProfileType,
        /// MediaProfile reports UNKNOWN.
        /// </summary>
        protected Material()
        {
            MediaProfileType = MediaProfileType.UNKNOWN;
        }

        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets the flag for limited operation.
        /// </summary>
        public static bool LimitOperation = false;

        /// <summary>
        /// Gets or sets the flag for folder sharing.
        /// </summary>
        public static bool ShareFolder = false;
        /// <summary>
        /// Gets the audio file full path of macine-level setting.
        /// </summary>
        public virtual string AncillaryFilePath
        {
            // At this level there is no ancillary file path and the empty string is returned;
            // subclasses override it.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the instance of the Bin which the content is placed.
        /// </summary>
        public Bin Bin
        {
            get
            {
                // Without an initialized manager there is no row to read, so null is returned;
                // otherwise the bin is looked up through the manager by the row's BinID.
                if (!Global.CManager.IsInitialized)
                {
                    return null;
                }
                return Global.CManager.Bin.Get(MaterialObject.BinID);
            }
        }

        /// <summary>
        /// Gets or sets BinID.
        /// </summary>
        public int BinID
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return -1;
                }
                return MaterialObject.BinID;
            }
            // Assigns the row's Bin navigation from Query.GetKTBin rather than writing the BinID
            // column, and commits nothing; Move and RestoreProc call SubmitChanges themselves
            // after setting it.
            internal set
            {
                MaterialObject.Bin = Query.GetKTBin(value);
            }
        }

        /// <summary>
        /// Gets or sets MaterialCondition.
        /// The playlist always returns Normal.
        /// </summary>
        public virtual MaterialCondition Condition
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return MaterialCondition.Broken;
                }
                // A null Condition column reads as Normal; a non-null value is cast straight to
                // MaterialCondition, so stored integers have to match the enum's members.
                if (!(MaterialObject.Condition.HasValue))
                {
                    return MaterialCondition.Normal;
                }
                return (MaterialCondition) MaterialObject.Condition;
            }
            set
            {
                if (!Global.CManager.IsInitialized)
                {
                    return;
                }
                // The setter commits at once and only logs a failed commit, so the caller sees no
                // error; it raises neither Updated nor MaterialChanged.
                MaterialObject.Condition = (int) value;
                if (!Global.DC.SubmitChanges())
                {
                    Logger.Process.Error("[FAILED] database commit");
                }
            }
        }

        /// <summary>
        /// Gets the date which the clip was created.
        /// </summary>
        public DateTime CreateDate
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    // With no manager the current time is returned in place of a stored date.
                    return DateTime.Now;
                }
                return MaterialObject.CreateDate;
            }
            private set
            {
                // No commit here; SetCreateDate is the only caller shown, and the value is
                // persisted by the next SubmitChanges.
                MaterialObject.CreateDate = value;
            }
        }

        /// <summary>
        /// Gets a collection of Event that use the content as a source.
        /// </summary>
        
        public IEnumerable<Event> DerivedEventList
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return new List<Event>();
                }
                // GetEventList can yield null entries, which are dropped; Where is deferred, so
                // the query runs each time the sequence is enumerated, for example once per
                // HaveDerivedEvent read.
                return Query.GetEventList(this).Where(helper => helper != null);
            }
        }

        /// <summary>
        /// Gets or sets the detailed audio level.
        /// </summary>
        /// <remarks>
        /// The unit is dB.
        /// </remarks>
        public virtual float DetailedAudioLevel
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return 0.0f;
                }
                // A null column reads as 0 dB; the stored value is cast to float.
                return (float)(MaterialObject.DetailedAudioLevel ?? 0);
            }
            set
            {
                // At this level the level cannot be set; only a subclass overriding the setter can
                // store one.
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Gets the feature information of the content.
        /// </summary>
        public virtual FeatureType Feature
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return FeatureType.Unknown;
                }
                // A missing row yields Unknown, as does a missing manager; None is kept for a row
                // whose feature stays null even after SetFeature.
                if (MaterialObject == null)
                {
                    return FeatureType.Unknown;
                }
                // Lazy computation: the first read of an unset feature asks the subclass to
                // compute and store it.
                if (!MaterialObject.Feature.HasValue)
                {
                    SetFeature();
                }
                // The column is read again because SetFeature may fail to fill it, in which case
                // the getter falls through to None.
                if (MaterialObject.Feature.HasValue)
                {
                    return (FeatureType)MaterialObject.Feature;
                }
                return FeatureType.None;
            }
            internal set
            {
                MaterialObject.Feature = (int)value;
                // The commit result is discarded, so a failed write is neither logged nor
                // reported.
                Global.DC.SubmitChanges();
            }
        }

        /// <summary>
        /// Gets the flag whether the content have the derived event.
        /// </summary>
        public bool HaveDerivedEvent
        {
            get
            {
                // The && short-circuits, so the event query never runs while the manager is down.
                return Global.CManager.IsInitialized && DerivedEventList.Any();
            }
        }

        /// <summary>
        /// Gets the flag whether the content is retrieved completely or partly.
        /// The value is always false in the case of the Playlist class.
        /// TRUE - The Clip content has been fully retrieved, and the values of Fps/Duration/Height/Width and so on that retrieved from the header section can be used.
        /// FALSE - The Clip content has been partly retrieved, and all other values are invalid.
        /// </summary>
        public bool IsCompleted
        {
            get
            {
                // Reads false while the manager is not initialized, whatever the stored flag
                // holds.
                return Global.CManager.IsInitialized && _isCompleted;
            }
            internal set
            {
                _isCompleted = value;
            }
        }

        /// <summary>
        /// Gets the key file full path of macine-level setting.
        /// Throw the exception if the system doesn't accept this file type.
        /// </summary>
        public virtual string KeyFilePath
        {
            get
            {
                // The base always throws InvalidOperationException; only subclasses that override
                // this getter accept key files, so callers must know the concrete type.
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Gets a flag that indicates whether a material is locked.
        /// </summary>
        public bool Locked
        {
            get
            {
                // Only a Lock column of 1 counts as locked; 0 or any other value reads as
                // unlocked.
                return Global.CManager.IsInitialized && (MaterialObject.Lock == 1);
            }
            private set
            {
                // Stores 1 or 0 and stamps UpdateDate without committing; Lock and Unlock reach
                // this through EnableLock and DisableLock and then call SubmitChanges.
                MaterialObject.Lock = (byte) (value ? 1 : 0);
                SetUpdateDate();
            }
        }

        /// <summary>
        /// Gets or sets the specific value.
        /// </summary>
        public virtual long MarkInFrame { get; set; }

        /// <summary>
        /// Gets the ID of the content.
        /// </summary>
        public int MaterialID
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    // -1 marks "no manager"; InheritedObject likewise treats IDs of zero or below
                    // as absent.
                    return -1;
                }
                return MaterialObject.MaterialID;
            }
        }

        /// <summary>
        /// Gets or sets the name of the content.
        /// </summary>
        public string MaterialName
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return string.Empty;
                }
                return MaterialObject.MaterialName;
            }
            internal set
            {
                // No uniqueness check and no commit happen here; Move, Rename and RestoreProc
                // obtain a unique name from Naming.Material before assigning it where a clash is
                // possible.
                MaterialObject.MaterialName = value;
            }
        }

        /// <summary>
        /// Gets the instance of KT_Material.
        /// </summary>
        public KT_Material MaterialObject
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return null;
                }
                // Callers that skip their own IsInitialized check get null here and would fail on
                // the next member access.
                return _materialObject;
            }
            private set
            {
                _materialObject = value;
            }
        }

        /// <summary>
        /// Gets the value, which means the max number of audio channels.
        /// </summary>
        public virtual int MaxAudioChannels
        {
            get
            {
                // The base reports no audio channels; subclasses with media override it.
                return 0;
            }
        }

        /// <summary>
        /// Gets the media definition of the content.
        /// </summary>
        public virtual ResolutionClass MediaDefinition
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return ResolutionClass.Sd;
                }
                // The estimates are materialized once; the first estimate's Resolution wins, and
                // an empty estimate list falls back to Sd, as does a missing manager.
                VideoProfile[] profile = new VideoProfile(ContentProperty).Estimate().ToArray();
                if (!profile.Any())
                {
                    return ResolutionClass.Sd;
                }
                return profile.First().Resolution;
            }
        }

        /// <summary>
        /// Gets the profile type of the content.
        /// </summary>
        public virtual MediaProfileType MediaProfile
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return MediaProfileType.UNKNOWN;
                }
                // Exposes the value the constructor sets to UNKNOWN and subclasses may replace.
                return MediaProfileType;
            }
        }

        /// <summary>
        /// Gets the MaterialID of paring content.(If it doesn't have it, returned value is null.)
        /// </summary>
        public int? PairingID
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return null;
                }
                // The partner's MaterialID stored on this row, or null when unpaired.
                return MaterialObject.PairingID;
            }
        }

        /// <summary>
        /// Gets or sets the instance of paring content.(if it doesn't have it, returned value is null).
        /// </summary>
        public Material PairingMaterial
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return null;
                }
                // Resolves the partner object through Global.CManager.Material from this row's
                // PairingID.
                return Global.CManager.Material.Get(MaterialObject.PairingID);
            }
            set
            {
                if (!Global.CManager.IsInitialized)
                {
                    return;
                }
                // The link is written through the Material1 navigation, with null clearing it;
                // only this side changes and nothing is committed, so Pairing and ReleasePairing
                // set both partners before one SubmitChanges.
                MaterialObject.Material1 = value != null ? value.MaterialObject : null;
            }
        }

        /// <summary>
        /// Gets or sets the length of the content.
        /// </summary>
        public virtual long PlayLength
        {
            get 
            {
                if (!Global.CManager.IsInitialized)
                {
                    return 0;
                }
                return MaterialObject.PlayLength;
            }
            set 
            {
                if (!Global.CManager.IsInitialized)
                {
                    return;
                }
                // Writing the length also stamps UpdateDate, and both are committed together.
                MaterialObject.PlayLength = value;
                MaterialObject.UpdateDate = DateTime.Now;
                // A failed commit is only logged; no Updated or MaterialChanged event is raised on
                // either outcome.
                if (!Global.DC.SubmitChanges())
                {
                    Logger.Trace.Process.Error("failed to set Material.PlayLength");
                }
            }
        }

        /// <summary>
        /// Gets the flag whether the material has been moved to the recycled bin.
        /// </summary>
        public bool Recycled
        {
            get
            {
                // Only a RecycleFlag of 1 means the material sits in the recycled bin.
                return Global.CManager.IsInitialized && (MaterialObject.RecycleFlag == 1);
            }
            private set
            {
                // Stores 1 or 0 and stamps UpdateDate without committing; EnableRecycleFlag and
                // DisableRecycleFlag are the callers, and DeleteProc or RestoreRecycleFlag submit
                // afterwards.
                MaterialObject.RecycleFlag = (byte) (value ? 1 : 0);
                SetUpdateDate();
            }
        }

        /// <summary>
        /// Gets the file path of the seek information in macine-level setting.
        /// </summary>
        public virtual string SeekInfoFilePath
        {
            get
            {
                // At this level there is no seek information file; subclasses override this.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets Thumbnail Frame.
        /// </summary>
        public virtual long ThumbnailFrame
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return 0;
                }
                // The stored thumbnail frame; the base setter below rejects writes.
                return MaterialObject.ThumbnailFrame;
            }
            set
            {
                // Only subclasses that override the setter can change the thumbnail frame.
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Gets an alias of TimeCodeFrame (compatibility for MRX-1/2000).
        /// </summary>
        public virtual long TimecodeFrame
        {
            get
            {
                // Both accessors forward to the virtual TimeCodeFrame, so an override of
                // TimeCodeFrame applies to this alias as well.
                return TimeCodeFrame;
            }
            set
            {
                TimeCodeFrame = value;
            }
        }

        /// <summary>
        /// Gets to set Time Code as variable length frame.
        /// </summary>
        /// <remarks>
        /// Playlist always uses Combined Field timecode frame and this variable does not record to the database. 
        /// </remarks>
        public virtual long TimeCodeFrame
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return 0;
                }
                // A null column reads as frame 0.
                return MaterialObject.TimecodeFrame ?? 0;
            }
            set
            {
                 if (!Global.CManager.IsInitialized)
                {
                    return;
                }
                // A recycled material silently ignores the write.
                if (Recycled)
                {
                    return;
                }
                // The old value is captured before the change so MaterialChanged can report what
                // the commit replaced.
                var pm = new ChangedProperty<MaterialProperty>(MaterialProperty.TimeCodeFrame)
                    {
                        OldValue = MaterialObject.TimecodeFrame
                    };
                
                MaterialObject.TimecodeFrame = value;
                // On a failed commit the method logs and returns before any event, so listeners
                // are told only of persisted values.
                if (!Global.DC.SubmitChanges())
                {
                    Logger.Trace.Process.Error("failed to set TimeCodeFrame {0}", ToString());
                    return;
                }
                pm.NewValue = MaterialObject.TimecodeFrame;
                // Updated is raised first, then MaterialChanged under MetaInfo.TimeCode; the
                // latter is dropped when the new frame equals the old one.
                OnUpdated(this, new SenderEventArgs(MaterialID));
                OnMaterialChanged(new ChangedMaterialEventArgs(this, MetaInfo.TimeCode, pm));
            }
        }

        /// <summary>
        /// Gets or sets Timecode Mode as an integer value.
        /// TimecodeMode value is 0:VITC(VITC priority), 1:LTC(LTC priority) or null.<br/>
        /// </summary>
        public virtual byte? TimecodeMode
        {
            get
            {
                // Maps the mode onto a byte: DropFrame gives 1, NonDropFrame gives 0 and None
                // gives null.
                switch (TimeCodeMode)
                {
                    case TimeCodeMode.DropFrame:
                        return 1;
                    case TimeCodeMode.NonDropFrame:
                        return 0;
                    default:
                        return null;
                }
            }
            set
            {
                // Only 0 and 1 are recognized; null or any other byte, for example 2, sets None,
                // which the TimeCodeMode setter stores as a null column.
                if (value != null)
                {
                    switch (value)
                    {
                        case 0:
                            TimeCodeMode = TimeCodeMode.NonDropFrame;
                            return;
                        case 1:
                            TimeCodeMode = TimeCodeMode.DropFrame;
                            return;
                    }
                }
                TimeCodeMode = TimeCodeMode.None;
            }
        }

        /// <summary>
        ///  Gets or sets Timecode Mode as an integer value.
        /// </summary>
        /// <remarks>
        /// Playlist always uses Combined Field timecode frame and this variable does not record to the database. 
        /// </remarks>
        public virtual TimeCodeMode TimeCodeMode
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return TimeCodeMode.None;
                }
                // The mode is taken from the General.DFMode setting, not from the TimecodeMode
                // column that the setter writes: the exact string "On" gives DropFrame and any
                // other value NonDropFrame.
                if (General.DFMode.Value == "On")
                {
                    return TimeCodeMode.DropFrame;
                }
                return TimeCodeMode.NonDropFrame;
            }
            set 
            {
                if (!Global.CManager.IsInitialized)
                {
                    return;
                }
                // A recycled material silently ignores the write, as TimeCodeFrame does.
                if (Recycled)
                {
                    return;
                }
                // The old value is the raw column byte, so the event compares bytes (1, 0 or
                // null), not enum members.
                var pm = new ChangedProperty<MaterialProperty>(MaterialProperty.TimeCodeMode)
                    {
                        OldValue = MaterialObject.TimecodeMode
                    };

                // Same encoding as the TimecodeMode getter: DropFrame is stored as 1, NonDropFrame
                // as 0 and anything else as null.
                switch (value)
                {
                    case TimeCodeMode.DropFrame:
                        MaterialObject.TimecodeMode = 1;
                        break;
                    case TimeCodeMode.NonDropFrame:
                        MaterialObject.TimecodeMode = 0;
                        break;
                    default:
                        MaterialObject.TimecodeMode = null;
                        break;
                }

                // Events follow only a successful commit; a failure is logged with the material's
                // name through ToString.
                if (!Global.DC.SubmitChanges())
                {
                    Logger.Trace.Process.Error("failed to set TimeCodeMode {0}", ToString());
                    return;
                }
                pm.NewValue = MaterialObject.TimecodeMode;
                OnUpdated(this, new SenderEventArgs(MaterialID));
                // Reported under MetaInfo.TimeCode, the same category as frame changes.
                OnMaterialChanged(new ChangedMaterialEventArgs(this, MetaInfo.TimeCode, pm));
            }
        }

        /// <summary>
        /// Gets TimecodeSource.
        /// </summary>
        public virtual TimeCodeSource TimeCodeSource { get { return TimeCodeSource.Unknown; } protected set { } }

        /// <summary>
        /// Gets the date when the clip was last updated.
        /// </summary>
        public DateTime UpdateDate
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    // With no manager the current time stands in for the stored date.
                    return DateTime.Now;
                }
                return MaterialObject.UpdateDate;
            }
            private set
            {
                // Used by SetUpdateDate and Rename; the date is persisted only by the caller's
                // next SubmitChanges.
                MaterialObject.UpdateDate = value;
            }
        }

        /// <summary>
        /// Gets the value of usable audio input device count in the Material.
        /// </summary>
        public virtual int UsableInputDeviceCount
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return 0;
                }
                // Fixed at DefaultInputDeviceCount, which is 1, while the manager is up and 0
                // otherwise; subclasses may override.
                return DefaultInputDeviceCount;
            }
        }

        /// <summary>
        /// Gets the value of usable audio output device count in the Material.
        /// </summary>
        public virtual int UsableOutputDeviceCount
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    return 0;
                }
                // Fixed at DefaultOutputDeviceCount, which is 2, while the manager is up and 0
                // otherwise.
                return DefaultOutputDeviceCount;
            }
        }

        /// <summary>
        /// Plain auto-property at this level; subclasses may override it.
        /// </summary>
        internal virtual Fraction FrameRate { get; set; }

        /// <summary>
        /// Starts as UNKNOWN from the constructor; MediaProfile exposes it only while the manager
        /// is initialized.
        /// </summary>
        protected MediaProfileType MediaProfileType { get; set; }

        #endregion

        #region messages

        /// <summary>
        /// Check whether the content can delete in the current status
        /// </summary>
        /// <returns>
        /// CmResult.Success : the content can be deleted
        /// CmResult.FailMaterialTransferring : the content can't be deleted because it is or will be transferred
        /// other : other reason
        /// </returns>
        public CmResult CanDelete()
        {
            if (!Global.CManager.IsInitialized)
            {
                // Without a manager no check can run, so the database failure code is returned
                // first.
                return CmResult.FailDatabaseNotInitialized;
            }
            // The common lock, recycle and share check sets the starting result; each transfer
            // check below can replace it with FailMaterialTransferring, even when the common check
            // already failed for another reason.
            var r = CheckOperation(null);

            // A transfer blocks deletion only in one of five statuses: Waiting, Processing,
            // Paused, WaitRecording or WaitImporting; export items in any other status are
            // ignored.
            if (Transfer.Export.Engine.History.Find(obj =>
                obj.ExportItem.MaterialHelper.MaterialID == MaterialID &&
                (obj.CurrentStatus == Item.Status.Waiting ||
                obj.CurrentStatus == Item.Status.Processing ||
                obj.CurrentStatus == Item.Status.Paused ||
                obj.CurrentStatus == Item.Status.WaitRecording ||
                obj.CurrentStatus == Item.Status.WaitImporting)) != null)
            {
                Logger.Process.Warn("The {0} ({1}:{2}) cannot be deleted because it is or will be transferred.", (this is Clip ? "clip" : "playlist"), MaterialName, Bin.FolderName);
                r = CmResult.FailMaterialTransferring;
            }

            // Import checks apply only to clips: an import item blocks when its source path equals
            // the clip's media path and its MaterialImportItem names this material as the source;
            // items with an empty source path are skipped.
            var clip = this as Clip;
            if (clip != null && Transfer.Import.Engine.History.FindAll(
                obj =>
                !string.IsNullOrEmpty(obj.SrcFilePath) &&
                obj.SrcFilePath == clip.Media.MediaPath &&
                (obj.CurrentStatus == Item.Status.Waiting ||
                obj.CurrentStatus == Item.Status.Processing ||
                obj.CurrentStatus == Item.Status.Paused ||
                obj.CurrentStatus == Item.Status.WaitRecording ||
                obj.CurrentStatus == Item.Status.WaitImporting)).Any(item =>
                    {
                        var importItem = item.ImportItem as MaterialImportItem;
                        return importItem != null && importItem.SrcMaterialHelper.MaterialID == MaterialID;
                    }))
            {
                Logger.Process.Warn("The {0} ({1}:{2}) cannot be deleted because it is or will be transferred.", (this is Clip ? "clip" : "playlist"), MaterialName, Bin.FolderName);
                r = CmResult.FailMaterialTransferring;
            }

            // Events of this material that belong to a playlist mark playlists built from it; each
            // such playlist is checked for an active export.
            foreach (var eventObject in MaterialObject.Event)
            {
                if (eventObject.Playlist == null)
                {
                    continue;
                }
                // The direct playlist blocks deletion when its own material is in an active
                // export.
                if (Transfer.Export.Engine.History.Find(obj =>
                    obj.ExportItem.MaterialHelper.MaterialID == eventObject.Playlist.Material.MaterialID &&
                    (obj.CurrentStatus == Item.Status.Waiting ||
                    obj.CurrentStatus == Item.Status.Processing ||
                    obj.CurrentStatus == Item.Status.Paused ||
                    obj.CurrentStatus == Item.Status.WaitRecording ||
                    obj.CurrentStatus == Item.Status.WaitImporting)) != null)
                {
                    Logger.Process.Warn("The {0} ({1}:{2}) cannot be deleted because it is used by the transferring playlist.", (this is Clip ? "clip" : "playlist"), MaterialName, Bin.FolderName);
                    r = CmResult.FailMaterialTransferring;
                    // The first blocking playlist ends the scan; the result is already set.
                    break;
                }


                // One level further up: a playlist whose material has an event inside another
                // playlist that is being exported also blocks deletion.
                if (eventObject.Playlist.Material.Event.Any(
                    derivedEventObject => derivedEventObject.Playlist != null && Transfer.Export.Engine.History.Find(obj =>
                        obj.ExportItem.MaterialHelper.MaterialID == derivedEventObject.Playlist.Material.MaterialID &&
                            (obj.CurrentStatus == Item.Status.Waiting ||
                            obj.CurrentStatus == Item.Status.Processing ||
                            obj.CurrentStatus == Item.Status.Paused ||
                            obj.CurrentStatus == Item.Status.WaitRecording ||
                            obj.CurrentStatus == Item.Status.WaitImporting)) != null))
                {
                    Logger.Process.Warn("The {0} ({1}:{2}) cannot be deleted because it is used by the transferring playlist.", (this is Clip ? "clip" : "playlist"), MaterialName, Bin.FolderName);
                    r = CmResult.FailMaterialTransferring;
                    break;
                }
            }

            // Success only when the common check passed and no transfer touches the material or a
            // playlist using it.
            return r;
        }

        /// <summary>
        /// Check whether the content can move to the other bin in the current status
        /// </summary>
        /// <param name="bin">new place target Bin</param>
        /// <returns>
        /// CmResult.Success : the content can move
        /// other : other reason
        /// </returns>
        public CmResult CanMove(Bin bin)
        {
            if (!Global.CManager.IsInitialized)
            {
                return CmResult.FailDatabaseNotInitialized;
            }
            // A null target bin is rejected before any comparison.
            if (bin==null)
            {
                return CmResult.FailArgumentNull;
            }
            // Moving to the current bin counts as success without the common check, so even a
            // locked or recycled material passes here.
            if (BinID == bin.BinID)
            {
                Logger.Trace.Process.Debug(string.Format("move to same bin (MaterialID:{0})", MaterialID));
                return CmResult.Success;
            }
            // No name is involved in a move, so the common check receives null for the new name.
            return CheckOperation(null);
        }

        /// <summary>
        /// Check whether the content can rename in the current status
        /// </summary>
        /// <param name="materialName">changed materialname</param>
        /// <returns>
        /// CmResult.Success : the content can rename
        /// other : other reason
        /// </returns>
        public CmResult CanRename(string materialName)
        {
            if (!Global.CManager.IsInitialized)
            {
                return CmResult.FailDatabaseNotInitialized;
            }
            // Null and empty names are both reported as FailArgumentNull, with a debug log line.
            if (string.IsNullOrEmpty(materialName))
            {
                Logger.Trace.Process.Debug(string.Format("A material name must not be empty. (MaterialID:{0})", MaterialID));
                return CmResult.FailArgumentNull;
            }
            // The new name is passed on so the common check can consider it together with the
            // current name.
            return CheckOperation(materialName);
        }

        /// <summary>
        /// Check whether the content can rename in the current status
        /// </summary>
        /// <returns>
        /// CmResult.Success : the content can rename
        /// other : other reason
        /// </returns>
        public CmResult CanRename()
        {
            if (!Global.CManager.IsInitialized)
            {
                return CmResult.FailDatabaseNotInitialized;
            }
            // Variant without a proposed name; the common check gets null.
            return CheckOperation(null);
        }
        #endregion

       
        #region public functions

        /// <summary>
        /// Check the given profile type and the actual file format.
        /// </summary>
        /// <param name="format">format string like "YV 60S HD" etc</param>
        /// <returns>TRUE : possible</returns>
        public virtual bool CheckProfile(string format)
        {
            // The base accepts no format; subclasses override this to compare a format string with
            // their profile.
            return false;
        }

        /// <summary>
        /// Check if there is a naming conflict with the content being restored.
        /// </summary>
        /// <returns>
        /// Return True if there is a naming conflict.
        /// If the content has been deleted, return FALSE in any case.
        /// </returns>
        public virtual bool CheckRestoreConflict()
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            // Only recycled content can conflict; active content returns false.
            if (!Recycled)
            {
                return false;
            }

            // The bin is looked up by the current bin's folder name and, when found, its ID is
            // used, otherwise the material's own BinID; a conflict means a material with the same
            // name already exists in that bin.
            var tmp = Query.GetBin(Bin.FolderName);
            int binId = BinID;
            if (tmp != null)
            {
                binId = tmp.BinID;
            }

            return Query.GetMaterial(binId, MaterialName) != null;
        }

        /// <summary>
        /// Tag color to the content.
        /// </summary>
        /// <param name="value">color id (0 means no tag.)</param>
        /// <returns>TRUE : succeeded</returns>
        /// <remarks>
        /// Use colorID defined in CytariaConstantValues.GetColorID(KStateLabelColor name).
        /// 0 : none(KStateLabelColor.Gray_or_none).
        /// 1 : LightBlue.
        /// 2 : Purple.
        /// 3 : Orange.
        /// 4 : Red.
        /// 5 : Green.
        /// 6 : Yellow.
        /// 7 : Blue.
        /// </remarks>
        public virtual bool Color(int value)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // Public tagging refuses locked content (forceFlag false) and raises events.
            return Color(value, false, true);
        }

        /// <summary>
        /// Tag color to the content.
        /// </summary>
        /// <param name="value">color id (0 means no tag.)</param>
        /// <returns>-1 : error</returns>
        /// <remarks>
        /// Use colorID defined in CytariaConstantValues.GetColorID(KStateLabelColor name).
        /// 0: none(KStateLabelColor.Gray_or_none).
        /// 1 : LightBlue.
        /// 2 : Purple.
        /// 3 : Orange.
        /// 4 : Red.
        /// 5 : Green.
        /// 6 : Yellow.
        /// 7 : Blue.
        /// </remarks>
        public virtual int Color()
        {
            if (!Global.CManager.IsInitialized)
            {
                return -1;
            }
            try
            {
                // The colour is read in two steps, the material's tag row and then its integer
                // value row; a missing row or any exception gives -1, which differs from 0, the
                // value meaning "no colour".
                var tag = Query.GetKTTag(MaterialID);
                if (tag == null)
                {
                    return -1;
                }
                var tagInt = Query.GetKTTagInt(tag.TagID);
                if (tagInt == null)
                {
                    return -1;
                }
                return tagInt.TagValue;
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// Copy the content to the specified bin.
        /// </summary>
        /// <param name="binId">ID of destination bin</param>
        /// <param name="keepPairingFlag">true: the pairing information will be inherited</param>
        /// <returns>- 1 : error</returns>
        public virtual int Copy(int binId, bool keepPairingFlag)
        {
            if (!Global.CManager.IsInitialized)
            {
                return -1;
            }
            // Copies without raising events only if the override says so; here the event flag
            // passed is true.
            return CopyProc(binId, keepPairingFlag, true);
        }

        /// <summary>
        /// Copy the content to the specified bin.
        /// </summary>
        /// <param name="binId">ID of destination bin</param>
        /// <returns>- 1 : error</returns>
        public virtual int Copy(int binId)
        {
            if (!Global.CManager.IsInitialized)
            {
                return -1;
            }
            // The short overload never carries the pairing over to the copy.
            return Copy(binId, false);
        }

        /// <summary>
        /// Move the content to the recycled bin.
        /// The playlists that use the content are deleted as well.
        /// </summary>
        /// <returns>TRUE : succeeded</returns>
        public virtual bool Delete()
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // Deletion moves the content to the recycled bin and raises events; see DeleteProc for
            // the cascade.
            return DeleteProc(true);
        }

        /// <summary>
        /// Gets the array list of bitmaps of filmstrip.
        /// </summary>
        /// <returns>The array list of bitmaps</returns>
        public virtual Bitmap[] Filmstrip()
        {
            // The base has no filmstrip; subclasses with media override it.
            return null;
        }

        /// <summary>
        /// Delete the content in the database.
        /// Be careful because the system never checks any conditions.
        /// </summary>
        public virtual bool ForceDelete()
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // Runs the unconditional removal on this instance; see ForceDelete(Material) for the
            // lock rule and the cascade.
            return ForceDelete(this);
        }

        public virtual long GetPlayLength(Fraction fraction)
        {
            // The rate-specific accessors throw at this level; only subclasses that override them
            // support a given Fraction.
            throw new InvalidOperationException();
        }

        public virtual long GetThumbnailFrame(Fraction fraction)
        {
            throw new InvalidOperationException();
        }

        public virtual long GetTimeCodeFrame(Fraction fraction)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Set the content as the active.
        /// </summary>
        /// <param name="ch">channel type</param>
        public void SetActiveChannel(ChannelType ch)
        {
            lock (Global.CManager.ActiveContents)
            {
                // The lock serializes writers of the shared dictionary; assigning by key replaces
                // any content that was active on the channel.
                Global.CManager.ActiveContents[ch] = this;
            }
        }

        /// <summary>
        /// Reset the content's active to deactive
        /// </summary>
        /// <param name="ch">channel type</param>
        public void ResetActiveChannel(ChannelType ch)
        {
            lock (Global.CManager.ActiveContents)
            {
                // Removes whatever content is active on the channel, not only this one; an unknown
                // channel is a no-op.
                if (Global.CManager.ActiveContents.ContainsKey(ch))
                {
                    Global.CManager.ActiveContents.Remove(ch);
                }
            }
        }

        /// <summary>
        /// Locks the content.
        /// </summary>
        /// <returns>TRUE : succeeded</returns>
        public virtual bool Lock()
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // Recycled content cannot be locked; an already locked material passes and is
            // committed again.
            if (Recycled)
            {
                return false;
            }
            // For a material already locked the old and new Lock values are equal, so
            // OnMaterialChanged drops the event while Updated is still raised.
            var pm = new ChangedProperty<MaterialProperty>(MaterialProperty.Lock)
                { OldValue = MaterialObject.Lock };

            // EnableLock also stamps UpdateDate, and both columns go in the single commit below.
            EnableLock();
            if (!Global.DC.SubmitChanges())
            {
                return false;
            }

            pm.NewValue = MaterialObject.Lock;
            // Updated is raised before MaterialChanged, as in the other mutators.
            OnUpdated(this, new MaterialEventArgs(MaterialID));
            OnMaterialChanged(new ChangedMaterialEventArgs(this, MetaInfo.Lock, pm));

            return true;
        }

        /// <summary>
        /// Move the content to the specified bin.
        /// </summary>
        /// <param name="binId">ID of destination bin</param>
        /// <returns>TRUE : succeeded</returns>
        public virtual bool Move(int binId)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // The same-bin shortcut runs before the lock and recycle checks, so it returns true
            // even for locked content.
            if (BinID == binId)
            {
                Logger.Trace.Process.Debug(string.Format("move to same bin (MaterialID:{0})", MaterialID));
                return true;
            }
            if (Locked)
            {
                Logger.Trace.Process.Error(string.Format("locked (MaterialID:{0})", MaterialID));
                return false;
            }
            if (Recycled)
            {
                Logger.Trace.Process.Error(string.Format("recycled (MaterialID:{0})", MaterialID));
                return false;
            }

            // The destination bin must exist before any change is made.
            if (Query.GetBin(binId) == null)
            {
                Logger.Trace.Process.Error(string.Format("no such bin (BinID:{0})", binId));
                return false;
            }

            // Old values of name, bin and update date are captured because a move can rename the
            // material to avoid a clash in the destination.
            var pm = new ChangedPropertyMaker<MaterialProperty>(
                    MaterialProperty.MaterialName,
                    MaterialProperty.Bin,
                    MaterialProperty.UpdateDate)
                {
                    [MaterialProperty.MaterialName] =
                            {
                                OldValue = MaterialObject.MaterialName
                            },
                    [MaterialProperty.Bin] =
                            {
                                OldValue = MaterialObject.BinID
                            },
                    [MaterialProperty.UpdateDate] =
                            {
                                OldValue = MaterialObject.UpdateDate
                            }
                };

            // Name, bin and date are changed inside one transaction group; an early return skips
            // Complete.
            using (var ts = new KTTransactionGroup())
            {
                // Naming.Material supplies a name usable in the destination bin, which may differ
                // from the current name; it is read and saved while the naming object is still in
                // scope.
                using (var naming = new Naming.Material(MaterialName, binId))
                {
                    MaterialName = naming.Name;
                    // The BinID setter assigns the Bin navigation, and the commit below persists
                    // it together with the name.
                    BinID = binId;
                    SetUpdateDate();

                    if (!Global.DC.SubmitChanges())
                    {
                        Logger.Trace.Process.Error(Global.CManager.Message);
                        // The manager's message is logged and Complete is never called.
                        return false;
                    }

                    pm[MaterialProperty.MaterialName].NewValue = MaterialObject.MaterialName;
                    pm[MaterialProperty.Bin].NewValue = MaterialObject.BinID;
                    pm[MaterialProperty.UpdateDate].NewValue = MaterialObject.UpdateDate;
                }

                // Complete is reached only after a successful commit.
                ts.Complete();
            }

            // Events are raised after the transaction group is disposed.
            OnUpdated(this, new MaterialEventArgs(MaterialID));
            OnMaterialChanged(new ChangedMaterialEventArgs(this, MetaInfo.Move, pm));

            return true;
        }

        /// <summary>
        /// Register the paring content.
        /// </summary>
        /// <param name="materialHelper">MaterialHelper</param>
        /// <returns>TRUE : succeeded</returns>
        public virtual bool Pairing(Material materialHelper)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // Delegates to the static generic helper with this material as the first side.
            return Pairing(this, materialHelper);
        }

        /// <summary>
        /// Release the paring content.
        /// </summary>
        /// <returns>TRUE : succeeded</returns>
        public virtual bool ReleasePairing()
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // Releases both ends of the pairing; see ReleasePairing<T>.
            return ReleasePairing(this);
        }

        /// <summary>
        /// Rename the content.
        /// </summary>
        /// <param name="materialName">new material name(include extension)</param>
        /// <returns>TRUE : succeeded</returns>
        public virtual bool Rename(string materialName)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            if (materialName == null)
            {
                // A null name is a programming error and throws, while an empty name is rejected
                // with false.
                throw new ArgumentNullException("materialName");
            }
            if (materialName == string.Empty)
            {
                Logger.Trace.Process.Debug(string.Format("A material name must not be empty. (MaterialID:{0})", MaterialID));
                return false;
            }
            if (Recycled)
            {
                Logger.Trace.Process.Error("recycled");
                return false;
            }
            if (Locked)
            {
                Logger.Trace.Process.Error("locked");
                return false;
            }
            // An identical name, compared case-sensitively, succeeds with no commit and no events.
            if (MaterialName == materialName)
            {
                return true;
            }
            var pm = new ChangedPropertyMaker<MaterialProperty>(
                    MaterialProperty.MaterialName,
                    MaterialProperty.UpdateDate)
                {
                    [MaterialProperty.MaterialName] =
                    {
                        OldValue = MaterialObject.MaterialName
                    },
                    [MaterialProperty.UpdateDate] =
                    {
                        OldValue = MaterialObject.UpdateDate
                    }
                };

            // A change only in letter case, for example "clip" to "Clip", is saved exactly as
            // given without Naming.Material; this comparison uses ToLower with the current
            // culture.
            if (MaterialName.ToLower() == materialName.ToLower())
            {
                MaterialName = materialName;
            }
            else
            {
                // A different name goes through Naming.Material for the current bin, which may
                // save a name other than the one requested.
                using (var naming = new Naming.Material(materialName, BinID))
                {
                    MaterialName = naming.Name;
                }
            }

            // Writes UpdateDate directly through its private setter; the commit below persists it
            // with the name.
            UpdateDate = DateTime.Now;

            // A failed commit returns false and raises no events.
            if (!Global.DC.SubmitChanges())
            {
                return false;
            }

            pm[MaterialProperty.MaterialName].NewValue = MaterialObject.MaterialName;
            pm[MaterialProperty.UpdateDate].NewValue = MaterialObject.UpdateDate;

            // Updated is raised first, then MaterialChanged under MetaInfo.Rename.
            OnUpdated(this, new MaterialEventArgs(MaterialID));
            OnMaterialChanged(new ChangedMaterialEventArgs(this, MetaInfo.Rename, pm));

            return true;
        }

        /// <summary>
        /// Restore the content from the recycled bin to the same bin as before.
        /// </summary>
        /// <returns>TRUE : succeeded</returns>
        public virtual bool Restore()
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // Restores with events enabled; see RestoreProc.
            return RestoreProc(true);
        }

        public virtual void SetPlayLength(Fraction fraction, long value)
        {
            // Like the getters, the rate-specific setters throw unless overridden.
            throw new InvalidOperationException();
        }

        public virtual void SetThumbnailFrame(Fraction fraction, long value)
        {
            throw new InvalidOperationException();
        }

        public virtual void SetTimeCodeFrame(Fraction fraction, long value)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// The base keeps no source, matching TimeCodeSource, which reports Unknown here.
        /// </summary>
        public virtual void SetTimeCodeSource(TimeCodeSource value)
        {
            // do nothing
        }

        /// <summary>
        /// Tag string to the content.
        /// </summary>
        /// <param name="value">string for tag</param>
        /// <returns>TRUE : succeeded</returns>
        public virtual bool Tag(string value)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // Public tagging refuses locked content and raises events; the string is split into
            // separate values by Tag(string, bool, bool).
            return Tag(value, false, true);
        }

        /// <summary>
        /// Get the tag helper strings.In case of some helpers, it doesn't have tag.
        /// </summary>
        /// <returns>result string(in case of no string, returend "")</returns>
        public virtual string Tag()
        {
            if (!Global.CManager.IsInitialized)
            {
                return string.Empty;
            }
            // The values are joined with TagSeparator.Value; any separator candidate used when
            // tagging is lost, so a round trip normalizes separators.
            string separater = Static.TagSeparator.Value;
            try
            {
                // No tag row means no tags, and the empty string is returned.
                var tag = Query.GetKTTag(MaterialID);
                if (tag == null)
                {
                    return string.Empty;
                }
                string result = string.Empty;
                // The values are appended in the order the query returns them, with the separator
                // only between values; with a separator of "," the values "news" and "sports" read
                // back as "news,sports".
                foreach (var nvarchar in Query.GetKTTagNvarcharList(tag.TagID))
                {
                    if (result != string.Empty)
                    {
                        result += separater;
                    }
                    result += nvarchar.TagValue;
                }
                return result;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as "no tags".
                Logger.Trace.Process.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the image object as the thumbnail frame.
        /// </summary>
        /// <returns>The image object</returns>
        public virtual Bitmap Thumbnail()
        {
            // The base has no thumbnail; subclasses with media override it.
            return null;
        }

        /// <summary>
        /// Gets the binary array as the thumbnail frame.
        /// </summary>
        /// <returns>binary expression of the image</returns>
        public virtual byte[] ThumbnailData()
        {
            // The base has no thumbnail data; subclasses with media override it.
            return null;
        }

        /// <summary>
        /// Gets the name of the material.
        /// </summary>
        /// <returns>Material name</returns>
        public override string ToString()
        {
            if (!Global.CManager.IsInitialized)
            {
                // With no manager the name is unreadable, so the empty string is returned, which
                // also affects log lines that call ToString.
                return string.Empty;
            }
            return MaterialName;
        }

        /// <summary>
        /// Unlocks the content.
        /// </summary>
        /// <returns>TRUE : succeeded</returns>
        public virtual bool Unlock()
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }
            // Recycled content cannot be unlocked.
            if (Recycled)
            {
                return false;
            }
            // Unlocking content that is already unlocked commits but raises no MaterialChanged,
            // because the old and new Lock values are equal.
            var pm = new ChangedProperty<MaterialProperty>(MaterialProperty.Lock)
                { OldValue = MaterialObject.Lock };

            // DisableLock also stamps UpdateDate before the commit.
            DisableLock();
            if (!Global.DC.SubmitChanges())
            {
                return false;
            }

            pm.NewValue = MaterialObject.Lock;
            OnUpdated(this, new MaterialEventArgs(MaterialID));
            OnMaterialChanged(new ChangedMaterialEventArgs(this, MetaInfo.Lock, pm));

            return true;
        }

        public InhibitPairingReason CanPairing(Material material)
        {
            // A lock on either side is reported before the type checks.
            if (Locked || material.Locked)
            {
                return InhibitPairingReason.Locked;
            }
            // Two clips defer to the clip-specific rules.
            if (this is Clip)
            {
                var clip = material as Clip;
                if (clip != null)
                {
                    return (this as Clip).CanPairing(clip);
                }
            }
            // Two playlists defer to the playlist-specific rules.
            if (this is Playlist)
            {
                var pl = material as Playlist;
                if (pl != null)
                {
                    return (this as Playlist).CanPairing(pl);
                }
            }
            // Mixed types, or a subtype that is neither Clip nor Playlist, cannot pair.
            return InhibitPairingReason.MaterialTypeMismatch;
        }

        public virtual bool IsRecording()
        {
            // The base never records; subclasses that can override it.
            return false;
        }

        #endregion

        #region internal helper functions

        /// <summary>
        /// Gets the mathced path of the accompanying file between an AVI file and a MXF file.
        /// </summary>
        /// <param name="mediaPath">the file path of AVI/MXF file</param>
        /// <param name="forceFlag">the flag whether the path string of the return value would be returned when the file doesn't exist.</param>
        /// <returns>the matched file path of audio file, or the empty string if it doesn't exist.</returns>
        internal static string GetAncillaryFilePath(string mediaPath, bool forceFlag)
        {
            // FTP paths have no ancillary file.
            if (mediaPath.IsFtpPath())
            {
                return string.Empty;
            }
            var dirPath = Path.GetDirectoryName(mediaPath);
            string fileName;
            // The extension is taken from the lowercased path so ".MXF" and ".Avi" match too.
            var ext = Path.GetExtension(mediaPath.ToLower());
            if (ext == ".avi" || ext == ".mxf")
            {
                // For a plain media file the extension is swapped: "clip01.MXF" gives
                // "clip01.anc".
                fileName = Path.ChangeExtension(Path.GetFileName(mediaPath), ".anc");
            }
            else
            {
                // The other accepted form is a media name followed by a "~digits~" suffix; the
                // pattern is case-insensitive and not anchored.
                var reg = new Regex(@"(.+)\.(avi|mxf)\.(~\d+~)", RegexOptions.IgnoreCase);
                var match = reg.Match(mediaPath);
                if (match.Success)
                {
                    // Group 1 takes everything before ".avi" or ".mxf", including any directory
                    // part; "clip01.avi.~3~" gives "clip01.anc.~3~", and for a rooted path the
                    // built name is itself rooted, so Path.Combine below returns it unchanged.
                    fileName = match.Groups[1].Value + ".anc." + match.Groups[3].Value;
                }
                else
                {
                    // Any other file name has no ancillary file.
                    return string.Empty;
                }
            }
            if (string.IsNullOrEmpty(dirPath))
            {
                Logger.Trace.Process.Debug("Directory not specified. Use default Media folder.");
                // A bare file name is resolved against the configured media folder.
                dirPath = Static.Folder.Media.Value;
            }
            var filePath = Path.Combine(dirPath, fileName);
            if (forceFlag)
            {
                // With forceFlag the path is returned whether or not the file exists, so callers
                // can create the file.
                return filePath;
            }
            if (!File.Exists(filePath))
            {
                // Without forceFlag a path that does not exist is reported as the empty string.
                return string.Empty;
            }

            return filePath;
        }

        /// <summary>
        /// Gets the key file path.
        /// </summary>
        /// <param name="mediaPath">the file path of a material</param>
        /// <param name="forceFlag">the flag whether the path string of the return value would be returned when the file doesn't exist.</param>
        /// <returns>the matched file path of the key file, or the empty string if it doesn't exist.</returns>
        internal static string GetKeyFilePath(string mediaPath, bool forceFlag)
        {
            try
            {
                // Only the extension changes: "clip01.mxf" gives "clip01.key"; forceFlag is not
                // consulted and no existence check is made, and a null path yields null.
                return Path.ChangeExtension(mediaPath, ".key");
            }
            catch (Exception ex)
            {
                Logger.Process.Error("[ERROR] caught exception for GetKeyFilePath.");
                Logger.Trace.Process.Debug(ex);
            }
            // Reached only when Path.ChangeExtension throws, for example on an invalid path.
            return string.Empty;
        }

        /// <summary>
        ///  Gets the seek information file full path of macine-level setting.
        /// </summary>
        /// <param name="forceFlag">the flag whether the path string of the return value would be returned when the file doesn't exist.</param>
        /// <returns>the matched file path of the seekInfo file, or the empty string if it doesn't exist.</returns>
        internal static string GetSeekInfoFilePath(string mediaPath, bool forceFlag)
        {
            if (mediaPath.IsFtpPath())
            {
                // FTP paths have no seek information file.
                return string.Empty;
            }
            var dirPath = Path.GetDirectoryName(mediaPath);
            string fileName;
            var ext = Path.GetExtension(mediaPath.ToLower());
            // Only MPEG transport stream names, ".m2ts" or ".mts" in any letter case, have seek
            // information; all other files return the empty string.
            if (ext == ".m2ts" || ext == ".mts")
            {
                // The suffix is appended to the whole file name rather than replacing the
                // extension: "clip01.MTS" gives "clip01.MTS.ese".
                fileName = Path.GetFileName(mediaPath) + ".ese";
            }
            else
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(dirPath))
            {
                Logger.Trace.Process.Debug("Directory not specified. Use default Media folder.");
                // A bare file name is resolved against the configured media folder.
                dirPath = Static.Folder.Media.Value;
            }
            var filePath = Path.Combine(dirPath, fileName);
            if (forceFlag)
            {
                // With forceFlag the path is returned whether or not the file exists.
                return filePath;
            }
            if (!File.Exists(filePath))
            {
                // Without forceFlag a missing file is reported as the empty string.
                return string.Empty;
            }
            return filePath;
        }

        /// <summary>
        /// Gets the inherited object from ID of material.
        /// </summary>
        /// <param name="materialId">the ID of the material</param>
        /// <returns>Material：Clip-class instance（If the target material table doesn't exist, it returns null.）</returns>
        internal static Material InheritedObject(int materialId)
        {
            try
            {
                // IDs of zero or below never match a row, so the query is skipped.
                if (materialId <= 0)
                {
                    return null;
                }
                var mt = Query.GetKTMaterial(materialId);
                if (mt == null)
                {
                    return null;
                }
                // The clip child row is checked first, so the clip manager wins if both child rows
                // are present.
                if (mt.Clip != null)
                {
                    return Global.CManager.Clip.Get(mt.Clip.ClipID);
                }
                if (mt.Playlist != null)
                {
                    // A row with a playlist child resolves through the playlist manager by its
                    // PlaylistID.
                    return Global.CManager.Playlist.Get(mt.Playlist.PlaylistID);
                }
            }
            catch (Exception ex)
            {
                // Query or manager failures are logged and reported as null, the same as a missing
                // row.
                Logger.Trace.Process.Error(ex);
            }
            return null;
        }

        internal static MediaProfileType MediaFormatToProfile(string format)
        {
            // Matches against MediaProfileList, whose strings have the compact form built by
            // MediaPropToFormat.
            return FormatToProfile(format, MediaProfileList);
        }

        internal static string MediaPropToFormat(Media mediaHelper)
        {
            var mediaInfo = mediaHelper.Info;
            // Media without header information yields no format string, so MediaPropToProfile
            // reports UNKNOWN.
            if (mediaInfo == null)
            {
                return string.Empty;
            }
            // An invalid field order makes the frame rate meaningless, so no format is produced.
            if (mediaInfo.FieldOrder == FieldOrder.FieldInvalid)
            {
                Logger.Process.Error("invalid field order");
                return string.Empty;
            }
            // The rate is the numerator over the denominator times the field-order factor; with
            // 30000/1001 and a factor of 2 it is 59.94.
            var frameRate = ((float)mediaInfo.FrameRateNumerator / mediaInfo.FrameRateDenominator) *
                FieldOrderExtensions.ToFactor(mediaInfo.FieldOrder);
            // The format is width, "x", height, the field-order short name and the rate to two
            // decimals; with a short name of "i" the example gives "1920x1080i59.94", which
            // MediaProfileList maps to P1920x1080i59_94.
            return string.Format("{0}x{1}{2}{3:F2}", mediaInfo.VideoWidth, mediaInfo.VideoHeight,
                FieldOrderExtensions.ToPetname(mediaInfo.FieldOrder), frameRate);
        }

        internal static MediaProfileType MediaPropToProfile(Media mediaHelper)
        {
            // An empty format, meaning no header or an invalid field order, short-circuits to
            // UNKNOWN.
            var format = MediaPropToFormat(mediaHelper);
            if (!string.IsNullOrEmpty(format))
            {
                return MediaFormatToProfile(format);
            }
            return MediaProfileType.UNKNOWN;
        }

        /// <summary>
        /// Gets the CmResult from common operation check result.
        /// </summary>
        /// <param name="materialName">target material name</param>
        /// <returns>Check result code</returns>
        internal CmResult CheckOperation(string materialName = null)
        {
            // Playlists and clips without media keep the Unknown type and a null path when passed
            // to the common check.
            var mediaType = MediaType.Unknown;
            string mediaFilePath = null;

            // Only clips contribute media details; the check needs them for the shared-folder
            // rules.
            var clip = this as Clip;
            if (clip != null)
            {
                var media = clip.Media;
                if (media != null)
                {
                    mediaType = media.MediaType;
                    mediaFilePath = media.MediaPath;
                }
            }
            
            // The proposed name, current name, recycle and lock flags, the ShareFolder setting and
            // the media details are judged by the shared utility.
            var ret = Utils.CommonDbOperationCheck(
                materialName,
                MaterialName,
                Recycled,
                Locked,
                ShareFolder,
                mediaType,
                mediaFilePath);

            switch (ret)
            {
                // A shared-file clash downgrades to SuccessButShareFileMismatch unless
                // LimitOperation is set, in which case the failure stands.
                case CmResult.FailSharedFileUsed:
                    if (!LimitOperation)
                    {
                        ret = CmResult.SuccessButShareFileMismatch;
                    }
                    break;

                // The locked and recycled outcomes are only logged at info level and returned
                // unchanged.
                case CmResult.FailMaterialLocked:
                    Logger.Trace.Process.Info(string.Format("locked (MaterialID:{0})", MaterialID));
                    break;

                case CmResult.FailAlreadyDeleted:
                    Logger.Trace.Process.Info(string.Format("recycled (MaterialID:{0})", MaterialID));
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Check the profile type for registrating a pairing between a clip and other original materials.
        /// If pairing will registrate on a clip with different profile, this method return false.
        /// </summary>
        /// <param name="materialHelper">materialHelper to pairing</param>
        /// <returns>true : a pairing can registrate with this order<br/>false : the given materialHelper can't pair.</returns>
        internal virtual bool CheckProfile(Material materialHelper)
        {
            // The base never permits pairing by profile; subclasses override this.
            return false;
        }

        internal virtual int CopyProc(int binId, bool keepPairingFlag, bool throwEventFlag)
        {
            // Recycled content cannot be copied, so the RecycleFlag written below is always 0.
            if (Recycled)
            {
                return -1;
            }

            try
            {
                // A missing destination bin, or a failure while looking it up, yields -1 before
                // any row is created.
                if (Query.GetBin(binId) == null)
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Error(ex);
                return -1;
            }

            // Naming.Material supplies a name free in the destination bin; copying into the source
            // bin therefore gets a name other than the original.
            using (var naming = new Naming.Material(MaterialName, binId))
            {
                // The new row copies length, thumbnail frame, lock state and timecode, and gets
                // fresh create and update dates; AudioLevel is the level truncated toward zero, so
                // -12.7 dB becomes -12. Tags and colour are not copied here; CopyProcExtra copies
                // them.
                var mt = new KT_Material
                    {
                        MaterialName = naming.Name,
                        BinID = binId,
                        PlayLength = PlayLength,
                        ThumbnailFrame = ThumbnailFrame,
                        Lock = (byte) (Locked ? 1 : 0),
                        AudioLevel = (int) DetailedAudioLevel,
                        TimecodeFrame = TimeCodeFrame,
                        TimecodeMode = MaterialObject.TimecodeMode,
                        CreateDate = DateTime.Now,
                        UpdateDate = DateTime.Now,
                        RecycleFlag = (byte) (Recycled ? 1 : 0),
                        PairingID = keepPairingFlag ? PairingID : null,
                        DetailedAudioLevel = DetailedAudioLevel
                    };

                // Insert fills in the new row through ref, which is how the generated MaterialID
                // is read back.
                if (!Global.DC.Insert(ref mt))
                {
                    return -1;
                }
                return mt.MaterialID;
            }
        }

        internal virtual bool DeleteProc(bool throwEventFlag)
        {
            // Bin.FolderName is read only for the trace line.
            Logger.Trace.Process.Debug("{0}:{1}", MaterialName, Bin.FolderName);
            // A locked material cannot be recycled; the check runs before CanDelete.
            if (Locked)
            {
                Logger.Process.Debug("The material {0} (ID:{1}) is locked.", MaterialName, MaterialID);
                return false;
            }
            // A failed deletability check (a material still in transfer) reports failure to the
            // caller and to the cascade.
            if (CanDelete().IsFail())
            {
                return false;
            }
            // The old RecycleFlag is captured so MaterialChanged can report the change from 0 to
            // 1.
            var pm = new ChangedProperty<MaterialProperty>(MaterialProperty.Recycle)
                    {
                        OldValue = MaterialObject.RecycleFlag
                    };

            // Pairing release, flagging and the playlist cascade share one transaction group; any
            // early return skips Complete.
            using (var ts = new KTTransactionGroup())
            {
                // The pairing is released first, which commits on its own inside this group and
                // raises pairing events before the delete is known to succeed.
                if (!ReleasePairing())
                {
                    Logger.Process.Error("Failed to release pairing (Material(ID:{0}))", MaterialID);
                    return false;
                }

                // Sets RecycleFlag and UpdateDate in memory; the commit below persists them
                // together with the cascade's changes.
                EnableRecycleFlag();

                // [PLAYLIST] Cascading Delete -> When a Clip is moved to the Recycled bin, the Playlists that have derived material will be deleted as well.
                foreach (var playlist in Query.GetEventList(this).Where(data => data != null).Select(data => data.PlaylistHelper))
                {
                    // Each derived playlist is deleted through the same procedure with the same
                    // event flag, so its own locks, transfer checks and cascades apply, and one
                    // failure fails the whole delete.
                    if (!playlist.DeleteProc(throwEventFlag))
                    {
                        Logger.Process.Error("[FAILED] delete playlist {0} (ID:{1}) (Material {2} (ID:{3}))", playlist.MaterialName, playlist.PlaylistID, MaterialName, MaterialID);
                        return false;
                    }
                }

                // One commit stores the flag for this material after the cascade has run.
                if (!Global.DC.SubmitChanges())
                {
                    Logger.Trace.Process.Error(Global.CManager.Message);
                    return false;
                }

                // Complete is reached only after every step succeeded.
                ts.Complete();
            }

            pm.NewValue = MaterialObject.RecycleFlag;
            if (throwEventFlag)
            {
                // Deleted is suppressed for temporary clips and when events are disabled;
                // MaterialChanged below is raised in every successful case.
                if (!(this is Clip) || !(this as Clip).IsTemporary)
                {
                    OnDeleted(this, new MaterialEventArgs(MaterialID));
                }
            }
            OnMaterialChanged(new ChangedMaterialEventArgs(this, MetaInfo.Delete, pm));

            return true;
        }

        internal void EnableRecycleFlag()
        {
            // Sets the in-memory flag and stamps UpdateDate; the caller commits.
            Recycled = true;
        }

        internal bool EventTableDelete()
        {
            // Loads the raw event rows that reference this material.
            var eventTable = Query.GetKTEventList(this);
            // Marker data goes before the events that own it; the || short-circuits, so a failed
            // marker delete leaves the events in place; no events at all counts as success.
            if (eventTable.Any() && (
                !Global.DC.DeleteAll(eventTable.SelectMany(obj => obj.MarkerData)) ||
                !Global.DC.DeleteAll(eventTable)))
            {
                Logger.Process.Info("[FAILED] Delete all events.");
                return false;
            }
            return true;
        }

        internal bool ForceDelete(Material materialHelper)
        {
            // Locked playlists and locked permanent clips are refused; a locked temporary clip can
            // still be force-deleted.
            if (materialHelper.Locked &&
                (materialHelper is Playlist || (materialHelper is Clip && !(materialHelper as Clip).IsTemporary)))
            {
                return false;
            }
            // Pairing release, row deletion and the cascade share one transaction group; an early
            // return skips Complete.
            using (var ts = new KTTransactionGroup())
            {
                // Both pairing partners are cleared first; see ReleasePairing<T> for the lock
                // rules.
                if (!materialHelper.ReleasePairing())
                {
                    return false;
                }

                // Marks the material row for deletion; the commit below performs it.
                if (!Global.DC.Delete(materialHelper.MaterialObject))
                {
                    return false;
                }

                // Every playlist with an event derived from this material is force-deleted through
                // its public ForceDelete; Any stops at the first failure, so later playlists are
                // not attempted.
                if (Query.GetEventList(materialHelper).
                    Where(data => data != null).
                    Select(data => Global.CManager.Material.Get(data.PlaylistHelper.MaterialID)).
                    Any(propagatedMaterialHelper => !propagatedMaterialHelper.ForceDelete()))
                {
                    return false;
                }

                // One commit stores the row deletion and the cascade's pending changes.
                if (!Global.DC.SubmitChanges())
                {
                    return false;
                }
                ts.Complete();
            }
            return true;
        }

        /// <summary>
        /// Initialize the instance.
        /// </summary>
        /// <param name="id">material ID</param>
        internal virtual Material Initialize(int id)
        {
            // Without the inherited initialization state no row is loaded and null is returned.
            if (!IsInitialized)
            {
                return null;
            }
            // The row is loaded through the private setter; later getters return it only while the
            // manager is initialized.
            MaterialObject = Query.GetKTMaterial(id);
            if (MaterialObject == null)
            {
                Logger.Trace.Process.Error(string.Format("missing KT_Material object (MaterialID: {0})", id));
                return null;
            }
            // Returning this lets callers create and initialize in one expression, with null
            // meaning failure.
            return this;
        }

        internal void RemoveReverseLink(Event eventHelper)
        {
            // Only the in-memory association is removed; nothing is committed here.
            MaterialObject.Event.Remove(eventHelper.EventObject);
        }

        internal virtual bool ResetFeature()
        {
            // Clearing the column makes the next Feature read compute it again through SetFeature;
            // the commit result is returned.
            MaterialObject.Feature = null;
            return Global.DC.SubmitChanges();
        }

        internal virtual bool RestoreProc(bool throwEventFlag)
        {
            // Content that is not recycled needs no restore and counts as success.
            if (!Recycled)
            {
                return true;
            }

            // Bin choice, renaming and flag clearing run in one transaction group; an early return
            // skips Complete.
            using (var ts = new KTTransactionGroup())
            {
                // A recycled-bin record, when present, tells where the material returns; without
                // one the material stays in its current bin.
                var recycledBin = Query.GetRecycledBin(this);
                if (recycledBin != null)
                {
                    // A target ID of zero or below is treated as an abnormal state and aborts the
                    // restore.
                    var targetBinId = recycledBin.GetRestoreTargetBinID();
                    if (targetBinId <= 0)
                    {
                        Logger.Trace.Process.Error("abnormal error");
                        return false;
                    }
                    if (BinID == targetBinId)
                    {
                        // When the material already sits in the target bin, the recycled bin
                        // restores only the folder itself.
                        if (!recycledBin.RestoreOnlyFolder())
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Otherwise the material moves to the target bin; the commit in
                        // RestoreRecycleFlag persists this.
                        BinID = targetBinId;
                    }
                }

                // The conflict check runs while the material is still flagged recycled, because
                // CheckRestoreConflict returns false for active content; the flag is cleared only
                // after it.
                if (CheckRestoreConflict())
                {
                    // On a name clash Naming.Material supplies a free name in the bin before the
                    // flag is cleared and committed.
                    using (var naming = new Naming.Material(MaterialName, BinID))
                    {
                        MaterialName = naming.Name;
                        if (!RestoreRecycleFlag())
                        {
                            return false;
                        }
                    }
                }
                else if (!RestoreRecycleFlag())
                {
                    // Without a clash only the flag is cleared and committed.
                    return false;
                }

                // Complete is reached only after the flag commit succeeded.
                ts.Complete();
            }
            return true;
        }

        /// <summary>
        /// Update UpdateDate.
        /// </summary>
        internal void SetUpdateDate()
        {
            // Uses the private UpdateDate setter; the caller commits.
            UpdateDate = DateTime.Now;
        }

        internal virtual bool TableDelete()
        {
            // Marks the row deleted through the data context and logs the manager's message on
            // failure.
            if (!Global.DC.Delete(MaterialObject))
            {
                Logger.Trace.Process.Error(Global.CManager.Message);
                return false;
            }
            return true;
        }

        protected static bool Pairing<T>(T obj, Material materialHelper) where T : Material
        {
            // A recycled or locked first side cannot pair; the second side is only checked for
            // null and lock.
            if (obj.Recycled || obj.Locked)
            {
                return false;
            }
            if (materialHelper == null)
            {
                return false;
            }
            if (materialHelper.Locked)
            {
                return false;
            }

            // Old pairing IDs of both sides are captured before any release so each side's event
            // reports its own change.
            var pm = new ChangedProperty<MaterialProperty>(MaterialProperty.Pairing)
                {
                    OldValue=obj.MaterialObject.PairingID
                };   

            var cpm = new ChangedProperty<MaterialProperty>(MaterialProperty.Pairing)
                {
                    OldValue = materialHelper.MaterialObject.PairingID
                };

            using (var ts = new KTTransactionGroup())
            {
                // An existing pairing with some third material is released first; pairing two
                // materials that are already partners skips the release.
                if (obj.PairingID != null && obj.PairingID != materialHelper.MaterialID)
                {
                    if (!obj.ReleasePairing())
                    {
                        return false;
                    }
                }
                // The second side's previous partner is released the same way.
                if (materialHelper.PairingID != null && materialHelper.PairingID != obj.MaterialID)
                {
                    if (!materialHelper.ReleasePairing())
                    {
                        return false;
                    }
                }

                // Both directions are linked in memory before the single commit, so the rows never
                // commit a one-sided link.
                obj.PairingMaterial = materialHelper;
                materialHelper.PairingMaterial = obj;

                // A failed commit returns before Complete and raises no events.
                if (!Global.DC.SubmitChanges())
                {
                    return false;
                }
                ts.Complete();
            }

            // Each side gets its own Updated and MaterialChanged event, first side first.
            pm.NewValue = obj.MaterialObject.PairingID;
            cpm.NewValue = materialHelper.MaterialObject.PairingID;
            obj.OnUpdated(obj, new SenderEventArgs(obj.MaterialID));
            materialHelper.OnUpdated(materialHelper, new SenderEventArgs(materialHelper.MaterialID));
            obj.OnMaterialChanged(new ChangedMaterialEventArgs(obj, MetaInfo.Paring, pm));
            materialHelper.OnMaterialChanged(new ChangedMaterialEventArgs(materialHelper, MetaInfo.Paring, cpm));
            return true;
        }

        /// <summary>
        /// Tag color to the shared material.
        /// </summary>
        /// <param name="value">color id (0 means no tag.)</param>
        /// <param name="forceFlag">whether the tag is applied forcibly or not.</param>
        /// <param name="throwEventFlag">whether the event occurs or not.</param>
        /// <returns>TRUE : succeeded</returns>
        /// <remarks>
        /// Use colorID defined in CytariaConstantValues.GetColorID(KStateLabelColor name).
        /// 0 : none(KStateLabelColor.Gray_or_none).
        /// 1 : LightBlue.
        /// 2 : Purple.
        /// 3 : Orange.
        /// 4 : Red.
        /// 5 : Green.
        /// 6 : Yellow.
        /// 7 : Blue.
        /// </remarks>
        protected virtual bool Color(int value, bool forceFlag, bool throwEventFlag)
        {
            // Recycled content can never be coloured, even with forceFlag.
            if (Recycled)
            {
                return false;
            }
            // forceFlag lets a locked material take a colour, as CopyProcExtra does for copies.
            if (Locked && !forceFlag)
            {
                return false;
            }

            // Only the update date's old value is known here; the colour's old value is filled in
            // below when a colour row already exists.
            var pm = new ChangedPropertyMaker<MaterialProperty>(
                MaterialProperty.UpdateDate,
                MaterialProperty.TagValue)
                {
                    [MaterialProperty.UpdateDate] =
                        {
                            OldValue = MaterialObject.UpdateDate
                        }
                };

            // Tag row, value row and date share one transaction group; any early return skips
            // Complete.
            using (var ts = new KTTransactionGroup())
            {
                // UpdateDate is stamped before the lookups and persisted by the commits below.
                SetUpdateDate();
                // The tag row is found by MaterialID alone; when none exists a new one is created
                // with TagType 1.
                var tag = Query.GetKTTag(MaterialID);
                if (tag == null)
                {
                    tag = new KT_Tag
                              {
                                  MaterialID = MaterialID,
                                  TagType = 1,
                                  CreateDate = DateTime.Now,
                                  UpdateDate = DateTime.Now
                              };
                    // Insert through ref fills in the new TagID used for the value row.
                    if (!Global.DC.Insert(ref tag))
                    {
                        return false;
                    }
                }
                else
                {
                    tag.UpdateDate = DateTime.Now;
                }

                // The colour lives in a single integer row at index 0 under the tag.
                var tagInt = Query.GetKTTagInt(tag.TagID);
                if (tagInt == null)
                {
                    // A first colour is inserted directly, and no old value is recorded for the
                    // event.
                    tagInt = new KT_TagInt
                                 {
                                     TagID = tag.TagID,
                                     TagIndex = 0,
                                     TagValue = value,
                                     CreateDate = DateTime.Now,
                                     UpdateDate = DateTime.Now
                                 };
                    if (!Global.DC.Insert(ref tagInt))
                    {
                        return false;
                    }
                }
                else
                {
                    // An existing colour records its old value, is overwritten and committed.
                    pm[MaterialProperty.TagValue].OldValue = tagInt.TagValue;
                    tagInt.TagValue = value;
                    tagInt.UpdateDate = DateTime.Now;
                    if (!Global.DC.SubmitChanges())
                    {
                        return false;
                    }
                }
                // Complete is reached only after the inserts or the commit succeeded.
                ts.Complete();
            }

            pm[MaterialProperty.TagValue].NewValue = value;
            pm[MaterialProperty.UpdateDate].NewValue = MaterialObject.UpdateDate;
            // Events are optional so copy and bulk paths can tag silently; the property values are
            // filled in either way.
            if (throwEventFlag)
            {
                OnUpdated(this, new MaterialEventArgs(MaterialID));
                OnMaterialChanged(new ChangedMaterialEventArgs(this, MetaInfo.Color, pm));
            }
            return true;
        }

        protected virtual bool CopyProcExtra(Material materialHelper, bool throwEventFlag)
        {
            // Tag and colour are copied onto the target with forceFlag set, so a locked target
            // still accepts them, and no events are raised; Color() returns -1 when this material
            // has no colour and that value is passed on as read.
            if (!materialHelper.Tag(Tag(), true, false))
            {
                return false;
            }
            // Colour is copied only after the tag succeeded; either failure returns false.
            if (!materialHelper.Color(Color(), true, false))
            {
                return false;
            }
            return true;
        }

        protected bool ReleasePairing<T>(T obj) where T : Material
        {
            // A locked playlist or locked permanent clip keeps its pairing; a locked temporary
            // clip can still be released.
            if (obj.Locked)
            {
                if (obj is Playlist || (obj is Clip && !(obj as Clip).IsTemporary))
                {
                    return false;
                }
            }

            var pairingId = obj.PairingID;
            // An unpaired material succeeds without a commit or events.
            if (pairingId == null)
            {
                return true;
            }

            // The partner is loaded through the manager instance so its own lock can be checked.
            var pairingObject = Manager.Instance.Material.Get(pairingId);
            if (pairingObject.Locked)
            {
                // A locked partner blocks the release under the same playlist and permanent-clip
                // rule.
                if (pairingObject is Playlist || (pairingObject is Clip && !(pairingObject as Clip).IsTemporary))
                {
                    return false;
                }
            }

            // Both sides' old pairing IDs are captured for their separate events.
            var pm = new ChangedProperty<MaterialProperty>(MaterialProperty.Pairing)
                {
                    OldValue = obj.MaterialObject.PairingID
                };

            var pm2 = new ChangedProperty<MaterialProperty>(MaterialProperty.Pairing)
                {
                    OldValue = pairingObject.MaterialObject.PairingID
                };

            // Both links are cleared in memory before the single commit.
            pairingObject.PairingMaterial = null;
            obj.PairingMaterial = null;

            // A failed commit returns false with no events.
            if (!Global.DC.SubmitChanges())
            {
                return false;
            }

            // The new values are null, so OnMaterialChanged finds no property with a non-null new
            // value and skips the pairing MaterialChanged events; only Updated reaches listeners.
            pm.NewValue = obj.MaterialObject.PairingID;
            pm2.NewValue = pairingObject.MaterialObject.PairingID;
            obj.OnUpdated(obj, new SenderEventArgs(obj.MaterialID));
            pairingObject.OnUpdated(pairingObject, new SenderEventArgs(pairingObject.MaterialID));
            obj.OnMaterialChanged(new ChangedMaterialEventArgs(obj, MetaInfo.Paring, pm));
            pairingObject.OnMaterialChanged(new ChangedMaterialEventArgs(pairingObject, MetaInfo.Paring, pm2));
            return true;
        }

        /// <summary>
        /// Update CreateDate.
        /// </summary>
        protected void SetCreateDate()
        {
            // Uses the private CreateDate setter; the caller commits.
            CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Tag string to the shared material.
        /// </summary>
        /// <param name="value">string for tag</param>
        /// <param name="forceFlag">Whether the tag is applied forcibly</param>
        /// <param name="throwEventFlag">Whether the event occurs</param>
        /// <returns>TRUE : succeeded</returns>
        protected virtual bool Tag(string value, bool forceFlag, bool throwEventFlag)
        {
            // Recycled content can never be tagged, even with forceFlag.
            if (Recycled)
            {
                Logger.Trace.Process.Error("recycled");
                return false;
            }
            // forceFlag lets a locked material take tags, as CopyProcExtra does.
            if (Locked && !forceFlag)
            {
                Logger.Trace.Process.Error("locked");
                return false;
            }

            var pm = new ChangedPropertyMaker<MaterialProperty>(
                MaterialProperty.UpdateDate,
                MaterialProperty.TagValue)
                {
                    [MaterialProperty.UpdateDate] =
                        {
                            OldValue = MaterialObject.UpdateDate
                        }
                };

            // Deleting old values, creating the tag row and inserting new values share one
            // transaction group.
            using (var ts = new KTTransactionGroup())
            {
                SetUpdateDate();
                // An existing tag row keeps its TagID, and its string values are replaced as a
                // whole.
                var tag = Query.GetKTTag(MaterialID);
                if (tag != null)
                {
                    var values = Query.GetKTTagNvarcharList(tag.TagID).ToList();
                    if (values.Any())
                    {
                        // The old value for the event concatenates the stored strings with no
                        // separator, so "news" and "sports" become "newssports", unlike Tag(),
                        // which joins with the separator.
                        pm[MaterialProperty.TagValue].OldValue =
                            values.Aggregate(string.Empty, (current, nvarchar) => current + nvarchar.TagValue);
                        if (!Global.DC.DeleteAll(values))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // A new tag row is created with TagType 0 when none exists.
                    tag = new KT_Tag
                              {
                                  MaterialID = MaterialID,
                                  TagType = 0,
                                  CreateDate = DateTime.Now,
                                  UpdateDate = DateTime.Now
                              };
                    if (!Global.DC.Insert(ref tag))
                    {
                        return false;
                    }
                }

                // Every configured separator candidate is accepted when splitting, while Tag()
                // joins with a single separator.
                var c = Static.TagSeparator.Candidates.ToList();
                var arr = new string[c.Count];
                int i = 0;
                foreach (var sep in c)
                {
                    arr[i++] = sep;
                }

                // Empty pieces are dropped; if ";" is a candidate, "a;;b" yields "a" and "b", and
                // an empty string yields no values, which leaves the material untagged after the
                // old values are deleted.
                string[] tags = value.Split(arr, StringSplitOptions.RemoveEmptyEntries);
                int index = 0;
                // Select is lazy and Any drives it, so each value is built and inserted in turn
                // with index 0, 1, 2 and so on, and the first failed insert stops the loop.
                if (tags.Select(s =>
                                    {
                                        KT_TagNvarchar tmp = new KT_TagNvarchar
                                                                 {
                                                                     TagID = tag.TagID,
                                                                     TagIndex = index++,
                                                                     TagValue = s,
                                                                     CreateDate = DateTime.Now,
                                                                     UpdateDate = DateTime.Now
                                                                 };
                                        return tmp;
                                    }).Any(tagValue => !Global.DC.Insert(ref tagValue)))
                {
                    return false;
                }
                // Complete is reached only when every insert succeeded.
                ts.Complete();
            }

            // The event reports the string as given, not as split and stored.
            pm[MaterialProperty.TagValue].NewValue = value;
            pm[MaterialProperty.UpdateDate].NewValue = MaterialObject.UpdateDate;
            if (throwEventFlag)
            {
                OnUpdated(this, new MaterialEventArgs(MaterialID));
                OnMaterialChanged(new ChangedMaterialEventArgs(this, MetaInfo.Tag, pm));
            }
            return true;
        }

        /// <summary>
        /// Empty hook at this level; subclasses override it.
        /// </summary>
        protected virtual void UpdateFilmstrip()
        {
        }

        /// <summary>
        /// Empty hook at this level; subclasses override it.
        /// </summary>
        protected virtual void UpdateThumbnail()
        {
        }
        #endregion

        #region private helper functions

        private static MediaProfileType FormatToProfile(string format,
                                                         IEnumerable<ProfileType> list)
        {
            // Matching is exact and case-sensitive; with no match FirstOrDefault gives
            // default(MediaProfileType), the member whose value is zero.
            return (from profile in list where profile.FormatList.Exists(format.Equals) select profile.Profile).
                FirstOrDefault();
        }
        /// <summary>
        /// Profiles paired with format strings in a spaced form such as "1280x720 50p", unlike the
        /// compact media format strings.
        /// </summary>
        private static readonly List<ProfileType> ConfigProfileList = new List<ProfileType>
            {
                new ProfileType
                    {
                        Profile = MediaProfileType.P1920x1080i59_94,
                        FormatList = new List<string> { "1920x1080 59.94i" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1920x1080i50,
                        FormatList = new List<string> { "1920x1080 50i" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1920x1080p24,
                        FormatList = new List<string> { "1920x1080 24PsF", "1920x1080 24p" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1920x1080p23_98,
                        FormatList = new List<string> { "1920x1080 23.98PsF", "1920x1080 23.98p" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1280x720p59_94,
                        FormatList = new List<string> { "1280x720 59.94p" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1280x720p50,
                        FormatList = new List<string> { "1280x720 50p" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1280x720p24,
                        FormatList = new List<string> { "1280x720 24p" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1280x720p23_98,
                        FormatList = new List<string> { "1280x720 23.98p" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P720x486i59_94,
                        FormatList = new List<string> { "720x486 59.94i" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P720x576i50,
                        FormatList = new List<string> { "720x576 50i" }
                    }
            };

        /// <summary>
        /// Compact format strings from MediaPropToFormat mapped to profiles; several widths share
        /// one profile, for example 1440 and 1280 wide 1080-line material maps to the 1920x1080
        /// profiles.
        /// </summary>
        private static readonly List<ProfileType> MediaProfileList = new List<ProfileType>
            {
                new ProfileType
                    {
                        Profile = MediaProfileType.P720x486i59_94,
                        FormatList =
                            new List<string>
                                  {
                                      "720x486i59.94",
                                      "720x480i59.94"
                                  }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P720x576i50,
                        FormatList = new List<string> { "720x576i50.00" }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1920x1080i59_94,
                        FormatList =
                            new List<string>
                                  {
                                      "1920x1080i59.94",
                                      "1440x1080i59.94",
                                      "1280x1080i59.94"
                                  }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1920x1080i50,
                        FormatList =
                            new List<string>
                                  {
                                      "1920x1080i50.00",
                                      "1440x1080i50.00"
                                  }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1920x1080p24,
                        FormatList =
                            new List<string>
                                  {
                                      "1920x1080p24.00",
                                      "1440x1080p24.00"
                                  }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1920x1080p23_98,
                        FormatList =
                            new List<string>
                                  {
                                      "1920x1080p23.98",
                                      "1440x1080p23.98",
                                      "1280x1080p23.98"
                                  }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1280x720p59_94,
                        FormatList =
                            new List<string>
                                  {
                                      "1280x720p59.94",
                                      "960x720p59.94"
                                  }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1280x720p50,
                        FormatList =
                            new List<string>
                                  {
                                      "1280x720p50.00",
                                      "960x720p50.00"
                                  }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1280x720p24,
                        FormatList =
                            new List<string>
                                  {
                                      "1280x720p24.00",
                                      "960x720p24.00"
                                  }
                    },
                new ProfileType
                    {
                        Profile = MediaProfileType.P1280x720p23_98,
                        FormatList =
                            new List<string>
                                  {
                                      "1280x720p23.98",
                                      "960x720p23.98"
                                  }
                    }
            };

        private void DisableLock()
        {
            // Clears the lock in memory and stamps UpdateDate; Unlock commits.
            Locked = false;
        }

        private void DisableRecycleFlag()
        {
            // Clears the recycle flag in memory and stamps UpdateDate; RestoreRecycleFlag commits.
            Recycled = false;
        }

        private void EnableLock()
        {
            // Sets the lock in memory and stamps UpdateDate; Lock commits.
            Locked = true;
        }

        private void OnMaterialChanged(ChangedMaterialEventArgs e)
        {
            // With no subscribers nothing is evaluated.
            if (MaterialChanged == null)
            {
                return;
            }

            // Raise the event only when a property has changed to a non-null value
            if (!e.Properties.Any(prop => prop.NewValue != null && !prop.NewValue.Equals(prop.OldValue)))
            {
                // A change from 0 to 1 passes; a value equal to the old one, or a new value of
                // null, does not.
                return;
            }

            // A handler exception is logged and swallowed, so a faulty subscriber cannot fail an
            // operation that has already committed.
            try
            {
                MaterialChanged(this, e);
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Debug(ex);
                Logger.Trace.Process.Warn("Caught the exception from Material.MaterialChanged event handler.");
            }
        }

        private bool RestoreRecycleFlag()
        {
            // Clears the flag, stamps UpdateDate and commits at once; on failure the manager's
            // message is logged and the restore stops.
            DisableRecycleFlag();
            if (!Global.DC.SubmitChanges())
            {
                Logger.Trace.Process.Error(Global.CManager.Message);
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Represents reason why a Material could not registrate a pairing
        /// </summary>
        public enum InhibitPairingReason
        {
            /// <summary>
            /// CanPairing
            /// </summary>
            CanPairing,

            /// <summary>
            /// MaterialTypeMismatch
            /// </summary>
            MaterialTypeMismatch,

            /// <summary>
            /// NoPairingCapability
            /// </summary>
            NoPairingCapability,

            /// <summary>
            /// Locked
            /// </summary>
            Locked,

            /// <summary>
            /// Temporary
            /// </summary>
            Temporary,

            /// <summary>
            /// HasAlpha
            /// </summary>
            HasAlpha,

            /// <summary>
            /// OutputDeviceCount
            /// </summary>
            OutputDeviceCount,
        }
    }
}

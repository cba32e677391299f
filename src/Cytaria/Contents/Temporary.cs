/*
 * Keeps a temporary Bin in step with the media files of one folder, which may be a local folder,
 * an FTP path or a camera-card root. Each Temporary owns a Bin, one PseudoClip per accepted file,
 * the temporary clips created from them, and a PseudoClipUpdator that carries on the work once
 * Refresh hands it the pseudo clips. Refresh picks its file list by root folder type, found by
 * probing the XdcamFam, XdcamSam, XdcamEx, P2 and Gf layouts for metadata files that MManager
 * reads; it reuses or creates pseudo clips and deletes the clips of files that are gone. A static
 * registry guarded by SyncObject lets CancelAll, Activate and Clear reach every registered
 * instance, ForceDelete removes leftover temporary Bins on a pool thread and signals
 * TemporaryDeletedEvent, and the nested GF class builds one child Temporary per entry of a
 * BINLIST.XML. Most members return null, empty or Unknown while CManager.IsInitialized is false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Third.Common;
using Third.Common.Application;
using Cytaria.Contents.Database;
using Cytaria.Contents.Tools;
using Cytaria.Contents.Transfer;
using Briteto;

namespace Cytaria.Contents
{
    /// <summary>
    /// One instance per browsed folder. Refresh swaps PseudoClipList for a newly built list, while
    /// ClipHelperList is cleared and refilled in place, and Clear swaps in a new Bin, so code that
    /// holds an older reference keeps the older object.
    /// </summary>
    public sealed class Temporary : Global, IAsyncControlable, IDisposable
    {
        /// <summary>
        /// The folder that IsValid checks and Refresh lists. The public constructor takes it as
        /// given. The Bin-based constructor starts from BinHelper.FolderPath and may replace it
        /// with the root path found in the first clip's media properties.
        /// </summary>
        private readonly string _folderPath;

        /// <summary>
        /// Receives the pseudo clips from CManager.Clip.UpdateTemporary at the end of Refresh. Its
        /// Finished and Updated events are forwarded as Updated and Progressed, and Cancel,
        /// Suspend, Resume and Dispose all delegate to it.
        /// </summary>
        private readonly PseudoClipUpdator _updater;
        private Bin _binHelper;
        private List<Material> _clipHelperList;
        /// <summary>
        /// Shared by all instances and created unset. ForceDelete or ForceDeleteComplete sets it,
        /// and nothing in this class resets it, so waiters on TemporaryDeletedEvent pass once the
        /// first cleanup has ended.
        /// </summary>
        private static readonly ManualResetEvent DeleteFinishedEvent = new ManualResetEvent(false);
        /// <summary>
        /// Registry of instances whose constructor reached the end. It holds strong references, so
        /// a registered instance stays reachable, and its finalizer cannot run, until Release
        /// removes it. Every access locks SyncObject.
        /// </summary>
        private static readonly List<Temporary> ObjectList = new List<Temporary>();
        private static readonly object SyncObject  = new object();

        #region Events

        /// <summary>
        /// Raised, with this instance as sender, when the updater reports Finished.
        /// </summary>
        public event EventHandler Updated;
        /// <summary>
        /// Relays the updater's CounterEventArgs unchanged. Only the public constructor subscribes
        /// to the updater's Updated event, so instances from GetTemporary never raise it.
        /// </summary>
        internal event EventHandler<CounterEventArgs> Progressed;

        #endregion

        #region Constructor

        /// <summary>
        /// Throws only when CManager is not initialized. A missing local folder, an empty
        /// folderName or an Unknown folderType is logged and the constructor returns early, leaving
        /// _folderPath, the lists, TriggerEvent and the updater unset and the instance out of
        /// ObjectList. FTP paths skip the local Directory.Exists check.
        /// </summary>
        public Temporary(string folderPath, string folderName, BinFolderType folderType)
        {
            if (!CManager.IsInitialized)
                throw new System.InvalidOperationException();

            if(!folderPath.IsFtpPath() && !Directory.Exists(folderPath))
            {
                Logger.Trace.Process.Error("no such folder {0}", folderPath);
                return;
            }

            if(string.IsNullOrEmpty(folderName))
            {
                Logger.Trace.Process.Error("missing folder name for temporary Bin");
                return;
            }

            if (folderType == BinFolderType.Unknown)
            {
                Logger.Trace.Process.Info("Bin FolderType is Unknown.");
                return;
            }

            BinHelper = null;
            _folderPath = folderPath;

            TriggerEvent = new ManualResetEvent(false);
            ClipHelperList = new List<Material>();
            PseudoClipList = new List<PseudoClip>();

            _updater = new PseudoClipUpdator();
            _updater.Finished += OnUpdated;
            _updater.Updated += UpdaterOnUpdated;

            // Create Bin
            if(BinHelper == null)
            {
                try
                {
                    // If CreateTemporary throws or returns null, the failure is only logged. The
                    // instance is still registered below with a null BinHelper, for which Refresh
                    // and GetClipHelperList yield nothing.
                    BinHelper = CManager.Bin.CreateTemporary(folderName, folderType, folderPath, false);
                }
                catch (Exception ex)
                {
                    Logger.Trace.Process.Error(ex);
                }

                if (BinHelper == null)
                    Logger.Trace.Process.Error("failed to create temporary Bin {0}", folderName);
            }
            else
            {
                foreach (Clip tmpClipHelper in Query.GetTemporaryClipList(BinHelper.BinID, true))
                    ClipHelperList.Add(tmpClipHelper);
            }

            // Registration comes last, so only an instance that passed every check above is
            // reached by CancelAll, Activate and Clear.
            lock(SyncObject)
                ObjectList.Add(this);
        }

        /// <summary>
        /// Rebuilds an instance around a Bin already stored as temporary, as GetTemporary does. A
        /// null or non-temporary Bin is logged and the constructor returns without registering. The
        /// same happens after the clip list is loaded if the first clip has an empty media path or
        /// no Prop, so such an instance keeps empty lists and stays out of ObjectList.
        /// </summary>
        private Temporary(Bin binHelper)
        {
            if (binHelper == null)
            {
                Logger.Trace.Process.Warn("Expected the temporary Bin helper");
                return;
            }

            if (!binHelper.IsTemporary)
            {
                Logger.Trace.Process.Warn("The specified Bin {0} isn't a temporary Bin.", binHelper.FolderName);
                return;
            }

            BinHelper = binHelper;

            TriggerEvent = new ManualResetEvent(false);
            ClipHelperList = new List<Material>();
            PseudoClipList = new List<PseudoClip>();

            _updater = new PseudoClipUpdator();
            _updater.Finished += OnUpdated;

            // The default when no clip gives a better root.
            _folderPath = BinHelper.FolderPath;
          
            // ToList runs the query once, because the result is read by Any, by First twice and by
            // the loop below.
            var clipHelperList = Query.GetTemporaryClipList(
                 BinHelper.BinID
                , true).ToList();

            if (clipHelperList.Any())
            {
                var mediaPath = ((Clip)clipHelperList.First()).Media.MediaPath;
                if (string.IsNullOrEmpty(mediaPath))
                    return;

                var discProp = ((Clip)clipHelperList.First()).Media.Prop;
                if (discProp == null)
                    return;

                // The first clip decides the folder for all of them. A PropXdcam root path is used
                // only when it is not blank, a PropP2 root is used unconditionally, and for
                // non-FTP media a PropGf root is used or else the media file's directory. For
                // example, a plain local clip at D:\Shots\a.mxf sets _folderPath to D:\Shots,
                // while an FTP clip without such properties keeps BinHelper.FolderPath.
                if (discProp is Media.PropXdcam)
                {
                    var tmp = discProp as Media.PropXdcam;
                    if (tmp != null)
                    {
                        var xdcamRootPath = tmp.RootFolderPath;
                        if (!string.IsNullOrWhiteSpace(xdcamRootPath))
                            _folderPath = xdcamRootPath; 
                    }
                }
                else if (discProp is Media.PropP2)
                {
                    _folderPath = (discProp as Media.PropP2).RootFolderPath;
                }
                else if (!mediaPath.IsFtpPath())
                {
                    if (discProp is Media.PropGf)
                        _folderPath = (discProp as Media.PropGf).RootFolderPath;
                    else
                        _folderPath = Path.GetDirectoryName(mediaPath);
                }

                // Every non-null material goes into ClipHelperList. Only a Clip whose file exists
                // locally, or whose path is FTP, also gets a PseudoClip, so the two lists can
                // differ in length.
                foreach (var tmpClipHelper in clipHelperList.Where(clipHelper => clipHelper != null))
                {
                    ClipHelperList.Add(tmpClipHelper);

                    var clip = tmpClipHelper as Clip;
                    if (clip == null)
                        continue;

                    var mediaPathTmp = clip.Media.MediaPath;
                    if (!mediaPathTmp.IsFtpPath() && !File.Exists(mediaPathTmp)) 
                        continue;

                    // The pseudo clip carries the clip's own Bin and the Clip itself. Later,
                    // Refresh finds this entry by its FilePath and reuses it instead of creating a
                    // new one.
                    var tmpPseudoClip = new PseudoClip(mediaPathTmp) { BinHelper = tmpClipHelper.Bin, ClipHelper = clip };
                    PseudoClipList.Add(tmpPseudoClip);
                }
            }

            lock (SyncObject)
                ObjectList.Add(this);
        }

        /// <summary>
        /// This can run only after Release has removed the instance, because ObjectList keeps it
        /// reachable. TriggerEvent is null on instances whose constructor returned early, hence the
        /// check.
        /// </summary>
        ~Temporary()
        {
            lock(SyncObject)
                ObjectList.Remove(this);

            if(TriggerEvent != null)
                TriggerEvent.Close();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The getter hides the Bin while CManager is not initialized, but the setter always
        /// stores. GF writes through this getter with a nested object initializer to stamp its Guid
        /// onto the created Bin.
        /// </summary>
        public Bin BinHelper
        {
            get
            {
                if (!CManager.IsInitialized)
                    return null;
                return _binHelper;
            }
            set { _binHelper = value; }
        }

        /// <summary>
        /// Returns a new throwaway list while CManager is not initialized, so an Add or Clear on it
        /// then changes nothing stored.
        /// </summary>
        public List<Material> ClipHelperList
        {
            get
            {
                if (!CManager.IsInitialized)
                    return new List<Material>();

                return _clipHelperList;
            }
            private set { _clipHelperList = value; }
        }

        /// <summary>
        /// Opens a connection only to ask whether the folder exists, and closes it when the using
        /// block ends. CreateFtpConnectionContext takes the path by ref and may rewrite the local
        /// copy. A context with no IpAddress, or a failed Open, counts as not existing.
        /// </summary>
        private bool ExistsFtp(string path)
        {
            var context = FtpClient.CreateFtpConnectionContext(ref path);
            
            if (context?.IpAddress == null) return false;
            
            using (var client = new FtpClient())
            {
                if (client.Open(context.IpAddress, context.UserName, context.Password))
                    return client.DirectoryExists(context.Folder);
            }

            return false;
        }

        /// <summary>
        /// Checks that the folder is still present, with a bound on the wait. The check runs
        /// through delegate BeginInvoke on a pool thread, and the getter waits at most 30000 ms.
        /// WaitOne returns true when the check finished in time, and only then is EndInvoke called
        /// for its result, which also rethrows any exception from the check. After a timeout the
        /// getter returns false while the check keeps running. Refresh and GetClipHelperList stop
        /// on false.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (!CManager.IsInitialized)
                    return false;
                var ret = new Func<bool>(() =>
                {
                    if (_folderPath.IsFtpPath())
                    {
                        if (!ExistsFtp(_folderPath))
                        {
                            Logger.Trace.Process.Info("The target folder {0} is lost.", _folderPath);
                            return false;
                        }
                    }
                    else if (!Directory.Exists(_folderPath))
                    {
                        Logger.Trace.Process.Info("The target folder {0} is lost.", _folderPath);
                        return false;
                    }
                    return true;
                });

                var callback = ret.BeginInvoke(null, null);
                var isTimeout = callback.AsyncWaitHandle.WaitOne(30000, false);
                return isTimeout ? ret.EndInvoke(callback) : false;
            }
        }

        #endregion

        #region Public / Internal properties

        /// <summary>
        /// Set by Activate and closed by the finalizer; nothing in this class resets it.
        /// </summary>
        public ManualResetEvent TriggerEvent { get; private set; }
        /// <summary>
        /// Exposes the shared DeleteFinishedEvent to callers that must wait until the ForceDelete
        /// pass has ended.
        /// </summary>
        internal static ManualResetEvent TemporaryDeletedEvent { get { return DeleteFinishedEvent; } }

        /// <summary>
        /// One entry per file accepted by the last Refresh. Refresh matches files against it by
        /// FilePath to reuse entries.
        /// </summary>
        internal List<PseudoClip> PseudoClipList { get; private set; }

        #endregion

        #region Internal properties
        /// <summary>
        /// Derived from the first cached material, which is cast to Clip. For an .xml media path,
        /// matched without regard to case, MManager opens the metadata and its FolderPath is
        /// returned. Any other extension yields the directory of the media file; for example,
        /// D:\Cards\A001.mxf gives D:\Cards. No clips, no media, an empty path or no extension each
        /// give an empty string.
        /// </summary>
        internal string RootFolderPath
        {
            get
            {
                if (!ClipHelperList.Any())
                    return string.Empty;

                var media = ((Clip)ClipHelperList.First()).Media;
                if (media == null)
                    return string.Empty;

                var mediaPath = media.MediaPath;
                if (string.IsNullOrEmpty(mediaPath))
                    return string.Empty;

                var extension = Path.GetExtension(mediaPath);
                if (string.IsNullOrEmpty(extension))
                    return string.Empty;

                if (extension.Equals(".xml", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The returned media is checked for null, as GetUmid does.
                    using (var tmp = MManager.GetMedia(mediaPath))
                    {
                        if (tmp == null || !tmp.IsValid)
                            return string.Empty;

                        return tmp.FolderPath;
                    }
                }

                return Path.GetDirectoryName(mediaPath);
            }
        }
        #endregion

        #region Global methods 

        /// <summary>
        /// Cancels the updater of every registered instance while holding SyncObject, so no
        /// instance can register or release during the sweep.
        /// </summary>
        public static void CancelAll()
        {
            if (!CManager.IsInitialized)
                return;
            lock(SyncObject)
            {
                foreach(Temporary temporary in ObjectList)
                    temporary.Cancel();
            }
        }

        /// <summary>
        /// Deletes temporary Bins left over from earlier work. The query keeps only Bins whose
        /// BinID matches no Bin in CManager.ActiveContents, and if none remain the event is set at
        /// once. Otherwise ForceDeleteMethod runs through BeginInvoke and ForceDeleteComplete sets
        /// the event, so this method returns before deletion ends.
        /// </summary>
        public static void ForceDelete()
        {
            if (!CManager.IsInitialized)
                return;
            // All is true for an empty ActiveContents, so in that case every temporary Bin
            // qualifies.
            List<Bin> binHelperList = Query.GetTemporaryBinListAll().Where(obj => CManager.ActiveContents.Values.All(x => !(obj.BinID == x.BinID))).ToList();

            if (!binHelperList.Any())
            {
                DeleteFinishedEvent.Set();
                return;
            }

            Logger.Process.Message("Start deleting the previous temporary Bin(s) and temporary Clip(s).");

            // delete Bin
            Func<List<Bin>, bool> func = ForceDeleteMethod;
            var callback = new AsyncCallback(ForceDeleteComplete);
            func.BeginInvoke(binHelperList, callback, null);
        }

        /// <summary>
        /// Classifies a path. An existing file is File. An existing directory is probed in a fixed
        /// order, XdcamFam, XdcamSam, XdcamEx, P2, then Gf, and the first probe that finds a
        /// metadata file of its plug-in wins, so a folder matching two layouts reports the earlier
        /// one. A directory matching none is File, and a missing path or an exception gives
        /// Unknown. Each probe opens metadata files through MManager, so this call does file I/O.
        /// </summary>
        public static RootFolderType GetRootFolderType(string folderPath)
        {
            if (!CManager.IsInitialized)
                return RootFolderType.Unknown;
            if (string.IsNullOrEmpty(folderPath))
                return RootFolderType.Unknown;
            if (File.Exists(folderPath))
                return RootFolderType.File;

            try
            {
                if (!Directory.Exists(folderPath))
                    return RootFolderType.Unknown;

                // The umid out values are discarded here; GetUmid lists the metadata again to read
                // the DiscID.
                string umid;
                if (IsXdcamFamRoot(folderPath, out umid))
                    return RootFolderType.XdcamFam;
                if (IsXdcamSamRoot(folderPath, out umid))
                    return RootFolderType.XdcamSam;
                if (IsXdcamExRoot(folderPath, out umid))
                    return RootFolderType.XdcamEx;
                if (IsP2Root(folderPath, out umid))
                    return RootFolderType.P2;
                if (IsGfRoot(folderPath, out umid))
                    return RootFolderType.Gf;
                return RootFolderType.File;
            }
            catch(Exception e)
            {
                Logger.Trace.Process.Warn(e);
                return RootFolderType.Unknown;
            }
        }

        public static Temporary GetTemporary(Bin binHelper)
        {
            if (!CManager.IsInitialized)
                return null;
            return new Temporary(binHelper);
        }

        /// <summary>
        /// Looks up the disc ID of a card folder. It classifies the folder, lists the metadata
        /// files for that layout and returns the DiscID of the first file MManager opens. File and
        /// Unknown folders leave fileList null. That case and any logged failure both give an empty
        /// string.
        /// </summary>
        public static string GetUmid(string folderPath)
        {
            if (!CManager.IsInitialized)
                return string.Empty;
            try
            {
                IEnumerable<string> fileList = null;

                switch (GetRootFolderType(folderPath))
                { 
                    case RootFolderType.XdcamFam:
                        fileList = XdcamFamMetaFileList(folderPath);
                        break;

                    case RootFolderType.XdcamSam:
                        fileList = XdcamSamMetaFileList(folderPath);
                        break;

                    case RootFolderType.P2:
                        fileList = P2MetaFileList(folderPath);
                        break;

                    case RootFolderType.XdcamEx:
                        fileList = XdcamExMetaFileList(folderPath);
                        break;
                    case RootFolderType.Gf:
                        fileList = GfMetaFileList(folderPath);
                        break;

                }

                if (fileList != null)
                {
                    foreach (string metaFilePath in fileList)
                    {
                        // Each opened media is disposed before the loop moves on. This includes
                        // the one whose DiscID is returned, since leaving through return still
                        // ends the using block.
                        using (var mediaTmp = MManager.GetMedia(metaFilePath))
                        {
                            if (mediaTmp != null)
                                return mediaTmp.DiscID;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Warn(e);
            }
            return string.Empty;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Makes this instance the one whose updater runs. Under SyncObject it suspends every
        /// registered updater, this one included, sets TriggerEvent and then resumes only this one.
        /// Called on an unregistered instance, it still suspends all the registered ones.
        /// </summary>
        public void Activate()
        {
            if (!CManager.IsInitialized)
                return;
            lock(SyncObject)
            {
                foreach(Temporary temporary in ObjectList)
                    temporary.Suspend();
                TriggerEvent.Set();
                Resume();
            }
        }

        /// <summary>
        /// Cancels only this instance's updater; the Bin and the clips stay as they are.
        /// </summary>
        public void Cancel()
        {
            if (!CManager.IsInitialized)
                return;
            _updater.Cancel();
        }

        /// <summary>
        /// Cancels this updater first, then force-deletes each Bin that Query.GetTemporaryBinList
        /// returns, not only BinHelper. The Where is lazy, so each deletion happens as the foreach
        /// pulls the Bin, and each failed deletion is logged.
        /// </summary>
        public void Delete()
        {
            if (!CManager.IsInitialized)
                return;
            Cancel();

            foreach (var tmpTemporaryBin in Query.GetTemporaryBinList()
                .Where(binHelper => !binHelper.ForceDeleteTemporary(null)))
            {
                Logger.Trace.Process.Error("failed to delete temporary Bin {0}", tmpTemporaryBin.ToString());
            }
        }

        /// <summary>
        /// Disposes only the updater. TriggerEvent and the ObjectList entry are left to the
        /// finalizer and to Release.
        /// </summary>
        public void Dispose()
        {
            _updater.Dispose();
        }

        /// <summary>
        /// A lazy iterator: nothing runs, not even the trace, until it is enumerated. The trace
        /// tolerates a null Bin, which then ends the enumeration at the null check.
        /// </summary>
        public IEnumerable<Material> GetClipHelperList(RootFolderType rootFolderType)
        {
            CManager.TraceInformation(">>> GetClipHelperList ({0}) {1}", this.BinHelper?.Guid, this.BinHelper?.FolderPath);

            if (!CManager.IsInitialized)
                yield break;

            if (!IsValid)
                yield break;

            if (BinHelper == null)
                yield break;

            var clipHelperList = Query.GetTemporaryClipList(
                BinHelper.BinID
                , true).ToList();

            // The cache is trusted when it is non-empty and has as many entries as the database;
            // only the counts are compared. For example, 3 cached and 3 stored clips yield the
            // cached visible ones without reading the folder. With 3 cached and 4 stored, or with
            // an empty cache, the list is rebuilt through Refresh.
            if (ClipHelperList.Any() && clipHelperList.Count == ClipHelperList.Count)
            {
                CManager.TraceInformation("ClipHelperList from cache ({0}) {1}", this.BinHelper.Guid, this.BinHelper.FolderPath);

                foreach (var item in ClipHelperList.Where(material => material.Condition != MaterialCondition.Invisible))
                    yield return item;
            }
            else
            {
                CManager.TraceInformation("new ClipHelperList ({0}) {1}", this.BinHelper.Guid, this.BinHelper.FolderPath);

                // This goes through the public Refresh, so the updater is queued, and that step
                // runs only if the caller enumerates to the end.
                foreach (var item in Refresh(rootFolderType))
                    yield return item;
            }

        }

        /// <summary>
        /// Returns null instead of a controller while CManager is not initialized.
        /// </summary>
        public AsyncObjectController GetController()
        {
            return CManager.IsInitialized ? new TemporaryController(this) : null;
        }

        /// <summary>
        /// Classifies this instance from its first cached clip rather than from the folder. An .xml
        /// media path is resolved to MManager's FolderPath and classified by the static overload,
        /// and any other path with an extension is File. With an empty cache it returns Unknown
        /// even when the folder holds media.
        /// </summary>
        public RootFolderType GetRootFolderType()
        {
            if (!CManager.IsInitialized)
                return RootFolderType.Unknown;
            if (!ClipHelperList.Any())
                return RootFolderType.Unknown;

            var media = ((Clip)ClipHelperList.First()).Media;
            if (media == null)
                return RootFolderType.Unknown;

            var mediaPath = media.MediaPath;
            if (string.IsNullOrEmpty(mediaPath))
                return RootFolderType.Unknown;

            var extension = Path.GetExtension(mediaPath);
            if (string.IsNullOrEmpty(extension))
                return RootFolderType.Unknown;

            if (extension.Equals(".xml", StringComparison.CurrentCultureIgnoreCase))
            {
                using (var tmp = MManager.GetMedia(mediaPath))
                {
                    if (tmp == null || !tmp.IsValid)
                        return RootFolderType.Unknown;
                    var folderPath = tmp.FolderPath;
                    if (string.IsNullOrWhiteSpace(folderPath))
                        return RootFolderType.Unknown;
                    return GetRootFolderType(folderPath);
                }
            }

            return RootFolderType.File;
        }

        /// <summary>
        /// Public entry that always queues the updater. The private overload is an iterator, so
        /// nothing runs until the result is enumerated, not even the validity check.
        /// </summary>
        public IEnumerable<Material> Refresh(RootFolderType rootFolderType)
        {
            if (!CManager.IsInitialized)
                return new List<Material>();
            return Refresh(rootFolderType, true);
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Replaces the Bin of each registered instance with a newly created temporary Bin of the
        /// same name, type and path. It passes true as the last CreateTemporary argument where the
        /// constructor passes false. It also drops the instance's pseudo clips, so the next Refresh
        /// creates them anew.
        /// </summary>
        internal static void Clear()
        {
            try
            {
                lock (SyncObject)
                {
                    // ToArray takes a copy of the registry, so the loop does not walk the live
                    // list.
                    foreach (var temporary in ObjectList.ToArray())
                    {
                        temporary.PseudoClipList.Clear();

                        // The old Bin's values are read before it is replaced. An instance with a
                        // null BinHelper throws here, which ends the whole loop and lands in the
                        // outer catch as a warning.
                        var folderName = temporary.BinHelper.FolderName;
                        var folderType = temporary.BinHelper.FolderType;
                        var folderPath = temporary.BinHelper.FolderPath;

                        try
                        {
                            // If CreateTemporary throws, the assignment does not happen and the
                            // old Bin stays. A null return is caught by the check below. Either
                            // way the loop moves on to the next instance.
                            temporary.BinHelper = CManager.Bin.CreateTemporary(folderName, folderType, folderPath, true);
                        }
                        catch (Exception ex)
                        {
                            Logger.Trace.Process.Error(ex);
                        }

                        if (temporary.BinHelper == null)
                            Logger.Trace.Process.Error("failed to create temporary Bin {0}", folderName);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Process.Warn("[ERROR] Remove browse folder cache.");
                Logger.Process.Debug(ex);
            }
        }

        /// <summary>
        /// Only unregisters; the updater keeps running and nothing is disposed. After this, the
        /// finalizer can run once no other reference remains.
        /// </summary>
        internal void Release()
        {
            lock (SyncObject)
                ObjectList.Remove(this);
        }

        /// <summary>
        /// Continues this instance's updater; Activate calls it on the instance being activated.
        /// </summary>
        internal void Resume()
        {
            if (!CManager.IsInitialized)
                return;
            _updater.Resume();
        }

        /// <summary>
        /// Pauses only this instance's updater; Activate calls it on every registered instance
        /// before resuming one.
        /// </summary>
        internal void Suspend()
        {
            if (!CManager.IsInitialized)
                return;
            _updater.Suspend();
        }

        #endregion

        #region Private methods

        private static void ForceDeleteComplete(IAsyncResult ar)
        {
            // The cast works only because the delegate was started with BeginInvoke. EndInvoke
            // rethrows any exception from ForceDeleteMethod; it is logged and DeleteFinishedEvent
            // is still set.
            try
            {
                var func = (Func<List<Bin>, bool>)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate;
                func.EndInvoke(ar);
                Logger.Process.Message("Finished deleting the previous temporary Bin(s) and temporary Clip(s).");
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Error(ex);
            }
            DeleteFinishedEvent.Set();
        }

        /// <summary>
        /// Runs on a pool thread started by ForceDelete. Deletion happens only when the
        /// KeepConnectMode setting is "Off"; any other value returns true without deleting
        /// anything. Otherwise, each Bin whose ForceDeleteTemporary fails is logged and turns the
        /// result false, and the remaining Bins are still tried.
        /// </summary>
        private static bool ForceDeleteMethod(List<Bin> binHelperList)
        {
            var ret = true;

            if (Third.Config.Bin.Browse.KeepConnectMode.Value == "Off")
            {
                foreach(var binHelper in binHelperList.Where(binHelper => !binHelper.ForceDeleteTemporary(null)))
                {
                    Logger.Trace.Process.Error("failed to delete temporary Bin {0}", binHelper.ToString());
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Gf layout: a CLIPINF folder directly under the folder or, when that is absent, CLIPINF
        /// under each immediate subfolder; only that first level is searched. For example,
        /// E:\CLIPINF is used alone when it exists, and otherwise E:\BIN1\CLIPINF and
        /// E:\BIN2\CLIPINF are both collected.
        /// </summary>
        private static IEnumerable<string> GfMetaFileList(string folderPath)
        {
            if (string.IsNullOrEmpty(folderPath))
                yield break;

            var metaFileList = new List<string>();
            
            // C# forbids yield return inside a try block that has a catch. The listing is
            // therefore gathered inside the try and yielded after it, and an I/O error is logged
            // and ends the sequence with nothing yielded.
            try
            {
                if (!Directory.Exists(folderPath))
                    yield break;

                var tmpFolderPath = Path.Combine(folderPath, "CLIPINF");
                if (Directory.Exists(tmpFolderPath))
                {
                    metaFileList.AddRange(Directory.GetFiles(tmpFolderPath, "*.XML"));
                }
                else
                {
                    foreach (var dir in Directory.GetDirectories(folderPath))
                    {
                        tmpFolderPath = Path.Combine(dir, "CLIPINF");
                        if (Directory.Exists(tmpFolderPath))
                        {
                            metaFileList.AddRange(Directory.GetFiles(tmpFolderPath, "*.XML"));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Process.Warn(e.Message); 
                yield break;
            }

            foreach (var s in metaFileList)
            {
                yield return s;
            }
        }

        /// <summary>
        /// Succeeds on the first Gf metadata file that MManager opens with the Gf plug-in and
        /// returns that file's DiscID. Files that do not open are skipped, other plug-ins are
        /// passed over, and any exception counts as not a Gf root.
        /// </summary>
        private static bool IsGfRoot(string folderPath, out string umid)
        {
            umid = string.Empty;
            try
            {
                foreach (var filePath in GfMetaFileList(folderPath))
                {
                    using (var media = MManager.GetMedia(filePath))
                    {
                        if (media == null)
                            continue;

                        if (media.PlugInName == TrsPlugInName.Gf)
                        {
                            umid = media.DiscID;
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Warn(e);
                return false;
            }
        }

        /// <summary>
        /// The same probe as IsGfRoot, run over P2MetaFileList and accepting only the P2 plug-in.
        /// </summary>
        private static bool IsP2Root(string folderPath, out string umid)
        {
            umid = string.Empty;
            try
            {
                foreach (var filePath in P2MetaFileList(folderPath))
                {
                    using (var media = MManager.GetMedia(filePath))
                    {
                        if (media == null)
                            continue;

                        if (media.PlugInName == TrsPlugInName.P2)
                        {
                            umid = media.DiscID;
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Warn(e);
                return false;
            }
        }

        /// <summary>
        /// The same probe as IsGfRoot, run over XdcamExMetaFileList and accepting only the XdcamEx
        /// plug-in.
        /// </summary>
        private static bool IsXdcamExRoot(string folderPath, out string umid)
        {
            umid = string.Empty;
            try
            {
                foreach (string filePath in XdcamExMetaFileList(folderPath))
                {
                    using (var media = MManager.GetMedia(filePath))
                    {
                        if (media == null)
                            continue;

                        if (media.PlugInName == TrsPlugInName.XdcamEx)
                        {
                            umid = media.DiscID;
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Warn(e);
                return false;
            }
        }

        /// <summary>
        /// The same probe as IsGfRoot, run over XdcamFamMetaFileList and accepting only the
        /// XdcamFAM plug-in.
        /// </summary>
        private static bool IsXdcamFamRoot(string folderPath, out string umid)
        {
            umid = string.Empty;
            try
            {
                foreach (var filePath in XdcamFamMetaFileList(folderPath))
                {
                    using (var media = MManager.GetMedia(filePath))
                    {
                        if (media == null)
                            continue;

                        if (media.PlugInName == TrsPlugInName.XdcamFAM )
                        {
                            umid = media.DiscID;
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Warn(e);
                return false;
            }
        }

        /// <summary>
        /// The same probe as IsXdcamFamRoot, but run over the layout that XdcamSamMetaFileList
        /// lists.
        /// </summary>
        private static bool IsXdcamSamRoot(string folderPath, out string umid)
        {
            umid = string.Empty;
            try
            {
                foreach (string filePath in XdcamSamMetaFileList(folderPath))
                {
                    using (var media = MManager.GetMedia(filePath))
                    {
                        if(media == null)
                            continue;

                        if (media.PlugInName == TrsPlugInName.XdcamFAM)
                        {
                            umid = media.DiscID;
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                Logger.Trace.Process.Warn(e);
                return false;
            }
        }

        /// <summary>
        /// P2 layout: the .xml files of CONTENTS\CLIP under the given folder. A missing level ends
        /// the sequence empty, and files are gathered before yielding as in GfMetaFileList.
        /// </summary>
        private static IEnumerable<string> P2MetaFileList(string folderPath)
        {
            if(string.IsNullOrEmpty(folderPath))
                yield break;

            string[] fileList;
            try
            {
                if (!Directory.Exists(folderPath))
                    yield break;

                var tmpFolderPath = Path.Combine(folderPath, "CONTENTS");
                if (!Directory.Exists(tmpFolderPath))
                    yield break;

                tmpFolderPath = Path.Combine(tmpFolderPath, "CLIP");
                if (!Directory.Exists(tmpFolderPath))
                    yield break;

                fileList = Directory.GetFiles(tmpFolderPath, "*.xml");
            }
            catch(Exception e)
            {
                Logger.Process.Warn(e.Message);
                yield break;
            }

            foreach (var s in fileList)
            {
                yield return s;
            }
        }

        /// <summary>
        /// Accepts either the card root or the BPAV folder itself. E:\ becomes E:\BPAV, while
        /// E:\BPAV is used as is because its file name already equals BPAV, compared with case. The
        /// .xml files of every subfolder of BPAV\CLPR are collected.
        /// </summary>
        private static IEnumerable<string> XdcamExMetaFileList(string folderPath)
        {
            if(string.IsNullOrEmpty(folderPath))
                yield break;

            var fileList = new List<string>();

            try
            {
                if (!Directory.Exists(folderPath))
                    yield break;

                var tmpFolderPath = folderPath;
                if (Path.GetFileName(folderPath) != "BPAV")
                    tmpFolderPath = Path.Combine(folderPath, "BPAV");
                if (!Directory.Exists(tmpFolderPath))
                    yield break;

                tmpFolderPath = Path.Combine(tmpFolderPath, "CLPR");
                if (!Directory.Exists(tmpFolderPath))
                    yield break;

                foreach (string dir in Directory.GetDirectories(tmpFolderPath))
                {
                    fileList.AddRange(Directory.GetFiles(dir, "*.xml"));
                }
            }
            catch(Exception e)
            {
                Logger.Process.Warn(e.Message);
                yield break;
            }

            foreach (var s in fileList)
            {
                yield return s;
            }
        }

        /// <summary>
        /// XdcamFam layout: the .xml files of the Clip subfolder, gathered before yielding as in
        /// GfMetaFileList.
        /// </summary>
        private static IEnumerable<string> XdcamFamMetaFileList(string folderPath)
        {
            if(string.IsNullOrEmpty(folderPath))
                yield break;

            string[] fileList;
            try
            {
                if (!Directory.Exists(folderPath))
                    yield break;

                var tmpFolderPath = Path.Combine(folderPath, "Clip");
                if (!Directory.Exists(tmpFolderPath))
                    yield break;

                fileList = Directory.GetFiles(tmpFolderPath, "*.xml");
            }
            catch(Exception e)
            {
                Logger.Process.Warn(e.Message);
                yield break;
            }

            foreach (var s in fileList)
            {
                yield return s;
            }
        }

        /// <summary>
        /// XdcamSam layout under PROAV\CLPR, read per clip subfolder. fileList stays null when CLPR
        /// has no subfolder, and the null check below then ends the sequence empty.
        /// </summary>
        private static IEnumerable<string> XdcamSamMetaFileList(string folderPath)
        {
            if (string.IsNullOrEmpty(folderPath))
                yield break;

            string[] fileList = null;

            try
            {
                if (!Directory.Exists(folderPath))
                    yield break;

                var tmpFolderPath = Path.Combine(folderPath, "PROAV");
                if (!Directory.Exists(tmpFolderPath))
                    yield break;

                tmpFolderPath = Path.Combine(tmpFolderPath, "CLPR");
                if (!Directory.Exists(tmpFolderPath))
                    yield break;

                foreach (var d in Directory.GetDirectories(tmpFolderPath))
                {
                    fileList = Directory.GetFiles(d, "*.xml");
                }
            }
            catch (Exception e)
            {
                Logger.Process.Warn(e.Message);
                yield break;
            }

            if (fileList == null)
                yield break;

            foreach (var s in fileList)
            {
                yield return s;
            }
        }

        /// <summary>
        /// Lists an FTP folder lazily. The connection opens at the first MoveNext, and the using
        /// block closes it when enumeration ends or the enumerator is disposed. Names from the
        /// server are joined to folderPath as CreateFtpConnectionContext left it, since it is
        /// passed by ref. A failed Open yields nothing.
        /// </summary>
        private static IEnumerable<string> FtpFileList(string folderPath)
        {
            if (string.IsNullOrEmpty(folderPath))
                yield break;

            var context = FtpClient.CreateFtpConnectionContext(ref folderPath);

            if (context?.IpAddress == null) yield break;

            using (var client = new FtpClient())
            {
                if (!client.Open(context.IpAddress, context.UserName, context.Password))
                    yield break;

                foreach (var s in client.GetFileList(context.Folder))
                {
                    yield return FtpClient.UnifiedPathSeparator(Path.Combine(folderPath, s));
                }
            }
        }

        /// <summary>
        /// Forwards the updater's Finished as Updated, with this instance as sender in place of the
        /// updater.
        /// </summary>
        private void OnUpdated(object sender, EventArgs e)
        {
            Updated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Rebuilds the file mirror. After the guards it clears ClipHelperList, lists the folder,
        /// filters the files, reuses or creates one PseudoClip per accepted file, deletes clips
        /// whose files are gone, creates temporary clips for the new list and yields the visible
        /// ones. Because it is an iterator, all of this runs only when enumerated. The
        /// UpdateTemporary call after the last yield runs only if the caller reads every item, so
        /// stopping early, as First() does, skips it.
        /// </summary>
        private IEnumerable<Material> Refresh(RootFolderType rootFolderType, bool isQueuingUpdate)
        {
            CManager.TraceInformation(">>> Refresh ({0}) {1}", this.BinHelper?.Guid, this.BinHelper?.FolderPath);

            if (!CManager.IsInitialized)
                yield break;

            if (!IsValid)
                yield break;

            if (BinHelper == null)
                yield break;

            var newPseudoClipList = new List<PseudoClip>();
            // Cleared before listing, so a listing failure below leaves ClipHelperList empty until
            // the next successful Refresh.
            ClipHelperList.Clear();

            string[] fileList;
            try
            {
                // Each case builds its array with ToArray inside the try. Lazy iterators such as
                // FtpFileList therefore raise their errors here, where they are logged, rather
                // than in the loop below.
                switch (rootFolderType)
                {
                    case RootFolderType.XdcamFam:
                        fileList = XdcamFamMetaFileList(_folderPath).ToArray();
                        break;
                    case RootFolderType.XdcamSam:
                        fileList = Directory.GetFiles(_folderPath);
                        break;
                    case RootFolderType.XdcamEx:
                        fileList = XdcamExMetaFileList(_folderPath).ToArray();
                        break;
                    case RootFolderType.P2:
                        fileList = P2MetaFileList(_folderPath).ToArray();
                        break;
                    case RootFolderType.Gf:
                        // For a child Bin of type Gf the Bin's own FolderPath is listed, and for a
                        // GfBin _folderPath is listed; any other Bin type lists nothing.
                        if (BinHelper.FolderType == BinFolderType.Gf)
                        {
                            fileList = GfMetaFileList(BinHelper.FolderPath).ToArray();
                        }
                        else if (BinHelper.FolderType == BinFolderType.GfBin)
                        {
                            fileList = GfMetaFileList(_folderPath).ToArray();
                        }
                        else
                        {
                            fileList = new List<string>().ToArray();
                        }
                        break;
                    default:
                        // Unknown, File and Ftp all arrive here. FTP paths are listed through
                        // FtpFileList, and local ones as the plain files of the folder, without
                        // subfolders.
                        if (_folderPath.IsFtpPath())
                        {
                            fileList = FtpFileList(_folderPath).ToArray();
                        }
                        else
                        {
                            fileList = Directory.GetFiles(_folderPath);
                        }
                        break;
                }
            }
            catch(Exception e)
            {
                Logger.Process.Warn("Failed to get files in {0}. {1}", _folderPath, e.Message);
                yield break;
            }

            foreach (var filePath in fileList)
            {
                // Path.GetExtension returns null only for a null path; an empty extension goes on
                // to the support check. Lower-casing lets the .xml and .smi comparisons below
                // ignore case.
                var extension = Path.GetExtension(filePath);
                if (extension == null)
                    continue;

                extension = extension.ToLower();

                if (!MManager.IsSupportExtensionsAll(extension))
                    continue;
                
                // In File or Unknown folders, .xml and .smi files are not mirrored, while the card
                // layouts keep them because their lists consist of metadata .xml files. For
                // example, D:\Shots\a.XML is dropped for File, but an .XML under P2's
                // CONTENTS\CLIP is kept.
                if ((rootFolderType == RootFolderType.File ||
                    rootFolderType == RootFolderType.Unknown) &&
                    (extension == ".xml" || extension == ".smi")) continue;

                // Local files get checks that FTP entries skip. The path must still exist, must
                // not be hidden, and must not equal the FileName of an export history item still
                // in Processing, so a file of an export in progress is left for a later Refresh.
                if (!_folderPath.IsFtpPath())
                {
                    FileInfo info;
                    try
                    {
                        info = new FileInfo(filePath);
                    }
                    catch(Exception ex)
                    {
                        Logger.Trace.Process.Error(ex);
                        continue;
                    }
                    if (!info.Exists || (info.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                        continue;
                    var path = filePath;
                    if (Transfer.Export.Engine.History.Find(obj => obj.CurrentStatus == Item.Status.Processing && obj.FileName == path) != null)
                        continue;
                }

                var path1 = filePath;
                // Matching uses exact, case-sensitive FilePath equality, so two spellings of one
                // file count as different files.
                var existPseudoClipList = PseudoClipList.FindAll(obj => obj.FilePath == path1);

                if (existPseudoClipList.Any())
                {
                    CManager.TraceInformation("Pseudo Clip exists {0}", path1);

                    // A single match is carried over with its existing ClipHelper. Several matches
                    // are only traced and none of them is carried over, so the path is absent from
                    // the new list and the cleanup below deletes the clips of all of them.
                    if (existPseudoClipList.Count == 1)
                    {
                        var tmpPseudoClip = existPseudoClipList.Single();
                        newPseudoClipList.Add(tmpPseudoClip);
                    }
                    else
                    {
                        CManager.TraceInformation("Created multiple clip {0}", path1);
                        Logger.Trace.Process.Debug("Created multiple Clip? ({0})", filePath);
                    }
                }
                else
                {
                    CManager.TraceInformation("Pseudo Clip create {0}", path1);

                    // A new file gets a PseudoClip in this Bin. The database is then searched for
                    // a stored clip with the same media path to attach, and when there are several
                    // matches the last one wins.
                    var tmpPseudoClip = new PseudoClip(filePath) { BinHelper = BinHelper };
                    newPseudoClipList.Add(tmpPseudoClip);

                    // This query runs once for each new file, so a folder with many new files
                    // sends as many queries.
                    var clipHelperList = Query.GetTemporaryClipList(
                        BinHelper.BinID, true).ToList();

                    if (clipHelperList.Any())
                    {
                        foreach (var tmpClipHelper in clipHelperList.OfType<Clip>().Where(clipHelper => clipHelper.Media.MediaPath == path1))
                            tmpPseudoClip.ClipHelper = tmpClipHelper;
                    }
                }
            }

            //Remove deleted temporary Clip.
            foreach (var tmpClipHelper in PseudoClipList
                .FindAll(pseudoClip => newPseudoClipList.Find(obj => obj.FilePath == pseudoClip.FilePath) == null)
                .Where(pseudoClip => !pseudoClip.ClipHelper.Delete()).Select(pseudoClip => pseudoClip.ClipHelper))
            {
                // Logs each clip whose Delete returned false; the query above picks old pseudo
                // clips whose FilePath is absent from the new list.
                Logger.Trace.Process.Error("failed to delete temporary Clip {0}", tmpClipHelper.ToString());
            }
            
            // A second pass over the database removes any stored temporary clip of this Bin whose
            // media path matches no new pseudo clip, including clips the old PseudoClipList never
            // tracked. The result of Delete is not checked here.
            foreach (var tmpClipHelper in Query.GetTemporaryClipList(
                 BinHelper.BinID
                , true).OfType<Clip>().Where(clipHelper => newPseudoClipList.Find(obj => obj.FilePath == clipHelper.Media.MediaPath) == null))
            {
                tmpClipHelper.Delete();
            }

            // The new list replaces the old one only after the first cleanup pass, which reads the
            // old list.
            PseudoClipList = newPseudoClipList;

            // ToArray creates the clips once, so the same materials are added to ClipHelperList
            // and yielded. The trace then shows pseudo clips against clips, for example "5 -> 5".
            var clipHelperListTmp = CManager.Clip.CreateTemporaries(PseudoClipList).ToArray();
            ClipHelperList.AddRange(clipHelperListTmp);

            CManager.TraceInformation("Clip count ({0} -> {1})", PseudoClipList.Count, ClipHelperList.Count);

            // Invisible materials stay in ClipHelperList but are not yielded.
            foreach (var material in clipHelperListTmp.Where(material => material.Condition != MaterialCondition.Invisible))
            {
                yield return material;
            }

            // Hands the final pseudo clips to the updater; isQueuingUpdate is always true through
            // the public Refresh.
            CManager.Clip.UpdateTemporary(PseudoClipList, _updater, isQueuingUpdate);
        }

        /// <summary>
        /// Relays updater progress; only the public constructor subscribes this handler.
        /// </summary>
        private void UpdaterOnUpdated(object sender, CounterEventArgs counterEventArgs)
        {
            Progressed?.Invoke(this, counterEventArgs);
        }

        #endregion

        #region Nested class

        /// <summary>
        /// Handles a Gf root that holds several bins. It owns one temporary Bin of type GfBin for
        /// the root and, from BINLIST.XML, one child Temporary of type Gf per listed bin. Each
        /// child is stamped with the root Bin's Guid so the private constructor and Refresh can
        /// find it again through Query.GetTemporaryBin(title, Guid).
        /// </summary>
        public class GF : Global
        {
            private Database.Bin _binHelper1;
            private List<Bin> _gfBins;

            /// <summary>
            /// Creates the root Bin and its children for a folder. Setup problems are logged and
            /// end the constructor early, but XML errors are logged and rethrown. The folder must
            /// classify as Gf through GetRootFolderType, which probes the other card layouts first.
            /// </summary>
            public GF(string folderPath, string folderName)
            {
                if (!CManager.IsInitialized)
                    throw new System.InvalidOperationException();

                if (!Directory.Exists(folderPath))
                {
                    Logger.Trace.Process.Error("no such folder {0}", folderPath);
                    return;
                }

                if (string.IsNullOrEmpty(folderName))
                {
                    Logger.Trace.Process.Error("missing folder name for temporary Bin");
                    return;
                }

                // Returns before this line leave GFBins null; returns after it leave it empty.
                GFBins = new List<Bin>();

                BinHelper = null;
                var rootFolderType = GetRootFolderType(folderPath);
                if (rootFolderType != RootFolderType.Gf)
                {
                    Logger.Trace.Process.Info("Unsupported folder type {0}", rootFolderType);
                    return;
                }

                // Create Bin
                if(BinHelper == null)
                {
                    try
                    {
                        BinHelper = CManager.Bin.CreateTemporary(folderName, BinFolderType.GfBin, folderPath, false);
                    }
                    catch (Exception ex)
                    {
                        Logger.Trace.Process.Error(ex);
                        return;
                    }

                    if (BinHelper == null)
                    {
                        Logger.Trace.Process.Error("failed to create temporary Bin {0}", folderName);
                        return;
                    }
                }

                var binListXmlFile = Path.Combine(folderPath, "BINLIST.XML");
                if (!File.Exists(binListXmlFile))
                {
                    Logger.Trace.Process.Info("No such file {0}", binListXmlFile);
                    return;
                }

                try
                {
                    var xml = new System.Xml.XmlDocument();
                    // A null XmlResolver keeps XmlDocument from fetching external DTDs or entities
                    // while loading BINLIST.XML.
                    xml.XmlResolver = null;
                    xml.Load(binListXmlFile);

                    // Each Bin element supplies BinTitle, BinPath and ClipListFile children, and
                    // the paths are joined to the root folder by Utils.PathCombine. Other child
                    // elements are ignored, and a repeated one overwrites the earlier value.
                    foreach (System.Xml.XmlNode binNode in xml.GetElementsByTagName("Bin"))
                    {
                        var gfBin = new Bin();

                        foreach (var element in binNode)
                        {
                            var node = (System.Xml.XmlNode)element;
                            switch (node.Name)
                            {
                                case "BinTitle":
                                    gfBin.Title = node.InnerText;
                                    break;
                                case "BinPath":
                                    gfBin.Path = Utils.PathCombine(folderPath, node.InnerText);
                                    break;
                                case "ClipListFile":
                                    gfBin.ClipListFile = Utils.PathCombine(folderPath, node.InnerText);
                                    break;
                            }
                        }
                        
                        // A child is created only when all three values are present and the bin
                        // folder exists on disk.
                        if (!string.IsNullOrEmpty(gfBin.Title) && !string.IsNullOrEmpty(gfBin.Path) &&
                            !string.IsNullOrEmpty(gfBin.ClipListFile) && Directory.Exists(gfBin.Path))
                        {
                            // BinHelper = { Guid = ... } is a nested object initializer. It does
                            // not assign a Bin; it reads the child's BinHelper and sets Guid on
                            // it. It therefore relies on the child having created its Bin, and it
                            // links the child to this root's Guid.
                            gfBin.Temporary = new Temporary(gfBin.Path, gfBin.Title, BinFolderType.Gf)
                            {
                                BinHelper = { Guid = BinHelper.Guid }
                            };
                            GFBins.Add(gfBin);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Trace.Process.Error(ex);
                    // Unlike the logged early returns above, XML and child-creation errors reach
                    // the caller.
                    throw;
                }
            }

            /// <summary>
            /// Restores a Gf root from a stored GfBin Bin, looking its children up in the database
            /// instead of creating them. A null, non-temporary or non-GfBin Bin is logged and
            /// leaves BinHelper null.
            /// </summary>
            private GF(Database.Bin binHelper)
            {
                if (binHelper == null)
                {
                    Logger.Trace.Process.Warn("Expected the temporary Bin helper");
                    return;
                }

                if (!binHelper.IsTemporary)
                {
                    Logger.Trace.Process.Warn("The specified Bin {0} isn't a temporary Bin.", binHelper.FolderName);
                    return;
                }

                GFBins = new List<Bin>();

                BinHelper = null;
                if (binHelper.FolderType != BinFolderType.GfBin)
                {
                    Logger.Trace.Process.Info("Unsupported folder type ({0})", binHelper.FolderType);
                    return;
                }

                BinHelper = binHelper;

                var binListXmlFile = Path.Combine(binHelper.FolderPath, "BINLIST.XML");

                if (!File.Exists(binListXmlFile))
                {
                    Logger.Trace.Process.Info("No such file {0}", binListXmlFile);
                    return;
                }

                try
                {
                    var xml = new System.Xml.XmlDocument();
                    xml.XmlResolver = null;
                    xml.Load(binListXmlFile);

                    foreach (System.Xml.XmlNode binNode in xml.GetElementsByTagName("Bin"))
                    {
                        var gfBin = new Bin();

                        foreach (var element in binNode)
                        {
                            var node = (System.Xml.XmlNode)element;
                            switch (node.Name)
                            {
                                case "BinTitle":
                                    gfBin.Title = node.InnerText;
                                    break;
                                case "BinPath":
                                    gfBin.Path = Utils.PathCombine(binHelper.FolderPath, node.InnerText);
                                    break;
                                case "ClipListFile":
                                    gfBin.ClipListFile = Utils.PathCombine(binHelper.FolderPath, node.InnerText);
                                    break;
                            }
                        }

                        if (!string.IsNullOrEmpty(gfBin.Title) && !string.IsNullOrEmpty(gfBin.Path) &&
                            !string.IsNullOrEmpty(gfBin.ClipListFile))
                        {
                            // Children are found by title under this root's Guid, the value the
                            // public constructor stamped on them.
                            var tmp = Query.GetTemporaryBin(gfBin.Title, binHelper.Guid);

                            // The first listed bin with no stored temporary Bin ends the whole
                            // constructor, so later entries of BINLIST.XML are not loaded.
                            if (tmp == null)
                                return;

                            gfBin.Temporary = GetTemporary(tmp);
                            GFBins.Add(gfBin);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Trace.Process.Error(ex);
                    throw;
                }
            }

            #region Properties

            /// <summary>
            /// Unlike Temporary.BinHelper, this setter also ignores writes while CManager is not
            /// initialized.
            /// </summary>
            public Database.Bin BinHelper
            {
                get
                {
                    if (!CManager.IsInitialized)
                        return null;
                    return _binHelper1;
                }
                set
                {
                    if (!CManager.IsInitialized)
                        return;
                    _binHelper1 = value;
                }
            }

            public List<Bin> GFBins
            {
                get
                {
                    if (!CManager.IsInitialized)
                        return new List<Bin>();
                    return _gfBins;
                }
                private set { _gfBins = value; }
            }

            #endregion

            #region Public methods

            /// <summary>
            /// Returns null while CManager is not initialized; otherwise the private constructor
            /// logs and handles an unsuitable Bin.
            /// </summary>
            public static GF GetGF(Database.Bin binHelper)
            {
                if (!CManager.IsInitialized)
                    return null;
                return new GF(binHelper);
            }

            /// <summary>
            /// Re-reads BINLIST.XML and builds a new child list. As an iterator, it does this work
            /// at the first MoveNext and yields only after the whole file is processed, since yield
            /// return cannot sit in a try that has a catch. A missing file yields nothing and
            /// leaves GFBins unchanged, and XML errors are rethrown.
            /// </summary>
            public IEnumerable<Bin> Refresh()
            {
                if (!CManager.IsInitialized)
                    yield break;

                var binListXmlFile = Path.Combine(BinHelper.FolderPath, "BINLIST.XML");
                if (!File.Exists(binListXmlFile))
                    yield break;

                var newGFBins = new List<Bin>();

                try
                {
                    var xml = new System.Xml.XmlDocument();
                    xml.XmlResolver = null;
                    xml.Load(binListXmlFile);

                    foreach (System.Xml.XmlNode binNode in xml.GetElementsByTagName("Bin"))
                    {
                        var title = string.Empty;
                        var path = string.Empty;
                        var clipListFile = string.Empty;

                        foreach (var element in binNode)
                        {
                            var node = (System.Xml.XmlNode)element;
                            switch (node.Name)
                            {
                                case "BinTitle":
                                    title = node.InnerText;
                                    break;
                                case "BinPath":
                                    path = Utils.PathCombine(BinHelper.FolderPath, node.InnerText);
                                    break;
                                case "ClipListFile":
                                    clipListFile = Utils.PathCombine(BinHelper.FolderPath, node.InnerText);
                                    break;
                            }
                        }

                        if (!string.IsNullOrEmpty(title) && !string.IsNullOrEmpty(path) &&
                            !string.IsNullOrEmpty(clipListFile))
                        {
                            // An entry is kept when its title, its path and its child's Bin Guid
                            // match an existing child.
                            var gfBin = GFBins.Find(obj => obj.Title == title && obj.Path == path && obj.Temporary.BinHelper.Guid == BinHelper.Guid);
                            // A new child is created only when the database holds no temporary Bin
                            // of that title under this Guid. A stored Bin that is not already in
                            // GFBins is therefore left out of the new list.
                            if (gfBin == null && Query.GetTemporaryBin(title, BinHelper.Guid) == null)
                                gfBin = new Bin
                                {
                                    Title = title,
                                    Path = path,
                                    Temporary = new Temporary(path, title, BinFolderType.Gf)
                                    {
                                        BinHelper = { Guid = BinHelper.Guid }
                                    },
                                    ClipListFile = clipListFile
                                };

                            if (gfBin != null)
                                newGFBins.Add(gfBin);
                        }
                    }

                    // Clear empties the old list object before the new list replaces it, so a
                    // caller still holding the previous GFBins list sees it empty.
                    GFBins.Clear();
                    GFBins = newGFBins;
                }
                catch (Exception ex)
                {
                    Logger.Trace.Process.Error(ex);
                    throw;
                }

                foreach (var tmp in GFBins)
                    yield return tmp;
            }

            #endregion

            /// <summary>
            /// One BINLIST.XML entry with its child Temporary; its values can be set only inside
            /// this assembly.
            /// </summary>
            public class Bin
            {
                public string ClipListFile { get; internal set; }
                public string Path { get; internal set; }
                public Temporary Temporary { get; internal set; }
                public string Title { get; internal set; }
            }
        }

        #endregion

        /// <summary>
        /// Neither GetRootFolderType overload returns Ftp. Refresh handles Ftp, like Unknown and
        /// File, in its default branch, which lists the FTP folder when _folderPath is an FTP path.
        /// </summary>
        public enum RootFolderType
        {
            Unknown,        // Unknown media
            XdcamFam,       // Xdcam
            XdcamSam,       // Xdcam
            XdcamEx,        // Xdcam
            P2,             // P2
            File,           // File
            Gf,
            Ftp
        }
    }
}

/*
 * Keeps one shared builder that creates, looks up and filters bins and empties the recycle area,
 * working over the rows that Global.DC stores and raising the builder's change events. Creation
 * flows from Create through CreateGet, which inserts a KT_Bin row and passes it to Get(KT_Bin) to
 * build the Bin object. Get(KT_Bin) fills in a missing FolderType and Guid, then forwards the
 * bin's own events to the builder. EmptySubr deletes recycled markers, events, bins, materials and
 * media inside one KTTransactionGroup, and deletes media files only after the group completes. The
 * public members check Global.CManager.IsInitialized before doing any work.
 */
using Cytaria.Contents.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using static Third.Common.Logger;
using Third.Config;

namespace Cytaria.Contents.Database {
    /// <summary>Builder class that creates Bin class.</summary>
    public class BinBuilder : Builder {
        /// <summary>
        /// The only instance is the static Builder field at the end of the class, which Instance
        /// hands out.
        /// </summary>
        private BinBuilder() {
        }

        /// <summary>Returns the instance of BinBuilder.</summary>
        public static BinBuilder Instance {
            get {
                // Callers must check for null, because Instance returns null until the CManager is
                // initialized, even though the field itself already exists.
                if (!Global.CManager.IsInitialized) {
                    return null;
                }
                return BinBuilder.Builder;
            }
        }

        /// <summary>
        /// Creates a Bin object which name is default of setting names.
        /// (The same as Bin.Create(DefaultBinName)).
        /// </summary>
        public int Create() {
            if (!Global.CManager.IsInitialized) {
                return -1;
            }
            // Passing null makes CreateGet use General.NewBinName.Value as the folder name.
            return this.Create(null);
        }

        /// <summary>
        /// Creates a Bin object.
        /// </summary>
        /// <param name="folderName">Name of Bin folder to create.</param>
        public int Create(string folderName) {
            if (!Global.CManager.IsInitialized) {
                return -1;
            }
            // The bin is not temporary and not silent, so creating it raises the create
            // notifications.
            var bin = this.CreateGet(folderName, false, false);
            if (bin == null) {
                return -1;
            }
            return bin.BinID;  // 失敗したときは-1, 成功したら採番ID
        }

        /// <summary>
        /// CreateGet catches every exception and returns null, so callers can only tell that
        /// creation failed, not why. When folderName is null or empty, the configured new-bin name
        /// is used in its place.
        /// </summary>
        public Bin CreateGet(string folderName, bool isTemporary, bool isSilent) {
            try {
                if (!Global.CManager.IsInitialized) {
                    return null;
                }
                if (string.IsNullOrEmpty(folderName))
                {
                    folderName = General.NewBinName.Value;
                }
                // The stored FolderName is the Name that Naming.Bin gives back, not the raw
                // argument. The Naming.Bin is disposed only after the insert, the lookup and the
                // notifications have finished.
                using (Naming.Bin name = new Naming.Bin(folderName, isTemporary)) {
                    KT_Bin data = new KT_Bin {
                        FolderName = name.Name,
                        RecycleFlag = 0,
                        TemporaryFlag = (byte)(isTemporary ? 1 : 0),
                        Guid = Guid.NewGuid().ToString()
                    };

                    // Insert takes the row by ref, and Get then works from the row as it stands
                    // after that call.
                    if (!Global.DC.Insert(ref data)) {
                        return null;
                    }

                    Bin bin = this.Get(data);
                    if (bin == null) {
                        return null;
                    }

                    // isSilent suppresses all three notifications: the database change and both
                    // Created events, one carrying the ID and one carrying the Bin.
                    if (!isSilent) {
                        this.OnDatabaseChanged(EventTable.Bin, EventCode.Create, bin.BinID);
                        this.OnCreated(this, new SenderEventArgs(bin.BinID));
                        this.OnCreated2(this, new SenderEventArgs2(bin));
                    }
                    return bin;
                }
            }
            catch (Exception) {
                return null;
            }
        }

        public IEnumerable<Bin> Data() {
            if (!Global.CManager.IsInitialized) {
                return new List<Bin>();
            }
            // The query is deferred, so the null filter runs only when the caller enumerates the
            // result. When the CManager is not initialized, the result is an empty list instead.
            return from helper in Query.GetBinList() where helper != null select helper;
        }

        /// <summary>
        /// Deletes Bin (Clip and Event included).
        /// </summary>
        public void Empty() {
            this.Empty(null);
        }

        public void Empty(Base.ProgressCallback callback) {
            if (!Global.CManager.IsInitialized) {
                return;
            }
            // A failure is only logged at debug level, and the caller gets no result back.
            if (!this.EmptySubr(callback)) {
                Trace.Process.Debug("[FAILED] Empty.");
            }
        }

        public IEnumerable<Bin> Find(Predicate<KT_Bin> match) {
            if (!Global.CManager.IsInitialized) {
                return new List<Bin>();
            }
            // The initialization check runs first, so a null match throws only when the CManager
            // is initialized; otherwise the call returns an empty list.
            if (match == null) {
                throw new ArgumentNullException();
            }
            // Each matching KT_Bin row goes through Get(KT_Bin), and rows that Get cannot turn
            // into a bin are dropped. The whole result is deferred until it is enumerated.
            var Bins = from e in Utils.Select(Query.GetKTBinListInternal(), match)
                       select this.Get(e);
            return from helper in Bins where helper != null select helper;
        }

        /// <summary>Gets the Bin object by Bin ID.</summary>
        /// <returns> null: failed target Bin is not found. If failed Database information and the situation of the file system may be inconsistent.</returns>
        public Bin Get(int binID) {
            if (!Global.CManager.IsInitialized) {
                return null;
            }
            var data = Query.GetKTBin(binID);
            if (data == null) {
                // When no row has this ID, the base Remove is called with the ID before null is
                // returned.
                this.Remove(binID);
                return null;
            }
            return this.Get(data);
        }

        public Bin Get(KT_Bin binObject) {
            if (!Global.CManager.IsInitialized) {
                return null;
            }
            if (binObject == null) {
                return null;
            }
            bool flag;
            // The base lookup reports a flag through out. When it is true, the bin is returned at
            // once, skipping both the FolderType fill-in and the handler subscription below.
            Bin bin = this.Get<Bin>(binObject.BinID, out flag);
            if (bin == null) {
                return null;
            }
            if (flag) {
                return bin;
            }

            try {

                // 天d修正(FolderType==null)
                if (!binObject.FolderType.HasValue) {
                    // This runs only for rows without a FolderType. A temporary bin takes its type
                    // from its Temporary folder's root type; every other bin becomes Normal.
                    if (bin.IsTemporary) {
                        Temporary folder = Temporary.GetTemporary(bin);
                        // Each root type maps to the BinFolderType of the same name, so for
                        // example P2 becomes BinFolderType.P2. Any root type not listed falls to
                        // Temporary.
                        switch (folder.GetRootFolderType()) {
                            case Temporary.RootFolderType.File: binObject.FolderType = (int)Third.Common.Application.BinFolderType.File; break;
                            case Temporary.RootFolderType.XdcamFam: binObject.FolderType = (int)Third.Common.Application.BinFolderType.XdcamFam; break;
                            case Temporary.RootFolderType.XdcamSam: binObject.FolderType = (int)Third.Common.Application.BinFolderType.XdcamSam; break;
                            case Temporary.RootFolderType.P2: binObject.FolderType = (int)Third.Common.Application.BinFolderType.P2; break;
                            case Temporary.RootFolderType.XdcamEx: binObject.FolderType = (int)Third.Common.Application.BinFolderType.XdcamEx; break;
                            case Temporary.RootFolderType.Gf: binObject.FolderType = (int)Third.Common.Application.BinFolderType.Gf; break;
                            default: binObject.FolderType = (int)Third.Common.Application.BinFolderType.Temporary; break;
                        }
                        // The folder's root path is copied before Release is called on it.
                        binObject.FolderPath = folder.RootFolderPath;
                        folder.Release();
                    }
                    else {
                        binObject.FolderType = (int)Third.Common.Application.BinFolderType.Normal;
                    }
                    // The Guid is filled in only here, inside the FolderType branch, so this check
                    // runs only for rows that also lacked a FolderType.
                    if (binObject.Guid == null)
                    {
                        binObject.Guid = Guid.NewGuid().ToString();
                    }
                    // SubmitChanges saves the filled-in values. If saving fails or throws, the
                    // method returns null and the caller sees the same result as a bin that was
                    // not found.
                    if (!Global.DC.SubmitChanges()) {
                        Trace.Process.Debug("Failed to upgrade in BinBuilder.Get");
                        return null;
                    }
                }
            }
            catch (Exception e) {
                Trace.Process.Info(e);
                return null;
            }

            // These handlers pass the bin's own Created, Deleted and Updated events on to the
            // builder's events.
            bin.Created += this.BinCreated;
            bin.Deleted += this.BinDeleted;
            bin.Updated += this.BinUpdated;
            return bin;
        }
        /// <summary>
        /// The thumbnail file of each event from the material's event list is removed first, and
        /// then EventTableDelete removes the event rows and its result is returned.
        /// </summary>
        internal static bool DeleteEventsWhereSourceMaterialID(Material materialHelper) {
            foreach (var helper in Query.GetKTEventList(materialHelper)) {
                ThumbnailUtils.RemoveEventThumbnailFile(helper.EventID);
            }
            return materialHelper.EventTableDelete();
        }
        /// <summary>
        /// The bin is created under the name "nil" and then given FolderType Undefined. EmptySubr
        /// leaves clips in Undefined bins out when it gathers clips from placeholder events.
        /// </summary>
        internal Bin CreateInvisible() {
            Bin bin;
            using (KTTransactionGroup group = new KTTransactionGroup()) {
                bin = this.CreateGet("nil", false, false);
                if (bin == null) {
                    return null;
                }
                bin.FolderType = Third.Common.Application.BinFolderType.Undefined;
                // Complete is reached only if creation succeeded; an early return disposes the
                // group without calling it.
                group.Complete();
            }
            return bin;
        }

        /// <summary>
        /// Creates a temporary bin, passing isSilent through, and sets its type and path within the
        /// same transaction group.
        /// </summary>
        internal Bin CreateTemporary(string folderName, Third.Common.Application.BinFolderType folderType, string folderPath, bool isSilent) {
            Bin bin;
            using (KTTransactionGroup group = new KTTransactionGroup()) {
                bin = this.CreateGet(folderName, true, isSilent);
                if (bin == null) {
                    return null;
                }
                bin.FolderType = folderType;
                bin.FolderPath = folderPath;
                group.Complete();
            }
            return bin;
        }

        /// <summary>
        /// The sender passed on is the bin that raised the event, not the builder.
        /// </summary>
        private void BinCreated(object sender, EventArgs e) {
            this.OnCreated(sender, e);
        }

        private void BinDeleted(object sender, EventArgs e) {
            this.OnDeleted(sender, e);
        }

        private void BinUpdated(object sender, EventArgs e) {
            this.OnUpdated(sender, e);
        }

        /// <summary>
        /// Reports progress as callback(step, total). The total starts at 9 fixed steps, adds one
        /// per gathered clip and two per recycled playlist, and later adds each playlist's event
        /// count. For example, with 3 clips and 2 playlists of 4 events each, the total goes 9,
        /// then 16, 20 and 24, and the last call is (24, 24).
        /// </summary>
        private bool EmptySubr(Base.ProgressCallback callback) {
            int num = 0;
            int num2 = 0;
            if (callback != null) {
                num2 = 9;
                // 9 == number of Steps
                callback(num++, num2);
            }
            // Clips whose media was freed are collected here, but their files are deleted only
            // after the group has completed.
            List<Clip> clipsWithFreedMedia = new List<Clip>();
            using (KTTransactionGroup group = new KTTransactionGroup()) {
                List<KT_Media> list = new List<KT_Media>();
                // The clips to remove are the recycled clips that have media, plus the invisible
                // clips of every recycled bin.
                List<Clip> clipHelpers = new List<Clip>((from obj in Query.GetRecycledClipList()
                                                         where (obj != null) && (obj.Media != null)
                                                         select obj));

                foreach (Bin helper in Query.GetRecycledBinList()) {
                    clipHelpers.AddRange((from obj in (IEnumerable<Clip>)Query.GetInvisibleClipList(helper)
                                          where (obj != null) && (obj.Media != null)
                                          select obj));
                }
                List<Playlist> list3 = new List<Playlist>((from obj in Query.GetRecycledPlaylistList()
                                                           where obj != null
                                                           select obj));
                // Only playlists that have placeholders or are timelines are searched. Clips
                // reached through their placeholder or gap events are added unless their bin is
                // Undefined or a clip with the same ClipID has already been gathered.
                foreach (Playlist playlistHelper in from obj in list3
                                                    where obj.HasPlaceHolder || (obj.PlaylistType == PlaylistType.Timeline)
                                                    select obj) {
                    clipHelpers.AddRange((from clipHelper in (from eventHelper in
                                                                 (from obj in playlistHelper.EventList
                                                                  where obj.IsPlaceHolderOrGapEvent
                                                                  select obj)
                                                              select eventHelper.Material).OfType<Clip>()
                                          where clipHelper.Bin.FolderType != Third.Common.Application.BinFolderType.Undefined && clipHelpers.All(obj2 => (obj2.ClipID != clipHelper.ClipID))
                                          select clipHelper));
                }
                num2 += clipHelpers.Count;
                num2 += list3.Count * 2;
                if (callback != null) {
                    callback(num++, num2);
                }
                // Clip1 is set to null on every sub-clip of a gathered clip before the gathered
                // clips' materials are deleted.
                foreach (Clip clip in
                    from q in
                        from clipHelper in clipHelpers
                        select Query.GetSubClipList(clipHelper)
                    from subClip in q.OfType<Clip>()
                    select subClip) {
                    clip.ClipObject.Clip1 = null;
                }
                // The materials to delete are those of the gathered clips and the recycled
                // playlists. The events to delete are the disabled events plus every event of the
                // recycled playlists.
                List<KT_Material> list4 = new List<KT_Material>((from obj in clipHelpers select obj.MaterialObject));
                list4.AddRange((from obj in list3 select obj.MaterialObject));
                List<KT_Event> list5 = new List<KT_Event>(Query.GetKTEventListDisabled());
                foreach (Playlist playlistHelper2 in
                    from obj in list3 select obj) {
                    list5.AddRange((from obj in playlistHelper2.EventList select obj.EventObject));
                    if (callback != null) {
                        callback(num++, num2);
                    }
                }
                // Markers of the gathered clips and of those events are deleted first, then the
                // events, the recycled bins and the materials. Any failed DeleteAll returns false
                // before Complete is called, and empty lists are skipped.
                List<KT_MarkerData> list6 = new List<KT_MarkerData>(from obj in clipHelpers from marker in obj.ClipObject.MarkerData select marker);
                list6.AddRange((from obj in list5 from marker in obj.MarkerData select marker));
                if (list6.Any<KT_MarkerData>() && !Global.DC.DeleteAll<KT_MarkerData>(list6)) {
                    return false;
                }
                if (callback != null) {
                    callback(num++, num2);
                }
                if (list5.Any<KT_Event>() && !Global.DC.DeleteAll<KT_Event>(list5)) {
                    return false;
                }
                if (callback != null) {
                    callback(num++, num2);
                }
                List<KT_Bin> list7 = Query.GetRecycledKTBinList();
                if (list7.Any<KT_Bin>() && !Global.DC.DeleteAll<KT_Bin>(list7)) {
                    return false;
                }
                if (callback != null) {
                    callback(num++, num2);
                }
                if (list4.Any<KT_Material>() && !Global.DC.DeleteAll<KT_Material>(list4)) {
                    return false;
                }
                if (callback != null) {
                    callback(num++, num2);
                }
                foreach (Clip clip2 in clipHelpers) {
                    // Media is shared between clips by reference count. Only when the count hits
                    // zero is the media row queued for deletion and its files removed once the
                    // group completes; a failed file delete is only logged. The still image is
                    // looked up now, while the media's property rows still exist.
                    clip2.Media.MediaObject.RefCount--;
                    if (clip2.Media.RefCount == 0) {
                        list.Add(clip2.Media.MediaObject);
                        _ = (clip2.Media.Prop as Media.PropAVI)?.StillImageInfo;
                        clipsWithFreedMedia.Add(clip2);
                    }
                    // Thumbnail and filmstrip files are removed for every gathered clip, whether
                    // or not its media was freed.
                    ThumbnailUtils.RemoveClipThumbnailFile(clip2.ClipID);
                    FilmstripUtils.RemoveClipFilmstripFile(clip2.ClipID);
                    if (callback != null) {
                        callback(num++, num2);
                    }
                }
                if (callback != null) {
                    callback(num++, num2);
                }
                // Only media whose reference count has reached zero is deleted here.
                if (list.Any<KT_Media>() && !Global.DC.DeleteAll<KT_Media>(list)) {
                    return false;
                }
                if (callback != null) {
                    callback(num++, num2);
                }
                foreach (Playlist playlistHelper3 in list3) {
                    // The total grows by this playlist's event count just before those events are
                    // reported, so the progress never passes the total.
                    num2 += playlistHelper3.EventList.Count;
                    foreach (Event eventHelper3 in playlistHelper3.EventList) {
                        ThumbnailUtils.RemoveEventThumbnailFile(eventHelper3.EventID);
                        if (callback != null) {
                            callback(num++, num2);
                        }
                    }
                    FilmstripUtils.RemovePlaylistFilmstripFile(playlistHelper3.PlaylistID);
                    if (callback != null) {
                        callback(num++, num2);
                    }
                }
                if (callback != null) {
                    callback(num++, num2);
                }
                // All the queued deletions are saved here. If saving fails, the method returns
                // false and the group is never completed.
                if (!Global.DC.SubmitChanges()) {
                    return false;
                }
                if (callback != null) {
                    callback(num, num2);
                }
                group.Complete();
            }
            // This loop runs after the group has been disposed, so the files of freed media are
            // deleted only once the deletions have committed.
            foreach (Clip clip3 in clipsWithFreedMedia) {
                if (!clip3.DeleteFiles()) {
                    Process.Warn("[FAILED] delete files for Clip {0}. This file will be deleted after a while.", clip3.MaterialName);
                }
            }
            // -1 is passed because emptying affects many bins, not a single one.
            this.OnDatabaseChanged(EventTable.Bin, EventCode.Empty, -1);
            this.OnUpdated(this, System.EventArgs.Empty);
            return true;
        }

       /// <summary>
       /// Static readonly, so the single instance is created once along with the class.
       /// </summary>
       static readonly BinBuilder Builder = new BinBuilder();
    }

}

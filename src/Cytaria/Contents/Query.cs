using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;

using Cytaria.Contents.Common;
using Cytaria.Contents.Database;

using static Third.Common.Logger;

namespace Cytaria.Contents
{
    /// <summary>
    /// To get the objects 
    /// </summary>
    public static partial class Query {

        /// <summary>
        /// To get the Media that exists in CMS Server
        /// </summary>
        /// <param name="mediaPath">relative path from CYTARIA:\\WIN:\</param>
        /// <returns>
        ///     Media object which is associated with specified relative path as media path.
        /// </returns>
        public static Media GetMedia(String mediaPath)
        {
            // Callers before initialization get null, not an exception; the list methods below
            // return an empty sequence or null in the same case.
            if (!CManager.IsInitialized) { return null; }

            // retryCount-- > 0 runs the body AccessRetryCount times: with 3 it tries three times,
            // and with zero or less it never queries and goes straight to the failure log.
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- >0) {
                try {
                    KT_Media mediaObject;
                    // The shared DataContext is not thread-safe, so every query and its
                    // materialization stay inside this lock.
                    lock (KtDataContext.Lock) {
                        // ToArray runs the compiled query first, so the Where below is LINQ to
                        // Objects. Each media's Clip set is loaded while the lock is still held.
                        List<KT_Media> mediaList = MediaListWhereMediaPath
                            .Invoke(DataContext, mediaPath)
                            .ToArray()
                            .Where(obj => obj.Clip.Any(clipObject => (clipObject.TemporaryFlag??-1).Equals(0))) //ExistingClip only
                            .ToList(); //exists only
                            
                        // Media with no clip whose TemporaryFlag is exactly 0 are dropped. A null
                        // flag becomes -1 and counts as not existing. When several media share the
                        // path, the first one returned wins.
                        if (mediaList.Any()) {
                            mediaObject = mediaList.First();
                        } else {
                            return null;
                        }
                    }
                    // The Media wrapper is built outside the lock, from an entity that is already
                    // loaded.
                    return (mediaObject == null) ? null : new Media(mediaObject);
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get Media {0}", mediaPath);
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    return null;
                }
            }
            // Reached only after every retry raised InvalidOperationException.
            Trace.Process.Error("failed to get Media {0}", mediaPath);
            return null;
        }

        /// <summary>
        /// Uses the same existing-clip filter as GetMedia, but with no retry and no initialization
        /// check. Exceptions pass straight to the caller.
        /// </summary>
        internal static KT_Media GetKTMedia(String mediaPath) {
            lock (KtDataContext.Lock) {
                return MediaListWhereMediaPath
                    .Invoke(DataContext, mediaPath).ToArray()
                    .Where( mediaObject => mediaObject.Clip.Any( clipObject => (clipObject.TemporaryFlag??-1).Equals(0) ) //ExistingClip only
                ).ToList() //exists only
                .FirstOrDefault();
            }
        }

        /// <summary>
        /// Get Play List DB object.
        /// </summary>
        /// <param name="playlistID">Play List DB ID</param>
        /// <returns>
        ///     Play List DB object
        /// </returns>
        public static Playlist GetPlaylist(Int32 playlistID) {
            if (!CManager.IsInitialized) { return null; }

            // Ids of zero or less are never looked up and give null.
            if (playlistID>0) {
                return CManager.Playlist.Get(playlistID);
            } else {
                return null;
            }
        }

        /// <summary>
        /// To get the PlayList objects. (items contain recycledPlaylist. and Temporary Playlist. )
        /// </summary>
        /// <returns>list of Playlist objects.</returns>
        public static IEnumerable<Playlist> GetPlaylistList() {
            if (!CManager.IsInitialized) { return new List<Playlist>(); }
            return GetPlaylistListInternal(false);
        }

        /// <summary>
        /// To get the Playlist that include Media or Effect objects.
        /// </summary>
        /// <param name="binID">ID of DB table "Bin".  (1-preserved)</param>
        /// <returns>list of Playlist objects.</returns>
        public static IEnumerable<Playlist> GetPlaylistList(Int32 binID) {
            if (!CManager.IsInitialized) { return new List<Playlist>(); }
            // A non-positive bin id gives null here, not an empty list, so callers must check for
            // null.
            if (binID > 0) {
                return GetPlaylistListInternal(binID, false);
            } else {
                return null;
            }
        }

        /// <summary>
        /// To get the Bin for those created by Delete method. (recycleFlag=1). 
        ///    For this Querry library, the Media object and Playlist object have no influence by recycledFlag.
        /// </summary>
        /// <param name="materialHelper">Media object or Playlist oject</param>
        /// <returns>Bin object which is associated with Material DB ID (Media object's ID, Playlist object's ID)</returns>
        public static Bin GetRecycledBin(Material materialHelper) {
            if (!CManager.IsInitialized) { return null; }
            // Passes true to GetBinInternal to select recycled bins.
            return GetBinInternal(materialHelper, true);
        }

        /// <summary>
        /// Get the list of bins where contain recycledBin.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<Bin> GetRecycledBinList() {
            // Returns null, not an empty list, when the manager is not initialized.
            if (!CManager.IsInitialized) { return null; }
            return GetBinListInternal(true);
        }

        /// <summary>
        /// To get the Clip objects which may be recycled out in CLipMstr DB. (recycleFlag=1).
        /// </summary>
        /// <returns>Clip object.</returns>
        public static IEnumerable<Clip> GetRecycledClipList() {
            if (!CManager.IsInitialized) { return new List<Clip>(); }
            return GetClipListInternal(true);
        }

        /// <summary>
        /// To get the Clip list in specified BIN where created by "DeleteMaterial" method. (recycleFlag=1).
        /// </summary>
        /// <param name="binID">Bin ID</param>
        /// <returns>list of Clip objects.</returns>
        public static IEnumerable<Material> GetRecycledClipList(Int32 binID) {
            if (!CManager.IsInitialized) { return new List<Material>(); }
            if (binID > 0) {
                return GetClipListInternal(binID, true);
            } else {
                return null;
            }
        }


        /// <summary>
        /// To get the "Bin" objects where created by Delete method. (recycleFlag=1). 
        ///    For this Querry library, the Media object and Playlist object have no influence by recycledFlag
        /// </summary>
        /// <returns>
        ///     List of Bin objects which is SingleOrDefault using MediaID, where containts the specified media object.
        ///     or null if you pass the null object.
        /// </returns>
        public static List<KT_Bin> GetRecycledKTBinList() {
            if (!CManager.IsInitialized) { return new List<KT_Bin>(); }
            return GetKTBinListInternal(true);
        }

        /// <summary>
        /// To get the PlayList objects. (items contain recycledPlaylist. )
        /// </summary>
        /// <returns>list of Playlist objects.</returns>
        public static IEnumerable<Playlist> GetRecycledPlaylistList() {
            if (!CManager.IsInitialized) { return new List<Playlist>(); }
            return GetPlaylistListInternal(true);
        }

        /// <summary>
        /// To get the Playlist that include Media or Effect objects.
        /// </summary>
        /// <param name="binID">ID of DB table "Bin".  (1-preserved)</param>
        /// <returns>list of Playlist objects.</returns>
        public static IEnumerable<Playlist> GetRecycledPlaylistList(Int32 binID) {
            if (!CManager.IsInitialized) { return new List<Playlist>(); }
            if (binID > 0) {
                return GetPlaylistListInternal(binID, true);
            } else {
                return null;
            }
        }

        /// <summary>
        /// To get the temporary "Bin" list which is recycled by Delete method (RecycleFlag=1). 
        ///    But, for this Querry library, the Media object and Playlist object have no influence by recycledFlag.
        /// </summary>
        /// <returns>Bin objects.</returns>
        public static IEnumerable<Bin> GetRecycledTemporaryBinList() {
            // This is an iterator, so nothing below runs until the caller enumerates it, and the
            // initialization check happens then as well.
            if (!CManager.IsInitialized) {
                yield break;
            }
            // The rows are first copied into a list inside try/catch, because C# does not allow
            // yield return inside a try block that has a catch clause.
            List<KT_Bin> binList = null;
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- > 0) {
                try {
                    lock (KtDataContext.Lock) {
                        // RecycleFlag 1 selects recycled temporary bins. GetTemporaryBinList
                        // passes 0 for the others.
                        binList = TemporaryBinListWhereRecycleFlag.Invoke(DataContext, 1).ToList();
                    }
                    // The break leaves the retry loop after the first success. binList stays null
                    // only if every attempt failed.
                    break;
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get Temporary Bin List");
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    yield break;
                }
            }
            if (binList != null) {
                foreach (var bin in binList) {
                    // Each Bin is obtained while the caller enumerates, outside the database lock.
                    yield return CManager.Bin.Get(bin);
                }
            } else {
                Trace.Process.Error("failed to get Temporary Bin List");
            }
        }


        /// <summary>
        /// To get the recycled clip list which is not associated to the bin. temporary Clip may contain recycled clips.
        /// </summary>
        /// <returns>Clip objects(enumerable)</returns>
        public static IEnumerable<Material> GetRecycledTemporaryClipList() {
            if (!CManager.IsInitialized) {
                yield break;
            }


            // This query is made only once. Any exception, InvalidOperationException included,
            // ends the sequence empty after logging.
            List<KT_Clip> clipList=null;
            try {
                lock (KtDataContext.Lock) {
                    clipList = TemporaryClipListWhereRecycleFlag.Invoke(DataContext, 1).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                yield break;
            }
            // The list is only reached after a successful query, because the catch always exits
            // the iterator.
            foreach (var _ in clipList) {
                yield return CManager.Clip.Get(_);
            }

        }

        /// <summary>
        /// To get the Clips which may be associated with specified "Bin". TemporaryClip may contain recycled clips.
        /// </summary>
        /// <param name="binID">binID</param>
        /// <returns>Clip objects(enumerable)</returns>
        public static IEnumerable<Material> GetRecycledTemporaryClipList(Int32 binID) {
            if (!CManager.IsInitialized) {
                yield break;
            }

            // A non-positive bin id yields an empty sequence, not null.
            if (binID <=0) {
                yield break;
            } 

            List<KT_Clip> clipList = null;
            try {
                lock (KtDataContext.Lock) {
                    // Filters on bin id and RecycleFlag 1 together.
                    clipList = TemporaryClipListWhereBinIDAndRecycleFlag.Invoke(DataContext, binID, 1).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                yield break;
            }
            foreach (var _ in clipList) {
                yield return CManager.Clip.Get(_);
            }
        }

        /// <summary>
        /// To get the sub Clips which is derived from specified Clip.
        /// </summary>
        /// <param name="clipHelper">Source Clip</param>
        /// <returns>sub Clip list(Enumerable)</returns>
        public static IEnumerable<Material> GetSubClipList(Clip clipHelper) {
            if (!CManager.IsInitialized) {
                yield break;
            }


            List<KT_Clip> clipList = null;
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- >0) {
                try {
                    lock (KtDataContext.Lock) {
                        // clipHelper is read inside the try, so a null argument raises
                        // NullReferenceException into the general catch: the error is logged and
                        // the sequence ends empty.
                        clipList = ClipListWhereSourceClipID.Invoke(DataContext, clipHelper.ClipID).ToList();
                    }
                    break;
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get Clip List");
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    yield break;
                }
            }
            // A null list here means every retry raised InvalidOperationException. An empty list
            // is a valid result with no sub clips.
            if (clipList != null) {
                foreach (KT_Clip _ in clipList) {
                    yield return CManager.Clip.Get(_);
                }
            } else {
                Trace.Process.Error("failed to get Clip List");
            }
        }

        /// <summary>
        /// To get the temporary "Bin" object.
        /// </summary>
        /// <param name="folderName">Temporary Bin (folderName)</param>
        /// <returns>
        ///     Bin object which is created to recycle Bins. Or
        ///     Null if no Bin you specified.
        /// </returns>
        internal static Bin GetTemporaryBin(String folderName) {
            // Internal and without an initialization check, so callers must make sure the manager
            // is ready.
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- > 0) {
                try {
                    KT_Bin binObject;
                    lock (KtDataContext.Lock) {
                        List<KT_Bin> binList = TemporaryBinWhereFolderName
                            .Invoke(DataContext, folderName)
                            .ToList();
                        // SingleOrDefault throws InvalidOperationException when the folder name
                        // matches more than one bin, which sends that case into the retry branch
                        // below.
                        if (binList.Any()) {
                            binObject = binList.SingleOrDefault();
                        } else {
                            return null;
                        }
                    }
                    // The wrapper is fetched outside the lock from the already loaded entity.
                    return (binObject == null) ? null : CManager.Bin.Get(binObject);
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get Temporary Bin {0}", folderName);
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    return null;
                }
            }
            Trace.Process.Error("failed to get Temporary Bin {0}", folderName);
            return null;
        }

        /// <summary>
        /// To get the temporary "Bin" object which is recycled by Delete method (RecycleFlag=0). Use this method after setting certain design of the bins  
        /// </summary>
        /// <returns>Bin object</returns>
        public static IEnumerable<Bin> GetTemporaryBinList() {
            if (!CManager.IsInitialized) {
                yield break;
            }

            List<KT_Bin> binList = null;
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- > 0) {
                try {
                    lock (KtDataContext.Lock) {
                        // RecycleFlag 0 selects temporary bins that are not recycled.
                        binList = TemporaryBinListWhereRecycleFlag.Invoke(DataContext, 0).ToList();
                    }
                    break;
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get Temporary Bin List");
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    yield break;
                }
            }
            if (binList != null) {
                foreach (var bin in binList) {
                    yield return CManager.Bin.Get(bin);
                }
            } else {
                Trace.Process.Error("failed to get Temporary Bin List");
            }
        }

        /// <summary>
        /// Returns temporary bins whatever their RecycleFlag is, with the same retry and failure
        /// handling as GetTemporaryBinList.
        /// </summary>
        public static IEnumerable<Bin> GetTemporaryBinListAll() {
            if (!CManager.IsInitialized) {
                yield break;
            }

            List<KT_Bin> binList = null;
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- > 0) {
                try {
                    lock (KtDataContext.Lock) {
                        // TemporaryBinList takes no filter parameter, unlike the RecycleFlag
                        // variants.
                        binList = TemporaryBinList.Invoke(DataContext).ToList();
                    }
                    break;
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get Temporary Bin List");
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    yield break;
                }
            }
            if (binList != null) {
                foreach (var bin in binList) {
                    yield return CManager.Bin.Get(bin);
                }
            } else {
                Trace.Process.Error("failed to get Temporary Bin List");
            }
        }

        /// <summary>
        /// To get the perely temporary clip list which may not assigned to a valid bin.
        /// </summary>
        /// <returns>Clip objects(enumerable)</returns>
        public static IEnumerable<Material> GetTemporaryClipList() {
            if( !CManager.IsInitialized ) { 
                yield break; 
            }

            List<KT_Clip> clipList;
            try {
                lock (KtDataContext.Lock) {
                    // RecycleFlag 0 here, against 1 in GetRecycledTemporaryClipList. No retry is
                    // made.
                    clipList = TemporaryClipListWhereRecycleFlag.Invoke(DataContext, 0).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                yield break;
            }
            foreach( var _ in clipList ) {
                yield return CManager.Clip.Get(_);
            }
        }

        /// <summary>
        /// To get the Clips which is associated in specified "Bin". 
        /// </summary>
        /// <param name="binID">binID</param>
        /// <param name="isAll">True:Get all(optimal), false:Get without Invisible Clips</param>
        /// <returns>Clip objects(enumerable)</returns>
        public static IEnumerable<Material> GetTemporaryClipList(Int32 binID, Boolean isAll = false) {
            if (!CManager.IsInitialized) {
                yield break; 
            }

            if (binID <=0) {
                yield break;
            } 

            List<KT_Clip> clipList;
            try {
                lock (KtDataContext.Lock) {
                    // isAll chooses between the query that keeps invisible clips and the one that
                    // leaves them out. Both filter on RecycleFlag 0.
                    clipList = (isAll
                        ? TemporaryClipListWhereBinIDAndRecycleFlag.Invoke(DataContext, binID, 0)
                        : TemporaryClipListWhereBinIDAndRecycleFlagWithoutInvisible.Invoke(DataContext, binID, 0)
                    ).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                yield break;
            }
            foreach( var _ in clipList) {
                yield return CManager.Clip.Get(_);
            }
        }

        /// <summary>
        /// To get all Clips which is associated in specified "Bin". 
        /// </summary>
        /// <param name="binID">binID</param>
        /// <returns>Clip objects(enumerable)</returns>
        public static IEnumerable<Material> GetTemporaryClipListAll(Int32 binID) {
            if (!CManager.IsInitialized) {
                yield break;
            }

            if (binID <= 0) {
                yield break;
            }

            List<KT_Clip> clipList;
            try {
                lock (KtDataContext.Lock) {
                    // Filters on bin id only, so recycled and non-recycled clips both come back.
                    clipList = TemporaryClipListWhereBinID.Invoke(DataContext, binID).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                yield break;
            }
            foreach (var _ in clipList) {
                yield return CManager.Clip.Get(_);
            }
        }

        /// <summary>
        /// For Internal D2D only.
        /// </summary>
        /// <param name="binID">binID</param>
        /// <returns>Objects</returns>
        internal static IEnumerable<KT_Clip> GetTemporaryClipObjects(Int32 binID) {
            // Returns raw entities without a manager check. Failures are logged only at debug
            // level and give an empty sequence.
            if (binID <= 0) {
                yield break;
            }

            List<KT_Clip> clips;
            try {
                lock (KtDataContext.Lock) {
                    // The list is filled under the lock so that enumeration by the caller never
                    // touches the DataContext.
                    clips = TemporaryClipListWhereBinID.Invoke(DataContext, binID).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Debug(exception);
                yield break;
            }
            foreach (var _ in clips) {
                yield return _;
            }
        }

        /// <summary>
        /// For Internal D2D only.
        /// </summary>
        /// <param name="binID">binID</param>
        /// <returns>Objects</returns>
        internal static IEnumerable<KT_Media> GetTemporaryMediaObjects(Int32 binID) {
            if (binID <= 0) {
                yield break;
            }

            List<KT_Media> clips;
            try {
                lock (KtDataContext.Lock) {
                    // Same pattern as GetTemporaryClipObjects, but for media rows in the bin.
                    clips = TemporaryMediasWhereBinID.Invoke(DataContext, binID).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Debug(exception);
                yield break;
            }
            foreach (var _ in clips) {
                yield return _;
            }
        }


        /// <summary>
        /// To get the count value of the Material in the bin specified. This is almost same as Bin.MetarialCount
        /// </summary>
        /// <param name="binID">Bin ID</param>
        /// <returns>
        ///     The count of Materials.
        /// </returns>
        public static Int32 MaterialCount(Int32 binID) {
            // Zero is returned both when the manager is not initialized and for a non-positive bin
            // id, so a zero count does not tell those cases from an empty bin.
            if (!CManager.IsInitialized) { return 0; }

            if (binID > 0) {
                return MaterialCountInternal(binID, false);
            } else {
                return 0;
            }
        }

        /// <summary>
        /// To get the count value of the Material created by auto-remove function on Delete or write over operation.
        /// </summary>
        /// <param name="binID">binID</param>
        /// <returns>count of Materials.</returns>
        public static Int32 RecycledMaterialCount(Int32 binID) {
            if (!CManager.IsInitialized) { return 0; }

            if (binID > 0) {
                // Passes true to count recycled materials only.
                return MaterialCountInternal(binID, true);
            } else {
                return 0;
            }
        }


        internal static Event GetEvent(Int32 eventID) {
            // GetKTEvent retries on its own. Any exception left over from it or from the wrapper
            // lookup becomes null here.
            if (eventID <= 0) { return null; }
            try {
                return CManager.Event.Get(GetKTEvent(eventID));
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                return null;
            }
        }

        internal static Event GetEvent(Int32 playlistID, String eventName) {
            if (playlistID <= 0) { return null; }
            try {
                KT_Event eventObject = null;
                lock (KtDataContext.Lock) {
                    KT_Event[] list = EventWherePlaylistIDAndEventName.Invoke(DataContext, playlistID, eventName).ToArray();
                    // SingleOrDefault throws when several events share the name in the playlist.
                    // That exception is caught below and gives null, without a retry.
                    if (list.Any()) {
                        eventObject = list.SingleOrDefault();
                    }
                }
                // No match gives null without creating a wrapper.
                return (eventObject == null) ? null : CManager.Event.Get(eventObject);
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                return null;
            }
        }

        /// <summary>
        /// materialHelper is read inside the try, so a null argument is logged and gives an empty
        /// sequence.
        /// </summary>
        internal static IEnumerable<Event> GetEventList(Material materialHelper) {
            List<KT_Event> eventList;
            try {
                lock (KtDataContext.Lock) {
                    // Selects events whose source material is this material, not events owned by
                    // it.
                    eventList = EventListWhereSourceMaterialID.Invoke(DataContext, materialHelper.MaterialID).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                yield break;
            }
            foreach (var _ in eventList) {
                yield return CManager.Event.Get(_);
            }
        }

        /// <summary>
        /// Enable 0 selects the disabled events. An error gives null instead of an empty list.
        /// </summary>
        internal static List<KT_Event> GetKTEventListDisabled() {
            try {
                lock (KtDataContext.Lock) {
                    return EventListWhereEnable.Invoke(DataContext, 0).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                return null;
            }
        }

        internal static IEnumerable<Event> GetEventList(Int32 playlistID) {
            if (playlistID <= 0) { yield break; }

            List<KT_Event> eventList;
            try {
                lock (KtDataContext.Lock) {
                    // The list is copied under the lock so that wrappers are built outside it
                    // while the caller enumerates.
                    eventList = EventListWherePlaylistID.Invoke(DataContext, playlistID).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                yield break;
            }
            foreach (var _ in eventList) {
                yield return CManager.Event.Get(_);
            }
        }

        /// <summary>
        /// Returns the list directly from inside the lock. null means a non-retryable error or that
        /// every retry was used up.
        /// </summary>
        internal static IEnumerable<KT_Bin> GetKTBinListInternal() {
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- > 0) {
                try {
                    lock (KtDataContext.Lock) {
                        return BinList.Invoke(DataContext).ToList();
                    }
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get KT_Bin List");
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    return null;
                }
            }
            Trace.Process.Error("failed to get KT_Bin List");
            return null;
        }

        internal static KT_Clip GetKTClip(Int32 clipID) {
            if (clipID <= 0) { return null; }
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- > 0) {
                try {
                    lock (KtDataContext.Lock) {
                        // A ClipID that matches several rows does not throw: the first row is
                        // returned and a debug message is logged.
                        KT_Clip[] list = ClipWhereClipID.Invoke(DataContext, clipID).ToArray();
                        if (!list.Any()) {
                            Trace.Process.Debug("no such Clip({0})", clipID);
                            return null;
                        }
                        if (list.Count() > 1) {
                            Trace.Process.Debug("not single");
                            return list.First();
                        }
                        // Reached only when exactly one row matched.
                        return list.Single();
                    }
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get KT_Clip {0}", clipID);
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    return null;
                }
            }
            Trace.Process.Error("failed to get KT_Clip {0}", clipID);
            return null;
        }

        internal static List<KT_Clip> GetKTClipListInternal() {
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- > 0) {
                try {
                    lock (KtDataContext.Lock) {
                        // The ToList call runs inside the try, so database errors raised while
                        // reading rows also fall under the retry rule.
                        return ClipList.Invoke(DataContext).ToList();
                    }
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get KT_Clip List");
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    return null;
                }
            }
            Trace.Process.Error("failed to get Temporary KT_Clip List");
            return null;
        }

        internal static IEnumerable<KT_Clip> GetKTClipListInternal(Int32 binID) {
            // A non-positive id gives null, not an empty list, and there is no retry.
            if (binID<=0) { return null; }
            try {
                lock (KtDataContext.Lock) {
                    return ClipListWhereBinID.Invoke(DataContext, binID).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                return null;
            }
        }

        internal static KT_Event GetKTEvent(Int32 eventID) {
            if (eventID <= 0) { return null; }
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- > 0) {
                try {
                    lock (KtDataContext.Lock) {
                        KT_Event[] list = EventWhereEventID.Invoke(DataContext, eventID).ToArray();
                        if (!list.Any()) {
                            Trace.Process.Debug("no such Event({0})", eventID);
                            return null;
                        }
                        // Single throws InvalidOperationException if more than one event has this
                        // id. That lands in the retry branch and, once retries run out, ends in
                        // the failure log with null.
                        return list.Single();
                    }
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get KT_Event {0}", eventID);
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    return null;
                }
            }
            Trace.Process.Error("failed to get KT_Event {0}", eventID);
            return null;
        }

        /// <summary>
        /// This version returns entities rather than Event wrappers. A null material or an error is
        /// logged and gives null.
        /// </summary>
        internal static List<KT_Event> GetKTEventList(Material materialHelper) {
            try {
                lock (KtDataContext.Lock) {
                    return EventListWhereSourceMaterialID.Invoke(DataContext, materialHelper.MaterialID).ToList();
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                return null;
            }
        }

        internal static KT_EventPropEffect GetKTEventPropEffect(Int32 eventID) {
            if (eventID <= 0) { return null; }
            try {
                lock (KtDataContext.Lock) {
                    KT_EventPropEffect[] effectList = EventPropEffectWhereEventID.Invoke(DataContext, eventID).ToArray();
                    // Zero rows give null. More than one row makes Single throw, which the catch
                    // turns into null.
                    return effectList.Any() ? effectList.Single() : null;
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                return null;
            }
        }

        internal static KT_EventPropFade GetKTEventPropFade(Int32 eventID, EventFadePosition position) {
            if (eventID <= 0) { return null; }
            try {
                lock (KtDataContext.Lock) {
                    // Fade rows store their position as a byte: In is 1, Out is 2, and any other
                    // enum value queries position 0.
                    Byte position_;
                    switch (position) {
                        case EventFadePosition.In:
                            position_ = 1;
                            break;
                        case EventFadePosition.Out:
                            position_ = 2;
                            break;
                        default:
                            position_ = 0;
                            break;
                    }
                    KT_EventPropFade[] fadeList = EventPropFadeWhereEventIDAndPosition.Invoke(DataContext, eventID, position_).ToArray();
                    // At most one fade row is expected for each event and position. Duplicates
                    // throw and are logged, and null is returned.
                    return fadeList.Any() ? fadeList.Single() : null;
                }
            } catch (Exception exception) {
                Trace.Process.Error(exception);
                return null;
            }
        }

        internal static KT_Material GetKTMaterial(Int32 materialID) {
            if (materialID <= 0) { return null; }
            Int32 retryCount = AccessRetryCount;
            while (retryCount-- > 0) {
                try {
                    lock (KtDataContext.Lock) {
                        KT_Material[] list = MaterialWhereMaterialID.Invoke(DataContext, materialID).ToArray();
                        // A missing material is logged only at debug level, because it is a normal
                        // result and not a failure.
                        if (!list.Any()) {
                            Trace.Process.Debug("no such Material (MaterialID:{0})", materialID);
                            return null;
                        }
                        // Duplicate MaterialIDs make Single throw InvalidOperationException, which
                        // is retried like a busy database until the count runs out.
                        return list.Single();
                    }
                } catch (InvalidOperationException exception) {
                    Trace.Process.DebugWithStackTrace(exception.Message);
                    Trace.Process.Info("retry to get KT_Material {0}", materialID);
                    System.Threading.Thread.Sleep(AccessRetryWait);
                } catch (Exception exception) { // Database exception + LINQ exception.
                    Trace.Process.Error(exception);
                    return null;
                }
            }
            Trace.Process.Error("failed to get KT_Material {0}", materialID);
            return null;
        }
    }
}

/*
 * Manages materials held in the database through one shared instance: it looks rows up, creates,
 * copies, moves, restores, pairs and soft-deletes them. Reads go through Global.DC, and a Material
 * object is built for each row through Get. Copy and Restore hand the work to a MaterialHolder
 * inside a KTTransactionGroup. Delete and Move change the loaded objects, commit them once with
 * SubmitChanges, and only then raise OnUpdated for each changed material. Most entry points return
 * false, null, an empty list or -1 until Global.CManager is initialized.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;

using Global = Cytaria.Contents.Tools.Global;
using Conversion = Cytaria.Contents.Tools.Conversion;
using Utils = Cytaria.Contents.Tools.Utils;

using Third.Common;

#endregion Using

namespace Cytaria.Contents.Database
{
    public class MaterialBuilder : Builder
    {
        #region Initialization

        /// <summary>
        /// The constructor is protected, so outside code reaches the single instance through
        /// Instance; subclasses can still be constructed.
        /// </summary>
        protected MaterialBuilder()
        {
        }

        #endregion Initialization

        #region

        /// <summary>
        /// The shared instance is created once, when the class is first used, even before CManager
        /// is initialized; Instance decides whether to hand it out.
        /// </summary>
        private static readonly MaterialBuilder Builder = new MaterialBuilder();

        public static MaterialBuilder Instance
        {
            get
            {
                // Callers get null until CManager is initialized, so any code that runs early must
                // check the result.
                return !Global.CManager.IsInitialized ? null : Builder;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This overload has no initialization check; the two-argument overload adds one. The scope
        /// is completed only after the holder reports success. An early return or a caught
        /// exception disposes the scope without calling Complete.
        /// </summary>
        public virtual bool Copy(List<Material> materialHelpers, Bin binHelper, Base.ProgressCallback callback)
        {
            if (binHelper == null)
            {
                return false;
            }

            try
            {
                using (KTTransactionGroup scope = new KTTransactionGroup())
                using (var copyHolder = new MaterialHolder(callback))
                {
                    if (!copyHolder.Copy(materialHelpers, binHelper))
                    {
                        Logger.Process.Error("[FAILED] Copy materials {0}", materialHelpers.Count);
                        return false;
                    }

                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Debug(ex);
                return false;
            }

            return true;
        }

        public virtual bool Copy(List<Material> materialHelpers, Bin binHelper)
        {
            return Global.CManager.IsInitialized && Copy(materialHelpers, binHelper, null);
        }

        public IEnumerable<Material> Data()
        {
            // Every row in the material table goes through Get, and rows for which Get returns
            // null are dropped. The query is lazy, so Get runs again on every enumeration.
            return !Global.CManager.IsInitialized ? new List<Material>() : Global.DC.Material.Select(obj => Get(obj.MaterialID)).Where(helper => helper != null);
        }

        /// <summary>
        /// Soft-deletes materials and the playlists that depend on them by setting their recycle
        /// flag, then commits once. Pairing links on each deleted material are cleared on both
        /// sides first.
        /// </summary>
        public virtual bool Delete(List<Material> materialHelperList, Base.ProgressCallback callback)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            if (materialHelperList == null)
            {
                Logger.Trace.Process.Info("The source Material list is null.");
                return false;
            }

            //재귀 함수 : 현재 Material이 쓰이고(Playlist/Event)있는 Target Bin의 DerivedEvent를 가진 Playlist를 Target List에 담는다.
            //재귀 : Target Bin의 DerivedEvent를 가진 Playlist들의 연관된 Bin에서 삭제하고자 하는 Materials에서 사용하는 Playlist가 있는지 체크
            Func<Material, List<Material>, List<Material>> action = null;
            // This returns the playlists that use the given material through its derived events,
            // following chains of playlists recursively. It returns null as soon as any playlist
            // it reaches is locked. The list passed in holds playlists already collected, which
            // stops the same playlist from being added twice.
            action = (materialHelper, targetMaterialHelpers) =>
            {
                var newTargetMaterialHelperList = new List<Material>();
                foreach (var eventHelper in materialHelper.DerivedEventList)
                {
                    if (eventHelper == null)
                        continue;

                    var playlistHelper = eventHelper.PlaylistHelper;
                    if (playlistHelper == null)
                    {
                        Logger.Trace.Process.Info("Missing Playlist for Event({0})", eventHelper.EventName);
                        continue;
                    }

                    //lock된 playlist가 있을 경우에는 삭제하지 못 하도록 null을 리턴한다.
                    if (playlistHelper.Locked)
                    {
                        return null;
                    }

                    if (!targetMaterialHelpers.Contains(playlistHelper)) //현재 Material이 사용되는 Playlist(MaterialHelper)를 TargetMaterialHelper에 추가한다.
                    {
                        newTargetMaterialHelperList.Add(playlistHelper);
                    }

                    //List에 추가된 Playlist가 사용하고 있는 DerivedEvent를 가진 Playlist에서 사용하는지 체크하고 사용하고 있는 Playlist또한 삭제를 방해하지 않도록 한다.
                    if (playlistHelper.HaveDerivedEvent && action != null)
                    {
                        // Each recursive call gets a copy that includes the playlists found so far
                        // at this level. Deeper levels then skip them, but the caller's list is
                        // not changed.
                        var tmpTargetMaterialHelpers = new List<Material>(targetMaterialHelpers);
                        tmpTargetMaterialHelpers.AddRange(newTargetMaterialHelperList);
                        var _tmpTargetMaterialHelpers = action(playlistHelper, tmpTargetMaterialHelpers); //param에 넘겨주는 list는 Target Bin에 사용되는 Playlist(helper) 리스트들이 포함된 리스트 이다.
                        if (_tmpTargetMaterialHelpers == null)
                        {
                            return null;
                        }
                        newTargetMaterialHelperList.AddRange(_tmpTargetMaterialHelpers);
                    }
                }

                return newTargetMaterialHelperList;
            };

            // Null, locked and already recycled materials are dropped here and are never deleted.
            var tmpMaterialHelperList = materialHelperList.FindAll(obj => obj != null && !obj.Locked && !obj.Recycled);
            var targetMaterialHelperList = new List<Material>(tmpMaterialHelperList);
            // The query is lazy, so each action call runs while the loop iterates. A later call
            // therefore sees playlists added to targetMaterialHelperList by earlier calls. A null
            // result, caused by a locked playlist, drops only that material's dependent playlists;
            // the material itself stays in the target list.
            foreach (var tmp in from materialHelper in tmpMaterialHelperList.FindAll(obj => obj.HaveDerivedEvent)
                                select action(materialHelper, targetMaterialHelperList) into tmp
                                where tmp != null
                                select tmp)
            {
                targetMaterialHelperList.AddRange(tmp);
            }

            var index = 0;
            // The extra 1 is the final step reported after SubmitChanges. With 3 targets, maximum
            // is 4 and the calls are (0,4), (1,4), (2,4), then (3,4) after the commit. Skipped
            // targets do not advance index, so with one skipped the last call is (2,4).
            var maximum = callback == null ? 0 : targetMaterialHelperList.Count + 1;
            var executedMaterialList = new List<Material>();
            foreach (var target in targetMaterialHelperList)
            {
                // Targets whose CanDelete result counts as a failure under Conversion.IsFail are
                // left untouched and get no progress call.
                if (target == null || Conversion.IsFail(target.CanDelete()))
                    continue;

                var tmpTargetMaterialHelper = target.PairingMaterial;
                if (tmpTargetMaterialHelper != null)
                {
                    // If the partner is locked, the whole target is skipped: it is neither
                    // unpaired nor recycled.
                    if (tmpTargetMaterialHelper.Locked)
                    {
                        Logger.Trace.Process.Warn("Failed to release pairing {0} (Bin:{1})", tmpTargetMaterialHelper.MaterialName, tmpTargetMaterialHelper.Bin.FolderName);
                        continue;
                    }
                    target.PairingMaterial = null;
                    tmpTargetMaterialHelper.PairingMaterial = null;
                    // The partner is not recycled, but its pairing changed, so it is added to the
                    // notification list.
                    executedMaterialList.Add(tmpTargetMaterialHelper);
                }

                target.EnableRecycleFlag();
                executedMaterialList.Add(target);

                if (callback != null)
                {
                    callback(index++, maximum);
                }
            }

            // Nothing is notified if the commit fails; OnUpdated runs only for changes that
            // reached the database.
            if (!Global.DC.SubmitChanges())
            {
                return false;
            }

            if (callback != null)
            {
                callback(index, maximum);
            }

            foreach (var materialHelper in executedMaterialList)
            {
                OnUpdated(materialHelper, new MaterialEventArgs(materialHelper.MaterialID));
            }

            return true;
        }

        /// <summary>
        /// This adds the initialization check and deletes without progress reporting.
        /// </summary>
        public virtual bool Delete(List<Material> materialHelperList)
        {
            return Global.CManager.IsInitialized && Delete(materialHelperList, null);
        }

        /// <summary>
        /// An uninitialized manager returns an empty list before match is checked. A null match
        /// throws only once the manager is initialized.
        /// </summary>
        public IEnumerable<Material> Find(Predicate<KT_Material> match)
        {
            if (!Global.CManager.IsInitialized)
            {
                return new List<Material>();
            }

            if (match == null)
            {
                throw new ArgumentNullException();
            }

            return Utils.Select(Global.DC.Material, match).Select(e => Get(e.MaterialID)).Where(helper => helper != null);
        }

        /// <summary>
        /// When the row for the ID is missing, Remove is called with that ID before null is
        /// returned, so a stale entry is dropped on lookup.
        /// </summary>
        public Material Get(int? materialID)
        {
            if (!Global.CManager.IsInitialized)
            {
                return null;
            }

            if (!materialID.HasValue)
            {
                return null;
            }

            if (Query.GetKTMaterial(materialID.Value) == null)
            {
                Remove(materialID.Value);
                return null;
            }

            return Material.InheritedObject(materialID.Value);
        }

        public Material Get(KT_Material materialObject)
        {
            // materialObject must be non-null here; its MaterialID is read directly.
            return !Global.CManager.IsInitialized ? null : Get(materialObject.MaterialID);
        }

        /// <summary>
        /// Reassigns materials to another bin. Each one gets a name computed by Naming.Material for
        /// the target bin and a new update date, then everything is committed at once.
        /// </summary>
        public virtual bool Move(List<Material> materialHelperList, Bin binHelper, Base.ProgressCallback callback)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            if (materialHelperList == null)
            {
                Logger.Trace.Process.Info("The source Material list is null.");
                return false;
            }

            if (binHelper == null)
            {
                Logger.Trace.Process.Info("The target Bin is null.");
                return false;
            }

            // Materials already in the target bin, locked ones and recycled ones are filtered out.
            // They get no progress call and no notification.
            var tmpHelperList = materialHelperList.FindAll(obj => obj != null && obj.BinID != binHelper.BinID && !obj.Locked && !obj.Recycled);

            var index = 0;
            var maximum = callback == null ? 0 : tmpHelperList.Count + 1;
            foreach (var materialHelper in tmpHelperList.Where(materialHelper => materialHelper != null))
            {
                using (var naming = new Naming.Material(materialHelper.MaterialName, binHelper.BinID))
                {
                    materialHelper.MaterialName = naming.Name;
                    materialHelper.BinID = binHelper.BinID;
                    materialHelper.SetUpdateDate();
                }

                if (callback != null)
                {
                    callback(index++, maximum);
                }
            }

            // On failure, no final progress call is made and no OnUpdated event is raised.
            if (!Global.DC.SubmitChanges())
            {
                return false;
            }

            if (callback != null)
            {
                callback(index, maximum);
            }

            // Notifications go to every filtered material, because each one was changed in the
            // loop.
            foreach (var materialHelper in tmpHelperList)
            {
                OnUpdated(materialHelper, new MaterialEventArgs(materialHelper.MaterialID));
            }

            return true;
        }

        public virtual bool Move(List<Material> materialHelperList, Bin binHelper)
        {
            return Global.CManager.IsInitialized && Move(materialHelperList, binHelper, null);
        }

        public bool Pairing(Material materialHelper1, Material materialHelper2)
        {
            if (!Global.CManager.IsInitialized)
            {
                return false;
            }

            // A null on either side fails at once, and ReleasePairing is not called.
            if (materialHelper1 == null || materialHelper2 == null)
            {
                return false;
            }

            //패어링 실패 하면 Pairing된 Material 관련된 정보가 남아 있을 수 있어 ReleasePairing() 메소드를 호출한다.
            if (!materialHelper1.Pairing(materialHelper2))
            {
                materialHelper1.ReleasePairing();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The list passed in is extended in place with extra materials before restoring, so the
        /// caller sees the additions. This overload has no initialization check.
        /// </summary>
        public virtual bool Restore(List<Material> materialHelperList, Base.ProgressCallback callback)
        {
            var derivedMaterialHelpers = new List<Material>();
            // First level: recycled materials used by events of playlists in the request are
            // added, each once. Ones already requested are skipped.
            foreach (var eventHelper in from playlistHelper in materialHelperList.OfType<Playlist>()
                                        from eventHelper in playlistHelper.EventList
                                        where eventHelper.Material.Recycled && !derivedMaterialHelpers.Contains(eventHelper.Material) && !materialHelperList.Contains(eventHelper.Material)
                                        select eventHelper)
            {
                derivedMaterialHelpers.Add(eventHelper.Material);
            }

            materialHelperList.AddRange(derivedMaterialHelpers);

            // Second level: the same search over playlists added by the first level. Materials
            // reached only through deeper playlists are not added.
            var derivedMaterialHelpers2 = new List<Material>();
            foreach (var eventHelper in from playlistHelper in derivedMaterialHelpers.OfType<Playlist>()
                                        from eventHelper in playlistHelper.EventList
                                        where eventHelper.Material.Recycled && !derivedMaterialHelpers.Contains(eventHelper.Material) && !materialHelperList.Contains(eventHelper.Material) && !derivedMaterialHelpers2.Contains(eventHelper.Material)
                                        select eventHelper)
            {
                derivedMaterialHelpers2.Add(eventHelper.Material);
            }

            materialHelperList.AddRange(derivedMaterialHelpers2);

            try
            {
                // As in Copy, Complete is reached only when the holder's Restore succeeds.
                using (KTTransactionGroup scope = new KTTransactionGroup())
                using (var restoreHolder = new MaterialHolder(callback))
                {
                    if (!restoreHolder.Restore(materialHelperList))
                    {
                        Logger.Process.Error("[FAILED] Restore materials {0}", materialHelperList.Count);
                        return false;
                    }

                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Debug(ex);
                return false;
            }

            return true;
        }

        public virtual bool Restore(List<Material> materialHelperList)
        {
            return Global.CManager.IsInitialized && Restore(materialHelperList, null);
        }

        /// <summary>
        /// This creates a plain material: the given name is not forced, it is not a subclip, and
        /// there is no source material.
        /// </summary>
        internal int Create(string materialName, int binID, long playLength)
        {
            return Create(materialName, binID, playLength, false, false, null);
        }

        /// <summary>
        /// Returns the new MaterialID, or -1 when validation, naming or the insert fails. A null
        /// name throws instead of returning -1.
        /// </summary>
        internal int Create(string materialName, int binID, long playLength, bool forceUseMaterialNameFlag, bool subclipFlag, Material materialHelper)
        {
            if (materialName == null)
            {
                throw new ArgumentNullException();
            }

            if (materialName == string.Empty)
            {
                return -1;
            }

            if (Query.GetBin(binID) == null)
            {
                return -1;
            }

            // A subclip needs a source material, because its audio level and timecode are copied
            // from it below.
            if (subclipFlag && materialHelper == null)
            {
                return -1;
            }

            try
            {
                // The stored name comes from Naming.Material for the bin, with
                // forceUseMaterialNameFlag passed through, so it need not equal materialName.
                using (var naming = new Naming.Material(materialName, binID, forceUseMaterialNameFlag))
                {
                    // Subclips get a thumbnail frame of -1 and inherit audio and timecode values
                    // from materialHelper. Other materials use the configured default thumbnail
                    // position and zero for those fields. The record starts unlocked, not recycled
                    // and unpaired.
                    var kt = new KT_Material
                    {
                        MaterialName = naming.Name,
                        BinID = binID,
                        PlayLength = playLength,
                        ThumbnailFrame = subclipFlag ? -1 : Third.Config.Bin.Thumbnail.DefaultPosition.Item.ToLong(),
                        Lock = 0,
                        AudioLevel = subclipFlag ? (int)materialHelper.DetailedAudioLevel : 0,
                        TimecodeFrame = subclipFlag ? materialHelper.TimeCodeFrame : 0,
                        TimecodeMode = subclipFlag ? materialHelper.MaterialObject.TimecodeMode : (byte)0,
                        CreateDate = DateTime.Now,
                        UpdateDate = DateTime.Now,
                        RecycleFlag = 0,
                        PairingID = null,
                        DetailedAudioLevel = subclipFlag ? materialHelper.DetailedAudioLevel : 0
                    };

                    // kt is passed by ref, and its MaterialID is read only after a successful
                    // insert.
                    return !Global.DC.Insert(ref kt) ? -1 : kt.MaterialID;
                }
            }
            catch (Exception ex)
            {
                Logger.Trace.Process.Error(ex);
                return -1;
            }
        }

        #endregion
    }
}

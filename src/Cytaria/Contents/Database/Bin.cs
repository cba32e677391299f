/*
 * Wraps one KT_Bin database row as a folder of materials, with properties that fall back to
 * defaults while Global.CManager is not initialized. The FolderPath, FolderType and Guid setters
 * write straight to the row and submit through Global.DC, logging failures instead of throwing.
 * Delete, Duplicate and Restore pass to private Subr methods that act on the materials from
 * MaterialList, then raise database-changed and updated or deleted events. CanDelete and CanRename
 * run matching checks ahead of time and return a CmResult instead of a bool. A Bin is made by the
 * private constructor and gets its row from Initialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Third.Common.Application;
using static Third.Common.Logger;

using static Cytaria.Contents.Database.Base;
using static Cytaria.Contents.Naming;
using static Cytaria.Contents.Transfer.Import;

using Global = Cytaria.Contents.Tools.Global;
using Conversion = Cytaria.Contents.Tools.Conversion;
using Utils = Cytaria.Contents.Tools.Utils;

namespace Cytaria.Contents.Database
{
    public partial class Bin : Helper
    {
        #region members
        /// <summary>
        /// Backing row, null until Initialize finds a KT_Bin; every property except ToString
        /// dereferences it through BinObject with no null check.
        /// </summary>
        private KT_Bin _binObject;
        #endregion

        #region constructor / destructor
        /// <summary>
        /// Private, so a Bin can only be created from inside the class; Initialize attaches the row
        /// afterwards.
        /// </summary>
        private Bin()
        {

        }
        #endregion

        #region properties
        // membership
        public Int32 BinID
        {
            get
            {
            // -1 falls outside the positive IDs that DuplicateSubr accepts from Bin.Create, so it
            // cannot match a real Bin.
            if (!Global.CManager.IsInitialized) return (-1);
                return (BinObject.BinID);
            }
        }
        public KT_Bin BinObject
        {
            get
            {
                if (!Global.CManager.IsInitialized) return (null);

                return (_binObject);
            }
            private set
            {
                _binObject = value;
            }
        }
        public String FolderName
        {
            get
            {
                if (!Global.CManager.IsInitialized) return (String.Empty);

                return (BinObject.FolderName);
            }
            private set
            {
                // Changes only the in-memory row; Rename submits it afterwards.
                BinObject.FolderName = value;
            }
        }
        public String FolderPath
        {
            get
            {
                if (!Global.CManager.IsInitialized) return (String.Empty);

                return (BinObject.FolderPath);
            }
            internal set
            {
                try
                {
                    // A 255-character path is accepted; 256 or more is logged and leaves the row
                    // unchanged. A null value throws on Length, and the catch below logs it.
                    if (value.Length > 255)
                    {
                        Process.Error("Bin FolderPath length must be shorter than 255 characters ({0}:{1})", value.Length, value);
                        return;
                    }

                    BinObject.FolderPath = value;
                    // A false result is only logged at debug level; the row object keeps the new
                    // value either way.
                    if (!Global.DC.SubmitChanges())
                    {
                        Trace.Process.Debug("Failed to set Bin.FolderPath to {0}", value);
                    }
                }
                catch (Exception e)
                {
                    Trace.Process.Info(e);
                }
            }
        }
        public BinFolderType FolderType
        {
            get
            {
                if (!Global.CManager.IsInitialized) return (BinFolderType.DB);
                // The column is nullable, and both null and the uninitialized case map to DB; the
                // cast accepts any integer, whether or not it is a defined BinFolderType member.
                Int32? type = BinObject.FolderType;
                if (type != null)
                {
                    return ((BinFolderType)type);
                }
                return (BinFolderType.DB);
            }
            internal set
            {
                try
                {
                    BinObject.FolderType = (Int32)value;
                    if (!Global.DC.SubmitChanges())
                    {
                        Trace.Process.Debug("Failed to set Bin.FolderType to {0}", value);
                    }
                }
                catch (Exception e)
                {
                    Trace.Process.Info(e);
                }
            }
        }
        public String Guid
        {
            get
            {
                if (!Global.CManager.IsInitialized) return (String.Empty);
                return (BinObject.Guid);
            }
            internal set
            {
                try
                {
                    BinObject.Guid = value;
                    if (!Global.DC.SubmitChanges())
                    {
                        Trace.Process.Debug("Failed to set Bin.Guid to {0}", value);
                    }
                }
                catch (Exception e)
                {
                    Trace.Process.Info(e);
                }
            }
        }
        public bool IsTemporary
        {
            get
            {
                if (Global.CManager.IsInitialized)
                {
                    // Only the value 1 counts as temporary; 0 or any other value does not.
                    return (BinObject.TemporaryFlag == 1);
                }
                return (false);
            }
        }
        public IEnumerable<Material> MaterialList
        {
            get
            {
                if (!Global.CManager.IsInitialized)
                {
                    // An empty list rather than null, so callers can enumerate without checking.
                    IEnumerable<Material> materials = new List<Material>();
                    return (materials);
                }

                // Filters on BinID alone, so recycled materials are included; each caller filters
                // on Recycled itself.
                return (Global.CManager.Material.Find(obj => obj.BinID == BinID));
            }
        }
        public bool Recycled
        {
            get
            {
                // The && short-circuits, so BinObject is never read while uninitialized.
                return (Global.CManager.IsInitialized && (BinObject.RecycleFlag == 1));
            }
            private set
            {
                // Only sets the row; DeleteSubr and RestoreOnlyFolder submit after changing it.
                BinObject.RecycleFlag = (byte)(value ? 1 : 0);
            }
        }
        #endregion

        #region methods (public)
        public CmResult CanDelete()
        {
            if (!Global.CManager.IsInitialized)
            {
                return (CmResult.FailDatabaseNotInitialized);
            }

            // A Bin that still has an import task running cannot be deleted.
            if (Cytaria.Contents.Transfer.Import.Engine.HaveActiveTask(BinID))
            {
                return (CmResult.FailMaterialTransferring);
            }

            // A Material in Recorders
            bool isNotLoaded;
            lock (Manager.RecorderSyncObject)
            {
                // True when every recorder channel either has no active content or holds content
                // from another Bin. For example, if one channel holds content with BinID 7 and
                // this Bin is 7, the result is false and FailMaterialLoaded is returned.
                isNotLoaded = ChannelTypeExtension.GetRecorderChannels().All(x => (!Global.CManager.ActiveContents.ContainsKey(x) || (Global.CManager.ActiveContents[x].BinID != BinID)));
            }
            if (!isNotLoaded)
            {
                return (CmResult.FailMaterialLoaded);
            }

            // Materials outside a temporary Bin
            if (BinObject.TemporaryFlag != 1)
            {
                // Temporary Bins skip this check. Otherwise the first non-recycled material whose
                // own CanDelete fails is found, and CanDelete is called again to return its
                // specific result.
                Material material = MaterialList.FirstOrDefault(obj => !obj.Recycled && Conversion.IsFail(obj.CanDelete()));
                if (material != null) return (material.CanDelete());
            }

            return (CmResult.Success);
        }
        public CmResult CanRename(String folderName)
        {
            if (!Global.CManager.IsInitialized)
            {
                return (CmResult.FailDatabaseNotInitialized);
            }

            if (String.IsNullOrEmpty(folderName))
            {
                return (CmResult.FailArgumentNull);
            }

            String oldFolderName = FolderName;
            String newFolderName = folderName;
            if (IsTemporary)
            {
                // For temporary Bins, ':' and '\' become '_' in both names before the check, so
                // "C:\clips" is compared as "C__clips".
                oldFolderName = Regex.Replace(oldFolderName, @"[:\\]", "_");
                newFolderName = Regex.Replace(newFolderName, @"[:\\]", "_");
            }
            CmResult result = Utils.CommonDbOperationCheck(newFolderName, oldFolderName, Recycled);
            // Material checks run only when the name check succeeds and the requested name differs
            // from the current one by an exact, case-sensitive comparison.
            if (Conversion.IsSuccess(result) && (folderName != FolderName))
            {
                // Materials in the target Bin
                Material material = MaterialList.FirstOrDefault(obj => !obj.Recycled && !obj.Locked && Conversion.IsFail(obj.CheckOperation()));
                if (material != null)
                {
                    // Locked and recycled materials are skipped; the first failing material's
                    // CheckOperation is run again to return its result.
                    result = material.CheckOperation();
                }
            }

            return (result);
        }
        public bool CheckRestoreConflict()
        {
            // True when Query.GetBin finds a Bin under this FolderName; GetRestoreTargetBinID then
            // restores into that Bin instead.
            return (Global.CManager.IsInitialized && (Query.GetBin(FolderName) != null));
        }
        public bool CheckRestoreConflictInnerMaterials()
        {
            if (Global.CManager.IsInitialized)
            {
                // Clip
                if (Global.CManager.Clip.CheckRestoreConflict(BinID).Any())
                {
                    return (true);
                }

                // Playlist
                if (Global.CManager.Playlist.CheckRestoreConflict(BinID).Any())
                {
                    return (true);
                }
            }
            return (false);
        }
        public bool Delete()
        {
            return (Global.CManager.IsInitialized && DeleteSubr(null));
        }
        public bool Delete(ProgressCallback callback)
        {
            return (Global.CManager.IsInitialized && DeleteSubr(callback));
        }
        public bool Duplicate()
        {
            // The copy is requested under the current folder name, passed to Bin.Create in
            // DuplicateSubr.
            return (Global.CManager.IsInitialized && Duplicate(BinObject.FolderName));
        }
        public bool Duplicate(ProgressCallback callback)
        {
            return (Global.CManager.IsInitialized && Duplicate(BinObject.FolderName, callback));
        }
        public bool Rename(String folderName)
        {
            if (!Global.CManager.IsInitialized)
            {
                return (false);
            }

            if (String.IsNullOrEmpty(folderName))
            {
                return (false);
            }

            // An identical name succeeds without submitting or raising events.
            if (folderName == FolderName)
            {
                return (true);
            }

            // A change of case only, such as "news" to "News", is assigned as given; any other
            // name goes through Naming.Bin, and its Name becomes the folder name.
            if (!String.IsNullOrEmpty(FolderName) && (folderName.ToLower() == FolderName.ToLower()))
            {
                FolderName = folderName;
            }
            else
            {
                using (Naming.Bin BinNaming = new Naming.Bin(folderName))
                {
                    FolderName = BinNaming.Name;
                }
            }
            // On a failed submit, FolderName has already changed in memory, and no events are
            // raised.
            if (!Global.DC.SubmitChanges())
            {
                return (false);
            }

            // event
            OnDatabaseChanged(EventTable.Bin, EventCode.Rename, BinObject.BinID);
            // Events fire only after the rename has been submitted.
            OnUpdated(this, new SenderEventArgs(BinObject.BinID));
            return (true);
        }
        public bool Restore()
        {
            return (Global.CManager.IsInitialized && RestoreSubr(null));
        }
        public bool Restore(ProgressCallback callback)
        {
            return (Global.CManager.IsInitialized && RestoreSubr(callback));
        }
        public override string ToString()
        {
            if (!Global.CManager.IsInitialized) return (String.Empty);

            // BinObject can still be null here when Initialize did not find a row.
            if (BinObject != null)
            {
                return (BinObject.FolderName);
            }
            return (base.ToString());
        }
        #endregion

        #region methods (private)
        // recycle flag
        internal void DisableRecycleFlag()
        {
            // Not persisted here; callers such as RestoreOnlyFolder submit it.
            Recycled = false;
        }
        private void DeleteTable()
        {
            try
            {
                // True from Delete ends here; a false result or an exception is only logged, and
                // the caller gets no result.
                if (Global.DC.Delete(BinObject))
                {
                    return;
                }

                Trace.Process.Debug("[FAILED] Delete Bin({0}:{1})", BinID, FolderName);
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
            }
        }
        private bool Duplicate(String folderName)
        {
            return (DuplicateSubr(folderName, null));
        }
        private bool Duplicate(String folderName, ProgressCallback callback)
        {
            return (DuplicateSubr(folderName, callback));
        }
        private bool DuplicateSubr(String folderName, ProgressCallback callback)
        {
            if (String.IsNullOrEmpty(folderName))
            {
                // Thrown before the try block, so it reaches the caller instead of being logged.
                throw (new ArgumentNullException());
            }

            // Recycled Bins are not duplicated.
            if (Recycled)
            {
                return (false);
            }

            try
            {
                // target bin
                Int32 targetId = Global.CManager.Bin.Create(folderName);
                // A non-positive ID from Bin.Create counts as failure.
                if (targetId <= 0)
                {
                    Trace.Process.Error("failed to create Bin ({0})", folderName);
                    return (false);
                }

                // Material
                if (!Global.CManager.Material.Copy(MaterialList.Where(obj => !obj.Recycled).ToList(), Global.CManager.Bin.Get(targetId), callback))
                {
                    // Only non-recycled materials were passed to the copy into the new Bin.
                    Process.Error("[FAILED] copy materials in Bin {0}", FolderName);
                    return (false);
                }
            }
            catch (Exception e)
            {
                Trace.Process.Error(e);
                return (false);
            }
            return (true);
        }
        private void EnableRecycleFlag()
        {
            Recycled = true;
        }
        private bool DeleteSubr(ProgressCallback callback)
        {
            // Uses the same import-task and recorder checks as CanDelete but returns false, and
            // skips the per-material CanDelete check; the public Delete overloads have already
            // checked initialization.
            if (Cytaria.Contents.Transfer.Import.Engine.HaveActiveTask(BinID))
            {
                return (false);
            }

            bool isNotLoaded;
            lock (Manager.RecorderSyncObject)
            {
                isNotLoaded = ChannelTypeExtension.GetRecorderChannels().All(x => (!Global.CManager.ActiveContents.ContainsKey(x) || (Global.CManager.ActiveContents[x].BinID != BinID)));
            }
            if (!isNotLoaded)
            {
                return (false);
            }

            try
            {
                if (!Global.CManager.Material.Delete(MaterialList.Where(obj => !obj.Recycled && !obj.Locked).ToList(), callback))
                {
                    // Only materials that are neither recycled nor locked were passed to
                    // Material.Delete.
                    Process.Error("[FAILED] delete materials in Bin {0}", FolderName);
                    return (false);
                }

                // Recycle the Bin once no materials remain in it
                if (!Query.GetMaterialList(BinID).Any())
                {
                    // Reached only when Query.GetMaterialList returns nothing for this Bin. If any
                    // material remains, such as a locked one, the Bin is not recycled and no
                    // events fire, yet the method returns true.
                    EnableRecycleFlag();
                    if (!Global.DC.SubmitChanges())
                    {
                        return (false);
                    }

                    // event
                    OnDatabaseChanged(EventTable.Bin, EventCode.Delete, BinID);
                    OnDeleted(this, new SenderEventArgs(BinID));
                }
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
                return (false);
            }
            return (true);
        }
        private Boolean RestoreSubr(ProgressCallback callback)
        {
            // Restores only recycled materials and leaves the Bin's own RecycleFlag unchanged;
            // RestoreOnlyFolder clears that flag.
            try
            {
                // Material
                if (!Global.CManager.Material.Restore(MaterialList.Where(obj => obj.Recycled).ToList(), callback))
                {
                    Process.Error("[FAILED] restore materials in the recycled Bin {0}", FolderName);
                    return (false);
                }
            }
            catch (Exception e)
            {
                Trace.Process.Debug(e);
                return (false);
            }

            // event
            OnDatabaseChanged(EventTable.Bin, EventCode.Restore, BinID);
            // Reached only when Material.Restore succeeded without throwing.
            OnUpdated(this, new SenderEventArgs(BinID));
            return (true);
        }
        #endregion
    }
}

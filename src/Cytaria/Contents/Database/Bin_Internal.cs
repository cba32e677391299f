/*
 * Internal Bin operations: pick the Bin that a recycled Bin's contents should go back to, attach
 * the KT_Bin row by ID, restore only the folder's recycle flag, and remove a temporary Bin with
 * its clips' files, marker data and media inside one KTTransactionGroup.
 */
using System.Linq;

using static Third.Common.Logger;
using static Cytaria.Contents.Database.Base;
using Global = Cytaria.Contents.Tools.Global;

namespace Cytaria.Contents.Database
{
    public partial class Bin
    {
        #region methods (internal)
        internal int GetRestoreTargetBinID()
        {
            int targetId;

            // On a name conflict, the existing Bin's ID is returned and this Bin stays recycled.
            // Otherwise this Bin's flag is cleared without a submit, and its own ID is returned.
            // -1 means the second lookup found nothing.
            if (CheckRestoreConflict())
            {
                Bin bin = Query.GetBin(FolderName);
                if (bin == null)
                {
                    Trace.Process.Error("no such Bin({0})", FolderName);
                    return (-1);
                }
                targetId = bin.BinID;
            }
            else
            {
                DisableRecycleFlag();
                targetId = BinID;
            }

            return (targetId);
        }
        internal Bin Initialize(int id)
        {
            if (!IsInitialized) return (null);

            // A missing row yields null, so callers must check the result before use.
            BinObject = Query.GetKTBin(id);
            if (BinObject == null)
            {
                Trace.Process.Error("missing KT_Bin object (BinID: {0})", id);
                return (null);
            }

            return (this);
        }
        internal bool ForceDeleteTemporary(ProgressCallback callback)
        {
            // Only Bins with TemporaryFlag 1 are force-deleted; any other Bin returns false at
            // once.
            if (BinObject.TemporaryFlag != 1)
            {
                return (false);
            }

            // ここは、一つのトランザクションで消さないと親のClipを先に消してしまってClipに含まれているMaterialが削除されてしまう問題が発生します
            using (KTTransactionGroup trans = new KTTransactionGroup())
            {
                // Temporary Clip objects
                KT_Clip[] clips = Query.GetTemporaryClipObjects(BinID).ToArray();

                // ThumbnailFile
                // FilmstripFile
                foreach (KT_Clip clip in clips)
                {
                    // Thumbnail and filmstrip files are removed before any database delete, so
                    // they are already gone if a later step returns false.
                    ThumbnailUtils.RemoveClipThumbnailFile(clip.ClipID);
                    FilmstripUtils.RemoveClipFilmstripFile(clip.ClipID);
                }

                // MarkerData
                if (!Global.DC.DeleteAll(clips.SelectMany(clip => clip.MarkerData)))
                {
                    return (false);
                }

                // Media
                var mediaList = Query.GetTemporaryMediaObjects(BinID).ToList();

                // The media list was gathered while the Bin row still existed. DeleteTable returns
                // no result, so only the two DeleteAll calls decide whether Complete is reached.
                DeleteTable();

                if (!Global.DC.DeleteAll(mediaList))
                {
                    return false;
                }

                trans.Complete();
            }

            return (true);
        }
        internal bool RestoreOnlyFolder()
        {
            // Clears and submits the folder's own flag only; its materials are left as they are.
            DisableRecycleFlag();

            if (!Global.DC.SubmitChanges())
            {
                return (false);
            }

            // event
            OnDatabaseChanged(EventTable.Bin, EventCode.Restore, BinID);
            OnUpdated(this, new SenderEventArgs(BinID));

            return (true);
        }
        #endregion
    }
}

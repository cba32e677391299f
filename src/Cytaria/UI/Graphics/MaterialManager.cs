/*
 * Builds lists and single lookups of materials by pairing rows of the contents database's Material
 * table with rows of its Clip or Playlist tables on MaterialID, and wraps each pair in a
 * MaterialClipObject or MaterialPlaylistObject. All queries go through one shared database manager
 * held in a static field. The list methods gather clips first and playlists second. The
 * recycleFlag overloads keep either only rows whose RecycleFlag is 1 or only the others. Tag
 * search turns matching tag values into material IDs and then reuses the single-material lookups,
 * and query exceptions are written to the console instead of being thrown.
 */
using Cytaria.Contents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytaria.UI.Graphics
{
    // The contents database manager, not the UI core's Cytaria.UI.Manager of the enclosing namespace.
    using Manager = Cytaria.Contents.Manager;

    /// <summary>
    /// Every member is static and reads the database through m_dbMan.
    /// </summary>
    public class MaterialManager
    {
        /// <summary>
        /// Read once from Manager.Instance during type initialization; every query uses its
        /// Context, so all lookups work against the same context.
        /// </summary>
        private static readonly Manager m_dbMan = Manager.Instance;

        /// <summary>
        /// Returns clips followed by playlists with no RecycleFlag filtering, so recycled materials
        /// are included.
        /// </summary>
        public static List<MaterialObject> GetMaterialList()
        {
            List<MaterialObject> materialList = new List<MaterialObject>();

            materialList.AddRange(GetClipList().ToArray());
            materialList.AddRange(GetPlaylistList().ToArray());

            return materialList;
        }

        /// <summary>
        /// Each Material row is paired with each Clip row, and only pairs with equal MaterialID are
        /// kept. A material with two clip rows therefore yields two entries, and one with no clip
        /// row yields none.
        /// </summary>
        public static List<MaterialClipObject> GetClipList()
        {
            List<MaterialClipObject> clipList = new List<MaterialClipObject>();

            try
            {
                foreach(var a in (from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                                  from cRow in m_dbMan.Context.Clip.Cast<KT_Clip>()
                                  select new { mRow, cRow }).Where(a => (a.mRow.MaterialID == a.cRow.MaterialID)).Select(a => new { a.mRow, a.cRow }))
                {
                    var materialClipObject = new MaterialClipObject(a.mRow, a.cRow);
                    clipList.Add(materialClipObject);
                }
            }
            catch(Exception e1)
            {
                // The failure is only printed. Entries added before the exception stay in the
                // returned list, so callers get a partial or empty list rather than an exception.
                Console.WriteLine(e1.Message);
            }

            return clipList;
        }

        /// <summary>
        /// Same pairing as GetClipList, but against the Playlist table, again without recycle
        /// filtering.
        /// </summary>
        public static List<MaterialPlaylistObject> GetPlaylistList()
        {
            List<MaterialPlaylistObject> playlistList = new List<MaterialPlaylistObject>();

            try
            {
                foreach(var a in (from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                                  from pRow in m_dbMan.Context.Playlist.Cast<KT_Playlist>()
                                  select new { mRow, pRow }).Where(a => (a.mRow.MaterialID == a.pRow.MaterialID)).Select(a => new { a.mRow, a.pRow }))
                {
                    var materialPlaylistObject = new MaterialPlaylistObject(a.mRow, a.pRow);
                    playlistList.Add(materialPlaylistObject);
                }
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }

            return playlistList;
        }

        /// <summary>
        /// Keeps the same clips-then-playlists order as the parameterless overload, with both
        /// halves filtered by the same recycleFlag.
        /// </summary>
        public static List<MaterialObject> GetMaterialList(bool recycleFlag)
        {
            List<MaterialObject> materialList = new List<MaterialObject>();

            materialList.AddRange(GetClipList(recycleFlag).ToArray());
            materialList.AddRange(GetPlaylistList(recycleFlag).ToArray());

            return materialList;
        }

        public static List<MaterialClipObject> GetClipList(bool recycleFlag)
        {
            List<MaterialClipObject> clipList = new List<MaterialClipObject>();

            try
            {
                // The ^ operator binds tighter than &&, so the test is equal IDs and ((RecycleFlag
                // != 1) XOR recycleFlag). With recycleFlag false, a row with RecycleFlag 0 gives
                // true ^ false = true and is kept. With recycleFlag true, that row gives true ^
                // true = false, and only RecycleFlag 1 rows pass, since false ^ true = true.
                foreach(var a in (from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                                  from cRow in m_dbMan.Context.Clip.Cast<KT_Clip>()
                                  select new { mRow, cRow }).Where(a => ((a.mRow.MaterialID == a.cRow.MaterialID) && (a.mRow.RecycleFlag != 1) ^ recycleFlag)).Select(a => new { a.mRow, a.cRow }))
                {
                    var materialClipObject = new MaterialClipObject(a.mRow, a.cRow);
                    clipList.Add(materialClipObject);
                }
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }

            return clipList;
        }

        public static List<MaterialPlaylistObject> GetPlaylistList(bool recycleFlag)
        {
            List<MaterialPlaylistObject> playlistList = new List<MaterialPlaylistObject>();

            try
            {
                // Same XOR filter as in GetClipList(bool), applied to material and playlist pairs.
                foreach(var a in (from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                                  from pRow in m_dbMan.Context.Playlist.Cast<KT_Playlist>()
                                  select new { mRow, pRow }).Where(a => ((a.mRow.MaterialID == a.pRow.MaterialID) && (a.mRow.RecycleFlag != 1) ^ recycleFlag)).Select(a => new { a.mRow, a.pRow }))
                {
                    var materialPlaylistObject = new MaterialPlaylistObject(a.mRow, a.pRow);
                    playlistList.Add(materialPlaylistObject);
                }
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }

            return playlistList;
        }

        /// <summary>
        /// The clip lookup is tried first and wins. It ignores RecycleFlag, while the playlist
        /// lookup skips recycled rows, so a recycled clip is returned here but a recycled playlist
        /// gives null.
        /// </summary>
        public static MaterialObject GetMaterialObject(int materialID)
        {
            MaterialClipObject materialClipObject = GetMaterialClipObjectFromMaterialID(materialID);

            if(materialClipObject != null)
                return materialClipObject;

            MaterialPlaylistObject materialPlaplistObject = GetMaterialPlaylistObjectFromMaterialID(materialID);

            if(materialPlaplistObject != null)
                return materialPlaplistObject;

            return null;
        }

        public static MaterialClipObject GetClipObject(int clipID)
        {
            MaterialClipObject materialClipObject = null;

            try
            {
                var list = from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                           from cRow in m_dbMan.Context.Clip.Cast<KT_Clip>()
                           select new { mRow, cRow };

                // Filters by ClipID only and not by RecycleFlag, so recycled clips are found as
                // well.
                var r = list.Where(a => (a.mRow.MaterialID == a.cRow.MaterialID && a.cRow.ClipID == clipID)).Select(a => new { a.mRow, a.cRow });

                // Any and each First call enumerate the query again. When several pairs match, the
                // first in enumeration order is used.
                if(r.Any())
                    materialClipObject = new MaterialClipObject(r.First().mRow, r.First().cRow);
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }

            return materialClipObject;
        }

        public static MaterialPlaylistObject GetPlaylistObject(int playlistID)
        {
            MaterialPlaylistObject materialPlaylistObject = null;

            try
            {
                var list = from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                           from pRow in m_dbMan.Context.Playlist.Cast<KT_Playlist>()
                           select new { mRow, pRow };

                // Unlike GetClipObject, a playlist whose material has RecycleFlag 1 is treated as
                // not found, and null is returned.
                var r = list.Where(a => (a.mRow.MaterialID == a.pRow.MaterialID && a.pRow.PlaylistID == playlistID && a.mRow.RecycleFlag != 1)).Select(a => new { a.mRow, a.pRow });

                if(r.Any())
                    materialPlaylistObject = new MaterialPlaylistObject(r.First().mRow, r.First().pRow);
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }

            return materialPlaylistObject;
        }

        /// <summary>
        /// Returns null when no clip row shares the material ID or when the query throws.
        /// </summary>
        private static MaterialClipObject GetMaterialClipObjectFromMaterialID(int materialID)
        {
            MaterialClipObject materialClipObject = null;

            try
            {
                var list = from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                           from cRow in m_dbMan.Context.Clip.Cast<KT_Clip>()
                           select new { mRow, cRow };

                var r = list.Where(a => (a.mRow.MaterialID == a.cRow.MaterialID && a.mRow.MaterialID == materialID)).Select(a => new { a.mRow, a.cRow });

                if(r.Any())
                    materialClipObject = new MaterialClipObject(r.First().mRow, r.First().cRow);
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }

            return materialClipObject;
        }

        private static MaterialPlaylistObject GetMaterialPlaylistObjectFromMaterialID(int materialID)
        {
            MaterialPlaylistObject materialPlaylistObject = null;

            try
            {
                var list = from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                           from pRow in m_dbMan.Context.Playlist.Cast<KT_Playlist>()
                           select new { mRow, pRow };

                var r = list.Where(a => (a.mRow.MaterialID == a.pRow.MaterialID && a.mRow.MaterialID == materialID && a.mRow.RecycleFlag != 1)).Select(a => new { a.mRow, a.pRow });

                if(r.Any())
                    materialPlaylistObject = new MaterialPlaylistObject(r.First().mRow, r.First().pRow);
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }

            return materialPlaylistObject;
        }

        /// <summary>
        /// Matches only RecycleFlag 1, the reverse of GetMaterialPlaylistObjectFromMaterialID. It
        /// has no try/catch, so a query exception reaches the caller.
        /// </summary>
        private static MaterialPlaylistObject GetRecycledPlaylistObjectFromMaterialID(int materialID)
        {
            var r = (from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                     from pRow in m_dbMan.Context.Playlist.Cast<KT_Playlist>()
                     select new { mRow, pRow }).Where(a => (a.mRow.MaterialID == a.pRow.MaterialID && a.mRow.MaterialID == materialID && a.mRow.RecycleFlag == 1));

            return r.Any() ? new MaterialPlaylistObject(r.First().mRow, r.First().pRow) : null;
        }

        public static List<MaterialObject> GetMaterialListBySearchingTag(string keyword, bool recycleFlag)
        {
            List<MaterialObject> materialList = new List<MaterialObject>();

            try
            {
                // Tag values containing the keyword are joined to Tag rows on TagID and reduced to
                // distinct material IDs. A material with several matching tag values is therefore
                // looked up once.
                foreach(var materialID in ((from nRow in m_dbMan.Context.TagNvarchar.Cast<KT_TagNvarchar>()
                                            from tRow in m_dbMan.Context.Tag.Cast<KT_Tag>()
                                            select new { nRow, tRow }).Where(a => (a.nRow.TagValue.Contains(keyword) && a.nRow.TagID == a.tRow.TagID)).Select(a => a.tRow.MaterialID)).Distinct())
                {
                    // Example with recycleFlag false: a clip material with RecycleFlag 1 is
                    // returned here, then (RecycleFlag != 1) is false and false ^ false = false,
                    // so it is dropped. With recycleFlag true, false ^ true = true keeps it.
                    var materialObject = GetMaterialObject(materialID);

                    // This fallback only changes the result for recycled playlists, because
                    // GetMaterialObject already returns clips whatever their RecycleFlag. With
                    // recycleFlag false, such a material stays null and is skipped.
                    if(materialObject == null && recycleFlag)
                        materialObject = GetRecycledPlaylistObjectFromMaterialID(materialID);

                    // A material whose playlist row has RecycleFlag 1 comes back null from
                    // GetMaterialObject, so it is looked up separately when recycleFlag is true.
                    // Recycled clips and playlists then reach this XOR.
                    if(materialObject != null && ((materialObject.RecycleFlag != 1) ^ recycleFlag))
                        materialList.Add(materialObject);
                }
            }
            catch(Exception e1)
            {
                // Any exception in the loop, including one from
                // GetRecycledPlaylistObjectFromMaterialID, ends the search, and the materials
                // collected so far are returned.
                Console.WriteLine(e1.Message);
            }

            return materialList;
        }
    }
}

/*
 * Wraps one KT_Bin folder row and exposes its id, name and recycle flag, along with folder
 * operations that go through the shared contents Manager.Instance. Those operations rename or
 * delete the folder, create a clip or an empty playlist in it, and list its materials. Each
 * listing joins Material rows to Clip or Playlist rows on MaterialID, keeps only rows with this
 * folder's BinID, and can also filter on the material's recycle flag. Combined lists hold clips
 * first, then playlists. Methods that call the manager catch any exception, print its message, and
 * return false, null or an empty list. Equality and hashing both use BinID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents;
using Cytaria.Contents.Database;

namespace Cytaria.UI.Graphics
{
    // The contents database manager, not the UI core's Cytaria.UI.Manager of the enclosing namespace.
    using Manager = Cytaria.Contents.Manager;

    /// <summary>
    /// 폴더
    /// </summary>
    public class FolderObject : IEquatable<FolderObject>
    {
        /// <summary>
        /// Contents Manager
        /// </summary>
        private static readonly Manager m_dbMan = Manager.Instance;

        /// <summary>
        /// Bin DataRow
        /// </summary>
        private readonly KT_Bin m_KT_Bin;

        /// <summary>
        /// 폴더 ID
        /// </summary>
        private readonly Int32 m_BinID = -1;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="data">DB정보</param>
        public FolderObject(KT_Bin data)
        {
            this.m_KT_Bin = data;
            // The constructor dereferences data, so a null row throws here. The id is copied once:
            // Exists looks the folder up by this stored value, while BinID, Equals and GetHashCode
            // read the row's current BinID on every call.
            this.m_BinID = data.BinID;
        }

        #region 외부 접근 프로퍼티

        /// <summary>
        /// 폴더 ID
        /// </summary>
        public Int32 BinID => m_KT_Bin.BinID;

        /// <summary>
        /// 폴더명
        /// </summary>
        public String FolderName => m_KT_Bin.FolderName;

        /// <summary>
        /// 폴더 휴지통여부
        /// true = 휴지통
        /// false = 폴더
        /// </summary>
        public Byte? RecycleFlag => m_KT_Bin.RecycleFlag;

        /// <summary>
        /// DataBase 존재여부
        /// </summary>
        public Boolean Exists => Equals(BinManager.GetFolderObject(m_BinID));

        #endregion 외부 접근 프로퍼티

        #region 메서드

        /// <summary>
        /// 폴더명 변경
        /// </summary>
        /// <param name="changeName"></param>
        /// <returns></returns>
        public Boolean Rename(String changeName)
        {
            Boolean rslt = false;
            try
            {
                // The bin is fetched by id on each call rather than reusing m_KT_Bin. If Get
                // returns null, the dereference throws NullReferenceException, which is caught
                // below, so the method returns false.
                rslt = m_dbMan.Bin.Get(this.BinID).Rename(changeName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return rslt;
        }

        /// <summary>
        /// 폴더 DB 삭제
        /// </summary>
        /// <param name="isForceDelete"></param>
        /// <returns></returns>
        public Boolean Delete(Boolean isForceDelete)
        {
            Boolean rslt = false;
            try
            {
                // Only a non-forced delete reaches the database. With isForceDelete true, nothing
                // is called and rslt stays false.
                if (!isForceDelete)
                {
                    rslt = m_dbMan.Bin.Get(this.BinID).Delete();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return rslt;
        }

        /// <summary>
        /// 소재 (Clip) 추가
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="clipName"></param>
        /// <returns></returns>
        public MaterialClipObject CreateClip(String filePath, String clipName)
        {
            Int32 rslt = -1;
            try
            {
                // The value returned by Create is used as the new material's id. If Create throws,
                // or returns -1, no lookup follows and the method returns null.
                rslt = m_dbMan.Clip.Create(filePath, clipName, this.BinID);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            MaterialClipObject ret = null;
            if (rslt != -1)
            {
                // The clip object is built by looking up the new id through MaterialManager, not
                // from the arguments. Its contents therefore reflect whatever that lookup returns.
                ret = MaterialManager.GetClipObject(rslt);
            }
            return ret;
        }

        /// <summary>
        /// 소재 (Playlist) 추가
        /// </summary>
        /// <param name="playlistName"></param>
        /// <returns></returns>
        public MaterialPlaylistObject CreatePlaylist(String playlistName)
        {
            Int32 rslt = -1;

            try
            {
                // An empty list is passed so the new playlist starts with no items.
                List<PlaylistItem> pl = new List<PlaylistItem>();
                rslt = m_dbMan.Playlist.Create(pl, playlistName, this.BinID); //playlist 빈값으로 생성 해당경로를 playlist산정에서 제외시키기위해 빈값설정
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            MaterialPlaylistObject ret = null;
            if (rslt != -1)
            {
                // As with clips, a -1 result or an exception leaves ret null. Otherwise the
                // playlist object is resolved by id through MaterialManager.
                ret = MaterialManager.GetPlaylistObject(rslt);
            }
            return ret;
        }

        /// <summary>
        /// 폴더에 속한 소재목록 (Clip + Playlist)
        /// Deleted O
        /// </summary>
        /// <returns></returns>
        public List<MaterialObject> GetMaterialList()
        {
            List<MaterialObject> rslt = new List<MaterialObject>();

            // No recycle filter is applied, so deleted and live materials both appear. Because of
            // the call order, clips always come before playlists.
            rslt.AddRange(GetClipList().ToArray());
            rslt.AddRange(GetPlaylistList().ToArray());

            return rslt;
        }

        /// <summary>
        /// 폴더에 속한 Clip 정보 구하기
        /// Deleted O
        /// </summary>
        /// <returns></returns>
        public List<MaterialClipObject> GetClipList()
        {
            List<MaterialClipObject> list = new List<MaterialClipObject>();

            try
            {
                // This is an inner join written as a cross product plus a Where. Every Material
                // row is paired with every Clip row, and only pairs with this folder's BinID and
                // matching MaterialID survive. For example, a material with BinID 5 and MaterialID
                // 10 plus a clip with MaterialID 10 yields one MaterialClipObject when BinID is 5.
                // The second Select only re-projects the same pair.
                list = (from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                        from cRow in m_dbMan.Context.Clip.Cast<KT_Clip>()
                        select new
                        {
                            mRow,
                            cRow
                        }).Where(a => a.mRow.BinID == this.BinID &&
                                         a.mRow.MaterialID == a.cRow.MaterialID).Select(a => new
                                         {
                                             a.mRow,
                                             a.cRow
                                         }).Select(o => new MaterialClipObject(o.mRow, o.cRow)).ToList();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            // If the query throws, the empty list created above is returned, so callers cannot
            // tell a failure from an empty folder.
            return list;
        }

        /// <summary>
        /// 폴더에 속한 Playlist 정보 구하기
        /// Deleted O
        /// </summary>
        /// <returns></returns>
        public List<MaterialPlaylistObject> GetPlaylistList()
        {
            List<MaterialPlaylistObject> list = new List<MaterialPlaylistObject>();

            try
            {
                // This is the same join-and-filter shape as GetClipList, applied to Playlist rows.
                // Each matching pair becomes one MaterialPlaylistObject.
                list = (from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                        from pRow in m_dbMan.Context.Playlist.Cast<KT_Playlist>()
                        select new
                        {
                            mRow,
                            pRow
                        }).Where(a => a.mRow.BinID == this.BinID &&
                                         a.mRow.MaterialID == a.pRow.MaterialID).Select(a => new
                                         {
                                             a.mRow,
                                             a.pRow
                                         }).Select(o => new MaterialPlaylistObject(o.mRow, o.pRow)).ToList();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return list;
        }

        /// <summary>
        /// 폴더에 속한 소재목록 (Clip + Playlist)
        /// Deleted Y/N
        /// 
        /// Top Level에서 소재여부를 판단하기 위해 존재하는
        /// </summary>
        /// <param name="recycleFlag">휴지통 true = 삭제된파일만, false = 삭제되지않은 파일만</param>
        /// <returns></returns>
        public List<MaterialObject> GetMaterialList(Boolean recycleFlag)
        {
            List<MaterialObject> rslt = new List<MaterialObject>();

            // The filtered lists are concatenated in the same order, clips first and then
            // playlists. Both sub-queries receive the same recycleFlag value.
            rslt.AddRange(GetClipList(recycleFlag).ToArray());
            rslt.AddRange(GetPlaylistList(recycleFlag).ToArray());

            return rslt;
        }

        /// <summary>
        /// 폴더에 속한 Clip 정보 구하기
        /// Deleted Y/N
        /// </summary>
        /// <param name="recycleFlag">휴지통 true = 삭제된파일만, false = 삭제되지않은 파일만</param>
        /// <returns></returns>
        public List<MaterialClipObject> GetClipList(Boolean recycleFlag)
        {
            List<MaterialClipObject> list = new List<MaterialClipObject>();

            try
            {
                // A material counts as recycled only when its RecycleFlag equals 1, and that
                // result must equal recycleFlag. For example, with recycleFlag false, rows with
                // flag 0 and flag 2 are both kept. With recycleFlag true, only flag 1 is kept.
                list = (from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                        from cRow in m_dbMan.Context.Clip.Cast<KT_Clip>()
                        select new
                        {
                            mRow,
                            cRow
                        }).Where(a => a.mRow.BinID == this.BinID &&
                                         a.mRow.MaterialID == a.cRow.MaterialID &&
                                         (a.mRow.RecycleFlag == 1) == recycleFlag).Select(a => new
                                         {
                                             a.mRow,
                                             a.cRow
                                         }).Select(o => new MaterialClipObject(o.mRow, o.cRow)).ToList();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return list;
        }

        /// <summary>
        /// 폴더에 속한 Playlist 정보 구하기
        /// Deleted Y/N
        /// </summary>
        /// <param name="recycleFlag">휴지통 true = 삭제된파일만, false = 삭제되지않은 파일만</param>
        /// <returns></returns>
        public List<MaterialPlaylistObject> GetPlaylistList(Boolean recycleFlag)
        {
            List<MaterialPlaylistObject> list = new List<MaterialPlaylistObject>();

            try
            {
                // This is the playlist counterpart of the filtered clip query, with the same
                // BinID, MaterialID and RecycleFlag conditions. Exceptions again yield an empty
                // list.
                list = (from mRow in m_dbMan.Context.Material.Cast<KT_Material>()
                        from pRow in m_dbMan.Context.Playlist.Cast<KT_Playlist>()
                        select new
                        {
                            mRow,
                            pRow
                        }).Where(a => a.mRow.BinID == this.BinID &&
                                         a.mRow.MaterialID == a.pRow.MaterialID &&
                                         (a.mRow.RecycleFlag == 1) == recycleFlag).Select(a => new
                                         {
                                             a.mRow,
                                             a.pRow
                                         }).Select(o => new MaterialPlaylistObject(o.mRow, o.pRow)).ToList();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return list;
        }

        #endregion 메서드

        #region Override - IEquatable, Operator

        /// <summary>
        /// Two distinct objects are equal when their rows carry the same BinID. For example,
        /// objects built from separate rows that both have BinID 7 compare equal.
        /// </summary>
        public Boolean Equals(FolderObject folderObject)
        {
            if (folderObject == null)
            {
                return false;
            }
            if (ReferenceEquals(this, folderObject))
            {
                return true;
            }
            // GetHashCode returns BinID, so this check already decides the result. The BinID
            // comparison below can only return true.
            if (this.GetHashCode() != folderObject.GetHashCode())
            {
                return false;
            }
            else
            {
                return this.BinID == folderObject.BinID;
            }
        }

        public override Boolean Equals(Object obj)
        {
            // The as cast turns any non-FolderObject into null, and the typed overload returns
            // false for null.
            return this.Equals(obj as FolderObject);
        }

        public override Int32 GetHashCode()
        {
            // BinID is read from the row on each call, so the hash follows the row's current id.
            // An object stored in a hash set or dictionary must keep that id unchanged while it is
            // stored.
            return this.BinID;
        }

        #endregion Override - IEquatable, Operator
    }
}

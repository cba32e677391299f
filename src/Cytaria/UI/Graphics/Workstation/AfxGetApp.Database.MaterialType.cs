/*
 * Static helpers on the nested Database class that read materials, clips and playlists from the
 * shared Contents.Manager.Instance.Context, turn raw rows into model objects through builder
 * singletons, and classify those objects. GetMaterialList builds a chain of deferred LINQ queries.
 * It picks a source set, either by bin or from all non-recycled materials plus qualifying
 * zero-length placeholder playlists. It then narrows that set by temporary bin, target ID, name,
 * date, video type and tag, and only then materializes and sorts it. The type, lock and recycle
 * helpers answer either from a loaded object's runtime type and integer flags or by looking the ID
 * up first. Most ID overloads resolve the object with GetMaterial and pass it to the object
 * overload, which treats null as Unknown or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytaria.Contents.Database;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Third.Common;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        /**
        * @class	Database
        *  
        * @brief	Database 操作類別
        */
        public partial class Database
        {
            /// <summary>
            /// 取得素材清單。
            /// </summary>
            /// <param name="condition">搜尋條件。</param>
            /// <param name="sortCondition">排序條件。</param>
            /// <param name="targetMaterialID">素材 ID (預設為 -1 表示不使用)。</param>
            /// <returns>List (類型為 Database.Material) 清單。</returns>
            private static List<Cytaria.Contents.Database.Material> GetMaterialList(ContentsSearchCondition condition, ContentsSortCondition sortCondition, int targetMaterialID)
            {
                // Holds the current stage of the filter chain. Each later stage wraps the previous
                // query in another Where, so no filtering runs until the ToList at the sort step.
                IEnumerable<Cytaria.Contents.Database.Material> materialList = null;

                IEnumerable<Cytaria.Contents.Database.Material> repairList = null;
                repairList = null;

                // 素材清單。
                if (condition.BinId >= 0)
                {
                    // With a bin ID of zero or more, the bin-based overload supplies the source
                    // set, with false as its second argument. The temporary-bin, ID, name, date,
                    // video and tag filters below still apply to it.
                    materialList = GetMaterialList(condition.BinId, false);
                }
                else
                {
                    // 取得畫面所需素材
                    repairList = Contents.Manager.Instance.Context.Material.Cast<Contents.KT_Material>().Where(material => (material.RecycleFlag == 0) && material.PlayLength != 0).Select(material => MaterialBuilder.Instance.Get(material));
                    // Zero-length materials are collected apart from the base set. They join the
                    // result only if they pass the placeholder-playlist test below.
                    IEnumerable<Cytaria.Contents.Database.Material> playlistList = Contents.Manager.Instance.Context.Material.Cast<Contents.KT_Material>().Where(material => (material.RecycleFlag == 0) && material.PlayLength == 0).Select(material => MaterialBuilder.Instance.Get(material));

                    // 是否有無素材時間線清單素材
                    if (playlistList.Any())
                    {
                        // Materializing the base set here makes the merged result a fixed snapshot
                        // taken at this point rather than a deferred query.
                        List<Cytaria.Contents.Database.Material> playlistMaterList = repairList.ToList();

                        // A zero-length material is kept only if it is a Playlist with
                        // HasPlaceHolder true and every event is either a clip event or a playlist
                        // event whose own playlist has a placeholder. For example, events [Clip,
                        // Playlist with placeholder] pass, while one Playlist event without a
                        // placeholder drops it. An empty EventList satisfies All, so
                        // HasPlaceHolder alone decides.
                        var materials = from materialHelper in playlistList.OfType<Playlist>()
                                                                        let playlistHelper = materialHelper
                                                                        where playlistHelper.HasPlaceHolder
                                                                        where playlistHelper.EventList.All(obj => obj.EventType == Cytaria.Contents.Database.Event.Type.ClipEvent ||
                                                                                                            (obj.EventType == Cytaria.Contents.Database.Event.Type.PlaylistEvent && obj.PlaylistHelper.HasPlaceHolder))
                                        select materialHelper;

                        playlistMaterList.AddRange(materials);

                        // Sorting by MaterialID interleaves the appended playlists with the base
                        // materials: base IDs 3 and 9 plus playlist 5 give 3, 5, 9. A non-null
                        // sortCondition replaces this order at the end.
                        playlistMaterList.Sort(delegate (Cytaria.Contents.Database.Material obj1, Cytaria.Contents.Database.Material obj2)
                        {
                            return obj1.MaterialID.CompareTo(obj2.MaterialID);
                        });

                        repairList = playlistMaterList;
                    }

                    if (repairList != null)
                    {
                        materialList = repairList;
                    }
                }

                // In the no-bin branch a LINQ query is never null, so this return is reached only
                // when the bin-based lookup yields null. Callers then get null rather than an
                // empty list and must check for it.
                if (materialList == null)
                {
                    return null;
                }

                // 素材清單：不搜尋暫存箱。
                repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => material.Bin.IsTemporary == false);
                if (repairList != null)
                {
                    materialList = repairList;
                }

                // 素材清單：搜尋特定素材。
                if (targetMaterialID > 0)
                {
                    repairList = null;
                    repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => (material.MaterialObject.MaterialID == targetMaterialID));
                    if (repairList != null)
                    {
                        materialList = repairList;
                    }
                }

                // 素材清單：名稱。
                repairList = null;
                // repairList is reset to null before each optional stage so that, when the stage's
                // condition does not apply, the null check below leaves materialList as it was.
                // The name test is a case-insensitive substring match through ToLower and IndexOf:
                // "clip" matches "News_CLIP_01". An empty Name skips the stage.
                if (condition.Name != "")
                {
                    repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => material.MaterialObject.MaterialName.ToLower().IndexOf(condition.Name.ToLower()) >= 0);
                }
                if (repairList != null)
                {
                    materialList = repairList;
                }

                // 素材清單：日期時間。
                repairList = null;
                // The date stage picks CreateDate for Created and UpdateDate for Updated. The
                // bounds are inclusive, and either one may be left out: with only DateTimeFrom
                // set, items at or after it remain. Any other DateTypeValue, or no bound at all,
                // builds nothing here.
                if (condition.DateTypeValue == ContentsSearchCondition.DateType.Created)
                {
                    if (condition.DateTimeFrom != null && condition.DateTimeTo != null)
                    {
                        repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => ((material as Cytaria.Contents.Database.Material).MaterialObject.CreateDate >= condition.DateTimeFrom) && ((material as Cytaria.Contents.Database.Material).MaterialObject.CreateDate <= condition.DateTimeTo));
                    }
                    else if (condition.DateTimeFrom != null)
                    {
                        repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => (material as Cytaria.Contents.Database.Material).MaterialObject.CreateDate >= condition.DateTimeFrom);
                    }
                    else if (condition.DateTimeTo != null)
                    {
                        repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => (material as Cytaria.Contents.Database.Material).MaterialObject.CreateDate <= condition.DateTimeTo);
                    }
                }
                else if (condition.DateTypeValue == ContentsSearchCondition.DateType.Updated)
                {
                    if (condition.DateTimeFrom != null && condition.DateTimeTo != null)
                    {
                        repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => ((material as Cytaria.Contents.Database.Material).MaterialObject.UpdateDate >= condition.DateTimeFrom) && ((material as Cytaria.Contents.Database.Material).MaterialObject.UpdateDate <= condition.DateTimeTo));
                    }
                    else if (condition.DateTimeFrom != null)
                    {
                        repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => (material as Cytaria.Contents.Database.Material).MaterialObject.UpdateDate >= condition.DateTimeFrom);
                    }
                    else if (condition.DateTimeTo != null)
                    {
                        repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => (material as Cytaria.Contents.Database.Material).MaterialObject.UpdateDate <= condition.DateTimeTo);
                    }
                }
                // Applies whichever date query was built. When none was built, repairList is still
                // null and the set passes through unchanged.
                if (repairList != null)
                {
                    materialList = repairList;
                }

                // 素材清單：視訊型態。
                repairList = null;
                // The video-type stage runs only when VideoTypeValue is non-null. The per-material
                // test is left to condition.IsVideoStandard.
                if (condition.VideoTypeValue != null)
                {
                    repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => condition.IsVideoStandard(material));
                }
                if (repairList != null)
                {
                    materialList = repairList;
                }

                // 素材清單：TAG。
                repairList = null;
                if (condition.Tag != "")
                {
                    String tagSeparator;// 取得TAG分隔符號
                    Cytaria.Config.Item item;
                    // The separator is read from the "Static/TagSeparator" config entry once per
                    // call, before the query is built. The lambda captures it, and each material's
                    // Tag() is passed with it to condition.IsTagInclude. An empty Tag skips this
                    // stage and the config read.
                    AfxGetApp.Config.GetValue("Static/TagSeparator", out tagSeparator, out item);
                    repairList = materialList.Cast<Cytaria.Contents.Database.Material>().Where(material => condition.IsTagInclude(material.Tag(), tagSeparator));
                }
                if (repairList != null)
                {
                    materialList = repairList;
                }

                // 排序。
                List<Cytaria.Contents.Database.Material> list = materialList.ToList<Cytaria.Contents.Database.Material>();
                // The ToList above is where the whole deferred chain, including the per-item
                // builder calls, actually runs. A non-null sortCondition sorts with a
                // ContentsSortCompare. With null, the pipeline order stays: MaterialID order if
                // placeholder playlists were merged, otherwise source order.
                if (sortCondition != null)
                {
                    list.Sort(new ContentsSortCompare(sortCondition));
                }

                // A new list is returned on every call, so callers may change it without affecting
                // later queries.
                return list;
            }

            /// <summary>
            /// 取得素材清單(不包含Timeline)。
            /// </summary>
            /// <param name="binID">暫存箱 ID。</param>
            /// <param name="recycleFlag">是否搜尋垃圾桶。</param>
            /// <returns>素材清單(不包含Timeline)。</returns>
            public static List<Cytaria.Contents.Database.Clip> GetClipList(int binID, bool recycleFlag)
            {
                // Keeps clips in the given bin with a nonzero play length. The XOR picks recycled
                // or live clips. With recycleFlag false, (RecycleFlag != 1) ^ false keeps clips
                // whose flag is not 1. With true, a clip with flag 1 gives false ^ true = true and
                // is kept, while every other flag value is dropped. Rows are ordered by ClipID
                // before conversion.
                var clipList = Contents.Manager.Instance.Context.Clip.Cast<Contents.KT_Clip>().Where(clip => (clip.Material.BinID == binID && ((clip.Material.RecycleFlag != 1) ^ recycleFlag) && clip.Material.PlayLength != 0)).OrderBy(clip => clip.ClipID).Select(clip => ClipBuilder.Instance.Get(clip));
                // Distinct uses the default equality of the Clip type. Duplicates are removed only
                // when the builder yields objects that compare equal.
                return clipList.Distinct().ToList();
            }

            /// <summary>
            /// 取得Playlist素材清單。
            /// </summary>
            /// <param name="binID">暫存箱 ID。</param>
            /// <param name="recycleFlag">是否搜尋垃圾桶。</param>
            /// <returns>Playlist素材清單。</returns>
            public static List<Cytaria.Contents.Database.Playlist> GetPlaylistList(int binID, bool recycleFlag)
            {
                // Applies the same bin, XOR recycle and play-length filter as GetClipList to
                // playlists. The rows are split into a nonzero-length set and a zero-length set,
                // each ordered by PlaylistID and passed through Distinct.
                var playlistList = Contents.Manager.Instance.Context.Playlist.Cast<Contents.KT_Playlist>().Where(playlist => playlist.Material.BinID == binID && ((playlist.Material.RecycleFlag != 1) ^ recycleFlag) && playlist.Material.PlayLength != 0).OrderBy(playlist => playlist.PlaylistID).Select(playlist => PlaylistBuilder.Instance.Get(playlist)).Distinct();
                var materialList = Contents.Manager.Instance.Context.Playlist.Cast<Contents.KT_Playlist>().Where(playlist => playlist.Material.BinID == binID && ((playlist.Material.RecycleFlag != 1) ^ recycleFlag) && playlist.Material.PlayLength == 0).OrderBy(playlist => playlist.PlaylistID).Select(playlist => PlaylistBuilder.Instance.Get(playlist)).Distinct();

                // Zero-length playlists are merged in only when present, using the same
                // placeholder rule as GetMaterialList. Otherwise the result keeps its PlaylistID
                // order.
                if (materialList.Any())
                {
                    List<Cytaria.Contents.Database.Playlist> playlistMaterList = playlistList.ToList();

                    var materials = from materialHelper in materialList.OfType<Playlist>()
                                    let playlistHelper = materialHelper
                                    where playlistHelper.HasPlaceHolder
                                    where playlistHelper.EventList.All(obj => obj.EventType == Cytaria.Contents.Database.Event.Type.ClipEvent ||
                                                                        (obj.EventType == Cytaria.Contents.Database.Event.Type.PlaylistEvent && obj.PlaylistHelper.HasPlaceHolder))
                                    select materialHelper;

                    // Only the zero-length playlists that pass the placeholder filter are
                    // appended. The others are left out of the result entirely.
                    playlistMaterList.AddRange(materials);

                    // After the merge, MaterialID order replaces PlaylistID order. So the result
                    // order depends on whether any zero-length playlist existed in the bin.
                    playlistMaterList.Sort(delegate (Cytaria.Contents.Database.Playlist obj1, Cytaria.Contents.Database.Playlist obj2)
                    {
                        return obj1.MaterialID.CompareTo(obj2.MaterialID);
                    });

                    playlistList = playlistMaterList;
                }

                // Materializes the lazy query when no merge happened, or copies the merged list.
                return playlistList.ToList();
            }

            /// <summary>
            /// 取得素材類別型態。
            /// </summary>
            /// <param name="materialID">素材 ID。</param>
            /// <returns>素材類別型態。</returns>
            public static MaterialClassType GetMaterialType(int materialID)
            {
                // Tries the clip lookup first, so an ID that resolves as a clip is reported as
                // Clip without a playlist lookup. An ID found by neither lookup gives Unknown.
                Clip clip = GetClip(materialID);
                if (clip != null)
                {
                    return MaterialClassType.Clip;
                }

                Playlist playlist = GetPlaylist(materialID);
                if (playlist != null)
                {
                    return MaterialClassType.Playlist;
                }

                return MaterialClassType.Unknown;
            }

            /// <summary>
            /// 取得素材類別型態。
            /// </summary>
            /// <param name="material">素材。</param>
            /// <returns>素材類別型態。</returns>
            public static MaterialClassType GetMaterialType(Cytaria.Contents.Database.Material material)
            {
                // Classifies by runtime type. A Clip or Playlist whose MaterialObject is null is
                // still reported as Unknown.
                if (material == null || material.MaterialObject == null)
                {
                    return MaterialClassType.Unknown;
                }

                if (material is Cytaria.Contents.Database.Clip)
                {
                    return MaterialClassType.Clip;
                }
                else if (material is Cytaria.Contents.Database.Playlist)
                {
                    return MaterialClassType.Playlist;
                }

                return MaterialClassType.Unknown;
            }

            /// <summary>
            /// 取得素材細部類別型態。
            /// </summary>
            /// <param name="materialID">素材 ID。</param>
            /// <returns>素材類別型態。</returns>
            public static string GetMaterialDetailTypeString(int materialID)
            {
                // The ID is resolved with GetMaterial. When that returns null, the object overload
                // falls back to the Unknown string.
                return GetMaterialDetailTypeString(GetMaterial(materialID));
            }

            /// <summary>
            /// 取得素材細部類別型態。
            /// </summary>
            /// <param name="material">素材。</param>
            public static string GetMaterialDetailTypeString(Cytaria.Contents.Database.Material material)
            {
                // Starts from the Unknown resource string. The Unknown case and any enum value not
                // listed keep it.
                string materialType = Resources.Str_Contents_MaterialDetailType_Unknown;

                switch (GetMaterialDetailType(material))
                {
                    case MaterialDetailType.Clip:
                        materialType = Resources.Str_Contents_MaterialDetailType_Clip;
                        break;
                    case MaterialDetailType.StillImage:
                        materialType = Resources.Str_Contents_MaterialDetailType_StillImage;
                        break;
                    case MaterialDetailType.Playlist:
                        materialType = Resources.Str_Contents_MaterialDetailType_Playlist;
                        break;
                    case MaterialDetailType.Timeline:
                        materialType = Resources.Str_Contents_MaterialDetailType_Timeline;
                        break;
                    case MaterialDetailType.Unknown:
                        break;
                    default:
                        break;
                }

                return materialType;
            }

            /// <summary>
            /// 取得素材細部類別型態。
            /// </summary>
            /// <param name="materialID">素材 ID。</param>
            /// <returns>素材類別型態。</returns>
            public static MaterialDetailType GetMaterialDetailType(int materialID)
            {
                // The ID is resolved with GetMaterial. A null result yields Unknown through the
                // null check of the object overload.
                return GetMaterialDetailType(GetMaterial(materialID));
            }

            /// <summary>
            /// 取得素材細部類別型態。
            /// </summary>
            /// <param name="material">素材。</param>
            /// <returns>素材類別型態。</returns>
            public static MaterialDetailType GetMaterialDetailType(Cytaria.Contents.Database.Material material)
            {
                if (material == null || material.MaterialObject == null)
                {
                    return MaterialDetailType.Unknown;
                }

                // A Clip is split by IsStill into StillImage or Clip. A Playlist is split by
                // PlaylistType into Playlist or Timeline, and any other PlaylistType falls through
                // to Unknown.
                if (material is Cytaria.Contents.Database.Clip)
                {
                    if ((material as Cytaria.Contents.Database.Clip).IsStill)
                    {
                        return MaterialDetailType.StillImage;
                    }
                    else
                    {
                        return MaterialDetailType.Clip;
                    }
                }
                else if (material is Cytaria.Contents.Database.Playlist)
                {
                    if ((material as Cytaria.Contents.Database.Playlist).PlaylistType == Cytaria.Contents.Database.PlaylistType.Normal)
                    {
                        return MaterialDetailType.Playlist;
                    }
                    else if ((material as Cytaria.Contents.Database.Playlist).PlaylistType == Cytaria.Contents.Database.PlaylistType.Timeline)
                    {
                        return MaterialDetailType.Timeline;
                    }
                }

                return MaterialDetailType.Unknown;
            }

            /// <summary>
            /// 取得素材類別型態。
            /// </summary>
            /// <param name="eventID">PlayList 事件ID</param>
            /// <returns>素材類別型態。</returns>
            public static MaterialClassType GetEventMaterialType(int eventID)
            {
                // The event is resolved by ID with GetEvent, and the object overload handles a
                // null result.
                return GetEventMaterialType(GetEvent(eventID));
            }

            /// <summary>
            /// 取得素材類別型態。
            /// </summary>
            /// <param name="eventObj">事件。</param>
            /// <returns>素材類別型態。</returns>
            public static MaterialClassType GetEventMaterialType(Cytaria.Contents.Database.Event eventObj)
            {
                if (eventObj == null || eventObj.EventObject == null)
                {
                    return MaterialClassType.Unknown;
                }

                // Classifies by the event's material ID through GetMaterialType(int). This costs a
                // clip lookup and possibly a playlist lookup rather than inspecting a loaded
                // object.
                return GetMaterialType(eventObj.EventObject.Material.MaterialID);
            }

            /// <summary>
            /// 是否為 Clip。
            /// </summary>
            /// <param name="materialID">素材 ID。</param>
            public static bool IsClip(int materialID)
            {
                // True when GetClip finds a clip for the ID. The object overload below checks only
                // the runtime type and ignores MaterialObject, unlike GetMaterialType.
                Clip clip = GetClip(materialID);
                if (clip != null)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 是否為 Clip。
            /// </summary>
            /// <param name="material">素材。</param>
            public static bool IsClip(Cytaria.Contents.Database.Material material)
            {
                return material is Cytaria.Contents.Database.Clip;
            }

            /// <summary>
            /// 是否為 GXF 的 Clip。
            /// </summary>
            /// <param name="clip">Clip。</param>
            public static bool IsGxfClip(Cytaria.Contents.Database.Clip clip)
            {
                string containerFormatString = GetClipContainerFormatString(clip);
                string extension = GetMediaExtension(clip);

                // A clip counts as GXF if either its container format string or its media
                // extension equals "GXF" after ToUpper, so "gxf" and "Gxf" also match.
                if (containerFormatString.ToUpper() == "GXF" ||
                    extension.ToUpper() == "GXF")
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 是否為 Ftp 路徑的 Clip。
            /// </summary>
            /// <param name="clip">Clip。</param>
            public static bool IsFtpClip(Cytaria.Contents.Database.Clip clip)
            {
                // If the clip, its Media or its MediaPath is null, the null-conditional chain
                // yields null, and comparing with true turns that into false.
                return clip?.Media?.MediaPath?.IsFtpPath() == true;
            }

            /// <summary>
            /// 是否為 Playlist。
            /// </summary>
            /// <param name="materialID">素材 ID。</param>
            public static bool IsPlaylist(int materialID)
            {
                // True when GetPlaylist finds a playlist for the ID. The object overload tests
                // only the runtime type.
                Playlist playlist = GetPlaylist(materialID);
                if (playlist != null)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 是否為 Playlist。
            /// </summary>
            /// <param name="material">素材。</param>
            public static bool IsPlaylist(Cytaria.Contents.Database.Material material)
            {
                return material is Cytaria.Contents.Database.Playlist;
            }

            /// <summary>
            /// 是否為 Twf 的 Playlist。
            /// </summary>
            /// <param name="material">Material</param>
            /// <returns></returns>
            public static bool IsTwfPlaylist(Cytaria.Contents.Database.Material material)
            {
                // Tests a Clip rather than a Playlist. The result is true only for a Clip whose
                // Media is non-null with type Twf and whose TemporaryOrigin is Register. Any other
                // material, including null, gives false.
                Cytaria.Contents.Database.Clip clip = material as Cytaria.Contents.Database.Clip;
                if (clip != null && clip.Media != null &&
                    clip.Media.MediaType == Cytaria.Contents.Database.MediaType.Twf &&
                    clip.TemporaryOrigin == Cytaria.Contents.Database.TemporaryOriginType.Register)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 素材是否為計劃。
            /// </summary>
            /// <param name="materialID">素材 ID。</param>
            public static bool IsPlaylistInPlaylist(int materialID)
            {
                // The ID is resolved with GetMaterial, and the object overload handles a missing
                // material through GetEventList.
                return IsPlaylistInPlaylist(GetMaterial(materialID));
            }

            /// <summary>
            /// 素材是否為計劃。
            /// </summary>
            /// <param name="material">素材。</param>
            public static bool IsPlaylistInPlaylist(Cytaria.Contents.Database.Material material)
            {
                // 包含事件清單
                EventList eventList = GetEventList(material);
                // A material with no event list, such as one GetEventList returns null for, cannot
                // contain a playlist, so the result is false.
                if (eventList == null)
                {
                    return false;
                }

                // 檢查群組中是否含有播放清單素材
                foreach (Cytaria.Contents.Database.Event eventObject in eventList)
                {
                    // Returns true at the first event whose material resolves to Playlist. Each
                    // check is a lookup by material ID, so a long event list costs one lookup per
                    // event until a match. Null events or events with no EventObject are skipped.
                    if (eventObject != null && eventObject.EventObject != null && GetMaterialType(eventObject.EventObject.Material.MaterialID) == MaterialClassType.Playlist)
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// 素材是否為無影片時間線計劃。
            /// </summary>
            /// <param name="materialID">素材 ID。</param>
            public static bool IsPlaylistHasPlaceHolder(int materialID)
            {
                // The ID is resolved with GetMaterial and passed to the object overload.
                return IsPlaylistHasPlaceHolder(GetMaterial(materialID));
            }

            /// <summary>
            /// 素材是否為無影片時間線計劃。
            /// </summary>
            /// <param name="material">素材。</param>
            public static bool IsPlaylistHasPlaceHolder(Cytaria.Contents.Database.Material material)
            {
                Cytaria.Contents.Database.Playlist playlist = material as Cytaria.Contents.Database.Playlist;

                if (playlist == null)
                {
                    // Anything that is not a Playlist, including null, has no placeholder.
                    return false;
                }

                return playlist.HasPlaceHolder;
            }

            /// <summary>
            /// 素材是否為時間線播放計劃。
            /// </summary>
            /// <param name="materialID">素材 ID。</param>
            public static bool IsTimelinePlaylist(int materialID)
            {
                // The ID is resolved with GetMaterial and passed to the object overload.
                return IsTimelinePlaylist(GetMaterial(materialID));
            }

            /// <summary>
            /// 素材是否為時間線播放計劃。
            /// </summary>
            /// <param name="material">素材。</param>
            public static bool IsTimelinePlaylist(Cytaria.Contents.Database.Material material)
            {
                Cytaria.Contents.Database.Playlist playlist = material as Cytaria.Contents.Database.Playlist;

                if (playlist == null)
                {
                    return false;
                }

                // Only PlaylistType.Timeline counts. Normal and any other type give false, and
                // non-playlists are rejected above.
                return (playlist.PlaylistType == Cytaria.Contents.Database.PlaylistType.Timeline);
            }

            /// <summary>
            /// 檢查是否為無效播放長度，並且取得無效原因
            /// </summary>
            /// <param name="material">素材</param>
            /// <param name="length">播放長度</param>
            /// <returns>true：Invalid；false：Valid</returns>
            public static bool IsInvalidTimelinePlayLength(Cytaria.Contents.Database.Material material, long length)
            {
                // Delegates to the three-argument overload and discards the reason message.
                return IsInvalidTimelinePlayLength(material, length, out string outErrMessage);
            }

            /// <summary>
            /// 檢查是否為無效播放長度，並且取得無效原因
            /// </summary>
            /// <param name="material">素材</param>
            /// <param name="length">播放長度</param>
            /// <param name="errMessage">無效原因</param>
            /// <returns>true：Invalid；false：Valid</returns>
            public static bool IsInvalidTimelinePlayLength(Cytaria.Contents.Database.Material material, long length, out string errMessage)
            {
                errMessage = null;

                // Only a TimelinePlaylist can be invalid, so every other material returns false.
                // Zero is checked first. With MinimumPlayLength 100, length 0 gives the
                // zero-duration message, 50 gives the duration message, and 100 or more gives no
                // message and false.
                if (material is Cytaria.Contents.Database.TimelinePlaylist)
                {
                    if(length == 0)
                    {
                        errMessage = Resources.Str_Property_TimelineDurationZero_Message;
                    }
                    else if (length < (material as Cytaria.Contents.Database.TimelinePlaylist).MinimumPlayLength)
                    {
                        errMessage = Resources.Str_Property_TimelineDuration_Message;
                    }
                }

                // The result is derived from the message, so each invalid branch must set
                // errMessage or it would read as valid.
                return (errMessage != null);
            }

            /// <summary>
            /// 素材是否存在於 List 內。
            /// </summary>
            /// <param name="materialList">素材清單。</param>
            /// <param name="checkMaterial">被確認的素材。</param>
            public static bool IsContainsMaterial(List<Cytaria.Contents.Database.Material> materialList, Cytaria.Contents.Database.Material checkMaterial)
            {
                if (materialList == null || checkMaterial == null)
                {
                    return false;
                }

                // 搜尋素材清單
                foreach (Cytaria.Contents.Database.Material material in materialList)
                {
                    // Matches by MaterialID rather than by reference, so a different object for
                    // the same material counts as contained. Null entries are skipped, and the
                    // scan is linear and stops at the first match.
                    if (material != null && (material.MaterialID == checkMaterial.MaterialID))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// 是否存在於 List 內。
            /// </summary>
            /// <param name="materialIDList">素材 ID 清單。</param>
            /// <param name="materialID">素材 ID。</param>
            public static bool IsContainsMaterial(List<int> materialIDList, int materialID)
            {
                // Negative IDs return false without searching, so the default -1 is never reported
                // as contained.
                if (materialIDList == null || materialID < 0)
                {
                    return false;
                }

                return materialIDList.Contains(materialID);
            }

            /// <summary>
            /// 刪除素材。
            /// </summary>
            /// <param name="materialID">素材 ID。</param>
            /// <returns>是否刪除成功。</returns>
            public static bool DeleteMaterial(int materialID)
            {
                Cytaria.Contents.Database.Material material = GetMaterial(materialID);
                if (material == null)
                {
                    // A material that GetMaterial cannot find counts as deleted, so callers get
                    // true both for a removed material and for one that was already gone.
                    return true;
                }

                return material.Delete();
            }

            /// <summary>
            /// 群組素材是否為放回垃圾桶狀態。
            /// </summary>
            public static bool IsRecycle(Cytaria.Contents.Database.Clip clip)
            {
                // The cast selects the Material overload. Without it, this call would resolve back
                // to the Clip overload and recurse.
                return IsRecycle(clip as Cytaria.Contents.Database.Material);
            }

            /// <summary>
            /// 群組素材是否為放回垃圾桶狀態。
            /// </summary>
            public static bool IsRecycle(Cytaria.Contents.Database.Playlist playlist)
            {
                // The cast selects the Material overload, which keeps this call from resolving to
                // itself.
                return IsRecycle(playlist as Cytaria.Contents.Database.Material);
            }

            /// <summary>
            /// 群組素材是否為放回垃圾桶狀態。
            /// </summary>
            public static bool IsRecycle(Cytaria.Contents.Database.Material material)
            {
                if (material == null || material.MaterialObject == null)
                {
                    return false;
                }

                // Only flag value 1 means recycled. 0 and every other value read as not recycled,
                // and a null material or MaterialObject gives false.
                if (material.MaterialObject.RecycleFlag == 1)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 群組素材是否為放回垃圾桶狀態。
            /// </summary>
            public static bool IsRecycle(Cytaria.Contents.Database.Bin bin)
            {
                if (bin == null || bin.BinObject == null)
                {
                    return false;
                }

                // A bin is recycled only when its RecycleFlag is exactly 1. A null bin or
                // BinObject gives false.
                if (bin.BinObject.RecycleFlag == 1)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 特定素材是否被 Lock。
            /// </summary>
            public static bool IsLock(Cytaria.Contents.Database.Material material)
            {
                if (material == null || material.MaterialObject == null)
                {
                    return false;
                }

                // Only a Lock value of 1 counts as locked. Any other value, or a null material or
                // MaterialObject, gives false.
                if (material.MaterialObject.Lock == 1)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// 特定素材是否被 Lock。
            /// </summary>
            public static bool IsLock(int materialID)
            {
                // The ID is resolved with GetMaterial, and a missing material reads as unlocked.
                return IsLock(GetMaterial(materialID));
            }

            /// <summary>
            /// 特定素材是否被互叉的素材 Lock。
            /// </summary>
            public static bool IsLockByPair(Cytaria.Contents.Database.Material material)
            {
                if (material == null || material.MaterialObject == null)
                {
                    return false;
                }

                // 查询互叉的素材。
                Cytaria.Contents.Database.Material pairingMaterial = GetPairingMaterial(material);
                // The result reflects the pairing material's own Lock flag, not this material's.
                // Without a pair, the answer is false.
                if (pairingMaterial == null)
                {
                    return false;
                }

                return IsLock(pairingMaterial);
            }

            /// <summary>
            /// 特定素材是否被互叉的素材 Lock。
            /// </summary>
            public static bool IsLockByPair(int materialID)
            {
                // The ID is resolved with GetMaterial and passed to the object overload.
                return IsLockByPair(GetMaterial(materialID));
            }

            /// <summary>
            /// 素材是否被時間線 Lock。
            /// </summary>
            public static bool IsLockByPlaylist(int materialID)
            {
                // The ID is resolved with GetMaterial, and a missing material gives false.
                return IsLockByPlaylist(GetMaterial(materialID));
            }

            /// <summary>
            /// 素材是否被時間線 Lock。
            /// </summary>
            public static bool IsLockByPlaylist(Cytaria.Contents.Database.Material material)
            {
                if (material == null || material.MaterialObject == null)
                {
                    return false;
                }

                if (!material.HaveDerivedEvent) // 判断是否被(有效/无效)Playlist 引用
                {
                    return false;
                }

                // Walks upward through every playlist that uses this material as an event,
                // skipping null events, null helpers and recycled playlists. A playlist counts if
                // it is locked itself or, through recursion, is used by a locked playlist further
                // up. Example: clip C sits in unlocked P1, and P1 sits in locked P2, so checking C
                // recurses into P1 and finds P2, giving true.
                foreach (Cytaria.Contents.Database.Event item in material.DerivedEventList)
                {
                    if (item != null)
                    {
                        Cytaria.Contents.Database.Playlist playlist = item.PlaylistHelper;
                        if (playlist != null && !playlist.Recycled)
                        {
                            if (playlist.Locked || IsLockByPlaylist(playlist)) // パイントライン自身がロックされているかどうか = （無効のパイントラインにも発動）
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// 素材是否相同類型。
            /// </summary>
            public static bool IsMaterialSameType(Cytaria.Contents.Database.Material material1, Cytaria.Contents.Database.Material material2)
            {
                // Compares runtime types only: two Clips or two Playlists match. Mixed types give
                // false, and so does null on either side, since is returns false for null.
                if (material1 is Cytaria.Contents.Database.Clip && material2 is Cytaria.Contents.Database.Clip)
                {
                    return true;
                }

                if (material1 is Cytaria.Contents.Database.Playlist && material2 is Cytaria.Contents.Database.Playlist)
                {
                    return true;
                }

                return false;
            }
        }
    }
}

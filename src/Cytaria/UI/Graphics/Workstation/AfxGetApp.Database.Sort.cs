/*
 * Sorts a list of materials by a chosen column and direction, and wraps a material search.
 * SortMaterialList pairs each non-null material with its first clip, picks an ordering from the
 * column index, and in most columns breaks ties on creation date in the same direction; any
 * exception is logged and turned into a null result. IsHitSearchMaterial and the two-argument
 * GetMaterialList both hand off to a GetMaterialList overload that also takes a material ID,
 * passing either a real ID or -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Third.Common.Logger;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        public partial class Database
        {
            /// <summary>
            /// Returns a new list and leaves the input list as it is. The result is null in three
            /// cases: the input is null, the column index matches none of the cases below so
            /// sortedList stays null, or sorting throws.
            /// </summary>
            public static List<Material> SortMaterialList(List<Material> materialList, ContentsSortCondition sortCondition)
            {
                // A null list gives null, but an empty list under a handled column gives an empty
                // list.
                if (materialList == null)
                    return null;

                try
                {
                    IEnumerable<Material> sortedList = null;

                    // The query is deferred and drops null entries, so the output can be shorter
                    // than the input; GetFirstClip runs per material only when the chosen ordering
                    // is enumerated.
                    var query = from material in materialList.Cast<Material>()
                                where material != null
                                let clip = GetFirstClip(material)
                                select new { material, clip, mat=material.Bin };

                    // Any sort type other than Ascending is treated as descending.
                    bool isAscending = (sortCondition.SortType == ContentsSortCondition.SortOrder.Ascending);
                    switch (sortCondition.SortColumnIndex)
                    {
                        // Thumbnail sorts by the material's Color() value; materials with equal
                        // values are ordered by CreateDate in the same direction.
                        case ContentsColumnIndex.Thumbnail:
                            if (isAscending)
                                sortedList =
                                    from obj in query
                                    orderby obj.material.Color()
                                         , obj.material.CreateDate
                                    select obj.material;
                            else
                                sortedList =
                                    from obj in query
                                    orderby obj.material.Color() descending
                                         , obj.material.CreateDate descending
                                    select obj.material;
                            break;
                        case ContentsColumnIndex.Material_Name:
                            if (isAscending)
                                sortedList =
                                    from obj in query
                                    orderby obj.material.MaterialName
                                         , obj.material.CreateDate
                                    select obj.material;
                            else
                                sortedList =
                                    from obj in query
                                    orderby obj.material.MaterialName descending
                                         , obj.material.CreateDate descending
                                    select obj.material;
                            break;
                        
                        // These columns share one key from GetSortKey for the given column index,
                        // so that key's type must be comparable by the default comparer for
                        // OrderBy to succeed.
                        case ContentsColumnIndex.Video_Codec:
                        case ContentsColumnIndex.Video_Size:
                        case ContentsColumnIndex.Video_FrameRate:
                        case ContentsColumnIndex.Audio_Channel:
                        case ContentsColumnIndex.Audio_Sample:
                        case ContentsColumnIndex.Audio_QuantumBits:
                        case ContentsColumnIndex.Clip_InTC:
                        case ContentsColumnIndex.Clip_OutTC:
                        case ContentsColumnIndex.Clip_DurTC:
                        case ContentsColumnIndex.Container:
                        case ContentsColumnIndex.MaterialDetail_Type:
                        case ContentsColumnIndex.Material_Marker:
                            if (isAscending)
                                sortedList =
                                    from obj in query
                                    orderby GetSortKey(obj.material, sortCondition.SortColumnIndex)
                                         , obj.material.CreateDate
                                    select obj.material;
                            else
                                sortedList =
                                    from obj in query
                                    orderby GetSortKey(obj.material, sortCondition.SortColumnIndex) descending
                                         , obj.material.CreateDate descending
                                    select obj.material;
                            break;
                        // No secondary key here; LINQ OrderBy is stable, so materials with equal
                        // CreateDate keep their input order.
                        case ContentsColumnIndex.Material_CreateDate:
                            if (isAscending)
                                sortedList =
                                    from obj in query
                                    orderby obj.material.CreateDate
                                    select obj.material;
                            else
                                sortedList =
                                    from obj in query
                                    orderby obj.material.CreateDate descending
                                    select obj.material;
                            break;
                        // Update date is the main key, and creation date breaks ties.
                        case ContentsColumnIndex.Material_UpdateDate:
                            if (isAscending)
                                sortedList =
                                    from obj in query
                                    orderby obj.material.UpdateDate
                                         , obj.material.CreateDate
                                    select obj.material;
                            else
                                sortedList =
                                    from obj in query
                                    orderby obj.material.UpdateDate descending
                                         , obj.material.CreateDate descending
                                    select obj.material;
                            break;
                        // Only Clip materials use their first clip's bitrate, and others count as
                        // 0u. For example, ascending with a non-Clip and a Clip at 5000, the
                        // non-Clip comes first; descending puts it after every Clip with a
                        // positive bitrate.
                        case ContentsColumnIndex.VideoBitrate:
                            if (isAscending)
                                sortedList =
                                    from obj in query
                                    orderby (obj.material is Clip) ? obj.clip.GetBitrate() : 0u
                                         , obj.material.CreateDate
                                    select obj.material;
                            else
                                sortedList =
                                    from obj in query
                                    orderby (obj.material is Clip) ? obj.clip.GetBitrate() : 0u descending
                                         , obj.material.CreateDate descending
                                    select obj.material;
                            break;
                        // Same pattern as bitrate but with YUV depth, and int 0 for non-Clip
                        // materials.
                        case ContentsColumnIndex.VideoBitDepth:
                            if (isAscending)
                                sortedList =
                                    from obj in query
                                    orderby (obj.material is Clip) ? obj.clip.GetYUVDepth() : 0
                                         , obj.material.CreateDate
                                    select obj.material;
                            else
                                sortedList =
                                    from obj in query
                                    orderby (obj.material is Clip) ? obj.clip.GetYUVDepth() : 0 descending
                                         , obj.material.CreateDate descending
                                    select obj.material;
                            break;
                    }

                    // ToList forces the deferred query here, inside the try, so exceptions thrown
                    // by key selectors such as GetSortKey or Color() surface at this point and are
                    // caught below.
                    return (sortedList == null) ? null : sortedList.ToList<Material>();
                }
                catch (Exception ex)
                {
                    // The exception text is logged as a warning and null is returned, which
                    // callers cannot tell apart from a null input or an unhandled column.
                    if (ex != null)
                        Third.Common.Logger.Process.Warn("Workstation SortMaterialList() called. Exception. " + ex.ToString());

                    return null;
                }
            }
            /// <summary>
            /// Runs the search with no sort condition, limited by the given material ID, and
            /// reports true only if at least one material comes back; a null result gives false.
            /// </summary>
            public static bool IsHitSearchMaterial(ContentsSearchCondition condition, int materialID)
            {
                List<Material> result = GetMaterialList(condition, null, materialID);
                if (result == null)
                    return false;

                return result.Any<Material>();
            }
            /// <summary>
            /// Passes -1 as the material ID, where IsHitSearchMaterial passes a real one.
            /// </summary>
            public static List<Material> GetMaterialList(ContentsSearchCondition condition, ContentsSortCondition sortCondition)
            {
                return GetMaterialList(condition, sortCondition, -1);
            }
        }
    }
}

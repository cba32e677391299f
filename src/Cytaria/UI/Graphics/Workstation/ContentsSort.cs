/*
 * Supplies the ordering for Material entries in the workstation contents list.
 * ContentsSortCondition holds the chosen column and direction, and ContentsSortCompare copies both
 * once in its constructor. Compare then picks a key for that column, falls back to the creation
 * date on a tie, and flips the sign for descending order. The generic Compare<T> helper does each
 * typed comparison and ranks values that are not of type T.
 */
using System;
using System.Collections.Generic;
using Cytaria.Contents.Database;

namespace Cytaria.UI.Graphics.Workstation
{
    public class ContentsSortCondition
    {
        public enum SortOrder
        {
            /// <summary>
            /// Sets no direction, so the comparer keeps its initial modifier of 1 and sorts as if
            /// ascending.
            /// </summary>
            None,
            Ascending,
            Descending,
        }
        public ContentsColumnIndex SortColumnIndex = ContentsColumnIndex.Material_CreateDate;
        public SortOrder SortType;
    }

    public class ContentsSortCompare : IComparer<Cytaria.Contents.Database.Material>
    {

        private readonly ContentsColumnIndex m_columnIndex = ContentsColumnIndex.Material_CreateDate;

        /// <summary>
        /// 昇順降順向き判定用
        /// </summary>
        private int m_sortOrderModifier = 1;

        /// <summary>
        /// Both fields are copied here, so changing the condition object later does not affect a
        /// comparer that already exists.
        /// </summary>
        public ContentsSortCompare(ContentsSortCondition condition)
        {
            if (condition.SortType == ContentsSortCondition.SortOrder.Descending)
            {
                m_sortOrderModifier = -1;
            }
            else if (condition.SortType == ContentsSortCondition.SortOrder.Ascending)
            {
                m_sortOrderModifier = 1;
            }

            m_columnIndex = condition.SortColumnIndex;
        }

        /// <summary>
        /// ソート条件にしたがって比較する。
        /// </summary>
        public int Compare(Material material1, Material material2)
        {
            ContentsColumnIndex tagetColumn = m_columnIndex;
            int result = 0;
            if (tagetColumn == ContentsColumnIndex.Material_Marker)
            {
                // The colours are compared as ints through the helper, so a value that is not an
                // int still gets ranked instead of throwing.
                result = Compare<int>(material1.Color(), material2.Color());
            }
            else if (tagetColumn == ContentsColumnIndex.Material_Name)
            {
                result = String.Compare(material1.MaterialObject.MaterialName, material2.MaterialObject.MaterialName);
            }
            else if (tagetColumn == ContentsColumnIndex.Video_Codec || tagetColumn == ContentsColumnIndex.Video_Size)
            {
            }
            else if (tagetColumn == ContentsColumnIndex.Material_CreateDate)
            {
                result = Compare<DateTime>(material1.MaterialObject.CreateDate, material2.MaterialObject.CreateDate);
            }
            else if (tagetColumn == ContentsColumnIndex.Material_UpdateDate)
            {
                result = Compare<DateTime>(material1.MaterialObject.UpdateDate, material2.MaterialObject.UpdateDate);
            }

            // 比較値が同じ場合は作成日時でソートする。
            if (result == 0 && tagetColumn != ContentsColumnIndex.Material_CreateDate)
            {
                // Tie-break on creation date. For example, two materials named "A" are ordered by
                // which was created first. This step is skipped when creation date is already the
                // key.
                result = Compare<DateTime>(material1.MaterialObject.CreateDate, material2.MaterialObject.CreateDate);
            }

            // The descending multiplier of -1 also reverses the tie-break. A result of 1 becomes
            // -1.
            return result * m_sortOrderModifier;
        }

        /// <summary>
        /// ２つのオブジェクトを比較する。
        /// </summary>
        /// <typeparam name="T">
        /// 比較するオブジェクトの型。
        /// Comparableの型パラメータもこの型になる。
        /// </typeparam>
        /// <param name="lhs">比較元</param>
        /// <param name="rhs">比較先</param>
        /// <returns>比較値。比較元が型でない場合は-1、比較先が型でない場合は1を返却する。</returns>
        public static int Compare<T>(object lhs, object rhs) where T : IComparable
        {
            if (lhs is T)
            {
                var type = (T)lhs;
                // With lhs of type T and rhs not of type T, this returns 1. When lhs is not of
                // type T, the method returns -1 whatever rhs is.
                return rhs is T ? type.CompareTo((T)rhs) : 1;
            }
            else
            {
                return -1;
            }
        }
    }
}

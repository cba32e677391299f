/*
 * Provides the helper types behind the bin detail form. A DetailData subclass fills MaterialList
 * and a title from one of four sources: a bin, the same bin query with its flag set, a stored
 * search condition, or a browsed temporary folder. UpdateTargetDataList keeps one BoolPriority per
 * row under a shared lock. Each entry records whether the row needs rebuilding, at what priority
 * and of what RowUpdateType. RowDataItem.SetData uses the static BoolPriority predicates to decide
 * which parts of a row's display data to rebuild from a Material. RowComparer orders DataGridView
 * rows by a chosen column, breaking ties on column 11's DateTime tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation.Forms.Contents.Bin
{
    public partial class WorkstationContentsBinDetailForm : CytariaForm
    {
        /// <summary>リストの並び順比較クラス</summary>
        private class RowComparer : IComparer
        {
            /// <summary>コンストラクタ</summary>
            /// <param name="sortOrder">並び順(昇順、降順)</param>
            /// <param name="columnIndex">列位置</param>
            public RowComparer(SortOrder sortOrder, int columnIndex)
            {
                if (sortOrder == SortOrder.Descending)
                {
                    // With Descending, the final comparison result is multiplied by -1, so a raw
                    // result of 1 (x after y) becomes -1 and the row order is reversed.
                    m_sortOrderModifier = -1;
                }
                else if (sortOrder == SortOrder.Ascending)
                {
                    m_sortOrderModifier = 1;
                }

                // A negative column index is accepted and stored; Compare treats it as meaning
                // there is no primary sort column.
                m_columnIndex = columnIndex;
            }

            /// <summary>リストの並び順の比較</summary>
            /// <param name="x">比較対象データx</param>
            /// <param name="y">比較対象データy</param>
            /// <returns>比較結果</returns>
            public int Compare(object x, object y)
            {
                // The casts sit outside the try block, so passing anything other than
                // DataGridViewRow objects throws InvalidCastException to the caller instead of
                // being swallowed.
                DataGridViewRow row1 = (DataGridViewRow)x;
                DataGridViewRow row2 = (DataGridViewRow)y;
                int sortColumnIndex = m_columnIndex;
                // retValue stays 0 whenever no branch below assigns it, and a 0 is what sends the
                // pair on to the column-11 tie-break.
                int retValue = 0;   //比較戻り値

                // Any exception inside the try is swallowed and retValue keeps its last value, for
                // example an out-of-range column index or a throw from ContentsSortCompare. Such a
                // pair then counts as equal, or keeps its primary result if the throw came from
                // the tie-break.
                try
                {
                    // With a negative column index the primary comparison is skipped entirely, so
                    // rows are ordered only by the column-11 tie-break.
                    if (sortColumnIndex >= 0)
                    {
                        //並び順を指定しているので、比較を行う
                        DataGridViewCell cell1 = row1.Cells[sortColumnIndex];   //比較対象リストセルx
                        DataGridViewCell cell2 = row2.Cells[sortColumnIndex];   //比較対象リストセルy
                        // Tag-based comparison is chosen when at least one of the two cells has a
                        // Tag. Only when both tags are null does the comparison fall back to the
                        // cells' displayed values as strings.
                        if (cell1.Tag != null || cell2.Tag != null)
                        {
                            //セルタグ持ち
                            object tag1 = cell1.Tag;
                            // When neither tag is IConvertible (both are arbitrary objects), no
                            // branch below assigns retValue. The pair stays 0 and goes to the
                            // tie-break.
                            object tag2 = cell2.Tag;

                            // Each type test looks at either side, so one null tag alongside an
                            // IConvertible tag still enters. The first match in the order long,
                            // int, uint, DateTime, string decides the generic type. For example,
                            // tags 5L and 3 go to Compare<Int64> because long is tested before
                            // int.
                            if (
                                (tag1 is IConvertible) ||
                                (tag2 is IConvertible))
                            {
                                //Tagに数値が入ってる場合、数値ソート
                                if (
                                    (tag1 is long) ||
                                    (tag2 is long))
                                {
                                    // Both raw tags are handed to ContentsSortCompare, including
                                    // the case where only one of them is actually a long.
                                    retValue = ContentsSortCompare.Compare<Int64>(tag1, tag2);
                                }
                                else if (
                                    (tag1 is int) ||
                                    (tag2 is int))
                                {
                                    // Reached only when neither tag is a long.
                                    retValue = ContentsSortCompare.Compare<int>(tag1, tag2);
                                }
                                else if (
                                    (tag1 is uint) ||
                                    (tag2 is uint))
                                {
                                    // Reached only when neither tag is a long or an int.
                                    retValue = ContentsSortCompare.Compare<uint>(tag1, tag2);
                                }
                                else if (
                                    (tag1 is DateTime) ||
                                    (tag2 is DateTime))
                                {
                                    // DateTime tags are compared here when no integer type matched
                                    // on either side.
                                    retValue = ContentsSortCompare.Compare<DateTime>(tag1, tag2);
                                }
                                else if (
                                    (tag1 is string) ||
                                    (tag2 is string))
                                {
                                    // A null tag becomes an empty string before the comparison, so
                                    // a null tag sorts the way an empty string does.
                                    // String.Compare(string, string) uses the current culture's
                                    // rules.
                                    retValue = String.Compare((tag1 == null) ? "" : tag1.ToString(), (tag2 == null) ? "" : tag2.ToString());
                                }
                                else
                                {
                                    // 予期しないタグ
                                    retValue = String.Compare((cell1.Value == null) ? "" : cell1.Value.ToString(), (cell2.Value == null) ? "" : cell2.Value.ToString());
                                }
                            }
                        }
                        else
                        {
                            //Tag未定義

                            //文字列ソート
                            retValue = String.Compare((cell1.Value == null) ? "" : cell1.Value.ToString(), (cell2.Value == null) ? "" : cell2.Value.ToString());
                        }
                    }
                    //---------------------------------------
                    //同値の場合は作成日時で比較する
                    //---------------------------------------
                    if (retValue == 0)
                    {
                        // The tie-break runs for every pair still at 0. That includes pairs whose
                        // primary column compared equal, pairs whose tags matched no branch, and
                        // every pair when no sort column is set.
                        DataGridViewCell cell1 = row1.Cells[11];   //比較対象リストセルx
                        DataGridViewCell cell2 = row2.Cells[11];   //比較対象リストセルy
                        // Both cells must exist before their tags are read. A row with fewer than
                        // 12 cells throws at the indexer instead, and the catch below swallows
                        // that.
                        if (cell1 != null && cell2 != null)
                        {
                            object tag1 = cell1.Tag;
                            // The tie-break has the same shape as the primary check, but only a
                            // DateTime tag on either side can change the result. Tags of any other
                            // type leave the pair at 0.
                            object tag2 = cell2.Tag;
                            if ((tag1 is IConvertible) || (tag2 is IConvertible))
                            {
                                if ((tag1 is DateTime) || (tag2 is DateTime))
                                {
                                    // Because this result is also multiplied by the sort modifier
                                    // on return, the tie-break order reverses together with the
                                    // primary order when Descending.
                                    retValue = ContentsSortCompare.Compare<DateTime>(tag1, tag2);
                                }
                            }
                        }
                    }
                }
                catch { }

                //並び順で値を補正して値を返す
                return (retValue * m_sortOrderModifier);
            }

            /// <summary>並び順を表す修飾子</summary>
            private static int m_sortOrderModifier = 1;

            /// <summary>ソートを行う列位置</summary>
            private readonly int m_columnIndex;
        }

        /// <summary>一括更新バックグラウンドワーカー引数クラス</summary>
        public class UpdateWayListBgWorker
        {
            /// <summary>更新タイプ</summary>
            public RowUpdateType RowUpdateType;
            /// <summary>更新開始行インデックス</summary>
            public int UpdateStartRowIndex;
            /// <summary>更新行数(-1で最終まで)</summary>
            public int UpdateRowCount = -1;
        }

        #region リストビュータイプ(詳細/アイコン)
        /// <summary>リストビュータイプ</summary>
        private enum ListViewType
        {
            /// <summary>無効</summary>
            None = 0,

            /// <summary>詳細表示(初期化時)</summary>
            DetailView = 0,

            /// <summary>アイコン表示</summary>
            IconView
        }

        /// <summary>リストビューサブタイプ(2分類含む)</summary>
        private enum ListViewSubType
        {
            /// <summary>無効</summary>
            None = 0,

            /// <summary>通常タイプ</summary>
            Normal = 0,

            /// <summary>大きいタイプ</summary>
            Large,
        }
        #endregion

        #region リストビューア
        /// <summary>リスト更新データ変化通知デリゲート</summary>
        public delegate void ListInfoChanged(object sender, ListInfoEventArgs e);
        #endregion

        #region デリゲート
        /// <summary>詳細情報更新用Delegateクラス</summary>
        /// <param name="targetMaterialID">対象の素材ID - この ID になるところまで進んだら「更新対象限定」が終了する。(-1 で対象限定しない)</param>
        /// <param name="isUpdateOnly">senderするデータが更新対象限定か否か</param>
        private delegate void SyncDetailDataGridViewDelegate(int targetMaterialID, bool isUpdateOnly);

        /// <summary>サムネイルDataGridView更新用Delegateクラス</summary>
        /// <param name="materialID">生成対象の素材ID(-1で全生成)</param>
        private delegate void UpdateThumbnailDataGridViewDelegate(int materialID);

        /// <summary>ゴミ箱内データ更新時</summary>
        /// <param name="binID">対象となるBinのID</param>
        private delegate void SyncUpdateBinInfoDelegate(int binID);
        #endregion
    }

    /// <summary>updateNeedとhighPriorityのセット</summary>
    public class BoolPriority
    {
        #region フィールド
        /// <summary>更新フラグ。</summary>
        public bool NeedUpdate;

        /// <summary>優先更新フラグ。</summary>
        public bool PriorityHigh;

        /// <summary>現在の更新状態</summary>
        public RowUpdateType RowUpdateType = RowUpdateType.None;
        #endregion

        #region メソッド
        /// <summary>コンストラクタ: 更新なし・優先順位無しで生成</summary>
        public BoolPriority()
        {
            // The RowUpdateType field is already None here, so SetData's None case adopts the
            // argument as-is.
            SetData(false, false, RowUpdateType.None);
        }

        /// <summary>コンストラクタ: 指定された更新状態、優先更新フラグで生成</summary>
        /// <param name="needUpdate">更新を行うか否か。</param>
        /// <param name="priority">優先更新をおこなうか否か。</param>
        public BoolPriority(bool needUpdate, bool priority)
        {
            // The two-argument form always starts the entry at RowUpdateType.All, meaning a full
            // rebuild of the row.
            SetData(needUpdate, priority, RowUpdateType.All);
        }

        /// <summary>コンストラクタ: 指定された更新状態、優先更新フラグ、更新タイプ</summary>
        /// <param name="needUpdate">更新を行うか否か。</param>
        /// <param name="priority">優先更新をおこなうか否か。</param>
        /// <param name="updateType">生成時の更新タイプ</param>
        public BoolPriority(bool needUpdate, bool priority, RowUpdateType updateType)
        {
            // A fresh instance starts at None, so the given updateType is taken exactly; no merge
            // happens at construction.
            SetData(needUpdate, priority, updateType);
        }

        /// <summary>更新状態の初期化</summary>
        /// <param name="needUpdate">必要か？</param>
        /// <param name="priority">優先か？</param>
        /// <param name="updateType">更新タイプ</param>
        public void SetData(bool needUpdate, bool priority, RowUpdateType updateType)
        {
            // NeedUpdate and PriorityHigh are overwritten unconditionally and can go back to
            // false. RowUpdateType, in contrast, is only ever raised by the switch below. Calling
            // SetData(false, false, None) therefore clears the flags but keeps the stored update
            // kind.
            NeedUpdate = needUpdate;
            PriorityHigh = priority;
            // 現在の更新状態は、アップグレードはできるが、ダウングレードはできない。
            switch (RowUpdateType)
            {
                // An entry with no pending kind takes whatever is requested, including None.
                case RowUpdateType.None:
                    RowUpdateType = updateType;
                    break;

                // Thumbnail already includes ThumbnailSimple, ThumbnailFormatHatch and
                // ThumbnailPlaylistUsedIcon for every BoolPriority predicate, so only All can
                // raise it.
                case RowUpdateType.Thumbnail:
                    if (updateType == RowUpdateType.All)
                    {
                        RowUpdateType = RowUpdateType.All;  // 全更新へアップデート
                    }
                    break;

                // ThumbnailSimple is raised by All and Thumbnail. A ThumbnailFormatHatch request
                // leaves it unchanged, since IsUpdateThumbnailHatch already accepts
                // ThumbnailSimple.
                case RowUpdateType.ThumbnailSimple:
                    if (updateType == RowUpdateType.All)
                    {
                        RowUpdateType = RowUpdateType.All;  // 全更新へアップデート
                    }
                    else if (updateType == RowUpdateType.Thumbnail)
                    {
                        RowUpdateType = RowUpdateType.Thumbnail;    // サムネイル更新へアップデート
                    }
                    else if (updateType == RowUpdateType.ThumbnailPlaylistUsedIcon)
                    {
                        // Simple plus PlaylistUsedIcon merges into Thumbnail, because Thumbnail is
                        // accepted by both IsUpdateThumbnail and IsUpdateThumbnailPlaylistUsed
                        // while Simple is not accepted by the latter.
                        RowUpdateType = RowUpdateType.Thumbnail;    // サムネイル更新へアップデート
                    }
                    break;

                // A hatch-only pending update is raised by any other thumbnail kind. Each of those
                // kinds covers the hatch check as well.
                case RowUpdateType.ThumbnailFormatHatch:
                    if (updateType == RowUpdateType.All)
                    {
                        RowUpdateType = RowUpdateType.All;  // 全更新へアップデート
                    }
                    else if (updateType == RowUpdateType.Thumbnail)
                    {
                        RowUpdateType = RowUpdateType.Thumbnail;    // サムネイル更新へアップデート
                    }
                    else if (updateType == RowUpdateType.ThumbnailSimple)
                    {
                        RowUpdateType = RowUpdateType.ThumbnailSimple;    // サムネイルシンプル更新へアップデート
                    }
                    else if (updateType == RowUpdateType.ThumbnailPlaylistUsedIcon)
                    {
                        // Hatch plus PlaylistUsedIcon becomes Thumbnail, which passes both
                        // IsUpdateThumbnailHatch and IsUpdateThumbnailPlaylistUsed.
                        RowUpdateType = RowUpdateType.Thumbnail;    // サムネイル更新へアップデート
                    }
                    break;

                case RowUpdateType.ThumbnailPlaylistUsedIcon:
                    if (updateType == RowUpdateType.All)
                    {
                        RowUpdateType = RowUpdateType.All;  // 全更新へアップデート
                    }
                    else if (updateType == RowUpdateType.Thumbnail)
                    {
                        RowUpdateType = RowUpdateType.Thumbnail;    // サムネイル更新へアップデート
                    }
                    else if (updateType == RowUpdateType.ThumbnailSimple)
                    {
                        RowUpdateType = RowUpdateType.ThumbnailSimple;    // サムネイルシンプル更新へアップデート
                    }
                    else if (updateType == RowUpdateType.ThumbnailFormatHatch)
                    {
                        // PlaylistUsedIcon plus FormatHatch merges into Thumbnail, the same result
                        // as the opposite order in the hatch case above.
                        RowUpdateType = RowUpdateType.Thumbnail;    // サムネイル更新へアップデート
                    }
                    break;

                // All is the top kind, so once an entry reaches it, nothing but replacing the
                // entry lowers it.
                case RowUpdateType.All:
                    break;

                // Any other enum value leaves the stored kind unchanged.
                default:
                    break;
            }
        }

        /// <summary> 内容から詳細更新が必要か。 </summary>
        public static bool IsUpdateDetail(RowUpdateType updateType)
        {
            // Only All rebuilds the detail data; no thumbnail kind triggers it.
            return (updateType == RowUpdateType.All);
        }
        /// <summary> 内容からサムネイル更新が必要か </summary>
        public static bool IsUpdateThumbnail(RowUpdateType updateType)
        {
            // This decides whether RowDataItem.SetData rebuilds the thumbnail image and all its
            // corner and centre marks. FormatHatch and PlaylistUsedIcon alone do not qualify.
            return (updateType == RowUpdateType.All) || (updateType == RowUpdateType.Thumbnail) || (updateType == RowUpdateType.ThumbnailSimple);
        }
        /// <summary> 内容から2次元視認ハッチ付きサムネイル更新が必要か。 </summary>
        public static bool IsUpdateThumbnailHatch(RowUpdateType updateType)
        {
            // Every thumbnail kind except PlaylistUsedIcon recomputes the hatch flag.
            return (updateType == RowUpdateType.All) || (updateType == RowUpdateType.Thumbnail) || (updateType == RowUpdateType.ThumbnailSimple) || (updateType == RowUpdateType.ThumbnailFormatHatch);
        }
        /// <summary> 内容からプレイリスト内容物アイコン付きサムネイル更新が必要か。 </summary>
        public static bool IsUpdateThumbnailPlaylistUsed(RowUpdateType updateType)
        {
            // ThumbnailSimple and ThumbnailFormatHatch do not refresh the right-top playlist icon.
            return (updateType == RowUpdateType.All) || (updateType == RowUpdateType.Thumbnail) || (updateType == RowUpdateType.ThumbnailPlaylistUsedIcon);
        }
        #endregion

        /// <summary> 自分自身のコピーを生成する </summary>
        public BoolPriority CreateObj()
        {
            // The copy goes through the three-argument constructor. Its new instance starts at
            // None and so takes this.RowUpdateType unchanged, giving an independent snapshot.
            return new BoolPriority(this.NeedUpdate, this.PriorityHigh, this.RowUpdateType);
        }
    }
    /// <summary>更新要否リストのラッパークラス</summary>
    public class UpdateTargetDataList
    {
        /// <summary>
        /// Every member locks on this object, or on the list itself when it is null. Callers that
        /// share one object across several lists or with their own code serialize with them. It
        /// must be assigned before any call that should use it.
        /// </summary>
        public object m_lockObject; // クリティカルセクション内で更新しないと、衝突する可能性がある。

        #region フィールド
        /// <summary>更新要否リスト。</summary>
        private List<BoolPriority> m_isUpdateNeedList;
        /// <summary>再入ビットフラグ</summary>
        private bool m_isReEntryFlag;
        #endregion

        /// <summary> 排他制御オブジェクト設定 </summary>
        public void SetLockObject(object lockObject)
        {
            // Replacing the lock object while another thread holds the old one lets the two
            // threads run at the same time, so this is called before the list is used.
            m_lockObject = lockObject;
        }

        #region 初期化・終了
        /// <summary> 初期化。設定外部から設定しておくこと。 </summary>
        /// <param name="count">登録数</param>
        public void Initialize(int count)
        {
            // The whole list is replaced, discarding all earlier flags. A count of 0 or less
            // yields an empty list, on which every range query returns false.
            lock (GetLockObject())
            {
                m_isUpdateNeedList = new List<BoolPriority>();

                for (int i = 0; i < count; i++)
                {
                    // Each row starts as a separate BoolPriority with no update needed and kind
                    // None.
                    m_isUpdateNeedList.Add(new BoolPriority());
                }
            }
        }

        /// <summary> 初期化 </summary>
        /// <param name="count">登録数</param>
        /// <param name="lockObject">排他制御オブジェクト</param>
        public void Initialize(int count, object lockObject)
        {
            // The lock object is set first so that Initialize(count) already locks on the supplied
            // object instead of on this instance.
            SetLockObject(lockObject);
            Initialize(count);
        }

        /// <summary>更新要否リストの検査(範囲指定)</summary>
        public bool IsUpdateNeed(int startIndex, int rowCount)
        {
            // Returns false before Initialize has ever run, since the list is still null.
            lock (GetLockObject())
            {
                if (m_isUpdateNeedList == null)
                {
                    return false;
                }

                int listCount = m_isUpdateNeedList.Count;
                // The range is half-open, covering startIndex up to startIndex + rowCount - 1, and
                // is cut short at the end of the list. For example, with 10 entries, start 8 and
                // count 5, only indexes 8 and 9 are checked. A count of 0 or less checks nothing
                // and returns false.
                for (int index = startIndex; index < startIndex + rowCount; index++)
                {
                    if (index >= listCount)
                    {
                        break;
                    }

                    BoolPriority boolPriority = null;
                    try
                    {
                        // A negative startIndex makes the indexer throw
                        // ArgumentOutOfRangeException. The catch turns that into null, so those
                        // positions are skipped instead of failing the call.
                        boolPriority = m_isUpdateNeedList[index];
                    }
                    catch { }
                    // The scan stops at the first entry needing an update, so the result says
                    // nothing about how many rows are pending.
                    if (boolPriority != null && boolPriority.NeedUpdate) // 一つでも更新が必要なものがあったら
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary> 全優先更新フラグをオフにする </summary>
        public void SetUpdateAllPriorityClearFlag()
        {
            lock (GetLockObject())
            {
                if (m_isUpdateNeedList == null)
                {
                    return;
                }

                // Priority is cleared on every entry, regardless of NeedUpdate. NeedUpdate and
                // RowUpdateType are left untouched.
                for (int index = 0; index < m_isUpdateNeedList.Count; index++)
                {
                    BoolPriority boolPriority = null;
                    try
                    {
                        boolPriority = m_isUpdateNeedList[index];
                    }
                    catch { }
                    if (boolPriority != null)
                    {
                        boolPriority.PriorityHigh = false;
                    }
                }
            }
        }

        /// <summary>優先更新フラグの設定(範囲指定)</summary>
        public void SetUpdatePriorityFlag(int startIndex, int rowCount, bool flag)
        {
            lock (GetLockObject())
            {
                if (m_isUpdateNeedList == null)
                {
                    return;
                }

                int listCount = m_isUpdateNeedList.Count;
                // Uses the same half-open, end-clipped range as IsUpdateNeed, with negative
                // indexes skipped through the caught exception.
                for (int index = startIndex; index < startIndex + rowCount; index++)
                {
                    if (index >= listCount)
                    {
                        break;
                    }

                    BoolPriority boolPriority = null;
                    try
                    {
                        boolPriority = m_isUpdateNeedList[index];
                    }
                    catch { }
                    // Rows that do not need an update keep their priority as it is, so this cannot
                    // mark an idle row as high priority.
                    if (boolPriority != null && boolPriority.NeedUpdate) // 更新が必要なものだけ
                    {
                        boolPriority.PriorityHigh = flag;
                    }
                }
            }
        }

        /// <summary>更新要否リストの設定(全部)</summary>
        public void SetUpdateAllNeedFlag(BoolPriority boolPriority)
        {
            lock (GetLockObject())
            {
                if (m_isUpdateNeedList == null)
                {
                    return;
                }
                // 全部更新要求
                for (int index = 0; index < m_isUpdateNeedList.Count; index++)
                {
                    try
                    {
                        // A null boolPriority throws NullReferenceException for every element, and
                        // each one is swallowed, so the call silently does nothing.
                        m_isUpdateNeedList[index].SetData(boolPriority.NeedUpdate, boolPriority.PriorityHigh, boolPriority.RowUpdateType);
                    }
                    catch { }
                }
            }
        }

        /// <summary>更新要否リストの設定</summary>
        public void SetUpdateNeedFlag(int index, BoolPriority boolPriority)
        {
            lock (GetLockObject())
            {
                if (m_isUpdateNeedList == null)
                {
                    return;
                }

                // Out-of-range indexes are ignored, so no exception reaches the caller.
                if (index < 0 || index >= m_isUpdateNeedList.Count)
                {
                    return;
                }

                try
                {
                    // The caller's object is not stored. Its values are merged into the existing
                    // entry, and the stored RowUpdateType is only raised.
                    m_isUpdateNeedList[index].SetData(boolPriority.NeedUpdate, boolPriority.PriorityHigh, boolPriority.RowUpdateType);
                }
                catch { }
            }
        }

        /// <summary>更新要否リストの読み取り</summary>
        public BoolPriority GetUpdateNeedFlag(int index)
        {
            lock (GetLockObject())
            {
                if (m_isUpdateNeedList == null)
                {
                    return null;
                }

                if (index < 0 || index >= m_isUpdateNeedList.Count)
                {
                    return null;
                }

                // This returns the stored instance itself, not a copy, so changes a caller makes
                // through it are not guarded by the lock. CreateObj gives a detached snapshot.
                return m_isUpdateNeedList[index]; // 中身は BoolPriority
            }
        }

        /// <summary>更新要否リストに指定された位置に要素を追加する</summary>
        /// <param name="index">拡張位置(0～)</param>
        /// <param name="boolPriority">拡張内容</param>
        public void Add(int index, BoolPriority boolPriority)
        {
            lock (GetLockObject())
            {
                if (m_isUpdateNeedList == null)
                {
                    return;
                }

                // Index may equal Count, which appends at the end. Anything outside 0 to Count is
                // ignored.
                if (index < 0 || index > m_isUpdateNeedList.Count)
                {
                    return;
                }

                // A new entry is built from the two flags only, so its kind is always All whatever
                // boolPriority.RowUpdateType holds. The caller's instance is not kept.
                m_isUpdateNeedList.Insert(index, new BoolPriority(boolPriority.NeedUpdate, boolPriority.PriorityHigh));
            }
        }

        /// <summary>更新要否リストから指定された位置の要素を削除する</summary>
        /// <param name="index">削除位置(0～)</param>
        public void Remove(int index)
        {
            lock (GetLockObject())
            {
                if (m_isUpdateNeedList == null)
                {
                    return;
                }

                // Unlike the other members there is no bounds check here. List.RemoveAt throws
                // ArgumentOutOfRangeException for an index outside 0 to Count - 1, and that
                // exception reaches the caller.
                m_isUpdateNeedList.RemoveAt(index);
            }
        }
        #endregion

        #region 再入ビット制御
        /// <summary> 再入ビットの設定 </summary>
        public void SetReEntryFlag(bool flag)
        {
            lock (GetLockObject())
            {
                // The flag is read and written under the same lock as the list, so a thread can
                // check it and the row flags in separate calls without a torn read. The
                // check-then-set pair itself is not atomic across two calls.
                m_isReEntryFlag = flag;
            }
        }

        /// <summary> 再入ビットの取得 </summary>
        public bool GetReEntryFlag()
        {
            lock (GetLockObject())
            {
                return m_isReEntryFlag;
            }
        }
        #endregion

        /// <summary> ロック用オブジェクト取得 </summary>
        private object GetLockObject()
        {
            // Without an external lock object the instance locks on itself.
            if (m_lockObject != null)
            {
                return m_lockObject;
            }

            return this;
        }
    }

    /// <summary>リスト表示用データ</summary>
    public class RowDataItem
    {
        #region 定数・フィールド・プロパティ
        /// <summary> サムネイルのIN/OUTマーク表示サイズ </summary>
        private readonly int SIZE_INOUT_MARK = 13;

        /// <summary>素材ID</summary>
        public int MaterialID = -1;

        /// <summary>素材名</summary>
        public string MaterialName = "";

        /// <summary>現在の行の更新フラグ</summary>
        public RowUpdateType RowUpdateType;

        /// <summary>サムネイルフレーム色</summary>
        public Color ThumbFrameColor = Color.White;

        /// <summary>サムネイルフレーム色インデックス</summary>
        public int ThumbFrameColorIndex;

        /// <summary>サムネイル画像</summary>
        public Bitmap ThumbImage;

        /// <summary>サムネイル画像(IN/OUT表示用)左上</summary>
        public Bitmap ThumbImageMarkLeftTop;

        /// <summary>サムネイル画像(IN/OUT表示用)右上</summary>
        public Bitmap ThumbImageMarkRightTop;

        /// <summary>サムネイル画像(IN/OUT表示用)左下</summary>
        public Bitmap ThumbImageMarkLeftBottom;

        /// <summary>サムネイル画像(IN/OUT表示用)右下</summary>
        public Bitmap ThumbImageMarkRightBottom;

        /// <summary>サムネイル画像(IN/OUT表示用)中上</summary>
        public Bitmap ThumbImageMarkCenterTop;

        /// <summary>サムネイル画像(IN/OUT表示用)中下</summary>
        public Bitmap ThumbImageMarkCenterBottom;

        /// <summary>素材自体がプレイリストか否か</summary>
        public bool ThumbIsPlaylist;

        /// <summary>2次元視認ハッチ描画フラグ</summary>
        public bool ThumbIsHatchDraw;

        /// <summary>リストデータ</summary>
        public AfxGetApp.Database.DetailItem DetailItem;
        #endregion

        #region 初期化と終了
        /// <summary>設定</summary>
        /// <param name="material">作成対象の素材</param>
        /// <param name="updateType">更新タイプ</param>
        /// <returns>設定できたか否か</returns>
        public bool SetData(Material material, RowUpdateType updateType)
        {
            // Returns false and leaves every field unchanged for a null material. Callers rely on
            // the return value to know whether the row was filled.
            if (material == null)
            {
                return false;
            }

            // 生成・更新対象取得
            bool thumbnail = BoolPriority.IsUpdateThumbnail(updateType);
            // The four flags are derived from the one update kind. For example,
            // ThumbnailPlaylistUsedIcon gives thumbnail=false, hatch=false, playlistUsed=true and
            // detail=false, so only the right-top mark is rebuilt. All sets all four. Fields whose
            // flag is false keep their earlier values.
            bool thumbnailFormatHatch = BoolPriority.IsUpdateThumbnailHatch(updateType);
            bool thumbnailPlaylistUsed = BoolPriority.IsUpdateThumbnailPlaylistUsed(updateType);
            bool detail = BoolPriority.IsUpdateDetail(updateType);

            // The kind stored here is the one that was applied, not a merge with what the row had
            // before.
            RowUpdateType = updateType;

            // MaterialID and MaterialName are refreshed on every successful call, whatever the
            // update kind.
            MaterialID = material.MaterialObject.MaterialID;
            MaterialName = material.MaterialObject.MaterialName;

            // サムネイルビットマップを作る
            if (thumbnail)
            {
                // Either playlist test counts. The result also chooses the right-bottom sprite
                // cell further down and is computed only when thumbnails are rebuilt.
                ThumbIsPlaylist = (AfxGetApp.Database.IsPlaylist(material) || AfxGetApp.Database.IsTwfPlaylist(material));

                // サムネイル用の枠色取得(ButtonColorに由来するので、ここで色コードを確定させること)
                int color = material.Color();
                // Both the raw color code and the configured frame color are stored, so the frame
                // color matches the code captured at this moment.
                ThumbFrameColorIndex = color;
                ThumbFrameColor = AfxGetApp.Config.GetThumbnailFrameColor(color);

                Clip clip = material as Clip;
                // The checks run in order, and the first match picks the image. Broken clip,
                // recording clip, broken material condition, GXF clip and FTP clip come before the
                // stored thumbnail. For example, a recording clip whose material condition is
                // Broken still shows its stored thumbnail, because the recording test comes first.
                if (clip != null && clip.State == ClipState.Broken)
                {
                    // クリップが不完全ならサムネイルを壊れたデータ扱いにする
                    ThumbImage = Resources.AlloyBin_ThumbBroken;
                }
                else if (clip != null && clip.State == ClipState.Recording)
                {
                    // クリップ記録中はDBに登録してあるサムネイルを使う
                    ThumbImage = material.Thumbnail();
                }
                else if (material.Condition == MaterialCondition.Broken)
                {
                    // 素材の属性が壊れている場合
                    ThumbImage = Resources.AlloyBin_ThumbBroken;
                }
                else if (AfxGetApp.Database.IsGxfClip(clip))
                {
                    // GXF clips show a fixed resource instead of their stored thumbnail.
                    ThumbImage = Resources.AlloyBin_ThumbGXF;
                }
                else if (AfxGetApp.Database.IsFtpClip(clip))    // FTPクリップアイコン表示
                {
                    // FTP clips also use a fixed resource image instead of the stored thumbnail.
                    ThumbImage = Resources.AlloyBin_Thumb;
                }
                else
                {
                    // Stored thumbnail for every material not caught by the earlier cases.
                    ThumbImage = material.Thumbnail();
                }

                // 左上にアイコンを付ける
                ThumbImageMarkLeftTop = (material.IsPaired()) ? Resources.AlloyBin_ThumbSyncIcon : null;

                // 右上のアイコンはここでは作らない。
                ThumbImageMarkRightTop = null;

                // 左下にアイコンを付ける
                ThumbImageMarkLeftBottom = (material.MaterialObject.Lock != 0) ? Resources.AlloyBin_ThumbLockedIcon : null;

                // 右下にアイコンを付ける
                Size iconSize = new Size(13, 13);

                // With alpha the icon bitmap is 26 by 13 instead of 13 by 13. The left half holds
                // the alpha marker and the right half holds the clip-type sprite.
                bool hasAlpha = material.HasAlpha();
                if (hasAlpha)   // アルファを表示するので幅2倍
                {
                    iconSize = new Size(iconSize.Width * 2, iconSize.Height);
                }
                
                // A new bitmap is created on every thumbnail rebuild and replaces the previous
                // ThumbImageMarkRightBottom reference. Earlier bitmaps are not disposed here.
                Bitmap thumbImageMarkRightBottom = new Bitmap(iconSize.Width, iconSize.Height);
                System.Drawing.Graphics gTumbImageMarkRightBottom = System.Drawing.Graphics.FromImage(thumbImageMarkRightBottom);

                // The offset selects a cell of the horizontal clip-type sprite strip: still clip
                // 3, playlist 7, anything else 1. The still-clip test takes precedence over the
                // playlist test.
                int thumbImageMarkRightBottomSourceYOffset = 1;
                if ((clip != null) && (clip.IsStill))
                {
                    thumbImageMarkRightBottomSourceYOffset = 3;
                }
                else if (ThumbIsPlaylist)
                {
                    thumbImageMarkRightBottomSourceYOffset = 7;
                }
                else
                {
                    thumbImageMarkRightBottomSourceYOffset = 1;
                }

                // The alpha image is assigned only when the material has alpha, so the null test
                // below picks between the one-part and two-part layouts.
                Image alpha = null;
                if (hasAlpha)
                {
                    alpha = Resources.AlloyBin_ClipTypeEx_Alpha;
                }

                if (alpha == null)
                {
                    // The Point(int) constructor puts the value into X with Y at 0. The source
                    // cell therefore starts at x = 13 × offset, for example x = 39 for a still
                    // clip with offset 3, and one 13×13 cell is copied to the origin.
                    gTumbImageMarkRightBottom.DrawImage(  // 先読みしたリソースを、表示イメージに焼き付ける。
                        Resources.AlloyBin_ClipType,
                        new Rectangle(new Point(0, 0), iconSize),						// どの位置に
                        new Rectangle(new Point(iconSize.Width * thumbImageMarkRightBottomSourceYOffset), iconSize),		// どのようにクリップして、
                        GraphicsUnit.Pixel										// なんの単位で転送するか
                    );
                }
                else
                {
                    // The alpha marker is scaled into the left 13 pixels, half of the 26-pixel
                    // width.
                    gTumbImageMarkRightBottom.DrawImage(alpha,
                        new Rectangle(new Point(0, 0), new Size((int)(iconSize.Width * 0.5), iconSize.Height)));
                    // The sprite is drawn starting at x = 13, and the source x is again 13 ×
                    // offset. The destination rectangle is iconSize wide, so only the part that
                    // falls inside the 26-pixel bitmap, its first 13 columns, is kept.
                    gTumbImageMarkRightBottom.DrawImage(  // 先読みしたリソースを、表示イメージに焼き付ける。
                        Resources.AlloyBin_ClipType,
                        new Rectangle(new Point((int)(iconSize.Width * 0.5), 0), iconSize),						// どの位置に
                        new Rectangle(new Point((int)(iconSize.Width * 0.5) * thumbImageMarkRightBottomSourceYOffset), iconSize),		// どのようにクリップして、
                        GraphicsUnit.Pixel										// なんの単位で転送するか
                    );
                }

                // 取得元Dispose
                gTumbImageMarkRightBottom.Dispose();

                // ビットマップ反映
                ThumbImageMarkRightBottom = thumbImageMarkRightBottom;

                // 中下にアイコンを付ける - 送出時のIN/OUT
                Rectangle rectTemp = new Rectangle(0, 0, SIZE_INOUT_MARK, SIZE_INOUT_MARK);
                // A 26×13 bitmap holds two 13-pixel cells side by side, one for input and one for
                // output.
                Bitmap markImageM = new Bitmap(rectTemp.Width * 2, rectTemp.Height);
                using (System.Drawing.Graphics gm = System.Drawing.Graphics.FromImage(markImageM))
                {
                    // The font and Graphics are disposed by the using blocks once both cells are
                    // drawn. The bitmap itself survives and is stored below.
                    using (Font font = new Font("Tahoma", 7, FontStyle.Bold))
					{
						// Pass 0 draws the input cell at x = 0 using UsableInputDeviceCount. Pass
						// 1 draws the output cell at x = 13 using UsableOutputDeviceCount.
						for (int i = 0; i < 2; i++)	// IN表示とOUT表示
						{
							Rectangle rectTemp2 = rectTemp;
							rectTemp2.Offset(rectTemp.Width * i, 0);	// IN-OUT横並びのズレ分を反映
	
							int devCount = i == 0 ? material.UsableInputDeviceCount : material.UsableOutputDeviceCount;	// 転送可能数
							InOutIconHelper.DrawInOutIcon(gm, font, i == 0, devCount, rectTemp2);
						}
					}
				}

                // ビットマップ反映
                ThumbImageMarkCenterBottom = markImageM;

                // 中上にアイコンを付ける
                Bitmap markImage = null;
                // Any currently recording clip with the same MaterialID triggers the recording
                // mark, even when this material is not itself a Clip.
                IEnumerable<Clip> usememberList = from a in Manager.Instance.GetRecordingClips()
                                                  where a.MaterialID == material.MaterialID
                                                  select a;
                if (usememberList.Any())
                {
                    markImage = Resources.AlloyBin_ThumbRecording;
                }
                // A clip whose condition is STATUS_USING gets the same mark. When neither test
                // holds, the mark is reset to null.
                if ((clip != null) && (clip.Condition == MaterialCondition.STATUS_USING))
                {
                    markImage = Resources.AlloyBin_ThumbRecording;
                }
                ThumbImageMarkCenterTop = markImage;
            }

            // 2次元視認ハッチ描画要否
            if (thumbnailFormatHatch)
            {
                // The hatch is drawn when the current channel cannot load the material. It is
                // recomputed for every thumbnail kind except PlaylistUsedIcon.
                ThumbIsHatchDraw = !AfxGetApp.Channel.CanLoadCurrentChannel(material);
            }

            // プレイリスト内で使用アイコン取得
            if (thumbnailPlaylistUsed)
            {
                // This runs after the thumbnail block, which has just set the right-top mark to
                // null. When both apply, as with All or Thumbnail, the playlist icon decides the
                // final value.
                bool usedInPlaylist = AfxGetApp.Database.IsUsedInPlaylist(material.MaterialObject.MaterialID);
                ThumbImageMarkRightTop = usedInPlaylist ? Resources.AlloyBin_ThumbUsedInPlaylistIcon : null;
            }

            // 詳細情報設定
            if (detail)
            {
                // Detail data is fetched only for All. Other kinds keep the previously loaded
                // DetailItem, which may still be null.
                DetailItem = AfxGetApp.Database.GetDetailItem(material.MaterialObject.MaterialID);
            }

            return true;
        }
        #endregion
    }

    /// <summary> リスト表示用データ基本クラス </summary>
    internal abstract class DetailData
    {
        /// <summary> カレントBIN設定 </summary>
        public Cytaria.Contents.Database.Bin CurrentBin { get; set; }

        /// <summary> 素材リスト設定 </summary>
        public List<Cytaria.Contents.Database.Material> MaterialList { get; set; } = new List<Cytaria.Contents.Database.Material>();

        /// <summary> ソートカラム </summary>
        public ContentsColumnIndex SortColumnIndex = ContentsColumnIndex.Material_CreateDate;

        /// <summary> ソートタイプ </summary>
        public ContentsSortCondition.SortOrder SortType = ContentsSortCondition.SortOrder.Ascending;

        /// <summary> Tagの設定 </summary>
        public object Tag { get; set; }

        /// <summary> リストの強制リフレッシュ abstract </summary>
        public abstract void ChangeFolder(int binID);

        /// <summary> 親リストの単一更新</summary>
        public virtual void UpdateMaterialListRefreshByNow()
        {
            // Nothing is reloaded until a bin has been loaded, so the first ChangeFolder call must
            // come from the caller.
            if (this.CurrentBin == null || CurrentBin.BinObject == null)
            {
                return;
            }

            // Reloading goes through the subclass's ChangeFolder with the current bin's ID, so the
            // current sort column and order are applied again.
            this.ChangeFolder(this.CurrentBin.BinObject.BinID);
        }

        /// <summary> 素材を削除する </summary>
        public void RemoveMaterial(int materialID)
        {
            if (MaterialList == null)
            {
                return;
            }

            // Walking backwards lets RemoveAt run without skipping entries. Only the last matching
            // entry is removed, so a duplicated ID leaves its earlier copies in place.
            for (int i = MaterialList.Count - 1; i >= 0; i--)
            {
                Material _material = null;
                try
                {
                    // A failure reading the element becomes null and is skipped, like entries with
                    // no MaterialObject.
                    _material = MaterialList[i];
                }
                catch { }
                if (_material != null && _material.MaterialObject != null && _material.MaterialObject.MaterialID == materialID)
                {
                    MaterialList.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary> 素材を末尾に追加する </summary>
        public void AddTailMaterial(int materialID)
        {
            if (MaterialList == null)
            {
                return;
            }

            // Materials are looked up by ID. An unknown ID adds nothing, and the new entry goes at
            // the end regardless of the current sort.
            Material mat = AfxGetApp.Database.GetMaterial(materialID);
            if (mat != null)
            {
                MaterialList.Add(mat);
            }
        }

        /// <summary> 画面タイトル </summary>
        public virtual string Title
        {
            get
            {
                // An empty title is returned until a bin has been loaded.
                if (CurrentBin != null)
                    return CurrentBin.BinObject.FolderName;

                return "";
            }
        }
    }

    /// <summary>
    /// Loads the materials of one bin into MaterialList using the current sort column and order.
    /// </summary>
    internal class BinDetailData : DetailData
    {
        /// <summary> リストの強制リフレッシュ </summary>
        public override void ChangeFolder(int binID)
        {
            // The same false value is passed at each progress step, so the status bar advances 1,
            // 2, 3 of 3 and is then hidden.
            bool listRefreshing = false;

            AfxGetApp.StatusBar.ProgressBar_SetValue(1, 0, 3, listRefreshing);
            // CurrentBin is overwritten even when the lookup returns null. In that case
            // MaterialList keeps its previous contents while Title becomes empty.
            CurrentBin = AfxGetApp.Database.GetBin(binID);
            AfxGetApp.StatusBar.ProgressBar_SetValue(2, 0, 3, listRefreshing);

            if (CurrentBin != null)
            {
                // ソート条件切り分け
                ContentsSortCondition sortCondition = new ContentsSortCondition();
                sortCondition.SortColumnIndex = SortColumnIndex;
                sortCondition.SortType = SortType;

                // The second argument is false here. It is the only difference from
                // RecycleBinDetailData.ChangeFolder.
                MaterialList = AfxGetApp.Database.GetMaterialList(CurrentBin.BinObject.BinID, false, sortCondition);
            }
            AfxGetApp.StatusBar.ProgressBar_SetValue(3, 0, 3, listRefreshing);
            AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
        }
    }

    /// <summary>
    /// Same flow as BinDetailData.ChangeFolder, but the query passes true as the second argument of
    /// GetMaterialList.
    /// </summary>
    internal class RecycleBinDetailData : DetailData
    {
        /// <summary> リストの強制リフレッシュ </summary>
        public override void ChangeFolder(int binID)
        {
            bool listRefreshing = false;

            AfxGetApp.StatusBar.ProgressBar_SetValue(1, 0, 3, listRefreshing);
            CurrentBin = AfxGetApp.Database.GetBin(binID);
            AfxGetApp.StatusBar.ProgressBar_SetValue(2, 0, 3, listRefreshing);

            if (CurrentBin != null)
            {
                // ソート条件切り分け
                ContentsSortCondition sortCondition = new ContentsSortCondition();
                sortCondition.SortColumnIndex = SortColumnIndex;
                sortCondition.SortType = SortType;

                // Sort conditions are built the same way as for a normal bin, so both views follow
                // SortColumnIndex and SortType.
                MaterialList = AfxGetApp.Database.GetMaterialList(CurrentBin.BinObject.BinID, true, sortCondition);
            }
            AfxGetApp.StatusBar.ProgressBar_SetValue(3, 0, 3, listRefreshing);
            AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
        }
    }

    /// <summary>
    /// Loads MaterialList from a stored search condition instead of a bin. The int passed to
    /// ChangeFolder is a condition ID, and CurrentBin is never set.
    /// </summary>
    internal class SearchResultDetailData : DetailData
    {
        /// <summary>
        /// The title is the condition's title from the last successful load, and is empty until
        /// then.
        /// </summary>
        public override string Title { get { return m_title; } }

        /// <summary> 検索条件ID設定 </summary>
        public int ConditionID
        {
            get { return m_currentConditionID; }
            set { m_currentConditionID = value; }
        }

        private string m_title = "";
        /// <summary>
        /// -1 means no condition has been loaded yet, and refreshing is skipped until one is.
        /// </summary>
        private int m_currentConditionID = -1;

        public override void UpdateMaterialListRefreshByNow()
        {
            // Refreshing is keyed on the condition ID, not on CurrentBin, which this class leaves
            // null.
            if (m_currentConditionID < 0)
            {
                return;
            }

            this.ChangeFolder(m_currentConditionID);
        }

        /// <summary> リストの強制リフレッシュ </summary>
        public override void ChangeFolder(int conditionID)
        {
            // The ID is stored before the lookup, so later refreshes retry the same ID even if the
            // condition was not found. The list and title then keep their old values.
            m_currentConditionID = conditionID;

            bool listRefreshing = false;
            ContentsSearchCondition condition = AfxGetApp.BinContents.Search.GetCondition(m_currentConditionID);
            // The progress bar here has two steps, not three: condition lookup, then list load.
            AfxGetApp.StatusBar.ProgressBar_SetValue(1, 0, 2, listRefreshing);

            if (condition != null)
            {
                // ソート条件切り分け
                ContentsSortCondition sortCondition = new ContentsSortCondition();
                sortCondition.SortColumnIndex = SortColumnIndex;
                sortCondition.SortType = SortType;

                // Materials come from the condition's query, sorted by the same column and order
                // fields as the bin views.
                MaterialList = AfxGetApp.Database.GetMaterialList(condition, sortCondition);

                m_title = condition.ConditionTitle;
            }
            AfxGetApp.StatusBar.ProgressBar_SetValue(2, 0, 2, listRefreshing);
            AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
        }
    }

    /// <summary>
    /// Lists the contents of a browsed temporary folder taken from Tag. The binID argument of
    /// ChangeFolder is not used.
    /// </summary>
    internal class BrowseDetailData : DetailData
    {
        public override string Title { get { return m_title; } }

        private string m_title = "";

        /// <summary> メタリストを引っ張ってくるもの </summary>
        private Temporary m_temporaryContents;

        /// <summary> m_temporaryContentsを取得する。 </summary>
        public Temporary GetTemporaryContentsObject()
        {
            // Returns the Temporary from the last successful ChangeFolder, or null if none has
            // succeeded.
            return m_temporaryContents;
        }

        /// <summary> リストの強制リフレッシュ </summary>
        public override void ChangeFolder(int binID)
        {
            // Without a Tag nothing happens, not even the progress bar update.
            if (this.Tag != null)
            {
                bool listRefreshing = false;
                AfxGetApp.StatusBar.ProgressBar_SetValue(1, 0, 3, listRefreshing);
                // Steps 1 and 2 are reported back to back, since no lookup happens between them.
                AfxGetApp.StatusBar.ProgressBar_SetValue(2, 0, 3, listRefreshing);
                TemporaryForBrowseChangeFolder browseChangeFolder = Tag as TemporaryForBrowseChangeFolder;
                // Only a valid Temporary held by a TemporaryForBrowseChangeFolder is used.
                // Otherwise the previous list, bin and title stay as they were.
                if (browseChangeFolder != null && browseChangeFolder.Temporary.Temporary != null && browseChangeFolder.Temporary.Temporary.IsValid)
                {
                    m_temporaryContents = browseChangeFolder.Temporary.Temporary;
                    if (m_temporaryContents != null)
                    {
                        // CurrentBin comes from the temporary folder, which lets the base refresh,
                        // keyed on CurrentBin's BinID, call back into this method.
                        CurrentBin = m_temporaryContents.BinHelper;

                        // ソート条件切り分け
                        ContentsSortCondition sortCondition = new ContentsSortCondition();
                        sortCondition.SortColumnIndex = SortColumnIndex;
                        sortCondition.SortType = SortType;

                        // The cached clip list is used unless either refresh flag is set. In that
                        // case the folder is re-read and both flags are cleared, so the next call
                        // uses the cache again.
                        if (!browseChangeFolder.Refresh && !browseChangeFolder.Temporary.NeedsToRefresh)
                        {
                            MaterialList = AfxGetApp.Database.SortMaterialList(m_temporaryContents.GetClipHelperList(ConvertFolderType(browseChangeFolder.FolderType, m_temporaryContents)).ToList(), sortCondition);
                        }
                        else
                        {
                            MaterialList =
                                AfxGetApp.Database.SortMaterialList(m_temporaryContents.Refresh(ConvertFolderType(browseChangeFolder.FolderType, m_temporaryContents)).ToList(), sortCondition);
                            // The flags are cleared only after the re-read has returned, so a
                            // throw from Refresh leaves them set for the next attempt.
                            browseChangeFolder.Temporary.NeedsToRefresh = false;
                            browseChangeFolder.Refresh = false;
                        }

                        m_title = m_temporaryContents.BinHelper.FolderName;
                    }
                }
                AfxGetApp.StatusBar.ProgressBar_SetValue(3, 0, 3, listRefreshing);
                AfxGetApp.StatusBar.ProgressBar_VisibleWithWait(false);
            }
        }

        /// <summary>ブラウザ表示フォルダタイプをデータベース層のテンポラリフォルダクラスのフォルダタイプに変換する</summary>
        /// <param name="folderType">ブラウザ表示フォルダタイプ</param>
        /// <returns>テンポラリフォルダタイプ</returns>
        public static Temporary.RootFolderType ConvertFolderType(BrowseFolderType folderType, Temporary temporary)
        {
            // XDCAM connections can be of either XDCAM layout (FAM or SAM), and a removable
            // medium can hold any of them: for those the temporary folder tells what it holds.
            switch (folderType)
            {
                // XDCAM EX and P2 map to fixed root types without asking the folder.
                case BrowseFolderType.XDCAMEX:
                    return Temporary.RootFolderType.XdcamEx;

                case BrowseFolderType.P2:
                    return Temporary.RootFolderType.P2;

                // Every other browse type asks the temporary folder for its own root type. A null
                // temporary gives Unknown.
                default:
                    return temporary?.GetRootFolderType() ?? Temporary.RootFolderType.Unknown;
            }
        }
    }

    #region リストビューア
    /// <summary>
    /// Event data carrying a total count and a selected count for the list-change notification.
    /// </summary>
    public class ListInfoEventArgs : System.EventArgs
    {
        public ListInfoEventArgs(int count, int selectedCount)
        {
            // Both values are stored as given, with no check that SelectedCount is at most Count.
            Count = count;
            SelectedCount = selectedCount;
        }

        public int Count
        {
            get;
            // The setters are internal, so handlers in other assemblies can only read the counts.
            internal set;
        }

        public int SelectedCount
        {
            get;
            internal set;
        }
    }
    #endregion
}

/*
 * Holds the pieces the image list view works with: the items, with their column texts, images,
 * selection and progress; the collection that owns them; a live view of the selected items; one
 * header per column; and the event and hit-test argument types. An item reports each change
 * through its owner, and only while it sits in a collection, because Attach sets Owner and Detach
 * clears it. Every change to the collection ends with OnItemsChanged. OnSelectionChanged is also
 * raised when a selected item is removed. SetSelected alone never raises the event, so whoever
 * calls it must raise it afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
    public partial class CynodorImageListView
    {
        #region 項目
        /// <summary>
        /// 一覧の一項目. 列に出す文字列 (Text, ItemTimeCodeIn, ...) とサムネイル・マークの画像を持つ.
        /// </summary>
        public class CynodorImageListViewItem
        {
            /// <summary>
            /// Null while the item is outside a collection. Every notification here goes through ?.
            /// or a null check, so changes to a detached item are stored but trigger no repaint.
            /// </summary>
            private CynodorImageListView m_owner;
            private string m_text = "";
            private Color m_backColor = Color.Transparent;
            private bool m_selected;
            private bool m_showProgressRate;
            private int m_progressRate;
            /// <summary>
            /// Texts for all columns except Name and ProgressRate. A column that was never set has
            /// no key and reads as "".
            /// </summary>
            private readonly Dictionary<ColumnType, string> m_columnTexts = new Dictionary<ColumnType, string>();
            private Image m_itemImage;
            private Image m_itemImageLeftTop;
            private Image m_itemImageLeftBottom;
            private Image m_itemImageRightTop;
            private Image m_itemImageRightBottom;
            private Image m_itemImageCenterTop;
            private string m_itemKeyMark;
            private Color m_keyMarkBackColor = Color.Black;
            private Color m_keyMarkForeColor = Color.White;
            private string m_fileName;
            private bool m_isPlaylist;
            /// <summary>
            /// Columns whose text is underlined. A set, so turning the same column on twice keeps a
            /// single entry.
            /// </summary>
            private readonly HashSet<ColumnType> m_underlineColumns = new HashSet<ColumnType>();

            public CynodorImageListViewItem()
            {
            }

            internal CynodorImageListView Owner
            {
                get { return m_owner; }
                set { m_owner = value; }
            }

            public object Tag { get; set; }

            /// <summary>名前 (ColumnType.Name の列)</summary>
            public string Text
            {
                get { return m_text; }
                // Null is stored as "", so Text never returns null. The owner is told on every
                // set, even when the value is unchanged.
                set { m_text = value ?? ""; Changed(); }
            }

            /// <summary>一覧の中の番号 (一覧にないときは -1)</summary>
            public int Index
            {
                // A linear search by reference on every read, so it costs O(n). It gives -1 once
                // Detach has cleared the owner.
                get { return (m_owner == null) ? -1 : m_owner.Items.IndexOf(this); }
            }

            public bool Selected
            {
                get { return m_selected; }
                set
                {
                    // SetSelected returns false when nothing changed, so setting the current value
                    // raises no event. A detached item keeps the new flag without telling anyone.
                    if (SetSelected(value) && m_owner != null)
                    {
                        m_owner.OnSelectionChanged();
                    }
                }
            }

            /// <summary>フォーカスのある項目かどうか (true にするとこの項目がフォーカスを持つ)</summary>
            public bool Focused
            {
                get { return m_owner != null && m_owner.Items.FocusedItem == this; }
                set
                {
                    // Focus is held by the collection, so a detached item cannot take or drop it.
                    if (m_owner == null)
                    {
                        return;
                    }
                    if (value)
                    {
                        // The collection's setter accepts only items that are in its list, so this
                        // always succeeds here because the owner is set.
                        m_owner.Items.FocusedItem = this;
                    }
                    else if (Focused)
                    {
                        // Setting false on an item that is not focused leaves another item's focus
                        // alone.
                        m_owner.Items.FocusedItem = null;
                    }
                }
            }

            /// <summary>背景色 (選択中は一覧の SelectedItemBackColor)</summary>
            public Color BackColor
            {
                get { return m_backColor; }
                set { m_backColor = value; Changed(); }
            }

            /// <summary>
            /// Each of these columns goes through SetText and GetText, so null is stored as "" and
            /// an unset column reads as "".
            /// </summary>
            public string ItemTimeCodeIn { get { return GetText(ColumnType.TimeCodeIn); } set { SetText(ColumnType.TimeCodeIn, value); } }
            public string ItemTimeCodeOut { get { return GetText(ColumnType.TimeCodeOut); } set { SetText(ColumnType.TimeCodeOut, value); } }
            public string ItemTimeCodeDuration { get { return GetText(ColumnType.TimeCodeDuration); } set { SetText(ColumnType.TimeCodeDuration, value); } }
            public string ItemType { get { return GetText(ColumnType.ItemType); } set { SetText(ColumnType.ItemType, value); } }
            public string ItemStatus { get { return GetText(ColumnType.Status); } set { SetText(ColumnType.Status, value); } }
            public string ItemReel { get { return GetText(ColumnType.Reel); } set { SetText(ColumnType.Reel, value); } }
            public string ItemStartEffect_FadeIn { get { return GetText(ColumnType.StartEffect_FadeIn); } set { SetText(ColumnType.StartEffect_FadeIn, value); } }
            public string ItemEndEffect_FadeOut { get { return GetText(ColumnType.EndEffect_FadeOut); } set { SetText(ColumnType.EndEffect_FadeOut, value); } }
            public string ItemEndEffect_Action { get { return GetText(ColumnType.EndEffect_Action); } set { SetText(ColumnType.EndEffect_Action, value); } }
            public string ItemData01 { get { return GetText(ColumnType.Data01); } set { SetText(ColumnType.Data01, value); } }
            public string ItemData02 { get { return GetText(ColumnType.Data02); } set { SetText(ColumnType.Data02, value); } }
            public string ItemData03 { get { return GetText(ColumnType.Data03); } set { SetText(ColumnType.Data03, value); } }
            public string ItemData04 { get { return GetText(ColumnType.Data04); } set { SetText(ColumnType.Data04, value); } }
            public string ItemData05 { get { return GetText(ColumnType.Data05); } set { SetText(ColumnType.Data05, value); } }
            public string ItemData06 { get { return GetText(ColumnType.Data06); } set { SetText(ColumnType.Data06, value); } }
            public string ItemData07 { get { return GetText(ColumnType.Data07); } set { SetText(ColumnType.Data07, value); } }

            /// <summary>サムネイル画像 (null は一覧の DefaultImage)</summary>
            public Image ItemImage
            {
                get { return m_itemImage; }
                // Image and FileName changes go to OnItemImageChanged instead of the plain
                // OnItemChanged, so the owner can handle the thumbnail on its own.
                set { m_itemImage = value; m_owner?.OnItemImageChanged(this); }
            }

            public Image ItemImageLeftTop { get { return m_itemImageLeftTop; } set { m_itemImageLeftTop = value; Changed(); } }
            public Image ItemImageLeftBottom { get { return m_itemImageLeftBottom; } set { m_itemImageLeftBottom = value; Changed(); } }
            public Image ItemImageRightTop { get { return m_itemImageRightTop; } set { m_itemImageRightTop = value; Changed(); } }
            public Image ItemImageRightBottom { get { return m_itemImageRightBottom; } set { m_itemImageRightBottom = value; Changed(); } }
            public Image ItemImageCenterTop { get { return m_itemImageCenterTop; } set { m_itemImageCenterTop = value; Changed(); } }

            /// <summary>サムネイルの右下に出すキーの文字</summary>
            public string ItemKeyMark
            {
                get { return m_itemKeyMark; }
                set { m_itemKeyMark = value; Changed(); }
            }

            public Color KeyMarkBackColor { get { return m_keyMarkBackColor; } set { m_keyMarkBackColor = value; Changed(); } }
            public Color KeyMarkForeColor { get { return m_keyMarkForeColor; } set { m_keyMarkForeColor = value; Changed(); } }

            /// <summary>サムネイル画像のファイル (ItemImage がないとき読み込み, 一覧のキャッシュに置く)</summary>
            public string FileName
            {
                get { return m_fileName; }
                set { m_fileName = value; m_owner?.OnItemImageChanged(this); }
            }

            /// <summary>プレイリストの項目 (サムネイルを重ねて描く)</summary>
            public bool IsPlaylist
            {
                get { return m_isPlaylist; }
                set { m_isPlaylist = value; Changed(); }
            }

            public bool ShowUnderlineTimeCodeIn { get { return IsUnderline(ColumnType.TimeCodeIn); } set { SetUnderline(ColumnType.TimeCodeIn, value); } }
            public bool ShowUnderlineTimeCodeOut { get { return IsUnderline(ColumnType.TimeCodeOut); } set { SetUnderline(ColumnType.TimeCodeOut, value); } }
            public bool ShowUnderlineTimeCodeDuration { get { return IsUnderline(ColumnType.TimeCodeDuration); } set { SetUnderline(ColumnType.TimeCodeDuration, value); } }

            /// <summary>列 column の文字に下線を引くかどうか</summary>
            internal bool IsUnderline(ColumnType column)
            {
                return m_underlineColumns.Contains(column);
            }

            private void SetUnderline(ColumnType column, bool underline)
            {
                // HashSet Add and Remove do nothing on a duplicate or missing column, but Changed
                // still runs.
                if (underline) m_underlineColumns.Add(column); else m_underlineColumns.Remove(column);
                Changed();
            }

            /// <summary>描き直す</summary>
            public void Update()
            {
                Changed();
            }

            /// <summary>最後の HitTest が この項目の中央上マークに当たったかどうか</summary>
            public bool IsHitItemImageCenterTop { get; internal set; }

            /// <summary>進捗率を描くかどうか (一覧の ShowProgressRate も要る)</summary>
            public bool ShowProgressRate
            {
                get { return m_showProgressRate; }
                set { m_showProgressRate = value; Changed(); }
            }

            /// <summary>進捗率 (0～100)</summary>
            internal int ProgressRate
            {
                get { return m_progressRate; }
            }

            /// <summary>value / max を進捗率にする. max が 0 以下のときは 0%.</summary>
            public void SetProgressRate(int value, int max)
            {
                // The value is clamped to 0..max, and the long product keeps value * 100 from
                // overflowing int for large max. For example, 150/200 gives 75, 300/200 clamps to
                // 100, -5/200 gives 0, and 1/3 truncates to 33.
                int rate = (max <= 0) ? 0 : (int)((long)Math.Max(0, Math.Min(max, value)) * 100 / max);
                // The owner is told only when the whole-percent result differs, so small steps
                // inside the same percent cause no repaint.
                if (m_progressRate != rate)
                {
                    m_progressRate = rate;
                    Changed();
                }
            }

            /// <summary>列 column に出す文字列</summary>
            internal string GetColumnText(ColumnType column)
            {
                switch (column)
                {
                    case ColumnType.Name:
                        return m_text;
                    case ColumnType.ProgressRate:
                        // Zero-padded to three digits, so 5 shows as "005" and 100 as "100".
                        return m_progressRate.ToString("D3");
                    default:
                        return GetText(column);
                }
            }

            /// <summary>選択を変える (変わったら true). SelectionChanged は呼び出し側が出す.</summary>
            internal bool SetSelected(bool selected)
            {
                if (m_selected == selected)
                {
                    return false;
                }
                m_selected = selected;
                return true;
            }

            private string GetText(ColumnType column)
            {
                string text;
                // A column with no stored text gives "", never null.
                return m_columnTexts.TryGetValue(column, out text) ? text : "";
            }

            private void SetText(ColumnType column, string text)
            {
                // The indexer overwrites or adds, so setting a column again replaces its text.
                m_columnTexts[column] = text ?? "";
                Changed();
            }

            private void Changed()
            {
                // This is the only path by which item edits reach the view.
                m_owner?.OnItemChanged(this);
            }
        }

        /// <summary>
        /// 並べ替えの比較. SortComparer に渡す. 並べ替えのたびに一覧の SortColumn・SortOrder を受け取る.
        /// </summary>
        public interface ICynodorImageListViewItemComparer : IComparer<CynodorImageListViewItem>
        {
            /// <summary>
            /// Called before each sort with the view's current column and order, so one comparer
            /// instance can serve every column.
            /// </summary>
            void SetSortCondition(ColumnType sortColumn, SortOrder order);
        }

        /// <summary>
        /// 項目の一覧
        /// </summary>
        public class CynodorImageListViewItemCollection : IList<CynodorImageListViewItem>
        {
            private readonly CynodorImageListView m_owner;
            private readonly List<CynodorImageListViewItem> m_list = new List<CynodorImageListViewItem>();
            /// <summary>
            /// Cleared by Detach when the focused item leaves the list, and by the FocusedItem
            /// setter when the value is not in the list.
            /// </summary>
            private CynodorImageListViewItem m_focusedItem;

            internal CynodorImageListViewItemCollection(CynodorImageListView owner)
            {
                m_owner = owner;
            }

            public int Count
            {
                get { return m_list.Count; }
            }

            public bool IsReadOnly
            {
                get { return false; }
            }

            public CynodorImageListViewItem this[int index]
            {
                get { return m_list[index]; }
                set
                {
                    // The old item gives up its focus, selection and owner before the replacement
                    // is attached in the same slot.
                    Detach(m_list[index]);
                    m_list[index] = Attach(value);
                    m_owner.OnItemsChanged();
                }
            }

            /// <summary>フォーカスのある項目 (一覧にないものを入れると null)</summary>
            public CynodorImageListViewItem FocusedItem
            {
                get { return m_focusedItem; }
                set
                {
                    // A value not found by reference in the list becomes null, so focus can only
                    // point at a current member. The view repaints in both cases.
                    m_focusedItem = (value != null && IndexOf(value) >= 0) ? value : null;
                    m_owner.Invalidate();
                }
            }

            public void Add(CynodorImageListViewItem item)
            {
                // Attach throws ArgumentNullException before anything is added, so null never
                // enters the list.
                m_list.Add(Attach(item));
                m_owner.OnItemsChanged();
            }

            public void AddRange(CynodorImageListViewItem[] items)
            {
                // The items are attached one by one, but the view is told only once, after the
                // whole batch.
                foreach (CynodorImageListViewItem item in items)
                {
                    m_list.Add(Attach(item));
                }
                m_owner.OnItemsChanged();
            }

            public void Insert(int index, CynodorImageListViewItem item)
            {
                m_list.Insert(index, Attach(item));
                m_owner.OnItemsChanged();
            }

            public bool Remove(CynodorImageListViewItem item)
            {
                int index = IndexOf(item);
                if (index < 0)
                {
                    return false;
                }
                RemoveAt(index);
                return true;
            }

            public void RemoveAt(int index)
            {
                // The selected flag is read before Detach clears it. Otherwise removing a selected
                // item would raise no SelectionChanged.
                CynodorImageListViewItem item = m_list[index];
                bool selected = item.Selected;
                m_list.RemoveAt(index);
                Detach(item);
                m_owner.OnItemsChanged();
                // SelectionChanged follows OnItemsChanged, so handlers see a list that no longer
                // holds the item.
                if (selected)
                {
                    m_owner.OnSelectionChanged();
                }
            }

            public void Clear()
            {
                // The list is checked once before clearing, so a single SelectionChanged is raised
                // however many selected items were removed.
                bool selected = m_list.Exists(item => item.Selected);
                foreach (CynodorImageListViewItem item in m_list)
                {
                    Detach(item);
                }
                m_list.Clear();
                m_owner.OnItemsChanged();
                if (selected)
                {
                    m_owner.OnSelectionChanged();
                }
            }

            /// <summary>同じものを探す (Equals ではなく参照で比べる)</summary>
            public int IndexOf(CynodorImageListViewItem item)
            {
                // Compares references, so two distinct items with equal content are never confused
                // with each other.
                for (int i = 0; i < m_list.Count; i++)
                {
                    if (ReferenceEquals(m_list[i], item))
                    {
                        return i;
                    }
                }
                return -1;
            }

            public bool Contains(CynodorImageListViewItem item)
            {
                return IndexOf(item) >= 0;
            }

            public void CopyTo(CynodorImageListViewItem[] array, int arrayIndex)
            {
                m_list.CopyTo(array, arrayIndex);
            }

            public IEnumerator<CynodorImageListViewItem> GetEnumerator()
            {
                return m_list.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return m_list.GetEnumerator();
            }

            /// <summary>同じ順位のものは元の順のまま並べ替える</summary>
            internal void StableSort(Comparison<CynodorImageListViewItem> compare)
            {
                // Each item is paired with its current position, and that position breaks ties.
                // For example, if B and D compare equal and B was at 1 and D at 3, then B stays
                // before D. List.Sort alone does not promise this.
                List<KeyValuePair<int, CynodorImageListViewItem>> keyed = new List<KeyValuePair<int, CynodorImageListViewItem>>();
                for (int i = 0; i < m_list.Count; i++)
                {
                    keyed.Add(new KeyValuePair<int, CynodorImageListViewItem>(i, m_list[i]));
                }
                keyed.Sort((a, b) =>
                {
                    int ret = compare(a.Value, b.Value);
                    return (ret != 0) ? ret : a.Key.CompareTo(b.Key);
                });
                // The sorted items are written back in place, so the list object and the owners
                // stay the same, and only OnItemsChanged is raised.
                for (int i = 0; i < keyed.Count; i++)
                {
                    m_list[i] = keyed[i].Value;
                }
                m_owner.OnItemsChanged();
            }

            /// <summary>items を取り出して index (取り出した後の番号) へまとめて入れる</summary>
            internal void MoveItems(List<CynodorImageListViewItem> items, int index)
            {
                // Each item must be in the list. All of them are removed first, so index counts
                // positions in the shortened list. For example, with A B C D E, moving [B, D] to 1
                // leaves A C E and then gives A B D C E.
                foreach (CynodorImageListViewItem item in items)
                {
                    m_list.RemoveAt(IndexOf(item));
                }
                // The index is clamped to 0..Count, and the items keep the order of the given
                // list, not their old order.
                m_list.InsertRange(Math.Max(0, Math.Min(m_list.Count, index)), items);
                m_owner.OnItemsChanged();
            }

            /// <summary>
            /// The only place an item gets an owner, so every insertion path rejects null here.
            /// </summary>
            private CynodorImageListViewItem Attach(CynodorImageListViewItem item)
            {
                if (item == null)
                {
                    throw new ArgumentNullException("item");
                }
                item.Owner = m_owner;
                return item;
            }

            private void Detach(CynodorImageListViewItem item)
            {
                // The order matters. Focus and selection are cleared quietly first. Then the owner
                // is told while item.Owner is still set. Last, Owner is cleared so later edits to
                // the item no longer reach this view.
                if (ReferenceEquals(m_focusedItem, item))
                {
                    m_focusedItem = null;
                }
                item.SetSelected(false);
                m_owner.OnItemRemoved(item);
                item.Owner = null;
            }
        }

        /// <summary>
        /// 選択している項目 (一覧の順)
        /// </summary>
        public class CynodorImageListViewSelectedItemCollection : IEnumerable<CynodorImageListViewItem>
        {
            private readonly CynodorImageListView m_owner;

            internal CynodorImageListViewSelectedItemCollection(CynodorImageListView owner)
            {
                m_owner = owner;
            }

            /// <summary>
            /// Rebuilt from the owner's items on every call, in list order. Count, the indexer and
            /// the enumerator each scan the whole list, so reading Count and then indexing scans
            /// twice.
            /// </summary>
            private List<CynodorImageListViewItem> ToList()
            {
                List<CynodorImageListViewItem> list = new List<CynodorImageListViewItem>();
                foreach (CynodorImageListViewItem item in m_owner.Items)
                {
                    if (item.Selected)
                    {
                        list.Add(item);
                    }
                }
                return list;
            }

            public int Count
            {
                get { return ToList().Count; }
            }

            public CynodorImageListViewItem this[int index]
            {
                get { return ToList()[index]; }
            }

            public IEnumerator<CynodorImageListViewItem> GetEnumerator()
            {
                // Enumerates a fresh copy, so changing selection inside the loop does not disturb
                // the enumeration.
                return ToList().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
        #endregion

        #region 列
        /// <summary>
        /// 列ヘッダ. ColumnType ごとに一つあり, 初めは見えない.
        /// </summary>
        public class CynodorImageListViewColumnHeader
        {
            private readonly CynodorImageListView m_owner;
            private string m_text;
            /// <summary>
            /// Each column starts 80 px wide and hidden.
            /// </summary>
            private int m_width = 80;
            private bool m_visible;
            private int m_displayIndex;

            internal CynodorImageListViewColumnHeader(CynodorImageListView owner, ColumnType type)
            {
                m_owner = owner;
                Type = type;
                // The first declared name: later names of the same value are the screens' aliases.
                foreach (System.Reflection.FieldInfo field in typeof(ColumnType).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                {
                    if ((ColumnType)field.GetValue(null) == type)
                    {
                        m_text = field.Name;
                        break;
                    }
                }
                // The display order starts at the enum's numeric value, so columns first appear in
                // ColumnType order.
                m_displayIndex = (int)type;
            }

            public ColumnType Type { get; }

            public string Text
            {
                get { return m_text; }
                // Every header setter only repaints the owning view. Nothing is cached elsewhere,
                // so no further update is needed.
                set { m_text = value; m_owner.Invalidate(); }
            }

            public int Width
            {
                get { return m_width; }
                set { m_width = value; m_owner.Invalidate(); }
            }

            public bool Visible
            {
                get { return m_visible; }
                set { m_visible = value; m_owner.Invalidate(); }
            }

            /// <summary>表示の順 (小さいほど左)</summary>
            public int DisplayIndex
            {
                get { return m_displayIndex; }
                set { m_displayIndex = value; m_owner.Invalidate(); }
            }
        }

        /// <summary>
        /// 列ヘッダの一覧 (ColumnType の順)
        /// </summary>
        public class CynodorImageListViewColumnHeaderCollection : IEnumerable<CynodorImageListViewColumnHeader>
        {
            private readonly List<CynodorImageListViewColumnHeader> m_list = new List<CynodorImageListViewColumnHeader>();

            internal CynodorImageListViewColumnHeaderCollection(CynodorImageListView owner)
            {
                // Enum.GetValues returns aliased names as repeated values. The Exists check keeps
                // a single header per distinct value.
                foreach (ColumnType type in Enum.GetValues(typeof(ColumnType)))
                {
                    if (!m_list.Exists(c => c.Type == type))
                    {
                        m_list.Add(new CynodorImageListViewColumnHeader(owner, type));
                    }
                }
            }

            public int Count
            {
                get { return m_list.Count; }
            }

            public CynodorImageListViewColumnHeader this[ColumnType type]
            {
                // A linear search by type. It gives null for a value that has no header.
                get { return m_list.Find(c => c.Type == type); }
            }

            public IEnumerator<CynodorImageListViewColumnHeader> GetEnumerator()
            {
                return m_list.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
        #endregion

        #region イベント引数
        /// <summary>
        /// 項目のクリック. 項目のない所では Item は null.
        /// </summary>
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(CynodorImageListViewItem item, Point location, MouseButtons buttons, int clicks)
            {
                Item = item;
                Location = location;
                Buttons = buttons;
                Clicks = clicks;
            }

            /// <summary>クリックの回数 (ダブルクリックは 2)</summary>
            public int Clicks { get; }

            public CynodorImageListViewItem Item { get; }
            public Point Location { get; }
            public MouseButtons Buttons { get; }
        }

        /// <summary>
        /// ドラッグで項目を動かす前. To は挿入位置, Froms は動かす項目の番号 (どちらも動かす前の番号).
        /// </summary>
        public class DragDropCancelEventArgs : CancelEventArgs
        {
            /// <summary>
            /// Both numbers refer to positions before the move, as they were when the drag started.
            /// </summary>
            public DragDropCancelEventArgs(int to, List<int> froms)
            {
                To = to;
                Froms = froms;
            }

            public int To { get; }
            public List<int> Froms { get; }
        }

        /// <summary>
        /// ドラッグで項目を動かした後. 番号は動かす前のもの.
        /// </summary>
        public class DragDropCompleteEventArgs : EventArgs
        {
            public DragDropCompleteEventArgs(List<int> fromIndexes, int toIndex)
            {
                FromIndexes = fromIndexes;
                ToIndex = toIndex;
            }

            public List<int> FromIndexes { get; }
            public int ToIndex { get; }
        }

        /// <summary>
        /// HitTest の結果
        /// </summary>
        public class HitInfo
        {
            internal HitInfo(int itemIndex)
            {
                ItemIndex = itemIndex;
            }

            public bool ItemHit
            {
                // ItemIndex is negative when the point is not over any item.
                get { return ItemIndex >= 0; }
            }

            public int ItemIndex { get; }
        }
        #endregion
    }
}

/*
 * A custom-painted WinForms list control that shows its items in one of three layouts: a details
 * table under a column header, a grid of thumbnail cells, or rows with a thumbnail at the left.
 * Every position is computed on demand from the view, font and thumbnail size through ItemArea and
 * GetItemBounds, with the vertical scroll bar's value subtracted. Painting, hit testing, keyboard
 * moves and drop-position lookup all read those same bounds. Mouse and key handlers change item
 * selection, the focused item and the Shift anchor, then raise SelectionChanged through
 * OnSelectionChanged. Scaled thumbnails are cached per item and disposed whenever the internal
 * On... hooks, a sort or a property change discard them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
    /// <summary>
    /// ビン・クリップ・プレイリスト画面のサムネイル／詳細リスト.
    /// 表示 (View) は 詳細 (列ヘッダと行), サムネイル (格子), コンテンツリスト・タイル (左にサムネイルの行).
    /// 列は ColumnType ごとに一つずつ用意してあり, 画面が Text・Width・Visible・DisplayIndex を決める.
    /// 選択 (クリック, Ctrl, Shift, 上下キー), 並べ替え (SortComparer または SortColumn の文字列),
    /// 項目の中でのドラッグ＆ドロップ (DragDropChanging で取り消し可, DragDropComplete で通知) を持つ.
    /// </summary>
    public partial class CynodorImageListView : Control
    {
        #region 定数
        /// <summary>
        /// Padding added to the font height to get a row's height. Half of it (2 px) is also the
        /// thumbnail's inset inside a row.
        /// </summary>
        private const int ITEM_TEXT_MARGIN = 4;
        /// <summary>
        /// Space kept on every side of a thumbnail inside its grid cell.
        /// </summary>
        private const int THUMBNAIL_CELL_MARGIN = 6;
        /// <summary>
        /// Number of text lines reserved under each thumbnail in a grid cell.
        /// </summary>
        private const int THUMBNAIL_TEXT_LINES = 2;
        /// <summary>
        /// Movement in pixels, on either axis, that turns a press on a selected item into a drag.
        /// Header clicks must also move less than this.
        /// </summary>
        private const int DRAG_START_DISTANCE = 4;
        /// <summary>
        /// Context-menu window message, which WndProc swallows while the pointer is over an item.
        /// </summary>
        private const int WM_CONTEXTMENU = 0x007B;
        #endregion

        #region フィールド
        /// <summary>
        /// Created in the constructor with this control as owner, so the collection can reach the
        /// internal On... hooks.
        /// </summary>
        private readonly CynodorImageListViewItemCollection m_items;
        private readonly CynodorImageListViewColumnHeaderCollection m_columns;
        /// <summary>
        /// Docked at the right. Its Value is the number of content pixels scrolled off the top of
        /// the item area.
        /// </summary>
        private readonly VScrollBar m_vScrollBar = new VScrollBar();
        /// <summary>
        /// One renderer is shared by every item. DrawThumbnail sets its properties again before
        /// each draw.
        /// </summary>
        private readonly CynodorImageThumbnailRenderer m_renderer = new CynodorImageThumbnailRenderer();
        /// <summary>ThumbnailSize に縮めたサムネイル (項目ごと)</summary>
        private readonly Dictionary<CynodorImageListViewItem, Bitmap> m_thumbnailCache = new Dictionary<CynodorImageListViewItem, Bitmap>();

        private ViewMode m_view = ViewMode.Details;
        /// <summary>
        /// Default 96×54. Changing it through ThumbnailSize throws away every cached bitmap.
        /// </summary>
        private Size m_thumbnailSize = new Size(96, 54);
        private Font m_headerFont;
        private BorderStyle m_borderStyle = BorderStyle.Fixed3D;
        private Image m_defaultImage;
        private Image m_errorImage;
        private Color m_selectedItemBackColor = Color.FromArgb(30, 110, 218);
        private bool m_showProgressRate;
        private bool m_showImageLeftTop;
        private bool m_showImageLeftBottom;
        private bool m_showImageRightTop;
        private bool m_showImageRightBottom;
        private bool m_showImageCenterTop;
        private bool m_allowColumnClick = true;
        private bool m_allowColumnResize = true;
        private bool m_allowDrag;

        /// <summary>
        /// Set by header clicks in OnMouseUp, or by the host. Nothing is sorted until Sort runs.
        /// </summary>
        private ColumnType m_sortColumn = ColumnType.Name;
        private SortOrder m_sortOrder = SortOrder.None;
        private ICynodorImageListViewItemComparer m_sortComparer;

        /// <summary>Shift 選択の起点</summary>
        private int m_anchorIndex = -1;
        /// <summary>
        /// Where the last press happened. It is used for the drag threshold and for telling a
        /// header click from a separator drag.
        /// </summary>
        private Point m_mouseDownLocation;
        /// <summary>
        /// True when the press landed on an item that was already selected. Narrowing to that item
        /// waits for mouse up, so a multi-selection can be dragged as a whole.
        /// </summary>
        private bool m_mouseDownOnSelected;
        /// <summary>
        /// Insertion index drawn by DrawDropTarget. It is -1 when no line should be shown.
        /// </summary>
        private int m_dropTargetLastIndex = -1;
        /// <summary>列の境界をドラッグ中の列</summary>
        private CynodorImageListViewColumnHeader m_resizingColumn;
        /// <summary>
        /// Pointer X at the start of a column resize. The new width is the start width plus the
        /// pointer's travel since then.
        /// </summary>
        private int m_resizingStartX;
        /// <summary>
        /// Column width at the start of a resize.
        /// </summary>
        private int m_resizingStartWidth;
        #endregion

        public CynodorImageListView()
        {
            // User painting with double buffering draws everything in OnPaint. ResizeRedraw
            // repaints the whole control on resize, and Selectable lets Focus give it keyboard
            // input.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);

            // The collections take this control as their owner.
            m_items = new CynodorImageListViewItemCollection(this);
            m_columns = new CynodorImageListViewColumnHeaderCollection(this);
            SelectedItems = new CynodorImageListViewSelectedItemCollection(this);

            // Background and text colours are read from the automatic skin once, here.
            ImageItemInfo skin = CynodorCtrlManage.GetSkin(SkinGetType.Auto);
            BackColor = skin.colorTable.ListViewBackColor;
            ForeColor = skin.colorTable.ListViewForeColor;

            // The bar stays hidden until UpdateScrollBar finds the content taller than the visible
            // area. Any change of its value repaints the items at the new offset.
            m_vScrollBar.Dock = DockStyle.Right;
            m_vScrollBar.Visible = false;
            m_vScrollBar.ValueChanged += (s, e) => Invalidate();
            Controls.Add(m_vScrollBar);
        }

        #region イベント
        public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
        public delegate void ItemDoubleClickEventHandler(object sender, ItemClickEventArgs e);
        public delegate void DragDropChangingEventHandler(object sender, DragDropCancelEventArgs e);
        public delegate void DragDropCompleteEventHandler(object sender, DragDropCompleteEventArgs e);

        /// <summary>項目 (または項目のない所) をクリックした. Item は項目のない所では null.</summary>
        public event ItemClickEventHandler ItemClick;
        /// <summary>
        /// Raised for double clicks below the header. Item is null when no item is under the
        /// pointer.
        /// </summary>
        public event ItemDoubleClickEventHandler ItemDoubleClick;
        /// <summary>
        /// Raised by OnSelectionChanged, after the repaint is requested.
        /// </summary>
        public event EventHandler SelectionChanged;
        /// <summary>
        /// Raised at the end of every Sort call, even when no comparison was available and the
        /// order did not change.
        /// </summary>
        public event EventHandler SortCompleted;
        /// <summary>項目をドラッグで動かす前. Cancel で動かさない.</summary>
        public event DragDropChangingEventHandler DragDropChanging;
        /// <summary>項目をドラッグで動かした後</summary>
        public event DragDropCompleteEventHandler DragDropComplete;
        #endregion

        #region プロパティ
        [Browsable(false)]
        public CynodorImageListViewItemCollection Items
        {
            get { return m_items; }
        }

        [Browsable(false)]
        public CynodorImageListViewSelectedItemCollection SelectedItems { get; }

        [Browsable(false)]
        public CynodorImageListViewColumnHeaderCollection Columns
        {
            get { return m_columns; }
        }

        /// <summary>
        /// Changing the view changes the header height, row height and content height, so the
        /// scroll range is rebuilt.
        /// </summary>
        [DefaultValue(typeof(ViewMode), "Details")]
        public ViewMode View
        {
            get { return m_view; }
            set
            {
                if (m_view != value)
                {
                    m_view = value;
                    UpdateScrollBar();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Every cached bitmap has the old size, so the cache is cleared. ClearThumbnailCache also
        /// repaints.
        /// </summary>
        public Size ThumbnailSize
        {
            get { return m_thumbnailSize; }
            set
            {
                if (m_thumbnailSize != value)
                {
                    m_thumbnailSize = value;
                    ClearThumbnailCache();
                    UpdateScrollBar();
                }
            }
        }

        /// <summary>列ヘッダのフォント (null のときはコントロールのフォント)</summary>
        public Font HeaderFont
        {
            get { return m_headerFont; }
            // The header height follows this font, which moves the item area and changes the
            // scroll range.
            set { m_headerFont = value; UpdateScrollBar(); Invalidate(); }
        }

        [DefaultValue(typeof(BorderStyle), "Fixed3D")]
        public BorderStyle BorderStyle
        {
            get { return m_borderStyle; }
            set { m_borderStyle = value; Invalidate(); }
        }

        /// <summary>ItemImage のない項目に描く画像</summary>
        public Image DefaultImage
        {
            get { return m_defaultImage; }
            // Items without their own image were scaled from the old default image, so the whole
            // cache is rebuilt.
            set { m_defaultImage = value; ClearThumbnailCache(); }
        }

        /// <summary>画像を描けなかった項目に描く画像</summary>
        public Image ErrorImage
        {
            get { return m_errorImage; }
            // Cached fallbacks were made from the old error image, so the cache is cleared.
            set { m_errorImage = value; ClearThumbnailCache(); }
        }

        public Color SelectedItemBackColor
        {
            get { return m_selectedItemBackColor; }
            set { m_selectedItemBackColor = value; Invalidate(); }
        }

        /// <summary>ShowProgressRate の項目に進捗率を描くかどうか</summary>
        public bool ShowProgressRate
        {
            get { return m_showProgressRate; }
            set { m_showProgressRate = value; Invalidate(); }
        }

        /// <summary>
        /// These flags only repaint. DrawThumbnail and GetCenterTopMarkBounds read them when
        /// drawing or hit testing.
        /// </summary>
        public bool ShowImageLeftTop { get { return m_showImageLeftTop; } set { m_showImageLeftTop = value; Invalidate(); } }
        public bool ShowImageLeftBottom { get { return m_showImageLeftBottom; } set { m_showImageLeftBottom = value; Invalidate(); } }
        public bool ShowImageRightTop { get { return m_showImageRightTop; } set { m_showImageRightTop = value; Invalidate(); } }
        public bool ShowImageRightBottom { get { return m_showImageRightBottom; } set { m_showImageRightBottom = value; Invalidate(); } }
        public bool ShowImageCenterTop { get { return m_showImageCenterTop; } set { m_showImageCenterTop = value; Invalidate(); } }

        /// <summary>列ヘッダのクリックで並べ替えるかどうか</summary>
        [DefaultValue(true)]
        public bool AllowColumnClick
        {
            // Read by OnMouseUp when a header click would sort.
            get { return m_allowColumnClick; }
            set { m_allowColumnClick = value; }
        }

        [DefaultValue(true)]
        public bool AllowColumnResize
        {
            // Read by OnMouseDown before a separator drag may start.
            get { return m_allowColumnResize; }
            set { m_allowColumnResize = value; }
        }

        /// <summary>選択した項目をドラッグで動かせるかどうか</summary>
        [DefaultValue(false)]
        public bool AllowDrag
        {
            // Read by OnMouseMove to start a drag. Accepting drops and drawing the drop line
            // depend on AllowDrop instead.
            get { return m_allowDrag; }
            set { m_allowDrag = value; }
        }

        /// <summary>並べ替えの列 (SortComparer があるときはそれに渡す)</summary>
        public ColumnType SortColumn
        {
            get { return m_sortColumn; }
            set { m_sortColumn = value; }
        }

        /// <summary>並べ替えの向き. None は SortComparer がないとき並べ替えない.</summary>
        [DefaultValue(typeof(SortOrder), "None")]
        public SortOrder SortOrder
        {
            get { return m_sortOrder; }
            set { m_sortOrder = value; }
        }

        /// <summary>並べ替えの比較. あるときは SortColumn・SortOrder を渡してそれで並べる.</summary>
        public ICynodorImageListViewItemComparer SortComparer
        {
            get { return m_sortComparer; }
            // The comparer gets SortColumn and SortOrder through SetSortCondition each time Sort
            // runs.
            set { m_sortComparer = value; }
        }

        /// <summary>ドラッグ中に最後に指した挿入位置 (項目の番号, 末尾は Items.Count, ないときは -1)</summary>
        [Browsable(false)]
        public int DropTargetLastIndex
        {
            get { return m_dropTargetLastIndex; }
        }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// 項目を並べ替える. SortComparer があれば SortColumn・SortOrder を渡してそれで, なければ SortOrder が None でないとき SortColumn の文字列で.
        /// 同じ順位の項目は元の順のまま. 終わると SortCompleted.
        /// </summary>
        public void Sort()
        {
            // A comparer is chosen in priority order: SortComparer first, then a text comparison
            // when SortOrder is not None. With neither, only SortCompleted is raised.
            Comparison<CynodorImageListViewItem> compare = null;
            if (m_sortComparer != null)
            {
                m_sortComparer.SetSortCondition(m_sortColumn, m_sortOrder);
                compare = m_sortComparer.Compare;
            }
            else if (m_sortOrder != SortOrder.None)
            {
                // Descending flips the sign of the result. For example, comparing "b" with "a"
                // gives 1 × -1 = -1, so "b" comes first.
                int sign = (m_sortOrder == SortOrder.Ascending) ? 1 : -1;
                // The column is copied into a local so the lambda uses the column chosen when Sort
                // was called.
                ColumnType column = m_sortColumn;
                compare = (x, y) => sign * string.Compare(x.GetColumnText(column), y.GetColumnText(column), StringComparison.InvariantCultureIgnoreCase);
            }

            if (compare != null)
            {
                m_items.StableSort(compare);
                // The cache is cleared after a reorder, and that also repaints the list in its new
                // order.
                ClearThumbnailCache();
            }
            SortCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises SelectionChanged every time, even when every item was already selected.
        /// </summary>
        public void SelectAll()
        {
            foreach (CynodorImageListViewItem item in m_items)
            {
                item.SetSelected(true);
            }
            OnSelectionChanged();
        }

        public void ClearSelection()
        {
            bool changed = false;
            foreach (CynodorImageListViewItem item in m_items)
            {
                // SetSelected's result is collected with a non-short-circuit OR, so every item is
                // cleared. The event fires only if at least one item changed.
                changed |= item.SetSelected(false);
            }
            if (changed)
            {
                OnSelectionChanged();
            }
        }

        /// <summary>itemIndex の項目が見えるまでスクロールする</summary>
        public void EnsureVisible(int itemIndex)
        {
            // With the bar hidden, all content already fits, so there is nothing to scroll.
            if (itemIndex < 0 || itemIndex >= m_items.Count || !m_vScrollBar.Visible)
            {
                return;
            }
            Rectangle bounds = GetItemBounds(itemIndex);
            Rectangle area = ItemArea;
            int value = m_vScrollBar.Value;
            // Scrolls just enough to show the item's edge. An item at top 5 with the area at top
            // 20 lowers the value by 15. An item ending at 330 with the area ending at 300 raises
            // it by 30.
            if (bounds.Top < area.Top)
            {
                value += bounds.Top - area.Top;
            }
            else if (bounds.Bottom > area.Bottom)
            {
                value += bounds.Bottom - area.Bottom;
            }
            // The new value is clamped to the scroll range, so an item near the end may stop short
            // of the edge.
            SetScrollValue(value);
        }

        /// <summary>縮めたサムネイルを捨てる (次の描画で作り直す)</summary>
        public void ClearThumbnailCache()
        {
            // Bitmaps are disposed before the dictionary is emptied, because nothing else holds
            // them.
            foreach (Bitmap bitmap in m_thumbnailCache.Values)
            {
                bitmap.Dispose();
            }
            m_thumbnailCache.Clear();
            Invalidate();
        }

        /// <summary>全項目の進捗率表示を消す</summary>
        public void ShowProgressRateAllClear()
        {
            foreach (CynodorImageListViewItem item in m_items)
            {
                // Only the per-item flag is changed here. The repaint depends on the item's own
                // change handling.
                item.ShowProgressRate = false;
            }
        }

        /// <summary>pt (クライアント座標) にある項目を調べる. 項目の中央上マークに当たったかも項目に記録する.</summary>
        public HitInfo HitTest(Point pt)
        {
            // Every item's flag is rewritten, so only the hit item can keep
            // IsHitItemImageCenterTop true.
            int index = GetItemIndexAt(pt);
            for (int i = 0; i < m_items.Count; i++)
            {
                m_items[i].IsHitItemImageCenterTop = (i == index) && GetCenterTopMarkBounds(i).Contains(pt);
            }
            return new HitInfo(index);
        }
        #endregion

        #region 配置
        private int HeaderHeight
        {
            // The header exists only in details view: header font (or control font) height plus 6.
            // A 12 px font gives 18.
            get { return (m_view == ViewMode.Details) ? (m_headerFont ?? Font).Height + 6 : 0; }
        }

        private int RowHeight
        {
            get
            {
                // Details rows are text high. Other views take the taller of text and thumbnail: a
                // 12 px font with 54 px thumbnails gives max(16, 58) = 58.
                int textHeight = Font.Height + ITEM_TEXT_MARGIN;
                if (m_view == ViewMode.Details)
                {
                    return textHeight;
                }
                return Math.Max(textHeight, m_thumbnailSize.Height + ITEM_TEXT_MARGIN);
            }
        }

        private Size ThumbnailCellSize
        {
            get
            {
                // With 96×54 thumbnails and a 12 px font, the cell is 96 + 12 = 108 wide and 54 +
                // 24 + 12 = 90 high.
                return new Size(m_thumbnailSize.Width + THUMBNAIL_CELL_MARGIN * 2,
                    m_thumbnailSize.Height + Font.Height * THUMBNAIL_TEXT_LINES + THUMBNAIL_CELL_MARGIN * 2);
            }
        }

        private int ThumbnailColumnCount
        {
            // Whole cells that fit the item width, never fewer than one. A 500 px area with 108 px
            // cells gives 4 columns.
            get { return Math.Max(1, ItemArea.Width / ThumbnailCellSize.Width); }
        }

        /// <summary>項目を並べる範囲 (ヘッダとスクロールバーを除く)</summary>
        private Rectangle ItemArea
        {
            get
            {
                // The scroll bar width is removed only while the bar shows. The header height is
                // removed from the top.
                Rectangle area = ClientRectangle;
                if (m_vScrollBar.Visible)
                {
                    area.Width -= m_vScrollBar.Width;
                }
                area.Y += HeaderHeight;
                area.Height -= HeaderHeight;
                return area;
            }
        }

        private int ContentHeight
        {
            get
            {
                if (m_view == ViewMode.Thumbnails)
                {
                    // Rows are the item count divided by columns, rounded up. With 10 items in 4
                    // columns that is 3 rows, so 3 × 90 = 270 px.
                    int rows = (m_items.Count + ThumbnailColumnCount - 1) / ThumbnailColumnCount;
                    return rows * ThumbnailCellSize.Height;
                }
                return m_items.Count * RowHeight;
            }
        }

        private Rectangle GetItemBounds(int index)
        {
            Rectangle area = ItemArea;
            // The scroll offset applies only while the bar shows, so a leftover Value is ignored
            // once everything fits.
            int scroll = m_vScrollBar.Visible ? m_vScrollBar.Value : 0;
            if (m_view == ViewMode.Thumbnails)
            {
                Size cell = ThumbnailCellSize;
                int columns = ThumbnailColumnCount;
                // In the grid, index 5 with 4 columns lands at column 1, row 1, then moves up by
                // the scroll offset.
                return new Rectangle(area.X + (index % columns) * cell.Width, area.Y + (index / columns) * cell.Height - scroll, cell.Width, cell.Height);
            }
            // Other views stack full-width rows. Row n starts n × RowHeight below the top of the
            // item area.
            return new Rectangle(area.X, area.Y + index * RowHeight - scroll, area.Width, RowHeight);
        }

        /// <summary>項目の中のサムネイルを描く位置</summary>
        private Rectangle GetThumbnailBounds(int index)
        {
            Rectangle bounds = GetItemBounds(index);
            if (m_view == ViewMode.Thumbnails)
            {
                // In the grid, the thumbnail sits inside the cell margin at the top, with the text
                // area below it.
                return new Rectangle(bounds.X + THUMBNAIL_CELL_MARGIN, bounds.Y + THUMBNAIL_CELL_MARGIN, m_thumbnailSize.Width, m_thumbnailSize.Height);
            }
            // In rows, the thumbnail is inset by 2 px. Details view never draws it.
            return new Rectangle(bounds.X + ITEM_TEXT_MARGIN / 2, bounds.Y + ITEM_TEXT_MARGIN / 2, m_thumbnailSize.Width, m_thumbnailSize.Height);
        }

        private Rectangle GetCenterTopMarkBounds(int index)
        {
            // The mark has no bounds in details view, for a negative index, when the item has no
            // mark, or when ShowImageCenterTop is off.
            if (index < 0 || m_view == ViewMode.Details)
            {
                return Rectangle.Empty;
            }
            Image mark = m_items[index].ItemImageCenterTop;
            if (mark == null || !m_showImageCenterTop)
            {
                return Rectangle.Empty;
            }
            Rectangle thumb = GetThumbnailBounds(index);
            // The mark is centred across the top edge of the thumbnail. A 96 px thumbnail with a
            // 16 px mark starts 40 px in.
            return new Rectangle(thumb.X + (thumb.Width - mark.Width) / 2, thumb.Y, mark.Width, mark.Height);
        }

        /// <summary>pt にある項目の番号 (ないときは -1)</summary>
        private int GetItemIndexAt(Point pt)
        {
            // Points in the header, over the scroll bar or outside the client area never hit an
            // item.
            if (!ItemArea.Contains(pt))
            {
                return -1;
            }
            // Linear scan over all items. Space to the right of the last grid cell, or below the
            // last row, returns -1.
            for (int i = 0; i < m_items.Count; i++)
            {
                if (GetItemBounds(i).Contains(pt))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>pt にドロップしたときの挿入位置 (0～Items.Count)</summary>
        private int GetInsertIndexAt(Point pt)
        {
            // Returns the first item the point lies before. Rows test the upper half: with a 20 px
            // row at top 40, y 45 gives i, and y 55 moves on. In the grid, a point must be above
            // the cell's bottom and either above its top or in its left half.
            for (int i = 0; i < m_items.Count; i++)
            {
                Rectangle bounds = GetItemBounds(i);
                bool before = (m_view == ViewMode.Thumbnails)
                    ? (pt.Y < bounds.Bottom && (pt.Y < bounds.Top || pt.X < bounds.Left + bounds.Width / 2))
                    : (pt.Y < bounds.Top + bounds.Height / 2);
                if (before)
                {
                    return i;
                }
            }
            // A point past every item inserts at the end.
            return m_items.Count;
        }

        /// <summary>表示する列 (DisplayIndex の順)</summary>
        private List<CynodorImageListViewColumnHeader> VisibleColumns
        {
            get
            {
                // A fresh list is built on every call, in DisplayIndex order, and holds only
                // visible columns.
                List<CynodorImageListViewColumnHeader> columns = new List<CynodorImageListViewColumnHeader>();
                foreach (CynodorImageListViewColumnHeader column in m_columns)
                {
                    if (column.Visible)
                    {
                        columns.Add(column);
                    }
                }
                columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
                return columns;
            }
        }

        private void UpdateScrollBar()
        {
            int contentHeight = ContentHeight;
            // The available height leaves out only the header. The bar's own width does not affect
            // height.
            int areaHeight = ClientSize.Height - HeaderHeight;
            // The bar shows only when the content overflows and some height is left below the
            // header.
            bool visible = contentHeight > areaHeight && areaHeight > 0;
            m_vScrollBar.Visible = visible;
            if (visible)
            {
                m_vScrollBar.Minimum = 0;
                // One page equals the visible height, and one line equals one row.
                m_vScrollBar.LargeChange = Math.Max(1, areaHeight);
                m_vScrollBar.SmallChange = Math.Max(1, RowHeight);
                // With Maximum at the content height and LargeChange at the view height,
                // SetScrollValue's limit is content - view + 1. For example, 1000 and 300 give
                // 701.
                m_vScrollBar.Maximum = contentHeight;
                // The current value is clamped again, because the range may have shrunk.
                SetScrollValue(m_vScrollBar.Value);
            }
            Invalidate();
        }

        private void SetScrollValue(int value)
        {
            // This follows the scroll bar rule that the highest reachable Value is Maximum -
            // LargeChange + 1. The result is never below 0.
            int max = Math.Max(0, m_vScrollBar.Maximum - m_vScrollBar.LargeChange + 1);
            m_vScrollBar.Value = Math.Max(0, Math.Min(max, value));
        }

        internal void OnItemsChanged()
        {
            // Adding or removing items changes the content height, so the scroll range is rebuilt.
            UpdateScrollBar();
        }

        internal void OnItemChanged(CynodorImageListViewItem item)
        {
            Invalidate();
        }

        internal void OnItemImageChanged(CynodorImageListViewItem item)
        {
            Bitmap bitmap;
            // Only this item's cached bitmap is dropped. The next paint scales the new image.
            if (m_thumbnailCache.TryGetValue(item, out bitmap))
            {
                bitmap.Dispose();
                m_thumbnailCache.Remove(item);
            }
            Invalidate();
        }

        internal void OnItemRemoved(CynodorImageListViewItem item)
        {
            // Removal reuses the image-change path, so the removed item's bitmap is disposed and
            // leaves the cache.
            OnItemImageChanged(item);
        }

        internal void OnSelectionChanged()
        {
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region マウス・キー
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // A new size changes the item area, the column count and the content fit.
            UpdateScrollBar();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (m_vScrollBar.Visible)
            {
                // Each wheel notch of 120 moves three rows. A positive delta scrolls up and a
                // negative one scrolls down.
                SetScrollValue(m_vScrollBar.Value - e.Delta / 120 * m_vScrollBar.SmallChange * 3);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // 項目の上の右クリックは ItemClick で画面が項目のメニューを出すので, ContextMenuStrip は項目のない所でだけ開く
            if (m.Msg == WM_CONTEXTMENU && GetItemIndexAt(PointToClient(MousePosition)) >= 0)
            {
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Focus is taken so the arrow keys and Ctrl+A reach OnKeyDown.
            Focus();
            m_mouseDownLocation = e.Location;

            // HeaderHeight is 0 outside details view, so this branch runs only there. Presses in
            // the header never change the selection.
            if (e.Y < HeaderHeight)
            {
                CynodorImageListViewColumnHeader separator = GetColumnSeparatorAt(e.X);
                if (separator != null && m_allowColumnResize && e.Button == MouseButtons.Left)
                {
                    m_resizingColumn = separator;
                    m_resizingStartX = e.X;
                    m_resizingStartWidth = separator.Width;
                }
                return;
            }

            int index = GetItemIndexAt(e.Location);
            // Recorded before the selection changes below, so mouse up and drag can tell a press
            // on an existing selection.
            m_mouseDownOnSelected = index >= 0 && m_items[index].Selected;
            if (index < 0)
            {
                // A left press on empty space clears the selection. A right press there keeps it.
                if (e.Button == MouseButtons.Left)
                {
                    ClearSelection();
                }
            }
            else if ((ModifierKeys & Keys.Control) == Keys.Control && e.Button == MouseButtons.Left)
            {
                // Ctrl toggles one item and makes it both focused and the new Shift anchor.
                m_items[index].SetSelected(!m_items[index].Selected);
                m_items.FocusedItem = m_items[index];
                m_anchorIndex = index;
                OnSelectionChanged();
            }
            else if ((ModifierKeys & Keys.Shift) == Keys.Shift && m_anchorIndex >= 0 && e.Button == MouseButtons.Left)
            {
                // Shift selects from the anchor to this item and replaces the rest. The anchor
                // stays put, so later Shift clicks pivot on the same item.
                SelectRange(m_anchorIndex, index);
            }
            else if (!m_mouseDownOnSelected)
            {
                // A press of any button on an unselected item makes it the only selection and the
                // new anchor.
                SelectOnly(index);
            }
            else
            {
                // A press on a selected item only moves the focus, so the selection survives for a
                // drag. OnMouseUp narrows it if the mouse was not moved.
                m_items.FocusedItem = m_items[index];
            }
            // Raised for every press below the header, with a null item on empty space, after the
            // selection change.
            ItemClick?.Invoke(this, new ItemClickEventArgs(index >= 0 ? m_items[index] : null, e.Location, e.Button, e.Clicks));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_resizingColumn != null)
            {
                // A resize that started at X 200 on a 100 px column, now at X 170, gives 70 px.
                // Widths never go below 8.
                m_resizingColumn.Width = Math.Max(8, m_resizingStartWidth + e.X - m_resizingStartX);
                return;
            }
            // A drag starts only with the left button held, dragging allowed, and the press made
            // on an already selected item.
            if (e.Button == MouseButtons.Left && m_allowDrag && m_mouseDownOnSelected && SelectedItems.Count > 0)
            {
                if (Math.Abs(e.X - m_mouseDownLocation.X) >= DRAG_START_DISTANCE || Math.Abs(e.Y - m_mouseDownLocation.Y) >= DRAG_START_DISTANCE)
                {
                    // Cleared before DoDragDrop so the later mouse up does not collapse the
                    // multi-selection. DoDragDrop returns only when the drag ends.
                    m_mouseDownOnSelected = false;
                    DoDragDrop(new InternalDragData(this), DragDropEffects.Move);
                    // After the drag the drop line is hidden and the list repainted.
                    m_dropTargetLastIndex = -1;
                    Invalidate();
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (m_resizingColumn != null)
            {
                // Releasing the mouse after a resize ends it without sorting.
                m_resizingColumn = null;
                return;
            }
            // Sorts only for a left click in the details header that moved less than the drag
            // distance. A separator drag therefore does not also sort.
            if (e.Y < HeaderHeight && m_view == ViewMode.Details && m_allowColumnClick && e.Button == MouseButtons.Left
                && Math.Abs(e.X - m_mouseDownLocation.X) < DRAG_START_DISTANCE)
            {
                CynodorImageListViewColumnHeader column = GetColumnAt(e.X);
                if (column != null)
                {
                    // 同じ列は 昇順→降順 と切り替える
                    m_sortOrder = (m_sortColumn == column.Type && m_sortOrder == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
                    m_sortColumn = column.Type;
                    Sort();
                }
                return;
            }
            // 選択済みの項目の上で押して動かさずに離したら, その項目だけを選ぶ
            int index = GetItemIndexAt(e.Location);
            // Requires no modifier keys, so a Ctrl or Shift release keeps the multi-selection.
            if (m_mouseDownOnSelected && index >= 0 && e.Button == MouseButtons.Left && ModifierKeys == Keys.None)
            {
                SelectOnly(index);
            }
            m_mouseDownOnSelected = false;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Double clicks in the header are ignored.
            if (e.Y < HeaderHeight)
            {
                return;
            }
            int index = GetItemIndexAt(e.Location);
            ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(index >= 0 ? m_items[index] : null, e.Location, e.Button, e.Clicks));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // The arrow keys are claimed as input keys, so they reach OnKeyDown instead of moving
            // focus to another control.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || m_items.Count == 0)
            {
                return;
            }
            int step = 0;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Up and Down move one grid row. With 4 columns, Up is -4. In the row views
                    // they move one item.
                    step = (m_view == ViewMode.Thumbnails) ? -ThumbnailColumnCount : -1;
                    break;
                case Keys.Down:
                    step = (m_view == ViewMode.Thumbnails) ? ThumbnailColumnCount : 1;
                    break;
                case Keys.Left:
                    // Left and Right move only in the grid. In the row views a step of 0 returns
                    // below without a change.
                    step = (m_view == ViewMode.Thumbnails) ? -1 : 0;
                    break;
                case Keys.Right:
                    step = (m_view == ViewMode.Thumbnails) ? 1 : 0;
                    break;
                // Ctrl+A selects everything. A plain A does nothing.
                case Keys.A:
                    if (e.Control)
                    {
                        SelectAll();
                        e.Handled = true;
                    }
                    return;
                default:
                    return;
            }
            if (step == 0)
            {
                return;
            }
            CynodorImageListViewItem focused = m_items.FocusedItem;
            // Clamped to the list. Focus at 2 with a step of -4 gives 0. With no focused item, any
            // arrow goes to item 0.
            int index = (focused == null) ? 0 : Math.Max(0, Math.Min(m_items.Count - 1, focused.Index + step));
            // Shift extends from the anchor left by the last plain selection or Ctrl click.
            // Without an anchor, it falls back to a single selection.
            if (e.Shift && m_anchorIndex >= 0)
            {
                SelectRange(m_anchorIndex, index);
            }
            else
            {
                SelectOnly(index);
            }
            EnsureVisible(index);
            e.Handled = true;
        }

        /// <summary>
        /// Deselects every other item, makes this one focused and sets it as the Shift anchor.
        /// SelectionChanged is raised every time.
        /// </summary>
        private void SelectOnly(int index)
        {
            foreach (CynodorImageListViewItem item in m_items)
            {
                item.SetSelected(item.Index == index);
            }
            m_items.FocusedItem = m_items[index];
            m_anchorIndex = index;
            OnSelectionChanged();
        }

        /// <summary>
        /// Selects the inclusive span between the indexes in either order and clears the rest.
        /// Focus moves to the target, and the anchor is unchanged.
        /// </summary>
        private void SelectRange(int from, int to)
        {
            int min = Math.Min(from, to);
            int max = Math.Max(from, to);
            for (int i = 0; i < m_items.Count; i++)
            {
                m_items[i].SetSelected(i >= min && i <= max);
            }
            m_items.FocusedItem = m_items[to];
            OnSelectionChanged();
        }

        private CynodorImageListViewColumnHeader GetColumnAt(int x)
        {
            // Column edges are accumulated in display order, so a header X maps to the column
            // drawn there.
            int left = -ItemArea.X;
            foreach (CynodorImageListViewColumnHeader column in VisibleColumns)
            {
                if (x >= left && x < left + column.Width)
                {
                    return column;
                }
                left += column.Width;
            }
            return null;
        }

        /// <summary>x が列の右端 (±3px) にあればその列</summary>
        private CynodorImageListViewColumnHeader GetColumnSeparatorAt(int x)
        {
            // Running right edges in display order. With widths 100 and 80, the edges are 100 and
            // 180, so x 182 picks the second column.
            int right = 0;
            foreach (CynodorImageListViewColumnHeader column in VisibleColumns)
            {
                right += column.Width;
                if (Math.Abs(x - right) <= 3)
                {
                    return column;
                }
            }
            return null;
        }
        #endregion

        #region ドラッグ＆ドロップ
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            Point pt = PointToClient(new Point(drgevent.X, drgevent.Y));
            // The insertion index is tracked for any dragged data, but a repaint happens only when
            // it changes.
            int index = GetInsertIndexAt(pt);
            if (m_dropTargetLastIndex != index)
            {
                m_dropTargetLastIndex = index;
                Invalidate();
            }
            if (drgevent.Data.GetDataPresent(typeof(InternalDragData)))
            {
                InternalDragData data = (InternalDragData)drgevent.Data.GetData(typeof(InternalDragData));
                // Data from this control is accepted as a move. Drag data from another instance is
                // refused.
                drgevent.Effect = (data.Owner == this) ? DragDropEffects.Move : DragDropEffects.None;
            }
            base.OnDragOver(drgevent);
        }

        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
            // Only a repaint happens here.
            Invalidate();
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            // Only data from a drag started in this same control is moved. The base handler still
            // runs for every drop.
            if (drgevent.Data.GetDataPresent(typeof(InternalDragData)))
            {
                InternalDragData data = (InternalDragData)drgevent.Data.GetData(typeof(InternalDragData));
                if (data.Owner == this)
                {
                    Point pt = PointToClient(new Point(drgevent.X, drgevent.Y));
                    MoveSelectedItems(GetInsertIndexAt(pt));
                }
            }
            base.OnDragDrop(drgevent);
        }

        /// <summary>
        /// 選択した項目を to の位置 (動かす前の番号で数えた挿入位置) へ動かす.
        /// DragDropChanging の To・Froms と DragDropComplete の ToIndex は動かす前の番号.
        /// </summary>
        internal bool MoveSelectedItems(int to)
        {
            // Indexes are gathered in SelectedItems order, before anything moves.
            List<int> froms = new List<int>();
            foreach (CynodorImageListViewItem item in SelectedItems)
            {
                froms.Add(item.Index);
            }
            // An empty selection or a target outside 0..Count returns false without raising any
            // event.
            if (froms.Count == 0 || to < 0 || to > m_items.Count)
            {
                return false;
            }

            DragDropCancelEventArgs changing = new DragDropCancelEventArgs(to, froms);
            DragDropChanging?.Invoke(this, changing);
            if (changing.Cancel)
            {
                return false;
            }

            List<CynodorImageListViewItem> moving = new List<CynodorImageListViewItem>();
            int insert = to;
            // Each moved item above the target lowers the insert position by one. Selected 1 and 3
            // with a target of 5 gives 3, the place of old index 5 once the two moved items are
            // taken out.
            foreach (int from in froms)
            {
                moving.Add(m_items[from]);
                if (from < to)
                {
                    insert--;
                }
            }
            m_items.MoveItems(moving, insert);

            // The completion event reports the pre-move indexes and the target.
            DragDropComplete?.Invoke(this, new DragDropCompleteEventArgs(froms, to));
            return true;
        }

        /// <summary>この一覧の中でのドラッグを表すデータ</summary>
        private sealed class InternalDragData
        {
            /// <summary>
            /// Compared with this in the drag handlers, so only drags begun in this control are
            /// treated as moves.
            /// </summary>
            public readonly CynodorImageListView Owner;

            public InternalDragData(CynodorImageListView owner)
            {
                Owner = owner;
            }
        }
        #endregion

        #region 描画
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            if (m_view == ViewMode.Details)
            {
                // The header is drawn first and outside the clip, because it lies above the item
                // area.
                DrawHeader(g);
            }

            Region clip = g.Clip;
            // The clip keeps scrolled items off the header and the scroll bar.
            g.SetClip(ItemArea);
            for (int i = 0; i < m_items.Count; i++)
            {
                Rectangle bounds = GetItemBounds(i);
                // Items entirely above or below the visible area are skipped.
                if (bounds.Bottom < ItemArea.Top || bounds.Top > ItemArea.Bottom)
                {
                    continue;
                }
                if (m_view == ViewMode.Thumbnails)
                {
                    DrawThumbnailItem(g, i, bounds);
                }
                else
                {
                    DrawRowItem(g, i, bounds);
                }
            }
            DrawDropTarget(g);
            // The previous clip is restored so the border can cover the whole client area.
            g.Clip = clip;

            // The border is drawn last, on top of everything. Fixed3D looks inset, and the other
            // non-None styles use a solid line.
            if (m_borderStyle != BorderStyle.None)
            {
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark,
                    (m_borderStyle == BorderStyle.Fixed3D) ? ButtonBorderStyle.Inset : ButtonBorderStyle.Solid);
            }
        }

        private void DrawHeader(Graphics g)
        {
            // Columns are laid out from the left in display order, each filled with the first skin
            // piece and showing its header text.
            Font font = m_headerFont ?? Font;
            Rectangle header = new Rectangle(0, 0, ItemArea.Width, HeaderHeight);
            ImageItemInfo skin = CynodorCtrlManage.GetSkin(SkinGetType.Auto);
            int left = 0;
            foreach (CynodorImageListViewColumnHeader column in VisibleColumns)
            {
                Rectangle rect = new Rectangle(left, header.Top, column.Width, header.Height);
                SkinDraw.DrawRect2(g, skin.listctrl_head1st, rect, 1);
                TextRenderer.DrawText(g, column.Text, font, rect, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
                left += column.Width;
            }
            // Any width left after the last column is filled with the second skin piece.
            if (left < header.Right)
            {
                SkinDraw.DrawRect2(g, skin.listctrl_head2nd, new Rectangle(left, header.Top, header.Right - left, header.Height), 1);
            }
        }

        private Color GetItemBackColor(CynodorImageListViewItem item)
        {
            // The selection colour replaces the item's own background.
            return item.Selected ? m_selectedItemBackColor : item.BackColor;
        }

        private void DrawRowItem(Graphics g, int index, Rectangle bounds)
        {
            CynodorImageListViewItem item = m_items[index];
            Color back = GetItemBackColor(item);
            // Fully transparent backgrounds are not filled at all.
            if (back.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(back))
                {
                    g.FillRectangle(brush, bounds);
                }
            }

            int left = bounds.Left;
            // The tile view draws only the thumbnail and the item text to its right, with no
            // columns.
            if (m_view != ViewMode.Details)
            {
                Rectangle thumb = GetThumbnailBounds(index);
                DrawThumbnail(g, index, thumb);
                left = thumb.Right + ITEM_TEXT_MARGIN;
                Rectangle textRect = new Rectangle(left, bounds.Top, bounds.Right - left, bounds.Height);
                TextRenderer.DrawText(g, item.Text, Font, textRect, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
                return;
            }

            foreach (CynodorImageListViewColumnHeader column in VisibleColumns)
            {
                Rectangle cell = new Rectangle(left, bounds.Top, column.Width, bounds.Height);
                // The progress column is drawn as a bar. Every other column is drawn as text cut
                // off with an ellipsis.
                if (column.Type == ColumnType.ProgressRate)
                {
                    DrawProgressRate(g, item, cell);
                }
                else if (item.IsUnderline(column.Type))
                {
                    // An underlined copy of the font is made and disposed for each such cell.
                    using (Font underline = new Font(Font, Font.Style | FontStyle.Underline))
                    {
                        TextRenderer.DrawText(g, item.GetColumnText(column.Type), underline, cell, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
                    }
                }
                else
                {
                    TextRenderer.DrawText(g, item.GetColumnText(column.Type), Font, cell, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
                }
                left += column.Width;
            }
            // The focus rectangle shows only while the control itself has focus.
            if (item.Focused && Focused)
            {
                ControlPaint.DrawFocusRectangle(g, bounds);
            }
        }

        private void DrawProgressRate(Graphics g, CynodorImageListViewItem item, Rectangle cell)
        {
            // Nothing is drawn unless both the control flag and the item flag are on.
            if (!m_showProgressRate || !item.ShowProgressRate)
            {
                return;
            }
            int rate = item.ProgressRate;
            Rectangle bar = Rectangle.Inflate(cell, -2, -3);
            // A 104 px cell inflated by -2 is 100 px wide. At 40%, the bar is 40 px, and the
            // percentage text is centred over it.
            bar.Width = bar.Width * rate / 100;
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(8, 175, 135)))
            {
                g.FillRectangle(brush, bar);
            }
            TextRenderer.DrawText(g, rate.ToString() + "%", Font, cell, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        private void DrawThumbnailItem(Graphics g, int index, Rectangle bounds)
        {
            CynodorImageListViewItem item = m_items[index];
            Color back = GetItemBackColor(item);
            if (back.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(back))
                {
                    g.FillRectangle(brush, bounds);
                }
            }
            Rectangle thumb = GetThumbnailBounds(index);
            DrawThumbnail(g, index, thumb);
            // The text fills the cell below the thumbnail and wraps into the reserved lines.
            Rectangle textRect = new Rectangle(bounds.Left, thumb.Bottom, bounds.Width, bounds.Bottom - thumb.Bottom);
            TextRenderer.DrawText(g, item.Text, Font, textRect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            if (m_showProgressRate && item.ShowProgressRate)
            {
                // Progress in the grid is a 4 px strip along the thumbnail's bottom edge, sized by
                // the same percentage.
                Rectangle bar = new Rectangle(thumb.Left, thumb.Bottom - 4, thumb.Width * item.ProgressRate / 100, 4);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(8, 175, 135)))
                {
                    g.FillRectangle(brush, bar);
                }
            }
        }

        private void DrawThumbnail(Graphics g, int index, Rectangle thumb)
        {
            CynodorImageListViewItem item = m_items[index];
            m_renderer.ImageThumbnail = GetThumbnail(item);
            // Each mark is passed only when its flag is on. The as cast passes null for an image
            // that is not a Bitmap.
            m_renderer.ImageMarkLeftTop = m_showImageLeftTop ? item.ItemImageLeftTop as Bitmap : null;
            m_renderer.ImageMarkLeftBottom = m_showImageLeftBottom ? item.ItemImageLeftBottom as Bitmap : null;
            m_renderer.ImageMarkRightTop = m_showImageRightTop ? item.ItemImageRightTop as Bitmap : null;
            m_renderer.ImageMarkRightBottom = m_showImageRightBottom ? item.ItemImageRightBottom as Bitmap : null;
            m_renderer.ImageMarkCenterTop = m_showImageCenterTop ? item.ItemImageCenterTop as Bitmap : null;
            m_renderer.ShowText = false;
            // Playlist items get an outer line.
            m_renderer.ShowOuterLine = item.IsPlaylist;
            // Selected items are drawn with SelectFocus while the control has focus and with
            // Select otherwise. Unselected items use Normal.
            m_renderer.DrawStyle = item.Selected
                ? (Focused ? CynodorImageThumbnailRenderer.DrawMode.SelectFocus : CynodorImageThumbnailRenderer.DrawMode.Select)
                : CynodorImageThumbnailRenderer.DrawMode.Normal;
            m_renderer.SelectDrawColor = m_selectedItemBackColor;
            m_renderer.Renderer(g, thumb);
            if (!string.IsNullOrEmpty(item.ItemKeyMark))
            {
                // The key mark is a box sized to its text, in the bottom-right corner of the
                // thumbnail.
                Size size = TextRenderer.MeasureText(item.ItemKeyMark, Font);
                Rectangle mark = new Rectangle(thumb.Right - size.Width, thumb.Bottom - size.Height, size.Width, size.Height);
                using (SolidBrush brush = new SolidBrush(item.KeyMarkBackColor))
                {
                    g.FillRectangle(brush, mark);
                }
                TextRenderer.DrawText(g, item.ItemKeyMark, Font, mark, item.KeyMarkForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>項目の画像 (なければ DefaultImage) を ThumbnailSize に縮めたもの. 作ったものは捨てるまで使い回す.</summary>
        private Bitmap GetThumbnail(CynodorImageListViewItem item)
        {
            Bitmap thumbnail;
            if (m_thumbnailCache.TryGetValue(item, out thumbnail))
            {
                return thumbnail;
            }
            // A non-positive size returns null without caching, so each paint checks again.
            if (m_thumbnailSize.Width <= 0 || m_thumbnailSize.Height <= 0)
            {
                return null;
            }
            try
            {
                Image source = item.ItemImage;
                Image loaded = null;
                // With no ItemImage, the file is loaded from FileName when it exists. That copy is
                // disposed after scaling.
                if (source == null && !string.IsNullOrEmpty(item.FileName) && System.IO.File.Exists(item.FileName))
                {
                    source = loaded = Image.FromFile(item.FileName);
                }
                source = source ?? m_defaultImage;
                if (source == null)
                {
                    return null;
                }
                // The source is stretched to exactly ThumbnailSize, so its aspect ratio is not
                // kept.
                thumbnail = new Bitmap(m_thumbnailSize.Width, m_thumbnailSize.Height);
                using (Graphics g = Graphics.FromImage(thumbnail))
                {
                    g.DrawImage(source, new Rectangle(Point.Empty, m_thumbnailSize));
                }
                loaded?.Dispose();
            }
            catch (Exception)
            {
                // Any failure uses the error image scaled to size, or null when there is none.
                thumbnail = (m_errorImage != null) ? new Bitmap(m_errorImage, m_thumbnailSize) : null;
            }
            // Only non-null results are cached, so a fallback is reused until the cache is
            // cleared, and a null is looked up again on every paint.
            if (thumbnail != null)
            {
                m_thumbnailCache[item] = thumbnail;
            }
            return thumbnail;
        }

        private void DrawDropTarget(Graphics g)
        {
            // Drawn only while the control accepts drops and an insertion index is known.
            if (m_dropTargetLastIndex < 0 || !AllowDrop)
            {
                return;
            }
            // An index inside the list marks the leading edge of that item. Count marks the
            // trailing edge of the last item. An empty list uses the item area's origin.
            Rectangle bounds = (m_dropTargetLastIndex < m_items.Count)
                ? GetItemBounds(m_dropTargetLastIndex)
                : (m_items.Count > 0 ? GetItemBounds(m_items.Count - 1) : new Rectangle(ItemArea.Location, Size.Empty));
            bool after = m_dropTargetLastIndex >= m_items.Count && m_items.Count > 0;
            using (Pen pen = new Pen(m_selectedItemBackColor, 2))
            {
                // The grid shows a vertical line beside a cell, and the row views a horizontal
                // line between rows.
                if (m_view == ViewMode.Thumbnails)
                {
                    int x = after ? bounds.Right : bounds.Left;
                    g.DrawLine(pen, x, bounds.Top, x, bounds.Bottom);
                }
                else
                {
                    int y = after ? bounds.Bottom : bounds.Top;
                    g.DrawLine(pen, bounds.Left, y, bounds.Right, y);
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cached bitmaps belong to this control alone, so they are disposed with it.
                foreach (Bitmap bitmap in m_thumbnailCache.Values)
                {
                    bitmap.Dispose();
                }
                m_thumbnailCache.Clear();
            }
            base.Dispose(disposing);
        }
    }
}

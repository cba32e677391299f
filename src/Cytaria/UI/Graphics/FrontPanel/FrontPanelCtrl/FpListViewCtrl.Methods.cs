/*
 * Public column and item operations, each forwarding to the column-header list or to the inner
 * FpListViewBase and then bringing derived state back in line. Adding items subscribes
 * OnItemChanged, so a later edit to one sub-item remeasures only its column; removing or clearing
 * items unsubscribes it. After a change the methods recompute auto-extending column widths, then
 * scroll ranges, and repaint both this control (caption and header) and the inner item area.
 * Sort(int, SortingMethod) records the chosen direction on the column headers, which is where
 * FpListViewBase.Sort reads it from.
 */
using System;
using System.Collections.Generic;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpListViewCtrl : System.Windows.Forms.UserControl
    {
        #region :: Column Methods .....................
        public void AddColumnHeader(FpListViewColumnHeader header)
        {
            // Add Column Header
            columnHeaders.Add(header);

            // Recalculate Scroll-Bar and Redraw
            RecalcScrollBar();
            // The scroll bar is recomputed first so the horizontal range reflects the new
            // TotalColumnWidth; both controls are then invalidated because the header strip and
            // the item rows are painted separately.
            Invalidate();
            listViewBase.Invalidate();
        }

        public void AddColumnHeaders(FpListViewColumnHeader[] headers)
        {
            // Add Column Headers
            columnHeaders.AddRange(headers);

            // Recalculate Scroll-Bar and Redraw
            RecalcScrollBar();
            Invalidate();
            listViewBase.Invalidate();
        }

        public void ClearColumnHeaders()
        {
            // Clear Column Headers
            columnHeaders.Clear();

            // Recalculate Scroll-Bar and Redraw
            RecalcScrollBar();
            Invalidate();
            listViewBase.Invalidate();
        }

        public FpListViewColumnHeader GetColumnHeader(int columnIndex)
        {
            // Check Column Index
            if (columnIndex < 0 || columnIndex >= columnHeaders.Count)
            {
                return null;
            }

            return columnHeaders[columnIndex];
        }
        #endregion

        #region :: Item Methods .......................
        public void AddItem(FpListViewItem item)
        {
            // Add Item
            listViewBase.AddItem(item);
            // The subscription lets a later change to one of this item's sub-items reach
            // OnItemChanged, which remeasures just that column.
            item.ItemChanged += OnItemChanged;

            // Recalculate Container Size and Redraw
            RecalcAllColumnWidth();
            RecalcScrollBar();
            // A new item is appended at the end, so the list is re-sorted by whichever column
            // header currently holds a direction; when every header is None, Sort returns without
            // reordering.
            listViewBase.Sort();
            Invalidate();
            listViewBase.Invalidate();
        }

        public void AddItems(FpListViewItem[] items)
        {
            // Add Item
            listViewBase.AddItems(items);
            foreach (FpListViewItem item in items)
            {
                item.ItemChanged += OnItemChanged;
            }

            // Recalculate Container Size and Redraw
            RecalcAllColumnWidth();
            RecalcScrollBar();
            listViewBase.Sort();
            Invalidate();
            listViewBase.Invalidate();
        }

        public void RemoveItem(FpListViewItem item)
        {
            // Remove Item
            item.ItemChanged -= OnItemChanged;
            listViewBase.RemoveItem(item);

            // Recalculate Container Size and Redraw
            RecalcAllColumnWidth();
            RecalcScrollBar();
            Invalidate();
            listViewBase.Invalidate();
        }

        public void ClearItems()
        {
            // Unregister Item Events
            for (int i = 0; i < ItemCount; i++)
            {
                // Handlers are detached while the items are still reachable by index, because once
                // the base list is cleared GetItem returns null for every index.
                FpListViewItem item = listViewBase.GetItem(i);
                if (item != null)
                {
                    item.ItemChanged -= OnItemChanged;
                }
            }

            // Clear Items
            listViewBase.ClearItems();

            // Recalculate Container Size and Redraw
            RecalcAllColumnWidth();
            RecalcScrollBar();
            Invalidate();
            listViewBase.Invalidate();
        }

        /// <summary>
        /// Returns null for any index outside 0 to ItemCount - 1.
        /// </summary>
        public FpListViewItem GetItem(int itemIndex)
        {
            // Check Item Index
            return listViewBase.GetItem(itemIndex);
        }

        public void ShuffleUpItem(int itemIndex)
        {
            // Shuffle Up Item
            listViewBase.ShuffleUpItem(itemIndex);
        }

        public void ShuffleDownItem(int itemIndex)
        {
            // Shuffle Down Item
            listViewBase.ShuffleDownItem(itemIndex);
        }

        /// <summary>
        /// Out-of-range indices and columns not marked Sortable are ignored, and no header state
        /// changes.
        /// </summary>
        public void Sort(int columnIndex, SortingMethod sortingMethod)
        {
            // Check whether the Column Index is indexable
            if (columnIndex < 0 || columnIndex >= ColumnCount)
            {
                return;
            }

            // Check whether the Column is sortable
            if (!columnHeaders[columnIndex].Sortable)
            {
                return;
            }

            // Unsorting not selected Columns
            for (int i = 0; i < ColumnCount; i++)
            {
                // Only one column holds a direction at a time: FpListViewBase.Sort uses the first
                // header whose Sorting is not None, so clearing the others decides which column it
                // sorts by. Passing None clears every header, and the following Sort then leaves
                // the order unchanged.
                if (i == columnIndex)
                {
                    columnHeaders[i].Sorting = sortingMethod;
                }
                else
                {
                    columnHeaders[i].Sorting = SortingMethod.None;
                }
            }

            // Sorting
            listViewBase.Sort();

            // Redraw
            Invalidate();
            // The header arrow changes as well as the item order, so both surfaces are repainted.
            listViewBase.Invalidate();
        }
        #endregion
    }
}

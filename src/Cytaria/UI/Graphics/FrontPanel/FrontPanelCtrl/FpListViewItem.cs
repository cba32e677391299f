/*
 * Represents one row of the list view as an ordered list of sub-items, one per column, and draws
 * that row. DrawItem fills the row background, then walks the owner control's columns from left to
 * right. It gives each sub-item a rectangle as wide as its column header and shifts X by that
 * width. Adding sub-items, clearing them and any SubItemChanged raised by a held sub-item all
 * become one ItemChanged event. That event carries this item and the affected sub-item, or null
 * when several changed at once.
 */
using System.Collections.Generic;
using System.Drawing;
using System;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public class FpListViewItem
    {
        public delegate void ItemChangedEventHander(object sender, ItemChangedEventArgs e);

        public event ItemChangedEventHander ItemChanged;

        /// <summary>
        /// Indexed by column, because DrawItem reads subItems[i] for each column i. The list must
        /// hold at least as many entries as the owner has columns, or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        readonly List<FpListViewSubItem> subItems;
        private object tag;

        public FpListViewItem()
        {
            subItems = new List<FpListViewSubItem>();
        }

        public FpListViewItem(FpListViewSubItem[] subItems)
        {
            this.subItems = new List<FpListViewSubItem>();

            this.AddSubItems(subItems);
        }

        public object Tag { get { return tag; } set { tag = value; } }

        public void DrawItem(System.Drawing.Graphics g, Point dstItemLocation, bool selected, FpListViewCtrl.FpListViewBase ownerViewBase)
        {
            // Starts at X 0 and spans the whole view width, not just the columns. This lets the
            // background or highlight cover the row even past the last column.
            var itemRect = new Rectangle(0, dstItemLocation.Y, ownerViewBase.Width - 0, ownerViewBase.ItemHeight - 0);

            // The selected colour is used only when the view allows selection. Otherwise a
            // selected row is drawn like any other.
            if (selected && ownerViewBase.Selectable)
            {
                using (Brush b = new SolidBrush(ownerViewBase.SelectedBackgroundColor))
                    g.FillRectangle(b, itemRect);
            }
            else
            {
                using (Brush b = new SolidBrush(ownerViewBase.NormalBackgroundColor))
                    g.FillRectangle(b, itemRect);
            }

            // The width starts at 0 and is set for each column inside the loop.
            var innerRect = new Rectangle(dstItemLocation.X, dstItemLocation.Y, 0, ownerViewBase.ItemHeight);

            for (int subItemIndex = 0; subItemIndex < ownerViewBase.OwnerCtrl.ColumnCount; subItemIndex++)
            {
                innerRect.Width = ownerViewBase.OwnerCtrl.GetColumnHeader(subItemIndex).Width;

                // The last column stretches over leftover space when all columns together are
                // narrower than the view and AutoExtensionLastColumn is on. For example, with a
                // view width of 500, a total column width of 420 and a last column of 100, the
                // last column is drawn 180 wide.
                if ((subItemIndex == ownerViewBase.OwnerCtrl.ColumnCount - 1)
                    && (ownerViewBase.OwnerCtrl.TotalColumnWidth < ownerViewBase.Width)
                    && ownerViewBase.OwnerCtrl.AutoExtensionLastColumn)
                {
                    innerRect.Width += ownerViewBase.Width - ownerViewBase.OwnerCtrl.TotalColumnWidth;
                }

                subItems[subItemIndex].DrawSubItem(g, innerRect, ownerViewBase);

                // X accumulates the widths, so each sub-item starts where the previous one ended.
                // For example, widths 100 and 80 starting at X 0 place the third column at 180.
                innerRect.X += innerRect.Width;
            }
        }

        public void AddSubItem(FpListViewSubItem subItem)
        {
            subItems.Add(subItem);
            // The subscription lets later changes inside the sub-item bubble up as this item's
            // ItemChanged.
            subItem.SubItemChanged += new FpListViewSubItem.SubItemChangedEventHander(this.subItem_SubItemChanged);
            this.OnItemChanged(new ItemChangedEventArgs(this, subItem));
        }

        public void AddSubItems(FpListViewSubItem[] subItems)
        {
            // The range is added first and subscribed afterwards, so the whole batch is in place
            // before any event fires.
            this.subItems.AddRange(subItems);

            foreach (var subItem in subItems)
            {
                subItem.SubItemChanged += new FpListViewSubItem.SubItemChangedEventHander(this.subItem_SubItemChanged);
            }

            // Raises a single ItemChanged for the whole batch, with a null sub-item, rather than
            // one event per entry.
            this.OnItemChanged(new ItemChangedEventArgs(this, null));
        }

        public void ClearSubItems()
        {
            foreach (var subItem in this.subItems)
            {
                // A new delegate instance still removes the earlier handler, because delegate
                // removal matches on target and method. Removing it stops cleared sub-items from
                // raising this item's event.
                subItem.SubItemChanged -= new FpListViewSubItem.SubItemChangedEventHander(this.subItem_SubItemChanged);
            }

            this.subItems.Clear();
            this.OnItemChanged(new ItemChangedEventArgs(this, null));
        }

        public FpListViewSubItem GetSubItem(int subItemIndex)
        {
            // An out-of-range index returns null instead of throwing.
            if (subItemIndex < 0 || subItemIndex >= this.subItems.Count)
            {
                return null;
            }

            return this.subItems[subItemIndex];
        }

        public int GetIndexOfSubItem(FpListViewSubItem subItem)
        {
            // Null returns -1 directly, the same value IndexOf gives for a sub-item that is not
            // held.
            if (subItem == null)
            {
                return -1;
            }

            return this.subItems.IndexOf(subItem);
        }

        private void subItem_SubItemChanged(object sender, FpListViewSubItem.SubItemChangedEventArgs e)
        {
            // Re-raises the sub-item's change as a row change, naming the sub-item that changed.
            this.OnItemChanged(new ItemChangedEventArgs(this, e.ChangedSubItem));
        }

        private void OnItemChanged(ItemChangedEventArgs e)
        {
            // Checked because raising an event with no subscribers would throw
            // NullReferenceException.
            if (this.ItemChanged != null)
                this.ItemChanged(this, e);
        }

        /// <summary>
        /// A null ChangedSubItem means a batch add or a clear, where no single sub-item applies.
        /// </summary>
        public class ItemChangedEventArgs : EventArgs
        {
            private readonly FpListViewItem changedItem;
            private readonly FpListViewSubItem changedSubItem;

            public ItemChangedEventArgs(FpListViewItem changedItem, FpListViewSubItem changedSubItem)
            {
                this.changedItem = changedItem;
                this.changedSubItem = changedSubItem;
            }

            public FpListViewItem ChangedItem
            {
                get { return changedItem; }
            }

            public FpListViewSubItem ChangedSubItem
            {
                get { return changedSubItem; }
            }
        }
    }
}

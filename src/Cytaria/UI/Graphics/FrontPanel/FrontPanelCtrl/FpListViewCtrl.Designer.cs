using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public partial class FpListViewCtrl : UserControl
    {
        #region :: Definition ........................
        // Components
        private IContainer components = null;
        #endregion

        #region :: Methods ............................
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region :: Component Designer generated code ........
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // Basic Control Event Handler
            this.SuspendLayout();

            // Design-Time Properties
            AutoScaleMode = AutoScaleMode.None;

            // Property Values
            this.Name = @"FpListViewCtrl";

            this.ResumeLayout(false);
        }
        #endregion ...............................

        #region ** (Internal) ListView Control **....
        public class FpListViewBase : Control
        {
            #region :: Definition ........................
            private class FpListViewItemComparer : IComparer<FpListViewItem>
            {
                #region :: Local Variables ....................
                private SortingMethod sortingMethod;
                private int subItemIndex;
                #endregion

                #region :: Properties .........................
                public SortingMethod Sorting
                {
                    get { return sortingMethod; }
                    set { sortingMethod = value; }
                }

                public int SubItemIndex
                {
                    get { return subItemIndex; }
                    set { subItemIndex = value; }
                }
                #endregion

                #region :: IComparer<FpListViewItem> Methods ..
                public int Compare(FpListViewItem lhs, FpListViewItem rhs)
                {
                    // Get Items
                    FpListViewSubItem lSubItem = lhs.GetSubItem(SubItemIndex);
                    FpListViewSubItem rSubItem = rhs.GetSubItem(SubItemIndex);
                    if (lSubItem == null && rSubItem == null)
                    {
                        return 0;
                    }
                    if (lSubItem != null && rSubItem == null)
                    {
                        return -1;
                    }
                    if (lSubItem == null && rSubItem != null)
                    {
                        return 1;
                    }

                    // Sort
                    if (Sorting == SortingMethod.Ascending)
                    {
                        return lSubItem.CompareTo(rSubItem);
                    }
                    else if (Sorting == SortingMethod.Descending)
                    {
                        return -lSubItem.CompareTo(rSubItem);
                    }
                    return 0;
                }
                #endregion .....................
            }
            #endregion

            #region :: Constructors .......................
            public FpListViewBase(FpListViewCtrl ownerCtrl)
            {
                this.ownerCtrl = ownerCtrl;
                BackColor = COLOR_LISTVIEW_ITEM_BACK_NORMAL;
                items = new List<FpListViewItem>();
                SetStyle(ControlStyles.DoubleBuffer, true);
            }
            #endregion

            #region :: Events .............................
            public event EventHandler SelectedItemChanged;
            #endregion

            #region :: Local Variables ....................
            private readonly FpListViewItemComparer comparer = new FpListViewItemComparer();
            #endregion

            #region :: Definitions ........................
            private const int DEFAULT_ITEM_HEIGHT = 32;
            private readonly Color COLOR_LISTVIEW_ITEM_BACK_NORMAL = Color.FromArgb(51, 51, 51);
            private readonly Color COLOR_LISTVIEW_ITEM_BACK_SELECTED = Color.FromArgb(0, 110, 223);
            #endregion

            #region :: Local Variables ....................
            private int selectedIndex = -1;
            private bool selectable = true;
            private int itemHeight = DEFAULT_ITEM_HEIGHT;
            private readonly List<FpListViewItem> items;
            private readonly FpListViewCtrl ownerCtrl;
            #endregion

            #region :: Properties .........................
            public int SelectedIndex
            {
                get { return selectedIndex; }
                set
                {
                    int beforeValue = selectedIndex;
                    selectedIndex = value;

                    // Issue Event
                    if (beforeValue != SelectedIndex)
                    {
                        OnSelectedItemChanged(null);
                    }

                    // Redraw
                    Invalidate();
                }
            }

            public bool Selectable
            {
                get { return selectable; }
                set
                {
                    selectable = value;
                    Invalidate();
                }
            }

            public int ItemCount
            {
                get { return items.Count; }
            }

            public int ItemHeight
            {
                get { return itemHeight; }
                set
                {
                    itemHeight = value;

                    // Redraw
                    Invalidate();
                }
            }

            public new int Width
            {
                get { return base.Width; }
                set
                {
                    base.Width = value;

                    // Redraw
                    Invalidate();
                }
            }

            public new int Height
            {
                get { return base.Height; }
                set
                {
                    base.Height = value;

                    // Redraw
                    Invalidate();
                }
            }

            public FpListViewCtrl OwnerCtrl
            {
                get { return ownerCtrl; }
            }

            public Color NormalBackgroundColor
            {
                get { return COLOR_LISTVIEW_ITEM_BACK_NORMAL; }
            }

            public Color SelectedBackgroundColor
            {
                get { return COLOR_LISTVIEW_ITEM_BACK_SELECTED; }
            }
            #endregion

            #region :: Methods ............................
            public void AddItem(FpListViewItem item)
            {
                items.Add(item);
                if (SelectedIndex == -1)
                {
                    SelectedIndex = 0;
                }
            }

            public void AddItems(FpListViewItem[] items)
            {
                this.items.AddRange(items);
                // Adding no items selects nothing.
                if (SelectedIndex == -1 && items.Length > 0)
                {
                    SelectedIndex = 0;
                }
            }

            public void RemoveItem(FpListViewItem item)
            {
                items.Remove(item);
                if (ItemCount == 0)
                {
                    SelectedIndex = -1;
                }
                else if (SelectedIndex >= ItemCount)
                {
                    SelectedIndex = ItemCount - 1;
                }
            }

            public void ClearItems()
            {
                items.Clear();
                SelectedIndex = -1;
            }

            public FpListViewItem GetItem(int itemIndex)
            {
                // Check Item Index
                if (itemIndex < 0 || itemIndex >= items.Count)
                {
                    return null;
                }

                return items[itemIndex];
            }

            public int GetIndexOfItem(FpListViewItem item)
            {
                // Check Input
                if (item == null)
                {
                    return -1;
                }

                // Find Index
                return items.IndexOf(item);
            }

            public void ShuffleUpItem(int itemIndex)
            {
                // Check Count
                if (ItemCount <= 1)
                {
                    return;
                }

                // Check Item Index
                if (SelectedIndex < 1 || SelectedIndex >= ItemCount)
                {
                    return;
                }

                // Shuffle
                FpListViewItem temp = items[SelectedIndex - 1];
                items[SelectedIndex - 1] = items[SelectedIndex];
                items[SelectedIndex] = temp;
                SelectedIndex--;

                // Imdeiate Redraw
                Invalidate();
            }

            public void ShuffleDownItem(int itemIndex)
            {
                // Check Count
                if (ItemCount <= 1)
                {
                    return;
                }

                // Check Item Index
                if (SelectedIndex < 0 || SelectedIndex >= ItemCount - 1)
                {
                    return;
                }

                // Shuffle
                FpListViewItem temp = items[SelectedIndex + 1];
                items[SelectedIndex + 1] = items[SelectedIndex];
                items[SelectedIndex] = temp;
                SelectedIndex++;

                // Imdeiate Redraw
                Invalidate();
            }

            public void Sort()
            {
                // Get Previous Selected Item
                FpListViewItem previousItem = null;
                if (SelectedIndex != -1)
                {
                    previousItem = items[SelectedIndex];
                }

                // Get Sorting Method
                int sortingColumnIndex = -1;
                SortingMethod sortingMethod = SortingMethod.None;
                for (int i = 0; i < OwnerCtrl.ColumnCount; i++)
                {
                    if (OwnerCtrl.GetColumnHeader(i).Sorting != SortingMethod.None)
                    {
                        sortingColumnIndex = i;
                        sortingMethod = OwnerCtrl.GetColumnHeader(i).Sorting;
                        break;
                    }
                }
                if (sortingColumnIndex == -1)
                {
                    return;
                }

                // Sorting
                comparer.SubItemIndex = sortingColumnIndex;
                comparer.Sorting = sortingMethod;
                items.Sort(comparer);

                // Restore Selected Item
                for (int i = 0; i < ItemCount; i++)
                {
                    if (items[i] == previousItem)
                    {
                        selectedIndex = i;
                        break;
                    }
                }
            }

            public void ScrollSelectedItemIntoView()
            {
                if (SelectedIndex != -1)
                {
                    int beginY = OwnerCtrl.VScrollBar.Value;
                    int endY = beginY + Height;
                    int selectedItemY = SelectedIndex * ItemHeight;
                    int selectedItemEndY = selectedItemY + ItemHeight;
                    if (selectedItemY < beginY)
                    {
                        OwnerCtrl.VScrollBar.Value -= beginY - selectedItemY;
                    }
                    else if (selectedItemEndY > endY)
                    {
                        OwnerCtrl.VScrollBar.Value += selectedItemEndY - endY;
                    }
                }
            }
            #endregion

            #region :: Event Handlers .....................
            private void OnSelectedItemChanged(EventArgs e)
            {
                if (SelectedItemChanged != null)
                {
                    SelectedItemChanged(this, e);
                }
            }
            #endregion

            #region :: Mouse-Event Handlers .................
            protected override void OnMouseDown(MouseEventArgs e)
            {
                #region :: Invoke the OnMouseDown event handler ......................
                base.OnMouseDown(e);
                #endregion .......................................................

                #region :: Detect Item that contains the current mouse-cursor ........
                // Detect Item Index that contains the mouse-cursor
                int detectedIndex = (ownerCtrl.VScrollBar.Value + e.Y) / ItemHeight;

                // Check Item Index
                if (detectedIndex >= 0 && detectedIndex < ItemCount && detectedIndex != SelectedIndex)
                {
                    // Select Item if it's on the item
                    SelectedIndex = detectedIndex;
                    ScrollSelectedItemIntoView();
                }
                #endregion ...........................................................
            }
            #endregion

            #region :: Event Handlers .....................
            protected override void OnPaint(PaintEventArgs e)
            {
                #region :: Invoke the OnPaint event handler ......................
                base.OnPaint(e);
                #endregion .......................................................

                #region :: Get Scroll Position boundaries ........................
                int positionY = ownerCtrl.VScrollBar.Value;
                int positionX = ownerCtrl.hScrollBar.Value;
                int largeChange = ownerCtrl.VScrollBar.LargeChange;
                int firstItemIndex = positionY / ItemHeight;
                int lastItemIndex = (positionY + Height + ItemHeight - 1) / ItemHeight;
                Point drawLocation = new Point(-positionX, -(positionY % ItemHeight));
                #endregion .......................................................

                #region :: Draw Items ............................................
                for (int i = firstItemIndex; i <= lastItemIndex; i++)
                {
                    // Check Index Range
                    if (i >= 0 && i < items.Count)
                    {
                        items[i].DrawItem(e.Graphics, drawLocation, i == SelectedIndex, this);
                    }
                    drawLocation.Y += ownerCtrl.ItemHeight;
                }
                #endregion .......................................................
            }
            #endregion
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// The touch menu of the front panel: a borderless window listing its items from top to
    /// bottom. A root menu is shown at a point with Show(point, bounds) and kept, with the
    /// submenus it opens, inside bounds. Touching outside the menus closes them and raises
    /// OutsideOfMenuClicked on the root menu.
    /// </summary>
    public class FpMenuForm : Form
    {
        internal static readonly Color COLOR_MENU_BACK = Color.FromArgb(51, 51, 51);
        internal static readonly Color COLOR_MENU_BACK_SELECTED = Color.FromArgb(0, 110, 223);
        internal static readonly Color COLOR_MENU_BORDER = Color.FromArgb(110, 110, 110);
        internal static readonly Color COLOR_MENU_SEPARATOR = Color.FromArgb(110, 110, 110);
        internal static readonly Color COLOR_MENU_TEXT = Color.White;
        internal static readonly Color COLOR_MENU_TEXT_DISABLED = Color.FromArgb(110, 110, 110);

        private const int MENU_MIN_WIDTH = 160;
        private const int MENU_BORDER = 1;

        private readonly List<FpMenuItem> items = new List<FpMenuItem>();
        private Rectangle showBounds;

        /// <summary>A root menu.</summary>
        public FpMenuForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            BackColor = COLOR_MENU_BORDER;
            Padding = new Padding(MENU_BORDER);
            LayoutItems();
        }

        /// <summary>The submenu that parentItem opens.</summary>
        public FpMenuForm(FpMenuNormalItem parentItem)
            : this()
        {
            ParentItem = parentItem;
            parentItem.FormSubMenu = this;
        }

        /// <summary>Raised on the root menu when a touch outside the open menus closed them.</summary>
        public event EventHandler OutsideOfMenuClicked;

        /// <summary>The item that opens this menu (null for a root menu).</summary>
        public FpMenuNormalItem ParentItem { get; }

        /// <summary>The items, in menu order.</summary>
        public List<FpMenuItem> Items => items;

        /// <summary>The number of items.</summary>
        public int Count => items.Count;

        protected override bool ShowWithoutActivation => false;

        /// <summary>The root menu of the tree this menu belongs to.</summary>
        private FpMenuForm RootMenu => ParentItem?.OwnerMenu?.RootMenu ?? this;

        public void AddItems(params FpMenuItem[] newItems)
        {
            foreach (var item in newItems.Where(x => x != null))
            {
                item.OwnerMenu = this;
                items.Add(item);
                Controls.Add(item);
            }
            LayoutItems();
        }

        /// <summary>Sizes the menu to its visible items and stacks them.</summary>
        internal void LayoutItems()
        {
            var visibleItems = items.Where(x => x.Visible).ToList();
            int width = Math.Max(MENU_MIN_WIDTH, visibleItems.Select(x => x.MeasureWidth()).DefaultIfEmpty(0).Max());
            int y = MENU_BORDER;
            foreach (var item in visibleItems)
            {
                item.SetBounds(MENU_BORDER, y, width, item.ItemHeight);
                y += item.ItemHeight;
            }
            ClientSize = new Size(width + MENU_BORDER * 2, Math.Max(y + MENU_BORDER, MENU_BORDER * 2 + 1));
        }

        /// <summary>Shows the menu at a screen point, moved back inside bounds where it would pass them.</summary>
        public void Show(Point location, Rectangle bounds)
        {
            showBounds = bounds;
            LayoutItems();
            if (!bounds.IsEmpty)
            {
                location.X = Math.Max(bounds.Left, Math.Min(location.X, bounds.Right - Width));
                location.Y = Math.Max(bounds.Top, Math.Min(location.Y, bounds.Bottom - Height));
            }
            Location = location;
            Show();
        }

        /// <summary>Opens the submenu of one of this menu's items beside it, closing any other open one.</summary>
        internal void ShowSubMenu(FpMenuNormalItem item)
        {
            foreach (var other in items.OfType<FpMenuNormalItem>().Where(x => x != item && x.FormSubMenu != null))
            {
                other.FormSubMenu.Hide();
            }

            var subMenu = item.FormSubMenu;
            subMenu.TopMost = TopMost;
            subMenu.LayoutItems();
            var itemBounds = RectangleToScreen(item.Bounds);
            var location = new Point(Right, itemBounds.Top);
            if (!showBounds.IsEmpty && location.X + subMenu.Width > showBounds.Right)
            {
                location.X = Left - subMenu.Width;
            }
            item.IsSelected = true;
            subMenu.Show(location, showBounds);
        }

        /// <summary>Closes this menu's whole tree.</summary>
        internal void CloseAll()
        {
            RootMenu.Hide();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible)
            {
                foreach (var item in items.OfType<FpMenuNormalItem>().Where(x => x.FormSubMenu != null))
                {
                    item.FormSubMenu.Hide();
                }
                if (ParentItem != null)
                {
                    ParentItem.IsSelected = false;
                }
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // The window activated instead is known only once activation has moved on.
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(CloseIfActivationLeftTree));
            }
        }

        private void CloseIfActivationLeftTree()
        {
            var root = RootMenu;
            if (!root.Visible || (Form.ActiveForm is FpMenuForm active && active.RootMenu == root))
            {
                return;
            }
            root.Hide();
            root.OutsideOfMenuClicked?.Invoke(root, EventArgs.Empty);
        }
    }
}

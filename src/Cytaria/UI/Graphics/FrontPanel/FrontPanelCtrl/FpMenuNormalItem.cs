using System;
using System.Drawing;
using System.Windows.Forms;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// A menu entry with a text: touching it opens its submenu (FormSubMenu, given by
    /// new FpMenuForm(item)) or, when it has none, closes the menus and raises ItemSelected. A
    /// checked item shows the check mark before its text; a disabled one does nothing.
    /// </summary>
    public class FpMenuNormalItem : FpMenuItem
    {
        private const int ITEM_HEIGHT = 40;
        private const int CHECK_AREA_WIDTH = 28;
        private const int SUBMENU_ARROW_WIDTH = 20;

        private bool isChecked;
        private bool isSelected;
        private bool pushed;

        public FpMenuNormalItem()
        {
        }

        public FpMenuNormalItem(string text)
        {
            Text = text;
        }

        /// <summary>Raised when the item is touched and has no submenu.</summary>
        public event EventHandler ItemSelected;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    Invalidate();
                }
            }
        }

        /// <summary>True while the item is shown highlighted (its submenu is open).</summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    Invalidate();
                }
            }
        }

        /// <summary>True when the item stands for the choice its menu's group currently has.</summary>
        public bool GroupBoxMatching { get; set; }

        /// <summary>The submenu this item opens; null for an item that is selected.</summary>
        public FpMenuForm FormSubMenu { get; internal set; }

        internal override int ItemHeight => ITEM_HEIGHT;

        internal override int MeasureWidth()
        {
            return CHECK_AREA_WIDTH + TextRenderer.MeasureText(Text ?? "", Font).Width + SUBMENU_ARROW_WIDTH;
        }

        /// <summary>Carries out a touch of the item.</summary>
        public void PerformSelect()
        {
            if (!Enabled)
            {
                return;
            }

            if (FormSubMenu != null)
            {
                OwnerMenu?.ShowSubMenu(this);
                return;
            }

            OwnerMenu?.CloseAll();
            ItemSelected?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Enabled && e.Button == MouseButtons.Left)
            {
                pushed = true;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (pushed)
            {
                pushed = false;
                Invalidate();
                if (ClientRectangle.Contains(e.Location))
                {
                    PerformSelect();
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear((pushed || isSelected) && Enabled ? FpMenuForm.COLOR_MENU_BACK_SELECTED : FpMenuForm.COLOR_MENU_BACK);

            if (isChecked)
            {
                var icon = GuiCommonResources.fp_menu_check_icon;
                g.DrawImage(icon, (CHECK_AREA_WIDTH - icon.Width) / 2, (Height - icon.Height) / 2, icon.Width, icon.Height);
            }

            var textColor = Enabled ? FpMenuForm.COLOR_MENU_TEXT : FpMenuForm.COLOR_MENU_TEXT_DISABLED;
            var textRect = new Rectangle(CHECK_AREA_WIDTH, 0, Width - CHECK_AREA_WIDTH - SUBMENU_ARROW_WIDTH, Height);
            TextRenderer.DrawText(g, Text ?? "", Font, textRect, textColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);

            if (FormSubMenu != null)
            {
                int x = Width - SUBMENU_ARROW_WIDTH / 2 - 3;
                int y = Height / 2;
                using (var brush = new SolidBrush(textColor))
                {
                    g.FillPolygon(brush, new[] { new Point(x - 3, y - 6), new Point(x + 3, y), new Point(x - 3, y + 6) });
                }
            }
        }
    }
}

/*
 * Shows list items as wrapped text of varying height, with an optional gray line under each one.
 * The control first asks OnMeasureItem for each item's size, then OnDrawItem paints the item
 * inside those bounds, and both read the Separator flag.
 */
using Cytaria.UI.Graphics;
using System;
using System.Windows.Forms;
using System.Drawing;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    public class MultilineListBox : ListBox
    {
        /// <summary>
        /// Pixels added to an item's height for the separator row, so 30.6 measured becomes 30 + 1
        /// = 31.
        /// </summary>
        private const int separator = 1;
        private readonly Pen penSeparator = Pens.Gray;

        public bool Separator = true;

        public MultilineListBox()
        {
            this.DoubleBuffered = true;
            // Variable owner-draw makes the control call OnMeasureItem per item, letting heights
            // differ.
            this.DrawMode = DrawMode.OwnerDrawVariable;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (this.Items.Count == 0 || this.Items == null || e.Index < 0) return;

            ImageItemInfo theme = CynodorCtrlManage.GetSkin(SkinGetType.UserSkin);
            if (theme != null)
            {
                this.BackColor = theme.colorTable.ListViewBackColor;
                this.ForeColor = theme.colorTable.ListViewForeColor;
            }

            string itemText = this.GetItemText(this.Items[e.Index]);
            e.DrawBackground();

            if (this.Separator)
            {
                // Bottom - 1 is the row reserved by the extra pixel from measuring.
                e.Graphics.DrawLine(this.penSeparator, new Point(0, e.Bounds.Bottom - 1), new Point(this.Width, e.Bounds.Bottom - 1));
            }

            e.Graphics.DrawString(itemText, e.Font, new SolidBrush(e.ForeColor), e.Bounds);
            e.DrawFocusRectangle();
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            if (this.Items.Count == 0 || this.Items == null || e.Index < 0) return;

            string itemText = this.GetItemText(this.Items[e.Index]);
            // The width limit makes long text wrap, so height grows with line count.
            SizeF itemSize = e.Graphics.MeasureString(itemText, this.Font, (int)e.Graphics.VisibleClipBounds.Width);
            e.ItemWidth = (int)itemSize.Width;
            e.ItemHeight = (int)itemSize.Height + (this.Separator ? MultilineListBox.separator : 0);
        }
    }
}

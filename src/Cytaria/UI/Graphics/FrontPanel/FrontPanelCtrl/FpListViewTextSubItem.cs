/*
 * Draws and measures a single text cell for FpListViewCtrl. It uses the owner control's ItemFont,
 * or the view's Font when that is null, together with the owner's ForeColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// A cell showing one line of text in the list's item font and colour; sorts by its text.
    /// </summary>
    public class FpListViewTextSubItem : FpListViewSubItem
    {
        private const int TEXT_MARGIN = 4;

        private string text;

        public FpListViewTextSubItem(string text)
        {
            // Null becomes empty, so drawing, measuring and comparing always have a string.
            this.text = text ?? "";
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                // Only the setter raises SubItemChanged; the constructor does not.
                OnSubItemChanged(new SubItemChangedEventArgs(this));
            }
        }

        public override void DrawSubItem(System.Drawing.Graphics g, Rectangle dstSubItemRect, FpListViewCtrl.FpListViewBase ownerViewBase)
        {
            // The text is inset by 4 pixels on each side: a cell 140 wide leaves 132 for text,
            // which is cut with an ellipsis when too long.
            var rect = new Rectangle(dstSubItemRect.X + TEXT_MARGIN, dstSubItemRect.Y, dstSubItemRect.Width - TEXT_MARGIN * 2, dstSubItemRect.Height);
            TextRenderer.DrawText(g, text, ownerViewBase.OwnerCtrl.ItemFont ?? ownerViewBase.Font, rect, ownerViewBase.OwnerCtrl.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        public override int MeasureSubItem(System.Drawing.Graphics g, FpListViewCtrl.FpListViewBase ownerViewBase)
        {
            // Adds the same 8 pixels of margin that drawing takes off.
            return TextRenderer.MeasureText(g, text, ownerViewBase.OwnerCtrl.ItemFont ?? ownerViewBase.Font).Width + TEXT_MARGIN * 2;
        }

        public override int CompareTo(FpListViewSubItem rhs)
        {
            // Against a cell that is not a text cell the other side is null, which string.Compare
            // orders before any string, so this cell sorts after it.
            return string.Compare(text, (rhs as FpListViewTextSubItem)?.Text, StringComparison.CurrentCulture);
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// A line between groups of menu items.
    /// </summary>
    public class FpMenuSeparator : FpMenuItem
    {
        /// <summary>
        /// A fixed 9 px, and a width of 0 so a separator never widens the menu.
        /// </summary>
        internal override int ItemHeight => 9;

        internal override int MeasureWidth() => 0;

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(FpMenuForm.COLOR_MENU_BACK);
            using (var pen = new Pen(FpMenuForm.COLOR_MENU_SEPARATOR))
            {
                // The line is drawn at y = 4 of the 9 px, inset 4 px on the left and 5 px on the
                // right.
                e.Graphics.DrawLine(pen, 4, Height / 2, Width - 5, Height / 2);
            }
        }
    }
}

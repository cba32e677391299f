/*
 * Holds one rectangle for a part of a custom control; the scroll bar rebuilds these on each layout
 * pass and uses them for drawing and hit testing.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    public class CtrlItemInfo
    {
        Rectangle itemRect;

        public CtrlItemInfo(int x, int y, int width, int height)
        {
            itemRect = new Rectangle(x, y, width, height);
        }

        public void SetRect(Rectangle rc)
        {
            itemRect = rc;
        }

        public Rectangle GetRect()
        {
            return itemRect;
        }
    }

}

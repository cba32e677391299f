/*
 * Holds one rectangle, set from position and size or by SetRect, and read back by GetRect.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ObmeZo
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

        /// <summary>
        /// Returns a struct copy, so altering it changes nothing here unless passed back through
        /// SetRect.
        /// </summary>
        public Rectangle GetRect()
        {
            return itemRect;
        }
    }
}

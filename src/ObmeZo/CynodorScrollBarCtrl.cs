/*
 * Vertical and horizontal variants of CynodorScrollBarCtrl that only fix the orientation and a
 * default size 17 pixels thick and 80 long.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
    public class CynodorVScrollBarCtrl : CynodorScrollBarCtrl
    {
        public CynodorVScrollBarCtrl()
            : base()
        {
            this.Orientation = OrientationMode.VERTICAL;

            this.Size = new Size(17, 80);
        }
    }

    public class CynodorHScrollBarCtrl : CynodorScrollBarCtrl
    {
        public CynodorHScrollBarCtrl()
            : base()
        {
            this.Orientation = OrientationMode.HORIZONTAL;

            this.Size = new Size(80, 17);
        }
    }
}

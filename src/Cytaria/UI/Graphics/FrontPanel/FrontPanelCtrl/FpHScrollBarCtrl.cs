/*
 * A scroll bar fixed to horizontal orientation, with a default size of 80 by 32 that callers can
 * override.
 */
using System.Drawing;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// Horizontal variant of FpScrollBarCtrl.
    /// </summary>
    public class FpHScrollBarCtrl : FpScrollBarCtrl
    {
        public FpHScrollBarCtrl()
            : base()
        {
            this.Orientation = OrientationMode.HORIZONTAL;

            this.Size = new Size(80, 32);
        }
    }
}

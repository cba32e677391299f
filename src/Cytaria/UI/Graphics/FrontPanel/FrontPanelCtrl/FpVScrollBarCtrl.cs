using System.Drawing;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    /// <summary>
    /// Vertical variant of FpScrollBarCtrl.
    /// </summary>
    public class FpVScrollBarCtrl : FpScrollBarCtrl
    {
        /// <summary>
        /// Default size 32 wide by 80 high, the horizontal variant's size turned.
        /// </summary>
        public FpVScrollBarCtrl()
            : base()
        {
            this.Orientation = OrientationMode.VERTICAL;

            this.Size = new Size(32, 80);
        }
    }
}

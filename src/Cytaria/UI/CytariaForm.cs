using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI
{
    /// <summary>
    /// Base of the program's windows (front panel, workstation, setting pages).
    /// </summary>
    public class CytariaForm : Form
    {
        /// <summary>Places the window on a screen rectangle (the front panel or workstation screen).</summary>
        public void MoveWindow(Rectangle rect)
        {
            this.Bounds = rect;
        }
    }

    /// <summary>
    /// Base of the program's own controls (indicators, panels of the screens).
    /// </summary>
    public class CytariaUserControl : UserControl
    {
    }

    /// <summary>
    /// The table layout of the program's screens, drawn double-buffered so that the channel tabs
    /// it holds do not flicker when it resizes.
    /// </summary>
    public class CytariaTableLayoutPanel : TableLayoutPanel
    {
        public CytariaTableLayoutPanel()
        {
            this.DoubleBuffered = true;
        }
    }
}

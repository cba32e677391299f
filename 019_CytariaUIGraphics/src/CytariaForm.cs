using System.Windows.Forms;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Base of the program's windows (front panel, workstation, setting pages).
    /// </summary>
    public class CytariaForm : Form
    {
    }

    /// <summary>
    /// Base of the program's own controls (indicators, panels of the screens).
    /// </summary>
    public class CytariaUserControl : UserControl
    {
    }
}

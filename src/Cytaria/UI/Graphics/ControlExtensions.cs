/*
 * Adds a Control extension that tells whether its background color equals a given Color.
 */
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics
{
    public static class ControlExtensions
    {
        public static bool IsBackColor(this Control control, Color color)
        {
            return control.BackColor == color;
        }
    }
}

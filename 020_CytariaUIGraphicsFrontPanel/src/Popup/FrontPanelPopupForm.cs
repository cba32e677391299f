using System.Windows.Forms;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Base of the front panel's popup dialogs: a borderless window on the popup background,
    /// outside the taskbar, placed where the front panel puts it (Location is set before showing).
    /// </summary>
    public class FrontPanelPopupForm : CytariaForm
    {
        public FrontPanelPopupForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.BackgroundImage = GuiCommonResources.fp_popup_form;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}

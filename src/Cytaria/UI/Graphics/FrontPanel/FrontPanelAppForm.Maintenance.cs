using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelAppForm
    {
        /// <summary>
        /// Makes the next start of the machine come up in maintenance mode (the restart that
        /// follows is the caller's).
        /// </summary>
        private void SwitchMainteProc()
        {
            SwitchBootMode.ToMaintenance();
        }
    }
}

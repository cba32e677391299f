using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel
{
    /// <summary>
    /// What the recorder and player forms show in their editing area outside workstation mode:
    /// the channel background, with the product logo centred on it when the channel is set to show
    /// it (WorkstationMainForm.IsShowLogoChannel). The forms add it as a child (TopLevel off, docked
    /// to fill) and forward its mouse-down to their own handler.
    /// </summary>
    public partial class WorkstationChannelBackLogoForm : CytariaForm
    {
        public WorkstationChannelBackLogoForm()
        {
            InitializeComponent();
            pictureBoxLogo.Image = Cytaria.Resource.Common.Resources.IxmeZo_Logo;
            pictureBoxLogo.Visible = false;
        }

        /// <summary>
        /// Shows or hides the logo; the background stays either way.
        /// </summary>
        public void ShowLogo(bool isShow)
        {
            pictureBoxLogo.Visible = isShow;
        }

        public bool IsLogoShown => pictureBoxLogo.Visible;
    }
}

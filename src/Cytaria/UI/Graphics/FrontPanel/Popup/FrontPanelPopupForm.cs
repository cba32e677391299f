using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using ObmeZo;
using GuiCommonResources = Cytaria.UI.Graphics.FrontPanel.Properties.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Base of the front panel's popup dialogs: a borderless window on the popup background,
    /// outside the taskbar, placed where the front panel puts it (Location is set before showing).
    /// </summary>
    public class FrontPanelPopupForm : CytariaForm
    {
        protected static readonly Color COLOR_TEXT = Color.FromArgb(247, 247, 247);
        protected static readonly Color COLOR_DISABLED_TEXT = Color.FromArgb(110, 110, 110);

        public FrontPanelPopupForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.BackgroundImage = GuiCommonResources.fp_popup_form;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>A text button of the front panel (the popups' OK/Cancel look).</summary>
        protected static FpImageButtonCtrl NewTextButton(string text, Rectangle bounds, Bitmap image = null)
        {
            return new FpImageButtonCtrl
            {
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = image ?? GuiCommonResources.fp_text_button,
                ButtonImageCount = 2,
                ButtonSize = bounds.Size,
                DisabledButtonImageIndex = 0,
                DisabledTextColor = COLOR_DISABLED_TEXT,
                FixedImageEdgeBottom = 11,
                FixedImageEdgeLeft = 7,
                FixedImageEdgeRight = 7,
                FixedImageEdgeTop = 8,
                Font = FrontPanelFontManager.ButtonFont,
                Location = bounds.Location,
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 1,
                Size = bounds.Size,
                Texts = new[] { text },
            };
        }

        /// <summary>A label in the popups' text colour.</summary>
        protected static CynodorLabelCtrl NewLabel(string text, Rectangle bounds)
        {
            return new CynodorLabelCtrl
            {
                BackColor = Color.Transparent,
                ForeColor = COLOR_TEXT,
                Font = FrontPanelFontManager.HeadlineFont,
                Bounds = bounds,
                Text = text,
                TextAlign = ContentAlignment.MiddleLeft,
            };
        }

        /// <summary>A read-only text box that the keyboard or keypad fills when touched.</summary>
        protected static CynodorTextBoxWrapCtrl NewTextBox(Rectangle bounds)
        {
            var box = new CynodorTextBoxWrapCtrl { Bounds = bounds, Padding = new Padding(4) };
            box.TextBox.ReadOnly = true;
            box.TextBox.Font = FrontPanelFontManager.HeadlineFont;
            return box;
        }
    }
}

using System;
using System.Windows.Forms;
using Third.Common;
using Logger = Third.Common.Logger;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelIpOutputSettingPopupForm
    {
        private void btnOk_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("btnOk_Click");
            // The name typed becomes the terminal's NDI source name; the caller writes the
            // settings.
            _currentOutputSetting.SourceName = tbNdiCurrentSourceChannelName.TextBox.Text;
            DialogResult = DialogResult.OK;
            _sourceNameInputHelperRootMenu.Hide();
            Close();
        }

        private void contextMenuClipName_Channel_Click(object sender, EventArgs e)
        {
            // Appends the channel name ("P1"), after a dash when the box already holds text.
            var name = _channel.ToString();
            if (!tbNdiCurrentSourceChannelName.TextBox.Text.IsNullOrEmpty())
            {
                name = "-" + name;
            }
            tbNdiCurrentSourceChannelName.TextBox.Text += name;
            _sourceNameInputHelperRootMenu.Hide();
        }
    }
}

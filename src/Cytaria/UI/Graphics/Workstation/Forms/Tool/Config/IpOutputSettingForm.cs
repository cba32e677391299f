/*
 * A dialog that shows the output format choices and edits the source name for one terminal's IP
 * output. The constructor takes the dictionary of output settings keyed by terminal and picks the
 * selected terminal's entry, which the Load handler uses to fill the format list and the name box.
 * Each text change refreshes the preview label and enables OK only for a non-empty name that no
 * other terminal uses. The "..." button opens a menu that appends the channel or the host's IPv4
 * addresses to the name, and OK writes the name back into the selected entry.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using Cytaria.Resource.Common;

using ObmeZo;

using Third.Common;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Config
{
    public partial class IpOutputSettingForm : CynodorDialogWindow
    {
        private readonly ChannelType _channel;
        private readonly System.Collections.Generic.Dictionary<ProductSpecification.Terminal, IpSetting.Output> _outputSettings;
        private readonly IpSetting.Output _currentOutputSetting;
        private readonly ProductSpecification.Terminal _selectedTerminal;
        private readonly string _deviceName;

        /// <summary>
        /// Leaves every field at its default; the four-argument constructor is the one that fills
        /// the fields read by Load and the handlers.
        /// </summary>
        public IpOutputSettingForm()
        {
            InitializeComponent();
        }

        public IpOutputSettingForm(Third.Config.IoTerminal ioTerminal,
                                   ProductSpecification.Terminal terminal,
                                   ChannelType channel,
                                   System.Collections.Generic.Dictionary<ProductSpecification.Terminal, IpSetting.Output> outputSettings)
        {
            InitializeComponent();

            _channel = channel;
            _outputSettings = outputSettings;
            // The indexer throws KeyNotFoundException when the dictionary has no entry for the
            // terminal.
            _currentOutputSetting = outputSettings[terminal];
            _selectedTerminal = terminal;
            _deviceName = ProductSpecification.GetAccessor().HostName;

            // Display Terminal information
            lbCurrentTerminal.Text = GuiCommon.MonitorOutput.GetTerminalName(ioTerminal, terminal, channel, false, true);
        }

        private void NdiOutputSettingForm_Load(object sender, EventArgs e)
        {
            // GUI text settings.
            this.Text = Resources.Str_Config_IpOutput_Title;

            // Display format
            cmbFormat.DataSource = _currentOutputSetting.FormatCandidates;
            // The list can be changed only with two or more candidates; with one candidate, none,
            // or a null list it stays disabled.
            cmbFormat.Enabled = _currentOutputSetting.FormatCandidates != null && _currentOutputSetting.FormatCandidates.Count > 1;
            
            // Display channel name
            tbNdiCurrentSourceChannelName.Text = _currentOutputSetting.SourceName;
            // Assigning Text raises TextChanged only when the value actually changes, so this call
            // keeps the preview label right even when the stored name equals the box's current
            // text.
            UpdateCurrentSourceName();

            #region context menu
            // IP Address
            this.contextMenuSourceInputHelper_IpAddress.Text = Resources.Str_IpAddress;
            // Channel
            this.contextMenuSourceInputHelper_Channel.Text = Resources.Str_Channel;
            #endregion

            // Other controls' label
            this.lbTerminal.Text = Cytaria.UI.GuiHelper.MakeLabelString(Resources.Str_Terminal);
            this.lbFormat.Text = Cytaria.UI.GuiHelper.MakeLabelString(Resources.Str_Format);
            this.lbNdiSourceName.Text = Cytaria.UI.GuiHelper.MakeLabelString(Resources.Str_Config_NdiSourceName);
            this.btnOk.Text = Resources.Str_Common_BtnOK;
            this.btnCancel.Text = Resources.Str_Common_BtnCancel;
        }

        /// <summary>
        /// Callback function on click event of the cancel button.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves the output setting untouched; the designer's DialogResult Cancel is what the
            // caller sees.
            this.Close();
        }

        /// <summary>
        /// OK keeps the source name typed into the output setting of the terminal (the caller
        /// saves the settings); the designer gives the button DialogResult OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_currentOutputSetting != null)
            {
                _currentOutputSetting.SourceName = this.tbNdiCurrentSourceChannelName.Text;
            }
            this.Close();
        }

        /// <summary>
        /// Appends the channel name ("P1") to the source name, after a "-" when the box holds text.
        /// </summary>
        private void contextMenuSourceInputHelper_Channel_Click(object sender, EventArgs e)
        {
            var text = _channel.ToString();
            if (!string.IsNullOrEmpty(this.tbNdiCurrentSourceChannelName.Text))
            {
                // An empty box gets the bare channel name with no leading dash.
                text = "-" + text;
            }
            this.tbNdiCurrentSourceChannelName.Text += text;
        }

        private void tbNdiCurrentSourceChannelName_TextChanged(object sender, EventArgs e)
        {
            UpdateCurrentSourceName();

            // The comparison is exact and case-sensitive, and the terminal being edited is
            // excluded so its own stored name never blocks OK. For example, if another terminal
            // uses "Main", typing "Main" disables OK, while "main" or "Main2" enables it.
            this.btnOk.Enabled = !this.tbNdiCurrentSourceChannelName.Text.IsNullOrEmpty() &&
                                 _outputSettings.Where(x => x.Key != _selectedTerminal)
                                                .All(x => x.Value.SourceName != this.tbNdiCurrentSourceChannelName.Text);
        }

        private void UpdateCurrentSourceName()
        {
            // With host "WS01" and box text "Main", the label reads "WS01 (Main)"; an empty box
            // gives "WS01 ()".
            lbNdiCurrentSourceName.Text = _deviceName + " (" + this.tbNdiCurrentSourceChannelName.Text + ")";
        }

        private void btnSourceInputHelper_Click(object sender, EventArgs e)
        {
            // The menu opens at the mouse pointer, not anchored to the button.
            contextMenuChannelNameHelper.Show(Cursor.Position);
        }

        private void contextMenuSourceInputHelper_IpAddress_Click(object sender, EventArgs e)
        {
            // Every IPv4 address of the host is appended in turn, so an empty box with addresses A
            // and B ends as "A-B". Any exception, such as a failed DNS lookup, is swallowed, and
            // whatever was appended before it stays in the box.
            try
            {
                // Dislay IP addresses.
                foreach (var ipAddress in Dns.GetHostAddresses(ProductSpecification.GetAccessor().HostName).Where(x => x.AddressFamily == AddressFamily.InterNetwork))
                {
                    var text = ipAddress.ToString();
                    
                    // if both IP addresses are inputted, the separator is needed.
                    if (!this.tbNdiCurrentSourceChannelName.Text.IsNullOrEmpty())
                    {
                        text = "-" + text;
                    }

                    this.tbNdiCurrentSourceChannelName.Text += text;
                }
            }
            catch
            {
            }
        }

    }
}

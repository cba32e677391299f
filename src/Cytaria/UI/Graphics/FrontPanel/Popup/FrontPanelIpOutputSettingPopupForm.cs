/*
 * Shows a popup for editing one output terminal's video format and NDI source channel name. The
 * constructor takes that terminal's Output entry from the shared per-terminal dictionary, reads
 * the host name and builds a two-item helper menu. Load then fills the format combo and the name
 * box from that entry. Each text change rebuilds the preview label as "host (text)" and re-checks
 * whether OK may be pressed. The name is typed on the app's on-screen keyboard, which opens when
 * the text box is clicked, or the helper menu's IP address item appends the host's IPv4 addresses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using static Cytaria.UI.IpSetting;
using Cytaria.Resource.Common;
using Third.Common;
using Third.Common.Application;
using GuiCommon = Cytaria.UI.Graphics.GuiCommon;
using System.Net;
using System.Net.Sockets;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelIpOutputSettingPopupForm : FrontPanelPopupForm
    {
        private readonly ChannelType _channel;
        private readonly Output _currentOutputSetting;
        private readonly string _deviceName;
        /// <summary>
        /// Holds the Output of every terminal; the OK check compares against every entry except
        /// _selectedTerminal, so a name only has to be unique among the other terminals.
        /// </summary>
        private readonly Dictionary<Third.Common.Application.ProductSpecification.Terminal, Output> _outputSettings;
        private readonly Third.Common.Application.ProductSpecification.Terminal _selectedTerminal;
        private readonly FpMenuForm _sourceNameInputHelperRootMenu;
        private readonly FpMenuNormalItem _sourceNameInputHelperIpAddressItem;
        private readonly FpMenuNormalItem _sourceNameInputHelperChannelItem;

        /// <summary>
        /// Runs only the designer setup; none of the readonly fields are assigned on this path.
        /// </summary>
        public FrontPanelIpOutputSettingPopupForm()
        {
            InitializeComponent();
        }

        public FrontPanelIpOutputSettingPopupForm(Third.Config.IoTerminal ioTerminal, Third.Common.Application.ProductSpecification.Terminal terminal, ChannelType channel, Dictionary<Third.Common.Application.ProductSpecification.Terminal, Output> outputSettings)
        {
            InitializeComponent();

            GuiHelper.EnableDoubleBuffering(groupIpOutputSetting);
            FontManager.SetupFonts(GuiSelectMode.FrontPanel, Controls, new Control[] { btnOk, btnCancel, btnSourceInputHelper });
            btnOk.Font = FrontPanelFontManager.ButtonFont;
            btnCancel.Font = FrontPanelFontManager.CancelButtonFont;
            btnSourceInputHelper.Font = FrontPanelFontManager.SettingButtonFont;

            _channel = channel;
            _outputSettings = outputSettings;
            // The dictionary indexer throws KeyNotFoundException if the terminal has no entry.
            _currentOutputSetting = outputSettings[terminal];
            _selectedTerminal = terminal;
            _deviceName = Third.Common.Application.ProductSpecification.GetAccessor().HostName;
            lbCurrentTerminal.Text = GuiCommon.MonitorOutput.GetTerminalName(ioTerminal, terminal, channel, false, true);

            // Removing the handler before adding it keeps exactly one subscription.
            tbNdiCurrentSourceChannelName.TextBox.TextChanged -= tbNdiCurrentSourceChannelName_TextChanged;
            tbNdiCurrentSourceChannelName.TextBox.TextChanged += tbNdiCurrentSourceChannelName_TextChanged;

            _sourceNameInputHelperRootMenu = new FpMenuForm();
            _sourceNameInputHelperIpAddressItem = new FpMenuNormalItem(Resources.Str_IpAddress);
            _sourceNameInputHelperChannelItem = new FpMenuNormalItem(Resources.Str_Channel);
            // The menu is a separate form, shown by btnSourceInputHelper_Click and hidden again by
            // the item handlers and by Cancel.
            _sourceNameInputHelperRootMenu.AddItems(new FpMenuItem[] { _sourceNameInputHelperIpAddressItem , _sourceNameInputHelperChannelItem });
            _sourceNameInputHelperIpAddressItem.ItemSelected -= contextMenuClipName_IpAddress_Click;
            _sourceNameInputHelperChannelItem.ItemSelected -= contextMenuClipName_Channel_Click;
            _sourceNameInputHelperIpAddressItem.ItemSelected += contextMenuClipName_IpAddress_Click;
            _sourceNameInputHelperChannelItem.ItemSelected += contextMenuClipName_Channel_Click;
            _sourceNameInputHelperRootMenu.Font = FrontPanelFontManager.MenuFont;
            _sourceNameInputHelperIpAddressItem.Font = FrontPanelFontManager.MenuFont;
            _sourceNameInputHelperChannelItem.Font = FrontPanelFontManager.MenuFont;
        }
        
        ~FrontPanelIpOutputSettingPopupForm()
        {
            tbNdiCurrentSourceChannelName.TextBox.Click -= tbNdiCurrentSourceChannelName_Click;
        }

        private void FrontPanelIpOutputSettingPopupForm_Load(object sender, EventArgs e)
        {
            Text = Resources.Str_Config_IpOutput_Title;
            groupIpOutputSetting.Text = Resources.Str_Config_IpOutput_Title;

            cmbFormat.DataSource = _currentOutputSetting.FormatCandidates;
            // The combo can be changed only when there are at least two candidates; with null,
            // zero or one candidate it stays disabled.
            cmbFormat.Enabled = _currentOutputSetting.FormatCandidates != null && _currentOutputSetting.FormatCandidates.Count > 1;
            
            // Setting Text raises TextChanged only when the value actually changes, so the next
            // call is still needed to refresh the preview when SourceName matches the box's
            // current text.
            tbNdiCurrentSourceChannelName.TextBox.Text = _currentOutputSetting.SourceName;
            UpdateCurrentSourceName();
            lbTerminal.Text = GuiHelper.MakeLabelString(Resources.Str_Terminal);
            lbFormat.Text = GuiHelper.MakeLabelString(Resources.Str_Format);
            lbNdiSourceName.Text = GuiHelper.MakeLabelString(Resources.Str_Config_NdiSourceName);

            btnOk.Text = Resources.Str_Common_BtnOK;
            btnCancel.Text = Resources.Str_Common_BtnCancel;

            tbNdiCurrentSourceChannelName.TextBox.Click -= tbNdiCurrentSourceChannelName_Click;
            tbNdiCurrentSourceChannelName.TextBox.Click += tbNdiCurrentSourceChannelName_Click;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so the caller sees Cancel, and the top-most helper
            // menu is hidden so it does not stay on screen after the popup closes.
            DialogResult = DialogResult.Cancel;
            _sourceNameInputHelperRootMenu.Hide();
            Close();
        }
        
        private void tbNdiCurrentSourceChannelName_TextChanged(object sender, EventArgs e)
        {
            UpdateCurrentSourceName();
            // OK needs a non-empty name that no other terminal already uses, compared with
            // case-sensitive string inequality. Example: if another terminal has "cam1", typing
            // "cam1" disables OK and typing "cam2" enables it.
            btnOk.Enabled = !tbNdiCurrentSourceChannelName.TextBox.Text.IsNullOrEmpty() &&
                _outputSettings.Where(x => x.Key != _selectedTerminal).All(x => x.Value.SourceName != tbNdiCurrentSourceChannelName.TextBox.Text);
        }
        
        private void UpdateCurrentSourceName()
        {
            // Example: host "studio" and text "cam1" give "studio (cam1)".
            lbNdiCurrentSourceName.Text = _deviceName + " (" + tbNdiCurrentSourceChannelName.TextBox.Text + ")";
        }

        private void contextMenuClipName_IpAddress_Click(object sender, EventArgs e) 
        {
            try 
            {
                var addresses = Dns.GetHostAddresses(Third.Common.Application.ProductSpecification.GetAccessor().HostName);
                foreach (var ipAddress in addresses.Where(x => x.AddressFamily == AddressFamily.InterNetwork)) 
                 {
                    var format = ipAddress.ToString();
                    if (!tbNdiCurrentSourceChannelName.TextBox.Text.IsNullOrEmpty()) 
                    {
                        format = "-" + format;
                    }

                    tbNdiCurrentSourceChannelName.TextBox.Text += format;
                }
            } 
            catch 
            {
            }

            // The empty catch ignores any lookup failure, leaving whatever was already appended,
            // and the menu is hidden either way.
            _sourceNameInputHelperRootMenu.Hide();
        }
        
        private void btnSourceInputHelper_Click(object sender, EventArgs e)
        {
            // Places the menu's top-right corner at the button's Right and Bottom values,
            // converted to screen coordinates, and limits the menu to the app window's bounds.
            var point = PointToScreen(new Point(btnSourceInputHelper.Right - _sourceNameInputHelperRootMenu.Width, btnSourceInputHelper.Bottom));
            var area = new Rectangle(FrontPanelAppForm.AppForm.Location, FrontPanelAppForm.AppForm.Size);
            _sourceNameInputHelperRootMenu.TopMost = true;
            _sourceNameInputHelperRootMenu.Show(point, area);
        }
        
        private void tbNdiCurrentSourceChannelName_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("tbNdiCurrentSourceChannelName_Click");

            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= KeyboardOnOkButtonClicked;
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += KeyboardOnOkButtonClicked;
            // The keyboard starts with the current text. Only an OK result replaces the text,
            // trimmed of surrounding whitespace; any other result leaves it unchanged.
            if (FrontPanelAppForm.AppForm.Keyboard.Show(tbNdiCurrentSourceChannelName.TextBox.Text) == DialogResult.OK)
            {
                tbNdiCurrentSourceChannelName.TextBox.Text = FrontPanelAppForm.AppForm.Keyboard.InputText.Trim();
            }
            // The OK-button subscription lasts only while the keyboard is open.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= KeyboardOnOkButtonClicked;
        }

        /// <summary>
        /// Only logs the keyboard's OK press; the text itself is applied through Show's return
        /// value.
        /// </summary>
        private void KeyboardOnOkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Logger.Operation.Info("KeyboardOnOkButtonClicked");
        }
    }
}

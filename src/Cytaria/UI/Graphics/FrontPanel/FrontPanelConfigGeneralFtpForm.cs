/*
 * Shows the FTP servers from NetworkConfig in a sorted list and edits the FTP transfer rate limit,
 * using a checkbox and a read-only field that is filled from a numeric keypad. Adding, changing
 * and deleting a server go through the registration popup or a Yes/No message popup. Each such
 * change is saved to NetworkConfig at once, and the list is then rebuilt; the list is also rebuilt
 * whenever the page becomes visible. The rate settings instead follow the parent form's Apply
 * cycle. Values come in through the Set methods, which keep the given strings as the baseline for
 * IsDirty, and go out through the Get methods.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using ObmeZo;
using Third.Common;
using CommonResources = Cytaria.Resource.Common.Resources;
using Resources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The FTP page of the front panel configuration: the registered FTP servers (added, changed
    /// and deleted at once through the registration popup) and the transfer rate limit of the FTP
    /// server while recording or playing, which is saved with the other settings. The rate is kept
    /// in the settings at twice the Kbps shown.
    /// </summary>
    public class FrontPanelConfigGeneralFtpForm : CytariaForm
    {
        /// <summary>
        /// Bounds for the shown Kbps value; both the stored value and keypad input are clamped into
        /// 512..1000000 before they are displayed.
        /// </summary>
        private const int MIN_RATE_KBPS = 512;
        private const int MAX_RATE_KBPS = 1000000;

        /// <summary>
        /// Each row carries its NetworkConfig.FtpServerInfo in Tag, which SelectedServer reads
        /// back.
        /// </summary>
        private readonly FpListViewCtrl listFtpServer;
        private readonly FpImageButtonCtrl buttonChange;
        private readonly FpImageButtonCtrl buttonDelete;
        private readonly CynodorCheckboxCtrl checkRateLimiting;
        private readonly CynodorTextBoxWrapCtrl textRateLimitKbps;
        /// <summary>
        /// The strings as passed to SetFtpRateLimiting and SetNumFtpRateLimitKbps, kept unchanged
        /// so IsDirty compares against exactly what was loaded; empty until those are called.
        /// </summary>
        private string iniRateLimiting = "";
        private string iniRateLimitKbps = "";

        public FrontPanelConfigGeneralFtpForm(string text)
        {
            // TopLevel false lets the form be added to another control's Controls, so it can sit
            // inside the configuration screen instead of opening as its own window.
            TopLevel = false;
            Text = text;
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.FromArgb(73, 73, 73);
            ClientSize = new Size(560, 360);

            listFtpServer = new FpListViewCtrl
            {
                Bounds = new Rectangle(10, 10, 450, 220),
                AutoExtensionLastColumn = true,
                CaptionVisible = false,
                ColumnHeaderVisible = true,
                HScrollBarVisible = false,
                ItemHeight = 32,
                Selectable = true,
                ItemFont = FrontPanelFontManager.ButtonFont,
            };
            listFtpServer.AddColumnHeaders(new[]
            {
                new FpListViewColumnHeader(CommonResources.Str_Config_FTP_FtpServerList_ColumnSettingName, 140, false),
                new FpListViewColumnHeader(CommonResources.Str_Config_FTP_FtpServerList_ColumnHostName, 140, false),
                new FpListViewColumnHeader(CommonResources.Str_Config_FTP_FtpServerList_ColumnDirectory, 150, true),
            });
            // Change and Delete follow the selection: they are enabled only while a row holding a
            // server is selected.
            listFtpServer.SelectedItemChanged += (s, e) => UpdateButtons();

            // Buttons are stacked at x 468 every 60 pixels; each is 54 tall, which leaves a 6
            // pixel gap between them.
            var buttonAdd = NewButton(CommonResources.Str_Config_FTP_FtpServerList_ButtonAdd, new Point(468, 10));
            buttonAdd.ButtonClicked += buttonAdd_ButtonClicked;
            buttonChange = NewButton(CommonResources.Str_Config_FTP_FtpServerList_ButtonChange, new Point(468, 70));
            buttonChange.ButtonClicked += buttonChange_ButtonClicked;
            buttonDelete = NewButton(CommonResources.Str_Config_FTP_FtpServerList_ButtonDelete, new Point(468, 130));
            buttonDelete.ButtonClicked += buttonDelete_ButtonClicked;

            checkRateLimiting = new CynodorCheckboxCtrl { Bounds = new Rectangle(10, 244, 300, 28), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = FrontPanelFontManager.ButtonFont, Text = Resources.Str_FtpServerSetting_RateLimiting };
            // The Kbps field is usable only while limiting is on. Toggling also asks the parent to
            // enable Apply, because the mode is applied with the other settings, unlike the server
            // list.
            checkRateLimiting.CheckedChanged += (s, e) =>
            {
                textRateLimitKbps.Enabled = checkRateLimiting.Checked;
                SetApplybtn();
            };
            textRateLimitKbps = new CynodorTextBoxWrapCtrl { Bounds = new Rectangle(30, 280, 140, 30), Padding = new Padding(4) };
            // Read-only, so the value can only be entered through the keypad opened on click, and
            // whatever the keypad gives is clamped before it reaches the text.
            textRateLimitKbps.TextBox.ReadOnly = true;
            textRateLimitKbps.TextBox.Click += textRateLimitKbps_Click;
            var labelKbps = new CynodorLabelCtrl { Bounds = new Rectangle(176, 280, 80, 30), BackColor = Color.Transparent, ForeColor = Color.FromArgb(247, 247, 247), Font = FrontPanelFontManager.ButtonFont, Text = "Kbps" };

            Controls.AddRange(new Control[] { listFtpServer, buttonAdd, buttonChange, buttonDelete, checkRateLimiting, textRateLimitKbps, labelKbps });

            // Rebuilding each time the page is shown picks up servers changed elsewhere in
            // NetworkConfig, and it clears the selection.
            VisibleChanged += (s, e) =>
            {
                if (Visible)
                {
                    UpdateFtpServerList();
                }
            };
        }

        /// <summary>Takes the stored rate limiting mode ("On" or "Off").</summary>
        public void SetFtpRateLimiting(string s)
        {
            // The raw string is kept for IsDirty. The checkbox matches "On" in any case, so "on"
            // also checks it, while null or any other value leaves it unchecked.
            iniRateLimiting = s ?? "";
            checkRateLimiting.Checked = string.Equals(s, "On", StringComparison.CurrentCultureIgnoreCase);
            // Set here as well as in the CheckedChanged handler, so the field's state matches the
            // loaded mode.
            textRateLimitKbps.Enabled = checkRateLimiting.Checked;
        }

        public string GetFtpRateLimiting()
        {
            // Always returns the form "On" or "Off", whatever case the stored value had.
            return checkRateLimiting.Checked ? "On" : "Off";
        }

        /// <summary>Takes the stored rate, which is twice the Kbps shown.</summary>
        public void SetNumFtpRateLimitKbps(string s)
        {
            iniRateLimitKbps = s ?? "";
            // Halves the stored value with integer division: "2048" shows 1024 and "1025" shows
            // 512. Text that is not an integer falls back to 512.
            int kbps = int.TryParse(s, out int value) ? value / 2 : MIN_RATE_KBPS;
            // Clamped after halving: "500" gives 250 and shows 512, while "3000000" gives 1500000
            // and shows 1000000.
            textRateLimitKbps.TextBox.Text = Math.Max(MIN_RATE_KBPS, Math.Min(MAX_RATE_KBPS, kbps)).ToString();
        }

        public string GetNumFtpRateLimitKbps()
        {
            // Doubles the shown value back to the stored form, so a shown 1024 becomes "2048".
            return (int.Parse(textRateLimitKbps.TextBox.Text) * 2).ToString();
        }

        public bool IsDirty()
        {
            // A plain string comparison against the loaded strings, so a round trip that changes
            // the text counts as dirty: a stored "500" reads back as "1024", and a stored "on"
            // reads back as "On".
            return GetFtpRateLimiting() != iniRateLimiting || GetNumFtpRateLimitKbps() != iniRateLimitKbps;
        }

        /// <summary>
        /// Asks the containing FrontPanelConfigForm to enable Apply; does nothing when this page
        /// has no such parent.
        /// </summary>
        private void SetApplybtn()
        {
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        /// <summary>
        /// Null when nothing is selected or when the row's Tag is not an FtpServerInfo.
        /// </summary>
        private NetworkConfig.FtpServerInfo SelectedServer =>
            listFtpServer.SelectedIndex >= 0 ? listFtpServer.GetItem(listFtpServer.SelectedIndex)?.Tag as NetworkConfig.FtpServerInfo : null;

        private void UpdateFtpServerList()
        {
            // Rows are sorted by setting name, ignoring case under the current culture. This order
            // can differ from NetworkConfig's, which is why rows carry their object in Tag instead
            // of relying on an index.
            listFtpServer.ClearItems();
            listFtpServer.AddItems(NetworkConfig.Instance.FtpServerInfoList
                .OrderBy(x => x.SettingName, StringComparer.CurrentCultureIgnoreCase)
                .Select(x => new FpListViewItem(new FpListViewSubItem[]
                {
                    new FpListViewTextSubItem(x.SettingName),
                    new FpListViewTextSubItem(x.HostName),
                    new FpListViewTextSubItem(x.Directory),
                }) { Tag = x })
                .ToArray());
            // The selection is dropped after every rebuild, so UpdateButtons disables Change and
            // Delete until a row is picked again.
            listFtpServer.SelectedIndex = -1;
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            buttonChange.Enabled = buttonDelete.Enabled = SelectedServer != null;
        }

        private void buttonAdd_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGeneralFtpForm::buttonAdd_ButtonClicked()");
            // The popup is shown with null for a new entry. On OK its fields become a new
            // NetworkConfig entry, which is saved straight away rather than through Apply.
            var popup = FrontPanelAppForm.AppForm.FtpServerRegistrationSettingPopup;
            if (popup.Show(null) == DialogResult.OK)
            {
                NetworkConfig.Instance.AddFtpServerInfo(popup.SettingName, popup.HostName, popup.PortNumber, popup.Directory, popup.UserName, popup.Password);
                NetworkConfig.Instance.Save();
                UpdateFtpServerList();
            }
        }

        private void buttonChange_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGeneralFtpForm::buttonChange_ButtonClicked()");
            // Captured before the popup opens, so the edit applies to the row that was selected at
            // click time.
            var info = SelectedServer;
            var popup = FrontPanelAppForm.AppForm.FtpServerRegistrationSettingPopup;
            if (info != null && popup.Show(info) == DialogResult.OK)
            {
                // Edits the object held in the row's Tag, the one UpdateFtpServerList took from
                // FtpServerInfoList, then saves NetworkConfig and rebuilds the list so a renamed
                // entry is sorted again.
                info.SettingName = popup.SettingName;
                info.HostName = popup.HostName;
                info.PortNumber = popup.PortNumber;
                info.Directory = popup.Directory;
                info.UserName = popup.UserName;
                info.Password = popup.Password;
                NetworkConfig.Instance.Save();
                UpdateFtpServerList();
            }
        }

        private void buttonDelete_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGeneralFtpForm::buttonDelete_ButtonClicked()");
            var info = SelectedServer;
            // Asks Yes/No before deleting. The entry is removed by its setting name, and the
            // change is saved at once.
            if (info != null && FrontPanelAppForm.AppForm.MessagePopup.Show(CommonResources.Str_Config_FTP_FtpServerList_DeleteItem_Message, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                NetworkConfig.Instance.RemoveFtpServerInfo(info.SettingName);
                NetworkConfig.Instance.Save();
                UpdateFtpServerList();
            }
        }

        private void textRateLimitKbps_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelConfigGeneralFtpForm::textRateLimitKbps_Click()");
            // The keypad opens with the current value. Cancelling, or entering text that is not an
            // integer, leaves both the field and the Apply button unchanged.
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(textRateLimitKbps.TextBox.Text) == DialogResult.OK
                && int.TryParse(FrontPanelAppForm.AppForm.Keypad.InputText, out int kbps))
            {
                // Clamped into the range: 100 becomes 512 and 2000000 becomes 1000000.
                textRateLimitKbps.TextBox.Text = Math.Max(MIN_RATE_KBPS, Math.Min(MAX_RATE_KBPS, kbps)).ToString();
                SetApplybtn();
            }
        }

        /// <summary>
        /// Every button uses the same 82 by 54 image with two frames: frame 1 when pushed and frame
        /// 0 otherwise. A disabled button therefore differs only by its grey text colour.
        /// </summary>
        private static FpImageButtonCtrl NewButton(string text, Point location)
        {
            return new FpImageButtonCtrl
            {
                AutoResize = false,
                BackColor = Color.Transparent,
                ButtonImage = Properties.Resources.fp_text_button,
                ButtonImageCount = 2,
                ButtonSize = new Size(82, 54),
                DisabledButtonImageIndex = 0,
                DisabledTextColor = Color.FromArgb(110, 110, 110),
                FixedImageEdgeBottom = 11,
                FixedImageEdgeLeft = 7,
                FixedImageEdgeRight = 7,
                FixedImageEdgeTop = 8,
                Font = FrontPanelFontManager.ButtonFont,
                Location = location,
                NormalButtonImageIndex = 0,
                PushedButtonImageIndex = 1,
                Size = new Size(82, 54),
                Texts = new[] { text },
            };
        }
    }
}

/*
 * Hosts one network interface's address and DNS settings as a child page and tracks each value
 * twice: the ini fields hold what was loaded through the Set methods or last committed by
 * ApplyData, and the cur fields follow the user's edits. Radio buttons switch each section between
 * DHCP and static, and static address forces static DNS. The text boxes are filled through a
 * shared on-screen keypad, and every edit notifies the parent config form so it can refresh its
 * Apply button. ValidateConfig runs the Get methods in a fixed order, each of which validates its
 * field, shows a popup on failure and sets hasError. IsDirty and ApplyData compare and commit the
 * two sets of fields.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Cytaria.NetshUtil;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Third.Common;
using System.Net.NetworkInformation;
using ObmeZo;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigGeneralNetworkInfoForm : ConfigNetworkPageForm
    {
        /// <summary>
        /// Set only by SetInterfaceName; it is the raw name without the description suffix, and it
        /// is used in the failure dialogs.
        /// </summary>
        private string interfaceName = "";
        /// <summary>
        /// Initial values from the Set methods. ApplyData overwrites them with the cur values, and
        /// IsDirty compares against them. The Get methods also restore an invalid field from its
        /// ini value when the matching cur value is empty.
        /// </summary>
        private string iniAddressSrc = "";
        private string iniIpAddress = "";
        private string iniSubnetMask = "";
        private string iniDefaultGW = "";
        private string iniDnsSrc = "";
        private string iniPrefDns = "";
        private string iniAltDns = "";
        /// <summary>
        /// Edited values, kept current by the TextChanged handlers and the Get methods. The address
        /// and DNS source fields change only when GetIpSource or GetDnsSource is called, and the
        /// validators read them to skip checks in DHCP mode.
        /// </summary>
        private string curAddressSrc = "";
        private string curIpAddress = "";
        private string curSubnetMask = "";
        private string curDefaultGW = "";
        private string curDnsSrc = "";
        private string curPrefDns = "";
        private string curAltDns = "";
        /// <summary>
        /// Octet values with their one bits packed at the top, from zero bits up to all eight.
        /// GetSubnetMask accepts only these in each octet.
        /// </summary>
        private readonly int[] subnetValList = { 0, 128, 192, 224, 240, 248, 252, 254, 255 };

        public FrontPanelConfigGeneralNetworkInfoForm(string text, int no)
        {
            InitializeComponent();


            // A form must not be top level before it can be added as a child control of the parent
            // config form.
            this.TopLevel = false;
            this.Text = text;

            // Applies the front panel fonts to the controls, with lbInterfaceName passed
            // separately; the line after this sets that label's headline font explicitly.
            FontManager.SetupFonts(GuiSelectMode.FrontPanel, this.Controls, new Control[] { lbInterfaceName });

            lbInterfaceName.Font = FrontPanelFontManager.HeadlineFont;


            radioIpAddressAuto.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_radioIpAddressAuto);
            radioIpAddressStatic.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_radioIpAddressStatic);

            lbIPAddress.Text = GuiHelper.AddLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_lbIPAddress);
            lbSubnetMask.Text = GuiHelper.AddLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_lbSubnetMask);
            lbDefaultGW.Text = GuiHelper.AddLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_lbDefaultGW);

            radioDnsAuto.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_radioDnsAuto);
            radioDnsStatic.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_radioDnsStatic);

            lbPrefDns.Text = GuiHelper.AddLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_lbPrefDns);
            lbAltDns.Text = GuiHelper.AddLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_lbAltDns);


            // The handlers go on the inner TextBox of each wrapper, because clicks and text
            // changes are raised there.
            tbIpAddress.TextBox.Click += tbIpAddress_Click;
            tbDefaultGW.TextBox.Click += tbDefaultGW_Click;
            tbSubnetMask.TextBox.Click += tbSubnetMask_Click;
            tbAltDns.TextBox.Click += tbAltDns_Click;
            tbPrefDns.TextBox.Click += tbPrefDns_Click;


            // TextBox change event
            tbIpAddress.TextBox.TextChanged += tbIpAddress_TextChanged;
            tbDefaultGW.TextBox.TextChanged += tbDefaultGW_TextChanged;
            tbSubnetMask.TextBox.TextChanged += tbSubnetMask_TextChanged;
            tbAltDns.TextBox.TextChanged += tbAltDns_TextChanged;
            tbPrefDns.TextBox.TextChanged += tbPrefDns_TextChanged;



            // Clears the designer's sample text. SetIpSource and SetDnsSource fill these labels
            // later through the base class when DHCP is selected.
            lbDhcpAddress.Text = "";    // Default
            lbDhcpDns.Text = "";        // Default


            // Each radio button gets the width of its text plus 40 pixels, leaving room for the
            // check glyph. For example, text measuring 60 pixels wide gives a 100 pixel button
            // with the measured height.
            CynodorRadioButtonCtrl[] rbv = { radioIpAddressAuto, radioIpAddressStatic, radioDnsAuto, radioDnsStatic };
            foreach (var rb in rbv)
            {
                rb.AutoSize = false;
                var sizeText = TextRenderer.MeasureText(rb.Text, rb.Font);
                sizeText.Width += 40;
                rb.Size = sizeText;
            }


        }

        private void GeneralNetworkForm_Load(object sender, EventArgs e)
        {
        }

        #region Base Function
        /// <summary>
        /// Always returns true. Any description other than the empty string, including null, adds a
        /// bracketed suffix to the label, but only the bare name is stored.
        /// </summary>
        public bool SetInterfaceName(string s, string description)
        {
            this.interfaceName = s;
            lbInterfaceName.Text = s;

            // Set interface description if it exist
            if (description != "")
            {
                lbInterfaceName.Text += " (" + description + ")";
            }

            return true;
        }

        public string GetInterfaceName()
        {
            return this.interfaceName;
        }

        /// <summary>
        /// Call this before SetIpAddress, SetSubnetMask and SetDefaultGateway. Checking the DHCP
        /// radio fires its CheckedChanged handler, which clears those boxes. The comparison ignores
        /// case, and any other string selects static.
        /// </summary>
        public void SetIpSource(string s)
        {
            if (s.Equals("DHCP", StringComparison.CurrentCultureIgnoreCase))
            {
                this.radioIpAddressAuto.Checked = true;
                this.SetDhcpAddress();
            }
            else
            {
                this.radioIpAddressStatic.Checked = true;
                lbDhcpAddress.Visible = false;
            }

            // Stores the caller's string as given, so a source passed in another case is compared
            // later against the "DHCP" or "Static" that GetIpSource writes.
            this.iniAddressSrc = this.curAddressSrc = s;
        }

        /// <summary>
        /// Reads the source from the radio buttons rather than the stored field and writes it back
        /// into curAddressSrc. The other getters depend on that field, so ValidateConfig calls this
        /// first.
        /// </summary>
        public override string GetIpSource()
        {
            if (this.radioIpAddressAuto.Checked)
            {
                this.curAddressSrc = "DHCP";
            }
            else
            {
                this.curAddressSrc = "Static";
            }

            return this.curAddressSrc;
        }

        public override void SetIpAddress(string s)
        {
            // Setting the box fires tbIpAddress_TextChanged, which also sets curIpAddress; both
            // fields are then set directly as well.
            tbIpAddress.TextBox.Text = s;
            iniIpAddress = s;
            curIpAddress = s;
        }

        /// <summary>
        /// In static mode the address is checked even when empty, unlike the gateway and DNS
        /// fields. It must pass IsValidIpAddress and also NetshInterfaceIp.IsValidIpAddrMask
        /// together with the current mask text, so the mask should be validated first.
        /// </summary>
        public override string GetIpAddress()
        {
            if (curAddressSrc != "DHCP")
            {
                if (IsValidIpAddress(tbIpAddress.TextBox.Text) == false
                    || NetshInterfaceIp.IsValidIpAddrMask(tbIpAddress.TextBox.Text, tbSubnetMask.TextBox.Text) == false)
                {
                    // On failure the shared popup is shown, hasError is set for ValidateConfig,
                    // and the box is refilled from curIpAddress, or from iniIpAddress if that is
                    // empty. The page is then brought forward and the field selected for re-entry.
                    FrontPanelAppForm.AppForm.MessagePopup.Show(
                        Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_InvalidIPAddress, MessageBoxButtons.OK);
                    hasError = true;
                    if (curIpAddress != "")
                        tbIpAddress.TextBox.Text = curIpAddress;
                    else
                        tbIpAddress.TextBox.Text = iniIpAddress;
                    this.BringToFront();
                    this.Activate();

                    tbIpAddress.Focus();
                    tbIpAddress.TextBox.SelectAll();
                }
            }

            // The box text is returned whether or not it passed, so callers must check hasError to
            // know if the value is usable.
            curIpAddress = tbIpAddress.TextBox.Text;
            return curIpAddress;
        }

        public override void SetSubnetMask(string s)
        {
            tbSubnetMask.TextBox.Text = s;
            iniSubnetMask = s;
            curSubnetMask = s;
        }

        /// <summary>
        /// An empty mask and DHCP mode both skip validation. Every rule failure throws inside the
        /// try, and Convert.ToInt32 throws on non-numeric text, so all failures reach the same
        /// catch.
        /// </summary>
        public override string GetSubnetMask()
        {
            // Check validity

            if (curAddressSrc != "DHCP" && tbSubnetMask.TextBox.Text.Length > 0)
            {
                try
                {
                    String pattern = ".";
                    // The text must have exactly four parts. For example, text with only three
                    // dot-separated parts is rejected here.
                    string[] sa = tbSubnetMask.TextBox.Text.Split(pattern.ToCharArray());

                    if (sa.Length != 4)
                        throw new Exception();

                    int[] ia = new int[4];
                    for (int i = 0; i < 4; i++)
                    {
                        ia[i] = Convert.ToInt32(sa[i]);
                        if (i == 0)
                        {
                            // The first octet must be 1 to 255 and in the allowed list, so a mask
                            // of all zeros is rejected.
                            if (ia[i] < 1 || ia[i] > 255)
                                throw new Exception();

                            if (this.subnetValList.Contains(ia[i]) == false)
                                throw new Exception();
                        }
                        else
                        {
                            if (ia[i - 1] != 255 && ia[i] != 0)
                                throw new Exception();

                            if (ia[i] < 0 || ia[i] > 255)
                                throw new Exception();

                            if (i == 3 && ia[i] == 255)
                                throw new Exception();

                            if (this.subnetValList.Contains(ia[i]) == false)
                                throw new Exception();
                        }
                    }

                }
                catch
                {
                    // Refills the box from curSubnetMask, or from iniSubnetMask if that is empty.
                    // tbSubnetMask_Click sets curSubnetMask to the pre-edit text before calling
                    // this, so a rejected keypad entry is replaced with the previous mask.
                    FrontPanelAppForm.AppForm.MessagePopup.Show(
                        Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_InvalidSubnetMask, MessageBoxButtons.OK);
                    hasError = true;

                    if (curSubnetMask != "")
                        tbSubnetMask.TextBox.Text = curSubnetMask;
                    else
                        tbSubnetMask.TextBox.Text = iniSubnetMask;

                    this.BringToFront();
                    this.Activate();

                    tbSubnetMask.Focus();
                    tbSubnetMask.TextBox.SelectAll();
                }
            }

            curSubnetMask = tbSubnetMask.TextBox.Text;
            return curSubnetMask;
        }

        public override void SetDefaultGateway(string s)
        {
            tbDefaultGW.TextBox.Text = s;
            iniDefaultGW = s;
            curDefaultGW = s;
        }

        /// <summary>
        /// An empty gateway is accepted in static mode, and so is any text while the source is
        /// DHCP. Only non-empty text that fails IsValidIpAddress is rejected, and it is restored in
        /// the same way as the address.
        /// </summary>
        public override string GetDefaultGateway()
        {
            // Check validity

            if (curAddressSrc != "DHCP" 
                && tbDefaultGW.TextBox.Text.Length > 0
                && IsValidIpAddress(tbDefaultGW.TextBox.Text) == false
                )
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(
                    Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_InvalidIPAddress, MessageBoxButtons.OK);
                
                hasError = true;

                if (curDefaultGW != "")
                    tbDefaultGW.TextBox.Text = curDefaultGW;
                else
                    tbDefaultGW.TextBox.Text = iniDefaultGW;
                
                this.BringToFront();
                this.Activate();

                tbDefaultGW.Focus();
                tbDefaultGW.TextBox.SelectAll();
            }

            curDefaultGW = tbDefaultGW.TextBox.Text;

            // Return
            return curDefaultGW;
        }

        /// <summary>
        /// The DNS counterpart of SetIpSource. Call it before SetPrefDns and SetAltDns, because
        /// checking the DHCP radio clears both DNS boxes.
        /// </summary>
        public void SetDnsSource(string s)
        {
            if (s.Equals("DHCP", StringComparison.CurrentCultureIgnoreCase))
            {
                this.radioDnsAuto.Checked = true;
                this.SetDhcpDns();
            }
            else
            {
                this.radioDnsStatic.Checked = true;
                lbDhcpDns.Visible = false;
            }

            this.iniDnsSrc = this.curDnsSrc = s;
        }

        /// <summary>
        /// This updates curDnsSrc, which GetPrefDns and GetAltDns test, so ValidateConfig calls it
        /// before them.
        /// </summary>
        public override string GetDnsSource()
        {
            if (this.radioDnsAuto.Checked)
            {
                this.curDnsSrc = "DHCP";
            }
            else
            {
                this.curDnsSrc = "Static";
            }

            return curDnsSrc;
        }

        public override void SetPrefDns(string s)
        {
            tbPrefDns.TextBox.Text = s;
            iniPrefDns = s;
            curPrefDns = s;
        }

        /// <summary>
        /// Uses the DNS source, not the address source, to skip checks. An empty preferred DNS
        /// passes.
        /// </summary>
        public override string GetPrefDns()
        {
            // Check validity
            if (curDnsSrc != "DHCP" 
                && tbPrefDns.TextBox.Text.Length > 0
                && IsValidIpAddress(tbPrefDns.TextBox.Text) == false
                )
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(
                    Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_InvalidIPAddress, MessageBoxButtons.OK);
                hasError = true;
                if(curPrefDns != "")
                    tbPrefDns.TextBox.Text = curPrefDns;
                else
                    tbPrefDns.TextBox.Text = iniPrefDns;
                this.BringToFront();
                this.Activate();

                tbPrefDns.Focus();
                tbPrefDns.TextBox.SelectAll();
            }

            curPrefDns = tbPrefDns.TextBox.Text;
            return curPrefDns;
        }

        public override void SetAltDns(string s)
        {
            tbAltDns.TextBox.Text = s;
            iniAltDns = s;
            curAltDns = s;
        }

        /// <summary>
        /// The two checks are independent. An invalid entry is first restored, and then the
        /// restored text is compared with the preferred DNS, so one call can show two popups. For
        /// example, if both boxes end up holding the same address, the overlap message is shown and
        /// hasError is set.
        /// </summary>
        public override string GetAltDns()
        {
            // Check validity

            if (curDnsSrc != "DHCP" && tbAltDns.TextBox.Text.Length > 0)
            {
                if (IsValidIpAddress(tbAltDns.TextBox.Text) == false)
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(
                        Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_InvalidIPAddress, MessageBoxButtons.OK);
                    hasError = true;

                    if (curAltDns != "")
                        tbAltDns.TextBox.Text = curAltDns;
                    else
                        tbAltDns.TextBox.Text = iniAltDns;

                    this.BringToFront();
                    this.Activate();

                    tbAltDns.Focus();
                    tbAltDns.TextBox.SelectAll();
                }

                if (tbAltDns.TextBox.Text == tbPrefDns.TextBox.Text)
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(
                        Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_DnsOverlap, MessageBoxButtons.OK);
                    hasError = true;

                    if (curAltDns != "")
                        tbAltDns.TextBox.Text = curAltDns;
                    else
                        tbAltDns.TextBox.Text = iniAltDns;

                    this.BringToFront();
                    this.Activate();

                    tbAltDns.Focus();
                    tbAltDns.TextBox.SelectAll();
                }
            }

            curAltDns = tbAltDns.TextBox.Text;
            return curAltDns;
        }

        /// <summary>
        /// Passes this page's label to the base class, which fills in the DHCP-assigned address;
        /// SetIpSource calls it only in DHCP mode.
        /// </summary>
        private void SetDhcpAddress()
        {
            base.SetDhcpAddress(this.lbDhcpAddress);
        }

        private void SetDhcpDns()
        {
            base.SetDhcpDns(this.lbDhcpDns);
        }

        /// <summary>
        /// Shows a new popup rather than the shared one. The text is the failure message followed
        /// by a bracketed, comma-separated list of the interface name, source, address, mask and
        /// gateway.
        /// </summary>
        protected override void ShowIpConfigFailedDlg(NetshInterfaceIp.SetAddressSource source
            , string address, string mask, string gateway)
        {
            FrontPanelMessagePopupForm message = new FrontPanelMessagePopupForm();

            string msg = string.Format("{0}<{1}, {2}, {3}, {4}, {5}>",
                Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_IpConfigFailed,
                this.GetInterfaceName(), source, address, mask, gateway);

            message.Show(msg, MessageBoxButtons.OK);
        }

        protected override void ShowDnsConfigFailedDlg(NetshInterfaceIp.SetAddressSource source
            , string preferred, string alternate)
        {
            FrontPanelMessagePopupForm message = new FrontPanelMessagePopupForm();

            string msg = string.Format("{0}<{1}, {2}, {3}, {4}>",
                Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_DnsConfigFailed,
                this.GetInterfaceName(), source, preferred, alternate);

            message.Show(msg, MessageBoxButtons.OK);
        }

        protected override void ShowExceptionDlg(Exception excp)
        {
            FrontPanelMessagePopupForm message = new FrontPanelMessagePopupForm();
            message.Show("Update Network Config Exception : " + excp.Message, MessageBoxButtons.OK);
        }

        #endregion


        #region Event Handler

        /// <summary>
        /// Selecting DHCP clears the three address boxes, and their TextChanged handlers set the
        /// cur fields to empty, which makes IsDirty true against loaded values. It also re-enables
        /// the DNS DHCP option but leaves the DNS selection unchanged.
        /// </summary>
        private void radioIpAddressAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (radioIpAddressAuto.Checked)
            {
                tbIpAddress.TextBox.Text = "";
                tbSubnetMask.TextBox.Text = "";
                tbDefaultGW.TextBox.Text = "";

                grpIpAddress.Enabled = false;
                radioDnsAuto.Enabled = true;
            }

            SetApplybtn();
        }

        /// <summary>
        /// A static address forces static DNS and disables the DNS DHCP option, so the two sections
        /// never combine static address with DHCP DNS. Checking radioDnsStatic here fires its own
        /// handler, which enables the DNS group.
        /// </summary>
        private void radioIpAddressStatic_CheckedChanged(object sender, EventArgs e)
        {
            if (radioIpAddressStatic.Checked)
            {
                grpIpAddress.Enabled = true;
                radioDnsStatic.Checked = true;
                radioDnsAuto.Enabled = false;
            }

            SetApplybtn();
        }

        /// <summary>
        /// Clears both DNS boxes and locks the group. The cleared values reach curPrefDns and
        /// curAltDns through TextChanged.
        /// </summary>
        private void radioDnsAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDnsAuto.Checked)
            {
                tbPrefDns.TextBox.Text = "";
                tbAltDns.TextBox.Text = "";

                grpDns.Enabled = false;
            }

            SetApplybtn();
        }

        private void radioDnsStatic_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDnsStatic.Checked)
            {
                grpDns.Enabled = true;
            }

            SetApplybtn();
        }

        /// <summary>
        /// These handlers keep each cur field equal to its box on every change, including
        /// programmatic ones from the Set methods and the radio handlers.
        /// </summary>
        private void tbIpAddress_TextChanged(object sender, EventArgs e)
        {
            curIpAddress = tbIpAddress.TextBox.Text;
            SetApplybtn();
        }

        private void tbDefaultGW_TextChanged(object sender, EventArgs e)
        {
            curDefaultGW = tbDefaultGW.TextBox.Text;
            SetApplybtn();
        }

        private void tbSubnetMask_TextChanged(object sender, EventArgs e)
        {
            curSubnetMask = tbSubnetMask.TextBox.Text;
            SetApplybtn();
        }

        private void tbAltDns_TextChanged(object sender, EventArgs e)
        {
            curAltDns = tbAltDns.TextBox.Text;
            SetApplybtn();
        }

        private void tbPrefDns_TextChanged(object sender, EventArgs e)
        {
            curPrefDns = tbPrefDns.TextBox.Text;
            SetApplybtn();
        }

        /// <summary>
        /// Does nothing when the page is not hosted in a FrontPanelConfigForm, for example when
        /// handlers fire before the page has been added to its parent.
        /// </summary>
        private void SetApplybtn()
        {
            FrontPanelConfigForm config = this.ParentForm as FrontPanelConfigForm;
            config?.SetbtnApply();
        }

        #endregion
        

        #region Inherited Function

        /// <summary>
        /// Stops at the first failure, so at most one field's popup is shown per run. The order
        /// matters: the source getters update curAddressSrc and curDnsSrc, which the later checks
        /// read, and the mask is validated before the address because the address check uses the
        /// mask text.
        /// </summary>
        public override bool ValidateConfig()
        {
            hasError = false;

            GetIpSource();
            if (hasError == true)
                return false;

            GetSubnetMask();
            if (hasError == true)
                return false;

            GetIpAddress();
            if (hasError == true)
                return false;

            GetDefaultGateway();
            if (hasError == true)
                return false;

            GetDnsSource();
            if (hasError == true)
                return false;

            GetPrefDns();
            if (hasError == true)
                return false;

            GetAltDns();
            if (hasError == true)
                return false;


            return true;
        }

        /// <summary>
        /// A plain string comparison of each edited value against its initial value. Editing a
        /// field and then typing back the original text counts as clean again.
        /// </summary>
        public override bool IsDirty()
        {
            return
                this.curAddressSrc != this.iniAddressSrc
                || this.curIpAddress != this.iniIpAddress
                || this.curSubnetMask != this.iniSubnetMask
                || this.curAltDns != this.iniAltDns
                || this.curDefaultGW != this.iniDefaultGW
                || this.curDnsSrc != this.iniDnsSrc
                || this.curPrefDns != this.iniPrefDns
                ;
        }

        /// <summary>
        /// Commits the edited values as the new baseline, so IsDirty returns false until the next
        /// edit. It does nothing when nothing has changed.
        /// </summary>
        public void ApplyData()
        {
            if (this.IsDirty() == false)
                return;

            this.iniAddressSrc = this.curAddressSrc;
            this.iniIpAddress = this.curIpAddress;
            this.iniSubnetMask = this.curSubnetMask;
            this.iniAltDns = this.curAltDns;
            this.iniDefaultGW = this.curDefaultGW;
            this.iniDnsSrc = this.curDnsSrc;
            this.iniPrefDns = this.curPrefDns;
        }
        #endregion



        #region TextBox Event Hander

        private void tbIpAddress_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkInfoForm::tbIpAddress_Click()");

            string strInput = tbIpAddress.TextBox.Text;
            // The keypad is shared across the application. The handler is attached only while it
            // is shown and detached afterwards, so other boxes' OK events do not write into this
            // field. Detaching with a new delegate works because delegates compare equal by target
            // and method.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(tbIpAddress_Keypad_OkButtonClicked);
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(strInput) == DialogResult.OK)
            {
                // The edited text reaches the box through the OK handler, and curIpAddress takes
                // it from the box, not the pre-edit strInput.
                curIpAddress = tbIpAddress.TextBox.Text;
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(tbIpAddress_Keypad_OkButtonClicked);
        }

        /// <summary>
        /// Rejects an empty entry by setting e.Cancel, which leaves the box unchanged. Otherwise
        /// the text goes into the box, and TextChanged updates curIpAddress.
        /// </summary>
        private void tbIpAddress_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkDriveForm::tbIpAddress_Keypad_OkButtonClicked()");

            string strValue = e.Text;
            if (e.Text.CompareTo("") == 0)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.FrontPanel.Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }
            else
            {
                tbIpAddress.TextBox.Text = e.Text;
            }
        }

        private void tbSubnetMask_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkInfoForm::tbSubnetMask_Click()");

            // Validates the current mask before opening the keypad, so an invalid mask is reverted
            // and reported first, and the keypad opens with the value that GetSubnetMask returns.
            string strInput = GetSubnetMask();
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(tbSubnetMask_Keypad_OkButtonClicked);
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(strInput) == DialogResult.OK)
            {
                // Resets curSubnetMask to the pre-edit value after the OK handler has written the
                // new text. The following GetSubnetMask then validates the new text and, if it
                // fails, restores that earlier mask.
                curSubnetMask = strInput;
                GetSubnetMask();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(tbSubnetMask_Keypad_OkButtonClicked);
        }

        /// <summary>
        /// Empty input is refused here. An empty mask would otherwise skip validation in
        /// GetSubnetMask.
        /// </summary>
        private void tbSubnetMask_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkDriveForm::tbSubnetMask_Keypad_OkButtonClicked()");

            string strValue = e.Text;
            if (e.Text.CompareTo("") == 0)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.FrontPanel.Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }
            else
            {
                tbSubnetMask.TextBox.Text = e.Text;
            }
        }

        private void tbDefaultGW_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkInfoForm::tbDefaultGW_Click()");

            // Follows the same validate, edit, then revalidate pattern as the mask. Here the OK
            // handler accepts empty text, which lets the user clear the optional gateway.
            string strInput = GetDefaultGateway();
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(tbDefaultGW_Keypad_OkButtonClicked);
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(strInput) == DialogResult.OK)
            {
                curDefaultGW = strInput;
                GetDefaultGateway();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(tbDefaultGW_Keypad_OkButtonClicked);
        }

        /// <summary>
        /// Unlike the address and mask handlers, this one has no empty check, and GetDefaultGateway
        /// accepts an empty gateway.
        /// </summary>
        private void tbDefaultGW_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkDriveForm::tbDefaultGW_Keypad_OkButtonClicked()");
            tbDefaultGW.TextBox.Text = e.Text;
        }

        private void tbPrefDns_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkInfoForm::tbPrefDns_Click()");

            // Uses the same pattern as the gateway. If the new preferred DNS is rejected, it is
            // replaced by the value it had before the keypad opened.
            string strInput = GetPrefDns();
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(tbPrefDns_Keypad_OkButtonClicked);
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(strInput) == DialogResult.OK)
            {
                curPrefDns = strInput;
                GetPrefDns();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(tbPrefDns_Keypad_OkButtonClicked);
        }

        private void tbPrefDns_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkDriveForm::tbPrefDns_Keypad_OkButtonClicked()");
            tbPrefDns.TextBox.Text = e.Text;
        }

        private void tbAltDns_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkInfoForm::tbAltDns_Click()");

            // Runs the same pattern through GetAltDns, so the new entry is checked both for format
            // and for a match with the preferred DNS. A failure on either check restores the
            // pre-edit value.
            string strInput = GetAltDns();
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(tbAltDns_Keypad_OkButtonClicked);
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(strInput) == DialogResult.OK)
            {
                curAltDns = strInput;
                GetAltDns();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(tbAltDns_Keypad_OkButtonClicked);
        }

        private void tbAltDns_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralNetworkDriveForm::tbAltDns_Keypad_OkButtonClicked()");
            tbAltDns.TextBox.Text = e.Text;
        }
        #endregion

    }
}

/*
 * Collects IPv4 address and DNS settings for one network interface on a configuration page built
 * on ConfigNetworkPageForm. The owner loads current values through the Set methods, which fill the
 * controls and record each value in an ini field; the Get methods read the controls back, check
 * them when the matching source is not DHCP, and record the accepted text in a cur field.
 * ValidateConfig runs the getters in a fixed order and stops at the first one that sets hasError,
 * and IsDirty compares the cur fields with the ini fields, so it reflects edits only after the
 * getters have run. The radio button handlers keep the two sections consistent: choosing a static
 * address forces static DNS.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using ObmeZo;

using Cytaria.NetshUtil;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation
{
	public partial class GeneralNetworkForm : ConfigNetworkPageForm
	{
		public GeneralNetworkForm()
		{
			InitializeComponent();
		}

		public GeneralNetworkForm(string text)
			: base(text)
		{
			InitializeComponent();

			this.Text = text;

			this.radioIpAddressAuto.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_radioIpAddressAuto);
			this.radioIpAddressStatic.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_radioIpAddressStatic);
			this.lbIPAddress.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbIPAddress);
			this.lbSubnetMask.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbSubnetMask);
			this.lbDefaultGW.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbDefaultGW);
			this.radioDnsAuto.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_radioDnsAuto);
			this.radioDnsStatic.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_radioDnsStatic);
			this.lbPrefDns.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbPrefDns);
			this.lbAltDns.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbAltDns);
			this.lbDhcpAddress.Text = "";
			this.lbDhcpDns.Text = "";

			// AutoSize is turned off so the explicit Size sticks; each button is sized to its
			// localized text plus 40 pixels of room for the radio glyph and padding.
			CynodorRadioButtonCtrl[] buttons = { this.radioIpAddressAuto, this.radioIpAddressStatic, this.radioDnsAuto, this.radioDnsStatic };
			foreach (CynodorRadioButtonCtrl button in buttons)
			{
				button.AutoSize = false;
				Size s = TextRenderer.MeasureText(button.Text, button.Font);
				s.Width += 40;
				button.Size = s;
			}
		}

		private void GeneralNetworkForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Stores the name for GetInterfaceName and the failure dialogs; the label shows "name
		/// (description)" unless the description is empty, and the result is always true.
		/// </summary>
		public bool SetInterfaceName(string s, string description)
		{
			interfaceName = s;
			this.lbInterfaceName.Text = s;
			if (description != "")
			{
				this.lbInterfaceName.Text = this.lbInterfaceName.Text + " (" + description + ")";
			}
			return true;
		}

		public string GetInterfaceName()
		{
			return interfaceName;
		}

		/// <summary>
		/// Checking a radio button raises its CheckedChanged handler, so choosing DHCP here also
		/// clears and disables the address fields, and choosing Static forces static DNS.
		/// </summary>
		public void SetIpSource(string s)
		{
			if (s.Equals("DHCP", StringComparison.CurrentCultureIgnoreCase))
			{
				this.radioIpAddressAuto.Checked = true;
				SetDhcpAddress();
			}
			else
			{
				this.radioIpAddressStatic.Checked = true;
				this.lbDhcpAddress.Visible = false;
			}

			// The raw argument is kept, while GetIpSource records only "DHCP" or "Static"; IsDirty
			// compares these with ordinary case-sensitive string equality.
			iniAddressSrc = s;
		}

		/// <summary>
		/// Must run before GetIpAddress, GetSubnetMask and GetDefaultGateway, because they decide
		/// whether to validate by reading curAddressSrc, not the radio buttons.
		/// </summary>
		public override string GetIpSource()
		{
			if (this.radioIpAddressAuto.Checked)
			{
				curAddressSrc = "DHCP";
			}
			else
			{
				curAddressSrc = "Static";
			}

			return curAddressSrc;
		}

		public override void SetIpAddress(string s)
		{
			this.tbIpAddress.TextBox.Text = s;
			iniIpAddress = s;
		}

		/// <summary>
		/// Checks both the address format and that the address fits the subnet mask text currently
		/// in its box. On failure it shows a dialog, sets hasError and puts back the last accepted
		/// address, or the loaded one if none was accepted yet, so the returned value is the
		/// restored text rather than what the user typed.
		/// </summary>
		public override string GetIpAddress()
		{
			if (curAddressSrc != "DHCP")
			{
				if ((!IsValidIpAddress(this.tbIpAddress.TextBox.Text)) || (!NetshInterfaceIp.IsValidIpAddrMask(this.tbIpAddress.TextBox.Text, this.tbSubnetMask.TextBox.Text)))
				{
					CynodorMessageDialogWindow msgDlg = new CynodorMessageDialogWindow();
					msgDlg.Show(Cytaria.Resource.Workstation.Resources.Str_Config_MSG_InvalidIPAddress, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

					hasError = true;

					if (curIpAddress != "")
					{
						this.tbIpAddress.TextBox.Text = curIpAddress;
					}
					else
					{
						this.tbIpAddress.TextBox.Text = iniIpAddress;
					}

					this.BringToFront();
					this.Activate();
					this.tbIpAddress.Focus();
					this.tbIpAddress.TextBox.SelectAll();
				}
			}

			curIpAddress = this.tbIpAddress.TextBox.Text;
			return curIpAddress;
		}

		public override void SetSubnetMask(string s)
		{
			this.tbSubnetMask.TextBox.Text = s;
			iniSubnetMask = s;
		}

		public override string GetSubnetMask()
		{
			if (curAddressSrc != "DHCP")
			{
				if (this.tbSubnetMask.TextBox.Text.Length > 0)
				{
					try
					{
						string pattern = @".";
						string[] octets = this.tbSubnetMask.TextBox.Text.Split(pattern.ToCharArray());
						if (octets.Length != 4)
						{
							// Every rejection, including a FormatException from Convert.ToInt32 on
							// an empty or non-numeric octet, goes to the single catch that shows
							// the dialog and restores the field.
							throw new Exception();
						}

						int[] iOctets = new int[4];

						for (int i = 0; i < 4; i++)
						{
							iOctets[i] = Convert.ToInt32(octets[i]);

							if (i == 0)
							{
								if ((iOctets[i] < 1) || (iOctets[i] > 255))
								{
									throw new Exception();
								}
								if (!subnetValList.Contains(iOctets[i]))
								{
									throw new Exception();
								}
							}
							else
							{
								if ((iOctets[i - 1] != 255) && (iOctets[i] != 0))
								{
									throw new Exception();
								}
								if ((iOctets[i] < 0) || (iOctets[i] > 255))
								{
									throw new Exception();
								}
								if ((i == 3) && (iOctets[i] == 255))
								{
									throw new Exception();
								}
								if (!subnetValList.Contains(iOctets[i]))
								{
									throw new Exception();
								}
							}
						}
					}
					catch
					{
						CynodorMessageDialogWindow msgDlg = new CynodorMessageDialogWindow();
						msgDlg.Show(Cytaria.Resource.Workstation.Resources.Str_Config_MSG_InvalidSubnetMask, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

						hasError = true;

						if (curSubnetMask != "")
						{
							this.tbSubnetMask.TextBox.Text = curSubnetMask;
						}
						else
						{
							this.tbSubnetMask.TextBox.Text = iniSubnetMask;
						}

						this.BringToFront();
						this.Activate();
						this.tbSubnetMask.Focus();
						this.tbSubnetMask.TextBox.SelectAll();
					}
				}
			}

			curSubnetMask = this.tbSubnetMask.TextBox.Text;
			return curSubnetMask;
		}


		/// <summary>
		/// The nine octet values whose set bits are all at the high end, from no bits (0) to eight
		/// bits (255).
		/// </summary>
		private readonly int[] subnetValList = {0, 128, 192, 224, 240, 248, 252, 254, 255 };

		public override void SetDefaultGateway(string s)
		{
			this.tbDefaultGW.TextBox.Text = s;
			iniDefaultGW = s;
		}

		/// <summary>
		/// An empty gateway is allowed; only a non-empty value must pass IsValidIpAddress.
		/// </summary>
		public override string GetDefaultGateway()
		{
			if (curAddressSrc != "DHCP")
			{
				if ((this.tbDefaultGW.TextBox.Text.Length > 0) && (!IsValidIpAddress(this.tbDefaultGW.TextBox.Text)))
				{
					CynodorMessageDialogWindow msgDlg = new CynodorMessageDialogWindow();
					msgDlg.Show(Cytaria.Resource.Workstation.Resources.Str_Config_MSG_InvalidIPAddress, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

					hasError = true;

					if (curDefaultGW != "")
					{
						this.tbDefaultGW.TextBox.Text = curDefaultGW;
					}
					else
					{
						this.tbDefaultGW.TextBox.Text = iniDefaultGW;
					}

					this.BringToFront();
					this.Activate();
					this.tbDefaultGW.Focus();
					this.tbDefaultGW.TextBox.SelectAll();
				}
			}

			curDefaultGW = this.tbDefaultGW.TextBox.Text;
			return curDefaultGW;
		}

		public void SetDnsSource(string s)
		{
			if (s.Equals("DHCP", StringComparison.CurrentCultureIgnoreCase))
			{
				this.radioDnsAuto.Checked = true;
				SetDhcpDns();
			}
			else
			{
				this.radioDnsStatic.Checked = true;
				this.lbDhcpDns.Visible = false;
			}

			iniDnsSrc = s;
		}
		
		/// <summary>
		/// Must run before GetPrefDns and GetAltDns, which read curDnsSrc to decide whether to
		/// validate.
		/// </summary>
		public override string GetDnsSource()
		{
			if (this.radioDnsAuto.Checked)
			{
				curDnsSrc = "DHCP";
			}
			else
			{
				curDnsSrc = "Static";
			}

			return curDnsSrc;
		}

		public override void SetPrefDns(string s)
		{
			this.tbPrefDns.TextBox.Text = s;
			iniPrefDns = s;
		}

		public override string GetPrefDns()
		{
			if (curDnsSrc != "DHCP")
			{
				if ((this.tbPrefDns.TextBox.Text.Length > 0) && (!IsValidIpAddress(this.tbPrefDns.TextBox.Text)))
				{
					CynodorMessageDialogWindow msgDlg = new CynodorMessageDialogWindow();
					msgDlg.Show(Cytaria.Resource.Workstation.Resources.Str_Config_MSG_InvalidIPAddress, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

					hasError = true;

					if (curPrefDns != "")
					{
						this.tbPrefDns.TextBox.Text = curPrefDns;
					}
					else
					{
						this.tbPrefDns.TextBox.Text = iniPrefDns;
					}

					this.BringToFront();
					this.Activate();
					this.tbPrefDns.Focus();
					this.tbPrefDns.TextBox.SelectAll();
				}
			}

			curPrefDns = this.tbPrefDns.TextBox.Text;
			return curPrefDns;
		}

		public override void SetAltDns(string s)
		{
			this.tbAltDns.TextBox.Text = s;
			iniAltDns = s;
		}

		/// <summary>
		/// The format check and the duplicate check are separate, so one call can show two dialogs,
		/// and the duplicate check compares the text after any restore from the first check.
		/// </summary>
		public override string GetAltDns()
		{
			if (curDnsSrc != "DHCP")
			{
				if (this.tbAltDns.TextBox.Text.Length > 0)
				{
					if (!IsValidIpAddress(this.tbAltDns.TextBox.Text))
					{
						CynodorMessageDialogWindow msgDlg = new CynodorMessageDialogWindow();
						msgDlg.Show(Cytaria.Resource.Workstation.Resources.Str_Config_MSG_InvalidIPAddress, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

						hasError = true;

						if (curAltDns != "")
						{
							this.tbAltDns.TextBox.Text = curAltDns;
						}
						else
						{
							this.tbAltDns.TextBox.Text = iniAltDns;
						}

						this.BringToFront();
						this.Activate();
						this.tbAltDns.Focus();
						this.tbAltDns.TextBox.SelectAll();
					}

					if (this.tbAltDns.TextBox.Text == this.tbPrefDns.TextBox.Text)
					{
						CynodorMessageDialogWindow msgDlg = new CynodorMessageDialogWindow();
						msgDlg.Show(Cytaria.Resource.Workstation.Resources.Str_Config_MSG_DnsOverlap, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

						hasError = true;

						if (curAltDns != "")
						{
							this.tbAltDns.TextBox.Text = curAltDns;
						}
						else
						{
							this.tbAltDns.TextBox.Text = iniAltDns;
						}

						this.BringToFront();
						this.Activate();
						this.tbAltDns.Focus();
						this.tbAltDns.TextBox.SelectAll();
					}
				}
			}

			curAltDns = this.tbAltDns.TextBox.Text;
			return curAltDns;
		}

		protected override void ShowIpConfigFailedDlg(NetshInterfaceIp.SetAddressSource source, string address, string mask, string gateway)
		{
			CynodorMessageDialogWindow msgDlg = new CynodorMessageDialogWindow();
			// The parameters are appended after the localized message as "<interface, source,
			// address, mask, gateway>".
			string s = String.Format("{0}<{1}, {2}, {3}, {4}, {5}>", Cytaria.Resource.Workstation.Resources.Str_Config_MSG_IpConfigFailed, GetInterfaceName(), source, address, mask, gateway);
			msgDlg.Show(s, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		protected override void ShowDnsConfigFailedDlg(NetshInterfaceIp.SetAddressSource source, string preferred, string alternate)
		{
			CynodorMessageDialogWindow msgDlg = new CynodorMessageDialogWindow();
			string s = String.Format("{0}<{1}, {2}, {3}, {4}>", Cytaria.Resource.Workstation.Resources.Str_Config_MSG_DnsConfigFailed, GetInterfaceName(), source, preferred, alternate);
			msgDlg.Show(s, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		protected override void ShowExceptionDlg(Exception excp)
		{
			CynodorMessageDialogWindow msgDlg = new CynodorMessageDialogWindow();
			msgDlg.Show("Update Network Config Exception : " + excp.Message, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Clears the static address fields so stale values are not read back under DHCP, and
		/// re-enables the DHCP choice for DNS, without checking it.
		/// </summary>
		private void radioIpAddressAuto_CheckedChanged(object sender, EventArgs e)
		{
			if (radioIpAddressAuto.Checked)
			{
				this.tbIpAddress.TextBox.Text = "";
				this.tbSubnetMask.TextBox.Text = "";
				this.tbDefaultGW.TextBox.Text = "";

				grpIpAddress.Enabled = false;

				radioDnsAuto.Enabled = true;
			}
		}

		/// <summary>
		/// A static address turns DNS to static and disables the DNS DHCP choice, so the two can't
		/// be combined.
		/// </summary>
		private void radioIpAddressStatic_CheckedChanged(object sender, EventArgs e)
		{
			if (radioIpAddressStatic.Checked)
			{
				grpIpAddress.Enabled = true;

				this.radioDnsStatic.Checked = true;
				radioDnsAuto.Enabled = false;
			}
		}

		/// <summary>
		/// Clears both DNS fields and disables them while DNS comes from DHCP.
		/// </summary>
		private void radioDnsAuto_CheckedChanged(object sender, EventArgs e)
		{
			if (radioDnsAuto.Checked)
			{
				this.tbPrefDns.TextBox.Text = "";
				this.tbAltDns.TextBox.Text = "";

				grpDns.Enabled = false;
			}
		}

		private void radioDnsStatic_CheckedChanged(object sender, EventArgs e)
		{
			if (radioDnsStatic.Checked)
			{
				grpDns.Enabled = true;
			}
		}

		/// <summary>
		/// Hands the label to the base class, which fills in the DHCP-assigned address shown beside
		/// the DHCP radio button.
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
		/// The order matters: each source getter runs before the field getters that read its cur
		/// field, and the mask is checked before the address check uses it. hasError is reset first
		/// so an earlier failed run doesn't block this one, and each step returns as soon as an
		/// error is flagged, so at most one field gets focus.
		/// </summary>
		public override bool ValidateConfig()
		{
			hasError = false;

			GetIpSource();
			if (hasError)
			{
				return false;
			}

			GetSubnetMask();
			if (hasError)
			{
				return false;
			}

			GetIpAddress();
			if (hasError)
			{
				return false;
			}

			GetDefaultGateway();
			if (hasError)
			{
				return false;
			}

			GetDnsSource();
			if (hasError)
			{
				return false;
			}

			GetPrefDns();
			if (hasError)
			{
				return false;
			}

			GetAltDns();
			if (hasError)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Meaningful only after ValidateConfig or the getters have filled the cur fields; before
		/// that they are all empty and differ from any non-empty loaded value.
		/// </summary>
		public override bool IsDirty()
		{
			return ((curAddressSrc != iniAddressSrc)
					|| (curIpAddress != iniIpAddress)
					|| (curSubnetMask != iniSubnetMask)
					|| (curDefaultGW != iniDefaultGW)
					|| (curDnsSrc != iniDnsSrc)
					|| (curPrefDns != iniPrefDns)
					|| (curAltDns != iniAltDns));
		}

		/// <summary>
		/// Values recorded by the Set methods when the page is loaded; a getter falls back to them
		/// when it has no accepted value to restore.
		/// </summary>
		private String interfaceName = "";
		private String iniAddressSrc = "";
		private String iniIpAddress = "";
		private String iniSubnetMask = "";
		private String iniDefaultGW = "";
		private String iniDnsSrc = "";
		private String iniPrefDns = "";
		private String iniAltDns = "";

		/// <summary>
		/// Last values accepted by the Get methods; an empty string means nothing has been accepted
		/// yet, which is why the getters then restore the ini value instead.
		/// </summary>
		private String curAddressSrc = "";
		private String curIpAddress = "";
		private String curSubnetMask = "";
		private String curDefaultGW = "";
		private String curDnsSrc = "";
		private String curPrefDns = "";
		private String curAltDns = "";
	}
}

/*
 * Configuration page that binds four typed combo boxes and a VDCP port-number text box, remembers
 * their initial values, and reports validity and dirtiness to its base page. The caller seeds
 * values with SetInitialValue<T> and SetInitialVdcpPortNumber, then reads them back with
 * GetCurrentValue<T> and GetCurrentVdcpPortNumber. Port text is checked when the box loses focus
 * and reverted to the last valid value, which ValidateConfig and IsDirty rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using Cytaria.Resource.Common;
using Cytaria.UI;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation
{
  public partial class MiscAmpVdcpForm : ConfigPageBase
  {
    /// <summary>
    /// Keyed by the value type each combo box shows, so a type maps to at most one combo box; types
    /// not registered in the constructor are ignored by SetInitialValue and give default(T) from
    /// GetCurrentValue.
    /// </summary>
    private readonly Dictionary<Type, ComboBoxHolder> _comboBoxTable = new Dictionary<Type, ComboBoxHolder>();
    private string _iniVdcpPortNumber = "";
    /// <summary>
    /// Holds the seeded port text or the last text that passed ValidatePortNumber; it is restored
    /// into the text box when the user leaves it with invalid text.
    /// </summary>
    private string _curVdcpPortNumber = "";
    /// <summary>
    /// Recomputed as a side effect of IsDirty: true when the current port differs from the seeded
    /// one.
    /// </summary>
    public bool NeedReboot { get; set; }
    
    public MiscAmpVdcpForm(string text) : base (text)
    {
      InitializeComponent();

      Text = text;

      tbxVdcpPortNumber.TextBox.TextAlign = HorizontalAlignment.Right;
      tbxVdcpPortNumber.TextBox.Leave += TbxVdcpPortNumber_Leave;

      comboAmpRemoteTransport.SetDataSource<AmpRemoteTransport>();
      comboAmpEraseIdMode.SetDataSource<AmpEraseIdMode>();
      comboVdcpRemoteTransport.SetDataSource<VdcpRemoteTransport>();
      comboVdcpDeleteIdMode.SetDataSource<VdcpDeleteIdMode>();

      // The lookups below only find combo boxes registered here.
      _comboBoxTable.Add<AmpRemoteTransport>(new ComboBoxHolder() { ComboBox = comboAmpRemoteTransport });
      _comboBoxTable.Add<AmpEraseIdMode>(new ComboBoxHolder() { ComboBox = comboAmpEraseIdMode });
      _comboBoxTable.Add<VdcpRemoteTransport>(new ComboBoxHolder() { ComboBox = comboVdcpRemoteTransport });
      _comboBoxTable.Add<VdcpDeleteIdMode>(new ComboBoxHolder() { ComboBox = comboVdcpDeleteIdMode });
    }

    private void MiscAmpForm_Load(object sender, EventArgs e)
    {
      groupAmp.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_Misc_Amp_GroupAmp);
      lbAmpRemoteTransport.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Misc_Amp_Vdcp_LabelRemoteTransport);
      lbAmpEraseIdMode.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Misc_Amp_LabelEraseIdMode);

      groupVdcp.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_Misc_Vdcp_GroupVdcp);
      lbVdcpRemoteTransport.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Misc_Amp_Vdcp_LabelRemoteTransport);
      lbVdcpDeleteIdMode.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Misc_Vdcp_LabelDeleteIdMode);
      lbVdcpPortNumber.Text = GuiHelper.AddLabelChar(Resources.Str_Config_FTP_RegistrationSettingForm_LabelPortNumber);
      lbVdcpPortNumberRange.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_FTP_RegistrationSettingForm_LabelPortNumberRange);
    }

    public void SetInitialValue<T>(T value)
    {
      var type = typeof(T);
      if (!_comboBoxTable.ContainsKey(type))
        return;

      var holder = _comboBoxTable[type];
      holder.ComboBox.SelectedValue = value;
      // IsDirty calls Equals on InitialValue, so every registered type must be seeded before
      // IsDirty runs.
      holder.InitialValue = value;
    }

    public T GetCurrentValue<T>()
    {
      var type = typeof(T);
      if (!_comboBoxTable.ContainsKey(type))
        return default(T);

      return (T)_comboBoxTable[type].ComboBox.SelectedValue;
    }

    public override bool ValidateConfig()
    {
      // Checks the cached value rather than the text box; since Leave reverts invalid text, this
      // fails only when nothing valid was seeded, e.g. "" or "0".
      hasError = !ValidatePortNumber(_curVdcpPortNumber);
      if (hasError)
        return false;

      return true;
    }

    public override bool IsDirty()
    {
      // Example: seeded "5000" and text "abc" falls back to the cached "5000", so NeedReboot stays
      // false.
      NeedReboot = GetCurrentVdcpPortNumber() != _iniVdcpPortNumber;

      return _comboBoxTable.Values.Any(x => !x.InitialValue.Equals(x.ComboBox.SelectedValue)) || NeedReboot;
    }

    public void SetInitialVdcpPortNumber(string s)
    {
      tbxVdcpPortNumber.TextBox.Text = s;
      _curVdcpPortNumber = _iniVdcpPortNumber = s;
    }
    public string GetCurrentVdcpPortNumber()
    {
      if (!ValidatePortNumber(tbxVdcpPortNumber.TextBox.Text))
        return _curVdcpPortNumber;

      return tbxVdcpPortNumber.TextBox.Text;
    }
    private bool ValidatePortNumber(string s)
    {
      if (string.IsNullOrEmpty(s))
        return false;

      int n;
      if (!int.TryParse(s, out n))
        return false;

      // Example: "0" and "65536" are rejected, while " 80" parses to 80 and passes.
      if (n < 1 || n > 65535)
        return false;

      return true;
    }
    private void TbxVdcpPortNumber_Leave(object sender, EventArgs e)
    {
      if (!ValidatePortNumber(tbxVdcpPortNumber.TextBox.Text))
      {
        // Revert before showing the dialog so the box never keeps invalid text.
        tbxVdcpPortNumber.TextBox.Text = _curVdcpPortNumber;

        ObmeZo.CynodorMessageDialogWindow dlg = new ObmeZo.CynodorMessageDialogWindow();
        dlg.Show(Resources.Str_Config_FTP_RegistrationSettingForm_PortNumberInvalid_Message
                      , this.Text
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Warning);
        return;
      }

      _curVdcpPortNumber = tbxVdcpPortNumber.TextBox.Text;
    }
    private void ComboVdcpRemoteTransport_SelectValueChanged(object sender, EventArgs e)
    {
      var value = comboVdcpRemoteTransport.SelectedValue;
      // The port controls are enabled only for TcpIp or Rs422; a null or any other selection
      // disables them.
      var hasPortNumber = (value is VdcpRemoteTransport) && (((VdcpRemoteTransport)value == VdcpRemoteTransport.TcpIp) || ((VdcpRemoteTransport)value == VdcpRemoteTransport.Rs422));
      tbxVdcpPortNumber.Enabled = hasPortNumber;
      lbVdcpPortNumber.Enabled = hasPortNumber;
      lbVdcpPortNumberRange.Enabled = hasPortNumber;
    }
  }
}

/*
 * Embeds the AMP and VDCP settings inside a parent config form and tracks whether the user changed
 * them. The constructor fills four combo boxes from enum types and registers each under its enum
 * type, so SetInitialValue<T> and GetCurrentValue<T> pick the combo by the generic argument.
 * IsDirty compares each combo against its stored initial value and the port text against the value
 * from SetInitialVdcpPortNumber, so those setters must run first. The port box cannot be typed
 * into; the shared numeric keypad edits it, and its OK handler checks the range before writing. A
 * committed combo change or any port text change enables the parent's Apply button.
 */
using System.Linq;
using System.Windows.Forms;

using Third.Config;
using static Third.Common.Logger;

using ObmeZo;

using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigMiscAmpVdcpInfoForm : CytariaForm
    {
        /// <summary>
        /// Set only inside IsDirty: true when the port text differs from the initial port, while a
        /// combo change alone leaves it false.
        /// </summary>
        public bool NeedReboot { get; set; }

        /// <summary>
        /// One holder per enum type, pairing the combo box with the baseline value that IsDirty
        /// compares against.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<System.Type, ComboBoxHolder>
            _comboBoxTable = new System.Collections.Generic.Dictionary<System.Type, ComboBoxHolder>();

        /// <summary>
        /// Starts empty, so until SetInitialVdcpPortNumber runs, any non-empty port text counts as
        /// changed.
        /// </summary>
        private string _iniVdcpPortNumber = "";

        public FrontPanelConfigMiscAmpVdcpInfoForm(string text)
        {
            InitializeComponent();

            // Lets the form sit as a child control; SetApplyButton only works when ParentForm is a
            // FrontPanelConfigForm.
            TopLevel = false;
            Text = text;

            FontManager.SetupFonts(GuiSelectMode.FrontPanel, Controls);

            grpAmp.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_Misc_Amp_GroupAmp);
            lbAmpRemoteTransport.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Misc_Amp_Vdcp_LabelRemoteTransport);
            lbAmpEraseIdMode.Text     = GuiHelper.AddLabelChar(Resources.Str_Config_Misc_Amp_LabelEraseIdMode);

            grpVdcp.Text               = GuiHelper.RemoveLabelChar(Resources.Str_Config_Misc_Vdcp_GroupVdcp);
            lbVdcpRemoteTransport.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Misc_Amp_Vdcp_LabelRemoteTransport);
            lbVdcpDeleteIdMode.Text    = GuiHelper.AddLabelChar(Resources.Str_Config_Misc_Vdcp_LabelDeleteIdMode);
            lbVdcpPortNumber.Text      = GuiHelper.AddLabelChar(Resources.Str_Config_FTP_RegistrationSettingForm_LabelPortNumber);
            lbVdcpPortNumberRange.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_FTP_RegistrationSettingForm_LabelPortNumberRange);

            // Portは入力させない
            tbxVdcpPortNumber.TextBox.ReadOnly = true;
            tbxVdcpPortNumber.TextBox.TextAlign = HorizontalAlignment.Right;
            tbxVdcpPortNumber.TextBox.Click += TbxVdcpPortNumber_Click;
            // Setting the initial port in SetInitialVdcpPortNumber also raises this and enables
            // Apply.
            tbxVdcpPortNumber.TextBox.TextChanged += TbxVdcpPortNumber_TextChanged;

            comboAmpRemoteTransport.SetDataSource<AmpRemoteTransport>();
            comboAmpEraseIdMode.SetDataSource<AmpEraseIdMode>();
            comboVdcpRemoteTransport.SetDataSource<VdcpRemoteTransport>();
            comboVdcpDeleteIdMode.SetDataSource<VdcpDeleteIdMode>();

            _comboBoxTable.Add<AmpRemoteTransport>  (new ComboBoxHolder { ComboBox = comboAmpRemoteTransport });
            _comboBoxTable.Add<AmpEraseIdMode>      (new ComboBoxHolder { ComboBox = comboAmpEraseIdMode });
            _comboBoxTable.Add<VdcpRemoteTransport> (new ComboBoxHolder { ComboBox = comboVdcpRemoteTransport });
            _comboBoxTable.Add<VdcpDeleteIdMode>    (new ComboBoxHolder { ComboBox = comboVdcpDeleteIdMode });
        }

        // 初期値セット
        public void SetInitialValue<T>(T value)
        {
            var type = typeof(T);

            // Types other than the four registered enums are silently ignored.
            if (!_comboBoxTable.ContainsKey(type))
            {
                return;
            }

            var holder = _comboBoxTable[type];

            // The same value becomes both the selection and the baseline, so this combo is not
            // dirty until the user picks another item.
            holder.ComboBox.SelectedValue = value;
            holder.InitialValue           = value;
        }

        // 現在値を取得
        public T GetCurrentValue<T>()
        {
            var type = typeof(T);

            if (!_comboBoxTable.ContainsKey(type))
            {
                // Unregistered types yield default(T) rather than an error.
                return default(T);
            }

            var holder = _comboBoxTable[type];

            return (T)holder.ComboBox.SelectedValue;
        }

        // 適用ボタンをenabledにする
        private void SetApplyButton()
        {
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        public bool IsDirty()
        {
            // Example: initial port "5000" and keypad entry "5001" make NeedReboot true and
            // IsDirty true whatever the combos hold.
            NeedReboot = GetCurrentVdcpPortNumber() != _iniVdcpPortNumber;

            return _comboBoxTable.Values.Any(x => !x.InitialValue.Equals(x.ComboBox.SelectedValue)) || NeedReboot;
        }

        // VDCP PortNumberの初期値をセット
        public void SetInitialVdcpPortNumber(string s)
        {
            tbxVdcpPortNumber.TextBox.Text = s;

            _iniVdcpPortNumber = s;
        }

        // 現在のVDCP PortNumberを取得
        public string GetCurrentVdcpPortNumber()
        {
            return tbxVdcpPortNumber.TextBox.Text;
        }

        private bool ValidatePortNumber(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return false;
            }

            // "0", "65536" and "abc" fail; "1" and "65535" pass.
            if (!int.TryParse(s, out var n) || n < 1 || n > 65535)
            {
                return false;
            }

            return true;
        }

        private void ComboVdcpRemoteTransport_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // A null selection or any transport other than Rs422 or TcpIp disables the port
            // fields; this also runs when SetInitialValue selects a value in code.
            var enable = comboVdcpRemoteTransport.SelectedValue is VdcpRemoteTransport v
             && (v == VdcpRemoteTransport.Rs422 || v == VdcpRemoteTransport.TcpIp);

            tbxVdcpPortNumber.Enabled    = enable;
            lbVdcpPortNumber.Enabled     = enable;
            lbVdcpPortNumberRange.Enabled = enable;
        }

        private void ComboBoxSelectionChangeCommitted(object sender, System.EventArgs e)
        {
            SetApplyButton();
        }

        private void TbxVdcpPortNumber_Click(object sender, System.EventArgs e)
        {
            Operation.Info("FrontPanelConfigMiscAmpVdcpInfoForm::TbxVdcpPortNumber_Click()");

            // The handler is attached only around ShowNumericMode, so OK clicks from keypad
            // sessions opened by other fields do not reach this form.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += TbxVdcpPortNumber_Keypad_OkButtonClicked;

            FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(tbxVdcpPortNumber.TextBox.Text);

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= TbxVdcpPortNumber_Keypad_OkButtonClicked;
        }

        private void TbxVdcpPortNumber_TextChanged(object sender, System.EventArgs e)
        {
            SetApplyButton();
        }

        private void TbxVdcpPortNumber_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelConfigMiscAmpVdcpInfoForm::TbxVdcpPortNumber_Keypad_OkButtonClicked()");

            if (!ValidatePortNumber(e.Text))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.Str_Config_FTP_RegistrationSettingForm_PortNumberInvalid_Message, MessageBoxButtons.OK);
                // Marks the keypad input as rejected after the error popup; the text box keeps its
                // previous port.
                e.Cancel = true;
                return;
            }

            // Writing only a differing value means TextChanged, and with it the Apply button,
            // follows a real port change.
            if (tbxVdcpPortNumber.TextBox.Text != e.Text)
            {
                tbxVdcpPortNumber.TextBox.Text = e.Text;
            }
        }
    }
}

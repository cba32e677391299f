/*
 * Collects the six fields of an FTP server entry in read-only boxes that the front panel keyboard
 * or keypad fills when touched. Show(info) loads an existing entry or defaults, keeps the entry in
 * FtpServerInfo so the duplicate-name check can skip it, and blocks until the popup closes. OK
 * runs Validate and closes only when it returns null; otherwise the first failure's message is
 * shown and the popup stays open. The caller reads the six properties after an OK result.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Cytaria.Config;
using Third.Common;
using CommonResources = Cytaria.Resource.Common.Resources;
using Resources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Registers an FTP server that exports can go to: setting name, host, port (1 to 65535),
    /// directory, user name and password, each typed on the keyboard (the port on the keypad).
    /// OK checks the fields in order and stops at the first one that is not valid; a setting name
    /// must not be used by another registered server.
    /// </summary>
    public class FrontPanelFtpServerRegistrationSettingPopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// Width of the label column; each text box starts 8 pixels after it, at x = 16 + 160 + 8 =
        /// 184.
        /// </summary>
        private const int LABEL_WIDTH = 160;
        /// <summary>
        /// Row n sits at y = 12 + n * 38, so the sixth row (n = 5) spans 202 to 232, above the
        /// buttons at y 266.
        /// </summary>
        private const int ROW_HEIGHT = 38;

        private readonly ObmeZo.CynodorTextBoxWrapCtrl textSettingName;
        private readonly ObmeZo.CynodorTextBoxWrapCtrl textHostName;
        private readonly ObmeZo.CynodorTextBoxWrapCtrl textPortNumber;
        private readonly ObmeZo.CynodorTextBoxWrapCtrl textDirectory;
        private readonly ObmeZo.CynodorTextBoxWrapCtrl textUserName;
        private readonly ObmeZo.CynodorTextBoxWrapCtrl textPassword;

        public FrontPanelFtpServerRegistrationSettingPopupForm()
        {
            ClientSize = new Size(520, 330);

            // The index goes up after each AddRow, so the order of these calls is the order on
            // screen; only the port row (index 2) passes numeric = true and opens the keypad.
            int row = 0;
            textSettingName = AddRow(CommonResources.Str_Config_FTP_RegistrationSettingForm_LabelSettingName, row++, false);
            textHostName = AddRow(CommonResources.Str_Config_FTP_RegistrationSettingForm_LabelHostName, row++, false);
            textPortNumber = AddRow(CommonResources.Str_Config_FTP_RegistrationSettingForm_LabelPortNumber, row++, true);
            textDirectory = AddRow(CommonResources.Str_Config_FTP_RegistrationSettingForm_LabelDirectory, row++, false);
            textUserName = AddRow(CommonResources.Str_Config_FTP_RegistrationSettingForm_LabelUserName, row++, false);
            textPassword = AddRow(CommonResources.Str_Config_FTP_RegistrationSettingForm_LabelPassword, row++, false);
            // Setting this after AddRow still works, because the click handler reads PasswordChar
            // only when the box is touched, so the keyboard masks the password too.
            textPassword.TextBox.PasswordChar = '*';

            var btnOk = NewTextButton(Resources.Str_Button_Ok, new Rectangle(320, 266, 82, 54));
            btnOk.ButtonClicked += btnOk_ButtonClicked;
            var btnCancel = NewTextButton(Resources.Str_Button_Cancel, new Rectangle(418, 266, 82, 54));
            // Cancel skips Validate, so the fields are left as typed and the caller gets
            // DialogResult.Cancel.
            btnCancel.ButtonClicked += (s, e) => CancelClose();
            Controls.AddRange(new Control[] { btnOk, btnCancel });
        }

        /// <summary>
        /// Each property reads and writes the box text directly; no separate copy is kept, so what
        /// the caller reads is exactly what is shown.
        /// </summary>
        public string SettingName { get => textSettingName.TextBox.Text; set => textSettingName.TextBox.Text = value; }

        public string HostName { get => textHostName.TextBox.Text; set => textHostName.TextBox.Text = value; }

        public string PortNumber { get => textPortNumber.TextBox.Text; set => textPortNumber.TextBox.Text = value; }

        public string Directory { get => textDirectory.TextBox.Text; set => textDirectory.TextBox.Text = value; }

        public string UserName { get => textUserName.TextBox.Text; set => textUserName.TextBox.Text = value; }

        public string Password { get => textPassword.TextBox.Text; set => textPassword.TextBox.Text = value; }

        /// <summary>The entry being changed (null for a new one); its own name is not a conflict.</summary>
        public NetworkConfig.FtpServerInfo FtpServerInfo { get; set; }

        /// <summary>Shows the popup on an entry to change, or empty (port 21, directory "/") for a new one.</summary>
        public DialogResult Show(NetworkConfig.FtpServerInfo info)
        {
            // Kept by reference: Validate compares list entries against it with !=, so the entry
            // being edited never conflicts with its own name.
            FtpServerInfo = info;
            SettingName = info?.SettingName ?? "";
            HostName = info?.HostName ?? "";
            // The defaults also apply when an existing entry has a null value, because ?? tests
            // the property as well as info.
            PortNumber = info?.PortNumber ?? "21";
            Directory = info?.Directory ?? "/";
            UserName = info?.UserName ?? "";
            Password = info?.Password ?? "";
            return ShowDialog();
        }

        public void CancelClose()
        {
            // The result is set before the visibility check, so calling this on a popup that is
            // not shown still leaves DialogResult as Cancel.
            DialogResult = DialogResult.Cancel;
            if (Visible)
            {
                Close();
            }
        }

        private string Validate()
        {
            // A name of only spaces, such as "   ", trims to "" and is rejected as empty.
            if (SettingName.Trim() == "")
                return CommonResources.Str_Config_FTP_RegistrationSettingForm_SettingNameEmpty_Message;
            // Matching ignores case under the current culture, so "Studio" conflicts with an
            // existing "STUDIO".
            if (NetworkConfig.Instance.FtpServerInfoList.Any(p => p != FtpServerInfo && string.Equals(p.SettingName, SettingName, StringComparison.CurrentCultureIgnoreCase)))
                return CommonResources.Str_Config_FTP_RegistrationSettingForm_SettingNameConflict_Message;
            if (Uri.CheckHostName(HostName) == UriHostNameType.Unknown)
                return CommonResources.Str_Config_FTP_RegistrationSettingForm_HostNameEmpty_Message;
            // Empty or non-numeric text fails TryParse; "0" and "70000" parse but fall outside 1
            // to 65535, while "21" and "65535" pass.
            if (!int.TryParse(PortNumber, out int port) || port < 1 || 65535 < port)
                return CommonResources.Str_Config_FTP_RegistrationSettingForm_PortNumberInvalid_Message;
            if (Directory == "")
                return CommonResources.Str_Config_FTP_RegistrationSettingForm_DirectoryEmpty_Message;
            if (UserName == "")
                return CommonResources.Str_Config_FTP_RegistrationSettingForm_UserNameEmpty_Message;
            if (Password == "")
                return CommonResources.Str_Config_FTP_RegistrationSettingForm_PasswordEmpty_Message;
            return null;
        }

        private void btnOk_ButtonClicked(object sender, EventArgs e)
        {
            Logger.Operation.Info("FrontPanelFtpServerRegistrationSettingPopupForm::btnOk_ButtonClicked()");
            string message = Validate();
            // On failure DialogResult is left unset and the popup stays open so the field can be
            // corrected.
            if (message != null)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private ObmeZo.CynodorTextBoxWrapCtrl AddRow(string title, int row, bool numeric)
        {
            Controls.Add(NewLabel(title, new Rectangle(16, 12 + row * ROW_HEIGHT, LABEL_WIDTH, 30)));
            var box = NewTextBox(new Rectangle(16 + LABEL_WIDTH + 8, 12 + row * ROW_HEIGHT, 320, 30));
            // The keypad or keyboard opens with the box's current text, and the box is replaced
            // only on OK, so cancelling keeps the old value.
            box.TextBox.Click += (s, e) =>
            {
                var result = numeric ? FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(box.TextBox.Text) : FrontPanelAppForm.AppForm.Keyboard.Show(box.TextBox.Text, box.TextBox.PasswordChar);
                if (result == DialogResult.OK)
                {
                    box.TextBox.Text = numeric ? FrontPanelAppForm.AppForm.Keypad.InputText : FrontPanelAppForm.AppForm.Keyboard.InputText;
                }
            };
            Controls.Add(box);
            return box;
        }
    }
}

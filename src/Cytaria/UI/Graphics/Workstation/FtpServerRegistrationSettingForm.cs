/*
 * Runs a modal dialog that collects one FTP server registration: setting name, host, port,
 * directory, user name and password. Each string property reads and writes its text box directly,
 * so values set before the dialog is shown appear as initial input, and after an OK close the
 * properties return what the user typed. OK runs six validators in a fixed order and stops at the
 * first failure, which shows a warning and keeps the dialog open. Connection Test checks only host
 * and port, then sends a directory-listing request built from the current input and reports the
 * FTP status. Setting names are checked for uniqueness against the shared NetworkConfig list, and
 * FtpServerInfo marks the entry being edited.
 */
using Cytaria.Config;
using System;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    public partial class FtpServerRegistrationSettingForm : CynodorDialogWindow
    {
        /// <summary>
        /// Used only by ValidateSettingName's reference comparison. While it is null, any existing
        /// entry with a matching name counts as a conflict; when it holds the edited entry, that
        /// entry may keep its own name.
        /// </summary>
        Cytaria.Config.NetworkConfig.FtpServerInfo ftpServerInfo;

        public FtpServerRegistrationSettingForm()

        {
            InitializeComponent();

            // The password field masks its input with asterisks.
            this.textWrapPortNumber.TextBox.TextAlign = HorizontalAlignment.Right;
            this.textWrapPassword.TextBox.PasswordChar = '*';

            this.TopMost = true;
            this.ShowInTaskbar = false;

            this.StartPosition = FormStartPosition.CenterParent;
            // The resource strings replace the English texts set in InitializeComponent, so those
            // texts only appear where the constructor has not run.
            this.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_WindowTitle;
            this.labelSettingName.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelSettingName;
            this.labelHostName.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelHostName;
            this.labelPortNumber.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelPortNumber;
            this.labelPortNumberRange.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelPortNumberRange;
            this.labelDirectory.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelDirectory;
            this.labelDirectoryExample.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelDirectoryExample;
            this.labelUserName.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelUserName;
            this.labelPassword.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelPassword;
            this.buttonOK.Text = Resource.Common.Resources.Str_Common_BtnOK;
            this.buttonCancel.Text = Resource.Common.Resources.Str_Common_BtnCancel;
            this.buttonConnectionTest.Text = Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_ButtonConnectionTest;

            // These defaults prefill the port with 21 and the directory with "/". The empty checks
            // for these two fields therefore fail only if the user clears them.
            this.textWrapPortNumber.TextBox.Text = ((ushort)21).ToString();
            this.textWrapDirectory.TextBox.Text = "/";
        }

        private void FtpServerRegistrationSettingForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// None of these properties parses or trims the text. PortNumber stays a string and is
        /// range-checked only inside ValidatePortNumber.
        /// </summary>
        public string SettingName
        {
            set { this.textWrapSettingName.TextBox.Text = value; }
            get { return this.textWrapSettingName.TextBox.Text; }
        }

        public string HostName
        {
            set { this.textWrapHostName.TextBox.Text = value; }
            get { return this.textWrapHostName.TextBox.Text; }
        }

        public string PortNumber
        {
            set { this.textWrapPortNumber.TextBox.Text = value; }
            get { return this.textWrapPortNumber.TextBox.Text; }
        }

        public string Directory
        {
            set { this.textWrapDirectory.TextBox.Text = value; }
            get { return this.textWrapDirectory.TextBox.Text; }
        }

        public string UserName
        {
            set { this.textWrapUserName.TextBox.Text = value; }
            get { return this.textWrapUserName.TextBox.Text; }
        }

        public string Password
        {
            set { this.textWrapPassword.TextBox.Text = value; }
            get { return this.textWrapPassword.TextBox.Text; }
        }

        public Cytaria.Config.NetworkConfig.FtpServerInfo FtpServerInfo
        {
            set { this.ftpServerInfo = value; }
            get { return ftpServerInfo; }
        }



        /// <summary>
        /// The call order decides which warning the user sees: with both the name and the host
        /// empty, only the setting-name message appears. buttonOK has no DialogResult in the
        /// designer, and the Enter key (through AcceptButton) also reaches this handler. So the
        /// form closes only when the code sets OK after every check passes.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if(!ValidateSettingName())
            { return; }

            if(!ValidateHostName())
            { return; }

            if(!ValidatePortNumber())
            { return; }

            if(!ValidateDirectory())
            { return; }

            if(!ValidateUserName())
            { return; }

            if(!ValidatePassword())
            { return; }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// This handler also runs for the Escape key, because the button is the form's
        /// CancelButton.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Setting name, directory, user name and password are not validated here. Empty
        /// credentials are passed to the request unchanged.
        /// </summary>
        private void buttonConnectionTest_Click(object sender, EventArgs e)
        {
            if(!ValidateHostName())
            { return; }

            if(!ValidatePortNumber())
            { return; }

            string dir = this.Directory.TrimStart('/');

            if(dir != string.Empty && ! dir.EndsWith("/")){ dir = dir + "/"; }

            string directoryListRawData;
            System.Net.FtpStatusCode statusCode;
            string description;

            // The outcome comes back only through the three out parameters, which are then read
            // without further checks.
            AfxGetApp.Ftp.GetFtpDirectoryListRawData(string.Format("ftp://{0}:{1}/{2}", this.HostName, this.PortNumber, dir),
                                                                                                             this.UserName,
                                                                                                             this.Password,
                                                                                                             out directoryListRawData,
                                                                                                             out statusCode,
                                                                                                             out description);

            // Only ClosingData (226) counts as success. Any other code, including other positive
            // replies, goes to the failure branch.
            if(statusCode == System.Net.FtpStatusCode.ClosingData)
            {
                string message = Resource.Common.Resources.Str_FTP_Connection_Success_Message;

                ObmeZo.CynodorMessageDialogWindow dlg = new ObmeZo.CynodorMessageDialogWindow();
                dlg.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string message = Resource.Common.Resources.Str_FTP_Connection_Failure_Message;

                // When the status is zero and the description is null, no server response came
                // back, so only the generic failure text is shown. Otherwise the numeric code and
                // the description (an empty string if null) are appended after a blank line.
                if(statusCode != 0 || description != null)
                {
                    message += "\r\n\r\n";
                    message += string.Format(Resource.Common.Resources.Str_FTP_Connection_Response_Message, (int)statusCode, description ?? "");
                }

                ObmeZo.CynodorMessageDialogWindow dlg = new ObmeZo.CynodorMessageDialogWindow();
                dlg.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        /// <summary>
        /// An empty name fails first. The name is then matched against every registered setting
        /// without regard to case, so "Server A" conflicts with an existing "server a".
        /// </summary>
        private bool ValidateSettingName()
        {
            if (SettingName == string.Empty)
            {
                ObmeZo.CynodorMessageDialogWindow dlg1 = new ObmeZo.CynodorMessageDialogWindow();
                dlg1.Show(Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_SettingNameEmpty_Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // Find returns the first match or null. Because the match ignores case, duplicates
            // that differ only in case resolve to whichever comes first in the list.
            Cytaria.Config.NetworkConfig.FtpServerInfo existing = Cytaria.Config.NetworkConfig.Instance.FtpServerInfoList.Find(
                p => string.Equals(p.SettingName, this.SettingName, StringComparison.CurrentCultureIgnoreCase));

            // The comparison is by reference, so the edited entry is exempt only if FtpServerInfo
            // holds the same object instance that is in the list, not a copy of it.
            if (existing != null && !object.ReferenceEquals(existing, this.FtpServerInfo))
            {
                ObmeZo.CynodorMessageDialogWindow dlg1 = new ObmeZo.CynodorMessageDialogWindow();
                dlg1.Show(Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_SettingNameConflict_Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private bool ValidateHostName()
        {
            // Uri.CheckHostName accepts DNS-style names and IPv4 or IPv6 addresses; a value such
            // as "my host", which contains a space, yields Unknown. Empty and malformed hosts both
            // show the same message.
            if(HostName == string.Empty || Uri.CheckHostName(this.HostName) == UriHostNameType.Unknown)
            {
                ObmeZo.CynodorMessageDialogWindow dlg = new ObmeZo.CynodorMessageDialogWindow();
                dlg.Show(Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_HostNameEmpty_Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            return true;
        }

        private bool ValidatePortNumber()
        {
            bool success = true;

            if(PortNumber == string.Empty)
            {
                success = false;
            }
            else
            {
                int portNumber = 0;

                // Both empty and non-numeric input share one warning. For example, "21" passes,
                // while "0", "65536" and "2x" fail.
                if(int.TryParse(this.PortNumber, out portNumber) == false || portNumber < 1 || 65535 < portNumber)
                {
                    success = false;
                }
            }

            if(success == false)
            {
                ObmeZo.CynodorMessageDialogWindow dlg = new ObmeZo.CynodorMessageDialogWindow();
                dlg.Show(Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_PortNumberInvalid_Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

            return success;
        }

        private bool ValidateDirectory()
        {
            // This and the two validators below test only for an exactly empty string, so input
            // made only of spaces passes.
            if(Directory == string.Empty)
            {
                ObmeZo.CynodorMessageDialogWindow dlg = new ObmeZo.CynodorMessageDialogWindow();
                dlg.Show(Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_DirectoryEmpty_Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            return true;
        }

        private bool ValidateUserName()
        {
            if(UserName == string.Empty)
            {
                ObmeZo.CynodorMessageDialogWindow dlg = new ObmeZo.CynodorMessageDialogWindow();
                dlg.Show(Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_UserNameEmpty_Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            return true;
        }

        private bool ValidatePassword()
        {
            if(Password == string.Empty)
            {
                ObmeZo.CynodorMessageDialogWindow dlg = new ObmeZo.CynodorMessageDialogWindow();
                dlg.Show(Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_PasswordEmpty_Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            return true;
        }
    }
}

/*
 * Collects a drive letter, a shared folder path and optional logon credentials, then maps the
 * drive when OK is pressed. The constructor fills the letter list with free drives only and
 * preselects the last one. buttonOK_Click checks the folder with IsValidRemotePath, calls
 * NetworkDriveFunc.ConnectDriveMap and keeps its result in MappedDrive before closing with OK.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// Add dialog of the network drive config page: a free drive letter, the shared folder
    /// (\\server\share[\folder]) and the account to log on with. OK maps the drive
    /// (NetworkDriveFunc.ConnectDriveMap); the page lists it afterwards whether or not it
    /// connected.
    /// </summary>
    public partial class NetworkDriveSettingForm : CynodorDialogWindow
    {
        /// <summary>
        /// The path needs two leading backslashes, a server name that does not start with
        /// whitespace, then a share and optional folders, with an optional trailing backslash. For
        /// example, \\srv\share\docs\ matches, but \\srv alone does not.
        /// </summary>
        private static readonly Regex UncPattern = new Regex(@"^\\\\[^\\/:*?""<>|\s][^\\/:*?""<>|]*\\[^\\/:*?""<>|]+(\\[^\\/:*?""<>|]+)*\\?$");

        public NetworkDriveSettingForm()
        {
            InitializeComponent();
            Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_NetworkDrive_MapDialog_Title);
            labelDrive.Text = GuiHelper.AddLabelChar(Resources.Str_Config_NetworkDrive_MapDialog_Drive);
            labelFolder.Text = GuiHelper.AddLabelChar(Resources.Str_Config_NetworkDrive_MapDialog_Folder);
            labelFolderExample.Text = Resources.Str_Config_NetworkDrive_MapDialog_FolderExample;
            checkReconnect.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_NetworkDrive_MapDialog_checkReconnect);
            labelUserName.Text = GuiHelper.AddLabelChar(Resources.Str_Config_NetworkDrive_LogonDialog_UserName);
            labelPassword.Text = GuiHelper.AddLabelChar(Resources.Str_Config_NetworkDrive_LogonDialog_Password);
            buttonOK.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnCancel);
            textWrapPassword.TextBox.UseSystemPasswordChar = true;

            comboDrive.Items.Clear();
            foreach (var item in NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.AvailableDriveOnly))
                comboDrive.Items.Add(item.Drive);
            // Mappings usually take the last free letter (Z: first), as Windows proposes.
            if (comboDrive.Items.Count > 0)
                comboDrive.SelectedIndex = comboDrive.Items.Count - 1;
            checkReconnect.Checked = true;
        }

        /// <summary>The drive mapped by OK, or null.</summary>
        public NetworkDriveFunc.ConnectDriveInfo MappedDrive { get; private set; }

        /// <summary>Whether a folder is a shared folder path (\\server\share[\folder...]).</summary>
        public static bool IsValidRemotePath(string path)
        {
            // Null or empty is rejected before the match. Surrounding spaces are trimmed, so "
            // \\srv\share " passes.
            return !string.IsNullOrEmpty(path) && UncPattern.IsMatch(path.Trim());
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var drive = comboDrive.SelectedItem as string;
            var folder = textWrapFolder.TextBox.Text.Trim();
            // This is set on every click, so a corrected path clears the error frame. With no
            // letter selected or an invalid path, the dialog stays open.
            textWrapFolder.ShowErrorDraw = !IsValidRemotePath(folder);
            if (string.IsNullOrEmpty(drive) || textWrapFolder.ShowErrorDraw)
                return;
            var user = textWrapUserName.TextBox.Text;
            var password = textWrapPassword.TextBox.Text;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The trailing backslash is stripped, so \\srv\share\ is passed as \\srv\share. An
                // empty user name or password is passed as null.
                MappedDrive = NetworkDriveFunc.ConnectDriveMap(drive, folder.TrimEnd('\\'),
                    string.IsNullOrEmpty(user) ? null : user, string.IsNullOrEmpty(password) ? null : password);
            }
            finally
            {
                // The cursor is restored even if mapping throws. The exception then propagates and
                // DialogResult stays unset.
                Cursor.Current = Cursors.Default;
            }
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

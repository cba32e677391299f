/*
 * Lets the user pick a drive letter and a network folder through other popups instead of typing
 * them. Show fills the drive box with the first entry returned for AvailableDriveOnly, clears the
 * folder box, and blocks modally. Clicks on either read-only box open the app-wide drive or folder
 * selection popup, and the box takes the pick only when that popup returns OK. Cancel sets
 * DialogResult.Cancel before closing, so ShowDialog reports it.
 */
using System.Linq;
using System.Windows.Forms;

using static Third.Common.Logger;

using Cytaria.UI.Graphics.FrontPanel.Properties;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
	public partial class FrontPanelNetworkDriveSettingPopupForm : FrontPanelPopupForm
	{

		private readonly string strFolderSelectionNetworkFolder = string.Empty;

		public FrontPanelNetworkDriveSettingPopupForm()
		{
			InitializeComponent();
			InitializeText();
			InitializeFont();

			// With both boxes read-only, their text changes only through Show and the Click
			// handlers wired below.
			this.tbxDrive.TextBox.ReadOnly = true;
			this.tbxFolderPath.TextBox.ReadOnly = true;
			this.tbxDrive.TextBox.Click += new System.EventHandler(this.tbxDrive_TextBox_Click);
			this.tbxFolderPath.TextBox.Click += new System.EventHandler(this.tbxFolderPath_TextBox_Click);
		}

		private void InitializeFont()
		{
		}

		private void InitializeText()
		{
		}

		public DialogResult Show()
		{
			// FirstOrDefault gives null when the list is empty, and the drive box is then left
			// blank.
			NetworkDriveItem networkFolderItem = NetworkDriveFunc.GetNetworkDriveList(NETDRIVE_GETTYPE.AvailableDriveOnly).FirstOrDefault();
			this.tbxDrive.TextBox.Text = networkFolderItem != null ? networkFolderItem.Drive : string.Empty;
			this.tbxFolderPath.TextBox.Text = string.Empty;
			return base.ShowDialog();
		}

		public void Close()
		{
			// The Visible guard makes a call on a hidden form do nothing. The cast reaches
			// Form.Close, since this method hides it and calling Close here would recurse.
			if (this.Visible)
			{
				((Form)this).Close();
			}
		}

		public void CancelClose()
		{
			// Setting DialogResult before Close makes the pending ShowDialog return Cancel.
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnOk_ButtonClicked(object sender, System.EventArgs e)
		{
			Operation.Info("FrontPanelNetworkDriveSettingPopupForm::btnOk_ButtonClicked");
		}

		private void btnCancel_ButtonClicked(object sender, System.EventArgs e)
		{
			Operation.Info("FrontPanelNetworkDriveSettingPopupForm::btnCancel_ButtonClicked");

			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void tbxDrive_TextBox_Click(object sender, System.EventArgs e)
		{
			Operation.Info("FrontPanelNetworkDriveSettingPopupForm::tbxDrive_TextBox_Click()");

			// The current drive text is passed in. On any result other than OK, the box keeps its
			// old value.
			if (FrontPanelAppForm.AppForm.DriveSelectionPopup.Show(this.tbxDrive.TextBox.Text) == DialogResult.OK)
			{
				this.tbxDrive.TextBox.Text = FrontPanelAppForm.AppForm.DriveSelectionPopup.SelectedDrive;
			}
		}

		private void tbxFolderPath_TextBox_Click(object sender, System.EventArgs e)
		{
			Operation.Info("FrontPanelNetworkDriveSettingPopupForm::tbxFolderPath_TextBox_Click()");

			// The folder popup opens in MyNetwork mode from the same readonly start value on every
			// click.
			if (FrontPanelAppForm.AppForm.FolderSelectionPopup.Show(this.strFolderSelectionNetworkFolder, FrontPanelFolderSelectionPopupForm.FolderType.MyNetwork) == DialogResult.OK)
			{
				this.tbxFolderPath.TextBox.Text = FrontPanelAppForm.AppForm.FolderSelectionPopup.CurrentFolderPath;
			}
		}
	}
}

/*
 * A modal popup that lists the removable drives reporting ready and ejects the selected one. The
 * Load handler, and every removal attempt the user confirms, rebuild the list through
 * SetDriveList, which also turns the Remove button off when nothing is listed. btnRemove_Click
 * takes the drive letter from the selected item text and asks for Yes/No confirmation in a message
 * popup. It then ejects the volume, ejects the device as well if the drive still reports ready,
 * and shows success or failure in the same popup.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Common;
using Third.Common.Application;
using DevConLib;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelRemoveDeviceForm : FrontPanelPopupForm
    {
        /// <summary>
        /// InitializeComponent runs first, because InitializeText then replaces the designer
        /// captions "Remove" and "Close" with resource strings.
        /// </summary>
        public FrontPanelRemoveDeviceForm()
        {
            InitializeComponent();

            InitializeFont();

            InitializeText();
        }

        void InitializeFont()
        {
            btnRemove.Font = FrontPanelFontManager.RemoveDevicePopupRemoveButtonFont;
            btnClose.Font = FrontPanelFontManager.RemoveDevicePopupCloseButtonFont;
        }

        void InitializeText()
        {
            btnRemove.Text = Resources.Str_RemoveDevice_BtnRemove;
            btnClose.Text = Resources.Str_Common_BtnClose;
        }

        public DialogResult Show()
        {
            DialogResult result = ShowDialog();
            return result;
        }

        /// <summary>
        /// Hides Form.Close; the cast reaches the base method. It is forwarded only while the form
        /// is visible, so calling it again does nothing.
        /// </summary>
        public void Close()
        {
            if (Visible == true)
            {
                ((Form)this).Close();
            }
        }

        public void CancelClose()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region fp control processing

        private void FrontPanelRemoveDeviceForm_Load(object sender, EventArgs e)
        {
            SetDriveList();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelRemoveDeviceForm::btnRemove_Click()");
            string selectedText = "";
            string driveLetter = "";
            try
            {
                // SetDriveList builds each item as DriveInfo.Name followed by the volume label in
                // brackets, e.g. "E:\(DATA)", so the first character is the drive letter. Any
                // exception while reading the selection abandons the click without a message.
                selectedText = listRemove.GetItemText(this.listRemove.SelectedIndex);
                if (selectedText == null || selectedText.Length < 1)
                {
                    return;
                }
                driveLetter = selectedText.Substring(0, 1);
                if (driveLetter.Length < 1)
                {
                    return;
                }
            }

            catch
            {
                return;
            }

            FrontPanelMessagePopupForm popupForm = new FrontPanelMessagePopupForm();

            string msgText = string.Format(Cytaria.Resource.Common.Resources.Str_RemoveDevice_MsgRemove, driveLetter);
            DialogResult ret = popupForm.Show(msgText, MessageBoxButtons.YesNo);

            if (ret == DialogResult.Yes)
            {
                Third.Common.Logger.Operation.Info("Remove device executing. drive:" + driveLetter);

                // A non-negative EjectVolume result counts as success. If the drive is still
                // listed as ready afterwards, EjectDevice is also called and its result replaces
                // the first one, so the reported outcome comes from the last call made.
                DevCon dc = new DevCon();
                int result = dc.EjectVolume(driveLetter);
                if (result >= 0 &&
                    DriveList.RemovableDrives.Any(di => di.Name == $"{driveLetter}:\\" && di.IsReady))
                {
                    result = dc.EjectDevice(driveLetter);
                }

                if (result >= 0)
                {
                    string succesMessage = string.Format("EjectVolume succeeded. ret({0})", result);
                    Third.Common.Logger.Process.Info(succesMessage);

                    msgText = string.Format(Cytaria.Resource.Common.Resources.Str_RemoveDevice_MsgSucceeded, driveLetter);
                    ret = popupForm.Show(msgText, MessageBoxButtons.OK);
                }
                else
                {
                    string failedMessage = string.Format("EjectVolume failed. ret({0})", result);
                    Third.Common.Logger.Process.Error(failedMessage);

                    msgText = string.Format(Cytaria.Resource.Common.Resources.Str_RemoveDevice_MsgFailed, driveLetter);
                    ret = popupForm.Show(msgText, MessageBoxButtons.OK);
                }

                // The list is rebuilt after success and after failure alike, so an ejected drive
                // disappears and Remove is turned off once no drives remain.
                SetDriveList();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelRemoveDeviceForm::btnClose_Click()");
            Close();
        }

        /// <summary>
        /// If an exception occurs it is only written to Trace. The list may then be left partly
        /// filled, and the Remove button keeps whatever enabled state it had before.
        /// </summary>
        private void SetDriveList()
        {
            try
            {
                listRemove.ClearItems();
                foreach (System.IO.DriveInfo driveInfo in DriveList.RemovableDrives.Where((System.IO.DriveInfo di) => di.IsReady))
                {
                    listRemove.AddItem(new FrontPanelCtrl.FpListBoxItem($"{driveInfo.Name}({driveInfo.VolumeLabel})", 0, null));
                }

                if (listRemove.ItemCount < 1)
                {
                    btnRemove.Enabled = false;
                }
                else
                {
                    btnRemove.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("SetDriveList:" + ex.Message);
            }
        }

        #endregion
    }
}

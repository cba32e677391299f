/*
 * Collects one address for the backup target list. The trimmed text in the box is parsed by
 * WsSyncBackupMainForm.GetIPAddress. CheckInput gates both buttons, so the connection test and Add
 * each see a parsed, non-null address. The test hands that address to the owning main form's
 * TryConnect. Add only closes the dialog with OK, and the caller then reads the address back
 * through GetInputIPAddress.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using ObmeZo;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup
{
    /// <summary>
    /// Add / Change dialog of the backup target list: one IPv4 address, with a button testing
    /// the connection through the backup main form. Add (OK) refuses an empty or invalid address.
    /// </summary>
    public partial class WsSyncBackupAddForm : CynodorDialogWindow
    {
        /// <summary>
        /// May be null; in that case the test button is disabled and the test call is skipped,
        /// because the test can only run through this form.
        /// </summary>
        private readonly WsSyncBackupMainForm m_mainForm;

        public WsSyncBackupAddForm(WsSyncBackupMainForm mainForm)
        {
            InitializeComponent();
            m_mainForm = mainForm;
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Resources.Str_SyncBackup_WsSyncBackupAddForm_WindowTitle;
            labelIPAddress.Text = GuiHelper.AddLabelChar(Resources.Str_SyncBackup_WsSyncBackupAddForm_LabelIPAddress);
            buttonConnectTest.Text = Resources.Str_SyncBackup_WsSyncBackupAddForm_ButtonConnectTest;
            buttonAdd.Text = Resources.Str_SyncBackup_WsSyncBackupAddForm_ButtonAdd;
            buttonCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            buttonConnectTest.Enabled = m_mainForm != null;
        }

        /// <summary>The address typed, or null when it is not a valid address.</summary>
        public IPAddress GetInputIPAddress()
        {
            return WsSyncBackupMainForm.GetIPAddress(textWrapIPAddress.TextBox.Text.Trim());
        }

        /// <summary>Puts an address in the box (Change).</summary>
        public void SetInputIPAddress(string ipAddress)
        {
            textWrapIPAddress.TextBox.Text = ipAddress ?? string.Empty;
        }

        /// <summary>Shows the message for a bad input; true when the input is good.</summary>
        private bool CheckInput()
        {
            string message = null, caption = null;
            // The blank check comes first, so "   " gets the no-input message while "abc" falls
            // through to the invalid-address message.
            if (string.IsNullOrWhiteSpace(textWrapIPAddress.TextBox.Text))
            {
                message = Resources.Str_SyncBackup_WsSyncBackupAddForm_NoInputIPAddress_Message;
                caption = Resources.Str_SyncBackup_WsSyncBackupAddForm_NoInputIPAddress_Caption;
            }
            else if (GetInputIPAddress() == null)
            {
                message = Resources.Str_SyncBackup_WsSyncBackupAddForm_NoValidIPAddress_Message;
                caption = Resources.Str_SyncBackup_WsSyncBackupAddForm_NoValidIPAddress_Caption;
            }
            // The message stays null only when both checks passed.
            if (message == null)
                return true;
            new CynodorMessageDialogWindow().Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void buttonConnectTest_Click(object sender, EventArgs e)
        {
            Operation.Info("WsSyncBackupAddForm::buttonConnectTest_Click()");
            if (!CheckInput())
                return;
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                // CheckInput has just passed, so this parse gives a non-null address.
                m_mainForm?.TryConnect(GetInputIPAddress(), true);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Operation.Info("WsSyncBackupAddForm::buttonAdd_Click()");
            if (!CheckInput())
                return;
            // Setting DialogResult closes the modal dialog; the typed address is not stored, so
            // the caller must read it through GetInputIPAddress.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

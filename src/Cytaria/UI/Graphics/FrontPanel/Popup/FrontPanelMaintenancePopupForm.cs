/*
 * Asks for the maintenance password before accepting a switch into maintenance mode. The typed
 * password is kept in a private field, and the read-only box shows it masked. OK compares that
 * field with SwitchBootMode.MaintePassword and closes with OK only on a match; a mismatch shows a
 * message and keeps the popup open. Show clears the field and the box each time, so nothing typed
 * earlier carries into the next showing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Third.Common.Application;
using static Third.Common.Logger;
using Resources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Asks before the machine restarts into maintenance mode: OK is accepted only with the
    /// maintenance password, which is typed on the front panel keyboard.
    /// </summary>
    public class FrontPanelMaintenancePopupForm : FrontPanelPopupForm
    {
        private readonly ObmeZo.CynodorTextBoxWrapCtrl tbxPassword;
        private readonly FrontPanelCtrl.FpImageButtonCtrl btnOk;
        private readonly FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        /// <summary>
        /// OK checks this field, not the box text; tbxPassword_Click keeps the two equal by writing
        /// both at once.
        /// </summary>
        private string password = "";

        public FrontPanelMaintenancePopupForm()
        {
            ClientSize = new Size(500, 240);

            var lblMessage = NewLabel(Resources.Str_SwitchMaintePopup_MainMessage, new Rectangle(20, 16, 460, 80));
            lblMessage.Font = FrontPanelFontManager.MaintenancePopupMessageFont;
            lblMessage.TextAlign = ContentAlignment.TopLeft;
            var lblPassword = NewLabel(Resources.Str_SwitchMaintePopup_PasswordTitle, new Rectangle(20, 110, 150, 30));
            lblPassword.Font = FrontPanelFontManager.MaintenancePopupPasswordTitleFont;
            tbxPassword = NewTextBox(new Rectangle(180, 110, 300, 30));
            tbxPassword.TextBox.Font = FrontPanelFontManager.MaintenancePopupPasswordFont;
            tbxPassword.TextBox.PasswordChar = '*';
            tbxPassword.TextBox.Click += tbxPassword_Click;

            btnOk = NewTextButton(Resources.Str_Button_Ok, new Rectangle(300, 172, 82, 54));
            btnOk.Font = FrontPanelFontManager.MaintenancePopupOkButtonFont;
            btnOk.ButtonClicked += btnOk_ButtonClicked;
            btnCancel = NewTextButton(Resources.Str_Button_Cancel, new Rectangle(398, 172, 82, 54));
            btnCancel.Font = FrontPanelFontManager.MaintenancePopupCancelButtonFont;
            btnCancel.ButtonClicked += (s, e) => CancelClose();

            Controls.AddRange(new Control[] { lblMessage, lblPassword, tbxPassword, btnOk, btnCancel });
        }

        public DialogResult Show()
        {
            // Both are cleared so a password entered at an earlier showing cannot pass OK.
            password = "";
            tbxPassword.TextBox.Text = "";
            return ShowDialog();
        }

        public void CancelClose()
        {
            // The result is set even when the popup is not visible, so a caller can cancel it
            // before or after showing.
            DialogResult = DialogResult.Cancel;
            if (Visible)
            {
                Close();
            }
        }

        private void tbxPassword_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelMaintenancePopupForm::tbxPassword_Click()");
            // The keyboard starts from the current password, masked with '*'; cancelling it leaves
            // both the field and the box unchanged.
            if (FrontPanelAppForm.AppForm.Keyboard.Show(password, '*') == DialogResult.OK)
            {
                password = FrontPanelAppForm.AppForm.Keyboard.InputText;
                tbxPassword.TextBox.Text = password;
            }
        }

        private void btnOk_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelMaintenancePopupForm::btnOk_ButtonClicked()");
            // The string != comparison is exact and case-sensitive, so a password differing only
            // in case is refused.
            if (password != SwitchBootMode.MaintePassword)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.Str_Mainte_WrongPassword, MessageBoxButtons.OK);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

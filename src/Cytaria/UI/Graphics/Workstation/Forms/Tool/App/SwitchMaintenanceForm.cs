using System;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using static Third.Common.Logger;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.App
{
    /// <summary>
    /// System > Maintenance: asks for the maintenance password (SwitchBootMode.MaintePassword)
    /// and says the system restarts into maintenance mode. OK with the right password closes
    /// with OK (the caller switches the boot mode and restarts); a wrong one shows a message and
    /// keeps the dialog open.
    /// </summary>
    public partial class SwitchMaintenanceForm : CynodorDialogWindow
    {
        public SwitchMaintenanceForm()
        {
            InitializeComponent();
            Text = WorkstationResources.Str_SwitchMaintenanceForm_WindowTitle;
            labelMessage.Text = WorkstationResources.Str_MainteReboot_Message;
            labelPassword.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_SwitchMaintenanceForm_LabelPasswordPrompt);
            buttonOK.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnCancel);
            textWrapPassword.TextBox.UseSystemPasswordChar = true;
        }

        /// <summary>Whether a typed password is the maintenance password.</summary>
        public static bool IsValidPassword(string input)
        {
            var expected = SwitchBootMode.MaintePassword;
            return expected != null && string.Equals(input ?? string.Empty, expected, StringComparison.Ordinal);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            textWrapPassword.TextBox.Focus();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Operation.Info("SwitchMaintenanceForm::buttonOK_Click()");
            if (!IsValidPassword(textWrapPassword.TextBox.Text))
            {
                new CynodorMessageDialogWindow().Show(WorkstationResources.Str_Mainte_WrongPassword,
                    WorkstationResources.Str_Mainte_ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textWrapPassword.TextBox.SelectAll();
                textWrapPassword.TextBox.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

/*
 * Provides a popup for entering a username and password, where both text boxes are read-only and
 * are edited only through the front panel's shared on-screen keyboard. Clicking a box attaches a
 * handler to the keyboard's OkButtonClicked event, shows the keyboard with the current text, then
 * detaches the handler. That handler writes the keyed text back and re-runs validation to decide
 * whether OK is enabled. Validation checks the pair with NetworkConfig against InvalidUsers and
 * also rejects a pair that still equals the values last assigned through the UserName and Password
 * setters. OK starts disabled, so callers set the initial values and InvalidUsers before showing
 * the form and read the properties after DialogResult.OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.UI.Graphics.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public class FrontPanelUserAccountsInputForm : FrontPanelPopupForm
    {
        #region PublicProperty

        /// <summary>
        /// Username of the account.
        /// </summary>
        public string UserName
        {
            // The getter trims surrounding whitespace, while the Password getter returns the text
            // as entered.
            get { return tbxUserName.TextBox.Text.Trim(); }
            set
            {
                // The chained assignment also records the value as the baseline that
                // ValidateUserPassword compares against, so a value set here counts as unchanged
                // and keeps OK disabled.
                this.tbxUserName.TextBox.Text = this.m_iniUsername = value;
            }
        }

        /// <summary>
        /// Password of the account.
        /// </summary>
        public string Password
        {
            get { return this.tbxPassword.TextBox.Text; }
            set
            {
                // As with UserName, this also stores the baseline used to detect an unchanged
                // pair.
                this.tbxPassword.TextBox.Text = this.m_iniPassword = value;
            }
        }

        #endregion PublicProperty

        #region PublicField

        /// <summary>
        /// List of FTP account that is already in use.
        /// </summary>
        public IEnumerable<string> InvalidUsers = new List<string>();

        #endregion PublicField

        #region PrivateField
        /// <summary>
        /// Holds initial username.
        /// </summary>
        private string m_iniUsername;

        /// <summary>
        /// Holds initial password.
        /// </summary>
        private string m_iniPassword;
        #endregion PrivateField

        #region =============== Constructor ===============
        /// <summary>
        /// Initializes a new instance of the user accounts input form class.
        /// </summary>
        public FrontPanelUserAccountsInputForm()
        {
            this.InitializeComponent();
            this.InitializeFont();
            this.InitializeText();
            // The same mask character is passed to the keyboard in tbxPassword_Click, so the
            // password stays hidden while it is being edited.
            this.tbxPassword.TextBox.PasswordChar = NetworkConfig.Instance.PasswordChar;

            // With ReadOnly set, typing into the boxes is blocked, but Click still fires and opens
            // the on-screen keyboard.
            this.tbxUserName.TextBox.ReadOnly = true;
            this.tbxPassword.TextBox.ReadOnly = true;

            this.tbxUserName.TextBox.Click += this.tbxUserName_Click;
            this.tbxPassword.TextBox.Click += this.tbxPassword_Click;

            // Focus is moved off the boxes whenever they receive it (see TextBox_GotFocus).
            this.tbxUserName.TextBox.GotFocus += this.TextBox_GotFocus;
            this.tbxPassword.TextBox.GotFocus += this.TextBox_GotFocus;
        }
        #endregion

        #region TG operation
        private void InitializeFont()
        {
            this.btnOk.Font = FrontPanelFontManager.UserAccountsInputForm_OkButtonFont;
            this.btnCancel.Font = FrontPanelFontManager.UserAccountsInputForm_CancelButtonFont;

            this.lblUserNameTitle.Font = FrontPanelFontManager.UserAccountsInputForm_labelUserNameFont;
            this.tbxUserName.Font = FrontPanelFontManager.UserAccountsInputForm_textUserNameFont;
            this.lblPasswordTitle.Font = FrontPanelFontManager.UserAccountsInputForm_labelPasswordFont;
            this.tbxPassword.Font = FrontPanelFontManager.UserAccountsInputForm_textPasswordFont;
        }

        private void InitializeText()
        {
            this.btnOk.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            this.btnCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;

            this.lblUserNameTitle.Text = Cytaria.Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelUserName;
            this.lblPasswordTitle.Text = Cytaria.Resource.Common.Resources.Str_Config_FTP_RegistrationSettingForm_LabelPassword;
        }

        /// <summary>
        /// Check if user-password combination is valid.
        /// </summary>
        /// <returns>True if valid, false otherwise.</returns>
        private bool ValidateUserPassword()
        {
            string uname = this.tbxUserName.TextBox.Text.Trim();
            string passwd = this.tbxPassword.TextBox.Text;

            // InvalidUsers is copied into an array on each call, so callers can replace the
            // sequence at any time before editing.
            if (!NetworkConfig.Instance.ValidateUserPassword(uname, passwd, this.InvalidUsers.ToArray()))
            {
                return false;
            }

            // An edit that restores both original values disables OK again. For example, after
            // editing the name from "ftp1" to "ftp2" and back to "ftp1" with the same password,
            // the method returns false.
            if (uname == this.m_iniUsername && passwd == this.m_iniPassword)
            {
                return false;
            }

            return true;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelUserAccountsInputForm::btnOk_Click()");

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelUserAccountsInputForm::btnCancel_Click()");

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void tbxUserName_Click(object sender, System.EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelUserAccountsInputForm::tbxUserName_Click()");

            // The handler is attached only for the duration of the Show call and removed right
            // after it, so keyboard results meant for other fields never reach this box.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += this.tbxUserName_Keyboard_OkButtonClicked;

            FrontPanelAppForm.AppForm.Keyboard.Show(this.tbxUserName.TextBox.Text);

            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= this.tbxUserName_Keyboard_OkButtonClicked;
        }

        private void tbxUserName_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelUserAccountsInputForm::tbxUserName_Keyboard_OkButtonClicked");

            this.tbxUserName.TextBox.Text = e.Text;
            // This and the password handler are the only places that enable OK, and it is
            // re-evaluated after every keyboard edit.
            this.btnOk.Enabled = this.ValidateUserPassword();
        }

        private void tbxPassword_Click(object sender, System.EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelUserAccountsInputForm::tbxPassword_Click()");

            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += this.tbxPassword_Keyboard_OkButtonClicked;

            // The second argument makes the keyboard mask its input with the same character as the
            // box.
            FrontPanelAppForm.AppForm.Keyboard.Show(this.tbxPassword.TextBox.Text, NetworkConfig.Instance.PasswordChar);

            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= this.tbxPassword_Keyboard_OkButtonClicked;
        }

        private void tbxPassword_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelUserAccountsInputForm::tbxPassword_Keyboard_OkButtonClicked");

            this.tbxPassword.TextBox.Text = e.Text;
            this.btnOk.Enabled = this.ValidateUserPassword();
        }

        private void TextBox_GotFocus(object sender, System.EventArgs e)
        {
            // Pushing focus to the label keeps the caret out of the read-only boxes, so a box
            // never shows as the active editor.
            this.lblUserNameTitle.Focus();
        }
        #endregion

        #region Windows Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer code never assigns components, so it stays null here unless something
            // else sets it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.tbxPassword = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.tbxUserName = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblPasswordTitle = new ObmeZo.CynodorLabelCtrl();
            this.lblUserNameTitle = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnOk.Enabled = false;
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(372, 98);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 35;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(460, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 36;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbxPassword
            // 
            this.tbxPassword.Location = new System.Drawing.Point(275, 60);
            this.tbxPassword.Name = "textPassword";
            this.tbxPassword.Padding = new System.Windows.Forms.Padding(4);
            this.tbxPassword.Size = new System.Drawing.Size(260, 24);
            this.tbxPassword.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.tbxPassword.TabIndex = 32;
            // 
            // tbxUserName
            // 
            this.tbxUserName.Location = new System.Drawing.Point(275, 25);
            this.tbxUserName.Name = "textUserName";
            this.tbxUserName.Padding = new System.Windows.Forms.Padding(4);
            this.tbxUserName.Size = new System.Drawing.Size(260, 24);
            this.tbxUserName.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.tbxUserName.TabIndex = 31;
            // 
            // lblPasswordTitle
            // 
            this.lblPasswordTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPasswordTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblPasswordTitle.Location = new System.Drawing.Point(25, 60);
            this.lblPasswordTitle.Name = "labelPassword";
            this.lblPasswordTitle.Size = new System.Drawing.Size(244, 24);
            this.lblPasswordTitle.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.lblPasswordTitle.TabIndex = 28;
            this.lblPasswordTitle.Text = "Password :";
            this.lblPasswordTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserNameTitle
            // 
            this.lblUserNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblUserNameTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblUserNameTitle.Location = new System.Drawing.Point(25, 25);
            this.lblUserNameTitle.Name = "labelUserName";
            this.lblUserNameTitle.Size = new System.Drawing.Size(244, 24);
            this.lblUserNameTitle.SkinGetMode = ObmeZo.SkinGetType.Normal;
            this.lblUserNameTitle.TabIndex = 27;
            this.lblUserNameTitle.Text = "User Name :";
            this.lblUserNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrontPanelUserAccountsInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 170);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbxPassword);
            this.Controls.Add(this.tbxUserName);
            this.Controls.Add(this.lblPasswordTitle);
            this.Controls.Add(this.lblUserNameTitle);
            this.Name = "FrontPanelUserAccountsInputForm";
            this.Text = "FrontPanelUserAccountsInputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        #region Windows Component Designer generated field
        /// <summary>
        /// This is left null because InitializeComponent creates no container-owned components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FrontPanelCtrl.FpImageButtonCtrl btnOk;
        private FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxPassword;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxUserName;
        private ObmeZo.CynodorLabelCtrl lblPasswordTitle;
        private ObmeZo.CynodorLabelCtrl lblUserNameTitle;
        #endregion
    }
}

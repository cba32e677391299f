/*
 * A touch-panel popup for editing four FTP server settings: user name, password, maximum client
 * count and target bin. The text boxes are read-only, so tapping one opens a shared input form
 * from FrontPanelAppForm.AppForm: the on-screen keyboard, the numeric keypad or the bin-selection
 * popup. A per-field OK handler checks each entry before writing it back into its box. Show
 * reloads the stored values and sets the OK button state before opening modally; OK saves every
 * field through SaveConfig, while Cancel closes without saving.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Third.Common;

using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;

#endregion

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
	public class FrontPanelFtpServerSettingPopupForm : FrontPanelPopupForm
	{
		#region Private Const Variables

		/// <summary>
		/// Bounds used to clamp a keypad entry for the maximum client count, for example 0 becomes
		/// 1 and 25 becomes 10.
		/// </summary>
		private const uint MAX_CLIENTS_MIN = 1;
		private const uint MAX_CLIENTS_MAX = 10;

		#endregion

		#region Private Variables

		/// <summary>
		/// The bin chosen as the FTP root, kept between LoadConfig, the bin popup and SaveConfig;
		/// while it is null the OK button stays disabled.
		/// </summary>
		private Bin targetBin = null;
		
		/// <summary>
		/// Filled from the localized resources in InitializeText; they hold the bin popup title and
		/// the invalid-input message.
		/// </summary>
		private string strBinSelectionFtpServerSetting = "";
		private string strErrorInvalidInputValue = "";

		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// InitializeComponent must run first, because the font, text and event setup that follow
		/// use the controls it creates.
		/// </summary>
		public FrontPanelFtpServerSettingPopupForm()
		{
			InitializeComponent();
			InitializeFont();
			InitializeText();

			// Read-only, so no text can be typed directly; every change goes through the keyboard,
			// keypad or bin popup opened by the click handlers.
			this.tbxUserName.TextBox.ReadOnly = true;
			this.tbxPassword.TextBox.ReadOnly = true;
			this.tbxMaxClients.TextBox.ReadOnly = true;
			this.tbxTargetBin.TextBox.ReadOnly = true;

			// The handlers are attached to the inner TextBox of each wrapper control, which is the
			// part that receives the click.
			this.tbxUserName.TextBox.Click += new EventHandler(this.tbxUserName_Click);
			this.tbxPassword.TextBox.Click += new EventHandler(this.tbxPassword_Click);
			this.tbxMaxClients.TextBox.Click += new EventHandler(this.tbxMaxClients_Click);
			this.tbxTargetBin.TextBox.Click += new EventHandler(this.tbxTargetBin_Click);
		}

		#endregion

		#region Initialize Methods

		private void InitializeFont()
		{
			this.btnOk.Font = FrontPanelFontManager.FtpServerSettingPopupOkButtonFont;
			this.btnCancel.Font = FrontPanelFontManager.FtpServerSettingPopupCancelButtonFont;

			this.lblUserNameTitle.Font = FrontPanelFontManager.FtpServerSettingPopupUserNameTitleFont;
			this.tbxUserName.Font = FrontPanelFontManager.FtpServerSettingPopupUserNameFont;
			this.lblPasswordTitle.Font = FrontPanelFontManager.FtpServerSettingPopupPasswordTitleFont;
			this.tbxPassword.Font = FrontPanelFontManager.FtpServerSettingPopupPasswordFont;
			this.lblMaxClientsTitle.Font = FrontPanelFontManager.FtpServerSettingPopupMaxClientsTitleFont;
			this.tbxMaxClients.Font = FrontPanelFontManager.FtpServerSettingPopupMaxClientsFont;
			this.lblTargetBinTitle.Font = FrontPanelFontManager.FtpServerSettingPopupTargetBinTitleFont;
			this.tbxTargetBin.Font = FrontPanelFontManager.FtpServerSettingPopupTargetBinFont;
		}

		private void InitializeText()
		{
			this.btnOk.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Ok;
			this.btnCancel.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Cancel;

			this.lblUserNameTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_FtpServerSetting_UserNameTitle;
			this.lblPasswordTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_FtpServerSetting_PasswordTitle;
			this.lblMaxClientsTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_FtpServerSetting_MaxClientsTitle;
			this.lblTargetBinTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_FtpServerSetting_TargetBinTitle;

			this.strBinSelectionFtpServerSetting = Cytaria.Resource.FrontPanel.Resources.Str_BinSelection_FtpServer;
			this.strErrorInvalidInputValue = Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// LoadConfig runs on every call, so values left in the boxes by an earlier cancelled
		/// session are replaced with the stored ones before the dialog opens.
		/// </summary>
		public DialogResult Show()
		{
			this.LoadConfig();
			this.UpdateButtons();

			return base.ShowDialog();
		}

		/// <summary>
		/// Closes only while visible, so calling it on a hidden popup does nothing.
		/// </summary>
		public void Close()
		{
			if (this.Visible == true)
			{
				base.Close();
			}
		}

		/// <summary>
		/// Lets outside code dismiss the popup as cancelled; nothing is saved.
		/// </summary>
		public void CancelClose()
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		public void LoadConfig()
		{
			this.tbxUserName.TextBox.Text = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpUserName);
			this.tbxPassword.TextBox.Text = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpPassword);
			this.tbxMaxClients.TextBox.Text = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpMaxClients);

			string targetBinName = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_TargetBin);
			// Takes the first bin whose folder name matches and whose RecycleFlag is not 1; a bin
			// whose only match has RecycleFlag 1 is ignored, and DefaultBin is used instead.
			this.targetBin = BinBuilder.Instance.Find(ktbin => (ktbin.FolderName == targetBinName) && (ktbin.RecycleFlag != 1))
				.FirstOrDefault();

			if (this.targetBin == null)
			{
				this.targetBin = FrontPanelAppForm.AppForm.DefaultBin;
			}

			// Shows an empty box when neither the stored bin nor a default bin exists.
			this.tbxTargetBin.TextBox.Text = (this.targetBin != null) ? this.targetBin.FolderName : "";
		}

		/// <summary>
		/// Writes the text of each box as it stands, so a maximum-client value never edited through
		/// the keypad is saved exactly as it was loaded.
		/// </summary>
		public void SaveConfig()
		{
			if (this.targetBin == null)
			{
				this.targetBin = FrontPanelAppForm.AppForm.DefaultBin;
			}

			FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpUserName, this.tbxUserName.TextBox.Text);
			FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpPassword, this.tbxPassword.TextBox.Text);
			FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_FtpMaxClients, this.tbxMaxClients.TextBox.Text);
			FrontPanelConfigHelper.SetValue(FrontPanelConfigHelper.ConfigKey.Bin_FtpServer_TargetBin, (this.targetBin != null) ? this.targetBin.FolderName : "");

			// Persists the configuration once, after all four keys are set.
			FrontPanelConfigHelper.Save();
		}

		#endregion

		#region Buttons Updation Methods

		private void UpdateButtons()
		{
			// OK needs a non-empty user name, a non-empty password and a bin; the maximum-client
			// box is not part of this check.
			this.btnOk.Enabled = (this.tbxUserName.TextBox.Text != string.Empty) && (this.tbxPassword.TextBox.Text != string.Empty) && (this.targetBin != null);
		}

		#endregion

		#region Event Handlers

		private void tbxUserName_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanelFtpServerSettingPopupForm::tbxUserName_Click()");

			// The keyboard is one shared instance, so this handler is attached only for this call
			// and removed at the end; otherwise later keyboard use by the password field or by
			// other forms would also write into the user-name box.
			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += new FrontPanelKeyboardForm.OkButtonClickedEventHander(this.tbxUserName_Keyboard_OkButtonClicked);

			if (FrontPanelAppForm.AppForm.Keyboard.Show(this.tbxUserName.TextBox.Text) == DialogResult.OK)
			{
				this.UpdateButtons();
			}

			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= new FrontPanelKeyboardForm.OkButtonClickedEventHander(this.tbxUserName_Keyboard_OkButtonClicked);
		}

		private void tbxUserName_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
		{
			Logger.Operation.Info("FrontPanelFtpServerSettingPopupForm::tbxUserName_Keyboard_OkButtonClicked");

			// An empty name shows the error, sets e.Cancel and returns without touching the box.
			if (e.Text == string.Empty)
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
				e.Cancel = true;
				return;
			}
			else if (e.Text.Contains(" "))
			{
				// For example, "ftp user 1" becomes "ftp_user_1"; the replaced text is also
				// written back into e.Text.
				e.Text = e.Text.Replace(' ', '_');
				Logger.Process.Warn("All space chars in FTP Username was replaced to underscores.");
			}

			this.tbxUserName.TextBox.Text = e.Text;
		}

		private void tbxPassword_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanelFtpServerSettingPopupForm::tbxPassword_Click()");

			// Same attach-show-detach pattern as the user-name field, so that only this field's
			// handler reacts to the shared keyboard.
			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += new FrontPanelKeyboardForm.OkButtonClickedEventHander(this.tbxPassword_Keyboard_OkButtonClicked);

			if (FrontPanelAppForm.AppForm.Keyboard.Show(this.tbxPassword.TextBox.Text) == DialogResult.OK)
			{
				this.UpdateButtons();
			}

			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= new FrontPanelKeyboardForm.OkButtonClickedEventHander(this.tbxPassword_Keyboard_OkButtonClicked);
		}

		private void tbxPassword_Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
		{
			Logger.Operation.Info("FrontPanelFtpServerSettingPopupForm::tbxPassword_Keyboard_OkButtonClicked");

			// Unlike the user name, the password is stored with any spaces it contains; only the
			// empty string is rejected.
			if (e.Text == string.Empty)
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
				e.Cancel = true;
				return;
			}

			this.tbxPassword.TextBox.Text = e.Text;
		}

		private void tbxMaxClients_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanelFtpServerSettingPopupForm::tbxMaxClients_Click()");

			// Uses the shared keypad with the same attach-show-detach pattern, opened in numeric
			// mode.
			FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(this.tbxMaxClients_Keypad_OkButtonClicked);

			if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.tbxMaxClients.TextBox.Text) == DialogResult.OK)
			{
				this.UpdateButtons();
			}

			FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(this.tbxMaxClients_Keypad_OkButtonClicked);
		}

		private void tbxMaxClients_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
		{
			Logger.Operation.Info("FrontPanelFtpServerSettingPopupForm::tbxMaxClients_Keypad_OkButtonClicked");

			uint maxClients;

			// uint.TryParse rejects signs, non-digit text and values above uint.MaxValue, so an
			// entry such as "-3" shows the error instead of being clamped.
			if ((e.Text == string.Empty) || (uint.TryParse(e.Text, out maxClients) == false))
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
				e.Cancel = true;
				return;
			}

			// 최소값 체크
			if (maxClients < MAX_CLIENTS_MIN)
			{
				maxClients = MAX_CLIENTS_MIN;
			}

			// 최대값 체크
			if (maxClients > MAX_CLIENTS_MAX)
			{
				maxClients = MAX_CLIENTS_MAX;
			}

			// The box always receives the clamped value in plain decimal form, so an entry such as
			// "007" becomes "7".
			this.tbxMaxClients.TextBox.Text = maxClients.ToString();
		}

		private void tbxTargetBin_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanelFtpServerSettingPopupForm::tbxTargetBin_Click()");

			// The current bin is passed in as the starting choice; the field changes only when the
			// popup returns OK.
			if (FrontPanelAppForm.AppForm.BinSelectionPopup.Show(this.strBinSelectionFtpServerSetting, this.targetBin) == DialogResult.OK)
			{
				// SelectedBin may be null, which leaves the box empty and, through UpdateButtons,
				// disables OK.
				this.targetBin = FrontPanelAppForm.AppForm.BinSelectionPopup.SelectedBin;

				this.tbxTargetBin.TextBox.Text = (this.targetBin != null) ? this.targetBin.FolderName : "";
				this.UpdateButtons();
			}
		}

		private void btnOk_ButtonClicked(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanelFtpServerSettingPopupForm::btnOk_ButtonClicked");

			// Saves before setting the result, so callers that see DialogResult.OK can rely on the
			// configuration already being stored.
			this.SaveConfig();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_ButtonClicked(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanelFtpServerSettingPopupForm::btnCancel_ButtonClicked");

			// Cancel discards all edits; the next Show reloads the stored values.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		#endregion

		#region Windows Forms Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is never assigned in InitializeComponent, so it stays null
			// and this branch is skipped.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbxTargetBin = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.tbxMaxClients = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.tbxPassword = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.tbxUserName = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.lblTargetBinTitle = new ObmeZo.CynodorLabelCtrl();
			this.lblMaxClientsTitle = new ObmeZo.CynodorLabelCtrl();
			this.lblPasswordTitle = new ObmeZo.CynodorLabelCtrl();
			this.lblUserNameTitle = new ObmeZo.CynodorLabelCtrl();
			this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
			this.SuspendLayout();
			// 
			// tbxTargetBin
			// 
			this.tbxTargetBin.Location = new System.Drawing.Point(275, 130);
			this.tbxTargetBin.Name = "tbxTargetBin";
			this.tbxTargetBin.Padding = new System.Windows.Forms.Padding(4);
			this.tbxTargetBin.Size = new System.Drawing.Size(260, 24);
			this.tbxTargetBin.SkinGetMode = ObmeZo.SkinGetType.WrapCtrlSkinFilePath;
			this.tbxTargetBin.TabIndex = 15;
			// 
			// tbxMaxClients
			// 
			this.tbxMaxClients.Location = new System.Drawing.Point(275, 95);
			this.tbxMaxClients.Name = "tbxMaxClients";
			this.tbxMaxClients.Padding = new System.Windows.Forms.Padding(4);
			this.tbxMaxClients.Size = new System.Drawing.Size(60, 24);
			this.tbxMaxClients.SkinGetMode = ObmeZo.SkinGetType.WrapCtrlSkinFilePath;
			this.tbxMaxClients.TabIndex = 14;
			// 
			// tbxPassword
			// 
			this.tbxPassword.Location = new System.Drawing.Point(275, 60);
			this.tbxPassword.Name = "tbxPassword";
			this.tbxPassword.Padding = new System.Windows.Forms.Padding(4);
			this.tbxPassword.Size = new System.Drawing.Size(260, 24);
			this.tbxPassword.SkinGetMode = ObmeZo.SkinGetType.WrapCtrlSkinFilePath;
			this.tbxPassword.TabIndex = 13;
			// 
			// tbxUserName
			// 
			this.tbxUserName.Location = new System.Drawing.Point(275, 25);
			this.tbxUserName.Name = "tbxUserName";
			this.tbxUserName.Padding = new System.Windows.Forms.Padding(4);
			this.tbxUserName.Size = new System.Drawing.Size(260, 24);
			this.tbxUserName.SkinGetMode = ObmeZo.SkinGetType.WrapCtrlSkinFilePath;
			this.tbxUserName.TabIndex = 12;
			// 
			// lblTargetBinTitle
			// 
			this.lblTargetBinTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTargetBinTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblTargetBinTitle.Location = new System.Drawing.Point(25, 130);
			this.lblTargetBinTitle.Name = "lblTargetBinTitle";
			this.lblTargetBinTitle.Size = new System.Drawing.Size(250, 24);
			this.lblTargetBinTitle.SkinGetMode = ObmeZo.SkinGetType.WrapCtrlSkinFilePath;
			this.lblTargetBinTitle.TabIndex = 11;
			this.lblTargetBinTitle.Text = "Bin(root directory) :";
			this.lblTargetBinTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMaxClientsTitle
			// 
			this.lblMaxClientsTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxClientsTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblMaxClientsTitle.Location = new System.Drawing.Point(25, 95);
			this.lblMaxClientsTitle.Name = "lblMaxClientsTitle";
			this.lblMaxClientsTitle.Size = new System.Drawing.Size(244, 24);
			this.lblMaxClientsTitle.SkinGetMode = ObmeZo.SkinGetType.WrapCtrlSkinFilePath;
			this.lblMaxClientsTitle.TabIndex = 10;
			this.lblMaxClientsTitle.Text = "Maximum number of clients :";
			this.lblMaxClientsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPasswordTitle
			// 
			this.lblPasswordTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblPasswordTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblPasswordTitle.Location = new System.Drawing.Point(25, 60);
			this.lblPasswordTitle.Name = "lblPasswordTitle";
			this.lblPasswordTitle.Size = new System.Drawing.Size(244, 24);
			this.lblPasswordTitle.SkinGetMode = ObmeZo.SkinGetType.WrapCtrlSkinFilePath;
			this.lblPasswordTitle.TabIndex = 9;
			this.lblPasswordTitle.Text = "Password :";
			this.lblPasswordTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUserNameTitle
			// 
			this.lblUserNameTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblUserNameTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lblUserNameTitle.Location = new System.Drawing.Point(25, 25);
			this.lblUserNameTitle.Name = "lblUserNameTitle";
			this.lblUserNameTitle.Size = new System.Drawing.Size(244, 24);
			this.lblUserNameTitle.SkinGetMode = ObmeZo.SkinGetType.WrapCtrlSkinFilePath;
			this.lblUserNameTitle.TabIndex = 8;
			this.lblUserNameTitle.Text = "User Name :";
			this.lblUserNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOk.AutoResize = false;
			this.btnOk.BackColor = System.Drawing.Color.Transparent;
			this.btnOk.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnOk.ButtonImageCount = 2;
			this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnOk.DisabledButtonImageIndex = 0;
			this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnOk.FixedImageEdgeBottom = 11;
			this.btnOk.FixedImageEdgeLeft = 7;
			this.btnOk.FixedImageEdgeRight = 7;
			this.btnOk.FixedImageEdgeTop = 8;
			this.btnOk.Location = new System.Drawing.Point(378, 184);
			this.btnOk.Name = "btnOk";
			this.btnOk.NormalButtonImageIndex = 0;
			this.btnOk.PushedButtonImageIndex = 1;
			this.btnOk.Size = new System.Drawing.Size(82, 54);
			this.btnOk.TabIndex = 25;
			this.btnOk.Text = "OK";
			this.btnOk.Texts = new string[] {
        "OK"};
			this.btnOk.ButtonClicked += new System.EventHandler(this.btnOk_ButtonClicked);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.AutoResize = false;
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
			this.btnCancel.ButtonImageCount = 2;
			this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
			this.btnCancel.DisabledButtonImageIndex = 0;
			this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.btnCancel.FixedImageEdgeBottom = 11;
			this.btnCancel.FixedImageEdgeLeft = 7;
			this.btnCancel.FixedImageEdgeRight = 7;
			this.btnCancel.FixedImageEdgeTop = 8;
			this.btnCancel.Location = new System.Drawing.Point(466, 184);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.NormalButtonImageIndex = 0;
			this.btnCancel.PushedButtonImageIndex = 1;
			this.btnCancel.Size = new System.Drawing.Size(82, 54);
			this.btnCancel.TabIndex = 26;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Texts = new string[] {
        "Cancel"};
			this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
			// 
			// FrontPanelFtpServerSettingPopupForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(560, 250);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tbxTargetBin);
			this.Controls.Add(this.tbxMaxClients);
			this.Controls.Add(this.tbxPassword);
			this.Controls.Add(this.tbxUserName);
			this.Controls.Add(this.lblTargetBinTitle);
			this.Controls.Add(this.lblMaxClientsTitle);
			this.Controls.Add(this.lblPasswordTitle);
			this.Controls.Add(this.lblUserNameTitle);
			this.Name = "FrontPanelFtpServerSettingPopupForm";
			this.Text = "FrontPanelFtpServerSettingPopupForm";
			this.ResumeLayout(false);
		}

		#endregion

		#region Private Members
		/// <summary>
		/// Wrapper controls created in InitializeComponent; the code reads and writes their inner
		/// TextBox rather than the wrapper itself.
		/// </summary>
		private ObmeZo.CynodorTextBoxWrapCtrl tbxTargetBin;
		private ObmeZo.CynodorTextBoxWrapCtrl tbxMaxClients;
		private ObmeZo.CynodorTextBoxWrapCtrl tbxPassword;
		private ObmeZo.CynodorTextBoxWrapCtrl tbxUserName;
		private ObmeZo.CynodorLabelCtrl lblTargetBinTitle;
		private ObmeZo.CynodorLabelCtrl lblMaxClientsTitle;
		private ObmeZo.CynodorLabelCtrl lblPasswordTitle;
		private ObmeZo.CynodorLabelCtrl lblUserNameTitle;
		private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnOk;
		private Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl btnCancel;
		private IContainer components; 
		#endregion 
	}
}

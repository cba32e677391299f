/*
 * Shows and edits one channel's R1 capture settings: auto export on or off with its folder,
 * splitting on a timecode break or an input signal break, and a read-only view of the capture
 * destination and clip naming rule. The Set methods load each value into its control and record it
 * as a baseline. User changes go to the controls and ask a parent FrontPanelConfigForm to enable
 * its Apply button. ValidateConfig checks the current values, IsDirty compares them to the
 * baselines, and ApplyData makes them the new baselines. The folder box is read-only, so a new
 * path comes only from the on-screen keyboard or the folder selection popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Log.Util;
using Cytaria.Resource.Common;
using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Cytaria.UI.Graphics.Workstation;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;
using Third.Common;
using Third.Common.Application;
using static Third.Common.Logger;
using Third.Config;
using ObmeZo;
using Resources = Cytaria.Resource.FrontPanel.Resources;
using Resources_Common = Cytaria.Resource.Common.Resources;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
	/// <summary>
	/// Front panel config R1 Capture form.
	/// </summary>
	public partial class FrontPanelConfigR1CaptureForm : FrontPanelScrollableForm
	{
		/// <summary>
		/// Channel given to the constructor; it picks the save settings that are read, the
		/// destination popup that is opened, and the channel named in the folder error message.
		/// </summary>
		private readonly ChannelType _channel;

		#region Fields

		/// <summary>
		/// In the code shown, only GetAutoExportFolder sets this to true; ValidateConfig clears it
		/// before each check and then reads it.
		/// </summary>
		protected bool hasError = false;

		// Inital settings
		private string iniAutoExportMode = "";
		/// <summary>
		/// These ini fields hold the values from the Set methods or from the last ApplyData, and
		/// IsDirty compares against them.
		/// </summary>
		private string iniAutoExportFolder = "";
		private string iniSplitCaptureOnTimecodeBreak = "";
		private string iniSplitCaptureOnInputSignalBreak = "";

		// Current settings
		private string curAutoExportFolder = "";

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public FrontPanelConfigR1CaptureForm(string text, ChannelType channel)
		{
			// Creates the controls and hooks Load, so it must run before any control or handler is
			// used.
			InitializeComponent();

			// A non-top-level form can be placed inside another form's controls, which is how
			// ParentForm in SetApplybtn can be a FrontPanelConfigForm.
			base.TopLevel = false;

			Text = text;

			_channel = channel;
		}

		// FrontPanelConfigR1CaptureForm Load.
		private void FrontPanelConfigR1CaptureForm_Load(object sender, EventArgs e)
		{
			// Setup fonts
			FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, Controls, new Control[] { buttonCaptureSaveSettings, btnAutoExportFolderBrowse });
			// Set after SetupFonts, so the settings button keeps this font whatever SetupFonts
			// did.
			this.buttonCaptureSaveSettings.Font = FrontPanelFontManager.SettingButtonFont;

			// Texts
			this.grpCapture.Text = GuiHelper.RemoveLabelChar(Resources_Common.Str_Config_R1_Capture_GroupCapture);
			// Label captions go through AddLabelChar, while the group, button and check box
			// captions go through RemoveLabelChar.
			this.lbCaptureSaveSettings.Text = GuiHelper.AddLabelChar(Resources.Str_Config_R1Capture_lbCaptureSaveSettings);
			this.buttonCaptureSaveSettings.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_R1Capture_buttonCaptureSaveSettings);
			this.lbCaptureSaveLocationTitle.Text = GuiHelper.AddLabelChar(Resources.Str_Config_R1Capture_lbCaptureSaveLocationTitle);
			this.lbCaptureSaveNamingRuleTitle.Text = GuiHelper.AddLabelChar(Resources.Str_Config_R1Capture_lbCaptureSaveNamingRuleTitle);
			this.checkSplitCaptureOnTimecodeBreak.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_R1Capture_checkSplitCaptureOnTimecodeBreak);
			this.checkSplitCaptureOnInputSignalBreak.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_checkSplitCaptureOnInputSignalBreak);
			this.cbAutoExportMode.Text = GuiHelper.RemoveLabelChar(Resources_Common.Str_Config_R1_Capture_CheckAutoExportMode);
			this.lbAutoExportFolder.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_LabelExportFolder);

			// Textbox
			this.tbxAutoExportFolder.TextBox.ReadOnly = true;
			// The handlers are hooked on the inner TextBox because it gets the clicks and focus. A
			// click opens the keyboard popup, and gaining focus moves focus on to the browse
			// button.
			this.tbxAutoExportFolder.TextBox.Click += new EventHandler(tbxAutoExportFolder_Click);
			this.tbxAutoExportFolder.TextBox.GotFocus += new EventHandler(TextBox_GotFocus);

			// Update auto export ctrls
			UpdateAutoExportCtrls();

			// Update capture Destination info
			UpdateCaptureDestinationInfo();

			// Remove controls
			GuiLayoutHelper.RemoveControls(this, new List<Control>()
				{
					 this.checkSplitCaptureOnInputSignalBreak,
                } );
		}

		#region Operation methods

		/// <summary>
		/// Sets the AutoExportMode.
		/// </summary>
		public void SetAutoExportMode(string s)
		{
			// The raw string is kept as the baseline, while IsDirty compares it with the string
			// that MakeOnOffString builds from the check box.
			cbAutoExportMode.Checked = GuiHelper.IsChecked(s);
			iniAutoExportMode = s;
		}

		/// <summary>
		/// Sets the AutoExportFolder.
		/// </summary>
		public void SetAutoExportFolder(string s)
		{
			// The baseline and the current folder get the same value, so IsDirty sees no folder
			// change until a popup writes a new path.
			tbxAutoExportFolder.TextBox.Text = s;
			iniAutoExportFolder = s;
			curAutoExportFolder = s;
		}

		/// <summary>
		/// Sets the SplitCaptureOnTimecodeBreak.
		/// </summary>
		public void SetSplitCaptureOnTimecodeBreak(string s)
		{
			checkSplitCaptureOnTimecodeBreak.Checked = GuiHelper.IsChecked(s);
			iniSplitCaptureOnTimecodeBreak = s;
		}

		/// <summary>
		/// Sets the SplitCaptureOnInputSignalBreak.
		/// </summary>
		public void SetSplitCaptureOnInputSignalBreak(string s)
		{
			this.checkSplitCaptureOnInputSignalBreak.Checked = GuiHelper.IsChecked(s);
			iniSplitCaptureOnInputSignalBreak = s;
		}

		/// <summary>
		/// Gets the AutoExportMode.
		/// </summary>
		public string GetAutoExportMode()
		{
			// The on/off string made from the check state; IsDirty and ApplyData compare and store
			// this form.
			return GuiHelper.MakeOnOffString(cbAutoExportMode);
		}

		/// <summary>
		/// Gets the AutoExportFolder.
		/// </summary>
		public string GetAutoExportFolder()
		{
			// Refreshes curAutoExportFolder from the box, so this getter also updates the value
			// IsDirty and ApplyData use.
			curAutoExportFolder = tbxAutoExportFolder.TextBox.Text;

			// An empty folder is an error only when auto export is checked; when it is off, an
			// empty path is returned without a message.
			if (cbAutoExportMode.Checked)
			{
				if (string.IsNullOrEmpty(curAutoExportFolder))
				{
					// The message is the invalid-input text followed by channel, capture node name
					// and export folder label in brackets. A trailing ':' or full-width '：' and
					// any spaces are cut from the label, so "Folder :" becomes "Folder".
					string str = string.Format("{0}({1}/{2}/{3})",
											   Resources.Str_Error_InvalidInputValue,
											   _channel,
											   Resource.Workstation.Resources.Str_Config_ConfigNodeR1Capture,
											   Resource.Workstation.Resources.Str_ContentsExportForm_LabelExportFolder.TrimEnd(':', '：').Trim());
					// The popup is shown and hasError set, but the empty path is still returned;
					// only ValidateConfig turns the flag into a false result.
					FrontPanelAppForm.AppForm.MessagePopup.Show(str, MessageBoxButtons.OK);
					hasError = true;
				}
			}

			return curAutoExportFolder;
		}

		/// <summary>
		/// Gets the SplitCaptureOnTimecodeBreak.
		/// </summary>
		public string GetSplitCaptureOnTimecodeBreak()
		{
			return GuiHelper.MakeOnOffString(this.checkSplitCaptureOnTimecodeBreak);
		}

		/// <summary>
		/// Gets the SplitCaptureOnInputSignalBreak.
		/// </summary>
		public string GetSplitCaptureOnInputSignalBreak()
		{
			return GuiHelper.MakeOnOffString(this.checkSplitCaptureOnInputSignalBreak);
		}

		#endregion

		#region — event handlers —

		/// <summary>
		/// cbAutoExportMode チェック状態変更時イベントハンドラ
		/// </summary>
		private void cbAutoExportMode_CheckedChanged(object sender, EventArgs e)
		{
			// Update auto export ctrls
			UpdateAutoExportCtrls();

			// Get value
			GetAutoExportMode();

			// The return value of GetAutoExportMode above is dropped; this handler's effect is the
			// enabled state of the folder controls and the Apply request.
			SetApplybtn();
		}

		/// <summary>
		/// btnAutoExportFolderBrowse ボタンpress時イベントハンドラ
		/// </summary>
		private void btnAutoExportFolderBrowse_ButtonClicked(object sender, EventArgs e)
		{
			Operation.Info("FrontPanelConfigR1CaptureForm::btnAutoExportFolderBrowse_ButtonClicked()");

			// Show popup
			FrontPanelAppForm.AppForm.FolderSelectionPopup.CurrentFolderPath = tbxAutoExportFolder.TextBox.Text;

			// The popup opens at the current path, and only an OK result changes the box. The
			// chosen path is trimmed and also copied to curAutoExportFolder.
			if (FrontPanelAppForm.AppForm.FolderSelectionPopup.Show(Resources.Str_FolderSelection_Export,
																	FrontPanelFolderSelectionPopupForm.FolderType.FtpServer,
																	true,
																	ImportExport.GetIgnoreDrives(";", false)
																	) == DialogResult.OK)
			{
				tbxAutoExportFolder.TextBox.Text = FrontPanelAppForm.AppForm.FolderSelectionPopup.CurrentFolderPath.Trim();

				curAutoExportFolder = tbxAutoExportFolder.TextBox.Text;

				SetApplybtn();
			}
		}

		/// <summary>
		/// tbxAutoExportFolder押下時イベントハンドラ
		/// </summary>
		private void tbxAutoExportFolder_Click(object sender, EventArgs e)
		{
			Operation.Info("FrontPanelConfigR1CaptureForm::tbxAutoExportFolder_Click()");

			// Show keyboard
			string inputText = tbxAutoExportFolder.TextBox.Text;

			// Subscribed only while Show runs and removed after it, whether or not OK was pressed,
			// so repeated clicks don't stack handlers on the shared keyboard.
			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += Keyboard_OkButtonClicked;

			if (FrontPanelAppForm.AppForm.Keyboard.Show(inputText) == DialogResult.OK)
			{
				tbxAutoExportFolder.TextBox.Text = FrontPanelAppForm.AppForm.Keyboard.InputText.Trim();

				curAutoExportFolder = tbxAutoExportFolder.TextBox.Text;

				SetApplybtn();
			}

			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= Keyboard_OkButtonClicked;
		}

		/// <summary>
		/// OK Button OnClicked
		/// </summary>
		private void Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
		{
			// Only logs the OK press; the text is taken from Keyboard.InputText after Show
			// returns.
			Operation.Info("FrontPanelConfigR1CaptureForm::Keyboard_OkButtonClicked()");
		}

		/// <summary>
		/// tbxAutoExportFolder Get focus イベントハンドラ
		/// </summary>
		private void TextBox_GotFocus(object sender, EventArgs e)
		{
			// Focus moves away at once, so the read-only box never keeps the caret.
			btnAutoExportFolderBrowse.Focus();
		}

		/// <summary>
		/// Applyボタンの有効化
		/// </summary>
		private void SetApplybtn()
		{
			// Does nothing unless the form sits inside a FrontPanelConfigForm.
			if (ParentForm is FrontPanelConfigForm formParent) formParent.SetbtnApply();
		}

		# endregion

		#region 公開メソッド

		/// <summary>
		/// 設定内容チェック
		/// </summary>
		/// <returns>チェック結果</returns>
		public bool ValidateConfig()
		{
			// 入力値チェック

			// 自動エクスポート
			hasError = false;
			// Each step clears hasError first and returns false at the first step that sets it, so
			// only errors from this run count.
			GetAutoExportMode();
			if (hasError)
			{
				return false;
			}

			// 自動エクスポート先ファイル
			hasError = false;
			// The only step here that can set hasError; with auto export on and no folder it shows
			// the error popup and fails.
			GetAutoExportFolder();
			if (hasError)
			{
				return false;
			}

			GetSplitCaptureOnTimecodeBreak();
			if (hasError)
			{
				return false;
			}

            GetSplitCaptureOnInputSignalBreak();
            if (hasError)
            {
                return false;
            }

            return true;
		}

		/// <summary>
		/// 設定が変更されたか判定
		/// </summary>
		/// <returns>判定結果</returns>
		public bool IsDirty()
		{
			// Dirty検査
			if (GetAutoExportMode() != this.iniAutoExportMode
			 || this.curAutoExportFolder != this.iniAutoExportFolder
			 || GetSplitCaptureOnTimecodeBreak() != this.iniSplitCaptureOnTimecodeBreak
			 || GetSplitCaptureOnInputSignalBreak() != this.iniSplitCaptureOnInputSignalBreak)
			{
				// The folder is compared through curAutoExportFolder rather than
				// GetAutoExportFolder, so checking for changes never shows the error popup.
				return true;
			}

			return false;
		}

		/// <summary>
		/// データ反映
		/// </summary>
		public void ApplyData()
		{
			// データ反映
			this.iniAutoExportMode = GetAutoExportMode();
			// Takes curAutoExportFolder, which the Set method, both popups and GetAutoExportFolder
			// keep equal to the box text.
			this.iniAutoExportFolder = this.curAutoExportFolder;
			this.iniSplitCaptureOnTimecodeBreak = GetSplitCaptureOnTimecodeBreak();
			this.iniSplitCaptureOnInputSignalBreak = GetSplitCaptureOnInputSignalBreak();
		}

		/// <summary>
		/// Update AutoExport Ctrls
		/// </summary>
		private void UpdateAutoExportCtrls()
		{
			// The chained assignment enables the label, box and browse button only while auto
			// export is checked.
			lbAutoExportFolder.Enabled = tbxAutoExportFolder.Enabled = btnAutoExportFolderBrowse.Enabled = cbAutoExportMode.Checked;
		}

		/// <summary>
		/// Update capture Destination info.
		/// </summary>
		public void UpdateCaptureDestinationInfo()
		{
			// Save settings are read again on each call. The text is the external or internal
			// name, with " - " and the bin folder name added when InternalBin is not null.
			RecordSaveSettingInfo info = new RecordSaveSettingInfo(_channel);
			string destinationName = info.DestinationMode.IsExternal() ? Resources.Str_Config_R1Capture_External : Cytaria.Resource.FrontPanel.Resources.Str_Config_R1Capture_Internal;
			if (info.InternalBin != null)
			{
				destinationName += " - " + info.InternalBin.FolderName;
			}

			lbCaptureSaveLocationInfo.Text = destinationName;
			lbCaptureSaveNamingRuleInfo.Text = info.NewClipNamingRule;
		}

        // ButtonClicked at button Save Setting
        private void buttonCaptureSaveSettings_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigR1CaptureForm::buttonCaptureSaveSettings_ButtonClicked()");

            // ShowDialog blocks until the popup closes; the labels are then refreshed to show any
            // change made there.
            var form = FrontPanelAppForm.AppForm.GetCaptureDestSettingPopup(_channel);
            form.ShowDialog();
            UpdateCaptureDestinationInfo();
        }

        /// <summary>
        /// The getter's result is dropped; the handler only asks the parent to enable Apply.
        /// </summary>
        private void checkSplitCaptureOnTimecodeBreak_CheckedChanged(object sender, EventArgs e)
		{
			GetSplitCaptureOnTimecodeBreak();
			SetApplybtn();
		}

        /// <summary>
        /// Same as the timecode handler, for a check box that Load removes from the layout.
        /// </summary>
        private void checkSplitCaptureOnInputSignalBreak_CheckedChanged(object sender, EventArgs e)
        {
            GetSplitCaptureOnInputSignalBreak();
            SetApplybtn();
        }
        #endregion
    }
}

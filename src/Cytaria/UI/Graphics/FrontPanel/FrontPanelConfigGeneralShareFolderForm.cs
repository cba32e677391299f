/*
 * Builds the front-panel settings page for the watch folders, direct-access sharing and user
 * accounts, and moves those values between the controls and the stored settings. The constructor
 * lays out the controls, sets the resource texts and fills the import-bin combo. OnLoad then calls
 * UpdateGUIByCurrentInfo, which copies WatchFolder.Instance, OfflineImport and
 * ShareHardLink.Instance into the controls and records each starting value in an m_ini* field.
 * After that, each user change goes through SetApplybtn to the hosting config form, which is held
 * back while the shared m_isInitilizing flag is set. ValidateConfig, IsDirty with NeedReboot, and
 * ApplyData let the host check the page, compare it with the starting values and write it back.
 */
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Graphics.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;
using static Third.Config.Bin.WatchFolder.External;
using ObmeZo;
using CommonResources = Cytaria.Resource.Common.Resources;
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
	/// <summary>
	/// The public getters read the live state of the controls, not the stored settings. So IsDirty
	/// and ApplyData see unsaved edits as soon as the user makes them.
	/// </summary>
	public class FrontPanelConfigGeneralShareFolderForm : FrontPanelScrollableForm
	{
		/// <summary>
		/// Set by InitControls and UpdateGUIByCurrentInfo around their control fills, and read only
		/// by SetApplybtn.
		/// </summary>
		private bool m_isInitilizing;

		/// <summary>
		/// Protected so a derived page can read or set it. Within this class, ValidateConfig clears
		/// it and CheckGUIWatchFolderValue sets it.
		/// </summary>
		protected bool hasError;

		/// <summary>
		/// BinID of the bin selected at the last load. It stays 0, the int default, until a load
		/// manages to select a bin.
		/// </summary>
		private int m_iniComboImportBinValue;

		private bool m_iniCheckEnableWatchFolder_Internal;

		private bool m_iniCheckEnableWatchFolder_External;

		/// <summary>
		/// Text read back from the box after it was filled. IsDirty compares the current text with
		/// it using ordinal string inequality.
		/// </summary>
		private string m_iniTextWrapExternalWatchFolder_FolderPath;

		private bool m_iniExWatchFolder_ImportStartup;

		private bool m_iniCheckEnableDirectAccess;

		private bool m_iniCheckEnableLimitOperationInDirectAccess;

		/// <summary>
		/// Tracks the current combo selection by BinID and is updated in
		/// comboImportBin_SelectedIndexChanged. IsDirty compares this field with the starting value
		/// instead of reading the combo.
		/// </summary>
		private int m_curComboImportBinValue;

		/// <summary>
		/// Readonly, so it is fixed for the life of the page. It is read only by
		/// UpdateEnableDirectAccessCtrls.
		/// </summary>
		private readonly bool m_isElite;

		private IContainer components= null;

		private CynodorGroupBoxCtrl groupWatch;

		private CynodorLabelCtrl labelWatchFolderDescription;

		private CynodorLabelCtrl labelImportBin;

		private CynodorCheckboxCtrl checkEnableWatchFolder_Internal;

		private CynodorComboBoxCtrl comboImportBin;

		private CynodorLabelCtrl labelInternalWatchFolder_SharedName;

		private CynodorLabelCtrl labelInternalWatchFolderTitle_SharedName;

		private CynodorCheckboxCtrl checkEnableWatchFolder_External;

		private CynodorLabelCtrl labelExternalWatchFolderTitle_FolderPath;

		private FrontPanelCtrl.FpImageButtonCtrl buttonExternalFolderBrowse;

		private CynodorTextBoxWrapCtrl textWrapExternalWatchFolder_FolderPath;

		private FrontPanelCtrl.FpImageButtonCtrl buttonUserAccounts;

		private CynodorLabelCtrl labelUserAccuntesTitle;

		private CynodorGroupBoxCtrl groupDirectAccess;

		private CynodorCheckboxCtrl checkEnableLimitOperationInDirectAccess;

		private CynodorCheckboxCtrl checkEnableDirectAccess;

		private CynodorLabelCtrl labelDirectAccessDescription;

		private CynodorLabelCtrl labelDirectAccess_SharedName;

		private CynodorLabelCtrl labelDirectAccessTitle_SharedName;

		private CynodorCheckboxCtrl cbExWatchFolder_OfflineImport;

		/// <summary>
		/// Recomputed on every IsDirty call. The public setter also lets a host change it directly.
		/// </summary>
		public bool NeedReboot { get; set; }

		public FrontPanelConfigGeneralShareFolderForm(string text)
		{
			// Must run first, because InitializeText and InitControls both work on the controls
			// created here.
			this.InitializeComponent();
			base.Text = text;
			this.InitializeText();
			this.InitControls();
			// m_isElite is set after InitializeText and InitControls, so neither of them may
			// depend on it; UpdateEnableDirectAccessCtrls runs later, from OnLoad.
			this.m_isElite = (ProductSpecification.GetAccessor().HardwareModel == ProductModelIdentifier.T24KElite);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.UpdateGUIByCurrentInfo();
			// The path is edited only through the on-screen keyboard or the folder popup, so the
			// box itself is read-only. These handlers are attached after UpdateGUIByCurrentInfo,
			// so the first fill of the text does not fire TextChanged.
			this.textWrapExternalWatchFolder_FolderPath.TextBox.ReadOnly = true;
			this.textWrapExternalWatchFolder_FolderPath.TextBox.Click += new EventHandler(this.OnTextWrapExternalWatchFolder_FolderPath_Click);
			this.textWrapExternalWatchFolder_FolderPath.TextBox.GotFocus += new EventHandler(this.OnTextWrapExternalWatchFolder_FolderPath_GotFocus);
			this.textWrapExternalWatchFolder_FolderPath.TextBox.TextChanged += new EventHandler(this.OnTextWrapExternalWatchFolder_FolderPath_TextChanged);
			// Unlike the other checkboxes, this one is wired here instead of in
			// InitializeComponent. It only notifies the Apply button, because no other control's
			// enabled state depends on it.
			this.cbExWatchFolder_OfflineImport.CheckedChanged += delegate(object _s, EventArgs _e)
			{
				this.SetApplybtn();
			};
		}

		/// <summary>
		/// Sets fonts and localized texts for the labels, buttons, checkboxes and groups. The
		/// layout helper is built from the two title labels and the two value labels before any
		/// text changes. AdjustDistasnce is called last, after every text has been set.
		/// </summary>
		private void InitializeText()
		{
			GuiLayoutHelper guiLayoutHelper = new GuiLayoutHelper(new CynodorLabelCtrl[]
			{
				this.labelInternalWatchFolderTitle_SharedName,
				this.labelDirectAccessTitle_SharedName
			}, new CynodorLabelCtrl[]
			{
				this.labelInternalWatchFolder_SharedName,
				this.labelDirectAccess_SharedName
			});
			FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, base.Controls, new Control[]
			{
				this.buttonUserAccounts,
				this.buttonExternalFolderBrowse
			});
			// Assigned after SetupFonts, so this font replaces whatever SetupFonts gave the
			// button.
			this.buttonUserAccounts.Font = FrontPanelFontManager.SettingButtonFont;
			this.labelUserAccuntesTitle.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_Config_ShareFolder_labelUserAccuntesTitle);
			this.buttonUserAccounts.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_ShareFolder_buttonUserAccounts);
			this.groupWatch.Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_WatchFolder_groupWatch);
			this.labelWatchFolderDescription.Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_WatchFolder_labelWatchFolderDescription);
			this.labelImportBin.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_WatchFolder_labelImportBin);
			this.checkEnableWatchFolder_Internal.Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_WatchFolder_checkEnableWatchFolder_Internal);
			this.labelInternalWatchFolderTitle_SharedName.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_WatchFolder_labelInternalWatchFolderTitle_SharedName);
			this.checkEnableWatchFolder_External.Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_WatchFolder_checkEnableWatchFolder_External);
			this.labelExternalWatchFolderTitle_FolderPath.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_WatchFolder_labelExternalWatchFolderTitle_FolderPath);
			// Unlike the texts around it, this resource string is used as is, without AddLabelChar
			// or RemoveLabelChar.
			this.cbExWatchFolder_OfflineImport.Text = CommonResources.Str_Config_ExWatchFolder_ImportStartup;
			this.groupDirectAccess.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_ShareFolder_groupDirectAccess);
			this.labelDirectAccessDescription.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_ShareFolder_labelDirectAccessDescription);
			this.checkEnableDirectAccess.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_ShareFolder_checkEnableDirectAccess);
			this.labelDirectAccessTitle_SharedName.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_Config_ShareFolder_labelDirectAccessTitle_SharedName);
			this.checkEnableLimitOperationInDirectAccess.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_ShareFolder_checkEnableLimitOperationInDirectAccess);
			guiLayoutHelper.AdjustDistasnce();
		}

		/// <summary>
		/// The flag keeps the SelectedIndex change inside InitComboImportBin from reaching
		/// SetApplybtn while the page is still being built.
		/// </summary>
		private void InitControls()
		{
			this.m_isInitilizing = true;
			this.InitComboImportBin();
			this.m_isInitilizing = false;
		}

		/// <summary>
		/// Rebuilds the combo from the database bin list, adding one entry per bin with an empty
		/// SpecialTitle so each entry shows the bin's folder name. Callers set m_isInitilizing
		/// around it, because the selection change fires comboImportBin_SelectedIndexChanged.
		/// </summary>
		private void InitComboImportBin()
		{
			this.comboImportBin.Items.Clear();
			foreach (Bin current in AfxGetApp.Database.GetBinList())
			{
				this.comboImportBin.Items.Add(new FrontPanelConfigGeneralShareFolderForm.ImportBinInfo(current));
			}
			// Setting SelectedIndex to 0 on an empty ComboBox throws, so with no bins the
			// selection is left at -1.
			if (this.comboImportBin.Items.Count > 0)
			{
				this.comboImportBin.SelectedIndex = 0;
			}
		}

		public void UpdateGUIByCurrentInfo()
		{
			// The flag stays set until the end of this method, so the Checked and Text changes
			// below do not reach the parent Apply button through SetApplybtn. The m_ini* snapshots
			// are taken right after each control is filled, and IsDirty compares against those
			// snapshots.
			this.m_isInitilizing = true;
			this.InitComboImportBin();
			// Example: entries with BinIDs 5, 7 and 9, a target bin of 9 and a default bin of 7
			// give selectedIndex 2. With no target bin, the default gives 1. With neither, the
			// result is 0.
			int selectedIndex = -1;
			Bin targetBin = Cytaria.WatchFolder.Instance.TargetBin;
			Bin defaultBin = AfxGetApp.Database.GetDefaultBin();
			int defaultBinIndex = -1;
			int index = 0;
			foreach (FrontPanelConfigGeneralShareFolderForm.ImportBinInfo importBinInfo in this.comboImportBin.Items)
			{
				if (importBinInfo != null && importBinInfo.ImportBin != null)
				{
					if (targetBin != null && targetBin.BinID == importBinInfo.ImportBin.BinID)
					{
						selectedIndex = index;
					}
					// Only the first entry matching the default bin is kept, because defaultBinIndex stops
					// changing once it is set; the target bin has no such guard, so the last match
					// wins.
					if (defaultBin != null && defaultBinIndex < 0 && importBinInfo.ImportBin.BinID == defaultBin.BinID)
					{
						defaultBinIndex = index;
					}
					index++;
				}
			}
			// Selection falls back in a fixed order: the bin the watch folder currently targets,
			// then the database default bin, then the first entry. With an empty bin list
			// SelectedIndex is set to -1, so nothing is selected.
			if (selectedIndex < 0)
			{
				if (defaultBinIndex >= 0)
				{
					selectedIndex = defaultBinIndex;
				}
				else
				{
					selectedIndex = (this.comboImportBin.Items.Count > 0) ? 0 : -1;
				}
			}
			// This fires comboImportBin_SelectedIndexChanged, which updates
			// m_curComboImportBinValue. Its SetApplybtn call returns early because the flag is
			// set.
			this.comboImportBin.SelectedIndex = selectedIndex;
			// If no item could be selected, m_ini and m_cur keep their earlier values, so IsDirty
			// compares against whatever they held before.
			FrontPanelConfigGeneralShareFolderForm.ImportBinInfo selectedInfo = this.comboImportBin.SelectedItem as FrontPanelConfigGeneralShareFolderForm.ImportBinInfo;
			if (selectedInfo != null && selectedInfo.ImportBin != null)
			{
				this.m_iniComboImportBinValue = selectedInfo.ImportBin.BinID;
				this.m_curComboImportBinValue = this.m_iniComboImportBinValue;
			}
			// CheckedChanged fires only when the value actually changes. That is why
			// UpdateEnableInternalCtrls is called explicitly afterwards, so the labels match the
			// checkbox even when it did not change.
			this.checkEnableWatchFolder_Internal.Checked = (Cytaria.WatchFolder.Instance.InternalMode == WatchFolderMode.On);
			this.labelInternalWatchFolder_SharedName.Text = Cytaria.WatchFolder.Instance.InternalSharedName;
			this.m_iniCheckEnableWatchFolder_Internal = this.GetEnableWatchFolder_Internal();
			this.UpdateEnableInternalCtrls();
			this.checkEnableWatchFolder_External.Checked = (Cytaria.WatchFolder.Instance.ExternalMode == WatchFolderMode.On);
			// On the first load the TextChanged handler is not attached yet. On later calls it
			// fires, but SetApplybtn ignores it while the flag is set.
			this.textWrapExternalWatchFolder_FolderPath.TextBox.Text = Cytaria.WatchFolder.Instance.ExternalPath;
			// OfflineImport comes from the statically imported
			// Third.Config.Bin.WatchFolder.External. Only ToggleState.On counts as checked.
			this.cbExWatchFolder_OfflineImport.Checked = (OfflineImport.TypeValue == Third.Config.ToggleState.On);
			this.m_iniCheckEnableWatchFolder_External = this.GetEnableWatchFolder_External();
			this.m_iniTextWrapExternalWatchFolder_FolderPath = this.textWrapExternalWatchFolder_FolderPath.TextBox.Text;
			this.m_iniExWatchFolder_ImportStartup = this.IsOfflineImport_ExWatchFolder();
			this.UpdateEnableExternalCtrls();
			this.labelDirectAccess_SharedName.Text = ShareHardLink.Instance.SharedName;
			// As with the watch-folder checkboxes, UpdateEnableDirectAccessCtrls is called below
			// so the enabled states are right even when neither checkbox changed.
			this.checkEnableDirectAccess.Checked = (ShareHardLink.Instance.Mode == ShareFolderMode.On);
			this.checkEnableLimitOperationInDirectAccess.Checked = ShareHardLink.Instance.LimitOperation;
			this.m_iniCheckEnableDirectAccess = this.GetDirectAccess_Mode();
			this.m_iniCheckEnableLimitOperationInDirectAccess = this.GetDirectAccess_LimitOperation();
			this.UpdateEnableDirectAccessCtrls();
			this.m_isInitilizing = false;
		}

		private void CheckGUIWatchFolderValue()
		{
			string text = this.textWrapExternalWatchFolder_FolderPath.TextBox.Text;
			// An empty path is rejected only while the external watch folder is enabled, so
			// clearing the path with it disabled still validates. A path made only of spaces
			// passes, because IsNullOrEmpty does not trim.
			if (this.GetEnableWatchFolder_External() && string.IsNullOrEmpty(text))
			{
				// Builds the error text followed by a location in parentheses. Example: a field
				// label "Folder Path :" loses its trailing ':' through TrimEnd and then the space
				// through Trim, giving "(Root/Watch/Folder Path)" after the error text.
				string message = string.Format("{0}({1}/{2}/{3})", new object[]
				{
					FrontPanelResources.Str_Error_InvalidInputValue,
					WorkstationResources.Str_Config_ConfigNodeGeneralRoot,
					WorkstationResources.Str_Config_ConfigNodeGeneralWatchFolder,
					WorkstationResources.Str_Config_WatchFolder_labelExternalWatchFolderTitle_FolderPath.TrimEnd(new char[]
					{
						':',
						'：'
					}).Trim()
				});
				// Shown right away with a Hand icon. The method does not return a value; the
				// result reaches ValidateConfig only through hasError.
				new CynodorMessageDialogWindow().Show(message, WorkstationResources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.hasError = true;
			}
		}

		/// <summary>
		/// Only the two shared-name labels follow the internal checkbox. The import-bin combo stays
		/// enabled whichever watch folder is switched on.
		/// </summary>
		private void UpdateEnableInternalCtrls()
		{
			bool enabled = this.GetEnableWatchFolder_Internal();
			this.labelInternalWatchFolderTitle_SharedName.Enabled = enabled;
			this.labelInternalWatchFolder_SharedName.Enabled = enabled;
		}

		/// <summary>
		/// Enables or disables the path box, the browse button, the path title and the
		/// offline-import checkbox together, based on the external checkbox.
		/// </summary>
		private void UpdateEnableExternalCtrls()
		{
			bool enabled = this.GetEnableWatchFolder_External();
			this.cbExWatchFolder_OfflineImport.Enabled = enabled;
			this.buttonExternalFolderBrowse.Enabled = enabled;
			this.textWrapExternalWatchFolder_FolderPath.Enabled = enabled;
			this.labelExternalWatchFolderTitle_FolderPath.Enabled = enabled;
		}

		private void UpdateEnableDirectAccessCtrls()
		{
			this.groupDirectAccess.Enabled = this.m_isElite;
			this.labelDirectAccessDescription.Enabled = this.m_isElite;
			this.checkEnableDirectAccess.Enabled = this.m_isElite;
			// Direct access only works on the Elite model. On other models the whole group is
			// disabled whatever the stored mode is, and the share name and limit option follow the
			// mode checkbox only on Elite.
			bool enabled = this.m_isElite && this.GetDirectAccess_Mode();
			this.labelDirectAccessTitle_SharedName.Enabled = enabled;
			this.labelDirectAccess_SharedName.Enabled = enabled;
			this.checkEnableLimitOperationInDirectAccess.Enabled = enabled;
		}

		/// <summary>
		/// Returns null when nothing is selected or when the entry holds no bin. ApplyData passes
		/// that result straight to the target bin.
		/// </summary>
		public Bin GetImportBin()
		{
			FrontPanelConfigGeneralShareFolderForm.ImportBinInfo importBinInfo = this.comboImportBin.SelectedItem as FrontPanelConfigGeneralShareFolderForm.ImportBinInfo;
			if (importBinInfo == null || importBinInfo.ImportBin == null)
			{
				return null;
			}
			return importBinInfo.ImportBin;
		}

		public bool GetEnableWatchFolder_Internal()
		{
			return this.checkEnableWatchFolder_Internal.Checked;
		}

		public bool GetEnableWatchFolder_External()
		{
			return this.checkEnableWatchFolder_External.Checked;
		}

		public string GetWatchExternalPath()
		{
			return this.textWrapExternalWatchFolder_FolderPath.TextBox.Text;
		}

		public bool IsOfflineImport_ExWatchFolder()
		{
			return this.cbExWatchFolder_OfflineImport.Checked;
		}

		public bool GetDirectAccess_Mode()
		{
			return this.checkEnableDirectAccess.Checked;
		}

		public bool GetDirectAccess_LimitOperation()
		{
			return this.checkEnableLimitOperationInDirectAccess.Checked;
		}

		public bool ValidateConfig()
		{
			// hasError is reset here and set only by CheckGUIWatchFolderValue, so it reflects just
			// the most recent validation.
			this.hasError = false;
			this.CheckGUIWatchFolderValue();
			return !this.hasError;
		}

		public bool IsDirty()
		{
			// These five settings are the ones counted as needing a reboot. Changing the import
			// bin or the limit-operation option alone makes the page dirty but leaves NeedReboot
			// false. Calling IsDirty also resets NeedReboot, so read NeedReboot after calling it.
			this.NeedReboot = (this.GetEnableWatchFolder_Internal() != this.m_iniCheckEnableWatchFolder_Internal || this.GetEnableWatchFolder_External() != this.m_iniCheckEnableWatchFolder_External || this.GetWatchExternalPath() != this.m_iniTextWrapExternalWatchFolder_FolderPath || this.IsOfflineImport_ExWatchFolder() != this.m_iniExWatchFolder_ImportStartup || this.GetDirectAccess_Mode() != this.m_iniCheckEnableDirectAccess);
			return this.NeedReboot || this.m_curComboImportBinValue != this.m_iniComboImportBinValue || this.GetDirectAccess_LimitOperation() != this.m_iniCheckEnableLimitOperationInDirectAccess;
		}

		/// <summary>
		/// Updates the enabled state first and then notifies the Apply button. The same order is
		/// used by the external and direct-access handlers.
		/// </summary>
		private void checkEnableWatchFolder_Internal_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateEnableInternalCtrls();
			this.SetApplybtn();
		}

		private void checkEnableWatchFolder_External_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateEnableExternalCtrls();
			this.SetApplybtn();
		}

		/// <summary>
		/// Opens the folder popup at the current path and excludes the drives listed by
		/// ImportExport.GetIgnoreDrives. On OK, the trimmed result is written to the box, which
		/// fires TextChanged and so SetApplybtn. On cancel, the text is left as it was.
		/// </summary>
		private void buttonExternalFolderBrowse_ButtonClicked(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanelConfigGeneralShareFolderForm::buttonExternalFolderBrowse_ButtonClicked()");
			FrontPanelAppForm.AppForm.FolderSelectionPopup.CurrentFolderPath = this.textWrapExternalWatchFolder_FolderPath.TextBox.Text;
			if (FrontPanelAppForm.AppForm.FolderSelectionPopup.Show(FrontPanelResources.Str_FolderSelection_Export, FrontPanelFolderSelectionPopupForm.FolderType.MyComputer, true, ImportExport.GetIgnoreDrives(";", false)) == DialogResult.OK)
			{
				this.textWrapExternalWatchFolder_FolderPath.TextBox.Text = FrontPanelAppForm.AppForm.FolderSelectionPopup.CurrentFolderPath.Trim();
			}
		}

		private void OnTextWrapExternalWatchFolder_FolderPath_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanelConfigGeneralShareFolderForm::OnTextWrapExternalWatchFolder_FolderPath_Click()");
			string text = this.textWrapExternalWatchFolder_FolderPath.TextBox.Text;
			// The handler is added only for the time the keyboard is shown and removed again
			// afterwards, so the shared keyboard never collects duplicate subscriptions from
			// repeated taps.
			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += new FrontPanelKeyboardForm.OkButtonClickedEventHander(this.Keyboard_OkButtonClicked);
			// Show returns only once the keyboard closes with a DialogResult. Only OK writes the
			// input back.
			if (FrontPanelAppForm.AppForm.Keyboard.Show(text) == DialogResult.OK)
			{
				// Input is trimmed before it is stored, which keeps leading and trailing spaces
				// out of the saved path and out of the dirty comparison.
				this.textWrapExternalWatchFolder_FolderPath.TextBox.Text = FrontPanelAppForm.AppForm.Keyboard.InputText.Trim();
			}
			FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= new FrontPanelKeyboardForm.OkButtonClickedEventHander(this.Keyboard_OkButtonClicked);
		}

		/// <summary>
		/// Only logs the OK press and changes no state. The path is written by the Click handler
		/// after Show returns.
		/// </summary>
		private void Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
		{
			Logger.Operation.Info("FrontPanelConfigGeneralShareFolderForm::Keyboard_OkButtonClicked()");
		}

		private void OnTextWrapExternalWatchFolder_FolderPath_GotFocus(object sender, EventArgs e)
		{
			// Focus is moved away at once so the read-only box never holds the caret; a tap is
			// handled by the Click handler instead.
			this.buttonExternalFolderBrowse.Focus();
		}

		private void OnTextWrapExternalWatchFolder_FolderPath_TextChanged(object sender, EventArgs e)
		{
			this.SetApplybtn();
		}

		/// <summary>
		/// An entry without a bin leaves m_curComboImportBinValue at its earlier value, but the
		/// Apply button is still notified.
		/// </summary>
		private void comboImportBin_SelectedIndexChanged(object sender, EventArgs e)
		{
			FrontPanelConfigGeneralShareFolderForm.ImportBinInfo importBinInfo = this.comboImportBin.SelectedItem as FrontPanelConfigGeneralShareFolderForm.ImportBinInfo;
			if (importBinInfo != null && importBinInfo.ImportBin != null)
			{
				this.m_curComboImportBinValue = importBinInfo.ImportBin.BinID;
			}
			this.SetApplybtn();
		}

		/// <summary>
		/// The dialog is disposed by the using block whether or not it returns OK.
		/// </summary>
		private void buttonUserAccounts_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("FrontPanelConfigGeneralShareFolderForm::buttonUserAccounts_Click()");
			using (FrontPanelUserAccountsSettingMainForm frontPanelUserAccountsSettingMainForm = new FrontPanelUserAccountsSettingMainForm())
			{
				if (frontPanelUserAccountsSettingMainForm.ShowDialog() == DialogResult.OK)
				{
					// The user-account dialog reports on its own that a reboot is needed; it does
					// not set NeedReboot on this page.
					new FrontPanelMessagePopupForm().Show(FrontPanelResources.Str_Config_MSG_NeedReboot, MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// Handles both direct-access checkboxes, so toggling either one re-evaluates all the
		/// direct-access enabled states.
		/// </summary>
		private void DirectAccessControls_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateEnableDirectAccessCtrls();
			this.SetApplybtn();
		}

		private void SetApplybtn()
		{
			// Suppresses Apply-button updates while the controls are being filled from stored
			// settings, so loading the page never marks it changed.
			if (this.m_isInitilizing)
			{
				return;
			}
			// Only a FrontPanelConfigGeneralShareFolderForm hosted in a FrontPanelConfigForm
			// drives an Apply button; in any other host a change is not reported at all.
			FrontPanelConfigForm frontPanelConfigForm = base.ParentForm as FrontPanelConfigForm;
			if (frontPanelConfigForm != null)
			{
				frontPanelConfigForm.SetbtnApply();
			}
		}

		/// <summary>
		/// Writes every value from the live controls and does not call ValidateConfig itself. An
		/// empty external path is written as it stands unless the caller validated first.
		/// </summary>
		public void ApplyData()
		{
			// GetImportBin can return null when nothing is selected, and that null is written
			// through as the target bin.
			Cytaria.WatchFolder.Instance.TargetBin = this.GetImportBin();
			Cytaria.WatchFolder.Instance.InternalMode = (this.GetEnableWatchFolder_Internal() ? WatchFolderMode.On : WatchFolderMode.Off);
			Cytaria.WatchFolder.Instance.ExternalMode = (this.GetEnableWatchFolder_External() ? WatchFolderMode.On : WatchFolderMode.Off);
			Cytaria.WatchFolder.Instance.ExternalPath = this.GetWatchExternalPath();
			// OfflineImport is written through SetValue, although it was read through TypeValue in
			// UpdateGUIByCurrentInfo.
			OfflineImport.SetValue(this.IsOfflineImport_ExWatchFolder() ? Third.Config.ToggleState.On : Third.Config.ToggleState.Off);
			ShareHardLink.Instance.Mode = (this.GetDirectAccess_Mode() ? ShareFolderMode.On : ShareFolderMode.Off);
			ShareHardLink.Instance.LimitOperation = this.GetDirectAccess_LimitOperation();
		}

		/// <summary>
		/// Disposes the component container only when called with disposing true, then defers to
		/// the base form for the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the control tree. groupWatch holds eleven controls, groupDirectAccess holds
		/// five, and the user-accounts button and title sit on the form itself. CheckedChanged,
		/// SelectedIndexChanged and the click handlers are wired here; the text box and
		/// offline-import handlers are added later in OnLoad.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupWatch = new CynodorGroupBoxCtrl();
			this.cbExWatchFolder_OfflineImport = new CynodorCheckboxCtrl();
			this.textWrapExternalWatchFolder_FolderPath = new CynodorTextBoxWrapCtrl();
			this.labelExternalWatchFolderTitle_FolderPath = new CynodorLabelCtrl();
			this.buttonExternalFolderBrowse = new FrontPanelCtrl.FpImageButtonCtrl();
			this.checkEnableWatchFolder_External = new CynodorCheckboxCtrl();
			this.labelImportBin = new CynodorLabelCtrl();
			this.checkEnableWatchFolder_Internal = new CynodorCheckboxCtrl();
			this.comboImportBin = new CynodorComboBoxCtrl();
			this.labelWatchFolderDescription = new CynodorLabelCtrl();
			this.labelInternalWatchFolder_SharedName = new CynodorLabelCtrl();
			this.labelInternalWatchFolderTitle_SharedName = new CynodorLabelCtrl();
			this.buttonUserAccounts = new FrontPanelCtrl.FpImageButtonCtrl();
			this.labelUserAccuntesTitle = new CynodorLabelCtrl();
			this.groupDirectAccess = new CynodorGroupBoxCtrl();
			this.checkEnableLimitOperationInDirectAccess = new CynodorCheckboxCtrl();
			this.checkEnableDirectAccess = new CynodorCheckboxCtrl();
			this.labelDirectAccessDescription = new CynodorLabelCtrl();
			this.labelDirectAccess_SharedName = new CynodorLabelCtrl();
			this.labelDirectAccessTitle_SharedName = new CynodorLabelCtrl();
			this.groupWatch.SuspendLayout();
			this.groupDirectAccess.SuspendLayout();
			base.SuspendLayout();
			this.groupWatch.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupWatch.BackColor = Color.FromArgb(73, 73, 73);
			this.groupWatch.Controls.Add(this.cbExWatchFolder_OfflineImport);
			this.groupWatch.Controls.Add(this.textWrapExternalWatchFolder_FolderPath);
			this.groupWatch.Controls.Add(this.labelExternalWatchFolderTitle_FolderPath);
			this.groupWatch.Controls.Add(this.buttonExternalFolderBrowse);
			this.groupWatch.Controls.Add(this.checkEnableWatchFolder_External);
			this.groupWatch.Controls.Add(this.labelImportBin);
			this.groupWatch.Controls.Add(this.checkEnableWatchFolder_Internal);
			this.groupWatch.Controls.Add(this.comboImportBin);
			this.groupWatch.Controls.Add(this.labelWatchFolderDescription);
			this.groupWatch.Controls.Add(this.labelInternalWatchFolder_SharedName);
			this.groupWatch.Controls.Add(this.labelInternalWatchFolderTitle_SharedName);
			this.groupWatch.ForeColor = Color.FromArgb(255, 255, 255);
			this.groupWatch.Location = new Point(12, 72);
			this.groupWatch.Name = "groupWatch";
			this.groupWatch.Size = new Size(536, 340);
			this.groupWatch.SkinGetMode = SkinGetType.Resource;
			this.groupWatch.TabIndex = 2;
			this.groupWatch.TabStop = false;
			this.groupWatch.Text = "Watch Folder";
			this.cbExWatchFolder_OfflineImport.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.cbExWatchFolder_OfflineImport.BackColor = Color.Transparent;
			this.cbExWatchFolder_OfflineImport.Font = new Font("MS UI Gothic", 12f);
			this.cbExWatchFolder_OfflineImport.ForeColor = Color.FromArgb(255, 255, 255);
			this.cbExWatchFolder_OfflineImport.Location = new Point(33, 289);
			this.cbExWatchFolder_OfflineImport.Name = "cbExWatchFolder_ImportStartup";
			this.cbExWatchFolder_OfflineImport.Size = new Size(493, 40);
			this.cbExWatchFolder_OfflineImport.SkinGetMode = SkinGetType.Resource;
			this.cbExWatchFolder_OfflineImport.TabIndex = 10;
			this.cbExWatchFolder_OfflineImport.Text = "(外部ウォッチフォルダにインポートしていないファイルがある場合、起動時にインポートする。)";
			this.cbExWatchFolder_OfflineImport.UseVisualStyleBackColor = true;
			this.textWrapExternalWatchFolder_FolderPath.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.textWrapExternalWatchFolder_FolderPath.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.textWrapExternalWatchFolder_FolderPath.Location = new Point(33, 255);
			this.textWrapExternalWatchFolder_FolderPath.Name = "textWrapExternalWatchFolder_FolderPath";
			this.textWrapExternalWatchFolder_FolderPath.Padding = new Padding(4);
			this.textWrapExternalWatchFolder_FolderPath.ShowErrorDraw = false;
			this.textWrapExternalWatchFolder_FolderPath.Size = new Size(437, 24);
			this.textWrapExternalWatchFolder_FolderPath.SkinGetMode = SkinGetType.Resource;
			this.textWrapExternalWatchFolder_FolderPath.TabIndex = 8;
			this.labelExternalWatchFolderTitle_FolderPath.AutoSize = true;
			this.labelExternalWatchFolderTitle_FolderPath.BackColor = Color.Transparent;
			this.labelExternalWatchFolderTitle_FolderPath.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelExternalWatchFolderTitle_FolderPath.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
			this.labelExternalWatchFolderTitle_FolderPath.Location = new Point(30, 222);
			this.labelExternalWatchFolderTitle_FolderPath.Name = "labelExternalWatchFolderTitle_FolderPath";
			this.labelExternalWatchFolderTitle_FolderPath.SingleLineMode = false;
			this.labelExternalWatchFolderTitle_FolderPath.Size = new Size(151, 16);
			this.labelExternalWatchFolderTitle_FolderPath.SkinGetMode = SkinGetType.Resource;
			this.labelExternalWatchFolderTitle_FolderPath.TabIndex = 7;
			this.labelExternalWatchFolderTitle_FolderPath.Text = "(ウォッチフォルダーパス:)";
			this.buttonExternalFolderBrowse.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.buttonExternalFolderBrowse.AutoResize = false;
			this.buttonExternalFolderBrowse.BackColor = Color.Transparent;
			this.buttonExternalFolderBrowse.ButtonImage = Properties.Resources.fp_transfer_select_folder_button;
			this.buttonExternalFolderBrowse.ButtonImageCount = 2;
			this.buttonExternalFolderBrowse.ButtonSize = new Size(50, 39);
			this.buttonExternalFolderBrowse.DisabledButtonImageIndex = 0;
			this.buttonExternalFolderBrowse.DisabledTextColor = Color.FromArgb(110, 110, 110);
			this.buttonExternalFolderBrowse.FixedImageEdgeBottom = 11;
			this.buttonExternalFolderBrowse.FixedImageEdgeLeft = 7;
			this.buttonExternalFolderBrowse.FixedImageEdgeRight = 7;
			this.buttonExternalFolderBrowse.FixedImageEdgeTop = 8;
			this.buttonExternalFolderBrowse.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buttonExternalFolderBrowse.Location = new Point(476, 248);
			this.buttonExternalFolderBrowse.Name = "buttonExternalFolderBrowse";
			this.buttonExternalFolderBrowse.NormalButtonImageIndex = 0;
			this.buttonExternalFolderBrowse.PushedButtonImageIndex = 1;
			this.buttonExternalFolderBrowse.Size = new Size(50, 39);
			this.buttonExternalFolderBrowse.TabIndex = 9;
			this.buttonExternalFolderBrowse.Texts = null;
			this.buttonExternalFolderBrowse.ButtonClicked += new EventHandler(this.buttonExternalFolderBrowse_ButtonClicked);
			this.checkEnableWatchFolder_External.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.checkEnableWatchFolder_External.BackColor = Color.Transparent;
			this.checkEnableWatchFolder_External.Font = new Font("MS UI Gothic", 12f);
			this.checkEnableWatchFolder_External.ForeColor = Color.FromArgb(255, 255, 255);
			this.checkEnableWatchFolder_External.Location = new Point(12, 179);
			this.checkEnableWatchFolder_External.Name = "checkEnableWatchFolder_External";
			this.checkEnableWatchFolder_External.Size = new Size(518, 40);
			this.checkEnableWatchFolder_External.SkinGetMode = SkinGetType.Resource;
			this.checkEnableWatchFolder_External.TabIndex = 6;
			this.checkEnableWatchFolder_External.Text = "(外部の指定パスをウォッチフォルダーとして監視する。)";
			this.checkEnableWatchFolder_External.UseVisualStyleBackColor = true;
			this.checkEnableWatchFolder_External.CheckedChanged += new EventHandler(this.checkEnableWatchFolder_External_CheckedChanged);
			this.labelImportBin.AutoSize = true;
			this.labelImportBin.BackColor = Color.Transparent;
			this.labelImportBin.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelImportBin.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
			this.labelImportBin.Location = new Point(12, 84);
			this.labelImportBin.Name = "labelImportBin";
			this.labelImportBin.SingleLineMode = false;
			this.labelImportBin.Size = new Size(137, 16);
			this.labelImportBin.SkinGetMode = SkinGetType.Resource;
			this.labelImportBin.TabIndex = 1;
			this.labelImportBin.Text = "(インポート先のBin :)";
			this.checkEnableWatchFolder_Internal.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.checkEnableWatchFolder_Internal.BackColor = Color.Transparent;
			this.checkEnableWatchFolder_Internal.Font = new Font("MS UI Gothic", 12f);
			this.checkEnableWatchFolder_Internal.ForeColor = Color.FromArgb(255, 255, 255);
			this.checkEnableWatchFolder_Internal.Location = new Point(12, 109);
			this.checkEnableWatchFolder_Internal.Name = "checkEnableWatchFolder_Internal";
			this.checkEnableWatchFolder_Internal.Size = new Size(518, 40);
			this.checkEnableWatchFolder_Internal.SkinGetMode = SkinGetType.Resource;
			this.checkEnableWatchFolder_Internal.TabIndex = 3;
			this.checkEnableWatchFolder_Internal.Text = "(本器（内部）の共有フォルダーをウォッチフォルダーとして監視する。)";
			this.checkEnableWatchFolder_Internal.UseVisualStyleBackColor = true;
			this.checkEnableWatchFolder_Internal.CheckedChanged += new EventHandler(this.checkEnableWatchFolder_Internal_CheckedChanged);
			this.comboImportBin.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.comboImportBin.BackColor = Color.FromArgb(128, 128, 132);
			this.comboImportBin.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboImportBin.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboImportBin.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.comboImportBin.ForeColor = Color.FromArgb(255, 255, 255);
			this.comboImportBin.FormattingEnabled = true;
			this.comboImportBin.ItemHeight = 24;
			this.comboImportBin.Location = new Point(266, 81);
			this.comboImportBin.Name = "comboImportBin";
			this.comboImportBin.Size = new Size(257, 30);
			this.comboImportBin.SkinGetMode = SkinGetType.Resource;
			this.comboImportBin.TabIndex = 2;
			this.comboImportBin.SelectedIndexChanged += new EventHandler(this.comboImportBin_SelectedIndexChanged);
			this.labelWatchFolderDescription.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.labelWatchFolderDescription.BackColor = Color.Transparent;
			this.labelWatchFolderDescription.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelWatchFolderDescription.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
			this.labelWatchFolderDescription.Location = new Point(12, 30);
			this.labelWatchFolderDescription.Name = "labelWatchFolderDescription";
			this.labelWatchFolderDescription.SingleLineMode = false;
			this.labelWatchFolderDescription.Size = new Size(514, 48);
			this.labelWatchFolderDescription.SkinGetMode = SkinGetType.Resource;
			this.labelWatchFolderDescription.TabIndex = 0;
			this.labelWatchFolderDescription.Text = "(指定のウォッチフォルダーへのファイルのコピーを監視し、自動でインポートを開始します。)";
			this.labelWatchFolderDescription.TextAlign = ContentAlignment.MiddleLeft;
			this.labelInternalWatchFolder_SharedName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.labelInternalWatchFolder_SharedName.AutoEllipsis = true;
			this.labelInternalWatchFolder_SharedName.BackColor = Color.Transparent;
			this.labelInternalWatchFolder_SharedName.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelInternalWatchFolder_SharedName.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
			this.labelInternalWatchFolder_SharedName.Location = new Point(263, 148);
			this.labelInternalWatchFolder_SharedName.Name = "labelInternalWatchFolder_SharedName";
			this.labelInternalWatchFolder_SharedName.SingleLineMode = false;
			this.labelInternalWatchFolder_SharedName.Size = new Size(260, 24);
			this.labelInternalWatchFolder_SharedName.SkinGetMode = SkinGetType.Resource;
			this.labelInternalWatchFolder_SharedName.TabIndex = 5;
			this.labelInternalWatchFolder_SharedName.Text = "()";
			this.labelInternalWatchFolder_SharedName.TextAlign = ContentAlignment.MiddleLeft;
			this.labelInternalWatchFolderTitle_SharedName.AutoSize = true;
			this.labelInternalWatchFolderTitle_SharedName.BackColor = Color.Transparent;
			this.labelInternalWatchFolderTitle_SharedName.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelInternalWatchFolderTitle_SharedName.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
			this.labelInternalWatchFolderTitle_SharedName.Location = new Point(30, 152);
			this.labelInternalWatchFolderTitle_SharedName.Name = "labelInternalWatchFolderTitle_SharedName";
			this.labelInternalWatchFolderTitle_SharedName.SingleLineMode = false;
			this.labelInternalWatchFolderTitle_SharedName.Size = new Size(211, 16);
			this.labelInternalWatchFolderTitle_SharedName.SkinGetMode = SkinGetType.Resource;
			this.labelInternalWatchFolderTitle_SharedName.TabIndex = 4;
			this.labelInternalWatchFolderTitle_SharedName.Text = "(ウォッチフォルダー名（共有名） :)";
			this.buttonUserAccounts.AutoResize = false;
			this.buttonUserAccounts.BackColor = Color.Transparent;
			this.buttonUserAccounts.ButtonImage = Properties.Resources.fp_text_button;
			this.buttonUserAccounts.ButtonImageCount = 2;
			this.buttonUserAccounts.ButtonSize = new Size(100, 54);
			this.buttonUserAccounts.DisabledButtonImageIndex = 0;
			this.buttonUserAccounts.DisabledTextColor = Color.FromArgb(110, 110, 110);
			this.buttonUserAccounts.FixedImageEdgeBottom = 11;
			this.buttonUserAccounts.FixedImageEdgeLeft = 7;
			this.buttonUserAccounts.FixedImageEdgeRight = 7;
			this.buttonUserAccounts.FixedImageEdgeTop = 8;
			this.buttonUserAccounts.Location = new Point(278, 12);
			this.buttonUserAccounts.Name = "buttonUserAccounts";
			this.buttonUserAccounts.NormalButtonImageIndex = 0;
			this.buttonUserAccounts.PushedButtonImageIndex = 1;
			this.buttonUserAccounts.Size = new Size(100, 54);
			this.buttonUserAccounts.TabIndex = 1;
			this.buttonUserAccounts.Text = "Settings...";
			this.buttonUserAccounts.Texts = new string[]
			{
				"Settings..."
			};
			this.buttonUserAccounts.Click += new EventHandler(this.buttonUserAccounts_Click);
			this.labelUserAccuntesTitle.AutoSize = true;
			this.labelUserAccuntesTitle.BackColor = Color.Transparent;
			this.labelUserAccuntesTitle.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.labelUserAccuntesTitle.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelUserAccuntesTitle.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
			this.labelUserAccuntesTitle.Location = new Point(12, 30);
			this.labelUserAccuntesTitle.Name = "labelUserAccuntesTitle";
			this.labelUserAccuntesTitle.SingleLineMode = false;
			this.labelUserAccuntesTitle.Size = new Size(130, 16);
			this.labelUserAccuntesTitle.SkinGetMode = SkinGetType.Resource;
			this.labelUserAccuntesTitle.TabIndex = 0;
			this.labelUserAccuntesTitle.Text = "User Accounts :";
			this.labelUserAccuntesTitle.TextAlign = ContentAlignment.MiddleLeft;
			this.groupDirectAccess.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupDirectAccess.BackColor = Color.FromArgb(73, 73, 73);
			this.groupDirectAccess.Controls.Add(this.checkEnableLimitOperationInDirectAccess);
			this.groupDirectAccess.Controls.Add(this.checkEnableDirectAccess);
			this.groupDirectAccess.Controls.Add(this.labelDirectAccessDescription);
			this.groupDirectAccess.Controls.Add(this.labelDirectAccess_SharedName);
			this.groupDirectAccess.Controls.Add(this.labelDirectAccessTitle_SharedName);
			this.groupDirectAccess.ForeColor = Color.FromArgb(255, 255, 255);
			this.groupDirectAccess.Location = new Point(12, 418);
			this.groupDirectAccess.Name = "groupDirectAccess";
			this.groupDirectAccess.Size = new Size(536, 202);
			this.groupDirectAccess.SkinGetMode = SkinGetType.Resource;
			this.groupDirectAccess.TabIndex = 3;
			this.groupDirectAccess.TabStop = false;
			this.groupDirectAccess.Text = "Share Folder (Direct Access)";
			this.checkEnableLimitOperationInDirectAccess.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.checkEnableLimitOperationInDirectAccess.BackColor = Color.Transparent;
			this.checkEnableLimitOperationInDirectAccess.Font = new Font("MS UI Gothic", 12f);
			this.checkEnableLimitOperationInDirectAccess.ForeColor = Color.FromArgb(255, 255, 255);
			this.checkEnableLimitOperationInDirectAccess.Location = new Point(33, 151);
			this.checkEnableLimitOperationInDirectAccess.Name = "checkEnableLimitOperationInDirectAccess";
			this.checkEnableLimitOperationInDirectAccess.Size = new Size(493, 40);
			this.checkEnableLimitOperationInDirectAccess.SkinGetMode = SkinGetType.Resource;
			this.checkEnableLimitOperationInDirectAccess.TabIndex = 4;
			this.checkEnableLimitOperationInDirectAccess.Text = "(共有フォルダーで公開中のファイルの不整合を防ぐために、T2 上での操作を制限する。)";
			this.checkEnableLimitOperationInDirectAccess.UseVisualStyleBackColor = true;
			this.checkEnableLimitOperationInDirectAccess.CheckedChanged += new EventHandler(this.DirectAccessControls_CheckedChanged);
			this.checkEnableDirectAccess.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.checkEnableDirectAccess.BackColor = Color.Transparent;
			this.checkEnableDirectAccess.Font = new Font("MS UI Gothic", 12f);
			this.checkEnableDirectAccess.ForeColor = Color.FromArgb(255, 255, 255);
			this.checkEnableDirectAccess.Location = new Point(12, 81);
			this.checkEnableDirectAccess.Name = "checkEnableDirectAccess";
			this.checkEnableDirectAccess.Size = new Size(518, 40);
			this.checkEnableDirectAccess.SkinGetMode = SkinGetType.Resource;
			this.checkEnableDirectAccess.TabIndex = 1;
			this.checkEnableDirectAccess.Text = "(T2 内の素材ストレージを共有フォルダーとして公開する。)";
			this.checkEnableDirectAccess.UseVisualStyleBackColor = true;
			this.checkEnableDirectAccess.CheckedChanged += new EventHandler(this.DirectAccessControls_CheckedChanged);
			this.labelDirectAccessDescription.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.labelDirectAccessDescription.BackColor = Color.Transparent;
			this.labelDirectAccessDescription.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelDirectAccessDescription.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
			this.labelDirectAccessDescription.Location = new Point(12, 30);
			this.labelDirectAccessDescription.Name = "labelDirectAccessDescription";
			this.labelDirectAccessDescription.SingleLineMode = false;
			this.labelDirectAccessDescription.Size = new Size(518, 48);
			this.labelDirectAccessDescription.SkinGetMode = SkinGetType.Resource;
			this.labelDirectAccessDescription.TabIndex = 0;
			this.labelDirectAccessDescription.Text = "(T2 にある素材にダイレクトにアクセスすることができます。)";
			this.labelDirectAccessDescription.TextAlign = ContentAlignment.MiddleLeft;
			this.labelDirectAccess_SharedName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.labelDirectAccess_SharedName.AutoEllipsis = true;
			this.labelDirectAccess_SharedName.BackColor = Color.Transparent;
			this.labelDirectAccess_SharedName.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelDirectAccess_SharedName.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
			this.labelDirectAccess_SharedName.Location = new Point(263, 120);
			this.labelDirectAccess_SharedName.Name = "labelDirectAccess_SharedName";
			this.labelDirectAccess_SharedName.SingleLineMode = false;
			this.labelDirectAccess_SharedName.Size = new Size(260, 24);
			this.labelDirectAccess_SharedName.SkinGetMode = SkinGetType.Resource;
			this.labelDirectAccess_SharedName.TabIndex = 3;
			this.labelDirectAccess_SharedName.Text = "()";
			this.labelDirectAccess_SharedName.TextAlign = ContentAlignment.MiddleLeft;
			this.labelDirectAccessTitle_SharedName.AutoSize = true;
			this.labelDirectAccessTitle_SharedName.BackColor = Color.Transparent;
			this.labelDirectAccessTitle_SharedName.ForeColor = Color.FromArgb(255, 255, 255);
			this.labelDirectAccessTitle_SharedName.HoverFeedbackType = CynodorLabelCtrl.HoverFeedback.None;
			this.labelDirectAccessTitle_SharedName.Location = new Point(30, 124);
			this.labelDirectAccessTitle_SharedName.Name = "labelDirectAccessTitle_SharedName";
			this.labelDirectAccessTitle_SharedName.SingleLineMode = false;
			this.labelDirectAccessTitle_SharedName.Size = new Size(201, 16);
			this.labelDirectAccessTitle_SharedName.SkinGetMode = SkinGetType.Resource;
			this.labelDirectAccessTitle_SharedName.TabIndex = 2;
			this.labelDirectAccessTitle_SharedName.Text = "(ダイレクトアクセスの共有名） :)";
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(560, 633);
			base.Controls.Add(this.groupDirectAccess);
			base.Controls.Add(this.buttonUserAccounts);
			base.Controls.Add(this.labelUserAccuntesTitle);
			base.Controls.Add(this.groupWatch);
			this.Font = new Font("MS UI Gothic", 12f);
			base.Name = "FrontPanelConfigGeneralShareFolderForm";
			this.Text = "FrontPanelConfigGeneralFtpForm";
			this.groupWatch.ResumeLayout(false);
			this.groupWatch.PerformLayout();
			this.groupDirectAccess.ResumeLayout(false);
			this.groupDirectAccess.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// A combo entry that wraps a Bin. A non-empty SpecialTitle takes precedence over the bin's
		/// folder name, and "Untitled" is shown only when there is no bin.
		/// </summary>
		private class ImportBinInfo
		{
			/// <summary>
			/// Passes an empty title so that ToString falls through to the bin's folder name.
			/// </summary>
			public ImportBinInfo(Bin bin) : this(bin, "")
			{
			}

			/// <summary>
			/// Stores both arguments as given, without checking either one.
			/// </summary>
			public ImportBinInfo(Bin bin, string specialTitle)
			{
				this.ImportBin = bin;
				this.SpecialTitle = specialTitle;
			}

			public Bin ImportBin { get; set; }

			public string SpecialTitle { get; set; }

			public override string ToString()
			{
				// A null SpecialTitle also counts as different from "", so in that case this
				// returns null instead of the bin name.
				if (this.SpecialTitle != "")
				{
					return this.SpecialTitle;
				}
				string text = "Untitled";
				if (this.ImportBin != null)
				{
					return this.ImportBin.FolderName;
				}
				return text;
			}
		}
	}
}

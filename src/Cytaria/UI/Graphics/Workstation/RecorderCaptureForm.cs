/*
 * Provides a settings page for one recorder channel's capture options: the save destination
 * summary, auto export with its folder, clip splitting, VTR preroll and margin timecodes, and
 * batch capture options. Each setting has a setter and a getter that pass values as strings. Each
 * setter also stores its argument in a matching ini field, and IsDirty compares the getters'
 * results with those fields. ValidateConfig and IsDirty share the inherited hasError flag, which
 * the clip-name and folder getters set when they reject input. Changes to the channel's input
 * format re-time the two timecode controls through UpdateTimecodeFrameRate.
 */
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using Third.Config;
using static Third.Config.General;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;

namespace Cytaria.UI.Graphics.Workstation
{
	public class RecorderCaptureForm : ConfigPageBase
	{
		/// <summary>
		/// Disposed in Dispose when it is non-null. Nothing in this class assigns it, so it stays
		/// null unless set elsewhere.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private CynodorCheckboxCtrl checkCaptureContinueOnError;
		private CynodorGroupBoxCtrl grpBatchCapture;
		private CynodorCheckboxCtrl checkNotCaptureCompleteItem;
		private CynodorTimeCodeCtrl tbMarginTimecode;
		private CynodorLabelCtrl lbMarginTimecode;
		private CynodorTimeCodeCtrl tbPrerollTimecode;
		private CynodorLabelCtrl lbPrerollTimecode;
		private CynodorGroupBoxCtrl grpVTRCapture;
		private CynodorTextBoxWrapCtrl textBatchCaptureClipBaseName;
		private CynodorLabelCtrl lbVTRCaptureClipBaseName;
		private CynodorLabelCtrl lbVTRCaptureClipBaseName_Info;
		private CynodorGroupBoxCtrl grpCapture;
		private CynodorCheckboxCtrl checkAutoExportMode;
		private CynodorTextBoxWrapCtrl tbAutoExportFolder;
		private CynodorButtonCtrl buttonAutoExportFolderBrowse;
		private CynodorLabelCtrl labelAutoExportFolder;
		private CynodorLabelCtrl lbCaptureSaveSettings;
		private CynodorButtonCtrl buttonCaptureSaveSettings;
		private CynodorLabelCtrl lbCaptureSaveNamingRuleInfo;
		private CynodorLabelCtrl lbCaptureSaveNamingRuleTitle;
		private CynodorLabelCtrl lbCaptureSaveLocationInfo;
		private CynodorLabelCtrl lbCaptureSaveLocationTitle;
		private CynodorCheckboxCtrl checkSplitCaptureOnTimecodeBreak;
		private CynodorCheckboxCtrl checkSplitCaptureOnInputSignalBreak;

		/// <summary>
		/// These fields hold the exact strings last given to the setters, not normalized values.
		/// IsDirty compares each getter's result with them, so "ON" stored here against a getter's
		/// "On" counts as a change.
		/// </summary>
		string iniPrerollTimecode = "";
		string iniMarginTimecode = "";
		string iniNewBacthCaptureClipBaseName = "";
		string iniCaptureContinueOnError = "";
		string iniNotCaptureCompleteItem = "";
		string iniAutoExportMode = "";
		string iniAutoExportFolder = "";
		string iniSplitCaptureOnTimecodeBreak = "";
		string iniSplitCaptureOnInputSignalBreak = "";
		/// <summary>
		/// Set once in the constructor. It selects the config accessor, the high-rate mode of the
		/// timecode controls, the destination summary and whether the VTR and batch groups are
		/// shown.
		/// </summary>
		public ChannelType Channel{get;}

		#region "初期化処理"
		/// <summary>
		/// Colours are copied after InitializeComponent, because the designer gives the timecode
		/// boxes their own grey background.
		/// </summary>
		public RecorderCaptureForm(string text, ChannelType ch) : base(text)
		{
			InitializeComponent();

			Text = text;
			Channel = ch;

			// The timecode boxes take their colours from the clip-name text box so that all
			// editable fields look the same.
			Color color = textBatchCaptureClipBaseName.TextBox.BackColor;
			Color color2 = textBatchCaptureClipBaseName.TextBox.ForeColor;
			tbPrerollTimecode.BackColor = color;
			tbPrerollTimecode.ForeColor = color2;
			tbMarginTimecode.BackColor = color;
			tbMarginTimecode.ForeColor = color2;

			try
			{
				// Both format items get a handler because either one can be the active format,
				// depending on the UHD capture mode. A failure while wiring them is ignored, and
				// the timecode controls then keep their designer defaults.
				var config_accessor = Channel.GetConfigAccessor();
				// The null-conditional and the as cast both leave the item null when the accessor
				// is missing or the item has another type. No handler is attached then.
				var config_item = config_accessor?.Video.InputFormat.Item as Cytaria.Config.Item;
				var config_itemHD = config_accessor?.Video.InputFormatUHD.Item as Cytaria.Config.Item;

				if (config_item != null)
				{

					// Within this class UpdateTimecodeFrameRate runs only from these handlers.
					// Until a format value changes, or an outside caller sets the formats, the
					// controls keep the designer's 30000/1001 drop-frame setup.
					config_item.ValueChanged += (s, e) =>
					{
						UpdateTimecodeFrameRate();
					};
				}

				if (config_itemHD != null)
				{
					config_itemHD.ValueChanged += (s, e) =>
					{
						UpdateTimecodeFrameRate();
					};
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Re-reads the active input format and reapplies rate, scale and drop-frame to both
		/// timecode controls. The current text is then written back so it is shown in the new
		/// format. Writing it back also resets the stored initial values, so a format change alone
		/// does not count as a change in IsDirty. Any exception leaves the controls as they were.
		/// </summary>
		private void UpdateTimecodeFrameRate()
		{
			try
			{
				var config_accessor = Channel.GetConfigAccessor();
				// The UHD format item is used only while the terminal is in UHD capture. Otherwise
				// the normal input format is used.
				string format = (Third.Config.General.IOMode.IOTerminal.IsUhdCapture) ? config_accessor.Video.InputFormatUHD.Value : config_accessor.Video.InputFormat.Value;
				// The array is built once so that Any and First do not enumerate the conversion
				// twice. When several profiles result, only the first one is used.
				var videoFormats = Third.Common.Application.VideoProfile.Convert(format).ToArray();
				// If the format string converts to no profile, rate and scale become 0, which
				// sends both controls down the non-drop branch.
				int videoRate = (videoFormats.Any()) ? videoFormats.First().FrameRate.N : 0;
				int videoScale = (videoFormats.Any()) ? videoFormats.First().FrameRate.D : 0;
				// The drop-frame preference comes from the general config, not from the channel's
				// accessor, so every channel uses the same toggle.
				bool bDrop = Third.Config.General.DFMode.TypeValue == ToggleState.On;
				SetPrerollTimecodeFormat(bDrop, videoRate, videoScale);
				// The format must be set before the text is reapplied, or the text would be
				// interpreted with the old rate.
				SetPrerollTimecode(GetPrerollTimecode());
				SetMarginTimecodeFormat(bDrop, videoRate, videoScale);
				SetMarginTimecode(GetMarginTimecode());

			}
			catch (Exception)
			{
			}
		}

		private void RecorderCaptureForm_Load(object sender, EventArgs e)
		{
			// The title and info label lists are paired so their spacing can be evened out after
			// the localized texts have been set. This is why AdjustDistasnce runs only after all
			// the labels are filled in.
			GuiLayoutHelper guih = new GuiLayoutHelper(new List<Control>() { lbCaptureSaveLocationTitle, lbCaptureSaveNamingRuleTitle },
													   new List<Control>() { lbCaptureSaveLocationInfo, lbCaptureSaveNamingRuleInfo});
			//Common
			grpCapture.Text = GuiHelper.RemoveLabelChar(Resource.Common.Resources.Str_Config_R1_Capture_GroupCapture);
			// Labels that introduce a field get AddLabelChar, while group titles, buttons and
			// checkboxes get RemoveLabelChar.
			lbCaptureSaveSettings.Text = GuiHelper.AddLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_lbCaptureSaveSettings);
			buttonCaptureSaveSettings.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_buttonCaptureSaveSettings);
			lbCaptureSaveLocationTitle.Text = GuiHelper.AddLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_lbCaptureSaveLocationTitle);
			lbCaptureSaveNamingRuleTitle.Text = GuiHelper.AddLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_lbCaptureSaveNamingRuleTitle);
			checkSplitCaptureOnInputSignalBreak.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_checkSplitCaptureOnInputSignalBreak);
			checkSplitCaptureOnTimecodeBreak.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_checkSplitCaptureOnTimecodeBreak);

			checkAutoExportMode.Text = GuiHelper.RemoveLabelChar(Resource.Common.Resources.Str_Config_R1_Capture_CheckAutoExportMode);
			labelAutoExportFolder.Text = GuiHelper.AddLabelChar(Resource.Workstation.Resources.Str_ContentsExportForm_LabelExportFolder);
			buttonAutoExportFolderBrowse.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_ContentsExportForm_ButtonFolderBrowse);

			grpVTRCapture.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_grpVTRCapture);
			lbPrerollTimecode.Text = GuiHelper.AddLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_lbPrerollTimecode);
			lbMarginTimecode.Text = GuiHelper.AddLabelChar(Resource.Common.Resources.Str_Margin);
			grpBatchCapture.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_grpBatchCapture);
			lbVTRCaptureClipBaseName.Text = GuiHelper.AddLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_lbVTRCaptureClipBaseName);
			// The info label follows the text box rather than introducing it, so the label
			// character is removed.
			lbVTRCaptureClipBaseName_Info.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_lbVTRCaptureClipBaseName_Info);

			checkCaptureContinueOnError.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_checkCaptureContinueOnError);
			checkNotCaptureCompleteItem.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_R1Capture_checkNotCaptureCompleteItem);

			// The input-signal-break option is taken off the page here. Its getter and setter
			// still read and write the checkbox, so the value keeps round-tripping through
			// IsDirty.
			GuiLayoutHelper.RemoveControls(this, new List<Control>() {checkSplitCaptureOnInputSignalBreak});

			// VTR capture and batch capture settings apply only to the R1 channel. Other channels
			// hide those groups but keep their values.
			if (Channel != ChannelType.R1)
			{
				// Hiding keeps the controls in place, so their getters still feed IsDirty on every
				// channel.
				grpVTRCapture.Visible = false;
				grpBatchCapture.Visible = false;

			}
			//全てのテキストのラベルの表示更新後、ずれを調整
			guih.AdjustDistasnce();
			// Runs after the texts are set, so the folder controls reflect whatever auto export
			// state the setters left.
			UpdateAutoExportCtrls();
			// The summary is read from the save settings when the page loads and again after the
			// destination dialog closes.
			UpdateCaptureDestinationInfo();
 		}

		public void SetPrerollTimecodeFormat(bool bDrop, int videoRate, int videoScale)
		{
			tbPrerollTimecode.VideoRate = videoRate;
			tbPrerollTimecode.VideoScale = videoScale;

			// Drop-frame counting only applies to 30000/1001 and 60000/1001 rates. Every other
			// rate, including 0/0 when no format resolved, forces non-drop whatever DFMode says.
			// For example, 25/1 always gives non-drop.
			if ((videoRate == 30000 && videoScale == 1001) ||
				 (videoRate == 60000 && videoScale == 1001))
			{
				tbPrerollTimecode.DropFrame = bDrop;
			}
			else
			{
				tbPrerollTimecode.DropFrame = false;
			}
		}
		/// <summary>
		/// The given string is stored unchanged in iniPrerollTimecode. If the control shows it
		/// differently, for example after normalizing it to the current rate, IsDirty reports a
		/// change.
		/// </summary>
		public void SetPrerollTimecode(string s)
		{
			// High-rate mode is refreshed from the channel each time a value is set, before the
			// text is applied.
			tbPrerollTimecode.HighRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(Channel);
			tbPrerollTimecode.UpdateText = s;
			iniPrerollTimecode = s;
		}
		/// <summary>
		/// Before any setter runs, this returns the designer placeholder "--:--:--;--".
		/// </summary>
		public string GetPrerollTimecode()
		{
			return tbPrerollTimecode.Text;
		}

		public void SetMarginTimecodeFormat(bool bDrop, int videoRate, int videoScale)
		{
			tbMarginTimecode.VideoRate = videoRate;
			tbMarginTimecode.VideoScale = videoScale;

			// Same rule as the preroll control: only 29.97 and 59.94 rates honour the drop-frame
			// setting.
			if ((videoRate == 30000 && videoScale == 1001) ||
				 (videoRate == 60000 && videoScale == 1001))
			{
				tbMarginTimecode.DropFrame = bDrop;
			}
			else
			{
				tbMarginTimecode.DropFrame = false;
			}
		}
		public void SetMarginTimecode(string s)
		{
			tbMarginTimecode.HighRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(Channel);
			tbMarginTimecode.UpdateText = s;
			iniMarginTimecode = s;
		}
		public string GetMarginTimecode()
		{
			return tbMarginTimecode.Text;
		}

		public void SetNewBacthCaptureClipBaseName(string s)
		{
			// The text is written to the wrapped TextBox. The getter reads the same inner TextBox.
			textBatchCaptureClipBaseName.TextBox.Text = s;
			iniNewBacthCaptureClipBaseName = s;
		}
		/// <summary>
		/// Returns the text even when it holds forbidden characters. The caller has to check
		/// hasError to see whether the name was rejected.
		/// </summary>
		public string GetNewBacthCaptureClipBaseName()
		{
			string ret = textBatchCaptureClipBaseName.TextBox.Text;

			// The message puts the localized warning on one line and a path on the next. The path
			// starts with the literal R1, then the page node, then the field label with a trailing
			// ASCII or full-width colon removed. For a label "Clip name:" the path ends "/Clip
			// name)".
			if (Cytaria.Contents.Naming.CheckContainInhibitChar(ret))
			{
				string msg = string.Format("{0}" + "\r\n" + "(R1/{1}/{2})",
						Resource.Workstation.Resources.Str_Message_InvalidName,
						Resource.Workstation.Resources.Str_Config_ConfigNodeR1Capture,
						Resource.Workstation.Resources.Str_Config_R1Capture_lbVTRCaptureClipBaseName.TrimEnd(':', '：').Trim());
				new CynodorMessageDialogWindow().Show(msg, Resource.Workstation.Resources.Str_Config_MSG_Caption,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Warning);
				// hasError is only set here and never cleared, so ValidateConfig resets it before
				// each run.
				hasError = true;
			}
			return ret;
		}
		public void SetCaptureContinueOnError(string s)
		{
			// Anything other than "On", ignoring case, leaves the box unticked. The raw string is
			// kept, so a stored value such as "on" makes IsDirty report a change as soon as the
			// page is read back.
			checkCaptureContinueOnError.Checked = s.Equals("On", StringComparison.CurrentCultureIgnoreCase);
			// A null argument throws NullReferenceException, because Equals is called on the
			// string itself. The same holds for the other string-comparing setters.
			iniCaptureContinueOnError = s;
		}
		/// <summary>
		/// Always returns exactly "On" or "Off", whatever casing the setter received.
		/// </summary>
		public string GetCaptureContinueOnError()
		{
			if (checkCaptureContinueOnError.Checked == false)
				return "Off";
			else
				return "On";
		}
		public void SetNotCaptureCompleteItem(string s)
		{
			checkNotCaptureCompleteItem.Checked = s.Equals("On", StringComparison.CurrentCultureIgnoreCase);
			iniNotCaptureCompleteItem = s;
		}
		public string GetNotCaptureCompleteItem()
		{
			if (checkNotCaptureCompleteItem.Checked == false)
				return "Off";
			else
				return "On";
		}

		public void SetSplitCaptureOnTimecodeBreak(string s)
		{
			checkSplitCaptureOnTimecodeBreak.Checked = s.Equals("On", StringComparison.CurrentCultureIgnoreCase);
			iniSplitCaptureOnTimecodeBreak = s;
		}
		public string GetSplitCaptureOnTimecodeBreak()
		{

			if (checkSplitCaptureOnTimecodeBreak.Checked == false)
				return "Off";
			else
				return "On";
		}

		public void SetSplitCaptureOnInputSignalBreak(string s)
		{
			// Unlike the other checkboxes, this one takes its checked state from
			// GuiHelper.IsChecked, so the rule for which strings count as checked lives there.
			checkSplitCaptureOnInputSignalBreak.Checked = GuiHelper.IsChecked(s);
			iniSplitCaptureOnInputSignalBreak = s;
		}

		public string GetSplitCaptureOnInputSignalBreak()
		{
			// The On/Off string comes from the checkbox's MakeOnOffString extension.
			return checkSplitCaptureOnInputSignalBreak.MakeOnOffString();
		}

		public void SetAutoExportMode(string s)
		{
			// Matching is case-insensitive, so both "On" and "ON" tick the box. The getter always
			// returns "On" or "Off".
			checkAutoExportMode.Checked = s.Equals("ON", StringComparison.CurrentCultureIgnoreCase);
			iniAutoExportMode = s;
		}
		public void SetAutoExportFolder(string s)
		{
			// Setting the folder does not change its enabled state. UpdateAutoExportCtrls governs
			// that from the checkbox.
			tbAutoExportFolder.TextBox.Text = s;
			iniAutoExportFolder = s;
		}
		public string GetAutoExportMode()
		{
			return checkAutoExportMode.Checked ? "On" : "Off";
		}
		/// <summary>
		/// An empty folder is rejected only while auto export is on. With auto export off, any
		/// value, including an empty one, passes.
		/// </summary>
		public string GetAutoExportFolder()
		{
			string ret = tbAutoExportFolder.TextBox.Text;
			// IsNullOrEmpty does not reject whitespace, so a folder of "   " passes while auto
			// export is on.
			if (checkAutoExportMode.Checked && string.IsNullOrEmpty(ret))
			{
				// Unlike the clip-name message, this path starts with the channel value instead of
				// a fixed R1, for example "(R2/…/Export path)".
				string msg = string.Format("{0}({1}/{2}/{3})", Resource.FrontPanel.Resources.Str_Error_InvalidInputValue,
					Channel,
					Resource.Workstation.Resources.Str_Config_ConfigNodeR1Capture,
					Resource.Workstation.Resources.Str_ContentsExportForm_LabelExportFolder.TrimEnd(':', '：').Trim());
				new CynodorMessageDialogWindow().Show(msg, Resource.Workstation.Resources.Str_Config_MSG_Caption,
													  MessageBoxButtons.OK,
													  MessageBoxIcon.Hand);
				hasError = true;
			}
			return ret;
		}

		/// <summary>
		/// The folder label, box and browse button are enabled only while auto export is ticked.
		/// </summary>
		private void UpdateAutoExportCtrls()
		{
			// Reads only checkAutoExportMode.Checked, so it can run from any event without its
			// arguments.
			if (checkAutoExportMode.Checked)
			{
				labelAutoExportFolder.Enabled = true;
				tbAutoExportFolder.Enabled = true;
				buttonAutoExportFolderBrowse.Enabled = true;
			}
			else
			{
				labelAutoExportFolder.Enabled = false;
				tbAutoExportFolder.Enabled = false;
				buttonAutoExportFolderBrowse.Enabled = false;
			}
		}

		/// <summary>
		/// Builds the read-only summary of where captures go. The bin folder name is appended only
		/// when the bin object exists.
		/// </summary>
		private void UpdateCaptureDestinationInfo()
		{
			// A new info object is built on each call, so the summary shows the settings as they
			// are now, including changes the destination dialog saved.
			var capture_info = new RecordSaveSettingInfo(Channel);

			string locationInfo = "";
			// The destination mode picks which label and which bin are shown. Only that mode's bin
			// is consulted.
			if (capture_info.DestinationMode.IsExternal())
			{
				locationInfo = Resource.Workstation.Resources.Str_Config_R1Capture_External;
				if (capture_info.ExternalBin != null)
				{
					locationInfo = locationInfo + " - " + capture_info.ExternalBin.FolderName;
				}
			}
			else
			{
				locationInfo = Resource.Workstation.Resources.Str_Config_R1Capture_Internal;
				if (capture_info.InternalBin != null)
				{
					locationInfo = locationInfo + " - " + capture_info.InternalBin.FolderName;
				}
			}
			lbCaptureSaveLocationInfo.Text = locationInfo;
			lbCaptureSaveNamingRuleInfo.Text = capture_info.NewClipNamingRule; 
		}
		#endregion
		#region "イベント処理"
		/// <summary>
		/// InitializeComponent attaches this handler to both checkAutoExportMode and
		/// checkSplitCaptureOnTimecodeBreak. Either toggle re-evaluates only the auto export state,
		/// so toggling the timecode-break box leaves the folder controls unchanged.
		/// </summary>
		private void checkAutoExportMode_CheckedChanged(object sender, EventArgs e)
		{
			UpdateAutoExportCtrls();
		}

		/// <summary>
		/// Starts the folder browser at the current path. The text box changes only if the user
		/// confirms with OK.
		/// </summary>
		private void buttonAutoExportFolderBrowse_Click(object sender, EventArgs e)
		{
			CommonFolderSelectForm dlg = new CommonFolderSelectForm();
			// All show flags are cleared first, so the browser shows only the local computer and
			// FTP servers that are turned on next.
			dlg.FolderBrowseCtrl.SetShowAllFlags(false);
			dlg.FolderBrowseCtrl.ShowMyComputer = true;
			dlg.FolderBrowseCtrl.ShowFtpServer = true;
			// The drive list is read with ";" as its separator.
			dlg.FolderBrowseCtrl.MyComputerIgnoreDrives = ImportExport.GetIgnoreDrives(";", false);
			dlg.FolderBrowseCtrl.SelectedPath = tbAutoExportFolder.TextBox.Text;
			dlg.ShowNewFolderButton = true;
			// Any result other than OK, including Cancel, leaves the current path as it was.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				tbAutoExportFolder.TextBox.Text = dlg.SelectedPath;
			}
		}

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure, so the user sees at most one
		/// warning per attempt. hasError is cleared first because each getter only ever sets it and
		/// never clears it.
		/// </summary>
		public override bool ValidateConfig()
		{
			hasError = false;
			// The returned name is discarded. Only the hasError side effect matters here.
			GetNewBacthCaptureClipBaseName();
			if (hasError) { return false; }
			GetAutoExportFolder();
			if (hasError) { return false; }
			return true;
		}

		/// <summary>
		/// Compares each control's current value with the value last pushed in by its setter. The
		/// timecode strings come back from the control's Text, so they match only when the control
		/// shows the stored string unchanged. The base-name and export-folder getters also run
		/// their checks here and can show their warning dialogs.
		/// </summary>
		public override bool IsDirty()
		{
			// The || chain short-circuits at the first difference. For example, if the preroll
			// text differs, no later getter runs and neither the clip-name nor the folder warning
			// is shown. A warning appears only when every earlier comparison matches.
			return (
				 GetPrerollTimecode() != iniPrerollTimecode ||
				 GetMarginTimecode() != iniMarginTimecode ||
				 GetNewBacthCaptureClipBaseName() != iniNewBacthCaptureClipBaseName ||
				 GetCaptureContinueOnError() != iniCaptureContinueOnError ||
				 GetNotCaptureCompleteItem() != iniNotCaptureCompleteItem ||
				 GetAutoExportMode() != iniAutoExportMode ||
				 GetAutoExportFolder() != iniAutoExportFolder ||
				 GetSplitCaptureOnInputSignalBreak() != iniSplitCaptureOnInputSignalBreak ||
				 GetSplitCaptureOnTimecodeBreak() != iniSplitCaptureOnTimecodeBreak
			);
		}

		/// <summary>
		/// The destination dialog may change the save settings. The summary is rebuilt after it
		/// closes, whatever result it returns.
		/// </summary>
		private void buttonCaptureSaveSettings_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog once ShowDialog returns.
			using (var dlg = new RecorderCaptureDestSettingForm(Channel))
			{
				dlg.ShowDialog();
			}
			UpdateCaptureDestinationInfo();
		}
		#endregion

		/// <summary>
		/// Disposes the component container before base disposal. The child controls are disposed
		/// by the base class through the Controls collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, places them inside the three group boxes and wires the Load, click
		/// and CheckedChanged handlers. Layout is suspended while the controls are built and
		/// resumed at the end. The timecode controls start at 30000/1001, drop-frame, high-rate
		/// mode, with a "--:--:--;--" placeholder. These defaults hold until the setters or
		/// UpdateTimecodeFrameRate replace them.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkCaptureContinueOnError = new ObmeZo.CynodorCheckboxCtrl();
			this.grpBatchCapture = new ObmeZo.CynodorGroupBoxCtrl();
			this.textBatchCaptureClipBaseName = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.lbVTRCaptureClipBaseName_Info = new ObmeZo.CynodorLabelCtrl();
			this.lbVTRCaptureClipBaseName = new ObmeZo.CynodorLabelCtrl();
			this.checkNotCaptureCompleteItem = new ObmeZo.CynodorCheckboxCtrl();
			this.tbMarginTimecode = new ObmeZo.CynodorTimeCodeCtrl();
			this.lbMarginTimecode = new ObmeZo.CynodorLabelCtrl();
			this.tbPrerollTimecode = new ObmeZo.CynodorTimeCodeCtrl();
			this.lbPrerollTimecode = new ObmeZo.CynodorLabelCtrl();
			this.grpVTRCapture = new ObmeZo.CynodorGroupBoxCtrl();
			this.grpCapture = new ObmeZo.CynodorGroupBoxCtrl();
			this.checkSplitCaptureOnInputSignalBreak = new ObmeZo.CynodorCheckboxCtrl();
			this.lbCaptureSaveNamingRuleInfo = new ObmeZo.CynodorLabelCtrl();
			this.lbCaptureSaveNamingRuleTitle = new ObmeZo.CynodorLabelCtrl();
			this.lbCaptureSaveLocationInfo = new ObmeZo.CynodorLabelCtrl();
			this.lbCaptureSaveLocationTitle = new ObmeZo.CynodorLabelCtrl();
			this.buttonCaptureSaveSettings = new ObmeZo.CynodorButtonCtrl();
			this.lbCaptureSaveSettings = new ObmeZo.CynodorLabelCtrl();
			this.tbAutoExportFolder = new ObmeZo.CynodorTextBoxWrapCtrl();
			this.buttonAutoExportFolderBrowse = new ObmeZo.CynodorButtonCtrl();
			this.labelAutoExportFolder = new ObmeZo.CynodorLabelCtrl();
			this.checkSplitCaptureOnTimecodeBreak = new ObmeZo.CynodorCheckboxCtrl();
			this.checkAutoExportMode = new ObmeZo.CynodorCheckboxCtrl();
			this.grpBatchCapture.SuspendLayout();
			this.grpVTRCapture.SuspendLayout();
			this.grpCapture.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkCaptureContinueOnError
			// 
			this.checkCaptureContinueOnError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.checkCaptureContinueOnError.BackColor = System.Drawing.Color.Transparent;
			this.checkCaptureContinueOnError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkCaptureContinueOnError.Location = new System.Drawing.Point(12, 50);
			this.checkCaptureContinueOnError.Name = "checkCaptureContinueOnError";
			this.checkCaptureContinueOnError.Size = new System.Drawing.Size(460, 30);
			this.checkCaptureContinueOnError.SkinGetMode = default(ObmeZo.SkinGetType);
			this.checkCaptureContinueOnError.TabIndex = 3;
			this.checkCaptureContinueOnError.Text = "エラー発生時、次の項目のキャプチャを継続する";
			this.checkCaptureContinueOnError.UseVisualStyleBackColor = true;
			// 
			// grpBatchCapture
			// 
			this.grpBatchCapture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.grpBatchCapture.Controls.Add(this.textBatchCaptureClipBaseName);
			this.grpBatchCapture.Controls.Add(this.lbVTRCaptureClipBaseName_Info);
			this.grpBatchCapture.Controls.Add(this.lbVTRCaptureClipBaseName);
			this.grpBatchCapture.Controls.Add(this.checkNotCaptureCompleteItem);
			this.grpBatchCapture.Controls.Add(this.checkCaptureContinueOnError);
			this.grpBatchCapture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.grpBatchCapture.Location = new System.Drawing.Point(12, 323);
			this.grpBatchCapture.Name = "grpBatchCapture";
			this.grpBatchCapture.Size = new System.Drawing.Size(476, 117);
			this.grpBatchCapture.SkinGetMode = default(ObmeZo.SkinGetType);
			this.grpBatchCapture.TabIndex = 2;
			this.grpBatchCapture.TabStop = false;
			this.grpBatchCapture.Text = "VTRバッチキャプチャ";
			// 
			// textBatchCaptureClipBaseName
			// 
			this.textBatchCaptureClipBaseName.Location = new System.Drawing.Point(116, 21);
			this.textBatchCaptureClipBaseName.Name = "textBatchCaptureClipBaseName";
			this.textBatchCaptureClipBaseName.Padding = new System.Windows.Forms.Padding(4);
			this.textBatchCaptureClipBaseName.ShowErrorDraw = false;
			this.textBatchCaptureClipBaseName.Size = new System.Drawing.Size(160, 20);
			this.textBatchCaptureClipBaseName.SkinGetMode = default(ObmeZo.SkinGetType);
			this.textBatchCaptureClipBaseName.TabIndex = 1;
			// 
			// lbVTRCaptureClipBaseName_Info
			// 
			this.lbVTRCaptureClipBaseName_Info.BackColor = System.Drawing.Color.Transparent;
			this.lbVTRCaptureClipBaseName_Info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbVTRCaptureClipBaseName_Info.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lbVTRCaptureClipBaseName_Info.Location = new System.Drawing.Point(282, 24);
			this.lbVTRCaptureClipBaseName_Info.Name = "lbVTRCaptureClipBaseName_Info";
			this.lbVTRCaptureClipBaseName_Info.SingleLineMode = false;
			this.lbVTRCaptureClipBaseName_Info.Size = new System.Drawing.Size(169, 20);
			this.lbVTRCaptureClipBaseName_Info.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbVTRCaptureClipBaseName_Info.TabIndex = 2;
			this.lbVTRCaptureClipBaseName_Info.Text = "+ _ + 連番";
			// 
			// lbVTRCaptureClipBaseName
			// 
			this.lbVTRCaptureClipBaseName.BackColor = System.Drawing.Color.Transparent;
			this.lbVTRCaptureClipBaseName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbVTRCaptureClipBaseName.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lbVTRCaptureClipBaseName.Location = new System.Drawing.Point(12, 24);
			this.lbVTRCaptureClipBaseName.Name = "lbVTRCaptureClipBaseName";
			this.lbVTRCaptureClipBaseName.SingleLineMode = false;
			this.lbVTRCaptureClipBaseName.Size = new System.Drawing.Size(111, 14);
			this.lbVTRCaptureClipBaseName.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbVTRCaptureClipBaseName.TabIndex = 0;
			this.lbVTRCaptureClipBaseName.Text = "クリップ名:";
			// 
			// checkNotCaptureCompleteItem
			// 
			this.checkNotCaptureCompleteItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.checkNotCaptureCompleteItem.BackColor = System.Drawing.Color.Transparent;
			this.checkNotCaptureCompleteItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkNotCaptureCompleteItem.Location = new System.Drawing.Point(12, 80);
			this.checkNotCaptureCompleteItem.Name = "checkNotCaptureCompleteItem";
			this.checkNotCaptureCompleteItem.Size = new System.Drawing.Size(460, 30);
			this.checkNotCaptureCompleteItem.SkinGetMode = default(ObmeZo.SkinGetType);
			this.checkNotCaptureCompleteItem.TabIndex = 4;
			this.checkNotCaptureCompleteItem.Text = "100%完了した項目は次回キャプチャ対象としない";
			this.checkNotCaptureCompleteItem.UseVisualStyleBackColor = true;
			// 
			// tbMarginTimecode
			// 
			this.tbMarginTimecode.AllowAddSubEdit = true;
			this.tbMarginTimecode.AllowMouseDragUpDown = true;
			this.tbMarginTimecode.AutoTimeCodeSetting = true;
			this.tbMarginTimecode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
			this.tbMarginTimecode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbMarginTimecode.DeltaPixel = 5;
			this.tbMarginTimecode.DownAjustPixel = -7;
			this.tbMarginTimecode.DropFrame = true;
			this.tbMarginTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tbMarginTimecode.HighRateMode = true;
			this.tbMarginTimecode.InitialTimecodeText = "";
			this.tbMarginTimecode.InvalidTimeCodeText = '-';
			this.tbMarginTimecode.Location = new System.Drawing.Point(352, 24);
			this.tbMarginTimecode.Name = "tbMarginTimecode";
			this.tbMarginTimecode.ShowErrorDraw = false;
			this.tbMarginTimecode.Size = new System.Drawing.Size(89, 15);
			this.tbMarginTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
			this.tbMarginTimecode.TabIndex = 3;
			this.tbMarginTimecode.Text = "--:--:--;--";
			this.tbMarginTimecode.UpAjustPixel = -5;
			this.tbMarginTimecode.VideoRate = 30000;
			this.tbMarginTimecode.VideoScale = 1001;
			// 
			// lbMarginTimecode
			// 
			this.lbMarginTimecode.AutoSize = true;
			this.lbMarginTimecode.BackColor = System.Drawing.Color.Transparent;
			this.lbMarginTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbMarginTimecode.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lbMarginTimecode.Location = new System.Drawing.Point(258, 24);
			this.lbMarginTimecode.Name = "lbMarginTimecode";
			this.lbMarginTimecode.SingleLineMode = false;
			this.lbMarginTimecode.Size = new System.Drawing.Size(49, 14);
			this.lbMarginTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbMarginTimecode.TabIndex = 2;
			this.lbMarginTimecode.Text = "マージン:";
			// 
			// tbPrerollTimecode
			// 
			this.tbPrerollTimecode.AllowAddSubEdit = true;
			this.tbPrerollTimecode.AllowMouseDragUpDown = true;
			this.tbPrerollTimecode.AutoTimeCodeSetting = true;
			this.tbPrerollTimecode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
			this.tbPrerollTimecode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbPrerollTimecode.DeltaPixel = 5;
			this.tbPrerollTimecode.DownAjustPixel = -7;
			this.tbPrerollTimecode.DropFrame = true;
			this.tbPrerollTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tbPrerollTimecode.HighRateMode = true;
			this.tbPrerollTimecode.InitialTimecodeText = "";
			this.tbPrerollTimecode.InvalidTimeCodeText = '-';
			this.tbPrerollTimecode.Location = new System.Drawing.Point(116, 24);
			this.tbPrerollTimecode.Name = "tbPrerollTimecode";
			this.tbPrerollTimecode.ShowErrorDraw = false;
			this.tbPrerollTimecode.Size = new System.Drawing.Size(89, 15);
			this.tbPrerollTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
			this.tbPrerollTimecode.TabIndex = 1;
			this.tbPrerollTimecode.Text = "--:--:--;--";
			this.tbPrerollTimecode.UpAjustPixel = -5;
			this.tbPrerollTimecode.VideoRate = 30000;
			this.tbPrerollTimecode.VideoScale = 1001;
			// 
			// lbPrerollTimecode
			// 
			this.lbPrerollTimecode.AutoSize = true;
			this.lbPrerollTimecode.BackColor = System.Drawing.Color.Transparent;
			this.lbPrerollTimecode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbPrerollTimecode.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lbPrerollTimecode.Location = new System.Drawing.Point(12, 24);
			this.lbPrerollTimecode.Name = "lbPrerollTimecode";
			this.lbPrerollTimecode.SingleLineMode = false;
			this.lbPrerollTimecode.Size = new System.Drawing.Size(56, 14);
			this.lbPrerollTimecode.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbPrerollTimecode.TabIndex = 0;
			this.lbPrerollTimecode.Text = "プリロール:";
			// 
			// grpVTRCapture
			// 
			this.grpVTRCapture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.grpVTRCapture.Controls.Add(this.lbPrerollTimecode);
			this.grpVTRCapture.Controls.Add(this.tbMarginTimecode);
			this.grpVTRCapture.Controls.Add(this.tbPrerollTimecode);
			this.grpVTRCapture.Controls.Add(this.lbMarginTimecode);
			this.grpVTRCapture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.grpVTRCapture.Location = new System.Drawing.Point(12, 260);
			this.grpVTRCapture.Name = "grpVTRCapture";
			this.grpVTRCapture.Size = new System.Drawing.Size(476, 57);
			this.grpVTRCapture.SkinGetMode = default(ObmeZo.SkinGetType);
			this.grpVTRCapture.TabIndex = 1;
			this.grpVTRCapture.TabStop = false;
			this.grpVTRCapture.Text = "VTRキャプチャ";
			// 
			// grpCapture
			// 
			this.grpCapture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
			this.grpCapture.Controls.Add(this.checkSplitCaptureOnInputSignalBreak);
			this.grpCapture.Controls.Add(this.lbCaptureSaveNamingRuleInfo);
			this.grpCapture.Controls.Add(this.lbCaptureSaveNamingRuleTitle);
			this.grpCapture.Controls.Add(this.lbCaptureSaveLocationInfo);
			this.grpCapture.Controls.Add(this.lbCaptureSaveLocationTitle);
			this.grpCapture.Controls.Add(this.buttonCaptureSaveSettings);
			this.grpCapture.Controls.Add(this.lbCaptureSaveSettings);
			this.grpCapture.Controls.Add(this.tbAutoExportFolder);
			this.grpCapture.Controls.Add(this.buttonAutoExportFolderBrowse);
			this.grpCapture.Controls.Add(this.labelAutoExportFolder);
			this.grpCapture.Controls.Add(this.checkSplitCaptureOnTimecodeBreak);
			this.grpCapture.Controls.Add(this.checkAutoExportMode);
			this.grpCapture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.grpCapture.Location = new System.Drawing.Point(12, 12);
			this.grpCapture.Name = "grpCapture";
			this.grpCapture.Size = new System.Drawing.Size(476, 242);
			this.grpCapture.SkinGetMode = default(ObmeZo.SkinGetType);
			this.grpCapture.TabIndex = 0;
			this.grpCapture.TabStop = false;
			this.grpCapture.Text = "Capture";
			// 
			// checkSplitCaptureOnInputSignalBreak
			// 
			this.checkSplitCaptureOnInputSignalBreak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.checkSplitCaptureOnInputSignalBreak.BackColor = System.Drawing.Color.Transparent;
			this.checkSplitCaptureOnInputSignalBreak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkSplitCaptureOnInputSignalBreak.Location = new System.Drawing.Point(12, 99);
			this.checkSplitCaptureOnInputSignalBreak.Name = "checkSplitCaptureOnInputSignalBreak";
			this.checkSplitCaptureOnInputSignalBreak.Size = new System.Drawing.Size(460, 30);
			this.checkSplitCaptureOnInputSignalBreak.SkinGetMode = default(ObmeZo.SkinGetType);
			this.checkSplitCaptureOnInputSignalBreak.TabIndex = 6;
			this.checkSplitCaptureOnInputSignalBreak.Text = "入力信号が途切れたとき、クリップを分割する。";
			this.checkSplitCaptureOnInputSignalBreak.UseVisualStyleBackColor = true;
			// 
			// lbCaptureSaveNamingRuleInfo
			// 
			this.lbCaptureSaveNamingRuleInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCaptureSaveNamingRuleInfo.AutoEllipsis = true;
			this.lbCaptureSaveNamingRuleInfo.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveNamingRuleInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveNamingRuleInfo.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lbCaptureSaveNamingRuleInfo.Location = new System.Drawing.Point(145, 76);
			this.lbCaptureSaveNamingRuleInfo.Name = "lbCaptureSaveNamingRuleInfo";
			this.lbCaptureSaveNamingRuleInfo.SingleLineMode = false;
			this.lbCaptureSaveNamingRuleInfo.Size = new System.Drawing.Size(319, 14);
			this.lbCaptureSaveNamingRuleInfo.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbCaptureSaveNamingRuleInfo.TabIndex = 5;
			this.lbCaptureSaveNamingRuleInfo.Text = "()";
			// 
			// lbCaptureSaveNamingRuleTitle
			// 
			this.lbCaptureSaveNamingRuleTitle.AutoSize = true;
			this.lbCaptureSaveNamingRuleTitle.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveNamingRuleTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveNamingRuleTitle.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lbCaptureSaveNamingRuleTitle.Location = new System.Drawing.Point(26, 76);
			this.lbCaptureSaveNamingRuleTitle.Name = "lbCaptureSaveNamingRuleTitle";
			this.lbCaptureSaveNamingRuleTitle.SingleLineMode = false;
			this.lbCaptureSaveNamingRuleTitle.Size = new System.Drawing.Size(94, 14);
			this.lbCaptureSaveNamingRuleTitle.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbCaptureSaveNamingRuleTitle.TabIndex = 4;
			this.lbCaptureSaveNamingRuleTitle.Text = "クリップ命名規則 :";
			// 
			// lbCaptureSaveLocationInfo
			// 
			this.lbCaptureSaveLocationInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCaptureSaveLocationInfo.AutoEllipsis = true;
			this.lbCaptureSaveLocationInfo.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveLocationInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveLocationInfo.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lbCaptureSaveLocationInfo.Location = new System.Drawing.Point(145, 51);
			this.lbCaptureSaveLocationInfo.Name = "lbCaptureSaveLocationInfo";
			this.lbCaptureSaveLocationInfo.SingleLineMode = false;
			this.lbCaptureSaveLocationInfo.Size = new System.Drawing.Size(319, 14);
			this.lbCaptureSaveLocationInfo.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbCaptureSaveLocationInfo.TabIndex = 3;
			this.lbCaptureSaveLocationInfo.Text = "()";
			// 
			// lbCaptureSaveLocationTitle
			// 
			this.lbCaptureSaveLocationTitle.AutoSize = true;
			this.lbCaptureSaveLocationTitle.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveLocationTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveLocationTitle.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lbCaptureSaveLocationTitle.Location = new System.Drawing.Point(26, 51);
			this.lbCaptureSaveLocationTitle.Name = "lbCaptureSaveLocationTitle";
			this.lbCaptureSaveLocationTitle.SingleLineMode = false;
			this.lbCaptureSaveLocationTitle.Size = new System.Drawing.Size(51, 14);
			this.lbCaptureSaveLocationTitle.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbCaptureSaveLocationTitle.TabIndex = 2;
			this.lbCaptureSaveLocationTitle.Text = "保存先 :";
			// 
			// buttonCaptureSaveSettings
			// 
			this.buttonCaptureSaveSettings.Location = new System.Drawing.Point(352, 21);
			this.buttonCaptureSaveSettings.Name = "buttonCaptureSaveSettings";
			this.buttonCaptureSaveSettings.Size = new System.Drawing.Size(112, 23);
			this.buttonCaptureSaveSettings.SkinGetMode = default(ObmeZo.SkinGetType);
			this.buttonCaptureSaveSettings.TabIndex = 1;
			this.buttonCaptureSaveSettings.Text = "Settings...";
			this.buttonCaptureSaveSettings.UseVisualStyleBackColor = true;
			this.buttonCaptureSaveSettings.Click += new System.EventHandler(this.buttonCaptureSaveSettings_Click);
			// 
			// lbCaptureSaveSettings
			// 
			this.lbCaptureSaveSettings.BackColor = System.Drawing.Color.Transparent;
			this.lbCaptureSaveSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbCaptureSaveSettings.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.lbCaptureSaveSettings.Location = new System.Drawing.Point(12, 24);
			this.lbCaptureSaveSettings.Name = "lbCaptureSaveSettings";
			this.lbCaptureSaveSettings.SingleLineMode = false;
			this.lbCaptureSaveSettings.Size = new System.Drawing.Size(198, 14);
			this.lbCaptureSaveSettings.SkinGetMode = default(ObmeZo.SkinGetType);
			this.lbCaptureSaveSettings.TabIndex = 0;
			this.lbCaptureSaveSettings.Text = "キャプチャー保存設定:";
			// 
			// tbAutoExportFolder
			// 
			this.tbAutoExportFolder.Location = new System.Drawing.Point(29, 209);
			this.tbAutoExportFolder.Name = "tbAutoExportFolder";
			this.tbAutoExportFolder.Padding = new System.Windows.Forms.Padding(4);
			this.tbAutoExportFolder.ShowErrorDraw = false;
			this.tbAutoExportFolder.Size = new System.Drawing.Size(347, 20);
			this.tbAutoExportFolder.SkinGetMode = default(ObmeZo.SkinGetType);
			this.tbAutoExportFolder.TabIndex = 11;
			// 
			// buttonAutoExportFolderBrowse
			// 
			this.buttonAutoExportFolderBrowse.Location = new System.Drawing.Point(382, 209);
			this.buttonAutoExportFolderBrowse.Name = "buttonAutoExportFolderBrowse";
			this.buttonAutoExportFolderBrowse.Size = new System.Drawing.Size(83, 23);
			this.buttonAutoExportFolderBrowse.SkinGetMode = default(ObmeZo.SkinGetType);
			this.buttonAutoExportFolderBrowse.TabIndex = 12;
			this.buttonAutoExportFolderBrowse.Text = "Browse...";
			this.buttonAutoExportFolderBrowse.UseVisualStyleBackColor = true;
			this.buttonAutoExportFolderBrowse.Click += new System.EventHandler(this.buttonAutoExportFolderBrowse_Click);
			// 
			// labelAutoExportFolder
			// 
			this.labelAutoExportFolder.AutoSize = true;
			this.labelAutoExportFolder.BackColor = System.Drawing.Color.Transparent;
			this.labelAutoExportFolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelAutoExportFolder.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
			this.labelAutoExportFolder.Location = new System.Drawing.Point(26, 192);
			this.labelAutoExportFolder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelAutoExportFolder.Name = "labelAutoExportFolder";
			this.labelAutoExportFolder.SingleLineMode = false;
			this.labelAutoExportFolder.Size = new System.Drawing.Size(76, 14);
			this.labelAutoExportFolder.SkinGetMode = default(ObmeZo.SkinGetType);
			this.labelAutoExportFolder.TabIndex = 10;
			this.labelAutoExportFolder.Text = "Export path:";
			// 
			// checkSplitCaptureOnTimecodeBreak
			// 
			this.checkSplitCaptureOnTimecodeBreak.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.checkSplitCaptureOnTimecodeBreak.BackColor = System.Drawing.Color.Transparent;
			this.checkSplitCaptureOnTimecodeBreak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkSplitCaptureOnTimecodeBreak.Location = new System.Drawing.Point(12, 129);
			this.checkSplitCaptureOnTimecodeBreak.Name = "checkSplitCaptureOnTimecodeBreak";
			this.checkSplitCaptureOnTimecodeBreak.Size = new System.Drawing.Size(460, 30);
			this.checkSplitCaptureOnTimecodeBreak.SkinGetMode = default(ObmeZo.SkinGetType);
			this.checkSplitCaptureOnTimecodeBreak.TabIndex = 7;
			this.checkSplitCaptureOnTimecodeBreak.Text = "タイムコードが連続していないとき、キャプチャーを分割する。";
			this.checkSplitCaptureOnTimecodeBreak.UseVisualStyleBackColor = true;
			this.checkSplitCaptureOnTimecodeBreak.CheckedChanged += new System.EventHandler(this.checkAutoExportMode_CheckedChanged);
			// 
			// checkAutoExportMode
			// 
			this.checkAutoExportMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.checkAutoExportMode.BackColor = System.Drawing.Color.Transparent;
			this.checkAutoExportMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.checkAutoExportMode.Location = new System.Drawing.Point(12, 159);
			this.checkAutoExportMode.Name = "checkAutoExportMode";
			this.checkAutoExportMode.Size = new System.Drawing.Size(460, 30);
			this.checkAutoExportMode.SkinGetMode = default(ObmeZo.SkinGetType);
			this.checkAutoExportMode.TabIndex = 9;
			this.checkAutoExportMode.Text = "Export the clip being recorded now at R1 automatically";
			this.checkAutoExportMode.UseVisualStyleBackColor = true;
			this.checkAutoExportMode.CheckedChanged += new System.EventHandler(this.checkAutoExportMode_CheckedChanged);
			// 
			// RecorderCaptureForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(500, 453);
			this.Controls.Add(this.grpCapture);
			this.Controls.Add(this.grpVTRCapture);
			this.Controls.Add(this.grpBatchCapture);
			this.Name = "RecorderCaptureForm";
			this.Text = "R1CaptureForm";
			this.Load += new System.EventHandler(this.RecorderCaptureForm_Load);
			this.grpBatchCapture.ResumeLayout(false);
			this.grpVTRCapture.ResumeLayout(false);
			this.grpVTRCapture.PerformLayout();
			this.grpCapture.ResumeLayout(false);
			this.grpCapture.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}

/*
 * Shows and edits a recorder channel's settings for timecode source, record timecode mode and
 * start time, ancillary recording and remote protocols. Callers load each value through a Set*
 * method, which also keeps it as a baseline; IsDirty reads every control back through the Get*
 * methods and compares the results with those baselines. While the page is open, the constructor's
 * handlers for input format changes call UpdateTimecodeFrameRate, which reformats the start time
 * box for the new frame rate. ValidateConfig fails only when AMP is the selected protocol and the
 * address check fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Workstation;
using ObmeZo;
using static Cytaria.UI.GuiHelper;
using Third.Common.Application;
using Third.Config;
using static Third.Config.General;
using static Third.Config.General.IOMode;

namespace Cytaria.UI.Graphics.Workstation
{
	/// <summary>
	/// Settings page for timecode source, record timecode mode, ancillary recording and remote
	/// protocols. Each Set* call stores its argument as the baseline that IsDirty compares against,
	/// so callers load values through the setters before the page is shown.
	/// </summary>
	public class RecorderOtherForm : ConfigPageBase
	{
		/// <summary>
		/// These strings are both the radio captions set at Load and the only values GetSelTc
		/// returns, so SetSelTc must be given one of them to match.
		/// </summary>
		private static readonly string SEL_TC = "TC(LTC)";
		private static readonly string SEL_SDI = "SDI(VITC) / NDI";
		public ChannelType Channel { get; }

		#region Private Member
		/// <summary>
		/// Each baseline starts empty, so a getter that never returns empty makes IsDirty true
		/// until its setter runs; for example GetRecAnc returns "Off", which differs from "".
		/// </summary>
		private string iniSelTc = "";
		private string iniRecTc = "";
		private string iniStartTime = "";
		private string iniRemote = "";
		private string iniAnc = "";
		private string iniAmpAddress = "";
		private string iniAmpChannel = "";
		private string iniRemote2 = "";
		private string iniLocalOperation = "";
		/// <summary>
		/// Last address returned by GetAmpAddress. It stays empty until the first read, and then a
		/// failed check falls back to iniAmpAddress instead.
		/// </summary>
		private string curAmpAddress = "";

		/// <summary>
		/// Each list holds its own copy of the items given to the matching Set*Lists call, and the
		/// combo is filled from that copy.
		/// </summary>
		readonly List<string> remoteLists = new List<string>();
		readonly List<string> ampChannelLists = new List<string>();
		readonly List<string> remote2Lists = new List<string>();
		#endregion

		#region Constructor
		/// <summary>
		/// The caption is passed to the base and also assigned to Text. The channel decides which
		/// config accessor is watched and which rows Load hides.
		/// </summary>
		public RecorderOtherForm(string text, ChannelType ch) : base(text)
		{
			InitializeComponent();

			// Form Title ( eg. "Monitor Config" )
			Text = text;
			Channel = ch;

			// The start timecode box takes the colours of the address text box so both editable
			// fields look the same.
			Color colr = tbAmpAddress.TextBox.BackColor;
			Color colf = tbAmpAddress.TextBox.ForeColor;
			tbStartTimecode.BackColor = colr;
			tbStartTimecode.ForeColor = colf;
			try
			{
				// Both format items are watched because UpdateTimecodeFrameRate picks between them
				// at the time of the change.
				dynamic conf = Channel.GetConfigAccessor();
				// With a null accessor both items are null and no handler is attached; `as` also
				// yields null when the item is not a Cytaria.Config.Item.
				Cytaria.Config.Item video = conf?.Video.InputFormat.Item as Cytaria.Config.Item;
				Cytaria.Config.Item uhd = conf?.Video.InputFormatUHD.Item as Cytaria.Config.Item;
				// 入力フォーマットが変わった時、現在設定中のタイムコードのフレームレートを更新する
				if (video != null)
					video.ValueChanged += (s, e) => { UpdateTimecodeFrameRate(); };
				if (uhd != null)
					uhd.ValueChanged += (s, e) => { UpdateTimecodeFrameRate(); };
			}
			catch (Exception)
			{
				// ユニット数が足りない場合は、UIだけサポートする設定が含まれるためインデックスが範囲外となることがある
			}
		}

		#endregion Public Member

		#region タイムコードフレームレートの設定
		/// <summary>
		/// 現在の入力フォーマットに応じて、タイムコードのフレームレートを設定する。
		/// </summary>
		void UpdateTimecodeFrameRate()
		{
			try
			{
				dynamic conf = Channel.GetConfigAccessor();
				// The UHD input format is read instead of the normal one while UHD capture is
				// active.
				string type = IOTerminal.IsUhdCapture ? conf.Video.InputFormatUHD.Value : conf.Video.InputFormat.Value;
				// Only the first converted profile is used when Convert returns several.
				var profile = VideoProfile.Convert(type).ToArray();
				// With no matching profile, rate and scale are both 0, and SetStartTcFormat then
				// turns drop frame off.
				int rate = profile.Any() ? profile.First().FrameRate.N : 0;
				int scale = profile.Any() ? profile.First().FrameRate.D : 0;
				// ドロップの設定を現在の値にする
				bool drop = DFMode.TypeValue == ToggleState.On;
				// The format is set first so that rewriting the current text below is checked
				// against the new rate and drop mode.
				SetStartTcFormat(drop, rate, scale);
				// タイムコードの値を更新して、現時点でニューメリックのドロップアウトに該当する値を設定しないようにする
				// An edited start time keeps its baseline, so IsDirty still sees the edit; an unedited
				// one takes the redrawn text, so a format change alone does not mark the page dirty.
				bool edited = GetStartTime() != iniStartTime;
				string baseline = iniStartTime;
				SetStartTime(GetStartTime());
				if (edited) iniStartTime = baseline;
			}
			catch (Exception)
			{
				// ユニット数が足りない場合は、UIだけサポートする設定が含まれるためインデックスが範囲外となることがある
			}
		}
		#endregion

		/// <summary>
		/// Group and radio captions go through RemoveLabelChar, while labels beside a field go
		/// through AddLabelChar. The designer captions are placeholders that this handler replaces.
		/// </summary>
		private void R1OtherForm_Load(object sender, EventArgs e)
		{
			this.grpSelectTimecode.Text = RemoveLabelChar(Resources.Str_Config_grpR1SelTc);
			this.radioSelLTC.Text = SEL_TC;
			this.radioSelVitc.Text = SEL_SDI;
			this.grpRecordTimecode.Text = RemoveLabelChar(Resources.Str_Config_grpR1RecTc);
			this.radioExternal.Text = RemoveLabelChar(Resources.Str_Config_RadioExernal);
			this.radioInternalSystem.Text = RemoveLabelChar(Resources.Str_Config_RadioInternalSystem);
			this.radioInternalSpecified.Text = RemoveLabelChar(Resources.Str_Config_RadioInternalSpecified);
			this.lbRecAnc.Text = AddLabelChar(Resources.Str_Config_ChkAnc);
			this.lbRemote.Text = AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Recorder_Remote_LabelRemoteProtocol1);
			this.grpAmpConnect.Text = RemoveLabelChar(Resources.Str_Config_grpAmpConnect);
			this.lbAmpConnectAddress.Text = AddLabelChar(Resources.Str_Config_lbAmpAddress);
			this.lbAmpConnectCh.Text = AddLabelChar(Cytaria.Resource.Common.Resources.Str_Channel);
			this.lbRemote2.Text = AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Recorder_Remote_LabelRemoteProtocol2);
			this.checkLocalOperation.Text = RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Recorder_Remote_CheckLocalOperation);
			// The VTR-mode protocol and AMP connection apply only to CIU; on other channels they
			// are hidden and the second protocol row and the checkbox move up into their space.
			if (Channel != ChannelType.R1)
			{
				this.lbRemote.Visible = false;
				this.comboRemote.Visible = false;
				this.grpAmpConnect.Visible = false;
				// The second protocol row takes the first row's position, and the checkbox sits
				// just below it. With designer values lbRemote is at y 236 with height 31, so the
				// checkbox moves to y 267.
				this.lbRemote2.Location = this.lbRemote.Location;
				this.comboRemote2.Location = this.comboRemote.Location;
				this.checkLocalOperation.Location = new System.Drawing.Point(this.checkLocalOperation.Location.X, this.lbRemote2.Location.Y + this.lbRemote2.Height);
			}
		}


		/// <summary>
		/// A null argument throws at Equals before the baseline is stored.
		/// </summary>
		public void SetSelTc(string s)
		{
			// A string matching neither constant leaves the radios as they were, yet it is still
			// stored as the baseline, so IsDirty reports a change because GetSelTc only returns
			// one of the two constants.
			if (s.Equals(SEL_TC, StringComparison.CurrentCultureIgnoreCase)) this.radioSelLTC.Checked = true;
			else if (s.Equals(SEL_SDI, StringComparison.CurrentCultureIgnoreCase)) this.radioSelVitc.Checked = true;
			iniSelTc = s;
		}

		public string GetSelTc()
		{
			// If neither radio is checked, this reports SEL_SDI.
			return this.radioSelLTC.Checked ? SEL_TC : SEL_SDI;
		}

		/// <summary>
		/// Each recognised mode also sets whether the start timecode box can be edited; only
		/// Internal-Specified enables it.
		/// </summary>
		public void SetRecTc(string s)
		{
			if (s.Equals("External", StringComparison.CurrentCultureIgnoreCase))
			{
				this.radioExternal.Checked = true;
				this.tbStartTimecode.Enabled = false;
			}
			else if (s.Equals("Internal-System", StringComparison.CurrentCultureIgnoreCase))
			{
				this.radioInternalSystem.Checked = true;
				this.tbStartTimecode.Enabled = false;
			}
			else if (s.Equals("Internal-Specified", StringComparison.CurrentCultureIgnoreCase))
			{
				this.radioInternalSpecified.Checked = true;
				this.tbStartTimecode.Enabled = true;
			}
			else
				Trace.WriteLine("<" + s + "> invalid record timecode.");
			// An unknown mode is only traced; it is still kept as the baseline, and GetRecTc
			// returns an empty string if no radio is checked.
			iniRecTc = s;
		}

		public string GetRecTc()
		{
			if (radioExternal.Checked) return "External";
			if (radioInternalSystem.Checked) return "Internal-System";
			if (radioInternalSpecified.Checked) return "Internal-Specified";
			// Empty means no record timecode radio is checked.
			return string.Empty;
		}

		/// <summary>
		/// Worked cases: 60000/1001 with bDrop true gives drop frame on, 24000/1001 gives off, and
		/// 0/0 from an unknown format gives off.
		/// </summary>
		public void SetStartTcFormat(bool bDrop, int videoRate, int videoScale)
		{
			// タイムコードの更新前にVideoRateとVideoScaleを設定しておかないと
			// 設定が通常時のNumericに更新されることがある
			tbStartTimecode.VideoRate = videoRate;
			tbStartTimecode.VideoScale = videoScale;
			// Drop frame applies only to 30000/1001 and 60000/1001 rates; every other rate forces
			// it off whatever bDrop says.
			if (videoRate == 30000 && videoScale == 1001 ||
				videoRate == 60000 && videoScale == 1001)
				tbStartTimecode.DropFrame = bDrop;
			else tbStartTimecode.DropFrame = false;
		}

		/// <summary>
		/// Because the baseline becomes s, reformatting the box here does not itself count as an
		/// edit.
		/// </summary>
		public void SetStartTime(string s)
		{
			// High rate mode is refreshed before the text is assigned so the text is interpreted
			// with the current channel rate.
			tbStartTimecode.HighRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(Channel);
			tbStartTimecode.UpdateText = s;
			iniStartTime = s;
		}

		public string GetStartTime()
		{
			return this.tbStartTimecode.Text;
		}

		/// <summary>
		/// The list is kept alongside the combo items; assigning a selection later only takes
		/// effect when the value is one of these items.
		/// </summary>
		public void SetRemoteLists(IEnumerable<string> ls)
		{
			// The combo is cleared before it is refilled, so any earlier selection is lost, and
			// the protocol must be set again after the list.
			remoteLists.Clear();
			remoteLists.AddRange(ls);
			comboRemote.Items.Clear();
			comboRemote.Items.AddRange(remoteLists.ToArray());
		}

		/// <summary>
		/// The "AMP" test is case sensitive, unlike the comparisons in the other setters.
		/// </summary>
		public void SetRemoteProtocol(string s)
		{
			comboRemote.SelectedItem = s;
			iniRemote = s;
			// The AMP connection group is enabled only while AMP is the selected protocol,
			// matching comboRemote_SelectedIndexChanged.
			if (s == "AMP")
				this.grpAmpConnect.Enabled = true;
			else
				this.grpAmpConnect.Enabled = false;
		}

		public string GetRemoteProtocol()
		{
			// Null when nothing is selected, which never equals a non-null baseline.
			return comboRemote.SelectedItem as string;
		}

		public void SetRecAnc(string s)
		{
			iniAnc = s;
			// Any value other than "On", compared without case, turns ancillary recording off.
			if (s.Equals("On", StringComparison.CurrentCultureIgnoreCase))
				radioRecAncOn.Checked = true;
			else
				radioRecAncOff.Checked = true;
		}

		public string GetRecAnc()
		{
			if (radioRecAncOn.Checked) return "On";
			else return "Off";
		}

		/// <summary>
		/// The address is not checked here; it is checked only when it is read back while AMP is
		/// selected.
		/// </summary>
		public void SetAmpAddress(string s)
		{
			tbAmpAddress.TextBox.Text = s;
			iniAmpAddress = s;
		}

		/// <summary>
		/// The address check runs only while the selected protocol is exactly "AMP"; otherwise the
		/// text is returned unchecked.
		/// </summary>
		public string GetAmpAddress()
		{
			if (comboRemote.SelectedItem as string == "AMP" && IsValidIpAddress(tbAmpAddress.TextBox.Text) == false)
			{
				CynodorMessageDialogWindow win = new CynodorMessageDialogWindow();
				win.Show(Cytaria.Resource.Workstation.Resources.Str_Config_MSG_InvalidIPAddress, Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.hasError = true;

				// Restore the last address that was read back, or the loaded one if none has been
				// read yet, so the box never keeps text that failed the check.
				if (this.curAmpAddress != "")
					this.tbAmpAddress.TextBox.Text = this.curAmpAddress;
				else
					this.tbAmpAddress.TextBox.Text = this.iniAmpAddress;

				// Focus returns to the address box with its text selected, so the user can type
				// over the restored value at once.
				this.BringToFront();
				this.Activate();
				this.tbAmpAddress.Focus();
				this.tbAmpAddress.TextBox.SelectAll();
			}

			// The restored or accepted text becomes the value compared on the next read.
			curAmpAddress = tbAmpAddress.TextBox.Text;
			return curAmpAddress;
		}

		/// <summary>
		/// Works like SetRemoteLists, but for the AMP channel combo.
		/// </summary>
		public void SetAmpChannelLists(IEnumerable<string> ls)
		{
			ampChannelLists.Clear();
			ampChannelLists.AddRange(ls);
			comboAmpChannel.Items.Clear();
			comboAmpChannel.Items.AddRange(ampChannelLists.ToArray());
		}

		public void SetAmpChannel(string s)
		{
			comboAmpChannel.SelectedItem = s;
			iniAmpChannel = s;
		}

		public string GetAmpChannel()
		{
			return this.comboAmpChannel.SelectedItem as string;
		}

		/// <summary>
		/// Works like SetRemoteLists, but for the second protocol combo, which has no AMP handling.
		/// </summary>
		public void SetRemote2Lists(IEnumerable<string> ls)
		{
			remote2Lists.Clear();
			remote2Lists.AddRange(ls);
			comboRemote2.Items.Clear();
			comboRemote2.Items.AddRange(remote2Lists.ToArray());
		}

		public void SetRemoteProtocol2(string s)
		{
			comboRemote2.SelectedItem = s;
			iniRemote2 = s;
		}

		public string GetRemoteProtocol2()
		{
			return comboRemote2.SelectedItem as string;
		}

		public void SetLocalOperation(string s)
		{
			// Any value other than "On" leaves the checkbox unchecked, and GetLocalOperation then
			// returns "Off".
			checkLocalOperation.Checked = s.Equals("On", StringComparison.CurrentCultureIgnoreCase);
			iniLocalOperation = s;
		}

		public string GetLocalOperation()
		{
			if (checkLocalOperation.Checked)
				return "On";
			else
				return "Off";
		}

		/// <summary>
		/// Because ValidateConfig reads through GetAmpAddress, a failed check also restores the
		/// previous address and shows the error dialog.
		/// </summary>
		public override bool ValidateConfig()
		{
			// hasError is cleared here and only GetAmpAddress sets it, so the result reflects this
			// call alone.
			hasError = false;

			this.GetAmpAddress();

			if (hasError) return false;

			return true;
		}

		/// <summary>
		/// The || chain stops at the first difference, so GetAmpAddress and its dialog run only
		/// when the selection, record mode, start time and first protocol all match their
		/// baselines.
		/// </summary>
		public override bool IsDirty()
		{
			// IsDirty calls GetAmpAddress, so with AMP selected and an invalid address it shows
			// the error dialog and restores the previous address as a side effect.
			return GetSelTc() != iniSelTc ||
				GetRecTc() != iniRecTc ||
				GetStartTime() != iniStartTime ||
				GetRemoteProtocol() != iniRemote ||
				GetAmpAddress() != iniAmpAddress ||
				GetAmpChannel() != iniAmpChannel ||
				GetRecAnc() != iniAnc ||
				GetRemoteProtocol2() != iniRemote2 ||
				GetLocalOperation() != iniLocalOperation;
		}


		/// <summary>
		/// This fires both on user clicks and when SetRecTc sets Checked, which keeps the box state
		/// in line with the selected mode.
		/// </summary>
		private void radioInternalSpecified_CheckedChanged(object sender, EventArgs e)
		{
			this.tbStartTimecode.Enabled = this.radioInternalSpecified.Checked;
		}

		/// <summary>
		/// This keeps the AMP group enabled under the same exact "AMP" test that SetRemoteProtocol
		/// uses.
		/// </summary>
		private void comboRemote_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.grpAmpConnect.Enabled = comboRemote.SelectedItem as string == "AMP";
		}

		#region Designer
		/// <summary>
		/// Dispose disposes this container only when it is non-null.
		/// </summary>
		private IContainer components;
		private CynodorLabelCtrl lbRemote;
		private CynodorComboBoxCtrl comboRemote;
		private CynodorLabelCtrl lbRecAnc;
		private CynodorRadioButtonCtrl radioRecAncOn;
		private CynodorRadioButtonCtrl radioRecAncOff;
		private CynodorTimeCodeCtrl tbStartTimecode;
		private CynodorGroupBoxCtrl grpRecordTimecode;
		private CynodorRadioButtonCtrl radioInternalSpecified;
		private CynodorRadioButtonCtrl radioInternalSystem;
		private CynodorRadioButtonCtrl radioExternal;
		private CynodorGroupBoxCtrl grpSelectTimecode;
		private CynodorRadioButtonCtrl radioSelVitc;
		private CynodorRadioButtonCtrl radioSelLTC;
		private CynodorLabelCtrl lbAmpConnectAddress;
		private CynodorLabelCtrl lbAmpConnectCh;
		private CynodorComboBoxCtrl comboAmpChannel;
		private CynodorGroupBoxCtrl grpAmpConnect;
		private CynodorTextBoxWrapCtrl tbAmpAddress;
		private CynodorCheckboxCtrl checkLocalOperation;
		private CynodorLabelCtrl lbRemote2;
		private CynodorComboBoxCtrl comboRemote2;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while the controls are created and placed, then resumed once. The
		/// start box defaults of 30000/1001 with drop frame on hold only until SetStartTcFormat
		/// runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbRemote = new CynodorLabelCtrl();
			this.comboRemote = new CynodorComboBoxCtrl();
			this.lbRecAnc = new CynodorLabelCtrl();
			this.radioRecAncOn = new CynodorRadioButtonCtrl();
			this.radioRecAncOff = new CynodorRadioButtonCtrl();
			this.tbStartTimecode = new CynodorTimeCodeCtrl();
			this.grpRecordTimecode = new CynodorGroupBoxCtrl();
			this.radioInternalSpecified = new CynodorRadioButtonCtrl();
			this.radioInternalSystem = new CynodorRadioButtonCtrl();
			this.radioExternal = new CynodorRadioButtonCtrl();
			this.grpSelectTimecode = new CynodorGroupBoxCtrl();
			this.radioSelVitc = new CynodorRadioButtonCtrl();
			this.radioSelLTC = new CynodorRadioButtonCtrl();
			this.lbAmpConnectAddress = new CynodorLabelCtrl();
			this.lbAmpConnectCh = new CynodorLabelCtrl();
			this.comboAmpChannel = new CynodorComboBoxCtrl();
			this.grpAmpConnect = new CynodorGroupBoxCtrl();
			this.tbAmpAddress = new CynodorTextBoxWrapCtrl();
			this.checkLocalOperation = new CynodorCheckboxCtrl();
			this.lbRemote2 = new CynodorLabelCtrl();
			this.comboRemote2 = new CynodorComboBoxCtrl();
			this.grpRecordTimecode.SuspendLayout();
			this.grpSelectTimecode.SuspendLayout();
			this.grpAmpConnect.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbRemote
			// 
			this.lbRemote.BackColor = Color.Transparent;
			this.lbRemote.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbRemote.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
			this.lbRemote.Location = new Point(12, 236);
			this.lbRemote.Name = "lbRemote";
			this.lbRemote.SingleLineMode = false;
			this.lbRemote.Size = new Size(216, 31);
			this.lbRemote.SkinGetMode = default(SkinGetType);
			this.lbRemote.TabIndex = 4;
			this.lbRemote.Text = "Remote Protocol(VTR Mode) :";
			// 
			// comboRemote
			// 
			this.comboRemote.BackColor = Color.FromArgb(128, 128, 132);
			this.comboRemote.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboRemote.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboRemote.ForeColor = Color.FromArgb(255, 255, 255);
			this.comboRemote.FormattingEnabled = true;
			this.comboRemote.Location = new Point(240, 233);
			this.comboRemote.Name = "comboRemote";
			this.comboRemote.Size = new Size(121, 30);
			this.comboRemote.SkinGetMode = default(SkinGetType);
			this.comboRemote.TabIndex = 5;
			this.comboRemote.SelectedIndexChanged += new EventHandler(this.comboRemote_SelectedIndexChanged);
			// 
			// lbRecAnc
			// 
			this.lbRecAnc.BackColor = Color.Transparent;
			this.lbRecAnc.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbRecAnc.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
			this.lbRecAnc.Location = new Point(12, 203);
			this.lbRecAnc.Name = "lbRecAnc";
			this.lbRecAnc.SingleLineMode = false;
			this.lbRecAnc.Size = new Size(156, 33);
			this.lbRecAnc.SkinGetMode = default(SkinGetType);
			this.lbRecAnc.TabIndex = 1;
			this.lbRecAnc.Text = "Record Ancillary Data :";
			// 
			// radioRecAncOn
			// 
			this.radioRecAncOn.AutoSize = true;
			this.radioRecAncOn.BackColor = Color.Transparent;
			this.radioRecAncOn.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioRecAncOn.Location = new Point(181, 203);
			this.radioRecAncOn.Name = "radioRecAncOn";
			this.radioRecAncOn.Size = new Size(60, 26);
			this.radioRecAncOn.SkinGetMode = default(SkinGetType);
			this.radioRecAncOn.TabIndex = 2;
			this.radioRecAncOn.TabStop = true;
			this.radioRecAncOn.Text = "ON";
			this.radioRecAncOn.UseVisualStyleBackColor = true;
			// 
			// radioRecAncOff
			// 
			this.radioRecAncOff.AutoSize = true;
			this.radioRecAncOff.BackColor = Color.Transparent;
			this.radioRecAncOff.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioRecAncOff.Location = new Point(257, 203);
			this.radioRecAncOff.Name = "radioRecAncOff";
			this.radioRecAncOff.Size = new Size(66, 26);
			this.radioRecAncOff.SkinGetMode = default(SkinGetType);
			this.radioRecAncOff.TabIndex = 3;
			this.radioRecAncOff.TabStop = true;
			this.radioRecAncOff.Text = "OFF";
			this.radioRecAncOff.UseVisualStyleBackColor = true;
			// 
			// tbStartTimecode
			// 
			this.tbStartTimecode.AllowAddSubEdit = true;
			this.tbStartTimecode.AllowMouseDragUpDown = true;
			this.tbStartTimecode.AutoTimeCodeSetting = true;
			this.tbStartTimecode.BackColor = Color.FromArgb(128, 128, 132);
			this.tbStartTimecode.BorderStyle = BorderStyle.None;
			this.tbStartTimecode.DeltaPixel = 5;
			this.tbStartTimecode.DownAjustPixel = -7;
			this.tbStartTimecode.DropFrame = true;
			this.tbStartTimecode.ForeColor = Color.FromArgb(255, 255, 255);
			this.tbStartTimecode.HighRateMode = true;
			this.tbStartTimecode.InitialTimecodeText = "";
			this.tbStartTimecode.InvalidTimeCodeText = '-';
			this.tbStartTimecode.Location = new Point(279, 73);
			this.tbStartTimecode.Name = "tbStartTimecode";
			this.tbStartTimecode.ShowErrorDraw = false;
			this.tbStartTimecode.Size = new Size(89, 22);
			this.tbStartTimecode.SkinGetMode = default(SkinGetType);
			this.tbStartTimecode.TabIndex = 5;
			this.tbStartTimecode.Text = "--:--:--;--";
			this.tbStartTimecode.UpAjustPixel = -5;
			this.tbStartTimecode.VideoRate = 30000;
			this.tbStartTimecode.VideoScale = 1001;
			// 
			// grpRecordTimecode
			// 
			this.grpRecordTimecode.BackColor = Color.FromArgb(73, 73, 73);
			this.grpRecordTimecode.Controls.Add(this.radioInternalSpecified);
			this.grpRecordTimecode.Controls.Add(this.tbStartTimecode);
			this.grpRecordTimecode.Controls.Add(this.radioInternalSystem);
			this.grpRecordTimecode.Controls.Add(this.radioExternal);
			this.grpRecordTimecode.ForeColor = Color.FromArgb(255, 255, 255);
			this.grpRecordTimecode.Location = new Point(12, 91);
			this.grpRecordTimecode.Name = "grpRecordTimecode";
			this.grpRecordTimecode.Size = new Size(476, 99);
			this.grpRecordTimecode.SkinGetMode = default(SkinGetType);
			this.grpRecordTimecode.TabIndex = 0;
			this.grpRecordTimecode.TabStop = false;
			this.grpRecordTimecode.Text = "Record Timecode";
			// 
			// radioInternalSpecified
			// 
			this.radioInternalSpecified.BackColor = Color.Transparent;
			this.radioInternalSpecified.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioInternalSpecified.Location = new Point(12, 72);
			this.radioInternalSpecified.Name = "radioInternalSpecified";
			this.radioInternalSpecified.Size = new Size(209, 16);
			this.radioInternalSpecified.SkinGetMode = default(SkinGetType);
			this.radioInternalSpecified.TabIndex = 4;
			this.radioInternalSpecified.TabStop = true;
			this.radioInternalSpecified.Text = "Internal - Specified start time";
			this.radioInternalSpecified.UseVisualStyleBackColor = true;
			this.radioInternalSpecified.CheckedChanged += new EventHandler(this.radioInternalSpecified_CheckedChanged);
			// 
			// radioInternalSystem
			// 
			this.radioInternalSystem.BackColor = Color.Transparent;
			this.radioInternalSystem.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioInternalSystem.Location = new Point(12, 50);
			this.radioInternalSystem.Name = "radioInternalSystem";
			this.radioInternalSystem.Size = new Size(304, 16);
			this.radioInternalSystem.SkinGetMode = default(SkinGetType);
			this.radioInternalSystem.TabIndex = 3;
			this.radioInternalSystem.TabStop = true;
			this.radioInternalSystem.Text = "Internal - System time";
			this.radioInternalSystem.UseVisualStyleBackColor = true;
			// 
			// radioExternal
			// 
			this.radioExternal.BackColor = Color.Transparent;
			this.radioExternal.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioExternal.Location = new Point(12, 25);
			this.radioExternal.Name = "radioExternal";
			this.radioExternal.Size = new Size(304, 18);
			this.radioExternal.SkinGetMode = default(SkinGetType);
			this.radioExternal.TabIndex = 0;
			this.radioExternal.TabStop = true;
			this.radioExternal.Text = "External";
			this.radioExternal.UseVisualStyleBackColor = true;
			// 
			// grpSelectTimecode
			// 
			this.grpSelectTimecode.BackColor = Color.FromArgb(73, 73, 73);
			this.grpSelectTimecode.Controls.Add(this.radioSelVitc);
			this.grpSelectTimecode.Controls.Add(this.radioSelLTC);
			this.grpSelectTimecode.ForeColor = Color.FromArgb(255, 255, 255);
			this.grpSelectTimecode.Location = new Point(12, 12);
			this.grpSelectTimecode.Name = "grpSelectTimecode";
			this.grpSelectTimecode.Size = new Size(476, 73);
			this.grpSelectTimecode.SkinGetMode = default(SkinGetType);
			this.grpSelectTimecode.TabIndex = 6;
			this.grpSelectTimecode.TabStop = false;
			this.grpSelectTimecode.Text = "Select Timecode";
			// 
			// radioSelVitc
			// 
			this.radioSelVitc.AutoSize = true;
			this.radioSelVitc.BackColor = Color.Transparent;
			this.radioSelVitc.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioSelVitc.Location = new Point(12, 46);
			this.radioSelVitc.Name = "radioSelVitc";
			this.radioSelVitc.Size = new Size(177, 26);
			this.radioSelVitc.SkinGetMode = default(SkinGetType);
			this.radioSelVitc.TabIndex = 1;
			this.radioSelVitc.TabStop = true;
			this.radioSelVitc.Text = "SDI(VITC) or NDI";
			this.radioSelVitc.UseVisualStyleBackColor = true;
			// 
			// radioSelLTC
			// 
			this.radioSelLTC.AutoSize = true;
			this.radioSelLTC.BackColor = Color.Transparent;
			this.radioSelLTC.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioSelLTC.Location = new Point(12, 22);
			this.radioSelLTC.Name = "radioSelLTC";
			this.radioSelLTC.Size = new Size(102, 26);
			this.radioSelLTC.SkinGetMode = default(SkinGetType);
			this.radioSelLTC.TabIndex = 0;
			this.radioSelLTC.TabStop = true;
			this.radioSelLTC.Text = "TC(LTC)";
			this.radioSelLTC.UseVisualStyleBackColor = true;
			// 
			// lbAmpConnectAddress
			// 
			this.lbAmpConnectAddress.AutoSize = true;
			this.lbAmpConnectAddress.BackColor = Color.Transparent;
			this.lbAmpConnectAddress.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbAmpConnectAddress.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
			this.lbAmpConnectAddress.Location = new Point(12, 26);
			this.lbAmpConnectAddress.Name = "lbAmpConnectAddress";
			this.lbAmpConnectAddress.SingleLineMode = false;
			this.lbAmpConnectAddress.Size = new Size(95, 22);
			this.lbAmpConnectAddress.SkinGetMode = default(SkinGetType);
			this.lbAmpConnectAddress.TabIndex = 8;
			this.lbAmpConnectAddress.Text = "IP Address";
			// 
			// lbAmpConnectCh
			// 
			this.lbAmpConnectCh.AutoSize = true;
			this.lbAmpConnectCh.BackColor = Color.Transparent;
			this.lbAmpConnectCh.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbAmpConnectCh.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
			this.lbAmpConnectCh.Location = new Point(12, 47);
			this.lbAmpConnectCh.Name = "lbAmpConnectCh";
			this.lbAmpConnectCh.SingleLineMode = false;
			this.lbAmpConnectCh.Size = new Size(73, 22);
			this.lbAmpConnectCh.SkinGetMode = default(SkinGetType);
			this.lbAmpConnectCh.TabIndex = 9;
			this.lbAmpConnectCh.Text = "Channel";
			// 
			// comboAmpChannel
			// 
			this.comboAmpChannel.BackColor = Color.FromArgb(128, 128, 132);
			this.comboAmpChannel.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboAmpChannel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAmpChannel.ForeColor = Color.FromArgb(255, 255, 255);
			this.comboAmpChannel.FormattingEnabled = true;
			this.comboAmpChannel.Location = new Point(124, 46);
			this.comboAmpChannel.Name = "comboAmpChannel";
			this.comboAmpChannel.Size = new Size(121, 30);
			this.comboAmpChannel.SkinGetMode = default(SkinGetType);
			this.comboAmpChannel.TabIndex = 10;
			// 
			// grpAmpConnect
			// 
			this.grpAmpConnect.BackColor = Color.FromArgb(73, 73, 73);
			this.grpAmpConnect.Controls.Add(this.tbAmpAddress);
			this.grpAmpConnect.Controls.Add(this.lbAmpConnectCh);
			this.grpAmpConnect.Controls.Add(this.lbAmpConnectAddress);
			this.grpAmpConnect.Controls.Add(this.comboAmpChannel);
			this.grpAmpConnect.ForeColor = Color.FromArgb(255, 255, 255);
			this.grpAmpConnect.Location = new Point(57, 264);
			this.grpAmpConnect.Name = "grpAmpConnect";
			this.grpAmpConnect.Size = new Size(431, 76);
			this.grpAmpConnect.SkinGetMode = default(SkinGetType);
			this.grpAmpConnect.TabIndex = 11;
			this.grpAmpConnect.TabStop = false;
			this.grpAmpConnect.Text = "AMP Connect";
			// 
			// tbAmpAddress
			// 
			this.tbAmpAddress.Location = new Point(124, 20);
			this.tbAmpAddress.Name = "tbAmpAddress";
			this.tbAmpAddress.Padding = new Padding(4);
			this.tbAmpAddress.ShowErrorDraw = false;
			this.tbAmpAddress.Size = new Size(121, 20);
			this.tbAmpAddress.SkinGetMode = default(SkinGetType);
			this.tbAmpAddress.TabIndex = 11;
			// 
			// checkLocalOperation
			// 
			this.checkLocalOperation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.checkLocalOperation.BackColor = Color.Transparent;
			this.checkLocalOperation.ForeColor = Color.FromArgb(255, 255, 255);
			this.checkLocalOperation.Location = new Point(12, 394);
			this.checkLocalOperation.Name = "checkLocalOperation";
			this.checkLocalOperation.Size = new Size(466, 18);
			this.checkLocalOperation.SkinGetMode = default(SkinGetType);
			this.checkLocalOperation.TabIndex = 12;
			this.checkLocalOperation.Text = "Enable local operations while remote controlled.";
			this.checkLocalOperation.UseVisualStyleBackColor = true;
			// 
			// lbRemote2
			// 
			this.lbRemote2.BackColor = Color.Transparent;
			this.lbRemote2.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbRemote2.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
			this.lbRemote2.Location = new Point(12, 360);
			this.lbRemote2.Name = "lbRemote2";
			this.lbRemote2.SingleLineMode = false;
			this.lbRemote2.Size = new Size(216, 31);
			this.lbRemote2.SkinGetMode = default(SkinGetType);
			this.lbRemote2.TabIndex = 13;
			this.lbRemote2.Text = "Remote Protocol(Remote Mode) :";
			// 
			// comboRemote2
			// 
			this.comboRemote2.BackColor = Color.FromArgb(128, 128, 132);
			this.comboRemote2.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboRemote2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboRemote2.ForeColor = Color.FromArgb(255, 255, 255);
			this.comboRemote2.FormattingEnabled = true;
			this.comboRemote2.Location = new Point(240, 357);
			this.comboRemote2.Name = "comboRemote2";
			this.comboRemote2.Size = new Size(121, 30);
			this.comboRemote2.SkinGetMode = default(SkinGetType);
			this.comboRemote2.TabIndex = 14;
			// 
			// RecorderOtherForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(500, 437);
			this.Controls.Add(this.lbRemote2);
			this.Controls.Add(this.comboRemote2);
			this.Controls.Add(this.checkLocalOperation);
			this.Controls.Add(this.grpAmpConnect);
			this.Controls.Add(this.grpSelectTimecode);
			this.Controls.Add(this.grpRecordTimecode);
			this.Controls.Add(this.radioRecAncOff);
			this.Controls.Add(this.radioRecAncOn);
			this.Controls.Add(this.lbRecAnc);
			this.Controls.Add(this.lbRemote);
			this.Controls.Add(this.comboRemote);
			this.Name = "RecorderOtherForm";
			this.Text = "R1OtherForm";
			this.Load += new EventHandler(this.R1OtherForm_Load);
			this.grpRecordTimecode.ResumeLayout(false);
			this.grpRecordTimecode.PerformLayout();
			this.grpSelectTimecode.ResumeLayout(false);
			this.grpSelectTimecode.PerformLayout();
			this.grpAmpConnect.ResumeLayout(false);
			this.grpAmpConnect.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

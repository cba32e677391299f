/*
 * Provides a settings page for a recorder's timecode source, record timecode, ancillary-data
 * recording, the two remote protocols, the AMP connection and local operation. Callers push stored
 * values in through the Set* methods, which update the controls and keep each value in an ini*
 * field. The Get* methods read the controls back into cur* fields. ValidateConfig calls every
 * getter in a fixed order and stops as soon as hasError is set, which in this class only
 * GetAmpAddress does. CheckDirty then compares cur* with ini*, so it is only meaningful after the
 * getters have run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Cytaria.UI;

using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
	public class R1OtherForm : ConfigPageBase
	{
		/// <summary>
		/// These strings are both the radio button labels and the stored values: SetSelTc matches
		/// against them ignoring case, and GetSelTc returns them exactly.
		/// </summary>
		private static readonly string SEL_TC = "TC(LTC)";
		private static readonly string SEL_SDI = "SDI(VITC)";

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

		/// <summary>
		/// Initial values as passed to the Set* methods; CheckDirty compares them with the cur*
		/// fields below.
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
		/// Values last read from the controls by the Get* methods. A field stays "" until its
		/// getter runs.
		/// </summary>
		private string curSelTc = "";
		private string curRecTc = "";
		private string curStartTime = "";
		private string curRemote = "";
		private string curAnc = "";
		private string curAmpAddress = "";
		private string curAmpChannel = "";
		private string curRemote2 = "";
		private string curLocalOperation = "";

		/// <summary>
		/// Copies of the caller's item lists; the combo boxes are filled from arrays built from
		/// these.
		/// </summary>
		private List<String> remoteLists = new List<string>();
		private List<String> ampChannelLists = new List<string>();
		private List<String> remote2Lists = new List<string>();

		/// <summary>
		/// Must run after InitializeComponent, because it copies the AMP address box's colours onto
		/// the start timecode control so both inputs look alike.
		/// </summary>
		public R1OtherForm(string text)
			: base(text)
		{
			InitializeComponent();
			Text = text;

			// set color same ampAddress
			Color ampBackColor = this.tbAmpAddress.TextBox.BackColor;
			Color ampForeColor = this.tbAmpAddress.TextBox.ForeColor;
			tbStartTimecode.BackColor = ampBackColor;
			tbStartTimecode.ForeColor = ampForeColor;
		}

		/// <summary>
		/// The two timecode-source labels keep the fixed constants instead of resource text,
		/// because GetSelTc returns those same strings as values.
		/// </summary>
		private void R1OtherForm_Load(object sender, EventArgs e)
		{
			// set text
			grpSelectTimecode.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_grpR1SelTc);
			radioSelLTC.Text = SEL_TC;
			radioSelVitc.Text = SEL_SDI;
			grpRecordTimecode.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_grpR1RecTc);
			radioExternal.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_RadioExernal);
			radioInternalSystem.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_RadioInternalSystem);
			radioInternalSpecified.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_RadioInternalSpecified);
			lbRecAnc.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_ChkAnc);
			// Remote Protocol 1 (VTR mode)
			lbRemote.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Recorder_Remote_LabelRemoteProtocol1);
			// AMP Connect
			grpAmpConnect.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_grpAmpConnect);
			lbAmpConnectAddress.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbAmpAddress);
			lbAmpConnectCh.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Channel);
			// Remote Protocol 2 (remote mode)
			lbRemote2.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Recorder_Remote_LabelRemoteProtocol2);
			checkLocalOperation.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Recorder_Remote_CheckLocalOperation);

		}

		/// <summary>
		/// An unmatched string leaves both radios unchanged but is still stored as the initial
		/// value. Case is ignored here but not in CheckDirty: SetSelTc("tc(ltc)") checks the LTC
		/// radio, GetSelTc returns "TC(LTC)", and the page reports dirty with no user change.
		/// </summary>
		public void SetSelTc(string s)
		{
			if (s.Equals(SEL_TC, StringComparison.CurrentCultureIgnoreCase))
			{
				radioSelLTC.Checked = true;
			}
			else if (s.Equals(SEL_SDI, StringComparison.CurrentCultureIgnoreCase))
			{
				radioSelVitc.Checked = true;
			}
			this.iniSelTc = s;
		}

		/// <summary>
		/// Any state other than LTC checked yields SDI, including when neither radio is checked.
		/// </summary>
		public string GetSelTc()
		{
			if (radioSelLTC.Checked)
			{
				this.curSelTc = SEL_TC;
			}
			else
			{
				this.curSelTc = SEL_SDI;
			}
			return this.curSelTc;
		}

		/// <summary>
		/// The start timecode box is editable only for Internal-Specified. An unknown value is
		/// traced, leaves the radios as they were, and is still kept as the initial value.
		/// </summary>
		public void SetRecTc(string s)
		{
			if (s.Equals("External", StringComparison.CurrentCultureIgnoreCase))
			{
				radioExternal.Checked = true;
				tbStartTimecode.Enabled = false;
			}
			else if (s.Equals("Internal-System", StringComparison.CurrentCultureIgnoreCase))
			{
				radioInternalSystem.Checked = true;
				tbStartTimecode.Enabled = false;
			}
			else if (s.Equals("Internal-Specified", StringComparison.CurrentCultureIgnoreCase))
			{
				radioInternalSpecified.Checked = true;
				tbStartTimecode.Enabled = true;
			}
			else
			{
				Trace.WriteLine("<" + s + "> invalid record timecode.");
			}
			this.iniRecTc = s;
		}

		/// <summary>
		/// If no radio is checked, the previous curRecTc is returned unchanged, which is "" before
		/// any earlier read.
		/// </summary>
		public string GetRecTc()
		{
			if (radioExternal.Checked)
			{
				this.curRecTc = "External";
			}
			else if (radioInternalSystem.Checked)
			{
				this.curRecTc = "Internal-System";
			}
			else if (radioInternalSpecified.Checked)
			{
				this.curRecTc = "Internal-Specified";
			}
			return this.curRecTc;
		}

		private void SetStartTcDrop(bool bDrop)
		{
			tbStartTimecode.DropFrame = bDrop;
		}

		private void SetStartTcRate(int videoRate, int videoScale)
		{
			tbStartTimecode.VideoRate = videoRate;
			tbStartTimecode.VideoScale = videoScale;
		}

		/// <summary>
		/// The rate is set first, then drop-frame is allowed only for 30000/1001 and 60000/1001.
		/// For example, (true, 25, 1) sets rate 25/1 and forces DropFrame to false.
		/// </summary>
		public void SetStartTcFormat(bool bDrop, int videoRate, int videoScale)
		{
			SetStartTcRate(videoRate, videoScale);
			if ((videoRate == 30000 && videoScale == 1001)
				|| (videoRate == 60000 && videoScale == 1001))
			{
				SetStartTcDrop(bDrop);
			}
			else
			{
				SetStartTcDrop(false);
			}
		}

		public void SetStartTime(string s)
		{
			tbStartTimecode.UpdateText = s;
			this.iniStartTime = s;
		}

		public string GetStartTime()
		{
			this.curStartTime = tbStartTimecode.Text;
			return this.curStartTime;
		}

		public void SetRemoteLists(IEnumerable<string> ls)
		{
			remoteLists.Clear();
			remoteLists.AddRange(ls);
			comboRemote.Items.Clear();
			comboRemote.Items.AddRange(remoteLists.ToArray());
		}

		/// <summary>
		/// Applies the same AMP rule as comboRemote_SelectedIndexChanged, so the AMP group's
		/// enabled state matches the selection after loading.
		/// </summary>
		public void SetRemoteProtocol(string s)
		{
			comboRemote.SelectedItem = s;
			this.iniRemote = s;

			if (s == "AMP")
			{
				grpAmpConnect.Enabled = true;
			}
			else
			{
				grpAmpConnect.Enabled= false;
			}
		}

		public string GetRemoteProtocol()
		{
			this.curRemote = (string)comboRemote.SelectedItem;
			return this.curRemote;
		}

		/// <summary>
		/// Any value other than "On", ignoring case, selects Off.
		/// </summary>
		public void SetRecAnc(string s)
		{
			this.iniAnc = s;
			if (s.Equals("On", StringComparison.CurrentCultureIgnoreCase))
			{
				radioRecAncOn.Checked = true;
			}
			else
			{
				radioRecAncOff.Checked = true;
			}
		}

		public string GetRecAnc()
		{
			if (radioRecAncOn.Checked)
			{
				this.curAnc = "On";
			}
			else
			{
				this.curAnc = "Off";
			}
			return this.curAnc;
		}


		public void SetAmpAddress(string s)
		{
			this.tbAmpAddress.TextBox.Text = s;
			this.iniAmpAddress = s;
		}

		/// <summary>
		/// The address is checked only while the VTR-mode protocol is "AMP". On failure the method
		/// shows a message and sets hasError. It then restores the last accepted address, or the
		/// initial one if none was read yet, and focuses the box. That restored text is what gets
		/// stored and returned.
		/// </summary>
		public string GetAmpAddress()
		{
			if ((string)comboRemote.SelectedItem == "AMP" && !IsValidIpAddress(this.tbAmpAddress.TextBox.Text))
			{
				CynodorMessageDialogWindow cynodor = new CynodorMessageDialogWindow();
				cynodor.Show(Cytaria.Resource.Workstation.Resources.Str_Config_MSG_InvalidIPAddress, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				hasError = true;
				if (this.curAmpAddress != "")
				{
					this.tbAmpAddress.TextBox.Text = this.curAmpAddress;
				}
				else
				{
					this.tbAmpAddress.TextBox.Text = this.iniAmpAddress;
				}
				this.BringToFront();
				this.Activate();
				tbAmpAddress.Focus();
				this.tbAmpAddress.TextBox.SelectAll();
			}

			this.curAmpAddress = this.tbAmpAddress.TextBox.Text;
			return this.curAmpAddress;
		}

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
			this.iniAmpChannel = s;
		}
		
		public string GetAmpChannel()
		{
			// The cast gives null when nothing is selected, and CheckDirty then compares null with
			// the initial value.
			this.curAmpChannel = (string)comboAmpChannel.SelectedItem;
			return this.curAmpChannel;
		}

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
			this.iniRemote2 = s;
		}

		public string GetRemoteProtocol2()
		{
			this.curRemote2 = (string)comboRemote2.SelectedItem;
			return this.curRemote2;
		}

		public void SetLocalOperation(string s)
		{
			if (s.Equals("On", StringComparison.CurrentCultureIgnoreCase))
			{
				checkLocalOperation.Checked = true;
			}
			else
			{
				checkLocalOperation.Checked = false;
			}
			this.iniLocalOperation = s;
		}

		public string GetLocalOperation()
		{
			if (checkLocalOperation.Checked)
			{
				this.curLocalOperation = "On";
			}
			else
			{
				this.curLocalOperation = "Off";
			}
			return this.curLocalOperation;
		}

		/// <summary>
		/// hasError is cleared first so an earlier failure does not stick. The getters run in this
		/// order to refresh every cur* field, and the method returns false at the first error.
		/// Fields after the failing one keep their older cur* values.
		/// </summary>
		public override bool ValidateConfig()
		{
			this.hasError = false;
			this.GetSelTc();
			if (this.hasError)
			{
				return false;
			}
			this.GetRecTc();
			if (this.hasError)
			{
				return false;
			}
			this.GetStartTime();
			if (this.hasError)
			{
				return false;
			}
			this.GetRecAnc();
			if (this.hasError)
			{
				return false;
			}
			this.GetRemoteProtocol();
			if (this.hasError)
			{
				return false;
			}
			this.GetAmpAddress();
			if (this.hasError)
			{
				return false;
			}
			this.GetAmpChannel();
			if (this.hasError)
			{
				return false;
			}
			this.GetRemoteProtocol2();
			if (this.hasError)
			{
				return false;
			}
			this.GetLocalOperation();
			if (this.hasError)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The comparison is ordinal and case-sensitive. Any cur* field whose getter has not run is
		/// "" and counts as changed unless its initial value was also "".
		/// </summary>
		public override bool CheckDirty()
		{
			return curSelTc != iniSelTc ||
				curRecTc != iniRecTc ||
				curStartTime != iniStartTime ||
				curRemote != iniRemote ||
				curAmpAddress != iniAmpAddress ||
				curAmpChannel != iniAmpChannel ||
				curAnc != iniAnc ||
				curRemote2 != iniRemote2 ||
				curLocalOperation != iniLocalOperation;
		}

		/// <summary>
		/// Keeps the start timecode box editable only while "Internal - Specified start time" is
		/// selected. This mirrors the rule in SetRecTc.
		/// </summary>
		private void radioInternalSpecified_CheckedChanged(object sender, EventArgs e)
		{
			if (radioInternalSpecified.Checked)
			{
				tbStartTimecode.Enabled = true;
			}
			else
			{
				tbStartTimecode.Enabled = false;
			}
		}

		/// <summary>
		/// The AMP address and channel are editable only while "AMP" is the VTR-mode protocol.
		/// GetAmpAddress validates the address under the same condition.
		/// </summary>
		private void comboRemote_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((string)comboRemote.SelectedItem == "AMP")
			{
				grpAmpConnect.Enabled = true;
			}
			else
			{
				grpAmpConnect.Enabled = false;
			}
		}

		/// <summary>
		/// Disposes the components container, if one exists, before the base class cleans up.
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
		/// Designer layout. The start timecode control starts at 30000/1001 with drop-frame on, and
		/// SetStartTcFormat later replaces this. The English texts here are overwritten with
		/// resource strings in R1OtherForm_Load.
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
			this.lbRemote.Location = new Point(12, 236);
			this.lbRemote.Name = "lbRemote";
			this.lbRemote.Size = new Size(216, 31);
			this.lbRemote.SkinGetMode = SkinGetType.Default;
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
			this.comboRemote.Size = new Size(121, 23);
			this.comboRemote.SkinGetMode = SkinGetType.Default;
			this.comboRemote.TabIndex = 5;
			this.comboRemote.SelectedIndexChanged += new EventHandler(this.comboRemote_SelectedIndexChanged);
			// 
			// lbRecAnc
			// 
			this.lbRecAnc.BackColor = Color.Transparent;
			this.lbRecAnc.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbRecAnc.Location = new Point(12, 203);
			this.lbRecAnc.Name = "lbRecAnc";
			this.lbRecAnc.Size = new Size(156, 33);
			this.lbRecAnc.SkinGetMode = SkinGetType.Default;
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
			this.radioRecAncOn.Size = new Size(42, 18);
			this.radioRecAncOn.SkinGetMode = SkinGetType.Default;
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
			this.radioRecAncOff.Size = new Size(46, 18);
			this.radioRecAncOff.SkinGetMode = SkinGetType.Default;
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
			this.tbStartTimecode.InitialTimecodeText = "";
			this.tbStartTimecode.InvalidTimeCodeText = '-';
			this.tbStartTimecode.Location = new Point(279, 73);
			this.tbStartTimecode.Name = "tbStartTimecode";
			this.tbStartTimecode.PuncTimeCodeDF = ';';
			this.tbStartTimecode.PuncTimeCodeNDF = ':';
			this.tbStartTimecode.ShowErrorDraw = false;
			this.tbStartTimecode.Size = new Size(89, 15);
			this.tbStartTimecode.SkinGetMode = SkinGetType.Default;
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
			this.grpRecordTimecode.SkinGetMode = SkinGetType.Default;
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
			this.radioInternalSpecified.SkinGetMode = SkinGetType.Default;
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
			this.radioInternalSystem.SkinGetMode = SkinGetType.Default;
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
			this.radioExternal.SkinGetMode = SkinGetType.Default;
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
			this.grpSelectTimecode.SkinGetMode = SkinGetType.Default;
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
			this.radioSelVitc.Size = new Size(81, 18);
			this.radioSelVitc.SkinGetMode = SkinGetType.Default;
			this.radioSelVitc.TabIndex = 1;
			this.radioSelVitc.TabStop = true;
			this.radioSelVitc.Text = "SDI(VITC)";
			this.radioSelVitc.UseVisualStyleBackColor = true;
			// 
			// radioSelLTC
			// 
			this.radioSelLTC.AutoSize = true;
			this.radioSelLTC.BackColor = Color.Transparent;
			this.radioSelLTC.ForeColor = Color.FromArgb(255, 255, 255);
			this.radioSelLTC.Location = new Point(12, 22);
			this.radioSelLTC.Name = "radioSelLTC";
			this.radioSelLTC.Size = new Size(71, 18);
			this.radioSelLTC.SkinGetMode = SkinGetType.Default;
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
			this.lbAmpConnectAddress.Location = new Point(12, 26);
			this.lbAmpConnectAddress.Name = "lbAmpConnectAddress";
			this.lbAmpConnectAddress.Size = new Size(65, 14);
			this.lbAmpConnectAddress.SkinGetMode = SkinGetType.Default;
			this.lbAmpConnectAddress.TabIndex = 8;
			this.lbAmpConnectAddress.Text = "IP Address";
			// 
			// lbAmpConnectCh
			// 
			this.lbAmpConnectCh.AutoSize = true;
			this.lbAmpConnectCh.BackColor = Color.Transparent;
			this.lbAmpConnectCh.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbAmpConnectCh.Location = new Point(12, 47);
			this.lbAmpConnectCh.Name = "lbAmpConnectCh";
			this.lbAmpConnectCh.Size = new Size(50, 14);
			this.lbAmpConnectCh.SkinGetMode = SkinGetType.Default;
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
			this.comboAmpChannel.Size = new Size(121, 23);
			this.comboAmpChannel.SkinGetMode = SkinGetType.Default;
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
			this.grpAmpConnect.SkinGetMode = SkinGetType.Default;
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
			this.tbAmpAddress.SkinGetMode = SkinGetType.Default;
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
			this.checkLocalOperation.SkinGetMode = SkinGetType.Default;
			this.checkLocalOperation.TabIndex = 12;
			this.checkLocalOperation.Text = "Enable local operations while remote controlled.";
			this.checkLocalOperation.UseVisualStyleBackColor = true;
			// 
			// lbRemote2
			// 
			this.lbRemote2.BackColor = Color.Transparent;
			this.lbRemote2.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbRemote2.Location = new Point(12, 360);
			this.lbRemote2.Name = "lbRemote2";
			this.lbRemote2.Size = new Size(216, 31);
			this.lbRemote2.SkinGetMode = SkinGetType.Default;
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
			this.comboRemote2.Size = new Size(121, 23);
			this.comboRemote2.SkinGetMode = SkinGetType.Default;
			this.comboRemote2.TabIndex = 14;
			// 
			// R1OtherForm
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
			this.Name = "R1OtherForm";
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
	}
}

/*
 * Settings page for one channel's timecode, ancillary-data, remote-protocol and AMP-connection
 * options, hosted as a child inside a parent configuration form. The host fills the combo lists
 * first, then loads each value through its Set method. Each setter shows the value and records it
 * in a matching ini field; the Get methods read the controls back, and IsDirty compares the two.
 * Every control change calls SetApplybtn so the parent can refresh its Apply button. The
 * start-timecode field follows the channel's video input format, and both the IP address and the
 * start time are edited through the shared keypad dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CtrlLib = ObmeZo;
using Drawing = System.Drawing;
using Diagnostics = System.Diagnostics;
using Resources = Cytaria.Resource.FrontPanel.Resources;
using Cytaria.UI;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigR1CompressionInfoForm : FrontPanelScrollableForm
    {
        /// <summary>
        /// Set once in the constructor; it decides which controls are shown and which channel's
        /// config accessor is read for the video format and high-rate mode.
        /// </summary>
        public Third.Common.Application.ChannelType Channel { get; }

        public FrontPanelConfigR1CompressionInfoForm(string text, Third.Common.Application.ChannelType ch)
        {
            InitializeComponent();

            // A top-level form cannot be added to another control's Controls collection, so this
            // must be false for the parent to embed the page.
            TopLevel = false;
            Text = text;

            // setup channel specific items
            Channel = ch;
            // Only R1 keeps the VTR-mode remote protocol and AMP group. For other channels the
            // Remote Mode row moves into the freed slot and the checkbox follows 10 px below. With
            // the designer layout, lbRemote2 moves to (12, 258) and the checkbox Y becomes 258 +
            // 24 + 10 = 292.
            if (ch != Third.Common.Application.ChannelType.R1)
            {
                // hide ch1 specific items
                lbRemote.Visible = false;
                comboRemote.Visible = false;
                grpAmpConnect.Visible = false;

                // update location
                lbRemote2.Location = lbRemote.Location;
                comboRemote2.Location = comboRemote.Location;
                checkLocalOperation.Location = new Drawing.Point(checkLocalOperation.Location.X, lbRemote2.Location.Y + lbRemote2.Height + 10);
            }

            // register click event
            tbAmpAddress.TextBox.Click += tbAmpAddress_Click;

            // get ConfigItems to determine current video format.
            try
            {
                // A null accessor leaves both items null and no handler is attached. Any exception
                // here is swallowed, so the timecode field keeps the designer's 30000/1001
                // drop-frame setting until SetStartTcFormat is called.
                var accessor = Channel.GetConfigAccessor();
                var inputFormat = accessor?.Video.InputFormat.Item as Cytaria.Config.Item;
                var inputFormatUhd = accessor?.Video.InputFormatUHD.Item as Cytaria.Config.Item;

                // Set event handler for video format change
                if (inputFormat != null)
                {
                    // Each change of either input format reruns UpdateTimecodeFrameRate. The
                    // handler works out the active format itself, so the HD and UHD items share
                    // one handler.
                    inputFormat.ValueChanged += (s, e) =>
                    {
                        UpdateTimecodeFrameRate();
                    };
                }
                if (inputFormatUhd != null)
                {
                    inputFormatUhd.ValueChanged += (s, e) =>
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
        /// UpdateTimecodeFrameRate
        /// </summary>
        private void UpdateTimecodeFrameRate()
        {
            // Uses the UHD input format when the IO terminal is in UHD capture, otherwise the
            // normal input format. Takes the frame rate of the first matching video profile as
            // numerator/denominator. If no profile matches, both are 0, which SetStartTcFormat
            // treats as a non-NTSC rate, so drop frame is switched off. Exceptions are swallowed
            // and leave the field's format unchanged.
            try
            {
                var accessor = Channel.GetConfigAccessor();
                string videoFormat = (Third.Config.General.IOMode.IOTerminal.IsUhdCapture)
                                 ? accessor.Video.InputFormatUHD.Value
                                 : accessor.Video.InputFormat.Value;
                var profiles = Third.Common.Application.VideoProfile.Convert(videoFormat).ToArray();
                int frameRateN = (profiles.Any()) ? profiles.First().FrameRate.N : 0;
                int frameRateD = (profiles.Any()) ? profiles.First().FrameRate.D : 0;

                // When Drop Frame, display drop frame TC.
                bool isDrop = Third.Config.General.DFMode.TypeValue == Third.Config.ToggleState.On;
                SetStartTcFormat(isDrop, frameRateN, frameRateD);

                // The displayed text is written back so it is redrawn in the new rate and
                // drop-frame format. An unedited start time takes that text as its initial value,
                // so a format change alone does not mark the page dirty; an edited one keeps its
                // initial value, so IsDirty still sees the edit.
                bool edited = GetStartTime() != iniStartTime;
                string baseline = iniStartTime;
                // SetStartTime also refreshes HighRateMode and overwrites iniStartTime. That is
                // why edited and baseline must be captured before this call.
                SetStartTime(GetStartTime());
                if (edited) iniStartTime = baseline;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// FrontPanelConfigR1CompressionInfoForm_Load
        /// </summary>
        private void FrontPanelConfigR1CompressionInfoForm_Load(object sender, EventArgs e)
        {
            // Fonts
            FontManager.SetupFonts(default(GuiSelectMode), Controls);

            // Label
            // -------------------------------------------------- Header
            // Timecode
            grpSelectTimecode.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Resources.Str_Config_grpR1SelTc);
            // The radio texts are replaced by the same constants GetSelTc returns. The second
            // radio therefore shows SEL_SDI, not the designer's shorter text.
            radioSelLTC.Text = SEL_TC;
            radioSelVitc.Text = SEL_SDI;

            // -------------------------------------------------- Footer
            // Record Timecode
            grpRecordTimecode.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Resources.Str_Config_grpR1RecTc);
            // Group and radio captions use RemoveLabelChar while the row labels below use
            // AddLabelChar. All texts come from resources and replace the designer's English
            // placeholders when the form loads.
            radioExternal.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Resources.Str_Config_RadioExernal);
            radioInternalSystem.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Resources.Str_Config_RadioInternalSystem);
            radioInternalSpecified.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Resources.Str_Config_RadioInternalSpecified);

            // Ancillary Data
            lbRecAnc.Text = Cytaria.UI.GuiHelper.AddLabelChar(Resources.Str_Config_ChkAnc);

            // Remote Protocol
            lbRemote.Text = Cytaria.UI.GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Recorder_Remote_LabelRemoteProtocol1);
            // The AMP group texts are set even for non-R1 channels, where the constructor has
            // already hidden the group.
            grpAmpConnect.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Resources.Str_Config_grpAmpConnect);
            lbAmpConnectAddress.Text = Cytaria.UI.GuiHelper.AddLabelChar(Resources.Str_Config_lbAmpAddress);
            lbAmpConnectCh.Text = Cytaria.UI.GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Channel);

            // Remote Protocol2
            lbRemote2.Text = Cytaria.UI.GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Recorder_Remote_LabelRemoteProtocol2);

            // Local Operation
            checkLocalOperation.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Recorder_Remote_CheckLocalOperation);
        }

        /// <summary>
        /// SetRemoteLists
        /// </summary>
        public void SetRemoteLists(IEnumerable<string> ls)
        {
            // Replaces both the backing list and the combo items. Call it before
            // SetRemoteProtocol, whose value is picked from these items.
            remoteLists.Clear();
            remoteLists.AddRange(ls);
            comboRemote.Items.Clear();
            comboRemote.Items.AddRange(remoteLists.ToArray());
        }

        /// <summary>
        /// SetAmpChannelLists
        /// </summary>
        public void SetAmpChannelLists(IEnumerable<string> ls)
        {
            ampChannelLists.Clear();
            ampChannelLists.AddRange(ls);
            comboAmpChannel.Items.Clear();
            comboAmpChannel.Items.AddRange(ampChannelLists.ToArray());
        }

        /// <summary>
        /// SetRemote2Lists
        /// </summary>
        public void SetRemote2Lists(IEnumerable<string> ls)
        {
            remote2Lists.Clear();
            remote2Lists.AddRange(ls);
            comboRemote2.Items.Clear();
            comboRemote2.Items.AddRange(remote2Lists.ToArray());
        }

        /// <summary>
        /// SetRecAnc
        /// </summary>
        public void SetRecAnc(string s)
        {
            // Both radios are set explicitly so exactly one ends up checked. The raw input string
            // is kept as the baseline for IsDirty.
            var bIsOn = Cytaria.UI.GuiHelper.IsChecked(s);
            radioRecAncOn.Checked = bIsOn;
            radioRecAncOff.Checked = !bIsOn;

            iniAnc = s;
        }

        /// <summary>
        /// GetRecAnc
        /// </summary>
        public string GetRecAnc()
        {
            return Cytaria.UI.GuiHelper.MakeOnOffString(radioRecAncOn);
        }

        /// <summary>
        /// SetRemoteProtocol
        /// </summary>
        public void SetRemoteProtocol(string s)
        {
            // When the selection changes, comboRemote_SelectedValueChanged runs and enables or
            // disables the AMP group to match.
            comboRemote.SelectedItem = s;
            iniRemote = s;
        }

        /// <summary>
        /// GetRemoteProtocol
        /// </summary>
        public string GetRemoteProtocol()
        {
            return (string)comboRemote.SelectedItem;
        }

        /// <summary>
        /// SetAmpAddress
        /// </summary>
        public void SetAmpAddress(string s)
        {
            tbAmpAddress.TextBox.Text = s;
            iniAmpAddress = s;
            curAmpAddress = s;
        }

        /// <summary>
        /// GetAmpAddress
        /// </summary>
        public string GetAmpAddress()
        {
            // The address is checked only while the VTR-mode protocol is "AMP". On an invalid
            // address the user sees a popup. The text then reverts to the last accepted address,
            // or to the loaded one if none has been accepted yet, for example when curAmpAddress
            // is "". The form is brought forward with the text selected. Because IsDirty calls
            // this method, checking for changes can also show this popup and rewrite the text box.
            if (((string)comboRemote.SelectedItem == "AMP") && (!ConfigPageBase.IsValidIpAddress(tbAmpAddress.TextBox.Text)))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.Str_Config_MSG_InvalidIPAddress, MessageBoxButtons.OK);

                if (curAmpAddress != "")
                {
                    tbAmpAddress.TextBox.Text = curAmpAddress;
                }
                else
                {
                    tbAmpAddress.TextBox.Text = iniAmpAddress;
                }
                this.BringToFront();
                this.Activate();
                tbAmpAddress.Focus();
                tbAmpAddress.TextBox.SelectAll();
            }

            // Whatever the text box holds now, either the valid input or the restored value,
            // becomes the accepted address and is returned.
            curAmpAddress = tbAmpAddress.TextBox.Text;
            return curAmpAddress;
        }

        /// <summary>
        /// SetAmpChannel
        /// </summary>
        public void SetAmpChannel(string s)
        {
            // Needs the items from SetAmpChannelLists to be loaded first.
            comboAmpChannel.SelectedItem = s;
            iniAmpChannel = s;
        }

        /// <summary>
        /// GetAmpChannel
        /// </summary>
        public string GetAmpChannel()
        {
            return (string)comboAmpChannel.SelectedItem;
        }

        /// <summary>
        /// SetRemoteProtocol2
        /// </summary>
        public void SetRemoteProtocol2(string s)
        {
            comboRemote2.SelectedItem = s;
            iniRemote2 = s;
        }

        /// <summary>
        /// GetRemoteProtocol2
        /// </summary>
        public string GetRemoteProtocol2()
        {
            return (string)comboRemote2.SelectedItem;
        }

        /// <summary>
        /// SetSelTc
        /// </summary>
        public void SetSelTc(string s)
        {
            // Matching ignores case, but the baseline keeps the raw input, while GetSelTc always
            // returns one of the two exact constants. A string matching neither constant leaves
            // both radios as they were.
            if (s.Equals(SEL_TC, StringComparison.CurrentCultureIgnoreCase))
            {
                radioSelLTC.Checked = true;
            }
            else if (s.Equals(SEL_SDI, StringComparison.CurrentCultureIgnoreCase))
            {
                radioSelVitc.Checked = true;
            }

            iniSelTc = s;
        }

        /// <summary>
        /// GetSelTc
        /// </summary>
        public string GetSelTc()
        {
            // Any state other than LTC checked, including neither radio checked, reports SEL_SDI.
            return (radioSelLTC.Checked) ? SEL_TC : SEL_SDI;
        }

        /// <summary>
        /// SetRecTc
        /// </summary>
        public void SetRecTc(string s)
        {
            // Accepts exactly three names, ignoring case; anything else only writes a trace line
            // and leaves the radios unchanged. GetRecTc returns the canonical spelling, or an
            // empty string when no radio is checked.
            if (s.Equals("External", StringComparison.CurrentCultureIgnoreCase))
            {
                radioExternal.Checked = true;
            }
            else if (s.Equals("Internal-System", StringComparison.CurrentCultureIgnoreCase))
            {
                radioInternalSystem.Checked = true;
            }
            else if (s.Equals("Internal-Specified", StringComparison.CurrentCultureIgnoreCase))
            {
                radioInternalSpecified.Checked = true;
            }
            else
            {
                Diagnostics.Trace.WriteLine("<" + s + "> invalid record timecode.");
            }

            iniRecTc = s;
        }

        /// <summary>
        /// GetRecTc
        /// </summary>
        public string GetRecTc()
        {
            string tc = string.Empty;

            if (radioExternal.Checked)
            {
                tc = "External";
            }
            else if (radioInternalSystem.Checked)
            {
                tc = "Internal-System";
            }
            else if (radioInternalSpecified.Checked)
            {
                tc = "Internal-Specified";
            }

            return tc;
        }

        /// <summary>
        /// SetStartTime
        /// </summary>
        public void SetStartTime(string s)
        {
            // High-rate mode is set before the text so the control handles the new value under the
            // channel's current rate mode.
            tbStartTimecode.HighRateMode = UI.Manager.Instance.IsHighRateMode(Channel);
            tbStartTimecode.UpdateText = s;
            iniStartTime = s;
        }

        /// <summary>
        /// GetStartTime
        /// </summary>
        public string GetStartTime()
        {
            // Returns the displayed text, which may be the all-dash placeholder when no valid time
            // has been set.
            return tbStartTimecode.Text;
        }
        
        /// <summary>
        /// SetLocalOperation
        /// </summary>
        public void SetLocalOperation(string s)
        {
            // The checkbox state comes from the helper's reading of the string, while the raw
            // string is kept as the baseline.
            checkLocalOperation.Checked = Cytaria.UI.GuiHelper.IsChecked(s);
            iniLocalOperation = s;
        }

        /// <summary>
        /// GetLocalOperation
        /// </summary>
        public string GetLocalOperation()
        {
            return Cytaria.UI.GuiHelper.MakeOnOffString(checkLocalOperation);
        }

        #region EventHandler
        /// <summary>
        /// CheckedChanged fires on both check and uncheck. The start-time field is editable only
        /// while the Specified radio is checked; its own handler enables the field when that radio
        /// becomes checked.
        /// </summary>
        private void radioInternalSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (tbStartTimecode.Enabled)
            {
                tbStartTimecode.Enabled = false;
            }
            SetApplybtn();
        }

        private void radioExternal_CheckedChanged(object sender, EventArgs e)
        {
            if (tbStartTimecode.Enabled)
            {
                tbStartTimecode.Enabled = false;
            }
            SetApplybtn();
        }

        private void radioInternalSpecified_CheckedChanged(object sender, EventArgs e)
        {
            string tc = GetStartTime();
            // Ties the field's Enabled state directly to the Specified radio, covering both
            // directions of the change.
            tbStartTimecode.Enabled = radioInternalSpecified.Checked;
            SetApplybtn();
        }

        private void tbStartTimecode_TextChanged(object sender, EventArgs e)
        {
            string tc = GetStartTime();
            SetApplybtn();
        }

        private void comboRemote_SelectedValueChanged(object sender, EventArgs e)
        {
            string remote = GetRemoteProtocol();

            // The AMP group is editable only while "AMP" is selected, the same condition under
            // which GetAmpAddress checks the address.
            if ((string)comboRemote.SelectedItem == "AMP")
            {
                grpAmpConnect.Enabled = true;
            }
            else
            {
                grpAmpConnect.Enabled = false;
            }
            SetApplybtn();
        }

        private void radioRecAncOn_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void radioRecAncOff_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void radioSelLTC_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void radioSelVitc_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void comboAmpChannel_SelectedValueChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void comboRemote2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void checkLocalOperation_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        /// <summary>
        /// Does nothing unless the page is hosted in a FrontPanelConfigForm. Handlers also fire
        /// while the Set methods load values, so the parent may be asked to refresh during loading.
        /// </summary>
        private void SetApplybtn()
        {
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        /// <summary>
        /// IsDirty
        /// </summary>
        public bool IsDirty()
        {
            // Each getter is compared with the baseline its setter recorded; a baseline whose
            // setter was never called stays "". An unselected combo returns null, and null != ""
            // counts as a change. Comparison stops at the first difference, so GetAmpAddress, with
            // its possible popup, runs only when all earlier fields are unchanged.
            return ((GetStartTime() != iniStartTime)
                    || (GetRemoteProtocol() != iniRemote)
                    || (GetRecAnc() != iniAnc)
                    || (GetSelTc() != iniSelTc)
                    || (GetRecTc() != iniRecTc)
                    || (GetAmpAddress() != iniAmpAddress)
                    || (GetAmpChannel() != iniAmpChannel)
                    || (GetRemoteProtocol2() != iniRemote2)
                    || (GetLocalOperation() != iniLocalOperation));
        }

        private void tbAmpAddress_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelConfigR1CompressionInfoForm::tbAmpAddress_Click()");

            string text = tbAmpAddress.TextBox.Text;

            // The OK handler is attached only while the modal keypad is open, so other users of
            // the shared keypad do not trigger it.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbAmpAddress_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(text) == DialogResult.OK)
            {
                // Validates the keyed-in address against the "AMP" rule and reverts it if invalid
                // before it is stored as the accepted address.
                GetAmpAddress();
                curAmpAddress = tbAmpAddress.TextBox.Text;
                SetApplybtn();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbAmpAddress_Keypad_OkButtonClicked;
        }

        private void tbAmpAddress_Keypad_OkButtonClicked(Object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelConfigR1CompressionInfoForm::tbAmpAddress_Keypad_OkButtonClicked()");

            // Empty input is refused with a popup and Cancel set; the text box keeps its previous
            // value.
            if (e.Text.CompareTo("") == 0)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            tbAmpAddress.TextBox.Text = e.Text;
        }

        private void tbStartTimecode_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelConfigR1CompressionInfoForm::tbStartTimecode_Click()");

            // dialog
            string text = GetStartTime();
            // The keypad gets the field's current rate, scale, drop-frame flag and high-rate mode,
            // so it edits the time in the same format. The result only reaches the field through
            // the OK handler.
            uint rate = (uint)tbStartTimecode.VideoRate;
            uint scale = (uint)tbStartTimecode.VideoScale;
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbStartTimecode_Keypad_OkButtonClicked;
            FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(text, rate, scale, tbStartTimecode.DropFrame, UI.Manager.Instance.IsHighRateMode(Channel));
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbStartTimecode_Keypad_OkButtonClicked;
        }

        private void tbStartTimecode_Keypad_OkButtonClicked(Object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelConfigR1CompressionInfoForm::tbStartTimecode_Keypad_OkButtonClicked()");
            if (e.Text.CompareTo("") == 0)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }
            // Both all-dash placeholders, the semicolon drop-frame form and the colon non-drop
            // form, are refused so an empty time cannot be stored.
            if ((e.Text.CompareTo("--:--:--;--") == 0) || (e.Text.CompareTo("--:--:--:--") == 0))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resources.MSG_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            tbStartTimecode.UpdateText = e.Text;
        }
        #endregion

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
        /// The rate is set first, then drop frame, which is allowed only at 30000/1001 (29.97) or
        /// 60000/1001 (59.94). At any other rate, for example 25/1 or the 0/0 fallback, drop frame
        /// is forced off whatever bDrop says.
        /// </summary>
        public void SetStartTcFormat(bool bDrop, int videoRate, int videoScale)
        {
            SetStartTcRate(videoRate, videoScale);

            // NTSC only
            if (((videoRate == 30000) && (videoScale == 1001)) ||
                ((videoRate == 60000) && (videoScale == 1001)))
            {
                SetStartTcDrop(bDrop);
            }
            else
            {
                SetStartTcDrop(false);
            }
        }

        /// <summary>
        /// Select Timecode Property
        /// </summary>
        private static readonly string SEL_TC = "TC(LTC)";
        /// <summary>
        /// This differs from the designer's radio text; the Load handler puts this constant on the
        /// radio so display and stored value match.
        /// </summary>
        private static readonly string SEL_SDI = "SDI(VITC) / NDI";

        /// <summary>
        /// The ini fields are baselines recorded by each Set method for IsDirty; they stay "" until
        /// their setter runs.
        /// </summary>
        private string iniSelTc = "";
        private string iniRecTc = "";
        private string iniStartTime = "";
        private string iniRemote = "";
        private string iniAnc = "";
        private string iniAmpAddress = "";
        /// <summary>
        /// The last address accepted by GetAmpAddress. It takes priority over iniAmpAddress when an
        /// invalid entry is reverted.
        /// </summary>
        private string curAmpAddress = "";
        private string iniAmpChannel = "";
        /// <summary>
        /// These lists hold copies of the combo contents as last supplied by the matching
        /// Set...Lists method.
        /// </summary>
        private readonly List<string> remoteLists = new List<string>();
        private readonly List<string> ampChannelLists = new List<string>();
        private string iniRemote2 = "";
        private readonly List<string> remote2Lists = new List<string>();
        private string iniLocalOperation = "";
    }
}

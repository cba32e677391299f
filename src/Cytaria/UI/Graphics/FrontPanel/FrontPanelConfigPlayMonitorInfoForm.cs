/*
 * Serves as an embedded settings page for play monitor options: remote protocol, local operation,
 * preroll, postroll with its seconds, and the playlist remaining timecode mode. The caller fills
 * the page through the Set* methods, and each of them records the value it was given in an ini*
 * field. The Get* methods read the current control state back as strings or enum values. Every
 * control change calls SetApplybtn so the parent config form can refresh its Apply button, and
 * IsDirty compares the current values against the ini* snapshot.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ObmeZo;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;
using Third.Common;
using Logger = Third.Common.Logger;
using ERR = Cytaria.Resource.FrontPanel.Resources;
using Third.Common.Application;
using Third.Config;



namespace Cytaria.UI.Graphics.FrontPanel {
    public partial class FrontPanelConfigPlayMonitorInfoForm : FrontPanelScrollableForm {


       /// <summary>
       /// Keypad input for postroll seconds is clamped to this range, so 0 becomes 1 and 5000
       /// becomes 1000.
       /// </summary>
       private readonly int POSTROLL_SEC_MAX = 1000;
       private readonly int POSTROLL_SEC_MIN = 1;
       /// <summary>
       /// Text shown in the seconds box when assigning the given string throws.
       /// </summary>
       private readonly int POSTROLL_SEC_VALUE = 5;

       /// <summary>
       /// Snapshot of the values handed to the Set* methods; IsDirty compares against these.
       /// </summary>
       private string iniRemoteProtocol = "";
       private string iniLocalOperation = "";
       private string iniPreroll = "";
       private string iniPostroll = "";
       private string iniPostrollSec = "";
       /// <summary>
       /// Before SetPlaylistRemainTc runs this holds the enum's default value, and
       /// GetPlaylistRemainTc falls back to it.
       /// </summary>
       private PlaylistRemainTimecode iniPlaylistRemainTc;
       private readonly List<string> remoteLists = new List<string>();
       protected bool hasError = false;
       /// <summary>
       /// Null until SetTimecodeChaseInfo is called; the TC Chase settings popup receives it as is.
       /// </summary>
       TimecodeChaseInfo timecodeChaseInfo;
       /// <summary>
       /// Written as a side effect of IsDirty: true when preroll, postroll or postroll seconds
       /// differ from their snapshots.
       /// </summary>
       public bool NeedUnload { get; set; }
       public ChannelType Channel { get; }

       /// <summary>
       /// TopLevel is false so the form can sit inside another container. The seconds box is
       /// read-only, so its value only changes through the keypad opened on click.
       /// </summary>
       public FrontPanelConfigPlayMonitorInfoForm(string text, ChannelType ch) {
          InitializeComponent();
          TopLevel = false;
          Text = text;
          Channel = ch;

          tbxPostrollSec.TextBox.ReadOnly = true;
          tbxPostrollSec.TextBox.Click += new EventHandler(OnPostrollSecTextBox_Click);
          tbxPostrollSec.TextBox.TextChanged += OnPostrollSecTextBox_TextChanged;

          cmbPlaylistRemainTC.SelectedIndexChanged += (s, e) => SetApplybtn();
       }

       /// <summary>
       /// StackTrace(1, false) skips this method's own frame, so frame 0 is the caller, logged as
       /// "Type::Method()".
       /// </summary>
       private void LogCurrentMethod() {
          var method = new System.Diagnostics.StackTrace(1, false).GetFrame(0).GetMethod();
          var message = string.Format("{0}::{1}()", method.DeclaringType.Name, method.Name);
          Logger.Operation.Info(message);
       }

       /// <summary>
       /// The settings button is left out of the shared font setup and gets its own font. Labels
       /// get the label character added; the button, checkbox and group box have it removed.
       /// </summary>
       private void FrontPanelConfigPlayMonitorInfoForm_Load(object sender, EventArgs e) {
          FontManager.SetupFonts(
             GuiSelectMode.FrontPanelMode,
             Controls, new Control[] { btnTCChaseSettings });
          btnTCChaseSettings.Font = FrontPanelFontManager.SettingButtonFont;

          lbPlaylistRemainTc.Text = Cytaria.UI.GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_PlaylistRemainTc);
          lbRemote.Text = Cytaria.UI.GuiHelper.AddLabelChar(ERR.Str_Config_lbPlayRemoteProtocol);
          btnTCChaseSettings.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_buttonSettings);
          checkLocalOperation.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Player_Remote_CheckLocalOperation);
          grpRemote.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Remote);
          lbPreroll.Text = Cytaria.UI.GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbPreroll);
          lbPostroll.Text = Cytaria.UI.GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbPostroll);
          labelPostrollSecond.Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelPostrollSecond);
       }

       /// <summary>
       /// Maps every enum value to its alias for display. The snapshot is read back from the combo
       /// rather than taken from iniVal, so it matches what the combo actually selected.
       /// </summary>
       public void SetPlaylistRemainTc(PlaylistRemainTimecode iniVal) {
          var vals = Enum.GetValues(typeof(PlaylistRemainTimecode))
              .Cast<PlaylistRemainTimecode>()
              .ToDictionary(p => p, p => p.ToAlias());
          ComboBoxHelper.InitComboBox(cmbPlaylistRemainTC, vals, iniVal);
          iniPlaylistRemainTc = GetPlaylistRemainTc();
       }
       /// <summary>
       /// Returns the snapshot when the selected value is not a PlaylistRemainTimecode, for example
       /// when nothing is selected.
       /// </summary>
       public PlaylistRemainTimecode GetPlaylistRemainTc() {
          var val = (cmbPlaylistRemainTC as ComboBox)?.SelectedValue;
          if(val is PlaylistRemainTimecode v) {
             return v;
          }
          return iniPlaylistRemainTc;
       }

       public void SetRemoteLists(IEnumerable<string> ls) {
          remoteLists.Clear();
          remoteLists.AddRange(ls);

          comboRemote.Items.Clear();
          comboRemote.Items.AddRange(remoteLists.ToArray());
       }

       /// <summary>
       /// SelectedItem is looked up among the current items, so SetRemoteLists has to run first for
       /// s to be selectable.
       /// </summary>
       public void SetRemoteProtocol(string s) {
          comboRemote.SelectedItem = s;
          iniRemoteProtocol = s;
       }

       public void SetLocalOperation(string s) {
          checkLocalOperation.Checked = GuiHelper.IsChecked(s);
          iniLocalOperation = s;
       }

       public void SetTimecodeChaseInfo(string channel) {
          timecodeChaseInfo = new TimecodeChaseInfo(channel);
       }

    public string GetRemoteProtocol() {
          return comboRemote.SelectedItem as string;
       }

       public string GetLocalOperation() {
          return GuiHelper.MakeOnOffString(checkLocalOperation);
       }

       /// <summary>
       /// Both radios are set explicitly so the OFF button shows as checked when s is not on.
       /// </summary>
       public void SetPreroll(string s) {
          iniPreroll = s;
          radioPrerollOn.Checked = GuiHelper.IsChecked(s);
          radioPrerollOff.Checked = !radioPrerollOn.Checked;
       }

       public string GetPreroll() {
          return GuiHelper.MakeOnOffString(radioPrerollOn);
       }

       public void SetPostroll(string s) {
          iniPostroll = s;
          radioPostrollOn.Checked = GuiHelper.IsChecked(s);
          radioPostrollOff.Checked = !radioPostrollOn.Checked;
       }

       public string GetPostroll() {
          return GuiHelper.MakeOnOffString(radioPostrollOn);
       }

       /// <summary>
       /// When the assignment throws, the box shows 5 while iniPostrollSec still stores s, so
       /// IsDirty reports a change.
       /// </summary>
       public void SetPostrollSec(string s) {
          try {
             tbxPostrollSec.TextBox.Text = s;
          } catch {
             tbxPostrollSec.TextBox.Text = POSTROLL_SEC_VALUE.ToString();
          }
          iniPostrollSec = s;
       }

       public string GetPostrollSec() {
          return tbxPostrollSec.TextBox.Text;
       }

       private void comboRemote_SelectedIndexChanged(object sender, EventArgs e) {

          // The settings button is enabled only while the protocol is exactly "TC Chase".
          if (GetRemoteProtocol() == "TC Chase") {
             this.btnTCChaseSettings.Enabled = true;
          } else {
             this.btnTCChaseSettings.Enabled = false;
          }

          SetApplybtn();
       }

       private void checkLocalOperation_CheckedChanged(object sender, EventArgs e) {
          SetApplybtn();
       }

       private void radioPreroll_CheckedChanged(object sender, EventArgs e) {
          SetApplybtn();
       }

       /// <summary>
       /// Switching the selection raises CheckedChanged on both radios. The one being unchecked
       /// returns early, so the update below runs once per switch.
       /// </summary>
       private void radioPostroll_CheckedChanged(object sender, EventArgs e) {
          var r = sender as RadioButton;
          if (r == null) {
             return;
          }
          if (!r.Checked) {
             return;
          }

          // The seconds box and its unit label are usable only while postroll is ON.
          tbxPostrollSec.Enabled = radioPostrollOn.Checked;
          labelPostrollSecond.Enabled = radioPostrollOn.Checked;

          SetApplybtn();
       }

       private void OnPostrollSecTextBox_TextChanged(object sender, EventArgs e) {
          SetApplybtn();
       }

       /// <summary>
       /// The OK handler is attached only around ShowNumericMode and detached right after, so it
       /// reacts only to events raised during that call.
       /// </summary>
       private void OnPostrollSecTextBox_Click(object sender, EventArgs e) {
          LogCurrentMethod();
          FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxPostrollSec_Keypad_OkButtonClicked;
          FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(tbxPostrollSec.TextBox.Text);
          FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxPostrollSec_Keypad_OkButtonClicked;
       }

       /// <summary>
       /// Non-integer input shows an error and sets e.Cancel. Otherwise the value is clamped, so
       /// "0" gives "1". The text is assigned only when it differs, which avoids an extra
       /// TextChanged and Apply refresh.
       /// </summary>
       private void tbxPostrollSec_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e) {
          LogCurrentMethod();
          int value = 0;
          bool isOk = Int32.TryParse(e.Text, out value);
          if (!isOk) {
             FrontPanelAppForm.AppForm.MessagePopup.Show(ERR.Str_Error_InvalidInputValue, MessageBoxButtons.OK);
             e.Cancel = true;
             return;
          }

          if (value > POSTROLL_SEC_MAX) {
             value = POSTROLL_SEC_MAX;
          }
          if (value < POSTROLL_SEC_MIN) {
             value = POSTROLL_SEC_MIN;
          }
          var inputText = value.ToString();

          if (tbxPostrollSec.TextBox.Text != inputText) {
             tbxPostrollSec.TextBox.Text = inputText;
          }
       }

       private void btnTCChaseSettings_Click(object sender, EventArgs e) {
          LogCurrentMethod();
          // The popup is disposed as soon as ShowDialog returns.
          using (var popup = new Popup.FrontPanelPlayTCChaseSettingPopupForm(timecodeChaseInfo)) {
             popup.ShowDialog();
          }
       }

       /// <summary>
       /// Does nothing when the page is not hosted in a FrontPanelConfigForm.
       /// </summary>
       private void SetApplybtn() {
          var form = this.ParentForm as FrontPanelConfigForm;
          form?.SetbtnApply();
       }

       /// <summary>
       /// NeedUnload is computed first and always updated. The remaining checks run only when it is
       /// false, because || short-circuits.
       /// </summary>
       public bool IsDirty() {
          NeedUnload =
             GetPreroll() != iniPreroll ||
             GetPostroll() != iniPostroll ||
             GetPostrollSec() != iniPostrollSec;
          return
             NeedUnload ||
             GetPlaylistRemainTc() != iniPlaylistRemainTc ||
             GetRemoteProtocol() != iniRemoteProtocol ||
             GetLocalOperation() != iniLocalOperation;
       }
    }
}

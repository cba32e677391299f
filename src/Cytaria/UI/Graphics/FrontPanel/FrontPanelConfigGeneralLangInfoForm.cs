/*
 * Shows the general page of the front-panel configuration screen: language, timecode display rate,
 * DF mode, playlist auto scroll, several startup checkboxes, and buttons that open setting popups.
 * The owner loads stored values through the Set methods; each one updates the controls and keeps
 * the incoming value in a matching ini field. The Get methods read the controls back as on/off
 * strings, an enum or the selected language. Every control change calls SetApplybtn so the hosting
 * FrontPanelConfigForm can refresh its apply button. IsDirty compares each Get result with its ini
 * field and sets NeedReboot and NeedUnload, so the Set methods must run before it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Linq;

using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using static Third.Common.Logger;
using static Cytaria.UI.Config;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Third.Common.Application;
using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Third.Config;
using Cytaria.UI.Graphics.Workstation;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigGeneralLangInfoForm : FrontPanelScrollableForm
    {
        // for Ini
        private string iniLanguage = "";
        private string iniDfMode = "";
        private string iniAutoScroll = "";
        private string iniAllowMountPairedOnlyOnSyncMode = "";
        private string iniBrowseTabKeepConnectMode = "";
        private string iniKeepMountMode = "";
        private string iniKeepPlayPosition = "";
        private string iniAutoPlay = "";
        /// <summary>
        /// Holds the mode given to SetTimecodeDisplayMode; GetTimecodeDisplayMode also falls back
        /// to it when neither rate radio button is checked.
        /// </summary>
        private Third.Config.TimecodeDisplayMode iniTcDispMode;

        /// <summary>
        /// Written only by IsDirty: true when the DF mode or the paired-only mount setting differs
        /// from its loaded value, so read it after calling IsDirty.
        /// </summary>
        public bool NeedUnload { get; set; }
        /// <summary>
        /// Written only by IsDirty, and true only when the selected language differs from the one
        /// passed to InitLangList.
        /// </summary>
        public bool NeedReboot { get; set; }

        /// <summary>
        /// TopLevel is turned off so the form can be placed as a child control inside the parent
        /// configuration form; text becomes its caption.
        /// </summary>
        public FrontPanelConfigGeneralLangInfoForm(string text)
        {
            InitializeComponent();
            TopLevel = false;

            this.Text = text;

            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, Controls, new Control[] { btnPlaylistEventTemplate, btnEventJumpTransition, btnMarker, buttonDateAndTime });

            //
            // Widget Setting
            //
            btnMarker.Font = buttonDateAndTime.Font = btnPlaylistEventTemplate.Font = FrontPanelFontManager.SettingButtonFont;
            // These font assignments run after SetupFonts, so the four image buttons end up with
            // the setting button font whatever SetupFonts applied.
            btnEventJumpTransition.Font = FrontPanelFontManager.SettingButtonFont;

            //
            // String Setting
            //
            var str = GuiStringHelper.MakeChannelsString(Manager.Instance.ExistingPlayerChannels, "/");
            // Label texts go through AddLabelChar, while checkbox, group and button texts go
            // through RemoveLabelChar.
            lbLanguage.Text = GuiHelper.AddLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_lbLanguage);
            lbTcDisplayMode.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Timecode_DisplayMode);
            lbDfMode.Text = GuiHelper.AddLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_lbDfMode);
            lbAutoScroll.Text = GuiHelper.AddLabelChar(Cytaria.Resource.FrontPanel.Resources.Str_Config_lbAutoScroll);
            lbPlaylistEventTemplate.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_LabelPlaylistEventTemplate);
            btnPlaylistEventTemplate.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_ButtonPlaylistEventTemplate);
            lbPlaylistEventJumpTransition.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Playlist_EventJumpTransition_Title_For_Config);
            btnEventJumpTransition.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_ButtonPlaylistEventTemplate);
            lbMarker.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_LabelMarker);
            btnMarker.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_ButtonMarker);
            checkAllowMountNoPairedOnSyncMode.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_checkAllowMountNoPairedOnSyncMode);
            lbDateAndTime.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_General_Misc_LabelDateAndTime);
            buttonDateAndTime.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_General_Misc_ButtonDateAndTime);

            grpNextStartupStatuses.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_GroupNextStartupStatuses);
            cbBrowseTabKeepConnectMode.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_CheckBrowseTabKeepConnectMode);
            // str joins the existing player channel names with "/" and fills the placeholder in
            // each of the three startup checkbox texts.
            cbKeepMountMode.Text = GuiHelper.RemoveLabelChar(string.Format(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_CheckKeepMountMode, str));
            cbKeepPlayPosition.Text = GuiHelper.RemoveLabelChar(string.Format(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_CheckKeepPlayPosition, str));
            cbAutoPlay.Text = GuiHelper.RemoveLabelChar(string.Format(Cytaria.Resource.Common.Resources.Str_Config_General_Misc_CheckAutoPlay, str));

            // Sets the enabled state of the dependent startup checkboxes from the keep-mount
            // checkbox's designer state; SetKeepMountMode updates it again through CheckedChanged.
            UpdateKeepMountCtrls();
        }

        /// <summary>
        /// Replaces the list and selects selItem, which raises SelectedIndexChanged and so
        /// SetApplybtn. The items were just cleared, so if selItem is not in the list nothing gets
        /// selected, GetLanguage returns null, and IsDirty reports a language change.
        /// </summary>
        public void InitLangList(IEnumerable<string> list, string selItem)
        {
            comboLanguage.Items.Clear();
            comboLanguage.Items.AddRange(list.ToArray());
            comboLanguage.SelectedItem = selItem;
            this.iniLanguage = selItem;
        }

        /// <summary>
        /// Any mode other than Normal checks the 60/50f button; for example HighRate checks High
        /// and unchecks Normal.
        /// </summary>
        public void SetTimecodeDisplayMode(TimecodeDisplayMode mode)
        {
            bool b = (mode != TimecodeDisplayMode.Normal);
            radioTcDispMode_High.Checked = b;
            radioTcDispMode_Normal.Checked = !b;
            this.iniTcDispMode = mode;
        }

        public TimecodeDisplayMode GetTimecodeDisplayMode()
        {
            if (radioTcDispMode_High.Checked) return TimecodeDisplayMode.HighRate;
            else if (radioTcDispMode_Normal.Checked) return TimecodeDisplayMode.Normal;

            return iniTcDispMode;
        }

        /// <summary>
        /// s is stored exactly as given, and IsDirty later compares it with the string
        /// MakeOnOffString builds from radioDfModeOn.
        /// </summary>
        public void SetDfMode(string s)
        {
            bool b = GuiHelper.IsChecked(s);
            radioDfModeOn.Checked = b;
            radioDfModeOff.Checked = !b;
            this.iniDfMode = s;
        }

        public void SetAutoScroll(string s)
        {
            bool b = GuiHelper.IsChecked(s);
            radioAutoScrollOn.Checked = b;
            radioAutoScrollOff.Checked = !b;
            this.iniAutoScroll = s;
        }

        /// <summary>
        /// Example: a stored value that IsChecked reads as on leaves the checkbox unchecked.
        /// </summary>
        public void SetAllowMountPairedOnlyOnSyncMode(string s)
        {
            // 意味合いが反対になるための反転
            this.checkAllowMountNoPairedOnSyncMode.Checked = !GuiHelper.IsChecked(s);
            this.iniAllowMountPairedOnlyOnSyncMode = s;
        }

        public void SetBrowseTabKeepConnectMode(string s)
        {
            this.cbBrowseTabKeepConnectMode.Checked = GuiHelper.IsChecked(s);
            this.iniBrowseTabKeepConnectMode = s;
        }

        /// <summary>
        /// A change here raises CheckedChanged, which also enables or disables the play-position
        /// and auto-play checkboxes.
        /// </summary>
        public void SetKeepMountMode(string s)
        {
            this.cbKeepMountMode.Checked = GuiHelper.IsChecked(s);
            this.iniKeepMountMode = s;
        }

        public void SetKeepPlayPosition(string s)
        {
            this.cbKeepPlayPosition.Checked = GuiHelper.IsChecked(s);
            this.iniKeepPlayPosition = s;
        }

        public void SetAutoPlay(string s)
        {
            this.cbAutoPlay.Checked = GuiHelper.IsChecked(s);
            this.iniAutoPlay = s;
        }

        /// <summary>
        /// Returns null when no language is selected.
        /// </summary>
        public string GetLanguage()
        {
            return comboLanguage.SelectedItem as string;
        }

        public string GetDfMode()
        {
            return GuiHelper.MakeOnOffString(radioDfModeOn.Checked);
        }

        public string GetAutoScroll()
        {
            return GuiHelper.MakeOnOffString(radioAutoScrollOn.Checked);
        }

        /// <summary>
        /// Example: a checked box gives MakeOnOffString(false).
        /// </summary>
        public string GetAllowMountPairedOnlyOnSyncMode()
        {
            // 意味合いが反対になるため反転
            return GuiHelper.MakeOnOffString(!checkAllowMountNoPairedOnSyncMode.Checked);
        }

        public string GetBrowseTabKeepConnectMode()
        {
            return GuiHelper.MakeOnOffString(this.cbBrowseTabKeepConnectMode.Checked);
        }

        public string GetKeepMountMode()
        {
            return GuiHelper.MakeOnOffString(this.cbKeepMountMode.Checked);
        }

        public string GetKeepPlayPosition()
        {
            return GuiHelper.MakeOnOffString(this.cbKeepPlayPosition.Checked);
        }

        public string GetAutoPlay()
        {
            return GuiHelper.MakeOnOffString(this.cbAutoPlay.Checked);
        }

        #region Changed
        /// <summary>
        /// The change handlers also fire when the Set methods change controls from code, not only
        /// on user input.
        /// </summary>
        private void comboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void radioTcDispMode_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void radioDfMode_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void radioAutoScroll_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        /// <summary>
        /// Opens the event property popup held by the application form, passing null. Nothing on
        /// this page records the result, so IsDirty does not see it.
        /// </summary>
        private void btnPlaylistEventTemplate_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralLangInfoForm::btnPlaylistEventTemplate_ButtonClicked()");

            FrontPanelAppForm.AppForm.EventPropertyPopup.ShowDialog(null);
        }

        private void buttonDateAndTime_ButtonClicked(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralLangInfoForm::buttonDateAndTime_ButtonClicked()");

            // The using block disposes the popup after its modal dialog closes.
            using (var dform = new FrontPanelDateTimeSettingPopupForm())
            {
                dform.ShowDialog();
            }
        }

        private void checkAllowMountNoPairedOnSyncMode_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void cbBrowseTabKeepConnectMode_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void cbKeepMountMode_CheckedChanged(object sender, EventArgs e)
        {
            UpdateKeepMountCtrls();
            SetApplybtn();
        }

        private void cbKeepPlayPosition_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void cbAutoPlay_CheckedChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }
        #endregion

        /// <summary>
        /// When the form is not hosted in a FrontPanelConfigForm, the cast yields null and the call
        /// is skipped.
        /// </summary>
        private void SetApplybtn()
        {
            (this.ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        /// <summary>
        /// No field on this page is checked here; the method returns true in every case.
        /// </summary>
        public bool ValidateConfig()
        {
            return true;
        }

        /// <summary>
        /// A changed language sets NeedReboot, and a changed DF mode or paired-only setting sets
        /// NeedUnload; either one makes the page dirty. Example: if only auto scroll changed, both
        /// flags end up false and the method still returns true through the auto scroll comparison.
        /// </summary>
        public bool IsDirty()
        {
            NeedReboot = false;
            if (GetLanguage() != iniLanguage)
            {
                NeedReboot = true;
            }
            NeedUnload =
                GetDfMode() != iniDfMode
                || GetAllowMountPairedOnlyOnSyncMode() != iniAllowMountPairedOnlyOnSyncMode;

            return NeedReboot
                || NeedUnload
                || GetTimecodeDisplayMode() != iniTcDispMode
                || GetAutoScroll() != iniAutoScroll
                || GetBrowseTabKeepConnectMode() != iniBrowseTabKeepConnectMode
                || GetKeepMountMode() != iniKeepMountMode
                || GetKeepPlayPosition() != iniKeepPlayPosition
                || GetAutoPlay() != iniAutoPlay;
        }

        /// <summary>
        /// Play position and auto play can be edited only while keep-mount is checked; disabling
        /// them keeps their Checked values, so their Get methods still report those values.
        /// </summary>
        private void UpdateKeepMountCtrls()
        {
            cbKeepPlayPosition.Enabled = cbAutoPlay.Enabled = cbKeepMountMode.Checked;
        }

        /// <summary>
        /// Unlike the other image buttons, btnMarker is wired to Click in the designer rather than
        /// to ButtonClicked.
        /// </summary>
        private void btnMarker_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralLangInfoForm::btnMarker_ButtonClicked()");

            var dform = new FrontPanelMarkerCommentListPopupForm();
            dform.ShowDialog();
        }

        /// <summary>
        /// Writes straight to the Playlist EventJumpTransition setting instead of going through the
        /// ini fields, so the change does not depend on the apply button and IsDirty never sees it.
        /// </summary>
        private void btnEventJumpTransition_ButtonClicked(object sender, EventArgs e)
        {
            try
            {
                AfxUtility.LoggingCaller(this);

                using (var frm = new FrontPanelEventJumpTransitionModePopupForm())
                {
                    // Nothing is stored unless the popup closes with OK.
                    if (frm.ShowDialog(this) != DialogResult.OK) return;

                    SettingMode result;
                    // If frm.CurrentMode.Mode does not parse as a SettingMode name, the setting is
                    // left as it was.
                    if (Enum.TryParse<SettingMode>(frm.CurrentMode.Mode, out result))
                    {
                        Third.Config.Playlist.EventJumpTransition.SettingMode.SetValue(result);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the popup or the write are traced here and not rethrown.
                AfxUtility.TraceCaller(this, ex.ToString());
            }
        }

    }
}

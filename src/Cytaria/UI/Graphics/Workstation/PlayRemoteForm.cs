using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Log;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// Playback monitor settings form
    /// </summary>
    public partial class PlayRemoteForm : ConfigPageBase
    {
        private string iniRemoteProtocol = "";
        private string iniLocalOperation = "";
        private string iniPreroll = "";
        private string iniPostroll = "";
        private string iniPostrollSec = "";
        private TimecodeChaseInfo timecodeChaseInfo;

        /// <summary>Default postroll time(second)</summary>
        private readonly int POSTROLL_SEC_VALUE = 5;
        /// <summary>Postroll maximun value of numPostrollSec</summary>
        private readonly int POSTROLL_SEC_MAX = 1000;
        /// <summary>Postroll minimun value of numPostrollSec</summary>
        private readonly int POSTROLL_SEC_MIN = 1;

        private Third.Config.PlaylistRemainTimecode iniPlaylistRemainTc;


        /// <summary>register restart flag</summary>
        public bool NeedUnload { get; set; } = false;

        /// <summary>Get Channel information</summary>
        public ChannelType Channel { get; }



        public PlayRemoteForm()
            : base() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="text">Form text</param>
        /// <param name="ch">Target channel</param>
        public PlayRemoteForm(string text, ChannelType ch) : base(text)
        {
            InitializeComponent();
            //For multi-language 
            Text = text;
            Channel = ch;
        }

        private void PlayMonitorForm_Load(object sender, EventArgs e)
        {
            //For multi-language
            this.lbPlaylistRemainTc.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_PlaylistRemainTc);
            this.groupRemote.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Remote);
            this.lbRemote.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbPlayRemoteProtocol);
            this.buttonTCChaseSettings.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_General_buttonSettings);
            this.checkLocalOperation.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Player_Remote_CheckLocalOperation);
            this.lbPreroll.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbPreroll);
            this.lbPostroll.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_lbPostroll);
            this.labelPostrollSecond.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelPostrollSecond);
            //Set numPostrollSec’s value
            this.numPostrollSec.Maximum = POSTROLL_SEC_MAX;
            this.numPostrollSec.Minimum = POSTROLL_SEC_MIN;
        }
        #region PlaylistRemainTc
        public void SetPlaylistRemainTc(PlaylistRemainTimecode iniVal)
        {
            var PlaylistRemainTimecodes
                    = Enum.GetValues(typeof(PlaylistRemainTimecode)).Cast<PlaylistRemainTimecode>().ToDictionary(p => p, p => p.ToAlias());

            ComboBoxHelper.InitComboBox(cmbPlaylistRemainTC, PlaylistRemainTimecodes, iniVal);
            // Reads back what the combo actually selected, so the baseline used by IsDirty matches
            // the screen even if iniVal was not among the listed values.
            this.iniPlaylistRemainTc = GetPlaylistRemainTc();
        }

        public PlaylistRemainTimecode GetPlaylistRemainTc()
        {
            // Before SetPlaylistRemainTc fills the combo, or while nothing is selected, the stored
            // start value is returned instead.
            if (this.cmbPlaylistRemainTC?.SelectedValue is PlaylistRemainTimecode select)
            {
                return select;
            }
            return iniPlaylistRemainTc;
        }
        #endregion PlaylistRemainTc
        #region remote
        /// <summary>
        /// Set all items of remote list combo
        /// </summary>
        /// <param name="ls">Remote protocol names</param>
        public void SetRemoteLists(IEnumerable<string> ls)
        {
            // Call this before SetRemoteProtocol, or the name cannot be selected.
            this.comboRemote.Items.Clear();
            this.comboRemote.Items.AddRange(ls.ToArray());
        }
        /// <summary>
        /// Set remote protocol
        /// </summary>
        /// <param name="s">Remote protocol name</param>
        public void SetRemoteProtocol(string s)
        {
            // Setting an item not in the list leaves the selection as it was, but the text is
            // still kept as the start value for IsDirty.
            this.comboRemote.SelectedItem = s;
            this.iniRemoteProtocol = s;
        }
        /// <summary>
        /// Get remote protocol
        /// </summary>
        /// <returns>Selected remote protocol name</returns>
        public string GetRemoteProtocol()
        {
            // Null when nothing is selected, which IsDirty counts as a change from any stored
            // protocol name.
            return this.comboRemote.SelectedItem as string;
        }
        /// <summary>
        /// Set "Enable local operations while remote controlled"
        /// </summary>
        /// <param name="s">iniLocalOperation. "On" (case-insensitive) enables the local operation.</param>
        public void SetLocalOperation(string s)
        {
            // Only "On" in any letter case checks the box. Any other text leaves it unchecked, and
            // a null text throws.
            this.checkLocalOperation.Checked = s.Equals("On", StringComparison.CurrentCultureIgnoreCase);
            this.iniLocalOperation = s;
        }
        /// <summary>
        /// Get "Enable local operations while remote controlled"
        /// </summary>
        /// <returns>"On" when enabled, otherwise "Off"</returns>
        public string GetLocalOperation()
        {
            if (!this.checkLocalOperation.Checked)
            {
                return "Off";
            }
            return "On";
        }

        /// <summary>
        /// Set Preroll radio button 
        /// </summary>
        /// <param name="s">Preroll setting</param>
        public void SetPreroll(string s)
        {
            this.iniPreroll = s;
            this.radioPrerollOn.Checked = GuiHelper.IsChecked(s);
            // The Off button is set explicitly, so exactly one of the pair is checked after
            // loading.
            this.radioPrerollOff.Checked = !this.radioPrerollOn.Checked;
        }
        /// <summary>
        /// Get Preroll string value
        /// </summary>
        /// <returns>Preroll setting</returns>
        public string GetPreroll()
        {
            return GuiHelper.MakeOnOffString(radioPrerollOn);
        }
        /// <summary>
        /// Set Postroll radio button 
        /// </summary>
        /// <param name="s">Postroll setting</param>
        public void SetPostroll(string s)
        {
            this.iniPostroll = s;
            this.radioPostrollOn.Checked = GuiHelper.IsChecked(s);
            this.radioPostrollOff.Checked = !this.radioPostrollOn.Checked;
        }
        /// <summary>
        /// Get Postroll string value
        /// </summary>
        /// <returns>Postroll setting</returns>
        public string GetPostroll()
        {
            return GuiHelper.MakeOnOffString(radioPostrollOn);
        }
        /// <summary>
        /// Set Postroll numeric TextBox(PostrollSec)
        /// </summary>
        /// <param name="s">Postroll seconds</param>
        public void SetPostrollSec(string s)
        {
            // A text that does not parse as an integer, or whose value falls outside 1..1000 so
            // the control rejects it, falls back to 5 seconds. The raw text is still stored, so
            // IsDirty then reports a change, e.g. "abc" is stored but "5" is read back.
            try
            {
                this.numPostrollSec.Value = Convert.ToInt32(s);
            }
            catch
            {
                this.numPostrollSec.Value = POSTROLL_SEC_VALUE;
            }
            this.iniPostrollSec = s;
        }
        /// <summary>
        /// Get Postroll numeric TextBox(PostrollSec)
        /// </summary>
        /// <returns>Postroll seconds</returns>
        public string GetPostrollSec()
        {
            // The Value is always whole within 1..1000, so this gives text such as "5".
            return this.numPostrollSec.Value.ToString();
        }
        #endregion remote
        #region override
        /// <summary>
        /// Validates config when [OK] button click. This page has no checks and always succeeds.
        /// </summary>
        /// <returns>Always true</returns>
        public override bool ValidateConfig()
        {
            // Clears any earlier error state, since this page has nothing to check.
            this.hasError = false;
            
            return true;
        }
        /// <summary>
        /// Returns Dirty state. Changed preroll or postroll settings set the restart flag.
        /// </summary>
        /// <returns>True when any setting changed</returns>
        public override bool IsDirty()
        {
            // The roll comparisons run before the return so that any preroll, postroll or
            // postroll-seconds change sets NeedUnload. The flag is never cleared here, so once set
            // it stays true even if the values are changed back.
            if(GetPreroll() != iniPreroll
                || GetPostroll() != iniPostroll
                || GetPostrollSec() != iniPostrollSec
                )
            {
                NeedUnload = true;
            }
            // Remain TC, protocol and local operation count as dirty but do not ask for a restart.
            return NeedUnload
                || GetPlaylistRemainTc() != iniPlaylistRemainTc
                || GetRemoteProtocol() != iniRemoteProtocol
                || GetLocalOperation() != iniLocalOperation;
        }
        #endregion override
        #region event
        /// <summary>
        /// Control Postroll sec 
        /// </summary>
        /// <param name="sender">Postroll radio button</param>
        /// <param name="e">Event arguments</param>
        private void radioPostroll_CheckedChanged(object sender, EventArgs e)
        {
            var radio = sender as RadioButton;
            if( radio == null ) return;
            // Both radio buttons raise this event on a switch. Only the one becoming checked
            // updates the controls, so the handler acts once per change.
            if (!radio.Checked) return;


            // The seconds box and its label are enabled only while postroll is on.
            numPostrollSec.Enabled = this.radioPostrollOn.Checked;
            labelPostrollSecond.Enabled = this.radioPostrollOn.Checked;
        }
        #endregion event

        public void SetTimecodeChaseInfo(string channel)
        {
            timecodeChaseInfo = new TimecodeChaseInfo(channel);
        }

        private void comboRemote_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact text "TC Chase" enables the settings button. Any other protocol, or
            // no selection, disables it.
            if( GetRemoteProtocol() == @"TC Chase")
            {
                this.buttonTCChaseSettings.Enabled = true;
            }
            else
            {
                this.buttonTCChaseSettings.Enabled = false;
            }
        }

        private void buttonTCChaseSettings_Click(object sender, EventArgs e)
        {
            // Uses whatever SetTimecodeChaseInfo last created. If it was never called, the dialog
            // gets null.
            using (var form = new PlayTCChaseSettingForm(timecodeChaseInfo))
            {
                form.ShowDialog();
            }
        }
    }
}

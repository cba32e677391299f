/*
 * Hosts an embedded panel that edits an event's GPI output trigger: whether a GPI fires, which
 * configured output number fires, and whether it fires at the event's start or end with an
 * optional frame offset. UpdateInfo loads an event. It fills the trigger list from the configured
 * GPI output groups and builds a timecode from the playlist. It then decides whether editing is
 * allowed and sets the controls from the event's stored number, timing and offset.
 * UpdateEnabledSettings greys out whatever is inactive, and control changes, including those
 * UpdateInfo makes, raise GpiSettingChanged. Listeners read GpiNumber, IsStartTiming and Offset.
 * Offsets can only be entered through the shared keypad, which parses the text against the
 * playlist timecode before storing it.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

using Cytaria.UI.Graphics.Workstation;
using Cytaria.Contents.Database;
using Cytaria.Log.Util;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelEventPropertyGpiForm : CytariaForm
    {
        /// <summary>
        /// Filled from resources in InitializeText and shown when keypad text fails to parse as a
        /// timecode.
        /// </summary>
        private string strErrorInvalidInputValue = "";

        private readonly Cytaria.UI.Manager uiManager = Cytaria.UI.Manager.Instance;
        private Cytaria.Contents.Database.Event _dbevent;

        /// <summary>
        /// Built from the playlist in UpdateInfo and used both to create and to parse offsets. It
        /// is null when the constructor threw, which disables the trigger checkbox and blocks
        /// keypad editing.
        /// </summary>
        private Cytaria.UI.TimeCode tc;
        /// <summary>
        /// Each timing radio keeps its own offset, so switching radios keeps both values. Offset
        /// reports only the one whose radio is checked.
        /// </summary>
        private Cytaria.UI.TimeCode startPlusTc;
        private Cytaria.UI.TimeCode endMinusTc;

        /// <summary>
        /// Set by the owner and passed to IsHighRateMode when the keypad opens.
        /// </summary>
        public Third.Common.Application.ChannelType Channel;

        public event EventHandler GpiSettingChanged;

        public FrontPanelEventPropertyGpiForm()
        {
            InitializeComponent();
            InitializeFont();
            InitializeText();

            // Not top-level, so the form can be placed as a child control inside another
            // container.
            this.TopLevel = false;

            // Read-only, so offsets change only through the keypad that the Click handlers open.
            this.tbxStartPlus.TextBox.ReadOnly = true;
            this.tbxEndMinus.TextBox.ReadOnly = true;

            this.tbxStartPlus.TextBox.Click += this.tbxStartPlus_Click;
            this.tbxEndMinus.TextBox.Click += this.tbxEndMinus_Click;

            // Moving focus to the checkbox keeps a caret out of the read-only boxes.
            this.tbxStartPlus.TextBox.GotFocus += this.TextBox_GotFocus;
            this.tbxEndMinus.TextBox.GotFocus += this.TextBox_GotFocus;
        }

        private void InitializeFont()
        {
            this.cbxTriggerGpi.Font  = FrontPanelFontManager.EventPropertyPopupTriggerGpiEnableFont;
            this.cmbTriggerName.Font = FrontPanelFontManager.EventPropertyPopupTriggerNameFont;
            this.rbnStartOfEvent.Font= FrontPanelFontManager.EventPropertyPopupStartOfEventFont;
            this.rbnEndOfEvent.Font  = FrontPanelFontManager.EventPropertyPopupEndOfEventFont;
            this.rbnStartPlus.Font   = FrontPanelFontManager.EventPropertyPopupStartPlusFont;
            this.rbnEndMinus.Font    = FrontPanelFontManager.EventPropertyPopupEndMinusFont;
            this.tbxStartPlus.Font   = FrontPanelFontManager.EventPropertyPopupStartPlusTcFont;
            this.tbxEndMinus.Font    = FrontPanelFontManager.EventPropertyPopupEndMinusTcFont;
            this.lblConfirmation.Font = FrontPanelFontManager.EventPropertyPopupConfirmationFont;
        }

        private void InitializeText()
        {
            this.cbxTriggerGpi.Text = Resource.FrontPanel.Resources.Str_EventProperty_Gpi_TriggerGpi;
            this.rbnStartOfEvent.Text = Resource.FrontPanel.Resources.Str_EventProperty_Gpi_StartOfEvent;
            this.rbnEndOfEvent.Text = Resource.FrontPanel.Resources.Str_EventProperty_Gpi_EndOfEvent;
            this.rbnStartPlus.Text = Resource.FrontPanel.Resources.Str_EventProperty_Gpi_StartPlus;
            this.rbnEndMinus.Text = Resource.FrontPanel.Resources.Str_EventProperty_Gpi_EndMinus;
            this.lblConfirmation.Text = Resource.Common.Resources.Str_Config_lbGpiOutMsg;

            this.strErrorInvalidInputValue = Resource.FrontPanel.Resources.Str_Error_InvalidInputValue; 
    }

        /// <summary>
        /// Returns 0 unless the checkbox is checked and the selected item's key is an int. For
        /// example, checked with the item keyed 3 selected gives 3.
        /// </summary>
        public int  GpiNumber
        {
            get
            {
                if (cbxTriggerGpi.Checked)
                {
                    if (cmbTriggerName.SelectedValue is int)
                    {
                        return (int)cmbTriggerName.SelectedValue;
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// True for Start of Event and Start plus. Either end radio, or no checked radio, gives
        /// false.
        /// </summary>
        public bool IsStartTiming
        {
            get
            {
                return rbnStartOfEvent.Checked || rbnStartPlus.Checked;
            }
        }

        /// <summary>
        /// Gives a frame count only for Start plus or End minus, and 0 for the plain start or end
        /// radios or a null offset. The value is not signed: End minus by 50 frames gives 50, with
        /// the direction carried by IsStartTiming being false.
        /// </summary>
        public long Offset
        {
            get
            {
                if (rbnStartPlus.Checked)
                {
                    if (startPlusTc != null)
                    {
                        return startPlusTc.FrameCount;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (rbnEndMinus.Checked)
                {
                    if (endMinusTc != null)
                    {
                        return endMinusTc.FrameCount;
                    }
                    else
                    {
                        return 0;
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// A null event, playlist or material returns early and leaves the controls as they were.
        /// The event itself is stored before the playlist and material checks.
        /// </summary>
        public void UpdateInfo(Event dbevent)
        {
            if (dbevent == null)
            {
                return;
            }

            _dbevent = dbevent;

            Cytaria.Contents.Database.Playlist playlist = dbevent.PlaylistHelper;
            Cytaria.Contents.Database.Material material = dbevent.Material;

            if (playlist == null || material == null)
            {
                return;
            }

            // Each group name is parsed as the GPI number and paired with its first "TriggerName"
            // item. int.Parse throws on a non-numeric name, First throws when the item is missing,
            // and ToDictionary throws on a repeated number.
            Dictionary<int, string> dicGpiOutNumber = Third.Config.GPI.Output.Group.Groups.ToDictionary(p => int.Parse(p.Name), p => p.Items.Where(i => string.Equals(i.Key, "TriggerName")).First().Value);
            // The list holds KeyValuePair items, so with ValueMember "Key" the SelectedValue is
            // the int GPI number that GpiNumber reads.
            cmbTriggerName.DataSource = dicGpiOutNumber.ToList();
            cmbTriggerName.ValueMember = "Key";
            cmbTriggerName.DisplayMember = "Value";

            bool locked = playlist.Locked;
            IEnumerable<Third.Common.Application.ChannelType> syncPlayout = this.uiManager.SyncPlayout;
            // True when any synced playout channel's player has this playlist as its current
            // material. A null player or status counts as no match.
            bool frozed = syncPlayout.Any(x => this.uiManager.GetPlayer(x)?.Status?.CurrentMaterial == playlist);
            bool isClip = (material is Clip);

            string strInvalidTcValue = "";
            // If building the timecode throws, the invalid-value text comes from the database
            // instead of from tc.
            try
            {
                this.tc = new Cytaria.UI.TimeCode(playlist);
                strInvalidTcValue = (string)this.tc.InvalidValue;
            }
            catch
            {
                this.tc = null;
                strInvalidTcValue = AfxGetApp.Database.GetTimeCodeString(null, null);
            }

            // The checkbox is editable only with a working timecode, a Clip material and an
            // unlocked playlist, and not while a synced channel is playing this playlist.
            this.cbxTriggerGpi.Enabled = (this.tc != null) && (isClip) && (!locked) && (!(syncPlayout.Any() && frozed));

            int gpino = dbevent.GPIOutNumber;

            // A stored number that matches a configured group restores the trigger. Any other
            // number, such as 0 with no group named "0", falls to the defaults below.
            if (dicGpiOutNumber.ContainsKey(gpino))
            {
                this.cbxTriggerGpi.Checked = true;
                this.cmbTriggerName.SelectedValue = gpino;

                if (dbevent.GPIOutTiming == Cytaria.Contents.Database.GPIOutTimingType.START)
                {
                    // Offset 0 selects the plain Start radio and any other offset selects Start
                    // plus. The unused end offset starts at zero frames.
                    if (dbevent.GPIOutOffset == 0)
                        this.rbnStartOfEvent.Checked = true;
                    else
                        this.rbnStartPlus.Checked = true;

                    // this.tc is null if the TimeCode constructor threw above; both offsets then
                    // stay null and the boxes below show the invalid value.
                    startPlusTc = this.tc?.New(dbevent.GPIOutOffset);
                    endMinusTc  = this.tc?.New(0);
                }
                else
                {
                    if (dbevent.GPIOutOffset == 0)
                        this.rbnEndOfEvent.Checked = true;
                    else
                        this.rbnEndMinus.Checked = true;

                    startPlusTc = this.tc?.New(0);
                    endMinusTc = this.tc?.New(dbevent.GPIOutOffset);
                }

                // Shows each offset, or the invalid-value text when tc is null.
                this.tbxStartPlus.TextBox.Text = (startPlusTc != null) ? (string)startPlusTc : strInvalidTcValue;
                this.tbxEndMinus.TextBox.Text = (endMinusTc != null) ? (string)endMinusTc : strInvalidTcValue;
            }
            else
            {
                this.cbxTriggerGpi.Checked = false;
                // With no configured groups the list is empty and setting index 0 throws
                // ArgumentOutOfRangeException.
                this.cmbTriggerName.SelectedIndex = 0;
                this.rbnStartOfEvent.Checked = true;
                this.tbxStartPlus.TextBox.Text = (this.tc != null) ? (string)(this.tc.New(0)) : strInvalidTcValue;
                this.tbxEndMinus.TextBox.Text = (this.tc != null) ? (string)(this.tc.New(0)) : strInvalidTcValue;
            }

            // Needed at the end because the CheckedChanged handlers run only when a value actually
            // changes. A change to the checkbox's Enabled state alone calls none of them.
            UpdateEnabledSettings();
        }

        /// <summary>
        /// Every editing control follows the checkbox being both checked and enabled. Each offset
        /// box also needs its own radio checked and a non-null tc.
        /// </summary>
        private void UpdateEnabledSettings()
        {
            if (this.cbxTriggerGpi.Checked && this.cbxTriggerGpi.Enabled)
            {
                this.cmbTriggerName.Enabled = true;

                this.rbnStartOfEvent.Enabled = true;
                this.rbnEndOfEvent.Enabled = true;
                this.rbnStartPlus.Enabled = true;

                this.tbxStartPlus.Enabled = (this.rbnStartPlus.Checked) && (tc != null);

                this.rbnEndMinus.Enabled = true;

                this.tbxEndMinus.Enabled = (this.rbnEndMinus.Checked) && (tc != null);
            }
            else
            {
                this.cmbTriggerName.Enabled = false;

                this.rbnStartOfEvent.Enabled = false;
                this.rbnEndOfEvent.Enabled = false;
                this.rbnStartPlus.Enabled = false;

                this.tbxStartPlus.Enabled = false;

                this.rbnEndMinus.Enabled = false;

                this.tbxEndMinus.Enabled = false;
            }
        }

        #region Events
        /// <summary>
        /// Re-evaluates the enabled states first so listeners see the panel's new state.
        /// </summary>
        private void cbxTriggerGpi_CheckedChanged(object sender, EventArgs e)
        {   
            UpdateEnabledSettings();

            OnGpiSettingChanged();
        }

        /// <summary>
        /// Listeners read the new number through GpiNumber.
        /// </summary>
        private void cmbTriggerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnGpiSettingChanged();
        }

        /// <summary>
        /// Each timing radio refreshes the enabled states so only the checked radio's offset box
        /// stays editable.
        /// </summary>
        private void rbnStartOfEvent_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabledSettings();

            OnGpiSettingChanged();
        }

        private void rbnEndOfEvent_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabledSettings();

            OnGpiSettingChanged();
        }

        private void rbnStartPlus_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabledSettings();

            OnGpiSettingChanged();
        }

        private void rbnEndMinus_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabledSettings();

            OnGpiSettingChanged();
        }

        /// <summary>
        /// The keypad is shared. Its OK handler is attached only while ShowTimecodeMode runs and is
        /// detached after it returns, so OK reaches this box only while the keypad is open for it.
        /// The frame rate and drop-frame flag come from tc so the keypad matches the playlist
        /// timecode.
        /// </summary>
        private void tbxStartPlus_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelEventPropertyGpiForm::tbxStartPlus_Click()");
            if (tc == null)
            {
                return;
            }

            uint num = (uint)tc.FrameRate.N;
            uint den = (uint)tc.FrameRate.D;
            bool df = tc.IsDropFrame;

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxStartPlus_Keypad_OkButtonClicked;

            bool isHighRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(this.Channel);
            var result = FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(tbxStartPlus.TextBox.Text, num, den, df, isHighRateMode);
            if (result == DialogResult.OK)
            {
                OnGpiSettingChanged();
            }

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxStartPlus_Keypad_OkButtonClicked;
        }

        /// <summary>
        /// If the text parses to null or to tc's invalid value, the handler shows the error, sets
        /// e.Cancel and leaves startPlusTc unchanged. On success it stores the parsed value and
        /// redisplays it, and the Click handler raises the change once the keypad returns OK.
        /// </summary>
        private void tbxStartPlus_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelEventPropertyGpiForm::tbxStartPlus_Keypad_OkButtonClicked()");
            
            if (tc != null)
            {
                Cytaria.UI.TimeCode parseTc = this.tc.Parse(e.Text);
                if (parseTc == null || parseTc == tc.InvalidValue)
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);

                    e.Cancel = true;
                    return;
                }

                startPlusTc = parseTc;
                tbxStartPlus.TextBox.Text = (string)startPlusTc;
            }
        }

        /// <summary>
        /// Mirrors tbxStartPlus_Click for the End minus offset.
        /// </summary>
        private void tbxEndMinus_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelEventPropertyGpiForm::tbxEndMinus_Click()");
            if (tc == null)
            {
                return;
            }

            uint num = (uint)tc.FrameRate.N;
            uint den = (uint)tc.FrameRate.D;
            bool df = tc.IsDropFrame;

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxEndMinus_Keypad_OkButtonClicked;

            bool isHighRateMode = Cytaria.UI.Manager.Instance.IsHighRateMode(this.Channel);
            var result = FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(tbxEndMinus.TextBox.Text, num, den, df, isHighRateMode);
            if (result == DialogResult.OK)
            {
                OnGpiSettingChanged();
            }

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxEndMinus_Keypad_OkButtonClicked;
        }

        /// <summary>
        /// Same validation as the Start plus handler, but it stores into endMinusTc.
        /// </summary>
        private void tbxEndMinus_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelEventPropertyGpiForm::tbxEndMinus_Keypad_OkButtonClicked()");
            if (tc != null)
            {
                Cytaria.UI.TimeCode parseTc = tc.Parse(e.Text);
                if (parseTc == null || parseTc == tc.InvalidValue)
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);

                    e.Cancel = true;
                    return;
                }

                endMinusTc = parseTc;
                tbxEndMinus.TextBox.Text = (string)endMinusTc;
            }
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            this.cbxTriggerGpi.Focus();
        }

        /// <summary>
        /// Sends null EventArgs, so subscribers must read the values from the form's properties
        /// rather than from e.
        /// </summary>
        private void OnGpiSettingChanged()
        {
            GpiSettingChanged?.Invoke(this, null);
        }

        #endregion
    }
}

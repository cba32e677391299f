/*
 * Lets the user edit one playlist event's end settings: a fade-out (colour and duration) and an
 * end action. The host calls UpdateInfo to load an Event into the controls, then reads the
 * FadeColor, FadeDuration and Effect properties to get the edited values back. Checkbox and combo
 * changes raise FadeOutSettingChanged or ActionSettingChanged so the host knows when to re-read
 * them. The fade time box cannot be typed into; it is edited through the shared front-panel
 * keypad, whose OK handler validates and clamps the number before writing it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using static Third.Common.Logger;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Workstation;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewPlaylistPlayerEventEndEffectForm : CytariaForm
    {
        /// <summary>
        /// Bounds for every fade duration this form writes or returns; values outside 1..300 are
        /// clamped, and 30 is used when no usable value exists.
        /// </summary>
        private const int MAX_DURATION = 300;
        private const int MIN_DURATION = 1;
        private const int DEFAULT_DURATION = 30;

        private readonly Third.Common.Application.ChannelType Channel;
        private string strErrorInvalidInputValue;

        public event EventHandler FadeOutSettingChanged;
        public event EventHandler ActionSettingChanged;

        /// <summary>
        /// True only when the channel is in sync play mode and not in alpha mode; UpdateInfo then
        /// disables both checkboxes.
        /// </summary>
        bool SyncPlay { get { return AfxGetApp.Config.IsSyncPlayMode(Channel) && !AfxGetApp.Channel.IsAlphaMode(Channel); } }

        public FrontPanel1chViewPlaylistPlayerEventEndEffectForm(Third.Common.Application.ChannelType ch)
        {
            // Must run first, because the font and text setup below assigns to the controls it
            // creates.
            InitializeComponent();

            Channel = ch;

            InitializeFont();
            InitializeText();

            // Not top-level, so the form can be hosted as a child control inside another form.
            this.TopLevel = false;

            // Typing is blocked so the only input path is the keypad opened on click; GotFocus
            // pushes focus onto the fade checkbox so the box never keeps it.
            tbxFadeTime.TextBox.ReadOnly = true;
            tbxFadeTime.TextBox.Click += new EventHandler(tbxFadeTime_Click);
            tbxFadeTime.TextBox.GotFocus += TextBox_GotFocus;
        }

        private void InitializeFont()
        {
            cbxFadeOut.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeOutEnableFont;
            cmbFadeOut.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeOutListFont;
            lblFadeTimeTitle.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeOutTimeTitleFont;
            tbxFadeTime.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeOutTimeTcFont;
            lblFadeTimeUnit.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeOutTimeUnitFont;
            cbxAction.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorEndEffectActionEnableFont;
            cmbAction.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorEndEffectActionListFont;
            lblEndEffectAlphaModeMessage.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorEndEffectAlphaModeMessageFont;
        }

        private void InitializeText()
        {
            cbxFadeOut.Text = Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_FadeOutCheckBox;
            cbxAction.Text = Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_ActionCheckBox;
            lblFadeTimeTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_FadeTimeTitle;
            lblFadeTimeUnit.Text = Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_FadeTimeUnit;

            cmbFadeOut.Items.Clear();
            // FadeColor and UpdateInfo assume item 0 is black and item 1 is white, so the resource
            // list's order matters.
            cmbFadeOut.Items.AddRange(Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_FadeOutSource.Split(';'));

            EventEndActionHelper.SetupEndActionComboBox(cmbAction);

            lblEndEffectAlphaModeMessage.Text = Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_AlphaModeMessage;

            strErrorInvalidInputValue = Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue;
        }

        public EventFadeColor FadeColor
        {
            get
            {
                if (cbxFadeOut.Checked)
                {
                    // Any selected index other than 0 is read as White.
                    if (cmbFadeOut.SelectedIndex != 0) return EventFadeColor.White;
                    return EventFadeColor.Black;
                }
                return EventFadeColor.None;
            }
        }

        public int FadeDuration
        {
            get
            {
                // Returns 30 when fading is off or the text does not parse; otherwise clamps, e.g.
                // "500" gives 300 and "0" gives 1.
                if (cbxFadeOut.Checked)
                {
                    int duration = DEFAULT_DURATION;
                    try
                    {
                        duration = int.Parse(tbxFadeTime.TextBox.Text);
                    }
                    catch
                    {
                        return DEFAULT_DURATION;
                    }
                    if (duration < MIN_DURATION) duration = MIN_DURATION;
                    if (duration > MAX_DURATION) duration = MAX_DURATION;
                    return duration;
                }
                return DEFAULT_DURATION;
            }
        }

        public EventEffect Effect
        {
            get
            {
                EventEffect effect = EventEffect.None;
                if (cbxAction.Checked)
                {
                    // SelectedValue relies on how EventEndActionHelper set up the combo; anything
                    // that is not an EventEffect leaves the result at None.
                    object o = cmbAction.SelectedValue;
                    if (o is EventEffect)
                    {
                        EventEffect ee = (EventEffect)o;
                        effect = ee;
                    }
                }
                return effect;
            }
        }

        public void UpdateInfo(Event dbevent)
        {
            // Leaves every control untouched if the event, its playlist or its material is
            // missing.
            if (dbevent == null) return;

            Playlist pl = dbevent.PlaylistHelper;
            Material m = dbevent.Material;
            if (pl == null || m == null) return;

            bool isLocked = pl.Locked;
            bool isClip = (m is Clip);

            // Both checkboxes can be used only for an unlocked clip event that is not a gap event,
            // outside sync play.
            cbxFadeOut.Enabled = cbxAction.Enabled = isClip && !isLocked && !SyncPlay && (dbevent.IsGapEvent == false);

            EventFadeProperty fadeProperty = dbevent.FadeOut();
            if (fadeProperty != null)
            {
                // Setting Checked or SelectedIndex here can fire the change handlers, so loading
                // an event may raise the setting-changed events to subscribers.
                switch (fadeProperty.Color)
                {
                    case EventFadeColor.None: cbxFadeOut.Checked = false; cmbFadeOut.SelectedIndex = 0; break;
                    case EventFadeColor.Black: cbxFadeOut.Checked = true; cmbFadeOut.SelectedIndex = 0; break;
                    case EventFadeColor.White: cbxFadeOut.Checked = true; cmbFadeOut.SelectedIndex = 1; break;
                    default: cbxFadeOut.Checked = false; cmbFadeOut.SelectedIndex = 0; break;
                }

                int t = fadeProperty.Duration;
                // A negative stored duration means "use the default"; e.g. -1 shows 30, 0 shows 1
                // and 400 shows 300.
                if (t < 0) t = DEFAULT_DURATION; // default
                else
                {
                    if (t < MIN_DURATION) t = MIN_DURATION;
                    if (t > MAX_DURATION) t = MAX_DURATION;
                }
                tbxFadeTime.TextBox.Text = t.ToString();
            }
            else
            {
                cbxFadeOut.Checked = false;
                cmbFadeOut.SelectedIndex = 0;
                tbxFadeTime.TextBox.Text = DEFAULT_DURATION.ToString();
            }

            EventEffect endEffect = dbevent.EndEffect();
            cbxAction.Checked = (endEffect != EventEffect.None);
            if (cbxAction.Checked)
            {
                // Selects the combo item whose value equals the stored effect.
                cmbAction.SelectedValue = endEffect;
            }
            else
            {
                cmbAction.SelectedIndex = 0;
            }

            lblEndEffectAlphaModeMessage.Visible = (AfxGetApp.Player.GetAlphaMode(Channel) != UI.AlphaMode.Off);

            // Run after both the Enabled and Checked states of the checkboxes are set, since the
            // sub-controls depend on both.
            UpdateFadeEnabledSettings();
            UpdateActionEnabledSettings();

            lblFadeTimeTitle.Enabled = lblFadeTimeUnit.Enabled = lblEndEffectAlphaModeMessage.Enabled = (dbevent.IsGapEvent == false);
        }

        void UpdateFadeEnabledSettings()
        {
            // A disabled checkbox also locks its options, even when it is checked.
            cmbFadeOut.Enabled = tbxFadeTime.Enabled = cbxFadeOut.Checked && cbxFadeOut.Enabled;
        }

        void UpdateActionEnabledSettings()
        {
            cmbAction.Enabled = cbxAction.Checked && cbxAction.Enabled;
        }

        private void cbxFadeOut_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFadeEnabledSettings();
            OnFadeOutSettingChanged();
        }

        private void cmbFadeOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnFadeOutSettingChanged();
        }

        private void cbxAction_CheckedChanged(object sender, EventArgs e)
        {
            UpdateActionEnabledSettings();
            OnActionSettingChanged();
        }

        private void cmbAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnActionSettingChanged();
        }

        private void OnFadeOutSettingChanged()
        {
            // Passes no event data; subscribers read the form's properties instead.
            FadeOutSettingChanged?.Invoke(this, null);
        }

        private void OnActionSettingChanged()
        {
            ActionSettingChanged?.Invoke(this, null);
        }

        private void tbxFadeTime_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewPlaylistPlayerEventEndEffectForm::tbxFadeTime_Click()");
            // The keypad is shared, so this handler is attached only for the length of this modal
            // call and detached afterwards; otherwise other keypad users would write into this
            // box. Removing with a new delegate works because delegates compare by target and
            // method.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(tbxFadeTime_Keypad_OkButtonClicked);

            // The text was already written by the OK handler; here only the change is announced.
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(tbxFadeTime.TextBox.Text) == DialogResult.OK)
            {
                OnFadeOutSettingChanged();
            }

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(tbxFadeTime_Keypad_OkButtonClicked);
        }

        private void tbxFadeTime_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanel1chViewPlaylistPlayerEventEndEffectForm::tbxFadeTime_Keypad_OkButtonClicked()");

            // Keypad OK handler: "abc" shows the error popup and sets Cancel to reject the input;
            // "0" is stored as 1 and "999" as 300.
            int duration = DEFAULT_DURATION;
            bool valid = true;
            try
            {
                duration = int.Parse(e.Text);
            }
            catch
            {
                valid = false;
            }
            
            if (!valid)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            if (duration < MIN_DURATION) duration = MIN_DURATION;
            if (duration > MAX_DURATION) duration = MAX_DURATION;

            tbxFadeTime.TextBox.Text = duration.ToString();
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            cbxFadeOut.Focus();
        }

        /// <summary>
        /// Every key goes to the shared shortcut handler with its modifiers split out; returning
        /// true without calling the base means no default dialog-key handling, such as Tab
        /// navigation, takes place.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode,
                (keyData & Keys.Shift) == Keys.Shift,
                (keyData & Keys.Control) == Keys.Control,
                (keyData & Keys.Alt) == Keys.Alt);
            return true;
        }
    }
}

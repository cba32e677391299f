/*
 * Backs the fade-in page of an event's effect editor with a checkbox, a black/white list and a
 * read-only duration box. UpdateInfo loads an event's fade-in into the controls and decides which
 * are enabled. The FadeColor and FadeDuration properties read the result back out. Edits to the
 * duration only come through the shared front panel keypad, and every change raises
 * FadeInSettingChanged so the owner can read the properties again. Durations are clamped to 1..300
 * everywhere they enter or leave the page.
 */
using System;
using System.Windows.Forms;

using static Third.Common.Logger;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Workstation;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The start effect page of the event effect editor: the event's fade in (black or white) and
    /// its time in frames, as the end effect page has the fade out.
    /// </summary>
    public partial class FrontPanel1chViewPlaylistPlayerEventStartEffectForm : CytariaForm
    {
        /// <summary>
        /// Clamp range for durations; the default is used when fade-in is off, the box text does
        /// not parse, or the stored duration is negative.
        /// </summary>
        private const int MAX_DURATION = 300;
        private const int MIN_DURATION = 1;
        private const int DEFAULT_DURATION = 30;

        private readonly Third.Common.Application.ChannelType Channel;
        private string strErrorInvalidInputValue;

        public event EventHandler FadeInSettingChanged;

        /// <summary>
        /// True when the channel is in sync play and not in alpha mode; UpdateInfo then disables
        /// the fade-in checkbox.
        /// </summary>
        bool SyncPlay { get { return AfxGetApp.Config.IsSyncPlayMode(Channel) && !AfxGetApp.Channel.IsAlphaMode(Channel); } }

        public FrontPanel1chViewPlaylistPlayerEventStartEffectForm(Third.Common.Application.ChannelType ch)
        {
            // Must run first, because InitializeFont and InitializeText set properties on the
            // controls it creates.
            InitializeComponent();

            Channel = ch;

            InitializeFont();
            InitializeText();

            // Lets the form be hosted as a child control inside another container instead of as
            // its own window.
            this.TopLevel = false;

            // The box cannot be typed into; a click opens the numeric keypad, and the keypad's OK
            // handler writes the value.
            tbxFadeTime.TextBox.ReadOnly = true;
            tbxFadeTime.TextBox.Click += new EventHandler(tbxFadeTime_Click);
            tbxFadeTime.TextBox.GotFocus += TextBox_GotFocus;
        }

        private void InitializeFont()
        {
            cbxFadeIn.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeInEnableFont;
            cmbFadeIn.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeInListFont;
            lblFadeTimeTitle.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeInTimeTitleFont;
            tbxFadeTime.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeInTimeTcFont;
            lblFadeTimeUnit.Font = FrontPanelFontManager.View1chPlaylistPlayerEventEffectEditorFadeInTimeUnitFont;
        }

        private void InitializeText()
        {
            cbxFadeIn.Text = Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_FadeInCheckBox;
            lblFadeTimeTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_FadeTimeTitle;
            lblFadeTimeUnit.Text = Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_FadeTimeUnit;

            // Clearing first leaves the list holding only the entries split from the resource
            // string.
            cmbFadeIn.Items.Clear();
            // Index 0 is black, index 1 white.
            cmbFadeIn.Items.AddRange(Cytaria.Resource.FrontPanel.Resources.Str_EventEffect_FadeInSource.Split(';'));

            strErrorInvalidInputValue = Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue;
        }

        public EventFadeColor FadeColor
        {
            get
            {
                // Any index other than 0, including -1 for no selection, gives White.
                if (cbxFadeIn.Checked)
                {
                    if (cmbFadeIn.SelectedIndex != 0) return EventFadeColor.White;
                    return EventFadeColor.Black;
                }
                return EventFadeColor.None;
            }
        }

        public int FadeDuration
        {
            get
            {
                // For example, "500" gives 300, "0" gives 1, and text that is not a number gives
                // 30.
                if (cbxFadeIn.Checked && int.TryParse(tbxFadeTime.TextBox.Text, out int duration))
                {
                    return Math.Max(MIN_DURATION, Math.Min(MAX_DURATION, duration));
                }
                return DEFAULT_DURATION;
            }
        }

        public void UpdateInfo(Event dbevent)
        {
            if (dbevent == null) return;

            Playlist pl = dbevent.PlaylistHelper;
            Material m = dbevent.Material;
            if (pl == null || m == null) return;

            // Fade-in can only be turned on for clip material on an unlocked playlist outside sync
            // play.
            cbxFadeIn.Enabled = (m is Clip) && !pl.Locked && !SyncPlay;

            EventFadeProperty fadeProperty = dbevent.FadeIn();
            if (fadeProperty != null)
            {
                switch (fadeProperty.Color)
                {
                    case EventFadeColor.Black: cbxFadeIn.Checked = true; cmbFadeIn.SelectedIndex = 0; break;
                    case EventFadeColor.White: cbxFadeIn.Checked = true; cmbFadeIn.SelectedIndex = 1; break;
                    default: cbxFadeIn.Checked = false; cmbFadeIn.SelectedIndex = 0; break;
                }

                int t = fadeProperty.Duration;
                // For example, -1 becomes 30 and 450 becomes 300.
                t = (t < 0) ? DEFAULT_DURATION : Math.Max(MIN_DURATION, Math.Min(MAX_DURATION, t));
                tbxFadeTime.TextBox.Text = t.ToString();
            }
            else
            {
                cbxFadeIn.Checked = false;
                cmbFadeIn.SelectedIndex = 0;
                tbxFadeTime.TextBox.Text = DEFAULT_DURATION.ToString();
            }

            // Sets the list and box enabled state from the checkbox state just loaded above.
            UpdateFadeEnabledSettings();

            // Gap events also disable the checkbox and both duration labels.
            cbxFadeIn.Enabled = lblFadeTimeTitle.Enabled = lblFadeTimeUnit.Enabled = cbxFadeIn.Enabled && (dbevent.IsGapEvent == false);
        }

        void UpdateFadeEnabledSettings()
        {
            // The list and the box follow the checkbox, and are disabled whenever the checkbox
            // itself is disabled.
            cmbFadeIn.Enabled = tbxFadeTime.Enabled = cbxFadeIn.Checked && cbxFadeIn.Enabled;
        }

        private void cbxFadeIn_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFadeEnabledSettings();
            OnFadeInSettingChanged();
        }

        private void cmbFadeIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnFadeInSettingChanged();
        }

        private void OnFadeInSettingChanged()
        {
            // Passes null event args, so handlers must not read e.
            FadeInSettingChanged?.Invoke(this, null);
        }

        private void tbxFadeTime_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanel1chViewPlaylistPlayerEventStartEffectForm::tbxFadeTime_Click()");
            // The handler is subscribed only while this keypad session runs and is removed
            // afterwards, so other forms using the shared keypad do not trigger it.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxFadeTime_Keypad_OkButtonClicked;

            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(tbxFadeTime.TextBox.Text) == DialogResult.OK)
            {
                OnFadeInSettingChanged();
            }

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxFadeTime_Keypad_OkButtonClicked;
        }

        private void tbxFadeTime_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanel1chViewPlaylistPlayerEventStartEffectForm::tbxFadeTime_Keypad_OkButtonClicked()");

            // On input that does not parse, the error popup is shown, e.Cancel is set and the box
            // text is left unchanged.
            if (!int.TryParse(e.Text, out int duration))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            tbxFadeTime.TextBox.Text = Math.Max(MIN_DURATION, Math.Min(MAX_DURATION, duration)).ToString();
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Moves focus off the read-only box so it never holds the caret.
            cbxFadeIn.Focus();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            FrontPanelShortcutHelper.OnKeyDown(keyData & Keys.KeyCode,
                (keyData & Keys.Shift) == Keys.Shift,
                (keyData & Keys.Control) == Keys.Control,
                (keyData & Keys.Alt) == Keys.Alt);
            // Returning true for every key consumes dialog keys such as Tab and Enter. They reach
            // only the shortcut helper and skip the form's default navigation.
            return true;
        }
    }
}

/*
 * Shows two sections of controls for changing the start and end effects of a playlist's events. It
 * exposes the user's choices through read-only properties and does not apply them itself. The
 * constructor builds the designer controls, moves them into a panel that a custom scroll bar
 * shifts, and hooks the two duration boxes to a shared numeric keypad. UpdateInfo resets every
 * control to its default and blocks editing for recycled playlists or ones a sync player is
 * playing. Each control change recomputes the nested enable states and then raises
 * StartEffectSettingChanged or EndEffectSettingChanged, so subscribers read the properties after
 * the form is consistent.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.Contents.Database;
using static Third.Common.Logger;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Apart from its controls, the form keeps only the last playlist, the error text, the UI
    /// manager and the scroll panel with its bar. Every public getter reads the controls live each
    /// time it is called.
    /// </summary>
    public class FrontPanelPlaylistPropertyAllEventsForm : CytariaForm
    {
        /// <summary>
        /// Durations are kept between MIN_DURATION and MAX_DURATION in whatever unit callers store.
        /// DEFAULT_DURATION is used on reset and when parsing fails.
        /// </summary>
        private const int MAX_DURATION = 300;
        private const int MIN_DURATION = 1;
        private const int DEFAULT_DURATION = 30;

        /// <summary>
        /// Filled from resources in InitializeText. Both keypad OK handlers show it when the typed
        /// text does not parse as an integer.
        /// </summary>
        string strErrorInvalidInputValue = "";

        /// <summary>
        /// Used only in UpdateInfo, to look up the sync players and their current material.
        /// </summary>
        private readonly UI.Manager uiManager = UI.Manager.Instance;

        /// <summary>
        /// Holds the last non-null playlist given to UpdateInfo. It is only compared against each
        /// sync player's current material.
        /// </summary>
        private Playlist playlist;

        /// <summary>
        /// After the constructor runs, this panel owns every designer control, so moving its Y
        /// location scrolls the whole form content.
        /// </summary>
        private readonly Panel scrollPanel;

        /// <summary>
        /// Added straight to the form beside scrollPanel rather than inside it, so it stays fixed
        /// while the panel moves.
        /// </summary>
        private readonly FpVScrollBarCtrl vScrollBar;

        private System.ComponentModel.IContainer components;
        private CynodorLabelCtrl lblFadeInDurationUnit;
        private CynodorTextBoxWrapCtrl tbxFadeInDuration;
        private CynodorLabelCtrl lblFadeInDurationTitle;
        private CynodorComboBoxCtrl cmbFadeIn;
        private CynodorCheckboxCtrl cbxFadeIn;
        /// <summary>
        /// panel1 holds the start-effect section at the top; panel2 holds the end-effect section
        /// starting at Y 200.
        /// </summary>
        private Panel panel1;
        private CynodorRadioButtonCtrl rbnAddStartEffect;
        private CynodorRadioButtonCtrl rbnRemoveAllStartEffect;
        private CynodorCheckboxCtrl cbxChangeStartEffects;
        private Panel panel2;
        private CynodorRadioButtonCtrl rbnAddEndEffect;
        private CynodorRadioButtonCtrl rbnRemoveAllEndEffect;
        private CynodorCheckboxCtrl cbxChangeEndEffects;
        private CynodorLabelCtrl lblFadeOutDurationUnit;
        private CynodorTextBoxWrapCtrl tbxFadeOutDuration;
        private CynodorLabelCtrl lblFadeOutDurationTitle;
        private CynodorComboBoxCtrl cmbFadeOut;
        private CynodorCheckboxCtrl cbxFadeOut;
        private CynodorComboBoxCtrl cmbAction;
        private CynodorCheckboxCtrl cbxAction;

        /// <summary>
        /// Raised with null args after any start-section change, including a keypad OK on the
        /// fade-in box. UpdateInfo's resets can also raise it.
        /// </summary>
        public event EventHandler StartEffectSettingChanged;

        /// <summary>
        /// The end-section counterpart, covering the fade-out controls, the action controls and the
        /// fade-out keypad.
        /// </summary>
        public event EventHandler EndEffectSettingChanged;

        public FrontPanelPlaylistPropertyAllEventsForm()
        {
            // Must run first, because InitializeFont and InitializeText set properties on the
            // controls it creates.
            InitializeComponent();
            this.InitializeFont();
            // This also loads the combo items. UpdateInfo later sets SelectedIndex to 0, which
            // needs at least one item, and Split always returns at least one.
            this.InitializeText();

            // TopLevel is false so the form can be hosted as a child control inside the front
            // panel.
            this.TopLevel = false;

            // The durations are read-only so the keypad handlers are the only writers, and they
            // always store a clamped integer.
            this.tbxFadeInDuration.TextBox.ReadOnly = true;
            this.tbxFadeOutDuration.TextBox.ReadOnly = true;

            this.scrollPanel = new Panel();
            this.scrollPanel.Location = new Point(0, 0);
            // The panel's height is fixed here from the form's size at construction. RecalcLayout
            // later changes only its width, so the scroll range rests on this height.
            this.scrollPanel.Size = this.Size;
            // Controls are moved one at a time from index 0, because each Remove shifts the rest
            // down. The loop must finish before scrollPanel and vScrollBar are added, or they
            // would be moved into the panel too.
            while (this.Controls.Count != 0)
            {
                Control c = this.Controls[0];
                this.Controls.Remove(c);
                this.scrollPanel.Controls.Add(c);
            }

            // Created only after the move loop, so it stays a direct child of the form.
            this.vScrollBar = new FpVScrollBarCtrl();

            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.vScrollBar);

            this.vScrollBar.ScrollChanged += this.vScrollBar_ScrollChanged;

            // The handlers go on the inner TextBox of each wrapper, the control whose clicks and
            // focus these handlers react to.
            this.tbxFadeInDuration.TextBox.Click += this.tbxFadeInDuration_Click;
            this.tbxFadeOutDuration.TextBox.Click += this.tbxFadeOutDuration_Click;

            // Both boxes share one handler that moves focus elsewhere.
            this.tbxFadeInDuration.TextBox.GotFocus += this.TextBox_GotFocus;
            this.tbxFadeOutDuration.TextBox.GotFocus += this.TextBox_GotFocus;
        }

        /// <summary>
        /// The panel is moved by the difference from its current position, not set from e.NewValue.
        /// It therefore stays correct only while every scroll change arrives once, starting from
        /// the zero offset that RecalcLayout sets.
        /// </summary>
        private void vScrollBar_ScrollChanged(object sender, FpScrollBarCtrl.ScrollChangedEventArgs e)
        {
            // The panel moves opposite to the scroll delta. For example, a scroll from 0 to 32
            // moves the panel's Y from 0 to -32, and scrolling back to 0 restores it.
            this.scrollPanel.Location = new Point(this.scrollPanel.Location.X, this.scrollPanel.Location.Y - (e.NewValue - e.OldValue));
        }

        /// <summary>
        /// Fonts are taken from the shared font manager for each labelled or editable control; the
        /// two panels keep their own fonts.
        /// </summary>
        private void InitializeFont()
        {
            this.cbxChangeStartEffects.Font = FrontPanelFontManager.PlaylistPropertyPopupChangeStartEffectEnableFont;
            this.rbnRemoveAllStartEffect.Font = FrontPanelFontManager.PlaylistPropertyPopupRemoveAllStartEffectEnableFont;
            this.rbnAddStartEffect.Font = FrontPanelFontManager.PlaylistPropertyPopupAddStartEffectEnableFont;
            this.cbxFadeIn.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeInEnableFont;
            this.cmbFadeIn.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeInListFont;
            this.lblFadeInDurationTitle.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeInDurationTitleFont;
            this.tbxFadeInDuration.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeInDurationTcFont;
            this.lblFadeInDurationUnit.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeInDurationUnitFont;

            this.cbxChangeEndEffects.Font = FrontPanelFontManager.PlaylistPropertyPopupChangeEndEffectEnableFont;
            this.rbnRemoveAllEndEffect.Font = FrontPanelFontManager.PlaylistPropertyPopupRemoveAllEndEffectEnableFont;
            this.rbnAddEndEffect.Font = FrontPanelFontManager.PlaylistPropertyPopupAddEndEffectEnableFont;
            this.cbxFadeOut.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeOutEnableFont;
            this.cmbFadeOut.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeOutListFont;
            this.lblFadeOutDurationTitle.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeOutDurationTitleFont;
            this.tbxFadeOutDuration.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeOutDurationTcFont;
            this.lblFadeOutDurationUnit.Font = FrontPanelFontManager.PlaylistPropertyPopupFadeOutDurationUnitFont;
            this.cbxAction.Font = FrontPanelFontManager.PlaylistPropertyPopupEndEffectActionEnableFont;
            this.cmbAction.Font = FrontPanelFontManager.PlaylistPropertyPopupEndEffectActionListFont;
        }

        /// <summary>
        /// Replaces every designer placeholder text with resource strings and fills the three combo
        /// boxes.
        /// </summary>
        private void InitializeText()
        {
            this.cbxChangeStartEffects.Text = Resources.Str_PlaylistProperty_AllEvents_ChangeStartEffects;
            this.rbnRemoveAllStartEffect.Text = Resources.Str_PlaylistProperty_AllEvents_RemoveStartEffects;
            this.rbnAddStartEffect.Text = Resources.Str_PlaylistProperty_AllEvents_AddStartEffects;
            this.cbxFadeIn.Text = Resources.Str_EventEffect_FadeInCheckBox;
            this.lblFadeInDurationTitle.Text = Resources.Str_EventEffect_FadeTimeTitle;
            this.lblFadeInDurationUnit.Text = Resources.Str_EventEffect_FadeTimeUnit;

            this.cbxChangeEndEffects.Text = Resources.Str_PlaylistProperty_AllEvents_ChangeEndEffects;
            this.rbnRemoveAllEndEffect.Text = Resources.Str_PlaylistProperty_AllEvents_RemoveEndEffects;
            this.rbnAddEndEffect.Text = Resources.Str_PlaylistProperty_AllEvents_AddEndEffects;
            this.cbxFadeOut.Text = Resources.Str_EventEffect_FadeOutCheckBox;
            this.cbxAction.Text = Resources.Str_EventEffect_ActionCheckBox;
            this.lblFadeOutDurationTitle.Text = Resources.Str_EventEffect_FadeTimeTitle;
            this.lblFadeOutDurationUnit.Text = Resources.Str_EventEffect_FadeTimeUnit;

            // Clearing first keeps a repeated call from appending a second copy of the items.
            this.cmbFadeIn.Items.Clear();
            this.cmbFadeOut.Items.Clear();
            // The split order of these strings fixes which index means which fade color in
            // FadeInColor and FadeOutColor.
            this.cmbFadeIn.Items.AddRange(Resources.Str_EventEffect_FadeInSource.Split(';'));
            this.cmbFadeOut.Items.AddRange(Resources.Str_EventEffect_FadeOutSource.Split(';'));

            // The end-action list comes from the helper, and EndEffect expects each entry's
            // SelectedValue to be an EventEffect.
            EventEndActionHelper.SetupEndActionComboBox(this.cmbAction);

            strErrorInvalidInputValue = Resources.Str_Error_InvalidInputValue;
        }

        /// <summary>
        /// For example, with the change box ticked, "add" chosen and fade-in unticked, this returns
        /// false even though the section is active.
        /// </summary>
        public bool FadeInChangingEnabled
        {
            get
            {
                // This is true for "remove all" as well as for "add with fade-in", since removing
                // is also a change to apply. Callers should read FadeInColor only when this is
                // true.
                return (this.cbxChangeStartEffects.Checked == true) &&
                       (this.rbnRemoveAllStartEffect.Checked == true ||
                        (this.rbnAddStartEffect.Checked == true && this.cbxFadeIn.Checked == true));
            }
        }

        public EventFadeColor FadeInColor
        {
            get
            {
                // None is returned whenever "add" is not selected, whatever the fade-in checkbox
                // shows.
                if (this.rbnAddStartEffect.Checked == false)
                {
                    return EventFadeColor.None;
                }
                else
                {
                    // Only index 0 maps to Black. Any other index, including -1 for no
                    // selection, maps to White, so the item order loaded from the resource
                    // string matters.
                    if (this.cmbFadeIn.SelectedIndex != 0)
                    {
                        return EventFadeColor.White;
                    }
                    else
                    {
                        return EventFadeColor.Black;
                    }
                }
            }
        }

        /// <summary>
        /// The enabled state of the box is not checked here; the text is read whatever the controls
        /// show.
        /// </summary>
        public int FadeInDuration
        {
            get
            {
                // Text that does not parse yields 30 without clamping. Parsed text is clamped into
                // 1..300, so "450" gives 300 and "0" gives 1.
                int duration = DEFAULT_DURATION;
                // Int32.Parse throws on empty text, non-digits or overflow such as "99999999999",
                // and each of these lands in the catch and gives 30.
                try
                {
                    duration = Int32.Parse(this.tbxFadeInDuration.TextBox.Text);
                }
                catch
                {
                    return DEFAULT_DURATION;
                }

                if (duration < MIN_DURATION)
                {
                    duration = MIN_DURATION;
                }
                else if (duration > MAX_DURATION)
                {
                    duration = MAX_DURATION;
                }

                return duration;
            }
        }

        /// <summary>
        /// The fade-out and action settings are independent. With "add" chosen and only the action
        /// box ticked, this is false while EndEffectActionChangingEnabled is true.
        /// </summary>
        public bool FadeOutChangingEnabled
        {
            get
            {
                return (this.cbxChangeEndEffects.Checked == true) &&
                       (this.rbnRemoveAllEndEffect.Checked == true ||
                        (this.rbnAddEndEffect.Checked == true && this.cbxFadeOut.Checked == true));
            }
        }

        public EventFadeColor FadeOutColor
        {
            get
            {
                if (this.rbnAddEndEffect.Checked == false)
                {
                   return EventFadeColor.None;
                }
                else
                {
                    // Index 0 gives Black. Every other index, including -1, gives White.
                    if (this.cmbFadeOut.SelectedIndex != 0)
                    {
                        return EventFadeColor.White;
                    }
                    else
                    {
                        return EventFadeColor.Black;
                    }
                }
            }
        }

        public int FadeOutDuration
        {
            get
            {
                // Same rule as FadeInDuration: unparsable gives 30, and parsed values are clamped
                // into 1..300.
                int duration = DEFAULT_DURATION;
                try
                {
                    duration = Int32.Parse(this.tbxFadeOutDuration.TextBox.Text);
                }
                catch
                {
                    return DEFAULT_DURATION;
                }

                if (duration < MIN_DURATION)
                {
                    duration = MIN_DURATION;
                }
                else if (duration > MAX_DURATION)
                {
                    duration = MAX_DURATION;
                }

                return duration;
            }
        }

        public bool EndEffectActionChangingEnabled
        {
            get
            {
                // As with the fades, "remove all" counts as a change. The action is only taken
                // from the combo box when "add" is selected and the action checkbox is ticked.
                return (this.cbxChangeEndEffects.Checked == true) &&
                            (this.rbnRemoveAllEndEffect.Checked == true ||
                            (this.rbnAddEndEffect.Checked == true && this.cbxAction.Checked == true));
            }
        }

        /// <summary>
        /// With "remove all" chosen this stays None. Under "remove all", callers therefore see
        /// EndEffectActionChangingEnabled true together with EndEffect None.
        /// </summary>
        public EventEffect EndEffect
        {
            get
            {
                EventEffect eventEffect = EventEffect.None;

                // The action checkbox is not consulted here; EndEffectActionChangingEnabled
                // decides whether this value is used. Anything other than an EventEffect in
                // SelectedValue, including null, leaves NONE.
                if (this.rbnAddEndEffect.Checked == true)
                {
                    object obj = this.cmbAction.SelectedValue;

                    if (obj is EventEffect)
                    {
                        EventEffect endEffect = (EventEffect)obj;

                        eventEffect = endEffect;
                    }
                }

                return eventEffect;
            }
        }

        /// <summary>
        /// The controls are reset to fixed defaults on every call. Only the playlist's Recycled
        /// flag and identity are read, not its existing effects.
        /// </summary>
        public void UpdateInfo(Playlist pl)
        {
            // A null playlist is ignored, and the form keeps the previous playlist and control
            // state.
            if (pl == null)
            {
                return;
            }

            this.playlist = pl;

            // Editing is blocked for recycled playlists, or when sync playout is running and this
            // playlist is the current material of some sync player. The null-conditionals treat a
            // missing player or status as not playing it.
            bool RecycledFlag = this.playlist.Recycled;
            bool SyncPlayFlag = this.uiManager.SyncPlayout.Any();
            // For example, if two sync players run and one has this playlist as its current
            // material, InPlayFlag is true and both change checkboxes are disabled.
            bool InPlayFlag = this.uiManager.SyncPlayout.Where(p => this.uiManager.GetPlayer(p)?.Status?.CurrentMaterial == this.playlist).Any();

            // Unchecking before changing Enabled resets the section. These assignments can raise
            // CheckedChanged and SelectedIndexChanged, so the setting-changed events may fire
            // during UpdateInfo.
            this.cbxChangeStartEffects.Checked = false;
            // Unchecking before disabling means a blocked playlist never leaves a section ticked,
            // so every ChangingEnabled property returns false for it.
            this.cbxChangeStartEffects.Enabled = !RecycledFlag && !(SyncPlayFlag && InPlayFlag);

            this.rbnRemoveAllStartEffect.Checked = true;
            this.cbxFadeIn.Checked = false;
            // Index 0 is the entry that FadeInColor maps to Black.
            this.cmbFadeIn.SelectedIndex = 0;
            // The default is written straight into the box. The keypad path is bypassed, and so is
            // its setting-changed event.
            this.tbxFadeInDuration.TextBox.Text = DEFAULT_DURATION.ToString();

            this.cbxChangeEndEffects.Checked = false;
            this.cbxChangeEndEffects.Enabled = !RecycledFlag && !(SyncPlayFlag && InPlayFlag);

            this.rbnRemoveAllEndEffect.Checked = true;
            this.cbxFadeOut.Checked = false;
            // Index 0 is the entry that FadeOutColor maps to Black.
            this.cmbFadeOut.SelectedIndex = 0;
            this.tbxFadeOutDuration.TextBox.Text = DEFAULT_DURATION.ToString();
            // cmbAction's selection is not reset here, so its previous choice is still selected
            // for the next playlist.
            this.cbxAction.Checked = false;

            // The enable states are recomputed explicitly, because CheckedChanged does not fire
            // when a value is already what is being assigned.
            this.UpdateStartEffectEnabledSettings();
            this.UpdateEndEffectEnabledSettings();
        }

        /// <summary>
        /// This reads only checked states and writes only Enabled, so calling it again gives the
        /// same result. For example, with change ticked, "add" chosen and fade-in unticked, the
        /// radios and the fade checkbox are enabled while the list and duration box are not.
        /// </summary>
        public void UpdateStartEffectEnabledSettings()
        {
            this.rbnRemoveAllStartEffect.Enabled = this.cbxChangeStartEffects.Checked;
            this.rbnAddStartEffect.Enabled = this.cbxChangeStartEffects.Checked;
            // Enabling is nested: the change checkbox gates the radios, "add" gates the fade
            // checkbox, and the fade checkbox gates its list and duration.
            this.cbxFadeIn.Enabled = this.cbxChangeStartEffects.Checked && this.rbnAddStartEffect.Checked;
            this.cmbFadeIn.Enabled = this.cbxChangeStartEffects.Checked && this.rbnAddStartEffect.Checked && this.cbxFadeIn.Checked;
            this.tbxFadeInDuration.Enabled = this.cbxChangeStartEffects.Checked && this.rbnAddStartEffect.Checked && this.cbxFadeIn.Checked;
        }

        /// <summary>
        /// For example, with change ticked, "add" chosen, fade-out unticked and action ticked,
        /// cmbAction is enabled while cmbFadeOut and the fade-out duration box are disabled.
        /// </summary>
        public void UpdateEndEffectEnabledSettings()
        {
            this.rbnRemoveAllEndEffect.Enabled = this.cbxChangeEndEffects.Checked;
            this.rbnAddEndEffect.Enabled = this.cbxChangeEndEffects.Checked;
            this.cbxFadeOut.Enabled = this.cbxChangeEndEffects.Checked && this.rbnAddEndEffect.Checked;
            this.cmbFadeOut.Enabled = this.cbxChangeEndEffects.Checked && this.rbnAddEndEffect.Checked && this.cbxFadeOut.Checked;
            this.tbxFadeOutDuration.Enabled = this.cbxChangeEndEffects.Checked && this.rbnAddEndEffect.Checked && this.cbxFadeOut.Checked;
            // The action checkbox and list follow the same nesting as the fade-out controls,
            // independently of them.
            this.cbxAction.Enabled = this.cbxChangeEndEffects.Checked && this.rbnAddEndEffect.Checked;
            this.cmbAction.Enabled = this.cbxChangeEndEffects.Checked && this.rbnAddEndEffect.Checked && this.cbxAction.Checked;
        }

        /// <summary>
        /// Enable states are updated before the event is raised, so subscribers see controls that
        /// match the new check state.
        /// </summary>
        private void cbxChangeStartEffects_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateStartEffectEnabledSettings();

            this.OnStartEffectSettingChanged();
        }

        /// <summary>
        /// Both start radio buttons are wired to this handler, so a switch between remove and add
        /// is handled here whichever button raised it.
        /// </summary>
        private void rbnRemoveAllStartEffect_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateStartEffectEnabledSettings();

            this.OnStartEffectSettingChanged();
        }

        private void cbxFadeIn_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateStartEffectEnabledSettings();

            this.OnStartEffectSettingChanged();
        }

        /// <summary>
        /// A selection change alters no enable state, so only the event is raised.
        /// </summary>
        private void cmbFadeIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnStartEffectSettingChanged();
        }

        /// <summary>
        /// The end-section handlers follow the same order as the start ones: enable states first,
        /// then the event.
        /// </summary>
        private void cbxChangeEndEffects_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateEndEffectEnabledSettings();

            this.OnEndEffectSettingChanged();
        }

        /// <summary>
        /// Both end radio buttons share this handler.
        /// </summary>
        private void rbnRemoveAllEndEffect_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateEndEffectEnabledSettings();

            this.OnEndEffectSettingChanged();
        }

        private void cbxFadeOut_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateEndEffectEnabledSettings();

            this.OnEndEffectSettingChanged();
        }

        private void cmbFadeOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnEndEffectSettingChanged();
        }

        /// <summary>
        /// Ticking the action box only enables cmbAction. The fade-out controls are unaffected.
        /// </summary>
        private void cbxAction_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateEndEffectEnabledSettings();

            this.OnEndEffectSettingChanged();
        }

        /// <summary>
        /// A new action selection changes no enable state, so only the event is raised.
        /// </summary>
        private void cmbAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnEndEffectSettingChanged();
        }

        /// <summary>
        /// Layout first runs at Load, when the hosted size is known, and runs again on every
        /// Resize.
        /// </summary>
        private void FrontPanelPlaylistPropertyAllEventsForm_Load(object sender, EventArgs e)
        {
            RecalcLayout();
        }
        private void FrontPanelPlaylistPropertyAllEventsForm_Resize(object sender, EventArgs e)
        {
            RecalcLayout();
        }
        /// <summary>
        /// ShowNumericMode returns a DialogResult once the keypad closes, so the lines after it run
        /// only after the session has ended.
        /// </summary>
        private void tbxFadeInDuration_Click(object sender, EventArgs e)
        {
            // An operation log entry is written for every click on the box.
            Operation.Info("FrontPanelPlaylistPropertyAllEventsForm::tbxFadeInDuration_Click()");

            // The OK handler is attached only while this keypad session runs. Otherwise a keypad
            // opened from the other duration box would also write into this one.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxFadeInDuration_Keypad_OkButtonClicked;
            // The setting-changed event is raised only when the keypad closes with OK. The text
            // has already been replaced by the OK handler at that point.
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.tbxFadeInDuration.TextBox.Text) == DialogResult.OK)
            {
                this.OnStartEffectSettingChanged();
            }
            // Detaching after ShowNumericMode returns keeps the shared keypad free of this handler
            // for later uses.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxFadeInDuration_Keypad_OkButtonClicked;
            
        }

        /// <summary>
        /// Runs while the keypad is open. The text is validated and clamped before it reaches the
        /// box, so FadeInDuration's own parse normally succeeds.
        /// </summary>
        private void tbxFadeInDuration_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelPlaylistPropertyAllEventsForm::tbxFadeInDuration_Keypad_OkButtonClicked");

            // On a parse failure this starting value is never written, because the method returns
            // before the assignment.
            int duration = DEFAULT_DURATION;

            bool isValid = true;
            
            try
            {
                duration = Int32.Parse(e.Text);
            }
            catch
            {
                isValid = false;
            }

            // Unparsable keypad text shows the error popup and sets Cancel. The text box then
            // keeps its previous value.
            if (!isValid)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            // Parsed values are clamped rather than rejected. For example, 0 becomes 1 and 999
            // becomes 300.
            if (duration < MIN_DURATION)
            {
                duration = MIN_DURATION;
            }

            if (duration > MAX_DURATION)
            {
                duration = MAX_DURATION;
            }

            // The value is written back in canonical form. Int32.Parse accepts surrounding spaces
            // and a sign, so " +42 " is stored as "42".
            this.tbxFadeInDuration.TextBox.Text = duration.ToString();
        }

        /// <summary>
        /// Mirrors the fade-in click path, but raises EndEffectSettingChanged instead.
        /// </summary>
        private void tbxFadeOutDuration_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelPlaylistPropertyAllEventsForm::tbxFadeOutDuration_Click()");

            // The OK handler is attached only for this keypad session, for the same reason as the
            // fade-in box. It is removed again once ShowNumericMode returns.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxFadeOutDuration_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.tbxFadeOutDuration.TextBox.Text) == DialogResult.OK)
            {
                this.OnEndEffectSettingChanged();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxFadeOutDuration_Keypad_OkButtonClicked;
        }

        /// <summary>
        /// Same validation as the fade-in handler. For example, "-5" parses, is clamped to 1 and is
        /// stored as "1".
        /// </summary>
        private void tbxFadeOutDuration_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelPlaylistPropertyAllEventsForm::tbxFadeOutDuration_Keypad_OkButtonClicked");

            int duration = DEFAULT_DURATION;

            bool isValid = true;

            try
            {
                duration = Int32.Parse(e.Text);
            }
            catch
            {
                isValid = false;
            }

            // Unparsable text is refused with the error popup and Cancel. Parsable values below
            // are clamped into 1..300.
            if (!isValid)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            if (duration < MIN_DURATION)
            {
                duration = MIN_DURATION;
            }

            if (duration > MAX_DURATION)
            {
                duration = MAX_DURATION;
            }

            // The box receives only a clamped integer string.
            this.tbxFadeOutDuration.TextBox.Text = duration.ToString();
        }

        /// <summary>
        /// Focus is pushed back to the change-start checkbox, so the read-only duration boxes never
        /// keep a caret. Values reach them only through the keypad.
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            this.cbxChangeStartEffects.Focus();
        }

        /// <summary>
        /// Shared by the start-section handlers and by the fade-in keypad path after an OK.
        /// </summary>
        private void OnStartEffectSettingChanged()
        {
            if (StartEffectSettingChanged != null)
            {
                // Subscribers receive null rather than EventArgs.Empty.
                StartEffectSettingChanged(this, null);
            }
        }

        /// <summary>
        /// Shared by the end-section handlers, including the action controls, and by the fade-out
        /// keypad path.
        /// </summary>
        private void OnEndEffectSettingChanged()
        {
            if (EndEffectSettingChanged != null)
            {
                EndEffectSettingChanged(this, null);
            }
        }

        /// <summary>
        /// For example, with a form 450 wide and a bar 20 wide, the panel becomes 430 wide and the
        /// bar sits at X 430, spanning the full form height.
        /// </summary>
        private void RecalcLayout()
        {
            // The panel is narrowed so the scroll bar, placed at the right edge, does not cover
            // its controls.
            this.scrollPanel.Width = this.Width - this.vScrollBar.Width;

            this.vScrollBar.Location = new Point(this.Width - this.vScrollBar.Width, 0);
            this.vScrollBar.Height = this.Height;
            // The scroll range comes from the panel height against the visible form height, so it
            // must be recomputed whenever either changes.
            this.vScrollBar.SetAllParam(0, 0, this.scrollPanel.Height - 1, 32, this.Height);

            // Layout resets the panel to the top, matching the scroll bar being reinitialised just
            // above. Otherwise, after a resize, the panel offset and the scroll value could
            // disagree.
            this.scrollPanel.Location = new Point(0, 0);
        }

        /// <summary>
        /// Base disposal also tears down the child controls, including scrollPanel and vScrollBar,
        /// which were added to Controls.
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
        /// Builds the start section in panel1 at Y 0 and the end section in panel2 at Y 200, and
        /// wires each control's change handler. Because the handlers are attached here, the
        /// assignments made in UpdateInfo can raise the setting-changed events. The designer texts
        /// set here are placeholders that InitializeText replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFadeInDurationUnit = new CynodorLabelCtrl();
            this.tbxFadeInDuration = new CynodorTextBoxWrapCtrl();
            this.lblFadeInDurationTitle = new CynodorLabelCtrl();
            this.cmbFadeIn = new CynodorComboBoxCtrl();
            this.cbxFadeIn = new CynodorCheckboxCtrl();
            this.panel1 = new Panel();
            this.rbnAddStartEffect = new CynodorRadioButtonCtrl();
            this.rbnRemoveAllStartEffect = new CynodorRadioButtonCtrl();
            this.cbxChangeStartEffects = new CynodorCheckboxCtrl();
            this.panel2 = new Panel();
            this.cmbAction = new CynodorComboBoxCtrl();
            this.cbxAction = new CynodorCheckboxCtrl();
            this.lblFadeOutDurationUnit = new CynodorLabelCtrl();
            this.tbxFadeOutDuration = new CynodorTextBoxWrapCtrl();
            this.lblFadeOutDurationTitle = new CynodorLabelCtrl();
            this.cmbFadeOut = new CynodorComboBoxCtrl();
            this.cbxFadeOut = new CynodorCheckboxCtrl();
            this.rbnAddEndEffect = new CynodorRadioButtonCtrl();
            this.rbnRemoveAllEndEffect = new CynodorRadioButtonCtrl();
            this.cbxChangeEndEffects = new CynodorCheckboxCtrl();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFadeInDurationUnit
            // 
            this.lblFadeInDurationUnit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblFadeInDurationUnit.BackColor = Color.Transparent;
            this.lblFadeInDurationUnit.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblFadeInDurationUnit.Location = new Point(272, 165);
            this.lblFadeInDurationUnit.Name = "lblFadeInDurationUnit";
            this.lblFadeInDurationUnit.Size = new Size(166, 24);
            this.lblFadeInDurationUnit.SkinGetMode = default(SkinGetType);
            this.lblFadeInDurationUnit.TabIndex = 9;
            this.lblFadeInDurationUnit.Text = "sec (1.0 - 5.0)";
            this.lblFadeInDurationUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxFadeInDuration
            // 
            this.tbxFadeInDuration.Location = new Point(206, 165);
            this.tbxFadeInDuration.Name = "tbxFadeInDuration";
            this.tbxFadeInDuration.Padding = new Padding(4);
            this.tbxFadeInDuration.Size = new Size(60, 24);
            this.tbxFadeInDuration.SkinGetMode = default(SkinGetType);
            this.tbxFadeInDuration.TabIndex = 8;
            // 
            // lblFadeInDurationTitle
            // 
            this.lblFadeInDurationTitle.BackColor = Color.Transparent;
            this.lblFadeInDurationTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblFadeInDurationTitle.Location = new Point(10, 165);
            this.lblFadeInDurationTitle.Name = "lblFadeInDurationTitle";
            this.lblFadeInDurationTitle.Size = new Size(190, 24);
            this.lblFadeInDurationTitle.SkinGetMode = default(SkinGetType);
            this.lblFadeInDurationTitle.TabIndex = 7;
            this.lblFadeInDurationTitle.Text = "Fade Time";
            this.lblFadeInDurationTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbFadeIn
            // 
            this.cmbFadeIn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbFadeIn.BackColor = Color.FromArgb(49, 52, 49);
            this.cmbFadeIn.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFadeIn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFadeIn.ForeColor = Color.FromArgb(247, 247, 247);
            this.cmbFadeIn.FormattingEnabled = true;
            this.cmbFadeIn.ItemHeight = 24;
            this.cmbFadeIn.Location = new Point(50, 130);
            this.cmbFadeIn.Name = "cmbFadeIn";
            this.cmbFadeIn.Size = new Size(388, 30);
            this.cmbFadeIn.SkinGetMode = default(SkinGetType);
            this.cmbFadeIn.TabIndex = 6;
            this.cmbFadeIn.SelectedIndexChanged += new EventHandler(this.cmbFadeIn_SelectedIndexChanged);
            // 
            // cbxFadeIn
            // 
            this.cbxFadeIn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbxFadeIn.BackColor = Color.Transparent;
            this.cbxFadeIn.ForeColor = Color.FromArgb(247, 247, 247);
            this.cbxFadeIn.Location = new Point(30, 100);
            this.cbxFadeIn.Name = "cbxFadeIn";
            this.cbxFadeIn.Size = new Size(408, 24);
            this.cbxFadeIn.SkinGetMode = default(SkinGetType);
            this.cbxFadeIn.TabIndex = 5;
            this.cbxFadeIn.Text = "Fade In";
            this.cbxFadeIn.UseVisualStyleBackColor = true;
            this.cbxFadeIn.CheckedChanged += new EventHandler(this.cbxFadeIn_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.rbnAddStartEffect);
            this.panel1.Controls.Add(this.rbnRemoveAllStartEffect);
            this.panel1.Controls.Add(this.cbxChangeStartEffects);
            this.panel1.Controls.Add(this.cbxFadeIn);
            this.panel1.Controls.Add(this.lblFadeInDurationUnit);
            this.panel1.Controls.Add(this.cmbFadeIn);
            this.panel1.Controls.Add(this.tbxFadeInDuration);
            this.panel1.Controls.Add(this.lblFadeInDurationTitle);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(450, 200);
            this.panel1.TabIndex = 10;
            // 
            // rbnAddStartEffect
            // 
            this.rbnAddStartEffect.BackColor = Color.Transparent;
            this.rbnAddStartEffect.ForeColor = Color.FromArgb(247, 247, 247);
            this.rbnAddStartEffect.Location = new Point(20, 70);
            this.rbnAddStartEffect.Name = "rbnAddStartEffect";
            this.rbnAddStartEffect.Size = new Size(418, 24);
            this.rbnAddStartEffect.SkinGetMode = default(SkinGetType);
            this.rbnAddStartEffect.TabIndex = 12;
            this.rbnAddStartEffect.TabStop = true;
            this.rbnAddStartEffect.Text = "Add start effect to every event";
            this.rbnAddStartEffect.UseVisualStyleBackColor = true;
            this.rbnAddStartEffect.CheckedChanged += new EventHandler(this.rbnRemoveAllStartEffect_CheckedChanged);
            // 
            // rbnRemoveAllStartEffect
            // 
            this.rbnRemoveAllStartEffect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rbnRemoveAllStartEffect.BackColor = Color.Transparent;
            this.rbnRemoveAllStartEffect.ForeColor = Color.FromArgb(247, 247, 247);
            this.rbnRemoveAllStartEffect.Location = new Point(20, 40);
            this.rbnRemoveAllStartEffect.Name = "rbnRemoveAllStartEffect";
            this.rbnRemoveAllStartEffect.Size = new Size(418, 24);
            this.rbnRemoveAllStartEffect.SkinGetMode = default(SkinGetType);
            this.rbnRemoveAllStartEffect.TabIndex = 11;
            this.rbnRemoveAllStartEffect.TabStop = true;
            this.rbnRemoveAllStartEffect.Text = "Remove all start effects";
            this.rbnRemoveAllStartEffect.UseVisualStyleBackColor = true;
            this.rbnRemoveAllStartEffect.CheckedChanged += new EventHandler(this.rbnRemoveAllStartEffect_CheckedChanged);
            // 
            // cbxChangeStartEffects
            // 
            this.cbxChangeStartEffects.BackColor = Color.Transparent;
            this.cbxChangeStartEffects.ForeColor = Color.FromArgb(247, 247, 247);
            this.cbxChangeStartEffects.Location = new Point(10, 10);
            this.cbxChangeStartEffects.Name = "cbxChangeStartEffects";
            this.cbxChangeStartEffects.Size = new Size(428, 24);
            this.cbxChangeStartEffects.SkinGetMode = default(SkinGetType);
            this.cbxChangeStartEffects.TabIndex = 10;
            this.cbxChangeStartEffects.Text = "Change start effects:";
            this.cbxChangeStartEffects.UseVisualStyleBackColor = true;
            this.cbxChangeStartEffects.CheckedChanged += new EventHandler(this.cbxChangeStartEffects_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.cmbAction);
            this.panel2.Controls.Add(this.cbxAction);
            this.panel2.Controls.Add(this.lblFadeOutDurationUnit);
            this.panel2.Controls.Add(this.tbxFadeOutDuration);
            this.panel2.Controls.Add(this.lblFadeOutDurationTitle);
            this.panel2.Controls.Add(this.cmbFadeOut);
            this.panel2.Controls.Add(this.cbxFadeOut);
            this.panel2.Controls.Add(this.rbnAddEndEffect);
            this.panel2.Controls.Add(this.rbnRemoveAllEndEffect);
            this.panel2.Controls.Add(this.cbxChangeEndEffects);
            this.panel2.Location = new Point(0, 200);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(450, 270);
            this.panel2.TabIndex = 11;
            // 
            // cmbAction
            // 
            this.cmbAction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbAction.BackColor = Color.FromArgb(49, 52, 49);
            this.cmbAction.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbAction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAction.ForeColor = Color.FromArgb(247, 247, 247);
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.ItemHeight = 24;
            this.cmbAction.Location = new Point(50, 230);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new Size(388, 30);
            this.cmbAction.SkinGetMode = default(SkinGetType);
            this.cmbAction.TabIndex = 22;
            this.cmbAction.SelectedIndexChanged += new EventHandler(this.cmbAction_SelectedIndexChanged);
            // 
            // cbxAction
            // 
            this.cbxAction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbxAction.BackColor = Color.Transparent;
            this.cbxAction.ForeColor = Color.FromArgb(247, 247, 247);
            this.cbxAction.Location = new Point(30, 200);
            this.cbxAction.Name = "cbxAction";
            this.cbxAction.Size = new Size(408, 24);
            this.cbxAction.SkinGetMode = default(SkinGetType);
            this.cbxAction.TabIndex = 21;
            this.cbxAction.Text = "Action";
            this.cbxAction.UseVisualStyleBackColor = true;
            this.cbxAction.CheckedChanged += new EventHandler(this.cbxAction_CheckedChanged);
            // 
            // lblFadeOutDurationUnit
            // 
            this.lblFadeOutDurationUnit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblFadeOutDurationUnit.BackColor = Color.Transparent;
            this.lblFadeOutDurationUnit.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblFadeOutDurationUnit.Location = new Point(272, 165);
            this.lblFadeOutDurationUnit.Name = "lblFadeOutDurationUnit";
            this.lblFadeOutDurationUnit.Size = new Size(166, 24);
            this.lblFadeOutDurationUnit.SkinGetMode = default(SkinGetType);
            this.lblFadeOutDurationUnit.TabIndex = 20;
            this.lblFadeOutDurationUnit.Text = "sec (1.0 - 5.0)";
            this.lblFadeOutDurationUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbxFadeOutDuration
            // 
            this.tbxFadeOutDuration.Location = new Point(206, 165);
            this.tbxFadeOutDuration.Name = "tbxFadeOutDuration";
            this.tbxFadeOutDuration.Padding = new Padding(4);
            this.tbxFadeOutDuration.Size = new Size(60, 24);
            this.tbxFadeOutDuration.SkinGetMode = default(SkinGetType);
            this.tbxFadeOutDuration.TabIndex = 19;
            // 
            // lblFadeOutDurationTitle
            // 
            this.lblFadeOutDurationTitle.BackColor = Color.Transparent;
            this.lblFadeOutDurationTitle.ForeColor = Color.FromArgb(247, 247, 247);
            this.lblFadeOutDurationTitle.Location = new Point(10, 165);
            this.lblFadeOutDurationTitle.Name = "lblFadeOutDurationTitle";
            this.lblFadeOutDurationTitle.Size = new Size(190, 24);
            this.lblFadeOutDurationTitle.SkinGetMode = default(SkinGetType);
            this.lblFadeOutDurationTitle.TabIndex = 18;
            this.lblFadeOutDurationTitle.Text = "Fade Time";
            this.lblFadeOutDurationTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbFadeOut
            // 
            this.cmbFadeOut.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbFadeOut.BackColor = Color.FromArgb(49, 52, 49);
            this.cmbFadeOut.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFadeOut.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFadeOut.ForeColor = Color.FromArgb(247, 247, 247);
            this.cmbFadeOut.FormattingEnabled = true;
            this.cmbFadeOut.ItemHeight = 24;
            this.cmbFadeOut.Location = new Point(50, 130);
            this.cmbFadeOut.Name = "cmbFadeOut";
            this.cmbFadeOut.Size = new Size(388, 30);
            this.cmbFadeOut.SkinGetMode = default(SkinGetType);
            this.cmbFadeOut.TabIndex = 17;
            this.cmbFadeOut.SelectedIndexChanged += new EventHandler(this.cmbFadeOut_SelectedIndexChanged);
            // 
            // cbxFadeOut
            // 
            this.cbxFadeOut.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbxFadeOut.BackColor = Color.Transparent;
            this.cbxFadeOut.ForeColor = Color.FromArgb(247, 247, 247);
            this.cbxFadeOut.Location = new Point(30, 100);
            this.cbxFadeOut.Name = "cbxFadeOut";
            this.cbxFadeOut.Size = new Size(408, 24);
            this.cbxFadeOut.SkinGetMode = default(SkinGetType);
            this.cbxFadeOut.TabIndex = 16;
            this.cbxFadeOut.Text = "Fade Out";
            this.cbxFadeOut.UseVisualStyleBackColor = true;
            this.cbxFadeOut.CheckedChanged += new EventHandler(this.cbxFadeOut_CheckedChanged);
            // 
            // rbnAddEndEffect
            // 
            this.rbnAddEndEffect.BackColor = Color.Transparent;
            this.rbnAddEndEffect.ForeColor = Color.FromArgb(247, 247, 247);
            this.rbnAddEndEffect.Location = new Point(20, 70);
            this.rbnAddEndEffect.Name = "rbnAddEndEffect";
            this.rbnAddEndEffect.Size = new Size(418, 24);
            this.rbnAddEndEffect.SkinGetMode = default(SkinGetType);
            this.rbnAddEndEffect.TabIndex = 15;
            this.rbnAddEndEffect.TabStop = true;
            this.rbnAddEndEffect.Text = "Add end effect to every event";
            this.rbnAddEndEffect.UseVisualStyleBackColor = true;
            this.rbnAddEndEffect.CheckedChanged += new EventHandler(this.rbnRemoveAllEndEffect_CheckedChanged);
            // 
            // rbnRemoveAllEndEffect
            // 
            this.rbnRemoveAllEndEffect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rbnRemoveAllEndEffect.BackColor = Color.Transparent;
            this.rbnRemoveAllEndEffect.ForeColor = Color.FromArgb(247, 247, 247);
            this.rbnRemoveAllEndEffect.Location = new Point(20, 40);
            this.rbnRemoveAllEndEffect.Name = "rbnRemoveAllEndEffect";
            this.rbnRemoveAllEndEffect.Size = new Size(418, 24);
            this.rbnRemoveAllEndEffect.SkinGetMode = default(SkinGetType);
            this.rbnRemoveAllEndEffect.TabIndex = 14;
            this.rbnRemoveAllEndEffect.TabStop = true;
            this.rbnRemoveAllEndEffect.Text = "Remove all end effects";
            this.rbnRemoveAllEndEffect.UseVisualStyleBackColor = true;
            this.rbnRemoveAllEndEffect.CheckedChanged += new EventHandler(this.rbnRemoveAllEndEffect_CheckedChanged);
            // 
            // cbxChangeEndEffects
            // 
            this.cbxChangeEndEffects.BackColor = Color.Transparent;
            this.cbxChangeEndEffects.ForeColor = Color.FromArgb(247, 247, 247);
            this.cbxChangeEndEffects.Location = new Point(10, 10);
            this.cbxChangeEndEffects.Name = "cbxChangeEndEffects";
            this.cbxChangeEndEffects.Size = new Size(428, 24);
            this.cbxChangeEndEffects.SkinGetMode = default(SkinGetType);
            this.cbxChangeEndEffects.TabIndex = 13;
            this.cbxChangeEndEffects.Text = "Change end effects:";
            this.cbxChangeEndEffects.UseVisualStyleBackColor = true;
            this.cbxChangeEndEffects.CheckedChanged += new EventHandler(this.cbxChangeEndEffects_CheckedChanged);
            // 
            // FrontPanelPlaylistPropertyAllEventsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(73, 73, 73);
            this.ClientSize = new Size(450, 470);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FrontPanelPlaylistPropertyAllEventsForm";
            this.Text = "FrontPanelPlaylistPropertyAllEventsForm";
            this.Load += new EventHandler(this.FrontPanelPlaylistPropertyAllEventsForm_Load);
            this.Resize += new EventHandler(this.FrontPanelPlaylistPropertyAllEventsForm_Resize);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Embedded panel that edits the fade-in start effect of a playlist event: a checkbox turns fade-in
 * on, a combo picks black or white, and a read-only box holds the duration, which is changed only
 * through the shared numeric keypad. UpdateInfo loads the controls from an Event, or from the
 * event template settings when given null. The FadeColor and FadeDuration properties read the
 * choice back. Every user change raises FadeInSettingChanged. Durations are kept within
 * MIN_DURATION..MAX_DURATION, with DEFAULT_DURATION as the fallback.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static Third.Common.Logger;
using Cytaria.Contents.Database;
using Cytaria.Resource.FrontPanel;


namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public class FrontPanelEventPropertyStartEffectForm : CytariaForm
    {
        #region Member variables

        /// <summary>
        /// Singleton used by UpdateInfo to look up the sync playout entries and their players.
        /// </summary>
        private readonly Manager uiManager = Manager.Instance;

        /// <summary>
        /// Bounds applied wherever a duration is read, loaded or typed; DEFAULT_DURATION is
        /// returned when fade-in is off or the text cannot be parsed.
        /// </summary>
        private const int MAX_DURATION = 300;
        private const int MIN_DURATION = 1;
        private const int DEFAULT_DURATION = 30;

        /// <summary>
        /// Filled from resources in InitializeText and shown when the keypad returns non-numeric
        /// text.
        /// </summary>
        private string strErrorInvalidInputValue;

        #endregion


        #region Constructor

        public FrontPanelEventPropertyStartEffectForm()
            : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Resource fonts and texts replace the designer values; InitializeText also fills the
            // combo items that later SelectedIndex assignments rely on.
            InitializeFont();
            InitializeText();

            // Not top-level, so the form can be hosted as a child inside another container.
            base.TopLevel = false;

            // Typing is blocked so the value can only come from the keypad opened on click;
            // GotFocus moves focus away so no caret stays in the box.
            this.tbxFadeTime.TextBox.ReadOnly = true;
            this.tbxFadeTime.TextBox.Click += new EventHandler(this.tbxFadeTime_Click);
            this.tbxFadeTime.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
        }

        #endregion


        #region Initializing Componenets

        private void InitializeFont()
        {
            this.cbxFadeIn.Font = FrontPanelFontManager.EventPropertyPopupFadeInEnableFont;
            this.cmbFadeIn.Font = FrontPanelFontManager.EventPropertyPopupFadeInListFont;
            this.lblFadeTimeTitle.Font = FrontPanelFontManager.EventPropertyPopupFadeInTimeTitleFont;
            this.tbxFadeTime.Font = FrontPanelFontManager.EventPropertyPopupFadeInTimeTcFont;
            this.lblFadeTimeUnit.Font = FrontPanelFontManager.EventPropertyPopupFadeInTimeUnitFont;
        }

        private void InitializeText()
        {
            this.cbxFadeIn.Text = Resources.Str_EventEffect_FadeInCheckBox;

            this.lblFadeTimeTitle.Text = Resources.Str_EventEffect_FadeTimeTitle;
            this.lblFadeTimeUnit.Text = Resources.Str_EventEffect_FadeTimeUnit;

            this.cmbFadeIn.Items.Clear();
            // Items come from one resource string split on ';'; the code treats index 0 as black
            // and any other index as white, so the resource order matters.
            this.cmbFadeIn.Items.AddRange(Resources.Str_EventEffect_FadeInSource.Split(';'));

            this.strErrorInvalidInputValue = Resources.Str_Error_InvalidInputValue;
        }

        #endregion


        #region Properties

        public EventFadeColor FadeColor
        {
            // Unchecked gives None; checked gives Black only for index 0, so any other index,
            // including -1 with no selection, gives White.
            get
            {
                if (this.cbxFadeIn.Checked)
                {
                    if (this.cmbFadeIn.SelectedIndex != 0)
                    {
                        return EventFadeColor.White;
                    }
                    else
                    {
                        return EventFadeColor.Black;
                    }
                }
                else
                {
                    return EventFadeColor.None;
                }
            }
        }

        public int FadeDuration
        {
            // When unchecked this returns DEFAULT_DURATION whatever the box shows; when checked
            // the text is parsed and clamped, e.g. "0" gives 1 and "500" gives 300.
            get
            {
                if (this.cbxFadeIn.Checked)
                {
                    int duration = DEFAULT_DURATION;

                    try
                    {
                        // int.Parse throws on empty, non-numeric or out-of-range text, and the
                        // catch then returns DEFAULT_DURATION.
                        duration = int.Parse(this.tbxFadeTime.TextBox.Text);
                    }
                    catch
                    {
                        return DEFAULT_DURATION;
                    }

                    if (duration < MIN_DURATION)
                    {
                        duration = MIN_DURATION;
                    }
                    if (MAX_DURATION < duration)
                    {
                        duration = MAX_DURATION;
                    }

                    return duration;
                }
                else
                {
                    return DEFAULT_DURATION;
                }
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Resets to unchecked, first color and default duration; changing Checked here fires
        /// cbxFadeIn_CheckedChanged and so FadeInSettingChanged.
        /// </summary>
        public void InitializeInfo()
        {
            this.cbxFadeIn.Checked = false;
            this.cmbFadeIn.SelectedIndex = 0;
            this.tbxFadeTime.TextBox.Text = DEFAULT_DURATION.ToString();
        }

        public void UpdateInfo(Event dbevent)
        {
            // A non-null event is loaded from its own fade-in data, while null loads the template
            // settings from the front panel config.
            if (null != dbevent)
            {
                Playlist playlist = dbevent.PlaylistHelper;
                Material material = dbevent.Material;
                // Without a playlist or material the method returns early, leaving every control
                // and its enabled state unchanged.
                if (playlist is null || material is null)
                {
                    return;
                }

                bool occupying = playlist.Locked;
                // Sync Play 时不可设置为 Fade In
                bool anyPlaying = this.uiManager.SyncPlayout.Any();
                // True when some sync playout player's current material is this playlist; a
                // missing player or status gives null and counts as no match.
                bool anyMatched = this.uiManager.SyncPlayout
                    .Where(p => this.uiManager.GetPlayer(p)?.Status?.CurrentMaterial == playlist).Any();
                bool clip = material is Clip;

                // Fade-in can be switched only for a Clip in an unlocked playlist that no sync
                // playout player is currently on.
                this.cbxFadeIn.Enabled = clip && !occupying && !(anyPlaying && anyMatched);

                EventFadeProperty eventFadeIn = dbevent.FadeIn();
                if (null != eventFadeIn)
                {
                    // Unknown colors are handled like None: unchecked with the first combo item.
                    switch (eventFadeIn.Color)
                    {
                        case EventFadeColor.None:
                            this.cbxFadeIn.Checked = false;
                            this.cmbFadeIn.SelectedIndex = 0;
                            break;
                        case EventFadeColor.Black:
                            this.cbxFadeIn.Checked = true;
                            this.cmbFadeIn.SelectedIndex = 0;
                            break;
                        case EventFadeColor.White:
                            this.cbxFadeIn.Checked = true;
                            this.cmbFadeIn.SelectedIndex = 1;
                            break;
                        default:
                            this.cbxFadeIn.Checked = false;
                            this.cmbFadeIn.SelectedIndex = 0;
                            break;
                    }

                    int duration = eventFadeIn.Duration;
                    // A negative stored duration falls back to the default, and others are
                    // clamped, e.g. -5 gives 30, 0 gives 1 and 450 gives 300.
                    if (duration < 0)
                    {
                        duration = DEFAULT_DURATION;
                    }
                    else
                    {
                        if (duration < MIN_DURATION)
                        {
                            duration = MIN_DURATION;
                        }
                        if (MAX_DURATION < duration)
                        {
                            duration = MAX_DURATION;
                        }
                    }

                    this.tbxFadeTime.TextBox.Text = duration.ToString();
                }
                else
                {
                    // An event without fade-in data shows the same values as InitializeInfo.
                    this.cbxFadeIn.Checked = false;
                    this.cmbFadeIn.SelectedIndex = 0;
                    this.tbxFadeTime.TextBox.Text = DEFAULT_DURATION.ToString();
                }
            }
            else
            {
                // Template mode: the checkbox is always enabled, and it is checked only for "On"
                // and white only for "White", both compared ignoring case.
                this.cbxFadeIn.Enabled = true;
                this.cbxFadeIn.Checked = string.Equals(FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadein_Mode), "On", StringComparison.CurrentCultureIgnoreCase);
                this.cmbFadeIn.SelectedIndex = string.Equals(FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadein_Color), "White", StringComparison.CurrentCultureIgnoreCase) ? 1 : 0;
                string value = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadein_Duration);
                int duration = DEFAULT_DURATION;
                // On success the parsed template value is clamped to 1..300 before it is shown.
                if (int.TryParse(value, out duration))
                {
                    if (duration < MIN_DURATION)
                    {
                        duration = MIN_DURATION;
                    }
                    if (MAX_DURATION < duration)
                    {
                        duration = MAX_DURATION;
                    }
                }
                this.tbxFadeTime.TextBox.Text = duration.ToString();
            }

            // Runs on both paths so the dependent controls follow the checkbox state just set.
            this.UpdateEnabledSettings();
        }

        private void UpdateEnabledSettings()
        {
            // The time label, box and unit are active only when the checkbox is both checked and
            // enabled, so a checked box that is disabled, e.g. in a locked playlist, greys them
            // all.
            this.lblFadeTimeTitle.Enabled
                = this.tbxFadeTime.Enabled
                = this.lblFadeTimeUnit.Enabled
                = this.cbxFadeIn.Checked && this.cbxFadeIn.Enabled;

            // The color combo follows the same checked-and-enabled rule as the time controls.
            this.cmbFadeIn.Enabled
                = this.cbxFadeIn.Checked && this.cbxFadeIn.Enabled;
        }

        #endregion


        #region Eidt Event handlers

        private void cbxFadeIn_CheckedChanged(object sender, EventArgs e)
        {
            // The enabled state is refreshed before listeners are told, so they see the controls
            // already updated.
            this.UpdateEnabledSettings();

            this.OnFadeInSettingChanged();
        }

        private void cmbFadeIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnFadeInSettingChanged();
        }

        private void tbxFadeTime_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelEventPropertyStartEffectForm::tbxFadeTime_Click()");

            // The handler is attached only while this modal keypad call runs and removed
            // afterwards, so other users of the shared keypad never reach this form.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(this.tbxFadeTime_Keypad_OkButtonClicked);
            // The keypad opens in numeric mode with the current text; listeners are notified only
            // when it returns OK.
            if (DialogResult.OK == FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.tbxFadeTime.TextBox.Text))
            {
                this.OnFadeInSettingChanged();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(this.tbxFadeTime_Keypad_OkButtonClicked);
        }

        private void tbxFadeTime_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelEventPropertyStartEffectForm::tbxFadeTime_Keypad_OkButtonClicked()");

            // Non-integer text shows the error popup, sets e.Cancel and leaves the box unchanged;
            // valid text is clamped, e.g. "0" becomes "1" and "999" becomes "300".
            int duration = DEFAULT_DURATION;
            bool isNumberText = true;
            try
            {
                duration = int.Parse(e.Text);
            }
            catch
            {
                isNumberText = false;
            }

            if (!isNumberText)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            if (duration < MIN_DURATION)
            {
                duration = MIN_DURATION;
            }
            if (MAX_DURATION < duration)
            {
                duration = MAX_DURATION;
            }

            this.tbxFadeTime.TextBox.Text = duration.ToString();
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Moves focus back to the checkbox whenever the read-only box receives it.
            this.cbxFadeIn.Focus();
        }
        #endregion

        #region Outgoing event
        /// <summary>
        /// Raised with null event args, so subscribers read FadeColor and FadeDuration from the
        /// sender.
        /// </summary>
        public event EventHandler FadeInSettingChanged;
        private void OnFadeInSettingChanged()
        {
            // The check skips the call when nothing has subscribed.
            if (this.FadeInSettingChanged != null)
            {
                this.FadeInSettingChanged(this, null);
            }
        }
        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxFadeIn = new ObmeZo.CynodorCheckboxCtrl();
            this.cmbFadeIn = new ObmeZo.CynodorComboBoxCtrl();
            this.lblFadeTimeTitle = new ObmeZo.CynodorLabelCtrl();
            this.tbxFadeTime = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblFadeTimeUnit = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // cbxFadeIn
            // 
            this.cbxFadeIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxFadeIn.BackColor = System.Drawing.Color.Transparent;
            this.cbxFadeIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cbxFadeIn.Location = new System.Drawing.Point(10, 10);
            this.cbxFadeIn.Name = "cbxFadeIn";
            this.cbxFadeIn.Size = new System.Drawing.Size(428, 24);
            this.cbxFadeIn.SkinGetMode = ObmeZo.SkinGetType.Common;
            this.cbxFadeIn.TabIndex = 0;
            this.cbxFadeIn.Text = "Fade In";
            this.cbxFadeIn.UseVisualStyleBackColor = true;
            this.cbxFadeIn.CheckedChanged += new System.EventHandler(this.cbxFadeIn_CheckedChanged);
            // 
            // cmbFadeIn
            // 
            this.cmbFadeIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFadeIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.cmbFadeIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFadeIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFadeIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cmbFadeIn.FormattingEnabled = true;
            this.cmbFadeIn.ItemHeight = 24;
            this.cmbFadeIn.Location = new System.Drawing.Point(30, 40);
            this.cmbFadeIn.Name = "cmbFadeIn";
            this.cmbFadeIn.Size = new System.Drawing.Size(408, 30);
            this.cmbFadeIn.SkinGetMode = ObmeZo.SkinGetType.Common;
            this.cmbFadeIn.TabIndex = 1;
            this.cmbFadeIn.SelectedIndexChanged += new System.EventHandler(this.cmbFadeIn_SelectedIndexChanged);
            // 
            // lblFadeTimeTitle
            // 
            this.lblFadeTimeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFadeTimeTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblFadeTimeTitle.Location = new System.Drawing.Point(10, 80);
            this.lblFadeTimeTitle.Name = "lblFadeTimeTitle";
            this.lblFadeTimeTitle.Size = new System.Drawing.Size(170, 24);
            this.lblFadeTimeTitle.SkinGetMode = ObmeZo.SkinGetType.Common;
            this.lblFadeTimeTitle.TabIndex = 2;
            this.lblFadeTimeTitle.Text = "Fade Time";
            this.lblFadeTimeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxFadeTime
            // 
            this.tbxFadeTime.Location = new System.Drawing.Point(186, 80);
            this.tbxFadeTime.Name = "tbxFadeTime";
            this.tbxFadeTime.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbxFadeTime.Size = new System.Drawing.Size(60, 24);
            this.tbxFadeTime.SkinGetMode = ObmeZo.SkinGetType.Common;
            this.tbxFadeTime.TabIndex = 3;
            // 
            // lblFadeTimeUnit
            // 
            this.lblFadeTimeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFadeTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblFadeTimeUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblFadeTimeUnit.Location = new System.Drawing.Point(252, 80);
            this.lblFadeTimeUnit.Name = "lblFadeTimeUnit";
            this.lblFadeTimeUnit.Size = new System.Drawing.Size(186, 24);
            this.lblFadeTimeUnit.SkinGetMode = ObmeZo.SkinGetType.Common;
            this.lblFadeTimeUnit.TabIndex = 4;
            this.lblFadeTimeUnit.Text = "sec (1.0 - 5.0)";
            this.lblFadeTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrontPanelEventPropertyStartEffectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.ClientSize = new System.Drawing.Size(450, 315);
            this.Controls.Add(this.lblFadeTimeUnit);
            this.Controls.Add(this.tbxFadeTime);
            this.Controls.Add(this.lblFadeTimeTitle);
            this.Controls.Add(this.cmbFadeIn);
            this.Controls.Add(this.cbxFadeIn);
            this.Name = "FrontPanelEventPropertyStartEffectForm";
            this.Text = "FrontPanelEventPropertyStartEffectForm";
            this.ResumeLayout(false);

        }

        #endregion


        #region Windows Forms Designer Generated Controls

        private IContainer components;
        /// <summary>
        /// This checkbox gates the color combo, the duration controls and both read-back
        /// properties.
        /// </summary>
        private ObmeZo.CynodorCheckboxCtrl cbxFadeIn;
        private ObmeZo.CynodorComboBoxCtrl cmbFadeIn;
        private ObmeZo.CynodorLabelCtrl lblFadeTimeTitle;
        private ObmeZo.CynodorTextBoxWrapCtrl tbxFadeTime;
        private ObmeZo.CynodorLabelCtrl lblFadeTimeUnit;

        #endregion
    }
}

/*
 * Provides a child panel that edits an event's end-of-playout settings: whether it fades out, to
 * which color and for how long, and which action follows playout. UpdateInfo fills the controls
 * either from an existing event or, when given null, from the playlist event template in
 * configuration; InitializeInfo resets them to fixed defaults. Callers read the result back
 * through FadeColor, FadeDuration and Effect, which derive their values from the current check box
 * and combo states. Check box and combo changes re-enable the dependent controls and raise
 * FadeOutSettingChanged or ActionSettingChanged. The fade time can only be entered through the
 * shared keypad, whose OK handler parses it and clamps it into the 1 to 300 range.
 */
#region using directives

using Cytaria.UI.Graphics.Workstation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using static Third.Common.Logger;

#endregion

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public class FrontPanelEventPropertyEndEffectForm : CytariaForm
    {
        #region Field

        /// <summary>
        /// Every clamp in this form keeps fade durations between MIN_DURATION and MAX_DURATION,
        /// that is 1 to 300 inclusive.
        /// </summary>
        private const int MAX_DURATION = 300;

        private const int MIN_DURATION = 1;

        /// <summary>
        /// Used when the fade time text cannot be parsed, when fade-out is off, when a stored
        /// duration is negative, and when an event has no fade-out record.
        /// </summary>
        private const int DEFAULT_DURATION = 30;

        /// <summary>
        /// Used only by UpdateInfo to find out whether synchronized playout is running and which
        /// players are in it.
        /// </summary>
        private readonly Manager uiManager = Manager.Instance;

        /// <summary>
        /// Filled by InitializeText and shown by the keypad OK handler when the typed fade time is
        /// not an integer.
        /// </summary>
        private string strErrorInvalidInputValue;

        /// <summary>
        /// Read by UpdateInfo to ask the player for this channel's alpha mode, so it must be set
        /// before UpdateInfo is called for an existing event.
        /// </summary>
        public Third.Common.Application.ChannelType Channel;

        #endregion

        #region Constructor

        public FrontPanelEventPropertyEndEffectForm()
        {
            InitializeComponent();

            // Turning off TopLevel lets this form be placed inside another form's controls as an
            // embedded panel.
            this.TopLevel = false;
            this.InitializeFont();
            this.InitializeText();

            // Catch focus event for controller inevitable focus lossing.
            this.tbxFadeTime.TextBox.ReadOnly = true;
            // The box is read-only, so a click is the only way to edit it, and the click opens the
            // numeric keypad.
            this.tbxFadeTime.TextBox.Click += this.tbxFadeTime_Click;
            // Whenever the box gets focus, focus is passed on to cbxFadeOut, so the text box never
            // keeps the caret.
            this.tbxFadeTime.TextBox.GotFocus += this.TextBox_GotFocus;
        }

        #endregion

        #region Method

        /// <summary>
        /// Initialize ui font
        /// </summary>
        private void InitializeFont()
        {
            this.cbxFadeOut.Font = FrontPanelFontManager.EventPropertyPopupFadeOutEnableFont;
            this.cmbFadeOut.Font = FrontPanelFontManager.EventPropertyPopupFadeOutListFont;
            this.lblFadeTimeTitle.Font = FrontPanelFontManager.EventPropertyPopupFadeOutTimeTitleFont;
            this.tbxFadeTime.Font = FrontPanelFontManager.EventPropertyPopupFadeOutTimeTcFont;
            this.lblFadeTimeUnit.Font = FrontPanelFontManager.EventPropertyPopupFadeOutTimeUnitFont;
            this.cbxAction.Font = FrontPanelFontManager.EventPropertyPopupEndEffectActionEnableFont;
            this.cmbAction.Font = FrontPanelFontManager.EventPropertyPopupEndEffectActionListFont;
            this.lblEndEffectAlphaModeMessage.Font = FrontPanelFontManager.EventPropertyPopupEndEffectAlphaModeMessageFont;
        }

        /// <summary>
        /// Initialize ui text
        /// </summary>
        private void InitializeText()
        {
            this.cbxFadeOut.Text = Resource.FrontPanel.Resources.Str_EventEffect_FadeOutCheckBox;
            this.cbxAction.Text = Resource.FrontPanel.Resources.Str_EventEffect_ActionCheckBox;
            this.lblFadeTimeTitle.Text = Resource.FrontPanel.Resources.Str_EventEffect_FadeTimeTitle;
            this.lblFadeTimeUnit.Text = Resource.FrontPanel.Resources.Str_EventEffect_FadeTimeUnit;

            // Fade out device
            this.cmbFadeOut.Items.Clear();
            // The order of the semicolon-separated items matters, because FadeColor and UpdateInfo
            // treat index 0 as Black and index 1 as White.
            this.cmbFadeOut.Items.AddRange(Resource.FrontPanel.Resources.Str_EventEffect_FadeOutSource.Split(';'));

            // Action after playout in material
            EventEndActionHelper.SetupEndActionComboBox(this.cmbAction);

            // Controller cannot control adjustment of alpha blend in current mode.
            this.lblEndEffectAlphaModeMessage.Text = Resource.FrontPanel.Resources.Str_EventEffect_AlphaModeMessage;

            // Normal error texts
            this.strErrorInvalidInputValue = Resource.FrontPanel.Resources.Str_Error_InvalidInputValue;
        }

        /// <summary>
        /// 是否啟用淡出
        /// </summary>
        public Cytaria.Contents.Database.EventFadeColor FadeColor
        {
            get
            {
                if (this.cbxFadeOut.Checked)
                {
                    // Index 0 of the fade list maps to Black, and any other index maps to
                    // White. The list order in the resource string must match this mapping.
                    return this.cmbFadeOut.SelectedIndex == 0 ? Cytaria.Contents.Database.EventFadeColor.Black : Cytaria.Contents.Database.EventFadeColor.White;
                }
                else
                {
                    // When fade-out is unchecked the result is None, whatever the combo shows.
                    return Cytaria.Contents.Database.EventFadeColor.None;
                }
            }
        }

        /// <summary>
        /// 顯色淡出的時間秒数
        /// </summary>
        public int FadeDuration
        {
            // When fade-out is unchecked this returns 30 rather than 0. Otherwise the text is
            // parsed and clamped, so "0" gives 1, "450" gives 300, and "abc" gives 30.
            get
            {
                if (this.cbxFadeOut.Checked)
                {
                    int seconds = DEFAULT_DURATION;
                    try
                    {
                        seconds = int.Parse(this.tbxFadeTime.TextBox.Text);
                    }
                    catch
                    {
                        // Any parse failure, such as empty, non-numeric or overflowing text,
                        // returns the default without clamping.
                        return DEFAULT_DURATION;
                    }

                    if (seconds < MIN_DURATION)
                    {
                        seconds = MIN_DURATION;
                    }
                    else if (seconds > MAX_DURATION)
                    {
                        seconds = MAX_DURATION;
                    }

                    return seconds;
                }
                else
                {
                    return DEFAULT_DURATION;
                }
            }
        }

        /// <summary>
        /// 播出結束後的呼叫
        /// </summary>
        public Cytaria.Contents.Database.EventEffect Effect
        {
            get
            {
                var effect = Cytaria.Contents.Database.EventEffect.None;

                // The selected value is used only when the action box is checked and the value
                // really is an EventEffect. Otherwise, including a null SelectedValue, the result
                // stays None.
                if (this.cbxAction.Checked)
                {
                    var selectValue = this.cmbAction.SelectedValue;
                    if (selectValue is Cytaria.Contents.Database.EventEffect)
                    {
                        var value = (Cytaria.Contents.Database.EventEffect)selectValue;
                        effect = value;
                    }
                }

                return effect;
            }
        }

        /// <summary>
        /// 初始化 UI
        /// </summary>
        public void InitializeInfo()
        {
            // Resets to the fixed defaults: no fade, the first fade color item, 30 seconds, no end
            // action and the first action item.
            this.cbxFadeOut.Checked = false;
            this.cmbFadeOut.SelectedIndex = 0;
            this.tbxFadeTime.TextBox.Text = DEFAULT_DURATION.ToString();

            this.cbxAction.Checked = false;
            this.cmbAction.SelectedIndex = 0;
        }

        /// <summary>
        /// 更新 UI
        /// </summary>
        /// <param name="dbevent"></param>
        public void UpdateInfo(Cytaria.Contents.Database.Event dbevent)
        {
            // An existing event loads its own stored settings. A null event means a new event is
            // being composed, so the configured template values are shown instead.
            if (dbevent != null)
            {
                var playlist = dbevent.PlaylistHelper;
                var material = dbevent.Material;

                // Returning here leaves every control, including its enabled state, as it was from
                // the previous call.
                if (playlist == null || material == null)
                {
                    return;
                }

                var isLocked = playlist.Locked;
                // isSync is true when any player is in synchronized playout. isOnAir is true when
                // one of those players is currently playing this event's playlist.
                var isSync = this.uiManager.SyncPlayout.Any();
                var isOnAir = this.uiManager.SyncPlayout.Where(p => this.uiManager.GetPlayer(p)?.Status?.CurrentMaterial == playlist).Any();
                // Only clips can be edited, and only when the playlist is unlocked and it is not
                // on air during sync playout.
                var isClip = material is Cytaria.Contents.Database.Clip;

                // Fade out
                this.cbxFadeOut.Enabled = isClip && !isLocked && !(isSync && isOnAir);
                this.cbxAction.Enabled = isClip && !isLocked && !(isSync && isOnAir);
                var fadeOut = dbevent.FadeOut();
                if (fadeOut != null)
                {
                    // Maps the stored color back onto the check box and combo index, the reverse
                    // of the FadeColor getter. Unrecognized colors are shown as no fade.
                    switch (fadeOut.Color)
                    {
                        case Cytaria.Contents.Database.EventFadeColor.None:
                            this.cbxFadeOut.Checked = false;
                            this.cmbFadeOut.SelectedIndex = 0;
                            break;
                        case Cytaria.Contents.Database.EventFadeColor.Black:
                            this.cbxFadeOut.Checked = true;
                            this.cmbFadeOut.SelectedIndex = 0;
                            break;
                        case Cytaria.Contents.Database.EventFadeColor.White:
                            this.cbxFadeOut.Checked = true;
                            this.cmbFadeOut.SelectedIndex = 1;
                            break;
                        default:
                            this.cbxFadeOut.Checked = false;
                            this.cmbFadeOut.SelectedIndex = 0;
                            break;
                    }

                    var fadeTime = fadeOut.Duration;
                    // A negative stored duration shows 30, 0 shows 1, and 450 shows 300. Values
                    // from 1 to 300 are shown unchanged.
                    if (fadeTime < 0)
                    {
                        fadeTime = DEFAULT_DURATION;
                    }
                    else
                    {
                        if (fadeTime < MIN_DURATION)
                        {
                            fadeTime = 1;
                        }
                        else if (fadeTime > MAX_DURATION)
                        {
                            fadeTime = MAX_DURATION;
                        }
                    }
                    this.tbxFadeTime.TextBox.Text = fadeTime.ToString();
                }
                else
                {
                    this.cbxFadeOut.Checked = false;
                    this.cmbFadeOut.SelectedIndex = 0;
                    this.tbxFadeTime.TextBox.Text = DEFAULT_DURATION.ToString();
                }

                // 播放完指定檔案後的後續動作
                var endEffect = dbevent.EndEffect();
                // An Unknown end effect counts as no action, just like None.
                this.cbxAction.Checked = endEffect != Cytaria.Contents.Database.EventEffect.None && endEffect != Cytaria.Contents.Database.EventEffect.Unknown;
                if (this.cbxAction.Checked)
                {
                    this.cmbAction.SelectedValue = endEffect;
                }
                else
                {
                    this.cmbAction.SelectedIndex = 0;
                }

                // Controller cannot control adjustment of alpha blending on any alpha blending mode except none.
                this.lblEndEffectAlphaModeMessage.Visible = (Cytaria.UI.Graphics.Workstation.AfxGetApp.Player.GetAlphaMode(this.Channel) != UI.AlphaMode.Off);
            }
            else
            {
                // Compose (be ready for streaming)

                this.cbxFadeOut.Enabled = true;
                // Template values are compared case-insensitively. Anything other than "On" leaves
                // fade off, and anything other than "White" selects Black.
                this.cbxFadeOut.Checked = string.Equals(FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadeout_Mode), "On", StringComparison.CurrentCultureIgnoreCase);
                this.cmbFadeOut.SelectedIndex = string.Equals(FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadeout_Color), "White", StringComparison.CurrentCultureIgnoreCase) ? 1 : 0;
                var durationValue = FrontPanelConfigHelper.GetValue(FrontPanelConfigHelper.ConfigKey.Playlist_EventTemplate_Fadeout_Duration);
                var duration = DEFAULT_DURATION;
                // A template duration that parses is clamped before it is shown, so "600" shows
                // 300 and "0" shows 1.
                if (int.TryParse(durationValue, out duration))
                {
                    if (duration < MIN_DURATION)
                    {
                        duration = MIN_DURATION;
                    }
                    else if (duration > MAX_DURATION)
                    {
                        duration = MAX_DURATION;
                    }
                }
                this.tbxFadeTime.TextBox.Text = duration.ToString();

                // The template action comes from configuration as a config enum. Config2Database
                // converts it into the database value that the action combo items hold.
                var endAction = Graphics.Workstation.AfxGetApp.Config.GetPlaylistEventTemplateEndAction();
                this.cbxAction.Enabled = true;
                this.cbxAction.Checked = (endAction != Third.Config.EventEndAction.None);
                if (this.cbxAction.Checked)
                {
                    this.cmbAction.SelectedValue = EventEndActionHelper.Config2Database(endAction);
                }
                else
                {
                    this.cmbAction.SelectedIndex = 0;
                }

                // Controller cannot control adjustment of alpha blending on any alpha blending mode except none.
                this.lblEndEffectAlphaModeMessage.Visible = false;
            }

            // These run after both branches have set Checked and Enabled, because the dependent
            // controls follow both flags.
            this.UpdateFadeEnabledSettings();
            this.UpdateActionEnabledSettings();
        }

        #endregion

        #region Private Method

        /// <summary>
        /// 更新顯色淡出的啟用設定
        /// </summary>
        private void UpdateFadeEnabledSettings()
        {
            // All four fade detail controls are enabled only when the fade check box is both
            // checked and enabled. A locked clip with fade-out stored therefore shows its settings
            // greyed out.
            this.cmbFadeOut.Enabled = this.lblFadeTimeTitle.Enabled = this.tbxFadeTime.Enabled = this.lblFadeTimeUnit.Enabled = this.cbxFadeOut.Checked && this.cbxFadeOut.Enabled;
        }

        /// <summary>
        /// 更新播出結束後的效果的啟用設定
        /// </summary>
        private void UpdateActionEnabledSettings()
        {
            // Like the fade controls, the action list is usable only when its check box is both
            // checked and enabled.
            this.cmbAction.Enabled = this.cbxAction.Checked && this.cbxAction.Enabled;
        }

        /// <summary>
        /// Wired up in InitializeComponent. The dependent controls are refreshed before listeners
        /// are notified, so handlers see a consistent enabled state.
        /// </summary>
        private void cbxFadeOut_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateFadeEnabledSettings();
            this.OnFadeOutSettingChanged();
        }

        private void cmbFadeOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnFadeOutSettingChanged();
        }

        private void cbxAction_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateActionEnabledSettings();
            this.OnActionSettingChanged();
        }

        private void cmbAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnActionSettingChanged();
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// 顯色淡出設定，值有更異於事件播出設定時的事件
        /// </summary>
        public event EventHandler FadeOutSettingChanged;

        private void OnFadeOutSettingChanged()
        {
            // Passes null as the event arguments, so subscribers must not rely on e. Having no
            // subscribers is allowed.
            this.FadeOutSettingChanged?.Invoke(this, null);
        }

        /// <summary>
        /// 播出結束效果設定，值有更異於事件播出設定時的事件
        /// </summary>
        public event EventHandler ActionSettingChanged;

        private void OnActionSettingChanged()
        {
            this.ActionSettingChanged?.Invoke(this, null);
        }

        #endregion

        private void tbxFadeTime_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelEventPropertyEndEffectForm::tbxFadeTime_Click()");

            // The OK handler is attached only while this blocking keypad call runs and is removed
            // afterwards, so the shared keypad reaches this form only when it was opened from
            // here.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += this.tbxFadeTime_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.tbxFadeTime.TextBox.Text) == System.Windows.Forms.DialogResult.OK)
            {
                // Listeners are notified only when the keypad closes with OK. By then the OK
                // handler has already written the clamped text.
                this.OnFadeOutSettingChanged();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= this.tbxFadeTime_Keypad_OkButtonClicked;
        }

        /// <summary>
        /// Parses the keypad text. On failure it shows the invalid-input message and sets Cancel on
        /// the arguments without touching the box. Otherwise it clamps, so "0" becomes 1 and "999"
        /// becomes 300.
        /// </summary>
        private void tbxFadeTime_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelEventPropertyEndEffectForm::tbxFadeTime_Keypad_OkButtonClicked()");

            var time = DEFAULT_DURATION;
            var result = true;
            try
            {
                time = int.Parse(e.Text);
            }
            catch
            {
                result = false;
            }

            if (!result)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(this.strErrorInvalidInputValue, MessageBoxButtons.OK);
                // Cancel is set so the keypad can tell that the input was rejected. The fade time
                // text keeps its previous value.
                e.Cancel = true;
                return;
            }

            // 檢查值區間及限制
            if (time < MIN_DURATION)
            {
                time = MIN_DURATION;
            }
            else if (time > MAX_DURATION)
            {
                time = MAX_DURATION;
            }

            this.tbxFadeTime.TextBox.Text = time.ToString();
        }

        /// <summary>
        /// Hands focus over to the fade check box, so the read-only box never keeps the caret.
        /// Keypad entry happens through the Click handler instead.
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            this.cbxFadeOut.Focus();
        }

        #region Designer

        private IContainer components = null;

        private ObmeZo.CynodorLabelCtrl lblFadeTimeUnit;

        private ObmeZo.CynodorTextBoxWrapCtrl tbxFadeTime;

        private ObmeZo.CynodorLabelCtrl lblFadeTimeTitle;

        private ObmeZo.CynodorComboBoxCtrl cmbFadeOut;

        private ObmeZo.CynodorCheckboxCtrl cbxFadeOut;

        private ObmeZo.CynodorComboBoxCtrl cmbAction;

        private ObmeZo.CynodorCheckboxCtrl cbxAction;

        private ObmeZo.CynodorLabelCtrl lblEndEffectAlphaModeMessage;

        /// <summary>
        /// Releases the designer components container when disposing, then lets the base form
        /// dispose its controls.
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
        /// Builds and positions the controls and wires the check box and combo change handlers. The
        /// captions set here are replaced at runtime by InitializeText, and the alpha-mode message
        /// text is replaced there too.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFadeTimeUnit = new ObmeZo.CynodorLabelCtrl();
            this.tbxFadeTime = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.lblFadeTimeTitle = new ObmeZo.CynodorLabelCtrl();
            this.cmbFadeOut = new ObmeZo.CynodorComboBoxCtrl();
            this.cbxFadeOut = new ObmeZo.CynodorCheckboxCtrl();
            this.cmbAction = new ObmeZo.CynodorComboBoxCtrl();
            this.cbxAction = new ObmeZo.CynodorCheckboxCtrl();
            this.lblEndEffectAlphaModeMessage = new ObmeZo.CynodorLabelCtrl();
            this.SuspendLayout();
            // 
            // lblFadeTimeUnit
            // 
            this.lblFadeTimeUnit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblFadeTimeUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblFadeTimeUnit.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lblFadeTimeUnit.Location = new System.Drawing.Point(252, 80);
            this.lblFadeTimeUnit.Name = "lblFadeTimeUnit";
            this.lblFadeTimeUnit.Size = new System.Drawing.Size(186, 24);
            this.lblFadeTimeUnit.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblFadeTimeUnit.TabIndex = 9;
            this.lblFadeTimeUnit.Text = "sec (1.0 - 5.0)";
            this.lblFadeTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxFadeTime
            // 
            this.tbxFadeTime.Location = new System.Drawing.Point(186, 80);
            this.tbxFadeTime.Name = "tbxFadeTime";
            this.tbxFadeTime.Padding = new Padding(4);
            this.tbxFadeTime.Size = new System.Drawing.Size(60, 24);
            this.tbxFadeTime.SkinGetMode = default(ObmeZo.SkinGetType);
            this.tbxFadeTime.TabIndex = 8;
            // 
            // lblFadeTimeTitle
            // 
            this.lblFadeTimeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFadeTimeTitle.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lblFadeTimeTitle.Location = new System.Drawing.Point(10, 80);
            this.lblFadeTimeTitle.Name = "lblFadeTimeTitle";
            this.lblFadeTimeTitle.Size = new System.Drawing.Size(170, 24);
            this.lblFadeTimeTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblFadeTimeTitle.TabIndex = 7;
            this.lblFadeTimeTitle.Text = "Fade Time";
            this.lblFadeTimeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFadeOut
            // 
            this.cmbFadeOut.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbFadeOut.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbFadeOut.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbFadeOut.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFadeOut.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbFadeOut.FormattingEnabled = true;
            this.cmbFadeOut.ItemHeight = 24;
            this.cmbFadeOut.Location = new System.Drawing.Point(30, 40);
            this.cmbFadeOut.Name = "cmbFadeOut";
            this.cmbFadeOut.Size = new System.Drawing.Size(408, 30);
            this.cmbFadeOut.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbFadeOut.TabIndex = 6;
            this.cmbFadeOut.SelectedIndexChanged += new EventHandler(this.cmbFadeOut_SelectedIndexChanged);
            // 
            // cbxFadeOut
            // 
            this.cbxFadeOut.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbxFadeOut.BackColor = System.Drawing.Color.Transparent;
            this.cbxFadeOut.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cbxFadeOut.Location = new System.Drawing.Point(10, 10);
            this.cbxFadeOut.Name = "cbxFadeOut";
            this.cbxFadeOut.Size = new System.Drawing.Size(428, 24);
            this.cbxFadeOut.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxFadeOut.TabIndex = 5;
            this.cbxFadeOut.Text = "Fade Out";
            this.cbxFadeOut.UseVisualStyleBackColor = true;
            this.cbxFadeOut.CheckedChanged += new EventHandler(this.cbxFadeOut_CheckedChanged);
            // 
            // cmbAction
            // 
            this.cmbAction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbAction.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.cmbAction.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbAction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAction.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.ItemHeight = 24;
            this.cmbAction.Location = new System.Drawing.Point(30, 160);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(408, 30);
            this.cmbAction.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cmbAction.TabIndex = 11;
            this.cmbAction.SelectedIndexChanged += new EventHandler(this.cmbAction_SelectedIndexChanged);
            // 
            // cbxAction
            // 
            this.cbxAction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbxAction.BackColor = System.Drawing.Color.Transparent;
            this.cbxAction.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.cbxAction.Location = new System.Drawing.Point(10, 130);
            this.cbxAction.Name = "cbxAction";
            this.cbxAction.Size = new System.Drawing.Size(428, 24);
            this.cbxAction.SkinGetMode = default(ObmeZo.SkinGetType);
            this.cbxAction.TabIndex = 10;
            this.cbxAction.Text = "Action";
            this.cbxAction.UseVisualStyleBackColor = true;
            this.cbxAction.CheckedChanged += new EventHandler(this.cbxAction_CheckedChanged);
            // 
            // lblEndEffectAlphaModeMessage
            // 
            this.lblEndEffectAlphaModeMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblEndEffectAlphaModeMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblEndEffectAlphaModeMessage.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lblEndEffectAlphaModeMessage.Location = new System.Drawing.Point(10, 200);
            this.lblEndEffectAlphaModeMessage.Name = "lbEndEffectAlphaModeMessage";
            this.lblEndEffectAlphaModeMessage.Size = new System.Drawing.Size(430, 40);
            this.lblEndEffectAlphaModeMessage.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lblEndEffectAlphaModeMessage.TabIndex = 12;
            this.lblEndEffectAlphaModeMessage.Text = "cynodorLabelCtrl1";
            // 
            // FrontPanelEventPropertyEndEffectForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.ClientSize = new System.Drawing.Size(450, 300);
            this.Controls.Add(this.lblEndEffectAlphaModeMessage);
            this.Controls.Add(this.cmbAction);
            this.Controls.Add(this.cbxAction);
            this.Controls.Add(this.lblFadeTimeUnit);
            this.Controls.Add(this.tbxFadeTime);
            this.Controls.Add(this.lblFadeTimeTitle);
            this.Controls.Add(this.cmbFadeOut);
            this.Controls.Add(this.cbxFadeOut);
            this.Name = "FrontPanelEventPropertyEndEffectForm";
            this.Text = "FrontPanelEventPropertyEndEffectForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

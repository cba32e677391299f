/*
 * A popup form that edits one channel's timecode chase settings: the free-wheel mode, the offset
 * mode and frame count, the relock tolerance mode and frame count, and a relock-on-remote
 * checkbox. The constructor fills the combo lists from the settings object it is given. OnLoad
 * reloads that object's stored configuration into the controls and then resets the modified state.
 * Every later edit goes through a change handler into ModifiedFlagOn, which re-applies the enable
 * rules and turns Apply on. Frame counts come only from the shared on-screen keypad, and OK or
 * Apply write all controls back into the same object before calling SaveConfig.
 */
namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using static Third.Common.Logger;

    /// <summary>
    /// One instance edits the single settings object handed to its constructor; the form keeps no
    /// edit buffer of its own, so pending edits exist only in the control states until
    /// SaveDataFromForm copies them back.
    /// </summary>
    public class FrontPanelPlayTCChaseSettingPopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// Read in the constructor and in LoadDataToForm, written in SaveDataFromForm, and
        /// consulted by both keypad handlers for their clamping limits; it is never reassigned
        /// after construction.
        /// </summary>
        private readonly TimecodeChaseInfo timecodeChaseInfo;
        private System.ComponentModel.IContainer components;
        private FrontPanelCtrl.FpImageButtonCtrl btnApply;
        private FrontPanelCtrl.FpImageButtonCtrl btnCancel;
        private FrontPanelCtrl.FpImageButtonCtrl btnOk;
        private ObmeZo.CynodorGroupBoxCtrl groupTCChase;
        private ObmeZo.CynodorComboBoxCtrl comboOffset;
        private ObmeZo.CynodorLabelCtrl labelOffsetTitle;
        private ObmeZo.CynodorLabelCtrl labelFreeWheelTitle;
        private ObmeZo.CynodorComboBoxCtrl comboFreeWheel;
        private ObmeZo.CynodorLabelCtrl labelChannelTitle;
        private ObmeZo.CynodorLabelCtrl labelOffsetFrameUnit;
        private ObmeZo.CynodorTextBoxWrapCtrl textOffsetFrames;
        private ObmeZo.CynodorLabelCtrl labelChannel;
        private ObmeZo.CynodorLabelCtrl labelRelockToleranceUnit;
        private ObmeZo.CynodorTextBoxWrapCtrl textRelockToleranceFrames;
        private ObmeZo.CynodorComboBoxCtrl comboRelockTolerance;
        private ObmeZo.CynodorLabelCtrl labelRelockToleranceTitle;
        private ObmeZo.CynodorCheckboxCtrl cbRelockMode;

        #region constructor
        /// <summary>
        /// class constructor.
        /// </summary>
        public FrontPanelPlayTCChaseSettingPopupForm(TimecodeChaseInfo info)
        {
            this.timecodeChaseInfo = info;

            //
            // For the Windows Forms designer
            //
            this.InitializeComponent();

            //
            // Init ...
            //
            this.InitializeFont();
            this.InitializeText();
            // Replaces the FrontPanel skin mode set in InitializeComponent, so the group box takes
            // the popup skin.
            this.groupTCChase.SkinGetMode = ObmeZo.SkinGetType.FrontPanelPopup;

            // Replaces the "Px" placeholder set in InitializeComponent with the channel name from
            // the settings object.
            this.labelChannel.Text = this.timecodeChaseInfo.Channel;
            // The settings object fills the free-wheel combo itself, which is why that combo is
            // later read through SelectedValue rather than SelectedItem.
            this.timecodeChaseInfo.SetComboFreeWheelMode(this.comboFreeWheel);

            // Clearing first makes the list hold exactly OffsetModeList. SaveDataFromForm casts
            // SelectedItem to string, so the entries are expected to be strings. No item is
            // selected yet; LoadDataToForm picks one at load time.
            this.comboOffset.Items.Clear();
            this.comboOffset.Items.AddRange(this.timecodeChaseInfo.OffsetModeList);
            // Read-only so the on-screen keypad is the only way to enter a number, and every value
            // passes through the clamping in its OK handler.
            this.textOffsetFrames.TextBox.ReadOnly = true;
            // The handler is attached to the inner TextBox of the wrapper control, because the
            // wrapper's Click is not what the user touches.
            this.textOffsetFrames.TextBox.Click += this.textOffsetFramesTextBox_Click;

            // The relock tolerance list follows the same pattern as the offset list, so its index
            // 0 also takes part in the enable rule in UpdateEnableCtrls.
            this.comboRelockTolerance.Items.Clear();
            this.comboRelockTolerance.Items.AddRange(this.timecodeChaseInfo.RelockTolerance.ModeList);
            this.textRelockToleranceFrames.TextBox.ReadOnly = true;
            this.textRelockToleranceFrames.TextBox.Click += this.textRelockToleranceFramesTextBox_Click;
        }
        #endregion

        #region internal method
        /// <summary>
        /// Initialize font.
        /// </summary>
        private void InitializeFont()
        {
            // Must run after InitializeComponent, which creates these controls; the fonts assigned
            // here replace those set by the designer.
            this.btnOk.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_OkButtonFont;
            this.btnCancel.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_CancelButtonFont;
            this.btnApply.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_ApplyButtonFont;

            this.labelChannelTitle.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_labelChannelTitle;
            this.labelChannel.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_labelChannel;

            this.groupTCChase.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_groupTCChase;
            this.labelFreeWheelTitle.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_labelFreeWheelTitle;
            this.comboFreeWheel.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_comboFreeWheel;
            this.labelOffsetTitle.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_labelOffsetTitle;
            this.comboOffset.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_comboOffset;
            this.textOffsetFrames.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_textOffsetFrames;
            this.labelOffsetFrameUnit.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_labelOffsetFrameUnit;
            this.labelRelockToleranceTitle.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_labelRelockToleranceTitle;
            this.comboRelockTolerance.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_comboRelockTolerance;
            this.textRelockToleranceFrames.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_textRelockToleranceFrames;
            this.labelRelockToleranceUnit.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_labelRelockToleranceUnit;
            this.cbRelockMode.Font = FrontPanelFontManager.FrontPanelPlayTCChaseSettingPopupForm_cbRelockMode;
        }

        /// <summary>
        /// Initialize text.
        /// </summary>
        private void InitializeText()
        {
            // Localized resource strings replace the English defaults written in
            // InitializeComponent.
            this.btnOk.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            this.btnCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            this.btnApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;

            // Only the channel title is passed through AddLabelChar; the TC chase resource strings
            // are used exactly as stored.
            this.labelChannelTitle.Text = UI.GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Channel);
            this.groupTCChase.Text = Cytaria.Resource.Workstation.Resources.Str_Config_TCChase_groupTCChase;
            this.labelFreeWheelTitle.Text = Cytaria.Resource.Workstation.Resources.Str_Config_TCChase_labelFreeWheelTitle;
            this.labelOffsetTitle.Text = Cytaria.Resource.Workstation.Resources.Str_Config_TCChase_labelOffsetTitle;
            this.labelOffsetFrameUnit.Text = Cytaria.Resource.Workstation.Resources.Str_Config_TCChase_labelOffsetFrameUnit;
            this.labelRelockToleranceTitle.Text = Cytaria.Resource.Workstation.Resources.Str_Config_TCChase_labelRelockToleranceTitle;
            this.labelRelockToleranceUnit.Text = Cytaria.Resource.Workstation.Resources.Str_Config_TCChase_labelRelockToleranceUnit;
            this.cbRelockMode.Text = Cytaria.Resource.Workstation.Resources.Str_Config_TCChase_cbRelockMode;
        }

        /// <summary>
        /// Called only from OnLoad, so the controls are refreshed from storage every time the form
        /// is loaded, not once per construction.
        /// </summary>
        private void LoadDataToForm()
        {
            // Reloads stored settings, so values applied earlier and the current configuration are
            // what the form shows when it opens.
            this.timecodeChaseInfo.LoadConfig();

            // Setting SelectedValue, SelectedItem and Checked here raises the change handlers,
            // which call ModifiedFlagOn; OnLoad calls ModifiedFlagOff afterwards to undo that.
            this.comboFreeWheel.SelectedValue = this.timecodeChaseInfo.FreewheelMode;
            this.comboOffset.SelectedItem = this.timecodeChaseInfo.OffsetMode;
            // Writing Text raises no handler in this form, because no TextChanged event is
            // subscribed, so only the combo and checkbox assignments mark the form modified.
            this.textOffsetFrames.TextBox.Text = this.timecodeChaseInfo.OffsetFrame.ToString();
            this.comboRelockTolerance.SelectedItem = this.timecodeChaseInfo.RelockTolerance.Mode;
            this.textRelockToleranceFrames.TextBox.Text = this.timecodeChaseInfo.RelockTolerance.Frames.ToString();
            this.cbRelockMode.Checked = this.timecodeChaseInfo.IsEnabledRelockMode;

            // Called directly because a change event may not fire, for example when the loaded
            // selection matches the current one; this keeps the enabled state tied to the loaded
            // modes.
            this.UpdateEnableCtrls();
        }

        /// <summary>
        /// Shared by OK and Apply. It copies every control into the settings object and then
        /// persists it, so the two buttons save identically.
        /// </summary>
        private void SaveDataFromForm()
        {
            // The free-wheel combo is read by SelectedValue while the other combos use
            // SelectedItem, matching how each one is filled in the constructor.
            this.timecodeChaseInfo.FreewheelMode = (string)this.comboFreeWheel.SelectedValue;
            // If no offset item is selected, SelectedItem is null and the cast stores null rather
            // than throwing.
            this.timecodeChaseInfo.OffsetMode = (string)this.comboOffset.SelectedItem;
            // The text boxes are read-only and written only by the keypad handlers after parsing
            // and clamping, so this conversion receives digits as long as the loaded values were
            // valid.
            this.timecodeChaseInfo.OffsetFrame = Convert.ToInt32(this.textOffsetFrames.TextBox.Text);
            this.timecodeChaseInfo.RelockTolerance.Mode = (string)this.comboRelockTolerance.SelectedItem;
            this.timecodeChaseInfo.RelockTolerance.Frames = Convert.ToInt32(this.textRelockToleranceFrames.TextBox.Text);
            this.timecodeChaseInfo.IsEnabledRelockMode = this.cbRelockMode.Checked;
            // Stores every field at once, including ones the user did not change.
            this.timecodeChaseInfo.SaveConfig();
        }

        /// <summary>
        /// SelectedIndex is -1 while nothing is selected, which also counts as not 0, so the frame
        /// boxes are enabled until a selection exists.
        /// </summary>
        private void UpdateEnableCtrls()
        {
            // Index 0 of each mode list is taken to be the mode that needs no frame count, so the
            // frame box and its unit label are greyed out while it is selected.
            this.textOffsetFrames.Enabled = (this.comboOffset.SelectedIndex != 0);
            // The unit label always follows its text box, so the two are never shown in different
            // enabled states.
            this.labelOffsetFrameUnit.Enabled = this.textOffsetFrames.Enabled;
            this.textRelockToleranceFrames.Enabled = (this.comboRelockTolerance.SelectedIndex != 0);
            this.labelRelockToleranceUnit.Enabled = this.textRelockToleranceFrames.Enabled;
            // The relock-on-remote option is tied to the tolerance frame box and is usable only
            // when a tolerance mode other than the first is selected.
            this.cbRelockMode.Enabled = this.textRelockToleranceFrames.Enabled;
        }

        /// <summary>
        /// Re-evaluates which controls are enabled first, because a mode combo change is one of the
        /// things that leads here.
        /// </summary>
        private void ModifiedFlagOn()
        {
            this.UpdateEnableCtrls();
            this.btnOk.Enabled = true;
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// OK stays enabled even with nothing changed, so the dialog can always be closed with it;
        /// only Apply tracks unsaved edits.
        /// </summary>
        private void ModifiedFlagOff()
        {
            this.btnOk.Enabled = true;
            this.btnApply.Enabled = false;
        }
        #endregion

        #region internal override method
        /// <summary>
        /// フォームが初めて表示される前に発生します.
        /// </summary>
        /// <param name="e">Event Args.</param>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event first, so any Load subscribers run before the
            // stored values are placed in the controls.
            base.OnLoad(e);
            this.LoadDataToForm();
            // Must run after LoadDataToForm, so that loading the values does not leave Apply
            // enabled as if the user had edited something.
            this.ModifiedFlagOff();
        }
        #endregion

        #region internal eventHandler
        /// <summary>
        /// OK saves even when nothing was edited, because ModifiedFlagOff leaves it enabled, and
        /// then closes the form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelPlayTCChaseSettingPopupForm::btnOk_Click()");
            this.SaveDataFromForm();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Entry is logged, as in every button and keypad handler here, through the Operation
            // logger.
            Operation.Info("FrontPanelPlayTCChaseSettingPopupForm::btnCancel_Click()");
            // Closes without saving. Edits already kept with Apply stay stored.
            this.Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelPlayTCChaseSettingPopupForm::btnApply_Click()");
            // Saves without closing, so the user can keep editing after the stored settings are
            // updated.
            this.SaveDataFromForm();
            // After saving, the form matches the stored settings, so Apply is disabled until the
            // next edit.
            this.ModifiedFlagOff();
        }

        private void comboFreeWheel_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// Besides marking the form modified, ModifiedFlagOn reruns UpdateEnableCtrls, so choosing
        /// index 0 immediately greys out the offset frame box and its unit label.
        /// </summary>
        private void comboOffset_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// Changing the tolerance mode also enables or disables the relock checkbox through
        /// UpdateEnableCtrls.
        /// </summary>
        private void comboRelockTolerance_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        private void textOffsetFramesTextBox_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelPlayTCChaseSettingPopupForm::textOffsetFramesTextBox_Click()");
            // Subscribe only for this keypad session and unsubscribe right after, so a later
            // keypad use for another field never calls this handler; this relies on
            // ShowNumericMode returning only when the keypad closes.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += this.textOffsetFrames_Keypad_OkButtonClicked;
            // The box's current text is passed as the keypad's starting value, so confirming
            // without typing returns the same number and leaves Apply untouched.
            FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.textOffsetFrames.TextBox.Text);
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= this.textOffsetFrames_Keypad_OkButtonClicked;
        }

        /// <summary>
        /// Runs inside ShowNumericMode while the keypad is open. It rejects text that is not a
        /// number and clamps numbers into [OffsetFrameMin, OffsetFrameMax] before writing them to
        /// the box.
        /// </summary>
        private void textOffsetFrames_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelPlayTCChaseSettingPopupForm::textOffsetFrames_Keypad_OkButtonClicked");
            int value = 0;
            // A non-numeric entry sets e.Cancel and leaves the box unchanged; the keypad is
            // expected to stay open for another try.
            if (!int.TryParse(e.Text, out value))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            // Out-of-range input is clamped rather than rejected, so with a maximum of 30 an entry
            // of 45 is stored as 30. The maximum is checked first, so if the limits ever crossed,
            // the minimum would win.
            if (value > this.timecodeChaseInfo.OffsetFrameMax)
            {
                value = this.timecodeChaseInfo.OffsetFrameMax;
            }
            // int.TryParse accepts a leading sign and surrounding spaces, so with a minimum of 0
            // an entry of " -5" parses to -5 and is stored as 0.
            if (value < this.timecodeChaseInfo.OffsetFrameMin)
            {
                value = this.timecodeChaseInfo.OffsetFrameMin;
            }

            var textValue = value.ToString();
            // Only a real change marks the form as modified, so confirming the same number, or one
            // that clamps to the current value, leaves Apply disabled.
            if (this.textOffsetFrames.TextBox.Text != textValue)
            {
                // Assigning the text raises no handler here, so ModifiedFlagOn has to be called
                // explicitly to enable Apply and rerun the enable rules.
                this.textOffsetFrames.TextBox.Text = textValue;
                this.ModifiedFlagOn();
            }
        }

        private void textRelockToleranceFramesTextBox_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelPlayTCChaseSettingPopupForm::textRelockToleranceFramesTextBox_Click()");
            try
            {
                // The handler is attached only while the keypad is shown for this field, so an OK
                // press from another caller never writes into the relock tolerance box.
                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += this.textRelockToleranceFrames_Keypad_OkButtonClicked;
                // ShowNumericMode receives the current tolerance text as its starting value, just
                // as the offset box does.
                FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.textRelockToleranceFrames.TextBox.Text);
            }
            finally
            {
                // Detach in finally so the subscription is removed even if showing the keypad
                // throws.
                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= this.textRelockToleranceFrames_Keypad_OkButtonClicked;
            }
        }

        /// <summary>
        /// This mirrors the offset keypad handler, using RelockTolerance.Range as the bounds
        /// instead of the offset limits.
        /// </summary>
        private void textRelockToleranceFrames_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelPlayTCChaseSettingPopupForm::textRelockToleranceFrames_Keypad_OkButtonClicked");
            int value = 0;
            // Non-numeric input is rejected the same way as for the offset: a message popup is
            // shown, e.Cancel is set and the text box is left unchanged.
            if (!int.TryParse(e.Text, out value))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            // Same clamping as the offset box, bounded by the relock tolerance range instead: with
            // an upper bound of 10, an entry of 99 becomes 10.
            if (value > this.timecodeChaseInfo.RelockTolerance.Range.Upper)
            {
                value = this.timecodeChaseInfo.RelockTolerance.Range.Upper;
            }
            // The lower bound is checked last, so with a lower bound of 1 an entry of 0 is stored
            // as 1.
            if (value < this.timecodeChaseInfo.RelockTolerance.Range.Lower)
            {
                value = this.timecodeChaseInfo.RelockTolerance.Range.Lower;
            }

            var textValue = value.ToString();
            // Marks the form modified only when the stored text actually changes.
            if (this.textRelockToleranceFrames.TextBox.Text != textValue)
            {
                // Like the offset box, the value is written only when it differs, so re-entering
                // the current tolerance leaves Apply disabled.
                this.textRelockToleranceFrames.TextBox.Text = textValue;
                this.ModifiedFlagOn();
            }
        }

        /// <summary>
        /// This also fires when LoadDataToForm sets Checked; OnLoad's later ModifiedFlagOff call
        /// undoes that spurious modification.
        /// </summary>
        private void cbRelockMode_CheckedChanged(object sender, EventArgs e)
        {
            this.ModifiedFlagOn();
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; the child controls created in
            // InitializeComponent are in the form's Controls collection and are disposed by
            // base.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnApply = new FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new FrontPanelCtrl.FpImageButtonCtrl();
            this.groupTCChase = new ObmeZo.CynodorGroupBoxCtrl();
            this.cbRelockMode = new ObmeZo.CynodorCheckboxCtrl();
            this.labelRelockToleranceUnit = new ObmeZo.CynodorLabelCtrl();
            this.textRelockToleranceFrames = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.comboRelockTolerance = new ObmeZo.CynodorComboBoxCtrl();
            this.labelRelockToleranceTitle = new ObmeZo.CynodorLabelCtrl();
            this.labelOffsetFrameUnit = new ObmeZo.CynodorLabelCtrl();
            this.textOffsetFrames = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.comboOffset = new ObmeZo.CynodorComboBoxCtrl();
            this.labelOffsetTitle = new ObmeZo.CynodorLabelCtrl();
            this.labelFreeWheelTitle = new ObmeZo.CynodorLabelCtrl();
            this.comboFreeWheel = new ObmeZo.CynodorComboBoxCtrl();
            this.labelChannelTitle = new ObmeZo.CynodorLabelCtrl();
            this.labelChannel = new ObmeZo.CynodorLabelCtrl();
            this.groupTCChase.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.AutoResize = false;
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnApply.ButtonImageCount = 2;
            this.btnApply.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnApply.DisabledButtonImageIndex = 0;
            this.btnApply.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnApply.FixedImageEdgeBottom = 11;
            this.btnApply.FixedImageEdgeLeft = 7;
            this.btnApply.FixedImageEdgeRight = 7;
            this.btnApply.FixedImageEdgeTop = 8;
            this.btnApply.Location = new System.Drawing.Point(490, 264);
            this.btnApply.Name = "btnApply";
            this.btnApply.NormalButtonImageIndex = 0;
            this.btnApply.PushedButtonImageIndex = 1;
            this.btnApply.Size = new System.Drawing.Size(82, 54);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.Texts = new string[] {
        "Apply"};
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(402, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(314, 264);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] {
        "OK"};
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupTCChase
            // 
            this.groupTCChase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupTCChase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(32)))), ((int)(((byte)(33)))));
            this.groupTCChase.Controls.Add(this.cbRelockMode);
            this.groupTCChase.Controls.Add(this.labelRelockToleranceUnit);
            this.groupTCChase.Controls.Add(this.textRelockToleranceFrames);
            this.groupTCChase.Controls.Add(this.comboRelockTolerance);
            this.groupTCChase.Controls.Add(this.labelRelockToleranceTitle);
            this.groupTCChase.Controls.Add(this.labelOffsetFrameUnit);
            this.groupTCChase.Controls.Add(this.textOffsetFrames);
            this.groupTCChase.Controls.Add(this.comboOffset);
            this.groupTCChase.Controls.Add(this.labelOffsetTitle);
            this.groupTCChase.Controls.Add(this.labelFreeWheelTitle);
            this.groupTCChase.Controls.Add(this.comboFreeWheel);
            this.groupTCChase.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupTCChase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.groupTCChase.Location = new System.Drawing.Point(8, 49);
            this.groupTCChase.Margin = new System.Windows.Forms.Padding(0);
            this.groupTCChase.Name = "groupTCChase";
            this.groupTCChase.Padding = new System.Windows.Forms.Padding(0);
            this.groupTCChase.Size = new System.Drawing.Size(564, 212);
            this.groupTCChase.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.groupTCChase.TabIndex = 2;
            this.groupTCChase.TabStop = false;
            this.groupTCChase.Text = "Timecode Chase";
            // 
            // cbRelockMode
            // 
            this.cbRelockMode.BackColor = System.Drawing.Color.Transparent;
            this.cbRelockMode.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRelockMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cbRelockMode.Location = new System.Drawing.Point(215, 150);
            this.cbRelockMode.Name = "cbRelockMode";
            this.cbRelockMode.Size = new System.Drawing.Size(346, 59);
            this.cbRelockMode.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.cbRelockMode.TabIndex = 10;
            this.cbRelockMode.Text = "Relock when turning the remote mode on.";
            this.cbRelockMode.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbRelockMode.UseVisualStyleBackColor = false;
            this.cbRelockMode.CheckedChanged += new System.EventHandler(this.cbRelockMode_CheckedChanged);
            // 
            // labelRelockToleranceUnit
            // 
            this.labelRelockToleranceUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelRelockToleranceUnit.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.labelRelockToleranceUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelRelockToleranceUnit.Location = new System.Drawing.Point(475, 122);
            this.labelRelockToleranceUnit.Name = "labelRelockToleranceUnit";
            this.labelRelockToleranceUnit.Size = new System.Drawing.Size(86, 24);
            this.labelRelockToleranceUnit.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.labelRelockToleranceUnit.TabIndex = 9;
            this.labelRelockToleranceUnit.Text = "フレーム";
            this.labelRelockToleranceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textRelockToleranceFrames
            // 
            this.textRelockToleranceFrames.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.textRelockToleranceFrames.Location = new System.Drawing.Point(409, 122);
            this.textRelockToleranceFrames.Name = "textRelockToleranceFrames";
            this.textRelockToleranceFrames.Padding = new System.Windows.Forms.Padding(4);
            this.textRelockToleranceFrames.Size = new System.Drawing.Size(60, 24);
            this.textRelockToleranceFrames.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.textRelockToleranceFrames.TabIndex = 8;
            // 
            // comboRelockTolerance
            // 
            this.comboRelockTolerance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.comboRelockTolerance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRelockTolerance.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboRelockTolerance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.comboRelockTolerance.FormattingEnabled = true;
            this.comboRelockTolerance.Location = new System.Drawing.Point(215, 122);
            this.comboRelockTolerance.Margin = new System.Windows.Forms.Padding(0);
            this.comboRelockTolerance.MaxDropDownItems = 20;
            this.comboRelockTolerance.Name = "comboRelockTolerance";
            this.comboRelockTolerance.Size = new System.Drawing.Size(180, 24);
            this.comboRelockTolerance.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.comboRelockTolerance.TabIndex = 7;
            this.comboRelockTolerance.SelectedIndexChanged += new System.EventHandler(this.comboRelockTolerance_SelectedIndexChanged);
            // 
            // labelRelockToleranceTitle
            // 
            this.labelRelockToleranceTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelRelockToleranceTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.labelRelockToleranceTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelRelockToleranceTitle.Location = new System.Drawing.Point(8, 125);
            this.labelRelockToleranceTitle.Name = "labelRelockToleranceTitle";
            this.labelRelockToleranceTitle.Size = new System.Drawing.Size(207, 21);
            this.labelRelockToleranceTitle.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.labelRelockToleranceTitle.TabIndex = 6;
            this.labelRelockToleranceTitle.Text = "Relock Tolerance :";
            // 
            // labelOffsetFrameUnit
            // 
            this.labelOffsetFrameUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelOffsetFrameUnit.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.labelOffsetFrameUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelOffsetFrameUnit.Location = new System.Drawing.Point(475, 87);
            this.labelOffsetFrameUnit.Name = "labelOffsetFrameUnit";
            this.labelOffsetFrameUnit.Size = new System.Drawing.Size(86, 24);
            this.labelOffsetFrameUnit.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.labelOffsetFrameUnit.TabIndex = 5;
            this.labelOffsetFrameUnit.Text = "フレーム";
            this.labelOffsetFrameUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textOffsetFrames
            // 
            this.textOffsetFrames.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.textOffsetFrames.Location = new System.Drawing.Point(409, 87);
            this.textOffsetFrames.Name = "textOffsetFrames";
            this.textOffsetFrames.Padding = new System.Windows.Forms.Padding(4);
            this.textOffsetFrames.Size = new System.Drawing.Size(60, 24);
            this.textOffsetFrames.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.textOffsetFrames.TabIndex = 4;
            // 
            // comboOffset
            // 
            this.comboOffset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.comboOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOffset.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboOffset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.comboOffset.FormattingEnabled = true;
            this.comboOffset.Location = new System.Drawing.Point(215, 87);
            this.comboOffset.Margin = new System.Windows.Forms.Padding(0);
            this.comboOffset.MaxDropDownItems = 20;
            this.comboOffset.Name = "comboOffset";
            this.comboOffset.Size = new System.Drawing.Size(180, 24);
            this.comboOffset.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.comboOffset.TabIndex = 3;
            this.comboOffset.SelectedIndexChanged += new System.EventHandler(this.comboOffset_SelectedIndexChanged);
            // 
            // labelOffsetTitle
            // 
            this.labelOffsetTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelOffsetTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.labelOffsetTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelOffsetTitle.Location = new System.Drawing.Point(8, 90);
            this.labelOffsetTitle.Name = "labelOffsetTitle";
            this.labelOffsetTitle.Size = new System.Drawing.Size(181, 21);
            this.labelOffsetTitle.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.labelOffsetTitle.TabIndex = 2;
            this.labelOffsetTitle.Text = "Offset :";
            // 
            // labelFreeWheelTitle
            // 
            this.labelFreeWheelTitle.AllowDrop = true;
            this.labelFreeWheelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelFreeWheelTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFreeWheelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelFreeWheelTitle.Location = new System.Drawing.Point(8, 26);
            this.labelFreeWheelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelFreeWheelTitle.Name = "labelFreeWheelTitle";
            this.labelFreeWheelTitle.Size = new System.Drawing.Size(596, 21);
            this.labelFreeWheelTitle.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.labelFreeWheelTitle.TabIndex = 0;
            this.labelFreeWheelTitle.Text = "Free Wheel :";
            // 
            // comboFreeWheel
            // 
            this.comboFreeWheel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.comboFreeWheel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFreeWheel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboFreeWheel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.comboFreeWheel.FormattingEnabled = true;
            this.comboFreeWheel.Location = new System.Drawing.Point(215, 51);
            this.comboFreeWheel.Margin = new System.Windows.Forms.Padding(0);
            this.comboFreeWheel.Name = "comboFreeWheel";
            this.comboFreeWheel.Size = new System.Drawing.Size(338, 24);
            this.comboFreeWheel.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.comboFreeWheel.TabIndex = 1;
            this.comboFreeWheel.SelectedIndexChanged += new System.EventHandler(this.comboFreeWheel_SelectedIndexChanged);
            // 
            // labelChannelTitle
            // 
            this.labelChannelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelChannelTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChannelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelChannelTitle.Location = new System.Drawing.Point(12, 19);
            this.labelChannelTitle.Name = "labelChannelTitle";
            this.labelChannelTitle.Size = new System.Drawing.Size(179, 20);
            this.labelChannelTitle.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.labelChannelTitle.TabIndex = 0;
            this.labelChannelTitle.Text = "Channel :";
            this.labelChannelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChannel
            // 
            this.labelChannel.BackColor = System.Drawing.Color.Transparent;
            this.labelChannel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelChannel.Location = new System.Drawing.Point(197, 19);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(331, 20);
            this.labelChannel.SkinGetMode = ObmeZo.SkinGetType.FrontPanel;
            this.labelChannel.TabIndex = 1;
            this.labelChannel.Text = "Px";
            this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrontPanelPlayTCChaseSettingPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 330);
            this.Controls.Add(this.labelChannel);
            this.Controls.Add(this.labelChannelTitle);
            this.Controls.Add(this.groupTCChase);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "FrontPanelPlayTCChaseSettingPopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrontPanelPlayTCChaseSettingPopupForm";
            this.groupTCChase.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

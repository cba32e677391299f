/*
 * A dialog that edits one channel's timecode chase settings held in a TimecodeChaseInfo object
 * passed in by the caller. The constructor localizes the texts and fills the combo lists and
 * numeric ranges from that object. OnLoad then reloads the stored config into the controls and
 * clears the modified state. Every control change goes through ModifiedFlagOn, which re-evaluates
 * which controls are enabled and turns Apply on. Apply and OK both write the controls back through
 * SaveDataFromForm; OK also closes the dialog with DialogResult.OK.
 */
using System;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;
using CommonResources = Cytaria.Resource.Common.Resources;
using CynodorUI = ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// PlayTCChaseSetting dialog class
    /// </summary>
    public partial class PlayTCChaseSettingForm : CynodorUI.CynodorDialogWindow
    {
        /// <summary>
        /// Store TimecodeChase information in config.
        /// </summary>
        private readonly AfxGetApp.Config.TimecodeChaseInfo timecodeChaseInfo;

        /// <summary>
        /// PlayTCChaseSettingForm
        /// </summary>
        /// <param name="info">Config info</param>
        public PlayTCChaseSettingForm(AfxGetApp.Config.TimecodeChaseInfo info)
        {
            // The object is kept and used for both loading and saving, so edits made by Apply or
            // OK land in the caller's instance.
            this.timecodeChaseInfo = info;

            // Must run before any control is touched below, because the control fields are null
            // until the designer code creates them.
            this.InitializeComponent();

            // Init control strings
            this.Text = WorkstationResources.Str_Config_PlayTCChaseSettingForm_WindowTitle;
            this.labelChannelTitle.Text = GuiHelper.AddLabelChar(CommonResources.Str_Channel);
            this.groupTCChase.Text = WorkstationResources.Str_Config_TCChase_groupTCChase;
            this.labelFreeWheelTitle.Text = WorkstationResources.Str_Config_TCChase_labelFreeWheelTitle;
            this.labelOffsetTitle.Text = WorkstationResources.Str_Config_TCChase_labelOffsetTitle;
            this.labelOffsetFrameUnit.Text = WorkstationResources.Str_Config_TCChase_labelOffsetFrameUnit;
            this.labelRelockToleranceTitle.Text = WorkstationResources.Str_Config_TCChase_labelRelockToleranceTitle;
            this.labelRelockToleranceUnit.Text = WorkstationResources.Str_Config_TCChase_labelRelockToleranceUnit;
            this.cbRelockMode.Text = WorkstationResources.Str_Config_TCChase_cbRelockMode;
            this.buttonOK.Text = CommonResources.Str_Common_BtnOK;
            this.buttonCancel.Text = CommonResources.Str_Common_BtnCancel;
            this.buttonApply.Text = CommonResources.Str_Common_BtnApply;

            // Channel is display-only; it is shown but never written back in SaveDataFromForm.
            this.labelChannel.Text = this.timecodeChaseInfo.Channel;

            // The free-wheel combo is filled by the info object itself, unlike the offset and
            // relock combos, which are filled here from plain item lists.
            this.timecodeChaseInfo.SetComboFreeWheelMode(this.comboFreeWheel);

            this.comboOffset.Items.Clear();
            this.comboOffset.Items.AddRange(this.timecodeChaseInfo.OffsetModeList);
            // Replaces the designer range of -15..15; NumericUpDown clamps its current Value (5
            // from the designer) into whatever range results.
            this.numOffsetFrames.Maximum = this.timecodeChaseInfo.OffsetFrameMax;
            this.numOffsetFrames.Minimum = this.timecodeChaseInfo.OffsetFrameMin;

            // Cleared first so the list holds only the modes from the info object.
            this.comboRelockTolerance.Items.Clear();
            this.comboRelockTolerance.Items.AddRange(this.timecodeChaseInfo.RelockTolerance.ModeList);
            this.numRelockTolerance.Maximum = this.timecodeChaseInfo.RelockTolerance.Range.Upper;
            this.numRelockTolerance.Minimum = this.timecodeChaseInfo.RelockTolerance.Range.Lower;

            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Filling the controls raises their SelectedIndexChanged, ValueChanged and
            // CheckedChanged events, which call ModifiedFlagOn and enable Apply.
            this.LoadDataToForm();
            // Runs after loading to undo the Apply enabling caused by those load-time events, so
            // the dialog opens as unmodified.
            this.ModifiedFlagOff();
        }

        /// <summary>
        /// ComboFreeWheel_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">Objecct</param>
        /// <param name="e">EventArgs</param>
        private void comboFreeWheel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Each change handler below funnels into ModifiedFlagOn so the enabled state and the
            // Apply button stay in step with the current selections.
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// comboOffset_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">Objecct</param>
        /// <param name="e">EventArgs</param>
        private void comboOffset_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// numOffsetFrames_ValueChanged
        /// </summary>
        /// <param name="sender">Objecct</param>
        /// <param name="e">EventArgs</param>
        private void numOffsetFrames_ValueChanged(object sender, System.EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// comboRelockTolerance_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">Objecct</param>
        /// <param name="e">EventArgs</param>
        private void comboRelockTolerance_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// numRelockTolerance_ValueChanged
        /// </summary>
        /// <param name="sender">Objecct</param>
        /// <param name="e">EventArgs</param>
        private void numRelockTolerance_ValueChanged(object sender, System.EventArgs e)
        {
            this.ModifiedFlagOn();
        }

        /// <summary>
        /// OK button clicked.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // If saving throws, the exception is caught below, DialogResult is not set and
                // Close is skipped, so the dialog stays open.
                this.SaveDataFromForm();
                
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                this.Close();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Cancel button clicked.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Apply button clicked.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Saves without closing; unlike OK, any exception here is not caught in this method.
            this.SaveDataFromForm();

            this.ModifiedFlagOff();
        }

        /// <summary>
        /// Store config data to form.
        /// </summary>
        private void LoadDataToForm()
        {
            // The config is re-read on every load, so the controls show stored values rather than
            // earlier in-memory edits.
            this.timecodeChaseInfo.LoadConfig();
            // The free-wheel combo is matched by SelectedValue, while the other two combos match
            // the item itself; SaveDataFromForm reads it back the same way.
            this.comboFreeWheel.SelectedValue = this.timecodeChaseInfo.FreewheelMode;
            this.comboOffset.SelectedItem = this.timecodeChaseInfo.OffsetMode;
            // NumericUpDown throws if the value lies outside the Minimum..Maximum set in the
            // constructor, so OffsetFrame must fall within OffsetFrameMin..OffsetFrameMax.
            this.numOffsetFrames.Value = this.timecodeChaseInfo.OffsetFrame;
            this.comboRelockTolerance.SelectedItem = this.timecodeChaseInfo.RelockTolerance.Mode;
            this.numRelockTolerance.Value = this.timecodeChaseInfo.RelockTolerance.Frames;
            this.cbRelockMode.Checked = this.timecodeChaseInfo.IsEnabledRelockMode;

            // Called explicitly because the events raised during loading may not fire when a value
            // is already equal to the stored one.
            this.UpdateEnableCtrls();
        }

        /// <summary>
        /// Store form data to config.
        /// </summary>
        private void SaveDataFromForm()
        {
            // Each setting is copied back in the same order it was loaded, and nothing is
            // persisted until SaveConfig at the end.
            this.timecodeChaseInfo.FreewheelMode = (string)this.comboFreeWheel.SelectedValue;
            this.timecodeChaseInfo.OffsetMode = (string)this.comboOffset.SelectedItem;
            this.timecodeChaseInfo.OffsetFrame = (int)this.numOffsetFrames.Value;
            this.timecodeChaseInfo.RelockTolerance.Mode = (string)this.comboRelockTolerance.SelectedItem;
            this.timecodeChaseInfo.RelockTolerance.Frames = (int)this.numRelockTolerance.Value;
            this.timecodeChaseInfo.IsEnabledRelockMode = this.cbRelockMode.Checked;
            this.timecodeChaseInfo.SaveConfig();
        }

        /// <summary>
        /// Control enabled/disabled
        /// </summary>
        private void UpdateEnableCtrls()
        {
            // Index 0 of the offset modes disables the frame count. No selection (-1) also counts
            // as not 0, so the field stays enabled.
            this.numOffsetFrames.Enabled = this.comboOffset.SelectedIndex != 0;
            this.labelOffsetFrameUnit.Enabled = this.numOffsetFrames.Enabled;

            // The same index-0 rule applies to the relock tolerance frames.
            this.numRelockTolerance.Enabled = this.comboRelockTolerance.SelectedIndex != 0;
            this.labelRelockToleranceUnit.Enabled = this.numRelockTolerance.Enabled;
            // The relock checkbox follows the tolerance field, so choosing index 0 greys out the
            // frames, their unit label and the checkbox together.
            this.cbRelockMode.Enabled = this.numRelockTolerance.Enabled;
        }

        /// <summary>
        /// Modified Flag On
        /// </summary>
        private void ModifiedFlagOn()
        {
            this.UpdateEnableCtrls();
            this.buttonApply.Enabled = true;
            // OK is enabled in both the modified and the unmodified state, so it can always be
            // pressed.
            this.buttonOK.Enabled = true;
        }

        /// <summary>
        /// ModifiedFlagOff
        /// </summary>
        private void ModifiedFlagOff()
        {
            // Only Apply tracks the modified state; it is enabled by any change and disabled again
            // after a load or an Apply.
            this.buttonApply.Enabled = false;
            this.buttonOK.Enabled = true;
        }

        /// <summary>
        /// cbRelockMode_CheckedChanged
        /// </summary>
        /// <param name="sender">Objecct</param>
        /// <param name="e">EventArgs</param>
        private void cbRelockMode_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ModifiedFlagOn();
        }
    }
}

/*
 * Edits an IoModeSetting in place through WinForms data binding. The constructor records the
 * starting terminal and frame rate, sets localized texts, and subscribes to the setting's change
 * events; Load then binds the candidate lists and the setting to the two combo boxes. OK and Apply
 * first ask for confirmation when enabled and either choice differs from its starting value, and
 * Apply then saves the setting. Cancel writes the starting values back, and closing the form
 * unbinds the setting.
 */
#region Using directives.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Resource.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Config;
using ObmeZo;
using Third.Common.Application;
using static Third.Common.Logger;
using Third.Config;
#endregion

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// Window of IO mode setting.
    /// </summary>
    public partial class IoModeSettingForm : CynodorDialogWindow
    {
        /// <summary>
        /// Get or set EnableConfirmUnload
        /// </summary>
        private bool EnableConfirmUnload { get; set; } = true;

        #region Private fields.
        /// <summary>
        /// The caller's object, edited through binding, so the caller sees each combo change before
        /// OK or Cancel is pressed.
        /// </summary>
        private readonly IoModeSetting _setting;
        /// <summary>
        /// Snapshots taken at construction: the reference for the confirmation prompt and the
        /// information icon, and the values Cancel restores.
        /// </summary>
        private readonly string _initIoTerminal;
        private readonly string _initCommonFrameRate;
        #endregion

        #region Constructor.
        /// <summary>
        /// Initializes a new instance of the <see cref="IoModeSettingForm"/> class.
        /// </summary>
        /// <param name="setting">The <see cref="IoModeSetting"/> to be edited.</param>
        /// <param name="bScheduleMode">Is Schedule mode or not.</param>
        public IoModeSettingForm(IoModeSetting setting, bool bConfirmUnload, bool bScheduleMode = false)
        {
            InitializeComponent();

            _setting = setting;
            EnableConfirmUnload = bConfirmUnload;

            _initIoTerminal = _setting.IoTerminal;
            _initCommonFrameRate = _setting.CommonFrameRate;

            // In this section, it only concerns static resources, so no need to use any message bus.
            Text = Resources.Str_Config_IoMode_Title;
            lbIoMode.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbIoMode);
            lbCommonFrameRate.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbCommonFrameRate);
            btnSetting.Text = Resources.Str_Config_General_buttonSettings;
            btnOk.Text = Resources.Str_Common_BtnOK;
            btnCancel.Text = Resources.Str_Common_BtnCancel;
            btnApply.Text = Resources.Str_Common_BtnApply;

            // Schedule mode hides Settings and Apply, narrows the form by the Settings width, and
            // shifts the remaining buttons right: Cancel takes Apply's spot (282 to 363) and OK
            // takes Cancel's old spot (201 to 282).
            if (bScheduleMode)
            {
                btnSetting.Visible = false;
                Width -= btnSetting.Width;

                btnApply.Visible = false;

                var posCancel = btnCancel.Location;

                btnCancel.Location = btnApply.Location;

                btnOk.Location = posCancel;
            }

            // Opens the detail dialog modally for whichever terminal is selected at the moment of
            // the click.
            btnSetting.Click += (_s, _e) =>
            {
                using (IoModeSettingDetailForm form = new IoModeSettingDetailForm(SelectedIoTerminal))
                {
                    form.ShowDialog();
                }
            };

            iconNotifyInfo.Visible = false;
            iconNotifyInfo.Image = Resources.IoModeSettingIcon_Information_Small;

            // Delays are in milliseconds: the tip appears after 200 ms and stays up to 15 seconds.
            toolTipNotifyInfo.InitialDelay = 200;
            toolTipNotifyInfo.AutoPopDelay = 15000;
            toolTipNotifyInfo.ReshowDelay = 200;

            // Any property change on the setting re-evaluates whether Apply is enabled.
            _setting.PropertyChanged += ioModeSetting_PropertyChanged;

            UpdateButtonsEnabled();
        }
        #endregion

        #region Private properties.
        private IoTerminal SelectedIoTerminal
        {
            get
            {
                // SelectedValue holds the candidate's Key; when it is null or not a string, for
                // example before Load binds the lists, the terminal falls back to NoInput.
                var ioTerminalStr = cbxIoTerminal.SelectedValue as string;
                return ioTerminalStr == null ? IoTerminal.NoInput : ioTerminalStr.ToIoTerminal();
            }
        }
        #endregion

        #region Control event handlers
        // A terminal was picked: the choice goes to the setting at once (the frame rates offered
        // follow it), and the information mark shows while it differs from the one running.
        private void cbxIoTerminal_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Pushes the choice into the setting explicitly, so IsDirty already reflects it when
            // the Apply button is updated below; the null check skips this if no such binding
            // exists.
            cbxIoTerminal.DataBindings["SelectedValue"]?.WriteValue();
            iconNotifyInfo.Visible = !_initIoTerminal.Equals(cbxIoTerminal.SelectedValue);
            UpdateButtonsEnabled();
        }

        // "OK" button is clicked.
        private void btnOk_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationIoModeSettingForm::btnOk_ButtonClicked");

            // A declined confirmation keeps the dialog open with the edits still in the setting.
            if (!ApplyChanges()) { return; }

            DialogResult = DialogResult.OK;
        }

        private bool ApplyChanges()
        {
            // Returns true without a prompt when confirmation is disabled or both combos still
            // match their starting values; otherwise only a Yes answer returns true.
            if (EnableConfirmUnload)
            {
                if (!_initIoTerminal.Equals(cbxIoTerminal.SelectedValue) ||
                   !_initCommonFrameRate.Equals(cbxCommonFrameRate.SelectedValue))
                {
                    using (CynodorMessageDialogWindow dialog = new CynodorMessageDialogWindow())
                    {
                        if (DialogResult.Yes != dialog.Show(Resources.Str_Config_MSG_AskUnload,
                                                            Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption,
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        // "Cancel" button is clicked.
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationIoModeSettingForm::btnCancel_ButtonClicked");

            // Because the setting is shared, this rollback is what undoes the edits for the
            // caller; the Escape key reaches it too, since this button is the form's CancelButton.
            _setting.IoTerminal = _initIoTerminal;
            _setting.CommonFrameRate = _initCommonFrameRate;
            DialogResult = DialogResult.Cancel;
        }

        private void IoModeSettingForm_Load(object sender, EventArgs e)
        {
            // The candidate lists are filled before the setting is bound, so the bound
            // SelectedValue has items to match.
            bsIoTerminalCandidates.DataSource = _setting.IoTerminalCandidates;
            bsCommonFrameRateCandidates.DataSource = _setting.CommonFrameRateCandidates;
            bsIoModeSetting.DataSource = _setting;

            var accessor = ProductSpecification.GetAccessor();
            var candidates = new System.Collections.Generic.Dictionary<YUVDepth, string>();
            foreach (YUVDepth bit in Enum.GetValues(typeof(YUVDepth)))
            {
                if ((bit != YUVDepth.YUVDepth16bitMsBit)
                    || accessor.Features.HasFlag(ProductFeatureIdentifier.Functionality16BitOutput))
                {
                    candidates[bit] = GuiStringHelper.MakeBitDepthString(bit);
                }
            }
        }

        private void IoModeSettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Rebinding to the type detaches the controls from the shared setting object once the
            // form is gone.
            bsIoModeSetting.DataSource = typeof(IoModeSetting);
        }

        private void ioModeSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateButtonsEnabled();
        }

        private void UpdateButtonsEnabled()
        {
            // Apply is usable only while the setting reports unsaved changes.
            btnApply.Enabled = _setting.IsDirty;
        }

        private async void btnApply_Click(object sender, EventArgs e)
        {
            Operation.Info(nameof(btnApply_Click));

            if (!ApplyChanges()) { return; }

            using (new ScopedCursor(Cursors.WaitCursor))
            {
                // IsDirty is read again after the save, so Apply greys out if saving cleared it;
                // the wait cursor covers the save and that refresh.
                await _setting.Save();
                UpdateButtonsEnabled();
            }
        }
        #endregion
    }
}

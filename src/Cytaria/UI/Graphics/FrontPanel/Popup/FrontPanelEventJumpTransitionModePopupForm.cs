/*
 * A dialog for choosing the event-jump transition setting mode, which can write the choice to
 * config. Both Load and ShowDialog refresh the shared CurrentMode object from the stored config
 * value and candidates. The combo box is bound two-way to CurrentMode.Mode, and every
 * PropertyChanged on CurrentMode sets the Apply button's enabled state from IsChanged. Apply
 * writes Mode to config and reloads, while OK and Cancel only set DialogResult.
 */
using Cytaria.Log.Util;
using Cytaria.Resource.Common;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public partial class FrontPanelEventJumpTransitionModePopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// One instance lives for the form's lifetime, so the bindings made in Load keep pointing
        /// at it across repeated ShowDialog calls; LoadSetting passes new values into it rather
        /// than replacing it.
        /// </summary>
        public EventJumpTransitionSettingMode CurrentMode { get; } = new EventJumpTransitionSettingMode();

        public FrontPanelEventJumpTransitionModePopupForm()
        {
            InitializeComponent();
        }

        private void FrontPanelEventJumpTransitionModePopupForm_Load(object sender, EventArgs e)
        {
            grpPlaylistTransition.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupFont;
            labelEventJumpTransitionSettingMode.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupFont;

            btnOk.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupFont;
            btnCancel.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupCancelFont;
            btnApply.Font = FrontPanelFontManager.EventJumpTransitionDurationPopupApplyFont;


            grpPlaylistTransition.Text = Resources.Str_Playlist_EventJumpTransition_Title;
            labelEventJumpTransitionSettingMode.Text = Resources.Str_Playlist_EventJumpTransition_SettingMode;
            btnOk.Text = Resources.Str_Common_BtnOK;
            btnCancel.Text = Resources.Str_Common_BtnCancel;
            btnApply.Text = Resources.Str_Common_BtnApply;
            // Apply starts disabled; only the PropertyChanged handler below or a successful apply
            // changes it afterwards.
            btnApply.Enabled = false;

            // Settings are read before the data source and binding are attached, so the combo box
            // first shows the value taken from config.
            LoadSetting();

            // ValueMember and DisplayMember are set before DataSource, so the items are keyed and
            // shown by those properties from the first binding.
            cmbEventJumpTransitionSettingMode.ValueMember = "Value";
            cmbEventJumpTransitionSettingMode.DisplayMember = "Display";
            cmbEventJumpTransitionSettingMode.DataSource = CurrentMode.ModeOptions;

            bsEventJumpTransitionSettingMode.DataSource = CurrentMode;

            // OnPropertyChanged pushes each selection into CurrentMode.Mode at once instead of on
            // validation, which lets Apply enable immediately.
            cmbEventJumpTransitionSettingMode.DataBindings.Add(
                "SelectedValue",
                bsEventJumpTransitionSettingMode, nameof(CurrentMode.Mode),
                false, DataSourceUpdateMode.OnPropertyChanged);

            CurrentMode.PropertyChanged += (o, args) =>
            {
                btnApply.Enabled = CurrentMode.IsChanged;
            };
        }

        /// <summary>
        /// Because this hides the base method with new, only calls made through this form's type
        /// reload settings; a call through a base-class reference skips LoadSetting.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            LoadSetting();

            return base.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                AfxUtility.LoggingCaller(this);

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                AfxUtility.TraceCaller(this, ex.ToString());
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                AfxUtility.LoggingCaller(this);

                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                AfxUtility.TraceCaller(this, ex.ToString());
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                AfxUtility.LoggingCaller(this);

                using (var config = new Third.Config.ConfigTransaction(null, null, null))
                {
                    Third.Config.Playlist.EventJumpTransition.SettingMode.SetValue(CurrentMode.Mode);
                }

                // Reloading after the write lets CurrentMode again reflect what config now holds.
                LoadSetting();

                btnApply.Enabled = false;
            }
            catch (Exception ex)
            {
                AfxUtility.TraceCaller(this, ex.ToString());
            }
        }

        private void LoadSetting()
        {
            CurrentMode.Load(Third.Config.Playlist.EventJumpTransition.SettingMode.Value, Third.Config.Playlist.EventJumpTransition.SettingMode.Candidates);
        }
    }
}

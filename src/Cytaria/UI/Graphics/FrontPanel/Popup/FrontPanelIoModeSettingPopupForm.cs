/*
 * Runs a popup that edits an IoModeSetting's I/O terminal and common frame rate through two combo
 * boxes bound to that object. The constructor records the starting values and subscribes to the
 * setting's PropertyChanged. Load connects the candidate lists and the setting to the binding
 * sources, and FormClosed disconnects them and unsubscribes. The bindings write each selection
 * into the setting at once, so the Apply button follows the setting's IsDirty flag. Apply saves,
 * OK sets DialogResult.OK with the bound values left in place, and Cancel writes the recorded
 * values back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using Third.Config;
using Cytaria.UI;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Third.Common;
using Logger = Third.Common.Logger;
using Resources = Cytaria.Resource.Common.Resources;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// IoMode設定用ポップアップ
    /// </summary>
    public partial class FrontPanelIoModeSettingPopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// IoMode設定
        /// </summary>
        private readonly IoModeSetting _setting;

        /// <summary>
        /// 現在のI/O Terminal設定値
        /// </summary>
        private readonly string _initIoTerminal;

        /// <summary>
        /// 現在のFrame rate設定値
        /// </summary>
        private readonly string _initCommonFrameRate;

        /// <summary>
        /// Text shown in a message popup when the information icon is clicked.
        /// </summary>
        private string _notifyInformation = "";

        /// <summary>
        /// When true, OK and Apply ask for confirmation if either combo differs from the values
        /// recorded at construction.
        /// </summary>
        public bool EnableConfirmUnload { get; set; }

        /// <summary>
        /// 初期化子
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="bConfirmUnload"></param>
        public FrontPanelIoModeSettingPopupForm(IoModeSetting setting, bool bConfirmUnload)
        {
            InitializeComponent();

            _setting = setting;
            EnableConfirmUnload = bConfirmUnload;

            // These recorded values serve two purposes: Cancel restores them, and ApplyChanges
            // compares the combos against them. Apply does not update them.
            _initIoTerminal = _setting.IoTerminal;
            _initCommonFrameRate = _setting.CommonFrameRate;

            FontManager.SetupFonts(default(GuiSelectMode), base.Controls, new Control[] { btnOk, btnCancel, btnSetting });
            btnOk.Font = FrontPanelFontManager.ButtonFont;
            btnCancel.Font = FrontPanelFontManager.CancelButtonFont;
            btnApply.Font = FrontPanelFontManager.ApplyButtonFont;
            btnSetting.Font = FrontPanelFontManager.SettingButtonFont;

            Text = Resources.Str_Config_IoMode_Title;
            groupIoModeSetting.Text = Resources.Str_Config_IoMode_Title;
            lbIoMode.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbIoMode);
            lbCommonFrameRate.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbCommonFrameRate);
            btnSetting.Text = Resources.Str_Config_General_buttonSettings;
            btnOk.Text = Resources.Str_Common_BtnOK;
            btnCancel.Text = Resources.Str_Common_BtnCancel;
            btnApply.Text = Resources.Str_Common_BtnApply;
            // The handler reads the combo when the button is clicked, so the detail popup sees a
            // terminal choice that has not been applied yet.
            btnSetting.Click += (_s, _e) =>
            {
                using var form = new FpIoModeSettingDetailPopupForm(SelectedIoTerminal);
                form.ShowDialog();
            };

            iconNotifyInfo.Visible = false;
            iconNotifyInfo.Image = Resources.IoModeSettingIcon_Information_Middle;

            _setting.PropertyChanged += ioModeSetting_PropertyChanged;
            // Sets the Apply button's starting state from IsDirty before any user input.
            UpdateButtonsEnabled();
        }

        /// <summary>
        /// 現在I/O Terminal値を取得する。
        /// </summary>
        private IoTerminal SelectedIoTerminal
        {
            get
            {
                // Falls back to NoInput when nothing is selected or the value is not a string.
                return (cbxIoTerminal.SelectedValue as string)?.ToIoTerminal() ?? IoTerminal.NoInput;
            }
        }

        /// <summary>
        /// OKボタンを押下した時の処理。
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("btnOk_Click");
            if (!ApplyChanges())
            {
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private bool ApplyChanges()
        {
            if (EnableConfirmUnload)
            {
                // string.Equals(object) returns false for a non-string or null SelectedValue, so
                // that counts as a change. For example, if the form opened with terminal "A" and
                // "B" is now selected, the prompt appears even when the frame rate is unchanged.
                if (!_initIoTerminal.Equals(cbxIoTerminal.SelectedValue) ||
                    !_initCommonFrameRate.Equals(cbxCommonFrameRate.SelectedValue))
                {
                    using var form = new FrontPanelMessagePopupForm();

                    // Any answer other than Yes returns false, so the caller neither closes nor
                    // saves.
                    if (DialogResult.Yes != form.Show(Resources.Str_Config_MSG_AskUnload, MessageBoxButtons.YesNo))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Cancelボタンを押下した時の処理。
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("btnCancel_Click");
            // The bindings have already pushed each combo change into _setting, so cancelling has
            // to write the original values back explicitly.
            _setting.IoTerminal = _initIoTerminal;
            _setting.CommonFrameRate = _initCommonFrameRate;
            DialogResult = DialogResult.Cancel;
        }

        private void FrontPanelIoModeSettingPopupForm_Load(object sender, EventArgs e)
        {
            // The candidate lists are bound before the setting so that, when the SelectedValue
            // bindings push the setting's values, the combos already hold items to match them
            // against.
            bsIoTerminalCandidates.DataSource = _setting.IoTerminalCandidates;
            bsCommonFrameRateCandidates.DataSource = _setting.CommonFrameRateCandidates;
            bsIoModeSetting.DataSource = _setting;
            // Removing the handler first keeps exactly one subscription, even though the
            // constructor already added it.
            _setting.PropertyChanged -= ioModeSetting_PropertyChanged;
            _setting.PropertyChanged += ioModeSetting_PropertyChanged;

            var productSpecification = ProductSpecification.GetAccessor();

            var supportedDepth = new Dictionary<YUVDepth, string>();
            foreach (var target in (YUVDepth[])Enum.GetValues(typeof(YUVDepth)))
            {
                // The 8-bit depth is included only when the product offers a choice of depths
                // (YuvBitDepth_10). Every other depth is always included.
                if (target == YUVDepth._8)
                {
                    if (!productSpecification.Features.HasFlag(ProductFeatureIdentifier.YuvBitDepth_10))
                        continue;
                }
                supportedDepth[target] = GuiStringHelper.MakeBitDepthString(target);
            }
        }

        private void FrontPanelIoModeSettingPopupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Setting the data source back to the type detaches the bindings from the live setting
            // object while keeping the binding schema.
            bsIoModeSetting.DataSource = typeof(IoModeSetting);
            _setting.PropertyChanged -= ioModeSetting_PropertyChanged;
        }

        private void iconNotifyInfo_Click(object sender, EventArgs e)
        {
            using var form = new FrontPanelMessagePopupForm();
            form.Show(_notifyInformation, MessageBoxButtons.OK);
        }

        private void cbxIoTerminal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The binding writes the choice into the setting; Apply follows it.
            UpdateButtonsEnabled();
        }

        private void ioModeSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateButtonsEnabled();
        }

        private void UpdateButtonsEnabled()
        {
            // Apply is enabled only while the setting reports unsaved changes. After Save
            // completes, this normally disables it again.
            btnApply.Enabled = _setting.IsDirty;
        }

        private async void btnApply_Click(object sender, EventArgs e)
        {
            Logger.Operation.Info("btnApply_Click");
            if (!ApplyChanges())
            {
                return;
            }

            // The wait cursor covers both the awaited save and the button refresh, and is restored
            // when the using block ends.
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                await _setting.Save();
                UpdateButtonsEnabled();
            }
        }
    }
}

/*
 * Edits how preview thumbnails refresh: one global update mode, plus an on/off switch and a cycle
 * in frames shared by all recorder channels and another shared by all player channels. The
 * constructor narrows the spinner ranges and fills in localized text, and OnLoad copies the stored
 * settings into the controls and then disables Apply. Every control change re-evaluates which
 * controls are enabled and re-enables Apply, which serves as the modified flag. OK and Apply write
 * the values through SaveDataFromForm, which disables Apply again; the values are read from the
 * "R1" and "P1" groups but written to every existing channel of each kind.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Resource.Workstation;
using ObmeZo;
using Third.Common.Application;
using ChannelType = Third.Common.Application.ChannelType;
using CommonResources = Cytaria.Resource.Common.Resources;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// プレビューサムネイルの更新間隔に関する設定フォーム
    /// </summary>
    public partial class PreviewUpdateSettingForm : CynodorDialogWindow
    {
        /// <summary>
        /// Default, upper and lower bounds of the preview cycle in frames; LoadDataToForm falls
        /// back to the default whenever a stored cycle cannot be shown.
        /// </summary>
        const int PREVIEW_CYCLE_DEFAULT = 2;
        const int PREVIEW_CYCLE_MAX = 300;
        const int PREVIEW_CYCLE_MIN = 1;

        #region コンストラクタ、Loadハンドラ
        public PreviewUpdateSettingForm()
        {
            InitializeComponent();

            // Narrows the designer's 1..500 range to 1..300, so a stored cycle such as "450" now
            // falls outside the range and the Value setter throws.
            numR1UpdateCycle.Maximum = PREVIEW_CYCLE_MAX;
            numR1UpdateCycle.Minimum = PREVIEW_CYCLE_MIN;
            numPlayerUpdateCycle.Maximum = PREVIEW_CYCLE_MAX;
            numPlayerUpdateCycle.Minimum = PREVIEW_CYCLE_MIN;

            // Existing channels are joined with "/" and inserted into the two title labels by the
            // string.Format calls below.
            var playerChannelText = GuiStringHelper.MakeChannelsString(Manager.Instance.ExistingPlayerChannels, "/");
            var recorderChannelText = GuiStringHelper.MakeChannelsString(Manager.Instance.ExistingRecorderChannels, "/");

            // 文字列リソース適用
            Text = Resources.Str_Config_PreviewUpdateSettingForm_WindowTitle;
            groupPreviewUpdate.Text = Resources.Str_Config_groupPreviewUpdate;
            labelPreviewUpdateMode.Text = Resources.Str_Config_labelPreviewUpdateMode;
            labelPreviewUpdateCycleDescription.Text = Resources.Str_Config_labelPreviewUpdateCycleDescription;
            labelR1PreviewCycleTitle.Text = string.Format(Resources.Str_Config_labelPreviewCycleTitle_Recorder, recorderChannelText);
            labelPlayerPreviewCycleTitle.Text = string.Format(Resources.Str_Config_labelPreviewCycleTitle_Player, playerChannelText);
            labelR1PreviewCycleUnit.Text = Resources.Str_Config_labelPreviewCycleUnit;
            labelPlayerPreviewCycleUnit.Text = Resources.Str_Config_labelPreviewCycleUnit;
            checkR1PreviewUpdate.Text = Resources.Str_Config_checkPreviewUpdate;
            checkPlayerPreviewUpdate.Text = Resources.Str_Config_checkPreviewUpdate;

            buttonOK.Text = CommonResources.Str_Common_BtnOK;
            buttonCancel.Text = CommonResources.Str_Common_BtnCancel;
            buttonApply.Text = CommonResources.Str_Common_BtnApply;

            // Keeps the dialog above other windows and centred on its owner, without its own
            // taskbar entry.
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // pdtファイルからの設定値を表示
            LoadDataToForm();

            // Loading sets SelectedItem, Checked and Value, which fire the change handlers and
            // enable Apply, so it has to be switched off again after loading.
            ModifiedFlagOff();
        }
        #endregion

        #region ボタンのクリックイベント関数
        /// <summary>
        /// OKボタンクリック時の処理
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Save runs before the result is set, so the dialog closes only after the values have
            // been written; SaveDataFromForm already catches its own exceptions.
            try
            {
                SaveDataFromForm();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                // ここに到達することは無い
            }
        }

        /// <summary>
        /// Cancelボタンクリック時の処理
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // 特になにもすることは無い
        }

        /// <summary>
        /// Applyボタンクリック時の処理
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Writes the values without closing the dialog; SaveDataFromForm disables Apply until
            // the next change.
            SaveDataFromForm();
        }
        #endregion

        #region その他関数
        private void LoadDataToForm()
        {
            // Any failed lookup here leaves the remaining controls with their designer defaults.
            try
            {
                // コンボボックスにcandidateを設定
                foreach (object candidate in Controller.Instance.FindGroup("General").FindItem("PreviewUpdate").Candidates.ToArray())
                {
                    // The mode candidates come from the "General/PreviewUpdate" config item; items
                    // are appended, so this relies on LoadDataToForm running once, from OnLoad.
                    comboPreviewUpdateMode.Items.Add(candidate);
                }

                // pdtからの設定値をフォームに設定
                comboPreviewUpdateMode.SelectedItem = (string)Controller.Instance.FindGroup("General").FindItem("PreviewUpdate").Value;

                // R1
                checkR1PreviewUpdate.Checked = Controller.Instance.FindGroup("R1").FindGroup("Preview").FindItem("Update").Value.Equals("On", StringComparison.CurrentCultureIgnoreCase);
                // Update is checked only when the stored text equals "On", ignoring case; any
                // other text unchecks it. A cycle that fails to parse or lies outside 1..300 falls
                // back to 2, for example "abc" or "450".
                try
                {
                    numR1UpdateCycle.Value = int.Parse(Controller.Instance.FindGroup("R1").FindGroup("Preview").FindItem("UpdateCycle").Value);
                }
                catch
                {
                    numR1UpdateCycle.Value = PREVIEW_CYCLE_DEFAULT;
                }

                // Player
                checkPlayerPreviewUpdate.Checked = Controller.Instance.FindGroup("P1").FindGroup("Preview").FindItem("Update").Value.Equals("On", StringComparison.CurrentCultureIgnoreCase);
                // Same handling as R1, but for the P1 preview settings.
                try
                {
                    numPlayerUpdateCycle.Value = int.Parse(Controller.Instance.FindGroup("P1").FindGroup("Preview").FindItem("UpdateCycle").Value);
                }
                catch
                {
                    numPlayerUpdateCycle.Value = PREVIEW_CYCLE_DEFAULT;
                }
            }
            catch
            {
                // ここに来ることは無い
            }
        }

        private void SaveDataFromForm()
        {
            try
            {
                // Stores the selected mode string as it is; the combo is a drop-down list, so it
                // holds one of the loaded candidates.
                Third.Config.General.PreviewUpdate.SetValue((String)comboPreviewUpdateMode.SelectedItem);

                // A single checkbox and spinner drive every existing recorder channel, so all
                // recorder channels receive identical Update and UpdateCycle values.
                foreach (ChannelType channelType in Manager.Instance.ExistingRecorderChannels)
                {
                    var configAccessor = channelType.GetConfigAccessor();
                    configAccessor.Preview.Update.SetValue(checkR1PreviewUpdate.Checked ? Third.Config.ToggleState.On : Third.Config.ToggleState.Off);
                    // Formats the cycle with the invariant culture, so 5 is stored as "5" whatever
                    // the UI culture is.
                    configAccessor.Preview.UpdateCycle.SetValue(numR1UpdateCycle.Value.ToString(CultureInfo.InvariantCulture));
                }

                // Player channels get the player checkbox and spinner in the same way.
                foreach (ChannelType channelType in Manager.Instance.ExistingPlayerChannels)
                {
                    var configAccessor = channelType.GetConfigAccessor();
                    configAccessor.Preview.Update.SetValue(checkPlayerPreviewUpdate.Checked ? Third.Config.ToggleState.On : Third.Config.ToggleState.Off);
                    configAccessor.Preview.UpdateCycle.SetValue(numPlayerUpdateCycle.Value.ToString(CultureInfo.InvariantCulture));
                }
            }
            catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
            {
            }
            catch
            {

            }

            // Runs whether or not the writes succeeded, so Apply is disabled after every save
            // attempt.
            ModifiedFlagOff();
        }

        /// <summary>
        /// The enabled state of Apply is the only record of unsaved changes.
        /// </summary>
        private void ModifiedFlagOn()
        {
            buttonApply.Enabled = true;
        }

        private void ModifiedFlagOff()
        {
            buttonApply.Enabled = false;
        }

        /// <summary>
        /// Derives enabled states from the mode and the two checkboxes. For example, with "Manual"
        /// selected, R1 checked and player unchecked, the R1 spinner is enabled, the player spinner
        /// is disabled and both checkboxes are enabled.
        /// </summary>
        private void UpdatePreviewUpdateCtrls()
        {
            var mode = (String)comboPreviewUpdateMode.SelectedItem;

            var modifyingEnabled = false;
            // Only "Manual", ignoring case, allows editing the per-channel settings; every other
            // mode disables them all.
            if (mode.Equals("Manual", StringComparison.CurrentCultureIgnoreCase))
            {
                modifyingEnabled = true;
            }

            if (modifyingEnabled)
            {
                // 自動更新チェックボックスがONなら更新周期表示を有効にする
                var r1 = checkR1PreviewUpdate.Checked;

                // The title, spinner and unit follow the checkbox, while the checkbox itself stays
                // enabled so that it can be toggled back on.
                labelR1PreviewCycleTitle.Enabled = r1;
                numR1UpdateCycle.Enabled = r1;
                labelR1PreviewCycleUnit.Enabled = r1;
                checkR1PreviewUpdate.Enabled = true;


                var player = checkPlayerPreviewUpdate.Checked;

                labelPlayerPreviewCycleTitle.Enabled = player;
                numPlayerUpdateCycle.Enabled = player;
                labelPlayerPreviewCycleUnit.Enabled = player;
                checkPlayerPreviewUpdate.Enabled = true;
            }
            else
            {
                // 自動更新が選択されていないので、更新周期表示は無効
                labelR1PreviewCycleTitle.Enabled = false;
                labelPlayerPreviewCycleTitle.Enabled = false;
                numR1UpdateCycle.Enabled = false;
                numPlayerUpdateCycle.Enabled = false;

                // それぞれの単位表示
                labelR1PreviewCycleUnit.Enabled = false;
                labelPlayerPreviewCycleUnit.Enabled = false;

                // 更新チェックボックスを無効にする（チェックを入れなおさなくても良いように）
                checkR1PreviewUpdate.Enabled = false;
                checkPlayerPreviewUpdate.Enabled = false;
            }
        }

        #endregion

        #region デザイナコントロールのハンドラ
        // プレビュー更新モードがコンボボックスで切り替えられた
        private void comboPreviewUpdateMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A mode change can switch every per-channel control on or off, so the enabled states
            // are recalculated before the change is marked.
            UpdatePreviewUpdateCtrls();
            ModifiedFlagOn();
        }

        // R1プレビュー更新チェックボックスの状態更新
        private void checkR1PreviewUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox changes whether its cycle controls are enabled.
            UpdatePreviewUpdateCtrls();
            ModifiedFlagOn();
        }

        // Playerプレビュー更新チェックボックスの状態更新
        private void checkPlayerPreviewUpdate_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePreviewUpdateCtrls();
            ModifiedFlagOn();
        }

        // R1更新周期
        private void numR1UpdateCycle_ValueChanged(object sender, EventArgs e)
        {
            // A cycle value affects no enabled state, so the change is only marked.
            ModifiedFlagOn();
        }

        // Player更新周期
        private void numPlayerUpdateCycle_ValueChanged(object sender, EventArgs e)
        {
            // Same as the R1 cycle handler, for the player spinner.
            ModifiedFlagOn();
        }
        #endregion
    }
}

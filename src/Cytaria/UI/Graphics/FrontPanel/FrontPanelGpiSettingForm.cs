/*
 * Implements an embedded settings page for the GPI output trigger window. The combo box lists
 * modes that are converted between config strings and display strings. The mode "Custom" shows the
 * millisecond text box and its two labels. That box is read-only and is filled through the shared
 * numeric keypad, with the value clamped to 10–1000. SetTriggerWindowModeLists and
 * SetTextTriggerWindow record the baseline values that IsDirty compares against, and every edit
 * asks the parent config form to refresh its apply button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelGpiSettingForm : CytariaForm
    {
        /// <summary>
        /// Baselines for IsDirty, empty until the matching Set method runs.
        /// </summary>
        string iniComboTriggerWindowMode = "";
        string iniNumTriggerWindow = "";
        #region 表示項目の取得と設定
        #region 取得
        /// <summary>
        /// コンボボックス(GPI出力トリガー幅)に表示する文字列を返す。
        /// </summary>
        /// <returns>文字列</returns>
        public string GetComboTriggerWindowMode()
        {
            // Combo items hold display strings (see the Add call below), so the selected item is
            // converted back to its config-side string before it is returned.
            return Workstation.AfxGetApp.Config.ConvertGuiToConfig_GpiOutputTriggerWindowMode((string)this.comboTriggerWindowMode.SelectedItem);
        }

        #endregion
        #region 設定
        /// <summary>
        /// GPI出力トリガー幅に表示する文字列リストを設定する。
        /// </summary>
        /// <param name="ls">文字列リスト</param>
        /// <param name="init">初期値文字列</param>
        public void SetTriggerWindowModeLists(IEnumerable<string> ls, string init)
        {
            //comboTriggerWindowModeに表示する文字列をセットする。
            this.comboTriggerWindowMode.Items.Clear();
            // If no entry in ls equals init, the baseline stays empty and no item is selected by
            // this loop.
            this.iniComboTriggerWindowMode = string.Empty;
            foreach (var s in ls)
            {
                // Each config string is converted to its display text before it is added; Add
                // returns the new item's index.
                var sIndex = this.comboTriggerWindowMode.Items.Add(Workstation.AfxGetApp.Config.ConvertConfigToGui_GpiOutputTriggerWindowMode(s));
                // The match is done on config strings, not display text. If init appears more than
                // once, each match reselects, so the last one stays selected.
                if (s == init)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which refreshes control
                    // visibility and the apply button before the baseline is stored on the next
                    // line.
                    this.comboTriggerWindowMode.SelectedIndex = sIndex;
                    this.iniComboTriggerWindowMode = init;
                }
            }
        }

        /// <summary>
        /// textTriggerWindowに表示する文字列を設定する。
        /// </summary>
        /// <param name="s">表示する文字列</param>
        public void SetTextTriggerWindow(string s)
        {
            // Assigning Text raises TextChanged, so the apply button is refreshed here too.
            this.textTriggerWindow.TextBox.Text = s;
            this.iniNumTriggerWindow = s;
        }

        /// <summary>
        /// textTriggerWindowに設定されている文字列を返す。
        /// </summary>
        /// <returns>文字列</returns>
        public string GetTextTriggerWindow()
        {
            return this.textTriggerWindow.TextBox.Text;
        }
        #endregion
        #endregion

        #region 適用ボタン連携
        /// <summary>
        /// Does nothing when the parent form is not a FrontPanelConfigForm.
        /// </summary>
        private void SetApplybtn()
        {
            (this.ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        public bool IsDirty()
        {
            // Dirty when either the config-side mode or the raw box text differs from its
            // baseline.
            return this.GetComboTriggerWindowMode() != this.iniComboTriggerWindowMode ||
                    this.GetTextTriggerWindow() != this.iniNumTriggerWindow;
        }
        #endregion

        public FrontPanelGpiSettingForm(string text)
        {
            InitializeComponent();

            // Lets the form be hosted as a child control inside another form.
            this.TopLevel = false;
            this.Text = text;

            // The box is read-only, so values arrive only through the keypad opened in the click
            // handler.
            this.textTriggerWindow.TextBox.ReadOnly = true;
            this.textTriggerWindow.TextBox.Click += new System.EventHandler(this.OnTextTriggerWindowTextBox_Click);
            this.textTriggerWindow.TextBox.TextChanged += new System.EventHandler(this.OnTextTriggerWindowTextBox_TextChanged);
            this.textTriggerWindow.TextBox.TextAlign = HorizontalAlignment.Right;
        }

        #region GpiOutput Trigger Activeに依存する項目(画面に影響)
        private bool IsCustomTriggerWindowMode()
        {
            // Compares the config-side value, not the display text.
            return this.GetComboTriggerWindowMode() == "Custom";
        }

        /// <summary>
        /// GuiのTrigger Window表示状態を更新する。
        /// </summary>
        private void UpdateCtrlsByTriggerWindowMode()
        {
            // If reading the mode throws, the exception is swallowed and visibility keeps its
            // previous state.
            try
            {
                bool bCustom = this.IsCustomTriggerWindowMode();
                //Gui表示
                this.textTriggerWindow.Visible = bCustom;
                this.labelGpiOutputTriggerWindow.Visible = bCustom;
                this.labelGpiOutputTriggerWindowUnit.Visible = bCustom;
            }
            catch { }
        }
        #endregion

        #region 制御
        private bool GetInputTriggerWindowValue(string inputData, out string newData, int min, int max)
        {
            int value = 0;
            newData = "";

            // Non-integer text shows an error popup and returns false, with newData left empty.
            if (!int.TryParse(inputData, out value))
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(Resource.FrontPanel.Resources.Str_Error_InvalidInputValue, MessageBoxButtons.OK);
                return false;
            }
            // Out-of-range values are clamped, not rejected: 5 becomes "10", 2000 becomes "1000",
            // and "0042" is normalized to "42".
            if (value > max)
            {
                value = max;
            }
            if (value < min)
            {
                value = min;
            }
            newData = value.ToString();
            return true;
        }
        #endregion

        #region 画面表示
        /// <summary>
        /// 画面ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrontPanelGpiSettingForm_Load(object sender, EventArgs e)
        {
            //言語ロード
            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, this.Controls, null);

            //言語切り替えによる文言設定
            this.groupGpiOutput                     .Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_groupGpiOutput                      );
            this.labelGpiOutputTrigger              .Text = Cytaria.UI.GuiHelper.AddLabelChar(   Resource.Workstation.Resources.Str_Config_labelGpiOutputTrigger                 );
            this.labelGpiOutputTriggerWindow        .Text = Cytaria.UI.GuiHelper.AddLabelChar(   Resource.Workstation.Resources.Str_Config_labelGpiOutputTriggerWindow           );
            // The range shown here must match the 10 and 1000 bounds passed in the keypad OK
            // handler.
            this.labelGpiOutputTriggerWindowUnit    .Text = Cytaria.UI.GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_labelGpiOutputTriggerWindowUnit       ) + string.Format(" ({0} - {1})", 10, 1000);

            //画面表示設定
            this.UpdateCtrlsByTriggerWindowMode();
        }
        #endregion

        #region コントロールイベント：comboTriggerMode
        private void comboTriggerWindowMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //コントロール制御
            this.UpdateCtrlsByTriggerWindowMode();
            //GPI独自制御
            this.GetComboTriggerWindowMode();

            this.SetApplybtn();
        }
        #endregion

        #region  コントロールイベント:textTriggerWindow
        private void OnTextTriggerWindowTextBox_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelGpiSettingForm::OnTextTriggerWindowTextBox_Click()");

            // The handler is attached only while ShowNumericMode runs and is removed in finally,
            // so OK events raised after it returns do not reach this box.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += OnTextTriggerWindowTextBox_Keypad_OkButtonClicked;
            try
            {
                FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(this.textTriggerWindow.TextBox.Text);
            }
            finally
            {
                FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= OnTextTriggerWindowTextBox_Keypad_OkButtonClicked;
            }
        }
        private void OnTextTriggerWindowTextBox_TextChanged(object sender, EventArgs e)
        {
            // Fires for every text change, including those made by SetTextTriggerWindow and the
            // keypad handler.
            this.SetApplybtn();
        }
        private void OnTextTriggerWindowTextBox_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Third.Common.Logger.Operation.Info("FrontPanelGpiSettingForm::OnTextTriggerWindowTextBox_Keypad_OkButtonClicked()");

            string newData = "";
            if (!this.GetInputTriggerWindowValue(e.Text, out newData, 10, 1000))
            {
                // Marks the keypad event as cancelled and leaves the box text unchanged.
                e.Cancel = true;
                return;
            }
            // Assigning only on change avoids raising TextChanged when the clamped value equals
            // the current text.
            if (this.textTriggerWindow.TextBox.Text != newData)
            {
                this.textTriggerWindow.TextBox.Text = newData;
            }
        }
        #endregion
    }
}

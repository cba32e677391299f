/*
 * Hosts the import/export transfer settings page of the front-panel config dialog. The page covers
 * a transcode checkbox, the default field order, video size and scaling for clips that do not fit
 * a profile, the still-image format, aspect, scaling and duration, and a hardware decoder flag.
 * The owner fills each combo list first, then calls the matching Set method, which records an
 * initial and a current value. Each control's change handler refreshes the current value through
 * the matching Get method and asks the parent FrontPanelConfigForm to refresh its Apply button.
 * IsDirty compares current values with initial ones, and ApplyData makes the current values the
 * new initial ones. The duration is entered only through the shared keypad and lives in the text
 * box, and the Aspect combo is enabled only for formats that IsSDFormat accepts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Cytaria.UI;
using static Third.Common.Logger;

namespace Cytaria.UI.Graphics.FrontPanel
{
    using Common = Cytaria.Resource.Common.Resources;
    using FrontPanel = Cytaria.Resource.FrontPanel.Resources;

    ///----------------------------------------------------------------------------
    /// @file   Cytaria.UI.Graphics.FrontPanel/Cytaria.UI.Graphics.FrontPanel.Dialogs/FrontPanelConfigTransferImportInfo1Form.cs
    /// @brief  Config Transfer Import Info1 form
    ///----------------------------------------------------------------------------
    ///----------------------------------------------------------------------------
    /// @brief  FrontPanelConfigTransferImportInfo1Form
    ///----------------------------------------------------------------------------
    public class FrontPanelConfigTransferImportInfo1Form : FrontPanelScrollableForm
    {
        #region Constants
        /// <summary>
        /// Lower bound in seconds for the still image duration; keypad entries below it are raised
        /// to it.
        /// </summary>
        const int DURATION_MIN = 1; ///< 最小値
        /// <summary>
        /// Upper bound in seconds for the still image duration; keypad entries above it are lowered
        /// to it.
        /// </summary>
        const int DURATION_MAX = 1000; ///< 最大値
        /// <summary>
        /// Used when the keypad text does not parse as a number, so a bad entry becomes 5 seconds
        /// rather than an error.
        /// </summary>
        const int DEFAULT_DURATION = 5; ///< デフォルト値
        #endregion

        #region Variables
        /// @brief   エラーフラグ
        protected bool hasError = false;
        /// @brief   Initialize値
        /// <summary>Import/Exportのトランスコード設定,"off"以外は"on"となる</summary>
        private string iniImportExportTransferLimit = "";
        /// @brief   Initialize値
        /// <summary>Field Orderのデフォルト値</summary>
        private string iniDefaultFieldOrder = "";
        /// @brief   Initialize値
        /// <summary>ビデオサイズ</summary>
        private string iniVideoFormat = "";
        /// @brief   Initialize値
        /// <summary>ビデオスケーリング</summary>
        private string iniVideoScalingMethod = "";
        /// @brief   Initialize値
        /// <summary>静止画フォーマット</summary>
        private string iniStillImageFormat = "";
        /// @brief   Initialize値
        /// <summary>静止画アスペクト</summary>
        private string iniStillImageAspect = "";
        /// @brief   Initialize値
        /// <summary>静止画スケーリング</summary>
        private string iniStillImageScalingMethod = "";
        /// @brief   Initialize値
        /// <summary>静止画継続秒数</summary>
        private string iniStillImageDuration = "";
        /// @brief   Initialize値
        /// <summary>ハードウェアデコードフラグ値</summary>
        private bool iniUseHardwareDecoder = true;

        /// @brief   Current値
        /// <summary>Import/Exportのトランスコード設定,"off"以外は"on"となる</summary>
        private string curImportExportTransferLimit = "";
        /// @brief   Current値
        /// <summary>Field Orderのデフォルト値</summary>
        private string curDefaultFieldOrder = "";
        /// @brief   Current値
        /// <summary>ビデオサイズ</summary>
        private string curVideoFormat = "";
        /// @brief   Current値
        /// <summary>ビデオスケーリング</summary>
        private string curVideoScalingMethod = "";
        /// @brief   Current値
        /// <summary>静止画フォーマット</summary>
        private string curStillImageFormat = "";
        /// @brief   Current値
        /// <summary>静止画アスペクト</summary>
        private string curStillImageAspect = "";
        /// @brief   Current値
        /// <summary>静止画スケーリング</summary>
        private string curStillImageScalingMethod = "";
        /// @brief   Current値
        /// <summary>ハードウェアデコードフラグ値</summary>
        private bool curUseHardwareDecoder = true;
        #endregion

        #region Public Methods

        #region Initialize

        ///----------------------------------------------------------------------------
        /// @brief  FrontPanelConfigTransferImportInfo1Form
        /// @param  text Form text
        ///----------------------------------------------------------------------------
        public FrontPanelConfigTransferImportInfo1Form(string text)
        {
            // The designer controls must exist before the text box is touched below.
            InitializeComponent();
            // A form with TopLevel false can be added to another control's Controls collection,
            // which lets this page be embedded as a child rather than shown as its own window.
            TopLevel = false;
            // This replaces the caption set in InitializeComponent with the one the caller
            // supplies.
            Text = text;
            // The duration can only be changed through the keypad, so typing into the box is
            // blocked and the click handler takes over.
            tbxStillImageDuration.TextBox.ReadOnly = true;
            // This is hooked on the inner TextBox because that is the part the user touches; the
            // wrapper control gets no such handler.
            tbxStillImageDuration.TextBox.Click += new EventHandler(tbxStillImageDuration_Click);
        }

        ///----------------------------------------------------------------------------
        /// @brief  FrontPanelConfigTransferImportInfo1Form Load
        /// @param  sender Event source
        /// @param  e Event data
        ///----------------------------------------------------------------------------
        void FrontPanelConfigTransferImportInfo1Form_Load(object sender, EventArgs e)
        {
            // Fonts are set up before the group font below, so that explicit font is not
            // overwritten by the shared setup.
            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, Controls);

            grpStillImageClipImport.Font = FrontPanelFontManager.ConfigTransferImportStillImageGroupFont;
            // Titles, checkbox captions and the two long description labels go through
            // RemoveLabelChar. Labels that sit beside an input go through AddLabelChar.
            chkImportExportTransferLimit.Text = GuiHelper.RemoveLabelChar(FrontPanel.Str_Config_chkImportExportTransferLimit);
            grpImportClip.Text = GuiHelper.RemoveLabelChar(FrontPanel.Str_Config_grpDefaultFieldOrder);
            lbDefaultFieldOrder.Text = GuiHelper.AddLabelChar(FrontPanel.Str_Config_lbDefaultFieldOrder);
            grpImportClipWithUnsupportedProfile.Text = GuiHelper.RemoveLabelChar(FrontPanel.Str_Config_grpVideoClipImport);
            // This is a multi-line description label, so it gets RemoveLabelChar like the group
            // titles rather than AddLabelChar like the field labels.
            lbImportClipWithUnsupportedProfile.Text = GuiHelper.RemoveLabelChar(FrontPanel.Str_Config_lbVideoClipImport);
            lbVideoFormat.Text = GuiHelper.AddLabelChar(FrontPanel.Str_Config_lbVideoFormat);
            lbVideoScalingMethod.Text = GuiHelper.AddLabelChar(FrontPanel.Str_Config_lbVideoScalingMethod);
            grpStillImageClipImport.Text = GuiHelper.RemoveLabelChar(FrontPanel.Str_Config_grpStillImageClipImport);
            lbStillImageClipImport.Text = GuiHelper.RemoveLabelChar(FrontPanel.Str_Config_lbStillImageClipImport);
            // This is the only label text taken from the common resources instead of the
            // front-panel ones.
            lbStillImageFormat.Text = GuiHelper.AddLabelChar(Common.Str_Format);
            lbStillImageAspect.Text = GuiHelper.AddLabelChar(FrontPanel.Str_Config_lbStillImageAspect);
            lbStillImageScalingMethod.Text = GuiHelper.AddLabelChar(FrontPanel.Str_Config_lbStillImageScalingMethod);
            lbStillImageDuration.Text = GuiHelper.AddLabelChar(FrontPanel.Str_Config_lbStillImageDuration);
            lbStillImageDurationUnit.Text = GuiHelper.RemoveLabelChar(FrontPanel.Str_Config_lbStillImageDurationUnit);
            // This is the only text here assigned as-is, without either label helper.
            chkHardwareDecoder.Text = Common.Str_Config_Transfer_Import_CheckBox_Hardware_Decoder;
        }

        #endregion

        #region Set

        ///----------------------------------------------------------------------------
        /// @brief  Import ExportのTransfer Limitのセット
        /// @param  s セットするステータス文字列
        ///----------------------------------------------------------------------------
        public void SetImportExportTransferLimit(string s)
        {
            // Setting Checked raises CheckedChanged, which already stores the control's on/off
            // string in the current value; the two lines after it then make the initial and
            // current values both equal the given string, so the page starts clean.
            chkImportExportTransferLimit.Checked = GuiHelper.IsChecked(s);
            // The raw s is stored, not the control's own on/off form, so IsDirty later compares
            // the string rebuilt by GetImportExportTransferLimit against s exactly as the caller
            // gave it.
            iniImportExportTransferLimit = s;
            curImportExportTransferLimit = s;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Default Field Orderリスト(選択肢)のセット
        /// @param  s Default Field Orderリスト
        ///----------------------------------------------------------------------------
        public void SetDefaultFieldOrderLists(IEnumerable<string> ls)
        {
            // Lists must be filled before the matching Set call, or the selection in that call
            // finds no item to select.
            comboDefaultFieldOrder.Items.Clear();
            // ToArray enumerates ls once. A null ls throws from LINQ before anything is added, so
            // the Clear above has already emptied the combo by then.
            comboDefaultFieldOrder.Items.AddRange(ls.ToArray());
        }

        ///----------------------------------------------------------------------------
        /// @brief  Video Formatリスト(選択肢)のセット
        /// @param  s Video Formatリスト
        ///----------------------------------------------------------------------------
        public void SetVideoFormatLists(IEnumerable<string> ls)
        {
            // Clearing first means a repeated call replaces the choices instead of appending
            // duplicates.
            comboVideoFormat.Items.Clear();
            comboVideoFormat.Items.AddRange(ls.ToArray());
        }

        ///----------------------------------------------------------------------------
        /// @brief  Video Scaling Methodリスト(選択肢)のセット
        /// @param  s Video Scaling Methodリスト
        ///----------------------------------------------------------------------------
        public void SetVideoScalingMethodLists(IEnumerable<string> ls)
        {
            // This is the same replace-all step as the other list setters, and it should run
            // before SetVideoScalingMethod.
            comboVideoScalingMethod.Items.Clear();
            comboVideoScalingMethod.Items.AddRange(ls.ToArray());
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Formatリスト(選択肢)のセット
        /// @param  s Still image Formatリスト
        ///----------------------------------------------------------------------------
        public void SetStillImageFormatLists(IEnumerable<string> ls)
        {
            // The items filled here are the format strings that IsSDFormat later parses through
            // the combo's displayed text.
            comboStillImageFormat.Items.Clear();
            comboStillImageFormat.Items.AddRange(ls.ToArray());
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Aspectリスト(選択肢)のセット
        /// @param  s Still image Aspectリスト
        ///----------------------------------------------------------------------------
        public void SetStillImageAspectLists(IEnumerable<string> ls)
        {
            // The aspect choices are filled even when the current format leaves this combo
            // disabled.
            comboStillImageAspect.Items.Clear();
            comboStillImageAspect.Items.AddRange(ls.ToArray());
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Scaling Methodリスト(選択肢)のセット
        /// @param  s Still image Scaling Methodリスト
        ///----------------------------------------------------------------------------
        public void SetStillImageScalingMethodLists(IEnumerable<string> ls)
        {
            // This is the same replace-all step as the other list setters, and it should run
            // before SetStillImageScalingMethod.
            comboStillImageScalingMethod.Items.Clear();
            comboStillImageScalingMethod.Items.AddRange(ls.ToArray());
        }

        ///----------------------------------------------------------------------------
        /// @brief  Default Field Orderのセット
        /// @param  s セットするステータス文字列
        ///----------------------------------------------------------------------------
        public void SetDefaultFieldOrder(string s)
        {
            // Setting SelectedItem raises SelectedIndexChanged, which reads the combo back into
            // the current value; the initial and current values are then both set to s, so IsDirty
            // starts false even when s is not one of the items.
            comboDefaultFieldOrder.SelectedItem = s;
            iniDefaultFieldOrder = s;
            curDefaultFieldOrder = s;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Video Sizeのセット
        /// @param  s セットするステータス文字列
        ///----------------------------------------------------------------------------
        public void SetVideoFormat(string s)
        {
            // Same order as SetDefaultFieldOrder: select first, then make the initial and current
            // values equal.
            comboVideoFormat.SelectedItem = s;
            iniVideoFormat = s;
            curVideoFormat = s;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Video Scaling Methodのセット
        /// @param  s セットするステータス文字列
        ///----------------------------------------------------------------------------
        public void SetVideoScalingMethod(string s)
        {
            // Same order as SetDefaultFieldOrder: select first, then make the initial and current
            // values equal.
            comboVideoScalingMethod.SelectedItem = s;
            iniVideoScalingMethod = s;
            curVideoScalingMethod = s;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Formatのセット
        /// @param  s セットするステータス文字列
        ///----------------------------------------------------------------------------
        public void SetStillImageFormat(string s)
        {
            // Selecting a format also runs the format change handler, which turns the Aspect combo
            // on or off to match.
            comboStillImageFormat.SelectedItem = s;
            // By the time this runs, the format handler has already set the Aspect combo's Enabled
            // state from the newly displayed format text.
            iniStillImageFormat = s;
            curStillImageFormat = s;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Aspectのセット
        /// @param  s セットするステータス文字列
        ///----------------------------------------------------------------------------
        public void SetStillImageAspect(string s)
        {
            // Same order as SetDefaultFieldOrder: select first, then make the initial and current
            // values equal.
            comboStillImageAspect.SelectedItem = s;
            // SelectedItem can be assigned while the combo is disabled, so the stored aspect is
            // kept whether or not the current format allows editing it.
            iniStillImageAspect = s;
            curStillImageAspect = s;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Scaling Methodのセット
        /// @param  s セットするステータス文字列
        ///----------------------------------------------------------------------------
        public void SetStillImageScalingMethod(string s)
        {
            // Same order as SetDefaultFieldOrder: select first, then make the initial and current
            // values equal.
            comboStillImageScalingMethod.SelectedItem = s;
            iniStillImageScalingMethod = s;
            curStillImageScalingMethod = s;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Durationのセット
        /// @param  s セットするステータス文字列
        ///----------------------------------------------------------------------------
        public void SetStillImageDuration(string s)
        {
            // The duration keeps no separate current value; IsDirty and ApplyData read the text
            // box itself, so only the initial value is stored here.
            tbxStillImageDuration.TextBox.Text = s;
            iniStillImageDuration = s;
        }
        #endregion

        #region Get

        ///----------------------------------------------------------------------------
        /// @brief  Import ExportのTransfer Limitの取得
        /// @return s 取得したステータス文字列
        ///----------------------------------------------------------------------------
        public string GetImportExportTransferLimit()
        {
            // Each Get also refreshes the current value, which is what IsDirty compares against
            // the initial one.
            curImportExportTransferLimit = GuiHelper.MakeOnOffString(chkImportExportTransferLimit);
            // The result also goes to the caller, so reading the value and refreshing the dirty
            // state are one step.
            return curImportExportTransferLimit;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Default Field Orderの取得
        /// @return s 取得したステータス文字列
        ///----------------------------------------------------------------------------
        public string GetDefaultFieldOrder()
        {
            // Returns null when nothing is selected; a null here differs from any non-null initial
            // value, so IsDirty reports a change.
            curDefaultFieldOrder = (string)comboDefaultFieldOrder.SelectedItem;
            return curDefaultFieldOrder;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Video Sizeの取得
        /// @return s 取得したステータス文字列
        ///----------------------------------------------------------------------------
        public string GetVideoFormat()
        {
            // The cast holds because the list setters add only strings. It gives null when nothing
            // is selected.
            curVideoFormat = (string)comboVideoFormat.SelectedItem;
            return curVideoFormat;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Video Scaling Methodの取得
        /// @return s 取得したステータス文字列
        ///----------------------------------------------------------------------------
        public string GetVideoScalingMethod()
        {
            // This reads the selection the same way as GetVideoFormat. A null here makes IsDirty
            // true whenever the initial value is non-null.
            curVideoScalingMethod = (string)comboVideoScalingMethod.SelectedItem;
            return curVideoScalingMethod;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Formatの取得
        /// @return s 取得したステータス文字列
        ///----------------------------------------------------------------------------
        public string GetStillImageFormat()
        {
            // This reads the selected item rather than the displayed Text that
            // UpdateComboStillImageAspect uses. With a DropDownList style, both show the same
            // entry.
            curStillImageFormat = (string)comboStillImageFormat.SelectedItem;
            return curStillImageFormat;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Aspectの取得
        /// @return s 取得したステータス文字列
        ///----------------------------------------------------------------------------
        public string GetStillImageAspect()
        {
            // This is read even while the combo is disabled, so a disabled Aspect still reports
            // its last selection to the caller and to IsDirty.
            curStillImageAspect = (string)comboStillImageAspect.SelectedItem;
            return curStillImageAspect;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Scaling Methodの取得
        /// @return s 取得したステータス文字列
        ///----------------------------------------------------------------------------
        public string GetStillImageScalingMethod()
        {
            // This reads the selection the same way as the other combo getters.
            curStillImageScalingMethod = (string)comboStillImageScalingMethod.SelectedItem;
            return curStillImageScalingMethod;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Still image Durationの取得
        /// @return s 取得したステータス文字列
        ///----------------------------------------------------------------------------
        public string GetStillImageDuration()
        {
            // Always the clamped whole number written by the keypad handler, or whatever
            // SetStillImageDuration was given.
            return tbxStillImageDuration.TextBox.Text;
        }

        #endregion

        #region Hardware decoder

        ///----------------------------------------------------------------------------
        /// @brief  Hardware Decoder を使うか
        /// @param  value
        ///----------------------------------------------------------------------------
        public void SetUseHardwareDecoder(bool value)
        {
            // The initial value is set before Checked, so the CheckedChanged handler that fires
            // here compares against the new value and no change is reported.
            iniUseHardwareDecoder = value;
            curUseHardwareDecoder = value;
            // If the box already shows value, no CheckedChanged fires. Either way, the current
            // flag already equals value from the line above.
            chkHardwareDecoder.Checked = value;
        }

        ///----------------------------------------------------------------------------
        /// @brief  Hardware Decoder を使うか
        /// @param  value
        ///----------------------------------------------------------------------------
        public bool GetUseHardwareDecoder()
        {
            // This reads the live check state so the current flag cannot lag behind the control.
            curUseHardwareDecoder = chkHardwareDecoder.Checked;
            return curUseHardwareDecoder;
        }

        #endregion

        #region Other Event

        ///----------------------------------------------------------------------------
        /// @brief  変更時に値を取得してApplyボタンの状態を更新する
        /// @param  sender イベント発行元
        /// @param  e イベントデータ
        ///----------------------------------------------------------------------------
        private void chkImportExportTransferLimit_CheckedChanged(object sender, EventArgs e)
        {
            // This also fires from SetImportExportTransferLimit before the initial value is
            // updated there, so the Apply refresh at that moment sees the old baseline. The Set
            // method's following lines then settle both values.
            GetImportExportTransferLimit();
            // The parent form decides the Apply button state; this page only signals that
            // something changed.
            SetApplybtn();
        }

        ///----------------------------------------------------------------------------
        /// @brief  変更時に値を取得してApplyボタンの状態を更新する
        /// @param  sender イベント発行元
        /// @param  e イベントデータ
        ///----------------------------------------------------------------------------
        private void comboDefaultFieldOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler runs for user picks and for SelectedItem assignments in the Set methods
            // whenever the index actually changes.
            GetDefaultFieldOrder();
            SetApplybtn();
        }

        ///----------------------------------------------------------------------------
        /// @brief  変更時に値を取得してApplyボタンの状態を更新する
        /// @param  sender イベント発行元
        /// @param  e イベントデータ
        ///----------------------------------------------------------------------------
        private void comboVideoFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This refreshes the current size before the parent re-evaluates Apply.
            GetVideoFormat();
            SetApplybtn();
        }

        ///----------------------------------------------------------------------------
        /// @brief  変更時に値を取得してApplyボタンの状態を更新する
        /// @param  sender イベント発行元
        /// @param  e イベントデータ
        ///----------------------------------------------------------------------------
        private void comboVideoScalingMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This refreshes the current scaling before the parent re-evaluates Apply.
            GetVideoScalingMethod();
            SetApplybtn();
        }

        ///----------------------------------------------------------------------------
        /// @brief  変更時に値を取得し、Aspectの有効状態とApplyボタンの状態を更新する
        /// @param  sender イベント発行元
        /// @param  e イベントデータ
        ///----------------------------------------------------------------------------
        private void comboStillImageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetStillImageFormat();
            // Must run after the new format is read, because the Aspect combo's enabled state
            // depends on it.
            UpdateComboStillImageAspect();
            // This runs last, so the parent sees both the new format and the Aspect combo state it
            // implies.
            SetApplybtn();
        }

        ///----------------------------------------------------------------------------
        /// @brief  変更時に値を取得してApplyボタンの状態を更新する
        /// @param  sender イベント発行元
        /// @param  e イベントデータ
        ///----------------------------------------------------------------------------
        private void comboStillImageAspect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This fires for user picks and for SetStillImageAspect, including while the combo is
            // disabled and its selection is set in code.
            GetStillImageAspect();

            SetApplybtn();
        }

        ///----------------------------------------------------------------------------
        /// @brief  変更時に値を取得してApplyボタンの状態を更新する
        /// @param  sender イベント発行元
        /// @param  e イベントデータ
        ///----------------------------------------------------------------------------
        private void comboStillImageScalingMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This refreshes the current still-image scaling before the parent re-evaluates Apply.
            GetStillImageScalingMethod();
            SetApplybtn();
        }

        ///----------------------------------------------------------------------------
        /// @brief  キーパッドを表示して継続秒数を入力する
        /// @param  sender イベント発行元
        /// @param  e イベントデータ
        ///----------------------------------------------------------------------------
        private void tbxStillImageDuration_Click(object sender, EventArgs e)
        {
            // Shows a keypad holding the current duration. The OK handler is attached only for the
            // time this call stays open, so other pages that share the one keypad do not receive
            // this page's result.
            Operation.Info("FrontPanelConfigTransferImportInfo1Form::tbxStillImageDuration_Click()");
            // The keypad is one shared instance reached through the application form. For that
            // reason the OK handler is attached and removed around each use instead of once in the
            // constructor.
            FrontPanelKeypadForm pad = FrontPanelAppForm.AppForm.Keypad;
            pad.OkButtonClicked += new FrontPanelKeypadForm.OkButtonClickedEventHander(tbxStillImageDuration_Keypad_OkButtonClicked);
            // ShowNumericMode returns only once the keypad closes, and by then the OK handler has
            // already written the new text, so the Apply state is worked out from the new value.
            if (pad.ShowNumericMode(tbxStillImageDuration.TextBox.Text) == DialogResult.OK)
            {
                SetApplybtn();
            }
            // Removing a fresh delegate works because delegates to the same method on the same
            // instance compare equal.
            pad.OkButtonClicked -= new FrontPanelKeypadForm.OkButtonClickedEventHander(tbxStillImageDuration_Keypad_OkButtonClicked);
        }

        ///----------------------------------------------------------------------------
        /// @brief  キーパッド OK 処理イベントハンドラ
        /// @param  sender イベント発行元
        /// @param  e イベントデータ
        ///----------------------------------------------------------------------------
        private void tbxStillImageDuration_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            // The entry is logged before any parsing, so an OK with bad text still leaves a trace.
            Operation.Info("FrontPanelConfigTransferImportInfo1Form::tbxStillImageDuration_Keypad_OkButtonClicked()");

            // Parses the keypad text, rounds it to whole seconds and clamps it to 1..1000. For
            // example 2.4 gives 2, 2.5 gives 3, 0 gives 1, 1500 gives 1000, and text that is not a
            // number gives 5.
            int tmp = DEFAULT_DURATION;
            // This receives the parsed number. float.TryParse with no culture argument uses the
            // thread's current culture, unlike IsSDFormat, which uses Config.Culture.
            float tmpf;
            if (float.TryParse(e.Text, out tmpf))
            {
                // Adding 0.5 and then truncating rounds halves upward for values of zero or more;
                // for -0.7 the truncation gives 0, which the lower clamp then turns into 1.
                tmp = (int)(tmpf + 0.5);
            }
            // The two clamps cannot both apply, so their order does not matter. For example,
            // 1000.4 rounds to 1000 and stays there, while 1000.5 rounds to 1001 and is lowered to
            // 1000.
            if (tmp > DURATION_MAX) tmp = DURATION_MAX;
            // This also catches an empty or negative entry that rounded to 0 or below. For
            // example, -3.2 gives -2 after the +0.5 truncation and then becomes 1.
            if (tmp < DURATION_MIN) tmp = DURATION_MIN;
            // Plain integer formatting means the box holds digits only, such as "25", after any
            // OK.
            string s = tmp.ToString();
            // The text is written only when it differs, so entering the same value again does not
            // change the text box.
            if (tbxStillImageDuration.TextBox.Text != s)
            {
                // The Apply button is refreshed by the click handler once ShowNumericMode returns
                // OK, not here.
                tbxStillImageDuration.TextBox.Text = s;
            }
        }
        #endregion

        #region Validate

        ///----------------------------------------------------------------------------
        /// @brief  Combo Still Image Aspect 関係を更新する
        ///----------------------------------------------------------------------------
        private void UpdateComboStillImageAspect()
        {
            // Uses the combo's displayed Text, so the state follows what the user sees.
            comboStillImageAspect.Enabled = IsSDFormat(comboStillImageFormat.Text);
        }

        ///----------------------------------------------------------------------------
        /// @brief  SD 解像度かを判定する
        /// @param  format format 文字列
        ///----------------------------------------------------------------------------
        private bool IsSDFormat(string format)
        {
            // Every failure inside, including a null format in Split or a non-number in Convert,
            // ends in the catch and gives false.
            try
            {
                // Splits the format text on these letters and on space. For example
                // "720x480i59.94" gives the three parts "720", "480" and "59.94"; any other part
                // count returns false.
                string delimiter = "xipPsfF ";
                // RemoveEmptyEntries collapses runs of delimiters. For example, "720x576psf25"
                // becomes "720", "576" and "25", and an empty string gives zero parts.
                var splits = format.Split(delimiter.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                // A size without a rate, such as "1920x1080", gives two parts and returns false
                // here.
                if (splits.Length != 3)
                {
                    return false;
                }
                // Convert throws on text that is not a number, and the catch below turns that into
                // false.
                int height = Convert.ToInt32(splits[0]);
                // The second part must still parse even though it is never tested. For example,
                // "720xABCi59.94" throws here and so returns false.
                int width = Convert.ToInt32(splits[1]);
                // Parsed with the configured culture, so the decimal separator must match it.
                double rate = Convert.ToDouble(splits[2], Config.Culture);
                // Only the first number decides the result: true when it is 720, whatever the
                // other two parts are.
                if (height == 720)
                {
                    // For example, "720x576i50" returns true, while "1280x720p59.94" returns false
                    // because its first number is 1280.
                    return true;
                }
            }
            catch (Exception)
            {
                // パースエラーの場合は falseにする
            }
            // This is reached for well-formed text whose first number is not 720, and after any
            // caught exception.
            return false;
        }

        ///----------------------------------------------------------------------------
        /// @brief  項目が変更されたときApplyボタンをアクティブにして、それ以外をinactiveにする
        ///----------------------------------------------------------------------------
        private void SetApplybtn()
        {
            // The page is embedded in a config form; when it is not yet parented, nothing happens
            // here.
            var parent = this.ParentForm as FrontPanelConfigForm;
            // The ?. makes this a no-op while the page has no parent form or is hosted by another
            // form type.
            parent?.SetbtnApply();
        }

        ///----------------------------------------------------------------------------
        /// @brief  設定値の妥当性チェック
        /// @return true 妥当、false 不当
        ///----------------------------------------------------------------------------
        public bool ValidateConfig()
        {
            // Each step refreshes one current value. The hasError check after each step stops at
            // the first step that sets the flag.
            hasError = false;
            // The steps run in a fixed order, and each one refreshes the current value that
            // IsDirty and ApplyData depend on.
            GetImportExportTransferLimit();
            if (hasError) return false;
            GetDefaultFieldOrder();
            if (hasError) return false;
            GetVideoFormat();
            if (hasError) return false;
            GetVideoScalingMethod();
            if (hasError) return false;
            GetStillImageFormat();
            if (hasError) return false;
            GetStillImageAspect();
            if (hasError) return false;
            GetStillImageScalingMethod();
            if (hasError) return false;
            // The duration has no current field, so this step only reads the text box.
            GetStillImageDuration();
            if (hasError) return false;
            // This is the last refresh, so after a true result every current field matches its
            // control.
            GetUseHardwareDecoder();
            if (hasError) return false;
            // This is reached only when every step left hasError false.
            return true;
        }

        ///----------------------------------------------------------------------------
        /// @brief  アプリケーション終了前のチェック
        /// @return true 変更アリ、false 変更なし
        ///----------------------------------------------------------------------------
        public bool IsDirty()
        {
            // True when any field differs from the value last set or applied. The duration is read
            // straight from the text box because it keeps no current field.
            return curImportExportTransferLimit != iniImportExportTransferLimit ||
                   curDefaultFieldOrder != iniDefaultFieldOrder ||
                   curVideoFormat != iniVideoFormat ||
                   curVideoScalingMethod != iniVideoScalingMethod ||
                   curStillImageFormat != iniStillImageFormat ||
                   curStillImageAspect != iniStillImageAspect ||
                   curStillImageScalingMethod != iniStillImageScalingMethod ||
                   (GetStillImageDuration() != iniStillImageDuration) ||
                   curUseHardwareDecoder != iniUseHardwareDecoder;
        }

        ///----------------------------------------------------------------------------
        /// @brief  項目のApply
        ///----------------------------------------------------------------------------
        public void ApplyData()
        {
            // Makes the current values the new baseline, so IsDirty returns false until the next
            // edit. It should be called only after the values have been saved.
            iniImportExportTransferLimit = curImportExportTransferLimit;
            // This is copied as stored, so a null current selection becomes a null initial value.
            iniDefaultFieldOrder = curDefaultFieldOrder;
            iniVideoFormat = curVideoFormat;
            iniVideoScalingMethod = curVideoScalingMethod;
            iniStillImageFormat = curStillImageFormat;
            iniStillImageAspect = curStillImageAspect;
            iniStillImageScalingMethod = curStillImageScalingMethod;
            // Reads the text box again because the duration keeps no current field.
            iniStillImageDuration = GetStillImageDuration();
            // After this, every initial value equals what IsDirty compares against, so IsDirty
            // stays false until a control changes again.
            iniUseHardwareDecoder = curUseHardwareDecoder;
        }
        #endregion

        #endregion

        #region Form Event

        ///----------------------------------------------------------------------------
        /// @brief   チェック状態の変更
        /// @param  sender
        /// @param  e
        ///----------------------------------------------------------------------------
        private void chkHardwareDecoder_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshes the current flag so IsDirty sees the new check state before the Apply
            // button is updated.
            GetUseHardwareDecoder();
            SetApplybtn();
        }
        #endregion

        #region Designer Variables
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only on an explicit dispose, not when
            // called from a finalizer.
            if (disposing && (components != null)) components.Dispose();
            // The base Form dispose also disposes the child controls built in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This stays null because InitializeComponent creates no components, which is why Dispose
        /// checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コード
        /// <summary>
        /// These fields are assigned only in InitializeComponent. The combos, checkboxes and
        /// duration box are read and written by the Set and Get methods, while labels and groups
        /// only receive text on Load.
        /// </summary>
        private ObmeZo.CynodorGroupBoxCtrl grpImportClip;
        private ObmeZo.CynodorLabelCtrl lbDefaultFieldOrder;
        private ObmeZo.CynodorComboBoxCtrl comboDefaultFieldOrder;
        private ObmeZo.CynodorGroupBoxCtrl grpImportClipWithUnsupportedProfile;
        private ObmeZo.CynodorComboBoxCtrl comboVideoScalingMethod;
        private ObmeZo.CynodorComboBoxCtrl comboVideoFormat;
        private ObmeZo.CynodorLabelCtrl lbImportClipWithUnsupportedProfile;
        private ObmeZo.CynodorLabelCtrl lbVideoScalingMethod;
        private ObmeZo.CynodorLabelCtrl lbVideoFormat;
        /// <summary>
        /// This checkbox sits directly on the form above the groups, and its change handler keeps
        /// the transfer limit's current value in step.
        /// </summary>
        private ObmeZo.CynodorCheckboxCtrl chkImportExportTransferLimit;
        private ObmeZo.CynodorGroupBoxCtrl grpStillImageClipImport;
        private ObmeZo.CynodorLabelCtrl lbStillImageDurationUnit;
        private ObmeZo.CynodorLabelCtrl lbStillImageDuration;
        private ObmeZo.CynodorLabelCtrl lbStillImageScalingMethod;
        private ObmeZo.CynodorLabelCtrl lbStillImageFormat;
        /// <summary>
        /// This is a wrapper control. Its inner TextBox holds the duration text, is made read-only,
        /// and receives the click that opens the keypad.
        /// </summary>
        private ObmeZo.CynodorTextBoxWrapCtrl tbxStillImageDuration;
        private ObmeZo.CynodorComboBoxCtrl comboStillImageScalingMethod;
        private ObmeZo.CynodorComboBoxCtrl comboStillImageFormat;
        private ObmeZo.CynodorLabelCtrl lbStillImageClipImport;
        private ObmeZo.CynodorLabelCtrl lbStillImageAspect;
        /// <summary>
        /// Its Enabled state is driven by the still-image format through
        /// UpdateComboStillImageAspect.
        /// </summary>
        private ObmeZo.CynodorComboBoxCtrl comboStillImageAspect;
        /// <summary>
        /// This checkbox is added straight to the form, not inside any group.
        /// </summary>
        private ObmeZo.CynodorCheckboxCtrl chkHardwareDecoder;

        /// <summary>
        /// Builds five direct children on the form, three of them groups holding their own labels
        /// and inputs, with layout suspended during setup and resumed at the end. It wires each
        /// combo's SelectedIndexChanged, both checkboxes' CheckedChanged and the form's Load to the
        /// handlers above. Every text set here is later overwritten, the caption by the constructor
        /// and each label, group and checkbox text by the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpImportClip = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboDefaultFieldOrder = new ObmeZo.CynodorComboBoxCtrl();
            this.lbDefaultFieldOrder = new ObmeZo.CynodorLabelCtrl();
            this.grpImportClipWithUnsupportedProfile = new ObmeZo.CynodorGroupBoxCtrl();
            this.lbVideoScalingMethod = new ObmeZo.CynodorLabelCtrl();
            this.comboVideoScalingMethod = new ObmeZo.CynodorComboBoxCtrl();
            this.comboVideoFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.lbVideoFormat = new ObmeZo.CynodorLabelCtrl();
            this.lbImportClipWithUnsupportedProfile = new ObmeZo.CynodorLabelCtrl();
            this.chkImportExportTransferLimit = new ObmeZo.CynodorCheckboxCtrl();
            this.grpStillImageClipImport = new ObmeZo.CynodorGroupBoxCtrl();
            this.lbStillImageAspect = new ObmeZo.CynodorLabelCtrl();
            this.lbStillImageFormat = new ObmeZo.CynodorLabelCtrl();
            this.lbStillImageDuration = new ObmeZo.CynodorLabelCtrl();
            this.lbStillImageDurationUnit = new ObmeZo.CynodorLabelCtrl();
            this.tbxStillImageDuration = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.comboStillImageAspect = new ObmeZo.CynodorComboBoxCtrl();
            this.lbStillImageScalingMethod = new ObmeZo.CynodorLabelCtrl();
            this.comboStillImageFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.lbStillImageClipImport = new ObmeZo.CynodorLabelCtrl();
            this.comboStillImageScalingMethod = new ObmeZo.CynodorComboBoxCtrl();
            this.chkHardwareDecoder = new ObmeZo.CynodorCheckboxCtrl();
            this.grpImportClip.SuspendLayout();
            this.grpImportClipWithUnsupportedProfile.SuspendLayout();
            this.grpStillImageClipImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpImportClip
            // 
            this.grpImportClip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpImportClip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpImportClip.Controls.Add(this.comboDefaultFieldOrder);
            this.grpImportClip.Controls.Add(this.lbDefaultFieldOrder);
            this.grpImportClip.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpImportClip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpImportClip.Location = new System.Drawing.Point(12, 92);
            this.grpImportClip.Name = "grpImportClip";
            this.grpImportClip.Size = new System.Drawing.Size(576, 103);
            this.grpImportClip.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.grpImportClip.TabIndex = 1;
            this.grpImportClip.TabStop = false;
            this.grpImportClip.Text = "Clip import configuration";
            // 
            // comboDefaultFieldOrder
            // 
            this.comboDefaultFieldOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboDefaultFieldOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboDefaultFieldOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDefaultFieldOrder.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboDefaultFieldOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboDefaultFieldOrder.FormattingEnabled = true;
            this.comboDefaultFieldOrder.ItemHeight = 24;
            this.comboDefaultFieldOrder.Location = new System.Drawing.Point(240, 63);
            this.comboDefaultFieldOrder.MaxDropDownItems = 20;
            this.comboDefaultFieldOrder.Name = "comboDefaultFieldOrder";
            this.comboDefaultFieldOrder.Size = new System.Drawing.Size(180, 30);
            this.comboDefaultFieldOrder.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.comboDefaultFieldOrder.TabIndex = 1;
            this.comboDefaultFieldOrder.SelectedIndexChanged += new System.EventHandler(this.comboDefaultFieldOrder_SelectedIndexChanged);
            // 
            // lbDefaultFieldOrder
            // 
            this.lbDefaultFieldOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDefaultFieldOrder.BackColor = System.Drawing.Color.Transparent;
            this.lbDefaultFieldOrder.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbDefaultFieldOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDefaultFieldOrder.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbDefaultFieldOrder.Location = new System.Drawing.Point(12, 25);
            this.lbDefaultFieldOrder.Name = "lbDefaultFieldOrder";
            this.lbDefaultFieldOrder.SingleLineMode = false;
            this.lbDefaultFieldOrder.Size = new System.Drawing.Size(554, 23);
            this.lbDefaultFieldOrder.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbDefaultFieldOrder.TabIndex = 0;
            this.lbDefaultFieldOrder.Text = "Field order when importing (if not specified) :";
            this.lbDefaultFieldOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpImportClipWithUnsupportedProfile
            // 
            this.grpImportClipWithUnsupportedProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpImportClipWithUnsupportedProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpImportClipWithUnsupportedProfile.Controls.Add(this.lbVideoScalingMethod);
            this.grpImportClipWithUnsupportedProfile.Controls.Add(this.comboVideoScalingMethod);
            this.grpImportClipWithUnsupportedProfile.Controls.Add(this.comboVideoFormat);
            this.grpImportClipWithUnsupportedProfile.Controls.Add(this.lbVideoFormat);
            this.grpImportClipWithUnsupportedProfile.Controls.Add(this.lbImportClipWithUnsupportedProfile);
            this.grpImportClipWithUnsupportedProfile.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpImportClipWithUnsupportedProfile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpImportClipWithUnsupportedProfile.Location = new System.Drawing.Point(12, 201);
            this.grpImportClipWithUnsupportedProfile.Name = "grpImportClipWithUnsupportedProfile";
            this.grpImportClipWithUnsupportedProfile.Size = new System.Drawing.Size(576, 149);
            this.grpImportClipWithUnsupportedProfile.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.grpImportClipWithUnsupportedProfile.TabIndex = 2;
            this.grpImportClipWithUnsupportedProfile.TabStop = false;
            this.grpImportClipWithUnsupportedProfile.Text = "Configure clip import (for not supported profile)";
            // 
            // lbVideoScalingMethod
            // 
            this.lbVideoScalingMethod.AutoSize = true;
            this.lbVideoScalingMethod.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoScalingMethod.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbVideoScalingMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVideoScalingMethod.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbVideoScalingMethod.Location = new System.Drawing.Point(28, 110);
            this.lbVideoScalingMethod.Name = "lbVideoScalingMethod";
            this.lbVideoScalingMethod.SingleLineMode = false;
            this.lbVideoScalingMethod.Size = new System.Drawing.Size(63, 16);
            this.lbVideoScalingMethod.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbVideoScalingMethod.TabIndex = 3;
            this.lbVideoScalingMethod.Text = "Scaling :";
            // 
            // comboVideoScalingMethod
            // 
            this.comboVideoScalingMethod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboVideoScalingMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboVideoScalingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVideoScalingMethod.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboVideoScalingMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboVideoScalingMethod.FormattingEnabled = true;
            this.comboVideoScalingMethod.ItemHeight = 24;
            this.comboVideoScalingMethod.Location = new System.Drawing.Point(240, 110);
            this.comboVideoScalingMethod.MaxDropDownItems = 20;
            this.comboVideoScalingMethod.Name = "comboVideoScalingMethod";
            this.comboVideoScalingMethod.Size = new System.Drawing.Size(180, 30);
            this.comboVideoScalingMethod.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.comboVideoScalingMethod.TabIndex = 4;
            this.comboVideoScalingMethod.SelectedIndexChanged += new System.EventHandler(this.comboVideoScalingMethod_SelectedIndexChanged);
            // 
            // comboVideoFormat
            // 
            this.comboVideoFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboVideoFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboVideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVideoFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboVideoFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboVideoFormat.FormattingEnabled = true;
            this.comboVideoFormat.ItemHeight = 24;
            this.comboVideoFormat.Location = new System.Drawing.Point(240, 74);
            this.comboVideoFormat.MaxDropDownItems = 20;
            this.comboVideoFormat.Name = "comboVideoFormat";
            this.comboVideoFormat.Size = new System.Drawing.Size(180, 30);
            this.comboVideoFormat.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.comboVideoFormat.TabIndex = 2;
            this.comboVideoFormat.SelectedIndexChanged += new System.EventHandler(this.comboVideoFormat_SelectedIndexChanged);
            // 
            // lbVideoFormat
            // 
            this.lbVideoFormat.AutoSize = true;
            this.lbVideoFormat.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbVideoFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVideoFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbVideoFormat.Location = new System.Drawing.Point(28, 77);
            this.lbVideoFormat.Name = "lbVideoFormat";
            this.lbVideoFormat.SingleLineMode = false;
            this.lbVideoFormat.Size = new System.Drawing.Size(44, 16);
            this.lbVideoFormat.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbVideoFormat.TabIndex = 1;
            this.lbVideoFormat.Text = "Size :";
            // 
            // lbImportClipWithUnsupportedProfile
            // 
            this.lbImportClipWithUnsupportedProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbImportClipWithUnsupportedProfile.BackColor = System.Drawing.Color.Transparent;
            this.lbImportClipWithUnsupportedProfile.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbImportClipWithUnsupportedProfile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbImportClipWithUnsupportedProfile.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbImportClipWithUnsupportedProfile.Location = new System.Drawing.Point(12, 25);
            this.lbImportClipWithUnsupportedProfile.Name = "lbImportClipWithUnsupportedProfile";
            this.lbImportClipWithUnsupportedProfile.SingleLineMode = false;
            this.lbImportClipWithUnsupportedProfile.Size = new System.Drawing.Size(554, 46);
            this.lbImportClipWithUnsupportedProfile.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbImportClipWithUnsupportedProfile.TabIndex = 0;
            this.lbImportClipWithUnsupportedProfile.Text = "When importing a clip that does not fit with the corresponding profile, the size " +
                "and scaling method are set here.";
            this.lbImportClipWithUnsupportedProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkImportExportTransferLimit
            // 
            this.chkImportExportTransferLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkImportExportTransferLimit.BackColor = System.Drawing.Color.Transparent;
            this.chkImportExportTransferLimit.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.chkImportExportTransferLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chkImportExportTransferLimit.Location = new System.Drawing.Point(12, 12);
            this.chkImportExportTransferLimit.Name = "chkImportExportTransferLimit";
            this.chkImportExportTransferLimit.Size = new System.Drawing.Size(576, 40);
            this.chkImportExportTransferLimit.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.chkImportExportTransferLimit.TabIndex = 0;
            this.chkImportExportTransferLimit.Text = "When exporting an AVI file and run the transcode.";
            this.chkImportExportTransferLimit.UseVisualStyleBackColor = true;
            this.chkImportExportTransferLimit.CheckedChanged += new System.EventHandler(this.chkImportExportTransferLimit_CheckedChanged);
            // 
            // grpStillImageClipImport
            // 
            this.grpStillImageClipImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStillImageClipImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageAspect);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageFormat);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageDuration);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageDurationUnit);
            this.grpStillImageClipImport.Controls.Add(this.tbxStillImageDuration);
            this.grpStillImageClipImport.Controls.Add(this.comboStillImageAspect);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageScalingMethod);
            this.grpStillImageClipImport.Controls.Add(this.comboStillImageFormat);
            this.grpStillImageClipImport.Controls.Add(this.lbStillImageClipImport);
            this.grpStillImageClipImport.Controls.Add(this.comboStillImageScalingMethod);
            this.grpStillImageClipImport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpStillImageClipImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpStillImageClipImport.Location = new System.Drawing.Point(12, 356);
            this.grpStillImageClipImport.Name = "grpStillImageClipImport";
            this.grpStillImageClipImport.Size = new System.Drawing.Size(576, 225);
            this.grpStillImageClipImport.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.grpStillImageClipImport.TabIndex = 3;
            this.grpStillImageClipImport.TabStop = false;
            this.grpStillImageClipImport.Text = "Configure import of image and images in a sequence format";
            // 
            // lbStillImageAspect
            // 
            this.lbStillImageAspect.AutoSize = true;
            this.lbStillImageAspect.BackColor = System.Drawing.Color.Transparent;
            this.lbStillImageAspect.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbStillImageAspect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbStillImageAspect.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbStillImageAspect.Location = new System.Drawing.Point(28, 119);
            this.lbStillImageAspect.Name = "lbStillImageAspect";
            this.lbStillImageAspect.SingleLineMode = false;
            this.lbStillImageAspect.Size = new System.Drawing.Size(63, 16);
            this.lbStillImageAspect.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbStillImageAspect.TabIndex = 3;
            this.lbStillImageAspect.Text = "Aspect :";
            // 
            // lbStillImageFormat
            // 
            this.lbStillImageFormat.AutoSize = true;
            this.lbStillImageFormat.BackColor = System.Drawing.Color.Transparent;
            this.lbStillImageFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbStillImageFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbStillImageFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbStillImageFormat.Location = new System.Drawing.Point(28, 83);
            this.lbStillImageFormat.Name = "lbStillImageFormat";
            this.lbStillImageFormat.SingleLineMode = false;
            this.lbStillImageFormat.Size = new System.Drawing.Size(65, 16);
            this.lbStillImageFormat.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbStillImageFormat.TabIndex = 1;
            this.lbStillImageFormat.Text = "Format :";
            // 
            // lbStillImageDuration
            // 
            this.lbStillImageDuration.AutoSize = true;
            this.lbStillImageDuration.BackColor = System.Drawing.Color.Transparent;
            this.lbStillImageDuration.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbStillImageDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbStillImageDuration.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbStillImageDuration.Location = new System.Drawing.Point(28, 191);
            this.lbStillImageDuration.Name = "lbStillImageDuration";
            this.lbStillImageDuration.SingleLineMode = false;
            this.lbStillImageDuration.Size = new System.Drawing.Size(148, 16);
            this.lbStillImageDuration.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbStillImageDuration.TabIndex = 7;
            this.lbStillImageDuration.Text = "Duration(still image) :";
            // 
            // lbStillImageDurationUnit
            // 
            this.lbStillImageDurationUnit.AutoSize = true;
            this.lbStillImageDurationUnit.BackColor = System.Drawing.Color.Transparent;
            this.lbStillImageDurationUnit.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbStillImageDurationUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbStillImageDurationUnit.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbStillImageDurationUnit.Location = new System.Drawing.Point(306, 191);
            this.lbStillImageDurationUnit.Name = "lbStillImageDurationUnit";
            this.lbStillImageDurationUnit.SingleLineMode = false;
            this.lbStillImageDurationUnit.Size = new System.Drawing.Size(31, 16);
            this.lbStillImageDurationUnit.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbStillImageDurationUnit.TabIndex = 9;
            this.lbStillImageDurationUnit.Text = "sec";
            // 
            // tbxStillImageDuration
            // 
            this.tbxStillImageDuration.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.tbxStillImageDuration.Location = new System.Drawing.Point(240, 188);
            this.tbxStillImageDuration.Name = "tbxStillImageDuration";
            this.tbxStillImageDuration.Padding = new System.Windows.Forms.Padding(4);
            this.tbxStillImageDuration.ShowErrorDraw = false;
            this.tbxStillImageDuration.Size = new System.Drawing.Size(60, 24);
            this.tbxStillImageDuration.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.tbxStillImageDuration.TabIndex = 8;
            // 
            // comboStillImageAspect
            // 
            this.comboStillImageAspect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboStillImageAspect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStillImageAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStillImageAspect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboStillImageAspect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboStillImageAspect.FormattingEnabled = true;
            this.comboStillImageAspect.ItemHeight = 24;
            this.comboStillImageAspect.Location = new System.Drawing.Point(240, 116);
            this.comboStillImageAspect.MaxDropDownItems = 20;
            this.comboStillImageAspect.Name = "comboStillImageAspect";
            this.comboStillImageAspect.Size = new System.Drawing.Size(180, 30);
            this.comboStillImageAspect.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.comboStillImageAspect.TabIndex = 4;
            this.comboStillImageAspect.SelectedIndexChanged += new System.EventHandler(this.comboStillImageAspect_SelectedIndexChanged);
            // 
            // lbStillImageScalingMethod
            // 
            this.lbStillImageScalingMethod.AutoSize = true;
            this.lbStillImageScalingMethod.BackColor = System.Drawing.Color.Transparent;
            this.lbStillImageScalingMethod.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbStillImageScalingMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbStillImageScalingMethod.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbStillImageScalingMethod.Location = new System.Drawing.Point(28, 155);
            this.lbStillImageScalingMethod.Name = "lbStillImageScalingMethod";
            this.lbStillImageScalingMethod.SingleLineMode = false;
            this.lbStillImageScalingMethod.Size = new System.Drawing.Size(63, 16);
            this.lbStillImageScalingMethod.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbStillImageScalingMethod.TabIndex = 5;
            this.lbStillImageScalingMethod.Text = "Scaling :";
            // 
            // comboStillImageFormat
            // 
            this.comboStillImageFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboStillImageFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStillImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStillImageFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboStillImageFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboStillImageFormat.FormattingEnabled = true;
            this.comboStillImageFormat.ItemHeight = 24;
            this.comboStillImageFormat.Location = new System.Drawing.Point(240, 80);
            this.comboStillImageFormat.MaxDropDownItems = 20;
            this.comboStillImageFormat.Name = "comboStillImageFormat";
            this.comboStillImageFormat.Size = new System.Drawing.Size(180, 30);
            this.comboStillImageFormat.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.comboStillImageFormat.TabIndex = 2;
            this.comboStillImageFormat.SelectedIndexChanged += new System.EventHandler(this.comboStillImageFormat_SelectedIndexChanged);
            // 
            // lbStillImageClipImport
            // 
            this.lbStillImageClipImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStillImageClipImport.BackColor = System.Drawing.Color.Transparent;
            this.lbStillImageClipImport.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbStillImageClipImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbStillImageClipImport.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Original;
            this.lbStillImageClipImport.Location = new System.Drawing.Point(12, 25);
            this.lbStillImageClipImport.Name = "lbStillImageClipImport";
            this.lbStillImageClipImport.SingleLineMode = false;
            this.lbStillImageClipImport.Size = new System.Drawing.Size(556, 46);
            this.lbStillImageClipImport.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.lbStillImageClipImport.TabIndex = 0;
            this.lbStillImageClipImport.Text = "When importing an image or images in a sequence format, the format, scaling metho" +
                "d and image length are set here.";
            this.lbStillImageClipImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboStillImageScalingMethod
            // 
            this.comboStillImageScalingMethod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboStillImageScalingMethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStillImageScalingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStillImageScalingMethod.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboStillImageScalingMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboStillImageScalingMethod.FormattingEnabled = true;
            this.comboStillImageScalingMethod.ItemHeight = 24;
            this.comboStillImageScalingMethod.Location = new System.Drawing.Point(240, 152);
            this.comboStillImageScalingMethod.MaxDropDownItems = 20;
            this.comboStillImageScalingMethod.Name = "comboStillImageScalingMethod";
            this.comboStillImageScalingMethod.Size = new System.Drawing.Size(180, 30);
            this.comboStillImageScalingMethod.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.comboStillImageScalingMethod.TabIndex = 6;
            this.comboStillImageScalingMethod.SelectedIndexChanged += new System.EventHandler(this.comboStillImageScalingMethod_SelectedIndexChanged);
            // 
            // chkHardwareDecoder
            // 
            this.chkHardwareDecoder.BackColor = System.Drawing.Color.Transparent;
            this.chkHardwareDecoder.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHardwareDecoder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chkHardwareDecoder.Location = new System.Drawing.Point(12, 58);
            this.chkHardwareDecoder.Name = "chkHardwareDecoder";
            this.chkHardwareDecoder.Size = new System.Drawing.Size(576, 20);
            this.chkHardwareDecoder.SkinGetMode = ObmeZo.SkinGetType.Original;
            this.chkHardwareDecoder.TabIndex = 4;
            this.chkHardwareDecoder.Text = "Use hardware decoder";
            this.chkHardwareDecoder.UseVisualStyleBackColor = false;
            this.chkHardwareDecoder.CheckedChanged += new System.EventHandler(this.chkHardwareDecoder_CheckedChanged);
            // 
            // FrontPanelConfigTransferImportInfo1Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 698);
            this.Controls.Add(this.chkHardwareDecoder);
            this.Controls.Add(this.grpStillImageClipImport);
            this.Controls.Add(this.chkImportExportTransferLimit);
            this.Controls.Add(this.grpImportClipWithUnsupportedProfile);
            this.Controls.Add(this.grpImportClip);
            this.Name = "FrontPanelConfigTransferImportInfo1Form";
            this.Text = "FrontPanelConfigTransferImportInfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigTransferImportInfo1Form_Load);
            this.grpImportClip.ResumeLayout(false);
            this.grpImportClipWithUnsupportedProfile.ResumeLayout(false);
            this.grpImportClipWithUnsupportedProfile.PerformLayout();
            this.grpStillImageClipImport.ResumeLayout(false);
            this.grpStillImageClipImport.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}

/*
 * A settings page for shared and watched folders. It covers the watch-folder import bin, internal
 * and external watch folders, the option to import at startup, and direct-access sharing. The
 * constructor localizes the texts, spaces the label pairs and fills the bin combo. OnLoad then
 * copies the live settings into the controls and snapshots them into the m_ini fields. Check-box
 * handlers keep dependent controls enabled or disabled. ValidateConfig checks the external path.
 * IsDirty compares each control with its snapshot and sets NeedReboot for most changes. The page
 * only reads the live settings; the owner reads the chosen values through the public getters.
 */
namespace Cytaria.UI.Graphics.Workstation {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Cytaria.UI.Graphics.Workstation.Forms.Tool.Common;
    using Third.Common.Application;
    using ObmeZo;

    /// <summary>
    /// GeneralShareFolderForm
    /// </summary>
    public partial class GeneralShareFolderForm : ConfigPageBase {

        /// <summary>
        /// ImportBin情報
        /// </summary>
        private class ImportBinInfo {
            /// <summary>
            /// Bin-backed items get an empty special title, so ToString falls through to the bin's
            /// folder name.
            /// </summary>
            public ImportBinInfo(Cytaria.Contents.Database.Bin bin) : this(bin, "") { }
            /// <summary>
            /// Special-title items carry no bin. UpdateGUIByCurrentInfo, SelectImportBinCombo,
            /// GetImportBin and SelectedIndexChanged all skip entries whose ImportBin is null.
            /// </summary>
            public ImportBinInfo(string specialTitle) : this(null, specialTitle) { }
            /// <summary>
            /// Both shorter constructors chain here, so every item has its two properties set
            /// exactly once at construction.
            /// </summary>
            public ImportBinInfo(Cytaria.Contents.Database.Bin bin, string specialTitle) {
                this.ImportBin = bin;
                this.SpecialTitle = specialTitle;
            }
            /// <summary>
            /// This is null for special-title entries. Every read of it in this page checks for
            /// null first.
            /// </summary>
            public Cytaria.Contents.Database.Bin ImportBin { get; set; }
            public string SpecialTitle { get; set; }

            /// <summary>
            /// Example: a bin item built with "" and folder name "Clips" returns "Clips". An item
            /// built with "All" returns "All" even if it has a bin.
            /// </summary>
            public override string ToString() {
                // A non-empty special title takes priority over the bin's name. "Untitled" is
                // shown only when there is neither a title nor a bin. A null SpecialTitle is not
                // equal to "", so it would also be returned, giving a null display string.
                if (this.SpecialTitle != "") {
                    return this.SpecialTitle;
                }
                string name = "Untitled";
                if (this.ImportBin != null) {
                    return this.ImportBin.FolderName;
                }
                return name;
            }
        }

        /// <summary>
        /// 再起動の必要性を返します。
        /// </summary>
        public bool NeedReboot { set; get; }

        /// <summary>
        /// コンポーネント用変数
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The m_ini fields hold the values shown at load. IsDirty compares each control against
        /// them.
        /// </summary>
        private int m_iniComboImportBinValue;
        /// <summary>
        /// Together with the three fields below, these cover the settings whose change sets
        /// NeedReboot in IsDirty. The combo value and the limit-operation snapshot make the page
        /// dirty without a reboot. Until UpdateGUIByCurrentInfo runs, they hold the default values
        /// false, null or 0.
        /// </summary>
        private bool m_iniCheckEnableWatchFolder_Internal;
        private bool m_iniCheckEnableWatchFolder_External;
        /// <summary>
        /// This is compared with the text box using string !=, which is an ordinal comparison. A
        /// path that differs only in letter case, such as "D:\In" and "d:\in", counts as a change
        /// and requests a reboot.
        /// </summary>
        private string m_iniTextWrapExternalWatchFolder_FolderPath;
        private bool m_iniExWatchFolder_ImportStartup;
        private bool m_iniCheckEnableDirectAccess;
        private bool m_iniCheckEnableLimitOperationInDirectAccess;

        /// <summary>
        /// This tracks the bin ID chosen in the combo. It is updated by SelectedIndexChanged and
        /// only for items that carry a bin.
        /// </summary>
        private int m_curComboImportBinValue;

        /// <summary>
        /// Being readonly, this can only be set in a constructor. It stays false when the
        /// parameterless constructor is used.
        /// </summary>
        private readonly bool m_isElite;

        #region Windows Form デザイナで生成されたコード
        /// <summary>
        /// GeneralShareFolderFormインスタンスを初期化します。
        /// </summary>
        public GeneralShareFolderForm() {
            // This constructor only builds the designer controls. It sets no localized texts, runs
            // no label layout and does not fill the bin combo. It leaves m_isElite false, so
            // direct access is enabled only when Feature.Instance.NoRestrictions is true.
            this.InitializeComponent();
        }

        /// <summary>
        /// GeneralShareFolderFormインスタンスを初期化します。
        /// </summary>
        /// <param name="text">text</param>
        public GeneralShareFolderForm(string text) :
            base(text) {
            // InitializeComponent must run before anything else here, because every line below
            // reads control fields that it creates.
            this.InitializeComponent();
            // The designer sets Text to a fixed string, so the caption passed in is applied again
            // after InitializeComponent.
            this.Text = text;

            // The helper is built from the title and value label pairs before their texts are set.
            // AdjustDistasnce runs after the localized texts are assigned, so spacing follows the
            // final text widths.
            var helper = new GuiLayoutHelper(
                new[] {
                    this.labelInternalWatchFolderTitle_SharedName,
                    this.labelDirectAccessTitle_SharedName,
                },
                new[] {
                    this.labelInternalWatchFolder_SharedName,
                    this.labelDirectAccess_SharedName,
                });

            // テキストの設定
            this.labelUserAccuntesTitle.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_ShareFolder_labelUserAccuntesTitle);
            // Title labels that precede a value or a field go through AddLabelChar. Buttons, check
            // boxes, groups and description labels go through RemoveLabelChar, so each kind of
            // control gets consistent punctuation.
            this.buttonUserAccounts.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_ShareFolder_buttonUserAccounts);
            this.labelShareFolderNotice.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_ShareFolder_labelShareFolderNotice);
            this.groupWatch.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_WatchFolder_groupWatch);
            this.labelWatchFolderDescription.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_WatchFolder_labelWatchFolderDescription);
            this.labelImportBin.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_WatchFolder_labelImportBin);
            this.checkEnableWatchFolder_Internal.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_WatchFolder_checkEnableWatchFolder_Internal);
            this.labelInternalWatchFolderTitle_SharedName.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_WatchFolder_labelInternalWatchFolderTitle_SharedName);
            this.checkEnableWatchFolder_External.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_WatchFolder_checkEnableWatchFolder_External);
            this.labelExternalWatchFolderTitle_FolderPath.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_WatchFolder_labelExternalWatchFolderTitle_FolderPath);
            this.buttonExternalFolderBrowse.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_WatchFolder_buttonExternalFolderBrowse);
            // The startup-import caption comes from the Common resource set and is assigned as is,
            // without AddLabelChar or RemoveLabelChar.
            this.cbExWatchFolder_OfflineImport.Text=Cytaria.Resource.Common.Resources.Str_Config_ExWatchFolder_ImportStartup;
            this.groupDirectAccess.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_ShareFolder_groupDirectAccess);
            this.labelDirectAccessDescription.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_ShareFolder_labelDirectAccessDescription);
            this.checkEnableDirectAccess.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_ShareFolder_checkEnableDirectAccess);
            this.labelDirectAccessTitle_SharedName.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_ShareFolder_labelDirectAccessTitle_SharedName);
            this.checkEnableLimitOperationInDirectAccess.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_ShareFolder_checkEnableLimitOperationInDirectAccess);
            // This forces the notice label to repaint with its new text before the layout is
            // adjusted.
            this.labelShareFolderNotice.Update();

            helper.AdjustDistasnce();

            // 各種コントロール初期化
            this.InitControls();

            // This is set after InitControls. Nothing that reads m_isElite may run from the
            // constructor before this line. UpdateEnableDirectAccessCtrls first runs from OnLoad.
            this.m_isElite = ProductSpecification.GetAccessor().HardwareModel == ProductModelIdentifier.T24KElite;
        }
        #endregion

        /// <summary>
        /// The GUI is filled from the current settings only once, at load. Repeated refreshes could
        /// garble the screen during unnecessary redraws.
        /// </summary>
        override protected void OnLoad(EventArgs e) {
            // base.OnLoad runs first, so the base page finishes its own load handling before the
            // controls are overwritten with live values.
            base.OnLoad(e);
            // This is the only call site shown, so the m_ini snapshot is taken once per page
            // instance.
            this.UpdateGUIByCurrentInfo();
        }

        /// <summary>
        /// コントロール初期化
        /// </summary>
        private void InitControls() {
            // Only the bin combo needs filling before load. The other controls get their values in
            // UpdateGUIByCurrentInfo.
            this.InitComboImportBin();
        }

        /// <summary>
        /// ImportBinコンボ初期化
        /// </summary>
        private void InitComboImportBin() {
            // Clearing the list first lets this method be called again, from buttonNewBin_Click,
            // without duplicating rows.
            this.comboImportBin.Items.Clear();
            // The combo order follows the order GetBinList returns. UpdateGUIByCurrentInfo and
            // SelectImportBinCombo find rows by BinID, so they do not depend on that order.
            Cytaria.Contents.Database.Bin[] binList = AfxGetApp.Database.GetBinList().ToArray();
            foreach (Cytaria.Contents.Database.Bin bin in binList) {
                this.comboImportBin.Items.Add(new ImportBinInfo(bin));
            }
            // Selecting the first row gives the combo a defined selection before
            // UpdateGUIByCurrentInfo picks the real one.
            if (this.comboImportBin.Items.Count > 0) {
                // This assignment raises SelectedIndexChanged, so m_curComboImportBinValue takes
                // the first bin's ID here. This happens in the constructor and again on every
                // reload.
                this.comboImportBin.SelectedIndex = 0;
            }
        }

        #region アクセサメソッド

        /// <summary>
        /// 現状の設定を表示します。
        /// </summary>
        public void UpdateGUIByCurrentInfo() {
            // 定期的に呼ばれると不要な再レンダリング時に画面が乱れる場合がある為、
            // 画面起動時のみに修正
            int comboIndex = -1;
            // The bin currently used by the running watch folder takes priority over the database
            // default.
            Cytaria.Contents.Database.Bin targetBin = Cytaria.WatchFolder.Instance.TargetBin;
            Cytaria.Contents.Database.Bin defaultBin = AfxGetApp.Database.GetDefaultBin();
            int defaultComboIndex = -1;
            // Worked example: with rows for bin IDs 5, 9 and 12, a target of 9 gives index 1. With
            // no target and a default of 12, the index is 2. With neither, the index is 0.
            int checkComboIndex = 0;
            // Only items with a non-null ImportBin advance checkComboIndex, so the counter matches
            // the combo index only while every item carries a bin. InitComboImportBin adds only
            // bin-backed items, so the two agree today. Adding special-title entries without a bin
            // would make this select the wrong row.
            foreach (ImportBinInfo info in this.comboImportBin.Items) {
                if (info != null && info.ImportBin != null) {
                    if (targetBin != null && targetBin.BinID == info.ImportBin.BinID) {
                        comboIndex = checkComboIndex;
                    }
                    // The defaultComboIndex < 0 guard keeps the first match if the default bin's
                    // ID appears more than once. The target check above keeps the last match
                    // instead.
                    if (defaultBin != null && defaultComboIndex < 0 && info.ImportBin.BinID == defaultBin.BinID) {
                        defaultComboIndex = checkComboIndex;
                    }
                    checkComboIndex++;
                }
            }
            // The running target bin comes first, then the database default bin, then the first
            // row. With an empty combo SelectedIndex is set to -1, so nothing is selected.
            if (comboIndex < 0) {
                if (defaultComboIndex >= 0) {
                    comboIndex = defaultComboIndex;
                }
                else {
                    comboIndex = (this.comboImportBin.Items.Count > 0) ? 0 : -1;
                }
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which already updates
            // m_curComboImportBinValue. The assignment below sets it again so that cur and ini
            // start equal.
            this.comboImportBin.SelectedIndex = comboIndex;
            // After SelectedIndex is set to -1, SelectedItem is null and binItem is null.
            ImportBinInfo binItem = this.comboImportBin.SelectedItem as ImportBinInfo;
            // When nothing is selected, both bin values keep their previous state. IsDirty then
            // compares them as equal, and no bin change is reported.
            if (binItem != null && binItem.ImportBin != null) {
                // The snapshot is taken from the row actually selected, not from targetBin. If the
                // target bin is missing from the list, the fallback row's ID becomes the baseline.
                m_iniComboImportBinValue = binItem.ImportBin.BinID;
                m_curComboImportBinValue = m_iniComboImportBinValue;
            }

            // Any InternalMode other than On shows the box as unchecked.
            this.checkEnableWatchFolder_Internal.Checked = (Cytaria.WatchFolder.Instance.InternalMode == Cytaria.WatchFolderMode.On);
            this.labelInternalWatchFolder_SharedName.Text = Cytaria.WatchFolder.Instance.InternalSharedName;
            // The snapshot is read back from the control after it is set. IsDirty later uses the
            // same getter, so both sides of the comparison come from the same source.
            m_iniCheckEnableWatchFolder_Internal = this.GetEnableWatchFolder_Internal();

            // Calling this directly keeps the labels' enabled state in step, whether or not the
            // Checked assignment above raised CheckedChanged.
            this.UpdateEnableInternalCtrls();

            this.checkEnableWatchFolder_External.Checked = (Cytaria.WatchFolder.Instance.ExternalMode == Cytaria.WatchFolderMode.On);
            // The path is written into the wrapped inner TextBox. GetWatchExternalPath reads the
            // same property back.
            this.textWrapExternalWatchFolder_FolderPath.TextBox.Text = Cytaria.WatchFolder.Instance.ExternalPath;
            // Import at startup is read from the config store rather than from
            // WatchFolder.Instance, unlike the other watch folder settings.
            this.cbExWatchFolder_OfflineImport.Checked = Third.Config.Bin.WatchFolder.External.OfflineImport.TypeValue == Third.Config.ToggleState.On;
            // As with the internal flag, these snapshots are taken from the controls after they
            // are filled, not from WatchFolder.Instance.
            m_iniCheckEnableWatchFolder_External = this.GetEnableWatchFolder_External();
            m_iniTextWrapExternalWatchFolder_FolderPath = this.GetWatchExternalPath();
            m_iniExWatchFolder_ImportStartup=this.IsOfflineImport_ExWatchFolder();

            // This is called directly for the same reason as UpdateEnableInternalCtrls above.
            this.UpdateEnableExternalCtrls();

            this.labelDirectAccess_SharedName.Text = Cytaria.UI.ShareHardLink.Instance.SharedName;
            // Any Mode other than On shows direct access as unchecked.
            this.checkEnableDirectAccess.Checked = (Cytaria.UI.ShareHardLink.Instance.Mode == Cytaria.UI.ShareFolderMode.On);
            this.checkEnableLimitOperationInDirectAccess.Checked = (Cytaria.UI.ShareHardLink.Instance.LimitOperation);
            m_iniCheckEnableDirectAccess = this.GetDirectAccess_Mode();
            m_iniCheckEnableLimitOperationInDirectAccess = this.GetDirectAccess_LimitOperation();

            // This call reads m_isElite, which the constructor has already set by the time OnLoad
            // runs.
            this.UpdateEnableDirectAccessCtrls();
        }

        /// <summary>
        /// ImportBin Comboから選択を実施
        /// </summary>
        /// <param name="binID">binID</param>
        private void SelectImportBinCombo(int binID) {
            // The current selection is captured before searching, so it can be restored if the
            // requested bin is not in the list.
            ImportBinInfo selectedItem = this.comboImportBin.SelectedItem as ImportBinInfo;
            // Only the first row whose BinID matches is taken, because of the break.
            ImportBinInfo newBinItem = null;
            foreach (ImportBinInfo item in this.comboImportBin.Items) {
                if (item != null && item.ImportBin != null && item.ImportBin.BinID == binID) {
                    newBinItem = item;
                    break;
                }
            }
            // If the bin ID is missing, for example when the bin list and the new bin are out of
            // step, the earlier selection or the first row is kept. Errors are deliberately
            // swallowed, to avoid reporting an inconsistent state to the user.
            if (newBinItem != null) {
                // Assigning SelectedItem raises SelectedIndexChanged, which copies the new bin's
                // ID into m_curComboImportBinValue. IsDirty then reports the bin change.
                this.comboImportBin.SelectedItem = newBinItem;
            }
            else {
                // 不正な場合は選択しないようにする
                // 不整合が起きている為、予期せぬ動きになる可能性があるので、基本エラーは出さない
                try {
                    // With an empty list nothing is selected, and the earlier current value stays
                    // as it was.
                    if (this.comboImportBin.Items.Count > 0) {
                        if (selectedItem != null) {
                            // When called from buttonNewBin_Click, selectedItem is the first row
                            // chosen by the reload, so that row stays selected.
                            this.comboImportBin.SelectedItem = selectedItem;
                        }
                        else {
                            this.comboImportBin.SelectedIndex = 0;
                        }
                    }
                }
                catch (Exception) {
                }
            }
        }

        /// <summary>
        /// ウォッチフォルダの設定チェックを行います。
        /// </summary>
        private void CheckGUIWatchFolderValue() {

            // A path made only of spaces is not empty, so it passes this check.
            string folderpath = this.GetWatchExternalPath();
            // The check runs only while the external watch folder is enabled. A disabled external
            // folder may keep an empty path.
            if (this.GetEnableWatchFolder_External() && string.IsNullOrEmpty(folderpath)) {

                // The using block disposes the dialog once Show returns.
                using (CynodorMessageDialogWindow messageDialog = new CynodorMessageDialogWindow()) {

                    // The message names the failing setting as root/page/field. The field label
                    // has its trailing half-width or full-width colon trimmed.
                    string folderTitleLabel = Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue + String.Format("({0}/{1}/{2})",
                        Cytaria.Resource.Workstation.Resources.Str_Config_ConfigNodeGeneralRoot,
                        Cytaria.Resource.Workstation.Resources.Str_Config_ConfigNodeGeneralShareFolder,
                        Cytaria.Resource.Workstation.Resources.Str_Config_WatchFolder_labelExternalWatchFolderTitle_FolderPath.TrimEnd(new char[] { ':', '：' }).Trim());

                    messageDialog.Show(folderTitleLabel,
                        Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                // The error is recorded in the base-class flag. ValidateConfig clears this flag
                // before each check so an earlier failure does not stick.
                base.hasError = true;
            }
        }

        /// <summary>
        /// ローカルウォッチフォルダの有効無効状態を更新します。
        /// </summary>
        private void UpdateEnableInternalCtrls() {

            // Both the shared-name title and its value label follow the internal check box. The
            // name text itself is filled only in UpdateGUIByCurrentInfo.
            bool enable = this.GetEnableWatchFolder_Internal();

            this.labelInternalWatchFolderTitle_SharedName.Enabled = enable;
            this.labelInternalWatchFolder_SharedName.Enabled = enable;
        }

        /// <summary>
        /// 外部ウォッチフォルダの有効無効状態を更新します。
        /// </summary>
        private void UpdateEnableExternalCtrls() {
            // The same method runs at load and on every CheckedChanged of the external check box.
            bool enable = this.GetEnableWatchFolder_External();

            // The import-at-startup option, the path box and the browse button are enabled only
            // while the external watch folder is enabled.
            this.buttonExternalFolderBrowse.Enabled = this.cbExWatchFolder_OfflineImport.Enabled = this.textWrapExternalWatchFolder_FolderPath.Enabled = this.labelExternalWatchFolderTitle_FolderPath.Enabled = enable;
            
        }

        /// <summary>
        /// ダイレクトアクセス共有の有効無効状態を更新します。
        /// </summary>
        private void UpdateEnableDirectAccessCtrls() {

            // The direct-access group is usable only on the hardware model compared in the
            // constructor, or when Feature.Instance.NoRestrictions is true. Otherwise everything
            // in the group is disabled, whatever the saved mode is.
            bool enable = this.m_isElite ||
                Feature.Instance.NoRestrictions;

            // Disabling the group box also disables every child. The individual settings below
            // keep each child's own Enabled value consistent for when the group is enabled again.
            this.groupDirectAccess.Enabled = enable;
            this.labelDirectAccessDescription.Enabled = enable;
            this.checkEnableDirectAccess.Enabled = enable;

            // Shared-name labels and the limit-operation option follow the direct-access check,
            // and only while the group itself is enabled.
            bool directAccess = enable && this.GetDirectAccess_Mode();
            this.labelDirectAccessTitle_SharedName.Enabled = directAccess;
            this.labelDirectAccess_SharedName.Enabled = directAccess;
            this.checkEnableLimitOperationInDirectAccess.Enabled = directAccess;
        }

        /// <summary>
        /// ウォッチフォルダのインポート先Bin設定を取得します。
        /// </summary>
        /// <returns>Bin</returns>
        public Cytaria.Contents.Database.Bin GetImportBin() {
            // The result is null when nothing is selected or the selected row has no bin. The
            // caller must handle null.
            ImportBinInfo item = this.comboImportBin.SelectedItem as ImportBinInfo;
            if (item == null || item.ImportBin == null) {
                return null;
            }
            return item.ImportBin;
        }

        /// <summary>
        /// ローカルウォッチフォルダの有効状態を取得します。
        /// </summary>
        /// <returns>true: 有効、false: 無効</returns>
        public bool GetEnableWatchFolder_Internal() {
            // This and the other getters below read the live control state. UpdateGUIByCurrentInfo
            // uses them for the snapshot, and IsDirty uses them for the comparison.
            return this.checkEnableWatchFolder_Internal.Checked;
        }

        /// <summary>
        /// 外部ウォッチフォルダの有効状態を取得します。
        /// </summary>
        /// <returns>true: 有効、false: 無効</returns>
        public bool GetEnableWatchFolder_External() {
            return this.checkEnableWatchFolder_External.Checked;
        }

        /// <summary>
        /// 外部ウォッチフォルダのフォルダパスを取得します。
        /// </summary>
        /// <returns>フォルダパス</returns>
        public string GetWatchExternalPath() {
            // An empty string means no path has been entered. CheckGUIWatchFolderValue rejects it
            // only while the external folder is enabled.
            return this.textWrapExternalWatchFolder_FolderPath.TextBox.Text;
        }

        /// <summary>
        /// This reflects the check box even while it is disabled. A disabled but checked option
        /// still counts in IsDirty.
        /// </summary>
        public bool IsOfflineImport_ExWatchFolder() {
            return this.cbExWatchFolder_OfflineImport.Checked;
        }

        /// <summary>
        /// ダイレクトアクセス共有の有効状態を取得します。
        /// </summary>
        /// <returns>true: 有効、false: 無効</returns>
        public bool GetDirectAccess_Mode() {
            // UpdateEnableDirectAccessCtrls ANDs this with the model check. A checked box whose
            // group is disabled still reports true here.
            return checkEnableDirectAccess.Checked;
        }

        /// <summary>
        /// ダイレクトアクセス共有の操作制限有効状態を取得します。
        /// </summary>
        /// <returns>true: 有効、false: 無効</returns>
        public bool GetDirectAccess_LimitOperation() {
            // A change here alone makes the page dirty without requiring a reboot.
            return this.checkEnableLimitOperationInDirectAccess.Checked;
        }

        #endregion

        /// <summary>
        /// 入力内容の妥当性を検証します。
        /// </summary>
        /// <returns>true: 正常、false: エラーあり</returns>
        public override bool ValidateConfig() {

            // hasError is shared with the base class. Resetting it here means the result reflects
            // only this run of the checks.
            this.hasError = false;
            
            // 入力チェック
            this.CheckGUIWatchFolderValue();

            if (this.hasError) {
                // The error dialog has already been shown by CheckGUIWatchFolderValue, so the
                // caller only needs the false result.
                return false;
            }

            // Only the external path is checked. Every other control on this page accepts any
            // state.
            return true;
        }

        /// <summary>
        /// isDirty
        /// </summary>
        /// <returns>true｜false</returns>
        public override bool IsDirty() {

            // Any change to the watch folders, the external path, import at startup, or direct
            // access itself sets NeedReboot. It is never cleared here, so reverting the controls
            // afterwards still leaves a reboot flagged for the life of this page.
            if (this.GetEnableWatchFolder_Internal() != this.m_iniCheckEnableWatchFolder_Internal
                || this.GetEnableWatchFolder_External() != this.m_iniCheckEnableWatchFolder_External
                || this.GetWatchExternalPath() != this.m_iniTextWrapExternalWatchFolder_FolderPath
                || this.IsOfflineImport_ExWatchFolder() != this.m_iniExWatchFolder_ImportStartup
                || this.GetDirectAccess_Mode() != this.m_iniCheckEnableDirectAccess) {
                // Example: switching the external folder on sets NeedReboot. Switching it off
                // again leaves NeedReboot true, so IsDirty still returns true.
                this.NeedReboot = true;
            }

            // A change to the import bin or to the limit-operation option counts as dirty without
            // requiring a reboot.
            return (this.NeedReboot
                || this.m_curComboImportBinValue != this.m_iniComboImportBinValue
                || this.GetDirectAccess_LimitOperation() != this.m_iniCheckEnableLimitOperationInDirectAccess);
        }
        /// <summary>
        /// The new bin appears only after the list is reloaded from the database. Reloading clears
        /// the selection and selects the first row, so the new bin is selected after the reload.
        /// </summary>
        private void buttonNewBin_Click(object sender, EventArgs e) {
            // 新規作成ダイアログ表示
            Cytaria.Contents.Database.Bin newBin = CommonCreateBinInput.ShowCreateNewBinDialog();
            // A null result from the dialog leaves the list and the selection untouched.
            if (newBin != null) {
                // The reload rebuilds every row from the database, so the new bin gets its own
                // row. Selecting the first row along the way updates m_curComboImportBinValue.
                this.InitComboImportBin();
                // The lookup goes by ID rather than by object, because the reload creates new
                // ImportBinInfo instances.
                this.SelectImportBinCombo(newBin.BinID);
            }
        }

        private void checkEnableWatchFolder_Internal_CheckedChanged(object sender, EventArgs e) {
            // This only refreshes the enabled state. The new value is read later by IsDirty and by
            // the owner.
            this.UpdateEnableInternalCtrls();
        }

        private void checkEnableWatchFolder_External_CheckedChanged(object sender, EventArgs e) {
            // The path and startup-import values are kept while the controls are disabled. IsDirty
            // still compares them.
            this.UpdateEnableExternalCtrls();
        }

        private void buttonExternalFolderBrowse_Click(object sender, EventArgs e) {

            // The folder dialog is configured fully before ShowDialog, because its settings are
            // read when it opens.
            CommonFolderSelectForm form = new CommonFolderSelectForm();

            // Setアイコン不要
            form.FolderBrowseCtrl.SetShowAllFlags(false);

            // FolderBrowseCtrlのパラメータ設定
            form.FolderBrowseCtrl.ShowMyComputer = true;
            form.FolderBrowseCtrl.ShowFtpServer = false;
            // Drives that ImportExport excludes are hidden from the browser. The path currently
            // typed in the box is used as the starting selection.
            form.FolderBrowseCtrl.MyComputerIgnoreDrives = ImportExport.GetIgnoreDrives(";",false);
            // An empty or missing path passes through as it is. How the browser treats it is up to
            // FolderBrowseCtrl.
            form.FolderBrowseCtrl.SelectedPath = this.GetWatchExternalPath();

            // インスタンスプロパティ設定
            form.ShowNewFolderButton = true;

            if (form.ShowDialog() == DialogResult.OK) {
                // The chosen path is written to the text box only when the dialog returns OK. It
                // is saved along with the rest of the page, not here.
                this.textWrapExternalWatchFolder_FolderPath.TextBox.Text = form.SelectedPath;
            }
        }

        /// <summary>
        /// This runs for user picks and for every programmatic assignment of SelectedIndex or
        /// SelectedItem.
        /// </summary>
        private void comboImportBin_SelectedIndexChanged(object sender, EventArgs e) {
            ImportBinInfo item = this.comboImportBin.SelectedItem as ImportBinInfo;
            // Rows without a bin, or no selection at all, leave the current value unchanged.
            // Selecting such a row does not change what IsDirty sees.
            if (item != null && item.ImportBin != null) {
                m_curComboImportBinValue=item.ImportBin.BinID;
            }
        }

        private void buttonUserAccounts_Click(object sender, EventArgs e) {
            // The using block disposes the user-accounts dialog, whatever result it returns.
            using (UserAccountsSettingMainForm dlg = new UserAccountsSettingMainForm()) {
                // User account changes are applied by their own dialog, not by this page. They do
                // not affect IsDirty or NeedReboot, so the reboot notice is shown here directly.
                if (dlg.ShowDialog() == DialogResult.OK) {
                    CynodorMessageDialogWindow msgDialog = new CynodorMessageDialogWindow();
                    msgDialog.Show(Cytaria.Resource.Workstation.Resources.Str_Config_MSG_NeedReboot,
                        Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
        }

        private void checkEnableDirectAccess_CheckedChanged(object sender, EventArgs e) {
            // Each toggle recomputes the whole group, so the shared-name labels and the limit
            // option track the check box.
            this.UpdateEnableDirectAccessCtrls();
        }

        /// <summary>
        /// The limit-operation option's own state does not affect which controls are enabled, so
        /// this only refreshes the same rules again.
        /// </summary>
        private void checkEnableLimitOperationInDirectAccess_CheckedChanged(object sender, EventArgs e) {
            // The rules are recomputed in full here, the same as for the direct-access check box.
            this.UpdateEnableDirectAccessCtrls();
        }

        #region Windows Form デザイナで生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // Only a managed dispose, where disposing is true, releases the component container.
            // The base class then disposes the controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.groupWatch = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelWatchFolderDescription = new ObmeZo.CynodorLabelCtrl();
            this.textWrapExternalWatchFolder_FolderPath = new ObmeZo.CynodorTextBoxWrapCtrl();
            this.buttonExternalFolderBrowse = new ObmeZo.CynodorButtonCtrl();
            this.labelExternalWatchFolderTitle_FolderPath = new ObmeZo.CynodorLabelCtrl();
            this.buttonNewBin = new ObmeZo.CynodorButtonCtrl();
            this.comboImportBin = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportBin = new ObmeZo.CynodorLabelCtrl();
            this.labelInternalWatchFolder_SharedName = new ObmeZo.CynodorLabelCtrl();
            this.labelInternalWatchFolderTitle_SharedName = new ObmeZo.CynodorLabelCtrl();
            this.checkEnableWatchFolder_External = new ObmeZo.CynodorCheckboxCtrl();
            this.checkEnableWatchFolder_Internal = new ObmeZo.CynodorCheckboxCtrl();
            this.groupDirectAccess = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelDirectAccessDescription = new ObmeZo.CynodorLabelCtrl();
            this.labelDirectAccess_SharedName = new ObmeZo.CynodorLabelCtrl();
            this.labelDirectAccessTitle_SharedName = new ObmeZo.CynodorLabelCtrl();
            this.checkEnableLimitOperationInDirectAccess = new ObmeZo.CynodorCheckboxCtrl();
            this.checkEnableDirectAccess = new ObmeZo.CynodorCheckboxCtrl();
            this.buttonUserAccounts = new ObmeZo.CynodorButtonCtrl();
            this.labelUserAccuntesTitle = new ObmeZo.CynodorLabelCtrl();
            this.labelShareFolderNotice = new ObmeZo.CynodorLabelCtrl();
            this.cbExWatchFolder_OfflineImport = new ObmeZo.CynodorCheckboxCtrl();
            this.groupWatch.SuspendLayout();
            this.groupDirectAccess.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupWatch
            // 
            this.groupWatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupWatch.Controls.Add(this.cbExWatchFolder_OfflineImport);
            this.groupWatch.Controls.Add(this.labelWatchFolderDescription);
            this.groupWatch.Controls.Add(this.textWrapExternalWatchFolder_FolderPath);
            this.groupWatch.Controls.Add(this.buttonExternalFolderBrowse);
            this.groupWatch.Controls.Add(this.labelExternalWatchFolderTitle_FolderPath);
            this.groupWatch.Controls.Add(this.buttonNewBin);
            this.groupWatch.Controls.Add(this.comboImportBin);
            this.groupWatch.Controls.Add(this.labelImportBin);
            this.groupWatch.Controls.Add(this.labelInternalWatchFolder_SharedName);
            this.groupWatch.Controls.Add(this.labelInternalWatchFolderTitle_SharedName);
            this.groupWatch.Controls.Add(this.checkEnableWatchFolder_External);
            this.groupWatch.Controls.Add(this.checkEnableWatchFolder_Internal);
            this.groupWatch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupWatch.Location = new System.Drawing.Point(12, 81);
            this.groupWatch.Name = "groupWatch";
            this.groupWatch.Size = new System.Drawing.Size(476, 264);
            this.groupWatch.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.groupWatch.TabIndex = 0;
            this.groupWatch.TabStop = false;
            this.groupWatch.Text = "Watch Folder";
            // 
            // labelWatchFolderDescription
            // 
            this.labelWatchFolderDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelWatchFolderDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelWatchFolderDescription.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelWatchFolderDescription.Location = new System.Drawing.Point(12, 24);
            this.labelWatchFolderDescription.Name = "labelWatchFolderDescription";
            this.labelWatchFolderDescription.SingleLineMode = false;
            this.labelWatchFolderDescription.Size = new System.Drawing.Size(459, 34);
            this.labelWatchFolderDescription.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelWatchFolderDescription.TabIndex = 0;
            this.labelWatchFolderDescription.Text = "(指定のウォッチフォルダーへのファイルのコピーを監視し、自動でインポートを開始します。)";
            this.labelWatchFolderDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textWrapExternalWatchFolder_FolderPath
            // 
            this.textWrapExternalWatchFolder_FolderPath.Location = new System.Drawing.Point(49, 200);
            this.textWrapExternalWatchFolder_FolderPath.Name = "textWrapExternalWatchFolder_FolderPath";
            this.textWrapExternalWatchFolder_FolderPath.Padding = new System.Windows.Forms.Padding(4);
            this.textWrapExternalWatchFolder_FolderPath.ShowErrorDraw = false;
            this.textWrapExternalWatchFolder_FolderPath.Size = new System.Drawing.Size(318, 20);
            this.textWrapExternalWatchFolder_FolderPath.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.textWrapExternalWatchFolder_FolderPath.TabIndex = 14;
            // 
            // buttonExternalFolderBrowse
            // 
            this.buttonExternalFolderBrowse.Location = new System.Drawing.Point(373, 203);
            this.buttonExternalFolderBrowse.Name = "buttonExternalFolderBrowse";
            this.buttonExternalFolderBrowse.Size = new System.Drawing.Size(97, 23);
            this.buttonExternalFolderBrowse.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.buttonExternalFolderBrowse.TabIndex = 15;
            this.buttonExternalFolderBrowse.Text = "(Browse...)";
            this.buttonExternalFolderBrowse.UseVisualStyleBackColor = true;
            this.buttonExternalFolderBrowse.Click += new System.EventHandler(this.buttonExternalFolderBrowse_Click);
            // 
            // labelExternalWatchFolderTitle_FolderPath
            // 
            this.labelExternalWatchFolderTitle_FolderPath.AutoSize = true;
            this.labelExternalWatchFolderTitle_FolderPath.BackColor = System.Drawing.Color.Transparent;
            this.labelExternalWatchFolderTitle_FolderPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelExternalWatchFolderTitle_FolderPath.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelExternalWatchFolderTitle_FolderPath.Location = new System.Drawing.Point(32, 183);
            this.labelExternalWatchFolderTitle_FolderPath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelExternalWatchFolderTitle_FolderPath.Name = "labelExternalWatchFolderTitle_FolderPath";
            this.labelExternalWatchFolderTitle_FolderPath.SingleLineMode = false;
            this.labelExternalWatchFolderTitle_FolderPath.Size = new System.Drawing.Size(118, 14);
            this.labelExternalWatchFolderTitle_FolderPath.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelExternalWatchFolderTitle_FolderPath.TabIndex = 13;
            this.labelExternalWatchFolderTitle_FolderPath.Text = "(ウォッチフォルダーパス:)";
            // 
            // buttonNewBin
            // 
            this.buttonNewBin.Location = new System.Drawing.Point(418, 62);
            this.buttonNewBin.Name = "buttonNewBin";
            this.buttonNewBin.Size = new System.Drawing.Size(52, 25);
            this.buttonNewBin.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.buttonNewBin.TabIndex = 3;
            this.buttonNewBin.Text = "...";
            this.buttonNewBin.UseVisualStyleBackColor = true;
            this.buttonNewBin.Click += new System.EventHandler(this.buttonNewBin_Click);
            // 
            // comboImportBin
            // 
            this.comboImportBin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboImportBin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboImportBin.DropDownHeight = 300;
            this.comboImportBin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImportBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboImportBin.FormattingEnabled = true;
            this.comboImportBin.IntegralHeight = false;
            this.comboImportBin.Location = new System.Drawing.Point(174, 64);
            this.comboImportBin.Name = "comboImportBin";
            this.comboImportBin.Size = new System.Drawing.Size(238, 23);
            this.comboImportBin.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.comboImportBin.TabIndex = 2;
            this.comboImportBin.SelectedIndexChanged += new System.EventHandler(this.comboImportBin_SelectedIndexChanged);
            // 
            // labelImportBin
            // 
            this.labelImportBin.AutoSize = true;
            this.labelImportBin.BackColor = System.Drawing.Color.Transparent;
            this.labelImportBin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelImportBin.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelImportBin.Location = new System.Drawing.Point(12, 67);
            this.labelImportBin.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelImportBin.Name = "labelImportBin";
            this.labelImportBin.SingleLineMode = false;
            this.labelImportBin.Size = new System.Drawing.Size(109, 14);
            this.labelImportBin.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelImportBin.TabIndex = 1;
            this.labelImportBin.Text = "(インポート先のBin :)";
            // 
            // labelInternalWatchFolder_SharedName
            // 
            this.labelInternalWatchFolder_SharedName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInternalWatchFolder_SharedName.AutoEllipsis = true;
            this.labelInternalWatchFolder_SharedName.BackColor = System.Drawing.Color.Transparent;
            this.labelInternalWatchFolder_SharedName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelInternalWatchFolder_SharedName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelInternalWatchFolder_SharedName.Location = new System.Drawing.Point(199, 127);
            this.labelInternalWatchFolder_SharedName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInternalWatchFolder_SharedName.Name = "labelInternalWatchFolder_SharedName";
            this.labelInternalWatchFolder_SharedName.SingleLineMode = false;
            this.labelInternalWatchFolder_SharedName.Size = new System.Drawing.Size(269, 14);
            this.labelInternalWatchFolder_SharedName.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelInternalWatchFolder_SharedName.TabIndex = 6;
            this.labelInternalWatchFolder_SharedName.Text = "()";
            this.labelInternalWatchFolder_SharedName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInternalWatchFolderTitle_SharedName
            // 
            this.labelInternalWatchFolderTitle_SharedName.AutoSize = true;
            this.labelInternalWatchFolderTitle_SharedName.BackColor = System.Drawing.Color.Transparent;
            this.labelInternalWatchFolderTitle_SharedName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelInternalWatchFolderTitle_SharedName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelInternalWatchFolderTitle_SharedName.Location = new System.Drawing.Point(32, 127);
            this.labelInternalWatchFolderTitle_SharedName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInternalWatchFolderTitle_SharedName.Name = "labelInternalWatchFolderTitle_SharedName";
            this.labelInternalWatchFolderTitle_SharedName.SingleLineMode = false;
            this.labelInternalWatchFolderTitle_SharedName.Size = new System.Drawing.Size(163, 14);
            this.labelInternalWatchFolderTitle_SharedName.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelInternalWatchFolderTitle_SharedName.TabIndex = 5;
            this.labelInternalWatchFolderTitle_SharedName.Text = "(ウォッチフォルダー名（共有名） :)";
            // 
            // checkEnableWatchFolder_External
            // 
            this.checkEnableWatchFolder_External.BackColor = System.Drawing.Color.Transparent;
            this.checkEnableWatchFolder_External.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkEnableWatchFolder_External.Location = new System.Drawing.Point(12, 149);
            this.checkEnableWatchFolder_External.Name = "checkEnableWatchFolder_External";
            this.checkEnableWatchFolder_External.Size = new System.Drawing.Size(458, 31);
            this.checkEnableWatchFolder_External.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.checkEnableWatchFolder_External.TabIndex = 12;
            this.checkEnableWatchFolder_External.Text = "(外部の指定パスをウォッチフォルダーとして監視する。)";
            this.checkEnableWatchFolder_External.UseVisualStyleBackColor = true;
            this.checkEnableWatchFolder_External.CheckedChanged += new System.EventHandler(this.checkEnableWatchFolder_External_CheckedChanged);
            // 
            // checkEnableWatchFolder_Internal
            // 
            this.checkEnableWatchFolder_Internal.BackColor = System.Drawing.Color.Transparent;
            this.checkEnableWatchFolder_Internal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkEnableWatchFolder_Internal.Location = new System.Drawing.Point(12, 93);
            this.checkEnableWatchFolder_Internal.Name = "checkEnableWatchFolder_Internal";
            this.checkEnableWatchFolder_Internal.Size = new System.Drawing.Size(458, 31);
            this.checkEnableWatchFolder_Internal.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.checkEnableWatchFolder_Internal.TabIndex = 4;
            this.checkEnableWatchFolder_Internal.Text = "(本器（内部）の共有フォルダーをウォッチフォルダーとして監視する。)";
            this.checkEnableWatchFolder_Internal.UseVisualStyleBackColor = true;
            this.checkEnableWatchFolder_Internal.CheckedChanged += new System.EventHandler(this.checkEnableWatchFolder_Internal_CheckedChanged);
            // 
            // groupDirectAccess
            // 
            this.groupDirectAccess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupDirectAccess.Controls.Add(this.labelDirectAccessDescription);
            this.groupDirectAccess.Controls.Add(this.labelDirectAccess_SharedName);
            this.groupDirectAccess.Controls.Add(this.labelDirectAccessTitle_SharedName);
            this.groupDirectAccess.Controls.Add(this.checkEnableLimitOperationInDirectAccess);
            this.groupDirectAccess.Controls.Add(this.checkEnableDirectAccess);
            this.groupDirectAccess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupDirectAccess.Location = new System.Drawing.Point(12, 353);
            this.groupDirectAccess.Name = "groupDirectAccess";
            this.groupDirectAccess.Size = new System.Drawing.Size(476, 154);
            this.groupDirectAccess.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.groupDirectAccess.TabIndex = 3;
            this.groupDirectAccess.TabStop = false;
            this.groupDirectAccess.Text = "Share Folder (Direct Access)";
            // 
            // labelDirectAccessDescription
            // 
            this.labelDirectAccessDescription.BackColor = System.Drawing.Color.Transparent;
            this.labelDirectAccessDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelDirectAccessDescription.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelDirectAccessDescription.Location = new System.Drawing.Point(12, 24);
            this.labelDirectAccessDescription.Name = "labelDirectAccessDescription";
            this.labelDirectAccessDescription.SingleLineMode = false;
            this.labelDirectAccessDescription.Size = new System.Drawing.Size(459, 34);
            this.labelDirectAccessDescription.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelDirectAccessDescription.TabIndex = 0;
            this.labelDirectAccessDescription.Text = "(T2 にある素材にダイレクトにアクセスすることができます。)";
            this.labelDirectAccessDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDirectAccess_SharedName
            // 
            this.labelDirectAccess_SharedName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDirectAccess_SharedName.AutoEllipsis = true;
            this.labelDirectAccess_SharedName.BackColor = System.Drawing.Color.Transparent;
            this.labelDirectAccess_SharedName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelDirectAccess_SharedName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelDirectAccess_SharedName.Location = new System.Drawing.Point(196, 93);
            this.labelDirectAccess_SharedName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDirectAccess_SharedName.Name = "labelDirectAccess_SharedName";
            this.labelDirectAccess_SharedName.SingleLineMode = false;
            this.labelDirectAccess_SharedName.Size = new System.Drawing.Size(272, 14);
            this.labelDirectAccess_SharedName.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelDirectAccess_SharedName.TabIndex = 6;
            this.labelDirectAccess_SharedName.Text = "()";
            this.labelDirectAccess_SharedName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDirectAccessTitle_SharedName
            // 
            this.labelDirectAccessTitle_SharedName.AutoSize = true;
            this.labelDirectAccessTitle_SharedName.BackColor = System.Drawing.Color.Transparent;
            this.labelDirectAccessTitle_SharedName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelDirectAccessTitle_SharedName.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelDirectAccessTitle_SharedName.Location = new System.Drawing.Point(32, 93);
            this.labelDirectAccessTitle_SharedName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDirectAccessTitle_SharedName.Name = "labelDirectAccessTitle_SharedName";
            this.labelDirectAccessTitle_SharedName.SingleLineMode = false;
            this.labelDirectAccessTitle_SharedName.Size = new System.Drawing.Size(156, 14);
            this.labelDirectAccessTitle_SharedName.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelDirectAccessTitle_SharedName.TabIndex = 5;
            this.labelDirectAccessTitle_SharedName.Text = "(ダイレクトアクセスの共有名） :)";
            // 
            // checkEnableLimitOperationInDirectAccess
            // 
            this.checkEnableLimitOperationInDirectAccess.BackColor = System.Drawing.Color.Transparent;
            this.checkEnableLimitOperationInDirectAccess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkEnableLimitOperationInDirectAccess.Location = new System.Drawing.Point(35, 116);
            this.checkEnableLimitOperationInDirectAccess.Name = "checkEnableLimitOperationInDirectAccess";
            this.checkEnableLimitOperationInDirectAccess.Size = new System.Drawing.Size(433, 31);
            this.checkEnableLimitOperationInDirectAccess.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.checkEnableLimitOperationInDirectAccess.TabIndex = 4;
            this.checkEnableLimitOperationInDirectAccess.Text = "(共有フォルダーで公開中のファイルの不整合を防ぐために、T2 上での操作を制限する。)";
            this.checkEnableLimitOperationInDirectAccess.UseVisualStyleBackColor = true;
            this.checkEnableLimitOperationInDirectAccess.CheckedChanged += new System.EventHandler(this.checkEnableLimitOperationInDirectAccess_CheckedChanged);
            // 
            // checkEnableDirectAccess
            // 
            this.checkEnableDirectAccess.BackColor = System.Drawing.Color.Transparent;
            this.checkEnableDirectAccess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkEnableDirectAccess.Location = new System.Drawing.Point(12, 59);
            this.checkEnableDirectAccess.Name = "checkEnableDirectAccess";
            this.checkEnableDirectAccess.Size = new System.Drawing.Size(458, 31);
            this.checkEnableDirectAccess.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.checkEnableDirectAccess.TabIndex = 4;
            this.checkEnableDirectAccess.Text = "(T2 内の素材ストレージを共有フォルダーとして公開する。)";
            this.checkEnableDirectAccess.UseVisualStyleBackColor = true;
            this.checkEnableDirectAccess.CheckedChanged += new System.EventHandler(this.checkEnableDirectAccess_CheckedChanged);
            // 
            // buttonUserAccounts
            // 
            this.buttonUserAccounts.Location = new System.Drawing.Point(300, 11);
            this.buttonUserAccounts.Name = "buttonUserAccounts";
            this.buttonUserAccounts.Size = new System.Drawing.Size(112, 23);
            this.buttonUserAccounts.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.buttonUserAccounts.TabIndex = 7;
            this.buttonUserAccounts.Text = "Settings...";
            this.buttonUserAccounts.UseVisualStyleBackColor = true;
            this.buttonUserAccounts.Click += new System.EventHandler(this.buttonUserAccounts_Click);
            // 
            // labelUserAccuntesTitle
            // 
            this.labelUserAccuntesTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelUserAccuntesTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelUserAccuntesTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelUserAccuntesTitle.Location = new System.Drawing.Point(12, 15);
            this.labelUserAccuntesTitle.Name = "labelUserAccuntesTitle";
            this.labelUserAccuntesTitle.SingleLineMode = false;
            this.labelUserAccuntesTitle.Size = new System.Drawing.Size(259, 18);
            this.labelUserAccuntesTitle.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelUserAccuntesTitle.TabIndex = 6;
            this.labelUserAccuntesTitle.Text = "User Accounts :";
            // 
            // labelShareFolderNotice
            // 
            this.labelShareFolderNotice.BackColor = System.Drawing.Color.Transparent;
            this.labelShareFolderNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelShareFolderNotice.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.FORECOLOR;
            this.labelShareFolderNotice.Location = new System.Drawing.Point(12, 42);
            this.labelShareFolderNotice.Name = "labelShareFolderNotice";
            this.labelShareFolderNotice.SingleLineMode = false;
            this.labelShareFolderNotice.Size = new System.Drawing.Size(472, 34);
            this.labelShareFolderNotice.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelShareFolderNotice.TabIndex = 12;
            this.labelShareFolderNotice.Text = "(* 共有フォルダーへのファイルの転送により、再生や録画のパフォーマンスに影響を与える可能性があります。)";
            this.labelShareFolderNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbExWatchFolder_ImportStartup
            // 
            this.cbExWatchFolder_OfflineImport.BackColor = System.Drawing.Color.Transparent;
            this.cbExWatchFolder_OfflineImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbExWatchFolder_OfflineImport.Location = new System.Drawing.Point(35, 227);
            this.cbExWatchFolder_OfflineImport.Name = "cbExWatchFolder_ImportStartup";
            this.cbExWatchFolder_OfflineImport.Size = new System.Drawing.Size(433, 31);
            this.cbExWatchFolder_OfflineImport.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.cbExWatchFolder_OfflineImport.TabIndex = 16;
            this.cbExWatchFolder_OfflineImport.Text = "(外部ウォッチフォルダにインポートしていないファイルがある場合、起動時にインポートする。)";
            this.cbExWatchFolder_OfflineImport.UseVisualStyleBackColor = true;
            // 
            // GeneralShareFolderForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(500, 520);
            this.Controls.Add(this.labelShareFolderNotice);
            this.Controls.Add(this.buttonUserAccounts);
            this.Controls.Add(this.labelUserAccuntesTitle);
            this.Controls.Add(this.groupDirectAccess);
            this.Controls.Add(this.groupWatch);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "GeneralShareFolderForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "GeneralNetworkForm";
            this.groupWatch.ResumeLayout(false);
            this.groupWatch.PerformLayout();
            this.groupDirectAccess.ResumeLayout(false);
            this.groupDirectAccess.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
        /// <summary>
        /// These control fields are created and parented in InitializeComponent. The constructor
        /// code and every handler assume they are non-null, so InitializeComponent must run before
        /// any of them.
        /// </summary>
        private CynodorGroupBoxCtrl groupWatch;

        private CynodorCheckboxCtrl checkEnableWatchFolder_Internal;
        private CynodorLabelCtrl labelInternalWatchFolder_SharedName;
        private CynodorLabelCtrl labelInternalWatchFolderTitle_SharedName;
        private CynodorCheckboxCtrl checkEnableWatchFolder_External;
        /// <summary>
        /// Its items are ImportBinInfo objects. Every reader casts SelectedItem with as, so any
        /// other item type is treated as no selection.
        /// </summary>
        private CynodorComboBoxCtrl comboImportBin;
        private CynodorLabelCtrl labelImportBin;
        private CynodorButtonCtrl buttonNewBin;
        /// <summary>
        /// The path lives in the wrapped TextBox property, not in this control's own Text.
        /// </summary>
        private CynodorTextBoxWrapCtrl textWrapExternalWatchFolder_FolderPath;
        private CynodorButtonCtrl buttonExternalFolderBrowse;
        private CynodorLabelCtrl labelExternalWatchFolderTitle_FolderPath;
        private CynodorLabelCtrl labelWatchFolderDescription;
        private CynodorGroupBoxCtrl groupDirectAccess;
        private CynodorLabelCtrl labelDirectAccessDescription;
        private CynodorLabelCtrl labelDirectAccess_SharedName;
        private CynodorLabelCtrl labelDirectAccessTitle_SharedName;
        private CynodorCheckboxCtrl checkEnableDirectAccess;
        private CynodorCheckboxCtrl checkEnableLimitOperationInDirectAccess;
        private CynodorButtonCtrl buttonUserAccounts;
        private CynodorLabelCtrl labelUserAccuntesTitle;
        private CynodorLabelCtrl labelShareFolderNotice;
        /// <summary>
        /// The designer gives this control the Name cbExWatchFolder_ImportStartup. Code reaches it
        /// only through this field.
        /// </summary>
        private CynodorCheckboxCtrl cbExWatchFolder_OfflineImport;
    }
}

/*
 * Embedded settings panel where the user picks the file format applied after a GF import. Callers
 * first fill the combo box with SetGfImportFileTypeLists and then call SetGfImportFileType. The
 * combo shows display texts mapped from config keys through a fixed dictionary, and each selection
 * change maps the text back to a key. CheckDirty compares the current key with the baseline, and
 * ApplyData makes the current key the new baseline. Because TopLevel is false, the form must be
 * hosted inside another form, whose Apply button it refreshes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObmeZo;
using Cytaria.UI;
using Cytaria.UI.FrontPanel;
using Cytaria.Config;
using Cytaria.Resource.Common;
using Cytaria.Contents;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// Front Panel Configuration Transfer GF Option Form
    /// </summary>
    public class FrontPanelConfigTransferGfInfoForm : CytariaForm
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private CynodorGroupBoxCtrl grpGfImport;
        private CynodorComboBoxCtrl comboGfImportFileType;
        private CynodorLabelCtrl lbGfImportFileType;

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">managed resources are disposed when true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpGfImport = new CynodorGroupBoxCtrl();
            this.comboGfImportFileType = new CynodorComboBoxCtrl();
            this.lbGfImportFileType = new CynodorLabelCtrl();
            this.grpGfImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGfImport
            // 
            this.grpGfImport.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grpGfImport.BackColor = System.Drawing.Color.FromArgb(33, 32, 33);
            this.grpGfImport.Controls.Add(this.comboGfImportFileType);
            this.grpGfImport.Controls.Add(this.lbGfImportFileType);
            this.grpGfImport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpGfImport.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.grpGfImport.Location = new System.Drawing.Point(20, 20);
            this.grpGfImport.Name = "grpGfImport";
            this.grpGfImport.Size = new System.Drawing.Size(560, 105);
            this.grpGfImport.SkinGetMode = SkinGetType.Default;
            this.grpGfImport.TabIndex = 4;
            this.grpGfImport.TabStop = false;
            this.grpGfImport.Text = "GF Import Settings";
            // 
            // comboGfImportFileType
            // 
            this.comboGfImportFileType.BackColor = System.Drawing.Color.FromArgb(49, 52, 49);
            this.comboGfImportFileType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGfImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboGfImportFileType.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.comboGfImportFileType.FormattingEnabled = true;
            this.comboGfImportFileType.ImageDropDown_OwnerDraw = null;
            this.comboGfImportFileType.ImageDropDownList_OwnerDraw = null;
            this.comboGfImportFileType.Location = new System.Drawing.Point(30, 60);
            this.comboGfImportFileType.Margin = new Padding(0);
            this.comboGfImportFileType.MaxDropDownItems = 20;
            this.comboGfImportFileType.Name = "comboGfImportFileType";
            this.comboGfImportFileType.Size = new System.Drawing.Size(180, 24);
            this.comboGfImportFileType.SkinGetMode = SkinGetType.Default;
            this.comboGfImportFileType.TabIndex = 17;
            this.comboGfImportFileType.SelectedIndexChanged += new EventHandler(this.comboGfImportFileType_SelectedIndexChanged);
            // 
            // lbGfImportFileType
            // 
            this.lbGfImportFileType.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lbGfImportFileType.BackColor = System.Drawing.Color.Transparent;
            this.lbGfImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbGfImportFileType.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.lbGfImportFileType.Location = new System.Drawing.Point(10, 25);
            this.lbGfImportFileType.Name = "lbGfImportFileType";
            this.lbGfImportFileType.Size = new System.Drawing.Size(540, 24);
            this.lbGfImportFileType.SkinGetMode = SkinGetType.Default;
            this.lbGfImportFileType.TabIndex = 2;
            this.lbGfImportFileType.Text = "After importing the file type :";
            // 
            // FrontPanelConfigTransferGfInfoForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grpGfImport);
            this.Name = "FrontPanelConfigTransferGfInfoForm";
            this.Text = "FrontPanelConfigTransferGfInfoForm";
            this.Load += new EventHandler(this.FrontPanelConfigTransferGfInfoForm_Load);
            this.grpGfImport.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Member Values
        /// <summary>
        /// Baseline config key, set by SetGfImportFileType and ApplyData, which CheckDirty compares
        /// against.
        /// </summary>
        private string iniGfImportFileType = "";
        /// <summary>
        /// Current config key, updated from the combo selection by the change handler and
        /// GetGfImportFileType.
        /// </summary>
        private string curGfImportFileType = "";
        /// <summary>
        /// Copy of the config keys last passed to SetGfImportFileTypeLists.
        /// </summary>
        private List<string> gfImportFileTypeLists = new List<string>();
        /// <summary>
        /// Maps each config key to its combo display text, for example "GF" to "GF MXF(OP-Atom)".
        /// GetConfigString searches the values in reverse, so two keys sharing one display text
        /// would map back to the first key found.
        /// </summary>
        private Dictionary<string, string> gfImportFileTypeDictionaryLists = new Dictionary<string, string>()
        {
            {"GF",         "GF MXF(OP-Atom)"},
            {"MXF(OP-1a)", "MXF(OP-1a)"},
            {"HQ",         "HQ"}
        };
        /// <summary>
        /// Reset at the start of ValidateConfig, which fails if this is true after the selection is
        /// read.
        /// </summary>
        protected bool hasError = false;
        #endregion

        #region Constractor
        /// <summary>
        /// Constructor
        /// </summary>
        public FrontPanelConfigTransferGfInfoForm()
        {
            // Picture Component Initialize
            this.InitializeComponent();
            
            //Windows Forms Application
            this.TopLevel = false;
        }

        /// <summary>
        /// Form Load Event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event parameter</param>
        private void FrontPanelConfigTransferGfInfoForm_Load(object sender, EventArgs e)
        {
            // Fonts
            this.grpGfImport.Font                   = FrontPanelFontManager.ConfigTransferGfImportGroupFont;
            // Load replaces the designer fonts and captions with the shared front-panel fonts and
            // localized resource strings.
            this.lbGfImportFileType.Font            = FrontPanelFontManager.ConfigTransferGfImportFileTypeTitleFont;
            this.comboGfImportFileType.Font         = FrontPanelFontManager.ConfigTransferGfImportFileTypeFont;

            //Picture Caption
            this.grpGfImport.Text = Resources.Str_Config_Transfer_Gf_GroupImportSettings;
            this.lbGfImportFileType.Text = Resources.Str_Config_Transfer_Gf_LabelImportFileFormat;
        }

        #endregion

        #region Interfaces
        /// <summary>
        /// GFインポート時ファイル形式 リスト設定
        /// </summary>
        /// <param name="ls">GFインポート時ファイル形式 リスト</param>
        public void SetGfImportFileTypeLists(List<string> ls)
        {
            // Replaces any earlier contents, so calling this again does not duplicate entries.
            this.gfImportFileTypeLists.Clear();
            this.gfImportFileTypeLists.AddRange(ls);
            this.comboGfImportFileType.Items.Clear();
            foreach (string item in ls)
            {
                // A key missing from the dictionary adds an empty-string item, for example "XYZ"
                // shows as a blank entry.
                this.comboGfImportFileType.Items.Add(this.GetDisplayString(this.gfImportFileTypeDictionaryLists, item));
            }
        }

        /// <summary>
        /// GFインポート時ファイル形式 設定
        /// </summary>
        /// <param name="s">GFインポート時ファイル形式</param>
        public void SetGfImportFileType(string s)
        {
            // Setting SelectedItem can raise SelectedIndexChanged, which updates the current key
            // and refreshes Apply. The two assignments below run afterwards, so both values end
            // equal to s and CheckDirty returns false.
            this.comboGfImportFileType.SelectedItem = this.GetDisplayString(this.gfImportFileTypeDictionaryLists, s);
            this.iniGfImportFileType = s;
            this.curGfImportFileType = s;
        }

        /// <summary>
        /// GFインポート時ファイル形式　取得
        /// </summary>
        /// <returns>GFインポート時ファイル形式</returns>
        public string GetGfImportFileType()
        {
            // Maps the selected display text back to its key. With no selection the cast yields
            // null, no value matches, and the result is "".
            this.curGfImportFileType = this.GetConfigString(this.gfImportFileTypeDictionaryLists, (string)this.comboGfImportFileType.SelectedItem);
            return this.curGfImportFileType;
        }

        #endregion

        #region Event Handler
        /// <summary>
        /// コンボボックス配置選択イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboGfImportFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the current key in step with the user's choice, so CheckDirty reports the
            // change before GetGfImportFileType is called.
            this.curGfImportFileType = this.GetConfigString(this.gfImportFileTypeDictionaryLists, (string)this.comboGfImportFileType.SelectedItem);
            SetApplybtn();
        }
        #endregion

        #region Comboboxのデータ
        #region Local Function
        /// <summary>
        /// コンボボックスデータ　取得
        /// </summary>
        /// <param name="dictionary">辞書クラス</param>
        /// <param name="configString">本体設定記述</param>
        /// <returns>表示値</returns>
        private string GetDisplayString(Dictionary<string, string> dictionary, string configString)
        {
            // The indexer throws for an unknown or null key. That is caught here, and the method
            // falls through to return "".
            try
            {
                return dictionary[configString];
            }
            catch
            {
                // 何もしない
            }
            return "";
        }

        /// <summary>
        /// コンボボックスデータ　取得
        /// </summary>
        /// <param name="dictionary">辞書クラス</param>
        /// <param name="displayString">表示値</param>
        /// <returns>本体設定記述</returns>
        private string GetConfigString(Dictionary<string, string> dictionary, string displayString)
        {
            try
            {
                // Linear search by value that returns the first key whose display text matches; an
                // unmatched text gives "".
                foreach (KeyValuePair<string, string> item in dictionary)
                {
                    if (item.Value == displayString)
                    {
                        return item.Key;
                    }
                }
            }
            catch
            {
                // 何もしない
            }
            return "";
        }
        #endregion
        #endregion

        #region Validation
        /// <summary>
        /// 入力値チェック
        /// </summary>
        /// <returns>正常：true、異常：false</returns>
        public bool ValidateConfig()
        {
            this.hasError = false;

            // Called for its side effect of refreshing the current key from the combo; the
            // returned value is not checked.
            this.GetGfImportFileType();
            if (this.hasError)
            {
                return false;
            }

            // 正常終了
            return true;
        }
        #endregion

        #region Dirty Check & Apply
        /// <summary>
        /// 変更チェック
        /// </summary>
        /// <returns>変更点有：true、変更点無し：false</returns>
        public bool CheckDirty()
        {
            // A plain string comparison, so a selection changed and then changed back to the
            // original is not dirty.
            if (this.curGfImportFileType != this.iniGfImportFileType)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 記憶データの更新
        /// </summary>
        public void ApplyData()
        {
            // Once the host has applied the settings, the current key becomes the baseline and
            // CheckDirty returns false until the selection changes again.
            this.iniGfImportFileType = this.curGfImportFileType;
        }

        #endregion
        #region Button Event Handlers
        /// <summary>
        /// Various Settings　Applyボタン有効化処理
        /// </summary>
        private void SetApplybtn()
        {
            // ParentForm is null until the panel is placed in a host. The cast requires the host
            // to be a FrontPanelConfigForm.
            if (this.ParentForm != null)
            {
                ((FrontPanelConfigForm)this.ParentForm).SetbtnApply();
            }
        }
        #endregion
    }
}

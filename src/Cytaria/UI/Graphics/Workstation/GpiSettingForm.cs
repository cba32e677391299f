/*
 * Shows a GPI output settings page where the trigger window mode is picked from a combo box and,
 * for the Custom mode only, a millisecond value is entered in a numeric box. The host fills the
 * page through the hook methods: SetTriggerWindowModeLists loads the mode names, then
 * SetComboTriggerWindowMode and SetNumTriggerWindow select values and record them as initial
 * strings. Config names are turned into display text on the way in and back into config names on
 * the way out through the Config converters. The getters and the selection handler refresh the
 * current strings, and IsDirty compares those with the initial ones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using Cytaria.Log;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// GPI設定画面クラス
    /// </summary>
    public class GpiSettingForm : ConfigPageBase
    {
        /// <summary>
        /// Windowsデザイナによって生成されたメソッド
        /// </summary>
        private IContainer components;
        /// <summary>
        /// groupGpiOutput
        /// </summary>
        private ObmeZo.CynodorGroupBoxCtrl groupGpiOutput;
        /// <summary>
        /// labelGpiOutputTrigger
        /// </summary>
        private ObmeZo.CynodorLabelCtrl labelGpiOutputTrigger;
        /// <summary>
        /// comboTriggerWindowMode
        /// </summary>
        private ObmeZo.CynodorComboBoxCtrl comboTriggerWindowMode;
        /// <summary>
        /// numTriggerWindow
        /// </summary>
        private NumericUpDown numTriggerWindow;
        /// <summary>
        /// labelGpiOutputTriggerWindow
        /// </summary>
        private ObmeZo.CynodorLabelCtrl labelGpiOutputTriggerWindow;
        /// <summary>
        /// labelGpiOutputTriggerWindowUnit
        /// </summary>
        private ObmeZo.CynodorLabelCtrl labelGpiOutputTriggerWindowUnit;

        /// <summary>
        /// 初期保持
        /// </summary>
        private string iniComboTriggerWindowMode = "";
        /// <summary>
        /// 初期保持
        /// </summary>
        private string iniNumTriggerWindow = "";

        /// <summary>
        /// 現在保持
        /// </summary>
        private string curComboTriggerWindowMode = "";
        /// <summary>
        /// 現在保持
        /// </summary>
        private string curNumTriggerWindow = "";

        /// <summary>
        /// Triggerモード一覧
        /// </summary>
        private readonly List<string> triggerWindowModeLists = new List<string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="text">ウィンドウ名</param>
        public GpiSettingForm(string text)
            : base(text)
        {
            // The designer sets the range to 1–500 with a value of 1, and the lines below widen it
            // afterwards.
            InitializeComponent();

            Text = text;

            // Maximum is raised before Minimum, and raising Minimum to 10 also lifts the designer
            // value of 1 up to 10, since NumericUpDown keeps Value inside its range.
            numTriggerWindow.Maximum = 1000;
            numTriggerWindow.Minimum = 10;
        }

        /// <summary>
        /// フォーム読み込み
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベント</param>
        private void GpiSettingForm_Load(object sender, EventArgs e)
        {
            // Captions are replaced from resources at load, overriding the designer texts. The
            // group caption goes through RemoveLabelChar and the field labels through
            // AddLabelChar.
            groupGpiOutput.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_groupGpiOutput);
            labelGpiOutputTrigger.Text = GuiHelper.AddLabelChar(Resource.Workstation.Resources.Str_Config_labelGpiOutputTrigger);
            labelGpiOutputTriggerWindow.Text = GuiHelper.AddLabelChar(Resource.Workstation.Resources.Str_Config_labelGpiOutputTriggerWindow);
            // Load runs after the constructor, so the appended range reads " (10 - 1000)" rather
            // than the designer range of 1–500.
            labelGpiOutputTriggerWindowUnit.Text = GuiHelper.RemoveLabelChar(Resource.Workstation.Resources.Str_Config_labelGpiOutputTriggerWindowUnit)
                                                 + String.Format(" ({0} - {1})", numTriggerWindow.Minimum, numTriggerWindow.Maximum);
        }

        #region private

        /// <summary>
        /// GPI出力トリガー制御アクティブ時間のモードがカスタムであるか
        /// </summary>
        /// <returns>是/否</returns>
        private bool IsCustomTriggerWindowMode()
        {
            // Converts the displayed text back to its config name and compares it with the exact,
            // case-sensitive string "Custom".
            if (AfxGetApp.Config.ConvertGuiToConfig_GpiOutputTriggerWindowMode((string)comboTriggerWindowMode.SelectedItem) == "Custom")
            {
                return true;
            }
            return false;
        }

        #endregion

        #region フック用
        /// <summary>
        /// GPI出力トリガー制御アクティブ時間モードをセットする
        /// </summary>
        /// <param name="s">GPI出力トリガー制御アクティブ時間モード</param>
        public void SetComboTriggerWindowMode(string s)
        {
            // Assigning SelectedItem raises SelectedIndexChanged when the index changes, which
            // updates the current mode and the numeric box visibility. The match is made against
            // the converted display strings, so SetTriggerWindowModeLists should run first.
            comboTriggerWindowMode.SelectedItem = AfxGetApp.Config.ConvertConfigToGui_GpiOutputTriggerWindowMode(s);
            // The raw config string, not the display text, is kept as the baseline for IsDirty.
            iniComboTriggerWindowMode = s;
        }

        /// <summary>
        /// GPI出力トリガー制御アクティブ時間モードを取得する
        /// </summary>
        /// <returns>GPI出力トリガー制御アクティブ時間モード</returns>
        public string GetComboTriggerWindowMode()
        {
            // Caching the result here lets IsDirty see the latest selection.
            curComboTriggerWindowMode = AfxGetApp.Config.ConvertGuiToConfig_GpiOutputTriggerWindowMode((string)comboTriggerWindowMode.SelectedItem);
            return curComboTriggerWindowMode;
        }
        /// <summary>
        /// Triggerモードのリストをセットする
        /// </summary>
        /// <param name="ls">リスト</param>
        public void SetTriggerWindowModeLists(IEnumerable<string> ls)
        {
            // Each config name is stored in its display form, so the combo items and every
            // SelectedItem comparison use display text.
            triggerWindowModeLists.Clear();
            foreach (var mode in ls)
            {
                triggerWindowModeLists.Add(AfxGetApp.Config.ConvertConfigToGui_GpiOutputTriggerWindowMode(mode));
            }
            // Clearing the items also clears the current selection, so a mode has to be set again
            // after the list is reloaded.
            comboTriggerWindowMode.Items.Clear();
            comboTriggerWindowMode.Items.AddRange(triggerWindowModeLists.ToArray());
        }

        /// <summary>
        /// GPI出力トリガー制御アクティブ時間をセットする
        /// </summary>
        /// <param name="s">GPI出力トリガー制御アクティブ時間</param>
        public void SetNumTriggerWindow(string s)
        {
            try
            {
                // Convert.ToInt32 throws on non-numeric text or overflow, and the Value setter
                // throws outside 10–1000. In either case the box keeps its previous value, and a
                // null string converts to 0, which is out of range and so ignored as well.
                numTriggerWindow.Value = Convert.ToInt32(s);
            }
            catch { } // 値の範囲外ならここに入って無視する

            // The baseline is recorded even when the value was rejected. For example, s = "5"
            // leaves the box at 10 while the baseline stays "5", so IsDirty reports a change once
            // GetNumTriggerWindow caches "10".
            iniNumTriggerWindow = s;
        }

        /// <summary>
        /// GPI出力トリガー制御アクティブ時間を取得する
        /// </summary>
        /// <returns>GPI出力トリガー制御アクティブ時間</returns>
        public string GetNumTriggerWindow()
        {
            // With no decimal places set, the decimal prints as a plain integer such as "250". A
            // stored baseline of "0250" would therefore compare as changed.
            curNumTriggerWindow = numTriggerWindow.Value.ToString();
            return curNumTriggerWindow;
        }
        #endregion

        #region ConfigPageBaseオーバーライド
        /// <summary>
        /// 設定を検証する
        /// </summary>
        /// <returns>"検証OK"か否かを表す</returns>
        public override bool ValidateConfig()
        {
            // hasError is inherited from ConfigPageBase and is reset at the start of each
            // validation pass.
            hasError = false;

            // GPI出力 - GPI出力トリガー制御アクティブ時間モード
            GetComboTriggerWindowMode();
            // The getter above is called for its side effect of refreshing the cached current
            // mode. hasError is checked after each step so that validation stops at the first
            // error.
            if (hasError) return false;
            // GPI出力 - GPI出力トリガー制御アクティブ時間
            GetNumTriggerWindow();
            if (hasError) return false;

            return true;
        }

        /// <summary>
        /// データの状態を更新する
        /// false      未変更
        /// true       変更済み
        /// </summary>
        /// <returns>変更済みか否か</returns>
        public override bool IsDirty()
        {
            // Only cached strings are compared, so the numeric value counts as changed only after
            // GetNumTriggerWindow or ValidateConfig has refreshed curNumTriggerWindow. Before any
            // Set call, both sides are empty and no change is reported.
            return ((curComboTriggerWindowMode != iniComboTriggerWindowMode) ||
                    (curNumTriggerWindow != iniNumTriggerWindow));
        }
        #endregion

        #region 共通クラス
        /// <summary>
        /// GPI出力トリガー制御アクティブ時間モード
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">イベント</param>
        private void comboTriggerWindowMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var mode = AfxGetApp.Config.ConvertGuiToConfig_GpiOutputTriggerWindowMode((string)comboTriggerWindowMode.SelectedItem);

                // Keeps the current mode in step with the selection even if the host never calls
                // GetComboTriggerWindowMode.
                curComboTriggerWindowMode = mode;

                // The numeric box and both of its labels are shown only for the Custom mode, and
                // any other mode hides them.
                bool enable = IsCustomTriggerWindowMode();
                numTriggerWindow.Visible = enable;
                labelGpiOutputTriggerWindow.Visible = enable;
                labelGpiOutputTriggerWindowUnit.Visible = enable;
            }
            catch { } // コンバートに失敗したら何もしない
        }
        #endregion

        #region Windows Formで作成されたコード
        /// <summary>
        /// デザイナサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on the Dispose() path, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Windowsデザイナのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupGpiOutput = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelGpiOutputTriggerWindowUnit = new ObmeZo.CynodorLabelCtrl();
            this.numTriggerWindow = new System.Windows.Forms.NumericUpDown();
            this.labelGpiOutputTriggerWindow = new ObmeZo.CynodorLabelCtrl();
            this.comboTriggerWindowMode = new ObmeZo.CynodorComboBoxCtrl();
            this.labelGpiOutputTrigger = new ObmeZo.CynodorLabelCtrl();
            this.groupGpiOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerWindow)).BeginInit();
            this.SuspendLayout();
            // 
            // groupGpiOutput
            // 
            this.groupGpiOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupGpiOutput.Controls.Add(this.labelGpiOutputTriggerWindowUnit);
            this.groupGpiOutput.Controls.Add(this.numTriggerWindow);
            this.groupGpiOutput.Controls.Add(this.labelGpiOutputTriggerWindow);
            this.groupGpiOutput.Controls.Add(this.comboTriggerWindowMode);
            this.groupGpiOutput.Controls.Add(this.labelGpiOutputTrigger);
            this.groupGpiOutput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupGpiOutput.Location = new System.Drawing.Point(12, 12);
            this.groupGpiOutput.Name = "groupGpiOutput";
            this.groupGpiOutput.Size = new System.Drawing.Size(476, 104);
            this.groupGpiOutput.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.groupGpiOutput.TabIndex = 0;
            this.groupGpiOutput.TabStop = false;
            this.groupGpiOutput.Text = "GPI 出力";
            // 
            // labelGpiOutputTriggerWindowUnit
            // 
            this.labelGpiOutputTriggerWindowUnit.AutoSize = true;
            this.labelGpiOutputTriggerWindowUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelGpiOutputTriggerWindowUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelGpiOutputTriggerWindowUnit.Location = new System.Drawing.Point(327, 75);
            this.labelGpiOutputTriggerWindowUnit.Name = "labelGpiOutputTriggerWindowUnit";
            this.labelGpiOutputTriggerWindowUnit.Size = new System.Drawing.Size(121, 19);
            this.labelGpiOutputTriggerWindowUnit.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.labelGpiOutputTriggerWindowUnit.TabIndex = 5;
            this.labelGpiOutputTriggerWindowUnit.Text = "ミリ秒";
            // 
            // numTriggerWindow
            // 
            this.numTriggerWindow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numTriggerWindow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numTriggerWindow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numTriggerWindow.Location = new System.Drawing.Point(260, 76);
            this.numTriggerWindow.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numTriggerWindow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTriggerWindow.Name = "numTriggerWindow";
            this.numTriggerWindow.Size = new System.Drawing.Size(61, 18);
            this.numTriggerWindow.TabIndex = 4;
            this.numTriggerWindow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTriggerWindow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelGpiOutputTriggerWindow
            // 
            this.labelGpiOutputTriggerWindow.BackColor = System.Drawing.Color.Transparent;
            this.labelGpiOutputTriggerWindow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelGpiOutputTriggerWindow.Location = new System.Drawing.Point(40, 75);
            this.labelGpiOutputTriggerWindow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelGpiOutputTriggerWindow.Name = "labelGpiOutputTriggerWindow";
            this.labelGpiOutputTriggerWindow.Size = new System.Drawing.Size(215, 19);
            this.labelGpiOutputTriggerWindow.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.labelGpiOutputTriggerWindow.TabIndex = 2;
            this.labelGpiOutputTriggerWindow.Text = "トリガーアクティブ時間:";
            // 
            // comboTriggerWindowMode
            // 
            this.comboTriggerWindowMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboTriggerWindowMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboTriggerWindowMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTriggerWindowMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboTriggerWindowMode.FormattingEnabled = true;
            this.comboTriggerWindowMode.Location = new System.Drawing.Point(24, 45);
            this.comboTriggerWindowMode.Name = "comboTriggerWindowMode";
            this.comboTriggerWindowMode.Size = new System.Drawing.Size(297, 23);
            this.comboTriggerWindowMode.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.comboTriggerWindowMode.TabIndex = 1;
            this.comboTriggerWindowMode.SelectedIndexChanged += new System.EventHandler(this.comboTriggerWindowMode_SelectedIndexChanged);
            // 
            // labelGpiOutputTrigger
            // 
            this.labelGpiOutputTrigger.AutoEllipsis = true;
            this.labelGpiOutputTrigger.BackColor = System.Drawing.Color.Transparent;
            this.labelGpiOutputTrigger.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelGpiOutputTrigger.Location = new System.Drawing.Point(12, 24);
            this.labelGpiOutputTrigger.Name = "labelGpiOutputTrigger";
            this.labelGpiOutputTrigger.Size = new System.Drawing.Size(461, 18);
            this.labelGpiOutputTrigger.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.labelGpiOutputTrigger.TabIndex = 0;
            this.labelGpiOutputTrigger.Text = "GPI 出力トリガー幅:";
            // 
            // GpiSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 144);
            this.Controls.Add(this.groupGpiOutput);
            this.Name = "GpiSettingForm";
            this.Text = "GpiSettingForm";
            this.Load += new System.EventHandler(this.GpiSettingForm_Load);
            this.groupGpiOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTriggerWindow)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }

}

/*
 * Shows a configuration page with one combo box that picks the file type produced when QuickTime
 * files are imported. InitImportQuickTimeCodecList fills the box and keeps the helper's return
 * value as the initial selection. GetImportQuickTimeCodec reads the current SelectedValue, and
 * IsDirty compares it with that initial value. Labels are filled from resources when the form
 * loads, and validation always succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Cytaria.Log;
using Cytaria.Contents;
using Cytaria.Mainte.Utils;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// QuickTime転送設定用画面クラス
    /// </summary>
    public class TransferQuickTimeForm : ConfigPageBase
    {
        /// <summary>
        /// Deviceアンロードを行うか
        /// </summary>
        public bool NeedUnload { get; set; }

        #region メンバー宣言
        /// <summary>
        /// Baseline recorded by InitImportQuickTimeCodecList, which stays empty until that method
        /// is called.
        /// </summary>
        private String iniImportQuickTimeCodec = String.Empty;
        #endregion

        #region コンストラクタ・初期化
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TransferQuickTimeForm()
        {
            // The parameterless constructor leaves Text as set by the designer.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="text">ウィンドウ名</param>
        public TransferQuickTimeForm(String text)
            : base(text)
        {
            InitializeComponent();
            Text = text;
        }
        #endregion

        #region フック用(SetDevice/GetDevice...)
        /// <summary>
        /// インポートデバイスリストの初期化
        /// </summary>
        /// <param name="ls">リスト値(キーと表示値を持つ)</param>
        /// <param name="init">設定されている値</param>
        public void InitImportQuickTimeCodecList(IEnumerable<String> ls, String init)
        {
            // ConvertType.NothingDo is passed to the helper, and whatever it returns becomes the
            // baseline that IsDirty compares against.
            iniImportQuickTimeCodec = ComboBoxHelper.InitComboBox(comboImportQuickTimeCodec, ls, init,
                ComboBoxHelper.ConvertType.NothingDo);
        }

        /// <summary>
        /// QuickTime形式ファイルインポート時の設定を返す。
        /// </summary>
        public String GetImportQuickTimeCodec()
        {
            // The as cast yields null when nothing is selected or when the selected value is not a
            // string.
            return comboImportQuickTimeCodec.SelectedValue as String;
        }
        #endregion

        #region ConfigPageBaseオーバーライド
        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TransferQuickTimeForm_Load(object sender, EventArgs e)
        {
            // Designer captions are overwritten from common resources, with the group caption
            // passed through RemoveLabelChar and the label through AddLabelChar.
            this.groupImportQuickTimeCodec.Text = GuiHelper.RemoveLabelChar(Resource.Common.Resources.Str_Config_Transfer_QuickTime_GroupImportSettings);
            this.labelImportQuickTimeCodec.Text = GuiHelper.AddLabelChar(Resource.Common.Resources.Str_Config_Transfer_QuickTime_LableImportFileFormat);
        }

        /// <summary>
        /// 保持しているパラメーターを検証する。
        /// </summary>
        public override Boolean ValidateConfig()
        {
            // This page has no rule to check, so it always reports success.
            return true;
        }

        /// <summary>
        /// データが変更されているか
        /// false:未変更
        /// true:変更済み
        /// </summary>
        public override Boolean IsDirty()
        {
            // Strings are compared by value, so a null result from the getter differs from any
            // non-null baseline, including the initial empty string.
            return (this.GetImportQuickTimeCodec() != this.iniImportQuickTimeCodec);
        }
        #endregion

        #region Windows Formで作成されたコード
        /// <summary>
        /// Windowsデザイナによって生成されたメソッド
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ObmeZo.CynodorGroupBoxCtrl groupImportQuickTimeCodec;
        private ObmeZo.CynodorComboBoxCtrl comboImportQuickTimeCodec;
        private ObmeZo.CynodorLabelCtrl labelImportQuickTimeCodec;

        /// <summary>
        /// デザイナサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        protected override void Dispose(Boolean disposing)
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
            this.groupImportQuickTimeCodec = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboImportQuickTimeCodec = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportQuickTimeCodec = new ObmeZo.CynodorLabelCtrl();
            this.groupImportQuickTimeCodec.SuspendLayout();
            this.SuspendLayout();
            //
            // groupImportQuickTimeCodec
            //
            this.groupImportQuickTimeCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupImportQuickTimeCodec.Controls.Add(this.comboImportQuickTimeCodec);
            this.groupImportQuickTimeCodec.Controls.Add(this.labelImportQuickTimeCodec);
            this.groupImportQuickTimeCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupImportQuickTimeCodec.Location = new System.Drawing.Point(12, 12);
            this.groupImportQuickTimeCodec.Name = "groupImportQuickTimeCodec";
            this.groupImportQuickTimeCodec.Size = new System.Drawing.Size(476, 85);
            this.groupImportQuickTimeCodec.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.groupImportQuickTimeCodec.TabIndex = 2;
            this.groupImportQuickTimeCodec.TabStop = false;
            this.groupImportQuickTimeCodec.Text = "QuickTime インポート設定";
            //
            // comboImportQuickTimeCodec
            //
            this.comboImportQuickTimeCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboImportQuickTimeCodec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboImportQuickTimeCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImportQuickTimeCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboImportQuickTimeCodec.FormattingEnabled = true;
            this.comboImportQuickTimeCodec.Location = new System.Drawing.Point(24, 46);
            this.comboImportQuickTimeCodec.MaxDropDownItems = 20;
            this.comboImportQuickTimeCodec.Name = "comboImportQuickTimeCodec";
            this.comboImportQuickTimeCodec.Size = new System.Drawing.Size(152, 23);
            this.comboImportQuickTimeCodec.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.comboImportQuickTimeCodec.TabIndex = 1;
            //
            // labelImportQuickTimeCodec
            //
            this.labelImportQuickTimeCodec.BackColor = System.Drawing.Color.Transparent;
            this.labelImportQuickTimeCodec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelImportQuickTimeCodec.Location = new System.Drawing.Point(12, 24);
            this.labelImportQuickTimeCodec.Name = "labelImportQuickTimeCodec";
            this.labelImportQuickTimeCodec.Size = new System.Drawing.Size(461, 14);
            this.labelImportQuickTimeCodec.SkinGetMode = ObmeZo.SkinGetType.ActiveProductSkinSetting;
            this.labelImportQuickTimeCodec.TabIndex = 0;
            this.labelImportQuickTimeCodec.Text = "インポート後のファイルの種類 :";
            this.labelImportQuickTimeCodec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // TransferQuickTimeForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 395);
            this.Controls.Add(this.groupImportQuickTimeCodec);
            this.Name = "TransferQuickTimeForm";
            this.Text = "TransferQuickTimeForm";
            this.Load += new System.EventHandler(this.TransferQuickTimeForm_Load);
            this.groupImportQuickTimeCodec.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}

/*
 * Provides an embedded settings page with three drop-downs for the import file type, one each for
 * XDCAM, XDCAM EX and XAVC. Callers fill each drop-down through its Init method, which also
 * records the value it returns as that drop-down's baseline in one of three shared fields. On
 * Load, the page applies fonts and localized captions. Every selection change asks a hosting
 * FrontPanelConfigForm to refresh its apply button. Callers read the choices through the three
 * getters and test IsDirty against the baselines, then call ApplyData to make the current choices
 * the new baselines.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Cytaria.Resource.FrontPanel;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// A settings page embedded in the front-panel configuration dialog. It holds one import file
    /// type choice each for XDCAM, XDCAM EX and XAVC and tracks whether any has changed from its
    /// baseline.
    /// </summary>
    public class FrontPanelConfigTransferXdcamInfoForm : FrontPanelScrollableForm
    {
        /// <summary>
        /// フロントパネル転送設定Xdcam情報フォーム
        /// </summary>
        /// <param name="text">フォーム名</param>
        public FrontPanelConfigTransferXdcamInfoForm(string text)
        {
            // Builds the child controls and wires the three SelectedIndexChanged handlers and the
            // Load handler, so it must run before anything touches the controls.
            InitializeComponent();

            // A form must not be top level to be added to another control's Controls collection;
            // Windows Forms throws otherwise.
            TopLevel = false; // フォームを設定するのにTrueではなく親フォームに埋め込む

            // Set after InitializeComponent because that method assigns the class name to Text,
            // which would overwrite the caption if the order were reversed.
            Text = text;
        }

        /// <summary>
        /// フロントパネル転送設定Xdcam情報フォームロード
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void FrontPanelConfigTransferXdcamInfoForm_Load(object sender, System.EventArgs e)
        {
            // フォントを適用する
            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, Controls);

            // Group titles have the label character removed while field labels get it added, so
            // captions and labels read differently.
            grpXdcamImport.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_grpXdcamImport);
            lbXdcamImportFileType.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbXdcamImportFileType);

            // The XDCAM EX and XAVC captions come from the common resource set, while the XDCAM
            // ones come from the front-panel resources, so a missing string must be looked for in
            // the matching set.
            grpXdcamExImport.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_XdcamEx_GroupImportSettings);
            lbXdcamExImportFileType.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_XdcamEx_LabelImportFileFormat);

            grpXavcImport.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_Xavc_GroupImportSettings);
            lbXavcImportFileType.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_Xavc_LabelImportFileFormat);

            // The XAVC group and label are shown on every load, whatever visibility they had
            // before.
            grpXavcImport.Visible = lbXavcImportFileType.Visible = true;
        }

        #region フィールド
        /// <summary>
        /// 取り込み時ファイル形式選択（初期）
        /// </summary>
        private string iniXdcamImportFileType = "";
        /// <summary>
        /// 取り込み時ファイル形式選択（初期）
        /// </summary>
        private string iniXdcamExImportFileType = "";
        /// <summary>
        /// 取り込み時ファイル形式選択（初期）
        /// </summary>
        private string iniXavcImportFileType = "";
        #endregion

        #region メソッド

        /// <summary>
        /// 取り込み時ファイル形式選択
        /// </summary>
        /// <param name="ls">選択肢</param>
        /// <param name="init">初期値</param>
        public void InitXdcamImportFileTypeList(IEnumerable<string> ls, string init)
        {
            // The baseline is whatever InitComboBox returns, not init itself. IsDirty therefore
            // measures change from what the combo actually showed after setup.
            iniXdcamImportFileType = ComboBoxHelper.InitComboBox(comboXdcamImportFileType, ls, init, ComboBoxHelper.ConvertType.None);
        }

        /// <summary>
        /// Returns null when nothing is selected or the selected value is not a string.
        /// </summary>
        public string GetXdcamImportFileType()
        {
            return comboXdcamImportFileType.SelectedValue as string;
        }

        /// <summary>
        /// 取り込み時ファイル形式選択
        /// </summary>
        /// <param name="ls">選択肢</param>
        /// <param name="init">初期値</param>
        public void InitXdcamExImportFileTypeList(IEnumerable<string> ls, string init)
        {
            // As with XDCAM, the baseline is the value InitComboBox returns, so IsDirty starts out
            // false when the combo shows what that call reported.
            iniXdcamExImportFileType = ComboBoxHelper.InitComboBox(comboXdcamExImportFileType, ls, init, ComboBoxHelper.ConvertType.None);
        }

        /// <summary>
        /// Returns null when nothing is selected or the selected value is not a string, the same as
        /// GetXdcamImportFileType.
        /// </summary>
        public string GetXdcamExImportFileType()
        {
            return comboXdcamExImportFileType.SelectedValue as string;
        }

        /// <summary>
        /// 取り込み時ファイル形式選択
        /// </summary>
        /// <param name="ls">選択肢</param>
        /// <param name="init">初期値</param>
        public void InitXavcImportFileTypeList(IEnumerable<string> ls, string init)
        {
            // The XAVC baseline follows the same rule, and IsDirty compares it with
            // GetXavcImportFileType.
            iniXavcImportFileType = ComboBoxHelper.InitComboBox(comboXavcImportFileType, ls, init, ComboBoxHelper.ConvertType.None);
        }

        /// <summary>
        /// Returns null when nothing is selected or the selected value is not a string; IsDirty
        /// relies on that null for an empty combo.
        /// </summary>
        public string GetXavcImportFileType()
        {
            return comboXavcImportFileType.SelectedValue as string;
        }

        /// <summary>
        /// 取り込み時ファイル形式選択コンボボックス
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void comboXdcamImportFileType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any selection change, including one made during setup, asks the parent dialog to
            // refresh its apply button.
            SetApplybtn();
        }

        /// <summary>
        /// 取り込み時ファイル形式選択コンボボックス
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void comboXdcamExImportFileType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Routes the XDCAM EX change through the same path as the XDCAM handler, so the apply
            // button reflects all three combos.
            SetApplybtn();
        }

        /// <summary>
        /// 取り込み時ファイル形式選択コンボボックス
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void comboXavcImportFileType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Routes the XAVC change through the same path, so a change in any one of the three
            // combos refreshes the apply button.
            SetApplybtn();
        }

        /// <summary>
        /// If the page is not hosted in a FrontPanelConfigForm, or has no parent yet, the apply
        /// button is not touched.
        /// </summary>
        private void SetApplybtn()
        {
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        /// <summary>
        /// コントロールの値が開始時点と一つでも異なるか
        /// </summary>
        /// <returns>true:異なる false:すべて同じ</returns>
        public bool IsDirty()
        {
            // Each current selection is compared by string value with the stored baseline. A combo
            // with nothing selected yields null, which counts as different from any stored string.
            return (GetXdcamImportFileType() != iniXdcamImportFileType ||
                    GetXdcamExImportFileType() != iniXdcamExImportFileType ||
                    GetXavcImportFileType() != iniXavcImportFileType);
        }

        /// <summary>
        /// コントロールの現在の値を開始時点の値として保持する
        /// </summary>
        public void ApplyData()
        {
            // Once the current selections become the baseline, IsDirty returns false until the
            // operator picks again. Call this only after the values have been taken.
            iniXdcamImportFileType = GetXdcamImportFileType();

            // If a combo has nothing selected, null becomes the baseline. IsDirty then compares
            // null with null and reports no change for that combo until a value is picked.
            iniXdcamExImportFileType = GetXdcamExImportFileType();

            // All three baselines are replaced together, so the next IsDirty call compares every
            // combo against the same moment.
            iniXavcImportFileType = GetXavcImportFileType();
        }
        #endregion

        #region デザイナー
        /// <summary>
        /// 必要なデザイナー変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each group box contains one label at (12, 30) and one combo at (30, 57). The label is
        /// 556 wide and anchored left and right so it stretches with the group. The combo keeps a
        /// fixed 180 width.
        /// </summary>
        private ObmeZo.CynodorGroupBoxCtrl grpXdcamImport;
        private ObmeZo.CynodorLabelCtrl lbXdcamImportFileType;
        private ObmeZo.CynodorComboBoxCtrl comboXdcamImportFileType;
        private ObmeZo.CynodorGroupBoxCtrl grpXdcamExImport;
        private ObmeZo.CynodorComboBoxCtrl comboXdcamExImportFileType;
        private ObmeZo.CynodorLabelCtrl lbXdcamExImportFileType;
        private ObmeZo.CynodorGroupBoxCtrl grpXavcImport;
        private ObmeZo.CynodorComboBoxCtrl comboXavcImportFileType;
        private ObmeZo.CynodorLabelCtrl lbXavcImportFileType;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップする
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and this branch
            // does not run. The child controls are released through base.Dispose instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Must run in every case, because the base Form disposal releases the window handle
            // and the controls in the Controls collection.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three groups are stacked at y 12, 123 and 234, each 105 high, which leaves a 6 pixel
        /// gap between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpXdcamImport = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboXdcamImportFileType = new ObmeZo.CynodorComboBoxCtrl();
            this.lbXdcamImportFileType = new ObmeZo.CynodorLabelCtrl();
            this.grpXdcamExImport = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboXdcamExImportFileType = new ObmeZo.CynodorComboBoxCtrl();
            this.lbXdcamExImportFileType = new ObmeZo.CynodorLabelCtrl();
            this.grpXavcImport = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboXavcImportFileType = new ObmeZo.CynodorComboBoxCtrl();
            this.lbXavcImportFileType = new ObmeZo.CynodorLabelCtrl();
            this.grpXdcamImport.SuspendLayout();
            this.grpXdcamExImport.SuspendLayout();
            this.grpXavcImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpXdcamImport
            // 
            this.grpXdcamImport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.grpXdcamImport.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpXdcamImport.Controls.Add(this.comboXdcamImportFileType);
            this.grpXdcamImport.Controls.Add(this.lbXdcamImportFileType);
            this.grpXdcamImport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpXdcamImport.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpXdcamImport.Location = new System.Drawing.Point(12, 12);
            this.grpXdcamImport.Name = "grpXdcamImport";
            this.grpXdcamImport.Size = new System.Drawing.Size(576, 105);
            this.grpXdcamImport.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpXdcamImport.TabIndex = 0;
            this.grpXdcamImport.TabStop = false;
            this.grpXdcamImport.Text = "XDCAM Import Settings";
            // 
            // comboXdcamImportFileType
            // 
            this.comboXdcamImportFileType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboXdcamImportFileType.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboXdcamImportFileType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboXdcamImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboXdcamImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboXdcamImportFileType.FormattingEnabled = true;
            this.comboXdcamImportFileType.ItemHeight = 24;
            this.comboXdcamImportFileType.Location = new System.Drawing.Point(30, 57);
            this.comboXdcamImportFileType.MaxDropDownItems = 20;
            this.comboXdcamImportFileType.Name = "comboXdcamImportFileType";
            this.comboXdcamImportFileType.Size = new System.Drawing.Size(180, 30);
            this.comboXdcamImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboXdcamImportFileType.TabIndex = 1;
            this.comboXdcamImportFileType.SelectedIndexChanged += new System.EventHandler(this.comboXdcamImportFileType_SelectedIndexChanged);
            // 
            // lbXdcamImportFileType
            // 
            this.lbXdcamImportFileType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.lbXdcamImportFileType.BackColor = System.Drawing.Color.Transparent;
            this.lbXdcamImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbXdcamImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbXdcamImportFileType.Location = new System.Drawing.Point(12, 30);
            this.lbXdcamImportFileType.Name = "lbXdcamImportFileType";
            this.lbXdcamImportFileType.Size = new System.Drawing.Size(556, 24);
            this.lbXdcamImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbXdcamImportFileType.TabIndex = 0;
            this.lbXdcamImportFileType.Text = "After importing the file type :";
            // 
            // grpXdcamExImport
            // 
            this.grpXdcamExImport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.grpXdcamExImport.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpXdcamExImport.Controls.Add(this.comboXdcamExImportFileType);
            this.grpXdcamExImport.Controls.Add(this.lbXdcamExImportFileType);
            this.grpXdcamExImport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpXdcamExImport.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpXdcamExImport.Location = new System.Drawing.Point(12, 123);
            this.grpXdcamExImport.Name = "grpXdcamExImport";
            this.grpXdcamExImport.Size = new System.Drawing.Size(576, 105);
            this.grpXdcamExImport.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpXdcamExImport.TabIndex = 1;
            this.grpXdcamExImport.TabStop = false;
            this.grpXdcamExImport.Text = "XDCAM EX Import Settings";
            // 
            // comboXdcamExImportFileType
            // 
            this.comboXdcamExImportFileType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboXdcamExImportFileType.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboXdcamExImportFileType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboXdcamExImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboXdcamExImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboXdcamExImportFileType.FormattingEnabled = true;
            this.comboXdcamExImportFileType.ItemHeight = 24;
            this.comboXdcamExImportFileType.Location = new System.Drawing.Point(30, 57);
            this.comboXdcamExImportFileType.MaxDropDownItems = 20;
            this.comboXdcamExImportFileType.Name = "comboXdcamExImportFileType";
            this.comboXdcamExImportFileType.Size = new System.Drawing.Size(180, 30);
            this.comboXdcamExImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboXdcamExImportFileType.TabIndex = 1;
            this.comboXdcamExImportFileType.SelectedIndexChanged += new System.EventHandler(this.comboXdcamExImportFileType_SelectedIndexChanged);
            // 
            // lbXdcamExImportFileType
            // 
            this.lbXdcamExImportFileType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.lbXdcamExImportFileType.BackColor = System.Drawing.Color.Transparent;
            this.lbXdcamExImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbXdcamExImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbXdcamExImportFileType.Location = new System.Drawing.Point(12, 30);
            this.lbXdcamExImportFileType.Name = "lbXdcamExImportFileType";
            this.lbXdcamExImportFileType.Size = new System.Drawing.Size(556, 24);
            this.lbXdcamExImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbXdcamExImportFileType.TabIndex = 0;
            this.lbXdcamExImportFileType.Text = "After importing the file type :";
            // 
            // grpXavcImport
            // 
            this.grpXavcImport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.grpXavcImport.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.grpXavcImport.Controls.Add(this.comboXavcImportFileType);
            this.grpXavcImport.Controls.Add(this.lbXavcImportFileType);
            this.grpXavcImport.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.grpXavcImport.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpXavcImport.Location = new System.Drawing.Point(12, 234);
            this.grpXavcImport.Name = "grpXavcImport";
            this.grpXavcImport.Size = new System.Drawing.Size(576, 105);
            this.grpXavcImport.SkinGetMode = default(ObmeZo.SkinGetType);
            this.grpXavcImport.TabIndex = 2;
            this.grpXavcImport.TabStop = false;
            this.grpXavcImport.Text = "XAVC Import Settings";
            // 
            // comboXavcImportFileType
            // 
            this.comboXavcImportFileType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            this.comboXavcImportFileType.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboXavcImportFileType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboXavcImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboXavcImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.comboXavcImportFileType.FormattingEnabled = true;
            this.comboXavcImportFileType.ItemHeight = 24;
            this.comboXavcImportFileType.Location = new System.Drawing.Point(30, 57);
            this.comboXavcImportFileType.MaxDropDownItems = 20;
            this.comboXavcImportFileType.Name = "comboXavcImportFileType";
            this.comboXavcImportFileType.Size = new System.Drawing.Size(180, 30);
            this.comboXavcImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.comboXavcImportFileType.TabIndex = 1;
            this.comboXavcImportFileType.SelectedIndexChanged += new System.EventHandler(this.comboXavcImportFileType_SelectedIndexChanged);
            // 
            // lbXavcImportFileType
            // 
            this.lbXavcImportFileType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.lbXavcImportFileType.BackColor = System.Drawing.Color.Transparent;
            this.lbXavcImportFileType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.lbXavcImportFileType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbXavcImportFileType.Location = new System.Drawing.Point(12, 30);
            this.lbXavcImportFileType.Name = "lbXavcImportFileType";
            this.lbXavcImportFileType.Size = new System.Drawing.Size(556, 24);
            this.lbXavcImportFileType.SkinGetMode = default(ObmeZo.SkinGetType);
            this.lbXavcImportFileType.TabIndex = 0;
            this.lbXavcImportFileType.Text = "After importing the file type :";
            // 
            // FrontPanelConfigTransferXdcamInfoForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.grpXavcImport);
            this.Controls.Add(this.grpXdcamExImport);
            this.Controls.Add(this.grpXdcamImport);
            this.Name = "FrontPanelConfigTransferXdcamInfoForm";
            this.Text = "FrontPanelConfigTransferXdcamInfoForm";
            this.Load += new System.EventHandler(this.FrontPanelConfigTransferXdcamInfoForm_Load);
            this.grpXdcamImport.ResumeLayout(false);
            this.grpXdcamExImport.ResumeLayout(false);
            this.grpXavcImport.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

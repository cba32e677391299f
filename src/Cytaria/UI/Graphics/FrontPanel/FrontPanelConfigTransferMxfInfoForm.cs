/*
 * Holds the MXF import file-type choice as a child panel of the front panel config screen. The
 * owner fills the combo box with InitMxfImportFileTypeList, and the string it gets back becomes
 * the baseline. Each selection change asks the hosting FrontPanelConfigForm to refresh its apply
 * button. IsDirty compares the selection with the baseline, and ApplyData resets the baseline to
 * the current selection.
 */
using Cytaria.UI.FrontPanel;
using Cytaria.Resource.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// FrontPanelConfig画面のTransfer MXF部分
    /// </summary>
    public partial class FrontPanelConfigTransferMxfInfoForm : CytariaForm
    {
        /// <summary>
        /// Baseline for IsDirty, empty until InitMxfImportFileTypeList stores the helper's result.
        /// </summary>
        string iniMxfImportFileType = "";

        #region Initialize
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="text"></param>
        public FrontPanelConfigTransferMxfInfoForm(string text)
        {
            InitializeComponent();

            // A non-top-level form can be placed inside another control, which is how the parent
            // screen embeds this panel.
            TopLevel = false;
            Text = text;
        }

        /// <summary>
        /// FormLoad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrontPanelConfigTransferMxfInfoForm_Load(object sender, EventArgs e)
        {
            FontManager.SetupFonts(default(GuiSelectMode), Controls);

            // Resource strings replace the designer's English defaults when the form loads.
            grpMxfImport.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_Transfer_Mxf_GroupImportSettings);
            lbMxfImportFileType.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Transfer_Mxf_LabelImportFileFormat);
        }

        /// <summary>
        /// comboBox の初期化
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="init"></param>
        public void InitMxfImportFileTypeList(IEnumerable<string> ls, string init)
        {
            // The helper's return value becomes the baseline, so IsDirty stays false until the
            // user picks a different entry.
            iniMxfImportFileType = ComboBoxHelper.InitComboBox(this.comboMxfImportFileType, ls, init, ComboBoxHelper.ConvertType.None);
        }
        #endregion

        #region Get Value
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public string GetMxfImportFileType() { return comboMxfImportFileType.SelectedValue as string; }
        #endregion

        #region sender Event Action
        /// <summary>
        /// ComBoBox.SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboMxfImportFileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        /// <summary>
        /// Does nothing when the panel has no parent form or the parent is not a
        /// FrontPanelConfigForm.
        /// </summary>
        private void SetApplybtn()
        {
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }
        #endregion

        #region Apply
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool IsDirty()
        {
            // String comparison by value: with baseline "A", selecting "B" gives true, and
            // selecting "A" again gives false.
            return (GetMxfImportFileType() != iniMxfImportFileType);
        }

        /// <summary>
        /// 
        /// </summary>
        public void ApplyData()
        {
            // After this, IsDirty returns false until the selection changes again.
            iniMxfImportFileType = GetMxfImportFileType();
        }
        #endregion
    }
}

/*
 * Settings page with a single combo for the MXF import file type. InitImportMxfCodecList fills the
 * combo and records its starting value. GetImportMxfCodec reads the current selection, and IsDirty
 * compares the two, so the page reports a change once the user picks a different entry.
 * ValidateConfig accepts any state.
 */
using Cytaria.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation {
    public partial class TransferMxfForm : ConfigPageBase {

        public bool NeedUnload { get; set; } = false;

        private string iniImportMxfCodec = "";

        public TransferMxfForm()
            : base() {
            InitializeComponent();
        }

        public TransferMxfForm(string text)
            : base(text) {
            InitializeComponent();
            this.Text = text;
        }

        // Init
        public void InitImportMxfCodecList(IEnumerable<string> ls, string init) {
            // The string InitComboBox returns is kept as the baseline that IsDirty compares
            // against.
            iniImportMxfCodec = comboImportMxfCodec.InitComboBox(ls, init, ComboBoxHelper.ConvertType.None);
        }

        // Get
        public string GetImportMxfCodec() {
            // Returns null when no item is selected or the selected value is not a string.
            return comboImportMxfCodec.SelectedValue as string;
        }

        private void TransferMxfForm_Load(object sender, EventArgs e) {
            // On load, the designer's fixed captions are replaced with the resource strings.
            this.groupImportMxfCodec.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_Transfer_Mxf_GroupImportSettings);
            this.labelImportMxfCodec.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Transfer_Mxf_LabelImportFileFormat);
        }

        public override bool ValidateConfig() {
            return true;
        }

        public override bool IsDirty() {

            return GetImportMxfCodec() != iniImportMxfCodec;
        }
    }
}

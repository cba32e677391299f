/*
 * Settings page with a single combo for the playlist export file type, laid out like the MXF
 * import page. InitExportPlaylistCodecList fills the combo and stores its starting value.
 * GetExportPlaylistCodec returns the current selection, and IsDirty reports a change whenever the
 * two differ. ValidateConfig accepts any state.
 */
using Cytaria.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation {
    public partial class TransferPlaylistForm : ConfigPageBase {

        public bool NeedUnload { get; set; } = false;

        private string iniExportPlaylistCodec = "";

        public TransferPlaylistForm()
            : base() {
            InitializeComponent();
        }

        public TransferPlaylistForm(string text)
            : base(text) {
            InitializeComponent();
            this.Text = text;
        }

        // Init
        public void InitExportPlaylistCodecList(IEnumerable<string> ls, string init) {
            // Unlike the MXF page, the items are passed with ConvertType.Resource, and the
            // returned string becomes the baseline for IsDirty.
            iniExportPlaylistCodec = comboExportPlaylistCodec.InitComboBox(ls, init, ComboBoxHelper.ConvertType.Resource);
        }

        // Get
        public string GetExportPlaylistCodec() {
            return comboExportPlaylistCodec.SelectedValue as string;
        }

        private void TransferPlaylistForm_Load(object sender, EventArgs e) {
            this.groupExportPlaylistCodec.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_Transfer_Playlist_GroupExportSettings);
            this.labelExportPlaylistCodec.Text = GuiHelper.AddLabelChar(Resources.Str_Config_Transfer_Playlist_LabelExportFileFormat);
        }

        public override bool ValidateConfig() {
            return true;
        }

        public override bool IsDirty() {

            // The strings are compared by value. Before InitExportPlaylistCodecList runs, the
            // baseline is the empty string, so a null selection already counts as dirty.
            return GetExportPlaylistCodec() != iniExportPlaylistCodec;
        }
    }
}

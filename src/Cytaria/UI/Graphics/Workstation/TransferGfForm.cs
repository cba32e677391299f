/*
 * Lets the user pick which file type GF imports are converted to, as one configuration page. The
 * caller fills the combo with SetImportGfCodecLists, then sets the stored value with
 * SetImportGfCodec, which also records it as the initial value. Items are shown through a fixed
 * map from config strings to display strings, and GetImportGfCodec maps the selection back.
 * ValidateConfig refreshes the current value so IsDirty can compare it with the initial one.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation
{
    //TransferGFのコーデック選択
    public partial class TransferGfForm : ConfigPageBase
    {
        public TransferGfForm()
        {
            InitializeComponent();
        }

        public TransferGfForm(
            string text)
            : base(text)
        {
            InitializeComponent();
            this.Text = text;
        }

        public bool NeedUnload { get; set; }

        #region

        string iniImportGfCodec = "";
        string curImportGfCodec = "";
        List<string> importGfCodecLists = new List<string>();
        /// <summary>
        /// Keys are the config strings and values the display text; e.g. "GF" appears in the list
        /// as "GF MXF(OP-Atom)" and maps back to "GF".
        /// </summary>
        Dictionary<string, string> importGfCodecDictionaryLists = new Dictionary<string, string>()
        {
            {"GF","GF MXF(OP-Atom)"},
            {"MXF(OP-1a)","MXF(OP-1a)"},
            {"HQ","HQ"}
        };

        public void SetImportGfCodecLists(List<string> ls)
        {
            importGfCodecLists.Clear();
            importGfCodecLists.AddRange(ls);
            comboImportGfCodec.Items.Clear();
            foreach (string s in ls)
            {
                // A config string with no entry in the map is added as an empty item.
                comboImportGfCodec.Items.Add(this.GetDisplayString(importGfCodecDictionaryLists, s));
            }
        }

        public void SetImportGfCodec(string s)
        {
            comboImportGfCodec.SelectedItem = this.GetDisplayString(importGfCodecDictionaryLists, s);
            // Stored as given rather than as mapped, so IsDirty compares config strings on both
            // sides.
            iniImportGfCodec = s;
        }

        public string GetImportGfCodec()
        {
            // Yields "" when nothing is selected or the text matches no map value.
            curImportGfCodec = GetConfigString(importGfCodecDictionaryLists, (string)comboImportGfCodec.SelectedItem);
            return curImportGfCodec;
        }

        private string GetDisplayString(Dictionary<string, string> dictionary, string configString)
        {
            try
            {
                // A missing key throws, which is caught below and turns into "".
                return dictionary[configString];
            }
            catch
            {
            }
            return "";
        }

        private string GetConfigString(Dictionary<string, string> dictionary, string displayString)
        {
            try
            {
                foreach (KeyValuePair<string, string> pair in dictionary)
                {
                    // Every display value in the map is distinct, so the first match is the only
                    // one.
                    if (pair.Value == displayString)
                    {
                        return pair.Key;
                    }
                }
            }
            catch
            {
            }
            return "";
        }

        #endregion

        //bug668560　2014/8/18 ローカライズ対応
        private void TransferGfForm_Load(object sender, System.EventArgs e)
        {
            // Replaces the designer's fixed captions with localized resource strings when the page
            // loads.
            this.groupImportGfCodec.Text   = Resources.Str_Config_Transfer_Gf_GroupImportSettings;
            this.labelImportGfCodec.Text   = Resources.Str_Config_Transfer_Gf_LabelImportFileFormat;
        }
        //bug668560

        public override bool ValidateConfig()
        {
            hasError = false;
            // Called for its side effect of updating curImportGfCodec; the returned string is not
            // used here.
            GetImportGfCodec();

            if (hasError)
            {
                return false;
            }
            return true;
        }
        public override bool IsDirty()
        {
            // IsDirty compares against curImportGfCodec, which only GetImportGfCodec sets, so
            // ValidateConfig must run first or a pending change is reported as clean.
            return (this.curImportGfCodec != this.iniImportGfCodec);
        }
    }
}

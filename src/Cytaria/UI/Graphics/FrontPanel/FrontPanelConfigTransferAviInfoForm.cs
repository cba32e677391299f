/*
 * Edits the AVI export transcode settings: an on/off checkbox plus a chain of choices where the
 * selected category fills the codec combo, and category plus codec give a ConvertVideoFormat that
 * drives the format, quality, bitrate, scaling, audio format and closed-GOP controls. Each
 * dependent control is handled through its own ItemDataHelper: Init*List loads per-type items,
 * Setup* refreshes the control for a type, Get* reads its value and Support* asks whether the type
 * has an entry. The Init*List methods pass GetTranscodeTypeEnum to the helper, so
 * InitTranscodeTypeList has to run before them, and InitTranscodeTypeCategoryList before
 * InitTranscodeTypeCodecList. IsDirty compares current values with those captured at load, and
 * every edit asks the parent FrontPanelConfigForm to refresh its apply button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Cytaria.Config;
using Third.Config;
using static Third.Config.Transfer.Export.Avi;
using Third.Common;
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigTransferAviInfoForm : FrontPanelScrollableForm
    {
        /// <summary>
        /// Codec items are keyed by ConvertFormatCategory, so the codec list depends only on the
        /// category; every other helper is keyed by the full ConvertVideoFormat.
        /// </summary>
        private readonly ItemDataHelper<ConvertFormatCategory> _CodecData;
        private readonly ItemDataHelper<ConvertVideoFormat> _FormatData;
        private readonly ItemDataHelper<ConvertVideoFormat> _QualityData;
        private readonly ItemDataHelper<ConvertVideoFormat> _BitrateData;
        private readonly ItemDataHelper<ConvertVideoFormat> _ScalingData;
        private readonly ItemDataHelper<ConvertVideoFormat> _AudioFormatData;
        /// <summary>
        /// The closed-GOP helper wraps a checkbox rather than a combo and is built without the
        /// second argument the combo helpers get.
        /// </summary>
        private readonly ItemDataHelper<ConvertVideoFormat> _ClosedGopData;

        /// <summary>
        /// Holds the raw string given to SetAviExportTranscode; IsDirty compares it as text with
        /// MakeOnOffString's result, so it counts as unchanged only when both strings match
        /// exactly.
        /// </summary>
        private string iniCheckDoAviTranscode = string.Empty;
        /// <summary>
        /// Snapshot taken in InitTranscodeTypeList, while curAviTranscodeType is overwritten by
        /// SetupTranscodeType whenever the codec selection changes.
        /// </summary>
        private string iniAviTranscodeType = "";
        private string curAviTranscodeType = "";
        /// <summary>
        /// Instance used only for UpdateRowStyle; FindCellPos is called statically.
        /// </summary>
        private TableLayoutPanelHelper tableLayoutPanelHelper = new TableLayoutPanelHelper();

        public FrontPanelConfigTransferAviInfoForm(string text)
        {
            // Must run first: the helpers below are built from controls that InitializeComponent
            // creates.
            InitializeComponent();

            // Not top-level, so the form can be hosted as a child control inside another form.
            TopLevel = false;
            Text = text;

            // Format alone passes the common keep-original resource string; the other combos pass
            // "---".
            _CodecData = new ItemDataHelper<ConvertFormatCategory>(comboAviTranscodeTypeCodec, "---");
            _FormatData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeFormat, Cytaria.Resource.Common.Resources.Str_KeepOriginal);
            _QualityData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeQuality, "---");
            _BitrateData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeBitrate, "---");
            _ScalingData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeScaling, "---");
            _AudioFormatData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeAudioFormat, "---");
            _ClosedGopData = new ItemDataHelper<ConvertVideoFormat>(chkAviTranscodeClosedGop);

            // These label-enabling handlers are attached only at run time, because they read
            // helper data that the designer host never loads.
            if (!this.DesignMode)
            {
                // When the helper returns null or empty for the current type the label is
                // disabled; the bitrate handler also disables the "Mbps" unit label with the same
                // value.
                this.comboAviTranscodeBitrate.SelectedValueChanged += (s, e) =>
                {
                    var curType = GetTranscodeTypeEnum();
                    var curBitrate = GetTranscodeBitrate(curType);
                    this.lbAviTranscodeBitrate.Enabled = this.lbAviTranscodeBitrateUnit.Enabled = !string.IsNullOrEmpty(curBitrate);
                };

                this.comboAviTranscodeQuality.SelectedValueChanged += (s, e) =>
                {
                    var curType = GetTranscodeTypeEnum();
                    var curQuality = GetTranscodeQuality(curType);
                    this.lbAviTranscodeQuality.Enabled = !string.IsNullOrEmpty(curQuality);
                };

                this.comboAviTranscodeScaling.SelectedValueChanged += (s, e) =>
                {
                    var curType = GetTranscodeTypeEnum();
                    var curScaling = GetTranscodeScaling(curType);
                    this.lbAviTranscodeScaling.Enabled = !string.IsNullOrEmpty(curScaling);
                };

                this.comboAviTranscodeAudioFormat.SelectedValueChanged += (s, e) =>
                {
                    var curType = GetTranscodeTypeEnum();
                    var curAudioFormat = GetTranscodeAudioFormat(curType);
                    this.lbAviTranscodeAudioFormat.Enabled = !string.IsNullOrEmpty(curAudioFormat);
                };
            }

            // Attached in both modes; each edit only tells the parent to re-evaluate the apply
            // button. Category and codec changes are wired in InitializeComponent instead.
            this.chkAviExportTranscode.CheckedChanged += (s, e) =>
            {
                SetApplybtn();
            };

            this.comboAviTranscodeFormat.SelectedIndexChanged += (s, e) =>
            {
                SetApplybtn();
            };
            this.comboAviTranscodeBitrate.SelectedIndexChanged += (s, e) =>
            {
                SetApplybtn();
            };
            this.comboAviTranscodeQuality.SelectedIndexChanged += (s, e) =>
            {
                SetApplybtn();
            };
            this.comboAviTranscodeScaling.SelectedIndexChanged += (s, e) =>
            {
                SetApplybtn();
            };
            this.comboAviTranscodeAudioFormat.SelectedIndexChanged += (s, e) =>
            {
                SetApplybtn();
            };
            this.chkAviTranscodeClosedGop.CheckedChanged += (s, e) =>
            {
                SetApplybtn();
            };
        }

        /// <summary>
        /// Fonts are applied before the texts are set, and the layout is updated last so rows with
        /// no value for the loaded type start collapsed.
        /// </summary>
        private void FrontPanelConfigTransferAviInfoForm_Load(object sender, EventArgs e)
        {
            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, this.Controls);

            // Group titles and the checkbox use RemoveLabelChar, while the row captions below use
            // AddLabelChar.
            grpAviExport.Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_grpAviExport);
            chkAviExportTranscode.Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_chkAviExportTranscode);

            grpAviTranscode.Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_grpAviTranscode);

            lbAviTranscode.Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_lbAviTranscode);
            lbAviTranscodeFileType.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_lbAviTranscodeFileType);
            lbAviTranscodeFormat.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Format);
            lbAviTranscodeQuality.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_lbAviTranscodeQuality);
            lbAviTranscodeBitrate.Text = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Bitrate);
            lbAviTranscodeScaling.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_lbAviTranscodeScaling);
            lbAviTranscodeAudioFormat.Text = GuiHelper.AddLabelChar(FrontPanelResources.Str_Config_lbAviTranscodeAudioFormat);
            chkAviTranscodeClosedGop.Text = GuiHelper.RemoveLabelChar(FrontPanelResources.Str_Config_chkAviTranscodeClosedGop);

            UpdateTranscodeLayout();
        }

        /// <summary>
        /// Refills the codec combo for the new category; the codec handler then rebuilds the
        /// dependent controls.
        /// </summary>
        private void comboAviTranscodeTypeCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var curCategory = GetTranscodeTypeCategoryEnum();
            SetupTranscodeTypeCodec(curCategory);
        }

        /// <summary>
        /// Recomputes the video format from category plus codec, stores its alias as the current
        /// type, then refreshes every dependent control for that type before recomputing the layout
        /// and notifying the parent.
        /// </summary>
        private void comboAviTranscodeTypeCodec_SelectedIndexChanged(object sender, EventArgs e)
        {
            var curCategory = GetTranscodeTypeCategoryEnum();
            var codec = GetTranscodeTypeCodec(curCategory);
            var curType = curCategory.ToConvertVideoFormat(codec);
            SetupTranscodeType(curType);

            SetupTranscodeFormat(curType);
            SetupTranscodeQuality(curType);
            SetupTranscodeBitrate(curType);
            SetupTranscodeScaling(curType);
            SetupTranscodeAudioFormat(curType);
            SetupTranscodeClosedGOP(curType);

            UpdateTranscodeLayout();

            SetApplybtn();
        }

        /// <summary>
        /// Does nothing when the form is not hosted in a FrontPanelConfigForm, since ParentForm is
        /// then null or another type.
        /// </summary>
        private void SetApplybtn()
        {
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        /// <summary>
        /// The string is kept as given so IsDirty can compare it with the checkbox state later.
        /// </summary>
        public void SetAviExportTranscode(string s)
        {
            chkAviExportTranscode.Checked = GuiHelper.IsChecked(s);
            this.iniCheckDoAviTranscode = s;
        }

        public string GetAviExportTranscode()
        {
            return GuiHelper.MakeOnOffString(chkAviExportTranscode);
        }

        /// <summary>
        /// Setting SelectedItem can raise SelectedIndexChanged, which runs
        /// comboAviTranscodeTypeCategory_SelectedIndexChanged and refills the codec combo.
        /// </summary>
        public void InitTranscodeTypeCategoryList(IEnumerable<string> list, string init)
        {
            this.comboAviTranscodeTypeCategory.Items.Clear();
            this.comboAviTranscodeTypeCategory.Items.AddRange(list.ToArray());
            this.comboAviTranscodeTypeCategory.SelectedItem = init;
        }

        public string GetTranscodeTypeCategory()
        {
            return this.comboAviTranscodeTypeCategory.SelectedItem as string;
        }

        /// <summary>
        /// Falls back to CLIP_ when the selected text does not parse, for example when nothing is
        /// selected and GetTranscodeTypeCategory returns null.
        /// </summary>
        public ConvertFormatCategory GetTranscodeTypeCategoryEnum()
        {
            ConvertFormatCategory category;
            if (!ConvertSetting.ConvertFormatCategory.TryParse(GetTranscodeTypeCategory(), out category))
                return ConvertFormatCategory.CLIP_;
            return category;
        }

        /// <summary>
        /// Sets the current type to init and copies it into iniAviTranscodeType, the baseline
        /// IsDirty compares against.
        /// </summary>
        public void InitTranscodeTypeList(IEnumerable<string> list, string init)
        {
            this.curAviTranscodeType = init;
            this.iniAviTranscodeType = GetTranscodeType();
        }

        public string GetTranscodeType()
        {
            return this.curAviTranscodeType;
        }

        /// <summary>
        /// The alias string, not the enum, is what GetTranscodeType later returns and IsDirty
        /// compares.
        /// </summary>
        private string SetupTranscodeType(ConvertVideoFormat format)
        {
            this.curAviTranscodeType = format.ToAlias();
            return this.curAviTranscodeType;
        }

        /// <summary>
        /// Passes the current category, so the category combo must already hold its initial
        /// selection.
        /// </summary>
        public void InitTranscodeTypeCodecList(Tuple<ConvertFormatCategory, Item>[] items)
        {
            this._CodecData.InitItemList(items, GetTranscodeTypeCategoryEnum());
        }

        public void SetTranscodeTypeCodec(string value)
        {
            this._CodecData.SelectComboBoxValue(value);
        }

        public string GetTranscodeTypeCodec(ConvertFormatCategory type)
        {
            return this._CodecData.GetItemValue(type);
        }

        private string SetupTranscodeTypeCodec(ConvertFormatCategory type)
        {
            return this._CodecData.SetupItemControl(type);
        }

        /// <summary>
        /// Parses the stored alias back into a ConvertVideoFormat; the label handlers, the
        /// Init*List methods and IsDirty all depend on this conversion.
        /// </summary>
        public ConvertVideoFormat GetTranscodeTypeEnum()
        {
            var str = GetTranscodeType();
            ConvertVideoFormat type;
            TranscodeType.TryParse(str, out type);
            return type;
        }

        /// <summary>
        /// The items are tuples pairing each video format with an Item, and the current type is
        /// handed over so the helper can use it for the initial selection.
        /// </summary>
        public void InitTranscodeFormatList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            this._FormatData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeFormat(ConvertVideoFormat type)
        {
            return this._FormatData.GetItemValue(type);
        }

        /// <summary>
        /// IsDirty uses this check so that a control with no entry for the current type is never
        /// counted as changed.
        /// </summary>
        private bool SupportTranscodeFormat(ConvertVideoFormat type)
        {
            return this._FormatData.Contain(type);
        }

        private string SetupTranscodeFormat(ConvertVideoFormat type)
        {
            return this._FormatData.SetupItemControl(type);
        }

        public void InitTranscodeQualityList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            this._QualityData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeQuality(ConvertVideoFormat type)
        {
            return this._QualityData.GetItemValue(type);
        }

        private bool SupportTranscodeQuality(ConvertVideoFormat type)
        {
            return this._QualityData.Contain(type);
        }

        private string SetupTranscodeQuality(ConvertVideoFormat type)
        {
            return this._QualityData.SetupItemControl(type);
        }

        public void InitTranscodeBitrateList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            this._BitrateData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeBitrate(ConvertVideoFormat type)
        {
            return this._BitrateData.GetItemValue(type);
        }

        private bool SupportTranscodeBitrate(ConvertVideoFormat type)
        {
            return this._BitrateData.Contain(type);
        }

        private string SetupTranscodeBitrate(ConvertVideoFormat type)
        {
            return this._BitrateData.SetupItemControl(type);
        }

        public void InitTranscodeScalingList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            this._ScalingData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeScaling(ConvertVideoFormat type)
        {
            return this._ScalingData.GetItemValue(type);
        }

        private bool SupportTranscodeScaling(ConvertVideoFormat type)
        {
            return this._ScalingData.Contain(type);
        }

        private string SetupTranscodeScaling(ConvertVideoFormat type)
        {
            return this._ScalingData.SetupItemControl(type);
        }

        public void InitTranscodeAudioFormatList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            this._AudioFormatData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeAudioFormat(ConvertVideoFormat type)
        {
            return this._AudioFormatData.GetItemValue(type);
        }

        private bool SupportTranscodeAudioFormat(ConvertVideoFormat type)
        {
            return this._AudioFormatData.Contain(type);
        }

        private string SetupTranscodeAudioFormat(ConvertVideoFormat type)
        {
            return this._AudioFormatData.SetupItemControl(type);
        }

        public void InitTranscodeClosedGOPList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            this._ClosedGopData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeClosedGOP(ConvertVideoFormat type)
        {
            return this._ClosedGopData.GetItemValue(type);
        }

        private bool SupportTranscodeClosedGOP(ConvertVideoFormat type)
        {
            return this._ClosedGopData.Contain(type);
        }

        private string SetupTranscodeClosedGOP(ConvertVideoFormat type)
        {
            return this._ClosedGopData.SetupItemControl(type);
        }

        /// <summary>
        /// Checks run in order: export checkbox, then type alias, then each dependent control only
        /// when it supports the current type; the first difference returns true.
        /// </summary>
        public bool IsDirty()
        {
            var curType = GetTranscodeTypeEnum();

            if (GetAviExportTranscode() != this.iniCheckDoAviTranscode)
                return true;
            if (GetTranscodeType() != this.iniAviTranscodeType)
                return true;

            // Example: if the current type has no quality entry, a quality value left over from an
            // earlier type is ignored and cannot make the form dirty.
            if (SupportTranscodeFormat(curType) && GetTranscodeFormat(curType) != this._FormatData.InitialValue)
                return true;
            if (SupportTranscodeQuality(curType) && GetTranscodeQuality(curType) != this._QualityData.InitialValue)
                return true;
            if (SupportTranscodeBitrate(curType) && GetTranscodeBitrate(curType) != this._BitrateData.InitialValue)
                return true;
            if (SupportTranscodeScaling(curType) && GetTranscodeScaling(curType) != this._ScalingData.InitialValue)
                return true;
            if (SupportTranscodeAudioFormat(curType) && GetTranscodeAudioFormat(curType) != this._AudioFormatData.InitialValue)
                return true;
            if (SupportTranscodeClosedGOP(curType) && GetTranscodeClosedGOP(curType) != this._ClosedGopData.InitialValue)
                return true;

            return false;
        }

        /// <summary>
        /// Collects the table cells of controls whose helper gives no value and passes them to
        /// UpdateRowStyle to adjust those rows.
        /// </summary>
        private void UpdateTranscodeLayout()
        {
            var layout = this.tableLayoutAviTranscode;
            var adjust = new List<TableLayoutPanelCellPosition>();

            var curCategory = GetTranscodeTypeCategoryEnum();
            var codec = GetTranscodeTypeCodec(curCategory);
            var curType = curCategory.ToConvertVideoFormat(codec);

            // The codec value is looked up by category, while the other controls are looked up by
            // the combined type.
            if (string.IsNullOrEmpty(_CodecData.GetItemValue(curCategory)))
                adjust.Add(TableLayoutPanelHelper.FindCellPos(layout, _CodecData.Control));

            // Example: if the helper returns an empty quality value for curType, the quality
            // combo's cell is added to the adjusted list. Format is never checked here, so its row
            // is not adjusted.
            if (string.IsNullOrEmpty(_QualityData.GetItemValue(curType)))
                adjust.Add(TableLayoutPanelHelper.FindCellPos(layout, _QualityData.Control));

            if (string.IsNullOrEmpty(_BitrateData.GetItemValue(curType)))
                adjust.Add(TableLayoutPanelHelper.FindCellPos(layout, _BitrateData.Control));

            if (string.IsNullOrEmpty(_ScalingData.GetItemValue(curType)))
                adjust.Add(TableLayoutPanelHelper.FindCellPos(layout, _ScalingData.Control));

            if (string.IsNullOrEmpty(_AudioFormatData.GetItemValue(curType)))
                adjust.Add(TableLayoutPanelHelper.FindCellPos(layout, _AudioFormatData.Control));

            if (string.IsNullOrEmpty(_ClosedGopData.GetItemValue(curType)))
                adjust.Add(TableLayoutPanelHelper.FindCellPos(layout, _ClosedGopData.Control));

            tableLayoutPanelHelper.UpdateRowStyle(layout, adjust);
        }
    }
}

/*
 * Provides a settings page for transcoding on AVI export: a checkbox switches transcoding on, and
 * a category combo plus a codec combo together pick a ConvertVideoFormat that drives six option
 * controls (format, quality, bitrate, scaling, audio format, closed GOP), each wrapped in an
 * ItemDataHelper. Callers fill the category list first, then the type, then the codec and option
 * lists, because the codec list is built for the selected category and the option lists for the
 * current type. A codec change stores the new type alias, resets every option helper for it and
 * hides table rows whose helper reports no value. IsDirty compares current values with the
 * snapshots taken when the page was filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Third.Common;
using Third.Config;
using static Third.Config.Transfer.Export.Avi;
using Cytaria.Config;
using Cytaria.UI;
using CommonResources = Cytaria.Resource.Common.Resources;
using WorkstationResources = Cytaria.Resource.Workstation.Resources;

namespace Cytaria.UI.Graphics.Workstation
{
    public partial class TransferAviForm : ConfigPageBase
    {
        // 初期値
        string iniCheckDoAviTranscode = "";

        /// <summary>
        /// Baseline alias for IsDirty, captured in InitTranscodeTypeList.
        /// </summary>
        string iniAviTranscodeType = "";

        // AVI関係
        string curAviTranscodeType = "";

        /// <summary>
        /// Unlike the other helpers, this one is keyed by format category rather than by video
        /// format.
        /// </summary>
        readonly ItemDataHelper<ConvertFormatCategory> _CodecData;
        readonly ItemDataHelper<ConvertVideoFormat> _FormatData;
        readonly ItemDataHelper<ConvertVideoFormat> _QualityData;
        readonly ItemDataHelper<ConvertVideoFormat> _BitrateData;
        readonly ItemDataHelper<ConvertVideoFormat> _ScalingData;
        readonly ItemDataHelper<ConvertVideoFormat> _AudioFormatData;
        readonly ItemDataHelper<ConvertVideoFormat> _ClosedGopData;
        /// <summary>
        /// Used only by UpdateTranscodeLayout to collapse the rows of hidden cells.
        /// </summary>
        private TableLayoutPanelHelper tableLayoutPanelHelper = new TableLayoutPanelHelper();

        /// <summary>
        /// Builds only the controls; the helper fields are assigned only in the text constructor,
        /// so the list and value methods rely on that constructor having run.
        /// </summary>
        public TransferAviForm()
        {
            InitializeComponent();
        }

        public TransferAviForm(string text)
            : base(text)
        {
            InitializeComponent();

            Text = text;

            // 各アイテムのヘルパーを作製
            _CodecData = new ItemDataHelper<ConvertFormatCategory>(comboAviTranscodeTypeCodec, "---");
            // The format combo is the one helper given a localized resource string as its second
            // argument; the others get "---".
            _FormatData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeFormat, CommonResources.Str_KeepOriginal);
            _QualityData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeQuality, "---");
            _BitrateData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeBitrate, "---");
            _ScalingData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeScaling, "---");
            _AudioFormatData = new ItemDataHelper<ConvertVideoFormat>(comboAviTranscodeAudioFormat, "---");
            // ClosedGOP is a checkbox, so its helper takes no second argument.
            _ClosedGopData = new ItemDataHelper<ConvertVideoFormat>(checkAviTranscodeClosedGOP);

            if (!DesignMode)
            {
                // SelectedValueChangedをSelectedIndexChangedにすると、
                // Enter押下で変更確定する時には反映されないので、SelectedValueChangedを使用する
                comboAviTranscodeBitrate.SelectedValueChanged += (s, e) =>
                {
                    // The type is re-read from curAviTranscodeType on each change, so the label
                    // state follows whatever value the helper reports for the current format; null
                    // or empty disables the label.
                    var type = GetTranscodeTypeEnum();
                    // The caption label and the "Mbps" unit label share one enabled state.
                    labelAviTranscodeBitrate.Enabled = labelAviTranscodeBitrateUnit.Enabled = !string.IsNullOrEmpty(GetTranscodeBitrate(type));
                };

                // 他もついて。 EIGERX-682
                comboAviTranscodeQuality.SelectedValueChanged += (s, e) =>
                {
                    var type = GetTranscodeTypeEnum();
                    labelAviTranscodeQuality.Enabled = !string.IsNullOrEmpty(GetTranscodeQuality(type));
                };

                comboAviTranscodeScaling.SelectedValueChanged += (s, e) =>
                {
                    var type = GetTranscodeTypeEnum();
                    labelAviTranscodeScaling.Enabled = !string.IsNullOrEmpty(GetTranscodeScaling(type));
                };

                comboAviTranscodeAudioFormat.SelectedValueChanged += (s, e) =>
                {
                    var type = GetTranscodeTypeEnum();
                    labelAviTranscodeAudioFormat.Enabled = !string.IsNullOrEmpty(GetTranscodeAudioFormat(type));
                };
            }

            groupAviTranscodeSetting.EnableDoubleBuffering();
        }

        #region AVI

        /// <summary>
        /// Setting SelectedItem on the refilled combo raises SelectedIndexChanged when the index
        /// moves, which rebuilds the codec list; an init value that is not in the list leaves
        /// nothing selected.
        /// </summary>
        public void InitTranscodeTypeCategoryList(IEnumerable<string> list, string init)
        {
            comboAviTranscodeTypeCategory.Items.Clear();
            comboAviTranscodeTypeCategory.Items.AddRange(list.ToArray());
            comboAviTranscodeTypeCategory.SelectedItem = init;
        }

        public string GetTranscodeTypeCategory()
        {
            return comboAviTranscodeTypeCategory.SelectedItem as string;
        }

        public ConvertFormatCategory GetTranscodeTypeCategoryEnum()
        {
            // Parses the selected item text into the category enum used to key the codec helper.
            if (!ConvertSetting.ConvertFormatCategory.TryParse(GetTranscodeTypeCategory(), out var type))
            {
                // This also covers no selection, because SelectedItem as string is then null.
                // Anything unparsable falls back to the first category instead of failing.
                return ConvertFormatCategory.MxfHqx;
            }
            return type;
        }

        /// <summary>
        /// The type has no combo of its own; it is held as an alias string, and the same value
        /// becomes the IsDirty baseline.
        /// </summary>
        public void InitTranscodeTypeList(IEnumerable<string> list, string init)
        {
            curAviTranscodeType = init;
            iniAviTranscodeType = GetTranscodeType();
        }

        public string GetTranscodeType()
        {
            return curAviTranscodeType;
        }

        /// <summary>
        /// This is the only place a codec change updates the value returned by GetTranscodeType.
        /// </summary>
        string SetupTranscodeType(ConvertVideoFormat format)
        {
            curAviTranscodeType = format.ToAlias();
            return curAviTranscodeType;
        }

        /// <summary>
        /// The success flag is ignored, so on a failed parse the caller gets whatever TryParse
        /// leaves in type.
        /// </summary>
        public ConvertVideoFormat GetTranscodeTypeEnum()
        {
            TranscodeType.TryParse(GetTranscodeType(), out var type);
            return type;
        }

        // 今のカテゴリに属する項目だけリストアップする for ItemDataHelper
        public void InitTranscodeTypeCodecList(Tuple<ConvertFormatCategory, Item>[] items)
        {
            // Depends on the category already being selected, so InitTranscodeTypeCategoryList has
            // to run before this.
            _CodecData.InitItemList(items, GetTranscodeTypeCategoryEnum());
        }

        public void SetTranscodeTypeCodec(string value)
        {
            _CodecData.SelectComboBoxValue(value);
        }

        public string GetTranscodeTypeCodec(ConvertFormatCategory type)
        {
            return _CodecData.GetItemValue(type);
        }

        /// <summary>
        /// When the helper is already set up for this category the list is not rebuilt, so
        /// reselecting the same category keeps the chosen codec; any other category rebuilds the
        /// list through SetupItemControl.
        /// </summary>
        string SetupTranscodeTypeCodec(ConvertFormatCategory type)
        {
            if (_CodecData.Type == type)
            {
                return _CodecData.GetItemValue(type);
            }
            return _CodecData.SetupItemControl(type);
        }

        public void InitTranscodeFormatList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            // Like the other option lists below, this filters by GetTranscodeTypeEnum, so
            // InitTranscodeTypeList must have stored the type first.
            _FormatData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeFormat(ConvertVideoFormat type)
        {
            return _FormatData.GetItemValue(type);
        }

        string SetupTranscodeFormat(ConvertVideoFormat type)
        {
            return _FormatData.SetupItemControl(type);
        }

        public void InitTranscodeQualityList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            _QualityData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeQuality(ConvertVideoFormat type)
        {
            return _QualityData.GetItemValue(type);
        }

        string SetupTranscodeQuality(ConvertVideoFormat type)
        {
            return _QualityData.SetupItemControl(type);
        }

        public void InitTranscodeBitrateList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            _BitrateData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeBitrate(ConvertVideoFormat type)
        {
            return _BitrateData.GetItemValue(type);
        }

        string SetupTranscodeBitrate(ConvertVideoFormat type)
        {
            return _BitrateData.SetupItemControl(type);
        }

        // スケーリング画面サイズ
        public void InitTranscodeScalingList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            _ScalingData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeScaling(ConvertVideoFormat type)
        {
            return _ScalingData.GetItemValue(type);
        }

        string SetupTranscodeScaling(ConvertVideoFormat type)
        {
            return _ScalingData.SetupItemControl(type);
        }

        // 音声コーデック
        public void InitTranscodeAudioFormatList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            _AudioFormatData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeAudioFormat(ConvertVideoFormat type)
        {
            return _AudioFormatData.GetItemValue(type);
        }

        string SetupTranscodeAudioFormat(ConvertVideoFormat type)
        {
            return _AudioFormatData.SetupItemControl(type);
        }

        // ClosedGOP
        public void InitTranscodeClosedGOPList(Tuple<ConvertVideoFormat, Item>[] items)
        {
            _ClosedGopData.InitItemList(items, GetTranscodeTypeEnum());
        }

        public string GetTranscodeClosedGOP(ConvertVideoFormat type)
        {
            return _ClosedGopData.GetItemValue(type);
        }

        string SetupTranscodeClosedGOP(ConvertVideoFormat type)
        {
            return _ClosedGopData.SetupItemControl(type);
        }
        #endregion

        #region CheckDoAviTranscode
        /// <summary>
        /// The raw string, not the normalized one from GetCheckDoAviTranscode, is kept as the
        /// baseline for IsDirty.
        /// </summary>
        public void SetCheckDoAviTranscode(string s)
        {
            // LOG変換参照のため、IsChecked使用
            checkDoAviTranscode.Checked = GuiHelper.IsChecked(s);
            iniCheckDoAviTranscode = s;
        }

        public string GetCheckDoAviTranscode()
        {
            // LOG変換参照のため、MakeOnOffString使用
            return GuiHelper.MakeOnOffString(checkDoAviTranscode.Checked);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Replaces the designer's fixed texts with resource strings: group titles, the info text
        /// and checkboxes have the label character removed, while field captions get it added. The
        /// layout pass then hides unused rows before the page is first shown.
        /// </summary>
        private void TransferAviForm_Load(object sender, EventArgs e)
        {
            groupAviExportSetting.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_groupAviExportSetting);
            checkDoAviTranscode.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_checkDoAviTranscode);
            groupAviTranscodeSetting.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_groupAviTranscodeSetting);
            labelAviTranscodeSettingInfo.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_labelAviTranscodeSettingInfo);
            labelAviTranscodeType.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_Config_labelAviTranscodeType);
            labelAviTranscodeFormat.Text = GuiHelper.AddLabelChar(CommonResources.Str_Format);
            labelAviTranscodeQuality.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_Config_labelAviTranscodeQuality);
            labelAviTranscodeBitrate.Text = GuiHelper.AddLabelChar(CommonResources.Str_Bitrate);
            labelAviTranscodeScaling.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_Config_labelAviTranscodeScaling);
            labelAviTranscodeAudioFormat.Text = GuiHelper.AddLabelChar(WorkstationResources.Str_Config_labelAviTranscodeAudioFormat);
            checkAviTranscodeClosedGOP.Text = GuiHelper.RemoveLabelChar(WorkstationResources.Str_Config_checkAviTranscodeClosedGOP);

            UpdateTranscodeLayout();
        }

        #endregion

        #region IsDirty
        /// <summary>
        /// The type is derived once and passed to every getter, so all option values are read for
        /// the same format; any single difference from its snapshot makes the page dirty.
        /// </summary>
        public override bool IsDirty()
        {
            var type = GetTranscodeTypeEnum();
            return GetCheckDoAviTranscode() != iniCheckDoAviTranscode ||
                GetTranscodeType() != iniAviTranscodeType ||
                GetTranscodeFormat(type) != _FormatData.InitialValue ||
                GetTranscodeQuality(type) != _QualityData.InitialValue ||
                GetTranscodeBitrate(type) != _BitrateData.InitialValue ||
                GetTranscodeScaling(type) != _ScalingData.InitialValue ||
                GetTranscodeAudioFormat(type) != _AudioFormatData.InitialValue ||
                GetTranscodeClosedGOP(type) != _ClosedGopData.InitialValue;
        }
        #endregion

        #region AVI

        /// <summary>
        /// Only the codec list is rebuilt here; the option rows and layout are refreshed in the
        /// codec handler.
        /// </summary>
        private void comboAviTranscodeTypeCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var category = GetTranscodeTypeCategoryEnum();
            SetupTranscodeTypeCodec(category);
        }

        /// <summary>
        /// Rebuilds everything that depends on the category and codec pair, in a fixed order.
        /// </summary>
        private void comboAviTranscodeTypeCodec_SelectedIndexChanged(object sender, EventArgs e)
        {
            var category = GetTranscodeTypeCategoryEnum();
            var codec = GetTranscodeTypeCodec(category);
            var type = category.ToConvertVideoFormat(codec);
            // The alias is stored first so that GetTranscodeTypeEnum, which the label handlers
            // call, already returns the new type while the option helpers below repopulate.
            SetupTranscodeType(type);
            SetupTranscodeFormat(type);
            SetupTranscodeQuality(type);
            SetupTranscodeBitrate(type);
            SetupTranscodeScaling(type);
            SetupTranscodeAudioFormat(type);
            SetupTranscodeClosedGOP(type);

            // Runs after every helper is set up, because the visibility checks read the values
            // those setups produce.
            UpdateTranscodeLayout();
        }

        /// <summary>
        /// Recomputes the type from the combos instead of reading curAviTranscodeType, then
        /// collects the cells of every helper control that reports no value and passes them to
        /// UpdateRowStyle. The format row is never added to the hidden list.
        /// </summary>
        void UpdateTranscodeLayout()
        {
            var layout = tableLayoutAviTranscode;
            var hiddens = new List<TableLayoutPanelCellPosition>();

            var category = GetTranscodeTypeCategoryEnum();
            var codec = GetTranscodeTypeCodec(category);
            var type = category.ToConvertVideoFormat(codec);

            // The codec row is checked against the category, not the video format, since the codec
            // helper is keyed by category.
            if (string.IsNullOrEmpty(_CodecData.GetItemValue(category)))
            {
                hiddens.Add(TableLayoutPanelHelper.FindCellPos(layout, _CodecData.Control));
            }

            if (string.IsNullOrEmpty(_QualityData.GetItemValue(type)))
            {
                hiddens.Add(TableLayoutPanelHelper.FindCellPos(layout, _QualityData.Control));
            }

            if (string.IsNullOrEmpty(_BitrateData.GetItemValue(type)))
            {
                hiddens.Add(TableLayoutPanelHelper.FindCellPos(layout, _BitrateData.Control));
            }

            if (string.IsNullOrEmpty(_ScalingData.GetItemValue(type)))
            {
                hiddens.Add(TableLayoutPanelHelper.FindCellPos(layout, _ScalingData.Control));
            }

            if (string.IsNullOrEmpty(_AudioFormatData.GetItemValue(type)))
            {
                hiddens.Add(TableLayoutPanelHelper.FindCellPos(layout, _AudioFormatData.Control));
            }

            if (string.IsNullOrEmpty(_ClosedGopData.GetItemValue(type)))
            {
                hiddens.Add(TableLayoutPanelHelper.FindCellPos(layout, _ClosedGopData.Control));
            }

            // Rows not listed are expected to be restored by the helper, so each call must pass
            // the complete hidden set for the current type.
            tableLayoutPanelHelper.UpdateRowStyle(layout, hiddens);
        }

        #endregion
    }
}

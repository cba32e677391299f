/*
 * A settings page for one recording channel: video input type, format, aspect and SDI quad link,
 * audio input type, and the capture-file compression choices (category, codec, bitrate, audio
 * format, closed GOP). Callers fill it through the Init methods, which also record initial values
 * that IsDirty later compares against the Get methods. Selection handlers cascade: a video format
 * change rebuilds the category list, a category change sets up the codec, and the codec picks the
 * container codec that drives the bitrate, audio format and closed-GOP helpers, after which empty
 * rows are collapsed. Load subscribes to config change events and FormClosed removes them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using Cytaria.Config;
using Third.Config;
using Third.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Config;
using Third.Common.Application;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    public partial class RecorderForm : ConfigPageBase, IConfigPage
    {
        /// <summary>
        /// Only builds the designer controls; the channel and the item helper fields are left
        /// unset.
        /// </summary>
        public RecorderForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The channel is kept in the indicator and read back through Channel, so it is assigned
        /// before any helper or config lookup that depends on it.
        /// </summary>
        public RecorderForm(string text, ChannelType ch)
            : base(text)
        {
            InitializeComponent();

            this.Text = text;
            terminalAssignmentIndicator.Channel = ch;

            // Without the IpIoModule feature the quad link row is removed for the whole life of
            // the page.
            if (ProductSpecification.GetAccessor().Features.HasFlag(ProductFeatureIdentifier.IpIoModule) == false) {

                GuiLayoutHelper.RemoveControls(this, new List<Control>
                {
                    lbSDIQuadLink, comboSDIQuadLink
                });
            }

            // Codec entries are keyed by format category, "---" shows when a category has no
            // codec, and the filter hides codecs that are not capturable with the current video
            // format.
            this._CodecData = new ItemDataHelper<RecordFormatCategory>(comboCaptureFormatCodec, "---");
            this._CodecData.IsVisibleFilter += this.CodecDataOnIsVisibleFilter;

            // Quad link entries are keyed by video format string, and the display text goes
            // through the quad link converter.
            this._SDIQuadLink = new ItemDataHelper<string>(comboSDIQuadLink, "---");
            this._SDIQuadLink.ConvertDisplayKey += SDIQuadLink_ComboBoxHelper.Convert_SDIQuadLinkString;
            if (this.Is12G)
            {
                this._SDIQuadLink.NoDataString = SDIQuadLink_ComboBoxHelper.Convert_SDIQuadLinkString(SdiQuadLinkType.SdiBasic.ToAlias());    //UHD入力時のQuadTransportモードOff
            }

            // The bitrate helper receives GetVideoFormat as a delegate, so it can query the
            // current video format whenever it needs it.
            this._BitrateData = new ItemDataHelper_BitrateClassComboBox(comboCaptureFileBitrate, GetVideoFormat);

            this._AudioFormatData = new ItemDataHelper<RecordContainerCodec>(comboCaptureFileAudioFormat, "---");

            // Closed GOP is bound to the checkbox rather than a combo, keyed by container codec
            // like the audio format.
            this._ClosedGopData = new ItemDataHelper<RecordContainerCodec>(checkCaptureFileClosedGOP);

            // These handlers are wired only when not in design mode.
            if (DesignMode == false)
            {
                // The device dialog is created before the availability check and disposed on both
                // paths; without an ASIO device setup a warning is shown instead.
                this.btnAudioInputTypeSetting.Click += (s, e) => {
                    using (var d = new AsioAudioDeviceSettingForm(IoMode.Input))
                    {
                        if (AsioAudioDeviceSettingForm.CanUseAsioAudioDeviceSetting)
                        {
                            d.ShowDialog();
                        }
                        else
                        {
                            using (var s2 = new CynodorMessageDialogWindow())
                            {
                                var caption = Cytaria.Resource.Common.Resources.Str_AsioAudioDevice;
                                var description = Cytaria.Resource.Common.Resources.Str_NotInstalled_AsioAudioDevice;
                                s2.Show(
                                    description,
                                    caption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning
                                );
                            }
                        }
                    }
                };
                // The settings button is enabled only while ASIO is the selected audio input type.
                this.cmbAudioInputType.SelectedValueChanged += (s, e) =>
                    this.btnAudioInputTypeSetting.Enabled = this.GetAudioInputType() == RecordAudioInputType.ASIO
                ;
                // The label stays enabled for 12G channels, otherwise only when the quad link has
                // a value for the current format.
                this.comboSDIQuadLink.SelectedValueChanged += (s, e) => {
                    var enable = Is12G || !string.IsNullOrEmpty(this.GetSDIQuadLink());
                    this.lbSDIQuadLink.Enabled = enable;
                };

                // Both the bitrate label and its unit label are greyed when the current file
                // format has no bitrate value.
                this.comboCaptureFileBitrate.SelectedValueChanged += (s, e) => {
                    var codec = this.GetCaptureFileFormat();
                    var enable = !String.IsNullOrEmpty(this.GetCaptureBitrate(codec));
                    this.labelCaptureFileBitrate.Enabled = this.labelCaptureFileBitrateUnit.Enabled = enable;
                };
                this.comboCaptureFileAudioFormat.SelectedValueChanged += (s, e) => {
                    var codec = this.GetCaptureFileFormat();
                    var enable = !String.IsNullOrEmpty(this.GetAudioFormat(codec));
                    this.labelCaptureFileAudioFormat.Enabled = enable;
                };
            }

            GuiHelper.EnableDoubleBuffering(this.grpCaptureFileCompression);
        }

        /// <summary>
        /// Read from the indicator, which the constructor set from its channel argument.
        /// </summary>
        public ChannelType Channel => this.terminalAssignmentIndicator.Channel;

        /// <summary>
        /// Forwards to the channel's Is12G extension.
        /// </summary>
        [Obsolete("Use ChannelTypeExtensions.Is12G()")]
        private bool Is12G => this.Channel.Is12G();

        /// <summary>
        /// Visibility filter for codec entries: src is a codec display key, and it stays visible
        /// when it is the alias of a value in one of the four codec enums and that value is
        /// capturable for this channel and the selected video format.
        /// </summary>
        bool CodecDataOnIsVisibleFilter(string src)
        {
            var format = this.GetVideoFormat();
            var formats = AfxGetApp.Config.RecordInputInfo.GetCapturableFileFormats(this.Channel, format);

            return
                IsCapturableCodec<CodecXdcam>(src, formats) ||
                IsCapturableCodec<RecordCodecDnxhd>(src, formats) ||
                IsCapturableCodec<CodecProRes>(src, formats) ||
                IsCapturableCodec<CodecXavc>(src, formats)
            ;
        }

        /// <summary>
        /// ToAlias is fetched by reflection because T is only known as a struct here. A value
        /// matches when its alias equals src and its name ends a capturable key's name, e.g. a
        /// value named Foo matches a key named BarFoo.
        /// </summary>
        static bool IsCapturableCodec<T>(string src, IEnumerable<KeyValuePair<RecordContainerCodec, string>> formats) where T : struct
        {
            var toAlias = typeof(EnumExtensions).GetMethod("ToAlias", BindingFlags.Static | BindingFlags.Public);
            return Enum.GetValues(typeof(T)).Cast<T>().Any(value =>
                (string)toAlias?.Invoke(null, new object[] { value }) == src &&
                formats.Any(x => x.Key.ToString().EndsWith(value.ToString())));
        }

        /// <summary>
        /// Finalizer only writes a trace line.
        /// </summary>
        ~RecorderForm()
        {
            Debug.WriteLine("RecorderForm.Destructor");
        }

		#region ConfigPageBase

		/// <summary>
		/// Delegates refreshing to the terminal assignment indicator.
		/// </summary>
		public void RefreshPage()
        {
            this.terminalAssignmentIndicator.RefreshPage();
        }

		#endregion

		/// <summary>
		/// Subscribed both to the channel's InputType item and to the IP input Enable item; the
		/// input type list is rebuilt only while the terminal has input streams.
		/// </summary>
		private void VideoInputType_ValueChanged(object sender, EventArgs eventArgs)
        {
            if (General.IOMode.IOTerminal.InputStreamCount > 0) {
                dynamic cnf = this.Channel.GetConfigAccessor();
                this.InitVideoInputType(cnf.Video.InputType.TypeValue);
            }
        }

        /// <summary>
        /// A frame rate change reloads the video format list and saves it, again only when input
        /// streams exist.
        /// </summary>
        private void IoModeCommonFrameRate_ValueChanged(object sender, EventArgs eventArgs)
        {
            if (General.IOMode.IOTerminal.InputStreamCount > 0) {
                this.UpdateVideoFormat();
            }
        }

        /// <summary>
        /// The format list is refreshed only with input streams, but the layout is updated in every
        /// case because the quad link row and the Enable subscription depend on the terminal.
        /// </summary>
        private void IOTerminal_ValueChanged(object sender, EventArgs e)
        {
            if (General.IOMode.IOTerminal.InputStreamCount > 0) {
                UpdateVideoFormat();
            }
            this.UpdateVideoSettingLayout();
        }
        /// <summary>
        /// Filled by ClassifyVideoFormats and read by UpdateMiscCombo to decide whether the aspect
        /// combo stays enabled.
        /// </summary>
        readonly List<string> vSDFormats = new List<string>();    // 4:3で表示可能なフォーマットリスト

        /// <summary>
        /// Each format is split on x, i, p, P, s, f, F and space; e.g. "1920x1080PsF29.97" gives
        /// "1920", "1080", "29.97". Only strings giving exactly three parts are examined, and only
        /// width 720 lands in vSDFormats.
        /// </summary>
        private void ClassifyVideoFormats(IEnumerable<string> formats)
        {
            vSDFormats.Clear();
            // A parse failure ends the loop, so later formats are not classified and the list
            // keeps the entries found before it.
            try {
                char[] seps = "xipPsfF ".ToCharArray();
                foreach (string format in formats) {
                    var items = format.Split(seps, StringSplitOptions.RemoveEmptyEntries);
                    if (items.Length == 3) {
                        var width = Convert.ToInt32(items[0]);
                        var height = Convert.ToInt32(items[1]);
                        // The frame rate is parsed with the config culture, so the decimal
                        // separator follows that culture.
                        var fps = Convert.ToDouble(items[2], Config.Culture);

                        if (width == 1024 && height == 768) { continue; }
                        if (width == 800 && height == 600) { continue; }
                        if (width == 640 && height == 480) { continue; }
                        if (width == 720) {
                            // SD
                            vSDFormats.Add(format);
                            continue;
                        }

                        // These checks only skip or trace; they add nothing, so vSDFormats is the
                        // sole output of this method.
                        if ( height < 2160) {
                            if ( height < 720) {
                                Trace.WriteLine("Format?:" + format);
                                continue;
                            } else {
                                if (fps < 30) {
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                Trace.WriteLine(e.Message);
                // thru...
            }
        }

        /// <summary>
        /// Localizes every caption, hooks the three config events that R1Form_FormClosed removes,
        /// then captures the layout before the video and compression layouts are applied.
        /// </summary>
        void R1Form_Load(object sender, EventArgs e)
        {
            this.grpVideo               .Text   = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_grpR1Video      );
            this.lbVideoInputType       .Text   = GuiHelper.AddLabelChar   (Cytaria.Resource.Workstation.Resources.Str_Config_lbR1VInput      );
            this.lbVideoInputFormat     .Text   = GuiHelper.AddLabelChar   (Cytaria.Resource.Workstation.Resources.Str_Config_lbR1VFormat     );
            // The same label reads as a 4K transport label on 12G channels and as SDI quad link
            // otherwise.
            this.lbSDIQuadLink          .Text   = GuiHelper.AddLabelChar   (Is12G ? Cytaria.Resource.Common.Resources.Str_4K_Transport : Cytaria.Resource.Common.Resources.Str_SDIQuadLink  );
            this.lbAspect               .Text   = GuiHelper.AddLabelChar   (Cytaria.Resource.Workstation.Resources.Str_Config_lbR1Aspect    );
            this.grpAudio               .Text   = Cytaria.Resource.Common.Resources.Str_Audio;
            this.lbAudioInputType       .Text   = GuiHelper.AddLabelChar   (Cytaria.Resource.Common.Resources.Str_InputType);
            this.btnAudioInputTypeSetting.Text  = Cytaria.Resource.Common.Resources.Str_Config_General_buttonSettings;
            this.grpCaptureFileCompression.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_grpCaptureFileCompression);
            this.labelCaptureFileFormat.Text       = GuiHelper.AddLabelChar   (Cytaria.Resource.Workstation.Resources.Str_Config_labelAviTranscodeType);
            this.labelCaptureFileBitrate.Text      = GuiHelper.AddLabelChar   (Cytaria.Resource.Common.Resources.Str_Bitrate);
            this.labelCaptureFileAudioFormat.Text  = GuiHelper.AddLabelChar   (Cytaria.Resource.Workstation.Resources.Str_Config_labelAviTranscodeAudioFormat);
            this.checkCaptureFileClosedGOP.Text    = GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_checkAviTranscodeClosedGOP);

            dynamic cnf = this.Channel.GetConfigAccessor();
            ((Item)cnf.Video.InputType.Item).ValueChanged += this.VideoInputType_ValueChanged;
            General.IOMode.CommonFrameRate.Item.ValueChanged += this.IoModeCommonFrameRate_ValueChanged;
            General.IOMode.IOTerminal.Item.ValueChanged += this.IOTerminal_ValueChanged;

            var l = this.grpCaptureFileCompression.Controls.Cast<Control>().ToList();
            l.Add(this.terminalAssignmentIndicator);
            // layout_video must be filled here before UpdateVideoSettingLayout, which only
            // restores or removes when it has entries.
            GuiLayoutHelper.SaveLayout(this, ref layout_video, l);
            this.UpdateVideoSettingLayout();

            UpdateCompressionLayout();
        }

        /// <summary>
        /// The quad link row is shown only for UHD capture on a non-12G channel and removed
        /// otherwise. Then the Enable handler of the current terminal's IP input config is removed
        /// and re-added, so repeated calls leave exactly one subscription on it.
        /// </summary>
        void UpdateVideoSettingLayout()
        {
            if (layout_video?.Count > 0) {
                if (General.IOMode.IOTerminal.IsUhdCapture && !Is12G) {
                    GuiLayoutHelper.RestoreLayout(layout_video);
                }
                else {
                    GuiLayoutHelper.RemoveControls(this, new List<Control> {
                        lbSDIQuadLink, comboSDIQuadLink
                    });
                };
            }

            dynamic cnf = General.IOMode.IOTerminal.TypeValue.GetConfigIpInputAccessor(this.Channel);
            ((Item)cnf.Enable.Item).ValueChanged -= this.VideoInputType_ValueChanged;
            ((Item)cnf.Enable.Item).ValueChanged += this.VideoInputType_ValueChanged;
        }

        /// <summary>
        /// Layout captured on load and restored by UpdateVideoSettingLayout.
        /// </summary>
        List<GuiLayoutHelper.ItemLayoutInfo> layout_video = new List<GuiLayoutHelper.ItemLayoutInfo>();

        /// <summary>
        /// Collects the cells whose helper has no value for the current category or container codec
        /// and passes them to UpdateRowStyle, so rows for options the selected format lacks can be
        /// collapsed.
        /// </summary>
        void UpdateCompressionLayout()
        {
            var f = this.tableLayoutPanelCompression;
            var l = new List<TableLayoutPanelCellPosition>();

            var category = this.GetCaptureFormatCategory();
            var codec = this.GetCaptureFormatCodec(category);
            // The container codec is derived from category plus codec here, not read from
            // curCaptureFileFormat.
            var type = category.ToConvertCaptureFileFormat(codec);
            if(string.IsNullOrEmpty(this._CodecData.GetItemValue(category))) {
                l.Add( TableLayoutPanelHelper.FindCellPos(f, _CodecData.Control));
            }
            if (string.IsNullOrEmpty(this._BitrateData.GetItemValue(type))) {
                l.Add( TableLayoutPanelHelper.FindCellPos(f, _BitrateData.Control));
            }
            if (string.IsNullOrEmpty(this._AudioFormatData.GetItemValue(type))) {
                l.Add( TableLayoutPanelHelper.FindCellPos(f, _AudioFormatData.Control));
            }
            if (string.IsNullOrEmpty(this._ClosedGopData.GetItemValue(type))) {
                l.Add( TableLayoutPanelHelper.FindCellPos(f, _ClosedGopData.Control));
            }

            this.tableLayoutPanelHelper.UpdateRowStyle(f, l);
        }

        /// <summary>
        /// Unhooks what Load subscribed, plus the Enable handler on every terminal's IP input
        /// config, since UpdateVideoSettingLayout may have subscribed on any terminal over the
        /// page's life.
        /// </summary>
        private void R1Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            dynamic cnf = this.Channel.GetConfigAccessor();
            ((Item)cnf.Video.InputType.Item).ValueChanged -= this.VideoInputType_ValueChanged;
            General.IOMode.CommonFrameRate.Item.ValueChanged -= this.IoModeCommonFrameRate_ValueChanged;
            General.IOMode.IOTerminal.Item.ValueChanged -= this.IOTerminal_ValueChanged;

            foreach (var key in Enum.GetValues(typeof(IoTerminal)).Cast<IoTerminal>()) {
                dynamic cnf_in = key.GetConfigIpInputAccessor(this.Channel);
                ((Item)cnf_in.Enable.Item).ValueChanged -= this.VideoInputType_ValueChanged;
            }
        }

        /// <summary>
        /// iniVideoAspect is taken from what the combo actually selected, so it is null when sel is
        /// not in the list.
        /// </summary>
        public void InitVideoAspectList(IEnumerable<string> ls, string sel)
        {
            var combo = this.comboAspect;
            combo.Items.Clear();
            combo.Items.AddRange(ls.ToArray());
            combo.SelectedItem = sel;
            this.iniVideoAspect = combo.SelectedItem as string;
        }

        public string GetVideoAspect()
        {
            return this.comboAspect.SelectedItem as string;
        }

        /// <summary>
        /// Loads the filtered format candidates and classifies them for the aspect rule. If the
        /// item's value is absent and interlace is the default, the first candidate containing "i"
        /// is chosen; otherwise index 0. E.g. value missing, candidates ["1920x1080p29.97",
        /// "1920x1080i59.94"] selects index 1. With no candidates the combo stays empty and null is
        /// returned.
        /// </summary>
        public string InitVideoFormatList(Item item)
        {
            var combo = this.comboVideoFormat;
            combo.Items.Clear();

            var candidates = IoModeSetting.GetFilteredVideoFormats(item.Candidates).ToArray();
            if(candidates.Any() == true) {
                ClassifyVideoFormats(candidates);
                combo.Items.AddRange(candidates);
                var idx = combo.Items.IndexOf(item.Value);
                if (idx < 0 && AfxGetApp.Config.IsInterlaceDefault == true) {
                    var key = candidates.FirstOrDefault(p => p.Contains("i"));
                    if (!string.IsNullOrEmpty(key)) {
                        idx = combo.Items.IndexOf(key);
                    }
                }
                
                // Setting SelectedIndex raises comboVideoFormat_SelectedIndexChanged, which
                // rebuilds the category, aspect and quad link state.
                combo.SelectedIndex = Math.Max(0, idx);
                this.iniVideoFormat = combo.SelectedItem as string;
            }

            return this.GetVideoFormat();
        }

        public string GetVideoFormat()
        {
            return this.comboVideoFormat.SelectedItem as string;
        }

        /// <summary>
        /// Picks the UHD or regular format item depending on the terminal, writes the resulting
        /// selection back into it and saves the config at once.
        /// </summary>
        private void UpdateVideoFormat()
        {
            dynamic cnf = this.Channel.GetConfigAccessor();
            var formats = General.IOMode.IOTerminal.IsUhdCapture ?
                cnf.Video.InputFormatUHD.Item :
                cnf.Video.InputFormat.Item;

            formats.SetValue(this.InitVideoFormatList(formats), true);
            Cytaria.Config.Controller.Instance.Save();
        }

        /// <summary>
        /// Quad link data is keyed by the current format, or by an empty key on 12G channels;
        /// SetupSDIQuadLink and GetSDIQuadLink use the same key rule so they read the same entry.
        /// </summary>
        public void InitSDIQuadLink(Item item)
        {
            var data = SDIQuadLink_ComboBoxHelper.MakeItemData(comboVideoFormat.Items.Cast<string>(), item);
            this._SDIQuadLink.InitItemList(data, Is12G ? string.Empty : this.GetVideoFormat());
        }

        string SetupSDIQuadLink(string format)
        {
            return this._SDIQuadLink.SetupItemControl(Is12G ? string.Empty : format);
        }

        public string GetSDIQuadLink()
        {
            return this._SDIQuadLink.GetItemValue(Is12G ? string.Empty : this.GetVideoFormat());
        }

        /// <summary>
        /// Offers only categories that are both capturable for the current format and in the config
        /// candidates. The list is rebound only when non-empty, and the previous category is kept
        /// when an equal entry is in the new list; otherwise IndexOf gives -1 and Math.Max selects
        /// index 0.
        /// </summary>
        private void UpdateCaptureFormatCategory()
        {
            var last_format = GetVideoFormat();
            var last_category = this.comboCaptureFormatCategory.SelectedItem;

            dynamic cnf = this.Channel.GetConfigAccessor();
            var data = AfxGetApp.Config.RecordInputInfo.GetCaptureFormatCategories(this.Channel, last_format).Where(x => cnf.Compression.RecordSetting.Category.TypedCandidates.Contains(x.Key))
                .Select(x => x).ToList();

            if (data.Any()) {
                this.comboCaptureFormatCategory.DisplayMember = "Value";
                this.comboCaptureFormatCategory.ValueMember = "Key";
                this.comboCaptureFormatCategory.DataSource = data;
            }

            if (this.comboCaptureFormatCategory.Items.Count > 0) {
                this.comboCaptureFormatCategory.SelectedIndex = Math.Max(0, last_category != null ? this.comboCaptureFormatCategory.Items.IndexOf(last_category) : 0);
            }
        }

        /// <summary>
        /// Order matters: the category update sets up the codec chain first, then aspect and quad
        /// link follow the new format.
        /// </summary>
        private void comboVideoFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateCaptureFormatCategory();
            this.UpdateMiscCombo();
            SetupSDIQuadLink(GetVideoFormat());
        }

        /// <summary>
        /// Formats outside vSDFormats force 16:9 and lock the aspect combo.
        /// </summary>
        private void UpdateMiscCombo()
        {
            var f = this.GetVideoFormat();
            if ( this.vSDFormats.Contains(f)) {
                this.comboAspect.Enabled = true;
            } else {
                this.comboAspect.SelectedItem = "16:9";
                this.comboAspect.Enabled = false;
            }
        }

        /// <summary>
        /// Only types the setting can hold (its candidates) are listed. NDI video excludes
        /// Embedded audio, and any other video input excludes NDI audio. The ASIO entry is moved to
        /// the end of the list. A requested type that is not offered falls back to the first
        /// candidate.
        /// </summary>
        public void InitAudioInputType(RecordAudioInputType type)
        {
            dynamic cnf = this.Channel.GetConfigAccessor();
            var candidates = Enum.GetValues(typeof(RecordAudioInputType)).Cast<RecordAudioInputType>().Where(x => cnf.Audio.InputType.TypedCandidates.Contains(x)).Where(x => this.IsVideoInputTypeNdi ? x != RecordAudioInputType.SdiEmbedded : x != RecordAudioInputType.Ndi).ToList();
            // Remove returns true only when ASIO was a candidate, so ASIO is appended only in that
            // case.
            if (candidates.Remove(RecordAudioInputType.ASIO))
            {
                candidates.Add(RecordAudioInputType.ASIO);
            }
            // With no candidates the requested type is passed on unchanged to an empty combo.
            if (candidates.Any() && !candidates.Contains(type))
            {
                type = candidates.First();
            }
            var dict = candidates.ToDictionary(p => p, p => p.ToAlias());
            this.cmbAudioInputType.InitComboBox(dict, type);
            // The initial value is read back from the combo rather than taken from type.
            this.initAudioInputType = this.GetAudioInputType();
        }

        public RecordAudioInputType GetAudioInputType()
        {
            var v = this.cmbAudioInputType?.SelectedValue;
            // SdiEmbedded is returned when nothing is selected, matching the initAudioInputType
            // default.
            return v is RecordAudioInputType ? (RecordAudioInputType)v : RecordAudioInputType.SdiEmbedded;
        }

        /// <summary>
        /// The container codec lives in a field, not a control; Init also records it as the initial
        /// value.
        /// </summary>
        public void InitCaptureFileFormat(RecordContainerCodec codec)
        {
            curCaptureFileFormat = codec;
            this.iniCaptureFileFormat = this.GetCaptureFileFormat();
        }

        public RecordContainerCodec GetCaptureFileFormat()
        {
            return curCaptureFileFormat;
        }

        /// <summary>
        /// Called from the codec handler; returns the alias of the stored codec.
        /// </summary>
        public string SetupCaptureFileFormat(RecordContainerCodec codec)
        {
            curCaptureFileFormat = codec;
            return curCaptureFileFormat.ToAlias();
        }

        public void InitCaptureFormatCategory(RecordFormatCategory category)
        {
            this.comboCaptureFormatCategory.SelectedValue = category;
            this.GetCaptureFormatCategory();
        }

        /// <summary>
        /// AviHqx is returned when no category is selected or the combo is not bound.
        /// </summary>
        public RecordFormatCategory GetCaptureFormatCategory()
        {
            var v = this.comboCaptureFormatCategory.SelectedValue;
            return v is RecordFormatCategory ? (RecordFormatCategory)v : RecordFormatCategory.AviHqx;
        }

        public void InitCaptureFormatCodecs(Tuple<RecordFormatCategory,Cytaria.Config.Item>[] items)
        {
            // The initial codec is chosen for whatever category is selected at call time, so the
            // category must be initialized first.
            this._CodecData.InitItemList(items, this.GetCaptureFormatCategory());
        }

        public void SetCaptureFormatCodec(string value)
        {
            this._CodecData.SelectComboBoxValue(value);
        }

        public string SetupCaptureFormatCodec(RecordFormatCategory category)
        {
            return _CodecData.SetupItemControl(category);
        }

        public string GetCaptureFormatCodec(RecordFormatCategory category)
        {
            return this._CodecData.GetItemValue(category);
        }

        public void InitAudioFormatList(Tuple<RecordContainerCodec, Cytaria.Config.Item>[] items)
        {
            // Uses the container codec stored at call time, so InitCaptureFileFormat must run
            // before this and the bitrate and closed GOP inits.
            this._AudioFormatData.InitItemList(items, this.GetCaptureFileFormat());
        }

        public string GetAudioFormat(RecordContainerCodec type)
        {
            return this._AudioFormatData.GetItemValue(type);
        }

        string SetupAudioFormat(RecordContainerCodec type)
        {
            return _AudioFormatData.SetupItemControl(type);
        }

        public void InitCaptureBitrateList(Tuple<RecordContainerCodec, Cytaria.Config.Item>[] items)
        {
            this._BitrateData.InitItemList(items, this.GetCaptureFileFormat());
        }

        public string GetCaptureBitrate(RecordContainerCodec type)
        {
            return this._BitrateData.GetItemValue(type);
        }

        string SetupCaptureBitrate(RecordContainerCodec type)
        {
            return _BitrateData.SetupItemControl(type);
        }

        public void InitClosedGop(Tuple<RecordContainerCodec, Cytaria.Config.Item>[] items)
        {
            this._ClosedGopData.InitItemList(items, this.GetCaptureFileFormat());
        }

        public string GetClosedGOP(RecordContainerCodec type)
        {
            return this._ClosedGopData.GetItemValue(type);
        }

        string SetupClosedGOP(RecordContainerCodec type)
        {
            return _ClosedGopData.SetupItemControl(type);
        }

        /// <summary>
        /// With IP input Enable Off every stream type is listed, with On every type except NDI, and
        /// with any other state none. Aliases are cut at the first underscore and de-duplicated, so
        /// e.g. "Abc_1" and "Abc_2" become one "Abc" entry. The combo is enabled only with more
        /// than one entry.
        /// </summary>
        public void InitVideoInputType(RecordStream type)
        {
            dynamic accessor = General.IOMode.IOTerminal.TypeValue.GetConfigIpInputAccessor(this.Channel);
            var candidates = Enum.GetValues(typeof(RecordStream)).Cast<RecordStream>()
                .Where(x => accessor.Enable.TypeValue == ToggleState.Off || accessor.Enable.TypeValue == ToggleState.On && x != RecordStream.Ndi).Select(x => TrimTypeName(x.ToAlias())).Distinct();
            var dict = candidates.ToDictionary(p => p);
            this.comboVideoInputType.InitComboBox(dict, TrimTypeName(type.ToAlias()));

            Cytaria.UI.Ip.GetCurrentSettings(General.IOMode.IOTerminal.TypeValue);
            this.comboVideoInputType.Enabled = this.comboVideoInputType.Items.Count > 1;
            // Stored as the alias of the parsed selection, the same form IsDirty compares.
            this.iniVideoInputType = this.GetVideoInputType().ToAlias();
            this.btnNdiInputSetting.Enabled = this.IsVideoInputTypeNdi;
        }

        private bool IsVideoInputTypeNdi => this.GetVideoInputType() == RecordStream.Ndi;

        /// <summary>
        /// The trimmed alias is parsed back; if nothing is selected or parsing fails, the
        /// terminal's configured input type for the channel is used.
        /// </summary>
        public RecordStream GetVideoInputType()
        {
            var value = (this.comboVideoInputType?.SelectedValue as string);
            return value != null && value.TryParseAlias(out RecordStream v) ? v : General.IOMode.IOTerminal.TypeValue.GetInputType(this.Channel).ToRecordStream();
        }

        /// <summary>
        /// Set by IsDirty: true for changes to video input, format, aspect or compression, but not
        /// for quad link or audio input type changes.
        /// </summary>
        public bool NeedUnload { get; set; }

        public override bool IsDirty()
        {
            // Bitrate, audio format and closed GOP are compared for the current container codec
            // against each helper's initial value.
            var v = this.GetCaptureFileFormat();
            this.NeedUnload =
                this.GetVideoInputType().ToAlias() != this.iniVideoInputType ||
                this.GetVideoFormat() != this.iniVideoFormat ||
                this.GetVideoAspect() != this.iniVideoAspect ||
                this.GetCaptureFileFormat() != this.iniCaptureFileFormat ||
                this.GetCaptureBitrate(v) != this._BitrateData.InitialValue ||
                this.GetAudioFormat(v) != this._AudioFormatData.InitialValue ||
                this.GetClosedGOP(v) != this._ClosedGopData.InitialValue;
            return this.NeedUnload ||
                this.GetSDIQuadLink() != this._SDIQuadLink.InitialValue ||
                this.GetAudioInputType() != this.initAudioInputType
            ;
        }

        /// <summary>
        /// A category change sets up the codec combo for that category; when that changes its
        /// selection, the codec handler continues the cascade.
        /// </summary>
        private void comboCaptureFormatCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var current = GetCaptureFormatCategory();

            this.SetupCaptureFormatCodec(current);
        }

        /// <summary>
        /// Category plus codec yields the container codec, each dependent helper is set up for it,
        /// and rows without values are then collapsed.
        /// </summary>
        private void comboCaptureFormatCodec_SelectedIndexChanged(object sender, EventArgs e)
        {
            var category = GetCaptureFormatCategory();
            var codec = GetCaptureFormatCodec(category);
            var format = category.ToConvertCaptureFileFormat(codec);

            SetupCaptureFileFormat(format);
            SetupCaptureBitrate(format);
            SetupAudioFormat(format);
            SetupClosedGOP(format);

            UpdateCompressionLayout();
        }

        /// <summary>
        /// Only an OK result with changed sources applies the current source name to the channel's
        /// recorder, and the config is saved immediately, outside the page's dirty tracking.
        /// </summary>
        private void btnNdiInputSetting_Click(object sender, EventArgs e)
        {
            using (var f = new NdiInputSettingForm(this.Channel))
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (f.Sources == null || !f.Sources.IsDirty)
                {
                    return;
                }
                Cytaria.UI.Manager.Instance.GetRecorder( this.Channel ).SetNdiSource( f.Sources.CurrentSourceName);
                Cytaria.Config.Controller.Instance.Save();
            }
        }

        /// <summary>
        /// Fires only on a user commit; the audio list is rebuilt, preferring NDI audio for NDI
        /// video and embedded audio otherwise.
        /// </summary>
        private void comboVideoInputType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.btnNdiInputSetting.Enabled = this.IsVideoInputTypeNdi;
            this.InitAudioInputType(this.IsVideoInputTypeNdi ? RecordAudioInputType.Ndi : RecordAudioInputType.SdiEmbedded);
        }

        /// <summary>
        /// Cuts at the first underscore only when it is not the first character: "Abc_Def" gives
        /// "Abc", while "_Abc" and "Abc" stay as they are.
        /// </summary>
        internal static string TrimTypeName(string s)
        {
            var i = s.IndexOf('_');
            if ( i > 0) {
                s = s.Substring( 0, i);
            }
            return s;
        }

        // MemberVariable
        private RecordAudioInputType initAudioInputType = RecordAudioInputType.SdiEmbedded;
        /// <summary>
        /// Initial container codec, compared in IsDirty with curCaptureFileFormat, which the codec
        /// handler updates.
        /// </summary>
        private RecordContainerCodec iniCaptureFileFormat;
		private RecordContainerCodec curCaptureFileFormat;

        /// <summary>
        /// Initial video input alias, format and aspect, filled by the Init methods.
        /// </summary>
        private string iniVideoInputType = string.Empty;
        private string iniVideoFormat = string.Empty;
        private string iniVideoAspect = string.Empty;
        private TableLayoutPanelHelper tableLayoutPanelHelper = new TableLayoutPanelHelper();

		/// <summary>
		/// Item helpers keyed by format category (codec), video format string (quad link) or
		/// container codec (bitrate, audio format, closed GOP).
		/// </summary>
		readonly ItemDataHelper<RecordFormatCategory> _CodecData;
        readonly ItemDataHelper<string> _SDIQuadLink;
        readonly ItemDataHelper_BitrateClassComboBox _BitrateData;
        readonly ItemDataHelper<RecordContainerCodec> _AudioFormatData;
        readonly ItemDataHelper<RecordContainerCodec> _ClosedGopData;
    }
}

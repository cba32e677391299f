/*
 * Dialog for editing the recording input settings of one scheduled recording item: the IO terminal
 * and frame rate, the video input type, format and aspect, and the capture file compression
 * (category, codec, bitrate, audio format and closed GOP). The constructor sets the localized
 * texts and creates four item helpers, each bound to one combo or checkbox. It then starts an
 * asynchronous load that builds the helpers' item lists from the R1 config items and applies the
 * stored settings through SetControlsValue. After that, control events cascade: input format
 * changes the aspect and the category list, category changes the codec list, and codec changes
 * curCaptureFileFormat, the dependent controls and the compression layout. OK copies the control
 * values into Config.Settings, with curCaptureFileFormat supplying the compression format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.UI;
using ObmeZo;
using static Cytaria.UI.GuiHelper;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using static Cytaria.UI.Graphics.Workstation.AfxGetApp.Config;
using Cytaria.UI.Graphics.Workstation.Forms.Tool.Config;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Schedule
{
    using CommonResources = Cytaria.Resource.Common.Resources;
    using Workstation = Cytaria.Resource.Workstation.Resources;

    /// <summary>
    /// Defines the <see cref="WsScheduleRecItemFormatForm" />
    /// </summary>
    public class WsScheduleRecItemFormatForm : CynodorDialogWindow
    {
        /// <summary>
        /// Defines the _ioModeSetting
        /// </summary>
        private IoModeSetting _ioModeSetting;

        /// <summary>
        /// Gets or sets the Config
        /// </summary>
        public RecordInputInfo Config { get; set; } = new RecordInputInfo(ChannelType.R1);

        /// <summary>
        /// Defines the tableLayoutPanelHelper
        /// </summary>
        private TableLayoutPanelHelper tableLayoutPanelHelper = new TableLayoutPanelHelper();

        /// <summary>
        /// Defines the curCaptureFileFormat
        /// </summary>
        private RecordContainerCodec curCaptureFileFormat;

        /// <summary>
        /// Defines the _channel
        /// </summary>
        private readonly ChannelType _channel;

        /// <summary>
        /// Defines the _CodecData
        /// </summary>
        private readonly ItemDataHelper<RecordFormatCategory> _CodecData;

        /// <summary>
        /// Defines the _BitrateData
        /// </summary>
        private readonly ItemDataHelper_BitrateClassComboBox _BitrateData;

        /// <summary>
        /// Defines the _AudioFormatData
        /// </summary>
        private readonly ItemDataHelper<RecordContainerCodec> _AudioFormatData;

        /// <summary>
        /// Defines the _ClosedGopData
        /// </summary>
        private readonly ItemDataHelper<RecordContainerCodec> _ClosedGopData;

        /// <summary>
        /// Initializes a new instance of the <see cref="WsScheduleRecItemFormatForm"/> class.
        /// </summary>
        /// <param name="ch">The ch<see cref="ChannelType"/></param>
        public WsScheduleRecItemFormatForm(ChannelType ch)
        {
            // Must run first, because every control used below is created there, and the designer
            // event handlers are wired there too. Those handlers can therefore already fire during
            // the setup that follows.
            this.InitializeComponent();

            // StartPosition here replaces the CenterScreen set in InitializeComponent.
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;

            // Window, group, button and checkbox texts go through RemoveLabelChar, while field
            // labels go through AddLabelChar, so each kind of text is formatted the same way
            // throughout.
            this.Text = Workstation.Str_WsScheduleRecItemFormatForm_WindowTitle.RemoveLabelChar();
            grpIOMode.Text = CommonResources.Str_Config_lbIoMode.RemoveLabelChar();
            btnIOModeSetting.Text = CommonResources.Str_Config_General_buttonSettings.RemoveLabelChar();
            grpVideo.Text = Workstation.Str_Config_grpR1Video.RemoveLabelChar();
            lbVideoInputType.Text = Workstation.Str_Config_lbR1VInput.AddLabelChar();
            lbVideoInputFormat.Text = Workstation.Str_Config_lbR1VFormat.AddLabelChar();
            lbAspect.Text = Workstation.Str_Config_lbR1Aspect.AddLabelChar();
            grpCaptureFileCompression.Text = Workstation.Str_Config_grpCaptureFileCompression.RemoveLabelChar();
            labelCaptureFileFormat.Text = Workstation.Str_Config_labelAviTranscodeType.AddLabelChar();
            labelCaptureBitrate.Text = CommonResources.Str_Bitrate.AddLabelChar();
            labelCaptureFileAudioFormat.Text = Workstation.Str_Config_labelAviTranscodeAudioFormat.AddLabelChar();
            checkCaptureFileClosedGOP.Text = Workstation.Str_Config_checkAviTranscodeClosedGOP.RemoveLabelChar();
            buttonOK.Text = CommonResources.Str_Common_BtnOK.RemoveLabelChar();
            buttonCancel.Text = CommonResources.Str_Common_BtnCancel.RemoveLabelChar();

            // "---" is shown as the empty choice in the codec and audio combos.
            this._CodecData = new ItemDataHelper<RecordFormatCategory>(this.comboCaptureFormatCodec, "---");
            // The filter is attached before any item list exists. CodecDataOnIsVisibleFilter reads
            // the currently selected input format each time the helper calls it, so the result
            // follows the current selection.
            this._CodecData.IsVisibleFilter += this.CodecDataOnIsVisibleFilter;
            // The bitrate helper gets GetVideoFormat as a callback rather than a value, so it
            // always reads whatever input format is selected at the moment it calls.
            this._BitrateData = new ItemDataHelper_BitrateClassComboBox(this.comboCaptureFileBitrate, this.GetVideoFormat);
            this._AudioFormatData = new ItemDataHelper<RecordContainerCodec>(this.comboCaptureFileAudioFormat, "---");
            // The closed-GOP helper drives a checkbox instead of a combo.
            this._ClosedGopData = new ItemDataHelper<RecordContainerCodec>(this.checkCaptureFileClosedGOP);

            // These handlers read helper values and the current file format, so they are attached
            // only at run time and never run inside the designer.
            if (!DesignMode)
            {
                // The label is greyed out when the current format has no bitrate value. The audio
                // label below follows the same rule.
                this.comboCaptureFileBitrate.SelectedValueChanged += delegate
                {
                    var captureFileFormat = this.GetCaptureFileFormat();
                    // A null or empty bitrate value for the current file format disables both the
                    // label and the unit label.
                    var valid = !string.IsNullOrEmpty(this._BitrateData.GetItemValue(captureFileFormat));
                    this.labelCaptureBitrate.Enabled = this.labelCaptureFileBitrateUnit.Enabled = valid;
                };
                this.comboCaptureFileAudioFormat.SelectedValueChanged += delegate
                {
                    var captureFileFormat = this.GetCaptureFileFormat();
                    var valid = !string.IsNullOrEmpty(this._AudioFormatData.GetItemValue(captureFileFormat));
                    this.labelCaptureFileAudioFormat.Enabled = valid;
                };
            }

            this.grpCaptureFileCompression.EnableDoubleBuffering();

            // Not awaited: the method returns at its first await. Any exception inside it is
            // caught and logged there, because an async void method cannot pass it back to this
            // constructor.
            InitControlsAsync();

            terminalCapabilityIndicator.Mode = GuiSelectMode.WorkstationMode;
            // The indicator's Channel is the channel the form was built for.
            // UpdateCaptureFormatCategory reads it to filter categories by capability, even though
            // the lists themselves are built for R1.
            terminalCapabilityIndicator.Channel = ch;

            // Read only by the NDI source dialog in btnNdiInputSetting_Click.
            this._channel = ch;
        }

        /// <summary>
        /// The CodecDataOnIsVisibleFilter
        /// </summary>
        /// <param name="src">The src<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        private bool CodecDataOnIsVisibleFilter(string src)
        {
            // Null when no input format is selected or the selected item is not a string. It is
            // passed on unchanged to GetCapturableFileFormats.
            var videoFormat = this.GetVideoFormat();
            // Capturable formats are always looked up for Ch1, whatever channel the form was built
            // for.
            var formats = RecordInputInfo.GetCapturableFileFormats(ChannelType.R1, videoFormat);

            // Tests one codec enum type. The struct constraint lets each enum value be boxed into
            // the argument array for the reflective ToAlias call. Example: a value whose alias
            // equals src and whose name is Foo matches only if some capturable format's key name
            // ends with "Foo".
            bool MatchesCodec<T>() where T : struct
            {
                // GetMethod is called with a name alone, so it looks for a single public method
                // called ToAlias. It is invoked with a null target, which only works for a static
                // method.
                var convert = typeof(EnumExtensions).GetMethod("ToAlias");
                // A value matches only if its ToAlias text equals src and some capturable format's
                // key name ends with that value's name. If ToAlias is not found, convert is null
                // and no value matches a non-null src.
                return Enum.GetValues(typeof(T)).Cast<T>().Any(value => (string)convert?.Invoke(null, new object[] {value}) == src && formats.Any(x => x.Key.ToString().EndsWith(value.ToString())));
            }

            // A codec entry stays visible if it matches in any of the four codec enums.
            return MatchesCodec<CodecXdcam>() || MatchesCodec<RecordCodecDnxhd>() || MatchesCodec<CodecProRes>() || MatchesCodec<CodecXavc>();
        }


        /// <summary>
        /// The InitControlsAsync
        /// </summary>
        private async void InitControlsAsync()
        {
            // A failure anywhere in the load is logged by the catch below, and every list after
            // the failing step stays unfilled.
            try
            {
                // Loads the candidate list config for R1 before the terminal candidates and R1
                // items below are read.
                RecordInputInfo.LoadCandidateListConfig(ChannelType.R1);

                var terminals = new List<IoTerminal>();
                // Each candidate is a string that is filtered by its text and then parsed into an
                // IoTerminal.
                foreach (var term in General.IOMode.IOTerminal.Candidates)
                {
                    // Terminal candidates containing "0in" and any that fail to parse are left out
                    // of the IO mode choices.
                    if (!term.Contains("0in") && General.IOMode.IOTerminal.TryParse(term, out var terminal))
                    {
                        terminals.Add(terminal);
                    }
                }

                // The IO mode model is built from the filtered terminals only, so the terminals
                // that were left out cannot be chosen later.
                _ioModeSetting = new IoModeSetting(terminals.ToArray());
                // InitControlsAsync is async void and not awaited, so the constructor goes on and
                // sets the indicator and _channel before this load finishes. Everything below runs
                // later on the UI thread, possibly after OnLoad.
                await _ioModeSetting.Load();
                // Assigned after Load finishes, so the bindings made in InitializeComponent
                // (labelIOModeInfo.Text to LocalizeInfo, and the indicator's IoTerminal to
                // IoTerminal) show the loaded values.
                bsIoModeSetting.DataSource = _ioModeSetting;

                // Clearing first means the combo holds exactly the entries of VideoAspectList.
                comboVideoAspect.Items.Clear();
                comboVideoAspect.Items.AddRange(RecordInputInfo.VideoAspectList.ToArray());

                // The codec helper is keyed by category, and each MXF category maps to its R1
                // record-setting Codec item. HQ is passed as the default key, although HQ has no
                // entry in this map.
                _CodecData.InitItemList(new Dictionary<RecordFormatCategory, Item>
                {
                    { RecordFormatCategory.MxfXdcam, R1.Compression.RecordSetting.MXF_XDCAM_.Codec.Item },
                    { RecordFormatCategory.MxfDnxhd, R1.Compression.RecordSetting.MXF_DNxHD_.Codec.Item },
                    { RecordFormatCategory.MxfXavc, R1.Compression.RecordSetting.MXF_XAVC_.Codec.Item },
                    { RecordFormatCategory.MxfProRes, R1.Compression.RecordSetting.MXF_ProRes_.Codec.Item },
                }, RecordFormatCategory.HQ);

                // HQ is the default key for the bitrate, audio and closed-GOP helpers.
                var defCodec = RecordContainerCodec.HQ;
                // HQ and MxfHqx map to BitrateClass items, while the four XDCAM codecs map to
                // Bitrate items. buttonOK_Click relies on this split: it writes BitrateClass when
                // GetBitrateClass returns a value, and writes Bitrate otherwise.
                _BitrateData.InitItemList(new Dictionary<RecordContainerCodec, Item>
                {
                    { RecordContainerCodec.HQ, R1.Compression.HQX.Video.BitrateClass.Item },
                    { RecordContainerCodec.MxfHqx, R1.Compression.MXF_HQX_.Video.BitrateClass.Item },
                    { RecordContainerCodec.MxfXdcamHd422, R1.Compression.MXF_XDCAM_HD422_.Video.Bitrate.Item },
                    { RecordContainerCodec.MxfXdcamHd, R1.Compression.MXF_XDCAM_HD_.Video.Bitrate.Item },
                    { RecordContainerCodec.MxfXdcamImx, R1.Compression.MXF_XDCAM_IMX_.Video.Bitrate.Item },
                    { RecordContainerCodec.MxfXdcamDv, R1.Compression.MXF_XDCAM_DV_.Video.Bitrate.Item },
                }, defCodec);

                // The XAVC container codecs are built into an array once and used twice below: all
                // of them for audio, and only the long-GOP ones for closed GOP.
                var mxfCodecList = DefaultConfigExtensions.GetRecordContainerCodecs(RecordFormatCategory.MxfXavc).ToArray();
                // Fourteen fixed entries: HQ, HQX, four XDCAM, four DNxHD and four ProRes codecs,
                // each mapped to its R1 audio format item.
                var dic_audio = new Dictionary<RecordContainerCodec, Item>
                {
                    { RecordContainerCodec.HQ, R1.Compression.HQX.Audio.Format.Item },
                    { RecordContainerCodec.MxfHqx, R1.Compression.MXF_HQX_.Audio.Format.Item },
                    { RecordContainerCodec.MxfXdcamHd422, R1.Compression.MXF_XDCAM_HD422_.Audio.Format.Item },
                    { RecordContainerCodec.MxfXdcamHd, R1.Compression.MXF_XDCAM_HD_.Audio.Format.Item },
                    { RecordContainerCodec.MxfXdcamImx, R1.Compression.MXF_XDCAM_IMX_.Audio.Format.Item },
                    { RecordContainerCodec.MxfXdcamDv, R1.Compression.MXF_XDCAM_DV_.Audio.Format.Item },
                    { RecordContainerCodec.MxfDnxhd220, R1.Compression.MXF_DNxHD_220_.Audio.Format.Item },
                    { RecordContainerCodec.MxfDnxhd145, R1.Compression.MXF_DNxHD_145_.Audio.Format.Item },
                    { RecordContainerCodec.MxfDnxhd100, R1.Compression.MXF_DNxHD_100_.Audio.Format.Item },
                    { RecordContainerCodec.MxfDnxhd36, R1.Compression.MXF_DNxHD_36_.Audio.Format.Item },
                    { RecordContainerCodec.MxfProRes422Hq, R1.Compression.MXF_Apple_ProRes_422_HQ_.Audio.Format.Item },
                    { RecordContainerCodec.MxfProRes422     , R1.Compression.MXF_Apple_ProRes_422_.Audio.Format.Item },
                    { RecordContainerCodec.MxfProRes422Lt     , R1.Compression.MXF_Apple_ProRes_422_LT_.Audio.Format.Item },
                    { RecordContainerCodec.MxfProRes422Proxy  , R1.Compression.MXF_Apple_ProRes_422_Proxy_.Audio.Format.Item },
                };
                // The XAVC codecs are added to the fixed map. A codec that is already a key makes
                // Add throw, and the catch then logs it and skips the rest of the setup, including
                // loading the saved settings.
                mxfCodecList.ToList().ForEach(p => dic_audio.Add(p, ChannelType.R1.GetConfigAccessor(p).Audio.Format.Item));
                _AudioFormatData.InitItemList(dic_audio, defCodec);

                // Starts with the two XDCAM HD entries. Codecs without a key here have no
                // closed-GOP item for the helper to return.
                var dic_ClosedGop = new Dictionary<RecordContainerCodec, Item>()
                {
                    { RecordContainerCodec.MxfXdcamHd422, R1.Compression.MXF_XDCAM_HD422_.Video.ClosedGOP.Item },
                    { RecordContainerCodec.MxfXdcamHd   , R1.Compression.MXF_XDCAM_HD_.Video.ClosedGOP.Item },
                };
                // Only the long-GOP XAVC codecs get a closed-GOP entry. Dictionary.Add throws on a
                // duplicate key, as it does above.
                mxfCodecList.Where(x => x.IsLongGop()).ToList().ForEach(p => dic_ClosedGop.Add(p, ChannelType.R1.GetConfigAccessor(p).Video.ClosedGOP.Item));
                _ClosedGopData.InitItemList(dic_ClosedGop, defCodec);

                // Load設定
                var info = new RecordInputInfo(ChannelType.R1);
                // info is a fresh local object filled from the stored config, not Config. The
                // codec handler compares against Config.CompressFormatType, not against this
                // object.
                info.UpdateByConfigValue();
                // Saved values can be applied only after every item list above is set up, or the
                // combos would have nothing to select.
                this.SetControlsValue(info);
            }
            catch (Exception ex)
            {
                // Only logged. No message is shown, and the dialog stays usable with whatever was
                // filled before the failure.
                Logger.Process.Error("{0}\r\n{1}", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// The SetControlsValue
        /// </summary>
        /// <param name="info">The info<see cref="RecordInputInfo"/></param>
        public void SetControlsValue(RecordInputInfo info)
        {
            // With no settings, every control keeps the state that the load gave it.
            if (info.Settings == null)
            {
                return;
            }
            // The empty catch swallows any exception, so steps before a failure stay applied and
            // the later ones are skipped.
            try
            {
                // The terminal and frame rate must be set before the input type and format are
                // rebuilt, because both lists are filtered by them.
                this._ioModeSetting.IoTerminal = info.Settings.IoTerminal;
                this._ioModeSetting.CommonFrameRate = info.Settings.CommonFrameRate;
                // Passes the stored type explicitly, so UpdateVideoInputType selects it instead of
                // keeping the current selection.
                this.UpdateVideoInputType(info.Settings.VideoInputType);
                this.UpdateVideoInputFormat(info.Settings.VideoInputFormat);

                // Runs after UpdateVideoInputFormat, whose index change may already have run
                // UpdateAspectCombo. The stored aspect is therefore applied last.
                this.comboVideoAspect.SelectedItem = info.Settings.Aspect;

                // cFile is the container codec for the stored compression text. Both the category
                // and the codec string shown in the combos are derived from it.
                var cFile = Compression2RecordContainerCodec(info.Settings.CompressionFormat);
                // Setting the category raises its SelectedIndexChanged, which fills the codec
                // list. The codec is then selected by string, and the handler for that change
                // derives the file format. The format is also assigned directly afterwards in case
                // no change event fires.
                this.comboCaptureFormatCategory.SelectedValue = cFile.ToRecordFormatCategory();
                this._CodecData.SelectComboBoxValue(cFile.ToRecordFormatCodecString());
                // curCaptureFileFormat is the value that OK writes as CompressionFormat.
                this.curCaptureFileFormat = cFile;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The GetCaptureFileFormat
        /// </summary>
        /// <returns>The <see cref="RecordContainerCodec"/></returns>
        public RecordContainerCodec GetCaptureFileFormat() => this.curCaptureFileFormat;

        /// <summary>
        /// The SetupCaptureFileFormat
        /// </summary>
        /// <param name="codec">The codec<see cref="RecordContainerCodec"/></param>
        /// <returns>The <see cref="string"/></returns>
        public string SetupCaptureFileFormat(RecordContainerCodec codec)
        {
            // Sets the value shared with GetCaptureFileFormat, with both label handlers in the
            // constructor, and with buttonOK_Click.
            this.curCaptureFileFormat = codec;
            return this.curCaptureFileFormat.ToAlias();
        }

        /// <summary>
        /// The GetCaptureFormatCategory
        /// </summary>
        /// <returns>The <see cref="RecordFormatCategory"/></returns>
        private RecordFormatCategory GetCaptureFormatCategory()
        {
            // The category combo's ValueMember is "Key", so SelectedValue is the key of the
            // selected category pair.
            var value = this.comboCaptureFormatCategory.SelectedValue;
            // Falls back to MXF_IxmeZo_HQ when nothing is selected or the selected value is
            // not a category.
            return value is RecordFormatCategory category ? category : RecordFormatCategory.HQ;
        }

        /// <summary>
        /// The GetFormatSummaryText
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        public string GetFormatSummaryText()
        {
            // Two lines: the input format, then the compression format text.
            return this.Config.Settings.VideoInputFormat + Environment.NewLine +
                   ConvertConfigToGui_CaptureFileFormat(this.Config.CompressFormatType, false);
        }

        /// <summary>
        /// The GetVideoFormat
        /// </summary>
        /// <returns>The <see cref="string"/></returns>
        public string GetVideoFormat()
        {
            // Null when nothing is selected, because of the as cast.
            return this.comboVideoInputFormat.SelectedItem as string;
        }

        /// <summary>
        /// The unboxing cast throws when the combo has no selected item.
        /// </summary>
        public string GetVideoInputType() => ((KeyValuePair<string, string>)comboVideoInputType.SelectedItem).Value;

        /// <summary>
        /// Compares the combo value, which is an alias cut at its first underscore, with the full
        /// NDI alias. The two can be equal only if that alias has no underscore after its first
        /// character.
        /// </summary>
        private bool IsVideoInputTypeNdi => GetVideoInputType() == RecordStream.Ndi.ToAlias();

        /// <summary>
        /// The UpdateVideoInputType
        /// </summary>
        /// <param name="selItem">The selItem<see cref="object"/></param>
        private void UpdateVideoInputType(object selItem = null)
        {
            // With no argument, the current selection is kept across the rebuild.
            var formatText = (selItem == null) ? GetVideoInputType() : (string)selItem;

            // If the terminal string does not parse, the input type list is left as it was.
            if (General.IOMode.IOTerminal.TryParse(_ioModeSetting.IoTerminal, out var term))
            {
                // Local helper used both for the list entries and for the text to select, so the
                // two always match in form.
                string Convert(string src)
                {
                    // Keeps the part before the first underscore, so "ABC_DEF" becomes "ABC". With
                    // no underscore, or one at index 0, the text is returned whole.
                    var index = src.IndexOf('_');
                    return index > 0 ? src.Substring(0, index) : src;
                }

                // Aliases that share a prefix collapse into one entry through Distinct.
                var streams = Enum.GetValues(typeof(RecordStream)).Cast<RecordStream>().Select(x => Convert(x.ToAlias())).Distinct();
                // Key and value are the same prefix text, so the combo shows the same text it
                // returns as its value.
                var formats = streams.ToDictionary(p => p, p => p);
                // The text to select goes through the same Convert call, so a full alias such as
                // one passed from stored settings matches its prefix entry.
                comboVideoInputType.InitComboBox(formats, Convert(formatText));
                // A single choice leaves the combo disabled.
                comboVideoInputType.Enabled = comboVideoInputType.Items.Count > 1;
                // Enabled again after the rebuild, because the selection may have changed.
                btnNdiInputSetting.Enabled = IsVideoInputTypeNdi;
            }
        }

        /// <summary>
        /// The UpdateVideoInputFormat
        /// </summary>
        /// <param name="selItem">The selItem<see cref="object"/></param>
        private void UpdateVideoInputFormat(object selItem = null)
        {
            if (selItem == null)
            {
                // Falling back to the current format keeps the selection across the rebuild when
                // nothing is passed in.
                selItem = this.GetVideoFormat();
            }
            // UHD candidates are offered when the terminal supports UHD capture. Either list is
            // then narrowed by the common frame rate and the terminal.
            var videoInputStandards = IoModeSetting.GetFilteredVideoFormats(General.IOMode.IOTerminal.CheckUhdCapture(_ioModeSetting.IoTerminal) ? R1.Video.InputFormatUHD.Candidates : R1.Video.InputFormat.Candidates, _ioModeSetting.CommonFrameRate, _ioModeSetting.IoTerminal);

            // The list is rebuilt every time, because the candidates depend on the terminal and
            // the frame rate.
            this.comboVideoInputFormat.Items.Clear();
            this.comboVideoInputFormat.Items.AddRange(videoInputStandards.ToList().ToArray());
            // If the previous format is not in the new list, IndexOf gives -1 and Math.Max picks
            // the first item. An empty list makes index 0 throw.
            this.comboVideoInputFormat.SelectedIndex = Math.Max(0, selItem != null ? this.comboVideoInputFormat.Items.IndexOf(selItem) : 0);
        }

        /// <summary>
        /// The UpdateCaptureFormatCategory
        /// </summary>
        private void UpdateCaptureFormatCategory()
        {
            // The capturable categories depend on the selected input format.
            var videoFormat = this.GetVideoFormat();

            // oldItem is a boxed key/value pair. Struct equality lets IndexOf below find an equal
            // pair in the newly built list.
            var oldItem = this.comboCaptureFormatCategory.SelectedItem;
            // Capability comes from the indicator's channel, the one passed to the constructor,
            // while the category list itself is looked up for R1.
            var accessor = terminalCapabilityIndicator.Channel.GetConfigAccessor();
            // Categories are kept only if the indicator's channel lists them as candidates.
            var captableList = RecordInputInfo.GetCaptureFormatCategories(ChannelType.R1, videoFormat)
                .Where(x => accessor.Compression.RecordSetting.Category.TypedCandidates.Contains(x.Key))   // is capable
                .Select(x => x).ToList();
            // With no capable category, the old data source is kept as it is rather than cleared.
            if (captableList.Any())
            {
                // DisplayMember and ValueMember are set before DataSource, so the items show their
                // Value and SelectedValue returns the Key that GetCaptureFormatCategory reads.
                this.comboCaptureFormatCategory.DisplayMember = "Value";
                this.comboCaptureFormatCategory.ValueMember = "Key";
                this.comboCaptureFormatCategory.DataSource = captableList.ToList();
            }

            // Keeps the previous category if it is still offered, otherwise selects the first one.
            if (this.comboCaptureFormatCategory.Items.Count > 0)
            {
                // Example: if the old pair is at index 2 of the new list, index 2 is selected. If
                // it is absent, IndexOf gives -1 and Math.Max selects index 0.
                this.comboCaptureFormatCategory.SelectedIndex = Math.Max(0, oldItem != null ? this.comboCaptureFormatCategory.Items.IndexOf(oldItem) : 0);
            }
        }

        /// <summary>
        /// The UpdateAspectCombo
        /// </summary>
        private void UpdateAspectCombo()
        {
            // Null when no format is selected. It then fails the SD check and takes the locked
            // 16:9 branch.
            var videoFormat = this.GetVideoFormat();
            // Only SD formats may choose an aspect ratio. All others are forced to 16:9 and
            // locked.
            if (RecordInputInfo.VideoInputSDFormatList.Contains(videoFormat))
            {
                this.comboVideoAspect.Enabled = true;
            }
            else
            {
                // Forced 16:9 when the format is not in the SD list.
                this.comboVideoAspect.SelectedItem = "16:9";
                this.comboVideoAspect.Enabled = false;
            }
        }

        /// <summary>
        /// The <see cref="OnLoad" />
        /// </summary>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The layout is rebuilt after base.OnLoad, so the rows match the current codec once
            // the form is shown.
            this.UpdateCompressionLayout();
        }

        /// <summary>
        /// The UpdateCompressionLayout
        /// </summary>
        private void UpdateCompressionLayout()
        {
            // The compression table has five fixed rows: category at row 0, codec at row 1,
            // bitrate at row 2, audio at row 3 and closed GOP at row 4.
            var tableLayoutPanel = this.tableLayoutPanelCompression;
            var visibleMemoryIndexList = new List<TableLayoutPanelCellPosition>();

            var captureFormatCategory = this.GetCaptureFormatCategory();
            // The codec text for the selected category. It is tested for empty below and is also
            // used to derive the file format.
            var captureFormatCodec = this._CodecData.GetItemValue(captureFormatCategory);
            // The category and codec string together give the container codec, which selects the
            // bitrate, audio and GOP items.
            var captureFileFormat = captureFormatCategory.ToConvertCaptureFileFormat(captureFormatCodec);
            // Each helper whose value is empty for this format adds its cell position, and that
            // list is passed to UpdateRowStyle.
            if (string.IsNullOrEmpty(captureFormatCodec))
            {
                visibleMemoryIndexList.Add(TableLayoutPanelHelper.FindCellPos(tableLayoutPanel, this._CodecData.Control));
            }

            if (string.IsNullOrEmpty(this._BitrateData.GetItemValue(captureFileFormat)))
            {
                visibleMemoryIndexList.Add(TableLayoutPanelHelper.FindCellPos(tableLayoutPanel, this._BitrateData.Control));
            }

            if (string.IsNullOrEmpty(this._AudioFormatData.GetItemValue(captureFileFormat)))
            {
                visibleMemoryIndexList.Add(TableLayoutPanelHelper.FindCellPos(tableLayoutPanel, this._AudioFormatData.Control));
            }

            if (string.IsNullOrEmpty(this._ClosedGopData.GetItemValue(captureFileFormat)))
            {
                visibleMemoryIndexList.Add(TableLayoutPanelHelper.FindCellPos(tableLayoutPanel, this._ClosedGopData.Control));
            }

            // UpdateRowStyle receives the positions of the rows whose helpers returned no value
            // for the current format.
            this.tableLayoutPanelHelper.UpdateRowStyle(tableLayoutPanel, visibleMemoryIndexList);
        }

        /// <summary>
        /// The buttonOK_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Logs the OK action before any settings are written.
                Logger.Operation.Info("WsScheduleRecItemFormatForm::buttonOK_Click()");

                // The terminal and frame rate come from the IO mode model, which the IO mode
                // dialog edits.
                this.Config.Settings.IoTerminal = this._ioModeSetting.IoTerminal;
                this.Config.Settings.CommonFrameRate = this._ioModeSetting.CommonFrameRate;
                this.Config.Settings.VideoInputType = this._ioModeSetting.IoTerminal.ToIoTerminal().GetInputType(terminalCapabilityIndicator.Channel);
                this.Config.Settings.VideoInputType = this.comboVideoInputType.Text;
                // The input format is stored as the text shown in the combo.
                this.Config.Settings.VideoInputFormat = this.comboVideoInputFormat.Text;

                // Read from the combo's text, so the value stored is the one shown, including a
                // forced 16:9.
                this.Config.Settings.Aspect = this.comboVideoAspect.Text;
                // CompressionFormat must be written before CompressFormatType is read on the next
                // line, because fileFormat is derived from it.
                this.Config.Settings.CompressionFormat = this.GetCaptureFileFormat().ToAlias();
                var fileFormat = this.Config.CompressFormatType;
                // For HQ and MxfHqx the helper maps to BitrateClass items, and for the XDCAM
                // codecs it maps to Bitrate items. Which branch below runs follows from that map.
                var bitrateClassResult = this._BitrateData.GetBitrateClass(fileFormat);
                // Only one of BitrateClass and Bitrate is written. A class is stored when the
                // format has one, otherwise the raw bitrate string.
                if (bitrateClassResult != null)
                {
                    this.Config.Settings.BitrateClass = bitrateClassResult.Value;
                }
                else
                {
                    this.Config.Settings.Bitrate = this._BitrateData.GetItemValue(fileFormat);
                }

                // The audio format and closed GOP are read for the same fileFormat, so all three
                // compression values describe one codec.
                this.Config.Settings.AudioInputFormat = this._AudioFormatData.GetItemValue(fileFormat);
                this.Config.Settings.ClosedGOP = this._ClosedGopData.GetItemValue(fileFormat);

                // DialogResult is set only if every step succeeded. After an exception the dialog
                // stays open and says the settings could not be saved.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Logger.Process.Error("{0}\r\n{1}", ex.Message, ex.StackTrace);
                // Shown with an error icon and an OK button. DialogResult stays unset, so the
                // dialog remains open.
                new CynodorMessageDialogWindow().Show(Workstation.Str_Config_MSG_SaveFailed, Workstation.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The comboVideoInputFormat_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void comboVideoInputFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the input format can change the aspect lock and the capturable categories,
            // so both are refreshed.
            this.UpdateAspectCombo();
            // Runs after the aspect update. The category rebuild can then trigger the codec list
            // refill and the layout update through their handlers.
            this.UpdateCaptureFormatCategory();
        }

        /// <summary>
        /// The btnIOModeSetting_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void btnIOModeSetting_Click(object sender, EventArgs e)
        {
            // The using block disposes the IO mode dialog. It is given the same _ioModeSetting
            // object, and the updates below read that object.
            using (IoModeSettingForm iomodesetting = new IoModeSettingForm(_ioModeSetting, false, true))
            {
                // Cancel leaves the type and format lists unchanged.
                if (iomodesetting.ShowDialog() == DialogResult.OK)
                {
                    // A new IO mode can change the allowed input types and formats. Type comes
                    // first, with each keeping its current choice where it can.
                    this.UpdateVideoInputType();
                    this.UpdateVideoInputFormat();
                }
            }
        }


        /// <summary>
        /// The comboCaptureFormatCategory_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void comboCaptureFormatCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var captureFormatCategory = this.GetCaptureFormatCategory();
            // Refills the codec combo for the selected category. The codec's own
            // SelectedIndexChanged handler then derives the file format.
            _CodecData.SetupItemControl(captureFormatCategory);
        }

        /// <summary>
        /// The comboCaptureFormatCodec_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void comboCaptureFormatCodec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores codec changes raised while the category list is still empty during setup.
            if (this.comboCaptureFormatCategory.Items.Count == 0)
            {
                // Without a category there is nothing to derive a file format from, so the
                // dependent controls and layout are left as they are.
                return;
            }

            var captureFormatCategory = this.GetCaptureFormatCategory();
            var captureFormatCodec = this._CodecData.GetItemValue(captureFormatCategory);
            var captureFileFormat = captureFormatCategory.ToConvertCaptureFileFormat(captureFormatCodec);

            // Stores the derived format before the dependent item controls are refilled for it.
            this.SetupCaptureFileFormat(captureFileFormat);

            // Each dependent control is refilled for the new format before any stored value is
            // selected in it.
            _BitrateData.SetupItemControl(captureFileFormat);
            this._AudioFormatData.SetupItemControl(captureFileFormat);
            
            this._ClosedGopData.SetupItemControl(captureFileFormat);
            

            // Saved bitrate, audio and GOP values are restored only when the chosen format equals
            // the stored one. Otherwise the controls keep their defaults.
            if (this.Config.CompressFormatType == captureFileFormat)
            {
                if (this.Config.Settings.Bitrate != null)
                {
                    this._BitrateData.SelectComboBoxValue(this.Config.Settings.Bitrate);
                }
                else
                {
                    // Falls back to the bitrate class alias when no raw bitrate was saved.
                    this._BitrateData.SelectComboBoxValue(this.Config.Settings.BitrateClass.ToAlias());
                }

                if (this.Config.Settings.AudioInputFormat != null)
                {
                    this._AudioFormatData.SelectComboBoxValue(this.Config.Settings.AudioInputFormat);
                }

                if (this.Config.Settings.ClosedGOP != null)
                {
                    // The checkbox is set directly rather than through the helper. A null
                    // ClosedGOP leaves the state that SetupItemControl gave it.
                    this.checkCaptureFileClosedGOP.Checked = IsChecked(this.Config.Settings.ClosedGOP);
                }
            }

            // Runs after the controls are refilled, so the rows tested for empty values match the
            // new format.
            this.UpdateCompressionLayout();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, so Config's audio input type is
        /// left unchanged when the list is rebuilt in code.
        /// </summary>
        private void comboVideoInputType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The audio input type follows the video input type: NDI audio for NDI, otherwise
            // embedded SDI audio.
            btnNdiInputSetting.Enabled = IsVideoInputTypeNdi;
            
            // Update input audio type
            Config.Settings.AudioInputType = IsVideoInputTypeNdi
                ? RecordAudioInputType.Ndi.ToAlias()
                : RecordAudioInputType.SdiEmbedded.ToAlias();
        }

        /// <summary>
        /// Button 'btnNdiInputSetting' click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArg</param>
        private void btnNdiInputSetting_Click(object sender, EventArgs e)
        {
            // Passes the constructor's channel, not the R1 used for the lists in this form.
            NdiInputSettingForm inputForm = new NdiInputSettingForm(_channel);
            {
                // The source name is read only when the dialog reports a source list. A null
                // Sources leaves NdiSourceName unchanged.
                if (inputForm.ShowDialog() == DialogResult.OK && inputForm.Sources != null)
                {
                    // The NDI source name is stored only when that dialog returns OK.
                    Config.Settings.NdiSourceName = inputForm.Sources.CurrentSourceName;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns bsIoModeSetting, so disposing it also disposes that binding
                // source.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates every control, wires the event handlers, and binds
        /// labelIOModeInfo.Text and the indicator's IoTerminal to bsIoModeSetting. The compression
        /// table has six rows: five of 29 pixels and a last one with the default style. The bitrate
        /// combo and its unit label sit in a nested table in cell (1, 2).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpVideo = new CynodorGroupBoxCtrl();
            this.btnNdiInputSetting = new CynodorButtonCtrl();
            this.comboVideoInputType = new CynodorComboBoxCtrl();
            this.lbVideoInputType = new CynodorLabelCtrl();
            this.comboVideoAspect = new CynodorComboBoxCtrl();
            this.lbAspect = new CynodorLabelCtrl();
            this.comboVideoInputFormat = new CynodorComboBoxCtrl();
            this.lbVideoInputFormat = new CynodorLabelCtrl();
            this.grpCaptureFileCompression = new CynodorGroupBoxCtrl();
            this.tableLayoutPanelCompression = new TableLayoutPanel();
            this.tableLayoutPanelBitrate = new TableLayoutPanel();
            this.labelCaptureFileBitrateUnit = new CynodorLabelCtrl();
            this.comboCaptureFileBitrate = new CynodorComboBoxCtrl();
            this.comboCaptureFormatCodec = new CynodorComboBoxCtrl();
            this.labelCaptureFileFormat = new CynodorLabelCtrl();
            this.comboCaptureFormatCategory = new CynodorComboBoxCtrl();
            this.labelCaptureBitrate = new CynodorLabelCtrl();
            this.comboCaptureFileAudioFormat = new CynodorComboBoxCtrl();
            this.labelCaptureFileAudioFormat = new CynodorLabelCtrl();
            this.checkCaptureFileClosedGOP = new CynodorCheckboxCtrl();
            this.buttonCancel = new CynodorButtonCtrl();
            this.buttonOK = new CynodorButtonCtrl();
            this.grpIOMode = new CynodorGroupBoxCtrl();
            this.labelIOModeInfo = new CynodorLabelCtrl();
            this.bsIoModeSetting = new BindingSource(this.components);
            this.btnIOModeSetting = new CynodorButtonCtrl();
            this.terminalCapabilityIndicator = new TerminalAssignmentIndicator();
            this.grpVideo.SuspendLayout();
            this.grpCaptureFileCompression.SuspendLayout();
            this.tableLayoutPanelCompression.SuspendLayout();
            this.tableLayoutPanelBitrate.SuspendLayout();
            this.grpIOMode.SuspendLayout();
            ((ISupportInitialize)(this.bsIoModeSetting)).BeginInit();
            this.SuspendLayout();

            this.grpVideo.BackColor = Color.FromArgb(73, 73, 73);
            this.grpVideo.Controls.Add(this.btnNdiInputSetting);
            this.grpVideo.Controls.Add(this.comboVideoInputType);
            this.grpVideo.Controls.Add(this.lbVideoInputType);
            this.grpVideo.Controls.Add(this.comboVideoAspect);
            this.grpVideo.Controls.Add(this.lbAspect);
            this.grpVideo.Controls.Add(this.comboVideoInputFormat);
            this.grpVideo.Controls.Add(this.lbVideoInputFormat);
            this.grpVideo.ForeColor = Color.FromArgb(255, 255, 255);
            this.grpVideo.Location = new Point(12, 229);
            this.grpVideo.Name = "grpVideo";
            this.grpVideo.Size = new Size(428, 111);
            this.grpVideo.SkinGetMode = default(SkinGetType);
            this.grpVideo.TabIndex = 2;
            this.grpVideo.TabStop = false;
            this.grpVideo.Text = "Video";

            this.btnNdiInputSetting.Location = new Point(342, 20);
            this.btnNdiInputSetting.Name = "btnNdiInputSetting";
            this.btnNdiInputSetting.Size = new Size(52, 25);
            this.btnNdiInputSetting.SkinGetMode = default(SkinGetType);
            this.btnNdiInputSetting.TabIndex = 21;
            this.btnNdiInputSetting.Text = "...";
            this.btnNdiInputSetting.UseVisualStyleBackColor = true;
            this.btnNdiInputSetting.Click += new EventHandler(this.btnNdiInputSetting_Click);

            this.comboVideoInputType.BackColor = Color.FromArgb(128, 128, 132);
            this.comboVideoInputType.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboVideoInputType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboVideoInputType.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboVideoInputType.FormattingEnabled = true;
            this.comboVideoInputType.Location = new Point(165, 21);
            this.comboVideoInputType.MaxDropDownItems = 20;
            this.comboVideoInputType.Name = "comboVideoInputType";
            this.comboVideoInputType.Size = new Size(171, 23);
            this.comboVideoInputType.SkinGetMode = default(SkinGetType);
            this.comboVideoInputType.TabIndex = 8;
            this.comboVideoInputType.SelectionChangeCommitted += new EventHandler(this.comboVideoInputType_SelectionChangeCommitted);

            this.lbVideoInputType.AutoSize = true;
            this.lbVideoInputType.BackColor = Color.Transparent;
            this.lbVideoInputType.ForeColor = Color.FromArgb(255, 255, 255);
            this.lbVideoInputType.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            this.lbVideoInputType.Location = new Point(15, 24);
            this.lbVideoInputType.Name = "lbVideoInputType";
            this.lbVideoInputType.SingleLineMode = false;
            this.lbVideoInputType.Size = new Size(74, 14);
            this.lbVideoInputType.SkinGetMode = default(SkinGetType);
            this.lbVideoInputType.TabIndex = 7;
            this.lbVideoInputType.Text = "Input type :";

            this.comboVideoAspect.BackColor = Color.FromArgb(128, 128, 132);
            this.comboVideoAspect.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboVideoAspect.DropDownHeight = 300;
            this.comboVideoAspect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboVideoAspect.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboVideoAspect.FormattingEnabled = true;
            this.comboVideoAspect.IntegralHeight = false;
            this.comboVideoAspect.Location = new Point(165, 79);
            this.comboVideoAspect.Name = "comboVideoAspect";
            this.comboVideoAspect.Size = new Size(171, 23);
            this.comboVideoAspect.SkinGetMode = default(SkinGetType);
            this.comboVideoAspect.TabIndex = 3;

            this.lbAspect.BackColor = Color.Transparent;
            this.lbAspect.ForeColor = Color.FromArgb(255, 255, 255);
            this.lbAspect.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            this.lbAspect.Location = new Point(12, 82);
            this.lbAspect.Name = "lbAspect";
            this.lbAspect.SingleLineMode = false;
            this.lbAspect.Size = new Size(186, 19);
            this.lbAspect.SkinGetMode = default(SkinGetType);
            this.lbAspect.TabIndex = 1;
            this.lbAspect.Text = "Aspect :";

            this.comboVideoInputFormat.BackColor = Color.FromArgb(128, 128, 132);
            this.comboVideoInputFormat.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboVideoInputFormat.DropDownHeight = 300;
            this.comboVideoInputFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboVideoInputFormat.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboVideoInputFormat.FormattingEnabled = true;
            this.comboVideoInputFormat.IntegralHeight = false;
            this.comboVideoInputFormat.Location = new Point(165, 50);
            this.comboVideoInputFormat.Name = "comboVideoInputFormat";
            this.comboVideoInputFormat.Size = new Size(171, 23);
            this.comboVideoInputFormat.SkinGetMode = default(SkinGetType);
            this.comboVideoInputFormat.TabIndex = 2;
            this.comboVideoInputFormat.SelectedIndexChanged += new EventHandler(this.comboVideoInputFormat_SelectedIndexChanged);

            this.lbVideoInputFormat.BackColor = Color.Transparent;
            this.lbVideoInputFormat.ForeColor = Color.FromArgb(255, 255, 255);
            this.lbVideoInputFormat.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            this.lbVideoInputFormat.Location = new Point(12, 53);
            this.lbVideoInputFormat.Name = "lbVideoInputFormat";
            this.lbVideoInputFormat.SingleLineMode = false;
            this.lbVideoInputFormat.Size = new Size(186, 19);
            this.lbVideoInputFormat.SkinGetMode = default(SkinGetType);
            this.lbVideoInputFormat.TabIndex = 0;
            this.lbVideoInputFormat.Text = "Input format :";

            this.grpCaptureFileCompression.BackColor = Color.FromArgb(73, 73, 73);
            this.grpCaptureFileCompression.Controls.Add(this.tableLayoutPanelCompression);
            this.grpCaptureFileCompression.ForeColor = Color.FromArgb(255, 255, 255);
            this.grpCaptureFileCompression.Location = new Point(12, 346);
            this.grpCaptureFileCompression.Name = "grpCaptureFileCompression";
            this.grpCaptureFileCompression.Size = new Size(428, 172);
            this.grpCaptureFileCompression.SkinGetMode = default(SkinGetType);
            this.grpCaptureFileCompression.TabIndex = 3;
            this.grpCaptureFileCompression.TabStop = false;
            this.grpCaptureFileCompression.Text = "Compression";

            this.tableLayoutPanelCompression.ColumnCount = 2;
            this.tableLayoutPanelCompression.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanelCompression.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelCompression.Controls.Add(this.tableLayoutPanelBitrate, 1, 2);
            this.tableLayoutPanelCompression.Controls.Add(this.comboCaptureFormatCodec, 1, 1);
            this.tableLayoutPanelCompression.Controls.Add(this.labelCaptureFileFormat, 0, 0);
            this.tableLayoutPanelCompression.Controls.Add(this.comboCaptureFormatCategory, 1, 0);
            this.tableLayoutPanelCompression.Controls.Add(this.labelCaptureBitrate, 0, 2);
            this.tableLayoutPanelCompression.Controls.Add(this.comboCaptureFileAudioFormat, 1, 3);
            this.tableLayoutPanelCompression.Controls.Add(this.labelCaptureFileAudioFormat, 0, 3);
            this.tableLayoutPanelCompression.Controls.Add(this.checkCaptureFileClosedGOP, 1, 4);
            this.tableLayoutPanelCompression.Location = new Point(12, 21);
            this.tableLayoutPanelCompression.Name = "tableLayoutPanelCompression";
            this.tableLayoutPanelCompression.RowCount = 6;
            this.tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutPanelCompression.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelCompression.Size = new Size(404, 145);
            this.tableLayoutPanelCompression.TabIndex = 12;

            this.tableLayoutPanelBitrate.ColumnCount = 2;
            this.tableLayoutPanelBitrate.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanelBitrate.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanelBitrate.Controls.Add(this.labelCaptureFileBitrateUnit, 1, 0);
            this.tableLayoutPanelBitrate.Controls.Add(this.comboCaptureFileBitrate, 0, 0);
            this.tableLayoutPanelBitrate.Dock = DockStyle.Fill;
            this.tableLayoutPanelBitrate.Location = new Point(150, 58);
            this.tableLayoutPanelBitrate.Margin = new Padding(0);
            this.tableLayoutPanelBitrate.Name = "tableLayoutPanelBitrate";
            this.tableLayoutPanelBitrate.RowCount = 1;
            this.tableLayoutPanelBitrate.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBitrate.Size = new Size(254, 29);
            this.tableLayoutPanelBitrate.TabIndex = 4;

            this.labelCaptureFileBitrateUnit.Anchor = AnchorStyles.Left;
            this.labelCaptureFileBitrateUnit.AutoSize = true;
            this.labelCaptureFileBitrateUnit.BackColor = Color.Transparent;
            this.labelCaptureFileBitrateUnit.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelCaptureFileBitrateUnit.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            this.labelCaptureFileBitrateUnit.Location = new Point(100, 7);
            this.labelCaptureFileBitrateUnit.Name = "labelCaptureFileBitrateUnit";
            this.labelCaptureFileBitrateUnit.SingleLineMode = false;
            this.labelCaptureFileBitrateUnit.Size = new Size(35, 14);
            this.labelCaptureFileBitrateUnit.SkinGetMode = default(SkinGetType);
            this.labelCaptureFileBitrateUnit.TabIndex = 5;
            this.labelCaptureFileBitrateUnit.Text = "Mbps";

            this.comboCaptureFileBitrate.Anchor = AnchorStyles.Left;
            this.comboCaptureFileBitrate.BackColor = Color.FromArgb(128, 128, 132);
            this.comboCaptureFileBitrate.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboCaptureFileBitrate.DropDownHeight = 300;
            this.comboCaptureFileBitrate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCaptureFileBitrate.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboCaptureFileBitrate.FormattingEnabled = true;
            this.comboCaptureFileBitrate.IntegralHeight = false;
            this.comboCaptureFileBitrate.Location = new Point(3, 3);
            this.comboCaptureFileBitrate.Name = "comboCaptureFileBitrate";
            this.comboCaptureFileBitrate.Size = new Size(91, 23);
            this.comboCaptureFileBitrate.SkinGetMode = default(SkinGetType);
            this.comboCaptureFileBitrate.TabIndex = 4;

            this.comboCaptureFormatCodec.Anchor = AnchorStyles.Left;
            this.comboCaptureFormatCodec.BackColor = Color.FromArgb(128, 128, 132);
            this.comboCaptureFormatCodec.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboCaptureFormatCodec.DropDownHeight = 300;
            this.comboCaptureFormatCodec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCaptureFormatCodec.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboCaptureFormatCodec.FormattingEnabled = true;
            this.comboCaptureFormatCodec.IntegralHeight = false;
            this.comboCaptureFormatCodec.Location = new Point(153, 32);
            this.comboCaptureFormatCodec.Name = "comboCaptureFormatCodec";
            this.comboCaptureFormatCodec.Size = new Size(171, 23);
            this.comboCaptureFormatCodec.SkinGetMode = default(SkinGetType);
            this.comboCaptureFormatCodec.TabIndex = 2;
            this.comboCaptureFormatCodec.SelectedIndexChanged += new EventHandler(this.comboCaptureFormatCodec_SelectedIndexChanged);

            this.labelCaptureFileFormat.Anchor = AnchorStyles.Left;
            this.labelCaptureFileFormat.BackColor = Color.Transparent;
            this.labelCaptureFileFormat.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelCaptureFileFormat.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            this.labelCaptureFileFormat.Location = new Point(3, 5);
            this.labelCaptureFileFormat.Name = "labelCaptureFileFormat";
            this.labelCaptureFileFormat.SingleLineMode = false;
            this.labelCaptureFileFormat.Size = new Size(144, 19);
            this.labelCaptureFileFormat.SkinGetMode = default(SkinGetType);
            this.labelCaptureFileFormat.TabIndex = 0;
            this.labelCaptureFileFormat.Text = "Format :";

            this.comboCaptureFormatCategory.Anchor = AnchorStyles.Left;
            this.comboCaptureFormatCategory.BackColor = Color.FromArgb(128, 128, 132);
            this.comboCaptureFormatCategory.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboCaptureFormatCategory.DropDownHeight = 300;
            this.comboCaptureFormatCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCaptureFormatCategory.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboCaptureFormatCategory.FormattingEnabled = true;
            this.comboCaptureFormatCategory.IntegralHeight = false;
            this.comboCaptureFormatCategory.Location = new Point(153, 3);
            this.comboCaptureFormatCategory.Name = "comboCaptureFormatCategory";
            this.comboCaptureFormatCategory.Size = new Size(171, 23);
            this.comboCaptureFormatCategory.SkinGetMode = default(SkinGetType);
            this.comboCaptureFormatCategory.TabIndex = 1;
            this.comboCaptureFormatCategory.SelectedIndexChanged += new EventHandler(this.comboCaptureFormatCategory_SelectedIndexChanged);

            this.labelCaptureBitrate.Anchor = AnchorStyles.Left;
            this.labelCaptureBitrate.BackColor = Color.Transparent;
            this.labelCaptureBitrate.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelCaptureBitrate.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            this.labelCaptureBitrate.Location = new Point(2, 63);
            this.labelCaptureBitrate.Margin = new Padding(2, 0, 2, 0);
            this.labelCaptureBitrate.Name = "labelCaptureBitrate";
            this.labelCaptureBitrate.SingleLineMode = false;
            this.labelCaptureBitrate.Size = new Size(146, 19);
            this.labelCaptureBitrate.SkinGetMode = default(SkinGetType);
            this.labelCaptureBitrate.TabIndex = 3;
            this.labelCaptureBitrate.Text = "Bitrate :";

            this.comboCaptureFileAudioFormat.Anchor = AnchorStyles.Left;
            this.comboCaptureFileAudioFormat.BackColor = Color.FromArgb(128, 128, 132);
            this.comboCaptureFileAudioFormat.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboCaptureFileAudioFormat.DropDownHeight = 300;
            this.comboCaptureFileAudioFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCaptureFileAudioFormat.ForeColor = Color.FromArgb(255, 255, 255);
            this.comboCaptureFileAudioFormat.FormattingEnabled = true;
            this.comboCaptureFileAudioFormat.IntegralHeight = false;
            this.comboCaptureFileAudioFormat.Location = new Point(153, 90);
            this.comboCaptureFileAudioFormat.Name = "comboCaptureFileAudioFormat";
            this.comboCaptureFileAudioFormat.Size = new Size(171, 23);
            this.comboCaptureFileAudioFormat.SkinGetMode = default(SkinGetType);
            this.comboCaptureFileAudioFormat.TabIndex = 6;

            this.labelCaptureFileAudioFormat.Anchor = AnchorStyles.Left;
            this.labelCaptureFileAudioFormat.BackColor = Color.Transparent;
            this.labelCaptureFileAudioFormat.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelCaptureFileAudioFormat.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            this.labelCaptureFileAudioFormat.Location = new Point(3, 92);
            this.labelCaptureFileAudioFormat.Name = "labelCaptureFileAudioFormat";
            this.labelCaptureFileAudioFormat.SingleLineMode = false;
            this.labelCaptureFileAudioFormat.Size = new Size(144, 19);
            this.labelCaptureFileAudioFormat.SkinGetMode = default(SkinGetType);
            this.labelCaptureFileAudioFormat.TabIndex = 5;
            this.labelCaptureFileAudioFormat.Text = "Audio Format :";

            this.checkCaptureFileClosedGOP.Anchor = AnchorStyles.Left;
            this.checkCaptureFileClosedGOP.AutoSize = true;
            this.checkCaptureFileClosedGOP.BackColor = Color.Transparent;
            this.checkCaptureFileClosedGOP.ForeColor = Color.FromArgb(255, 255, 255);
            this.checkCaptureFileClosedGOP.Location = new Point(153, 121);
            this.checkCaptureFileClosedGOP.Name = "checkCaptureFileClosedGOP";
            this.checkCaptureFileClosedGOP.Size = new Size(85, 18);
            this.checkCaptureFileClosedGOP.SkinGetMode = default(SkinGetType);
            this.checkCaptureFileClosedGOP.TabIndex = 7;
            this.checkCaptureFileClosedGOP.Text = "ClosedGOP";
            this.checkCaptureFileClosedGOP.UseVisualStyleBackColor = true;

            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(365, 530);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.SkinGetMode = default(SkinGetType);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;

            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Location = new Point(284, 530);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.SkinGetMode = default(SkinGetType);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);

            this.grpIOMode.BackColor = Color.FromArgb(73, 73, 73);
            this.grpIOMode.Controls.Add(this.labelIOModeInfo);
            this.grpIOMode.Controls.Add(this.btnIOModeSetting);
            this.grpIOMode.ForeColor = Color.FromArgb(255, 255, 255);
            this.grpIOMode.Location = new Point(12, 37);
            this.grpIOMode.Name = "grpIOMode";
            this.grpIOMode.Size = new Size(428, 110);
            this.grpIOMode.SkinGetMode = default(SkinGetType);
            this.grpIOMode.TabIndex = 0;
            this.grpIOMode.TabStop = false;
            this.grpIOMode.Text = "IO Mode";

            this.labelIOModeInfo.BackColor = Color.Transparent;
            this.labelIOModeInfo.BorderStyle = BorderStyle.FixedSingle;
            this.labelIOModeInfo.DataBindings.Add(new Binding("Text", this.bsIoModeSetting, "LocalizeInfo", true));
            this.labelIOModeInfo.ForeColor = Color.FromArgb(255, 255, 255);
            this.labelIOModeInfo.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            this.labelIOModeInfo.Location = new Point(196, 49);
            this.labelIOModeInfo.Name = "labelIOModeInfo";
            this.labelIOModeInfo.SingleLineMode = false;
            this.labelIOModeInfo.Size = new Size(220, 48);
            this.labelIOModeInfo.SkinGetMode = default(SkinGetType);
            this.labelIOModeInfo.TabIndex = 1;
            this.labelIOModeInfo.Text = "SDI 1920x1080 59.94i\r\nIxmeZo HQ";

            this.bsIoModeSetting.DataSource = typeof(IoModeSetting);

            this.btnIOModeSetting.Location = new Point(196, 21);
            this.btnIOModeSetting.Name = "btnIOModeSetting";
            this.btnIOModeSetting.Size = new Size(99, 25);
            this.btnIOModeSetting.SkinGetMode = default(SkinGetType);
            this.btnIOModeSetting.TabIndex = 0;
            this.btnIOModeSetting.Text = "Setting...";
            this.btnIOModeSetting.UseVisualStyleBackColor = true;
            this.btnIOModeSetting.Click += new EventHandler(this.btnIOModeSetting_Click);

            this.terminalCapabilityIndicator.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.terminalCapabilityIndicator.BackColor = Color.FromArgb(73, 73, 73);
            this.terminalCapabilityIndicator.Channel = default(ChannelType);
            this.terminalCapabilityIndicator.DataBindings.Add(new Binding("IoTerminal", this.bsIoModeSetting, "IoTerminal", true));
            this.terminalCapabilityIndicator.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.terminalCapabilityIndicator.ForeColor = Color.FromArgb(255, 255, 255);
            this.terminalCapabilityIndicator.IoTerminal = null;
            this.terminalCapabilityIndicator.Location = new Point(12, 153);
            this.terminalCapabilityIndicator.Margin = new Padding(0);
            this.terminalCapabilityIndicator.Mode = GuiSelectMode.WorkstationMode;
            this.terminalCapabilityIndicator.Name = "terminalCapabilityIndicator";
            this.terminalCapabilityIndicator.Size = new Size(428, 70);
            this.terminalCapabilityIndicator.TabIndex = 1;

            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(452, 565);
            this.Controls.Add(this.terminalCapabilityIndicator);
            this.Controls.Add(this.grpIOMode);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.grpCaptureFileCompression);
            this.Controls.Add(this.grpVideo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WsScheduleRecItemFormatForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "WsScheduleRecFormatSettingForm";
            this.Controls.SetChildIndex(this.grpVideo, 0);
            this.Controls.SetChildIndex(this.grpCaptureFileCompression, 0);
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.grpIOMode, 0);
            this.Controls.SetChildIndex(this.terminalCapabilityIndicator, 0);
            this.grpVideo.ResumeLayout(false);
            this.grpVideo.PerformLayout();
            this.grpCaptureFileCompression.ResumeLayout(false);
            this.tableLayoutPanelCompression.ResumeLayout(false);
            this.tableLayoutPanelCompression.PerformLayout();
            this.tableLayoutPanelBitrate.ResumeLayout(false);
            this.tableLayoutPanelBitrate.PerformLayout();
            this.grpIOMode.ResumeLayout(false);
            ((ISupportInitialize)(this.bsIoModeSetting)).EndInit();
            this.ResumeLayout(false);
        }

        private IContainer components;
        private CynodorGroupBoxCtrl grpVideo;
        private CynodorComboBoxCtrl comboVideoAspect;
        private CynodorLabelCtrl lbAspect;
        private CynodorComboBoxCtrl comboVideoInputFormat;
        private CynodorLabelCtrl lbVideoInputFormat;
        private CynodorGroupBoxCtrl grpCaptureFileCompression;
        /// <summary>
        /// Driven by _ClosedGopData, the only helper bound to a checkbox instead of a combo.
        /// </summary>
        private CynodorCheckboxCtrl checkCaptureFileClosedGOP;
        /// <summary>
        /// Sits in tableLayoutPanelBitrate next to the unit label, so both share the bitrate row of
        /// the compression table.
        /// </summary>
        private CynodorComboBoxCtrl comboCaptureFileBitrate;
        private CynodorLabelCtrl labelCaptureBitrate;
        private CynodorLabelCtrl labelCaptureFileFormat;
        private CynodorLabelCtrl labelCaptureFileBitrateUnit;
        private CynodorComboBoxCtrl comboCaptureFileAudioFormat;
        private CynodorLabelCtrl labelCaptureFileAudioFormat;
        private CynodorButtonCtrl buttonCancel;
        private CynodorButtonCtrl buttonOK;
        private CynodorGroupBoxCtrl grpIOMode;
        private CynodorLabelCtrl labelIOModeInfo;
        private CynodorButtonCtrl btnIOModeSetting;
        private TerminalAssignmentIndicator terminalCapabilityIndicator;
        /// <summary>
        /// Its DataSource starts as the IoModeSetting type and is replaced by the loaded instance
        /// in InitControlsAsync.
        /// </summary>
        private BindingSource bsIoModeSetting;
        /// <summary>
        /// Filled by _CodecData for the selected category, with "---" as the empty choice.
        /// </summary>
        private CynodorComboBoxCtrl comboCaptureFormatCodec;
        /// <summary>
        /// Filled in UpdateCaptureFormatCategory with key/value category pairs.
        /// </summary>
        private CynodorComboBoxCtrl comboCaptureFormatCategory;
        /// <summary>
        /// Its row positions are what UpdateCompressionLayout finds through FindCellPos and passes
        /// to UpdateRowStyle.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelCompression;
        private TableLayoutPanel tableLayoutPanelBitrate;
        private CynodorLabelCtrl lbVideoInputType;
        private CynodorComboBoxCtrl comboVideoInputType;
        private CynodorButtonCtrl btnNdiInputSetting;
    }
}

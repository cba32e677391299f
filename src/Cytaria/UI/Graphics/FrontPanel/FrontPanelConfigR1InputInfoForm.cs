/*
 * Builds one channel's capture-input settings page: the video source, capture format, aspect and
 * 4K link, the audio input type, and the compression category, codec, bitrate, audio format and
 * closed GOP. Outside code calls the Init methods to fill each control from config items and
 * record a baseline. IsDirty later compares the controls against those baselines and tells the
 * host whether the page must be unloaded. A change of video format flows on to the category, then
 * the codec, then the container file format, then the bitrate, audio and GOP helpers and the row
 * layout. Handlers on shared config items rebuild the lists and save the config when these
 * settings change elsewhere; Dispose and the finalizer detach them.
 */
using Cytaria.Config;
using CommonResources = Cytaria.Resource.Common.Resources;
using FrontPanelR1ConfigResources = Cytaria.Resource.FrontPanel.Resources;
using WorkstationR1ConfigResources = Cytaria.Resource.Workstation.Resources;
using Cytaria.UI;
using Cytaria.UI.Graphics.FrontPanel;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObmeZo;
using Third.Common;
using Third.Common.Application;

// ReSharper disable once CheckNamespace
namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The page is a child of a scrolling host, so FormResized and ResetScrollPanel come from the
    /// base class. Most Get methods read the controls, and the config is written by whoever calls
    /// them.
    /// </summary>
    public class FrontPanelConfigR1InputInfoForm : FrontPanelScrollableForm
    {
        /// <summary>
        /// Baseline for IsDirty. It is read back from the combo in InitAudioInputType, so it holds
        /// the value shown after any fallback, not the value passed in.
        /// </summary>
        private Third.Config.RecordAudioInputType initAudioInputType;
        /// <summary>
        /// Baseline for the file format, captured in InitCaptureFileFormat and compared in IsDirty.
        /// </summary>
        private Third.Config.RecordContainerCodec iniCaptureFileFormat;
        /// <summary>
        /// The current container codec has no control of its own. SetupCaptureFileFormat sets it
        /// when the codec changes. The bitrate, audio format and GOP helpers use it as their key,
        /// and so do the labels' enable handlers.
        /// </summary>
        private Third.Config.RecordContainerCodec curCaptureFileFormat;
        private Third.Config.RecordFormatCategory iniCaptureFormatCategory;
        /// <summary>
        /// Codec combo helper keyed by category. The visibility filter hides codecs the current
        /// video format cannot capture.
        /// </summary>
        private readonly ItemDataHelper<Third.Config.RecordFormatCategory> _CodecData;
        /// <summary>
        /// Keyed by video format string, or by an empty key on 12G boards, as in InitSDIQuadLink,
        /// SetupSDIQuadLink and GetSDIQuadLink.
        /// </summary>
        private readonly ItemDataHelper<string> _SDIQuadLink;
        /// <summary>
        /// Given GetVideoFormat as a delegate, so the helper can read the current video format
        /// whenever it needs to instead of holding a copy.
        /// </summary>
        private readonly ItemDataHelper_BitrateClassComboBox _BitrateData;
        private readonly ItemDataHelper<Third.Config.RecordContainerCodec> _AudioFormatData;
        /// <summary>
        /// Bound to the checkbox rather than a combo. It is keyed by container codec, like the
        /// audio format helper.
        /// </summary>
        private readonly ItemDataHelper<Third.Config.RecordContainerCodec> _ClosedGopData;

        private IContainer components;
        private CynodorGroupBoxCtrl grpVideo;
        private CynodorComboBoxCtrl comboVideoFormat;
        private CynodorLabelCtrl lbVFormat;
        private CynodorLabelCtrl lbVideoAspect;
        private CynodorComboBoxCtrl comboAspect;
        private CynodorGroupBoxCtrl grpCaptureFileCompression;
        private CynodorLabelCtrl labelCaptureFileFormat;
        private CynodorLabelCtrl labelCaptureFileBitrateUnit;
        private CynodorComboBoxCtrl comboCaptureFileBitrate;
        private CynodorLabelCtrl labelCaptureFileBitrate;
        private CynodorComboBoxCtrl comboCaptureFileAudioFormat;
        private CynodorLabelCtrl labelCaptureFileAudioFormat;
        private CynodorCheckboxCtrl checkCaptureFileClosedGOP;
        private CynodorComboBoxCtrl comboSDIQuadLink;
        private CynodorLabelCtrl lbSDIQuadLink;
        private CynodorComboBoxCtrl comboCaptureFormatCodec;
        private CynodorComboBoxCtrl comboCaptureFormatCategory;
        private TableLayoutPanel tableLayoutPanelCompression;
        private TableLayoutPanel tableLayoutPanelBitrate;
        private CynodorGroupBoxCtrl grpAudio;
        private CynodorComboBoxCtrl cmbAudioInputType;
        private CynodorLabelCtrl lbAudioInputType;
        private FpImageButtonCtrl btnAudioInputTypeSetting;
        private TerminalAssignmentIndicator terminalAssignmentIndicator;
        private CynodorLabelCtrl lbVideoInputType;
        private CynodorComboBoxCtrl comboVideoInputType;
        private FpImageButtonCtrl btnNdiInputSetting;

        /// <summary>
        /// The channel is held only by the indicator. Until the constructor assigns it at the
        /// indicator, it is the enum default. Every config accessor and board lookup here goes
        /// through this property.
        /// </summary>
        public Third.Common.Application.ChannelType Channel
        {
            get { return terminalAssignmentIndicator.Channel; }
        }

        /// <summary>
        /// True for the 12G boards (Corvid 44 12G, KONA 5). On these boards the 4K link choice does not
        /// depend on the video format, so an empty key is passed to the helper.
        /// </summary>
        private bool Is12G
        {
            get
            {
                // The board is looked up on every read and is not cached, so callers always see
                // the board of the current channel.
                return Manager.Instance.GetIoBoard(Channel) == Third.Common.Application.ProductSpecification.IoBoard.Corvid44_12G ||
                       Manager.Instance.GetIoBoard(Channel) == Third.Common.Application.ProductSpecification.IoBoard.KONA5;
            }
        }
        /// <summary>
        /// Written only inside IsDirty. A reader sees the result of the last IsDirty call, not the
        /// live state.
        /// </summary>
        public bool NeedUnload { get; set; }

        /// <summary>
        /// Layout snapshot filled by UpdateLayout(true). While it is empty, UpdateLayout changes
        /// nothing.
        /// </summary>
        private List<GuiLayoutHelper.ItemLayoutInfo> layouts = new List<GuiLayoutHelper.ItemLayoutInfo>();
        /// <summary>
        /// These three baselines stay empty until the Init methods run. IsDirty compares the
        /// current combo values against them.
        /// </summary>
        private string _iniVideoInputType = string.Empty;
        private string _iniVideoFormat = string.Empty;
        private string _iniVideoAspect = string.Empty;
        /// <summary>
        /// Filled by ClassifyVideoFormats from the current format list. UpdateAspect reads it to
        /// decide whether the aspect combo is editable.
        /// </summary>
        private readonly List<string> _vSdFormats = new List<string>();
        private TableLayoutPanelHelper tableLayoutPanelHelper = new TableLayoutPanelHelper();

        public FrontPanelConfigR1InputInfoForm(string text, Third.Common.Application.ChannelType ch)
        {
            // Controls must exist before anything below touches them. InitializeComponent gives
            // the indicator the default channel, and the next lines overwrite it. Is12G and the
            // config subscriptions further down read Channel, so they must come after that
            // assignment.
            InitializeComponent();

            // Not top level, so the page can be embedded as a child control of the config host.
            TopLevel = false;
            Text = text;

            terminalAssignmentIndicator.Mode = GuiSelectMode.FrontPanelMode;
            terminalAssignmentIndicator.Channel = ch;

            // Without HD-SDI rec/play the 4K link row is removed for good at construction.
            if (!Third.Common.Application.ProductSpecification.GetAccessor().Features.HasFlag(Third.Common.Application.ProductFeatureIdentifier.HdSdiRecPlay))
            {
                // Removed from this form once. UpdateLayout can still restore the row later if a
                // saved layout includes it.
                GuiLayoutHelper.RemoveControls(this, new List<Control>()
                {
                    lbSDIQuadLink,
                    comboSDIQuadLink
                });
            }

            // "---" is the text shown when a category has no codec data.
            _CodecData = new ItemDataHelper<Third.Config.RecordFormatCategory>(comboCaptureFormatCodec, "---");
            _CodecData.IsVisibleFilter += CodecDataOnIsVisibleFilter;
            _SDIQuadLink = new ItemDataHelper<string>(comboSDIQuadLink, "---");
            // Keys are converted to display text through the 4K link helper, both for the list and
            // for the no-data text.
            _SDIQuadLink.ConvertDisplayKey += SDIQuadLink_ComboBoxHelper.Convert_SDIQuadLinkString;
            // On 12G boards, the "no data" text shows the none link type instead of "---".
            if (Is12G)
            {
                _SDIQuadLink.NoDataString = SDIQuadLink_ComboBoxHelper.Convert_SDIQuadLinkString(Third.Config.SdiQuadLinkType.SQD.ToAlias());
            }
            // Unlike the other helpers, no no-data string is passed here.
            _BitrateData = new ItemDataHelper_BitrateClassComboBox(comboCaptureFileBitrate, GetVideoFormat);
            _AudioFormatData = new ItemDataHelper<Third.Config.RecordContainerCodec>(comboCaptureFileAudioFormat, "---");
            _ClosedGopData = new ItemDataHelper<Third.Config.RecordContainerCodec>(checkCaptureFileClosedGOP);
            
            // Enable-state handlers are skipped in the designer.
            if (!DesignMode)
            {
                // The settings button is enabled only while ASIO is the selected audio input type.
                cmbAudioInputType.SelectedValueChanged += (s, e) =>
                {
                    btnAudioInputTypeSetting.Enabled = GetAudioInputType() == Third.Config.RecordAudioInputType.ASIO;
                };

                comboSDIQuadLink.SelectedValueChanged += (s, e) =>
                {
                    // The label stays enabled on 12G boards even when the value is empty.
                    var enable = Is12G || !string.IsNullOrEmpty(GetSDIQuadLink());
                    lbSDIQuadLink.Enabled = enable;
                };
           
                // The bitrate label and its unit label are enabled only while the bitrate helper
                // has a value for the current file format. The same holds for the audio format
                // label below.
                comboCaptureFileBitrate.SelectedValueChanged += (s, e) =>
                {
                    var format = GetCaptureFileFormat();
                    labelCaptureFileBitrate.Enabled = labelCaptureFileBitrateUnit.Enabled = !string.IsNullOrEmpty(GetCaptureBitrate(format));
                };

                comboCaptureFileAudioFormat.SelectedValueChanged += (s, e) =>
                {
                    var format = GetCaptureFileFormat();
                    labelCaptureFileAudioFormat.Enabled = !string.IsNullOrEmpty(GetAudioFormat(format));
                };
            }
            
            //AppConfig イベント設定
            ((Item)Channel.GetConfigAccessor().Video.InputType.Item).ValueChanged += VideoInputType_ValueChanged;
            // These are shared config items that outlive the page. Dispose and the finalizer
            // unsubscribe all three, or the items would keep calling into a disposed form.
            Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged += IoModeCommonFrameRate_ValueChanged;
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += IOTerminal_ValueChanged;

            // Each editable control asks the host to re-check its Apply button. The video format
            // combo does this from its own SelectedIndexChanged handler.
            comboSDIQuadLink.SelectedIndexChanged += (s, e) => SetApplybtn();
            comboAspect.SelectedIndexChanged += (s, e) => SetApplybtn();
            comboCaptureFileBitrate.SelectedIndexChanged += (s, e) => SetApplybtn();
            comboCaptureFileAudioFormat.SelectedIndexChanged += (s, e) => SetApplybtn();
            checkCaptureFileClosedGOP.CheckedChanged += (s, e) => SetApplybtn();
            cmbAudioInputType.SelectedIndexChanged += (s, e) => SetApplybtn();
            // A resize retakes the layout snapshot, so restores after a resize use the new
            // positions.
            FormResized += () => { UpdateLayout(true); };
        }

        /// <summary>
        /// Visibility filter for the codec combo. An item is shown only if one of the XDCAM, DNxHD,
        /// ProRes or XAVC families can capture it in the currently selected video format.
        /// </summary>
        private bool CodecDataOnIsVisibleFilter(string src)
        {
            // The filter judges each codec item against whatever video format is selected at the
            // moment it runs.
            string vFormat = GetVideoFormat();
            var formats = AfxGetApp.Config.RecordInputInfo.GetCapturableFileFormats(Channel, vFormat);
            return
                 IsCapturableFormat<Third.Config.CodecXdcam>(formats, src)
                 || IsCapturableFormat<Third.Config.RecordCodecDnxhd>(formats, src)
                 || IsCapturableFormat<Third.Config.CodecProRes>(formats, src)
                 || IsCapturableFormat<Third.Config.CodecXavc>(formats, src);
        }

        /// <summary>
        /// A category alias counts as capturable when some enum value of T has that alias and a
        /// file format key's name ends with that value's name. ToAlias is found by reflection
        /// because T is only known to be a struct here. If the method is not found, the
        /// null-conditional gives null, no alias matches and the result is false.
        /// </summary>
        private static bool IsCapturableFormat<T>(IEnumerable<KeyValuePair<Third.Config.RecordContainerCodec, string>> formats, string src) where T : struct
        {
            // The lookup runs on every call, so this filter pays for a reflection lookup each time
            // it is asked about an item.
            MethodInfo toAlias = typeof(Third.Common.EnumExtensions).GetMethod("ToAlias", BindingFlags.Static | BindingFlags.Public);
            // For each value V of T, the test is whether the alias of V equals src and some format
            // key's name ends with V's name. For example, if src is V's alias and the formats
            // include a key whose name ends in V, the result is true. If no value of T passes, the
            // result is false.
            return Enum.GetValues(typeof(T))
                .Cast<T>()
                .Any(value => (string)toAlias?.Invoke(null, new object[] { value }) == src
                              && formats.Any(x => x.Key.ToString().EndsWith(value.ToString())));
        }

        /// <summary>
        /// Detaches the handlers that were attached to config items that outlive this form.
        /// </summary>
        ~FrontPanelConfigR1InputInfoForm()
        {
            ((Item)Channel.GetConfigAccessor().Video.InputType.Item).ValueChanged -= VideoInputType_ValueChanged;
            // The same detach as in Dispose, so the handlers are removed even if the form is never
            // disposed.
            Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged -= IoModeCommonFrameRate_ValueChanged;
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= IOTerminal_ValueChanged;
        }

        /// <summary>
        /// 映像入力関連を変更時に設定する初期値を更新
        /// </summary>
        private void VideoInputType_ValueChanged(object sender, EventArgs eventArgs)
        {
            // A change to the channel's input type setting rebuilds the source combo without
            // touching the baseline.
            SetDefaultVideoInputType();
        }

        /// <summary>
        /// Runs only while the terminal has input streams. It rebuilds the source list and keeps
        /// the initial value.
        /// </summary>
        private void SetDefaultVideoInputType()
        {
            // With no input streams, the combo is left as it is.
            if (Third.Config.General.IOMode.IOTerminal.InputStreamCount > 0)
            {
                //初期化タイミングで上書きされる対策をかねて値の反映もおこなう
                InitVideoInputType(GetVideoInputType(), false);
            }
        }

        /// <summary>
        /// Format candidates depend on the common frame rate, so the list is rebuilt and saved.
        /// </summary>
        private void IoModeCommonFrameRate_ValueChanged(object sender, EventArgs eventArgs)
        {
            if (Third.Config.General.IOMode.IOTerminal.InputStreamCount > 0)
            {
                // This rewrites and saves the format setting at once.
                UpdateVideoFormat();
            }
        }

        /// <summary>
        /// The layout is updated even with no input streams, because the UHD setting decides
        /// whether the 4K link row is shown.
        /// </summary>
        private void IOTerminal_ValueChanged(object sender, EventArgs e)
        {
            if (Third.Config.General.IOMode.IOTerminal.InputStreamCount > 0)
            {
                UpdateVideoFormat();
            }
            // Runs after any format rebuild, so the 4K link row matches the UHD state that caused
            // this event.
            UpdateLayout(false);
        }

        /// <summary>
        /// bInit snapshots the layout of the compression controls and the indicator. Without a
        /// snapshot, nothing is changed. The 4K link row is restored only for UHD capture on boards
        /// that are not 12G, and removed otherwise.
        /// </summary>
        private void UpdateLayout(bool bInit)
        {
            // The indicator is added straight to this form in InitializeComponent, so grp is the
            // form itself.
            var grp = terminalAssignmentIndicator.Parent;
            if (bInit)
            {
                // Cleared before saving, so a new snapshot replaces the old one instead of adding
                // to it.
                layouts.Clear();
                // The compression group's only direct child is its table panel, so the snapshot
                // covers that panel and the indicator.
                var ctrls = grpCaptureFileCompression.Controls.Cast<Control>().ToList();
                ctrls.Add(terminalAssignmentIndicator);
                GuiLayoutHelper.SaveLayout(grp, ref layouts, ctrls);
            }

            // Before Shown or a resize has taken a snapshot, IOTerminal changes leave the layout
            // as it is.
            if (layouts.Count == 0)
            {
                return;
            }

            if (Third.Config.General.IOMode.IOTerminal.IsUhdCapture && !Is12G)
            {
                GuiLayoutHelper.RestoreLayout(layouts);
            }
            else
            {
                GuiLayoutHelper.RemoveControls(grp, new List<Control>()
                {
                    lbSDIQuadLink,
                    comboSDIQuadLink
                });
            }
            // The scroll area is recomputed because adding or removing rows changes the page
            // height.
            ResetScrollPanel();
        }

        /// <summary>
        /// Fonts and localized texts are applied once at load. The compression rows are then
        /// collapsed to match the category and codec already chosen.
        /// </summary>
        private void FrontPanelConfigR1InputInfoForm_Load(object sender, EventArgs e)
        {
            // The indicator and the audio settings button are left out of the common font setup,
            // and the button gets its own font on the next line.
            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, Controls, new Control[] { terminalAssignmentIndicator, btnAudioInputTypeSetting });
            btnAudioInputTypeSetting.Font = FrontPanelFontManager.SettingButtonFont;

            grpVideo.Text = GuiHelper.RemoveLabelChar(FrontPanelR1ConfigResources.Str_Config_grpR1Video);
            lbVideoInputType.Text = GuiHelper.AddLabelChar(WorkstationR1ConfigResources.Str_Config_lbR1VInput);
            lbVFormat.Text = GuiHelper.AddLabelChar(FrontPanelR1ConfigResources.Str_Config_lbR1VFormat);
            // On 12G boards the label uses the 4K transport text, and on other boards the
            // quad-link text.
            lbSDIQuadLink.Text = GuiHelper.AddLabelChar(Is12G ? CommonResources.Str_4K_Transport : CommonResources.Str_SDIQuadLink);
            lbVideoAspect.Text = GuiHelper.AddLabelChar(FrontPanelR1ConfigResources.Str_Config_lbR1Aspect);

            // Audio
            grpAudio.Text = CommonResources.Str_Audio;
            lbAudioInputType.Text = GuiHelper.AddLabelChar(CommonResources.Str_InputType);
            btnAudioInputTypeSetting.Text = CommonResources.Str_Config_General_buttonSettings;

            grpCaptureFileCompression.Text = GuiHelper.RemoveLabelChar(WorkstationR1ConfigResources.Str_Config_grpCaptureFileCompression);
            labelCaptureFileFormat.Text = GuiHelper.AddLabelChar(FrontPanelR1ConfigResources.Str_Config_lbAviTranscodeFileType);
            labelCaptureFileBitrate.Text = GuiHelper.AddLabelChar(CommonResources.Str_Bitrate);
            labelCaptureFileAudioFormat.Text = GuiHelper.AddLabelChar(FrontPanelR1ConfigResources.Str_Config_lbAviTranscodeAudioFormat);

            UpdateCompressionLayout();
        }

        /// <summary>
        /// Rebuilds _vSdFormats, the list of formats that UpdateAspect treats as SD. Splitting on
        /// the letters x, i, p, P, s, f, F and space yields width, height and rate. For example
        /// "720x480i59.94" gives ["720", "480", "59.94"], so w=720, h=480 and r=59.94. Only
        /// three-part names with width 720 are kept.
        /// </summary>
        private void ClassifyVideoFormats(IEnumerable<string> formats)
        {
            // Cleared first, so the list reflects only the formats passed in this call.
            _vSdFormats.Clear();

            try
            {
                const string separators = @"xipPsfF ";
                foreach (string f in formats)
                {
                    // Names that do not split into exactly three parts are skipped silently. Names
                    // made of other letters may split differently.
                    var resolution = f.Split(separators.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (resolution.Length == 3)
                    {
                        // A part that is not a number throws here. The catch below then ends the
                        // whole loop, and formats after the bad one are not classified.
                        int w = Convert.ToInt32(resolution[0]);
                        int h = Convert.ToInt32(resolution[1]);
                        // The rate is parsed with the configured culture so a decimal point is
                        // read the same way on every system locale. r is parsed only to fail on
                        // bad input and is not used after that.
                        double r = Convert.ToDouble(resolution[2], Config.Culture);
                        // The computer resolutions 1024x768, 800x600 and 640x480 are kept out of
                        // the SD list. Their widths are never 720 either, so the width test alone
                        // decides the result.
                        if (!(w == 1024 && h == 768) && 
                            !(w == 800 && h == 600) &&
                            !(w == 640 && h == 480))
                        {
                            if (w == 720)
                            {
                                _vSdFormats.Add(f);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is only traced. _vSdFormats keeps whatever was added before the
                // failure.
                System.Diagnostics.Trace.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Fills the format combo from the item's filtered candidates, selects the stored value,
        /// and returns the selection. If no candidates remain, the combo is left empty,
        /// _iniVideoFormat keeps its old value, and null is returned.
        /// </summary>
        public string InitVideoFormatList(Item item)
        {
            // Cleared before the candidate check, so with no candidates the combo ends up empty.
            comboVideoFormat.Items.Clear();

            // Only the item's candidates go to the filter, and the two other arguments are null.
            string[] formats = IoModeSetting.GetFilteredVideoFormats(item.Candidates, null, null).ToArray();
            if (formats.Any())
            {
                //続けて呼んでいるので合わせてクラスを調整
                ClassifyVideoFormats(formats);

                comboVideoFormat.Items.AddRange(formats);

                int index = comboVideoFormat.Items.IndexOf(item.Value);
                // When the stored value is not a candidate and interlace is the default, the first
                // name containing "i" is chosen. Otherwise Math.Max falls back to index 0.
                if (index < 0 && AfxGetApp.Config.IsInterlaceDefault)
                {
                    // For example, with the list 1920x1080p59.94, 1920x1080i59.94 and a stored
                    // value not in it, the second entry is found and index becomes 1.
                    string format = formats.FirstOrDefault(p => p.Contains("i"));
                    if (!string.IsNullOrEmpty(format))
                    {
                        index = comboVideoFormat.Items.IndexOf(format);
                    }
                }
                // The combo was just cleared, so this assignment raises SelectedIndexChanged. That
                // runs the category, aspect and 4K link cascade for the new format.
                comboVideoFormat.SelectedIndex = Math.Max(0, index);

                // Recorded after selection so IsDirty compares against what the combo actually
                // shows, not the raw config value.
                _iniVideoFormat = GetVideoFormat();
            }
            // Returns null when the list is empty, because the cleared combo has no selected item.
            return GetVideoFormat();
        }

        public string GetVideoFormat()
        {
            // Null when nothing is selected or the selection is not a string.
            return comboVideoFormat.SelectedItem as string;
        }

        /// <summary>
        /// Uses the UHD format item when UHD capture is on, and the normal one otherwise. The list
        /// is re-filtered, the resulting selection is written back and the config is saved at once,
        /// without waiting for Apply.
        /// </summary>
        private void UpdateVideoFormat()
        {
            var accessor = Channel.GetConfigAccessor();
            // UHD capture uses its own format setting, so the same page edits a different item
            // depending on the terminal mode.
            var item = Third.Config.General.IOMode.IOTerminal.IsUhdCapture ?
                    accessor.Video.InputFormatUHD.Item :
                    accessor.Video.InputFormat.Item;

            var format = InitVideoFormatList(item);
            // The value shown in the combo is written back, so a fallback chosen in
            // InitVideoFormatList becomes the stored value.
            item.SetValue(format, true);
            Cytaria.Config.Controller.Instance.Save();
        }

        /// <summary>
        /// Lists only the categories that are both capturable for this format and allowed by the
        /// config candidates. The previous selection is kept if it is still listed. Otherwise,
        /// index -1 is raised to 0.
        /// </summary>
        private void UpdateCaptureFormatCategory()
        {
            string format = GetVideoFormat();
            // Captured before DataSource is replaced, so the old choice can be searched for in the
            // new list.
            var selectedItem = comboCaptureFormatCategory.SelectedItem;
            var accessor = Channel.GetConfigAccessor();

            // Categories are kept when they are both capturable for this format and listed in the
            // channel's category candidates.
            var categories = AfxGetApp.Config.RecordInputInfo
                .GetCaptureFormatCategories(Channel, format)
                .Where(x => accessor.Compression.RecordSetting.Category.TypedCandidates.Contains(x.Key))
                .Select(x => x).ToList();

            if (categories.Any())
            {
                // The combo shows each entry's Value and reports its Key as SelectedValue.
                // GetCaptureFormatCategory depends on that key.
                comboCaptureFormatCategory.DisplayMember = "Value";
                comboCaptureFormatCategory.ValueMember = "Key";
                // If no category qualifies, the old DataSource stays in place. Setting
                // SelectedIndex to 0 on an empty combo would throw.
                comboCaptureFormatCategory.DataSource = categories.ToList();
            }

            // Assigning the index raises SelectedIndexChanged, which rebuilds the codec list for
            // the chosen category.
            int index = Math.Max(0, selectedItem != null ? comboCaptureFormatCategory.Items.IndexOf(selectedItem) : 0);
            // With no items, SelectedIndex cannot be set, so the combo is left unselected.
            if (comboCaptureFormatCategory.Items.Count > 0)
            {
                comboCaptureFormatCategory.SelectedIndex = index;
            }
        }

        public void InitSDIQuadLink(Item item)
        {
            // The item data is built from every format now in the format combo, so call this after
            // InitVideoFormatList.
            var d = SDIQuadLink_ComboBoxHelper.MakeItemData(comboVideoFormat.Items.Cast<string>(), item);

            _SDIQuadLink.InitItemList(d, Is12G ? string.Empty : GetVideoFormat()); 
        }

        /// <summary>
        /// The returned value is not used by the format change handler.
        /// </summary>
        private string SetupSDIQuadLink(string format)
        {
            return _SDIQuadLink.SetupItemControl( Is12G ? string.Empty : format);
        }

        public string GetSDIQuadLink()
        {
            return _SDIQuadLink.GetItemValue(Is12G ? string.Empty : GetVideoFormat());
        }

        public void InitVideoAspectList(Item item)
        {
            comboAspect.Items.Clear();
            // Candidates are listed in config order, and the stored value is then selected.
            comboAspect.Items.AddRange(item.Candidates.ToArray());
            comboAspect.SelectedItem = item.Value;

            // Read back from the combo, so the baseline is what is shown.
            _iniVideoAspect = comboAspect.SelectedItem as string;
        }

        public string GetVideoAspect()
        {
            return comboAspect.SelectedItem as string;
        }

        /// <summary>
        /// Only SD formats allow a choice of aspect. All others are forced to 16:9 and locked.
        /// </summary>
        public void UpdateAspect()
        {
            string value = GetVideoFormat();
            if (_vSdFormats.Contains(value))
            {
                comboAspect.Enabled = true;
            }
            else
            {
                // Forcing 16:9 raises SelectedIndexChanged when the selection changes, and that
                // asks the host to re-check Apply.
                comboAspect.SelectedItem = "16:9";
                comboAspect.Enabled = false;
            }
        }

        /// <summary>
        /// The category list depends on the format, so it is refreshed before the aspect and 4K
        /// link are updated.
        /// </summary>
        private void comboVideoFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The category list depends on the format, and the codec list depends on the category,
            // so the category is refreshed first.
            UpdateCaptureFormatCategory();
            UpdateAspect();
            // On 12G boards the format is ignored and the empty key is used.
            SetupSDIQuadLink(GetVideoFormat());
            SetApplybtn();
        }

        public void InitCaptureBitrateList(Tuple<Third.Config.RecordContainerCodec, Item>[] items)
        {
            // Keyed by the current file format, so call this after InitCaptureFileFormat.
            // Otherwise the enum default is used as the key.
            _BitrateData.InitItemList(items, GetCaptureFileFormat());
        }

        public string GetCaptureBitrate(Third.Config.RecordContainerCodec type)
        {
            // Returns the helper's value for the given codec. An empty result means the codec has
            // no bitrate setting, which collapses its row and disables its labels.
            return _BitrateData.GetItemValue(type);
        }

        private bool SupportCaptureBitrate(Third.Config.RecordContainerCodec type)
        {
            // IsDirty uses this to skip bitrate comparisons for codecs without a bitrate.
            return _BitrateData.Contain(type);
        }
        private string SetupCaptureBitrate(Third.Config.RecordContainerCodec type)
        {
            // Points the bitrate combo at the given codec's data. The returned text is ignored by
            // the codec change handler.
            return _BitrateData.SetupItemControl(type);
        }

        public void InitAudioFormatList(Tuple<Third.Config.RecordContainerCodec, Item>[] items)
        {
            // Same ordering rule as the bitrate list: set the file format first.
            _AudioFormatData.InitItemList(items, GetCaptureFileFormat());
        }

        public string GetAudioFormat(Third.Config.RecordContainerCodec type)
        {
            return _AudioFormatData.GetItemValue(type);
        }

        private bool SupportAudioFormat(Third.Config.RecordContainerCodec type)
        {
            return _AudioFormatData.Contain(type);
        }

        private string SetupAudioFormat(Third.Config.RecordContainerCodec type)
        {
            return _AudioFormatData.SetupItemControl(type);
        }

        /// <summary>
        /// Lists the audio input types the setting can hold (its candidates), for the current
        /// video source. NDI drops nonpcm, and every other source drops asiontsc. asio is moved to
        /// the end of the list. A type that is not offered is replaced by the first listed entry.
        /// </summary>
        private void SetupAudioInputType(Third.Config.RecordAudioInputType type)
        {
            var accessor = Channel.GetConfigAccessor();
            // The list starts from the channel's audio candidates. With an NDI video source,
            // SdiEmbedded is dropped; with any other source, Ndi is dropped.
            var items = Enum.GetValues(typeof(Third.Config.RecordAudioInputType))
                .Cast<Third.Config.RecordAudioInputType>()
                .Where(x => accessor.Audio.InputType.TypedCandidates.Contains(x))
                .Where(x => IsVideoInputTypeNdi ? x != Third.Config.RecordAudioInputType.SdiEmbedded : x != Third.Config.RecordAudioInputType.Ndi)
                .ToList();
            // Remove returns true only if ASIO was listed, so ASIO is moved to the end and never
            // added when it is not a candidate.
            if(items.Remove(Third.Config.RecordAudioInputType.ASIO))
            {
                items.Add(Third.Config.RecordAudioInputType.ASIO);
            }
            // With an empty list, the requested type is passed on unchanged to an empty combo.
            if (items.Any() && !items.Contains(type))
            {
                type = items.First();
            }
            var dictionary = items.ToDictionary(p => p, p => p.ToAlias());
            // Fills the combo from the dictionary and selects type, which raises the enable
            // handler for the ASIO settings button.
            ComboBoxHelper.InitComboBox(cmbAudioInputType, dictionary, type);
        }

        public void InitAudioInputType(Third.Config.RecordAudioInputType type)
        {
            SetupAudioInputType(type);
            // Read back from the combo, so the baseline reflects any fallback to the first listed
            // type.
            initAudioInputType = GetAudioInputType();
        }

        public Third.Config.RecordAudioInputType GetAudioInputType()
        {
            // nonpcm is returned when nothing is selected or the value is not this enum. This
            // happens before the list is filled, and it means asio counts as off.
            var value = cmbAudioInputType?.SelectedValue;
            return value is Third.Config.RecordAudioInputType ?
                   (Third.Config.RecordAudioInputType)value :
                   Third.Config.RecordAudioInputType.SdiEmbedded;
        }

        /// <summary>
        /// The file format has no combo of its own; it is stored in a field. The baseline is read
        /// back through the getter.
        /// </summary>
        public void InitCaptureFileFormat(Third.Config.RecordContainerCodec codec)
        {
            // The codec is stored and then read back through the getter, so the baseline always
            // matches what the helpers use as a key.
            curCaptureFileFormat = codec;
            iniCaptureFileFormat = GetCaptureFileFormat();
        }

        public Third.Config.RecordContainerCodec GetCaptureFileFormat()
        {
            return curCaptureFileFormat;
        }

        public string SetupCaptureFileFormat(Third.Config.RecordContainerCodec codec)
        {
            curCaptureFileFormat = codec;
            // Returns the alias of the new codec. The codec change handler ignores it.
            return curCaptureFileFormat.ToAlias();
        }

        public void InitCaptureFormatCategory(Third.Config.RecordFormatCategory category)
        {
            // Setting SelectedValue raises SelectedIndexChanged when the selection changes, which
            // rebuilds the codec combo for the category.
            comboCaptureFormatCategory.SelectedValue = category;
            iniCaptureFormatCategory = GetCaptureFormatCategory();
        }

        public Third.Config.RecordFormatCategory GetCaptureFormatCategory()
        {
            var v = comboCaptureFormatCategory.SelectedValue;

            // DnxHD is returned while nothing is selected, so callers always get a category.
            return v is Third.Config.RecordFormatCategory ? (Third.Config.RecordFormatCategory)v : Third.Config.RecordFormatCategory.MxfDnxhd;
        }

        public void InitCaptureFormatCodecs(Tuple<Third.Config.RecordFormatCategory, Item>[] items)
        {
            // Keyed by the current category, so call this after InitCaptureFormatCategory.
            _CodecData.InitItemList(items, GetCaptureFormatCategory());
        }

        public void SetCaptureFormatCodec(string value)
        {
            // Selects a codec value directly in the combo, without changing the category.
            _CodecData.SelectComboBoxValue(value);
        }

        public string SetupCaptureFormatCodec(Third.Config.RecordFormatCategory category)
        {
            return _CodecData.SetupItemControl(category);
        }

        public string GetCaptureFormatCodec(Third.Config.RecordFormatCategory category)
        {
            // An empty result means the category has no codec choice. UpdateCompressionLayout then
            // collapses the codec row.
            return _CodecData.GetItemValue(category);
        }

        public void InitClosedGop(Tuple<Third.Config.RecordContainerCodec, Item>[] items)
        {
            // Same ordering rule as the bitrate and audio lists: set the file format first.
            _ClosedGopData.InitItemList(items, GetCaptureFileFormat());
        }

        public string GetClosedGOP(Third.Config.RecordContainerCodec type)
        {
            // Returns the GOP helper's value for the given codec. An empty result collapses the
            // GOP row.
            return _ClosedGopData.GetItemValue(type);
        }

        private bool SupportClosedGOP(Third.Config.RecordContainerCodec type)
        {
            return _ClosedGopData.Contain(type);
        }

        private string SetupClosedGOP(Third.Config.RecordContainerCodec type)
        {
            return _ClosedGopData.SetupItemControl(type);
        }

        /// <summary>
        /// The input and output sides share one config, so the IP accessor for this channel has to
        /// be fetched explicitly. NDI is offered only while IP input is on.
        /// </summary>
        public void InitVideoInputType(Third.Config.RecordStream type, bool isUpdateInitialValue = true)
        {
            //入力系と出力系は同じコンフィグを使用しているのでアクセスを切り分ける必要あり
            var ipConfigAccessor = Third.Config.General.IOMode.IOTerminal.TypeValue.GetConfigIpInputAccessor(Channel);

            // While IP input is off, Ndi is left out. Aliases are cut at their first underscore
            // and then de-duplicated, so aliases that share a prefix before the underscore become
            // one entry. That entry is both key and display text.
            var d = Enum.GetValues(typeof(Third.Config.RecordStream))
                .Cast<Third.Config.RecordStream>()
                .Where(x => ipConfigAccessor.Enable.TypeValue == Third.Config.ToggleState.On ||
                            (ipConfigAccessor.Enable.TypeValue == Third.Config.ToggleState.Off && x != Third.Config.RecordStream.Ndi))
                .Select(x => RemoveAliasSuffix(x.ToAlias()))
                .Distinct()
                .ToDictionary(p => p);
            // The requested type is selected by its trimmed alias, the same form the keys use.
            ComboBoxHelper.InitComboBox(comboVideoInputType, d, RemoveAliasSuffix(type.ToAlias()));

            Ip.GetCurrentSettings(Third.Config.General.IOMode.IOTerminal.TypeValue);
            // With only one source there is nothing to choose, so the combo is disabled.
            comboVideoInputType.Enabled = comboVideoInputType.Items.Count > 1;
            // When called from a config change, the baseline is left alone so a pending user edit
            // still counts as dirty.
            if (isUpdateInitialValue)
            {
                // The baseline is the full alias of the parsed type, and IsDirty compares it
                // against the same expression.
                _iniVideoInputType = GetVideoInputType().ToAlias();
            }

            // The NDI settings button is enabled only while NDI is the selected source.
            btnNdiInputSetting.Enabled = IsVideoInputTypeNdi;
        }

        /// <summary>
        /// 現在のコンボボックスの選択状態がNDI入力かどうか
        /// </summary>
        private bool IsVideoInputTypeNdi
        {
            get { return GetVideoInputType() == Third.Config.RecordStream.Ndi; }
        }

        /// <summary>
        /// Falls back to the channel's terminal input type when nothing is selected or the alias
        /// does not parse.
        /// </summary>
        public Third.Config.RecordStream GetVideoInputType()
        {
            // SelectedValue is a trimmed alias. If that alias does not parse back to a value, the
            // terminal's input type is returned instead.
            string value = comboVideoInputType?.SelectedValue as string;
            Third.Config.RecordStream type;
            if (value != null && value.TryParseAlias(out type))
            {
                return type;
            }
            return Third.Config.General.IOMode.IOTerminal.TypeValue.GetInputType(Channel).ToRecordStream();
        }

        /// <summary>
        /// Does nothing when the page is not hosted in a FrontPanelConfigForm.
        /// </summary>
        private void SetApplybtn()
        {
            (ParentForm as FrontPanelConfigForm)?.SetbtnApply();
        }

        /// <summary>
        /// NeedUnload is set by the video source, format, aspect and compression settings. A change
        /// to the 4K link or the audio input type only makes the page dirty. Bitrate, audio format
        /// and GOP count only if the current file format uses them.
        /// </summary>
        public bool IsDirty()
        {
            var format = GetCaptureFileFormat();

            // For example, if only the bitrate changed and the current format has a bitrate
            // setting, NeedUnload becomes true. If the format has no bitrate, the change is
            // ignored.
            NeedUnload = GetVideoInputType().ToAlias() != _iniVideoInputType
                   || GetVideoFormat() != _iniVideoFormat
                   || GetVideoAspect() != _iniVideoAspect
                   || GetCaptureFileFormat() != iniCaptureFileFormat
                   || (SupportCaptureBitrate(format) && GetCaptureBitrate(format) != _BitrateData.InitialValue)
                   || (SupportAudioFormat(format) && GetAudioFormat(format) != _AudioFormatData.InitialValue)
                   || (SupportClosedGOP(format) && GetClosedGOP(format) != _ClosedGopData.InitialValue);
            // When NeedUnload is already true, the 4K link and audio comparisons are skipped.
            return NeedUnload
                   || GetSDIQuadLink() != _SDIQuadLink.InitialValue
                   || GetAudioInputType() != initAudioInputType;
        }

        private void comboCaptureFormatCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var category = GetCaptureFormatCategory();
            // Repoints the codec combo at the new category. When that changes the codec selection,
            // the codec handler runs next.
            SetupCaptureFormatCodec(category);
        }

        /// <summary>
        /// The order matters. The file format must be set first because the bitrate, audio and GOP
        /// helpers and the row layout are all keyed by it.
        /// </summary>
        private void comboCaptureFormatCodec_SelectedIndexChanged(object sender, EventArgs e)
        {
            var category = GetCaptureFormatCategory();
            var codec = GetCaptureFormatCodec(category);
            // Category and codec together determine the container codec.
            var format = Third.Config.DefaultConfigExtensions.ToConvertCaptureFileFormat(category, codec);
            SetupCaptureFileFormat(format);

            SetupCaptureBitrate(format);
            SetupAudioFormat(format);
            SetupClosedGOP(format);

            // The codec change can remove or bring back the bitrate, audio format, GOP and codec
            // rows, so the layout is recomputed last.
            UpdateCompressionLayout();
        }

        /// <summary>
        /// Collapses the rows whose helper holds no value for the current category or format, so
        /// unused settings take no space.
        /// </summary>
        private void UpdateCompressionLayout()
        {
            var tlp = tableLayoutPanelCompression;

            var layoutPositons = new List<TableLayoutPanelCellPosition>();

            var category = GetCaptureFormatCategory();
            var codec = GetCaptureFormatCodec(category);
            // The format is derived here the same way as in the codec handler, so this method can
            // run at load before any codec event.
            var format = Third.Config.DefaultConfigExtensions.ToConvertCaptureFileFormat(category, codec);

            // Each helper with no value for the current key adds its row's cell to the list of
            // rows to collapse.
            if (string.IsNullOrEmpty(_CodecData.GetItemValue(category)))
            {
                layoutPositons.Add(TableLayoutPanelHelper.FindCellPos(tlp, _CodecData.Control));
            }
            if (string.IsNullOrEmpty(_BitrateData.GetItemValue(format)))
            {
                layoutPositons.Add(TableLayoutPanelHelper.FindCellPos(tlp, _BitrateData.Control));
            }
            if (string.IsNullOrEmpty(_AudioFormatData.GetItemValue(format)))
            {
                layoutPositons.Add(TableLayoutPanelHelper.FindCellPos(tlp, _AudioFormatData.Control));
            }
            if (string.IsNullOrEmpty(_ClosedGopData.GetItemValue(format)))
            {
                layoutPositons.Add(TableLayoutPanelHelper.FindCellPos(tlp, _ClosedGopData.Control));
            }

            // The helper receives the cells collected above and adjusts the panel's row styles
            // from them.
            tableLayoutPanelHelper.UpdateRowStyle(tlp, layoutPositons);
        }

        private void btnAudioInputTypeSetting_Click(object sender, EventArgs e)
        {
            // The ASIO settings popup opens modally and is disposed when it closes. If ASIO device
            // settings cannot be used, a not-installed message is shown instead.
            if (AsioAudioDeviceSettingForm.CanUseAsioAudioDeviceSetting)
            {
                using (var f = new FpAsioAudioDeviceSettingPopupForm(Manager.Instance.AsioSettings))
                {
                    f.ShowDialog();
                }
            }
            else
            {
                var message = CommonResources.Str_NotInstalled_AsioAudioDevice;
                FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
            }
        }

        private void FrontPanelConfigR1InputInfoForm_Shown(object sender, EventArgs e)
        {
            // The first layout snapshot is taken here. Until then, UpdateLayout changes nothing.
            UpdateLayout(true);
        }

        /// <summary>
        /// This runs on user commits only, not on programmatic changes. Switching to or from NDI
        /// can leave an unsupported audio type selected, so the default for the new source is
        /// applied.
        /// </summary>
        private void comboVideoInputType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Runs only on user commits, so the audio default is reapplied for real source changes
            // and not for list refills.
            btnNdiInputSetting.Enabled = IsVideoInputTypeNdi;

            //入力が変わるとNDIモードで非対応の入力ソースに切り替わるかもしれないので
            SetupAudioInputType(IsVideoInputTypeNdi ? Third.Config.RecordAudioInputType.Ndi : Third.Config.RecordAudioInputType.SdiEmbedded);
        }

        /// <summary>
        /// NDI INPUTの設定ボタンをクリック
        /// </summary>
        private void btnNdiInputSetting_Click(object sender, EventArgs e)
        {
            // Cancelling the popup, or closing it without changing the source, leaves everything
            // as it was.
            var popup = new FrontPanelNdiInputSettingPopupForm(Channel);
            if (popup.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (!popup.Sources.IsDirty)
            {
                return;
            }

            // The NDI source goes straight to the recorder and the config is saved, apart from
            // Apply and IsDirty.
            Manager.Instance.GetRecorder(Channel).SetNdiSource(popup.Sources.CurrentSourceName);
            Cytaria.Config.Controller.Instance.Save();
        }

        private void FrontPanelConfigR1InputInfoForm_VisibleChanged(object sender, EventArgs e)
        {
            // The source list is re-read every time visibility changes, because the config may
            // have been edited on another page.
            SetDefaultVideoInputType();
            // The indicator is refreshed with the source list each time the page's visibility
            // changes.
            terminalAssignmentIndicator.RefreshPage();
        }

        /// <summary>
        /// "abc_def" gives "abc". A name with no underscore, or one that starts with an underscore,
        /// comes back unchanged.
        /// </summary>
        internal static string RemoveAliasSuffix(string s)
        {
            // Only the first underscore counts: "x_y_z" gives "x".
            int index = s.IndexOf('_');
            if (index > 0)
            {
                s = s.Substring(0, index);
            }
            return s;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The same three handlers as in the finalizer are detached here, but only on an
            // explicit dispose.
            if (disposing)
            {
                ((Item)Channel.GetConfigAccessor().Video.InputType.Item).ValueChanged -= VideoInputType_ValueChanged;
                Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged -= IoModeCommonFrameRate_ValueChanged;
                Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= IOTerminal_ValueChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the compression table, row 0 holds the category, row 1 the codec, row 2 the bitrate
        /// panel, row 3 the audio format and row 4 the GOP checkbox. UpdateCompressionLayout
        /// collapses these cells by looking up where each helper's control sits.
        /// </summary>
        private void InitializeComponent()
        {
            grpVideo = new CynodorGroupBoxCtrl();
            btnNdiInputSetting = new FpImageButtonCtrl();
            lbVideoInputType = new CynodorLabelCtrl();
            comboVideoInputType = new CynodorComboBoxCtrl();
            comboSDIQuadLink = new CynodorComboBoxCtrl();
            lbSDIQuadLink = new CynodorLabelCtrl();
            lbVideoAspect = new CynodorLabelCtrl();
            comboVideoFormat = new CynodorComboBoxCtrl();
            comboAspect = new CynodorComboBoxCtrl();
            lbVFormat = new CynodorLabelCtrl();
            grpCaptureFileCompression = new CynodorGroupBoxCtrl();
            tableLayoutPanelCompression = new TableLayoutPanel();
            tableLayoutPanelBitrate = new TableLayoutPanel();
            labelCaptureFileBitrateUnit = new CynodorLabelCtrl();
            comboCaptureFileBitrate = new CynodorComboBoxCtrl();
            checkCaptureFileClosedGOP = new CynodorCheckboxCtrl();
            comboCaptureFormatCategory = new CynodorComboBoxCtrl();
            comboCaptureFormatCodec = new CynodorComboBoxCtrl();
            labelCaptureFileFormat = new CynodorLabelCtrl();
            labelCaptureFileAudioFormat = new CynodorLabelCtrl();
            comboCaptureFileAudioFormat = new CynodorComboBoxCtrl();
            labelCaptureFileBitrate = new CynodorLabelCtrl();
            grpAudio = new CynodorGroupBoxCtrl();
            btnAudioInputTypeSetting = new FpImageButtonCtrl();
            cmbAudioInputType = new CynodorComboBoxCtrl();
            lbAudioInputType = new CynodorLabelCtrl();
            terminalAssignmentIndicator = new TerminalAssignmentIndicator();
            grpVideo.SuspendLayout();
            grpCaptureFileCompression.SuspendLayout();
            tableLayoutPanelCompression.SuspendLayout();
            tableLayoutPanelBitrate.SuspendLayout();
            grpAudio.SuspendLayout();
            SuspendLayout();
            // 
            // grpVideo
            // 
            grpVideo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpVideo.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            grpVideo.Controls.Add(btnNdiInputSetting);
            grpVideo.Controls.Add(lbVideoInputType);
            grpVideo.Controls.Add(comboVideoInputType);
            grpVideo.Controls.Add(comboSDIQuadLink);
            grpVideo.Controls.Add(lbSDIQuadLink);
            grpVideo.Controls.Add(lbVideoAspect);
            grpVideo.Controls.Add(comboVideoFormat);
            grpVideo.Controls.Add(comboAspect);
            grpVideo.Controls.Add(lbVFormat);
            grpVideo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grpVideo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            grpVideo.Location = new System.Drawing.Point(12, 113);
            grpVideo.Name = "grpVideo";
            grpVideo.Size = new System.Drawing.Size(536, 188);
            grpVideo.SkinGetMode = default(SkinGetType);
            grpVideo.TabIndex = 1;
            grpVideo.TabStop = false;
            grpVideo.Text = "Video";
            // 
            // btnNdiInputSetting
            // 
            btnNdiInputSetting.AutoResize = false;
            btnNdiInputSetting.BackColor = System.Drawing.Color.Transparent;
            btnNdiInputSetting.ButtonImage = Properties.Resources.fp_text_button;
            btnNdiInputSetting.ButtonImageCount = 2;
            btnNdiInputSetting.ButtonSize = new System.Drawing.Size(100, 54);
            btnNdiInputSetting.DisabledButtonImageIndex = 0;
            btnNdiInputSetting.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            btnNdiInputSetting.FixedImageEdgeBottom = 11;
            btnNdiInputSetting.FixedImageEdgeLeft = 7;
            btnNdiInputSetting.FixedImageEdgeRight = 7;
            btnNdiInputSetting.FixedImageEdgeTop = 8;
            btnNdiInputSetting.Location = new System.Drawing.Point(398, 20);
            btnNdiInputSetting.Name = "btnNdiInputSetting";
            btnNdiInputSetting.NormalButtonImageIndex = 0;
            btnNdiInputSetting.PushedButtonImageIndex = 1;
            btnNdiInputSetting.Size = new System.Drawing.Size(100, 54);
            btnNdiInputSetting.TabIndex = 3;
            btnNdiInputSetting.Text = "Settings...";
            btnNdiInputSetting.Texts = new string[] { "Settings..." };
            btnNdiInputSetting.Click += new EventHandler(btnNdiInputSetting_Click);
            // 
            // lbVideoInputType
            // 
            lbVideoInputType.AutoSize = true;
            lbVideoInputType.BackColor = System.Drawing.Color.Transparent;
            lbVideoInputType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbVideoInputType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lbVideoInputType.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            lbVideoInputType.Location = new System.Drawing.Point(12, 34);
            lbVideoInputType.Name = "lbVideoInputType";
            lbVideoInputType.SingleLineMode = false;
            lbVideoInputType.Size = new System.Drawing.Size(87, 16);
            lbVideoInputType.SkinGetMode = default(SkinGetType);
            lbVideoInputType.TabIndex = 7;
            lbVideoInputType.Text = "Input Type :";
            // 
            // comboVideoInputType
            // 
            comboVideoInputType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            comboVideoInputType.DrawMode = DrawMode.OwnerDrawFixed;
            comboVideoInputType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboVideoInputType.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboVideoInputType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            comboVideoInputType.FormattingEnabled = true;
            comboVideoInputType.ItemHeight = 24;
            comboVideoInputType.Location = new System.Drawing.Point(197, 31);
            comboVideoInputType.MaxDropDownItems = 20;
            comboVideoInputType.Name = "comboVideoInputType";
            comboVideoInputType.Size = new System.Drawing.Size(195, 30);
            comboVideoInputType.SkinGetMode = default(SkinGetType);
            comboVideoInputType.TabIndex = 6;
            comboVideoInputType.SelectionChangeCommitted += new EventHandler(comboVideoInputType_SelectionChangeCommitted);
            // 
            // comboSDIQuadLink
            // 
            comboSDIQuadLink.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            comboSDIQuadLink.DrawMode = DrawMode.OwnerDrawFixed;
            comboSDIQuadLink.DropDownStyle = ComboBoxStyle.DropDownList;
            comboSDIQuadLink.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            comboSDIQuadLink.FormattingEnabled = true;
            comboSDIQuadLink.ItemHeight = 24;
            comboSDIQuadLink.Location = new System.Drawing.Point(197, 113);
            comboSDIQuadLink.MaxDropDownItems = 20;
            comboSDIQuadLink.Name = "comboSDIQuadLink";
            comboSDIQuadLink.Size = new System.Drawing.Size(195, 30);
            comboSDIQuadLink.SkinGetMode = default(SkinGetType);
            comboSDIQuadLink.TabIndex = 3;
            // 
            // lbSDIQuadLink
            // 
            lbSDIQuadLink.AutoSize = true;
            lbSDIQuadLink.BackColor = System.Drawing.Color.Transparent;
            lbSDIQuadLink.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lbSDIQuadLink.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            lbSDIQuadLink.Location = new System.Drawing.Point(12, 116);
            lbSDIQuadLink.Name = "lbSDIQuadLink";
            lbSDIQuadLink.SingleLineMode = false;
            lbSDIQuadLink.Size = new System.Drawing.Size(133, 16);
            lbSDIQuadLink.SkinGetMode = default(SkinGetType);
            lbSDIQuadLink.TabIndex = 2;
            lbSDIQuadLink.Text = "Quad Link 3G-SDI:";
            // 
            // lbVideoAspect
            // 
            lbVideoAspect.AutoSize = true;
            lbVideoAspect.BackColor = System.Drawing.Color.Transparent;
            lbVideoAspect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbVideoAspect.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lbVideoAspect.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            lbVideoAspect.Location = new System.Drawing.Point(12, 152);
            lbVideoAspect.Name = "lbVideoAspect";
            lbVideoAspect.SingleLineMode = false;
            lbVideoAspect.Size = new System.Drawing.Size(92, 16);
            lbVideoAspect.SkinGetMode = default(SkinGetType);
            lbVideoAspect.TabIndex = 4;
            lbVideoAspect.Text = "Aspect(SD) :";
            // 
            // comboVideoFormat
            // 
            comboVideoFormat.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            comboVideoFormat.DrawMode = DrawMode.OwnerDrawFixed;
            comboVideoFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            comboVideoFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboVideoFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            comboVideoFormat.FormattingEnabled = true;
            comboVideoFormat.ItemHeight = 24;
            comboVideoFormat.Location = new System.Drawing.Point(197, 77);
            comboVideoFormat.MaxDropDownItems = 20;
            comboVideoFormat.Name = "comboVideoFormat";
            comboVideoFormat.Size = new System.Drawing.Size(195, 30);
            comboVideoFormat.SkinGetMode = default(SkinGetType);
            comboVideoFormat.TabIndex = 1;
            comboVideoFormat.SelectedIndexChanged += new EventHandler(comboVideoFormat_SelectedIndexChanged);
            // 
            // comboAspect
            // 
            comboAspect.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            comboAspect.DrawMode = DrawMode.OwnerDrawFixed;
            comboAspect.DropDownStyle = ComboBoxStyle.DropDownList;
            comboAspect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboAspect.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            comboAspect.FormattingEnabled = true;
            comboAspect.ItemHeight = 24;
            comboAspect.Location = new System.Drawing.Point(197, 149);
            comboAspect.Name = "comboAspect";
            comboAspect.Size = new System.Drawing.Size(195, 30);
            comboAspect.SkinGetMode = default(SkinGetType);
            comboAspect.TabIndex = 5;
            // 
            // lbVFormat
            // 
            lbVFormat.AutoSize = true;
            lbVFormat.BackColor = System.Drawing.Color.Transparent;
            lbVFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lbVFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lbVFormat.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            lbVFormat.Location = new System.Drawing.Point(12, 80);
            lbVFormat.Name = "lbVFormat";
            lbVFormat.SingleLineMode = false;
            lbVFormat.Size = new System.Drawing.Size(120, 16);
            lbVFormat.SkinGetMode = default(SkinGetType);
            lbVFormat.TabIndex = 0;
            lbVFormat.Text = "Capture format :";
            // 
            // grpCaptureFileCompression
            // 
            grpCaptureFileCompression.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpCaptureFileCompression.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            grpCaptureFileCompression.Controls.Add(tableLayoutPanelCompression);
            grpCaptureFileCompression.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            grpCaptureFileCompression.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            grpCaptureFileCompression.Location = new System.Drawing.Point(12, 394);
            grpCaptureFileCompression.Name = "grpCaptureFileCompression";
            grpCaptureFileCompression.Size = new System.Drawing.Size(536, 208);
            grpCaptureFileCompression.SkinGetMode = default(SkinGetType);
            grpCaptureFileCompression.TabIndex = 3;
            grpCaptureFileCompression.TabStop = false;
            grpCaptureFileCompression.Text = "Compression";
            // 
            // tableLayoutPanelCompression
            // 
            tableLayoutPanelCompression.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelCompression.ColumnCount = 2;
            tableLayoutPanelCompression.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 185F));
            tableLayoutPanelCompression.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelCompression.Controls.Add(tableLayoutPanelBitrate, 1, 2);
            tableLayoutPanelCompression.Controls.Add(checkCaptureFileClosedGOP, 1, 4);
            tableLayoutPanelCompression.Controls.Add(comboCaptureFormatCategory, 1, 0);
            tableLayoutPanelCompression.Controls.Add(comboCaptureFormatCodec, 1, 1);
            tableLayoutPanelCompression.Controls.Add(labelCaptureFileFormat, 0, 0);
            tableLayoutPanelCompression.Controls.Add(labelCaptureFileAudioFormat, 0, 3);
            tableLayoutPanelCompression.Controls.Add(comboCaptureFileAudioFormat, 1, 3);
            tableLayoutPanelCompression.Controls.Add(labelCaptureFileBitrate, 0, 2);
            tableLayoutPanelCompression.Location = new System.Drawing.Point(12, 22);
            tableLayoutPanelCompression.Name = "tableLayoutPanelCompression";
            tableLayoutPanelCompression.RowCount = 6;
            tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanelCompression.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanelCompression.RowStyles.Add(new RowStyle());
            tableLayoutPanelCompression.Size = new System.Drawing.Size(512, 180);
            tableLayoutPanelCompression.TabIndex = 0;
            // 
            // tableLayoutPanelBitrate
            // 
            tableLayoutPanelBitrate.ColumnCount = 2;
            tableLayoutPanelBitrate.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelBitrate.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelBitrate.Controls.Add(labelCaptureFileBitrateUnit, 1, 0);
            tableLayoutPanelBitrate.Controls.Add(comboCaptureFileBitrate, 0, 0);
            tableLayoutPanelBitrate.Dock = DockStyle.Fill;
            tableLayoutPanelBitrate.Location = new System.Drawing.Point(185, 72);
            tableLayoutPanelBitrate.Margin = new Padding(0);
            tableLayoutPanelBitrate.Name = "tableLayoutPanelBitrate";
            tableLayoutPanelBitrate.RowCount = 1;
            tableLayoutPanelBitrate.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelBitrate.Size = new System.Drawing.Size(327, 36);
            tableLayoutPanelBitrate.TabIndex = 5;
            // 
            // labelCaptureFileBitrateUnit
            // 
            labelCaptureFileBitrateUnit.Anchor = AnchorStyles.Left;
            labelCaptureFileBitrateUnit.BackColor = System.Drawing.Color.Transparent;
            labelCaptureFileBitrateUnit.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            labelCaptureFileBitrateUnit.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            labelCaptureFileBitrateUnit.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            labelCaptureFileBitrateUnit.Location = new System.Drawing.Point(109, 10);
            labelCaptureFileBitrateUnit.Name = "labelCaptureFileBitrateUnit";
            labelCaptureFileBitrateUnit.SingleLineMode = false;
            labelCaptureFileBitrateUnit.Size = new System.Drawing.Size(88, 16);
            labelCaptureFileBitrateUnit.SkinGetMode = default(SkinGetType);
            labelCaptureFileBitrateUnit.TabIndex = 1;
            labelCaptureFileBitrateUnit.Text = "Mbps";
            // 
            // comboCaptureFileBitrate
            // 
            comboCaptureFileBitrate.Anchor = AnchorStyles.Left;
            comboCaptureFileBitrate.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            comboCaptureFileBitrate.DrawMode = DrawMode.OwnerDrawFixed;
            comboCaptureFileBitrate.DropDownStyle = ComboBoxStyle.DropDownList;
            comboCaptureFileBitrate.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboCaptureFileBitrate.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            comboCaptureFileBitrate.FormattingEnabled = true;
            comboCaptureFileBitrate.ItemHeight = 24;
            comboCaptureFileBitrate.Location = new System.Drawing.Point(3, 3);
            comboCaptureFileBitrate.MaxDropDownItems = 20;
            comboCaptureFileBitrate.Name = "comboCaptureFileBitrate";
            comboCaptureFileBitrate.Size = new System.Drawing.Size(100, 30);
            comboCaptureFileBitrate.SkinGetMode = default(SkinGetType);
            comboCaptureFileBitrate.TabIndex = 0;
            // 
            // checkCaptureFileClosedGOP
            // 
            checkCaptureFileClosedGOP.Anchor = AnchorStyles.Left;
            checkCaptureFileClosedGOP.BackColor = System.Drawing.Color.Transparent;
            checkCaptureFileClosedGOP.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            checkCaptureFileClosedGOP.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            checkCaptureFileClosedGOP.Location = new System.Drawing.Point(188, 152);
            checkCaptureFileClosedGOP.Name = "checkCaptureFileClosedGOP";
            checkCaptureFileClosedGOP.Size = new System.Drawing.Size(204, 20);
            checkCaptureFileClosedGOP.SkinGetMode = default(SkinGetType);
            checkCaptureFileClosedGOP.TabIndex = 6;
            checkCaptureFileClosedGOP.Text = "Closed GOP";
            checkCaptureFileClosedGOP.UseVisualStyleBackColor = true;
            // 
            // comboCaptureFormatCategory
            // 
            comboCaptureFormatCategory.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            comboCaptureFormatCategory.DrawMode = DrawMode.OwnerDrawFixed;
            comboCaptureFormatCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            comboCaptureFormatCategory.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboCaptureFormatCategory.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            comboCaptureFormatCategory.FormattingEnabled = true;
            comboCaptureFormatCategory.ItemHeight = 24;
            comboCaptureFormatCategory.Location = new System.Drawing.Point(188, 3);
            comboCaptureFormatCategory.Name = "comboCaptureFormatCategory";
            comboCaptureFormatCategory.Size = new System.Drawing.Size(195, 30);
            comboCaptureFormatCategory.SkinGetMode = default(SkinGetType);
            comboCaptureFormatCategory.TabIndex = 1;
            comboCaptureFormatCategory.SelectedIndexChanged += new EventHandler(comboCaptureFormatCategory_SelectedIndexChanged);
            // 
            // comboCaptureFormatCodec
            // 
            comboCaptureFormatCodec.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            comboCaptureFormatCodec.DrawMode = DrawMode.OwnerDrawFixed;
            comboCaptureFormatCodec.DropDownStyle = ComboBoxStyle.DropDownList;
            comboCaptureFormatCodec.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboCaptureFormatCodec.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            comboCaptureFormatCodec.FormattingEnabled = true;
            comboCaptureFormatCodec.ItemHeight = 24;
            comboCaptureFormatCodec.Location = new System.Drawing.Point(188, 39);
            comboCaptureFormatCodec.Name = "comboCaptureFormatCodec";
            comboCaptureFormatCodec.Size = new System.Drawing.Size(195, 30);
            comboCaptureFormatCodec.SkinGetMode = default(SkinGetType);
            comboCaptureFormatCodec.TabIndex = 2;
            comboCaptureFormatCodec.SelectedIndexChanged += new EventHandler(comboCaptureFormatCodec_SelectedIndexChanged);
            // 
            // labelCaptureFileFormat
            // 
            labelCaptureFileFormat.Anchor = AnchorStyles.Left;
            labelCaptureFileFormat.AutoSize = true;
            labelCaptureFileFormat.BackColor = System.Drawing.Color.Transparent;
            labelCaptureFileFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelCaptureFileFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            labelCaptureFileFormat.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            labelCaptureFileFormat.Location = new System.Drawing.Point(3, 10);
            labelCaptureFileFormat.Name = "labelCaptureFileFormat";
            labelCaptureFileFormat.SingleLineMode = false;
            labelCaptureFileFormat.Size = new System.Drawing.Size(64, 16);
            labelCaptureFileFormat.SkinGetMode = default(SkinGetType);
            labelCaptureFileFormat.TabIndex = 0;
            labelCaptureFileFormat.Text = "Format :";
            // 
            // labelCaptureFileAudioFormat
            // 
            labelCaptureFileAudioFormat.Anchor = AnchorStyles.Left;
            labelCaptureFileAudioFormat.AutoSize = true;
            labelCaptureFileAudioFormat.BackColor = System.Drawing.Color.Transparent;
            labelCaptureFileAudioFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            labelCaptureFileAudioFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            labelCaptureFileAudioFormat.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            labelCaptureFileAudioFormat.Location = new System.Drawing.Point(3, 118);
            labelCaptureFileAudioFormat.Name = "labelCaptureFileAudioFormat";
            labelCaptureFileAudioFormat.SingleLineMode = false;
            labelCaptureFileAudioFormat.Size = new System.Drawing.Size(106, 16);
            labelCaptureFileAudioFormat.SkinGetMode = default(SkinGetType);
            labelCaptureFileAudioFormat.TabIndex = 4;
            labelCaptureFileAudioFormat.Text = "Audio Format :";
            // 
            // comboCaptureFileAudioFormat
            // 
            comboCaptureFileAudioFormat.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            comboCaptureFileAudioFormat.DrawMode = DrawMode.OwnerDrawFixed;
            comboCaptureFileAudioFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            comboCaptureFileAudioFormat.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboCaptureFileAudioFormat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            comboCaptureFileAudioFormat.FormattingEnabled = true;
            comboCaptureFileAudioFormat.ItemHeight = 24;
            comboCaptureFileAudioFormat.Location = new System.Drawing.Point(188, 111);
            comboCaptureFileAudioFormat.MaxDropDownItems = 20;
            comboCaptureFileAudioFormat.Name = "comboCaptureFileAudioFormat";
            comboCaptureFileAudioFormat.Size = new System.Drawing.Size(195, 30);
            comboCaptureFileAudioFormat.SkinGetMode = default(SkinGetType);
            comboCaptureFileAudioFormat.TabIndex = 5;
            // 
            // labelCaptureFileBitrate
            // 
            labelCaptureFileBitrate.Anchor = AnchorStyles.Left;
            labelCaptureFileBitrate.AutoSize = true;
            labelCaptureFileBitrate.BackColor = System.Drawing.Color.Transparent;
            labelCaptureFileBitrate.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            labelCaptureFileBitrate.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            labelCaptureFileBitrate.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            labelCaptureFileBitrate.Location = new System.Drawing.Point(3, 82);
            labelCaptureFileBitrate.Name = "labelCaptureFileBitrate";
            labelCaptureFileBitrate.SingleLineMode = false;
            labelCaptureFileBitrate.Size = new System.Drawing.Size(62, 16);
            labelCaptureFileBitrate.SkinGetMode = default(SkinGetType);
            labelCaptureFileBitrate.TabIndex = 3;
            labelCaptureFileBitrate.Text = "Bitrate :";
            // 
            // grpAudio
            // 
            grpAudio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpAudio.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            grpAudio.Controls.Add(btnAudioInputTypeSetting);
            grpAudio.Controls.Add(cmbAudioInputType);
            grpAudio.Controls.Add(lbAudioInputType);
            grpAudio.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            grpAudio.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            grpAudio.Location = new System.Drawing.Point(12, 307);
            grpAudio.Name = "grpAudio";
            grpAudio.Size = new System.Drawing.Size(536, 82);
            grpAudio.SkinGetMode = default(SkinGetType);
            grpAudio.TabIndex = 2;
            grpAudio.TabStop = false;
            grpAudio.Text = "Audio";
            // 
            // btnAudioInputTypeSetting
            // 
            btnAudioInputTypeSetting.AutoResize = false;
            btnAudioInputTypeSetting.BackColor = System.Drawing.Color.Transparent;
            btnAudioInputTypeSetting.ButtonImage = Properties.Resources.fp_text_button;
            btnAudioInputTypeSetting.ButtonImageCount = 2;
            btnAudioInputTypeSetting.ButtonSize = new System.Drawing.Size(100, 54);
            btnAudioInputTypeSetting.DisabledButtonImageIndex = 0;
            btnAudioInputTypeSetting.DisabledTextColor = System.Drawing.Color.FromArgb(110, 110, 110);
            btnAudioInputTypeSetting.FixedImageEdgeBottom = 11;
            btnAudioInputTypeSetting.FixedImageEdgeLeft = 7;
            btnAudioInputTypeSetting.FixedImageEdgeRight = 7;
            btnAudioInputTypeSetting.FixedImageEdgeTop = 8;
            btnAudioInputTypeSetting.Location = new System.Drawing.Point(398, 20);
            btnAudioInputTypeSetting.Name = "btnAudioInputTypeSetting";
            btnAudioInputTypeSetting.NormalButtonImageIndex = 0;
            btnAudioInputTypeSetting.PushedButtonImageIndex = 1;
            btnAudioInputTypeSetting.Size = new System.Drawing.Size(100, 54);
            btnAudioInputTypeSetting.TabIndex = 2;
            btnAudioInputTypeSetting.Text = "Settings...";
            btnAudioInputTypeSetting.Texts = new string[] { "Settings..." };
            btnAudioInputTypeSetting.Click += new EventHandler(btnAudioInputTypeSetting_Click);
            // 
            // cmbAudioInputType
            // 
            cmbAudioInputType.BackColor = System.Drawing.Color.FromArgb(128, 128, 132);
            cmbAudioInputType.DrawMode = DrawMode.OwnerDrawFixed;
            cmbAudioInputType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAudioInputType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            cmbAudioInputType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cmbAudioInputType.FormattingEnabled = true;
            cmbAudioInputType.ItemHeight = 24;
            cmbAudioInputType.Location = new System.Drawing.Point(197, 31);
            cmbAudioInputType.MaxDropDownItems = 20;
            cmbAudioInputType.Name = "cmbAudioInputType";
            cmbAudioInputType.Size = new System.Drawing.Size(195, 30);
            cmbAudioInputType.SkinGetMode = default(SkinGetType);
            cmbAudioInputType.TabIndex = 1;
            // 
            // lbAudioInputType
            // 
            lbAudioInputType.AutoSize = true;
            lbAudioInputType.BackColor = System.Drawing.Color.Transparent;
            lbAudioInputType.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            lbAudioInputType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lbAudioInputType.HoverFeedbackType = default(CynodorLabelCtrl.HoverFeedback);
            lbAudioInputType.Location = new System.Drawing.Point(12, 34);
            lbAudioInputType.Name = "lbAudioInputType";
            lbAudioInputType.SingleLineMode = false;
            lbAudioInputType.Size = new System.Drawing.Size(79, 16);
            lbAudioInputType.SkinGetMode = default(SkinGetType);
            lbAudioInputType.TabIndex = 0;
            lbAudioInputType.Text = "Input type:";
            // 
            // terminalAssignmentIndicator
            // 
            terminalAssignmentIndicator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            terminalAssignmentIndicator.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            terminalAssignmentIndicator.Channel = default(Third.Common.Application.ChannelType);
            terminalAssignmentIndicator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            terminalAssignmentIndicator.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            terminalAssignmentIndicator.IoTerminal = "";
            terminalAssignmentIndicator.Location = new System.Drawing.Point(12, 12);
            terminalAssignmentIndicator.Margin = new Padding(0);
            terminalAssignmentIndicator.Mode = GuiSelectMode.FrontPanelMode;
            terminalAssignmentIndicator.Name = "terminalAssignmentIndicator";
            terminalAssignmentIndicator.Size = new System.Drawing.Size(536, 95);
            terminalAssignmentIndicator.TabIndex = 4;
            // 
            // FrontPanelConfigR1InputInfoForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(560, 618);
            Controls.Add(terminalAssignmentIndicator);
            Controls.Add(grpAudio);
            Controls.Add(grpCaptureFileCompression);
            Controls.Add(grpVideo);
            Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Name = "FrontPanelConfigR1InputInfoForm";
            Text = "FrontPanelConfigR1InfoForm";
            Load += new EventHandler(FrontPanelConfigR1InputInfoForm_Load);
            Shown += new EventHandler(FrontPanelConfigR1InputInfoForm_Shown);
            VisibleChanged += new EventHandler(FrontPanelConfigR1InputInfoForm_VisibleChanged);
            grpVideo.ResumeLayout(false);
            grpVideo.PerformLayout();
            grpCaptureFileCompression.ResumeLayout(false);
            tableLayoutPanelCompression.ResumeLayout(false);
            tableLayoutPanelCompression.PerformLayout();
            tableLayoutPanelBitrate.ResumeLayout(false);
            grpAudio.ResumeLayout(false);
            grpAudio.PerformLayout();
            ResumeLayout(false);
        }
    }
}

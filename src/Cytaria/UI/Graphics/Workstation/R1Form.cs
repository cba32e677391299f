/*
 * Edits the R1 channel's capture settings in one page: the video input format, aspect, SDI quad
 * link, and the capture file format with its bitrate, audio format and closed GOP. The caller
 * first fills each control through the Init methods from config Items. Choosing a video format
 * triggers a cascade: the capture file formats, aspect state and quad link options are rebuilt,
 * and a new capture file format swaps the bitrate, audio and closed GOP controls to that type's
 * Items through ItemDataHelper instances. Config ValueChanged handlers subscribed in Load reload
 * and save the video format. CheckDirty compares current selections with the snapshots taken at
 * Init time.
 */
using Cytaria.Config;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation {
    /// <summary>
    /// The page's dirty state is reported by overriding CheckDirty from ConfigPageBase. The Get
    /// methods give the values in the forms that CheckDirty compares.
    /// </summary>
    public class R1Form : ConfigPageBase {
        /// <summary>
        /// These values are the keys of the three per-type ItemDataHelper instances. Unknown is
        /// returned by GetCaptureFileFormatType when the selected text has no table entry.
        /// </summary>
        public enum CaptureFileFormat {
            Unknown           = -1,
            AviHq             = 0,
            MxfXdcamHd422     = 1,
            MxfXdcamHd        = 2,
            MxfXdcamImx       = 3,
            MxfXdcamDv        = 4,
            MxfHqx            = 5,
        }

        /// <summary>
        /// Only InitializeComponent runs here. The readonly helper fields stay null and Channel
        /// keeps its default, so the Init, Get and Setup methods that use the helpers need the
        /// other constructor.
        /// </summary>
        public R1Form() {
            InitializeComponent();
        }

        /// <param name="text"></param>
        /// <param name="ch"></param>
        public R1Form(string text, ChannelType ch) :base(text) {
            InitializeComponent();
            Text = text;
            Channel = ch;

            // Without the 12G-SDI feature the quad link label and combo are removed, and the
            // layout saved later in Load does not include them.
            if (!ProductSpecification.GetAccessor().Features.HasFlag(ProductFeatureIdentifier.Sdi_12G)) {
                GuiLayoutHelper.RemoveControls(this, new List<Control> {
                    lbSDIQuadLink, comboSDIQuadLink
                });
            }

            // The quad link helper is keyed by the video format string. Display text goes through
            // the conversion handler attached on the next line.
            _SDIQuadLink = new ItemDataHelper<string>(comboSDIQuadLink);
            _SDIQuadLink.ConvertDisplayKey += SDIQuadLink_ComboBoxHelper.Convert_SDIQuadLinkString;

            // All three helpers below are keyed by CaptureFileFormat, so one format type selects
            // one Item in each of them.
            _BitrateData    = new ItemDataHelper<CaptureFileFormat>(comboCaptureFileBitrate);
            _AudioFormatData = new ItemDataHelper<CaptureFileFormat>(comboCaptureFileAudioFormat);
            // Closed GOP is held by a checkbox, not a combo, yet it is driven through the same
            // helper type and key.
            _ClosedGopData   = new ItemDataHelper<CaptureFileFormat>(checkCaptureFileClosedGOP);
        }

        ~R1Form() {}

        /// <summary>
        /// Set only by the constructor that takes text and a channel.
        /// </summary>
        public ChannelType Channel { get; private set; }

        #region ## VIDEO ##
        /// <summary>
        /// Reloads the list from the UHD or the standard input format Item, whichever IsUhdCapture
        /// selects. The selection is then written back and saved through UpdateVideoFormat.
        /// </summary>
        private void ConfigGeneralIoModeCommonFrameRateValueChanged(object sender, EventArgs eventArgs) {
            // Only changes that arrive with NodeEventArgs are acted on. Other raisers of
            // ValueChanged are ignored.
            if (!(eventArgs is NodeEventArgs)) return;
            UpdateVideoFormat(General.IOMode.IOTerminal.IsUhdCapture ? R1.Video.InputFormatUHD.Item : R1.Video.InputFormat.Item);
        }

        private void ConfigR1VideoInputTypeValueChanged(object sender, EventArgs eventArgs) {
            if (!(eventArgs is NodeEventArgs)) return;

            // Type is changed, so update X or UHD format candidate by type
            UpdateVideoFormat(General.IOMode.IOTerminal.IsUhdCapture ? R1.Video.InputFormatUHD.Item : R1.Video.InputFormat.Item);
        }

        /// <summary>
        /// Called without bInit, so it reuses the layout saved in Load. Before Load the saved list
        /// is empty and nothing changes.
        /// </summary>
        private void IOTerminal_ValueChanged(object sender, EventArgs e) {
            UpdateLayout();
        }

        /// <summary>
        /// Rebuilds vSDFormats from the given list. Only formats 720 pixels wide count as SD.
        /// UpdateMiscCombo relies on this list to decide whether the aspect combo stays enabled.
        /// </summary>
        private void ClassifyVideoFormats(IEnumerable<string> formats) {
            // Clearing first keeps only the formats from this call, so UpdateMiscCombo never sees
            // formats from an earlier list.
            vSDFormats.Clear();
            // A parse failure in any entry jumps to the catch and ends the loop. Entries before it
            // stay classified, and entries after it are not looked at.
            try {
                var delimiter = "xipPsfF ".ToCharArray();
                foreach (var format in formats) {
                    // The split drops x, i, p, P, s, f, F and spaces, so "1920 1080 29.97p"
                    // becomes "1920", "1080", "29.97". Entries that do not give exactly three
                    // parts are ignored.
                    var info = format.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    if (info.Length != 3) continue;
                    var _ = new {
                        width  = System.Convert.ToInt32(info[0]),
                        height = System.Convert.ToInt32(info[1]),
                        rate   = System.Convert.ToDouble(info[2], Config.Culture),
                    };
                    // These three width and height pairs are skipped before the SD width test, so
                    // they are never added to vSDFormats.
                    if (_.width == 1*1024 && _.height == 1*768) /* XGA */
                        continue;
                    if (_.width == 2*400 && _.height == 2*300) /* SVGA */
                        continue;
                    if (_.width == 2*320 && _.height == 2*240) /* VGA */
                        continue;
                    // A width of 720 counts as SD whatever the height, and is checked before the
                    // height rules below.
                    if (_.width == 2*360)  {                    /* SD */
                        vSDFormats.Add(format);
                        continue;
                    }
                    // The two products are 2160 and 720. Formats shorter than 2160 lines and at
                    // least 720 lines with a rate under 30 are skipped. Formats under 720 lines
                    // are only traced. None of these branches adds to vSDFormats.
                    if (_.height < 2*3*5*2*2*2*3*3) {
                        if (_.height >= 1*2*2*2*2*3*3*5) {
                            if (_.rate < 30)
                                continue;
                        }
                        else
                        Trace.WriteLine("Format?:" + format);
                    }
                }
            }
            catch(Exception e) {
                // The exception is only traced and not rethrown, so callers go on with whatever
                // vSDFormats holds at that point.
                Trace.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Sets the resource texts, points the indicator at R1, subscribes to the config Items and
        /// saves the initial layout.
        /// </summary>
        private void R1Form_Load(object sender, EventArgs e) {
            // Group boxes and the checkbox use RemoveLabelChar, while the plain labels use
            // AddLabelChar.
            grpVideo.Text                = GuiHelper.RemoveLabelChar(Resources.Str_Config_grpR1Video);
            lbVideoInputFormat.Text      = GuiHelper.AddLabelChar(Resources.Str_Config_lbR1VFormat);
            lbSDIQuadLink.Text           = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_SDIQuadLink);
            lbAspect.Text                = GuiHelper.AddLabelChar(Resources.Str_Config_lbR1Aspect);

            grpCaptureFileCompression.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_grpCaptureFileCompression);
            labelCaptureFileFormat.Text    = GuiHelper.AddLabelChar(Resources.Str_Config_labelAviTranscodeType);
            labelCaptureFileBitrate.Text   = GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Config_Transfer_Avi_LabelTranscodeBitrate);
            labelCaptureFileAudioFormat.Text = GuiHelper.AddLabelChar(Resources.Str_Config_labelAviTranscodeAudioFormat);
            checkCaptureFileClosedGOP.Text   = GuiHelper.RemoveLabelChar(Resources.Str_Config_checkAviTranscodeClosedGOP);

            // Checking terminal input.
            terminalCapabilityIndicator.Channel = ChannelType.R1;

            // These handlers are subscribed on Load and removed in FormClosed. The two lists must
            // stay in step, or the config items keep a reference to a closed form.
            R1.Video.InputType.Item.ValueChanged         += ConfigR1VideoInputTypeValueChanged;
            General.IOMode.CommonFrameRate.Item.ValueChanged += ConfigGeneralIoModeCommonFrameRateValueChanged;
            General.IOMode.IOTerminal.Item.ValueChanged      += IOTerminal_ValueChanged;

            // To make Aspect & SDI Quad Link alignment.
            UpdateLayout(true);
        }

        /// <summary>
        /// Removes exactly the three handlers added in R1Form_Load.
        /// </summary>
        private void R1Form_FormClosed(object sender, FormClosedEventArgs e) {
            R1.Video.InputType.Item.ValueChanged         -= ConfigR1VideoInputTypeValueChanged;
            General.IOMode.CommonFrameRate.Item.ValueChanged -= ConfigGeneralIoModeCommonFrameRateValueChanged;
            General.IOMode.IOTerminal.Item.ValueChanged      -= IOTerminal_ValueChanged;
        }

        /// <summary>
        /// Move Y coordinate of each control.
        /// </summary>
        /// <param name="bInit"></param>
        private void UpdateLayout(bool bInit = false) {
            // When bInit is set, the positions of the controls present now are saved. Without
            // 12G-SDI the quad link controls were already removed in the constructor, so they are
            // not part of the saved layout.
            var f = this;
            if (bInit) {
                layouts.Clear();
                // Controls inside the terminal indicator are passed to SaveLayout along with the
                // form.
                GuiLayoutHelper.SaveLayout(f, ref layouts, f.terminalCapabilityIndicator.Controls.Cast<Control>().ToList());
            }

            // Nothing happens if Load has not run or SaveLayout recorded nothing.
            if (layouts.Count == 0)
                return;

            // UHD capture restores the saved layout. Any other terminal mode removes the quad link
            // label and combo.
            if (General.IOMode.IOTerminal.IsUhdCapture) 
                GuiLayoutHelper.RestoreLayout(layouts);
            else 
                GuiLayoutHelper.RemoveControls(f, new List<Control> { lbSDIQuadLink, comboSDIQuadLink });
        }

        /// <param name="ls"></param>
        /// <param name="sel"></param>
        public void InitVideoAspectList(IEnumerable<string> ls, string sel) {
            // The initial aspect is taken from the combo after selection. If sel is not in the
            // list, it is recorded as null rather than sel.
            comboAspect.Items.Clear();
            // A null ls throws ArgumentNullException from ToArray before any items are added.
            comboAspect.Items.AddRange(ls.ToArray());

            comboAspect.SelectedItem = sel;

            iniVideoAspect = comboAspect.SelectedItem as string;
        }

        /// <summary>
        /// Returns null when nothing is selected.
        /// </summary>
        public string GetVideoAspect() {
            return comboAspect.SelectedItem as string;
        }

        /// <summary>
        /// Returns a finally selected the video format when < paramref name="item"/> is your intention.
        /// (e.g., 1920 1080 29.97p)
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public string InitVideoFormatList(Item item) {
            comboVideoFormat.Items.Clear();
            // Only the filtered candidates are shown, so a stored value removed by the filter is
            // treated as missing.
            var filterdVideoFormat = IoModeSetting.GetFilteredVideoFormats(item.Candidates).ToArray();

            if (filterdVideoFormat.Any()) {
                ClassifyVideoFormats(filterdVideoFormat); //Classifying format list
                comboVideoFormat.Items.AddRange(filterdVideoFormat);
                // IndexOf compares by Equals and gives -1 when the stored value is absent.
                int idx = comboVideoFormat.Items.IndexOf(item.Value);
                // When the stored value is not among the candidates and interlace is the default,
                // the first candidate containing "i" is chosen. If none matches, index 0 is used.
                if (idx < 0 && AfxGetApp.Config.IsInterlaceDefault) {
                    // Contains("i") matches any lowercase i in the string. For example, with
                    // candidates "1920 1080 29.97p" and "1920 1080 59.94i" and a missing stored
                    // value, idx becomes 1.
                    string df = filterdVideoFormat.FirstOrDefault(p => p.Contains("i"));
                    if (!string.IsNullOrEmpty(df))
                        idx = comboVideoFormat.Items.IndexOf(df);
                }
                // Math.Max turns a miss (-1) into the first entry. This setter raises
                // SelectedIndexChanged, which rebuilds the capture file format, aspect and quad
                // link controls.
                comboVideoFormat.SelectedIndex = Math.Max(0, idx);

                // The initial value is taken after the fallback, so CheckDirty compares against
                // what was shown and not the stored value. With no candidates it stays at its
                // previous value and the combo is left empty.
                iniVideoFormat = comboVideoFormat.SelectedItem as string;
            }

            // Returns null when the filtered list is empty, because nothing is selected.
            return GetVideoFormat();
        }

        public string GetVideoFormat() {
            return comboVideoFormat.SelectedItem as string;
        }

        /// <summary>
        /// Repopulates the list for the new candidates and writes the resulting selection straight
        /// back to the item and saves. This is unlike the other fields, which are only compared in
        /// CheckDirty.
        /// </summary>
        private void UpdateVideoFormat(Item input_format) {
            // select is null when there are no candidates. It is still written to the Item.
            string select = InitVideoFormatList(input_format);

            input_format.SetValue(select);
            // Every config change routed here persists at once, even before the page is applied.
            Controller.Instance.Save();
        }

        #endregion

        #region ## SDIQUAD ##

        public void InitSDIQuadLink(Item item) {
            // Built from the items now in the video format combo, one entry for each format
            // string.
            var itemData = SDIQuadLink_ComboBoxHelper.MakeItemData(
                comboVideoFormat.Items.Cast<string>(),
                item);

            // Quad link options are built from the current video format list and keyed by format
            // string. InitVideoFormatList must therefore run first.
            _SDIQuadLink.InitItemList(itemData, GetVideoFormat());
        }

        private string SetupSDIQuadLink(string format) {
           // The returned value is ignored by comboVideoFormat_SelectedIndexChanged.
           return _SDIQuadLink.SetupItemControl(format);
        }
        public string GetSDIQuadLink() {
            // Reads the quad link value stored for the currently selected video format.
            return _SDIQuadLink.GetItemValue(GetVideoFormat());
        }

        #endregion
        #region ## CAPTUREFILE ##

        /// <summary>
        /// Rebuilds the capture file format list for the current video format and keeps the
        /// previous selection if it is still offered, otherwise the first entry. A null list from
        /// the config leaves the combo empty.
        /// </summary>
        private void ReconfigCaptureFileFormat() {
            // The video format decides which capture file formats are allowed, so this must run
            // after the video format combo has a selection.
            var video_fmt = GetVideoFormat();
            // The previous selection is read before Items.Clear, which would otherwise lose it.
            var selectedFormat = (string)comboCaptureFileFormat.SelectedItem;

            // BeginUpdate and EndUpdate keep the combo from repainting while its items are cleared
            // and refilled.
            comboCaptureFileFormat.BeginUpdate();
            comboCaptureFileFormat.Items.Clear();

            // With no video format selected, null is passed to the config lookup.
            var captureFileFormatList = AfxGetApp.Config.RecordInputInfo.GetCanCaptureFileFormatList(video_fmt);
            if (captureFileFormatList != null) {
                comboCaptureFileFormat.Items.AddRange(captureFileFormatList.ToArray());
            }
            // For example, if the previous "MXF(HQX)" is at index 2 in the new list, 2 is
            // selected. If it is absent, IndexOf gives -1 and Math.Max turns it into 0.
            if (comboCaptureFileFormat.Items.Count > 0)
                comboCaptureFileFormat.SelectedIndex = Math.Max(0,
                    (selectedFormat != null) ? comboCaptureFileFormat.Items.IndexOf(selectedFormat) : 0);

            comboCaptureFileFormat.EndUpdate();
        }

        /// <summary>
        /// The capture file formats must be rebuilt before the quad link setup. The aspect state
        /// and quad link options follow the newly selected video format.
        /// </summary>
        private void comboVideoFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs first, so the capture file format selection and its dependent controls
            // match the new video format before the aspect and quad link are updated.
            ReconfigCaptureFileFormat();
            UpdateMiscCombo();
            SetupSDIQuadLink(GetVideoFormat());
        }

        /// <summary>
        /// Uses vSDFormats from the latest ClassifyVideoFormats call.
        /// </summary>
        private void UpdateMiscCombo() {
            var f = GetVideoFormat();
            if (vSDFormats.Contains(f)) {
                // An SD format only re-enables the combo. The current aspect selection is kept.
                comboAspect.Enabled = true;
                return;
            }
            // Non-SD formats always get a fixed 16:9 aspect. If "16:9" is not among the aspect
            // items, the selection is left as WinForms handles an unknown item.
            comboAspect.SelectedItem = "16:9";
            comboAspect.Enabled      = false;
        }

    /// <summary>
    /// Bitrate, audio format and closed GOP each keep values per capture file format type.
    /// Switching the format type swaps all three controls to that type's item.
    /// </summary>
    private void comboCaptureFileFormat_SelectedIndexChanged(object sender, EventArgs e) {
          // When the text has no table entry, type is Unknown, and each helper is set up with that
          // key.
          var type = GetCaptureFileFormatType();
      SetupCaptureBitrate(type);
          SetupAudioFormat(type);
          SetupClosedGOP(type);
        }

    /// <summary>
    /// The combo shows the GUI form of the text, but the initial value is kept in config form so
    /// CheckDirty can compare it with GetCaptureFileFormat.
    /// </summary>
    public void InitCaptureFileFormat(string s) {                       //Capture format text convert
      // The combo is searched for the GUI form of the config text s.
      comboCaptureFileFormat.SelectedItem =
        AfxGetApp.Config.ConvertConfigToGui_CaptureFileFormat(s);

      // CheckDirty stays clean only if converting the shown GUI text back gives s again.
      iniComboCaptureFileFormat = s;
    }

    public string GetCaptureFileFormat() {                              //Capture format text convert
      // Returns the config form, which is the same form as iniComboCaptureFileFormat and the table
      // strings.
      var captureFormat = comboCaptureFileFormat.SelectedItem as string;
      return AfxGetApp.Config.ConvertGuiToConfig_CaptureFileFormat(captureFormat); 
    }

    /// <summary>
    /// Maps the config text of the selected capture file format to the enum through
    /// Table_CaptureFileFormatType. For example "MXF(HQX)" maps to MxfHqx. Text with no table entry
    /// gives Unknown.
    /// </summary>
    public CaptureFileFormat GetCaptureFileFormatType()
      {
            var format  = GetCaptureFileFormat();

            // Matching uses ordinal string equality against Item2, and the first match wins.
            var matched = from e in Table_CaptureFileFormatType where e.Item2 == format
                          select new {
                              t = e.Item1
                          };

            if (matched.Any()) return matched.First().t;
            return CaptureFileFormat.Unknown;
        }

        /// <param name="items"></param>
        public void InitAudioFormatList(Tuple<CaptureFileFormat, Item>[] items) {
            // The initial type comes from the current capture file selection, so
            // InitCaptureFileFormat has to run before this and the two other list Init methods.
            _AudioFormatData.InitItemList(items, GetCaptureFileFormatType());
        }

        /// <param name="type"></param>
        /// <returns></returns>
        public string GetAudioFormat(CaptureFileFormat type) {
            // Returns the value stored for type, whatever the audio format control shows now.
            return _AudioFormatData.GetItemValue(type);
        }

        /// <summary>
        /// The returned value is ignored by comboCaptureFileFormat_SelectedIndexChanged.
        /// </summary>
        private string SetupAudioFormat(CaptureFileFormat type) {
            return _AudioFormatData.SetupItemControl(type);
        }

        /// <param name="items"></param>
        public void InitCaptureBitrateList(Tuple<CaptureFileFormat, Item>[] items) {
            // Like InitAudioFormatList, this takes its starting type from the capture file
            // selection.
            _BitrateData.InitItemList(items, GetCaptureFileFormatType());
        }

        /// <param name="type"></param>
        /// <returns></returns>
        public string GetCaptureBitrate(CaptureFileFormat type) {
            return _BitrateData.GetItemValue(type);
        }

        private string SetupCaptureBitrate(CaptureFileFormat type) {
            return _BitrateData.SetupItemControl(type);
        }

        /// <param name="items"></param>
        public void InitClosedGop(Tuple<CaptureFileFormat, Item>[] items) {
            // Like the other list Init methods, this depends on the capture file format being set
            // first.
            _ClosedGopData.InitItemList(items, GetCaptureFileFormatType());
        }

        /// <param name="type"></param>
        /// <returns></returns>
        public string GetClosedGOP(CaptureFileFormat type) {
            return _ClosedGopData.GetItemValue(type);
        }

        private string SetupClosedGOP(CaptureFileFormat type) {
            return _ClosedGopData.SetupItemControl(type);
        }

        #endregion

        /// <returns></returns>
        public override bool CheckDirty() {
            // The type is computed once, so bitrate, audio format and closed GOP are all read for
            // the currently selected format type.
            var type = GetCaptureFileFormatType();

          // NeedUnload is overwritten on every call as a side effect.
          NeedUnload = GetVideoFormat()           != iniVideoFormat               ||
                           GetVideoAspect()       != iniVideoAspect               ||
                       GetCaptureFileFormat()     != iniComboCaptureFileFormat    || 
                       GetCaptureBitrate(type)    != _BitrateData.InitialValue    ||
                       GetAudioFormat(type)       != _AudioFormatData.InitialValue||
                       GetClosedGOP(type)         != _ClosedGopData.InitialValue  ;

            // NeedUnload covers every field except the quad link. A quad link change alone makes
            // the page dirty without setting NeedUnload.
            return NeedUnload || GetSDIQuadLink() != _SDIQuadLink.InitialValue;
        }

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // components is not assigned in the shown InitializeComponent, so the guard normally
            // skips it before the base Dispose runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code
        #pragma warning disable 
        /// <summary>
        /// The control positions set here are what UpdateLayout(true) records in Load. The quad
        /// link controls share Y 50 to 53 inside grpVideo with the aspect row below them.
        /// </summary>
        private void InitializeComponent() {
            this.grpCaptureFileCompression = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelCaptureFileBitrateUnit = new ObmeZo.CynodorLabelCtrl();
            this.comboCaptureFileBitrate = new ObmeZo.CynodorComboBoxCtrl();
            this.checkCaptureFileClosedGOP = new ObmeZo.CynodorCheckboxCtrl();
            this.comboCaptureFileAudioFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.labelCaptureFileAudioFormat = new ObmeZo.CynodorLabelCtrl();
            this.comboCaptureFileFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.labelCaptureFileFormat = new ObmeZo.CynodorLabelCtrl();
            this.labelCaptureFileBitrate = new ObmeZo.CynodorLabelCtrl();
            this.grpVideo = new ObmeZo.CynodorGroupBoxCtrl();
            this.lbSDIQuadLink = new ObmeZo.CynodorLabelCtrl();
            this.comboSDIQuadLink = new ObmeZo.CynodorComboBoxCtrl();
            this.comboAspect = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAspect = new ObmeZo.CynodorLabelCtrl();
            this.comboVideoFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.lbVideoInputFormat = new ObmeZo.CynodorLabelCtrl();
            this.terminalCapabilityIndicator = new TerminalCapabilityIndicator();
            this.grpCaptureFileCompression.SuspendLayout();
            this.grpVideo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCaptureFileCompression
            // 
            this.grpCaptureFileCompression.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCaptureFileCompression.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpCaptureFileCompression.Controls.Add(this.labelCaptureFileBitrateUnit);
            this.grpCaptureFileCompression.Controls.Add(this.comboCaptureFileBitrate);
            this.grpCaptureFileCompression.Controls.Add(this.checkCaptureFileClosedGOP);
            this.grpCaptureFileCompression.Controls.Add(this.comboCaptureFileAudioFormat);
            this.grpCaptureFileCompression.Controls.Add(this.labelCaptureFileAudioFormat);
            this.grpCaptureFileCompression.Controls.Add(this.comboCaptureFileFormat);
            this.grpCaptureFileCompression.Controls.Add(this.labelCaptureFileFormat);
            this.grpCaptureFileCompression.Controls.Add(this.labelCaptureFileBitrate);
            this.grpCaptureFileCompression.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpCaptureFileCompression.Location = new System.Drawing.Point(12, 207);
            this.grpCaptureFileCompression.Name = "grpCaptureFileCompression";
            this.grpCaptureFileCompression.Size = new System.Drawing.Size(476, 141);
            this.grpCaptureFileCompression.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.grpCaptureFileCompression.TabIndex = 2;
            this.grpCaptureFileCompression.TabStop = false;
            this.grpCaptureFileCompression.Text = "Compression";
            // 
            // labelCaptureFileBitrateUnit
            // 
            this.labelCaptureFileBitrateUnit.AutoSize = true;
            this.labelCaptureFileBitrateUnit.BackColor = System.Drawing.Color.Transparent;
            this.labelCaptureFileBitrateUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelCaptureFileBitrateUnit.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelCaptureFileBitrateUnit.Location = new System.Drawing.Point(275, 53);
            this.labelCaptureFileBitrateUnit.Name = "labelCaptureFileBitrateUnit";
            this.labelCaptureFileBitrateUnit.Size = new System.Drawing.Size(35, 14);
            this.labelCaptureFileBitrateUnit.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.labelCaptureFileBitrateUnit.TabIndex = 4;
            this.labelCaptureFileBitrateUnit.Text = "Mbps";
            // 
            // comboCaptureFileBitrate
            // 
            this.comboCaptureFileBitrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboCaptureFileBitrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCaptureFileBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCaptureFileBitrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboCaptureFileBitrate.FormattingEnabled = true;
            this.comboCaptureFileBitrate.Location = new System.Drawing.Point(180, 50);
            this.comboCaptureFileBitrate.MaxDropDownItems = 20;
            this.comboCaptureFileBitrate.Name = "comboCaptureFileBitrate";
            this.comboCaptureFileBitrate.Size = new System.Drawing.Size(90, 23);
            this.comboCaptureFileBitrate.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.comboCaptureFileBitrate.TabIndex = 3;
            // 
            // checkCaptureFileClosedGOP
            // 
            this.checkCaptureFileClosedGOP.AutoSize = true;
            this.checkCaptureFileClosedGOP.BackColor = System.Drawing.Color.Transparent;
            this.checkCaptureFileClosedGOP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkCaptureFileClosedGOP.Location = new System.Drawing.Point(180, 108);
            this.checkCaptureFileClosedGOP.Name = "checkCaptureFileClosedGOP";
            this.checkCaptureFileClosedGOP.Size = new System.Drawing.Size(85, 18);
            this.checkCaptureFileClosedGOP.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.checkCaptureFileClosedGOP.TabIndex = 7;
            this.checkCaptureFileClosedGOP.Text = "ClosedGOP";
            this.checkCaptureFileClosedGOP.UseVisualStyleBackColor = true;
            // 
            // comboCaptureFileAudioFormat
            // 
            this.comboCaptureFileAudioFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboCaptureFileAudioFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCaptureFileAudioFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCaptureFileAudioFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboCaptureFileAudioFormat.FormattingEnabled = true;
            this.comboCaptureFileAudioFormat.Location = new System.Drawing.Point(180, 79);
            this.comboCaptureFileAudioFormat.MaxDropDownItems = 20;
            this.comboCaptureFileAudioFormat.Name = "comboCaptureFileAudioFormat";
            this.comboCaptureFileAudioFormat.Size = new System.Drawing.Size(165, 23);
            this.comboCaptureFileAudioFormat.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.comboCaptureFileAudioFormat.TabIndex = 6;
            // 
            // labelCaptureFileAudioFormat
            // 
            this.labelCaptureFileAudioFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelCaptureFileAudioFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelCaptureFileAudioFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelCaptureFileAudioFormat.Location = new System.Drawing.Point(12, 82);
            this.labelCaptureFileAudioFormat.Name = "labelCaptureFileAudioFormat";
            this.labelCaptureFileAudioFormat.Size = new System.Drawing.Size(167, 14);
            this.labelCaptureFileAudioFormat.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.labelCaptureFileAudioFormat.TabIndex = 5;
            this.labelCaptureFileAudioFormat.Text = "Audio Format :";
            // 
            // comboCaptureFileFormat
            // 
            this.comboCaptureFileFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboCaptureFileFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCaptureFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCaptureFileFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboCaptureFileFormat.FormattingEnabled = true;
            this.comboCaptureFileFormat.Location = new System.Drawing.Point(180, 21);
            this.comboCaptureFileFormat.Name = "comboCaptureFileFormat";
            this.comboCaptureFileFormat.Size = new System.Drawing.Size(165, 23);
            this.comboCaptureFileFormat.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.comboCaptureFileFormat.TabIndex = 1;
            this.comboCaptureFileFormat.SelectedIndexChanged += new System.EventHandler(this.comboCaptureFileFormat_SelectedIndexChanged);
            // 
            // labelCaptureFileFormat
            // 
            this.labelCaptureFileFormat.AutoSize = true;
            this.labelCaptureFileFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelCaptureFileFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelCaptureFileFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelCaptureFileFormat.Location = new System.Drawing.Point(12, 24);
            this.labelCaptureFileFormat.Name = "labelCaptureFileFormat";
            this.labelCaptureFileFormat.Size = new System.Drawing.Size(53, 14);
            this.labelCaptureFileFormat.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.labelCaptureFileFormat.TabIndex = 0;
            this.labelCaptureFileFormat.Text = "Format :";
            // 
            // labelCaptureFileBitrate
            // 
            this.labelCaptureFileBitrate.BackColor = System.Drawing.Color.Transparent;
            this.labelCaptureFileBitrate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelCaptureFileBitrate.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelCaptureFileBitrate.Location = new System.Drawing.Point(12, 53);
            this.labelCaptureFileBitrate.Name = "labelCaptureFileBitrate";
            this.labelCaptureFileBitrate.Size = new System.Drawing.Size(167, 14);
            this.labelCaptureFileBitrate.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.labelCaptureFileBitrate.TabIndex = 2;
            this.labelCaptureFileBitrate.Text = "Bitrate :";
            // 
            // grpVideo
            // 
            this.grpVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVideo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpVideo.Controls.Add(this.lbSDIQuadLink);
            this.grpVideo.Controls.Add(this.comboSDIQuadLink);
            this.grpVideo.Controls.Add(this.comboAspect);
            this.grpVideo.Controls.Add(this.lbAspect);
            this.grpVideo.Controls.Add(this.comboVideoFormat);
            this.grpVideo.Controls.Add(this.lbVideoInputFormat);
            this.grpVideo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpVideo.Location = new System.Drawing.Point(12, 87);
            this.grpVideo.Name = "grpVideo";
            this.grpVideo.Size = new System.Drawing.Size(476, 114);
            this.grpVideo.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.grpVideo.TabIndex = 1;
            this.grpVideo.TabStop = false;
            this.grpVideo.Text = "Video";
            // 
            // lbSDIQuadLink
            // 
            this.lbSDIQuadLink.AutoSize = true;
            this.lbSDIQuadLink.BackColor = System.Drawing.Color.Transparent;
            this.lbSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbSDIQuadLink.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbSDIQuadLink.Location = new System.Drawing.Point(12, 53);
            this.lbSDIQuadLink.Name = "lbSDIQuadLink";
            this.lbSDIQuadLink.Size = new System.Drawing.Size(107, 14);
            this.lbSDIQuadLink.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.lbSDIQuadLink.TabIndex = 2;
            this.lbSDIQuadLink.Text = "Quad Link 3G-SDI:";
            // 
            // comboSDIQuadLink
            // 
            this.comboSDIQuadLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboSDIQuadLink.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSDIQuadLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSDIQuadLink.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboSDIQuadLink.FormattingEnabled = true;
            this.comboSDIQuadLink.Location = new System.Drawing.Point(180, 50);
            this.comboSDIQuadLink.MaxDropDownItems = 20;
            this.comboSDIQuadLink.Name = "comboSDIQuadLink";
            this.comboSDIQuadLink.Size = new System.Drawing.Size(165, 23);
            this.comboSDIQuadLink.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.comboSDIQuadLink.TabIndex = 3;
            // 
            // comboAspect
            // 
            this.comboAspect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAspect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAspect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAspect.FormattingEnabled = true;
            this.comboAspect.Location = new System.Drawing.Point(180, 79);
            this.comboAspect.Name = "comboAspect";
            this.comboAspect.Size = new System.Drawing.Size(165, 23);
            this.comboAspect.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.comboAspect.TabIndex = 5;
            // 
            // lbAspect
            // 
            this.lbAspect.AutoSize = true;
            this.lbAspect.BackColor = System.Drawing.Color.Transparent;
            this.lbAspect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAspect.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbAspect.Location = new System.Drawing.Point(12, 82);
            this.lbAspect.Name = "lbAspect";
            this.lbAspect.Size = new System.Drawing.Size(53, 14);
            this.lbAspect.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.lbAspect.TabIndex = 4;
            this.lbAspect.Text = "Aspect :";
            // 
            // comboVideoFormat
            // 
            this.comboVideoFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboVideoFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboVideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVideoFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboVideoFormat.FormattingEnabled = true;
            this.comboVideoFormat.Location = new System.Drawing.Point(180, 21);
            this.comboVideoFormat.MaxDropDownItems = 20;
            this.comboVideoFormat.Name = "comboVideoFormat";
            this.comboVideoFormat.Size = new System.Drawing.Size(165, 23);
            this.comboVideoFormat.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.comboVideoFormat.TabIndex = 1;
            this.comboVideoFormat.SelectedIndexChanged += new System.EventHandler(this.comboVideoFormat_SelectedIndexChanged);
            // 
            // lbVideoInputFormat
            // 
            this.lbVideoInputFormat.AutoSize = true;
            this.lbVideoInputFormat.BackColor = System.Drawing.Color.Transparent;
            this.lbVideoInputFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVideoInputFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbVideoInputFormat.Location = new System.Drawing.Point(12, 24);
            this.lbVideoInputFormat.Name = "lbVideoInputFormat";
            this.lbVideoInputFormat.Size = new System.Drawing.Size(85, 14);
            this.lbVideoInputFormat.SkinGetMode = ObmeZo.SkinGetType.Custom;
            this.lbVideoInputFormat.TabIndex = 0;
            this.lbVideoInputFormat.Text = "Input format :";
            // 
            // terminalCapabilityIndicator
            // 
            this.terminalCapabilityIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terminalCapabilityIndicator.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.terminalCapabilityIndicator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.terminalCapabilityIndicator.Channel = Third.Common.Application.ChannelType.None;
            this.terminalCapabilityIndicator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.terminalCapabilityIndicator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.terminalCapabilityIndicator.IoTerminal = "";
            this.terminalCapabilityIndicator.Location = new System.Drawing.Point(12, 12);
            this.terminalCapabilityIndicator.Margin = new System.Windows.Forms.Padding(0);
            this.terminalCapabilityIndicator.Mode = GuiSelectMode.Workstation;
            this.terminalCapabilityIndicator.Name = "terminalCapabilityIndicator";
            this.terminalCapabilityIndicator.Size = new System.Drawing.Size(476, 70);
            this.terminalCapabilityIndicator.TabIndex = 0;
            // 
            // R1Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 423);
            this.Controls.Add(this.terminalCapabilityIndicator);
            this.Controls.Add(this.grpCaptureFileCompression);
            this.Controls.Add(this.grpVideo);
            this.Name = "R1Form";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "R1Form";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.R1Form_FormClosed);
            this.Load += new System.EventHandler(this.R1Form_Load);
            this.grpCaptureFileCompression.ResumeLayout(false);
            this.grpCaptureFileCompression.PerformLayout();
            this.grpVideo.ResumeLayout(false);
            this.grpVideo.PerformLayout();
            this.ResumeLayout(false);

        }

        #pragma warning restore 
        #endregion

        /// <summary>
        /// The strings must match what ConvertGuiToConfig_CaptureFileFormat returns. A string not
        /// listed here makes GetCaptureFileFormatType return Unknown.
        /// </summary>
        private static Tuple<CaptureFileFormat, string>[] Table_CaptureFileFormatType = new Tuple<CaptureFileFormat, string>[] {
            new Tuple<CaptureFileFormat, string>(CaptureFileFormat.AviHq,         "HQX"),
            new Tuple<CaptureFileFormat, string>(CaptureFileFormat.MxfXdcamHd422, "MXF(XDCAM HD422)"),
            new Tuple<CaptureFileFormat, string>(CaptureFileFormat.MxfXdcamHd,    "MXF(XDCAM HD)"),
            new Tuple<CaptureFileFormat, string>(CaptureFileFormat.MxfXdcamImx,   "MXF(XDCAM IMX)"),
            new Tuple<CaptureFileFormat, string>(CaptureFileFormat.MxfXdcamDv,    "MXF(XDCAM DV)"),
            new Tuple<CaptureFileFormat, string>(CaptureFileFormat.MxfHqx,        "MXF(HQX)"),
        };

        /// <summary>
        /// Holds the quad link value for each video format string. The value shown follows the
        /// selected video format.
        /// </summary>
        private readonly ItemDataHelper<string>          _SDIQuadLink;
        private readonly ItemDataHelper<CaptureFileFormat> _BitrateData;
        private readonly ItemDataHelper<CaptureFileFormat> _AudioFormatData;
        private readonly ItemDataHelper<CaptureFileFormat> _ClosedGopData;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts empty rather than null. If the list never gets candidates, GetVideoFormat returns
        /// null, null != "" holds, and CheckDirty reports dirty.
        /// </summary>
        private string iniVideoFormat = string.Empty;
        /// <summary>
        /// Set by InitVideoAspectList. It stays empty if that method is never called, so a null
        /// aspect also counts as changed.
        /// </summary>
        private string iniVideoAspect = string.Empty;
        /// <summary>
        /// Holds the config form of the text given to InitCaptureFileFormat, not the GUI form.
        /// </summary>
        private string iniComboCaptureFileFormat = string.Empty;
        /// <summary>
        /// Filled only by ClassifyVideoFormats and read only by UpdateMiscCombo.
        /// </summary>
        private readonly List<string> vSDFormats = new List<string>();
        /// <summary>
        /// Filled by UpdateLayout(true) in Load and reused by later UpdateLayout calls.
        /// </summary>
        private List<GuiLayoutHelper.ItemLayoutInfo> layouts = new List<GuiLayoutHelper.ItemLayoutInfo>();

        /// <summary>
        /// Written by CheckDirty. It is true when any field except the quad link differs from its
        /// initial value.
        /// </summary>
        public bool NeedUnload { get; set; }


        private CynodorGroupBoxCtrl grpVideo;
        private CynodorComboBoxCtrl comboVideoFormat;
        private CynodorLabelCtrl lbVideoInputFormat;
        private CynodorComboBoxCtrl comboAspect;
        private CynodorLabelCtrl lbAspect;
        private CynodorGroupBoxCtrl grpCaptureFileCompression;
        private CynodorComboBoxCtrl comboCaptureFileFormat;
        private CynodorLabelCtrl labelCaptureFileFormat;
        private CynodorLabelCtrl labelCaptureFileBitrateUnit;
        private CynodorComboBoxCtrl comboCaptureFileBitrate;
        private CynodorLabelCtrl labelCaptureFileBitrate;
        private CynodorCheckboxCtrl checkCaptureFileClosedGOP;
        private CynodorLabelCtrl labelCaptureFileAudioFormat;
        private CynodorComboBoxCtrl comboCaptureFileAudioFormat;
        private TerminalCapabilityIndicator terminalCapabilityIndicator;
        /// <summary>
        /// The quad link controls may be taken off the form by the constructor or by UpdateLayout,
        /// but these fields still refer to them, so _SDIQuadLink can still read and fill the combo.
        /// </summary>
        private CynodorLabelCtrl lbSDIQuadLink;
        private CynodorComboBoxCtrl comboSDIQuadLink;
    }
}

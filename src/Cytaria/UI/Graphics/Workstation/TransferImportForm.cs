/*
 * Backs a configuration page for import settings: a transfer rate limit checkbox, a hardware
 * decoder checkbox, and combo boxes and a numeric box for clip field order, out-of-profile clip
 * size and scaling, and still image format, aspect, scaling and duration. A caller first fills
 * each combo's items through the list setters, then pushes stored values through the matching Set
 * methods, which record them as initial values. ValidateConfig reads every control back through
 * the Get methods, which record current values, and IsDirty compares the two sets. Picking a still
 * image format enables the aspect combo only when the format string parses to a width of 720.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Cytaria.UI;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// This form will be used to configure Import transfer Limit settings
    /// </summary>
    public class TransferImportForm : ConfigPageBase
    {
        #region Member

        public bool NeedUnload { get; set; }

        /// <summary>
        /// Each ini field holds the value last passed to its Set method and each cur field the
        /// value last read by its Get method. IsDirty compares them pair by pair, so it reflects
        /// the controls only as of the last Get calls, which ValidateConfig makes for every
        /// setting.
        /// </summary>
        private string iniCheckImportExportTransferLimit = "";
        private string iniImportFieldOrderIfUnknown = "";
        private string iniStillImageFormat = "";
        private string iniStillImageAspect = "";
        private string iniStillImageScaling = "";
        private string iniStillImageDuration = "";
        private string iniOutsideProfileVideoFormat = "";
        private string iniOutsideProfileVideoScaling = "";
        /// <summary>
        /// The hardware decoder pair both start at true, so if neither its Set nor its Get method
        /// runs, that setting never counts as changed.
        /// </summary>
        private bool iniUseHardwareDecoder = true;
        private string curCheckImportExportTransferLimit = "";
        private string curImportFieldOrderIfUnknown = "";
        private string curStillImageFormat = "";
        private string curStillImageAspect = "";
        private string curStillImageScaling = "";
        private string curStillImageDuration = "";
        private string curOutsideProfileVideoFormat = "";
        private string curOutsideProfileVideoScaling = "";
        private bool curUseHardwareDecoder = true;

        /// <summary>
        /// Hold the items last given to each list setter. Each setter clears both the list and its
        /// combo before adding, so calling it again replaces the items instead of appending to
        /// them.
        /// </summary>
        private readonly List<string> importFieldOrderIfUnknownLists = new List<string>();
        private readonly List<string> stillImageFormatsLists = new List<string>();
        private readonly List<string> stillImageAspectLists = new List<string>();
        private readonly List<string> stillImageScalingLists = new List<string>();
        private readonly List<string> outsideProfileVideoFormatLists = new List<string>();
        private readonly List<string> outsideProfileVideoScalingLists = new List<string>();
        #endregion

        #region Constructor
        public TransferImportForm()
        {
            InitializeComponent();
        }

        public TransferImportForm(string text)
            : base(text)
        {
            InitializeComponent();

            // Text is assigned again after InitializeComponent because the designer code sets a
            // fixed caption that would otherwise replace the title passed in.
            Text = text;
        }
        #endregion

        #region Set data for combobox

        #region Set Import FieldOrder In case Unknown
        /// <summary>
        /// Set Import FieldOrder In case Unknown combobox data List
        /// </summary>
        /// <param name="ls">Field order items</param>
        public void SetImportFieldOrderIfUnknownLists(IEnumerable<string> ls)
        {
            // Call this before SetImportFieldOrderIfUnknown, because that method selects by
            // matching its string against these items, and a value not among them cannot be
            // selected.
            importFieldOrderIfUnknownLists.Clear();
            importFieldOrderIfUnknownLists.AddRange(ls);
            comboImportFieldOrderIfUnknown.Items.Clear();
            comboImportFieldOrderIfUnknown.Items.AddRange(importFieldOrderIfUnknownLists.ToArray());
        }

        #endregion

        #region Set StillImage Format combobox data List
        /// <summary>
        /// Fill this before SetStillImage_Format, which selects by matching against these items.
        /// </summary>
        public void SetStillImageFormatLists(IEnumerable<string> ls)
        {
            stillImageFormatsLists.Clear();
            stillImageFormatsLists.AddRange(ls);
            comboStillImageFormat.Items.Clear();
            comboStillImageFormat.Items.AddRange(stillImageFormatsLists.ToArray());
        }
        #endregion

        #region Set StillImage Aspect combobox data List
        public void SetStillImageAspectLists(IEnumerable<string> ls)
        {
            stillImageAspectLists.Clear();
            stillImageAspectLists.AddRange(ls);
            comboStillImageAspect.Items.Clear();
            comboStillImageAspect.Items.AddRange(stillImageAspectLists.ToArray());
        }
        #endregion

        #region Set StillImage Scaling combobox data List
        public void SetStillImageScalingLists(IEnumerable<string> ls)
        {
            stillImageScalingLists.Clear();
            stillImageScalingLists.AddRange(ls);
            comboStillImageScaling.Items.Clear();
            comboStillImageScaling.Items.AddRange(stillImageScalingLists.ToArray());
        }
        #endregion

        #region Set OutsideProfileVideo Format combobox data List
        public void SetOutsideProfileVideoFormatLists(IEnumerable<string> ls)
        {
            outsideProfileVideoFormatLists.Clear();
            outsideProfileVideoFormatLists.AddRange(ls);
            comboOutsideProfileVideoFormat.Items.Clear();
            comboOutsideProfileVideoFormat.Items.AddRange(outsideProfileVideoFormatLists.ToArray());
        }
        #endregion

        #region Set OutsideProfileVideo Scaling combobox data List
        public void SetOutsideProfileVideoScalingLists(IEnumerable<string> ls)
        {
            outsideProfileVideoScalingLists.Clear();
            outsideProfileVideoScalingLists.AddRange(ls);
            comboOutsideProfileVideoScaling.Items.Clear();
            comboOutsideProfileVideoScaling.Items.AddRange(outsideProfileVideoScalingLists.ToArray());
        }
        #endregion

        #endregion

        #region CheckImportExportTransferLimit data from GUI

        public void SetCheckImportExportTransferLimit(string s)
        {
            iniCheckImportExportTransferLimit = s;

            // The comparison ignores case, so "On", "on" or "ON" all check the box; any other
            // string, including an empty one, unchecks it.
            if (s.Equals("On", StringComparison.CurrentCultureIgnoreCase))
            {
                checkImportExportTransferLimit.Checked = true;
            }
            else
            {
                checkImportExportTransferLimit.Checked = false;
            }
        }

        public string GetCheckImportExportTransferLimit()
        {
            // Turns the checkbox state back into "On" or "Off" and records that string as the
            // current value that IsDirty compares.
            if (checkImportExportTransferLimit.Checked)
            {
                curCheckImportExportTransferLimit = "On";
            }
            else
            {
                curCheckImportExportTransferLimit = "Off";
            }

            return curCheckImportExportTransferLimit;
        }
        #endregion

        #region Hardware decoder
        /// <summary>
        /// Records the value as initial and shows it on the checkbox in one step.
        /// </summary>
        public void SetUseHardwareDecoder(bool value)
        {
            iniUseHardwareDecoder = value;
            chkHardwareDecoder.Checked = value;
        }

        public bool GetUseHardwareDecoder()
        {
            // Reading the checkbox also refreshes the current value that IsDirty compares with the
            // initial one.
            curUseHardwareDecoder = chkHardwareDecoder.Checked;
            return curUseHardwareDecoder;
        }
        #endregion

        #region Set/Get ImportFieldOrderIfUnknown combobox data from GUI
        public void SetImportFieldOrderIfUnknown(string s)
        {
            // The string is selected by matching it against the combo's items, and it is recorded
            // as the initial value exactly as passed.
            comboImportFieldOrderIfUnknown.SelectedItem = s;
            iniImportFieldOrderIfUnknown = s;
        }

        public string GetImportFieldOrderIfUnknown()
        {
            // SelectedItem is null when no item is selected, so the cast yields null, and IsDirty
            // treats null as different from a recorded string.
            curImportFieldOrderIfUnknown = (string)comboImportFieldOrderIfUnknown.SelectedItem;

            return curImportFieldOrderIfUnknown;
        }

        #endregion

        #region Set/Get StillImage Format combobox data from GUI
        public void SetStillImage_Format(string s)
        {
            // Changing the selection here also raises the format combo's SelectedIndexChanged,
            // which re-evaluates whether the aspect combo is enabled.
            comboStillImageFormat.SelectedItem = s;
            iniStillImageFormat = s;
        }

        public string GetStillImage_Format()
        {
            curStillImageFormat = (string)comboStillImageFormat.SelectedItem;

            return curStillImageFormat;
        }
        #endregion

        #region Set/Get StillImage Aspect combobox data from GUI
        public void SetStillImage_Aspect(string s)
        {
            // The aspect is selected and recorded even when the aspect combo is disabled for a
            // non-720 format; disabling blocks only user input, and GetStillImage_Aspect still
            // reads the selection.
            comboStillImageAspect.SelectedItem = s;
            iniStillImageAspect = s;
        }

        public string GetStillImage_Aspect()
        {
            curStillImageAspect = (string)comboStillImageAspect.SelectedItem;

            return curStillImageAspect;
        }

        #endregion

        #region Set/Get StillImage Scaling combobox data from GUI
        public void SetStillImage_ScalingMethod(string s)
        {
            comboStillImageScaling.SelectedItem = s;
            iniStillImageScaling = s;
        }

        public string GetStillImage_ScalingMethod()
        {
            curStillImageScaling = (string)comboStillImageScaling.SelectedItem;

            return curStillImageScaling;
        }
        #endregion

        #region Set/Get StillImage Duration data from GUI
        public void SetStillImage_DurationSecond(string s)
        {
            try
            {
                // The numeric box accepts 1 to 1000 and defaults to 5. Text that is not an
                // integer, or a number outside that range, lands in the catch and sets 5: "12"
                // shows 12, while "0" or "abc" both show 5.
                numStillImageDuration.Value = Convert.ToInt32(s);
            }
            catch
            {
                numStillImageDuration.Value = 5;
            }

            iniStillImageDuration = s;
        }

        public string GetStillImage_DurationSecond()
        {
            // Reads the numeric box value back as text, so a value of 12 becomes "12".
            curStillImageDuration =
                numStillImageDuration.Value.ToString();
            return curStillImageDuration;
        }
        #endregion

        #region Set/Get OutsideProfileVideoFormat combobox data from GUI
        public void SetOutsideProfileVideo_Format(string s)
        {
            comboOutsideProfileVideoFormat.SelectedItem = s;
            iniOutsideProfileVideoFormat = s;
        }

        public string GetOutsideProfileVideo_Format()
        {
            curOutsideProfileVideoFormat = (string)comboOutsideProfileVideoFormat.SelectedItem;

            return curOutsideProfileVideoFormat;
        }
        #endregion

        #region Set/Get OutsideProfileVideo Scaling combobox data from GUI
        public void SetOutsideProfileVideo_ScalingMethod(string s)
        {
            comboOutsideProfileVideoScaling.SelectedItem = s;
            iniOutsideProfileVideoScaling = s;
        }

        public string GetOutsideProfileVideo_ScalingMethod()
        {
            curOutsideProfileVideoScaling = (string)comboOutsideProfileVideoScaling.SelectedItem;

            return curOutsideProfileVideoScaling;
        }
        #endregion

        #region Load
        #region TransferImportForm_Load
        /// <summary>
        /// Replaces the designer's placeholder captions with resource strings when the form loads.
        /// Labels that sit beside an input pass through AddLabelChar, while group titles,
        /// descriptions and the transfer limit checkbox pass through RemoveLabelChar; the hardware
        /// decoder checkbox text is assigned without either helper.
        /// </summary>
        private void TransferImportForm_Load(object sender, EventArgs e)
        {
            //Translate form
            checkImportExportTransferLimit.Text =
                GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_checkImportExportTransferLimit);

            groupImportVideoClip.Text =
                GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_groupImportVideoClip);
            labelImportFieldOrderIfUnknown.Text =
                GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelImportFieldOrderIf_WMVAndQTH264);

            groupImportVideoClipProfileOutside.Text =
                GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_groupImportVideoClipProfileOutside);
            labelImportVideoClip_OutsideProfile_Description.Text =
                GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_labelImportVideoClip_OutsideProfile_Description);
            labelOutsideProfileVideoFormat.Text =
                GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelOutsideProfileVideoFormat);
            labelOutsideProfileVideoScaling.Text =
                GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelOutsideProfileVideoScaling);

            groupImportStillImage.Text =
                GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_groupImportStillImage);
            labelImportStillImage_Description.Text =
                GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_labelImportStillImage_Description);
            labelStillImageFormat.Text =
                GuiHelper.AddLabelChar(Cytaria.Resource.Common.Resources.Str_Format);
            labelStillImageAspect.Text =
                GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelStillImageAspect);
            labelStillImageScaling.Text =
                GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelStillImageScaling);
            labelStillImageDuration.Text =
                GuiHelper.AddLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelStillImageDuration);
            labelStillImageSecond.Text =
                GuiHelper.RemoveLabelChar(Cytaria.Resource.Workstation.Resources.Str_Config_labelStillImageSecond);

            chkHardwareDecoder.Text = Cytaria.Resource.Common.Resources.Str_Config_Transfer_Import_CheckBox_Hardware_Decoder;
        }
        #endregion TransferImportForm_Load

        #endregion

        #region ValidateConfig

        /// <summary>
        /// Reads every control through its Get method in a fixed order, which refreshes all the cur
        /// fields that IsDirty compares. After each read it checks the inherited hasError flag and
        /// returns false at the first one set; it returns true only when all nine reads finish with
        /// the flag clear.
        /// </summary>
        public override bool ValidateConfig()
        {
            // Cleared first so an error flag left from an earlier validation does not fail this
            // one.
            hasError = false;

            GetCheckImportExportTransferLimit();

            if (hasError)
            {
                return false;
            }

            GetImportFieldOrderIfUnknown();

            if (hasError)
            {
                return false;
            }

            GetStillImage_Format();

            if (hasError)
            {
                return false;
            }
            GetStillImage_Aspect();

            if (hasError)
            {
                return false;
            }

            GetStillImage_ScalingMethod();

            if (hasError)
            {
                return false;
            }

            GetStillImage_DurationSecond();

            if (hasError)
            {
                return false;
            }

            GetOutsideProfileVideo_Format();

            if (hasError)
            {
                return false;
            }

            GetOutsideProfileVideo_ScalingMethod();

            if (hasError)
            {
                return false;
            }

            GetUseHardwareDecoder();
            if (hasError)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region IsDirty

        /// <summary>
        /// True when any of the nine settings read back by the last Get calls differs from the
        /// value given to its Set method. String pairs use ordinal string equality, so a difference
        /// in case counts as a change.
        /// </summary>
        public override bool IsDirty()
        {
            return ((curCheckImportExportTransferLimit != iniCheckImportExportTransferLimit) ||
                    (curImportFieldOrderIfUnknown != iniImportFieldOrderIfUnknown) ||
                    (curStillImageFormat != iniStillImageFormat) ||
                    (curStillImageAspect != iniStillImageAspect) ||
                    (curStillImageScaling != iniStillImageScaling) ||
                    (curStillImageDuration != iniStillImageDuration) ||
                    (curOutsideProfileVideoFormat != iniOutsideProfileVideoFormat) ||
                    (curOutsideProfileVideoScaling != iniOutsideProfileVideoScaling) ||
                    (curUseHardwareDecoder != iniUseHardwareDecoder));
        }

        #endregion

        #region ComboChange StillImageAspect

        /// <summary>
        /// Wired to the format combo in the designer code, so it runs both when the user picks a
        /// format and when SetStillImage_Format changes the selection.
        /// </summary>
        private void comboStillImageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Notification which Format operate to change Aspect after Format combobox changed. 
            UpdateComboStillImageAspect();
        }

        private void UpdateComboStillImageAspect()
        {
            // With a drop-down-list combo, Text is the selected item's text, or empty when nothing
            // is selected, which IsSDFormat rejects.
            if (IsSDFormat(comboStillImageFormat.Text))
            {
                comboStillImageAspect.Enabled = true;
            }
            else
            {
                comboStillImageAspect.Enabled = false;
            }
        }

        private bool IsSDFormat(string format)
        {
            try
            {
                // Splits on x, i, p, P, s, f, F and space, dropping empty pieces. For example
                // "720x480i 59.94" splits into "720", "480" and "59.94", while "1920x1080i 59.94"
                // splits into "1920", "1080" and "59.94".
                const string splitChars = "xipPsfF ";
                string[] tokens = format.Split(splitChars.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                // Any string that does not split into exactly three pieces is not treated as SD,
                // for example "720x486", which gives only two.
                if (tokens.Length != 3)
                {
                    return false;
                }
                int width = Convert.ToInt32(tokens[0]);
                // The height and rate are parsed only to throw on strings whose second or third
                // piece is not numeric; the results are discarded, and the rate is read with
                // Config.Culture.
                Convert.ToInt32(tokens[1]);
                Convert.ToDouble(tokens[2], Config.Culture);
                // Only the width decides the result once all three pieces parse: 720 gives true,
                // so "720x480i 59.94" enables the aspect combo and "1920x1080i 59.94" disables it.
                if (width == 720)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            // Reached when the width is not 720 or when any parse threw, so a malformed format
            // string also disables the aspect combo.
            return false;
        }

        #endregion ComboChange StillImageAspect

        #region Components

        private System.ComponentModel.IContainer components;
        private ObmeZo.CynodorComboBoxCtrl comboStillImageFormat;
        private ObmeZo.CynodorGroupBoxCtrl groupImportStillImage;
        private ObmeZo.CynodorLabelCtrl labelStillImageScaling;
        private ObmeZo.CynodorLabelCtrl labelStillImageFormat;
        private ObmeZo.CynodorComboBoxCtrl comboStillImageScaling;
        private ObmeZo.CynodorGroupBoxCtrl groupImportVideoClipProfileOutside;
        private ObmeZo.CynodorLabelCtrl labelOutsideProfileVideoScaling;
        private ObmeZo.CynodorLabelCtrl labelOutsideProfileVideoFormat;
        private ObmeZo.CynodorComboBoxCtrl comboOutsideProfileVideoScaling;
        private ObmeZo.CynodorComboBoxCtrl comboOutsideProfileVideoFormat;
        private System.Windows.Forms.NumericUpDown numStillImageDuration;
        private ObmeZo.CynodorLabelCtrl labelStillImageSecond;
        private ObmeZo.CynodorLabelCtrl labelStillImageDuration;
        private ObmeZo.CynodorLabelCtrl labelImportVideoClip_OutsideProfile_Description;
        private ObmeZo.CynodorLabelCtrl labelImportStillImage_Description;
        private ObmeZo.CynodorGroupBoxCtrl groupImportVideoClip;
        private ObmeZo.CynodorComboBoxCtrl comboImportFieldOrderIfUnknown;
        private ObmeZo.CynodorLabelCtrl labelImportFieldOrderIfUnknown;
        private ObmeZo.CynodorCheckboxCtrl checkImportExportTransferLimit;
        private ObmeZo.CynodorLabelCtrl labelStillImageAspect;
        private ObmeZo.CynodorComboBoxCtrl comboStillImageAspect;
        private ObmeZo.CynodorCheckboxCtrl chkHardwareDecoder;

        /// <summary>
        /// Disposes the designer component container when disposing and it exists, then passes the
        /// call to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboStillImageFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.groupImportStillImage = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelStillImageAspect = new ObmeZo.CynodorLabelCtrl();
            this.comboStillImageAspect = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportStillImage_Description = new ObmeZo.CynodorLabelCtrl();
            this.numStillImageDuration = new System.Windows.Forms.NumericUpDown();
            this.labelStillImageSecond = new ObmeZo.CynodorLabelCtrl();
            this.labelStillImageDuration = new ObmeZo.CynodorLabelCtrl();
            this.labelStillImageScaling = new ObmeZo.CynodorLabelCtrl();
            this.labelStillImageFormat = new ObmeZo.CynodorLabelCtrl();
            this.comboStillImageScaling = new ObmeZo.CynodorComboBoxCtrl();
            this.groupImportVideoClipProfileOutside = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelOutsideProfileVideoScaling = new ObmeZo.CynodorLabelCtrl();
            this.labelImportVideoClip_OutsideProfile_Description = new ObmeZo.CynodorLabelCtrl();
            this.labelOutsideProfileVideoFormat = new ObmeZo.CynodorLabelCtrl();
            this.comboOutsideProfileVideoScaling = new ObmeZo.CynodorComboBoxCtrl();
            this.comboOutsideProfileVideoFormat = new ObmeZo.CynodorComboBoxCtrl();
            this.groupImportVideoClip = new ObmeZo.CynodorGroupBoxCtrl();
            this.comboImportFieldOrderIfUnknown = new ObmeZo.CynodorComboBoxCtrl();
            this.labelImportFieldOrderIfUnknown = new ObmeZo.CynodorLabelCtrl();
            this.checkImportExportTransferLimit = new ObmeZo.CynodorCheckboxCtrl();
            this.chkHardwareDecoder = new ObmeZo.CynodorCheckboxCtrl();
            this.groupImportStillImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStillImageDuration)).BeginInit();
            this.groupImportVideoClipProfileOutside.SuspendLayout();
            this.groupImportVideoClip.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboStillImageFormat
            // 
            this.comboStillImageFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboStillImageFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStillImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStillImageFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboStillImageFormat.FormattingEnabled = true;
            this.comboStillImageFormat.Location = new System.Drawing.Point(179, 66);
            this.comboStillImageFormat.MaxDropDownItems = 20;
            this.comboStillImageFormat.Name = "comboStillImageFormat";
            this.comboStillImageFormat.Size = new System.Drawing.Size(152, 23);
            this.comboStillImageFormat.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.comboStillImageFormat.TabIndex = 2;
            this.comboStillImageFormat.SelectedIndexChanged += new System.EventHandler(this.comboStillImageFormat_SelectedIndexChanged);
            // 
            // groupImportStillImage
            // 
            this.groupImportStillImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupImportStillImage.Controls.Add(this.labelStillImageAspect);
            this.groupImportStillImage.Controls.Add(this.comboStillImageAspect);
            this.groupImportStillImage.Controls.Add(this.labelImportStillImage_Description);
            this.groupImportStillImage.Controls.Add(this.numStillImageDuration);
            this.groupImportStillImage.Controls.Add(this.labelStillImageSecond);
            this.groupImportStillImage.Controls.Add(this.labelStillImageDuration);
            this.groupImportStillImage.Controls.Add(this.labelStillImageScaling);
            this.groupImportStillImage.Controls.Add(this.labelStillImageFormat);
            this.groupImportStillImage.Controls.Add(this.comboStillImageScaling);
            this.groupImportStillImage.Controls.Add(this.comboStillImageFormat);
            this.groupImportStillImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupImportStillImage.Location = new System.Drawing.Point(12, 301);
            this.groupImportStillImage.Name = "groupImportStillImage";
            this.groupImportStillImage.Size = new System.Drawing.Size(476, 182);
            this.groupImportStillImage.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.groupImportStillImage.TabIndex = 3;
            this.groupImportStillImage.TabStop = false;
            this.groupImportStillImage.Text = "静止画およびシーケンス静止画インポート設定";
            // 
            // labelStillImageAspect
            // 
            this.labelStillImageAspect.BackColor = System.Drawing.Color.Transparent;
            this.labelStillImageAspect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelStillImageAspect.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelStillImageAspect.Location = new System.Drawing.Point(12, 95);
            this.labelStillImageAspect.Name = "labelStillImageAspect";
            this.labelStillImageAspect.SingleLineMode = false;
            this.labelStillImageAspect.Size = new System.Drawing.Size(161, 14);
            this.labelStillImageAspect.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelStillImageAspect.TabIndex = 3;
            this.labelStillImageAspect.Text = "Aspect :";
            // 
            // comboStillImageAspect
            // 
            this.comboStillImageAspect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboStillImageAspect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStillImageAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStillImageAspect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboStillImageAspect.FormattingEnabled = true;
            this.comboStillImageAspect.Location = new System.Drawing.Point(179, 92);
            this.comboStillImageAspect.MaxDropDownItems = 20;
            this.comboStillImageAspect.Name = "comboStillImageAspect";
            this.comboStillImageAspect.Size = new System.Drawing.Size(152, 23);
            this.comboStillImageAspect.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.comboStillImageAspect.TabIndex = 4;
            // 
            // labelImportStillImage_Description
            // 
            this.labelImportStillImage_Description.BackColor = System.Drawing.Color.Transparent;
            this.labelImportStillImage_Description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelImportStillImage_Description.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelImportStillImage_Description.Location = new System.Drawing.Point(12, 24);
            this.labelImportStillImage_Description.Name = "labelImportStillImage_Description";
            this.labelImportStillImage_Description.SingleLineMode = false;
            this.labelImportStillImage_Description.Size = new System.Drawing.Size(452, 41);
            this.labelImportStillImage_Description.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelImportStillImage_Description.TabIndex = 0;
            this.labelImportStillImage_Description.Text = "静止画またはシーケンス形式の静止画をインポートするとき、ここで設定したフォーマット、スケーリン" +
    "グ方法、静止画の長さで取り込みます。";
            this.labelImportStillImage_Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numStillImageDuration
            // 
            this.numStillImageDuration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numStillImageDuration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numStillImageDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numStillImageDuration.Location = new System.Drawing.Point(179, 148);
            this.numStillImageDuration.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numStillImageDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStillImageDuration.Name = "numStillImageDuration";
            this.numStillImageDuration.Size = new System.Drawing.Size(61, 18);
            this.numStillImageDuration.TabIndex = 8;
            this.numStillImageDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStillImageDuration.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelStillImageSecond
            // 
            this.labelStillImageSecond.AutoSize = true;
            this.labelStillImageSecond.BackColor = System.Drawing.Color.Transparent;
            this.labelStillImageSecond.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelStillImageSecond.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelStillImageSecond.Location = new System.Drawing.Point(246, 148);
            this.labelStillImageSecond.Name = "labelStillImageSecond";
            this.labelStillImageSecond.SingleLineMode = false;
            this.labelStillImageSecond.Size = new System.Drawing.Size(25, 14);
            this.labelStillImageSecond.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelStillImageSecond.TabIndex = 9;
            this.labelStillImageSecond.Text = "sec";
            // 
            // labelStillImageDuration
            // 
            this.labelStillImageDuration.BackColor = System.Drawing.Color.Transparent;
            this.labelStillImageDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelStillImageDuration.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelStillImageDuration.Location = new System.Drawing.Point(12, 148);
            this.labelStillImageDuration.Name = "labelStillImageDuration";
            this.labelStillImageDuration.SingleLineMode = false;
            this.labelStillImageDuration.Size = new System.Drawing.Size(167, 14);
            this.labelStillImageDuration.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelStillImageDuration.TabIndex = 7;
            this.labelStillImageDuration.Text = "Duration(still image) :";
            // 
            // labelStillImageScaling
            // 
            this.labelStillImageScaling.BackColor = System.Drawing.Color.Transparent;
            this.labelStillImageScaling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelStillImageScaling.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelStillImageScaling.Location = new System.Drawing.Point(12, 121);
            this.labelStillImageScaling.Name = "labelStillImageScaling";
            this.labelStillImageScaling.SingleLineMode = false;
            this.labelStillImageScaling.Size = new System.Drawing.Size(161, 14);
            this.labelStillImageScaling.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelStillImageScaling.TabIndex = 5;
            this.labelStillImageScaling.Text = "Scaling :";
            // 
            // labelStillImageFormat
            // 
            this.labelStillImageFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelStillImageFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelStillImageFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelStillImageFormat.Location = new System.Drawing.Point(12, 69);
            this.labelStillImageFormat.Name = "labelStillImageFormat";
            this.labelStillImageFormat.SingleLineMode = false;
            this.labelStillImageFormat.Size = new System.Drawing.Size(161, 14);
            this.labelStillImageFormat.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelStillImageFormat.TabIndex = 1;
            this.labelStillImageFormat.Text = "Format :";
            // 
            // comboStillImageScaling
            // 
            this.comboStillImageScaling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboStillImageScaling.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStillImageScaling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStillImageScaling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboStillImageScaling.FormattingEnabled = true;
            this.comboStillImageScaling.Location = new System.Drawing.Point(179, 118);
            this.comboStillImageScaling.MaxDropDownItems = 20;
            this.comboStillImageScaling.Name = "comboStillImageScaling";
            this.comboStillImageScaling.Size = new System.Drawing.Size(152, 23);
            this.comboStillImageScaling.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.comboStillImageScaling.TabIndex = 6;
            // 
            // groupImportVideoClipProfileOutside
            // 
            this.groupImportVideoClipProfileOutside.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupImportVideoClipProfileOutside.Controls.Add(this.labelOutsideProfileVideoScaling);
            this.groupImportVideoClipProfileOutside.Controls.Add(this.labelImportVideoClip_OutsideProfile_Description);
            this.groupImportVideoClipProfileOutside.Controls.Add(this.labelOutsideProfileVideoFormat);
            this.groupImportVideoClipProfileOutside.Controls.Add(this.comboOutsideProfileVideoScaling);
            this.groupImportVideoClipProfileOutside.Controls.Add(this.comboOutsideProfileVideoFormat);
            this.groupImportVideoClipProfileOutside.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupImportVideoClipProfileOutside.Location = new System.Drawing.Point(12, 163);
            this.groupImportVideoClipProfileOutside.Name = "groupImportVideoClipProfileOutside";
            this.groupImportVideoClipProfileOutside.Size = new System.Drawing.Size(476, 127);
            this.groupImportVideoClipProfileOutside.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.groupImportVideoClipProfileOutside.TabIndex = 2;
            this.groupImportVideoClipProfileOutside.TabStop = false;
            this.groupImportVideoClipProfileOutside.Text = "クリップインポート設定(対応プロファイル外の場合)";
            // 
            // labelOutsideProfileVideoScaling
            // 
            this.labelOutsideProfileVideoScaling.BackColor = System.Drawing.Color.Transparent;
            this.labelOutsideProfileVideoScaling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelOutsideProfileVideoScaling.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelOutsideProfileVideoScaling.Location = new System.Drawing.Point(12, 98);
            this.labelOutsideProfileVideoScaling.Name = "labelOutsideProfileVideoScaling";
            this.labelOutsideProfileVideoScaling.SingleLineMode = false;
            this.labelOutsideProfileVideoScaling.Size = new System.Drawing.Size(161, 14);
            this.labelOutsideProfileVideoScaling.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelOutsideProfileVideoScaling.TabIndex = 3;
            this.labelOutsideProfileVideoScaling.Text = "Scaling :";
            // 
            // labelImportVideoClip_OutsideProfile_Description
            // 
            this.labelImportVideoClip_OutsideProfile_Description.BackColor = System.Drawing.Color.Transparent;
            this.labelImportVideoClip_OutsideProfile_Description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelImportVideoClip_OutsideProfile_Description.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelImportVideoClip_OutsideProfile_Description.Location = new System.Drawing.Point(12, 24);
            this.labelImportVideoClip_OutsideProfile_Description.Name = "labelImportVideoClip_OutsideProfile_Description";
            this.labelImportVideoClip_OutsideProfile_Description.SingleLineMode = false;
            this.labelImportVideoClip_OutsideProfile_Description.Size = new System.Drawing.Size(461, 41);
            this.labelImportVideoClip_OutsideProfile_Description.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelImportVideoClip_OutsideProfile_Description.TabIndex = 0;
            this.labelImportVideoClip_OutsideProfile_Description.Text = "対応するプロファイルと一致しないクリップをインポートするとき、ここで設定したサイズおよびスケーリング方法で取り込みます。";
            this.labelImportVideoClip_OutsideProfile_Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOutsideProfileVideoFormat
            // 
            this.labelOutsideProfileVideoFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelOutsideProfileVideoFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelOutsideProfileVideoFormat.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelOutsideProfileVideoFormat.Location = new System.Drawing.Point(12, 70);
            this.labelOutsideProfileVideoFormat.Name = "labelOutsideProfileVideoFormat";
            this.labelOutsideProfileVideoFormat.SingleLineMode = false;
            this.labelOutsideProfileVideoFormat.Size = new System.Drawing.Size(161, 14);
            this.labelOutsideProfileVideoFormat.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelOutsideProfileVideoFormat.TabIndex = 1;
            this.labelOutsideProfileVideoFormat.Text = "Size :";
            // 
            // comboOutsideProfileVideoScaling
            // 
            this.comboOutsideProfileVideoScaling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboOutsideProfileVideoScaling.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOutsideProfileVideoScaling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutsideProfileVideoScaling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboOutsideProfileVideoScaling.FormattingEnabled = true;
            this.comboOutsideProfileVideoScaling.Location = new System.Drawing.Point(179, 95);
            this.comboOutsideProfileVideoScaling.MaxDropDownItems = 20;
            this.comboOutsideProfileVideoScaling.Name = "comboOutsideProfileVideoScaling";
            this.comboOutsideProfileVideoScaling.Size = new System.Drawing.Size(152, 23);
            this.comboOutsideProfileVideoScaling.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.comboOutsideProfileVideoScaling.TabIndex = 4;
            // 
            // comboOutsideProfileVideoFormat
            // 
            this.comboOutsideProfileVideoFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboOutsideProfileVideoFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOutsideProfileVideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOutsideProfileVideoFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboOutsideProfileVideoFormat.FormattingEnabled = true;
            this.comboOutsideProfileVideoFormat.Location = new System.Drawing.Point(179, 67);
            this.comboOutsideProfileVideoFormat.MaxDropDownItems = 20;
            this.comboOutsideProfileVideoFormat.Name = "comboOutsideProfileVideoFormat";
            this.comboOutsideProfileVideoFormat.Size = new System.Drawing.Size(152, 23);
            this.comboOutsideProfileVideoFormat.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.comboOutsideProfileVideoFormat.TabIndex = 2;
            // 
            // groupImportVideoClip
            // 
            this.groupImportVideoClip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.groupImportVideoClip.Controls.Add(this.comboImportFieldOrderIfUnknown);
            this.groupImportVideoClip.Controls.Add(this.labelImportFieldOrderIfUnknown);
            this.groupImportVideoClip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupImportVideoClip.Location = new System.Drawing.Point(12, 84);
            this.groupImportVideoClip.Name = "groupImportVideoClip";
            this.groupImportVideoClip.Size = new System.Drawing.Size(476, 74);
            this.groupImportVideoClip.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.groupImportVideoClip.TabIndex = 1;
            this.groupImportVideoClip.TabStop = false;
            this.groupImportVideoClip.Text = "クリップインポート設定";
            // 
            // comboImportFieldOrderIfUnknown
            // 
            this.comboImportFieldOrderIfUnknown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboImportFieldOrderIfUnknown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboImportFieldOrderIfUnknown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImportFieldOrderIfUnknown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboImportFieldOrderIfUnknown.FormattingEnabled = true;
            this.comboImportFieldOrderIfUnknown.Location = new System.Drawing.Point(179, 46);
            this.comboImportFieldOrderIfUnknown.MaxDropDownItems = 20;
            this.comboImportFieldOrderIfUnknown.Name = "comboImportFieldOrderIfUnknown";
            this.comboImportFieldOrderIfUnknown.Size = new System.Drawing.Size(152, 23);
            this.comboImportFieldOrderIfUnknown.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.comboImportFieldOrderIfUnknown.TabIndex = 1;
            // 
            // labelImportFieldOrderIfUnknown
            // 
            this.labelImportFieldOrderIfUnknown.BackColor = System.Drawing.Color.Transparent;
            this.labelImportFieldOrderIfUnknown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelImportFieldOrderIfUnknown.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.Enable;
            this.labelImportFieldOrderIfUnknown.Location = new System.Drawing.Point(12, 24);
            this.labelImportFieldOrderIfUnknown.Name = "labelImportFieldOrderIfUnknown";
            this.labelImportFieldOrderIfUnknown.SingleLineMode = false;
            this.labelImportFieldOrderIfUnknown.Size = new System.Drawing.Size(386, 14);
            this.labelImportFieldOrderIfUnknown.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.labelImportFieldOrderIfUnknown.TabIndex = 0;
            this.labelImportFieldOrderIfUnknown.Text = "Field order when importing (WMV/QuickTime H.264) :";
            this.labelImportFieldOrderIfUnknown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkImportExportTransferLimit
            // 
            this.checkImportExportTransferLimit.BackColor = System.Drawing.Color.Transparent;
            this.checkImportExportTransferLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkImportExportTransferLimit.Location = new System.Drawing.Point(12, 12);
            this.checkImportExportTransferLimit.Name = "checkImportExportTransferLimit";
            this.checkImportExportTransferLimit.Size = new System.Drawing.Size(458, 40);
            this.checkImportExportTransferLimit.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.checkImportExportTransferLimit.TabIndex = 0;
            this.checkImportExportTransferLimit.Text = "While recording or playing, Import/Export transfer rate limits.";
            this.checkImportExportTransferLimit.UseVisualStyleBackColor = true;
            // 
            // chkHardwareDecoder
            // 
            this.chkHardwareDecoder.BackColor = System.Drawing.Color.Transparent;
            this.chkHardwareDecoder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chkHardwareDecoder.Location = new System.Drawing.Point(12, 55);
            this.chkHardwareDecoder.Name = "chkHardwareDecoder";
            this.chkHardwareDecoder.Size = new System.Drawing.Size(458, 18);
            this.chkHardwareDecoder.SkinGetMode = ObmeZo.SkinGetType.skin1;
            this.chkHardwareDecoder.TabIndex = 0;
            this.chkHardwareDecoder.Text = "Use hardware decoder";
            this.chkHardwareDecoder.UseVisualStyleBackColor = false;
            // 
            // TransferImportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 497);
            this.Controls.Add(this.chkHardwareDecoder);
            this.Controls.Add(this.checkImportExportTransferLimit);
            this.Controls.Add(this.groupImportVideoClip);
            this.Controls.Add(this.groupImportVideoClipProfileOutside);
            this.Controls.Add(this.groupImportStillImage);
            this.Name = "TransferImportForm";
            this.Text = "PlayVideoForm";
            this.Load += new System.EventHandler(this.TransferImportForm_Load);
            this.groupImportStillImage.ResumeLayout(false);
            this.groupImportStillImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStillImageDuration)).EndInit();
            this.groupImportVideoClipProfileOutside.ResumeLayout(false);
            this.groupImportVideoClip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}

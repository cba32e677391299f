/*
 * Binds the R1 capture settings page to string-valued settings. Callers push stored values in
 * through the Set methods, which fill the controls and record each value in an ini field, and read
 * choices back through the Get methods, which copy control state into the matching cur field.
 * ValidateConfig runs the getters in a fixed order and stops at the first one that raises the
 * inherited hasError flag. CheckDirty then compares cur fields with ini fields, so its answer
 * depends on the getters having run. On/off settings travel as strings such as "On" and "Off", and
 * timecodes travel as the timecode controls' text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


using Cytaria.Log;
using Cytaria.Log.Util;
using Cytaria.Resource.Common;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using ObmeZo;
using Cytaria.Resource.FrontPanel;
using Cytaria.UI.Graphics;

namespace Cytaria.UI.Graphics.Workstation 
{
    /// <summary>
    /// R1キャプチャ設定フォーム。
    /// </summary>
    public partial class R1CaptureForm : ConfigPageBase
    {
        /// <summary>
        /// プリロールタイムコード初期値。
        /// </summary>
        string iniPrerollTimecode = "";
        /// <summary>
        /// マージンタイムコード初期値
        /// </summary>
        string iniMarginTimecode = "";
        /// <summary>
        /// 新規一括キャプチャクリップ名初期値。
        /// </summary>
        string iniNewBacthCaptureClipBaseName = "";

        /// <summary>
        /// キャプチャエラー発生継続初期値。
        /// </summary>
        string iniCaptureContinueOnError = "";
        /// <summary>
        /// 全キャプチャ済み項目除外初期値
        /// </summary>
        string iniNotCaptureCompleteItem = "";

        /// <summary>
        /// Auto-export mode exactly as passed to SetAutoExportMode. Its cur partner is written at
        /// the same moment, so loading a value does not by itself make the page dirty.
        /// </summary>
        string iniAutoExportMode = "";

        /// <summary>
        /// Auto-export folder exactly as passed to SetAutoExportFolder. Like the mode, its cur
        /// partner starts equal to it.
        /// </summary>
        string iniAutoExportFolder = "";

        /// <summary>
        /// TC不連続キャプチャ分割
        /// </summary>
        string iniSplitCaptureOnTimecodeBreak = "";
        /// <summary>
        /// 信号無し分割
        /// </summary>
        string iniSplitCaptureOnInputSignalBreak = "";
        /// <summary>
        /// プリロールタイムコードー。
        /// </summary>
        string curPrerollTimecode = "";
        /// <summary>
        /// マージンタイムコード
        /// </summary>
        string curMarginTimecode = "";
        /// <summary>
        /// 新規一括キャプチャクリップ名。
        /// </summary>
        string curNewBacthCaptureClipBaseName = "";

        /// <summary>
        /// キャプチャエラー発生継続。
        /// </summary>
        string curCaptureContinueOnError = "";
        /// <summary>
        /// 全キャプチャ済み項目除外
        /// </summary>
        string curNotCaptureCompleteItem = "";

        /// <summary>
        /// Holds the raw string given to SetAutoExportMode until GetAutoExportMode overwrites it
        /// with "On" or "Off".
        /// </summary>
        string curAutoExportMode = "";

        /// <summary>
        /// Holds the string given to SetAutoExportFolder until GetAutoExportFolder replaces it with
        /// the text box contents.
        /// </summary>
        string curAutoExportFolder = "";

        /// <summary>
        /// TC不連続キャプチャ分割
        /// </summary>
        string curSplitCaptureOnTimecodeBreak = "";

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="text">フォームのテキスト。</param>
        public R1CaptureForm(string text)
            : base(text)
        {
            // InitializeComponent must come first, because the color copy below reads the text box
            // that it creates.
            InitializeComponent();
            // Replaces the designer's fixed caption with the text that was also handed to the base
            // constructor.
            this.Text = text;

            //タイムコード表示の色をテキストボックスに合わせる
            Color c = textBatchCaptureClipBaseName.TextBox.BackColor;
            Color d = textBatchCaptureClipBaseName.TextBox.ForeColor;
           
            // The designer gives both timecode controls their own fixed background and foreground.
            // These assignments replace those colors at runtime with whatever the wrapper's inner
            // TextBox reports.
            this.tbPrerollTimecode.BackColor = c;
            this.tbPrerollTimecode.ForeColor = d;
            this.tbMarginTimecode.BackColor = c;
            this.tbMarginTimecode.ForeColor = d;
        }

        /// <summary>
        /// Load handler. It localizes every caption, hides the input-signal checkbox, aligns the
        /// info labels, and then syncs the auto-export controls and the destination summary with
        /// current state.
        /// </summary>
        private void R1CaptureForm_Load(object sender, EventArgs e)
        {
            // Pairs title and info labels by array position: location title with location info,
            // and naming-rule title with naming-rule info. Keep both arrays in the same order when
            // adding a row.
            GuiLayoutHelper layout = new GuiLayoutHelper(
                new[] 
                {
                    this.lbCaptureSaveLocationTitle,
                    this.lbCaptureSaveNamingRuleTitle,
                },
                new[] 
                {
                    this.lbCaptureSaveLocationInfo,
                    this.lbCaptureSaveNamingRuleInfo,
                });

            // Captions come from two resource sets. Group boxes, buttons and checkboxes go through
            // RemoveLabelChar, while field labels go through AddLabelChar. Keep that split when
            // adding a control.
            this.grpCapture.Text = Cytaria.Resource.Common.Resources.Str_Config_R1_Capture_GroupCapture.RemoveLabelChar();
            this.lbCaptureSaveSettings.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_lbCaptureSaveSettings.AddLabelChar();
            this.buttonCaptureSaveSettings.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_buttonCaptureSaveSettings.RemoveLabelChar();
            this.lbCaptureSaveLocationTitle.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_lbCaptureSaveLocationTitle.AddLabelChar();
            this.lbCaptureSaveNamingRuleTitle.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_lbCaptureSaveNamingRuleTitle.AddLabelChar();
            this.checkSplitCaptureOnInputSignalBreak.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_checkSplitCaptureOnInputSignalBreak.RemoveLabelChar();
            this.checkSplitCaptureOnTimecodeBreak.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_checkSplitCaptureOnTimecodeBreak.RemoveLabelChar();
            this.checkAutoExportMode.Text = Cytaria.Resource.Common.Resources.Str_Config_R1_Capture_CheckAutoExportMode.RemoveLabelChar();
            this.labelAutoExportFolder.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_LabelExportFolder.AddLabelChar();
            this.buttonAutoExportFolderBrowse.Text = Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_ButtonFolderBrowse.RemoveLabelChar();
            this.grpVTRCapture.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_grpVTRCapture.RemoveLabelChar();
            this.lbPrerollTimecode.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_lbPrerollTimecode.AddLabelChar();
            this.lbMarginTimecode.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_lbMarginTimecode.AddLabelChar();
            this.grpBatchCapture.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_grpBatchCapture.RemoveLabelChar();
            this.lbVTRCaptureClipBaseName.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_lbVTRCaptureClipBaseName.AddLabelChar();
            this.lbVTRCaptureClipBaseName_Info.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_lbVTRCaptureClipBaseName_Info.RemoveLabelChar();
            this.checkCaptureContinueOnError.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_checkCaptureContinueOnError.RemoveLabelChar();
            this.checkNotCaptureCompleteItem.Text = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_checkNotCaptureCompleteItem.RemoveLabelChar();

            // Remove unused controls
            GuiLayoutHelper.RemoveControls(this, new List<Control>()
                {
                    this.checkSplitCaptureOnInputSignalBreak,
                });

            // Runs only after every caption is assigned. The title labels are AutoSize, so their
            // widths follow the final localized text.
            layout.AdjustDistasnce();

            // Both refreshes run last. The enabled state then matches the checkbox as it stands,
            // including a value set by SetAutoExportMode before loading, and the destination
            // labels replace the designer's "()" placeholders.
            this.UpdateAutoExportCtrls();
            this.UpdateCaptureDestinationInfo();
        }

        /// <summary>
        /// プリロールタイムコード表示モードを設定。
        /// </summary>
        /// <param name="bDrop">タイムコード表示モード。</param>
        void SetPrerollTimecodeDrop(bool bDrop)
        {
            this.tbPrerollTimecode.DropFrame = bDrop;
        }
        /// <summary>
        /// フレームレートを設定。
        /// </summary>
        /// <param name="videoRate">フレームレート。</param>
        /// <param name="videoScale">フレームレートスケール。</param>
        void SetPrerollTimecodeRate(int videoRate, int videoScale)
        {
            this.tbPrerollTimecode.VideoRate = videoRate;
            this.tbPrerollTimecode.VideoScale = videoScale;
        }
        /// <summary>
        /// プリロールタイムコードの表示モードを設定。
        /// </summary>
        /// <param name="bDrop">表示モード。</param>
        /// <param name="videoRate">フレームレート。</param>
        /// <param name="videoScale">フレームレートのスケール。</param>
        public void SetPrerollTimecodeFormat(bool bDrop, int videoRate, int videoScale)
        {
            //29.97fpsか59.94fpsのみ
            SetPrerollTimecodeRate(videoRate, videoScale);
            // Drop-frame is honored only for 30000/1001 and 60000/1001. For example, 25/1 or
            // 24000/1001 forces DropFrame off even when bDrop is true. The rate is applied before
            // this test, so both properties are set once the method returns.
            if ((videoRate == 30000 && videoScale == 1001) || (videoRate == 60000 && videoScale == 1001))
            {
                SetPrerollTimecodeDrop(bDrop);
            }
            else
            {
                SetPrerollTimecodeDrop(false);
            }
        }

        /// <summary>
        /// プリロールタイムコードを設定。
        /// </summary>
        /// <param name="s">プリロールタイムコード。</param>
        public void SetPrerollTimecode(string s)
        {
            // UpdateText fills the control, and the same string becomes the baseline that
            // CheckDirty compares against.
            this.tbPrerollTimecode.UpdateText = s;
            this.iniPrerollTimecode = s;
        }
        /// <summary>
        /// プリロールタイムコードを取得。
        /// </summary>
        /// <returns>プリロールタイムコード。</returns>
        public string GetPrerollTimecode()
        {
            // Also records the text in curPrerollTimecode. CheckDirty can see an edit to this
            // field only after this getter has run.
            curPrerollTimecode = this.tbPrerollTimecode.Text;
            return curPrerollTimecode;
        }




        /// <summary>
        /// マージンタイムコード表示モードを設定。
        /// </summary>
        /// <param name="bDrop">タイムコード表示モード。</param>
        void SetMarginTimecodeDrop(bool bDrop)
        {
            this.tbMarginTimecode.DropFrame = bDrop;
        }
        /// <summary>
        /// フレームレートを設定。
        /// </summary>
        /// <param name="videoRate">フレームレート。</param>
        /// <param name="videoScale">フレームレートスケール。</param>
        void SetMarginTimecodeRate(int videoRate, int videoScale)
        {
            this.tbMarginTimecode.VideoRate = videoRate;
            this.tbMarginTimecode.VideoScale = videoScale;
        }
        /// <summary>
        /// マージンタイムコードの表示モードを設定。
        /// </summary>
        /// <param name="bDrop">表示モード。</param>
        /// <param name="videoRate">フレームレート。</param>
        /// <param name="videoScale">フレームレートのスケール。</param>
        public void SetMarginTimecodeFormat(bool bDrop, int videoRate, int videoScale)
        {
            //29.97fpsか59.94fpsのみ
            SetMarginTimecodeRate(videoRate, videoScale);
            // Same rate gate as the preroll field: only 29.97 and 59.94 rates keep the requested
            // drop-frame mode.
            if ((videoRate == 30000 && videoScale == 1001) || (videoRate == 60000 && videoScale == 1001))
            {
                SetMarginTimecodeDrop(bDrop);
            }
            else
            {
                SetMarginTimecodeDrop(false);
            }
        }

        /// <summary>
        /// マージンタイムコードを設定。
        /// </summary>
        /// <param name="s">マージンタイムコード。</param>
        public void SetMarginTimecode(string s)
        {
            // Fills the margin control and stores the dirty-check baseline in one step, mirroring
            // SetPrerollTimecode.
            this.tbMarginTimecode.UpdateText = s;
            this.iniMarginTimecode = s;
        }
        /// <summary>
        /// マージンタイムコードを取得。
        /// </summary>
        /// <returns>マージンタイムコード。</returns>
        public string GetMarginTimecode()
        {
            // Copies the control's text into curMarginTimecode for CheckDirty. No validation
            // happens here.
            curMarginTimecode = this.tbMarginTimecode.Text;
            return curMarginTimecode;
        }


        /// <summary>
        /// 新規一括キャプチャクリップ名を設定する。
        /// </summary>
        /// <param name="s">新規一括クリップ名。</param>
        public void SetNewBacthCaptureClipBaseName(string s)
        {
            // Writes the inner TextBox directly. The stored string becomes the baseline for the
            // dirty check.
            this.textBatchCaptureClipBaseName.TextBox.Text = s;
            this.iniNewBacthCaptureClipBaseName = s;
        }
        /// <summary>
        /// 新規一括キャプチャクリップ名を取得する。
        /// </summary>
        /// <returns>新規一括キャプチャクリップ名。</returns>
        public string GetNewBacthCaptureClipBaseName()
        {
            // The name is taken exactly as typed, without trimming, so spaces count both in the
            // inhibited-character check and in the dirty comparison.
            curNewBacthCaptureClipBaseName = this.textBatchCaptureClipBaseName.TextBox.Text;

            //クリップ名として不正なチェック
            if (Cytaria.Contents.Naming.CheckContainInhibitChar(curNewBacthCaptureClipBaseName) == true)
            {
                // The message is the invalid-name text, a line break, and then a path built from
                // the R1 capture node title and the clip-name label. For example, a label "Clip
                // name :" becomes "Clip name" after TrimEnd drops the colon and Trim drops the
                // space.
                string message = String.Format("{0}\r\n(R1/{1}/{2})",
                    Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName,
                    Cytaria.Resource.Workstation.Resources.Str_Config_ConfigNodeR1Capture,
                    Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_lbVTRCaptureClipBaseName.TrimEnd(':', '：').Trim());//「:」「：」が句末にあったら除く

                CynodorMessageDialogWindow msgBox = new CynodorMessageDialogWindow();
                msgBox.Show(message, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting hasError is how ValidateConfig learns of the failure. The rejected name
                // is still stored in the cur field and still returned.
                this.hasError = true;
            }

            return curNewBacthCaptureClipBaseName;
        }


        /// <summary>
        /// キャプチャエラー発生継続を設定。
        /// </summary>
        /// <param name="s">On or Off。</param>
        public void SetCaptureContinueOnError(string s)
        {
            // The comparison ignores case, so "on" or "ON" checks the box, while any other string,
            // including "", clears it. s must not be null, since Equals is called on it.
            if (s.Equals("On", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                this.checkCaptureContinueOnError.Checked = true;
            }
            else
            {
                this.checkCaptureContinueOnError.Checked = false;
            }
            // The baseline keeps the caller's string as given, not a normalized "On" or "Off".
            this.iniCaptureContinueOnError = s;
        }
        /// <summary>
        /// キャプチャエラー発生継続を取得。
        /// </summary>
        /// <returns>キャプチャエラー発生継続On or Off。</returns>
        public string GetCaptureContinueOnError()
        {
            // Always produces exactly "On" or "Off", regardless of the casing the setter received.
            if (this.checkCaptureContinueOnError.Checked == true)
            {
                curCaptureContinueOnError = "On";
            }
            else
            {
                curCaptureContinueOnError = "Off";
            }
            return curCaptureContinueOnError;
        }


        /// <summary>
        /// 全キャプチャ済み項目除外設定。
        /// </summary>
        /// <param name="s">On or Off。</param>
        public void SetNotCaptureCompleteItem(string s)
        {
            // Same case-insensitive "On" test as SetCaptureContinueOnError. Any other value
            // unchecks the box.
            if (s.Equals("On", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                this.checkNotCaptureCompleteItem.Checked = true;
            }
            else
            {
                this.checkNotCaptureCompleteItem.Checked = false;
            }
            this.iniNotCaptureCompleteItem = s;
        }
        /// <summary>
        /// 全キャプチャ済み項目除外取得。
        /// </summary>
        /// <returns>全キャプチャ済み項目除外On or Off。</returns>
        public string GetNotCaptureCompleteItem()
        {
            // Returns "On" or "Off" and updates the cur field that CheckDirty reads.
            if (this.checkNotCaptureCompleteItem.Checked == true)
            {
                curNotCaptureCompleteItem = "On";
            }
            else
            {
                curNotCaptureCompleteItem = "Off";
            }
            return curNotCaptureCompleteItem;
        }

        /// <summary>
        /// TC不連続キャプチャ分割設定。
        /// </summary>
        /// <param name="s">On or Off。</param>
        public void SetSplitCaptureOnTimecodeBreak(string s)
        {
            // Same case-insensitive "On" test. The raw string is kept as the dirty-check baseline.
            if (s.Equals("On", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                this.checkSplitCaptureOnTimecodeBreak.Checked = true;
            }
            else
            {
                this.checkSplitCaptureOnTimecodeBreak.Checked = false;
            }
            this.iniSplitCaptureOnTimecodeBreak = s;
        }
        /// <summary>
        /// TC不連続キャプチャ分割取得。
        /// </summary>
        /// <returns>TC不連続キャプチャ分割On or Off。</returns>
        public string GetSplitCaptureOnTimecodeBreak()
        {
            // Produces "On" or "Off" from the checkbox and stores it for CheckDirty.
            if (this.checkSplitCaptureOnTimecodeBreak.Checked == true)
            {
                curSplitCaptureOnTimecodeBreak = "On";
            }
            else
            {
                curSplitCaptureOnTimecodeBreak = "Off";
            }
            return curSplitCaptureOnTimecodeBreak;
        }

        /// <summary>
        /// 信号無し分割設定。
        /// </summary>
        /// <param name="s">On or Off。</param>
        public void SetSplitCaptureOnInputSignalBreak(string s)
        {
            // Uses GuiHelper instead of an inline comparison. The field still references the
            // checkbox after Load passes it to RemoveControls, so this setter and its getter keep
            // working on it.
            this.checkSplitCaptureOnInputSignalBreak.Checked = GuiHelper.IsChecked(s);
            this.iniSplitCaptureOnInputSignalBreak = s;
        }
        /// <summary>
        /// 信号無し分割取得。
        /// </summary>
        /// <returns>信号無し分割On or Off。</returns>
        public string GetSplitCaptureOnInputSignalBreak()
        {
            // No cur field exists for this setting. CheckDirty calls this getter directly instead.
            return GuiHelper.MakeOnOffString(this.checkSplitCaptureOnInputSignalBreak);
        }

        /// <summary>
        /// Matching "ON" ignores case, so the "On" produced by GetAutoExportMode round-trips and
        /// checks the box again.
        /// </summary>
        public void SetAutoExportMode(string s)
        {
            this.checkAutoExportMode.Checked = s.Equals("ON", StringComparison.CurrentCultureIgnoreCase);
            this.iniAutoExportMode = s;
            this.curAutoExportMode = s;
        }

        /// <summary>
        /// Sets the text box, the baseline and the current value together, so a freshly loaded
        /// folder does not count as a change.
        /// </summary>
        public void SetAutoExportFolder(string s)
        {
            this.tbAutoExportFolder.TextBox.Text = s;
            this.iniAutoExportFolder = s;
            this.curAutoExportFolder = s;
        }

        public string GetAutoExportMode()
        {
            // Converts the checkbox to "On" or "Off". It never sets hasError.
            curAutoExportMode = this.checkAutoExportMode.Checked ? "On" : "Off";
            return curAutoExportMode;
        }

        public string GetAutoExportFolder()
        {
            this.curAutoExportFolder = this.tbAutoExportFolder.TextBox.Text;

            // An empty folder is an error only while auto export is checked. With the checkbox
            // cleared, an empty path is returned without complaint.
            if (this.checkAutoExportMode.Checked && string.IsNullOrEmpty(curAutoExportFolder))
            {
                // Follows the clip-name message pattern, but with no line break before the path
                // and with an error icon instead of a warning.
                string message = String.Format("{0}(R1/{1}/{2})", Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue, Cytaria.Resource.Workstation.Resources.Str_Config_ConfigNodeR1Capture, Cytaria.Resource.Workstation.Resources.Str_ContentsExportForm_LabelExportFolder.TrimEnd(':', '：').Trim());
                CynodorMessageDialogWindow msgBox = new CynodorMessageDialogWindow();
                msgBox.Show(message, Cytaria.Resource.Workstation.Resources.Str_Config_MSG_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.hasError = true;
            }

            return curAutoExportFolder;
        }

        /// <summary>
        /// Reflect UI about chhecked values
        /// </summary>
        void UpdateAutoExportCtrls()
        {
            // The label, text box and browse button are enabled or disabled together, following
            // only the auto-export checkbox.
            if (this.checkAutoExportMode.Checked)
            {
                this.labelAutoExportFolder.Enabled = true;
                this.tbAutoExportFolder.Enabled = true;
                this.buttonAutoExportFolderBrowse.Enabled = true;
            }
            else
            {
                this.labelAutoExportFolder.Enabled = false;
                this.tbAutoExportFolder.Enabled = false;
                this.buttonAutoExportFolderBrowse.Enabled = false;
            }
        }

        /// <summary>
        /// Update caputre destination label text
        /// </summary>
        void UpdateCaptureDestinationInfo()
        {
            // A new RecordSaveSettingInfo is created on every call rather than cached, so each
            // refresh shows what that object reports at that time.
            RecordSaveSettingInfo saveSettings = new RecordSaveSettingInfo();
            string caption = "";

            // Any mode other than External takes the internal branch. The folder suffix is added
            // only when the matching bin is non-null, giving the caption, then " - ", then
            // FolderName. With a null bin, only the caption shows.
            if (saveSettings.DestinationMode == RecordSaveSettingInfo.emDestinationMode.External)
            {
                caption = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_External;

                if (saveSettings.ExternalBin != null)
                {
                    caption += " - " + saveSettings.ExternalBin.FolderName;
                }
            }
            else
            {
                caption = Cytaria.Resource.Workstation.Resources.Str_Config_R1Capture_Internal;

                if (saveSettings.InternalBin != null)
                {
                    caption += " - " + saveSettings.InternalBin.FolderName;
                }
            }

            this.lbCaptureSaveLocationInfo.Text = caption;
            // The naming rule is shown as the settings object returns it, with no formatting.
            this.lbCaptureSaveNamingRuleInfo.Text = saveSettings.NewClipNamingRule;
        }

        /// <summary>
        /// The designer also attaches this handler to the timecode-break checkbox. In either case
        /// it only re-reads the auto-export checkbox.
        /// </summary>
        private void checkAutoExportMode_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateAutoExportCtrls();
        }

        private void buttonAutoExportFolderBrowse_Click(object sender, EventArgs e)
        {
            // SetShowAllFlags(false) is called first. Only the local computer and FTP server
            // sources are then switched on explicitly, with the drives listed by
            // ImportExport.GetIgnoreDrives excluded.
            Cytaria.UI.Graphics.Workstation.Forms.Tool.Common.CommonFolderSelectForm webFilerForm = new Cytaria.UI.Graphics.Workstation.Forms.Tool.Common.CommonFolderSelectForm();
            webFilerForm.FolderBrowseCtrl.SetShowAllFlags(false);
            webFilerForm.FolderBrowseCtrl.ShowMyComputer = true;
            webFilerForm.FolderBrowseCtrl.ShowFtpServer = true;
            webFilerForm.FolderBrowseCtrl.MyComputerIgnoreDrives = ImportExport.GetIgnoreDrives(";", false);
            // Browsing starts at the current text. The text box changes only on OK, so Cancel
            // leaves a typed path untouched.
            webFilerForm.FolderBrowseCtrl.SelectedPath = this.tbAutoExportFolder.TextBox.Text;
            webFilerForm.ShowNewFolderButton = true;
            if (webFilerForm.ShowDialog() == DialogResult.OK)
            {
                this.tbAutoExportFolder.TextBox.Text = webFilerForm.SelectedPath;
            }
        }
        /// <summary>
        /// 設定の値が妥当が表すエラーが発生しているか
        /// </summary>
        public override bool ValidateConfig()
        {
            // hasError is cleared first so that a failure from an earlier run cannot fail this
            // one. In this class, only the clip-name and export-folder getters set the flag.
            // Checking after each call stops at the first failure, so at most one message box
            // appears, and later cur fields keep their previous values.
            this.hasError = false;
            this.GetPrerollTimecode();
            if (this.hasError) return false;
            this.GetMarginTimecode();
            if (this.hasError) return false;
            this.GetNewBacthCaptureClipBaseName();
            if (this.hasError) return false;
            this.GetCaptureContinueOnError();
            if (this.hasError) return false;
            this.GetNotCaptureCompleteItem();
            if (this.hasError) return false;
            this.GetAutoExportMode();
            if (this.hasError) return false;
            this.GetAutoExportFolder();
            if (this.hasError) return false;
            this.GetSplitCaptureOnTimecodeBreak();
            if (this.hasError) return false;
            this.GetSplitCaptureOnInputSignalBreak();
            if (this.hasError) return false;

            // Reached only when no getter set hasError. Every cur field has now been refreshed for
            // CheckDirty.
            return true;
        }

        /// <summary>
        /// ダーティーチェック。
        /// </summary>
        /// <returns>画面に入力されている情報がダーティーの場合はtrue。</returns>
        public override bool CheckDirty()
        {
            // Compares each cur field with the baseline from its setter. The cur fields change
            // only when their getters run, for example through ValidateConfig, so edits made since
            // then are not seen. The input-signal setting is read live from its checkbox instead.
            bool result = (
                   (this.curPrerollTimecode != this.iniPrerollTimecode) ||
                   (this.curMarginTimecode != this.iniMarginTimecode) ||
                   (this.curNewBacthCaptureClipBaseName != this.iniNewBacthCaptureClipBaseName) ||
                   (this.curCaptureContinueOnError != this.iniCaptureContinueOnError) ||
                   (this.curNotCaptureCompleteItem != this.iniNotCaptureCompleteItem) ||
                   (this.curAutoExportMode != this.iniAutoExportMode) ||
                   (this.curAutoExportFolder != this.iniAutoExportFolder) ||
                   (this.curSplitCaptureOnTimecodeBreak != this.iniSplitCaptureOnTimecodeBreak) ||
                   (this.GetSplitCaptureOnInputSignalBreak() != this.iniSplitCaptureOnInputSignalBreak)

                   ) ? (true) : (false);

            return result;
        }

        private void buttonCaptureSaveSettings_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored. The summary labels are refreshed after the dialog
            // closes, whether the user saved or cancelled.
            R1CaptureDestSettingForm dlg = new R1CaptureDestSettingForm();
            dlg.ShowDialog();
            this.UpdateCaptureDestinationInfo();
        }
    }
}

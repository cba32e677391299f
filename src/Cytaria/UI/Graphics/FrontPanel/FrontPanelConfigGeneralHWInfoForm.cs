/*
 * Provides the front panel configuration page for reference, video shift, IO mode and audio
 * settings, hosted as a child form rather than a top-level window. The owner fills the controls
 * through the Init* methods, which also record baseline values. It later reads choices back
 * through the Get* methods and calls IsDirty to compare them with those baselines. Every committed
 * combo change and every shift text change calls SetApplybtn, so the owning FrontPanelConfigForm
 * can enable its apply button. A one-second timer repaints the signal and ref-lock labels, whose
 * Paint handlers query live recorder and player status; IO mode changes are saved straight from
 * their popup instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation;
using Third.Config;
using Cytaria.UI.Graphics.FrontPanel.Popup;
using System.Threading.Tasks;
using static Third.Config.General;
using Third.Common;
using static Third.Common.Logger;
using static Cytaria.UI.Graphics.GuiLayoutHelper;
using Third.Common.Application;

using ResourceCommon = Cytaria.Resource.Common.Resources;
using ResourceFrontPanel = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigGeneralHWInfoForm : FrontPanelScrollableForm
    {
        /// <summary>
        /// Wraps comboAudioMode; it holds the audio/LTC output choices and reports whether the
        /// selection was modified and whether audio is selected.
        /// </summary>
        private readonly AudioLTCOutputMode_ComboBoxHelper _AudioLTCMode = null;

        /// <summary>
        /// Set only as a side effect of IsDirty, so read it after calling IsDirty.
        /// </summary>
        public bool NeedUnload { get; set; }
        /// <summary>
        /// Baselines recorded by the Init* methods; IsDirty compares the current control values
        /// against them, and they stay empty strings until those methods run.
        /// </summary>
        private string _iniSyncSource = "";
        private string _iniAudioRefLevel = "";
        private string _iniHShift = "";
        private string _iniVShift = "";
        private GuiCommon.AsioAudioDevice.DeviceInfo _iniAsioDevice = new GuiCommon.AsioAudioDevice.DeviceInfo(null);
        private PictureBox _iconNotifyInfo = null;

        /// <summary>
        /// Background colours for the status labels: green for OK, red for NG, and gray when the
        /// status does not apply ("---").
        /// </summary>
        private readonly Color _colGreenLabel = Color.FromArgb(0, 240, 0);
        private readonly Color _colRedLabel = Color.FromArgb(240, 0, 0);
        private readonly Color _colGrayLabel = Color.FromArgb(120, 120, 120);

        List<ItemLayoutInfo> layout_audio = new List<ItemLayoutInfo>();

        // コンストラクタ
        public FrontPanelConfigGeneralHWInfoForm(string text)
        {
            InitializeComponent();

            TopLevel = false;

            this.Text = text;

            // Without the multi-channel output feature the P3 row is removed, leaving only the P1
            // and P2 ref-lock rows.
            if (ProductSpecification.GetAccessor().Features.HasFlag(ProductFeatureIdentifier.Output_MultiChannel) == false)
            {
                GuiLayoutHelper.RemoveControls(this, new List<Control>() { lbP3, lbRefLock3 });
            }

            // The helper must exist before Load, because Load reads IsAudioSelected to set the
            // info icon's initial visibility.
            _AudioLTCMode = new AudioLTCOutputMode_ComboBoxHelper(comboAudioMode);
            InitAsioDeviceListAsync(bRefresh: true);

            // These handlers are added on top of the designer's own; comboReference and
            // comboAudioMode therefore each run two handlers per committed change, one for their
            // specific logic and this one to enable Apply.
            comboReference.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SelectionChangeCommitted);
            comboAudioMode.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SelectionChangeCommitted);
            comboAudioRefLv.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SelectionChangeCommitted);

            // The shift boxes are read-only, so their values can only come from the numeric keypad
            // opened by the Click handlers, which validate and clamp the input.
            tbxHShift.TextBox.ReadOnly = true;
            tbxHShift.TextBox.TextAlign = HorizontalAlignment.Right;
            tbxHShift.TextBox.Click += new EventHandler(this.tbxHShift_Click);
            // Any text change, including the one made by InitVideoShift, asks the owner to enable
            // Apply.
            tbxHShift.TextBox.TextChanged += (s, e) => { SetApplybtn(); };

            tbxVShift.TextBox.ReadOnly = true;
            tbxVShift.TextBox.TextAlign = HorizontalAlignment.Right;
            tbxVShift.TextBox.Click += new EventHandler(this.tbxVShift_Click);
            tbxVShift.TextBox.TextChanged += (s, e) => { SetApplybtn(); };

        }
        // ダイアログのロード完了イベント
        private void FrontPanelConfigGeneralHWInfoForm_Load(object sender, EventArgs e)
        {
            // The two setting buttons are passed separately here and then get the dedicated
            // setting-button font.
            FontManager.SetupFonts(GuiSelectMode.FrontPanel, this.Controls, new Control[] { this.btnIoModeSetting, this.btnAudioInputTypeSetting });
            btnIoModeSetting.Font = FrontPanelFontManager.SettingButtonFont;
            btnAudioInputTypeSetting.Font = FrontPanelFontManager.SettingButtonFont;

            // Resource
            this.grpReference.Text = ResourceCommon.Str_Config_lbReference;

            this.lbP1.Text = GuiHelper.AddLabelChar(this.lbP1.Text);
            this.lbP2.Text = GuiHelper.AddLabelChar(this.lbP2.Text);
            this.lbP3.Text = GuiHelper.AddLabelChar(this.lbP3.Text);

            this.lbHShift.Text = GuiHelper.AddLabelChar(this.lbHShift.Text);
            this.lbVShift.Text = GuiHelper.AddLabelChar(this.lbVShift.Text);
            this.lbHShiftRange.Text = string.Format("({0} - {1})", -2048, 2048);
            this.lbVShiftRange.Text = string.Format("({0} - {1})", -1024, 1024);

            this.lbIoMode.Text = GuiHelper.AddLabelChar(ResourceCommon.Str_Config_lbIoMode);

            btnIoModeSetting.Text = GuiHelper.RemoveLabelChar(ResourceCommon.Str_Config_General_buttonSettings);

            btnAudioInputTypeSetting.Text = GuiHelper.RemoveLabelChar(ResourceCommon.Str_Config_General_buttonSettings);

            grpAudio.Text = ResourceCommon.Str_Audio;
            lbAudioRefLv.Text = GuiHelper.AddLabelChar(ResourceCommon.Str_Config_lbAudioRefLevel);
            lbAudioMode.Text = GuiHelper.AddLabelChar(ResourceCommon.Str_Config_Label_AudioOutputMode);

            lbAsioAudioDevice.Text = GuiHelper.AddLabelChar(ResourceCommon.Str_AsioAudioDevice);

            // Black text is used because the Paint handlers fill these labels with green, red or
            // gray backgrounds.
            lbSignalPresent.ForeColor = lbRefLock1.ForeColor = lbRefLock2.ForeColor = lbRefLock3.ForeColor = Color.Black;

            // Only the signal label's Paint handler is wired in the designer; the ref-lock labels
            // are wired here, and each label's Tag carries its ChannelType.
            lbRefLock1.Paint += LbRefLock_Paint;
            lbRefLock2.Paint += LbRefLock_Paint;
            lbRefLock3.Paint += LbRefLock_Paint;
            // The designer sets the interval to 1000 ms, so each status label is invalidated, and
            // its Paint handler re-evaluated, once per second.
            timer1.Enabled = true;

            UpdateIoModeSetting();

            // The ASIO driver list is reloaded on a worker thread every time the parent's
            // visibility toggles, in either direction.
            Parent.VisibleChanged += (_s, _e) => { InitAsioDeviceListAsync(bRefresh: true); };

            // Changes to the IO terminal or common frame rate configuration refresh the IO mode
            // summary label, even when they are made outside this form.
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += (s, _e) =>
            {
                UpdateIoModeSetting();
            };
            Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged += (_s, _e) =>
            {
                UpdateIoModeSetting();
            };

            // The info icon sits 4 px to the right of comboAudioMode at the same Y and is shown
            // only while audio is the selected output mode.
            this._iconNotifyInfo = new PictureBox()
            {
                Anchor = AnchorStyles.Left, 
                Location = new System.Drawing.Point(this.comboAudioMode.Location.X + this.comboAudioMode.Width + 4, this.comboAudioMode.Location.Y),
                Name = "iconNotifyInfo",
                Size = new System.Drawing.Size(23, 23),
                TabStop = false,
                Image = ResourceCommon.IoModeSettingIcon_Information_Middle,
                Visible = _AudioLTCMode.IsAudioSelected()
            };

            this._iconNotifyInfo.Click += (_s, _e) => {
                using (var form = new FrontPanelMessagePopupForm())
                {
                    form.Show(GuiHelper.ConvetLFFromResource(ResourceCommon.Str_Config_AudioOutputMode_Tip), MessageBoxButtons.OK);
                }
            } ;

            this.grpAudio.Controls.Add(this._iconNotifyInfo);
            // Child index 0 puts the icon at the front of the group's z-order, so other controls
            // in grpAudio do not cover it.
            this.grpAudio.Controls.SetChildIndex(this._iconNotifyInfo, 0);

        }

        /// <summary>
        /// Disables the H/V shift controls when the selected reference is the input video, and
        /// enables them for any other source. comboReference must already have a selected item;
        /// otherwise SelectedItem.ToString() would fail.
        /// </summary>
        private void ValidateVideoShiftEnable()
        {
            var visible = (comboReference.SelectedItem.ToString() != Third.Config.SyncSource.Input.ToString());
            lbHShift.Enabled = visible;
            lbVShift.Enabled = visible;
            lbHShiftRange.Enabled = visible;
            lbVShiftRange.Enabled = visible;
            tbxHShift.Enabled = visible;
            tbxVShift.Enabled = visible;
        }

        private void UpdateIoModeSetting()
        {
            this.lbIoModeInfo.Text = IoModeSetting.GetLocalizedIoTerminal();
        }

        /// <summary>
        /// True only when the ASIO settings exist and list at least one driver; a null anywhere in
        /// the chain yields false.
        /// </summary>
        public static bool CanUseAsioAudioDeviceSetting => Manager.Instance.AsioSettings?.AsioDrivers?.Any() ?? false;

        /// <summary>
        /// ASIO関係初期化ヘルパー
        /// </summary>
        private async void InitAsioDeviceListAsync(bool bRefresh)
        {
            if(CanUseAsioAudioDeviceSetting == false)
            {
                return;
            }

            // The enabled device is captured into _iniAsioDevice before any reload, so the
            // snapshot reflects the state as it was when this method was called.
            var asio = Manager.Instance.AsioSettings;

            _iniAsioDevice = new GuiCommon.AsioAudioDevice.DeviceInfo(asio?.GetEnableAsioDevice());

            if (bRefresh)
            {
                // UIスレッドを止めないようにTask上でAsioDeviceListをリロード
                await Task.Run(() =>
                    {
                        // Runs on the thread pool so the UI thread keeps running while the driver
                        // list reloads; this method returns to its caller at this await.
                        asio?.Reload();
                    });
            }
        }

        public void SetAsioDevice()
        {
            // Re-captures the enabled ASIO device without reloading the driver list.
            InitAsioDeviceListAsync(bRefresh: false);
        }

        public void InitAudioLTCOutputModeList(Cytaria.Config.Item mode, Cytaria.Config.Item LTC1, Cytaria.Config.Item LTC2)
        {
            _AudioLTCMode?.Initialize(mode, LTC1, LTC2);
        }

        public void GetAudioLTCOutputMode(out string mode, out string LTC1, out string LTC2)
        {
            // The out values are cleared first, so all three stay null when the helper is absent.
            mode = LTC1 = LTC2 = null;
            _AudioLTCMode?.GetAudioLTCOutputMode(out mode, out LTC1, out LTC2);
        }

        public void InitAudioRefLevelList(IEnumerable<string> list, string selItem)
        {
            // Items are replaced rather than appended, so repeated calls do not duplicate entries;
            // selItem becomes the baseline for IsDirty.
            comboAudioRefLv.Items.Clear();
            comboAudioRefLv.Items.AddRange(list.ToArray());
            comboAudioRefLv.SelectedItem = selItem;
            _iniAudioRefLevel = selItem;
        }

        public string GetAudioRefLevel()
        {
            return comboAudioRefLv.SelectedItem as string;
        }

        /// <summary>
        /// Replaces the reference list set in the designer. Call it before InitVideoShift, which
        /// needs a selected reference to decide whether the shift controls are enabled.
        /// </summary>
        public void InitSyncSourceList(IEnumerable<string> list, string selItem)
        {
            comboReference.Items.Clear();
            comboReference.Items.AddRange(list.ToArray());
            comboReference.SelectedItem = selItem;
            _iniSyncSource = selItem;
        }

        public string GetSyncSource()
        {
            return comboReference.SelectedItem as string;
        }

        public void InitVideoShift(string hShift, string vShift)
        {

            // Setting Text fires the TextChanged handlers, which call SetApplybtn, before the
            // baselines below are taken.
            tbxHShift.TextBox.Text = hShift;
            tbxVShift.TextBox.Text = vShift;

            // The baselines are read back from the text boxes, so they match exactly what
            // GetVideoShift will return later.
            GetVideoShift(out _iniHShift, out _iniVShift);
            ValidateVideoShiftEnable();
        }

        public void GetVideoShift(out string hShift, out string vShift)
        {
            hShift = tbxHShift.TextBox.Text;
            vShift = tbxVShift.TextBox.Text;
        }

        private void comboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetApplybtn();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Invalidating forces the Paint handlers to run, and they pull the current status; the
            // label updates happen there rather than in this tick.
            lbSignalPresent.Invalidate();
            lbRefLock1.Invalidate();
            lbRefLock2.Invalidate();
            lbRefLock3.Invalidate();
        }

        private void lbSignalPresent_Paint(object sender, PaintEventArgs e)
        {
            Color colLabel;
            String strText;

            // When the input video is the sync source, signal presence is shown as not applicable.
            if (General.SyncSource.TypeValue == Third.Config.SyncSource.Input)
            {
                this.lbSignalPresent.BackColor = _colGrayLabel;
                this.lbSignalPresent.Text = "---";
                return;
            }

            // Defaults to NG and switches to OK only if a detector confirms the signal.
            colLabel = _colRedLabel;
            strText = ResourceCommon.Str_Config_lbSignalPresentNG;
            // The signal counts as present if either the R1 recorder or the P1 player detects
            // it; null anywhere in the chain counts as not detected.
            if (RecorderControl.GetStatus(ChannelType.R1)?.RefSignalDetected == true
                || Manager.Instance?.GetPlayer(ChannelType.P1)?.Status.RefSignalDetected == true)
            {
                colLabel = _colGreenLabel;
                strText = ResourceCommon.Str_Config_lbSignalPresentOK;
            }

            this.lbSignalPresent.BackColor = colLabel;
            this.lbSignalPresent.Text = strText;
        }

        private void LbRefLock_Paint(object sender, PaintEventArgs e)
        {
            var lb = sender as Label;
            if (lb == null)
            {
                return;
            }

            var channelType = ChannelType.None;
            if (lb.Tag is ChannelType ch)
            {
                channelType = ch;
            }

            // Lock status is shown only for an external reference and for channels that
            // Manager.Instance lists as valid. A label without a ChannelType tag uses None and
            // falls into the gray "---" branch, unless None is in ValidChannels.
            if (General.SyncSource.TypeValue != Third.Config.SyncSource.External
                || Manager.Instance?.ValidChannels.Contains(channelType) != true)
            {
                lb.BackColor = _colGrayLabel;
                lb.Text = "---";
                return;
            }

            // A missing manager, player or status counts as not locked, so the label shows red NG.
            var result = Manager.Instance?.GetPlayer(channelType)?.Status?.RefLocked == true;
            lb.BackColor = result ? _colGreenLabel : _colRedLabel;
            lb.Text = result ? ResourceCommon.Str_Config_lbRefLockOK : ResourceCommon.Str_Config_lbRefLockNG;
        }

        /// <summary>
        /// ApplyBtonをEnableにする
        /// </summary>
        private void SetApplybtn()
        {
            // Does nothing when the form is not hosted inside a FrontPanelConfigForm.
            if (base.ParentForm is FrontPanelConfigForm ownerForm)
            {
                ownerForm.SetbtnApply();
            }
        }

        public bool IsDirty()
        {
            // NeedUnload becomes true only when channel P1 is in sync-play or alpha mode and the
            // sync source differs from its baseline.
            NeedUnload = (AfxGetApp.Config.IsSyncPlayMode(ChannelType.P1)
                            || AfxGetApp.Channel.IsAlphaMode(ChannelType.P1))
                            && this.GetSyncSource() != _iniSyncSource;  // Syncモードが変更された場合

            string curHShift, curVShift;
            GetVideoShift(out curHShift, out curVShift);

            // Reports a change if any control differs from the baseline recorded by its Init*
            // call, or if the audio/LTC helper reports a modification.
            return GetSyncSource() != _iniSyncSource
                || GetAudioRefLevel() != _iniAudioRefLevel
                || curHShift != _iniHShift
                || curVShift != _iniVShift
                || this._AudioLTCMode?.IsModified() == true;
        }

        private async void btnIoModeSetting_Click(object sender, EventArgs e)
        {
            // Settings are loaded fresh on each click, and saved only when the popup returns OK;
            // cancelling discards the edits.
            var ioModeSetting = new IoModeSetting(null);
            await ioModeSetting.Load();

            using (var form = new FrontPanelIoModeSettingPopupForm(ioModeSetting, true))
            {
                // 確認メッセージを表示する
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The wait cursor stays up for the whole save and the label refresh.
                using (new ScopedCursor(Cursors.WaitCursor))
                {
                    await ioModeSetting.Save();
                    UpdateIoModeSetting();
                }
            }
        }

        private void btnAudioInputTypeSetting_Click(object sender, EventArgs e)
        {
            // Opens the ASIO device popup when drivers are available; its dialog result is not
            // used here. Otherwise it shows a "not installed" message.
            if (AsioAudioDeviceSettingForm.CanUseAsioAudioDeviceSetting)
            {
                using (var form = new FpAsioAudioDeviceSettingPopupForm(Manager.Instance.AsioSettings))
                {
                    // 確認メッセージを表示する
                    form.ShowDialog();
                }
            }
            else
            {
                string message = ResourceCommon.Str_NotInstalled_AsioAudioDevice;
                FrontPanelAppForm.AppForm.MessagePopup.Show(message, MessageBoxButtons.OK);
            }
        }

        private void comboReference_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ValidateVideoShiftEnable();
        }

        /// <summary>
        /// Returns false only when int.Parse throws: null, empty, non-numeric or overflowing text.
        /// Parsed values are clamped and then accepted; for example, "3000" with a range of -2048
        /// to 2048 yields 2048 and true.
        /// </summary>
        private bool ValidateNumericValue(string text, int minValue, int maxValue, out int value)
        {
            value = 0;
            try
            {
                value = int.Parse(text);
            }
            catch
            {
                return false;
            }

            if (value < minValue) value = minValue;
            if (value > maxValue) value = maxValue;

            return true;
        }

        private void tbxHShift_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralHWInfoForm::tbxHShift_Click()");

            // The handler is attached only for the duration of ShowNumericMode, so a later keypad
            // use for another field does not also fire it.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxHShift_Keypad_OkButtonClicked;
            FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(tbxHShift.TextBox.Text);
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxHShift_Keypad_OkButtonClicked;
        }

        private void tbxHShift_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralHWInfoForm::tbxHShift_Keypad_OkButtonClicked()");

            int value = 0;
            // Input that cannot be parsed is rejected with a popup and e.Cancel, leaving the text
            // box unchanged. Out-of-range numbers are clamped to -2048..2048, not rejected.
            if (ValidateNumericValue(e.Text, -2048, 2048, out value) == false)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(ResourceFrontPanel.Str_Error_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            // Writing the clamped value fires TextChanged, which enables Apply.
            this.tbxHShift.TextBox.Text = value.ToString();
        }

        private void tbxVShift_Click(object sender, EventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralHWInfoForm::tbxVShift_Click()");

            // Uses the same attach-show-detach pattern as the H-Shift box, so only this box's
            // handler receives the keypad result.
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxVShift_Keypad_OkButtonClicked;
            FrontPanelAppForm.AppForm.Keypad.ShowNumericMode(tbxVShift.TextBox.Text);
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxVShift_Keypad_OkButtonClicked;
        }

        private void tbxVShift_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelConfigGeneralHWInfoForm::tbxVShift_Keypad_OkButtonClicked()");

            int value = 0;
            // Same rule as H-Shift, but the range is -1024..1024; "-1500", for example, becomes
            // -1024.
            if (ValidateNumericValue(e.Text, -1024, 1024, out value) == false)
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show(ResourceFrontPanel.Str_Error_InvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            this.tbxVShift.TextBox.Text = value.ToString();

        }

        private void comboAudioMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Keeps the info icon's visibility in step with whether audio is the committed output
            // mode.
            this._iconNotifyInfo.Visible = _AudioLTCMode.IsAudioSelected();
        }
    }
}

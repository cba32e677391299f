/*
 * Builds a hardware configuration page for the reference source with live signal and lock status,
 * video H/V shift, audio reference level, Audio/LTC output mode, an IO mode summary and an ASIO
 * device dialog. The owner fills the controls through the Init methods, which also record
 * baselines, and reads them back through the Get methods. IsDirty compares current values with
 * those baselines. Load localizes the labels, starts a one-second timer whose invalidations make
 * the Paint handlers re-query Manager, and loads the IO mode setting asynchronously.
 * InitSyncSourceList must select an item before InitVideoShift runs, because the shift enable
 * check reads that selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Common;
using Cytaria.UI;
using Third.Common.Application;
using Third.Config;
using ObmeZo;
using Item = Cytaria.Config.Item;
using SyncSource = Third.Config.SyncSource;

using Cytaria.Log.Util;
using System.Drawing.Text;

namespace Cytaria.UI.Graphics.Workstation
{
    /// <summary>
    /// コンフィグ画面 Hardware ページ
    /// </summary>
    public class GeneralHardwareForm : ConfigPageBase
    {
        // valueをtextに設定する場合はnull
        private string _iniSyncSource = "";

        /// <summary>
        /// Baselines for IsDirty, each captured by the matching Init method.
        /// </summary>
        private string _iniAudioRefLevel = "";
        /// <summary>
        /// Stored as the decimal text of the spinner values, so they compare directly with what
        /// GetVideoShift returns.
        /// </summary>
        private string _iniHShift = "";
        private string _iniVShift = "";

        /// <summary>
        /// Wraps comboAudioMode and provides its initialization, read-back, modification check and
        /// audio-selected test.
        /// </summary>
        private readonly AudioLTCOutputMode_ComboBoxHelper _AudioLTCMode;

        /// <summary>
        /// Status colours: green for present or locked, red for absent or unlocked.
        /// </summary>
        readonly System.Drawing.Color _colGreenLabel = System.Drawing.Color.FromArgb(0, 240, 0);
        readonly System.Drawing.Color _colRedLabel   = System.Drawing.Color.FromArgb(240, 0, 0);
        /// <summary>
        /// Gray marks an Internal reference or an invalid channel, where the label shows "---".
        /// </summary>
        readonly System.Drawing.Color _colGrayLabel   = System.Drawing.Color.FromArgb(120, 120, 120);

        /// <summary>
        /// Shared by the IO mode summary label, the change handler and the IO mode dialog. It is
        /// created and loaded only in the Load handler.
        /// </summary>
        private      IoModeSetting _ioModeSetting;
        /// <summary>
        /// Created in Load; its visibility follows whether the Audio/LTC helper reports audio as
        /// selected.
        /// </summary>
        private PictureBox _iconNotifyInfo;
        private ToolTip _toolTipNotifyInfo;

        #region public メソッド

        /// <summary>
        /// コンフィグ画面の更新が必要かどうかを取得します。
        /// </summary>
        public bool NeedUnload { get; set; }

        #endregion

        #region 初期化処理

        /// <summary>
        /// Runs only the designer setup. It does no feature trimming, creates no Audio/LTC helper
        /// and subscribes to no config events.
        /// </summary>
        public GeneralHardwareForm()
        {
            this.InitializeComponent();
        }

        public GeneralHardwareForm(string text) : base(text)
        {
            this.InitializeComponent();
            // Assigned after InitializeComponent because the designer code sets Text to
            // "GeneralHardwareForm", which would otherwise replace the caption passed to the base
            // constructor.
            Text = text;

            // Without the DualPlayer3 feature, the third channel's label and lock indicator are taken
            // off the layout. timer1_Tick still invalidates lbRefLock3 afterwards.
            if (!ProductSpecification.GetAccessor().Features.HasFlag(ProductFeatureIdentifier.DualPlayer3))
            {
                GuiLayoutHelper.RemoveControls(this, new List<Control>
                {
                    this.lbP3,
                    this.lbRefLock3
                });
            }

            // The helper is created in the parameterized constructor only. With the parameterless
            // constructor _AudioLTCMode stays null, which is why the public members use ?.
            _AudioLTCMode = new AudioLTCOutputMode_ComboBoxHelper(this.comboAudioMode);

            // DesignMode is not yet meaningful inside a constructor, because Site has not been
            // set, so this guard usually does not stop the subscription.
            if (DesignMode == true)
            {
                return;
            }
            
            // These handlers read _ioModeSetting, which is only assigned in the Load handler. A
            // value change that arrives before Load has run would dereference null.
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += IoModeValueChanged;
            Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged += IoModeValueChanged;
        }
        #endregion

        /// <summary>
        /// Removes the two subscriptions made in the constructor so the config items stop calling
        /// IoModeValueChanged once the page closes.
        /// </summary>
        private void On_FormClosing(object sender, FormClosingEventArgs e)
        {
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= IoModeValueChanged;
            Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged -= IoModeValueChanged;
        }

        private void IoModeValueChanged(object sender, EventArgs e)
        {
            // LocalizeInfo is re-read so the summary text follows IOTerminal and CommonFrameRate
            // changes made anywhere.
            this.lbIoModeInfo.Text = this._ioModeSetting.LocalizeInfo;
        }

        /// <summary>
        /// The label texts are reapplied from resources on every load, so any designer text on
        /// these controls is only a fallback.
        /// </summary>
        private async void GeneralHardwareForm_Load(object sender, EventArgs e)
        {
            grpReference.Text = Resources.Str_Config_lbReference;

            // Designer texts get the label character through AddLabelChar; the two button captions
            // below instead go through RemoveLabelChar.
            lbP1.Text = GuiHelper.AddLabelChar(this.lbP1.Text);
            lbP2.Text = GuiHelper.AddLabelChar(this.lbP2.Text);
            lbP3.Text = GuiHelper.AddLabelChar(this.lbP3.Text);
            lbHShift.Text = GuiHelper.AddLabelChar(this.lbHShift.Text);
            lbVShift.Text = GuiHelper.AddLabelChar(this.lbVShift.Text);

            // The shift ranges are set here again at runtime so that the range labels below are
            // built from the same values the controls enforce. With these settings they read
            // "(-2048 - 2048)" and "(-1024 - 1024)".
            numHShift.Minimum = -2048;
            numHShift.Maximum = 2048;
            numVShift.Minimum = -1024;
            numVShift.Maximum = 1024;
            lbHShiftRange.Text = $"({numHShift.Minimum} - {numHShift.Maximum})";
            lbVShiftRange.Text = $"({numVShift.Minimum} - {numVShift.Maximum})";

            lbIoMode.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbIoMode);
            btnSelectIoMode.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_General_buttonSettings);

            grpAudio.Text = Resources.Str_Audio;
            lbAudioRefLv.Text = GuiHelper.AddLabelChar(Resources.Str_Config_lbAudioRefLevel);
            lbAudioMode.Text    = GuiHelper.AddLabelChar(Resources.Str_Config_Label_AudioOutputMode);
            this.lbASIOSetting.Text = GuiHelper.AddLabelChar(Resources.Str_AsioAudioDevice);
            this.btnASIOSetting.Text = GuiHelper.RemoveLabelChar(Resources.Str_Config_General_buttonSettings);

            //初期状態は緑色では無い色に設定しておく
            lbSignalPresent.ForeColor = lbRefLock1.ForeColor = lbRefLock2.ForeColor = lbRefLock3.ForeColor = Color.Black;
            // The lock labels get their Paint handler here, not in the designer. Status is
            // therefore only drawn live once Load has run.
            lbRefLock1.Paint += LbRefLock_Paint;
            lbRefLock2.Paint += LbRefLock_Paint;
            lbRefLock3.Paint += LbRefLock_Paint;
            
            // Polling starts before the IO mode load is awaited; timer1 fires every 1000 ms, as
            // set in the designer.
            timer1.Enabled = true;

            // _ioModeSetting is assigned before the await, so IoModeValueChanged can use it even
            // if a change arrives while loading.
            this._ioModeSetting = new IoModeSetting(null);
            // The page is already visible while Load awaits here, so paint and timer handlers can
            // run in between. lbIoModeInfo keeps its designer text until the await completes.
            await this._ioModeSetting.Load();
            this.lbIoModeInfo.Text = this._ioModeSetting.LocalizeInfo;


            // Audio/LTC出力モード設定の為のアイコン
            this._iconNotifyInfo = new PictureBox
            {
                Anchor = AnchorStyles.Left,
                Location = new Point(this.comboAudioMode.Location.X + this.comboAudioMode.Width + 4,this.comboAudioMode.Location.Y + 1),
                Name = "iconNotifyInfo",
                Size = new System.Drawing.Size(17, 17),
                TabStop = false,
                Image = Cytaria.Resource.Common.Resources.IoModeSettingIcon_Information_Small,
                Visible = this._AudioLTCMode.IsAudioSelected()
            };
            // Added to grpAudio, so Location is relative to the group: with comboAudioMode at
            // (303, 21) and 135 wide, the icon lands at (442, 22).
            this.grpAudio.Controls.Add(this._iconNotifyInfo);
            // Index 0 puts the icon at the front of the z-order, drawn above the group's other
            // controls.
            this.grpAudio.Controls.SetChildIndex(this._iconNotifyInfo, 0);

            // ToolTip
            this._toolTipNotifyInfo = new ToolTip
            {
                InitialDelay = 200,
                AutoPopDelay = 15000,
                ReshowDelay = 200
            };
            // The tip appears after 200 ms, stays 15 s, and reappears 200 ms after moving between
            // tool-tip controls.
            this._toolTipNotifyInfo.SetToolTip(this._iconNotifyInfo, 
                GuiHelper.ConvetLFFromResource(Resources.Str_Config_AudioOutputMode_Tip));
        }

        /// <summary>
        /// Video Shiftの有効性を確認し、GUIを更新します。
        /// </summary>
        void ValidateVideoShiftEnable()
        {
            // This compares display strings: the combo items must be the ToString() form of
            // SyncSource values for local sync to disable the shift. It throws if no item is
            // selected, so the list must be initialized first.
            bool isVideoShiftEnable = (this.comboReference.SelectedItem.ToString() != SyncSource.Internal.ToString());
            // The two labels, two range labels and two spinners switch together. Disabling keeps
            // their values, so GetVideoShift and IsDirty still see them.
            lbHShift.Enabled = isVideoShiftEnable;
            lbVShift.Enabled = isVideoShiftEnable;
            lbHShiftRange.Enabled = isVideoShiftEnable;
            lbVShiftRange.Enabled = isVideoShiftEnable;
            numHShift.Enabled = isVideoShiftEnable;
            numVShift.Enabled = isVideoShiftEnable;
        }

        #region public method

        /// <summary>
        /// Sets the Audio/LTC choices and their starting values; with no helper the call does
        /// nothing.
        /// </summary>
        public void InitAudioLTCOutputModeList(Item mode, Item LTC1, Item LTC2)
        {
            // Initializing the combo from code raises no SelectionChangeCommitted, so the info
            // icon keeps the visibility it got in Load until the user picks an entry.
            this._AudioLTCMode?.Initialize(mode, LTC1, LTC2);
        }

        public void GetAudioLTCOutputMode(out string mode, out string LTC1, out string LTC2)
        {
            // The out values are null when there is no helper.
            mode = LTC1 = LTC2 = null;
            this._AudioLTCMode?.GetAudioLTCOutputMode(out mode, out LTC1, out LTC2);
        }

        /// <summary>
        /// Replaces all items, selects selItem and records selItem as the baseline for IsDirty.
        /// </summary>
        public void InitAudioRefLevelList(IEnumerable<string> list, string selItem)
        {
            this.comboAudioRefLv.Items.Clear();
            // AddRange takes object[], so the strings are copied into one; they stay strings,
            // which GetAudioRefLevel depends on.
            this.comboAudioRefLv.Items.AddRange(list.ToArray<object>());
            this.comboAudioRefLv.SelectedItem = selItem;
            this._iniAudioRefLevel = selItem;
        }

        public string GetAudioRefLevel()
        {
            // Returns null when nothing is selected.
            return this.comboAudioRefLv.SelectedItem as string;
        }

        /// <summary>
        /// Replaces the designer's three placeholder entries with the caller's list; the recorded
        /// baseline is selItem.
        /// </summary>
        public void InitSyncSourceList(IEnumerable<string> list, string selItem)
        {
            this.comboReference.Items.Clear();
            this.comboReference.Items.AddRange(list.ToArray<object>());
            this.comboReference.SelectedItem = selItem;
            this._iniSyncSource = selItem;
        }

        public string GetSyncSource()
        {
            // Returns null when nothing is selected, which IsDirty treats as a change from any
            // non-null baseline.
            return this.comboReference.SelectedItem as string;
        }

        /// <summary>
        /// Video Shiftの入力値を初期化します。
        /// </summary>
        /// <param name="hShift">Hシフト初期値</param>
        /// <param name="vShift">Vシフト初期値</param>
        public void InitVideoShift(string hShift, string vShift)
        {
            // Convert.ToInt32 returns 0 for null and throws on non-numeric text. Assigning a value
            // outside Minimum/Maximum throws ArgumentOutOfRangeException. In both cases the catch
            // resets both shifts to 0, even if H was already set successfully.
            try
            {
                // For example "100" and "-50" give 100 and -50. "3000" is above the 2048 maximum,
                // so it throws and both values fall back to 0.
                this.numHShift.Value = Convert.ToInt32(hShift);
                this.numVShift.Value = Convert.ToInt32(vShift);
            }
            catch
            {
                this.numHShift.Value = this.numVShift.Value = 0;
            }
            // The baseline is read back from the controls, not from the arguments. A value that
            // was coerced or defaulted to 0 then counts as unchanged, and "007" compares equal to
            // "7".
            GetVideoShift(out _iniHShift, out _iniVShift);
            // Applies the enable state for the reference that is currently selected.
            ValidateVideoShiftEnable();
        }

        /// <summary>
        /// Reports both shifts as decimal text, e.g. -50 becomes "-50". These strings are also the
        /// baseline format.
        /// </summary>
        public void GetVideoShift(out string hShift, out string vShift)
        {
            hShift = numHShift.Value.ToString();
            vShift = numVShift.Value.ToString();
        }

        #endregion

        /// <summary>
        /// Returns true with no checks; the shift ranges are enforced by the NumericUpDown controls
        /// themselves.
        /// </summary>
        public override bool ValidateConfig()
        {
            return true;
        }


        /// <summary>
        /// 更新有無を取得します。
        /// </summary>
        /// <returns>更新データが存在するかどうか</returns>
        public override bool IsDirty()
        {
            // A sync-source change only forces a reload of the config screen when CHANNEL4 is in
            // sync-play or alpha mode. IsDirty still reports the change in every mode.
            var type = ChannelType.P1;
            // NeedUnload is only ever set to true here; nothing in this class resets it to false.
            if (AfxGetApp.Config.IsSyncPlayMode(type) || AfxGetApp.Channel.IsAlphaMode(type))
            {
                if (this.GetSyncSource() != this._iniSyncSource)
                {
                    this.NeedUnload = true;
                }
            }

            // Video shift values are read once and then compared as text with the baselines taken
            // in InitVideoShift.
            this.GetVideoShift(out var hShift, out var vShift);

            // All comparisons are of strings, and each baseline is captured by its Init method.
            // Before InitSyncSourceList or InitAudioRefLevelList has run, the baseline is "" while
            // SelectedItem may be null, so the page reads as dirty.
            return (this.GetSyncSource() != this._iniSyncSource)
                   || (this.GetAudioRefLevel() != this._iniAudioRefLevel)
                   || (hShift != this._iniHShift)
                   || (vShift != this._iniVShift)
                   || (this._AudioLTCMode?.IsModified() ?? false);
        }

        /// <summary>
        /// Runs on each timer invalidation. It tests the saved SyncSource config value, not the
        /// combo selection, so the status follows what is stored, not unsaved edits.
        /// </summary>
        private void LbSignalPresent_Paint(object sender, PaintEventArgs e)
        {
            // Internal reference needs no external signal, so presence is not evaluated.
            if (Third.Config.General.SyncSource.TypeValue == SyncSource.Internal)
            {
                lbSignalPresent.BackColor = this._colGrayLabel;
                lbSignalPresent.Text = "---";
                return;
            }

            // Reference presence counts as detected if either the CHANNEL1 recorder or the
            // CHANNEL4 player reports it. Any null along the chain counts as not detected.
            if (Manager.Instance?.GetRecorder(Third.Common.Application.ChannelType.R1)?.Status.RefSignalDetected == true ||
                Manager.Instance?.GetPlayer(Third.Common.Application.ChannelType.P1)?.Status.RefSignalDetected == true)
            {
                lbSignalPresent.BackColor = this._colGreenLabel;
                lbSignalPresent.Text = Cytaria.Resource.Workstation.Resources.Str_Config_lbSignalPresentOK;
            }
            else
            {
                lbSignalPresent.BackColor = this._colRedLabel;
                lbSignalPresent.Text = Cytaria.Resource.Workstation.Resources.Str_Config_lbSignalPresentNG;
            }
        }

        /// <summary>
        /// Colour and text are updated inside Paint, and timer1_Tick drives it about once a second
        /// by invalidating the labels. Setting Text from within Paint may itself request another
        /// repaint.
        /// </summary>
        private void LbRefLock_Paint(object sender, PaintEventArgs e)
        {
            // Handles only Label senders; lbRefLock1 to lbRefLock3 are the ones wired to it in
            // Load.
            if (!(sender is Label tagInfo))
            {
                return;
            }

            // Each lock label's Tag carries its player channel (CHANNEL4/5/6 from the designer). A
            // label without a ChannelType tag falls back to CHANNEL0.
            var type = ChannelType.None;
            // The Tag is unboxed only after the type test, so a missing or foreign Tag never
            // throws.
            if (tagInfo.Tag is ChannelType)
            {
                var t = tagInfo.Tag;
                type = (ChannelType)t;
            }

            // Channels not reported by Manager as valid show "---". A null Manager or channel list
            // does not count as invalid here, and it falls through to an unlocked (red) display.
            if (Third.Config.General.SyncSource.TypeValue == SyncSource.Internal
                || Manager.Instance?.ValidChannels?.Contains(type) == false)
            {
                tagInfo.BackColor = this._colGrayLabel;
                tagInfo.Text = "---";
                return;
            }

            // Any null in the chain, or a missing status, counts as unlocked and shows red.
            var lockFlag = Manager.Instance?.GetPlayer(type)?.Status?.RefLocked ?? false;
            tagInfo.BackColor = lockFlag ? this._colGreenLabel : this._colRedLabel;
            tagInfo.Text = lockFlag ? Cytaria.Resource.Workstation.Resources.Str_Config_lbRefLockOK : Cytaria.Resource.Workstation.Resources.Str_Config_lbRefLockNG;
        }

        /// <summary>
        /// Invalidate only queues a repaint; the Paint handlers do the status queries on the next
        /// paint.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lbSignalPresent.Invalidate();
            lbRefLock1.Invalidate();
            lbRefLock2.Invalidate();
            lbRefLock3.Invalidate();
        }

        /// <summary>
        /// Only OK triggers Save. Cancel leaves persistence untouched, whatever the dialog did to
        /// the shared setting object.
        /// </summary>
        private async void BtnSelectIoMode_Click(object sender, EventArgs e)
        {
            // Passes the shared _ioModeSetting, so the later Save writes whatever the dialog left
            // in that object.
            using (var form = new IoModeSettingForm(this._ioModeSetting, true, false))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The wait cursor is restored by Dispose when the save finishes. Exceptions
                    // from Save in this async void handler are not observed by the caller.
                    using (new ScopedCursor(Cursors.WaitCursor))
                    {
                        await this._ioModeSetting.Save();
                    }
                }
            }
        }
        
       

        /// <summary>
        /// Opens the ASIO device settings dialog modally for all IO modes, or shows a warning when
        /// ASIO device setting is unavailable.
        /// </summary>
        private void btnASIOSetting_Click(object sender, EventArgs e)
        {
            using (var setting = new AsioAudioDeviceSettingForm(IoMode.All))
            {
                // The availability check happens after the settings form is constructed, so the
                // form is built and disposed even when only the message is shown.
                if (AsioAudioDeviceSettingForm.CanUseAsioAudioDeviceSetting == false)
                {
                    using (var dialog = new CynodorMessageDialogWindow())
                    {
                        // The dialog title reuses the localized label text, minus the label
                        // character added in Load.
                        var title = GuiHelper.RemoveLabelChar(this.lbASIOSetting.Text);
                        var body = Resources.Str_NotInstalled_AsioAudioDevice;

                        dialog.Show(body, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // The return value is ignored; any saving is up to the ASIO dialog itself.
                    setting.ShowDialog();
                }
            }
        }

        /// <summary>
        /// A user pick re-evaluates the shift enable state at once; changes made by
        /// InitSyncSourceList are handled by InitVideoShift instead.
        /// </summary>
        private void ComboReference_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ValidateVideoShiftEnable();
        }

        /// <summary>
        /// Keeps the info icon shown only while audio output is the selected mode.
        /// </summary>
        private void comboAudioMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This handler uses _iconNotifyInfo, which is created in Load.
            this._iconNotifyInfo.Visible = this._AudioLTCMode.IsAudioSelected();
        }

        /// <summary>
        /// Disposing components also disposes timer1, which was created inside that container, so
        /// polling stops with the page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It runs before the constructor's feature trimming and helper creation
        /// and wires every handler except the lock-label Paint handlers, which Load adds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboReference = new ObmeZo.CynodorComboBoxCtrl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbIoMode = new ObmeZo.CynodorLabelCtrl();
            this.btnSelectIoMode = new ObmeZo.CynodorButtonCtrl();
            this.lbAudioMode = new ObmeZo.CynodorLabelCtrl();
            this.comboAudioMode = new ObmeZo.CynodorComboBoxCtrl();
            this.lbSignalPresent = new System.Windows.Forms.Label();
            this.lbRefLock1 = new System.Windows.Forms.Label();
            this.lbRefLock2 = new System.Windows.Forms.Label();
            this.lbP1 = new ObmeZo.CynodorLabelCtrl();
            this.lbP2 = new ObmeZo.CynodorLabelCtrl();
            this.lbIoModeInfo = new System.Windows.Forms.Label();
            this.comboAudioRefLv = new ObmeZo.CynodorComboBoxCtrl();
            this.lbAudioRefLv = new ObmeZo.CynodorLabelCtrl();
            this.lbAudioRefLvdB = new ObmeZo.CynodorLabelCtrl();
            this.lbP3 = new ObmeZo.CynodorLabelCtrl();
            this.lbRefLock3 = new System.Windows.Forms.Label();
            this.lbASIOSetting = new ObmeZo.CynodorLabelCtrl();
            this.btnASIOSetting = new ObmeZo.CynodorButtonCtrl();
            this.grpAudio = new ObmeZo.CynodorGroupBoxCtrl();
            this.labelASIO_Copyright = new ObmeZo.CynodorLabelCtrl();
            this.grpReference = new ObmeZo.CynodorGroupBoxCtrl();
            this.lbVShiftRange = new ObmeZo.CynodorLabelCtrl();
            this.lbHShiftRange = new ObmeZo.CynodorLabelCtrl();
            this.numVShift = new System.Windows.Forms.NumericUpDown();
            this.numHShift = new System.Windows.Forms.NumericUpDown();
            this.lbVShift = new ObmeZo.CynodorLabelCtrl();
            this.lbHShift = new ObmeZo.CynodorLabelCtrl();
            this.grpAudio.SuspendLayout();
            this.grpReference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.numVShift).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numHShift).BeginInit();
            this.SuspendLayout();
            // 
            // comboReference
            // 
            this.comboReference.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboReference.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboReference.FormattingEnabled = true;
            this.comboReference.Items.AddRange(new object[] {
            "External Ref",
            "Input Video",
            "Internal (Free Run)"});
            this.comboReference.Location = new System.Drawing.Point(144, 21);
            this.comboReference.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboReference.Name = "comboReference";
            this.comboReference.Size = new System.Drawing.Size(120, 23);
            this.comboReference.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.comboReference.TabIndex = 0;
            this.comboReference.SelectionChangeCommitted += new System.EventHandler(this.ComboReference_SelectionChangeCommitted);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbIoMode
            // 
            this.lbIoMode.AutoSize = true;
            this.lbIoMode.BackColor = System.Drawing.Color.Transparent;
            this.lbIoMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbIoMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbIoMode.Location = new System.Drawing.Point(12, 18);
            this.lbIoMode.Name = "lbIoMode";
            this.lbIoMode.SingleLineMode = false;
            this.lbIoMode.Size = new System.Drawing.Size(62, 14);
            this.lbIoMode.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbIoMode.TabIndex = 0;
            this.lbIoMode.Text = "IO Mode :";
            this.lbIoMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectIoMode
            // 
            this.btnSelectIoMode.Location = new System.Drawing.Point(315, 18);
            this.btnSelectIoMode.Name = "btnSelectIoMode";
            this.btnSelectIoMode.Size = new System.Drawing.Size(135, 23);
            this.btnSelectIoMode.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.btnSelectIoMode.TabIndex = 2;
            this.btnSelectIoMode.Text = "Setting...";
            this.btnSelectIoMode.UseVisualStyleBackColor = true;
            this.btnSelectIoMode.Click += new System.EventHandler(this.BtnSelectIoMode_Click);
            // 
            // lbAudioMode
            // 
            this.lbAudioMode.AutoSize = true;
            this.lbAudioMode.BackColor = System.Drawing.Color.Transparent;
            this.lbAudioMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAudioMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbAudioMode.Location = new System.Drawing.Point(12, 24);
            this.lbAudioMode.Name = "lbAudioMode";
            this.lbAudioMode.SingleLineMode = false;
            this.lbAudioMode.Size = new System.Drawing.Size(187, 14);
            this.lbAudioMode.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbAudioMode.TabIndex = 0;
            this.lbAudioMode.Text = "Audio / LTC Output (CH1/CH2) :";
            // 
            // comboAudioMode
            // 
            this.comboAudioMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAudioMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAudioMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAudioMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAudioMode.FormattingEnabled = true;
            this.comboAudioMode.Location = new System.Drawing.Point(303, 21);
            this.comboAudioMode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboAudioMode.Name = "comboAudioMode";
            this.comboAudioMode.Size = new System.Drawing.Size(135, 23);
            this.comboAudioMode.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.comboAudioMode.TabIndex = 1;
            this.comboAudioMode.SelectionChangeCommitted += new System.EventHandler(this.comboAudioMode_SelectionChangeCommitted);
            // 
            // lbSignalPresent
            // 
            this.lbSignalPresent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSignalPresent.Location = new System.Drawing.Point(144, 47);
            this.lbSignalPresent.Name = "lbSignalPresent";
            this.lbSignalPresent.Size = new System.Drawing.Size(120, 20);
            this.lbSignalPresent.TabIndex = 1;
            this.lbSignalPresent.Text = "SIGNAL OK";
            this.lbSignalPresent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignalPresent.Paint += new System.Windows.Forms.PaintEventHandler(this.LbSignalPresent_Paint);
            // 
            // lbRefLock1
            // 
            this.lbRefLock1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRefLock1.Location = new System.Drawing.Point(144, 77);
            this.lbRefLock1.Name = "lbRefLock1";
            this.lbRefLock1.Size = new System.Drawing.Size(120, 20);
            this.lbRefLock1.TabIndex = 3;
            this.lbRefLock1.Tag = Third.Common.Application.ChannelType.P1;
            this.lbRefLock1.Text = "Ref Lock 1";
            this.lbRefLock1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRefLock2
            // 
            this.lbRefLock2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRefLock2.Location = new System.Drawing.Point(144, 106);
            this.lbRefLock2.Name = "lbRefLock2";
            this.lbRefLock2.Size = new System.Drawing.Size(120, 20);
            this.lbRefLock2.TabIndex = 5;
            this.lbRefLock2.Tag = Third.Common.Application.ChannelType.P2;
            this.lbRefLock2.Text = "Ref Lock 2";
            this.lbRefLock2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbP1
            // 
            this.lbP1.AutoSize = true;
            this.lbP1.BackColor = System.Drawing.Color.Transparent;
            this.lbP1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbP1.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbP1.Location = new System.Drawing.Point(86, 80);
            this.lbP1.Name = "lbP1";
            this.lbP1.SingleLineMode = false;
            this.lbP1.Size = new System.Drawing.Size(29, 14);
            this.lbP1.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbP1.TabIndex = 2;
            this.lbP1.Text = "P1 :";
            this.lbP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbP2
            // 
            this.lbP2.AutoSize = true;
            this.lbP2.BackColor = System.Drawing.Color.Transparent;
            this.lbP2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbP2.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbP2.Location = new System.Drawing.Point(86, 109);
            this.lbP2.Name = "lbP2";
            this.lbP2.SingleLineMode = false;
            this.lbP2.Size = new System.Drawing.Size(29, 14);
            this.lbP2.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbP2.TabIndex = 4;
            this.lbP2.Text = "P2 :";
            this.lbP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbIoModeInfo
            // 
            this.lbIoModeInfo.Location = new System.Drawing.Point(153, 9);
            this.lbIoModeInfo.Name = "lbIoModeInfo";
            this.lbIoModeInfo.Size = new System.Drawing.Size(153, 41);
            this.lbIoModeInfo.TabIndex = 1;
            this.lbIoModeInfo.Text = "[HD/SD] 1 in 2 out - 10bit\r\n60/30 fps";
            this.lbIoModeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboAudioRefLv
            // 
            this.comboAudioRefLv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(132)))));
            this.comboAudioRefLv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAudioRefLv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAudioRefLv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboAudioRefLv.FormattingEnabled = true;
            this.comboAudioRefLv.Location = new System.Drawing.Point(303, 50);
            this.comboAudioRefLv.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboAudioRefLv.Name = "comboAudioRefLv";
            this.comboAudioRefLv.Size = new System.Drawing.Size(135, 23);
            this.comboAudioRefLv.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.comboAudioRefLv.TabIndex = 3;
            // 
            // lbAudioRefLv
            // 
            this.lbAudioRefLv.AutoSize = true;
            this.lbAudioRefLv.BackColor = System.Drawing.Color.Transparent;
            this.lbAudioRefLv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAudioRefLv.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbAudioRefLv.Location = new System.Drawing.Point(12, 53);
            this.lbAudioRefLv.Name = "lbAudioRefLv";
            this.lbAudioRefLv.SingleLineMode = false;
            this.lbAudioRefLv.Size = new System.Drawing.Size(127, 14);
            this.lbAudioRefLv.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbAudioRefLv.TabIndex = 2;
            this.lbAudioRefLv.Text = "Audio reference level:";
            // 
            // lbAudioRefLvdB
            // 
            this.lbAudioRefLvdB.AutoSize = true;
            this.lbAudioRefLvdB.BackColor = System.Drawing.Color.Transparent;
            this.lbAudioRefLvdB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbAudioRefLvdB.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbAudioRefLvdB.Location = new System.Drawing.Point(443, 53);
            this.lbAudioRefLvdB.Name = "lbAudioRefLvdB";
            this.lbAudioRefLvdB.SingleLineMode = false;
            this.lbAudioRefLvdB.Size = new System.Drawing.Size(21, 14);
            this.lbAudioRefLvdB.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbAudioRefLvdB.TabIndex = 4;
            this.lbAudioRefLvdB.Text = "dB";
            // 
            // lbP3
            // 
            this.lbP3.AutoSize = true;
            this.lbP3.BackColor = System.Drawing.Color.Transparent;
            this.lbP3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbP3.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbP3.Location = new System.Drawing.Point(86, 140);
            this.lbP3.Name = "lbP3";
            this.lbP3.SingleLineMode = false;
            this.lbP3.Size = new System.Drawing.Size(29, 14);
            this.lbP3.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbP3.TabIndex = 6;
            this.lbP3.Text = "P3 :";
            this.lbP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRefLock3
            // 
            this.lbRefLock3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRefLock3.Location = new System.Drawing.Point(144, 137);
            this.lbRefLock3.Name = "lbRefLock3";
            this.lbRefLock3.Size = new System.Drawing.Size(120, 20);
            this.lbRefLock3.TabIndex = 7;
            this.lbRefLock3.Tag = Third.Common.Application.ChannelType.P3;
            this.lbRefLock3.Text = "Ref Lock 3";
            this.lbRefLock3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbASIOSetting
            // 
            this.lbASIOSetting.AutoSize = true;
            this.lbASIOSetting.BackColor = System.Drawing.Color.Transparent;
            this.lbASIOSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbASIOSetting.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbASIOSetting.Location = new System.Drawing.Point(12, 82);
            this.lbASIOSetting.Name = "lbASIOSetting";
            this.lbASIOSetting.SingleLineMode = false;
            this.lbASIOSetting.Size = new System.Drawing.Size(116, 14);
            this.lbASIOSetting.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbASIOSetting.TabIndex = 5;
            this.lbASIOSetting.Text = "ASIO audio devices:";
            // 
            // btnASIOSetting
            // 
            this.btnASIOSetting.Location = new System.Drawing.Point(303, 78);
            this.btnASIOSetting.Name = "btnASIOSetting";
            this.btnASIOSetting.Size = new System.Drawing.Size(135, 23);
            this.btnASIOSetting.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.btnASIOSetting.TabIndex = 6;
            this.btnASIOSetting.Text = "Setting...";
            this.btnASIOSetting.UseVisualStyleBackColor = true;
            this.btnASIOSetting.Click += new System.EventHandler(this.btnASIOSetting_Click);

            // 
            // grpAudio
            // 
            this.grpAudio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpAudio.Controls.Add(this.labelASIO_Copyright);
            this.grpAudio.Controls.Add(this.lbAudioMode);
            this.grpAudio.Controls.Add(this.lbASIOSetting);
            this.grpAudio.Controls.Add(this.btnASIOSetting);
            this.grpAudio.Controls.Add(this.comboAudioMode);
            this.grpAudio.Controls.Add(this.comboAudioRefLv);
            this.grpAudio.Controls.Add(this.lbAudioRefLv);
            this.grpAudio.Controls.Add(this.lbAudioRefLvdB);
            this.grpAudio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpAudio.Location = new System.Drawing.Point(12, 298);
            this.grpAudio.Name = "grpAudio";
            this.grpAudio.Size = new System.Drawing.Size(476, 136);
            this.grpAudio.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.grpAudio.TabIndex = 4;
            this.grpAudio.TabStop = false;
            this.grpAudio.Text = "Audio";
            // 
            // labelASIO_Copyright
            // 
            this.labelASIO_Copyright.AutoSize = true;
            this.labelASIO_Copyright.BackColor = System.Drawing.Color.Transparent;
            this.labelASIO_Copyright.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelASIO_Copyright.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.labelASIO_Copyright.Location = new System.Drawing.Point(12, 111);
            this.labelASIO_Copyright.Name = "labelASIO_Copyright";
            this.labelASIO_Copyright.SingleLineMode = false;
            this.labelASIO_Copyright.Size = new System.Drawing.Size(426, 14);
            this.labelASIO_Copyright.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.labelASIO_Copyright.TabIndex = 7;
            this.labelASIO_Copyright.Text = "* ASIO is a trademark and software of Steinberg Media Technologies GmbH.";
            // 
            // grpReference
            // 
            this.grpReference.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpReference.Controls.Add(this.lbVShiftRange);
            this.grpReference.Controls.Add(this.numVShift);
            this.grpReference.Controls.Add(this.lbVShift);
            this.grpReference.Controls.Add(this.lbHShiftRange);
            this.grpReference.Controls.Add(this.numHShift);
            this.grpReference.Controls.Add(this.lbHShift);
            this.grpReference.Controls.Add(this.lbRefLock3);
            this.grpReference.Controls.Add(this.lbP3);
            this.grpReference.Controls.Add(this.lbRefLock2);
            this.grpReference.Controls.Add(this.lbP2);
            this.grpReference.Controls.Add(this.lbRefLock1);
            this.grpReference.Controls.Add(this.lbP1);
            this.grpReference.Controls.Add(this.lbSignalPresent);
            this.grpReference.Controls.Add(this.comboReference);
            this.grpReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpReference.Location = new System.Drawing.Point(12, 53);
            this.grpReference.Name = "grpReference";
            this.grpReference.Size = new System.Drawing.Size(476, 239);
            this.grpReference.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.grpReference.TabIndex = 3;
            this.grpReference.TabStop = false;
            this.grpReference.Text = "Reference";
            // 
            // lbVShiftRange
            // 
            this.lbVShiftRange.AutoSize = true;
            this.lbVShiftRange.BackColor = System.Drawing.Color.Transparent;
            this.lbVShiftRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVShiftRange.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbVShiftRange.Location = new System.Drawing.Point(223, 200);
            this.lbVShiftRange.Name = "lbVShiftRange";
            this.lbVShiftRange.SingleLineMode = false;
            this.lbVShiftRange.Size = new System.Drawing.Size(89, 14);
            this.lbVShiftRange.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbVShiftRange.TabIndex = 13;
            this.lbVShiftRange.Text = "(-1024 - 1024)";
            // 
            // lbHShiftRange
            // 
            this.lbHShiftRange.AutoSize = true;
            this.lbHShiftRange.BackColor = System.Drawing.Color.Transparent;
            this.lbHShiftRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbHShiftRange.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbHShiftRange.Location = new System.Drawing.Point(223, 172);
            this.lbHShiftRange.Name = "lbHShiftRange";
            this.lbHShiftRange.SingleLineMode = false;
            this.lbHShiftRange.Size = new System.Drawing.Size(89, 14);
            this.lbHShiftRange.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbHShiftRange.TabIndex = 10;
            this.lbHShiftRange.Text = "(-2048 - 2048)";
            // 
            // numVShift
            // 
            this.numVShift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numVShift.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numVShift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numVShift.Location = new System.Drawing.Point(144, 201);
            this.numVShift.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numVShift.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            -2147483648});
            this.numVShift.Name = "numVShift";
            this.numVShift.Size = new System.Drawing.Size(64, 18);
            this.numVShift.TabIndex = 12;
            this.numVShift.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numHShift
            // 
            this.numHShift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.numHShift.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numHShift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.numHShift.Location = new System.Drawing.Point(144, 172);
            this.numHShift.Maximum = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            this.numHShift.Minimum = new decimal(new int[] {
            2048,
            0,
            0,
            -2147483648});
            this.numHShift.Name = "numHShift";
            this.numHShift.Size = new System.Drawing.Size(64, 18);
            this.numHShift.TabIndex = 9;
            this.numHShift.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbVShift
            // 
            this.lbVShift.AutoSize = true;
            this.lbVShift.BackColor = System.Drawing.Color.Transparent;
            this.lbVShift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbVShift.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbVShift.Location = new System.Drawing.Point(86, 200);
            this.lbVShift.Name = "lbVShift";
            this.lbVShift.SingleLineMode = false;
            this.lbVShift.Size = new System.Drawing.Size(44, 14);
            this.lbVShift.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbVShift.TabIndex = 11;
            this.lbVShift.Text = "V-Shift";
            // 
            // lbHShift
            // 
            this.lbHShift.AutoSize = true;
            this.lbHShift.BackColor = System.Drawing.Color.Transparent;
            this.lbHShift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbHShift.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbHShift.Location = new System.Drawing.Point(86, 172);
            this.lbHShift.Name = "lbHShift";
            this.lbHShift.SingleLineMode = false;
            this.lbHShift.Size = new System.Drawing.Size(44, 14);
            this.lbHShift.SkinGetMode = ObmeZo.SkinGetType.Global;
            this.lbHShift.TabIndex = 8;
            this.lbHShift.Text = "H-Shift";
            // 
            // GeneralHardwareForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 448);
            this.Controls.Add(this.grpReference);
            this.Controls.Add(this.grpAudio);
            this.Controls.Add(this.lbIoModeInfo);
            this.Controls.Add(this.btnSelectIoMode);
            this.Controls.Add(this.lbIoMode);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "GeneralHardwareForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "GeneralHardwareForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.On_FormClosing);
            this.Load += new System.EventHandler(this.GeneralHardwareForm_Load);
            this.grpAudio.ResumeLayout(false);
            this.grpAudio.PerformLayout();
            this.grpReference.ResumeLayout(false);
            this.grpReference.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHShift)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Owns timer1; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ObmeZo.CynodorComboBoxCtrl comboReference;
        /// <summary>
        /// Interval 1000 ms; the timer stays disabled until Load enables it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ObmeZo.CynodorLabelCtrl lbIoMode;
        private ObmeZo.CynodorButtonCtrl btnSelectIoMode;
        private ObmeZo.CynodorLabelCtrl lbAudioMode;
        private ObmeZo.CynodorComboBoxCtrl comboAudioMode;
        private System.Windows.Forms.Label lbSignalPresent;
        /// <summary>
        /// Each lock label's Tag holds its ChannelType (P1, P2 or P3 in the designer), which
        /// LbRefLock_Paint reads to choose the player.
        /// </summary>
        private System.Windows.Forms.Label lbRefLock1;
        private System.Windows.Forms.Label lbRefLock2;
        private ObmeZo.CynodorLabelCtrl lbP1;
        private ObmeZo.CynodorLabelCtrl lbP2;
        private System.Windows.Forms.Label lbIoModeInfo;
        private ObmeZo.CynodorComboBoxCtrl comboAudioRefLv;
        private ObmeZo.CynodorLabelCtrl lbAudioRefLv;
        private ObmeZo.CynodorLabelCtrl lbAudioRefLvdB;
        private ObmeZo.CynodorLabelCtrl lbP3;
        private System.Windows.Forms.Label lbRefLock3;
        private ObmeZo.CynodorLabelCtrl lbASIOSetting;
        private ObmeZo.CynodorButtonCtrl btnASIOSetting;
        private ObmeZo.CynodorGroupBoxCtrl grpAudio;
        private ObmeZo.CynodorLabelCtrl labelASIO_Copyright;
        private ObmeZo.CynodorGroupBoxCtrl grpReference;
        private ObmeZo.CynodorLabelCtrl lbVShift;
        private ObmeZo.CynodorLabelCtrl lbHShift;
        private ObmeZo.CynodorLabelCtrl lbVShiftRange;
        private ObmeZo.CynodorLabelCtrl lbHShiftRange;
        /// <summary>
        /// Designer range is -1024 to 1024, matching what Load sets again at runtime.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numVShift;
        private System.Windows.Forms.NumericUpDown numHShift;
    }
}

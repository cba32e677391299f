/*
 * Shows a timecode status panel: the LTC reference timecode and, for each of players P1 to P3, its
 * timecode, lock and sync colour, offset to LTC, play speed icon and text, and remote state,
 * beside an audio level meter. The constructor builds the controls, cuts two icon strips into
 * image lists, tags the table cells by channel and subscribes to player, channel and config
 * events. Player events can arrive off the UI thread, so the handlers re-enter themselves through
 * Invoke before touching labels. A timecode chase status event drives the lock colours, offsets
 * and timecodes, and player status changes drive the speed icons. Config changes switch the remote
 * labels or re-run the row visibility pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ObmeZo;

using Cytaria;
using Cytaria.Config;
using Cytaria.UI;
using UIM = Cytaria.UI;

using static Third.Common.Logger;
using Third.Common;

using Third.Common.Application;

using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Controls;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
    /// <summary>
    /// WorkStation用TC状態表示ビュー
    /// </summary>
    public class WorkstationTCStatusSettingForm : CytariaForm, IWorkstationSettingForm
    {
        #region define

        /// <summary>
        /// Indexes into two different image lists: RW and FF select frames 0 and 1 of the fast-wind
        /// strip, while BACK and PLAY select frames 0 and 1 of the normal-speed strip, so equal
        /// values here never point at the same picture.
        /// </summary>
        private enum SpeedIndicatorIconIndex
        {
            RW = 0,
            BACK = 0,
            PLAY = 1,
            FF = 1,
        }

        /// <summary>
        /// Width in pixels of each frame when the icon strips are cut into image lists; it matches
        /// the 17-pixel width of the speed PictureBoxes.
        /// </summary>
        private const int IMAGE_SPEED_INDICATOR_PART_WIDTH       = 17;

        /// <summary>
        /// Offsets beyond this range are not printed as numbers: 150 shows "&gt; +120" and -130
        /// shows "&lt; -120", while 45 shows "+45" and -45 shows "-45".
        /// </summary>
        private const int STATUS_OFFSET_MAX = 120;
        private const int STATUS_OFFSET_MIN = -120;
        #endregion

        #region Memberes

        /// <summary>
        /// Write-only switch that shows or hides both view navigation buttons together.
        /// </summary>
        public bool VisibleButtonSettingView { set { this.buttonBackView.Visible = value; this.buttonNextView.Visible = value; } }

        /// <summary>
        /// Passes straight through to the level meter, which keeps the value.
        /// </summary>
        public int DisplayStartChannel
        {
            get { return this.audioLevelMeterSmall.DisplayStartChannel; }
            set { this.audioLevelMeterSmall.DisplayStartChannel = value; }
        }


        /// <summary>
        /// m_speedFfRwIndicatorImageList 早送り・逆送り状態表示用アイコン
        /// </summary>
        private ImageList m_speedFfRwIndicatorImageList;
        /// <summary>
        /// m_speedIndicatorImageList 再生状態表示用アイコン
        /// </summary>
        private ImageList m_speedIndicatorImageList;

        /// <summary>
        /// Lock green has alpha 100 of 255, so it is drawn translucent over the dark background;
        /// yellow marks a player that is locked but not synchronising.
        /// </summary>
        private readonly Color COLOR_LABEL_LOCKSTATUS       = Color.FromArgb(100, 0, 255, 0);
        private readonly Color COLOR_LABEL_DEFAULT          = Color.FromArgb(255, 255, 255);
        private readonly Color COLOR_LABEL_OFF              = Color.FromArgb(60, 60, 60);
        private readonly Color COLOR_LABEL_ROUGHSTATUS      = Color.FromArgb(255,255,0);

        /// <summary>
        /// Read on every access, so each call goes to the application's current UI manager instead
        /// of a cached one.
        /// </summary>
        private Manager uiManager { get { return AfxGetApp.Instance.UI; } }

        #endregion Membere

        #region Construction

        /// <summary>
        /// Order matters: controls must exist before the image lists are built and the speed labels
        /// cleared, and the table cells must be tagged before any layout pass hides rows.
        /// </summary>
        public WorkstationTCStatusSettingForm()
        {
            InitializeComponent();

            InitSpeedIndicator();

            this.UpdateTCStatusLayouts(bInit: true);

            // Every playout reports speed and device state through this one handler; the sender
            // tells which channel to repaint.
            this.uiManager.EvalPlayouts(p => p.StatusChanged += OnPlayer_StatusChanged);
            // Only the P1 player is subscribed, but its chase status event carries LTC plus a
            // timecode entry per player, so one event updates all three rows.
            this.uiManager.GetPlayer(ChannelType.P1).TimecodeChaseStatus += OnTimeCodeChaseStatus;
            AfxGetApp.Channel.onChannelRemoteChanged += OnRemoteModeChanged;

            Controller.Instance.ValueChanged += OnConfigValueChanged;

            // The resource string overwrites the design-time title "Timecode Status".
            this.labelSetFormTitle.Text = global::Cytaria.Resource.Workstation.Resources.Str_WorkstationTCStatusSettingForm_LabelSetFormTitle;
            // Any exception here silently ends the loop, so later channels stay unsubscribed, yet
            // the display refresh below still runs.
            try
            {
                foreach (ChannelType channel in Manager.Instance.ExistingPlayerChannels)
                {
                    // Channels with no config accessor, or whose display mode is not an Item, are
                    // skipped without error.
                    if (channel.GetConfigAccessor()?.TimecodeDisplay.Mode.Item is Item item)
                    {
                        item.ValueChanged += (s, e) =>
                        {
                            // BeginInvoke posts the refresh to the form's thread and returns at
                            // once, so the config change raiser does not wait for the repaint.
                            this.BeginInvoke(new Action(() =>
                            {
                                this.UpdateTimecodeDisplayMode();
                            }));
                        };
                    }
                }
            }
            catch (Exception) { }

            // Fills the timecode labels right away from P1's stored chase status instead of
            // waiting for the first event.
            this.UpdateTimecodeDisplayMode();
        }

        /// <summary>
        /// initSpeedIndicator
        /// スピードインディケーターの初期化
        /// </summary>
        private void InitSpeedIndicator()
        {
            // FF逆送りアニメーション用Indicatorをリストに格納
            Image bmp1 = global::Cytaria.Resource.Workstation.Resources.AlloyPlay_RwFfSpeedIndicator;

            // The result is read as an ImageList indexed by SpeedIndicatorIconIndex in
            // GetSpeedIndicatorImage.
            this.m_speedFfRwIndicatorImageList = AfxUtility.SplitImage(bmp1, IMAGE_SPEED_INDICATOR_PART_WIDTH);

            Image bmp2 = global::Cytaria.Resource.Workstation.Resources.AlloyPlay_SpeedIndicator;

            this.m_speedIndicatorImageList = AfxUtility.SplitImage(bmp2, IMAGE_SPEED_INDICATOR_PART_WIDTH);

            // A null device clears the icon and speed text on every player channel, wiping the
            // design-time "x2" text.
            UpdateSpeedIndicator(null);
        }
        #endregion Construction

        #region Methods

        public void SetCtrlsEnable(bool isEnabled)
        {
        }

        /// <summary>
        /// TCロックステータスによるコントール状態更新
        /// </summary>
        private void UpdateCtrlsByLockStatus(TimeCodeChaseStatusEventArgs e)
        {
            // A null event changes nothing, so every label keeps its previous colour.
            if (e == null)
            {
                return;
            }

            if (e.LTC.IsLocked)
            {
                this.labelR1StatusLock.ForeColor = this.COLOR_LABEL_LOCKSTATUS;
                this.labelR1Timecode.ForeColor = this.COLOR_LABEL_LOCKSTATUS;
            }
            else
            {
                this.labelR1StatusLock.ForeColor = this.COLOR_LABEL_OFF;
                this.labelR1Timecode.ForeColor = this.COLOR_LABEL_DEFAULT;
            }

            foreach (var kvp in e.PlayerTimeCodes)
            {
                var lockColor = COLOR_LABEL_OFF;
                var tcColor = COLOR_LABEL_DEFAULT;
                // A null entry counts as unlocked. When locked, IsSynchronizing with the player's
                // offset chooses green, otherwise yellow, and the timecode takes the same colour
                // as its lock dot.
                if (kvp.Value?.IsLocked ?? false)
                {
                    // ロック状態
                    lockColor = AfxGetApp.Config.IsSynchronizing(kvp.Key, kvp.Value.Offset) ? COLOR_LABEL_LOCKSTATUS : COLOR_LABEL_ROUGHSTATUS;
                    tcColor = lockColor;
                }

                // Keys other than P1 to P3 fall through without touching any label.
                switch (kvp.Key)
                {
                    case ChannelType.P1:
                        this.labelP1StatusLock.ForeColor = lockColor;
                        this.labelP1Timecode.ForeColor = tcColor;
                        break;

                    case ChannelType.P2:
                        this.labelP2StatusLock.ForeColor = lockColor;
                        this.labelP2Timecode.ForeColor = tcColor;
                        break;

                    case ChannelType.P3:
                        this.labelP3StatusLock.ForeColor = lockColor;
                        this.labelP3Timecode.ForeColor = tcColor;
                        break;
                }
            }
        }

        /// <summary>
        /// Lights the plus or minus mark for the sign of the offset and prints the clamped value;
        /// the three labels belong to one player row.
        /// </summary>
        private void UpdateCtrlsByOffsetStatus(UIM.Playout playout, int offset, Label labelPlus, Label labelMinus, Label labelOffsetToLTC)
        {
            // Null playout returns before any change, leaving the row as last drawn.
            if (playout == null)
            {
                return;
            }
            // A channel that is not loaded shows both marks dim and an empty offset, whatever the
            // offset value.
            if (!AfxGetApp.Channel.IsLoadedChannel(playout.Channel))
            {
                labelPlus.ForeColor = COLOR_LABEL_OFF;
                labelMinus.ForeColor = COLOR_LABEL_OFF;
                labelOffsetToLTC.Text = string.Empty;
                return;
            }
            if (offset > 0)
            {
                labelPlus.ForeColor = COLOR_LABEL_DEFAULT;
                labelMinus.ForeColor = COLOR_LABEL_OFF;
                if (offset <= STATUS_OFFSET_MAX)
                {
                    labelOffsetToLTC.Text = "+" + offset;
                }
                else
                {
                    labelOffsetToLTC.Text = "> +" + STATUS_OFFSET_MAX;
                }
            }
            else if (offset < 0)
            {
                labelPlus.ForeColor = COLOR_LABEL_OFF;
                labelMinus.ForeColor = COLOR_LABEL_DEFAULT;
                if (offset >= STATUS_OFFSET_MIN)
                {
                    // The interpolated negative number already carries its own minus sign, so no
                    // prefix is added here.
                    labelOffsetToLTC.Text = $"{offset}";
                }
                else
                {
                    labelOffsetToLTC.Text = "< " + STATUS_OFFSET_MIN;
                }
            }
            else
            {
                // Exactly zero lights neither mark and clears the text, unlike the design-time
                // "0".
                labelPlus.ForeColor = COLOR_LABEL_OFF;
                labelMinus.ForeColor = COLOR_LABEL_OFF;
                labelOffsetToLTC.Text = "";
            }
        }

        /// <summary>
        /// TCオフセット状態によるコントール状態更新
        /// </summary>
        private void UpdateCtrlsByOffsetStatus(TimeCodeChaseStatusEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            // Shown offset is the chase offset plus the configured chase offset frames: a chase
            // offset of 3 with a setting of -5 gives -2, which lights minus and prints "-2".
            var channel = ChannelType.P1;
            // A null entry skips the row, leaving its previous offset display in place.
            if (e.PlayerTimeCodes[channel] != null)
            {
                UpdateCtrlsByOffsetStatus(this.uiManager.GetPlayer(channel),
                    e.PlayerTimeCodes[channel].Offset + AfxGetApp.Config.GetTimecodeChaseOffsetFrame(channel),
                    this.labelP1OffsetPlus, this.labelP1OffsetMinus, this.labelP1OffsetToLTC
                );
            }

            channel = ChannelType.P2;
            if (e.PlayerTimeCodes[channel] != null)
            {
                UpdateCtrlsByOffsetStatus(this.uiManager.GetPlayer(channel),
                    e.PlayerTimeCodes[channel].Offset + AfxGetApp.Config.GetTimecodeChaseOffsetFrame(channel),
                    this.labelP2OffsetPlus, this.labelP2OffsetMinus, this.labelP2OffsetToLTC
                );
            }

            channel = ChannelType.P3;
            if (e.PlayerTimeCodes[channel] != null)
            {
                UpdateCtrlsByOffsetStatus(this.uiManager.GetPlayer(channel),
                    e.PlayerTimeCodes[channel].Offset + AfxGetApp.Config.GetTimecodeChaseOffsetFrame(channel),
                    this.labelP3OffsetPlus, this.labelP3OffsetMinus, this.labelP3OffsetToLTC
                );
            }
        }

        /// <summary>
        /// Any display mode change re-reads P1's current chase status through UpdateCurrentItem, so
        /// the labels are formatted again with the current setting.
        /// </summary>
        private void UpdateTimecodeDisplayMode()
        {
            this.UpdateCurrentItem();
        }

        private void UpdateTimecodeLabel(TimeCodeChaseStatusEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // Timecode
            TimeCode tc = e.LTC.Timecode.New();
            // HighRateMode is turned off on the value returned by New() before formatting the LTC
            // text.
            tc.HighRateMode = false;
            this.labelR1Timecode.Text = AfxGetApp.Database.GetTimeCodeString(tc);

            // Only existing player channels are updated; labels of other channels keep their last
            // text.
            foreach (var channel in Manager.Instance.ExistingPlayerChannels)
            {
                TimeCode tc2 = null;
                TimeCode tentative = e.PlayerTimeCodes[channel]?.Timecode;
                // Valid timecodes are rebuilt with their drop-frame flag and a frame rate taken
                // from CommonTC, then set to that channel's high-rate mode; null or invalid values
                // go to the formatter as they are.
                if ((tentative != null) && (tentative != tentative.InvalidValue))
                {
                    tc2 = tentative.New(tentative.IsDropFrame,
                        new Fraction(tentative.CommonTC.FrameRate.N, tentative.CommonTC.FrameRate.D));
                    tc2.HighRateMode = Manager.Instance.IsHighRateMode(channel);
                }
                else
                {
                    tc2 = tentative;
                }
                string tcString = AfxGetApp.Database.GetTimeCodeString(tc2);

                switch (channel)
                {
                    case ChannelType.P1:
                        this.labelP1Timecode.Text = tcString;
                        break;

                    case ChannelType.P2:
                        this.labelP2Timecode.Text = tcString;
                        break;

                    case ChannelType.P3:
                        this.labelP3Timecode.Text = tcString;
                        break;
                }
            }
        }

        public void UpdateCurrentItem()
        {
            // P1's stored chase status holds LTC and all player timecodes, the same data the chase
            // event delivers.
            this.UpdateTimecodeLabel(this.uiManager.GetPlayer(ChannelType.P1).Status.CurrentTimecodeChaseStatus);
        }

        public void UpdateAudioLevels(double[] levels)
        {
            this.audioLevelMeterSmall.UpdateLevels(levels);
        }

        public void UpdateAudioSettings(AfxGetApp.Config.AudioSettingItem audioItem)
        {
            this.audioLevelMeterSmall.UpdateSettings(audioItem);
        }

        #region IWorkstationSettingForm

        /// <summary>
        /// Raised by the back and next buttons; Next tells the listener which way to switch views.
        /// </summary>
        public event SettingFormViewChangeEventHandler onSettingFormViewChanged;
        #endregion

        /// <summary>
        /// Returns null for a speed of zero, which clears the icon and, in UpdateSpeedIndicator,
        /// the speed text as well.
        /// </summary>
        private Image GetSpeedIndicatorImage(Fraction speed)
        {
            Image speedIndicatorImage = null;
            Fraction ZERO = new Fraction(0);

            // The fast-wind bounds are tested before the sign, so a speed below PlayReverse gets
            // RW even though it is also negative; a speed equal to PlayReverse or Play is neither
            // below nor above it and falls through to the sign tests.
            if (speed < PlayoutSpeeds.PlayReverse)
            {
                // RW
                speedIndicatorImage = this.m_speedFfRwIndicatorImageList.Images[(int)SpeedIndicatorIconIndex.RW];
            }
            else if (speed > PlayoutSpeeds.Play)
            {
                // FF
                speedIndicatorImage = this.m_speedFfRwIndicatorImageList.Images[(int)SpeedIndicatorIconIndex.FF];
            }
            else if (speed < ZERO)
            {
                // BACK
                speedIndicatorImage = this.m_speedIndicatorImageList.Images[(int)SpeedIndicatorIconIndex.BACK];
            }
            else if (speed > ZERO)
            {
                // PLAY
                speedIndicatorImage = this.m_speedIndicatorImageList.Images[(int)SpeedIndicatorIconIndex.PLAY];
            }

            return speedIndicatorImage;
        }
        /// <summary>
        /// UpdateSpeedIndicator
        /// スピードインデックタ表示の更新処理
        /// </summary>
        /// <param name="device"></param>
        private void UpdateSpeedIndicator(Base.DeviceBase device)
        {
            Image speedIndicatorImage = null;
            string speedText = string.Empty;

            // A device that is not a Playout leaves the image null and the text empty, so its row
            // is cleared.
            if (device is UIM.Playout playout)
            {
                Fraction speed = playout.Status.PlaySpeed;

                speedIndicatorImage = GetSpeedIndicatorImage(speed);

                if (speedIndicatorImage != null)
                {
                    speedText = AfxUtility.GetSpeedString(speed);
                }
            }

            // A null device means every player channel; otherwise only the sender's channel is
            // repainted.
            foreach (var channel in ((device == null) ? ChannelTypeExtension.GetPlayerChannels() : new[] { device.Channel }))
            {
                // Non-player channels, such as the LTC row, have no speed indicator and are
                // skipped.
                if (!channel.IsPlayerChannel())
                {
                    continue;
                }

                switch (channel)
                {
                    case ChannelType.P1:
                        this.imageP1SpeedIndicator.Image = speedIndicatorImage;
                        this.labelP1Speed.Text = speedText;
                        break;

                    case ChannelType.P2:
                        this.imageP2SpeedIndicator.Image = speedIndicatorImage;
                        this.labelP2Speed.Text = speedText;
                        break;

                    case ChannelType.P3:
                        this.imageP3SpeedIndicator.Image = speedIndicatorImage;
                        this.labelP3Speed.Text = speedText;
                        break;
                }
            }
            return;
        }

        /// <summary>
        /// Remote状態をコントロールに反映する
        /// </summary>
        private void UpdateRemoteStatusCtrls()
        {
            // Each label takes its title from config and is lit only while that player reports
            // IsRemote.
            this.labelP1RemoteStatus.Text = AfxGetApp.Config.GetRemoteControlTitle(ChannelType.P1);
            this.labelP2RemoteStatus.Text = AfxGetApp.Config.GetRemoteControlTitle(ChannelType.P2);
            this.labelP3RemoteStatus.Text = AfxGetApp.Config.GetRemoteControlTitle(ChannelType.P3);
            this.labelP1RemoteStatus.ForeColor = (uiManager.GetPlayer(ChannelType.P1).IsRemote ? this.COLOR_LABEL_DEFAULT : this.COLOR_LABEL_OFF);
            this.labelP2RemoteStatus.ForeColor = (uiManager.GetPlayer(ChannelType.P2).IsRemote ? this.COLOR_LABEL_DEFAULT : this.COLOR_LABEL_OFF);
            this.labelP3RemoteStatus.ForeColor = (uiManager.GetPlayer(ChannelType.P3).IsRemote ? this.COLOR_LABEL_DEFAULT : this.COLOR_LABEL_OFF);
        }

        #region Form Event

        /// <summary>
        /// Only logs when nobody subscribes to the view change event.
        /// </summary>
        private void buttonBackView_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationTCStatusSettingForm::buttonBackView_Click()");

            if (this.onSettingFormViewChanged != null)
            {
                SettingFormViewChangeEventArgs args = new SettingFormViewChangeEventArgs();
                args.Next = false;

                this.onSettingFormViewChanged(this, args);
            }
        }

        private void buttonNextView_Click(object sender, EventArgs e)
        {
            Operation.Info("WorkstationTCStatusSettingForm::buttonNextView_Click()");

            if (this.onSettingFormViewChanged != null)
            {
                SettingFormViewChangeEventArgs args = new SettingFormViewChangeEventArgs();
                args.Next = true;

                this.onSettingFormViewChanged(this, args);
            }
        }

        /// <summary>
        /// Refreshes the remote labels once the form loads; afterwards the remote and config
        /// handlers keep them current.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.UpdateRemoteStatusCtrls();
        }

        private void OnTimeCodeChaseStatus(object sender, TimeCodeChaseStatusEventArgs e)
        {
            // Invoke blocks the raising thread until this same method has run again on the UI
            // thread, where the labels are updated.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<object, TimeCodeChaseStatusEventArgs>
                (
                    (_s, _e) => { this.OnTimeCodeChaseStatus(_s, _e); }
                ), sender, e);
                return;
            }

            // Lock colours are set before the offsets and timecode text; each step reads only the
            // event args.
            this.UpdateCtrlsByLockStatus(e);
            this.UpdateCtrlsByOffsetStatus(e);

            this.UpdateTimecodeLabel(e);
        }

        private void OnPlayer_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<object, StatusChangedEventArgs>
                (
                    (_s, _e) => { this.OnPlayer_StatusChanged(_s, _e); }
                ), sender, e);
                return;
            }

            try
            {
                // A sender that is not a DeviceBase becomes null, which clears the speed display
                // of every player channel.
                var player = sender as Base.DeviceBase;

                // Both device state and play speed changes repaint the speed indicator; other
                // status kinds are ignored.
                if (e.Updated == UpdatedStatus.DeviceState)
                {
                    UpdateSpeedIndicator(player);
                }
                else if (e.Updated == UpdatedStatus.PlaySpeed)
                {
                    UpdateSpeedIndicator(player);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with their stack trace and not rethrown, so the event raiser
                // never sees them.
                Logger.Process.Error("{0}\r\n{1}", ex.Message, ex.StackTrace.ToString());
            }
        }

        private void OnRemoteModeChanged(object sender, AfxGetApp.Channel.ChannelRemoteModeEventArgs e)
        {
            // Ignores events with no device; any device change refreshes all three remote labels.
            if (e?.Device != null)
            {
                this.UpdateRemoteStatusCtrls();
            }
        }

        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            if (e is NodeEventArgs ne)
            {
                // Remote control setting changes for any of the three players refresh the remote
                // labels.
                if (ne.Path == Third.Config.P1.RemoteControl.Key ||
                    ne.Path == Third.Config.P2.RemoteControl.Key ||
                    ne.Path == Third.Config.P3.RemoteControl.Key)
                {
                    this.UpdateRemoteStatusCtrls();
                }
                else if(ne.Path == Third.Config.General.IOMode.IOTerminal.Key)
                {
                    // The IO terminal setting can change which channels are valid, so the row
                    // visibility pass runs again.
                    this.UpdateTCStatusLayouts();
                }
            }
        }

        /// <summary>
        /// With bInit, each control in table rows 1 to 3 is tagged with P1, P2 or P3; the
        /// visibility pass then shows or hides every tagged control and its row separator line.
        /// </summary>
        private void UpdateTCStatusLayouts(bool bInit = false)
        {
            if(bInit)
            {
                // init
                var channelChkList = new List<ChannelType>() { ChannelType.R1, ChannelType.P1, ChannelType.P2, ChannelType.P3 };
                foreach (var channel in channelChkList)
                {
                    var indexRow = channelChkList.IndexOf(channel);
                    // Row 0 (R1) is left untagged, so the LTC row is never hidden by the pass
                    // below.
                    if (indexRow > 0)
                    {
                        for (int indexCol = 0; indexCol < this.tableTCStatusMain.ColumnCount; indexCol++)
                        {
                            var control = this.tableTCStatusMain.GetControlFromPosition(indexCol, indexRow);
                            if (control != null)
                            {
                                // The tag is the only link between a table cell and its channel; a
                                // control moved to another row keeps its old tag unless this loop
                                // runs again.
                                control.Tag = channel;
                            }
                        }
                    }
                }
            }

            // Layout update
            for (int indexRow = 0; indexRow < this.tableTCStatusMain.RowCount; indexRow++)
            {
                for (int indexCol = 0; indexCol < this.tableTCStatusMain.ColumnCount; indexCol++)
                {
                    Control control = this.tableTCStatusMain.GetControlFromPosition(indexCol, indexRow);
                    // Untagged cells and empty positions, including the unused fourth column and
                    // fifth row, are skipped.
                    if (control == null || !(control.Tag is ChannelType))
                    {
                        continue;
                    }

                    var channel = (ChannelType)control.Tag;
                    // Non-player channels always show; a player row shows only while the UI
                    // manager lists its channel as valid.
                    bool bShow = !channel.IsPlayerChannel() || this.uiManager.ValidChannels.Contains(channel);
                    control.Visible = bShow;
                    switch(channel)
                    {
                        case ChannelType.P1:
                            // Each control in the row sets the line again to the same value, so
                            // the line follows the row.
                            this.lineP1.Visible   = bShow;
                            break;
                        case ChannelType.P2:
                            this.lineP2.Visible   = bShow;
                            break;
                        case ChannelType.P3:
                            this.lineP3.Visible   = bShow;
                            break;
                    }
                }
            }
        }

        #endregion

        #endregion Methods

        #region Designer

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container when disposing, then lets the base form release its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and places the rows in tableTCStatusMain at rows 0 to 3 in columns
        /// 0 to 2; UpdateTCStatusLayouts reads those positions, so moving a cell changes which
        /// channel tags it. The design-time texts such as "00:00:00:00", "x2", "0" and "Remote" are
        /// overwritten at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonNextView = new ObmeZo.CynodorButtonCtrl();
            this.buttonBackView = new ObmeZo.CynodorButtonCtrl();
            this.labelSetFormTitle = new ObmeZo.CynodorLabelCtrl();
            this.labelR1Title = new ObmeZo.CynodorLabelCtrl();
            this.labelR1Timecode = new System.Windows.Forms.Label();
            this.labelP1Title = new ObmeZo.CynodorLabelCtrl();
            this.labelP1Timecode = new System.Windows.Forms.Label();
            this.labelP2Title = new ObmeZo.CynodorLabelCtrl();
            this.labelP2Timecode = new System.Windows.Forms.Label();
            this.labelR1StatusLock = new System.Windows.Forms.Label();
            this.labelP1StatusLock = new System.Windows.Forms.Label();
            this.labelP2StatusLock = new System.Windows.Forms.Label();
            this.labelP2OffsetPlus = new System.Windows.Forms.Label();
            this.labelP2OffsetMinus = new System.Windows.Forms.Label();
            this.labelP1OffsetPlus = new System.Windows.Forms.Label();
            this.labelP1OffsetMinus = new System.Windows.Forms.Label();
            this.labelP1Speed = new ObmeZo.CynodorLabelCtrl();
            this.imageP1SpeedIndicator = new System.Windows.Forms.PictureBox();
            this.tableTCStatusMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelP3Timecode = new System.Windows.Forms.Label();
            this.panelP3PlayStatus = new System.Windows.Forms.Panel();
            this.labelP3Speed = new ObmeZo.CynodorLabelCtrl();
            this.imageP3SpeedIndicator = new System.Windows.Forms.PictureBox();
            this.labelP3Title = new ObmeZo.CynodorLabelCtrl();
            this.tableP3OffsetStatus = new System.Windows.Forms.TableLayoutPanel();
            this.labelP3RemoteStatus = new System.Windows.Forms.Label();
            this.labelP3OffsetToLTC = new System.Windows.Forms.Label();
            this.tableP3OffsetMark = new System.Windows.Forms.TableLayoutPanel();
            this.labelP3OffsetMinus = new System.Windows.Forms.Label();
            this.labelP3StatusLock = new System.Windows.Forms.Label();
            this.labelP3OffsetPlus = new System.Windows.Forms.Label();
            this.tableP2OffsetStatus = new System.Windows.Forms.TableLayoutPanel();
            this.labelP2RemoteStatus = new System.Windows.Forms.Label();
            this.labelP2OffsetToLTC = new System.Windows.Forms.Label();
            this.tableP2OffsetMark = new System.Windows.Forms.TableLayoutPanel();
            this.panelP2PlayStatus = new System.Windows.Forms.Panel();
            this.labelP2Speed = new ObmeZo.CynodorLabelCtrl();
            this.imageP2SpeedIndicator = new System.Windows.Forms.PictureBox();
            this.tableP1OffsetStatus = new System.Windows.Forms.TableLayoutPanel();
            this.labelP1RemoteStatus = new System.Windows.Forms.Label();
            this.tableP1OffsetMark = new System.Windows.Forms.TableLayoutPanel();
            this.labelP1OffsetToLTC = new System.Windows.Forms.Label();
            this.panelP1PlayStatus = new System.Windows.Forms.Panel();
            this.panelR1Title = new System.Windows.Forms.Panel();
            this.lineR1 = new System.Windows.Forms.Label();
            this.lineP1 = new System.Windows.Forms.Label();
            this.lineP2 = new System.Windows.Forms.Label();
            this.lineP3 = new System.Windows.Forms.Label();
            this.audioLevelMeterSmall = new Cytaria.UI.Graphics.Workstation.Controls.AudioLevelMeter8chCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.imageP1SpeedIndicator)).BeginInit();
            this.tableTCStatusMain.SuspendLayout();
            this.panelP3PlayStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageP3SpeedIndicator)).BeginInit();
            this.tableP3OffsetStatus.SuspendLayout();
            this.tableP3OffsetMark.SuspendLayout();
            this.tableP2OffsetStatus.SuspendLayout();
            this.tableP2OffsetMark.SuspendLayout();
            this.panelP2PlayStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageP2SpeedIndicator)).BeginInit();
            this.tableP1OffsetStatus.SuspendLayout();
            this.tableP1OffsetMark.SuspendLayout();
            this.panelP1PlayStatus.SuspendLayout();
            this.panelR1Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonNextView
            // 
            this.buttonNextView.Location = new System.Drawing.Point(20, 3);
            this.buttonNextView.Name = "buttonNextView";
            this.buttonNextView.Size = new System.Drawing.Size(15, 23);
            this.buttonNextView.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonNextView.TabIndex = 1;
            this.buttonNextView.Text = ">";
            this.buttonNextView.UseVisualStyleBackColor = true;
            this.buttonNextView.Click += new System.EventHandler(this.buttonNextView_Click);
            // 
            // buttonBackView
            // 
            this.buttonBackView.Location = new System.Drawing.Point(4, 3);
            this.buttonBackView.Name = "buttonBackView";
            this.buttonBackView.Size = new System.Drawing.Size(15, 23);
            this.buttonBackView.SkinGetMode = default(ObmeZo.SkinGetType);
            this.buttonBackView.TabIndex = 0;
            this.buttonBackView.Text = "<";
            this.buttonBackView.UseVisualStyleBackColor = true;
            this.buttonBackView.Click += new System.EventHandler(this.buttonBackView_Click);
            // 
            // labelSetFormTitle
            // 
            this.labelSetFormTitle.AutoSize = true;
            this.labelSetFormTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelSetFormTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelSetFormTitle.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelSetFormTitle.Location = new System.Drawing.Point(43, 7);
            this.labelSetFormTitle.Name = "labelSetFormTitle";
            this.labelSetFormTitle.Size = new System.Drawing.Size(100, 14);
            this.labelSetFormTitle.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelSetFormTitle.TabIndex = 2;
            this.labelSetFormTitle.Text = "Timecode Status";
            // 
            // labelR1Title
            // 
            this.labelR1Title.AutoSize = true;
            this.labelR1Title.BackColor = System.Drawing.Color.Transparent;
            this.labelR1Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR1Title.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelR1Title.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelR1Title.Location = new System.Drawing.Point(3, 3);
            this.labelR1Title.Name = "labelR1Title";
            this.labelR1Title.Size = new System.Drawing.Size(36, 18);
            this.labelR1Title.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelR1Title.TabIndex = 0;
            this.labelR1Title.Text = "LTC";
            // 
            // labelR1Timecode
            // 
            this.labelR1Timecode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelR1Timecode.AutoSize = true;
            this.labelR1Timecode.BackColor = System.Drawing.Color.Transparent;
            this.labelR1Timecode.Font = new System.Drawing.Font("Lucida Console", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelR1Timecode.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelR1Timecode.Location = new System.Drawing.Point(76, 2);
            this.labelR1Timecode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.labelR1Timecode.Name = "labelR1Timecode";
            this.labelR1Timecode.Size = new System.Drawing.Size(188, 27);
            this.labelR1Timecode.TabIndex = 1;
            this.labelR1Timecode.Text = "00:00:00:00";
            this.labelR1Timecode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP1Title
            // 
            this.labelP1Title.AutoSize = true;
            this.labelP1Title.BackColor = System.Drawing.Color.Transparent;
            this.labelP1Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP1Title.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelP1Title.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelP1Title.Location = new System.Drawing.Point(3, 3);
            this.labelP1Title.Name = "labelP1Title";
            this.labelP1Title.Size = new System.Drawing.Size(28, 18);
            this.labelP1Title.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelP1Title.TabIndex = 0;
            this.labelP1Title.Text = "P1";
            // 
            // labelP1Timecode
            // 
            this.labelP1Timecode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP1Timecode.AutoSize = true;
            this.labelP1Timecode.BackColor = System.Drawing.Color.Transparent;
            this.labelP1Timecode.Font = new System.Drawing.Font("Lucida Console", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP1Timecode.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP1Timecode.Location = new System.Drawing.Point(76, 41);
            this.labelP1Timecode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.labelP1Timecode.Name = "labelP1Timecode";
            this.labelP1Timecode.Size = new System.Drawing.Size(188, 27);
            this.labelP1Timecode.TabIndex = 4;
            this.labelP1Timecode.Text = "00:00:00:00";
            this.labelP1Timecode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelP2Title
            // 
            this.labelP2Title.AutoSize = true;
            this.labelP2Title.BackColor = System.Drawing.Color.Transparent;
            this.labelP2Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP2Title.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelP2Title.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelP2Title.Location = new System.Drawing.Point(3, 3);
            this.labelP2Title.Name = "labelP2Title";
            this.labelP2Title.Size = new System.Drawing.Size(28, 18);
            this.labelP2Title.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelP2Title.TabIndex = 17;
            this.labelP2Title.Text = "P2";
            // 
            // labelP2Timecode
            // 
            this.labelP2Timecode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP2Timecode.AutoSize = true;
            this.labelP2Timecode.BackColor = System.Drawing.Color.Transparent;
            this.labelP2Timecode.Font = new System.Drawing.Font("Lucida Console", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP2Timecode.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP2Timecode.Location = new System.Drawing.Point(76, 89);
            this.labelP2Timecode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.labelP2Timecode.Name = "labelP2Timecode";
            this.labelP2Timecode.Size = new System.Drawing.Size(188, 27);
            this.labelP2Timecode.TabIndex = 18;
            this.labelP2Timecode.Text = "00:00:00:00";
            this.labelP2Timecode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelR1StatusLock
            // 
            this.labelR1StatusLock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelR1StatusLock.AutoSize = true;
            this.labelR1StatusLock.BackColor = System.Drawing.Color.Transparent;
            this.labelR1StatusLock.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelR1StatusLock.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelR1StatusLock.Location = new System.Drawing.Point(306, 4);
            this.labelR1StatusLock.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelR1StatusLock.Name = "labelR1StatusLock";
            this.labelR1StatusLock.Size = new System.Drawing.Size(17, 18);
            this.labelR1StatusLock.TabIndex = 2;
            this.labelR1StatusLock.Text = "●";
            this.labelR1StatusLock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP1StatusLock
            // 
            this.labelP1StatusLock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP1StatusLock.AutoSize = true;
            this.labelP1StatusLock.BackColor = System.Drawing.Color.Transparent;
            this.labelP1StatusLock.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelP1StatusLock.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP1StatusLock.Location = new System.Drawing.Point(36, 0);
            this.labelP1StatusLock.Margin = new System.Windows.Forms.Padding(0);
            this.labelP1StatusLock.Name = "labelP1StatusLock";
            this.labelP1StatusLock.Size = new System.Drawing.Size(17, 18);
            this.labelP1StatusLock.TabIndex = 19;
            this.labelP1StatusLock.Text = "●";
            this.labelP1StatusLock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP2StatusLock
            // 
            this.labelP2StatusLock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP2StatusLock.AutoSize = true;
            this.labelP2StatusLock.BackColor = System.Drawing.Color.Transparent;
            this.labelP2StatusLock.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelP2StatusLock.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP2StatusLock.Location = new System.Drawing.Point(36, 0);
            this.labelP2StatusLock.Margin = new System.Windows.Forms.Padding(0);
            this.labelP2StatusLock.Name = "labelP2StatusLock";
            this.labelP2StatusLock.Size = new System.Drawing.Size(17, 18);
            this.labelP2StatusLock.TabIndex = 19;
            this.labelP2StatusLock.Text = "●";
            this.labelP2StatusLock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP2OffsetPlus
            // 
            this.labelP2OffsetPlus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP2OffsetPlus.AutoSize = true;
            this.labelP2OffsetPlus.BackColor = System.Drawing.Color.Transparent;
            this.labelP2OffsetPlus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP2OffsetPlus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP2OffsetPlus.Location = new System.Drawing.Point(63, 0);
            this.labelP2OffsetPlus.Margin = new System.Windows.Forms.Padding(0);
            this.labelP2OffsetPlus.Name = "labelP2OffsetPlus";
            this.labelP2OffsetPlus.Size = new System.Drawing.Size(24, 18);
            this.labelP2OffsetPlus.TabIndex = 19;
            this.labelP2OffsetPlus.Text = "＋";
            this.labelP2OffsetPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP2OffsetMinus
            // 
            this.labelP2OffsetMinus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP2OffsetMinus.AutoSize = true;
            this.labelP2OffsetMinus.BackColor = System.Drawing.Color.Transparent;
            this.labelP2OffsetMinus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP2OffsetMinus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP2OffsetMinus.Location = new System.Drawing.Point(3, 0);
            this.labelP2OffsetMinus.Margin = new System.Windows.Forms.Padding(0);
            this.labelP2OffsetMinus.Name = "labelP2OffsetMinus";
            this.labelP2OffsetMinus.Size = new System.Drawing.Size(24, 18);
            this.labelP2OffsetMinus.TabIndex = 19;
            this.labelP2OffsetMinus.Text = "－";
            this.labelP2OffsetMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP1OffsetPlus
            // 
            this.labelP1OffsetPlus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP1OffsetPlus.AutoSize = true;
            this.labelP1OffsetPlus.BackColor = System.Drawing.Color.Transparent;
            this.labelP1OffsetPlus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP1OffsetPlus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP1OffsetPlus.Location = new System.Drawing.Point(63, 0);
            this.labelP1OffsetPlus.Margin = new System.Windows.Forms.Padding(0);
            this.labelP1OffsetPlus.Name = "labelP1OffsetPlus";
            this.labelP1OffsetPlus.Size = new System.Drawing.Size(24, 18);
            this.labelP1OffsetPlus.TabIndex = 19;
            this.labelP1OffsetPlus.Text = "＋";
            this.labelP1OffsetPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP1OffsetMinus
            // 
            this.labelP1OffsetMinus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP1OffsetMinus.AutoSize = true;
            this.labelP1OffsetMinus.BackColor = System.Drawing.Color.Transparent;
            this.labelP1OffsetMinus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP1OffsetMinus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP1OffsetMinus.Location = new System.Drawing.Point(3, 0);
            this.labelP1OffsetMinus.Margin = new System.Windows.Forms.Padding(0);
            this.labelP1OffsetMinus.Name = "labelP1OffsetMinus";
            this.labelP1OffsetMinus.Size = new System.Drawing.Size(24, 18);
            this.labelP1OffsetMinus.TabIndex = 19;
            this.labelP1OffsetMinus.Text = "－";
            this.labelP1OffsetMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP1Speed
            // 
            this.labelP1Speed.AutoSize = true;
            this.labelP1Speed.BackColor = System.Drawing.Color.Transparent;
            this.labelP1Speed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP1Speed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelP1Speed.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelP1Speed.Location = new System.Drawing.Point(29, 25);
            this.labelP1Speed.Name = "labelP1Speed";
            this.labelP1Speed.Size = new System.Drawing.Size(23, 16);
            this.labelP1Speed.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelP1Speed.TabIndex = 20;
            this.labelP1Speed.Text = "x2";
            // 
            // imageP1SpeedIndicator
            // 
            this.imageP1SpeedIndicator.Location = new System.Drawing.Point(8, 29);
            this.imageP1SpeedIndicator.Margin = new System.Windows.Forms.Padding(0);
            this.imageP1SpeedIndicator.Name = "imageP1SpeedIndicator";
            this.imageP1SpeedIndicator.Size = new System.Drawing.Size(17, 10);
            this.imageP1SpeedIndicator.TabIndex = 21;
            this.imageP1SpeedIndicator.TabStop = false;
            // 
            // tableTCStatusMain
            // 
            this.tableTCStatusMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableTCStatusMain.AutoSize = true;
            this.tableTCStatusMain.ColumnCount = 4;
            this.tableTCStatusMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableTCStatusMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableTCStatusMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableTCStatusMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableTCStatusMain.Controls.Add(this.labelP3Timecode, 1, 3);
            this.tableTCStatusMain.Controls.Add(this.panelP3PlayStatus, 0, 3);
            this.tableTCStatusMain.Controls.Add(this.tableP3OffsetStatus, 2, 3);
            this.tableTCStatusMain.Controls.Add(this.tableP2OffsetStatus, 2, 2);
            this.tableTCStatusMain.Controls.Add(this.labelR1StatusLock, 2, 0);
            this.tableTCStatusMain.Controls.Add(this.panelP2PlayStatus, 0, 2);
            this.tableTCStatusMain.Controls.Add(this.tableP1OffsetStatus, 2, 1);
            this.tableTCStatusMain.Controls.Add(this.panelP1PlayStatus, 0, 1);
            this.tableTCStatusMain.Controls.Add(this.panelR1Title, 0, 0);
            this.tableTCStatusMain.Controls.Add(this.labelR1Timecode, 1, 0);
            this.tableTCStatusMain.Controls.Add(this.labelP1Timecode, 1, 1);
            this.tableTCStatusMain.Controls.Add(this.labelP2Timecode, 1, 2);
            this.tableTCStatusMain.Location = new System.Drawing.Point(54, 22);
            this.tableTCStatusMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableTCStatusMain.Name = "tableTCStatusMain";
            this.tableTCStatusMain.RowCount = 5;
            this.tableTCStatusMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTCStatusMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTCStatusMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTCStatusMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableTCStatusMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableTCStatusMain.Size = new System.Drawing.Size(472, 335);
            this.tableTCStatusMain.TabIndex = 25;
            // 
            // labelP3Timecode
            // 
            this.labelP3Timecode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP3Timecode.AutoSize = true;
            this.labelP3Timecode.BackColor = System.Drawing.Color.Transparent;
            this.labelP3Timecode.Font = new System.Drawing.Font("Lucida Console", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP3Timecode.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP3Timecode.Location = new System.Drawing.Point(76, 137);
            this.labelP3Timecode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.labelP3Timecode.Name = "labelP3Timecode";
            this.labelP3Timecode.Size = new System.Drawing.Size(188, 27);
            this.labelP3Timecode.TabIndex = 30;
            this.labelP3Timecode.Text = "00:00:00:00";
            this.labelP3Timecode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelP3PlayStatus
            // 
            this.panelP3PlayStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelP3PlayStatus.AutoSize = true;
            this.panelP3PlayStatus.Controls.Add(this.labelP3Speed);
            this.panelP3PlayStatus.Controls.Add(this.imageP3SpeedIndicator);
            this.panelP3PlayStatus.Controls.Add(this.labelP3Title);
            this.panelP3PlayStatus.Location = new System.Drawing.Point(0, 128);
            this.panelP3PlayStatus.Margin = new System.Windows.Forms.Padding(0);
            this.panelP3PlayStatus.Name = "panelP3PlayStatus";
            this.panelP3PlayStatus.Size = new System.Drawing.Size(55, 41);
            this.panelP3PlayStatus.TabIndex = 30;
            // 
            // labelP3Speed
            // 
            this.labelP3Speed.AutoSize = true;
            this.labelP3Speed.BackColor = System.Drawing.Color.Transparent;
            this.labelP3Speed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP3Speed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelP3Speed.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelP3Speed.Location = new System.Drawing.Point(29, 25);
            this.labelP3Speed.Name = "labelP3Speed";
            this.labelP3Speed.Size = new System.Drawing.Size(23, 16);
            this.labelP3Speed.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelP3Speed.TabIndex = 20;
            this.labelP3Speed.Text = "x2";
            // 
            // imageP3SpeedIndicator
            // 
            this.imageP3SpeedIndicator.Location = new System.Drawing.Point(8, 29);
            this.imageP3SpeedIndicator.Margin = new System.Windows.Forms.Padding(0);
            this.imageP3SpeedIndicator.Name = "imageP3SpeedIndicator";
            this.imageP3SpeedIndicator.Size = new System.Drawing.Size(17, 10);
            this.imageP3SpeedIndicator.TabIndex = 21;
            this.imageP3SpeedIndicator.TabStop = false;
            // 
            // labelP3Title
            // 
            this.labelP3Title.AutoSize = true;
            this.labelP3Title.BackColor = System.Drawing.Color.Transparent;
            this.labelP3Title.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP3Title.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelP3Title.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelP3Title.Location = new System.Drawing.Point(3, 3);
            this.labelP3Title.Name = "labelP3Title";
            this.labelP3Title.Size = new System.Drawing.Size(28, 18);
            this.labelP3Title.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelP3Title.TabIndex = 17;
            this.labelP3Title.Text = "P3";
            // 
            // tableP3OffsetStatus
            // 
            this.tableP3OffsetStatus.AutoSize = true;
            this.tableP3OffsetStatus.ColumnCount = 1;
            this.tableP3OffsetStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableP3OffsetStatus.Controls.Add(this.labelP3RemoteStatus, 0, 0);
            this.tableP3OffsetStatus.Controls.Add(this.labelP3OffsetToLTC, 0, 2);
            this.tableP3OffsetStatus.Controls.Add(this.tableP3OffsetMark, 0, 1);
            this.tableP3OffsetStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableP3OffsetStatus.Location = new System.Drawing.Point(270, 125);
            this.tableP3OffsetStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tableP3OffsetStatus.Name = "tableP3OffsetStatus";
            this.tableP3OffsetStatus.RowCount = 3;
            this.tableP3OffsetStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableP3OffsetStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableP3OffsetStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableP3OffsetStatus.Size = new System.Drawing.Size(90, 48);
            this.tableP3OffsetStatus.TabIndex = 28;
            // 
            // labelP3RemoteStatus
            // 
            this.labelP3RemoteStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP3RemoteStatus.AutoSize = true;
            this.labelP3RemoteStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelP3RemoteStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP3RemoteStatus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP3RemoteStatus.Location = new System.Drawing.Point(19, 1);
            this.labelP3RemoteStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.labelP3RemoteStatus.Name = "labelP3RemoteStatus";
            this.labelP3RemoteStatus.Size = new System.Drawing.Size(52, 13);
            this.labelP3RemoteStatus.TabIndex = 22;
            this.labelP3RemoteStatus.Text = "Remote";
            this.labelP3RemoteStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP3OffsetToLTC
            // 
            this.labelP3OffsetToLTC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP3OffsetToLTC.AutoSize = true;
            this.labelP3OffsetToLTC.BackColor = System.Drawing.Color.Transparent;
            this.labelP3OffsetToLTC.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP3OffsetToLTC.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP3OffsetToLTC.Location = new System.Drawing.Point(37, 34);
            this.labelP3OffsetToLTC.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.labelP3OffsetToLTC.Name = "labelP3OffsetToLTC";
            this.labelP3OffsetToLTC.Size = new System.Drawing.Size(16, 13);
            this.labelP3OffsetToLTC.TabIndex = 26;
            this.labelP3OffsetToLTC.Text = "0";
            this.labelP3OffsetToLTC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableP3OffsetMark
            // 
            this.tableP3OffsetMark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableP3OffsetMark.ColumnCount = 3;
            this.tableP3OffsetMark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableP3OffsetMark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableP3OffsetMark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableP3OffsetMark.Controls.Add(this.labelP3OffsetMinus, 0, 0);
            this.tableP3OffsetMark.Controls.Add(this.labelP3StatusLock, 1, 0);
            this.tableP3OffsetMark.Controls.Add(this.labelP3OffsetPlus, 2, 0);
            this.tableP3OffsetMark.Location = new System.Drawing.Point(0, 15);
            this.tableP3OffsetMark.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tableP3OffsetMark.Name = "tableP3OffsetMark";
            this.tableP3OffsetMark.RowCount = 1;
            this.tableP3OffsetMark.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableP3OffsetMark.Size = new System.Drawing.Size(90, 18);
            this.tableP3OffsetMark.TabIndex = 27;
            // 
            // labelP3OffsetMinus
            // 
            this.labelP3OffsetMinus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP3OffsetMinus.AutoSize = true;
            this.labelP3OffsetMinus.BackColor = System.Drawing.Color.Transparent;
            this.labelP3OffsetMinus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP3OffsetMinus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP3OffsetMinus.Location = new System.Drawing.Point(3, 0);
            this.labelP3OffsetMinus.Margin = new System.Windows.Forms.Padding(0);
            this.labelP3OffsetMinus.Name = "labelP3OffsetMinus";
            this.labelP3OffsetMinus.Size = new System.Drawing.Size(24, 18);
            this.labelP3OffsetMinus.TabIndex = 19;
            this.labelP3OffsetMinus.Text = "－";
            this.labelP3OffsetMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP3StatusLock
            // 
            this.labelP3StatusLock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP3StatusLock.AutoSize = true;
            this.labelP3StatusLock.BackColor = System.Drawing.Color.Transparent;
            this.labelP3StatusLock.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelP3StatusLock.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP3StatusLock.Location = new System.Drawing.Point(36, 0);
            this.labelP3StatusLock.Margin = new System.Windows.Forms.Padding(0);
            this.labelP3StatusLock.Name = "labelP3StatusLock";
            this.labelP3StatusLock.Size = new System.Drawing.Size(17, 18);
            this.labelP3StatusLock.TabIndex = 19;
            this.labelP3StatusLock.Text = "●";
            this.labelP3StatusLock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP3OffsetPlus
            // 
            this.labelP3OffsetPlus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP3OffsetPlus.AutoSize = true;
            this.labelP3OffsetPlus.BackColor = System.Drawing.Color.Transparent;
            this.labelP3OffsetPlus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP3OffsetPlus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP3OffsetPlus.Location = new System.Drawing.Point(63, 0);
            this.labelP3OffsetPlus.Margin = new System.Windows.Forms.Padding(0);
            this.labelP3OffsetPlus.Name = "labelP3OffsetPlus";
            this.labelP3OffsetPlus.Size = new System.Drawing.Size(24, 18);
            this.labelP3OffsetPlus.TabIndex = 19;
            this.labelP3OffsetPlus.Text = "＋";
            this.labelP3OffsetPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableP2OffsetStatus
            // 
            this.tableP2OffsetStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableP2OffsetStatus.AutoSize = true;
            this.tableP2OffsetStatus.ColumnCount = 1;
            this.tableP2OffsetStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableP2OffsetStatus.Controls.Add(this.labelP2RemoteStatus, 0, 0);
            this.tableP2OffsetStatus.Controls.Add(this.labelP2OffsetToLTC, 0, 2);
            this.tableP2OffsetStatus.Controls.Add(this.tableP2OffsetMark, 0, 1);
            this.tableP2OffsetStatus.Location = new System.Drawing.Point(270, 77);
            this.tableP2OffsetStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tableP2OffsetStatus.Name = "tableP2OffsetStatus";
            this.tableP2OffsetStatus.RowCount = 3;
            this.tableP2OffsetStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableP2OffsetStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableP2OffsetStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableP2OffsetStatus.Size = new System.Drawing.Size(90, 48);
            this.tableP2OffsetStatus.TabIndex = 26;
            // 
            // labelP2RemoteStatus
            // 
            this.labelP2RemoteStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP2RemoteStatus.AutoSize = true;
            this.labelP2RemoteStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelP2RemoteStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP2RemoteStatus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP2RemoteStatus.Location = new System.Drawing.Point(19, 1);
            this.labelP2RemoteStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.labelP2RemoteStatus.Name = "labelP2RemoteStatus";
            this.labelP2RemoteStatus.Size = new System.Drawing.Size(52, 13);
            this.labelP2RemoteStatus.TabIndex = 22;
            this.labelP2RemoteStatus.Text = "Remote";
            this.labelP2RemoteStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP2OffsetToLTC
            // 
            this.labelP2OffsetToLTC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP2OffsetToLTC.AutoSize = true;
            this.labelP2OffsetToLTC.BackColor = System.Drawing.Color.Transparent;
            this.labelP2OffsetToLTC.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP2OffsetToLTC.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP2OffsetToLTC.Location = new System.Drawing.Point(37, 34);
            this.labelP2OffsetToLTC.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.labelP2OffsetToLTC.Name = "labelP2OffsetToLTC";
            this.labelP2OffsetToLTC.Size = new System.Drawing.Size(16, 13);
            this.labelP2OffsetToLTC.TabIndex = 26;
            this.labelP2OffsetToLTC.Text = "0";
            this.labelP2OffsetToLTC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableP2OffsetMark
            // 
            this.tableP2OffsetMark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableP2OffsetMark.ColumnCount = 3;
            this.tableP2OffsetMark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableP2OffsetMark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableP2OffsetMark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableP2OffsetMark.Controls.Add(this.labelP2OffsetMinus, 0, 0);
            this.tableP2OffsetMark.Controls.Add(this.labelP2StatusLock, 1, 0);
            this.tableP2OffsetMark.Controls.Add(this.labelP2OffsetPlus, 2, 0);
            this.tableP2OffsetMark.Location = new System.Drawing.Point(0, 15);
            this.tableP2OffsetMark.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tableP2OffsetMark.Name = "tableP2OffsetMark";
            this.tableP2OffsetMark.RowCount = 1;
            this.tableP2OffsetMark.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableP2OffsetMark.Size = new System.Drawing.Size(90, 18);
            this.tableP2OffsetMark.TabIndex = 27;
            // 
            // panelP2PlayStatus
            // 
            this.panelP2PlayStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelP2PlayStatus.AutoSize = true;
            this.panelP2PlayStatus.Controls.Add(this.labelP2Speed);
            this.panelP2PlayStatus.Controls.Add(this.imageP2SpeedIndicator);
            this.panelP2PlayStatus.Controls.Add(this.labelP2Title);
            this.panelP2PlayStatus.Location = new System.Drawing.Point(0, 80);
            this.panelP2PlayStatus.Margin = new System.Windows.Forms.Padding(0);
            this.panelP2PlayStatus.Name = "panelP2PlayStatus";
            this.panelP2PlayStatus.Size = new System.Drawing.Size(55, 41);
            this.panelP2PlayStatus.TabIndex = 27;
            // 
            // labelP2Speed
            // 
            this.labelP2Speed.AutoSize = true;
            this.labelP2Speed.BackColor = System.Drawing.Color.Transparent;
            this.labelP2Speed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP2Speed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelP2Speed.HoverFeedbackType = default(ObmeZo.CynodorLabelCtrl.HoverFeedback);
            this.labelP2Speed.Location = new System.Drawing.Point(29, 25);
            this.labelP2Speed.Name = "labelP2Speed";
            this.labelP2Speed.Size = new System.Drawing.Size(23, 16);
            this.labelP2Speed.SkinGetMode = default(ObmeZo.SkinGetType);
            this.labelP2Speed.TabIndex = 20;
            this.labelP2Speed.Text = "x2";
            // 
            // imageP2SpeedIndicator
            // 
            this.imageP2SpeedIndicator.Location = new System.Drawing.Point(8, 29);
            this.imageP2SpeedIndicator.Margin = new System.Windows.Forms.Padding(0);
            this.imageP2SpeedIndicator.Name = "imageP2SpeedIndicator";
            this.imageP2SpeedIndicator.Size = new System.Drawing.Size(17, 10);
            this.imageP2SpeedIndicator.TabIndex = 21;
            this.imageP2SpeedIndicator.TabStop = false;
            // 
            // tableP1OffsetStatus
            // 
            this.tableP1OffsetStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableP1OffsetStatus.AutoSize = true;
            this.tableP1OffsetStatus.ColumnCount = 1;
            this.tableP1OffsetStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableP1OffsetStatus.Controls.Add(this.labelP1RemoteStatus, 0, 0);
            this.tableP1OffsetStatus.Controls.Add(this.tableP1OffsetMark, 0, 1);
            this.tableP1OffsetStatus.Controls.Add(this.labelP1OffsetToLTC, 0, 2);
            this.tableP1OffsetStatus.Location = new System.Drawing.Point(270, 29);
            this.tableP1OffsetStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tableP1OffsetStatus.Name = "tableP1OffsetStatus";
            this.tableP1OffsetStatus.RowCount = 3;
            this.tableP1OffsetStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableP1OffsetStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableP1OffsetStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableP1OffsetStatus.Size = new System.Drawing.Size(90, 48);
            this.tableP1OffsetStatus.TabIndex = 26;
            // 
            // labelP1RemoteStatus
            // 
            this.labelP1RemoteStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP1RemoteStatus.AutoSize = true;
            this.labelP1RemoteStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelP1RemoteStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP1RemoteStatus.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP1RemoteStatus.Location = new System.Drawing.Point(19, 1);
            this.labelP1RemoteStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.labelP1RemoteStatus.Name = "labelP1RemoteStatus";
            this.labelP1RemoteStatus.Size = new System.Drawing.Size(52, 13);
            this.labelP1RemoteStatus.TabIndex = 0;
            this.labelP1RemoteStatus.Text = "Remote";
            this.labelP1RemoteStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableP1OffsetMark
            // 
            this.tableP1OffsetMark.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableP1OffsetMark.ColumnCount = 3;
            this.tableP1OffsetMark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableP1OffsetMark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableP1OffsetMark.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableP1OffsetMark.Controls.Add(this.labelP1OffsetMinus, 0, 0);
            this.tableP1OffsetMark.Controls.Add(this.labelP1OffsetPlus, 2, 0);
            this.tableP1OffsetMark.Controls.Add(this.labelP1StatusLock, 1, 0);
            this.tableP1OffsetMark.Location = new System.Drawing.Point(0, 15);
            this.tableP1OffsetMark.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tableP1OffsetMark.Name = "tableP1OffsetMark";
            this.tableP1OffsetMark.RowCount = 1;
            this.tableP1OffsetMark.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableP1OffsetMark.Size = new System.Drawing.Size(90, 18);
            this.tableP1OffsetMark.TabIndex = 27;
            // 
            // labelP1OffsetToLTC
            // 
            this.labelP1OffsetToLTC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelP1OffsetToLTC.AutoSize = true;
            this.labelP1OffsetToLTC.BackColor = System.Drawing.Color.Transparent;
            this.labelP1OffsetToLTC.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelP1OffsetToLTC.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.labelP1OffsetToLTC.Location = new System.Drawing.Point(37, 34);
            this.labelP1OffsetToLTC.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.labelP1OffsetToLTC.Name = "labelP1OffsetToLTC";
            this.labelP1OffsetToLTC.Size = new System.Drawing.Size(16, 13);
            this.labelP1OffsetToLTC.TabIndex = 26;
            this.labelP1OffsetToLTC.Text = "0";
            this.labelP1OffsetToLTC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelP1PlayStatus
            // 
            this.panelP1PlayStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelP1PlayStatus.AutoSize = true;
            this.panelP1PlayStatus.Controls.Add(this.labelP1Speed);
            this.panelP1PlayStatus.Controls.Add(this.imageP1SpeedIndicator);
            this.panelP1PlayStatus.Controls.Add(this.labelP1Title);
            this.panelP1PlayStatus.Location = new System.Drawing.Point(0, 32);
            this.panelP1PlayStatus.Margin = new System.Windows.Forms.Padding(0);
            this.panelP1PlayStatus.Name = "panelP1PlayStatus";
            this.panelP1PlayStatus.Size = new System.Drawing.Size(55, 41);
            this.panelP1PlayStatus.TabIndex = 3;
            // 
            // panelR1Title
            // 
            this.panelR1Title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelR1Title.AutoSize = true;
            this.panelR1Title.Controls.Add(this.labelR1Title);
            this.panelR1Title.Location = new System.Drawing.Point(0, 4);
            this.panelR1Title.Margin = new System.Windows.Forms.Padding(0);
            this.panelR1Title.Name = "panelR1Title";
            this.panelR1Title.Size = new System.Drawing.Size(42, 21);
            this.panelR1Title.TabIndex = 0;
            // 
            // lineR1
            // 
            this.lineR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineR1.Location = new System.Drawing.Point(59, 51);
            this.lineR1.Name = "lineR1";
            this.lineR1.Size = new System.Drawing.Size(350, 1);
            this.lineR1.TabIndex = 26;
            // 
            // lineP1
            // 
            this.lineP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineP1.Location = new System.Drawing.Point(59, 99);
            this.lineP1.Name = "lineP1";
            this.lineP1.Size = new System.Drawing.Size(350, 1);
            this.lineP1.TabIndex = 27;
            // 
            // lineP2
            // 
            this.lineP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineP2.Location = new System.Drawing.Point(59, 147);
            this.lineP2.Name = "lineP2";
            this.lineP2.Size = new System.Drawing.Size(350, 1);
            this.lineP2.TabIndex = 28;
            // 
            // lineP3
            // 
            this.lineP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineP3.Location = new System.Drawing.Point(59, 195);
            this.lineP3.Name = "lineP3";
            this.lineP3.Size = new System.Drawing.Size(350, 1);
            this.lineP3.TabIndex = 29;
            // 
            // audioLevelMeterSmall
            // 
            this.audioLevelMeterSmall.AllowDraw = true;
            this.audioLevelMeterSmall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.audioLevelMeterSmall.BackColor = System.Drawing.Color.FromArgb(33, 32, 33);
            this.audioLevelMeterSmall.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.audioLevelMeterSmall.ForeColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.audioLevelMeterSmall.LevelPeak0MaxdB = 0;
            this.audioLevelMeterSmall.LevelPeak0MindB = -60;
            this.audioLevelMeterSmall.LevelRef0MaxdB = 20;
            this.audioLevelMeterSmall.LevelRef0MindB = -40;
            this.audioLevelMeterSmall.Location = new System.Drawing.Point(0, 32);
            this.audioLevelMeterSmall.Name = "audioLevelMeterSmall";
            this.audioLevelMeterSmall.ReferenceLevel = default(AudioLevelMeterReferenceLevel);
            this.audioLevelMeterSmall.ScaleMode = default(AudioLevelMeterScaleMode);
            this.audioLevelMeterSmall.Size = new System.Drawing.Size(48, 451);
            this.audioLevelMeterSmall.TabIndex = 3;
            // 
            // WorkstationTCStatusSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(538, 486);
            this.Controls.Add(this.lineP3);
            this.Controls.Add(this.lineP2);
            this.Controls.Add(this.lineP1);
            this.Controls.Add(this.lineR1);
            this.Controls.Add(this.tableTCStatusMain);
            this.Controls.Add(this.audioLevelMeterSmall);
            this.Controls.Add(this.labelSetFormTitle);
            this.Controls.Add(this.buttonNextView);
            this.Controls.Add(this.buttonBackView);
            this.Name = "WorkstationTCStatusSettingForm";
            this.Text = "WorkstationTCStatusSettingForm";
            ((System.ComponentModel.ISupportInitialize)(this.imageP1SpeedIndicator)).EndInit();
            this.tableTCStatusMain.ResumeLayout(false);
            this.tableTCStatusMain.PerformLayout();
            this.panelP3PlayStatus.ResumeLayout(false);
            this.panelP3PlayStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageP3SpeedIndicator)).EndInit();
            this.tableP3OffsetStatus.ResumeLayout(false);
            this.tableP3OffsetStatus.PerformLayout();
            this.tableP3OffsetMark.ResumeLayout(false);
            this.tableP3OffsetMark.PerformLayout();
            this.tableP2OffsetStatus.ResumeLayout(false);
            this.tableP2OffsetStatus.PerformLayout();
            this.tableP2OffsetMark.ResumeLayout(false);
            this.tableP2OffsetMark.PerformLayout();
            this.panelP2PlayStatus.ResumeLayout(false);
            this.panelP2PlayStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageP2SpeedIndicator)).EndInit();
            this.tableP1OffsetStatus.ResumeLayout(false);
            this.tableP1OffsetStatus.PerformLayout();
            this.tableP1OffsetMark.ResumeLayout(false);
            this.tableP1OffsetMark.PerformLayout();
            this.panelP1PlayStatus.ResumeLayout(false);
            this.panelP1PlayStatus.PerformLayout();
            this.panelR1Title.ResumeLayout(false);
            this.panelR1Title.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ObmeZo.CynodorButtonCtrl buttonNextView;
        private ObmeZo.CynodorButtonCtrl buttonBackView;
        private ObmeZo.CynodorLabelCtrl labelSetFormTitle;
        private ObmeZo.CynodorLabelCtrl labelR1Title;
        /// <summary>
        /// Row 0 LTC timecode; its colour follows only LTC lock, green or default white.
        /// </summary>
        private System.Windows.Forms.Label labelR1Timecode;
        private ObmeZo.CynodorLabelCtrl labelP1Title;
        private System.Windows.Forms.Label labelP1Timecode;
        private ObmeZo.CynodorLabelCtrl labelP2Title;
        private System.Windows.Forms.Label labelP2Timecode;
        /// <summary>
        /// LTC lock dot; dim grey when unlocked, translucent green when locked.
        /// </summary>
        private System.Windows.Forms.Label labelR1StatusLock;
        private System.Windows.Forms.Label labelP1StatusLock;
        private System.Windows.Forms.Label labelP2StatusLock;
        private System.Windows.Forms.Label labelP2OffsetPlus;
        private System.Windows.Forms.Label labelP2OffsetMinus;
        private System.Windows.Forms.Label labelP1OffsetPlus;
        private System.Windows.Forms.Label labelP1OffsetMinus;
        private ObmeZo.CynodorLabelCtrl labelP1Speed;
        private System.Windows.Forms.PictureBox imageP1SpeedIndicator;
        /// <summary>
        /// Eight-channel meter fed by UpdateAudioLevels and UpdateAudioSettings;
        /// DisplayStartChannel passes straight through to it.
        /// </summary>
        private Cytaria.UI.Graphics.Workstation.Controls.AudioLevelMeter8chCtrl audioLevelMeterSmall;
        /// <summary>
        /// Four columns by five rows; its cells are tagged with channels for visibility, and hiding
        /// a panel also hides its speed label, icon and title.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableTCStatusMain;
        private System.Windows.Forms.Panel panelP2PlayStatus;
        private ObmeZo.CynodorLabelCtrl labelP2Speed;
        private System.Windows.Forms.PictureBox imageP2SpeedIndicator;
        private System.Windows.Forms.Panel panelP1PlayStatus;
        private System.Windows.Forms.Panel panelR1Title;
        private System.Windows.Forms.TableLayoutPanel tableP1OffsetStatus;
        private System.Windows.Forms.TableLayoutPanel tableP2OffsetStatus;
        private System.Windows.Forms.Label labelP2OffsetToLTC;
        private System.Windows.Forms.TableLayoutPanel tableP2OffsetMark;
        private System.Windows.Forms.TableLayoutPanel tableP1OffsetMark;
        private System.Windows.Forms.Label labelP1OffsetToLTC;
        private System.Windows.Forms.Label labelP2RemoteStatus;
        private System.Windows.Forms.Label labelP1RemoteStatus;
        /// <summary>
        /// Separator below the LTC row; unlike lineP1 to lineP3, the visibility pass never switches
        /// it.
        /// </summary>
        private System.Windows.Forms.Label lineR1;
        private System.Windows.Forms.Label lineP1;
        private System.Windows.Forms.Label lineP2;
        private System.Windows.Forms.Label lineP3;
        private System.Windows.Forms.TableLayoutPanel tableP3OffsetStatus;
        private System.Windows.Forms.Label labelP3RemoteStatus;
        private System.Windows.Forms.Label labelP3OffsetToLTC;
        private System.Windows.Forms.Label labelP3Timecode;
        private System.Windows.Forms.Panel panelP3PlayStatus;
        private ObmeZo.CynodorLabelCtrl labelP3Speed;
        private System.Windows.Forms.PictureBox imageP3SpeedIndicator;
        private ObmeZo.CynodorLabelCtrl labelP3Title;
        private System.Windows.Forms.TableLayoutPanel tableP3OffsetMark;
        private System.Windows.Forms.Label labelP3OffsetMinus;
        private System.Windows.Forms.Label labelP3StatusLock;
        private System.Windows.Forms.Label labelP3OffsetPlus;

        #endregion
    }
}

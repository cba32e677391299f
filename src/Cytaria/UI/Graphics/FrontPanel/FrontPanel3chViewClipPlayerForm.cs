/*
 * Shows one channel's clip player in the three-channel front panel view: the preview picture,
 * audio level meters, the clip name and the current and remaining timecodes. The constructor
 * subscribes to the channel's player and to configuration changes. VideoUpdated refreshes the
 * timecodes, StatusChanged clears them when the material goes away, and UpdateInfo (also run on
 * clip updates and on edits to this channel's local-operation setting) re-homes the preview,
 * re-caches the current clip and its frame rates, then refreshes the name and its editability.
 * Transport and cue methods check FrontPanelAppForm's per-channel transport permission before
 * driving the player, and cue positions use the frame rate cached by UpdateInfo.
 */
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObmeZo;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel {
    public partial class FrontPanel3chViewClipPlayerForm : CytariaForm, IPlayerShortcut, IChannelCommonShortcut, IShortcut {
        private readonly Manager uiManager = Manager.Instance;
        private readonly Cytaria.UI.FrontPanel.Manager fpManager = Cytaria.UI.FrontPanel.Manager.Instance;
        private readonly FrameRateConv frameRateConv = new FrameRateConv();
        /// <summary>
        /// Ordered from fastest forward to fastest reverse, so FastForward steps toward index 0 and
        /// Rewind toward the last index.
        /// </summary>
        private readonly List<Fraction> speeds = new List<Fraction>() {
            PlayoutSpeeds.Forward5,
            PlayoutSpeeds.Forward4,
            PlayoutSpeeds.Forward3,
            PlayoutSpeeds.Forward2,
            PlayoutSpeeds.Forward1,
            PlayoutSpeeds.Reverse1,
            PlayoutSpeeds.Reverse2,
            PlayoutSpeeds.Reverse3,
            PlayoutSpeeds.Reverse4,
            PlayoutSpeeds.Reverse5,
        };

        private readonly ChannelType Channel;
        /// <summary>
        /// Clip currently loaded on the player, cached by UpdateCachedMaterial; it stays subscribed
        /// to that clip's Updated event until the material changes.
        /// </summary>
        private Clip clip;
        private readonly FrontPanelChannelViewForm.PlayerMode formPlayerMode;

        public FrontPanel3chViewClipPlayerForm(ChannelType ch, FrontPanelChannelViewForm parent) {
            Channel = ch;
            InitializeComponent();
            InitializeFont();

            // Not top-level, so the form can be hosted inside another control.
            this.TopLevel = false;
            // LED counts for the two meter scales.
            this.levelMeters.SetPeak0LedCount(17, 6, 2);
            this.levelMeters.SetRef0LedCount(14, 3, 8);

            // Several forms may share the parent's per-channel action list, so the list is created
            // only if absent and this form appends its own action.
            if (!parent.AudioCtrlActionLists.ContainsKey(Channel)) {
                parent.AudioCtrlActionLists.Add(Channel, new List<Action<int>>());
            }

            // When the parent runs the channel's actions with a value, this form's meters start
            // displaying from that audio channel.
            parent.AudioCtrlActionLists[Channel].Add(v => {
                this.levelMeters.DisplayStartChannel = v;
            });

            // Events
            tbxClipName.TextBox.ReadOnly = true;
            tbxClipName.TextBox.Click += tbxClipName_Click;
            tbxClipName.TextBox.KeyDown += TextBox_KeyDown;
            tbxClipName.TextBox.GotFocus += TextBox_GotFocus;

            Cytaria.Config.Controller.Instance.ValueChanged += Config_ValueChanged;
            // Playout is resolved from the UI manager for this channel at the moment of
            // subscription.
            Playout.VideoUpdated += Playout_VideoUpdated;
            Playout.StatusChanged += Playout_StatusChanged;
            // With no arguments both timecodes are passed to GetTimeCodeString as null.
            UpdateTimecodeLabels();
        }

        /// <summary>
        /// Player events may arrive off the UI thread; the handler re-invokes itself on the UI
        /// thread and returns, and the second call does the work.
        /// </summary>
        private void Playout_StatusChanged(object sender, StatusChangedEventArgs e) {
            if (this.InvokeRequired) {
                this.Invoke((Action<object, StatusChangedEventArgs>)((_s, _e) => {
                    Playout_StatusChanged(_s, _e);
                }), sender, e);
                return;
            }

            // clear if material was deleted
            if ((e.Updated == UpdatedStatus.CurrentMaterial) && (e.CurrentMaterial == null)) {
                this.UpdateTimecodeLabels();
            }
        }

        private void Playout_VideoUpdated(object sender, VideoUpdatedEventArgs e) {
            if (this.InvokeRequired) {
                this.Invoke((Action<object, VideoUpdatedEventArgs>)((_s, _e) => {
                    Playout_VideoUpdated(_s, _e);
                }), sender, e);
                return;
            }

            this.UpdateTimecodeLabels(e.Timecode, e.Remain);
        }

        /// <summary>
        /// The current timecode is rebuilt through New with its own drop-frame flag and frame rate,
        /// and HighRateMode is set on that result; the remaining timecode gets HighRateMode set on
        /// the object passed in. A negative remaining count, such as a FrameCount of -3, is shown
        /// as zero through NewZero.
        /// </summary>
        private void UpdateTimecodeLabels(TimeCode current = null, TimeCode remain = null) {
            var mode = Manager.Instance.IsHighRateMode(Channel);
            var c = current;
            if (current != null && current != current.InvalidValue) {
                c = current.New(current.IsDropFrame, new Fraction(current.CommonTC.FrameRate.N, current.CommonTC.FrameRate.D));
                c.HighRateMode = mode;
            }
            var r = remain;
            if (r != null) {
                r.HighRateMode = mode;
            }

            this.CurrentTimecode = AfxGetApp.Database.GetTimeCodeString(c);
            this.RemainingTimecode = AfxGetApp.Database.GetTimeCodeString(r?.FrameCount < 0 ? r.NewZero() : r);
        }

        /// <summary>
        /// Only the local-operation key of this form's own channel (P1, P2 or P3) triggers a
        /// refresh, because that setting feeds the editability check in UpdateTextInfo.
        /// </summary>
        private void Config_ValueChanged(object sender, EventArgs e) {
            if (e is NodeEventArgs ne) {
                if (ne.Path == Third.Config.P1.Remote.LocalOperation.Key) {
                    if (Channel == ChannelType.P1) {
                        this.UpdateInfo();
                    }
                } else if (ne.Path == Third.Config.P2.Remote.LocalOperation.Key) {
                    if (Channel == ChannelType.P2) {
                        this.UpdateInfo();
                    }
                } else if (ne.Path == Third.Config.P3.Remote.LocalOperation.Key) {
                    if (Channel == ChannelType.P3) {
                        this.UpdateInfo();
                    }
                }
            }
        }

        private void InitializeFont() {
            this.lblClipNameTitle.Font = FrontPanelFontManager.View3chClipPlayerClipNameTitleFont;
            this.tbxClipName.TextBox.Font = FrontPanelFontManager.View3chClipPlayerClipNameFont;
            this.lblCurrentTcTitle.Font = FrontPanelFontManager.View3chClipPlayerCurrentTcTitleFont;
            this.lblCurrentTc.Font = FrontPanelFontManager.View3chClipPlayerCurrentTcFont;
            this.lblRemainingTcTitle.Font = FrontPanelFontManager.View3chClipPlayerRemainingTcTitleFont;
            this.lblRemainingTc.Font = FrontPanelFontManager.View3chClipPlayerRemainingTcFont;
        }

        private string ClipName {
            get { return this.tbxClipName.TextBox.Text; }
            set { this.tbxClipName.TextBox.Text = value; }
        }

        /// <summary>
        /// Enables or disables the name box and its title label together.
        /// </summary>
        private bool ClipNameChangingEnabled {
            get { return this.tbxClipName.Enabled; }
            set {
                this.tbxClipName.Enabled = value;
                this.lblClipNameTitle.Enabled = value;
            }
        }

        private string CurrentTimecode {
            get { return this.lblCurrentTc.Text; }
            set { this.lblCurrentTc.Text = value; }
        }

        private string RemainingTimecode {
            get { return this.lblRemainingTc.Text; }
            set { this.lblRemainingTc.Text = value; }
        }

        /// <summary>
        /// True only when the channel is in sync-play mode and not in alpha mode; Previous uses it
        /// to choose between the mark-in and frame 0.
        /// </summary>
        private bool SyncPlay {
            get { return AfxGetApp.Config.IsSyncPlayMode(ch: Channel) && !AfxGetApp.Channel.IsAlphaMode(ch: Channel); }
        }
        /// <summary>
        /// These properties query application state on every read, so each editability check sees
        /// current values.
        /// </summary>
        private bool Locked => Channel.IsLocked();
        private bool Remote => AfxGetApp.Player.IsRemoteControl(ch: Channel);
        private bool LocalOperation => AfxGetApp.Config.IsLocalOperationEnabled(ch: Channel);
        private AlphaMode AlphaMode => AfxGetApp.Player.GetAlphaMode(ch: Channel);
        private Playout Playout => uiManager.GetPlayer(Channel);


        #region Update

        public void UpdateAudioLevels(double[] levels) {
            this.levelMeters.UpdateLevels(levels);
        }

        /// <summary>
        /// Order matters: UpdateCachedMaterial refreshes the clip field that UpdateTextInfo reads.
        /// </summary>
        public void UpdateInfo() {
            UpdatePreviewLocation();
            UpdateCachedMaterial();
            UpdateTextInfo();
        }

        /// <summary>
        /// Runs only when the channel view is in Preview mode and this channel's player mode equals
        /// formPlayerMode.
        /// </summary>
        private void UpdatePreviewLocation() {
            if (FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode != BackDrawChannel.Preview) {
                return;
            }
            if (FrontPanelAppForm.AppForm.ChannelViewForm.GetPlayerMode(Channel) != formPlayerMode) {
                return;
            }
            var preview = FrontPanelAppForm.AppForm.ChannelViewForm.GetPreviewPanel(Channel);
            if (preview is null) {
                return;
            }

            // The preview panel is moved from its current parent into this form's frame, at 7,7
            // with size 231 by 130, leaving room for the level meters at x 248 of the 307-wide
            // frame.
            if (preview.Parent != this.previewFrame) {
                preview.Parent?.Controls?.Remove(preview);
                preview.Location = new System.Drawing.Point(7, 7);
                preview.Size = new System.Drawing.Size(231, 130);
                this.previewFrame.Controls.Add(preview);
            }
        }

        private void UpdateCachedMaterial() {
            var w = Fraction.Zero;
            var h = Fraction.Zero;

            var material = Playout?.Status?.CurrentMaterial;
            // On a material change the Updated subscription moves from the old clip to the new
            // one; material that is not a Clip leaves clip null.
            if (clip != material) {
                if (clip != null) {
                    clip.Updated -= ClipUpdated;
                }

                clip = material as Clip;

                if (clip != null) {
                    clip.Updated += ClipUpdated;
                }
            }

            // FrameRateFrom is the clip's media frame rate and FrameRateTo the player's rate; both
            // stay zero when there is no clip.
            if (clip?.GetMediaInfo() != null) {
                w = new Fraction(clip.GetMediaInfo().FrameRateNumerator, clip.GetMediaInfo().FrameRateDenominator);
            }

            if (clip != null) {
                h = this.Playout.Status.FrameRate;
            }

            this.frameRateConv.FrameRateFrom = w;
            this.frameRateConv.FrameRateTo = h;
        }

        private void UpdateTextInfo() {
            this.ClipName = this.Playout?.Status?.ClipName ?? string.Empty;

            if (this.Playout?.Status != null && clip != null) {
                // Editable only when neither the channel nor the clip is locked, the channel is
                // under local control or local operation is allowed, and the alpha mode is not
                // Fill.
                this.ClipNameChangingEnabled = !Locked
                                               && !clip.Locked
                                               && (!Remote || LocalOperation)
                                               && (AlphaMode != AlphaMode.Fill);
            } else {
                this.ClipNameChangingEnabled = false;
            }
        }

        #endregion Update

        #region Control

        public void SelectChannel(ChannelType ch) {
            FrontPanelAppForm.AppForm.ChannelViewForm.SelectChannel(ch);
        }

        /// <summary>
        /// Reverse playback uses the player's Review; either direction needs the Play permission.
        /// </summary>
        public void Play(bool reverse) {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.Play, ch: Channel)) {
                if (reverse) {
                    this.Playout?.Review();
                } else {
                    this.Playout?.Play();
                }
            }
        }

        public void Stop() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.Stop, ch: Channel)) {
                this.Playout?.Stop();
            }
        }

        /// <summary>
        /// Any play speed other than Stop, including a missing status, leads to Stop.
        /// </summary>
        public void TogglePlay() {
            if (this.Playout?.Status?.PlaySpeed == PlayoutSpeeds.Stop) {
                Play(false);
            } else {
                Stop();
            }
        }

        public void NextFrame() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.NextFrame, ch: Channel)) {
                this.Playout?.NextFrame();
            }
        }

        public void PreviousFrame() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.PreviousFrame, ch: Channel)) {
                this.Playout?.PrevFrame();
            }
        }

        /// <summary>
        /// One step faster forward: from Reverse1 (index 5) it goes to Forward1 (index 4), from
        /// Forward1 to Forward2, and it stays at Forward5. A speed not in the list, such as Stop,
        /// starts at Forward1.
        /// </summary>
        public void FastForward() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.FastForward, ch: Channel)) {
                var idx = this.speeds.IndexOf(this.Playout.Status.PlaySpeed);
                var idx2 = Math.Max(val1: 0, val2: idx - 1);
                var c = idx != -1 ? this.speeds[idx2] : PlayoutSpeeds.Forward1;

                this.Playout.Play(c);
            }
        }

        /// <summary>
        /// Mirror of FastForward: Forward1 (index 4) goes to Reverse1 (index 5), Reverse5 stays,
        /// and an unlisted speed starts at Reverse1.
        /// </summary>
        public void Rewind() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.Rewind, ch: Channel)) {
                var idx = this.speeds.IndexOf(this.Playout.Status.PlaySpeed);
                var idx2 = Math.Min(val1: this.speeds.Count - 1, val2: idx + 1);
                var c = idx != -1 ? this.speeds[idx2] : PlayoutSpeeds.Reverse1;
                this.Playout.Play(c);
            }
        }

        /// <summary>
        /// Both directions do the same work; the flag only picks which permission is checked. It
        /// switches the channel view to Player mode and opens the variable-speed controller and
        /// marker list for this player if the controller is hidden.
        /// </summary>
        private void VariableSpeedIncrementDecrement(bool bIncrement) {
            var type = bIncrement ? FrontPanelAppForm.TransportControl.VariableIncrement : FrontPanelAppForm.TransportControl.VariableDecrement;
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: type, ch: Channel)) {
                FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode = BackDrawChannel.Player;
                FrontPanelAppForm.AppForm.UpdateButtons();
                if (!FrontPanelAppForm.AppForm.VariableController.Visible) {
                    FrontPanelAppForm.AppForm.VariableController.Show(player: this.Playout);
                    FrontPanelAppForm.AppForm.MarkerList.Show(player: this.Playout);
                }
            }
        }

        public void VariableSpeedIncrement() {
            VariableSpeedIncrementDecrement(true);
        }

        public void VariableSpeedDecrement() {
            VariableSpeedIncrementDecrement(false);
        }

        /// <summary>
        /// Seeks to the clip's mark-in frame counted at the player's frame rate cached by
        /// UpdateCachedMaterial.
        /// </summary>
        public void CueToMarkIn() {
            if ((FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.CueToMarkIn, ch: Channel))
                && (this.clip != null)) {
                var tc = new TimeCode(this.clip, this.frameRateConv.FrameRateTo);
                var fps = this.frameRateConv.FrameRateTo.CommonFraction;
                var pos = this.clip.GetMarkInFrame(fps);

                this.Playout?.Seek(tc.New(pos), SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// The mark-out is the last frame of the clip's range: with mark-in 100 and duration 50 the
        /// seek goes to frame 149.
        /// </summary>
        public void CueToMarkOut() {
            if ((FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.CueToMarkOut, ch: Channel))
                && (this.clip != null)) {
                var tc = new TimeCode(this.clip, this.frameRateConv.FrameRateTo);
                var fps = this.frameRateConv.FrameRateTo.CommonFraction;
                var pos = this.clip.GetMarkInFrame(fps) + (long)this.Playout.Status.ClipDuration - 1;

                this.Playout?.Seek(tc.New(pos), SeekOrigin.Begin);
            }
        }

        public void SetMarkIn() {
        }

        public void SetMarkOut() {
        }

        public void ClearMark() {
        }

        public void Next() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.CueToNext, ch: Channel)) {
                this.Playout?.CueNextEvent();
            }
        }

        /// <summary>
        /// With mark-in 100 and duration 50 (mark-out 149): at frame 120 it seeks to 100; at 150 it
        /// seeks to 149; at 100 or earlier it seeks to 100 in sync-play mode, otherwise to frame 0.
        /// </summary>
        public void Previous() {
            if ((FrontPanelAppForm.AppForm.IsTransportControlEnabled(control: FrontPanelAppForm.TransportControl.CueToPrevious, ch: Channel))
                && (this.clip != null)) {
                var current = this.Playout.Status.MediaPosition.FrameCount;
                var markIn = this.clip.GetMarkInFrame(this.frameRateConv.FrameRateTo.CommonFraction);
                var markOut = this.clip.GetMarkInFrame(this.frameRateConv.FrameRateTo.CommonFraction) + this.Playout.Status.ClipDuration.FrameCount - 1;

                var tc = new TimeCode(this.clip, this.frameRateConv.FrameRateTo);
                long pos = 0;
                if (current <= markIn) {
                    pos = SyncPlay ? markIn : 0;
                } else if (current > markOut) {
                    pos = markOut;
                } else {
                    pos = markIn;
                }

                this.Playout.Seek(tc.New(pos), SeekOrigin.Begin);
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// Opens the on-screen keyboard only in front-panel mode. The OK handler is attached only
        /// while the keyboard is shown, so OK presses from other users of the shared keyboard do
        /// not rename this channel's material.
        /// </summary>
        private void tbxClipName_Click(object sender, EventArgs e) {
            Logger.Operation.Info("FrontPanel3chViewClipPlayerForm::tbxClipName_Click()");

            // Ignore unless the front panel is the active GUI.
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode) {
                return;
            }

            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += this.Keyboard_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keyboard.Show(text: ClipName) == DialogResult.OK) {
                this.UpdateInfo();
            }
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= this.Keyboard_OkButtonClicked;
        }

        /// <summary>
        /// Renames the player's current material to the typed text and signals a failed rename, or
        /// a missing status, back through e.Cancel.
        /// </summary>
        private void Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e) {
            Logger.Operation.Info("FrontPanel3chViewClipPlayerForm::Keyboard_OkButtonClicked()");

            var result = false;

            if (this.Playout?.Status != null) {
                result = FrontPanelAppForm.AppForm.RenameMaterial(material: this.Playout.Status.CurrentMaterial, materialName: e.Text);
            }

            e.Cancel = !result;
        }

        /// <summary>
        /// The read-only name box passes focus straight to a label, so it never keeps keyboard
        /// focus.
        /// </summary>
        private void TextBox_GotFocus(object sender, EventArgs e) {
            this.lblCurrentTcTitle.Focus();
        }

        /// <summary>
        /// Every dialog key is split into key code and modifiers and sent to the shared shortcut
        /// handler; returning true marks it handled so the base form does not process it.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData) {
            var key = keyData & Keys.KeyCode;
            var shift = (keyData & Keys.Shift) == Keys.Shift;
            var ctrl = (keyData & Keys.Control) == Keys.Control;
            var alt = (keyData & Keys.Alt) == Keys.Alt;
            FrontPanelShortcutHelper.OnKeyDown(key, shift, ctrl, alt);
            return true;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e) {
            FrontPanelShortcutHelper.OnKeyDown(e.KeyCode, shift: e.Shift, control: e.Control, alt: e.Alt);
        }

        /// <summary>
        /// Marshalled to the UI thread like the player events, then refreshes everything UpdateInfo
        /// covers.
        /// </summary>
        private void ClipUpdated(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                this.Invoke((Action<object, EventArgs>)((_s, _e) => {
                    ClipUpdated(_s, _e);
                }), sender, e);
                return;
            }

            this.UpdateInfo();
        }
        #endregion
    }
}

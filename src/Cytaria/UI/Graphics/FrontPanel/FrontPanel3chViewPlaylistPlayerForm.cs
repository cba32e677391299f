/*
 * Shows one playout channel's playlist state inside the front panel's multi-channel view and
 * carries out that channel's transport shortcuts. Playout events, playlist updates and
 * configuration changes can arrive off the UI thread; each handler re-enters itself through Invoke
 * before it touches controls. UpdateInfo runs three steps in a fixed order: it moves the shared
 * preview panel into this form, refreshes the cached playlist and its event subscription, then
 * redraws the text, which reads that cached playlist. Each transport method first asks
 * FrontPanelAppForm whether that control is enabled for the channel and only then drives the
 * Playout. Clicking the playlist name opens the front-panel keyboard to rename the current
 * material.
 */
using static Third.Common.Logger;
using Third.Common;
using Third.Common.Application;
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Third.Config;
using ObmeZo;
using Cytaria.UI.FrontPanel;
using ChannelType = Third.Common.Application.ChannelType;
using Playlist = Cytaria.Contents.Database.Playlist;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// フロントパネルの 3ch/2ch 表示時にプレイヤ領域を表示するフォーム共通処理クラス
    /// </summary>
    public partial class FrontPanel3chViewPlaylistPlayerForm : CytariaForm, IPlayerShortcut, IChannelCommonShortcut
    {
        /// <summary>
        /// The playout channel this form displays, fixed at construction. Every player, lock,
        /// remote and config lookup below is keyed by it.
        /// </summary>
        private ChannelType Channel { get; }

        /// <summary>
        /// Looked up from the UI manager on every access rather than cached, so each call reaches
        /// whatever player the manager currently returns for the channel.
        /// </summary>
        private Playout Playout { get { return uiManager.GetPlayer(Channel); } }

        /// <summary>
        /// These state properties are read live on each access, so the rename-enable check in
        /// UpdateTextInfo always sees the current lock, remote, local-operation and alpha values.
        /// </summary>
        private bool Locked { get { return Channel.IsLocked(); } }

        private bool Remote { get { return AfxGetApp.Player.IsRemoteControl(Channel); } }
        private bool LocalOperation { get { return AfxGetApp.Config.IsLocalOperationEnabled(Channel); } }

        private AlphaMode AlphaMode { get { return AfxGetApp.Player.GetAlphaMode(Channel); } }

        /// <summary>
        /// Field initializers run before the constructor body, so uiManager is already set when the
        /// constructor subscribes to Playout's events.
        /// </summary>
        private readonly Manager uiManager = Manager.Instance;

        private readonly Cytaria.UI.FrontPanel.Manager fpManager = Cytaria.UI.FrontPanel.Manager.Instance;

        /// <summary>
        /// Compared with the channel view's current player mode in UpdatePreviewLocation, so the
        /// preview panel is only taken while this channel is in playlist mode.
        /// </summary>
        private readonly FrontPanelChannelViewForm.PlayerMode formPlayerMode =
            FrontPanelChannelViewForm.PlayerMode.Playlist;

        /// <summary>
        /// The playlist whose Updated event this form is subscribed to. It is null when the
        /// channel's current material is missing or is not a Playlist. Only UpdateCachedMaterial
        /// changes it, and it unsubscribes from the old playlist before it swaps.
        /// </summary>
        private Playlist playlist = null;

        /// <summary>
        /// UpdateCachedMaterial keeps FrameRateTo equal to the player's frame rate. The cue methods
        /// use it to build timecodes and event lengths.
        /// </summary>
        private readonly FrameRateConv frameRateConv = new FrameRateConv();

        /// <summary>
        /// Title texts set at run time by UpdateTextInfo. Timeline playlists get the second one,
        /// and all others get the first.
        /// </summary>
        private readonly string strNormalPlaylistNameTitle = "P.List";
        private readonly string strTimelinePlaylistNameTitle = "T.Line";

        /// <summary>
        /// Ordered from fastest forward to fastest reverse. FastForward steps toward index 0 and
        /// Rewind toward the last index. A speed that is not in the list, such as stop, gives
        /// IndexOf -1.
        /// </summary>
        private readonly List<Fraction> speeds = new List<Fraction>
            {
                    PlayoutSpeeds.Forward5,
                    PlayoutSpeeds.Forward4,
                    PlayoutSpeeds.Forward3,
                    PlayoutSpeeds.Forward2,
                    PlayoutSpeeds.Forward1,
                    PlayoutSpeeds.Reverse1,
                    PlayoutSpeeds.Reverse2,
                    PlayoutSpeeds.Reverse3,
                    PlayoutSpeeds.Reverse4,
                    PlayoutSpeeds.Reverse5
            };

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public FrontPanel3chViewPlaylistPlayerForm(ChannelType channel, FrontPanelChannelViewForm parent)
        {
            // Channel must be set before the Playout property is first used below.
            Channel = channel;
            // The designer creates the controls here, so this must run before InitializeFont and
            // the event hookups touch them.
            InitializeComponent();
            InitializeFont();

            // Not top-level, so the form can be hosted as a child control inside the channel view.
            TopLevel = false;

            levelMeters.SetPeak0LedCount(17, 6, 2);
            levelMeters.SetRef0LedCount(14, 3, 8);
            // The parent keeps one list of audio callbacks per channel. The first form for a
            // channel creates that list, and later forms append to it.
            if (!parent.AudioCtrlActionLists.ContainsKey(channel))
            {
                parent.AudioCtrlActionLists.Add(channel, new List<Action<int>>());
            }
            // Lets the parent choose which audio channel the meters start from. The lambda
            // captures this form's levelMeters.
            parent.AudioCtrlActionLists[channel].Add((v) => levelMeters.DisplayStartChannel = v);

            // The name cannot be typed into. Renaming goes only through the on-screen keyboard
            // opened by the click handler. The inner TextBox gets its own Click, KeyDown and
            // GotFocus hookups, in addition to the wrapper Click set by the designer.
            tbxPlaylistName.TextBox.ReadOnly = true;
            tbxPlaylistName.TextBox.Click += tbxPlaylistName_Click;
            tbxPlaylistName.TextBox.KeyDown += TextBox_KeyDown;
            tbxPlaylistName.TextBox.GotFocus += TextBox_GotFocus;
            // Listens for configuration changes so that a local-operation setting change can
            // re-evaluate whether renaming is allowed.
            Cytaria.Config.Controller.Instance.ValueChanged += Config_ValueChanged;

            Playout.VideoUpdated += Playout_VideoUpdated;
            Playout.StatusChanged += Playout_StatusChanged;

            // Called with no arguments, so both labels start from a null timecode before any video
            // update arrives.
            this.UpdateTimecodeLabels();
        }

        /// <summary>
        /// Only a current-event change that leaves no material resets the timecode labels. Other
        /// status changes are left to VideoUpdated and UpdateInfo.
        /// </summary>
        private void Playout_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            // コールバックはUIスレッドで実行されないので抑制しておく
            if (InvokeRequired)
            {
                // Invoke marshals the same handler synchronously onto the UI thread, where
                // InvokeRequired is false and the body runs. The early return stops this thread
                // from running the body as well.
                Invoke(new Action<object, StatusChangedEventArgs>(
                    (_s, _e) => Playout_StatusChanged(_s, _e)),
                    sender,
                    e);
                return;
            }

            // Calling UpdateTimecodeLabels with no arguments passes null for both timecodes, which
            // drives the labels to whatever the database formats for null.
            if (e.Updated == UpdatedStatus.CurrentEvent && e.CurrentMaterial == null)
            {
                UpdateTimecodeLabels();
            }
        }

        private void Playout_VideoUpdated(object sender, VideoUpdatedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<object, VideoUpdatedEventArgs>(
                    (_s, _e) => Playout_VideoUpdated(_s, _e)),
                    sender,
                    e);
                return;
            }

            // Each frame update carries both the current position and the remaining time.
            UpdateTimecodeLabels(e.Timecode, e.Remain);
        }

        /// <summary>
        /// Formats both timecodes through the database with the channel's high-rate mode applied.
        /// Null arguments are passed through to the formatter as null.
        /// </summary>
        private void UpdateTimecodeLabels(TimeCode current = null, TimeCode remain = null)
        {
            var hrm = uiManager.IsHighRateMode(Channel);

            var curTc = current;
            // A valid current timecode is rebuilt with New, keeping its drop-frame flag and frame
            // rate, before HighRateMode is set. Null and the invalid value skip this and go to the
            // formatter as they are.
            if (current != null && current != current.InvalidValue)
            {
                curTc = current.New(current.IsDropFrame, new Fraction(current.CommonTC.FrameRate.N, current.CommonTC.FrameRate.D));
                curTc.HighRateMode = hrm;
            }
            var remTc = remain;
            if (remTc != null)
            {
                // The remaining timecode is not rebuilt. HighRateMode is set on the object that
                // was passed in.
                remTc.HighRateMode = hrm;
            }
            this.CurrentTimecode = AfxGetApp.Database.GetTimeCodeString(curTc);
            // A negative remaining count is shown as zero. For example, -5 frames becomes
            // NewZero() and not a negative time.
            this.RemainingTimecode = AfxGetApp.Database.GetTimeCodeString(remTc != null && remTc.FrameCount < 0 ? remTc.NewZero() : remTc);
        }

        /// <summary>
        /// Reacts only to the LocalOperation key of this form's own channel. A P2 key change is
        /// ignored by the P1 and P3 forms.
        /// </summary>
        void Config_ValueChanged(object sender, EventArgs e)
        {
            var nodeArgs = e as NodeEventArgs;
            if (nodeArgs != null)
            {
                // LocalOperation feeds the rename-enable condition in UpdateTextInfo, so a change
                // triggers a full UpdateInfo.
                if (nodeArgs.Path == P1.Remote.LocalOperation.Key)
                {
                    if (Channel == ChannelType.P1)
                    {
                        UpdateInfo();
                    }
                }
                else if (nodeArgs.Path == P2.Remote.LocalOperation.Key)
                {
                    if (Channel == ChannelType.P2)
                    {
                        UpdateInfo();
                    }
                }
                else if (nodeArgs.Path == P3.Remote.LocalOperation.Key)
                {
                    if (Channel == ChannelType.P3)
                    {
                        UpdateInfo();
                    }
                }
            }
        }

        private void InitializeFont()
        {
            // コントロールに対してフォントを登録する
            lblPlaylistNameTitle.Font =
                FrontPanelFontManager.View3chPlaylistPlayerPlaylistNameTitleFont;
            // The font goes on the inner TextBox, which holds the text, and not on the wrapper
            // control.
            tbxPlaylistName.TextBox.Font =
                FrontPanelFontManager.View3chPlaylistPlayerPlaylistNameFont;
            lblCurrentEventNameTitle.Font =
                FrontPanelFontManager.View3chPlaylistPlayerCurrentEventNameTitleFont;
            lblCurrentEventName.Font =
                FrontPanelFontManager.View3chPlaylistPlayerCurrentEventNameFont;
            lblNextEventNameTitle.Font =
                FrontPanelFontManager.View3chPlaylistPlayerNextEventNameTitleFont;
            lblNextEventName.Font =
                FrontPanelFontManager.View3chPlaylistPlayerNextEventNameFont;
            lblCurrentTcTitle.Font =
                FrontPanelFontManager.View3chPlaylistPlayerCurrentTcTitleFont;
            lblCurrentTc.Font =
                FrontPanelFontManager.View3chPlaylistPlayerCurrentTcFont;
            lblRemainingTcTitle.Font =
                FrontPanelFontManager.View3chPlaylistPlayerRemainingTcTitleFont;
            lblRemainingTc.Font =
                FrontPanelFontManager.View3chPlaylistPlayerRemainingTcFont;
        }

        #region -- プレーヤ情報 --

        /// <summary>
        /// Thin wrappers that read and write control text, so display code can set values without
        /// naming controls.
        /// </summary>
        private string PlaylistName
        {
            get { return tbxPlaylistName.TextBox.Text; }
            set { tbxPlaylistName.TextBox.Text = value; }
        }
        private bool PlaylistNameChangingEnabled
        {
            get { return tbxPlaylistName.Enabled; }
            // Enables or disables the title label together with the name box. The getter reads
            // only the box.
            set { tbxPlaylistName.Enabled = lblPlaylistNameTitle.Enabled = value; }
        }

        private string CurrentEventName
        {
            get { return lblCurrentEventName.Text; }
            set { lblCurrentEventName.Text = value; }
        }
        private string NextEventName
        {
            get { return lblNextEventName.Text; }
            set { lblNextEventName.Text = value; }
        }

        private string CurrentTimecode
        {
            get { return lblCurrentTc.Text; }
            set { lblCurrentTc.Text = value; }
        }
        private string RemainingTimecode
        {
            get { return lblRemainingTc.Text; }
            set { lblRemainingTc.Text = value; }
        }
        #endregion

        #region -- GUI実装 --

        /// <summary>
        /// プレイヤ情報の更新
        /// </summary>
        public void UpdateInfo()
        {
            // Order matters. UpdateTextInfo reads the playlist field that UpdateCachedMaterial has
            // just refreshed.
            UpdatePreviewLocation();
            UpdateCachedMaterial();
            UpdateTextInfo();
        }

        public void UpdateAudioLevels(double[] levels)
        {
            // Passes the level array straight to the meters. Its length and scale are whatever the
            // meter control accepts.
            levelMeters.UpdateLevels(levels);
        }

        /// <summary>
        /// プレビュー画面の表示場所を再設定
        /// </summary>
        private void UpdatePreviewLocation()
        {
            // 前半は最適化用（表示されたときに1回呼んであげればいい気がする）
            if (FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode != BackDrawChannel.view3ch)
                return;

            // In any other view mode, or when this channel's player is not in playlist mode, the
            // preview panel is left where it is.
            if (FrontPanelAppForm.AppForm.ChannelViewForm.GetPlayerMode(Channel) != formPlayerMode)
                return;

            var pp = FrontPanelAppForm.AppForm.ChannelViewForm.GetPreviewPanel(Channel);

            if (pp == null)
                return;

            // The preview panel is shared and can belong to another view. It is detached from its
            // current parent and placed at 7,7 with size 231x130, so its right edge at x=238 stays
            // left of the level meters at x=248 in the 307-wide frame.
            if (pp.Parent != previewFrame)
            {
                pp.Parent?.Controls?.Remove(pp);
                pp.Location = new Point(7, 7);
                pp.Size = new Size(231, 130);
                previewFrame.Controls.Add(pp);
            }
        }

        /// <summary>
        /// キャッシュしていたマテリアルを更新する
        /// プレイヤの操作によるマテリアルの変化を常に更新している
        /// </summary>
        private void UpdateCachedMaterial()
        {
            // Any missing link in the chain gives null, and null is treated like a material that
            // is not a Playlist.
            var material = this.Playout?.Status?.CurrentMaterial;
            // Compares the cached playlist with the current material by reference. If the material
            // is not a Playlist, the cast below stores null, the two stay unequal, and this branch
            // runs again on every call.
            if (playlist != material)
            {
                if (playlist != null)
                {
                    // Unsubscribes before swapping, so a playlist that was replaced no longer
                    // triggers Playlist_Updated.
                    playlist.Updated -= Playlist_Updated;
                }

                playlist = material as Playlist;

                if (playlist != null)
                {
                    playlist.Updated += Playlist_Updated;
                }
                else
                {
                    // With no playlist on the channel, the channel view is told to clear its 1ch
                    // playlist player for this channel.
                    FrontPanelAppForm.AppForm.ChannelViewForm.Clear1chViewPlaylistPlayer(Channel);
                }
            }
            if (playlist != null)
            {
                // Only FrameRateTo follows the player's rate here. The no-playlist branch resets
                // both rates to zero.
                frameRateConv.FrameRateTo = this.Playout.Status.FrameRate;
            }
            else
            {
                frameRateConv.FrameRateFrom = frameRateConv.FrameRateTo = Fraction.Zero;
            }
        }

        /// <summary>
        /// テキスト情報を更新する
        /// </summary>
        private void UpdateTextInfo()
        {
            // playlist が null の場合は強制的に "" で置き換える
            if (this.Playout?.Status != null && playlist != null)
            {
                // リストタイプアイコン対応済
                lblPlaylistNameTitle.Text = playlist.PlaylistType == Cytaria.Contents.Database.PlaylistType.Timeline ? strTimelinePlaylistNameTitle : strNormalPlaylistNameTitle;
                // Shows the playlist's material name, which is what Keyboard_OkButtonClicked
                // renames.
                this.PlaylistName = playlist.MaterialName;
                var e1 = this.Playout.Status.CurrentEvent;
                Event e2 = null;
                if (e1 != null)
                {
                    this.CurrentEventName = AfxGetApp.Database.GetEventNameString(e1);
                    // EventIndex counts from 1. For example, with 3 events and EventIndex 2, idx
                    // is 1 and 1 < 2, so the next event is EventList[2]. With EventIndex 3, idx is
                    // 2, the check fails, and the next event stays null.
                    var idx = e1.EventIndex - 1;    // zero origin
                    if (idx >= 0 && idx < playlist.EventList.Count - 1)
                    {
                        e2 = playlist.EventList[idx + 1];
                    }
                }
                this.CurrentEventName = AfxGetApp.Database.GetEventNameString(e1);
                this.NextEventName = AfxGetApp.Database.GetEventNameString(e2);

                // Renaming is allowed only when the channel and the playlist are both unlocked,
                // the channel is local or local operation is enabled, and alpha mode is off.
                this.PlaylistNameChangingEnabled = !this.Locked && !playlist.Locked && (!this.Remote || LocalOperation) && this.AlphaMode == AlphaMode.Off;
            }
            else
            {
                // asRun 中はここに入るので注意！！！
                lblPlaylistNameTitle.Text = strNormalPlaylistNameTitle;
                // With no status or no playlist, every field is blanked and renaming is disabled.
                this.PlaylistName = "";
                this.PlaylistNameChangingEnabled = false;
                this.CurrentEventName = "";
                this.NextEventName = "";
            }
        }

        #endregion

        #region -- IPlayerShortcut メソッド --

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// チャンネル選択
        /// </summary>
        public void SelectChannel(ChannelType ch)
        {
            // Channel selection is handled by the shared channel view, not by this form.
            FrontPanelAppForm.AppForm.ChannelViewForm.SelectChannel(ch);
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// プレイ（リバース）
        /// </summary>
        #region -- IPlayerShortcut 実装メソッド --

        public void Play(bool reverse)
        {
            // Reverse play maps to Review() and forward play to Play(). Both run only if the Play
            // transport control is enabled for this channel.
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Play, Channel) == false)
                return;

            if (reverse == true)
            {
                Playout?.Review();
            }
            else
            {
                Playout?.Play();
            }
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// ストップ
        /// </summary>
        public void Stop()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Stop, Channel) == false)
                return;

            Playout?.Stop();
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// プレイ/ストップ
        /// </summary>
        public void TogglePlay()
        {
            // A stopped player is started forward, and any other speed is stopped. Each path goes
            // through Play or Stop, so those methods' enable checks still apply.
            if (Playout?.Status?.PlaySpeed == PlayoutSpeeds.Stop)
            {
                Play(false);
            }
            else
            {
                Stop();
            }
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 次フレーム
        /// </summary>
        public void NextFrame()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.NextFrame, Channel) == false)
                return;

            Playout?.NextFrame();
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 前フレーム
        /// </summary>
        public void PreviousFrame()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.PreviousFrame, Channel) == false)
                return;

            Playout?.PrevFrame();
        }

        public void FastForward()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.FastForward, Channel) == false)
                return;

            // Steps one entry faster forward. Forward1 (index 4) becomes Forward2 (index 3),
            // Reverse1 (index 5) becomes Forward1, and Forward5 stays at index 0. A speed not in
            // the list, such as stop, starts at Forward1.
            var index = speeds.IndexOf(Playout.Status.PlaySpeed);
            var nextIndex = Math.Max(0, index - 1);
            var nextSpeed = index != -1 ? speeds[nextIndex] : PlayoutSpeeds.Forward1;

            Playout.Play(nextSpeed);
        }

        public void Rewind()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Rewind, Channel) == false)
                return;

            // Steps one entry toward reverse. Forward1 (index 4) becomes Reverse1 (index 5), and
            // Reverse5 stays at index 9. A speed not in the list starts at Reverse1.
            var index = speeds.IndexOf(Playout.Status.PlaySpeed);
            var nextIndex = Math.Min(speeds.Count - 1, index + 1);
            var nextSpeed = index != -1 ? speeds[nextIndex] : PlayoutSpeeds.Reverse1;

            Playout.Play(nextSpeed);
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 可変速インクリメント／デクリメント
        /// </summary>
        #endregion

        private void VariableSpeedIncrementDecrement(bool bIncrement)
        {
            // The direction only chooses which transport control is checked. Both directions then
            // do the same thing: switch to the 1ch view and open the variable-speed controller and
            // marker list for this channel's player.
            var tc = bIncrement ? FrontPanelAppForm.TransportControl.VariableIncrement : FrontPanelAppForm.TransportControl.VariableDecrement;
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(tc, Channel) == false)
                return;

            // The view mode is switched before UpdateButtons, so the buttons are redrawn for the
            // 1ch view.
            FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode = BackDrawChannel.view1ch;
            FrontPanelAppForm.AppForm.UpdateButtons();

            // Both windows are shown only if the controller is not already visible, so a repeated
            // press does not show them again.
            if (!FrontPanelAppForm.AppForm.VariableController.Visible)
            {
                FrontPanelAppForm.AppForm.VariableController.Show(Playout);
                FrontPanelAppForm.AppForm.MarkerList.Show(Playout);
            }
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 可変速インクリメント
        /// </summary>
        public void VariableSpeedIncrement()
        {
            VariableSpeedIncrementDecrement(true);
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 可変速デクリメント
        /// </summary>
        public void VariableSpeedDecrement()
        {
            VariableSpeedIncrementDecrement(false);
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// IN点にキューアップ
        /// </summary>
        public void CueToMarkIn()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkIn, Channel) == false)
                return;

            // Cueing is refused while the player is in edit mode. A null Playout counts as not in
            // edit mode and passes this check.
            if (Playout?.EditMode ?? false)
                return;

            var ev = this.Playout?.Status?.CurrentEvent;

            if (ev != null)
            {
                // Builds a timecode for the current event at the player's frame rate. New(0) then
                // seeks to that event's first frame.
                TimeCode tc = new TimeCode(ev, frameRateConv.FrameRateTo);
                Playout.SeekEvent(ev.EventIndex, tc.New(0));
            }
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// OUT点にキューアップ
        /// </summary>
        public void CueToMarkOut()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkOut, Channel) == false)
                return;

            if (Playout?.EditMode ?? false)
                return;

            var ev = this.Playout?.Status?.CurrentEvent;

            if (ev != null)
            {
                TimeCode tc = new TimeCode(ev, frameRateConv.FrameRateTo);
                // The last frame is the play length minus one. For example, a length of 300 seeks
                // to frame 299, and a length of 0 gives -1, which is clamped to frame 0.
                var duration = ev.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction) - 1;
                Playout.SeekEvent(ev.EventIndex, tc.New(duration >= 0 ? duration : 0));
            }
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 現在位置をIN点にセットする
        /// </summary>
        public void SetMarkIn()
        {
            // 3ch でやる意味はたぶんあんまり無いのでやらない。
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 現在位置をOUT点にセットする
        /// </summary>
        public void SetMarkOut()
        {
            // 3ch でやる意味はたぶんあんまり無いのでやらない。
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// IN/OUT点を解除する
        /// </summary>
        public void ClearMark()
        {
            // 3ch でやる意味はたぶんあんまり無いのでやらない。
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 次のイベントにキューアップ
        /// </summary>
        public void Next()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToNext, Channel) == false)
                return;

            if (Playout?.EditMode ?? false)
                return;

            var ev = this.Playout?.Status?.CurrentEvent;

            if (ev != null && playlist != null)
            {
                var shows = new TimeCode(ev, frameRateConv.FrameRateTo);
                // EventIndex counts from 1, so it equals Count only on the last event. For
                // example, with 3 events, EventIndex 2 seeks to event 3 at frame 0, and EventIndex
                // 3 instead seeks to its own last frame, play length minus one.
                if (ev.EventIndex != playlist.EventList.Count)
                {
                    // 次がある場合
                    this.Playout.SeekEvent(ev.EventIndex + 1, shows.New(0));
                }
                else
                {
                    // 次がない場合
                    var dura = ev.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction);
                    Playout.SeekEvent(ev.EventIndex, shows.New(dura - 1));
                }
            }
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 前のイベントの先頭にキューアップ
        /// </summary>
        public void Previous()
        {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToPrevious, Channel) == false)
                return;

            if (Playout?.EditMode ?? false)
                return;

            // Cueing to the previous event is left entirely to the player's CuePrevEventEx.
            Playout?.CuePrevEventEx();
        }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 次の項目を選択
        /// </summary>
        public void SelectNextItem() { }

        /// <summary>
        /// IPlayerShortcut 実装メソッド
        /// 前の項目を選択
        /// </summary>
        public void SelectPreviousItem() { }

        #region -- IChannelCommonShortcut 実装メソッド --

        /// <summary>
        /// IChannelCommonShortcut 実装メソッド
        /// 一覧のページを進める
        /// </summary>
        public void ScrollToNextPage()
        {
        }

        /// <summary>
        /// IChannelCommonShortcut 実装メソッド
        /// 一覧のページを戻す
        /// </summary>
        public void ScrollToPreviousPage()
        {
        }

        /// <summary>
        /// IChannelCommonShortcut 実装メソッド
        /// 一覧の先頭へ移動する
        /// </summary>
        public void ScrollToTop()
        {
        }

        /// <summary>
        /// IChannelCommonShortcut 実装メソッド
        /// 一覧の末尾へ移動する
        /// </summary>
        public void ScrollToBottom()
        {
        }

        /// <summary>
        /// IChannelCommonShortcut 実装メソッド
        /// 選択項目を削除する
        /// </summary>
        public void DeleteSelectedItem()
        {
        }

        /// <summary>
        /// IChannelCommonShortcut 実装メソッド
        /// 選択項目を実行する
        /// </summary>
        public void ExecuteSelectedItem()
        {
        }

        #endregion
        #endregion

        /// <summary>
        /// プレイリストをクリックした時の処理
        /// </summary>
        /// <param name="sender">(ignore)</param>
        /// <param name="e">(ignore)</param>
        private void tbxPlaylistName_Click(object sender, EventArgs e)
        {
            // Handles clicks on both the wrapper and its inner TextBox. Each click is logged
            // before the mode check.
            Operation.Info("FrontPanel3chViewPlaylistPlayerForm::tbxPlaylistName_Click()");
            // The keyboard opens only while the front panel is the active GUI.
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
                return;

            // The OK handler is attached only while Keyboard.Show runs and removed after it
            // returns, so the keyboard reaches this form's rename only for clicks made here.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked +=
                Keyboard_OkButtonClicked;
            var result = FrontPanelAppForm.AppForm.Keyboard.Show(PlaylistName);
            if (result == DialogResult.OK)
            {
                // After OK, UpdateInfo re-reads the material so the box shows the stored name.
                UpdateInfo();
            }
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -=
                Keyboard_OkButtonClicked;
        }

        private void Keyboard_OkButtonClicked(
            object sender,
            FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanel3chViewPlaylistPlayerForm::Keyboard_OkButtonClicked()");
            var ok = false;
            if (Playout?.Status != null)
            {
                // Renames the channel's current material, not the cached playlist field. The
                // result comes back from RenameMaterial.
                ok = FrontPanelAppForm.AppForm.RenameMaterial(Playout.Status.CurrentMaterial, e.Text);
            }
            // Cancel is set when there is no status or the rename does not succeed.
            e.Cancel = !ok;
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Passes focus to a label, so the read-only name box does not keep it.
            lblCurrentTcTitle.Focus();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Every dialog key is split into key code and modifier flags and sent to the shared
            // shortcut handler.
            FrontPanelShortcutHelper.OnKeyDown(
                keyData & Keys.KeyCode,
                (keyData & Keys.Shift) == Keys.Shift,
                (keyData & Keys.Control) == Keys.Control,
                (keyData & Keys.Alt) == Keys.Alt);
            // Returning true marks the key as handled, so the base form's dialog processing, such
            // as Tab navigation, does not run.
            return true;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed while the inner TextBox has focus go to the same shortcut handler.
            FrontPanelShortcutHelper.OnKeyDown(
                e.KeyCode,
                e.Shift,
                e.Control,
                e.Alt);
        }
        /// <summary>
        /// Raised by the cached playlist, possibly off the UI thread. It is marshalled like the
        /// Playout handlers and refreshes only while the channel view is in 3ch mode.
        /// </summary>
        private void Playlist_Updated(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<object, EventArgs>(
                    (_s, _e) => Playlist_Updated(_s, _e)),
                    sender,
                    e);
                return;
            }

            if (FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode == BackDrawChannel.view3ch)
            {
                UpdateInfo();
            }
        }
    }
}

/*
 * Hosts a column of channel tabs beside a main area that swaps between a 1ch and a 3ch view, and
 * ties each tab to an embedded recorder or player child form. The constructor builds one child
 * form per device from Manager, hooks every recorder and playout event so device status, video
 * position and errors flow into each tab's progress dome and format label, and subscribes to
 * config, remote-mode and playlist changes. SelectedChannel and ChannelMode are the shared state:
 * transport commands, unload and cue calls go to the child form of SelectedChannel, and
 * UpdateTabDrawView redraws tabs and the current view from both. Button clicks write config or
 * AfxGetApp.Channel state, and OnConfigValueChanged writes config changes back into the buttons.
 * InitializeComponent must run before anything enumerates the tab panel, and OnLoad applies the IO
 * mode once the form loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Player;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder;
using ObmeZo;
using Third.Common.Application;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Config;
using Playlist = Cytaria.Contents.Database.Playlist;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel
{
    public partial class WorkstationMainForm : CytariaForm
    {
        /// <summary>
        /// Created lazily by ShowMainForm the first time Ch1 mode is shown, so it stays null until
        /// then and callers reach it through ?. only.
        /// </summary>
        private FormBackPanel1chView m_form1chView;
        /// <summary>
        /// Created lazily by ShowMainForm for every mode other than Ch1; the constructor's first
        /// UpdateTabDrawView creates it, because ChannelMode starts at Ch3.
        /// </summary>
        private FormBackPanel3chView m_form3chView;
        /// <summary>
        /// The view currently docked in tableLayoutPanelMain; ShowMainForm compares against it to
        /// return early instead of re-adding the same form.
        /// </summary>
        private Form m_formCurrentView;
        /// <summary>
        /// Returns null for any channel without a recorder form, for example a player channel or a
        /// channel Manager reported no recorder for, so callers must use ?. on the result.
        /// </summary>
        public Forms.Channel.Recorder.WorkstationRecorderMainForm GetRecorderForm(ChannelType ch)
        {
            return _recordForms.TryGetValue(ch, out var f) ? f : null;
        }
        /// <summary>
        /// Player counterpart of GetRecorderForm, with the same null result for channels that have
        /// no player form.
        /// </summary>
        public Forms.Channel.Player.WorkstationPlayerMainForm GetPlayerForm(ChannelType ch)
        {
            return _playForms.TryGetValue(ch, out var f) ? f : null;
        }
        /// <summary>
        /// Starts at Ch3 and is changed only by SetDisplayChannelView, which also redraws the tabs
        /// and raises the view-changed notification.
        /// </summary>
        public ChannelViewMode ChannelMode { get; private set; } = ChannelViewMode.Ch3;
        /// <summary>
        /// Filled once in the constructor and keyed by device channel; a second device reporting
        /// the same channel replaces the first entry.
        /// </summary>
        private readonly Dictionary<ChannelType, Recorder.WorkstationRecorderMainForm> _recordForms = new Dictionary<ChannelType, Recorder.WorkstationRecorderMainForm>();
        private readonly Dictionary<ChannelType, Player.WorkstationPlayerMainForm> _playForms = new Dictionary<ChannelType, Player.WorkstationPlayerMainForm>();
        /// <summary>
        /// The order matters: controls first, then child forms, then a first redraw, then event
        /// hooks, and InitTab last so its button handlers see the child forms and tab layout
        /// already in place.
        /// </summary>
        public WorkstationMainForm(WorkstationAppForm appForm)
        {
            InitializeComponent();
            AppForm = appForm;
            var allRecorders = Manager.Instance.GetAllRecorders();
            foreach (var records in allRecorders)
            {
                var ch = records.Channel;
                // TopLevel must be false before a Form can be hosted inside another control; the
                // child forms are borderless and fill whatever parent later hosts them.
                _recordForms[ch] = new Recorder.WorkstationRecorderMainForm(this, records) { TopLevel = false, Dock = DockStyle.Fill, FormBorderStyle = FormBorderStyle.None };
                // Each child form starts hidden after creation.
                _recordForms[ch].Hide();
            }
            var allPlayers = Manager.Instance.GetAllPlayers();
            foreach (var players in allPlayers)
            {
                var ch = players.Channel;
                _playForms[ch] = new Player.WorkstationPlayerMainForm(this, players) { TopLevel = false, Dock = DockStyle.Fill, FormBorderStyle = FormBorderStyle.None };
                _playForms[ch].Hide();
            }
            // Runs before any channel is selected, so every tab is drawn unselected; it also
            // creates and docks the 3ch view through ShowMainForm.
            UpdateTabDrawView();
            // Subscribes to every recorder device so status changes, video updates and errors
            // reach the tab progress dome and format label.
            Manager.Instance.EvalRecords((p) =>
            {
                p.StatusChanged += OnRecorder_StatusChanged;
                p.VideoUpdated += OnRecorder_VideoUpdated;
                p.Error += OnRecorder_Error;
            });
            // Same wiring for every playout device, routed to the player handlers below.
            Manager.Instance.EvalPlayouts((p) =>
            {
                p.StatusChanged += OnPlayer_StatusChanged;
                p.VideoUpdated += OnPlayer_VideoUpdated;
                p.Error += OnPlayer_Error;
            });
            // Remote-mode changes only trigger a recomputation of which tab controls are enabled.
            Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.onChannelRemoteChanged += OnRemoteModeChanged;
            // This is the subscription removed again in WorkstationMainForm_FormClosed.
            AfxGetApp.Config.Instance.ValueChanged += OnConfigValueChanged;
            PlaylistBuilder.Instance.Changed += OnPlaylistBuilder_Changed;
            // InitTab attaches the button handlers before it applies the config values, so any
            // stored value that changes a button's Checked state also runs the matching handler
            // during construction.
            InitTab();
        }
        /// <summary>
        /// Detaches only the config listener; the device, remote-mode and playlist subscriptions
        /// made in the constructor are left in place.
        /// </summary>
        private void WorkstationMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AfxGetApp.Config.Instance.ValueChanged -= OnConfigValueChanged;
        }
        /// <summary>
        /// Changed only through SelectChannel(ChannelType), which accepts valid channels only;
        /// every *_SelCh method, SelCh_* toggle and transport command targets this channel.
        /// </summary>
        private ChannelType SelectedChannel { get; set; }
        internal WorkstationAppForm AppForm { get; }
        /// <summary>
        /// Builds a new list on every access from the tab panel's Controls in the order they were
        /// added, which is not the grid row order; Cast throws if any non-WsChannelTab control is
        /// placed in that panel.
        /// </summary>
        private List<WsChannelTab> ChannelTabs
        {
            get { return ((TableLayoutPanel)tableLayoutPanelTab).Controls.Cast<WsChannelTab>().ToList(); }
        }
        /// <summary>
        /// Returns null when no tab carries the channel, for example ChannelType.None.
        /// </summary>
        public WsChannelTab GetChannelTab(ChannelType ch)
        {
            return ChannelTabs?.Find(p => p.Channel == ch);
        }
        /// <summary>
        /// Wires click selection and button handlers on every tab, then loads each channel's stored
        /// EtoE, Loop, Sync and Lock states into the buttons.
        /// </summary>
        private void InitTab()
        {
            // タブ内のすべてのコントロールでチャンネル選択を行う
            void AddSelectTabEvent(Control ctrl)
            {
                // Guards the recursion; a null control adds no handler.
                if (ctrl == null)
                {
                    return;
                }
                // Attached to the control itself and to every descendant, so a press anywhere
                // inside a tab selects that tab's channel; SelectChannel(Control) walks up to the
                // owning WsChannelTab to find it.
                ctrl.MouseDown += (s, args) =>
                {
                    (s as Control)?.Focus();
                    SelectChannel(s as Control);
                };
                // Controls added to a tab after InitTab has run do not get this handler.
                foreach (Control child in ctrl.Controls)
                {
                    AddSelectTabEvent(child);
                }
            }

            foreach (var ch in ChannelTabs)
            {
                // EtoE, Loop and Lock handlers go on every tab; the handlers themselves ignore
                // channels they do not serve.
                ch.ButtonEtoE.CheckedChanged += EtoEButton_CheckedChenged;
                ch.ButtonLoop.CheckedChanged += LoopButton_CheckedChanged;
                ch.ButtonLock.CheckedChanged += LockButton_CheckedChanged;
                // Only the P2 tab's Sync button is wired, because the sync handlers act on P2
                // alone and return for any other channel.
                if (ch.Channel == ChannelType.P2)
                {
                    ch.ButtonSync.OnCheckedChanging += SyncButton_OnCheckedChanging;
                    ch.ButtonSync.CheckedChanged += SyncButton_CheckedChanged;
                }
            }
            // Selection wiring runs after all button handlers are attached.
            foreach (var ch in ChannelTabs)
            {
                AddSelectTabEvent(ch);
            }
            foreach (var ch in ChannelTypeExtension.GetChannels())
            {
                // A failure for one channel skips the rest of that channel's setup and moves on to
                // the next, so one bad config entry cannot stop the other tabs from initializing.
                try
                {
                    var cfg = ch.GetConfigAccessor();
                    if (cfg != null)
                    {
                        // EtoE and Loop exist only for player channels; indicators and Lock apply
                        // to both kinds.
                        if (ch.IsPlayerChannel())
                        {
                            UpdateButtonStatus_EtoE(ch, cfg.EtoE.TypeValue);
                            UpdateButtonStatus_Loop(ch, cfg.LoopPlay.TypeValue);
                        }
                        UpdateIndicators(ch);
                        if (ch == ChannelType.P2)
                        {
                            // Sync is a single general setting shown on the P2 tab, not a
                            // per-channel value.
                            UpdateButtonStatus_Sync(ch, Third.Config.General.SyncPlay.TypeValue);
                        }
                        UpdateButtonStatus_Lock(ch, cfg.Lock.TypeValue);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Setting Checked to a different value raises CheckedChanged, which runs
        /// EtoEButton_CheckedChenged and so calls AfxGetApp.Channel.EnableEtoE for that channel;
        /// the null-safe check skips channels without a tab.
        /// </summary>
        private void UpdateButtonStatus_EtoE(ChannelType ch, ToggleState state)
        {
            WsChannelTab ctrl = GetChannelTab(ch);
            if (ctrl?.Channel == ch)
            {
                ctrl.ButtonEtoE.Checked = state == ToggleState.On;
            }
        }

        /// <summary>
        /// Same pattern for Loop; a change here runs LoopButton_CheckedChanged, which writes the
        /// value back into the channel's LoopPlay config.
        /// </summary>
        private void UpdateButtonStatus_Loop(ChannelType ch, ToggleState state)
        {
            WsChannelTab ctrl = GetChannelTab(ch);
            if (ctrl?.Channel == ch)
            {
                ctrl.ButtonLoop.Checked = state == ToggleState.On;
            }
        }

        /// <summary>
        /// Same pattern for Sync on the P2 tab; a change here passes through
        /// SyncButton_OnCheckedChanging and SyncButton_CheckedChanged.
        /// </summary>
        private void UpdateButtonStatus_Sync(ChannelType ch, ToggleState state)
        {
            WsChannelTab ctrl = GetChannelTab(ch);
            if (ctrl?.Channel == ch)
            {
                ctrl.ButtonSync.Checked = state == ToggleState.On;
            }
        }

        /// <summary>
        /// Same pattern for Lock; a change here runs LockButton_CheckedChanged, which can mirror
        /// the lock to the paired player channel.
        /// </summary>
        private void UpdateButtonStatus_Lock(ChannelType ch, ToggleState state)
        {
            WsChannelTab ctrl = GetChannelTab(ch);
            if (ctrl?.Channel == ch)
            {
                ctrl.ButtonLock.Checked = state == ToggleState.On;
            }
            // Runs whether or not a tab was found, so a lock change on the current channel always
            // re-evaluates the front-key channel selection.
            if (ch == Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.CurrentChannel)
                Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.ChangeCurrentFrontKeySelectChannel();
        }

        #region Transport methods
        /// <summary>
        /// Each transport method forwards to the selected channel's child form and is a no-op when
        /// no form exists for that channel or it is neither a recorder nor a player channel.
        /// </summary>
        public void TransportSkipBack() { GetCurrentViewTransport()?.TransportSkipBack(); }
        public void TransportMoveBack() { GetCurrentViewTransport()?.TransportMoveBack(); }
        public void TransportRewind() { GetCurrentViewTransport()?.TransportRewind(); }
        public void TransportStepBack() { GetCurrentViewTransport()?.TransportStepBack(); }
        public void TransportStepBackJog() { GetCurrentViewTransport()?.TransportStepBackJog(); }
        public void TransportPlayReverse() { GetCurrentViewTransport()?.TransportPlayReverse(); }
        public void TransportStop() { GetCurrentViewTransport()?.TransportStop(); }
        public void TransportVARReverse() { GetCurrentViewTransport()?.TransportVARReverse(); }
        public void TransportVARForward() { GetCurrentViewTransport()?.TransportVARForward(); }
        public void TransportVARReverseOneTenth() { GetCurrentViewTransport()?.TransportVARReverseOneTenth(); }
        public void TransportVARForwardOneTenth() { GetCurrentViewTransport()?.TransportVARForwardOneTenth(); }
        public void TransportVARReverseOneHundredth() { GetCurrentViewTransport()?.TransportVARReverseOneHundredth(); }
        public void TransportVARForwardOneHundredth() { GetCurrentViewTransport()?.TransportVARForwardOneHundredth(); }
        public void TransportPlay() { GetCurrentViewTransport()?.TransportPlay(); }
        public void TransportStepForward() { GetCurrentViewTransport()?.TransportStepForward(); }
        public void TransportStepForwardJog() { GetCurrentViewTransport()?.TransportStepForwardJog(); }
        public void TransportFastForward() { GetCurrentViewTransport()?.TransportFastForward(); }
        public void TransportSkipForward() { GetCurrentViewTransport()?.TransportSkipForward(); }
        public void TransportMoveForward() { GetCurrentViewTransport()?.TransportMoveForward(); }

        public void TransportTogglePlayStop() { GetCurrentViewTransport()?.TransportTogglePlayStop(); }

        public void TransportMarkIn() { GetCurrentViewTransport()?.TransportMarkIn(); }
        public void TransportMarkOut() { GetCurrentViewTransport()?.TransportMarkOut(); }
        public void TransportDeleteMarks() { GetCurrentViewTransport()?.TransportDeleteMarks(); }
        public void TransportGotoMarkIn() { GetCurrentViewTransport()?.TransportGotoMarkIn(); }
        public void TransportGotoMarkOut() { GetCurrentViewTransport()?.TransportGotoMarkOut(); }
        public void TransportRec() { GetCurrentViewTransport()?.TransportRec(); }

        public void TransportPlayForwardOneHundredth() { GetCurrentViewTransport()?.TransportPlayForwardOneHundredth(); }
        public void TransportPlayForwardOneTenth() { GetCurrentViewTransport()?.TransportPlayForwardOneTenth(); }
        public void TransportPlayReverseOneHundredth() { GetCurrentViewTransport()?.TransportPlayReverseOneHundredth(); }
        public void TransportPlayReverseOneTenth() { GetCurrentViewTransport()?.TransportPlayReverseOneTenth(); }

        /// <summary>
        /// The public PlaylistEvent names map onto the child form's EventJump methods.
        /// </summary>
        public void TransportPlaylistEventTransitionTypeNone() { GetCurrentViewTransport()?.TransportEventJumpTransitionTypeNone(); }
        public void TransportPlaylistEventTransitionTypeDissolve() { GetCurrentViewTransport()?.TransportEventJumpTransitionTypeDissolve(); }
        public void TransportPlaylistEventTransitionDurationZero() { GetCurrentViewTransport()?.TransportEventJumpTransitionDurationZero(); }
        /// <summary>
        /// The millisecond amount is passed through unchanged; any range rules belong to the child
        /// form.
        /// </summary>
        public void TransportPlaylistEventTransitionDurationIncrease(int millisecondDuration) { GetCurrentViewTransport()?.TransportEventJumpTransitionDurationIncrease(millisecondDuration); }
        public void TransportPlaylistEventTransitionDurationDecrease(int millisecondDuration) { GetCurrentViewTransport()?.TransportEventJumpTransitionDurationDecrease(millisecondDuration); }

        /// <summary>
        /// Recorder channels are tested before player channels; both child form types are returned
        /// as IWorkTransportControl.
        /// </summary>
        private IWorkTransportControl GetCurrentViewTransport()
        {
            var ch = SelectedChannel;
            if (ch.IsRecorderChannel())
                return GetRecorderForm(ch);
            else if (ch.IsPlayerChannel())
                return GetPlayerForm(ch);
            // Any other channel value gives null, which the ?. in every transport method turns
            // into a no-op.
            return null;
        }
        #endregion Transport methods

        /// <summary>
        /// Requests for Ch1 are turned into Ch3 unless the GUI is in Touch mode, and only then
        /// compared with the current mode. Example: outside Touch mode, in Ch3, a Ch1 request
        /// becomes Ch3, equals ChannelMode and returns without redrawing unless isForce is true.
        /// </summary>
        public void SetDisplayChannelView(ChannelViewMode toChMode, bool isForce = false)
        {
            if (Cytaria.UI.Graphics.Workstation.AfxGetApp.General.GetGuiSelectMode() != GuiSelectMode.Touch)
            {
                // 1ch表示は、タッチパネルのみ
                if (toChMode == ChannelViewMode.Ch1)
                {
                    toChMode = ChannelViewMode.Ch3;
                }
            }

            if (!isForce && toChMode == ChannelMode)
            {
                return;
            }

            // The mode is stored before UpdateTabDrawView, because that method reads ChannelMode
            // to choose the view and draw modes.
            ChannelMode = toChMode;
            UpdateTabDrawView();
            // Listeners are notified only after the tabs and the main view have been redrawn for
            // the new mode.
            Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.OnChannelView_Changed(this, new EventArgs());
        }

        /// <summary>
        /// 1ch/3chの表示切替えを行う
        /// </summary>
        public void SwitchDisplayChannelView()
        {
            // Overwritten in every branch below, so this initial value is never what gets passed
            // on.
            var toChMode = ChannelViewMode.Ch3;
            // From Ch1 the target follows the configured display layout: Ch3 when that layout is
            // Ch3, otherwise Ch2. From any other mode the target is Ch1, which
            // SetDisplayChannelView turns back into Ch3 outside Touch mode, so outside Touch mode
            // toggling from Ch3 changes nothing.
            if (ChannelMode == ChannelViewMode.Ch1)
            {
                // 1ch表示の場合
                if (Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.GetDisplayViewMode() == DisplayViewMode.Ch3)
                {
                    toChMode = ChannelViewMode.Ch3;
                }
                else
                {
                    toChMode = ChannelViewMode.Ch2;
                }
            }
            else
            {
                // 複数ch表示の場合
                toChMode = ChannelViewMode.Ch1;
            }
            SetDisplayChannelView(toChMode);
        }

        /// <summary>
        /// 操作切り替え時の画面制御
        /// </summary>
        /// <param name="selectMode"></param>
        public void SetChangeViewType(GuiSelectMode selectMode)
        {
            // The tab enables are refreshed first, then every recorder and player form is switched
            // to the new operation mode, with the preview panel shown only for Touch.
            var isTouchMode = (selectMode == GuiSelectMode.Touch);

            UpdateTabCtrlsEnable();

            // 各画面
            foreach (var r in _recordForms)
            {
                r.Value?.ShowPreviewPanel(isTouchMode);
                r.Value?.SetChangeViewType(selectMode);
            }

            foreach (var p in _playForms)
            {
                // Player forms leave playlist edit mode before their preview and view type change.
                p.Value?.SetPlaylistViewEditModeOff();
                p.Value?.ShowPreviewPanel(isTouchMode);
                p.Value?.SetChangeViewType(selectMode);
            }
        }

        /// <summary>
        /// 指定 ch のロゴを表示するかどうか
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        public bool IsShowLogoChannel(ChannelType ch)
        {
            // True only for the last entry of a layout with at least two channels. Example: layout
            // [R1, P1] gives true for P1 and false for R1; a one-channel or empty layout gives
            // false for every channel.
            var layout = GetChannelLayout();
            return layout != null && layout.Count() > 1 && layout.Last() == ch;
        }

        /// <summary>
        /// 表示モードに応じた表示チャンネル配置
        /// </summary>
        /// <returns></returns>
        public List<ChannelType> GetChannelLayout()
        {
            // Picks which channels the tab strip shows for the configured display view mode; every
            // case except Ch3 is built from ValidChannels in the order Manager returns them.
            IEnumerable<ChannelType> channels = Manager.Instance.ValidChannels;
            var viewMode = Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.GetDisplayViewMode();
            var lstChLayout = new List<ChannelType>();

            switch (viewMode)
            {
                case DisplayViewMode.Ch3:
                    // The Ch3 layout comes straight from the common channel-switch assignment, is
                    // not filtered by ValidChannels and skips the Sort below.
                    return GuiCommonRes.GetInstance().GetChannelSwitchAssignment().ToList();

                case DisplayViewMode.Ch2_R1P1:
                    // Takes the first two valid channels; with fewer than two, the list holds
                    // whatever is there.
                    foreach (var ch in channels)
                    {
                        lstChLayout.Add(ch);
                        if (lstChLayout.Count == 2) { break; }
                    }
                    break;

                case DisplayViewMode.Ch2_R1P2:
                    // Takes the first and the last valid channel; with a single valid channel both
                    // entries are that channel.
                    lstChLayout.Add(channels.First());
                    lstChLayout.Add(channels.Last());
                    break;

                case DisplayViewMode.Ch2_P1P2:
                    // Walks from the end to take the last two valid channels.
                    foreach (var ch in channels.Reverse())
                    {
                        lstChLayout.Add(ch);
                        if (lstChLayout.Count == 2) { break; }
                    }
                    break;
            }
            // Sorting puts the result in ChannelType order, so the reverse walk above does not
            // leave the list reversed. Any view mode not handled by the switch returns an empty
            // list, which hides every tab in UpdateTabDrawView.
            lstChLayout.Sort();
            return lstChLayout;
        }

        /// <summary>
        /// 選択/未選択の描画モードを切替えて再描画
        /// </summary>
        public void UpdateTabDrawView()
        {
            // Docks the right main view for ChannelMode before the tabs are redrawn, so the
            // UpdateMainDrawView call at the end reaches the view now shown.
            ShowMainForm();

            using (new ScopedSuspendLayout(tableLayoutPanelTab))
            {
                var lstChLayout = GetChannelLayout();
                // Percent rows share the panel height in proportion to their values, so weight 1
                // for shown tabs and 0 for hidden ones splits the height equally. Example: three
                // shown tabs of six rows each get a third of the height and the other three rows
                // collapse.
                for (var i = 0; i < tableLayoutPanelTab.RowCount; i++)
                {
                    if (tableLayoutPanelTab.GetControlFromPosition(0, i) is WsChannelTab chCtrl)
                    {
                        var isNotHidden = lstChLayout.Contains(chCtrl.Channel);
                        tableLayoutPanelTab.RowStyles[i].Height = (isNotHidden ? 1 : 0);
                        tableLayoutPanelTab.RowStyles[i].SizeType = SizeType.Percent;

                        // Every tab is reset to Mid first; in Ch1 mode only the first and last
                        // entries of ChannelTabs become Top and Bottom, following the Controls add
                        // order and regardless of which tabs are visible.
                        chCtrl.DrawPosition = BackDrawPosition.Mid;
                        // A hidden tab is also disabled, so it cannot receive clicks or keyboard
                        // focus.
                        chCtrl.Visible = chCtrl.Enabled = isNotHidden;
                    }
                }
                if (ChannelMode == ChannelViewMode.Ch1)
                {
                    ChannelTabs.First().DrawPosition = BackDrawPosition.Top;
                    ChannelTabs.Last().DrawPosition = BackDrawPosition.Bottom;
                }
            }
            // Selection highlighting and draw mode are applied to every tab, visible or not, after
            // the layout block closes.
            var chmode = (ChannelMode == ChannelViewMode.Ch1) ? BackDrawChannel.Ch1 : BackDrawChannel.Ch3;
            foreach (var ch in ChannelTabs)
            {
                ch.IsSelected = (SelectedChannel == ch.Channel);
                ch.DrawChannelMode = chmode;
            }
            if (ChannelMode == ChannelViewMode.Ch1)
            {
                // The ?. covers a view that ShowMainForm has not created yet.
                m_form1chView?.UpdateMainDrawView(this.SelectedChannel);
            }
            else
            {
                m_form3chView?.UpdateMainDrawView(this.SelectedChannel);
            }
        }

        /// <summary>
        /// タブ上にある、サムネイルや再生コントロールなどの、Enable状態の切り替え
        /// 具体的には、操作画面(タッチ<->リモコン)に応じて、チャンネルごとの挙動の許可/禁止の切り替えを行う
        /// </summary>
        public void UpdateTabCtrlsEnable()
        {
            // Reads the live GUI mode instead of taking a parameter, so it can be called from any
            // event handler.
            var isTouchMode = (Cytaria.UI.Graphics.Workstation.AfxGetApp.General.GetGuiSelectMode() == GuiSelectMode.Touch);

            foreach (var ch in ChannelTabs)
            {
                // Tab controls stay operable only in Touch mode.
                ch.EnableControl = (isTouchMode == true);

                // 入力モードによる表示制御
                //  IOモードでネットワークを選択しても、プレーヤーのチャンネルは内部に持っているため、
                //  プレーヤーコントロールが、静的に禁止とかで制御できない。したがって、テンポラリ的に
                //  非表示を代用する。
                var channel = ch.Channel;
                var validChannels = Cytaria.UI.Manager.Instance.ValidChannels;
                // Channels missing from ValidChannels have their controls hidden, while the tab
                // itself keeps whatever visibility UpdateTabDrawView gave it.
                ch.HideControl = validChannels.Contains(channel) == false;

                // プレーヤーチャンネルの場合
                if (isTouchMode == true && channel.IsPlayerChannel() == true)
                {
                    // Player buttons are re-evaluated only in Touch mode; in other modes they keep
                    // their previous Enabled values, which matters because the SelCh_* toggles
                    // check Enabled before acting.
                    ch.ButtonEtoE.Enabled = AfxGetApp.Channel.CanChangeEtoE(channel);
                    ch.ButtonLoop.Enabled = AfxGetApp.Channel.CanChangeLoop(channel);
                    ch.ButtonSync.Enabled = AfxGetApp.Channel.CanChangeSync(channel);
                }
            }
        }

        /// <summary>
        /// 終了前の確認
        /// </summary>
        /// <param name="isCancelFlag"></param>
        public void UnloadPrepare(ref bool isCancelFlag)
        {
            // 録画中は終了を許可しない
            var recInfo = Manager.Instance.GetCurrentRecordingRecorders();
            // Sets the flag only to cancel; when nothing is recording the caller's value is left
            // unchanged, and the dialog is informational with only an OK button.
            if (recInfo.Any())
            {
                isCancelFlag = true;

                var message = Cytaria.Resource.Workstation.Resources.Str_Application_NotExit_Recording_Message;
                var caption = Cytaria.Resource.Workstation.Resources.Str_Application_NotExit_Recording_Caption;
                var dialog = new CynodorMessageDialogWindow();
                var result = dialog.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// すべての子画面をUnload
        /// </summary>
        public void Unload()
        {
            // Walks every ChannelType value, including any that are neither recorder nor player
            // channels; Unload(ChannelType) ignores those.
            foreach (ChannelType ch in Enum.GetValues(typeof(ChannelType)))
            {
                Unload(ch);
            }
        }

        /// <summary>
        /// 指定したチャンネルの子画面をUnload
        /// </summary>
        /// <param name="ch"></param>
        public void Unload(Third.Common.Application.ChannelType ch)
        {
            // Dispatches by channel kind and tolerates channels with no child form.
            if (ch.IsRecorderChannel())
            {
                GetRecorderForm(ch)?.UnloadRecorder();
            }
            else if (ch.IsPlayerChannel())
            {
                GetPlayerForm(ch)?.UnloadPlayout();
            }
        }

        /// <summary>
        /// 現在選択中のチャンネルの子画面をUnload
        /// </summary>
        public void Unload_SelCh()
        {
            // Unloads the child form of whichever channel is currently selected.
            Unload(SelectedChannel);
        }

        public void SetFocus_Playlist_SelCh()
        {
            // Has no effect when the selected channel is a recorder channel, because GetPlayerForm
            // returns null for it.
            GetPlayerForm(SelectedChannel)?.SetFocus();
        }

        /// <summary>
        /// 指定されたプレーヤーチャンネルのリモートモードの設定/解除
        /// </summary>
        /// <param name="ch"></param>
        public void RemoteModeOnOff_ForPlayer(ChannelType ch)
        {
            // Only player channels pass this guard, and the switch then acts on P1, P2 and P3
            // alone.
            if (!ch.IsPlayerChannel())
            {
                return;
            }

            switch (ch)
            {
                case ChannelType.P1:
                case ChannelType.P2:
                case ChannelType.P3:
                    GetPlayerForm(ch)?.SwitchRemoteModeOnOff();
                    break;
            }
        }

        /// <summary>
        /// 選択されたプレーヤーチャンネルのリモートモードの設定/解除
        /// </summary>
        public void SelCh_Player_RemoteModeOnOff()
        {
            // Has no effect when the selected channel is a recorder channel.
            RemoteModeOnOff_ForPlayer(SelectedChannel);
        }

        /// <summary>
        /// 選択されたチャンネルの Lock on/off
        /// </summary>
        public void SelCh_LockOnOff()
        {
            // Toggling Checked goes through LockButton_CheckedChanged exactly as a click would; a
            // disabled or missing button leaves the lock untouched.
            WsChannelTab tab = GetChannelTab(SelectedChannel);
            if (tab?.ButtonLock.Enabled == true)
            {
                tab.ButtonLock.Checked = !tab.ButtonLock.Checked;
            }
        }

        /// <summary>
        /// 指定されたプレーヤーチャンネルの Loop on/off
        /// </summary>
        public void SelCh_Player_LoopOnOff()
        {
            // Toggling Checked runs LoopButton_CheckedChanged, which stores the new value in
            // config; on a recorder tab the handler ignores it.
            WsChannelTab tab = GetChannelTab(SelectedChannel);
            if (tab?.ButtonLoop.Enabled == true)
            {
                tab.ButtonLoop.Checked = !tab.ButtonLoop.Checked;
            }
        }

        /// <summary>
        /// 指定されたプレーヤーチャンネルの EtoE on/off
        /// </summary>
        public void SelCh_Player_EtoEOnOff()
        {
            // Toggling Checked runs EtoEButton_CheckedChenged, which calls EnableEtoE for player
            // channels only.
            WsChannelTab tab = GetChannelTab(SelectedChannel);
            if (tab?.ButtonEtoE.Enabled == true)
            {
                tab.ButtonEtoE.Checked = !tab.ButtonEtoE.Checked;
            }
        }

        /// <summary>
        /// P2~P3 の Sync on/off
        /// </summary>
        public void Player_SyncOnOff()
        {
            // Always targets the P2 tab, whatever channel is selected, because the Sync button
            // exists only there; the toggle goes through the same handlers as a click on that
            // button.
            WsChannelTab tab = GetChannelTab(ChannelType.P2);
            if (tab?.ButtonSync.Enabled == true)
            {
                tab.ButtonSync.Checked = !tab.ButtonSync.Checked;
            }
        }


        /// <summary>
        /// Swaps the main area between the 1ch and 3ch views, creating each lazily and returning
        /// early when the wanted view is already current.
        /// </summary>
        private void ShowMainForm()
        {
            Form newMainForm = null;
            // EMPTY の場合は、1ch/3chの画面本体を生成する
            if (ChannelMode != ChannelViewMode.Ch1)
            {
                if (m_form3chView == null) m_form3chView = new FormBackPanel3chView(this);
                if (m_formCurrentView == m_form3chView) return;
                newMainForm = m_form3chView;
                // Removing the other view first keeps only one view in the main panel at a time.
                tableLayoutPanelMain.Controls.Remove(m_form1chView);
            }
            else
            {
                if (m_form1chView == null) m_form1chView = new FormBackPanel1chView(this);
                if (m_formCurrentView == m_form1chView) return;
                newMainForm = m_form1chView;
                tableLayoutPanelMain.Controls.Remove(m_form3chView);
            }
            // 1ch/3ch本体と置き換える
            if (newMainForm != null)
            {
                // A Form must stop being top-level before it can be added to another control's
                // Controls collection.
                newMainForm.TopLevel = false;
                newMainForm.FormBorderStyle = FormBorderStyle.None;
                newMainForm.Margin = new Padding(0, 0, 0, 0);
                newMainForm.Padding = new Padding(0, 0, 0, 0);
                // Added without a cell, so the table panel places it in the next free cell, column
                // 1, beside the 55-pixel tab column.
                if (!tableLayoutPanelMain.Controls.Contains(newMainForm))
                    tableLayoutPanelMain.Controls.Add(newMainForm);
                newMainForm.Show();
                newMainForm.BringToFront();
                newMainForm.Dock = DockStyle.Fill;
            }
            // Recorded after the view is shown so the early-return checks above recognise it on
            // the next call.
            m_formCurrentView = newMainForm;
        }

        /// <summary>
        /// 録画ステータスの初期化
        /// </summary>
        /// <param name="recordLength"></param>
        /// <param name="channel"></param>
        private void InitRecorderStatusDome(Cytaria.UI.TimeCode recordLength, ChannelType channel)
        {
            // Configures a recorder tab's dome when recording starts: no length means a static
            // loop display, an unknown length means an animated loop, and a known length means a
            // progress bar.
            var tab = GetChannelTab(channel);
            var progress = tab?.Progress;
            if (progress == null)
            {
                return;
            }
            if (recordLength == null)
            {
                progress.ViewMode = CynodorStatusDomeCtrl.ViewType.LoopStatus;
                progress.LoopAnimationStart = false;
                return;
            }
            if (recordLength.IsNoinfo)
            {
                progress.ViewMode = CynodorStatusDomeCtrl.ViewType.LoopStatus;
                progress.LoopAnimationStart = true;
                progress.Value = progress.Minimum;
                return;
            }
            progress.ViewMode = CynodorStatusDomeCtrl.ViewType.ProgressBar;
            progress.Minimum = 0;
            int max = 0;
            if (recordLength.FrameCount > 0)
            {
                // The bar runs from 0 to the last frame index. Example: 300 frames give Maximum
                // 299; 0 frames leave max at 0, so Minimum and Maximum are both 0.
                max = (int)recordLength.FrameCount - 1;
            }
            progress.Maximum = (max < 0) ? (progress.Minimum + 1) : max;
            progress.Value = progress.Minimum;
        }

        /// <summary>
        /// 録画ステータスの更新
        /// </summary>
        /// <param name="channel"></param>
        private void UpdateRecorderStatusDome(ChannelType channel)
        {
            // Moves the recorder tab's progress value to the current clip position in frames, and
            // to 0 when the position is null or unknown.
            var status = RecorderControl.GetStatus(channel);
            if (status == null)
            {
                return;
            }
            var tab = GetChannelTab(channel);
            var progress = tab?.Progress;
            if (progress == null)
            {
                return;
            }
            var clipPosition = status.ClipPosition;
            if (clipPosition == null || clipPosition.IsNoinfo)
            {
                progress.Value = 0;
                return;
            }
            progress.Value = (int)clipPosition.FrameCount;
        }

        /// <summary>
        /// 再生コントロールの初期化
        /// </summary>
        /// <param name="channel"></param>
        private void InitPlayerStatusDome(ChannelType channel)
        {
            // Resets a player tab's dome by feeding a zero timecode through the normal update
            // path.
            var position = new Cytaria.UI.TimeCode(0);
            UpdatePlayerStatusDome(channel, position);
        }
        /// <summary>
        /// 再生コントロールの更新
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="positionTC"></param>
        private void UpdatePlayerStatusDome(ChannelType channel, Cytaria.UI.TimeCode positionTC)
        {
            // Null positions are ignored, so the dome keeps its last value.
            if (positionTC == null) return;

            // The range is 0 to the last frame of the play duration but never below 1, and the
            // position is clamped into it. Example: duration 250 and position 300 give Maximum 249
            // and Value 249; with no duration, Maximum stays 1 and any position above 1 shows as
            // 1.
            var min = 0;
            var max = min + 1;
            var val = positionTC.IsNoinfo ? min : (int)positionTC.FrameCount;
            var status = Cytaria.UI.PlayerControl.GetStatus(channel);
            if (status?.PlayDuration != null)
            {
                max = Math.Max(min + 1, (int)status.PlayDuration.FrameCount - 1);
            }
            val = Math.Max(min, Math.Min(max, val));
            var tab = GetChannelTab(channel);
            var progress = tab?.Progress;
            if (progress != null)
            {
                progress.Value = val;
                progress.Minimum = min;
                progress.Maximum = max;
            }
        }

        /// <summary>
        /// Stores the lock in AfxGetApp.Channel before raising the lock-changed notification, so
        /// listeners see the state already applied.
        /// </summary>
        private void OnChangeChannelLockCommon(ChannelType ch, bool isLocked)
        {
            Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.SetLock(ch, isLocked);
            Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.ChannelLockChangedEventArgs ev = new Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.ChannelLockChangedEventArgs
            {
                Channel = ch,
                Lock = isLocked
            };
            Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.OnChannelLockChanged(this, ev);
        }

        /// <summary>
        /// Raised when the Sync button changes, after the SyncPlay config value has been written.
        /// </summary>
        public event ChannelSyncPlayChangedEventHandler onChangeChannelSyncPlay;
        public class ChannelSyncPlayChangedEventArgs : EventArgs
        {
            public bool SyncPlay;
        }
        public delegate void ChannelSyncPlayChangedEventHandler(object sender, ChannelSyncPlayChangedEventArgs e);

        /// <summary>
        /// Carries the new sync state to every subscriber of onChangeChannelSyncPlay; nothing is
        /// raised when there are no subscribers.
        /// </summary>
        private void OnChangeChannelSyncPlay(bool isSyncPlay)
        {
            ChannelSyncPlayChangedEventArgs ev = new ChannelSyncPlayChangedEventArgs
            {
                SyncPlay = isSyncPlay
            };
            onChangeChannelSyncPlay?.Invoke(this, ev);
        }

        /// <summary>
        /// Refreshes a tab's format label: player channels show a profile name in red when the
        /// loaded material does not match it, recorder channels show the input format in red when
        /// the incoming signal differs.
        /// </summary>
        private void UpdateIndicators(ChannelType ch)
        {
            var tab = GetChannelTab(ch);

            if (tab == null)
            {
                return;
            }

            if (ch.IsPlayerChannel() != false)
            {
                // The profile follows the master channel in sync mode, otherwise the alpha Key
                // player's channel in alpha mode, otherwise the channel itself.
                var profileKey = Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.GetChannelProfile(Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.IsSyncPlayMode(ch) ? Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.GetMasterChannle(ch) :
                                                                                                  Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.IsAlphaMode(ch) ? Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.GetAlphaPlayer(AlphaMode.Key).Channel :
                                                                                                                  ch);
                var materialProfileColor = Color.White;
                var mater = Cytaria.UI.Graphics.Workstation.AfxGetApp.Player.GetLoadedMaterial(ch);
                if (mater != null)
                {
                    // Playlists are checked with CheckProfileConversion and any other material
                    // with CheckProfile; with nothing loaded the label stays white.
                    materialProfileColor = ((mater as Playlist)?.CheckProfileConversion(profileKey) ?? mater.CheckProfile(profileKey)) ? Color.White : Color.Red;
                }

                // 素材のプロファイルと、チャンネルのプロファイルが一致しない場合は赤くする。
                tab.LabelFormat.Text = profileKey;
                tab.LabelFormat.ForeColor = materialProfileColor;
                // Alpha fill shows the player's alpha mode only while the channel is in alpha
                // mode, otherwise Off.
                tab.AlphaFillMode = Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.IsAlphaMode(ch) ? Cytaria.UI.Graphics.Workstation.AfxGetApp.Player.GetAlphaMode(ch) : AlphaMode.Off;
            }
            else { 
                // Recorder tabs need both a RecordStatus and a recorder object; without either the
                // label is left unchanged.
                if(!(RecorderControl.GetStatus(ch) is Cytaria.UI.Record.RecordStatus status))
                {
                    return;
                }
                var rec = Cytaria.UI.Manager.Instance.GetRecorder(ch);
                if(rec == null)
                {
                    return;
                }

                var format = rec.CurrentInputSettings.VideoInputFormat;
                Color formatColor = Color.White;
                var inputSignal = status.InputSignalStatus;
                // Everything from the first '|' onward is dropped, and the text after the first
                // ':' is trimmed. Example: "label: X|data" becomes "X"; with no ':' the whole
                // remaining text is used.
                var wavePos = inputSignal.IndexOf('|');
                if (wavePos != -1)
                {
                    // inputSignal には波形情報を含んでいるので
                    inputSignal = inputSignal.Substring(0, wavePos);
                }
                inputSignal = inputSignal.Substring(inputSignal.IndexOf(':') + 1).Trim();
                // An empty signal keeps the label white, so missing signal information never turns
                // it red.
                if (!inputSignal.IsNullOrEmpty() && format != inputSignal)
                {
                    formatColor = Color.Red;
                }
                // 入力信号と、Video Format が一致しない場合は赤くする。
                tab.LabelFormat.Text = format;
                tab.LabelFormat.ForeColor = formatColor;
            }
        }

        /// <summary>
        /// Replaces the EtoE button's color table with one whose foreground is blue while the
        /// player reports EtoE on; an unknown status counts as off.
        /// </summary>
        private void UpdateEtoEIndicator(ChannelType ch)
        {
            var tab = GetChannelTab(ch);
            var status = PlayerControl.GetStatus(ch);
            var enable = status?.IsEtoE ?? false;
            tab?.ButtonEtoE.ChangeColorTable(new Color_EtoE(enable));
        }

        /// <summary>
        /// Color table that overrides only the button foreground, deferring to the base color when
        /// EtoE is off.
        /// </summary>
        private class Color_EtoE : CynodorCtrlColorTableCytaria
        {
            private bool _enable;
            public Color_EtoE(bool enable)
            {
                _enable = enable;
            }
            public override Color ButtonForeColor
            {
                get
                {
                    if (!_enable) return base.ButtonForeColor;
                    return Color.Blue;
                }
            }
        }

        /// <summary>
        /// Selecting a channel outside ValidChannels, or the channel already selected, does
        /// nothing: no notification and no redraw.
        /// </summary>
        public void SelectChannel(ChannelType ch)
        {
            var validChannels = Manager.Instance.ValidChannels;

            // 有効なチャンネル以外は選択対象としない
            if (!validChannels.Contains(ch))
            {
                return;
            }
            if (this.SelectedChannel != ch)
            {
                this.SelectedChannel = ch;
                var ev = new ChannelEventArgs
                {
                    Channel = this.SelectedChannel
                };

                // Listeners hear of the new channel before the tabs are redrawn with the new
                // highlight.
                Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.OnCurrentChannnel_Change(this, ev);

                UpdateTabDrawView();
            }
        }

        /// <summary>
        /// 渡された Control に紐づく論理チャンネルを、選択確定させる
        /// </summary>
        /// <param name="ctrl"></param>
        private void SelectChannel(Control ctrl)
        {
            // Clicks outside any channel tab are ignored; clicks on background panels and image
            // toggle buttons are logged to the operation log with the method and control name
            // before selecting.
            var channel = GetRelatedChannelType(ctrl);
            if (channel == ChannelType.None)
            {
                return;
            }
            else if (ctrl is CynodorBackgroundPanelCtrl || ctrl is CynodorImageToggleCheckButtonCtrl)
            {
                var mb = MethodBase.GetCurrentMethod();
                var msg = string.Format("{0}::{1}() <{2}>", mb.DeclaringType.Name, mb.Name, ctrl.Name);
                Logger.Operation.Info(msg);
            }
            SelectChannel(channel);
        }

        private ChannelType GetRelatedChannelType(Control ctrl)
        {
            // Resolves a control to the channel of the WsChannelTab found by GuiHelper.FindParent,
            // or None when there is none.
            var parent = Cytaria.UI.GuiHelper.FindParent(ctrl, typeof(WsChannelTab)) as WsChannelTab;
            return (parent != null)? parent.Channel : ChannelType.None;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Applies the IO mode once the form has loaded, which can change the selection, the
            // display view mode and SyncPlay.
            UpdateIoModeChannel();
        }

        /// <summary>
        /// チャンネルタブ内の Lock ボタン操作
        /// </summary>
        private void LockButton_CheckedChanged(object sender, EventArgs e)
        {
            // A recorder lock change redraws the tabs, while a player lock change re-evaluates the
            // tab enables instead.
            CheckBox chk = sender as CheckBox;

            var ch = GetRelatedChannelType(chk as Control);
            switch (ch)
            {
                case ChannelType.R1:
                case ChannelType.R2:
                case ChannelType.R3:
                    OnChangeChannelLockCommon(ch, chk.Checked);
                    UpdateTabDrawView();
                    break;

                case ChannelType.P1:
                    OnChangeChannelLockCommon(ch, chk.Checked);
                    UpdateTabCtrlsEnable();

                    // While P2's Sync button is checked or P1 is in alpha mode, P1's lock is
                    // copied to P2. That runs this handler again for P2, which copies back an
                    // equal value; CheckedChanged fires only on a real change, so the mirroring
                    // stops there.
                    if (GetChannelTab(ChannelType.P2).ButtonSync.Checked || Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.IsAlphaMode(ch))
                    {
                        GetChannelTab(ChannelType.P2).ButtonLock.Checked = GetChannelTab(ch).ButtonLock.Checked;
                    }
                    break;

                case ChannelType.P2:
                    OnChangeChannelLockCommon(ch, chk.Checked);
                    UpdateTabCtrlsEnable();

                    // The mirror for P2 tests P2's own alpha mode and copies P2's lock onto P1.
                    if (GetChannelTab(ChannelType.P2).ButtonSync.Checked || Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.IsAlphaMode(ch))
                    {
                        GetChannelTab(ChannelType.P1).ButtonLock.Checked = GetChannelTab(ch).ButtonLock.Checked;
                    }
                    break;

                // P3 is never mirrored.
                case ChannelType.P3:
                    OnChangeChannelLockCommon(ch, chk.Checked);
                    UpdateTabCtrlsEnable();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// チャンネルタブ内の EtoE ボタン操作
        /// </summary>
        private void EtoEButton_CheckedChenged(object sender, EventArgs e)
        {
            // Only player channels forward EtoE to AfxGetApp.Channel; the button on any other tab
            // has no effect here.
            CheckBox chk = sender as CheckBox;

            var ch = GetRelatedChannelType(chk as Control);
            switch (ch)
            {
                case ChannelType.P1:
                case ChannelType.P2:
                case ChannelType.P3:
                    Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.EnableEtoE(ch, chk.Checked);
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// チャンネルタブ内の Loop ボタン操作
        /// </summary>
        private void LoopButton_CheckedChanged(object sender, EventArgs e)
        {
            // Each player channel writes its own LoopPlay config value from the button state.
            CheckBox chk = sender as CheckBox;

            var ch = GetRelatedChannelType(chk as Control);
            switch (ch)
            {
                case ChannelType.P1:
                    Third.Config.P1.LoopPlay.SetValue(chk.Checked ? ToggleState.On : ToggleState.Off);

                    // Sync 中またはアルファモードのときはP2のLoopも合わせる
                    if (GetChannelTab(ChannelType.P2).ButtonSync.Checked || Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.IsAlphaMode(ch))
                    {
                        GetChannelTab(ChannelType.P2).ButtonLoop.Checked = (GetChannelTab(ch)?.ButtonLoop.Checked ?? false);
                    }
                    break;

                case ChannelType.P2:
                    Third.Config.P2.LoopPlay.SetValue(chk.Checked ? ToggleState.On : ToggleState.Off);

                    if(Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.IsAlphaMode(ch))
                    {
                        GetChannelTab(ChannelType.P1).ButtonLoop.Checked = GetChannelTab(ch)?.ButtonLoop.Checked ?? false;
                    }
                    break;

                case ChannelType.P3:
                    // P3's loop is never mirrored to another channel.
                    Third.Config.P3.LoopPlay.SetValue(chk.Checked ? ToggleState.On : ToggleState.Off);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// チャンネルタブ内の Sync ボタン操作
        /// </summary>
        private void SyncButton_OnCheckedChanging(object sender, CancelEventArgs e)
        {
            // Lets the change through when the channel is already in sync mode, which is the
            // switch-off case, or when CanChangeToSyncPlay approves switching on; otherwise the
            // toggle is cancelled. CanChangeToSyncPlay returns false in sync mode, so the
            // short-circuit is what allows switching off.
            var chk = sender as Control;
            var ch = GetRelatedChannelType(chk);
            if (!(Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.IsSyncPlayMode(ch) || CanChangeToSyncPlay(ch)))
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// チャンネルタブ内の Sync ボタン操作
        /// </summary>
        private void SyncButton_CheckedChanged(object sender, EventArgs e)
        {
            // The wait cursor covers the config write and the notifications that follow it.
            using (new ScopedCursor(Cursors.WaitCursor))
            {
                CheckBox chk = sender as CheckBox;
                ChannelType ch = GetRelatedChannelType(chk);
                if (ch != ChannelType.P2)
                {
                    return;
                }
                // The config is written and subscribers notified before the buttons below change.
                Third.Config.General.SyncPlay.SetValue(chk.Checked ? ToggleState.On : ToggleState.Off);
                OnChangeChannelSyncPlay(chk.Checked); // 動作モード変更をすべてに通知
                if (chk.Checked)
                {
                    // On enabling, P2's Loop takes the sync channel's Loop state, and EtoE is
                    // unchecked on both tabs, which runs the EtoE handler and turns EtoE off on
                    // both devices.
                    ChannelType syncCh = ch.GetSyncChannel();
                    var chCtrl1 = GetChannelTab(ch);
                    var chCtrl2 = GetChannelTab(syncCh);
                    chCtrl1.ButtonLoop.Checked = chCtrl2?.ButtonLoop.Checked ?? false;
                    chCtrl1.ButtonEtoE.Checked = chCtrl2.ButtonEtoE.Checked = false;
                }
                // SyncPlay on/off で ch3 の再生の許可/禁止が切り替わる
                UpdateTabCtrlsEnable();
            }
        }

        /// <summary>
        /// 非 SyncPlay 状態から Sync On できるか検査
        ///  EtoE On になっていた場合は、ユーザーに確認
        ///  プレイリストが積まれている場合の状態はユーザーに確認
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        private bool CanChangeToSyncPlay(ChannelType ch)
        {
            // Decides whether Sync may turn on, asking the user when EtoE is on and when the
            // loaded materials need pairing or unloading. It returns false when already in sync
            // mode and when the channel has no sync partner.
            if (AfxGetApp.Config.IsSyncPlayMode(ch))
            {
                return false;
            }

            var dialog = new CynodorMessageDialogWindow();
            var message = "";
            var caption = "";
            ChannelType sync = ch.GetSyncChannel();
            if (sync == ChannelType.None)
            {
                return false;
            }

            // EtoE on either channel needs confirmation. EtoE is switched off at once here, before
            // the material checks, so a later cancel does not turn it back on.
            if (AfxGetApp.Channel.IsEtoE(ch) || AfxGetApp.Channel.IsEtoE(sync))
            {
                message = Cytaria.Resource.Common.Resources.Str_Msg_SyncOnConfirm_EtoEOff;
                caption = Cytaria.Resource.Workstation.Resources.Str_MainForm_SyncOnConfirm_Caption;
                var result2 = dialog.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result2 != DialogResult.OK)
                {
                    // キャンセルされたら操作不可
                    return false;
                }
                AfxGetApp.Channel.EnableEtoE(ch, false);
                AfxGetApp.Channel.EnableEtoE(sync, false);
            }

            // プレイリストの状態を確認する
            var mate1 = AfxGetApp.Player.GetLoadedMaterial(ch);
            var mate2 = AfxGetApp.Player.GetLoadedMaterial(sync);
            var sameType = AfxGetApp.Database.IsMaterialSameType(mate1, mate2);
            // isPaired is evaluated only when both materials are of the same type; otherwise it
            // stays false.
            var isPaired = sameType && AfxGetApp.Database.IsPairingMaterial(mate1, mate2);
            var isAbortReq = false;
            if (mate1 != null && mate2 != null)
            {
                if (sameType && !isPaired && !AfxGetApp.Channel.IsAlphaMode(ch))
                {
                    message = Cytaria.Resource.Workstation.Resources.Str_MainForm_SyncOnConfirm_DoPairing_Message;
                    caption = Cytaria.Resource.Workstation.Resources.Str_MainForm_SyncOnConfirm_Caption;
                    // Yes pairs the materials and fails the whole check if pairing is refused or
                    // fails, No falls through to the unload confirmation, and Cancel stops at
                    // once.
                    var result = dialog.Show(message, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (result == DialogResult.Yes)
                    {
                        Cytaria.UI.Graphics.Workstation.AfxGetApp.Util.PeekPaintMessage();
                        if (!Cytaria.UI.Graphics.Workstation.AfxGetApp.Player.IsCanPairingMaterial(mate1.MaterialID, mate2.MaterialID, true))
                        {
                            return false;
                        }
                        using (new ScopedCursor(Cursors.WaitCursor))
                        {
                            if (!mate1.Pairing(mate2))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        isAbortReq = true;
                    }
                }
                else if (!sameType && !isPaired)
                {
                    isAbortReq = true;
                }
            }
            else if (mate1 == null && mate2 == null)
            {
                isAbortReq = false;
            }
            else
            {
                isAbortReq = true;
            }
            // The final confirmation; only OK lets Sync turn on.
            if (isAbortReq)
            {
                message = Cytaria.Resource.Workstation.Resources.Str_MainForm_SyncOnConfirm_Unload_Message;
                caption = Cytaria.Resource.Workstation.Resources.Str_MainForm_SyncOnConfirm_Caption;
                var result2 = dialog.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result2 != DialogResult.OK)
                {
                    // キャンセルされたら操作不可
                    return false;
                }
            }
            // Reached when no confirmation was needed or every shown dialog was confirmed.
            return true;
        }

        /// <summary>
        /// Device.StatusChanged イベント オペレーター
        /// </summary>
        private void OnRecorder_StatusChanged(object sender, Cytaria.UI.StatusChangedEventArgs e)
        {
            // Only Record senders are handled. Starting to record re-initialises the dome with the
            // record length, stopping ends the loop animation, and every status change refreshes
            // the format label.
            var record = sender as Cytaria.UI.Record;
            if (record != null)
            {
                try
                {
                    if (e.Updated == Cytaria.UI.UpdatedStatus.DeviceState)
                    {
                        if (e.State == Cytaria.UI.DeviceState.RECORD)
                        {
                            InitRecorderStatusDome(e.RecordLength, e.Channel);
                        }
                        else if (e.State == Cytaria.UI.DeviceState.STOP)
                        {
                            GetChannelTab(record.Channel).Progress.LoopAnimationStart = false;
                        }
                    }
                    UpdateIndicators(record.Channel);
                }
                catch (Exception ex)
                {
                    // Exceptions are logged to the process log and not rethrown, so one failing
                    // update cannot break the device's event dispatch.
                    Third.Common.Logger.Process.Error("{0}\r\n{1}", ex.Message, ex.StackTrace.ToString());
                }
            }
        }

        /// <summary>
        /// Device.VideoUpdated イベント オペレーター
        /// </summary>
        private void OnRecorder_VideoUpdated(object sender, Cytaria.UI.VideoUpdatedEventArgs e)
        {
            // Each video update moves the recorder dome and re-checks the input signal against the
            // configured format.
            var record = sender as Cytaria.UI.Record;
            if (record != null)
            {
                UpdateRecorderStatusDome(record.Channel);
                UpdateIndicators(record.Channel);
            }
        }

        /// <summary>
        /// Device.Error イベント オペレーター
        /// </summary>
        private void OnRecorder_Error(object sender, Cytaria.UI.ErrorEventArgs e)
        {
            // Marks the recorder tab's dome with an error.
            var record = sender as Cytaria.UI.Record;
            if (record != null)
            {
                GetChannelTab(record.Channel).Progress.ShowErrorMark = true;
            }
        }
        /// <summary>
        /// Device.StatusChanged イベント オペレーター
        /// </summary>
        private void OnPlayer_StatusChanged(object sender, Cytaria.UI.StatusChangedEventArgs e)
        {
            // An error result on a device-state change only marks the error and skips the dome
            // reset; other device-state changes reset the dome and label, material changes refresh
            // the label and tab enables, and EtoE changes recolor the EtoE button.
            var play = sender as Cytaria.UI.Playout;
            if (play != null)
            {
                var channel = play.Channel;
                // Unknown results are treated like success, so they reset the dome instead of
                // marking an error.
                if (e.Updated == Cytaria.UI.UpdatedStatus.DeviceState && e.Result != Cytaria.UI.ErrorCode.Success
                    && e.Result != Cytaria.UI.ErrorCode.Unknown && channel.IsPlayerChannel())
                {
                    // A state change carrying an error (the play failed) marks the tab's progress.
                    var tab = GetChannelTab(channel);
                    if (tab != null)
                    {
                        tab.Progress.ShowErrorMark = true;
                    }
                }
                else if (e.Updated == Cytaria.UI.UpdatedStatus.DeviceState)
                {
                    InitPlayerStatusDome(channel);
                    UpdateIndicators(channel);
                }
                else if (e.Updated == Cytaria.UI.UpdatedStatus.CurrentMaterial)
                {
                    UpdateIndicators(channel);
                    UpdateTabCtrlsEnable();
                }
                else if (e.Updated == Cytaria.UI.UpdatedStatus.EtoE)
                {
                    UpdateEtoEIndicator(channel);
                }
            }
        }

        /// <summary>
        /// Device.VideoUpdated イベント オペレーター
        /// </summary>
        private void OnPlayer_VideoUpdated(object sender, Cytaria.UI.VideoUpdatedEventArgs e)
        {
            // Playback position updates move the player dome; a null position is ignored by
            // UpdatePlayerStatusDome.
            var play = sender as Cytaria.UI.Playout;
            if (play != null)
            {
                UpdatePlayerStatusDome(play.Channel, e.PlayPosition);
            }
        }

        /// <summary>
        /// Device.Error イベント オペレーター
        /// </summary>
        private void OnPlayer_Error(object sender, Cytaria.UI.ErrorEventArgs e)
        {
            // Marks the player tab's dome with an error, for player channels only.
            var play = sender as Cytaria.UI.Playout;
            if (play != null)
            {
                var ch = play.Channel;
                if (ch.IsPlayerChannel())
                {
                    var tab = GetChannelTab(play.Channel);
                    if (tab != null)
                    {
                        tab.Progress.ShowErrorMark = true;
                    }
                }
            }
        }

        /// <summary>
        /// リモート操作モード変更イベントのオペレーター
        /// </summary>
        private void OnRemoteModeChanged(object sender, Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.ChannelRemoteModeEventArgs e)
        {
            // Events without a device are ignored.
            if (e != null && e.Device != null)
            {
                UpdateTabCtrlsEnable();
            }
        }

        /// <summary>
        /// Playlistが変更された際に呼ばれるイベント。
        /// </summary>
        private void OnPlaylistBuilder_Changed(object sender, ChangedPlaylistsEventArgs args)
        {
            // Playlist changes are ignored while database events are unavailable; otherwise every
            // playout's format label is re-evaluated, since the loaded material's profile match
            // can change.
            if (!AfxGetApp.BinContents.IsDBEventAvailable())
            {
                return;
            }

            Cytaria.UI.Manager.Instance.EvalPlayouts((p) =>
            {
                UpdateIndicators(p.Channel);
            });
        }

        /// <summary>
        /// プレイリストイベントの分岐で利用される
        /// </summary>
        public void CueupEvent(Player.WorkstationPlayerMainForm pPlayer, int eventIndex, Cytaria.UI.Fraction? speedRate = null)
        {
            // A null player form makes this a no-op.
            pPlayer?.CueEvent(eventIndex, speedRate);
        }

        public void CueupEvent_SelCh(int eventIndex)
        {
            // Cues without a speed rate.
            CueupEvent_SelCh(eventIndex, null);
        }

        /// <summary>
        /// プレイリストイベントの分岐で利用される
        /// </summary>
        public void CueupEvent_SelCh(int eventIndex, Cytaria.UI.Fraction? speedRate)
        {
            // For a recorder channel GetPlayerForm returns null, so nothing is cued.
            WorkstationPlayerMainForm pPlayer = GetPlayerForm(SelectedChannel);
            CueupEvent(pPlayer, eventIndex, speedRate);
        }

        /// <summary>
        /// Config の値が変更されたときに呼ばれるイベント。
        /// </summary>
        private void OnConfigValueChanged(object sender, EventArgs e)
        {
            // Only NodeEventArgs carry a config path; other event args are ignored.
            if (!(e is Cytaria.Config.NodeEventArgs ne))
            {
                return;
            }

            // Config changes may arrive on another thread, so the handler re-enters itself on the
            // UI thread through a synchronous Invoke before touching any control.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { OnConfigValueChanged(sender, e); }));
                return;
            }

            // Each branch parses the new value for its own key; a value that fails to parse leaves
            // the buttons unchanged.
            if (ne.Path == Third.Config.P1.LoopPlay.Key)
            {
                if (Third.Config.P1.LoopPlay.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_Loop(ChannelType.P1, state);
                }
            }
            else if (ne.Path == Third.Config.P2.LoopPlay.Key)
            {
                if (Third.Config.P2.LoopPlay.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_Loop(ChannelType.P2, state);
                }
            }
            else if (ne.Path == Third.Config.P3.LoopPlay.Key)
            {
                if (Third.Config.P3.LoopPlay.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_Loop(ChannelType.P3, state);
                }
            }
            else if (ne.Path == Third.Config.General.SyncPlay.Key)
            {
                if (Third.Config.General.SyncPlay.TryParse(ne.Value, out ToggleState state))
                {
                    // A Sync change also refreshes P2's preview aspect and the labels of both P1
                    // and P2, because in sync mode the profile shown comes from the master
                    // channel.
                    UpdateButtonStatus_Sync(ChannelType.P2, state);
                }
                GetPlayerForm(ChannelType.P2)?.UpdatePreviewPanelByVideoAspect();
                UpdateIndicators(ChannelType.P1);
                UpdateIndicators(ChannelType.P2);
            }
            else if (ne.Path == Third.Config.P1.EtoE.Key)
            {
                if (Third.Config.P1.EtoE.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_EtoE(ChannelType.P1, state);
                }
            }
            else if (ne.Path == Third.Config.P2.EtoE.Key)
            {
                if (Third.Config.P2.EtoE.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_EtoE(ChannelType.P2, state);
                }
            }
            else if (ne.Path == Third.Config.P3.EtoE.Key)
            {
                if (Third.Config.P3.EtoE.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_EtoE(ChannelType.P3, state);
                }
            }
            else if (ne.Path == Third.Config.R1.Lock.Key)
            {
                if (Third.Config.R1.Lock.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_Lock(ChannelType.R1, state);
                }
            }
            else if (ne.Path == Third.Config.R2.Lock.Key)
            {
                if (Third.Config.R2.Lock.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_Lock(ChannelType.R2, state);
                }
            }
            else if (ne.Path == Third.Config.R3.Lock.Key)
            {
                if (Third.Config.R3.Lock.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_Lock(ChannelType.R3, state);
                }
            }
            else if (ne.Path == Third.Config.P1.Lock.Key)
            {
                if (Third.Config.P1.Lock.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_Lock(ChannelType.P1, state);
                }
            }
            else if (ne.Path == Third.Config.P2.Lock.Key)
            {
                if (Third.Config.P2.Lock.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_Lock(ChannelType.P2, state);
                }
            }
            else if (ne.Path == Third.Config.P3.Lock.Key)
            {
                if (Third.Config.P3.Lock.TryParse(ne.Value, out ToggleState state))
                {
                    UpdateButtonStatus_Lock(ChannelType.P3, state);
                }
            }
            else if (ne.Path == Third.Config.P1.Remote.LocalOperation.Key)
            {
                // リモートモードは明示的に切り替えるトグル的処理
                UpdateTabCtrlsEnable();
            }
            else if (ne.Path == Third.Config.P2.Remote.LocalOperation.Key)
            {
                // リモートモードは明示的に切り替えるトグル的処理
                UpdateTabCtrlsEnable();
            }
            else if (ne.Path == Third.Config.P3.Remote.LocalOperation.Key)
            {
                // リモートモードは明示的に切り替えるトグル的処理
                UpdateTabCtrlsEnable();
            }
            else if (ne.Path == Third.Config.P1.Video.Format.Key || ne.Path == Third.Config.P1.Video.FormatUHD.Key) 
            {
                // Either format key of a player channel refreshes that channel's profile label.
                UpdateIndicators(ChannelType.P1);
            }
            else if (ne.Path == Third.Config.P2.Video.Format.Key || ne.Path == Third.Config.P2.Video.FormatUHD.Key)
            {
                UpdateIndicators(ChannelType.P2);
            }
            else if (ne.Path == Third.Config.P3.Video.Format.Key || ne.Path == Third.Config.P3.Video.FormatUHD.Key)
            {
                UpdateIndicators(ChannelType.P3);
            }
            else if (ne.Path == Third.Config.P1.Video.Aspect.Key)
            {
                GetPlayerForm(ChannelType.P1)?.UpdatePreviewPanelByVideoAspect();
                // In sync mode P2 also follows P1's aspect, so its preview is refreshed too.
                if (Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.IsSyncPlayMode(ChannelType.P1))
                {
                    GetPlayerForm(ChannelType.P2)?.UpdatePreviewPanelByVideoAspect();
                }
            }
            else if (ne.Path == Third.Config.P2.Video.Aspect.Key)
            {
                GetPlayerForm(ChannelType.P2)?.UpdatePreviewPanelByVideoAspect();
            }
            else if (ne.Path == Third.Config.P3.Video.Aspect.Key)
            {
                GetPlayerForm(ChannelType.P3)?.UpdatePreviewPanelByVideoAspect();
            }
            else if (ne.Path == Third.Config.General.LockFrontPanelGUI.Key)
            {
                // チャンネルを切り替える
                Cytaria.UI.Graphics.Workstation.AfxGetApp.Channel.ChangeCurrentFrontKeySelectChannel();
            }
            else if (ne.Path == Third.Config.General.IOMode.IOTerminal.Key)
            {
                // An IO terminal change re-applies the valid channel set, the selection and the
                // view modes.
                UpdateIoModeChannel();
            }
            else if (ne.Path == Third.Config.Display.DisplayViewMode.Key)
            {
                // A display view mode change alters GetChannelLayout, so the tabs are redrawn.
                UpdateTabDrawView();
            }
        }

        /// <summary>
        /// IOモードの変更
        /// </summary>
        private void UpdateIoModeChannel()
        {
            // Re-selects a valid channel, stores a display view mode and forces the channel view
            // mode from the number of valid channels, refreshes the tab enables and turns SyncPlay
            // off for the P1_MIX terminal.
            using (new ScopedSuspendLayout(this))
            {
                var viableCh = Manager.Instance.ValidChannels;

                // 選択されていたチャンネルが禁止になっていたら変更する
                if (viableCh.Contains(SelectedChannel) == false && viableCh.Any())
                {
                    // When the selected channel is no longer valid, the first valid one is
                    // selected; with no valid channels the selection is left as it is.
                    SelectChannel(viableCh.First());
                }

                // 表示モードの変更
                switch (viableCh.Count())
                {
                    case 3:
                        // なにもしない
                        break;
                    case 2:
                        AfxGetApp.Config.SetDisplayViewMode(DisplayViewMode.Ch3);
                        break;
                    default:
                        AfxGetApp.Config.SetDisplayViewMode(DisplayViewMode.Ch2_P1P2);
                        break;
                }
                ChannelViewMode toChMode;
                // Example: one valid channel gives Ch1, which SetDisplayChannelView turns into Ch3
                // outside Touch mode; two give Ch2; any other count gives Ch3.
                switch (viableCh.Count())
                {
                    case 2: toChMode = ChannelViewMode.Ch2; break;
                    case 1: toChMode = ChannelViewMode.Ch1; break;
                    default: toChMode = ChannelViewMode.Ch3; break;
                }
                // 表示を強制変更
                this.SetDisplayChannelView(toChMode, true);
                
                // 操作可／不可に反映
                UpdateTabCtrlsEnable();
                
                // IO端子が P1_MIX の場合はこちらの操作で同期が出来ないようにしておく
                if (Third.Config.General.IOMode.IOTerminal.TypeValue == IoTerminal.P1_MIX)
                { 
                    // With the P1_MIX terminal SyncPlay is forced off in config after the view and
                    // enable updates.
                    Third.Config.General.SyncPlay.SetValue(ToggleState.Off);
                }
            }
        }
    }
}

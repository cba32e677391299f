/*
 * Builds one channel-switch tab per assigned channel, a single 1ch view fed the selected channel,
 * and a 3ch panel with one row per channel. A recorder channel gets one row form; a player channel
 * gets a clip form and a playlist form stacked at the same place, one visible. selectedChannel,
 * channelMode and playerModes decide which form receives refreshes and audio levels. Device events
 * may arrive off the UI thread and are re-posted with BeginInvoke before any control is touched.
 * LoadConfig must run after the window loads to select the first channel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using ObmeZo;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using ChannelType = Third.Common.Application.ChannelType;
using CommonResources = Cytaria.Resource.Common.Resources;
using FrontPanelResources = Cytaria.Resource.FrontPanel.Resources;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// The channel view of the front panel: a tab for each channel of the channel switches on the
    /// left, and beside it either the 1ch view of the selected channel (FrontPanel1chViewForm) or
    /// the 3ch view, one row per channel. A player channel shows its clip view or its playlist view
    /// (PlayerMode). The channels' preview panels, the playout mode, event jump transition and
    /// still clip menus of a channel, and the audio levels the views show come from here.
    /// </summary>
    public partial class FrontPanelChannelViewForm : CytariaForm
    {
        /// <summary>Which view a player channel shows.</summary>
        public enum PlayerMode
        {
            Clip,
            Playlist,
        }

        /// <summary>
        /// Tabs and 3ch rows stack by row index. For example, row 2 starts at y = 316, and its 3ch
        /// form at 321.
        /// </summary>
        private const int TAB_WIDTH = 62;
        private const int ROW_HEIGHT = 158;

        private readonly UI.Manager uiManager = UI.Manager.Instance;

        private readonly FrontPanel1chViewForm view1ch;
        private readonly Panel panelTabs;
        private readonly Panel panel3ch;

        /// <summary>
        /// Every per-channel map is keyed by ChannelType. A channel that is neither recorder nor
        /// player appears only in tabs.
        /// </summary>
        private readonly Dictionary<ChannelType, FpChannelTab> tabs = new Dictionary<ChannelType, FpChannelTab>();
        private readonly Dictionary<ChannelType, FrontPanel3chViewRecorderForm> recorder3ch = new Dictionary<ChannelType, FrontPanel3chViewRecorderForm>();
        private readonly Dictionary<ChannelType, FrontPanel3chViewClipPlayerForm> clipPlayer3ch = new Dictionary<ChannelType, FrontPanel3chViewClipPlayerForm>();
        private readonly Dictionary<ChannelType, FrontPanel3chViewPlaylistPlayerForm> playlistPlayer3ch = new Dictionary<ChannelType, FrontPanel3chViewPlaylistPlayerForm>();
        private readonly Dictionary<ChannelType, PlayerMode> playerModes = new Dictionary<ChannelType, PlayerMode>();
        private readonly Dictionary<ChannelType, PreviewPanel> previewPanels = new Dictionary<ChannelType, PreviewPanel>();
        /// <summary>
        /// Every menu made through NewMenu is kept here, so CloseMenu can hide them all.
        /// </summary>
        private readonly List<FpMenuForm> menus = new List<FpMenuForm>();

        private BackDrawChannel channelMode = BackDrawChannel.Ch1;
        /// <summary>
        /// None until the first SelectChannel, which LoadConfig triggers.
        /// </summary>
        private ChannelType selectedChannel = ChannelType.None;

        /// <summary>Raised after another channel was selected.</summary>
        public event EventHandler SelectedChannelChanged;

        public FrontPanelChannelViewForm(bool isWorkstationExist)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.FromArgb(34, 34, 34);
            // 62 + 642 gives a client area 704 wide.
            this.ClientSize = new Size(TAB_WIDTH + 642, 476);
            // TopLevel false lets the form be embedded as a child control of another form.
            this.TopLevel = false;

            // Each device gets one preview panel, which the view showing the channel takes in.
            this.uiManager.EvalRecords(r => this.previewPanels[r.Channel] = new PreviewPanel(this.uiManager, r.Channel, r));
            // Each player also starts in the clip view.
            this.uiManager.EvalPlayouts(p =>
            {
                this.previewPanels[p.Channel] = new PreviewPanel(this.uiManager, p.Channel, p);
                this.playerModes[p.Channel] = PlayerMode.Clip;
            });

            this.panelTabs = new Panel { Dock = DockStyle.Left, Width = TAB_WIDTH };
            this.panel3ch = new Panel { Dock = DockStyle.Fill, Visible = false };
            this.view1ch = new FrontPanel1chViewForm(isWorkstationExist) { Dock = DockStyle.Fill, Visible = true };
            // The tab panel is added last, so it docks to the left first and the two fill panels
            // share the rest. Only one of them is visible at a time.
            this.Controls.Add(this.panel3ch);
            this.Controls.Add(this.view1ch);
            this.Controls.Add(this.panelTabs);

            // Rows follow the order of the channel switch assignment.
            var channels = GuiCommonRes.GetInstance().GetChannelSwitchAssignment().ToList();
            for (int row = 0; row < channels.Count; row++)
            {
                var ch = channels[row];
                var tab = new FpChannelTab
                {
                    Channel = ch,
                    Location = new Point(0, row * ROW_HEIGHT),
                    Size = new Size(TAB_WIDTH, ROW_HEIGHT),
                    DrawChannelMode = this.channelMode,
                };
                tab.IsLocked = ch.IsLocked();
                // Toggling a tab's lock writes the new state back to the channel.
                tab.LockedValueChanged += (s, e) => AfxGetApp.Channel.SetLock(ch, tab.IsLocked);
                // Every control in the tab at this point gets the click. Children added to the tab
                // later would not.
                SubscribeClick(tab, () => this.SelectChannel(ch));
                this.tabs[ch] = tab;
                this.panelTabs.Controls.Add(tab);

                // The 3ch form sits 5 pixels below its tab's top.
                var location = new Point(0, row * ROW_HEIGHT + 5);
                if (ch.IsRecorderChannel())
                {
                    var form = new FrontPanel3chViewRecorderForm(ch, this) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Location = location };
                    this.recorder3ch[ch] = form;
                    this.panel3ch.Controls.Add(form);
                    form.Show();
                }
                else if (ch.IsPlayerChannel())
                {
                    var clipForm = new FrontPanel3chViewClipPlayerForm(ch, this) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Location = location };
                    // The playlist form is created hidden and never shown here; SetPlayerMode
                    // switches its visibility.
                    var playlistForm = new FrontPanel3chViewPlaylistPlayerForm(ch, this) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Location = location, Visible = false };
                    this.clipPlayer3ch[ch] = clipForm;
                    this.playlistPlayer3ch[ch] = playlistForm;
                    this.panel3ch.Controls.Add(clipForm);
                    this.panel3ch.Controls.Add(playlistForm);
                    clipForm.Show();
                }
            }

            // The meters of every view follow the audio of their device.
            this.uiManager.EvalRecords(r => r.AudioUpdated += (s, e) => this.OnAudioUpdated(r.Channel, e.Levels));
            this.uiManager.EvalPlayouts(p => p.AudioUpdated += (s, e) => this.OnAudioUpdated(p.Channel, e.Levels));
            // A load or an unload on a player refreshes the views showing it (their own status
            // handlers only blank the time code on an unload).
            this.uiManager.EvalPlayouts(p => p.StatusChanged += (s, e) => { if (e.Updated == UpdatedStatus.CurrentMaterial) this.OnMaterialChanged(p.Channel); });
        }

        private void OnMaterialChanged(ChannelType ch)
        {
            // Calls from a device thread are re-posted to the UI thread, and the method runs again
            // there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => this.OnMaterialChanged(ch)));
                return;
            }
            // The 1ch view and the channel's 3ch row are both refreshed, whichever is showing.
            this.view1ch.UpdateInfo(ch);
            this.Update3chView(ch);
        }

        /// <summary>Whether the 1ch view (BackDrawChannel.Ch1) or the 3ch view (Ch3) is shown.</summary>
        public BackDrawChannel ChannelMode
        {
            get { return this.channelMode; }
            set
            {
                // Switching modes swaps which view is visible, tells every tab how to draw, and
                // refreshes the now-visible view.
                this.channelMode = value;
                bool view1 = value == BackDrawChannel.Ch1;
                this.view1ch.Visible = view1;
                this.panel3ch.Visible = !view1;
                foreach (var tab in this.tabs.Values)
                {
                    tab.DrawChannelMode = value;
                }
                this.UpdateViews();
            }
        }

        public ChannelType SelectedChannel => this.selectedChannel;

        /// <summary>The shortcuts of the view showing the selected channel.</summary>
        public IChannelCommonShortcut SelectedChannelShortcut
        {
            get
            {
                // In 1ch mode the 1ch view answers. Otherwise the selected channel's current 3ch
                // form answers, or null if that form has no shortcuts.
                if (this.channelMode == BackDrawChannel.Ch1)
                {
                    return this.view1ch.SelectedChannelShortcut;
                }
                return this.Get3chView(this.selectedChannel) as IChannelCommonShortcut;
            }
        }

        /// <summary>Each channel's actions that set the first audio channel its meters show.</summary>
        public Dictionary<ChannelType, List<Action<int>>> AudioCtrlActionLists { get; } = new Dictionary<ChannelType, List<Action<int>>>();

        public void SelectChannel(ChannelType ch)
        {
            // Invalid channels and the already selected channel are ignored, so reselecting
            // neither refreshes the view nor raises the event.
            if (!this.uiManager.ValidChannels.Contains(ch) || ch == this.selectedChannel)
            {
                return;
            }

            var previous = this.selectedChannel;
            this.selectedChannel = ch;
            foreach (var tab in this.tabs)
            {
                tab.Value.IsSelected = tab.Key == ch;
            }
            if (previous != ChannelType.None)
            {
                // The meters of the channel being left are cleared before the view switches to the
                // new one.
                this.view1ch.ClearAudioLevels(previous);
            }
            this.view1ch.UpdateInfo(ch);

            this.SelectedChannelChanged?.Invoke(this, EventArgs.Empty);
        }

        public PlayerMode GetPlayerMode(ChannelType ch)
        {
            // A channel with no stored mode reads as Clip.
            return this.playerModes.TryGetValue(ch, out var mode) ? mode : PlayerMode.Clip;
        }

        /// <summary>Shows the clip or the playlist view of a player channel.</summary>
        public void SetPlayerMode(ChannelType ch, PlayerMode mode)
        {
            // Non-player channels are ignored, and no mode is stored for them.
            if (!ch.IsPlayerChannel())
            {
                return;
            }

            this.playerModes[ch] = mode;
            if (this.clipPlayer3ch.TryGetValue(ch, out var clipForm))
            {
                clipForm.Visible = mode == PlayerMode.Clip;
            }
            if (this.playlistPlayer3ch.TryGetValue(ch, out var playlistForm))
            {
                playlistForm.Visible = mode == PlayerMode.Playlist;
            }
            this.view1ch.UpdateInfo(ch);
            this.Update3chView(ch);
        }

        public PreviewPanel GetPreviewPanel(ChannelType ch)
        {
            return this.previewPanels.TryGetValue(ch, out var panel) ? panel : null;
        }

        /// <summary>Shows or hides the video of every preview panel.</summary>
        public void EnablePreview(bool enable)
        {
            // Only the panels' visibility changes; the panels stay where they are.
            foreach (var panel in this.previewPanels.Values)
            {
                panel.Visible = enable;
            }
        }

        public void OnChangeGuiSelectMode(object sender, EventArgs e)
        {
            this.UpdateViews();
        }

        public void LoadConfig()
        {
            // The first channel is selected once the window has loaded: the views it refreshes
            // reach the window through FrontPanelAppForm.AppForm, which Load sets.
            if (this.selectedChannel == ChannelType.None)
            {
                this.SelectChannel(GuiCommonRes.GetInstance().GetChannelSwitchAssignment().FirstOrDefault());
            }
            // Passing the DF mode key makes the views redraw once on load.
            this.LoadConfig(FrontPanelConfigHelper.ConfigKey.General_DFMode);
        }

        /// <summary>Applies a changed setting: the working mode (drop frame, sync play) redraws the views.</summary>
        public void LoadConfig(FrontPanelConfigHelper.ConfigKey key)
        {
            if (key == FrontPanelConfigHelper.ConfigKey.General_DFMode ||
                key == FrontPanelConfigHelper.ConfigKey.General_SyncPlay ||
                key == FrontPanelConfigHelper.ConfigKey.General_SyncPairedOnly)
            {
                this.UpdateViews();
            }
        }

        public void CloseMenu()
        {
            this.view1ch.CloseMenu();
            foreach (var menu in this.menus)
            {
                menu.Hide();
            }
        }

        public void Clear1chViewPlaylistPlayer(ChannelType ch)
        {
            this.view1ch.ClearPlaylistPlayer(ch, true);
        }

        /// <summary>Shows a channel's meters from audio channel start on (start to end).</summary>
        public void SetGangLevelMeter(ChannelType ch, int start, int end)
        {
            this.SetAudioDisplayStartChannel(ch, start);
        }

        public void SetAudioDisplayStartChannel(ChannelType ch, int audioChannel)
        {
            // A channel with no registered actions is a no-op; otherwise each action gets the same
            // start channel, in list order.
            if (this.AudioCtrlActionLists.TryGetValue(ch, out var actions))
            {
                foreach (var action in actions)
                {
                    action(audioChannel);
                }
            }
        }

        /// <summary>True while a recorder channel is controlled as a VTR.</summary>
        public bool VtrControl(ChannelType ch)
        {
            // With no recorder for the channel, the ?. yields null, which never equals VTR, so the
            // result is false.
            return this.uiManager.GetRecorder(ch)?.ControlMode == Record.Mode.VTR;
        }

        /// <summary>True while a recorder channel captures a VTR batch.</summary>
        public bool VtrBatchControl(ChannelType ch)
        {
            return this.uiManager.GetRecorder(ch)?.ControlMode == Record.Mode.VTRBatch;
        }

        /// <summary>The playout mode menu of a player channel: E to E, loop and sync play, checked as they are set.</summary>
        public FpMenuForm CreatePlayoutModeMenu(ChannelType ch, FpMenuNormalItem parentItem)
        {
            // The menu is registered and returned even for a non-player channel, but then stays
            // empty.
            var menu = this.NewMenu(parentItem);
            if (!ch.IsPlayerChannel())
            {
                return menu;
            }

            var menuEtoE = new FpMenuNormalItem(CommonResources.Str_EtoE) { Font = FrontPanelFontManager.MenuFont };
            var menuLoop = new FpMenuNormalItem(CommonResources.Str_Loop) { Font = FrontPanelFontManager.MenuFont };
            var menuSync = new FpMenuNormalItem(FrontPanelResources.Str_Menu_Sync) { Font = FrontPanelFontManager.MenuFont };
            // E to E is listed only for channels that allow it, and sync only when the channel has
            // a sync partner; loop is always listed.
            if (this.uiManager.ValidEtoEChannels.Contains(ch))
            {
                menu.AddItems(menuEtoE);
            }
            menu.AddItems(menuLoop);
            if (ch.GetSyncChannel() != ChannelType.None)
            {
                menu.AddItems(menuSync);
            }

            // Each toggle flips the current setting inside a ConfigTransaction.
            menuEtoE.ItemSelected += (s, e) =>
            {
                using (new ConfigTransaction())
                {
                    AfxGetApp.Channel.EnableEtoE(ch, !AfxGetApp.Channel.IsEtoE(ch));
                }
            };
            menuLoop.ItemSelected += (s, e) =>
            {
                using (new ConfigTransaction())
                {
                    AfxGetApp.Channel.EnableLoop(ch, !AfxGetApp.Channel.IsLoop(ch));
                }
            };
            menuSync.ItemSelected += (s, e) =>
            {
                using (new ConfigTransaction())
                {
                    // Sync play is a general setting, flipped from this channel's current sync
                    // mode.
                    General.SyncPlay.SetValue(AfxGetApp.Config.IsSyncPlayMode(ch) ? ToggleState.Off : ToggleState.On);
                }
            };

            // The marks and the items allowed follow the settings as they are when the menu opens.
            menu.VisibleChanged += (s, e) =>
            {
                if (!menu.Visible)
                {
                    return;
                }
                menuEtoE.Checked = AfxGetApp.Channel.IsEtoE(ch);
                menuEtoE.Enabled = AfxGetApp.Channel.CanChangeEtoE(ch);
                menuLoop.Checked = AfxGetApp.Channel.IsLoop(ch);
                menuLoop.Enabled = AfxGetApp.Channel.CanChangeLoop(ch);
                menuSync.Checked = AfxGetApp.Config.IsSyncPlayMode(ch);
                menuSync.Enabled = AfxGetApp.Channel.CanChangeSync(ch);
            };
            return menu;
        }

        /// <summary>The event jump transition menu of a player channel: no transition or dissolve, and the duration setting.</summary>
        public FpMenuForm CreateEventJumpTransitionMenu(ChannelType ch, FpMenuNormalItem parentItem)
        {
            var menu = this.NewMenu(parentItem);
            var menuNone = new FpMenuNormalItem(CommonResources.Str_Playlist_EventJumpTransition_Type_None) { Font = FrontPanelFontManager.MenuFont, Tag = EventJumpTransitionType.None };
            var menuDissolve = new FpMenuNormalItem(CommonResources.Str_Playlist_EventJumpTransition_Type_Dissolve) { Font = FrontPanelFontManager.MenuFont, Tag = EventJumpTransitionType.Dissolve };
            var menuDuration = new FpMenuNormalItem(CommonResources.Str_Playlist_EventJumpTransition_Title) { Font = FrontPanelFontManager.MenuFont };
            menu.AddItems(menuNone, menuDissolve, new FpMenuSeparator(), menuDuration);

            // Both type items share this handler, which reads the type from the item's Tag. The
            // setting is written only when it changes, but the player applies it every time.
            EventHandler selectType = (s, e) =>
            {
                var type = (EventJumpTransitionType)((FpMenuNormalItem)s).Tag;
                dynamic parameter = ch.GetConfigEventJumpTransitionParameterAccessor().Type;
                if (parameter.TypeValue != type)
                {
                    using (new ConfigTransaction(null, null, null))
                    {
                        parameter.SetValue(type);
                    }
                }
                this.uiManager.GetPlayer(ch)?.ApplyCurrentEventJumpTransitionSetting();
            };
            menuNone.ItemSelected += selectType;
            menuDissolve.ItemSelected += selectType;
            // The duration item opens a separate popup for this channel.
            menuDuration.ItemSelected += (s, e) => FrontPanelAppForm.AppForm.EventJumpTransitionDurationPopup.ShowDialog(ch);

            menu.VisibleChanged += (s, e) =>
            {
                if (!menu.Visible)
                {
                    return;
                }
                EventJumpTransitionType current = ch.GetConfigEventJumpTransitionParameterAccessor().Type.TypeValue;
                menuNone.Checked = current == EventJumpTransitionType.None;
                menuDissolve.Checked = current == EventJumpTransitionType.Dissolve;
            };
            return menu;
        }

        /// <summary>
        /// The still clip menu: its first item creates the still clip (the view hooks it), the
        /// others choose the file format of still clips, the current one checked.
        /// </summary>
        public FpMenuForm CreateCreateStillClipMenu(ChannelType ch, FpMenuNormalItem parentItem)
        {
            var menu = this.NewMenu(parentItem);
            menu.AddItems(new FpMenuNormalItem(FrontPanelResources.Str_Menu_CreateStillClip) { Font = FrontPanelFontManager.MenuFont }, new FpMenuSeparator());

            // One item per StillClipFileFormat value, in the order Enum.GetValues gives, labelled
            // by its alias and tagged with the value.
            var formats = Enum.GetValues(typeof(StillClipFileFormat)).Cast<StillClipFileFormat>()
                .Select(value => new FpMenuNormalItem(value.ToAlias()) { Font = FrontPanelFontManager.MenuFont, Tag = value })
                .ToList();
            foreach (var item in formats)
            {
                item.ItemSelected += (s, e) =>
                {
                    var fileFormat = (StillClipFileFormat)item.Tag;
                    // Choosing the current format neither writes nor saves; a new format is set
                    // and then saved.
                    if (General.StillClipFileFormat.TypeValue == fileFormat)
                    {
                        return;
                    }
                    General.StillClipFileFormat.SetValue(fileFormat);
                    Controller.Instance.Save();
                };
                menu.AddItems(item);
            }

            menu.VisibleChanged += (s, e) =>
            {
                if (!menu.Visible)
                {
                    return;
                }
                // On opening, only the item for the current format is checked.
                foreach (var item in formats)
                {
                    item.Checked = General.StillClipFileFormat.TypeValue == (StillClipFileFormat)item.Tag;
                }
            };
            return menu;
        }

        private FpMenuForm NewMenu(FpMenuNormalItem parentItem)
        {
            // A parent item makes it a submenu of that item; without one it is a root menu.
            var menu = parentItem != null ? new FpMenuForm(parentItem) : new FpMenuForm();
            this.menus.Add(menu);
            return menu;
        }

        private Form Get3chView(ChannelType ch)
        {
            // The recorder row comes first; for a player, the mode picks the clip or playlist
            // form. A channel in no map gives null.
            if (this.recorder3ch.TryGetValue(ch, out var recorder))
            {
                return recorder;
            }
            if (this.GetPlayerMode(ch) == PlayerMode.Clip)
            {
                return this.clipPlayer3ch.TryGetValue(ch, out var clip) ? clip : null;
            }
            return this.playlistPlayer3ch.TryGetValue(ch, out var playlist) ? playlist : null;
        }

        private void Update3chView(ChannelType ch)
        {
            // A null or unknown form matches no case, and nothing is refreshed.
            switch (this.Get3chView(ch))
            {
                case FrontPanel3chViewRecorderForm recorder:
                    recorder.UpdateInfo();
                    break;
                case FrontPanel3chViewClipPlayerForm clip:
                    clip.UpdateInfo();
                    break;
                case FrontPanel3chViewPlaylistPlayerForm playlist:
                    playlist.UpdateInfo();
                    break;
            }
        }

        private void UpdateViews()
        {
            // Only the visible mode is refreshed: the selected channel in 1ch, every tab's channel
            // in 3ch.
            if (this.channelMode == BackDrawChannel.Ch1)
            {
                this.view1ch.UpdateInfo(this.selectedChannel);
            }
            else
            {
                foreach (var ch in this.tabs.Keys)
                {
                    this.Update3chView(ch);
                }
            }
        }

        private void OnAudioUpdated(ChannelType ch, double[] levels)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => this.OnAudioUpdated(ch, levels)));
                return;
            }
            // While the form is hidden, incoming levels are dropped.
            if (!this.Visible)
            {
                return;
            }

            if (this.channelMode == BackDrawChannel.Ch1)
            {
                // In 1ch mode every channel's levels go to the 1ch view together with the channel.
                this.view1ch.UpdateAudioLevels(ch, levels);
                return;
            }
            switch (this.Get3chView(ch))
            {
                case FrontPanel3chViewRecorderForm recorder:
                    recorder.UpdateAudioLevels(levels);
                    break;
                case FrontPanel3chViewClipPlayerForm clip:
                    clip.UpdateAudioLevels(levels);
                    break;
                case FrontPanel3chViewPlaylistPlayerForm playlist:
                    playlist.UpdateAudioLevels(levels);
                    break;
            }
        }

        /// <summary>A touch anywhere on a control or its children runs action.</summary>
        private static void SubscribeClick(Control control, Action action)
        {
            // The same action is subscribed on the control and, recursively, on every descendant
            // present now.
            control.Click += (s, e) => action();
            foreach (Control child in control.Controls)
            {
                SubscribeClick(child, action);
            }
        }
    }
}

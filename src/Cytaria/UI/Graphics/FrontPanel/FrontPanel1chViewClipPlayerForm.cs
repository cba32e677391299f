using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Third.Common.Application;
using static Third.Common.Logger;
using Third.Core;

using Cytaria.Contents.Database;
using Cytaria.Config;
using Cytaria.UI.FrontPanel;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewClipPlayerForm : CytariaForm, IPlayerShortcut
    {
        #region Fields (Private)

        // Channel
        private readonly ChannelType    Channel;

        // Clip
        private Clip                    clip;
        /// <summary>
        /// Media property of the cached clip, refreshed together with clip in UpdateCachedMaterial;
        /// UpdateTextInfo, UpdateButtons and the timecode click handlers treat a null value the
        /// same as no clip loaded.
        /// </summary>
        private Cytaria.Contents.Database.Media.Property property;

        // Player mode
        private readonly FrontPanelChannelViewForm.PlayerMode
                                        formPlayerMode;

        // MediaHub
        private readonly Manager        uiManager = Manager.Instance;
        /// <summary>
        /// Front-panel manager singleton, held separately from uiManager, which is the Manager type
        /// of the enclosing namespace.
        /// </summary>
        private Cytaria.UI.FrontPanel.Manager
                                        fpManager = Cytaria.UI.FrontPanel.Manager.Instance;

        // Local variables...
        private readonly FrameRateConv  frameRateConv   = new FrameRateConv();

        // Workstation
        private readonly bool           _isWorkstationExist;

        // Menu
        private FpMenuForm              rootMenu                    = null;
        /// <summary>
        /// Each menu field stays null until InitializeMenu builds the menu on the first press of
        /// btnMenu; btnMenu_ButtonClicked and the item handlers read them only after that.
        /// </summary>
        private FpMenuNormalItem        menuItemUnload              = null;
        private FpMenuNormalItem        menuItemProperties          = null;
        private FpMenuNormalItem        menuItemRename              = null;
        private FpMenuNormalItem        menuItemNowRecording        = null;
        private FpMenuNormalItem        menuItemChangeThumbnail     = null;
        private FpMenuNormalItem        menuItemCreateStillClip     = null;
        private FpMenuForm              subMenuCreateStillClip      = null;
        private FpMenuNormalItem        menuItemMarkerList          = null;
        private FpMenuNormalItem        menuItemRemote              = null;
        private FpMenuNormalItem        menuItemPlayoutMode         = null;
        private FpMenuForm              subMenuPlayoutMode          = null;
        private FpMenuNormalItem        menuItemTools               = null;
        private FpMenuForm              subMenuTools                = null;
        private FpMenuNormalItem        menuItemSyncBackup          = null;
        private FpMenuNormalItem        menuItemMaintenance         = null;
        private FpMenuNormalItem        menuItemAboutT2             = null;
        private FpMenuNormalItem        menuItemShutdown            = null;
        private FpMenuNormalItem        menuOsd                     = null;

        // Message Popup
        private string                  strConfirmUnload                = "";
        /// <summary>
        /// Popup texts stay empty until InitializeText fills them from the front-panel resources,
        /// which the constructor does before any handler can run.
        /// </summary>
        private string                  strConfirmNeedToUnloadToPlaylistView
                                                                        = "";
        private string                  strErrorInvalidInputValue       = "";

        // Last values for timecode display
        private TimeCode                lastTcCurrent = null;
        /// <summary>
        /// The last values given to UpdateTimecodeLabels, after HighRateMode has been set, so
        /// UpdateTimecodeDisplayMode can redraw the labels in a new display mode without waiting
        /// for the next video update.
        /// </summary>
        private TimeCode                lastTcRemain = null;

        /// <summary>
        /// Shuttle steps from fastest forward at index 0 down to Forward1 at index 4, then Reverse1
        /// at index 5 up to fastest reverse at index 9; FastForward moves one index toward 0 and
        /// Rewind one index toward 9.
        /// </summary>
        private readonly List<Fraction> speeds = new List<Fraction> {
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

        #endregion // Fields

        #region Properties

        /// <summary>
        /// Looked up from uiManager on every access rather than cached, so each use sees the player
        /// the manager currently holds for Channel.
        /// </summary>
        private Playout Playout { get { return uiManager.GetPlayer(Channel); } }

        /// <summary>
        /// Sync play counts only when the config enables it for this channel and the channel is not
        /// in alpha mode; it turns off marking, zoom control and the timecode boxes.
        /// </summary>
        private bool SyncPlay { get { return AfxGetApp.Config.IsSyncPlayMode(Channel) && !AfxGetApp.Channel.IsAlphaMode(Channel); } }

        /// <summary>
        /// Locked, Remote, LocalOperation and AlphaMode are all read live on each access, so the
        /// Update methods always act on the current channel state.
        /// </summary>
        private bool Locked { get { return Channel.IsLocked(); } }

        private bool Remote { get { return AfxGetApp.Player.IsRemoteControl(Channel); } }

        private bool LocalOperation { get { return AfxGetApp.Config.IsLocalOperationEnabled(Channel); } }

        private AlphaMode AlphaMode { get { return AfxGetApp.Player.GetAlphaMode(Channel); } }

        /// <summary>
        /// Null when the form is hosted by anything other than a FrontPanel1chViewForm;
        /// InitializeMenu reads it with ?. when it builds the OSD menu.
        /// </summary>
        private FrontPanel1chViewForm ParentViewForm { get { return ParentForm as FrontPanel1chViewForm; } }

        /// <summary>
        /// Reads and writes the inner TextBox, not the wrapper control, because the wrapper's own
        /// Text is not what is shown.
        /// </summary>
        public string ClipName {
            get { return tbxClipName.TextBox.Text; }
            set { tbxClipName.TextBox.Text = value; }
        }

        public bool ClipNameChangingEnabled {
            get { return tbxClipName.Enabled; }
            set { tbxClipName.Enabled = value; }
        }

        /// <summary>
        /// CurrentTimecode and RemainingTimecode are only ever set through UpdateTimecodeLabels,
        /// which formats them with the database timecode string helper.
        /// </summary>
        private string CurrentTimecode {
            get { return lblCurrentTc.Text; } 
            set { lblCurrentTc.Text = value; }
        }

        private string RemainingTimecode {
            get { return lblRemainingTc.Text; } 
            set { lblRemainingTc.Text = value; }
        }

        /// <summary>
        /// Exposes the speed arrow so UpdatePlaybackSpeedIndicator can show, hide and turn it.
        /// </summary>
        public FpPlaybackSpeedIndicatorCtrl PlaybackSpeedIndicator { get { return this.playbackSpeedIndicator; } }

        /// <summary>
        /// Holds text such as "x1", "x0.5" or "x1.5", built in UpdatePlaybackSpeedIndicator; it is
        /// empty while stopped.
        /// </summary>
        public string PlaybackSpeed {
            get { return this.lblPlaybackSpeed.Text; }
            set { this.lblPlaybackSpeed.Text = value; }
        }

        /// <summary>
        /// DurationTimecode, MarkInTimecode and MarkOutTimecode are plain text; the frame values
        /// behind them live in scrubberBar.
        /// </summary>
        private string DurationTimecode {
            get { return tbxDurationTc.TextBox.Text; }
            set { tbxDurationTc.TextBox.Text = value; }
        }

        /// <summary>
        /// The error state is stored as the text color itself: red means error and any other color
        /// means no error, so setting false paints the text white. The color is written only when
        /// the state changes.
        /// </summary>
        public bool DurationTimecodeError {
            get { return tbxDurationTc.TextBox.ForeColor == System.Drawing.Color.Red; }
            set { if (DurationTimecodeError != value)
                      tbxDurationTc.TextBox.ForeColor = value ? System.Drawing.Color.Red : System.Drawing.Color.White; }
        }

        /// <summary>
        /// Invalidate is needed here so the wrapper redraws its disabled or enabled look right
        /// away; the setter does nothing when the value is unchanged.
        /// </summary>
        public bool DurationTimecodeChangingEnabled {
            get { return tbxDurationTc.Enabled; }
            set { if (tbxDurationTc.Enabled != value) { tbxDurationTc.Enabled = value; tbxDurationTc.Invalidate(); } }
        }

        private string MarkInTimecode {
            get { return tbxMarkInTc.TextBox.Text; }
            set { tbxMarkInTc.TextBox.Text = value; }
        }

        /// <summary>
        /// Same red-means-error rule as DurationTimecodeError, used when the mark-in is out of
        /// media range or not before the mark-out.
        /// </summary>
        public bool MarkInTimecodeError {
            get { return tbxMarkInTc.TextBox.ForeColor == System.Drawing.Color.Red; }
            set { if (MarkInTimecodeError != value)
                      tbxMarkInTc.TextBox.ForeColor = value ? System.Drawing.Color.Red : System.Drawing.Color.White; }
        }

        /// <summary>
        /// Enabling only lets clicks on the box open the keypad; the inner TextBox stays read-only.
        /// </summary>
        public bool MarkInTimecodeChangingEnabled {
            get { return tbxMarkInTc.Enabled; }
            set { tbxMarkInTc.Enabled = value; }
        }

        private string MarkOutTimecode {
            get { return tbxMarkOutTc.TextBox.Text; }
            set { tbxMarkOutTc.TextBox.Text = value; }
        }

        /// <summary>
        /// Same red-means-error rule, set by UpdateTextInfo when the mark-out is out of media range
        /// or not after the mark-in.
        /// </summary>
        public bool MarkOutTimecodeError {
            get { return tbxMarkOutTc.TextBox.ForeColor == System.Drawing.Color.Red; }
            set { if (MarkOutTimecodeError != value)
                      tbxMarkOutTc.TextBox.ForeColor = value ? System.Drawing.Color.Red : System.Drawing.Color.White; }
        }

        public bool MarkOutTimecodeChangingEnabled {
            get { return tbxMarkOutTc.Enabled; }
            set { tbxMarkOutTc.Enabled = value; }
        }

        public string FormatData1 {
            get { return lblFormatData1.Text; }
            set { lblFormatData1.Text = value; }
        }

        public string FormatData2 {
            get { return lblFormatData2.Text; }
            set { lblFormatData2.Text = value; }
        }

        public string FormatData3 {
            get { return lblFormatData3.Text; }
            set { lblFormatData3.Text = value; }
        }

        public string FormatData4 {
            get { return lblFormatData4.Text; }
            set { lblFormatData4.Text = value; }
        }

        public string FormatData5 {
            get { return lblFormatData5.Text; }
            set { lblFormatData5.Text = value; }
        }

        #endregion // Properties

        #region Constructor
        /// <summary>
        /// Builds the controls, binds the form to one channel and subscribes to config, playout and
        /// timecode-mode events; it does not load a clip, as the first UpdateInfo call does that.
        /// </summary>
        public FrontPanel1chViewClipPlayerForm(ChannelType ch, bool isWorkstationExist) {
            InitializeComponent();

            // Cleared so the form can be placed inside a parent form as a child control instead of
            // as its own window.
            TopLevel = false;
            Channel = ch;
            _isWorkstationExist = isWorkstationExist;

            // InitializeText must run before any popup can be shown, because the confirm and error
            // strings start out empty.
            InitializeFont();
            InitializeText();

            // -------------------------
            //   Audio level meter
            // -------------------------
            levelMeters.SetPeak0LedCount(17, 6, 2);
            // The Peak0 and Ref0 LED layouts of the audio meter are fixed here, once per form.
            levelMeters.SetRef0LedCount(14, 3, 8);

            // -------------------------
            //   Timecode labels
            // -------------------------
            tbxClipName.TextBox.ReadOnly = true;
            // The boxes are only for display and clicks; text is changed through the keypad and
            // keyboard dialogs and the Text setters, never by typing.
            tbxMarkInTc.TextBox.ReadOnly = true;
            tbxMarkOutTc.TextBox.ReadOnly = true;
            tbxDurationTc.TextBox.ReadOnly = true;

            // The designer wires Click on the wrapper controls; these lines also hook the inner
            // TextBox, so clicking on the text area opens the same dialog.
            tbxClipName.TextBox.Click += tbxClipName_Click;
            tbxMarkInTc.TextBox.Click += tbxMarkInTc_Click;
            tbxMarkOutTc.TextBox.Click += tbxMarkOutTc_Click;
            tbxDurationTc.TextBox.Click += tbxDurationTc_Click;

            // Keys pressed while a text box has focus go to the same shortcut helper that
            // ProcessDialogKey uses, so the panel shortcuts keep working there.
            tbxClipName.TextBox.KeyDown += TextBox_KeyDown;
            tbxMarkInTc.TextBox.KeyDown += TextBox_KeyDown;
            tbxMarkOutTc.TextBox.KeyDown += TextBox_KeyDown;
            tbxDurationTc.TextBox.KeyDown += TextBox_KeyDown;

            // Each read-only box sends focus straight on to btnMenu in TextBox_GotFocus, so none
            // of them keeps a caret.
            tbxClipName.TextBox.GotFocus += TextBox_GotFocus;
            tbxMarkInTc.TextBox.GotFocus += TextBox_GotFocus;
            tbxMarkOutTc.TextBox.GotFocus += TextBox_GotFocus;
            tbxDurationTc.TextBox.GotFocus += TextBox_GotFocus;

            // Install event handlers.
            Cytaria.Config.Controller.Instance.ValueChanged += Config_ValueChanged;
            // These handlers are called from the player and may arrive off the UI thread; both
            // handlers re-invoke themselves on the UI thread before touching controls.
            Playout.VideoUpdated += Playout_VideoUpdated;
            Playout.StatusChanged += Playout_StatusChanged;

            // Install event handler SMPTE Timecode mode.
            try {
                // The config accessor is dynamic, so a missing TimecodeDisplay.Mode member fails
                // at run time; the empty catch then simply leaves the mode change unhooked, and
                // `as Item` gives null for any other type.
                dynamic configAccessor = Channel.GetConfigAccessor();
                Item item = configAccessor?.TimecodeDisplay.Mode.Item as Item;
                if (item != null) {
                    item.ValueChanged += (s, e) =>
                    {
                        // BeginInvoke queues the redraw on the UI thread without blocking the
                        // thread that raised the config change.
                        this.BeginInvoke(new Action(() => UpdateTimecodeDisplayMode()));
                    };
                }
            }
            catch (Exception) {
            }

            // Initialize labels.
            UpdateTimecodeLabels();

            // Install event handler to AudioCtrl slider
            if (isWorkstationExist) {
                // With a workstation window present, its per-channel audio slider drives this
                // form's meter start channel through SetDisplayStartChannel.
                AfxGetApp.Instance.AppForm?.AddFPAudioCtrlAction(Channel,
                    new Action<int>(v =>
                    {
                        SetDisplayStartChannel(v);
                    })
                );
            }
        }

        /// <summary>
        /// Update the timecode display mode.
        /// </summary>
        private void UpdateTimecodeDisplayMode() {
            // Runs UpdateTextInfo first so the mark and duration boxes pick up the new mode, then
            // reuses the cached current and remaining values for the two labels.
            UpdateTextInfo();
            UpdateTimecodeLabels(lastTcCurrent, lastTcRemain);
        }

        void Playout_StatusChanged(object sender, StatusChangedEventArgs e) {
            if (this.InvokeRequired) {
                // Invoke is synchronous, so the player thread waits until the UI thread has
                // handled the event; the early return keeps the body from running twice.
                this.Invoke(new Action<object, StatusChangedEventArgs>((_s, _e) => Playout_StatusChanged(_s, _e)), sender, e);
                return;
            }
            
            // Only the unload case matters here: when the current material becomes null, both
            // labels are reset to the no-timecode text.
            if (e.Updated == UpdatedStatus.CurrentMaterial && e.CurrentMaterial == null) {
                UpdateTimecodeLabels();
            }
        }

        void Playout_VideoUpdated(object sender, VideoUpdatedEventArgs e) {
            if (this.InvokeRequired) {
                this.Invoke(new Action<object, VideoUpdatedEventArgs>((_s, _e) => Playout_VideoUpdated(_s, _e)), sender, e);
                return;
            }

            // Each video update carries its own current and remaining timecode, so the labels
            // follow playback frame by frame.
            UpdateTimecodeLabels(e.Timecode, e.Remain);
        }

        /// <summary>
        /// Both arguments default to null, which shows the no-timecode text from
        /// GetTimeCodeString(null, null), for example after an unload.
        /// </summary>
        private void UpdateTimecodeLabels(TimeCode current = null, TimeCode remain = null) {
            bool highRate = Manager.Instance.IsHighRateMode(Channel);
            lastTcCurrent = current;
            if (current != null && current != current.InvalidValue) {
                // A valid current timecode is rebuilt with New at its own drop-frame flag and
                // frame rate, and HighRateMode is set on that result; a null or invalid value is
                // stored as passed.
                lastTcCurrent = current.New(current.IsDropFrame, new Fraction(current.CommonTC.FrameRate.N, current.CommonTC.FrameRate.D));
                lastTcCurrent.HighRateMode = highRate;
            }

            lastTcRemain = remain;
            if (lastTcRemain != null)
                lastTcRemain.HighRateMode = highRate;

            this.CurrentTimecode = AfxGetApp.Database.GetTimeCodeString(lastTcCurrent, null);
            // A negative remaining count is shown as zero instead, so overrun past the end never
            // shows as a negative timecode.
            this.RemainingTimecode = AfxGetApp.Database.GetTimeCodeString((lastTcRemain != null && lastTcRemain.FrameCount < 0) ? lastTcRemain.NewZero() : lastTcRemain, null);
        }

        private void SetDisplayStartChannel(int audioChannel) {
            // The audio channel value is 0 for the first bank and 8 for the second, as the View
            // menu items pass it.
            if (this.levelMeters is null) return;
            this.levelMeters.DisplayStartChannel = audioChannel;

            if (ParentForm != null) {
                // Two parent levels up, the channel view form is told too, so other views of the
                // same channel show the same meter bank.
                if(ParentForm.ParentForm is FrontPanelChannelViewForm form) {
                    form.SetAudioDisplayStartChannel(this.Channel, audioChannel);
                }
            }

            if (Playout != null) {
                // The OSD setting is read, changed and written back, so the Playout setter runs
                // and the output display follows the same start channel.
                OsdSetting setting = Playout.OsdSetting;
                setting.DisplayStartChannel = (uint)audioChannel;
                this.Playout.OsdSetting = setting;
            }
        }
        #endregion

        #region Configuration Event Handler

        /// <summary>
        /// Only the local-operation keys of the three config channel sections are handled; each one
        /// refreshes the view only when Channel equals the matching ChannelType value.
        /// </summary>
        private void Config_ValueChanged(object sender, EventArgs e) {
            NodeEventArgs args = e as NodeEventArgs;
            if (args != null) {
                if (args.Path == Third.Config.P1.Remote.LocalOperation.Key) {
                    if (Channel == ChannelType.P1) {
                        UpdateInfo();
                    }
                }
                else if (args.Path == Third.Config.P2.Remote.LocalOperation.Key) {
                    if (Channel == ChannelType.P2) {
                        UpdateInfo();
                    }
                }
                else if (args.Path == Third.Config.P3.Remote.LocalOperation.Key) {
                    if (Channel == ChannelType.P3) {
                        UpdateInfo();
                    }
                }
            }
        }

        #endregion // Configuration Event Handler

        #region Form Initialization

        /// <summary>
        /// Every font comes from FrontPanelFontManager; the five format lines share one font.
        /// </summary>
        private void InitializeFont() {
            btnMenu.Font                   = FrontPanelFontManager.View1chClipPlayerMenuButtonFont;
            btnPlaylistView.Font           = FrontPanelFontManager.View1chClipPlayerPlaylistViewButtonFont;
            btnSet.Font                    = FrontPanelFontManager.View1chClipPlayerSetButtonFont;
            lblClipNameTitle.Font          = FrontPanelFontManager.View1chClipPlayerClipNameTitleFont;
            tbxClipName.Font               = FrontPanelFontManager.View1chClipPlayerClipNameFont;
            lblDurationTcTitle.Font        = FrontPanelFontManager.View1chClipPlayerDurationTcTitleFont;
            tbxDurationTc.Font             = FrontPanelFontManager.View1chClipPlayerDurationTcFont;
            lblMarkInTcTitle.Font          = FrontPanelFontManager.View1chClipPlayerMarkInTcTitleFont;
            tbxMarkInTc.Font               = FrontPanelFontManager.View1chClipPlayerMarkInTcFont;
            lblMarkOutTcTitle.Font         = FrontPanelFontManager.View1chClipPlayerMarkOutTcTitleFont;
            tbxMarkOutTc.Font              = FrontPanelFontManager.View1chClipPlayerMarkOutTcFont;
            lblCurrentTcTitle.Font         = FrontPanelFontManager.View1chClipPlayerCurrentTcTitleFont;
            lblCurrentTc.Font              = FrontPanelFontManager.View1chClipPlayerCurrentTcFont;
            lblRemainingTcTitle.Font       = FrontPanelFontManager.View1chClipPlayerRemainingTcTitleFont;
            lblRemainingTc.Font            = FrontPanelFontManager.View1chClipPlayerRemainingTcFont;
            this.lblPlaybackSpeed.Font     = FrontPanelFontManager.View1chClipPlayerPlaybackSpeedFont;
            gbxFormat.Font                 = FrontPanelFontManager.View1chClipPlayerFormatGroupFont;
            lblFormatData1.Font            = FrontPanelFontManager.View1chClipPlayerFormatDataFont;
            lblFormatData2.Font            = FrontPanelFontManager.View1chClipPlayerFormatDataFont;
            lblFormatData3.Font            = FrontPanelFontManager.View1chClipPlayerFormatDataFont;
            lblFormatData4.Font            = FrontPanelFontManager.View1chClipPlayerFormatDataFont;
            lblFormatData5.Font            = FrontPanelFontManager.View1chClipPlayerFormatDataFont;
        }

        /// <summary>
        /// Builds the whole menu tree once, on the first btnMenu press; the rootMenu check makes
        /// later calls return at once.
        /// </summary>
        private void InitializeMenu() {
            if (rootMenu != null) return;

            // -------------- 
            //   Main Menu
            // --------------
            rootMenu                    = new FpMenuForm();

            menuItemUnload              = new FpMenuNormalItem("Unload");
            menuItemProperties          = new FpMenuNormalItem("Properties");
            menuItemRename              = new FpMenuNormalItem("Rename");
            menuItemNowRecording        = new FpMenuNormalItem("Now Recording");
            menuItemChangeThumbnail     = new FpMenuNormalItem("Set Thumbnail Frame");

            // ---------------
            //   Create Menu
            // ---------------
            menuItemCreateStillClip     = new FpMenuNormalItem("Create Still Clip");

            // The channel view form builds the still-clip submenu and playout-mode submenu, so
            // these are shared with other player views; only the first still-clip item is hooked
            // here, near the end of this method.
            subMenuCreateStillClip      = FrontPanelAppForm.AppForm.ChannelViewForm.CreateCreateStillClipMenu(Channel, menuItemCreateStillClip);

            menuItemMarkerList          = new FpMenuNormalItem("Show Marker List");
            menuItemRemote              = new FpMenuNormalItem("Remote");

            // -------------------
            //   Playout Mode
            // -------------------
            menuItemPlayoutMode         = new FpMenuNormalItem("Playout Mode");

            subMenuPlayoutMode          = FrontPanelAppForm.AppForm.ChannelViewForm.CreatePlayoutModeMenu(Channel, menuItemPlayoutMode);

            // --------------
            //   Tool Menu
            // --------------
            menuItemTools               = new FpMenuNormalItem("Tools");
            // Passing the owner item to FpMenuForm makes the new form the submenu opened by that
            // item, as is done for the View and audio meter submenus too.
            subMenuTools                = new FpMenuForm(menuItemTools);

            menuItemSyncBackup          = new FpMenuNormalItem("T2 to T2 Sync backup...");
            menuItemMaintenance         = new FpMenuNormalItem("Maintenance");
            menuItemAboutT2             = new FpMenuNormalItem("About T2");
            menuItemShutdown            = new FpMenuNormalItem("Shutdown");

            // --------------
            //   OSD Menu
            // --------------
            menuOsd = ParentViewForm?.GetOsdMenu(Playout);

            // --------------
            //   View Menu
            // --------------
            FpMenuNormalItem menuItemView = new FpMenuNormalItem(Cytaria.Resource.FrontPanel.Resources.Str_Menu_View) {
                Font = FrontPanelFontManager.MenuFont,
            };
            // The audio meter submenu picks which bank of eight channels the meter shows: "Ch.
            // 1-8" starts at 0 and "Ch. 9-16" starts at 8.
            FpMenuNormalItem menuItemAudioLevelMeter = new FpMenuNormalItem(Cytaria.Resource.Common.Resources.Str_AudioLevelMeter) {
                Font = FrontPanelFontManager.MenuFont,
            };
            FpMenuNormalItem menuLevelMeterLow = new FpMenuNormalItem("Ch. 1-8") {
                Font = FrontPanelFontManager.MenuFont
            };
            FpMenuNormalItem menuLevelMeterHigh = new FpMenuNormalItem("Ch. 9-16") {
                Font = FrontPanelFontManager.MenuFont
            };

            // Exactly one of the two bank items is checked: Low when the start channel is 0, High
            // for any other value.
            Action updateLevelMeterChecks = () => {
                menuLevelMeterLow.Checked = levelMeters.DisplayStartChannel == 0;
                menuLevelMeterHigh.Checked = !menuLevelMeterLow.Checked;
            };

            // Each bank item first moves this form's meter, which also updates the channel view
            // and the OSD, then refreshes the check marks.
            menuLevelMeterLow.ItemSelected += (s, e) => {
                SetDisplayStartChannel(0);
                updateLevelMeterChecks();
            };
            menuLevelMeterHigh.ItemSelected += (s, e) => {
                SetDisplayStartChannel(8);
                updateLevelMeterChecks();
            };
            // A second handler on the same items also moves the workstation window's meter, only
            // when a workstation window exists.
            if (_isWorkstationExist) {
                menuLevelMeterLow.ItemSelected += (s, e) => AfxGetApp.Instance.AppForm?.SetDisplayStartChannel(Channel, 0);
                menuLevelMeterHigh.ItemSelected += (s, e) => AfxGetApp.Instance.AppForm?.SetDisplayStartChannel(Channel, 8);
            }

            FpMenuForm subMenuAudioLevelMeter = new FpMenuForm(menuItemAudioLevelMeter);
            subMenuAudioLevelMeter.AddItems(menuLevelMeterLow, menuLevelMeterHigh);
            // Checks are refreshed each time the submenu opens, since the workstation slider can
            // change the bank while the menu is closed.
            subMenuAudioLevelMeter.Shown += (s, e) => updateLevelMeterChecks();

            FpMenuForm subMenuView = new FpMenuForm(menuItemView);
            subMenuView.AddItems(menuItemAudioLevelMeter);

            subMenuTools.AddItems(
                menuItemSyncBackup,
                menuItemMaintenance,
                menuItemAboutT2,
                menuItemShutdown
            );

            // The OSD item sits between two separators; btnMenu_ButtonClicked finds its neighbors
            // by index in this list to show or hide one separator with it.
            rootMenu.AddItems(
                menuItemUnload,
                menuItemProperties,
                menuItemRename,
                menuItemNowRecording,
                menuItemChangeThumbnail,
                menuItemCreateStillClip,
                new FpMenuSeparator(),
                menuItemMarkerList,
                new FpMenuSeparator(),
                menuItemRemote,
                menuItemPlayoutMode,
                new FpMenuSeparator(),
                menuOsd,
                new FpMenuSeparator(),
                menuItemView,
                new FpMenuSeparator(),
                menuItemTools
            );

            // Keeps the toggle look of btnMenu in step with the menu, including when the menu
            // closes on its own.
            rootMenu.VisibleChanged += (s, e) => {
                btnMenu.Checked = rootMenu.Visible;
            };

            // Items that open a submenu, such as Playout Mode, Tools and View, get no ItemSelected
            // handler here.
            menuItemUnload.ItemSelected             += menuItemUnload_ItemSelected;
            menuItemProperties.ItemSelected         += menuItemProperties_ItemSelected;
            menuItemRename.ItemSelected             += menuItemRename_ItemSelected;
            menuItemNowRecording.ItemSelected       += menuItemNowRecording_ItemSelected;
            menuItemChangeThumbnail.ItemSelected    += menuItemChangeThumbnail_ItemSelected;
            ((FpMenuNormalItem)subMenuCreateStillClip.Items[0]).ItemSelected += menuItemCreateStillClip_ItemSelected;
            menuItemMarkerList.ItemSelected         += menuItemMarkerList_ItemSelected;
            menuItemRemote.ItemSelected             += menuItemRemote_ItemSelected;
            menuItemSyncBackup.ItemSelected         += menuItemSyncBackup_ItemSelected;
            menuItemMaintenance.ItemSelected        += menuItemMaintenance_ItemSelected;
            menuItemAboutT2.ItemSelected            += menuItemAboutT2_ItemSelected;
            menuItemShutdown.ItemSelected           += menuItemShutdown_ItemSelected;

            // ----------------
            //   Menu Fonts
            // ----------------
            menuItemUnload.Font             = FrontPanelFontManager.MenuFont;
            menuItemProperties.Font         = FrontPanelFontManager.MenuFont;
            menuItemRename.Font             = FrontPanelFontManager.MenuFont;
            menuItemNowRecording.Font       = FrontPanelFontManager.MenuFont;
            menuItemChangeThumbnail.Font    = FrontPanelFontManager.MenuFont;
            menuItemCreateStillClip.Font    = FrontPanelFontManager.MenuFont;
            menuItemMarkerList.Font         = FrontPanelFontManager.MenuFont;
            menuItemRemote.Font             = FrontPanelFontManager.MenuFont;
            menuItemPlayoutMode.Font        = FrontPanelFontManager.MenuFont;
            menuItemTools.Font              = FrontPanelFontManager.MenuFont;
            menuItemSyncBackup.Font         = FrontPanelFontManager.MenuFont;
            menuItemMaintenance.Font        = FrontPanelFontManager.MenuFont;
            menuItemAboutT2.Font            = FrontPanelFontManager.MenuFont;
            menuItemShutdown.Font           = FrontPanelFontManager.MenuFont;

            // ------------

            menuItemUnload.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Unload;
            menuItemProperties.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Properties;
            menuItemRename.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Rename;
            menuItemNowRecording.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_NowRecording;
            menuItemChangeThumbnail.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_ChangeThumbnail;
            menuItemCreateStillClip.Text = Cytaria.Resource.Common.Resources.Str_ContextMenuPlayerPreview_StillClip;
            menuItemMarkerList.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_MarkerList;

            menuItemRemote.Text = Cytaria.Resource.Common.Resources.Str_Remote;
            menuItemPlayoutMode.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_PalyoutMode;
            menuItemTools.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Tools;
            menuItemSyncBackup.Text = Cytaria.Resource.Workstation.Resources.Str_MainMenuSystemT2toT2SyncBackup;
            menuItemMaintenance.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Maintenance;
            // The About text is built from the title attribute of the entry assembly, so it
            // follows whichever program hosts this form.
            System.Reflection.AssemblyTitleAttribute assemblyTitle = (System.Reflection.AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetEntryAssembly(), typeof(System.Reflection.AssemblyTitleAttribute));
            menuItemAboutT2.Text = String.Format(Cytaria.Resource.FrontPanel.Resources.Str_Menu_AboutT2, assemblyTitle.Title);
            menuItemShutdown.Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_Exit;
        }

        /// <summary>
        /// Replaces the designer's label and button texts with resource strings and loads the popup
        /// messages used later.
        /// </summary>
        private void InitializeText() {
            lblClipNameTitle.Text   = Cytaria.Resource.FrontPanel.Resources.Str_ClipPlayer_ClipTitle;
            lblMarkInTcTitle.Text   = Cytaria.Resource.FrontPanel.Resources.Str_ClipPlayer_InTitle;
            lblMarkOutTcTitle.Text  = Cytaria.Resource.FrontPanel.Resources.Str_ClipPlayer_OutTitle;
            lblDurationTcTitle.Text = Cytaria.Resource.FrontPanel.Resources.Str_ClipPlayer_DurationTitle;

            gbxFormat.Text          = Cytaria.Resource.Common.Resources.Str_Format;

            btnMenu.Text            = Cytaria.Resource.FrontPanel.Resources.Str_Button_Menu;
            btnPlaylistView.Text    = Cytaria.Resource.FrontPanel.Resources.Str_Button_PlaylistView;
            btnSet.Text             = Cytaria.Resource.FrontPanel.Resources.Str_ClipPlayer_SetButton;

            strConfirmUnload = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_Unload;
            strConfirmNeedToUnloadToPlaylistView
                                     = Cytaria.Resource.FrontPanel.Resources.Str_Confirm_NeedToUnloadToPlaylistView;
            strErrorInvalidInputValue = Cytaria.Resource.FrontPanel.Resources.Str_Error_InvalidInputValue;
        }

        /// <summary>
        /// Restores the empty-bar state with a 0 to 100 range, no sub-bar, hidden marks and no
        /// markers; used whenever there is no clip or the frame values are unusable.
        /// </summary>
        private void InitializeScrubberBar() {
            scrubberBar.Minimum         = 0;
            scrubberBar.Maximum         = 100;
            scrubberBar.Value           = 0;
            scrubberBar.SubBarStartValue= 0;
            scrubberBar.SubBarLength    = 0;
            scrubberBar.ShowMarkIn      = false;
            scrubberBar.MarkInValue     = 0;
            scrubberBar.ShowMarkOut     = false;
            scrubberBar.MarkOutValue    = 0;
            scrubberBar.Markers         = null;
        }
        #endregion // Form Initialization

        #region Public Methods

        /// <summary>
        /// Clears the toggle before hiding, so the button is unchecked even when the menu was never
        /// built and rootMenu is null.
        /// </summary>
        public void CloseMenu() {
            btnMenu.Checked = false;
            this.rootMenu?.Hide();
        }

        /// <summary>
        /// The order matters: UpdateCachedMaterial must come before the others because they read
        /// clip, property and the frame rates it sets, and UpdateTextInfo and UpdateButtons read
        /// the marks that UpdateScrubberBar can clear in sync play.
        /// </summary>
        public void UpdateInfo() {
            UpdatePreviewLocation();
            UpdateCachedMaterial();
            UpdatePlaybackSpeedIndicator();
            UpdateScrubberBar();
            UpdateTextInfo();
            UpdateButtons();
            UpdateMarkerList();
        }

        /// <summary>
        /// Levels are passed straight to the meter control; which channels are drawn depends on its
        /// DisplayStartChannel.
        /// </summary>
        public void UpdateAudioLevels(double[] levels) {
            levelMeters.UpdateLevels(levels);
        }

        /* ----------------------------------------
         *  Update (Transport)
         * ---------------------------------------- */

        public void SelectChannel(ChannelType ch) {
            // Channel selection belongs to the channel view form; this form only passes the
            // request on.
            FrontPanelAppForm.AppForm.ChannelViewForm.SelectChannel(ch);
        }

        /// <summary>
        /// Both directions are checked against the Play permission; reverse play uses Review.
        /// </summary>
        public void Play(bool reverse) {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Play, Channel)) {
                if (reverse)
                    Playout.Review();
                else
                    Playout.Play();
            }
        }

        public void Stop() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Stop, Channel)) {
                Playout.Stop();
            }
        }

        /// <summary>
        /// Stopped is detected only by PlaySpeed equal to PlayoutSpeeds.Stop; any other speed,
        /// shuttle included, stops. Play and Stop then apply their own permission checks.
        /// </summary>
        public void TogglePlay() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Play, Channel)) {
                if (Playout.Status.PlaySpeed == PlayoutSpeeds.Stop)
                    Play(false);
                else
                    Stop();
            }

        }

        public void NextFrame() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.NextFrame, Channel)) {
                Playout.NextFrame();
            }
        }

        public void PreviousFrame() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.PreviousFrame, Channel)) {
                Playout.PrevFrame();
            }
        }

        /// <summary>
        /// Example: at Forward1 (index 4) the next speed is Forward2 (index 3); at Reverse1 (index
        /// 5) it is Forward1; at index 0 it stays there. A speed not in the list, such as stop,
        /// gives Forward1.
        /// </summary>
        public void FastForward() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.FastForward, Channel)) {
                int index = speeds.IndexOf(Playout.Status.PlaySpeed);
                int nextIndex = Math.Max(0, index - 1);
                Fraction nextSpeed = index != -1 ? speeds[nextIndex] : PlayoutSpeeds.Forward1;
                Playout.Play(nextSpeed);
            }
        }

        /// <summary>
        /// Example: at Forward1 (index 4) the next speed is Reverse1 (index 5); at Reverse5 (index
        /// 9) it stays there. A speed not in the list gives Reverse1.
        /// </summary>
        public void Rewind() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.Rewind, Channel)) {
                int index = speeds.IndexOf(Playout.Status.PlaySpeed);
                int nextIndex = Math.Min(speeds.Count - 1, index + 1);
                Fraction nextSpeed = index != -1 ? speeds[nextIndex] : PlayoutSpeeds.Reverse1;
                Playout.Play(nextSpeed);
            }
        }

        /// <summary>
        /// The first press only opens the variable-speed controller and does not change the speed;
        /// later presses, while it is visible, step the speed up or down.
        /// </summary>
        private void VariableSpeedIncrementDecrement(bool bIncrement) {
            FrontPanelAppForm.TransportControl kind = bIncrement ? FrontPanelAppForm.TransportControl.VariableIncrement : FrontPanelAppForm.TransportControl.VariableDecrement;

            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(kind, Channel)) {
                if (!FrontPanelAppForm.AppForm.VariableController.Visible) {
                    // The marker list is hidden and then shown again after the controller, so it
                    // comes up together with the controller for the same player.
                    FrontPanelAppForm.AppForm.MarkerList.Hide();

                    FrontPanelAppForm.AppForm.VariableController.Show(Playout);
                    FrontPanelAppForm.AppForm.MarkerList.Show(Playout);
                }
                else {
                    if (bIncrement)
                        FrontPanelAppForm.AppForm.VariableController.IncrementSpeed();
                    else
                        FrontPanelAppForm.AppForm.VariableController.DecrementSpeed();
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
        /// Seeks to the shown mark-in when one is set, otherwise to the clip's stored mark-in, both
        /// in player-rate frames from the start of the media.
        /// </summary>
        public void CueToMarkIn() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkIn, Channel)) {
                TimeCode tc = new TimeCode(clip, frameRateConv.FrameRateTo);
                long frame = scrubberBar.ShowMarkIn ? scrubberBar.MarkInValue : clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                Playout.Seek(tc.New(frame), SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// Without a shown mark-out it seeks to the clip's last frame: for example, a stored
        /// mark-in of 100 and a clip duration of 50 frames gives frame 149.
        /// </summary>
        public void CueToMarkOut() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToMarkOut, Channel)) {
                TimeCode tc = new TimeCode(clip, frameRateConv.FrameRateTo);
                long frame = scrubberBar.ShowMarkOut ? scrubberBar.MarkOutValue : clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction) + Playout.Status.ClipDuration.FrameCount - 1;
                Playout.Seek(tc.New(frame), SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// Marks the current media position as mark-in. If no mark-out is shown yet, it is set to
        /// the clip's last frame, for example 100 + 50 - 1 = 149, so both marks are always shown
        /// together.
        /// </summary>
        public void SetMarkIn() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.SetMarkIn, Channel)) {
                scrubberBar.MarkInValue = (int)Playout.Status.MediaPosition.FrameCount;
                scrubberBar.ShowMarkIn = true;
                if (!scrubberBar.ShowMarkOut) {
                    scrubberBar.MarkOutValue = (int)(clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction) + clip.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction)) - 1;
                    scrubberBar.ShowMarkOut = true;
                }

                UpdateTextInfo();
                UpdateButtons();
            }
        }

        /// <summary>
        /// Marks the current position as the inclusive mark-out; a missing mark-in is filled with
        /// the clip's stored mark-in, keeping both marks shown.
        /// </summary>
        public void SetMarkOut() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.SetMarkOut, Channel)) {
                scrubberBar.MarkOutValue = (int)Playout.Status.MediaPosition.FrameCount;
                scrubberBar.ShowMarkOut = true;
                if (!scrubberBar.ShowMarkIn) {
                    scrubberBar.MarkInValue = (int)clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                    scrubberBar.ShowMarkIn = true;
                }

                UpdateTextInfo();
                UpdateButtons();
            }
        }

        /// <summary>
        /// Only hides the marks; the old values stay in the scrubber bar but are ignored while
        /// hidden.
        /// </summary>
        public void ClearMark() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.ClearMark, Channel)) {
                scrubberBar.ShowMarkIn = false;
                scrubberBar.ShowMarkOut = false;

                UpdateTextInfo();
                UpdateButtons();
            }
        }

        public void Next() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToNext, Channel)) {
                Playout.CueNextEvent();
            }
        }

        /// <summary>
        /// Example with the clip from 100 to 149: at frame 120 it seeks to 100; at frame 80 it
        /// seeks to 0, or to 100 in sync play; at frame 200 it seeks to 149.
        /// </summary>
        public void Previous() {
            if (FrontPanelAppForm.AppForm.IsTransportControlEnabled(FrontPanelAppForm.TransportControl.CueToPrevious, Channel)) {
                long frame      = Playout.Status.MediaPosition.FrameCount;
                long frameFrom  = clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                long frameTo    = clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction) + Playout.Status.ClipDuration.FrameCount - 1;
                long nextFrame  = frameFrom;

                if (frame <= frameFrom) {
                    nextFrame = SyncPlay ? frameFrom : 0;
                }
                else if (frame > frameTo) {
                    nextFrame = frameTo;
                }

                TimeCode tc = new TimeCode(clip, frameRateConv.FrameRateTo);
                Playout.Seek(tc.New(nextFrame), SeekOrigin.Begin);
            }
        }

        #endregion // Public Methods

        #region Event Handlers

        /* ----------------------------------------
         *  Menu Buttons
         * ---------------------------------------- */

        private void btnMenu_ButtonClicked(object sender, EventArgs e) {
            // Acts only when the toggle has just become checked; clicking to uncheck does nothing
            // here, and VisibleChanged keeps the two in step when the menu closes.
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnMenu_ButtonClicked()");

            if (btnMenu.Checked && FrontPanelAppForm.AppForm != null) {
                if (rootMenu == null) {
                    InitializeMenu();
                }

                
                bool bMonitorChannel                = Channel == ChannelType.P2;

                Material playerCurrentMaterial      = Playout?.Status?.CurrentMaterial;
                // Now Recording is offered only when the ChannelType.R1 recorder has material with
                // a positive play length that is not already loaded here.
                Material recordCurrentMaterial      = RecorderControl.GetStatus(ChannelType.R1)?.CurrentMaterial;
                bool canLoadNowRecording            = recordCurrentMaterial != null && playerCurrentMaterial != recordCurrentMaterial && recordCurrentMaterial.PlayLength > 0;
                bool bSoloMode                      = AlphaMode != AlphaMode.Off;
                bool bKeyMode                       = AlphaMode == AlphaMode.Key;
                
                bool bPairedOnly                    = AfxGetApp.Config.IsSyncPairedOnly(Channel);

                if (playerCurrentMaterial != null) {
                    bool matLocked                      = playerCurrentMaterial.Locked;

                    // Each item needs local control (not remote, or remote with local operation)
                    // and no key alpha mode; Rename and Set Thumbnail also need an unlocked
                    // material, and Still Clip needs a non-temporary clip.
                    menuItemUnload.Enabled              = (!Remote || LocalOperation) && !(SyncPlay && bMonitorChannel) && !(bKeyMode);
                    menuItemProperties.Enabled          = (!Remote || LocalOperation) && !(bKeyMode);
                    menuItemRename.Enabled              = (!matLocked && (!Remote || LocalOperation))     && !(bKeyMode);
                    menuItemChangeThumbnail.Enabled     = (!matLocked && (!Remote || LocalOperation))     && !(bKeyMode);
                    menuItemCreateStillClip.Enabled     = (!Remote || LocalOperation) && !(bKeyMode) && clip != null && !clip.IsTemporary;
                    menuItemMarkerList.Enabled          = (!Remote || LocalOperation) && !(SyncPlay && bMonitorChannel) && !(bKeyMode);

                    // In sync play that is not paired-only, the rules above are replaced: every
                    // item is enabled unless the channel is ChannelType.P2 or is remote without
                    // local operation, still keeping the lock and clip checks.
                    if (SyncPlay && !bPairedOnly) {
                        bool bTempEnabled               = true;
                        if (bMonitorChannel || (Remote && !LocalOperation))
                            bTempEnabled                = false;

                        menuItemUnload.Enabled          = bTempEnabled;
                        menuItemProperties.Enabled      = bTempEnabled;
                        menuItemRename.Enabled          = !matLocked & bTempEnabled;
                        menuItemChangeThumbnail.Enabled = !matLocked & bTempEnabled;
                        menuItemCreateStillClip.Enabled = bTempEnabled && clip != null && !clip.IsTemporary;
                        menuItemMarkerList.Enabled      = bTempEnabled;
                    }
                }
                else {
                    // With no material loaded, all clip items are disabled; Remote and the OSD
                    // item below are decided independently.
                    menuItemUnload.Enabled              = false;
                    menuItemProperties.Enabled          = false;
                    menuItemRename.Enabled              = false;
                    menuItemChangeThumbnail.Enabled     = false;
                    menuItemCreateStillClip.Enabled     = false;
                    menuItemMarkerList.Enabled          = false;
                }

                // The check mark mirrors the marker list's visibility for this player's channel,
                // which menuItemMarkerList_ItemSelected toggles.
                menuItemMarkerList.Checked              = FrontPanelAppForm.AppForm.MarkerList.IsVisible[Playout.Channel];
                menuItemNowRecording.Enabled            = canLoadNowRecording && (!Remote || LocalOperation) && (!SyncPlay && !bSoloMode) && !(bKeyMode);

                // Remote follows the same sync-play override as the clip items and is checked when
                // the channel is under remote control.
                menuItemRemote.Enabled                  = !(SyncPlay && bMonitorChannel) && !(bKeyMode);
                if (SyncPlay && !bPairedOnly) {
                    bool bTempEnabled                   = true;
                    if (bMonitorChannel || (Remote && !LocalOperation))
                        bTempEnabled                    = false;

                    menuItemRemote.Enabled              = bTempEnabled;
                }
                menuItemRemote.Checked                  = Remote;

                menuOsd.Enabled                         = menuOsd.Enabled = AfxGetApp.Channel.CanUseOsdMenu(Playout);

                // The OSD item is shown in every I/O mode (none of them is 3D SDI).
                bool srcAdded                           = true;
                // One separator next to the OSD item follows its visibility: the one before it if
                // that is a separator, else the one after it. The indexes are clamped, so the
                // first and last items still work.
                FpMenuForm parentMenu                   = menuOsd.OwnerMenu;
                int indexOfOsdMenu                      = parentMenu.Items.IndexOf(menuOsd);
                FpMenuItem prevMenuItem                 = parentMenu.Items[Math.Max(indexOfOsdMenu - 1, 0)];
                FpMenuItem nextMenuItem                 = parentMenu.Items[Math.Min(indexOfOsdMenu + 1, parentMenu.Items.Count - 1)];
                if (prevMenuItem is FpMenuSeparator) {
                    prevMenuItem.Visible                = srcAdded;
                }
                else if (nextMenuItem is FpMenuSeparator) {
                    nextMenuItem.Visible                = srcAdded;
                }
                menuOsd.Visible                         = srcAdded;

                Operation.Debug(string.Format("channel = {0}, indexOfOsdMenu = {1}, prevMenuItemVisible = {2}, nextMenuItemVisible = {3}, menuOsdVisible = {4}"
                    , Channel, indexOfOsdMenu, prevMenuItem.Visible, nextMenuItem.Visible, menuOsd.Visible
                ));

                // Places the menu right-aligned under btnMenu in screen coordinates; when it would
                // pass y = 480 it moves up. Example: Y 300 and height 250 reach 550, so Y becomes
                // 300 - 70 = 230.
                System.Drawing.Point point = this.PointToScreen(new System.Drawing.Point(btnMenu.Right - rootMenu.Width, btnMenu.Bottom));
                if (point.Y + rootMenu.Height > 480) {
                    point = new System.Drawing.Point(point.X, point.Y - (point.Y + rootMenu.Height - 480));
                }

                // The app form's bounds are passed to Show along with the point, as the area for
                // the menu.
                var appFormRect = new System.Drawing.Rectangle(FrontPanelAppForm.AppForm.Location, FrontPanelAppForm.AppForm.Size);

                rootMenu.TopMost = true;
                rootMenu.Show(point, appFormRect);
            }
        }

        /// <summary>
        /// With a clip loaded, the player must be unloaded before switching to the playlist view;
        /// Cancel on the confirm popup leaves everything unchanged.
        /// </summary>
        private void btnPlaylistView_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnPlaylistView_ButtonClicked()");

            if (clip != null) {
                if (FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmNeedToUnloadToPlaylistView, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                uiManager?.GetPlayer(Channel)?.Unload();
            }

            // The mode is set for the channel view's selected channel, not read from this form's
            // Channel.
            FrontPanelAppForm.AppForm.ChannelViewForm.SetPlayerMode(FrontPanelAppForm.AppForm.ChannelViewForm.SelectedChannel, FrontPanelChannelViewForm.PlayerMode.Playlist);
        }

        /* ----------------------------------------
         *  Clip Buttons
         * ---------------------------------------- */

        private void btnDeleteMark_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnDeleteMark_ButtonClicked()");
            ClearMark();
        }

        private void btnGotoMarkIn_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnGotoMarkIn_ButtonClicked()");
            CueToMarkIn();
        }

        private void btnMarkIn_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnMarkIn_ButtonClicked()");
            SetMarkIn();
        }

        private void btnMarkOut_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnMarkOut_ButtonClicked()");
            SetMarkOut();
        }

        private void btnGotoMarkOut_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnGotoMarkOut_ButtonClicked()");
            CueToMarkOut();
        }

        private void btnSubclip_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnSubclip_ButtonClicked()");

            if (clip != null) {
                // Mark values are in player-rate frames; ConvertReverse turns them back into media
                // frames. The second value is a length, out minus in plus one, e.g. in 100 and out
                // 149 give 50 frames.
                long frameFrom = frameRateConv.ConvertReverse(scrubberBar.MarkInValue);
                long frameTo = frameRateConv.ConvertReverse(scrubberBar.MarkOutValue - scrubberBar.MarkInValue + 1);
                // Create returns -1 on failure; the view is refreshed only on success.
                if (ClipBuilder.Instance.Create(clip.ClipID, clip.MaterialName, clip.BinID, frameFrom, frameTo) != -1) {
                    UpdateInfo();
                }
            }
        }

        private void btnSet_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnSet_ButtonClicked()");

            if (clip != null) {
                // The stored mark-out is passed as MarkOutValue + 1, one past the last marked
                // frame, e.g. an inclusive out of 149 is stored as 150.
                if (clip.SetMarkInOut(frameRateConv.FrameRateTo.CommonFraction, scrubberBar.MarkInValue, scrubberBar.MarkOutValue + 1)) {
                    UpdateInfo();
                }
            }
        }

        private void btnZoom_ButtonClicked(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::btnZoom_ButtonClicked()");
            UpdateScrubberBar();
        }

        /* ----------------------------------------
         *  Text Boxes
         * ---------------------------------------- */

        private void tbxClipName_Click(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::tbxClipName_Click()");

            // The handler is attached only for the modal keyboard session and removed afterwards,
            // so the shared keyboard never calls it for another form or twice.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += Keyboard_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keyboard.Show(ClipName) == DialogResult.OK) {
                UpdateInfo();
            }
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= Keyboard_OkButtonClicked;
        }

        private void Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::Keyboard_OkButtonClicked()");

            // The rename result decides e.Cancel; with no player status, the rename is not tried
            // and the entry is rejected.
            bool bAccepted = false;
            if (Playout?.Status != null) {
                bAccepted = FrontPanelAppForm.AppForm.RenameMaterial(clip, e.Text);
            }
            e.Cancel = !bAccepted;
        }

        private void tbxDurationTc_Click(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::tbxDurationTc_Click()");

            // Needs both a clip and its media property; without them the click does nothing.
            if (clip == null || property == null)
                return;

            TimeCode tc = new TimeCode(clip, frameRateConv.FrameRateTo);
            string text;

            // With both marks, the keypad starts at out + 1 - in, e.g. 149 + 1 - 100 = 50 frames;
            // with one mark it starts at the invalid text; with no marks the keypad is not opened
            // at all.
            if (scrubberBar.ShowMarkIn && scrubberBar.ShowMarkOut) {
                long duration = scrubberBar.MarkOutValue + 1 - scrubberBar.MarkInValue;
                text = (string)(duration >= 0 ? tc.New(duration) : tc.InvalidValue);
            }
            else if (scrubberBar.ShowMarkIn || scrubberBar.ShowMarkOut) {
                text = (string)tc.InvalidValue;
            }
            else {
                return; 
            }

            // The keypad is given the player frame rate, drop-frame flag and high-rate mode, so
            // what it shows and parses matches UpdateTextInfo.
            uint num = (uint)tc.FrameRate.N;
            uint den = (uint)tc.FrameRate.D;
            bool bDrop = tc.IsDropFrame;

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxDurationTc_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(text,num,den,bDrop, Manager.Instance.IsHighRateMode(Channel)) == DialogResult.OK) {
                UpdateInfo();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxDurationTc_Keypad_OkButtonClicked;
        }

        private void tbxDurationTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::tbxDurationTc_Keypad_OkButtonClicked()");

            // Called from inside the keypad session opened by tbxDurationTc_Click; only
            // scrubberBar changes here, and the click handler refreshes the view when the keypad
            // returns OK.
            if (Playout?.Status == null || clip == null)
                return;

            TimeCode tc = new TimeCode(clip, frameRateConv.FrameRateTo);
            TimeCode duration = tc.Parse(e.Text);
            // An unparsable entry shows the error popup and sets e.Cancel, so the marks stay as
            // they were.
            if (duration == null || duration == tc.InvalidValue) {
                FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            long frameDuration = duration.FrameCount;

            // The mark-in is kept and the out moves: in 100 with a duration of 50 gives out 149.
            // With only a mark-out, the in moves instead: out 149 gives in 100.
            if (scrubberBar.ShowMarkIn) {
                long markOut = scrubberBar.MarkInValue + frameDuration - 1;
                scrubberBar.MarkOutValue = (int)markOut;
                scrubberBar.ShowMarkOut = true;
                return;
            }

            if (scrubberBar.ShowMarkOut) {
                long markIn = scrubberBar.MarkOutValue + 1 - frameDuration;
                scrubberBar.MarkInValue = (int)markIn;
                scrubberBar.ShowMarkIn = true;
                return;
            }
        }

        /// <summary>
        /// Shows the mark-in as a timecode in the same way as UpdateTextInfo: a derived source adds
        /// the base timecode, scaled from media rate to player rate, to the mark; otherwise the
        /// clip start timecode is added and the stored clip mark-in subtracted.
        /// </summary>
        private void tbxMarkInTc_Click(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::tbxMarkInTc_Click()");

            if (clip == null || property == null)
                return;

            TimeCode tc = new TimeCode(clip, frameRateConv.FrameRateTo);
            string text;

            if (scrubberBar.ShowMarkIn) {
                long markIn = 0;
                if (clip.TimeCodeSource == TimeCodeSource.Derived) {
                    TimeCode baseTimecode = clip.GetBaseTimecode();
                    if (baseTimecode != null && !baseTimecode.IsNoinfo) {
                        markIn = baseTimecode.FrameCount * (frameRateConv.FrameRateTo / frameRateConv.FrameRateFrom) + scrubberBar.MarkInValue;
                    }
                    else {
                        markIn = scrubberBar.MarkInValue;
                    }
                }
                else {
                    TimeCode startTimecode = clip.GetStartTimeCode(frameRateConv.FrameRateTo);
                    // Example: start timecode 1000 frames, clip mark-in 50, mark value 60 gives a
                    // shown timecode of 1000 + 60 - 50 = 1010 frames.
                    markIn = (startTimecode != null ? startTimecode.FrameCount : 0) + scrubberBar.MarkInValue - clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                }

                // A negative result is shown counted back from one day, so a mark before the start
                // timecode reads just before the day wrap.
                TimeCode tcMarkIn = markIn >= 0 ? tc.New(markIn) : tc.OneDay + markIn;
                text = tcMarkIn.ToString();
            }
            else {
                text = (string)tc.InvalidValue;
            }

            uint num = (uint)tc.FrameRate.N;
            uint den = (uint)tc.FrameRate.D;
            bool bDrop = tc.IsDropFrame;

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxMarkInTc_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(text,num,den,bDrop, Manager.Instance.IsHighRateMode(Channel)) == DialogResult.OK) {
                UpdateInfo();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxMarkInTc_Keypad_OkButtonClicked;
        }

        private void tbxMarkInTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::tbxMarkInTc_Keypad_OkButtonClicked()");

            if (Playout?.Status == null || clip == null)
                return;

            TimeCode tc = new TimeCode(clip, frameRateConv.FrameRateTo);
            TimeCode timecode = tc.Parse(e.Text);
            if (timecode == null || timecode == tc.InvalidValue) {
                FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            // This reverses the display mapping of tbxMarkInTc_Click: a typed timecode of 1010
            // frames, start 1000 and clip mark-in 50 gives mark value 60.
            long markIn = 0;
            if (clip.TimeCodeSource == TimeCodeSource.Derived) {
                TimeCode baseTimecode = clip.GetBaseTimecode();
                if (baseTimecode != null && !baseTimecode.IsNoinfo) {
                    markIn = timecode.FrameCount - baseTimecode.FrameCount * (frameRateConv.FrameRateTo / frameRateConv.FrameRateFrom);
                }
                else {
                    markIn = timecode.FrameCount;
                }
            }
            else {
                TimeCode startTimecode = clip.GetStartTimeCode(frameRateConv.FrameRateTo);
                markIn = timecode.FrameCount - (startTimecode != null ? startTimecode.FrameCount : 0) + clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
            }
            
            // The result is first folded into one day, so any typed timecode maps into 0 up to one
            // day minus a frame.
            long multi = tc.OneDay.FrameCount;
            while (markIn < 0) {
                markIn += multi;
            }
            while (markIn >= multi) {
                markIn -= multi;
            }

            long frameMediaDuration = Playout.Status.MediaDuration.FrameCount;
            // Past the end of the media, a value nearer the day wrap than the last frame is taken
            // as negative. Example: one day of 2,160,000 frames, media 1000 frames, value
            // 2,159,990 becomes -10, which UpdateTextInfo then shows as an error.
            if (markIn >= frameMediaDuration) {
                if (Math.Abs(markIn - multi) <= Math.Abs(markIn - (frameMediaDuration - 1))) {
                    markIn -= multi;
                }
            }
            scrubberBar.MarkInValue = (int)markIn;
            scrubberBar.ShowMarkIn = true;
            // As in SetMarkIn, a missing mark-out is set to the clip's last frame so both marks
            // show.
            if (!scrubberBar.ShowMarkOut) {
                scrubberBar.MarkOutValue = (int)(clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction) + clip.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction)) - 1;
                scrubberBar.ShowMarkOut = true;
            }
        }

        private void tbxMarkOutTc_Click(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::tbxMarkOutTc_Click()");

            if (clip == null || property == null)
                return;

            TimeCode tc = new TimeCode(clip, frameRateConv.FrameRateTo);
            string text;

            // Mark-outs are shown one past the inclusive frame, so the + 1 turns MarkOutValue 149
            // into a shown 150, in the same units as the mark-in mapping.
            if (scrubberBar.ShowMarkOut) {
                long markOut = 0;
                if (clip.TimeCodeSource == TimeCodeSource.Derived) {
                    TimeCode baseTimecode = clip.GetBaseTimecode();
                    if (baseTimecode != null && !baseTimecode.IsNoinfo) {
                        markOut = baseTimecode.FrameCount * (frameRateConv.FrameRateTo / frameRateConv.FrameRateFrom) + scrubberBar.MarkOutValue + 1;
                    }
                    else {
                        markOut = scrubberBar.MarkOutValue + 1;
                    }
                }
                else {
                    TimeCode startTimecode = clip.GetStartTimeCode(frameRateConv.FrameRateTo);
                    markOut = (startTimecode != null ? startTimecode.FrameCount : 0) + scrubberBar.MarkOutValue + 1 - clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                }

                TimeCode tcMarkOut = markOut >= 0 ? tc.New(markOut) : tc.OneDay + markOut;
                text = tcMarkOut.ToString();
            }
            else {
                text = (string)tc.InvalidValue;
            }

            uint num = (uint)tc.FrameRate.N;
            uint den = (uint)tc.FrameRate.D;
            bool bDrop = tc.IsDropFrame;

            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked += tbxMarkOutTc_Keypad_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keypad.ShowTimecodeMode(text,num,den,bDrop, Manager.Instance.IsHighRateMode(Channel)) == DialogResult.OK) {
                UpdateInfo();
            }
            FrontPanelAppForm.AppForm.Keypad.OkButtonClicked -= tbxMarkOutTc_Keypad_OkButtonClicked;
        }

        private void tbxMarkOutTc_Keypad_OkButtonClicked(object sender, FrontPanelKeypadForm.OkButtonClickedEventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::tbxMarkOutTc_Keypad_OkButtonClicked()");

            if (Playout?.Status == null || clip == null)
                return;
            
            TimeCode tc = new TimeCode(clip, frameRateConv.FrameRateTo);
            TimeCode timecode = tc.Parse(e.Text);
            if (timecode == null || timecode == tc.InvalidValue) {
                FrontPanelAppForm.AppForm.MessagePopup.Show(strErrorInvalidInputValue, MessageBoxButtons.OK);
                e.Cancel = true;
                return;
            }

            // Reverses that mapping and takes off 1 to get back the inclusive last frame, e.g.
            // typed 1060 with start 1000 and clip mark-in 50 gives 1060 - 1000 + 50 - 1 = 109.
            long markOut = 0;
            if (clip.TimeCodeSource == TimeCodeSource.Derived) {
                TimeCode baseTimecode = clip.GetBaseTimecode();
                if (baseTimecode != null && !baseTimecode.IsNoinfo) {
                    markOut = timecode.FrameCount - baseTimecode.FrameCount * (frameRateConv.FrameRateTo / frameRateConv.FrameRateFrom) - 1;
                }
                else {
                    markOut = timecode.FrameCount - 1;
                }
            }
            else {
                TimeCode startTimecode = clip.GetStartTimeCode(frameRateConv.FrameRateTo);
                markOut = timecode.FrameCount - (startTimecode != null ? startTimecode.FrameCount : 0) + clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction) - 1;
            }

            // The same one-day folding and nearer-to-the-wrap rule as the mark-in keypad handler,
            // applied to the mark-out.
            long multi = tc.OneDay.FrameCount;
            while (markOut < 0) {
                markOut += multi;
            }
            while (markOut >= multi) {
                markOut -= multi;
            }

            long frameMediaDuration = Playout.Status.MediaDuration.FrameCount;
            if (markOut >= frameMediaDuration) {
                if (Math.Abs(markOut - multi) <= Math.Abs(markOut - (frameMediaDuration - 1))) {
                    markOut -= multi;
                }
            }
            scrubberBar.MarkOutValue = (int)markOut;
            scrubberBar.ShowMarkOut = true;
            // A missing mark-in is filled with the clip's stored mark-in so both marks stay shown.
            if (!scrubberBar.ShowMarkIn) {
                scrubberBar.MarkInValue = (int)clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                scrubberBar.ShowMarkIn = true;
            }
        }

        /* ----------------------------------------
         *  General Text Box
         * ---------------------------------------- */

        private void TextBox_GotFocus(object sender, EventArgs e) {
            // Focus never stays on a read-only box; btnMenu takes it instead.
            btnMenu.Focus();
        }

        /* ----------------------------------------
         *  Menus
         * ---------------------------------------- */

        private void menuItemUnload_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemUnload_ItemSelected()");

            // Unloads only after a Yes on the confirm popup, and only while a clip is cached.
            if (clip != null && FrontPanelAppForm.AppForm.MessagePopup.Show(strConfirmUnload, MessageBoxButtons.YesNo) == DialogResult.Yes) {
                Playout?.Unload();
            }
        }

        private void menuItemProperties_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemProperties_ItemSelected()");
            // The marker list is lowered while the modal property popup is open and raised again
            // once it closes.
            FrontPanelAppForm.AppForm.MarkerList.TopMost = false;
            FrontPanelAppForm.AppForm.ClipPropertyPopup.Show(clip);
            FrontPanelAppForm.AppForm.MarkerList.TopMost = true;
        }

        private void menuItemRename_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemRename_ItemSelected()");

            // The same keyboard session as a click on the clip name: the handler exists only while
            // the keyboard is open.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += Keyboard_OkButtonClicked;
            if (FrontPanelAppForm.AppForm.Keyboard.Show(ClipName) == DialogResult.OK) {
                UpdateInfo();
            }
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= Keyboard_OkButtonClicked;
        }

        private void menuItemNowRecording_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemNowRecording_ItemSelected()");
            Material mat = RecorderControl.GetStatus(ChannelType.R1)?.CurrentMaterial;
            if (mat != null) {
                // Loads the recorder's current material into this player; the menu item is enabled
                // only when that material is loadable.
                FrontPanelAppForm.AppForm.LoadContentToPlayer(Playout, mat);
            }
        }

        private void menuItemChangeThumbnail_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemChangeThumbnail_ItemSelected()");
            if (Playout?.Status != null && clip != null) {
                // The current player-rate frame is given with the player rate so the clip can map
                // it to its own frames.
                clip.SetThumbnailFrame(frameRateConv.FrameRateTo.CommonFraction, Playout.Status.MediaPosition.FrameCount);
            }
        }

        private void menuItemCreateStillClip_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemCreateStillClip_ItemSelected()");
            if (Playout?.Status != null && clip != null) {
                // The file format comes from the general config; the still is taken at the current
                // player-rate frame.
                clip.CreateStillClip(frameRateConv.FrameRateTo.CommonFraction, Playout.Status.MediaPosition.FrameCount, Third.Config.General.StillClipFileFormat.TypeValue);
            }
        }

        private void menuItemMarkerList_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemMarkerList_ItemSelected()");
            // Menu check state was set from the list's visibility when the menu opened, so
            // inverting it toggles the list for this channel.
            FrontPanelAppForm.AppForm.MarkerList.IsVisible[Channel] = !menuItemMarkerList.Checked;
            UpdateInfo();
        }

        private void menuItemRemote_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemRemote_ItemSelected()");
            if (Playout != null) {
                // The check is flipped first and then used as the new remote state; UpdateInfo
                // re-applies the button and box enabling.
                menuItemRemote.Checked = !menuItemRemote.Checked;
                Playout.RemoteControl = menuItemRemote.Checked;
                UpdateInfo();
            }
        }

        private void menuItemSyncBackup_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemSyncBackup_ItemSelected()");
            FrontPanelAppForm.AppForm.DoSyncBackup();
        }

        private void menuItemMaintenance_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemMaintenance_ItemSelected()");
            FrontPanelAppForm.AppForm.DoMaintenance();
        }

        private void menuItemAboutT2_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemAboutT2_ItemSelected()");
            FrontPanelAppForm.AppForm.ShowAboutDialog();
        }

        private void menuItemShutdown_ItemSelected(object sender, EventArgs e) {
            Operation.Info("FrontPanel1chViewClipPlayerForm::menuItemShutdown_ItemSelected()");
            FrontPanelAppForm.AppForm.Exit();
        }

        #endregion // Event Handlers

        #region Keyboard Shortcuts

        /// <summary>
        /// Every dialog key goes to the shared shortcut helper as a key code plus Shift, Control
        /// and Alt flags; returning true consumes it, so arrow and Tab keys never move focus
        /// between controls.
        /// </summary>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            // Example: Ctrl+Right splits into KeyCode Right with control true and shift and alt
            // false.
            FrontPanelShortcutHelper.OnKeyDown(keyData & System.Windows.Forms.Keys.KeyCode, (keyData & System.Windows.Forms.Keys.Shift) == System.Windows.Forms.Keys.Shift, (keyData & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control, (keyData & System.Windows.Forms.Keys.Alt) == System.Windows.Forms.Keys.Alt);
            return true;
        }
        /// <summary>
        /// Used only for the four read-only boxes, feeding the same helper as ProcessDialogKey.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e) {
            FrontPanelShortcutHelper.OnKeyDown(e.KeyCode, e.Shift, e.Control, e.Alt);
        }

        #endregion // Keyboard Shortcuts
        
        #region Private Methods

        /// <summary>
        /// The shared preview panel is moved into previewFrame only in single-channel mode and only
        /// when the channel's player mode equals formPlayerMode.
        /// </summary>
        private void UpdatePreviewLocation() {
            if (FrontPanelAppForm.AppForm.ChannelViewForm.ChannelMode != ObmeZo.BackDrawChannel.Channel) return;

            if (FrontPanelAppForm.AppForm.ChannelViewForm.GetPlayerMode(Channel) != formPlayerMode) return;

            PreviewPanel panel = FrontPanelAppForm.AppForm.ChannelViewForm.GetPreviewPanel(Channel);
            if (panel == null) return;
            
            // A panel already in previewFrame, or placed directly on the app form, is left alone;
            // otherwise it is taken from its old parent and placed at (9, 9) at 346 x 195.
            if ((panel.Parent != previewFrame ) && (panel.Parent != FrontPanelAppForm.AppForm)) {
                if (panel.Parent != null)
                    panel.Parent.Controls.Remove(panel);

                panel.Location      = new System.Drawing.Point(9, 9);
                panel.Size          = new System.Drawing.Size(346, 195);
                previewFrame.Controls.Add(panel);
            }
        }

        /// <summary>
        /// The clip is replaced only when the current material differs; marks are cleared then, so
        /// marks from the old clip never carry over.
        /// </summary>
        private void UpdateCachedMaterial() {
            Fraction frameRateFrom  = Fraction.Zero;
            Fraction frameRateTo    = Fraction.Zero;

            Material mat            = Playout?.Status?.CurrentMaterial;
            if (clip != mat) {
                if (clip != null) {
                    // Unsubscribing before switching clips keeps a previous clip from refreshing
                    // this view.
                    clip.Updated -= ClipUpdated;
                }

                // Material that is not a Clip gives null here, and the rest of the view treats it
                // as nothing loaded.
                clip = mat as Clip;
                property = clip?.Media?.Prop;

                scrubberBar.ShowMarkIn = false;
                scrubberBar.MarkInValue = 0;
                scrubberBar.ShowMarkOut = false;
                scrubberBar.MarkOutValue = 0;

                if (clip != null) {
                    clip.Updated += ClipUpdated;
                }
            }

            // FrameRateFrom is the media rate of the clip and FrameRateTo the player rate; both
            // stay Fraction.Zero with no clip, and they are refreshed on every UpdateInfo call.
            if (clip?.GetMediaInfo() != null)
                frameRateFrom = new Fraction(clip.GetMediaInfo().FrameRateNumerator, clip.GetMediaInfo().FrameRateDenominator);

            if (clip != null)
                frameRateTo = Playout.Status.FrameRate;

            frameRateConv.FrameRateFrom = frameRateFrom;
            frameRateConv.FrameRateTo = frameRateTo;
        }

        private void ClipUpdated(object sender, EventArgs e) {
            if (this.InvokeRequired) {
                // Clip updates can come from another thread; Invoke runs the refresh synchronously
                // on the UI thread.
                this.Invoke(new Action<object, EventArgs>((_s, _e) => ClipUpdated(_s, _e)), sender, e);
                return;
            }

            UpdateInfo();
        }

        /// <summary>
        /// Fills the clip name, the mark and duration boxes and the format lines, then mirrors
        /// enabled states onto the title labels; without a player status, clip or property,
        /// everything shows empty or invalid and is disabled.
        /// </summary>
        private void UpdateTextInfo() {
            TimeCode tc = clip != null ? new TimeCode(clip, frameRateConv.FrameRateTo) : null;
            // With no clip, the invalid text comes from the database helper with null, the same
            // text the timecode labels show.
            string invalidTimecode = tc != null ? (string)tc.InvalidValue : AfxGetApp.Database.GetTimeCodeString(null, null);

            if (Playout?.Status != null && clip != null && property != null) {
                // True here means editing is blocked: the channel or clip is
                // locked, remote without local operation, or key alpha mode.
                bool bClipNameChangingDisabled = Locked || clip.Locked || (Remote && !LocalOperation) || (AlphaMode == AlphaMode.Key);
                
                // The name shown is the player's clip name, not read from clip, so it matches what
                // the player has loaded.
                ClipName = Playout.Status.ClipName;
                ClipNameChangingEnabled = !bClipNameChangingDisabled;

                // In sync play all three boxes show the invalid text, cannot be edited and carry
                // no error color, whatever marks the scrubber holds.
                if (SyncPlay) {
                    DurationTimecode = invalidTimecode;
                    DurationTimecodeChangingEnabled = false;
                    DurationTimecodeError = false;
                    MarkInTimecode = invalidTimecode;
                    MarkInTimecodeChangingEnabled = false;
                    MarkInTimecodeError = false;
                    MarkOutTimecode = invalidTimecode;
                    MarkOutTimecodeChangingEnabled = false;
                    MarkOutTimecodeError = false;
                }
                else {
                    // Set HighRate property for UI
                    bool highRate = Manager.Instance.IsHighRateMode(Channel);

                    // MarkIn TC
                    if (scrubberBar.ShowMarkIn) {
                        long markIn = 0;
                        if (clip.TimeCodeSource == TimeCodeSource.Derived) {
                            TimeCode baseTimecode = clip.GetBaseTimecode();
                            if (baseTimecode != null && !baseTimecode.IsNoinfo) {
                                // Derived source: base timecode frames scaled by the
                                // player-to-media rate ratio plus the mark, e.g. base 1000 at 25
                                // fps on a 50 fps player gives 2000 + mark.
                                markIn = baseTimecode.FrameCount * (frameRateConv.FrameRateTo / frameRateConv.FrameRateFrom) + scrubberBar.MarkInValue;
                            }
                            else {
                                markIn = scrubberBar.MarkInValue;
                            }
                        }
                        else {
                            TimeCode startTimecode = clip.GetStartTimeCode(frameRateConv.FrameRateTo);
                            markIn = (startTimecode != null ? startTimecode.FrameCount : 0) + scrubberBar.MarkInValue - clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                        }

                        TimeCode tcMarkIn = markIn >= 0 ? tc.New(markIn) : tc.OneDay + markIn;
                        if (tcMarkIn != null) tcMarkIn.HighRateMode = highRate;
                        MarkInTimecode = tcMarkIn?.ToString() ?? null;

                        // Red when the mark lies outside the media, from 0 to duration minus 1, or
                        // when a shown mark-out gives a length of zero or less.
                        if (scrubberBar.MarkInValue < 0 || scrubberBar.MarkInValue >= Playout.Status.MediaDuration.FrameCount) {
                            MarkInTimecodeError = true;
                        }
                        else if (scrubberBar.ShowMarkOut && (scrubberBar.MarkOutValue + 1 - scrubberBar.MarkInValue) <= 0) {
                            MarkInTimecodeError = true;
                        }
                        else {
                            MarkInTimecodeError = false;
                        }
                    }
                    else {
                        MarkInTimecode = invalidTimecode;
                        MarkInTimecodeError = false;
                    }

                    // MarkOut TC
                    if (scrubberBar.ShowMarkOut) {
                        long markOut = 0;
                        if (clip.TimeCodeSource == TimeCodeSource.Derived) {
                            TimeCode baseTimecode = clip.GetBaseTimecode();
                            if (baseTimecode != null && !baseTimecode.IsNoinfo) {
                                markOut = baseTimecode.FrameCount * (frameRateConv.FrameRateTo / frameRateConv.FrameRateFrom) + scrubberBar.MarkOutValue + 1;
                            }
                            else {
                                markOut = scrubberBar.MarkOutValue + 1;
                            }
                        }
                        else {
                            TimeCode startTimecode = clip.GetStartTimeCode(frameRateConv.FrameRateTo);
                            markOut = (startTimecode != null ? startTimecode.FrameCount : 0) + scrubberBar.MarkOutValue + 1 - clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);
                        }

                        TimeCode tcMarkOut = markOut >= 0 ? tc.New(markOut) : tc.OneDay + markOut;
                        if (tcMarkOut != null) tcMarkOut.HighRateMode = highRate;
                        MarkOutTimecode = tcMarkOut?.ToString() ?? null;

                        // The same two rules as for the mark-in, checked from the mark-out side,
                        // so both boxes turn red together when the marks cross.
                        if (scrubberBar.MarkOutValue < 0 || scrubberBar.MarkOutValue >= Playout.Status.MediaDuration.FrameCount) {
                            MarkOutTimecodeError = true;
                        }
                        else if (scrubberBar.ShowMarkIn && (scrubberBar.MarkOutValue + 1 - scrubberBar.MarkInValue) <= 0) {
                            MarkOutTimecodeError = true;
                        }
                        else {
                            MarkOutTimecodeError = false;
                        }
                    }
                    else {
                        MarkOutTimecode = invalidTimecode;
                        MarkOutTimecodeError = false;
                    }

                    // Duration TC
                    if (scrubberBar.ShowMarkIn && scrubberBar.ShowMarkOut) {
                        // Inclusive frame count: in 100 and out 149 give 50; any length of zero or
                        // less shows the invalid text in red.
                        long duration = scrubberBar.MarkOutValue + 1 - scrubberBar.MarkInValue;
                        if (duration > 0) {
                            TimeCode tcDuration = tc.New(duration);
                            if (tcDuration != null) tcDuration.HighRateMode = highRate;
                            DurationTimecode = tcDuration?.ToString() ?? null;
                            DurationTimecodeError = false;
                        }
                        else {
                            DurationTimecode = invalidTimecode;
                            DurationTimecodeError = true;
                        }
                    }
                    else {
                        DurationTimecode = invalidTimecode;
                        DurationTimecodeError = false;
                    }

                    // Editable or Not
                    if (bClipNameChangingDisabled) {
                        MarkInTimecodeChangingEnabled = false;
                        MarkOutTimecodeChangingEnabled = false;
                        DurationTimecodeChangingEnabled = false;
                    }
                    else {
                        MarkInTimecodeChangingEnabled = true;
                        MarkOutTimecodeChangingEnabled = true;
                        DurationTimecodeChangingEnabled = (scrubberBar.ShowMarkIn || scrubberBar.ShowMarkOut);
                    }
                }

                // Format String
                string strResolution;
                // A zero VideoScale leaves the rate text empty, since it is the divisor.
                int iTemp = property.VideoScale;
                if (iTemp != 0) {
                    bool bInterlace = (property.VideoInterlace != Third.Common.FieldOrder.Progressive);
                    // Interlaced video counts fields, so the rate is doubled: 25/1 interlaced
                    // gives "50i", and 30000/1001 progressive gives 29.97003 printed with F2 as
                    // "29.97p".
                    int iLineRate = property.VideoRate * (bInterlace ? 2 : 1);
                    if (iLineRate % iTemp == 0) {
                        strResolution = (iLineRate / iTemp).ToString();
                    }
                    else {
                        strResolution = ((double)iLineRate / iTemp).ToString("F2");
                    }
                    strResolution += (bInterlace ? "i" : "p");
                }
                else {
                    strResolution = string.Empty;
                }

                FormatData1 = property.VideoWidth.ToString() + "x" + property.VideoHeight.ToString();
                FormatData2 = strResolution;
                FormatData3 = "";
                FormatData4 = "";
                FormatData5 = "";

            }
            else {
                ClipName = "";
                ClipNameChangingEnabled = false;

                DurationTimecode = invalidTimecode;
                DurationTimecodeChangingEnabled = false;
                DurationTimecodeError = false;

                MarkInTimecode = invalidTimecode;
                MarkInTimecodeChangingEnabled = false;
                MarkInTimecodeError = false;

                MarkOutTimecode = invalidTimecode;
                MarkOutTimecodeChangingEnabled = false;
                MarkOutTimecodeError = false;

                FormatData1 = "";
                FormatData2 = "";
                FormatData3 = "";
                FormatData4 = "";
                FormatData5 = "";
            }

            UpdateLabelCtrls();
        }

        /// <summary>
        /// Each title label takes the enabled state of its box, so a disabled box also dims its
        /// caption.
        /// </summary>
        private void UpdateLabelCtrls() {
            // Titles
            lblClipNameTitle.Enabled    = tbxClipName.Enabled;

            lblMarkInTcTitle.Enabled    = tbxMarkInTc.Enabled;
            lblMarkOutTcTitle.Enabled   = tbxMarkOutTc.Enabled;
            lblDurationTcTitle.Enabled  = tbxDurationTc.Enabled;
        }

        /// <summary>
        /// Hidden and empty when there is no status or the speed has a zero numerator or
        /// denominator, which covers stop.
        /// </summary>
        private void UpdatePlaybackSpeedIndicator() {
            if (Playout?.Status == null) {
                PlaybackSpeedIndicator.Hide();
                PlaybackSpeed = "";
                return;
            }

            Fraction speed = Playout.Status.PlaySpeed;
            if(speed.D == 0 || speed.N == 0) {
                PlaybackSpeedIndicator.Hide();
                PlaybackSpeed = "";
                return;
            }

            PlaybackSpeedIndicator.Show();

            // Direction comes from the signs of numerator and denominator; -2/1 counts as reverse
            // and -2/-1 as forward.
            bool forward = (speed.N > 0 && speed.D > 0) || (speed.N < 0 && speed.D < 0);

            int numerator = Math.Abs(speed.N);
            int denominator = Math.Abs(speed.D);

            // Every branch uses the SlowForwarding or SlowRewinding arrow; only the text tells the
            // magnitude apart.
            if(numerator == denominator) {
                PlaybackSpeedIndicator.Direction = forward ? FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowForwarding : FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowRewinding;
                PlaybackSpeed = $"x1";
                return;
            }

            if (numerator < denominator)
            {
                PlaybackSpeedIndicator.Direction = forward ? FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowForwarding : FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowRewinding;

                // Below one, the speed is truncated to two decimals: 1/3 gives 0.33 and is shown
                // as "x0.33", 1/2 as "x0.5".
                double value = Math.Truncate((double)numerator / (double)denominator * 100) / 100;
                PlaybackSpeed = string.Format("x{0:0.##}", value);
                return;
            }

            PlaybackSpeedIndicator.Direction = forward ? FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowForwarding : FpPlaybackSpeedIndicatorCtrl.PlaybackDirection.SlowRewinding;

            // Whole multiples print as integers, e.g. 4/1 gives "x4"; other values are truncated
            // to one decimal, e.g. 3/2 gives "x1.5".
            if(numerator % denominator == 0) {
                PlaybackSpeed = $"x{numerator / denominator}";
                return;
            }

            double value2 = Math.Truncate((double)numerator / (double)denominator * 10) / 10;
            PlaybackSpeed = string.Format("x{0:F1}", value2);
        }

        /// <summary>
        /// Remembers whether the last UpdateScrubberBar call ran in sync play, so zoom is turned
        /// off once, on the first call after sync play ends, without overriding the user's choice
        /// later.
        /// </summary>
        private bool lastSynced = false;
        private void UpdateScrubberBar() {
            if (Playout?.Status == null || clip == null) {
                InitializeScrubberBar();
                return;
            }

            // Reset zoom mode when sync-play is on.
            if (SyncPlay) {
                // Sync play forces zoom on and hides both marks; the marks' values stay in the
                // bar.
                btnZoom.Checked = true;
                scrubberBar.ShowMarkIn = false;
                scrubberBar.ShowMarkOut = false;
            }
            else {
                if (lastSynced)
                    btnZoom.Checked = false;
            }
            lastSynced = SyncPlay;

            int positionFrame           = (int)Playout.Status.MediaPosition.FrameCount;
            int clipDurationFrame       = (int)clip.GetPlayLength(frameRateConv.FrameRateTo.CommonFraction);
            int mediaDurationFrame      = (int)Playout.Status.MediaDuration.FrameCount;
            int inFrame                 = (int)clip.GetMarkInFrame(frameRateConv.FrameRateTo.CommonFraction);

            // Frame values must be usable, position and in at least 0 and both durations positive,
            // or the bar is reset to empty.
            if (positionFrame >= 0 && clipDurationFrame > 0 && mediaDurationFrame > 0 && inFrame >= 0) {
                if (btnZoom.Checked) {
                    // Zoomed, the bar spans only the clip: in 100 and length 50 give 100 to 149.
                    // Unzoomed it spans the whole media, 0 to duration minus 1, with the clip as
                    // the sub-bar.
                    scrubberBar.Minimum         = inFrame;
                    scrubberBar.Maximum         = inFrame + clipDurationFrame - 1;
                    scrubberBar.Value           = positionFrame;
                    scrubberBar.SubBarStartValue= inFrame;
                    scrubberBar.SubBarLength    = clipDurationFrame - 1;
                }
                else {
                    scrubberBar.Minimum         = 0;
                    scrubberBar.Maximum         = mediaDurationFrame - 1;
                    scrubberBar.Value           = positionFrame;
                    scrubberBar.SubBarStartValue= inFrame;
                    scrubberBar.SubBarLength    = clipDurationFrame - 1;
                }
                // The marker manager for this player puts its markers onto the bar after each
                // range change.
                AfxGetApp.MarkerManager.GetManager(Playout).SetScrubberMarkers(scrubberBar);
            }
            else {
                InitializeScrubberBar();
            }
        }

        private void UpdateButtons() {
            // Visibility is decided before the enabling cases: Set is hidden while the clip is
            // recording and Subclip is hidden for temporary clips.
            btnSet.Visible      = clip == null || clip.State != ClipState.Recording;
            btnSubclip.Visible  = clip == null || !clip.IsTemporary;

            // Cases are checked in order and the first match wins: no status, channel locked,
            // remote without local operation, key alpha mode, no clip or property, then normal
            // use.
            if (Playout?.Status == null) {
                btnDeleteMark.Enabled   = false;
                btnGotoMarkIn.Enabled   = false;
                btnMarkIn.Enabled       = false;
                btnMarkOut.Enabled      = false;
                btnGotoMarkOut.Enabled  = false;
                btnSubclip.Enabled      = false;
                btnSet.Enabled          = false;

                btnZoom.Checked         = false;
                btnZoom.Enabled         = false;

                btnMenu.Enabled         = false;
                btnPlaylistView.Enabled = false;
            }
            else if (Locked) {
                btnDeleteMark.Enabled   = false;
                btnGotoMarkIn.Enabled   = false;
                btnMarkIn.Enabled       = false;
                btnMarkOut.Enabled      = false;
                btnGotoMarkOut.Enabled  = false;
                btnSubclip.Enabled      = false;
                btnSet.Enabled          = false;

                btnZoom.Enabled         = false;
                btnMenu.Enabled         = false;
                btnPlaylistView.Enabled = false;
            }
            else if (Remote && !LocalOperation) {
                btnDeleteMark.Enabled   = false;
                btnGotoMarkIn.Enabled   = false;
                btnMarkIn.Enabled       = false;
                btnMarkOut.Enabled      = false;
                btnGotoMarkOut.Enabled  = false;
                btnSubclip.Enabled      = false;
                btnSet.Enabled          = false;

                btnZoom.Enabled         = false;

                btnMenu.Enabled         = true;
                btnPlaylistView.Enabled = false;
            }
            else if (AlphaMode == AlphaMode.Key) {
                btnDeleteMark.Enabled   = false;
                btnGotoMarkIn.Enabled   = false;
                btnMarkIn.Enabled       = false;
                btnMarkOut.Enabled      = false;
                btnGotoMarkOut.Enabled  = false;
                btnSubclip.Enabled      = false;
                btnSet.Enabled          = false;

                btnZoom.Enabled         = true;

                btnMenu.Enabled         = true;
                btnPlaylistView.Enabled = false;
            }
            else if (clip == null || property == null) {
                btnDeleteMark.Enabled   = false;
                btnGotoMarkIn.Enabled   = false;
                btnMarkIn.Enabled       = false;
                btnMarkOut.Enabled      = false;
                btnGotoMarkOut.Enabled  = false;
                btnSubclip.Enabled      = false;
                btnSet.Enabled          = false;

                btnZoom.Checked         = false;
                btnZoom.Enabled         = false;

                btnMenu.Enabled         = true;
                btnPlaylistView.Enabled = !SyncPlay;
            }
            else {
                btnMenu.Enabled             = true;
                btnPlaylistView.Enabled     = !SyncPlay && AlphaMode == AlphaMode.Off;

                btnDeleteMark.Enabled       = !SyncPlay;
                // In sync play the go-to-mark buttons stay enabled except on ChannelType.P2.
                btnGotoMarkIn.Enabled       = (!SyncPlay || Channel != ChannelType.P2);
                btnGotoMarkOut.Enabled      = (!SyncPlay || Channel != ChannelType.P2);
                btnMarkIn.Enabled           = !SyncPlay;
                btnMarkOut.Enabled          = !SyncPlay;
                btnZoom.Enabled             = !SyncPlay;

                bool matLocked              = clip.Locked;
                bool clipStatusNotGrab      = clip.State != ClipState.Recording;
                // Subclip and Set need both marks shown, both inside the media from 0 to duration
                // minus 1, and in at most out; a single frame, with in equal to out, still counts.
                if (scrubberBar.ShowMarkIn && scrubberBar.ShowMarkOut && scrubberBar.MarkInValue >= 0 && scrubberBar.MarkInValue < Playout.Status.MediaDuration.FrameCount && scrubberBar.MarkOutValue >= 0 && scrubberBar.MarkOutValue < Playout.Status.MediaDuration.FrameCount && scrubberBar.MarkInValue <= scrubberBar.MarkOutValue) {
                    btnSubclip.Enabled      = (!SyncPlay && !(clip.IsStill));
                    btnSet.Enabled          = !(matLocked) && !(SyncPlay) && (clipStatusNotGrab) && !(clip.IsStill);
                }
                else {
                    btnSubclip.Enabled      = false;
                    btnSet.Enabled          = false;
                }
            }
        }

        /// <summary>
        /// The handler is removed before the checks so it is never attached twice and stays
        /// detached while the list is hidden.
        /// </summary>
        private void UpdateMarkerList() {

            FrontPanelMarkerListForm markerList = FrontPanelAppForm.AppForm.MarkerList;
            markerList.Updated -= Marker_Updated;

            // The variable-speed controller takes precedence: while it is shown, the marker list
            // stays hidden.
            if (FrontPanelAppForm.AppForm.VariableController.Visible) {
                markerList.Hide();
                return;
            }

            if (Visible) {
                // Show marker list...            
                markerList.Show(Playout);

                // Add event handler...
                markerList.Updated += Marker_Updated;
            }
        }

        /// <summary>
        /// Marker changes only redraw the scrubber bar, where the marker manager places them.
        /// </summary>
        private void Marker_Updated(object sender, EventArgs e) {
            UpdateScrubberBar();
        }

        #endregion // Private Methods
    }
}

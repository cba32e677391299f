/*
 * Hosts the playlist player panel for one channel, shown as a non-top-level form inside a parent
 * front-panel view. The constructor builds the mark in, out and duration timecode cells and places
 * the playlist editor and event effect editor inside editorPanel. It then wires text box, list
 * view, playlist and clip builder, configuration and player events. Player video updates go
 * through UpdateTimecodeLabels, which caches the last current and remaining timecodes so a
 * timecode display mode change can redraw them without waiting for a new frame. Player events
 * raised on other threads are moved to the UI thread before they touch controls, and configuration
 * changes for auto scroll and per-channel local operation trigger refreshes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Third.Common.Application;
using Cytaria.Config;
using Cytaria.UI;
using Cytaria.UI.Graphics;
using Cytaria.UI.Graphics.FrontPanel;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.Workstation;
using ObmeZo;
using ChannelType = Third.Common.Application.ChannelType;
namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewPlaylistPlayerForm : CytariaForm, IPlayerShortcut, IChannelCommonShortcut, IShortcut, IListShortcut
    {
        /// <summary>
        /// Player object which is owned by ChannelType
        /// </summary>
        private Playout Playout { get => uiManager.GetPlayer(Channel); }
        /// <summary>
        /// Shared singleton. The Playout property asks it for this channel's player on every read
        /// instead of holding the object.
        /// </summary>
        private readonly Manager uiManager = Manager.Instance;
        /// <summary>
        /// True only when sync play is configured for this channel and the channel is not in alpha
        /// mode; alpha mode overrides the sync setting.
        /// </summary>
        private bool SyncPlay { get => AfxGetApp.Config.IsSyncPlayMode(Channel) && !AfxGetApp.Channel.IsAlphaMode(Channel); }
        private bool Locked { get => Channel.IsLocked(); }
        private bool Remote { get => AfxGetApp.Player.IsRemoteControl(Channel); }
        private bool LocalOperation { get => AfxGetApp.Config.IsLocalOperationEnabled(Channel); }
        /// <summary>
        /// Falls back to the enum's default value when there is no player or the player has no
        /// status yet, so reading it never throws on a missing player.
        /// </summary>
        private AlphaMode AlphaMode { get => Playout?.Status?.AlphaMode ?? default(AlphaMode); }
        /// <summary>
        /// Fixed to Playlist for this form and never reassigned, since it is readonly and set here.
        /// </summary>
        private readonly FrontPanelChannelViewForm.PlayerMode formPlayerMode = FrontPanelChannelViewForm.PlayerMode.Playlist;
        /// <summary>
        /// Set once in the constructor. Every lookup for player, configuration and lock state keys
        /// on it.
        /// </summary>
        private readonly ChannelType Channel;
        private readonly bool _isWorkstationExist;
        /// <summary>
        /// The playlist currently shown. The builder Changed handler compares changed playlists
        /// against this reference.
        /// </summary>
        private Playlist playlist;
        private FrontPanel1chViewPlaylistPlayerPlaylistEditorForm formPlaylistEditor;
        private FrontPanel1chViewPlaylistPlayerEventEffectEditorForm formEventEffectEditor;
        //コンフィグレータ編集メニュー
        private FpMenuForm rootMenu;
        #region ConfigRootMenu

        private FpMenuNormalItem menuItemUnload;
        private FpMenuNormalItem menuItemProperties;
        private FpMenuNormalItem menuItemRename;

        private FpMenuNormalItem menuItemCreateStillClip;
        private FpMenuForm subMenuCreateStillClip;

        private FpMenuNormalItem menuItemEventEffect;
        private FpMenuNormalItem menuItemEventProperties;
        private FpMenuForm subMenuEventJumpTransition;
        private FpMenuNormalItem menuItemEventJumpTransition;
        private FpMenuNormalItem menuItemEventJumpTransitionTypeNone;
        private FpMenuNormalItem menuItemEventJumpTransitionTypeDissolve;
        private FpMenuNormalItem menuItemEventJumpTransitionDuration;
        private FpMenuNormalItem menuItemMarkerList;

        private FpMenuNormalItem menuItemRemote;
        private FpMenuNormalItem menuItemPlayoutMode;
        private FpMenuForm subMenuPlayoutMode;

        private FpMenuNormalItem menuItemTools;
        private FpMenuForm subMenuTools;
        private FpMenuNormalItem menuItemSyncBackup;
        private FpMenuNormalItem menuItemMaintenance;

        private FpMenuNormalItem menuItemAboutT2;
        private FpMenuNormalItem menuItemShutdown;

        private FpMenuNormalItem menuOsd;
        #endregion ConfigRootMenu

        private string strConfirmUnload = "";
        private string strConfirmDeleteEvent = "";
        private string strConfirmStopByDeletingEvent = "";
        private string strConfirmStopByTrimingEvent = "";
        private string strConfirmStopByShufflingEvents = "";
        private string strConfirmStopByAddingEvents = "";
        private string strConfirmNeedToUnloadToClipView = "";
        private string strConfirmNeedToExpandPlaylist = "";
        private string strConfirmNeedToExpandPlaylistInPlaylist = "";
        private string strErrorCanNotBeAddedItself = "";
        private string strErrorCanNotBeAddedPlaylistReferring = "";
        private string strErrorFailedToAddEventBecauseOfProfileMismatch = "";
        private string strErrorFailedToAddEventBecauseSourceMaterialIsNowRecorded = "";
        private string strErrorInvalidInputValue = "";
        private string strBinSelectionPlaylistEditor = "";
        private readonly string strNormalPlaylistNameTitle = "P.List";
        private readonly string strTimelinePlaylistNameTitle = "T.Line";
        /// <summary>
        /// Ordered from Forward5 down to Forward1, then Reverse1 up to Reverse5. Walking the list
        /// by index therefore steps through one sequence from fastest forward to fastest reverse.
        /// </summary>
        private readonly List<Fraction> speeds = new List<Fraction>()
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
            PlayoutSpeeds.Reverse5,
        };

        /// <summary>
        /// The as cast gives null when the form is not hosted directly in a FrontPanel1chViewForm,
        /// so callers must check for null.
        /// </summary>
        FrontPanel1chViewForm ParentViewForm => ParentForm as FrontPanel1chViewForm;
        /// <summary>
        /// These six cell controls are built in code by InitializeMarkInOutTimecode, not by
        /// InitializeComponent.
        /// </summary>
        private CynodorLabelCtrl lblInTc;
        private CynodorTextBoxWrapCtrl tbxInTc;
        private CynodorLabelCtrl lblOutTc;
        private CynodorTextBoxWrapCtrl tbxOutTc;
        private CynodorLabelCtrl lblDurationTc;
        private CynodorTextBoxWrapCtrl tbxDurationTc;

        /// <summary>
        /// Last timecodes passed to UpdateTimecodeLabels, kept so UpdateTimecodeDisplayMode can
        /// re-render them. Null means nothing to show.
        /// </summary>
        private UI.TimeCode lastTcCurrent = null;
        private UI.TimeCode lastTcRemain = null;
        private readonly FrameRateConv frameRateConv = new FrameRateConv();

        private TimecodeControl? tcControl = null;

        private IContainer components;
        private Panel editorPanel;
        private FpLargePreviewFrameCtrl previewFrame;
        private TableLayoutPanel tableLayoutPanel2;
        private CynodorLabelCtrl lblCurrentTc;
        private CynodorLabelCtrl lblCurrentTcTitle;
        private CynodorLabelCtrl lblRemainingTcTitle;
        private CynodorLabelCtrl lblRemainingTc;
        private Panel panel2;
        private CynodorLabelCtrl lblPlaybackSpeed;
        private FpPlaybackSpeedIndicatorCtrl playbackSpeedIndicator;
        private CynodorScrubberBarCtrl scrubberBar;
        private FpImageButtonCtrl btnGotoMarkOut;
        private FpImageButtonCtrl btnMarkOut;
        private FpImageButtonCtrl btnMarkIn;
        private FpImageButtonCtrl btnGotoMarkIn;
        private FpImageButtonCtrl btnDeleteMark;
        private FpImageButtonCtrl btnClipView;
        private FpImageToggleButtonCtrl btnMenu;
        private TableLayoutPanel tableLayoutPanel1;
        private CynodorLabelCtrl lblPlaylistNameTitle;
        private CynodorGroupBoxCtrl gbxCurrentEvent;
        private FpImageButtonCtrl btnAddEvent;
        private FpImageButtonCtrl btnRemoveEvent;
        private FpImageButtonCtrl btnShuffleUp;
        private FpImageButtonCtrl btnShuffleDown;
        private FpEventListViewCtrl listView;
        private CynodorTextBoxWrapCtrl tbxPlaylistName;
        private CynodorLabelCtrl lblInTcTitle;
        private CynodorLabelCtrl lblOutTcTitle;
        private CynodorLabelCtrl lblDurationTcTitle;
        private CynodorLabelCtrl lblFormatTitle;
        private CynodorLabelCtrl lblFormatData1;
        private CynodorLabelCtrl lblFormatData2;
        private CynodorLabelCtrl lblFormatData3;
        private FpImageToggleButtonCtrl btnTrim;
        private Panel pnlInTc;
        private Panel pnlOutTc;
        private Panel pnlDurationTc;
        private TableLayoutPanel tableLayoutPanel3;

        public FrontPanel1chViewPlaylistPlayerForm(ChannelType ch, bool isWorkstationExist)
        {
            // Must run first: later steps add controls into the pnlInTc, pnlOutTc, pnlDurationTc
            // and editorPanel panels that it creates.
            InitializeComponent();

            // Turning off TopLevel lets the form be placed as a child control inside its parent
            // view.
            TopLevel = false;
            Channel = ch;
            _isWorkstationExist = isWorkstationExist;

            // Creates tbxInTc, tbxOutTc and tbxDurationTc. It has to run before the handlers below
            // are attached to those boxes, which would otherwise still be null.
            this.InitializeMarkInOutTimecode();

            this.InitializeEditor();

            this.InitializeFont();

            this.InitializeText();

            // Edit controlの初期状態/有効無効設定
            tbxPlaylistName.TextBox.ReadOnly = true;
            tbxInTc.TextBox.ReadOnly = true;
            tbxOutTc.TextBox.ReadOnly = true;
            tbxDurationTc.TextBox.ReadOnly = true;

            // Edit rename event
            this.tbxPlaylistName.TextBox.Click += new System.EventHandler(this.tbxPlaylistName_Click);
            this.tbxInTc.TextBox.Click += new System.EventHandler(this.tbxInTc_Click);
            this.tbxOutTc.TextBox.Click += new System.EventHandler(this.tbxOutTc_Click);
            this.tbxDurationTc.TextBox.Click += new System.EventHandler(this.tbxDurationTc_Click);

            this.tbxPlaylistName.TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.tbxInTc.TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.tbxOutTc.TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            this.tbxDurationTc.TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);

            // One shared GotFocus handler serves all four text boxes, as does the KeyDown handler
            // above.
            this.tbxPlaylistName.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
            this.tbxInTc.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
            this.tbxOutTc.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);
            this.tbxDurationTc.TextBox.GotFocus += new System.EventHandler(this.TextBox_GotFocus);

            this.listView.SelectedItemChanged += new System.EventHandler(this.listView_SelectedItemChanged);
            this.listView.ItemDoubleClicked += new System.EventHandler(this.listView_ItemDoubleClicked);

            // These subscribe to process-wide singletons, so the handlers keep this form reachable
            // for as long as they stay attached.
            PlaylistBuilder.Instance.Updated += this.Playlist_Updated;
            ClipBuilder.Instance.Created += this.Clip_Created;
            PlaylistBuilder.Instance.Changed += (s, e) =>
            {
                // Only acts when one of the changed playlists is the one shown here. It then
                // refreshes the thumbnail of every event in the list, not only the changed ones.
                if (e.PlaylistEventArgs.Exists(item => item.Helper == playlist))
                {
                    foreach (Event event_ in playlist.EventList)
                    {
                        listView.UpdateItemThumbnail(event_);
                    }
                }
            };

            Cytaria.Config.Controller.Instance.ValueChanged += this.Config_ValueChanged;
            // Both handlers attach to the player returned at construction time. A different object
            // returned later by GetPlayer would not be subscribed.
            this.Playout.VideoUpdated += this.Playout_VideoUpdated;
            this.Playout.StatusChanged += this.Playout_StatusChanged;

            try
            {
                // The accessor may be null and the item may not be a Config.Item; either case
                // skips the subscription. Any exception during the lookup is swallowed, so the
                // form still works without following display mode changes.
                if(Channel.GetConfigAccessor()?.TimecodeDisplay.Mode.Item is Cytaria.Config.Item timecodeDisplayModeItem) {
                    // BeginInvoke queues the refresh on the form's UI thread without blocking the
                    // thread that raised the change.
                    timecodeDisplayModeItem.ValueChanged += (s,e)=> this.BeginInvoke(new Action(()=>{
                        this.UpdateTimecodeDisplayMode();
                    } ));
                }
            }
            catch (Exception)
            {
                // do nothing
            }
            // Called with no arguments, so both cached timecodes start as null and the labels show
            // whatever the database formats for a null timecode.
            this.UpdateTimecodeLabels();
        }


        /// <summary>
        /// Re-renders text, labels and list with the current display mode. It reuses the cached
        /// timecodes, so the labels change immediately even while no video frames arrive.
        /// </summary>
        void UpdateTimecodeDisplayMode()
        {
            this.UpdateTextInfo();
            this.UpdateTimecodeLabels(lastTcCurrent, lastTcRemain);
            this.UpdateListView();
        }

        private void Playout_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Invoke blocks until the UI thread has re-entered this method, where
                // InvokeRequired is false and the body runs.
                Invoke(new Action<object, StatusChangedEventArgs>((_s, _e) => Playout_StatusChanged(_s, _e)), sender, e);
                return;
            }
            // Only a current-material update with no current material resets the timecode
            // labels. Other updates leave the last shown values in place.
            if (e.Updated == UpdatedStatus.CurrentMaterial && e.CurrentMaterial == null)
            {
                this.UpdateTimecodeLabels();
            }
        }

        private void Playout_VideoUpdated(object sender, VideoUpdatedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Same re-entry as in Playout_StatusChanged, so the label update always runs on
                // the UI thread.
                Invoke(new Action<object, VideoUpdatedEventArgs>((_s, _e) => Playout_VideoUpdated(_s, _e)), sender, e);
                return;
            }
            this.UpdateTimecodeLabels(e.Timecode, e.Remain);
        }

        /// <summary>
        /// Both arguments default to null, which clears the display. A valid current timecode is
        /// rebuilt through New with the same drop-frame flag and an N/D frame rate, and the
        /// high-rate flag is set on that new object. The remaining timecode is not rebuilt, so its
        /// HighRateMode is set on the object the caller passed in.
        /// </summary>
        private void UpdateTimecodeLabels(UI.TimeCode current = null, UI.TimeCode remain = null)
        {
            var highrate = Cytaria.UI.Manager.Instance.IsHighRateMode(Channel);
            this.lastTcCurrent = current;
            // An invalid current timecode is cached and formatted as is, without a rebuild or the
            // high-rate flag.
            if (current != null && current != current.InvalidValue)
            {
                this.lastTcCurrent = current.New(current.IsDropFrame, new Fraction(current.CommonTC.FrameRate.N, current.CommonTC.FrameRate.D));
                this.lastTcCurrent.HighRateMode = highrate;
            }
            this.lastTcRemain = remain;
            if (this.lastTcRemain != null)
            {
                this.lastTcRemain.HighRateMode = highrate;
            }

            this.CurrentTimecode = AfxGetApp.Database.GetTimeCodeString(this.lastTcCurrent, null);
            // Negative remaining time is clamped for display. For example, a remain of -3 frames
            // is replaced by NewZero and shown as zero, while the cached lastTcRemain keeps the
            // -3.
            this.RemainingTimecode = AfxGetApp.Database.GetTimeCodeString(this.lastTcRemain != null && this.lastTcRemain.FrameCount < 0 ? this.lastTcRemain.NewZero() : this.lastTcRemain, null);
        }

        /// <summary>
        /// It updates the left/right side channel for the audio level meter and The on-screen timecode.
        /// </summary>
        /// <param name="audioChannel">The left side channel for the audio level meter</param>
        private void SetDisplayStartChannel(int audioChannel)
        {
            // Two parent levels are needed: this form sits inside the 1ch view, and the channel
            // view form that owns the audio meters is that view's parent.
            if (this.ParentForm != null)
            {
                if (this.ParentForm.ParentForm is FrontPanelChannelViewForm formFp1chView)
                {
                    formFp1chView.SetAudioDisplayStartChannel(this.Channel, audioChannel);
                }
            }
            
            if (this.Playout != null)
            {
                // Read, change and write back the whole setting, so the new start channel reaches
                // the player through the OsdSetting setter.
                var param = this.Playout.OsdSetting;
                param.DisplayStartChannel = (uint)audioChannel;
                this.Playout.OsdSetting = param;
            }
        }

        private void Config_ValueChanged(object sender, EventArgs e)
        {
            // Only node change notifications carry a path. Any other event arguments are ignored.
            if (!(e is Cytaria.Config.NodeEventArgs nodeArgs))
            {
                return;
            }
            if (nodeArgs.Path == Third.Config.General.AutoScroll.Key)
            {
                this.UpdateAutoScroll();
            }
            else if (nodeArgs.Path == Third.Config.P1.Remote.LocalOperation.Key)
            {
                // Each channel's local operation key only refreshes the form bound to that
                // channel. Changes for other channels are ignored.
                if (this.Channel == ChannelType.P1)
                {
                    this.UpdateInfo();
                }
            }
            else if (nodeArgs.Path == Third.Config.P2.Remote.LocalOperation.Key)
            {
                if (this.Channel == ChannelType.P2)
                {
                    this.UpdateInfo();
                }
            }
            else if (nodeArgs.Path == Third.Config.P3.Remote.LocalOperation.Key)
            {
                if (this.Channel == ChannelType.P3)
                {
                    this.UpdateInfo();
                }
            }
        }

        #region Events

        /// <summary>
        /// Applies auto scroll once the form loads. Config_ValueChanged applies it again whenever
        /// the setting changes.
        /// </summary>
        private void FrontPanel1chViewPlaylistPlayerForm_Load(object sender, EventArgs e)
        {
            this.UpdateAutoScroll();
        }

        //
        // In/out timecode display on right column
        //
        private void InitializeMarkInOutTimecode()
        {
            // Labels start visible and the matching text boxes start hidden. Each pair shares one
            // panel and fills it, so the label is what shows by default.
            this.lblInTc = new CynodorLabelCtrl() 
            {
                Dock = DockStyle.Fill,
                AutoSize = false,
                TextAlign = ContentAlignment.MiddleLeft,
                Visible = true,
            };

            this.lblOutTc = new CynodorLabelCtrl() 
            {
                Dock = DockStyle.Fill,
                AutoSize = false,
                TextAlign = ContentAlignment.MiddleLeft,
                Visible = true,
            };
            
            this.lblDurationTc = new CynodorLabelCtrl() 
            {
                Dock = DockStyle.Fill,
                AutoSize = false,
                TextAlign = ContentAlignment.MiddleLeft,
                Visible = true,
            };
            
            this.tbxInTc = new CynodorTextBoxWrapCtrl() 
            {
                Dock = DockStyle.Fill,
                SkinGetMode = SkinGetType.Master,
                Visible = false,
            };
            
            this.tbxOutTc = new CynodorTextBoxWrapCtrl() 
            {
                Dock = DockStyle.Fill,
                SkinGetMode = SkinGetType.Master,
                Visible = false,
            };
            
            this.tbxDurationTc = new CynodorTextBoxWrapCtrl() 
            {
                Dock = DockStyle.Fill,
                SkinGetMode = SkinGetType.Master,
                Visible = false,
            };

            // Each label and its text box go into the same panel. Because both fill it, their
            // Visible flags decide which one the user sees.
            this.pnlInTc.Controls.Add(this.lblInTc);
            this.pnlInTc.Controls.Add(this.tbxInTc);
            this.pnlOutTc.Controls.Add(this.lblOutTc);
            this.pnlOutTc.Controls.Add(this.tbxOutTc);
            this.pnlDurationTc.Controls.Add(this.lblDurationTc);
            this.pnlDurationTc.Controls.Add(this.tbxDurationTc);
        }

        /// <summary>
        /// Both editors are added to the same editorPanel and fill it, so they overlap. Which one
        /// is visible and in front decides what the panel shows.
        /// </summary>
        private void InitializeEditor()
        {
            this.formPlaylistEditor = new FrontPanel1chViewPlaylistPlayerPlaylistEditorForm()
            {
                TopLevel = false,
                Dock = DockStyle.Fill,
            };
            this.editorPanel.Controls.Add(this.formPlaylistEditor);

            // Unlike the playlist editor, the effect editor is built for this channel.
            this.formEventEffectEditor = new FrontPanel1chViewPlaylistPlayerEventEffectEditorForm(this.Channel)
            {
                TopLevel = false,
                Dock = DockStyle.Fill,
            };
            this.editorPanel.Controls.Add(this.formEventEffectEditor);

            // in order to handle event
            this.formPlaylistEditor.BinFolderButtonClicked += new EventHandler(this.formPlaylistEditor_BinFolderButtonClicked);
            this.formPlaylistEditor.AddButtonClicked += new EventHandler(this.formPlaylistEditor_AddButtonClicked);
            this.formPlaylistEditor.CloseButtonClicked += new EventHandler(this.formPlaylistEditor_CloseButtonClicked);

            // The effect editor exposes only a close notification here, while the playlist editor
            // also reports bin folder and add clicks.
            this.formEventEffectEditor.CloseButtonClicked += new EventHandler(this.formEventEffectEditor_CloseButtonClicked);
        }

        #endregion
    }
}

/*
 * Runs the recorder channel's main window on the workstation. It builds the preview context menu
 * and transport buttons, wires the edit-view toggles, and turns transport commands into calls on
 * the Record device held in RecorderDev. The constructor sets RecorderDev before InitializeCtrls,
 * subscribes to config, player, I/O-mode and channel-view events outside design mode, and calls
 * InitializeRecorder last. Most transport commands pass the same gates: a recorder, IsOkTransport
 * and the matching button being enabled; VTR motion also needs IsUseVtrControlMode. Mark commands
 * branch on GetMarkInOutType: subclip marks are frame offsets in m_validMarkInOut, while VTR marks
 * are timecodes in VTRMarkInOutTimeCode that also refresh the record settings.
 */
#region using

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;



using Cytaria.Config;
using Cytaria.Log;
using Cytaria.Log.Util;
using Cytaria.UI;

using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder.Editable;
using Cytaria.UI.Graphics.Workstation.Lib;

using ObmeZo;

using Third.Common.Application;

using Cytaria.Contents;
using static Cytaria.Contents.Tools.Utils;


using Cytaria.Resource.Workstation;
using Cytaria.Resource.Common;
using Cytaria.Resource.FrontPanel;

using Cytaria.UI.Graphics.Workstation;

#endregion

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{
    public partial class WorkstationRecorderMainForm : CytariaForm, IWorkTransportControl
    {
        #region Panel, Control size variables

        private const int PREVIEW_WIDTH = 400;
        private const int EXPANDOFF_WIDTH = 480;
        private const int AUDIO_WIDTH = 47;

        private const int EXPAND_FORM_HEIGHT_DEFAULT = 300;

        private const int IMAGE_SPEED_INDICATOR_PART_WIDTH = 17;

        #endregion

        #region Internal members

        /// <summary>
        /// Owning workstation form; its AppForm receives the audio start-channel callback
        /// registered in InitializeCtrls.
        /// </summary>
        private readonly WorkstationMainForm m_parentMainForm;
        private int m_recordMaterialID = -1;
        /// <summary>
        /// Timecode marks used when GetMarkInOutType returns MarkForVTR. The property is
        /// getter-only, so the form keeps one instance and the commands change its In/Out values
        /// rather than replace it.
        /// </summary>
        public VTRMarkInOut VTRMarkInOutTimeCode { get; } = new VTRMarkInOut();
        /// <summary>
        /// Frame-offset marks for subclips. TransportMarkIn and TransportMarkOut widen its range to
        /// the current frame before they set a mark.
        /// </summary>
        private readonly ValidMarkInOut m_validMarkInOut = new ValidMarkInOut();

        // internal form
        private WorkstationRecorderEditableLiveForm m_editLiveForm = null;
        private WorkstationRecorderEditableLiveScheduleForm m_editLiveScheduleForm = null;
        private WorkstationRecorderEditableVTRForm m_editVTRForm = null;
        private WorkstationRecorderEditableVTRBatchForm m_editVTRBatchForm = null;
        private WorkstationRecorderEditableRemoteForm m_editRemoteForm = null;

        // setting area(right side)
        private SettingFormType m_currentSettingFormType = SettingFormType.None;
        /// <summary>
        /// Right-side setting forms. The audio, TC-status and event-jump forms receive the audio
        /// start channel whenever they exist.
        /// </summary>
        private WorkstationAudioSettingForm m_audioSettingForm = null;
        private WorkstationTCStatusSettingForm m_tcStatusSettingForm = null;
        private WorkstationMarkerSettingForm m_markerSettingForm = null;
        private WorkstationEventJumpTransitionSettingForm _eventJumpTransitionSettingForm = null;

        // big audio meter label
        private CynodorLabelCtrl m_labelStartAudioChannel = null;

        private RecorderEditMode m_curEditView = RecorderEditMode.LiveView;
        private bool m_isBottomEditing = false;
        private bool m_isLockMode = false;
        private bool m_lastPreviwIsVisible = true;
        private bool isInGuiSelectModeChanging = false;
        //>> is initialzing
        private readonly bool isInInitializing = false;
        //<< is initialzing

        private WorkstationChannelBackLogoForm m_formLogo;
        /// <summary>
        /// Last current and elapsed timecodes shown. UpdateTimecodeDisplayMode redraws the labels
        /// from them, and both are null until a value is stored.
        /// </summary>
        private TimeCode tcLastCurrent;
        private TimeCode tcLastElapsed;
        /// <summary>
        /// Created in the constructor rather than by the designer, because its parent is the
        /// application form and not this form.
        /// </summary>
        private Panel recorderPanelFullScreenBack;
        private bool m_isFullScreen;
        /// <summary>
        /// Config item whose ValueChanged is subscribed in the constructor. It stays null when the
        /// channel's accessor or item could not be read.
        /// </summary>
        private Cytaria.Config.Item m_timecodeDisplayModeItem;

        #endregion

        #region Controls

        private IContainer components;
        private SplitContainer splitPanelVer;
        private SplitContainer splitPanelHor;
        private CynodorPreviewPanelCtrl previewPanel;
        private AudioLevelMeter8chCtrl audioLevelMeterSmall;
        private Panel recorderPanelWindowBack;
        private TableLayoutPanel tableLayoutPreviewInfo;
        private CynodorLabelCtrl labelLeftTimecode;
        private CynodorImageButtonCtrl btnSubclip;
        private CynodorImageButtonCtrl btnDeleteMarks;
        private TableLayoutPanel controllerTableRight;
        private CynodorImageButtonCtrl btnMarkIn;
        private CynodorImageButtonCtrl btnMarkOut;
        private TableLayoutPanel controllerTableLeft;
        private CynodorImageButtonCtrl btnGotoMarkIn;
        private CynodorImageButtonCtrl btnGotoMarkOut;
        private CynodorScrubberBarCtrl scrubberBarCtrl;
        private TableLayoutPanel controllerTableCenter;
        private CynodorImageButtonCtrl btnRewind;
        private CynodorImageButtonCtrl btnStepBack;
        private CynodorImageButtonCtrl btnStop;
        private CynodorImageButtonCtrl btnFastForward;
        private CynodorImageButtonCtrl btnStepForward;
        private CynodorImageButtonCtrl btnPlay;
        private CynodorImageButtonCtrl btnRec;
        private CynodorImageToggleCheckButtonCtrl checkAudioAreaExpand;
        private CynodorImageToggleRadioButtonCtrl toggleToVTRView;
        private CynodorImageToggleRadioButtonCtrl toggleToLiveView;
        private CynodorImageButtonCtrl btnEject;
        private SplitContainer splitPanelChangeView;
        private Panel panelRecorderPreview;
        private CynodorLabelCtrl cynodorLabelCtrl1;
        private CynodorLabelCtrl labelRightTimecode;
        private CynodorLabelCtrl cynodorLabelCtrl2;
        private CynodorImageToggleRadioButtonCtrl toggleToRemoteView;
        private CynodorImageToggleCheckButtonCtrl toggleToVTRBatchView;
        private CynodorImageToggleCheckButtonCtrl toggleToLiveScheduleView;
        private ContextMenuStrip contextMenuPreview;
        private ToolStripMenuItem contextMenuRecorderPreview_ChangeToFullScreen;
        private CynodorImageButtonCtrl btnSwitchSettingArea;
        private ContextMenuStrip contextMenuSettingArea;
        private ToolStripMenuItem contextMenuSettingArea_Audio;
        private ToolStripMenuItem contextMenuSettingArea_TCStatus;
        private ToolStripMenuItem contextMenuSettingArea_Marker;
        private ToolStripMenuItem contextMenuSettingArea_EventJumpTransition;
        private ToolStripSeparator toolStripSeparator1;
        private CynodorLabelCtrl _expandSettingPosHint;

        #endregion

        #region Constructor, Destructor

        public WorkstationRecorderMainForm(WorkstationMainForm parentForm, Cytaria.UI.Record recorder)
        {
            InitializeComponent();

            m_parentMainForm = parentForm;

            // RecorderDev must be set before InitializeCtrls, which registers the audio
            // start-channel callback only when RecorderDev is not null. A null recorder throws
            // here instead.
            this.RecorderDev = recorder ?? throw new ArgumentNullException(nameof(InitializeRecorder));

            // isInInitializing is readonly, so only this constructor can change it. It stays true
            // until just before InitializeRecorder runs.
            isInInitializing = true;

            this.InitializeCtrls();
            this.toggleToLiveView.Text = Cytaria.Resource.Workstation.Resources.Str_RecorderMainForm_ToggleToLiveView;
            this.toggleToVTRView.Text = Cytaria.Resource.Workstation.Resources.Str_RecorderMainForm_ToggleToVTRView;
            this.toggleToRemoteView.Text = Cytaria.Resource.Workstation.Resources.Str_Button_Remote;
            this.toggleToLiveScheduleView.Text = Cytaria.Resource.Workstation.Resources.Str_RecorderMainForm_ToggleToLiveScheduleView;
            this.toggleToVTRBatchView.Text = Cytaria.Resource.Workstation.Resources.Str_RecorderMainForm_ToggleToVTRBatchView;

            this.recorderPanelWindowBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.recorderPanelWindowBack.BackgroundImage = Cytaria.Resource.Common.Resources.AlloyPlayer_PreviewBackgroundBlock;

            // Hidden black panel that fills the application form, tiled with the same background
            // as the window panel. Its SizeChanged is handled by this form.
            Panel newPanel = new Panel();
            {
                newPanel.SuspendLayout();
                newPanel.Parent = AfxGetApp.Instance.AppForm;
                newPanel.Dock = DockStyle.Fill;
                newPanel.BackColor = Color.Black;
                newPanel.Name = "recorderPanelFullScreenBack";
                newPanel.TabStop = false;
                newPanel.Visible = false;
                newPanel.SizeChanged += this.recorderPanelFullScreenBack_SizeChanged;
                newPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
                newPanel.BackgroundImage = Cytaria.Resource.Common.Resources.AlloyPlayer_PreviewBackgroundBlock;
                newPanel.ResumeLayout();
            }
            this.recorderPanelFullScreenBack = newPanel;

            // No timecode has arrived yet, so both labels are set from null.
            this.SetCurrentTimecodeLabel(null);
            this.SetElapsedTimecodeLabel(null);

            this.UpdateMarkInOutWithUpdateEditTC(true);

            this.ShowBottomEditingArea(false, 0);

            // Alpha 150 of 255 gives a semi-transparent red for both the loop animation and the
            // progress bar.
            this.scrubberBarCtrl.LoopAnimationColor = Color.FromArgb(150, 255, 0, 0);
            this.scrubberBarCtrl.ProgressColor = Color.FromArgb(150, 255, 0, 0);
            this.scrubberBarCtrl.ViewMode = CynodorScrubberBarCtrl.BarViewType.BarAndSpeedIndicator;

            // Application-wide events are subscribed only at run time, not in the designer.
            if (this.DesignMode == false)
            {
                AfxGetApp.Config.Instance.ValueChanged += new EventHandler(this.OnConfigValueChanged);
                AfxGetApp.Player.onPlayerMaterial_Load += new EventHandler(this.OnPlayerMaterial_Load);
                AfxGetApp.Player.onPlayerMaterial_Unload += new EventHandler(this.OnPlayerMaterial_Unload);
                this._expandSettingPosHint.LocationChanged += this.ExpandSettingPosHint_LocationChanged;

                // Any exception while reading the channel's timecode display mode is swallowed so
                // that construction continues. The pattern match also skips a null accessor or a
                // value that is not an Item, and in those cases m_timecodeDisplayModeItem stays
                // null.
                try
                {
                    if (RecorderDev.Channel.GetConfigAccessor()?.TimecodeDisplay.Mode.Item
                        is Cytaria.Config.Item item)
                    {
                        m_timecodeDisplayModeItem = item;
                        item.ValueChanged += this.OnTimecodeDisplayModeValueChanged;
                    }
                }
                catch (Exception)
                {
                }

                // When the I/O mode changes and only recorder channels exist, the setting area is
                // shown or hidden again to match the audio-expand toggle.
                Cytaria.UI.Manager.Instance.IoModeChanged += (object sender, IoModeChangedEventArgs args) =>
                {
                    if (HaveOnlyRecorderChannels())
                    {
                        ShowSettingArea(this.checkAudioAreaExpand.Checked);
                    }
                };

                // Keeps the device panel's diagnostic overlay in step with the debugging setting
                // whenever the channel view changes.
                AfxGetApp.Channel.onChannelViewChanged += (object sender, EventArgs args) =>
                {
                    RecorderDev.Panel.ShowDiagnosticOverlay = AfxGetApp.Debugging.IsShowDiagnosticOverlay;
                };
            }

            // Runs after the display-mode item is hooked. Both remembered timecodes are still null
            // at this point.
            UpdateTimecodeDisplayMode();

            this.isInInitializing = false;

            // isInInitializing is already false when InitializeRecorder runs.
            InitializeRecorder(RecorderDev);
        }

        /// <summary>
        /// Assigned in the constructor, which throws on a null recorder.
        /// </summary>
        public Cytaria.UI.Record RecorderDev { get; private set; }

        private bool HighRateMode
        {
            // Falls back to the default ChannelType when there is no recorder, so the query never
            // receives a null channel.
            get { return Cytaria.UI.Manager.Instance.IsHighRateMode(RecorderDev?.Channel ?? default(ChannelType)); }
        }

        public RecorderStatus CurRecStatus { get; private set; }

        /// <summary>
        /// Single place that sets the first audio channel shown. The small meter holds the value,
        /// and the setter copies it to the audio, TC-status and event-jump setting forms when they
        /// exist, and to the big meter label.
        /// </summary>
        private int AudioLevelMeter_DisplayStartChannel
        {
            get
            {
                return this.audioLevelMeterSmall.DisplayStartChannel;
            }
            set
            {
                this.audioLevelMeterSmall.DisplayStartChannel = value;

                if (this.m_audioSettingForm != null)
                {
                    this.m_audioSettingForm.DisplayStartChannel = value;
                }

                if (this.m_tcStatusSettingForm != null)
                {
                    this.m_tcStatusSettingForm.DisplayStartChannel = value;
                }

                if (this._eventJumpTransitionSettingForm != null)
                {
                    this._eventJumpTransitionSettingForm.DisplayStartChannel = value;
                }

                if (this.m_labelStartAudioChannel != null)
                {
                    // Only 0 is labelled as channels 1-8, and any nonzero start is labelled as
                    // 9-16.
                    if (value == 0)
                    {
                        this.m_labelStartAudioChannel.Text = "Ch. 1-8";
                    }
                    else
                    {
                        this.m_labelStartAudioChannel.Text = "Ch. 9-16";
                    }
                }
            }
        }

        /// <summary>
        /// Redraws both labels from the last stored timecodes, so a new display mode shows at once
        /// without waiting for the next timecode.
        /// </summary>
        private void UpdateTimecodeDisplayMode()
        {
            this.SetCurrentTimecodeLabel(tcLastCurrent);
            this.SetElapsedTimecodeLabel(tcLastElapsed);
        }

        private void OnTimecodeDisplayModeValueChanged(object s, EventArgs e)
        {
            // BeginInvoke posts the redraw to the form's UI thread and returns at once, so the
            // thread that raised the change does not wait on the labels.
            this.BeginInvoke(new Action(() =>
            {
                this.UpdateTimecodeDisplayMode();
            }));
        }

        /// <summary>
        /// True in FrontPanel GUI mode, whatever m_isLockMode holds. The private setter only
        /// changes the flag, so setting it to false does not unlock front-panel mode.
        /// </summary>
        public bool IsLockMode { get => AfxGetApp.General.GetGuiSelectMode() == GuiSelectMode.FrontPanel || this.m_isLockMode; private set => this.m_isLockMode = value; }

        #region Form closed

        /// <summary>
        /// The handler is removed with a new delegate for the same method and instance, which
        /// EventHandler equality treats as the one added in the constructor.
        /// </summary>
        private void WorkstationRecorderMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // unregister Event
            AfxGetApp.Config.Instance.ValueChanged -= new EventHandler(OnConfigValueChanged);
        }

        #endregion

        #endregion

        #region Private

        /// <summary>
        /// Builds the preview menu's View &gt; Audio Level Meter submenu, registers the
        /// start-channel callback, assigns the button images and wires the view toggles.
        /// </summary>
        private void InitializeCtrls()
        {
            ToolStripMenuItem audioMeterPortMenuItem = new ToolStripMenuItem()
            {
                Name = $"contextMenuPreview_View",
                Size = new Size(471, 28),
                Text = $"{Cytaria.Resource.FrontPanel.Resources.Str_Menu_View}",
            };

            ToolStripMenuItem audioMeterMenuItem = new ToolStripMenuItem()
            {
                Name = $"contextMenuPreview_AudioLevelMeter",
                Size = new Size(471, 28),
                Text = Cytaria.Resource.Common.Resources.Str_AudioLevelMeter,
            };

            ToolStripMenuItem contextMenuPreview_AudioLevelMeter_Low = new ToolStripMenuItem()
            {
                Name = $"contextMenuPreview_AudioLevelMeter_Low",
                Size = new Size(471, 28),
                Text = "Ch. 1-8",
            };
            contextMenuPreview_AudioLevelMeter_Low.Click += delegate (object sender, EventArgs e)
            {
                this.AudioLevelMeter_DisplayStartChannel = 0;
            };

            ToolStripMenuItem contextMenuPreview_AudioLevelMeter_High = new ToolStripMenuItem()
            {
                Name = $"contextMenuRecorderPreview_AudioLevelMeter_High",
                Size = new Size(471, 28),
                Text = "Ch. 9-16",
            };
            contextMenuPreview_AudioLevelMeter_High.Click += delegate (object sender, EventArgs e)
            {
                // Starts at the second half of the meter's channels. For example, 16 channels
                // gives 16 / 2 = 8, which the label shows as Ch. 9-16.
                this.AudioLevelMeter_DisplayStartChannel = this.audioLevelMeterSmall.ChannelNumbers / 2;
            };

            audioMeterMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                    contextMenuPreview_AudioLevelMeter_Low,
                    contextMenuPreview_AudioLevelMeter_High,
            });
            // Refreshed each time the submenu opens. Both items follow the meter's
            // ShowToggleButton, and exactly one is checked because one tests for zero and the
            // other for nonzero.
            audioMeterMenuItem.DropDownOpening += delegate (object sender, EventArgs e)
            {
                contextMenuPreview_AudioLevelMeter_Low.Enabled = this.audioLevelMeterSmall.ShowToggleButton;
                contextMenuPreview_AudioLevelMeter_Low.Checked = this.AudioLevelMeter_DisplayStartChannel == 0;

                contextMenuPreview_AudioLevelMeter_High.Enabled = this.audioLevelMeterSmall.ShowToggleButton;
                contextMenuPreview_AudioLevelMeter_High.Checked = this.AudioLevelMeter_DisplayStartChannel != 0;
            };

            audioMeterPortMenuItem.DropDownItems.Add(audioMeterMenuItem);

            // Both inserts use the same index, so the View item ends up above the separator and
            // both sit just above the full-screen item. If that item is missing, the separator and
            // then View are appended at the end.
            int indexOfSwitchFull = contextMenuPreview.Items.IndexOf(this.contextMenuRecorderPreview_ChangeToFullScreen);
            if (indexOfSwitchFull != -1)
            {
                contextMenuPreview.Items.Insert(indexOfSwitchFull, new ToolStripSeparator());
                contextMenuPreview.Items.Insert(indexOfSwitchFull, audioMeterPortMenuItem);
            }
            else
            {
                contextMenuPreview.Items.AddRange(new ToolStripItem[]
                {
                    new ToolStripSeparator(),
                    audioMeterPortMenuItem,
                });
            }

            // Lets the application form change this channel's start channel through the same
            // property, so the meter, setting forms and label stay in step.
            if (this.RecorderDev != null)
            {
                this.m_parentMainForm.AppForm.AddAudioCtrlAction(
                    this.RecorderDev.Channel, (int v) => { AudioLevelMeter_DisplayStartChannel = v; }
                );
            }

            this.btnGotoMarkIn.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_GotoMarkIn;
            this.btnGotoMarkOut.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_GotoMarkOut;
            // The rec button starts with the Crash image.
            this.ChangeRecButtonImage(RecButtonType.Crash);
            this.btnPlay.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_PlayCommand;
            this.btnStop.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_StopCommand;
            this.btnStepBack.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_StepbackCommand;
            this.btnStepForward.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_StepforwardCommand;
            this.btnRewind.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_RewindCommand;
            this.btnFastForward.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_FastforwardCommand;
            this.btnMarkIn.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_MarkIn;
            this.btnMarkOut.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_MarkOut;
            this.btnDeleteMarks.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_DeleteMarks;
            this.btnSubclip.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_SubClip;
            this.checkAudioAreaExpand.ButtonImages = Cytaria.Resource.Common.Resources.AlloyPlayer_AudioExpandToggle;
            this.btnEject.ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_ClipEject;

            this.audioLevelMeterSmall.SizeChanged += OnAudioLevelMeterSmall_SizeChanged;

            // Each view toggle has its own OnCheckedChanging handler, but all five share
            // toggleEditView_CheckedChanged.
            this.toggleToLiveView.OnCheckedChanging += this.toggleToLiveView_OnCheckedChanging;
            this.toggleToLiveScheduleView.OnCheckedChanging += this.toggleToLiveScheduleView_OnCheckedChanging;
            this.toggleToVTRView.OnCheckedChanging += this.toggleToVTRView_OnCheckedChanging;
            this.toggleToVTRBatchView.OnCheckedChanging += this.toggleToVTRBatchView_OnCheckedChanging;
            this.toggleToRemoteView.OnCheckedChanging += this.toggleToRemoteView_OnCheckedChanging;
            this.toggleToLiveView.CheckedChanged += this.toggleEditView_CheckedChanged;
            this.toggleToLiveScheduleView.CheckedChanged += this.toggleEditView_CheckedChanged;
            this.toggleToVTRView.CheckedChanged += this.toggleEditView_CheckedChanged;
            this.toggleToVTRBatchView.CheckedChanged += this.toggleEditView_CheckedChanged;
            this.toggleToRemoteView.CheckedChanged += this.toggleEditView_CheckedChanged;

            AfxGetApp.Debugging.onDrawInfoChanged += this.OnDebuggingDrawInfoChanged;
        }

        #region Control

        /// <summary>
        /// Returns false without a recorder or while locked, including front-panel GUI mode. The
        /// commands that skip their own null check rely on this check instead.
        /// </summary>
        public bool IsOkTransport()
        {
            if (this.RecorderDev == null)
            {
                return false;
            }

            if (this.IsLockMode)
            {
                return false;
            }

            return true;
        }

        #endregion

        #endregion

        #region IWorkTransportControl

        /// <summary>
        /// Interface members with empty bodies have no effect on this form.
        /// </summary>
        public void TransportEventJumpTransitionTypeNone() { }

        public void TransportEventJumpTransitionTypeDissolve() { }

        public void TransportEventJumpTransitionDurationZero() { }

        public void TransportEventJumpTransitionDurationIncrease(int millisecondDuration) { }

        public void TransportEventJumpTransitionDurationDecrease(int millisecondDuration) { }

        public void TransportMoveBack() { }

        public void TransportMoveForward() { }

        public void TransportSkipBack() { }

        /// <summary>
        /// Each command checks the recorder, IsOkTransport and its button's Enabled state, so
        /// keyboard or panel input obeys the same enablement as the on-screen button. VTR motion
        /// also needs IsUseVtrControlMode.
        /// </summary>
        public void TransportRewind()
        {
            if (this.RecorderDev == null)
            {
                return;
            }

            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnRewind.Enabled == false)
            {
                return;
            }

            if (IsUseVtrControlMode())
            {
                this.RecorderDev.Rewind();
            }
        }

        public void TransportStepBack()
        {
            if (this.RecorderDev == null)
            {
                return;
            }

            if (!IsOkTransport())
            {
                return;
            }

            if (!this.btnStepBack.Enabled)
            {
                return;
            }

            if (IsUseVtrControlMode())
            {
                this.RecorderDev.PrevFrame();
            }
        }

        public void TransportStepBackJog() { }

        /// <summary>
        /// Gated on the Play button's Enabled state, as is forward play.
        /// </summary>
        public void TransportPlayReverse()
        {
            if (this.RecorderDev == null)
            {
                return;
            }

            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnPlay.Enabled == false)
            {
                return;
            }

            if (IsUseVtrControlMode())
            {
                this.RecorderDev.Play(PlayoutSpeeds.PlayReverse);
            }
        }

        /// <summary>
        /// Unlike the motion commands, Stop is sent whatever IsUseVtrControlMode returns.
        /// </summary>
        public void TransportStop()
        {
            if (this.RecorderDev == null)
            {
                return;
            }

            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnStop.Enabled == false)
            {
                return;
            }

            this.RecorderDev.Stop();
        }

        public void TransportVARReverse() { }

        public void TransportVARForward() { }

        public void TransportVARReverseOneTenth() { }

        public void TransportVARForwardOneTenth() { }

        public void TransportVARReverseOneHundredth() { }

        public void TransportVARForwardOneHundredth() { }

        public void TransportPlay()
        {
            if (this.RecorderDev == null)
            {
                return;
            }

            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnPlay.Enabled == false)
            {
                return;
            }

            if (IsUseVtrControlMode())
            {
                this.RecorderDev.Play();
            }
        }

        public void TransportStepForward()
        {
            if (this.RecorderDev == null)
            {
                return;
            }

            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnStepForward.Enabled == false)
            {
                return;
            }

            if (IsUseVtrControlMode())
            {
                this.RecorderDev.NextFrame();
            }
        }

        public void TransportStepForwardJog() { }

        public void TransportFastForward()
        {
            if (this.RecorderDev == null)
            {
                return;
            }

            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnFastForward.Enabled == false)
            {
                return;
            }

            if (IsUseVtrControlMode())
            {
                this.RecorderDev.FastForward();
            }
        }

        public void TransportSkipForward() { }

        /// <summary>
        /// Has no button check of its own, because the Play or Stop it delegates to applies its own
        /// gates. Nothing happens while RecorderState is STOP. Otherwise a stopped VTR is played
        /// and any other VTR state is stopped.
        /// </summary>
        public void TransportTogglePlayStop()
        {
            if (this.RecorderDev == null)
            {
                return;
            }

            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.RecorderDev.Status.RecorderState == DeviceState.STOP)
            {
                return;
            }

            if (this.RecorderDev.Status.VtrState == DeviceState.STOP)
            {
                this.TransportPlay();
            }
            else
            {
                this.TransportStop();
            }
        }

        public void TransportMarkIn()
        {
            if (this.RecorderDev == null || this.RecorderDev.Status == null)
            {
                return;
            }

            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnMarkIn.Enabled == false)
            {
                return;
            }

            MarkInOutType inOutType = this.GetMarkInOutType();
            if (inOutType == MarkInOutType.MarkForSubclip)
            {
                // Subclip marks are frame offsets. With the current frame at 120, the range
                // becomes 0 to 121 before MarkInFrame is set to 120, so the range ends one past
                // the marked frame.
                long ofs = this.RecorderDev.Status.CurrentPosition.FrameCount;

                m_validMarkInOut.ChangeStartEndFrame(0, ofs + 1);
                m_validMarkInOut.MarkInFrame = ofs;

                this.UpdateMarkInOutWithUpdateEditTC(true);
            }
            else if (inOutType == MarkInOutType.MarkForVTR)
            {
                // VTR marks use the base timecode's New with the device's current frame count. If
                // either timecode is missing, the mark is left unchanged, but the display and
                // record settings are still refreshed.
                TimeCode timecode = this.GetBaseTimeCode();
                if (timecode != null &&
                    this.RecorderDev.Status.CurrentTimecode != null)
                {
                    this.VTRMarkInOutTimeCode.InTimeCode = timecode.New(this.RecorderDev.Status.CurrentTimecode.FrameCount);
                }

                this.UpdateVTRMarkInOutWithUpdateEditTC();

                this.UpdateRecordSettings();
            }
        }

        public void TransportMarkOut()
        {
            // IsOkTransport also returns false when RecorderDev is null.
            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnMarkOut.Enabled == false)
            {
                return;
            }

            MarkInOutType inOutType = this.GetMarkInOutType();
            if (inOutType == MarkInOutType.MarkForSubclip)
            {
                // The out mark is one past the current frame. At frame 120, the range becomes 0 to
                // 121 and MarkOutFrame is 121.
                long ofs = this.RecorderDev.Status.CurrentPosition.FrameCount;

                m_validMarkInOut.ChangeStartEndFrame(0, ofs + 1);
                m_validMarkInOut.MarkOutFrame = ofs + 1;

                this.UpdateMarkInOutWithUpdateEditTC(true);
            }
            else if (inOutType == MarkInOutType.MarkForVTR)
            {
                TimeCode timecode = this.GetBaseTimeCode();
                if (timecode != null &&
                    this.RecorderDev.Status.CurrentTimecode != null)
                {
                    // The VTR out timecode is likewise one frame past the current timecode.
                    this.VTRMarkInOutTimeCode.OutTimeCode = timecode.New(this.RecorderDev.Status.CurrentTimecode.FrameCount + 1);
                }

                this.UpdateVTRMarkInOutWithUpdateEditTC();

                this.UpdateRecordSettings();
            }
        }

        public void TransportDeleteMarks()
        {
            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnDeleteMarks.Enabled == false)
            {
                return;
            }

            // For MarkForVTR, the marks are cleared and the record settings refreshed. Every other
            // mark type resets the subclip frame marks.
            MarkInOutType inOutType = this.GetMarkInOutType();
            if (inOutType == MarkInOutType.MarkForVTR)
            {
                this.VTRMarkInOutTimeCode.ClearAll();

                this.UpdateVTRMarkInOutWithUpdateEditTC();

                this.UpdateRecordSettings();
            }
            else
            {
                m_validMarkInOut.ResetMark();

                this.UpdateMarkInOutWithUpdateEditTC(true);
            }
        }

        public void TransportGotoMarkIn()
        {
            if (this.IsOkTransport() == false)
            {
                return;
            }

            if (this.btnGotoMarkIn.Enabled == false)
            {
                return;
            }

            // Only VTR marks are cued. For other mark types, or when no in timecode is set,
            // nothing happens.
            MarkInOutType inOutType = this.GetMarkInOutType();
            if (inOutType == MarkInOutType.MarkForVTR)
            {
                TimeCode timecode = this.VTRMarkInOutTimeCode.InTimeCode;
                if (timecode != null)
                {
                    this.RecorderDev.CueUp(timecode);
                }
            }
        }
        #endregion
    }
}

/*
 * Builds and runs the player window for one playout channel: the transport buttons, the preview
 * panel, the timecode labels, the speed indicator and the editors for the clip, playlist and
 * remote views. The constructor builds the designer controls, sets up the buttons and menus, and
 * then creates a hidden black full-screen panel on the application's main form. After that it
 * fills in the speed indicator, the timecode labels and the mark state, and sets up a background
 * worker that reports progress. It then subscribes to changes in configuration, remote mode,
 * debugging, device status and channel view. The last current and remaining timecodes are kept so
 * the labels can be drawn again when the timecode display mode changes. When the form closes, it
 * detaches the configuration handler.
 */
#pragma warning disable 8632
#pragma warning disable 8602
#pragma warning disable 8603
#pragma warning disable 8618
using Cytaria.Config;
using Cytaria.Contents;
using Cytaria.Log;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Common;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Player.Editable;
using Cytaria.UI.Graphics.Workstation.Lib;
using static Cytaria.UI.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Player;

public partial class WorkstationPlayerMainForm : CytariaForm, Lib.INotifyAppControl, IWorkTransportControl
{
    // プレビューエリアの幅の初期値
    private const int PREVIEW_WIDTH = 400;

    // 展開オフ時のフォームの横幅
    private const int EXPANDOFF_WIDTH = 480;

    // 展開オフ時のオーディオ領域の横幅
    private const int AUDIO_WIDTH = 47;

    // 展開した時のエクスパンドフォームの幅の初期値
    private const int EXPAND_FORM_HEIGHT_DEFAULT = 300;

    // スピードインジケータの要素の幅
    private const int IMAGE_SPEED_INDICATOR_PART_WIDTH = 17;

    private readonly FfRwSpeeds m_curFfRwSpeed = new FfRwSpeeds();

    private readonly VARSpeeds m_curVARSpeed = new VARSpeeds();

    // ClipView
    private WorkstationPlayerEditableClipForm m_editClipForm = null;

    // PlaylistView
    private WorkstationPlayerEditablePlaylistForm m_editPlaylistForm = null;

    // CurrentEvent
    private WorkstationPlayerEditableCurrentEventForm m_editCurrentEventForm = null;

    // RemoteView
    private WorkstationPlayerEditableClipForm m_editRemoteForm = null;

    /// <summary>
    /// The owning main form; InitializeCtrls uses its AppForm to register the audio level meter
    /// callback for this channel.
    /// </summary>
    private readonly WorkstationMainForm m_parentMainForm;

    private WorkstationChannelBackLogoForm m_formLogo = null;

    /// <summary>
    /// Read once, when the field is initialized, from the shared colour table's label foreground
    /// colour.
    /// </summary>
    private readonly Color timecodeLabelDefaultForeColor = GuiCommonRes.GetInstance().ColorTable.LabelForeColor;

    // スピードインジケータ：Ff,Rwのイメージリスト
    private ImageList m_speedFfRwIndicatorImageList = null;

    // スピードインジケータ：速度のイメージリスト
    private ImageList m_speedIndicatorImageList = null;

    // オーディオチャネルの表示開始位置の表示
    private CynodorLabelCtrl m_labelStartAudioChannel = null;

    private SettingFormType m_currentSettingFormType;

    private WorkstationAudioSettingForm m_audioSettingForm = null;

    private WorkstationVarSettingForm m_varSettingForm = null;

    private WorkstationTCStatusSettingForm m_tcStatusSettingForm = null;

    private WorkstationMarkerSettingForm m_markerSettingForm = null;

    private WorkstationEventJumpTransitionSettingForm _eventJumpTransitionSettingForm
        = null;

    private PlayerEditMode m_curEditView;

    private readonly List<INotifyAppSub> m_notifySubCtrls =
                     new List<INotifyAppSub>();

    private bool m_isBottomEditing = false;

    private int m_currentEventCountForBg;

    private bool m_setFocusAtLoaded = false;

    // スクラブバーズーム切り替え
    private bool m_isZoomEnabled = false;

    /// <summary>
    /// Copied from PlayoutDev.Channel in the constructor, and used as the key into the per-channel
    /// user configuration for the audio level meter start channel.
    /// </summary>
    private readonly ChannelType _channel;

    private bool m_isLockMode;

    /// <summary>
    /// The enabled state that the device status handler applies again when the device state changes
    /// while a material is loaded.
    /// </summary>
    private bool prevCtrlsEnabled;

    /// <summary>
    /// The last current timecode, kept so UpdateTimecodeDisplayMode can draw it again in a new
    /// display mode without waiting for a new value.
    /// </summary>
    private TimeCode tcLastCurrent;

    /// <summary>
    /// The last remaining timecode, drawn again together with tcLastCurrent when the display mode
    /// changes.
    /// </summary>
    private TimeCode tcLastRemain;

    /// <summary>
    /// Created in the constructor with the application's main form as its parent. It fills that
    /// form and stays hidden until something shows it.
    /// </summary>
    private Panel playoutPanelFullScreenBack;

    private bool m_isFullScreen;

    private System.Windows.Forms.Timer timerSeek;

    private bool m_isMouseDown_CheckScrubberBarZoomCtrl;

    private ChannelViewMode m_oldDisplayChannelViewForTrim;

    /// <summary>
    /// Set up in the constructor to report progress and not to support cancellation, with handlers
    /// for DoWork, ProgressChanged and RunWorkerCompleted.
    /// </summary>
    private readonly BackgroundWorker m_bgWorkerCurrentEvent = new BackgroundWorker();

    private readonly FrameRateConv m_convProf = new FrameRateConv();

    private readonly UserClickTracker _userClickTracker = new UserClickTracker();

    private bool m_lastPreviwIsVisible = true;

    private List<Tuple<TimeCode, SeekOrigin?, int>> listDelaySeek =
                     new List<Tuple<TimeCode, SeekOrigin?, int>>();

    private IContainer components;
    private SplitContainer splitPanelVer;
    private SplitContainer splitPanelHor;
    private CynodorPreviewPanelCtrl previewPanel;
    private Panel playoutPanelWindowBack;
    private TableLayoutPanel tableLayoutPreviewInfo;
    private CynodorLabelCtrl labelLeftTimecode;
    private Panel panelSpeedIndicator;
    private CynodorLabelCtrl labelSpeed;
    private PictureBox imageSpeedIndicator;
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
    private CynodorImageButtonCtrl btnSkipForward;
    private CynodorImageButtonCtrl btnSkipBack;
    private CynodorImageButtonCtrl btnFastForward;
    private CynodorImageButtonCtrl btnRewind;
    private CynodorImageButtonCtrl btnStepForward;
    private CynodorImageButtonCtrl btnStepBack;
    private CynodorImageButtonCtrl btnPlay;
    private CynodorImageButtonCtrl btnStop;
    private CynodorImageToggleCheckButtonCtrl checkAudioAreaExpand;
    private AudioLevelMeter8chCtrl audioLevelMeterSmall;
    private SplitContainer splitPanelChangeView;
    private CynodorImageToggleRadioButtonCtrl toggleToPlaylistView;
    private CynodorImageButtonCtrl btnEject;
    private CynodorImageToggleRadioButtonCtrl toggleToClipView;
    private ContextMenuStrip contextMenuPreview;
    private ToolStripMenuItem contextMenuPlayerPreview_SetThumbnailFrame;
    private CynodorImageToggleRadioButtonCtrl toggleToRemoteView;
    private CynodorImageToggleCheckButtonCtrl toggleToRemoteMode;
    private Panel panelPlayoutPreview;
    private CynodorLabelCtrl labelLeftTitle;
    private CynodorLabelCtrl labelRightTimecode;
    private CynodorLabelCtrl labelRightTitle;
    private ToolStripMenuItem contextMenuPlayerPreview_ChangeToFullScreen;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem contextMenuPlayerPreview_CreateStillClip;
    private CynodorImageButtonCtrl btnSwitchSettingArea;
    private ContextMenuStrip contextMenuSettingArea;
    private ToolStripMenuItem contextMenuSettingArea_Audio;
    private ToolStripMenuItem contextMenuSettingArea_VAR;
    private ToolStripMenuItem contextMenuSettingArea_TCStatus;
    private ToolStripMenuItem contextMenuSettingArea_Marker;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem menuOsd;
    private ToolStripMenuItem contextMenuSettingArea_EventJumpTransition;
    private CynodorImageButtonCtrl btnEventJumpTransition;
    private ContextMenuStrip contextMenuEventJumpTransition;
    private ToolStripMenuItem contextMenuEventJumpTransition_None;
    private ToolStripMenuItem contextMenuEventJumpTransition_Dissolve;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem contextMenuEventJumpTransition_Duration;
    private CynodorImageToggleCheckButtonCtrl checkScrubberBarZoom;
    private CynodorLabelCtrl _expandSettingPosHint;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="parentForm"></param>
    /// <param name="playout"></param>
    /// <remarks>
    /// Channel Player
    /// </remarks>
    public WorkstationPlayerMainForm(
        WorkstationMainForm parentForm, Cytaria.UI.Playout playout)
    {
        // Must run first, because every later step reads or changes designer-created controls.
        InitializeComponent();

        m_parentMainForm = parentForm;
        // A null playout throws ArgumentNullException before anything else is built; the channel
        // lookup and the config accessor below both depend on PlayoutDev.
        this.PlayoutDev = playout ?? throw new ArgumentNullException(nameof(playout));

        _channel = PlayoutDev.Channel;

        // InitializeCtrls checks the clip view toggle and shows its editor, so the editors exist
        // before the extended panel controls are created.
        this.InitializeCtrls();       // ボタンのイベントハンドラを登録する
        this.CreateExtendPanelControls();    // 拡張部分のインスタンスを生成

        // 動的変更を行わないのでStrResに対してEventハンドラを設定しないこと
        this.toggleToClipView.Text = Resource.Workstation.Resources.Str_PlayerMainForm_ToggleToClipView;
        this.toggleToPlaylistView.Text =
                    Resource.Workstation.Resources.Str_PlayerMainForm_ToggleToPlaylistView;
        this.toggleToRemoteMode.Text = Resource.Workstation.Resources.Str_Button_Remote;

        // Panelを描画する前にBackgroundImageLayoutを設定しないと画像を描画
        // してくれない
        this.playoutPanelWindowBack.BackgroundImageLayout = ImageLayout.Tile;
        this.playoutPanelWindowBack.BackgroundImage =
            Resource.Common.Resources.AlloyPlayer_PreviewBackgroundBlock;

        // This local shadows the field. The panel is set up inside SuspendLayout/ResumeLayout and
        // only stored in the field once it is fully set up.
        var playoutPanelFullScreenBack = new Panel();
        playoutPanelFullScreenBack.SuspendLayout();
        // Parented to the application form and docked Fill, so when it is shown it covers that
        // whole form, not this player window.
        playoutPanelFullScreenBack.Parent = AfxGetApp.Instance.AppForm;
        playoutPanelFullScreenBack.Dock = DockStyle.Fill;
#pragma warning disable CS0618 // 型またはメンバーが旧型式です
        playoutPanelFullScreenBack.BackColor = System.Drawing.Color.Black;
#pragma warning restore CS0618 // 型またはメンバーが旧型式です
        playoutPanelFullScreenBack.Name = "playoutPanelFullScreenBack";
        playoutPanelFullScreenBack.TabStop = false;
        playoutPanelFullScreenBack.Visible = false;
        playoutPanelFullScreenBack.SizeChanged +=
                    playoutPanelFullScreenBack_SizeChanged;

        playoutPanelFullScreenBack.BackgroundImageLayout = ImageLayout.Tile;
        playoutPanelFullScreenBack.BackgroundImage =
            Resource.Common.Resources.AlloyPlayer_PreviewBackgroundBlock;
        playoutPanelFullScreenBack.ResumeLayout();
        this.playoutPanelFullScreenBack = playoutPanelFullScreenBack;

        // スピードインジケータの初期化
        this.InitSpeedIndicator();

        // Both labels start from a null timecode, because no playback data exists yet.
        this.SetCurrentTimecodeLabel(null);
        this.SetRemainTimecodeLabel(null);

        // DataManager starts as null. The device status handler below checks for non-null, so
        // status events that arrive before a material is loaded leave the controls alone.
        this.DataManager = null;
        this.InitializePlayer();
        this.UpdateMarkInOutWithUpdateEditTC(true);
        this.ShowBottomEditingArea(false, 0);

        // 再生位置を見ながらデータ表示を更新するため
        this.m_bgWorkerCurrentEvent.WorkerSupportsCancellation = false;
        // Progress reported from DoWork comes back through the ProgressChanged handler, which
        // updates the displayed data as playback moves.
        this.m_bgWorkerCurrentEvent.WorkerReportsProgress = true;
        m_bgWorkerCurrentEvent.DoWork += this.OnBgWorkerCurrentEvent_DoWork;
        m_bgWorkerCurrentEvent.ProgressChanged +=
                     this.OnBgWorkerCurrentEvent_ProgressChanged;
        m_bgWorkerCurrentEvent.RunWorkerCompleted +=
                     this.OnBgWorkerCurrentEvent_RunWorkerCompleted;

        // フォントサイズ変更対応
        AfxGetApp.Config.Instance.ValueChanged += this.OnConfigValueChanged;

        // リモートモードの変更時
        AfxGetApp.Channel.onChannelRemoteChanged += this.OnRemoteModeChanged;
        // Redraws in response to changes in the debugging draw info.
        AfxGetApp.Debugging.onDrawInfoChanged += this.OnDebuggingDrawInfoChanged;

        // コアコンテンツ表示領域の変更に追従
        this._expandSettingPosHint.LocationChanged += 
            this.ExpandSettingPosHint_LocationChanged;

        #region PlayerはMainとRemoteの両方使用する
        // availableプロパティはラッチ的な動作
        Manager.Instance.EvalPlayouts(p =>
        {
            ((DeviceBase)p).StatusChanged += (s, e) =>
            {
                // Subscribed on every playout that Manager enumerates, not only this channel's. It
                // reacts only to DeviceState updates while a material with a positive ID is
                // loaded, and it applies prevCtrlsEnabled again through BeginInvoke so the change
                // runs on this form's UI thread.
                if (DataManager != null && 
                    DataManager.MaterialID > 0 && 
                    e.Updated == UpdatedStatus.DeviceState)
                     BeginInvoke(new Action(() => SetOwnCtrlsEnable(prevCtrlsEnabled)));
            };
        });
        #endregion

        // The catch is empty. If the accessor lookup or either cast throws, the format and
        // display-mode subscriptions are skipped and construction goes on.
        try
        {
            // Because of the null-conditional operators, a null accessor leaves both config items
            // null, so neither subscription is made.
            var configAccessor = ChannelTypeExtension.GetConfigAccessor(PlayoutDev.Channel);

            // ビデオ : フォーマット
            var formatConfig = configAccessor?.Video.FormatUHD.Item as Cytaria.Config.Item;
            if (formatConfig != null)
            {
                formatConfig.ValueChanged += (s, e) =>
                {
                    // Called directly in the ValueChanged handler, unlike the display-mode handler
                    // below, which marshals through BeginInvoke.
                    this.UpdatePreviewPanelByVideoAspect();
                };
            }

            // フォーマットの変更に従って更新
            var displayTypeConfig = configAccessor?.TimecodeDisplay.Mode.Item as Cytaria.Config.Item;
            if (displayTypeConfig != null)
            {
                // BeginInvoke queues the label refresh on the UI thread, whatever thread raised
                // ValueChanged.
                displayTypeConfig.ValueChanged += (s, e) =>
                    BeginInvoke(new Action(() =>                  //  UIスレッドで動く
                    {
                        this.UpdateTimecodeDisplayMode(); 
                    }));
            }
        }
        catch (Exception)
        {
        }
        // Runs whether or not the try block above succeeded, so the labels reflect the current
        // display mode from the start.
        this.UpdateTimecodeDisplayMode();

        #region Event Jump Transitionボタン初期化
        // Failures are traced through AfxUtility.TraceCaller, so a missing resource does not stop
        // the form from being built.
        try
        {
            this.contextMenuEventJumpTransition_None.Text =
                Resource.Common.Resources.Str_Playlist_EventJumpTransition_Type_None;
            this.contextMenuEventJumpTransition_Dissolve.Text =
                Resource.Common.Resources.Str_Playlist_EventJumpTransition_Type_Dissolve;
            // The ellipsis marks the duration item as one that opens a further prompt, not one
            // that takes effect at once.
            this.contextMenuEventJumpTransition_Duration.Text =
                Resource.Common.Resources.Str_Tc_Duration + "...";

            // Makes the button image match whatever transition type is current when the form is
            // built.
            this.UpdateTransitionButtonImage(this.CurrentTransitionType);
        }
        catch (Exception ex)
        {
            AfxUtility.TraceCaller(this, ex.ToString());
        }
        #endregion

        // On every channel view change, the preview panel's diagnostic overlay is set to match the
        // global debugging flag.
        AfxGetApp.Channel.onChannelViewChanged += (sender, args) =>
        {
            PlayoutDev.Panel.ShowDiagnosticOverlay
                = AfxGetApp.Debugging.IsShowDiagnosticOverlay;
        };
    }

    /// <summary>
    /// Asks Manager whether this form's channel is in high rate mode; if PlayoutDev is null,
    /// channel 0 is used.
    /// </summary>
    bool HighRateMode
    {
        get
        {
            return Manager.Instance.IsHighRateMode(this.PlayoutDev?.Channel ?? 0);
        }
    }

    #region Timecode System

    /// <summary>
    /// Draws both labels again from the stored last timecodes, so a change of display mode shows at
    /// once without new timecode input.
    /// </summary>
    private void UpdateTimecodeDisplayMode ()
    {
        this.SetCurrentTimecodeLabel(this.tcLastCurrent);
        this.SetRemainTimecodeLabel(this.tcLastRemain);
    }

    #endregion

    /// <summary>
    /// フォームが閉じた時の処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void WorkstationPlayerMainForm_FormClosed(object sender,
                                                      FormClosedEventArgs e)
    {
        // フォントサイズ変更対応
        AfxGetApp.Config.Instance.ValueChanged -= this.OnConfigValueChanged;
    }

    /// <summary>
    /// フォームのコントロールの初期化（追加分にも対応している
    /// 追加画像も静的リソース上で保管してあるが、変更する可能性がある場合は
    /// Configなどで保管して変更したい画像もConfig.xmlで管理するようにする）
    /// </summary>
    private void InitializeCtrls()
    {
        // 画像の読み込みは稼動時に行われるので、リソースファイル上の命名規
        // 則を（おかしくならない限り）一貫性のあるものにして、ハードコーデ
        // ィングで取ってきても問題ないと思われる 
        this.btnGotoMarkIn.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_GotoMarkIn;
        this.btnGotoMarkOut.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_GotoMarkOut;
        this.btnPlay.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_PlayCommand;
        this.btnStop.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_StopCommand;
        this.btnStepBack.ButtonImages =
            Resource.Common.Resources.AlloyPlayer_StepbackCommand;
        this.btnStepForward.ButtonImages =
            Resource.Common.Resources.AlloyPlayer_StepforwardCommand;
        this.btnRewind.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_RewindCommand;
        this.btnFastForward.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_FastforwardCommand;
        this.btnSkipForward.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_SkipforwardCommand;
        this.btnSkipBack.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_SkipbackCommand;
        this.btnMarkIn.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_MarkIn;
        this.btnMarkOut.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_MarkOut;
        this.btnDeleteMarks.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_DeleteMarks;
        this.btnSubclip.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_SubClip;

        // Event Jump Transitionボタン初期化
        this.btnEventJumpTransition.Location = this.btnSubclip.Location;
        // Put in the same spot as btnSubclip and hidden, so the two buttons share one slot. Tag
        // holds the transition type, starting at None to match the None image.
        this.btnEventJumpTransition.Visible = false;
        this.btnEventJumpTransition.ButtonImages =
             Resource.Common.Resources.TransitionMenuButton_None;
        this.btnEventJumpTransition.Tag = EventJumpTransitionType.None;

        // 展開ボタン
        this.checkAudioAreaExpand.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_AudioExpandToggle;

        // スモールオーディオレベルメータ
        this.audioLevelMeterSmall.SizeChanged +=
                     this.OnAudioLevelMeterSmall_SizeChanged;

        // スクラブバーズームボタン
        this.checkScrubberBarZoom.ButtonImages =
             Resource.Common.Resources.AlloyPlayer_ScrubberZoom;

        // 排出ボタン
        this.btnEject.ButtonImages =
             Resource.Workstation.Resources.Alloy_ClipEject;

        // The remote view toggle uses the playlist view's OnCheckedChanging handler. All three
        // view toggles share one CheckedChanged handler.
        this.toggleToClipView.OnCheckedChanging += toggleToClipView_OnCheckedChanging;
        this.toggleToPlaylistView.OnCheckedChanging += toggleToPlaylistView_OnCheckedChanging;
        this.toggleToRemoteView.OnCheckedChanging += toggleToPlaylistView_OnCheckedChanging;
        this.toggleToClipView.CheckedChanged += toggleEditView_CheckedChanged;
        this.toggleToPlaylistView.CheckedChanged += toggleEditView_CheckedChanged;
        this.toggleToRemoteView.CheckedChanged += toggleEditView_CheckedChanged;

        // Only the clip and playlist toggles are registered with the click tracker; the remote
        // view toggle is not.
        this._userClickTracker.Add(this.toggleToClipView);
        this._userClickTracker.Add(this.toggleToPlaylistView);

        // ClipViewをチェックした状態にしてフォーム初期化
        this.m_curEditView = PlayerEditMode.ClipView;
        // m_curEditView is set to ClipView before the toggle is checked, and ShowEditForm then
        // brings up the matching editor.
        this.toggleToClipView.Checked = true;
        this.ShowEditForm();

        #region オーディオレベルメータのコンテキストメニュー追加
        // Builds a View menu in the preview context menu, with an Audio Level Meter submenu that
        // picks which bank of eight channels the meter shows.
        var contextMenuView
            = new ToolStripMenuItem()
        {
            Name = "contextMenuPreview_View",
            Size = new Size(471, 28),
            Text = Resource.FrontPanel.Resources.Str_Menu_View
        };

        var contextMenuAudioLevelMeter 
            = new ToolStripMenuItem()
        {
            Name = "contextMenuPreview_AudioLevelMeter",
            Size = new Size(471, 28),
            Text = Resource.Common.Resources.Str_AudioLevelMeter
        };

        var contextMenuPreview_AudioLevelMeter_Low = 
            new ToolStripMenuItem()
            {
                Name = "contextMenuPreview_AudioLevelMeter_Low",
                Size = new Size(471, 28),
                Text = "Ch. 1-8"
            };
        var contextMenuPreview_AudioLevelMeter_High = 
            new ToolStripMenuItem()
            {
                Name = "contextMenuPreview_AudioLevelMeter_High",
                Size = new Size(471, 28),
                Text = "Ch. 9-16"
            };

        // Each choice sets the live property and also saves the start channel in this channel's
        // user configuration. 1 selects channels 1 to 8, and 9 selects channels 9 to 16.
        contextMenuPreview_AudioLevelMeter_Low.Click +=
            (sender, e2) =>
            {
                AudioLevelMeter_DisplayStartChannel = 1;
                AfxGetApp.Config.User.ChannelUser[_channel].ConfigAudio.AudioLevelMeterDisplayStartChannel.Value = 1;
            };
        contextMenuPreview_AudioLevelMeter_High.Click +=
            (sender, e2) =>
            {
                AudioLevelMeter_DisplayStartChannel = 9;
                AfxGetApp.Config.User.ChannelUser[_channel].ConfigAudio.AudioLevelMeterDisplayStartChannel.Value = 9;
            };

        contextMenuAudioLevelMeter.DropDownItems.AddRange(
            new ToolStripItem[]
            {
                contextMenuPreview_AudioLevelMeter_Low,
                contextMenuPreview_AudioLevelMeter_High
            });

        contextMenuAudioLevelMeter.DropDownOpening += (s, e) =>
        {
            // The check marks are rebuilt from the saved value each time the submenu opens. Only 1
            // checks the low bank; 9 or any other value, for example 5, checks the high bank.
            switch (AfxGetApp.Config.User.ChannelUser[_channel].ConfigAudio.AudioLevelMeterDisplayStartChannel.Value)
            {
                case 1:
                    contextMenuPreview_AudioLevelMeter_Low.Checked = true;
                    contextMenuPreview_AudioLevelMeter_High.Checked = false;
                    break;
                case 9:
                default:
                    contextMenuPreview_AudioLevelMeter_Low.Checked = false;
                    contextMenuPreview_AudioLevelMeter_High.Checked = true;
                    break;
            }
        };

        // The `is var index` pattern always matches, so only the -1 test decides which branch
        // runs.
        if (this.contextMenuPreview.Items.IndexOf(
                this.contextMenuPlayerPreview_ChangeToFullScreen) is var index 
                && 
               index != -1)
        {
            // Both inserts use the same index, so the separator is pushed down. For example, with
            // full screen at index 2, the result is View at 2, the separator at 3 and full screen
            // at 4.
            this.contextMenuPreview.Items.Insert(
                index, new ToolStripSeparator());
            this.contextMenuPreview.Items.Insert(
                index, contextMenuView);
        }
        else
        {
            // If there is no full screen item, the separator and View are added at the end of the
            // menu.
            this.contextMenuPreview.Items.AddRange(
                 new ToolStripItem[]
                 {
                 new ToolStripSeparator(),
                 contextMenuView
                 });
        }
        // Attached after the View item is placed, so the submenu is nested under it in either
        // branch.
        contextMenuView.DropDownItems.Add(contextMenuAudioLevelMeter);

        // Lets the application form set this channel's meter start channel through the same
        // property that the menu clicks set.
        this.m_parentMainForm.AppForm.AddAudioCtrlAction(_channel,
            (v) => this.AudioLevelMeter_DisplayStartChannel = v);

        this.contextMenuPlayerPreview_SetThumbnailFrame.Text
            = Resource.Workstation.Resources.Str_ContextMenuPlayerPreview_SetThumbnailFrame;
        this.contextMenuPlayerPreview_CreateStillClip.Text =
             Resource.Common.Resources.Str_ContextMenuPlayerPreview_StillClip;
        // Runs after the still clip item's text is set.
        InitStillClipMenu();

        this.contextMenuPlayerPreview_ChangeToFullScreen.Text =
             Resource.Workstation.Resources.Str_ContextMenuPreview_FullScreen;
        #endregion

        // 設定エリアのコンテキストメニュー文字列の初期化
        this.contextMenuSettingArea_Audio.Text =
             Resource.Common.Resources.Str_Audio;
        this.contextMenuSettingArea_VAR.Text =
             Resource.Workstation.Resources.Str_ContextMenuSettingArea_VAR;
        this.contextMenuSettingArea_TCStatus.Text =
             Resource.Workstation.Resources.Str_ContextMenuSettingArea_TCStatus;
        this.contextMenuSettingArea_Marker.Text =
             Resource.Workstation.Resources.Str_ContextMenuSettingArea_Marker;
        this.contextMenuSettingArea_EventJumpTransition.Text =
             Resource.Common.Resources.Str_Playlist_EventJumpTransition_Title;

        // OSDメニュー
        this.InitOsdMenu();
    }
}

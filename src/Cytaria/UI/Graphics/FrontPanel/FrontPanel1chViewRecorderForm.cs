/*
 * Drives the one-channel recorder front panel for the channel given to the constructor. The
 * constructor builds the controls, the mark and schedule parts and the menu, then narrows the
 * panel for channels other than R1. It makes the text boxes read-only and routes clicks, key
 * presses and focus to handlers. It subscribes to recorder, bin, GUI-mode and config events, and
 * to the config items for destination mode and timecode display. The Load handler then resets
 * marks and fills the panel from config and record settings. The recorder is looked up by channel
 * on every access through uiRecorder.
 */
using DevConLib;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using Cytaria.Config;
using Cytaria.UI.Graphics.Workstation;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Third.Config;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanel1chViewRecorderForm : CytariaForm, IRecorderShortcut
    {
        #region Variable

        // 共通処理クラス
        private readonly GuiCommonRes common = GuiCommonRes.GetInstance();

        private readonly object _syncObject = new object();

        /// <summary>
        /// Fixed at construction. It selects the recorder, the config accessor, the high-rate mode
        /// and the workstation audio action, and it decides whether the VTR and schedule controls
        /// stay available.
        /// </summary>
        private readonly ChannelType Channel;
        private readonly Cytaria.Config.Controller config;
        private Contents.Database.Clip clip;

        #region Field
        /// <summary>
        /// タイムコードコントロール TexBox付き
        /// </summary>
        private CynodorTextBoxWrapCtrl tbxDurationTc;

        /// <summary>
        /// MarkInのタイムコードコントロール
        /// </summary>
        private CynodorTextBoxWrapCtrl tbxMarkInTc;

        /// <summary>
        /// タイムコードコントロール TexBox付き
        /// </summary>
        private CynodorTextBoxWrapCtrl tbxMarkOutTc;

        /// <summary>
        /// Durationタイムコードラベル
        /// </summary>
        private CynodorLabelCtrl lblDurationTc;

        /// <summary>
        /// MarkInタイムコードラベル
        /// </summary>
        private CynodorLabelCtrl lblMarkInTc;

        /// <summary>
        /// MarkOutタイムコードラベル
        /// </summary>
        private CynodorLabelCtrl lblMarkOutTc;

        /// <summary>
        /// ScheduleRecordViewForm
        /// </summary>
        private FrontPanel1chViewRecorderScheduleForm formRecordSchedule;

        /// <summary>
        /// メニュー
        /// </summary>
        private FpMenuForm rootMenu = null;
        private FpMenuNormalItem menuItemUnload = null;
        private FpMenuNormalItem menuItemProperties = null;
        private FpMenuNormalItem menuItemRename = null;
        private FpMenuNormalItem menuItemMarkerList = null;
        private FpMenuNormalItem menuItemSetIngestNextClipName = null;
        private FpMenuNormalItem menuItemTools = null;
        private FpMenuForm subMenuTools = null;
        private FpMenuNormalItem menuItemSyncBackup = null;
        private FpMenuNormalItem menuItemMaintenance = null;
        private FpMenuNormalItem menuItemAboutT2 = null;
        private FpMenuNormalItem menuItemShutdown = null;

        /// <summary>
        /// デフォルトビン名。
        /// rename-element処理での「master」は存在しないビン名を変更コマンドに渡すことになるため。
        /// </summary>
        private const string DEFAULT_BIN_NAME = "Default";

        /// <summary>
        /// Stays null until assigned; UpdateTimecodeDisplayMode does nothing while it is null.
        /// </summary>
        private TimeCode tcFixedLength;
        /// <summary>
        /// Holds the timecode display item the constructor subscribed to. It stays null if the
        /// accessor lookup threw or the value was not an Item.
        /// </summary>
        private Item m_timecodeDisplayModeItem;

        private IContainer components;
        private FpImageToggleButtonCtrl btnMenu;
        private FpLargePreviewFrameCtrl previewFrame;
        private TableLayoutPanel tableLayoutPanel2;
        private CynodorLabelCtrl lblCurrentTc;
        private CynodorLabelCtrl lblCurrentTcTitle;
        private CynodorLabelCtrl lblElapsedTcTitle;
        private CynodorLabelCtrl lblElapsedTc;
        private FpImageButtonCtrl btnSubclip;
        private FpImageButtonCtrl btnGotoMarkOut;
        private FpImageButtonCtrl btnMarkOut;
        private FpImageButtonCtrl btnMarkIn;
        private FpImageButtonCtrl btnGotoMarkIn;
        private FpImageButtonCtrl btnDeleteMark;
        private FpLargePreviewAudioCtrl levelMeters;
        private CynodorScrubberBarCtrl scrubberBar;
        private FpRecorderControlModeButtonCtrl btnControlMode;
        private FpImageToggleButtonCtrl btnFixedLength;
        private FpImageToggleButtonCtrl btnTglScheduleRec;
        private CynodorLabelCtrl cynodorLabelCtrl6;
        private Panel panelInfo;
        private TableLayoutPanel tableLayoutPanel7;
        private CynodorLabelCtrl lblMarkInTcTitle;
        private TableLayoutPanel tableLayoutPanel8;
        private Panel pnlMarkOutTc;
        private CynodorLabelCtrl lblMarkOutTcTitle;
        private CynodorLabelCtrl lblDurationTcTitle;
        private TableLayoutPanel tableLayoutPanel10;
        private CynodorLabelCtrl lblClipNameTitle;
        private CynodorTextBoxWrapCtrl tbxClipName;
        private Panel pnlDurationTc;
        private Panel pnlMarkInTc;
        private TableLayoutPanel tableLayoutPanel11;
        private CynodorTextBoxWrapCtrl tbxFixedLengthTc;
        private CynodorLabelCtrl lblFixedLengthTcTitle;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel13;
        private CynodorLabelCtrl lblBinFolder;
        private Panel panel2;
        private FpImageButtonCtrl btnSelectBin;
        private CynodorGroupBoxCtrl gbxFormat;
        private CynodorLabelCtrl lblFormatData5;
        private CynodorLabelCtrl lblFormatData4;
        private CynodorLabelCtrl lblFormatData3;
        private CynodorLabelCtrl lblFormatData2;
        private CynodorLabelCtrl lblFormatData1;
        #endregion

        #region Method

        /// <summary>
        /// The config item may raise ValueChanged off the UI thread. BeginInvoke queues the update
        /// on the form's thread without blocking the raiser, and it needs the window handle to
        /// exist.
        /// </summary>
        private void TimecodeDisplayMode_ValueChanged(object sender, EventArgs e) => this.BeginInvoke((Action)(() => this.UpdateTimecodeDisplayMode()));

        /// <summary>
        /// 使用するタイムコード入力モードを設定・更新する
        /// </summary>
        private void UpdateTimecodeDisplayMode()
        {
            if (this.tcFixedLength != null)
            {
                // Refreshes HighRateMode for this channel. Assigning the same object back through
                // FixedLengthTimecode hands the changed object to that property's setter.
                this.tcFixedLength.HighRateMode = UI.Manager.Instance.IsHighRateMode(this.Channel); ;
                this.FixedLengthTimecode = this.tcFixedLength;
            }
        }

        /// <summary>
        /// フォームロード時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrontPanel1chViewRecorderForm_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so controls, the schedule form and the subscriptions
            // already exist when these refreshes run in this order.
            this.ResetMarkInMarkOut();
            this.InitializeFixedLength();
            this.GetConfigFormat();
            this.UpdateByRecordSettings();
            this.UpdateScrubberBar();
            this.UpdateBinFolderLabel();
        }

        /// <summary>
        /// ScheduleRecordViewForm の初期化
        /// </summary>
        private void InitializeSchedule()
        {
            // The schedule view is a Form hosted as a child of panelInfo. TopLevel must be false
            // before it is added to Controls, because WinForms refuses to add a top-level form as
            // a child control.
            this.formRecordSchedule = new FrontPanel1chViewRecorderScheduleForm();
            this.formRecordSchedule.TopLevel = false;
            this.formRecordSchedule.Dock = DockStyle.Fill;
            this.panelInfo.Controls.Add(this.formRecordSchedule);
        }

        /// <summary>
        /// Not cached: each read asks the manager again for this Channel's recorder. The
        /// constructor subscribes to the object returned at that moment.
        /// </summary>
        private UI.Record uiRecorder
        {
            get { return UI.Manager.Instance.GetRecorder(Channel); }
        }
        #endregion

        #endregion

        #region Constructor
        public FrontPanel1chViewRecorderForm(ChannelType channel, bool isWorkstationExist)
        {
            // Set first, so every later step that reads Channel, including uiRecorder, sees this
            // channel.
            this.Channel = channel;

            // Creates the designer controls; every step below that touches a control depends on
            // this running first.
            this.InitializeComponent();
            this.InitializeMarkInOutTimecode();
            this.InitializeSchedule();
            this.InitializeMenu(isWorkstationExist);

            InitializeFont();
            // Marks this form as a child, so it can be embedded; SetDisplayStartChannel relies on
            // it having parent forms.
            this.TopLevel = false;
            if (Channel != ChannelType.R1)
            {
                // channel B/C/D
                btnControlMode.InactiveButtons.Add(FpRecorderControlModeButtonCtrl.RecorderControlMode.VTR);
                // VTR is both listed as inactive and disabled on the mode button, and the schedule
                // toggle is hidden, so only R1 offers either.
                btnControlMode.VtrButtonEnabled = false;
                // Scheduleは A 部分のみに有効
                btnTglScheduleRec.Visible = false;
            }

            //コントロール設定
            // levelmeter setting
            this.levelMeters.SetPeak0LedCount(17, 6, 2);
            this.levelMeters.SetRef0LedCount(14, 3, 8);


            #region TextBoxW
            //読み取り専用にしてみる
            this.tbxClipName.TextBox.ReadOnly = true;
            // The boxes are read-only, so typing cannot change them; values are edited only
            // through the click handlers wired below.
            this.tbxMarkInTc.TextBox.ReadOnly = true;
            this.tbxMarkOutTc.TextBox.ReadOnly = true;
            this.tbxFixedLengthTc.TextBox.ReadOnly = true;

            this.tbxClipName.TextBox.Click += tbxClipName_Click;

            // Mark In and Mark Out handle clicks on both the wrapper and the inner TextBox, so a
            // click anywhere on the control counts. Clip name and fixed length listen on the inner
            // TextBox only.
            this.tbxMarkInTc.Click += tbxMarkInTc_Click;
            this.tbxMarkInTc.TextBox.Click += tbxMarkInTc_Click;

            this.tbxMarkOutTc.Click += tbxMarkOutTc_Click;
            this.tbxMarkOutTc.TextBox.Click += tbxMarkOutTc_Click;

            this.tbxFixedLengthTc.TextBox.Click += tbxFixedLengthTc_Click;

            // KeyDown and GotFocus go to all five boxes, including duration, which has no click
            // handler.
            this.tbxClipName.TextBox.KeyDown += this.TextBox_KeyDown;
            this.tbxMarkInTc.TextBox.KeyDown += this.TextBox_KeyDown;
            this.tbxMarkOutTc.TextBox.KeyDown += this.TextBox_KeyDown;
            this.tbxDurationTc.TextBox.KeyDown += this.TextBox_KeyDown;
            this.tbxFixedLengthTc.TextBox.KeyDown += this.TextBox_KeyDown;

            this.tbxClipName.TextBox.GotFocus += this.TextBox_GotFocus;
            this.tbxMarkInTc.TextBox.GotFocus += this.TextBox_GotFocus;
            this.tbxMarkOutTc.TextBox.GotFocus += this.TextBox_GotFocus;
            this.tbxDurationTc.TextBox.GotFocus += this.TextBox_GotFocus;
            this.tbxFixedLengthTc.TextBox.GotFocus += this.TextBox_GotFocus;
            #endregion

            #region config
            // config is readonly, so it can only be set here. The bin label is refreshed now and
            // again in the Load handler.
            this.config = Cytaria.Config.Controller.Instance;
            this.UpdateBinFolderLabel();
            #endregion

            #region RecorderEventHandler
            // These singletons hold references to this form through the handlers for as long as
            // the subscriptions stand.
            this.uiRecorder.StatusChanged += this.OnStatusChanged_ThreadSafe;
            this.uiRecorder.VideoUpdated += this.OnVideoUpdated_ThreadSafe;
            #endregion

            #region BinEventHandler
            // Bin updates and deletions share one handler, so both lead to the same refresh.
            Contents.Database.BinBuilder.Instance.Updated += BinUpdated_ThreadSafe;
            Contents.Database.BinBuilder.Instance.Deleted += BinUpdated_ThreadSafe;
            #endregion

            #region OtherEventHandler
            common.OnChangeGuiSelectMode += this.OnGuiSelectModeChange;
            #endregion

            config.ValueChanged += this.OnConfigValueChanged;

            #region ConfigHandler
            // Any failure while resolving the dynamic accessor or its items is swallowed.
            // Construction then continues, but without the destination and timecode display
            // subscriptions.
            try
            {
                dynamic accessor = Channel.GetConfigAccessor();
                var destPath = accessor.Destination.Mode.Item;
                destPath.ValueChanged += new EventHandler
                (
                    (sender, args) =>
                    {
                        // Reads fresh save settings on every change. The bin button image switches
                        // between internal and external only while the recorder is stopped, but
                        // the remaining HDD space is refreshed in every case.
                        var info = new AfxGetApp.Config.RecordSaveSettingInfo(Channel);
                        if (this.uiRecorder.Status.RecorderState.IsStop())
                        {
                            this.btnSelectBin.ButtonImage = info.DestinationMode.IsInternal() ?
                                Properties.Resources.fp_folder_select_button : Properties.Resources.fp_folder_select_button_external;
                        }

                        FrontPanelAppForm.AppForm.UpdateHddRemain();
                    }
                );

                // If accessor is null, the ?. operator yields null, and "as" yields null when the
                // value is not an Item; either way nothing is subscribed.
                Item timecodeDisp = accessor?.TimecodeDisplay.Mode.Item as Item;
                if (timecodeDisp != null)
                {
                    m_timecodeDisplayModeItem = timecodeDisp;
                    timecodeDisp.ValueChanged += this.TimecodeDisplayMode_ValueChanged;
                }
            }
            catch (Exception) { }
            #endregion

            #region WorkstationHandler
            // The audio-channel callback is registered only when a workstation exists and the app
            // form is present.
            if (isWorkstationExist)
            {
                AfxGetApp.Instance.AppForm?.AddFPAudioCtrlAction(this.Channel,
                    v => this.SetDisplayStartChannel(v));
            }
            #endregion
        }

        private void SetDisplayStartChannel(int audioChannel)
        {
            // Guards against a call arriving when the level meters are null.
            if (levelMeters == null)
                return;

            this.levelMeters.DisplayStartChannel = audioChannel;
            if (this.ParentForm != null)
            {
                // This form sits inside another form whose own parent is expected to be a
                // FrontPanelChannelViewForm. If it is not, "as" yields null and the start channel
                // is forwarded to no one.
                var parentForm = this.ParentForm.ParentForm as FrontPanelChannelViewForm;
                parentForm?.SetAudioDisplayStartChannel(this.Channel, audioChannel);
            }
        }
        #endregion
    }
}

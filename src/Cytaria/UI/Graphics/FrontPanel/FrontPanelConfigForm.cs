/*
 * Runs the front-panel configuration dialog. Seven category buttons choose a category through
 * SelectCategory, and a tab control sits beside them; the settings pages are sub-forms built once
 * when the dialog is constructed. OK saves and closes, Apply saves and reloads while staying open,
 * Default restores the stored defaults after a Yes/No prompt, and Cancel closes without saving.
 * The three channel-slot buttons are relabeled and enabled to match the current I/O terminal mode,
 * and the dialog re-runs that update and reloads whenever the terminal mode or common frame rate
 * changes in the static configuration. Callers open it through ShowDialog(kind, tabIndex), which
 * records the starting category and tab first.
 */
namespace Cytaria.UI.Graphics.FrontPanel
{
    #region NameSpace

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;
    using Cytaria.Resource.Common;
    using Cytaria.Resource.FrontPanel;
    using Cytaria.Resource.Workstation;
    using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
    using Cytaria.UI.Graphics.FrontPanel.Popup;
    using Third.Common;
    using Cytaria.UI;

    #endregion NameSpace

    /// <summary>
    /// front panel config screen
    /// </summary>
    public partial class FrontPanelConfigForm : CytariaForm
    {
        #region fields

        /// <summary>
        /// Gets the mapping for buttons
        /// </summary>
        /// <value>
        /// The mapping for buttons
        /// </value>
        private Dictionary<BtnKind, Control> _tableCategoryButtons => new Dictionary<BtnKind, Control>() {{ BtnKind.EnumBtnKindGeneral, btnGeneral },
                                                                                                        { BtnKind.EnumBtnKindR1, btnR1 },
                                                                                                        { BtnKind.EnumBtnKindP1, btnP1 },
                                                                                                        { BtnKind.EnumBtnKindP2, btnP2 },
                                                                                                        { BtnKind.EnumBtnKindTransfer, btnTransfer },
                                                                                                        { BtnKind.EnumBtnKindGpi, btnGPI },
                                                                                                        { BtnKind.EnumBtnKindMisc, btnMisc }};

        /// <summary>
        /// The value for _config
        /// </summary>
        private Cytaria.Config.Controller _config;

        /// <summary>
        /// Hardware page of the General category, created in the constructor with its title
        /// resource.
        /// </summary>
        private readonly FrontPanelConfigGeneralHWInfoForm _generalHwInfo;

        /// <summary>
        /// Network page for the first adapter; the constructor passes index 0, and the second page
        /// below gets index 1.
        /// </summary>
        private readonly FrontPanelConfigGeneralNetworkInfoForm _generalNetwork1Info;

        /// <summary>
        /// Network page for the second adapter, built like the first but with index 1.
        /// </summary>
        private readonly FrontPanelConfigGeneralNetworkInfoForm _generalNetwork2Info;

        /// <summary>
        /// Holds a network-drive form rather than a third network-info form; it is titled with the
        /// Nic3 resource and takes no index.
        /// </summary>
        private readonly FrontPanelConfigGeneralNetworkDriveForm _generalNetwork3Info;

        /// <summary>
        /// FTP page of the General category.
        /// </summary>
        private readonly FrontPanelConfigGeneralFtpForm _generalFtp;

        /// <summary>
        /// Shared-folder page of the General category, titled from the Workstation resources rather
        /// than the FrontPanel ones.
        /// </summary>
        private readonly FrontPanelConfigGeneralShareFolderForm _generalShareFolder;

        /// <summary>
        /// GUI language page of the General category.
        /// </summary>
        private readonly FrontPanelConfigGeneralLangInfoForm _generalLangInfo;

        /// <summary>
        /// One recorder input form per recorder channel R1 to R3. The forms are built by the field
        /// initializer, so they exist before the constructor body and InitializeComponent run. All
        /// three share one title; only the channel argument tells them apart.
        /// </summary>
        private readonly IReadOnlyDictionary<Third.Common.Application.ChannelType, FrontPanelConfigR1InputInfoForm> _dicFormRecorderInputInfo = new Dictionary<Third.Common.Application.ChannelType, FrontPanelConfigR1InputInfoForm>() {
            { Third.Common.Application.ChannelType.R1, new FrontPanelConfigR1InputInfoForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeR1Input, Third.Common.Application.ChannelType.R1) },
            { Third.Common.Application.ChannelType.R2, new FrontPanelConfigR1InputInfoForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeR1Input, Third.Common.Application.ChannelType.R2) },
            { Third.Common.Application.ChannelType.R3, new FrontPanelConfigR1InputInfoForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeR1Input, Third.Common.Application.ChannelType.R3) }
        };

        /// <summary>
        /// Recorder compression forms keyed by R1 to R3. Each one is titled with the Str_Tc_Remote
        /// resource and told its channel.
        /// </summary>
        private readonly IReadOnlyDictionary<Third.Common.Application.ChannelType, FrontPanelConfigR1CompressionInfoForm> _dicFormRecorderCompressionInfo = new Dictionary<Third.Common.Application.ChannelType, FrontPanelConfigR1CompressionInfoForm>() {
            { Third.Common.Application.ChannelType.R1, new FrontPanelConfigR1CompressionInfoForm(Cytaria.Resource.Common.Resources.Str_Tc_Remote, Third.Common.Application.ChannelType.R1) },
            { Third.Common.Application.ChannelType.R2, new FrontPanelConfigR1CompressionInfoForm(Cytaria.Resource.Common.Resources.Str_Tc_Remote, Third.Common.Application.ChannelType.R2) },
            { Third.Common.Application.ChannelType.R3, new FrontPanelConfigR1CompressionInfoForm(Cytaria.Resource.Common.Resources.Str_Tc_Remote, Third.Common.Application.ChannelType.R3) }
        };

        /// <summary>
        /// Recorder capture forms keyed by R1 to R3, all titled from the Workstation capture
        /// resource.
        /// </summary>
        private readonly IReadOnlyDictionary<Third.Common.Application.ChannelType, FrontPanelConfigR1CaptureForm> _dicFormRecorderCaptureInfo = new Dictionary<Third.Common.Application.ChannelType, FrontPanelConfigR1CaptureForm>() {
            { Third.Common.Application.ChannelType.R1, new FrontPanelConfigR1CaptureForm(Cytaria.Resource.Workstation.Resources.Str_Config_ConfigNodeR1Capture, Third.Common.Application.ChannelType.R1) },
            { Third.Common.Application.ChannelType.R2, new FrontPanelConfigR1CaptureForm(Cytaria.Resource.Workstation.Resources.Str_Config_ConfigNodeR1Capture, Third.Common.Application.ChannelType.R2) },
            { Third.Common.Application.ChannelType.R3, new FrontPanelConfigR1CaptureForm(Cytaria.Resource.Workstation.Resources.Str_Config_ConfigNodeR1Capture, Third.Common.Application.ChannelType.R3) }
        };

        /// <summary>
        /// Player video forms keyed by P1 to P3, so a third player channel has its own page even
        /// though only two player buttons exist by name.
        /// </summary>
        private readonly IReadOnlyDictionary<Third.Common.Application.ChannelType, FrontPanelConfigPlayVideoInfoForm> _dicFormPlayerVideo = new Dictionary<Third.Common.Application.ChannelType, FrontPanelConfigPlayVideoInfoForm>() {
            { Third.Common.Application.ChannelType.P1, new FrontPanelConfigPlayVideoInfoForm(Cytaria.Resource.Common.Resources.Str_Config_Node_PlayerVideo, Third.Common.Application.ChannelType.P1) },
            { Third.Common.Application.ChannelType.P2, new FrontPanelConfigPlayVideoInfoForm(Cytaria.Resource.Common.Resources.Str_Config_Node_PlayerVideo, Third.Common.Application.ChannelType.P2) },
            { Third.Common.Application.ChannelType.P3, new FrontPanelConfigPlayVideoInfoForm(Cytaria.Resource.Common.Resources.Str_Config_Node_PlayerVideo, Third.Common.Application.ChannelType.P3) }
        };

        /// <summary>
        /// Player monitor forms keyed by P1 to P3, titled with the same Str_Tc_Remote resource as
        /// the compression forms.
        /// </summary>
        private readonly IReadOnlyDictionary<Third.Common.Application.ChannelType, FrontPanelConfigPlayMonitorInfoForm> _dicFormPlayerMonitor = new Dictionary<Third.Common.Application.ChannelType, FrontPanelConfigPlayMonitorInfoForm>() {
            { Third.Common.Application.ChannelType.P1, new FrontPanelConfigPlayMonitorInfoForm(Cytaria.Resource.Common.Resources.Str_Tc_Remote, Third.Common.Application.ChannelType.P1) },
            { Third.Common.Application.ChannelType.P2, new FrontPanelConfigPlayMonitorInfoForm(Cytaria.Resource.Common.Resources.Str_Tc_Remote, Third.Common.Application.ChannelType.P2) },
            { Third.Common.Application.ChannelType.P3, new FrontPanelConfigPlayMonitorInfoForm(Cytaria.Resource.Common.Resources.Str_Tc_Remote, Third.Common.Application.ChannelType.P3) }
        };

        /// <summary>
        /// Common import page of the Transfer category, titled with the generic Str_Common
        /// resource.
        /// </summary>
        private readonly FrontPanelConfigTransferImportInfo1Form _transferImportInfo;

        /// <summary>
        /// The seven Transfer format pages (AVCHD, AVI, MXF, XDCAM, P2, QuickTime, Playlist) are
        /// each created once in the constructor.
        /// </summary>
        private readonly FrontPanelConfigTransferAvchdInfoForm _transferAvchdInfo;

        private readonly FrontPanelConfigTransferAviInfoForm _transferAviInfo;

        private readonly FrontPanelConfigTransferMxfInfoForm _transferMxfInfo;

        private readonly FrontPanelConfigTransferXdcamInfoForm _transferXdcamInfo;

        private readonly FrontPanelConfigTransferP2InfoForm _transferP2Info;

        private readonly FrontPanelConfigTransferQuickTimeInfoForm _transferQuickTimeInfo;

        /// <summary>
        /// Playlist transfer page, the last of the Transfer sub-forms.
        /// </summary>
        private readonly FrontPanelConfigTransferPlaylistInfoForm _transferPlaylistInfo;

        /// <summary>
        /// GPI input page; the matching output page follows.
        /// </summary>
        private readonly FrontPanelConfigGPIInputInfoForm _gpiInputInfo;

        /// <summary>
        /// GPI output page, titled with the generic Str_Output resource.
        /// </summary>
        private readonly FrontPanelConfigGPIOutputInfoForm _gpiOutputInfo;

        /// <summary>
        /// GPI setting page, titled from the Workstation resources.
        /// </summary>
        private readonly FrontPanelGpiSettingForm _gpiSettingForm;

        /// <summary>
        /// Jog/shuttle settings page.
        /// </summary>
        private readonly FrontPanelConfigJogShuttleInfoForm _jogShuttleInfo;

        /// <summary>
        /// Misc AMP/VDCP page.
        /// </summary>
        private readonly FrontPanelConfigMiscAmpVdcpInfoForm _miscAmpVdcpInfo;

        /// <summary>
        /// Remote-control page, titled with the generic Str_Remote resource.
        /// </summary>
        private readonly FrontPanelConfigRemoteControlForm _remoteControlForm;

        /// <summary>
        /// Category requested by ShowDialog(kind, tabIndex). UpdateButtons compares it against the
        /// enabled state of its button and falls back to General when that button is disabled.
        /// </summary>
        private BtnKind _currentBtnKind;

        /// <summary>
        /// Tab index requested by ShowDialog(kind, tabIndex), stored next to the category.
        /// </summary>
        private int _currentTabIndex;

        /// <summary>
        /// Designer container for components owned by this form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The seven toggle buttons below are the category selectors listed in
        /// _tableCategoryButtons; btnR1, btnP1 and btnP2 are fixed slots whose text and enabled
        /// state follow the I/O terminal mode.
        /// </summary>
        private FpImageToggleButtonCtrl btnGeneral;

        private FpImageToggleButtonCtrl btnR1;

        private FpImageToggleButtonCtrl btnGPI;

        private FpImageToggleButtonCtrl btnMisc;

        private FpImageToggleButtonCtrl btnP1;

        private FpImageToggleButtonCtrl btnP2;

        /// <summary>
        /// Action buttons OK, Cancel, Apply and Default are plain image buttons and are not part of
        /// the category table.
        /// </summary>
        private FpImageButtonCtrl btnOK;

        private FpImageButtonCtrl btnCancel;

        private FpImageButtonCtrl btnApply;

        private Panel cynodorBackBinPanelCtrl;

        private FpImageButtonCtrl btnDefault;

        /// <summary>
        /// Tab control whose SelectedIndexChanged is wired to OnTabIndexChanged in the constructor.
        /// </summary>
        private FpTabCtrl fpTabCtrl1;

        private FpImageToggleButtonCtrl btnTransfer;

        /// <summary>
        /// Layout panel holding the category buttons.
        /// </summary>
        private TableLayoutPanel tableLayout_Category;

        #endregion fields
        #region MemberEvents
        
        /// <summary>
        /// handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The log entry comes before anything else, so the press is recorded even if closing
            // fails.
            Third.Common.Logger.Operation.Info("FrontPanelConfigForm::btnCancel_Click()");
            // Setting DialogResult before Close makes the modal ShowDialog call return Cancel to
            // the caller; nothing has been saved at this point.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The log entry is written before the save is attempted, so a failed save still leaves
            // a trace of the press.
            Third.Common.Logger.Operation.Info("FrontPanelConfigForm::btnOK_Click()");

            // When SaveProc reports failure the handler returns early, the dialog stays open and
            // DialogResult is left unchanged, so the user can correct values and try again.
            if (!SaveProc())
                return;

            // DialogResult is set to OK so the caller sees a successful save.
            DialogResult = DialogResult.OK;
            // Closing here ends the modal loop, so ShowDialog returns OK only after a successful
            // save.
            Close();
        }

        /// <summary>
        /// handles the Click event of the btnApply control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Apply follows the same save path as OK but keeps the dialog open afterwards.
            Third.Common.Logger.Operation.Info("FrontPanelConfigForm::btnApply_Click()");

            // A failed save stops here: no success message is shown, nothing is reloaded, and
            // Apply stays enabled.
            if (!SaveProc())
                return;

            // A confirmation popup reports the successful save before the reload happens.
            FrontPanelMessagePopupForm msgForm = new FrontPanelMessagePopupForm();
            msgForm.Show(Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_SaveSuccess, MessageBoxButtons.OK);

            // Reloading after the save refreshes the pages with the stored values. A failed reload
            // is only logged, and the handler still goes on to disable Apply.
            if (!LoadConfig())
            {
                Third.Common.Logger.Process.Debug("Load config failed.");
            }

            // Disabling Apply marks the current values as saved; the config-change handlers call
            // SetbtnApply after each reload.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// handles the Click event of the btnDefault control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnDefault_ButtonClicked(object sender, EventArgs e)
        {
            // The press is logged before the initialization check, so even a press that is refused
            // leaves a log entry.
            Third.Common.Logger.Operation.Info("FrontPanelConfigForm::btnDefault_ButtonClicked()");

            // Without an initialized controller there is nothing to restore. The handler writes to
            // Trace and returns before the user is asked anything.
            if (!_config.IsInitialized)
            {
                Trace.WriteLine("Config Controller init failed.");
                return;
            }

            FrontPanelMessagePopupForm msgForm = new FrontPanelMessagePopupForm();
            // Only a Yes answer restores the defaults; No closes the prompt and leaves the
            // configuration and the pages unchanged.
            if (DialogResult.Yes == msgForm.Show(Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_AskRestore, MessageBoxButtons.YesNo))
            {
                // The defaults are restored first and then reloaded, so the pages show the
                // restored values rather than the ones being edited.
                _config.RestoreDefault();

                // A reload failure is only logged. The restore-success message below is shown
                // whether or not the reload succeeded.
                if (!LoadConfig())
                {
                    Third.Common.Logger.Process.Debug("Load config failed.");
                }

                // The same popup instance that asked the question is reused to report the result.
                msgForm.Show(Cytaria.Resource.FrontPanel.Resources.Str_Config_MSG_RestoreSuccess, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// handles the Click event of the btnCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnCategory_Click(object sender, EventArgs e)
        {
            // The sender is matched against the table's control values. If it is not one of the
            // seven buttons, FirstOrDefault yields a default pair whose Value is null.
            var btn = _tableCategoryButtons.FirstOrDefault(p => p.Value.Equals(sender));
            // The null check filters out unknown senders, so only a mapped category button leads
            // to a selection.
            if (btn.Value != null)
            {
                var kind = btn.Key;
                Third.Common.Logger.Operation.Info($"{nameof(FrontPanelConfigForm)}::btnCategory_Click({kind.ToAlias()})");

                // A button press always opens the category on its first tab (index 0); only
                // ShowDialog can request another starting tab.
                SelectCategory(kind, 0);
            }
        }
        
        #endregion MemberEvents

        #region constructor/destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FrontPanelConfigForm" /> class.
        /// </summary>
        public FrontPanelConfigForm()
        {
            // InitializeComponent must come first because it creates the designer controls that
            // every later line assigns fonts, texts and handlers to.
            InitializeComponent();

            // These settings make the window a dialog with no minimize or maximize box and no
            // taskbar entry, kept above other windows.
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;

            // Each sub-form is created once with its title string and kept for the life of the
            // dialog, alongside the per-channel dictionaries built by the field initializers.
            _generalHwInfo = new FrontPanelConfigGeneralHWInfoForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeGeneralHardware);
            // The two network-info pages are the same form type and differ only in the index they
            // are given, 0 for the first adapter and 1 for the second.
            _generalNetwork1Info = new FrontPanelConfigGeneralNetworkInfoForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeGeneralNic1, 0);
            _generalNetwork2Info = new FrontPanelConfigGeneralNetworkInfoForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeGeneralNic2, 1);
            _generalNetwork3Info = new FrontPanelConfigGeneralNetworkDriveForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeGeneralNic3);
            _generalFtp = new FrontPanelConfigGeneralFtpForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeGeneralFtp);
            _generalShareFolder = new FrontPanelConfigGeneralShareFolderForm(Cytaria.Resource.Workstation.Resources.Str_Config_ConfigNodeGeneralShareFolder);
            _generalLangInfo = new FrontPanelConfigGeneralLangInfoForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeGeneralGui);
            _transferImportInfo = new FrontPanelConfigTransferImportInfo1Form(Cytaria.Resource.Common.Resources.Str_Common);
            _transferAvchdInfo = new FrontPanelConfigTransferAvchdInfoForm(Cytaria.Resource.Common.Resources.Str_Config_ConfigNodeTransferAvchd);
            _transferAviInfo = new FrontPanelConfigTransferAviInfoForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeTransferAvi);
            _transferMxfInfo = new FrontPanelConfigTransferMxfInfoForm(Cytaria.Resource.Common.Resources.Str_Config_ConfigNodeTransferMxf);
            _transferXdcamInfo = new FrontPanelConfigTransferXdcamInfoForm(Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeTransferXdcam);
            _transferP2Info = new FrontPanelConfigTransferP2InfoForm(Cytaria.Resource.Common.Resources.Str_Media_P2);
            _transferQuickTimeInfo = new FrontPanelConfigTransferQuickTimeInfoForm(Cytaria.Resource.Common.Resources.Str_Config_ConfigNodeTransferQuickTime_ShortName);
            _transferPlaylistInfo = new FrontPanelConfigTransferPlaylistInfoForm(Cytaria.Resource.Common.Resources.Str_Config_ConfigNodeTransferPlaylist);
            _gpiInputInfo = new FrontPanelConfigGPIInputInfoForm(Cytaria.Resource.Common.Resources.Str_Input);
            _gpiOutputInfo = new FrontPanelConfigGPIOutputInfoForm(Cytaria.Resource.Common.Resources.Str_Output);
            _gpiSettingForm = new FrontPanelGpiSettingForm(Cytaria.Resource.Workstation.Resources.Str_Config_ConfigNodeGpiSetting);
            _jogShuttleInfo = new FrontPanelConfigJogShuttleInfoForm(Cytaria.Resource.Common.Resources.Str_Config_ConfigNodeJS);
            _miscAmpVdcpInfo = new FrontPanelConfigMiscAmpVdcpInfoForm(Cytaria.Resource.Common.Resources.Str_Config_ConfigNodeMiscAmpVdcp);
            _remoteControlForm = new FrontPanelConfigRemoteControlForm(Cytaria.Resource.Common.Resources.Str_Remote);

            // Fonts come from FrontPanelFontManager. R1, P1, P2 and GPI share one category font,
            // while General, Transfer, Misc and the four action buttons each get their own.
            btnOK.Font = FrontPanelFontManager.ConfigOkButtonFont;
            btnCancel.Font = FrontPanelFontManager.ConfigCancelButtonFont;
            btnApply.Font = FrontPanelFontManager.ConfigApplyButtonFont;
            btnDefault.Font = FrontPanelFontManager.ConfigDefaultButtonFont;
            btnGeneral.Font = FrontPanelFontManager.ConfigGeneralButtonFont;
            btnR1.Font = FrontPanelFontManager.ConfigCategoryButtonFont;
            btnP1.Font = FrontPanelFontManager.ConfigCategoryButtonFont;
            btnP2.Font = FrontPanelFontManager.ConfigCategoryButtonFont;
            btnTransfer.Font = FrontPanelFontManager.ConfigTransferButtonFont;
            btnGPI.Font = FrontPanelFontManager.ConfigCategoryButtonFont;
            btnMisc.Font = FrontPanelFontManager.ConfigMiscButtonFont;
            fpTabCtrl1.Font = FrontPanelFontManager.ConfigTabFont;

            // These are the default labels. UpdateButtons, called a few lines below, can overwrite
            // the texts of btnR1, btnP1 and btnP2 to match the terminal mode.
            btnGeneral.Text = Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeGeneralRoot;
            btnR1.Text = Cytaria.Resource.Common.Resources.Str_Channel_R1;
            btnP1.Text = Cytaria.Resource.Common.Resources.Str_Channel_P1;
            btnP2.Text = Cytaria.Resource.Common.Resources.Str_Channel_P2;
            btnTransfer.Text = Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeTransferRoot;
            btnGPI.Text = Cytaria.Resource.FrontPanel.Resources.Str_Config_ConfigNodeGPIRoot;
            btnMisc.Text = Cytaria.Resource.Common.Resources.Str_Config_ConfigNodeMiscRoot;
            btnOK.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnOK;
            btnCancel.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnCancel;
            btnApply.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnApply;
            btnDefault.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnDefault;

            // A side margin of 6 is applied to the tab text.
            fpTabCtrl1.TabTextSideMargin = 6;
            fpTabCtrl1.SelectedIndexChanged += OnTabIndexChanged;

            // Each of the seven table entries gets the category handler. Every category button is
            // declared as a toggle control, so each one is subscribed on both Click and
            // ButtonClicked.
            foreach (var btn in _tableCategoryButtons)
            {
                btn.Value.Click += btnCategory_Click;

                if (btn.Value is FpImageToggleButtonCtrl btnToggle)
                {
                    btnToggle.ButtonClicked += btnCategory_Click;
                }
            }

            // Running UpdateButtons at construction applies the current terminal mode's labels and
            // enabled states before the dialog is first shown.
            UpdateButtons();

            // Both subscriptions are to events on static configuration items, which keep a
            // reference to this form through the delegates.
            Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += OnIOTerminalValueChanged;

            Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged += OnCommonFrameRateValueChanged;

            // Detaching on Disposed stops those static events from keeping a disposed dialog
            // reachable or calling into it after it is gone.
            this.Disposed += (s, e) =>
            {
                Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= OnIOTerminalValueChanged;
                Third.Config.General.IOMode.CommonFrameRate.Item.ValueChanged -= OnCommonFrameRateValueChanged;
            };
        }

        /// <summary>
        /// A terminal-mode change relabels and re-enables the slot buttons first, which may switch
        /// back to General. Only then does it reload the configuration and refresh Apply; the
        /// result of LoadConfig is ignored here.
        /// </summary>
        private void OnIOTerminalValueChanged(object sender, EventArgs e)
        {
            this.UpdateButtons();
            this.LoadConfig();
            this.SetbtnApply();
        }

        /// <summary>
        /// A frame-rate change does not touch the buttons, because their labels and availability
        /// depend only on the terminal mode; it just reloads and refreshes Apply.
        /// </summary>
        private void OnCommonFrameRateValueChanged(object sender, EventArgs e)
        {
            this.LoadConfig();
            this.SetbtnApply();
        }

        /// <summary>
        /// Updates the channel buttons.
        /// </summary>
        private void UpdateChannelButtons()
        {
            // The button names are fixed slots, not channels. The labels are remapped per terminal
            // mode: 0in3out shows P1/P2/P3, 2in1out shows R1/R2/P1, and 3in0out shows R1/R2/R3. A
            // mode not listed here keeps whatever labels were set last.
            switch (Third.Config.General.IOMode.IOTerminal.TypeValue)
            {
                // Two terminal types map to each case group, one ending in QL and one in SDI; the
                // two variants get identical labels.
                case Third.Config.IoTerminal.IoTerminal_0in3outQL:
                case Third.Config.IoTerminal.IoTerminal_0in3outSDI:
                    btnR1.Text = Cytaria.Resource.Common.Resources.Str_Channel_P1;
                    btnP1.Text = Cytaria.Resource.Common.Resources.Str_Channel_P2;
                    btnP2.Text = Cytaria.Resource.Common.Resources.Str_Channel_P3;
                    break;
                case Third.Config.IoTerminal.IoTerminal_2in1outQL:
                case Third.Config.IoTerminal.IoTerminal_2in1outSDI:
                    btnR1.Text = Cytaria.Resource.Common.Resources.Str_Channel_R1;
                    btnP1.Text = Cytaria.Resource.Common.Resources.Str_Channel_R2;
                    btnP2.Text = Cytaria.Resource.Common.Resources.Str_Channel_P1;
                    break;
                case Third.Config.IoTerminal.IoTerminal_3in0outQL:
                case Third.Config.IoTerminal.IoTerminal_3in0outSDI:
                    btnR1.Text = Cytaria.Resource.Common.Resources.Str_Channel_R1;
                    btnP1.Text = Cytaria.Resource.Common.Resources.Str_Channel_R2;
                    btnP2.Text = Cytaria.Resource.Common.Resources.Str_Channel_R3;
                    break;
                // The remaining listed modes restore the constructor's default labels R1, P1 and
                // P2. Restoring them matters after a switch away from a remapping mode such as
                // 3in0out.
                case Third.Config.IoTerminal.IoTerminal_1in0outQL:
                case Third.Config.IoTerminal.IoTerminal_0in1outQL:
                case Third.Config.IoTerminal.IoTerminal_1in1outQL:
                case Third.Config.IoTerminal.IoTerminal_0in2outQL:
                case Third.Config.IoTerminal.IoTerminal_0in2outQL_Alpha:
                case Third.Config.IoTerminal.IoTerminal_1in2outQL:
                case Third.Config.IoTerminal.IoTerminal_1in2outSDI:
                    btnR1.Text = Cytaria.Resource.Common.Resources.Str_Channel_R1;
                    btnP1.Text = Cytaria.Resource.Common.Resources.Str_Channel_P1;
                    btnP2.Text = Cytaria.Resource.Common.Resources.Str_Channel_P2;
                    break;
            }
        }

        /// <summary>
        /// Updates the buttons.
        /// </summary>
        private void UpdateButtons()
        {
            // Availability comes from the manager's ValidChannels, checked once per slot for the
            // channel that slot currently shows.
            var mgr = Cytaria.UI.Manager.Instance;

            // Labels are updated before the enabled states, so text and availability are decided
            // from the same TypeValue read.
            UpdateChannelButtons();

            // Each button's availability must follow the channel its label names in
            // UpdateChannelButtons. In 2in1out, btnP2 shows P1, so it is enabled by Player1. Any
            // change to one switch must be mirrored in the other.
            switch (Third.Config.General.IOMode.IOTerminal.TypeValue)
            {
                // For example, in 0in3out each slot tracks a player: btnR1 is enabled only if P1
                // is valid, btnP1 only if P2 is valid, and btnP2 only if P3 is valid.
                case Third.Config.IoTerminal.IoTerminal_0in3outQL:
                case Third.Config.IoTerminal.IoTerminal_0in3outSDI:
                    btnR1.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.P1);
                    btnP1.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.P2);
                    btnP2.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.P3);
                    break;
                case Third.Config.IoTerminal.IoTerminal_2in1outQL:
                case Third.Config.IoTerminal.IoTerminal_2in1outSDI:
                    btnR1.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.R1);
                    btnP1.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.R2);
                    btnP2.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.P1);
                    break;
                case Third.Config.IoTerminal.IoTerminal_3in0outQL:
                case Third.Config.IoTerminal.IoTerminal_3in0outSDI:
                    btnR1.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.R1);
                    btnP1.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.R2);
                    btnP2.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.R3);
                    break;
                // An IOTerminal value outside all listed cases leaves the enabled states exactly
                // as they were, just as the label switch leaves the text.
                case Third.Config.IoTerminal.IoTerminal_1in0outQL:
                case Third.Config.IoTerminal.IoTerminal_0in1outQL:
                case Third.Config.IoTerminal.IoTerminal_1in1outQL:
                case Third.Config.IoTerminal.IoTerminal_0in2outQL:
                case Third.Config.IoTerminal.IoTerminal_0in2outQL_Alpha:
                case Third.Config.IoTerminal.IoTerminal_1in2outQL:
                case Third.Config.IoTerminal.IoTerminal_1in2outSDI:
                    btnR1.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.R1);
                    btnP1.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.P1);
                    btnP2.Enabled = mgr.ValidChannels.Contains(Third.Common.Application.ChannelType.P2);
                    break;
            }

            // The current category is looked up by kind. If _currentBtnKind is not in the table,
            // Value is null, and the null-conditional comparison then yields false instead of
            // throwing.
            var currentButton = _tableCategoryButtons.FirstOrDefault(p => p.Key == _currentBtnKind);
            // Only a button that exists and is disabled triggers the fallback. For example, a
            // dialog showing the P2 slot in a 3in0out mode with R3 not valid is moved to General,
            // tab 0.
            if (currentButton.Value?.Enabled == false)
            {
                this.SelectCategory(BtnKind.EnumBtnKindGeneral, 0);
            }
        }

        #endregion constructor/destructor

        #region methods

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="kind">The kind.</param>
        /// <param name="tabIndex">Index of the tab.</param>
        /// <returns>
        /// A <see cref="DialogResult" />, that describes dialog result.
        /// </returns>
        public DialogResult ShowDialog(BtnKind kind, int tabIndex)
        {
            // Both values are stored before the modal loop starts, so any handler that runs while
            // the form is being shown sees the requested category and tab.
            _currentBtnKind = kind;
            _currentTabIndex = tabIndex;
            // The parameterless ShowDialog blocks until the form closes and returns the
            // DialogResult set by OK or Cancel.
            return this.ShowDialog();
        }

        #endregion methods
    }
}

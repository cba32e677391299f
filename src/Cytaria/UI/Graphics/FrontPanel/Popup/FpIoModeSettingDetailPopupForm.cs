/*
 * Edits the per-terminal output settings of one IO mode: a list of every terminal row above, and a
 * lower panel with the channel, OSD, display mode and IP input/output combos for the selected row.
 * Construction loads the settings into paired initial and current dictionaries, then builds the
 * list. Selecting a row runs UpdateEditForm, which detaches the combo handlers, refills every
 * combo from the current dictionaries and sets which controls are enabled, then reattaches the
 * handlers. Each user edit runs UpdateTerminalInfo, which writes into the current dictionaries and
 * rebuilds the list; the Apply button's state follows IsDirty. Apply, which OK also runs, stores
 * both setting sets, saves and reloads. While the IP input lamp is visible, recorder VideoUpdated
 * events refresh the lamps, warning icons and tooltip texts.
 */
using Cytaria.Config;
using Cytaria.Log.Util;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ObmeZo;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using static Cytaria.Resource.Common.Resources;
using static Cytaria.UI.MonitorOutput;
using Terminal = Third.Common.Application.ProductSpecification.Terminal;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// Dialog that edits, per terminal of one IO mode, the channel, OSD, display mode and IP
    /// input/output, keeping an initial and a current copy of each setting so Apply only saves when
    /// they differ.
    /// </summary>
    public class FpIoModeSettingDetailPopupForm : FrontPanelPopupForm
    {
        //定数

        // ダミー文字列
        private const string TX_NO_ASSIGNED = "---";

        // 設定情報を保持しているインスタンス
        private Dictionary<Terminal, TerminalInfo> InitialTerminalInfo;
        /// <summary>
        /// Edited copy of InitialTerminalInfo, compared against it by IsDirty and written back by
        /// Apply.
        /// </summary>
        private Dictionary<Terminal, TerminalInfo> CurrentTerminalInfo;
        /// <summary>
        /// The initial and current IP dictionaries are filled by separate Ip.GetCurrentSettings
        /// calls. UpdateTerminalInfo edits only the current ones, and IsDirty compares them entry
        /// by entry with DictionaryComparer.
        /// </summary>
        private Dictionary<Terminal, IpSetting.Input> _initialIpInputSettings;
        private Dictionary<Terminal, IpSetting.Input> _currentIpInputSettings;
        private Dictionary<Terminal, IpSetting.Output> _initialIpOutputSettings;
        private Dictionary<Terminal, IpSetting.Output> _currentIpOutputSettings;
        /// <summary>
        /// Readonly, so every lookup, label and saved accessor in this form targets the one IO mode
        /// passed to the constructor.
        /// </summary>
        private readonly Third.Config.IoTerminal IoTerminal;

        /// <summary>
        /// The steps below run in a fixed order: fonts and texts first, then the settings load,
        /// then the tooltips and the list that read those settings.
        /// </summary>
        public FpIoModeSettingDetailPopupForm(Third.Config.IoTerminal ioTerminal)
        {
            //初期化
            InitializeComponent();
            // Assigned before any other setup, since the label text, settings and tooltips below
            // all read IoTerminal.
            IoTerminal = ioTerminal;

            //フォントの設定
            FontManager.SetupFonts(GuiSelectMode.FrontPanelMode, Controls, new Control[] { btnOk, btnCancel, btnApply, btnIpOutputDetail, listViewDetail });
            // These controls are also passed to SetupFonts; each one then gets its specific
            // front-panel font here.
            btnOk.Font = FrontPanelFontManager.ButtonFont;
            btnCancel.Font = FrontPanelFontManager.CancelButtonFont;
            btnApply.Font = FrontPanelFontManager.ApplyButtonFont;
            btnIpOutputDetail.Font = FrontPanelFontManager.SettingButtonFont;
            DetailView.Font = FrontPanelFontManager.ListView_ItemFont;

            //画面のテキスト設定
            Text = Str_Config_IoMode_Title + " - " + Str_Details;
            lbIoMode.Text = GuiHelper.AddLabelChar(Str_Config_lbIoMode);
            // The value label shows the localized description of the IO mode being edited, next to
            // the "IO Mode" label.
            lbIoTerminalValue.Text = IoModeSetting.MakeLocalizeInfoText(IoTerminal);

            lbChannel.Text = GuiHelper.AddLabelChar(Str_Channel);
            lbOSD.Text = GuiHelper.AddLabelChar(Str_OSD);
            lbDisplayMode.Text = GuiHelper.AddLabelChar(Str_Config_DisplayModeLabel);
            lbIpInput.Text = GuiHelper.AddLabelChar(Str_Config_IpInput_OptionLabel);
            lbIpOutput.Text = GuiHelper.AddLabelChar(Str_Config_IpOutput_OptionLabel);
            btnIpOutputDetail.Text = Str_Config_General_buttonSettings;

            // Double buffering on the group box reduces flicker, because its title and child
            // combos are rebuilt on every row change.
            GuiHelper.EnableDoubleBuffering(grpDetail);

            // Only the size is applied (BoundsSpecified.Size), so the position arguments are
            // ignored.
            lbIpInputStatus.SetBounds(lbIpInputStatus.Left, lbIpInputStatus.Top, 18, 18, BoundsSpecified.Size);
            // Takes the input lamp's Left/Top, but with BoundsSpecified.Size only the 18x18 size
            // is applied and the output lamp keeps its own position.
            lbIpOutputStatus.SetBounds(lbIpInputStatus.Left, lbIpInputStatus.Top, 18, 18, BoundsSpecified.Size);

            // A 17x17 ellipse clipped onto the 18x18 labels turns them into round status lamps;
            // both labels share this one path.
            var gp = new System.Drawing.Drawing2D.GraphicsPath();
            // The ellipse is 17x17 inside the 18x18 label, so the lamp's edge is drawn fully
            // inside its bounds.
            gp.AddEllipse(new System.Drawing.Rectangle(0, 0, 17, 17));
            lbIpInputStatus.Region = new System.Drawing.Region(gp);
            lbIpOutputStatus.Region = new System.Drawing.Region(gp);

            // Both lamps start gray; UpdateIpStatus picks their real colour once a terminal is
            // shown.
            lbIpInputStatus.BackColor = _gray;
            lbIpOutputStatus.BackColor = _gray;

            // The designer text "o" is cleared so only the lamp colour shows.
            lbIpInputStatus.Text = "";
            lbIpOutputStatus.Text = "";

            btnOk.Text = Str_Common_BtnOK;
            btnCancel.Text = Str_Common_BtnCancel;
            btnApply.Text = Str_Common_BtnApply;

            //ボタン設定
            btnOk.Click += (s, e) =>
            {
                // OK applies before closing; Apply is a no-op when nothing changed.
                Apply();
                // Close runs after Apply whether or not anything was saved.
                Close();
            };
            // Cancel only closes, so any edits still held in the current dictionaries are dropped.
            // Changes already stored by Apply or by the IP output detail dialog stay saved.
            btnCancel.Click += (s, e) => Close();
            btnApply.Click += (s, e) => Apply();
            // Changing the row rebuilds the lower edit panel for the newly selected terminal.
            DetailView.SelectedIndexChanged += (s, e) => UpdateEditForm(SelectedTerminal);

            //初期化
            InitTerminalInfo();

            // Tooltips are built once here so the icons have a message even before a row is
            // selected.
            UpdateIpInputToolTipMessage(GetCurrentAvailableIpInputCount());
            // The counts come from the current IP dictionaries, which the settings load above has
            // already filled.
            UpdateIpOutputToolTipMessage(GetCurrentAvailableIpOutputCount());

            //詳細表示画面の更新
            InitDetailView();

            // Hidden until UpdateEditForm finds channels excluded from a monitor terminal.
            iconChannelSelect.Visible = false;

            // All three warning icons use the same information image; only their visibility and
            // messages differ.
            iconChannelSelect.Image = IoModeSettingIcon_Information_Middle;
            iconIpInput.Image = IoModeSettingIcon_Information_Middle;
            iconIpOutput.Image = IoModeSettingIcon_Information_Middle;
        }

        // 設定情報数を初期化
        private void InitTerminalInfo()
        {
            // Reloads both the initial and current sets, so after Apply the saved state becomes
            // the new baseline and IsDirty turns false.
            InitialTerminalInfo = MonitorOutput.GetCurrentSettings(IoTerminal);
            // A separate dictionary, so edits through the indexer leave InitialTerminalInfo as it
            // was. Only existing keys are reassigned, so the key order stays the same as in the
            // initial set.
            CurrentTerminalInfo = new Dictionary<Terminal, TerminalInfo>(InitialTerminalInfo);
            (_initialIpInputSettings, _initialIpOutputSettings) = Ip.GetCurrentSettings(IoTerminal, InitialTerminalInfo);
            (_currentIpInputSettings, _currentIpOutputSettings) = Ip.GetCurrentSettings(IoTerminal, InitialTerminalInfo);
        }

        /// <summary>
        /// 設定に変更があるかどうかチェックします
        /// </summary>
        private bool IsDirty => !CurrentTerminalInfo.SequenceEqual(InitialTerminalInfo)
                             || !new DictionaryComparer<Terminal, IpSetting.Input>().Equals(_currentIpInputSettings, _initialIpInputSettings)
                             || !new DictionaryComparer<Terminal, IpSetting.Output>().Equals(_currentIpOutputSettings, _initialIpOutputSettings);

        /// <summary>
        /// 設定情報を取り込み、CurrentTerminalInfoをアップデートします
        /// </summary>
        private void UpdateTerminalInfo(Terminal terminal)
        {
            // Set when the user picks no channel; an unassigned terminal then gets its IP output
            // forced off below.
            bool is_assigned_same_to_out = false;
            TerminalInfo info;
            // SelectedChannel and the combos are read at the time of the call, so this must run
            // only after UpdateEditForm has filled the combos for this same terminal.
            if(CurrentTerminalInfo.TryGetValue(terminal, out info))
            {
                // SelectedChannel falls back to ChannelNone when the combo holds the "---"
                // placeholder.
                is_assigned_same_to_out = (SelectedChannel == ChannelType.None);
                //割り当てチャンネル
                info.assigned_channel = SelectedChannel;

                //モニタ出力時のOSD設定
                if(MonitorOutput.IsMonitorTerminal(terminal))
                {
                    // Monitor terminals keep their OSD in monitor_osd; all other terminals use
                    // osd_target.
                    info.monitor_osd = GuiCommon.MonitorOutput.GetMonitorOutputTarget(cmbOSD);
                }
                else
                {
                    info.osd_target = GuiCommon.Osd.SelectedOsdTarget(cmbOSD);
                }
                // When the combo shows only the "---" placeholder, the display mode is stored as
                // Fit.
                info.DisplayMode = cmbDisplayMode.SelectedValue is OutputDisplayMode
                                            ? (OutputDisplayMode)cmbDisplayMode.SelectedValue
                                            : OutputDisplayMode.Rescale;
                // Written back through the indexer, so the stored entry holds the edited values.
                CurrentTerminalInfo[terminal] = info;
            }
            else
            {
                // Nothing is updated for a terminal that has no entry, including Terminal_INVALID
                // when no row is selected.
                return;
            }

            // A terminal has an IP input entry only in some IO modes; without one, nothing is
            // written and the combo keeps its "---" item.
            if(_currentIpInputSettings.TryGetValue(terminal, out var inputSetting))
            {
                // The cast expects the On/Off list that UpdateEditForm builds when the terminal is
                // available and has an IP input entry.
                inputSetting.Enable = (ToggleState)cmbIpInput.SelectedValue;
                // Written back through the indexer, so the dictionary holds the edited Enable
                // value.
                _currentIpInputSettings[terminal] = inputSetting;
            }

            // Example: if the user picks no channel while the output combo shows On, the stored
            // output Enable becomes Off.
            if(_currentIpOutputSettings.TryGetValue(terminal, out var outputSetting))
            {
                // With no channel assigned, the stored output is Off whatever the combo shows.
                outputSetting.Enable = is_assigned_same_to_out ? ToggleState.Off : (ToggleState)cmbIpOutput.SelectedValue;
                // Written back so the next UpdateEditForm, the list rebuild and IsDirty all see
                // the forced value.
                _currentIpOutputSettings[terminal] = outputSetting;
            }

            // Rebuilding the list refreshes the row texts and the Apply button state.
            UpdateDetailView(CurrentTerminalInfo, _currentIpInputSettings, _currentIpOutputSettings);
        }

        // 画面で編集した設定情報をCurrentSettingに反映して、みんなに通知する
        private void Apply()
        {
            // Returning here avoids a save and a reload when nothing was edited.
            if(!IsDirty)
                return;

            // Terminal settings are stored first; Ip.SetCurrentSettings receives both initial and
            // current sets so it can compare what changed.
            MonitorOutput.SetCurrentSettings(IoTerminal, CurrentTerminalInfo);
            // Both initial and current terminal info are passed along with the IP sets, so the IP
            // store sees the channel assignments from before and after the edit.
            Ip.SetCurrentSettings(IoTerminal, InitialTerminalInfo, CurrentTerminalInfo, _initialIpInputSettings, _currentIpInputSettings, _initialIpOutputSettings, _currentIpOutputSettings);
            // Persists the configuration that the two Set calls above changed.
            Controller.Instance.Save();
            // Reload after saving so the initial copies match what was just stored.
            InitTerminalInfo();

            // Rebuilds the rows from the reloaded sets. Restoring the selection raises
            // SelectedIndexChanged, which refills the edit panel, and the Apply button is set from
            // IsDirty.
            UpdateDetailView(CurrentTerminalInfo, _currentIpInputSettings, _currentIpOutputSettings);
        }

        // 下段パネルの表示更新　引数は編集対象の端子
        private void UpdateEditForm(Terminal terminal)
        {
            // Holds the terminal type suffix, e.g. " [SDI]", later prefixed with the terminal name
            // for the group title.
            string _geo = string.Empty;
            // Stays None when the terminal has no entry, for example Terminal.None when no row is
            // selected.
            var _ch = ChannelType.None;
            // Default candidate list used only when the terminal has no entry; a MultiPlayer
            // product also offers PlayerCh2.
            var _availableChannels = new HashSet<ChannelType>()
            {
                _ch
            };
            // This default set is replaced by the terminal's own channel_candidates whenever the
            // terminal has an entry.
            if(Third.Common.Application.ProductSpecification.GetAccessor().Features.HasFlag(Third.Common.Application.ProductFeatureIdentifier.Output_MultiChannel))
                _availableChannels.Add(ChannelType.P2);
            // Handlers are detached while the combos are refilled; otherwise every programmatic
            // selection would run UpdateTerminalInfo and write half-built values back.
            RegisterEventHandler(false);

            // Rescale is the display mode used when the terminal has no entry.
            OutputDisplayMode displayMode = OutputDisplayMode.Rescale;
            // Cleared so that a null DataSource below shows whether an OSD list was filled for
            // this terminal.
            cmbOSD.DataSource = null;
            // Without an entry, the channel combo gets only the default candidates, the OSD combo
            // shows "---" and the panel title has no type suffix.
            if(CurrentTerminalInfo.TryGetValue(terminal, out var terminalInfo))
            {
                _ch = terminalInfo.assigned_channel;
                _availableChannels = terminalInfo.channel_candidates;

                // The OSD list is filled only when the assigned channel can use OSD; otherwise
                // DataSource stays null and the "---" fallback below applies.
                if(GuiCommon.MonitorOutput.CanUseOsd(IoTerminal, _ch))
                {
                    // Monitor terminals fill the combo from monitor_osd and other terminals from
                    // osd_target, matching the fields UpdateTerminalInfo writes back.
                    if(MonitorOutput.IsMonitorTerminal(terminal))
                    {
                        GuiCommon.MonitorOutput.InitMonitorOutputTargetComboBox(cmbOSD,
                                                         terminalInfo.monitor_osd);
                    }
                    else
                    {
                        GuiCommon.Osd.InitOsdTargetComboBox(cmbOSD,
                                                terminalInfo.osd_target);
                    }
                }

                _geo = " [" + GuiCommon.MonitorOutput.GetTerminalTypeText(terminalInfo) + "]";
                // Becomes the preselected item of the display mode combo when that combo offers
                // real modes.
                displayMode = terminalInfo.DisplayMode;
            }

            // Keys are the channels and values their display text; _ch is preselected.
            var items = _availableChannels.ToDictionary(p => p, p => GuiCommon.MonitorOutput.GetChannelAssignText(p));
            // Example: candidates {None, P2} with P2 assigned gives a two-item combo with P2
            // selected, which is enabled further down because it has more than one item.
            ComboBoxHelper.InitComboBox<ChannelType>(cmbChannel, items, _ch);

            //　OSD表示
            if(cmbOSD.DataSource == null)
            {
                // A one-entry dictionary mapping "---" to "---". Its single item makes the OSD
                // combo disabled by the Items.Count > 1 check further down.
                var _dummy = new[] { TX_NO_ASSIGNED }.ToDictionary(p => p, p => p);
                ComboBoxHelper.InitComboBox<string>(cmbOSD, _dummy, TX_NO_ASSIGNED);
            }

            //DisplayMode
            if(MonitorOutput.IsMonitorTerminal(terminal) && _ch.IsPlayerChannel())
            {
                // A monitor terminal showing a player channel offers every display mode, labelled
                // "Short: Long" from localized resources.
                var dic = Enum.GetValues(typeof(OutputDisplayMode)).Cast<OutputDisplayMode>().ToDictionary(
                        x => x, x => $"{GuiHelper.AddLabelChar(Cytaria.Resource.ResourceLocalizer.GetLocalizedString($"Str_DisplayMode_{x}_Short"))} {Cytaria.Resource.ResourceLocalizer.GetLocalizedString($"Str_DisplayMode_{x}_Long")}");
                // Each label is built from resource keys made from the enum name. For example,
                // Rescale looks up Str_DisplayMode_Rescale_Short and Str_DisplayMode_Rescale_Long,
                // and the short part gets the label character added.
                ComboBoxHelper.InitComboBox(cmbDisplayMode, dic, displayMode);
            }
            else if(_ch.IsPlayerChannel())
            {
                // メインIOのPLAYER出力はFitのみ
                var dic = new[] { OutputDisplayMode.Rescale }.ToDictionary(
                    x => x, x => $"{GuiHelper.AddLabelChar(Cytaria.Resource.ResourceLocalizer.GetLocalizedString($"Str_DisplayMode_{x}_Short"))} {Cytaria.Resource.ResourceLocalizer.GetLocalizedString($"Str_DisplayMode_{x}_Long")}");
                // A player channel on any other terminal offers Fit only.
                ComboBoxHelper.InitComboBox(cmbDisplayMode, dic, displayMode);
            }
            else
            {
                // Non-player channels have no display mode, so only "---" is shown.
                var _dummy = new[] { TX_NO_ASSIGNED }.ToDictionary(p => p, p => p);
                // Because this combo's value is a string, UpdateTerminalInfo stores Rescale as the
                // display mode for this terminal.
                ComboBoxHelper.InitComboBox<string>(cmbDisplayMode, _dummy, TX_NO_ASSIGNED);
            }

            //IP入力設定
            var ipInputSelected = ToggleState.Off;
            // The IP combos get a real On/Off list only for available terminals that have an IP
            // setting; otherwise a single "---" item and the lamp is hidden.
            if(terminal.IsAvailableTerminal()
                && _currentIpInputSettings.TryGetValue(terminal, out var inputSetting1))
            {
                // Kept so the panel title can be built from the input's On/Off state further down.
                ipInputSelected = inputSetting1.Enable;
                // The items follow the enum's declaration order; On is labelled Str_On and every
                // other value Str_Off.
                var itemSource = Enum.GetValues(typeof(ToggleState)).Cast<ToggleState>()
                    .ToDictionary(x => x, x => x == ToggleState.On ? Str_On : Str_Off);
                ComboBoxHelper.InitComboBox(cmbIpInput, itemSource, inputSetting1.Enable);
                // Setting Visible to true subscribes to recorder updates through
                // lbIpInputStatus_VisibleChanged, but only when the visibility actually changes.
                lbIpInputStatus.Visible = true;
            }
            else
            {
                // With this one item, IsIpInputEnabled returns false at its first check, before it
                // casts the combo's value to ToggleState.
                ComboBoxHelper.InitComboBox(cmbIpInput, new[] { TX_NO_ASSIGNED }.ToDictionary(p => p, p => p), TX_NO_ASSIGNED);
                // Hiding the input lamp also detaches the recorder VideoUpdated handlers via
                // lbIpInputStatus_VisibleChanged.
                lbIpInputStatus.Visible = false;
            }

            //IP出力設定
            var ipOutputSelected = ToggleState.Off;
            if(terminal.IsAvailableTerminal()
                && _currentIpOutputSettings.TryGetValue(terminal, out var outputSetting))
            {
                // Kept so the panel title can be built from the output's On/Off state.
                ipOutputSelected = outputSetting.Enable;
                // Fixed order On then Off, unlike the input list which follows the enum order.
                var itemSource = new[] { ToggleState.On, ToggleState.Off }
                    .ToDictionary(p => p, p => p == ToggleState.On ? Str_On : Str_Off);
                // The stored Enable value is preselected, so the combo shows the current edit
                // rather than the loaded one.
                ComboBoxHelper.InitComboBox(cmbIpOutput, itemSource, outputSetting.Enable);
                lbIpOutputStatus.Visible = true;
            }
            else
            {
                // The value here is a string, so IsIpOutputDetailEnabled returns false and the
                // detail button is disabled.
                ComboBoxHelper.InitComboBox(cmbIpOutput, new[] { TX_NO_ASSIGNED }.ToDictionary(p => p, p => p), TX_NO_ASSIGNED);
                // The output lamp has no VisibleChanged handler, so hiding it changes only its
                // visibility.
                lbIpOutputStatus.Visible = false;
            }

            // Runs after both IP combos and lamps are set up, because it only recolours lamps for
            // terminals that have IP entries.
            UpdateIpStatus(terminal);

            // The name depends on the channel and both IP toggles, so it is built after they are
            // known.
            _geo = GuiCommon.MonitorOutput.GetTerminalName(IoTerminal, terminal, _ch, ipInputSelected == ToggleState.On, ipOutputSelected == ToggleState.On) + _geo;

            // 下段パネルのタイトル表示
            grpDetail.Text = _geo + " ";

            //コンボボックスの使用可否設定
            cmbChannel.Enabled = cmbChannel.Items.Count > 1;
            // Example: a terminal whose OSD combo holds only "---" has one item, so the combo is
            // disabled.
            cmbOSD.Enabled = cmbOSD.Items.Count > 1;
            cmbDisplayMode.Enabled = cmbDisplayMode.Items.Count > 1;
            // Both IP checks read the combos' current values and the free slot counts, so they
            // must come after the combos are filled.
            cmbIpInput.Enabled = IsIpInputEnabled(terminal);
            cmbIpOutput.Enabled = IsIpOutputEnabled();
            // This reads the output combo's value, so it also has to run after that combo is
            // filled.
            btnIpOutputDetail.Enabled = IsIpOutputDetailEnabled();
            // Re-attached only after every combo holds its final value.
            RegisterEventHandler(true);

            // Hidden on every refresh, so the icon only appears when the check below finds
            // excluded channels for this terminal.
            iconChannelSelect.Visible = false;

            // モニタ端子の場合は、除外されている端子カードがあった場合アイコン表示
            if(MonitorOutput.IsMonitorTerminal(terminal))
            {
                // Only the 12G HDMI IO modes check for channels missing from the monitor's
                // candidates.
                if(IoTerminal == Third.Config.IoTerminal._4K60Hdmi12G
                    || IoTerminal == Third.Config.IoTerminal._4K60Hdmi12GCinema)
                {
                    // Example: valid channels {A, B, C} and monitor candidates {A, B} leave {C} as
                    // excluded, which shows the icon.
                    var validChannels = Manager.Instance.GetValidChannels(IoTerminal);
                    var invalidChannels = validChannels.Except(terminalInfo.channel_candidates);
                    // The icon message lists the excluded channels joined with "/".
                    if(invalidChannels.Count() > 0)
                    {
                        // The limitation message is formatted with the excluded channels joined by
                        // "/", for example "B/C", and stored for the icon's click handler.
                        _channelSelectInformation = string.Format(Str_MonitorOutput_Limitation
                                                     , GuiStringHelper.MakeChannelsString(invalidChannels, "/"));
                        iconChannelSelect.Visible = true;
                    }
                }
            }

            // Icon visibility depends on the lamp colours and on which combos are enabled, so it
            // is computed after both are set.
            UpdateIpIcons(terminal);
            // Both tooltips are rebuilt because the combo enablement and the lamp colour they read
            // may have changed for the new terminal.
            UpdateIpInputToolTipMessage(GetCurrentAvailableIpInputCount());
            UpdateIpOutputToolTipMessage(GetCurrentAvailableIpOutputCount());
        }

        /// <summary>
        /// Shows the warning icons when no IP slot is left and the combo is disabled, or when the
        /// lamp is neither green nor gray (yellow).
        /// </summary>
        private void UpdateIpIcons(Terminal terminal)
        {
            // Terminals without an entry leave both icons as they were.
            if(CurrentTerminalInfo.TryGetValue(terminal, out var terminalInfo))
            {
                // Example: on an input terminal, zero free IP input slots with a disabled combo
                // shows the icon, and so does a yellow lamp even when slots are free. A terminal
                // that is not an input terminal never shows it.
                iconIpInput.Visible = ((GetCurrentAvailableIpInputCount() == 0 && !cmbIpInput.Enabled)
                                       || (!lbIpInputStatus.IsBackColor(_green) && !lbIpInputStatus.IsBackColor(_gray)))
                                      && terminal.IsInputTerminal();

                // Output icon applies to input and output terminals, and to monitor output
                // terminals only with a channel assigned.
                iconIpOutput.Visible = ((GetCurrentAvailableIpOutputCount() == 0 && !cmbIpOutput.Enabled)
                                       || (!lbIpOutputStatus.IsBackColor(_green) && !lbIpOutputStatus.IsBackColor(_gray)))
                                      && (terminal.IsInputTerminal() || terminal.IsOutputTerminal() || (terminal.IsMonitorOutputTerminal() && terminalInfo.assigned_channel != ChannelType.None));
            }
        }

        /// <summary>
        /// Sets lamp colours: gray when off or unavailable, green when active, yellow when an
        /// enabled input has no usable NDI source.
        /// </summary>
        private void UpdateIpStatus(Terminal terminal)
        {
            // Unavailable terminals, or terminals without an IP input entry, fall to the else
            // branch and get a disabled gray lamp.
            if(terminal.IsAvailableTerminal()
                && _currentIpInputSettings.TryGetValue(terminal, out var inputSetting))
            {
                // Input signal status is read only for recorder channels; for other channels the
                // lamp keeps whatever state it had.
                if(CurrentTerminalInfo.TryGetValue(terminal, out var terminalInfo)
                    && terminalInfo.assigned_channel.IsRecorderChannel())
                {
                    // The lamp reads the live InputSignalStatus text of the recorder for the
                    // assigned channel.
                    var input_status =  Manager.Instance.GetRecorder(terminalInfo.assigned_channel).Status.InputSignalStatus;

                    // The live status is checked only while the input is switched on; when it is
                    // off the lamp is gray regardless of any signal.
                    if(inputSetting.Enable.IsOn())
                    {
                        lbIpInputStatus.Enabled = true;
                        // Captures everything after "NDI IN:", e.g. "NDI IN: CAM1" gives "CAM1"
                        // (green) and "NDI IN: -" gives "-" (yellow).
                        var exp = new Regex(@"NDI IN:\s*(.*)");
                        // Match searches the whole text, so the prefix may follow other text; the
                        // captured group stops at a line break, since "." does not match a
                        // newline.
                        var match = exp.Match(input_status);
                        if(match.Success)
                        {
                            // Group 1 is the text after "NDI IN:" and any whitespace. Example:
                            // "NDI IN:" with nothing after it gives an empty name, which shows
                            // yellow.
                            var ndi_name = match.Groups[1].Value;
                            // A name containing "-" or an empty name counts as no source.
                            lbIpInputStatus.BackColor = (ndi_name.Contains("-") || ndi_name.IsNullOrEmpty())
                                ? _yellow : _green;
                        }
                        else
                        {
                            // A status without the "NDI IN:" prefix is treated as no NDI input.
                            lbIpInputStatus.BackColor = _yellow;
                        }
                    }
                    else
                    {
                        // A switched-off input shows a disabled gray lamp even on a recorder
                        // channel.
                        lbIpInputStatus.Enabled = false;
                        lbIpInputStatus.BackColor = _gray;
                    }
                }
            }
            else
            {
                // Same gray, disabled state as a switched-off input.
                lbIpInputStatus.Enabled = false;
                lbIpInputStatus.BackColor = _gray;
            }

            // The output lamp uses the same availability and entry check as the input lamp.
            if(terminal.IsAvailableTerminal()
                && _currentIpOutputSettings.TryGetValue(terminal, out var outputSetting))
            {
                // Output lamp reflects only the setting, not a live signal.
                lbIpOutputStatus.Enabled = outputSetting.Enable.IsOn();
                // Green when the output is On and gray when it is Off; this lamp never turns
                // yellow.
                lbIpOutputStatus.BackColor = outputSetting.Enable.IsOn() ? _green : _gray;
            }
            else
            {
                // No output entry or an unavailable terminal gives a gray, disabled lamp.
                lbIpOutputStatus.Enabled = false;
                lbIpOutputStatus.BackColor = _gray;
            }
        }

        /// <summary>
        /// イベントハンドラの登録/登録解除を行います
        /// </summary>
        private void RegisterEventHandler(bool bRegister)
        {
            // Removing before adding keeps each handler attached once however often this is called
            // with true.
            if(bRegister)
            {
                // Channel and OSD react to SelectedValueChanged, which also fires on programmatic
                // changes; the others use SelectionChangeCommitted, which fires only on user
                // picks.
                cmbChannel.SelectedValueChanged -= ComboBox_SelectedIndexChanged;
                // Removing a handler that is not attached has no effect, so this sequence works
                // whether or not the handlers were attached before.
                cmbOSD.SelectedValueChanged -= ComboBox_SelectedIndexChanged;
                cmbDisplayMode.SelectionChangeCommitted -= ComboBox_SelectedIndexChanged;
                cmbIpInput.SelectionChangeCommitted -= cmbIpSetting_SelectionChangeCommitted;
                cmbIpOutput.SelectionChangeCommitted -= cmbIpSetting_SelectionChangeCommitted;
                cmbChannel.SelectedValueChanged += ComboBox_SelectedIndexChanged;
                cmbOSD.SelectedValueChanged += ComboBox_SelectedIndexChanged;
                cmbDisplayMode.SelectionChangeCommitted += ComboBox_SelectedIndexChanged;
                cmbIpInput.SelectionChangeCommitted += cmbIpSetting_SelectionChangeCommitted;
                cmbIpOutput.SelectionChangeCommitted += cmbIpSetting_SelectionChangeCommitted;
            }
            else
            {
                // Used while UpdateEditForm refills the combos, so that setting values from code
                // does not write back through UpdateTerminalInfo.
                cmbChannel.SelectedValueChanged -= ComboBox_SelectedIndexChanged;
                cmbOSD.SelectedValueChanged -= ComboBox_SelectedIndexChanged;
                cmbDisplayMode.SelectionChangeCommitted -= ComboBox_SelectedIndexChanged;
                cmbIpInput.SelectionChangeCommitted -= cmbIpSetting_SelectionChangeCommitted;
                cmbIpOutput.SelectionChangeCommitted -= cmbIpSetting_SelectionChangeCommitted;
            }
        }

        /// <summary>
        /// Shared by the channel, OSD and display mode combos; the target terminal is the row
        /// selected when the event fires.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTerminalInfo(SelectedTerminal);
        }

        /// <summary>
        /// 詳細表示ビューを更新します
        /// </summary>
        private void InitDetailView()
        {
            GuiCommon.IoModeSettingDetail.InitDetailView(DetailView, false);
            // Fills the rows from the current dictionaries; with at least one row, row 0 is
            // selected, which builds the edit panel.
            UpdateDetailView(CurrentTerminalInfo, _currentIpInputSettings, _currentIpOutputSettings);
            // Set again here from the output combo's current value, after the list has been built.
            btnIpOutputDetail.Enabled = IsIpOutputDetailEnabled();
        }

        /// <summary>
        /// Every caller passes the current dictionaries; the terminal dictionary sets which rows
        /// appear and in what order.
        /// </summary>
        private void UpdateDetailView(
            Dictionary<Terminal, TerminalInfo> dicTerminalInfo,
            Dictionary<Terminal, IpSetting.Input> dicIpInput,
            Dictionary<Terminal, IpSetting.Output> dicIpOutput)
        {
            // 全部削除
            var selectedItemIndex = DetailView.SelectedItems.Count > 0
                                    ? DetailView.SelectedItems[0].Index
                                    : 0;
            // Removes the rows before they are rebuilt; the selected index was read first, so it
            // can be restored afterwards.
            DetailView.Items.Clear();
            // Also removes the "..." OSD buttons added as child controls, so they are not
            // duplicated on each rebuild.
            DetailView.Controls.Clear();

            // Terminals missing from an IP dictionary get a fresh setting object only to build the
            // row; nothing is added to the dictionaries.
            foreach(var (terminal, info) in dicTerminalInfo)
            {
                // IP入力の設定はなければ初期化
                if(!dicIpInput.TryGetValue(terminal, out var ipInputSetting))
                    ipInputSetting = new IpSetting.Input(IoTerminal, info.assigned_channel);
                // IP出力の設定はなければ初期化
                if(!dicIpOutput.TryGetValue(terminal, out var ipOutputSetting))
                    ipOutputSetting = new IpSetting.Output(IoTerminal, info.assigned_channel, info.MonitorOutputChannel);

                // The row text comes from the terminal info and the two Enable values; the row Tag
                // is what SelectedTerminal reads back.
                var item = GuiCommon.IoModeSettingDetail.CreateViewItem(IoTerminal, info, ipInputSetting.Enable, ipOutputSetting.Enable);

                // Items.Add returns the added row, whose Bounds and Index place and select the OSD
                // button.
                var vi = DetailView.Items.Add(item);

                // Player terminals whose channel can use OSD get a square "..." button at the
                // right edge of their row, sized by the row height.
                if(MonitorOutput.IsPlayerTerminal(info.terminal) && GuiCommon.MonitorOutput.CanUseOsd(IoTerminal, info.assigned_channel))
                {
                    // Bounds are read right after the row is added, so the button sits at the
                    // row's position at that moment.
                    var rect = vi.Bounds;

                    var button = new CynodorButtonCtrl() { Text = "..." };
                    button.Size = new System.Drawing.Size(rect.Height, rect.Height);
                    button.Location = new System.Drawing.Point(rect.Right - button.Width, rect.Top);
                    // The lambda captures this iteration's vi and info, so each button opens the
                    // OSD settings of its own row.
                    button.Click += (s, e) =>
                    {
                        // Selects the row first so the edit panel matches the channel whose OSD is
                        // opened.
                        DetailView.Items[vi.Index].Selected = true;
                        // The using block disposes the OSD dialog once ShowDialog returns.
                        using(var popup = new FpOsdSettingPopupForm(info.assigned_channel, IoTerminal))
                        {
                            popup.ShowDialog();
                        }
                    };

                    // The button is a child of the ListView, so the next rebuild removes it
                    // through Controls.Clear.
                    DetailView.Controls.Add(button);
                }
            }

            // Restoring the selection raises SelectedIndexChanged, which rebuilds the edit panel.
            if(DetailView.Items.Count > selectedItemIndex)
            {
                // Example: if row 3 was selected and the list still has at least 4 rows, row 3 is
                // selected again; with fewer rows, nothing is selected.
                DetailView.Items[selectedItemIndex].Selected = true;
                DetailView.Items[selectedItemIndex].Focused = true;
                // Scrolls the list so the restored row is visible.
                DetailView.EnsureVisible(selectedItemIndex);
            }
            // Apply is enabled only while edits differ from the loaded settings.
            btnApply.Enabled = IsDirty;
        }

        /// <summary>
        /// The ListView inside the wrapper control; every row and selection access goes through
        /// this property.
        /// </summary>
        private ListView DetailView => this.listViewDetail.ListView;
        /// <summary>
        /// None when the combo is empty or holds a non-ChannelType value, so callers never need to
        /// cast the combo's value.
        /// </summary>
        private ChannelType SelectedChannel => cmbChannel.SelectedValue is ChannelType ? (ChannelType)cmbChannel.SelectedValue : ChannelType.None;
        /// <summary>
        /// Terminal_INVALID when no row is selected or the tag is not a Terminal.
        /// </summary>
        private Terminal SelectedTerminal => DetailView.SelectedItems.Count > 0 && DetailView.SelectedItems[0].Tag is Terminal ? (Terminal)DetailView.SelectedItems[0].Tag : Terminal.None;

        /// <summary>
        /// IP toggles change the available slot count, so both tooltips are rebuilt after storing
        /// the change.
        /// </summary>
        private void cmbIpSetting_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Stores the new toggle first, so the slot counts read by the tooltips include it.
            UpdateTerminalInfo(SelectedTerminal);
            UpdateIpInputToolTipMessage(GetCurrentAvailableIpInputCount());
            UpdateIpOutputToolTipMessage(GetCurrentAvailableIpOutputCount());
        }

        /// <summary>
        /// Builds the hint shown by the IP input icon. An empty result leaves the previous message
        /// in place.
        /// </summary>
        private void UpdateIpInputToolTipMessage(int count)
        {
            // Stays empty when neither case below applies, and then the previous message is kept.
            string tooltip = string.Empty;

            // Example: a disabled combo with 2 free slots gives the count text followed by " 2".
            if(!cmbIpInput.Enabled)
            {
                // A disabled combo shows the number of free IP slots; with zero, the reason is
                // appended.
                tooltip = $"{Str_Config_IpOutput_AvailableCount} {count}";
                if(count == 0)
                {
                    tooltip += ": ";
                    // In an IO mode without IP support the text is assigned rather than appended,
                    // so the count prefix is replaced by the mode-specific message.
                    if(IoTerminal.IsSupportedIpInputOutput())
                        tooltip += string.Format(Str_Config_IpSetting_OptionTooltip_Format, Str_Config_IpInput, Str_Config_IpInput + " / " + Str_Config_IpOutput);
                    else
                        tooltip = string.Format(Str_Config_IpSetting_OptionTooltip_SpecificIoMode_Format, Str_Config_IpInput, IoModeSetting.MakeLocalizeInfoText(IoTerminal));
                }
            }
            else if(lbIpInputStatus.IsBackColor(_yellow))
            {
                // dynamic defers member lookup to run time, so the Video and Ndi members are only
                // resolved when this branch runs.
                dynamic conf = SelectedChannel.GetConfigAccessor();

                // A yellow lamp on a non-NDI input type gets a message naming the selected
                // channel.
                if(conf.Video.InputType.TypeValue != RecordStream.Ndi)
                {
                    tooltip = string.Format(Str_Config_IpSetting_IpInput_VideoInputType_Tooltip_Format, SelectedChannel);
                }
                else
                {
                    // Compares against the literal "None" to tell an unset NDI source from a set
                    // one whose signal is missing.
                    if(conf.Ndi.Input.Source.Value == "None")
                        tooltip = string.Format(Str_Config_IpSetting_IpInput_NdiSource_Tooltip_Format, SelectedChannel);
                    else
                        tooltip = Str_Config_IpSetting_IpInput_CheckNdiProfile_Tooltip_Format;
                }
            }

            // Example: an enabled combo with a green lamp produces no text, so the icon keeps its
            // last message.
            if(!tooltip.IsNullOrEmpty()) _ipInputInformation = tooltip;
        }

        /// <summary>
        /// Same rules as the input tooltip but without the lamp-colour case, since the output lamp
        /// never turns yellow.
        /// </summary>
        private void UpdateIpOutputToolTipMessage(int count)
        {
            string tooltip = string.Empty;

            if(!cmbIpOutput.Enabled)
            {
                // The count is the number of free IP output slots computed from the current edits.
                tooltip = $"{Str_Config_IpOutput_AvailableCount} {count}";
                if(count == 0)
                {
                    tooltip += ": ";
                    // The same choice as the input tooltip: append the general reason, or replace
                    // the whole text with the mode-specific one.
                    if(IoTerminal.IsSupportedIpInputOutput())
                        tooltip += string.Format(Str_Config_IpSetting_OptionTooltip_Format, Str_Config_IpOutput, Str_Config_IpInput + " / " + Str_Config_IpOutput);
                    else
                        tooltip = string.Format(Str_Config_IpSetting_OptionTooltip_SpecificIoMode_Format, Str_Config_IpOutput, IoModeSetting.MakeLocalizeInfoText(IoTerminal));
                }
            }

            // Empty text leaves _ipOutputInformation unchanged.
            if(!tooltip.IsNullOrEmpty()) _ipOutputInformation = tooltip;
        }

        /// <summary>
        /// Counts are computed from the edited (current) settings, so they change as the user
        /// toggles IP options.
        /// </summary>
        private int GetCurrentAvailableIpOutputCount()
        {
            // Both current dictionaries are passed, so the count can take enabled inputs and
            // outputs into account together.
            return GuiCommon.Ip.GetCurrentAvailableIpOutputCount(IoTerminal, _currentIpInputSettings, _currentIpOutputSettings);
        }

        private int GetCurrentAvailableIpInputCount()
        {
            return GuiCommon.Ip.GetCurrentAvailableIpInputCount(IoTerminal, _currentIpInputSettings, _currentIpOutputSettings);
        }

        /// <summary>
        /// Unlike the combos, this path writes to configuration directly and does not go through
        /// Apply.
        /// </summary>
        private void btnIpOutputDetail_Click(object sender, EventArgs e)
        {
            // This dialog edits _currentIpOutputSettings; on OK the format and source name are
            // written to config and saved at once, without waiting for Apply.
            var dial = new FrontPanelIpOutputSettingPopupForm(IoTerminal, SelectedTerminal, SelectedChannel, _currentIpOutputSettings);
            // Nothing is written when the dialog closes without OK.
            if(dial.ShowDialog() == DialogResult.OK)
            {
                // Keys are unique, so at most one entry matches the selected terminal and the body
                // runs at most once.
                foreach(var (terminal, info) in CurrentTerminalInfo)
                {
                    if(terminal != SelectedTerminal)
                        continue;

                    // The accessor is chosen by IO mode, assigned channel and the monitor output
                    // channel's name, so each output keeps its own format and source name.
                    dynamic conf = ConfigAccessorExtensions.GetConfigIpOutputAccessor(IoTerminal, info.assigned_channel, info.MonitorOutputChannel.ToString());
                    // Reads the values the popup stored in _currentIpOutputSettings for this
                    // terminal.
                    conf.Format.SetValue(_currentIpOutputSettings[terminal].Format);
                    conf.SourceName.SetValue(_currentIpOutputSettings[terminal].SourceName);
                    // For the channel's own output (no monitor output channel) the source name is also copied to the channel's own NDI output
                    // setting.
                    if(info.MonitorOutputChannel == Third.Core.MonitorOutputChannel.None)
                    {
                        dynamic channelConf = info.assigned_channel.GetConfigAccessor();
                        channelConf.Ndi.Output.SourceName.SetValue(_currentIpOutputSettings[terminal].SourceName);
                    }
                    // Persists right away, so the format and source name are saved even if the
                    // dialog is later cancelled.
                    Controller.Instance.Save();
                }
            }
        }

        /// <summary>
        /// Enabled only for input terminals in IO modes with inputs. With no free slot it stays
        /// enabled while the input is On, so it can still be turned off.
        /// </summary>
        private bool IsIpInputEnabled(Terminal terminal)
        {
            // Checks run left to right, so the ToggleState cast only happens once the combo holds
            // the On/Off list. Example: zero free slots while the input is On keeps the combo
            // enabled, and zero free slots while it is Off disables it.
            return cmbIpInput.Items.Count > 1
                && DefaultConfigExtensions.Parse(IoTerminal).In > 0
                && terminal.IsInputTerminal()
                && (GetCurrentAvailableIpInputCount() > 0
                    || (GetCurrentAvailableIpInputCount() <= 0 && (ToggleState)cmbIpInput.SelectedValue == ToggleState.On));
        }

        /// <summary>
        /// Same rule as the input: enabled with a free slot, or while On; a channel must also be
        /// assigned.
        /// </summary>
        private bool IsIpOutputEnabled()
        {
            // The output cast is also guarded by the Items.Count check; the channel combo always
            // holds ChannelType values, so its cast is not guarded.
            return cmbIpOutput.Items.Count > 1
                && (GetCurrentAvailableIpOutputCount() > 0
                    || (GetCurrentAvailableIpOutputCount() <= 0 && (ToggleState)cmbIpOutput.SelectedValue == ToggleState.On))
                && (ChannelType)cmbChannel.SelectedValue != ChannelType.None;
        }

        /// <summary>
        /// False when the combo holds the "---" placeholder, since its value is not a ToggleState.
        /// </summary>
        private bool IsIpOutputDetailEnabled()
        {
            // The pattern match returns false for the "---" string instead of throwing on a cast.
            return cmbIpOutput.SelectedValue is ToggleState t
                && t == ToggleState.On;
        }

        /// <summary>
        /// Shows the excluded-channel message last built by UpdateEditForm in a modal popup that is
        /// disposed on return.
        /// </summary>
        private void iconChannelSelect_Click(object sender, EventArgs e)
        {
            using(var popup = new FrontPanelMessagePopupForm())
            {
                popup.Show(_channelSelectInformation, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Shows the last non-empty IP input message.
        /// </summary>
        private void iconIpInput_Click(object sender, EventArgs e)
        {
            using(var popup = new FrontPanelMessagePopupForm())
            {
                popup.Show(_ipInputInformation, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Shows the last non-empty IP output message.
        /// </summary>
        private void iconIpOutput_Click(object sender, EventArgs e)
        {
            using(var popup = new FrontPanelMessagePopupForm())
            {
                popup.Show(_ipOutputInformation, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The lamp colours, also used by IsBackColor checks in the icon and tooltip logic to tell
        /// the lamp state.
        /// </summary>
        private readonly System.Drawing.Color _green = System.Drawing.Color.LimeGreen;
        private readonly System.Drawing.Color _yellow = System.Drawing.Color.Gold;
        private readonly System.Drawing.Color _gray = System.Drawing.Color.Gray;

        /// <summary>
        /// Messages for the three icon clicks; the tooltip updaters overwrite the IP ones only with
        /// non-empty text.
        /// </summary>
        private string _channelSelectInformation = "";
        private string _ipInputInformation = "";
        private string _ipOutputInformation = "";

        /// <summary>
        /// Recorder updates are followed only while the input lamp is visible; remove-then-add
        /// keeps one subscription per recorder.
        /// </summary>
        private void lbIpInputStatus_VisibleChanged(object sender, EventArgs e)
        {
            // Recorder updates are followed only while the lamp is visible.
            if(lbIpInputStatus.Visible)
            {
                // The callback runs for each recorder that EvalRecords passes to it.
                Manager.Instance.EvalRecords(p =>
                {
                    p.VideoUpdated -= OnRecorderVideoUpdated;
                    p.VideoUpdated += OnRecorderVideoUpdated;
                });
            }
            else
            {
                // Hiding the lamp removes this form's handler from each recorder.
                Manager.Instance.EvalRecords(p =>
                {
                    p.VideoUpdated -= OnRecorderVideoUpdated;
                });
            }
        }

        /// <summary>
        /// Raised by recorders; refreshes lamps, icons and tooltips for the selected terminal.
        /// </summary>
        private void OnRecorderVideoUpdated(object sender, VideoUpdatedEventArgs e)
        {
            // Refreshes the lamps before the icons and tooltips, because both read the lamp
            // colour.
            UpdateIpStatus(SelectedTerminal);
            UpdateIpIcons(SelectedTerminal);
            UpdateIpInputToolTipMessage(GetCurrentAvailableIpInputCount());
            UpdateIpOutputToolTipMessage(GetCurrentAvailableIpOutputCount());
        }

        /// <summary>
        /// Equal when both hold the same key set and each value is equal by the value comparer;
        /// empty dictionaries are equal.
        /// </summary>
        public class DictionaryComparer<TKey, TValue> :
            IEqualityComparer<Dictionary<TKey, TValue>>
        {
            private readonly IEqualityComparer<TValue> _valueComparer;

            /// <summary>
            /// With no comparer given, the default equality comparer for TValue compares the
            /// values.
            /// </summary>
            public DictionaryComparer(IEqualityComparer<TValue> valueComparer = null)
            {
                _valueComparer = valueComparer ?? EqualityComparer<TValue>.Default;
            }

            /// <summary>
            /// Example: {A:1, B:2} and {A:1, C:2} have equal counts, but B is missing from the
            /// second dictionary, so the key check returns false.
            /// </summary>
            public bool Equals(Dictionary<TKey, TValue> x, Dictionary<TKey, TValue> y)
            {
                // Different counts cannot hold the same keys, so this check comes first.
                if(x.Count != y.Count)
                {
                    return false;
                }

                // Any key in x that is not in y makes the dictionaries unequal.
                if(x.Keys.Except(y.Keys).Any())
                {
                    return false;
                }

                // The same check in the other direction: any key in y that is not in x.
                if(y.Keys.Except(x.Keys).Any())
                {
                    return false;
                }

                // Example: {A:1} and {A:2} have matching keys, but the values differ at A, so the
                // result is false.
                foreach(var pair in x)
                {
                    // Safe to index y here, since the key sets were shown to match.
                    if(!_valueComparer.Equals(pair.Value, y[pair.Key]))
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Dictionaries that compare equal have equal counts, so hashing by count keeps the
            /// comparer consistent.
            /// </summary>
            public int GetHashCode(Dictionary<TKey, TValue> obj)
            {
                // The hash uses only the count, so dictionaries that compare equal always hash
                // equal.
                return obj == null ? 0 : obj.Count;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container that Dispose releases; it is only disposed when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The wrapper around the ListView exposed by DetailView.
        /// </summary>
        private CynodorListViewWrapCtrl listViewDetail;
        private CynodorGroupBoxCtrl grpDetail;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private CynodorLabelCtrl lbOSD;
        private CynodorComboBoxCtrl cmbOSD;
        private TableLayoutPanel tableLayoutPanel2;
        private CynodorLabelCtrl lbChannel;
        private CynodorComboBoxCtrl cmbChannel;
        private TableLayoutPanel tblIoModeSetting;
        private CynodorLabelCtrl lbIoTerminalValue;
        private CynodorLabelCtrl lbIoMode;
        private FpImageButtonCtrl btnApply;
        private FpImageButtonCtrl btnCancel;
        private FpImageButtonCtrl btnOk;
        private PictureBox iconChannelSelect;
        private CynodorComboBoxCtrl cmbDisplayMode;
        private CynodorLabelCtrl lbDisplayMode;
        private TableLayoutPanel tblIpOutputSetting;
        private CynodorLabelCtrl lbIpInput;
        /// <summary>
        /// A plain Label that the constructor turns into a round 18x18 lamp through its Region.
        /// </summary>
        private Label lbIpInputStatus;
        private PictureBox iconIpInput;
        private CynodorComboBoxCtrl cmbIpInput;
        private CynodorLabelCtrl lbIpOutput;
        /// <summary>
        /// The output lamp, shaped and coloured the same way as the input lamp.
        /// </summary>
        private Label lbIpOutputStatus;
        private PictureBox iconIpOutput;
        private CynodorComboBoxCtrl cmbIpOutput;
        private FpImageButtonCtrl btnIpOutputDetail;

        /// <summary>
        /// Releases the designer container when disposing is true, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and layout; the constructor then replaces many of these texts,
        /// the fonts and the lamp sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewDetail = new ObmeZo.CynodorListViewWrapCtrl();
            this.grpDetail = new ObmeZo.CynodorGroupBoxCtrl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbChannel = new ObmeZo.CynodorLabelCtrl();
            this.iconChannelSelect = new System.Windows.Forms.PictureBox();
            this.cmbChannel = new ObmeZo.CynodorComboBoxCtrl();
            this.tblIpOutputSetting = new System.Windows.Forms.TableLayoutPanel();
            this.lbIpInput = new ObmeZo.CynodorLabelCtrl();
            this.lbIpInputStatus = new System.Windows.Forms.Label();
            this.iconIpInput = new System.Windows.Forms.PictureBox();
            this.cmbIpInput = new ObmeZo.CynodorComboBoxCtrl();
            this.lbIpOutput = new ObmeZo.CynodorLabelCtrl();
            this.lbIpOutputStatus = new System.Windows.Forms.Label();
            this.iconIpOutput = new System.Windows.Forms.PictureBox();
            this.cmbIpOutput = new ObmeZo.CynodorComboBoxCtrl();
            this.btnIpOutputDetail = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbDisplayMode = new ObmeZo.CynodorComboBoxCtrl();
            this.lbDisplayMode = new ObmeZo.CynodorLabelCtrl();
            this.lbOSD = new ObmeZo.CynodorLabelCtrl();
            this.cmbOSD = new ObmeZo.CynodorComboBoxCtrl();
            this.tblIoModeSetting = new System.Windows.Forms.TableLayoutPanel();
            this.lbIoTerminalValue = new ObmeZo.CynodorLabelCtrl();
            this.lbIoMode = new ObmeZo.CynodorLabelCtrl();
            this.btnApply = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnCancel = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.btnOk = new Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl();
            this.grpDetail.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconChannelSelect)).BeginInit();
            this.tblIpOutputSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconIpInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconIpOutput)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tblIoModeSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewDetail
            // 
            this.listViewDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDetail.Location = new System.Drawing.Point(15, 42);
            this.listViewDetail.Name = "listViewDetail";
            this.listViewDetail.Padding = new System.Windows.Forms.Padding(4);
            this.listViewDetail.Size = new System.Drawing.Size(690, 217);
            this.listViewDetail.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.listViewDetail.TabIndex = 32;
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.grpDetail.Controls.Add(this.tableLayoutPanel1);
            this.grpDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpDetail.Location = new System.Drawing.Point(15, 265);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(690, 140);
            this.grpDetail.SkinGetMode = ObmeZo.SkinGetType.Parent;
            this.grpDetail.TabIndex = 33;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = " <SDI端子 x>";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tblIpOutputSetting, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(684, 119);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lbChannel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.iconChannelSelect, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbChannel, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(215, 36);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // lbChannel
            // 
            this.lbChannel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbChannel.AutoSize = true;
            this.lbChannel.BackColor = System.Drawing.Color.Transparent;
            this.lbChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbChannel.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbChannel.Location = new System.Drawing.Point(3, 11);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.SingleLineMode = false;
            this.lbChannel.Size = new System.Drawing.Size(54, 14);
            this.lbChannel.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbChannel.TabIndex = 2;
            this.lbChannel.Text = "Channel:";
            // 
            // iconChannelSelect
            // 
            this.iconChannelSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iconChannelSelect.Location = new System.Drawing.Point(189, 6);
            this.iconChannelSelect.Name = "iconChannelSelect";
            this.iconChannelSelect.Size = new System.Drawing.Size(23, 23);
            this.iconChannelSelect.TabIndex = 8;
            this.iconChannelSelect.TabStop = false;
            this.iconChannelSelect.Click += new System.EventHandler(this.iconChannelSelect_Click);
            // 
            // cmbChannel
            // 
            this.cmbChannel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.cmbChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cmbChannel.FormattingEnabled = true;
            this.cmbChannel.ItemHeight = 24;
            this.cmbChannel.Location = new System.Drawing.Point(63, 3);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.Size = new System.Drawing.Size(120, 30);
            this.cmbChannel.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.cmbChannel.TabIndex = 3;
            // 
            // tblIpOutputSetting
            // 
            this.tblIpOutputSetting.AutoSize = true;
            this.tblIpOutputSetting.ColumnCount = 5;
            this.tblIpOutputSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblIpOutputSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tblIpOutputSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tblIpOutputSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tblIpOutputSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblIpOutputSetting.Controls.Add(this.lbIpInput, 0, 0);
            this.tblIpOutputSetting.Controls.Add(this.lbIpInputStatus, 1, 0);
            this.tblIpOutputSetting.Controls.Add(this.iconIpInput, 2, 0);
            this.tblIpOutputSetting.Controls.Add(this.cmbIpInput, 3, 0);
            this.tblIpOutputSetting.Controls.Add(this.lbIpOutput, 0, 1);
            this.tblIpOutputSetting.Controls.Add(this.lbIpOutputStatus, 1, 1);
            this.tblIpOutputSetting.Controls.Add(this.iconIpOutput, 2, 1);
            this.tblIpOutputSetting.Controls.Add(this.cmbIpOutput, 3, 1);
            this.tblIpOutputSetting.Controls.Add(this.btnIpOutputDetail, 4, 0);
            this.tblIpOutputSetting.Location = new System.Drawing.Point(0, 42);
            this.tblIpOutputSetting.Margin = new System.Windows.Forms.Padding(0);
            this.tblIpOutputSetting.Name = "tblIpOutputSetting";
            this.tblIpOutputSetting.RowCount = 2;
            this.tblIpOutputSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblIpOutputSetting.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblIpOutputSetting.Size = new System.Drawing.Size(397, 72);
            this.tblIpOutputSetting.TabIndex = 8;
            // 
            // lbIpInput
            // 
            this.lbIpInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbIpInput.AutoSize = true;
            this.lbIpInput.BackColor = System.Drawing.Color.Transparent;
            this.lbIpInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbIpInput.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbIpInput.Location = new System.Drawing.Point(3, 11);
            this.lbIpInput.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbIpInput.Name = "lbIpInput";
            this.lbIpInput.SingleLineMode = false;
            this.lbIpInput.Size = new System.Drawing.Size(97, 14);
            this.lbIpInput.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbIpInput.TabIndex = 3;
            this.lbIpInput.Text = "IP input option :";
            // 
            // lbIpInputStatus
            // 
            this.lbIpInputStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbIpInputStatus.Location = new System.Drawing.Point(110, 9);
            this.lbIpInputStatus.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbIpInputStatus.Name = "lbIpInputStatus";
            this.lbIpInputStatus.Size = new System.Drawing.Size(14, 17);
            this.lbIpInputStatus.TabIndex = 38;
            this.lbIpInputStatus.Text = "o";
            this.lbIpInputStatus.VisibleChanged += new System.EventHandler(this.lbIpInputStatus_VisibleChanged);
            // 
            // iconIpInput
            // 
            this.iconIpInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.iconIpInput.Location = new System.Drawing.Point(132, 7);
            this.iconIpInput.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.iconIpInput.Name = "iconIpInput";
            this.iconIpInput.Size = new System.Drawing.Size(22, 22);
            this.iconIpInput.TabIndex = 8;
            this.iconIpInput.TabStop = false;
            this.iconIpInput.Click += new System.EventHandler(this.iconIpInput_Click);
            // 
            // cmbIpInput
            // 
            this.cmbIpInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbIpInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.cmbIpInput.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIpInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIpInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cmbIpInput.FormattingEnabled = true;
            this.cmbIpInput.ItemHeight = 24;
            this.cmbIpInput.Location = new System.Drawing.Point(164, 3);
            this.cmbIpInput.Name = "cmbIpInput";
            this.cmbIpInput.Size = new System.Drawing.Size(120, 30);
            this.cmbIpInput.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.cmbIpInput.TabIndex = 4;
            // 
            // lbIpOutput
            // 
            this.lbIpOutput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbIpOutput.AutoSize = true;
            this.lbIpOutput.BackColor = System.Drawing.Color.Transparent;
            this.lbIpOutput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbIpOutput.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbIpOutput.Location = new System.Drawing.Point(3, 47);
            this.lbIpOutput.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbIpOutput.Name = "lbIpOutput";
            this.lbIpOutput.SingleLineMode = false;
            this.lbIpOutput.Size = new System.Drawing.Size(107, 14);
            this.lbIpOutput.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbIpOutput.TabIndex = 2;
            this.lbIpOutput.Text = "IP output option :";
            // 
            // lbIpOutputStatus
            // 
            this.lbIpOutputStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbIpOutputStatus.Location = new System.Drawing.Point(110, 45);
            this.lbIpOutputStatus.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lbIpOutputStatus.Name = "lbIpOutputStatus";
            this.lbIpOutputStatus.Size = new System.Drawing.Size(14, 17);
            this.lbIpOutputStatus.TabIndex = 39;
            this.lbIpOutputStatus.Text = "o";
            // 
            // iconIpOutput
            // 
            this.iconIpOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.iconIpOutput.Location = new System.Drawing.Point(132, 43);
            this.iconIpOutput.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.iconIpOutput.Name = "iconIpOutput";
            this.iconIpOutput.Size = new System.Drawing.Size(22, 22);
            this.iconIpOutput.TabIndex = 4;
            this.iconIpOutput.TabStop = false;
            this.iconIpOutput.Click += new System.EventHandler(this.iconIpOutput_Click);
            // 
            // cmbIpOutput
            // 
            this.cmbIpOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbIpOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.cmbIpOutput.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIpOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIpOutput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cmbIpOutput.FormattingEnabled = true;
            this.cmbIpOutput.ItemHeight = 24;
            this.cmbIpOutput.Location = new System.Drawing.Point(164, 39);
            this.cmbIpOutput.Name = "cmbIpOutput";
            this.cmbIpOutput.Size = new System.Drawing.Size(120, 30);
            this.cmbIpOutput.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.cmbIpOutput.TabIndex = 3;
            // 
            // btnIpOutputDetail
            // 
            this.btnIpOutputDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIpOutputDetail.AutoResize = false;
            this.btnIpOutputDetail.BackColor = System.Drawing.Color.Transparent;
            this.btnIpOutputDetail.ButtonImage = Resources.fp_text_button;
            this.btnIpOutputDetail.ButtonImageCount = 2;
            this.btnIpOutputDetail.ButtonSize = new System.Drawing.Size(100, 54);
            this.btnIpOutputDetail.DisabledButtonImageIndex = 0;
            this.btnIpOutputDetail.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnIpOutputDetail.FixedImageEdgeBottom = 11;
            this.btnIpOutputDetail.FixedImageEdgeLeft = 7;
            this.btnIpOutputDetail.FixedImageEdgeRight = 7;
            this.btnIpOutputDetail.FixedImageEdgeTop = 8;
            this.btnIpOutputDetail.Location = new System.Drawing.Point(297, 18);
            this.btnIpOutputDetail.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btnIpOutputDetail.Name = "btnIpOutputDetail";
            this.btnIpOutputDetail.NormalButtonImageIndex = 0;
            this.btnIpOutputDetail.PushedButtonImageIndex = 1;
            this.tblIpOutputSetting.SetRowSpan(this.btnIpOutputDetail, 2);
            this.btnIpOutputDetail.Size = new System.Drawing.Size(100, 54);
            this.btnIpOutputDetail.TabIndex = 37;
            this.btnIpOutputDetail.Text = "Setting...";
            this.btnIpOutputDetail.Texts = new string[] {
        "Setting..."};
            this.btnIpOutputDetail.Click += new System.EventHandler(this.btnIpOutputDetail_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.cmbDisplayMode, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbDisplayMode, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbOSD, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmbOSD, 1, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(426, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(255, 72);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // cmbDisplayMode
            // 
            this.cmbDisplayMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbDisplayMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.cmbDisplayMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cmbDisplayMode.FormattingEnabled = true;
            this.cmbDisplayMode.ItemHeight = 24;
            this.cmbDisplayMode.Location = new System.Drawing.Point(92, 3);
            this.cmbDisplayMode.Name = "cmbDisplayMode";
            this.cmbDisplayMode.Size = new System.Drawing.Size(160, 30);
            this.cmbDisplayMode.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.cmbDisplayMode.TabIndex = 12;
            // 
            // lbDisplayMode
            // 
            this.lbDisplayMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDisplayMode.AutoSize = true;
            this.lbDisplayMode.BackColor = System.Drawing.Color.Transparent;
            this.lbDisplayMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbDisplayMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbDisplayMode.Location = new System.Drawing.Point(3, 11);
            this.lbDisplayMode.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbDisplayMode.Name = "lbDisplayMode";
            this.lbDisplayMode.SingleLineMode = false;
            this.lbDisplayMode.Size = new System.Drawing.Size(86, 14);
            this.lbDisplayMode.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbDisplayMode.TabIndex = 11;
            this.lbDisplayMode.Text = "Display mode :";
            // 
            // lbOSD
            // 
            this.lbOSD.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbOSD.AutoSize = true;
            this.lbOSD.BackColor = System.Drawing.Color.Transparent;
            this.lbOSD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbOSD.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbOSD.Location = new System.Drawing.Point(51, 47);
            this.lbOSD.Name = "lbOSD";
            this.lbOSD.SingleLineMode = false;
            this.lbOSD.Size = new System.Drawing.Size(35, 14);
            this.lbOSD.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbOSD.TabIndex = 4;
            this.lbOSD.Text = "OSD:";
            // 
            // cmbOSD
            // 
            this.cmbOSD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbOSD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(52)))), ((int)(((byte)(49)))));
            this.cmbOSD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOSD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.cmbOSD.FormattingEnabled = true;
            this.cmbOSD.ItemHeight = 24;
            this.cmbOSD.Location = new System.Drawing.Point(92, 39);
            this.cmbOSD.Name = "cmbOSD";
            this.cmbOSD.Size = new System.Drawing.Size(160, 30);
            this.cmbOSD.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.cmbOSD.TabIndex = 5;
            // 
            // tblIoModeSetting
            // 
            this.tblIoModeSetting.BackColor = System.Drawing.Color.Transparent;
            this.tblIoModeSetting.ColumnCount = 2;
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblIoModeSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblIoModeSetting.Controls.Add(this.lbIoTerminalValue, 0, 0);
            this.tblIoModeSetting.Controls.Add(this.lbIoMode, 0, 0);
            this.tblIoModeSetting.Location = new System.Drawing.Point(15, 5);
            this.tblIoModeSetting.Name = "tblIoModeSetting";
            this.tblIoModeSetting.RowCount = 1;
            this.tblIoModeSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblIoModeSetting.Size = new System.Drawing.Size(500, 35);
            this.tblIoModeSetting.TabIndex = 31;
            // 
            // lbIoTerminalValue
            // 
            this.lbIoTerminalValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbIoTerminalValue.AutoSize = true;
            this.lbIoTerminalValue.BackColor = System.Drawing.Color.Transparent;
            this.lbIoTerminalValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbIoTerminalValue.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbIoTerminalValue.Location = new System.Drawing.Point(103, 10);
            this.lbIoTerminalValue.Name = "lbIoTerminalValue";
            this.lbIoTerminalValue.SingleLineMode = false;
            this.lbIoTerminalValue.Size = new System.Drawing.Size(111, 14);
            this.lbIoTerminalValue.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbIoTerminalValue.TabIndex = 1;
            this.lbIoTerminalValue.Text = "[HD/SD] 1 in 2 out";
            this.lbIoTerminalValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIoMode
            // 
            this.lbIoMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbIoMode.AutoSize = true;
            this.lbIoMode.BackColor = System.Drawing.Color.Transparent;
            this.lbIoMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lbIoMode.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
            this.lbIoMode.Location = new System.Drawing.Point(3, 10);
            this.lbIoMode.Name = "lbIoMode";
            this.lbIoMode.SingleLineMode = false;
            this.lbIoMode.Size = new System.Drawing.Size(62, 14);
            this.lbIoMode.SkinGetMode = ObmeZo.SkinGetType.Default;
            this.lbIoMode.TabIndex = 0;
            this.lbIoMode.Text = "IO Mode :";
            this.lbIoMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.AutoResize = false;
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.ButtonImage = Resources.fp_text_button;
            this.btnApply.ButtonImageCount = 2;
            this.btnApply.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnApply.DisabledButtonImageIndex = 0;
            this.btnApply.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnApply.FixedImageEdgeBottom = 11;
            this.btnApply.FixedImageEdgeLeft = 7;
            this.btnApply.FixedImageEdgeRight = 7;
            this.btnApply.FixedImageEdgeTop = 8;
            this.btnApply.Location = new System.Drawing.Point(623, 414);
            this.btnApply.Name = "btnApply";
            this.btnApply.NormalButtonImageIndex = 0;
            this.btnApply.PushedButtonImageIndex = 1;
            this.btnApply.Size = new System.Drawing.Size(82, 54);
            this.btnApply.TabIndex = 36;
            this.btnApply.Text = "Apply";
            this.btnApply.Texts = new string[] {
        "Apply"};
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(535, 414);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(447, 414);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 34;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] {
        "OK"};
            // 
            // FpIoModeSettingDetailPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.tblIoModeSetting);
            this.Controls.Add(this.listViewDetail);
            this.Name = "FpIoModeSettingDetailPopupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FpIoModeSettingDetailPopupForm";
            this.grpDetail.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconChannelSelect)).EndInit();
            this.tblIpOutputSetting.ResumeLayout(false);
            this.tblIpOutputSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconIpInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconIpOutput)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tblIoModeSetting.ResumeLayout(false);
            this.tblIoModeSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Shows eight audio level meters as a window onto sixteen channels, starting at
 * DisplayStartChannel (0 or 8), and keeps them in step with an AudioSettingItem. Assigning
 * AudioConfigItem pushes gains, channel enables, input source label, reference level, scale radio
 * and monitor-out list into the controls through UpdateFormByAudioConfigItem and UpdateChannels.
 * User edits flow back the other way: gain trackbars, the Peak/Ref radios and the monitor combo
 * write into the same item and save it through AfxGetApp.Config. The page indicator and the View
 * menu ask _appForm to change the start channel, while the DisplayStartChannel setter refreshes
 * meters, title and page dot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Cytaria.Resource.Common;
using Cytaria.Resource.FrontPanel;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation.Controls;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Player;
using Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder;

using Third.Common;
using Third.Common.Application;
using Third.Config;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
    public partial class WorkstationAudioSettingForm : CytariaForm, IWorkstationSettingForm
    {
        #region Fields
        /// <summary>
        /// Level fed to a meter that has no incoming value, so it shows silence.
        /// </summary>
        private const double _defaultLevel = double.NegativeInfinity;

        /// <summary>
        /// Null until AudioConfigItem is assigned; UpdateChannels, UpdateFormByAudioConfigItem and
        /// UpdateAudioScaleMode all return early while it is null.
        /// </summary>
        private AfxGetApp.Config.AudioSettingItem _audioConfigItem;
        private readonly WorkstationAppForm _appForm;
        /// <summary>
        /// Channel this form belongs to; passed back to _appForm when the displayed start channel
        /// changes.
        /// </summary>
        private readonly ChannelType _channel;
        /// <summary>
        /// Used only by the Close menu item to find the player or recorder form whose setting area
        /// it hides.
        /// </summary>
        private readonly CytariaForm _parentForm;
        #endregion

        #region Controls
        /// <summary>
        /// Level meters.
        /// </summary>
        private readonly AudioLevelMeterSettingCtrl[] _levelMeters;

        /// <summary>
        /// Controls built in code rather than in the designer; the title, settings button and menu
        /// are created in the constructor, the info icon and tooltip in OnLoad.
        /// </summary>
        private ObmeZo.CynodorLabelCtrl _labelTitle;
        private System.Windows.Forms.PictureBox _iconNotifyInfo;
        private System.Windows.Forms.ToolTip _toolTipNotifyInfo;
        private ObmeZo.CynodorImageButtonCtrl _btnSettings;
        private System.Windows.Forms.ContextMenuStrip _contextMenuSettings;
        private System.Windows.Forms.ToolStripMenuItem _channelSelect_AudioLevelMeter_Low;
        private System.Windows.Forms.ToolStripMenuItem _channelSelect_AudioLevelMeter_High;
        #endregion

        #region Ctor
        public WorkstationAudioSettingForm(WorkstationAppForm appForm, ChannelType ownerChannel, CytariaForm parentForm)
        {
            // Must run first, because the meter array and everything below read the
            // designer-created controls.
            InitializeComponent();

            _appForm = appForm;
            _channel = ownerChannel;
            _parentForm = parentForm;

            // Fixed order of the eight meters: position i in this array shows channel
            // DisplayStartChannel + i.
            _levelMeters = new AudioLevelMeterSettingCtrl[] {
                audioLevelMeterSettingCtrl1,
                audioLevelMeterSettingCtrl2,
                audioLevelMeterSettingCtrl3,
                audioLevelMeterSettingCtrl4,
                audioLevelMeterSettingCtrl5,
                audioLevelMeterSettingCtrl6,
                audioLevelMeterSettingCtrl7,
                audioLevelMeterSettingCtrl8
            };

            _labelTitle = new ObmeZo.CynodorLabelCtrl()
            {
                BackColor = System.Drawing.Color.Transparent,
                ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247))))),
                Location = new System.Drawing.Point(43, 7),
                Name = "labelTitle",
                Size = new System.Drawing.Size(329, 21),
                SkinGetMode = ObmeZo.SkinGetType.Normal,
                TabIndex = 12,
                Text = Cytaria.Resource.Common.Resources.Str_Audio + " Ch. 1-8",
                TextAlign = System.Drawing.ContentAlignment.TopLeft,
            };
            // SetChildIndex 0 puts the title at the front of the z-order so it draws over the
            // designer controls it overlaps.
            this.Controls.Add(_labelTitle);
            this.Controls.SetChildIndex(_labelTitle, 0);

            _btnSettings = new ObmeZo.CynodorImageButtonCtrl()
            {
                Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))),
                Name = "btnSettings",
                Size = new System.Drawing.Size(30, 27),
                ButtonImages = Cytaria.Resource.Workstation.Resources.Alloy_Horizontal_Ellipsis_Button,
                Text = "...",
                UseVisualStyleBackColor = true,
            };
            // The x value is the form's Location.X plus Width minus the button width; for example
            // Location.X 0 and Width 433 gives 403. The Top|Right anchor then keeps it at the
            // right edge when the form is resized.
            _btnSettings.Location = new System.Drawing.Point(this.Location.X + this.Width - _btnSettings.Width, 0);
            _btnSettings.Click += (s, e) => {
                _contextMenuSettings.Show(Cursor.Position);
            };
            this.Controls.Add(_btnSettings);
            this.Controls.SetChildIndex(_btnSettings, 0);

            _channelSelect_AudioLevelMeter_Low = new System.Windows.Forms.ToolStripMenuItem()
            {
                Name = "channelSelect_AudioLevelMeter_Low",
                Size = new System.Drawing.Size(471, 28),
                Text = "Ch. 1-8",
            };
            _channelSelect_AudioLevelMeter_High = new System.Windows.Forms.ToolStripMenuItem()
            {
                Name = "channelSelect_AudioLevelMeter_High",
                Size = new System.Drawing.Size(471, 28),
                Text = "Ch. 9-16",
            };

            // Selecting Ch. 1-8 asks the app form for start channel 0, refreshes the check marks
            // and moves the page dot to page 0.
            this._channelSelect_AudioLevelMeter_Low.Click += (s, e) => {
                SetDisplayStartChannel(0);

                UpdateAudioLevelMeterMenuChecked();
                pageIndicator.CurrentPage = 0;
            };
            // Same as the low item but for start channel 8 and page 1.
            this._channelSelect_AudioLevelMeter_High.Click += (s, e) => {
                SetDisplayStartChannel(8);

                UpdateAudioLevelMeterMenuChecked();
                pageIndicator.CurrentPage = 1;
            };

            var menu_View = new System.Windows.Forms.ToolStripMenuItem()
            {
                Name = "contextMenu_View",
                Size = new System.Drawing.Size(471, 28),
                Text = Cytaria.Resource.FrontPanel.Resources.Str_Menu_View
            };
            menu_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this._channelSelect_AudioLevelMeter_Low,
                this._channelSelect_AudioLevelMeter_High
            });
            // Check marks are refreshed each time the submenu opens, so they match
            // DisplayStartChannel even if it was changed through the page indicator.
            menu_View.DropDownOpening += (s, e) => {
                UpdateAudioLevelMeterMenuChecked();
            };

            var menu_Close = new System.Windows.Forms.ToolStripMenuItem()
            {
                Name = "contextMenu_Close",
                Size = new System.Drawing.Size(471, 28),
                Text = Cytaria.Resource.Workstation.Resources.Str_MainForm_HideExpandSetting
            };
            // Tries the player form first, then the recorder form; with any other parent type the
            // click does nothing.
            menu_Close.Click += (s, e) => {
                var playerForm = _parentForm as WorkstationPlayerMainForm;
                if (playerForm != null) {
                    playerForm.HideSettingArea();
                    return;
                }

                var recorderForm = _parentForm as WorkstationRecorderMainForm;
                if (recorderForm != null) {
                    recorderForm.HideSettingArea();
                    return;
                }
            };

            _contextMenuSettings = new ContextMenuStrip()
            {
                Name = "contextMenuSettings",
                Size = new System.Drawing.Size(181, 70)
            };
            _contextMenuSettings.Items.AddRange(new System.Windows.Forms.ToolStripMenuItem[] {
                menu_View,
                menu_Close
            });


            // Setting Checked can raise radioAudioPeak0_CheckedChanged, but while _audioConfigItem
            // is null UpdateAudioScaleMode returns at once, so the meters keep their designer
            // Peak0 scale and no config is saved here.
            radioAudioPeak0.Checked = true;
            UpdateAudioScaleMode();

            // These setters forward each value to all eight meters.
            LevelPeak0MaxdB = 0;
            LevelPeak0MindB = -60;
            LevelRef0MaxdB = 20;
            LevelRef0MindB = -40;

            // Each call passes its three counts unchanged to every meter's matching method.
            SetPeak0LedCount(17, 6, 2);
            SetRef0LedCount(14, 3, 8);

            RecInputSourceText = "";

            // The monitor list stays empty until UpdateFormByAudioConfigItem fills it from the
            // config item.
            comboMonitorChannel.Items.Clear();

            // Localized texts replace the designer placeholder texts.
            radioAudioPeak0.Text = Cytaria.Resource.Workstation.Resources.Str_AudioSetting_Check_Peak;
            radioAudioRef0.Text = Cytaria.Resource.Workstation.Resources.Str_AudioSetting_Check_Ref;
            labelMonitorChannel.Text = Cytaria.Resource.Workstation.Resources.Str_AudioSetting_Combo_MonitorChannel;

            // Page 0 stands for channels 1-8 and page 1 for channels 9-16.
            pageIndicator.PageCount = 2;
            pageIndicator.CurrentPage = 0;
            pageIndicator.SelectedDotSize = 8;
            pageIndicator.UnselectedDotSize = 5;
            // The handler is attached after CurrentPage is set to 0, so that assignment cannot
            // reach ChangeCurrentPage.
            pageIndicator.CurrentPageChanged += ChangeCurrentPage;
            pageIndicator.SideRoomExtraWidth = 5;

            // Adjust position just for Recorder
            if (ownerChannel.IsRecorderChannel()) {
                // Recorder forms show the title above the meters, so each meter is shortened and
                // moved down by the title height; with a 21 px title a meter at y 5 and 173 high
                // ends up at y 26 and 152 high.
                foreach (var audioLevelMeter in _levelMeters) {
                    audioLevelMeter.Height -= _labelTitle.Height;
                    audioLevelMeter.Location = new Point(audioLevelMeter.Location.X, audioLevelMeter.Location.Y + _labelTitle.Height);
                }
            }
        }

        /// <summary>
        /// Maps page 0 to start channel 0 and any other page index to 8, then lets the app form
        /// apply it and refreshes the View menu checks.
        /// </summary>
        private void ChangeCurrentPage(object sender, PageIndicator.CurrentPageChangedEventArgs e)
        {
            int startChannel = e.PageIndex == 0 ? 0 : 8;
            SetDisplayStartChannel(startChannel);
            UpdateAudioLevelMeterMenuChecked();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Write-only; shows or hides both view arrows together.
        /// </summary>
        public bool VisibleButtonSettingView
        {
            set
            {
                buttonBackView.Visible = value;
                buttonNextView.Visible = value;
            }
        }

        /// <summary>
        /// Set config item.
        /// </summary>
        public AfxGetApp.Config.AudioSettingItem AudioConfigItem
        {
            // The setter stores the item before updating the form, because handlers triggered
            // during the update read AudioConfigItem.
            get { return _audioConfigItem; }
            set
            {
                _audioConfigItem = value;

                UpdateFormByAudioConfigItem(_audioConfigItem);
            }
        }

        /// <summary>
        /// Scale mode.
        /// </summary>
        public AudioLevelMeterScaleMode ScaleMode
        {
            // The getter reads meter 0 as representative, which holds because the setter writes
            // the same value into every meter; the same pattern applies to the properties below.
            get { return _levelMeters[0].ScaleMode; }
            set
            {
                foreach (var levelMeter in _levelMeters) {
                    levelMeter.ScaleMode = value;
                }
                // Repaints the form after all meters have the new scale.
                Invalidate();
            }
        }

        /// <summary>
        /// LevelPeak0MaxdB.
        /// </summary>
        public int LevelPeak0MaxdB
        {
            get { return _levelMeters[0].LevelPeak0MaxdB; }
            set
            {
                foreach (var levelMeter in _levelMeters) {
                    levelMeter.LevelPeak0MaxdB = value;
                }
            }
        }

        /// <summary>
        /// LevelPeak0MindB.
        /// </summary>
        public int LevelPeak0MindB
        {
            get { return _levelMeters[0].LevelPeak0MindB; }
            set
            {
                foreach (var levelMeter in _levelMeters) {
                    levelMeter.LevelPeak0MindB = value;
                }
            }
        }

        /// <summary>
        /// LevelRef0MaxdB.
        /// </summary>
        public int LevelRef0MaxdB
        {
            get { return _levelMeters[0].LevelRef0MaxdB; }
            set
            {
                foreach (var levelMeter in _levelMeters) {
                    levelMeter.LevelRef0MaxdB = value;
                }
            }
        }

        /// <summary>
        /// LevelRef0MindB.
        /// </summary>
        public int LevelRef0MindB
        {
            get { return _levelMeters[0].LevelRef0MindB; }
            set
            {
                foreach (var levelMeter in _levelMeters) {
                    levelMeter.LevelRef0MindB = value;
                }
            }
        }

        /// <summary>
        /// ReferenceLevel.
        /// </summary>
        public AudioLevelMeterReferenceLevel ReferenceLevel
        {
            get { return _levelMeters[0].ReferenceLevel; }
            set
            {
                foreach (var levelMeter in _levelMeters) {
                    levelMeter.ReferenceLevel = value;
                }
            }
        }

        /// <summary>
        /// RecInputSourceText
        /// </summary>
        public string RecInputSourceText
        {
            get { return _levelMeters[0].RecInputSourceText; }
            set
            {
                foreach (var levelMeter in _levelMeters) {
                    levelMeter.RecInputSourceText = value;
                }
            }
        }
        #endregion

        #region Implements IWorkstationSettingForm
        /// <summary>
        /// Walks the eight meters with channel = DisplayStartChannel + position. A gain or enable
        /// is applied only when the config arrays reach that channel, so with start 8 and an
        /// eight-element GainValues no meter gets a gain and each keeps its previous value.
        /// </summary>
        private void UpdateChannels(AfxGetApp.Config.AudioSettingItem item)
        {
            if (item == null)
                return;

            int channel = DisplayStartChannel;
            foreach (var levelMeter in _levelMeters) {
                if (channel < item.GainValues.Length) {
                    levelMeter.SetTrackBarAudioGain(item.GainValues[channel]);
                }

                // A disabled channel turns off both level display and gain fader; an enabled one
                // shows levels and allows gain only when item.IsGainEnable is true.
                if (channel < item.ChannelEnables.Length) {
                    if (item.ChannelEnables[channel]) {
                        levelMeter.AudioLevelCtrl.Enabled = true;
                        levelMeter.AudioGainTrackBar.Enabled = item.IsGainEnable;
                    }
                    else {
                        levelMeter.AudioLevelCtrl.Enabled = false;
                        levelMeter.AudioGainTrackBar.Enabled = false;
                    }
                }

                // SDI embedded, ASIO and NDI aliases are shown as short labels; any other input
                // type alias is shown as is.
                string sourceType = item.AudioInputType;

                if (item.AudioInputType == RecordAudioInputType.SdiEmbedded.ToAlias()) {
                    sourceType = "SDI";
                }
                else if (item.AudioInputType == RecordAudioInputType.ASIO.ToAlias()) {
                    sourceType = "ASIO";
                }
                else if (item.AudioInputType == RecordAudioInputType.Ndi.ToAlias()) {
                    sourceType = "NDI";
                }

                levelMeter.RecInputSourceText = sourceType;
                levelMeter.ReferenceLevel = item.AudioReferenceLevel;
                channel++;
            }

        }
        /// <summary>
        /// Reapplies the whole item: channel meters, scale radio, monitor list and monitor
        /// selection with its enabled state.
        /// </summary>
        private void UpdateFormByAudioConfigItem(AfxGetApp.Config.AudioSettingItem item)
        {
            if (item == null)
                return;


            // Even when the channel count would allow it, the monitor combo is enabled only in
            // workstation mode.
            var doAllowControl = AfxGetApp.General.IsWorkstationMode();
            UpdateChannels(item);

            // Checked raises the Peak radio handler only when its state changes, which then saves
            // the scale mode to the config.
            if (item.AudioDisplayScaleType == AfxGetApp.Config.AudioDisplayScaleMode.Peak0) {
                this.radioAudioPeak0.Checked = true;
            }
            else if (item.AudioDisplayScaleType == AfxGetApp.Config.AudioDisplayScaleMode.Ref0) {
                this.radioAudioRef0.Checked = true;
            }

            int i = 0;
            comboMonitorChannel.Items.Clear();
            int monitorOutputSelectIndex = -1;

            // If MonitorOutSelectValue appears more than once, the index of the last match is
            // kept; if it never appears the index stays -1 and nothing is selected.
            foreach (var monitorOutSel in item.MonitorOutSelections)
            {
                comboMonitorChannel.Items.Add(monitorOutSel);

                if (monitorOutSel == item.MonitorOutSelectValue)
                {
                    monitorOutputSelectIndex = i;
                }
                ++i;
            }

            bool doAllowEnableMonitorChannel = false;
            // More than two channels: the stored monitor output is selected and the combo may be
            // enabled. Exactly two: the first entry is selected and the combo is disabled. Fewer:
            // nothing is selected and it is disabled.
            if (item.ChannelNum > 2)
            {
                doAllowEnableMonitorChannel = true;

                if (monitorOutputSelectIndex >= 0 && comboMonitorChannel.Items.Count > 0)
                {
                    // Changing SelectedIndex raises comboMonitorChannel_SelectedIndexChanged,
                    // which writes the selected value back into the config and saves it.
                    comboMonitorChannel.SelectedIndex = monitorOutputSelectIndex;
                }
            }
            else if (item.ChannelNum == 2)
            {
                doAllowEnableMonitorChannel = false;

                if (comboMonitorChannel.Items.Count > 0)
                {
                    // Because the list was just cleared, selecting index 0 always changes the
                    // index, so the first entry is saved as MonitorOutSelectValue.
                    comboMonitorChannel.SelectedIndex = 0;
                }
            }
            else
            {
                doAllowEnableMonitorChannel = false;
            }

            comboMonitorChannel.Enabled = doAllowEnableMonitorChannel && doAllowControl;
        }

        /// <summary>
        /// Write-only override of the localized monitor channel caption.
        /// </summary>
        public string LabelMonitorChannel
        {
            set
            {
                this.labelMonitorChannel.Text = value;
            }
        }
        #endregion
        
        #region Properties
        private int displayStartChannel = 0;
        /// <summary>
        /// Setting this refreshes the page dot, reloads the per-channel settings for the new window
        /// and retitles the form; any value above 0 is treated as the 9-16 window.
        /// </summary>
        public int DisplayStartChannel
        {
            get
            {
                return displayStartChannel;
            }
            set
            {
                displayStartChannel = value;
                pageIndicator.CurrentPage = value == 0 ? 0 : 1;
                UpdateChannels(_audioConfigItem);
                // Guard for calls made before the constructor has created the title label.
                if (_labelTitle != null)
                {
                    if (value > 0)
                    {
                        _labelTitle.Text = Cytaria.Resource.Common.Resources.Str_Audio + " Ch. 9-16";
                    }
                    else
                    {
                        _labelTitle.Text = Cytaria.Resource.Common.Resources.Str_Audio + " Ch. 1-8";
                    }
                }
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// It initializes the sound levels as negative infinity.
        /// </summary>
        public void InitLevels()
        {
            // Resets every meter to silence by passing eight negative-infinity levels through
            // UpdateLevels.
            var levels = new double[] {
                _defaultLevel, _defaultLevel, _defaultLevel, _defaultLevel,
                _defaultLevel, _defaultLevel, _defaultLevel, _defaultLevel,
            };
            UpdateLevels(levels);
        }

        /// <summary>
        /// It updates the sound levels.
        /// </summary>
        /// <param name="levels"></param>
        public void UpdateLevels(double[] levels)
        {
            // Starts with all eight at negative infinity so meters without a matching source value
            // show silence.
            var displayLevels = new double[] {
                _defaultLevel, _defaultLevel, _defaultLevel, _defaultLevel,
                _defaultLevel, _defaultLevel, _defaultLevel, _defaultLevel,
            };
            if (levels != null) {
                // Copies the window starting at DisplayStartChannel. With 16 levels and start 8,
                // min(8, 8) copies levels 8-15; with 10 levels, min(8, 2) copies 8 and 9; with 4
                // levels the bound is -4 and nothing is copied; null leaves all silent.
                for (int i = 0; i < Math.Min(displayLevels.Length, levels.Length - DisplayStartChannel); i++)
                    displayLevels[i] = levels[DisplayStartChannel + i];
            }
            for (int i = 0; i < _levelMeters.Length && i < displayLevels.Length; i++)
                _levelMeters[i].UpdateLevel(displayLevels[i]);
        }
        #endregion

        #region Methods (generic)
        /// <summary>
        /// It sets led count for Peak0 mode.
        /// </summary>
        /// <param name="ledCount1"></param>
        /// <param name="ledCount2"></param>
        /// <param name="ledCount3"></param>
        public void SetPeak0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            foreach (var levelMeter in _levelMeters) {
                levelMeter.SetPeak0LedCount(ledCount1, ledCount2, ledCount3);
            }
        }

        /// <summary>
        /// It sets led count for Ref0 mode.
        /// </summary>
        /// <param name="ledCount1"></param>
        /// <param name="ledCount2"></param>
        /// <param name="ledCount3"></param>
        public void SetRef0LedCount(int ledCount1, int ledCount2, int ledCount3)
        {
            foreach (var levelMeter in _levelMeters) {
                levelMeter.SetRef0LedCount(ledCount1, ledCount2, ledCount3);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Set all ctrl.
        /// </summary>
        /// <param name="isEnabled"></param>
        public void SetCtrlsEnable(bool isEnabled)
        {
            // Enables or disables both scale radios and all meters together.
            radioAudioPeak0.Enabled = isEnabled;
            radioAudioRef0.Enabled = isEnabled;

            foreach (var audioLevelItem in _levelMeters)
            {
                audioLevelItem.Enabled = isEnabled;
            }

            // Enabling reapplies the config rather than just enabling the combo, so per-channel
            // enables and the channel-count and mode rules for the monitor combo are restored.
            if (isEnabled)
            {
                UpdateFormByAudioConfigItem(_audioConfigItem);
            }
            else
            {
                comboMonitorChannel.Enabled = false;
            }
        }
        #endregion

        #region Methods (Update Settings)
        /// <summary>
        /// It updates the scale mode.
        /// </summary>
        private void UpdateAudioScaleMode()
        {
            // Nothing is applied or saved without a config item.
            if (AudioConfigItem == null)
                return;

            // Peak radio selects the Peak0 meter scale, Ref radio the Ref20 meter scale.
            if (radioAudioPeak0.Checked) {
                ScaleMode = AudioLevelMeterScaleMode.Peak0;
            }
            else if (radioAudioRef0.Checked) {
                ScaleMode = AudioLevelMeterScaleMode.Ref20;
            }

            // The config stores Ref0 for the Ref radio, a different enum from the Ref20 meter
            // scale used above.
            if (radioAudioPeak0.Checked) {
                AudioConfigItem.AudioDisplayScaleType = AfxGetApp.Config.AudioDisplayScaleMode.Peak0;
            }
            else if (radioAudioRef0.Checked) {
                AudioConfigItem.AudioDisplayScaleType = AfxGetApp.Config.AudioDisplayScaleMode.Ref0;
            }

            // Persists only the display scale part of the item.
            AfxGetApp.Config.SaveAudioDisplayScale(AudioConfigItem);
        }
        /// <summary>
        /// Get audio channelNo by the trackbar.
        /// </summary>
        /// <param name="trackBar"></param>
        /// <returns></returns>
        private int GetAudioChannelNoByTrackBar(ObmeZo.CynodorTrackBarCtrl trackBar)
        {
            // Returns the position of the owning meter, 0 to 7, counting up once per meter before
            // comparing; -1 comes back only if _levelMeters is empty, and when no meter matches
            // the loop ends on the last position.
            int channelNo = -1;
            foreach (var audioFader in _levelMeters) {
                channelNo++;
                if (audioFader.AudioGainTrackBar == trackBar) {
                    break;
                }
            }

            return channelNo;
        }

        /// <summary>
        /// Save the gain config of the channel of the trackbar.
        /// </summary>
        /// <param name="sender"></param>
        private void SaveConfigAudioMainByTrackBar(object sender)
        {
            var trackBar = sender as ObmeZo.CynodorTrackBarCtrl;
            if (trackBar != null) {
                var ch = GetAudioChannelNoByTrackBar(trackBar);
                // Converts the meter position to a channel, for example position 2 with start 8
                // gives channel 10, checked against the channel count before saving.
                var index = ch + displayStartChannel;
                if (index >= 0 && index < AfxGetApp.Config.AudioSettingItem.AUDIO_CHANNEL_NUM) {
                    // Reads the gain from the meter rather than from the trackbar value, then
                    // saves the gain part of the item.
                    AudioConfigItem.GainValues[index] = _levelMeters[ch].GetAudioGainByTrackBar();
                    AfxGetApp.Config.SaveAudioGain(AudioConfigItem);
                }
            }
        }
        #endregion
        #region IWorkstationSettingForm Members
        /// <summary>
        /// Raised by the back and next arrows with Next set to false or true.
        /// </summary>
        public event SettingFormViewChangeEventHandler onSettingFormViewChanged = null;
        #endregion

        #region Overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Gain trackbar handlers are attached at load, after the constructor has set up the
            // meters.
            foreach (var levelMeter in _levelMeters) {
                levelMeter.AudioGainTrackBar.ValueChanged += OnAudioGainTrackBar_ValueChanged;
            }

            // Create Hint of message at Monito Channel
            this._iconNotifyInfo = new System.Windows.Forms.PictureBox()
            {
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left,
                Location = new System.Drawing.Point((comboMonitorChannel).Location.X + comboMonitorChannel.Width + 4, comboMonitorChannel.Location.Y + (comboMonitorChannel.Height - 17) / 2 - 1),
                Name = "iconNotifyInfo",
                Size = new System.Drawing.Size(17, 17),
                TabStop = false,
                Image = Cytaria.Resource.Common.Resources.IoModeSettingIcon_Information_Small,
            };
            // The icon sits 4 px right of the combo and is vertically centred on it: 244 + 93 + 4
            // gives x 341, and 195 + (23 - 17) / 2 - 1 gives y 197.
            this.Controls.Add(this._iconNotifyInfo);
            this.Controls.SetChildIndex(this._iconNotifyInfo, 0);

            // Tooltip appears after 200 ms and stays up to 15 s.
            this._toolTipNotifyInfo = new ToolTip()
            {
                InitialDelay = 200,
                AutoPopDelay = 15000,
                ReshowDelay = 200,
            };

            this._toolTipNotifyInfo.SetToolTip(this._iconNotifyInfo, GuiHelper.ConvetLFFromResource(Cytaria.Resource.Workstation.Resources.Str_AudioSetting_Combo_MonitorChannel_Tip));
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Wired only to the Peak radio; it fires whenever Peak's Checked flips, and
        /// UpdateAudioScaleMode reads both radios to decide the mode.
        /// </summary>
        private void radioAudioPeak0_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAudioScaleMode();
        }

        /// <summary>
        /// Every gain fader change is written to the config and saved right away.
        /// </summary>
        private void OnAudioGainTrackBar_ValueChanged(object sender, EventArgs e)
        {
            SaveConfigAudioMainByTrackBar(sender);
        }

        private void comboMonitorChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only values present in MonitorOutSelections are stored; other or null selections are
            // ignored.
            if (comboMonitorChannel.SelectedItem != null)
            {
                var sel = comboMonitorChannel.SelectedItem.ToString();

                if (AudioConfigItem.MonitorOutSelections.Contains(sel))
                {
                    AudioConfigItem.MonitorOutSelectValue = sel;
                    AfxGetApp.Config.SaveAudioMonitorOut(AudioConfigItem);
                }
            }
        }

        /// <summary>
        /// Logs the click and raises the view change as a step back; nothing happens without a
        /// subscriber.
        /// </summary>
        private void buttonBackView_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("WorkstationAudioSettingForm::buttonBackView_Click()");

            if (onSettingFormViewChanged != null)
            {
                var eventArgs = new SettingFormViewChangeEventArgs();
                eventArgs.Next = false;
                onSettingFormViewChanged(this, eventArgs);
            }
        }

        /// <summary>
        /// Logs the click and raises the view change as a step forward.
        /// </summary>
        private void buttonNextView_Click(object sender, EventArgs e)
        {
            Third.Common.Logger.Operation.Info("WorkstationAudioSettingForm::buttonNextView_Click()");

            if (onSettingFormViewChanged != null)
            {
                var eventArgs = new SettingFormViewChangeEventArgs();
                eventArgs.Next = true;
                onSettingFormViewChanged(this, eventArgs);
            }
        }
        #endregion

        #region Methods (private)
        /// <summary>
        /// Forwards the start channel to the app form for both the workstation and FP displays;
        /// this method does not assign DisplayStartChannel itself.
        /// </summary>
        private void SetDisplayStartChannel(int audioChannel)
        {
            _appForm.SetDisplayStartChannel(_channel, audioChannel);
            _appForm.SetFPDisplayStartChannel(_channel, audioChannel);
        }
        /// <summary>
        /// Checks Ch. 1-8 only for start 0 and Ch. 9-16 only for start 8; any other value leaves
        /// both unchecked.
        /// </summary>
        private void UpdateAudioLevelMeterMenuChecked()
        {
            if (_channelSelect_AudioLevelMeter_Low != null) {
                _channelSelect_AudioLevelMeter_Low.Checked = (DisplayStartChannel == 0);
            }
            if (_channelSelect_AudioLevelMeter_High != null) {
                _channelSelect_AudioLevelMeter_High.Checked = (DisplayStartChannel == 8);
            }
        }
        #endregion
    }
}

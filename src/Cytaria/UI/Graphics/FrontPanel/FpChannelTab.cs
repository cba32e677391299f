/*
 * Shows one channel's tab: its name label, an alpha-mode icon, a status dome for progress, a
 * playout-mode indicator and a lock toggle. Assigning Channel runs InitControls, which sets the
 * label text, the progress colour and which indicators are visible. HideControl hides the label,
 * dome, indicator and lock button, and clearing it runs InitControls again. After Load, a change
 * to the IO terminal setting also reruns InitControls unless the tab is hidden. Clicking the mode
 * indicator opens a playout-mode menu unless the tab is locked, and every lock toggle raises
 * LockedValueChanged.
 */
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.UI.Graphics.FrontPanel.Properties;
using Cytaria.UI.Graphics.Workstation;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Third.Common.Application;
using Cytaria.UI;
using ChannelType = Third.Common.Application.ChannelType;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FpChannelTab : UserControl
    {
        /// <summary>
        /// Raised with this control as sender and null event args each time btnLock's Checked
        /// changes, including changes made through IsLocked, so handlers must not read the args.
        /// </summary>
        public EventHandler LockedValueChanged;
        /// <summary>
        /// Channel's setter skips equal values, so assigning a value equal to this field's initial
        /// value does not run InitControls.
        /// </summary>
        ChannelType _channel;
        /// <summary>
        /// Starts as Off, matching the empty picBox left by the designer, so setting Off first
        /// changes nothing.
        /// </summary>
        AlphaMode _alphaMode = AlphaMode.Off;
        bool _hide_control = false;
        /// <summary>
        /// Starts true because the designer leaves the mode indicator and lock button enabled.
        /// </summary>
        bool _enable_control = true;

        /// <summary>
        /// Indicator进度条
        /// </summary>
        public CynodorStatusDomeCtrl Progress { get { return this.statusDome; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="FpChannelTab"/> class.
        /// </summary>
        public FpChannelTab()
        {
            InitializeComponent();

            #region FontInit
            this.lbChannel.Font = FrontPanelFontManager.ChannelViewTabFont;
            #endregion

            #region Events 
            this.modeIndicator.Click += (s, e) => { this.ShowMenu(); };
            this.btnLock.CheckedChanged += (s, e) => { LockedValueChanged?.Invoke(this, null); };
            // The config subscription waits for Load because DesignMode is only reliable once the
            // control is sited, not in the constructor.
            this.Load += FpChannelTab_Load;
            #endregion
        }

        private void FpChannelTab_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The sync indicator's visibility depends on the IO terminal type, so a change to
                // that setting reapplies InitControls to the current channel.
                Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += (_s, _e) =>
                {
                    if (!this.HideControl)
                    {
                        this.InitControls(Channel);
                    }
                };
            }
        }

        void ShowMenu()
        {
            // A locked tab ignores clicks on the mode indicator.
            if (IsLocked) { return; }

            // A null or empty menu shows nothing.
            var menu = FrontPanelAppForm.AppForm.ChannelViewForm.CreatePlayoutModeMenu(this.Channel, null);
            if (menu?.Count > 0)
            {
                // Anchors the menu at the indicator's top-right corner in screen coordinates and
                // passes the bounds of the screen holding this tab.
                var pt = modeIndicator.Parent.PointToScreen(new Point(modeIndicator.Right, modeIndicator.Top));
                Rectangle screen = Screen.FromControl(this).Bounds;
                menu.Show(pt, screen);
            }
        }

        /// <summary>
        /// 获取或设置当前显示的ChannelType
        /// </summary>
        public ChannelType Channel
        {
            get { return _channel; }
            set
            {
                // Assigning the same channel again does not rerun InitControls.
                if (_channel != value)
                {
                    _channel = value;
                    InitControls(_channel);
                }
            }
        }

        /// <summary>
        /// Alpha Indicator
        /// </summary>
        public AlphaMode AlphaFillMode
        {
            get { return _alphaMode; }
            set
            {
                if (_alphaMode != value)
                {
                    _alphaMode = value;
                    // Any AlphaMode other than these three keeps the previous image.
                    switch (_alphaMode)
                    {
                        case AlphaMode.Off:
                            picBox.Image = null;
                            break;
                        case AlphaMode.Fill:
                            picBox.Image = Resources.fp_alpha_mode_indicator_fill_icon;
                            break;
                        case AlphaMode.Key:
                            picBox.Image = Resources.fp_alpha_mode_indicator_key_icon;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 是否允许Control
        /// </summary>
        public bool EnableControl
        {
            get { return _enable_control; }
            set
            {
                if (_enable_control != value)
                {
                    _enable_control = value;
                    // The chained assignment enables or disables the mode indicator and the lock
                    // button together.
                    modeIndicator.Enabled = btnLock.Enabled = value;
                }
            }
        }

        /// <summary>
        /// 获取或设置是否隐藏controls，
        /// 此属性及HideControl为LTE模式增加
        /// </summary>
        public bool HideControl
        {
            get { return _hide_control; }
            set
            {
                if (_hide_control != value)
                {
                    _hide_control = value;
                    if (_hide_control)
                    {
                        // The alpha picBox is left as it is.
                        lbChannel.Visible = this.Progress.Visible
                            = modeIndicator.Visible = btnLock.Visible = false;
                    }
                    else
                    {
                        // Rather than simply showing everything, InitControls reapplies the
                        // channel rules, so player-only indicators stay hidden on non-player
                        // channels.
                        InitControls(Channel);
                    }
                }
            }
        }

        /// <summary>
        /// 设置背景方向
        /// </summary>
        public ObmeZo.BackDrawPosition DrawPosition
        {
            get { return cynodorBackTab.BackDrawPositionMode; }
            set
            {
                if (cynodorBackTab.BackDrawPositionMode != value)
                {
                    cynodorBackTab.BackDrawPositionMode = value;
                }
            }
        }

        /// <summary>
        /// ChannelTab是否被锁定
        /// </summary>
        public bool IsLocked
        {
            get { return btnLock.Checked; }
            set
            {
                if (btnLock.Checked != value)
                {
                    // This raises btnLock's CheckedChanged, which in turn raises
                    // LockedValueChanged.
                    btnLock.Checked = value;
                }
            }
        }

        /// <summary>
        /// 获取或设置Tab是否选中状态
        /// </summary>
        public bool IsSelected
        {
            get { return cynodorBackTab.StyleSelectedDraw; }
            set
            {
                // Has no equality guard, so both the background and the indicator are updated on
                // every assignment.
                cynodorBackTab.StyleSelectedDraw = value;
                modeIndicator.SelectedChannel = value;
            }
        }

        /// <summary>
        /// 获取或设置Tab的绘制通道
        /// </summary>
        public ObmeZo.BackDrawChannel DrawChannelMode
        {
            get { return cynodorBackTab.BackDrawChannelMode; }
            set { cynodorBackTab.BackDrawChannelMode = value; }
        }

        /// <summary>
        /// 设置控制器处于EtoE状态
        /// </summary>
        public bool EtoEActived
        {
            get { return modeIndicator.EtoEActived; }
            set { modeIndicator.EtoEActived = value; }
        }

        /// <summary>
        /// Indicator,EtoE状态
        /// </summary>
        public bool IsEtoE { get { return modeIndicator.EtoEEnabled; } set { modeIndicator.EtoEEnabled = value; } }

        /// <summary>
        /// Indicator，Loop状态
        /// </summary>
        public bool IsLoop { get { return modeIndicator.LoopEnabled; } set { modeIndicator.LoopEnabled = value; } }

        /// <summary>
        /// Indicator,SyncState状态
        /// </summary>
        public bool IsSync { get { return modeIndicator.SyncEnabled; } set { modeIndicator.SyncEnabled = value; } }

        /// <summary>
        /// For example, a recorder channel gets the recorder progress colour and a hidden mode
        /// indicator. P1 shows the sync indicator unless the terminal type is IoTerminal_0in1outQL,
        /// and every other channel hides it.
        /// </summary>
        private void InitControls(ChannelType ch)
        {
            lbChannel.Text = ch.ToString();
            Progress.ProgressColor = ch.IsRecorderChannel()
                    ? DefineData.COLOR_STATUSDOME_TAB_RECORDER_CHANNEL_PROGRESS
                    : DefineData.COLOR_STATUSDOME_TAB_PLAYER_CHANNEL_PROGRESS;

            this.lbChannel.Visible = true;
            this.Progress.Visible = true;
            this.modeIndicator.Visible = ch.IsPlayerChannel();
            // Manager.Instance is not queried at design time, so the EtoE indicator's designer
            // value is kept there.
            if (!this.DesignMode)
            {
                this.modeIndicator.HideEtoEIndicator = !((Manager.Instance.ValidEtoEChannels.Contains(ch)));
            }
            this.modeIndicator.HideLoopIndicator = !ch.IsPlayerChannel();
            this.modeIndicator.HideSyncIndicator = ch != ChannelType.P1 || Third.Config.General.IOMode.IOTerminal.TypeValue == Third.Config.IoTerminal.IoTerminal_0in1outQL;

            // The lock button is shown for every channel type.
            this.btnLock.Visible = true;
        }
    }
}

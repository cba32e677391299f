/*
 * Runs a narrow channel tab whose assigned channel picks the label image, the status dome's
 * progress colour and which toggle buttons show. Channel changes, un-hiding and IO terminal
 * setting changes all go through SetupControls, while AlphaFillMode writes the picture directly,
 * so whichever runs last decides the picture box image. Most setters act only when the new value
 * differs from the stored one. Background, selection and channel styling pass straight through to
 * the background panel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Third.Common.Application;
using Cytaria.UI;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation
{
    public partial class WsChannelTab : UserControl
    {
        /// <summary>
        /// Starts at the enum's default, so assigning that same value to a new tab never runs
        /// SetupControls.
        /// </summary>
        private ChannelType _channel;
        private bool _hide_control = false;
        private AlphaMode _alphaMode = AlphaMode.Off;

        public System.Windows.Forms.PictureBox PicBox { get { return picBox; } }
        public CynodorStatusDomeCtrl Progress { get { return statusDome; } }
        public CynodorImageToggleCheckButtonCtrl ButtonEtoE { get { return btnEtoE; } }
        public CynodorImageToggleCheckButtonCtrl ButtonLoop { get { return btnLoop; } }
        public CynodorImageToggleCheckButtonCtrl ButtonSync { get { return btnSync; } }
        public CynodorImageToggleCheckButtonCtrl ButtonLock { get { return btLock; } }
        public System.Windows.Forms.Label LabelFormat { get { return labelFormat; } }

        public ChannelType Channel
        {
            get { return _channel; }
            set
            {
                if (_channel != value)
                {
                    _channel = value;
                    // Rebuilds the image, progress colour and button visibility even while
                    // HideControl is true.
                    SetupControls(_channel);
                }
            }
        }

        private bool _enable_control = true;
        public bool EnableControl
        {
            get { return _enable_control; }
            set
            {
                if (_enable_control != value)
                {
                    _enable_control = value;

                    // Only the four toggle buttons change; the picture, status dome and format
                    // label stay enabled.
                    this.ButtonEtoE.Enabled = this.ButtonLoop.Enabled = this.ButtonSync.Enabled = this.ButtonLock.Enabled = value;
                }
            }
        }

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
                        // All seven child controls are hidden, including those SetupControls would
                        // show for the channel.
                        this.PicBox.Visible = this.Progress.Visible = this.ButtonEtoE.Visible = this.ButtonLoop.Visible = this.ButtonSync.Visible =
                        this.LabelFormat.Visible = this.ButtonLock.Visible = false;
                    }
                    else
                    {
                        // Un-hiding recomputes visibility from the channel, so buttons that don't
                        // apply to it (for example Loop on a recorder channel) stay hidden.
                        SetupControls(this.Channel);
                    }
                }
            }
        }

        public BackDrawPosition DrawPosition
        {
            get { return this.cynodorBackTab.BackDrawPositionMode; }
            set
            {
                if (this.cynodorBackTab.BackDrawPositionMode != value)
                {
                    this.cynodorBackTab.BackDrawPositionMode = value;
                }
            }
        }
        public AlphaMode AlphaFillMode
        {
            get { return _alphaMode; }
            set
            {
                // The field starts at Off, so setting Off on a fresh tab leaves the picture as
                // SetupControls set it.
                if (_alphaMode != value)
                {
                    _alphaMode = value;

                    switch (_alphaMode)
                    {
                        case AlphaMode.Off:
                            // Restores the channel's own label; for an unlisted channel
                            // GetChannelImg gives null and the picture is cleared.
                            this.PicBox.Image = GetChannelImg(this.Channel);
                            break;
                        case AlphaMode.Fill:
                            this.PicBox.Image = Cytaria.Resource.Workstation.Resources.AlloyTab_ChannelLabelFill;
                            break;
                        case AlphaMode.Key:
                            this.PicBox.Image = Cytaria.Resource.Workstation.Resources.AlloyTab_ChannelLabelKey;
                            break;
                    }
                }
            }
        }

        public WsChannelTab()
        {
            InitializeComponent();
            // Overrides the designer's padding of 5 so the table fills the panel edge to edge.
            this.cynodorBackTab.Padding = new Padding(0);
            this.cynodorBackTab.Margin = new Padding(0);

            this.ButtonLock.ButtonImages = Cytaria.Resource.Workstation.Resources.AlloyTab_LockTogleButton;

            this.ButtonEtoE.Text = Resource.Common.Resources.Str_EtoE;
            this.ButtonLoop.Text = Resource.Common.Resources.Str_Loop;
            this.ButtonSync.Text = Resource.Workstation.Resources.Str_MainForm_ToggleTabSyncP2;

            // Subscription waits for Load and is skipped in the designer, where the configuration
            // object is not read.
            Load += (s, e) =>
            {
                if (!DesignMode)
                {
                    // The IO terminal type decides whether Sync is visible, so a change re-runs
                    // SetupControls unless the tab is hidden.
                    Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += (_s, _e) =>
                    {
                        if (!HideControl)
                        {
                            SetupControls(this.Channel);
                        }
                    };
                }
            };
        }

        private System.Drawing.Image GetChannelImg(ChannelType ch)
        {
            switch (ch)
            {
                case ChannelType.R1:
                    return Cytaria.Resource.Workstation.Resources.AlloyTab_ChannelLabelR1;
                case ChannelType.R2:
                    return Cytaria.Resource.Workstation.Resources.AlloyTab_ChannelLabelR2;
                case ChannelType.R3:
                    return Cytaria.Resource.Workstation.Resources.AlloyTab_ChannelLabelR3;
                case ChannelType.P1:
                    return Cytaria.Resource.Workstation.Resources.AlloyTab_ChannelLabelP1;
                case ChannelType.P2:
                    return Cytaria.Resource.Workstation.Resources.AlloyTab_ChannelLabelP2;
                case ChannelType.P3:
                    return Cytaria.Resource.Workstation.Resources.AlloyTab_ChannelLabelP3;
            }
            // Any channel other than R1–R3 and P1–P3 gets no label image.
            return null;
        }

        private void SetupControls(ChannelType ch)
        {
            // Replaces any Fill or Key image set through AlphaFillMode with the channel label.
            this.PicBox.Image = GetChannelImg(ch);
            // Recorder channels get one progress colour; every other channel, player or not, gets
            // the player colour.
            this.Progress.ProgressColor = ch.IsRecorderChannel() ? DefineData.COLOR_STATUSDOME_TAB_RECORDER_CHANNEL_PROGRESS : DefineData.COLOR_STATUSDOME_TAB_PLAYER_CHANNEL_PROGRESS;

            this.PicBox.Visible = true;
            this.Progress.Visible = true;
            if (!DesignMode)
            {
                // In the designer Manager is not consulted, so E to E keeps its prior visibility.
                this.ButtonEtoE.Visible = Manager.Instance.ValidEtoEChannels.Contains(ch);
            }
            this.ButtonLoop.Visible = ch.IsPlayerChannel();
            // Sync is offered on P2 only, and not when the IO terminal is set to DuplexEmulator;
            // e.g. P2 with any other terminal type shows it.
            this.ButtonSync.Visible = (ch == ChannelType.P2 && Third.Config.General.IOMode.IOTerminal.TypeValue != Third.Config.IoTerminal.DuplexEmulator);
            this.LabelFormat.Visible = true;
            this.ButtonLock.Visible = true;
        }

        public bool IsSelected
        {
            // Has no change check; every assignment is passed to the panel.
            get { return this.cynodorBackTab.StyleSelectedDraw; }
            set
            {
                this.cynodorBackTab.StyleSelectedDraw = value;
            }
        }

        public ObmeZo.BackDrawChannel DrawChannelMode
        {
            get
            {
                return (this.cynodorBackTab.BackDrawChannelMode);
            }

            set
            {
                this.cynodorBackTab.BackDrawChannelMode = value;
            }
        }

    }
}

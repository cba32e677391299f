/*
 * Fills a channel's video and monitor sub-forms from that channel's configuration. The channel's
 * forms are looked up in two per-channel dictionaries, and each form is filled only when the
 * dictionary has an entry for the channel. Config members are read through a dynamic accessor, and
 * any exception is swallowed.
 */
using Third.Common;
using Third.Common.Application;
using static Third.Config.General;
using static Third.Config.R1;
using Cytaria.UI.FrontPanel;
using Cytaria.Config;
using Cytaria.NetshUtil;
using Cytaria.UI;
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Cytaria.Log;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigForm : CytariaForm
    {
        /// <summary>
        /// Runs the video block and then the monitor block for the playout's channel. A channel
        /// with neither form does nothing.
        /// </summary>
        private void LoadChannelConfig(Playout p)
        {
            ChannelType channel = p.Channel;
            string channelValue = channel.ToString();

            try
            {
                // Members are resolved at runtime, so a missing config member throws only when
                // that line runs.
                dynamic configAccessor = channel.GetConfigAccessor();
                if (_dicFormPlayerVideo.TryGetValue(channel, out FrontPanelConfigPlayVideoInfoForm frontPanelFormPalyerVideo))
                {
                    // The UHD format list is used when the terminal is in UHD playout, otherwise
                    // the standard format list.
                    frontPanelFormPalyerVideo.InitVideoFormatList(IOMode.IOTerminal.IsUhdPlayout ? configAccessor.Video.FormatUHD.Item : configAccessor.Video.Format.Item);
                    frontPanelFormPalyerVideo.InitSDIQuadLink(configAccessor.Video.SDIQuadLink.Item);
                    frontPanelFormPalyerVideo.InitSDILevelList(configAccessor.Video._3GSDILevel.Item);
                    frontPanelFormPalyerVideo.InitAspectList(configAccessor.Video.Aspect.Item);
                    frontPanelFormPalyerVideo.InitStillImageList(configAccessor.Video.StillImage.Item);
                    frontPanelFormPalyerVideo.InitScalingMethodList(configAccessor.Video.ScalingMethod.Item);
                    frontPanelFormPalyerVideo.SetAutoPlay(configAccessor.Video.AutoPlay.Value);
                    // Auto-load and auto-playlist-event are not per-channel settings. They are
                    // true when the shared setting's value contains the channel's name text.
                    frontPanelFormPalyerVideo.SetAutoLoad(AutoLoad.Value.Contains(channelValue));
                    frontPanelFormPalyerVideo.SetAutoPlaylistEvent(AutoPlaylistEvent.Value.Contains(channelValue));
                }
                if (_dicFormPlayerMonitor.TryGetValue(channel, out FrontPanelConfigPlayMonitorInfoForm frontPanelFormPalyerMonitor))
                {
                    frontPanelFormPalyerMonitor.SetPlaylistRemainTc(configAccessor.MonitorOut.PlaylistRemainTC.TypeValue);
                    frontPanelFormPalyerMonitor.SetRemoteLists(configAccessor.RemoteControl.Candidates);
                    frontPanelFormPalyerMonitor.SetRemoteProtocol(configAccessor.RemoteControl.Value);
                    frontPanelFormPalyerMonitor.SetLocalOperation(configAccessor.Remote.LocalOperation.Value);
                    frontPanelFormPalyerMonitor.SetPreroll(configAccessor.Preroll.Mode.Value);
                    frontPanelFormPalyerMonitor.SetPostroll(configAccessor.Postroll.Mode.Value);
                    frontPanelFormPalyerMonitor.SetPostrollSec(configAccessor.Postroll.Time.Value);
                    // Receives only the channel name, not a config value.
                    frontPanelFormPalyerMonitor.SetTimecodeChaseInfo(channelValue);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

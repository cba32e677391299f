/*
 * Applies an OSD caption setting for one I/O terminal on this playout's channel. It first adjusts
 * the Monitor flag of the requested target to match the monitor output channels found, then stores
 * target, position, size and the per-option content toggles in configuration and saves it. Only
 * when the save succeeds and the terminal is the configured I/O terminal does it push the setting
 * to the content player, with a preview border colour, and redraw the still picture if nothing is
 * playing.
 */
#region NameSpace

using System;
using System.Linq;
using Cytaria.Config;
using Cytaria.UI.Base;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using static Third.Config.Playlist.View.BackColor;
using Third.Core;
using Third.Core.MiddleWare;
using OsdTarget = Third.Core.OsdTarget;

#endregion

namespace Cytaria.UI
{
    /// <summary>
    /// PlayoutPlayer
    /// </summary>
    public sealed partial class Playout : DeviceBase, IPlaybackSetting, IDisposable
    {
        /// <summary>
        /// OSD 자막 설정
        /// </summary>
        public void SetOsdSetting(IoTerminal ioTerminal, OsdSetting value)
        {
            // The accessor is dynamic, so the member paths used below are resolved only at run
            // time, and a wrong name fails when it is called rather than at build time.
            dynamic osdParameter = ioTerminal.GetConfigOsdParameterAccessor(Channel);
            var target = value.Target;

            // Materialised once because it is tested several times here and again for the
            // connected-output flag further down.
            var outputChannelInfo = GetMonitorOutputChannels(ioTerminal).ToArray();
            if (outputChannelInfo.Any())
            {
                var isWorkStationMonitorOutput
                    = outputChannelInfo.Any(x => x.Source == MonitorOutputSource.WorkStation);
                var isOsdMonitorOutput
                    = outputChannelInfo.Any(x => x.Source.HasFlag(MonitorOutputSource.Osd));
                // An output that carries the Osd source leaves the requested target as given.
                // Otherwise, with Content set and a WorkStation output, Monitor is cleared; with
                // Content set and no WorkStation output, Monitor is added; without Content the two
                // cases are reversed.
                if (!isOsdMonitorOutput)
                {
                    if (target.HasFlag(OsdTarget.Content))
                    {
                        target = isWorkStationMonitorOutput
                            ? target & ~OsdTarget.Monitor
                            : target | OsdTarget.Monitor;
                    }
                    else
                    {
                        target = isWorkStationMonitorOutput
                            ? target | OsdTarget.Monitor
                            : target & ~OsdTarget.Monitor;
                    }
                }
            }
            else
            {
                // With no monitor output channels at all, Monitor is always removed.
                if (target.HasFlag(OsdTarget.Monitor))
                {
                    target &= ~OsdTarget.Monitor;
                }
            }

            // The adjusted target is written back onto value, which is the object later handed to
            // the content player.
            value.Target = target;

            osdParameter.OsdTarget.SetValue(target.ConvertTo());
            osdParameter.OsdPosition.SetValue(value.Position.ConvertTo());
            osdParameter.OsdSize.SetValue(value.Size.ConvertTo());
            // Each content flag is stored as On when the option is set.
            osdParameter.Content.CurrentTimeCode.SetValue(value.Option.HasFlag(OsdOption.CurrentTimeCode).ToToggleState());
            osdParameter.Content.ContentName.SetValue(value.Option.HasFlag(OsdOption.ContentName).ToToggleState());
            osdParameter.Content.RemainTimeCode.SetValue(value.Option.HasFlag(OsdOption.RemainTimeCode).ToToggleState());
            osdParameter.Content.AudioLevelMeter.SetValue(value.Option.HasFlag(OsdOption.AudioLevelMeter).ToToggleState());
            osdParameter.Content.UnderScan.SetValue(value.Option.HasFlag(OsdOption.UnderScan).ToToggleState());
            osdParameter.Content.Background.SetValue(value.Option.HasFlag(OsdOption.Background).ToToggleState());
            osdParameter.Content.Preview.SetValue(value.Option.HasFlag(OsdOption.Preview).ToToggleState());
            osdParameter.Content.ChannelIndicator.SetValue(value.Option.HasFlag(OsdOption.ChannelIndicator).ToToggleState());

            // On a failed save the method stops here: nothing is logged as applied and the player
            // keeps its previous OSD setting.
            if (!Controller.Instance.Save())
            {
                Logger.Process.Error("[FAILED] Configuration save SetOsdSetting");
                return;
            }

            Logger.Process.Info(
                $"OSD({ioTerminal}:{Channel}): Target({target.ConvertTo()}), Position({value.Position.ConvertTo()}), Size({value.Size.ConvertTo()}), Content({value.Option.ToString()})");

            // Settings for any other terminal are only stored, not applied to the running player.
            if (ioTerminal != Third.Config.General.IOMode.IOTerminal.TypeValue)
            {
                return;
            }

            var previewBackground = NextEvent.GetAccessor();
            // When the mode item is on, its R, G and B items become the preview border colour;
            // otherwise any colour already on value is kept.
            if (previewBackground.Mode.Item.ToBool())
            {
                value.PreviewBorderColor = new RGBColor
                {
                    R = previewBackground.R.Item.ToInt32(),
                    G = previewBackground.G.Item.ToInt32(),
                    B = previewBackground.B.Item.ToInt32(),
                };
            }

            // Only these two generations are told whether any monitor output channel exists.
            switch (ProductSpecification.GetAccessor().Generation)
            {
                case ProductGenerationIdentifier.CleanAir1:
                case ProductGenerationIdentifier.CleanAir2:
                {
                    ContentPlayerWrapper.ContentPlayer.IsConnectedMonitorOutput = outputChannelInfo.Any();
                    break;
                }
            }

            ContentPlayerWrapper.ContentPlayer.OsdSetting = value;

            // While not playing, the still picture is shown again; in sync play a slave uses the
            // still of its slave playout instead.
            if (ContentPlayerWrapper.CurrentState != PlayerState.Play)
            {
                if (IsSyncPlay && !IsSyncMaster)
                {
                    SlavePlayout.ContentPlayerWrapper.ShowStill();
                }
                else
                {
                    ContentPlayerWrapper.ShowStill();
                }
            }
        }
    }
}

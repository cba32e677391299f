/*
 * Reads a channel's video format or aspect string from its config accessor, returning an empty
 * string when no accessor exists, the channel is neither recorder nor player, or any exception is
 * thrown.
 */
namespace Cytaria.UI.Graphics.Workstation
{
    using System;
    using Third.Common.Application;

    public sealed partial class AfxGetApp
    {
        public partial class Config
        {
            public static string GetChannelProfile(ChannelType ch)
            {
                try
                {
                    var configAccessor = ch.GetConfigAccessor();
                    if (configAccessor != null)
                    {
                        if (ch.IsRecorderChannel())
                        {
                            // Recorder channels use the input format, taking the UHD variant only
                            // while the IO terminal reports UHD capture.
                            return Third.Config.General.IOMode.IOTerminal.IsUhdCapture ? configAccessor.Video.InputFormatUHD.Value : configAccessor.Video.InputFormat.Value;
                        }
                        else if (ch.IsPlayerChannel())
                        {
                            // Player channels use the output format, with the UHD variant chosen
                            // by the UHD playout flag instead.
                            return Third.Config.General.IOMode.IOTerminal.IsUhdPlayout ? configAccessor.Video.FormatUHD.Value : configAccessor.Video.Format.Value;
                        }
                    }
                }
                catch (Exception)
                {
                }
                return string.Empty;
            }
            public static string GetChannelAspect(Cytaria.UI.Base.DeviceBase device)
            {
                try
                {
                    // A null device or channel throws here and is swallowed, so callers get an
                    // empty string.
                    var configAccessor = device.Channel.GetConfigAccessor();
                    if (configAccessor != null)
                    {
                        return configAccessor.Video.Aspect.Value;
                    }
                }
                catch (Exception)
                {
                }
                return string.Empty;
            }
        }
    }
}

/*
 * Reads the device channel name from the application setting "AMP.Channel." followed by the
 * channel's text form.
 */
using Third.Common.Application;

namespace Cytaria.UI.Remote.VdcpServer
{
    internal static class ChannelTypeExtensions
    {
        internal static string ToDeviceChannelName(this ChannelType channel)
        {
            return Third.Common.AppConfigHelper.GetValue<string>(string.Format("AMP.Channel.{0}", channel));
        }
    }
}

/*
 * Looks up a channel's name in the application config under the key "AMP.Channel." plus the
 * channel value's text.
 */
using Third.Common.Application;
using Third.Common;


namespace Cytaria.UI.Remote.AMPServer
{
    static class ChannelTypeExtensions
    {
        internal static string ToChannelName(this ChannelType channel)
        {
            return AppConfigHelper.GetValue<string>($"AMP.Channel.{channel}");
        }
    }
}

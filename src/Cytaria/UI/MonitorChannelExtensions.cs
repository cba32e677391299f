using Third.Common.Application;
using static Third.Core.MonitorChannel;

namespace Cytaria.UI
{
    internal static class MonitorChannelExtensions
    {
        internal static ChannelType ToChannelType(this Third.Core.MonitorChannel ch)
        {
            switch (ch)
            {
                case Upper:
                    return ChannelType.top;
                case LowerForward:
                    return ChannelType.Bottom_forward;
                case LowerBackward:
                    return ChannelType.Bottom_backward;
                case Front:
                    return ChannelType.Front;
                case Side:
                    return ChannelType.Side;
                case Back:
                    return ChannelType.Back;
                default:
                    return ChannelType.top;

            }
        }
    }
}

/*
 * Converts between VDCP port numbers and channel types in both directions. Ports 1 to 3 map to P1
 * to P3. Ports -1 to -3, and also -127 to -125, map to R1 to R3.
 */
namespace Cytaria.UI.Remote.VdcpServer
{
    public static class VdcpExtensions
    {
        public static Third.Common.Application.ChannelType ToChannelType(this int port)
        {
            switch (port)
            {
                case 1: return Third.Common.Application.ChannelType.P1;
                case 2: return Third.Common.Application.ChannelType.P2;
                case 3: return Third.Common.Application.ChannelType.P3;
                // Two inputs reach each R channel, but ToPortId returns only the small form. For
                // example, -126 gives R2, and R2 converts back to -2.
                case -1:
                case -127: return Third.Common.Application.ChannelType.R1;
                case -2:
                case -126: return Third.Common.Application.ChannelType.R2;
                case -3:
                case -125: return Third.Common.Application.ChannelType.R3;
            }

            // Any unlisted port, such as 0 or 4, yields None.
            return Third.Common.Application.ChannelType.None;
        }

        public static sbyte ToPortId(this Third.Common.Application.ChannelType channel)
        {
            switch (channel)
            {
                case Third.Common.Application.ChannelType.P1: return 1;
                case Third.Common.Application.ChannelType.P2: return 2;
                case Third.Common.Application.ChannelType.P3: return 3;
                case Third.Common.Application.ChannelType.R1: return -1;
                case Third.Common.Application.ChannelType.R2: return -2;
                case Third.Common.Application.ChannelType.R3: return -3;
            }

            // None and any other unlisted channel give 0, which ToChannelType maps back to None.
            return 0;
        }
    }
}

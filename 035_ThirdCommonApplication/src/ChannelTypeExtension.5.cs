namespace Third.Common.Application
{
    public static partial class ChannelTypeExtension
    {
    }
}

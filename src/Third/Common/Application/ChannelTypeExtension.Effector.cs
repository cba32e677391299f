namespace Third.Common.Application
{
    public static partial class ChannelTypeExtension
    {
        /// <summary>
        /// Whether the channel is an effector channel, which another version has: this
        /// version's channels are recorders and players only.
        /// </summary>
        public static bool IsEffectorChannel(this ChannelType channel) => false;
    }
}

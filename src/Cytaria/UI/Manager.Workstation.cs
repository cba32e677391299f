using Third.Common.Application;

namespace Cytaria.UI
{
    /// <summary>
    /// Members the workstation screens (021) ask the manager for.
    /// </summary>
    public sealed partial class Manager
    {
        /// <summary>
        /// The channel the headphone output follows. The board here has no headphone output, so
        /// the choice is only kept.
        /// </summary>
        public ChannelType HeadphoneChannel { get; set; }

        /// <summary>
        /// The effector device of a channel: this engine has none (the channels are recorders and
        /// players only).
        /// </summary>
        public Playout GetEffector(ChannelType channel) => null;
    }

    public static class ChannelBoardExtensions
    {
        /// <summary>True when the channel's I/O board carries 12G-SDI (Corvid 44 12G, KONA 5).</summary>
        public static bool Is12G(this ChannelType channel)
        {
            var board = Manager.Instance.GetIoBoard(channel);
            return board == ProductSpecification.IoBoard.Corvid44_12G || board == ProductSpecification.IoBoard.KONA5;
        }
    }
}

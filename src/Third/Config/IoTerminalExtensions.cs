/*
 * Extension methods on IoTerminal that turn a parsed terminal into a channel list and check one
 * terminal value.
 */
using System.Collections.Generic;
using System.Linq;
using Third.Common.Application;

namespace Third.Config
{
    public static class IoTerminalExtensions
    {
        public static IEnumerable<ChannelType> GetChannels(this IoTerminal ioTerminal)
        {
            var ioTerminalChannel = ioTerminal.Parse();
            // Recorder (input) channels come first, then player (output) channels; Take stops
            // early if a count exceeds the channels available.
            var recorderChannels = Enumerable.Take(ChannelTypeExtension.GetRecorderChannels(), ioTerminalChannel.In).ToList();
            recorderChannels.AddRange(Enumerable.Take(ChannelTypeExtension.GetPlayerChannels(), ioTerminalChannel.Out));
            return recorderChannels;
        }

        public static bool IsSupportedIpInputOutput(this IoTerminal ioTerminal)
        {
            // True for every terminal except IP.
            return ioTerminal != IoTerminal.IP;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using Cytaria.UI.FrontPanel;
using Third.Common.Application;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// The front panel part of GuiCommonRes: which channel each channel key of the hardware panel
    /// selects.
    /// </summary>
    public partial class GuiCommonRes
    {
        /// <summary>A channel key of the panel and the channel it selects.</summary>
        public class HardwareSwitchAssignment
        {
            public HardwareSwitchAssignment(KeySw keySw, ChannelType channel)
            {
                KeySw = keySw;
                Channel = channel;
            }

            public KeySw KeySw { get; }

            public ChannelType Channel { get; }
        }

        private static readonly KeySw[] ChannelKeys = { KeySw.Channel1, KeySw.Channel2, KeySw.Channel3 };

        /// <summary>The channel keys 1 to 3 paired with the channels of the three channel switches.</summary>
        public IEnumerable<HardwareSwitchAssignment> GetHardwareSwitchAssignment()
        {
            return GetChannelSwitchAssignment().Zip(ChannelKeys, (channel, key) => new HardwareSwitchAssignment(key, channel));
        }
    }
}

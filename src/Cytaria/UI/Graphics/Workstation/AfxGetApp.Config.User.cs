using System.Collections.Generic;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        public partial class Config
        {
            /// <summary>
            /// The operator's per-channel choices on the channel screens, kept while the program
            /// runs: the first channel the player's audio meter shows (1 or 9).
            /// </summary>
            public static class User
            {
                /// <summary>
                /// Created once for the class. Every screen that reads it sees the same table, and
                /// it starts empty.
                /// </summary>
                public static ChannelUserTable ChannelUser { get; } = new ChannelUserTable();
            }

            public sealed class ChannelUserTable
            {
                private readonly Dictionary<ChannelType, ChannelUserConfig> _channels = new Dictionary<ChannelType, ChannelUserConfig>();

                public ChannelUserConfig this[ChannelType channel]
                {
                    get
                    {
                        // A channel read for the first time gets default settings stored on the
                        // spot. The indexer therefore never returns null, and a read alone adds an
                        // entry.
                        if (!_channels.TryGetValue(channel, out var config))
                        {
                            config = new ChannelUserConfig();
                            _channels.Add(channel, config);
                        }
                        return config;
                    }
                }
            }

            public sealed class ChannelUserConfig
            {
                public AudioUserConfig ConfigAudio { get; } = new AudioUserConfig();
            }

            public sealed class AudioUserConfig
            {
                /// <summary>
                /// Defaults to 1 for every channel until the operator changes it.
                /// </summary>
                public UserValue<int> AudioLevelMeterDisplayStartChannel { get; } = new UserValue<int> { Value = 1 };
            }

            public sealed class UserValue<T>
            {
                public T Value { get; set; }
            }
        }
    }
}

/*
 * Anchors the R3/Audio configuration group. Group looks the group up by Key through Util on each
 * read, and GroupAccessor offers one accessor per audio setting, with Gain nesting its own group
 * accessor over the sixteen gain entries.
 */
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class R3
    {
        public partial class Audio
        {
            public static Group Group
            {
                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
            }

            public static string Key = @"R3/Audio";

            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }

            /// <summary>
            /// Each property builds a fresh object per read. The two-parameter accessors pair a
            /// setting class with the enum that its stored text maps to.
            /// </summary>
            public class GroupAccessor : GroupAccessor<Audio>
            {
                public Gain.GroupAccessor  Gain { get { return new Gain.GroupAccessor(); } }
                public Accessor<InputType, RecordAudioInputType> InputType { get { return new Accessor<InputType, RecordAudioInputType>(); } }
                public Accessor<MonitorOut, AudioMonitorOutputChannel> MonitorOut { get { return new Accessor<MonitorOut, AudioMonitorOutputChannel>(); } }
                public Accessor<DisplayScale, AudioMonitorDisplayScale> DisplayScale { get { return new Accessor<DisplayScale, AudioMonitorDisplayScale>(); } }
                public Accessor<DisplayChannels, AudioMonitorDisplayChannels> DisplayChannels { get { return new Accessor<DisplayChannels, AudioMonitorDisplayChannels>(); } }
            }
        }
    }
}

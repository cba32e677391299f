/*
 * Defines the IoTerminal_3in0outSDI mode as a configuration group: Group looks up the group for
 * Key on each access. GetAccessor returns a GroupAccessor whose four properties each build a fresh
 * accessor for the OsdParameter, MonitorOutputParameter, Ip and ChannelParameter children.
 */
using Cytaria.Config;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_3in0outSDI
            {
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// Lets callers descend from this mode into its child groups without writing their
                /// Key paths.
                /// </summary>
                public class GroupAccessor : GroupAccessor<IoTerminal_3in0outSDI>
                {
                    public IoTerminal_3in0outSDI.OsdParameter.GroupAccessor OsdParameter
                    {
                        get { return new IoTerminal_3in0outSDI.OsdParameter.GroupAccessor(); }
                    }
                    public IoTerminal_3in0outSDI.MonitorOutputParameter.GroupAccessor MonitorOutputParameter
                    {
                        get { return new IoTerminal_3in0outSDI.MonitorOutputParameter.GroupAccessor(); }
                    }
                    public IoTerminal_3in0outSDI.Ip.GroupAccessor Ip
                    {
                        get { return new IoTerminal_3in0outSDI.Ip.GroupAccessor(); }
                    }
                    public IoTerminal_3in0outSDI.ChannelParameter.GroupAccessor ChannelParameter
                    {
                        get { return new IoTerminal_3in0outSDI.ChannelParameter.GroupAccessor(); }
                    }
                }
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }
                /// <summary>
                /// Root path for this mode, read by Group on every access.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_3in0outSDI";

                public partial class OsdParameter
                {
                    /// <summary>
                    /// Looks up the group on every read through the Key in scope for this class.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                }
            }
        }
    }
}

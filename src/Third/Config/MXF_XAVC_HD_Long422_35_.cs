/*
 * Gives the Long422 35 export profile its group-level entry point: Group fetches the configuration
 * group stored under Key, and GroupAccessor reaches the profile's Video and Audio accessors.
 */
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MXF_XAVC_HD_Long422_35_
                {

                    public static Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Parent path that the Video and Audio keys of this profile extend.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 35)";

                    // Accessor
                    public class GroupAccessor : GroupAccessor<MXF_XAVC_HD_Long422_35_>
                    {
                        /// <summary>
                        /// Each read builds a new child accessor, and no instance is kept.
                        /// </summary>
                        public Video.GroupAccessor Video => new Video.GroupAccessor();
                        public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                    }
                }
            }
        }
    }
}

/*
 * Top-level entry point for the Long422 50 export profile: Group fetches its configuration group
 * by Key, and GroupAccessor leads on to the Video and Audio group accessors.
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
                public partial class MXF_XAVC_HD_Long422_50_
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
                    /// Parent path of the Video and Audio keys in this profile.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 50)";

                    // Accessor
                    public class GroupAccessor : GroupAccessor<MXF_XAVC_HD_Long422_50_>
                    {
                        /// <summary>
                        /// New child accessors are created on every read.
                        /// </summary>
                        public Video.GroupAccessor Video => new Video.GroupAccessor();
                        public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                    }
                }
            }
        }
    }
}

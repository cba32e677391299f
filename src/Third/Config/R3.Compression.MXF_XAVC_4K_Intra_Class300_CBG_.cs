/*
 * Exposes one configuration group and its nested Video group by slash-separated path keys. Group
 * and GetAccessor resolve against Key each time they are used, so changing Key redirects them.
 */
namespace Third.Config
{
    public partial class R3
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_4K_Intra_Class300_CBG_
            {
                public static Cytaria.Config.Group Group
                {
                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                }

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 CBG)";

                /// <summary>
                /// Each property getter builds a new child accessor on every read. No accessor
                /// instance is cached or shared.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_4K_Intra_Class300_CBG_>
                {
                    public Video.GroupAccessor Video
                    {
                        get { return new Video.GroupAccessor(); }
                    }

                    public Audio.GroupAccessor Audio
                    {
                        get { return new Audio.GroupAccessor(); }
                    }
                }

                public partial class Video
                {
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Extends the parent Key by one path segment, which places the Video group
                    /// under its parent in the configuration tree.
                    /// </summary>
                    public static string Key = "R3/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video";
                }
            }
        }
    }
}

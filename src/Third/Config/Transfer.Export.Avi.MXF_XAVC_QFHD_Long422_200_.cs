/*
 * Top group entry for the Long422 export format. Group fetches the store group under Key, and
 * GetAccessor returns a GroupAccessor that leads to the Video and Audio child group accessors.
 * This is the route from this format down to its typed settings.
 */
namespace Third.Config
{
    using Cytaria.Config;
    using Third.Common;

    partial class Transfer
    {
        partial class Export
        {
            partial class Avi
            {
                partial class MXF_XAVC_QFHD_Long422_200_
                {
                    /// <summary>
                    /// Root of the Long422 keys, using the bracketed, spaced name. The Video key
                    /// extends it with "/Video".
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 200)";
                    public static Cytaria.Config.Group Group {
                        get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Holds no state, and each property constructs a child accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long422_200_>
                    {
                        /// <summary>
                        /// Video group accessor exposing Format, ScalingMethod, Quality and
                        /// ClosedGOP.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.GroupAccessor Video
                        {
                            get
                            {
                                return new
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.GroupAccessor();
                            }
                        }

                        /// <summary>
                        /// Returns a new Audio group accessor on each read.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Audio.GroupAccessor Audio
                        {
                            get
                            {
                                return new
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Audio.GroupAccessor();
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Groups the video settings of the Long422 50 export profile: Group returns the configuration
 * group under Key, and GroupAccessor hands out typed accessors for Format, ScalingMethod, Quality
 * and ClosedGOP.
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
                    public partial class Video
                    {

                        public static Group Group
                        {
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 50)/Video";

                        // Accessor
                        public class GroupAccessor : GroupAccessor<Video>
                        {
                            /// <summary>
                            /// Format uses VideoFormatHd720 here, the enum whose table also holds
                            /// the 1280x720 entries.
                            /// </summary>
                            public Accessor<Format, VideoFormatHd720> Format => new Accessor<Format, VideoFormatHd720>();
                            /// <summary>
                            /// The enum is named as Third.Config.ScalingMethod because the plain
                            /// name resolves to the nested setting class.
                            /// </summary>
                            public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                            public Accessor<Quality, XavcQuality> Quality => new Accessor<Quality, XavcQuality>();
                            /// <summary>
                            /// Each property makes a new accessor on every read.
                            /// </summary>
                            public Accessor<ClosedGOP, ToggleState> ClosedGOP => new Accessor<ClosedGOP, ToggleState>();
                        }
                    }
                }
            }
        }
    }
}

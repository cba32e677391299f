/*
 * Groups the video settings of the Long422 35 export profile under one configuration key. Group
 * returns the raw group, and GroupAccessor gives typed access to the Format, ScalingMethod,
 * Quality and ClosedGOP settings.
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

                        public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 35)/Video";

                        // Accessor
                        public class GroupAccessor : GroupAccessor<Video>
                        {
                            /// <summary>
                            /// Each property builds a new accessor on every read; the first type
                            /// argument is the nested setting class and the second is its value
                            /// type.
                            /// </summary>
                            public Accessor<Format, VideoFormatHd> Format => new Accessor<Format, VideoFormatHd>();
                            /// <summary>
                            /// Third.Config.ScalingMethod is spelled out because inside this class
                            /// the plain name ScalingMethod means the nested setting class, not the
                            /// enum.
                            /// </summary>
                            public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                            public Accessor<Quality, XavcQuality> Quality => new Accessor<Quality, XavcQuality>();
                            public Accessor<ClosedGOP, ToggleState> ClosedGOP => new Accessor<ClosedGOP, ToggleState>();
                        }
                    }
                }
            }
        }
    }
}

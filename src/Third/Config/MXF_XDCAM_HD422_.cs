/*
 * Declares the XDCAM HD422-in-MXF export group, which sits directly under Avi rather than under
 * ConvertSetting, along with its Video subgroup. Each level finds its config group by its own
 * literal Key. The GroupAccessor classes chain from the top group to Video and Audio, and from
 * Video down to typed accessors for three video settings.
 */
using Cytaria.Config;

namespace Third.Config
{
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MXF_XDCAM_HD422_
                {
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD422)";

                    /// <summary>
                    /// Each property builds a new subgroup accessor on every read.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<MXF_XDCAM_HD422_>
                    {
                        public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                        public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                    }

                    public partial class Video
                    {
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Video's path is the parent path plus /Video, written out in full rather
                        /// than derived from the outer Key.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XDCAM HD422)/Video";

                        public partial class GroupAccessor : GroupAccessor<Transfer.Export.Avi.MXF_XDCAM_HD422_.Video>
                        {
                            public Accessor< Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.Format, VideoFormatHdHfr > Format { get { return new Accessor< Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.Format, VideoFormatHdHfr >(); } }
                            /// <summary>
                            /// The enum is written as Third.Config.ScalingMethod because inside
                            /// Video the bare name ScalingMethod refers to the nested setting class
                            /// of the same name.
                            /// </summary>
                            public Accessor< Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.ScalingMethod, Third.Config.ScalingMethod > ScalingMethod { get { return new Accessor< Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.ScalingMethod, Third.Config.ScalingMethod >(); } }
                            public Accessor< Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.BitrateMbps, RecordMxfXdcamHd422Bitrate > BitrateMbps { get { return new Accessor< Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.BitrateMbps, RecordMxfXdcamHd422Bitrate >(); } }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Group entry for the Long422 export's video settings. Group fetches the store group under Key,
 * and GetAccessor returns a GroupAccessor with four properties: Format, ScalingMethod, Quality and
 * ClosedGOP. Each builds a typed Accessor that pairs one child setting class with its enum. Unlike
 * the VBR video group, this one adds ClosedGOP, typed by ToggleState.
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
                public partial class MXF_XAVC_QFHD_Long422_200_
                {
                    public partial class Video
                    {
                        /// <summary>
                        /// Prefix for the child keys, where each child appends its own segment.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Long422 200)/Video";
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Returns a fresh, stateless accessor on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Its base class is GroupAccessor typed by this Video class.
                        /// </summary>
                        public class GroupAccessor :
                            Third.Config.GroupAccessor<Video>
                        {
                            /// <summary>
                            /// Typed by VideoFormatQfhd, the enum that the Format class parses
                            /// into.
                            /// </summary>
                            public Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.Format,
                                VideoFormatQfhd> Format
                            {
                                get
                                {
                                    return new Accessor<
                                        Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.Format,
                                        VideoFormatQfhd>();
                                }
                            }

                            /// <summary>
                            /// The enum is written in full because, inside GroupAccessor, the bare
                            /// name ScalingMethod names this property.
                            /// </summary>
                            public Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.ScalingMethod,
                                Third.Config.ScalingMethod> ScalingMethod
                            {
                                get
                                {
                                    return new Accessor<
                                        Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.ScalingMethod,
                                        Third.Config.ScalingMethod>();
                                }
                            }

                            /// <summary>
                            /// Typed by XavcQuality, with a new Accessor built on every read.
                            /// </summary>
                            public Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.Quality,
                                XavcQuality> Quality
                            {
                                get
                                {
                                    return new Accessor<
                                        Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.Quality,
                                        XavcQuality>();
                                }
                            }

                            /// <summary>
                            /// Pairs the ClosedGOP setting class with ToggleState. Like its
                            /// siblings, it caches nothing between reads.
                            /// </summary>
                            public Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.ClosedGOP,
                                ToggleState> ClosedGOP
                            {
                                get
                                {
                                    return new Accessor<
                                        Transfer.Export.Avi.MXF_XAVC_QFHD_Long422_200_.Video.ClosedGOP,
                                        ToggleState>();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

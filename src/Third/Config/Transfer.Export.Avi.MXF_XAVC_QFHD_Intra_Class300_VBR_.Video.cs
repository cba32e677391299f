/*
 * Group entry for the VBR export's video settings. Group fetches the store group under Key, and
 * GetAccessor returns a GroupAccessor. Its Format, ScalingMethod and Quality properties each build
 * a typed Accessor for one child setting, pairing the setting class with the enum its TryParse
 * produces.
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
                partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
                {
                    public partial class Video
                    {
                        /// <summary>
                        /// Prefix of the child keys: Format, Quality and ScalingMethod each append
                        /// their own segment.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 VBR)/Video";
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }
                        /// <summary>
                        /// Returns a fresh, stateless accessor on every call.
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
                            /// Typed by VideoFormatQfhd, the enum that Format's _table maps to.
                            /// </summary>
                            public Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format,
                                VideoFormatQfhd> Format
                            {
                                get
                                {
                                    return new Accessor<
                                        Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Format,
                                        VideoFormatQfhd>();
                                }
                            }

                            /// <summary>
                            /// The enum needs its full name because, inside GroupAccessor, the bare
                            /// name ScalingMethod refers to this property.
                            /// </summary>
                            public Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod,
                                Third.Config.ScalingMethod> ScalingMethod
                            {
                                get
                                {
                                    return new Accessor<
                                        Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.ScalingMethod,
                                        Third.Config.ScalingMethod>();
                                }
                            }

                            /// <summary>
                            /// Typed by XavcQuality. Like the other properties, it builds a new
                            /// Accessor on every read.
                            /// </summary>
                            public Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality,
                                XavcQuality> Quality
                            {
                                get
                                {
                                    return new Accessor<
                                        Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.Quality,
                                        XavcQuality>();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

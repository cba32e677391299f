/*
 * Top group entry for the VBR export format. Group fetches the store group under Key, and
 * GetAccessor returns a GroupAccessor that reaches the Video and Audio child group accessors. A
 * caller can walk from this format down to each typed setting.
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
                    /// <summary>
                    /// Root of every VBR key. The Video and Audio keys extend it with their own
                    /// segment.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 VBR)";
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
                    /// Stateless: its properties only construct child accessors.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Intra_Class300_VBR_>
                    {
                        /// <summary>
                        /// Returns a new Video group accessor on each read, leading to Format,
                        /// ScalingMethod and Quality.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.GroupAccessor Video
                        {
                            get
                            {
                                return new
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Video.GroupAccessor();
                            }
                        }

                        /// <summary>
                        /// Leads to the audio group, whose Format item holds the DefaultAudioFormat
                        /// setting.
                        /// </summary>
                        public Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.GroupAccessor Audio
                        {
                            get
                            {
                                return new
                                    Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.GroupAccessor();
                            }
                        }
                    }
                }
            }
        }
    }
}

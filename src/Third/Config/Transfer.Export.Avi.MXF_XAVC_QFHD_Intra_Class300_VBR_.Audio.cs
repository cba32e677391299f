/*
 * Group entry for the VBR audio settings. Group fetches the store group under Key, and GetAccessor
 * returns a GroupAccessor whose Format property leads to the typed accessor of the audio format
 * item.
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
                public partial class MXF_XAVC_QFHD_Intra_Class300_VBR_
                {
                    public partial class Audio
                    {
                        /// <summary>
                        /// The Format item's key extends this path with "/Format".
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 VBR)/Audio";
                        
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Returns a new stateless accessor on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Its base class is GroupAccessor typed by this Audio class.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// Same Accessor type that Format.GetAccessor returns, created fresh on
                            /// every read, so two reads never give the same instance.
                            /// </summary>
                            public Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format,
                                DefaultAudioFormat> Format
                            {
                                get
                                {
                                    return new Accessor<
                                        Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_VBR_.Audio.Format,
                                        DefaultAudioFormat>();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

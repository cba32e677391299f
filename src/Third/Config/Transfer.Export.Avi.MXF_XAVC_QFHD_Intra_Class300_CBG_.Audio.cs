/*
 * Group-level entry for the CBG audio settings. Group fetches the store group under Key, and
 * GroupAccessor exposes the Format setting as a typed Accessor, so callers can walk from the group
 * to its item.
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
                public partial class MXF_XAVC_QFHD_Intra_Class300_CBG_
                {
                    public partial class Audio
                    {
                        /// <summary>
                        /// Parent of the Format key: the Format item's path is this string plus
                        /// "/Format".
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(XAVC QFHD Intra Class300 CBG)/Audio";
                        
                        public static Cytaria.Config.Group Group {
                            get {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// Returns a new accessor each time. The accessor holds no state, so
                        /// instances are interchangeable.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Holds no fields, and each property builds its Accessor on demand.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// Typed by the Format class and DefaultAudioFormat, matching what
                            /// Format.GetAccessor returns. A new instance is made on every read.
                            /// </summary>
                            public Accessor<
                                Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format,
                                DefaultAudioFormat> Format
                            {
                                get
                                {
                                    return new Accessor<
                                        Transfer.Export.Avi.MXF_XAVC_QFHD_Intra_Class300_CBG_.Audio.Format,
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

/*
 * Audio group of the Long422 50 export profile: Group returns the configuration group under Key,
 * and GroupAccessor exposes a typed accessor for the audio Format setting.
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
                    public partial class Audio
                    {

                        public static Group Group
                        {
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }

                        /// <summary>
                        /// Returns a new accessor on every call.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Long422 50)/Audio";

                        // Accessor
                        public class GroupAccessor : GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// Built anew on each read over the nested Format class and
                            /// DefaultAudioFormat.
                            /// </summary>
                            public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }
        }
    }
}

/*
 * Groups the audio settings of the Intra Class50 export profile: Group loads the configuration
 * group under Key, and GroupAccessor leads to the typed accessor of the Format setting.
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
                public partial class MXF_XAVC_HD_Intra_Class50_
                {
                    public partial class Audio
                    {

                        public static Group Group
                        {
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public static string Key = "Transfer/Export/Avi/MXF(XAVC HD Intra Class50)/Audio";

                        // Accessor
                        public class GroupAccessor : GroupAccessor<Audio>
                        {
                            /// <summary>
                            /// A new Accessor over the nested Format setting class and
                            /// DefaultAudioFormat is built on every read.
                            /// </summary>
                            public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }
        }
    }
}

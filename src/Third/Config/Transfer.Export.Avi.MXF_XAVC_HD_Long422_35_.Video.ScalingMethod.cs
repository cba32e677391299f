/*
 * Gives read access to the scaling method setting of the Long422 35 export profile: Value returns
 * its stored string, Item its configuration item and Candidates that item's candidate list, each
 * through a fresh lookup on Key in Cytaria.Config.Config.Util.
 */
using System.Collections.Generic;
using System.Diagnostics;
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
                        public partial class ScalingMethod
                        {
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Kept out of debugger views, so inspecting the class does not trigger
                            /// the lookup.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            /// <summary>
                            /// Each access fetches Item again before reading its candidates.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;
                        }
                    }
                }
            }
        }
    }
}

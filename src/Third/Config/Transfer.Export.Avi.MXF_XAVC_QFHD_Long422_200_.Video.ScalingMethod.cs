/*
 * Store access for the Long422 video scaling setting: Value returns the current string and Item
 * the config item, each looked up through Key on every read.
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
                partial class MXF_XAVC_QFHD_Long422_200_
                {
                    partial class Video
                    {
                        partial class ScalingMethod
                        {
                            /// <summary>
                            /// Not cached, so a change in the store shows up on the next read.
                            /// </summary>
                            public static string Value {
                                get{
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }
                            /// <summary>
                            /// Hidden from debugger views so that inspecting the class does not
                            /// call GetItem.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item {
                                get{ return Cytaria.Config.Config.Util.GetItem(Key); }
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Nested classes map slash-separated configuration paths to groups in Cytaria.Config, one class
 * per path level. Each level keeps a Key string holding its full path, a Group property that looks
 * that path up through Config.Util.GetGroup, and a GetAccessor factory. The GroupAccessor classes
 * chain child accessors, so a caller walks from Ip through Input and Ndi down to R1 by reading
 * properties, and each read builds a new accessor object. Nothing is cached: every Group read
 * repeats the lookup with whatever Key holds at that moment. Each Key extends its parent's path by
 * one segment, following the class nesting.
 */
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// パラメーター クラス.
    /// </summary>
    public partial class General
    {
        /// <summary>
        /// パラメーター クラス.
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// パラメーター クラス.
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// パラメーター クラス.
                /// </summary>
                public partial class Ip
                {
                    /// <summary>
                    /// パラメーター グループ.
                    /// </summary>
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// パラメーター アクセサーを取得します.
                    /// </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();

                    /// <summary>
                    /// Key is a public static field, neither readonly nor const, so assigning it
                    /// redirects Group at once, because Group re-reads Key on every access. The
                    /// child keys below spell out their full paths instead of building on this one,
                    /// so changing it leaves them as they are.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip";

                    /// <summary>
                    /// パラメーター グループ アクセサー.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Ip>
                    {
                        /// <summary>
                        /// In socket を表すアクセサーを取得します.
                        /// </summary>
                        public Input.GroupAccessor Input => new Input.GroupAccessor();

                        /// <summary>
                        /// Out socket を表すアクセサーを取得します.
                        /// </summary>
                        public Output.GroupAccessor Output => new Output.GroupAccessor();
                    }

                    /// <summary>
                    /// パラメーター クラス.
                    /// </summary>
                    public partial class Input
                    {
                        /// <summary>
                        /// パラメーター グループ.
                        /// </summary>
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        /// <summary>
                        /// パラメーター アクセサーを取得します.
                        /// </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();

                        /// <summary>
                        /// The name Key inside Input binds to this field and not to Ip.Key, because
                        /// C# resolves the innermost declaration first. Input.Group therefore looks
                        /// up the path ending in "/Ip/Input" and not the parent path.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Input";

                        /// <summary>
                        /// パラメーター グループ アクセサー.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Input>
                        {
                            /// <summary>
                            /// Ndi を表すアクセサーを取得します.
                            /// </summary>
                            public Ndi.GroupAccessor Ndi => new Ndi.GroupAccessor();

                            /// <summary>
                            /// AvailableCount を表すアクセサーを取得します.
                            /// </summary>
                            public Accessor<AvailableCount> AvailableCount => new Accessor<AvailableCount>();
                        }

                        /// <summary>
                        /// パラメーター クラス.
                        /// </summary>
                        public partial class Ndi
                        {
                            /// <summary>
                            /// パラメーター グループ.
                            /// </summary>
                            public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                            /// <summary>
                            /// パラメーター アクセサーを取得します.
                            /// </summary>
                            public static GroupAccessor GetAccessor() => new GroupAccessor();

                            /// <summary>
                            /// Ndi's GroupAccessor returns a new object on every property read. Two
                            /// reads of the same property never share an instance, so comparing
                            /// accessors by reference finds no match.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Input/Ndi";

                            /// <summary>
                            /// パラメーター グループ アクセサー.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Ndi>
                            {
                                /// <summary>
                                /// R1を表すアクセサー.
                                /// </summary>
                                public R1.GroupAccessor R1 => new R1.GroupAccessor();

                                /// <summary>
                                /// R2を表すアクセサー.
                                /// </summary>
                                public R2.GroupAccessor R2 => new R2.GroupAccessor();

                                /// <summary>
                                /// R3を表すアクセサー.
                                /// </summary>
                                public R3.GroupAccessor R3 => new R3.GroupAccessor();
                            }

                            /// <summary>
                            /// パラメータ クラス.
                            /// </summary>
                            public partial class R1
                            {
                                /// <summary>
                                /// パラメーター グループ.
                                /// </summary>
                                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// パラメーター アクセサーを取得します.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();

                                /// <summary>
                                /// This is the deepest path here, seven segments long. As at the
                                /// other levels, R1.Group performs a store lookup on every read, so
                                /// code that reads it inside a loop pays for a lookup on each pass.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Input/Ndi/R1";
                            }
                        }
                    }
                }
            }
        }
    }
}

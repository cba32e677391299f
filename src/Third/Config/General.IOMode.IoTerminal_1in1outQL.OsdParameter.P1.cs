/*
 * Defines the P1 OSD parameter group, looked up in the store by its path. It also defines a
 * GroupAccessor that links down to the Content subgroup and to three typed single settings. The
 * value types of those settings are Third.Config enums that share names with the nested setting
 * classes, so they are written with the full namespace.
 */
namespace Third.Config
{
    public sealed partial class General
    {
        public sealed partial class IOMode
        {
            public sealed partial class IoTerminal_1in1outQL
            {
                public sealed partial class OsdParameter
                {
                    public sealed partial class P1
                    {
                        /// <summary>
                        /// The path of this group. Content's key extends it with "/Content".
                        /// </summary>
                        public const string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1";

                        public static Cytaria.Config.Group Group
                        {
                            // Fetched from Config.Util on every read.
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }

                		public static General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.GroupAccessor GetAccessor()
                        {
                		    return new General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.GroupAccessor();
                		}


                        public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1>
                        {
                            /// <summary>
                            /// A nested group. It returns Content's own GroupAccessor rather than
                            /// an Accessor, so callers can chain into its eight Bool settings.
                            /// </summary>
                            public General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.GroupAccessor Content
                            {
                                get { return new General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.GroupAccessor(); }
                            }

                            /// <summary>
                            /// Inside this class the bare name OsdPosition means the nested setting
                            /// class, so the enum needs the Third.Config prefix.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition> OsdPosition
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>(); }
                            }

                            public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> OsdTarget
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>(); }
                            }

                            public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize> OsdSize
                            {
                                get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize>(); }
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Names the Content group of settings under OsdParameter/P1 and exposes it in two ways. Group
 * fetches the group object from the store by its path. GetAccessor returns a GroupAccessor whose
 * properties each hand out a typed accessor for one child setting. Every child accessor pairs a
 * setting class with Bool, so all eight children listed here are two-state settings.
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
                        public sealed partial class Content
                        {
                            /// <summary>
                            /// The prefix of every child setting's path. The child keys repeat it
                            /// as literal text rather than building on this field.
                            /// </summary>
                            public const string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/P1/Content";

                            public static Cytaria.Config.Group Group
                            {
                                // Looked up on every access. The returned group is not cached
                                // here.
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }

                    		/// <summary>
                    		/// Returns a new GroupAccessor on each call. It holds no fields, so
                    		/// separate instances behave the same.
                    		/// </summary>
                    		public static General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.GroupAccessor GetAccessor()
                            {
                    		    return new General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.GroupAccessor();
                    		}


                            /// <summary>
                            /// A typed view of this group. The base GroupAccessor&lt;T&gt; receives
                            /// Content as its type argument, and each property below adds one
                            /// child.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content>
                            {
                                /// <summary>
                                /// Each property creates a fresh accessor. Its first type argument
                                /// selects the setting class and its second is the value type.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.CurrentTimeCode, Bool> CurrentTimeCode
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.CurrentTimeCode, Bool>(); }
                                }

                                /// <summary>
                                /// Targets the class whose Key ends in Content/RemainTimeCode, a
                                /// sibling of CurrentTimeCode under the same prefix.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.RemainTimeCode, Bool> RemainTimeCode
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.RemainTimeCode, Bool>(); }
                                }

                                /// <summary>
                                /// Follows the same pattern for AudioLevelMeter. Adding a new child
                                /// means adding its setting class and one property like this one.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.AudioLevelMeter, Bool> AudioLevelMeter
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.AudioLevelMeter, Bool>(); }
                                }

                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.UnderScan, Bool> UnderScan
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.UnderScan, Bool>(); }
                                }

                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.Background, Bool> Background
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.Background, Bool>(); }
                                }

                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.ContentName, Bool> ContentName
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.ContentName, Bool>(); }
                                }

                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.ChannelIndicator, Bool> ChannelIndicator
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.ChannelIndicator, Bool>(); }
                                }

                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.Preview, Bool> Preview
                                {
                                    get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.Content.Preview, Bool>(); }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Declares the store path and Bool table for the R1 Background setting, together with a raw string
 * setter and an accessor factory.
 */
namespace Third.Config
{
    using global::System.Collections.Generic;
    using Third.Common;


    public sealed partial class General
    {
        public sealed partial class IOMode
        {
            public sealed partial class IoTerminal_1in1outQL
            {
                public sealed partial class OsdParameter
                {
                    public sealed partial class R1
                    {
                        public sealed partial class Content
                        {
                            public sealed partial class Background
                            {

                                /// <summary>
                                /// A literal path under OsdParameter/R1. The R1 Content settings in
                                /// this document use the same child names as those under P1.
                                /// </summary>
                                public const string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1/Content/Background";
                                public const int SettingLevel = 100;
                                /// <summary>
                                /// Uses the same two texts as the other two-state settings in this
                                /// group.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool,string>()
                                {
                                    {Bool.True,"True" },
                                	{Bool.False,"False" },
                                };

                                /// <summary>
                                /// Assigns the raw text to the stored item without checking it
                                /// against the table.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value;
                                }

                                /// <summary>
                                /// Returns a new Accessor pairing this class with Bool on each
                                /// call.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.Background, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.Background, Bool>();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

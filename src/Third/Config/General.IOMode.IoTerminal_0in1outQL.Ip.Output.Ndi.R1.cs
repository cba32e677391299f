/*
 * Gives the Output/Ndi/R1 group class its path key, a Group lookup and a factory for its
 * GroupAccessor. The key is the prefix of the R1 Enable, Format and SourceName keys.
 */
using Cytaria.Config;
using Third.Config;

namespace Third.Config
{
    partial class General
    {
        partial class IOMode
        {
            partial class IoTerminal_0in1outQL
            {
                partial class Ip
                {
                    partial class Output
                    {
                        partial class Ndi
                        {
                            public partial class R1
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/R1";

                                /// <summary>
                                /// Looked up through the shared utility on every access.
                                /// </summary>
                                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// Returns a new GroupAccessor on each call, not a shared one.
                                /// </summary>
                                public static Third.Config.General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.GroupAccessor GetAccessor()
                                {
                                    return new Third.Config.General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.GroupAccessor();
                                }

                            }
                        }
                    }
                }
            }
        }
    }
}

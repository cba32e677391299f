/*
 * Gives the Output/Ndi/R1 group a typed accessor with three properties, one per setting: Enable,
 * Format and SourceName. Each property creates a new accessor object when read.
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
                            partial class R1
                            {
                                public class GroupAccessor : GroupAccessor<R1>
                                {
                                    /// <summary>
                                    /// Enable and Format carry their enum type as a second type
                                    /// argument, ToggleState and IpOutputFormat.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat>();
                                    /// <summary>
                                    /// SourceName is plain text, so its accessor takes only the
                                    /// setting class.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName => new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.SourceName>();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

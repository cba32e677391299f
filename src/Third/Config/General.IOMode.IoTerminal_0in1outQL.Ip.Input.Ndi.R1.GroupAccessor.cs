/*
 * Gives the Input/Ndi/R1 group a typed accessor object whose one declared property, Enable, leads
 * to that group's on/off setting.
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
                    partial class Input
                    {
                        partial class Ndi
                        {
                            partial class R1
                            {
                                public class GroupAccessor : GroupAccessor<R1>
                                {
                                    /// <summary>
                                    /// A new accessor is built on each read; its type arguments
                                    /// pair the Enable class with ToggleState.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Input.Ndi.R1.Enable, ToggleState>();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

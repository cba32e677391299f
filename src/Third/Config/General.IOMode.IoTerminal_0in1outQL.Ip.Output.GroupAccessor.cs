/*
 * Gives the Ip/Output group a typed accessor with two ways down: the nested Ndi group and the
 * AvailableCount setting.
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
                        public class GroupAccessor : GroupAccessor<Output>
                        {
                            /// <summary>
                            /// Each read makes a new Ndi accessor, from which the numbered child
                            /// groups are reached.
                            /// </summary>
                            public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.GroupAccessor Ndi => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.GroupAccessor();
                            /// <summary>
                            /// This is the Output AvailableCount, distinct from the Input setting
                            /// of the same name.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.AvailableCount> AvailableCount => new Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.AvailableCount>();
                        }
                    }
                }
            }
        }
    }
}

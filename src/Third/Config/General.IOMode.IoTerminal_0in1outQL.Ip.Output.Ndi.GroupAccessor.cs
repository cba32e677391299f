/*
 * Gives the Ip/Output/Ndi group a typed accessor with one property per child group, fourteen in
 * all: R1 to R3, P1 to P3 and M1 to M8. Every property constructs a new child GroupAccessor when
 * read, so two reads of R1 give two separate objects. The set of children is fixed by these
 * declarations; a child group becomes reachable through this accessor only once a property for it
 * is declared here.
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
                            public class GroupAccessor : GroupAccessor<Ndi>
                            {
                                /// <summary>
                                /// R1 and R2 each lead to an accessor exposing Enable, Format and
                                /// SourceName settings.
                                /// </summary>
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.GroupAccessor R1 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R1.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R2.GroupAccessor R2 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R2.GroupAccessor();
                                /// <summary>
                                /// R3 continues the same path pattern as R1 and R2, ending in its
                                /// own GroupAccessor.
                                /// </summary>
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.GroupAccessor R3 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.R3.GroupAccessor();
                                /// <summary>
                                /// The P entries form a second series of three child groups under
                                /// the same Ndi path.
                                /// </summary>
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.GroupAccessor P1 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P1.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.GroupAccessor P2 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P2.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.GroupAccessor P3 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.P3.GroupAccessor();
                                /// <summary>
                                /// The M entries form the largest series, eight groups from M1 to
                                /// M8, each with its own accessor class.
                                /// </summary>
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M1.GroupAccessor M1 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M1.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M2.GroupAccessor M2 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M2.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M3.GroupAccessor M3 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M3.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M4.GroupAccessor M4 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M4.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M5.GroupAccessor M5 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M5.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M6.GroupAccessor M6 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M6.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M7.GroupAccessor M7 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M7.GroupAccessor();
                                public General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M8.GroupAccessor M8 => new General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M8.GroupAccessor();
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Tests Terminal flag values against mask members: the input, output and monitor checks are true
 * when any masked bit is set, while IsAvailableTerminal is true only when no NotAvailable_Mask bit
 * is set.
 */
using static Third.Common.Application.ProductSpecification;

namespace Third.Config
{
    public static class TerminalExtensions
    {
        public static bool IsInputTerminal(this Terminal terminal)
        {
            return (terminal & Terminal.Input_Mask) != 0;
        }

        public static bool IsOutputTerminal(this Terminal terminal)
        {
            return (terminal & Terminal.Output_Mask) != 0;
        }

        public static bool IsMonitorOutputTerminal(this Terminal terminal)
        {
            return (terminal & Terminal.MonitorOutput_Mask) != 0;
        }

        public static bool IsAvailableTerminal(this Terminal terminal)
        {
            return (terminal & Terminal.NotAvailable_Mask) == 0;
        }
    }
}

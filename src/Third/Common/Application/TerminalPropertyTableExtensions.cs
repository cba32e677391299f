using System.Collections.Generic;
using System.Linq;
using static Third.Common.Application.ProductSpecification;
using Third.Config;

namespace Third.Common.Application
{
    /// <summary>
    /// Extensions method of TerminalPropertyTable.
    /// </summary>
    public static class TerminalPropertyTableExtensions
    {
        /// <summary>
        /// Gets maximum count of IO block's input terminal.
        /// </summary>
        /// <param name="properties">The properties.</param>
        /// <returns>Maximum number of input terminals.</returns>
        public static int GetMaxInputTerminalCount(this IDictionary<IoTerminal, TerminalAssignment[]> properties)
        {
            return GetMaxTerminalCount(properties, Terminal.Input_Mask);
        }

        /// <summary>
        /// Gets maximum count of IO block's output terminal.
        /// </summary>
        /// <param name="properties">The properties.</param>
        /// <returns>Maximum number of output terminals.</returns>
        public static int GetMaxOutputTerminalCount(this IDictionary<IoTerminal, TerminalAssignment[]> properties)
        {
            return GetMaxTerminalCount(properties, Terminal.Output_Mask);
        }

        /// <summary>
        /// Gets total count of maximum IO block's terminal.
        /// </summary>
        /// <param name="properties">The properties.</param>
        /// <returns>Maximum terminal count.</returns>
        public static int GetMaxTerminalCount(this IDictionary<IoTerminal, TerminalAssignment[]> properties)
        {
            // Each channel is maximized on its own and the results are summed, so the maxima may
            // come from different blocks. For example, block A has 2 on Sdi1 and block B has 3 on
            // Sdi2, which gives 5.
            return new[]
            {
                Terminal.Input_Sdi1 | Terminal.Output_Sdi1,
                Terminal.Input_Sdi2 | Terminal.Output_Sdi2,
                Terminal.Input_Sdi3 | Terminal.Output_Sdi3,
                Terminal.Input_Sdi4 | Terminal.Output_Sdi4,
                Terminal.Input_Sdi5 | Terminal.Output_Sdi5,
                Terminal.Input_Sdi6 | Terminal.Output_Sdi6,
                Terminal.Input_Sdi7 | Terminal.Output_Sdi7,
                Terminal.Input_Sdi8 | Terminal.Output_Sdi8
            }.Sum(mask => GetMaxTerminalCount(properties, mask));
        }

        private static int GetMaxTerminalCount(IDictionary<IoTerminal, TerminalAssignment[]> properties, Terminal mask)
        {
            var max = 0;
            // The result is the largest per-block count. An empty dictionary, or blocks with no
            // matching assignments, give 0.
            foreach (var assignments in properties.Values)
            {
                var count = 0;
                var value = (Terminal)0;
                foreach (var assignment in assignments)
                {
                    // & binds tighter than |, so only the bits inside mask are tested. An
                    // assignment counts only when it adds a masked bit not already seen in this
                    // block, so repeated terminals count once.
                    if ((value | assignment.Terminal & mask) != value)
                    {
                        ++count;
                        // Bits outside the mask are also added here; the test above ignores them,
                        // because it only looks at masked bits.
                        value |= assignment.Terminal;
                    }
                }

                if (max < count)
                {
                    max = count;
                }
            }

            return max;
        }
    }
}

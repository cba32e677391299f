/*
 * Maps an I/O board terminal and channel type to monitor outputs using the terminal assignments
 * from the product specification. Each monitor output is one bit among bits 16 to 23 of a Terminal
 * value. A terminal's assignments are ORed into a set of available outputs, and a channel's own
 * terminal is masked to the same bits. Outputs are numbered from 1 in the order Enum.GetValues
 * returns Terminal members, and that shared numbering links GetAvailableMonitorOutputChannels,
 * GetRelatedTerminal and GetTerminalForMonitorOutputChannel. The class also owns a Device and
 * disposes it along with itself.
 */
namespace Third.Core
{

    public sealed partial class MonitorOutputConfiguration : Third.Core.IMonitorOutputConfiguration, System.IDisposable
    {

        /// <summary>
        /// Returned when the terminal or channel has no assignment; its only bit, bit 24, lies
        /// outside MonitorOutputTerminalMask, so masking it yields zero, and the loops skip it
        /// explicitly.
        /// </summary>
        private const Third.Common.Application.ProductSpecification.Terminal NoTerminal = (Third.Common.Application.ProductSpecification.Terminal)16777216L;

        /// <summary>
        /// Keeps bits 16 through 23, the same eight bits that GetTerminalForMonitorOutputChannel
        /// maps to indexes 0 to 7.
        /// </summary>
        private const Third.Common.Application.ProductSpecification.Terminal MonitorOutputTerminalMask = (Third.Common.Application.ProductSpecification.Terminal)16711680L;

        private Third.Core.Device m_gcDevice;

        /// <summary>
        /// Builds its own Device from the one passed in and keeps that new instance, which
        /// ReleaseDevice later disposes.
        /// </summary>
        public MonitorOutputConfiguration(Third.Core.Device gcDevice)
        {
            this.m_gcDevice = new Third.Core.Device(gcDevice);
            return;
        }

        ~MonitorOutputConfiguration()
        {
            this.Dispose(false);
        }

        private void DisposeManaged()
        {
            this.ReleaseDevice();
            return;
        }

        private void ReleaseDevice()
        {
            System.IDisposable device = this.m_gcDevice;
            if (device != null)
            {
                device.Dispose();
            }
            return;
        }

        /// <summary>
        /// Returns the 1-based numbers of the available outputs that the given channel's terminal
        /// also has. For example, with one Terminal member per bit, assignments covering bits 16,
        /// 17 and 18, and a channel terminal with bit 17, the loop numbers them 1, 2 and 3 and the
        /// result is [2]. An unknown ioTerminal gives an empty list.
        /// </summary>
        public System.Collections.Generic.IReadOnlyCollection<Third.Core.MonitorOutputChannel> GetAvailableMonitorOutputChannels(Third.Common.Application.ProductSpecification.IoBoard ioBoard, Third.Config.IoTerminal ioTerminal, Third.Common.Application.ChannelType channel)
        {
            System.Collections.Generic.List<Third.Core.MonitorOutputChannel> channels = new System.Collections.Generic.List<Third.Core.MonitorOutputChannel>();
            Third.Common.Application.ProductSpecification.Terminal monitorOutputTerminal = Third.Core.MonitorOutputConfiguration.GetMonitorOutputTerminal(ioBoard, ioTerminal);
            // Masking clears every bit outside the monitor output range, so only the channel
            // terminal's monitor outputs are tested below.
            Third.Common.Application.ProductSpecification.Terminal channelTerminal = Third.Core.MonitorOutputConfiguration.GetChannelTerminal(ioBoard, ioTerminal, channel) & MonitorOutputTerminalMask;
            uint index = 0;
            // Enum.GetValues sorts members by unsigned value, so outputs are counted from the
            // lowest bit upward; the other two lookups count the same way.
            System.Collections.IEnumerator enumerator = System.Enum.GetValues(typeof(Third.Common.Application.ProductSpecification.Terminal)).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Third.Common.Application.ProductSpecification.Terminal terminal = (Third.Common.Application.ProductSpecification.Terminal)enumerator.Current;
                    if (terminal == NoTerminal)
                    {
                        continue;
                    }
                    // The index grows for every available output, whether or not the channel uses
                    // it, so each number is a position within the terminal's whole set of outputs.
                    if (monitorOutputTerminal.HasFlag(terminal))
                    {
                        index = index + 1;
                        if (channelTerminal.HasFlag(terminal))
                        {
                            // The count is cast directly to MonitorOutputChannel, so the value 1
                            // means the first available output.
                            channels.Add((Third.Core.MonitorOutputChannel)(int)index);
                        }
                    }
                }
            }
            finally
            {
                // Mirrors what foreach does: the enumerator is disposed only if it implements
                // IDisposable.
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // AsReadOnly wraps the list, so callers cannot add or remove channels.
            return channels.AsReadOnly();
        }

        /// <summary>
        /// Reverses the numbering of GetAvailableMonitorOutputChannels: it counts available outputs
        /// the same way and returns the member whose position equals monitorOutputChannel, provided
        /// the channel's terminal also has that bit. With outputs at bits 16, 17 and 18, channel
        /// bit 17 and monitorOutputChannel 2, it returns the bit 17 member; for 1 or 3 it returns
        /// NoTerminal.
        /// </summary>
        public Third.Common.Application.ProductSpecification.Terminal GetRelatedTerminal(Third.Common.Application.ProductSpecification.IoBoard ioBoard, Third.Config.IoTerminal ioTerminal, Third.Common.Application.ChannelType channel, Third.Core.MonitorOutputChannel monitorOutputChannel)
        {
            Third.Common.Application.ProductSpecification.Terminal monitorOutputTerminal = Third.Core.MonitorOutputConfiguration.GetMonitorOutputTerminal(ioBoard, ioTerminal);
            Third.Common.Application.ProductSpecification.Terminal channelTerminal = Third.Core.MonitorOutputConfiguration.GetChannelTerminal(ioBoard, ioTerminal, channel) & MonitorOutputTerminalMask;
            int index = 0;
            System.Collections.IEnumerator enumerator = System.Enum.GetValues(typeof(Third.Common.Application.ProductSpecification.Terminal)).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Third.Common.Application.ProductSpecification.Terminal terminal = (Third.Common.Application.ProductSpecification.Terminal)enumerator.Current;
                    if (terminal == NoTerminal)
                    {
                        continue;
                    }
                    if (monitorOutputTerminal.HasFlag(terminal))
                    {
                        index = index + 1;
                        if (channelTerminal.HasFlag(terminal) && index == (int)monitorOutputChannel)
                        {
                            // Returning from inside the try still runs the finally, so the
                            // enumerator is disposed on this path too.
                            return terminal;
                        }
                    }
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return NoTerminal;
        }

        /// <summary>
        /// Returns the Terminal of the terminal's first assignment whose Channel equals channel, or
        /// NoTerminal when the terminal is unknown or no assignment matches.
        /// </summary>
        private static Third.Common.Application.ProductSpecification.Terminal GetChannelTerminal(Third.Common.Application.ProductSpecification.IoBoard ioBoard, Third.Config.IoTerminal ioTerminal, Third.Common.Application.ChannelType channel)
        {
            System.Collections.Generic.IDictionary<Third.Config.IoTerminal, Third.Common.Application.ProductSpecification.TerminalAssignment[]> terminalProperties = Third.Common.Application.ProductSpecification.GetAccessor().GetTerminalProperties(ioBoard);
            // ContainsKey is checked first so that an unknown ioTerminal returns NoTerminal
            // instead of making the indexer throw.
            if (!terminalProperties.ContainsKey(ioTerminal))
            {
                return NoTerminal;
            }
            Third.Common.Application.ProductSpecification.TerminalAssignment[] assignments = terminalProperties[ioTerminal];
            for (int i = 0; i < assignments.Length; i = i + 1)
            {
                Third.Common.Application.ProductSpecification.TerminalAssignment assignment = assignments[i];
                if (assignment.Channel == channel)
                {
                    return assignment.Terminal;
                }
            }
            return NoTerminal;
        }

        /// <summary>
        /// Collects every monitor output bit used by any assignment of the terminal, across all
        /// channels. For example, assignments with bits 16 and 17 and with bits 17 and 18 give bits
        /// 16, 17 and 18.
        /// </summary>
        private static Third.Common.Application.ProductSpecification.Terminal GetMonitorOutputTerminal(Third.Common.Application.ProductSpecification.IoBoard ioBoard, Third.Config.IoTerminal ioTerminal)
        {
            Third.Common.Application.ProductSpecification.Terminal terminals;
            Third.Common.Application.ProductSpecification.TerminalAssignment[] assignments;
            System.Collections.Generic.IDictionary<Third.Config.IoTerminal, Third.Common.Application.ProductSpecification.TerminalAssignment[]> terminalProperties = Third.Common.Application.ProductSpecification.GetAccessor().GetTerminalProperties(ioBoard);
            if (!terminalProperties.ContainsKey(ioTerminal))
            {
                return NoTerminal;
            }
            // Starts from zero, so a known terminal with no assignments yields zero rather than
            // NoTerminal.
            terminals = (Third.Common.Application.ProductSpecification.Terminal)0;
            assignments = terminalProperties[ioTerminal];
            for (int i = 0; i < assignments.Length; i = i + 1)
            {
                Third.Common.Application.ProductSpecification.TerminalAssignment assignment = assignments[i];
                terminals = terminals | (assignment.Terminal & MonitorOutputTerminalMask);
            }
            return terminals;
        }

        /// <summary>
        /// Turns a 1-based monitorOutputChannel into the bit position of its output counted from
        /// bit 16, or 8 when nothing matches. With outputs at bits 16, 17 and 18, channel bit 18
        /// and monitorOutputChannel 3, the matching member is 262144 and the result is 2.
        /// </summary>
        private static uint GetTerminalForMonitorOutputChannel(Third.Common.Application.ProductSpecification.IoBoard ioBoard, Third.Config.IoTerminal ioTerminal, Third.Common.Application.ChannelType channel, Third.Core.MonitorOutputChannel monitorOutputChannel)
        {
            Third.Common.Application.ProductSpecification.Terminal terminal;
            // 8 is one past the last valid index, so it marks that no match has been found and
            // also serves as the stop condition below.
            uint terminalIndex = 8;
            Third.Common.Application.ProductSpecification.Terminal monitorOutputTerminal = Third.Core.MonitorOutputConfiguration.GetMonitorOutputTerminal(ioBoard, ioTerminal);
            Third.Common.Application.ProductSpecification.Terminal channelTerminal = Third.Core.MonitorOutputConfiguration.GetChannelTerminal(ioBoard, ioTerminal, channel) & MonitorOutputTerminalMask;
            int index = 0;
            System.Collections.IEnumerator enumerator = System.Enum.GetValues(typeof(Third.Common.Application.ProductSpecification.Terminal)).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    terminal = (Third.Common.Application.ProductSpecification.Terminal)enumerator.Current;
                    if (terminal == NoTerminal)
                    {
                        continue;
                    }
                    if (monitorOutputTerminal.HasFlag(terminal))
                    {
                        index = index + 1;
                        if (channelTerminal.HasFlag(terminal) && index == (int)monitorOutputChannel)
                        {
                            // A matching member whose value is not one of these single bits leaves
                            // terminalIndex at 8, so the search continues.
                            switch ((long)terminal)
                            {
                                case 65536L:
                                    terminalIndex = 0;
                                    break;
                                case 131072L:
                                    terminalIndex = 1;
                                    break;
                                case 262144L:
                                    terminalIndex = 2;
                                    break;
                                case 524288L:
                                    terminalIndex = 3;
                                    break;
                                case 1048576L:
                                    terminalIndex = 4;
                                    break;
                                case 2097152L:
                                    terminalIndex = 5;
                                    break;
                                case 4194304L:
                                    terminalIndex = 6;
                                    break;
                                case 8388608L:
                                    terminalIndex = 7;
                                    break;
                            }
                        }
                    }
                    // Stops at the first mapped match, because the position counter only grows and
                    // no later member can match again.
                    if (terminalIndex != 8)
                    {
                        break;
                    }
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return terminalIndex;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both paths end in ReleaseDevice, so the owned Device is disposed by the finalizer as
            // well as by an explicit Dispose.
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseDevice();
            }
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}

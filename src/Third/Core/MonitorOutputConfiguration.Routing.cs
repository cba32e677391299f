namespace Third.Core
{
    /// <summary>
    /// Routing of a channel to the monitor outputs of the board: the numbered monitor output
    /// channel is the terminal GetTerminalForMonitorOutputChannel finds for it (0-7), and the
    /// board keeps which channel each terminal shows and how.
    /// </summary>
    public sealed partial class MonitorOutputConfiguration
    {
        private const uint NoTerminalIndex = 8;

        public Third.Core.HDMIOutputSource HDMIOutputSelect
        {
            get { return (Third.Core.HDMIOutputSource)this.m_gcDevice.Board.HdmiOutputSource; }
            set { this.m_gcDevice.Board.HdmiOutputSource = (uint)value; }
        }

        /// <summary>
        /// False when the channel has no monitor output of that number on this board terminal.
        /// </summary>
        public bool ConnectMonitorOutput(Third.Common.Application.ProductSpecification.IoBoard ioBoard, Third.Config.IoTerminal ioTerminal, Third.Common.Application.ChannelType channel, Third.Core.MonitorOutputChannel monitorOutputChannel, Third.Core.MonitorOutputSource monitorOutputSource)
        {
            uint terminal = GetTerminalForMonitorOutputChannel(ioBoard, ioTerminal, channel, monitorOutputChannel);
            if (terminal == NoTerminalIndex)
            {
                return false;
            }
            lock (this.m_gcDevice.Board.MonitorOutputs)
            {
                this.m_gcDevice.Board.MonitorOutputs[terminal] = ((int)channel, (uint)monitorOutputSource);
            }
            return true;
        }

        /// <summary>
        /// False when the channel has no monitor output of that number or the output does not show
        /// the channel.
        /// </summary>
        public bool DisconnectMonitorOutput(Third.Common.Application.ProductSpecification.IoBoard ioBoard, Third.Config.IoTerminal ioTerminal, Third.Common.Application.ChannelType channel, Third.Core.MonitorOutputChannel monitorOutputChannel)
        {
            uint terminal = GetTerminalForMonitorOutputChannel(ioBoard, ioTerminal, channel, monitorOutputChannel);
            lock (this.m_gcDevice.Board.MonitorOutputs)
            {
                return this.m_gcDevice.Board.MonitorOutputs.TryGetValue(terminal, out var route) && route.Channel == (int)channel
                    && this.m_gcDevice.Board.MonitorOutputs.Remove(terminal);
            }
        }

        public bool DisconnectAll()
        {
            lock (this.m_gcDevice.Board.MonitorOutputs)
            {
                this.m_gcDevice.Board.MonitorOutputs.Clear();
            }
            return true;
        }

        /// <summary>
        /// The channel's monitor outputs on this board terminal that show it, with their sources.
        /// </summary>
        public System.Collections.Generic.IReadOnlyCollection<System.Collections.Generic.KeyValuePair<Third.Core.MonitorOutputChannel, Third.Core.MonitorOutputSource>> GetMonitorOutputChannels(Third.Common.Application.ProductSpecification.IoBoard ioBoard, Third.Config.IoTerminal ioTerminal, Third.Common.Application.ChannelType channel)
        {
            var channels = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Third.Core.MonitorOutputChannel, Third.Core.MonitorOutputSource>>();
            lock (this.m_gcDevice.Board.MonitorOutputs)
            {
                foreach (Third.Core.MonitorOutputChannel monitorOutputChannel in this.GetAvailableMonitorOutputChannels(ioBoard, ioTerminal, channel))
                {
                    uint terminal = GetTerminalForMonitorOutputChannel(ioBoard, ioTerminal, channel, monitorOutputChannel);
                    if (this.m_gcDevice.Board.MonitorOutputs.TryGetValue(terminal, out var route) && route.Channel == (int)channel)
                    {
                        channels.Add(new System.Collections.Generic.KeyValuePair<Third.Core.MonitorOutputChannel, Third.Core.MonitorOutputSource>(monitorOutputChannel, (Third.Core.MonitorOutputSource)route.Source));
                    }
                }
            }
            return channels.AsReadOnly();
        }
    }

    public partial class Device
    {
        /// <summary>The board the device belongs to.</summary>
        internal unsafe TestIo.Board Board
        {
            get
            {
                lock (this.m_gcLockObject)
                {
                    return this.m_pCHal->Target.Board;
                }
            }
        }
    }
}

using System;
using Third.Config;

namespace Cytaria.UI
{
    /// <summary>The I/O terminal mode and frame rate the channels are switching to, or have switched to.</summary>
    public class IoModeChangedEventArgs : EventArgs
    {
        public IoModeChangedEventArgs(IoTerminal ioTerminal, CommonFrameRate commonFrameRate)
        {
            IoTerminal = ioTerminal;
            CommonFrameRate = commonFrameRate;
        }

        public IoTerminal IoTerminal { get; }

        public CommonFrameRate CommonFrameRate { get; }
    }
}

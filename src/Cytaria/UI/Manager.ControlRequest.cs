using System;
using System.Threading.Tasks;

namespace Cytaria.UI
{
    /// <summary>
    /// Requests from the remote servers to the program's window: the web server's system
    /// shutdown and reboot (022 WebServer), which the front panel carries out (020
    /// FrontPanelAppForm.OnControlRequested).
    /// </summary>
    public sealed partial class Manager
    {
        /// <summary>
        /// True while the remote-control servers run (set by Cytaria.UI.Remote.Manager).
        /// </summary>
        public bool RemoteControlStart { get; set; }

        public event EventHandler<ControlRequestEventArgs> ControlRequested;

        /// <summary>
        /// Raises ControlRequested with the command after the delay, in milliseconds.
        /// </summary>
        public void EnqueueControlRequest(ControlCommand command, BootMode bootMode, int delay)
        {
            Task.Delay(delay).ContinueWith(t => ControlRequested?.Invoke(this, new ControlRequestEventArgs(command, bootMode)));
        }
    }

    public class ControlRequestEventArgs : EventArgs
    {
        public ControlRequestEventArgs(ControlCommand command, BootMode bootMode)
        {
            Command = command;
            BootMode = bootMode;
        }

        public ControlCommand Command { get; }

        public BootMode BootMode { get; }
    }
}

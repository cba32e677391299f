using System;
using Third.Common;
using Settings = Third.Config.System.WatchdogTimer.HardwareWatchdogTimer;

namespace Third.Service.SmartSensor
{
    /// <summary>
    /// The board's hardware watchdog timer through ThdWatchdogTimerHelper.dll. Once started, the
    /// helper reloads the chip's count (TimerValue) every TimerInterval while this program runs; when
    /// the count runs out, the chip resets the machine. Values are in the chip's units (seconds).
    /// </summary>
    internal class HardwareWatchdogTimer : ISoftwareWatchdogTimer, IDisposable
    {
        private readonly IntPtr _timer = WatchdogTimerHelper.GetWatchdogTimer();

        public void Start()
        {
            var interval = (int)Settings.TimerInterval.Item.RawValue;
            var value = (int)Settings.TimerValue.Item.RawValue;
            Logger.Event.Info($"HardwareWatchdogTimer: start interval={interval}s value={value}s");
            WatchdogTimerHelper.StartWatchdogTimer(_timer, interval, (byte)value);
        }

        /// <summary>Stops the reloads and the chip's count.</summary>
        public void Stop()
        {
            Logger.Event.Info("HardwareWatchdogTimer: stop");
            WatchdogTimerHelper.StopWatchdogTimer(_timer, 0);
        }

        /// <summary>Sets the chip's count.</summary>
        public void Guard(int timerValue = 0x01)
        {
            WatchdogTimerHelper.SetWatchdogTimerValue(_timer, (byte)timerValue);
        }

        /// <summary>
        /// Stops the reloads and leaves the chip counting down from TimerValueOnBeginningOfShutdown,
        /// so that a shutdown that hangs ends in a reset.
        /// </summary>
        public void GuardOnBeginningOfShutdown()
        {
            var value = (int)Settings.TimerValueOnBeginningOfShutdown.Item.RawValue;
            Logger.Event.Info($"HardwareWatchdogTimer: beginning of shutdown, value={value}s");
            WatchdogTimerHelper.StopWatchdogTimer(_timer, (byte)value);
        }

        /// <summary>Sets the chip's count to TimerValueOnEndingOfShutdown for the rest of the shutdown.</summary>
        public void GuardOnEndingOfShutdown()
        {
            var value = (int)Settings.TimerValueOnEndingOfShutdown.Item.RawValue;
            Logger.Event.Info($"HardwareWatchdogTimer: ending of shutdown, value={value}s");
            Guard(value);
        }

        public void Dispose()
        {
            WatchdogTimerHelper.TerminateWatchdogTimer(_timer);
        }
    }
}

using System;
using System.Threading;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;
using Third.Common.Application.Communication;
using Third.Config;
using Logger = Third.Common.Logger;
using HardwareWatchdogTimerSettings = Third.Config.System.WatchdogTimer.HardwareWatchdogTimer;

namespace Third.Service.SmartSensor
{
    /// <summary>
    /// Runs the sensors the settings ask for: the application sensor, which watches the main
    /// program and hears its events through the channel event observer, and the hardware watchdog
    /// timer when its action is Reset. It ends when the application sensor calls for a system
    /// shutdown or reboot; ExitCode then says which.
    /// </summary>
    internal class SmartSensorContext : ApplicationContext
    {
        private readonly ChannelEventObserver _eventObserver = new ChannelEventObserver();
        private readonly ApplicationSensor _applicationSensor;
        private readonly HardwareWatchdogTimer _watchdogTimer;

        /// <summary>The UI thread: the sensor raises its events on timer threads.</summary>
        private readonly SynchronizationContext _uiContext = new WindowsFormsSynchronizationContext();

        internal SmartSensorContext()
        {
            _applicationSensor = new ApplicationSensor(_eventObserver);
            // Asks with the count-down dialog on the UI thread; true (the count ran out or the
            // action was chosen) lets the sensor act.
            _applicationSensor.ApplicationNotRespondingCallback = (summary, description, shortLabel) =>
            {
                var result = DialogResult.None;
                _uiContext.Send(_ => result = CountDownDialog.Show(_applicationSensor, summary, description, shortLabel), null);
                return result == DialogResult.OK;
            };
            _applicationSensor.ApplicationNotFound += ApplicationSensorOnEvent;
            _applicationSensor.ApplicationNotResponding += ApplicationSensorOnEvent;

            if (HardwareWatchdogTimerSettings.Action.TypeValue == HardwareWatchdogTimerAction.Reset)
            {
                _watchdogTimer = new HardwareWatchdogTimer();
                _watchdogTimer.Start();
            }

            _eventObserver.Start();
            _applicationSensor.Start();
        }

        public SystemExitCode ExitCode { get; private set; } = SystemExitCode.None;

        /// <summary>
        /// The hardware watchdog timer runs: once this program no longer reloads it, it resets the
        /// machine unless the machine goes down first.
        /// </summary>
        public bool IsCountDownByWatchdog => _watchdogTimer != null;

        /// <summary>
        /// The sensor has acted on the main program (the user did not cancel). Shutdown and Reboot
        /// end the context for Program to carry them out; the sensor handles the other actions.
        /// </summary>
        private void ApplicationSensorOnEvent(object sender, ApplicationSensor.ApplicationSensorEventArgs e)
        {
            if (e.IsCancel)
            {
                return;
            }
            switch (e.Action)
            {
                case SoftwareWatchdogTimerAction.Shutdown:
                    End(SystemExitCode.SystemShutdown);
                    break;
                case SoftwareWatchdogTimerAction.Reboot:
                    End(SystemExitCode.SystemReboot);
                    break;
            }
        }

        private void End(SystemExitCode code)
        {
            Logger.Event.Info($"SmartSensorContext: end, exit code={code}");
            ExitCode = code;
            _applicationSensor.Stop();
            _watchdogTimer?.GuardOnBeginningOfShutdown();
            _uiContext.Post(_ => ExitThread(), null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _applicationSensor.Stop();
                _eventObserver.Dispose();
                if (_watchdogTimer != null)
                {
                    // Program has asked for the shutdown or reboot by now.
                    if (ExitCode != SystemExitCode.None)
                    {
                        _watchdogTimer.GuardOnEndingOfShutdown();
                    }
                    _watchdogTimer.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

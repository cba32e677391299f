/*
 * Allows one running instance machine-wide, runs the sensor's application context until it exits,
 * and then shuts down or reboots the system according to the context's exit code. A named global
 * mutex serialises instances, the /DryRun option skips the system action, and the global exception
 * handlers only log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;

namespace Third.Service.SmartSensor
{
    class Program
    {
        /// <summary>
        /// The program option of debug.
        /// </summary>
        private const string DebugOption = "/DryRun";

        [STAThread]
        static void Main(string[] args)
        {
            // The mutex name comes from the assembly's GuidAttribute, so every copy of this build
            // uses the same Global name across sessions.
            var guid = ((System.Runtime.InteropServices.GuidAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false).GetValue(0)).Value;
            var name = @"Global\{" + guid + "}";

            // Everyone is granted full control so processes running under other accounts can open
            // the same mutex.
            var allowEveryoneRule = new MutexAccessRule(
                new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                MutexRights.FullControl,
                AccessControlType.Allow);
            var securitySettings = new MutexSecurity();
            securitySettings.AddAccessRule(allowEveryoneRule);

            using var mutex = new Mutex(false, name, out var createdNew, securitySettings);

            var hasHandle = false;
            try
            {
                string key = null;

                try
                {
                    // A second instance waits up to 5 s for the owner to release the mutex, then
                    // exits.
                    hasHandle = mutex.WaitOne(5000, false);
                    if (hasHandle == false)
                    {
                        return; //一定時間内に処理が終わらなかったのでおわる
                    }
                }
                catch (AbandonedMutexException)
                {
                    // An abandoned mutex is still acquired by this thread, so it counts as owned
                    // and is released in finally.
                    hasHandle = true;
                }

                var options = new HashSet<string> { DebugOption };
                // Each argument that equals an option starts a group, and the arguments after it
                // join that group until the next option; arguments before any option have a null
                // key and are dropped. The value is the first argument after the option, e.g.
                // "/DryRun x y" maps /DryRun to x, and a lone /DryRun maps to null.
                var d = args.GroupBy(s => { return options.Contains(s) ? (key = s) : key; })
                    .Where(g => g.Key != null)
                    .ToDictionary(g => g.Key, g => g.Skip(1).FirstOrDefault());

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.ThreadException += ApplicationOnThreadException;
                // CatchException sends UI-thread exceptions to ThreadException instead of the
                // default error dialog; this must be set before any control is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;

                TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;

                SystemExitCode code;

                using (var context = new SmartSensorContext())
                {
                    Application.Run(context);

                    Logger.Event.Info("SmartSensor is being terminated...");
                    // In dry-run mode the boot mode is never changed, and the finally block still
                    // releases the mutex.
                    if (d.ContainsKey(DebugOption)) return;

                    code = context.ExitCode;
                    switch (code)
                    {
                        case SystemExitCode.SystemShutdown:
                            if (context.IsCountDownByWatchdog)
                            {
                                Logger.Event.Info("Watchdog timer is running...");
                            }
                            SwitchBootMode.Shutdown();
                            break;
                        case SystemExitCode.SystemReboot:
                            if (context.IsCountDownByWatchdog)
                            {
                                Logger.Event.Info("Watchdog timer is running...");
                            }
                            SwitchBootMode.Reboot();
                            break;
                        default:
                            if (context.IsCountDownByWatchdog)
                            {
                                Logger.Event.Info("Watchdog timer will reset system.");
                            }
                            break;
                    }
                }

                // Runs after the context is disposed and calls SwitchBootMode again for shutdown
                // and reboot, logging each.
                switch (code)
                {
                    case SystemExitCode.SystemShutdown:
                        Logger.Event.Info("Shutdown system");
                        SwitchBootMode.Shutdown();
                        break;
                    case SystemExitCode.SystemReboot:
                        Logger.Event.Info("Reboot system");
                        SwitchBootMode.Reboot();
                        break;
                }
            }
            finally
            {
                if (hasHandle)
                    mutex.ReleaseMutex();
            }
        }

        private static void TaskSchedulerOnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            Logger.Event.Info($"Caught UnobservedTaskException {e.Exception.Message}");
            Logger.Event.Debug(e.Exception);
        }

        private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Logger.Event.Info($"Caught UnhandledException {e.ExceptionObject}");
        }

        private static void ApplicationOnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Logger.Event.Info($"Caught ThreadException {e.Exception.Message}");
            Logger.Event.Debug(e.Exception);
        }
    }
}

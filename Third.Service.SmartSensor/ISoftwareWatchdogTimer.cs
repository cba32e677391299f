/*
 * Declares a watchdog contract with start, stop, guard and shutdown-phase guard calls, and a
 * static class of P/Invoke entry points into a native helper library. All helper calls except
 * GetWatchdogTimer take an IntPtr object handle as their first argument.
 */
using System;
using System.Runtime.InteropServices;

namespace Third.Service.SmartSensor
{
    public interface ISoftwareWatchdogTimer
    {
        void Start();
        void Stop();        
        void Guard(int timerValue=0x01);

        void GuardOnBeginningOfShutdown();
        void GuardOnEndingOfShutdown();
    }
    
    public static class WatchdogTimerHelper
    {
        /// <summary>
        /// The library is loaded on the first call to any of these entry points, so a missing DLL
        /// throws DllNotFoundException at that call.
        /// </summary>
        const string K_WATCHDOG_TIMER_HELPER = "ThdWatchdogTimerHelper.dll";
        [DllImport(K_WATCHDOG_TIMER_HELPER)]
        public static extern IntPtr GetWatchdogTimer();

        /// <summary>
        /// The bool return uses default marshaling as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport(K_WATCHDOG_TIMER_HELPER)]
        public static extern bool StartWatchdogTimer(IntPtr pObject, int interval, byte timerValue);

        [DllImport(K_WATCHDOG_TIMER_HELPER)]
        public static extern bool StopWatchdogTimer(IntPtr pObject, byte timerValue);

        [DllImport(K_WATCHDOG_TIMER_HELPER)]
        public static extern bool SetWatchdogTimerValue(IntPtr pObject, byte value);

        [DllImport(K_WATCHDOG_TIMER_HELPER)]
        public static extern byte GetWatchdogTimerValue(IntPtr pObject);

        [DllImport(K_WATCHDOG_TIMER_HELPER)]
        public static extern int GetWatchdogTimerChipId(IntPtr pObject);

        [DllImport(K_WATCHDOG_TIMER_HELPER)]
        public static extern void TerminateWatchdogTimer(IntPtr pObject);
    }
}

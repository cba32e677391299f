// Stand-in for user32.dll ExitWindowsEx, behind Third.Common.Win32.ExitWindowsHelper (which
// SwitchBootMode.Shutdown/Reboot call). It never acts on this machine: it records the request, with
// the time and the requesting process, in ExitWindows.log beside the program.
using System;
using System.Diagnostics;
using System.IO;

namespace Third.Common
{
    public static partial class Win32
    {
        public static partial class ExitWindowsHelper
        {
            private static bool ExitWindowsEx(ExitWindows uFlags, int dwReason)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExitWindows.log"),
                    $"{DateTime.Now:s} ExitWindowsEx {uFlags} {dwReason} ({Process.GetCurrentProcess().ProcessName} {Process.GetCurrentProcess().Id}){Environment.NewLine}");
                return true;
            }
        }
    }
}

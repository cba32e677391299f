/*
 * Shuts down, restarts or logs off Windows: DoExit first switches on the shutdown privilege in the
 * current process token, then passes the caller's flags and reason code to ExitWindowsEx.
 */
using System;
using Cytaria;
using System.Windows.Forms;
using Third.Common;

namespace Cytaria.UI.Graphics
{
    public class ExitWindowsCls
    {
        private static void AdjustToken()
        {
            // Token privileges exist only on NT-family platforms, so other platforms skip straight
            // to the exit call.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) { return; }

            IntPtr token;
            Win32Api.OpenProcessToken(Win32Api.GetCurrentProcess(), Win32Api.TOKEN_ADJUST_PRIVILEGES | Win32Api.TOKEN_QUERY, out token);

            Win32Api.TOKEN_PRIVILEGES TP = new Win32Api.TOKEN_PRIVILEGES();
            TP.Attributes = Win32Api.SE_PRIVILEGE_ENABLED;
            // The array holds one entry: the shutdown privilege, enabled.
            TP.PrivilegeCount = 1;

            Win32Api.LookupPrivilegeValue(null, Win32Api.SE_SHUTDOWN_NAME, out TP.Luid);

            // Passing false leaves the token's other privileges untouched and applies only the
            // entry in TP.
            Win32Api.AdjustTokenPrivileges(token, false, ref TP, 0, IntPtr.Zero, IntPtr.Zero);
        }

        public static void DoExit(Win32Api.ExitWindows uFlags, int dwReason)
        {
            GC.Collect();
            AdjustToken();
            Logger.Event.Debug("ExitWindowsEx {0} {1}", uFlags, dwReason);
            Win32Api.ExitWindowsEx(uFlags, dwReason);
        }
    }
}

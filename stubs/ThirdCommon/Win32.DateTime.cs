// Stand-in for kernel32.dll SetLocalTime, behind Third.Common.Win32.SetLocalDateTime (which the
// date/time settings call through Cytaria.UI.Schedule.SetDateTime). It never sets this machine's
// clock: it records the request, with the time and the requesting process, in SetLocalTime.log
// beside the program.
using System;
using System.Diagnostics;
using System.IO;

namespace Third.Common
{
    public static partial class Win32
    {
        public static bool SetLocalDateTime(DateTime dateTime)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SetLocalTime.log"),
                $"{DateTime.Now:s} SetLocalTime {dateTime:s} ({Process.GetCurrentProcess().ProcessName} {Process.GetCurrentProcess().Id}){Environment.NewLine}");
            return true;
        }
    }
}

// Stand-in for Process.GetProcessesByName as Windows answers it for the programs here. Mono names
// every other process that runs a program under Mono after the runtime ("mono", "mono-sgen"), so
// a program started with "mono X.exe" is not found as "X". This also finds a process whose command
// line (/proc/<pid>/cmdline) runs <name>.exe: its first argument after the runtime's options.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Third.Service.SmartSensor
{
    internal static class MonoProcess
    {
        internal static Process[] GetProcessesByName(string processName)
        {
            return Process.GetProcessesByName(processName).Concat(Process.GetProcesses().Where(p => Runs(p, processName + ".exe"))).ToArray();
        }

        private static bool Runs(Process process, string exe)
        {
            try
            {
                var program = File.ReadAllText($"/proc/{process.Id}/cmdline").Split('\0').Skip(1).FirstOrDefault(arg => !arg.StartsWith("-"));
                return program != null && Path.GetFileName(program).Equals(exe, StringComparison.OrdinalIgnoreCase);
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}

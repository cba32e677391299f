// Stand-in for Process.Responding, which Mono does not implement (it answers false for every
// process). On Windows a process is not responding when its main window takes no message within
// 5 seconds; one without a main window always responds. Processes here have no Windows message
// queue to ask: a process responds unless the kernel holds it stopped (state T or t in
// /proc/<pid>/stat, e.g. after SIGSTOP) or it has died (Z, X).
using System.Diagnostics;
using System.IO;

namespace Third.Service.SmartSensor
{
    internal static class ProcessResponding
    {
        internal static bool IsResponding(this Process process)
        {
            string stat;
            try
            {
                stat = File.ReadAllText($"/proc/{process.Id}/stat");
            }
            catch (IOException)
            {
                return false;
            }
            return "TtZXx".IndexOf(stat[stat.LastIndexOf(')') + 2]) < 0;
        }
    }
}

// Stand-in for the process dump writer of the watchdog (on Windows a minidump of the process through
// dbghelp's MiniDumpWriteDump). This machine cannot write a Windows dump; the stand-in writes, as
// text, what Linux shows of the process without attaching to it: its state (/proc/<pid>/status),
// from level 2 each thread's state, wait channel and kernel stack (where readable), and at level 3
// its memory map.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Third.Service.SmartSensor
{
    internal static class DumpFile
    {
        /// <summary>
        /// Writes the dump of the first process named <paramref name="processName"/> to
        /// <paramref name="filePath"/>; false when there is no such process or the file exists and
        /// may not be overwritten.
        /// </summary>
        internal static bool Create(string filePath, string processName, int level, bool overwrite)
        {
            var process = MonoProcess.GetProcessesByName(processName).FirstOrDefault();
            if (process == null || (!overwrite && File.Exists(filePath)))
            {
                return false;
            }
            var proc = "/proc/" + process.Id;
            var dump = new StringBuilder();
            dump.AppendLine($"Dump of {processName} (PID {process.Id}) at {DateTime.Now:s}, level {level}");
            dump.AppendLine("== status").Append(Read(proc + "/status"));
            if (level >= 2)
            {
                foreach (var task in Directory.GetDirectories(proc + "/task").OrderBy(t => int.Parse(Path.GetFileName(t))))
                {
                    var stat = Read(task + "/stat");
                    dump.AppendLine($"== thread {Path.GetFileName(task)} {stat.Substring(stat.IndexOf('('), stat.LastIndexOf(')') - stat.IndexOf('(') + 1)}"
                        + $" state={stat[stat.LastIndexOf(')') + 2]} wchan={Read(task + "/wchan")}");
                    dump.Append(Read(task + "/stack"));
                }
            }
            if (level >= 3)
            {
                dump.AppendLine("== maps").Append(Read(proc + "/maps"));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            File.WriteAllText(filePath, dump.ToString());
            return true;
        }

        /// <summary>The file's text, or why it cannot be read (the kernel stack needs privileges).</summary>
        private static string Read(string path)
        {
            try
            {
                return File.ReadAllText(path);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return $"({path}: {e.Message}){Environment.NewLine}";
            }
        }
    }
}

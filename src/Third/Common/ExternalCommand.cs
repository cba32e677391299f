using System;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace Third.Common
{
    /// <summary>
    /// Runs an outside program, waits for it and collects its exit code, output and run time.
    /// </summary>
    public static class ExternalCommand
    {
        public class Result
        {
            public string Command { get; internal set; }
            public string Arguments { get; internal set; }
            /// <summary>-1 when the program could not be started or had not exited in time.</summary>
            public int ExitCode { get; internal set; } = -1;
            /// <summary>Run time in milliseconds.</summary>
            public long Elapsed { get; internal set; }
            public string StandardOutput { get; internal set; } = string.Empty;
            public string StandardError { get; internal set; } = string.Empty;
        }

        /// <summary>
        /// Runs <paramref name="command"/> with <paramref name="args"/>. Only output lines for which
        /// <paramref name="funcOutputCondition"/> holds are kept (all lines when it is null). When the
        /// program has not exited after <paramref name="timeout"/> ms it is left running.
        /// </summary>
        public static Result Run(string command, string args, Encoding encoding = null, Func<string, bool> funcOutputCondition = null, int timeout = Timeout.Infinite)
        {
            var result = new Result { Command = command, Arguments = args };
            var stdout = new StringBuilder();
            var stderr = new StringBuilder();
            var sw = Stopwatch.StartNew();
            try
            {
                var info = new ProcessStartInfo(command, args ?? string.Empty)
                {
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                if (encoding != null)
                {
                    info.StandardOutputEncoding = encoding;
                    info.StandardErrorEncoding = encoding;
                }
                using (var process = new Process { StartInfo = info })
                {
                    DataReceivedEventHandler collect(StringBuilder sb) => (s, e) =>
                    {
                        if (e.Data != null && (funcOutputCondition == null || funcOutputCondition(e.Data)))
                        {
                            lock (sb)
                            {
                                sb.AppendLine(e.Data);
                            }
                        }
                    };
                    process.OutputDataReceived += collect(stdout);
                    process.ErrorDataReceived += collect(stderr);
                    process.Start();
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();
                    if (process.WaitForExit(timeout))
                    {
                        // Waits for the end of the redirected streams as well.
                        process.WaitForExit();
                        result.ExitCode = process.ExitCode;
                    }
                }
            }
            catch (Exception e)
            {
                stderr.AppendLine(e.Message);
            }
            result.Elapsed = sw.ElapsedMilliseconds;
            lock (stdout) result.StandardOutput = stdout.ToString();
            lock (stderr) result.StandardError = stderr.ToString();
            return result;
        }
    }
}

/*
 * Runs an external program through Common.ExternalCommand and logs the command line, the exit code
 * and the elapsed time under a caller-supplied prefix. The short overloads feed into the full one,
 * which is the only one that invokes the process. They fill in an empty argument string,
 * Encoding.Default and verbose logging where the caller gives none.
 */
using System.Linq;
using System.Text;
using static Third.Common.Logger;

namespace Third.Common.Application
{
    public class ExternalCommand
    {
        public static int Run(string logPrefix, string command)
        {
            // Splits at the first space only. "tool -a b" becomes command "tool" with args "-a b",
            // and a command with no space gets empty args.
            var args = command.Contains(' ') ? command.Split(new[] { ' ' }, 2)[1] : "";
            command = command.Split(new[] { ' ' }, 2)[0];

            return Run(logPrefix, command, args, out _, out _);
        }

        public static int Run(string logPrefix, string command, string args, Encoding encoding, out string stdout, out string stderr, bool isVerbose = true, System.Func<string, bool> funcOutputCondition = null)
        {
            var res = Common.ExternalCommand.Run(command, args, encoding, funcOutputCondition);
            // The exit code is written in hexadecimal by the {3:x} format.
            Process.Debug("{0}:{1} {2}: {3:x} {4}ms", logPrefix, res.Command, res.Arguments, res.ExitCode, res.Elapsed);

            stdout = res.StandardOutput;
            stderr = res.StandardError;
            // The out parameters are always filled. isVerbose controls only whether non-empty
            // output streams are also logged.
            if (isVerbose)
            {
                if (!string.IsNullOrEmpty(stdout))
                {
                    Process.Debug("{0}:stdout:{1}", logPrefix, stdout);
                }
                if (!string.IsNullOrEmpty(stderr))
                {
                    Process.Debug("{0}:stderr:{1}", logPrefix, stderr);
                }
            }

            return res.ExitCode;
        }

        public static int Run(string logPrefix, string command, string args, out string stdout, out string stderr)
        {
            return Run(logPrefix, command, args, Encoding.Default, out stdout, out stderr, funcOutputCondition: null);
        }
    }
}

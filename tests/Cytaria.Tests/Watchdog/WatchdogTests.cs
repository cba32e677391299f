/*
 * Runs the watchdog service as a real process against a sleeping program. Each WatchdogRun builds
 * a temporary folder and compiles a program under a unique name. A shell script of that name
 * records every start and sits on the watchdog's PATH. The service executable and its libraries
 * are placed in the folder, along with a config and a settings file. The watched program is
 * started first and the watchdog second. The constructor waits until the watchdog's event log
 * reports its action. Tests then drive the program by sending alive events or killing it, and read
 * the log, the start list and ExitWindows.log; Dispose kills every recorded process and removes
 * the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using Third.Common.Application;
using Third.Common.Application.Communication;
using Xunit;

namespace Cytaria.Tests.Watchdog
{
    /// <summary>
    /// Third.Service.SmartSensor.exe run as a process from a folder of its own (its .exe.config,
    /// current.xml and HOME there) against a watched program started for the test: a program of a
    /// name of its own that sleeps, run under Mono and started again through a script of that name
    /// on PATH that logs each start. The watched program answers while this process sends it alive
    /// events (ETW stand-in).
    /// </summary>
    public sealed class WatchdogRun : IDisposable
    {
        private readonly Process _watchdog;

        public WatchdogRun(string action, string args = "/DryRun")
        {
            Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cytaria-wd-" + Guid.NewGuid().ToString("N"))).FullName;
            // The random suffix keeps the program's process name unique, so the watchdog matches
            // only this run's program.
            Name = "wd" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var bin = Directory.CreateDirectory(Path.Combine(Folder, "bin")).FullName;
            // The program sleeps for ten minutes, so it stays alive until it is killed.
            new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(Folder, Name + ".exe") },
                "class P { static void Main() { System.Threading.Thread.Sleep(600000); } }");
            // The script appends its own PID and then execs mono; exec keeps that PID, so each
            // line in starts is the program's own process id.
            File.WriteAllText(Path.Combine(bin, Name), $"#!/bin/sh\necho $$ >> {Folder}/starts\nexec mono {Folder}/{Name}.exe \"$@\"\n");
            Chmod(Path.Combine(bin, Name));

            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Third.Service.SmartSensor.exe");
            File.Copy(exe, Path.Combine(Folder, Path.GetFileName(exe)));
            // The libraries and default.xml are linked into the folder, while the executable
            // itself is copied beside its own .exe.config.
            var links = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Append(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.xml"));
            Start("ln", $"-s {string.Join(" ", links.Select(f => $"\"{f}\""))} \"{Folder}\"").WaitForExit();
            // These values tell the application sensor to watch the program by name with the
            // argument 600, polling every 200 ms.
            File.WriteAllText(Path.Combine(Folder, "Third.Service.SmartSensor.exe.config"), $@"<configuration><appSettings>
  <add key=""SmartSensor.ApplicationSensor.ApplicationName"" value=""{Name}"" />
  <add key=""SmartSensor.ApplicationSensor.ApplicationArgs"" value=""600"" />
  <add key=""SmartSensor.ApplicationSensor.PollingInterval"" value=""200"" />
  <add key=""SmartSensor.ApplicationSensor.ApplicationNotRespondingTimeoutSeconds"" value=""10"" />
</appSettings></configuration>");
            // The action comes from the test, and the crash and freeze timeouts of 1 keep each run
            // short.
            File.WriteAllText(Path.Combine(Folder, "current.xml"), $@"<Configuration><Settings><Group Name=""System""><Group Name=""WatchdogTimer""><Group Name=""SoftwareWatchdogTimer"">
  <Item Key=""Action"" Value=""{action}"" /><Item Key=""TimeoutForCrash"" Value=""1"" /><Item Key=""TimeoutForFreeze"" Value=""1"" />
</Group></Group></Group></Settings></Configuration>");

            // The program is started before the watchdog, so its PID is the first line of starts.
            Program = Start(Path.Combine(bin, Name), "600");
            var info = new ProcessStartInfo("mono", $"\"{Path.Combine(Folder, Path.GetFileName(exe))}\" {args}") { UseShellExecute = false };
            // Putting bin first on PATH makes a restart by name go through the script, which
            // records the new start.
            info.EnvironmentVariables["PATH"] = bin + ":" + info.EnvironmentVariables["PATH"];
            // With HOME set to the folder, the dump the tests expect lands under
            // Folder/Cytaria/Dump.
            info.EnvironmentVariables["HOME"] = Folder;
            // Mono's local event log writes into files under evlog, which Log reads back.
            info.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(Folder, "evlog");
            _watchdog = Process.Start(info);
            // Tests start only after the watchdog has logged its action line; otherwise the
            // assertion fails after 30 s.
            WaitUntil(() => Log.Contains("application sensor action"));
        }

        public string Folder { get; }

        public string Name { get; }

        public Process Program { get; }

        /// <summary>The watchdog's event log so far.</summary>
        public string Log
        {
            get
            {
                var folder = Path.Combine(Folder, "evlog", "Application");
                // All .log files are joined in the order they are listed, so callers only check
                // for text they contain.
                return Directory.Exists(folder) ? string.Concat(Directory.GetFiles(folder, "*.log").Select(f => File.ReadAllText(f))) : string.Empty;
            }
        }

        /// <summary>Process ids of the watched program's starts, the first one included.</summary>
        public string[] Starts => File.Exists(Path.Combine(Folder, "starts")) ? File.ReadAllLines(Path.Combine(Folder, "starts")) : new string[0];

        public string ExitWindows => File.Exists(Path.Combine(Folder, "ExitWindows.log")) ? File.ReadAllText(Path.Combine(Folder, "ExitWindows.log")) : string.Empty;

        public bool HasExited => _watchdog.HasExited;

        /// <summary>Sends the main program's alive event (as its UI does when idle) for the time given.</summary>
        public void Answer(TimeSpan time)
        {
            // The non-public AliveNotify is called through reflection every 50 ms with an empty
            // string until the time is up.
            var alive = typeof(ChannelEventSource).GetMethod("AliveNotify", BindingFlags.Instance | BindingFlags.NonPublic);
            for (var end = DateTime.Now + time; DateTime.Now < end; Thread.Sleep(50))
            {
                alive.Invoke(ChannelEventSource.Log, new object[] { "" });
            }
        }

        /// <summary>
        /// Polls every 100 ms up to the deadline, then asserts the condition once more, so a
        /// timeout fails the test.
        /// </summary>
        public static void WaitUntil(Func<bool> condition, int seconds = 30)
        {
            var deadline = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < deadline)
                Thread.Sleep(100);
            Assert.True(condition());
        }

        public void Dispose()
        {
            // Kills every process id the script logged, which includes restarted programs that the
            // test holds no Process object for.
            Start("kill", "-9 " + string.Join(" ", Starts)).WaitForExit();
            if (!_watchdog.HasExited)
            {
                _watchdog.Kill();
            }
            Directory.Delete(Folder, true);
        }

        private static Process Start(string file, string args)
        {
            return Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
        }

        private static void Chmod(string file)
        {
            Start("chmod", $"+x \"{file}\"").WaitForExit();
        }
    }

    public class WatchdogTests
    {
        /// <summary>
        /// The program is left alone while it answers, then restarted after it hangs and the
        /// countdown runs out.
        /// </summary>
        [Fact]
        public void ProgramIsLeftAloneWhileItAnswersAndRestartedAfterTheCountDownOnceItHangs()
        {
            using (var run = new WatchdogRun("Restart"))
            {
                run.Answer(TimeSpan.FromSeconds(3));
                Assert.DoesNotContain("is not responding", run.Log);
                Assert.Single(run.Starts);

                // No more alive events: 1 s of freeze, then 10 steps of 200 ms on the dialog.
                WatchdogRun.WaitUntil(() => run.Starts.Length == 2);
                // Killed before the restart; a busy machine may reap it a little later.
                WatchdogRun.WaitUntil(() => run.Program.HasExited);
                Assert.Contains($"{run.Name} is not responding", run.Log);
                // The dump name carries the first program's PID, which equals Program.Id because
                // the script execs in place.
                Assert.True(File.Exists(Path.Combine(run.Folder, "Cytaria", "Dump", $"Third.Service.SmartSensor-{run.Name}.exe.{run.Program.Id}.dmp")));
                Assert.Contains($"ApplicationSensor: start {run.Name}", run.Log);
            }
        }

        /// <summary>
        /// The program answers again during the countdown and must not be killed.
        /// </summary>
        [Fact]
        public void ProgramAnsweringAgainDuringTheCountDownIsNotKilled()
        {
            using (var run = new WatchdogRun("Restart"))
            {
                WatchdogRun.WaitUntil(() => run.Log.Contains("is not responding"));
                // Four seconds of answering outlast the countdown of 10 × 200 ms = 2 s, so the
                // program must still be running afterwards with one start.
                run.Answer(TimeSpan.FromSeconds(4));

                Assert.False(run.Program.HasExited);
                Assert.Single(run.Starts);
            }
        }

        /// <summary>
        /// A program gone for the crash timeout: the settings' action, unless the program's close
        /// message said otherwise.
        /// </summary>
        [Theory]
        [InlineData("Restart", null, "")]
        [InlineData("Reboot", null, "ExitWindowsEx ForceReboot 0")]
        [InlineData("Restart", SystemExitCode.SystemShutdown, "ExitWindowsEx ForceShutdown 0")]
        [InlineData("Shutdown", SystemExitCode.CloseApplication, "ExitWindowsEx ForceShutdown 0")]
        public void ProgramThatExitedIsHandledAsTheSettingsOrItsCloseMessageSay(string action, SystemExitCode? message, string exitWindows)
        {
            // Runs without the "/DryRun" argument that the other tests pass.
            using (var run = new WatchdogRun(action, ""))
            {
                if (message != null)
                {
                    // Creating and disposing the messenger is all that is done; the wait below
                    // confirms the watchdog logged the exit code before the program is killed.
                    using (new CloseApplicationMessenger(message.Value))
                    {
                    }
                    WatchdogRun.WaitUntil(() => run.Log.Contains($"exit code={message}"));
                }
                // Killing the program starts the crash timeout of 1.
                run.Program.Kill();

                // An empty expectation means a restart: a second start and a watchdog still
                // running. Otherwise the watchdog exits, ExitWindows.log holds the call, and
                // nothing is restarted.
                if (exitWindows == "")
                {
                    WatchdogRun.WaitUntil(() => run.Starts.Length == 2);
                    Assert.False(run.HasExited);
                }
                else
                {
                    WatchdogRun.WaitUntil(() => run.HasExited);
                    Assert.Contains(exitWindows, run.ExitWindows);
                    Assert.Single(run.Starts);
                }
            }
        }
    }
}

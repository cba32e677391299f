/*
 * Exercises the logging stack against the settings loaded for the test run. Loggers write to their
 * files and the syslog socket in the background, so most tests poll through WaitUntil instead of
 * reading at once. The fixture's file reads take FileWriter.Lock. One fixture is shared by the
 * whole class, so the tests share Process.log, Schedule.log and the rest, and each one searches
 * for text only it writes. The tests cover line format, level filtering and level changes written
 * back to settings, size rotation, the warning/error queue, load snapshots, start-up deletion,
 * draining on Dispose, and syslog priority.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Cytaria.Config;
using Cytaria.Log;
using Xunit;
using Logger = Third.Common.Logger;

namespace Cytaria.Tests.Log
{
    /// <summary>
    /// The log folder and syslog receiver of the settings the test run starts with (TestSettings).
    /// </summary>
    public sealed class LogSettingsFixture
    {
        public string Folder => TestSettings.Folder;

        public UdpClient Syslog => TestSettings.Syslog;

        /// <summary>
        /// Returns an empty string while the writer has not yet created the file, so a Contains
        /// check in a poll just stays false until the first line lands.
        /// </summary>
        public string Read(string name)
        {
            var path = Path.Combine(Folder, name);
            lock (FileWriter.Lock)
                return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
        }

        /// <summary>
        /// Polls every 20 ms for up to 10 seconds, then asserts the condition once more, so a
        /// timeout fails the test instead of letting it go on.
        /// </summary>
        public static void WaitUntil(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < deadline)
                Thread.Sleep(20);
            Assert.True(condition());
        }
    }

    public class LoggerTests : IClassFixture<LogSettingsFixture>
    {
        private readonly LogSettingsFixture _log;

        public LoggerTests(LogSettingsFixture log) => _log = log;

        [Fact]
        public void ProcessErrorLandsInTheConfiguredFileWithLevelAndFormatAndRaisesLogged()
        {
            Cytaria.Log.Logger.LoggerEventArgs logged = null;
            EventHandler handler = (s, e) =>
            {
                // Other levels raised on the same logger, including from other tests, are ignored;
                // only an Error event is kept.
                if (e is Cytaria.Log.Logger.LoggerEventArgs a && a.Level == typeof(Error)) logged = a;
            };
            Logger.Process.Logged += handler;
            try
            {
                Logger.Process.Error("disk {0} failed", "D1");
                LogSettingsFixture.WaitUntil(() => logged != null && _log.Read("Process.log").Contains("disk D1 failed"));
            }
            finally
            {
                // Removing the handler in finally keeps it from catching events of later tests,
                // even when the wait times out.
                Logger.Process.Logged -= handler;
            }

            // The line is split on LF and its trailing CR is trimmed, so the pattern below matches
            // for both CRLF and LF endings.
            var line = _log.Read("Process.log").Split('\n').Single(l => l.Contains("disk D1 failed")).TrimEnd('\r');
            Assert.Matches(@"^\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2} \[Error\] disk D1 failed$", line);
            Assert.Equal("Process", logged.Name);
        }

        [Fact]
        public void LevelFromSettingsSuppressesLowerMessagesUntilChanged()
        {
            // The settings start Schedule above Warn: the warning is dropped and the error is
            // written.
            Logger.Schedule.Warn("early warning");
            Logger.Schedule.Error("first error");
            // Waiting for the later error first gives the earlier warning time to be written
            // before its absence is checked.
            LogSettingsFixture.WaitUntil(() => _log.Read("Schedule.log").Contains("first error"));
            Assert.DoesNotContain("early warning", _log.Read("Schedule.log"));

            var changed = 0;
            Logger.Schedule.LevelChanged += (s, e) => changed++;
            // Changing the level through the manager must raise LevelChanged exactly once and
            // change the logger's own LevelType.
            Manager.Logger("Schedule").Level(Level.LevelType.Warn);

            Assert.Equal(1, changed);
            Assert.Equal(Level.LevelType.Warn, Logger.Schedule.LevelType);
            // The new level is written back to the settings item the writer was built from.
            Assert.Equal("Warn", Manager.Logger("Schedule").Writers().Single().Group.FindItem("Level").Value);
            Logger.Schedule.Warn("late warning");
            LogSettingsFixture.WaitUntil(() => _log.Read("Schedule.log").Contains("[Warn] late warning"));
        }

        [Fact]
        public void RotatingWriterStartsANewFilePastItsSize()
        {
            // Fifteen 100-character lines are about 1.5 KB, past the writer's size, so writing
            // them must move the older content to Operation.log.1.
            var line = new string('x', 100);
            for (var i = 0; i < 15; i++)
                Logger.Operation.Info(line);

            LogSettingsFixture.WaitUntil(() => File.Exists(Path.Combine(_log.Folder, "Operation.log.1")));
            // After rotation the current file holds under 1024 bytes plus one line and its CR LF.
            LogSettingsFixture.WaitUntil(() => _log.Read("Operation.log").Length < 1024 + line.Length + 2);
        }

        [Fact]
        public void ProcessWarningsReachTheWarningOrErrorQueueButInfoDoesNot()
        {
            // Drains what earlier tests queued, so only this test's entries are checked.
            while (Manager.WarningOrErrorLoggedEventQueue.TryTake(out _)) { }

            Logger.Process.Info("just info");
            Logger.Process.Warn("low space");
            LogSettingsFixture.WaitUntil(() => Manager.WarningOrErrorLoggedEventQueue.Any(a => a.Level == typeof(Warn)));
            Assert.DoesNotContain(Manager.WarningOrErrorLoggedEventQueue, a => a.Level == typeof(Info) || a.Level == typeof(Message));
        }

        /// <summary>
        /// The system monitor hooks its load snapshot on errors although part of its start-up
        /// information (the S.M.A.R.T. data, whose WMI namespace this machine lacks) cannot be read.
        /// </summary>
        [Fact]
        public void ProcessErrorAfterTheSystemMonitorStartedIsFollowedByALoadSnapshot()
        {
            // First use of the system monitor in this test; the read must succeed and give zero or
            // more.
            Assert.True(Third.Common.Application.SystemMonitor.CommittedMemory >= 0);
            // at most one snapshot a second, counted from the monitor's start
            Thread.Sleep(1100);
            Logger.Process.Error("after the monitor started");
            // The snapshot is written to Process.log after the error and is recognised by its
            // "CPU:" text.
            LogSettingsFixture.WaitUntil(() => _log.Read("Process.log").Contains("CPU:"));
        }

        [Fact]
        public void RotatingWriterWithASizeAndNoPeriodWritesItsLines()
        {
            // Builds by hand the group a settings file would give, splitting each entry on its
            // first '='. Interval=0 gives a size limit with no period.
            var group = new Group { Name = "RotateFileWriter" };
            foreach (var item in new[] { "Writer=RotateFile", "Level=Info", "Format=%s", "FilePath=" + Path.Combine(_log.Folder, "SizeOnly.log"), "Size=1KB", "Generation=2", "Interval=0" })
                group.Items.Add(new Item { Key = item.Split('=')[0], Value = item.Substring(item.IndexOf('=') + 1) });

            var writer = WriterBuilder.Writer(group);
            // Write is called directly on the built writer, so the line is checked without
            // polling.
            writer.Write(new Cytaria.Log.Logger.WriteInfo(Info.Level, "size only", false));

            Assert.Contains("size only", _log.Read("SizeOnly.log"));
        }

        [Fact]
        public void LogsOlderThanTheirPeriodAreDeletedWhenTheManagerStarts()
        {
            // Logging once makes sure the manager has started; its period-based deletion must then
            // have removed stale.log and left fresh.log.
            Logger.Process.Info("started");

            Assert.False(File.Exists(Path.Combine(_log.Folder, "old", "stale.log")));
            Assert.True(File.Exists(Path.Combine(_log.Folder, "old", "fresh.log")));
        }

        [Fact]
        public void DisposeWritesTheEntriesStillQueued()
        {
            var written = 0;
            // A logger of its own. The handler's 20 ms sleep keeps most entries queued when
            // Dispose is called, so a count of 10 shows Dispose waited for every one.
            var logger = new Cytaria.Log.Logger("Drain");
            logger.Logged += (s, e) => { Thread.Sleep(20); written++; };
            for (var i = 0; i < 10; i++)
                logger.Info("entry");
            logger.Dispose();

            Assert.Equal(10, written);
        }

        [Fact]
        public void SyslogWriterSendsToTheConfiguredHostWithFacilityAndSeverity()
        {
            Logger.Event.Warn("fan stopped");
            // The timeout makes Receive throw after 10 seconds instead of blocking the run
            // forever.
            _log.Syslog.Client.ReceiveTimeout = 10000;
            var from = new IPEndPoint(IPAddress.Any, 0);
            string text;
            // Datagrams from other loggers are skipped until this message arrives. The priority is
            // facility times 8 plus severity: 17 × 8 + 4 = 140.
            do
                text = Encoding.UTF8.GetString(_log.Syslog.Receive(ref from));
            while (!text.EndsWith("fan stopped"));

            // Facility 17 from the settings, severity 4 for Warn.
            Assert.StartsWith("<140>", text);
        }
    }
}

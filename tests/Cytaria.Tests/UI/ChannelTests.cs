using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.Contents.Database;
using Cytaria.UI;
using Cytaria.UI.Internal;
using Third.Common.Application;
using Third.Config;
using Xunit;
using Manager = Cytaria.UI.Manager;
using TimeCode = Cytaria.UI.TimeCode;
using Record = Cytaria.UI.Record;
using DateTime = System.DateTime;

namespace Cytaria.Tests.UI
{
    [CollectionDefinition("Channels", DisableParallelization = true)]
    public class ChannelCollection : ICollectionFixture<ChannelFixture>
    {
    }

    /// <summary>
    /// The channels of this machine started once on the Test I/O board: a settings store of its
    /// own (the layout of one input and two outputs, R1, P1 and P2; media and
    /// database in a temporary folder), the content
    /// database, and a UI thread that runs Manager.Initialize and the work channels hand to it.
    /// </summary>
    public sealed class ChannelFixture : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "cytaria-ui-" + Guid.NewGuid().ToString("N"));
        private readonly Thread _ui;
        private Form _form;

        public ChannelFixture()
        {
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(TestSettings.Folder, "default.xml"), Path.Combine(Folder, "default.xml"));
            Assert.True(Controller.Instance.Initialize(Path.Combine(Folder, "default.xml"), Path.Combine(Folder, "current.xml")), Controller.Instance.Message);
            using (new ConfigTransaction())
            {
                General.IOMode.IOTerminal.SetValue(IoTerminal.IoTerminal_1in2outSDI);
                // The data drive, the database server (a folder) and the data folders, as the
                // contents tests set them.
                Set("Static/DataDrive", Folder);
                Set("Static/Database/Source", Path.Combine(Folder, "Database"));
                foreach (var name in new[] { "ClipFilmstrip", "ClipThumbnail", "EventThumbnail", "Filmstrip", "Media", "PlaylistFilmstrip", "Thumbnail", "Watch" })
                {
                    Directory.CreateDirectory(Path.Combine(Folder, name));
                    Set("Static/Folder/" + name, Path.Combine(Folder, name));
                }
            }
            // The content database (one per process, perhaps opened by another test before) opens
            // on this folder.
            Cytaria.Contents.Manager.Instance.ClearDatabaseInstances();
            Assert.True(Cytaria.Contents.Manager.Instance.Initialize());

            Exception error = null;
            var ready = new ManualResetEventSlim();
            _ui = new Thread(() =>
            {
                _form = new Form { ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-2000, -2000) };
                _form.Shown += (s, e) =>
                {
                    try { Manager.Instance.Initialize(); }
                    catch (Exception ex) { error = ex; }
                    ready.Set();
                };
                System.Windows.Forms.Application.Run(_form);
            }) { IsBackground = true };
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            Assert.True(ready.Wait(TimeSpan.FromSeconds(60)), "Manager.Initialize did not return");
            if (error != null)
                throw new Exception("Manager.Initialize failed", error);
        }

        public void OnUi(Action action) => _form.Invoke(action);

        private static void Set(string key, string value) => Cytaria.Config.Config.Util.GetItem(key).Value = value;

        public Cytaria.Contents.Database.Bin Bin => Cytaria.Contents.Manager.Instance.Bin.CreateGet("UI tests", false, true);

        /// <summary>The last lines of the process log, for a failure message.</summary>
        public static string LogTail()
        {
            var lines = File.ReadAllLines(Path.Combine(TestSettings.Folder, "Process.log"));
            return string.Join("\n", lines.Skip(Math.Max(0, lines.Length - 15)));
        }

        /// <summary>Waits for the condition, checking every 50 ms.</summary>
        public static void WaitFor(Func<bool> condition, string what, int seconds = 10)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "timed out waiting: " + what + "\n" + LogTail());
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            try { _form.Invoke(new Action(() => _form.Close())); } catch (Exception) { }
            _ui.Join(5000);
            try { Directory.Delete(Folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    [Collection("Channels")]
    public class ChannelTests
    {
        private readonly ChannelFixture _f;

        public ChannelTests(ChannelFixture fixture)
        {
            _f = fixture;
        }

        private static Record R1 => Manager.Instance.GetRecorder(ChannelType.R1);

        private static Playout P1 => Manager.Instance.GetPlayer(ChannelType.P1);

        /// <summary>Records a clip of the given length on R1 and returns it once the recorder has stopped.</summary>
        internal Clip RecordClip(string name, long frames)
        {
            var updated = new ManualResetEventSlim();
            EventHandler onUpdated = (s, e) => { if ((s as Clip)?.MaterialName == name) updated.Set(); };
            R1.MaterialUpdated += onUpdated;
            var length = R1.NewTimeCode(frames);
            // As the recorder screens do, the control is made the recorder's current one first.
            R1.RecControl = new Record.RecordControlLength(ChannelType.R1, name, length);
            Assert.True(R1.Start(_f.Bin, R1.RecControl), "start refused: " + ChannelFixture.LogTail());
            ChannelFixture.WaitFor(() => R1.Status.IsStop && R1.Status.RecControl?.StopState == ErrorCode.Success, "the recording to end");
            Clip clip = null;
            ChannelFixture.WaitFor(() => (clip = Cytaria.Contents.Manager.Instance.Clip.Data().FirstOrDefault(c => c.MaterialName == name)) != null && !clip.IsRecording(), "the recorded clip");
            // The post-record work (trimming the margins, auto load and export) has run.
            ChannelFixture.WaitFor(() => updated.IsSet, "the post-record work");
            // The update that reported it (on the UI thread) lets the recorder's clip go only once
            // it returns; until then a new start is refused (RecordAlreadyStart).
            _f.OnUi(() => { });
            R1.MaterialUpdated -= onUpdated;
            return clip;
        }

        /// <summary>A schedule added in schedule mode (the schedule views' Add) records its clip at its time, then ends.</summary>
        [Fact]
        public void AScheduleAddedInScheduleModeRecordsAtItsTime()
        {
            R1.ControlMode = Record.Mode.LiveSchedule;
            var schedule = new RecSchedule { Name = "timed", ClipName = "timed", RecordBin = _f.Bin, StartDateTime = DateTime.Now.AddSeconds(2), Duration = TimeSpan.FromSeconds(2) };
            try
            {
                schedule.Enabled = true;
                Clip clip = null;
                ChannelFixture.WaitFor(() => (clip = Cytaria.Contents.Manager.Instance.Clip.Data().FirstOrDefault(c => c.MaterialName == "timed")) != null && !clip.IsRecording(), "the timed clip", 20);
                ChannelFixture.WaitFor(() => schedule.ScheduleResult == ScheduleResult.Success && R1.Status.IsStop, "the schedule to end");
            }
            finally
            {
                schedule.Enabled = false;
                R1.ControlMode = Record.Mode.Live;
            }
        }

        [Fact]
        public void AOneTimeScheduleStaysOneTimeInTheScheduleFile()
        {
            var start = DateTime.Now.AddHours(-1);
            var sb = new System.Text.StringBuilder();
            using (var writer = System.Xml.XmlWriter.Create(sb))
                Schedules.Serialize(writer, new System.Collections.Generic.List<RecordSchedule> { new RecSchedule { Name = "once", ClipName = "once", RecordBin = _f.Bin, StartDateTime = start, Days = null, Duration = TimeSpan.FromMinutes(1) }.recSchedule });
            using (var reader = System.Xml.XmlReader.Create(new StringReader(sb.ToString())))
                Assert.Equal(start, Schedules.Deserialize(reader).Single().NextStartTime);
        }

        [Fact]
        public void InitializeMakesTheChannelsOfTheLayoutOnTheBoard()
        {
            Assert.True(Manager.IsInitialized);
            Assert.Equal("R1 P1", string.Join(" ", Manager.Instance.ValidChannels.OrderBy(c => c)));
            Assert.NotNull(P1);
            Assert.NotNull(R1);
            Assert.NotNull(Manager.Instance.DevEmu);
            // The board's players and recorder play and record these channels.
            Assert.NotNull(UiEngine.Instance.GetContentPlayer(ChannelType.P1));
            Assert.NotNull(UiEngine.Instance.GetContentRecorder(ChannelType.R1));
            Assert.NotNull(UiEngine.Instance.GetContentPlayer(ChannelType.P2));
            Assert.NotNull(Manager.Instance.GetPlayer(ChannelType.P2));
        }

        [Fact]
        public void RecordsAClipOfTheControlLengthThenPlaysIt()
        {
            var clip = RecordClip("recorded", 25);
            // The recording stops once the length is reached (the frames captured while the stop
            // goes through stay in the file).
            Assert.InRange(clip.GetVideoLength(), 25L, 40L);
            Assert.True(File.Exists(clip.GetMediaFilePath()));
            // A 24-bit recording has no alpha: its key file is only named, not there.
            Assert.False(clip.HasAlpha());

            _f.OnUi(() => P1.Load(clip));
            ChannelFixture.WaitFor(() => P1.Status.CurrentMaterial == clip, "the clip to load");
            P1.Play();
            ChannelFixture.WaitFor(() => P1.Status.IsPlaying, "play");
            ChannelFixture.WaitFor(() => P1.Status.PlayPosition.FrameCount > 2, "the position to move");
            P1.Stop();
            ChannelFixture.WaitFor(() => P1.Status.IsStop, "stop");
        }

        /// <summary>R1 set to 720p takes the board's format of that name and records a 720p clip, then goes back to 1080i.</summary>
        [Fact]
        public void R1SetTo720pRecordsAt720p()
        {
            var recorder = UiEngine.Instance.GetContentRecorder(ChannelType.R1);
            Third.Config.R1.Video.InputFormat.SetValue("1280x720 59.94p");
            try
            {
                ChannelFixture.WaitFor(() => recorder.CurrentFormat?.VideoInfo.Height == 720 && R1.Status.FrameRate.ToString() == "60000/1001", "R1 to run at 720p 59.94");
                var clip = RecordClip("720p", 10);
                Assert.Equal(R1.Status.FrameRate.CommonFraction, clip.FrameRate);
                // A player's format label shows this check: white for a 720p channel, red for 1080i.
                Assert.True(clip.CheckProfile("1280x720 59.94p") && !clip.CheckProfile("1920x1080 59.94i"));
            }
            finally
            {
                Third.Config.R1.Video.InputFormat.SetValue("1920x1080 59.94i");
                ChannelFixture.WaitFor(() => recorder.CurrentFormat?.VideoInfo.Height == 1080, "R1 to run at 1080i again");
            }
        }

        /// <summary>R1 set to an MXF codec records into an MXF file: the clip is in the database with its length, and plays.</summary>
        [Fact]
        public void AnMxfCodecRecordsAClipThatPlays()
        {
            // The recorder takes up a new codec a moment after it is set (its stream is opened again).
            Action<RecordContainerCodec> setCodec = codec =>
            {
                Third.Config.R1.Compression.Format.SetValue(codec);
                ChannelFixture.WaitFor(() => R1.CurrentInputSettings.CompressionFormat == Third.Config.R1.Compression.Format.Value, "the codec to be taken up");
            };
            setCodec(RecordContainerCodec.MxfXdcamHd422);
            try
            {
                var clip = RecordClip("mxf", 25);
                Assert.Equal(".mxf", Path.GetExtension(clip.GetMediaFilePath()));
                Assert.InRange(clip.GetVideoLength(), 25L, 40L);
                _f.OnUi(() => P1.Load(clip));
                ChannelFixture.WaitFor(() => P1.Status.CurrentMaterial == clip, "the clip to load");
                P1.Play();
                ChannelFixture.WaitFor(() => P1.Status.PlayPosition.FrameCount > 2, "the position to move");
                P1.Stop();
            }
            finally
            {
                setCodec(RecordContainerCodec.AviHqx);
            }
        }

        /// <summary>A clip played to its end plays again after a cue, without a reload.</summary>
        [Fact]
        public void AClipPlayedToItsEndPlaysAgainFromACue()
        {
            var clip = RecordClip("replayed", 10);
            _f.OnUi(() => P1.Load(clip));
            ChannelFixture.WaitFor(() => P1.Status.CurrentMaterial == clip, "the clip to load");
            P1.Play();
            ChannelFixture.WaitFor(() => P1.Status.IsPlaying, "play");
            ChannelFixture.WaitFor(() => !P1.Status.IsPlaying, "the end of the clip");
            P1.Seek(R1.NewTimeCode(0));
            P1.Play();
            ChannelFixture.WaitFor(() => P1.Status.IsPlaying, "play again");
            P1.Stop();
        }

        /// <summary>The stand-in player of a channel without a board plays slowly forward from the first frame of its range.</summary>
        [Fact]
        public void TheEmulationPlayerPlaysSlowlyOnFromTheFirstFrame()
        {
            var playout = new Playout(Manager.Instance, ChannelType.P2, p => new EmulationPlayer(p), p => new Gpi.Control(p, (Third.Core.ContentPlayer)null)) { Material = RecordClip("emulated", 5) };
            var player = (EmulationPlayer)playout.ContentPlayerWrapper;
            player.Source = new Third.Core.ContentSequence();
            player.Bound = new Third.Common.Range(0L, 100L);
            player.SpeedRatio = new Fraction(1, 10);
            Thread.Sleep(1000);
            Assert.Equal(Third.Core.PlayerState.Play, player.CurrentState);
            Assert.InRange(player.CurrentPosition, 1L, 98L);
            player.SpeedRatio = Fraction.Zero;
        }

        /// <summary>With Loop on, a clip plays through its end and on from its start, again and again.</summary>
        [Fact]
        public void ALoopingClipPlaysThroughItsEndThreeTimes()
        {
            var clip = RecordClip("looped", 15);
            Third.Config.P1.LoopPlay.SetValue(ToggleState.On);
            try
            {
                _f.OnUi(() => P1.Load(clip));
                ChannelFixture.WaitFor(() => P1.Status.CurrentMaterial == clip, "the clip to load");
                P1.Play();
                for (int pass = 1; pass <= 3; pass++)
                {
                    ChannelFixture.WaitFor(() => P1.Status.PlayPosition.FrameCount >= 8, "pass " + pass + " to near its end");
                    ChannelFixture.WaitFor(() => P1.Status.PlayPosition.FrameCount < 8, "pass " + pass + " to go on from the start");
                    ChannelFixture.WaitFor(() => P1.Status.IsPlaying && P1.Status.PlayPosition.FrameCount > 0, "pass " + pass + " to play on");
                }
                P1.Stop();
            }
            finally
            {
                Third.Config.P1.LoopPlay.SetValue(ToggleState.Off);
            }
        }

        /// <summary>An event inserted into the loaded playlist plays after the first, without a reload.</summary>
        [Fact]
        public void AnEventInsertedIntoTheLoadedPlaylistPlaysInTurn()
        {
            var first = RecordClip("first event", 10);
            var second = RecordClip("second event", 10);
            var contents = Cytaria.Contents.Manager.Instance;
            var playlist = contents.Playlist.Get(contents.Playlist.Create("loaded", _f.Bin.BinID, "1920x1080 59.94i 4:3 Bars"));
            Assert.True(playlist.EventList.Add(new PlaylistItem { Type = PlaylistItemType.Material, Id = first.MaterialID }));
            _f.OnUi(() => P1.Load(playlist));
            ChannelFixture.WaitFor(() => P1.Status.CurrentMaterial == playlist, "the playlist to load");
            var firstLength = playlist.PlayLength;
            _f.OnUi(() => Assert.True(playlist.EventList.Add(new PlaylistItem { Type = PlaylistItemType.Material, Id = second.MaterialID })));
            P1.Play();
            ChannelFixture.WaitFor(() => P1.Status.PlayPosition.FrameCount > firstLength, "the second event to play");
            P1.Stop();
            P1.Unload();
        }

        [Fact]
        public void RecordModesGiveTheirLengthAndMarks()
        {
            var markIn = R1.NewTimeCode(0L).Parse("01:00:00:00");
            var markOut = markIn + 300L;

            var inOut = new Record.RecordControlInOut(ChannelType.R1, markIn, markOut);
            Assert.Equal(300L, inOut.Length.FrameCount);
            Assert.True(inOut.InOutCapture);

            var inLength = new Record.RecordControlInLength(ChannelType.R1, markIn, R1.NewTimeCode(90L));
            Assert.Equal(markIn + 90L, inLength.MarkOut);

            // A batch item with an inclusive end records one frame more; end and duration must agree.
            var rate = R1.Status.FrameRate;
            var item = new BatchCaptureItem { Name = "b", Start = "01:00:00:00", End = "01:00:01:00", FrameRate = rate, ContainsEnd = true };
            var fromItem = new Record.RecordControlInLength(ChannelType.R1, item);
            var span = (R1.NewTimeCode(new TimeCode(item.End)) - R1.NewTimeCode(new TimeCode(item.Start))).FrameCount;
            Assert.Equal(span + 1, fromItem.Length.FrameCount);
            item.Duration = "00:00:05:00";
            Assert.True(new Record.RecordControlInLength(ChannelType.R1, item).InvalidMarkOut);

            // Length and mark-in/out controls sort by reel, then mark-in.
            var a = new Record.RecordControlInLength(ChannelType.R1, markIn + 10L, R1.NewTimeCode(5L)) { Reel = "A" };
            var b = new Record.RecordControlInLength(ChannelType.R1, markIn, R1.NewTimeCode(5L)) { Reel = "B" };
            var c = new Record.RecordControlInLength(ChannelType.R1, markIn, R1.NewTimeCode(5L)) { Reel = "A" };
            Assert.Equal(new[] { c, a, b }, new[] { a, b, c }.OrderBy(x => x));

            // A zero length is refused.
            Assert.False(R1.Start(_f.Bin, new Record.RecordControlLength(ChannelType.R1, "zero", R1.NewTimeCode(0L))));
        }

        [Fact]
        public void GpiTriggersBecomeRemoteEventsAndPinsTakeTheirActions()
        {
            var events = new System.Collections.Concurrent.ConcurrentQueue<string>();
            RemoteControlEventHandler handler = (s, e) => events.Enqueue(e.Command + " " + e.Args);
            Manager.Instance.RemoteControlEvent += handler;
            try
            {
                var player = UiEngine.Instance.GetContentPlayer(ChannelType.P1);
                player.GpiConfiguration.Source.ReceiveGpiTrigger(0x04, 0x00);
                player.GpiConfiguration.Source.ReceiveGpiTrigger(0x00, 0x80);
                player.GpiConfiguration.Source.ReceiveGpiTrigger(0x03, 0x00); // two pins at once: no event
                Assert.Equal(new[] { "GPI 3H", "GPI 8L" }, events.ToArray());

                P1.GpiControl.GpiInputSetting(2, new Gpi.InputSetting(Gpi.Action.Play, Gpi.Active.High));
                var pin = player.GpiConfiguration.GpiInputConfiguration.Pins[1].Setting;
                Assert.Equal(Third.Core.GpiAction.Play, pin.Action);
            }
            finally
            {
                Manager.Instance.RemoteControlEvent -= handler;
            }
        }

        /// <summary>A second cue of a deck without the emulator, while the first is still being checked, returns.</summary>
        [Fact]
        public void ASecondVtrCueDuringTheCheckOfTheFirstReturns()
        {
            var item = Cytaria.Config.Config.Util.GetItem("R1/RemoteControl");
            var old = item.Value;
            item.Value = "AMP";
            try
            {
                var vtr = new Record.ExternalVtrControl(R1);
                var cues = new Thread(() =>
                {
                    vtr.CueNextEvent();
                    vtr.CueNextEvent();
                    vtr.WaitForCueupCompletion(5000);
                }) { IsBackground = true };
                cues.Start();
                Assert.True(cues.Join(TimeSpan.FromSeconds(10)), "the second cue did not return");
            }
            finally
            {
                item.Value = old;
            }
        }
    }

    /// <summary>
    /// A start after a run that left a schedule saved and R1 in schedule mode, in a process of its
    /// own (the start died of a stack overflow): the services started as Program.Main starts them,
    /// on a settings store whose current.xml holds what that run saved.
    /// </summary>
    public class ScheduleStartTests
    {
        [Fact]
        public void AStartWithASavedScheduleInScheduleModeRecordsIt()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cytaria-start-" + Guid.NewGuid().ToString("N"))).FullName;
            var config = Directory.CreateDirectory(Path.Combine(folder, "Cytaria", "Config")).FullName;
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                File.Copy(Path.Combine(bin, "default.xml"), Path.Combine(config, "default.xml"));
                File.WriteAllText(Path.Combine(config, "current.xml"), @"<Configuration><Settings>
  <Group Name=""General""><Group Name=""IOMode""><Item Key=""IOTerminal"" Value=""IoTerminal_1in2outSDI"" /><Item Key=""CommonFrameRate"" Value=""CommonFrameRate_5994_2997"" /></Group></Group>
  <Group Name=""R1""><Item Key=""ControlMode"" Value=""LiveSchedule"" /></Group>
</Settings></Configuration>");
                // As the schedule view saved it: running from now on.
                File.WriteAllText(Path.Combine(config, "R1ScheduleRec.xml"), $@"<Schedules><List><RecSchedule>
  <Name>saved</Name><StartDateTime>{DateTime.Now:s}</StartDateTime><Duration>PT5M</Duration><EndDate>9999-12-31T00:00:00</EndDate>
  <RecordBin>1:Default</RecordBin><ClipName>saved</ClipName>
  <Format><Aspect>4:3</Aspect><AudioInputFormat>16bit2ch</AudioInputFormat><AudioInputType>SDI-Embedded</AudioInputType><VideoInputType>SDI_1</VideoInputType>
    <SDIQuadLink>SQD</SDIQuadLink><IoTerminal>IoTerminal_1in2outSDI</IoTerminal><CommonFrameRate>CommonFrameRate_5994_2997</CommonFrameRate><YuvDepth>8</YuvDepth>
    <QualityCode>0</QualityCode><NdiSourceName /><VideoInputFormat>1920x1080 30p</VideoInputFormat><CompressionFormat>HQX</CompressionFormat><BitrateClass>M1200</BitrateClass></Format>
  <Enabled>true</Enabled>
</RecSchedule></List></Schedules>");

                // Program.Main's start of the services, then its message loop; a line once the schedule records.
                var exe = Path.Combine(folder, "start.exe");
                var built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                    new System.CodeDom.Compiler.CompilerParameters(new[] { Path.Combine(bin, "Cytaria.Library.dll"), "System.dll", "System.Windows.Forms.dll" }) { GenerateExecutable = true, OutputAssembly = exe },
                    @"[assembly: System.Reflection.AssemblyProduct(""Cytaria PC Production System"")] [assembly: System.Reflection.AssemblyDescription("""")]
                    static class P { [System.STAThread] static void Main(string[] a) {
                        Cytaria.Config.Controller.Instance.Initialize(a[0], a[1]);
                        Cytaria.Contents.Manager.Instance.InitializeContentsManager(true);
                        Cytaria.UI.Manager.Instance.Initialize();
                        var timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
                        timer.Tick += (s, e) => { if (Cytaria.UI.RecSchedule.ScheduleList[0].ScheduleState == Cytaria.UI.ScheduleState.Recording) { timer.Enabled = false; System.Console.WriteLine(""recording""); } };
                        System.Windows.Forms.Application.Run(); } }");
                Assert.False(built.Errors.HasErrors, string.Join("\n", built.Errors.Cast<System.CodeDom.Compiler.CompilerError>()));
                var info = new System.Diagnostics.ProcessStartInfo("mono", $"\"{exe}\" \"{Path.Combine(config, "default.xml")}\" \"{Path.Combine(config, "current.xml")}\"") { UseShellExecute = false, RedirectStandardOutput = true };
                info.EnvironmentVariables["HOME"] = folder;
                info.EnvironmentVariables["MONO_PATH"] = bin;
                using (var start = System.Diagnostics.Process.Start(info))
                {
                    // Null when the process ends first.
                    var line = System.Threading.Tasks.Task.Run(() =>
                    {
                        string l;
                        while ((l = start.StandardOutput.ReadLine()) != null && l != "recording") { }
                        return l;
                    });
                    var answered = line.Wait(TimeSpan.FromMinutes(3));
                    if (!start.HasExited)
                        start.Kill();
                    start.WaitForExit();
                    var log = Path.Combine(folder, "Cytaria", "Log", "Process.log");
                    Assert.True(answered && line.Result == "recording", $"the start {(answered ? "ended with " + start.ExitCode : "did not record")}\n" + (File.Exists(log) ? File.ReadAllText(log) : ""));
                }
            }
            finally
            {
                try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }
    }

    public class ScheduleTests
    {
        [Fact]
        public void DailyScheduleFiresAtItsTimeThenMovesToTheNextDay()
        {
            var start = DateTime.Now.AddSeconds(1.5);
            var fired = new ManualResetEventSlim();
            var schedule = new DailySchedule { StartDateTime = start };
            schedule.Elapsed += (s, e) => fired.Set();
            schedule.Enabled = true;
            Assert.Equal(start, schedule.DateTime);
            Assert.True(fired.Wait(TimeSpan.FromSeconds(10)), "the schedule did not fire");
            Assert.True(DateTime.Now >= start.AddMilliseconds(-100));
            ChannelFixture.WaitFor(() => schedule.DateTime == start.AddDays(1), "the next run");
            schedule.Enabled = false;
        }

        [Fact]
        public void WeekdaySchedulesSkipTheWeekendAndStopAtTheEndDate()
        {
            var monday = new DateTime(2026, 12, 7, 8, 0, 0);
            var schedule = new DailySchedule { StartDateTime = monday, Days = DailySchedule.WeekDay, EndDate = monday.AddDays(9) };
            var runs = schedule.GetSchedules(monday.AddMinutes(-1), TimeSpan.FromDays(14));
            Assert.Equal(8, runs.Count); // Mon-Fri, then Mon-Wed of the next week
            Assert.DoesNotContain(runs, r => r.DayOfWeek == DayOfWeek.Saturday || r.DayOfWeek == DayOfWeek.Sunday);
            Assert.Equal(monday.AddDays(9), runs.Last());
        }
    }
}

/*
 * Checks, case by case, several application helpers: command-line switch parsing, reading video
 * profile text (also under a culture whose decimal mark is a comma), deleting a folder that holds
 * a read-only file, the rules the drive lists keep, how TaskDispatcher shuts down while work is
 * still queued, and how netsh checks an address against its mask. Each test class stands alone and
 * shares no state with the others.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Cytaria.NetshUtil;
using Third.Common;
using Third.Common.Application;
using Xunit;

namespace Cytaria.Tests.Application
{
    public class CommandLineTests
    {
        [Fact]
        public void SwitchesMatchInAnyCaseAndTheLastStartupSwitchWins()
        {
            var parse = new CytariaCommandLineParse();
            // The switches come in mixed case and include one the parser does not know; the test
            // expects it to be skipped without effect. Of the two startup switches, FrontPanelOnly
            // comes last, so it is the one expected from GetStartupApp.
            parse.Parse(new[] { "/replace_screen", "/STARTUP_WORKSTATIONONLY", "/unknown", "/Startup_FrontPanelOnly" });

            Assert.True(parse.IsReplaceScreen);
            Assert.False(parse.IsRemoteDesktopMode);
            Assert.False(parse.IsUiAutomation);
            Assert.Equal(CytariaCommandLineParse.StartupApp.FrontPanelOnly, parse.GetStartupApp());
        }
    }

    public class VideoProfileTests
    {
        [Fact]
        public void ProfileTextGivesTheMatchingTableRows()
        {
            // The trailing "i" marks interlaced video, so every table row that matches must have
            // an upper or a lower field order; more than one row may match.
            Assert.True(VideoProfile.TryParse("1920x1080 59.94i", out var profiles));
            var list = profiles.ToList();
            Assert.NotEmpty(list);
            Assert.All(list, p =>
            {
                Assert.Equal(1080, p.FrameSize.Height);
                Assert.Equal(1920, p.FrameSize.Width);
                Assert.True(p.FieldOrder == FieldOrder.Upper || p.FieldOrder == FieldOrder.Lower);
            });
            // The text written back names size, rate and scan.
            Assert.StartsWith("1920x1080 59.94i", list[0].ToString());
        }

        [Fact]
        public void ScalingWordIsRead()
        {
            // This overload also returns the scaling word: "Crop" is expected as Cropping, and "p"
            // means each row is progressive.
            Assert.True(VideoProfile.TryParse("1920x1080 29.97p 16:9 Crop", out var profiles, out var scaling));
            Assert.Equal(VideoScalingMethod.Cropping, scaling);
            Assert.All(profiles, p => Assert.Equal(FieldOrder.Progressive, p.FieldOrder));
        }

        [Fact]
        public void RateIsReadUnderACultureWithDecimalComma()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE "59.94" is not a number, so the rate is read correctly only if TryParse
            // does not depend on the current culture; the finally block restores the culture so
            // later tests on this thread are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.True(VideoProfile.TryParse("1920x1080 59.94i", out var profiles));
                Assert.NotEmpty(profiles);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }

    public class PathAndDriveTests
    {
        [Fact]
        public void DeleteDirectoryRemovesReadOnlyContent()
        {
            var dir = Path.Combine(Path.GetTempPath(), "pathutil-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            var file = Path.Combine(dir, "sub", "a.txt");
            File.WriteAllText(file, "x");
            // The read-only file sits one folder down, so DeleteDirectory must clear it along with
            // both folders.
            File.SetAttributes(file, FileAttributes.ReadOnly);

            PathUtil.DeleteDirectory(dir);

            Assert.False(Directory.Exists(dir));
        }

        [Fact]
        public void DriveListsSortThisMachinesVolumes()
        {
            var importable = DriveList.ImportableDrives;
            // Importable drives are the ready ones outside the system letters C, D and V.
            Assert.All(importable, d => Assert.DoesNotContain(d.Name[0], "CDV"));
            // Each call probes the drives again (with a time limit), so the lists are checked by rule.
            Assert.All(DriveList.ExportableDrives, d => Assert.DoesNotContain(d.Name[0], "CDV"));
            // SNFS volumes are recognised by their file system name and not by their letter.
            Assert.All(DriveList.SnfsDrives, d => Assert.Matches("^(SNFS|cvfs|default|gvfs.*)$", d.DriveFormat));
        }
    }

    public class TaskDispatcherTests
    {
        [Fact]
        public void ShutdownCancelsTheActionsStillQueued()
        {
            var dispatcher = new TaskDispatcher(nameof(TaskDispatcherTests));
            var running = new ManualResetEventSlim();
            var release = new ManualResetEventSlim();
            // The first action signals that it has started, then blocks until released, so it
            // keeps the dispatcher busy.
            var first = dispatcher.Add(() => { running.Set(); release.Wait(); return 1; });
            // Queueing the second action only after the first has started ensures it waits behind
            // it.
            Assert.True(running.Wait(10000));
            var queued = dispatcher.Add(() => 2);

            // Shutdown is asked for while the first action still runs; it must let that action
            // finish with 1.
            var shutdown = dispatcher.Shutdown();
            release.Set();

            Assert.True(shutdown.Wait(10000));
            Assert.Equal(1, first.Result);
            // The queued action is not run, and a caller waiting for it is not left hanging.
            Assert.Same(queued, Task.WhenAny(queued, Task.Delay(10000)).Result);
            Assert.True(queued.IsCanceled);
        }
    }

    public class NetshTests
    {
        [Theory]
        [InlineData("192.168.1.10", "255.255.255.0", true)]
        [InlineData("192.168.1.0", "255.255.255.0", false)]   // network address
        [InlineData("192.168.1.255", "255.255.255.0", false)] // broadcast address
        [InlineData("::1", "255.255.255.0", false)]           // IPv6
        [InlineData("300.1.1.1", "255.255.255.0", false)]
        public void AddressAndMaskMustLeaveAHostPart(string addr, string mask, bool valid)
        {
            Assert.Equal(valid, NetshInterfaceIp.IsValidIpAddrMask(addr, mask));
        }
    }
}

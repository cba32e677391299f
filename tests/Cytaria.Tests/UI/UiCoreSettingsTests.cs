using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytaria.UI;
using Third.Config;
using Xunit;
using NetworkConfig = Cytaria.Config.NetworkConfig;

namespace Cytaria.Tests.UI
{
    /// <summary>
    /// What the settings screens of the front panel and workstation ask of the UI core: the
    /// network settings they edit and save, the ASIO device in use, the record stream of an I/O
    /// mode and the check of a timed recording before it is stored.
    /// </summary>
    [Collection("Settings store")]
    public sealed class UiCoreSettingsTests
    {
        [Fact]
        public void NetworkSettingsAreSavedAndReadBackAndUserRulesHold()
        {
            var path = (string)Cytaria.UI.Config.FindItemEx("General/Network/NetworkConfig/FilePath");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var config = NetworkConfig.Instance;
            config.AddFtpServerInfo("ingest", "127.0.0.1", "2121", "in", "user", "secret");
            config.AddShareUserInfo("share", "pass");

            Assert.True(config.Save());
            // Read again from the (encrypted) file, as the FTP server join does.
            var saved = NetworkConfig.GetNewestFtpServerInfos().Single(s => s.SettingName == "ingest");
            Assert.Equal(("127.0.0.1", "2121", "user"), (saved.HostName, saved.PortNumber, saved.UserName));
            Assert.DoesNotContain("secret", File.ReadAllText(path));

            Assert.Equal("****", config.ReplacePassword("share", "pass"));
            Assert.False(config.ValidateUserPassword("share", "x", new[] { "share" }));
            Assert.False(config.ValidateUserPassword(new string('u', config.UsernameMaxLength + 1), "x", new string[0]));
            Assert.True(config.ValidateUserPassword("other", "x", new[] { "share" }));

            config.RemoveFtpServerInfo("ingest");
            config.RemoveShareUserInfo("share");
            Assert.True(config.Save());
            Assert.DoesNotContain(NetworkConfig.GetNewestFtpServerInfos(), s => s.SettingName == "ingest");
        }

        private sealed class Device : AsioSetting.IAsioDevice
        {
            public string Name { get; set; }
            public Third.Core.Status Status => Third.Core.Status.Uninitialized;
            public IEnumerable<AsioSetting.IAsioChannel> Channels => Enumerable.Empty<AsioSetting.IAsioChannel>();
        }

        [Fact]
        public void InputTypeOfAnIoModeAndSettingAliases()
        {
            var sdi = "IoTerminal_2in1outSDI".ToIoTerminal();
            Assert.Equal(IoTerminal.IoTerminal_2in1outSDI, sdi);
            Assert.Equal("SDI_2", sdi.GetInputType(Third.Common.Application.ChannelType.R2));
            Assert.Equal(RecordStream.SDI_2, sdi.GetInputType(Third.Common.Application.ChannelType.R2).ToRecordStream());
            Assert.False("no such stream".TryParseAlias(out RecordStream _));
        }

        [Fact]
        public void RemainingRecordTimeComesFromTheDataDrive()
        {
            Assert.True(Utility.GetHddRemainTime(Third.Common.Application.ChannelType.P1, out var time, out _, out _, out _, out var info));
            Assert.Equal(Third.Config.Static.DataDrive.Value, info.DataDrive);
            Assert.True(time > TimeSpan.Zero);
            // The drive log line's time (HQX at 1080) agrees with the panel's.
            Assert.InRange((time - Third.Common.Application.DataDrive.RemainTime).Duration(), TimeSpan.Zero, TimeSpan.FromMinutes(1));
        }
    }

    /// <summary>The UI core on the channels the program makes (timed recording works on R1).</summary>
    [Collection("Channels")]
    public sealed class UiCoreChannelTests
    {
        private readonly ChannelFixture _f;

        public UiCoreChannelTests(ChannelFixture fixture)
        {
            _f = fixture;
        }

        /// <summary>
        /// At the program's end the engine clears its channels through GuiTransaction.Exec after
        /// the window it last ran on has closed.
        /// </summary>
        [Fact]
        public void ExecRunsAfterTheFormItRanOnHasClosed()
        {
            var field = typeof(GuiTransaction).GetField("_form", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var saved = field.GetValue(null);
            _f.OnUi(() =>
            {
                var form = new System.Windows.Forms.Form { ShowInTaskbar = false };
                form.Show();
                // The form Exec took while it was open.
                field.SetValue(null, form);
                form.Close();
            });
            var ran = false;
            // On the UI thread, as the program's end calls it.
            _f.OnUi(() => GuiTransaction.Exec(() => ran = true));
            field.SetValue(null, saved);
            Assert.True(ran);
        }

        [Fact]
        public void ScheduleIsCheckedBeforeItIsStored()
        {
            var empty = new RecSchedule { Name = "", ClipName = "", Duration = TimeSpan.Zero, RecordBin = null };
            var state = empty.CheckParameter(null, true);
            Assert.True(state.HasFlag(ParamState.InvalidName));
            Assert.True(state.HasFlag(ParamState.InvalidClipName));
            Assert.True(state.HasFlag(ParamState.InvalidBin));
            Assert.True(state.HasFlag(ParamState.InvalidDuration));
            Assert.Equal(ParamState.Valid, state & ParamState.Duplicated);
        }
    }

    /// <summary>The hard links of the clips in the shared folder.</summary>
    public sealed class ShareHardLinkTests
    {
        /// <summary>
        /// The sync sweeps the index link of a recording that has ended; the recording's own index
        /// file stays.
        /// </summary>
        [Fact]
        public void AStaleIndexLinkIsSweptAndTheRecordingsIndexStays()
        {
            var folder = Path.Combine(TestSettings.Folder, "share-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var index = Path.Combine(folder, "take.mpg.index");
            var link = Path.Combine(folder, "take-link.mpg.index");
            File.WriteAllText(index, "index");
            File.Copy(index, link);
            var links = (Dictionary<string, string>)typeof(DatabaseExt).GetField("linkMediaPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            links[link] = index;

            Assert.True(DatabaseExt.DeleteLink(link));
            Assert.False(File.Exists(link));
            Assert.True(File.Exists(index));
        }
    }
}

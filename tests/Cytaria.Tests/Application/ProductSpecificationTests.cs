using System.IO;
using System.Linq;
using Cytaria.Tests.Log;
using Third.Common;
using Third.Common.Application;
using Third.Config;
using Xunit;
using IoBoard = Third.Common.Application.ProductSpecification.IoBoard;
using IOTerminal = Third.Config.General.IOMode.IOTerminal;

namespace Cytaria.Tests.Application
{
    public class ProductSpecificationTests
    {
        /// <summary>
        /// No activation plug-in is found, so the model is the one the hardware check gives (under
        /// the test runner, which has no entry assembly, the code takes Solo_2Ch; the program gets
        /// Unknown from this machine's drive) with that model's own features, and it is logged.
        /// Neither grants HD-SDI or the feature-bound modes, so the settings lose those choices.
        /// </summary>
        [Fact]
        public void WithoutPlugInTheHardwareModelAndItsFeaturesAreUsedAndLogged()
        {
            var spec = ProductSpecification.GetAccessor();

            Assert.Equal(spec.HardwareModel, spec.Model);
            Assert.Equal(spec.HardwareModel == ProductModelIdentifier.Unknown ? ProductFeatureIdentifier.Default : ProductFeatureIdentifier.Solo_2Ch, spec.Features);
            LogSettingsFixture.WaitUntil(() => File.ReadAllText(Path.Combine(TestSettings.Folder, "Process.log")).Contains("Model: " + spec.Model.ToAlias()));

            // At most two inputs and two outputs, and none of the modes a feature unlocks.
            Assert.Equal("IoTerminal_1in0outQL IoTerminal_0in1outQL IoTerminal_0in2outQL_Alpha IoTerminal_1in2outSDI IoTerminal_2in1outSDI",
                string.Join(" ", IOTerminal.Candidates));
            Assert.DoesNotContain(Third.Config.P1.Video.Format.Candidates, f => f.StartsWith("1920x1080 59.94p"));
        }

        [Fact]
        public void TerminalAssignmentsOfABoardMode()
        {
            var assignments = ProductSpecification.GetTerminalAssignments(IoBoard.Corvid44_12G, IoTerminal.IoTerminal_1in2outSDI).ToList();

            Assert.Equal("R1 P1 P2 None", Names(assignments.Select(a => a.Channel)));
            Assert.Equal("Output_Sync3_4", assignments.Last().StreamInfoName);
            Assert.Empty(ProductSpecification.GetTerminalAssignments(IoBoard.Storm3G, IoTerminal.IoTerminal_1in2outSDI));
            Assert.True(ChannelType.P2.IsActive(IoBoard.KONA5, IoTerminal.IoTerminal_1in2outSDI));
            Assert.False(ChannelType.R2.IsActive(IoBoard.KONA5, IoTerminal.IoTerminal_1in2outSDI));
        }

        /// <summary>
        /// Without HD-SDI play or record features the third player and the second and third
        /// recorders are dropped from every board's channels of a mode.
        /// </summary>
        [Fact]
        public void ChannelsOfAModeDropWhatTheFeaturesDoNotAllow()
        {
            Assert.Equal("P1 P2", Names(ProductSpecification.GetPlayerChannels(IoTerminal.IoTerminal_0in3outSDI)));
            Assert.Equal("R1", Names(ProductSpecification.GetRecorderChannels(IoTerminal.IoTerminal_3in0outSDI)));
            Assert.Equal("R1 P1 P2", Names(ProductSpecification.GetIoModeChannels(IoTerminal.IoTerminal_1in2outSDI)));
        }

        /// <summary>
        /// On a Corvid 44 in 1-in/2-out SDI mode the recorder and both players share the second
        /// SDI terminal as their monitor output M1: it shows whichever channel was routed last.
        /// </summary>
        [Fact]
        public void AMonitorOutputShowsTheChannelRoutedLast()
        {
            Third.Core.DeviceConfiguration.Instance.Initialize();
            var monitor = Third.Core.DeviceConfiguration.Instance.GetMonitorOutputConfiguration();
            var mode = IoTerminal.IoTerminal_1in2outSDI;
            try
            {
                Assert.Equal(new[] { Third.Core.MonitorOutputChannel.M1 }, monitor.GetAvailableMonitorOutputChannels(IoBoard.Corvid44, mode, ChannelType.R1).ToArray());
                Assert.True(monitor.ConnectMonitorOutput(IoBoard.Corvid44, mode, ChannelType.R1, Third.Core.MonitorOutputChannel.M1, Third.Core.MonitorOutputSource.Playout));
                Assert.False(monitor.ConnectMonitorOutput(IoBoard.Corvid44, mode, ChannelType.R1, Third.Core.MonitorOutputChannel.M2, Third.Core.MonitorOutputSource.Playout));
                Assert.Equal(Third.Core.MonitorOutputSource.Playout, monitor.GetMonitorOutputChannels(IoBoard.Corvid44, mode, ChannelType.R1).Single().Value);

                Assert.True(monitor.ConnectMonitorOutput(IoBoard.Corvid44, mode, ChannelType.P2, Third.Core.MonitorOutputChannel.M1, Third.Core.MonitorOutputSource.Next));
                Assert.Empty(monitor.GetMonitorOutputChannels(IoBoard.Corvid44, mode, ChannelType.R1));
                Assert.False(monitor.DisconnectMonitorOutput(IoBoard.Corvid44, mode, ChannelType.R1, Third.Core.MonitorOutputChannel.M1));
                Assert.True(monitor.DisconnectMonitorOutput(IoBoard.Corvid44, mode, ChannelType.P2, Third.Core.MonitorOutputChannel.M1));
                Assert.Empty(monitor.GetMonitorOutputChannels(IoBoard.Corvid44, mode, ChannelType.P2));
            }
            finally
            {
                monitor.DisconnectAll();
            }
        }

        [Fact]
        public void IoTerminalNamesGiveCountsAndResolution()
        {
            var sdi = IoTerminal.IoTerminal_2in1outSDI.Parse();
            Assert.Equal((2, 1, ParsedIoTerminal.IoModeResolution.HdSd), (sdi.In, sdi.Out, sdi.Resolution));
            Assert.True(IoTerminal.IoTerminal_0in2outQL_Alpha.Is4K());
            Assert.Equal(ParsedIoTerminal.IoModeResolution.Unknown, IoTerminal.IP.Parse().Resolution);
            Assert.Equal("R1 P1 P2", Names(IoTerminal.IoTerminal_1in2outQL.GetChannels()));
        }
    
        private static string Names(System.Collections.Generic.IEnumerable<ChannelType> channels) => string.Join(" ", channels);
    }
}

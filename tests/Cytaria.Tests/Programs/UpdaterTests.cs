using System.Collections;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SysaTix;
using Xunit;

namespace Cytaria.Tests.Programs
{
    public class UpdaterTests
    {
        [Fact]
        public void ArgumentsBecomeSwitchesWithTheirValues()
        {
            var args = Program.ParseArguments(new[] { "stray", "/SILENT", "/shutdown_delay", "30", "/other", "/last" });

            Assert.Equal(new[] { "/silent", "/shutdown_delay", "/other", "/last" }, args.Keys);
            Assert.Equal("30", args["/shutdown_delay"]);
            Assert.Equal(string.Empty, args["/other"]);
        }

        [Fact]
        public void ExtCmdListRunsInIndexOrder()
        {
            const string xml = @"<ExtCommandList><CmdList>
  <ExtCommandClass><Index>10</Index><AppName>c.exe</AppName></ExtCommandClass>
  <ExtCommandClass><Index>2</Index><AppName>b.exe</AppName><DotNetFxRelease>528040</DotNetFxRelease></ExtCommandClass>
  <ExtCommandClass><Index>1</Index><AppName>a.exe</AppName><ExitCodeSuccess>0,3010</ExitCodeSuccess></ExtCommandClass>
</CmdList></ExtCommandList>";
            var list = (ExtCommandList)new XmlSerializer(typeof(ExtCommandList)).Deserialize(new StringReader(xml));

            list.CmdList.Sort(new ExtCommandComparer());

            var cmds = list.CmdList.Cast<ExtCommandClass>().ToArray();
            Assert.Equal(new[] { "a.exe", "b.exe", "c.exe" }, cmds.Select(c => c.AppName));
            Assert.Equal("0,3010", cmds[0].ExitCodeSuccess);
            Assert.Equal(528040, cmds[1].DotNetFxRelease);
        }
    }
}

/*
 * Tests the startup manager: SelectConfig turns the front panel's key state into a config file
 * path, Load reads a list of startup entries from XML, and Run starts the entries in index order,
 * returning a code.
 */
using System.IO;
using Cytaria.StartupManager;
using Xunit;

namespace Cytaria.Tests.Programs
{
    public class StartupManagerTests
    {
        [Fact]
        public void NoPanelChoosesTheDefaultConfiguration()
        {
            // The front-panel stand-in reports no panel, so no key reads as held.
            var selected = Program.SelectConfig(new FpInputCls().GetState());
            Assert.EndsWith("DefaultStartup.config", selected);
        }

        [Fact]
        public void StartsInIndexOrderAndStopsAtAFailureThatAborts()
        {
            // The entries are written out of index order; index 2 names a program that does not
            // exist and has no AbortOnError, while index 4 exits with 3 and has AbortOnError set.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var log = Path.Combine(dir, "log");
            var config = Path.Combine(dir, "Startup.config");
            File.WriteAllText(config, $@"<ArrayOfStartupDefCls>
  <StartupDefCls><index>3</index><AppName>/bin/sh</AppName><Argument>-c ""echo b >> {log}""</Argument><WaitForCompletion>true</WaitForCompletion></StartupDefCls>
  <StartupDefCls><index>1</index><AppName>/bin/sh</AppName><Argument>-c ""echo a >> {log}""</Argument><WaitForCompletion>true</WaitForCompletion></StartupDefCls>
  <StartupDefCls><index>2</index><AppName>{dir}/missing.exe</AppName></StartupDefCls>
  <StartupDefCls><index>4</index><AppName>/bin/sh</AppName><Argument>-c ""exit 3""</Argument><WaitForCompletion>true</WaitForCompletion><AbortOnError>true</AbortOnError></StartupDefCls>
  <StartupDefCls><index>5</index><AppName>/bin/sh</AppName><Argument>-c ""echo c >> {log}""</Argument><WaitForCompletion>true</WaitForCompletion></StartupDefCls>
</ArrayOfStartupDefCls>");

            // Trace: 1 writes a, the missing 2 fails and is passed over, 3 writes b, and 4 fails
            // with abort, so 5 never runs and Run returns 1.
            Assert.Equal(1, Program.Run(Program.Load(config)));
            Assert.Equal(new[] { "a", "b" }, File.ReadAllLines(log));
        }
    }
}

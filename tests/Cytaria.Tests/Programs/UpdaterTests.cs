/*
 * Tests the updater program: ParseArguments turns the command line into a switch-to-value map, an
 * update SQL script run through sqlcmd changes the database that the shipped settings locate,
 * ExtCommandComparer orders the external command list, and a silent run with no update ends by
 * itself.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Serialization;
using Cytaria.Contents;
using SysaTix;
using Xunit;

namespace Cytaria.Tests.Programs
{
    public class UpdaterTests
    {
        [Fact]
        public void ArgumentsBecomeSwitchesWithTheirValues()
        {
            // The stray word before any switch is dropped, and switch names are lower-cased.
            var args = Program.ParseArguments(new[] { "stray", "/SILENT", "/shutdown_delay", "30", "/other", "/last" });

            // Keys keep the order in which the switches appeared.
            Assert.Equal(new[] { "/silent", "/shutdown_delay", "/other", "/last" }, args.Keys);
            Assert.Equal("30", args["/shutdown_delay"]);
            // A switch followed directly by another switch gets an empty value, whereas
            // /shutdown_delay takes the 30 after it.
            Assert.Equal(string.Empty, args["/other"]);
        }

        /// <summary>
        /// An update's SQL script, run as the updater runs it (sqlcmd on the local instance
        /// .\sqlexpress), changes the database the program opens with its shipped settings.
        /// </summary>
        [Fact]
        public void DatabaseScriptReachesTheProgramsDatabase()
        {
            var home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var source = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.xml")).XPathSelectElement("//Group[@Name='Static']/Group[@Name='Database']/Item[@Key='Source']");
            // %HOME% is replaced with the temporary folder, and the catalog name matches the USE
            // line of the script.
            var connection = $"Data Source={source.Attribute("Value").Value.Replace("%HOME%", home)};Initial Catalog=Cytaria";
            using (var context = new KTDataContext(connection))
            {
                context.CreateDatabase();
                context.KT_Version.InsertOnSubmit(new KT_Version { Timestamp = DateTime.Now, VersionStr = "3.5.2" });
                context.SubmitChanges();
            }
            // GO separates the batches, so USE takes effect before the UPDATE.
            File.WriteAllText(Path.Combine(home, "update.sql"), "USE Cytaria\nGO\nUPDATE KT_Version SET VersionStr = '3.6.0'\nGO\n");
            // The tool is resolved relative to the test output folder, five levels up.
            var sqlcmd = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/sqlcmd/sqlcmd"));
            var info = new ProcessStartInfo(sqlcmd, $"-E -S .\\sqlexpress -i \"{home}/update.sql\"") { UseShellExecute = false };
            // HOME is the same folder that was substituted into the connection string, so the
            // script and the test reach the same database.
            info.EnvironmentVariables["HOME"] = home;
            Process.Start(info).WaitForExit();

            using (var context = new KTDataContext(connection))
            {
                // The exit code is not checked; the changed version row is the proof that the
                // script ran.
                Assert.Equal("3.6.0", context.KT_Version.Single().VersionStr);
            }
            Directory.Delete(home, true);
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

            // The order is numeric by Index: 1, 2, 10 gives a, b, c, where a text sort would put
            // "10" before "2".
            list.CmdList.Sort(new ExtCommandComparer());

            // CmdList holds untyped elements, so they are cast for the assertions.
            var cmds = list.CmdList.Cast<ExtCommandClass>().ToArray();
            Assert.Equal(new[] { "a.exe", "b.exe", "c.exe" }, cmds.Select(c => c.AppName));
            // ExitCodeSuccess keeps the raw comma-separated text.
            Assert.Equal("0,3010", cmds[0].ExitCodeSuccess);
            Assert.Equal(528040, cmds[1].DotNetFxRelease);
        }

        /// <summary>A silent run in a folder holding no update ends by itself.</summary>
        [Fact]
        public void SilentRunWithNothingToUpdateEnds()
        {
            // The empty working folder leaves the updater nothing to update.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysaTix.exe");
            using (var updater = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" /silent") { WorkingDirectory = dir, UseShellExecute = false }))
            {
                // A hung updater is killed after a minute so that it does not outlive the test.
                var exited = updater.WaitForExit(60000);
                if (!exited)
                    updater.Kill();
                Assert.True(exited, "the silent updater did not end");
            }
            Directory.Delete(dir, true);
        }
    }
}

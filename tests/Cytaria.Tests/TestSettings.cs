using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Xml.Linq;
using Cytaria.Config;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("Cytaria.Tests.TestSettings", "Cytaria.Tests")]

namespace Cytaria.Tests
{
    /// <summary>
    /// Runs once before any test: loads the settings store from a temporary copy of the shipped
    /// default.xml whose Logger and Log groups write into <see cref="Folder"/> (syslog to 127.0.0.1
    /// on <see cref="Syslog"/>'s port), as do the folders the settings keep under %HOME%/Cytaria. The log Manager is built once per process, at the first
    /// log call, from these groups, whichever test makes that call.
    /// </summary>
    public sealed class TestSettings : XunitTestFramework
    {
        private const string LogGroups = @"<Settings><Group Name=""Logger"">
  <Group Name=""Process""><Group Name=""RotateFileWriter"">
    <Item Key=""Writer"" Value=""File"" /><Item Key=""Level"" Value=""Info"" />
    <Item Key=""Format"" Value=""%d %t [%l] %s"" /><Item Key=""FilePath"" Value=""{dir}/Process.log"" />
  </Group></Group>
  <Group Name=""Operation""><Group Name=""RotateFileWriter"">
    <Item Key=""Writer"" Value=""RotateFile"" /><Item Key=""Level"" Value=""Info"" /><Item Key=""Format"" Value=""%s"" />
    <Item Key=""FilePath"" Value=""{dir}/Operation.log"" /><Item Key=""Period"" Value=""1 day"" />
    <Item Key=""Size"" Value=""1KB"" /><Item Key=""Generation"" Value=""2"" /><Item Key=""Interval"" Value=""0"" />
  </Group></Group>
  <Group Name=""Schedule""><Group Name=""FileWriter"">
    <Item Key=""Writer"" Value=""File"" /><Item Key=""Level"" Value=""Error"" />
    <Item Key=""Format"" Value=""[%l] %s"" /><Item Key=""FilePath"" Value=""{dir}/Schedule.log"" />
  </Group></Group>
  <Group Name=""EventLog""><Group Name=""SyslogWriter"">
    <Item Key=""Writer"" Value=""Debug"" /><Item Key=""Syslog"" Value=""127.0.0.1:{port}:17"" />
    <Item Key=""Level"" Value=""Warn"" /><Item Key=""Format"" Value=""%s"" />
  </Group></Group>
</Group>
<Group Name=""Log""><Group Name=""Old"">
  <Item Key=""FilterPath"" Value=""{dir}/old/*.log"" /><Item Key=""Period"" Value=""1 day"" />
</Group></Group></Settings>";

        public static string Folder { get; } = Path.Combine(Path.GetTempPath(), "cytaria-tests-" + Guid.NewGuid().ToString("N"));

        public static UdpClient Syslog { get; private set; }

        public TestSettings(IMessageSink sink) : base(sink)
        {
        }

        protected override ITestFrameworkExecutor CreateExecutor(AssemblyName assemblyName)
        {
            // Old logs for the clean-up the Manager does when it starts.
            Directory.CreateDirectory(Path.Combine(Folder, "old"));
            File.WriteAllText(Path.Combine(Folder, "old", "fresh.log"), "fresh");
            File.WriteAllText(Path.Combine(Folder, "old", "stale.log"), "stale");
            File.SetLastWriteTime(Path.Combine(Folder, "old", "stale.log"), DateTime.Now.AddDays(-3));
            Syslog = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            var port = ((IPEndPoint)Syslog.Client.LocalEndPoint).Port;

            var settings = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.xml"));
            var groups = settings.Root.Element("Settings");
            groups.Elements("Group").Where(g => (string)g.Attribute("Name") == "Logger" || (string)g.Attribute("Name") == "Log").Remove();
            groups.Add(XElement.Parse(LogGroups.Replace("{dir}", Folder).Replace("{port}", port.ToString())).Elements());
            // The data drive, its folders and the content database's server folder go under the
            // temporary folder too, whichever test opens the content database first.
            foreach (var item in settings.Descendants("Item").Where(i => ((string)i.Attribute("Value") ?? string.Empty).StartsWith("%HOME%/Cytaria/")))
            {
                item.SetAttributeValue("Value", ((string)item.Attribute("Value")).Replace("%HOME%/Cytaria", Folder));
            }
            var file = Path.Combine(Folder, "default.xml");
            settings.Save(file);
            if (!Controller.Instance.Initialize(file, Path.Combine(Folder, "current.xml")))
            {
                throw new InvalidOperationException(Controller.Instance.Message);
            }
            DisposalTracker.Add(new Cleanup());
            return base.CreateExecutor(assemblyName);
        }

        private sealed class Cleanup : IDisposable
        {
            public void Dispose()
            {
                Syslog.Dispose();
                try { Directory.Delete(Folder, true); } catch (IOException) { }
            }
        }
    }
}

// Writes default.xml, the shipped default settings file, from the generated accessor classes of
// Third.Config: every class with a static Key becomes a group or an item; an item's candidates
// are its _table texts. Run from the checkout root after a build:
//   L=build/Cytaria.Library/bin/Debug/net48; mcs -r:$L/Cytaria.Library.dll -r:System.Xml.dll \
//     -out:/tmp/MakeDefault.exe Config/MakeDefault.cs && MONO_PATH=$L mono /tmp/MakeDefault.exe
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Cytaria.Config;
using Group = Cytaria.Config.Group;

static class MakeDefault
{
  static void Main()
  {
    var asm = typeof(Item).Assembly;
    var BF = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
var home = "%HOME%/Cytaria";

// A choice takes "Off" / "False" where it has them, else its first candidate; a plain item 0 or
// empty text. These rules give the values where that would not do; the first match wins.
var rules = new[] {
    new[] { @"^Static/DataDrive$", home + "/Data" },
    new[] { @"^Static/Folder/(.+)$", home + "/Data/$1" },
    new[] { @"/AutoExport/FolderPath$", home + "/Data/Export" },
    new[] { @"^Bin/WatchFolder/\w+/Path$", home + "/Data/Watch" },
    new[] { @"^BackupSync/(Server|Client)Folder$", home + "/Data/BackupSync" },
    new[] { @"^Bin/(Current|\w+/TargetBin)$", "Default" },
    new[] { @"^BackupSync/(UserName|Password)$", "sync" },
    new[] { @"^BackupSync/MulticastAddress$", "239.255.52.92" },
    new[] { @"^BackupSync/SearchServerPort$", "52292" },
    new[] { @"^BackupSync/SearchClientPort$", "52293" },
    // The other backup sync ports stay empty: the code then takes its own port numbers (52290...).
    new[] { @"^BackupSync/\w+Port\d?$", "" },
    new[] { @"^Transfer/Common/TemporaryFolder$", home + "/Data/Temp" },
    new[] { @"/DumpFolderPath$", home + "/Dump" },
    new[] { @"^System/WatchdogTimer/LastStateFile$", home + "/Config/LastState.xml" },
    new[] { @"^General/Network/NetworkConfig/FilePath$", home + "/Config/NetworkConfig.xml" },
    new[] { @"^(R\d)/ScheduleRec/FilePath$", home + "/Config/$1ScheduleRec.xml" },
    new[] { @"^Logger/(\w+)/RotateFileWriter/FilePath$", home + "/Log/$1.log" },
    new[] { @"^Logger/\w+/RotateFileWriter/Writer$", "RotateFile" },
    new[] { @"^Logger/\w+/EventLogWriter/Writer$", "EventLog" },
    new[] { @"^Logger/\w+/SyslogWriter/Writer$", "Debug" },
    new[] { @"^Logger/\w+/\w+/Level$", "Info" },
    new[] { @"^Logger/\w+/\w+/Format$", "%d %t [%l] %s" },
    new[] { @"^Logger/\w+/EventLogWriter/Source$", "Cytaria" },
    new[] { @"^Logger/\w+/EventLogWriter/Log$", "Application" },
    new[] { @"^Log/Perfmon/FilterPath$", home + "/Log/Perfmon/*.csv" },
    new[] { @"/Period$", "7 day" },
    new[] { @"^Log.*/Size$", "10MB" },
    new[] { @"/Generation$", "7" },
    new[] { @"^Static/Database/Source$", home + "/Data/Database" },
    new[] { @"^Static/Database/Catalog$", "Cytaria" },
    new[] { @"ThresholdMByte$", "1024" },
    new[] { @"^Static/NetworkThresholdMbps$", "100" },
    new[] { @"^Static/FrontPanel/KeyHoldThreshold$", "0.5" },
    new[] { @"^GPI/Output/(\d+)/TriggerName$", "Output $1" },
    new[] { @"^VDCP/IpPort$", "3812" },
    new[] { @"^Property/Version/Major$", "3" },
    new[] { @"^Property/Version/Minor$", "5" },
    new[] { @"^Property/Version/Revision$", "2" },
    new[] { @"^Bin/Columns/\d+/Width$", "100" },
    new[] { @"^Bin/Columns/(\d+)/DisplayIndex$", "$1" },
    new[] { @"^Bin/Columns/\d+/Visible$", "On" },
    new[] { @"/BackColor/\w+/A$", "255" },
    new[] { @"/UpdateCycle$", "10" },
    new[] { @"MillisecondDuration$", "1000" },
    new[] { @"/TimeoutFor(Crash|Freeze)$", "60" },
    new[] { @"/HardwareWatchdogTimer/Timer\w+$", "60" },
    new[] { @"/Relock/Frame/On$", "5" },
    new[] { @"/Relock/Frame/Off$", "0" },
    new[] { @"/(Internal|External)BinID$", "0" },
    new[] { @"/QualityCode$", "1" },
    new[] { @"^Static/BitrateCategory/M(\d+)/", "$1" },
    new[] { @"HMS$", "00:00:10" },
    // What the settings pages show for these (their standard value or least within range): a
    // value outside their range reads back as a change, so OK with nothing changed saves.
    new[] { @"/Postroll/Time$", "5" },
    new[] { @"^Transfer/Import/StillImage/DurationSecond$", "5" },
    new[] { @"^Bin/FtpServer/LimitOnRecPlay/RateKbps$", "1024" },
    new[] { @"^GPI/Input/\d+/TriggerChannel$", "None" },
    new[] { @"^GPI/Output/TriggerWindowMillisecond$", "10" },
    new[] { @"^RS422/CustomStartDelay$", "7" },
    new[] { @"/(StartTime|PrerollTime|PreRecTime|CaptureMargin|FixedLengthTime|PlayPosition)$", "00:00:00:00" },
    // The channels' HD video format: the first interlaced candidate, which the settings pages
    // show at 59.94 (IsInterlaceDefault). The first candidate, 1080 60p, is no 59.94 format, and
    // without the HD-SDI features the licence turns it into 30p.
    new[] { @"^[RP]\d/Video/(Input)?Format$", "1920x1080 59.94i" },
};
var ranges = new[] {
    new[] { @"MillisecondDuration$", "0", "10000" },
    new[] { @"/TimeoutFor(Crash|Freeze)$", "10", "600" },
    new[] { @"/Relock/Frame/On$", "1", "30" },
    new[] { @"/QualityCode$", "1", "5" },
};

var config = new Configuration();
System.Func<string[], Group> GroupAt = names => {
    var group = config.Settings;
    foreach (var name in names) {
        var child = group.FindGroup(name);
        if (child == null) { group.Groups.Add(child = new Group { Name = name }); }
        group = child;
    }
    return group;
};

foreach (var t in asm.GetTypes().Where(t => t.Namespace == "Third.Config").OrderBy(t => (string)t.GetField("Key", BF)?.GetValue(null), System.StringComparer.Ordinal)) {
    var key = t.GetField("Key", BF)?.GetValue(null) as string;
    if (key == null) { continue; }
    var names = key.Split('/');
    if (t.GetProperty("Item", BF) == null) { GroupAt(names); continue; }
    var item = new Item { Key = names.Last() };
    var table = t.GetField("_table", BF)?.GetValue(null) as IDictionary;
    if (table != null) { item.Candidates.AddRange(table.Values.Cast<string>()); }
    var numeric = t.GetMethods(BF).Any(m => m.Name == "SetValue" && (m.GetParameters()[0].ParameterType == typeof(int) || m.GetParameters()[0].ParameterType == typeof(double)));
    var rule = rules.FirstOrDefault(r => Regex.IsMatch(key, r[0]) && (table == null || table.Values.Cast<string>().Contains(Regex.Replace(Regex.Match(key, r[0]).Value, r[0], r[1]))));
    item.Value = rule != null ? Regex.Replace(Regex.Match(key, rule[0]).Value, rule[0], rule[1]) : table != null ? item.Candidates.FirstOrDefault(c => c == "Off" || c == "False") ?? item.Candidates.First() : numeric ? "0" : "";
    // An HQX entry is Q:M as HqxParameters estimates them for a class named by its bitrate: Q 4
    // (EstimateQ for a listed format), M EstimateM at that bitrate.
    var hqx = Regex.Match(key, @"^Static/HQXParameter/M(\d+)/(.+)$");
    if (hqx.Success) { item.Value = "4:" + Third.Common.Application.HqxParameters.EstimateM(int.Parse(hqx.Groups[1].Value), hqx.Groups[2].Value); }
    var range = ranges.FirstOrDefault(r => Regex.IsMatch(key, r[0]));
    if (range != null) { item.Range = new Range<int> { Lower = int.Parse(range[1]), Upper = int.Parse(range[2]) }; }
    GroupAt(names.Take(names.Length - 1).ToArray()).Items.Add(item);
}

using (var writer = new StreamWriter("Config/default.xml")) {
    new XmlSerializer(typeof(Configuration)).Serialize(writer, config);
}
  }
}

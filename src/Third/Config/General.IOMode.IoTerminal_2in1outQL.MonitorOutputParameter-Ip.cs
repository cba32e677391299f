/*
 * Typed static accessors for a tree of configuration settings, where each setting or group is
 * identified by a slash-separated path key. Every read and write calls Cytaria.Config.Config.Util
 * with the class's current Key, so nothing is cached here and each access sees the live store.
 * Setting classes expose the raw string Value, the underlying Item and string SetValue. The
 * display-mode settings also translate between a stored label string and OutputDisplayMode through
 * a private two-entry table. Group classes expose their Group and a GroupAccessor whose properties
 * hand out a new Accessor for each child, so callers can walk from a group down to its settings.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in1outQL
            {
                public partial class MonitorOutputParameter
                {
                    public partial class M4
                    {
                        /// <summary>
        /// Description of IO_MonitorOutputM4_Source
        /// </summary>
        public partial class Source
        {
            /// <summary>
            /// Hidden from the debugger's variable views so that inspecting the class does not show
            /// or evaluate the lookup. The getter resolves the Item again on every access by
            /// passing the current Key to GetItem, so no reference to an earlier Item is held.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            /// <summary>
            /// Writes through a freshly looked-up Item. A null argument is stored as null, and any
            /// other string is stored unchanged, since ToString on a string returns that same
            /// string.
            /// </summary>
            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            /// <summary>
            /// Store path of this setting, whose segments mirror the class nesting down to M4 and
            /// Source. Item and SetValue read this public field on every call, so reassigning it
            /// redirects all later reads and writes.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M4/Source"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            /// <summary>
            /// Returns a new Accessor typed on this class at each call; no instance is shared
            /// between callers.
            /// </summary>
            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
        }
        /// <summary>
        /// Description of IO_MonitorOutputM4_DisplayMode
        /// </summary>
        public class DisplayMode
        {
            /// <summary>
            /// Raw stored string, fetched by Key on each read; TypeValue parses this property
            /// rather than the Item directly.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            /// <summary>
            /// Candidate strings come from the store's Item, not from _table, and TryParse accepts
            /// only the _table labels whatever this list holds.
            /// </summary>
            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

            /// <summary>
            /// Reverse lookup from a stored label to the enum. For example, "PVW: Next preview"
            /// yields Preview and true. Matching is exact and case-sensitive, so "pvw: next
            /// preview", an empty string or null yield false.
            /// </summary>
            public static bool TryParse(string value, out OutputDisplayMode key)
            {
                // Assigned before any check so the out parameter is always set. On failure the
                // caller receives Program together with false.
                key = OutputDisplayMode.Program;
                // This membership test is what makes the result trustworthy. Without it, an
                // unknown label would make FirstOrDefault return a default pair, whose Key is the
                // enum's default value, and the method would still report success.
                if (!_table.ContainsValue(value)) return false;
                
                // Labels are distinct in _table, so exactly one pair matches here. If two members
                // ever shared a label, whichever the dictionary enumerates first would be
                // returned.
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            
            /// <summary>
            /// Typed view of the stored setting. It reads Value, parses it through TryParse, and
            /// throws InvalidOperationException when the string is not one of the two _table
            /// labels; the exception message reads Value a second time.
            /// </summary>
            public static OutputDisplayMode TypeValue
            {
                get
                {
                    // The Program default is overwritten by TryParse's out argument and is only
                    // returned on the success path.
                    var value = OutputDisplayMode.Program;
                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return value;
                }
            }
            
            /// <summary>
            /// Stores whatever the ToAlias extension yields for the member. TypeValue can read that
            /// back only if the string equals the matching _table label, so ToAlias output and
            /// these table entries must stay identical.
            /// </summary>
            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
            /// <summary>
            /// Bypasses the enum entirely; a string that is not a _table label is stored as given
            /// and will make TypeValue throw on the next read.
            /// </summary>
            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            /// <summary>
            /// Path ending in M4 and DisplayMode; like the other keys it is read on every access.
            /// </summary>
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M4/DisplayMode"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            /// <summary>
            /// Two-entry map from OutputDisplayMode to the exact label kept in the store. Each
            /// DisplayMode class from M4 to M8 holds its own identical copy, so a label change has
            /// to be repeated in every one of them.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
            {
                {OutputDisplayMode.Program, "PGM: Current video"},{OutputDisplayMode.Preview, "PVW: Next preview"},
            };

            /// <summary>
            /// Uses the two-parameter Accessor form, pairing the setting class with
            /// OutputDisplayMode to match the typed TypeValue and SetValue pair.
            /// </summary>
            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
        }
                    }
                    public partial class M5
                    {
                        /// <summary>
        /// IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M5
        /// </summary>
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        /// <summary>
        /// Returns a new group accessor per call. Its properties in turn build new child Accessors
        /// on every read, so keeping one instance caches nothing.
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        /// <summary>
        /// Group path for M5. The Channel, Source and DisplayMode keys below extend it by exactly
        /// one segment, and Group resolves it through GetGroup on each access.
        /// </summary>
        public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M5"; // hidden constant to prevent obfuscation

        /// <summary>
        /// Navigation object bound to M5 through the generic base GroupAccessor&lt;M5&gt;. Its
        /// three properties expose the child settings by name, using the one-parameter Accessor for
        /// string settings and the two-parameter form for the enum setting.
        /// </summary>
        public class GroupAccessor : GroupAccessor<M5>
        {
                        /// <summary>
        /// Description of IO_MonitorOutputM5_Channel
        /// </summary>
        public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
        
        /// <summary>
        /// Description of IO_MonitorOutputM5_Source
        /// </summary>
        public Accessor<Source> Source { get { return new Accessor<Source>(); } }
        
        /// <summary>
        /// Description of IO_MonitorOutputM5_DisplayMode
        /// </summary>
        public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
        }

        /// <summary>
        /// Description of IO_MonitorOutputM5_Channel
        /// </summary>
        public class Channel
        {
            /// <summary>
            /// Channel has no typed view: callers read and write plain strings, and no format check
            /// is applied here.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            /// <summary>
            /// Null is stored as null; other strings are stored unchanged.
            /// </summary>
            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M5/Channel"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
        }
        /// <summary>
        /// Description of IO_MonitorOutputM5_Source
        /// </summary>
        public class Source
        {
            /// <summary>
            /// Source is likewise kept and returned as a raw string.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M5/Source"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
        }
        /// <summary>
        /// Description of IO_MonitorOutputM5_DisplayMode
        /// </summary>
        public class DisplayMode
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

            /// <summary>
            /// Same exact, case-sensitive label match as the other DisplayMode classes, with
            /// Program as the out value when no label matches.
            /// </summary>
            public static bool TryParse(string value, out OutputDisplayMode key)
            {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) return false;
                
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            
            /// <summary>
            /// Throws InvalidOperationException when the stored M5 label is missing from this
            /// class's _table.
            /// </summary>
            public static OutputDisplayMode TypeValue
            {
                get
                {
                    var value = OutputDisplayMode.Program;
                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return value;
                }
            }
            
            /// <summary>
            /// Round-trips through TypeValue only when ToAlias output equals a label in this
            /// class's table.
            /// </summary>
            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M5/DisplayMode"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            /// <summary>
            /// Separate copy of the label table; it must match its siblings and ToAlias output.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
            {
                {OutputDisplayMode.Program, "PGM: Current video"},{OutputDisplayMode.Preview, "PVW: Next preview"},
            };

            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
        }
                    }
                    public partial class M6
                    {
                        /// <summary>
        /// IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M6
        /// </summary>
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        /// <summary>
        /// New group accessor per call, following the same pattern as M5.
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        /// <summary>
        /// Group path for M6; the child keys add Channel, Source or DisplayMode as a final segment.
        /// </summary>
        public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M6"; // hidden constant to prevent obfuscation

        /// <summary>
        /// Bound to M6 through GroupAccessor&lt;M6&gt;; each property read creates a fresh child
        /// Accessor.
        /// </summary>
        public class GroupAccessor : GroupAccessor<M6>
        {
                        /// <summary>
        /// Description of IO_MonitorOutputM6_Channel
        /// </summary>
        public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
        
        /// <summary>
        /// Description of IO_MonitorOutputM6_Source
        /// </summary>
        public Accessor<Source> Source { get { return new Accessor<Source>(); } }
        
        /// <summary>
        /// Description of IO_MonitorOutputM6_DisplayMode
        /// </summary>
        public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
        }

        /// <summary>
        /// Description of IO_MonitorOutputM6_Channel
        /// </summary>
        public class Channel
        {
            /// <summary>
            /// Raw Channel string for M6, looked up by Key on each read.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            /// <summary>
            /// Null is stored as null; any other string is stored as given.
            /// </summary>
            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M6/Channel"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
        }
        /// <summary>
        /// Description of IO_MonitorOutputM6_Source
        /// </summary>
        public class Source
        {
            /// <summary>
            /// Raw Source string for M6, looked up by Key on each read.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M6/Source"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
        }
        /// <summary>
        /// Description of IO_MonitorOutputM6_DisplayMode
        /// </summary>
        public class DisplayMode
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

            /// <summary>
            /// Exact label match against this class's _table. When the value is unknown or null,
            /// the result is false and the out value is Program.
            /// </summary>
            public static bool TryParse(string value, out OutputDisplayMode key)
            {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) return false;
                
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            
            /// <summary>
            /// Throws for any stored string outside the two labels instead of falling back to a
            /// default.
            /// </summary>
            public static OutputDisplayMode TypeValue
            {
                get
                {
                    var value = OutputDisplayMode.Program;
                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return value;
                }
            }
            
            /// <summary>
            /// Works only if ToAlias output matches the _table labels below.
            /// </summary>
            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M6/DisplayMode"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            /// <summary>
            /// M6 copy of the label table; keep it identical to the others.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
            {
                {OutputDisplayMode.Program, "PGM: Current video"},{OutputDisplayMode.Preview, "PVW: Next preview"},
            };

            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
        }
                    }
                    public partial class M7
                    {
                        /// <summary>
        /// IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M7
        /// </summary>
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        /// <summary>
        /// New group accessor per call for M7.
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M7"; // hidden constant to prevent obfuscation

        /// <summary>
        /// Bound to M7 through GroupAccessor&lt;M7&gt;; none of its properties cache their
        /// Accessor.
        /// </summary>
        public class GroupAccessor : GroupAccessor<M7>
        {
                        /// <summary>
        /// Description of IO_MonitorOutputM7_Channel
        /// </summary>
        public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
        
        /// <summary>
        /// Description of IO_MonitorOutputM7_Source
        /// </summary>
        public Accessor<Source> Source { get { return new Accessor<Source>(); } }
        
        /// <summary>
        /// Description of IO_MonitorOutputM7_DisplayMode
        /// </summary>
        public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
        }

        /// <summary>
        /// Description of IO_MonitorOutputM7_Channel
        /// </summary>
        public class Channel
        {
            /// <summary>
            /// Raw Channel string for M7.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M7/Channel"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
        }
        /// <summary>
        /// Description of IO_MonitorOutputM7_Source
        /// </summary>
        public class Source
        {
            /// <summary>
            /// Raw Source string for M7.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M7/Source"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
        }
        /// <summary>
        /// Description of IO_MonitorOutputM7_DisplayMode
        /// </summary>
        public class DisplayMode
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

            /// <summary>
            /// Same parse rule: the match must be exact, and Program is the out value on failure.
            /// </summary>
            public static bool TryParse(string value, out OutputDisplayMode key)
            {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) return false;
                
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            
            /// <summary>
            /// Throws InvalidOperationException when the stored label is not in the table.
            /// </summary>
            public static OutputDisplayMode TypeValue
            {
                get
                {
                    var value = OutputDisplayMode.Program;
                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return value;
                }
            }
            
            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
            /// <summary>
            /// String overload; no validation against _table, so a bad label surfaces only when
            /// TypeValue is read.
            /// </summary>
            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M7/DisplayMode"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            /// <summary>
            /// M7 copy of the two labels.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
            {
                {OutputDisplayMode.Program, "PGM: Current video"},{OutputDisplayMode.Preview, "PVW: Next preview"},
            };

            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
        }
                    }
                    public partial class M8
                    {
                        /// <summary>
        /// IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M8
        /// </summary>
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        /// <summary>
        /// New group accessor per call for M8.
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M8"; // hidden constant to prevent obfuscation

        /// <summary>
        /// Bound to M8 through GroupAccessor&lt;M8&gt;; it exposes the same three children as M5 to
        /// M7.
        /// </summary>
        public class GroupAccessor : GroupAccessor<M8>
        {
                        /// <summary>
        /// Description of IO_MonitorOutputM8_Channel
        /// </summary>
        public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
        
        /// <summary>
        /// Description of IO_MonitorOutputM8_Source
        /// </summary>
        public Accessor<Source> Source { get { return new Accessor<Source>(); } }
        
        /// <summary>
        /// Description of IO_MonitorOutputM8_DisplayMode
        /// </summary>
        public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
        }

        /// <summary>
        /// Description of IO_MonitorOutputM8_Channel
        /// </summary>
        public class Channel
        {
            /// <summary>
            /// Raw Channel string for M8.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M8/Channel"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
        }
        /// <summary>
        /// Description of IO_MonitorOutputM8_Source
        /// </summary>
        public class Source
        {
            /// <summary>
            /// Raw Source string for M8.
            /// </summary>
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M8/Source"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
        }
        /// <summary>
        /// Description of IO_MonitorOutputM8_DisplayMode
        /// </summary>
        public class DisplayMode
        {
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

            /// <summary>
            /// Exact, case-sensitive lookup. For example, "PGM: Current video" gives Program and
            /// true, and anything else gives false.
            /// </summary>
            public static bool TryParse(string value, out OutputDisplayMode key)
            {
                key = OutputDisplayMode.Program;
                if (!_table.ContainsValue(value)) return false;
                
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            
            /// <summary>
            /// Throws InvalidOperationException when the stored label does not parse.
            /// </summary>
            public static OutputDisplayMode TypeValue
            {
                get
                {
                    var value = OutputDisplayMode.Program;
                    if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                    return value;
                }
            }
            
            /// <summary>
            /// Stores the ToAlias string for the member.
            /// </summary>
            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = (value != null) ? value.ToString() : null; }
            public static string Key = "General/IOMode/IoTerminal_2in1outQL/MonitorOutputParameter/M8/DisplayMode"; // hidden constant to prevent obfuscation
            public static int SettingLevel = 100;
            /// <summary>
            /// M8 copy of the label table.
            /// </summary>
            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
            {
                {OutputDisplayMode.Program, "PGM: Current video"},{OutputDisplayMode.Preview, "PVW: Next preview"},
            };

            /// <summary>
            /// Two-parameter Accessor pairing this class with OutputDisplayMode.
            /// </summary>
            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
        }
                    }
                }
                public partial class Ip
                {
                    /// <summary>
    /// IOMode/IoTerminal_2in1outQL/Ip
    /// </summary>
    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

    /// <summary>
    /// Entry point to the Ip subtree; a new accessor is built per call.
    /// </summary>
    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
    /// <summary>
    /// Ip group path; the Input and Ndi keys below extend this prefix.
    /// </summary>
    public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip"; // hidden constant to prevent obfuscation

    /// <summary>
    /// Groups the Input and Output subtrees under one navigation object.
    /// </summary>
    public class GroupAccessor : GroupAccessor<Ip>
    {
        /// <summary>
        /// Each read builds a fresh Input.GroupAccessor, so the subtree is reached by nesting
        /// rather than through stored references.
        /// </summary>
        public Input.GroupAccessor Input { get { return new Input.GroupAccessor(); } }
        /// <summary>
        /// Built on each read, the same way as Input.
        /// </summary>
        public Output.GroupAccessor Output { get { return new Output.GroupAccessor(); } }
    }
                    public partial class Input
                    {
                        /// <summary>
        /// IOMode/IoTerminal_2in1outQL/Ip/Input
        /// </summary>
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        /// <summary>
        /// New Input group accessor per call.
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        /// <summary>
        /// Input group path, one segment below the Ip key.
        /// </summary>
        public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Input"; // hidden constant to prevent obfuscation

        /// <summary>
        /// Bound to Input through GroupAccessor&lt;Input&gt;.
        /// </summary>
        public class GroupAccessor : GroupAccessor<Input>
        {
            /// <summary>
            /// The Ndi accessor is built fresh on each read; AvailableCount beside it uses the
            /// one-parameter Accessor form, as the string settings do.
            /// </summary>
            public Ndi.GroupAccessor Ndi { get { return new Ndi.GroupAccessor(); } }
                        /// <summary>
        /// Description of IP_InputAvailableCount
        /// </summary>
        public Accessor<AvailableCount> AvailableCount { get { return new Accessor<AvailableCount>(); } }
        }
                        public partial class Ndi
                        {
                            /// <summary>
        /// IOMode/IoTerminal_2in1outQL/Ip/Input/Ndi
        /// </summary>
        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        /// <summary>
        /// New Ndi group accessor per call.
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
        /// <summary>
        /// Deepest group path in this tree; it follows the same rule of extending its parent's key
        /// by one segment.
        /// </summary>
        public static string Key = "General/IOMode/IoTerminal_2in1outQL/Ip/Input/Ndi"; // hidden constant to prevent obfuscation
                        }
                    }
                }
            }
        }
    }
}

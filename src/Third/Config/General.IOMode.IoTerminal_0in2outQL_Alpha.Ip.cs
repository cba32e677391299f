/*
 * Gives typed static access to a tree of configuration settings, with one nested class per segment
 * of a slash-separated Key that Config.Util uses to find a setting or group. Leaf classes read the
 * stored string through Value and write it through SetValue. Where a leaf has a fixed set of
 * allowed strings, TryParse and TypeValue turn that string into an enum through a private _table
 * of enum-to-string pairs. Group classes expose Group and a GroupAccessor whose properties build
 * new accessor objects for their children, so callers can walk the tree through instances. Nothing
 * is cached: every read or write goes through Config.Util with whatever Key holds at that moment.
 */
namespace Third.Config
{
    using global::System.Linq;
    using Cytaria.Config;
    using Third.Common;

    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in2outQL_Alpha
            {
                public partial class Ip
                {
                    public partial class Input
                    {
                        public partial class Ndi
                        {
                            public partial class R1
                            {
                                public partial class Enable
                                {
                                    /// <summary>
                                    /// The path repeats the class nesting, so this setting lives
                                    /// under Input, Ndi, R1. Here the class holds only its Key,
                                    /// SettingLevel and lookup table.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi/R1/Enable";
                                    public static int SettingLevel = 100; 
                                    /// <summary>
                                    /// This table holds two pairs, On to "On" and Off to "Off". Any
                                    /// parsing done with it is an exact, case-sensitive match
                                    /// against these two strings.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                     {{ToggleState.On, "On"},{ToggleState.Off, "Off"},};
                                }
                            }
                            /// <summary>
                            /// The R2 group under Input/Ndi holds a single toggle setting, Enable.
                            /// </summary>
                            public class R2
                            {
                                /// <summary>
                                /// Each read of the Enable property builds a new Accessor. Callers
                                /// should not expect the same instance back on two reads.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<R2>
                                {
                                    public Accessor<Enable,ToggleState> Enable => new Accessor<Enable,ToggleState>();
                                }
                                /// <summary>
                                /// The group is looked up through Config.Util on every access,
                                /// using the Key field below, and is not stored.
                                /// </summary>
                                public static Group Group => Config.Util.GetGroup(Key);
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// Child keys spell out their full path instead of building it from
                                /// this field, so changing this Key does not move Enable.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi/R2";
                                /// <summary>
                                /// A two-state setting stored as the string "On" or "Off". It
                                /// exposes the raw string through Value and the enum form through
                                /// TypeValue.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Returns the stored string exactly as Config.Util gives it,
                                    /// with no check that it is "On" or "Off".
                                    /// </summary>
                                    public static string Value => Config.Util.GetValue(Key);
                                    /// <summary>
                                    /// The Never state hides Item from debugger variable windows,
                                    /// so inspecting the class does not run a Config.Util lookup.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// The candidate strings come from the config item, not from
                                    /// _table, so this list and the set TryParse accepts are two
                                    /// separate sources.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Maps a stored string to its enum value by searching _table's
                                    /// values. It returns true only when the string is exactly one
                                    /// of the table's strings.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out parameter must be set on every path, so it
                                        // starts at On. A failed parse therefore still leaves key
                                        // as On, and only the return value shows the failure.
                                        key = ToggleState.On;
                                        // The check is ordinal and case-sensitive. For example,
                                        // "on" or " On" returns false. A null value is not found
                                        // either, because the table holds no null strings.
                                        if (!_table.ContainsValue(value)) return false;
                                        // ContainsValue has already confirmed a match, so
                                        // FirstOrDefault always finds a pair here and never falls
                                        // back to the default pair.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// This reads Value and parses it. For example, a stored "Off"
                                    /// returns ToggleState.Off, while a stored "" throws the
                                    /// exception below instead of returning the On that TryParse
                                    /// leaves in result.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result;
                                            // On failure the message reads Value again through
                                            // Config.Util. A null value turns into an empty string
                                            // in the message.
                                            if (!TryParse(Value, out result))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the enum's alias string, which comes from ToAlias and
                                    /// not from _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Stores any string as given, including null, without checking
                                    /// it against _table. A string other than "On" or "Off" makes
                                    /// TypeValue throw on the next read.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Enable,ToggleState> GetAccessor() => new Accessor<Enable,ToggleState>();
                                    /// <summary>
                                    /// Key is a plain static field read on every call. Assigning it
                                    /// sends Value, Item, SetValue and TypeValue to a different
                                    /// setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi/R2/Enable";
                                    public static int SettingLevel = 100; 
                                    /// <summary>
                                    /// The static initializer fills this table before any static
                                    /// member of the class first runs, so placing it after TryParse
                                    /// is harmless.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                     {{ToggleState.On, "On"},{ToggleState.Off, "Off"},};
                                }
                            }
                            /// <summary>
                            /// The R3 group mirrors R2, with its own Key and one Enable toggle.
                            /// </summary>
                            public class R3
                            {
                                public class GroupAccessor : Third.Config.GroupAccessor<R3>
                                {
                                    /// <summary>
                                    /// Like the other accessor properties, this builds a new
                                    /// Accessor on every read.
                                    /// </summary>
                                    public Accessor<Enable,ToggleState> Enable => new Accessor<Enable,ToggleState>();
                                }
                                /// <summary>
                                /// Group is resolved anew on each access from R3's Key.
                                /// </summary>
                                public static Group Group => Config.Util.GetGroup(Key);
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi/R3";
                                /// <summary>
                                /// This toggle works the same way as R2's, but its Key ends in
                                /// R3/Enable.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value => Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Worked case: "Off" is found among the table values, the pair
                                    /// search returns Off, and the method returns true. "OFF" fails
                                    /// the check and leaves key as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException whenever the stored string
                                    /// is missing from _table, so callers that can meet unset or
                                    /// free-form values should call TryParse on Value instead.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result;
                                            if (!TryParse(Value, out result))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the alias form of the enum, which becomes the string
                                    /// Value reads back.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Passes the string through unchecked. A null clears the value
                                    /// to null, which TypeValue then rejects.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Enable,ToggleState> GetAccessor() => new Accessor<Enable,ToggleState>();
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Input/Ndi/R3/Enable";
                                    public static int SettingLevel = 100; 
                                    /// <summary>
                                    /// This setting has its own copy of the On/Off table, so
                                    /// editing one setting's table does not affect another's.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                     {{ToggleState.On, "On"},{ToggleState.Off, "Off"},};
                                }
                            }
                        }
                        /// <summary>
                        /// A count setting stored as a string. It has no table, TryParse or
                        /// TypeValue, so callers read Value and parse it themselves.
                        /// </summary>
                        public class AvailableCount
                        {
                            /// <summary>
                            /// Returns the raw stored text. An unset or non-numeric entry comes
                            /// back as it is, with no conversion.
                            /// </summary>
                            public static string Value => Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Item Item => Config.Util.GetItem(Key);
                            /// <summary>
                            /// Stores the integer's ToString text; for example, 2 is written as
                            /// "2".
                            /// </summary>
                            public static void SetValue(int value) => Item.Value = value.ToString();
                            /// <summary>
                            /// Takes text as given, so a non-numeric string can be stored here, and
                            /// only the caller's own parse of Value will catch it.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            public static Accessor<AvailableCount> GetAccessor() => new Accessor<AvailableCount>();
                            /// <summary>
                            /// Unlike the Enable settings, this Key sits directly under Input and
                            /// not under Ndi.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Input/AvailableCount";
                            public static int SettingLevel = 100; 
                        }
                    }
                    public partial class Output
                    {
                        /// <summary>
                        /// Gives instance-style access to the Output subtree. Both properties build
                        /// new objects on every read.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<Output>
                        {
                            public Ndi.GroupAccessor Ndi => new Ndi.GroupAccessor();
                            public Accessor<AvailableCount> AvailableCount => new Accessor<AvailableCount>();
                        }
                        /// <summary>
                        /// Output's group is fetched through Config.Util on each access.
                        /// </summary>
                        public static Group Group => Config.Util.GetGroup(Key);
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output";
                        public partial class Ndi
                        {
                            /// <summary>
                            /// Lists one group accessor property per child group of Output/Ndi.
                            /// Each read constructs that child's accessor anew.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<Ndi>
                            {
                                public R1.GroupAccessor R1 => new R1.GroupAccessor();
                                public R2.GroupAccessor R2 => new R2.GroupAccessor();
                                public R3.GroupAccessor R3 => new R3.GroupAccessor();
                                public P1.GroupAccessor P1 => new P1.GroupAccessor();
                                public P2.GroupAccessor P2 => new P2.GroupAccessor();
                                public P3.GroupAccessor P3 => new P3.GroupAccessor();
                                public M1.GroupAccessor M1 => new M1.GroupAccessor();
                                public M2.GroupAccessor M2 => new M2.GroupAccessor();
                                public M3.GroupAccessor M3 => new M3.GroupAccessor();
                                public M4.GroupAccessor M4 => new M4.GroupAccessor();
                                public M5.GroupAccessor M5 => new M5.GroupAccessor();
                                public M6.GroupAccessor M6 => new M6.GroupAccessor();
                                public M7.GroupAccessor M7 => new M7.GroupAccessor();
                                public M8.GroupAccessor M8 => new M8.GroupAccessor();
                            }
                            /// <summary>
                            /// Each access resolves the Output/Ndi group again from this Key.
                            /// </summary>
                            public static Group Group => Config.Util.GetGroup(Key);
                            public static GroupAccessor GetAccessor() => new GroupAccessor();
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi";
                            /// <summary>
                            /// The R1 group under Output/Ndi holds three settings: an On/Off
                            /// Enable, an enum Format and a free-text SourceName.
                            /// </summary>
                            public class R1
                            {
                                public class GroupAccessor : Third.Config.GroupAccessor<R1>
                                {
                                    /// <summary>
                                    /// Accessor types that carry two type arguments pair a setting
                                    /// class with its enum. SourceName has no enum and so uses the
                                    /// one-argument form.
                                    /// </summary>
                                    public Accessor<Enable,ToggleState> Enable => new Accessor<Enable,ToggleState>();
                                    public Accessor<Format,IpOutputFormat> Format => new Accessor<Format,IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }
                                /// <summary>
                                /// Resolved anew on each access, like every Group property here.
                                /// </summary>
                                public static Group Group => Config.Util.GetGroup(Key);
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R1";
                                /// <summary>
                                /// The same On/Off toggle shape as the Input toggles, keyed under
                                /// Output/Ndi/R1.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value => Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Parses by exact match against "On" and "Off"; anything else
                                    /// returns false with key left as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws when the stored text is not one of the two table
                                    /// strings, and otherwise returns the matching enum value.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result;
                                            if (!TryParse(Value, out result))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                        }
                                    }
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Writes without validation, so it can store text that
                                    /// TypeValue will later reject.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Enable,ToggleState> GetAccessor() => new Accessor<Enable,ToggleState>();
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R1/Enable";
                                    public static int SettingLevel = 100; 
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                     {{ToggleState.On, "On"},{ToggleState.Off, "Off"},};
                                }
                                /// <summary>
                                /// An enum setting whose table allows exactly one string, "NDI".
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Returns whatever text is stored, which may be something
                                    /// other than "NDI".
                                    /// </summary>
                                    public static string Value => Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// The key starts at NDI, the only enum value in the table, so
                                    /// a success and a failure leave the same out value and only
                                    /// the returned bool tells them apart.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        // Only the exact string "NDI" passes; "ndi" or null
                                        // returns false.
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// With a single table entry, this returns NDI or throws: for
                                    /// example, a stored "NDI" gives IpOutputFormat.NDI, and a
                                    /// stored "SRT" throws.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat result;
                                            if (!TryParse(Value, out result))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the enum's alias text as the new value.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Any string can be written here, but only "NDI" will read
                                    /// back through TypeValue.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Format,IpOutputFormat> GetAccessor() => new Accessor<Format,IpOutputFormat>();
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R1/Format";
                                    public static int SettingLevel = 100; 
                                    /// <summary>
                                    /// The only pair the table holds is NDI to "NDI".
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                     {{IpOutputFormat.NDI, "NDI"},};
                                }
                                /// <summary>
                                /// A free-text setting. It has no table, TryParse or TypeValue, so
                                /// Value is the only way to read it.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Returns the stored name as raw text, exactly as Config.Util
                                    /// supplies it.
                                    /// </summary>
                                    public static string Value => Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Stores the given name unchanged, including null or an empty
                                    /// string.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R1/SourceName";
                                    public static int SettingLevel = 100; 
                                }
                            }
                            /// <summary>
                            /// The R2 group under Output/Ndi has the same three settings as R1,
                            /// each with its own keys under Output/Ndi/R2.
                            /// </summary>
                            public class R2
                            {
                                public class GroupAccessor : Third.Config.GroupAccessor<R2>
                                {
                                    public Accessor<Enable,ToggleState> Enable => new Accessor<Enable,ToggleState>();
                                    public Accessor<Format,IpOutputFormat> Format => new Accessor<Format,IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }
                                /// <summary>
                                /// Like R1's Group, this is looked up on each access.
                                /// </summary>
                                public static Group Group => Config.Util.GetGroup(Key);
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R2";
                                public class Enable
                                {
                                    public static string Value => Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// An exact, case-sensitive match against the two toggle
                                    /// strings; a miss returns false and leaves key as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Parses Value each time and throws InvalidOperationException
                                    /// when the stored text is not "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result;
                                            if (!TryParse(Value, out result))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                        }
                                    }
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Writes without checking the text against the table.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Enable,ToggleState> GetAccessor() => new Accessor<Enable,ToggleState>();
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R2/Enable";
                                    public static int SettingLevel = 100; 
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>
                                     {{ToggleState.On, "On"},{ToggleState.Off, "Off"},};
                                }
                                /// <summary>
                                /// Like R1's Format, this accepts only the single string "NDI".
                                /// </summary>
                                public class Format
                                {
                                    public static string Value => Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Here too the key is preset to NDI, so only the return value
                                    /// shows whether the stored text was "NDI".
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Returns NDI for a stored "NDI" and throws for anything else,
                                    /// including null.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat result;
                                            if (!TryParse(Value, out result))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return result;
                                        }
                                    }
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Stores the string unchecked; only "NDI" will later parse.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Format,IpOutputFormat> GetAccessor() => new Accessor<Format,IpOutputFormat>();
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R2/Format";
                                    public static int SettingLevel = 100; 
                                    /// <summary>
                                    /// Holds the single NDI pair used by this setting's parsing.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                     {{IpOutputFormat.NDI, "NDI"},};
                                }
                                /// <summary>
                                /// A free-text name for R2 with no parsing, read and written as a
                                /// raw string.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value => Config.Util.GetValue(Key);
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Any string, null included, is written to the item as given.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/R2/SourceName";
                                    public static int SettingLevel = 100; 
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

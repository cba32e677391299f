/*
 * Gives typed, static access to a tree of configuration settings rooted at
 * General/IOMode/IoTerminal_2in0outQL/Ip, split into an Input branch and an Output branch. Each
 * nested class mirrors one path segment and holds the full slash-separated Key of its node. Leaf
 * classes read the stored text through Config.Util.GetValue and the store item through GetItem,
 * and group classes fetch their Group through GetGroup. Enum-valued leaves turn stored text into
 * an enum member through a private table, and TypeValue throws when the text is not in that table.
 * GroupAccessor classes build Accessor objects for child nodes on demand, and each property read
 * creates a new one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Cytaria.Config;
using Third.Common;
using Item = Cytaria.Config.Item;
using Group = Cytaria.Config.Group;

#pragma warning disable 1591

namespace Third.Config
{
    using Config = Cytaria.Config.Config;

    public partial class General {

        public partial class IOMode {

            public partial class IoTerminal_2in0outQL {

                public partial class Ip {

                    public partial class Input {

                        public partial class Ndi {

                            public partial class R2 {
                                /// <summary>
                                /// Each read of Enable builds a new Accessor tied to the Enable
                                /// class and ToggleState, so two reads never return the same
                                /// instance.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<Ndi.R2>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                }

                                /// <summary>
                                /// Binds one On/Off setting to ToggleState. Reads go through Key to
                                /// the store and come back as text. TryParse and TypeValue turn
                                /// that text into an enum member through _table, and the SetValue
                                /// overloads write text back through Item.
                                /// </summary>
                                public class Enable {
                                    /// <summary>
                                    /// Every member below resolves the store entry through this
                                    /// field at each access, so they all follow whatever path it
                                    /// holds at that moment.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Input/Ndi/R2/Enable";
                                    /// <summary>
                                    /// Every setting in this document is given this same level
                                    /// value, 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Maps each enum member to its stored text. Lookups run from
                                    /// text back to member, so each text must appear only once.
                                    /// Both comparisons used below are ordinal and case-sensitive,
                                    /// so "off" does not match "Off".
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){{ToggleState.On, "On"},{ToggleState.Off, "Off"},};

                                    /// <summary>
                                    /// The raw stored string is fetched anew on every read, and
                                    /// nothing is cached here.
                                    /// </summary>
                                    public static string Value => Config.Util.GetValue(Key);
                                    /// <summary>
                                    /// Hidden from debugger views, so inspecting the class does not
                                    /// trigger a store lookup.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// The allowed values come from the store item, not from
                                    /// _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Looks up a ToggleState from stored text. It returns false
                                    /// for any text not in _table, including null, because
                                    /// ContainsValue compares null like any other value.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        // The out parameter is set before the check so that it is
                                        // assigned on the failure path. On failure key is On, so
                                        // callers must test the return value rather than key.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // The check above guarantees a matching pair, so
                                        // FirstOrDefault never falls back to the default pair. For
                                        // example, "Off" passes the check, the pair {Off, "Off"}
                                        // is found, and key becomes Off.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Unlike TryParse, this typed view throws instead of reporting
                                    /// failure through a return value.
                                    /// </summary>
                                    public static ToggleState TypeValue {
                                        get {
                                            ToggleState ret;
                                            // On failure Value is read once for parsing and again
                                            // for the message, so each read queries the store
                                            // separately.
                                            if (!TryParse(Value, out ret)) {
                                                // Raised when the stored text is absent from _table,
                                                // for example "on" or an empty string.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return ret;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the text that ToAlias produces for the member.
                                    /// TryParse only accepts text that appears in _table, so the
                                    /// two must agree for a value to round-trip.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    /// <summary>
                                    /// Passes the text to Item without checking it against _table,
                                    /// and null stays null through ?.. A value outside the table is
                                    /// only rejected later, when TypeValue reads it back.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    /// <summary>
                                    /// Each call builds a new Accessor over this class and
                                    /// ToggleState.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }
                            }

                            /// <summary>
                            /// This Input group holds the same On/Off setting as R2 and also
                            /// carries its own Key and Group.
                            /// </summary>
                            public class R3 {
                                /// <summary>
                                /// Path of the group node. Group resolves through it, while Enable
                                /// carries its own longer path.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Input/Ndi/R3";
                                /// <summary>
                                /// The group is fetched from the store again at every read.
                                /// </summary>
                                public static Group Group { get => Config.Util.GetGroup(Key); }
                                /// <summary>
                                /// Returns a new GroupAccessor on each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                public class GroupAccessor : GroupAccessor<Ndi.R3>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                }
                                public class Enable {
                                    /// <summary>
                                    /// Differs from the R2 Enable only by the R3 segment in its
                                    /// path. TryParse, TypeValue and SetValue behave the same way.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Input/Ndi/R3/Enable";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){{ToggleState.On, "On"},{ToggleState.Off, "Off"},};

                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    public static bool TryParse(string value, out ToggleState key) {
                                        // As in R2, a failed parse leaves key as On, so only the
                                        // return value shows the outcome.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue {
                                        get {
                                            ToggleState ret;
                                            // Throws for any stored text outside the two-entry
                                            // table, just as R2 does.
                                            if (!TryParse(Value, out ret)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return ret;
                                        }
                                    }
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }
                            }
                        }

                        /// <summary>
                        /// Count setting with no enum table. Value is the raw text and there is no
                        /// typed getter, so callers must parse it themselves.
                        /// </summary>
                        public class AvailableCount {
                            public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Input/AvailableCount";
                            public static int SettingLevel = 100;

                            public static string Value => Config.Util.GetValue(Key);
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item => Config.Util.GetItem(Key);
                            /// <summary>
                            /// Formats through int.ToString with the current culture, so 2 is
                            /// written as "2".
                            /// </summary>
                            public static void SetValue(int value) => Item.Value = value.ToString();
                            /// <summary>
                            /// For callers that already hold text. Nothing here checks that the
                            /// text is numeric.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                            /// <summary>
                            /// Uses the single-type Accessor, because this setting has no enum
                            /// parameter.
                            /// </summary>
                            public static Accessor<AvailableCount> GetAccessor() => new Accessor<AvailableCount>();
                        }
                    }

                    public partial class Output {
                        /// <summary>
                        /// Root path of the Output branch. Child classes hold their own full paths
                        /// rather than building them from this field.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output";
                        public static Group Group { get => Config.Util.GetGroup(Key); }
                        /// <summary>
                        /// Starting point for walking the Output tree through accessors.
                        /// </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>
                        /// Every property builds a new child accessor on each read, so a chain like
                        /// GetAccessor().Ndi.R1.Enable allocates at every step.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Output>
                        {
                            public Ndi.GroupAccessor Ndi => new Ndi.GroupAccessor();
                            public Accessor<AvailableCount> AvailableCount => new Accessor<AvailableCount>();
                        }

                        public partial class Ndi {
                            /// <summary>
                            /// Path of the Ndi node under Output. The R1 to R3 groups below repeat
                            /// it as the prefix of their own paths.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi";
                            public static Group Group { get => Config.Util.GetGroup(Key); }
                            public static GroupAccessor GetAccessor() => new GroupAccessor();
                            /// <summary>
                            /// Offers one group accessor per child group of this node, and each
                            /// property constructs a new instance when read.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Ndi>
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
                            /// The first Output group shown, which adds a Format setting and a
                            /// SourceName setting beside Enable.
                            /// </summary>
                            public class R1 {
                                public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R1";
                                public static Group Group { get => Config.Util.GetGroup(Key); }
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// Has one property per setting. Enable and Format carry enum
                                /// types, while SourceName has only text.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<Ndi.R1>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }
                                public class Enable {
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R1/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Uses the same two-entry On/Off table as the Input groups, so
                                    /// matching is again case-sensitive.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){{ToggleState.On, "On"},{ToggleState.Off, "Off"},};

                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Uses the same reverse lookup as the Input Enable classes. A
                                    /// failed parse returns false and leaves key as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue {
                                        get {
                                            ToggleState ret;
                                            if (!TryParse(Value, out ret)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return ret;
                                        }
                                    }
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }

                                /// <summary>
                                /// Format setting whose table has a single entry, so only "NDI"
                                /// parses.
                                /// </summary>
                                public class Format {
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R1/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Because there is only one entry, every text that parses maps
                                    /// to IpOutputFormat.NDI.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){{IpOutputFormat.NDI, "NDI"},};

                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        // The fallback is also NDI, so a failed parse and a
                                        // successful parse of "NDI" leave key the same. For
                                        // example, "ndi" fails the case-sensitive check and
                                        // returns false, yet key still holds NDI, so only the
                                        // return value tells the two cases apart.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // The ContainsValue check guarantees that this finds the
                                        // single NDI pair.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws for any stored text other than "NDI", so an empty or
                                    /// lower-case value raises InvalidOperationException.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue {
                                        get {
                                            IpOutputFormat ret;
                                            if (!TryParse(Value, out ret)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return ret;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes whatever ToAlias gives for the member. TypeValue only
                                    /// reads it back if that text equals "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }

                                /// <summary>
                                /// Free-text name setting with no table, no Candidates and no typed
                                /// getter, so Value is the only read path.
                                /// </summary>
                                public class SourceName {
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R1/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    /// <summary>
                                    /// Only a string overload exists. value?.ToString() returns the
                                    /// same string, or null when given null.
                                    /// </summary>
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }
                            }

                            /// <summary>
                            /// Second Output group, mirroring R1 with its own paths.
                            /// </summary>
                            public class R2 {
                                public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R2";
                                public static Group Group { get => Config.Util.GetGroup(Key); }
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                public class GroupAccessor : GroupAccessor<Ndi.R2>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }
                                /// <summary>
                                /// Its parsing, typed read and writes match the R1 Enable, with the
                                /// R2 segment in the path.
                                /// </summary>
                                public class Enable {
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R2/Enable";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>(){{ToggleState.On, "On"},{ToggleState.Off, "Off"},};

                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Unknown or null text returns false and leaves key as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key) {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue {
                                        get {
                                            ToggleState ret;
                                            // A stored value outside On/Off makes this throw
                                            // rather than fall back to a default.
                                            if (!TryParse(Value, out ret)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return ret;
                                        }
                                    }
                                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }

                                /// <summary>
                                /// Single-entry Format table as in R1, so only "NDI" parses or
                                /// reads back through TypeValue.
                                /// </summary>
                                public class Format {
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R2/Format";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>(){{IpOutputFormat.NDI, "NDI"},};

                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// A failed parse still leaves key as NDI, so callers must
                                    /// check the return value.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue {
                                        get {
                                            IpOutputFormat ret;
                                            // Any stored text other than "NDI" throws here.
                                            if (!TryParse(Value, out ret)) {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return ret;
                                        }
                                    }
                                    public static void SetValue(IpOutputFormat value) => Item.Value = value.ToAlias();
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }

                                /// <summary>
                                /// Plain text setting. It has no validation here, so whatever is
                                /// written is passed to Item as given.
                                /// </summary>
                                public class SourceName {
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R2/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value => Config.Util.GetValue(Key);
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                    public static void SetValue(string value) => Item.Value = value?.ToString();
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }
                            }

                            public partial class R3 {
                                /// <summary>
                                /// Third Output group. Its accessor set matches R1 and R2.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/R3";
                                public static Group Group { get => Config.Util.GetGroup(Key); }
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// Enable, Format and SourceName in this accessor refer to the
                                /// classes nested in this R3.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<Ndi.R3>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();
                                }
                                public partial class Enable {
                                    /// <summary>
                                    /// Reads the stored text through Key as it resolves inside
                                    /// Enable, and fetches it anew on each access.
                                    /// </summary>
                                    public static string Value => Config.Util.GetValue(Key);
                                    /// <summary>
                                    /// Hidden from debugger views like the other Item properties,
                                    /// so inspection does not query the store.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Config.Util.GetItem(Key);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591

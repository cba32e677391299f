/*
 * Names the settings under "General/IOMode/IoTerminal_3in0outSDI/Ip" as a tree of static classes
 * and reads or writes them through Cytaria.Config.Config.Util. Each leaf setting class holds a Key
 * string and fetches its string Value or its Item from the store on every access, with no caching,
 * and writes by assigning Item.Value. Enumerated settings add a private table mapping enum members
 * to stored strings. Their TryParse and TypeValue turn the stored string back into the enum by
 * reverse lookup, and TypeValue throws when no entry matches. Group classes fetch Group the same
 * way, and nested GroupAccessor classes build chains of accessor objects that mirror the key
 * paths, such as Ndi.R1.Enable. Keys are public mutable statics, so changing one redirects every
 * later read and write of that class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_3in0outSDI
            {
                public partial class Ip
                {
                    public partial class Input
                    {
                        /// <summary>
                        /// Builds a new accessor object on each call rather than reusing one.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Root path of the Input subtree. Child keys repeat this prefix as full
                        /// literal strings instead of building on it, so editing this string alone
                        /// leaves keys such as ".../Input/Ndi" on the old path.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Input";

                        /// <summary>
                        /// Navigation root for Input. Each property returns a new child accessor
                        /// whenever it is read, so a chain such as GetAccessor().Ndi.R1.Enable
                        /// allocates one object per step.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Input>
                        {
                            public Ndi.GroupAccessor Ndi { get { return new Ndi.GroupAccessor(); } }

                            /// <summary>
                            /// Uses the single-type Accessor because AvailableCount has no enum
                            /// table, while Enable settings pair their class with ToggleState.
                            /// </summary>
                            public Accessor<AvailableCount> AvailableCount { get { return new Accessor<AvailableCount>(); } }
                        }

                        /// <summary>
                        /// Holds the receive slots R1 to R3. Its own Key hides Input.Key, so the
                        /// unqualified Key inside Group and GetAccessor resolves to the Ndi path.
                        /// </summary>
                        public class Ndi
                        {
                            public static Cytaria.Config.Group Group
                            {
                                // Calls GetGroup with the current Key on every read and stores
                                // nothing, so a reassigned Key takes effect on the next access.
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }

                            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Input/Ndi";

                            /// <summary>
                            /// Exposes one accessor per slot. The three properties differ only in
                            /// which nested class they construct.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Ndi>
                            {
                                public R1.GroupAccessor R1 { get { return new R1.GroupAccessor(); } }

                                public R2.GroupAccessor R2 { get { return new R2.GroupAccessor(); } }

                                public R3.GroupAccessor R3 { get { return new R3.GroupAccessor(); } }
                            }

                            /// <summary>
                            /// First Input slot. R2 and R3 have the same shape and differ only in
                            /// their Key strings, so a change to one copy has to be repeated in the
                            /// others.
                            /// </summary>
                            public class R1
                            {
                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// Hides Ndi.Key inside R1. Removing it would silently make
                                /// R1.Group look up the parent's path instead.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Input/Ndi/R1";

                                public class GroupAccessor : GroupAccessor<R1>
                                {
                                    /// <summary>
                                    /// Pairs the Enable setting class with ToggleState, the type
                                    /// that TryParse and TypeValue produce.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                }

                                /// <summary>
                                /// Toggle setting. Value, Item and Candidates each query the store
                                /// by Key on every access, and writes go through Item.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Returns the stored string unparsed, so an unknown string
                                    /// comes back unchanged. Only TypeValue rejects it.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Hides Item from debugger views, so inspecting the class
                                    /// shows the string Value rather than the Item object.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// Comes from the store's Item, not from _table, so this list
                                    /// can differ from what TryParse accepts.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Reverse lookup from stored string to ToggleState. Example:
                                    /// "Off" is found as the value of Off, so key becomes Off and
                                    /// the result is true. "off" or null matches no value because
                                    /// comparison is exact and case-sensitive, so the result is
                                    /// false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Ensures the out parameter is assigned on the failure
                                        // path. A false return still leaves key as On, so callers
                                        // must test the return before using key.
                                        key = ToggleState.On;
                                        if ((!_table.ContainsValue(value)))
                                        {
                                            return false;
                                        }

                                        // Cannot miss here because ContainsValue already passed.
                                        // Each table value is distinct, so the first match is the
                                        // only match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed view of Value. Throws instead of falling back to On
                                    /// when the stored string is not in the table.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            if ((!TryParse(Value, out var t)))
                                            {
                                                // The message reads Value from the store a second
                                                // time, so it shows the string present when the
                                                // exception is built.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }

                                            return t;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes whatever ToAlias yields for the member. TypeValue can
                                    /// read it back only if that string equals the _table entry for
                                    /// the same member.
                                    /// </summary>
                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }

                                    /// <summary>
                                    /// Stores the string as given, with no check against _table or
                                    /// Candidates. A value such as "Yes" is accepted here and makes
                                    /// TypeValue throw later, and null is passed through as null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    /// <summary>
                                    /// Full leaf path. It hides R1.Key, so Value, Item and
                                    /// Candidates resolve this path and not the group's.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Input/Ndi/R1/Enable";

                                    /// <summary>
                                    /// Public and not readonly, so an assignment anywhere changes
                                    /// it for every reader of this class.
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Sole source for TryParse, with two entries: On to "On" and
                                    /// Off to "Off". A ToggleState member without an entry here
                                    /// cannot be read back through TypeValue.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                }
                            }

                            /// <summary>
                            /// Second Input slot, identical to R1 apart from keys ending in R2.
                            /// </summary>
                            public class R2
                            {
                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Input/Ndi/R2";

                                public class GroupAccessor : GroupAccessor<R2>
                                {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                }

                                /// <summary>
                                /// Same parsing and writing rules as R1's Enable. Only the Key
                                /// differs.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // As in R1, a failed parse leaves key as On, so only the
                                        // return value signals success.
                                        key = ToggleState.On;
                                        if ((!_table.ContainsValue(value)))
                                        {
                                            return false;
                                        }

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Throws for any stored string other than exactly "On"
                                            // or "Off".
                                            if ((!TryParse(Value, out var t)))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }

                                            return t;
                                        }
                                    }

                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }

                                    /// <summary>
                                    /// No validation, as in R1. TypeValue catches a bad string only
                                    /// on the next read.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Input/Ndi/R2/Enable";

                                    public static int SettingLevel = 100;

                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                }
                            }

                            /// <summary>
                            /// Third Input slot, identical to R1 apart from keys ending in R3.
                            /// </summary>
                            public class R3
                            {
                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Input/Ndi/R3";

                                public class GroupAccessor : GroupAccessor<R3>
                                {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }
                                }

                                /// <summary>
                                /// Same parsing and writing rules as R1's Enable, reading the R3
                                /// key.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if ((!_table.ContainsValue(value)))
                                        {
                                            return false;
                                        }

                                        // Safe lookup only because the ContainsValue test above
                                        // returned first for unknown strings.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            if ((!TryParse(Value, out var t)))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }

                                            return t;
                                        }
                                    }

                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }

                                    /// <summary>
                                    /// Raw string write. Nothing here keeps the stored value within
                                    /// Candidates.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Input/Ndi/R3/Enable";

                                    public static int SettingLevel = 100;

                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                }
                            }
                        }

                        /// <summary>
                        /// Count setting with no table and no typed getter. Value is the raw stored
                        /// string, and any numeric conversion is left to the caller.
                        /// </summary>
                        public class AvailableCount
                        {
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Converts with int.ToString, so 3 is stored as "3".
                            /// </summary>
                            public static void SetValue(int value) { Item.Value = value.ToString(); }

                            /// <summary>
                            /// Accepts any string with no numeric check, so Value may later hold
                            /// text that does not parse as a number.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<AvailableCount> GetAccessor()
                            {
                                return new Accessor<AvailableCount>();
                            }

                            /// <summary>
                            /// Leaf path directly under Input, beside Ndi rather than inside it.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Input/AvailableCount";

                            public static int SettingLevel = 100;
                        }
                    }
                    public partial class Output
                    {
                        /// <summary>
                        /// Fetches the Output group from the store on every read, by Output's own
                        /// Key.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Root path of the Output subtree. Like Input's, its child keys repeat
                        /// this prefix as full literals.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output";

                        /// <summary>
                        /// Navigation root for Output, mirroring Input's shape with Ndi and
                        /// AvailableCount children.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Output>
                        {
                            public Ndi.GroupAccessor Ndi { get { return new Ndi.GroupAccessor(); } }

                            public Accessor<AvailableCount> AvailableCount { get { return new Accessor<AvailableCount>(); } }
                        }

                        public partial class Ndi
                        {
                            /// <summary>
                            /// Reads the group through Output.Ndi.Key, which hides Output.Key here.
                            /// </summary>
                            public static Cytaria.Config.Group Group
                            {
                                get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                            }
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }

                            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi";

                            /// <summary>
                            /// Exposes fourteen child accessors: R1 to R3, P1 to P3 and M1 to M8,
                            /// each newly built on every read.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Ndi>
                            {
                                public R1.GroupAccessor R1 { get { return new R1.GroupAccessor(); } }

                                public R2.GroupAccessor R2 { get { return new R2.GroupAccessor(); } }

                                public R3.GroupAccessor R3 { get { return new R3.GroupAccessor(); } }

                                public P1.GroupAccessor P1 { get { return new P1.GroupAccessor(); } }

                                public P2.GroupAccessor P2 { get { return new P2.GroupAccessor(); } }

                                public P3.GroupAccessor P3 { get { return new P3.GroupAccessor(); } }

                                public M1.GroupAccessor M1 { get { return new M1.GroupAccessor(); } }

                                public M2.GroupAccessor M2 { get { return new M2.GroupAccessor(); } }

                                public M3.GroupAccessor M3 { get { return new M3.GroupAccessor(); } }

                                public M4.GroupAccessor M4 { get { return new M4.GroupAccessor(); } }

                                public M5.GroupAccessor M5 { get { return new M5.GroupAccessor(); } }

                                public M6.GroupAccessor M6 { get { return new M6.GroupAccessor(); } }

                                public M7.GroupAccessor M7 { get { return new M7.GroupAccessor(); } }

                                public M8.GroupAccessor M8 { get { return new M8.GroupAccessor(); } }
                            }

                            /// <summary>
                            /// First Output slot. Beside Enable it carries Format and SourceName,
                            /// each with its own leaf key under this path.
                            /// </summary>
                            public class R1
                            {
                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// Hides Output.Ndi.Key, so R1.Group resolves the R1 path.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R1";

                                /// <summary>
                                /// Three accessors: two paired with their enum types, and
                                /// SourceName with the single-type Accessor because it has no
                                /// table.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R1>
                                {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }

                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }

                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }

                                /// <summary>
                                /// Same toggle rules as the Input Enable classes, but keyed under
                                /// the Output path.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// "On" gives On, "Off" gives Off, and anything else gives
                                    /// false with key left as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if ((!_table.ContainsValue(value)))
                                        {
                                            return false;
                                        }

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Throws InvalidOperationException for any stored
                                            // string outside the two-entry table.
                                            if ((!TryParse(Value, out var t)))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }

                                            return t;
                                        }
                                    }

                                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }

                                    /// <summary>
                                    /// Writes the string unchecked, so TypeValue may throw
                                    /// afterwards.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R1/Enable";

                                    public static int SettingLevel = 100;

                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                }
                                /// <summary>
                                /// Format setting backed by IpOutputFormat with a one-entry table.
                                /// </summary>
                                public class Format
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Only the exact string "NDI" parses. "ndi", an empty string
                                    /// or null give false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Preset to NDI, the table's only member, so on failure
                                        // key already holds the one valid value. Only the return
                                        // value tells success from failure.
                                        key = IpOutputFormat.NDI;
                                        if ((!_table.ContainsValue(value)))
                                        {
                                            return false;
                                        }

                                        // With a single entry, any passing lookup yields
                                        // IpOutputFormat.NDI.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            // Any stored string other than "NDI" makes this getter
                                            // throw.
                                            if ((!TryParse(Value, out var t)))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }

                                            return t;
                                        }
                                    }

                                    /// <summary>
                                    /// Round-trips through TypeValue only if ToAlias yields "NDI"
                                    /// for NDI.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value) { Item.Value = value.ToAlias(); }

                                    /// <summary>
                                    /// Bypasses the table, so any string can be stored here.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R1/Format";

                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// An IpOutputFormat member without an entry here cannot be
                                    /// parsed back from the store.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };
                                }
                                /// <summary>
                                /// Free-text setting with no table, no Candidates and no typed
                                /// getter. Value is whatever string was last stored.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// Stores the string unchanged, and null stays null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R1/SourceName";

                                    /// <summary>
                                    /// Public mutable field like the other SettingLevel fields, so
                                    /// an assignment changes it for every reader.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }

                            public partial class R2
                            {
                                /// <summary>
                                /// Second Output slot, fetched on every read by R2's own Key.
                                /// </summary>
                                public static Cytaria.Config.Group Group
                                {
                                    get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                                }
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// Full literal path ending in R2. It hides Output.Ndi.Key inside
                                /// this class.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/R2";

                                /// <summary>
                                /// Same three accessors as R1, so both slots are navigated alike.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R2>
                                {
                                    public Accessor<Enable, ToggleState> Enable { get { return new Accessor<Enable, ToggleState>(); } }

                                    public Accessor<Format, IpOutputFormat> Format { get { return new Accessor<Format, IpOutputFormat>(); } }

                                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                                }

                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Reads the string stored under this class's Enable key,
                                    /// unparsed.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// Listed by the store's Item and independent of the table
                                    /// TryParse uses.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Same mapping as the other toggle settings: exactly "On" or
                                    /// "Off" succeed.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Assigned up front so the out parameter is set even when
                                        // the lookup fails.
                                        key = ToggleState.On;
                                        if ((!_table.ContainsValue(value)))
                                        {
                                            return false;
                                        }

                                        // Reached only after ContainsValue succeeded, so a match
                                        // always exists.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

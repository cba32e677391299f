#pragma warning disable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class OsdParameter
                {
                    public partial class P3
                    {
                        public partial class Content
                        {
                            public partial class CurrentTimeCode
                            {
                                /// <summary>
                                /// Store path for this setting. It is a public static field that is
                                /// not readonly, so assigning it redirects every later lookup made
                                /// through Key in this class.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/Content/CurrentTimeCode";

                                /// <summary>
                                /// Fixed at 100 for every setting in this file. Because it is a
                                /// plain static field, one assignment changes it for all callers in
                                /// the process.
                                /// </summary>
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Pairs each Bool member with the exact string kept in the store.
                                /// TryParse searches this table by value, so each string must
                                /// appear only once, and matching is case-sensitive: "True" maps to
                                /// Bool.True, but "true" or " True" match nothing.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>(){{ Bool.True, "True" }, { Bool.False, "False" }};
                                /// <summary>
                                /// Turns a stored string into a Bool member with two linear scans
                                /// of the two-entry table: one to check the string is present and
                                /// one to fetch its key. For a null input, ContainsValue finds no
                                /// null entry and the method returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // An out parameter must be assigned before any return. On
                                    // failure the caller therefore still gets Bool.True, so the
                                    // return value is the only sign that parsing failed.
                                    key = Bool.True;
                                    // String equality here is ordinal and exact, so "False" passes
                                    // this check and "FALSE" is rejected right away.
                                    if (!_table.ContainsValue(value)) return false;
                                    // This check runs first because, for a missing string,
                                    // FirstOrDefault would return a default KeyValuePair whose key
                                    // is the type's default, not an error. After the check, the
                                    // match always exists.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Typed view of the stored string, parsed again on every read.
                                /// Nothing is remembered between reads, so a change in the store
                                /// shows up on the next access.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool data;
                                        // When the string is not in the table, the getter throws
                                        // instead of returning TryParse's fallback. For example, a
                                        // stored "Yes" gives "No typed value for Yes", and a null
                                        // value gives the message with nothing after "for".
                                        if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                        return data;
                                    }
                                }
                                /// <summary>
                                /// Writes the member's ToAlias string into the store item, which is
                                /// fetched anew by Item on each call.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                /// <summary>
                                /// Stores the string as given, without checking it against the
                                /// table. A value such as "On" is accepted here, but TypeValue then
                                /// throws until a valid string is written. A null argument stays
                                /// null through the conditional access.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }

                                /// <summary>
                                /// Returns a new Accessor on each call, typed by this setting class
                                /// and its value type Bool, so callers can pass the setting around
                                /// as an object instead of through static members.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.CurrentTimeCode, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.CurrentTimeCode, Bool>();
                                }
                            }
                            /// <summary>
                            /// Same read, parse and write path as CurrentTimeCode, with Value, Item
                            /// and Candidates declared inside this class.
                            /// </summary>
                            public class RemainTimeCode
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/Content/RemainTimeCode";
                                /// <summary>
                                /// Calls the store by Key on every read, so two reads in a row can
                                /// differ if something else writes between them.
                                /// </summary>
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                /// <summary>
                                /// Keeps the debugger from showing this property, so inspecting the
                                /// class does not evaluate a store lookup for it.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    // Returns the store item for Key. Writes through SetValue
                                    // assign its Value, so the store itself, not this class, holds
                                    // the state.
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>(){{ Bool.True, "True" }, { Bool.False, "False" }};
                                /// <summary>
                                /// Same two-step lookup as above. Here "False" gives Bool.False and
                                /// true, while an empty string gives Bool.True and false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool data;
                                        // Reads Value twice when parsing fails: once for parsing
                                        // and once for the message. Both reads go to the store.
                                        if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                        return data;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Accepts any string, including ones outside the two table
                                    // entries. Writing "False" here has the same effect in the
                                    // store as writing the string that TypeValue then parses back
                                    // to Bool.False.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.RemainTimeCode, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.RemainTimeCode, Bool>();
                                }

                                /// <summary>
                                /// Comes straight from the store item, not from _table, so these
                                /// options and the strings TryParse accepts are two separate
                                /// sources.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                            }
                            /// <summary>
                            /// Another Bool setting under the same Content path; only Key and the
                            /// Accessor's type argument differ from its siblings.
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/Content/AudioLevelMeter";
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>(){{ Bool.True, "True" }, { Bool.False, "False" }};
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    // A string that ContainsValue rejects leaves key at Bool.True,
                                    // the first entry of the table.
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool data;
                                        // Callers that cannot handle an exception should call
                                        // TryParse on Value themselves rather than read this
                                        // property.
                                        if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                        return data;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    // Each call resolves Item again, so two SetValue calls in a
                                    // row perform two store lookups.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.AudioLevelMeter, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.AudioLevelMeter, Bool>();
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    // Reflects whatever option list the store item holds for this
                                    // key when it is read.
                                    get { return Item.Candidates; }
                                }
                            }
                            /// <summary>
                            /// Bool setting keyed at the UnderScan path; it parses only the exact
                            /// strings "True" and "False".
                            /// </summary>
                            public class UnderScan
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/Content/UnderScan";
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>(){{ Bool.True, "True" }, { Bool.False, "False" }};
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // For "True", FirstOrDefault stops at the first pair, while
                                    // for "False" it walks on to the second one. Both cost at most
                                    // two comparisons.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool data;
                                        // A stored value written by SetValue(string) with a wrong
                                        // case, such as "false", ends up here and throws.
                                        if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                        return data;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // The string is not trimmed or normalized before it is stored.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.UnderScan, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.UnderScan, Bool>();
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                            }
                            /// <summary>
                            /// Bool setting for the Background path, built the same way as its
                            /// siblings.
                            /// </summary>
                            public class Background
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/Content/Background";
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>(){{ Bool.True, "True" }, { Bool.False, "False" }};
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // Once ContainsValue has returned true, this lookup cannot
                                    // fall back to a default pair.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool data;
                                        // The exception type signals a stored value, not an
                                        // argument, that cannot be converted.
                                        if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                        return data;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.Background, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.Background, Bool>();
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                            }
                            /// <summary>
                            /// Although its path ends in ContentName, its value type is Bool, and
                            /// the table accepts only "True" and "False".
                            /// </summary>
                            public class ContentName
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/Content/ContentName";
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>(){{ Bool.True, "True" }, { Bool.False, "False" }};
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // Same reverse search. A stored content title would fail here,
                                    // and TypeValue would throw.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool data;
                                        if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                        return data;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Writes the argument unchanged. Reading TypeValue afterwards
                                    // works only if the string is exactly "True" or "False".
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.ContentName, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.ContentName, Bool>();
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                            }
                            /// <summary>
                            /// Bool setting for the ChannelIndicator path; Value, Item and
                            /// Candidates all resolve through its Key.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/Content/ChannelIndicator";
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>(){{ Bool.True, "True" }, { Bool.False, "False" }};
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // Gets the key by scanning the pairs in the order they were
                                    // added; a dictionary offers no direct lookup by value.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool data;
                                        // Parsing runs on each access and nothing is memoized, so
                                        // repeated reads in a loop also repeat store lookups.
                                        if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                        return data;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.ChannelIndicator, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.ChannelIndicator, Bool>();
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                            }
                            /// <summary>
                            /// Last Bool setting under Content; it shares the Preview name with a
                            /// member of the OsdTarget value type, but the two are unrelated in
                            /// code.
                            /// </summary>
                            public class Preview
                            {
                                public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/Content/Preview";
                                public static string Value
                                {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }

                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                }

                                public static int SettingLevel = 100;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>(){{ Bool.True, "True" }, { Bool.False, "False" }};
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // Works like the other Content settings; the table has two
                                    // entries, so a match is found within two comparisons.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool data;
                                        if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                        return data;
                                    }
                                }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Does not refresh or validate Candidates; the store item
                                    // alone decides what they contain afterwards.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.Preview, Bool> GetAccessor()
                                {
                                    return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.Content.Preview, Bool>();
                                }

                                public static IEnumerable<string> Candidates
                                {
                                    get { return Item.Candidates; }
                                }
                            }
                        }

                        /// <summary>
                        /// Position setting directly under P3, typed by the OsdPosition value type
                        /// rather than Bool.
                        /// </summary>
                        public class OsdPosition
                        {
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/OsdPosition";
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Nine entries, one for each position in a three-by-three grid from
                            /// UpperLeft to LowerRight. Inside this class, the simple name
                            /// OsdPosition refers to the class itself, which is why the value type
                            /// is spelled out as Third.Config.OsdPosition.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>(){{ Third.Config.OsdPosition.UpperLeft, "UpperLeft" }, { Third.Config.OsdPosition.UpperCenter, "UpperCenter" }, { Third.Config.OsdPosition.UpperRight, "UpperRight" }, { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" }, { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" }, { Third.Config.OsdPosition.MiddleRight, "MiddleRight" }, { Third.Config.OsdPosition.LowerLeft, "LowerLeft" }, { Third.Config.OsdPosition.LowerCenter, "LowerCenter" }, { Third.Config.OsdPosition.LowerRight, "LowerRight" }};
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // The fallback on failure is UpperLeft, the first table entry. For
                                // example, "Center" fails and leaves UpperLeft, while
                                // "MiddleCenter" succeeds.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdPosition data;
                                    // A failing lookup here can scan all nine entries before
                                    // returning false, and this getter then throws.
                                    if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                    return data;
                                }
                            }
                            public static void SetValue(Third.Config.OsdPosition value)
                            {
                                // Stores the ToAlias string of the chosen position into the item
                                // for this key.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdPosition, Third.Config.OsdPosition> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdPosition, Third.Config.OsdPosition>();
                            }

                            /// <summary>
                            /// Taken from the store item. It is not built from the nine-entry table
                            /// above.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                        }
                        /// <summary>
                        /// Setting for where the OSD content is shown, typed by the OsdTarget value
                        /// type.
                        /// </summary>
                        public class OsdTarget
                        {
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/OsdTarget";
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Six entries, from None through All. Combined targets such as
                            /// "MonitorOutputAndPreview" are single strings, not flags that can be
                            /// joined.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>(){{ Third.Config.OsdTarget.None, "None" }, { Third.Config.OsdTarget.Preview, "Preview" }, { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" }, { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" }, { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" }, { Third.Config.OsdTarget.All, "All" }};
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // The fallback is None, so a caller that ignores a false return
                                // ends up with no target at all.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdTarget data;
                                    // For example, a stored "Preview" parses to OsdTarget.Preview,
                                    // while "Preview,MonitorOutput" is not in the table and
                                    // throws.
                                    if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                    return data;
                                }
                            }
                            public static void SetValue(Third.Config.OsdTarget value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdTarget, Third.Config.OsdTarget>();
                            }

                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                        }
                        /// <summary>
                        /// Size setting with three possible values, typed by the OsdSize value
                        /// type.
                        /// </summary>
                        public class OsdSize
                        {
                            public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P3/OsdSize";
                            public static string Value
                            {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get { return Cytaria.Config.Config.Util.GetItem(Key); }
                            }

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Three entries, Large, Medium and Small, so exactly these three
                            /// strings are accepted, with matching case.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>(){{ Third.Config.OsdSize.Large, "Large" }, { Third.Config.OsdSize.Medium, "Medium" }, { Third.Config.OsdSize.Small, "Small" }};
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                // The fallback is Large, the first entry, which also appears when
                                // null is passed in.
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static Third.Config.OsdSize TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdSize data;
                                    // Throws when the store holds anything outside the three
                                    // entries, for example "medium" in lower case.
                                    if (!TryParse(Value, out data)) throw new InvalidOperationException($"No typed value for {Value}");
                                    return data;
                                }
                            }
                            public static void SetValue(Third.Config.OsdSize value)
                            {
                                // Writes the enum's alias. SetValue(string) below stores its
                                // argument without mapping it.
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdSize, Third.Config.OsdSize> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P3.OsdSize, Third.Config.OsdSize>();
                            }

                            public static IEnumerable<string> Candidates
                            {
                                get { return Item.Candidates; }
                            }
                        }
                    }
                }
                public partial class MonitorOutputParameter
                {
                    /// <summary>
                    /// Path of the group node that holds the M1 to M8 subgroups. This class deals
                    /// only with groups, not single values.
                    /// </summary>
                    public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter";
                    /// <summary>
                    /// Looks up the group by Key on each access; nothing is stored in this class.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                    }

                    /// <summary>
                    /// Returns a new group accessor on each call, giving a typed path down to the
                    /// subgroups.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Its base type is given this group class as a type argument. Each property
                    /// below creates the matching subgroup's accessor.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter>
                    {
                        /// <summary>
                        /// Each read creates a new accessor, so two reads of M1 return different
                        /// instances, and a reference comparison between them is false.
                        /// </summary>
                        public General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M1.GroupAccessor M1
                        {
                            get { return new General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M1.GroupAccessor(); }
                        }
                        public General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M2.GroupAccessor M2
                        {
                            get { return new General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M2.GroupAccessor(); }
                        }
                        public General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M3.GroupAccessor M3
                        {
                            get { return new General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M3.GroupAccessor(); }
                        }
                        public General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M4.GroupAccessor M4
                        {
                            get { return new General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M4.GroupAccessor(); }
                        }
                        /// <summary>
                        /// Follows the same pattern as M1 through M4, one property per subgroup.
                        /// </summary>
                        public General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M5.GroupAccessor M5
                        {
                            get { return new General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M5.GroupAccessor(); }
                        }
                        public General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M6.GroupAccessor M6
                        {
                            get { return new General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M6.GroupAccessor(); }
                        }
                        public General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M7.GroupAccessor M7
                        {
                            get { return new General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M7.GroupAccessor(); }
                        }
                        public General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M8.GroupAccessor M8
                        {
                            // Last subgroup property; M1 through M8 make eight in total.
                            get { return new General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M8.GroupAccessor(); }
                        }
                    }
                    public partial class M1
                    {
                        /// <summary>
                        /// Path of the first subgroup: its parent's Key followed by "/M1".
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_0in3outSDI/MonitorOutputParameter/M1";
                        public static Cytaria.Config.Group Group
                        {
                            // Resolves the M1 group through the store on every access.
                            get { return Cytaria.Config.Config.Util.GetGroup(Key); }
                        }

                        /// <summary>
                        /// Same object that the parent accessor's M1 property creates, so either
                        /// route reaches this subgroup.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M1.GroupAccessor GetAccessor()
                        {
                            return new General.IOMode.IoTerminal_0in3outSDI.MonitorOutputParameter.M1.GroupAccessor();
                        }
                    }
                }
            }
        }
    }
}

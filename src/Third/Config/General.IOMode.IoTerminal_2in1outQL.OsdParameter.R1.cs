/*
 * Maps the settings group at the R1 path, its Content subgroup and their items onto static nested
 * classes, each holding the slash-separated key of its node in the config store. Reads and writes
 * go through Cytaria.Config.Config.Util by key on every access, so nothing here caches a value,
 * item or group. Each item class keeps a private table from enum member to stored text. TryParse
 * looks text up in that table, TypeValue reads Value and parses it or throws, and the SetValue
 * overloads write back through Item.Value. GroupAccessor classes hand out new accessor objects
 * that pair each item class with its value type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in1outQL
            {
                public partial class OsdParameter
                {
                    public partial class GroupAccessor : GroupAccessor<OsdParameter>
                    {
                        /// <summary>
                        /// Each get builds a new accessor object, so two reads of this property
                        /// give separate instances; every accessor property in this file behaves
                        /// the same way.
                        /// </summary>
                        public P1.GroupAccessor P1 { get { return new P1.GroupAccessor(); } }
                    }
                    public partial class R1
                    {
                        /// <summary>
                        /// Collects the R1 group's children for callers that navigate by property:
                        /// one subgroup accessor for Content and one typed item accessor for each
                        /// of the three enum-valued settings.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<R1>
                        {
                            /// <summary>
                            /// Returns a group accessor rather than an item accessor, because
                            /// Content is a subgroup whose own accessor lists eight Bool items.
                            /// </summary>
                            public Content.GroupAccessor Content { get { return new Content.GroupAccessor(); } }
                            /// <summary>
                            /// The first type argument is the nested item class that owns the key,
                            /// and the second is the Third.Config enum its TypeValue parses into;
                            /// the two share a name, so the enum is written fully qualified.
                            /// </summary>
                            public Accessor<OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); } }
                            public Accessor<OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<OsdTarget, Third.Config.OsdTarget>(); } }
                            /// <summary>
                            /// OsdSize is paired with the Third.Config.OsdSize enum in the same way
                            /// as the two items above.
                            /// </summary>
                            public Accessor<OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<OsdSize, Third.Config.OsdSize>(); } }
                        }
                        /// <summary>
                        /// Path of this group in the store. Child keys are full literals rather
                        /// than built from this field, so assigning a new value here changes what
                        /// Group returns but not the keys of Content or of the items.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1";
                        /// <summary>
                        /// Calls Util.GetGroup on every get instead of keeping the result.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Gives a caller that holds no accessor a new R1.GroupAccessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Eight Bool-valued items, each nested class repeating one pattern and
                        /// differing only in its name and key.
                        /// </summary>
                        public class Content
                        {
                            /// <summary>
                            /// Lists the eight items, each typed to Bool, in the same order as the
                            /// classes below.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Content>
                            {
                                public Accessor<CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<CurrentTimeCode, Bool>(); } }
                                public Accessor<RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<RemainTimeCode, Bool>(); } }
                                public Accessor<AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<AudioLevelMeter, Bool>(); } }
                                public Accessor<UnderScan, Bool> UnderScan { get { return new Accessor<UnderScan, Bool>(); } }
                                public Accessor<Background, Bool> Background { get { return new Accessor<Background, Bool>(); } }
                                public Accessor<ContentName, Bool> ContentName { get { return new Accessor<ContentName, Bool>(); } }
                                public Accessor<ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<ChannelIndicator, Bool>(); } }
                                public Accessor<Preview, Bool> Preview { get { return new Accessor<Preview, Bool>(); } }
                            }
                            /// <summary>
                            /// R1's key with /Content appended; each item beneath extends it again
                            /// by its own name.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/Content";
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            /// <summary>
                            /// Typed wrapper around one Bool setting. Value and Item fetch by Key
                            /// on each access, TryParse and TypeValue turn the stored text into
                            /// Bool using _table, and both SetValue overloads write through
                            /// Item.Value.
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// Value, Item, Candidates and TypeValue all read this field at
                                /// call time, and it is not readonly, so assigning it redirects
                                /// every one of them.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/Content/CurrentTimeCode";
                                public static string Value {
                                    // Raw stored text, returned without checking it against
                                    // _table; TypeValue gives the parsed form.
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                /// <summary>
                                /// Hides Item from debugger variable views, so inspecting the class
                                /// in a debugger does not run a store lookup.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// The allowed texts come from the store's Item, not from _table;
                                /// nothing here checks that the two lists agree.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Reverse lookup from stored text to enum member. Example: "False"
                                /// is among the table values, the matching pair is {Bool.False,
                                /// "False"}, so key becomes Bool.False and the method returns true.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // An out parameter must be assigned on every path, so key is
                                    // set first; on a miss the caller sees Bool.True together with
                                    // false.
                                    key = Bool.True;
                                    // String equality here is ordinal and case-sensitive, so
                                    // "true" or " True" is rejected; a null value matches no entry
                                    // and also returns false.
                                    if (!_table.ContainsValue(value)) return false;
                                    // The table texts are distinct, so exactly one pair matches
                                    // once the check above has passed, and FirstOrDefault never
                                    // falls back to its default pair.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Public, mutable and set to 100 for every item in this file;
                                /// nothing in this file reads it.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Parses the current Value and throws InvalidOperationException
                                /// when the text is not a table entry: a stored "True" gives
                                /// Bool.True, while "yes" throws with the message "No typed value
                                /// for yes".
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                                public static void SetValue(Bool value)
                                {
                                    // The text written is whatever EnumExtensions.ToAlias gives
                                    // for the member; TypeValue can read it back only if that text
                                    // equals the member's _table entry.
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                /// <summary>
                                /// Writes the text through without checking it, null included;
                                /// ToString on a string returns the same text. A value outside
                                /// _table is stored as given and makes the next TypeValue read
                                /// throw.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                /// <summary>
                                /// Enum member to stored text, read only by TryParse in the reverse
                                /// direction; with duplicate texts the lookup would return
                                /// whichever pair enumerates first.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
                            {Bool.True, "True" },
                            {Bool.False, "False" },
                                };
                                /// <summary>
                                /// Same accessor type that Content.GroupAccessor exposes for this
                                /// item.
                                /// </summary>
                                public static Accessor<CurrentTimeCode, Bool> GetAccessor() { return new Accessor<CurrentTimeCode, Bool>(); }
                            }
                            /// <summary>
                            /// Same shape as CurrentTimeCode, bound to the RemainTimeCode key under
                            /// Content.
                            /// </summary>
                            public class RemainTimeCode
                            {
                                public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/Content/RemainTimeCode";
                                public static string Value {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// ContainsValue and FirstOrDefault each scan the two-entry table
                                /// linearly.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Each get repeats the store lookup through Value, so two reads
                                /// can differ if the stored text changes between them.
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                /// <summary>
                                /// The null test only keeps ToString from being called on null;
                                /// either way Item.Value receives the argument's text unchanged.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
                            {Bool.True, "True" },
                            {Bool.False, "False" },
                                };
                                public static Accessor<RemainTimeCode, Bool> GetAccessor() { return new Accessor<RemainTimeCode, Bool>(); }
                            }
                            /// <summary>
                            /// To round-trip this item, write with SetValue(Bool) and read with
                            /// TypeValue, which parses via _table.
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/Content/AudioLevelMeter";
                                public static string Value {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Each class has its own static field, so changing one item's
                                /// level leaves the others at 100.
                                /// </summary>
                                public static int SettingLevel = 100;
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                /// <summary>
                                /// As a static field initializer, the table is built before any
                                /// static member of this class is first used, although it is
                                /// declared after TryParse.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
                            {Bool.True, "True" },
                            {Bool.False, "False" },
                                };
                                public static Accessor<AudioLevelMeter, Bool> GetAccessor() { return new Accessor<AudioLevelMeter, Bool>(); }
                            }
                            /// <summary>
                            /// Bool item under Content, with the same reading and writing rules as
                            /// the items above.
                            /// </summary>
                            public class UnderScan
                            {
                                public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/Content/UnderScan";
                                public static string Value {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// A stored "False" yields Bool.False; an empty string is not a
                                /// table entry and throws.
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
                            {Bool.True, "True" },
                            {Bool.False, "False" },
                                };
                                public static Accessor<UnderScan, Bool> GetAccessor() { return new Accessor<UnderScan, Bool>(); }
                            }
                            /// <summary>
                            /// Bool item under Content whose key differs from its siblings' only in
                            /// the last path segment.
                            /// </summary>
                            public class Background
                            {
                                public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/Content/Background";
                                public static string Value {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Goes through Item, so every get makes a new GetItem call.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static int SettingLevel = 100;
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                /// <summary>
                                /// Passing "1" is accepted here, but TypeValue then throws because
                                /// "1" is neither of the two table texts.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
                            {Bool.True, "True" },
                            {Bool.False, "False" },
                                };
                                public static Accessor<Background, Bool> GetAccessor() { return new Accessor<Background, Bool>(); }
                            }
                            /// <summary>
                            /// Bool item under Content; TypeValue parses its text as True or False,
                            /// not as free text.
                            /// </summary>
                            public class ContentName
                            {
                                public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/Content/ContentName";
                                public static string Value {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static int SettingLevel = 100;
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
                            {Bool.True, "True" },
                            {Bool.False, "False" },
                                };
                                public static Accessor<ContentName, Bool> GetAccessor() { return new Accessor<ContentName, Bool>(); }
                            }
                            /// <summary>
                            /// Bool item under Content that follows the same TryParse and TypeValue
                            /// rules.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/Content/ChannelIndicator";
                                public static string Value {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// If the store returns null for Value, TryParse returns false and
                                /// the message becomes "No typed value for ", since concatenating
                                /// null adds nothing.
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
                            {Bool.True, "True" },
                            {Bool.False, "False" },
                                };
                                public static Accessor<ChannelIndicator, Bool> GetAccessor() { return new Accessor<ChannelIndicator, Bool>(); }
                            }
                            /// <summary>
                            /// Bool item under Content, unrelated to the Preview member of the
                            /// OsdTarget enum below apart from the shared name.
                            /// </summary>
                            public class Preview
                            {
                                public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/Content/Preview";
                                public static string Value {
                                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                public static int SettingLevel = 100;
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                                }
                                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> {
                            {Bool.True, "True" },
                            {Bool.False, "False" },
                                };
                                /// <summary>
                                /// Same accessor type that Content.GroupAccessor.Preview returns.
                                /// </summary>
                                public static Accessor<Preview, Bool> GetAccessor() { return new Accessor<Preview, Bool>(); }
                            }
                        }
                        /// <summary>
                        /// Enum-valued item directly under R1, parsed into one of nine
                        /// Third.Config.OsdPosition members.
                        /// </summary>
                        public class OsdPosition
                        {
                            public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/OsdPosition";
                            public static string Value {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Example: "LowerCenter" is in the table, so key becomes
                            /// OsdPosition.LowerCenter; "lowercenter" fails the case-sensitive
                            /// check and leaves key at UpperLeft.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // UpperLeft is only the placeholder for a failed parse, so callers
                                // must test the return value rather than the key.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static int SettingLevel = 100;
                            public static Third.Config.OsdPosition TypeValue { get { Third.Config.OsdPosition result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                            public static void SetValue(Third.Config.OsdPosition value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                            /// <summary>
                            /// Nine entries, three vertical bands by three horizontal positions,
                            /// each text spelling its member's name.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string> {
                        {Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
                        {Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
                        {Third.Config.OsdPosition.UpperRight, "UpperRight" },
                        {Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
                        {Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
                        {Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
                        {Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
                        {Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
                        {Third.Config.OsdPosition.LowerRight, "LowerRight" },
                            };
                            public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); }
                        }
                        /// <summary>
                        /// Enum-valued item directly under R1 whose text names one of six
                        /// Third.Config.OsdTarget members.
                        /// </summary>
                        public class OsdTarget
                        {
                            public static string Key = @"General/IOMode/IoTerminal_2in1outQL/OsdParameter/R1/OsdTarget";
                            public static string Value {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // None is also the placeholder on a miss, so a false return with
                                // key None differs from a stored "None", which returns true.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// A stored "MonitorOutputAndPreview" yields that member; any text
                            /// outside the six names, such as "SdiOutput", throws.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue { get { Third.Config.OsdTarget result; if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value); return result; } }
                            public static void SetValue(Third.Config.OsdTarget value)
                            {
                                Item.Value = Third.Common.EnumExtensions.ToAlias(value);
                            }
                            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                            /// <summary>
                            /// Combined targets such as SdiOutputAndPreview are single entries, so
                            /// text joining two names, like "Preview, MonitorOutput", finds no
                            /// match.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string> {
                        {Third.Config.OsdTarget.None, "None" },
                        {Third.Config.OsdTarget.Preview, "Preview" },
                        {Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
                        {Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
                        {Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
                        {Third.Config.OsdTarget.All, "All" },
                            };
                            public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<OsdTarget, Third.Config.OsdTarget>(); }
                        }
                        public partial class OsdSize
                        {
                            /// <summary>
                            /// Reads OsdSize's raw stored text through Util.GetValue on every get,
                            /// the same lookup the other items use; R1's group accessor pairs this
                            /// class with the Third.Config.OsdSize enum.
                            /// </summary>
                            public static string Value {
                                get { return Cytaria.Config.Config.Util.GetValue(Key); }
                            }
                        }
                    }
                }
            }
        }
    }
}

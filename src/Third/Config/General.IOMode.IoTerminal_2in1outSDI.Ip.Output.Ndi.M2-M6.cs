/*
 * Wraps configuration entries under the key prefix
 * General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi in static classes, one nested class per
 * entry, grouped under M2 to M6. Each entry class holds its key, reads text through
 * Config.Util.GetValue, reaches the Item through Config.Util.GetItem, and writes by assigning
 * Item.Value. Enable and Format entries add a private enum-to-text table. TryParse maps stored
 * text back to the enum by scanning that table, and TypeValue throws when TryParse finds no match.
 * Groups M3 to M6 expose a GroupAccessor that hands out fresh Accessor objects for their three
 * entries, and nothing read through Config.Util is cached.
 */
namespace Third.Config
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Linq;
    using global::System.Runtime.CompilerServices;
    using Cytaria.Config;
    using Third.Common;

    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in1outSDI
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class M2
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Full path of this entry: the Ndi prefix, then the group
                                    /// segment M2, then Format. The entries under M3 to M6 follow
                                    /// the same pattern, with only the group segment changing.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M2/Format";
                                    /// <summary>
                                    /// Each entry carries its own SettingLevel field, and every one
                                    /// declared in this file is set to 100. As a mutable static, it
                                    /// can be reassigned per entry at run time without touching the
                                    /// others.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Maps each allowed IpOutputFormat to its stored text. With a
                                    /// single pair, NDI is the only member that has a text form in
                                    /// this table.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };

                                    /// <summary>
                                    /// Typed read of the entry: the current text goes through
                                    /// TryParse and comes back as the enum, or the getter throws
                                    /// instead of handing back a default.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get {
                                            IpOutputFormat type;
                                            // TryParse receives Value as it is at this moment, and
                                            // the out variable is only trusted when the call
                                            // returns true.
                                            if (!TryParse(Value, out type))
                                            {
                                                // The message reads Value a second time rather than
                                                // reusing the text that was just parsed, so it comes
                                                // from a fresh lookup.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return type;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the text produced by ToAlias, not a lookup in _table.
                                    /// A later TypeValue read only succeeds if that text equals a
                                    /// value in _table exactly.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Raw write: the string reaches Item.Value with no test
                                    /// against _table or Candidates. Text the table lacks is
                                    /// accepted here and only fails when TypeValue later parses it.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Returns a new Accessor typed by this class and
                                    /// IpOutputFormat on each call, so no instance is shared
                                    /// between callers.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }

                                /// <summary>
                                /// Free-text entry: unlike Enable and Format, it has no table,
                                /// TryParse or TypeValue, so the stored string is the only view of
                                /// its value.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Same prefix as M2/Format but ending in SourceName. Value,
                                    /// Item and SetValue below all resolve the entry through this
                                    /// field.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M2/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Each get calls Config.Util.GetValue with whatever Key holds
                                    /// at that moment; this class keeps no copy of the text.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    /// <summary>
                                    /// Hidden from the debugger's variable windows, so expanding
                                    /// the class while debugging does not show or evaluate this
                                    /// lookup.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        // Calls GetItem afresh on every access. SetValue goes
                                        // through here, so each write repeats the lookup by Key.
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Any string, including an empty one, is passed straight to
                                    /// Item.Value. There is no enum overload because this entry has
                                    /// no table to convert through.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Uses the single-type-argument Accessor because SourceName
                                    /// has no enum type to pair with, unlike Enable and Format.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }

                            }

                            /// <summary>
                            /// Group of three entries (Enable, Format and SourceName) under the M3
                            /// segment, plus a GroupAccessor and a Group fetched by the group key.
                            /// </summary>
                            public class M3
                            {
                                /// <summary>
                                /// Group path. Each nested entry key is this string plus a slash
                                /// and the entry name, for example the M3 path followed by /Enable
                                /// gives Enable.Key.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M3";
                                /// <summary>
                                /// Derives from GroupAccessor&lt;M3&gt; and adds one typed property
                                /// per nested entry. Here the type arguments Enable, Format and
                                /// SourceName resolve to M3's nested classes, not to these
                                /// same-named properties, because C# looks up only types in a
                                /// type-argument position.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M3>
                                {
                                    /// <summary>
                                    /// Each get builds a new Accessor, so two reads of Enable give
                                    /// two distinct objects, and reference equality between them is
                                    /// false.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<Enable, ToggleState>(); }
                                    }

                                    /// <summary>
                                    /// Pairs M3.Format with IpOutputFormat, matching the type
                                    /// returned by Format.GetAccessor.
                                    /// </summary>
                                    public Accessor<Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<Format, IpOutputFormat>(); }
                                    }

                                    /// <summary>
                                    /// The one group member without an enum type argument,
                                    /// mirroring SourceName.GetAccessor.
                                    /// </summary>
                                    public Accessor<SourceName> SourceName
                                    {
                                        get { return new Accessor<SourceName>(); }
                                    }
                                }

                                /// <summary>
                                /// Fetched by M3.Key on every access. The qualifier names the group
                                /// path explicitly, next to nested classes that declare their own
                                /// Key fields.
                                /// </summary>
                                public static Group Group { get { return Config.Util.GetGroup(M3.Key); } }
                                /// <summary>
                                /// Returns a new GroupAccessor per call. None of its shown members
                                /// keep state, so separate instances behave the same.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// On/Off entry whose stored text is converted to ToggleState
                                /// through a two-pair table.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M3/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Both texts are distinct, so a reverse lookup from text finds
                                    /// at most one ToggleState. For example, "Off" can only come
                                    /// back as ToggleState.Off.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { 
                                        { ToggleState.On, "On" },
{ ToggleState.Off, "Off" }                                    };

                                    /// <summary>
                                    /// Plain text read by Key; TypeValue and TryParse build the
                                    /// typed view on top of this string.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Passes Item.Candidates through and re-fetches the Item each
                                    /// time. The list comes from the item, not from _table, and the
                                    /// two are not compared here.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Reverse lookup from text to ToggleState. ContainsValue scans
                                    /// the values once, then FirstOrDefault scans again to pick the
                                    /// matching pair. Matching is ordinal and case-sensitive: "Off"
                                    /// gives Off and true, while "off", "OFF" or null give false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out value has to be set on every path. On is what
                                        // callers receive when the method returns false, so only
                                        // the bool tells whether parsing worked.
                                        key = ToggleState.On;
                                        // Unknown text returns false before any pair is picked,
                                        // leaving key at On.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // The ContainsValue check above guarantees a match, so
                                        // FirstOrDefault never falls back to the default pair.
                                        // With "On" it yields the {On, "On"} pair, and key becomes
                                        // On.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws InvalidOperationException rather than returning On
                                    /// for unmatched text. For example, a stored "Enabled", which
                                    /// is not in _table, makes this getter throw.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get {
                                            ToggleState type;
                                            if (!TryParse(Value, out type))
                                            {
                                                // The exception text quotes a second Value lookup
                                                // after the word "for".
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return type;
                                        }
                                    }

                                    /// <summary>
                                    /// Stores value.ToAlias(); _table is used only when reading,
                                    /// never on this write.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Unchecked string write. SetValue("off") is accepted here,
                                    /// but if Value later returns "off", TypeValue throws because
                                    /// TryParse matches only "On" and "Off" exactly.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// New typed accessor per call, the same one
                                    /// GroupAccessor.Enable hands out.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }

                                /// <summary>
                                /// Format entry with a one-pair table, so NDI is both the only
                                /// parsable text and the value TryParse leaves in key on failure.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M3/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Same single NDI pair as the M2 Format table. Each group
                                    /// holds its own copy of this table.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };

                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Candidates come from the Item on each access, independent of
                                    /// the single text held in _table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// For "NDI" it returns true with NDI. For any other text it
                                    /// returns false, yet key is still NDI because it was preset,
                                    /// so callers must check the bool rather than the out value.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Only reached after the membership check passes; with one
                                        // pair, the result is NDI.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Returns NDI when the stored text is exactly "NDI". Anything
                                    /// else, "ndi" included, throws.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get {
                                            IpOutputFormat type;
                                            if (!TryParse(Value, out type))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return type;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes ToAlias() of the enum. Round-tripping through
                                    /// TypeValue needs that text to equal "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Bypasses parsing entirely, so a text such as "SRT" is stored
                                    /// here and only rejected when read back as a type.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }

                                /// <summary>
                                /// Free-text entry of group M3; it is read and written only as a
                                /// string.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M3/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        // Lookup by the M3 SourceName key, repeated on every get.
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Whatever string is given becomes the item value; nothing
                                    /// here limits its length or content.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }

                            }

                            /// <summary>
                            /// Same three-entry layout as M3, with every key carrying the M4
                            /// segment instead.
                            /// </summary>
                            public class M4
                            {
                                /// <summary>
                                /// Prefix for the M4 entry keys below; Group is fetched by this
                                /// exact string.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M4";
                                /// <summary>
                                /// Typed accessors for M4's entries. The type arguments bind to
                                /// M4's nested classes, so these never point at M3 or M5 entries.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M4>
                                {
                                    public Accessor<Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<Enable, ToggleState>(); }
                                    }

                                    public Accessor<Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<Format, IpOutputFormat>(); }
                                    }

                                    public Accessor<SourceName> SourceName
                                    {
                                        get { return new Accessor<SourceName>(); }
                                    }
                                }

                                /// <summary>
                                /// Re-fetched from Config.Util by M4.Key on each access, with
                                /// nothing stored in the class.
                                /// </summary>
                                public static Group Group { get { return Config.Util.GetGroup(M4.Key); } }
                                /// <summary>
                                /// Builds a fresh GroupAccessor for M4 per call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// On/Off switch of group M4, parsed through its own private
                                /// two-pair table.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M4/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Reverse lookups read this table by value, not by key, so
                                    /// each text must stay unique for TryParse to stay unambiguous.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { 
                                        { ToggleState.On, "On" },
{ ToggleState.Off, "Off" }                                    };

                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Pass-through to the item's candidate list, fetched again on
                                    /// each read.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Same reverse lookup as the M3 Enable entry. For example,
                                    /// "On" returns true with On, and "" returns false with key
                                    /// still On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Preset so the out parameter is definitely assigned
                                        // before the early return.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Safe to take .Key here because ContainsValue has already
                                        // proved that a pair with this text exists.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed read of the M4 switch; unmatched stored text surfaces
                                    /// as an exception, not as On.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get {
                                            ToggleState type;
                                            if (!TryParse(Value, out type))
                                            {
                                                // The message embeds the current text, fetched once
                                                // more through Value.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return type;
                                        }
                                    }

                                    /// <summary>
                                    /// Converts with ToAlias rather than _table; TryParse accepts
                                    /// only "On" or "Off" when reading back.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// String write with no validation; checking against
                                    /// Candidates, if needed, is left to the caller.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }

                                /// <summary>
                                /// M4 output format entry; "NDI" is the only text it parses.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M4/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Private per class, so the M4 parse table cannot be changed
                                    /// from outside this class.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };

                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Candidates are fetched through Item, which performs a
                                    /// GetItem lookup by Key.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Example: TryParse("NDI", out k) gives true and NDI;
                                    /// TryParse(" NDI", out k) gives false, because the leading
                                    /// space breaks the exact match, and k is still NDI.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // With a single pair, the scan stops at its first and only
                                        // entry.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws for any text other than "NDI", so callers reading the
                                    /// format of an unset or free-form entry must be ready for
                                    /// InvalidOperationException.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get {
                                            IpOutputFormat type;
                                            if (!TryParse(Value, out type))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return type;
                                        }
                                    }

                                    /// <summary>
                                    /// Typed write; the text stored is whatever ToAlias returns for
                                    /// the value.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Raw text write for M4 Format, with no check against the
                                    /// table.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }

                                /// <summary>
                                /// Free-text name entry for group M4, without a parse table.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M4/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Direct text read with no typed counterpart.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Stores the string as given; an empty string is passed
                                    /// through like any other.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }

                            }

                            /// <summary>
                            /// Third group in the same pattern, with keys under the M5 segment.
                            /// </summary>
                            public class M5
                            {
                                /// <summary>
                                /// Group path for M5; it is also the prefix of the three entry keys
                                /// below.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M5";
                                /// <summary>
                                /// Accessor bundle for M5. Each property returns a new Accessor
                                /// bound to the matching nested class of M5.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M5>
                                {
                                    public Accessor<Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<Enable, ToggleState>(); }
                                    }

                                    public Accessor<Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<Format, IpOutputFormat>(); }
                                    }

                                    public Accessor<SourceName> SourceName
                                    {
                                        get { return new Accessor<SourceName>(); }
                                    }
                                }

                                /// <summary>
                                /// Looked up by M5.Key on every call.
                                /// </summary>
                                public static Group Group { get { return Config.Util.GetGroup(M5.Key); } }
                                /// <summary>
                                /// Per-call GroupAccessor for M5.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// M5 on/off entry; reads parse through _table, writes go through
                                /// ToAlias.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M5/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Two pairs, so TryParse recognises exactly two texts for this
                                    /// entry.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { 
                                        { ToggleState.On, "On" },
{ ToggleState.Off, "Off" }                                    };

                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Item is resolved again for each Candidates read.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Text-to-enum conversion for M5 Enable. Failure leaves key at
                                    /// On and returns false, so a caller using key without the bool
                                    /// would treat bad text as On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // At most two pairs are scanned, and the first whose text
                                        // equals value decides the result.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Getter throws InvalidOperationException when the text is
                                    /// outside "On" and "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get {
                                            ToggleState type;
                                            if (!TryParse(Value, out type))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return type;
                                        }
                                    }

                                    /// <summary>
                                    /// Enum write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Accepts any text, which TypeValue will reject on a later
                                    /// read unless it is exactly "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }

                                /// <summary>
                                /// M5 format entry with the same single NDI pair as the other
                                /// groups.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M5/Format";
                                    public static int SettingLevel = 100;
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };

                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Returns true only for the exact text "NDI"; key is NDI in
                                    /// both outcomes.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Unparsable text turns into an exception here instead of a
                                    /// fallback value.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get {
                                            IpOutputFormat type;
                                            if (!TryParse(Value, out type))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return type;
                                        }
                                    }

                                    /// <summary>
                                    /// Write path for the enum, independent of the private table.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Unchecked string write for M5 Format.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }

                                /// <summary>
                                /// Name entry of group M5; it is handled as text only.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M5/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Writes the given text straight to the item.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }

                            }

                            public partial class M6
                            {
                                /// <summary>
                                /// Group path for M6. Its nested Format is partial and declares
                                /// only its read members here.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M6";
                                /// <summary>
                                /// Typed accessors for M6's Enable, Format and SourceName, resolved
                                /// against M6's nested types.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M6>
                                {
                                    public Accessor<Enable, ToggleState> Enable
                                    {
                                        get { return new Accessor<Enable, ToggleState>(); }
                                    }

                                    public Accessor<Format, IpOutputFormat> Format
                                    {
                                        get { return new Accessor<Format, IpOutputFormat>(); }
                                    }

                                    public Accessor<SourceName> SourceName
                                    {
                                        get { return new Accessor<SourceName>(); }
                                    }
                                }

                                /// <summary>
                                /// Fetched from Config.Util by the M6 group key on each access.
                                /// </summary>
                                public static Group Group { get { return Config.Util.GetGroup(M6.Key); } }
                                /// <summary>
                                /// Fresh M6 GroupAccessor per call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                                /// <summary>
                                /// M6 on/off entry, built like the Enable entries of M3 to M5.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/M6/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Text forms used when parsing M6 Enable.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { 
                                        { ToggleState.On, "On" },
{ ToggleState.Off, "Off" }                                    };

                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Exact, case-sensitive match against "On" and "Off". For
                                    /// example, "On" returns true with On, and "on" returns false
                                    /// with On preset.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws for stored text that TryParse rejects.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get {
                                            ToggleState type;
                                            if (!TryParse(Value, out type))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return type;
                                        }
                                    }

                                    /// <summary>
                                    /// Stores ToAlias() of the given state.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Raw text write; it is not checked against Candidates.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }

                                public partial class Format
                                {
                                    /// <summary>
                                    /// Current text of M6 Format, read through Config.Util.GetValue
                                    /// by Key at each get.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Config.Util.GetValue(Key); }
                                    }

                                    /// <summary>
                                    /// Kept out of debugger displays like the other Item
                                    /// properties; each access calls GetItem by Key.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get { return Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Candidate texts from the underlying Item, fetched again on
                                    /// every read.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                }

                            }

                        }

                    }

                }

            }

        }

    }

}

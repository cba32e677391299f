/*
 * Typed static wrappers over a key-addressed configuration store, covering the NDI output slots M4
 * to M8 of one IO-terminal mode. Every setting class holds a slash-separated Key and reaches the
 * store only through Cytaria.Config.Config.Util, fetching the Item or the raw string again on each
 * access. Nothing is cached here, and writes take effect by assigning Item.Value. Enum-backed
 * settings (Enable, Format) translate between stored text and enum values with a private string
 * table: TryParse and TypeValue read, and SetValue writes either the enum's alias or raw text.
 * Group classes hand out GroupAccessor objects whose properties build fresh per-setting Accessor
 * instances that mirror the Key hierarchy.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
#pragma warning disable 1591

    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in2outQL_Alpha
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class M4
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Text table for the format enum. It holds one entry, so any
                                    /// text other than exactly "NDI" has no matching enum member.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string>() { { Third.Config.IpOutputFormat.NDI, "NDI" }, };
                                    /// <summary>
                                    /// Store path of this setting, whose segments repeat the
                                    /// nesting of the enclosing classes. It is a plain string
                                    /// literal, so renaming a class does not change the stored key
                                    /// unless this text is edited too.
                                    /// </summary>
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M4/Format";
                                    /// <summary>
                                    /// Mutable static field, not a constant. Every SettingLevel
                                    /// field in this file starts at 100, and any code may reassign
                                    /// it at runtime.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Returns a new Accessor on every call, typed by both this
                                    /// class and the enum, so two calls yield two distinct objects
                                    /// and no accessor state is shared between callers.
                                    /// </summary>
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M4.Format, Third.Config.IpOutputFormat> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M4.Format, Third.Config.IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text setting. Unlike the enum-backed classes it has no
                                /// table, TryParse, TypeValue or Candidates, so any string,
                                /// including null, is written as given.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Shares the M4 path with Format and differs only in the last
                                    /// segment.
                                    /// </summary>
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M4/SourceName";
                                    /// <summary>
                                    /// Reads the raw string from the store on every get without
                                    /// keeping a copy, so two consecutive reads can differ if the
                                    /// store changes between them.
                                    /// </summary>
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Looked up by Key on every access rather than held in a
                                    /// field. The attribute hides it from debugger variable
                                    /// windows, so inspecting the class does not trigger a store
                                    /// lookup.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Writes through a freshly fetched Item. For a string
                                    /// argument, ?.ToString() returns the same text, and a null
                                    /// argument stores null instead of throwing.
                                    /// </summary>
                                    public static void SetValue(global::System.String value) { Item.Value = value?.ToString(); }

                                    /// <summary>
                                    /// Same writable level field as the other settings, initialised
                                    /// to 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// This Accessor takes a single type argument because no enum
                                    /// is involved; it is keyed only by this class.
                                    /// </summary>
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M4.SourceName> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M4.SourceName>(); }
                                }
                            }
                            /// <summary>
                            /// Group node for slot M5. It owns the group Key and three settings,
                            /// Enable, Format and SourceName, whose Keys extend the group Key by
                            /// one segment.
                            /// </summary>
                            public class M5
                            {
                                /// <summary>
                                /// Group path. Each child Key below is this string followed by
                                /// "/Enable", "/Format" or "/SourceName".
                                /// </summary>
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M5";
                                /// <summary>
                                /// Fetches the store's Group object for the M5 path on every get.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Group-level entry point that returns a new GroupAccessor,
                                /// through which the three per-setting accessors are reached.
                                /// </summary>
                                public static Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.GroupAccessor GetAccessor() { return new Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.GroupAccessor(); }
                                /// <summary>
                                /// Binds the generic base to M5, so the base class can address this
                                /// group by type. Each property below builds a new Accessor on
                                /// every read, so keeping one instance does not pin any accessor.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5>
                                {
                                    /// <summary>
                                    /// Enable is exposed with ToggleState, matching the On/Off
                                    /// table in the Enable class below.
                                    /// </summary>
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.Enable, Third.Config.ToggleState> Enable { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.Enable, Third.Config.ToggleState>(); } }
                                    /// <summary>
                                    /// Format is exposed with IpOutputFormat, whose table lists
                                    /// only NDI.
                                    /// </summary>
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.Format, Third.Config.IpOutputFormat> Format { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.Format, Third.Config.IpOutputFormat>(); } }
                                    /// <summary>
                                    /// SourceName carries no enum, hence the one-argument Accessor.
                                    /// </summary>
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.SourceName> SourceName { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.SourceName>(); } }
                                }
                                /// <summary>
                                /// Two-state setting stored as text. Reads go through TryParse and
                                /// the table, and writes accept either the enum or raw text.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Both ToggleState members with their exact stored spellings.
                                    /// Matching is case-sensitive, so text such as "on" or "OFF"
                                    /// read from the store fails TryParse.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() { { Third.Config.ToggleState.On, "On" }, { Third.Config.ToggleState.Off, "Off" }, };
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M5/Enable";
                                    /// <summary>
                                    /// Raw stored text that TypeValue converts. It may hold text
                                    /// outside the table, because SetValue(string) writes without
                                    /// checking.
                                    /// </summary>
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Allowed values as reported by the store's Item, not by
                                    /// _table. The two lists are separate, and this class never
                                    /// compares them.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Reverse lookup from text to enum. For example, "Off" passes
                                    /// ContainsValue, FirstOrDefault returns the Off pair, key
                                    /// becomes Off, and true is returned. The inputs "off" and null
                                    /// both return false.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.ToggleState key)
                                    {
                                        // An out parameter must be assigned on every path, so key
                                        // is preset to On. After a false return it still reads On,
                                        // which callers must not treat as a parsed result.
                                        key = Third.Config.ToggleState.On;

                                        // ContainsValue scans the values with the default string
                                        // comparer, which is ordinal and case-sensitive. A null
                                        // argument simply finds no match.
                                        if (!_table.ContainsValue(value))
                                            return false;

                                        // Taking .Key is sound here because the check above
                                        // guarantees a match. Without that check, a miss would
                                        // give a default pair whose Key is the enum's zero value.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Strict typed read that either converts the stored text to
                                    /// ToggleState or throws. Callers that must tolerate bad text
                                    /// should call TryParse(Value, out ...) instead.
                                    /// </summary>
                                    public static Third.Config.ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Value is read from the store here and read again for
                                            // the message on failure. With a null stored value,
                                            // the message ends after "for " because string
                                            // concatenation treats null as empty.
                                            if (TryParse(Value, out var result))
                                                return result;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    /// Stores the enum through the ToAlias extension. TypeValue can
                                    /// read the result back only if that text is one of the table's
                                    /// two spellings.
                                    /// </summary>
                                    public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Raw write with no check against _table or Candidates. Text
                                    /// the table lacks is stored anyway and makes a later TypeValue
                                    /// read throw.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Fresh two-type-argument Accessor for this Enable setting on
                                    /// each call.
                                    /// </summary>
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.Enable, Third.Config.ToggleState> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.Enable, Third.Config.ToggleState>(); }
                                }
                                /// <summary>
                                /// Format setting for M5. It is built like Enable, but over
                                /// IpOutputFormat with a one-entry table.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Only NDI is listed, so TryParse accepts exactly one string,
                                    /// "NDI".
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string>() { { Third.Config.IpOutputFormat.NDI, "NDI" }, };
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M5/Format";
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Store-side list of permitted values, independent of the
                                    /// single-entry table above.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Same lookup as Enable.TryParse. For example, "NDI" yields
                                    /// true with key NDI, while "ndi", an empty string or null
                                    /// yields false.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.IpOutputFormat key)
                                    {
                                        // Preset because the out parameter must be set before the
                                        // early return. On failure, key reads NDI even though
                                        // nothing was parsed.
                                        key = Third.Config.IpOutputFormat.NDI;

                                        if (!_table.ContainsValue(value))
                                            return false;

                                        // With only one table entry, this lookup finds the NDI
                                        // pair whenever the check above has passed.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws InvalidOperationException whenever the stored text is
                                    /// anything other than exactly "NDI".
                                    /// </summary>
                                    public static Third.Config.IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (TryParse(Value, out var result))
                                                return result;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    /// Writes the enum's alias text. A round trip through TypeValue
                                    /// works only if that alias equals "NDI".
                                    /// </summary>
                                    public static void SetValue(Third.Config.IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Accepts any text unchecked, including values TryParse would
                                    /// reject.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.Format, Third.Config.IpOutputFormat> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.Format, Third.Config.IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text name for slot M5, handled exactly like the M4
                                /// SourceName.
                                /// </summary>
                                public class SourceName
                                {
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M5/SourceName";
                                    /// <summary>
                                    /// Uncached raw read by Key.
                                    /// </summary>
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Null-tolerant write through the Item looked up by Key.
                                    /// </summary>
                                    public static void SetValue(global::System.String value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.SourceName> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M5.SourceName>(); }
                                }
                            }
                            /// <summary>
                            /// Slot M6 repeats the M5 layout member for member. Only the "M6"
                            /// segment in each Key differs.
                            /// </summary>
                            public class M6
                            {
                                /// <summary>
                                /// Prefix for the three M6 setting Keys below.
                                /// </summary>
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M6";
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// New GroupAccessor per call, bound to M6.
                                /// </summary>
                                public static Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.GroupAccessor GetAccessor() { return new Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.GroupAccessor(); }
                                /// <summary>
                                /// Binds the generic base to M6. Its three properties build new
                                /// accessors on every read.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6>
                                {
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.Enable, Third.Config.ToggleState> Enable { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.Enable, Third.Config.ToggleState>(); } }
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.Format, Third.Config.IpOutputFormat> Format { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.Format, Third.Config.IpOutputFormat>(); } }
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.SourceName> SourceName { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.SourceName>(); } }
                                }
                                /// <summary>
                                /// ToggleState setting for M6, following the same parsing and
                                /// writing rules as the M5 Enable.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Separate copy of the On/Off table. Each Enable class holds
                                    /// its own copy, so a spelling change must be made in every one
                                    /// of them.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() { { Third.Config.ToggleState.On, "On" }, { Third.Config.ToggleState.Off, "Off" }, };
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M6/Enable";
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Allowed values taken from the store's Item for the M6 Enable
                                    /// key.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Text-to-enum lookup over the M6 table. It returns false for
                                    /// any text not spelled exactly as in the table.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.ToggleState key)
                                    {
                                        // Default value required for the out parameter, not a
                                        // parsed result.
                                        key = Third.Config.ToggleState.On;

                                        if (!_table.ContainsValue(value))
                                            return false;

                                        // Guaranteed to hit because ContainsValue succeeded just
                                        // above.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static Third.Config.ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Parses or throws. The exception text includes the
                                            // raw stored value, which helps locate the bad entry.
                                            if (TryParse(Value, out var result))
                                                return result;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    /// Alias write. It reads back through TypeValue only if the
                                    /// alias text matches "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Unchecked raw write, null kept as null.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.Enable, Third.Config.ToggleState> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.Enable, Third.Config.ToggleState>(); }
                                }
                                /// <summary>
                                /// IpOutputFormat setting for M6. When parsing it accepts only
                                /// "NDI".
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// One-entry table again, separate from the M5 and M7 copies.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string>() { { Third.Config.IpOutputFormat.NDI, "NDI" }, };
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M6/Format";
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// For example, stored text "NDI" returns true, while "NDI "
                                    /// with a trailing space returns false because the comparison
                                    /// is exact.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.IpOutputFormat key)
                                    {
                                        // Needed for definite assignment of the out parameter
                                        // before the early return.
                                        key = Third.Config.IpOutputFormat.NDI;

                                        if (!_table.ContainsValue(value))
                                            return false;

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static Third.Config.IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            // Throws InvalidOperationException for any stored text
                                            // other than "NDI".
                                            if (TryParse(Value, out var result))
                                                return result;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    /// Stores ToAlias text for the enum value.
                                    /// </summary>
                                    public static void SetValue(Third.Config.IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Stores the text as given, without validation.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.Format, Third.Config.IpOutputFormat> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.Format, Third.Config.IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text name for M6, with no table and no parsing.
                                /// </summary>
                                public class SourceName
                                {
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M6/SourceName";
                                    /// <summary>
                                    /// Fresh store read on every get.
                                    /// </summary>
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Writes through Item, which is looked up again for this call.
                                    /// </summary>
                                    public static void SetValue(global::System.String value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.SourceName> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M6.SourceName>(); }
                                }
                            }
                            /// <summary>
                            /// Slot M7 again follows the M5 layout, with "M7" in every Key.
                            /// </summary>
                            public class M7
                            {
                                /// <summary>
                                /// Group prefix for the M7 setting Keys.
                                /// </summary>
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M7";
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Returns a new GroupAccessor on each call.
                                /// </summary>
                                public static Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.GroupAccessor GetAccessor() { return new Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.GroupAccessor(); }
                                /// <summary>
                                /// Accessor bundle for M7, with the same three properties as the
                                /// other slots.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7>
                                {
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.Enable, Third.Config.ToggleState> Enable { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.Enable, Third.Config.ToggleState>(); } }
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.Format, Third.Config.IpOutputFormat> Format { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.Format, Third.Config.IpOutputFormat>(); } }
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.SourceName> SourceName { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.SourceName>(); } }
                                }
                                /// <summary>
                                /// On/Off setting for M7, parsed against its own table.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Exact, case-sensitive spellings that TryParse accepts for
                                    /// this slot.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() { { Third.Config.ToggleState.On, "On" }, { Third.Config.ToggleState.Off, "Off" }, };
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M7/Enable";
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// For example, "On" yields true with key On, while an empty
                                    /// string yields false with key left at On.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.ToggleState key)
                                    {
                                        // Preset so every return path assigns the out parameter.
                                        key = Third.Config.ToggleState.On;

                                        if (!_table.ContainsValue(value))
                                            return false;

                                        // The match is known to exist after the ContainsValue
                                        // check.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static Third.Config.ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Strict read that throws InvalidOperationException on
                                            // unknown stored text.
                                            if (TryParse(Value, out var result))
                                                return result;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    /// Round-trips through TypeValue only if ToAlias produces one
                                    /// of the table's spellings.
                                    /// </summary>
                                    public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Stores any text, even text TypeValue would reject.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.Enable, Third.Config.ToggleState> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.Enable, Third.Config.ToggleState>(); }
                                }
                                /// <summary>
                                /// Format setting for M7, with "NDI" as the only parsable value.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Holds the single accepted spelling for this slot.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string>() { { Third.Config.IpOutputFormat.NDI, "NDI" }, };
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M7/Format";
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Exact-text lookup that returns false for anything but "NDI".
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.IpOutputFormat key)
                                    {
                                        // Definite-assignment default, not a parsed value.
                                        key = Third.Config.IpOutputFormat.NDI;

                                        if (!_table.ContainsValue(value))
                                            return false;

                                        // Always yields NDI once the check above has passed.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static Third.Config.IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            // Throws when the stored text cannot be matched.
                                            if (TryParse(Value, out var result))
                                                return result;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    /// Alias write for the enum.
                                    /// </summary>
                                    public static void SetValue(Third.Config.IpOutputFormat value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Raw, unchecked write.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.Format, Third.Config.IpOutputFormat> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.Format, Third.Config.IpOutputFormat>(); }
                                }
                                /// <summary>
                                /// Free-text name for M7, stored as given.
                                /// </summary>
                                public class SourceName
                                {
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M7/SourceName";
                                    /// <summary>
                                    /// Uncached read of the stored string.
                                    /// </summary>
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Null stays null, and any other string is stored unchanged.
                                    /// </summary>
                                    public static void SetValue(global::System.String value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.SourceName> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M7.SourceName>(); }
                                }
                            }
                            public partial class M8
                            {
                                /// <summary>
                                /// Group path for M8. The Enable Key below extends it by "/Enable".
                                /// </summary>
                                public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M8";
                                /// <summary>
                                /// Store Group for the M8 path, fetched on each get.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                                /// <summary>
                                /// Returns a new GroupAccessor for M8 on each call.
                                /// </summary>
                                public static Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.GroupAccessor GetAccessor() { return new Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.GroupAccessor(); }
                                /// <summary>
                                /// Same three accessor properties as the other slots, bound to M8.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8>
                                {
                                    /// <summary>
                                    /// Enable accessor, typed with ToggleState.
                                    /// </summary>
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.Enable, Third.Config.ToggleState> Enable { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.Enable, Third.Config.ToggleState>(); } }
                                    /// <summary>
                                    /// Format accessor, typed with IpOutputFormat.
                                    /// </summary>
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.Format, Third.Config.IpOutputFormat> Format { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.Format, Third.Config.IpOutputFormat>(); } }
                                    /// <summary>
                                    /// SourceName accessor, with no enum.
                                    /// </summary>
                                    public Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.SourceName> SourceName { get { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.SourceName>(); } }
                                }
                                /// <summary>
                                /// M8 Enable, parsed and written like the other Enable classes.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// This class's own On/Off table, with case-sensitive
                                    /// spellings.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ToggleState, string>() { { Third.Config.ToggleState.On, "On" }, { Third.Config.ToggleState.Off, "Off" }, };
                                    public static global::System.String Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M8/Enable";
                                    /// <summary>
                                    /// Raw text read by Key, which may lie outside the table.
                                    /// </summary>
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Candidates come from the store's Item, not from _table.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                    /// <summary>
                                    /// Returns true only for "On" or "Off" as spelled in the table.
                                    /// </summary>
                                    public static bool TryParse(string value, out Third.Config.ToggleState key)
                                    {
                                        // Out parameter preset to On, which is meaningless after a
                                        // false return.
                                        key = Third.Config.ToggleState.On;

                                        // Ordinal value scan, and a null argument finds no match.
                                        if (!_table.ContainsValue(value))
                                            return false;

                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // Reached only after a successful match.
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed read that throws InvalidOperationException for
                                    /// unmatched text.
                                    /// </summary>
                                    public static Third.Config.ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Reads Value once for parsing and again for the error
                                            // message.
                                            if (TryParse(Value, out var result))
                                                return result;
                                            else
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                    }


                                    /// <summary>
                                    /// Alias write. It is readable back only if the alias text is
                                    /// in _table.
                                    /// </summary>
                                    public static void SetValue(Third.Config.ToggleState value) { Item.Value = value.ToAlias(); }
                                    /// <summary>
                                    /// Unchecked raw write.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value?.ToString(); }

                                    public static int SettingLevel = 100;
                                    public static Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.Enable, Third.Config.ToggleState> GetAccessor() { return new Third.Config.Accessor<Third.Config.General.IOMode.IoTerminal_0in2outQL_Alpha.Ip.Output.Ndi.M8.Enable, Third.Config.ToggleState>(); }
                                }
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Raw stored text for the M8 format, read by Key on every
                                    /// access.
                                    /// </summary>
                                    public static global::System.String Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Item for the same Key, hidden from debugger views like the
                                    /// other Item properties.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    /// <summary>
                                    /// Allowed values as the store reports them for this Item.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
#pragma warning restore 1591

}

/*
 * Typed static access to a tree of configuration settings under
 * General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi, with groups M1 through M5 that each hold
 * Enable, Format and SourceName settings. Each setting class pairs a slash-separated Key with
 * reads and writes that go through Cytaria.Config.Config.Util. Value fetches the stored string,
 * and Item fetches the item object whose Value setter stores new text; nothing is cached between
 * calls. Enable and Format convert between stored text and the ToggleState or IpOutputFormat enums
 * through a private lookup table, and TypeValue throws when the stored text is not in that table.
 * Group classes expose their Group object and a GroupAccessor whose properties build a new
 * Accessor for each child setting on every read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_2in0outQL
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class M1
                            {
                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Slash-separated path that Value and Item pass to the config
                                    /// utility on every read. It is a mutable static field, so
                                    /// reassigning it redirects all later reads and writes of this
                                    /// setting.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M1/Enable";
                                    /// <summary>
                                    /// Holds 100, the same value as every other setting class
                                    /// declared here. Nothing in these classes reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Looks the item up again on each read and returns that item's
                                    /// candidate list unchanged. The list is not filtered against
                                    /// _table, so it may offer text that TryParse rejects, or leave
                                    /// out text that TryParse accepts.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    /// <summary>
                                    /// Maps each ToggleState used by this setting to its exact
                                    /// stored text. TryParse searches this table by value, so the
                                    /// two strings must stay distinct for the reverse lookup to
                                    /// have only one answer.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    /// <summary>
                                    /// Reverse lookup from stored text to ToggleState. The
                                    /// comparison is ordinal and case-sensitive, so "On" parses but
                                    /// "on" and " On" do not.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out value is set to On before validation, so a false
                                        // return still leaves On in key. Callers must test the
                                        // returned bool, not the out value.
                                        key = ToggleState.On;
                                        // Dictionary.ContainsValue accepts null, so a null input
                                        // also returns false here rather than throwing.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Linear scan of the table's pairs. The check above
                                        // guarantees a match, so FirstOrDefault never falls back
                                        // to a default pair. For example, "Off" matches the pair
                                        // (Off, "Off"), and key becomes ToggleState.Off.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed view of the stored text, parsed again through TryParse
                                    /// on every read. Nothing is remembered between reads.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var v))
                                            {
                                                // Stored text outside the table ends up here,
                                                // including null or a differently cased word. For a
                                                // stored value of "on" the message is "No typed
                                                // value for on".
                                                throw new InvalidOperationException($@"No typed value for {Value}");
                                            }
                                            return v;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the text that the enum's ToAlias extension returns.
                                    /// This path does not check that text against _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        // The Item getter fetches the item again before assigning,
                                        // so the write goes to whatever item the current Key
                                        // names.
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Raw-text setter that bypasses _table entirely. Any string is
                                    /// stored, including one that TypeValue will reject on the next
                                    /// read.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        // The null-conditional keeps a null argument as null
                                        // instead of throwing. For a non-null string, ToString
                                        // returns that same string.
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Returns a new Accessor on each call, bound to this class
                                    /// only through its type arguments. No instance state is kept
                                    /// here.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }
                                /// <summary>
                                /// M1's format setting. It has the same shape as Enable but is
                                /// typed as IpOutputFormat and accepts only a single value.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Same path as M1's Enable key, with the last segment changed
                                    /// to Format.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M1/Format";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Reads the current stored string for Key through the config
                                    /// utility each time.
                                    /// </summary>
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    /// <summary>
                                    /// DebuggerBrowsable(Never) hides the Item property in debugger
                                    /// variable windows, so inspecting this class shows Value but
                                    /// not the item object.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    /// <summary>
                                    /// Candidate text comes from the item itself, not from the
                                    /// one-entry table below.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    /// <summary>
                                    /// Single-entry table, so "NDI" is the only text TryParse
                                    /// accepts for this setting.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The preset default, NDI, is also the only result a
                                        // successful parse can give. The out value therefore looks
                                        // the same on success and failure, and only the return
                                        // value tells them apart.
                                        key = IpOutputFormat.NDI;
                                        // For example, "NDI" passes this check, while "ndi", an
                                        // empty string or null returns false.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // With a single entry, the scan always lands on the NDI
                                        // pair once the containment check has passed.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Throws instead of falling back to NDI, so a stored value
                                    /// that cannot be parsed cannot quietly be treated as the only
                                    /// valid format.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var v))
                                            {
                                                // The interpolated message reads Value again, so it
                                                // shows the stored text as it is when the message is
                                                // built.
                                                throw new InvalidOperationException($@"No typed value for {Value}");
                                            }
                                            return v;
                                        }
                                    }
                                    /// <summary>
                                    /// Typed write path. Its text comes from ToAlias and is not
                                    /// checked against the table before storage.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Accepts any text, so a caller can store a format that
                                    /// TypeValue cannot map back to IpOutputFormat.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Accessor typed to this Format class and IpOutputFormat,
                                    /// created fresh on every call.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }
                                /// <summary>
                                /// Free-text setting with no table, TypeValue or Candidates. Its
                                /// value is read and written only as a string.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Path for M1's source-name text, a sibling of the Enable and
                                    /// Format keys.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M1/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Returns whatever string the utility holds for this key,
                                    /// unparsed.
                                    /// </summary>
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    /// <summary>
                                    /// Hidden from debugger displays like the other Item
                                    /// properties, so debugging shows only the string Value.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    /// <summary>
                                    /// Whatever string is passed, including an empty one, is stored
                                    /// without any check.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Accessor with a single type argument, matching the lack of
                                    /// an enum type for this setting.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }
                            }
                            /// <summary>
                            /// Group node for M2. It is addressed by its own Key and holds the same
                            /// three settings as M1.
                            /// </summary>
                            public class M2
                            {
                                /// <summary>
                                /// Path of the group itself. Each child's Key is a full literal
                                /// that extends this path; it is not built from this field at run
                                /// time, so changing one does not change the other.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M2";
                                /// <summary>
                                /// Fetches the group object from the config utility by Key on every
                                /// read.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                                /// <summary>
                                /// Typed view of the group, derived from GroupAccessor&lt;M2&gt;.
                                /// Each property spells out its child's full type path, so the
                                /// generic arguments always refer to M2's own nested classes.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M2>
                                {
                                    /// <summary>
                                    /// Each read of this property builds a new Accessor, so two
                                    /// reads give two distinct objects for the same setting.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M2.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M2.Enable, ToggleState>();
                                        }
                                    }
                                    /// <summary>
                                    /// Exposes M2's Format setting with IpOutputFormat as its value
                                    /// type.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M2.Format, IpOutputFormat>();
                                        }
                                    }
                                    /// <summary>
                                    /// Source-name accessor with a single type argument, because
                                    /// that setting has no enum form.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M2.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M2.SourceName>();
                                        }
                                    }
                                }
                                /// <summary>
                                /// Creates a new GroupAccessor per call. The accessor holds no
                                /// data, so separate instances behave the same.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                /// <summary>
                                /// M2's on/off setting, repeating M1's Enable logic against its own
                                /// key.
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Differs from M1's Enable key only in the group segment, M2.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M2/Enable";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Reads the stored text by Key; the result is null or any
                                    /// string the utility returns.
                                    /// </summary>
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    /// <summary>
                                    /// Keeps the item object out of debugger views, as in the other
                                    /// settings.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    /// <summary>
                                    /// Candidates are passed through from the item, not derived
                                    /// from the On/Off table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    /// <summary>
                                    /// "On" and "Off" are the only texts this setting's TryParse
                                    /// accepts.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // On is the fallback left in key when parsing fails, so
                                        // the out value alone cannot signal an error.
                                        key = ToggleState.On;
                                        // Exact, case-sensitive match against the table's two
                                        // values. Null fails here without throwing.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Reached only after a confirmed match, so the pair found
                                        // is always a real entry. For example, "On" yields
                                        // ToggleState.On.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Parses on every access; text that does not parse raises an
                                    /// InvalidOperationException.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var v))
                                            {
                                                // Reached for any stored text other than exactly
                                                // "On" or "Off", including null.
                                                throw new InvalidOperationException($@"No typed value for {Value}");
                                            }
                                            return v;
                                        }
                                    }
                                    /// <summary>
                                    /// Stores the enum through ToAlias without checking the result
                                    /// against the table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Unchecked text write; null stays null.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Fresh typed accessor for M2's Enable, created on each call.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }
                                /// <summary>
                                /// M2's output format setting, limited by its table to NDI.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Path of M2's Format value.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M2/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    /// <summary>
                                    /// The candidate list belongs to the item and can differ from
                                    /// the single table entry.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    /// <summary>
                                    /// "NDI" is the only accepted text.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // NDI is preset, so success and failure leave the same out
                                        // value; check the bool.
                                        key = IpOutputFormat.NDI;
                                        // Case matters: "NDI" passes, "Ndi" does not.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Converts the stored text to IpOutputFormat, or throws if the
                                    /// text is anything other than "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var v))
                                            {
                                                throw new InvalidOperationException($@"No typed value for {Value}");
                                            }
                                            return v;
                                        }
                                    }
                                    /// <summary>
                                    /// Enum write that goes through ToAlias.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Accepts any string without checking it against the table.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }
                                /// <summary>
                                /// M2's free-text source name, kept as a plain string.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Key for M2's SourceName.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M2/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    /// <summary>
                                    /// Stores the argument as given, null included.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    /// <summary>
                                    /// Single-argument accessor for this plain-text setting.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }
                            }
                            /// <summary>
                            /// Group node for M3, built the same way as M2 with its own keys.
                            /// </summary>
                            public class M3
                            {
                                /// <summary>
                                /// M3 group path. The child keys below repeat it in full.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M3";
                                /// <summary>
                                /// Group object looked up again on each access.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                                /// <summary>
                                /// Accessor view tying M3's three child settings to typed Accessor
                                /// instances.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M3>
                                {
                                    /// <summary>
                                    /// Gives a fresh Enable accessor for M3 each time it is read.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M3.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M3.Enable, ToggleState>();
                                        }
                                    }
                                    /// <summary>
                                    /// Format accessor for M3, typed as IpOutputFormat.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M3.Format, IpOutputFormat>();
                                        }
                                    }
                                    /// <summary>
                                    /// SourceName accessor for M3, holding a string only.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M3.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M3.SourceName>();
                                        }
                                    }
                                }
                                /// <summary>
                                /// Returns a new M3 GroupAccessor on each call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                public class Enable
                                {
                                    /// <summary>
                                    /// M3's Enable path.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M3/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    /// <summary>
                                    /// Two-entry On/Off table, searched by value in TryParse.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Default left in place when parsing fails; rely on the
                                        // return value instead.
                                        key = ToggleState.On;
                                        // Null or any text other than "On" or "Off" makes TryParse
                                        // return false.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Finds the enum for the matched text; for example, "Off"
                                        // gives ToggleState.Off.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // Throws when the stored text is not in the table,
                                            // rather than returning the On default.
                                            if (!TryParse(Value, out var v))
                                            {
                                                throw new InvalidOperationException($@"No typed value for {Value}");
                                            }
                                            return v;
                                        }
                                    }
                                    /// <summary>
                                    /// Writes the ToAlias text of the given state.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores raw text, bypassing the table.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }
                                public class Format
                                {
                                    /// <summary>
                                    /// M3's Format path.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M3/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    /// <summary>
                                    /// Only "NDI" maps to a format value here.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Preset to NDI; on failure this value stays but is
                                        // meaningless.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Once the value is confirmed, this always resolves to
                                        // IpOutputFormat.NDI.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Strict parse of the stored text; any other text throws.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            if (!TryParse(Value, out var v))
                                            {
                                                throw new InvalidOperationException($@"No typed value for {Value}");
                                            }
                                            return v;
                                        }
                                    }
                                    /// <summary>
                                    /// Typed format write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }
                                    /// <summary>
                                    /// Raw format write with no validation.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }
                                public class SourceName
                                {
                                    /// <summary>
                                    /// M3's SourceName path.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M3/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    /// <summary>
                                    /// Plain string write; null stays null.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }
                            }
                            /// <summary>
                            /// Group node for M4, a repeat of the M2 and M3 structure.
                            /// </summary>
                            public class M4
                            {
                                /// <summary>
                                /// M4 group path, repeated in full by each child key.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M4";
                                /// <summary>
                                /// Fetches M4's group object each time.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                                /// <summary>
                                /// Accessor view for M4's children, derived from
                                /// GroupAccessor&lt;M4&gt;.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M4>
                                {
                                    /// <summary>
                                    /// New Enable accessor on each read.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M4.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M4.Enable, ToggleState>();
                                        }
                                    }
                                    /// <summary>
                                    /// New Format accessor on each read.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M4.Format, IpOutputFormat>();
                                        }
                                    }
                                    /// <summary>
                                    /// New SourceName accessor on each read.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M4.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M4.SourceName>();
                                        }
                                    }
                                }
                                /// <summary>
                                /// A new group accessor on every call.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                public class Enable
                                {
                                    /// <summary>
                                    /// M4's Enable path.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M4/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    /// <summary>
                                    /// Stored text for this toggle must be exactly "On" or "Off".
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string> { { ToggleState.On, "On" }, { ToggleState.Off, "Off" } };
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // On is preset, so a failed parse still reports On through
                                        // key.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Matches text to its enum entry; "On" gives
                                        // ToggleState.On.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            // A stored value that does not parse makes this getter
                                            // throw InvalidOperationException.
                                            if (!TryParse(Value, out var v))
                                            {
                                                throw new InvalidOperationException($@"No typed value for {Value}");
                                            }
                                            return v;
                                        }
                                    }
                                    public static void SetValue(ToggleState value)
                                    {
                                        // Writes the state's alias text without validation.
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // Raw text write; any string is accepted.
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Enable, ToggleState> GetAccessor() => new Accessor<Enable, ToggleState>();
                                }
                                public class Format
                                {
                                    /// <summary>
                                    /// M4's Format path.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M4/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    public static IEnumerable<string> Candidates { get => Item.Candidates; }
                                    /// <summary>
                                    /// NDI is the only format mapped for this setting.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string> { { IpOutputFormat.NDI, "NDI" } };
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // The default and the only success result are both NDI;
                                        // use the bool to tell them apart.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Resolves to NDI after a successful containment check.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            // Throws unless the stored text is exactly "NDI".
                                            if (!TryParse(Value, out var v))
                                            {
                                                throw new InvalidOperationException($@"No typed value for {Value}");
                                            }
                                            return v;
                                        }
                                    }
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Typed write via ToAlias.
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // Unvalidated text write.
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                }
                                public class SourceName
                                {
                                    /// <summary>
                                    /// M4's SourceName path.
                                    /// </summary>
                                    public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M4/SourceName";
                                    public static int SettingLevel = 100;
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                    /// <summary>
                                    /// Stores the string as given.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value?.ToString();
                                    }
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                }
                            }
                            public partial class M5
                            {
                                /// <summary>
                                /// Path of the M5 group. Its GroupAccessor below follows the same
                                /// pattern as M2 through M4.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_2in0outQL/Ip/Output/Ndi/M5";
                                /// <summary>
                                /// Looks up M5's group object by Key on every read.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                                /// <summary>
                                /// Typed accessor view over M5's Enable, Format and SourceName
                                /// settings.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<M5>
                                {
                                    /// <summary>
                                    /// Each read returns a new Enable accessor typed to
                                    /// ToggleState.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M5.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M5.Enable, ToggleState>();
                                        }
                                    }
                                    /// <summary>
                                    /// Each read returns a new Format accessor typed to
                                    /// IpOutputFormat.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M5.Format, IpOutputFormat>();
                                        }
                                    }
                                    /// <summary>
                                    /// Each read returns a new SourceName accessor with no enum
                                    /// type.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M5.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_2in0outQL.Ip.Output.Ndi.M5.SourceName>();
                                        }
                                    }
                                }
                                /// <summary>
                                /// New M5 GroupAccessor per call, holding no state of its own.
                                /// </summary>
                                public static GroupAccessor GetAccessor() => new GroupAccessor();
                                public partial class Enable
                                {
                                    /// <summary>
                                    /// Reads this Enable setting's stored text through the config
                                    /// utility each time it is accessed.
                                    /// </summary>
                                    public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                                    /// <summary>
                                    /// Like the other Item properties, this one is hidden from
                                    /// debugger views; it fetches the item by Key on every access.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Exposes named configuration settings as static classes, one per slash-separated store path,
 * grouped under R1, R2, R3, P1 and P2 nodes. Each leaf reads its text through
 * Cytaria.Config.Config.Util.GetValue or GetItem at call time and writes by assigning Item.Value,
 * so nothing is cached here. Enable and Format leaves also convert that text to ToggleState or
 * IpOutputFormat. Reading goes through a private text table, and writing goes through ToAlias.
 * Group nodes resolve their own path to a Cytaria.Config.Group and hand out GroupAccessor objects
 * whose properties build a fresh typed Accessor for each leaf. The only state held is the static
 * keys, levels and tables, set once when each class is first used.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in2outQL
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class R1
                            {
                                public partial class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1>
                                {
                                    /// <summary>
                                    /// Builds a new Accessor for R1's Format leaf on every read, so
                                    /// two reads never yield the same object. The IpOutputFormat
                                    /// type argument matches the enum that Format's TryParse and
                                    /// typed SetValue use.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat>();
                                        }
                                    }

                                    /// <summary>
                                    /// SourceName has no enum table, so its Accessor takes only the
                                    /// leaf type and carries free text with no translation.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.SourceName>();
                                        }
                                    }
                                }

                                /// <summary>
                                /// Static-only leaf bound to one store path. Its value is stored as
                                /// text and converted to ToggleState through _table when read and
                                /// through ToAlias when written.
                                /// </summary>
                                public class Enable
                                {
                                    #region Public
                                    /// <summary>
                                    /// Value, Item and Candidates read this field afresh on every
                                    /// call. Because it is public and not readonly, assigning it
                                    /// sends every later read and write to a different path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R1/Enable";
                                    /// <summary>
                                    /// Level number attached to this leaf. Every leaf in this file
                                    /// carries the same 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Raw stored text, fetched from the store on each read. A
                                    /// write made through Item or SetValue shows up on the next
                                    /// read without any refresh step here.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    /// <summary>
                                    /// Hidden from the debugger's variable views, so expanding the
                                    /// class while debugging does not trigger a store lookup. Both
                                    /// SetValue overloads write through this item.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// The list of allowed texts comes from the store item, not
                                    /// from _table. Each read of this property goes through Item
                                    /// and so looks the item up again.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Maps stored text back to the enum by exact, case-sensitive
                                    /// match. For example, "Off" yields ToggleState.Off and true,
                                    /// while "off", an empty string or null yield false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // An out parameter must be assigned before any return, so
                                        // On is set first. After a false result the key still
                                        // holds On, so callers must test the returned bool and not
                                        // the key.
                                        key = ToggleState.On;
                                        // ContainsValue walks every entry. A null argument matches
                                        // nothing, because no entry maps to null.
                                        if (!_table.ContainsValue(value)) return false;
                                        // The check above guarantees a match, so FirstOrDefault
                                        // returns a real pair rather than the default pair, and
                                        // its Key is the enum member for that text.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Typed view of Value. It throws instead of falling back to a
                                    /// default, so a stored text outside _table fails loudly here.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // Value is read a second time to build the message. If
                                            // the stored text is null, concatenation treats it as
                                            // an empty string and the message ends after "for ".
                                            if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return value;
                                        }
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        // Writes the enum as its ToAlias text. TypeValue can read
                                        // it back only if that text equals the _table entry for
                                        // the same member, "On" or "Off".
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // A non-null string is stored exactly as given, with no
                                        // check against _table or Candidates. Null is stored as
                                        // null, so ToString is never called on it. A text that is
                                        // not in _table makes a later TypeValue read throw.
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    /// <summary>
                                    /// Returns a new Accessor typed on this leaf and ToggleState on
                                    /// each call. No instance is cached or shared.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.Enable, ToggleState>();
                                    }
                                    #endregion

                                    #region Private
                                    /// <summary>
                                    /// Lookup table used only when reading, and searched by value
                                    /// in TryParse. It is built once by the static initializer
                                    /// before the class is first used, with one entry per accepted
                                    /// text.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> () {
                                        {
                                            ToggleState.On, "On" 
                                        }, 
                                        {
                                            ToggleState.Off, "Off" 
                                        }
                                    };
                                    #endregion
                                }

                                /// <summary>
                                /// Same shape as Enable but typed on IpOutputFormat. Its table has
                                /// a single entry, so "NDI" is the only text that parses.
                                /// </summary>
                                public class Format
                                {
                                    #region Public
                                    /// <summary>
                                    /// Path of the Format leaf. Reassigning it redirects Value,
                                    /// Item and Candidates together, because all three read it on
                                    /// every call.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R1/Format";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Current stored text, fetched from the store on each read. It
                                    /// may hold any string written through the untyped SetValue.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    /// <summary>
                                    /// Store item for this path, hidden from debugger views so
                                    /// inspection does not call GetItem. Writes from both SetValue
                                    /// overloads land here.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    /// <summary>
                                    /// Allowed texts as the store item reports them. _table plays
                                    /// no part in this list.
                                    /// </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    /// <summary>
                                    /// Exact, case-sensitive reverse lookup. For example, "NDI"
                                    /// yields IpOutputFormat.NDI and true, while "ndi" or null
                                    /// yield false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Pre-assigns the only member so the out parameter is set
                                        // on the false path. A false result therefore still
                                        // reports NDI, and only the bool tells success.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        // Reached only after ContainsValue succeeded. With one
                                        // table entry, this always finds the NDI pair.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws InvalidOperationException for any stored text other
                                    /// than "NDI", including null.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            // The stored text is read once to parse and again to
                                            // build the message. A null text appears as nothing
                                            // after "for ".
                                            if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return value;
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Stores ToAlias of the member. The round trip through
                                        // TypeValue works only while that text equals "NDI".
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // Stores the string as given without validating it, or
                                        // stores null. A later TypeValue call throws unless the
                                        // stored text is exactly "NDI".
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    /// <summary>
                                    /// A new Accessor typed on this leaf and IpOutputFormat,
                                    /// created on each call.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.Format, IpOutputFormat>();
                                    }
                                    #endregion

                                    #region Private
                                    /// <summary>
                                    /// Single-entry table, initialized once before first use.
                                    /// Adding an IpOutputFormat member here is what lets TryParse
                                    /// accept its text.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> () {
                                        {
                                            IpOutputFormat.NDI, "NDI" 
                                        }
                                    };
                                    #endregion
                                }

                                /// <summary>
                                /// Untyped text leaf with raw read, item access and string write
                                /// only. It has no table, TryParse, TypeValue or Candidates, so any
                                /// text round-trips unchanged.
                                /// </summary>
                                public class SourceName
                                {
                                    #region Public
                                    /// <summary>
                                    /// Path of R1's SourceName leaf, read by Value and Item on
                                    /// every call.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R1/SourceName";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Returns whatever text is stored, with no parsing. Callers
                                    /// get exactly what the last write put there.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    /// <summary>
                                    /// Backing store item for this path, hidden from debugger
                                    /// views. SetValue writes through it.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // A non-null string is stored as is, and null is stored as
                                        // null without calling ToString on it.
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    /// <summary>
                                    /// New untyped Accessor for this leaf on each call. It has no
                                    /// enum type argument because this leaf has no table.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.SourceName> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R1.SourceName>();
                                    }
                                    #endregion

                                    #region Private
                                    #endregion
                                }
                            }

                            /// <summary>
                            /// Group node whose three leaf keys extend its own path by one segment
                            /// each. It adds a Group lookup and a GroupAccessor factory on top of
                            /// those leaves.
                            /// </summary>
                            public class R2
                            {
                                #region Public
                                /// <summary>
                                /// Prefix of every leaf key under this node. Editing it alone does
                                /// not move the leaves, since each leaf keeps its own full path.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R2";

                                /// <summary>
                                /// Resolves this node's path to a store group on each read, and
                                /// keeps no reference to it.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <summary>
                                /// Instance object bundling typed accessors for this group's
                                /// leaves. Each property builds a new Accessor when read.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2>
                                {
                                    /// <summary>
                                    /// Accessor typed on R2's Enable leaf and ToggleState, created
                                    /// anew on each read.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.Enable, ToggleState>();
                                        }
                                    }

                                    /// <summary>
                                    /// Accessor typed on R2's Format leaf and IpOutputFormat, so
                                    /// only the NDI text parses through it.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat>();
                                        }
                                    }

                                    /// <summary>
                                    /// Untyped accessor for R2's free-text source name.
                                    /// </summary>
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.SourceName>();
                                        }
                                    }
                                }

                                /// <summary>
                                /// Returns a new GroupAccessor on each call. Holding one instance
                                /// and reading its properties still yields new Accessor objects.
                                /// </summary>
                                public static General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.GroupAccessor();
                                }

                                /// <summary>
                                /// Enable leaf under R2. It follows the same read, parse and write
                                /// rules as R1's Enable, on its own path.
                                /// </summary>
                                public class Enable
                                {
                                    #region Public
                                    /// <summary>
                                    /// Full path of this leaf, which is the R2 group key plus
                                    /// "/Enable".
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R2/Enable";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        // Exact, case-sensitive membership test. Any text other
                                        // than "On" or "Off", null included, fails here, and the
                                        // key stays On.
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // A stored text outside the table, such as "on", makes
                                            // this throw with that text in the message.
                                            if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return value;
                                        }
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        // Writes the enum as its ToAlias text. Reading it back via
                                        // TypeValue depends on that text matching this table.
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // Stores any string unchecked. Only "On" or "Off" can
                                        // later be read back as a typed value.
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.Enable, ToggleState>();
                                    }
                                    #endregion

                                    #region Private
                                    /// <summary>
                                    /// Read-side map, built once before first use of the class.
                                    /// TryParse searches it by value, not by key.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> () {
                                        {
                                            ToggleState.On, "On" 
                                        }, 
                                        {
                                            ToggleState.Off, "Off" 
                                        }
                                    };
                                    #endregion
                                }

                                /// <summary>
                                /// Format leaf under R2. Its single-entry table means only "NDI"
                                /// parses.
                                /// </summary>
                                public class Format
                                {
                                    #region Public
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R2/Format";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        // With one entry, this amounts to comparing the argument
                                        // with "NDI" exactly.
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            // Throws whenever the stored text is not exactly
                                            // "NDI".
                                            if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return value;
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Stores ToAlias of the member. TypeValue reads it back
                                        // only if that text is "NDI".
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.Format, IpOutputFormat>();
                                    }
                                    #endregion

                                    #region Private
                                    /// <summary>
                                    /// Single-entry table. A new format must be added here before
                                    /// TryParse will accept its text.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> () {
                                        {
                                            IpOutputFormat.NDI, "NDI" 
                                        }
                                    };
                                    #endregion
                                }

                                /// <summary>
                                /// Free-text leaf under R2 with no typed conversion. Reads return
                                /// the stored text unchanged.
                                /// </summary>
                                public class SourceName
                                {
                                    #region Public
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R2/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // Null is stored as null. Any other string is stored
                                        // exactly as passed.
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.SourceName> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R2.SourceName>();
                                    }
                                    #endregion

                                    #region Private
                                    #endregion
                                }
                                #endregion

                                #region Private
                                #endregion
                            }

                            /// <summary>
                            /// Group node with the same three leaves as R2, each keyed under this
                            /// node's path.
                            /// </summary>
                            public class R3
                            {
                                #region Public
                                /// <summary>
                                /// Prefix shared by the Enable, Format and SourceName keys below,
                                /// each of which repeats it in full.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R3";

                                /// <summary>
                                /// Looks up the store group for this path on each read.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <summary>
                                /// Typed accessor bundle for R3's leaves. Each property read
                                /// returns a new Accessor.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3>
                                {
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.Enable, ToggleState>();
                                        }
                                    }

                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat>();
                                        }
                                    }

                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.SourceName>();
                                        }
                                    }
                                }

                                /// <summary>
                                /// Creates a new GroupAccessor for R3 on each call.
                                /// </summary>
                                public static General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.GroupAccessor();
                                }

                                /// <summary>
                                /// Enable leaf under R3, with the same parse and write rules as the
                                /// other Enable leaves.
                                /// </summary>
                                public class Enable
                                {
                                    #region Public
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R3/Enable";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Defaults the out key to On so the false path still
                                        // assigns it. Check the return value, not the key.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // Throws for any stored text not in the table,
                                            // including null.
                                            if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return value;
                                        }
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        // Writes the ToAlias text for the member. TypeValue
                                        // accepts it only if it equals "On" or "Off".
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.Enable, ToggleState>();
                                    }
                                    #endregion

                                    #region Private
                                    /// <summary>
                                    /// Built once before first use. Its value texts are the only
                                    /// ones TypeValue accepts.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> () {
                                        {
                                            ToggleState.On, "On" 
                                        }, 
                                        {
                                            ToggleState.Off, "Off" 
                                        }
                                    };
                                    #endregion
                                }

                                /// <summary>
                                /// Format leaf under R3. Only the text "NDI" converts to a typed
                                /// value.
                                /// </summary>
                                public class Format
                                {
                                    #region Public
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R3/Format";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Pre-assigns NDI so the out parameter is set even when
                                        // the lookup fails.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            // Throws InvalidOperationException unless the stored
                                            // text is exactly "NDI".
                                            if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return value;
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.Format, IpOutputFormat>();
                                    }
                                    #endregion

                                    #region Private
                                    /// <summary>
                                    /// One-entry table that defines which text maps to
                                    /// IpOutputFormat.NDI.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> () {
                                        {
                                            IpOutputFormat.NDI, "NDI" 
                                        }
                                    };
                                    #endregion
                                }

                                /// <summary>
                                /// Free-text leaf under R3. Values are stored and returned as
                                /// given.
                                /// </summary>
                                public class SourceName
                                {
                                    #region Public
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/R3/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // Stores the string unchanged, or stores null.
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.SourceName> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.R3.SourceName>();
                                    }
                                    #endregion

                                    #region Private
                                    #endregion
                                }
                                #endregion

                                #region Private
                                #endregion
                            }

                            /// <summary>
                            /// Group node with the same layout as R2 and R3, keyed under its own
                            /// path.
                            /// </summary>
                            public class P1
                            {
                                #region Public
                                /// <summary>
                                /// Path prefix for P1. Its leaf keys each append one segment to it.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P1";

                                /// <summary>
                                /// Resolves P1's store group on each read.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <summary>
                                /// Typed accessor bundle for P1. Every property read yields a new
                                /// Accessor.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1>
                                {
                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.Enable, ToggleState>();
                                        }
                                    }

                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat>();
                                        }
                                    }

                                    public Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.SourceName>();
                                        }
                                    }
                                }

                                /// <summary>
                                /// Returns a new P1 GroupAccessor each call.
                                /// </summary>
                                public static General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.GroupAccessor();
                                }

                                /// <summary>
                                /// Enable leaf under P1, converting between stored text and
                                /// ToggleState.
                                /// </summary>
                                public class Enable
                                {
                                    #region Public
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P1/Enable";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out key starts as On so a failed lookup still
                                        // assigns it. The bool result is the only success signal.
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState value;
                                            // Throws when the stored text has no table entry. The
                                            // message repeats that text, or nothing if it is null.
                                            if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return value;
                                        }
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        // Stores ToAlias of the member. Reading it back requires
                                        // it to match this table.
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.Enable, ToggleState>();
                                    }
                                    #endregion

                                    #region Private
                                    /// <summary>
                                    /// Read-side table of accepted texts, "On" and "Off", built
                                    /// once before first use.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string> () {
                                        {
                                            ToggleState.On, "On" 
                                        }, 
                                        {
                                            ToggleState.Off, "Off" 
                                        }
                                    };
                                    #endregion
                                }

                                /// <summary>
                                /// Format leaf under P1, accepting only "NDI" when parsing.
                                /// </summary>
                                public class Format
                                {
                                    #region Public
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P1/Format";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Defaults to NDI so the out parameter is assigned on
                                        // every path.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) return false;
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat value;
                                            // Throws for any stored text other than "NDI".
                                            if (!TryParse(Value, out value)) throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            return value;
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Writes ToAlias of the member. TypeValue reads it back
                                        // only if that text is "NDI".
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value)
                                    {
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.Format, IpOutputFormat>();
                                    }
                                    #endregion

                                    #region Private
                                    /// <summary>
                                    /// Single-entry table. New format texts must be added here
                                    /// before they parse.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string> () {
                                        {
                                            IpOutputFormat.NDI, "NDI" 
                                        }
                                    };
                                    #endregion
                                }

                                /// <summary>
                                /// Free-text leaf under P1 with no conversion.
                                /// </summary>
                                public class SourceName
                                {
                                    #region Public
                                    public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P1/SourceName";
                                    public static int SettingLevel = 100;

                                    public static string Value
                                    {
                                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                                    }

                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                                    }

                                    public static void SetValue(string value)
                                    {
                                        // Stores any non-null string unchanged, and stores null as
                                        // null.
                                        Item.Value = (value != null) ? value.ToString() : null;
                                    }

                                    /// <summary>
                                    /// New untyped Accessor for P1's SourceName on each call.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.SourceName> GetAccessor()
                                    {
                                        return new Third.Config.Accessor<General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P1.SourceName>();
                                    }
                                    #endregion

                                    #region Private
                                    #endregion
                                }
                                #endregion

                                #region Private
                                #endregion
                            }

                            public partial class P2
                            {
                                #region Public
                                /// <summary>
                                /// Path prefix for the P2 group, used by the Group lookup below.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/Ip/Output/Ndi/P2";

                                /// <summary>
                                /// Looks up P2's store group from Key on each read.
                                /// </summary>
                                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                                /// <summary>
                                /// Returns a new instance of P2's nested GroupAccessor type on each
                                /// call.
                                /// </summary>
                                public static General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P2.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_1in2outQL.Ip.Output.Ndi.P2.GroupAccessor();
                                }
                                #endregion

                                #region Private
                                #endregion
                            }
                        }
                    }
                }
            }
        }
    }
}

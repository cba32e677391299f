/*
 * Gives typed and string access to configuration settings for the IoTerminal_0in3outSDI I/O mode:
 * NDI outputs M5 to M8, an IP output count, and a set of channel parameter groups. Each setting
 * class holds a slash-separated Key. Where it has a Value, Item or Group property, that property
 * calls Cytaria.Config.Config.Util on every access, so reads reflect the store at that moment and
 * nothing is cached in these classes. Enum-backed settings map enum members to stored text through
 * a private _table. SetValue writes the text, and TryParse and TypeValue turn stored text back
 * into a member. Group classes hand out GroupAccessor objects whose properties build a new
 * accessor per child, so callers can walk from M6 to Enable to its value without spelling out
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Third.Config;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class M5
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Key is the lookup path into the configuration store, and its
                                    /// segments follow the class nesting above. Moving this class
                                    /// without editing the string leaves it pointing at the old
                                    /// path.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M5/Format";
                                    /// <summary>
                                    /// Every setting in this file carries the same SettingLevel of
                                    /// 100. It is a plain static int for other code to read.
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Maps one enum member to its stored text. Only
                                    /// IpOutputFormat.NDI has an entry, so "NDI" is the one text
                                    /// this table recognises.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" }
                                    };

                                    /// <summary>
                                    /// Stores the enum as the text ToAlias produces for it, not as
                                    /// a number.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Raw write with no check against _table, so any text is
                                    /// stored exactly as given.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Builds a new accessor typed on this class and IpOutputFormat
                                    /// on each call; calls share nothing.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// Free-text setting with no table, TryParse or TypeValue, so the
                                /// stored string is its only form.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M5/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Expression-bodied, so GetValue runs on every read. Two reads
                                    /// in a row can differ if the store changes between them.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    /// <summary>
                                    /// Hidden from debugger variable windows, so inspecting the
                                    /// class does not show or evaluate this lookup there.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Accepts any string, including an empty one. No parsing or
                                    /// validation applies to a source name.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Untyped accessor, matching a setting that exists only as a
                                    /// string.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            /// <summary>
                            /// NDI output M6 as a group of three settings: Enable, Format and
                            /// SourceName. M7 and M8 below repeat this layout with only the key
                            /// paths changed.
                            /// </summary>
                            public class M6
                            {
                                /// <summary>
                                /// Group path. Each child's key extends it by one segment.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M6";
                                /// <summary>
                                /// Typed view of the group. Each property get constructs a new
                                /// accessor, so reading the same property twice yields two distinct
                                /// objects.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<M6>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();

                                }
                                /// <summary>
                                /// Resolves the group from the group key on every access.
                                /// </summary>
                                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// Returns a new GroupAccessor, letting callers reach M6's three
                                /// children through one object instead of the static classes.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// On/Off switch for M6, stored as text and read back as
                                /// ToggleState.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M6/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Allowed values come from the stored Item, not from _table,
                                    /// so the two lists can differ if the store declares other
                                    /// candidates.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Reverse lookup from stored text to ToggleState. key is
                                    /// preset to On so the out parameter is always assigned, which
                                    /// means a failed parse also leaves On and only the return
                                    /// value tells success. For example, "Off" returns true with
                                    /// Off, while "off" returns false with On because the match is
                                    /// exact and case-sensitive.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        // ContainsValue scans the values one by one. A null string
                                        // finds no match and returns false.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // The check above guarantees a match, so FirstOrDefault
                                        // never falls back to a default pair. The table's texts
                                        // are distinct, so the first match is the only match.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    /// <summary>
                                    /// Typed read. It succeeds only when the stored text is one of
                                    /// the two table entries.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result;
                                            // Value is read here and, on failure, read again for
                                            // the message, so the exception text shows the store's
                                            // value at the second read.
                                            if (!TryParse(Value, out result))
                                            {
                                                // Thrown for any stored text outside _table, such as
                                                // an empty string or a lower-case "on". Callers that
                                                // may meet such values should use TryParse instead.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// Forward map that TryParse searches in reverse, which depends
                                    /// on the two texts staying distinct. Only methods read it, and
                                    /// they run after the type's static fields are initialised, so
                                    /// declaring it below them has no effect.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    /// <summary>
                                    /// Typed write through ToAlias. The value round-trips through
                                    /// TypeValue only if ToAlias yields "On" or "Off".
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Unchecked write. Storing anything but "On" or "Off" makes
                                    /// the next TypeValue read throw.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Accessor pairing this class with ToggleState, the same type
                                    /// the group's Enable property builds.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                /// <summary>
                                /// Output format of M6. Its table admits only "NDI".
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M6/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Delegates the candidate list to the stored item.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Same reverse lookup as Enable, over a one-entry table. "NDI"
                                    /// gives true with NDI, and every other string gives false with
                                    /// key still NDI, so the out value alone cannot show success.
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
                                    /// Throws InvalidOperationException unless the stored text is
                                    /// exactly "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat result;
                                            if (!TryParse(Value, out result))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// Only NDI is mapped. Another IpOutputFormat member can be
                                    /// parsed only after an entry for it is added here, and
                                    /// likewise in each sibling Format table.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" }
                                    };

                                    /// <summary>
                                    /// Writes the ToAlias text for the chosen format.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Writes text without checking it against _table.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Typed accessor for the format setting.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// Free-text name of the M6 output, stored and returned exactly as
                                /// written.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M6/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Re-reads the store on every access.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Writes the name without validation.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// String-only accessor for the name.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            /// <summary>
                            /// NDI output M7, with the same three-setting layout as M6 under its
                            /// own key.
                            /// </summary>
                            public class M7
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M7";
                                /// <summary>
                                /// Accessor set for M7. The generic argument ties it to this class
                                /// rather than to M6.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<M7>
                                {
                                    /// <summary>
                                    /// Enable, Format and SourceName here resolve to M7's own
                                    /// nested classes, because name lookup inside M7 finds its
                                    /// members before any sibling's.
                                    /// </summary>
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();

                                }
                                /// <summary>
                                /// Resolves the M7 group by its key on every access.
                                /// </summary>
                                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// Returns a new accessor on every call.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// On/Off switch for M7, separate in the store from M6's switch
                                /// because its key differs.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M7/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Candidates come from the store item for M7's key.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// For example, a stored "On" passes ContainsValue,
                                    /// FirstOrDefault finds the pair (On, "On"), and the method
                                    /// returns true with On.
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
                                    /// Throws for any stored text other than "On" or "Off".
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result;
                                            if (!TryParse(Value, out result))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// Same two entries as M6's table, but a separate static
                                    /// instance owned by this class.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    /// <summary>
                                    /// Stores the ToAlias text of the toggle.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Unchecked raw write.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Typed toggle accessor for M7.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                /// <summary>
                                /// Output format of M7, limited to "NDI" by its table.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M7/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// For example, a stored "ndi" fails ContainsValue, so the
                                    /// method returns false with key left at NDI.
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
                                    /// Re-reads Value and parses it each time, throwing when the
                                    /// parse fails.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat result;
                                            if (!TryParse(Value, out result))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// Single-entry map, the same content as the other Format
                                    /// tables.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" }
                                    };

                                    /// <summary>
                                    /// Typed format write.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Raw format write.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Typed format accessor for M7.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// Free-text source name for M7.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M7/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Fetched from the store on every read.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Stores the given name unchanged.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Returns a new string accessor.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                            /// <summary>
                            /// NDI output M8, the last of the three groups shown with the full
                            /// Enable, Format and SourceName layout.
                            /// </summary>
                            public class M8
                            {
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M8";
                                /// <summary>
                                /// Accessor set bound to M8's own nested classes.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<M8>
                                {
                                    public Accessor<Enable, ToggleState> Enable => new Accessor<Enable, ToggleState>();
                                    public Accessor<Format, IpOutputFormat> Format => new Accessor<Format, IpOutputFormat>();
                                    public Accessor<SourceName> SourceName => new Accessor<SourceName>();

                                }
                                /// <summary>
                                /// M8 group resolved by key on every access.
                                /// </summary>
                                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                                /// <summary>
                                /// Returns a new M8 accessor on every call.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// On/Off switch for M8 under its own key.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M8/Enable";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Candidate list for M8's switch, taken from the store.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Parses only "On" or "Off" exactly. On failure key is On, so
                                    /// test the return value.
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
                                    /// Throws InvalidOperationException when the stored text is not
                                    /// in _table.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState result;
                                            if (!TryParse(Value, out result))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// Two-entry map owned by M8's Enable.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };

                                    /// <summary>
                                    /// Typed write through ToAlias.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Raw write with no validation.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Typed toggle accessor for M8.
                                    /// </summary>
                                    public static Accessor<Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<Enable, ToggleState>();
                                    }
                                }
                                /// <summary>
                                /// Output format of M8.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M8/Format";
                                    public static int SettingLevel = 100;
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    public static IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>
                                    /// Accepts only "NDI". Any other string returns false with NDI
                                    /// preset.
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
                                    /// Typed read that throws unless the stored text is "NDI".
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat result;
                                            if (!TryParse(Value, out result))
                                            {
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return result;
                                        }
                                    }

                                    /// <summary>
                                    /// The only mapping for this setting.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" }
                                    };

                                    /// <summary>
                                    /// Writes the ToAlias text.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>
                                    /// Writes raw text.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// Typed format accessor for M8.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>
                                /// Free-text source name for M8.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/Ndi/M8/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Live read from the store.
                                    /// </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                                    /// <summary>
                                    /// Stores the name as given.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value;
                                    }

                                    /// <summary>
                                    /// String accessor for M8's name.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor()
                                    {
                                        return new Accessor<SourceName>();
                                    }
                                }
                            }
                        }
                        /// <summary>
                        /// Output count stored as text. There is no typed read here, so callers get
                        /// the string Value and must parse it themselves.
                        /// </summary>
                        public class AvailableCount
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/Ip/Output/AvailableCount";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Returns the raw stored text, which may be non-numeric if the string
                            /// overload wrote it.
                            /// </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                            /// <summary>
                            /// For example, 3 is stored as "3". ToString with no culture uses the
                            /// current culture's negative sign, which matters only for negative
                            /// numbers.
                            /// </summary>
                            public static void SetValue(int value)
                            {
                                Item.Value = value.ToString();
                            }

                            /// <summary>
                            /// Accepts any text, including text that is not a number.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value;
                            }

                            /// <summary>
                            /// Untyped accessor, so the count travels as a string.
                            /// </summary>
                            public static Accessor<AvailableCount> GetAccessor()
                            {
                                return new Accessor<AvailableCount>();
                            }
                        }
                    }
                }
                public partial class ChannelParameter
                {
                    /// <summary>
                    /// Root path for the channel parameter groups. R1, R2 and R3 extend it with one
                    /// segment each.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter";
                    /// <summary>
                    /// Gathers six child group accessors. Each property get creates a new child
                    /// accessor rather than returning a stored one.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<ChannelParameter>
                    {
                        public R1.GroupAccessor R1 => new R1.GroupAccessor();
                        public R2.GroupAccessor R2 => new R2.GroupAccessor();
                        public R3.GroupAccessor R3 => new R3.GroupAccessor();
                        public P1.GroupAccessor P1 => new P1.GroupAccessor();
                        public P2.GroupAccessor P2 => new P2.GroupAccessor();
                        public P3.GroupAccessor P3 => new P3.GroupAccessor();

                    }
                    /// <summary>
                    /// Resolves the ChannelParameter group on every access.
                    /// </summary>
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// Returns a new aggregate accessor on every call.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// R1 group with an empty GroupAccessor, so it exposes only what the base
                    /// GroupAccessor&lt;R1&gt; provides.
                    /// </summary>
                    public class R1
                    {
                        /// <summary>
                        /// Child path under ChannelParameter for R1.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter/R1";
                        public class GroupAccessor : Third.Config.GroupAccessor<R1>
                        {
                        }
                        /// <summary>
                        /// Resolves R1's group by key on every access.
                        /// </summary>
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                    }
                    /// <summary>
                    /// R2 group, built like R1 with its own key.
                    /// </summary>
                    public class R2
                    {
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter/R2";
                        public class GroupAccessor : Third.Config.GroupAccessor<R2>
                        {
                        }
                        /// <summary>
                        /// Live group lookup for R2.
                        /// </summary>
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                    }
                    /// <summary>
                    /// R3 group, built like R1 and R2.
                    /// </summary>
                    public class R3
                    {
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/ChannelParameter/R3";
                        public class GroupAccessor : Third.Config.GroupAccessor<R3>
                        {
                        }
                        /// <summary>
                        /// Live group lookup for R3.
                        /// </summary>
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                    }
                    public partial class P1
                    {
                        /// <summary>
                        /// Resolves P1's group through the same GetGroup call, using P1's Key.
                        /// </summary>
                        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }
            }
        }
    }
}

/*
 * Typed static front ends over a string-keyed configuration store. Each nested class owns one
 * slash-separated Key and forwards reads and writes to Cytaria.Config.Config.Util, so the class
 * nesting mirrors the key path, for example AMP, then AMP/Command, then AMP/Command/EraseID, then
 * AMP/Command/EraseID/EraseMode. Enumerated settings keep a private table from enum member to
 * stored string: TryParse scans that table from string back to member, and TypeValue builds on
 * TryParse and throws when the stored string has no match. Numeric settings have no table and
 * store int.ToString() text. GroupAccessor classes hand out new accessor objects down the same
 * hierarchy, and every Value, Item and Group access goes back to the store, so nothing is cached
 * here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
using Third.Config;
using Cytaria.Config;
using System.Diagnostics;

namespace Third.Config
{
    public partial class Transfer
    {
        public partial class Import
        {
            public partial class DefaultFieldOrderIfUnknown
            {
                /// <summary>
                /// Store path for this setting; its prefix matches the enclosing Transfer and
                /// Import classes.
                /// </summary>
                public static string Key = "Transfer/Import/DefaultFieldOrderIfUnknown";
                /// <summary>
                /// Every setting class in this file declares this same level, 100.
                /// </summary>
                public static int SettingLevel = 100;

                /// <summary>
                /// Maps each field-order member to the text the store holds. The four strings are
                /// all distinct, so a lookup from string to member has one answer. Two entries are
                /// phrases, for example "Top field first", so a stored "Top" would not correspond
                /// to any member.
                /// </summary>
                private static Dictionary<DefaultFieldOrder, string> _table = new Dictionary<DefaultFieldOrder, string>
                {
                    {DefaultFieldOrder.Auto, "Auto"},
                    {DefaultFieldOrder.Progressive, "Progressive"},
                    {DefaultFieldOrder.Top, "Top field first"},
                    {DefaultFieldOrder.Bottom, "Bottom field first"},
                };

                /// <summary>
                /// Builds a new accessor typed by this class and DefaultFieldOrder on each call; no
                /// instance is kept or shared.
                /// </summary>
                public static Accessor<DefaultFieldOrderIfUnknown, DefaultFieldOrder> GetAccessor()
                {
                    return new Accessor<DefaultFieldOrderIfUnknown, DefaultFieldOrder>();
                }
            }

            /// <summary>
            /// On/Off setting at Transfer/Import/HardwareDecoder, with the full set of read, parse
            /// and write members.
            /// </summary>
            public class HardwareDecoder
            {
                /// <summary>
                /// Raw stored string, fetched from the store on every read. Nothing here checks it
                /// against _table; only TypeValue does that.
                /// </summary>
                public static string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                }

                /// <summary>
                /// Hidden from debugger variable windows, so inspecting the class neither lists
                /// this property nor calls the store for it. Both SetValue overloads write through
                /// this item.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Choice list as reported by the store item, not built from _table. TryParse
                /// accepts only _table's strings, whatever this list contains.
                /// </summary>
                public static IEnumerable<string> Candidates
                {
                    get { return Item.Candidates; }
                }

                /// <summary>
                /// Reverse lookup. ContainsValue scans the table for an exact, case-sensitive
                /// match, then FirstOrDefault scans again to fetch that entry's key. Example: "On"
                /// yields ToggleState.On and true. "on" or null yields false, with key left at
                /// default(ToggleState).
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    // The out parameter must be assigned on every path, so the failure return
                    // carries the enum's default value.
                    key = default(ToggleState);
                    if (!_table.ContainsValue(value)) return false;
                    // The ContainsValue check above ensures this finds a real entry, not the
                    // default pair that FirstOrDefault returns when nothing matches.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Typed view of Value. It reads the store, parses through TryParse, and throws
                /// InvalidOperationException when the string is not one of _table's values.
                /// </summary>
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState result;
                        // On failure Value is read a second time to build the message. A null
                        // stored value fails TryParse and gives the message "No typed value for "
                        // with nothing after it, because concatenation treats null as empty.
                        if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                        return result;
                    }
                }

                /// <summary>
                /// Writes the member through the ToAlias extension without consulting _table.
                /// TypeValue can read the value back only if ToAlias produces "On" or "Off".
                /// </summary>
                public static void SetValue(ToggleState value)
                {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Raw write with no validation. Null is passed on as null instead of calling
                /// ToString on it, and for a non-null string ToString returns the same instance. A
                /// string outside _table is stored as given and makes TypeValue throw later.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                /// <summary>
                /// Read by Value and Item on each access, so this path decides which store entry
                /// every member of the class touches.
                /// </summary>
                public static string Key = "Transfer/Import/HardwareDecoder";
                public static int SettingLevel = 100;

                /// <summary>
                /// Exactly two entries, "On" and "Off"; TryParse matches these strings and no
                /// others.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                {
                    {ToggleState.On, "On"},
                    {ToggleState.Off, "Off"},
                };

                public static Accessor<HardwareDecoder, ToggleState> GetAccessor()
                {
                    return new Accessor<HardwareDecoder, ToggleState>();
                }
            }
        }
    }

    /// <summary>
    /// Root of the AMP key branch. It holds the group lookup, a group accessor, and the nested
    /// Command and RemoteTransport settings.
    /// </summary>
    public class AMP
    {
        /// <summary>
        /// Navigation object for the AMP tree. Each property builds a new child accessor on every
        /// get, so two reads return different objects.
        /// </summary>
        public class GroupAccessor : GroupAccessor<AMP>
        {
            /// <summary>
            /// Steps one level down to the AMP/Command group.
            /// </summary>
            public Command.GroupAccessor Command { get { return new Command.GroupAccessor(); } }

            /// <summary>
            /// Leaf accessor for AMP/RemoteTransport, typed with AmpRemoteTransport.
            /// </summary>
            public Accessor<RemoteTransport, AmpRemoteTransport> RemoteTransport { get { return new Accessor<RemoteTransport, AmpRemoteTransport>(); } }
        }

        /// <summary>
        /// Looks up the store group for Key on each access.
        /// </summary>
        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        /// <summary>
        /// Top-level path segment. Nested classes write their full paths as literals and do not
        /// compose them from this field, so changing it here does not move the children.
        /// </summary>
        public static string Key = "AMP";
        /// <summary>
        /// Entry point for typed navigation of the AMP branch.
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

        /// <summary>
        /// Intermediate group AMP/Command, whose only child is the EraseID subgroup.
        /// </summary>
        public class Command
        {
            public class GroupAccessor : GroupAccessor<Command>
            {
                /// <summary>
                /// Descends to AMP/Command/EraseID.
                /// </summary>
                public EraseID.GroupAccessor EraseID { get { return new EraseID.GroupAccessor(); } }
            }

            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            /// <summary>
            /// Literal full path, independent of AMP.Key.
            /// </summary>
            public static string Key = "AMP/Command";
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            /// <summary>
            /// Group for the EraseID command; its one setting is EraseMode.
            /// </summary>
            public class EraseID
            {
                public class GroupAccessor : GroupAccessor<EraseID>
                {
                    /// <summary>
                    /// Typed leaf accessor for the erase mode, paired with AmpEraseIdMode.
                    /// </summary>
                    public Accessor<EraseMode, AmpEraseIdMode> EraseMode { get { return new Accessor<EraseMode, AmpEraseIdMode>(); } }
                }

                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                public static string Key = "AMP/Command/EraseID";
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                /// <summary>
                /// Two-way mapping between AmpEraseIdMode and the stored strings "Recycle" and
                /// "Delete" at AMP/Command/EraseID/EraseMode.
                /// </summary>
                public class EraseMode
                {
                    /// <summary>
                    /// Raw string from the store, read again on every access.
                    /// </summary>
                    public static string Value
                    {
                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                    }

                    /// <summary>
                    /// Candidate strings come from the store item, not from the two-entry table
                    /// below.
                    /// </summary>
                    public static IEnumerable<string> Candidates
                    {
                        get { return Item.Candidates; }
                    }

                    /// <summary>
                    /// Example: "Delete" finds AmpEraseIdMode.Delete and returns true. "delete"
                    /// fails because string == is ordinal and case-sensitive, which leaves key at
                    /// default(AmpEraseIdMode).
                    /// </summary>
                    public static bool TryParse(string value, out AmpEraseIdMode key)
                    {
                        key = default(AmpEraseIdMode);
                        if (!_table.ContainsValue(value)) return false;
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static AmpEraseIdMode TypeValue
                    {
                        get
                        {
                            AmpEraseIdMode result;
                            // Throws instead of falling back, so a caller reading an unrecognised
                            // stored string gets an exception and never a guessed mode.
                            if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                            return result;
                        }
                    }

                    public static void SetValue(AmpEraseIdMode value)
                    {
                        // Stores the ToAlias form of the member; TypeValue reads it back only if
                        // that form is "Recycle" or "Delete".
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        // Pass-through write; null is stored as null without a ToString call.
                        Item.Value = value == null ? null : value.ToString();
                    }

                    public static string Key = "AMP/Command/EraseID/EraseMode";
                    public static int SettingLevel = 100;

                    /// <summary>
                    /// Only these two strings parse; any other stored text makes TypeValue throw.
                    /// </summary>
                    private static Dictionary<AmpEraseIdMode, string> _table = new Dictionary<AmpEraseIdMode, string>
                    {
                        {AmpEraseIdMode.Recycle, "Recycle"},
                        {AmpEraseIdMode.Delete, "Delete"},
                    };

                    public static Accessor<EraseMode, AmpEraseIdMode> GetAccessor()
                    {
                        return new Accessor<EraseMode, AmpEraseIdMode>();
                    }
                }
            }
        }

        /// <summary>
        /// Transport choice for AMP, with a single table entry.
        /// </summary>
        public class RemoteTransport
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static IEnumerable<string> Candidates
            {
                get { return Item.Candidates; }
            }

            /// <summary>
            /// With one entry, only the exact text "TCP/IP" parses, to AmpRemoteTransport.TcpIp.
            /// "TCP-IP", "tcp/ip" and "RS-422" all return false.
            /// </summary>
            public static bool TryParse(string value, out AmpRemoteTransport key)
            {
                key = default(AmpRemoteTransport);
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            public static AmpRemoteTransport TypeValue
            {
                get
                {
                    AmpRemoteTransport result;
                    // Any stored string other than "TCP/IP", including null, ends here in an
                    // exception.
                    if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                    return result;
                }
            }

            public static void SetValue(AmpRemoteTransport value)
            {
                // The write succeeds only if ToAlias yields "TCP/IP", which is the one string
                // TypeValue can parse back.
                Item.Value = value.ToAlias();
            }

            public static void SetValue(string value)
            {
                Item.Value = value == null ? null : value.ToString();
            }

            public static string Key = "AMP/RemoteTransport";
            public static int SettingLevel = 100;

            /// <summary>
            /// Single mapping. The slash belongs to the stored text and is not a path separator
            /// like those in Key.
            /// </summary>
            private static Dictionary<AmpRemoteTransport, string> _table = new Dictionary<AmpRemoteTransport, string>
            {
                {AmpRemoteTransport.TcpIp, "TCP/IP"},
            };

            public static Accessor<RemoteTransport, AmpRemoteTransport> GetAccessor()
            {
                return new Accessor<RemoteTransport, AmpRemoteTransport>();
            }
        }
    }

    /// <summary>
    /// Root of the VDCP branch. It follows AMP's layout and adds a numeric IpPort setting.
    /// </summary>
    public class VDCP
    {
        /// <summary>
        /// Exposes three children: the Command subgroup, the transport setting and the port.
        /// </summary>
        public class GroupAccessor : GroupAccessor<VDCP>
        {
            public Command.GroupAccessor Command { get { return new Command.GroupAccessor(); } }

            public Accessor<RemoteTransport, VdcpRemoteTransport> RemoteTransport { get { return new Accessor<RemoteTransport, VdcpRemoteTransport>(); } }

            /// <summary>
            /// Single-argument Accessor form, because IpPort has no enum type.
            /// </summary>
            public Accessor<IpPort> IpPort { get { return new Accessor<IpPort>(); } }
        }

        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        /// <summary>
        /// Child classes use literal paths that start with "VDCP/".
        /// </summary>
        public static string Key = "VDCP";
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

        /// <summary>
        /// Group VDCP/Command, whose only child is DeleteId.
        /// </summary>
        public class Command
        {
            public class GroupAccessor : GroupAccessor<Command>
            {
                public DeleteId.GroupAccessor DeleteId { get { return new DeleteId.GroupAccessor(); } }
            }

            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            public static string Key = "VDCP/Command";
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            /// <summary>
            /// Group whose one setting is EraseMode. The name differs from AMP's EraseID, but the
            /// layout is the same.
            /// </summary>
            public class DeleteId
            {
                public class GroupAccessor : GroupAccessor<DeleteId>
                {
                    public Accessor<EraseMode, VdcpDeleteIdMode> EraseMode { get { return new Accessor<EraseMode, VdcpDeleteIdMode>(); } }
                }

                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                public static string Key = "VDCP/Command/DeleteId";
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                /// <summary>
                /// Maps VdcpDeleteIdMode to "Recycle" or "Delete". This enum is separate from
                /// AMP's, so a value typed for one setting cannot be passed to the other's SetValue
                /// without a conversion.
                /// </summary>
                public class EraseMode
                {
                    public static string Value
                    {
                        get { return Cytaria.Config.Config.Util.GetValue(Key); }
                    }

                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Item Item
                    {
                        get { return Cytaria.Config.Config.Util.GetItem(Key); }
                    }

                    public static IEnumerable<string> Candidates
                    {
                        get { return Item.Candidates; }
                    }

                    /// <summary>
                    /// Example: "Recycle" returns VdcpDeleteIdMode.Recycle and true; an empty
                    /// string or null returns false.
                    /// </summary>
                    public static bool TryParse(string value, out VdcpDeleteIdMode key)
                    {
                        key = default(VdcpDeleteIdMode);
                        if (!_table.ContainsValue(value)) return false;
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static VdcpDeleteIdMode TypeValue
                    {
                        get
                        {
                            VdcpDeleteIdMode result;
                            // Unparseable stored text surfaces here as InvalidOperationException,
                            // with the raw string in the message.
                            if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                            return result;
                        }
                    }

                    public static void SetValue(VdcpDeleteIdMode value)
                    {
                        // Stores ToAlias output; the round trip through TypeValue works only if
                        // that output is one of the two table strings.
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        Item.Value = value == null ? null : value.ToString();
                    }

                    /// <summary>
                    /// Full path literal. It shares the leaf name EraseMode with the AMP setting
                    /// but not the path, so the two are separate store entries.
                    /// </summary>
                    public static string Key = "VDCP/Command/DeleteId/EraseMode";
                    public static int SettingLevel = 100;

                    private static Dictionary<VdcpDeleteIdMode, string> _table = new Dictionary<VdcpDeleteIdMode, string>
                    {
                        {VdcpDeleteIdMode.Recycle, "Recycle"},
                        {VdcpDeleteIdMode.Delete, "Delete"},
                    };

                    public static Accessor<EraseMode, VdcpDeleteIdMode> GetAccessor()
                    {
                        return new Accessor<EraseMode, VdcpDeleteIdMode>();
                    }
                }
            }
        }

        /// <summary>
        /// Three-way transport choice at VDCP/RemoteTransport.
        /// </summary>
        public class RemoteTransport
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            public static IEnumerable<string> Candidates
            {
                get { return Item.Candidates; }
            }

            /// <summary>
            /// Example: "RS-422 and TCP/IP" parses to VdcpRemoteTransport.Auto, not to a
            /// combination of Rs422 and TcpIp. The phrase must match exactly, spaces included, so
            /// "RS-422 &amp; TCP/IP" returns false.
            /// </summary>
            public static bool TryParse(string value, out VdcpRemoteTransport key)
            {
                key = default(VdcpRemoteTransport);
                if (!_table.ContainsValue(value)) return false;
                key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }

            public static VdcpRemoteTransport TypeValue
            {
                get
                {
                    VdcpRemoteTransport result;
                    // Throws for any text outside the three table strings.
                    if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                    return result;
                }
            }

            public static void SetValue(VdcpRemoteTransport value)
            {
                Item.Value = value.ToAlias();
            }

            public static void SetValue(string value)
            {
                Item.Value = value == null ? null : value.ToString();
            }

            public static string Key = "VDCP/RemoteTransport";
            public static int SettingLevel = 100;

            /// <summary>
            /// Three entries with distinct strings; Auto's stored text names both transports.
            /// </summary>
            private static Dictionary<VdcpRemoteTransport, string> _table = new Dictionary<VdcpRemoteTransport, string>
            {
                {VdcpRemoteTransport.Rs422, "RS-422"},
                {VdcpRemoteTransport.TcpIp, "TCP/IP"},
                {VdcpRemoteTransport.Auto, "RS-422 and TCP/IP"},
            };

            public static Accessor<RemoteTransport, VdcpRemoteTransport> GetAccessor()
            {
                return new Accessor<RemoteTransport, VdcpRemoteTransport>();
            }
        }

        /// <summary>
        /// Numeric setting with no table, so it has no Candidates, TryParse or TypeValue. Callers
        /// read Value as a string and convert it themselves.
        /// </summary>
        public class IpPort
        {
            public static string Value
            {
                get { return Cytaria.Config.Config.Util.GetValue(Key); }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Item Item
            {
                get { return Cytaria.Config.Config.Util.GetItem(Key); }
            }

            /// <summary>
            /// Stores the int's decimal text, so 5000 becomes "5000". The value is written without
            /// a range check, so -1 is stored as "-1".
            /// </summary>
            public static void SetValue(int value)
            {
                Item.Value = value.ToString();
            }

            /// <summary>
            /// String write with no numeric check; text such as "abc" is stored as given.
            /// </summary>
            public static void SetValue(string value)
            {
                Item.Value = value == null ? null : value.ToString();
            }

            /// <summary>
            /// Path of the port entry, read by Value and Item on each access.
            /// </summary>
            public static string Key = "VDCP/IpPort";
            public static int SettingLevel = 100;

            public static Accessor<IpPort> GetAccessor()
            {
                return new Accessor<IpPort>();
            }
        }
    }

    /// <summary>
    /// Root of the DMX branch, whose only child group is ArtNet.
    /// </summary>
    public class DMX
    {
        /// <summary>
        /// Each get builds a new ArtNet group accessor.
        /// </summary>
        public class GroupAccessor : GroupAccessor<DMX>
        {
            public ArtNet.GroupAccessor ArtNet { get { return new ArtNet.GroupAccessor(); } }
        }

        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

        public static string Key = "DMX";
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

        /// <summary>
        /// Group DMX/ArtNet, with two On/Off settings (Mode and ArtPollReply) and three numeric
        /// ones (Universe, SubNet and Net).
        /// </summary>
        public class ArtNet
        {
            /// <summary>
            /// Enum-backed children get two-argument accessors and numeric children get
            /// single-argument ones; each property returns a new object.
            /// </summary>
            public class GroupAccessor : GroupAccessor<ArtNet>
            {
                public Accessor<Mode, ToggleState> Mode { get { return new Accessor<Mode, ToggleState>(); } }

                public Accessor<Universe> Universe { get { return new Accessor<Universe>(); } }

                public Accessor<SubNet> SubNet { get { return new Accessor<SubNet>(); } }

                public Accessor<Net> Net { get { return new Accessor<Net>(); } }

                public Accessor<ArtPollReply, ToggleState> ArtPollReply { get { return new Accessor<ArtPollReply, ToggleState>(); } }
            }

            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

            public static string Key = "DMX/ArtNet";
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            /// <summary>
            /// On/Off switch at DMX/ArtNet/Mode. It uses the same table strings as HardwareDecoder
            /// and ArtPollReply but has its own store entry.
            /// </summary>
            public class Mode
            {
                public static string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                public static IEnumerable<string> Candidates
                {
                    get { return Item.Candidates; }
                }

                /// <summary>
                /// Case-sensitive: "Off" gives ToggleState.Off and true, while "OFF" returns false.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    key = default(ToggleState);
                    if (!_table.ContainsValue(value)) return false;
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState result;
                        // Throws when the stored text is neither "On" nor "Off", null included.
                        if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                        return result;
                    }
                }

                public static void SetValue(ToggleState value)
                {
                    // Round-trips through TypeValue only if ToAlias produces "On" or "Off".
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                public static string Key = "DMX/ArtNet/Mode";
                public static int SettingLevel = 100;

                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                {
                    {ToggleState.On, "On"},
                    {ToggleState.Off, "Off"},
                };

                public static Accessor<Mode, ToggleState> GetAccessor()
                {
                    return new Accessor<Mode, ToggleState>();
                }
            }

            /// <summary>
            /// Numeric ArtNet setting; reads come back as the raw string from Value.
            /// </summary>
            public class Universe
            {
                public static string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// For example, 3 is stored as "3"; the int is not checked against any range here.
                /// </summary>
                public static void SetValue(int value)
                {
                    Item.Value = value.ToString();
                }

                public static void SetValue(string value)
                {
                    // Stores the text unchanged, so a non-numeric string is accepted.
                    Item.Value = value == null ? null : value.ToString();
                }

                public static string Key = "DMX/ArtNet/Universe";
                public static int SettingLevel = 100;

                public static Accessor<Universe> GetAccessor()
                {
                    return new Accessor<Universe>();
                }
            }

            /// <summary>
            /// Numeric setting at DMX/ArtNet/SubNet, with the same read and write shape as
            /// Universe.
            /// </summary>
            public class SubNet
            {
                public static string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Decimal text of the int, with no range check; 15 is stored as "15".
                /// </summary>
                public static void SetValue(int value)
                {
                    Item.Value = value.ToString();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                public static string Key = "DMX/ArtNet/SubNet";
                public static int SettingLevel = 100;

                public static Accessor<SubNet> GetAccessor()
                {
                    return new Accessor<SubNet>();
                }
            }

            /// <summary>
            /// Numeric setting at DMX/ArtNet/Net, with the same shape as Universe and SubNet.
            /// </summary>
            public class Net
            {
                public static string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                /// <summary>
                /// Decimal text of the int; 0 is stored as "0".
                /// </summary>
                public static void SetValue(int value)
                {
                    Item.Value = value.ToString();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                public static string Key = "DMX/ArtNet/Net";
                public static int SettingLevel = 100;

                public static Accessor<Net> GetAccessor()
                {
                    return new Accessor<Net>();
                }
            }

            /// <summary>
            /// On/Off setting at DMX/ArtNet/ArtPollReply, with its own table and store entry.
            /// </summary>
            public class ArtPollReply
            {
                public static string Value
                {
                    get { return Cytaria.Config.Config.Util.GetValue(Key); }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Item Item
                {
                    get { return Cytaria.Config.Config.Util.GetItem(Key); }
                }

                public static IEnumerable<string> Candidates
                {
                    get { return Item.Candidates; }
                }

                /// <summary>
                /// Example: "On" returns ToggleState.On and true; " On" with a leading space
                /// returns false, because no trimming is done.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    key = default(ToggleState);
                    if (!_table.ContainsValue(value)) return false;
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState result;
                        // Reading an unrecognised stored string throws instead of returning a
                        // default toggle.
                        if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                        return result;
                    }
                }

                public static void SetValue(ToggleState value)
                {
                    // Writes ToAlias output; TypeValue can read it back only if it is one of this
                    // table's two strings.
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                public static string Key = "DMX/ArtNet/ArtPollReply";
                public static int SettingLevel = 100;

                /// <summary>
                /// Two entries, "On" and "Off", the only strings TryParse accepts for this setting.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>
                {
                    {ToggleState.On, "On"},
                    {ToggleState.Off, "Off"},
                };

                /// <summary>
                /// New accessor on each call, typed to ArtPollReply and ToggleState.
                /// </summary>
                public static Accessor<ArtPollReply, ToggleState> GetAccessor()
                {
                    return new Accessor<ArtPollReply, ToggleState>();
                }
            }
        }
    }
}

/*
 * Exposes a tree of configuration settings, where each nested class stands for one group or one
 * setting and carries a slash-separated Key such as "General/Network/1/IPAddress" that mirrors its
 * nesting. Reads and writes go through Cytaria.Config.Config.Util: a setting's Value looks up its
 * string by Key, Item fetches the stored item, and SetValue writes a string into Item.Value.
 * Settings with a fixed set of choices add a private _table that maps each enum member to its
 * stored string, and TryParse and TypeValue use it to turn the stored string back into the enum.
 * GroupAccessor classes gather per-setting Accessor objects under one group, so callers can walk
 * the tree as instance properties. Nothing is cached here, and every read or write resolves Key
 * again.
 */
using System.Linq;
using Cytaria.Config;
using Third.Common;
using GuiSelectMode = Cytaria.UI.Graphics.GuiSelectMode;

namespace Third.Config
{
    public partial class General
    {
        /// <summary>
        /// Key here resolves to General.Key because this property sits directly in General. The
        /// same expression inside a nested class picks up that class's own Key, since each of those
        /// classes declares one and the innermost declaration wins.
        /// </summary>
        public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

        /// <summary>
        /// Each property builds a fresh Accessor on every get, so two reads of one property give
        /// two distinct objects. The first type argument names the setting class. Where a second
        /// argument is present, it is the typed value that the setting converts to. Settings with
        /// one argument have no typed form here.
        /// </summary>
        public class GroupAccessor : GroupAccessor<General>
        {
            /// <summary>
            /// The alias GuiSelectMode names the graphics type, while General.GUISelectMode is the
            /// setting class; the two names differ only in letter case.
            /// </summary>
            public Accessor<General.GUISelectMode, GuiSelectMode> GUISelectMode => new Accessor<General.GUISelectMode, GuiSelectMode>();

            public Accessor<General.LockFrontPanelGUI, ToggleState> LockFrontPanelGUI => new Accessor<General.LockFrontPanelGUI, ToggleState>();

            /// <summary>
            /// The value type is written as Third.Config.SyncSource because, inside General, the
            /// plain name SyncSource resolves to the nested setting class General.SyncSource.
            /// Language, PreviewUpdate, NamingFormats and the other fully qualified value types
            /// follow the same rule.
            /// </summary>
            public Accessor<General.SyncSource, Third.Config.SyncSource> SyncSource => new Accessor<General.SyncSource, Third.Config.SyncSource>();

            public Accessor<General.VideoHShift> VideoHShift => new Accessor<General.VideoHShift>();

            public Accessor<General.VideoVShift> VideoVShift => new Accessor<General.VideoVShift>();

            public Accessor<General.AudioReference, AudioReferenceLevel> AudioReference => new Accessor<General.AudioReference, AudioReferenceLevel>();

            public Accessor<General.SyncPlay, ToggleState> SyncPlay => new Accessor<General.SyncPlay, ToggleState>();

            public Accessor<General.SyncPairedOnly, ToggleState> SyncPairedOnly => new Accessor<General.SyncPairedOnly, ToggleState>();

            public Accessor<General.WatchFolder, ToggleState> WatchFolder => new Accessor<General.WatchFolder, ToggleState>();

            public Accessor<General.ShareFolder, ToggleState> ShareFolder => new Accessor<General.ShareFolder, ToggleState>();

            public Accessor<General.FtpServer, ToggleState> FtpServer => new Accessor<General.FtpServer, ToggleState>();

            public Accessor<General.Language, Third.Config.Language> Language => new Accessor<General.Language, Third.Config.Language>();

            public Accessor<General.DFMode, ToggleState> DFMode => new Accessor<General.DFMode, ToggleState>();

            public Accessor<General.AutoScroll, ToggleState> AutoScroll => new Accessor<General.AutoScroll, ToggleState>();

            public Accessor<General.AutoEject, ToggleState> AutoEject => new Accessor<General.AutoEject, ToggleState>();

            public Accessor<General.PreviewUpdate, Third.Config.PreviewUpdate> PreviewUpdate => new Accessor<General.PreviewUpdate, Third.Config.PreviewUpdate>();

            public Accessor<General.TagHistory> TagHistory => new Accessor<General.TagHistory>();

            public Accessor<General.NewBinName> NewBinName => new Accessor<General.NewBinName>();

            public Accessor<General.NewClipName> NewClipName => new Accessor<General.NewClipName>();

            public Accessor<General.NewRecordingClipName> NewRecordingClipName => new Accessor<General.NewRecordingClipName>();

            public Accessor<General.NamingFormats, Third.Config.NamingFormats> NamingFormats => new Accessor<General.NamingFormats, Third.Config.NamingFormats>();

            public Accessor<General.NamingInhibitChars, Third.Config.NamingInhibitChars> NamingInhibitChars => new Accessor<General.NamingInhibitChars, Third.Config.NamingInhibitChars>();

            public Accessor<General.RecordingChannelKeyword> RecordingChannelKeyword => new Accessor<General.RecordingChannelKeyword>();

            public Accessor<General.NewPlaylistName> NewPlaylistName => new Accessor<General.NewPlaylistName>();

            public Accessor<General.NewBacthCaptureClipBaseName> NewBacthCaptureClipBaseName => new Accessor<General.NewBacthCaptureClipBaseName>();

            public Accessor<General.IOBoard, IoBoard> IOBoard => new Accessor<General.IOBoard, IoBoard>();

            public Accessor<General.AudioOutputMode, Third.Config.AudioOutputMode> AudioOutputMode => new Accessor<General.AudioOutputMode, Third.Config.AudioOutputMode>();

            public Accessor<General.StillClipFileFormat, Third.Config.StillClipFileFormat> StillClipFileFormat => new Accessor<General.StillClipFileFormat, Third.Config.StillClipFileFormat>();

            /// <summary>
            /// Subgroups return their own GroupAccessor rather than an Accessor, so a caller chains
            /// through them; for example, GetAccessor().TimecodeDisplay.Mode reaches the Mode
            /// setting under "General/TimecodeDisplay".
            /// </summary>
            public TimecodeDisplay.GroupAccessor TimecodeDisplay => new TimecodeDisplay.GroupAccessor();

            public IOBoardRevision.GroupAccessor IOBoardRevision => new IOBoardRevision.GroupAccessor();

            public Network.GroupAccessor Network => new Network.GroupAccessor();

            public FrontPanel.GroupAccessor FrontPanel => new FrontPanel.GroupAccessor();

            public MountStatus.GroupAccessor MountStatus => new MountStatus.GroupAccessor();

            public ShowMessage.GroupAccessor ShowMessage => new ShowMessage.GroupAccessor();

            public Marker.GroupAccessor Marker => new Marker.GroupAccessor();

            public IOMode.GroupAccessor IOMode => new IOMode.GroupAccessor();

            public LtcOutput.GroupAccessor LtcOutput => new LtcOutput.GroupAccessor();

            public AsioDevice.GroupAccessor AsioDevice => new AsioDevice.GroupAccessor();
        }

        /// <summary>
        /// Returns a new accessor on each call and is the entry point for walking General's
        /// settings and subgroups as instance properties.
        /// </summary>
        public static GroupAccessor GetAccessor()
        {
            return new GroupAccessor();
        }

        /// <summary>
        /// Key is a public, writable static field, and Group reads it on each access, so assigning
        /// Key redirects Group. The child keys below are written out as full literals such as
        /// "General/TimecodeDisplay", so they do not follow such a change.
        /// </summary>
        public static string Key = "General";

        /// <summary>
        /// A group with one setting, Mode, whose value is one of two TimecodeDisplayMode members.
        /// </summary>
        public class TimecodeDisplay
        {
            public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }

            public static string Key = "General/TimecodeDisplay";

            public class GroupAccessor : GroupAccessor<TimecodeDisplay>
            {
                public Accessor<General.TimecodeDisplay.Mode, TimecodeDisplayMode> Mode => new Accessor<General.TimecodeDisplay.Mode, TimecodeDisplayMode>();
            }

            public class Mode
            {
                /// <summary>
                /// Returns the raw stored string for "General/TimecodeDisplay/Mode". Key here is
                /// Mode.Key, not TimecodeDisplay.Key, because Mode declares its own field.
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                /// <summary>
                /// Hiding Item from the debugger's variable windows keeps them from evaluating this
                /// getter, which would call GetItem each time Mode is inspected.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                /// <summary>
                /// The candidate list comes from the stored Item, not from _table, so this class
                /// does not tie the strings offered as choices to the strings TryParse accepts.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Maps a stored string back to its enum member by searching _table's values with
                /// ordinal, case-sensitive string equality. "Normal" gives
                /// TimecodeDisplayMode.Normal and true, while "normal", an unknown string or null
                /// gives false.
                /// </summary>
                public static bool TryParse(string value, out TimecodeDisplayMode key)
                {
                    // An out parameter must be set on every path, so key starts at HighRate. On a
                    // false return it still holds HighRate, so callers must check the bool, not
                    // key, to tell a match from a miss.
                    key = TimecodeDisplayMode.HighRate;
                    // ContainsValue scans every entry. A null argument matches no entry because
                    // none holds null, so the method returns false instead of throwing.
                    if (!_table.ContainsValue(value))
                        return false;
                    // This search runs only after ContainsValue has found the string, so a
                    // matching pair exists and the search returns it. The scan is linear, which is
                    // cheap with two entries.
                    key = _table.FirstOrDefault<global::System.Collections.Generic.KeyValuePair<TimecodeDisplayMode, string>>((global::System.Func<global::System.Collections.Generic.KeyValuePair<TimecodeDisplayMode, string>, bool>)(s => s.Value == value)).Key;
                    return true;
                }

                /// <summary>
                /// Parses Value through TryParse on each read, so the getter either yields a member
                /// of _table or throws; with "HighRate" stored, it returns HighRate.
                /// </summary>
                public static TimecodeDisplayMode TypeValue
                {
                    get
                    {
                        TimecodeDisplayMode result;
                        // A stored string outside _table, for example one written through
                        // SetValue(string), makes this getter throw InvalidOperationException. The
                        // message carries the stored string, read once more through Value.
                        if (!Mode.TryParse(Mode.Value, out result))
                            throw new global::System.InvalidOperationException("No typed value for " + Mode.Value);
                        return result;
                    }
                }

                /// <summary>
                /// Stores the string that ToAlias gives. TypeValue can read it back only when that
                /// string equals a _table entry, so any TimecodeDisplayMode member written this way
                /// needs a matching entry in _table.
                /// </summary>
                public static void SetValue(TimecodeDisplayMode value)
                {
                    Mode.Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    // Calling ToString on a string gives the same string, and null passes through
                    // as null. No check against _table is made, so this overload can store text
                    // that TypeValue later rejects.
                    Mode.Item.Value = value != null ? value.ToString() : (string)null;
                }

                /// <summary>
                /// Builds the same kind of typed accessor that TimecodeDisplay.GroupAccessor.Mode
                /// returns, new on each call.
                /// </summary>
                public static Accessor<General.TimecodeDisplay.Mode, TimecodeDisplayMode> GetAccessor()
                {
                    return new Accessor<General.TimecodeDisplay.Mode, TimecodeDisplayMode>();
                }

                /// <summary>
                /// The full path of this setting. The group prefix is repeated as text, not derived
                /// from TimecodeDisplay.Key.
                /// </summary>
                public static string Key = "General/TimecodeDisplay/Mode";

                /// <summary>
                /// Every setting in this file carries 100 in this public, writable field, and no
                /// code in this file reads it.
                /// </summary>
                public static int SettingLevel = 100;

                /// <summary>
                /// Two entries with one string per member. Because no string repeats, the reverse
                /// search in TryParse has at most one match.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<TimecodeDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<TimecodeDisplayMode, string>()
                {
          {
            TimecodeDisplayMode.HighRate,
            "HighRate"
          },
          {
            TimecodeDisplayMode.Normal,
            "Normal"
          }
                }
        ;
            }
        }

        /// <summary>
        /// Groups three settings that take ints but have no _table, TryParse or TypeValue, so they
        /// are read back only as raw strings.
        /// </summary>
        public class IOBoardRevision
        {
            public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }

            public static string Key = "General/IOBoardRevision";

            public class GroupAccessor : GroupAccessor<IOBoardRevision>
            {
                /// <summary>
                /// These use the one-argument Accessor form, which matches settings that have no
                /// typed value.
                /// </summary>
                public Accessor<General.IOBoardRevision.Corvid44> Corvid44 => new Accessor<General.IOBoardRevision.Corvid44>();

                public Accessor<General.IOBoardRevision.Corvid88> Corvid88 => new Accessor<General.IOBoardRevision.Corvid88>();

                public Accessor<General.IOBoardRevision.Corvid44_12G> Corvid44_12G => new Accessor<General.IOBoardRevision.Corvid44_12G>();
            }

            public class Corvid44
            {
                /// <summary>
                /// Returns the stored text as it is. Turning it back into an int is left to the
                /// caller, since this class has no parse method.
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                /// <summary>
                /// int.ToString() writes the decimal form, so SetValue(12) stores "12". It formats
                /// with the current culture's negative sign, which matters only for negative
                /// numbers.
                /// </summary>
                public static void SetValue(int value)
                {
                    Corvid44.Item.Value = value.ToString();
                }

                /// <summary>
                /// Accepts any string, including text that is not a number, and passes null through
                /// unchanged.
                /// </summary>
                public static void SetValue(string value)
                {
                    Corvid44.Item.Value = value != null ? value.ToString() : (string)null;
                }

                public static Accessor<General.IOBoardRevision.Corvid44> GetAccessor()
                {
                    return new Accessor<General.IOBoardRevision.Corvid44>();
                }

                public static string Key = "General/IOBoardRevision/Corvid44";

                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Has the same members as Corvid44 but its own Key, so a change to one class does not
            /// carry over to the other.
            /// </summary>
            public class Corvid88
            {
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                public static void SetValue(int value)
                {
                    Corvid88.Item.Value = value.ToString();
                }

                public static void SetValue(string value)
                {
                    Corvid88.Item.Value = value != null ? value.ToString() : (string)null;
                }

                public static Accessor<General.IOBoardRevision.Corvid88> GetAccessor()
                {
                    return new Accessor<General.IOBoardRevision.Corvid88>();
                }

                public static string Key = "General/IOBoardRevision/Corvid88";

                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Same members again; the name keeps its underscore in the Key,
            /// "General/IOBoardRevision/Corvid44_12G".
            /// </summary>
            public class Corvid44_12G
            {
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                public static void SetValue(int value)
                {
                    Corvid44_12G.Item.Value = value.ToString();
                }

                public static void SetValue(string value)
                {
                    Corvid44_12G.Item.Value = value != null ? value.ToString() : (string)null;
                }

                public static Accessor<General.IOBoardRevision.Corvid44_12G> GetAccessor()
                {
                    return new Accessor<General.IOBoardRevision.Corvid44_12G>();
                }

                public static string Key = "General/IOBoardRevision/Corvid44_12G";

                public static int SettingLevel = 100;
            }
        }

        public partial class Network
        {
            /// <summary>
            /// Network's Key is "General/Network". The subgroups _1 and _2 use "General/Network/1"
            /// and "General/Network/2", so each class name differs from its key segment only by the
            /// leading underscore.
            /// </summary>
            public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }

            public static string Key = "General/Network";

            /// <summary>
            /// Lets a caller pick an interface group by number, for example
            /// GetAccessor().Network._1.IPAddress.
            /// </summary>
            public class GroupAccessor : GroupAccessor<Network>
            {
                public Third.Config.General.Network._1.GroupAccessor _1 => new Third.Config.General.Network._1.GroupAccessor();

                public Third.Config.General.Network._2.GroupAccessor _2 => new Third.Config.General.Network._2.GroupAccessor();

                public NetworkConfig.GroupAccessor NetworkConfig => new NetworkConfig.GroupAccessor();
            }

            /// <summary>
            /// Holds nine settings for one network interface: its name and adapter description, the
            /// address and DNS sources, and the address strings themselves.
            /// </summary>
            public class _1
            {
                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                public static string Key = "General/Network/1";

                public class GroupAccessor : GroupAccessor<_1>
                {
                    public Accessor<General.Network._1.InterfaceName> InterfaceName => new Accessor<General.Network._1.InterfaceName>();

                    public Accessor<General.Network._1.AdapterDescription, NetworkAdapter1> AdapterDescription => new Accessor<General.Network._1.AdapterDescription, NetworkAdapter1>();

                    public Accessor<General.Network._1.AddressSource, NetworkAddressSource> AddressSource => new Accessor<General.Network._1.AddressSource, NetworkAddressSource>();

                    public Accessor<General.Network._1.IPAddress> IPAddress => new Accessor<General.Network._1.IPAddress>();

                    public Accessor<General.Network._1.SubnetMask> SubnetMask => new Accessor<General.Network._1.SubnetMask>();

                    public Accessor<General.Network._1.DefaultGateway> DefaultGateway => new Accessor<General.Network._1.DefaultGateway>();

                    public Accessor<General.Network._1.DnsSource, NetworkAddressSource> DnsSource => new Accessor<General.Network._1.DnsSource, NetworkAddressSource>();

                    public Accessor<General.Network._1.PreferredDns> PreferredDns => new Accessor<General.Network._1.PreferredDns>();

                    public Accessor<General.Network._1.AlternateDns> AlternateDns => new Accessor<General.Network._1.AlternateDns>();
                }

                public class InterfaceName
                {
                    /// <summary>
                    /// Returns whatever string is stored; nothing here checks it against the
                    /// interfaces present on the machine.
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        // Inside this class, Network._1.InterfaceName resolves to the class
                        // itself. The write therefore goes to "General/Network/1/InterfaceName"
                        // and not to the _2 setting of the same name.
                        Network._1.InterfaceName.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._1.InterfaceName> GetAccessor()
                    {
                        return new Accessor<General.Network._1.InterfaceName>();
                    }

                    public static string Key = "General/Network/1/InterfaceName";

                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Maps NetworkAdapter1 members to full adapter description strings, so the stored
                /// value is the whole description text.
                /// </summary>
                public class AdapterDescription
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// Matching is exact. The stored text must equal a table description character
                    /// for character, including "(R)", spaces and case, or false is returned.
                    /// </summary>
                    public static bool TryParse(string value, out NetworkAdapter1 key)
                    {
                        // On a miss, the out value stays Intel_82579LM, which cannot be told apart
                        // from a real match without the bool.
                        key = NetworkAdapter1.Intel_82579LM;
                        if (!_table.ContainsValue(value))
                            return false;
                        key = _table.FirstOrDefault<global::System.Collections.Generic.KeyValuePair<NetworkAdapter1, string>>((global::System.Func<global::System.Collections.Generic.KeyValuePair<NetworkAdapter1, string>, bool>)(s => s.Value == value)).Key;
                        return true;
                    }

                    public static NetworkAdapter1 TypeValue
                    {
                        get
                        {
                            NetworkAdapter1 result;
                            // Throws InvalidOperationException when the stored description is
                            // neither of the two in _table, for example after other text was
                            // written through SetValue(string).
                            if (!Network._1.AdapterDescription.TryParse(Network._1.AdapterDescription.Value, out result))
                                throw new global::System.InvalidOperationException("No typed value for " + Network._1.AdapterDescription.Value);
                            return result;
                        }
                    }

                    public static void SetValue(NetworkAdapter1 value)
                    {
                        // TypeValue can read this back only if ToAlias yields one of the _table
                        // descriptions.
                        Network._1.AdapterDescription.Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        Network._1.AdapterDescription.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._1.AdapterDescription, NetworkAdapter1> GetAccessor()
                    {
                        return new Accessor<General.Network._1.AdapterDescription, NetworkAdapter1>();
                    }

                    public static string Key = "General/Network/1/AdapterDescription";

                    public static int SettingLevel = 100;

                    /// <summary>
                    /// The strings here are compared with ==, so any change to their spelling
                    /// changes which stored values TryParse accepts.
                    /// </summary>
                    private static global::System.Collections.Generic.Dictionary<NetworkAdapter1, string> _table = new global::System.Collections.Generic.Dictionary<NetworkAdapter1, string>()
                    {
            {
              NetworkAdapter1.Intel_82579LM,
              "Intel(R) 82579LM Gigabit Network Connection"
            },
            {
              NetworkAdapter1.Intel_I219_LM,
              "Intel(R) Ethernet Connection (2) I219-LM"
            }
                    }
          ;
                }

                /// <summary>
                /// Chooses between DHCP and Static addressing for interface 1, stored as "DHCP" or
                /// "Static".
                /// </summary>
                public class AddressSource
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                    /// <summary>
                    /// "DHCP" maps to Dhcp and "Static" maps to Static. "dhcp" is rejected because
                    /// the comparison is case-sensitive.
                    /// </summary>
                    public static bool TryParse(string value, out NetworkAddressSource key)
                    {
                        key = NetworkAddressSource.Dhcp;
                        if (!_table.ContainsValue(value))
                            return false;
                        key = _table.FirstOrDefault<global::System.Collections.Generic.KeyValuePair<NetworkAddressSource, string>>((global::System.Func<global::System.Collections.Generic.KeyValuePair<NetworkAddressSource, string>, bool>)(s => s.Value == value)).Key;
                        return true;
                    }

                    public static NetworkAddressSource TypeValue
                    {
                        get
                        {
                            NetworkAddressSource result;
                            // Parses on each read, so a changed stored string shows up at once. An
                            // unknown string throws here, not when it was written.
                            if (!Network._1.AddressSource.TryParse(Network._1.AddressSource.Value, out result))
                                throw new global::System.InvalidOperationException("No typed value for " + Network._1.AddressSource.Value);
                            return result;
                        }
                    }

                    public static void SetValue(NetworkAddressSource value)
                    {
                        Network._1.AddressSource.Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        Network._1.AddressSource.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._1.AddressSource, NetworkAddressSource> GetAccessor()
                    {
                        return new Accessor<General.Network._1.AddressSource, NetworkAddressSource>();
                    }

                    public static string Key = "General/Network/1/AddressSource";

                    public static int SettingLevel = 100;

                    /// <summary>
                    /// This table has the same entries as DnsSource's, but each class keeps its own
                    /// copy, so editing one leaves the other unchanged.
                    /// </summary>
                    private static global::System.Collections.Generic.Dictionary<NetworkAddressSource, string> _table = new global::System.Collections.Generic.Dictionary<NetworkAddressSource, string>()
                    {
            {
              NetworkAddressSource.Dhcp,
              "DHCP"
            },
            {
              NetworkAddressSource.Static,
              "Static"
            }
                    }
          ;
                }

                /// <summary>
                /// IPAddress, SubnetMask and DefaultGateway are stored as plain text, with no
                /// parsing or format check in this file.
                /// </summary>
                public class IPAddress
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        // Any string, whether a valid address or not, is written unchanged, and
                        // null is passed through.
                        Network._1.IPAddress.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._1.IPAddress> GetAccessor()
                    {
                        return new Accessor<General.Network._1.IPAddress>();
                    }

                    public static string Key = "General/Network/1/IPAddress";

                    public static int SettingLevel = 100;
                }

                public class SubnetMask
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Network._1.SubnetMask.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._1.SubnetMask> GetAccessor()
                    {
                        return new Accessor<General.Network._1.SubnetMask>();
                    }

                    public static string Key = "General/Network/1/SubnetMask";

                    public static int SettingLevel = 100;
                }

                public class DefaultGateway
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Network._1.DefaultGateway.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._1.DefaultGateway> GetAccessor()
                    {
                        return new Accessor<General.Network._1.DefaultGateway>();
                    }

                    public static string Key = "General/Network/1/DefaultGateway";

                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Uses the same NetworkAddressSource type and strings as AddressSource but under
                /// its own Key, so DNS and address assignment are set separately.
                /// </summary>
                public class DnsSource
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out NetworkAddressSource key)
                    {
                        // Same default as AddressSource: key holds Dhcp on a miss and means
                        // something only together with a true result.
                        key = NetworkAddressSource.Dhcp;
                        if (!_table.ContainsValue(value))
                            return false;
                        key = _table.FirstOrDefault<global::System.Collections.Generic.KeyValuePair<NetworkAddressSource, string>>((global::System.Func<global::System.Collections.Generic.KeyValuePair<NetworkAddressSource, string>, bool>)(s => s.Value == value)).Key;
                        return true;
                    }

                    public static NetworkAddressSource TypeValue
                    {
                        get
                        {
                            NetworkAddressSource result;
                            // Throws InvalidOperationException for any stored string other than
                            // "DHCP" or "Static".
                            if (!Network._1.DnsSource.TryParse(Network._1.DnsSource.Value, out result))
                                throw new global::System.InvalidOperationException("No typed value for " + Network._1.DnsSource.Value);
                            return result;
                        }
                    }

                    public static void SetValue(NetworkAddressSource value)
                    {
                        Network._1.DnsSource.Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        Network._1.DnsSource.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._1.DnsSource, NetworkAddressSource> GetAccessor()
                    {
                        return new Accessor<General.Network._1.DnsSource, NetworkAddressSource>();
                    }

                    public static string Key = "General/Network/1/DnsSource";

                    public static int SettingLevel = 100;

                    private static global::System.Collections.Generic.Dictionary<NetworkAddressSource, string> _table = new global::System.Collections.Generic.Dictionary<NetworkAddressSource, string>()
                    {
            {
              NetworkAddressSource.Dhcp,
              "DHCP"
            },
            {
              NetworkAddressSource.Static,
              "Static"
            }
                    }
          ;
                }

                /// <summary>
                /// PreferredDns and AlternateDns hold server addresses as raw text, with no format
                /// check here.
                /// </summary>
                public class PreferredDns
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Network._1.PreferredDns.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._1.PreferredDns> GetAccessor()
                    {
                        return new Accessor<General.Network._1.PreferredDns>();
                    }

                    public static string Key = "General/Network/1/PreferredDns";

                    public static int SettingLevel = 100;
                }

                public class AlternateDns
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Network._1.AlternateDns.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._1.AlternateDns> GetAccessor()
                    {
                        return new Accessor<General.Network._1.AlternateDns>();
                    }

                    public static string Key = "General/Network/1/AlternateDns";

                    public static int SettingLevel = 100;
                }
            }

            public partial class _2
            {
                /// <summary>
                /// Follows _1 under "General/Network/2", with NetworkAdapter2 as its adapter type
                /// in place of NetworkAdapter1.
                /// </summary>
                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                public static string Key = "General/Network/2";

                /// <summary>
                /// The same nine settings as _1.GroupAccessor, each bound to the _2 class of the
                /// same name, so reads and writes through it touch only keys under
                /// "General/Network/2".
                /// </summary>
                public class GroupAccessor : GroupAccessor<_2>
                {
                    public Accessor<General.Network._2.InterfaceName> InterfaceName => new Accessor<General.Network._2.InterfaceName>();

                    public Accessor<General.Network._2.AdapterDescription, NetworkAdapter2> AdapterDescription => new Accessor<General.Network._2.AdapterDescription, NetworkAdapter2>();

                    public Accessor<General.Network._2.AddressSource, NetworkAddressSource> AddressSource => new Accessor<General.Network._2.AddressSource, NetworkAddressSource>();

                    public Accessor<General.Network._2.IPAddress> IPAddress => new Accessor<General.Network._2.IPAddress>();

                    public Accessor<General.Network._2.SubnetMask> SubnetMask => new Accessor<General.Network._2.SubnetMask>();

                    public Accessor<General.Network._2.DefaultGateway> DefaultGateway => new Accessor<General.Network._2.DefaultGateway>();

                    public Accessor<General.Network._2.DnsSource, NetworkAddressSource> DnsSource => new Accessor<General.Network._2.DnsSource, NetworkAddressSource>();

                    public Accessor<General.Network._2.PreferredDns> PreferredDns => new Accessor<General.Network._2.PreferredDns>();

                    public Accessor<General.Network._2.AlternateDns> AlternateDns => new Accessor<General.Network._2.AlternateDns>();
                }

                public class InterfaceName
                {
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        // Qualifying with Network._2 keeps this write on interface 2's key even
                        // though _1 has a class with the same name.
                        Network._2.InterfaceName.Item.Value = value != null ? value.ToString() : (string)null;
                    }

                    public static Accessor<General.Network._2.InterfaceName> GetAccessor()
                    {
                        return new Accessor<General.Network._2.InterfaceName>();
                    }

                    public static string Key = "General/Network/2/InterfaceName";

                    public static int SettingLevel = 100;
                }

                public partial class AdapterDescription
                {
                    /// <summary>
                    /// The raw stored string for interface 2's adapter description, read on each
                    /// access.
                    /// </summary>
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// As for interface 1, the candidate list comes from the stored Item.
                    /// </summary>
                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                }
            }
        }
    }
}

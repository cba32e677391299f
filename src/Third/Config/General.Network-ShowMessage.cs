using System;
using System.Collections.Generic;
using System.Linq;

namespace Third.Config
{
    using global::Cytaria.Config;
    using global::System.Diagnostics;
    using Third.Common;
    using Port = global::System.Int32;
    using Uri = global::System.String;
    using Version = global::System.String;


    /// <summary>
    /// 'General' related setting. Generator utility generates this class from XML config file 
    /// definition.
    /// 
    /// - DO NOT CHANGE THIS CODE BY HAND 
    /// 
    /// If you need to make any changes of these codes then
    ///     (1) Change XML config file(also translation files if it is related)
    ///     (2) Re-generate files with generating utility. 
    /// </summary>
    public partial class General
    {
        /// <summary>
        /// 'Network' related setting. Generator utility generates this class from XML config file 
        /// definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class Network
        {
            public partial class _2
            {
                public partial class AdapterDescription
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/Network/2/AdapterDescription";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    private static Dictionary<NetworkAdapter2, string> _table = 
                        new Dictionary<NetworkAdapter2, string>()
                        { 
                            { NetworkAdapter2.Realtek, "Realtek PCIe GBE Family Controller" }, 
                            { NetworkAdapter2.Intel_I210, "Intel(R) I210 Gigabit Network " +
                                "Connection" }, 
                        }; 

                    public static bool TryParse(string value, out NetworkAdapter2 key)
                    {
                        key = NetworkAdapter2.Realtek;
                        if (!_table.ContainsValue(value))
                            return false;

                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static NetworkAdapter2 TypeValue
                    {
                        get
                        {
                            if (!TryParse(Value, out NetworkAdapter2 result))
                                throw new InvalidOperationException($"No typed value for {Value}");

                            return result;
                        }
                    }

                    public static void SetValue(NetworkAdapter2 value) => 
                        Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<AdapterDescription, NetworkAdapter2> GetAccessor() =>
                        new Accessor<AdapterDescription, NetworkAdapter2>();
                }

                public partial class AddressSource
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/Network/2/AddressSource";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    private static Dictionary<NetworkAddressSource, string> _table = 
                        new Dictionary<NetworkAddressSource, string> {
                            { NetworkAddressSource.Dhcp, "DHCP" },
                            { NetworkAddressSource.Static, "Static" },
                        };

                    public static string Value { get { return Config.Util.GetValue(Key); } }

    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    #endif
                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out NetworkAddressSource key)
                    {
                        key = NetworkAddressSource.Dhcp;
                        if (!_table.ContainsValue(value))
                            return false;

                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static NetworkAddressSource TypeValue
                    {
                        get
                        {
                            if (!TryParse(Value, out NetworkAddressSource result))
                                throw new InvalidOperationException($"No typed value for {Value}");

                            return result;
                        }
                    }

                    public static void SetValue(NetworkAddressSource value) => 
                        Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<AddressSource, NetworkAddressSource> GetAccessor() =>
                        new Accessor<AddressSource, NetworkAddressSource>();
                }

                public partial class IPAddress
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/Network/2/IPAddress";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    public static string Value { get { return Config.Util.GetValue(Key); } }

                    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    #endif
                                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<IPAddress> GetAccessor() =>
                        new Accessor<IPAddress>();
                }

                public partial class SubnetMask
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/Network/2/SubnetMask";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    public static string Value { get { return Config.Util.GetValue(Key); } }

                    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    #endif
                                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<SubnetMask> GetAccessor() =>
                        new Accessor<SubnetMask>();
                }

                public partial class DefaultGateway
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/Network/2/DefaultGateway";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    public static string Value { get { return Config.Util.GetValue(Key); } }

                    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    #endif
                                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<DefaultGateway> GetAccessor() =>
                        new Accessor<DefaultGateway>();
                }

                public partial class DnsSource
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/Network/2/DnsSource";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    private static Dictionary<NetworkAddressSource, string> _table = 
                        new Dictionary<NetworkAddressSource, string> {
                            { NetworkAddressSource.Dhcp, "DHCP" },
                            { NetworkAddressSource.Static, "Static" },
                        };

                    public static string Value { get { return Config.Util.GetValue(Key); } }

    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    #endif
                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out NetworkAddressSource key)
                    {
                        key = NetworkAddressSource.Dhcp;
                        if (!_table.ContainsValue(value))
                            return false;

                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static NetworkAddressSource TypeValue
                    {
                        get
                        {
                            if (!TryParse(Value, out NetworkAddressSource result))
                                throw new InvalidOperationException($"No typed value for {Value}");

                            return result;
                        }
                    }

                    public static void SetValue(NetworkAddressSource value) => 
                        Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<DnsSource, NetworkAddressSource> GetAccessor() =>
                        new Accessor<DnsSource, NetworkAddressSource>();
                }

                public partial class PreferredDns
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/Network/2/PreferredDns";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    public static string Value { get { return Config.Util.GetValue(Key); } }

                    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    #endif
                                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<PreferredDns> GetAccessor() =>
                        new Accessor<PreferredDns>();
                }

                public partial class AlternateDns
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/Network/2/AlternateDns";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    public static string Value { get { return Config.Util.GetValue(Key); } }

                    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    #endif
                                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<AlternateDns> GetAccessor() =>
                        new Accessor<AlternateDns>();
                }
            }

            public partial class NetworkConfig
            {
                /// <summary>
                /// Key indicating the setting is unique. It cannot be duplicated within the 
                /// entire set of settings.
                /// </summary>
                public static string Key = "General/Network/NetworkConfig";

                public static Group Group =>
                    Config.Util.GetGroup(Key);

                public partial class GroupAccessor : GroupAccessor<NetworkConfig>
                {
                    public Accessor<FilePath> FilePath => new Accessor<FilePath>();

                    public Accessor<ReferenceMode, ToggleState> ReferenceMode =>
                        new Accessor<ReferenceMode, ToggleState>();
                }

                /// <summary>
                /// Get accessor for this group.
                /// </summary>
                /// <returns>accessor for this group.</returns>
                public static GroupAccessor GetAccessor() =>
                    new GroupAccessor();
            }

            public partial class NetworkConfig
            {
                public partial class FilePath
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/Network/NetworkConfig/FilePath";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    public static string Value { get { return Config.Util.GetValue(Key); } }

                    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    #endif
                                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<FilePath> GetAccessor() =>
                        new Accessor<FilePath>();
                }

                public partial class ReferenceMode
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = 
                        "General/Network/NetworkConfig/ReferenceMode";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    private static Dictionary<ToggleState, string> _table = 
                        new Dictionary<ToggleState, string> {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" },
                        };

                    public static string Value { get { return Config.Util.GetValue(Key); } }

    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    #endif
                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static IEnumerable<string> Candidates => Item.Candidates;

                    public static bool TryParse(string value, out ToggleState key)
                    {
                        key = ToggleState.On;
                        if (!_table.ContainsValue(value))
                            return false;

                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static ToggleState TypeValue
                    {
                        get
                        {
                            if (!TryParse(Value, out ToggleState result))
                                throw new InvalidOperationException($"No typed value for {Value}");

                            return result;
                        }
                    }

                    public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<ReferenceMode, ToggleState> GetAccessor() =>
                        new Accessor<ReferenceMode, ToggleState>();
                }
            }
        }

        /// <summary>
        /// 'FrontPanel' related setting. Generator utility generates this class from XML config 
        /// file definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class FrontPanel
        {
            /// <summary>
            /// Key indicating the setting is unique. It cannot be duplicated within the 
            /// entire set of settings.
            /// </summary>
            public static string Key = "General/FrontPanel";

            public static Group Group =>
                Config.Util.GetGroup(Key);

            public partial class GroupAccessor : GroupAccessor<FrontPanel>
            {
                public Brightness.GroupAccessor Brightness => new Brightness.GroupAccessor();

                public Accessor<SleepTime> SleepTime => new Accessor<SleepTime>();
            }

            /// <summary>
            /// Get accessor for this group.
            /// </summary>
            /// <returns>accessor for this group.</returns>
            public static GroupAccessor GetAccessor() =>
                new GroupAccessor();
        }

        /// <summary>
        /// 'Brightness' related setting. Generator utility generates this class from 
        /// XML config file definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class FrontPanel
        {
            public partial class Brightness
            {
                /// <summary>
                /// Key indicating the setting is unique. It cannot be duplicated within the 
                /// entire set of settings.
                /// </summary>
                public static string Key = "General/FrontPanel/Brightness";

                public static Group Group =>
                    Config.Util.GetGroup(Key);

                public partial class GroupAccessor : GroupAccessor<Brightness>
                {
                    public Accessor<Active> Active => new Accessor<Active>();

                    public Accessor<Inactive> Inactive => new Accessor<Inactive>();

                    public Accessor<Sleep> Sleep => new Accessor<Sleep>();
                }

                /// <summary>
                /// Get accessor for this group.
                /// </summary>
                /// <returns>accessor for this group.</returns>
                public static GroupAccessor GetAccessor() =>
                    new GroupAccessor();
            }

            public partial class Brightness
            {
                public partial class Active
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/FrontPanel/Brightness/Active";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    public static string Value { get { return Config.Util.GetValue(Key); } }

                    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    #endif
                                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static void SetValue(int value) => Item.Value = value.ToString();

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<Active> GetAccessor() =>
                        new Accessor<Active>();
                }

                public partial class Inactive
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/FrontPanel/Brightness/Inactive";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    public static string Value { get { return Config.Util.GetValue(Key); } }

                    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    #endif
                                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static void SetValue(int value) => Item.Value = value.ToString();

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<Inactive> GetAccessor() =>
                        new Accessor<Inactive>();
                }

                public partial class Sleep
                {
                    /// <summary>
                    /// Key indicating the setting is unique. It cannot be duplicated within the 
                    /// entire set of settings.
                    /// </summary>
                    public static string Key = "General/FrontPanel/Brightness/Sleep";

                    /// <summary>
                    /// Denotes setting item is user visible. 
                    ///
                    /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                    ///                             setting, initialized by the factory 
                    ///                             preference script
                    /// - Visible(ie above 100)   : general user setting(can be modified by 
                    ///                             user as well as by API call)
                    /// - -1, null                : internal application specific setting,
                    ///                             no use, but it is very inconvenient to 
                    ///                             assign proper setting value for every
                    ///                             application related setting item, so simple
                    ///                             assign -1 for these settings
                    /// </summary>
                    public static int SettingLevel = 100;

                    public static string Value { get { return Config.Util.GetValue(Key); } }

                    #if DEBUG
                    /// <summary> for debugging purpose </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    #endif
                                    public static Item Item =>
                        Config.Util.GetItem(Key);

                    public static void SetValue(int value) => Item.Value = value.ToString();

                    public static void SetValue(string value) => Item.Value = value?.ToString();

                    /// <summary>
                    /// Get accessor for this setting item.
                    /// </summary>
                    /// <returns>accessor for this setting item.</returns>
                    public static Accessor<Sleep> GetAccessor() =>
                        new Accessor<Sleep>();
                }
            }
        }

        /// <summary>
        /// 'SleepTime' related setting. Generator utility generates this class from XML config 
        /// file definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class FrontPanel
        {
            public partial class SleepTime
            {
                /// <summary>
                /// Key indicating the setting is unique. It cannot be duplicated within the 
                /// entire set of settings.
                /// </summary>
                public static string Key = "General/FrontPanel/SleepTime";

                /// <summary>
                /// Denotes setting item is user visible. 
                ///
                /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                ///                             setting, initialized by the factory 
                ///                             preference script
                /// - Visible(ie above 100)   : general user setting(can be modified by 
                ///                             user as well as by API call)
                /// - -1, null                : internal application specific setting,
                ///                             no use, but it is very inconvenient to 
                ///                             assign proper setting value for every
                ///                             application related setting item, so simple
                ///                             assign -1 for these settings
                /// </summary>
                public static int SettingLevel = 100;

                public static string Value { get { return Config.Util.GetValue(Key); } }

                #if DEBUG
                /// <summary> for debugging purpose </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                #endif
                public static Item Item =>
                    Config.Util.GetItem(Key);

                public static void SetValue(int value) => Item.Value = value.ToString();

                public static void SetValue(string value) => Item.Value = value?.ToString();

                /// <summary>
                /// Get accessor for this setting item.
                /// </summary>
                /// <returns>accessor for this setting item.</returns>
                public static Accessor<SleepTime> GetAccessor() =>
                    new Accessor<SleepTime>();
            }
        }

        /// <summary>
        /// 'MountStatus' related setting. Generator utility generates this class from 
        /// XML config file definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class MountStatus
        {
            /// <summary>
            /// Key indicating the setting is unique. It cannot be duplicated within the 
            /// entire set of settings.
            /// </summary>
            public static string Key = "General/MountStatus";

            public static Group Group =>
                Config.Util.GetGroup(Key);

            public partial class GroupAccessor : GroupAccessor<MountStatus>
            {
                public Accessor<KeepMountMode, ToggleState> KeepMountMode =>
                    new Accessor<KeepMountMode, ToggleState>();

                public Accessor<KeepPlayPosition, ToggleState> KeepPlayPosition =>
                    new Accessor<KeepPlayPosition, ToggleState>();

                public Accessor<AutoPlay, ToggleState> AutoPlay =>
                    new Accessor<AutoPlay, ToggleState>();

                public Accessor<TemporaryRefreshWaitTimeout> TemporaryRefreshWaitTimeout =>
                    new Accessor<TemporaryRefreshWaitTimeout>();
            }

            /// <summary>
            /// Get accessor for this group.
            /// </summary>
            /// <returns>accessor for this group.</returns>
            public static GroupAccessor GetAccessor() =>
                new GroupAccessor();
        }

        /// <summary>
        /// 'KeepMountMode' related setting. Generator utility generates this class from 
        /// XML config file definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class MountStatus
        {
            public partial class KeepMountMode
            {
                /// <summary>
                /// Key indicating the setting is unique. It cannot be duplicated within the 
                /// entire set of settings.
                /// </summary>
                public static string Key = "General/MountStatus/KeepMountMode";

                /// <summary>
                /// Denotes setting item is user visible. 
                ///
                /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                ///                             setting, initialized by the factory 
                ///                             preference script
                /// - Visible(ie above 100)   : general user setting(can be modified by 
                ///                             user as well as by API call)
                /// - -1, null                : internal application specific setting,
                ///                             no use, but it is very inconvenient to 
                ///                             assign proper setting value for every
                ///                             application related setting item, so simple
                ///                             assign -1 for these settings
                /// </summary>
                public static int SettingLevel = 100;

                private static Dictionary<ToggleState, string> _table = 
                    new Dictionary<ToggleState, string> {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                    };

                public static string Value { get { return Config.Util.GetValue(Key); } }

#if DEBUG
                /// <summary> for debugging purpose </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
#endif
                public static Item Item =>
                    Config.Util.GetItem(Key);

                public static IEnumerable<string> Candidates => Item.Candidates;

                public static bool TryParse(string value, out ToggleState key)
                {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value))
                        return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static ToggleState TypeValue
                {
                    get
                    {
                        if (!TryParse(Value, out ToggleState result))
                            throw new InvalidOperationException($"No typed value for {Value}");

                        return result;
                    }
                }

                public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                public static void SetValue(string value) => Item.Value = value?.ToString();

                /// <summary>
                /// Get accessor for this setting item.
                /// </summary>
                /// <returns>accessor for this setting item.</returns>
                public static Accessor<KeepMountMode, ToggleState> GetAccessor() =>
                    new Accessor<KeepMountMode, ToggleState>();
            }
        }

        /// <summary>
        /// 'KeepPlayPosition' related setting. Generator utility generates this class from 
        /// XML config file definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class MountStatus
        {
            public partial class KeepPlayPosition
            {
                /// <summary>
                /// Key indicating the setting is unique. It cannot be duplicated within the 
                /// entire set of settings.
                /// </summary>
                public static string Key = "General/MountStatus/KeepPlayPosition";

                /// <summary>
                /// Denotes setting item is user visible. 
                ///
                /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                ///                             setting, initialized by the factory 
                ///                             preference script
                /// - Visible(ie above 100)   : general user setting(can be modified by 
                ///                             user as well as by API call)
                /// - -1, null                : internal application specific setting,
                ///                             no use, but it is very inconvenient to 
                ///                             assign proper setting value for every
                ///                             application related setting item, so simple
                ///                             assign -1 for these settings
                /// </summary>
                public static int SettingLevel = 100;

                public static string Value { get { return Config.Util.GetValue(Key); } }

                private static Dictionary<ToggleState, string> _table = 
                    new Dictionary<ToggleState, string> {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                    };

                public static IEnumerable<string> Candidates => Item.Candidates;

#if DEBUG
                /// <summary> for debugging purpose </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
#endif
                public static Item Item =>
                    Config.Util.GetItem(Key);

                public static bool TryParse(string value, out ToggleState key)
                {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value))
                        return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static ToggleState TypeValue
                {
                    get
                    {
                        if (!TryParse(Value, out ToggleState result))
                            throw new InvalidOperationException($"No typed value for {Value}");

                        return result;
                    }
                }

                public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                public static void SetValue(string value) => Item.Value = value?.ToString();

                /// <summary>
                /// Get accessor for this setting item.
                /// </summary>
                /// <returns>accessor for this setting item.</returns>
                public static Accessor<KeepPlayPosition, ToggleState> GetAccessor() =>
                    new Accessor<KeepPlayPosition, ToggleState>();
            }
        }

        /// <summary>
        /// 'AutoPlay' related setting. Generator utility generates this class from XML config 
        /// file definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class MountStatus
        {
            public partial class AutoPlay
            {
                /// <summary>
                /// Key indicating the setting is unique. It cannot be duplicated within the 
                /// entire set of settings.
                /// </summary>
                public static string Key = "General/MountStatus/AutoPlay";

                /// <summary>
                /// Denotes setting item is user visible. 
                ///
                /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                ///                             setting, initialized by the factory 
                ///                             preference script
                /// - Visible(ie above 100)   : general user setting(can be modified by 
                ///                             user as well as by API call)
                /// - -1, null                : internal application specific setting,
                ///                             no use, but it is very inconvenient to 
                ///                             assign proper setting value for every
                ///                             application related setting item, so simple
                ///                             assign -1 for these settings
                /// </summary>
                public static int SettingLevel = 100;

                private static Dictionary<ToggleState, string> _table = 
                    new Dictionary<ToggleState, string> {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                    };

                public static string Value { get { return Config.Util.GetValue(Key); } }

#if DEBUG
                /// <summary> for debugging purpose </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
#endif
                public static Item Item =>
                    Config.Util.GetItem(Key);

                public static IEnumerable<string> Candidates => Item.Candidates;

                public static bool TryParse(string value, out ToggleState key)
                {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value))
                        return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static ToggleState TypeValue
                {
                    get
                    {
                        if (!TryParse(Value, out ToggleState result))
                            throw new InvalidOperationException($"No typed value for {Value}");

                        return result;
                    }
                }

                public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                public static void SetValue(string value) => Item.Value = value?.ToString();

                /// <summary>
                /// Get accessor for this setting item.
                /// </summary>
                /// <returns>accessor for this setting item.</returns>
                public static Accessor<AutoPlay, ToggleState> GetAccessor() =>
                    new Accessor<AutoPlay, ToggleState>();
            }
        }

        /// <summary>
        /// 'TemporaryRefreshWaitTimeout' related setting. Generator utility generates this 
        /// class from XML config file definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class MountStatus
        {
            public partial class TemporaryRefreshWaitTimeout
            {
                /// <summary>
                /// Key indicating the setting is unique. It cannot be duplicated within the 
                /// entire set of settings.
                /// </summary>
                public static string Key = 
                    "General/MountStatus/TemporaryRefreshWaitTimeout";

                /// <summary>
                /// Denotes setting item is user visible. 
                ///
                /// - Invisible(ie below 100) : mostly a kind of device specific(preference) 
                ///                             setting, initialized by the factory 
                ///                             preference script
                /// - Visible(ie above 100)   : general user setting(can be modified by 
                ///                             user as well as by API call)
                /// - -1, null                : internal application specific setting,
                ///                             no use, but it is very inconvenient to 
                ///                             assign proper setting value for every
                ///                             application related setting item, so simple
                ///                             assign -1 for these settings
                /// </summary>
                public static int SettingLevel = 100;

                public static string Value { get { return Config.Util.GetValue(Key); } }

#if DEBUG
                /// <summary> for debugging purpose </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
#endif
                public static Item Item =>
                    Config.Util.GetItem(Key);

                public static void SetValue(int value) => Item.Value = value.ToString();

                public static void SetValue(string value) => Item.Value = value?.ToString();

                /// <summary>
                /// Get accessor for this setting item.
                /// </summary>
                /// <returns>accessor for this setting item.</returns>
                public static Accessor<TemporaryRefreshWaitTimeout> GetAccessor() =>
                    new Accessor<TemporaryRefreshWaitTimeout>();
            }
        }

        /// <summary>
        /// 'ShowMessage' related setting. Generator utility generates this class from XML config 
        /// file definition.
        /// 
        /// - DO NOT CHANGE THIS CODE BY HAND 
        /// 
        /// If you need to make any changes of these codes then
        ///     (1) Change XML config file(also translation files if it is related)
        ///     (2) Re-generate files with generating utility. 
        /// </summary>
        public partial class ShowMessage
        {
            /// <summary>
            /// Key indicating the setting is unique. It cannot be duplicated within the 
            /// entire set of settings.
            /// </summary>
            public static string Key = "General/ShowMessage";

            public static Group Group =>
                Config.Util.GetGroup(Key);

            public partial class GroupAccessor : GroupAccessor<ShowMessage>
            {
                public Accessor<ExportMediaFiles, ToggleState> ExportMediaFiles =>
                    new Accessor<ExportMediaFiles, ToggleState>();

                public Accessor<ExportTwfFiles, ToggleState> ExportTwfFiles =>
                    new Accessor<ExportTwfFiles, ToggleState>();
            }

            /// <summary>
            /// Get accessor for this group.
            /// </summary>
            /// <returns>accessor for this group.</returns>
            public static GroupAccessor GetAccessor() =>
                new GroupAccessor();
        }

        public partial class ShowMessage
        {
            public partial class ExportMediaFiles
            {
                public static string Value { get { return Config.Util.GetValue(Key); } }

#if DEBUG
                /// <summary> for debugging purpose </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
#endif
                public static Item Item =>
                    Config.Util.GetItem(Key);

                public static IEnumerable<string> Candidates => Item.Candidates;

                public static bool TryParse(string value, out ToggleState key)
                {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value))
                        return false;

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static ToggleState TypeValue
                {
                    get
                    {
                        if (!TryParse(Value, out ToggleState result))
                            throw new InvalidOperationException($"No typed value for {Value}");

                        return result;
                    }
                }

                public static void SetValue(ToggleState value) => Item.Value = value.ToAlias();

                public static void SetValue(string value) => Item.Value = value?.ToString();
            }
        }
    }
}

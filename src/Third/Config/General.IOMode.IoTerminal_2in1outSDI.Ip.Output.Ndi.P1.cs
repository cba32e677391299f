/*
 * Gives typed and string access to the P1 group of NDI output settings, keyed by slash-separated
 * paths that mirror the class nesting. The Group, Value and Item getters query
 * Cytaria.Config.Config.Util with a Key on every read, so nothing is cached and later store
 * changes show up on the next read. Enable and Format turn the stored string into an enum by a
 * reverse lookup in a value-to-string table, and TypeValue throws when that string has no entry.
 * Enable writes back through its Item, and GroupAccessor and the GetAccessor methods hand out
 * fresh Accessor objects.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Third.Common;
using Third.Config;
using Cytaria.Config;

namespace Third.Config
{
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
                            public partial class P1
                            {
                                /// <summary>
                                /// Group path; each child setting key extends it with one segment,
                                /// such as /Enable. It is a mutable public static field, so
                                /// reassigning it changes what Group resolves for every later
                                /// caller.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P1";
                                /// <summary>
                                /// Resolved from Key on every read; no group object is kept here.
                                /// </summary>
                                public static Group Group
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                                    }
                                }
                                /// <summary>
                                /// Returns a new GroupAccessor on each call. GroupAccessor declares
                                /// no fields, so separate instances are interchangeable.
                                /// </summary>
                                public static General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P1.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.P1.GroupAccessor();
                                }
                                /// <summary>
                                /// Bundles typed accessors for the P1 settings; the base
                                /// GroupAccessor&lt;P1&gt; receives the group class as its type
                                /// argument.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<P1>
                                {
                                    /// <summary>
                                    /// Built anew on every get with no constructor arguments, so
                                    /// the setting and its enum type are named only by the type
                                    /// arguments P1.Enable and ToggleState.
                                    /// </summary>
                                    public Accessor<P1.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<P1.Enable, ToggleState>();
                                        }
                                    }
                                    /// <summary>
                                    /// Same pattern for the format setting, typed by
                                    /// IpOutputFormat.
                                    /// </summary>
                                    public Accessor<P1.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<P1.Format, IpOutputFormat>();
                                        }
                                    }
                                    /// <summary>
                                    /// SourceName is a plain string setting, so its Accessor takes
                                    /// only the setting class and no enum type.
                                    /// </summary>
                                    public Accessor<P1.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<P1.SourceName>();
                                        }
                                    }
                                }
                                /// <summary>SDI 入出力に送出する映像の有効/無効を設定します</summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Full item path, the group Key plus /Enable; Value and Item
                                    /// look up through it.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/P1/Enable";
                                    /// <summary>
                                    /// Public and mutable; nothing in this class reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Raw stored string, fetched from Util on every read;
                                    /// TypeValue parses this same string.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }
                                    /// <summary>
                                    /// Maps each ToggleState to the exact string TryParse accepts.
                                    /// The strings must stay distinct, because TryParse finds the
                                    /// key from the string and takes the first match.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };
                                    /// <summary>
                                    /// Hides Item from debugger variable windows, so expanding the
                                    /// class there does not list this property.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                                        }
                                    }
                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            // The choices come from the config item, not from
                                            // _table, so this class does not tie the two together.
                                            return Item.Candidates;
                                        }
                                    }
                                    /// <summary>
                                    /// Exact, case-sensitive reverse lookup: "Off" yields
                                    /// ToggleState.Off and true, while "off", an empty string or
                                    /// null yields false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // Set before any return; a failed parse leaves
                                        // ToggleState.On here, so only the returned bool shows
                                        // whether parsing worked.
                                        key = ToggleState.On;

                                        // ContainsValue scans the table's values one by one;
                                        // passing this check guarantees the lookup below finds a
                                        // pair.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // FirstOrDefault cannot fall back to the default pair
                                        // here, because the check above proved a matching value
                                        // exists.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState t;
                                            // Value is fetched once for parsing; the message below
                                            // fetches it again.
                                            if (!TryParse(Value, out t))
                                            {
                                                // Reached when the stored string is not On or Off,
                                                // for example after SetValue(string) stored other
                                                // text.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return t;
                                        }
                                    }
                                    public static void SetValue(ToggleState value)
                                    {
                                        // Stores whatever ToAlias gives for the enum; TypeValue
                                        // can read it back only if that string is one of the
                                        // table's values.
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // Stores the string as given, with no check against _table
                                        // or Candidates.
                                        Item.Value = value;
                                    }
                                    public static Accessor<P1.Enable, ToggleState> GetAccessor()
                                    {
                                        // Same Accessor type that GroupAccessor.Enable returns,
                                        // created fresh on each call.
                                        return new Accessor<P1.Enable, ToggleState>();
                                    }
                                }
                                /// <summary>入出力に送るフォーマットを選択します</summary>
                                public partial class Format
                                {
                                    public static string Value
                                    {
                                        get
                                        {
                                            // Looked up by the Format key on every access.
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                                        }
                                    }
                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            // Taken from the item, not from the format table.
                                            return Item.Candidates;
                                        }
                                    }
                                    /// <summary>
                                    /// Exact-match reverse lookup over the format table; a string
                                    /// with no entry, null included, returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // NDI is also the value left on failure, so the key alone
                                        // cannot tell success from failure; check the returned
                                        // bool.
                                        key = IpOutputFormat.NDI;

                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // The check above ensures this lookup finds an entry.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat t;
                                            if (!TryParse(Value, out t))
                                            {
                                                // Thrown with the stored string in the message when
                                                // the stored format does not parse.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return t;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

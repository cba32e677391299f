/*
 * Gives typed and string access to the R1 group of NDI output settings: Enable (on or off), Format
 * (a single NDI value) and SourceName (free text). Each setting class carries a slash-separated
 * Key that extends the group Key, and its Value and Item getters query Cytaria.Config.Config.Util
 * with that key on every read, so nothing is cached. The two enum settings map stored strings to
 * enums by a reverse lookup in a private table, and TypeValue throws when the stored string has no
 * entry. Each SetValue writes ToAlias output or a raw string to the Item, and GroupAccessor and
 * the GetAccessor methods return fresh Accessor objects named only by their type arguments.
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
                            /// <summary>
                            /// Not partial, so every R1 member is declared in this class body.
                            /// </summary>
                            public class R1
                            {
                                /// <summary>
                                /// Group path; each setting key below is this string plus one
                                /// segment. As a mutable public static field, reassigning it
                                /// changes what Group resolves.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/R1";
                                /// <summary>
                                /// Resolved from Key on every read; no group object is held.
                                /// </summary>
                                public static Group Group
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                                    }
                                }
                                /// <summary>
                                /// Returns a new GroupAccessor per call. It declares no fields, so
                                /// any two instances behave alike.
                                /// </summary>
                                public static General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.R1.GroupAccessor GetAccessor()
                                {
                                    return new General.IOMode.IoTerminal_2in1outSDI.Ip.Output.Ndi.R1.GroupAccessor();
                                }
                                /// <summary>
                                /// Groups typed accessors for the three R1 settings, passing R1 as
                                /// the base type argument.
                                /// </summary>
                                public class GroupAccessor : GroupAccessor<R1>
                                {
                                    /// <summary>
                                    /// A new Accessor on every get, built with no arguments; the
                                    /// setting and its enum are given only by R1.Enable and
                                    /// ToggleState.
                                    /// </summary>
                                    public Accessor<R1.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<R1.Enable, ToggleState>();
                                        }
                                    }
                                    /// <summary>
                                    /// Same pattern for the format setting, typed by
                                    /// IpOutputFormat.
                                    /// </summary>
                                    public Accessor<R1.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<R1.Format, IpOutputFormat>();
                                        }
                                    }
                                    /// <summary>
                                    /// SourceName has no enum, so its Accessor takes the setting
                                    /// class alone.
                                    /// </summary>
                                    public Accessor<R1.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<R1.SourceName>();
                                        }
                                    }
                                }
                                /// <summary>SDI 入出力に送出する映像の有効/無効を設定します</summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Item path used by Value and Item below.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/R1/Enable";
                                    /// <summary>
                                    /// Public and mutable; no member of this class reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Raw stored string, fetched anew on each read; TypeValue
                                    /// parses it.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }
                                    /// <summary>
                                    /// Enum-to-string pairs used in reverse by TryParse. The
                                    /// strings must stay distinct for that lookup to give one
                                    /// answer.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" }
                                    };
                                    /// <summary>
                                    /// Hides Item from debugger variable windows.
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
                                            // The choices come from the item, not from _table.
                                            return Item.Candidates;
                                        }
                                    }
                                    /// <summary>
                                    /// Case-sensitive exact match: "On" gives ToggleState.On and
                                    /// true, while "ON", an empty string or null gives false.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out value must be set on every path; on failure the
                                        // caller sees On, so it must rely on the returned bool.
                                        key = ToggleState.On;

                                        // ContainsValue walks the values one by one; a pass here
                                        // means the lookup below always finds a pair.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Never falls back to the default pair, because the value
                                        // is known to be present.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState t;
                                            // Value is fetched twice, once here and once for the
                                            // message.
                                            if (!TryParse(Value, out t))
                                            {
                                                // Reached when the stored string is neither On nor
                                                // Off, which SetValue(string) can cause.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return t;
                                        }
                                    }
                                    public static void SetValue(ToggleState value)
                                    {
                                        // Stores the ToAlias string of the enum; it parses back
                                        // only if that string appears in _table.
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // Stores the text unchecked, so a later TypeValue read
                                        // throws if it is not On or Off.
                                        Item.Value = value;
                                    }
                                    public static Accessor<R1.Enable, ToggleState> GetAccessor()
                                    {
                                        // Fresh Accessor of the same type that
                                        // GroupAccessor.Enable gives.
                                        return new Accessor<R1.Enable, ToggleState>();
                                    }
                                }
                                /// <summary>入出力に送るフォーマットを選択します</summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Item path for the output format, the group Key plus /Format.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/R1/Format";
                                    /// <summary>
                                    /// Public and mutable; unused inside this class.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Stored format string, read from Util on every access.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }
                                    /// <summary>
                                    /// Only one format is mapped, so "NDI" is the only string that
                                    /// parses and any other stored value makes TypeValue throw.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
                                    {
                                        { IpOutputFormat.NDI, "NDI" }
                                    };
                                    /// <summary>
                                    /// Hides Item from debugger variable windows.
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
                                            // The choices come from the item itself, so they can
                                            // list entries that _table does not map.
                                            return Item.Candidates;
                                        }
                                    }
                                    /// <summary>
                                    /// Reverse lookup of the stored string; for example "NDI"
                                    /// yields IpOutputFormat.NDI and true, while "ndi" yields
                                    /// false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // NDI is also what a failed parse leaves, so success is
                                        // known only from the returned bool.
                                        key = IpOutputFormat.NDI;

                                        // A match here guarantees the next lookup finds its pair.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat t;
                                            // Parses a fresh read of Value; the message reads it
                                            // once more.
                                            if (!TryParse(Value, out t))
                                            {
                                                // Thrown with the stored text appended when it is
                                                // not "NDI".
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return t;
                                        }
                                    }
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Writes the ToAlias form of the enum; it reads back
                                        // through TypeValue only if it equals a table string.
                                        Item.Value = value.ToAlias();
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // Writes the text unchecked against _table or Candidates.
                                        Item.Value = value;
                                    }
                                    public static Accessor<R1.Format, IpOutputFormat> GetAccessor()
                                    {
                                        // New Accessor per call, matching GroupAccessor.Format.
                                        return new Accessor<R1.Format, IpOutputFormat>();
                                    }
                                }
                                /// <summary>Ndi の送信名を設定します</summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Item path for the send name, the group Key plus /SourceName.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_2in1outSDI/Ip/Output/Ndi/R1/SourceName";
                                    /// <summary>
                                    /// Public and mutable; not read here.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Returned as stored, with no parsing; this setting has no
                                    /// table, TypeValue or Candidates.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }
                                    /// <summary>
                                    /// Hides Item from debugger variable windows.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                                        }
                                    }
                                    public static void SetValue(string value)
                                    {
                                        // Any string, empty included, is written as given; no rule
                                        // on the name is applied here.
                                        Item.Value = value;
                                    }
                                    public static Accessor<R1.SourceName> GetAccessor()
                                    {
                                        // The Accessor takes only the setting class, because the
                                        // value stays a string.
                                        return new Accessor<R1.SourceName>();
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

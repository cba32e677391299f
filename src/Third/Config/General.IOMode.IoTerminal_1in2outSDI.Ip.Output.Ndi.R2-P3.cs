/*
 * Gives typed, path-keyed access to the NDI output settings for the IoTerminal_1in2outSDI IP
 * output. These are the nodes R2, R3, P1, P2 and P3 under
 * General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi. Each leaf class holds a slash-separated Key
 * and passes every read and write through Cytaria.Config.Config.Util by that key. Enable and
 * Format leaves translate the raw string to an enum through a private two-way table. Group classes
 * expose the node's Group and a GroupAccessor that bundles accessors for Enable, Format and
 * SourceName. No member caches anything: every property read calls Util again, and TypeValue
 * throws unless the returned string matches a table entry exactly.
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
            public partial class IoTerminal_1in2outSDI
            {
                public partial class Ip
                {
                    public partial class Output
                    {
                        public partial class Ndi
                        {
                            public partial class R2
                            {
                                public partial class Format
                                {
                                    /// <summary>
                                    /// Full slash path of this leaf, built as the parent node path
                                    /// plus "/Format". Every member reads this field at call time,
                                    /// and it is public and not readonly. Assigning another string
                                    /// therefore redirects Value, Item, TypeValue and both SetValue
                                    /// overloads to a different setting at once.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R2/Format";

                                    /// <summary>
                                    /// Reverse lookup table used by TryParse: the stored string is
                                    /// matched against the values, and the key is returned. With a
                                    /// single entry, only the exact, case-sensitive text "NDI"
                                    /// parses; "ndi" or "NDI " does not.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
                                    {
										{IpOutputFormat.NDI, "NDI"},
                                    };

                                    /// <summary>
                                    /// Public static mutable field holding 100. Every leaf in this
                                    /// code declares the same value, and nothing here reads it.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                          
                                    /// <summary>
                                    /// Reads the raw string through Value and hands it to TryParse.
                                    /// It returns the matched enum or throws, so callers that must
                                    /// not throw should call TryParse on Value themselves.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat ret;
                                            // Value is evaluated here and again in the exception
                                            // message below, so a failing read makes two calls
                                            // into the configuration utility.
                                            if (TryParse(Value, out ret))
                                            {
                                                return ret;
                                            }
                                            // String concatenation turns a null Value into empty
                                            // text, so a missing setting produces the message "No
                                            // typed value for " with nothing after it.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    
                                    }

                                    /// <summary>
                                    /// Converts the enum with the ToAlias extension and assigns it
                                    /// to Item.Value. Item is looked up again by Key on this call,
                                    /// so the write lands on whatever item Key names right now.
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }


                                    /// <summary>
                                    /// Writes the text with no check against _table. A string such
                                    /// as "ndi" is accepted here, but a later TypeValue read will
                                    /// then throw because TryParse cannot match it.
                                    /// </summary>
                                    public static void SetValue(string value)
                    
                                    {
                                        // For a string argument, ToString returns the same text.
                                        // The null-conditional keeps a null argument as null
                                        // instead of throwing, so null is passed straight to
                                        // Item.Value.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// Returns a fresh Accessor on every call, typed with this
                                    /// class and IpOutputFormat. Callers holding one accessor and
                                    /// calling again get distinct instances.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R2.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R2.Format, IpOutputFormat>();
                                    }
                      
                                }

                                /// <summary>
                                /// Free-text setting: it has no translation table, no TypeValue and
                                /// no Candidates, so any string is read and written as-is.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Path ends in "/SourceName" under the R2 node. It is read at
                                    /// each access like the other Key fields.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R2/SourceName";

                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Returns whatever Util.GetValue yields for Key, with no
                                    /// parsing or trimming in between.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                              
                                        }
                                    }

                                    /// <summary>
                                    /// The debugger attribute hides Item from variable windows, so
                                    /// inspecting the class does not show this item lookup there.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                              
                                        }
                                        
                                    }
                          


                                    /// <summary>
                                    /// No validation or length limit is applied here; null stays
                                    /// null through the null-conditional and is assigned to
                                    /// Item.Value.
                                    /// </summary>
                                    public static void SetValue(string value)
                    
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// The accessor carries only the class type argument, with no
                                    /// enum type, matching the untyped nature of this setting.
                                    /// </summary>
                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R2.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R2.SourceName>();
                                    }
                      
                                }

                            }

                            /// <summary>
                            /// Group node for the R3 output. It combines its own path Key with a
                            /// Group lookup and a GroupAccessor over its three leaves.
                            /// </summary>
                            public class R3
                            {
                                /// <summary>
                                /// Group path; each child's Key is this text plus a suffix, for
                                /// example this Key plus "/Enable" gives the R3 Enable Key.
                                /// Changing this field does not change the children's keys, because
                                /// they are separate string literals.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R3";

                                /// <summary>
                                /// Calls Util.GetGroup with the group Key on every read, returning
                                /// whatever group object the utility gives for this path.
                                /// </summary>
                                public static Group Group
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                              
                                    }
                                }
                    
                                /// <summary>
                                /// A new GroupAccessor is created on each call, so accessor state,
                                /// if any, is not shared between callers.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// Bundles typed accessors for the three leaves of R3, deriving
                                /// from the shared GroupAccessor base with R3 as the type argument.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3>
                                {
                                    /// <summary>
                                    /// Each get constructs a new Accessor pairing the Enable class
                                    /// with ToggleState, so two reads of this property return
                                    /// different objects.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.Enable, ToggleState>();
                                        }
                                    }
                                    /// <summary>
                                    /// Typed with IpOutputFormat, so this accessor works with the
                                    /// single-entry Format table below.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.Format, IpOutputFormat>();
                                        }
                                    }
                                    /// <summary>
                                    /// Only the class type argument is given, because SourceName
                                    /// has no enum translation.
                                    /// </summary>
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.SourceName>();
                                        }
                                    }
                                }

                                /// <summary>
                                /// On/Off switch for R3, stored as text and translated through
                                /// _table.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R3/Enable";

                                    /// <summary>
                                    /// Two entries map ToggleState.On to "On" and ToggleState.Off
                                    /// to "Off". Values are distinct, so a reverse lookup by string
                                    /// always finds one key.
                                    /// </summary>
                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                                    {
										{ToggleState.On, "On"},
										{ToggleState.Off, "Off"},
                                    };

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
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
                          
                                    /// <summary>
                                    /// Each read calls Item, which does a fresh GetItem by Key, and
                                    /// returns that item's Candidates unchanged.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Example: "Off" is found by ContainsValue, the search yields
                                    /// the Off pair, key becomes ToggleState.Off and true is
                                    /// returned. With "off" or null, ContainsValue is false, so the
                                    /// method returns false and key stays On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        // The out parameter must be assigned on every path, so it
                                        // is set to On before the check; a false result still
                                        // leaves On in key.
                                        key = ToggleState.On;
                                        // ContainsValue uses the default string comparer, which is
                                        // ordinal and case-sensitive. A null argument returns
                                        // false rather than throwing.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // ContainsValue has already proved a match exists, so
                                        // FirstOrDefault always finds a real pair here and never
                                        // falls back to the default pair.
                                        key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                        return true;
                                    }

                                    /// <summary>
                                    /// Throws instead of returning a default when the stored text
                                    /// is not "On" or "Off", so a bad value surfaces at the first
                                    /// typed read.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState ret;
                                            if (TryParse(Value, out ret))
                                            {
                                                return ret;
                                            }
                                            // Value is called a second time to build the message,
                                            // so the text shown is the result of that later read.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    
                                    }

                                    /// <summary>
                                    /// Goes through ToAlias, not through _table, so the written
                                    /// text is whatever that extension produces for the enum.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }


                                    /// <summary>
                                    /// Accepts any text, including strings TryParse rejects; the
                                    /// setting then stays unreadable through TypeValue until a
                                    /// matching string is written.
                                    /// </summary>
                                    public static void SetValue(string value)
                    
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.Enable, ToggleState>();
                                    }
                      
                                }

                                /// <summary>
                                /// Format leaf for R3, with the same single-entry table, parse and
                                /// write path as the other Format classes in this code.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R3/Format";

                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
                                    {
										{IpOutputFormat.NDI, "NDI"},
                                    };

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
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
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Example: "NDI" passes ContainsValue, the search yields the
                                    /// NDI pair, and true is returned. Any other text, for example
                                    /// "SRT" or an empty string, returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Set first because out parameters must be assigned on
                                        // every path; since NDI is the only table key, key equals
                                        // NDI whether the method returns true or false.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // The search compares with the string equality operator,
                                        // which is ordinal like ContainsValue, so both steps agree
                                        // on what counts as a match.
                                        key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat ret;
                                            if (TryParse(Value, out ret))
                                            {
                                                return ret;
                                            }
                                            // A null or unmatched Value ends here. Callers reading
                                            // TypeValue without a try block will see this
                                            // exception rather than a fallback to NDI.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    
                                    }

                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }


                                    public static void SetValue(string value)
                    
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.Format, IpOutputFormat>();
                                    }
                      
                                }

                                /// <summary>
                                /// Free-text leaf for R3, mirroring R2.SourceName: raw get and set
                                /// with no table.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/R3/SourceName";

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
                                            // Returns the raw string for the R3 SourceName path.
                                            // Nothing here checks whether the path exists, so the
                                            // result is whatever Util.GetValue returns for it.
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
                          


                                    public static void SetValue(string value)
                    
                                    {
                                        // Every call looks up Item again before assigning, so two
                                        // SetValue calls in a row do two GetItem lookups.
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.R3.SourceName>();
                                    }
                      
                                }

                            }

                            /// <summary>
                            /// Group node for P1, with the same shape as R3: a path Key, a Group
                            /// lookup and a GroupAccessor over Enable, Format and SourceName.
                            /// </summary>
                            public class P1
                            {
                                /// <summary>
                                /// Prefix of the three P1 leaf keys; for example this Key plus
                                /// "/Format" is the Key of P1.Format.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P1";

                                public static Group Group
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                              
                                    }
                                }
                    
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// The accessor's base type is closed over P1, so it is tied to
                                /// this node and not interchangeable with the R3 or P2 accessors.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1>
                                {
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.Enable, ToggleState>();
                                        }
                                    }
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.Format, IpOutputFormat>();
                                        }
                                    }
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.SourceName>();
                                        }
                                    }
                                }

                                /// <summary>
                                /// On/Off switch for P1. Its parse and write rules match R3.Enable,
                                /// but it reads and writes its own path.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P1/Enable";

                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                                    {
										{ToggleState.On, "On"},
										{ToggleState.Off, "Off"},
                                    };

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                              
                                        }
                                    }

                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get
                                        {
                                            // Looked up by Key each time and never stored, so the
                                            // object returned can differ between calls if the
                                            // utility returns a new one.
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                              
                                        }
                                        
                                    }
                          
                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Example: "On" returns true with key On. " On" with a leading
                                    /// space returns false, since no trimming is done before the
                                    /// exact match.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        // Membership is checked on values, not keys, because the
                                        // input is the stored text and the keys are enum members.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState ret;
                                            // TryParse leaves key at On on failure, but that value
                                            // is discarded because this branch is skipped and the
                                            // getter throws instead.
                                            if (TryParse(Value, out ret))
                                            {
                                                return ret;
                                            }
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        // Item.Value receives the ToAlias text; no check here
                                        // confirms that text is one TryParse accepts.
                                        Item.Value = value.ToAlias();
                                    }


                                    public static void SetValue(string value)
                    
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.Enable, ToggleState>();
                                    }
                      
                                }

                                /// <summary>
                                /// P1 Format leaf; only the text "NDI" converts to a typed value.
                                /// </summary>
                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P1/Format";

                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
                                    {
										{IpOutputFormat.NDI, "NDI"},
                                    };

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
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
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Exactly one stored string succeeds, "NDI"; everything else,
                                    /// including null, returns false without throwing.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // The lambda compares each pair's value to the input; with
                                        // one entry, the search inspects a single pair.
                                        key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat ret;
                                            if (TryParse(Value, out ret))
                                            {
                                                return ret;
                                            }
                                            // Reached when the stored text is anything other than
                                            // "NDI"; the message includes that text so the bad
                                            // value is visible.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    
                                    }

                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }


                                    public static void SetValue(string value)
                    
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.Format, IpOutputFormat>();
                                    }
                      
                                }

                                /// <summary>
                                /// Free-text leaf for P1 with raw string get and set only.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P1/SourceName";

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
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
                          


                                    public static void SetValue(string value)
                    
                                    {
                                        // Null-safe pass-through: a null argument becomes a null
                                        // assignment rather than a NullReferenceException here.
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P1.SourceName>();
                                    }
                      
                                }

                            }

                            /// <summary>
                            /// Group node for P2, with the same members and key layout as P1 and
                            /// R3.
                            /// </summary>
                            public class P2
                            {
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P2";

                                public static Group Group
                                {
                                    get
                                    {
                                        // Group is fetched on each property read with the P2 path,
                                        // so nothing is held between reads.
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                              
                                    }
                                }
                    
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// The three properties below build new accessors for the P2 leaves
                                /// on each get.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2>
                                {
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.Enable, ToggleState>();
                                        }
                                    }
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.Format, IpOutputFormat>();
                                        }
                                    }
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.SourceName>();
                                        }
                                    }
                                }

                                /// <summary>
                                /// P2 On/Off leaf, stored as "On" or "Off" text and translated
                                /// through the table below.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P2/Enable";

                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                                    {
										{ToggleState.On, "On"},
										{ToggleState.Off, "Off"},
                                    };

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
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
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Two-step lookup: the membership test rejects unknown text
                                    /// first, then the search picks the matching key. For "Off",
                                    /// key becomes Off and true is returned.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        // Dictionary keys are unique and the two values differ, so
                                        // the search cannot return an ambiguous match.
                                        key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState ret;
                                            if (TryParse(Value, out ret))
                                            {
                                                return ret;
                                            }
                                            // The raw value is concatenated into the message; an
                                            // empty stored string gives the same message as null.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = value.ToAlias();
                                    }


                                    public static void SetValue(string value)
                    
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.Enable, ToggleState>();
                                    }
                      
                                }

                                public class Format
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P2/Format";

                                    /// <summary>
                                    /// Single-entry table: the enum-to-text mapping used for
                                    /// reading has only NDI, so no other IpOutputFormat member can
                                    /// come back from TypeValue.
                                    /// </summary>
                                    static Dictionary<IpOutputFormat, string> _table = new Dictionary<IpOutputFormat, string>()
                                    {
										{IpOutputFormat.NDI, "NDI"},
                                    };

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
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
                                            return Item.Candidates;
                                        }
                                    }

                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        // Rejects null, empty and any casing other than "NDI"
                                        // before the search runs.
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat ret;
                                            if (TryParse(Value, out ret))
                                            {
                                                return ret;
                                            }
                                            // TypeValue never returns a default for this leaf;
                                            // unmatched text always ends in this exception.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    
                                    }

                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Each write performs a fresh GetItem by Key before
                                        // assigning the ToAlias text.
                                        Item.Value = value.ToAlias();
                                    }


                                    public static void SetValue(string value)
                    
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.Format, IpOutputFormat>();
                                    }
                      
                                }

                                /// <summary>
                                /// Free-text leaf for P2; there is no Candidates member, so callers
                                /// get no list of allowed names from this class.
                                /// </summary>
                                public class SourceName
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P2/SourceName";

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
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
                          


                                    /// <summary>
                                    /// The string passes through unchanged, and no comparison with
                                    /// existing names is done here.
                                    /// </summary>
                                    public static void SetValue(string value)
                    
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P2.SourceName>();
                                    }
                      
                                }

                            }

                            public partial class P3
                            {
                                /// <summary>
                                /// Group path for P3; each of its leaf classes carries its own
                                /// literal Key built on this prefix.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P3";

                                /// <summary>
                                /// Every read asks Util.GetGroup for the P3 path again; callers
                                /// wanting one group object across several uses should keep the
                                /// returned reference themselves.
                                /// </summary>
                                public static Group Group
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetGroup(Key);
                              
                                    }
                                }
                    
                                /// <summary>
                                /// Each call hands back a new accessor, so per-call state in one
                                /// accessor is not shared with another.
                                /// </summary>
                                public static GroupAccessor GetAccessor()
                                {
                                    return new GroupAccessor();
                                }

                                /// <summary>
                                /// Bundles Enable, Format and SourceName accessors for P3 in the
                                /// same layout as the other group accessors here.
                                /// </summary>
                                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3>
                                {
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.Enable, ToggleState> Enable
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.Enable, ToggleState>();
                                        }
                                    }
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.Format, IpOutputFormat> Format
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.Format, IpOutputFormat>();
                                        }
                                    }
                                    public Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.SourceName> SourceName
                                    {
                                        get
                                        {
                                            return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.SourceName>();
                                        }
                                    }
                                }

                                /// <summary>
                                /// P3 On/Off leaf with the same two-entry table and exact-match
                                /// parse as the other Enable classes.
                                /// </summary>
                                public class Enable
                                {
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/P3/Enable";

                                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>()
                                    {
										{ToggleState.On, "On"},
										{ToggleState.Off, "Off"},
                                    };

                                    public static int SettingLevel = 100;
                                    public static string Value
                                    {
                                        get
                                        {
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
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Example: "On" returns true with key On; "ON" fails the
                                    /// case-sensitive test, so the result is false and key stays at
                                    /// its preset On.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value))
                                        {
                                            return false;
                                        }
                                        key = _table.FirstOrDefault((s) => s.Value == value).Key;
                                        return true;
                                    }

                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState ret;
                                            if (TryParse(Value, out ret))
                                            {
                                                return ret;
                                            }
                                            // Throws when Value is not exactly "On" or "Off", and
                                            // repeats the raw text in the message.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                    
                                    }

                                    public static void SetValue(ToggleState value)
                                    {
                                        // Converts via ToAlias before assigning; TypeValue can
                                        // read the result back only if that text matches a table
                                        // value exactly.
                                        Item.Value = value.ToAlias();
                                    }


                                    public static void SetValue(string value)
                    
                                    {
                                        Item.Value = value?.ToString();
                                    }

                                    public static Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_1in2outSDI.Ip.Output.Ndi.P3.Enable, ToggleState>();
                                    }
                      
                                }

                                public partial class Format
                                {
                                    /// <summary>
                                    /// Raw text for the P3 Format path, looked up through the Key
                                    /// field of this class; TypeValue and TryParse of this class
                                    /// work on this string.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                              
                                        }
                                    }

                                    /// <summary>
                                    /// Hidden from debugger variable windows like the other Item
                                    /// properties; each read performs a fresh GetItem by Key.
                                    /// </summary>
                                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                    public static Item Item
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                              
                                        }
                                        
                                    }
                          
                                    /// <summary>
                                    /// Reads Item again and returns its Candidates, so two reads
                                    /// make two GetItem lookups for the P3 Format path.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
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

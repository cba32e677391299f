/*
 * Provides typed static accessors for IO-mode and LTC-output settings, all held in a string-keyed
 * configuration store. Each setting class has a slash-separated Key and passes it to
 * Cytaria.Config.Config.Util on every access to get its current text, its Item, its candidate list
 * or its Group, so no values are held in these classes. Enum settings convert between enum members
 * and stored strings through a private _table. TryParse does an exact reverse lookup, TypeValue
 * throws when the stored text is not in the table, and the SetValue overloads write text back
 * through the Item. Group classes return their Group by key and build GroupAccessor objects that
 * hand out child accessors. IOTerminal also works out 4K support, input and output stream counts
 * and sync capability from the stored terminal name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    // <General>
    public partial class General
    {
        // <General/IOMode>
        #region Class IOMode
        public partial class IOMode
        {
            // <General/IOMode/IoTerminal_3in0outSDI>
            #region Class IoTerminal_3in0outSDI
            public partial class IoTerminal_3in0outSDI
            {
                // <General/IOMode/IoTerminal_3in0outSDI/Ip>
                #region Class Ip
                public partial class Ip
                {
                    // <General/IOMode/IoTerminal_3in0outSDI/Ip/Output>

                    #region Class Output
                    public partial class Output
                    {
                        #region Value Available
                        public partial class Ndi
                        {
                            #region Class M8

                            public partial class M8
                            {
                                /// <summary>
                                /// Setting with two states, On and Off. Text round-trips only
                                /// through the two strings in _table, so any other text makes
                                /// TypeValue throw. That includes the same word in a different
                                /// letter case, such as "on" or "OFF".
                                /// </summary>
                                public class Enable
                                {
                                    /// <summary>
                                    /// Returns the raw stored text for Key, looked up again on
                                    /// every read. Nothing is parsed or checked here, so callers
                                    /// that need a ToggleState should use TypeValue or TryParse.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Hidden from the debugger's variable windows. Each read calls
                                    /// GetItem(Key) again instead of returning a held reference,
                                    /// and Candidates and both SetValue overloads go through this
                                    /// property.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// The list comes from the store's Item for this key. It is not
                                    /// built from _table, so it may differ from the strings
                                    /// TryParse accepts.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// Turns stored text back into an enum member. key is first set
                                    /// to On so it has a value even on failure. The table is then
                                    /// searched by value using ordinal, case-sensitive string
                                    /// equality. Example: "Off" gives Off and returns true. "off"
                                    /// or null matches no entry, so the method returns false and
                                    /// key stays On. Callers must check the return value, because
                                    /// key alone cannot show success.
                                    /// </summary>
                                    public static bool TryParse(string value, out ToggleState key)
                                    {
                                        key = ToggleState.On;
                                        if (!_table.ContainsValue(value)) { return false; }
                                        // ContainsValue has just confirmed a match, so
                                        // FirstOrDefault always finds a real pair and never
                                        // returns the default one. Both calls scan the table in
                                        // order.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;// key is never null
                                        return true;
                                    }

                                    /// <summary>
                                    /// Parses the current stored text. If the text is not one of
                                    /// the table strings, it throws InvalidOperationException with
                                    /// that text in the message. Code that must survive an unset or
                                    /// unexpected value should call TryParse(Value, ...) instead.
                                    /// </summary>
                                    public static ToggleState TypeValue
                                    {
                                        get
                                        {
                                            ToggleState retValue;
                                            if (!TryParse(Value, out retValue))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return retValue;
                                        }
                                    }

                                    /// <summary>
                                    /// Stores the text that ToAlias produces for the member.
                                    /// TypeValue can read the setting back only if that text equals
                                    /// the matching string in _table.
                                    /// </summary>
                                    public static void SetValue(ToggleState value)
                                    {
                                        Item.Value = (value).ToAlias();
                                    }
                                    /// <summary>
                                    /// Writes text without checking it. Any string is stored, even
                                    /// one TryParse rejects, and null is stored as null. Calling
                                    /// ToString on a non-null string returns the same text.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value != null ? value.ToString() : null;
                                    }
                                    /// <summary>
                                    /// Each call creates a new Accessor whose type arguments are
                                    /// this setting class and ToggleState.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_3in0outSDI.Ip.Output.Ndi.M8.Enable, ToggleState> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outSDI.Ip.Output.Ndi.M8.Enable, ToggleState>();
                                    }

                                    /// <summary>
                                    /// Every member of this class passes this path to Util when it
                                    /// is called, so it must match the path the store uses for this
                                    /// setting.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M8/Enable";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Pairs each enum member with the text stored for it. TryParse
                                    /// searches this table by value, so each string must appear
                                    /// only once for the reverse lookup to be unambiguous.
                                    /// </summary>
                                    private static Dictionary<ToggleState, string> _table =
                                    new Dictionary<ToggleState, string>
                                    {
                                        { ToggleState.On, "On" },
                                        { ToggleState.Off, "Off" },
                                    };
                                }

                                /// <summary>
                                /// Same read, parse and write pattern as Enable, but the table has
                                /// one entry. Only the exact text "NDI" parses; "ndi" or any other
                                /// string makes TypeValue throw.
                                /// </summary>
                                public class Format
                                {
                                    /// <summary>
                                    /// Raw stored text for this key, fetched on each read.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Hidden from debugger views; each read does a new GetItem
                                    /// lookup by Key.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Candidate strings come from the store's Item, not from the
                                    /// single-entry table.
                                    /// </summary>
                                    public static IEnumerable<string> Candidates
                                    {
                                        get
                                        {
                                            return Item.Candidates;
                                        }
                                    }

                                    /// <summary>
                                    /// The preset fallback NDI is also the only value a successful
                                    /// parse can return. So key alone cannot tell success from
                                    /// failure here, and only the return value can.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) { return false; }
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;// key is never null
                                        return true;
                                    }

                                    /// <summary>
                                    /// Returns IpOutputFormat.NDI when the stored text is exactly
                                    /// "NDI". Otherwise it throws InvalidOperationException quoting
                                    /// the stored text.
                                    /// </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        get
                                        {
                                            IpOutputFormat retValue;
                                            if (!TryParse(Value, out retValue))
                                            {
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            }
                                            return retValue;
                                        }
                                    }

                                    /// <summary>
                                    /// Writes the ToAlias text of the member. The setting reads
                                    /// back as a typed value only if that text is "NDI".
                                    /// </summary>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        Item.Value = (value).ToAlias();
                                    }
                                    /// <summary>
                                    /// Stores any string unchecked; null is passed through as null.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value != null ? value.ToString() : null;
                                    }
                                    /// <summary>
                                    /// New typed Accessor for this setting on every call.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_3in0outSDI.Ip.Output.Ndi.M8.Format, IpOutputFormat> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outSDI.Ip.Output.Ndi.M8.Format, IpOutputFormat>();
                                    }

                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M8/Format";
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// One member, one string. Adding a member means adding a line
                                    /// here, or TryParse will never return it.
                                    /// </summary>
                                    private static Dictionary<IpOutputFormat, string> _table =
                                    new Dictionary<IpOutputFormat, string>
                                    {
                                        { IpOutputFormat.NDI, "NDI" },
                                    };
                                }

                                /// <summary>
                                /// Free-text setting with no table, TryParse or Candidates.
                                /// Whatever string is stored comes back unchanged from Value. Its
                                /// accessor uses the Accessor form with one type argument, because
                                /// there is no typed value.
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// Raw text, fetched from the store on every read.
                                    /// </summary>
                                    public static string Value
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetValue(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Hidden from debugger views; a new GetItem lookup happens on
                                    /// each read.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item
                                    {
                                        get
                                        {
                                            return Cytaria.Config.Config.Util.GetItem(Key);
                                        }
                                    }

                                    /// <summary>
                                    /// Null stays null; any other string is stored as given, with
                                    /// no length or content check.
                                    /// </summary>
                                    public static void SetValue(string value)
                                    {
                                        Item.Value = value != null ? value.ToString() : null;
                                    }
                                    /// <summary>
                                    /// Accessor typed only by this class, since the value is plain
                                    /// text.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_3in0outSDI.Ip.Output.Ndi.M8.SourceName> GetAccessor()
                                    {
                                        return new Accessor<General.IOMode.IoTerminal_3in0outSDI.Ip.Output.Ndi.M8.SourceName>();
                                    }

                                    /// <summary>
                                    /// Store path for the source-name text. All reads and writes in
                                    /// this class use it.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/Ndi/M8/SourceName";
                                    public static int SettingLevel = 100;
                                }
                            }

                            #endregion Class M8
                        }

                        #region Class AvailableCount

                        /// <summary>
                        /// Integer setting stored as text. It has no typed getter, so readers get
                        /// the string from Value and must parse it themselves.
                        /// </summary>
                        public class AvailableCount
                        {
                            /// <summary>
                            /// Returns the stored digits as text, or whatever text was last written
                            /// through the string overload.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Hidden from debugger views; resolved again from Key on every read.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }

                            /// <summary>
                            /// Stores the decimal text of the number, for example 3 becomes "3".
                            /// There is no range check, so 0 or a negative count is stored as
                            /// given.
                            /// </summary>
                            public static void SetValue(int value)
                            {
                                Item.Value = value.ToString();
                            }
                            /// <summary>
                            /// Accepts any text, including text that is not a number. Null is
                            /// passed through as null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value != null ? value.ToString() : null;
                            }
                            /// <summary>
                            /// Accessor typed only by this class, matching the untyped Value above.
                            /// </summary>
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_3in0outSDI.Ip.Output.AvailableCount> GetAccessor()
                            {
                                return new Accessor<General.IOMode.IoTerminal_3in0outSDI.Ip.Output.AvailableCount>();
                            }

                            /// <summary>
                            /// This path sits directly under Output, not under Ndi/M8, so it is a
                            /// sibling of the Ndi settings in the store tree.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_3in0outSDI/Ip/Output/AvailableCount";
                            public static int SettingLevel = 100;
                        }
                        #endregion Class AvailableCount

                        #endregion Value Available
                    } // </General/IOMode/IoTerminal_3in0outSDI/Ip/Output>
                    #endregion Class Output
                } // </General/IOMode/IoTerminal_3in0outSDI/Ip>
                #endregion Class Ip
                // <General/IOMode/IoTerminal_3in0outSDI/ChannelParameter>
                #region Class ChannelParameter
                public class ChannelParameter
                {
                    /// <summary>
                    /// Looks up the group node for Key through GetGroup on every read.
                    /// </summary>
                    public static Cytaria.Config.Group Group
                    {
                        get
                        {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Navigation object for the channel-parameter group. Each of its six
                    /// properties builds a new child GroupAccessor for R1, R2, R3, P1, P2 or P3 on
                    /// every read, so two reads of the same property return different instances.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outSDI.ChannelParameter>
                    {
                        /// <summary>
                        /// New accessor for the R1 subgroup on each read.
                        /// </summary>
                        public General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R1.GroupAccessor R1
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R1.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R2.GroupAccessor R2
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R2.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R3.GroupAccessor R3
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R3.GroupAccessor();
                            }
                        }
                        /// <summary>
                        /// New accessor for the P1 subgroup on each read; P2 and P3 below follow
                        /// the same pattern.
                        /// </summary>
                        public General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P1.GroupAccessor P1
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P1.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P2.GroupAccessor P2
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P2.GroupAccessor();
                            }
                        }
                        public General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P3.GroupAccessor P3
                        {
                            get
                            {
                                return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P3.GroupAccessor();
                            }
                        }
                    }

                    /// <summary>
                    /// Entry point to this group's accessor tree; builds a new GroupAccessor on
                    /// each call.
                    /// </summary>
                    public static General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.GroupAccessor GetAccessor()
                    {
                        return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.GroupAccessor();
                    }

                    /// <summary>
                    /// Parent path; each child group's Key extends this path by one segment.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_3in0outSDI/ChannelParameter";
            #region Class R1
            /// <summary>
            /// Subgroup with no settings of its own in this class. It only returns its Group by key
            /// and offers an empty GroupAccessor subclass whose type argument names R1.
            /// </summary>
            public class R1
            {
                /// <summary>
                /// Resolves the R1 group node from Key on every read.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Declares no members; all its behaviour comes from the generic base, with R1 as
                /// the type argument.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R1>
                {
                }

                /// <summary>
                /// New R1 accessor on every call; the parent's R1 property returns the same kind of
                /// object.
                /// </summary>
                public static General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R1.GroupAccessor GetAccessor()
                {
                    return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R1.GroupAccessor();
                }

                /// <summary>
                /// Child path of ChannelParameter for R1.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/R1";
            } // </General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/R1>
            #endregion Class R1
            // <General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/R2>
            #region Class R2
            public class R2
            {
                /// <summary>
                /// Resolves the R2 group node from Key on every read.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Empty subclass; the type argument R2 is its only difference from the other
                /// subgroup accessors.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R2>
                {
                }

                /// <summary>
                /// New R2 accessor per call.
                /// </summary>
                public static General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R2.GroupAccessor GetAccessor()
                {
                    return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R2.GroupAccessor();
                }

                /// <summary>
                /// Child path of ChannelParameter for R2.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/R2";
            } // </General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/R2>
            #endregion Class R2
            // <General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/R3>
            #region Class R3
            public class R3
            {
                /// <summary>
                /// Resolves the R3 group node from Key on every read.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Empty subclass typed by R3.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R3>
                {
                }

                /// <summary>
                /// New R3 accessor per call.
                /// </summary>
                public static General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R3.GroupAccessor GetAccessor()
                {
                    return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.R3.GroupAccessor();
                }

                /// <summary>
                /// Child path of ChannelParameter for R3.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/R3";
            } // </General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/R3>
            #endregion Class R3
            // <General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/P1>
            #region Class P1
            public class P1
            {
                /// <summary>
                /// Resolves the P1 group node from Key on every read.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Empty subclass typed by P1.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P1>
                {
                }

                /// <summary>
                /// New P1 accessor per call.
                /// </summary>
                public static General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P1.GroupAccessor GetAccessor()
                {
                    return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P1.GroupAccessor();
                }

                /// <summary>
                /// Child path of ChannelParameter for P1.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/P1";
            } // </General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/P1>
            #endregion Class P1
            // <General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/P2>
            #region Class P2
            public class P2
            {
                /// <summary>
                /// Resolves the P2 group node from Key on every read.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Empty subclass typed by P2.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P2>
                {
                }

                public static General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P2.GroupAccessor GetAccessor()
                {
                    return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P2.GroupAccessor();
                }

                /// <summary>
                /// Child path of ChannelParameter for P2.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/P2";
            } // </General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/P2>
            #endregion Class P2
            #region Class P3
            public class P3
            {
                /// <summary>
                /// Resolves the P3 group node from Key on every read.
                /// </summary>
                public static Cytaria.Config.Group Group
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Empty subclass typed by P3.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P3>
                {
                }

                public static General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P3.GroupAccessor GetAccessor()
                {
                    return new General.IOMode.IoTerminal_3in0outSDI.ChannelParameter.P3.GroupAccessor();
                }

                /// <summary>
                /// Child path of ChannelParameter for P3.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/P3";
            } // </General/IOMode/IoTerminal_3in0outSDI/ChannelParameter/P3>
            #endregion Class P3
        } // </General/IOMode/IoTerminal_3in0outSDI/ChannelParameter>
        #endregion Class ChannelParameter
            } // </General/IOMode/IoTerminal_3in0outSDI>
            #endregion Class IoTerminal_3in0outSDI

            #region Class IOTerminal
            /// <summary>
            /// Enum setting that names the active IO terminal layout, plus derived queries. UHD
            /// playout and capture support come from fixed lists of enum members. Input and output
            /// stream counts are read from the digits in the stored text itself.
            /// </summary>
            public class IOTerminal
            {
                /// <summary>
                /// Raw terminal name as stored. The stream-count getters run their regex on this
                /// text directly.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                /// <summary>
                /// Hidden from debugger views; each read does a new GetItem lookup by Key.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }

                /// <summary>
                /// Candidate names come from the store's Item, not from _table.
                /// </summary>
                public static IEnumerable<string> Candidates
                {
                    get
                    {
                        return Item.Candidates;
                    }
                }

                /// <summary>
                /// key is first set to IoTerminal_1in0outQL so it has a value on failure. Example:
                /// "IoTerminal_2in1outSDI" gives IoTerminal_2in1outSDI and returns true. "2in1out"
                /// returns false, because only whole table strings match.
                /// </summary>
                public static bool TryParse(string value, out IoTerminal key)
                {
                    key = IoTerminal.IoTerminal_1in0outQL;
                    if (!_table.ContainsValue(value)) { return false; }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;// key is never null
                    return true;
                }

                /// <summary>
                /// Throws InvalidOperationException when the stored name is not in the table. The
                /// UHD getters below avoid this by going through TryParse.
                /// </summary>
                public static IoTerminal TypeValue
                {
                    get
                    {
                        IoTerminal retValue;
                        if (!TryParse(Value, out retValue))
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
                        return retValue;
                    }
                }

                /// <summary>
                /// Writes the ToAlias text; TypeValue and the UHD checks recognise it only if it
                /// equals a table string.
                /// </summary>
                public static void SetValue(IoTerminal value)
                {
                    Item.Value = (value).ToAlias();
                }
                /// <summary>
                /// Stores any text unchecked. The stream-count getters still read digits from it
                /// even when TryParse rejects it.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value != null ? value.ToString() : null;
                }
                /// <summary>
                /// New typed Accessor over this setting and IoTerminal on each call.
                /// </summary>
                public static Third.Config.Accessor<General.IOMode.IOTerminal, IoTerminal> GetAccessor()
                {
                    return new Accessor<General.IOMode.IOTerminal, IoTerminal>();
                }

                /// <summary>
                /// Returns true if the IO terminal supports 4K at the moment.
                /// </summary>
                public static bool Is4K
                {
                    // True when either check passes. Each check reads and parses Value on its own,
                    // and text that does not parse makes both return false instead of throwing.
                    get
                    {
                        return (IsUhdPlayout || IsUhdCapture);
                    }
                }

                /// <summary>
                /// Returns true if the IO terminal supports 4K at the moment.
                /// </summary>
                public static bool IsUhdPlayout
                {
                    // Uses the string overload, so an unknown or null stored name gives false
                    // rather than the exception TypeValue would raise.
                    get
                    {
                        return CheckUhdPlayout(Value);
                    }
                }

                /// <summary>
                /// Returns true if the IO terminal supports 4K at the moment.
                /// </summary>
                public static bool IsUhdCapture
                {
                    // Same as IsUhdPlayout but uses the capture list; text that does not parse
                    // gives false.
                    get
                    {
                        return CheckUhdCapture(Value);
                    }
                }

                /// <summary>
                /// Returns true if the supplied terminal supports 4K.
                /// </summary>
                public static bool Check4K(IoTerminal terminal)
                {
                    // Example: IoTerminal_3in0outQL is not in the playout list but is in the
                    // capture list, so this returns true. IoTerminal_3in0outSDI is in neither list
                    // and returns false.
                    return CheckUhdPlayout(terminal) || CheckUhdCapture(terminal);
                }

                /// <summary>
                /// Returns true if the supplied terminal supports 4K.
                /// </summary>
                public static bool CheckUhdPlayout(IoTerminal terminal)
                {
                    // Contains every QL member with at least one output, the Alpha variant
                    // included. Only QL members are listed, so each SDI terminal returns false.
                    return (terminal == IoTerminal.IoTerminal_0in1outQL ||
                        terminal == IoTerminal.IoTerminal_1in1outQL ||
                        terminal == IoTerminal.IoTerminal_0in2outQL ||
                        terminal == IoTerminal.IoTerminal_0in2outQL_Alpha ||
                        terminal == IoTerminal.IoTerminal_0in3outQL ||
                        terminal == IoTerminal.IoTerminal_1in2outQL ||
                        terminal == IoTerminal.IoTerminal_2in1outQL);
                }

                /// <summary>
                /// Returns true if the supplied terminal supports 4K.
                /// </summary>
                public static bool CheckUhdCapture(IoTerminal terminal)
                {
                    // Contains every QL member with at least one input. IoTerminal_1in1outQL,
                    // IoTerminal_1in2outQL and IoTerminal_2in1outQL are in both lists; SDI members
                    // are in neither.
                    return (terminal == IoTerminal.IoTerminal_1in0outQL ||
                        terminal == IoTerminal.IoTerminal_1in1outQL ||
                        terminal == IoTerminal.IoTerminal_1in2outQL ||
                        terminal == IoTerminal.IoTerminal_2in1outQL ||
                        terminal == IoTerminal.IoTerminal_3in0outQL);
                }

                /// <summary>
                /// Returns true if the supplied terminal supports 4K.
                /// </summary>
                public static bool Check4K(string ioTerminalValue)
                {
                    // Parses the text twice, once inside each check. The result matches
                    // Check4K(IoTerminal) for table strings and is false for any other text.
                    return CheckUhdPlayout(ioTerminalValue) || CheckUhdCapture(ioTerminalValue);
                }

                /// <summary>
                /// Returns true if the supplied terminal supports 4K.
                /// </summary>
                public static bool CheckUhdPlayout(string ioTerminalValue)
                {
                    // TryParse decides first: text not found in _table returns false right away,
                    // so the enum check only ever sees a real member and never the fallback
                    // default.
                    IoTerminal terminal;
                    return (TryParse(ioTerminalValue, out terminal) &&
                        CheckUhdPlayout(terminal));
                }

                /// <summary>
                /// Returns true if the supplied terminal supports 4K.
                /// </summary>
                public static bool CheckUhdCapture(string ioTerminalValue)
                {
                    // Same guard as the playout overload. Without it, text that fails to parse
                    // would be checked as the default IoTerminal_1in0outQL and would wrongly
                    // report capture support.
                    IoTerminal terminal;
                    return (TryParse(ioTerminalValue, out terminal) &&
                        CheckUhdCapture(terminal));
                }

                /// <summary>
                ///  Returns stream count from the Output.
                /// </summary>
                public static int OutputStreamCount
                {
                    // Runs the pattern on the raw Value, not on the parsed enum, so any text with
                    // digits, "in", digits and "out" is counted, even if TryParse would reject it.
                    // Example: "IoTerminal_0in2outQL_Alpha" gives group 2 = "2", so the result is
                    // 2. Text without the pattern gives 0.
                    get
                    {
                        var match = IoTerminalPattern.Match(Value);
                        if (match.Success)
                        {
                            // Group 2 holds the digits just before "out". A digit run too long for
                            // int would make int.Parse throw instead of returning.
                            return int.Parse(match.Groups[2].Value);
                        }
                        return 0;
                    }
                }

                /// <summary>
                ///  Returns stream count from the Input
                /// </summary>
                public static int InputStreamCount
                {
                    // Only the first match in the text is used. Example: "IoTerminal_3in0outSDI"
                    // gives group 1 = "3", so the result is 3; text without the pattern gives 0.
                    get
                    {
                        var match = IoTerminalPattern.Match(Value);
                        if (match.Success)
                        {
                            // Group 1 holds the digits just before "in".
                            return int.Parse(match.Groups[1].Value);
                        }
                        return 0;
                    }
                }

                /// <summary>
                /// Get terminals if the terminal can have sync.
                /// </summary>
                public static bool CanSync
                {
                    get
                    {
                        // True only when there are two or more outputs. Examples:
                        // IoTerminal_0in2outQL gives 2 and true, IoTerminal_1in1outQL gives 1 and
                        // false, and text without the pattern gives 0 and false.
                        return (OutputStreamCount > 1);
                    }
                }

                /// <summary>
                /// Store path for the terminal name; every lookup in this class uses it.
                /// </summary>
                public static string Key = "General/IOMode/IOTerminal";
                public static int SettingLevel = 100;

                /// <summary>
                /// Thirteen members, nine QL and four SDI. Each stored string repeats its member's
                /// name, so text stored through this table also contains the in/out digits that the
                /// stream-count regex reads.
                /// </summary>
                private static Dictionary<IoTerminal, string> _table =
                new Dictionary<IoTerminal, string>
                {
                    { IoTerminal.IoTerminal_1in0outQL, "IoTerminal_1in0outQL" },
                    { IoTerminal.IoTerminal_0in1outQL, "IoTerminal_0in1outQL" },
                    { IoTerminal.IoTerminal_1in1outQL, "IoTerminal_1in1outQL" },
                    { IoTerminal.IoTerminal_0in2outQL, "IoTerminal_0in2outQL" },
                    { IoTerminal.IoTerminal_0in2outQL_Alpha, "IoTerminal_0in2outQL_Alpha" },
                    { IoTerminal.IoTerminal_0in3outQL, "IoTerminal_0in3outQL" },
                    { IoTerminal.IoTerminal_1in2outQL, "IoTerminal_1in2outQL" },
                    { IoTerminal.IoTerminal_2in1outQL, "IoTerminal_2in1outQL" },
                    { IoTerminal.IoTerminal_3in0outQL, "IoTerminal_3in0outQL" },
                    { IoTerminal.IoTerminal_1in2outSDI, "IoTerminal_1in2outSDI" },
                    { IoTerminal.IoTerminal_0in3outSDI, "IoTerminal_0in3outSDI" },
                    { IoTerminal.IoTerminal_2in1outSDI, "IoTerminal_2in1outSDI" },
                    { IoTerminal.IoTerminal_3in0outSDI, "IoTerminal_3in0outSDI" },
                };

                /// <summary>
                /// Unanchored pattern with two capture groups: group 1 is the input-count digits
                /// and group 2 the output-count digits. It is built once and shared by both
                /// stream-count getters.
                /// </summary>
                readonly static global::System.Text.RegularExpressions.Regex IoTerminalPattern = new global::System.Text.RegularExpressions.Regex(@"(\d+)in(\d+)out");
            } // </General/IOMode/IOTerminal>
            #endregion Class IOTerminal

            #region Class CommonFrameRate
            /// <summary>
            /// Enum setting for the common frame rate. Only the five table strings parse; any other
            /// text makes TypeValue throw.
            /// </summary>
            public class CommonFrameRate
            {
                /// <summary>
                /// Raw stored text, fetched on every read.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                /// <summary>
                /// Hidden from debugger views; a new GetItem lookup happens on every read.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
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
                /// key is first set to CommonFrameRate_60_30 so it has a value on failure. Example:
                /// "CommonFrameRate_24" gives CommonFrameRate_24 and returns true; "24" alone
                /// returns false.
                /// </summary>
                public static bool TryParse(string value, out Third.Config.CommonFrameRate key)
                {
                    key = Third.Config.CommonFrameRate.CommonFrameRate_60_30;
                    if (!_table.ContainsValue(value)) { return false; }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;// key is never null
                    return true;
                }

                /// <summary>
                /// Parses the stored text and throws InvalidOperationException quoting it when it
                /// is not one of the five table strings.
                /// </summary>
                public static Third.Config.CommonFrameRate TypeValue
                {
                    get
                    {
                        Third.Config.CommonFrameRate retValue;
                        if (!TryParse(Value, out retValue))
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
                        return retValue;
                    }
                }

                /// <summary>
                /// Writes the ToAlias text of the member; it reads back only if it equals the
                /// matching table string.
                /// </summary>
                public static void SetValue(Third.Config.CommonFrameRate value)
                {
                    Item.Value = (value).ToAlias();
                }
                /// <summary>
                /// Stores any text unchecked; null is passed through.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value != null ? value.ToString() : null;
                }
                /// <summary>
                /// New typed Accessor on each call.
                /// </summary>
                public static Third.Config.Accessor<General.IOMode.CommonFrameRate, Third.Config.CommonFrameRate> GetAccessor()
                {
                    return new Accessor<General.IOMode.CommonFrameRate, Third.Config.CommonFrameRate>();
                }

                public static string Key = "General/IOMode/CommonFrameRate";
                public static int SettingLevel = 100;

                /// <summary>
                /// Five members with their stored strings. The reverse lookup needs each string to
                /// be unique.
                /// </summary>
                private static Dictionary<Third.Config.CommonFrameRate, string> _table =
                new Dictionary<Third.Config.CommonFrameRate, string>
                {
                    { Third.Config.CommonFrameRate.CommonFrameRate_60_30, "CommonFrameRate_60_30" },
                    { Third.Config.CommonFrameRate.CommonFrameRate_5994_2997, "CommonFrameRate_5994_2997" },
                    { Third.Config.CommonFrameRate.CommonFrameRate_50_25, "CommonFrameRate_50_25" },
                    { Third.Config.CommonFrameRate.CommonFrameRate_24, "CommonFrameRate_24" },
                    { Third.Config.CommonFrameRate.CommonFrameRate_2398, "CommonFrameRate_2398" },
                };
            }
            #endregion Class CommonFrameRate



            // <General/IOMode/HDMIOutputTerminal>
            #region Class HDMIOutputTerminal
            public class HDMIOutputTerminal
            {
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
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
                /// key is first set to SDI_1 on failure. Example: "SDI_8" gives SDI_8 and returns
                /// true; "SDI_9" or "sdi_1" returns false.
                /// </summary>
                public static bool TryParse(string value, out Third.Config.HDMIOutputTerminal key)
                {
                    key = Third.Config.HDMIOutputTerminal.SDI_1;
                    if (!_table.ContainsValue(value)) { return false; }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;// key is never null
                    return true;
                }

                /// <summary>
                /// Throws InvalidOperationException quoting the stored text when it is not one of
                /// SDI_1 to SDI_8.
                /// </summary>
                public static Third.Config.HDMIOutputTerminal TypeValue
                {
                    get
                    {
                        Third.Config.HDMIOutputTerminal retValue;
                        if (!TryParse(Value, out retValue))
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
                        return retValue;
                    }
                }

                /// <summary>
                /// Writes the ToAlias text; it reads back only if it equals a table string.
                /// </summary>
                public static void SetValue(Third.Config.HDMIOutputTerminal value)
                {
                    Item.Value = (value).ToAlias();
                }
                /// <summary>
                /// Stores any text unchecked; null is passed through.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value != null ? value.ToString() : null;
                }
                public static Third.Config.Accessor<General.IOMode.HDMIOutputTerminal, Third.Config.HDMIOutputTerminal> GetAccessor()
                {
                    return new Accessor<General.IOMode.HDMIOutputTerminal, Third.Config.HDMIOutputTerminal>();
                }

                /// <summary>
                /// Store path for the HDMI output selection.
                /// </summary>
                public static string Key = "General/IOMode/HDMIOutputTerminal";
                public static int SettingLevel = 100;

                /// <summary>
                /// Eight entries, SDI_1 to SDI_8, each stored under its own member name.
                /// </summary>
                private static Dictionary<Third.Config.HDMIOutputTerminal, string> _table =
                new Dictionary<Third.Config.HDMIOutputTerminal, string>
                {
                    { Third.Config.HDMIOutputTerminal.SDI_1, "SDI_1" },
                    { Third.Config.HDMIOutputTerminal.SDI_2, "SDI_2" },
                    { Third.Config.HDMIOutputTerminal.SDI_3, "SDI_3" },
                    { Third.Config.HDMIOutputTerminal.SDI_4, "SDI_4" },
                    { Third.Config.HDMIOutputTerminal.SDI_5, "SDI_5" },
                    { Third.Config.HDMIOutputTerminal.SDI_6, "SDI_6" },
                    { Third.Config.HDMIOutputTerminal.SDI_7, "SDI_7" },
                    { Third.Config.HDMIOutputTerminal.SDI_8, "SDI_8" },
                };
            } // </General/IOMode/HDMIOutputTerminal>
            #endregion Class HDMIOutputTerminal
        } // </General/IOMode>
        #endregion Class IOMode

        // <General/LtcOutput>
        #region Class LtcOutput
        public partial class LtcOutput
        {
            /// <summary>
            /// Group navigation for LTC output. Ch1 and Ch2 each return a new typed Accessor that
            /// pairs the channel class with LtcOutputChannel.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<General.LtcOutput>
            {
                /// <summary>
                /// New accessor for channel 1 on every read.
                /// </summary>
                public Third.Config.Accessor<General.LtcOutput.Ch1, LtcOutputChannel> Ch1
                {
                    get
                    {
                        return new Accessor<General.LtcOutput.Ch1, LtcOutputChannel>();
                    }
                }
                /// <summary>
                /// New accessor for channel 2 on every read.
                /// </summary>
                public Third.Config.Accessor<General.LtcOutput.Ch2, LtcOutputChannel> Ch2
                {
                    get
                    {
                        return new Accessor<General.LtcOutput.Ch2, LtcOutputChannel>();
                    }
                }
            }

            #region Class Ch1
            /// <summary>
            /// Maps the stored text to one of three LtcOutputChannel members. Any text other than
            /// "P1", "P2" or "P3" makes TypeValue throw.
            /// </summary>
            public class Ch1
            {
                /// <summary>
                /// Raw stored channel text, fetched on every read.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                /// <summary>
                /// Hidden from debugger views; a new GetItem lookup happens on each read.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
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
                /// key is first set to P1 on failure. Example: "P3" gives P3 and returns true; "p3"
                /// returns false and leaves key as P1.
                /// </summary>
                public static bool TryParse(string value, out LtcOutputChannel key)
                {
                    key = LtcOutputChannel.P1;
                    if (!_table.ContainsValue(value)) { return false; }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;// key is never null
                    return true;
                }

                /// <summary>
                /// Throws InvalidOperationException quoting the stored text when it is not one of
                /// the three table strings.
                /// </summary>
                public static LtcOutputChannel TypeValue
                {
                    get
                    {
                        LtcOutputChannel retValue;
                        if (!TryParse(Value, out retValue))
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
                        return retValue;
                    }
                }

                /// <summary>
                /// Writes the ToAlias text; it reads back only if it equals a table string.
                /// </summary>
                public static void SetValue(LtcOutputChannel value)
                {
                    Item.Value = (value).ToAlias();
                }
                public static void SetValue(string value)
                {
                    Item.Value = value != null ? value.ToString() : null;
                }
                public static Third.Config.Accessor<General.LtcOutput.Ch1, LtcOutputChannel> GetAccessor()
                {
                    return new Accessor<General.LtcOutput.Ch1, LtcOutputChannel>();
                }

                /// <summary>
                /// Store path for channel 1; it sits under the LtcOutput group path.
                /// </summary>
                public static string Key = "General/LtcOutput/Ch1";
                public static int SettingLevel = 100;

                /// <summary>
                /// Three members, P1 to P3, each stored under its own name.
                /// </summary>
                private static Dictionary<LtcOutputChannel, string> _table =
                new Dictionary<LtcOutputChannel, string>
                {
                    { LtcOutputChannel.P1, "P1" },
                    { LtcOutputChannel.P2, "P2" },
                    { LtcOutputChannel.P3, "P3" },
                };
            }
            #endregion Class Ch1
            #region Class Ch2
            public partial class Ch2
            {
                /// <summary>
                /// Second LTC channel, read, parsed and written the same way as Ch1, with the same
                /// fallback P1 when parsing fails.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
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
                /// Example: "P2" gives P2 and returns true; unmatched text returns false and leaves
                /// key as P1.
                /// </summary>
                public static bool TryParse(string value, out LtcOutputChannel key)
                {
                    key = LtcOutputChannel.P1;
                    if (!_table.ContainsValue(value)) { return false; }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;// key is never null
                    return true;
                }

                /// <summary>
                /// Throws InvalidOperationException when the stored text has no entry in the table.
                /// </summary>
                public static LtcOutputChannel TypeValue
                {
                    get
                    {
                        LtcOutputChannel retValue;
                        if (!TryParse(Value, out retValue))
                        {
                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                        }
                        return retValue;
                    }
                }

                /// <summary>
                /// Writes the ToAlias text of the chosen member.
                /// </summary>
                public static void SetValue(LtcOutputChannel value)
                {
                    Item.Value = (value).ToAlias();
                }
                /// <summary>
                /// Stores any text unchecked; null is passed through.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value != null ? value.ToString() : null;
                }
                public static Third.Config.Accessor<General.LtcOutput.Ch2, LtcOutputChannel> GetAccessor()
                {
                    return new Accessor<General.LtcOutput.Ch2, LtcOutputChannel>();
                }
            }
            #endregion Class Ch2
            /// <summary>
            /// Resolves the LtcOutput group node from Key on every read.
            /// </summary>
            public static Cytaria.Config.Group Group
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            }

            /// <summary>
            /// Entry point to the LtcOutput accessor tree; each call builds a new GroupAccessor.
            /// </summary>
            public static General.LtcOutput.GroupAccessor GetAccessor()
            {
                return new General.LtcOutput.GroupAccessor();
            }

            /// <summary>
            /// Parent path for the LTC output channel settings.
            /// </summary>
            public static string Key = "General/LtcOutput";
        } // </General/LtcOutput>
            #endregion Class LtcOutput
    } // </General>
}

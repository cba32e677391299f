/*
 * Gives typed static access to a tree of on-screen display settings, each held as text and found
 * through Util by its slash-separated Key. Each leaf class reads its current text through Value or
 * Item and maps it to an enum with TryParse, using a private table of enum members and their
 * strings. TypeValue returns that enum and throws when the text matches no entry. SetValue writes
 * the other way, either converting an enum with ToAlias or passing a string through, and assigns
 * the result to the Item for that Key. The P2 and P2/Content classes group their children, handing
 * out new accessor objects and a Group fetched by the parent path.
 */
namespace Third.Config
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Diagnostics;
    using Cytaria.Config;
    using Third.Common;
    using static Cytaria.Config.Config;
    
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class OsdParameter
                {
                    public partial class P1 
                    {
                        public partial class Content
                        {
                            public partial class AudioLevelMeter
                            {
                                /// <summary>
                                /// Lookup path of this setting; its segments repeat the nesting of
                                /// the enclosing classes, so the class path and the stored path
                                /// line up.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/Content/AudioLevelMeter";

                                /// <summary>
                                /// Holds 100, the same figure given to every setting class here,
                                /// and like Key it is a writable public static field.
                                /// </summary>
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Static table pairing each Bool member with its stored spelling;
                                /// it is built once, when the class is initialised, and TryParse
                                /// reads it from string to enum.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> ()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Reverse lookup from stored text to Bool, comparing strings
                                /// ordinally and case-sensitively: "True" gives Bool.True and
                                /// returns true, while "true" returns false.
                                /// </summary>
                                static public bool TryParse(string value, out Bool key)
                                {
                                    // The out parameter must be assigned on every path, so it
                                    // starts at Bool.True; after a failed parse the caller gets
                                    // this same value, so only the return value tells success from
                                    // failure.
                                    key = Bool.True;
                                    // The membership test must come before the search: on a miss
                                    // FirstOrDefault yields a default pair whose Key is
                                    // default(Bool), which could not be told apart from a real
                                    // match. ContainsValue accepts null, and no entry here is
                                    // null, so a null string also lands here.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Second linear scan, now known to succeed; the table's
                                    // strings are distinct, so exactly one pair matches and its
                                    // enum member is returned.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Parsed view of the current setting; it reads the stored text
                                /// afresh on each access and has no cached copy.
                                /// </summary>
                                static public Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        // Delegates to TryParse, so the same ordinal,
                                        // case-sensitive matching and the same table decide what
                                        // counts as valid.
                                        if (!TryParse(Value, out value))
                                        {
                                            // The message carries the raw stored text, for example
                                            // "No typed value for Yes"; Value is read a second
                                            // time here, so the message shows the store as it is
                                            // at that moment.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Typed write: the enum member is turned into text by the ToAlias
                                /// extension and assigned to the item for this Key.
                                /// </summary>
                                static public void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Untyped write: the string is stored as given, with no check
                                /// against _table, so a later TypeValue read throws if the item
                                /// keeps text outside the table. A null argument stays null through
                                /// the conditional access.
                                /// </summary>
                                static public void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }


                                /// <summary>
                                /// Creates a new accessor on every call; the setting class itself
                                /// is the first type argument and Bool the value type, which ties
                                /// the accessor to this one setting.
                                /// </summary>
                                public static Accessor<AudioLevelMeter, Bool> GetAccessor()
                                {
                                    return new Accessor<AudioLevelMeter, Bool>();
                                }
                            }
                        }
                        public partial class Content
                        {
                            public partial class UnderScan
                            {
                                /// <summary>
                                /// Every Value and Item access passes this field to Util, so
                                /// reassigning it would send all later reads and writes of
                                /// UnderScan to a different path.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/Content/UnderScan";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Goes back to Util.GetValue on every read, with nothing cached
                                /// here, so two reads in a row can differ if the store changes
                                /// between them.
                                /// </summary>
                                public static String Value { get => Util.GetValue(Key); }
                                /// <summary>
                                /// Hides Item from debugger variable windows, so expanding the
                                /// class while debugging does not run Util.GetItem.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get => Util.GetItem(Key); }

                                /// <summary>
                                /// The candidate list comes from the stored item, not from _table,
                                /// and nothing here keeps the two in step; each read of this
                                /// property fetches the item again.
                                /// </summary>
                                public static IEnumerable<string> Candidates => Item.Candidates;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> ()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Same lookup as for the other Bool settings: "False" gives
                                /// Bool.False and returns true, while "FALSE" or "" returns false
                                /// with key left at Bool.True.
                                /// </summary>
                                static public bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    // A linear search over the table's two values; it must run
                                    // before FirstOrDefault so that a miss is not reported as the
                                    // default enum member.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Combines Value and TryParse: a stored "True" yields Bool.True,
                                /// and text outside the table throws instead of falling back to a
                                /// default.
                                /// </summary>
                                static public Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            // With an empty stored string ContainsValue fails, so
                                            // the message ends right after "for ".
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return value;
                                    }
                                }

                                static public void SetValue(Bool value)
                                {
                                    // The Item getter fetches the item from Util at this moment,
                                    // so the assignment goes to whatever entry Key names when the
                                    // call runs.
                                    Item.Value = value.ToAlias();
                                }

                                static public void SetValue(string value)
                                {
                                    // Calling ToString on a string gives back the same text, so
                                    // the effect is a plain assignment of value, or of null.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<UnderScan, Bool> GetAccessor()
                                {
                                    // Each call returns a separate Accessor; callers that compare
                                    // accessors get distinct instances.
                                    return new Accessor<UnderScan, Bool>();
                                }
                            }
                        }
                        public partial class Content
                        {
                            public partial class Background
                            {
                                /// <summary>
                                /// Path of the Background setting, under the same P1/Content prefix
                                /// as its sibling content flags.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/Content/Background";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// The raw stored text, read through Util each time; TypeValue and
                                /// the error message both go through this property.
                                /// </summary>
                                public static String Value { get => Util.GetValue(Key); }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get => Util.GetItem(Key); }

                                /// <summary>
                                /// Taken from the item, so each read of the list repeats the
                                /// Util.GetItem lookup.
                                /// </summary>
                                public static IEnumerable<string> Candidates => Item.Candidates;

                                /// <summary>
                                /// Two entries, so only the exact strings "True" and "False" can be
                                /// parsed for this setting.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> ()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Returns false for any other text, including null, and then
                                /// leaves key at Bool.True.
                                /// </summary>
                                static public bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Matches with the string == operator, which compares
                                    // ordinally like the default comparer used by ContainsValue,
                                    // so the two scans agree.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Throws InvalidOperationException rather than returning a default
                                /// when the stored text is not one of the two table strings.
                                /// </summary>
                                static public Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }

                                static public void SetValue(Bool value)
                                {
                                    // ToAlias is applied to the enum member before the assignment,
                                    // so only its string result reaches the item.
                                    Item.Value = value.ToAlias();
                                }

                                static public void SetValue(string value)
                                {
                                    // Accepts any text, so this is the overload through which a
                                    // value that TypeValue rejects can be stored.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<Background, Bool> GetAccessor()
                                {
                                    return new Accessor<Background, Bool>();
                                }
                            }
                        }
                        public partial class Content
                        {
                            public partial class ContentName
                            {
                                /// <summary>
                                /// Path of the ContentName flag; Value, Item and Candidates all
                                /// look up this string.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/Content/ContentName";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Read through Util.GetValue at every access; TryParse then maps
                                /// the text onto the Bool table.
                                /// </summary>
                                public static String Value { get => Util.GetValue(Key); }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get => Util.GetItem(Key); }

                                public static IEnumerable<string> Candidates => Item.Candidates;

                                /// <summary>
                                /// Same two-entry table as the other content flags; each class has
                                /// its own static copy.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> ()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Maps "True" or "False" to Bool; any other input returns false
                                /// and leaves key at the preset Bool.True.
                                /// </summary>
                                static public bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                static public Bool TypeValue
                                {
                                    get
                                    {
                                        // Filled by the out argument of TryParse, which assigns it
                                        // on both the success and the failure path.
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            // Reached when the stored text is, for example, "1" or
                                            // "on", since only the two table spellings are
                                            // accepted.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }

                                static public void SetValue(Bool value)
                                {
                                    // Writes the item that Util.GetItem returns for Key at the
                                    // time of the call.
                                    Item.Value = value.ToAlias();
                                }

                                static public void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }

                                /// <summary>
                                /// Bool is the value type of the accessor, matching the TypeValue
                                /// and SetValue(Bool) pair above.
                                /// </summary>
                                public static Accessor<ContentName, Bool> GetAccessor()
                                {
                                    return new Accessor<ContentName, Bool>();
                                }
                            }
                        }
                        public partial class Content
                        {
                            public partial class ChannelIndicator
                            {
                                /// <summary>
                                /// Path of the ChannelIndicator flag in the P1 content group.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/Content/ChannelIndicator";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Returns the stored string unchanged; use TypeValue for the
                                /// parsed Bool.
                                /// </summary>
                                public static String Value { get => Util.GetValue(Key); }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get => Util.GetItem(Key); }

                                /// <summary>
                                /// Offered choices come from the item rather than _table; nothing
                                /// here checks that they parse.
                                /// </summary>
                                public static IEnumerable<string> Candidates => Item.Candidates;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> ()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Null, empty or differently cased text all return false, and key
                                /// is then Bool.True.
                                /// </summary>
                                static public bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // On a match the key of the single pair whose text equals
                                    // value is returned; with the two entries here that is
                                    // Bool.True for "True" and Bool.False for "False".
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                static public Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        // Value is read here and, on failure, again in the message
                                        // below; each read goes through Util.
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }

                                static public void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                static public void SetValue(string value)
                                {
                                    // A null argument is passed on as null to the item value.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<ChannelIndicator, Bool> GetAccessor()
                                {
                                    return new Accessor<ChannelIndicator, Bool>();
                                }
                            }
                        }
                        public partial class Content
                        {
                            public partial class Preview
                            {
                                /// <summary>
                                /// Path of the Preview content flag under P1.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/Content/Preview";

                                public static int SettingLevel = 100;

                                public static String Value { get => Util.GetValue(Key); }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get => Util.GetItem(Key); }

                                /// <summary>
                                /// Each read of Candidates calls the Item getter, which repeats the
                                /// Util lookup.
                                /// </summary>
                                public static IEnumerable<string> Candidates => Item.Candidates;

                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> ()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Ordinal, case-sensitive match against the two table strings; the
                                /// return value, not key, reports success.
                                /// </summary>
                                static public bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    // Done first because a miss in FirstOrDefault would yield
                                    // default(Bool) rather than an error.
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                static public Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        // Any stored text other than the two table strings makes
                                        // this getter throw.
                                        if (!TryParse(Value, out value))
                                        {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }

                                static public void SetValue(Bool value)
                                {
                                    // Typed write through ToAlias; the string overload below
                                    // bypasses the enum altogether.
                                    Item.Value = value.ToAlias();
                                }

                                static public void SetValue(string value)
                                {
                                    Item.Value = value?.ToString();
                                }

                                /// <summary>
                                /// New accessor per call, typed on the Preview class and Bool.
                                /// </summary>
                                public static Accessor<Preview, Bool> GetAccessor()
                                {
                                    return new Accessor<Preview, Bool>();
                                }
                            }
                        }
                        public partial class OsdPosition
                        {
                            /// <summary>
                            /// Path of the OSD position setting, one level above the content flags.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/OsdPosition";

                            public static int SettingLevel = 100;

                            public static String Value { get => Util.GetValue(Key); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Util.GetItem(Key); }

                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// The enum is written in full because, inside this nested class, the
                            /// simple name OsdPosition would refer to the class itself. The table
                            /// has nine entries, and all nine strings are distinct.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string> ()
                            {
                                { Third.Config.OsdPosition.UpperLeft, "UpperLeft" },
                                { Third.Config.OsdPosition.UpperCenter, "UpperCenter" },
                                { Third.Config.OsdPosition.UpperRight, "UpperRight" },
                                { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" },
                                { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" },
                                { Third.Config.OsdPosition.MiddleRight, "MiddleRight" },
                                { Third.Config.OsdPosition.LowerLeft, "LowerLeft" },
                                { Third.Config.OsdPosition.LowerCenter, "LowerCenter" },
                                { Third.Config.OsdPosition.LowerRight, "LowerRight" },
                            };
                            /// <summary>
                            /// Example: "MiddleCenter" sets key to the MiddleCenter member and
                            /// returns true, while "middlecenter" or "Center" returns false.
                            /// </summary>
                            static public bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // Preset needed for the out parameter; a failed parse leaves
                                // UpperLeft, which is also what a real "UpperLeft" gives, so
                                // callers must check the return value.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // Each of the nine strings appears once, so the first match is the
                                // only match.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            static public Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdPosition value;
                                    // Parsing goes through this class's own TryParse and table,
                                    // not through the shared enum.
                                    if (!TryParse(Value, out value))
                                    {
                                        // Thrown for any stored text outside the nine position
                                        // strings, for instance "Top".
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return value;
                                }
                            }

                            static public void SetValue(Third.Config.OsdPosition value)
                            {
                                // Converts the enum member with ToAlias and stores the result
                                // under this Key.
                                Item.Value = value.ToAlias();
                            }

                            static public void SetValue(string value)
                            {
                                // Stores the text without checking it against the nine table
                                // strings.
                                Item.Value = value?.ToString();
                            }

                            /// <summary>
                            /// The first type argument is this nested setting class and the second
                            /// is the enum of the same simple name, qualified in full to keep them
                            /// apart.
                            /// </summary>
                            public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor()
                            {
                                return new Accessor<OsdPosition, Third.Config.OsdPosition>();
                            }
                        }
                        public partial class OsdTarget
                        {
                            /// <summary>
                            /// Path of the OSD target setting for P1.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/OsdTarget";

                            public static int SettingLevel = 100;

                            public static String Value { get => Util.GetValue(Key); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Util.GetItem(Key); }

                            /// <summary>
                            /// Choices offered by the stored item; they are not read from _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Six targets, each with a distinct string, so the reverse lookup in
                            /// TryParse is unambiguous.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string> ()
                            {
                                { Third.Config.OsdTarget.None, "None" },
                                { Third.Config.OsdTarget.Preview, "Preview" },
                                { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
                                { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
                                { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
                                { Third.Config.OsdTarget.All, "All" },
                            };
                            /// <summary>
                            /// "All" gives the All member and returns true; "all" or "Both" returns
                            /// false with key left at None.
                            /// </summary>
                            static public bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // None is the preset, so a failed parse hands back the same value
                                // as a stored "None"; the boolean result is the only reliable
                                // signal.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                // Reached only after ContainsValue succeeded, so the default pair
                                // of FirstOrDefault is never returned here.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            static public Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdTarget value;
                                    // Reads the stored text once for parsing and again only if the
                                    // message below is built.
                                    if (!TryParse(Value, out value))
                                    {
                                        // The message includes the offending text, so for a stored
                                        // "Monitor" it reads "No typed value for Monitor".
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return value;
                                }
                            }

                            static public void SetValue(Third.Config.OsdTarget value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            static public void SetValue(string value)
                            {
                                // No validation here, so text that none of the six strings match
                                // can be written and then makes TypeValue throw.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            {
                                // New accessor each call, typed on this setting class and the
                                // OsdTarget enum.
                                return new Accessor<OsdTarget, Third.Config.OsdTarget>();
                            }
                        }
                        public partial class OsdSize
                        {
                            /// <summary>
                            /// Path of the OSD size setting for P1.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/OsdSize";

                            public static int SettingLevel = 100;

                            public static String Value { get => Util.GetValue(Key); }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Util.GetItem(Key); }

                            /// <summary>
                            /// Fetched from the item, so this list and the three table strings can
                            /// differ.
                            /// </summary>
                            public static IEnumerable<string> Candidates => Item.Candidates;

                            /// <summary>
                            /// Three sizes; TryParse accepts exactly these three spellings.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string> ()
                            {
                                { Third.Config.OsdSize.Large, "Large" },
                                { Third.Config.OsdSize.Medium, "Medium" },
                                { Third.Config.OsdSize.Small, "Small" },
                            };
                            /// <summary>
                            /// Example: "Small" gives the Small member and returns true; "small" or
                            /// "Tiny" returns false and leaves key at Large.
                            /// </summary>
                            static public bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                // Large is the out preset, so after a failed parse key equals a
                                // genuine "Large" and only the return value tells them apart.
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value))
                                {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            static public Third.Config.OsdSize TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdSize value;
                                    // Throws when the stored text is not one of the three sizes,
                                    // instead of falling back to Large.
                                    if (!TryParse(Value, out value))
                                    {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return value;
                                }
                            }

                            static public void SetValue(Third.Config.OsdSize value)
                            {
                                // The member is turned into text by ToAlias before it is stored
                                // under this Key.
                                Item.Value = value.ToAlias();
                            }

                            static public void SetValue(string value)
                            {
                                // Writes the raw text; a later TypeValue read depends on it being
                                // one of the three table strings.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor()
                            {
                                // New accessor each call, typed on this setting class and the
                                // OsdSize enum.
                                return new Accessor<OsdSize, Third.Config.OsdSize>();
                            }
                        }
                    }
                }
            }
        }
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class OsdParameter
                {
                    public partial class P2 
                    {
                        /// <summary>
                        /// Group path for P2; the Key of every P2 setting class starts with this
                        /// string followed by a slash.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2";

                        /// <summary>
                        /// Bundles the accessors of the P2 settings so a caller can reach the
                        /// content flags, position, target and size from one object.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<P2>
                        {
                            /// <summary>
                            /// Returns a new Content.GroupAccessor on every read, so it keeps no
                            /// state between accesses.
                            /// </summary>
                            public Content.GroupAccessor Content => new Content.GroupAccessor();
                            /// <summary>
                            /// Types are written in full so they refer to the P2 setting class and
                            /// the shared enum, not to this property, which has the same simple
                            /// name.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition> OsdPosition { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition>(); }
                            public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget> OsdTarget { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget>(); }
                            public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdSize, Third.Config.OsdSize> OsdSize { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.OsdSize, Third.Config.OsdSize>(); }
                        }

                        /// <summary>
                        /// Fetched from Util by the group path on every read; nothing is cached in
                        /// the class.
                        /// </summary>
                        public static Group Group { get => Util.GetGroup(Key); }

                        public static GroupAccessor GetAccessor()
                        {
                            // Each call creates a separate GroupAccessor; its properties create
                            // their accessors only when they are read.
                            return new GroupAccessor();
                        }
                    }
                }
            }
        }
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class OsdParameter
                {
                    public partial class P2 
                    {
                        public partial class Content
                        {
                            /// <summary>
                            /// Group path of the P2 content flags; each flag's Key extends this
                            /// path by one segment.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/Content";

                            /// <summary>
                            /// Eight Bool accessors, one for each P2 content flag, all created
                            /// afresh on each property read.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<Content>
                            {
                                /// <summary>
                                /// Fully qualified type arguments make each accessor point at the
                                /// P2 class, not at the P1 class of the same name.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.CurrentTimeCode, Bool> CurrentTimeCode { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.CurrentTimeCode, Bool>(); }
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.RemainTimeCode, Bool> RemainTimeCode { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.RemainTimeCode, Bool>(); }
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.AudioLevelMeter, Bool> AudioLevelMeter { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.AudioLevelMeter, Bool>(); }
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.UnderScan, Bool> UnderScan { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.UnderScan, Bool>(); }
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.Background, Bool> Background { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.Background, Bool>(); }
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.ContentName, Bool> ContentName { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.ContentName, Bool>(); }
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.ChannelIndicator, Bool> ChannelIndicator { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.ChannelIndicator, Bool>(); }
                                public Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.Preview, Bool> Preview { get => new Accessor<General.IOMode.IoTerminal_0in3outSDI.OsdParameter.P2.Content.Preview, Bool>(); }
                            }

                            /// <summary>
                            /// The group entry for this path, looked up through Util.GetGroup at
                            /// each access.
                            /// </summary>
                            public static Group Group { get => Util.GetGroup(Key); }

                            public static GroupAccessor GetAccessor()
                            {
                                // A new group accessor per call, holding no state of its own.
                                return new GroupAccessor();
                            }
                        }
                    }
                }
            }
        }
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class OsdParameter
                {
                    public partial class P2 
                    {
                        public partial class Content
                        {
                            public partial class CurrentTimeCode
                            {
                                /// <summary>
                                /// Path of the current time code flag, present under P2 content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P2/Content/CurrentTimeCode";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Raw stored text, read through Util each time and parsed by
                                /// TryParse through TypeValue.
                                /// </summary>
                                public static String Value { get => Util.GetValue(Key); }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get => Util.GetItem(Key); }

                                public static IEnumerable<string> Candidates => Item.Candidates;

                                /// <summary>
                                /// Same two-string table as the other Bool settings; only "True"
                                /// and "False" parse.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string> ()
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                                /// <summary>
                                /// Returns false for any text outside the table, including null,
                                /// leaving key at Bool.True.
                                /// </summary>
                                static public bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value))
                                    {
                                        return false;
                                    }
                                    // Reached only after the membership test, so the pair found
                                    // always has a real table key.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                static public Bool TypeValue
                                {
                                    get
                                    {
                                        Bool value;
                                        if (!TryParse(Value, out value))
                                        {
                                            // Thrown, for example, when the stored text is "Yes",
                                            // with message "No typed value for Yes".
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return value;
                                    }
                                }

                                static public void SetValue(Bool value)
                                {
                                    // Converts with ToAlias and writes to the item that Util
                                    // returns for this Key.
                                    Item.Value = value.ToAlias();
                                }

                                static public void SetValue(string value)
                                {
                                    // Stores the string unchanged and unchecked; null stays null.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<CurrentTimeCode, Bool> GetAccessor()
                                {
                                    // Accessor typed on CurrentTimeCode and Bool, new on each
                                    // call.
                                    return new Accessor<CurrentTimeCode, Bool>();
                                }
                            }
                        }
                    }
                }
            }
        }
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outSDI
            {
                public partial class OsdParameter
                {
                    public partial class P2 
                    {
                        public partial class Content
                        {
                            public partial class RemainTimeCode
                            {
                                /// <summary>
                                /// Raw text of the remaining time code flag, looked up through Util
                                /// by Key on every read.
                                /// </summary>
                                public static String Value { get => Util.GetValue(Key); }
                                /// <summary>
                                /// Kept out of debugger views so that inspecting the class does not
                                /// trigger Util.GetItem.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get => Util.GetItem(Key); }

                                /// <summary>
                                /// Candidate strings from the stored item, fetched again on each
                                /// read.
                                /// </summary>
                                public static IEnumerable<string> Candidates => Item.Candidates;
                            }
                        }
                    }
                }
            }
        }
    }
}

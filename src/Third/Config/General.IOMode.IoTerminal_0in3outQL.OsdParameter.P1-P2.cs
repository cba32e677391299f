/*
 * Binds configuration entries under the General/IOMode/IoTerminal_0in3outQL/OsdParameter path to
 * typed static accessors, one nested class per entry, for the P1 and P2 groups. The leaf classes
 * resolve their Key through Cytaria.Config.Config.Util: Value returns the stored string, Item
 * returns the item object, and Candidates forwards that item's candidate list. Reads go from Value
 * through TryParse, which looks the string up among the values of a private _table of enum-to-text
 * pairs, to TypeValue, which throws when nothing matches. Writes go the other way, through
 * SetValue onto Item.Value. Nothing is cached: every member resolves the entry from Key when it is
 * called, so the classes share state only through the configuration store. P2 and its Content
 * group also expose Group and a GroupAccessor whose properties hand out a new Accessor for each
 * child setting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    // General
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in3outQL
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
                                /// Maps stored text to Bool by searching the values, not the keys,
                                /// of _table, so the match is exact and case-sensitive. For
                                /// example, "True" gives Bool.True and returns true, while "true",
                                /// "" or null return false. Dictionary.ContainsValue accepts null
                                /// and finds no match because no table value is null.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Gives the out parameter a defined value before the early
                                    // return, so on failure the caller gets Bool.True, which is
                                    // indistinguishable from a real match unless the return value
                                    // is checked.
                                    key = Bool.True;
                                    // The first scan over _table. It guarantees that the
                                    // FirstOrDefault below finds a real pair rather than the
                                    // default pair.
                                    if (!_table.ContainsValue(value)) return false;
                                    // The second scan returns the key whose text equals the input.
                                    // Both text entries in _table are distinct, so at most one
                                    // pair can match.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Typed view of the current stored value. It reads Value and
                                /// converts it through TryParse, so any text outside _table,
                                /// including a null value, surfaces here as an exception rather
                                /// than as a default.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        // The initial default(Bool) is always overwritten, because
                                        // TryParse assigns its out parameter on every path.
                                        var value = new Bool();
                                        // When the lookup fails, the message fetches Value a
                                        // second time, so it shows whatever the store holds at
                                        // that moment.
                                        if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Stores the enum through its ToAlias text. TypeValue can read the
                                /// stored entry back only if that text equals one of the strings in
                                /// _table.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Writes raw text with no check against _table or Candidates. For
                                /// example, storing "Yes" succeeds here, but a later TypeValue read
                                /// throws InvalidOperationException.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    // For a non-null string, ToString returns the same text. A
                                    // null input is stored as null, and TryParse then rejects it.
                                    Item.Value = value != null ? value.ToString() : null;
                                }

                                /// <summary>
                                /// Returns a new Accessor on each call, typed by this class and
                                /// Bool. No accessor instance is kept in this class.
                                /// </summary>
                                public static Accessor<AudioLevelMeter, Bool> GetAccessor()
                                {
                                    return new Accessor<AudioLevelMeter, Bool>();
                                }

                                /// <summary>
                                /// Full slash-separated path of the entry. It is a mutable public
                                /// static field, and every member resolves its entry through it at
                                /// call time, so reassigning it redirects all reads and writes of
                                /// this class.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/Content/AudioLevelMeter";

                                /// <summary>
                                /// Every leaf class in this file sets this field to 100.
                                /// </summary>
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Source for TryParse. Its two text values are the only strings
                                /// that TypeValue accepts for this entry.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
                                    {Bool.True,"True"},
                                    {Bool.False,"False"}
                                };
                            }
                            /// <summary>
                            /// Same read, parse and write pattern as AudioLevelMeter, bound to the
                            /// UnderScan entry under P1/Content and typed as Bool.
                            /// </summary>
                            public class UnderScan
                            {
                                /// <summary>
                                /// Raw stored text, fetched from the store by Key on every read.
                                /// TypeValue goes through this getter.
                                /// </summary>
                                public static string Value
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                /// <summary>
                                /// Hidden from debugger variable windows, so inspecting this class
                                /// while debugging shows Value instead of the item. Each access
                                /// calls GetItem again.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }

                                /// <summary>
                                /// Forwards the item's own candidate list. Nothing here relates it
                                /// to _table, so a listed candidate can still be rejected by
                                /// TryParse.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Exact, case-sensitive reverse lookup in _table. For example,
                                /// "False" gives Bool.False; anything else returns false with key
                                /// left at Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Parses the current Value. It throws InvalidOperationException
                                /// when the stored text is not "True" or "False".
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        var value = new Bool();
                                        if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Converts with ToAlias before storing. Reading the entry back
                                /// works only if that alias matches a _table string.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Stores the text unvalidated, with null passed through as null.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value != null ? value.ToString() : null;
                                }

                                /// <summary>
                                /// New, stateless accessor typed by UnderScan and Bool on each
                                /// call.
                                /// </summary>
                                public static Accessor<UnderScan, Bool> GetAccessor()
                                {
                                    return new Accessor<UnderScan, Bool>();
                                }

                                /// <summary>
                                /// Entry path for UnderScan. It is read on every access, so a
                                /// change to this field takes effect immediately.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/Content/UnderScan";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Text forms accepted when reading UnderScan back as Bool.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
                                    {Bool.True,"True"},
                                    {Bool.False,"False"}
                                };
                            }
                            /// <summary>
                            /// Bool-typed binding for the Background entry under P1/Content, built
                            /// the same way as its siblings.
                            /// </summary>
                            public class Background
                            {
                                /// <summary>
                                /// Re-reads the stored string through GetValue on every access.
                                /// There is no local copy.
                                /// </summary>
                                public static string Value
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                /// <summary>
                                /// Kept out of the debugger view, and re-fetched by Key each time
                                /// it is used.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }

                                /// <summary>
                                /// Candidate strings as the store's item reports them for this
                                /// entry.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// On a miss, key stays Bool.True, so callers must branch on the
                                /// returned flag.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Returns Bool.True or Bool.False for the texts "True" and
                                /// "False". Any other stored text throws.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        var value = new Bool();
                                        if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Writes the alias form of the given Bool into the item.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Assigns the string directly to Item.Value. Null becomes a stored
                                /// null.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value != null ? value.ToString() : null;
                                }

                                /// <summary>
                                /// Accessor typed by Background and Bool, newly created per call.
                                /// </summary>
                                public static Accessor<Background, Bool> GetAccessor()
                                {
                                    return new Accessor<Background, Bool>();
                                }

                                /// <summary>
                                /// Entry path for Background under P1/Content.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/Content/Background";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Reverse-lookup table for Background. Its values must stay
                                /// distinct for the lookup to be unambiguous.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
                                    {Bool.True,"True"},
                                    {Bool.False,"False"}
                                };
                            }
                            /// <summary>
                            /// Bool-typed binding for the ContentName entry under P1/Content.
                            /// </summary>
                            public class ContentName
                            {
                                /// <summary>
                                /// Current raw text of the ContentName entry, read from the store
                                /// by Key.
                                /// </summary>
                                public static string Value
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                /// <summary>
                                /// Item handle for ContentName, resolved again on every access and
                                /// hidden from the debugger.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }

                                /// <summary>
                                /// Forwards the item's candidates without filtering.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Scans _table twice: once to confirm that the text exists and
                                /// once to fetch its key. Input that is not found returns false
                                /// with key set to Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Strict typed read. For example, a stored "False" gives
                                /// Bool.False, but " False" with a leading space throws.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        var value = new Bool();
                                        if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Stores ToAlias of the Bool value.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Raw write with no validation; TypeValue reports bad text later.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value != null ? value.ToString() : null;
                                }

                                /// <summary>
                                /// Creates an accessor typed by ContentName and Bool.
                                /// </summary>
                                public static Accessor<ContentName, Bool> GetAccessor()
                                {
                                    return new Accessor<ContentName, Bool>();
                                }

                                /// <summary>
                                /// Entry path for ContentName under P1/Content.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/Content/ContentName";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Allowed text forms for ContentName, one per Bool member listed.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
                                    {Bool.True,"True"},
                                    {Bool.False,"False"}
                                };
                            }
                            /// <summary>
                            /// Bool-typed binding for the ChannelIndicator entry under P1/Content.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                /// <summary>
                                /// Stored text of the ChannelIndicator entry, fetched through Key
                                /// each time.
                                /// </summary>
                                public static string Value
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                /// <summary>
                                /// Hidden item handle, looked up again on every call.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }

                                /// <summary>
                                /// Candidate list taken straight from the item.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Case-sensitive match against "True" and "False". A failed match
                                /// leaves key as Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Throws InvalidOperationException naming the offending text when
                                /// the stored value is not in _table.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        var value = new Bool();
                                        if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Alias-based write of the Bool value.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Writes the given string, or null, without checking it.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value != null ? value.ToString() : null;
                                }

                                /// <summary>
                                /// New accessor typed by ChannelIndicator and Bool.
                                /// </summary>
                                public static Accessor<ChannelIndicator, Bool> GetAccessor()
                                {
                                    return new Accessor<ChannelIndicator, Bool>();
                                }

                                /// <summary>
                                /// Entry path for ChannelIndicator under P1/Content.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/Content/ChannelIndicator";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Accepted texts when reading ChannelIndicator as Bool.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
                                    {Bool.True,"True"},
                                    {Bool.False,"False"}
                                };
                            }
                            /// <summary>
                            /// Bool-typed binding for the Preview entry under P1/Content.
                            /// </summary>
                            public class Preview
                            {
                                /// <summary>
                                /// Preview's stored text, read through GetValue on each access.
                                /// </summary>
                                public static string Value
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                /// <summary>
                                /// Preview's item, fetched by Key each time and hidden from
                                /// debugger windows.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }

                                /// <summary>
                                /// The item's candidate strings for Preview.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Reverse lookup over _table values. Only "True" and "False"
                                /// succeed.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Parses the stored text for Preview, throwing if it is outside
                                /// _table.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        var value = new Bool();
                                        if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Writes the alias text of the value.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Stores the string as given, including null.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value != null ? value.ToString() : null;
                                }

                                /// <summary>
                                /// Accessor typed by Preview and Bool, built fresh on each call.
                                /// </summary>
                                public static Accessor<Preview, Bool> GetAccessor()
                                {
                                    return new Accessor<Preview, Bool>();
                                }

                                /// <summary>
                                /// Entry path for Preview under P1/Content.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/Content/Preview";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Texts accepted for Preview.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
                                    {Bool.True,"True"},
                                    {Bool.False,"False"}
                                };
                            }
                        }
                        /// <summary>
                        /// Binds the P1/OsdPosition entry to the Third.Config.OsdPosition enum,
                        /// using the same Value, TryParse and SetValue flow as the Bool leaves but
                        /// with a nine-entry table.
                        /// </summary>
                        public class OsdPosition
                        {
                            /// <summary>
                            /// Raw stored text of the OsdPosition entry.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Item handle for OsdPosition, resolved again per access and hidden in
                            /// the debugger.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }

                            /// <summary>
                            /// Candidate strings reported by the item.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Searches the nine position names in _table. For example,
                            /// "MiddleRight" gives OsdPosition.MiddleRight, while "middleRight" or
                            /// "Middle Right" return false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // Failure default is UpperLeft, the first table entry, so a false
                                // return must be checked before the key is used.
                                key = Third.Config.OsdPosition.UpperLeft;
                                // Confirms that the text is present before the second scan. Null
                                // and empty text fail here.
                                if (!_table.ContainsValue(value)) return false;
                                // Exactly one of the nine distinct names matches, so this returns
                                // the enum member that is paired with it.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Typed position read. Any stored text that is not one of the nine
                            /// names throws InvalidOperationException.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    // The constructed default is replaced by TryParse's out value
                                    // on every path.
                                    var value = new Third.Config.OsdPosition();
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Stores the position's ToAlias text. TypeValue reads it back only if
                            /// that text equals one of the names in _table.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Raw text write. For example, storing "Center" succeeds here but
                            /// makes TypeValue throw.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            /// <summary>
                            /// New accessor typed by this OsdPosition class and the
                            /// Third.Config.OsdPosition enum. The full namespace on the enum
                            /// separates it from the nested class that has the same name.
                            /// </summary>
                            public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor()
                            {
                                return new Accessor<OsdPosition, Third.Config.OsdPosition>();
                            }

                            /// <summary>
                            /// Entry path for P1/OsdPosition.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/OsdPosition";

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Enum-to-text pairs for the nine grid positions. TryParse and
                            /// TypeValue accept only these texts.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>() {
                                {Third.Config.OsdPosition.UpperLeft,"UpperLeft"},
                                {Third.Config.OsdPosition.UpperCenter,"UpperCenter"},
                                {Third.Config.OsdPosition.UpperRight,"UpperRight"},
                                {Third.Config.OsdPosition.MiddleLeft,"MiddleLeft"},
                                {Third.Config.OsdPosition.MiddleCenter,"MiddleCenter"},
                                {Third.Config.OsdPosition.MiddleRight,"MiddleRight"},
                                {Third.Config.OsdPosition.LowerLeft,"LowerLeft"},
                                {Third.Config.OsdPosition.LowerCenter,"LowerCenter"},
                                {Third.Config.OsdPosition.LowerRight,"LowerRight"}
                            };
                        }
                        /// <summary>
                        /// Binds the P1/OsdTarget entry to the Third.Config.OsdTarget enum through
                        /// a six-entry table.
                        /// </summary>
                        public class OsdTarget
                        {
                            /// <summary>
                            /// Stored text of the OsdTarget entry, read by Key each time.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// OsdTarget's item, re-fetched on every access and not shown in
                            /// debugger views.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }

                            /// <summary>
                            /// Candidate strings from the item, unrelated to _table in this code.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Exact lookup among the six target names. For example,
                            /// "SdiOutputAndPreview" gives OsdTarget.SdiOutputAndPreview, while
                            /// "sdioutputandpreview" returns false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // On failure, key is OsdTarget.None. A successful "None" parse
                                // yields the same member, so only the returned flag tells the two
                                // apart.
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Typed target read. It throws for any text outside the six names.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    // Overwritten by TryParse's out value.
                                    var value = new Third.Config.OsdTarget();
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Writes ToAlias of the target.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Stores the text as given, with no check against the six names.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            /// <summary>
                            /// Accessor typed by this OsdTarget class and the
                            /// Third.Config.OsdTarget enum, created per call.
                            /// </summary>
                            public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            {
                                return new Accessor<OsdTarget, Third.Config.OsdTarget>();
                            }

                            /// <summary>
                            /// Entry path for P1/OsdTarget.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/OsdTarget";

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Six enum-to-text pairs that define the accepted texts for OsdTarget.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>() {
                                {Third.Config.OsdTarget.None,"None"},
                                {Third.Config.OsdTarget.Preview,"Preview"},
                                {Third.Config.OsdTarget.MonitorOutput,"MonitorOutput"},
                                {Third.Config.OsdTarget.SdiOutputAndPreview,"SdiOutputAndPreview"},
                                {Third.Config.OsdTarget.MonitorOutputAndPreview,"MonitorOutputAndPreview"},
                                {Third.Config.OsdTarget.All,"All"}
                            };
                        }
                        /// <summary>
                        /// Binds the P1/OsdSize entry to Third.Config.OsdSize through a three-entry
                        /// table.
                        /// </summary>
                        public class OsdSize
                        {
                            /// <summary>
                            /// Raw text of the OsdSize entry.
                            /// </summary>
                            public static string Value
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetValue(Key);
                                }
                            }

                            /// <summary>
                            /// Item handle for OsdSize, looked up by Key each time and hidden from
                            /// the debugger.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetItem(Key);
                                }
                            }

                            /// <summary>
                            /// Item-provided candidates for OsdSize.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }

                            /// <summary>
                            /// Matches "Large", "Medium" or "Small" exactly. For example, "Medium"
                            /// gives OsdSize.Medium, while "" returns false with key set to Large.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Typed size read. It throws InvalidOperationException for any other
                            /// stored text.
                            /// </summary>
                            public static Third.Config.OsdSize TypeValue
                            {
                                get
                                {
                                    // Replaced by the out value from TryParse.
                                    var value = new Third.Config.OsdSize();
                                    if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                    return value;
                                }
                            }

                            /// <summary>
                            /// Stores the alias text of the size.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value)
                            {
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>
                            /// Unchecked text write, with null kept as null.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                Item.Value = value != null ? value.ToString() : null;
                            }

                            /// <summary>
                            /// Accessor typed by this OsdSize class and the Third.Config.OsdSize
                            /// enum.
                            /// </summary>
                            public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor()
                            {
                                return new Accessor<OsdSize, Third.Config.OsdSize>();
                            }

                            /// <summary>
                            /// Entry path for P1/OsdSize.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/OsdSize";

                            public static int SettingLevel = 100;

                            /// <summary>
                            /// The three accepted size texts paired with their enum members.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>() {
                                {Third.Config.OsdSize.Large,"Large"},
                                {Third.Config.OsdSize.Medium,"Medium"},
                                {Third.Config.OsdSize.Small,"Small"}
                            };
                        }
                    }
                    public partial class P2
                    {
                        /// <summary>
                        /// Resolves the whole P2 group from the store by its Key on every access.
                        /// </summary>
                        public static Cytaria.Config.Group Group
                        {
                            get
                            {
                                return Cytaria.Config.Config.Util.GetGroup(Key);
                            }
                        }

                        /// <summary>
                        /// New GroupAccessor for P2 on each call. It holds no state of its own.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        /// <summary>
                        /// Group path. The child classes in this part extend it with their own
                        /// segments, such as /Content.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2";

                        /// <summary>
                        /// Typed entry point into P2's children. Each property returns a newly
                        /// constructed accessor, so two reads of the same property never give the
                        /// same instance.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P2>
                        {
                            /// <summary>
                            /// Descends into the Content subgroup by building its GroupAccessor.
                            /// </summary>
                            public Content.GroupAccessor Content
                            {
                                get
                                {
                                    return new Content.GroupAccessor();
                                }
                            }

                            /// <summary>
                            /// Accessor typed by the OsdPosition class that is in scope within P2
                            /// and by the Third.Config.OsdPosition enum.
                            /// </summary>
                            public Accessor<OsdPosition, Third.Config.OsdPosition> OsdPosition
                            {
                                get
                                {
                                    return new Accessor<OsdPosition, Third.Config.OsdPosition>();
                                }
                            }

                            /// <summary>
                            /// Accessor typed by the OsdTarget class in scope within P2 and by the
                            /// Third.Config.OsdTarget enum.
                            /// </summary>
                            public Accessor<OsdTarget, Third.Config.OsdTarget> OsdTarget
                            {
                                get
                                {
                                    return new Accessor<OsdTarget, Third.Config.OsdTarget>();
                                }
                            }

                            /// <summary>
                            /// Accessor typed by the OsdSize class in scope within P2 and by the
                            /// Third.Config.OsdSize enum.
                            /// </summary>
                            public Accessor<OsdSize, Third.Config.OsdSize> OsdSize
                            {
                                get
                                {
                                    return new Accessor<OsdSize, Third.Config.OsdSize>();
                                }
                            }
                        }

                        public partial class Content
                        {
                            /// <summary>
                            /// The P2/Content group object, fetched by Key every time.
                            /// </summary>
                            public static Cytaria.Config.Group Group
                            {
                                get
                                {
                                    return Cytaria.Config.Config.Util.GetGroup(Key);
                                }
                            }

                            /// <summary>
                            /// Returns a new GroupAccessor for P2/Content.
                            /// </summary>
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }

                            /// <summary>
                            /// Group path for P2/Content, the prefix of the child keys below.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/Content";

                            /// <summary>
                            /// Exposes one Bool accessor per P2/Content setting, each built fresh
                            /// on every property read.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Content>
                            {
                                /// <summary>
                                /// Accessor for CurrentTimeCode, typed as Bool.
                                /// </summary>
                                public Accessor<CurrentTimeCode, Bool> CurrentTimeCode
                                {
                                    get
                                    {
                                        return new Accessor<CurrentTimeCode, Bool>();
                                    }
                                }

                                /// <summary>
                                /// Accessor for RemainTimeCode, typed as Bool.
                                /// </summary>
                                public Accessor<RemainTimeCode, Bool> RemainTimeCode
                                {
                                    get
                                    {
                                        return new Accessor<RemainTimeCode, Bool>();
                                    }
                                }

                                /// <summary>
                                /// Accessor typed by the AudioLevelMeter class in scope within
                                /// P2/Content.
                                /// </summary>
                                public Accessor<AudioLevelMeter, Bool> AudioLevelMeter
                                {
                                    get
                                    {
                                        return new Accessor<AudioLevelMeter, Bool>();
                                    }
                                }

                                /// <summary>
                                /// Accessor typed by the UnderScan class in scope within
                                /// P2/Content.
                                /// </summary>
                                public Accessor<UnderScan, Bool> UnderScan
                                {
                                    get
                                    {
                                        return new Accessor<UnderScan, Bool>();
                                    }
                                }

                                /// <summary>
                                /// Accessor typed by the Background class in scope within
                                /// P2/Content.
                                /// </summary>
                                public Accessor<Background, Bool> Background
                                {
                                    get
                                    {
                                        return new Accessor<Background, Bool>();
                                    }
                                }

                                /// <summary>
                                /// Accessor typed by the ContentName class in scope within
                                /// P2/Content.
                                /// </summary>
                                public Accessor<ContentName, Bool> ContentName
                                {
                                    get
                                    {
                                        return new Accessor<ContentName, Bool>();
                                    }
                                }

                                /// <summary>
                                /// Accessor typed by the ChannelIndicator class in scope within
                                /// P2/Content.
                                /// </summary>
                                public Accessor<ChannelIndicator, Bool> ChannelIndicator
                                {
                                    get
                                    {
                                        return new Accessor<ChannelIndicator, Bool>();
                                    }
                                }

                                /// <summary>
                                /// Accessor typed by the Preview class in scope within P2/Content.
                                /// </summary>
                                public Accessor<Preview, Bool> Preview
                                {
                                    get
                                    {
                                        return new Accessor<Preview, Bool>();
                                    }
                                }
                            }
                            /// <summary>
                            /// Bool-typed binding for the P2/Content/CurrentTimeCode entry,
                            /// following the same read, parse and write flow as the P1 leaves.
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// Stored text of CurrentTimeCode, fetched by Key on each access.
                                /// </summary>
                                public static string Value
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                /// <summary>
                                /// CurrentTimeCode's item, resolved again per use and hidden from
                                /// the debugger.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }

                                /// <summary>
                                /// Candidate strings from the CurrentTimeCode item.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }

                                /// <summary>
                                /// Exact match against "True" and "False". On failure, key is
                                /// Bool.True and the method returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Throws when the stored CurrentTimeCode text is not in _table.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        var value = new Bool();
                                        if (!TryParse(Value, out value)) throw new InvalidOperationException("No typed value for " + Value);
                                        return value;
                                    }
                                }

                                /// <summary>
                                /// Writes the alias text of the Bool value.
                                /// </summary>
                                public static void SetValue(Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>
                                /// Raw string write with no validation.
                                /// </summary>
                                public static void SetValue(string value)
                                {
                                    Item.Value = value != null ? value.ToString() : null;
                                }

                                /// <summary>
                                /// New accessor typed by CurrentTimeCode and Bool.
                                /// </summary>
                                public static Accessor<CurrentTimeCode, Bool> GetAccessor()
                                {
                                    return new Accessor<CurrentTimeCode, Bool>();
                                }

                                /// <summary>
                                /// Entry path for P2/Content/CurrentTimeCode.
                                /// </summary>
                                public static string Key = @"General/IOMode/IoTerminal_0in3outQL/OsdParameter/P2/Content/CurrentTimeCode";

                                public static int SettingLevel = 100;

                                /// <summary>
                                /// The only texts that TypeValue accepts for CurrentTimeCode.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() {
                                    {Bool.True,"True"},
                                    {Bool.False,"False"}
                                };
                            }
                            public partial class RemainTimeCode
                            {
                                /// <summary>
                                /// Stored text of the RemainTimeCode entry, looked up by its Key on
                                /// every read.
                                /// </summary>
                                public static string Value
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetValue(Key);
                                    }
                                }

                                /// <summary>
                                /// RemainTimeCode's item, re-fetched on each access and kept out of
                                /// debugger views.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item
                                {
                                    get
                                    {
                                        return Cytaria.Config.Config.Util.GetItem(Key);
                                    }
                                }

                                /// <summary>
                                /// Forwards the candidate list of the RemainTimeCode item.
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

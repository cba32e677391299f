/*
 * Gives typed static access to OSD settings stored under slash-separated keys below
 * General/IOMode/IoTerminal_3in0outSDI/OsdParameter, with R2 holding a target and a size setting
 * and R3 grouping eight on/off display switches, a position, and accessors for target and size.
 * Each leaf setting class pairs a public Key path with Config.Util. Value and Item are fetched
 * again on every access, and TryParse maps the stored text back to an enum member through a
 * private per-class table. TypeValue throws when that mapping fails, and SetValue writes through
 * the Item. Group classes fetch their Group by key and hand out a GroupAccessor whose properties
 * build a fresh accessor for each child on every read. Apart from the lookup tables and public
 * static fields, these classes keep no state between calls.
 */
namespace Third.Config
{
    using Cytaria.Config;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Linq;
    using Third.Common;

    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_3in0outSDI
            {
                public partial class OsdParameter
                {
                    /// <summary>
                    /// Osdの出力先情報を左右に分けた情報を取得できる。
                    /// </summary>
                    /// <remarks>
                    /// 2D用のOsd情報
                    /// </remarks>
                    public partial class R2
                    {
                        /// <summary>
                        /// Osdの出力先を取得・設定できる。
                        /// </summary>
                        public class OsdTarget
                        {
                            /// <remarks>
                            /// {0}
                            /// Range:None,Preview,MonitorOutput,SdiOutputAndPreview,MonitorOutputAndPreview,All
                            /// </remarks>
                            public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R2/OsdTarget";
                            /// <remarks>
                            /// {0}
                            /// None,Preview,MonitorOutput,SdiOutputAndPreview,MonitorOutputAndPreview,All
                            /// </remarks>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Fetches the stored text for Key through Config.Util on every read;
                            /// nothing is cached here, so two reads can differ if the setting
                            /// changes in between. Key is a public, non-readonly static field, so
                            /// assigning it redirects Value, Item and everything built on them.
                            /// </summary>
                            public static string Value { get { return Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hides Item from debugger variable windows, so inspecting the class
                            /// does not run the Config.Util.GetItem lookup behind it.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Maps each enum member to the exact text kept in the setting. Every
                            /// text equals its member's name and the six texts are distinct, so a
                            /// given text matches at most one entry. It is built once per class and
                            /// only read by TryParse, which searches it by value rather than by
                            /// key.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>
                            {
                                        { Third.Config.OsdTarget.None, "None" },
                                        { Third.Config.OsdTarget.Preview, "Preview" },
                                        { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" },
                                        { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" },
                                        { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" },
                                        { Third.Config.OsdTarget.All, "All" },
                            };
                            /// <summary>
                            /// Taken from the Item, not from _table, so the offered list and the
                            /// set TryParse accepts are kept apart; a candidate missing from the
                            /// table would still make TypeValue throw.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            /// <summary>
                            /// Converts stored text back to an enum member by a linear search over
                            /// the table's values, using ordinal, case-sensitive string equality.
                            /// "Preview" yields OsdTarget.Preview and true; "preview" or null yield
                            /// false, because no entry holds those strings.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // The out value is set before the check, so a failed parse still
                                // hands back None. Since None is also a real result for the text
                                // "None", callers must test the returned boolean, not the key.
                                key = Third.Config.OsdTarget.None;
                                // Returning here keeps the FirstOrDefault below from falling back
                                // to its default pair, whose key would be the enum's zero value
                                // rather than a match.
                                if (!_table.ContainsValue(value)) { return false; }
                                // The text is known to be present, so this picks the one pair that
                                // holds it; for "SdiOutputAndPreview" that is the
                                // SdiOutputAndPreview entry.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed view of Value: reads the stored text, runs it through TryParse
                            /// and returns the member, or throws InvalidOperationException when the
                            /// text is not one of the six table strings.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdTarget key;
                                    if (!TryParse(Value, out key))
                                    {
                                        // Value is read again to build the message, so the text
                                        // shown in the exception comes from a second lookup
                                        // through Config.Util, not from the string that failed to
                                        // parse.
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }

                                    return key;
                                }
                            }

                            /// <summary>
                            /// Stores the text that ToAlias gives for the member. TypeValue reads
                            /// it back only if that text is one of the table's strings, because
                            /// TryParse compares against them exactly.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            /// <summary>
                            /// Stores raw text without checking it against the table or Candidates,
                            /// so any string or null can be written here; once Value returns an
                            /// unlisted string, TypeValue throws.
                            /// </summary>
                            public static void SetValue(string value)
                            {
                                // Null is passed on as null; for any other string, ToString
                                // returns the same text, so the stored value equals the argument.
                                Item.Value = value == null ? null : value.ToString();
                            }
                            /// <summary>
                            /// Returns a new Accessor typed by this setting class and its enum on
                            /// each call; this method keeps no instance.
                            /// </summary>
                            public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor()
                            {
                                return new Accessor<OsdTarget, Third.Config.OsdTarget>();
                            }
                        }
                        /// <summary>
                        /// OsdのサイズをSetting.xmlから設定できる。
                        /// </summary>
                        public class OsdSize
                        {
                            /// <remarks>
                            /// {0}
                            /// Range:Large,Medium,Small
                            /// </remarks>
                            public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R2/OsdSize";
                            /// <remarks>
                            /// {0}
                            /// Large,Medium,Small
                            /// </remarks>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Fetched through Config.Util under this class's own Key on every
                            /// read, in the same way as the target setting; the result is raw text
                            /// such as "Medium", not yet parsed.
                            /// </summary>
                            public static string Value { get { return Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Kept out of debugger displays so that viewing the class does not
                            /// trigger the item lookup.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Three sizes whose texts equal their member names; TryParse accepts
                            /// only these three strings, matched exactly.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>
                            {
                                        { Third.Config.OsdSize.Large, "Large" },
                                        { Third.Config.OsdSize.Medium, "Medium" },
                                        { Third.Config.OsdSize.Small, "Small" },
                            };
                            /// <summary>
                            /// Comes from the Item's own candidate list; nothing here checks that
                            /// it matches Large, Medium and Small.
                            /// </summary>
                            public static IEnumerable<string> Candidates
                            {
                                get
                                {
                                    return Item.Candidates;
                                }
                            }
                            /// <summary>
                            /// Same value search as the target's TryParse, but Large is the
                            /// fallback: "Small" yields OsdSize.Small and true, while "small"
                            /// yields Large and false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                // Large serves both as the failure value and as a real result, so
                                // only the returned boolean tells the two apart.
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value)) { return false; }
                                // The check above guarantees a match, so the pair found here
                                // always carries a real table key.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws whenever the stored text is missing from the table. Callers
                            /// that must not throw can pass Value to TryParse and handle the false
                            /// result.
                            /// </summary>
                            public static Third.Config.OsdSize TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdSize key;
                                    if (!TryParse(Value, out key))
                                    {
                                        // The message text comes from a fresh read of Value rather
                                        // than from the string already tested.
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }

                                    return key;
                                }
                            }

                            /// <summary>
                            /// Writes the ToAlias text of the member; the result parses back
                            /// through TypeValue only if it matches "Large", "Medium" or "Small"
                            /// exactly.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value)
                            {
                                Item.Value = value.ToAlias();
                            }
                            public static void SetValue(string value)
                            {
                                // Any non-null string is stored unchanged and null stays null; no
                                // table or candidate check is made before writing.
                                Item.Value = value == null ? null : value.ToString();
                            }
                            /// <summary>
                            /// A new typed accessor is constructed on each call.
                            /// </summary>
                            public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor()
                            {
                                return new Accessor<OsdSize, Third.Config.OsdSize>();
                            }
                        }
                    }
                    /// <remarks>
                    /// 3D用のOsd情報
                    /// </remarks>
                    public partial class R3
                    {
                        /// <summary>
                        /// Path of the R3 group; the child keys below extend it with /Content and
                        /// then each switch name.
                        /// </summary>
                        public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3";
                        /// <summary>
                        /// Fetches the group for Key through Config.Util on each read; nothing is
                        /// kept here.
                        /// </summary>
                        public static Group Group { get { return Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Returns a newly constructed GroupAccessor on each call.
                        /// </summary>
                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }
                        public partial class GroupAccessor : GroupAccessor<R3>
                        {
                            /// <summary>
                            /// Each property here builds a new accessor on every read, so two reads
                            /// are separate instances. The Content accessor leads on to the eight
                            /// display switches.
                            /// </summary>
                            public Content.GroupAccessor @Content { get { return new Content.GroupAccessor(); } }
                            /// <summary>
                            /// The second type argument is the enum that the setting's stored text
                            /// maps to, matching what the leaf classes' GetAccessor methods
                            /// produce.
                            /// </summary>
                            public Accessor<OsdPosition, Third.Config.OsdPosition> @OsdPosition { get { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); } }
                            /// <summary>
                            /// Typed with the OsdTarget enum, so the texts it works with are the
                            /// six target names.
                            /// </summary>
                            public Accessor<OsdTarget, Third.Config.OsdTarget> @OsdTarget { get { return new Accessor<OsdTarget, Third.Config.OsdTarget>(); } }
                            /// <summary>
                            /// Typed with the OsdSize enum, so the texts it works with are Large,
                            /// Medium and Small.
                            /// </summary>
                            public Accessor<OsdSize, Third.Config.OsdSize> @OsdSize { get { return new Accessor<OsdSize, Third.Config.OsdSize>(); } }
                        }

                        /// <summary>
                        /// OSD情報内の表示要素を取得できる。
                        /// </summary>
                        public partial class Content
                        {
                            /// <summary>
                            /// Path of the Content group; each display switch key below appends its
                            /// own name to it.
                            /// </summary>
                            public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/Content";
                            /// <summary>
                            /// Fetches the Content group by key through Config.Util on every read.
                            /// </summary>
                            public static Group Group { get { return Config.Util.GetGroup(Key); } }
                            /// <summary>
                            /// Returns a newly constructed accessor per call, like the parent R3
                            /// group's GetAccessor.
                            /// </summary>
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }
                            public partial class GroupAccessor : GroupAccessor<Content>
                            {
                                /// <summary>
                                /// Bool in the declared type and Third.Config.Bool in the
                                /// constructor name the same type, because the returned object must
                                /// match the property type. Each of the eight properties builds a
                                /// new accessor on every read.
                                /// </summary>
                                public Accessor<CurrentTimeCode, Bool> @CurrentTimeCode { get { return new Accessor<CurrentTimeCode, Third.Config.Bool>(); } }
                                public Accessor<RemainTimeCode, Bool> @RemainTimeCode { get { return new Accessor<RemainTimeCode, Third.Config.Bool>(); } }
                                public Accessor<AudioLevelMeter, Bool> @AudioLevelMeter { get { return new Accessor<AudioLevelMeter, Third.Config.Bool>(); } }
                                public Accessor<UnderScan, Bool> @UnderScan { get { return new Accessor<UnderScan, Third.Config.Bool>(); } }
                                public Accessor<Background, Bool> @Background { get { return new Accessor<Background, Third.Config.Bool>(); } }
                                public Accessor<ContentName, Bool> @ContentName { get { return new Accessor<ContentName, Third.Config.Bool>(); } }
                                public Accessor<ChannelIndicator, Bool> @ChannelIndicator { get { return new Accessor<ChannelIndicator, Third.Config.Bool>(); } }
                                /// <summary>
                                /// The Preview accessor here refers to the Content.Preview switch
                                /// class declared further down, not to any target value.
                                /// </summary>
                                public Accessor<Preview, Bool> @Preview { get { return new Accessor<Preview, Third.Config.Bool>(); } }
                            }

                            /// <summary>
                            /// OSD情報内の表示要素を取得できる。
                            /// </summary>
                            public partial class CurrentTimeCode
                            {
                                /// <remarks>
                                /// {0}
                                /// Range:True,False
                                /// </remarks>
                                public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/Content/CurrentTimeCode";
                                /// <remarks>
                                /// {0}
                                /// True,False
                                /// </remarks>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Raw switch text, expected to be "True" or "False", fetched
                                /// through Config.Util on each read.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Two-entry table; the stored text must match a member name
                                /// exactly, so "true" or "1" do not parse.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                            { Third.Config.Bool.True, "True" },
                                            { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Taken from the Item's candidate list, which is kept separately
                                /// from the two-entry table used for parsing.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }
                                /// <summary>
                                /// Searches the two texts by ordinal equality: "False" yields
                                /// Bool.False and true, while any other string yields false.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    // A failed parse leaves the key at Bool.True, so reading the
                                    // key without checking the return value would show the switch
                                    // as on.
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Returns the parsed switch, or throws InvalidOperationException
                                /// if the stored text is neither "True" nor "False".
                                /// </summary>
                                public static Third.Config.Bool TypeValue
                                {
                                    get
                                    {
                                        Third.Config.Bool key;
                                        if (!TryParse(Value, out key))
                                        {
                                            // Reads Value a second time to put the offending text
                                            // in the message.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Writes the ToAlias text of True or False; TypeValue accepts it
                                /// afterwards only if it is exactly "True" or "False".
                                /// </summary>
                                public static void SetValue(Third.Config.Bool value)
                                {
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Null stays null and any other string is stored unchanged,
                                    // without checking it against the table.
                                    Item.Value = value == null ? null : value.ToString();
                                }
                                /// <summary>
                                /// Builds a new accessor on each call, typed by this switch class
                                /// and Bool.
                                /// </summary>
                                public static Accessor<CurrentTimeCode, Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<CurrentTimeCode, Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// OSD情報内の表示要素を取得できる。
                            /// </summary>
                            public partial class RemainTimeCode
                            {
                                /// <remarks>
                                /// {0}
                                /// Range:True,False
                                /// </remarks>
                                public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/Content/RemainTimeCode";
                                /// <remarks>
                                /// {0}
                                /// True,False
                                /// </remarks>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Looked up again through Config.Util on every read, under this
                                /// switch's own Key.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Same two texts as every other switch table in this group, each
                                /// matching its member name exactly.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                            { Third.Config.Bool.True, "True" },
                                            { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// The candidate list comes from the Item and can differ from what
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
                                /// A value outside the table, such as "FALSE" or null, returns
                                /// false and leaves the key at Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws instead of guessing when the stored text is outside the
                                /// table, so an unparseable switch never silently reads as on or
                                /// off.
                                /// </summary>
                                public static Third.Config.Bool TypeValue
                                {
                                    get
                                    {
                                        Third.Config.Bool key;
                                        if (!TryParse(Value, out key))
                                        {
                                            // The message text comes from a new Value read, not
                                            // the string that failed.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return key;
                                    }
                                }

                                public static void SetValue(Third.Config.Bool value)
                                {
                                    // Stores the alias text of the member, which must equal a
                                    // table string for TypeValue to read it back.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Writes the given text as is, or null, without validation.
                                    Item.Value = value == null ? null : value.ToString();
                                }
                                /// <summary>
                                /// Each call constructs a fresh accessor.
                                /// </summary>
                                public static Accessor<RemainTimeCode, Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<RemainTimeCode, Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// OSD情報内の表示要素を取得できる。
                            /// </summary>
                            public partial class AudioLevelMeter
                            {
                                /// <remarks>
                                /// {0}
                                /// Range:True,False
                                /// </remarks>
                                public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/Content/AudioLevelMeter";
                                /// <remarks>
                                /// {0}
                                /// True,False
                                /// </remarks>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Raw text of the audio level meter switch, fetched on each read.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Stored text must be exactly "True" or "False" to map to a
                                /// member.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                            { Third.Config.Bool.True, "True" },
                                            { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Comes from the Item, not from this class's table.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }
                                /// <summary>
                                /// "True" yields Bool.True and true; an unlisted string yields
                                /// false with Bool.True in the key, so only the return value
                                /// signals failure.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Parses Value on each read and throws InvalidOperationException
                                /// when it is not in the table.
                                /// </summary>
                                public static Third.Config.Bool TypeValue
                                {
                                    get
                                    {
                                        Third.Config.Bool key;
                                        if (!TryParse(Value, out key))
                                        {
                                            // The message uses a second read of Value.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return key;
                                    }
                                }

                                public static void SetValue(Third.Config.Bool value)
                                {
                                    // Writes the ToAlias text, which TypeValue accepts only if it
                                    // matches a table string.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Stores any string unchanged, or null, with no table check.
                                    Item.Value = value == null ? null : value.ToString();
                                }
                                /// <summary>
                                /// Returns a new accessor per call.
                                /// </summary>
                                public static Accessor<AudioLevelMeter, Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<AudioLevelMeter, Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// OSD情報内の表示要素を取得できる。
                            /// </summary>
                            public partial class UnderScan
                            {
                                /// <remarks>
                                /// {0}
                                /// Range:True,False
                                /// </remarks>
                                public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/Content/UnderScan";
                                /// <remarks>
                                /// {0}
                                /// True,False
                                /// </remarks>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Raw text of the underscan switch, fetched through Config.Util on
                                /// every access.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Maps the two Bool members to their exact stored names.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                            { Third.Config.Bool.True, "True" },
                                            { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Read from the Item each time; not derived from the table below.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }
                                /// <summary>
                                /// Ordinal value search; on a miss the key stays Bool.True and
                                /// false is returned.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws when Value holds anything but "True" or "False".
                                /// </summary>
                                public static Third.Config.Bool TypeValue
                                {
                                    get
                                    {
                                        Third.Config.Bool key;
                                        if (!TryParse(Value, out key))
                                        {
                                            // Value is fetched again here for the message.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return key;
                                    }
                                }

                                public static void SetValue(Third.Config.Bool value)
                                {
                                    // Stores the ToAlias text for the member.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Unvalidated write; null passes through as null.
                                    Item.Value = value == null ? null : value.ToString();
                                }
                                /// <summary>
                                /// Builds a new typed accessor on every call.
                                /// </summary>
                                public static Accessor<UnderScan, Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<UnderScan, Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// OSD情報内の表示要素を取得できる。
                            /// </summary>
                            public partial class Background
                            {
                                /// <remarks>
                                /// {0}
                                /// Range:True,False
                                /// </remarks>
                                public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/Content/Background";
                                /// <remarks>
                                /// {0}
                                /// True,False
                                /// </remarks>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Raw text of the background switch, looked up anew on each read.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Accepts only the exact texts "True" and "False".
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                            { Third.Config.Bool.True, "True" },
                                            { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Comes from the Item's list, which is kept apart from the parsing
                                /// table.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }
                                /// <summary>
                                /// Returns true only for an exact table text; otherwise returns
                                /// false with the key left at Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Gives the parsed switch or throws InvalidOperationException for
                                /// text outside the table.
                                /// </summary>
                                public static Third.Config.Bool TypeValue
                                {
                                    get
                                    {
                                        Third.Config.Bool key;
                                        if (!TryParse(Value, out key))
                                        {
                                            // The message reflects a second read of Value.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return key;
                                    }
                                }

                                public static void SetValue(Third.Config.Bool value)
                                {
                                    // Writes the alias text; it must equal "True" or "False" for
                                    // TypeValue to parse it.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Any string is stored without checks; null stays null.
                                    Item.Value = value == null ? null : value.ToString();
                                }
                                /// <summary>
                                /// Fresh accessor per call.
                                /// </summary>
                                public static Accessor<Background, Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<Background, Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// OSD情報内の表示要素を取得できる。
                            /// </summary>
                            public partial class ContentName
                            {
                                /// <remarks>
                                /// {0}
                                /// Range:True,False
                                /// </remarks>
                                public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/Content/ContentName";
                                /// <remarks>
                                /// {0}
                                /// True,False
                                /// </remarks>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Raw text of the content name switch, fetched through Config.Util
                                /// each time.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Two exact texts, one per Bool member.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                            { Third.Config.Bool.True, "True" },
                                            { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Candidates come from the Item rather than from the table.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }
                                /// <summary>
                                /// For "False", the search finds the False pair and returns true;
                                /// for a miss it returns false and the key stays Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException when the stored text cannot be
                                /// mapped.
                                /// </summary>
                                public static Third.Config.Bool TypeValue
                                {
                                    get
                                    {
                                        Third.Config.Bool key;
                                        if (!TryParse(Value, out key))
                                        {
                                            // Reads Value once more to build the message.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return key;
                                    }
                                }

                                public static void SetValue(Third.Config.Bool value)
                                {
                                    // Stores the member's ToAlias text.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Raw write, with null kept as null and other strings
                                    // unchanged.
                                    Item.Value = value == null ? null : value.ToString();
                                }
                                /// <summary>
                                /// Creates a new accessor on each call.
                                /// </summary>
                                public static Accessor<ContentName, Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<ContentName, Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// OSD情報内の表示要素を取得できる。
                            /// </summary>
                            public partial class ChannelIndicator
                            {
                                /// <remarks>
                                /// {0}
                                /// Range:True,False
                                /// </remarks>
                                public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/Content/ChannelIndicator";
                                /// <remarks>
                                /// {0}
                                /// True,False
                                /// </remarks>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Raw text of the channel indicator switch, re-read on every
                                /// access.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Stored text must equal a member name exactly to parse.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                            { Third.Config.Bool.True, "True" },
                                            { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Item supplies the candidate list independently of this table.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }
                                /// <summary>
                                /// A miss returns false while the key holds Bool.True, so the key
                                /// alone cannot show that parsing failed.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Parses the current Value and throws when it is outside the
                                /// table.
                                /// </summary>
                                public static Third.Config.Bool TypeValue
                                {
                                    get
                                    {
                                        Third.Config.Bool key;
                                        if (!TryParse(Value, out key))
                                        {
                                            // The exception text comes from a fresh Value read.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return key;
                                    }
                                }

                                public static void SetValue(Third.Config.Bool value)
                                {
                                    // Writes the alias text for the member.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Stores the text unchecked, or null.
                                    Item.Value = value == null ? null : value.ToString();
                                }
                                /// <summary>
                                /// Returns a newly built accessor.
                                /// </summary>
                                public static Accessor<ChannelIndicator, Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<ChannelIndicator, Third.Config.Bool>();
                                }
                            }

                            /// <summary>
                            /// OSD情報内の表示要素を取得できる。
                            /// </summary>
                            public partial class Preview
                            {
                                /// <remarks>
                                /// {0}
                                /// Range:True,False
                                /// </remarks>
                                public static string Key = @"General/IOMode/IoTerminal_3in0outSDI/OsdParameter/R3/Content/Preview";
                                /// <remarks>
                                /// {0}
                                /// True,False
                                /// </remarks>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Raw text of the preview display switch, looked up through
                                /// Config.Util on each read.
                                /// </summary>
                                public static string Value { get { return Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Accepts exactly "True" and "False", matched case-sensitively.
                                /// </summary>
                                private static Dictionary<Third.Config.Bool, string> _table = new Dictionary<Third.Config.Bool, string>
                                {
                                            { Third.Config.Bool.True, "True" },
                                            { Third.Config.Bool.False, "False" },
                                };
                                /// <summary>
                                /// Taken from the Item and not checked against the table.
                                /// </summary>
                                public static IEnumerable<string> Candidates
                                {
                                    get
                                    {
                                        return Item.Candidates;
                                    }
                                }
                                /// <summary>
                                /// Exact-match search over the two texts; a miss returns false with
                                /// the key at Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Third.Config.Bool key)
                                {
                                    key = Third.Config.Bool.True;
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException instead of returning a default
                                /// when the text is not in the table.
                                /// </summary>
                                public static Third.Config.Bool TypeValue
                                {
                                    get
                                    {
                                        Third.Config.Bool key;
                                        if (!TryParse(Value, out key))
                                        {
                                            // Value is fetched again for the message text.
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }

                                        return key;
                                    }
                                }

                                public static void SetValue(Third.Config.Bool value)
                                {
                                    // Stores the ToAlias text of True or False.
                                    Item.Value = value.ToAlias();
                                }
                                public static void SetValue(string value)
                                {
                                    // Writes any string unchanged, or null, without validation.
                                    Item.Value = value == null ? null : value.ToString();
                                }
                                /// <summary>
                                /// Constructs a new accessor on each call.
                                /// </summary>
                                public static Accessor<Preview, Third.Config.Bool> GetAccessor()
                                {
                                    return new Accessor<Preview, Third.Config.Bool>();
                                }
                            }
                        }

                        public partial class OsdPosition
                        {
                            /// <summary>
                            /// Fetches the position text through Config.Util on each read, using
                            /// the Key that this class resolves at call time.
                            /// </summary>
                            public static string Value { get { return Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hidden from debugger displays so that viewing the class does not run
                            /// the item lookup.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Config.Util.GetItem(Key); } }
                            /// <remarks>
                            /// {0}
                            /// TopLeft,TopCenter,TopRight,MiddleLeft,MiddleCenter,MiddleRight,BottomLeft,BottomCenter,BottomRight
                            /// </remarks>
                            public static IEnumerable<string> Candidates
                            {
                                // The candidate positions come straight from the Item on every
                                // read; no table or parser is declared alongside them here.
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

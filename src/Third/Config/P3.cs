/*
 * Gives static, strongly typed handles over string-valued settings held by Cytaria.Config. Each
 * group or item is a nested class addressed by a slash-separated Key such as "P3/Video/Format". No
 * value is cached: every Value, Item, Group or Candidates read calls Config.Util with the class's
 * Key, and every SetValue assigns Item.Value on the item found at that moment. Enum-backed items
 * keep a private table pairing each enum member with its stored text. TryParse maps text to the
 * member, TypeValue applies TryParse to the current Value and throws when the text is not in the
 * table, and SetValue(enum) writes value.ToAlias(). The GroupAccessor classes mirror the same tree
 * as instance properties that each return a new object, so a caller can walk from P3.GetAccessor()
 * down to any leaf; the partial P3 root is split across two namespace blocks, and its
 * GroupAccessor gathers properties from both.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    #region Common

    //============================================================
    // NDI 出力: P3/Ndi/Output（全項目 SettingLevel=100）
    //============================================================
    public partial class P3
    {
        public partial class GroupAccessor
        {
            /// <summary>
            /// Adds the Ndi branch to the root accessor. P3.GroupAccessor is partial, so this
            /// property sits beside those declared in the later namespace block. Each read builds a
            /// new Ndi.GroupAccessor instead of returning a shared instance.
            /// </summary>
            public Ndi.GroupAccessor Ndi { get { return new Ndi.GroupAccessor(); } }
        }

        public partial class Ndi
        {
            /// <summary>
            /// Group path for this branch, and each child key extends it by one segment. It is a
            /// plain static string that Group reads on every access, so the lookup uses whatever
            /// the field holds at that time.
            /// </summary>
            public static string Key = "P3/Ndi";
            /// <summary>
            /// Resolves the group through Config.Util on each read. Nothing is kept in this class
            /// between calls.
            /// </summary>
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            /// <summary>
            /// Static route to the same accessor that P3.GroupAccessor.Ndi returns, for callers
            /// that start at this group instead of the root.
            /// </summary>
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<Ndi>
            {
                /// <summary>
                /// Steps from the Ndi group to its Output subgroup. A fresh GroupAccessor is
                /// allocated per read, as in every accessor property in this file.
                /// </summary>
                public Output.GroupAccessor Output { get { return new Output.GroupAccessor(); } }
            }

            public partial class Output
            {
                /// <summary>
                /// Prefix shared by the four Output items below; for example, AvailableCount
                /// appends "/AvailableCount" to it.
                /// </summary>
                public static string Key = "P3/Ndi/Output";
                /// <summary>
                /// Group lookup for the Output path, done anew on every read.
                /// </summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                public partial class GroupAccessor : Third.Config.GroupAccessor<Output>
                {
                    /// <summary>
                    /// Plain Accessor with no enum argument, because AvailableCount stores integer
                    /// text and has no parse table.
                    /// </summary>
                    public Accessor<AvailableCount> AvailableCount { get { return new Accessor<AvailableCount>(); } }
                    /// <summary>
                    /// Inside Output, the name Preview binds to the nested Output.Preview toggle,
                    /// not to the P3.Preview group declared later. C# searches the enclosing
                    /// class's nested types before outer ones.
                    /// </summary>
                    public Accessor<Preview, ToggleState> Preview { get { return new Accessor<Preview, ToggleState>(); } }
                    /// <summary>
                    /// SourceName is free text, so its accessor carries only the item type.
                    /// </summary>
                    public Accessor<SourceName> SourceName { get { return new Accessor<SourceName>(); } }
                    /// <summary>
                    /// Pairs the MonitorOutput item with ToggleState, the enum its _table and
                    /// TypeValue use.
                    /// </summary>
                    public Accessor<MonitorOutput, ToggleState> MonitorOutput { get { return new Accessor<MonitorOutput, ToggleState>(); } }
                }

                public partial class AvailableCount
                {
                    /// <summary>
                    /// Full key for the item, and the sole input to every lookup in this class.
                    /// Value, Item and both SetValue overloads all pass through it.
                    /// </summary>
                    public static string Key = "P3/Ndi/Output/AvailableCount";
                    /// <summary>
                    /// Every item in this file stores 100 here. No member of this class reads the
                    /// number.
                    /// </summary>
                    public static int SettingLevel = 100;
                    /// <summary>
                    /// Returns the stored text as Config.Util gives it. This class has no int
                    /// getter, so a caller wanting the count parses the text itself; int.Parse, for
                    /// example, throws on null or non-numeric text.
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    /// <summary>
                    /// Hides Item from debugger variable windows, so viewing the class while
                    /// debugging does not trigger a GetItem lookup.
                    /// </summary>
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Stores the count as text via int.ToString, so 4 becomes "4", which Value
                    /// then returns. No range is enforced, so 0 or a negative number is written as
                    /// given.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    /// <summary>
                    /// A null argument is stored as null. Any other string is stored unchanged,
                    /// since ToString on a string returns the same string. Nothing checks that the
                    /// text is numeric, so "abc" is accepted.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    /// <summary>
                    /// Returns a new typed accessor for this item, the same kind the
                    /// Output.GroupAccessor property builds.
                    /// </summary>
                    public static Accessor<AvailableCount> GetAccessor() { return new Accessor<AvailableCount>(); }
                }

                public partial class Preview
                {
                    /// <summary>
                    /// Key of the Preview toggle under the Output group. It is distinct from
                    /// "P3/Preview", the group of the same short name.
                    /// </summary>
                    public static string Key = "P3/Ndi/Output/Preview";
                    public static int SettingLevel = 100;
                    /// <summary>
                    /// Raw text, such as "On", that TypeValue parses into a ToggleState.
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Comes straight from the config item, not from _table. The candidate list and
                    /// the parse table agree only if the config defines the same strings.
                    /// </summary>
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Private map from each ToggleState member to its stored text. It is built
                    /// once when the type initializes and only read afterwards. TryParse searches
                    /// it by value, so each string must stay unique for the reverse lookup to be
                    /// unambiguous.
                    /// </summary>
                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                    };
                    /// <summary>
                    /// Converts stored text to a ToggleState by reverse lookup in _table. It
                    /// returns true with the matching member, or false with key left at On.
                    /// </summary>
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // Sets the out value to On before the lookup, so a false return still
                        // hands back On. A caller must check the bool rather than trust key.
                        key = ToggleState.On;
                        // ContainsValue and the FirstOrDefault below both compare with ordinal,
                        // case-sensitive string equality, so "Off" gives ToggleState.Off while
                        // "off" or "Off " return false. A null argument also returns false, since
                        // no entry holds null. The existence check means FirstOrDefault always
                        // finds a real pair, never the default one.
                        if (!_table.ContainsValue(value)) return false;
                        else key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// Typed form of Value. For example, stored "Off" gives ToggleState.Off, while
                    /// any text outside _table throws instead of falling back to a default.
                    /// </summary>
                    public static ToggleState TypeValue
                    {
                        get
                        {
                            ToggleState value;
                            // On failure, the message calls Value a second time and so shows the
                            // text from that later lookup. A null value leaves the message as the
                            // bare prefix, because concatenating null adds nothing.
                            if (!TryParse(Value, out value))
                                throw new InvalidOperationException("No typed value for " + Value);
                            else return value;
                        }
                    }
                    /// <summary>
                    /// Writes the enum through the ToAlias extension. TypeValue can read the value
                    /// back only if that alias equals the member's string in _table.
                    /// </summary>
                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                    /// <summary>
                    /// Stores raw text without checking it against _table or Candidates. Text such
                    /// as "on" is accepted here but makes TypeValue throw on the next read.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    /// <summary>
                    /// Typed accessor pairing this item with ToggleState, matching the
                    /// Output.GroupAccessor.Preview property.
                    /// </summary>
                    public static Accessor<Preview, ToggleState> GetAccessor() { return new Accessor<Preview, ToggleState>(); }
                }

                public partial class SourceName
                {
                    /// <summary>
                    /// Key of a free-text item. It has no table or Candidates, so any string,
                    /// including null, can be stored.
                    /// </summary>
                    public static string Key = "P3/Ndi/Output/SourceName";
                    public static int SettingLevel = 100;
                    /// <summary>
                    /// Returns exactly what was last stored, or whatever the config layer supplies
                    /// when nothing was set.
                    /// </summary>
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// The only setter here, since the item has no typed form. Null passes through
                    /// and any other string is stored unchanged.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                }

                public partial class MonitorOutput
                {
                    /// <summary>
                    /// Key of the second Output toggle. Apart from the key, the class mirrors
                    /// Output.Preview member for member.
                    /// </summary>
                    public static string Key = "P3/Ndi/Output/MonitorOutput";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Candidate strings from the config item. They are kept separately from _table
                    /// below.
                    /// </summary>
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Separate copy of the On/Off table, private to this class. Changing
                    /// Output.Preview's table does not affect parsing here.
                    /// </summary>
                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                    };
                    /// <summary>
                    /// Same reverse lookup as Output.Preview.TryParse. "On" yields ToggleState.On
                    /// with true; anything else yields false.
                    /// </summary>
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // The fallback is On, so a failed parse cannot be told apart from a stored
                        // "On" by key alone.
                        key = ToggleState.On;
                        // The comparison is case-sensitive and ordinal; this check makes the
                        // FirstOrDefault on the next line certain to match.
                        if (!_table.ContainsValue(value)) return false;
                        else key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// Throws InvalidOperationException for unknown or null text instead of
                    /// guessing a state.
                    /// </summary>
                    public static ToggleState TypeValue
                    {
                        get
                        {
                            ToggleState value;
                            // Parses the text from the first Value read. The exception message
                            // reads Value again.
                            if (!TryParse(Value, out value))
                                throw new InvalidOperationException("No typed value for " + Value);
                            else return value;
                        }
                    }
                    /// <summary>
                    /// The enum path goes through ToAlias, so the stored text depends on that
                    /// extension matching the "On"/"Off" strings above.
                    /// </summary>
                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                    /// <summary>
                    /// Raw write with no validation, for callers that already hold the config's own
                    /// text.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<MonitorOutput, ToggleState> GetAccessor() { return new Accessor<MonitorOutput, ToggleState>(); }
                }
            }
        }
    }

    //============================================================
    // TimecodeDisplay
    // 項目: Mode (HighRate / Normal)
    //============================================================
    public partial class P3
    {
        public partial class GroupAccessor
        {
            /// <summary>
            /// Adds the TimecodeDisplay branch to the root accessor, one more member of the partial
            /// P3.GroupAccessor.
            /// </summary>
            public TimecodeDisplay.GroupAccessor TimecodeDisplay { get { return new TimecodeDisplay.GroupAccessor(); } }
        }

        public partial class TimecodeDisplay
        {
            /// <summary>
            /// Group path; its only item is Mode.
            /// </summary>
            public static string Key = "P3/TimecodeDisplay";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<TimecodeDisplay>
            {
                /// <summary>
                /// Mode here is TimecodeDisplay.Mode, paired with TimecodeDisplayMode. Other
                /// classes named Mode elsewhere in the tree are different nested types.
                /// </summary>
                public Accessor<Mode, TimecodeDisplayMode> Mode { get { return new Accessor<Mode, TimecodeDisplayMode>(); } }
            }

            public partial class Mode
            {
                /// <summary>
                /// Key of the display-mode item.
                /// </summary>
                public static string Key = "P3/TimecodeDisplay/Mode";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Candidates from the config item, kept separately from the two-entry table below.
                /// </summary>
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Two entries: "HighRate" and "Normal". Their text equals the member names, but
                /// parsing compares against these strings, not enum names.
                /// </summary>
                static Dictionary<TimecodeDisplayMode, string> _table = new Dictionary<TimecodeDisplayMode, string>() {
                    { TimecodeDisplayMode.HighRate, "HighRate" },
                    { TimecodeDisplayMode.Normal, "Normal" },
                };
                /// <summary>
                /// For example, TryParse("Normal") returns true with TimecodeDisplayMode.Normal,
                /// and TryParse("normal") returns false.
                /// </summary>
                public static bool TryParse(string value, out TimecodeDisplayMode key)
                {
                    // Fallback member on failure is HighRate, the first table entry.
                    key = TimecodeDisplayMode.HighRate;
                    // Linear scan of the two values. The FirstOrDefault after it finds the same
                    // entry again.
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                /// <summary>
                /// Throws unless the stored text is exactly "HighRate" or "Normal".
                /// </summary>
                public static TimecodeDisplayMode TypeValue
                {
                    get
                    {
                        TimecodeDisplayMode value;
                        // The message holds the second Value read, so a caller can see the text
                        // that failed.
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Stores value.ToAlias(). Reading it back works only if that alias is one of the
                /// two table strings.
                /// </summary>
                public static void SetValue(TimecodeDisplayMode value) { Item.Value = value.ToAlias(); }
                /// <summary>
                /// Raw text write with no check against the table.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<Mode, TimecodeDisplayMode> GetAccessor() { return new Accessor<Mode, TimecodeDisplayMode>(); }
            }
        }
    }

    //============================================================
    // MountStatus（SettingLevel=100）
    //============================================================
    public partial class P3
    {
        public partial class GroupAccessor
        {
            /// <summary>
            /// Adds the MountStatus branch, whose two items are both plain text.
            /// </summary>
            public MountStatus.GroupAccessor MountStatus { get { return new MountStatus.GroupAccessor(); } }
        }

        public partial class MountStatus
        {
            /// <summary>
            /// Group path shared by CurrentMaterial and PlayPosition.
            /// </summary>
            public static string Key = "P3/MountStatus";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<MountStatus>
            {
                /// <summary>
                /// Text-only item, so the accessor carries no enum type.
                /// </summary>
                public Accessor<CurrentMaterial> CurrentMaterial { get { return new Accessor<CurrentMaterial>(); } }
                /// <summary>
                /// PlayPosition is also stored as text here, with no numeric or enum form.
                /// </summary>
                public Accessor<PlayPosition> PlayPosition { get { return new Accessor<PlayPosition>(); } }
            }

            public partial class CurrentMaterial
            {
                /// <summary>
                /// Key of the current-material text item.
                /// </summary>
                public static string Key = "P3/MountStatus/CurrentMaterial";
                public static int SettingLevel = 100;
                /// <summary>
                /// Raw text as stored. This class offers no parsing.
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// The only writer. Null is stored as null and any other string is kept as is.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<CurrentMaterial> GetAccessor() { return new Accessor<CurrentMaterial>(); }
            }

            public partial class PlayPosition
            {
                /// <summary>
                /// Key of the play-position text item.
                /// </summary>
                public static string Key = "P3/MountStatus/PlayPosition";
                public static int SettingLevel = 100;
                /// <summary>
                /// Returned unparsed; any position format is left to the caller.
                /// </summary>
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Stores the string as given. There is no int overload, unlike the frame and count
                /// items elsewhere in this file.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<PlayPosition> GetAccessor() { return new Accessor<PlayPosition>(); }
            }
        }
    }

    //============================================================
    // TimecodeChase: Freewheel / Relock / Offset
    //============================================================
    public partial class P3
    {
        public partial class GroupAccessor
        {
            /// <summary>
            /// Adds the TimecodeChase branch, which nests three subgroups instead of items.
            /// </summary>
            public TimecodeChase.GroupAccessor TimecodeChase { get { return new TimecodeChase.GroupAccessor(); } }
        }

        public partial class TimecodeChase
        {
            /// <summary>
            /// Parent path of Freewheel, Relock and Offset.
            /// </summary>
            public static string Key = "P3/TimecodeChase";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<TimecodeChase>
            {
                /// <summary>
                /// Qualified name for the Freewheel subgroup accessor; its items live under
                /// "P3/TimecodeChase/Freewheel".
                /// </summary>
                public TimecodeChase.Freewheel.GroupAccessor Freewheel { get { return new TimecodeChase.Freewheel.GroupAccessor(); } }
                /// <summary>
                /// Relock's accessor nests a further Frame group below it.
                /// </summary>
                public TimecodeChase.Relock.GroupAccessor Relock { get { return new TimecodeChase.Relock.GroupAccessor(); } }
                /// <summary>
                /// Offset's accessor gives one toggle and one integer item.
                /// </summary>
                public TimecodeChase.Offset.GroupAccessor Offset { get { return new TimecodeChase.Offset.GroupAccessor(); } }
            }

            //================= 1) TimecodeChase/Freewheel =================
            public partial class Freewheel
            {
                /// <summary>
                /// Subgroup path; Mode and Frame append to it.
                /// </summary>
                public static string Key = "P3/TimecodeChase/Freewheel";
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                public partial class GroupAccessor : Third.Config.GroupAccessor<TimecodeChase.Freewheel>
                {
                    /// <summary>
                    /// Pairs this group's Mode with TimecodeChaseFreewheelMode, not ToggleState
                    /// like the other Mode classes in TimecodeChase.
                    /// </summary>
                    public Accessor<Mode, TimecodeChaseFreewheelMode> Mode { get { return new Accessor<Mode, TimecodeChaseFreewheelMode>(); } }
                    /// <summary>
                    /// Frame here is Freewheel.Frame, an integer item. It differs from
                    /// Relock.Frame, which is a group.
                    /// </summary>
                    public Accessor<Frame> Frame { get { return new Accessor<Frame>(); } }
                }

                public partial class Mode
                {
                    /// <summary>
                    /// Key of the freewheel mode choice.
                    /// </summary>
                    public static string Key = "P3/TimecodeChase/Freewheel/Mode";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Two entries, "Infinite" and "Specified". Each is matched with exact,
                    /// case-sensitive text.
                    /// </summary>
                    static Dictionary<TimecodeChaseFreewheelMode, string> _table = new Dictionary<TimecodeChaseFreewheelMode, string>() {
                        { TimecodeChaseFreewheelMode.Infinite, "Infinite" },
                        { TimecodeChaseFreewheelMode.Specified, "Specified" },
                    };
                    /// <summary>
                    /// TryParse("Specified") gives TimecodeChaseFreewheelMode.Specified with true,
                    /// while an empty string returns false.
                    /// </summary>
                    public static bool TryParse(string value, out TimecodeChaseFreewheelMode key)
                    {
                        // Fallback member is Infinite, the first entry in the table.
                        key = TimecodeChaseFreewheelMode.Infinite;
                        if (!_table.ContainsValue(value)) return false;
                        else key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    /// <summary>
                    /// Throws InvalidOperationException when the stored text is neither table
                    /// string.
                    /// </summary>
                    public static TimecodeChaseFreewheelMode TypeValue
                    {
                        get
                        {
                            TimecodeChaseFreewheelMode value;
                            // A null Value also fails here, because ContainsValue finds no null
                            // entry.
                            if (!TryParse(Value, out value))
                                throw new InvalidOperationException("No typed value for " + Value);
                            else return value;
                        }
                    }
                    /// <summary>
                    /// Writes the ToAlias text for the member; TypeValue relies on it matching the
                    /// table.
                    /// </summary>
                    public static void SetValue(TimecodeChaseFreewheelMode value) { Item.Value = value.ToAlias(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<Mode, TimecodeChaseFreewheelMode> GetAccessor() { return new Accessor<Mode, TimecodeChaseFreewheelMode>(); }
                }

                public partial class Frame
                {
                    /// <summary>
                    /// Key of the freewheel frame number.
                    /// </summary>
                    public static string Key = "P3/TimecodeChase/Freewheel/Frame";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Stores the number as decimal text, e.g. 30 becomes "30". No bound is
                    /// applied.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    /// <summary>
                    /// Accepts any text, including non-numbers, since nothing here parses it.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<Frame> GetAccessor() { return new Accessor<Frame>(); }
                }
            }

            //============================ 2) TimecodeChase/Relock ============================
            public partial class Relock
            {
                /// <summary>
                /// Relock holds a nested Frame group plus its own Mode item.
                /// </summary>
                public static string Key = "P3/TimecodeChase/Relock";
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                public partial class GroupAccessor : Third.Config.GroupAccessor<TimecodeChase.Relock>
                {
                    /// <summary>
                    /// Qualified as Relock.Frame, so it names the nested group class and not
                    /// another Frame.
                    /// </summary>
                    public Relock.Frame.GroupAccessor Frame { get { return new Relock.Frame.GroupAccessor(); } }
                    /// <summary>
                    /// This Mode is Relock.Mode, keyed "P3/TimecodeChase/Relock/Mode", separate
                    /// from the Mode inside Relock.Frame.
                    /// </summary>
                    public Accessor<Mode, ToggleState> Mode { get { return new Accessor<Mode, ToggleState>(); } }
                }

                public partial class Frame
                {
                    /// <summary>
                    /// Group path with three items below it: Mode, Off and On.
                    /// </summary>
                    public static string Key = "P3/TimecodeChase/Relock/Frame";
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    public partial class GroupAccessor : Third.Config.GroupAccessor<TimecodeChase.Relock.Frame>
                    {
                        /// <summary>
                        /// Inside Relock.Frame, Mode binds to Relock.Frame.Mode, keyed
                        /// ".../Relock/Frame/Mode".
                        /// </summary>
                        public Accessor<Mode, ToggleState> Mode { get { return new Accessor<Mode, ToggleState>(); } }
                        /// <summary>
                        /// Off is a text item in this group. Its name clashes with no type in
                        /// scope, so no qualification is needed.
                        /// </summary>
                        public Accessor<Off> Off { get { return new Accessor<Off>(); } }
                        /// <summary>
                        /// On is the matching text item. Like Off, it has no int overload.
                        /// </summary>
                        public Accessor<On> On { get { return new Accessor<On>(); } }
                    }

                    public partial class Mode
                    {
                        /// <summary>
                        /// Key of the frame-level toggle, one segment deeper than Relock.Mode's
                        /// key.
                        /// </summary>
                        public static string Key = "P3/TimecodeChase/Relock/Frame/Mode";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                        /// <summary>
                        /// Own private On/Off table; it matches the other ToggleState tables by
                        /// content but is a separate instance.
                        /// </summary>
                        static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                            { ToggleState.On, "On" },
                            { ToggleState.Off, "Off" },
                        };
                        /// <summary>
                        /// Returns true only for exactly "On" or "Off"; any other text yields false
                        /// with On in key.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            key = ToggleState.On;
                            // An ordinal check, so casing or padding differences fail.
                            if (!_table.ContainsValue(value)) return false;
                            else key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                ToggleState value;
                                // Throws for text outside the table. The message repeats Value as
                                // read a second time.
                                if (!TryParse(Value, out value))
                                    throw new InvalidOperationException("No typed value for " + Value);
                                else return value;
                            }
                        }
                        /// <summary>
                        /// Enum write through ToAlias, read back by TypeValue through the table
                        /// above.
                        /// </summary>
                        public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<Mode, ToggleState> GetAccessor() { return new Accessor<Mode, ToggleState>(); }
                    }

                    public partial class Off
                    {
                        /// <summary>
                        /// Key of the Off text item in the Relock Frame group.
                        /// </summary>
                        public static string Key = "P3/TimecodeChase/Relock/Frame/Off";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Stored without any parsing or validation.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<Off> GetAccessor() { return new Accessor<Off>(); }
                    }

                    public partial class On
                    {
                        /// <summary>
                        /// Key of the On text item beside Off.
                        /// </summary>
                        public static string Key = "P3/TimecodeChase/Relock/Frame/On";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Text write; null passes through unchanged.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<On> GetAccessor() { return new Accessor<On>(); }
                    }
                }

                public partial class Mode
                {
                    /// <summary>
                    /// Key of Relock's own toggle, which sits outside the Frame subgroup.
                    /// </summary>
                    public static string Key = "P3/TimecodeChase/Relock/Mode";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// On/Off table private to Relock.Mode.
                    /// </summary>
                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                    };
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // If parsing fails, key stays at ToggleState.On.
                        key = ToggleState.On;
                        if (!_table.ContainsValue(value)) return false;
                        else key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    public static ToggleState TypeValue
                    {
                        get
                        {
                            ToggleState value;
                            // Throws InvalidOperationException unless the text is "On" or "Off".
                            if (!TryParse(Value, out value))
                                throw new InvalidOperationException("No typed value for " + Value);
                            else return value;
                        }
                    }
                    /// <summary>
                    /// Stores ToAlias text. A mismatch with "On"/"Off" would make the next
                    /// TypeValue throw.
                    /// </summary>
                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<Mode, ToggleState> GetAccessor() { return new Accessor<Mode, ToggleState>(); }
                }
            }

            //============================ 3) TimecodeChase/Offset ============================
            public partial class Offset
            {
                /// <summary>
                /// Offset group path, holding a toggle and an integer.
                /// </summary>
                public static string Key = "P3/TimecodeChase/Offset";
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                public partial class GroupAccessor : Third.Config.GroupAccessor<TimecodeChase.Offset>
                {
                    /// <summary>
                    /// Offset.Mode paired with ToggleState.
                    /// </summary>
                    public Accessor<Mode, ToggleState> Mode { get { return new Accessor<Mode, ToggleState>(); } }
                    /// <summary>
                    /// Offset.Frame is another integer item, distinct from Freewheel.Frame by key.
                    /// </summary>
                    public Accessor<Frame> Frame { get { return new Accessor<Frame>(); } }
                }

                public partial class Mode
                {
                    /// <summary>
                    /// Key of the offset on/off item.
                    /// </summary>
                    public static string Key = "P3/TimecodeChase/Offset/Mode";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Separate On/Off table for Offset.Mode.
                    /// </summary>
                    static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                        { ToggleState.On, "On" },
                        { ToggleState.Off, "Off" },
                    };
                    public static bool TryParse(string value, out ToggleState key)
                    {
                        // Sets the out value to On before the table check.
                        key = ToggleState.On;
                        if (!_table.ContainsValue(value)) return false;
                        else key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    public static ToggleState TypeValue
                    {
                        get
                        {
                            ToggleState value;
                            // Parse failure raises an exception carrying the raw text.
                            if (!TryParse(Value, out value))
                                throw new InvalidOperationException("No typed value for " + Value);
                            else return value;
                        }
                    }
                    /// <summary>
                    /// Writes ToAlias text for the chosen state.
                    /// </summary>
                    public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<Mode, ToggleState> GetAccessor() { return new Accessor<Mode, ToggleState>(); }
                }

                public partial class Frame
                {
                    /// <summary>
                    /// Key of the offset frame count.
                    /// </summary>
                    public static string Key = "P3/TimecodeChase/Offset/Frame";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// For example, SetValue(-2) stores "-2" and SetValue(0) stores "0". Whether
                    /// negative offsets are meaningful is not checked here.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<Frame> GetAccessor() { return new Accessor<Frame>(); }
                }
            }
        }
    }

    //============================================================
    // Playlist/View（SettingLevel=100）
    //============================================================
    public partial class P3
    {
        public partial class GroupAccessor
        {
            /// <summary>
            /// Adds the Playlist branch, whose only child is the View subgroup.
            /// </summary>
            public Playlist.GroupAccessor Playlist { get { return new Playlist.GroupAccessor(); } }
        }

        public partial class Playlist
        {
            /// <summary>
            /// Group path above View.
            /// </summary>
            public static string Key = "P3/Playlist";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<Playlist>
            {
                /// <summary>
                /// Qualified path to View's accessor.
                /// </summary>
                public Playlist.View.GroupAccessor View { get { return new Playlist.View.GroupAccessor(); } }
            }

            public partial class View
            {
                /// <summary>
                /// View's path; CustomThumbnailSize, Mode and ThumbnailSize extend it.
                /// </summary>
                public static string Key = "P3/Playlist/View";
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                public partial class GroupAccessor : Third.Config.GroupAccessor<Playlist.View>
                {
                    /// <summary>
                    /// A nested group accessor, because CustomThumbnailSize holds Width and Height
                    /// as separate items.
                    /// </summary>
                    public Playlist.View.CustomThumbnailSize.GroupAccessor CustomThumbnailSize { get { return new Playlist.View.CustomThumbnailSize.GroupAccessor(); } }
                    /// <summary>
                    /// View.Mode paired with PlaylistViewMode.
                    /// </summary>
                    public Accessor<Mode, PlaylistViewMode> Mode { get { return new Accessor<Mode, PlaylistViewMode>(); } }
                    /// <summary>
                    /// The enum argument is written as Third.Config.ThumbnailSize because, inside
                    /// View, the bare name ThumbnailSize means the nested class.
                    /// </summary>
                    public Accessor<ThumbnailSize, Third.Config.ThumbnailSize> ThumbnailSize { get { return new Accessor<ThumbnailSize, Third.Config.ThumbnailSize>(); } }
                }

                public partial class CustomThumbnailSize
                {
                    /// <summary>
                    /// Group path for the two custom-size items.
                    /// </summary>
                    public static string Key = "P3/Playlist/View/CustomThumbnailSize";
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    public partial class GroupAccessor : Third.Config.GroupAccessor<Playlist.View.CustomThumbnailSize>
                    {
                        /// <summary>
                        /// Width and Height are separate keys, so setting one leaves the other
                        /// unchanged.
                        /// </summary>
                        public Accessor<Width> Width { get { return new Accessor<Width>(); } }
                        public Accessor<Height> Height { get { return new Accessor<Height>(); } }
                    }

                    public partial class Width
                    {
                        /// <summary>
                        /// Key of the custom thumbnail width.
                        /// </summary>
                        public static string Key = "P3/Playlist/View/CustomThumbnailSize/Width";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Stores the width as decimal text, e.g. 160 becomes "160". Zero and
                        /// negative numbers are not rejected.
                        /// </summary>
                        public static void SetValue(int value) { Item.Value = value.ToString(); }
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<Width> GetAccessor() { return new Accessor<Width>(); }
                    }

                    public partial class Height
                    {
                        /// <summary>
                        /// Key of the custom thumbnail height.
                        /// </summary>
                        public static string Key = "P3/Playlist/View/CustomThumbnailSize/Height";
                        public static int SettingLevel = 100;
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        /// <summary>
                        /// Stores the height as text. No link to Width, such as an aspect ratio, is
                        /// kept here.
                        /// </summary>
                        public static void SetValue(int value) { Item.Value = value.ToString(); }
                        public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                        public static Accessor<Height> GetAccessor() { return new Accessor<Height>(); }
                    }
                }

                public partial class Mode
                {
                    /// <summary>
                    /// Key of the playlist view mode.
                    /// </summary>
                    public static string Key = "P3/Playlist/View/Mode";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Four entries: "Icons", "Tiles", "List" and "Details". All are distinct, so
                    /// each string maps back to one member.
                    /// </summary>
                    static Dictionary<PlaylistViewMode, string> _table = new Dictionary<PlaylistViewMode, string>() {
                        { PlaylistViewMode.Icons, "Icons" },
                        { PlaylistViewMode.Tiles, "Tiles" },
                        { PlaylistViewMode.List, "List" },
                        { PlaylistViewMode.Details, "Details" },
                    };
                    public static bool TryParse(string value, out PlaylistViewMode key)
                    {
                        // Fallback member is Icons.
                        key = PlaylistViewMode.Icons;
                        // For example, "Details" maps to PlaylistViewMode.Details, and "details"
                        // fails because the comparison is case-sensitive.
                        if (!_table.ContainsValue(value)) return false;
                        else key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    public static PlaylistViewMode TypeValue
                    {
                        get
                        {
                            PlaylistViewMode value;
                            // Throws for any text outside the four strings.
                            if (!TryParse(Value, out value))
                                throw new InvalidOperationException("No typed value for " + Value);
                            else return value;
                        }
                    }
                    /// <summary>
                    /// Stores ToAlias text for the chosen view mode.
                    /// </summary>
                    public static void SetValue(PlaylistViewMode value) { Item.Value = value.ToAlias(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<Mode, PlaylistViewMode> GetAccessor() { return new Accessor<Mode, PlaylistViewMode>(); }
                }

                public partial class ThumbnailSize
                {
                    /// <summary>
                    /// Key of the thumbnail size choice.
                    /// </summary>
                    public static string Key = "P3/Playlist/View/ThumbnailSize";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                    /// <summary>
                    /// Four sizes. "Custom" is only a choice here; the actual dimensions sit in the
                    /// CustomThumbnailSize group.
                    /// </summary>
                    static Dictionary<Third.Config.ThumbnailSize, string> _table = new Dictionary<Third.Config.ThumbnailSize, string>() {
                        { Third.Config.ThumbnailSize.Large, "Large" },
                        { Third.Config.ThumbnailSize.Middle, "Middle" },
                        { Third.Config.ThumbnailSize.Small, "Small" },
                        { Third.Config.ThumbnailSize.Custom, "Custom" },
                    };
                    public static bool TryParse(string value, out Third.Config.ThumbnailSize key)
                    {
                        // Fallback member is Large, the first entry.
                        key = Third.Config.ThumbnailSize.Large;
                        // "Middle" yields Third.Config.ThumbnailSize.Middle; text such as "Medium"
                        // returns false.
                        if (!_table.ContainsValue(value)) return false;
                        else key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }
                    public static Third.Config.ThumbnailSize TypeValue
                    {
                        get
                        {
                            Third.Config.ThumbnailSize value;
                            // Throws InvalidOperationException for text outside the table.
                            if (!TryParse(Value, out value))
                                throw new InvalidOperationException("No typed value for " + Value);
                            else return value;
                        }
                    }
                    /// <summary>
                    /// The parameter uses the qualified enum, since the nested class of the same
                    /// name would otherwise shadow it.
                    /// </summary>
                    public static void SetValue(Third.Config.ThumbnailSize value) { Item.Value = value.ToAlias(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<ThumbnailSize, Third.Config.ThumbnailSize> GetAccessor() { return new Accessor<ThumbnailSize, Third.Config.ThumbnailSize>(); }
                }
            }
        }
    }

    //============================================================
    // Preview（SettingLevel=100）
    //============================================================
    public partial class P3
    {
        public partial class GroupAccessor
        {
            /// <summary>
            /// Adds the P3.Preview group. It is a different class from Ndi.Output.Preview, which is
            /// a toggle item.
            /// </summary>
            public Preview.GroupAccessor Preview { get { return new Preview.GroupAccessor(); } }
        }

        public partial class Preview
        {
            /// <summary>
            /// Group path "P3/Preview"; its three items extend it.
            /// </summary>
            public static string Key = "P3/Preview";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<Preview>
            {
                /// <summary>
                /// Update is a toggle, so its accessor carries ToggleState.
                /// </summary>
                public Accessor<Update, ToggleState> Update { get { return new Accessor<Update, ToggleState>(); } }
                /// <summary>
                /// UpdateCycle is integer text with no enum.
                /// </summary>
                public Accessor<UpdateCycle> UpdateCycle { get { return new Accessor<UpdateCycle>(); } }
                /// <summary>
                /// BackColor is stored as plain text.
                /// </summary>
                public Accessor<BackColor> BackColor { get { return new Accessor<BackColor>(); } }
            }

            public partial class Update
            {
                /// <summary>
                /// Key of the preview update toggle.
                /// </summary>
                public static string Key = "P3/Preview/Update";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Private On/Off table for Update.
                /// </summary>
                static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                public static bool TryParse(string value, out ToggleState key)
                {
                    // The fallback On is also what a successful "On" produces, so only the bool
                    // tells the two apart.
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState value;
                        // Throws for unknown text. The message shows Value as read again.
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Writes ToAlias text for the state.
                /// </summary>
                public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<Update, ToggleState> GetAccessor() { return new Accessor<Update, ToggleState>(); }
            }

            public partial class UpdateCycle
            {
                /// <summary>
                /// Key of the update cycle number.
                /// </summary>
                public static string Key = "P3/Preview/UpdateCycle";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Stores the cycle as decimal text. Its unit is not stated in this code, and 0 is
                /// accepted.
                /// </summary>
                public static void SetValue(int value) { Item.Value = value.ToString(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<UpdateCycle> GetAccessor() { return new Accessor<UpdateCycle>(); }
            }

            public partial class BackColor
            {
                /// <summary>
                /// Key of the preview background color text.
                /// </summary>
                public static string Key = "P3/Preview/BackColor";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Stores the string as given. Its color format is not parsed here.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<BackColor> GetAccessor() { return new Accessor<BackColor>(); }
            }
        }
    }

    #endregion
}

namespace Third.Config
{
    public partial class P3
    {
        /// <summary>
        /// Root path. Each group and item below prefixes its own key with "P3/".
        /// </summary>
        public static string Key = "P3";
        /// <summary>
        /// Root group lookup, done on each read.
        /// </summary>
        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
        /// <summary>
        /// Entry point into the whole tree. From the returned accessor, callers reach branches from
        /// both namespace blocks.
        /// </summary>
        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

        #region GroupAccessor

        public partial class GroupAccessor : Third.Config.GroupAccessor<P3>
        {
            /// <summary>
            /// This half of the partial root accessor adds Video, Audio, Remote, MonitorOut,
            /// Preroll and Postroll. The Ndi, TimecodeDisplay, MountStatus, TimecodeChase, Playlist
            /// and Preview branches come from the block above.
            /// </summary>
            public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
            public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
            public Remote.GroupAccessor Remote { get { return new Remote.GroupAccessor(); } }
            public MonitorOut.GroupAccessor MonitorOut { get { return new MonitorOut.GroupAccessor(); } }
            public Preroll.GroupAccessor Preroll { get { return new Preroll.GroupAccessor(); } }
            public Postroll.GroupAccessor Postroll { get { return new Postroll.GroupAccessor(); } }
            /// <summary>
            /// From here on, the properties reach items placed directly under "P3" rather than
            /// inside a subgroup.
            /// </summary>
            public Accessor<ControlMode, PlayerControlMode> ControlMode { get { return new Accessor<ControlMode, PlayerControlMode>(); } }
            /// <summary>
            /// SettingForm is text-only, so it has no enum type argument.
            /// </summary>
            public Accessor<SettingForm> SettingForm { get { return new Accessor<SettingForm>(); } }
            public Accessor<DisplayMode, PlayerDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, PlayerDisplayMode>(); } }
            public Accessor<LoopPlay, ToggleState> LoopPlay { get { return new Accessor<LoopPlay, ToggleState>(); } }
            public Accessor<EtoE, ToggleState> EtoE { get { return new Accessor<EtoE, ToggleState>(); } }
            public Accessor<Lock, ToggleState> Lock { get { return new Accessor<Lock, ToggleState>(); } }
            public Accessor<RemoteControl, PlayerRemoteControlProtocol> RemoteControl { get { return new Accessor<RemoteControl, PlayerRemoteControlProtocol>(); } }
            /// <summary>
            /// Pairs AncillaryDataOutMode with MetaDataOutputMode. The class name and the enum name
            /// differ here, unlike most pairs.
            /// </summary>
            public Accessor<AncillaryDataOutMode, MetaDataOutputMode> AncillaryDataOutMode { get { return new Accessor<AncillaryDataOutMode, MetaDataOutputMode>(); } }
        }

        #endregion

        #region Video

        public partial class Video
        {
            /// <summary>
            /// Video group path with ten items below it.
            /// </summary>
            public static string Key = "P3/Video";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<Video>
            {
                /// <summary>
                /// Format items use PlayerVideoFormat; 4K modes are handled separately by
                /// FormatUHD.
                /// </summary>
                public Accessor<Format, PlayerVideoFormat> Format { get { return new Accessor<Format, PlayerVideoFormat>(); } }
                public Accessor<FormatUHD, VideoFormat4K> FormatUHD { get { return new Accessor<FormatUHD, VideoFormat4K>(); } }
                public Accessor<SDIQuadLink, SdiQuadLinkType> SDIQuadLink { get { return new Accessor<SDIQuadLink, SdiQuadLinkType>(); } }
                /// <summary>
                /// Class _3GSDILevel carries a leading underscore because a C# identifier cannot
                /// start with a digit. Its key has no underscore.
                /// </summary>
                public Accessor<_3GSDILevel, Sdi3GLevel> _3GSDILevel { get { return new Accessor<_3GSDILevel, Sdi3GLevel>(); } }
                public Accessor<Aspect, DisplayAspect> Aspect { get { return new Accessor<Aspect, DisplayAspect>(); } }
                public Accessor<StillImage, PauseField> StillImage { get { return new Accessor<StillImage, PauseField>(); } }
                /// <summary>
                /// Qualified enum name, since the nested ScalingMethod class shadows the bare name
                /// inside Video.
                /// </summary>
                public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
                public Accessor<PauseColor> PauseColor { get { return new Accessor<PauseColor>(); } }
                public Accessor<AutoPlay, ToggleState> AutoPlay { get { return new Accessor<AutoPlay, ToggleState>(); } }
                public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
            }

            public partial class Format
            {
                /// <summary>
                /// Key of the main video format item.
                /// </summary>
                public static string Key = "P3/Video/Format";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Seventeen entries pairing enum members with display text. For example,
                /// "1920x1080 59.94p" maps to _1920x1080_5994p. The text includes the space and the
                /// decimal point, so "1920x1080_5994p" or "1920x1080 59.94" do not parse.
                /// </summary>
                static Dictionary<PlayerVideoFormat, string> _table = new Dictionary<PlayerVideoFormat, string>() {
                    { PlayerVideoFormat._1920x1080_60p, "1920x1080 60p" },
                    { PlayerVideoFormat._1920x1080_5994p, "1920x1080 59.94p" },
                    { PlayerVideoFormat._1920x1080_50p, "1920x1080 50p" },
                    { PlayerVideoFormat._1920x1080_30p, "1920x1080 30p" },
                    { PlayerVideoFormat._1920x1080_2997p, "1920x1080 29.97p" },
                    { PlayerVideoFormat._1920x1080_5994i, "1920x1080 59.94i" },
                    { PlayerVideoFormat._1920x1080_25p, "1920x1080 25p" },
                    { PlayerVideoFormat._1920x1080_50i, "1920x1080 50i" },
                    { PlayerVideoFormat._1920x1080_24p, "1920x1080 24p" },
                    { PlayerVideoFormat._1920x1080_2398p, "1920x1080 23.98p" },
                    { PlayerVideoFormat._1920x1080_24PsF, "1920x1080 24PsF" },
                    { PlayerVideoFormat._1920x1080_2398PsF, "1920x1080 23.98PsF" },
                    { PlayerVideoFormat._1280x720_60p, "1280x720 60p" },
                    { PlayerVideoFormat._1280x720_5994p, "1280x720 59.94p" },
                    { PlayerVideoFormat._1280x720_50p, "1280x720 50p" },
                    { PlayerVideoFormat._720x486_5994i, "720x486 59.94i" },
                    { PlayerVideoFormat._720x576_50i, "720x576 50i" },
                };
                public static bool TryParse(string value, out PlayerVideoFormat key)
                {
                    // Fallback member is _1920x1080_60p, the first entry.
                    key = PlayerVideoFormat._1920x1080_60p;
                    // Both scans walk the seventeen strings in turn. Every string is unique, so at
                    // most one entry matches.
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static PlayerVideoFormat TypeValue
                {
                    get
                    {
                        PlayerVideoFormat value;
                        // Throws for any format text outside the table, including the 4K strings
                        // that belong to FormatUHD.
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Writes ToAlias text. TypeValue reads it back only if it equals one of the
                /// seventeen strings.
                /// </summary>
                public static void SetValue(PlayerVideoFormat value) { Item.Value = value.ToAlias(); }
                /// <summary>
                /// Raw write. A string such as "1920x1080 60P" with a capital P is stored, but
                /// TypeValue then throws.
                /// </summary>
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<Format, PlayerVideoFormat> GetAccessor() { return new Accessor<Format, PlayerVideoFormat>(); }
            }

            public partial class FormatUHD
            {
                /// <summary>
                /// Key of the UHD video format item.
                /// </summary>
                public static string Key = "P3/Video/FormatUHD";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Sixteen entries, eight at 4096x2160 and eight at 3840x2160. For example,
                /// "3840x2160 23.98p" maps to _3840x2160_2398p.
                /// </summary>
                static Dictionary<VideoFormat4K, string> _table = new Dictionary<VideoFormat4K, string>() {
                    { VideoFormat4K._4096x2160_60p, "4096x2160 60p" },
                    { VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p" },
                    { VideoFormat4K._4096x2160_50p, "4096x2160 50p" },
                    { VideoFormat4K._4096x2160_30p, "4096x2160 30p" },
                    { VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p" },
                    { VideoFormat4K._4096x2160_25p, "4096x2160 25p" },
                    { VideoFormat4K._4096x2160_24p, "4096x2160 24p" },
                    { VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p" },
                    { VideoFormat4K._3840x2160_60p, "3840x2160 60p" },
                    { VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p" },
                    { VideoFormat4K._3840x2160_50p, "3840x2160 50p" },
                    { VideoFormat4K._3840x2160_30p, "3840x2160 30p" },
                    { VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p" },
                    { VideoFormat4K._3840x2160_25p, "3840x2160 25p" },
                    { VideoFormat4K._3840x2160_24p, "3840x2160 24p" },
                    { VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p" },
                };
                public static bool TryParse(string value, out VideoFormat4K key)
                {
                    // Fallback member is _4096x2160_60p.
                    key = VideoFormat4K._4096x2160_60p;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static VideoFormat4K TypeValue
                {
                    get
                    {
                        VideoFormat4K value;
                        // Throws unless the stored text is one of the sixteen strings.
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Enum write via ToAlias for the UHD format.
                /// </summary>
                public static void SetValue(VideoFormat4K value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<FormatUHD, VideoFormat4K> GetAccessor() { return new Accessor<FormatUHD, VideoFormat4K>(); }
            }

            public partial class SDIQuadLink
            {
                /// <summary>
                /// Key of the quad-link type item.
                /// </summary>
                public static string Key = "P3/Video/SDIQuadLink";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Two entries. "2SI" maps to _2SI, whose underscore exists only because
                /// identifiers cannot start with a digit.
                /// </summary>
                static Dictionary<SdiQuadLinkType, string> _table = new Dictionary<SdiQuadLinkType, string>() {
                    { SdiQuadLinkType.SQD, "SQD" },
                    { SdiQuadLinkType._2SI, "2SI" },
                };
                public static bool TryParse(string value, out SdiQuadLinkType key)
                {
                    // Fallback member is SQD.
                    key = SdiQuadLinkType.SQD;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static SdiQuadLinkType TypeValue
                {
                    get
                    {
                        SdiQuadLinkType value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Stores ToAlias text for the quad-link type.
                /// </summary>
                public static void SetValue(SdiQuadLinkType value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<SDIQuadLink, SdiQuadLinkType> GetAccessor() { return new Accessor<SDIQuadLink, SdiQuadLinkType>(); }
            }

            public partial class _3GSDILevel
            {
                /// <summary>
                /// The key keeps "3GSDILevel" without the underscore used in the class name.
                /// </summary>
                public static string Key = "P3/Video/3GSDILevel";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// The text contains a space: "Level A" maps to Level_A, and "Level_A" fails.
                /// </summary>
                static Dictionary<Sdi3GLevel, string> _table = new Dictionary<Sdi3GLevel, string>() {
                    { Sdi3GLevel.Level_A, "Level A" },
                    { Sdi3GLevel.Level_B, "Level B" },
                };
                public static bool TryParse(string value, out Sdi3GLevel key)
                {
                    // Fallback member is Level_A.
                    key = Sdi3GLevel.Level_A;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static Sdi3GLevel TypeValue
                {
                    get
                    {
                        Sdi3GLevel value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Enum write via ToAlias. Read-back needs it to produce "Level A" or "Level B".
                /// </summary>
                public static void SetValue(Sdi3GLevel value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<_3GSDILevel, Sdi3GLevel> GetAccessor() { return new Accessor<_3GSDILevel, Sdi3GLevel>(); }
            }

            public partial class Aspect
            {
                /// <summary>
                /// Key of the display aspect item.
                /// </summary>
                public static string Key = "P3/Video/Aspect";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// The colon forms are stored text: "16:9" maps to _16_9, and "16x9" fails.
                /// </summary>
                static Dictionary<DisplayAspect, string> _table = new Dictionary<DisplayAspect, string>() {
                    { DisplayAspect._4_3, "4:3" },
                    { DisplayAspect._16_9, "16:9" },
                };
                public static bool TryParse(string value, out DisplayAspect key)
                {
                    // Fallback member is _4_3.
                    key = DisplayAspect._4_3;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static DisplayAspect TypeValue
                {
                    get
                    {
                        DisplayAspect value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Writes ToAlias text for the aspect.
                /// </summary>
                public static void SetValue(DisplayAspect value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<Aspect, DisplayAspect> GetAccessor() { return new Accessor<Aspect, DisplayAspect>(); }
            }

            public partial class StillImage
            {
                /// <summary>
                /// Key of the still-image field mode.
                /// </summary>
                public static string Key = "P3/Video/StillImage";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Two entries, "Frame" and "Field", each matching PauseField by exact text.
                /// </summary>
                static Dictionary<PauseField, string> _table = new Dictionary<PauseField, string>() {
                    { PauseField.Frame, "Frame" },
                    { PauseField.Field, "Field" },
                };
                public static bool TryParse(string value, out PauseField key)
                {
                    // Fallback member is PauseField.Frame.
                    key = PauseField.Frame;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static PauseField TypeValue
                {
                    get
                    {
                        PauseField value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                public static void SetValue(PauseField value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<StillImage, PauseField> GetAccessor() { return new Accessor<StillImage, PauseField>(); }
            }

            public partial class ScalingMethod
            {
                /// <summary>
                /// Key of the scaling method item.
                /// </summary>
                public static string Key = "P3/Video/ScalingMethod";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Three entries: "Bars", "Crop" and "Stretch". The keys use the qualified enum
                /// because the enclosing class shares its name.
                /// </summary>
                static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string>() {
                    { Third.Config.ScalingMethod.Bars, "Bars" },
                    { Third.Config.ScalingMethod.Crop, "Crop" },
                    { Third.Config.ScalingMethod.Stretch, "Stretch" },
                };
                public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                {
                    // Fallback member is Third.Config.ScalingMethod.Bars.
                    key = Third.Config.ScalingMethod.Bars;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static Third.Config.ScalingMethod TypeValue
                {
                    get
                    {
                        Third.Config.ScalingMethod value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Writes ToAlias text. The qualified parameter type avoids binding to this nested
                /// class.
                /// </summary>
                public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
            }

            public partial class PauseColor
            {
                /// <summary>
                /// Key of the pause color value, stored as integer text.
                /// </summary>
                public static string Key = "P3/Video/PauseColor";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Stores the int in decimal form. How the number encodes a color is not
                /// interpreted here.
                /// </summary>
                public static void SetValue(int value) { Item.Value = value.ToString(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<PauseColor> GetAccessor() { return new Accessor<PauseColor>(); }
            }

            public partial class AutoPlay
            {
                /// <summary>
                /// Key of the auto-play toggle.
                /// </summary>
                public static string Key = "P3/Video/AutoPlay";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Private On/Off table for AutoPlay.
                /// </summary>
                static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                public static bool TryParse(string value, out ToggleState key)
                {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Writes ToAlias text for the toggle.
                /// </summary>
                public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<AutoPlay, ToggleState> GetAccessor() { return new Accessor<AutoPlay, ToggleState>(); }
            }

            public partial class YUVDepth
            {
                /// <summary>
                /// Key of the YUV depth item.
                /// </summary>
                public static string Key = "P3/Video/YUVDepth";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// The stored text is the bare digits: "8" maps to _8 and "10" maps to _10.
                /// </summary>
                static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>() {
                    { Third.Config.YUVDepth._8, "8" },
                    { Third.Config.YUVDepth._10, "10" },
                };
                public static bool TryParse(string value, out Third.Config.YUVDepth key)
                {
                    // Fallback member is _8.
                    key = Third.Config.YUVDepth._8;
                    // The comparison is textual, so "010" or "10 " return false even though they
                    // denote the same number.
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static Third.Config.YUVDepth TypeValue
                {
                    get
                    {
                        Third.Config.YUVDepth value;
                        // Throws for any text other than "8" or "10".
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Qualified enum parameter, for the same shadowing reason as ScalingMethod.
                /// </summary>
                public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
            }
        }

        #endregion

        #region Audio

        public partial class Audio
        {
            /// <summary>
            /// Audio group path, parent of Gain and three display or output items.
            /// </summary>
            public static string Key = "P3/Audio";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<Audio>
            {
                /// <summary>
                /// Gain is a group of sixteen per-index items.
                /// </summary>
                public Gain.GroupAccessor Gain { get { return new Gain.GroupAccessor(); } }
                /// <summary>
                /// Inside Audio, MonitorOut binds to Audio.MonitorOut, the channel-pair item, not
                /// the P3.MonitorOut group.
                /// </summary>
                public Accessor<MonitorOut, AudioMonitorOutputChannel> MonitorOut { get { return new Accessor<MonitorOut, AudioMonitorOutputChannel>(); } }
                public Accessor<DisplayScale, AudioMonitorDisplayScale> DisplayScale { get { return new Accessor<DisplayScale, AudioMonitorDisplayScale>(); } }
                public Accessor<DisplayChannels, AudioMonitorDisplayChannels> DisplayChannels { get { return new Accessor<DisplayChannels, AudioMonitorDisplayChannels>(); } }
            }

            public partial class Gain
            {
                /// <summary>
                /// Gain group path. Its items append a bare index from 0 to 15.
                /// </summary>
                public static string Key = "P3/Audio/Gain";
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                public partial class GroupAccessor : Third.Config.GroupAccessor<Audio.Gain>
                {
                    /// <summary>
                    /// Sixteen properties from _0 to _15, each bound to its own key,
                    /// "P3/Audio/Gain/0" through "/15". The underscore is required because
                    /// identifiers cannot start with a digit.
                    /// </summary>
                    public Accessor<_0> _0 { get { return new Accessor<_0>(); } }
                    public Accessor<_1> _1 { get { return new Accessor<_1>(); } }
                    public Accessor<_2> _2 { get { return new Accessor<_2>(); } }
                    public Accessor<_3> _3 { get { return new Accessor<_3>(); } }
                    public Accessor<_4> _4 { get { return new Accessor<_4>(); } }
                    public Accessor<_5> _5 { get { return new Accessor<_5>(); } }
                    public Accessor<_6> _6 { get { return new Accessor<_6>(); } }
                    public Accessor<_7> _7 { get { return new Accessor<_7>(); } }
                    public Accessor<_8> _8 { get { return new Accessor<_8>(); } }
                    public Accessor<_9> _9 { get { return new Accessor<_9>(); } }
                    public Accessor<_10> _10 { get { return new Accessor<_10>(); } }
                    public Accessor<_11> _11 { get { return new Accessor<_11>(); } }
                    public Accessor<_12> _12 { get { return new Accessor<_12>(); } }
                    public Accessor<_13> _13 { get { return new Accessor<_13>(); } }
                    public Accessor<_14> _14 { get { return new Accessor<_14>(); } }
                    public Accessor<_15> _15 { get { return new Accessor<_15>(); } }
                }

                public partial class _0
                {
                    /// <summary>
                    /// Key of gain index 0. The class name differs from its key segment only by the
                    /// underscore.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/0";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Stores the gain as decimal text, e.g. -6 becomes "-6". No range or unit is
                    /// applied here.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    /// <summary>
                    /// Text path for the gain. Nothing checks that the text is numeric.
                    /// </summary>
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_0> GetAccessor() { return new Accessor<_0>(); }
                }

                public partial class _1
                {
                    /// <summary>
                    /// Index 1 follows the same layout as _0 with its own key.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/1";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_1> GetAccessor() { return new Accessor<_1>(); }
                }

                public partial class _2
                {
                    /// <summary>
                    /// Key of gain index 2.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/2";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_2> GetAccessor() { return new Accessor<_2>(); }
                }

                public partial class _3
                {
                    /// <summary>
                    /// Key of gain index 3.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/3";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_3> GetAccessor() { return new Accessor<_3>(); }
                }

                public partial class _4
                {
                    /// <summary>
                    /// Key of gain index 4.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/4";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_4> GetAccessor() { return new Accessor<_4>(); }
                }

                public partial class _5
                {
                    /// <summary>
                    /// Key of gain index 5.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/5";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_5> GetAccessor() { return new Accessor<_5>(); }
                }

                public partial class _6
                {
                    /// <summary>
                    /// Key of gain index 6.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/6";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_6> GetAccessor() { return new Accessor<_6>(); }
                }

                public partial class _7
                {
                    /// <summary>
                    /// Key of gain index 7.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/7";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_7> GetAccessor() { return new Accessor<_7>(); }
                }

                public partial class _8
                {
                    /// <summary>
                    /// Key of gain index 8.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/8";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_8> GetAccessor() { return new Accessor<_8>(); }
                }

                public partial class _9
                {
                    /// <summary>
                    /// Key of gain index 9.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/9";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_9> GetAccessor() { return new Accessor<_9>(); }
                }

                public partial class _10
                {
                    /// <summary>
                    /// Key of gain index 10. The segment is "10", so it is distinct from "1"
                    /// followed by "0".
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/10";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_10> GetAccessor() { return new Accessor<_10>(); }
                }

                public partial class _11
                {
                    public static string Key = "P3/Audio/Gain/11";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_11> GetAccessor() { return new Accessor<_11>(); }
                }

                public partial class _12
                {
                    public static string Key = "P3/Audio/Gain/12";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_12> GetAccessor() { return new Accessor<_12>(); }
                }

                public partial class _13
                {
                    public static string Key = "P3/Audio/Gain/13";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_13> GetAccessor() { return new Accessor<_13>(); }
                }

                public partial class _14
                {
                    public static string Key = "P3/Audio/Gain/14";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_14> GetAccessor() { return new Accessor<_14>(); }
                }

                public partial class _15
                {
                    /// <summary>
                    /// Last gain index, 15, so the group holds sixteen entries counting from zero.
                    /// </summary>
                    public static string Key = "P3/Audio/Gain/15";
                    public static int SettingLevel = 100;
                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                    /// <summary>
                    /// Same int-to-text write as the other gain items, with no clamping.
                    /// </summary>
                    public static void SetValue(int value) { Item.Value = value.ToString(); }
                    public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                    public static Accessor<_15> GetAccessor() { return new Accessor<_15>(); }
                }
            }

            public partial class MonitorOut
            {
                /// <summary>
                /// Key of the audio monitor output channel pair.
                /// </summary>
                public static string Key = "P3/Audio/MonitorOut";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Eight pairs written with a plus sign. For example, "9+10" maps to _9_10, and
                /// "9-10" fails.
                /// </summary>
                static Dictionary<AudioMonitorOutputChannel, string> _table = new Dictionary<AudioMonitorOutputChannel, string>() {
                    { AudioMonitorOutputChannel._1_2, "1+2" },
                    { AudioMonitorOutputChannel._3_4, "3+4" },
                    { AudioMonitorOutputChannel._5_6, "5+6" },
                    { AudioMonitorOutputChannel._7_8, "7+8" },
                    { AudioMonitorOutputChannel._9_10, "9+10" },
                    { AudioMonitorOutputChannel._11_12, "11+12" },
                    { AudioMonitorOutputChannel._13_14, "13+14" },
                    { AudioMonitorOutputChannel._15_16, "15+16" },
                };
                public static bool TryParse(string value, out AudioMonitorOutputChannel key)
                {
                    // Fallback member is _1_2.
                    key = AudioMonitorOutputChannel._1_2;
                    // Exact, ordinal lookup over the eight strings.
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static AudioMonitorOutputChannel TypeValue
                {
                    get
                    {
                        AudioMonitorOutputChannel value;
                        // Throws for any text other than the eight pairs.
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Stores ToAlias text for the channel pair.
                /// </summary>
                public static void SetValue(AudioMonitorOutputChannel value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<MonitorOut, AudioMonitorOutputChannel> GetAccessor() { return new Accessor<MonitorOut, AudioMonitorOutputChannel>(); }
            }

            public partial class DisplayScale
            {
                /// <summary>
                /// Key of the meter display scale.
                /// </summary>
                public static string Key = "P3/Audio/DisplayScale";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Two entries, "Peak0" and "Ref0".
                /// </summary>
                static Dictionary<AudioMonitorDisplayScale, string> _table = new Dictionary<AudioMonitorDisplayScale, string>() {
                    { AudioMonitorDisplayScale.Peak0, "Peak0" },
                    { AudioMonitorDisplayScale.Ref0, "Ref0" },
                };
                public static bool TryParse(string value, out AudioMonitorDisplayScale key)
                {
                    // Fallback member is Peak0.
                    key = AudioMonitorDisplayScale.Peak0;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static AudioMonitorDisplayScale TypeValue
                {
                    get
                    {
                        AudioMonitorDisplayScale value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                public static void SetValue(AudioMonitorDisplayScale value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<DisplayScale, AudioMonitorDisplayScale> GetAccessor() { return new Accessor<DisplayScale, AudioMonitorDisplayScale>(); }
            }

            public partial class DisplayChannels
            {
                /// <summary>
                /// Key of the displayed channel range.
                /// </summary>
                public static string Key = "P3/Audio/DisplayChannels";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Ranges use a hyphen in the text: "1-8" maps to _1_minus_8, and "9-16" maps to
                /// _9_minus_16.
                /// </summary>
                static Dictionary<AudioMonitorDisplayChannels, string> _table = new Dictionary<AudioMonitorDisplayChannels, string>() {
                    { AudioMonitorDisplayChannels._1_minus_8, "1-8" },
                    { AudioMonitorDisplayChannels._9_minus_16, "9-16" },
                };
                public static bool TryParse(string value, out AudioMonitorDisplayChannels key)
                {
                    // Fallback member is _1_minus_8.
                    key = AudioMonitorDisplayChannels._1_minus_8;
                    // "1–8" with a different dash character, or "1 - 8" with spaces, does not
                    // match.
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static AudioMonitorDisplayChannels TypeValue
                {
                    get
                    {
                        AudioMonitorDisplayChannels value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                public static void SetValue(AudioMonitorDisplayChannels value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<DisplayChannels, AudioMonitorDisplayChannels> GetAccessor() { return new Accessor<DisplayChannels, AudioMonitorDisplayChannels>(); }
            }
        }

        #endregion

        #region Remote

        public partial class Remote
        {
            /// <summary>
            /// Remote group path with a single item.
            /// </summary>
            public static string Key = "P3/Remote";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<Remote>
            {
                /// <summary>
                /// The one accessor in this group, paired with ToggleState.
                /// </summary>
                public Accessor<LocalOperation, ToggleState> LocalOperation { get { return new Accessor<LocalOperation, ToggleState>(); } }
            }

            public partial class LocalOperation
            {
                /// <summary>
                /// Key of the local-operation toggle under Remote.
                /// </summary>
                public static string Key = "P3/Remote/LocalOperation";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Private On/Off table for LocalOperation.
                /// </summary>
                static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                public static bool TryParse(string value, out ToggleState key)
                {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                /// <summary>
                /// Writes ToAlias text for the toggle.
                /// </summary>
                public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<LocalOperation, ToggleState> GetAccessor() { return new Accessor<LocalOperation, ToggleState>(); }
            }
        }

        #endregion

        #region MonitorOut

        public partial class MonitorOut
        {
            /// <summary>
            /// P3.MonitorOut group. Audio.MonitorOut is a separate item with a different key.
            /// </summary>
            public static string Key = "P3/MonitorOut";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<MonitorOut>
            {
                /// <summary>
                /// Pairs PlaylistRemainTC with PlaylistRemainTimecode.
                /// </summary>
                public Accessor<PlaylistRemainTC, PlaylistRemainTimecode> PlaylistRemainTC { get { return new Accessor<PlaylistRemainTC, PlaylistRemainTimecode>(); } }
            }

            public partial class PlaylistRemainTC
            {
                /// <summary>
                /// Key of the remaining-timecode basis item.
                /// </summary>
                public static string Key = "P3/MonitorOut/PlaylistRemainTC";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                /// <summary>
                /// Two entries, "Event" and "Total".
                /// </summary>
                static Dictionary<PlaylistRemainTimecode, string> _table = new Dictionary<PlaylistRemainTimecode, string>() {
                    { PlaylistRemainTimecode.Event, "Event" },
                    { PlaylistRemainTimecode.Total, "Total" },
                };
                public static bool TryParse(string value, out PlaylistRemainTimecode key)
                {
                    // Fallback member is Event.
                    key = PlaylistRemainTimecode.Event;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static PlaylistRemainTimecode TypeValue
                {
                    get
                    {
                        PlaylistRemainTimecode value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                public static void SetValue(PlaylistRemainTimecode value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<PlaylistRemainTC, PlaylistRemainTimecode> GetAccessor() { return new Accessor<PlaylistRemainTC, PlaylistRemainTimecode>(); }
            }
        }

        #endregion

        #region Preroll

        public partial class Preroll
        {
            /// <summary>
            /// Preroll group path with a Mode toggle only.
            /// </summary>
            public static string Key = "P3/Preroll";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<Preroll>
            {
                /// <summary>
                /// Preroll.Mode with ToggleState. Preroll has no time item, unlike Postroll.
                /// </summary>
                public Accessor<Mode, ToggleState> Mode { get { return new Accessor<Mode, ToggleState>(); } }
            }

            public partial class Mode
            {
                /// <summary>
                /// Key of the preroll on/off item.
                /// </summary>
                public static string Key = "P3/Preroll/Mode";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                public static bool TryParse(string value, out ToggleState key)
                {
                    key = ToggleState.On;
                    // Case-sensitive check against "On" and "Off".
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<Mode, ToggleState> GetAccessor() { return new Accessor<Mode, ToggleState>(); }
            }
        }

        #endregion

        #region Postroll

        public partial class Postroll
        {
            /// <summary>
            /// Postroll group path with Mode and Time.
            /// </summary>
            public static string Key = "P3/Postroll";
            public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

            public partial class GroupAccessor : Third.Config.GroupAccessor<Postroll>
            {
                public Accessor<Mode, ToggleState> Mode { get { return new Accessor<Mode, ToggleState>(); } }
                /// <summary>
                /// Time is integer text with no enum.
                /// </summary>
                public Accessor<Time> Time { get { return new Accessor<Time>(); } }
            }

            public partial class Mode
            {
                /// <summary>
                /// Key of the postroll on/off item.
                /// </summary>
                public static string Key = "P3/Postroll/Mode";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                    { ToggleState.On, "On" },
                    { ToggleState.Off, "Off" },
                };
                public static bool TryParse(string value, out ToggleState key)
                {
                    key = ToggleState.On;
                    if (!_table.ContainsValue(value)) return false;
                    else key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState value;
                        if (!TryParse(Value, out value))
                            throw new InvalidOperationException("No typed value for " + Value);
                        else return value;
                    }
                }
                public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<Mode, ToggleState> GetAccessor() { return new Accessor<Mode, ToggleState>(); }
            }

            public partial class Time
            {
                /// <summary>
                /// Key of the postroll time value.
                /// </summary>
                public static string Key = "P3/Postroll/Time";
                public static int SettingLevel = 100;
                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                /// <summary>
                /// Stores the time as decimal text. The unit is not defined in this class, and zero
                /// or negative numbers pass.
                /// </summary>
                public static void SetValue(int value) { Item.Value = value.ToString(); }
                public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
                public static Accessor<Time> GetAccessor() { return new Accessor<Time>(); }
            }
        }

        #endregion

        #region ControlMode

        public partial class ControlMode
        {
            /// <summary>
            /// Item directly under the root, so its key has only two segments.
            /// </summary>
            public static string Key = "P3/ControlMode";
            public static int SettingLevel = 100;
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Two entries, "Local" and "Remote".
            /// </summary>
            static Dictionary<PlayerControlMode, string> _table = new Dictionary<PlayerControlMode, string>() {
                { PlayerControlMode.Local, "Local" },
                { PlayerControlMode.Remote, "Remote" },
            };
            public static bool TryParse(string value, out PlayerControlMode key)
            {
                // Fallback member is PlayerControlMode.Local.
                key = PlayerControlMode.Local;
                if (!_table.ContainsValue(value)) return false;
                else key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static PlayerControlMode TypeValue
            {
                get
                {
                    PlayerControlMode value;
                    // Throws when the stored text is neither "Local" nor "Remote".
                    if (!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);
                    else return value;
                }
            }
            /// <summary>
            /// Writes ToAlias text for the control mode.
            /// </summary>
            public static void SetValue(PlayerControlMode value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<ControlMode, PlayerControlMode> GetAccessor() { return new Accessor<ControlMode, PlayerControlMode>(); }
        }

        #endregion

        #region SettingForm

        public partial class SettingForm
        {
            /// <summary>
            /// Root-level text item with no table or Candidates.
            /// </summary>
            public static string Key = "P3/SettingForm";
            public static int SettingLevel = 100;
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            /// <summary>
            /// Stores any string as given; null stays null.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<SettingForm> GetAccessor() { return new Accessor<SettingForm>(); }
        }

        #endregion

        #region DisplayMode

        public partial class DisplayMode
        {
            /// <summary>
            /// Key of the root-level display mode.
            /// </summary>
            public static string Key = "P3/DisplayMode";
            public static int SettingLevel = 100;
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Two entries, "Clip" and "Playlist".
            /// </summary>
            static Dictionary<PlayerDisplayMode, string> _table = new Dictionary<PlayerDisplayMode, string>() {
                { PlayerDisplayMode.Clip, "Clip" },
                { PlayerDisplayMode.Playlist, "Playlist" },
            };
            public static bool TryParse(string value, out PlayerDisplayMode key)
            {
                // Fallback member is PlayerDisplayMode.Clip.
                key = PlayerDisplayMode.Clip;
                if (!_table.ContainsValue(value)) return false;
                else key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static PlayerDisplayMode TypeValue
            {
                get
                {
                    PlayerDisplayMode value;
                    if (!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);
                    else return value;
                }
            }
            public static void SetValue(PlayerDisplayMode value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<DisplayMode, PlayerDisplayMode> GetAccessor() { return new Accessor<DisplayMode, PlayerDisplayMode>(); }
        }

        #endregion

        #region LoopPlay

        public partial class LoopPlay
        {
            /// <summary>
            /// Key of the loop-play toggle.
            /// </summary>
            public static string Key = "P3/LoopPlay";
            public static int SettingLevel = 100;
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// On/Off table private to LoopPlay.
            /// </summary>
            static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                { ToggleState.On, "On" },
                { ToggleState.Off, "Off" },
            };
            public static bool TryParse(string value, out ToggleState key)
            {
                key = ToggleState.On;
                // Exact-match check, so "ON" is rejected.
                if (!_table.ContainsValue(value)) return false;
                else key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static ToggleState TypeValue
            {
                get
                {
                    ToggleState value;
                    if (!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);
                    else return value;
                }
            }
            public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<LoopPlay, ToggleState> GetAccessor() { return new Accessor<LoopPlay, ToggleState>(); }
        }

        #endregion

        #region EtoE

        public partial class EtoE
        {
            /// <summary>
            /// Key of the EtoE toggle, with the name kept as written.
            /// </summary>
            public static string Key = "P3/EtoE";
            public static int SettingLevel = 100;
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Separate On/Off table for EtoE.
            /// </summary>
            static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                { ToggleState.On, "On" },
                { ToggleState.Off, "Off" },
            };
            public static bool TryParse(string value, out ToggleState key)
            {
                key = ToggleState.On;
                if (!_table.ContainsValue(value)) return false;
                else key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static ToggleState TypeValue
            {
                get
                {
                    ToggleState value;
                    if (!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);
                    else return value;
                }
            }
            public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<EtoE, ToggleState> GetAccessor() { return new Accessor<EtoE, ToggleState>(); }
        }

        #endregion

        #region Lock

        public partial class Lock
        {
            /// <summary>
            /// Key of the Lock toggle.
            /// </summary>
            public static string Key = "P3/Lock";
            public static int SettingLevel = 100;
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Private On/Off table for Lock.
            /// </summary>
            static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>() {
                { ToggleState.On, "On" },
                { ToggleState.Off, "Off" },
            };
            public static bool TryParse(string value, out ToggleState key)
            {
                key = ToggleState.On;
                if (!_table.ContainsValue(value)) return false;
                else key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static ToggleState TypeValue
            {
                get
                {
                    ToggleState value;
                    if (!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);
                    else return value;
                }
            }
            public static void SetValue(ToggleState value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<Lock, ToggleState> GetAccessor() { return new Accessor<Lock, ToggleState>(); }
        }

        #endregion

        #region RemoteControl

        public partial class RemoteControl
        {
            /// <summary>
            /// Key of the remote control protocol item.
            /// </summary>
            public static string Key = "P3/RemoteControl";
            public static int SettingLevel = 100;
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// The text differs in case from some member names: "BVW" maps to Bvw and "AMP" to Amp,
            /// and "TC Chase" contains a space. SetValue(string) with an enum's ToString, such as
            /// "Bvw", would store text that TryParse rejects; the enum overload goes through
            /// ToAlias instead.
            /// </summary>
            static Dictionary<PlayerRemoteControlProtocol, string> _table = new Dictionary<PlayerRemoteControlProtocol, string>() {
                { PlayerRemoteControlProtocol.Bvw, "BVW" },
                { PlayerRemoteControlProtocol.Amp, "AMP" },
                { PlayerRemoteControlProtocol.VDCP, "VDCP" },
                { PlayerRemoteControlProtocol.TimecodeChase, "TC Chase" },
            };
            public static bool TryParse(string value, out PlayerRemoteControlProtocol key)
            {
                // Fallback member is PlayerRemoteControlProtocol.Bvw.
                key = PlayerRemoteControlProtocol.Bvw;
                // Ordinal comparison, so "bvw" or "TCChase" return false.
                if (!_table.ContainsValue(value)) return false;
                else key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static PlayerRemoteControlProtocol TypeValue
            {
                get
                {
                    PlayerRemoteControlProtocol value;
                    if (!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);
                    else return value;
                }
            }
            /// <summary>
            /// Enum write via ToAlias. Reading it back requires one of the four table strings.
            /// </summary>
            public static void SetValue(PlayerRemoteControlProtocol value) { Item.Value = value.ToAlias(); }
            /// <summary>
            /// Raw write. Only "BVW", "AMP", "VDCP" or "TC Chase" will later parse.
            /// </summary>
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<RemoteControl, PlayerRemoteControlProtocol> GetAccessor() { return new Accessor<RemoteControl, PlayerRemoteControlProtocol>(); }
        }

        #endregion

        #region AncillaryDataOutMode

        public partial class AncillaryDataOutMode
        {
            /// <summary>
            /// Key of the ancillary data output mode.
            /// </summary>
            public static string Key = "P3/AncillaryDataOutMode";
            public static int SettingLevel = 100;
            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
            /// <summary>
            /// Three entries: "Off", "Play" and "Always".
            /// </summary>
            static Dictionary<MetaDataOutputMode, string> _table = new Dictionary<MetaDataOutputMode, string>() {
                { MetaDataOutputMode.Off, "Off" },
                { MetaDataOutputMode.Play, "Play" },
                { MetaDataOutputMode.Always, "Always" },
            };
            public static bool TryParse(string value, out MetaDataOutputMode key)
            {
                // Fallback member is MetaDataOutputMode.Off. A failed parse therefore reports Off
                // in key, which only the false return distinguishes from a real "Off".
                key = MetaDataOutputMode.Off;
                if (!_table.ContainsValue(value)) return false;
                else key = _table.FirstOrDefault(s => s.Value == value).Key;
                return true;
            }
            public static MetaDataOutputMode TypeValue
            {
                get
                {
                    MetaDataOutputMode value;
                    // Throws unless the stored text is one of the three strings.
                    if (!TryParse(Value, out value))
                        throw new InvalidOperationException("No typed value for " + Value);
                    else return value;
                }
            }
            /// <summary>
            /// Stores ToAlias text for the output mode.
            /// </summary>
            public static void SetValue(MetaDataOutputMode value) { Item.Value = value.ToAlias(); }
            public static void SetValue(string value) { Item.Value = value == null ? null : value.ToString(); }
            public static Accessor<AncillaryDataOutMode, MetaDataOutputMode> GetAccessor() { return new Accessor<AncillaryDataOutMode, MetaDataOutputMode>(); }
        }

        #endregion
    }
}

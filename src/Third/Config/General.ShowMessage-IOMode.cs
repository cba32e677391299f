/*
 * Maps configuration entries under "General" onto nested static classes, one class per group or
 * setting, and each class's Key string spells out its full slash-separated path. Most setting
 * classes read their raw string through Cytaria.Config.Config.Util.GetValue and write it through
 * the Item that GetItem returns. Enumerated settings also convert between that string and an enum
 * value through a private _table: TryParse does the lookup, and TypeValue throws when the stored
 * string has no match. Group classes resolve their Group by Key and expose a GroupAccessor whose
 * properties build a new accessor for each child, so callers can walk the tree as
 * Marker.GetAccessor().Comment._1. The classes hold no state beyond their static Key, SettingLevel
 * and table fields, and each Value, Item or Group read calls the Util lookup again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class ShowMessage
        {
            public partial class ExportMediaFiles
            {
                /// <summary>
                /// Full path literal for this setting. It is written out rather than built from the
                /// parent's Key, so renaming a parent group means editing every child literal too.
                /// </summary>
                public static string Key = "General/ShowMessage/ExportMediaFiles";
                public static int SettingLevel = 100;

                /// <summary>
                /// Returns a new typed accessor on each call, parameterised by this class and
                /// ToggleState; nothing is cached.
                /// </summary>
                public static Accessor<ShowMessage.ExportMediaFiles, ToggleState> GetAccessor()
                {
                    return new Accessor<ShowMessage.ExportMediaFiles, ToggleState>();
                }

                /// <summary>
                /// Pairs each ToggleState with the exact string stored in configuration. Both
                /// lookup directions match these strings ordinally and case-sensitively.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{
                    {ToggleState.On, "On"},
                    {ToggleState.Off, "Off"},
                };
            }

            /// <summary>
            /// A toggle setting stored as a string and exposed as ToggleState. Reads always go
            /// through Value, writes go through Item, and _table converts between the two forms.
            /// </summary>
            public class ExportTwfFiles
            {
                public static string Key = "General/ShowMessage/ExportTwfFiles";
                public static int SettingLevel = 100;
                /// <summary>
                /// Calls the Util lookup on every access, so two reads in a row can see different
                /// strings if the item changed in between.
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                /// <summary>
                /// The raw configuration item for Key, hidden from the debugger's variable views.
                /// Both SetValue overloads assign to its Value, and Candidates is read from it.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                /// <summary>
                /// The candidate strings come from the configuration item, not from _table.
                /// TryParse accepts only the _table strings, whatever this list holds.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// Reverse lookup from stored string to enum. For example, "Off" is found in
                /// _table, FirstOrDefault returns the pair {Off, "Off"}, key becomes
                /// ToggleState.Off and the method returns true. "off" or null fails the
                /// ContainsValue check and returns false.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    // The out parameter must be assigned on every path, so a failed parse leaves
                    // key as On. Callers that ignore the return value silently get On.
                    key = ToggleState.On;

                    // ContainsValue scans all values linearly. With two entries this is cheap, but
                    // the scan is repeated on every call.
                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }
                    // The ContainsValue check above guarantees a match here, so FirstOrDefault
                    // never falls back to a default pair. The values are distinct, so at most one
                    // pair can match.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Typed view of Value. It throws instead of returning the TryParse fallback, so a
                /// stored string outside _table surfaces as an exception rather than as On.
                /// </summary>
                public static ToggleState TypeValue
                {
                    get
                    {
                        if (!TryParse(Value, out var value))
                        {
                            // The message re-reads Value, which triggers a second Util lookup
                            // rather than reusing the string that failed to parse.
                            throw new InvalidOperationException("No typed value for " + Value);
                        }

                        return value;
                    }
                }

                /// <summary>
                /// Stores whatever ToAlias produces for the enum value. TypeValue can read it back
                /// only if that string is one of the _table values.
                /// </summary>
                public static void SetValue(ToggleState value)
                {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Writes the string as given, with no check against _table or Candidates. A string
                /// that is not in the table makes later TypeValue reads throw.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value;
                }

                /// <summary>
                /// Accessor bound to this setting and its enum type. A new instance is created on
                /// each call.
                /// </summary>
                public static Accessor<ShowMessage.ExportTwfFiles, ToggleState> GetAccessor()
                {
                    return new Accessor<ShowMessage.ExportTwfFiles, ToggleState>();
                }

                /// <summary>
                /// Static field initializers run before the field is first read, so TryParse can
                /// use this table even though it is declared after the methods.
                /// </summary>
                private static Dictionary<ToggleState, string> _table = new Dictionary<ToggleState, string>{
                    {ToggleState.On, "On"},
                    {ToggleState.Off, "Off"},
                };
            }
        }

        /// <summary>
        /// Group of marker settings. It exposes one nested group, Comment, and three typed
        /// settings, each with the same Key, Value, TryParse, TypeValue and SetValue pattern as
        /// ExportTwfFiles.
        /// </summary>
        public class Marker
        {
            /// <summary>
            /// Path of this group. Every child Key below begins with this exact prefix.
            /// </summary>
            public static string Key = "General/Marker";

            /// <summary>
            /// Looks the group up by Key on every access; nothing is cached here.
            /// </summary>
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

            /// <summary>
            /// Navigation object for this group. Each property is expression-bodied, so every
            /// access builds a fresh accessor rather than returning a shared one.
            /// </summary>
            public class GroupAccessor : GroupAccessor<Marker>
            {
                /// <summary>
                /// The property shares its name with the nested Comment class. The type
                /// Comment.GroupAccessor still resolves to the class, because C# allows a member to
                /// have the same name as its type.
                /// </summary>
                public Comment.GroupAccessor Comment => new Comment.GroupAccessor();

                public Accessor<Marker.BehaviorWhenMovingToEditPoint, MarkerBehavior> BehaviorWhenMovingToEditPoint => new Accessor<Marker.BehaviorWhenMovingToEditPoint, MarkerBehavior>();

                public Accessor<Marker.ShouldShowMarkerEditDialog, Bool> ShouldShowMarkerEditDialog => new Accessor<Marker.ShouldShowMarkerEditDialog, Bool>();

                public Accessor<Marker.ShouldShowMarkersOnScrubBar, Bool> ShouldShowMarkersOnScrubBar => new Accessor<Marker.ShouldShowMarkersOnScrubBar, Bool>();
            }

            /// <summary>
            /// Entry point for walking the Marker subtree, for example
            /// GetAccessor().ShouldShowMarkersOnScrubBar.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }

            /// <summary>
            /// Group of nine free-text comment slots, _1 through _9. Each slot is a plain string
            /// with no parsing or candidate list.
            /// </summary>
            public class Comment
            {
                public static string Key = "General/Marker/Comment";

                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// Exposes the nine slots through single-type-argument accessors, because these
                /// settings have no enum form.
                /// </summary>
                public class GroupAccessor : GroupAccessor<Comment>
                {
                    /// <summary>
                    /// The one-argument Accessor pairs with classes that only offer string Value
                    /// and SetValue, unlike the two-argument form used for enum settings.
                    /// </summary>
                    public Accessor<Marker.Comment._1> _1 => new Accessor<Marker.Comment._1>();

                    public Accessor<Marker.Comment._2> _2 => new Accessor<Marker.Comment._2>();

                    public Accessor<Marker.Comment._3> _3 => new Accessor<Marker.Comment._3>();

                    public Accessor<Marker.Comment._4> _4 => new Accessor<Marker.Comment._4>();

                    public Accessor<Marker.Comment._5> _5 => new Accessor<Marker.Comment._5>();

                    public Accessor<Marker.Comment._6> _6 => new Accessor<Marker.Comment._6>();

                    public Accessor<Marker.Comment._7> _7 => new Accessor<Marker.Comment._7>();

                    public Accessor<Marker.Comment._8> _8 => new Accessor<Marker.Comment._8>();

                    public Accessor<Marker.Comment._9> _9 => new Accessor<Marker.Comment._9>();
                }

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Slot 1. Its Key ends in "/1", and the other slots differ only in that final
                /// digit and in the class name.
                /// </summary>
                public class _1
                {
                    /// <summary>
                    /// The digit at the end of this literal must match the class name. Nothing in
                    /// the code ties the two together.
                    /// </summary>
                    public static string Key = "General/Marker/Comment/1";
                    public static int SettingLevel = 100;
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    /// <summary>
                    /// Stores the text unchanged. There is no table, so any string, including an
                    /// empty one, is accepted.
                    /// </summary>
                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    /// <summary>
                    /// Returns a new accessor on each call, typed only by this slot class.
                    /// </summary>
                    public static Accessor<Marker.Comment._1> GetAccessor()
                    {
                        return new Accessor<Marker.Comment._1>();
                    }
                }

                /// <summary>
                /// Same shape as _1 for slot 2. Keep all nine slots in step when changing any one
                /// of them.
                /// </summary>
                public class _2
                {
                    public static string Key = "General/Marker/Comment/2";
                    public static int SettingLevel = 100;
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<Marker.Comment._2> GetAccessor()
                    {
                        return new Accessor<Marker.Comment._2>();
                    }
                }

                public class _3
                {
                    public static string Key = "General/Marker/Comment/3";
                    public static int SettingLevel = 100;
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<Marker.Comment._3> GetAccessor()
                    {
                        return new Accessor<Marker.Comment._3>();
                    }
                }

                public class _4
                {
                    public static string Key = "General/Marker/Comment/4";
                    public static int SettingLevel = 100;
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<Marker.Comment._4> GetAccessor()
                    {
                        return new Accessor<Marker.Comment._4>();
                    }
                }

                public class _5
                {
                    public static string Key = "General/Marker/Comment/5";
                    public static int SettingLevel = 100;
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<Marker.Comment._5> GetAccessor()
                    {
                        return new Accessor<Marker.Comment._5>();
                    }
                }

                public class _6
                {
                    public static string Key = "General/Marker/Comment/6";
                    public static int SettingLevel = 100;
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<Marker.Comment._6> GetAccessor()
                    {
                        return new Accessor<Marker.Comment._6>();
                    }
                }

                public class _7
                {
                    public static string Key = "General/Marker/Comment/7";
                    public static int SettingLevel = 100;
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<Marker.Comment._7> GetAccessor()
                    {
                        return new Accessor<Marker.Comment._7>();
                    }
                }

                public class _8
                {
                    public static string Key = "General/Marker/Comment/8";
                    public static int SettingLevel = 100;
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<Marker.Comment._8> GetAccessor()
                    {
                        return new Accessor<Marker.Comment._8>();
                    }
                }

                /// <summary>
                /// Last slot. The group accessor above exposes exactly these nine classes.
                /// </summary>
                public class _9
                {
                    public static string Key = "General/Marker/Comment/9";
                    public static int SettingLevel = 100;
                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                    public static void SetValue(string value)
                    {
                        Item.Value = value;
                    }

                    public static Accessor<Marker.Comment._9> GetAccessor()
                    {
                        return new Accessor<Marker.Comment._9>();
                    }
                }
            }

            /// <summary>
            /// Enum setting for marker behaviour, using the same parse-and-throw pattern as
            /// ExportTwfFiles but with MarkerBehavior values.
            /// </summary>
            public class BehaviorWhenMovingToEditPoint
            {
                public static string Key = "General/Marker/BehaviorWhenMovingToEditPoint";
                public static int SettingLevel = 100;
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                public static bool TryParse(string value, out MarkerBehavior key)
                {
                    // A failed parse leaves key as SkipMarkers, the first table entry. Only the
                    // return value tells callers that the parse failed.
                    key = MarkerBehavior.SkipMarkers;

                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static MarkerBehavior TypeValue
                {
                    get
                    {
                        if (!TryParse(Value, out var value))
                        {
                            throw new InvalidOperationException("No typed value for " + Value);
                        }

                        return value;
                    }
                }

                public static void SetValue(MarkerBehavior value)
                {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value;
                }

                public static Accessor<Marker.BehaviorWhenMovingToEditPoint, MarkerBehavior> GetAccessor()
                {
                    return new Accessor<Marker.BehaviorWhenMovingToEditPoint, MarkerBehavior>();
                }

                /// <summary>
                /// The stored strings match the enum member names exactly. A stored value of
                /// "cueingUpOnMarkers" would not parse, because matching is case-sensitive.
                /// </summary>
                private static Dictionary<MarkerBehavior, string> _table = new Dictionary<MarkerBehavior, string>{
                    {MarkerBehavior.SkipMarkers, "SkipMarkers"},
                    {MarkerBehavior.CueingUpOnMarkers, "CueingUpOnMarkers"},
                };
            }

            /// <summary>
            /// Boolean setting carried through the Bool enum rather than the built-in bool, so it
            /// goes through the same table-driven TryParse as the other enum settings.
            /// </summary>
            public class ShouldShowMarkerEditDialog
            {
                public static string Key = "General/Marker/ShouldShowMarkerEditDialog";
                public static int SettingLevel = 100;
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                public static bool TryParse(string value, out Bool key)
                {
                    // A failed parse yields Bool.True here, so a caller that ignores the return
                    // value treats an unreadable entry as enabled.
                    key = Bool.True;

                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static Bool TypeValue
                {
                    get
                    {
                        if (!TryParse(Value, out var value))
                        {
                            throw new InvalidOperationException("No typed value for " + Value);
                        }

                        return value;
                    }
                }

                public static void SetValue(Bool value)
                {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value;
                }

                public static Accessor<Marker.ShouldShowMarkerEditDialog, Bool> GetAccessor()
                {
                    return new Accessor<Marker.ShouldShowMarkerEditDialog, Bool>();
                }

                /// <summary>
                /// Accepts only "True" and "False" with that casing. Other spellings such as "true"
                /// or "1" make TryParse return false.
                /// </summary>
                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{
                    {Bool.True, "True"},
                    {Bool.False, "False"},
                };
            }

            /// <summary>
            /// Same Bool pattern as ShouldShowMarkerEditDialog, but under its own Key and its own
            /// table instance.
            /// </summary>
            public class ShouldShowMarkersOnScrubBar
            {
                public static string Key = "General/Marker/ShouldShowMarkersOnScrubBar";
                public static int SettingLevel = 100;
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;

                public static bool TryParse(string value, out Bool key)
                {
                    // As above, the fallback on failure is Bool.True.
                    key = Bool.True;

                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static Bool TypeValue
                {
                    get
                    {
                        if (!TryParse(Value, out var value))
                        {
                            throw new InvalidOperationException("No typed value for " + Value);
                        }

                        return value;
                    }
                }

                public static void SetValue(Bool value)
                {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    Item.Value = value;
                }

                public static Accessor<Marker.ShouldShowMarkersOnScrubBar, Bool> GetAccessor()
                {
                    return new Accessor<Marker.ShouldShowMarkersOnScrubBar, Bool>();
                }

                /// <summary>
                /// A separate copy of the Bool table. Changing the accepted strings means editing
                /// every such table in this code.
                /// </summary>
                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>{
                    {Bool.True, "True"},
                    {Bool.False, "False"},
                };
            }
        }

        public partial class IOMode
        {
            /// <summary>
            /// Root path for the input and output mode settings. Each terminal subgroup's Key is
            /// written in full beneath it.
            /// </summary>
            public static string Key = "General/IOMode";

            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

            /// <summary>
            /// Exposes one subgroup accessor for each terminal layout, plus three typed settings
            /// that apply to the mode as a whole.
            /// </summary>
            public class GroupAccessor : GroupAccessor<IOMode>
            {
                public IoTerminal_1in0outQL.GroupAccessor IoTerminal_1in0outQL => new IoTerminal_1in0outQL.GroupAccessor();
                public IoTerminal_0in1outQL.GroupAccessor IoTerminal_0in1outQL => new IoTerminal_0in1outQL.GroupAccessor();
                public IoTerminal_1in1outQL.GroupAccessor IoTerminal_1in1outQL => new IoTerminal_1in1outQL.GroupAccessor();
                public IoTerminal_2in0outQL.GroupAccessor IoTerminal_2in0outQL => new IoTerminal_2in0outQL.GroupAccessor();
                public IoTerminal_0in2outQL.GroupAccessor IoTerminal_0in2outQL => new IoTerminal_0in2outQL.GroupAccessor();
                public IoTerminal_0in2outQL_Alpha.GroupAccessor IoTerminal_0in2outQL_Alpha => new IoTerminal_0in2outQL_Alpha.GroupAccessor();
                public IoTerminal_0in3outQL.GroupAccessor IoTerminal_0in3outQL => new IoTerminal_0in3outQL.GroupAccessor();
                public IoTerminal_1in2outQL.GroupAccessor IoTerminal_1in2outQL => new IoTerminal_1in2outQL.GroupAccessor();
                public IoTerminal_2in1outQL.GroupAccessor IoTerminal_2in1outQL => new IoTerminal_2in1outQL.GroupAccessor();
                public IoTerminal_3in0outQL.GroupAccessor IoTerminal_3in0outQL => new IoTerminal_3in0outQL.GroupAccessor();
                public IoTerminal_1in2outSDI.GroupAccessor IoTerminal_1in2outSDI => new IoTerminal_1in2outSDI.GroupAccessor();
                public IoTerminal_0in3outSDI.GroupAccessor IoTerminal_0in3outSDI => new IoTerminal_0in3outSDI.GroupAccessor();
                public IoTerminal_2in1outSDI.GroupAccessor IoTerminal_2in1outSDI => new IoTerminal_2in1outSDI.GroupAccessor();
                public IoTerminal_3in0outSDI.GroupAccessor IoTerminal_3in0outSDI => new IoTerminal_3in0outSDI.GroupAccessor();

                /// <summary>
                /// The class IOMode.IOTerminal and the type argument IoTerminal differ only in
                /// letter case. C# is case-sensitive, so they are separate names.
                /// </summary>
                public Accessor<IOMode.IOTerminal, IoTerminal> IOTerminal => new Accessor<IOMode.IOTerminal, IoTerminal>();

                /// <summary>
                /// Inside IOMode, the simple name CommonFrameRate resolves to the nested class.
                /// That is why the enum argument is spelled out as Third.Config.CommonFrameRate.
                /// </summary>
                public Accessor<IOMode.CommonFrameRate, Third.Config.CommonFrameRate> CommonFrameRate => new Accessor<IOMode.CommonFrameRate, Third.Config.CommonFrameRate>();

                public Accessor<IOMode.HDMIOutputTerminal, Third.Config.HDMIOutputTerminal> HDMIOutputTerminal => new Accessor<IOMode.HDMIOutputTerminal, Third.Config.HDMIOutputTerminal>();
            }

            /// <summary>
            /// Entry point for walking the IOMode subtree.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }

            public partial class IoTerminal_1in0outQL
            {
                /// <summary>
                /// Path of one terminal layout's subgroup. Its child groups extend this prefix
                /// literally.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_1in0outQL";

                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// Offers the four parameter groups of this layout, each built afresh on every
                /// property access.
                /// </summary>
                public class GroupAccessor : GroupAccessor<IOMode.IoTerminal_1in0outQL>
                {
                    public OsdParameter.GroupAccessor OsdParameter => new OsdParameter.GroupAccessor();
                    public MonitorOutputParameter.GroupAccessor MonitorOutputParameter => new MonitorOutputParameter.GroupAccessor();
                    public Ip.GroupAccessor Ip => new Ip.GroupAccessor();
                    public ChannelParameter.GroupAccessor ChannelParameter => new ChannelParameter.GroupAccessor();
                }

                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                public partial class OsdParameter
                {
                    /// <summary>
                    /// OSD parameter group for this layout. Its only child shown here is R1.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter";

                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public class GroupAccessor : GroupAccessor<IOMode.IoTerminal_1in0outQL.OsdParameter>
                    {
                        public R1.GroupAccessor R1 => new R1.GroupAccessor();
                    }

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public partial class R1
                    {
                        /// <summary>
                        /// Path of the R1 OSD subgroup. The Content group and the three settings
                        /// below all extend it.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1";

                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                        public class GroupAccessor : GroupAccessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1>
                        {
                            /// <summary>
                            /// Property and nested class share the name Content, which C# resolves
                            /// through its same-name member and type rule.
                            /// </summary>
                            public Content.GroupAccessor Content => new Content.GroupAccessor();

                            /// <summary>
                            /// The enum types are fully qualified, for example
                            /// Third.Config.OsdPosition, because the nested classes OsdPosition,
                            /// OsdTarget and OsdSize would otherwise hide them in this scope.
                            /// </summary>
                            public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition> OsdPosition => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition>();

                            public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget> OsdTarget => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget>();

                            public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize> OsdSize => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize>();
                        }

                        public static GroupAccessor GetAccessor()
                        {
                            return new GroupAccessor();
                        }

                        public partial class Content
                        {
                            /// <summary>
                            /// Path of the Content group, the deepest level in this tree.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in0outQL/OsdParameter/R1/Content";

                            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                            public partial class GroupAccessor : GroupAccessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content>
                            {
                                /// <summary>
                                /// Each content flag is a Bool setting with its own accessor. A new
                                /// accessor is built on every property read.
                                /// </summary>
                                public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.CurrentTimeCode, Bool> CurrentTimeCode => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.CurrentTimeCode, Bool>();

                                public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.RemainTimeCode, Bool> RemainTimeCode => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.RemainTimeCode, Bool>();

                                public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.AudioLevelMeter, Bool> AudioLevelMeter => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.AudioLevelMeter, Bool>();

                                public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.UnderScan, Bool> UnderScan => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.UnderScan, Bool>();

                                public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.Background, Bool> Background => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.Background, Bool>();

                                public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.ContentName, Bool> ContentName => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.ContentName, Bool>();

                                public Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.ChannelIndicator, Bool> ChannelIndicator => new Accessor<IOMode.IoTerminal_1in0outQL.OsdParameter.R1.Content.ChannelIndicator, Bool>();
                            }

                            /// <summary>
                            /// Returns a new Content accessor. Callers normally reach it through
                            /// R1's Content property instead.
                            /// </summary>
                            public static GroupAccessor GetAccessor()
                            {
                                return new GroupAccessor();
                            }
                        }
                    }
                }
            }
        }
    }

}

/*
 * Exposes a tree of string-keyed settings under the root key "P2", with one nested static class
 * per group and one per value, each holding its full slash-joined path in a static Key field.
 * Reads go through Cytaria.Config.Config.Util by that key on every access (GetValue for the text,
 * GetItem for the item, GetGroup for groups), and writes assign Item.Value, so none of these
 * classes caches state. Enumerated values keep a private table from enum member to stored text:
 * TryParse and TypeValue turn the stored text back into the enum, and the enum SetValue overload
 * writes value.ToAlias(). GroupAccessor classes mirror the same tree as instance properties.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using Third.Common;
using Third.Config;

#pragma warning disable 0169

namespace Third.Config {
    /// <summary>
    /// Root group class. Inside every nested class, a bare Key resolves to the innermost class's
    /// own Key field, so each level addresses its own path. Within the code shown, this root "P2"
    /// Key is read only by the Group property just below.
    /// </summary>
    public class P2 {
        /// <summary>
        /// Fetches the group by Key on each read rather than storing it. Key is a public,
        /// non-readonly static, so assigning it would redirect every later read of Group.
        /// </summary>
        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

        /// <summary>
        /// Returns a new GroupAccessor on each call. GroupAccessor declares no fields of its own,
        /// so any state it carries would come from its base class GroupAccessor&lt;P2&gt;.
        /// </summary>
        public static GroupAccessor GetAccessor() => new GroupAccessor();

        /// <summary>
        /// Mirrors the P2 tree as instance properties. A subgroup comes back as its own
        /// GroupAccessor. A text or number value comes back as Accessor&lt;T&gt;. A value with an
        /// enum table comes back as Accessor&lt;T, E&gt;, where E is the enum that T.TryParse
        /// produces.
        /// </summary>
        public class GroupAccessor : GroupAccessor< P2 > {
            /// <summary>
            /// Builds a new accessor on every read and keeps nothing between reads. The other child
            /// properties below follow the same rule.
            /// </summary>
            public TimecodeDisplay.GroupAccessor TimecodeDisplay => new TimecodeDisplay.GroupAccessor();

            public MountStatus.GroupAccessor MountStatus => new MountStatus.GroupAccessor();

            public TimecodeChase.GroupAccessor TimecodeChase => new TimecodeChase.GroupAccessor();

            public Playlist.GroupAccessor Playlist => new Playlist.GroupAccessor();

            /// <summary>
            /// Name lookup starts in the enclosing P2 members, so Preview here is the P2.Preview
            /// group. It is not Ndi.Output.Preview, which only Output.GroupAccessor sees under that
            /// name.
            /// </summary>
            public Preview.GroupAccessor Preview => new Preview.GroupAccessor();

            public Video.GroupAccessor Video => new Video.GroupAccessor();

            public Audio.GroupAccessor Audio => new Audio.GroupAccessor();

            public Remote.GroupAccessor Remote => new Remote.GroupAccessor();

            /// <summary>
            /// MonitorOut here is the P2.MonitorOut group, keyed "P2/MonitorOut".
            /// Audio.GroupAccessor has its own MonitorOut, which resolves instead to the leaf
            /// Audio.MonitorOut, keyed "P2/Audio/MonitorOut".
            /// </summary>
            public MonitorOut.GroupAccessor MonitorOut => new MonitorOut.GroupAccessor();

            public Preroll.GroupAccessor Preroll => new Preroll.GroupAccessor();

            public Postroll.GroupAccessor Postroll => new Postroll.GroupAccessor();

            public Ndi.GroupAccessor Ndi => new Ndi.GroupAccessor();

            /// <summary>
            /// The properties from here down expose the values that sit directly under the root,
            /// such as "P2/ControlMode", rather than subgroups.
            /// </summary>
            public Accessor< ControlMode, PlayerControlMode > ControlMode => new Accessor< ControlMode, PlayerControlMode >();

            /// <summary>
            /// SettingForm has no enum table, so it gets the one-argument Accessor, like the other
            /// free-text leaves.
            /// </summary>
            public Accessor< SettingForm > SettingForm => new Accessor< SettingForm >();

            public Accessor< DisplayMode, PlayerDisplayMode > DisplayMode => new Accessor< DisplayMode, PlayerDisplayMode >();

            public Accessor< LoopPlay, ToggleState > LoopPlay => new Accessor< LoopPlay, ToggleState >();

            public Accessor< EtoE, ToggleState > EtoE => new Accessor< EtoE, ToggleState >();

            public Accessor< Lock, ToggleState > Lock => new Accessor< Lock, ToggleState >();

            /// <summary>
            /// The enum PlayerRemoteControlProtocol has a member named TimecodeChase. That member
            /// is not the P2.TimecodeChase group class: the two share only a name.
            /// </summary>
            public Accessor< RemoteControl, PlayerRemoteControlProtocol > RemoteControl => new Accessor< RemoteControl, PlayerRemoteControlProtocol >();

            public Accessor< AncillaryDataOutMode, MetaDataOutputMode > AncillaryDataOutMode => new Accessor< AncillaryDataOutMode, MetaDataOutputMode >();
        }

        /// <summary>
        /// Root path. Every nested Key repeats "P2" as a literal prefix instead of building on this
        /// field, so a change here does not reach the child keys.
        /// </summary>
        public static string Key = @"P2";

        /// <summary>
        /// Group with a single enum-backed child, Mode, which chooses between HighRate and Normal.
        /// </summary>
        public class TimecodeDisplay {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            /// <summary>
            /// Returns a fresh TimecodeDisplay.GroupAccessor. It is the same object type that
            /// P2.GroupAccessor.TimecodeDisplay returns, reached by a static path.
            /// </summary>
            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< TimecodeDisplay > {
                /// <summary>
                /// Inside this GroupAccessor, Mode resolves to the nested type
                /// TimecodeDisplay.Mode. The type name and the property name coincide, which C#
                /// permits.
                /// </summary>
                public Accessor< Mode, TimecodeDisplayMode > Mode => new Accessor< Mode, TimecodeDisplayMode >();
            }

            public static string Key = @"P2/TimecodeDisplay";

            /// <summary>
            /// Enum-backed leaf. Value is the raw stored text, and _table lists the only texts that
            /// TryParse accepts. TypeValue converts the text or throws. The two SetValue overloads
            /// write either an enum's alias or any string without checking it.
            /// </summary>
            public class Mode {
                /// <summary>
                /// Looks up the text by this leaf's own Key on every read. The text is not checked
                /// against _table, so it can hold something that TypeValue will reject.
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                /// <summary>
                /// DebuggerBrowsableState.Never keeps debugger variable windows from listing Item,
                /// so inspecting the class does not run its lookup.
                /// </summary>
                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                /// <summary>
                /// Enum-to-text map that TryParse reverses. The texts must stay distinct: with a
                /// repeated text, the reverse search would return whichever pair it met first. For
                /// example, "HighRate" maps back to TimecodeDisplayMode.HighRate.
                /// </summary>
                private static Dictionary< TimecodeDisplayMode, string > _table = new Dictionary< TimecodeDisplayMode, string > {
                    { TimecodeDisplayMode.HighRate, @"HighRate" },
                    { TimecodeDisplayMode.Normal, @"Normal" },
                };

                /// <summary>
                /// Taken from the config item, not from _table, so the two lists are kept
                /// separately. A candidate string missing from _table would still be offered here,
                /// yet TryParse would return false for it.
                /// </summary>
                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Reverse lookup by text. ContainsValue scans the table once, and
                /// Where/FirstOrDefault scans it again for the matching pair. The comparison is an
                /// exact, case-sensitive string ==, so "Normal" gives Normal and true. "normal", ""
                /// and null all give false.
                /// </summary>
                public static bool TryParse( string value, out TimecodeDisplayMode key ) {
                    // Assigned before the check so the out parameter has a value on the false path
                    // too. There it holds default(TimecodeDisplayMode), the enum's zero value.
                    key = default( TimecodeDisplayMode );
                    // A hit here guarantees the search below finds a pair, so FirstOrDefault never
                    // falls back to an empty KeyValuePair.
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                /// <summary>
                /// Converts the stored text or throws InvalidOperationException. A stored "Normal "
                /// with a trailing space would throw. On that path Value is fetched a second time
                /// to build the message, and a null text appears as nothing after the prefix.
                /// </summary>
                public static TimecodeDisplayMode TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                /// <summary>
                /// Writes the alias from the ToAlias extension. TypeValue later returns the same
                /// member only if that alias equals the member's text in _table, and this class
                /// does not check that.
                /// </summary>
                public static void SetValue( TimecodeDisplayMode value ) {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Stores the text exactly as given, with no check against _table or Candidates, so
                /// a later read of TypeValue may throw.
                /// </summary>
                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                /// <summary>
                /// Full path of this leaf. It shadows TimecodeDisplay.Key and P2.Key for every
                /// member of Mode that says Key.
                /// </summary>
                public static string Key = @"P2/TimecodeDisplay/Mode";

                /// <summary>
                /// Static route to the same Accessor&lt;Mode, TimecodeDisplayMode&gt; that the
                /// group accessor's Mode property builds.
                /// </summary>
                public static Accessor< Mode, TimecodeDisplayMode > GetAccessor() => new Accessor< Mode, TimecodeDisplayMode >();
                /// <summary>
                /// Public, mutable static, set to 100 here and in every leaf of this tree. No
                /// member of the tree reads it.
                /// </summary>
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// Group of two free-text leaves. Neither has an enum table, TryParse or TypeValue, so
        /// callers read and write raw strings.
        /// </summary>
        public class MountStatus {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            /// <summary>
            /// Both children are plain leaves, so both properties use the one-argument Accessor.
            /// </summary>
            public class GroupAccessor : GroupAccessor< MountStatus > {
                public Accessor< CurrentMaterial > CurrentMaterial => new Accessor< CurrentMaterial >();

                public Accessor< PlayPosition > PlayPosition => new Accessor< PlayPosition >();
            }

            public static string Key = @"P2/MountStatus";

            /// <summary>
            /// String-only leaf. Its single SetValue takes text, so any format rule for the stored
            /// string is applied outside this class.
            /// </summary>
            public class CurrentMaterial {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/MountStatus/CurrentMaterial";

                public static Accessor< CurrentMaterial > GetAccessor() => new Accessor< CurrentMaterial >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Same string-only shape as CurrentMaterial, under its own key. It has no int
            /// overload, so a caller holding a number converts it to text first.
            /// </summary>
            public class PlayPosition {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/MountStatus/PlayPosition";

                public static Accessor< PlayPosition > GetAccessor() => new Accessor< PlayPosition >();
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// Group with three subgroups (Freewheel, Relock and Offset) and no values of its own, so
        /// its GroupAccessor exposes only nested GroupAccessor objects.
        /// </summary>
        public class TimecodeChase {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< TimecodeChase > {
                public Freewheel.GroupAccessor Freewheel => new Freewheel.GroupAccessor();

                public Relock.GroupAccessor Relock => new Relock.GroupAccessor();

                public Offset.GroupAccessor Offset => new Offset.GroupAccessor();
            }

            public static string Key = @"P2/TimecodeChase";

            /// <summary>
            /// Pairs an enum Mode (Infinite or Specified) with a numeric Frame leaf. Both are
            /// stored under "P2/TimecodeChase/Freewheel".
            /// </summary>
            public class Freewheel {
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

                public static GroupAccessor GetAccessor() => new GroupAccessor();

                public class GroupAccessor : GroupAccessor< Freewheel > {
                    public Accessor< Mode, TimecodeChaseFreewheelMode > Mode => new Accessor< Mode, TimecodeChaseFreewheelMode >();

                    public Accessor< Frame > Frame => new Accessor< Frame >();
                }

                public static string Key = @"P2/TimecodeChase/Freewheel";

                /// <summary>
                /// Freewheel's enum leaf. It accepts only the two texts in its table and converts
                /// them to TimecodeChaseFreewheelMode.
                /// </summary>
                public class Mode {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                    /// <summary>
                    /// Two entries, each text equal to its member name: "Infinite" and "Specified".
                    /// TryParse accepts no other text.
                    /// </summary>
                    private static Dictionary< TimecodeChaseFreewheelMode, string > _table = new Dictionary< TimecodeChaseFreewheelMode, string > {
                        { TimecodeChaseFreewheelMode.Infinite, @"Infinite" },
                        { TimecodeChaseFreewheelMode.Specified, @"Specified" },
                    };

                    public static IEnumerable< string > Candidates => Item.Candidates;
                    
                    /// <summary>
                    /// Example: "Specified" passes ContainsValue, the search returns the pair
                    /// (Specified, "Specified"), and the result is true. "Finite" fails the first
                    /// check, so the method returns false and leaves the default enum value.
                    /// </summary>
                    public static bool TryParse( string value, out TimecodeChaseFreewheelMode key ) {
                        key = default( TimecodeChaseFreewheelMode );
                        if ( !_table.ContainsValue( value ) ) return false;
                        key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                        return true;
                    }

                    /// <summary>
                    /// Throws InvalidOperationException when the stored text is outside the two
                    /// table entries. It never substitutes a fallback member.
                    /// </summary>
                    public static TimecodeChaseFreewheelMode TypeValue {
                        get {
                            if ( !TryParse( Value, out var value ) ) {
                                throw new InvalidOperationException( "No typed value for " + Value );
                            }
                            return value;
                        }
                    }

                    /// <summary>
                    /// Writes ToAlias() of the chosen member. TypeValue can read it back only if
                    /// that alias is "Infinite" or "Specified".
                    /// </summary>
                    public static void SetValue( TimecodeChaseFreewheelMode value ) {
                        Item.Value = value.ToAlias();
                    }

                    /// <summary>
                    /// Unchecked raw write: any string is accepted here, including one the table
                    /// lacks.
                    /// </summary>
                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/TimecodeChase/Freewheel/Mode";

                    public static Accessor< Mode, TimecodeChaseFreewheelMode > GetAccessor() => new Accessor< Mode, TimecodeChaseFreewheelMode >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Numeric leaf stored as text. It has no TryParse or typed getter, so readers must
                /// parse Value themselves.
                /// </summary>
                public class Frame {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    /// <summary>
                    /// Formats the number with int.ToString(), so 30 is stored as "30". This
                    /// overload and the string one both end in the same Item.Value assignment.
                    /// </summary>
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/TimecodeChase/Freewheel/Frame";

                    public static Accessor< Frame > GetAccessor() => new Accessor< Frame >();
                    public static int SettingLevel = 100;
                }
            }

            /// <summary>
            /// Holds a Frame subgroup and a Mode leaf. Relock.Mode ("P2/TimecodeChase/Relock/Mode")
            /// and Relock.Frame.Mode (".../Relock/Frame/Mode") are separate settings that share
            /// only their class name.
            /// </summary>
            public class Relock {
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

                public static GroupAccessor GetAccessor() => new GroupAccessor();

                public class GroupAccessor : GroupAccessor< Relock > {
                    /// <summary>
                    /// Frame here is Relock.Frame, which is a group, so this property returns its
                    /// GroupAccessor rather than an Accessor.
                    /// </summary>
                    public Frame.GroupAccessor Frame => new Frame.GroupAccessor();

                    /// <summary>
                    /// Mode in this scope resolves to Relock.Mode, not to Relock.Frame.Mode,
                    /// because lookup reaches Relock's own members before anything nested deeper.
                    /// </summary>
                    public Accessor< Mode, ToggleState > Mode => new Accessor< Mode, ToggleState >();
                }

                public static string Key = @"P2/TimecodeChase/Relock";

                /// <summary>
                /// Unlike Freewheel.Frame and Offset.Frame, this Frame is a group with three
                /// children. It has no Value or SetValue of its own.
                /// </summary>
                public class Frame {
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

                    public static GroupAccessor GetAccessor() => new GroupAccessor();

                    public class GroupAccessor : GroupAccessor< Frame > {
                        /// <summary>
                        /// Inside Frame.GroupAccessor, Mode now resolves to Frame.Mode, the deeper
                        /// of the two Mode classes under Relock.
                        /// </summary>
                        public Accessor< Mode, ToggleState > Mode => new Accessor< Mode, ToggleState >();

                        public Accessor< Off > Off => new Accessor< Off >();

                        public Accessor< On > On => new Accessor< On >();
                    }

                    public static string Key = @"P2/TimecodeChase/Relock/Frame";

                    /// <summary>
                    /// Toggle leaf inside Relock.Frame. It maps ToggleState.On and Off to the texts
                    /// "On" and "Off".
                    /// </summary>
                    public class Mode {
                        public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                        /// <summary>
                        /// Two-entry ToggleState table. Lookups are case-sensitive, so "ON" or
                        /// "off" are rejected.
                        /// </summary>
                        private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                            { ToggleState.On, @"On" },
                            { ToggleState.Off, @"Off" },
                        };

                        public static IEnumerable< string > Candidates => Item.Candidates;
                        
                        /// <summary>
                        /// Example: TryParse("Off", out k) sets k to ToggleState.Off and returns
                        /// true. TryParse(null, out k) returns false, because no table text is
                        /// null.
                        /// </summary>
                        public static bool TryParse( string value, out ToggleState key ) {
                            key = default( ToggleState );
                            if ( !_table.ContainsValue( value ) ) return false;
                            key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                            return true;
                        }

                        /// <summary>
                        /// Returns the parsed toggle. If the item holds text outside "On"/"Off", it
                        /// throws InvalidOperationException, and the message repeats that text.
                        /// </summary>
                        public static ToggleState TypeValue {
                            get {
                                if ( !TryParse( Value, out var value ) ) {
                                    throw new InvalidOperationException( "No typed value for " + Value );
                                }
                                return value;
                            }
                        }

                        /// <summary>
                        /// Stores the alias produced by ToAlias. The pair with TypeValue
                        /// round-trips only when those aliases are "On" and "Off".
                        /// </summary>
                        public static void SetValue( ToggleState value ) {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Accepts any text unchecked. Writing "Enabled" here would make the next
                        /// TypeValue throw.
                        /// </summary>
                        public static void SetValue( string value ) {
                            Item.Value = value;
                        }

                        public static string Key = @"P2/TimecodeChase/Relock/Frame/Mode";

                        public static Accessor< Mode, ToggleState > GetAccessor() => new Accessor< Mode, ToggleState >();
                        public static int SettingLevel = 100;
                    }

                    /// <summary>
                    /// Free-text leaf under the Frame path. Its class name matches a ToggleState
                    /// text, but it is a separate setting with a single string SetValue, not a
                    /// table entry.
                    /// </summary>
                    public class Off {
                        public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                        /// <summary>
                        /// Plain string write with no numeric or enum overload.
                        /// </summary>
                        public static void SetValue( string value ) {
                            Item.Value = value;
                        }

                        public static string Key = @"P2/TimecodeChase/Relock/Frame/Off";

                        public static Accessor< Off > GetAccessor() => new Accessor< Off >();
                        public static int SettingLevel = 100;
                    }

                    /// <summary>
                    /// Free-text partner of Off, keyed ".../Relock/Frame/On". Value and SetValue
                    /// behave the same as Off's.
                    /// </summary>
                    public class On {
                        public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                        public static void SetValue( string value ) {
                            Item.Value = value;
                        }

                        public static string Key = @"P2/TimecodeChase/Relock/Frame/On";

                        public static Accessor< On > GetAccessor() => new Accessor< On >();
                        public static int SettingLevel = 100;
                    }
                }

                /// <summary>
                /// Relock's own toggle, one level above Frame.Mode. It has its own key and its own
                /// copy of the On/Off table.
                /// </summary>
                public class Mode {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                    private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                        { ToggleState.On, @"On" },
                        { ToggleState.Off, @"Off" },
                    };

                    public static IEnumerable< string > Candidates => Item.Candidates;
                    
                    /// <summary>
                    /// Same exact-match rule as the other toggles: "On" gives ToggleState.On. A
                    /// leading space, as in " On", gives false.
                    /// </summary>
                    public static bool TryParse( string value, out ToggleState key ) {
                        key = default( ToggleState );
                        if ( !_table.ContainsValue( value ) ) return false;
                        key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                        return true;
                    }

                    /// <summary>
                    /// Throws on unmatched stored text rather than returning a default, so callers
                    /// that need a fallback should call TryParse(Value, out ...) themselves.
                    /// </summary>
                    public static ToggleState TypeValue {
                        get {
                            if ( !TryParse( Value, out var value ) ) {
                                throw new InvalidOperationException( "No typed value for " + Value );
                            }
                            return value;
                        }
                    }

                    public static void SetValue( ToggleState value ) {
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    /// <summary>
                    /// Note the path ".../Relock/Mode" lacks the "/Frame" segment that
                    /// Relock.Frame.Mode's key carries.
                    /// </summary>
                    public static string Key = @"P2/TimecodeChase/Relock/Mode";

                    public static Accessor< Mode, ToggleState > GetAccessor() => new Accessor< Mode, ToggleState >();
                    public static int SettingLevel = 100;
                }
            }

            /// <summary>
            /// Pairs a toggle Mode with a numeric Frame, stored under "P2/TimecodeChase/Offset".
            /// </summary>
            public class Offset {
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

                public static GroupAccessor GetAccessor() => new GroupAccessor();

                /// <summary>
                /// Mode and Frame here resolve to Offset.Mode and Offset.Frame. Both are leaves, so
                /// both properties return Accessor objects.
                /// </summary>
                public class GroupAccessor : GroupAccessor< Offset > {
                    public Accessor< Mode, ToggleState > Mode => new Accessor< Mode, ToggleState >();

                    public Accessor< Frame > Frame => new Accessor< Frame >();
                }

                public static string Key = @"P2/TimecodeChase/Offset";

                /// <summary>
                /// Offset's toggle leaf. It uses its own On/Off table, separate from the Relock
                /// tables.
                /// </summary>
                public class Mode {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                    private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                        { ToggleState.On, @"On" },
                        { ToggleState.Off, @"Off" },
                    };

                    public static IEnumerable< string > Candidates => Item.Candidates;
                    
                    /// <summary>
                    /// "On" gives ToggleState.On and true. Anything else leaves
                    /// default(ToggleState) and returns false.
                    /// </summary>
                    public static bool TryParse( string value, out ToggleState key ) {
                        key = default( ToggleState );
                        if ( !_table.ContainsValue( value ) ) return false;
                        key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                        return true;
                    }

                    /// <summary>
                    /// The getter reads Value once on success. It reads it twice when it throws,
                    /// the second time for the message.
                    /// </summary>
                    public static ToggleState TypeValue {
                        get {
                            if ( !TryParse( Value, out var value ) ) {
                                throw new InvalidOperationException( "No typed value for " + Value );
                            }
                            return value;
                        }
                    }

                    public static void SetValue( ToggleState value ) {
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/TimecodeChase/Offset/Mode";

                    public static Accessor< Mode, ToggleState > GetAccessor() => new Accessor< Mode, ToggleState >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Numeric leaf with the same shape as Freewheel.Frame. The int overload stores
                /// decimal text, and reads return that text without parsing it.
                /// </summary>
                public class Frame {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    /// <summary>
                    /// Example: SetValue(12) stores "12". Callers that need the number back parse
                    /// Value themselves.
                    /// </summary>
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/TimecodeChase/Offset/Frame";

                    public static Accessor< Frame > GetAccessor() => new Accessor< Frame >();
                    public static int SettingLevel = 100;
                }
            }
        }

        /// <summary>
        /// Group holding only the View subgroup.
        /// </summary>
        public class Playlist {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< Playlist > {
                public View.GroupAccessor View => new View.GroupAccessor();
            }

            public static string Key = @"P2/Playlist";

            /// <summary>
            /// Holds a view Mode, a preset ThumbnailSize and a CustomThumbnailSize subgroup with
            /// explicit Width and Height.
            /// </summary>
            public class View {
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

                public static GroupAccessor GetAccessor() => new GroupAccessor();

                public class GroupAccessor : GroupAccessor< View > {
                    public CustomThumbnailSize.GroupAccessor CustomThumbnailSize => new CustomThumbnailSize.GroupAccessor();

                    public Accessor< Mode, PlaylistViewMode > Mode => new Accessor< Mode, PlaylistViewMode >();

                    /// <summary>
                    /// The second type argument is written Third.Config.ThumbnailSize because the
                    /// bare name ThumbnailSize resolves to the nested leaf class here, not to the
                    /// enum.
                    /// </summary>
                    public Accessor< ThumbnailSize, Third.Config.ThumbnailSize > ThumbnailSize => new Accessor< ThumbnailSize, Third.Config.ThumbnailSize >();
                }

                public static string Key = @"P2/Playlist/View";

                /// <summary>
                /// Group of two numeric leaves, Width and Height, each stored as text under
                /// ".../CustomThumbnailSize".
                /// </summary>
                public class CustomThumbnailSize {
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

                    public static GroupAccessor GetAccessor() => new GroupAccessor();

                    public class GroupAccessor : GroupAccessor< CustomThumbnailSize > {
                        public Accessor< Width > Width => new Accessor< Width >();

                        public Accessor< Height > Height => new Accessor< Height >();
                    }

                    public static string Key = @"P2/Playlist/View/CustomThumbnailSize";

                    /// <summary>
                    /// Numeric leaf. SetValue(160) stores "160". No range check appears here, so
                    /// zero or negative numbers are stored as given.
                    /// </summary>
                    public class Width {
                        public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                        public static void SetValue( int value ) {
                            Item.Value = value.ToString();
                        }

                        public static void SetValue( string value ) {
                            Item.Value = value;
                        }

                        public static string Key = @"P2/Playlist/View/CustomThumbnailSize/Width";

                        public static Accessor< Width > GetAccessor() => new Accessor< Width >();
                        public static int SettingLevel = 100;
                    }

                    /// <summary>
                    /// Same numeric shape as Width, under its own key. The two values are
                    /// independent, and nothing here keeps them in proportion.
                    /// </summary>
                    public class Height {
                        public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                        public static void SetValue( int value ) {
                            Item.Value = value.ToString();
                        }

                        public static void SetValue( string value ) {
                            Item.Value = value;
                        }

                        public static string Key = @"P2/Playlist/View/CustomThumbnailSize/Height";

                        public static Accessor< Height > GetAccessor() => new Accessor< Height >();
                        public static int SettingLevel = 100;
                    }
                }

                /// <summary>
                /// Enum leaf for PlaylistViewMode with four texts.
                /// </summary>
                public class Mode {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                    /// <summary>
                    /// Four entries: "Icons", "Tiles", "List" and "Details", each equal to its
                    /// member name.
                    /// </summary>
                    private static Dictionary< PlaylistViewMode, string > _table = new Dictionary< PlaylistViewMode, string > {
                        { PlaylistViewMode.Icons, @"Icons" },
                        { PlaylistViewMode.Tiles, @"Tiles" },
                        { PlaylistViewMode.List, @"List" },
                        { PlaylistViewMode.Details, @"Details" },
                    };

                    public static IEnumerable< string > Candidates => Item.Candidates;
                    
                    /// <summary>
                    /// Example: "Tiles" gives PlaylistViewMode.Tiles. "Tile" and "LIST" return
                    /// false.
                    /// </summary>
                    public static bool TryParse( string value, out PlaylistViewMode key ) {
                        key = default( PlaylistViewMode );
                        if ( !_table.ContainsValue( value ) ) return false;
                        key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                        return true;
                    }

                    /// <summary>
                    /// Throws InvalidOperationException for any stored text outside the four table
                    /// entries.
                    /// </summary>
                    public static PlaylistViewMode TypeValue {
                        get {
                            if ( !TryParse( Value, out var value ) ) {
                                throw new InvalidOperationException( "No typed value for " + Value );
                            }
                            return value;
                        }
                    }

                    public static void SetValue( PlaylistViewMode value ) {
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Playlist/View/Mode";

                    public static Accessor< Mode, PlaylistViewMode > GetAccessor() => new Accessor< Mode, PlaylistViewMode >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Leaf whose class name equals the enum Third.Config.ThumbnailSize. Inside this
                /// class the bare name would mean the class itself, so the enum is always written
                /// fully qualified.
                /// </summary>
                public class ThumbnailSize {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                    /// <summary>
                    /// Four sizes, "Large", "Middle", "Small" and "Custom". The CustomThumbnailSize
                    /// group's Width and Height sit beside this value as separate settings.
                    /// </summary>
                    private static Dictionary< Third.Config.ThumbnailSize, string > _table = new Dictionary< Third.Config.ThumbnailSize, string > {
                        { Third.Config.ThumbnailSize.Large, @"Large" },
                        { Third.Config.ThumbnailSize.Middle, @"Middle" },
                        { Third.Config.ThumbnailSize.Small, @"Small" },
                        { Third.Config.ThumbnailSize.Custom, @"Custom" },
                    };

                    public static IEnumerable< string > Candidates => Item.Candidates;
                    
                    /// <summary>
                    /// Example: "Middle" gives Third.Config.ThumbnailSize.Middle. "Medium" is not
                    /// in the table and returns false.
                    /// </summary>
                    public static bool TryParse( string value, out Third.Config.ThumbnailSize key ) {
                        key = default( Third.Config.ThumbnailSize );
                        if ( !_table.ContainsValue( value ) ) return false;
                        key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                        return true;
                    }

                    /// <summary>
                    /// Converts the stored text or throws. The exception does not fall back to any
                    /// size.
                    /// </summary>
                    public static Third.Config.ThumbnailSize TypeValue {
                        get {
                            if ( !TryParse( Value, out var value ) ) {
                                throw new InvalidOperationException( "No typed value for " + Value );
                            }
                            return value;
                        }
                    }

                    /// <summary>
                    /// The parameter is the enum, not this class. Qualifying the name is what keeps
                    /// SetValue from taking a ThumbnailSize class instance.
                    /// </summary>
                    public static void SetValue( Third.Config.ThumbnailSize value ) {
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Playlist/View/ThumbnailSize";

                    public static Accessor< ThumbnailSize, Third.Config.ThumbnailSize > GetAccessor() => new Accessor< ThumbnailSize, Third.Config.ThumbnailSize >();
                    public static int SettingLevel = 100;
                }
            }
        }

        /// <summary>
        /// Preview group with a toggle (Update), a number (UpdateCycle) and free text (BackColor).
        /// </summary>
        public class Preview {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< Preview > {
                public Accessor< Update, ToggleState > Update => new Accessor< Update, ToggleState >();

                public Accessor< UpdateCycle > UpdateCycle => new Accessor< UpdateCycle >();

                public Accessor< BackColor > BackColor => new Accessor< BackColor >();
            }

            public static string Key = @"P2/Preview";

            /// <summary>
            /// Toggle leaf with its own On/Off table.
            /// </summary>
            public class Update {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                    { ToggleState.On, @"On" },
                    { ToggleState.Off, @"Off" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// "On" or "Off" only. Text that fails here makes TypeValue throw.
                /// </summary>
                public static bool TryParse( string value, out ToggleState key ) {
                    key = default( ToggleState );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static ToggleState TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( ToggleState value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Preview/Update";

                public static Accessor< Update, ToggleState > GetAccessor() => new Accessor< Update, ToggleState >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Numeric leaf with no parsing here. SetValue(500) stores "500", and Value returns
            /// text.
            /// </summary>
            public class UpdateCycle {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                public static void SetValue( int value ) {
                    Item.Value = value.ToString();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Preview/UpdateCycle";

                public static Accessor< UpdateCycle > GetAccessor() => new Accessor< UpdateCycle >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Free-text leaf with only a string SetValue. Any color format is left to the code
            /// that writes and reads it.
            /// </summary>
            public class BackColor {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Preview/BackColor";

                public static Accessor< BackColor > GetAccessor() => new Accessor< BackColor >();
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// Video settings. Enum leaves with tables sit beside one numeric leaf, PauseColor.
        /// </summary>
        public class Video {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< Video > {
                public Accessor< Format, PlayerVideoFormat > Format => new Accessor< Format, PlayerVideoFormat >();

                public Accessor< FormatUHD, VideoFormat4K > FormatUHD => new Accessor< FormatUHD, VideoFormat4K >();

                public Accessor< SDIQuadLink, SdiQuadLinkType > SDIQuadLink => new Accessor< SDIQuadLink, SdiQuadLinkType >();

                /// <summary>
                /// The class is named _3GSDILevel because a C# identifier cannot begin with a
                /// digit. Its key string, "P2/Video/3GSDILevel", has no underscore.
                /// </summary>
                public Accessor< _3GSDILevel, Sdi3GLevel > _3GSDILevel => new Accessor< _3GSDILevel, Sdi3GLevel >();

                public Accessor< Aspect, DisplayAspect > Aspect => new Accessor< Aspect, DisplayAspect >();

                public Accessor< StillImage, PauseField > StillImage => new Accessor< StillImage, PauseField >();

                /// <summary>
                /// Fully qualified for the same reason as ThumbnailSize: the nested class
                /// ScalingMethod would otherwise capture the name.
                /// </summary>
                public Accessor< ScalingMethod, Third.Config.ScalingMethod > ScalingMethod => new Accessor< ScalingMethod, Third.Config.ScalingMethod >();

                public Accessor< PauseColor > PauseColor => new Accessor< PauseColor >();

                public Accessor< AutoPlay, ToggleState > AutoPlay => new Accessor< AutoPlay, ToggleState >();

                public Accessor< YUVDepth, Third.Config.YUVDepth > YUVDepth => new Accessor< YUVDepth, Third.Config.YUVDepth >();
            }

            public static string Key = @"P2/Video";

            /// <summary>
            /// HD format leaf. Its table texts contain a space and a rate suffix, so stored values
            /// must match them character for character.
            /// </summary>
            public class Format {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                /// <summary>
                /// Seventeen formats. For example, _1920x1080_5994i maps to "1920x1080 59.94i". The
                /// enum names drop the dot and the space that the texts keep.
                /// </summary>
                private static Dictionary< PlayerVideoFormat, string > _table = new Dictionary< PlayerVideoFormat, string > {
                    { PlayerVideoFormat._1920x1080_60p, @"1920x1080 60p" },
                    { PlayerVideoFormat._1920x1080_5994p, @"1920x1080 59.94p" },
                    { PlayerVideoFormat._1920x1080_50p, @"1920x1080 50p" },
                    { PlayerVideoFormat._1920x1080_30p, @"1920x1080 30p" },
                    { PlayerVideoFormat._1920x1080_2997p, @"1920x1080 29.97p" },
                    { PlayerVideoFormat._1920x1080_5994i, @"1920x1080 59.94i" },
                    { PlayerVideoFormat._1920x1080_25p, @"1920x1080 25p" },
                    { PlayerVideoFormat._1920x1080_50i, @"1920x1080 50i" },
                    { PlayerVideoFormat._1920x1080_24p, @"1920x1080 24p" },
                    { PlayerVideoFormat._1920x1080_2398p, @"1920x1080 23.98p" },
                    { PlayerVideoFormat._1920x1080_24PsF, @"1920x1080 24PsF" },
                    { PlayerVideoFormat._1920x1080_2398PsF, @"1920x1080 23.98PsF" },
                    { PlayerVideoFormat._1280x720_60p, @"1280x720 60p" },
                    { PlayerVideoFormat._1280x720_5994p, @"1280x720 59.94p" },
                    { PlayerVideoFormat._1280x720_50p, @"1280x720 50p" },
                    { PlayerVideoFormat._720x486_5994i, @"720x486 59.94i" },
                    { PlayerVideoFormat._720x576_50i, @"720x576 50i" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Example: "1920x1080 59.94i" gives _1920x1080_5994i and true. "1920x1080 59.94I"
                /// (upper-case I) and "1920x1080_5994i" both return false.
                /// </summary>
                public static bool TryParse( string value, out PlayerVideoFormat key ) {
                    key = default( PlayerVideoFormat );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                /// <summary>
                /// A stored format outside the seventeen texts throws InvalidOperationException,
                /// and its message repeats the stored text.
                /// </summary>
                public static PlayerVideoFormat TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                /// <summary>
                /// Writes the member's alias. The round trip through TypeValue holds only if the
                /// alias equals the spaced text in the table.
                /// </summary>
                public static void SetValue( PlayerVideoFormat value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/Format";

                public static Accessor< Format, PlayerVideoFormat > GetAccessor() => new Accessor< Format, PlayerVideoFormat >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// UHD counterpart of Format, with its own enum VideoFormat4K and its own key.
            /// </summary>
            public class FormatUHD {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                /// <summary>
                /// Sixteen texts, eight rates each for 4096x2160 and 3840x2160. For example,
                /// _3840x2160_2997p maps to "3840x2160 29.97p".
                /// </summary>
                private static Dictionary< VideoFormat4K, string > _table = new Dictionary< VideoFormat4K, string > {
                    { VideoFormat4K._4096x2160_60p, @"4096x2160 60p" },
                    { VideoFormat4K._4096x2160_5994p, @"4096x2160 59.94p" },
                    { VideoFormat4K._4096x2160_50p, @"4096x2160 50p" },
                    { VideoFormat4K._4096x2160_30p, @"4096x2160 30p" },
                    { VideoFormat4K._4096x2160_2997p, @"4096x2160 29.97p" },
                    { VideoFormat4K._4096x2160_25p, @"4096x2160 25p" },
                    { VideoFormat4K._4096x2160_24p, @"4096x2160 24p" },
                    { VideoFormat4K._4096x2160_2398p, @"4096x2160 23.98p" },
                    { VideoFormat4K._3840x2160_60p, @"3840x2160 60p" },
                    { VideoFormat4K._3840x2160_5994p, @"3840x2160 59.94p" },
                    { VideoFormat4K._3840x2160_50p, @"3840x2160 50p" },
                    { VideoFormat4K._3840x2160_30p, @"3840x2160 30p" },
                    { VideoFormat4K._3840x2160_2997p, @"3840x2160 29.97p" },
                    { VideoFormat4K._3840x2160_25p, @"3840x2160 25p" },
                    { VideoFormat4K._3840x2160_24p, @"3840x2160 24p" },
                    { VideoFormat4K._3840x2160_2398p, @"3840x2160 23.98p" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Example: "4096x2160 23.98p" gives _4096x2160_2398p. "4096x2160 2398p" returns
                /// false because the dot is missing.
                /// </summary>
                public static bool TryParse( string value, out VideoFormat4K key ) {
                    key = default( VideoFormat4K );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static VideoFormat4K TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( VideoFormat4K value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/FormatUHD";

                public static Accessor< FormatUHD, VideoFormat4K > GetAccessor() => new Accessor< FormatUHD, VideoFormat4K >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Two-option enum leaf. Member _2SI carries an underscore only because identifiers
            /// cannot begin with a digit; its text is "2SI".
            /// </summary>
            public class SDIQuadLink {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< SdiQuadLinkType, string > _table = new Dictionary< SdiQuadLinkType, string > {
                    { SdiQuadLinkType.SQD, @"SQD" },
                    { SdiQuadLinkType._2SI, @"2SI" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// "SQD" gives SdiQuadLinkType.SQD and "2SI" gives _2SI. "_2SI" is rejected because
                /// the table holds no underscored text.
                /// </summary>
                public static bool TryParse( string value, out SdiQuadLinkType key ) {
                    key = default( SdiQuadLinkType );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static SdiQuadLinkType TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( SdiQuadLinkType value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/SDIQuadLink";

                public static Accessor< SDIQuadLink, SdiQuadLinkType > GetAccessor() => new Accessor< SDIQuadLink, SdiQuadLinkType >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Leaf for Sdi3GLevel. Its texts contain a space, "Level A" and "Level B", while the
            /// members are Level_A and Level_B.
            /// </summary>
            public class _3GSDILevel {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< Sdi3GLevel, string > _table = new Dictionary< Sdi3GLevel, string > {
                    { Sdi3GLevel.Level_A, @"Level A" },
                    { Sdi3GLevel.Level_B, @"Level B" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Example: "Level B" gives Sdi3GLevel.Level_B. "Level_B" and "LevelB" both return
                /// false.
                /// </summary>
                public static bool TryParse( string value, out Sdi3GLevel key ) {
                    key = default( Sdi3GLevel );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static Sdi3GLevel TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( Sdi3GLevel value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/3GSDILevel";

                public static Accessor< _3GSDILevel, Sdi3GLevel > GetAccessor() => new Accessor< _3GSDILevel, Sdi3GLevel >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Aspect leaf whose texts use a colon: _4_3 maps to "4:3" and _16_9 maps to "16:9".
            /// </summary>
            public class Aspect {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< DisplayAspect, string > _table = new Dictionary< DisplayAspect, string > {
                    { DisplayAspect._4_3, @"4:3" },
                    { DisplayAspect._16_9, @"16:9" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// "16:9" gives DisplayAspect._16_9. "16x9" and "16/9" return false.
                /// </summary>
                public static bool TryParse( string value, out DisplayAspect key ) {
                    key = default( DisplayAspect );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static DisplayAspect TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( DisplayAspect value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/Aspect";

                public static Accessor< Aspect, DisplayAspect > GetAccessor() => new Accessor< Aspect, DisplayAspect >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// The class is StillImage but its enum is PauseField. The texts are "Frame" and
            /// "Field".
            /// </summary>
            public class StillImage {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< PauseField, string > _table = new Dictionary< PauseField, string > {
                    { PauseField.Frame, @"Frame" },
                    { PauseField.Field, @"Field" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// "Field" gives PauseField.Field. The match is case-sensitive, so "field" fails.
                /// </summary>
                public static bool TryParse( string value, out PauseField key ) {
                    key = default( PauseField );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static PauseField TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( PauseField value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/StillImage";

                public static Accessor< StillImage, PauseField > GetAccessor() => new Accessor< StillImage, PauseField >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Enum leaf with three texts, "Bars", "Crop" and "Stretch". It is named like its enum,
            /// hence the qualified Third.Config.ScalingMethod throughout.
            /// </summary>
            public class ScalingMethod {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< Third.Config.ScalingMethod, string > _table = new Dictionary< Third.Config.ScalingMethod, string > {
                    { Third.Config.ScalingMethod.Bars, @"Bars" },
                    { Third.Config.ScalingMethod.Crop, @"Crop" },
                    { Third.Config.ScalingMethod.Stretch, @"Stretch" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Example: "Crop" gives Third.Config.ScalingMethod.Crop and true. "Letterbox"
                /// leaves the default value and returns false.
                /// </summary>
                public static bool TryParse( string value, out Third.Config.ScalingMethod key ) {
                    key = default( Third.Config.ScalingMethod );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static Third.Config.ScalingMethod TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( Third.Config.ScalingMethod value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/ScalingMethod";

                public static Accessor< ScalingMethod, Third.Config.ScalingMethod > GetAccessor() => new Accessor< ScalingMethod, Third.Config.ScalingMethod >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Numeric leaf with no typed getter. Values set through SetValue(int) are stored in
            /// decimal form, so SetValue(255) stores "255".
            /// </summary>
            public class PauseColor {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                public static void SetValue( int value ) {
                    Item.Value = value.ToString();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/PauseColor";

                public static Accessor< PauseColor > GetAccessor() => new Accessor< PauseColor >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Toggle leaf for AutoPlay. It keeps a separate copy of the On/Off table.
            /// </summary>
            public class AutoPlay {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                    { ToggleState.On, @"On" },
                    { ToggleState.Off, @"Off" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Only "On" or "Off" parse. Other text returns false.
                /// </summary>
                public static bool TryParse( string value, out ToggleState key ) {
                    key = default( ToggleState );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static ToggleState TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( ToggleState value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/AutoPlay";

                public static Accessor< AutoPlay, ToggleState > GetAccessor() => new Accessor< AutoPlay, ToggleState >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Enum leaf whose texts are digits: _8 maps to "8" and _10 maps to "10". It still has
            /// no int overload, so SetValue(10) does not compile.
            /// </summary>
            public class YUVDepth {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< Third.Config.YUVDepth, string > _table = new Dictionary< Third.Config.YUVDepth, string > {
                    { Third.Config.YUVDepth._8, @"8" },
                    { Third.Config.YUVDepth._10, @"10" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Example: "10" gives Third.Config.YUVDepth._10. "10-bit" and " 8" return false.
                /// </summary>
                public static bool TryParse( string value, out Third.Config.YUVDepth key ) {
                    key = default( Third.Config.YUVDepth );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static Third.Config.YUVDepth TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                /// <summary>
                /// A literal 0 converts implicitly to any enum, so SetValue(0) compiles and selects
                /// this overload. It writes the alias of enum value 0, not the text "0".
                /// </summary>
                public static void SetValue( Third.Config.YUVDepth value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Video/YUVDepth";

                public static Accessor< YUVDepth, Third.Config.YUVDepth > GetAccessor() => new Accessor< YUVDepth, Third.Config.YUVDepth >();
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// Audio group: sixteen numeric Gain leaves plus three enum leaves for monitor output and
        /// display.
        /// </summary>
        public class Audio {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< Audio > {
                public Gain.GroupAccessor Gain => new Gain.GroupAccessor();

                public Accessor< MonitorOut, AudioMonitorOutputChannel > MonitorOut => new Accessor< MonitorOut, AudioMonitorOutputChannel >();

                public Accessor< DisplayScale, AudioMonitorDisplayScale > DisplayScale => new Accessor< DisplayScale, AudioMonitorDisplayScale >();

                public Accessor< DisplayChannels, AudioMonitorDisplayChannels > DisplayChannels => new Accessor< DisplayChannels, AudioMonitorDisplayChannels >();
            }

            public static string Key = @"P2/Audio";

            /// <summary>
            /// Sixteen numeric leaves, _0 through _15, with keys "P2/Audio/Gain/0" through
            /// "P2/Audio/Gain/15". The underscore exists only because identifiers cannot begin with
            /// a digit.
            /// </summary>
            public class Gain {
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

                public static GroupAccessor GetAccessor() => new GroupAccessor();

                /// <summary>
                /// One accessor per gain leaf. The property names match the class names, so _7 here
                /// is the leaf Gain._7.
                /// </summary>
                public class GroupAccessor : GroupAccessor< Gain > {
                    public Accessor< _0 > _0 => new Accessor< _0 >();

                    public Accessor< _1 > _1 => new Accessor< _1 >();

                    public Accessor< _2 > _2 => new Accessor< _2 >();

                    public Accessor< _3 > _3 => new Accessor< _3 >();

                    public Accessor< _4 > _4 => new Accessor< _4 >();

                    public Accessor< _5 > _5 => new Accessor< _5 >();

                    public Accessor< _6 > _6 => new Accessor< _6 >();

                    public Accessor< _7 > _7 => new Accessor< _7 >();

                    public Accessor< _8 > _8 => new Accessor< _8 >();

                    public Accessor< _9 > _9 => new Accessor< _9 >();

                    public Accessor< _10 > _10 => new Accessor< _10 >();

                    public Accessor< _11 > _11 => new Accessor< _11 >();

                    public Accessor< _12 > _12 => new Accessor< _12 >();

                    public Accessor< _13 > _13 => new Accessor< _13 >();

                    public Accessor< _14 > _14 => new Accessor< _14 >();

                    public Accessor< _15 > _15 => new Accessor< _15 >();
                }

                public static string Key = @"P2/Audio/Gain";

                /// <summary>
                /// First gain leaf. It stores numbers as decimal text, and no range check appears
                /// in this class.
                /// </summary>
                public class _0 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    /// <summary>
                    /// SetValue(-6) and SetValue(6) are both passed to int.ToString() unchecked; no
                    /// clamp is applied.
                    /// </summary>
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/0";

                    public static Accessor< _0 > GetAccessor() => new Accessor< _0 >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Same numeric shape as _0, under the key ending "/1".
                /// </summary>
                public class _1 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/1";

                    public static Accessor< _1 > GetAccessor() => new Accessor< _1 >();
                    public static int SettingLevel = 100;
                }

                public class _2 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/2";

                    public static Accessor< _2 > GetAccessor() => new Accessor< _2 >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Each gain leaf from _0 to _15 repeats this shape. They differ only in the digit
                /// at the end of Key.
                /// </summary>
                public class _3 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/3";

                    public static Accessor< _3 > GetAccessor() => new Accessor< _3 >();
                    public static int SettingLevel = 100;
                }

                public class _4 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/4";

                    public static Accessor< _4 > GetAccessor() => new Accessor< _4 >();
                    public static int SettingLevel = 100;
                }

                public class _5 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/5";

                    public static Accessor< _5 > GetAccessor() => new Accessor< _5 >();
                    public static int SettingLevel = 100;
                }

                public class _6 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/6";

                    public static Accessor< _6 > GetAccessor() => new Accessor< _6 >();
                    public static int SettingLevel = 100;
                }

                public class _7 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/7";

                    public static Accessor< _7 > GetAccessor() => new Accessor< _7 >();
                    public static int SettingLevel = 100;
                }

                public class _8 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/8";

                    public static Accessor< _8 > GetAccessor() => new Accessor< _8 >();
                    public static int SettingLevel = 100;
                }

                public class _9 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/9";

                    public static Accessor< _9 > GetAccessor() => new Accessor< _9 >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Two-digit suffix: the key ends "/10", and the class name _10 follows the same
                /// underscore rule.
                /// </summary>
                public class _10 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/10";

                    public static Accessor< _10 > GetAccessor() => new Accessor< _10 >();
                    public static int SettingLevel = 100;
                }

                public class _11 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/11";

                    public static Accessor< _11 > GetAccessor() => new Accessor< _11 >();
                    public static int SettingLevel = 100;
                }

                public class _12 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/12";

                    public static Accessor< _12 > GetAccessor() => new Accessor< _12 >();
                    public static int SettingLevel = 100;
                }

                public class _13 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/13";

                    public static Accessor< _13 > GetAccessor() => new Accessor< _13 >();
                    public static int SettingLevel = 100;
                }

                public class _14 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/14";

                    public static Accessor< _14 > GetAccessor() => new Accessor< _14 >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Last gain leaf, key ".../Gain/15". No shown code links it to the channel pairs
                /// listed in MonitorOut's table.
                /// </summary>
                public class _15 {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Audio/Gain/15";

                    public static Accessor< _15 > GetAccessor() => new Accessor< _15 >();
                    public static int SettingLevel = 100;
                }
            }

            /// <summary>
            /// Audio's enum leaf for AudioMonitorOutputChannel. It is distinct from the
            /// P2.MonitorOut group at the top level.
            /// </summary>
            public class MonitorOut {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                /// <summary>
                /// Eight channel pairs written with a plus sign, "1+2" through "15+16". For
                /// example, _9_10 maps to "9+10".
                /// </summary>
                private static Dictionary< AudioMonitorOutputChannel, string > _table = new Dictionary< AudioMonitorOutputChannel, string > {
                    { AudioMonitorOutputChannel._1_2, @"1+2" },
                    { AudioMonitorOutputChannel._3_4, @"3+4" },
                    { AudioMonitorOutputChannel._5_6, @"5+6" },
                    { AudioMonitorOutputChannel._7_8, @"7+8" },
                    { AudioMonitorOutputChannel._9_10, @"9+10" },
                    { AudioMonitorOutputChannel._11_12, @"11+12" },
                    { AudioMonitorOutputChannel._13_14, @"13+14" },
                    { AudioMonitorOutputChannel._15_16, @"15+16" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Example: "11+12" gives _11_12. "11-12" and "11 + 12" return false.
                /// </summary>
                public static bool TryParse( string value, out AudioMonitorOutputChannel key ) {
                    key = default( AudioMonitorOutputChannel );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                /// <summary>
                /// Throws when the stored pair text is outside the eight entries.
                /// </summary>
                public static AudioMonitorOutputChannel TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( AudioMonitorOutputChannel value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Audio/MonitorOut";

                public static Accessor< MonitorOut, AudioMonitorOutputChannel > GetAccessor() => new Accessor< MonitorOut, AudioMonitorOutputChannel >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Two-option leaf with texts "Peak0" and "Ref0", each equal to its member name.
            /// </summary>
            public class DisplayScale {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< AudioMonitorDisplayScale, string > _table = new Dictionary< AudioMonitorDisplayScale, string > {
                    { AudioMonitorDisplayScale.Peak0, @"Peak0" },
                    { AudioMonitorDisplayScale.Ref0, @"Ref0" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// "Ref0" gives AudioMonitorDisplayScale.Ref0. "ref0" fails the case-sensitive
                /// match.
                /// </summary>
                public static bool TryParse( string value, out AudioMonitorDisplayScale key ) {
                    key = default( AudioMonitorDisplayScale );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static AudioMonitorDisplayScale TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( AudioMonitorDisplayScale value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Audio/DisplayScale";

                public static Accessor< DisplayScale, AudioMonitorDisplayScale > GetAccessor() => new Accessor< DisplayScale, AudioMonitorDisplayScale >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Leaf whose texts use a hyphen: _1_minus_8 maps to "1-8" and _9_minus_16 maps to
            /// "9-16".
            /// </summary>
            public class DisplayChannels {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< AudioMonitorDisplayChannels, string > _table = new Dictionary< AudioMonitorDisplayChannels, string > {
                    { AudioMonitorDisplayChannels._1_minus_8, @"1-8" },
                    { AudioMonitorDisplayChannels._9_minus_16, @"9-16" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Example: "9-16" gives _9_minus_16. "9–16" with a different dash character
                /// returns false.
                /// </summary>
                public static bool TryParse( string value, out AudioMonitorDisplayChannels key ) {
                    key = default( AudioMonitorDisplayChannels );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static AudioMonitorDisplayChannels TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( AudioMonitorDisplayChannels value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Audio/DisplayChannels";

                public static Accessor< DisplayChannels, AudioMonitorDisplayChannels > GetAccessor() => new Accessor< DisplayChannels, AudioMonitorDisplayChannels >();
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// Group with one toggle leaf, LocalOperation.
        /// </summary>
        public class Remote {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< Remote > {
                public Accessor< LocalOperation, ToggleState > LocalOperation => new Accessor< LocalOperation, ToggleState >();
            }

            public static string Key = @"P2/Remote";

            /// <summary>
            /// Toggle leaf keyed "P2/Remote/LocalOperation".
            /// </summary>
            public class LocalOperation {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                    { ToggleState.On, @"On" },
                    { ToggleState.Off, @"Off" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// Accepts only "On" or "Off", compared exactly.
                /// </summary>
                public static bool TryParse( string value, out ToggleState key ) {
                    key = default( ToggleState );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static ToggleState TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( ToggleState value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Remote/LocalOperation";

                public static Accessor< LocalOperation, ToggleState > GetAccessor() => new Accessor< LocalOperation, ToggleState >();
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// Top-level MonitorOut group with one enum leaf. Audio.MonitorOut is a different class
        /// under another key.
        /// </summary>
        public class MonitorOut {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< MonitorOut > {
                public Accessor< PlaylistRemainTC, PlaylistRemainTimecode > PlaylistRemainTC => new Accessor< PlaylistRemainTC, PlaylistRemainTimecode >();
            }

            public static string Key = @"P2/MonitorOut";

            /// <summary>
            /// Enum leaf for PlaylistRemainTimecode, texts "Event" and "Total".
            /// </summary>
            public class PlaylistRemainTC {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< PlaylistRemainTimecode, string > _table = new Dictionary< PlaylistRemainTimecode, string > {
                    { PlaylistRemainTimecode.Event, @"Event" },
                    { PlaylistRemainTimecode.Total, @"Total" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                /// <summary>
                /// "Total" gives PlaylistRemainTimecode.Total. "total" returns false.
                /// </summary>
                public static bool TryParse( string value, out PlaylistRemainTimecode key ) {
                    key = default( PlaylistRemainTimecode );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static PlaylistRemainTimecode TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( PlaylistRemainTimecode value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/MonitorOut/PlaylistRemainTC";

                public static Accessor< PlaylistRemainTC, PlaylistRemainTimecode > GetAccessor() => new Accessor< PlaylistRemainTC, PlaylistRemainTimecode >();
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// Group with a single toggle, Mode.
        /// </summary>
        public class Preroll {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< Preroll > {
                public Accessor< Mode, ToggleState > Mode => new Accessor< Mode, ToggleState >();
            }

            public static string Key = @"P2/Preroll";

            /// <summary>
            /// Preroll's toggle. It is a different class from the Mode leaves under Postroll and
            /// TimecodeChase despite the shared name.
            /// </summary>
            public class Mode {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                    { ToggleState.On, @"On" },
                    { ToggleState.Off, @"Off" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                public static bool TryParse( string value, out ToggleState key ) {
                    key = default( ToggleState );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static ToggleState TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( ToggleState value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Preroll/Mode";

                public static Accessor< Mode, ToggleState > GetAccessor() => new Accessor< Mode, ToggleState >();
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// Pairs a toggle Mode with a numeric Time leaf.
        /// </summary>
        public class Postroll {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< Postroll > {
                public Accessor< Mode, ToggleState > Mode => new Accessor< Mode, ToggleState >();

                public Accessor< Time > Time => new Accessor< Time >();
            }

            public static string Key = @"P2/Postroll";

            public class Mode {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                    { ToggleState.On, @"On" },
                    { ToggleState.Off, @"Off" },
                };

                public static IEnumerable< string > Candidates => Item.Candidates;
                
                public static bool TryParse( string value, out ToggleState key ) {
                    key = default( ToggleState );
                    if ( !_table.ContainsValue( value ) ) return false;
                    key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                    return true;
                }

                public static ToggleState TypeValue {
                    get {
                        if ( !TryParse( Value, out var value ) ) {
                            throw new InvalidOperationException( "No typed value for " + Value );
                        }
                        return value;
                    }
                }

                public static void SetValue( ToggleState value ) {
                    Item.Value = value.ToAlias();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Postroll/Mode";

                public static Accessor< Mode, ToggleState > GetAccessor() => new Accessor< Mode, ToggleState >();
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Numeric leaf. SetValue(5) stores "5", and Value returns that text without parsing
            /// it.
            /// </summary>
            public class Time {
                public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                public static void SetValue( int value ) {
                    Item.Value = value.ToString();
                }

                public static void SetValue( string value ) {
                    Item.Value = value;
                }

                public static string Key = @"P2/Postroll/Time";

                public static Accessor< Time > GetAccessor() => new Accessor< Time >();
                public static int SettingLevel = 100;
            }
        }

        /// <summary>
        /// Group holding only the Output subgroup.
        /// </summary>
        public class Ndi {
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

            public static GroupAccessor GetAccessor() => new GroupAccessor();

            public class GroupAccessor : GroupAccessor< Ndi > {
                public Output.GroupAccessor Output => new Output.GroupAccessor();
            }

            public static string Key = @"P2/Ndi";

            /// <summary>
            /// Four leaves: a numeric AvailableCount, two toggles (Preview and MonitorOutput) and
            /// free-text SourceName.
            /// </summary>
            public class Output {
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup( Key );

                public static GroupAccessor GetAccessor() => new GroupAccessor();

                public class GroupAccessor : GroupAccessor< Output > {
                    public Accessor< AvailableCount > AvailableCount => new Accessor< AvailableCount >();

                    /// <summary>
                    /// Preview in this scope resolves to Output.Preview, the nearest type with that
                    /// name, rather than the top-level P2.Preview group.
                    /// </summary>
                    public Accessor< Preview, ToggleState > Preview => new Accessor< Preview, ToggleState >();

                    public Accessor< SourceName > SourceName => new Accessor< SourceName >();

                    public Accessor< MonitorOutput, ToggleState > MonitorOutput => new Accessor< MonitorOutput, ToggleState >();
                }

                public static string Key = @"P2/Ndi/Output";

                /// <summary>
                /// Numeric leaf. SetValue(2) stores "2". No bound on the number is enforced here.
                /// </summary>
                public class AvailableCount {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( int value ) {
                        Item.Value = value.ToString();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Ndi/Output/AvailableCount";

                    public static Accessor< AvailableCount > GetAccessor() => new Accessor< AvailableCount >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Toggle leaf under the Output path, unrelated to the top-level Preview group
                /// apart from its name.
                /// </summary>
                public class Preview {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                    private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                        { ToggleState.On, @"On" },
                        { ToggleState.Off, @"Off" },
                    };

                    public static IEnumerable< string > Candidates => Item.Candidates;
                    
                    /// <summary>
                    /// Parses "On" or "Off" exactly, as the other toggles do.
                    /// </summary>
                    public static bool TryParse( string value, out ToggleState key ) {
                        key = default( ToggleState );
                        if ( !_table.ContainsValue( value ) ) return false;
                        key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                        return true;
                    }

                    public static ToggleState TypeValue {
                        get {
                            if ( !TryParse( Value, out var value ) ) {
                                throw new InvalidOperationException( "No typed value for " + Value );
                            }
                            return value;
                        }
                    }

                    public static void SetValue( ToggleState value ) {
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Ndi/Output/Preview";

                    public static Accessor< Preview, ToggleState > GetAccessor() => new Accessor< Preview, ToggleState >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Free-text leaf with a single string SetValue. Any limits on the name are applied
                /// elsewhere, not here.
                /// </summary>
                public class SourceName {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Ndi/Output/SourceName";

                    public static Accessor< SourceName > GetAccessor() => new Accessor< SourceName >();
                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Toggle leaf with its own On/Off table, keyed ".../Output/MonitorOutput".
                /// </summary>
                public class MonitorOutput {
                    public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

                    [DebuggerBrowsable( DebuggerBrowsableState.Never )]
                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

                    private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                        { ToggleState.On, @"On" },
                        { ToggleState.Off, @"Off" },
                    };

                    public static IEnumerable< string > Candidates => Item.Candidates;
                    
                    public static bool TryParse( string value, out ToggleState key ) {
                        key = default( ToggleState );
                        if ( !_table.ContainsValue( value ) ) return false;
                        key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                        return true;
                    }

                    public static ToggleState TypeValue {
                        get {
                            if ( !TryParse( Value, out var value ) ) {
                                throw new InvalidOperationException( "No typed value for " + Value );
                            }
                            return value;
                        }
                    }

                    public static void SetValue( ToggleState value ) {
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue( string value ) {
                        Item.Value = value;
                    }

                    public static string Key = @"P2/Ndi/Output/MonitorOutput";

                    public static Accessor< MonitorOutput, ToggleState > GetAccessor() => new Accessor< MonitorOutput, ToggleState >();
                    public static int SettingLevel = 100;
                }
            }
        }

        /// <summary>
        /// Top-level enum leaf with two texts, "Local" and "Remote".
        /// </summary>
        public class ControlMode {
            public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

            private static Dictionary< PlayerControlMode, string > _table = new Dictionary< PlayerControlMode, string > {
                { PlayerControlMode.Local, @"Local" },
                { PlayerControlMode.Remote, @"Remote" },
            };

            public static IEnumerable< string > Candidates => Item.Candidates;
            
            /// <summary>
            /// Example: "Remote" gives PlayerControlMode.Remote. "remote" returns false with the
            /// default member.
            /// </summary>
            public static bool TryParse( string value, out PlayerControlMode key ) {
                key = default( PlayerControlMode );
                if ( !_table.ContainsValue( value ) ) return false;
                key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                return true;
            }

            public static PlayerControlMode TypeValue {
                get {
                    if ( !TryParse( Value, out var value ) ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return value;
                }
            }

            public static void SetValue( PlayerControlMode value ) {
                Item.Value = value.ToAlias();
            }

            public static void SetValue( string value ) {
                Item.Value = value;
            }

            public static string Key = @"P2/ControlMode";

            public static Accessor< ControlMode, PlayerControlMode > GetAccessor() => new Accessor< ControlMode, PlayerControlMode >();
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Top-level free-text leaf with no enum table, so the group accessor uses the one-argument
        /// Accessor&lt;SettingForm&gt;.
        /// </summary>
        public class SettingForm {
            public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );
            public static void SetValue( string value ) {
                Item.Value = value;
            }

            public static string Key = @"P2/SettingForm";

            public static Accessor< SettingForm > GetAccessor() => new Accessor< SettingForm >();
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Top-level enum leaf with texts "Clip" and "Playlist". It is separate from
        /// Playlist.View.Mode.
        /// </summary>
        public class DisplayMode {
            public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

            private static Dictionary< PlayerDisplayMode, string > _table = new Dictionary< PlayerDisplayMode, string > {
                { PlayerDisplayMode.Clip, @"Clip" },
                { PlayerDisplayMode.Playlist, @"Playlist" },
            };

            public static IEnumerable< string > Candidates => Item.Candidates;
            
            /// <summary>
            /// "Playlist" gives PlayerDisplayMode.Playlist. "Clips" returns false.
            /// </summary>
            public static bool TryParse( string value, out PlayerDisplayMode key ) {
                key = default( PlayerDisplayMode );
                if ( !_table.ContainsValue( value ) ) return false;
                key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                return true;
            }

            public static PlayerDisplayMode TypeValue {
                get {
                    if ( !TryParse( Value, out var value ) ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return value;
                }
            }

            public static void SetValue( PlayerDisplayMode value ) {
                Item.Value = value.ToAlias();
            }

            public static void SetValue( string value ) {
                Item.Value = value;
            }

            public static string Key = @"P2/DisplayMode";

            public static Accessor< DisplayMode, PlayerDisplayMode > GetAccessor() => new Accessor< DisplayMode, PlayerDisplayMode >();
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Top-level toggle leaf with its own On/Off table.
        /// </summary>
        public class LoopPlay {
            public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

            private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                { ToggleState.On, @"On" },
                { ToggleState.Off, @"Off" },
            };

            public static IEnumerable< string > Candidates => Item.Candidates;
            
            public static bool TryParse( string value, out ToggleState key ) {
                key = default( ToggleState );
                if ( !_table.ContainsValue( value ) ) return false;
                key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                return true;
            }

            public static ToggleState TypeValue {
                get {
                    if ( !TryParse( Value, out var value ) ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return value;
                }
            }

            public static void SetValue( ToggleState value ) {
                Item.Value = value.ToAlias();
            }

            public static void SetValue( string value ) {
                Item.Value = value;
            }

            public static string Key = @"P2/LoopPlay";

            public static Accessor< LoopPlay, ToggleState > GetAccessor() => new Accessor< LoopPlay, ToggleState >();
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Toggle leaf keyed "P2/EtoE". It follows the same parse-or-throw rules as the other
        /// toggles.
        /// </summary>
        public class EtoE {
            public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

            private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                { ToggleState.On, @"On" },
                { ToggleState.Off, @"Off" },
            };

            public static IEnumerable< string > Candidates => Item.Candidates;
            
            public static bool TryParse( string value, out ToggleState key ) {
                key = default( ToggleState );
                if ( !_table.ContainsValue( value ) ) return false;
                key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                return true;
            }

            public static ToggleState TypeValue {
                get {
                    if ( !TryParse( Value, out var value ) ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return value;
                }
            }

            public static void SetValue( ToggleState value ) {
                Item.Value = value.ToAlias();
            }

            public static void SetValue( string value ) {
                Item.Value = value;
            }

            public static string Key = @"P2/EtoE";

            public static Accessor< EtoE, ToggleState > GetAccessor() => new Accessor< EtoE, ToggleState >();
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Toggle leaf keyed "P2/Lock".
        /// </summary>
        public class Lock {
            public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

            private static Dictionary< ToggleState, string > _table = new Dictionary< ToggleState, string > {
                { ToggleState.On, @"On" },
                { ToggleState.Off, @"Off" },
            };

            public static IEnumerable< string > Candidates => Item.Candidates;
            
            public static bool TryParse( string value, out ToggleState key ) {
                key = default( ToggleState );
                if ( !_table.ContainsValue( value ) ) return false;
                key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                return true;
            }

            /// <summary>
            /// Throws InvalidOperationException when the stored text is neither "On" nor "Off".
            /// </summary>
            public static ToggleState TypeValue {
                get {
                    if ( !TryParse( Value, out var value ) ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return value;
                }
            }

            public static void SetValue( ToggleState value ) {
                Item.Value = value.ToAlias();
            }

            public static void SetValue( string value ) {
                Item.Value = value;
            }

            public static string Key = @"P2/Lock";

            public static Accessor< Lock, ToggleState > GetAccessor() => new Accessor< Lock, ToggleState >();
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Protocol leaf whose texts do not all equal the member names. Bvw maps to "BVW", Amp maps
        /// to "AMP", and TimecodeChase maps to "TC Chase".
        /// </summary>
        public class RemoteControl {
            public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

            /// <summary>
            /// Four entries. The stored form is the upper-case or spaced text, so the enum's name
            /// string, such as "Bvw", is not accepted.
            /// </summary>
            private static Dictionary< PlayerRemoteControlProtocol, string > _table = new Dictionary< PlayerRemoteControlProtocol, string > {
                { PlayerRemoteControlProtocol.Bvw, @"BVW" },
                { PlayerRemoteControlProtocol.Amp, @"AMP" },
                { PlayerRemoteControlProtocol.VDCP, @"VDCP" },
                { PlayerRemoteControlProtocol.TimecodeChase, @"TC Chase" },
            };

            public static IEnumerable< string > Candidates => Item.Candidates;
            
            /// <summary>
            /// Example: "TC Chase" gives PlayerRemoteControlProtocol.TimecodeChase. "TimecodeChase"
            /// and "Bvw" return false because the table holds "TC Chase" and "BVW".
            /// </summary>
            public static bool TryParse( string value, out PlayerRemoteControlProtocol key ) {
                key = default( PlayerRemoteControlProtocol );
                if ( !_table.ContainsValue( value ) ) return false;
                key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                return true;
            }

            public static PlayerRemoteControlProtocol TypeValue {
                get {
                    if ( !TryParse( Value, out var value ) ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return value;
                }
            }

            /// <summary>
            /// Round-trips through TypeValue only if ToAlias yields the table texts, such as "TC
            /// Chase" for TimecodeChase.
            /// </summary>
            public static void SetValue( PlayerRemoteControlProtocol value ) {
                Item.Value = value.ToAlias();
            }

            public static void SetValue( string value ) {
                Item.Value = value;
            }

            public static string Key = @"P2/RemoteControl";

            public static Accessor< RemoteControl, PlayerRemoteControlProtocol > GetAccessor() => new Accessor< RemoteControl, PlayerRemoteControlProtocol >();
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Enum leaf for MetaDataOutputMode with three texts, "Off", "Play" and "Always".
        /// </summary>
        public class AncillaryDataOutMode {
            public static string Value => Cytaria.Config.Config.Util.GetValue( Key );

            [DebuggerBrowsable( DebuggerBrowsableState.Never )]
            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem( Key );

            private static Dictionary< MetaDataOutputMode, string > _table = new Dictionary< MetaDataOutputMode, string > {
                { MetaDataOutputMode.Off, @"Off" },
                { MetaDataOutputMode.Play, @"Play" },
                { MetaDataOutputMode.Always, @"Always" },
            };

            public static IEnumerable< string > Candidates => Item.Candidates;
            
            /// <summary>
            /// "Always" gives MetaDataOutputMode.Always. Text outside the three entries returns
            /// false.
            /// </summary>
            public static bool TryParse( string value, out MetaDataOutputMode key ) {
                key = default( MetaDataOutputMode );
                if ( !_table.ContainsValue( value ) ) return false;
                key = _table.Where( s => s.Value == value ).FirstOrDefault().Key;
                return true;
            }

            /// <summary>
            /// Converts the stored text or throws. As in every enum leaf here, no fallback member
            /// is substituted.
            /// </summary>
            public static MetaDataOutputMode TypeValue {
                get {
                    if ( !TryParse( Value, out var value ) ) {
                        throw new InvalidOperationException( "No typed value for " + Value );
                    }
                    return value;
                }
            }

            public static void SetValue( MetaDataOutputMode value ) {
                Item.Value = value.ToAlias();
            }

            public static void SetValue( string value ) {
                Item.Value = value;
            }

            public static string Key = @"P2/AncillaryDataOutMode";

            public static Accessor< AncillaryDataOutMode, MetaDataOutputMode > GetAccessor() => new Accessor< AncillaryDataOutMode, MetaDataOutputMode >();
            public static int SettingLevel = 100;
        }
    }
}

/*
 * Exposes a tree of configuration settings as nested static classes, each holding a
 * slash-separated path in Key that is handed to Cytaria.Config.Config.Util to fetch a group, an
 * item or an item's current string. Leaf classes read through Value and write through Item.Value
 * in SetValue. Leaves tied to an enum also map strings to members through a private _table in
 * TryParse, and their TypeValue throws when the stored string has no entry. GroupAccessor classes
 * mirror the same tree as instance properties, so a caller can walk from System down to, say,
 * SoftwareWatchdogTimer.DumpLevel. Apart from the static Key, SettingLevel and _table fields
 * nothing is stored here; every read goes to Util with whatever Key holds at that moment.
 */
using System;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// Root of the settings tree. Inside namespace Third.Config this class name hides the System
    /// namespace, so nested members spell global::System for the Diagnostics and Collections types.
    /// InvalidOperationException still resolves, because the simple name is found through the using
    /// directive that sits outside the namespace.
    /// </summary>
    public class System
    {
        /// <summary>
        /// Looks the group up on every get rather than caching it, so the result follows whatever
        /// Util holds for Key at call time.
        /// </summary>
        public static Cytaria.Config.Group Group
        {
            get
            {
                return Cytaria.Config.Config.Util.GetGroup(Key);
            }
        }

        /// <summary>
        /// Returns a new GroupAccessor on each call. The subclass declares no fields, so separate
        /// calls give distinct but equivalent objects.
        /// </summary>
        public static GroupAccessor GetAccessor()
        {
            return new GroupAccessor();
        }

        /// <summary>
        /// A public mutable static field, not a constant: Group reads it on each call, so assigning
        /// a new string redirects later lookups. Child classes hold their own full-path literals
        /// and don't follow a change here; WriteFilter.Key stays "System/WriteFilter" whatever this
        /// field holds.
        /// </summary>
        public static string Key = "System";

        /// <summary>
        /// Mirrors the child groups as instance properties. The base is parameterized with the
        /// enclosing settings class, so it receives the type whose static Key and Group belong to
        /// this level.
        /// </summary>
        public class GroupAccessor : GroupAccessor<System>
        {
            /// <summary>
            /// WriteFilter accessor.
            /// </summary>
            public WriteFilter.GroupAccessor WriteFilter
            {
                // Each read builds a new child accessor and nothing is cached, so two reads of the
                // same property are not the same reference.
                get
                {
                    return new WriteFilter.GroupAccessor();
                }
            }

            /// <summary>
            /// Maintenance accessor.
            /// </summary>
            public Maintenance.GroupAccessor Maintenance
            {
                // Same pattern as WriteFilter: a fresh Maintenance accessor on every read.
                get
                {
                    return new Maintenance.GroupAccessor();
                }
            }

            /// <summary>
            /// WatchdogTimer accessor.
            /// </summary>
            public WatchdogTimer.GroupAccessor WatchdogTimer
            {
                // Returns the accessor for the watchdog subtree, which nests two more groups below
                // it.
                get
                {
                    return new WatchdogTimer.GroupAccessor();
                }
            }
        }

        /// <summary>
        /// Group holding a single typed item, Enable.
        /// </summary>
        public class WriteFilter
        {
            public static Cytaria.Config.Group Group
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
            /// The full path is written out rather than built from System.Key, so renaming the
            /// parent path means editing every descendant literal too.
            /// </summary>
            public static string Key = "System/WriteFilter";

            public class GroupAccessor : GroupAccessor<WriteFilter>
            {
                /// <summary>
                /// Uses the two-argument Accessor because Enable offers typed parsing into
                /// ToggleState; string-only leaves elsewhere use the one-argument form.
                /// </summary>
                public Accessor<WriteFilter.Enable, ToggleState> Enable
                {
                    get
                    {
                        return new Accessor<WriteFilter.Enable, ToggleState>();
                    }
                }
            }

            /// <summary>
            /// A leaf item stored as a string and read back as ToggleState through _table. Inside
            /// this class Key binds to Enable.Key, not WriteFilter.Key, because the nearest
            /// enclosing declaration wins.
            /// </summary>
            public class Enable
            {
                /// <summary>
                /// Returns the raw stored string from Util.GetValue with no parsing. Use TypeValue
                /// when the enum member is needed.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                /// <summary>
                /// Hides Item from debugger variable windows; code can still use it, and both
                /// SetValue overloads write through it.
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
                /// Comes from the item, not from _table, so the strings offered here are not
                /// checked against those TryParse accepts.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                {
                    get
                    {
                        return Item.Candidates;
                    }
                }

                /// <summary>
                /// The out parameter has to be assigned on every path, so it gets On first. A
                /// failed parse therefore leaves key at On, the same as a real "On" string, and
                /// only the return value tells them apart. Example: "Off" gives Off and true; "off"
                /// gives On and false.
                /// </summary>
                public static bool TryParse(string value, out ToggleState key)
                {
                    key = ToggleState.On;
                    // ContainsValue scans every value using string equality, which is ordinal and
                    // case-sensitive. No entry holds null, so a null input always fails here and
                    // returns false.
                    if (!_table.ContainsValue(value)) return false;
                    // A second scan finds the pair for the string. The guard above guarantees a
                    // match, so the default KeyValuePair, whose Key is the enum's zero value, is
                    // never returned through this line.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Parses Value on every get, so it reflects the current stored string and throws
                /// rather than falling back to a default.
                /// </summary>
                public static ToggleState TypeValue
                {
                    get
                    {
                        ToggleState result;
                        // On failure Value is read twice, once for TryParse and once for the
                        // message, and each read is a separate GetValue call. A null value yields
                        // a message with nothing after "for ", because string concatenation treats
                        // null as empty.
                        if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                        return result;
                    }
                }

                /// <summary>
                /// Writes ToAlias output rather than looking in _table, so a value written here
                /// reads back as the same member only when ToAlias yields the exact string the
                /// table holds.
                /// </summary>
                public static void SetValue(ToggleState value)
                {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// No check against _table: string.ToString returns the same instance, so the value
                /// is stored as given, null included. Storing "on" here succeeds, but TypeValue
                /// then throws.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value != null ? value.ToString() : null;
                }

                /// <summary>
                /// Static counterpart of GroupAccessor.Enable, returning the same kind of typed
                /// accessor.
                /// </summary>
                public static Accessor<WriteFilter.Enable, ToggleState> GetAccessor()
                {
                    return new Accessor<WriteFilter.Enable, ToggleState>();
                }

                public static string Key = "System/WriteFilter/Enable";

                /// <summary>
                /// Public and mutable. Every leaf in this file sets it to 100, and nothing shown
                /// here reads it.
                /// </summary>
                public static int SettingLevel = 100;

                /// <summary>
                /// The only mapping TryParse uses. A string is accepted only if it appears here,
                /// case and spelling exact. Dictionary keeps the keys unique; if two entries ever
                /// shared a string, TryParse would return whichever came first in enumeration
                /// order.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<ToggleState, string> _table = new global::System.Collections.Generic.Dictionary<ToggleState, string>()
                {
                    { ToggleState.On, @"On" },
                    { ToggleState.Off, @"Off" },
                };
            }
        }

        /// <summary>
        /// Group holding one typed item, StartupCheck.
        /// </summary>
        public class Maintenance
        {
            public static Cytaria.Config.Group Group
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

            public static string Key = "System/Maintenance";

            public class GroupAccessor : GroupAccessor<Maintenance>
            {
                /// <summary>
                /// Typed accessor, because StartupCheck parses into MaintenanceStartupCheckMode.
                /// </summary>
                public Accessor<Maintenance.StartupCheck, MaintenanceStartupCheckMode> StartupCheck
                {
                    get
                    {
                        return new Accessor<Maintenance.StartupCheck, MaintenanceStartupCheckMode>();
                    }
                }
            }

            /// <summary>
            /// Typed leaf whose stored string maps to one of three modes through _table.
            /// </summary>
            public class StartupCheck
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

                /// <summary>
                /// Delegates to the item; the list is not derived from _table.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<string> Candidates
                {
                    get
                    {
                        return Item.Candidates;
                    }
                }

                /// <summary>
                /// Starts from Off so the out parameter is set. Off is also a real member, so a
                /// failed parse is indistinguishable from a stored "Off" unless the return value is
                /// checked. Example: "Detail" gives Detail and true; "Full" gives Off and false.
                /// </summary>
                public static bool TryParse(string value, out MaintenanceStartupCheckMode key)
                {
                    key = MaintenanceStartupCheckMode.Off;
                    // Case-sensitive linear lookup over the three strings; null and empty input
                    // both return false here.
                    if (!_table.ContainsValue(value)) return false;
                    // Reverse lookup from string to member, guarded by the line above so a match
                    // is guaranteed.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                public static MaintenanceStartupCheckMode TypeValue
                {
                    get
                    {
                        MaintenanceStartupCheckMode result;
                        // Throws for any stored string outside the table instead of returning the
                        // Off placeholder that TryParse leaves behind.
                        if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                        return result;
                    }
                }

                public static void SetValue(MaintenanceStartupCheckMode value)
                {
                    // The stored alias comes from ToAlias, not from _table, so the two have to
                    // agree for TypeValue to read it back.
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    // Stores the string unchecked, null included; validation happens only when
                    // TypeValue later parses it.
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<Maintenance.StartupCheck, MaintenanceStartupCheckMode> GetAccessor()
                {
                    return new Accessor<Maintenance.StartupCheck, MaintenanceStartupCheckMode>();
                }

                public static string Key = "System/Maintenance/StartupCheck";

                public static int SettingLevel = 100;

                /// <summary>
                /// Three accepted strings. Adding a mode means adding its entry here, or its string
                /// will fail to parse.
                /// </summary>
                private static global::System.Collections.Generic.Dictionary<MaintenanceStartupCheckMode, string> _table = new global::System.Collections.Generic.Dictionary<MaintenanceStartupCheckMode, string>()
                {
                    { MaintenanceStartupCheckMode.Off, @"Off" },
                    { MaintenanceStartupCheckMode.Simple, @"Simple" },
                    { MaintenanceStartupCheckMode.Detail, @"Detail" },
                };
            }
        }

        /// <summary>
        /// Watchdog subtree: a hardware group, a software group and one string leaf, LastStateFile.
        /// </summary>
        public class WatchdogTimer
        {
            public static Cytaria.Config.Group Group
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

            public static string Key = "System/WatchdogTimer";

            /// <summary>
            /// Exposes the two child groups as nested accessors and the single leaf as a
            /// one-argument Accessor, since LastStateFile has no enum mapping.
            /// </summary>
            public class GroupAccessor : GroupAccessor<WatchdogTimer>
            {
                /// <summary>
                /// HardwareWatchdogTimer accessor.
                /// </summary>
                public WatchdogTimer.HardwareWatchdogTimer.GroupAccessor HardwareWatchdogTimer
                {
                    get
                    {
                        // Each read yields a new accessor for the hardware subtree.
                        return new WatchdogTimer.HardwareWatchdogTimer.GroupAccessor();
                    }
                }

                /// <summary>
                /// SoftwareWatchdogTimer accessor.
                /// </summary>
                public WatchdogTimer.SoftwareWatchdogTimer.GroupAccessor SoftwareWatchdogTimer
                {
                    get
                    {
                        // Each read yields a new accessor for the software subtree.
                        return new WatchdogTimer.SoftwareWatchdogTimer.GroupAccessor();
                    }
                }

                public Accessor<WatchdogTimer.LastStateFile> LastStateFile
                {
                    get
                    {
                        // One-argument Accessor, because LastStateFile offers no TryParse or
                        // TypeValue.
                        return new Accessor<WatchdogTimer.LastStateFile>();
                    }
                }
            }

            /// <summary>
            /// Hardware watchdog group: a nested Default group, a typed Action and four string
            /// timer items.
            /// </summary>
            public class HardwareWatchdogTimer
            {
                public static Cytaria.Config.Group Group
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
                /// Full literal path; Key names in nested classes below resolve to their own
                /// literals, not to this one.
                /// </summary>
                public static string Key = "System/WatchdogTimer/HardwareWatchdogTimer";

                public class GroupAccessor : GroupAccessor<HardwareWatchdogTimer>
                {
                    /// <summary>
                    /// Default accessor.
                    /// </summary>
                    public HardwareWatchdogTimer.Default.GroupAccessor Default
                    {
                        get
                        {
                            // Qualified through HardwareWatchdogTimer so it picks this group's
                            // Default, not the one under SoftwareWatchdogTimer.
                            return new HardwareWatchdogTimer.Default.GroupAccessor();
                        }
                    }

                    public Accessor<HardwareWatchdogTimer.Action, HardwareWatchdogTimerAction> Action
                    {
                        get
                        {
                            // Typed accessor over HardwareWatchdogTimerAction, matching the
                            // TryParse and TypeValue that Action declares.
                            return new Accessor<HardwareWatchdogTimer.Action, HardwareWatchdogTimerAction>();
                        }
                    }

                    public Accessor<HardwareWatchdogTimer.TimerInterval> TimerInterval
                    {
                        get
                        {
                            // The timer items are plain strings: no numeric parsing or range check
                            // happens here, so callers convert and validate the text themselves.
                            return new Accessor<HardwareWatchdogTimer.TimerInterval>();
                        }
                    }

                    public Accessor<HardwareWatchdogTimer.TimerValue> TimerValue
                    {
                        get
                        {
                            return new Accessor<HardwareWatchdogTimer.TimerValue>();
                        }
                    }

                    public Accessor<HardwareWatchdogTimer.TimerValueOnBeginningOfShutdown> TimerValueOnBeginningOfShutdown
                    {
                        get
                        {
                            return new Accessor<HardwareWatchdogTimer.TimerValueOnBeginningOfShutdown>();
                        }
                    }

                    public Accessor<HardwareWatchdogTimer.TimerValueOnEndingOfShutdown> TimerValueOnEndingOfShutdown
                    {
                        get
                        {
                            return new Accessor<HardwareWatchdogTimer.TimerValueOnEndingOfShutdown>();
                        }
                    }
                }

                /// <summary>
                /// A subgroup with its own path ending in "/Default". Its Action is a separate item
                /// from HardwareWatchdogTimer.Action, with a distinct Key.
                /// </summary>
                public class Default
                {
                    public static Cytaria.Config.Group Group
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

                    public static string Key = "System/WatchdogTimer/HardwareWatchdogTimer/Default";

                    public class GroupAccessor : GroupAccessor<Default>
                    {
                        /// <summary>
                        /// Inside this accessor Default.Action names the string-only class nested
                        /// in Default, not the typed HardwareWatchdogTimer.Action.
                        /// </summary>
                        public Accessor<Default.Action> Action
                        {
                            get
                            {
                                return new Accessor<Default.Action>();
                            }
                        }
                    }

                    /// <summary>
                    /// String-only leaf with no TryParse, TypeValue or Candidates, unlike its typed
                    /// sibling one level up. Whatever string is stored comes back unchanged.
                    /// </summary>
                    public class Action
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

                        public static void SetValue(string value)
                        {
                            // Passes the value through unchanged; null is written as null.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Default.Action> GetAccessor()
                        {
                            return new Accessor<Default.Action>();
                        }

                        /// <summary>
                        /// Full path under the Default group, distinct from
                        /// HardwareWatchdogTimer.Action.Key, which lacks the "/Default" segment.
                        /// </summary>
                        public static string Key = "System/WatchdogTimer/HardwareWatchdogTimer/Default/Action";

                        public static int SettingLevel = 100;
                    }
                }

                /// <summary>
                /// Typed leaf mapping its stored string to HardwareWatchdogTimerAction through
                /// _table.
                /// </summary>
                public class Action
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

                    /// <summary>
                    /// Candidates come from Item, not from _table.
                    /// </summary>
                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                    {
                        get
                        {
                            return Item.Candidates;
                        }
                    }

                    /// <summary>
                    /// Starts from None so the out parameter is set on the failure path. Example:
                    /// "Reset" gives Reset and true; "reset" gives None and false, because matching
                    /// is case-sensitive.
                    /// </summary>
                    public static bool TryParse(string value, out HardwareWatchdogTimerAction key)
                    {
                        key = HardwareWatchdogTimerAction.None;
                        // Null or unknown strings stop here with false.
                        if (!_table.ContainsValue(value)) return false;
                        // Reverse lookup; the guard above ensures a match exists, so the
                        // zero-valued default pair is never used.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static HardwareWatchdogTimerAction TypeValue
                    {
                        get
                        {
                            HardwareWatchdogTimerAction result;
                            // Throws instead of yielding None, so a bad stored string is not
                            // silently read as None.
                            if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                            return result;
                        }
                    }

                    public static void SetValue(HardwareWatchdogTimerAction value)
                    {
                        // Round-trips through TypeValue only when ToAlias returns the table's
                        // exact string for the member.
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        // Accepts any string; a value outside _table makes TypeValue throw later.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<HardwareWatchdogTimer.Action, HardwareWatchdogTimerAction> GetAccessor()
                    {
                        return new Accessor<HardwareWatchdogTimer.Action, HardwareWatchdogTimerAction>();
                    }

                    public static string Key = "System/WatchdogTimer/HardwareWatchdogTimer/Action";

                    public static int SettingLevel = 100;

                    /// <summary>
                    /// Two accepted strings.
                    /// </summary>
                    private static global::System.Collections.Generic.Dictionary<HardwareWatchdogTimerAction, string> _table = new global::System.Collections.Generic.Dictionary<HardwareWatchdogTimerAction, string>()
                    {
                        { HardwareWatchdogTimerAction.None, @"None" },
                        { HardwareWatchdogTimerAction.Reset, @"Reset" },
                    };
                }

                /// <summary>
                /// String item holding the hardware timer interval as text; nothing here converts
                /// or bounds it.
                /// </summary>
                public class TimerInterval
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

                    public static void SetValue(string value)
                    {
                        // Stored as given, with no check that it parses as a number.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<HardwareWatchdogTimer.TimerInterval> GetAccessor()
                    {
                        return new Accessor<HardwareWatchdogTimer.TimerInterval>();
                    }

                    /// <summary>
                    /// Path sits directly under HardwareWatchdogTimer, not under Default.
                    /// </summary>
                    public static string Key = "System/WatchdogTimer/HardwareWatchdogTimer/TimerInterval";

                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// String item; any numeric meaning is left to the caller.
                /// </summary>
                public class TimerValue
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

                    public static void SetValue(string value)
                    {
                        // Unchecked write; null is kept as null.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<HardwareWatchdogTimer.TimerValue> GetAccessor()
                    {
                        return new Accessor<HardwareWatchdogTimer.TimerValue>();
                    }

                    public static string Key = "System/WatchdogTimer/HardwareWatchdogTimer/TimerValue";

                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// String item read and written as text with no parsing.
                /// </summary>
                public class TimerValueOnBeginningOfShutdown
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

                    public static void SetValue(string value)
                    {
                        // Unchecked write through Item.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<HardwareWatchdogTimer.TimerValueOnBeginningOfShutdown> GetAccessor()
                    {
                        return new Accessor<HardwareWatchdogTimer.TimerValueOnBeginningOfShutdown>();
                    }

                    /// <summary>
                    /// Full path; Value and Item both read this field on each call.
                    /// </summary>
                    public static string Key = "System/WatchdogTimer/HardwareWatchdogTimer/TimerValueOnBeginningOfShutdown";

                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// String item read and written as text with no parsing.
                /// </summary>
                public class TimerValueOnEndingOfShutdown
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

                    public static void SetValue(string value)
                    {
                        // Unchecked write through Item.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<HardwareWatchdogTimer.TimerValueOnEndingOfShutdown> GetAccessor()
                    {
                        return new Accessor<HardwareWatchdogTimer.TimerValueOnEndingOfShutdown>();
                    }

                    public static string Key = "System/WatchdogTimer/HardwareWatchdogTimer/TimerValueOnEndingOfShutdown";

                    public static int SettingLevel = 100;
                }
            }

            /// <summary>
            /// Software watchdog group: a Default subgroup of four string items, typed Action and
            /// DumpLevel, and string TimeoutForCrash, TimeoutForFreeze and DumpFolderPath.
            /// </summary>
            public class SoftwareWatchdogTimer
            {
                public static Cytaria.Config.Group Group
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

                public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer";

                public class GroupAccessor : GroupAccessor<SoftwareWatchdogTimer>
                {
                    /// <summary>
                    /// Default accessor.
                    /// </summary>
                    public SoftwareWatchdogTimer.Default.GroupAccessor Default
                    {
                        get
                        {
                            // Qualified through SoftwareWatchdogTimer to select this group's
                            // Default subgroup.
                            return new SoftwareWatchdogTimer.Default.GroupAccessor();
                        }
                    }

                    public Accessor<SoftwareWatchdogTimer.Action, SoftwareWatchdogTimerAction> Action
                    {
                        get
                        {
                            // Typed accessor over SoftwareWatchdogTimerAction.
                            return new Accessor<SoftwareWatchdogTimer.Action, SoftwareWatchdogTimerAction>();
                        }
                    }

                    public Accessor<SoftwareWatchdogTimer.TimeoutForCrash> TimeoutForCrash
                    {
                        get
                        {
                            // One-argument Accessor; the timeout is kept as a string.
                            return new Accessor<SoftwareWatchdogTimer.TimeoutForCrash>();
                        }
                    }

                    public Accessor<SoftwareWatchdogTimer.TimeoutForFreeze> TimeoutForFreeze
                    {
                        get
                        {
                            return new Accessor<SoftwareWatchdogTimer.TimeoutForFreeze>();
                        }
                    }

                    /// <summary>
                    /// One-argument Accessor; the folder path is a plain string.
                    /// </summary>
                    public Accessor<SoftwareWatchdogTimer.DumpFolderPath> DumpFolderPath
                    {
                        get
                        {
                            return new Accessor<SoftwareWatchdogTimer.DumpFolderPath>();
                        }
                    }

                    /// <summary>
                    /// Typed here, while Default.DumpLevel below is string-only; the two accessor
                    /// shapes differ even though the names match.
                    /// </summary>
                    public Accessor<SoftwareWatchdogTimer.DumpLevel, SoftwareWatchdogTimerDumpLevel> DumpLevel
                    {
                        get
                        {
                            return new Accessor<SoftwareWatchdogTimer.DumpLevel, SoftwareWatchdogTimerDumpLevel>();
                        }
                    }
                }

                /// <summary>
                /// Subgroup whose four items are all string-only, though Action and DumpLevel share
                /// names with typed siblings one level up.
                /// </summary>
                public class Default
                {
                    public static Cytaria.Config.Group Group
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

                    public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/Default";

                    /// <summary>
                    /// Each property returns a one-argument Accessor, because no item in this
                    /// subgroup defines TryParse or TypeValue.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Default>
                    {
                        public Accessor<Default.Action> Action
                        {
                            get
                            {
                                return new Accessor<Default.Action>();
                            }
                        }

                        public Accessor<Default.TimeoutForCrash> TimeoutForCrash
                        {
                            get
                            {
                                return new Accessor<Default.TimeoutForCrash>();
                            }
                        }

                        public Accessor<Default.TimeoutForFreeze> TimeoutForFreeze
                        {
                            get
                            {
                                return new Accessor<Default.TimeoutForFreeze>();
                            }
                        }

                        /// <summary>
                        /// Names the string-only Default.DumpLevel, not the typed
                        /// SoftwareWatchdogTimer.DumpLevel.
                        /// </summary>
                        public Accessor<Default.DumpLevel> DumpLevel
                        {
                            get
                            {
                                return new Accessor<Default.DumpLevel>();
                            }
                        }
                    }

                    /// <summary>
                    /// String-only Action under Default; no enum mapping is applied.
                    /// </summary>
                    public class Action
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

                        public static void SetValue(string value)
                        {
                            // Stored as given; nothing limits it to the strings the typed Action
                            // accepts.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Default.Action> GetAccessor()
                        {
                            return new Accessor<Default.Action>();
                        }

                        public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/Default/Action";

                        public static int SettingLevel = 100;
                    }

                    /// <summary>
                    /// String-only timeout under Default, with a Key distinct from
                    /// SoftwareWatchdogTimer.TimeoutForCrash.
                    /// </summary>
                    public class TimeoutForCrash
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

                        public static void SetValue(string value)
                        {
                            // Unchecked string write.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Default.TimeoutForCrash> GetAccessor()
                        {
                            return new Accessor<Default.TimeoutForCrash>();
                        }

                        public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/Default/TimeoutForCrash";

                        public static int SettingLevel = 100;
                    }

                    /// <summary>
                    /// String-only timeout under Default.
                    /// </summary>
                    public class TimeoutForFreeze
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

                        public static void SetValue(string value)
                        {
                            // Unchecked string write.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Default.TimeoutForFreeze> GetAccessor()
                        {
                            return new Accessor<Default.TimeoutForFreeze>();
                        }

                        public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/Default/TimeoutForFreeze";

                        public static int SettingLevel = 100;
                    }

                    /// <summary>
                    /// String-only DumpLevel under Default; TypeValue is not available here.
                    /// </summary>
                    public class DumpLevel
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

                        public static void SetValue(string value)
                        {
                            // Any string is stored, including ones that
                            // SoftwareWatchdogTimer.DumpLevel's TryParse would reject.
                            Item.Value = value != null ? value.ToString() : null;
                        }

                        public static Accessor<Default.DumpLevel> GetAccessor()
                        {
                            return new Accessor<Default.DumpLevel>();
                        }

                        /// <summary>
                        /// Path includes "/Default", which separates it from the typed DumpLevel
                        /// item.
                        /// </summary>
                        public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/Default/DumpLevel";

                        public static int SettingLevel = 100;
                    }
                }

                /// <summary>
                /// Typed leaf mapping its stored string to SoftwareWatchdogTimerAction through
                /// _table.
                /// </summary>
                public class Action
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

                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                    {
                        get
                        {
                            return Item.Candidates;
                        }
                    }

                    /// <summary>
                    /// Starts from None so the out parameter is set. Example: "Reboot" gives Reboot
                    /// and true; "Restart " with a trailing space gives None and false, since no
                    /// trimming is done.
                    /// </summary>
                    public static bool TryParse(string value, out SoftwareWatchdogTimerAction key)
                    {
                        key = SoftwareWatchdogTimerAction.None;
                        // Exact, case-sensitive match against the four table strings; null returns
                        // false.
                        if (!_table.ContainsValue(value)) return false;
                        // Reverse lookup, guaranteed a match by the guard above.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static SoftwareWatchdogTimerAction TypeValue
                    {
                        get
                        {
                            SoftwareWatchdogTimerAction result;
                            // Throws for any stored string outside the four table entries.
                            if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                            return result;
                        }
                    }

                    public static void SetValue(SoftwareWatchdogTimerAction value)
                    {
                        // Writes ToAlias output; TypeValue reads it back only if that output
                        // matches a _table string.
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        // Unchecked string write; validation happens only when TypeValue runs.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<SoftwareWatchdogTimer.Action, SoftwareWatchdogTimerAction> GetAccessor()
                    {
                        return new Accessor<SoftwareWatchdogTimer.Action, SoftwareWatchdogTimerAction>();
                    }

                    public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/Action";

                    public static int SettingLevel = 100;

                    /// <summary>
                    /// Four accepted strings.
                    /// </summary>
                    private static global::System.Collections.Generic.Dictionary<SoftwareWatchdogTimerAction, string> _table = new global::System.Collections.Generic.Dictionary<SoftwareWatchdogTimerAction, string>()
                    {
                        { SoftwareWatchdogTimerAction.None, @"None" },
                        { SoftwareWatchdogTimerAction.Restart, @"Restart" },
                        { SoftwareWatchdogTimerAction.Reboot, @"Reboot" },
                        { SoftwareWatchdogTimerAction.Shutdown, @"Shutdown" },
                    };
                }

                /// <summary>
                /// String item; the timeout is not parsed or bounded here.
                /// </summary>
                public class TimeoutForCrash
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

                    public static void SetValue(string value)
                    {
                        // Stored as given.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<SoftwareWatchdogTimer.TimeoutForCrash> GetAccessor()
                    {
                        return new Accessor<SoftwareWatchdogTimer.TimeoutForCrash>();
                    }

                    public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/TimeoutForCrash";

                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// String item; the timeout is not parsed or bounded here.
                /// </summary>
                public class TimeoutForFreeze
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

                    public static void SetValue(string value)
                    {
                        // Stored as given.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<SoftwareWatchdogTimer.TimeoutForFreeze> GetAccessor()
                    {
                        return new Accessor<SoftwareWatchdogTimer.TimeoutForFreeze>();
                    }

                    public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/TimeoutForFreeze";

                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Folder path kept as a string, with no existence check, normalization or trimming
                /// here.
                /// </summary>
                public class DumpFolderPath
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

                    public static void SetValue(string value)
                    {
                        // Written exactly as passed; null clears it to null.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<SoftwareWatchdogTimer.DumpFolderPath> GetAccessor()
                    {
                        return new Accessor<SoftwareWatchdogTimer.DumpFolderPath>();
                    }

                    public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/DumpFolderPath";

                    public static int SettingLevel = 100;
                }

                /// <summary>
                /// Typed leaf mapping its stored string to SoftwareWatchdogTimerDumpLevel through
                /// _table.
                /// </summary>
                public class DumpLevel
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

                    /// <summary>
                    /// From Item, independent of _table.
                    /// </summary>
                    public static global::System.Collections.Generic.IEnumerable<string> Candidates
                    {
                        get
                        {
                            return Item.Candidates;
                        }
                    }

                    /// <summary>
                    /// Starts from None, which is also a real member, so the return value is the
                    /// only failure signal. Example: "Normal" gives Normal and true; "normal" gives
                    /// None and false.
                    /// </summary>
                    public static bool TryParse(string value, out SoftwareWatchdogTimerDumpLevel key)
                    {
                        key = SoftwareWatchdogTimerDumpLevel.None;
                        // Case-sensitive membership test over the four strings; null fails here.
                        if (!_table.ContainsValue(value)) return false;
                        // Reverse lookup, guarded so a match always exists.
                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                        return true;
                    }

                    public static SoftwareWatchdogTimerDumpLevel TypeValue
                    {
                        get
                        {
                            SoftwareWatchdogTimerDumpLevel result;
                            // Reads Value again for the message, so a concurrent change could make
                            // the message differ from the string that failed.
                            if (!TryParse(Value, out result)) throw new InvalidOperationException("No typed value for " + Value);
                            return result;
                        }
                    }

                    public static void SetValue(SoftwareWatchdogTimerDumpLevel value)
                    {
                        // Relies on ToAlias producing a string that _table contains for the value
                        // to read back.
                        Item.Value = value.ToAlias();
                    }

                    public static void SetValue(string value)
                    {
                        // Accepts any string, unlike the typed overload.
                        Item.Value = value != null ? value.ToString() : null;
                    }

                    public static Accessor<SoftwareWatchdogTimer.DumpLevel, SoftwareWatchdogTimerDumpLevel> GetAccessor()
                    {
                        return new Accessor<SoftwareWatchdogTimer.DumpLevel, SoftwareWatchdogTimerDumpLevel>();
                    }

                    public static string Key = "System/WatchdogTimer/SoftwareWatchdogTimer/DumpLevel";

                    public static int SettingLevel = 100;

                    /// <summary>
                    /// Four accepted strings; a string missing here makes TypeValue throw.
                    /// </summary>
                    private static global::System.Collections.Generic.Dictionary<SoftwareWatchdogTimerDumpLevel, string> _table = new global::System.Collections.Generic.Dictionary<SoftwareWatchdogTimerDumpLevel, string>()
                    {
                        { SoftwareWatchdogTimerDumpLevel.None, @"None" },
                        { SoftwareWatchdogTimerDumpLevel.Minimum, @"Minimum" },
                        { SoftwareWatchdogTimerDumpLevel.Normal, @"Normal" },
                        { SoftwareWatchdogTimerDumpLevel.Full, @"Full" },
                    };
                }
            }

            /// <summary>
            /// String leaf directly under WatchdogTimer, with no enum mapping.
            /// </summary>
            public class LastStateFile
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

                public static void SetValue(string value)
                {
                    // Passes the value through unchanged; null is stored as null.
                    Item.Value = value != null ? value.ToString() : null;
                }

                public static Accessor<WatchdogTimer.LastStateFile> GetAccessor()
                {
                    return new Accessor<WatchdogTimer.LastStateFile>();
                }

                /// <summary>
                /// Path sits directly under WatchdogTimer, outside both the hardware and software
                /// groups.
                /// </summary>
                public static string Key = "System/WatchdogTimer/LastStateFile";

                /// <summary>
                /// Same 100 as every other leaf in this file.
                /// </summary>
                public static int SettingLevel = 100;
            }
        }
    }
}

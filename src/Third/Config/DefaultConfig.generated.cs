/*
 * Typed static wrappers over a string-keyed settings store. Each nested item class names one
 * setting by a literal slash-separated Key, reads it with Config.Util.GetValue, reaches the item
 * with Config.Util.GetItem and writes by assigning Item.Value, with no caching between calls.
 * Group classes expose Group, GetAccessor and a GroupAccessor that hands out a fresh Accessor per
 * item, and the On/Off items add a private table that parses stored text into ToggleState.
 * ConfigTransaction's Dispose, reached at the end of a using block, runs an optional check and
 * then saves the controller's settings, logging a failed save.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Third.Common;

namespace Third.Config
{
    /// <summary>
    /// Inside namespace Third.Config this class hides System.DateTime, so code in this namespace
    /// that needs the framework type must write System.DateTime in full.
    /// </summary>
    public class DateTime
    {
        public static Cytaria.Config.Group Group
        {
            get
            {
                // The group is looked up anew on every read, using DateTime.Key (the group path)
                // rather than any item's path.
                return Cytaria.Config.Config.Util.GetGroup(Key);
            }
        }

        /// <summary>
        /// Returns a new GroupAccessor on each call; nothing is cached.
        /// </summary>
        public static GroupAccessor GetAccessor()
        {
            return new GroupAccessor();
        }

        /// <summary>
        /// This key is used only by Group. Each nested item class declares its own full Key, so
        /// inside those classes Key means their own field, and reassigning this one does not move
        /// any item.
        /// </summary>
        public static string Key = "DateTime";
        /// <summary>
        /// Each property creates a new Accessor typed by the item class. The three On/Off items
        /// also pass ToggleState as a second type argument; the other five take a single type
        /// argument.
        /// </summary>
        public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.DateTime>
        {
            public Accessor<Third.Config.DateTime.TimeZone> TimeZone
            {
                get
                {
                    return new Accessor<Third.Config.DateTime.TimeZone>();
                }
            }

            public Accessor<Third.Config.DateTime.DaylightSavingTime, Third.Config.ToggleState> DaylightSavingTime
            {
                get
                {
                    return new Accessor<Third.Config.DateTime.DaylightSavingTime, Third.Config.ToggleState>();
                }
            }

            public Accessor<Third.Config.DateTime.AutoAdjust, Third.Config.ToggleState> AutoAdjust
            {
                get
                {
                    return new Accessor<Third.Config.DateTime.AutoAdjust, Third.Config.ToggleState>();
                }
            }

            public Accessor<Third.Config.DateTime.NtpServer> NtpServer
            {
                get
                {
                    return new Accessor<Third.Config.DateTime.NtpServer>();
                }
            }

            public Accessor<Third.Config.DateTime.PollInterval> PollInterval
            {
                get
                {
                    return new Accessor<Third.Config.DateTime.PollInterval>();
                }
            }

            public Accessor<Third.Config.DateTime.MaxAllowedPhaseOffset> MaxAllowedPhaseOffset
            {
                get
                {
                    return new Accessor<Third.Config.DateTime.MaxAllowedPhaseOffset>();
                }
            }

            public Accessor<Third.Config.DateTime.Logging, Third.Config.ToggleState> Logging
            {
                get
                {
                    return new Accessor<Third.Config.DateTime.Logging, Third.Config.ToggleState>();
                }
            }

            public Accessor<Third.Config.DateTime.LogOptions> LogOptions
            {
                get
                {
                    return new Accessor<Third.Config.DateTime.LogOptions>();
                }
            }
        }

        /// <summary>
        /// Free-text item: it has no table, parsing or Candidates member, so any string can be
        /// stored and read back as given.
        /// </summary>
        public class TimeZone
        {
            /// <summary>
            /// Not cached: each read goes back to Util.GetValue with this class's full Key, so two
            /// reads may differ if the store changes in between.
            /// </summary>
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }

            /// <summary>
            /// DebuggerBrowsable.Never hides this property from debugger variable windows; Value
            /// and the other members stay visible.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetItem(Key);
                }
            }

            public static void SetValue(string value)
            {
                // string.ToString returns the same string, so the ternary stores the argument
                // unchanged, null included, and nothing checks it against any candidate list.
                Item.Value = value == null ? null : value.ToString();
            }

            public static Accessor<Third.Config.DateTime.TimeZone> GetAccessor()
            {
                return new Accessor<Third.Config.DateTime.TimeZone>();
            }

            /// <summary>
            /// Full literal path, not built from DateTime.Key. Value, Item and SetValue read this
            /// public, non-readonly field on every call, so assigning it redirects all of them.
            /// </summary>
            public static string Key = "DateTime/TimeZone";
            public static int SettingLevel = 100;
        }

        // On
        // Off
        public class DaylightSavingTime
        {
            /// <summary>
            /// On/Off item: besides the raw string, it parses the stored text through _table into
            /// ToggleState, and it accepts writes either as a ToggleState or as raw text.
            /// </summary>
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetItem(Key);
                }
            }

            /// <summary>
            /// Passes through the underlying item's own candidate list; the list is not built from
            /// _table, so the two come from separate sources.
            /// </summary>
            public static IEnumerable<string> Candidates
            {
                get
                {
                    return Item.Candidates;
                }
            }

            /// <summary>
            /// Matches value against the table strings with ordinal, case-sensitive ==. For
            /// example, "Off" yields Off and true, while "off", "ON" or null yields false. Callers
            /// must check the result, because on a miss key still holds On.
            /// </summary>
            public static bool TryParse(string value, out Third.Config.ToggleState key)
            {
                // Pre-assigning On satisfies the out-parameter rule on the false path; it is not a
                // parsed result.
                key = ToggleState.On;
                if (!((IEnumerable<KeyValuePair<ToggleState, string>>)_table).Any((KeyValuePair<ToggleState, string> s) => s.Value == value))
                {
                    return false;
                }
                // FirstOrDefault cannot miss here because Any has just found a match, so each
                // successful call walks the table twice.
                key = ((IEnumerable<KeyValuePair<ToggleState, string>>)_table).FirstOrDefault((KeyValuePair<ToggleState, string> s) => s.Value == value).Key;
                return true;
            }

            public static Third.Config.ToggleState TypeValue
            {
                get
                {
                    Third.Config.ToggleState value;
                    // Parses the current stored text. On failure, Value is read again to build the
                    // message, which goes back to the store a second time.
                    if (!TryParse(Value, out value))
                    {
                        throw new InvalidOperationException("No typed value for " + Value);
                    }
                    return value;
                }
            }

            /// <summary>
            /// Stores the text ToAlias gives for the member. TypeValue reads it back only if that
            /// text equals the member's _table string, so the alias and the table must agree for a
            /// round trip.
            /// </summary>
            public static void SetValue(Third.Config.ToggleState value)
            {
                Item.Value = value.ToAlias();
            }

            public static void SetValue(string value)
            {
                // Writes raw text without consulting _table, so a value such as "on" is stored but
                // later makes TypeValue throw.
                Item.Value = value == null ? null : value.ToString();
            }

            /// <summary>
            /// Builds the same two-argument Accessor type that GroupAccessor.DaylightSavingTime
            /// returns, as a new instance on each call.
            /// </summary>
            public static Accessor<Third.Config.DateTime.DaylightSavingTime, Third.Config.ToggleState> GetAccessor()
            {
                return new Accessor<Third.Config.DateTime.DaylightSavingTime, Third.Config.ToggleState>();
            }

            /// <summary>
            /// This literal path is independent of DateTime.Key, so changing the group key leaves
            /// it as is.
            /// </summary>
            public static string Key = "DateTime/DaylightSavingTime";
            public static int SettingLevel = 100;


            /// <summary>
            /// Private map from member to stored text, read only by TryParse. A ToggleState member
            /// without an entry here can never be parsed back from the store.
            /// </summary>
            private static Dictionary<Third.Config.ToggleState, string> _table = new Dictionary<ToggleState, string>
            {
                { ToggleState.On, "On" },
                { ToggleState.Off, "Off" }
            };
        }

        // On
        // Off
        public class AutoAdjust
        {
            /// <summary>
            /// Same layout and parsing rules as DaylightSavingTime, but with its own _table and
            /// Key, so editing one table does not affect the others.
            /// </summary>
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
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

            public static bool TryParse(string value, out Third.Config.ToggleState key)
            {
                key = ToggleState.On;
                if (!((IEnumerable<KeyValuePair<ToggleState, string>>)_table).Any((KeyValuePair<ToggleState, string> s) => s.Value == value))
                {
                    return false;
                }
                key = ((IEnumerable<KeyValuePair<ToggleState, string>>)_table).FirstOrDefault((KeyValuePair<ToggleState, string> s) => s.Value == value).Key;
                return true;
            }

            public static Third.Config.ToggleState TypeValue
            {
                get
                {
                    Third.Config.ToggleState value;
                    // A stored null or empty string fails here too, since _table holds neither,
                    // and TypeValue throws InvalidOperationException.
                    if (!TryParse(Value, out value))
                    {
                        throw new InvalidOperationException("No typed value for " + Value);
                    }
                    return value;
                }
            }

            public static void SetValue(Third.Config.ToggleState value)
            {
                // This typed write and SetValue(string) both end in the same Item.Value
                // assignment; only the typed form is limited to what ToAlias returns.
                Item.Value = value.ToAlias();
            }

            public static void SetValue(string value)
            {
                Item.Value = value == null ? null : value.ToString();
            }

            public static Accessor<Third.Config.DateTime.AutoAdjust, Third.Config.ToggleState> GetAccessor()
            {
                return new Accessor<Third.Config.DateTime.AutoAdjust, Third.Config.ToggleState>();
            }

            /// <summary>
            /// Within this class every reference to Key means this field, not DateTime.Key.
            /// </summary>
            public static string Key = "DateTime/AutoAdjust";
            public static int SettingLevel = 100;


            /// <summary>
            /// This is a separate copy of the On/Off map; it shares no instance with the other two
            /// items.
            /// </summary>
            private static Dictionary<Third.Config.ToggleState, string> _table = new Dictionary<ToggleState, string>
            {
                { ToggleState.On, "On" },
                { ToggleState.Off, "Off" }
            };
        }

        /// <summary>
        /// Free-text item: SetValue accepts any string, empty or null included, and stores it
        /// unchanged.
        /// </summary>
        public class NtpServer
        {
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetItem(Key);
                }
            }

            public static void SetValue(string value)
            {
                // No format check happens on this write; the text reaches the store as given.
                Item.Value = value == null ? null : value.ToString();
            }

            public static Accessor<Third.Config.DateTime.NtpServer> GetAccessor()
            {
                return new Accessor<Third.Config.DateTime.NtpServer>();
            }

            public static string Key = "DateTime/NtpServer";
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Numeric item kept as text: Value returns the raw string and there is no typed reader, so
        /// callers must parse it themselves.
        /// </summary>
        public class PollInterval
        {
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetItem(Key);
                }
            }

            /// <summary>
            /// Formats the int with ToString and applies no range check, so 0 or a negative number
            /// is stored as readily as 30, which becomes "30".
            /// </summary>
            public static void SetValue(int value)
            {
                Item.Value = value.ToString();
            }

            public static void SetValue(string value)
            {
                // The raw overload lets text such as "abc" be stored, even though the int overload
                // could never produce it.
                Item.Value = value == null ? null : value.ToString();
            }

            public static Accessor<Third.Config.DateTime.PollInterval> GetAccessor()
            {
                return new Accessor<Third.Config.DateTime.PollInterval>();
            }

            public static string Key = "DateTime/PollInterval";
            public static int SettingLevel = 100;
        }

        /// <summary>
        /// Same shape as PollInterval: an int or string write and a raw string read, with no bounds
        /// or parsing anywhere in the class.
        /// </summary>
        public class MaxAllowedPhaseOffset
        {
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetItem(Key);
                }
            }

            public static void SetValue(int value)
            {
                // Stores value.ToString() with no bounds check.
                Item.Value = value.ToString();
            }

            public static void SetValue(string value)
            {
                Item.Value = value == null ? null : value.ToString();
            }

            public static Accessor<Third.Config.DateTime.MaxAllowedPhaseOffset> GetAccessor()
            {
                return new Accessor<Third.Config.DateTime.MaxAllowedPhaseOffset>();
            }

            public static string Key = "DateTime/MaxAllowedPhaseOffset";
            public static int SettingLevel = 100;
        }

        // On
        // Off
        public class Logging
        {
            /// <summary>
            /// Third On/Off item, with the same parse and write rules as the other two; its
            /// TypeValue throws for any stored text other than the exact table strings.
            /// </summary>
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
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

            public static bool TryParse(string value, out Third.Config.ToggleState key)
            {
                key = ToggleState.On;
                if (!((IEnumerable<KeyValuePair<ToggleState, string>>)_table).Any((KeyValuePair<ToggleState, string> s) => s.Value == value))
                {
                    return false;
                }
                key = ((IEnumerable<KeyValuePair<ToggleState, string>>)_table).FirstOrDefault((KeyValuePair<ToggleState, string> s) => s.Value == value).Key;
                return true;
            }

            public static Third.Config.ToggleState TypeValue
            {
                get
                {
                    Third.Config.ToggleState value;
                    // Callers that need a fallback can call TryParse on Value instead, which
                    // returns false rather than throwing.
                    if (!TryParse(Value, out value))
                    {
                        throw new InvalidOperationException("No typed value for " + Value);
                    }
                    return value;
                }
            }

            public static void SetValue(Third.Config.ToggleState value)
            {
                Item.Value = value.ToAlias();
            }

            public static void SetValue(string value)
            {
                Item.Value = value == null ? null : value.ToString();
            }

            public static Accessor<Third.Config.DateTime.Logging, Third.Config.ToggleState> GetAccessor()
            {
                return new Accessor<Third.Config.DateTime.Logging, Third.Config.ToggleState>();
            }

            public static string Key = "DateTime/Logging";
            public static int SettingLevel = 100;


            /// <summary>
            /// This item keeps its own copy of the On/Off map, independent of the other two tables.
            /// </summary>
            private static Dictionary<Third.Config.ToggleState, string> _table = new Dictionary<ToggleState, string>
            {
                { ToggleState.On, "On" },
                { ToggleState.Off, "Off" }
            };
        }

        /// <summary>
        /// Free-text item with raw string access only; it offers no parsing and no candidate list.
        /// </summary>
        public class LogOptions
        {
            public static string Value
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetValue(Key);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Cytaria.Config.Item Item
            {
                get
                {
                    return Cytaria.Config.Config.Util.GetItem(Key);
                }
            }

            public static void SetValue(string value)
            {
                Item.Value = value == null ? null : value.ToString();
            }

            public static Accessor<Third.Config.DateTime.LogOptions> GetAccessor()
            {
                return new Accessor<Third.Config.DateTime.LogOptions>();
            }

            public static string Key = "DateTime/LogOptions";
            public static int SettingLevel = 100;
        }
    }

    /// <summary>
    /// Two-level group: Schedule holds one sub-group, _1, whose key Schedule/1 begins the literal
    /// paths of its five items.
    /// </summary>
    public class Schedule
    {
        public static Cytaria.Config.Group Group
        {
            get
            {
                // The group is looked up on each read with Schedule.Key, not the sub-group's key.
                return Cytaria.Config.Config.Util.GetGroup(Key);
            }
        }

        public static GroupAccessor GetAccessor()
        {
            return new GroupAccessor();
        }

        public static string Key = "Schedule";
        public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.Schedule>
        {
            /// <summary>
            /// Returns the nested group's own GroupAccessor rather than an item Accessor, so
            /// callers step down one level before reaching the schedule items.
            /// </summary>
            public Third.Config.Schedule._1.GroupAccessor _1
            {
                get
                {
                    return new Third.Config.Schedule._1.GroupAccessor();
                }
            }
        }

        /// <summary>
        /// This sub-group has its own Group, GetAccessor and Key, shaped like the top-level groups.
        /// Its item keys spell out the Schedule/1 prefix literally instead of building it from this
        /// Key.
        /// </summary>
        public class _1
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
            /// Changing this field moves only this sub-group's Group lookup; the items below keep
            /// their literal paths.
            /// </summary>
            public static string Key = "Schedule/1";
            public class GroupAccessor : Third.Config.GroupAccessor<Third.Config.Schedule._1>
            {
                /// <summary>
                /// Each of the five properties returns a new single-argument Accessor; none of them
                /// uses ToggleState, Enabled included.
                /// </summary>
                public Accessor<Third.Config.Schedule._1.Name> Name
                {
                    get
                    {
                        return new Accessor<Third.Config.Schedule._1.Name>();
                    }
                }

                public Accessor<Third.Config.Schedule._1.Enabled> Enabled
                {
                    get
                    {
                        return new Accessor<Third.Config.Schedule._1.Enabled>();
                    }
                }

                public Accessor<Third.Config.Schedule._1.StartDateTime> StartDateTime
                {
                    get
                    {
                        return new Accessor<Third.Config.Schedule._1.StartDateTime>();
                    }
                }

                public Accessor<Third.Config.Schedule._1.DayOfWeek> DayOfWeek
                {
                    get
                    {
                        return new Accessor<Third.Config.Schedule._1.DayOfWeek>();
                    }
                }

                public Accessor<Third.Config.Schedule._1.Command> Command
                {
                    get
                    {
                        return new Accessor<Third.Config.Schedule._1.Command>();
                    }
                }
            }

            // Schedule Name
            public class Name
            {
                /// <summary>
                /// Free-text item: SetValue stores any string as given, and Value returns it raw.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }

                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                public static Accessor<Third.Config.Schedule._1.Name> GetAccessor()
                {
                    return new Accessor<Third.Config.Schedule._1.Name>();
                }

                public static string Key = "Schedule/1/Name";
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Unlike the DateTime On/Off items, this item has no _table, TryParse, TypeValue or
            /// Candidates. It offers only the raw string, and any text can be written to it.
            /// </summary>
            public class Enabled
            {
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }

                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                public static Accessor<Third.Config.Schedule._1.Enabled> GetAccessor()
                {
                    return new Accessor<Third.Config.Schedule._1.Enabled>();
                }

                public static string Key = "Schedule/1/Enabled";
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// The value is stored and returned as plain text. No date parsing or format check
            /// happens here, and System.DateTime is not involved.
            /// </summary>
            public class StartDateTime
            {
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }

                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                public static Accessor<Third.Config.Schedule._1.StartDateTime> GetAccessor()
                {
                    return new Accessor<Third.Config.Schedule._1.StartDateTime>();
                }

                public static string Key = "Schedule/1/StartDateTime";
                public static int SettingLevel = 100;
            }

            /// <summary>
            /// Within Schedule._1 this class hides System.DayOfWeek. Its value is kept as a plain
            /// string that is not checked against any day names.
            /// </summary>
            public class DayOfWeek
            {
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }

                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                public static Accessor<Third.Config.Schedule._1.DayOfWeek> GetAccessor()
                {
                    return new Accessor<Third.Config.Schedule._1.DayOfWeek>();
                }

                public static string Key = "Schedule/1/DayOfWeek";
                public static int SettingLevel = 100;
            }

            // Command
            public class Command
            {
                /// <summary>
                /// Free-text item: the string is stored and returned unchanged.
                /// </summary>
                public static string Value
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item
                {
                    get
                    {
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }

                public static void SetValue(string value)
                {
                    Item.Value = value == null ? null : value.ToString();
                }

                public static Accessor<Third.Config.Schedule._1.Command> GetAccessor()
                {
                    return new Accessor<Third.Config.Schedule._1.Command>();
                }

                public static string Key = "Schedule/1/Command";
                public static int SettingLevel = 100;
            }
        }
    }

    /// <summary>
    /// Every Dispose ends in a Save call, whatever the validator returns. Creating the transaction
    /// at the start of a using block places that save after the writes inside the block.
    /// </summary>
    public class ConfigTransaction : IDisposable
    {
        private readonly Func<bool> _validator;
        private readonly Action _actionIfTrue;
        private readonly Action _actionIfFalse;

        /// <summary>
        /// All three may be left out (callers write new ConfigTransaction()); a null validator
        /// skips both actions but still saves.
        /// </summary>
        public ConfigTransaction(Func<bool> validator = null,
            Action actionIfTrue = null,
            Action actionIfFalse = null)
        {
            // The constructor only stores the delegates; nothing is checked or saved until
            // Dispose.
            _validator = validator;
            _actionIfTrue = actionIfTrue;
            _actionIfFalse = actionIfFalse;
        }

        /// <summary>
        /// Runs the validator, then at most one of the two actions, then saves. If the validator or
        /// an action throws, Save is never reached. Each Dispose call repeats the whole sequence,
        /// so disposing twice validates and saves twice.
        /// </summary>
        public void Dispose()
        {
            if (_validator != null)
            {
                if (_validator())
                {
                    // A missing action is skipped by ?.Invoke, so a validator with no actions
                    // still runs, for its result alone.
                    _actionIfTrue?.Invoke();
                }
                else
                {
                    _actionIfFalse?.Invoke();
                }
            }

            // A false return from Save is not thrown; it is only logged together with the
            // controller's Message, so the caller does not learn of the failure.
            if (!Cytaria.Config.Controller.Instance.Save())
            {
                Third.Common.LoggerEventSource.Log.Error($"Failed while saving config: {Cytaria.Config.Controller.Instance.Message}");
            }
        }
    }
}

/*
 * Gives typed static access to settings in the R1 and P1 on-screen-display groups. Each setting
 * class reads and writes one stored string through Cytaria.Config.Config.Util using its
 * slash-separated Key. A stored string reaches callers through Value, and TryParse maps it back to
 * an enum member by a reverse lookup in the class's private _table; TypeValue turns text that maps
 * to nothing into an InvalidOperationException. Writes go the other way: SetValue with an enum
 * stores the member's ToAlias() text, while SetValue with a string stores the text as given. The
 * P1 and P1.Content classes fetch their Group by key and hand out GroupAccessor objects whose
 * properties build a new Accessor for each child setting. None of these classes caches anything
 * itself, so every read of Value, Item, Candidates or Group calls the util again.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;
using Third.Config;

namespace Third.Config
{
    #region IOMode
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_1in2outQL
            {
                public partial class OsdParameter
                {
                    public partial class R1
                    {
                        public partial class Content
                        {
                            public partial class ContentName
                            {
                                /// <summary>
                                /// Writes the text straight to the item without mapping it through
                                /// _table, so any string is accepted, including one with no
                                /// matching Bool entry. A null argument stays null because ?. skips
                                /// the ToString call, and ToString on a string gives back the same
                                /// text.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                /// <summary>
                                /// Builds a new Accessor on every call. Its generic arguments name
                                /// this setting class and its Bool value type, so no accessor
                                /// object is shared between callers.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.Content.ContentName, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.Content.ContentName, Bool>(); }

                                /// <summary>
                                /// Store path for this setting, built from the names of the
                                /// enclosing classes. It is a public static field that is not
                                /// readonly, so anything that reassigns it changes which item later
                                /// lookups by Key reach.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/Content/ContentName";
                                /// <summary>
                                /// Every setting class in this file that declares SettingLevel sets
                                /// it to 100.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Pairs each Bool member with its stored text. The two strings
                                /// differ, so a reverse lookup by text finds at most one entry.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            /// <summary>
                            /// Typed wrapper for a single Bool setting. Like its sibling classes it
                            /// has only static members, and each of them reaches the store through
                            /// Key.
                            /// </summary>
                            public class ChannelIndicator
                            {
                                /// <summary>
                                /// Reads the stored string again on every access. This raw text is
                                /// what TypeValue parses.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// The attribute hides Item from the debugger's variable view, so
                                /// inspecting the class shows Value rather than the item object.
                                /// The getter looks the item up by Key each time.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Allowed strings as reported by the item itself. They come from
                                /// the store, not from _table, so the two lists are kept apart.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Maps text back to a Bool. ContainsValue scans the table's
                                /// values, and then First picks the pair with that text. Matching
                                /// is exact and case-sensitive, so "True" gives Bool.True, while
                                /// "true", an empty string or null return false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // An out parameter must be set on every path. On failure the
                                    // caller still receives Bool.True, so only the return value
                                    // says whether parsing worked.
                                    key = Bool.True;
                                    // Unknown text returns here, before First runs. First with a
                                    // predicate that matches nothing would throw
                                    // InvalidOperationException.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    // Example: "False" matches the second entry, so key becomes
                                    // Bool.False and the method returns true.
                                    key = _table.First(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Strict typed read that throws when the stored text is not in
                                /// _table. For example, a stored "1" gives the message "No typed
                                /// value for 1". The message reads Value a second time, so it shows
                                /// whatever the store holds at that moment.
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                                /// <summary>
                                /// Stores the text from ToAlias(). TypeValue reads it back only if
                                /// that text equals the string paired with the member in _table.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Untyped write that skips _table. Text such as "Yes" is stored as
                                /// is, and a later TypeValue on it throws.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                /// <summary>
                                /// Returns a fresh Accessor tied to ChannelIndicator and Bool.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.Content.ChannelIndicator, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.Content.ChannelIndicator, Bool>(); }

                                /// <summary>
                                /// Store path for the channel indicator flag in the R1 content
                                /// group.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/Content/ChannelIndicator";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Same two Bool entries as the other flags in this file. TryParse
                                /// and TypeValue depend on these strings.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            /// <summary>
                            /// Typed wrapper for the R1 content Preview flag. It has the same read,
                            /// parse and write path as ChannelIndicator but uses its own Key and
                            /// table.
                            /// </summary>
                            public class Preview
                            {
                                /// <summary>
                                /// Stored text, fetched by Key on each access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hidden in the debugger. The item is fetched again on every
                                /// access rather than held.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Comes from the store's item and may differ from the two entries
                                /// in _table.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Reverse lookup with exact matching. For example, "False" yields
                                /// Bool.False and true, while " False" with a leading space yields
                                /// false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Fallback value when the text is unknown. Callers must check
                                    // the return value.
                                    key = Bool.True;
                                    // Guards the First call below, which would throw if no entry
                                    // matched.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.First(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException when the stored text is missing
                                /// from _table. Use TryParse to read without an exception.
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                                /// <summary>
                                /// Writes the member's ToAlias() text.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Stores the text unchecked. Null is written as null.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                /// <summary>
                                /// Returns a new Accessor for this flag on every call.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.Content.Preview, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.Content.Preview, Bool>(); }

                                /// <summary>
                                /// Store path for the R1 Preview flag.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/Content/Preview";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Text for the two Bool states accepted by TryParse.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                        }
                        /// <summary>
                        /// Typed wrapper for where the R1 overlay is placed. It maps stored text to
                        /// one of nine OsdPosition members.
                        /// </summary>
                        public class OsdPosition
                        {
                            /// <summary>
                            /// Raw stored text for the position, read again on each access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hidden in the debugger. The getter looks up the item by Key each
                            /// time.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Allowed strings as listed by the item in the store.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Maps text to an OsdPosition by reverse lookup in _table. For
                            /// example, "LowerRight" gives OsdPosition.LowerRight and true, while
                            /// "Lower Right" returns false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // UpperLeft is also the first table entry. A stored "UpperLeft"
                                // and an unknown string therefore leave the same key, and only the
                                // return value tells them apart.
                                key = Third.Config.OsdPosition.UpperLeft;
                                // Unknown text stops here, before First runs. First would throw if
                                // no entry matched.
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException with the stored text when it is not
                            /// one of the nine strings in _table.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue { get { Third.Config.OsdPosition result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                            /// <summary>
                            /// Stores ToAlias() of the member. TryParse reads it back only if that
                            /// text equals the table entry.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Raw write that bypasses _table, so a position string that is not in
                            /// the table can be stored.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// Each call returns a new Accessor typed by this class and
                            /// OsdPosition.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition>(); }

                            /// <summary>
                            /// Store path for the R1 overlay position.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/OsdPosition";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Nine entries, three rows by three columns. The strings spell the
                            /// member names exactly, and all of them differ, so each text maps to
                            /// one member.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>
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
                        }
                        /// <summary>
                        /// Typed wrapper for the R1 OsdTarget setting. It maps stored text to one
                        /// of six OsdTarget members.
                        /// </summary>
                        public class OsdTarget
                        {
                            /// <summary>
                            /// Stored text for the target, read again by Key on each access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hidden in the debugger. The item is looked up on demand.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Strings that the store's item reports as allowed.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Reverse lookup in _table. For example, "SdiOutputAndPreview" yields
                            /// OsdTarget.SdiOutputAndPreview and true, while "sdioutputandpreview"
                            /// returns false because matching is case-sensitive.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // Fallback is None, which is also the first table entry. Check the
                                // return value to tell a stored "None" from an unknown string.
                                key = Third.Config.OsdTarget.None;
                                // Prevents First from throwing on text that is not in the table.
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Strict typed read that throws InvalidOperationException when the
                            /// stored text maps to no OsdTarget.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue { get { Third.Config.OsdTarget result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                            /// <summary>
                            /// Stores ToAlias() of the chosen target.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Writes the text without validation.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// Returns a new Accessor for this setting on each call.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget>(); }

                            /// <summary>
                            /// Store path for the R1 overlay target.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/OsdTarget";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Six entries, each spelling its member name, so the text round-trips
                            /// through TryParse only in this exact spelling.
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
                        }
                        /// <summary>
                        /// Typed wrapper for the R1 overlay size. It maps stored text to Large,
                        /// Medium or Small.
                        /// </summary>
                        public class OsdSize
                        {
                            /// <summary>
                            /// Raw stored size text, read again on each access.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hidden in the debugger and fetched by Key on every access.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Size strings reported as allowed by the store's item.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Example: "Medium" gives OsdSize.Medium and true, while "medium" or
                            /// "M" gives false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                // Large is both the fallback and the first entry, so a failed
                                // parse and a stored "Large" leave the same key.
                                key = Third.Config.OsdSize.Large;
                                // Returns before First when the text has no entry.
                                if (!_table.ContainsValue(value)) { return false; }
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException when the stored size text is not
                            /// one of the three table strings.
                            /// </summary>
                            public static Third.Config.OsdSize TypeValue { get { Third.Config.OsdSize result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                            /// <summary>
                            /// Stores the ToAlias() text of the size.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Writes the text as given, without checking it against the three
                            /// sizes.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// A fresh Accessor typed by this class and OsdSize on every call.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize>(); }

                            /// <summary>
                            /// Store path for the R1 overlay size.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/R1/OsdSize";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three size entries with distinct strings.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>
                            {
                                { Third.Config.OsdSize.Large, "Large" },
                                { Third.Config.OsdSize.Medium, "Medium" },
                                { Third.Config.OsdSize.Small, "Small" },
                            };
                        }
                    }
                    public partial class P1
                    {
                        /// <summary>
                        /// Looks up the whole P1 group by its key on every access, rather than a
                        /// single item.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        /// <summary>
                        /// Entry point for navigating P1. Each call returns a new GroupAccessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// Group path. The keys of the nested settings extend it with further
                        /// segments.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1";
                        /// <summary>
                        /// Navigation object for P1. Each property getter creates a new accessor,
                        /// so reading a property twice gives two separate objects.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1>
                        {
                            /// <summary>
                            /// Descends one level into the Content group, allowing chains such as
                            /// P1.GetAccessor().Content.Preview.
                            /// </summary>
                            public General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.GroupAccessor Content { get { return new General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.GroupAccessor(); } }
                            /// <summary>
                            /// Typed accessors for the three P1 layout settings: position, target
                            /// and size. Each is built again on every get.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>(); } }
                            public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>(); } }
                            public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize>(); } }
                        }
                        public partial class Content
                        {
                            /// <summary>
                            /// Fetches the P1 Content group from the store by key on each access.
                            /// </summary>
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            /// <summary>
                            /// Returns a new GroupAccessor covering the eight P1 content flags.
                            /// </summary>
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                            /// <summary>
                            /// Group path for the P1 content flags. It is the prefix of each flag's
                            /// Key below.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/Content";
                            /// <summary>
                            /// Exposes one Bool accessor property per content flag. Each getter
                            /// builds a new Accessor and holds nothing between calls.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content>
                            {
                                /// <summary>
                                /// Each property pairs a flag class with Bool, so a caller reaches
                                /// a flag without naming its long nested type.
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.CurrentTimeCode, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.RemainTimeCode, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.AudioLevelMeter, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.UnderScan, Bool> UnderScan { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.UnderScan, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.Background, Bool> Background { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.Background, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.ContentName, Bool> ContentName { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.ContentName, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.ChannelIndicator, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.Preview, Bool> Preview { get { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.Preview, Bool>(); } }
                            }

                            /// <summary>
                            /// Typed wrapper for the P1 current time code flag. It has the same
                            /// Value, TryParse, TypeValue and SetValue path as the R1 flags.
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// Stored text, read by Key on each access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hidden from the debugger's variable view and looked up on
                                /// demand.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Allowed strings as reported by the item.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Exact, case-sensitive reverse lookup. Only "True" and "False"
                                /// succeed.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Set first because out parameters must be assigned. It is
                                    // meaningful only when the method returns true.
                                    key = Bool.True;
                                    // Avoids the exception First would raise on unknown text.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.First(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException for any stored text other than
                                /// "True" or "False".
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                                /// <summary>
                                /// Writes ToAlias() of the Bool.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Unvalidated write. Null stays null.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                /// <summary>
                                /// New Accessor on every call.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.CurrentTimeCode, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.CurrentTimeCode, Bool>(); }

                                /// <summary>
                                /// Store path for the P1 current time code flag.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/Content/CurrentTimeCode";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// The two accepted strings for this flag.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            /// <summary>
                            /// Typed wrapper for the P1 remaining time code flag.
                            /// </summary>
                            public class RemainTimeCode
                            {
                                /// <summary>
                                /// Reads the stored text again on each access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// The item is hidden in the debugger and fetched on demand.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Allowed strings from the store's item.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Example: "True" returns true with Bool.True, while "TRUE"
                                /// returns false because matching is case-sensitive.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Fallback when the text has no table entry.
                                    key = Bool.True;
                                    // Returns false before First can throw.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.First(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Strict read that throws InvalidOperationException on unknown
                                /// text.
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                                /// <summary>
                                /// Stores the ToAlias() text.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes the string unchecked.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                /// <summary>
                                /// Returns a fresh Accessor for this flag.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.RemainTimeCode, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.RemainTimeCode, Bool>(); }

                                /// <summary>
                                /// Store path for the P1 remaining time code flag.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/Content/RemainTimeCode";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Text for the two Bool states.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            /// <summary>
                            /// Typed wrapper for the P1 audio level meter flag.
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                /// <summary>
                                /// Raw stored text, read by Key on each access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hidden in the debugger. Each access looks the item up again.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Candidate strings from the store's item.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Reverse lookup that only accepts the exact strings in _table.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Out value left in place when parsing fails.
                                    key = Bool.True;
                                    // Guards the First call below.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.First(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException when the stored text is not one
                                /// of the two table strings.
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                                /// <summary>
                                /// Writes ToAlias() of the value.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Stores the text as given.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                /// <summary>
                                /// New Accessor on each call.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.AudioLevelMeter, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.AudioLevelMeter, Bool>(); }

                                /// <summary>
                                /// Store path for the P1 audio level meter flag.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/Content/AudioLevelMeter";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// The Bool-to-text pairs used by TryParse.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            /// <summary>
                            /// Typed wrapper for the P1 under-scan flag.
                            /// </summary>
                            public class UnderScan
                            {
                                /// <summary>
                                /// Stored text, read again on each access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// The item is hidden in the debugger and looked up by Key.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Strings the item lists as allowed.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Exact reverse lookup. "False" yields Bool.False, while "0"
                                /// yields false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Default out value when the text is unknown.
                                    key = Bool.True;
                                    // Keeps First from throwing on unknown text.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.First(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException when the stored under-scan text
                                /// is not in the table.
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                                /// <summary>
                                /// Stores ToAlias() of the flag.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Unchecked string write.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                /// <summary>
                                /// Returns a new Accessor for the under-scan flag.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.UnderScan, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_1in2outQL.OsdParameter.P1.Content.UnderScan, Bool>(); }

                                /// <summary>
                                /// Store path for the P1 under-scan flag.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in2outQL/OsdParameter/P1/Content/UnderScan";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// The two accepted strings for the under-scan flag.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>
                                {
                                    { Bool.True, "True" },
                                    { Bool.False, "False" },
                                };
                            }
                            public partial class Background
                            {
                                /// <summary>
                                /// Reads the stored background flag text by Key on each access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hidden in the debugger. The getter fetches the item each time.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Candidate strings as reported by the store's item.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Maps "True" or "False" through _table. Any other text, including
                                /// null, returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Placeholder value for the failure path. Only a true return
                                    // makes it meaningful.
                                    key = Bool.True;
                                    // Stops before First, which would throw on an unmatched
                                    // string.
                                    if (!_table.ContainsValue(value)) { return false; }
                                    key = _table.First(s => s.Value == value).Key;
                                    return true;
                                }
                                /// <summary>
                                /// Throws InvalidOperationException naming the stored text when it
                                /// cannot be parsed.
                                /// </summary>
                                public static Bool TypeValue { get { Bool result; if (!TryParse(Value, out result)) { throw new InvalidOperationException("No typed value for " + Value); } return result; } }
                                /// <summary>
                                /// Stores ToAlias() of the Bool for the background flag.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Stores the raw text without checking it against _table, so a
                                /// later TypeValue can throw.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            }
                        }
                    }
                }
            }
        }
    }
    #endregion
}

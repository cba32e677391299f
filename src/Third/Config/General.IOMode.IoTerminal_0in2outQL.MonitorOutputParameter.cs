/*
 * Exposes monitor-output settings as nested static classes, each tied to a slash-separated path in
 * the Cytaria config store. Every leaf class builds its store lookup from its Key on each access
 * through Cytaria.Config.Config.Util, so nothing is cached here and each read or write goes to the
 * store's current Item. The group classes M4 to M8 each hand out a GroupAccessor whose properties
 * build typed Accessor objects for their Channel, Source and DisplayMode children. Each
 * DisplayMode class keeps a fixed two-entry table between OutputDisplayMode and the stored text,
 * and TryParse and TypeValue use it to turn the stored string back into the enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            public partial class IoTerminal_0in2outQL
            {
                public partial class MonitorOutputParameter
                {
                    public partial class M3
                    {
                        public partial class Source
                        {
                            /// <summary>
                            /// Path of this setting in the config store. Item and the other
                            /// accessors read this field at call time, so every segment must match
                            /// the store's layout exactly or the lookup lands on another entry.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M3/Source";
                            /// <summary>
                            /// Public and writable like Key. It holds 100, as every setting
                            /// declared in this file does.
                            /// </summary>
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Stops the debugger from evaluating this getter in variable windows,
                            /// so inspecting the class does not start a store lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Null passes through the null-conditional and is stored as null. Any
                            /// other string is stored unchanged, because ToString on a string
                            /// returns that same string. The assignment goes to an Item looked up
                            /// again for this call.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// Builds a new Accessor on every call, with this class as the type
                            /// argument, so the accessor is tied to this setting by its type rather
                            /// than by any state it holds.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M3.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M3.Source>(); }
                            #endregion
                        }

                        /// <summary>
                        /// Typed view of one stored string. The store keeps display text, and this
                        /// class converts between that text and OutputDisplayMode through its
                        /// private table.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Maps each enum member to the exact string that TryParse accepts.
                            /// Only these two entries exist, so any other stored text has no typed
                            /// value. The strings are compared ordinally and case-sensitively, so
                            /// "pgm: current video" does not match.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
                            {
                                            { OutputDisplayMode.Program, "PGM: Current video" },
                                            { OutputDisplayMode.Preview, "PVW: Next preview" },
                                            
                            };
                            /// <summary>
                            /// Same path as the M3 group plus "/DisplayMode". It is read by Value,
                            /// Item and Candidates at every access.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M3/DisplayMode";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Raw stored string, fetched on each read. TypeValue depends on it
                            /// holding one of the table's strings exactly.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Fetched from a fresh Item on each read. Nothing here checks these
                            /// candidates against the private table, so a candidate that matches
                            /// neither table string would make TypeValue throw once stored.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Sets key to Program first, so a failed parse still leaves a defined
                            /// out value. The method then does a reverse lookup in two linear
                            /// scans: ContainsValue checks that a match exists, and FirstOrDefault
                            /// takes its key. Example: "PVW: Next preview" returns true with
                            /// Preview. "Preview" returns false with Program. A null value matches
                            /// no entry and returns false.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Throws InvalidOperationException instead of falling back to a
                            /// default when the stored text is not in the table. Example: a stored
                            /// "PGM: Current video" yields Program, and a stored "Program" throws.
                            /// The message reads Value a second time, so it shows whatever the
                            /// store returns on that second read.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get { if(!TryParse(Value, out var t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
                            /// <summary>
                            /// Stores whatever ToAlias returns for the enum. TypeValue can read it
                            /// back only if that string equals the table entry for the same member.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            /// <summary>
                            /// Bypasses the table, so any text can be written here, and a later
                            /// TypeValue read fails if it is not one of the two table strings.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// Returns a new two-parameter Accessor on every call. The second type
                            /// argument carries the enum type alongside this class.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M3.DisplayMode, OutputDisplayMode>(); }
                            #endregion
                        }
                    }

                    /// <summary>
                    /// Group node for the M4 monitor output. Its three child classes hold the path
                    /// prefix below in their own Keys, so renaming the group means editing four
                    /// strings.
                    /// </summary>
                    public class M4
                    {
                        /// <summary>
                        /// Prefix shared by the Keys of Channel, Source and DisplayMode below.
                        /// Group resolves this exact path.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M4";
                        /// <summary>
                        /// Looks up the config group for Key again on every read, in the same way
                        /// the leaf classes look up their items.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get {return Cytaria.Config.Config.Util.GetGroup(Key);} }
                        /// <summary>
                        /// Returns a new GroupAccessor each time. The accessor holds no state of
                        /// its own, and each property builds a child accessor when it is read.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.GroupAccessor(); }
                        /// <summary>
                        /// Binds the base GroupAccessor to M4 through the type argument and adds
                        /// one typed property for each child setting.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4>
                        {
                            /// <summary>
                            /// Builds a new Accessor on each get, so two reads of Channel return
                            /// different instances bound to the same setting type.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.Channel>(); } }
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.Source>(); } }
                            /// <summary>
                            /// The only child property with two type arguments, because DisplayMode
                            /// also converts to OutputDisplayMode.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// Plain string setting. There is no candidate list, parsing or enum
                        /// overload, so any text given to SetValue is stored as it is.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Must stay under the M4 prefix so that this item belongs to the group
                            /// that Group resolves.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M4/Channel";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Fetched from the store at each read. Two reads in a row can differ
                            /// if the store changes between them.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Null stays null and any other string is stored unchanged. No
                            /// validation takes place before the write.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.Channel>(); }
                            #endregion
                        }

                        /// <summary>
                        /// Plain string setting with the same members as Channel, differing only in
                        /// Key.
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M4/Source";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Read at call time, with no typed conversion for this setting.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Writes directly through a freshly fetched Item. A null argument is
                            /// stored as null.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.Source>(); }
                            #endregion
                        }

                        /// <summary>
                        /// Same conversion as the M3 DisplayMode, with its own copy of the table.
                        /// Editing one table leaves the others unchanged, so mappings must be
                        /// changed in each class.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Program maps to "PGM: Current video" and Preview to "PVW: Next
                            /// preview". These two strings are the only inputs TryParse accepts.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
                            {
                                            { OutputDisplayMode.Program, "PGM: Current video" },
                                            { OutputDisplayMode.Preview, "PVW: Next preview" },
                                            
                            };
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M4/DisplayMode";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// The raw stored text. TypeValue converts it and throws if it is not
                            /// one of the two table strings.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Comes from the Item fetched for this read, not from the private
                            /// table.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// The out value defaults to Program before the lookup. Example: "PGM:
                            /// Current video" returns true with Program, and an empty string
                            /// returns false with Program as well.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// The store is read once for parsing and again for the exception
                            /// message when parsing fails.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get { if(!TryParse(Value, out var t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
                            /// <summary>
                            /// Reads back through TypeValue only when ToAlias yields the table
                            /// string for the same member.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            /// <summary>
                            /// Writing text outside the table is allowed here. It surfaces later as
                            /// an InvalidOperationException from TypeValue.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M4.DisplayMode, OutputDisplayMode>(); }
                            #endregion
                        }
                    }

                    /// <summary>
                    /// Group node for M5, with the same members and children as M4 and its own
                    /// path.
                    /// </summary>
                    public class M5
                    {
                        /// <summary>
                        /// Prefix for the three child Keys below. Group resolves this path on each
                        /// read.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M5";
                        /// <summary>
                        /// Looked up fresh on each read, as in M4.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get {return Cytaria.Config.Config.Util.GetGroup(Key);} }
                        /// <summary>
                        /// A new GroupAccessor each call, holding no state.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.GroupAccessor(); }
                        /// <summary>
                        /// Typed by M5, so its properties reach only the M5 children.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5>
                        {
                            /// <summary>
                            /// Each get builds a new accessor for M5.Channel.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.Channel>(); } }
                            /// <summary>
                            /// Each get builds a new accessor for M5.Source.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.Source>(); } }
                            /// <summary>
                            /// Each get builds a new two-argument accessor for M5.DisplayMode and
                            /// OutputDisplayMode.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// Untyped string setting. The stored text is returned and written as it
                        /// is.
                        /// </summary>
                        public class Channel
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M5/Channel";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Resolved through Key on every read.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Null stays null. Other strings are stored without change.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.Channel>(); }
                            #endregion
                        }

                        /// <summary>
                        /// Untyped string setting under the M5 prefix.
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M5/Source";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Fetched each time from the store for this Key.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Writes straight to the store item, with no checks.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.Source>(); }
                            #endregion
                        }

                        /// <summary>
                        /// Enum conversion for M5, using a separate copy of the same two-entry
                        /// table.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// The order of the entries does not matter, because each display
                            /// string appears once and the reverse lookup finds it by value.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
                            {
                                            { OutputDisplayMode.Program, "PGM: Current video" },
                                            { OutputDisplayMode.Preview, "PVW: Next preview" },
                                            
                            };
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M5/DisplayMode";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Raw text that TypeValue parses. It must equal a table string
                            /// exactly.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Taken from the store item at each read.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Example: "PVW: Next preview" returns true with Preview. A trailing
                            /// space makes it fail, because the match is exact.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Never returns a fallback value. Unknown text throws
                            /// InvalidOperationException.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get { if(!TryParse(Value, out var t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
                            /// <summary>
                            /// Round-trips only when ToAlias returns the matching table string.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            /// <summary>
                            /// Stores any text. Only the two table strings parse later.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M5.DisplayMode, OutputDisplayMode>(); }
                            #endregion
                        }
                    }

                    /// <summary>
                    /// Group node for M6, following the same pattern as M4 and M5.
                    /// </summary>
                    public class M6
                    {
                        /// <summary>
                        /// Prefix for the Channel, Source and DisplayMode Keys below.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M6";
                        /// <summary>
                        /// The group for Key, fetched on each read.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get {return Cytaria.Config.Config.Util.GetGroup(Key);} }
                        /// <summary>
                        /// Returns a new GroupAccessor every call.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.GroupAccessor(); }
                        /// <summary>
                        /// Typed by M6, so it points at the M6 children.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6>
                        {
                            /// <summary>
                            /// A new accessor on each get of Channel.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.Channel>(); } }
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.Source>(); } }
                            /// <summary>
                            /// The two-argument form, carrying OutputDisplayMode for this group's
                            /// DisplayMode.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// String setting under M6 with no parsing.
                        /// </summary>
                        public class Channel
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M6/Channel";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Looked up in the store on every read.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Null passes through as null. The write uses a fresh Item.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.Channel>(); }
                            #endregion
                        }

                        /// <summary>
                        /// String setting under M6, matching Channel apart from its Key.
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M6/Source";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Read at call time from the store.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Stored without checks. A null argument stays null.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.Source>(); }
                            #endregion
                        }

                        /// <summary>
                        /// M6 enum conversion, with its own copy of the table.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Only these two entries can be parsed, and the matching is
                            /// case-sensitive.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
                            {
                                            { OutputDisplayMode.Program, "PGM: Current video" },
                                            { OutputDisplayMode.Preview, "PVW: Next preview" },
                                            
                            };
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M6/DisplayMode";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Raw text. TypeValue converts it.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Fetched from the store item at each read.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Failure leaves key as Program. Example: "PGM: Current video" returns
                            /// true with Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Unknown text throws, and the message repeats the value read a second
                            /// time.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get { if(!TryParse(Value, out var t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
                            /// <summary>
                            /// Depends on ToAlias output matching the table string for that member.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            /// <summary>
                            /// Any text is accepted here. Only the table strings parse later.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M6.DisplayMode, OutputDisplayMode>(); }
                            #endregion
                        }
                    }

                    /// <summary>
                    /// Group node for M7, with the same structure as the groups above.
                    /// </summary>
                    public class M7
                    {
                        /// <summary>
                        /// Prefix shared by the Keys of the M7 children.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M7";
                        /// <summary>
                        /// Looked up fresh on every read.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get {return Cytaria.Config.Config.Util.GetGroup(Key);} }
                        /// <summary>
                        /// A new GroupAccessor on each call.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.GroupAccessor(); }
                        /// <summary>
                        /// Typed by M7.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7>
                        {
                            /// <summary>
                            /// A new accessor per get for M7.Channel.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.Channel>(); } }
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.Source>(); } }
                            /// <summary>
                            /// The two-argument accessor for M7.DisplayMode with OutputDisplayMode.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// String setting under M7.
                        /// </summary>
                        public class Channel
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M7/Channel";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Read from the store at each access.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Null stays null. Strings are stored unchanged.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.Channel>(); }
                            #endregion
                        }

                        /// <summary>
                        /// String setting under M7.
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M7/Source";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Resolved through Key on every read.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Writes without validation.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.Source> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.Source>(); }
                            #endregion
                        }

                        /// <summary>
                        /// M7 enum conversion with its own two-entry table.
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// Program and Preview map to the only strings TryParse accepts.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>()
                            {
                                            { OutputDisplayMode.Program, "PGM: Current video" },
                                            { OutputDisplayMode.Preview, "PVW: Next preview" },
                                            
                            };
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M7/DisplayMode";
                            public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Raw stored text.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Candidate strings from the current Item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Example: "PVW: Next preview" returns true with Preview, and "PVW"
                            /// returns false with Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = OutputDisplayMode.Program; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Throws InvalidOperationException for text outside the table.
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get { if(!TryParse(Value, out var t)) throw new global::System.InvalidOperationException("No typed value for " + Value); return t; } }
                            /// <summary>
                            /// Round-trips only if ToAlias produces the matching table string.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = Third.Common.EnumExtensions.ToAlias(value); }
                            /// <summary>
                            /// Stores any text. A later TypeValue read may throw.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M7.DisplayMode, OutputDisplayMode>(); }
                            #endregion
                        }
                    }

                    public partial class M8
                    {
                        /// <summary>
                        /// Prefix for the M8 children. Channel's Key below repeats it.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M8";
                        /// <summary>
                        /// The group for Key, fetched on each read.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get {return Cytaria.Config.Config.Util.GetGroup(Key);} }
                        /// <summary>
                        /// A new GroupAccessor each call.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.GroupAccessor(); }
                        /// <summary>
                        /// Typed by M8, and it exposes the same three child properties as the other
                        /// groups.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8>
                        {
                            /// <summary>
                            /// A new accessor per get for M8.Channel.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.Channel> Channel { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.Channel>(); } }
                            /// <summary>
                            /// A new accessor per get for M8.Source.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.Source> Source { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.Source>(); } }
                            /// <summary>
                            /// The two-argument accessor for M8.DisplayMode, carrying
                            /// OutputDisplayMode.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// String setting under M8, stored and returned as text.
                        /// </summary>
                        public class Channel
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M8/Channel";
                           public static int SettingLevel = 100;
                            #region Accessors
                            /// <summary>
                            /// Looked up in the store on every read.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Null stays null. Other strings are written unchanged.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.Channel> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M8.Channel>(); }
                            #endregion
                        }

                        public partial class Source
                        {
                            #region Accessors
                            /// <summary>
                            /// Uses the class's Key at call time, like the other leaf settings.
                            /// </summary>
                            public static string Value { get {return Cytaria.Config.Config.Util.GetValue(Key);} }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get {return Cytaria.Config.Config.Util.GetItem(Key);} }
                            /// <summary>
                            /// Writes through an Item fetched for this call. Null is stored as
                            /// null.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            #endregion
                        }
                    }
                }
            }
        }

    }
}

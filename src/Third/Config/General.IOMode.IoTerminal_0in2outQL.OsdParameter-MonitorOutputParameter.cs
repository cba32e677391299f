/*
 * Typed static wrappers over a string-keyed configuration store, covering the Osd settings under
 * P2 and the monitor output groups of one I/O terminal mode. Each setting class fixes a
 * slash-separated Key path, and every read or write goes through Cytaria.Config.Config.Util by
 * that path, so nothing is cached and each property access fetches the store entry again.
 * Enumerated settings keep a private table from enum member to stored text; TryParse maps text
 * back to a member, TypeValue builds on TryParse, and SetValue writes either a member's alias or
 * raw text. Group classes and their GroupAccessor types return new accessor objects that follow
 * the same hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
       public partial class IOMode
       {
            public partial class IoTerminal_0in2outQL
            {
                public partial class OsdParameter
                {
                    public partial class P2
                    {
                        public partial class Content
                        {
                            public partial class ChannelIndicator
                            {
                                /// <summary>
                                /// The store is looked up by this exact string, so it must match
                                /// the entry's path; its Content, P2 and OsdParameter segments
                                /// follow the nesting of the classes around it.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/Content/ChannelIndicator";
                                /// <summary>
                                /// SettingLevel is 100 for every setting class in this file.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Reverse lookup table: TryParse searches its values, so each text
                                /// must be distinct or only the first matching pair would be found.
                                /// Here "True" and "False" are the only accepted spellings, and
                                /// they are compared case-sensitively.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } };
                                /// <summary>
                                /// key is first set to a default-constructed Bool so it has a value
                                /// when false is returned. ContainsValue and then FirstOrDefault
                                /// each scan the table. For example, "False" yields Bool.False and
                                /// true, while "false", "" or null all return false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) { key = new Bool(); if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                /// <summary>
                                /// Converts the current stored text through TryParse and throws
                                /// InvalidOperationException when that text is not one of the
                                /// table's spellings, such as an unset or lower-case value. Value
                                /// is fetched a second time to build the message.
                                /// </summary>
                                public static Bool TypeValue { get { Bool temp; if (!TryParse(Value, out temp)) throw new InvalidOperationException("No typed value for " + Value); return temp; } }
                                /// <summary>
                                /// Writes the member's ToAlias text rather than a string taken from
                                /// _table, so TypeValue can read the value back only if ToAlias
                                /// produces one of the table's spellings.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Raw-text write with no check against _table or Candidates. A
                                /// null argument stays null because of the null-conditional, and
                                /// for a non-null string ToString returns the same text.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                /// <summary>
                                /// Each call returns a new accessor instance whose type arguments
                                /// tie it to this setting class and its Bool values.
                                /// </summary>
                                public static Accessor<ChannelIndicator, Bool> GetAccessor() { return new Accessor<ChannelIndicator, Bool>(); }
                            }

                            /// <summary>
                            /// Same parse table as ChannelIndicator, but this class also declares
                            /// its own Value, Item and Candidates, each resolved from Key on every
                            /// access.
                            /// </summary>
                            public class Preview
                            {
                                /// <summary>
                                /// Because Key is a writable static field, reassigning it redirects
                                /// Value, Item, Candidates and both SetValue overloads to another
                                /// store entry.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/Content/Preview";
                                public static int SettingLevel = 100;
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } };
                                /// <summary>
                                /// Returns whatever text the store holds for Key; TypeValue later
                                /// has to match that text exactly against _table.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Hidden from debugger variable windows, so inspecting this class
                                /// does not run the store lookup in the getter below.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// The candidate list comes from the store Item, not from _table,
                                /// so the two can disagree, and a listed candidate may still fail
                                /// TryParse.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Worked case: "True" passes ContainsValue, FirstOrDefault finds
                                /// the pair holding that text, and key becomes Bool.True.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) { key = new Bool(); if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                                public static Bool TypeValue { get { Bool temp; if (!TryParse(Value, out temp)) throw new InvalidOperationException("No typed value for " + Value); return temp; } }
                                /// <summary>
                                /// Fetches Item from the store anew for this single assignment,
                                /// then stores the ToAlias text of the given member.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                public static void SetValue(string value) { Item.Value = value?.ToString(); }
                                public static Accessor<Preview, Bool> GetAccessor() { return new Accessor<Preview, Bool>(); }
                            }
                        }

                        /// <summary>
                        /// This nested class has the same name as the Third.Config.OsdPosition
                        /// enum, so inside it the bare name OsdPosition means the class itself, and
                        /// the enum has to be written fully qualified throughout.
                        /// </summary>
                        public class OsdPosition
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/OsdPosition";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Nine positions in three rows of three. The stored text is the member
                            /// name spelled exactly, for example "MiddleCenter".
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>() { { Third.Config.OsdPosition.UpperLeft, "UpperLeft" }, { Third.Config.OsdPosition.UpperCenter, "UpperCenter" }, { Third.Config.OsdPosition.UpperRight, "UpperRight" }, { Third.Config.OsdPosition.MiddleLeft, "MiddleLeft" }, { Third.Config.OsdPosition.MiddleCenter, "MiddleCenter" }, { Third.Config.OsdPosition.MiddleRight, "MiddleRight" }, { Third.Config.OsdPosition.LowerLeft, "LowerLeft" }, { Third.Config.OsdPosition.LowerCenter, "LowerCenter" }, { Third.Config.OsdPosition.LowerRight, "LowerRight" } };
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// "LowerRight" yields Third.Config.OsdPosition.LowerRight, but
                            /// "lowerright" or "LowerRight " with a trailing space fails, because
                            /// both lookups use case-sensitive ordinal string equality. On failure
                            /// key keeps its default-constructed value, which callers should
                            /// ignore.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key) { key = new Third.Config.OsdPosition(); if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Throws rather than falling back to a default position, so code that
                            /// may meet an unset entry should call TryParse on Value instead.
                            /// </summary>
                            public static Third.Config.OsdPosition TypeValue { get { Third.Config.OsdPosition temp; if (!TryParse(Value, out temp)) throw new InvalidOperationException("No typed value for " + Value); return temp; } }
                            public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            /// <summary>
                            /// The first type argument is this setting class and the second is the
                            /// enum, which again needs its full name because of the name clash.
                            /// </summary>
                            public static Accessor<OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<OsdPosition, Third.Config.OsdPosition>(); }
                        }

                        /// <summary>
                        /// Same pattern as OsdPosition, with the same name clash against the
                        /// Third.Config.OsdTarget enum.
                        /// </summary>
                        public class OsdTarget
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/OsdTarget";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Six accepted spellings, from "None" to "All". Combined targets such
                            /// as "MonitorOutputAndPreview" are separate entries of their own, not
                            /// built from their parts.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>() { { Third.Config.OsdTarget.None, "None" }, { Third.Config.OsdTarget.Preview, "Preview" }, { Third.Config.OsdTarget.MonitorOutput, "MonitorOutput" }, { Third.Config.OsdTarget.SdiOutputAndPreview, "SdiOutputAndPreview" }, { Third.Config.OsdTarget.MonitorOutputAndPreview, "MonitorOutputAndPreview" }, { Third.Config.OsdTarget.All, "All" } };
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Only whole strings match, so "Preview,MonitorOutput" fails even
                            /// though both parts exist as entries.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key) { key = new Third.Config.OsdTarget(); if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Throws InvalidOperationException for any stored text outside the six
                            /// spellings, with that text quoted in the message.
                            /// </summary>
                            public static Third.Config.OsdTarget TypeValue { get { Third.Config.OsdTarget temp; if (!TryParse(Value, out temp)) throw new InvalidOperationException("No typed value for " + Value); return temp; } }
                            public static void SetValue(Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<OsdTarget, Third.Config.OsdTarget>(); }
                        }

                        /// <summary>
                        /// Same pattern again, with the Third.Config.OsdSize enum and a key ending
                        /// "/OsdSize".
                        /// </summary>
                        public class OsdSize
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/OsdSize";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three accepted spellings, "Large", "Medium" and "Small"; any other
                            /// stored text makes TypeValue throw.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>() { { Third.Config.OsdSize.Large, "Large" }, { Third.Config.OsdSize.Medium, "Medium" }, { Third.Config.OsdSize.Small, "Small" } };
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// "Medium" gives OsdSize.Medium and true; "Med" is not an exact match
                            /// and returns false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdSize key) { key = new Third.Config.OsdSize(); if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            public static Third.Config.OsdSize TypeValue { get { Third.Config.OsdSize temp; if (!TryParse(Value, out temp)) throw new InvalidOperationException("No typed value for " + Value); return temp; } }
                            public static void SetValue(Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<OsdSize, Third.Config.OsdSize> GetAccessor() { return new Accessor<OsdSize, Third.Config.OsdSize>(); }
                        }
                    }
                }

                public partial class MonitorOutputParameter
                {
                    /// <summary>
                    /// This group key is the common prefix of the keys below: adding "/M1" gives
                    /// the M1 group, and adding "/M1/Channel" gives one of its settings.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter";
                    /// <summary>
                    /// Fetches the group from the store on each access rather than keeping a
                    /// reference.
                    /// </summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Entry point for navigation: each of its eight properties builds a new child
                    /// GroupAccessor on every read, so repeated reads return distinct objects.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<MonitorOutputParameter>
                    {
                        public M1.GroupAccessor M1 { get { return new M1.GroupAccessor(); } }
                        public M2.GroupAccessor M2 { get { return new M2.GroupAccessor(); } }
                        public M3.GroupAccessor M3 { get { return new M3.GroupAccessor(); } }
                        public M4.GroupAccessor M4 { get { return new M4.GroupAccessor(); } }
                        public M5.GroupAccessor M5 { get { return new M5.GroupAccessor(); } }
                        public M6.GroupAccessor M6 { get { return new M6.GroupAccessor(); } }
                        public M7.GroupAccessor M7 { get { return new M7.GroupAccessor(); } }
                        public M8.GroupAccessor M8 { get { return new M8.GroupAccessor(); } }
                    }

                    /// <summary>
                    /// Settings for one monitor output. Channel and Source are free text, and only
                    /// DisplayMode has an enumerated table.
                    /// </summary>
                    public class M1
                    {
                        /// <summary>
                        /// Must equal the parent group key plus "/M1"; the keys of the three
                        /// settings below extend this one.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M1";
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Its three properties are typed entry points to this group's settings.
                        /// Channel and Source use the single-type Accessor because they hold plain
                        /// strings.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M1>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }
                            /// <summary>
                            /// DisplayMode uses the two-type Accessor because its values parse to
                            /// OutputDisplayMode.
                            /// </summary>
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// Has no parse table, Candidates or TypeValue; the value is plain text,
                        /// and SetValue accepts any string, including null.
                        /// </summary>
                        public class Channel
                        {
                            /// <summary>
                            /// Group key plus "/Channel"; an entry misspelled here would be looked
                            /// up under a different path.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M1/Channel";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        /// <summary>
                        /// Same structure as Channel, under the key ending "/Source".
                        /// </summary>
                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M1/Source";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Stores the string as given, with no check against any allowed set.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        public class DisplayMode
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M1/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The stored text is a display label, not the member name: "PGM:
                            /// Current video" maps to Program and "PVW: Next preview" maps to
                            /// Preview.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Trace: Value "PVW: Next preview" passes ContainsValue,
                            /// FirstOrDefault returns the Preview pair, and key becomes
                            /// OutputDisplayMode.Preview. The bare word "Preview" fails because it
                            /// matches no label.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = new OutputDisplayMode(); if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            /// <summary>
                            /// Throws when the stored text is anything but one of the two labels,
                            /// including a member name such as "Program".
                            /// </summary>
                            public static OutputDisplayMode TypeValue { get { OutputDisplayMode temp; if (!TryParse(Value, out temp)) throw new InvalidOperationException("No typed value for " + Value); return temp; } }
                            /// <summary>
                            /// Reading the value back through TypeValue works only if ToAlias
                            /// returns the label text held in _table, not the member name.
                            /// </summary>
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    /// <summary>
                    /// Mirrors M1 with every key under ".../MonitorOutputParameter/M2". The M1 and
                    /// M2 classes share no code, so a change to one does not reach the other.
                    /// </summary>
                    public class M2
                    {
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M2";
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Same three accessor properties as M1's GroupAccessor, bound to M2's own
                        /// nested classes.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M2>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        public class Channel
                        {
                            /// <summary>
                            /// Differs from M1's Channel key only in the "/M2" segment, which keeps
                            /// the two monitors' entries apart in the store.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M2/Channel";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        public class Source
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M2/Source";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Free-text write; a null argument clears the entry to null rather
                            /// than being rejected.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Source> GetAccessor() { return new Accessor<Source>(); }
                        }

                        public class DisplayMode
                        {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M2/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same two labels as in M1, but the two tables are separate instances,
                            /// so editing one leaves the other unchanged.
                            /// </summary>
                            private static Dictionary<OutputDisplayMode, string> _table = new Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Same exact-label matching as in M1: only "PGM: Current video" and
                            /// "PVW: Next preview" parse.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) { key = new OutputDisplayMode(); if (!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s => s.Value == value).Key; return true; }
                            public static OutputDisplayMode TypeValue { get { OutputDisplayMode temp; if (!TryParse(Value, out temp)) throw new InvalidOperationException("No typed value for " + Value); return temp; } }
                            public static void SetValue(OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }
                    }

                    public partial class M3
                    {
                        /// <summary>
                        /// Key for the M3 group, following the same prefix rule as M1 and M2.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M3";
                        public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Exposes Channel, Source and DisplayMode accessors like the other monitor
                        /// groups.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<Third.Config.General.IOMode.IoTerminal_0in2outQL.MonitorOutputParameter.M3>
                        {
                            public Accessor<Channel> Channel { get { return new Accessor<Channel>(); } }
                            public Accessor<Source> Source { get { return new Accessor<Source>(); } }
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        public class Channel
                        {
                            /// <summary>
                            /// Group key plus "/Channel", in line with the other monitors.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/MonitorOutputParameter/M3/Channel";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Writes through an Item fetched from the store for this call, with no
                            /// validation.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value?.ToString(); }
                            public static Accessor<Channel> GetAccessor() { return new Accessor<Channel>(); }
                        }

                        public partial class Source
                        {
                            /// <summary>
                            /// Returns the stored text for this Source entry through the same store
                            /// lookup by Key, with no typed form and no validation.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        }
                    }
                }
            }
       }
    }
}

/*
 * Exposes a tree of typed configuration settings for on-screen display options. Each nested class
 * mirrors one slash-separated Key path into a store reached through Cytaria.Config.Config.Util. A
 * leaf setting class reads its raw text through Value and converts it to an enum in TryParse,
 * using a private alias table. TypeValue returns that enum and throws when the stored text has no
 * entry in the table. Writes go back through Item, either as an enum turned into text by ToAlias
 * or as raw text that skips the table. Group classes P2 and P2.Content hand out GroupAccessor
 * objects whose properties create one Accessor per child setting; the Key fields are static, so
 * every caller shares them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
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
                    public partial class P1
                    {
                        /// <summary>
                        /// OSD Content Parameter
                        /// </summary>
                        public partial class Content
                        {
                            public partial class Preview
                            {
                                /// <summary>
                                /// Path that names this setting, with one segment per enclosing
                                /// class from General down to Preview; since the field is public,
                                /// static and not readonly, assigning it changes the path for every
                                /// caller at once.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/Content/Preview";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Maps each Bool member to the exact text TryParse accepts; string
                                /// equality here is ordinal and case-sensitive, so "true" or "True
                                /// " are rejected, and each text occurs once, so a text finds at
                                /// most one key.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True,  @"True"  },
                                    { Bool.False, @"False" },
                                };

                                /// <summary>
                                /// Turns stored text back into a Bool; for example
                                /// TryParse("False") yields Bool.False and true, while
                                /// TryParse("no") yields Bool.True and false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Sets the out value to Bool.True before any check so it is
                                    // defined on failure; callers must use the return value, since
                                    // a failed parse and a stored "True" both leave Bool.True.
                                    key = Bool.True;
                                    // ContainsValue scans the table linearly; a null value finds
                                    // no match and returns false instead of throwing.
                                    if (!_table.ContainsValue(value)) return false;
                                    // The membership check above guarantees a match, so
                                    // FirstOrDefault never falls back to its default pair here;
                                    // this second scan only recovers the key for the matched text.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>
                                /// Parses the current stored value on every access rather than
                                /// caching it, so the result follows later writes to the store.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool result;
                                        // Text outside the table, e.g. "Yes", throws
                                        // InvalidOperationException with the message "No typed
                                        // value for Yes" instead of returning the TryParse
                                        // default.
                                        if (!Preview.TryParse(Preview.Value, out result)) throw new InvalidOperationException("No typed value for " + Preview.Value);
                                        return result;
                                    }
                                }

                                /// <summary>
                                /// Stores the enum as the text produced by ToAlias; TypeValue can
                                /// read it back only when that text equals one of the strings in
                                /// _table.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes the text exactly as given, without checking it against
                                /// _table; a value such as "Maybe" is stored, and the next
                                /// TypeValue read then throws.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// Returns a new Accessor on each call, parameterised by this
                                /// setting class and its value type Bool.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P1.Content.Preview, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P1.Content.Preview, Bool>(); }
                            }
                        }

                        /// <summary>
                        /// OSD Position Parameter
                        /// Selects the OSD position.
                        /// </summary>
                        public class OsdPosition
                        {
                            /// <summary>
                            /// Store path for the P1 position setting; Value, Item, Candidates and
                            /// both SetValue overloads below all resolve through this field.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/OsdPosition";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Nine positions forming a three by three grid of Upper, Middle and
                            /// Lower rows and Left, Center and Right columns; each member's
                            /// accepted text is its own name.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdPosition, string> _table = new Dictionary<Third.Config.OsdPosition, string>()
                            {
                                { Third.Config.OsdPosition.UpperLeft,   @"UpperLeft"   },
                                { Third.Config.OsdPosition.UpperCenter, @"UpperCenter" },
                                { Third.Config.OsdPosition.UpperRight,  @"UpperRight"  },
                                { Third.Config.OsdPosition.MiddleLeft,  @"MiddleLeft"  },
                                { Third.Config.OsdPosition.MiddleCenter, @"MiddleCenter" },
                                { Third.Config.OsdPosition.MiddleRight, @"MiddleRight" },
                                { Third.Config.OsdPosition.LowerLeft,   @"LowerLeft"   },
                                { Third.Config.OsdPosition.LowerCenter, @"LowerCenter" },
                                { Third.Config.OsdPosition.LowerRight,  @"LowerRight"  },
                            };

                            /// <summary>
                            /// Fetches the raw stored text for Key on every read; nothing is cached
                            /// in this class, so two reads can differ if the store changes between
                            /// them.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Hides Item from debugger variable windows, so inspecting the class
                            /// does not run the store lookup in the getter below.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Comes from the store item, independent of _table; an entry listed
                            /// here is accepted by TryParse only if it is also one of the nine
                            /// table texts.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Matching is exact: TryParse("LowerCenter") yields LowerCenter and
                            /// true, while TryParse("lowercenter") yields UpperLeft and false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdPosition key)
                            {
                                // UpperLeft, the first table entry, is also the failure value, so
                                // only the bool result tells a stored "UpperLeft" from unparseable
                                // text.
                                key = Third.Config.OsdPosition.UpperLeft;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.OsdPosition TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdPosition result;
                                    // Throws InvalidOperationException naming the stored text when
                                    // it has no table entry; a stored "MiddleCenter" returns
                                    // OsdPosition.MiddleCenter.
                                    if (!OsdPosition.TryParse(OsdPosition.Value, out result)) throw new InvalidOperationException("No typed value for " + OsdPosition.Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Writes the ToAlias text of the position through Item, so Value and
                            /// TypeValue see it on their next read.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdPosition value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Bypasses _table, so text outside the nine entries is accepted here
                            /// and fails later in TypeValue.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value; }

                            /// <summary>
                            /// Returns a new Accessor on each call, typed by this setting class and
                            /// the OsdPosition enum.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P1.OsdPosition, Third.Config.OsdPosition>(); }
                        }

                        /// <summary>
                        /// OSD Target Parameter
                        /// Selects the OSD output target.
                        /// </summary>
                        public class OsdTarget
                        {
                            /// <summary>
                            /// Store path for the P1 output-target setting, one segment per
                            /// enclosing class.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/OsdTarget";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Six targets, including combined entries such as SdiOutputAndPreview
                            /// and All; each is its own enum member with its own text, and TryParse
                            /// matches whole strings only, so it never builds a target from parts
                            /// like "Preview" plus "MonitorOutput".
                            /// </summary>
                            private static Dictionary<Third.Config.OsdTarget, string> _table = new Dictionary<Third.Config.OsdTarget, string>()
                            {
                                { Third.Config.OsdTarget.None,      @"None"      },
                                { Third.Config.OsdTarget.Preview,   @"Preview"   },
                                { Third.Config.OsdTarget.MonitorOutput, @"MonitorOutput" },
                                { Third.Config.OsdTarget.SdiOutputAndPreview, @"SdiOutputAndPreview" },
                                { Third.Config.OsdTarget.MonitorOutputAndPreview, @"MonitorOutputAndPreview" },
                                { Third.Config.OsdTarget.All, @"All" },
                            };

                            /// <summary>
                            /// Reads the raw text for Key on every access; the result is plain text
                            /// and may lie outside _table.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            /// <summary>
                            /// Keeps Item out of debugger variable windows, so viewing the class
                            /// does not trigger the store lookup.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// The store's own list of alternatives, read through Item on each
                            /// access rather than taken from _table.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Turns stored text into an OsdTarget; TryParse("All") yields
                            /// OsdTarget.All and true.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OsdTarget key)
                            {
                                // None is the failure value, so a caller that ignores the return
                                // value cannot tell a failed parse from a stored "None".
                                key = Third.Config.OsdTarget.None;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.OsdTarget TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdTarget result;
                                    // Unparseable stored text such as "Monitor" throws
                                    // InvalidOperationException with "No typed value for Monitor"
                                    // rather than quietly meaning None.
                                    if (!OsdTarget.TryParse(OsdTarget.Value, out result)) throw new InvalidOperationException("No typed value for " + OsdTarget.Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Stores the ToAlias text of the target; TypeValue reads it back only
                            /// if that text is one of the six table strings.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdTarget value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Stores any text unchecked; a misspelt target is written, and the
                            /// fault appears only at the next TypeValue read.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value; }

                            /// <summary>
                            /// Returns a new Accessor on each call, typed by this setting class and
                            /// the OsdTarget enum.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P1.OsdTarget, Third.Config.OsdTarget>(); }
                        }

                        /// <summary>
                        /// OSD Size Parameter
                        /// Selects the OSD size.
                        /// </summary>
                        public class OsdSize
                        {
                            /// <summary>
                            /// Store path for the P1 size setting.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P1/OsdSize";
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// Three sizes, each accepted only under its exact name; text such as
                            /// "large" or "L" has no entry.
                            /// </summary>
                            private static Dictionary<Third.Config.OsdSize, string> _table = new Dictionary<Third.Config.OsdSize, string>()
                            {
                                { Third.Config.OsdSize.Large,  @"Large"  },
                                { Third.Config.OsdSize.Medium, @"Medium" },
                                { Third.Config.OsdSize.Small,  @"Small"  },
                            };

                            /// <summary>
                            /// Raw stored text for Key, fetched afresh on every read.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Alternatives reported by the store item; they are not checked here
                            /// against the three table entries.
                            /// </summary>
                            public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            public static bool TryParse(string value, out Third.Config.OsdSize key)
                            {
                                // Large is the failure value and also a valid parse of "Large", so
                                // only the bool result separates the two cases.
                                key = Third.Config.OsdSize.Large;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.OsdSize TypeValue
                            {
                                get
                                {
                                    Third.Config.OsdSize result;
                                    // A stored "Medium" yields OsdSize.Medium; any text outside
                                    // the three names throws InvalidOperationException.
                                    if (!OsdSize.TryParse(OsdSize.Value, out result)) throw new InvalidOperationException("No typed value for " + OsdSize.Value);
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Writes the ToAlias text of the size through Item.
                            /// </summary>
                            public static void SetValue(Third.Config.OsdSize value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Writes raw text without checking it against _table.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value; }

                            /// <summary>
                            /// Returns a new Accessor on each call, typed by this setting class and
                            /// the OsdSize enum.
                            /// </summary>
                            public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P1.OsdSize, Third.Config.OsdSize>(); }
                        }
                    }

                    public partial class P2
                    {
                        /// <summary>
                        /// Group path for P2; it is the prefix of each Key nested under P2, such as
                        /// the Content settings below.
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2";
                        /// <summary>
                        /// Looks up the group for Key in the store each time the property is read.
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// Typed entry point over the P2 group; each property builds a new accessor
                        /// when read, so this object holds no state, and two reads of one property
                        /// give distinct instances.
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<OsdParameter.P2>
                        {
                            /// <summary>
                            /// Returns a nested GroupAccessor rather than an Accessor, so callers
                            /// reach a Content switch by chaining, e.g.
                            /// P2.GetAccessor().Content.Background.
                            /// </summary>
                            public General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.GroupAccessor Content { get { return new General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.GroupAccessor(); } }

                            /// <summary>
                            /// The three single-choice settings each pair their setting class with
                            /// the Third.Config enum their stored text parses to.
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.OsdPosition, Third.Config.OsdPosition>(); } }
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.OsdTarget, Third.Config.OsdTarget>(); } }
                            public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.OsdSize, Third.Config.OsdSize>(); } }
                        }

                        /// <summary>
                        /// Returns a new P2.GroupAccessor on every call.
                        /// </summary>
                        public static General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.GroupAccessor(); }

                        /// <summary>
                        /// OSD Content Parameter
                        /// </summary>
                        public partial class Content
                        {
                            /// <summary>
                            /// Group path for the P2 display switches; each child Key below extends
                            /// it by one segment.
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/Content";
                            /// <summary>
                            /// Fetches the group from the store on each read.
                            /// </summary>
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                            /// <summary>
                            /// Exposes one accessor per display element under Content; each
                            /// property creates its accessor afresh, and every one has Bool as its
                            /// value type.
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<OsdParameter.P2.Content>
                            {
                                public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.CurrentTimeCode, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.RemainTimeCode, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.AudioLevelMeter, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.UnderScan, Bool> UnderScan { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.UnderScan, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.Background, Bool> Background { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.Background, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.ContentName, Bool> ContentName { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.ContentName, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.ChannelIndicator, Bool>(); } }
                                public Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.Preview, Bool> Preview { get { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.Preview, Bool>(); } }
                            }

                            /// <summary>
                            /// Returns a new Content.GroupAccessor on every call.
                            /// </summary>
                            public static General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.GroupAccessor GetAccessor() { return new General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.GroupAccessor(); }

                            /// <summary>
                            /// Current Time Code Parameter 
                            /// Selects whether to display current timecode. 
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// Store path of the current-timecode switch under P2.Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/Content/CurrentTimeCode";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Two-entry Bool table; only the exact texts "True" and "False"
                                /// parse.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True,  @"True"  },
                                    { Bool.False, @"False" },
                                };

                                /// <summary>
                                /// Raw stored text for Key, read on every access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Keeps Item out of debugger variable windows, so viewing the
                                /// class does not run the store lookup.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Alternatives offered by the store item, read through Item and
                                /// not taken from _table.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Bool.True is the failure value, so a failed parse looks like
                                    // the switch being on unless the return value is checked.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    // The check above guarantees a match, so FirstOrDefault never
                                    // returns its default pair here.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool result;
                                        // Throws InvalidOperationException when the stored text is
                                        // neither "True" nor "False", e.g. for "1" or "on".
                                        if (!CurrentTimeCode.TryParse(CurrentTimeCode.Value, out result)) throw new InvalidOperationException("No typed value for " + CurrentTimeCode.Value);
                                        return result;
                                    }
                                }

                                /// <summary>
                                /// Writes the switch state as its ToAlias text through Item.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes raw text unchecked; "yes" is stored but later makes
                                /// TypeValue throw.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// Returns a new Accessor on each call, typed by this class and
                                /// Bool.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.CurrentTimeCode, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.CurrentTimeCode, Bool>(); }
                            }

                            /// <summary>
                            /// Remain Time Code Parameter 
                            /// Selects whether to display remain timecode. 
                            /// </summary>
                            public class RemainTimeCode
                            {
                                /// <summary>
                                /// Store path of the remaining-timecode switch; it differs from
                                /// CurrentTimeCode's Key only in the last segment.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/Content/RemainTimeCode";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Accepts only "True" and "False", compared case-sensitively.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True,  @"True"  },
                                    { Bool.False, @"False" },
                                };

                                /// <summary>
                                /// Fetches the stored text for Key on each read, without caching.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// The store item's list of alternatives, independent of _table.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key)
                                {
                                    // The out value starts as Bool.True, so failure and a stored
                                    // "True" give the same key.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool result;
                                        // A stored "False" returns Bool.False; text outside the
                                        // table throws InvalidOperationException naming it.
                                        if (!RemainTimeCode.TryParse(RemainTimeCode.Value, out result)) throw new InvalidOperationException("No typed value for " + RemainTimeCode.Value);
                                        return result;
                                    }
                                }

                                /// <summary>
                                /// Stores the ToAlias text of the Bool through Item.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Stores raw text without validation.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// Returns a new Accessor on each call, typed by this class and
                                /// Bool.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.RemainTimeCode, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.RemainTimeCode, Bool>(); }
                            }

                            /// <summary>
                            /// Audio Level Meter Parameter 
                            /// Selects whether to display audio level meter. 
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                /// <summary>
                                /// Store path of the audio-level-meter switch under P2.Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/Content/AudioLevelMeter";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Exact-match table: "TRUE" or "false" find no entry.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True,  @"True"  },
                                    { Bool.False, @"False" },
                                };

                                /// <summary>
                                /// Raw stored text, read afresh on every access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Alternatives read from the store item on each access.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key)
                                {
                                    // On failure the out value stays Bool.True and the method
                                    // returns false.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool result;
                                        // Parses on every read; invalid stored text throws rather
                                        // than defaulting.
                                        if (!AudioLevelMeter.TryParse(AudioLevelMeter.Value, out result)) throw new InvalidOperationException("No typed value for " + AudioLevelMeter.Value);
                                        return result;
                                    }
                                }

                                /// <summary>
                                /// Writes the ToAlias text of the Bool through Item.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Accepts any text; validation happens only when TypeValue parses
                                /// it later.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// Returns a new Accessor on each call, typed by this class and
                                /// Bool.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.AudioLevelMeter, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.AudioLevelMeter, Bool>(); }
                            }

                            /// <summary>
                            /// UnderScan Parameter 
                            /// Selects whether to display UnderScan or not. 
                            /// </summary>
                            public class UnderScan
                            {
                                /// <summary>
                                /// Store path of the UnderScan switch under P2.Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/Content/UnderScan";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Only "True" and "False" parse; the comparison is ordinal.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True,  @"True"  },
                                    { Bool.False, @"False" },
                                };

                                /// <summary>
                                /// Fetches the raw text for Key on each read.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Store-provided alternatives, read through Item, not through
                                /// _table.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Bool.True is the failure value, so only the return value
                                    // shows whether parsing succeeded.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool result;
                                        // Throws InvalidOperationException naming the stored text
                                        // when it is not a table entry.
                                        if (!UnderScan.TryParse(UnderScan.Value, out result)) throw new InvalidOperationException("No typed value for " + UnderScan.Value);
                                        return result;
                                    }
                                }

                                /// <summary>
                                /// Stores the ToAlias text of the Bool through Item.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Stores raw text without checking _table.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// Returns a new Accessor on each call, typed by this class and
                                /// Bool.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.UnderScan, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.UnderScan, Bool>(); }
                            }

                            /// <summary>
                            /// Background Parameter 
                            /// Selects whether to display background or not. 
                            /// </summary>
                            public class Background
                            {
                                /// <summary>
                                /// Store path of the background switch under P2.Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/Content/Background";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Two exact texts map to the two Bool members; any other text is
                                /// rejected.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True,  @"True"  },
                                    { Bool.False, @"False" },
                                };

                                /// <summary>
                                /// Raw stored text for Key, read on every access.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Alternatives reported by the store item.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key)
                                {
                                    // On failure the out value stays Bool.True.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool result;
                                        // A stored "True" returns Bool.True; unmatched text throws
                                        // instead of falling back to that default.
                                        if (!Background.TryParse(Background.Value, out result)) throw new InvalidOperationException("No typed value for " + Background.Value);
                                        return result;
                                    }
                                }

                                /// <summary>
                                /// Writes the ToAlias text of the Bool through Item.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes raw text unchecked, so a bad value is found only at the
                                /// next TypeValue read.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// Returns a new Accessor on each call, typed by this class and
                                /// Bool.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.Background, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.Background, Bool>(); }
                            }

                            /// <summary>
                            /// Content Name Parameter 
                            /// Selects whether to display content name. 
                            /// </summary>
                            public class ContentName
                            {
                                /// <summary>
                                /// Store path of the content-name switch under P2.Content.
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in2outQL/OsdParameter/P2/Content/ContentName";
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// Case-sensitive table of the two accepted texts.
                                /// </summary>
                                private static Dictionary<Bool, string> _table = new Dictionary<Bool, string>()
                                {
                                    { Bool.True,  @"True"  },
                                    { Bool.False, @"False" },
                                };

                                /// <summary>
                                /// Fetches the stored text on each read, without caching.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Alternatives from the store item, independent of _table.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Bool.True on failure, paired with a false return.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) return false;
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool result;
                                        // Parses the current stored text on each access and throws
                                        // InvalidOperationException when it has no table entry.
                                        if (!ContentName.TryParse(ContentName.Value, out result)) throw new InvalidOperationException("No typed value for " + ContentName.Value);
                                        return result;
                                    }
                                }

                                /// <summary>
                                /// Stores the ToAlias text of the Bool through Item.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Stores raw text with no table check.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value; }

                                /// <summary>
                                /// Returns a new Accessor on each call, typed by this class and
                                /// Bool.
                                /// </summary>
                                public static Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.ContentName, Bool> GetAccessor() { return new Accessor<General.IOMode.IoTerminal_0in2outQL.OsdParameter.P2.Content.ContentName, Bool>(); }
                            }

                            /// <summary>
                            /// Channel Indicator Parameter 
                            /// Selects whether to display channel indicator
                            /// </summary>
                            public partial class ChannelIndicator
                            {
                                /// <summary>
                                /// Reads the raw stored text for this class's Key on every access,
                                /// like the other switches in Content.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                /// <summary>
                                /// Keeps Item out of debugger variable windows, so viewing the
                                /// class does not run the store lookup.
                                /// </summary>
                                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Alternatives offered by the store item, read through Item on
                                /// each access.
                                /// </summary>
                                public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Declares static typed accessors for settings under the General/IOMode tree, with each nested
 * class tying one slash-separated Key to the Cytaria.Config store through Util.GetValue, GetItem
 * or GetGroup. Leaf setting classes read raw text through Value and write through SetValue, which
 * assigns Item.Value. Enumerated settings also turn that text into an enum through a private
 * _table of enum-to-text pairs, used by TryParse and TypeValue. Group classes expose a
 * GroupAccessor whose properties build new accessors for child groups and settings, so callers can
 * walk from a terminal group down to a single setting. Nothing is cached here: every read and
 * write goes to the store at the moment it is called.
 */
using System;
using System.Linq;
using Third.Common;

namespace Third.Config {
    public partial class General {
        public partial class IOMode {
            public partial class IoTerminal_0in2outQL_Alpha {
                public partial class Ip {
                    public partial class Output {
                        public partial class Ndi {
                            public partial class M8 {
                                public partial class Format {
                                    /// <summary>
                                    /// Slash-separated path passed to every store lookup for this
                                    /// setting. Its segments repeat the class nesting only by hand,
                                    /// so renaming a class leaves the stored path unchanged unless
                                    /// this string is edited too.
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M8/Format";
                                    /// <summary>
                                    /// Holds 100, the same level as every other leaf setting in
                                    /// this file.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Holds a single pair, so TryParse accepts only the exact text
                                    /// "NDI" and maps it to IpOutputFormat.NDI. Any other stored
                                    /// text makes TypeValue throw.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>() { { IpOutputFormat.NDI, "NDI" } };
                                    /// <summary>
                                    /// Reverse lookup from stored text to enum. ContainsValue scans
                                    /// the pairs first, and FirstOrDefault then takes the key of
                                    /// the first pair whose text equals value. String equality here
                                    /// is ordinal and case-sensitive, and a null value matches no
                                    /// pair, so it returns false.
                                    /// </summary>
                                    public static bool TryParse(string value, out IpOutputFormat key) {
                                        // Assigned before the check so the out parameter is set on
                                        // every path. On failure it still holds NDI, so callers
                                        // must test the return value rather than the key.
                                        key = IpOutputFormat.NDI;
                                        if (!_table.ContainsValue(value)) {
                                            return false;
                                        }
                                        // The ContainsValue guard guarantees a match, so
                                        // FirstOrDefault never falls back to a default pair here.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        return true;
                                    }

                                    public static IpOutputFormat TypeValue {
                                        get {
                                            IpOutputFormat result;
                                            // Parses the current stored text on every get. Stored
                                            // "NDI" yields IpOutputFormat.NDI, while stored "ndi"
                                            // or null ends in the exception below.
                                            if (!TryParse(Value, out result)) {
                                                // The message reads Value a second time, so it shows
                                                // whatever the store returns at that moment.
                                                throw new InvalidOperationException("No typed value for " + Value);
                                            }
                                            return result;
                                        }
                                    }

                                    public static void SetValue(IpOutputFormat value) {
                                        // Writes the text produced by ToAlias. TypeValue can read
                                        // it back only if that text equals an entry in _table.
                                        Item.Value = value.ToAlias();
                                    }

                                    public static void SetValue(string value) {
                                        // Stores the argument without checking it against _table.
                                        // An unlisted string is accepted here and fails only later
                                        // in TypeValue, and a null argument stays null through the
                                        // ?. operator.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// Builds a new Accessor on each call, typed with this class
                                    /// and its enum.
                                    /// </summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() { return new Accessor<Format, IpOutputFormat>(); }
                                }

                                /// <summary>
                                /// Free-text setting with no table, TryParse or TypeValue, so any
                                /// string, including null, can be stored and read back as-is.
                                /// </summary>
                                public class SourceName {
                                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/Ndi/M8/SourceName";
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Each get calls Util.GetValue with Key, so two reads can
                                    /// return different text if the store changes in between.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                    /// <summary>
                                    /// Hidden from debugger variable windows, so inspecting the
                                    /// class does not itself trigger a GetItem lookup.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                    public static void SetValue(string value) {
                                        // Calling ToString on a string returns that same string,
                                        // so this passes the value through and keeps null as null.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>
                                    /// Uses the single-type-argument Accessor because this setting
                                    /// has no enum conversion.
                                    /// </summary>
                                    public static Accessor<SourceName> GetAccessor() { return new Accessor<SourceName>(); }
                                }

                            }
                        }

                        /// <summary>
                        /// Numeric setting stored as text. It can be written from an int or a
                        /// string, but Value returns only the raw text and nothing here parses it
                        /// back to a number.
                        /// </summary>
                        public class AvailableCount {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/Ip/Output/AvailableCount";
                            public static int SettingLevel = 100;
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static void SetValue(int value) {
                                // Converts with int.ToString before storing, so 2 is written as
                                // "2".
                                Item.Value = value.ToString();
                            }

                            public static void SetValue(string value) {
                                // Lets callers store any text, including non-numeric text, because
                                // nothing here validates it.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<AvailableCount> GetAccessor() { return new Accessor<AvailableCount>(); }
                        }

                    }
                }

                /// <summary>
                /// Group node whose Group property fetches the store group for Key on every access.
                /// Its accessor leads to six child groups, and only P1 and P2 carry a setting.
                /// </summary>
                public class ChannelParameter {
                    public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/ChannelParameter";
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    /// <summary>
                    /// Every property constructs a new child GroupAccessor on each get, so two
                    /// reads of the same property return distinct objects.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<ChannelParameter> {
                        public R1.GroupAccessor R1 { get { return new Config.General.IOMode.IoTerminal_0in2outQL_Alpha.ChannelParameter.R1.GroupAccessor(); } }
                        public R2.GroupAccessor R2 { get { return new Config.General.IOMode.IoTerminal_0in2outQL_Alpha.ChannelParameter.R2.GroupAccessor(); } }
                        public R3.GroupAccessor R3 { get { return new Config.General.IOMode.IoTerminal_0in2outQL_Alpha.ChannelParameter.R3.GroupAccessor(); } }
                        public P1.GroupAccessor P1 { get { return new Config.General.IOMode.IoTerminal_0in2outQL_Alpha.ChannelParameter.P1.GroupAccessor(); } }
                        public P2.GroupAccessor P2 { get { return new Config.General.IOMode.IoTerminal_0in2outQL_Alpha.ChannelParameter.P2.GroupAccessor(); } }
                        public P3.GroupAccessor P3 { get { return new Config.General.IOMode.IoTerminal_0in2outQL_Alpha.ChannelParameter.P3.GroupAccessor(); } }
                    }


                    /// <summary>
                    /// R1, R2, R3 and P3 declare only a Key, a Group and an accessor with no
                    /// members of their own. Their accessors therefore offer only what
                    /// GroupAccessor&lt;T&gt; provides.
                    /// </summary>
                    public class R1 {
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/ChannelParameter/R1";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public class GroupAccessor : GroupAccessor<R1> {
                        }
                    }

                    public class R2 {
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/ChannelParameter/R2";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public class GroupAccessor : GroupAccessor<R2> {
                        }
                    }

                    public class R3 {
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/ChannelParameter/R3";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public class GroupAccessor : GroupAccessor<R3> {
                        }
                    }

                    /// <summary>
                    /// Group holding one enumerated setting, DisplayMode, reached through the
                    /// accessor property below or through DisplayMode.GetAccessor.
                    /// </summary>
                    public class P1 {
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/ChannelParameter/P1";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public class GroupAccessor : GroupAccessor<P1> {
                            /// <summary>
                            /// This is the same accessor type that DisplayMode.GetAccessor returns,
                            /// so both routes reach the same Key.
                            /// </summary>
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        public class DisplayMode {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/ChannelParameter/P1/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two pairs, and the text must match exactly. "PGM: Current video"
                            /// parses to Program and "PVW: Next preview" parses to Preview.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// Taken from the store item rather than from _table, so this list and
                            /// the texts TryParse accepts come from separate sources.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Worked example: for "PVW: Next preview", ContainsValue is true,
                            /// FirstOrDefault finds the Preview pair, and the method returns true
                            /// with key Preview. For "Preview" alone no pair matches, so it returns
                            /// false and the key stays Program.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                // Program is the fallback key whenever parsing fails.
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode result;
                                    // Any stored text outside the two table entries, including
                                    // null, throws here instead of returning a default.
                                    if (!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }

                            public static void SetValue(OutputDisplayMode value) {
                                // Round-trips through TypeValue only if ToAlias yields one of the
                                // two table texts.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value) {
                                // Unchecked write, so a string such as "Program" is stored as
                                // given and makes TypeValue throw later.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }

                    }

                    /// <summary>
                    /// Mirrors P1 with its own Key path, so the two groups store their display
                    /// modes separately.
                    /// </summary>
                    public class P2 {
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/ChannelParameter/P2";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public class GroupAccessor : GroupAccessor<P2> {
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode { get { return new Accessor<DisplayMode, OutputDisplayMode>(); } }
                        }

                        public class DisplayMode {
                            public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/ChannelParameter/P2/DisplayMode";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// A separate static table from P1's, so changing the texts in one
                            /// class leaves the other class's parsing unchanged.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>() { { OutputDisplayMode.Program, "PGM: Current video" }, { OutputDisplayMode.Preview, "PVW: Next preview" } };
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            /// <summary>
                            /// Same lookup as in P1. Failure returns false with key Program, and a
                            /// match returns the key of the equal text.
                            /// </summary>
                            public static bool TryParse(string value, out OutputDisplayMode key) {
                                key = OutputDisplayMode.Program;
                                if (!_table.ContainsValue(value)) {
                                    return false;
                                }
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static OutputDisplayMode TypeValue {
                                get {
                                    OutputDisplayMode result;
                                    // Throws InvalidOperationException when the stored P2 text is
                                    // not one of the two table entries.
                                    if (!TryParse(Value, out result)) {
                                        throw new InvalidOperationException("No typed value for " + Value);
                                    }
                                    return result;
                                }
                            }

                            public static void SetValue(OutputDisplayMode value) {
                                // Writes the ToAlias text for the enum. TypeValue reads it back
                                // only if that text is in _table.
                                Item.Value = value.ToAlias();
                            }

                            public static void SetValue(string value) {
                                // Stores the string unchecked, and null stays null.
                                Item.Value = value?.ToString();
                            }

                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() { return new Accessor<DisplayMode, OutputDisplayMode>(); }
                        }

                    }

                    /// <summary>
                    /// Carries no setting of its own, so its accessor exposes only what
                    /// GroupAccessor&lt;P3&gt; provides.
                    /// </summary>
                    public class P3 {
                        public static string Key = "General/IOMode/IoTerminal_0in2outQL_Alpha/ChannelParameter/P3";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        public class GroupAccessor : GroupAccessor<P3> {
                        }
                    }
                }
            }

            public partial class IoTerminal_0in3outQL {
                /// <summary>
                /// Root path for the second terminal group. Every nested Key below starts with this
                /// prefix.
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_0in3outQL";
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// Entry point for navigating this terminal's four child groups. Each property
                /// builds a new accessor on every get.
                /// </summary>
                public class GroupAccessor : GroupAccessor<IoTerminal_0in3outQL> {
                    public OsdParameter.GroupAccessor OsdParameter { get { return new Config.General.IOMode.IoTerminal_0in3outQL.OsdParameter.GroupAccessor(); } }
                    public MonitorOutputParameter.GroupAccessor MonitorOutputParameter { get { return new Config.General.IOMode.IoTerminal_0in3outQL.MonitorOutputParameter.GroupAccessor(); } }
                    public Ip.GroupAccessor Ip { get { return new Config.General.IOMode.IoTerminal_0in3outQL.Ip.GroupAccessor(); } }
                    public ChannelParameter.GroupAccessor ChannelParameter { get { return new Config.General.IOMode.IoTerminal_0in3outQL.ChannelParameter.GroupAccessor(); } }
                }

                public partial class OsdParameter {
                    /// <summary>
                    /// Group node for the on-screen display settings, with one child group each for
                    /// P1, P2 and P3.
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter";
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                    public class GroupAccessor : GroupAccessor<OsdParameter> {
                        public P1.GroupAccessor P1 { get { return new Config.General.IOMode.IoTerminal_0in3outQL.OsdParameter.P1.GroupAccessor(); } }
                        public P2.GroupAccessor P2 { get { return new Config.General.IOMode.IoTerminal_0in3outQL.OsdParameter.P2.GroupAccessor(); } }
                        public P3.GroupAccessor P3 { get { return new Config.General.IOMode.IoTerminal_0in3outQL.OsdParameter.P3.GroupAccessor(); } }
                    }

                    public partial class P1 {
                        public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1";
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                        /// <summary>
                        /// Gives access to the Content group and three enumerated settings of P1.
                        /// </summary>
                        public class GroupAccessor : GroupAccessor<P1> {
                            public Content.GroupAccessor Content { get { return new Config.General.IOMode.IoTerminal_0in3outQL.OsdParameter.P1.Content.GroupAccessor(); } }
                            /// <summary>
                            /// The second type argument is written as Config.OsdPosition so that it
                            /// names the type under the Config namespace, not the nearer
                            /// OsdPosition that the first argument resolves to. OsdTarget and
                            /// OsdSize below follow the same pattern.
                            /// </summary>
                            public Accessor<OsdPosition, Config.OsdPosition> OsdPosition { get { return new Accessor<OsdPosition, Config.OsdPosition>(); } }
                            public Accessor<OsdTarget, Config.OsdTarget> OsdTarget { get { return new Accessor<OsdTarget, Config.OsdTarget>(); } }
                            public Accessor<OsdSize, Config.OsdSize> OsdSize { get { return new Accessor<OsdSize, Config.OsdSize>(); } }
                        }

                        public partial class Content {
                            /// <summary>
                            /// Group of on/off display items for P1, each stored as the text "True"
                            /// or "False".
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/Content";
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }
                            /// <summary>
                            /// Exposes eight Bool settings, and each property returns a new
                            /// Accessor typed with the setting class and Bool.
                            /// </summary>
                            public class GroupAccessor : GroupAccessor<Content> {
                                public Accessor<CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<CurrentTimeCode, Bool>(); } }
                                public Accessor<RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<RemainTimeCode, Bool>(); } }
                                public Accessor<AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<AudioLevelMeter, Bool>(); } }
                                public Accessor<UnderScan, Bool> UnderScan { get { return new Accessor<UnderScan, Bool>(); } }
                                public Accessor<Background, Bool> Background { get { return new Accessor<Background, Bool>(); } }
                                public Accessor<ContentName, Bool> ContentName { get { return new Accessor<ContentName, Bool>(); } }
                                public Accessor<ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<ChannelIndicator, Bool>(); } }
                                public Accessor<Preview, Bool> Preview { get { return new Accessor<Preview, Bool>(); } }
                            }
                            public class CurrentTimeCode {
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/Content/CurrentTimeCode";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Both texts are capitalised and compared ordinally, so a stored
                                /// "true" or "TRUE" is not recognised.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } };
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Maps "True" to Bool.True and "False" to Bool.False. Any other
                                /// text returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    // Failure leaves the key at Bool.True, so ignoring the return
                                    // value would read an unknown stored text as on.
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        // Stored text other than exactly "True" or "False" throws
                                        // instead of defaulting.
                                        if (!TryParse(Value, out result)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    // Stores the ToAlias text of the Bool. TypeValue parses it
                                    // only if it is "True" or "False".
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue(string value) {
                                    // Unchecked write: "yes" is stored as given, and TypeValue
                                    // then throws on the next read.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<CurrentTimeCode, Bool> GetAccessor() { return new Accessor<CurrentTimeCode, Bool>(); }
                            }

                            /// <summary>
                            /// Same on/off pattern as CurrentTimeCode, under its own Key and with
                            /// its own table instance.
                            /// </summary>
                            public class RemainTimeCode {
                                public static string Key = "General/IOMode/IoTerminal_0in3outQL/OsdParameter/P1/Content/RemainTimeCode";
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Only the exact capitalised texts "True" and "False" parse.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>() { { Bool.True, "True" }, { Bool.False, "False" } };
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                                /// <summary>
                                /// Returns false with key Bool.True for any unmatched text,
                                /// including null.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key) {
                                    key = Bool.True;
                                    if (!_table.ContainsValue(value)) {
                                        return false;
                                    }
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                public static Bool TypeValue {
                                    get {
                                        Bool result;
                                        // Throws when the stored text is neither "True" nor
                                        // "False".
                                        if (!TryParse(Value, out result)) {
                                            throw new InvalidOperationException("No typed value for " + Value);
                                        }
                                        return result;
                                    }
                                }

                                public static void SetValue(Bool value) {
                                    // Writes the ToAlias text for the Bool, which round-trips only
                                    // if it matches a table entry.
                                    Item.Value = value.ToAlias();
                                }

                                public static void SetValue(string value) {
                                    // Stores any string without validation.
                                    Item.Value = value?.ToString();
                                }

                                public static Accessor<RemainTimeCode, Bool> GetAccessor() { return new Accessor<RemainTimeCode, Bool>(); }
                            }

                            public partial class AudioLevelMeter {
                                /// <summary>
                                /// Value, Item and Candidates all look up this class's Key through
                                /// Util at the moment they are read, with no caching.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Taken from the store item for this Key, so the offered choices
                                /// are whatever the store lists.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }
                            }
                        }
                    }
                }
            }
        }
    }
}

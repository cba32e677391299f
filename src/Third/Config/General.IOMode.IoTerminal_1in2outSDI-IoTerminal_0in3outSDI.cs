/*
 * Binds fixed slash-separated key paths under General/IOMode to entries in the Cytaria.Config
 * store, and wraps them in typed static accessors for two terminal layouts. Leaf parameter classes
 * read the stored string through Util.GetValue and reach the entry through Util.GetItem. They turn
 * the string into an enum through a private alias table and write strings back through Item.Value.
 * Group classes expose Util.GetGroup for their own path, plus a GroupAccessor whose properties
 * build a fresh accessor for each child node on every read. Apart from the store, no state is
 * shared: each class owns its Key, SettingLevel and table.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class General
    {
        public partial class IOMode
        {
            /// <summary>1In 2Out SDI</summary>
            public partial class IoTerminal_1in2outSDI
            {
                /// <summary>IP設定</summary>
                public partial class Ip
                {
                    /// <summary>IP出力設定</summary>
                    public partial class Output
                    {
                        /// <summary>NDI出力設定</summary>
                        public partial class Ndi
                        {
                            /// <summary>M8</summary>
                            public partial class M8
                            {
                                /// <summary>NDI出力フォーマット</summary>
                                public class Format
                                {
                                    /// <summary>現在の値を文字列で取得します。 </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    /// <summary>項目を取得します。 </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>このパラメータが取り得る値を列挙します。 </summary>
                                    public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                    /// <summary>文字列パラメータで指定可能な文字列と対応する型を返します。 </summary>
                                    /// <param name="value">パラメータ値</param>
                                    /// <param name="key">Enumの値</param>
                                    public static bool TryParse(string value, out IpOutputFormat key)
                                    {
                                        // Sets the out value to the table's only member before any
                                        // lookup, so a failed parse still leaves key defined as
                                        // NDI. Callers must check the returned bool, not key, to
                                        // tell success from failure.
                                        key = IpOutputFormat.NDI;

                                        // Reverse lookup over the alias strings, which are the
                                        // dictionary's values. Matching is exact and
                                        // case-sensitive: "NDI" passes, while "ndi" or " NDI"
                                        // fails. A null value matches no entry and also returns
                                        // false.
                                        if (!_table.ContainsValue(value))
                                            return false;

                                        // Linear scan for the pair whose alias equals value. The
                                        // presence check above guarantees a hit, so FirstOrDefault
                                        // never returns its default pair. If two enum members
                                        // shared one alias, the first in dictionary enumeration
                                        // order would win.
                                        key = _table.FirstOrDefault(s => s.Value == value).Key;
                                        // Reached only after a match, so true always comes with a
                                        // key taken from a real table pair.
                                        return true;
                                    }

                                    /// <summary>現在パラメータを読み取ります。 </summary>
                                    public static IpOutputFormat TypeValue
                                    {
                                        // Reads the store on every access, with no caching. Value
                                        // is fetched once for the parse and, on failure, again for
                                        // the message, so the exception text is whatever the store
                                        // holds at that second read.
                                        get
                                        {
                                            // Any stored string outside the table, null included,
                                            // makes this getter throw InvalidOperationException
                                            // rather than return a default. Code that may meet
                                            // unvalidated data can call TryParse(Value, out ...)
                                            // instead.
                                            if (!TryParse(Value, out IpOutputFormat type))
                                                throw new global::System.InvalidOperationException("No typed value for " + Value);
                                            // Reached only after a successful parse, so type is
                                            // the enum member whose alias matched, not the value
                                            // TryParse set before searching.
                                            return type;
                                        }
                                    }

                                    /// <summary>パラメータを更新します。 </summary>
                                    /// <param name="value">パラメータ値</param>
                                    public static void SetValue(IpOutputFormat value)
                                    {
                                        // Stores the text returned by the ToAlias extension, not
                                        // the member name. A later TypeValue read succeeds only if
                                        // that text equals an alias in _table, so the two mappings
                                        // must agree for a round trip.
                                        Item.Value = value.ToAlias();
                                    }

                                    /// <summary>文字列パラメータを更新します。 </summary>
                                    /// <param name="value">パラメータ値</param>
                                    public static void SetValue(string value)
                                    {
                                        // Writes the string without checking it: a value outside
                                        // Candidates and _table is stored as given, and TypeValue
                                        // then throws. The null-conditional call passes null
                                        // through as null instead of throwing; on a non-null
                                        // string, ToString returns the same text.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>このパラメータに使用する参照型のインスタンスを返します。</summary>
                                    public static Accessor<Format, IpOutputFormat> GetAccessor() => new Accessor<Format, IpOutputFormat>();
                                    /// <summary>キーを文字列で取得します。 </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M8/Format";
                                    /// <summary>
                                    /// Static field set to 100 for this parameter. It is not
                                    /// readonly, so an assignment changes it for this class alone,
                                    /// not for sibling classes that hold their own field.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                    /// <summary>
                                    /// Maps each enum member to the exact string held in the store.
                                    /// TryParse searches this table by value, so a new stored
                                    /// string parses only after a member is added here with an
                                    /// alias no other entry uses.
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<IpOutputFormat, string> _table = new global::System.Collections.Generic.Dictionary<IpOutputFormat, string>
                                    {
                                        {IpOutputFormat.NDI, "NDI"},
                                    };
                                }

                                /// <summary>NDI送信ソース名</summary>
                                public class SourceName
                                {
                                    /// <summary>現在の値を文字列で取得します。 </summary>
                                    public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                    /// <summary>項目を取得します。 </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                    /// <summary>文字列パラメータを更新します。 </summary>
                                    /// <param name="value">パラメータ値</param>
                                    public static void SetValue(string value)
                                    {
                                        // SourceName has no table or typed getter, so any string,
                                        // free text included, is stored and read back unchanged
                                        // through Value; null is written as null.
                                        Item.Value = value?.ToString();
                                    }

                                    /// <summary>このパラメータに使用する参照型のインスタンスを返します。</summary>
                                    public static Accessor<SourceName> GetAccessor() => new Accessor<SourceName>();
                                    /// <summary>キーを文字列で取得します。 </summary>
                                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/Ndi/M8/SourceName";
                                    /// <summary>
                                    /// Same level value as Format, but the two classes keep
                                    /// separate fields, so changing one leaves the other at 100.
                                    /// </summary>
                                    public static int SettingLevel = 100;
                                }
                            }
                        }

                        /// <summary>出力可能数</summary>
                        public class AvailableCount
                        {
                            /// <summary>現在の値を文字列で取得します。 </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            /// <summary>項目を取得します。 </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>整数値パラメータを更新します。 </summary>
                            /// <param name="value">パラメータ値</param>
                            public static void SetValue(int value)
                            {
                                // Converts the integer to decimal text before storing, e.g.
                                // SetValue(2) writes "2". No range check happens here, so 0 or a
                                // negative count is stored as it is.
                                Item.Value = value.ToString();
                            }

                            /// <summary>文字列パラメータを更新します。 </summary>
                            /// <param name="value">パラメータ値</param>
                            public static void SetValue(string value)
                            {
                                // Accepts the count as text and stores it without checking that it
                                // parses as an integer, so "two" would be stored verbatim; code
                                // reading Value must handle such text itself.
                                Item.Value = value?.ToString();
                            }

                            /// <summary>このパラメータに使用する参照型のインスタンスを返します。</summary>
                            public static Accessor<AvailableCount> GetAccessor() => new Accessor<AvailableCount>();
                            /// <summary>キーを文字列で取得します。 </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/Ip/Output/AvailableCount";
                            /// <summary>
                            /// This parameter sits under Ip/Output rather than Ndi/M8, as its Key
                            /// shows; its level value of 100 matches the NDI parameters.
                            /// </summary>
                            public static int SettingLevel = 100;
                        }
                    }
                }

                /// <summary>端子出力パラメータ</summary>
                public class ChannelParameter
                {
                    /// <summary>端子出力パラメータ</summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>キーを文字列で取得します。 </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in2outSDI/ChannelParameter";
                    /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_1in2outSDI.ChannelParameter>
                    {
                        /// <summary>R1</summary>
                        public R1.GroupAccessor R1 => new R1.GroupAccessor();
                        /// <summary>R2</summary>
                        public R2.GroupAccessor R2 => new R2.GroupAccessor();
                        /// <summary>R3</summary>
                        public R3.GroupAccessor R3 => new R3.GroupAccessor();
                        /// <summary>P1</summary>
                        public P1.GroupAccessor P1 => new P1.GroupAccessor();
                        /// <summary>P2</summary>
                        public P2.GroupAccessor P2 => new P2.GroupAccessor();
                        /// <summary>P3</summary>
                        public P3.GroupAccessor P3 => new P3.GroupAccessor();
                    }

                    /// <summary>R1端子出力パラメータ</summary>
                    public class R1
                    {
                        /// <summary>R1端子出力パラメータ</summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>キーを文字列で取得します。 </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/ChannelParameter/R1";
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_1in2outSDI.ChannelParameter.R1>
                        {
                        }
                    }

                    /// <summary>R2端子出力パラメータ</summary>
                    public class R2
                    {
                        /// <summary>R2端子出力パラメータ</summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>キーを文字列で取得します。 </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/ChannelParameter/R2";
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_1in2outSDI.ChannelParameter.R2>
                        {
                        }
                    }

                    /// <summary>R3端子出力パラメータ</summary>
                    public class R3
                    {
                        /// <summary>R3端子出力パラメータ</summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>キーを文字列で取得します。 </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/ChannelParameter/R3";
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_1in2outSDI.ChannelParameter.R3>
                        {
                        }
                    }

                    /// <summary>出力端子P1 出力パラメータ</summary>
                    public class P1
                    {
                        /// <summary>出力端子P1 出力パラメータ</summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>キーを文字列で取得します。 </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/ChannelParameter/P1";
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_1in2outSDI.ChannelParameter.P1>
                        {
                            /// <summary>表示先</summary>
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }

                        /// <summary>表示先</summary>
                        public class DisplayMode
                        {
                            /// <summary>現在の値を文字列で取得します。 </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            /// <summary>項目を取得します。 </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>このパラメータが取り得る値を列挙します。 </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>文字列パラメータで指定可能な文字列と対応する型を返します。 </summary>
                            /// <param name="value">パラメータ値</param>
                            /// <param name="key">Enumの値</param>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // Program is the initial out value, so a failed parse leaves key
                                // at Program; only the bool result tells a real Program apart from
                                // a miss.
                                key = OutputDisplayMode.Program;

                                // The stored strings are full display texts, so a match needs the
                                // whole text with its exact spacing and case. "PGM: Current video"
                                // parses to Program, while "PGM" alone or "pgm: current video"
                                // returns false.
                                if (!_table.ContainsValue(value))
                                    return false;

                                // Searches the pairs in enumeration order for the matching text.
                                // With the two distinct aliases below, "PVW: Next preview" yields
                                // Preview and "PGM: Current video" yields Program.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>現在パラメータを読み取ります。 </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                // Each access reads the store anew and parses again, so two reads
                                // can differ if the entry changes between them.
                                get
                                {
                                    // Stored text outside the table throws here. For example, a
                                    // store holding "PGM" gives an InvalidOperationException whose
                                    // message ends in "PGM".
                                    if (!TryParse(Value, out OutputDisplayMode type))
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return type;
                                }
                            }

                            /// <summary>パラメータを更新します。 </summary>
                            /// <param name="value">パラメータ値</param>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                // Persists whatever ToAlias yields for the member. Reading it back
                                // through TypeValue requires that text to be one of the two
                                // display strings in _table.
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>文字列パラメータを更新します。 </summary>
                            /// <param name="value">パラメータ値</param>
                            public static void SetValue(string value)
                            {
                                // Raw write path for a caller that already holds the display text,
                                // for example one taken from Candidates; nothing here compares it
                                // against _table.
                                Item.Value = value?.ToString();
                            }

                            /// <summary>このパラメータに使用する参照型のインスタンスを返します。</summary>
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<DisplayMode, OutputDisplayMode>();
                            /// <summary>キーを文字列で取得します。 </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/ChannelParameter/P1/DisplayMode";
                            /// <summary>
                            /// Per-class level of 100; P2's DisplayMode keeps its own field with
                            /// the same value.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two entries, Program and Preview, each tied to a display string. The
                            /// strings also serve as stored values, so renaming one means stored
                            /// data holding the old text no longer parses.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>
                            {
                                {OutputDisplayMode.Program, "PGM: Current video"}, 
                                {OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                        }
                    }

                    /// <summary>出力端子P2 出力パラメータ</summary>
                    public class P2
                    {
                        /// <summary>出力端子P2 出力パラメータ</summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>キーを文字列で取得します。 </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/ChannelParameter/P2";
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_1in2outSDI.ChannelParameter.P2>
                        {
                            /// <summary>表示先</summary>
                            public Accessor<DisplayMode, OutputDisplayMode> DisplayMode => new Accessor<DisplayMode, OutputDisplayMode>();
                        }

                        /// <summary>表示先</summary>
                        public class DisplayMode
                        {
                            /// <summary>現在の値を文字列で取得します。 </summary>
                            public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                            /// <summary>項目を取得します。 </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>このパラメータが取り得る値を列挙します。 </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>文字列パラメータで指定可能な文字列と対応する型を返します。 </summary>
                            /// <param name="value">パラメータ値</param>
                            /// <param name="key">Enumの値</param>
                            public static bool TryParse(string value, out OutputDisplayMode key)
                            {
                                // P2 parses exactly as P1 does, but against its own Key and its
                                // own table, so editing one table leaves the texts the other
                                // terminal accepts unchanged.
                                key = OutputDisplayMode.Program;

                                // Presence test over the alias texts; null, or any text not equal
                                // to one of the two display strings, returns false here.
                                if (!_table.ContainsValue(value))
                                    return false;

                                // The presence test guarantees a hit, so the returned key always
                                // comes from an actual table pair.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>現在パラメータを読み取ります。 </summary>
                            public static OutputDisplayMode TypeValue
                            {
                                // Reads P2's entry only. P1's setting never affects this result,
                                // because each class resolves its value through its own Key.
                                get
                                {
                                    // Throws when the stored text has no table entry, and appends
                                    // the stored text to the message.
                                    if (!TryParse(Value, out OutputDisplayMode type))
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    return type;
                                }
                            }

                            /// <summary>パラメータを更新します。 </summary>
                            /// <param name="value">パラメータ値</param>
                            public static void SetValue(OutputDisplayMode value)
                            {
                                // Writes the member's alias into P2's item. The item is looked up
                                // by Key on every call, so the write goes to whatever path Key
                                // holds at that moment.
                                Item.Value = value.ToAlias();
                            }

                            /// <summary>文字列パラメータを更新します。 </summary>
                            /// <param name="value">パラメータ値</param>
                            public static void SetValue(string value)
                            {
                                // Null passes through as null; any other text is stored untouched,
                                // whether or not it appears in the table.
                                Item.Value = value?.ToString();
                            }

                            /// <summary>このパラメータに使用する参照型のインスタンスを返します。</summary>
                            public static Accessor<DisplayMode, OutputDisplayMode> GetAccessor() => new Accessor<DisplayMode, OutputDisplayMode>();
                            /// <summary>キーを文字列で取得します。 </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in2outSDI/ChannelParameter/P2/DisplayMode";
                            /// <summary>
                            /// Level 100, held in this class's own field.
                            /// </summary>
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Same two entries as P1's table but a separate field, so the two must
                            /// be kept in step by hand if both terminals are to accept the same
                            /// texts.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<OutputDisplayMode, string> _table = new global::System.Collections.Generic.Dictionary<OutputDisplayMode, string>
                            {
                                {OutputDisplayMode.Program, "PGM: Current video"}, 
                                {OutputDisplayMode.Preview, "PVW: Next preview"},
                            };
                        }
                    }

                    /// <summary>出力端子P3 出力パラメータ</summary>
                    public class P3
                    {
                        /// <summary>出力端子P3 出力パラメータ</summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>キーを文字列で取得します。 </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in2outSDI/ChannelParameter/P3";
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_1in2outSDI.ChannelParameter.P3>
                        {
                        }
                    }
                }
            }

            /// <summary>0In 3Out SDI</summary>
            public partial class IoTerminal_0in3outSDI
            {
                /// <summary>0In 3Out SDI</summary>
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                public static GroupAccessor GetAccessor() => new GroupAccessor();
                /// <summary>キーを文字列で取得します。 </summary>
                public static string Key = "General/IOMode/IoTerminal_0in3outSDI";
                /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_0in3outSDI>
                {
                    /// <summary>OSDパラメータ</summary>
                    public OsdParameter.GroupAccessor OsdParameter => new OsdParameter.GroupAccessor();
                    /// <summary>モニタ出力パラメータ</summary>
                    public MonitorOutputParameter.GroupAccessor MonitorOutputParameter => new MonitorOutputParameter.GroupAccessor();
                    /// <summary>IP設定</summary>
                    public Ip.GroupAccessor Ip => new Ip.GroupAccessor();
                    /// <summary>端子出力パラメータ</summary>
                    public ChannelParameter.GroupAccessor ChannelParameter => new ChannelParameter.GroupAccessor();
                }

                /// <summary>OSDパラメータ</summary>
                public partial class OsdParameter
                {
                    /// <summary>OSDパラメータ</summary>
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                    /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                    public static GroupAccessor GetAccessor() => new GroupAccessor();
                    /// <summary>キーを文字列で取得します。 </summary>
                    public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter";
                    /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_0in3outSDI.OsdParameter>
                    {
                        /// <summary>出力端子P1 OSDパラメータ</summary>
                        public P1.GroupAccessor P1 => new P1.GroupAccessor();
                        /// <summary>出力端子P2 OSDパラメータ</summary>
                        public P2.GroupAccessor P2 => new P2.GroupAccessor();
                        /// <summary>出力端子P3 OSDパラメータ</summary>
                        public P3.GroupAccessor P3 => new P3.GroupAccessor();
                    }

                    /// <summary>出力端子P1 OSDパラメータ</summary>
                    public partial class P1
                    {
                        /// <summary>出力端子P1 OSDパラメータ</summary>
                        public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                        public static GroupAccessor GetAccessor() => new GroupAccessor();
                        /// <summary>キーを文字列で取得します。 </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1";
                        /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_0in3outSDI.OsdParameter.P1>
                        {
                            /// <summary>表示コンテンツ</summary>
                            public Content.GroupAccessor Content => new Content.GroupAccessor();
                            /// <summary>OSD表示位置</summary>
                            public Accessor<OsdPosition, Third.Config.OsdPosition> OsdPosition => new Accessor<OsdPosition, Third.Config.OsdPosition>();
                            /// <summary>OSD表示ターゲット</summary>
                            public Accessor<OsdTarget, Third.Config.OsdTarget> OsdTarget => new Accessor<OsdTarget, Third.Config.OsdTarget>();
                            /// <summary>表示サイズ</summary>
                            public Accessor<OsdSize, Third.Config.OsdSize> OsdSize => new Accessor<OsdSize, Third.Config.OsdSize>();
                        }

                        /// <summary>表示コンテンツ</summary>
                        public partial class Content
                        {
                            /// <summary>表示コンテンツ</summary>
                            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);
                            /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。 </summary>
                            public static GroupAccessor GetAccessor() => new GroupAccessor();
                            /// <summary>キーを文字列で取得します。 </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/Content";
                            /// <summary>このグループに影響するときに使用する参照型のインスタンスを返します。</summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<IoTerminal_0in3outSDI.OsdParameter.P1.Content>
                            {
                                /// <summary>現在のタイムコード</summary>
                                public Accessor<CurrentTimeCode, Bool> CurrentTimeCode => new Accessor<CurrentTimeCode, Bool>();
                                /// <summary>残りタイムコード</summary>
                                public Accessor<RemainTimeCode, Bool> RemainTimeCode => new Accessor<RemainTimeCode, Bool>();
                                /// <summary>AUDIOレベルメータ</summary>
                                public Accessor<AudioLevelMeter, Bool> AudioLevelMeter => new Accessor<AudioLevelMeter, Bool>();
                                /// <summary>アンダースキャン</summary>
                                public Accessor<UnderScan, Bool> UnderScan => new Accessor<UnderScan, Bool>();
                                /// <summary>外枠</summary>
                                public Accessor<Background, Bool> Background => new Accessor<Background, Bool>();
                                /// <summary>コンテンツ名</summary>
                                public Accessor<ContentName, Bool> ContentName => new Accessor<ContentName, Bool>();
                                /// <summary>チャンネルインジケータ</summary>
                                public Accessor<ChannelIndicator, Bool> ChannelIndicator => new Accessor<ChannelIndicator, Bool>();
                                /// <summary>プレビュー</summary>
                                public Accessor<Preview, Bool> Preview => new Accessor<Preview, Bool>();
                            }

                            /// <summary>現在のタイムコード</summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>現在の値を文字列で取得します。 </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                /// <summary>項目を取得します。 </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                /// <summary>このパラメータが取り得る値を列挙します。 </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                /// <summary>文字列パラメータで指定可能な文字列と対応する型を返します。 </summary>
                                /// <param name="value">パラメータ値</param>
                                /// <param name="key">Enumの値</param>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Sets the result to True before searching, so key is True
                                    // both after a match on "True" and after a miss; the returned
                                    // bool is the only way to tell them apart.
                                    key = Bool.True;

                                    // Only the exact texts "True" and "False" are accepted.
                                    // "true", "1" or "yes" fail here, because the string
                                    // comparison is ordinal and case-sensitive.
                                    if (!_table.ContainsValue(value))
                                        return false;

                                    // Turns the matched text back into its Bool member, e.g.
                                    // "False" gives Bool.False.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>現在パラメータを読み取ります。 </summary>
                                public static Bool TypeValue
                                {
                                    // Fetches and parses the entry on each read; nothing is cached
                                    // between calls.
                                    get
                                    {
                                        // Throws for any stored text other than the two table
                                        // strings, null included.
                                        if (!TryParse(Value, out Bool type))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return type;
                                    }
                                }

                                /// <summary>パラメータを更新します。 </summary>
                                /// <param name="value">パラメータ値</param>
                                public static void SetValue(Bool value)
                                {
                                    // Writes the ToAlias text for the Bool member. The round trip
                                    // through TypeValue works only while that text is "True" or
                                    // "False" as listed in _table.
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>文字列パラメータを更新します。 </summary>
                                /// <param name="value">パラメータ値</param>
                                public static void SetValue(string value)
                                {
                                    // Lets a caller store text directly. Lower-case "true", for
                                    // example, is accepted here but makes TypeValue throw
                                    // afterwards.
                                    Item.Value = value?.ToString();
                                }

                                /// <summary>このパラメータに使用する参照型のインスタンスを返します。</summary>
                                public static Accessor<CurrentTimeCode, Bool> GetAccessor() => new Accessor<CurrentTimeCode, Bool>();
                                /// <summary>キーを文字列で取得します。 </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/Content/CurrentTimeCode";
                                /// <summary>
                                /// Level 100 in this class's own field.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Two-entry table giving the exact stored spellings for Bool.True
                                /// and Bool.False.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}, 
                                    {Bool.False, "False"},
                                };
                            }

                            /// <summary>残りタイムコード</summary>
                            public class RemainTimeCode
                            {
                                /// <summary>現在の値を文字列で取得します。 </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                /// <summary>項目を取得します。 </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                /// <summary>このパラメータが取り得る値を列挙します。 </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                                /// <summary>文字列パラメータで指定可能な文字列と対応する型を返します。 </summary>
                                /// <param name="value">パラメータ値</param>
                                /// <param name="key">Enumの値</param>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // RemainTimeCode repeats CurrentTimeCode's parse under its own
                                    // Key; the initial value True again leaves the bool return as
                                    // the only sign of success.
                                    key = Bool.True;

                                    // Exact, case-sensitive test against "True" and "False"; null
                                    // fails.
                                    if (!_table.ContainsValue(value))
                                        return false;

                                    // Maps the matched text to its Bool member by scanning the
                                    // pairs.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    return true;
                                }

                                /// <summary>現在パラメータを読み取ります。 </summary>
                                public static Bool TypeValue
                                {
                                    // Reads RemainTimeCode's own entry, so its value is
                                    // independent of CurrentTimeCode.
                                    get
                                    {
                                        // Unmatched text, null included, ends in an
                                        // InvalidOperationException that names the stored text.
                                        if (!TryParse(Value, out Bool type))
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        return type;
                                    }
                                }

                                /// <summary>パラメータを更新します。 </summary>
                                /// <param name="value">パラメータ値</param>
                                public static void SetValue(Bool value)
                                {
                                    // Same alias-based write as the other flags, made into this
                                    // entry's item.
                                    Item.Value = value.ToAlias();
                                }

                                /// <summary>文字列パラメータを更新します。 </summary>
                                /// <param name="value">パラメータ値</param>
                                public static void SetValue(string value)
                                {
                                    // Stores text without checking it; pass exactly "True" or
                                    // "False" if TypeValue must keep working.
                                    Item.Value = value?.ToString();
                                }

                                /// <summary>このパラメータに使用する参照型のインスタンスを返します。</summary>
                                public static Accessor<RemainTimeCode, Bool> GetAccessor() => new Accessor<RemainTimeCode, Bool>();
                                /// <summary>キーを文字列で取得します。 </summary>
                                public static string Key = "General/IOMode/IoTerminal_0in3outSDI/OsdParameter/P1/Content/RemainTimeCode";
                                /// <summary>
                                /// Level 100 in this class's own field.
                                /// </summary>
                                public static int SettingLevel = 100;
                                /// <summary>
                                /// Separate table with the same two spellings as CurrentTimeCode;
                                /// each class reads only its own table.
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table = new global::System.Collections.Generic.Dictionary<Bool, string>
                                {
                                    {Bool.True, "True"}, 
                                    {Bool.False, "False"},
                                };
                            }

                            /// <summary>AUDIOレベルメータ</summary>
                            public partial class AudioLevelMeter
                            {
                                /// <summary>現在の値を文字列で取得します。 </summary>
                                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                                /// <summary>項目を取得します。 </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                                /// <summary>このパラメータが取り得る値を列挙します。 </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Provides static, path-keyed access to configuration settings for two IO terminal modes held in a
 * Cytaria config store, with no state of its own beyond static fields. Each leaf class pairs a Key
 * with a SettingLevel, and every Value, Item or SetValue call goes back to
 * Cytaria.Config.Config.Util with whatever Key holds at that moment. Typed leaves use a private
 * _table to turn stored display strings into enum or Bool values and back. Group classes form a
 * navigation tree: GetAccessor and the GroupAccessor properties build new accessor objects, so
 * callers can chain, for example,
 * IoTerminal_1in1outQL.GetAccessor().OsdParameter.R1.Content.CurrentTimeCode. No call order is
 * required, but TypeValue throws unless the stored string is one of that leaf's table strings.
 */
using System;
using System.Linq;
using Third.Common;
using Third.Config;

namespace Third.Config
{
    /// <summary>
    /// 本体基本設定
    /// </summary>
    public partial class General
    {
        /// <summary>
        /// IO設定
        /// </summary>
        public partial class IOMode
        {
            /// <summary>
            /// IO端子：0入力1系統出力（Quad-Link入力に付き）
            /// </summary>
            public partial class IoTerminal_0in1outQL
            {
                /// <summary>
                /// IP設定
                /// </summary>
                public partial class Ip
                {
                    /// <summary>
                    /// IP出力に関する設定
                    /// </summary>
                    public partial class Output
                    {
                        /// <summary>
                        /// NDI規格メタデータM8に関する設定
                        /// </summary>
                        public partial class Ndi
                        {
                            /// <summary>
                            /// M8ビデオ情報 
                            /// </summary>
                            public partial class M8
                            {
                                /// <summary>
                                /// Formatアクセサークラス
                                /// </summary>
                                public partial class Format
                                {
                                    /// <summary>
                                    /// 設定キー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M8/Format";

                                    /// <summary>
                                    /// 設定難易度
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// 文字列から型への対応表
                                    /// </summary>
                                    private static global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string> _table
                                        = new global::System.Collections.Generic.Dictionary<Third.Config.IpOutputFormat, string>()
                                                {
                                                    {Third.Config.IpOutputFormat.NDI, "NDI"},
                                                };
                                }

                                /// <summary>
                                /// SourceNameアクセサークラス
                                /// </summary>
                                public class SourceName
                                {
                                    /// <summary>
                                    /// 設定キー
                                    /// </summary>
                                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/Ndi/M8/SourceName";

                                    /// <summary>
                                    /// 設定難易度
                                    /// </summary>
                                    public static int SettingLevel = 100;

                                    /// <summary>
                                    /// Returns the stored string exactly as the store holds it,
                                    /// with no table and no parsing. The lookup runs on every read
                                    /// because Key is a public, non-readonly static field read at
                                    /// call time. Assigning a new path to Key therefore changes
                                    /// which setting this property reads.
                                    /// </summary>
                                    public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                    /// <summary>
                                    /// Hiding this property from debugger windows means inspecting
                                    /// the class in a debugger does not trigger a GetItem lookup.
                                    /// Code still uses Item as the object that the SetValue
                                    /// overloads write into.
                                    /// </summary>
                                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                    public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                                    /// <summary>
                                    /// A non-null string is stored unchanged, because ToString on a
                                    /// string returns the same text. A null stays null rather than
                                    /// becoming an empty string.
                                    /// </summary>
                                    public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                    /// <summary>
                                    /// Builds a new Accessor on each call, with SourceName itself
                                    /// as the only type argument. Generic code can then reach this
                                    /// setting through its type. There is no second, value-type
                                    /// argument because this setting has no table-backed typed
                                    /// form.
                                    /// </summary>
                                    public static Third.Config.Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M8.SourceName> GetAccessor() { return new Third.Config.Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.Ndi.M8.SourceName>(); }
                                }

                            }

                        }

                        /// <summary>
                        /// AvailableCountアクセサークラス
                        /// </summary>
                        public class AvailableCount
                        {
                            /// <summary>
                            /// 設定キー
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/Ip/Output/AvailableCount";

                            /// <summary>
                            /// 設定難易度
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// The count is kept and returned as text. Nothing here converts it to
                            /// a number, so callers that need an integer must parse it and handle
                            /// content that is not numeric.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            /// <summary>
                            /// The store item behind this count is looked up on every access, the
                            /// same way as Value. It is hidden from the debugger so that browsing
                            /// the class does not perform the lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                            /// <summary>
                            /// Formats the integer as decimal text before storing it, so 4 is
                            /// written as "4". Both SetValue overloads end by assigning a string to
                            /// Item.Value.
                            /// </summary>
                            public static void SetValue(int value) { Item.Value = value.ToString(); }
                            /// <summary>
                            /// The text is stored without checking that it is numeric. For example,
                            /// "abc" is written as given, and null is stored as null.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                            /// <summary>
                            /// Creates a new Accessor keyed on the AvailableCount type on every
                            /// call, so the same setting can be passed around by its type.
                            /// </summary>
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.AvailableCount> GetAccessor() { return new Third.Config.Accessor<General.IOMode.IoTerminal_0in1outQL.Ip.Output.AvailableCount>(); }
                        }
                    }

                }

                /// <summary>
                /// 出力系統毎の設定
                /// </summary>
                public class ChannelParameter
                {
                    /// <summary>
                    /// 設定キー（R1, R2, R3, P1, P2, P3）
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_0in1outQL/ChannelParameter";

                    /// <summary>
                    /// 設定グループ
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// グループアクセスパスの取得
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// グループアクセサークラス
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter>
                    {
                        /// <summary>
                        /// R1グループアクセス
                        /// </summary>
                        public General.IOMode.IoTerminal_0in1outQL.ChannelParameter.R1.GroupAccessor R1
                        {
                            // Each read creates a new R1 group accessor and nothing is cached. Two
                            // reads therefore return distinct objects that refer to the same Key
                            // path.
                            get { return new General.IOMode.IoTerminal_0in1outQL.ChannelParameter.R1.GroupAccessor(); }
                        }

                        /// <summary>
                        /// R2グループアクセス
                        /// </summary>
                        public General.IOMode.IoTerminal_0in1outQL.ChannelParameter.R2.GroupAccessor R2
                        {
                            // Like R1, this navigation step creates a new accessor for the R2
                            // subgroup on each get.
                            get { return new General.IOMode.IoTerminal_0in1outQL.ChannelParameter.R2.GroupAccessor(); }
                        }

                        /// <summary>
                        /// R3グループアクセス
                        /// </summary>
                        public General.IOMode.IoTerminal_0in1outQL.ChannelParameter.R3.GroupAccessor R3
                        {
                            // Creates a new R3 group accessor per read. That class declares no
                            // child accessors of its own.
                            get { return new General.IOMode.IoTerminal_0in1outQL.ChannelParameter.R3.GroupAccessor(); }
                        }

                        /// <summary>
                        /// P1グループアクセス
                        /// </summary>
                        public General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P1.GroupAccessor P1
                        {
                            // Leads to P1, the one channel here whose group accessor declares a
                            // member of its own (DisplayMode).
                            get { return new General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P1.GroupAccessor(); }
                        }

                        /// <summary>
                        /// P2グループアクセス
                        /// </summary>
                        public General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P2.GroupAccessor P2
                        {
                            // Creates a new accessor for the P2 subgroup on each get, and caches
                            // nothing.
                            get { return new General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P2.GroupAccessor(); }
                        }

                        /// <summary>
                        /// P3グループアクセス
                        /// </summary>
                        public General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P3.GroupAccessor P3
                        {
                            // Creates a new accessor for the P3 subgroup on each get. Like R1
                            // through R3 and P2, its group accessor class declares no members of
                            // its own.
                            get { return new General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P3.GroupAccessor(); }
                        }

                    }

                    /// <summary>
                    /// R1アクセサークラス
                    /// </summary>
                    public class R1
                    {
                        /// <summary>
                        /// 設定キー
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/ChannelParameter/R1";


                        /// <summary>
                        /// 設定グループ
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// グループアクセスパスの取得
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// グループアクセサークラス
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.R1>
                        {
                        }
                    }

                    /// <summary>
                    /// R2アクセサークラス
                    /// </summary>
                    public class R2
                    {
                        /// <summary>
                        /// 設定キー
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/ChannelParameter/R2";


                        /// <summary>
                        /// 設定グループ
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// グループアクセスパスの取得
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// グループアクセサークラス
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.R2>
                        {
                        }
                    }

                    /// <summary>
                    /// R3アクセサークラス
                    /// </summary>
                    public class R3
                    {
                        /// <summary>
                        /// 設定キー
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/ChannelParameter/R3";


                        /// <summary>
                        /// 設定グループ
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// グループアクセスパスの取得
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// グループアクセサークラス
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.R3>
                        {
                        }
                    }

                    /// <summary>
                    /// P1アクセサークラス
                    /// </summary>
                    public class P1
                    {
                        /// <summary>
                        /// 設定キー
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/ChannelParameter/P1";


                        /// <summary>
                        /// 設定グループ
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// グループアクセスパスの取得
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// グループアクセサークラス
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P1>
                        {
                            /// <summary>
                            /// DisplayModeアクセス
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P1.DisplayMode, Third.Config.OutputDisplayMode> DisplayMode { get { return new Accessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P1.DisplayMode, Third.Config.OutputDisplayMode>(); } }
                        }

                        /// <summary>
                        /// DisplayModeアクセサークラス
                        /// </summary>
                        public class DisplayMode
                        {
                            /// <summary>
                            /// 設定キー
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_0in1outQL/ChannelParameter/P1/DisplayMode";

                            /// <summary>
                            /// 設定難易度
                            /// </summary>
                            public static int SettingLevel = 100;

                            /// <summary>
                            /// 文字列から型への対応表
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode, string> _table
                                = new global::System.Collections.Generic.Dictionary<Third.Config.OutputDisplayMode, string>()
                                        {
                                            {Third.Config.OutputDisplayMode.Program, "PGM: Current video"},
                                            {Third.Config.OutputDisplayMode.Preview, "PVW: Next preview"},
                                        };
                            /// <summary>
                            /// Returns the raw display string. TypeValue only accepts "PGM: Current
                            /// video" or "PVW: Next preview"; anything else stored here makes
                            /// TypeValue throw.
                            /// </summary>
                            public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                            /// <summary>
                            /// Provides the store item that both SetValue overloads write to and
                            /// that Candidates reads from. It is fetched again by Key on each
                            /// access.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                            /// <summary>
                            /// The candidate list comes from the store item, not from _table, so it
                            /// is fetched on each read. TryParse accepts only the strings in
                            /// _table, whatever this list contains.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                            /// <summary>
                            /// Maps a display string back to its enum value with a reverse search
                            /// of _table. For example, "PVW: Next preview" gives Preview and true,
                            /// while "pvw: next preview" gives false.
                            /// </summary>
                            public static bool TryParse(string value, out Third.Config.OutputDisplayMode key)
                            {
                                // The out parameter must be assigned before any return. Program is
                                // the value left behind when parsing fails.
                                key = Third.Config.OutputDisplayMode.Program;
                                // Scans the values with ordinary string equality, which is
                                // case-sensitive and exact, so a trailing space fails. Passing
                                // null returns false because the table holds no null strings.
                                if (!_table.ContainsValue(value))
                                {
                                    // On failure key stays Program, so a caller that ignores the
                                    // return value would silently treat bad text as Program.
                                    return false;
                                }

                                // The ContainsValue check above is needed because, when nothing
                                // matches, FirstOrDefault returns a default pair whose Key is the
                                // enum's zero value, and that cannot be told apart from a real
                                // match. If two entries ever shared a string, the first in
                                // enumeration order would win.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                // Reached only when the string matched a table entry, so key now
                                // holds that entry's enum value.
                                return true;
                            }

                            /// <summary>
                            /// Offers a typed view of the stored string that throws instead of
                            /// returning a fallback.
                            /// </summary>
                            public static Third.Config.OutputDisplayMode TypeValue
                            {
                                // There is no caching: each read goes to the store through Value
                                // and parses the string again.
                                get
                                {
                                    Third.Config.OutputDisplayMode key;
                                    // Value is read here and read again to build the error
                                    // message, so each failing read performs two store lookups.
                                    if (!TryParse(Value, out key))
                                    {
                                        // A stored "PGM" fails the exact match, so this throws
                                        // with the message "No typed value for PGM". A null stored
                                        // value gives a message that ends right after "for ".
                                        throw new global::System.InvalidOperationException("No typed value for " + Value);
                                    }
                                    // Returns the parsed value only when the stored text matched
                                    // one of the two table strings.
                                    return key;
                                }
                            }

                            /// <summary>
                            /// Writes the string that ToAlias produces for the enum value. For
                            /// TypeValue to read it back, that string must equal this value's entry
                            /// in _table, for example Preview and "PVW: Next preview".
                            /// </summary>
                            public static void SetValue(Third.Config.OutputDisplayMode value) { Item.Value = value.ToAlias(); }
                            /// <summary>
                            /// Stores any text, including null, without checking it against _table.
                            /// A string outside the table is accepted here but makes TypeValue
                            /// throw later.
                            /// </summary>
                            public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                            /// <summary>
                            /// Takes two type arguments, the setting class and its enum type, which
                            /// matches what TypeValue and the typed SetValue overload work with.
                            /// </summary>
                            public static Third.Config.Accessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P1.DisplayMode, Third.Config.OutputDisplayMode> GetAccessor() { return new Third.Config.Accessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P1.DisplayMode, Third.Config.OutputDisplayMode>(); } //アクセッサ

                        }

                    }

                    /// <summary>
                    /// P2アクセサークラス
                    /// </summary>
                    public class P2
                    {
                        /// <summary>
                        /// 設定キー
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/ChannelParameter/P2";


                        /// <summary>
                        /// 設定グループ
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// グループアクセスパスの取得
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// グループアクセサークラス
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P2>
                        {
                        }
                    }

                    /// <summary>
                    /// P3アクセサークラス
                    /// </summary>
                    public class P3
                    {
                        /// <summary>
                        /// 設定キー
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_0in1outQL/ChannelParameter/P3";


                        /// <summary>
                        /// 設定グループ
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// グループアクセスパスの取得
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// グループアクセサークラス
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_0in1outQL.ChannelParameter.P3>
                        {
                        }
                    }
                }

            }

            /// <summary>
            /// IO端子：1入力1系統出力（3G-SDI、Quad-Link、Quad-Link12G入力に付き）
            /// </summary>
            public partial class IoTerminal_1in1outQL
            {
                /// <summary>
                /// 設定キー
                /// </summary>
                public static string Key = "General/IOMode/IoTerminal_1in1outQL";

                /// <summary>
                /// 設定グループ
                /// </summary>
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                /// <summary>
                /// グループアクセスパスの取得
                /// </summary>
                public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                /// <summary>
                /// グループアクセサークラス
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL>
                {
                    /// <summary>
                    /// OsdParameterグループアクセス
                    /// </summary>
                    public General.IOMode.IoTerminal_1in1outQL.OsdParameter.GroupAccessor OsdParameter
                    {
                        // Each get builds a new OsdParameter group accessor, which in turn leads
                        // to the R1 and P1 OSD subgroups.
                        get { return new General.IOMode.IoTerminal_1in1outQL.OsdParameter.GroupAccessor(); }
                    }

                    /// <summary>
                    /// MonitorOutputParameterグループアクセス
                    /// </summary>
                    public General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.GroupAccessor MonitorOutputParameter
                    {
                        // Builds a new accessor for the MonitorOutputParameter subgroup on each
                        // read.
                        get { return new General.IOMode.IoTerminal_1in1outQL.MonitorOutputParameter.GroupAccessor(); }
                    }

                    /// <summary>
                    /// Ipグループアクセス
                    /// </summary>
                    public General.IOMode.IoTerminal_1in1outQL.Ip.GroupAccessor Ip
                    {
                        // Builds a new accessor for this mode's Ip subgroup on each read, with no
                        // cached instance.
                        get { return new General.IOMode.IoTerminal_1in1outQL.Ip.GroupAccessor(); }
                    }

                    /// <summary>
                    /// ChannelParameterグループアクセス
                    /// </summary>
                    public General.IOMode.IoTerminal_1in1outQL.ChannelParameter.GroupAccessor ChannelParameter
                    {
                        // Builds a new accessor for this mode's ChannelParameter subgroup on each
                        // read.
                        get { return new General.IOMode.IoTerminal_1in1outQL.ChannelParameter.GroupAccessor(); }
                    }

                }

                /// <summary>
                /// OSD設定
                /// </summary>
                public partial class OsdParameter
                {
                    /// <summary>
                    /// 設定キー（R1, P1）
                    /// </summary>
                    public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter";

                    /// <summary>
                    /// 設定グループ
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                    /// <summary>
                    /// グループアクセスパスの取得
                    /// </summary>
                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// グループアクセサークラス
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter>
                    {
                        /// <summary>
                        /// R1グループアクセス
                        /// </summary>
                        public General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.GroupAccessor R1
                        {
                            // Builds a new R1 OSD accessor per read. Through it a caller reaches
                            // Content, OsdPosition, OsdTarget and OsdSize.
                            get { return new General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.GroupAccessor(); }
                        }

                        /// <summary>
                        /// P1グループアクセス
                        /// </summary>
                        public General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.GroupAccessor P1
                        {
                            // Builds a new P1 OSD group accessor per read.
                            get { return new General.IOMode.IoTerminal_1in1outQL.OsdParameter.P1.GroupAccessor(); }
                        }

                    }

                    /// <summary>
                    /// R1アクセサークラス
                    /// </summary>
                    public partial class R1
                    {
                        /// <summary>
                        /// 設定キー
                        /// </summary>
                        public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1";


                        /// <summary>
                        /// 設定グループ
                        /// </summary>
                        public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                        /// <summary>
                        /// グループアクセスパスの取得
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// グループアクセサークラス
                        /// </summary>
                        public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1>
                        {
                            /// <summary>
                            /// Contentグループアクセス
                            /// </summary>
                            public General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.GroupAccessor Content
                            {
                                // Returns a new accessor for the Content subgroup. Its eight
                                // properties each build a Bool-typed accessor for one OSD item.
                                get { return new General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.GroupAccessor(); }
                            }

                            /// <summary>
                            /// OsdPositionアクセス
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition> OsdPosition { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdPosition, Third.Config.OsdPosition>(); } }
                            /// <summary>
                            /// OsdTargetアクセス
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget> OsdTarget { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdTarget, Third.Config.OsdTarget>(); } }
                            /// <summary>
                            /// OsdSizeアクセス
                            /// </summary>
                            public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize> OsdSize { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.OsdSize, Third.Config.OsdSize>(); } }
                        }

                        /// <summary>
                        /// Contentアクセサークラス
                        /// </summary>
                        public partial class Content
                        {
                            /// <summary>
                            /// 設定キー（CurrentTimeCode, RemainTimeCode, AudioLevelMeter, UnderScan, Background, ContentName, ChannelIndicator, Preview）
                            /// </summary>
                            public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1/Content";


                            /// <summary>
                            /// 設定グループ
                            /// </summary>
                            public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }

                            /// <summary>
                            /// グループアクセスパスの取得
                            /// </summary>
                            public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                            /// <summary>
                            /// グループアクセサークラス
                            /// </summary>
                            public class GroupAccessor : Third.Config.GroupAccessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content>
                            {
                                /// <summary>
                                /// CurrentTimeCodeアクセス
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.CurrentTimeCode, Bool> CurrentTimeCode { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.CurrentTimeCode, Bool>(); } }
                                /// <summary>
                                /// RemainTimeCodeアクセス
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.RemainTimeCode, Bool> RemainTimeCode { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.RemainTimeCode, Bool>(); } }
                                /// <summary>
                                /// AudioLevelMeterアクセス
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.AudioLevelMeter, Bool> AudioLevelMeter { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.AudioLevelMeter, Bool>(); } }
                                /// <summary>
                                /// UnderScanアクセス
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.UnderScan, Bool> UnderScan { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.UnderScan, Bool>(); } }
                                /// <summary>
                                /// Backgroundアクセス
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.Background, Third.Config.Bool> Background { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.Background, Third.Config.Bool>(); } }
                                /// <summary>
                                /// ContentNameアクセス
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.ContentName, Bool> ContentName { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.ContentName, Bool>(); } }
                                /// <summary>
                                /// ChannelIndicatorアクセス
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.ChannelIndicator, Bool> ChannelIndicator { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.ChannelIndicator, Bool>(); } }
                                /// <summary>
                                /// Previewアクセス
                                /// </summary>
                                public Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.Preview, Bool> Preview { get { return new Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.Preview, Bool>(); } }
                            }

                            /// <summary>
                            /// タイムコードの表示を行うCurrentTimeCodeアクセスクラス
                            /// </summary>
                            public class CurrentTimeCode
                            {
                                /// <summary>
                                /// 設定キー
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1/Content/CurrentTimeCode";

                                /// <summary>
                                /// 設定難易度
                                /// </summary>
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// 文字列から型への対応表
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table
                                    = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                            {
                                                {Bool.True, "True"},
                                                {Bool.False, "False"},
                                            };
                                /// <summary>
                                /// Returns the on/off flag as stored text. TypeValue accepts only
                                /// "True" or "False", in exactly that case.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                /// <summary>
                                /// Provides the store item for this timecode flag, looked up by Key
                                /// on each access and hidden from debugger displays.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// The candidate list comes from the store item, so it can list
                                /// strings other than the two that TryParse recognises.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Turns "True" into Bool.True and "False" into Bool.False. Text
                                /// such as "true", "1" or null returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // The default of Bool.True means a failed parse leaves the
                                    // flag reading as on if the caller ignores the result.
                                    key = Bool.True;
                                    // Searches the two table strings with case-sensitive equality,
                                    // so "TRUE" is not found.
                                    if (!_table.ContainsValue(value))
                                    {
                                        // Returns false with key still set to Bool.True.
                                        return false;
                                    }

                                    // The presence check above keeps this from returning the
                                    // default pair's zero-valued Key when nothing matches.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    // Success is signalled only when the stored string was one of
                                    // the two table entries.
                                    return true;
                                }

                                /// <summary>
                                /// Returns the flag as a Bool, reading and parsing the stored text
                                /// on every access.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool key;
                                        // Reads Value through the store and hands it to TryParse.
                                        // The error path below reads it a second time.
                                        if (!TryParse(Value, out key))
                                        {
                                            // A stored "yes" would raise InvalidOperationException
                                            // with the message "No typed value for yes".
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        // Returns Bool.True or Bool.False exactly as mapped by the
                                        // table.
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Stores the result of ToAlias. Reading it back through TypeValue
                                /// works only if that alias is "True" or "False".
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes raw text, unchecked against the table. For example, "on"
                                /// is stored here but rejected later by TypeValue.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                /// <summary>
                                /// Creates an accessor that pairs this setting class with
                                /// Third.Config.Bool, a new instance on each call.
                                /// </summary>
                                public static Third.Config.Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.CurrentTimeCode, Third.Config.Bool> GetAccessor() { return new Third.Config.Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.CurrentTimeCode, Third.Config.Bool>(); } //アクセッサ

                            }

                            /// <summary>
                            /// リミット+プリロール時間の表示を行うRemainTimeCodeアクセスクラス
                            /// </summary>
                            public class RemainTimeCode
                            {
                                /// <summary>
                                /// 設定キー
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1/Content/RemainTimeCode";

                                /// <summary>
                                /// 設定難易度
                                /// </summary>
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// 文字列から型への対応表
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table
                                    = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                            {
                                                {Bool.True, "True"},
                                                {Bool.False, "False"},
                                            };
                                /// <summary>
                                /// Returns the remaining-time display flag as raw stored text,
                                /// fetched fresh on every read.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                /// <summary>
                                /// Provides the store item behind this flag. Both SetValue
                                /// overloads assign to its Value.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Reads the candidate strings from the store item rather than from
                                /// _table.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Uses the same exact-string reverse lookup as the other Bool
                                /// settings here: "False" gives Bool.False and true, while "false"
                                /// gives false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Assigns the out parameter up front so every path returns
                                    // with it set. The value is Bool.True on failure.
                                    key = Bool.True;
                                    // ContainsValue compares whole strings exactly, so any text
                                    // outside the two table entries ends the parse here.
                                    if (!_table.ContainsValue(value))
                                    {
                                        // Returns false with key left as Bool.True.
                                        return false;
                                    }

                                    // Finds the first table pair whose string equals the input and
                                    // takes its key.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    // Reports success after a match.
                                    return true;
                                }

                                /// <summary>
                                /// Gives the typed value or throws; it never falls back to a
                                /// default.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool key;
                                        // If the stored text is not one of the two table strings,
                                        // the parse fails and the getter throws below.
                                        if (!TryParse(Value, out key))
                                        {
                                            // The message includes the raw stored text, read again
                                            // from the store, to show what could not be mapped.
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        // Returns the Bool that matches the stored text.
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Stores ToAlias's text for the Bool. A round trip through
                                /// TypeValue needs that text to match this table.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Null is stored as null and other text is stored verbatim, with
                                /// no table check.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                /// <summary>
                                /// Creates an accessor typed on RemainTimeCode and
                                /// Third.Config.Bool. No instance is reused between calls.
                                /// </summary>
                                public static Third.Config.Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.RemainTimeCode, Third.Config.Bool> GetAccessor() { return new Third.Config.Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.RemainTimeCode, Third.Config.Bool>(); } //アクセッサ

                            }

                            /// <summary>
                            /// AudioLevelMeterアクセスクラス
                            /// </summary>
                            public class AudioLevelMeter
                            {
                                /// <summary>
                                /// 設定キー
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1/Content/AudioLevelMeter";

                                /// <summary>
                                /// 設定難易度
                                /// </summary>
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// 文字列から型への対応表
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table
                                    = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                            {
                                                {Bool.True, "True"},
                                                {Bool.False, "False"},
                                            };
                                /// <summary>
                                /// Returns the level-meter flag's stored text, with no conversion.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                /// <summary>
                                /// Provides the store item behind the level-meter flag, looked up
                                /// by Key each time and hidden from the debugger.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Lists the store's candidates for this flag. Parsing does not
                                /// consult this list.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Exact match against "True" or "False" only, so " True" with a
                                /// leading space returns false.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Sets the fallback result before the check so the out
                                    // parameter is always assigned.
                                    key = Bool.True;
                                    // Any value not found among the table strings, null included,
                                    // fails the parse.
                                    if (!_table.ContainsValue(value))
                                    {
                                        // Returns failure, leaving key at Bool.True.
                                        return false;
                                    }

                                    // The preceding check guarantees that this search finds a real
                                    // entry.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    // The mapped Bool is in key when this returns true.
                                    return true;
                                }

                                /// <summary>
                                /// Exposes the typed value, re-reading the store on every access.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool key;
                                        // Parses the current stored text. On failure the getter
                                        // does not return a value.
                                        if (!TryParse(Value, out key))
                                        {
                                            // Throws InvalidOperationException whose message
                                            // carries the stored text, for example "No typed value
                                            // for 1".
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        // Returns the Bool that the stored text maps to.
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Writes the ToAlias form of the Bool as the stored text.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Accepts any string, or null, as the stored value without
                                /// validation.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                /// <summary>
                                /// Creates a new accessor instance pairing AudioLevelMeter with
                                /// Third.Config.Bool.
                                /// </summary>
                                public static Third.Config.Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.AudioLevelMeter, Third.Config.Bool> GetAccessor() { return new Third.Config.Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.AudioLevelMeter, Third.Config.Bool>(); } //アクセッサ

                            }

                            /// <summary>
                            /// UnderScanアクセスクラス
                            /// </summary>
                            public class UnderScan
                            {
                                /// <summary>
                                /// 設定キー
                                /// </summary>
                                public static string Key = "General/IOMode/IoTerminal_1in1outQL/OsdParameter/R1/Content/UnderScan";

                                /// <summary>
                                /// 設定難易度
                                /// </summary>
                                public static int SettingLevel = 100;

                                /// <summary>
                                /// 文字列から型への対応表
                                /// </summary>
                                private static global::System.Collections.Generic.Dictionary<Bool, string> _table
                                    = new global::System.Collections.Generic.Dictionary<Bool, string>()
                                            {
                                                {Bool.True, "True"},
                                                {Bool.False, "False"},
                                            };
                                /// <summary>
                                /// Returns the underscan flag as the raw string kept under Key.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                /// <summary>
                                /// Provides the store item for the underscan flag. It is not
                                /// visible in debugger views, so inspecting the class causes no
                                /// lookup.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Passes through the store item's candidate strings for this flag.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Returns true only for "True" or "False", mapping each to the
                                /// Bool value with the same name.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Sets key to Bool.True first so that it has a value when the
                                    // method returns false.
                                    key = Bool.True;
                                    // Checks that the text is one of the table strings before the
                                    // reverse search.
                                    if (!_table.ContainsValue(value))
                                    {
                                        // Returns false when the text is not in the table, with
                                        // key left at Bool.True.
                                        return false;
                                    }

                                    // Picks the table key whose string equals the input.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    // Success: key holds the matched Bool.
                                    return true;
                                }

                                /// <summary>
                                /// Parses the stored text into a Bool on each get and throws on
                                /// anything else.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool key;
                                        // The stored text is read here and read again if the error
                                        // message has to be built.
                                        if (!TryParse(Value, out key))
                                        {
                                            // Signals that the stored text has no Bool form. With
                                            // an empty stored string the message ends after "for
                                            // ".
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        // Returns the parsed underscan flag.
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Stores the alias string for the Bool, which TypeValue can map
                                /// back only if it matches a table entry.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                                /// <summary>
                                /// Writes the given text, null included, with no check against the
                                /// table.
                                /// </summary>
                                public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                                /// <summary>
                                /// Builds the typed accessor for UnderScan, pairing the class with
                                /// Third.Config.Bool.
                                /// </summary>
                                public static Third.Config.Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.UnderScan, Third.Config.Bool> GetAccessor() { return new Third.Config.Accessor<General.IOMode.IoTerminal_1in1outQL.OsdParameter.R1.Content.UnderScan, Third.Config.Bool>(); } //アクセッサ

                            }

                            /// <summary>
                            /// Backgroundアクセスクラス
                            /// </summary>
                            public partial class Background
                            {
                                /// <summary>
                                /// Looks up the background flag's stored text by this class's Key
                                /// every time it is read.
                                /// </summary>
                                public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                                /// <summary>
                                /// Provides the store item for the background flag. The typed
                                /// SetValue below writes into it.
                                /// </summary>
                                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                                public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                                /// <summary>
                                /// Returns the candidate strings held by the store item for the
                                /// background setting.
                                /// </summary>
                                public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                                /// <summary>
                                /// Maps stored text to a Bool through this class's _table, which
                                /// requires an exact string match to a value in that table.
                                /// </summary>
                                public static bool TryParse(string value, out Bool key)
                                {
                                    // Presets key to Bool.True so that the out parameter is
                                    // assigned on the failure path.
                                    key = Bool.True;
                                    // Fails for any input, null included, that is not among the
                                    // table's strings.
                                    if (!_table.ContainsValue(value))
                                    {
                                        // Returns false and leaves key at Bool.True.
                                        return false;
                                    }

                                    // Searches the table for the pair whose string equals the
                                    // input and returns its key. The check above rules out the
                                    // default pair.
                                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                                    // Confirms a successful mapping.
                                    return true;
                                }

                                /// <summary>
                                /// Returns the background flag as a Bool, or throws when the stored
                                /// text does not map.
                                /// </summary>
                                public static Bool TypeValue
                                {
                                    get
                                    {
                                        Bool key;
                                        // Parses the text the store currently holds for Key.
                                        if (!TryParse(Value, out key))
                                        {
                                            // Throws InvalidOperationException that names the
                                            // unmapped stored text in its message.
                                            throw new global::System.InvalidOperationException("No typed value for " + Value);
                                        }
                                        // Returns the Bool found for the stored text.
                                        return key;
                                    }
                                }

                                /// <summary>
                                /// Stores ToAlias's string for the Bool. TypeValue can read it back
                                /// only when that string is in this class's _table.
                                /// </summary>
                                public static void SetValue(Bool value) { Item.Value = value.ToAlias(); }
                            }
                        }
                    }
                }
            }

        }
    }
}

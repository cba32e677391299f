/*
 * Exposes the settings of two compression presets as static, typed wrappers around a key-path
 * store reached through Cytaria.Config.Config.Util. Each leaf setting class pairs a
 * slash-separated Key with a private table from enum members to the exact strings held in
 * configuration. Value and Item go to the store on every access. TryParse turns a stored string
 * back into an enum member, and TypeValue combines the two, throwing when the stored string is not
 * in the table. The SetValue overloads write through Item, and group classes above the leaves hand
 * out a Group for their Key and a GroupAccessor whose properties build an Accessor for each child
 * setting or child group.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Third.Common;
using Cytaria.Config;
using Third.Config;

namespace Third.Config
{
    public partial class R1
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_QFHD_Long422_100_
            {
                public partial class Video
                {
                    /// <summary>
                    /// クロップ、伸張の決定
                    /// </summary>
                    public class ScalingMethod
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long422 100)/Video/ScalingMethod";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Maps each ScalingMethod member to the exact string held in
                        /// configuration. TryParse searches this table by value, so the three
                        /// strings must stay distinct, and a stored string missing here makes
                        /// TypeValue throw. Example: "Stretch" resolves to ScalingMethod.Stretch.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table =
                            new Dictionary<Third.Config.ScalingMethod, string>
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から ScalingMethod を解決する
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // An out parameter must be assigned on every path, so Bars is set
                            // before any check. A caller that ignores a false result therefore
                            // sees Bars, which looks the same as a real "Bars" setting.
                            key = Third.Config.ScalingMethod.Bars;

                            // ContainsValue scans all entries with the default string comparer,
                            // which is ordinal and case-sensitive. "Crop" passes, while "crop", "
                            // Crop" or null fail, because no entry holds those strings.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // The check above guarantees a match, so FirstOrDefault never falls
                            // back to the default pair, and the distinct strings mean exactly one
                            // pair matches. Example: "Crop" scans past Bars, matches the Crop pair
                            // and yields ScalingMethod.Crop.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を ScalingMethod にして受け取る
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            // Reads Value from the store and parses it on every access, with
                            // nothing cached. A value written through SetValue is therefore seen
                            // by the next read, as far as GetValue returns it.
                            get
                            {
                                if (!TryParse(Value, out var key))
                                {
                                    // A stored string outside _table, null included, ends here
                                    // instead of quietly becoming Bars. The message reads Value a
                                    // second time to show the string that failed.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を ScalingMethod にして入れる
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            // Stores the string produced by the ToAlias extension. TypeValue can
                            // read it back only if that string equals the one _table lists for the
                            // same member.
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Stores the string without checking it against _table or Candidates,
                            // and ?. lets null through as null. An unlisted string such as "Fit"
                            // is accepted here, but it makes a later TypeValue read throw.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            // Builds a new Accessor on every call, parameterized with this setting
                            // class and its enum type, and caches no instance.
                            return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                        }
                    }

                    /// <summary>
                    /// 画質
                    /// </summary>
                    public class Quality
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long422 100)/Video/Quality";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Three quality strings in the order TryParse scans them. "Normal"
                        /// resolves to XavcQuality.Normal, while "normal" or "Standard" resolve to
                        /// nothing.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table =
                            new Dictionary<XavcQuality, string>
                            {
                                { XavcQuality.HiSpeed, "HiSpeed" },
                                { XavcQuality.Normal, "Normal" },
                                { XavcQuality.Fine, "Fine" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から XavcQuality を解決する
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // HiSpeed is what key holds when parsing fails, so check the return
                            // value before using key.
                            key = XavcQuality.HiSpeed;

                            // Exact ordinal match against the three table strings. An empty string
                            // or null fails because no entry holds either.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "Fine" is the third entry, so the scan passes HiSpeed and
                            // Normal and yields XavcQuality.Fine. The check above means the
                            // default pair is never returned.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を XavcQuality にして受け取る
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            // Re-reads the stored string on every access, so two reads around a
                            // SetValue call can return different members.
                            get
                            {
                                if (!TryParse(Value, out var key))
                                {
                                    // Throws InvalidOperationException instead of picking a
                                    // fallback quality. Code that must not fail can call
                                    // TryParse(Value, out ...) itself and handle false.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を XavcQuality にして入れる
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            // The alias written here must match this class's table string for the
                            // same member, for example "Fine", or TypeValue cannot read it back.
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Writes the raw string unchecked, so "Best" is stored as given and
                            // the next TypeValue read throws. A null argument stays null.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<Quality, XavcQuality> GetAccessor()
                        {
                            // Returns a new Accessor typed with Quality and XavcQuality on every
                            // call.
                            return new Accessor<Quality, XavcQuality>();
                        }
                    }

                    /// <summary>
                    /// ClosedGOP
                    /// </summary>
                    public class ClosedGOP
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long422 100)/Video/ClosedGOP";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Two-state table: "On" maps to ToggleState.On and "Off" to
                        /// ToggleState.Off. Other spellings such as "ON", "true" or "1" have no
                        /// entry.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table =
                            new Dictionary<ToggleState, string>
                            {
                                { ToggleState.On, "On" },
                                { ToggleState.Off, "Off" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から ToggleState を解決する
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // On is what key keeps when the string is not found, so a failed parse
                            // looks like "On" unless the return value is checked.
                            key = ToggleState.On;

                            // Ordinal, case-sensitive lookup over both entries. "Off" passes and
                            // "off" fails.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "Off" skips the On pair and yields ToggleState.Off. The
                            // earlier check rules out the default pair.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を ToggleState にして受け取る
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                // Parses the freshly read value through TryParse. The getter has
                                // no fallback of its own, so every failure surfaces as the
                                // exception below.
                                if (!TryParse(Value, out var key))
                                {
                                    // Raised for any stored string other than "On" or "Off",
                                    // including null, an empty string or different casing.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を ToggleState にして入れる
                        /// </summary>
                        public static void SetValue(ToggleState value)
                        {
                            // Writes the ToAlias form of the toggle. A round trip through
                            // TypeValue works only while that alias is "On" or "Off" as listed in
                            // _table.
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Accepts any string, such as "Yes", without validation. Such a string
                            // is stored and later makes TypeValue throw.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<ClosedGOP, ToggleState> GetAccessor()
                        {
                            // Creates a new Accessor typed with ClosedGOP and ToggleState on each
                            // call.
                            return new Accessor<ClosedGOP, ToggleState>();
                        }
                    }
                }
                /// <summary>
                /// Audio group of the Long422 100 preset. Its Key is the parent path of Format.Key,
                /// which extends it by "/Format".
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// 設定ファイルの構成キー
                    /// </summary>
                    public static string Key =
                        "R1/Compression/MXF(XAVC QFHD Long422 100)/Audio";

                    /// <summary>
                    /// ごっそり扱うための Group
                    /// </summary>
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// Group の Accessor を得る
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        // Returns a new GroupAccessor on every call rather than a shared one.
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Derives from the generic GroupAccessor with Audio as its type argument and
                    /// adds one property per child setting, here only Format.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Each read builds a new Accessor for the nested Format class with
                        /// DefaultAudioFormat as its value type, matching the type
                        /// Format.GetAccessor returns. Format inside the type argument names the
                        /// nested class, not this property.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
                    }

                    /// <summary>
                    /// デフォルトの Audio フォーマット
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long422 100)/Audio/Format";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Audio format table: "24bit8ch" maps to _24bit8ch and "24bit16ch" to
                        /// _24bit16ch. The stored text has no leading underscore, so the enum
                        /// member names themselves, such as "_24bit8ch", do not parse.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table =
                            new Dictionary<DefaultAudioFormat, string>
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から DefaultAudioFormat を解決する
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // _24bit8ch is what key holds when parsing fails.
                            key = DefaultAudioFormat._24bit8ch;

                            // "24bit16ch" passes, while "24bit 16ch" or "24Bit16ch" fail, because
                            // the comparison is exact.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "24bit16ch" passes over the 8ch pair and yields
                            // DefaultAudioFormat._24bit16ch.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を DefaultAudioFormat にして受け取る
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                // Fetches the current string from the store and parses it. Nothing
                                // is remembered between reads.
                                if (!TryParse(Value, out var key))
                                {
                                    // Thrown when the stored format is neither of the two table
                                    // strings, null included.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を DefaultAudioFormat にして入れる
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // The ToAlias string must equal the _table entry for the same member,
                            // for example "24bit8ch", for TypeValue to return it later.
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Stores the given string as is. A value like "32bit8ch" is accepted
                            // here but makes TypeValue throw afterwards.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            // New Accessor typed with Format and DefaultAudioFormat on each call.
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }
            /// <summary>
            /// Root of the preset whose settings live under "R1/Compression/MXF(XAVC QFHD Long
            /// 150)". It is not marked partial, so this declaration holds all its members.
            /// </summary>
            public class MXF_XAVC_QFHD_Long_150_
            {
                /// <summary>
                /// 設定ファイルの構成キー
                /// </summary>
                public static string Key =
                    "R1/Compression/MXF(XAVC QFHD Long 150)";

                /// <summary>
                /// ごっそり扱うための Group
                /// </summary>
                public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// Group の Accessor を得る
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    // Returns a new GroupAccessor per call, and its properties in turn build
                    // accessors for the Video and Audio groups.
                    return new GroupAccessor();
                }

                /// <summary>
                /// Navigation object for the whole preset. Each property returns a new accessor one
                /// level down, so a chain such as GetAccessor().Video.Quality reaches a single
                /// setting.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_QFHD_Long_150_>
                {
                    /// <summary>
                    /// In the type positions, Video names the nested group class, not the property
                    /// being declared. Each read creates a new Video.GroupAccessor.
                    /// </summary>
                    public Video.GroupAccessor Video => new Video.GroupAccessor();
                    /// <summary>
                    /// Each read creates a new Audio.GroupAccessor, whose Format property leads to
                    /// Audio.Format.
                    /// </summary>
                    public Audio.GroupAccessor Audio => new Audio.GroupAccessor();
                }
                /// <summary>
                /// Video group of this preset. It holds five settings, and each setting's Key
                /// extends this Key by one segment, for example ".../Video/YUVDepth".
                /// </summary>
                public class Video
                {
                    /// <summary>
                    /// 設定ファイルの構成キー
                    /// </summary>
                    public static string Key =
                        "R1/Compression/MXF(XAVC QFHD Long 150)/Video";

                    /// <summary>
                    /// ごっそり扱うための Group
                    /// </summary>
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// Group の Accessor を得る
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        // Returns a new GroupAccessor on every call.
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Exposes one property per Video setting. Property names match the setting
                    /// class names, and inside each Accessor's type arguments the bare name refers
                    /// to the nested class, not the property.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Video>
                    {
                        /// <summary>
                        /// The Format accessor pairs the nested Format class with
                        /// VideoFormatQfhdFfr, whose stored strings give picture size and frame
                        /// rate.
                        /// </summary>
                        public Accessor<Format, VideoFormatQfhdFfr> Format => new Accessor<Format, VideoFormatQfhdFfr>();
                        /// <summary>
                        /// Third.Config.YUVDepth is written out in full because the bare name
                        /// YUVDepth here means the nested setting class.
                        /// </summary>
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth => new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        /// <summary>
                        /// Same qualification as for YUVDepth: the first type argument is the
                        /// nested setting class and the second is the ScalingMethod enum from
                        /// Third.Config.
                        /// </summary>
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod => new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                        /// <summary>
                        /// Pairs the nested Quality setting with XavcQuality. The enum needs no
                        /// qualification because no nested class shares its name.
                        /// </summary>
                        public Accessor<Quality, XavcQuality> Quality => new Accessor<Quality, XavcQuality>();
                        /// <summary>
                        /// Pairs the nested ClosedGOP setting with ToggleState, and a new Accessor
                        /// is built on every read.
                        /// </summary>
                        public Accessor<ClosedGOP, ToggleState> ClosedGOP => new Accessor<ClosedGOP, ToggleState>();
                    }

                    /// <summary>
                    /// フォーマット
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long 150)/Video/Format";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Maps the two frame formats to strings that contain a space and a decimal
                        /// point, for example "3840x2160 59.94p". The member names write the rate
                        /// as 5994p, so the stored text, not the member name, must match.
                        /// </summary>
                        private static Dictionary<VideoFormatQfhdFfr, string> _table =
                            new Dictionary<VideoFormatQfhdFfr, string>
                            {
                                { VideoFormatQfhdFfr._3840x2160_5994p, "3840x2160 59.94p" },
                                { VideoFormatQfhdFfr._3840x2160_50p, "3840x2160 50p" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から VideoFormatQfhdFfr を解決する
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatQfhdFfr key)
                        {
                            // The 59.94p member is what key keeps when the string is not in the
                            // table.
                            key = VideoFormatQfhdFfr._3840x2160_5994p;

                            // "3840x2160 50p" passes. "3840x2160 50P", "3840x2160 50" or a version
                            // using "×" instead of "x" fail, because the comparison is exact.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "3840x2160 50p" skips the 59.94p pair and yields
                            // VideoFormatQfhdFfr._3840x2160_50p.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を VideoFormatQfhdFfr にして受け取る
                        /// </summary>
                        public static VideoFormatQfhdFfr TypeValue
                        {
                            get
                            {
                                // Parses the current stored string on every read. There is no
                                // cache to invalidate after SetValue.
                                if (!TryParse(Value, out var key))
                                {
                                    // Any format outside the two table strings stops here with the
                                    // stored text in the message, rather than defaulting to
                                    // 59.94p.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を VideoFormatQfhdFfr にして入れる
                        /// </summary>
                        public static void SetValue(VideoFormatQfhdFfr value)
                        {
                            // The alias written must be the table's spelling, for example
                            // "3840x2160 50p", or TypeValue will not recognize it.
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // No check against _table is made, so a string like "1920x1080 50p" is
                            // stored and later makes TypeValue throw.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<Format, VideoFormatQfhdFfr> GetAccessor()
                        {
                            // Builds a new Accessor typed with Format and VideoFormatQfhdFfr per
                            // call.
                            return new Accessor<Format, VideoFormatQfhdFfr>();
                        }
                    }

                    /// <summary>
                    /// YUV 深さ
                    /// </summary>
                    public class YUVDepth
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long 150)/Video/YUVDepth";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Depth table keyed by bare numbers held as strings: "8" maps to _8 and
                        /// "10" to _10. No numeric conversion is done, so "08" or "10bit" have no
                        /// entry.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table =
                            new Dictionary<Third.Config.YUVDepth, string>
                            {
                                { Third.Config.YUVDepth._8, "8" },
                                { Third.Config.YUVDepth._10, "10" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から YUVDepth を解決する
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // _8 is what key holds on a failed parse, so check the result before
                            // trusting key.
                            key = Third.Config.YUVDepth._8;

                            // Only the exact strings "8" and "10" pass. "10 " with a trailing
                            // space or null fail.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "10" skips the "8" pair and yields YUVDepth._10. The enum
                            // type is written out in full because the bare name means this class.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を YUVDepth にして受け取る
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue
                        {
                            get
                            {
                                // Re-reads and re-parses the stored depth on every access.
                                if (!TryParse(Value, out var key))
                                {
                                    // Any stored depth other than "8" or "10", such as "12",
                                    // throws here instead of defaulting to _8.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を YUVDepth にして入れる
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value)
                        {
                            // For TypeValue to round-trip, ToAlias must produce "8" or "10",
                            // matching _table.
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Stores the string unvalidated. Writing "12" succeeds here, and the
                            // next TypeValue read throws.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor()
                        {
                            // Returns a new Accessor typed with this YUVDepth class and the
                            // Third.Config.YUVDepth enum on each call.
                            return new Accessor<YUVDepth, Third.Config.YUVDepth>();
                        }
                    }

                    /// <summary>
                    /// クロップ、伸張の決定
                    /// </summary>
                    public class ScalingMethod
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long 150)/Video/ScalingMethod";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Same three scaling strings as the Long422 100 preset, but read under
                        /// this preset's own Key, so the two presets hold independent values.
                        /// "Bars" resolves to ScalingMethod.Bars.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table =
                            new Dictionary<Third.Config.ScalingMethod, string>
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から ScalingMethod を解決する
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // Bars is what key keeps on failure, so a false return must be checked
                            // to tell "not found" from a real Bars.
                            key = Third.Config.ScalingMethod.Bars;

                            // Ordinal, case-sensitive search of the three values. "Stretch" passes
                            // and "STRETCH" fails.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "Stretch" is the last entry and yields
                            // ScalingMethod.Stretch. The prior check ensures a pair is found.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を ScalingMethod にして受け取る
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue
                        {
                            get
                            {
                                // Reads this preset's stored value on each access, independent of
                                // the Long422 100 preset's ScalingMethod.
                                if (!TryParse(Value, out var key))
                                {
                                    // Thrown for any stored text outside Bars, Crop and Stretch,
                                    // null included.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を ScalingMethod にして入れる
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value)
                        {
                            // Writes the ToAlias form, which TypeValue can read back only if it
                            // matches _table, for example "Crop".
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Stores the string without validation. A null argument stays null,
                            // and TypeValue then throws.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor()
                        {
                            // Returns a new Accessor for this preset's ScalingMethod on every
                            // call.
                            return new Accessor<ScalingMethod, Third.Config.ScalingMethod>();
                        }
                    }

                    /// <summary>
                    /// 画質
                    /// </summary>
                    public class Quality
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long 150)/Video/Quality";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Quality strings for this preset. They match the Long422 100 table, but
                        /// values are kept under a separate Key. "HiSpeed" resolves to
                        /// XavcQuality.HiSpeed.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table =
                            new Dictionary<XavcQuality, string>
                            {
                                { XavcQuality.HiSpeed, "HiSpeed" },
                                { XavcQuality.Normal, "Normal" },
                                { XavcQuality.Fine, "Fine" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から XavcQuality を解決する
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key)
                        {
                            // HiSpeed is left in key when the string is unknown.
                            key = XavcQuality.HiSpeed;

                            // Exact match only: "HiSpeed" passes, while "Hi Speed" or "hispeed"
                            // fail.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "Normal" is the second entry, so the scan stops there and
                            // yields XavcQuality.Normal.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を XavcQuality にして受け取る
                        /// </summary>
                        public static XavcQuality TypeValue
                        {
                            get
                            {
                                // Reads and parses the stored quality each time the property is
                                // read.
                                if (!TryParse(Value, out var key))
                                {
                                    // An unknown quality string stops here rather than being
                                    // treated as HiSpeed.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を XavcQuality にして入れる
                        /// </summary>
                        public static void SetValue(XavcQuality value)
                        {
                            // The ToAlias result must be one of "HiSpeed", "Normal" or "Fine" for
                            // TypeValue to accept it later.
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Writes the raw string without checking it against the three quality
                            // strings.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<Quality, XavcQuality> GetAccessor()
                        {
                            // Creates a new Accessor typed with Quality and XavcQuality per call.
                            return new Accessor<Quality, XavcQuality>();
                        }
                    }

                    /// <summary>
                    /// ClosedGOP
                    /// </summary>
                    public class ClosedGOP
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long 150)/Video/ClosedGOP";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// On and Off strings for this preset's ClosedGOP, stored under a Key
                        /// distinct from the Long422 100 preset's.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table =
                            new Dictionary<ToggleState, string>
                            {
                                { ToggleState.On, "On" },
                                { ToggleState.Off, "Off" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から ToggleState を解決する
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key)
                        {
                            // On is what a failed parse leaves in key.
                            key = ToggleState.On;

                            // Exact, case-sensitive test. "On" passes and "on" or an empty string
                            // fail.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "On" matches the first pair and yields ToggleState.On.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を ToggleState にして受け取る
                        /// </summary>
                        public static ToggleState TypeValue
                        {
                            get
                            {
                                // Fetches and parses the current toggle string on each access.
                                if (!TryParse(Value, out var key))
                                {
                                    // Thrown for any stored text other than "On" or "Off", so a
                                    // missing value is not read as On.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を ToggleState にして入れる
                        /// </summary>
                        public static void SetValue(ToggleState value)
                        {
                            // The ToAlias output has to be "On" or "Off" to be readable through
                            // TypeValue.
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Stores any string, such as "Enabled", without validation. TypeValue
                            // throws on it afterwards.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<ClosedGOP, ToggleState> GetAccessor()
                        {
                            // Returns a new Accessor typed with ClosedGOP and ToggleState each
                            // call.
                            return new Accessor<ClosedGOP, ToggleState>();
                        }
                    }
                }
                /// <summary>
                /// Audio group of the Long 150 preset. Format.Key extends this Key by "/Format".
                /// </summary>
                public class Audio
                {
                    /// <summary>
                    /// 設定ファイルの構成キー
                    /// </summary>
                    public static string Key =
                        "R1/Compression/MXF(XAVC QFHD Long 150)/Audio";

                    /// <summary>
                    /// ごっそり扱うための Group
                    /// </summary>
                    public static Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// Group の Accessor を得る
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        // Returns a new GroupAccessor per call.
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Generic GroupAccessor over this Audio group that adds only the Format
                    /// accessor.
                    /// </summary>
                    public class GroupAccessor : Third.Config.GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// Each read creates a new Accessor for the nested Format class with
                        /// DefaultAudioFormat as its value type.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format => new Accessor<Format, DefaultAudioFormat>();
                    }

                    /// <summary>
                    /// デフォルトの Audio フォーマット
                    /// </summary>
                    public class Format
                    {
                        /// <summary>
                        /// 設定ファイルの構成キー
                        /// </summary>
                        public static string Key =
                            "R1/Compression/MXF(XAVC QFHD Long 150)/Audio/Format";

                        /// <summary>
                        /// 設定レベル
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// 設定値
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);

                        /// <summary>
                        /// 設定値、設定値リスト、設定コメント、Read only フラグの集合体（設定値の情報は、属性以外は Definition から受け取る）
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Item Item => Cytaria.Config.Config.Util.GetItem(Key);

                        /// <summary>
                        /// Same two audio format strings as the Long422 100 preset, held under this
                        /// preset's Key. "24bit8ch" resolves to _24bit8ch.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table =
                            new Dictionary<DefaultAudioFormat, string>
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };

                        /// <summary>
                        /// この設定の設定値候補
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// 設定値から DefaultAudioFormat を解決する
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // _24bit8ch is what key keeps when the string is not found.
                            key = DefaultAudioFormat._24bit8ch;

                            // Only "24bit8ch" and "24bit16ch" pass, compared exactly, so
                            // "24bit8CH" fails.
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Example: "24bit8ch" matches the first pair and yields
                            // DefaultAudioFormat._24bit8ch.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;

                            return true;
                        }

                        /// <summary>
                        /// 設定値を DefaultAudioFormat にして受け取る
                        /// </summary>
                        public static DefaultAudioFormat TypeValue
                        {
                            get
                            {
                                // Re-reads the stored audio format and parses it on each access.
                                if (!TryParse(Value, out var key))
                                {
                                    // Any other format string, null included, throws here rather
                                    // than defaulting to 8 channels.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return key;
                            }
                        }

                        /// <summary>
                        /// 設定値を DefaultAudioFormat にして入れる
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value)
                        {
                            // TypeValue can read the written alias back only if it matches a
                            // string in _table.
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// 設定値を入れる
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            // Stores the string as given, with no check against the two formats.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Accessor を得る
                        /// </summary>
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor()
                        {
                            // Returns a new Accessor typed with Format and DefaultAudioFormat on
                            // every call.
                            return new Accessor<Format, DefaultAudioFormat>();
                        }
                    }
                }
            }
        }
    }
}

/*
 * Exposes XAVC MXF transcoding settings from the configuration store as typed static members. Each
 * leaf class pairs a slash-separated Key with members that read the stored string through
 * Cytaria.Config.Config.Util, turn it into an enum through a private string table, and write it
 * back through its Item. Group classes return their Group for their own Key and offer a
 * GroupAccessor whose properties build a fresh accessor for each child, so callers can walk from a
 * preset down to one setting. The only state is static: each class's Key, SettingLevel and _table,
 * all set by field initializers.
 */
using System.Linq;
using Cytaria.Config;
using Third.Common;

namespace Third.Config
{
    /// <summary>Transcode Media Type</summary>
    public partial class R2
    {
        /// <summary>Transcoding Parameters</summary>
        public partial class Compression
        {
            /// <summary>XAVC4K Intraなどのコーデック圧縮率を指定する xml</summary>
            public partial class MXF_XAVC_4K_Intra_Class300_VBR_
            {
                /// <summary>XAVC MXFのパラメーター</summary>
                public partial class Audio
                {
                    /// <summary>音声のビット深さとチャンネル数の設定</summary>
                    public class Format
                    {
                        /// <summary>そのときの値を取得します。</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>レベルや候補マトリクスなどのプロパティを取得できます。</summary>
                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>候補となる文字列を返却します。</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>文字列を enum に変換します。</summary>
                        /// <param name="value">値</param>
                        /// <param name="key">変換した値</param>
                        /// <returns>取得できたら true</returns>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // The out parameter is first set to the table's first entry, so it
                            // holds a defined enum value even when the method returns false.
                            // Callers must check the return value rather than the key: a failed
                            // parse of "32bit8ch" leaves key as _24bit8ch, which looks the same as
                            // a real match.
                            key = DefaultAudioFormat._24bit8ch;
                            // ContainsValue scans the table strings with default string equality,
                            // which is ordinal and case-sensitive: "24bit16ch" passes, while
                            // "24Bit16ch" or " 24bit16ch" fail. A null value matches no entry,
                            // because no table string is null, so the method returns false rather
                            // than throwing.
                            if (!_table.ContainsValue(value)) return false;
                            // Reverse lookup from string to enum by a linear walk over the pairs.
                            // The guard above ensures a match exists, so the default pair from
                            // FirstOrDefault is not reached. Example: "24bit16ch" yields
                            // DefaultAudioFormat._24bit16ch. If two members ever mapped to the
                            // same string, the one the dictionary enumerates first would win.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // TypeValue relies on this true/false result to choose between
                            // returning the enum and throwing InvalidOperationException with the
                            // raw stored string in its message.
                            return true;
                        }

                        /// <summary>そのときの値を取得します。</summary>
                        public static DefaultAudioFormat TypeValue { get { if (!TryParse(Value, out var value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; } }

                        /// <summary>書き込み時の文字列とみなす enum ex.(EnumImpl.E).ToAlias()を書き込む</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }

                        /// <summary>パスを指定し任意の値を書き込みます。</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>Accessor を取得します。</summary>
                        public static Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, Third.Config.DefaultAudioFormat> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.Audio.Format, Third.Config.DefaultAudioFormat>(); }

                        /// <summary>
                        /// This is the setting's path in the configuration store, from R2 down to
                        /// this leaf. Value, Item and SetValue read this field on every call. It is
                        /// a public, writable static, so assigning it redirects all of them to
                        /// another setting.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC 4K Intra Class300 VBR)/Audio/Format";
                        /// <summary>
                        /// Set to 100, the same as the other SettingLevel fields here. It is public
                        /// and writable like Key, so a change made anywhere is seen by every reader
                        /// of this class.
                        /// </summary>
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Private map from each enum member to the exact string kept in
                        /// configuration. TryParse searches it by value to turn stored text back
                        /// into an enum. Whatever Candidates lists, TypeValue succeeds only for
                        /// these two strings.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};
                    }
                }
            }

            /// <summary>XAVC QFHD Intraなどのコーデック圧縮率を指定する xml</summary>
            public class MXF_XAVC_QFHD_Intra_Class480_CBG_
            {
                /// <summary>そのときのグループの値を取得します。</summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>Accessor を取得します。</summary>
                public static R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor GetAccessor() { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor(); }
				/// <summary>
				/// Root key for this preset group. The child keys below repeat this text literally
				/// instead of building on it. Renaming the group therefore means editing every
				/// child Key string as well.
				/// </summary>
				public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 CBG)";

                /// <summary>Accessor</summary>
                public class GroupAccessor
                    : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_>
                {
                    /// <summary>
                    /// Each read builds a new accessor for the Video subgroup. Nothing is cached,
                    /// so two reads give two distinct objects.
                    /// </summary>
                    public R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.GroupAccessor Video { get { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.GroupAccessor(); } }
                    /// <summary>
                    /// Follows the same pattern for the Audio subgroup, whose GroupAccessor offers
                    /// only the Format accessor.
                    /// </summary>
                    public R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.GroupAccessor Audio { get { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.GroupAccessor(); } }
                }
                /// <summary>MXF出力のパラメーター</summary>
                public class Video
                {
                    /// <summary>そのときのグループの値を取得します。</summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>Accessor を取得します。</summary>
                    public static R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.GroupAccessor GetAccessor() { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.GroupAccessor(); }
					/// <summary>
					/// Video subgroup path: the root key plus "/Video". Format, YUVDepth,
					/// ScalingMethod and Quality each append their own segment to this text.
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video";

                    /// <summary>Accessor</summary>
                    public class GroupAccessor
                        : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video>
                    {
                        /// <summary>
                        /// Typed accessor that pairs the Format setting class with VideoFormatQfhd.
                        /// The generic arguments tie the setting to the enum its table converts to.
                        /// A new instance is created on every read.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, Third.Config.VideoFormatQfhd> Format { get { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, Third.Config.VideoFormatQfhd>(); } }
                        /// <summary>
                        /// YUVDepth is the name of both this property's nested setting class and an
                        /// enum. Inside Video, the bare name would resolve to the nested class, so
                        /// the enum argument is written as Third.Config.YUVDepth.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
                        /// <summary>
                        /// ScalingMethod is likewise both a nested setting class and an enum in
                        /// Third.Config. The fully qualified second argument selects the enum.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        /// <summary>
                        /// Quality converts to XavcQuality. Because the class and enum names
                        /// differ, the enum needs no qualification to avoid a clash.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, Third.Config.XavcQuality> Quality { get { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, Third.Config.XavcQuality>(); } }
                    }
                    /// <summary>解像度とフレームレートの設定</summary>
                    public class Format
                    {
                        /// <summary>そのときの値を取得します。</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>レベルや候補マトリクスなどのプロパティを取得できます。</summary>
                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>候補となる文字列を返却します。</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>文字列を enum に変換します。</summary>
                        /// <param name="value">値</param>
                        /// <param name="key">変換した値</param>
                        /// <returns>取得できたら true</returns>
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            // Starts key at 59.94p, the first table entry, so a false return still
                            // leaves a valid enum in key.
                            key = VideoFormatQfhd._3840x2160_5994p;
                            // Matching is exact and ordinal, with no trimming or normalisation:
                            // "3840x2160 29.97p" is found, while "3840x2160 29.97P", "3840x2160
                            // 2997p" or "3840 x 2160 29.97p" are not.
                            if (!_table.ContainsValue(value)) return false;
                            // Worked trace: "3840x2160 23.98p" passes the guard, and the search
                            // walks the five pairs and stops at the last one, giving
                            // VideoFormatQfhd._3840x2160_2398p.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // TypeValue depends on this true result; any stored string outside the
                            // five entries makes it throw.
                            return true;
                        }

                        /// <summary>そのときの値を取得します。</summary>
                        public static VideoFormatQfhd TypeValue { get { if (!TryParse(Value, out var value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; } }

                        /// <summary>書き込み時の文字列とみなす enum ex.(EnumImpl.E).ToAlias()を書き込む</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(VideoFormatQfhd value) { Item.Value = value.ToAlias(); }

                        /// <summary>パスを指定し任意の値を書き込みます。</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>Accessor を取得します。</summary>
                        public static Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, Third.Config.VideoFormatQfhd> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Format, Third.Config.VideoFormatQfhd>(); }

                        /// <summary>
                        /// Full path of this setting under the CBG video subgroup, written out in
                        /// full rather than derived from Video.Key.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Five 3840x2160 frame-rate variants. The enum names drop the decimal
                        /// point (2997p) while the stored strings keep it (29.97p), so this table,
                        /// not a name-based conversion, links the two forms.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> {
							{ VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
							{ VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
							{ VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
							{ VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
							{ VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" },
						};
                    }
                    /// <summary>カラーサンプリング</summary>
                    public class YUVDepth
                    {
                        /// <summary>そのときの値を取得します。</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>レベルや候補マトリクスなどのプロパティを取得できます。</summary>
                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>候補となる文字列を返却します。</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>文字列を enum に変換します。</summary>
                        /// <param name="value">値</param>
                        /// <param name="key">変換した値</param>
                        /// <returns>取得できたら true</returns>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Falls back to YUVDepth._8, the first table entry, when no string
                            // matches.
                            key = Third.Config.YUVDepth._8;
                            // The stored depth is a bare digit string, and comparison is on the
                            // whole string: "10" parses, while "10bit", "10 " or "010" return
                            // false.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "8" resolves to YUVDepth._8. The members carry a leading
                            // underscore because C# identifiers cannot begin with a digit, and the
                            // table maps them back to plain digits.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>そのときの値を取得します。</summary>
                        public static Third.Config.YUVDepth TypeValue { get { if (!TryParse(Value, out var value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; } }

                        /// <summary>書き込み時の文字列とみなす enum ex.(EnumImpl.E).ToAlias()を書き込む</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }

                        /// <summary>パスを指定し任意の値を書き込みます。</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>Accessor を取得します。</summary>
                        public static Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.YUVDepth, Third.Config.YUVDepth>(); }

                        /// <summary>
                        /// Path for colour sampling under the CBG video subgroup.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Only "8" and "10" convert back to an enum; any other stored text makes
                        /// TypeValue throw.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" },
						};
                    }
                    /// <summary>スケーリング方式</summary>
                    public class ScalingMethod
                    {
                        /// <summary>そのときの値を取得します。</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>レベルや候補マトリクスなどのプロパティを取得できます。</summary>
                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>候補となる文字列を返却します。</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>文字列を enum に変換します。</summary>
                        /// <param name="value">値</param>
                        /// <param name="key">変換した値</param>
                        /// <returns>取得できたら true</returns>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // Bars is the value left in key when no table string matches.
                            key = Third.Config.ScalingMethod.Bars;
                            // Case matters: "Crop" parses, but "crop" returns false and leaves key
                            // at Bars.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "Stretch" is the third pair and yields
                            // ScalingMethod.Stretch.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>そのときの値を取得します。</summary>
                        public static Third.Config.ScalingMethod TypeValue { get { if (!TryParse(Value, out var value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; } }

                        /// <summary>書き込み時の文字列とみなす enum ex.(EnumImpl.E).ToAlias()を書き込む</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }

                        /// <summary>パスを指定し任意の値を書き込みます。</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>Accessor を取得します。</summary>
                        public static Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.ScalingMethod, Third.Config.ScalingMethod>(); }

                        /// <summary>
                        /// Path for the scaling method under the CBG video subgroup.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/ScalingMethod";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// The stored strings equal the enum member names, yet lookup still goes
                        /// through this table rather than an enum name parse, so only these three
                        /// strings are accepted.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.ScalingMethod, string> {
							{ Third.Config.ScalingMethod.Bars, "Bars" },
							{ Third.Config.ScalingMethod.Crop, "Crop" },
							{ Third.Config.ScalingMethod.Stretch, "Stretch" },
						};
                    }
                    /// <summary>MXFコード品質</summary>
                    public class Quality
                    {
                        /// <summary>そのときの値を取得します。</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>レベルや候補マトリクスなどのプロパティを取得できます。</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>候補となる文字列を返却します。</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>文字列を enum に変換します。</summary>
                        /// <param name="value">値</param>
                        /// <param name="key">変換した値</param>
                        /// <returns>取得できたら true</returns>
                        public static bool TryParse(string value, out Third.Config.XavcQuality key)
                        {
                            // HiSpeed, the first table entry, is what key holds after a failed
                            // parse.
                            key = Third.Config.XavcQuality.HiSpeed;
                            // An exact ordinal match is needed: "Normal" passes, while "normal" or
                            // "Normal " return false.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "Fine" is the last pair and yields XavcQuality.Fine.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>そのときの値を取得します。</summary>
                        public static Third.Config.XavcQuality TypeValue { get { if (!TryParse(Value, out var value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; } }

                        /// <summary>書き込み時の文字列とみなす enum ex.(EnumImpl.E).ToAlias()を書き込む</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(Third.Config.XavcQuality value) { Item.Value = value.ToAlias(); }

                        /// <summary>パスを指定し任意の値を書き込みます。</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>Accessor を取得します。</summary>
                        public static Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, Third.Config.XavcQuality> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Video.Quality, Third.Config.XavcQuality>(); }

                        /// <summary>
                        /// Path for encode quality under the CBG video subgroup.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Video/Quality";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Three quality levels stored under their member names. Only these strings
                        /// convert back through TryParse.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<XavcQuality, string> _table = new global::System.Collections.Generic.Dictionary<XavcQuality, string> {
							{ XavcQuality.HiSpeed, "HiSpeed" },
							{ XavcQuality.Normal, "Normal" },
							{ XavcQuality.Fine, "Fine" },
						};
                    }
                }
                /// <summary>XAVC MXFのパラメーター</summary>
                public class Audio
                {
                    /// <summary>そのときのグループの値を取得します。</summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>Accessor を取得します。</summary>
                    public static R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.GroupAccessor GetAccessor() { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.GroupAccessor(); }
					/// <summary>
					/// Audio subgroup path for the CBG preset. It is separate from the 4K Class300
					/// audio key, so the two formats are read and written independently.
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Audio";

                    /// <summary>Accessor</summary>
                    public class GroupAccessor
                        : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio>
                    {
                        /// <summary>
                        /// Typed accessor for audio Format with DefaultAudioFormat, created new on
                        /// every read.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.Format, Third.Config.DefaultAudioFormat> Format { get { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.Format, Third.Config.DefaultAudioFormat>(); } }
                    }
                    /// <summary>音声のビット深さとチャンネル数の設定</summary>
                    public class Format
                    {
                        /// <summary>そのときの値を取得します。</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>レベルや候補マトリクスなどのプロパティを取得できます。</summary>
                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>候補となる文字列を返却します。</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>文字列を enum に変換します。</summary>
                        /// <param name="value">値</param>
                        /// <param name="key">変換した値</param>
                        /// <returns>取得できたら true</returns>
                        public static bool TryParse(string value, out DefaultAudioFormat key)
                        {
                            // Same fallback as the 4K Class300 audio Format, but this parse is
                            // paired with this class's own Key when TypeValue runs.
                            key = DefaultAudioFormat._24bit8ch;
                            // A null or unlisted string returns false without throwing.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "24bit8ch" is the first pair and yields
                            // DefaultAudioFormat._24bit8ch.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // A true result lets TypeValue return the enum instead of throwing.
                            return true;
                        }

                        /// <summary>そのときの値を取得します。</summary>
                        public static DefaultAudioFormat TypeValue { get { if (!TryParse(Value, out var value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; } }

                        /// <summary>書き込み時の文字列とみなす enum ex.(EnumImpl.E).ToAlias()を書き込む</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }

                        /// <summary>パスを指定し任意の値を書き込みます。</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>Accessor を取得します。</summary>
                        public static Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.Format, Third.Config.DefaultAudioFormat> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.Audio.Format, Third.Config.DefaultAudioFormat>(); }

                        /// <summary>
                        /// CBG audio format path, distinct from the VBR and 4K Class300 paths.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 CBG)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Holds the same two entries as the 4K Class300 table, kept as a separate
                        /// private copy in this class.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> {
							{ DefaultAudioFormat._24bit8ch, "24bit8ch" },
							{ DefaultAudioFormat._24bit16ch, "24bit16ch" },
						};
                    }
                }
            }
            /// <summary>XAVC QFHD Intraなどのコーデック圧縮率を指定する xml</summary>
            public partial class MXF_XAVC_QFHD_Intra_Class480_VBR_
            {
                /// <summary>そのときのグループの値を取得します。</summary>
                public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>Accessor を取得します。</summary>
                public static R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor GetAccessor() { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor(); }
				/// <summary>
				/// The VBR group mirrors the CBG group's structure and tables but has its own root
				/// key. The two presets are therefore stored and read independently.
				/// </summary>
				public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 VBR)";

                /// <summary>Accessor</summary>
                public class GroupAccessor
                    : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_>
                {
                    /// <summary>
                    /// Builds a fresh Video subgroup accessor for the VBR preset on each read.
                    /// </summary>
                    public R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.GroupAccessor Video { get { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.GroupAccessor(); } }
                    /// <summary>
                    /// Builds a fresh Audio subgroup accessor for the VBR preset on each read.
                    /// </summary>
                    public R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.GroupAccessor Audio { get { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Audio.GroupAccessor(); } }
                }
                /// <summary>MXF出力のパラメーター</summary>
                public partial class Video
                {
                    /// <summary>そのときのグループの値を取得します。</summary>
                    public static Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>Accessor を取得します。</summary>
                    public static R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.GroupAccessor GetAccessor() { return new R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.GroupAccessor(); }
					/// <summary>
					/// VBR video subgroup path, repeated literally in each child Key below.
					/// </summary>
					public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video";

                    /// <summary>Accessor</summary>
                    public class GroupAccessor
                        : Third.Config.GroupAccessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video>
                    {
                        /// <summary>
                        /// Format accessor typed to VideoFormatQfhd for the VBR video subgroup.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Format, Third.Config.VideoFormatQfhd> Format { get { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Format, Third.Config.VideoFormatQfhd>(); } }
                        /// <summary>
                        /// The type is fully qualified for the same reason as in the CBG accessor:
                        /// Video declares a nested YUVDepth class.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth>(); } }
                        /// <summary>
                        /// The type is fully qualified to pick the Third.Config enum over the
                        /// nested ScalingMethod class.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.ScalingMethod, Third.Config.ScalingMethod>(); } }
                        /// <summary>
                        /// Quality accessor for the VBR preset, typed to XavcQuality.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Quality, Third.Config.XavcQuality> Quality { get { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Quality, Third.Config.XavcQuality>(); } }
                    }
                    /// <summary>解像度とフレームレートの設定</summary>
                    public class Format
                    {
                        /// <summary>そのときの値を取得します。</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>レベルや候補マトリクスなどのプロパティを取得できます。</summary>
                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>候補となる文字列を返却します。</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>文字列を enum に変換します。</summary>
                        /// <param name="value">値</param>
                        /// <param name="key">変換した値</param>
                        /// <returns>取得できたら true</returns>
                        public static bool TryParse(string value, out VideoFormatQfhd key)
                        {
                            // Key starts at 59.94p, so a failed parse reports false with a valid
                            // enum value.
                            key = VideoFormatQfhd._3840x2160_5994p;
                            // Ordinal, case-sensitive and untrimmed comparison, as in the CBG
                            // Format: "3840x2160 50P" fails.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "3840x2160 50p" is the second pair and yields
                            // VideoFormatQfhd._3840x2160_50p.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // Only reached after the guard found the string.
                            return true;
                        }

                        /// <summary>そのときの値を取得します。</summary>
                        public static VideoFormatQfhd TypeValue { get { if (!TryParse(Value, out var value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; } }

                        /// <summary>書き込み時の文字列とみなす enum ex.(EnumImpl.E).ToAlias()を書き込む</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(VideoFormatQfhd value) { Item.Value = value.ToAlias(); }

                        /// <summary>パスを指定し任意の値を書き込みます。</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>Accessor を取得します。</summary>
                        public static Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Format, Third.Config.VideoFormatQfhd> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.Format, Third.Config.VideoFormatQfhd>(); }

                        /// <summary>
                        /// VBR video format path.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Holds the same five frame-rate strings as the CBG table, in the same
                        /// order, so both presets accept identical text.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatQfhd, string> {
							{ VideoFormatQfhd._3840x2160_5994p, "3840x2160 59.94p" },
							{ VideoFormatQfhd._3840x2160_50p, "3840x2160 50p" },
							{ VideoFormatQfhd._3840x2160_2997p, "3840x2160 29.97p" },
							{ VideoFormatQfhd._3840x2160_25p, "3840x2160 25p" },
							{ VideoFormatQfhd._3840x2160_2398p, "3840x2160 23.98p" },
						};
                    }
                    /// <summary>カラーサンプリング</summary>
                    public class YUVDepth
                    {
                        /// <summary>そのときの値を取得します。</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>レベルや候補マトリクスなどのプロパティを取得できます。</summary>
                        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>候補となる文字列を返却します。</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>文字列を enum に変換します。</summary>
                        /// <param name="value">値</param>
                        /// <param name="key">変換した値</param>
                        /// <returns>取得できたら true</returns>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key)
                        {
                            // Fallback is YUVDepth._8.
                            key = Third.Config.YUVDepth._8;
                            // Only the exact strings "8" and "10" pass.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "10" is the second pair and yields YUVDepth._10.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // A true result lets TypeValue return the depth instead of throwing.
                            return true;
                        }

                        /// <summary>そのときの値を取得します。</summary>
                        public static Third.Config.YUVDepth TypeValue { get { if (!TryParse(Value, out var value)) { throw new global::System.InvalidOperationException("No typed value for " + Value); } return value; } }

                        /// <summary>書き込み時の文字列とみなす enum ex.(EnumImpl.E).ToAlias()を書き込む</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }

                        /// <summary>パスを指定し任意の値を書き込みます。</summary>
                        /// <param name="value">値</param>
                        public static void SetValue(string value) { Item.Value = value; }

                        /// <summary>Accessor を取得します。</summary>
                        public static Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<R2.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.Video.YUVDepth, Third.Config.YUVDepth>(); }

                        /// <summary>
                        /// VBR colour sampling path.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC QFHD Intra Class480 VBR)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Two accepted depths, identical to the CBG table.
                        /// </summary>
                        private static global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> _table = new global::System.Collections.Generic.Dictionary<Third.Config.YUVDepth, string> {
							{ Third.Config.YUVDepth._8, "8" },
							{ Third.Config.YUVDepth._10, "10" },
						};
                    }
                    /// <summary>スケーリング方式</summary>
                    public partial class ScalingMethod
                    {
                        /// <summary>そのときの値を取得します。</summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }

                        /// <summary>レベルや候補マトリクスなどのプロパティを取得できます。</summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }

                        /// <summary>候補となる文字列を返却します。</summary>
                        public static global::System.Collections.Generic.IEnumerable<string> Candidates { get { return Item.Candidates; } }

                        /// <summary>文字列を enum に変換します。</summary>
                        /// <param name="value">値</param>
                        /// <param name="key">変換した値</param>
                        /// <returns>取得できたら true</returns>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key)
                        {
                            // Leaves key at Bars when the string is not listed.
                            key = Third.Config.ScalingMethod.Bars;
                            // ContainsValue runs an ordinal match against _table, so "bars" is
                            // rejected.
                            if (!_table.ContainsValue(value)) return false;
                            // Example: "Crop" is matched and yields ScalingMethod.Crop. If two
                            // members ever shared a string, whichever the dictionary enumerates
                            // first would be returned.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            // Returns true only after the guard confirmed a match, so key holds
                            // the matched member.
                            return true;
                        }
                    }
                }
            }
        }
    } 
} 

/*
 * Exposes one branch of a path-keyed configuration store as nested static classes. There are three
 * bit-rate profiles, each split into Video and Audio groups. Each setting class holds a Key path,
 * reads its text through Cytaria.Config.Config.Util, and converts between that text and an enum
 * through a private table. Writes go to Item.Value, either as raw text or as an enum's alias.
 * Group classes follow the same path nesting and return fresh GroupAccessor or Accessor objects
 * for typed, instance-based access. No setting value is cached here: every read goes back to the
 * store by Key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Cytaria.Config;
using Third.Common;
using Third.Config;

namespace Third.Config {
    public partial class R2 {
        /// <summary>
        /// \~japanese 圧縮率設定
        /// \~english Bit Rate Settings
        /// </summary>
        public partial class Compression {
            /// <summary>
            /// \~japanese NDCAM標準(クローンカードのみ)
            /// \~english NDCAM Standard (Clone card only)
            /// </summary>
            public partial class MXF_XAVC_HD_Long422_50_ {
                /// <summary>
                /// \~japanese Audio
                /// \~english Audio
                /// </summary>
                public partial class Audio {
                    /// <summary>
                    /// \~japanese オーディオのフォーマット
                    /// \~english Audio format
                    /// </summary>
                    public partial class Format {
                        /// <summary>
                        /// Two-way map between the enum member and the exact text stored for this
                        /// setting; for example _24bit16ch pairs with "24bit16ch". Lookup by text
                        /// scans the values, so every text must be unique; with duplicates TryParse
                        /// would return whichever pair enumeration meets first.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary <DefaultAudioFormat, string>() {
                            {DefaultAudioFormat._24bit8ch, "24bit8ch"},
                            {DefaultAudioFormat._24bit16ch, "24bit16ch"},
                        };
                            
                        /// <summary>
                        /// Converts stored text to the enum by searching the table's values, not
                        /// its keys, so each call is a linear scan done twice. Matching uses string
                        /// equality, which is ordinal and case-sensitive: "24bit16ch" yields
                        /// _24bit16ch and true, while "24Bit16ch", "" or null yield false.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key) {
                            // Gives the out parameter a defined value on the failure path. Because
                            // that value is a real member, callers must test the returned bool
                            // rather than the key to tell "24bit8ch" apart from unknown text.
                            key = DefaultAudioFormat._24bit8ch;

                            // This guard is needed because FirstOrDefault on no match returns a
                            // default pair whose Key is the enum's zero value, which could look
                            // like a valid member; without the guard, unknown text would succeed
                            // silently.
                            if(!_table.ContainsValue(value))
                                return false;
                           
                            // Reverse lookup: the pair whose text equals the input supplies the
                            // enum member. The guard above ensures a match exists here.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            
                            return true;
                        }

                        /// <summary>
                        /// Typed view of the stored setting: it reads Value and parses it through
                        /// the table. It throws InvalidOperationException when the stored text is
                        /// not one of the table's strings, for example empty text or a candidate
                        /// that the table lacks.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue {
                            get {
                                DefaultAudioFormat result;
                                // On failure the exception message reads Value again, so the text
                                // reported is whatever the store holds at that moment.
                                if(!TryParse(Value, out result))
                                    throw new InvalidOperationException("No typed value for " +Value);
                                return result;
                            }
                        }

                        /// <summary>
                        /// Stores the member's alias text. For TypeValue to read the same member
                        /// back, the alias must equal this table's string for it; here that means
                        /// "24bit8ch" or "24bit16ch".
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) {
                           Item.Value=value.ToAlias();
                        }

                        /// <summary>
                        /// Writes the text unchecked: it is not compared with the table or
                        /// Candidates here. Text outside the table is stored, and later TypeValue
                        /// reads throw.
                        /// </summary>
                        public static void SetValue(string value) {
                           Item.Value=value;
                        }

                        /// <summary>
                        /// Store path for this setting: the profile path followed by
                        /// "/Audio/Format". Every lookup in the class reads this field at call
                        /// time, so its text decides which stored item is touched.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 50)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Returns a new accessor typed by this setting class and its enum on each
                        /// call; the profile's group accessor builds the same type.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Audio.Format,DefaultAudioFormat> GetAccessor() {
                            return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_50_.Audio.Format,DefaultAudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// \~japanese HQ25(メモリカードのみ)
            /// \~english HQ25 (Memory Card only)
            /// </summary>
            public class MXF_XAVC_HD_Long422_35_ {
                /// <summary>
                /// \~japanese グループ情報を返す
                /// \~english Returns the group.
                /// </summary>
                public static Group Group {
                    // Resolves the group by this profile's root Key on every read; no Group object
                    // is kept in a field.
                    get {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Instance entry point for the 35 profile: Video and Audio properties lead to the
                /// per-setting accessors, following the same path nesting as the static classes.
                /// </summary>
                public class GroupAccessor : GroupAccessor<R2.Compression.MXF_XAVC_HD_Long422_35_> {
                    /// <summary>
                    /// \~japanese Video
                    /// \~english Video
                    /// </summary>
                    public R2.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor Video {
                        // Each read builds a new child group accessor, so two reads never return
                        // the same instance.
                        get {
                            return new R2.Compression.MXF_XAVC_HD_Long422_35_.Video.GroupAccessor();
                        }
                    }
                    /// <summary>
                    /// \~japanese Audio
                    /// \~english Audio
                    /// </summary>
                    public R2.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor Audio {
                        // Same pattern as Video: a fresh Audio group accessor on each read.
                        get {
                            return new R2.Compression.MXF_XAVC_HD_Long422_35_.Audio.GroupAccessor();
                        }
                    }
                }

                /// <summary>
                /// Static shortcut that creates the profile's group accessor; callers can then walk
                /// to Video or Audio without naming the nested classes.
                /// </summary>
                public static GroupAccessor GetAccessor() {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Root path for this profile. The Video, Audio and per-setting keys below all
                /// start with this exact text, so renaming it means changing each child key by
                /// hand.
                /// </summary>
                public static string Key = "R2/Compression/MXF(XAVC HD Long422 35)";

                /// <summary>
                /// \~japanese Video
                /// \~english Video
                /// </summary>
                public class Video {
                    /// <summary>
                    /// \~japanese グループ情報を返す
                    /// \~english Returns the group.
                    /// </summary>
                    public static Group Group {
                        // Looks up the Video group by its own Key each time it is read.
                        get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// Collects the five Video settings of this profile as typed accessors. Each
                    /// property pairs a setting class with the enum its table converts to.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video> {
                        /// <summary>
                        /// Format is typed with VideoFormatHd, matching the seven-entry table in
                        /// Format below.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.Format, VideoFormatHd> Format {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.Format, VideoFormatHd>();
                            }
                        }
                        /// <summary>
                        /// The enum is written as Third.Config.YUVDepth because inside Video the
                        /// plain name YUVDepth binds to the nested setting class, which hides the
                        /// enum of the same name.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                        /// <summary>
                        /// Fully qualified for the same reason as YUVDepth: the nested
                        /// ScalingMethod class hides the Third.Config enum.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                        }
                        /// <summary>
                        /// Quality maps to XavcQuality through the HiSpeed/Normal/Fine table.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.Quality, XavcQuality> Quality {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.Quality, XavcQuality>();
                            }
                        }
                        /// <summary>
                        /// ClosedGOP is a two-state setting backed by ToggleState, with "On" and
                        /// "Off" as its stored text.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP, ToggleState> ClosedGOP {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP, ToggleState>();
                            }
                        }
                    }

                    /// <summary>
                    /// Creates the Video group accessor directly, without starting from the profile
                    /// accessor.
                    /// </summary>
                    public static GroupAccessor GetAccessor() {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Video group path: the profile root plus "/Video". The setting keys inside
                    /// extend it by one more segment.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC HD Long422 35)/Video";

                    /// <summary>
                    /// \~japanese ビデオ信号のフォーマットを選択する。<br/>上段のRecordingRate設定で60pに近い値のフレームレートを設定している場合でも、ユーザーの設定に依らずここで選択したオーバービデオフォーマットに統一されます。<br/>59.94iは59.94と60の切替が可能です
                    /// \~english Select the format of the video signal.<br/>Even if the recording rate is set to a frame rate close to 60p in the upper step, the video format selected here is unified regardless of the user's setting.<br/>59.94i can be switched between 59.94 Hz or 60 Hz
                    /// </summary>
                    public class Format {
                        /// <summary>
                        /// \~japanese 設定値を返す
                        /// \~english Returns the value.
                        /// </summary>
                        public static string Value {
                            get {
                                // Returns the raw stored text with no parsing, so values outside
                                // the table come through unchanged; TypeValue is the checked view.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 項目を返す
                        /// \~english Returns the item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item {
                            get {
                                // Fetches the store item on every access. The attribute hides this
                                // property from debugger variable windows, so inspecting the class
                                // does not evaluate the lookup.
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 選択肢を返す
                        /// \~english Returns the candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates {
                            get {
                                // Candidates come from the store item and are separate from the
                                // private table; if they diverge, a listed candidate may be text
                                // that TryParse rejects.
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Seven frame formats, progressive and interlaced. Matching is exact, so
                        /// "1920x1080 50i" gives _1920x1080_50i, but "1920x1080 50I" or missing the
                        /// space fails.
                        /// </summary>
                        private static Dictionary<VideoFormatHd, string> _table = new Dictionary <VideoFormatHd, string>() {
                            {VideoFormatHd._1920x1080_59_dot_94p, "1920x1080 59.94p"},
                            {VideoFormatHd._1920x1080_50p, "1920x1080 50p"},
                            {VideoFormatHd._1920x1080_29_dot_97p, "1920x1080 29.97p"},
                            {VideoFormatHd._1920x1080_25p, "1920x1080 25p"},
                            {VideoFormatHd._1920x1080_23_dot_98p, "1920x1080 23.98p"},
                            {VideoFormatHd._1920x1080_59_dot_94i, "1920x1080 59.94i"},
                            {VideoFormatHd._1920x1080_50i, "1920x1080 50i"},
                        };
                            
                        /// <summary>
                        /// Same scan-and-match parse as the other settings. For example, "1920x1080
                        /// 23.98p" returns true with _1920x1080_23_dot_98p.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHd key) {
                            // Failure leaves _1920x1080_59_dot_94p, so an ignored false return
                            // looks like a valid 59.94p selection.
                            key = VideoFormatHd._1920x1080_59_dot_94p;

                            // Stops before FirstOrDefault can return the default pair for text
                            // that is not listed.
                            if(!_table.ContainsValue(value))
                                return false;
                           
                            // At this point the text is known to exist in the table, so the pair
                            // found is a real entry.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            
                            return true;
                        }

                        /// <summary>
                        /// Parses the stored format text and throws InvalidOperationException,
                        /// naming the text, when no table entry matches.
                        /// </summary>
                        public static VideoFormatHd TypeValue {
                            get {
                                VideoFormatHd result;
                                // Value is fetched from the store here and again in the failure
                                // message.
                                if(!TryParse(Value, out result))
                                    throw new InvalidOperationException("No typed value for " +Value);
                                return result;
                            }
                        }

                        public static void SetValue(VideoFormatHd value) {
                           // Writes the member's alias. Read-back through TypeValue works only if
                           // that alias equals the table text, such as "1920x1080 50p".
                           Item.Value=value.ToAlias();
                        }

                        public static void SetValue(string value) {
                           // Stores the text as given; validation happens only later, when
                           // TypeValue parses it.
                           Item.Value=value;
                        }

                        /// <summary>
                        /// Full path of the Format item, used by Value, Item and Candidates.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 35)/Video/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// New typed accessor for this format setting on each call.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.Format,VideoFormatHd> GetAccessor() {
                            return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.Format,VideoFormatHd>();
                        }
                    }
                    /// <summary>
                    /// \~japanese ビデオ信号の記録色深度を 8bit もしくは 10bit で選択する。
                    /// \~english Select the recording color depth of the video signal at 8 bits or 10 bits.
                    /// </summary>
                    public class YUVDepth {
                        /// <summary>
                        /// \~japanese 設定値を返す
                        /// \~english Returns the value.
                        /// </summary>
                        public static string Value {
                            get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 項目を返す
                        /// \~english Returns the item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item {
                            get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 選択肢を返す
                        /// \~english Returns the candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates {
                            get {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Depth values are stored as the text "8" and "10", not as numbers, so
                        /// "08" or "10bit" does not parse.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary <Third.Config.YUVDepth, string>() {
                            {Third.Config.YUVDepth._8, "8"},
                            {Third.Config.YUVDepth._10, "10"},
                        };
                            
                        /// <summary>
                        /// Matches the stored text exactly against "8" and "10"; for example, "10"
                        /// gives YUVDepth._10 and true.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key) {
                            // Failure leaves _8, which is also a valid result; only the bool tells
                            // the cases apart.
                            key = Third.Config.YUVDepth._8;

                            // Without this check, unknown text would pass through FirstOrDefault
                            // and produce the enum's zero value with a true result.
                            if(!_table.ContainsValue(value))
                                return false;
                           
                            // Picks the table entry whose text matched.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored depth text is not "8" or "10"; otherwise it
                        /// returns the matching member.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue {
                            get {
                                Third.Config.YUVDepth result;
                                // The parse result decides between returning and throwing; no
                                // fallback value is used.
                                if(!TryParse(Value, out result))
                                    throw new InvalidOperationException("No typed value for " +Value);
                                return result;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value) {
                           // Stores the alias of the depth member, which has to be "8" or "10" for
                           // TypeValue to accept it again.
                           Item.Value=value.ToAlias();
                        }

                        public static void SetValue(string value) {
                           // Raw write: "12" would be stored, and the next TypeValue read would
                           // throw.
                           Item.Value=value;
                        }

                        /// <summary>
                        /// Item path for the depth setting under this profile's Video group.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 35)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Creates the typed accessor pairing this class with the
                        /// Third.Config.YUVDepth enum.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.YUVDepth,Third.Config.YUVDepth> GetAccessor() {
                            return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.YUVDepth,Third.Config.YUVDepth>();
                        }
                    }
                    /// <summary>
                    /// \~japanese 出力映像をオリジナル解像度からリサイズする比率に応じた処理方法を選択する
                    /// \~english Select the processing method according to the ratio of resizing the output video from the original resolution
                    /// </summary>
                    public class ScalingMethod {
                        /// <summary>
                        /// \~japanese 設定値を返す
                        /// \~english Returns the value.
                        /// </summary>
                        public static string Value {
                            get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 項目を返す
                        /// \~english Returns the item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item {
                            get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 選択肢を返す
                        /// \~english Returns the candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates {
                            get {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Three scaling modes stored under their member names; case matters, so
                        /// "bars" or "STRETCH" fails to parse.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary <Third.Config.ScalingMethod, string>() {
                            {Third.Config.ScalingMethod.Bars, "Bars"},
                            {Third.Config.ScalingMethod.Crop, "Crop"},
                            {Third.Config.ScalingMethod.Stretch, "Stretch"},
                        };
                            
                        /// <summary>
                        /// Linear search over the three texts; "Crop" returns ScalingMethod.Crop
                        /// and true.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
                            // On failure Bars is left in the out value, so a false return must not
                            // be read as a Bars selection.
                            key = Third.Config.ScalingMethod.Bars;

                            // Rejects text not in the table before the lookup, so the default
                            // pair's key never leaks out as a result.
                            if(!_table.ContainsValue(value))
                                return false;
                           
                            // Returns the key of the first pair whose text equals the input.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            
                            return true;
                        }

                        /// <summary>
                        /// Typed read that throws for any stored text other than "Bars", "Crop" or
                        /// "Stretch".
                        /// </summary>
                        public static Third.Config.ScalingMethod TypeValue {
                            get {
                                Third.Config.ScalingMethod result;
                                if(!TryParse(Value, out result))
                                    throw new InvalidOperationException("No typed value for " +Value);
                                return result;
                            }
                        }

                        public static void SetValue(Third.Config.ScalingMethod value) {
                           // Stores the alias of the chosen mode; it must match the table text for
                           // round-tripping.
                           Item.Value=value.ToAlias();
                        }

                        public static void SetValue(string value) {
                           // Accepts any string; a mismatch with the table only shows up when
                           // TypeValue is read.
                           Item.Value=value;
                        }

                        /// <summary>
                        /// Full store path of the scaling setting for this profile.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 35)/Video/ScalingMethod";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Typed accessor for this setting; the Video group accessor returns the
                        /// same type.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod,Third.Config.ScalingMethod> GetAccessor() {
                            return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.ScalingMethod,Third.Config.ScalingMethod>();
                        }
                    }
                    /// <summary>
                    /// \~japanese XAVC-Iコーデックのビットレートを設定します
                    /// \~english Set the bit rate of the XAVC-I codec
                    /// </summary>
                    public class Quality {
                        /// <summary>
                        /// \~japanese 設定値を返す
                        /// \~english Returns the value.
                        /// </summary>
                        public static string Value {
                            get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 項目を返す
                        /// \~english Returns the item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item {
                            get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 選択肢を返す
                        /// \~english Returns the candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates {
                            get {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Quality levels with their stored text. "HiSpeed" is one word with an
                        /// uppercase S, and "Hi Speed" does not match.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary <XavcQuality, string>() {
                            {XavcQuality.HiSpeed, "HiSpeed"},
                            {XavcQuality.Normal, "Normal"},
                            {XavcQuality.Fine, "Fine"},
                        };
                            
                        /// <summary>
                        /// Finds the member whose text equals the input exactly, for example "Fine"
                        /// gives XavcQuality.Fine.
                        /// </summary>
                        public static bool TryParse(string value, out XavcQuality key) {
                            // A failed parse leaves HiSpeed, which is indistinguishable from a
                            // real HiSpeed setting without the bool.
                            key = XavcQuality.HiSpeed;

                            // Unknown text returns false here instead of reaching the lookup.
                            if(!_table.ContainsValue(value))
                                return false;
                           
                            // Reverse lookup over the three pairs.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            
                            return true;
                        }

                        /// <summary>
                        /// Parses the stored quality text and throws InvalidOperationException when
                        /// it is not one of the three names.
                        /// </summary>
                        public static XavcQuality TypeValue {
                            get {
                                XavcQuality result;
                                if(!TryParse(Value, out result))
                                    throw new InvalidOperationException("No typed value for " +Value);
                                return result;
                            }
                        }

                        public static void SetValue(XavcQuality value) {
                           // Writes the member's alias; TypeValue reads it back only if it is
                           // "HiSpeed", "Normal" or "Fine".
                           Item.Value=value.ToAlias();
                        }

                        public static void SetValue(string value) {
                           // Unvalidated write of raw text to the store item.
                           Item.Value=value;
                        }

                        /// <summary>
                        /// Store path of the quality setting.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 35)/Video/Quality";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Creates the typed accessor for the quality setting.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.Quality,XavcQuality> GetAccessor() {
                            return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.Quality,XavcQuality>();
                        }
                    }
                    /// <summary>
                    /// \~japanese クロースGOP/オープンGOPを選択します。<br/>オープンGOPを選択した場合ビデオフォーマットは下記GOP構造設定に変更されます。<br/>59.94iならBr2<br/>50iならBr3<br/>59.94pならBr5<br/>50p/29.97p/25p/23.98pならBr6
                    /// \~english Select Closed GOP/Open GOP. If you select Open GOP, the video format will be changed to the GOP structure setting below. Br2 for 59.94i, Br3 for 50i, Br5 for 59.94p, Br6 for 50p / 29.97p / 25p / 23.98p
                    /// </summary>
                    public class ClosedGOP {
                        /// <summary>
                        /// \~japanese 設定値を返す
                        /// \~english Returns the value.
                        /// </summary>
                        public static string Value {
                            get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 項目を返す
                        /// \~english Returns the item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item {
                            get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 選択肢を返す
                        /// \~english Returns the candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates {
                            get {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Two states stored as "On" and "Off". Lowercase "on" and other spellings
                        /// such as "true" fail to parse.
                        /// </summary>
                        private static Dictionary<ToggleState, string> _table = new Dictionary <ToggleState, string>() {
                            {ToggleState.On, "On"},
                            {ToggleState.Off, "Off"},
                        };
                            
                        /// <summary>
                        /// Exact-text lookup; "Off" gives ToggleState.Off and true.
                        /// </summary>
                        public static bool TryParse(string value, out ToggleState key) {
                            // Failure leaves On, so a caller that ignores the bool treats unknown
                            // text as a closed GOP being on.
                            key = ToggleState.On;

                            // Needed so that text outside the two entries reports false instead of
                            // the enum's zero value.
                            if(!_table.ContainsValue(value))
                                return false;
                           
                            // Returns the member whose text matched.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            
                            return true;
                        }

                        /// <summary>
                        /// Throws for any stored text other than "On" or "Off", so a broken entry
                        /// surfaces at read time rather than defaulting.
                        /// </summary>
                        public static ToggleState TypeValue {
                            get {
                                ToggleState result;
                                if(!TryParse(Value, out result))
                                    throw new InvalidOperationException("No typed value for " +Value);
                                return result;
                            }
                        }

                        public static void SetValue(ToggleState value) {
                           // Stores the alias of On or Off, which must equal the table text for
                           // TypeValue to succeed.
                           Item.Value=value.ToAlias();
                        }

                        public static void SetValue(string value) {
                           // Raw text write; "Yes" would be stored and later rejected by
                           // TypeValue.
                           Item.Value=value;
                        }

                        /// <summary>
                        /// Store path of the ClosedGOP item for this profile.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 35)/Video/ClosedGOP";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Typed accessor pairing ClosedGOP with ToggleState.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP,ToggleState> GetAccessor() {
                            return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Video.ClosedGOP,ToggleState>();
                        }
                    }
                }

                /// <summary>
                /// \~japanese Audio
                /// \~english Audio
                /// </summary>
                public class Audio {
                    /// <summary>
                    /// \~japanese グループ情報を返す
                    /// \~english Returns the group.
                    /// </summary>
                    public static Group Group {
                        get {
                            // Resolves the Audio group of this profile by its Key on every read.
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// This profile's Audio group exposes a single typed setting, Format.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Audio> {
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat> Format {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Audio.Format, DefaultAudioFormat>();
                            }
                        }
                    }

                    /// <summary>
                    /// Creates the Audio group accessor directly.
                    /// </summary>
                    public static GroupAccessor GetAccessor() {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Audio group path: the profile root plus "/Audio".
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC HD Long422 35)/Audio";

                    /// <summary>
                    /// \~japanese オーディオのフォーマット
                    /// \~english Audio format
                    /// </summary>
                    public class Format {
                        /// <summary>
                        /// \~japanese 設定値を返す
                        /// \~english Returns the value.
                        /// </summary>
                        public static string Value {
                            get {
                                // Returns the stored audio text unparsed; TypeValue is the checked
                                // path.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 項目を返す
                        /// \~english Returns the item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item {
                            get {
                                // Looks up the store item by Key each time; the attribute keeps it
                                // out of debugger variable windows.
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 選択肢を返す
                        /// \~english Returns the candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates {
                            get {
                                // Lists the store's candidates, which are not checked against the
                                // table below.
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Same two audio formats as the 50 profile, but held as a separate copy,
                        /// so each table has to be edited on its own.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary <DefaultAudioFormat, string>() {
                            {DefaultAudioFormat._24bit8ch, "24bit8ch"},
                            {DefaultAudioFormat._24bit16ch, "24bit16ch"},
                        };
                            
                        /// <summary>
                        /// Matches "24bit8ch" or "24bit16ch" exactly. Any other text, including
                        /// null, returns false with _24bit8ch left in the out value.
                        /// </summary>
                        public static bool TryParse(string value, out DefaultAudioFormat key) {
                            key = DefaultAudioFormat._24bit8ch;

                            // Prevents unknown text from reaching the lookup and returning the
                            // default pair's key.
                            if(!_table.ContainsValue(value))
                                return false;
                           
                            // Reverse lookup of the matched text.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException when the stored audio text is not one
                        /// of the two table strings.
                        /// </summary>
                        public static DefaultAudioFormat TypeValue {
                            get {
                                DefaultAudioFormat result;
                                if(!TryParse(Value, out result))
                                    throw new InvalidOperationException("No typed value for " +Value);
                                return result;
                            }
                        }

                        public static void SetValue(DefaultAudioFormat value) {
                           // Stores the alias; TypeValue reads it back only if it equals this
                           // table's text.
                           Item.Value=value.ToAlias();
                        }

                        public static void SetValue(string value) {
                           // Stores text without checking it against the table.
                           Item.Value=value;
                        }

                        /// <summary>
                        /// Audio format path for this profile, distinct from the 50 profile's path
                        /// only by "35".
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 35)/Audio/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Typed accessor pairing this audio setting with DefaultAudioFormat.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Audio.Format,DefaultAudioFormat> GetAccessor() {
                            return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_35_.Audio.Format,DefaultAudioFormat>();
                        }
                    }
                }
            }

            /// <summary>
            /// \~japanese NDCAM標準(通常のXAVC設定のため、システムの高負荷要因になる可能性があります)
            /// \~english NDCAM Standard (This is a normal XAVC setting and may cause a high load on the system)
            /// </summary>
            public partial class MXF_XAVC_HD_Long422_25_ {
                /// <summary>
                /// \~japanese グループ情報を返す
                /// \~english Returns the group.
                /// </summary>
                public static Group Group {
                    // Looks up the 25 profile's group by its root Key on each read.
                    get {
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }

                /// <summary>
                /// Entry point for the 25 profile, with the same Video and Audio layout as the 35
                /// profile.
                /// </summary>
                public class GroupAccessor : GroupAccessor<R2.Compression.MXF_XAVC_HD_Long422_25_> {
                    /// <summary>
                    /// \~japanese Video
                    /// \~english Video
                    /// </summary>
                    public R2.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor Video {
                        get {
                            return new R2.Compression.MXF_XAVC_HD_Long422_25_.Video.GroupAccessor();
                        }
                    }
                    /// <summary>
                    /// \~japanese Audio
                    /// \~english Audio
                    /// </summary>
                    public R2.Compression.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor Audio {
                        get {
                            return new R2.Compression.MXF_XAVC_HD_Long422_25_.Audio.GroupAccessor();
                        }
                    }
                }

                /// <summary>
                /// Creates the profile's group accessor.
                /// </summary>
                public static GroupAccessor GetAccessor() {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Root path of the 25 profile; the child keys below extend this text.
                /// </summary>
                public static string Key = "R2/Compression/MXF(XAVC HD Long422 25)";

                /// <summary>
                /// \~japanese Video
                /// \~english Video
                /// </summary>
                public partial class Video {
                    /// <summary>
                    /// \~japanese グループ情報を返す
                    /// \~english Returns the group.
                    /// </summary>
                    public static Group Group {
                        // Resolves this profile's Video group by Key on each access.
                        get {
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }

                    /// <summary>
                    /// The 25 profile's Video settings as typed accessors, with the same five names
                    /// as the 35 profile.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video> {
                        /// <summary>
                        /// Format here uses VideoFormatHdHfrInterlace rather than VideoFormatHd, so
                        /// values from the two profiles are different enum types.
                        /// </summary>
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace> Format {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.Format, VideoFormatHdHfrInterlace>();
                            }
                        }
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.YUVDepth, Third.Config.YUVDepth>();
                            }
                        }
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod> ScalingMethod {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.ScalingMethod, Third.Config.ScalingMethod>();
                            }
                        }
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality> Quality {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.Quality, XavcQuality>();
                            }
                        }
                        public Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState> ClosedGOP {
                            get {
                                return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.ClosedGOP, ToggleState>();
                            }
                        }
                    }

                    /// <summary>
                    /// Creates the Video group accessor directly.
                    /// </summary>
                    public static GroupAccessor GetAccessor() {
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Video group path under the 25 profile.
                    /// </summary>
                    public static string Key = "R2/Compression/MXF(XAVC HD Long422 25)/Video";

                    /// <summary>
                    /// \~japanese ビデオ信号のフォーマットを選択する
                    /// \~english Select the format of the video signal
                    /// </summary>
                    public class Format {
                        /// <summary>
                        /// \~japanese 設定値を返す
                        /// \~english Returns the value.
                        /// </summary>
                        public static string Value {
                            get {
                                // Raw stored format text, returned without parsing.
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 項目を返す
                        /// \~english Returns the item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item {
                            get {
                                // Store item fetched by Key on each access and hidden from
                                // debugger variable windows.
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 選択肢を返す
                        /// \~english Returns the candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates {
                            get {
                                // Candidates from the store item, independent of the two-entry
                                // table.
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Only the two interlaced formats are listed. Text such as "1920x1080
                        /// 50p", which the 35 profile accepts, fails to parse here.
                        /// </summary>
                        private static Dictionary<VideoFormatHdHfrInterlace, string> _table = new Dictionary <VideoFormatHdHfrInterlace, string>() {
                            {VideoFormatHdHfrInterlace._1920x1080_59_dot_94i, "1920x1080 59.94i"},
                            {VideoFormatHdHfrInterlace._1920x1080_50i, "1920x1080 50i"},
                        };
                            
                        /// <summary>
                        /// Exact-text lookup over the two interlaced formats; "1920x1080 50i" gives
                        /// _1920x1080_50i and true.
                        /// </summary>
                        public static bool TryParse(string value, out VideoFormatHdHfrInterlace key) {
                            // Failure leaves the 59.94i member, which is also a valid result, so
                            // the bool is the only signal.
                            key = VideoFormatHdHfrInterlace._1920x1080_59_dot_94i;

                            // Stops unlisted text before the lookup, keeping the enum's zero value
                            // from being returned with a true result.
                            if(!_table.ContainsValue(value))
                                return false;
                           
                            // Takes the key of the matched pair.
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            
                            return true;
                        }

                        /// <summary>
                        /// Throws InvalidOperationException when the stored format is not one of
                        /// the two interlaced strings, for example a progressive format copied from
                        /// another profile.
                        /// </summary>
                        public static VideoFormatHdHfrInterlace TypeValue {
                            get {
                                VideoFormatHdHfrInterlace result;
                                if(!TryParse(Value, out result))
                                    throw new InvalidOperationException("No typed value for " +Value);
                                return result;
                            }
                        }

                        public static void SetValue(VideoFormatHdHfrInterlace value) {
                           // Writes the alias of the interlaced format; read-back works only if it
                           // matches the table text.
                           Item.Value=value.ToAlias();
                        }

                        public static void SetValue(string value) {
                           // Raw write with no check against the two allowed strings.
                           Item.Value=value;
                        }

                        /// <summary>
                        /// Store path of this profile's format setting.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 25)/Video/Format";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Typed accessor for the interlaced-only format setting.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.Format,VideoFormatHdHfrInterlace> GetAccessor() {
                            return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.Format,VideoFormatHdHfrInterlace>();
                        }
                    }
                    /// <summary>
                    /// \~japanese ビデオ信号の記録色深度を 8bit もしくは 10bit で選択する。
                    /// \~english Select the recording color depth of the video signal at 8 bits or 10 bits.
                    /// </summary>
                    public class YUVDepth {
                        /// <summary>
                        /// \~japanese 設定値を返す
                        /// \~english Returns the value.
                        /// </summary>
                        public static string Value {
                            get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 項目を返す
                        /// \~english Returns the item.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item {
                            get {
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// \~japanese 選択肢を返す
                        /// \~english Returns the candidates.
                        /// </summary>
                        public static IEnumerable<string> Candidates {
                            get {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Same "8"/"10" text mapping as the 35 profile's depth setting, held as
                        /// its own copy.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary <Third.Config.YUVDepth, string>() {
                            {Third.Config.YUVDepth._8, "8"},
                            {Third.Config.YUVDepth._10, "10"},
                        };
                            
                        /// <summary>
                        /// Exact match against "8" and "10"; other text returns false with _8 in
                        /// the out value.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key) {
                            key = Third.Config.YUVDepth._8;

                            if(!_table.ContainsValue(value))
                                return false;
                           
                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored depth text is not in the table; otherwise it
                        /// returns the parsed member.
                        /// </summary>
                        public static Third.Config.YUVDepth TypeValue {
                            get {
                                Third.Config.YUVDepth result;
                                if(!TryParse(Value, out result))
                                    throw new InvalidOperationException("No typed value for " +Value);
                                return result;
                            }
                        }

                        public static void SetValue(Third.Config.YUVDepth value) {
                           // Stores the alias of the depth member, which must be "8" or "10" to
                           // parse again.
                           Item.Value=value.ToAlias();
                        }

                        public static void SetValue(string value) {
                           // Raw write; out-of-table text causes later TypeValue reads to throw.
                           Item.Value=value;
                        }

                        /// <summary>
                        /// Depth setting path under the 25 profile's Video group.
                        /// </summary>
                        public static string Key = "R2/Compression/MXF(XAVC HD Long422 25)/Video/YUVDepth";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Creates the typed accessor for the depth setting.
                        /// </summary>
                        public static Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.YUVDepth,Third.Config.YUVDepth> GetAccessor() {
                            return new Accessor<R2.Compression.MXF_XAVC_HD_Long422_25_.Video.YUVDepth,Third.Config.YUVDepth>();
                        }
                    }
                    /// <summary>
                    /// \~japanese 出力映像をオリジナル解像度からリサイズする比率に応じた処理方法を選択する。
                    /// \~english Select the processing method according to the ratio of resizing the output video from the original resolution.
                    /// </summary>
                    public partial class ScalingMethod {
                        /// <summary>
                        /// \~japanese 設定値を返す
                        /// \~english Returns the value.
                        /// </summary>
                        public static string Value {
                            // Returns the raw stored text for the scaling setting, with no parsing
                            // or check.
                            get {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }
                    }
                }
            }
        }
    }
}

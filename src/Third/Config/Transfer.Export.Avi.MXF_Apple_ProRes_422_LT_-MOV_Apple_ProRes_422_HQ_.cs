/*
 * Wraps a string-keyed configuration store in typed static classes for the export settings of
 * three presets under the same Avi branch: the LT and Proxy MXF classes and the MOV HQ class, with
 * Video and Audio subgroups below them. Setting classes hold a slash-separated Key and fetch their
 * raw string and Item from Config.Util on every access, so there is no local cache to go stale. A
 * private _table pairs enum members with display strings, and TryParse reads it backwards;
 * TypeValue uses TryParse on the stored string and throws when the string is not in the table. The
 * SetValue overloads write strings back through Item. Group classes expose the store's Group for
 * their Key and hand out GroupAccessor objects, whose properties build new typed Accessor
 * instances for child settings, so a caller can walk Proxy, then Video, then Format.
 */
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MXF_Apple_ProRes_422_LT_
                {
                    public partial class Video
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// Store path for this setting; Value, Item and Candidates all resolve
                            /// through it, so changing this string points every typed member at a
                            /// different entry.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 LT)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Forward map from enum member to stored text, with 35 entries.
                            /// Because every string is distinct, the reverse lookup in TryParse is
                            /// unambiguous; a format added to the enum but not here cannot be
                            /// parsed back.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<VideoFormatMxfProRes, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatMxfProRes, string>(){{ VideoFormatMxfProRes._4096x2160_60p, "4096x2160 60p" }, { VideoFormatMxfProRes._4096x2160_5994p, "4096x2160 59.94p" }, { VideoFormatMxfProRes._4096x2160_50p, "4096x2160 50p" }, { VideoFormatMxfProRes._4096x2160_30p, "4096x2160 30p" }, { VideoFormatMxfProRes._4096x2160_2997p, "4096x2160 29.97p" }, { VideoFormatMxfProRes._4096x2160_25p, "4096x2160 25p" }, { VideoFormatMxfProRes._4096x2160_24p, "4096x2160 24p" }, { VideoFormatMxfProRes._4096x2160_2398p, "4096x2160 23.98p" }, { VideoFormatMxfProRes._3840x2160_60p, "3840x2160 60p" }, { VideoFormatMxfProRes._3840x2160_5994p, "3840x2160 59.94p" }, { VideoFormatMxfProRes._3840x2160_50p, "3840x2160 50p" }, { VideoFormatMxfProRes._3840x2160_30p, "3840x2160 30p" }, { VideoFormatMxfProRes._3840x2160_2997p, "3840x2160 29.97p" }, { VideoFormatMxfProRes._3840x2160_25p, "3840x2160 25p" }, { VideoFormatMxfProRes._3840x2160_24p, "3840x2160 24p" }, { VideoFormatMxfProRes._3840x2160_2398p, "3840x2160 23.98p" }, { VideoFormatMxfProRes._1920x1080_60p, "1920x1080 60p" }, { VideoFormatMxfProRes._1920x1080_5994p, "1920x1080 59.94p" }, { VideoFormatMxfProRes._1920x1080_50p, "1920x1080 50p" }, { VideoFormatMxfProRes._1920x1080_30p, "1920x1080 30p" }, { VideoFormatMxfProRes._1920x1080_2997p, "1920x1080 29.97p" }, { VideoFormatMxfProRes._1920x1080_5994i, "1920x1080 59.94i" }, { VideoFormatMxfProRes._1920x1080_25p, "1920x1080 25p" }, { VideoFormatMxfProRes._1920x1080_50i, "1920x1080 50i" }, { VideoFormatMxfProRes._1920x1080_2398p, "1920x1080 23.98p" }, { VideoFormatMxfProRes._1440x1080_2997p, "1440x1080 29.97p" }, { VideoFormatMxfProRes._1440x1080_5994i, "1440x1080 59.94i" }, { VideoFormatMxfProRes._1440x1080_25p, "1440x1080 25p" }, { VideoFormatMxfProRes._1440x1080_50i, "1440x1080 50i" }, { VideoFormatMxfProRes._1440x1080_2398p, "1440x1080 23.98p" }, { VideoFormatMxfProRes._1280x720_60p, "1280x720 60p" }, { VideoFormatMxfProRes._1280x720_5994p, "1280x720 59.94p" }, { VideoFormatMxfProRes._1280x720_50p, "1280x720 50p" }, { VideoFormatMxfProRes._720x576_50i, "720x576 50i" }, { VideoFormatMxfProRes._720x486_5994i, "720x486 59.94i" }};
                            /// <summary>
                            /// Returns a new Accessor on each call, typed by this class and the
                            /// enum so generic code can reach the static members through it.
                            /// </summary>
                            public static Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Video.Format, VideoFormatMxfProRes> GetAccessor() => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Video.Format, VideoFormatMxfProRes>();
                            /// <summary>
                            /// Typed read: fetches the stored string, maps it back through _table,
                            /// and fails loudly instead of returning a default member when the text
                            /// is unknown.
                            /// </summary>
                            public static VideoFormatMxfProRes TypeValue
                            {
                                get
                                {
                                    VideoFormatMxfProRes value;
                                    // A false result means the stored string matched no table
                                    // entry, including the case where the store returned null.
                                    if (!TryParse(Value, out value))
                                    {
                                        // The message re-reads Value, which queries the store a
                                        // second time, so it shows the raw text that failed to
                                        // parse.
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Stores whatever ToAlias produces for the member; TypeValue can read
                            /// it back only if that text is one of the strings in _table.
                            /// </summary>
                            public static void SetValue(VideoFormatMxfProRes value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Writes the text unchecked, and null passes through as null; a string
                            /// outside _table is accepted here but makes TypeValue throw on the
                            /// next read.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                        }
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Store path of the scaling choice for the LT preset, one segment
                            /// below the Video group.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 LT)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Three entries, each stored under its own member name as text, for
                            /// example Crop is stored as "Crop".
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<global::Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.ScalingMethod, string>(){{ global::Third.Config.ScalingMethod.Bars, "Bars" }, { global::Third.Config.ScalingMethod.Crop, "Crop" }, { global::Third.Config.ScalingMethod.Stretch, "Stretch" }};
                            /// <summary>
                            /// Looks the value up through Config.Util on each access, so two reads
                            /// can differ if the store changes between them.
                            /// </summary>
                            public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                            /// <summary>
                            /// Hides Item from debugger variable windows; reading it still performs
                            /// a store lookup.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Candidates come from the store's Item, not from _table, so the two
                            /// lists are not tied together by this code.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// New Accessor per call, pairing this class with the shared
                            /// ScalingMethod enum.
                            /// </summary>
                            public static Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Video.ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor() => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Video.ScalingMethod, global::Third.Config.ScalingMethod>();
                            /// <summary>
                            /// Reverse lookup over _table: ContainsValue scans the values, then
                            /// First scans again for the matching pair. For example "Stretch" gives
                            /// Stretch and true, while "stretch" gives false, because both
                            /// comparisons are ordinal and case-sensitive.
                            /// </summary>
                            public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
                            {
                                // The out parameter must be assigned on every path, so failure
                                // leaves Bars; since Bars is also a valid result, callers must
                                // test the returned bool.
                                key = global::Third.Config.ScalingMethod.Bars;
                                // Null or unknown text stops here. No table value is null, so
                                // ContainsValue(null) is false.
                                if (!_table.ContainsValue(value)) return false;
                                // ContainsValue and this lambda both use ordinal string equality,
                                // so after the check passes, First always finds a pair and cannot
                                // throw.
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Same read-parse-or-throw path as the Format setting, over the
                            /// three-entry table.
                            /// </summary>
                            public static global::Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    global::Third.Config.ScalingMethod value;
                                    // Value is fetched fresh here, and again for the message if
                                    // parsing fails.
                                    if (!TryParse(Value, out value))
                                    {
                                        // Thrown for any stored text other than the three table
                                        // strings, including a casing variant such as "bars".
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Enum write path; round-tripping depends on ToAlias yielding the same
                            /// text _table holds for that member.
                            /// </summary>
                            public static void SetValue(global::Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Raw write with no validation against _table or Candidates.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                        }
                    }
                    public partial class Audio
                    {
                        /// <summary>
                        /// Path of the LT audio group; its child Format key adds one more segment.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 LT)/Audio";
                        /// <summary>
                        /// Fetched from the store on each access through Config.Util.
                        /// </summary>
                        public static global::Cytaria.Config.Group Group => global::Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>
                        /// Each call returns a new GroupAccessor, rooted at this Audio class.
                        /// </summary>
                        public static global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Audio.GroupAccessor GetAccessor() => new global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Audio.GroupAccessor();
                        public partial class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Audio>
                        {
                            /// <summary>
                            /// The only child exposed for this group; each read of the property
                            /// creates a new Accessor bound to Audio.Format and DefaultAudioFormat.
                            /// </summary>
                            public Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat> Format => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat>();
                        }
                    }
                    public partial class Audio
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// Store path of the LT audio format setting.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 LT)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// Two entries, each mapped to its member name without the leading
                            /// underscore, for example _24bit16ch is stored as "24bit16ch".
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>(){{ DefaultAudioFormat._24bit8ch, "24bit8ch" }, { DefaultAudioFormat._24bit16ch, "24bit16ch" }};
                            /// <summary>
                            /// Fresh lookup per access, like the other Value properties.
                            /// </summary>
                            public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Option list supplied by the store's Item rather than by _table.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            public static Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat> GetAccessor() => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Audio.Format, DefaultAudioFormat>();
                            /// <summary>
                            /// Example: "24bit16ch" passes ContainsValue, First returns the
                            /// _24bit16ch pair, and the method returns true. "24bit4ch" returns
                            /// false and leaves _24bit8ch.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Default for the failure path; _24bit8ch is also a legal result,
                                // so only the bool distinguishes success.
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value)) return false;
                                // The matching pair is guaranteed by the ContainsValue check
                                // above, because both use ordinal equality.
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws InvalidOperationException unless the stored text is exactly
                            /// one of the two table strings.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    // A null store value makes TryParse return false here, so it
                                    // ends in the throw below.
                                    if (!TryParse(Value, out value))
                                    {
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Write path for the enum; TypeValue can read the value back only if
                            /// ToAlias returns "24bit8ch" or "24bit16ch".
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Stores the string as given; the ?. lets null through as null.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                        }
                    }
                }
                public partial class MXF_Apple_ProRes_422_Proxy_
                {
                    /// <summary>
                    /// Root path of the Proxy preset; the Video and Audio keys below extend it by
                    /// one segment each.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 Proxy)";
                    /// <summary>
                    /// Store group for this preset, fetched again on each access.
                    /// </summary>
                    public static global::Cytaria.Config.Group Group => global::Cytaria.Config.Config.Util.GetGroup(Key);
                    /// <summary>
                    /// Entry point for walking the Proxy settings through accessor objects instead
                    /// of static members.
                    /// </summary>
                    public static global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.GroupAccessor GetAccessor() => new global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.GroupAccessor();
                    public partial class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_>
                    {
                        /// <summary>
                        /// New Video GroupAccessor per property read; it holds no state shared with
                        /// earlier reads.
                        /// </summary>
                        public global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor Video => new global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor();
                        /// <summary>
                        /// New Audio GroupAccessor per read, leading on to the audio Format
                        /// accessor.
                        /// </summary>
                        public global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor Audio => new global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor();
                    }
                    public partial class Video
                    {
                        /// <summary>
                        /// Proxy video group path, parent of the Format and ScalingMethod keys.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 Proxy)/Video";
                        public static global::Cytaria.Config.Group Group => global::Cytaria.Config.Config.Util.GetGroup(Key);
                        /// <summary>
                        /// New GroupAccessor rooted at the Proxy Video class.
                        /// </summary>
                        public static global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor GetAccessor() => new global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.GroupAccessor();
                        public partial class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video>
                        {
                            /// <summary>
                            /// Typed accessor for the Proxy video format; it is created on each
                            /// read and bound to the MXF format enum.
                            /// </summary>
                            public Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.Format, VideoFormatMxfProRes> Format => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.Format, VideoFormatMxfProRes>();
                            /// <summary>
                            /// Typed accessor for the Proxy scaling choice, created on each read.
                            /// </summary>
                            public Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.ScalingMethod, global::Third.Config.ScalingMethod>();
                        }
                    }
                    public partial class Video
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// Store path of the Proxy video format setting.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 Proxy)/Video/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The same 35 pairs as the LT format table; every display string is
                            /// distinct, so parsing is one-to-one.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<VideoFormatMxfProRes, string> _table = new global::System.Collections.Generic.Dictionary<VideoFormatMxfProRes, string>(){{ VideoFormatMxfProRes._4096x2160_60p, "4096x2160 60p" }, { VideoFormatMxfProRes._4096x2160_5994p, "4096x2160 59.94p" }, { VideoFormatMxfProRes._4096x2160_50p, "4096x2160 50p" }, { VideoFormatMxfProRes._4096x2160_30p, "4096x2160 30p" }, { VideoFormatMxfProRes._4096x2160_2997p, "4096x2160 29.97p" }, { VideoFormatMxfProRes._4096x2160_25p, "4096x2160 25p" }, { VideoFormatMxfProRes._4096x2160_24p, "4096x2160 24p" }, { VideoFormatMxfProRes._4096x2160_2398p, "4096x2160 23.98p" }, { VideoFormatMxfProRes._3840x2160_60p, "3840x2160 60p" }, { VideoFormatMxfProRes._3840x2160_5994p, "3840x2160 59.94p" }, { VideoFormatMxfProRes._3840x2160_50p, "3840x2160 50p" }, { VideoFormatMxfProRes._3840x2160_30p, "3840x2160 30p" }, { VideoFormatMxfProRes._3840x2160_2997p, "3840x2160 29.97p" }, { VideoFormatMxfProRes._3840x2160_25p, "3840x2160 25p" }, { VideoFormatMxfProRes._3840x2160_24p, "3840x2160 24p" }, { VideoFormatMxfProRes._3840x2160_2398p, "3840x2160 23.98p" }, { VideoFormatMxfProRes._1920x1080_60p, "1920x1080 60p" }, { VideoFormatMxfProRes._1920x1080_5994p, "1920x1080 59.94p" }, { VideoFormatMxfProRes._1920x1080_50p, "1920x1080 50p" }, { VideoFormatMxfProRes._1920x1080_30p, "1920x1080 30p" }, { VideoFormatMxfProRes._1920x1080_2997p, "1920x1080 29.97p" }, { VideoFormatMxfProRes._1920x1080_5994i, "1920x1080 59.94i" }, { VideoFormatMxfProRes._1920x1080_25p, "1920x1080 25p" }, { VideoFormatMxfProRes._1920x1080_50i, "1920x1080 50i" }, { VideoFormatMxfProRes._1920x1080_2398p, "1920x1080 23.98p" }, { VideoFormatMxfProRes._1440x1080_2997p, "1440x1080 29.97p" }, { VideoFormatMxfProRes._1440x1080_5994i, "1440x1080 59.94i" }, { VideoFormatMxfProRes._1440x1080_25p, "1440x1080 25p" }, { VideoFormatMxfProRes._1440x1080_50i, "1440x1080 50i" }, { VideoFormatMxfProRes._1440x1080_2398p, "1440x1080 23.98p" }, { VideoFormatMxfProRes._1280x720_60p, "1280x720 60p" }, { VideoFormatMxfProRes._1280x720_5994p, "1280x720 59.94p" }, { VideoFormatMxfProRes._1280x720_50p, "1280x720 50p" }, { VideoFormatMxfProRes._720x576_50i, "720x576 50i" }, { VideoFormatMxfProRes._720x486_5994i, "720x486 59.94i" }};
                            /// <summary>
                            /// Raw stored text, re-fetched through Config.Util on every read.
                            /// </summary>
                            public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Allowed strings as reported by the store's Item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            public static Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.Format, VideoFormatMxfProRes> GetAccessor() => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.Format, VideoFormatMxfProRes>();
                            /// <summary>
                            /// Two linear passes over 35 entries. For example "1440x1080 50i"
                            /// returns _1440x1080_50i and true; "1440x1080 50p" has no entry and
                            /// returns false.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatMxfProRes key)
                            {
                                // Failure default; _4096x2160_60p is also a real format, so rely
                                // on the bool rather than on this value.
                                key = VideoFormatMxfProRes._4096x2160_60p;
                                // Text must match a table string exactly, including spacing and
                                // the dot in rates such as "59.94p".
                                if (!_table.ContainsValue(value)) return false;
                                // First cannot throw here, because the check above found the same
                                // ordinal match.
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed read of the Proxy format, throwing when the stored text is not
                            /// one of the 35 strings.
                            /// </summary>
                            public static VideoFormatMxfProRes TypeValue
                            {
                                get
                                {
                                    VideoFormatMxfProRes value;
                                    // Parses the string just fetched; the message below fetches it
                                    // again.
                                    if (!TryParse(Value, out value))
                                    {
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// The enum is written as ToAlias text; TypeValue parses it back only
                            /// if that text matches _table.
                            /// </summary>
                            public static void SetValue(VideoFormatMxfProRes value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Unvalidated raw write; a later TypeValue read throws if the string
                            /// is not a table entry.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                        }
                        public partial class ScalingMethod
                        {
                            /// <summary>
                            /// Store path of the Proxy scaling choice.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 Proxy)/Video/ScalingMethod";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The same three pairs as the LT scaling table.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<global::Third.Config.ScalingMethod, string> _table = new global::System.Collections.Generic.Dictionary<global::Third.Config.ScalingMethod, string>(){{ global::Third.Config.ScalingMethod.Bars, "Bars" }, { global::Third.Config.ScalingMethod.Crop, "Crop" }, { global::Third.Config.ScalingMethod.Stretch, "Stretch" }};
                            public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Option list from the store rather than from _table.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            public static Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.ScalingMethod, global::Third.Config.ScalingMethod> GetAccessor() => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.ScalingMethod, global::Third.Config.ScalingMethod>();
                            /// <summary>
                            /// Example: "Bars" returns Bars and true; null or an empty string
                            /// returns false with Bars as the out value.
                            /// </summary>
                            public static bool TryParse(string value, out global::Third.Config.ScalingMethod key)
                            {
                                // Ensures the out value is assigned before the early return.
                                key = global::Third.Config.ScalingMethod.Bars;
                                if (!_table.ContainsValue(value)) return false;
                                // Second scan finds the pair that the ContainsValue check already
                                // proved exists.
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Throws when the stored text is not exactly "Bars", "Crop" or
                            /// "Stretch".
                            /// </summary>
                            public static global::Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    global::Third.Config.ScalingMethod value;
                                    if (!TryParse(Value, out value))
                                    {
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Stores the ToAlias text for the member; it round-trips only if it
                            /// matches the _table entry.
                            /// </summary>
                            public static void SetValue(global::Third.Config.ScalingMethod value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Raw string write, with no check against the three allowed names.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                        }
                    }
                    public partial class Audio
                    {
                        /// <summary>
                        /// Proxy audio group path, parent of the audio Format key.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 Proxy)/Audio";
                        public static global::Cytaria.Config.Group Group => global::Cytaria.Config.Config.Util.GetGroup(Key);
                        public static global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor GetAccessor() => new global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.GroupAccessor();
                        public partial class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio>
                        {
                            /// <summary>
                            /// Single child accessor, new per read, for the Proxy audio format.
                            /// </summary>
                            public Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat> Format => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat>();
                        }
                    }
                    public partial class Audio
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// Store path of the Proxy audio format.
                            /// </summary>
                            public static string Key = "Transfer/Export/Avi/MXF(Apple ProRes 422 Proxy)/Audio/Format";
                            public static int SettingLevel = 100;
                            /// <summary>
                            /// The same two pairs as the LT audio table.
                            /// </summary>
                            private static global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string> _table = new global::System.Collections.Generic.Dictionary<DefaultAudioFormat, string>(){{ DefaultAudioFormat._24bit8ch, "24bit8ch" }, { DefaultAudioFormat._24bit16ch, "24bit16ch" }};
                            public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            public static Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat> GetAccessor() => new Accessor<global::Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.Format, DefaultAudioFormat>();
                            /// <summary>
                            /// Returns true only for "24bit8ch" or "24bit16ch", matched ordinally;
                            /// any other input, null included, returns false.
                            /// </summary>
                            public static bool TryParse(string value, out DefaultAudioFormat key)
                            {
                                // Preset so the early return leaves a defined out value.
                                key = DefaultAudioFormat._24bit8ch;
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Same read, parse and throw sequence as the LT audio format.
                            /// </summary>
                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    DefaultAudioFormat value;
                                    if (!TryParse(Value, out value))
                                    {
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// The enum write relies on ToAlias matching the table text for the
                            /// value to read back.
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Accepts any string, including ones TypeValue will later reject.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                        }
                    }
                }
                public partial class MOV_Apple_ProRes_422_HQ_
                {
                    /// <summary>
                    /// Root path of the MOV HQ preset, whose Video and Audio keys extend it.
                    /// </summary>
                    public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 HQ)";
                    public static global::Cytaria.Config.Group Group => global::Cytaria.Config.Config.Util.GetGroup(Key);
                    /// <summary>
                    /// Accessor entry point for the MOV HQ settings tree.
                    /// </summary>
                    public static global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.GroupAccessor GetAccessor() => new global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.GroupAccessor();
                    public partial class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_>
                    {
                        /// <summary>
                        /// New Video GroupAccessor per read.
                        /// </summary>
                        public global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor Video => new global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor();
                        /// <summary>
                        /// New Audio GroupAccessor per read.
                        /// </summary>
                        public global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Audio.GroupAccessor Audio => new global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Audio.GroupAccessor();
                    }
                    public partial class Video
                    {
                        /// <summary>
                        /// MOV HQ video group path.
                        /// </summary>
                        public static string Key = "Transfer/Export/Avi/MOV(Apple ProRes 422 HQ)/Video";
                        public static global::Cytaria.Config.Group Group => global::Cytaria.Config.Config.Util.GetGroup(Key);
                        public static global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor GetAccessor() => new global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.GroupAccessor();
                        public partial class GroupAccessor : global::Third.Config.GroupAccessor<global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video>
                        {
                            /// <summary>
                            /// Format accessor bound to the MOV format enum, not the MXF one used
                            /// by the LT and Proxy presets.
                            /// </summary>
                            public Accessor<global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.Format, VideoFormatMovProRes> Format => new Accessor<global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.Format, VideoFormatMovProRes>();
                            /// <summary>
                            /// Scaling accessor using the same ScalingMethod enum as the MXF
                            /// presets.
                            /// </summary>
                            public Accessor<global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.ScalingMethod, global::Third.Config.ScalingMethod> ScalingMethod => new Accessor<global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.ScalingMethod, global::Third.Config.ScalingMethod>();
                        }
                    }
                    public partial class Video
                    {
                        public partial class Format
                        {
                            /// <summary>
                            /// Reads this class's Key from the store on each access.
                            /// </summary>
                            public static string Value => global::Cytaria.Config.Config.Util.GetValue(Key);
                            /// <summary>
                            /// Keeps the store Item out of debugger variable windows.
                            /// </summary>
                            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                            public static global::Cytaria.Config.Item Item => global::Cytaria.Config.Config.Util.GetItem(Key);
                            /// <summary>
                            /// Allowed strings as listed by the store's Item.
                            /// </summary>
                            public static global::System.Collections.Generic.IEnumerable<string> Candidates => Item.Candidates;
                            /// <summary>
                            /// New Accessor per call, typed with the MOV format enum.
                            /// </summary>
                            public static Accessor<global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.Format, VideoFormatMovProRes> GetAccessor() => new Accessor<global::Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.Format, VideoFormatMovProRes>();
                            /// <summary>
                            /// Reverse lookup over this class's _table, the same two-pass
                            /// ContainsValue-then-First method as the MXF format parsers.
                            /// </summary>
                            public static bool TryParse(string value, out VideoFormatMovProRes key)
                            {
                                // Failure default; it is also a valid member, so callers must
                                // check the bool.
                                key = VideoFormatMovProRes._4096x2160_60p;
                                // Null or unmatched text returns false immediately.
                                if (!_table.ContainsValue(value)) return false;
                                // The ordinal match here mirrors ContainsValue, so First finds the
                                // pair.
                                key = _table.First(s => s.Value == value).Key;
                                return true;
                            }
                            /// <summary>
                            /// Typed MOV format read; throws InvalidOperationException when the
                            /// stored text has no table entry.
                            /// </summary>
                            public static VideoFormatMovProRes TypeValue
                            {
                                get
                                {
                                    VideoFormatMovProRes value;
                                    // Parses the freshly fetched Value; the error path fetches it
                                    // once more.
                                    if (!TryParse(Value, out value))
                                    {
                                        throw new global::System.InvalidOperationException($"No typed value for {Value}");
                                    }
                                    return value;
                                }
                            }
                            /// <summary>
                            /// Writes the ToAlias text; it reads back only if that text appears in
                            /// _table.
                            /// </summary>
                            public static void SetValue(VideoFormatMovProRes value) => Item.Value = value.ToAlias();
                            /// <summary>
                            /// Raw write with null passed through and no validation.
                            /// </summary>
                            public static void SetValue(string value) => Item.Value = value?.ToString();
                        }
                    }
                }
            }
        }
    }
}

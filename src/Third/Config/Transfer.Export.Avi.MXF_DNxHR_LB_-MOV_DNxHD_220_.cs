/* ConfigCodeGenerator - auto generated code 2025/12/29 18:53:38 */
// ReSharper disable InconsistentNaming
#pragma warning disable CS0105
namespace Third.Config
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Linq;

    using Third.Common;

    using Cytaria.Config;

    
    using Bool = global::System.Boolean;
    using String = global::System.String;
    using Int = global::System.Int32;
    using Float = global::System.Single;

    public partial class Transfer
    {
        public partial class Export
        {
            public partial class Avi
            {
                public partial class MXF_DNxHR_LB_
                {
                    public partial class Video
                    {
                        /// <summary>出力映像フォーマット</summary>
                        public partial class Format
                        {
                            /// <summary>
                            /// Hidden from debugger windows so that expanding the class does not
                            /// call Config.Util.GetItem by itself. Each read fetches the item again
                            /// by Key.
                            /// </summary>
                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Config.Util.GetItem(Key); }

                            /// <summary>
                            /// Comes from the stored item, not from _table, so a listed candidate
                            /// parses only if it is also one of the table strings.
                            /// </summary>
                            public static IEnumerable<String> Candidates => Item.Candidates;

                            /// <summary>
                            /// Matches the stored text exactly and case-sensitively. For example,
                            /// "3840x2160 59.94p" gives _3840x2160_5994p, while "3840x2160 59.94P"
                            /// or null returns false.
                            /// </summary>
                            public static Boolean TryParse(String value, out VideoFormat4K key)
                            {
                                // Assigned first because the out parameter must also be set on the
                                // false path, where callers get default(VideoFormat4K).
                                key = default(VideoFormat4K);
                                // ContainsValue and FirstOrDefault each scan the sixteen entries,
                                // so a hit costs two linear passes.
                                if (!_table.ContainsValue(value)) return false;
                                // The table strings are distinct, so this returns the one entry
                                // that ContainsValue found. The default pair from FirstOrDefault
                                // is never reached.
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            /// <summary>
                            /// Throws InvalidOperationException when the stored text is outside the
                            /// table, for example after SetValue(String) stored free text. Value is
                            /// read again for the message.
                            /// </summary>
                            public static VideoFormat4K TypeValue
                            {
                                get
                                {
                                    if (!TryParse(Value, out var key)) throw new InvalidOperationException($@"No typed value for {Value}");
                                    return key;
                                }
                            }

                            /// <summary>
                            /// A round trip through TypeValue holds only when the alias equals this
                            /// member's table string.
                            /// </summary>
                            public static void SetValue(VideoFormat4K value) { Item.Value = value.ToAlias(); }

                            /// <summary>
                            /// Writes the text unchecked, so anything outside the table makes
                            /// TypeValue throw later.
                            /// </summary>
                            public static void SetValue(String value) { Item.Value = value; }
                                
                            /// <summary>
                            /// Returns a new accessor on every call, and nothing is cached.
                            /// </summary>
                            public static Accessor<Format,VideoFormat4K> GetAccessor()
                            {
                                return new Accessor<Format,VideoFormat4K>();
                            }

                            /// <summary>
                            /// The path spells the preset "MXF(DNxHR LB)", while the class name
                            /// uses underscores. Lookups go by this string.
                            /// </summary>
                            public static String Key = "Transfer/Export/Avi/MXF(DNxHR LB)/Video/Format";
                            /// <summary>
                            /// Every item in this file uses the same level.
                            /// </summary>
                            public static Int SettingLevel = 100;

                            /// <summary>
                            /// Only 4096x2160 and 3840x2160 progressive rates are listed, so 1080
                            /// and 720 text fails TryParse here. Values must stay unique, or a
                            /// string would map to whichever entry enumerates first.
                            /// </summary>
                            private readonly static Dictionary<VideoFormat4K, String> _table = new Dictionary<VideoFormat4K, String>()
                            {
                                { VideoFormat4K._4096x2160_60p, "4096x2160 60p" },
                                { VideoFormat4K._4096x2160_5994p, "4096x2160 59.94p" },
                                { VideoFormat4K._4096x2160_50p, "4096x2160 50p" },
                                { VideoFormat4K._4096x2160_30p, "4096x2160 30p" },
                                { VideoFormat4K._4096x2160_2997p, "4096x2160 29.97p" },
                                { VideoFormat4K._4096x2160_25p, "4096x2160 25p" },
                                { VideoFormat4K._4096x2160_24p, "4096x2160 24p" },
                                { VideoFormat4K._4096x2160_2398p, "4096x2160 23.98p" },
                                { VideoFormat4K._3840x2160_60p, "3840x2160 60p" },
                                { VideoFormat4K._3840x2160_5994p, "3840x2160 59.94p" },
                                { VideoFormat4K._3840x2160_50p, "3840x2160 50p" },
                                { VideoFormat4K._3840x2160_30p, "3840x2160 30p" },
                                { VideoFormat4K._3840x2160_2997p, "3840x2160 29.97p" },
                                { VideoFormat4K._3840x2160_25p, "3840x2160 25p" },
                                { VideoFormat4K._3840x2160_24p, "3840x2160 24p" },
                                { VideoFormat4K._3840x2160_2398p, "3840x2160 23.98p" },
                            };
                        }
                        /// <summary>スケーリング方式</summary>
                        public partial class ScalingMethod
                        {
                            /// <summary>※DNxHR LB Proの場合はレターボックス固定</summary>
                            public static string Value { get => Config.Util.GetValue(Key); }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Config.Util.GetItem(Key); }

                            public static IEnumerable<String> Candidates => Item.Candidates;

                            /// <summary>
                            /// Exact match on "Bars", "Crop" or "Stretch". Text like "bars" returns
                            /// false with key left at default(Third.Config.ScalingMethod).
                            /// </summary>
                            public static Boolean TryParse(String value, out Third.Config.ScalingMethod key)
                            {
                                // Set before the check so the out parameter is assigned on the
                                // false path.
                                key = default(Third.Config.ScalingMethod);
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    // Throws when the stored text is not one of the three table
                                    // strings.
                                    if (!TryParse(Value, out var key)) throw new InvalidOperationException($@"No typed value for {Value}");
                                    return key;
                                }
                            }

                            /// <summary>
                            /// Readable through TypeValue only if the alias is "Bars", "Crop" or
                            /// "Stretch".
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }

                            /// <summary>
                            /// No check here, so an unlisted string is stored and TypeValue throws
                            /// on the next read.
                            /// </summary>
                            public static void SetValue(String value) { Item.Value = value; }
                                
                            public static Accessor<ScalingMethod,Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<ScalingMethod,Third.Config.ScalingMethod>();
                            }

                            /// <summary>
                            /// Scaling is stored per preset. This path differs from the MOV scaling
                            /// paths only in the preset segment.
                            /// </summary>
                            public static String Key = "Transfer/Export/Avi/MXF(DNxHR LB)/Video/ScalingMethod";
                            public static Int SettingLevel = 100;

                            /// <summary>
                            /// Member names and stored text are identical here, unlike the format
                            /// tables.
                            /// </summary>
                            private readonly static Dictionary<Third.Config.ScalingMethod, String> _table = new Dictionary<Third.Config.ScalingMethod, String>()
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };
                        }
                    }

                    public partial class Audio
                    {
                        /// <summary>
                        /// The group is fetched again by Key on every read.
                        /// </summary>
                        public static Group Group { get => Config.Util.GetGroup(Key); }

                        /// <summary>
                        /// Each call builds a fresh accessor.
                        /// </summary>
                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// Parent path of the audio format key below. Both must keep the same
                        /// "MXF(DNxHR LB)" segment.
                        /// </summary>
                        public static String Key = "Transfer/Export/Avi/MXF(DNxHR LB)/Audio";
                        
                        public partial class GroupAccessor : GroupAccessor<Audio>
                        {
                            /// <summary>出力音声フォーマット</summary>
                            public Accessor<Format, DefaultAudioFormat> Format { get => new Accessor<Format, DefaultAudioFormat>(); }
                        }
                            
                        /// <summary>出力音声フォーマット</summary>
                        public partial class Format
                        {
                            public static string Value { get => Config.Util.GetValue(Key); }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Config.Util.GetItem(Key); }

                            public static IEnumerable<String> Candidates => Item.Candidates;

                            /// <summary>
                            /// Accepts only "24bit8ch" or "24bit16ch". The enum names carry a
                            /// leading underscore that the stored text lacks.
                            /// </summary>
                            public static Boolean TryParse(String value, out DefaultAudioFormat key)
                            {
                                // Assigned up front so the false return still leaves a defined
                                // key.
                                key = default(DefaultAudioFormat);
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    // Throws for any stored text other than the two table strings.
                                    if (!TryParse(Value, out var key)) throw new InvalidOperationException($@"No typed value for {Value}");
                                    return key;
                                }
                            }

                            /// <summary>
                            /// A round trip requires the alias to be the text without the
                            /// underscore, for example "24bit16ch".
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }

                            public static void SetValue(String value) { Item.Value = value; }
                                
                            public static Accessor<Format,DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Format,DefaultAudioFormat>();
                            }

                            public static String Key = "Transfer/Export/Avi/MXF(DNxHR LB)/Audio/Format";
                            public static Int SettingLevel = 100;

                            /// <summary>
                            /// Same two audio choices as the MOV presets, so all three tables must
                            /// change together to keep the presets consistent.
                            /// </summary>
                            private readonly static Dictionary<DefaultAudioFormat, String> _table = new Dictionary<DefaultAudioFormat, String>()
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };
                        }
                    }
                }
                
                public partial class MOV_DNxHD_220x_
                {
                    /// <summary>
                    /// The group is fetched by the "MOV(DNxHD 220x)" path on every read.
                    /// </summary>
                    public static Group Group { get => Config.Util.GetGroup(Key); }

                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// Differs from the "MOV(DNxHD 220)" preset path by the one letter x, so a typo
                    /// here silently selects the other preset.
                    /// </summary>
                    public static String Key = "Transfer/Export/Avi/MOV(DNxHD 220x)";
                    
                    public partial class GroupAccessor : GroupAccessor<MOV_DNxHD_220x_>
                    {
                        /// <summary>
                        /// Each read builds new child accessors.
                        /// </summary>
                        public MOV_DNxHD_220x_.Video.GroupAccessor Video { get => new MOV_DNxHD_220x_.Video.GroupAccessor(); }
                        
                        public MOV_DNxHD_220x_.Audio.GroupAccessor Audio { get => new MOV_DNxHD_220x_.Audio.GroupAccessor(); }
                    }
                    
                    public partial class Video
                    {
                        /// <summary>
                        /// Read anew each time through Config.Util.
                        /// </summary>
                        public static Group Group { get => Config.Util.GetGroup(Key); }

                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// Must stay the prefix of the Format and ScalingMethod keys below.
                        /// </summary>
                        public static String Key = "Transfer/Export/Avi/MOV(DNxHD 220x)/Video";
                        
                        public partial class GroupAccessor : GroupAccessor<Video>
                        {
                            /// <summary>出力映像フォーマット</summary>
                            public Accessor<Format, MxfDnxhd220_145VideoProfile> Format { get => new Accessor<Format, MxfDnxhd220_145VideoProfile>(); }
                            
                            /// <summary>スケーリング方式</summary>
                            public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get => new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                        }
                            
                        /// <summary>出力映像フォーマット</summary>
                        public partial class Format
                        {
                            public static string Value { get => Config.Util.GetValue(Key); }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Config.Util.GetItem(Key); }

                            public static IEnumerable<String> Candidates => Item.Candidates;

                            /// <summary>
                            /// Exact match only. "1920x1080 59.94i" is the interlaced entry and
                            /// differs from "1920x1080 59.94p" only in the last letter.
                            /// </summary>
                            public static Boolean TryParse(String value, out MxfDnxhd220_145VideoProfile key)
                            {
                                // Default is set first so the out parameter is assigned before the
                                // early return.
                                key = default(MxfDnxhd220_145VideoProfile);
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static MxfDnxhd220_145VideoProfile TypeValue
                            {
                                get
                                {
                                    // Throws when the stored text is outside the eleven table
                                    // strings.
                                    if (!TryParse(Value, out var key)) throw new InvalidOperationException($@"No typed value for {Value}");
                                    return key;
                                }
                            }

                            /// <summary>
                            /// TypeValue can read the value back only if the alias is one of the
                            /// eleven table strings.
                            /// </summary>
                            public static void SetValue(MxfDnxhd220_145VideoProfile value) { Item.Value = value.ToAlias(); }

                            /// <summary>
                            /// Stores any text, and validity is only checked when TypeValue is
                            /// read.
                            /// </summary>
                            public static void SetValue(String value) { Item.Value = value; }
                                
                            public static Accessor<Format,MxfDnxhd220_145VideoProfile> GetAccessor()
                            {
                                return new Accessor<Format,MxfDnxhd220_145VideoProfile>();
                            }

                            /// <summary>
                            /// The key keeps the "MOV(DNxHD 220x)" spelling with parentheses and a
                            /// space.
                            /// </summary>
                            public static String Key = "Transfer/Export/Avi/MOV(DNxHD 220x)/Video/Format";
                            public static Int SettingLevel = 100;

                            /// <summary>
                            /// The 220x and 220 presets share MxfDnxhd220_145VideoProfile and an
                            /// identical table. Editing one without the other makes the same text
                            /// parse under only one preset. 1280x720 appears only at 59.94p and
                            /// 50p.
                            /// </summary>
                            private readonly static Dictionary<MxfDnxhd220_145VideoProfile, String> _table = new Dictionary<MxfDnxhd220_145VideoProfile, String>()
                            {
                                { MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
                                { MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" },
                                { MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" },
                            };
                        }
                        /// <summary>スケーリング方式</summary>
                        public partial class ScalingMethod
                        {
                            public static string Value { get => Config.Util.GetValue(Key); }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Config.Util.GetItem(Key); }

                            public static IEnumerable<String> Candidates => Item.Candidates;

                            /// <summary>
                            /// Same exact-match rule as the other scaling items. Anything else
                            /// yields false and the default key.
                            /// </summary>
                            public static Boolean TryParse(String value, out Third.Config.ScalingMethod key)
                            {
                                key = default(Third.Config.ScalingMethod);
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    // Throws when the stored text is not "Bars", "Crop" or
                                    // "Stretch".
                                    if (!TryParse(Value, out var key)) throw new InvalidOperationException($@"No typed value for {Value}");
                                    return key;
                                }
                            }

                            /// <summary>
                            /// The alias must equal one of the three table strings to be readable
                            /// again.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }

                            public static void SetValue(String value) { Item.Value = value; }
                                
                            public static Accessor<ScalingMethod,Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<ScalingMethod,Third.Config.ScalingMethod>();
                            }

                            /// <summary>
                            /// Scaling path for the 220x preset, separate from the one without x.
                            /// </summary>
                            public static String Key = "Transfer/Export/Avi/MOV(DNxHD 220x)/Video/ScalingMethod";
                            public static Int SettingLevel = 100;

                            private readonly static Dictionary<Third.Config.ScalingMethod, String> _table = new Dictionary<Third.Config.ScalingMethod, String>()
                            {
                                { Third.Config.ScalingMethod.Bars, "Bars" },
                                { Third.Config.ScalingMethod.Crop, "Crop" },
                                { Third.Config.ScalingMethod.Stretch, "Stretch" },
                            };
                        }
                    }

                    public partial class Audio
                    {
                        /// <summary>
                        /// The group is fetched by Key on every read.
                        /// </summary>
                        public static Group Group { get => Config.Util.GetGroup(Key); }

                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        public static String Key = "Transfer/Export/Avi/MOV(DNxHD 220x)/Audio";
                        
                        public partial class GroupAccessor : GroupAccessor<Audio>
                        {
                            /// <summary>出力音声フォーマット</summary>
                            public Accessor<Format, DefaultAudioFormat> Format { get => new Accessor<Format, DefaultAudioFormat>(); }
                        }
                            
                        /// <summary>出力音声フォーマット</summary>
                        public partial class Format
                        {
                            public static string Value { get => Config.Util.GetValue(Key); }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Config.Util.GetItem(Key); }

                            public static IEnumerable<String> Candidates => Item.Candidates;

                            /// <summary>
                            /// Accepts only the two audio strings, case-sensitively.
                            /// </summary>
                            public static Boolean TryParse(String value, out DefaultAudioFormat key)
                            {
                                key = default(DefaultAudioFormat);
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static DefaultAudioFormat TypeValue
                            {
                                get
                                {
                                    // Throws when the stored text is outside the two table
                                    // strings.
                                    if (!TryParse(Value, out var key)) throw new InvalidOperationException($@"No typed value for {Value}");
                                    return key;
                                }
                            }

                            /// <summary>
                            /// A round trip requires the alias to match "24bit8ch" or "24bit16ch".
                            /// </summary>
                            public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }

                            public static void SetValue(String value) { Item.Value = value; }
                                
                            public static Accessor<Format,DefaultAudioFormat> GetAccessor()
                            {
                                return new Accessor<Format,DefaultAudioFormat>();
                            }

                            /// <summary>
                            /// The preset segment is "MOV(DNxHD 220x)". The 220 preset uses the
                            /// same path minus the x.
                            /// </summary>
                            public static String Key = "Transfer/Export/Avi/MOV(DNxHD 220x)/Audio/Format";
                            public static Int SettingLevel = 100;

                            private readonly static Dictionary<DefaultAudioFormat, String> _table = new Dictionary<DefaultAudioFormat, String>()
                            {
                                { DefaultAudioFormat._24bit8ch, "24bit8ch" },
                                { DefaultAudioFormat._24bit16ch, "24bit16ch" },
                            };
                        }
                    }
                }
                
                public partial class MOV_DNxHD_220_
                {
                    public static Group Group { get => Config.Util.GetGroup(Key); }

                    public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                    /// <summary>
                    /// The "MOV(DNxHD 220)" path has no x, which is the only difference from the
                    /// 220x preset.
                    /// </summary>
                    public static String Key = "Transfer/Export/Avi/MOV(DNxHD 220)";
                    
                    public partial class GroupAccessor : GroupAccessor<MOV_DNxHD_220_>
                    {
                        /// <summary>
                        /// Each read builds new child accessors.
                        /// </summary>
                        public MOV_DNxHD_220_.Video.GroupAccessor Video { get => new MOV_DNxHD_220_.Video.GroupAccessor(); }
                        
                        public MOV_DNxHD_220_.Audio.GroupAccessor Audio { get => new MOV_DNxHD_220_.Audio.GroupAccessor(); }
                    }
                    
                    public partial class Video
                    {
                        public static Group Group { get => Config.Util.GetGroup(Key); }

                        public static GroupAccessor GetAccessor() { return new GroupAccessor(); }

                        /// <summary>
                        /// Prefix of the Format key below.
                        /// </summary>
                        public static String Key = "Transfer/Export/Avi/MOV(DNxHD 220)/Video";
                        
                        public partial class GroupAccessor : GroupAccessor<Video>
                        {
                            /// <summary>出力映像フォーマット</summary>
                            public Accessor<Format, MxfDnxhd220_145VideoProfile> Format { get => new Accessor<Format, MxfDnxhd220_145VideoProfile>(); }
                            
                            /// <summary>スケーリング方式</summary>
                            public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get => new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                        }
                            
                        /// <summary>出力映像フォーマット</summary>
                        public partial class Format
                        {
                            public static string Value { get => Config.Util.GetValue(Key); }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Config.Util.GetItem(Key); }

                            public static IEnumerable<String> Candidates => Item.Candidates;

                            /// <summary>
                            /// Exact, case-sensitive match against the eleven profile strings.
                            /// </summary>
                            public static Boolean TryParse(String value, out MxfDnxhd220_145VideoProfile key)
                            {
                                // Set first so the out parameter holds a value when false is
                                // returned.
                                key = default(MxfDnxhd220_145VideoProfile);
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static MxfDnxhd220_145VideoProfile TypeValue
                            {
                                get
                                {
                                    // Throws when the stored text is outside the table, for
                                    // example after an unchecked SetValue(String).
                                    if (!TryParse(Value, out var key)) throw new InvalidOperationException($@"No typed value for {Value}");
                                    return key;
                                }
                            }

                            /// <summary>
                            /// The alias must equal the member's table string, or TypeValue throws
                            /// on the next read.
                            /// </summary>
                            public static void SetValue(MxfDnxhd220_145VideoProfile value) { Item.Value = value.ToAlias(); }

                            public static void SetValue(String value) { Item.Value = value; }
                                
                            public static Accessor<Format,MxfDnxhd220_145VideoProfile> GetAccessor()
                            {
                                return new Accessor<Format,MxfDnxhd220_145VideoProfile>();
                            }

                            /// <summary>
                            /// This key selects the 220 preset. The 220x key differs only by the x.
                            /// </summary>
                            public static String Key = "Transfer/Export/Avi/MOV(DNxHD 220)/Video/Format";
                            public static Int SettingLevel = 100;

                            /// <summary>
                            /// Must stay identical to the 220x table, since both use the same enum.
                            /// </summary>
                            private readonly static Dictionary<MxfDnxhd220_145VideoProfile, String> _table = new Dictionary<MxfDnxhd220_145VideoProfile, String>()
                            {
                                { MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p" },
                                { MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p" },
                                { MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p" },
                                { MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p" },
                            };
                        }
                        /// <summary>スケーリング方式</summary>
                        public partial class ScalingMethod
                        {
                            public static string Value { get => Config.Util.GetValue(Key); }

                            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                            public static Item Item { get => Config.Util.GetItem(Key); }

                            public static IEnumerable<String> Candidates => Item.Candidates;

                            /// <summary>
                            /// Parses only text present in _table, and returns false with the
                            /// default key otherwise.
                            /// </summary>
                            public static Boolean TryParse(String value, out Third.Config.ScalingMethod key)
                            {
                                key = default(Third.Config.ScalingMethod);
                                if (!_table.ContainsValue(value)) return false;
                                key = _table.FirstOrDefault(s => s.Value == value).Key;
                                return true;
                            }

                            public static Third.Config.ScalingMethod TypeValue
                            {
                                get
                                {
                                    // Throws when the stored text has no entry in _table.
                                    if (!TryParse(Value, out var key)) throw new InvalidOperationException($@"No typed value for {Value}");
                                    return key;
                                }
                            }

                            /// <summary>
                            /// Readable again only when the alias appears in _table.
                            /// </summary>
                            public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }

                            public static void SetValue(String value) { Item.Value = value; }
                                
                            public static Accessor<ScalingMethod,Third.Config.ScalingMethod> GetAccessor()
                            {
                                return new Accessor<ScalingMethod,Third.Config.ScalingMethod>();
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Maps string-valued configuration entries under the R1/Audio and R1/Compression paths to typed
 * enum values. Each setting class pairs a slash-separated Key with a private table from enum
 * member to text. Value and Item fetch the entry from Config.Util by that key, and TryParse looks
 * a string back up in the table. TypeValue chains the two, so a typed read is Value followed by
 * TryParse, and writes go through SetValue onto Item. Group classes hold a Key and a GroupAccessor
 * whose properties build new accessors for nested groups and items, so callers can walk the tree
 * by property chains.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Third.Config
{
    using static Common.EnumExtensions;

    public partial class R1
    {
        public partial class Audio
        {
            public partial class DisplayScale
            {
                /// <summary>
                /// Path of this setting in the config store. Reads through Value and writes through
                /// Item are resolved by this string.
                /// </summary>
                public static string Key = "R1/Audio/DisplayScale";
                public static int SettingLevel = 100;

                /// <summary>
                /// Used only for parsing. TryParse searches its values, so each string must stay
                /// unique and must equal the stored text exactly, including case.
                /// </summary>
                private static Dictionary<AudioMonitorDisplayScale, string> _table = new Dictionary<AudioMonitorDisplayScale, string>
                {
                    { AudioMonitorDisplayScale.Peak0, "Peak0" },
                    { AudioMonitorDisplayScale.Ref0, "Ref0" },
                };

                /// <summary>
                /// Reverse lookup from stored text to enum. When the string is not one of the table
                /// values, which includes null, it returns false and key is left at Peak0. The
                /// comparison is ordinal and case-sensitive, so "Ref0" yields Ref0 while "ref0"
                /// fails.
                /// </summary>
                public static bool TryParse(string value, out AudioMonitorDisplayScale key)
                {
                    // An out parameter must be assigned on every return path. A false result still
                    // hands back this member, so callers must test the bool and not the key.
                    key   = AudioMonitorDisplayScale.Peak0;
                    if (!_table.ContainsValue(value))
                    {
                        // Reached for unknown text as well as for null, since no table value is
                        // null.
                        return false;
                    }

                    // Does a linear scan over a snapshot array of the pairs. The ContainsValue
                    // check above ensures a match, so the default pair that Array.Find returns on
                    // a miss never reaches this line.
                    key = Array.Find(_table.ToArray(), s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Parses the stored string on every read and keeps no cache, so a value written
                /// through SetValue shows up on the next read.
                /// </summary>
                public static AudioMonitorDisplayScale TypeValue
                {
                    get
                    {
                        if (!TryParse(Value, out var val))
                        {
                            // Raised when the stored text matches none of the table strings, for
                            // example after SetValue(string) wrote free text.
                            throw new InvalidOperationException("No typed value for " + Value);
                        }

                        return val;
                    }
                }

                /// <summary>
                /// Stores the text produced by ToAlias. TypeValue can read this back only if that
                /// text equals the member's string in _table.
                /// </summary>
                public static void SetValue(AudioMonitorDisplayScale value)
                {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Writes the string as given, without checking it against the table. The
                /// null-conditional passes null through as null.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value?.ToString();
                }

                /// <summary>
                /// Each call returns a new accessor typed by this setting class and its enum.
                /// </summary>
                public static Accessor<DisplayScale, AudioMonitorDisplayScale> GetAccessor()
                {
                    return new Accessor<DisplayScale, AudioMonitorDisplayScale>();
                }

            }
            /// <summary>
            /// Channel-range setting that follows the DisplayScale pattern, with its own store
            /// access members declared alongside.
            /// </summary>
            public class DisplayChannels
            {
                public static string Key = "R1/Audio/DisplayChannels";
                public static int SettingLevel = 100;

                /// <summary>
                /// Ranges are stored as "1-8" and "9-16". The enum names spell the dash out because
                /// a C# identifier cannot contain one.
                /// </summary>
                private static Dictionary<AudioMonitorDisplayChannels, string> _table = new Dictionary<AudioMonitorDisplayChannels, string>
                {
                    { AudioMonitorDisplayChannels._1_minus_8, "1-8" },
                    { AudioMonitorDisplayChannels._9_minus_16, "9-16" },
                };

                /// <summary>
                /// Fetches the raw string from the store on every access.
                /// </summary>
                public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                /// <summary>
                /// Hides the property from debugger variable windows, so inspecting the class does
                /// not run a store lookup through it.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                /// <summary>
                /// Comes from the store's item and not from _table, so this list and the set of
                /// parseable strings are kept separately.
                /// </summary>
                public static IEnumerable<string> Candidates => Item.Candidates;

                /// <summary>
                /// For example, "9-16" returns true with _9_minus_16, while "1 - 8" has extra
                /// spaces, so it returns false and key stays _1_minus_8.
                /// </summary>
                public static bool TryParse(string value, out AudioMonitorDisplayChannels key)
                {
                    key   = AudioMonitorDisplayChannels._1_minus_8;
                    if (!_table.ContainsValue(value))
                    {
                        return false;
                    }

                    // Searches the values, not the keys, because the lookup runs from text back to
                    // enum.
                    key = Array.Find(_table.ToArray(), s => s.Value == value).Key;
                    return true;
                }

                public static AudioMonitorDisplayChannels TypeValue
                {
                    get
                    {
                        // Value is read from the store once for the parse and again for the error
                        // message if parsing fails.
                        if (!TryParse(Value, out var val))
                        {
                            throw new InvalidOperationException("No typed value for " + Value);
                        }

                        return val;
                    }
                }

                public static void SetValue(AudioMonitorDisplayChannels value)
                {
                    // The enum overload. The string overload below bypasses ToAlias entirely.
                    Item.Value = value.ToAlias();
                }

                public static void SetValue(string value)
                {
                    // Accepts any text, including text TypeValue will reject.
                    Item.Value = value?.ToString();
                }

                public static Accessor<DisplayChannels, AudioMonitorDisplayChannels> GetAccessor()
                {
                    // Returns a new accessor object on every call.
                    return new Accessor<DisplayChannels, AudioMonitorDisplayChannels>();
                }

            }
        }

        public partial class Compression
        {
            /// <summary>
            /// Root of the compression subtree. Child keys extend this path with a slash and their
            /// own segment, as in R1/Compression/RecordSetting.
            /// </summary>
            public static string Key = "R1/Compression";
            /// <summary>
            /// Looked up in the store on each access and not cached.
            /// </summary>
            public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

            /// <summary>
            /// Returns a new GroupAccessor for navigating the compression subtree.
            /// </summary>
            public static GroupAccessor GetAccessor()
            {
                return new GroupAccessor();
            }

            /// <summary>
            /// Navigation object for the compression subtree. Every property creates a new instance
            /// on each read, so repeated reads give distinct objects that share no state.
            /// </summary>
            public class GroupAccessor : Third.Config.GroupAccessor<Compression>
            {
                public R1.Compression.RecordSetting.GroupAccessor RecordSetting => new R1.Compression.RecordSetting.GroupAccessor();
                public R1.Compression.HQX.GroupAccessor HQX => new R1.Compression.HQX.GroupAccessor();
                public R1.Compression.MXF_XDCAM_HD422_.GroupAccessor MXF_XDCAM_HD422_ => new R1.Compression.MXF_XDCAM_HD422_.GroupAccessor();
                public R1.Compression.MXF_XDCAM_HD_.GroupAccessor MXF_XDCAM_HD_ => new R1.Compression.MXF_XDCAM_HD_.GroupAccessor();
                public R1.Compression.MXF_XDCAM_IMX_.GroupAccessor MXF_XDCAM_IMX_ => new R1.Compression.MXF_XDCAM_IMX_.GroupAccessor();
                public R1.Compression.MXF_XDCAM_DV_.GroupAccessor MXF_XDCAM_DV_ => new R1.Compression.MXF_XDCAM_DV_.GroupAccessor();
                public R1.Compression.MXF_HQX_.GroupAccessor MXF_HQX_ => new R1.Compression.MXF_HQX_.GroupAccessor();
                public R1.Compression.MXF_DNxHD_220x_.GroupAccessor MXF_DNxHD_220x_ => new R1.Compression.MXF_DNxHD_220x_.GroupAccessor();
                public R1.Compression.MXF_DNxHD_220_.GroupAccessor MXF_DNxHD_220_ => new R1.Compression.MXF_DNxHD_220_.GroupAccessor();
                public R1.Compression.MXF_DNxHD_145_.GroupAccessor MXF_DNxHD_145_ => new R1.Compression.MXF_DNxHD_145_.GroupAccessor();
                public R1.Compression.MXF_DNxHD_100_.GroupAccessor MXF_DNxHD_100_ => new R1.Compression.MXF_DNxHD_100_.GroupAccessor();
                public R1.Compression.MXF_DNxHD_36_.GroupAccessor MXF_DNxHD_36_ => new R1.Compression.MXF_DNxHD_36_.GroupAccessor();
                public R1.Compression.MXF_Apple_ProRes_422_HQ_.GroupAccessor MXF_Apple_ProRes_422_HQ_ => new R1.Compression.MXF_Apple_ProRes_422_HQ_.GroupAccessor();
                public R1.Compression.MXF_Apple_ProRes_422_.GroupAccessor MXF_Apple_ProRes_422_ => new R1.Compression.MXF_Apple_ProRes_422_.GroupAccessor();
                public R1.Compression.MXF_Apple_ProRes_422_LT_.GroupAccessor MXF_Apple_ProRes_422_LT_ => new R1.Compression.MXF_Apple_ProRes_422_LT_.GroupAccessor();
                public R1.Compression.MXF_Apple_ProRes_422_Proxy_.GroupAccessor MXF_Apple_ProRes_422_Proxy_ => new R1.Compression.MXF_Apple_ProRes_422_Proxy_.GroupAccessor();
                public R1.Compression.MOV_Apple_ProRes_422_HQ_.GroupAccessor MOV_Apple_ProRes_422_HQ_ => new R1.Compression.MOV_Apple_ProRes_422_HQ_.GroupAccessor();
                public R1.Compression.MOV_Apple_ProRes_422_.GroupAccessor MOV_Apple_ProRes_422_ => new R1.Compression.MOV_Apple_ProRes_422_.GroupAccessor();
                public R1.Compression.MOV_Apple_ProRes_422_LT_.GroupAccessor MOV_Apple_ProRes_422_LT_ => new R1.Compression.MOV_Apple_ProRes_422_LT_.GroupAccessor();
                public R1.Compression.MOV_Apple_ProRes_422_Proxy_.GroupAccessor MOV_Apple_ProRes_422_Proxy_ => new R1.Compression.MOV_Apple_ProRes_422_Proxy_.GroupAccessor();
                public R1.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor MXF_XAVC_4K_Intra_Class480_CBG_ => new R1.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor();
                public R1.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor MXF_XAVC_4K_Intra_Class480_VBR_ => new R1.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor();
                public R1.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor MXF_XAVC_4K_Intra_Class300_CBG_ => new R1.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor();
                public R1.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor MXF_XAVC_4K_Intra_Class300_VBR_ => new R1.Compression.MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor MXF_XAVC_QFHD_Intra_Class480_CBG_ => new R1.Compression.MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor MXF_XAVC_QFHD_Intra_Class480_VBR_ => new R1.Compression.MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.GroupAccessor MXF_XAVC_QFHD_Intra_Class300_CBG_ => new R1.Compression.MXF_XAVC_QFHD_Intra_Class300_CBG_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.GroupAccessor MXF_XAVC_QFHD_Intra_Class300_VBR_ => new R1.Compression.MXF_XAVC_QFHD_Intra_Class300_VBR_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Long422_200_.GroupAccessor MXF_XAVC_QFHD_Long422_200_ => new R1.Compression.MXF_XAVC_QFHD_Long422_200_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Long422_140_.GroupAccessor MXF_XAVC_QFHD_Long422_140_ => new R1.Compression.MXF_XAVC_QFHD_Long422_140_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Long422_100_.GroupAccessor MXF_XAVC_QFHD_Long422_100_ => new R1.Compression.MXF_XAVC_QFHD_Long422_100_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Long_150_.GroupAccessor MXF_XAVC_QFHD_Long_150_ => new R1.Compression.MXF_XAVC_QFHD_Long_150_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Long_100_.GroupAccessor MXF_XAVC_QFHD_Long_100_ => new R1.Compression.MXF_XAVC_QFHD_Long_100_.GroupAccessor();
                public R1.Compression.MXF_XAVC_QFHD_Long_60_.GroupAccessor MXF_XAVC_QFHD_Long_60_ => new R1.Compression.MXF_XAVC_QFHD_Long_60_.GroupAccessor();
                public R1.Compression.MXF_XAVC_HD_Intra_Class100_.GroupAccessor MXF_XAVC_HD_Intra_Class100_ => new R1.Compression.MXF_XAVC_HD_Intra_Class100_.GroupAccessor();
                public R1.Compression.MXF_XAVC_HD_Intra_Class50_.GroupAccessor MXF_XAVC_HD_Intra_Class50_ => new R1.Compression.MXF_XAVC_HD_Intra_Class50_.GroupAccessor();
                public R1.Compression.MXF_XAVC_HD_Long422_50_.GroupAccessor MXF_XAVC_HD_Long422_50_ => new R1.Compression.MXF_XAVC_HD_Long422_50_.GroupAccessor();
                public R1.Compression.MXF_XAVC_HD_Long422_35_.GroupAccessor MXF_XAVC_HD_Long422_35_ => new R1.Compression.MXF_XAVC_HD_Long422_35_.GroupAccessor();
                public R1.Compression.MXF_XAVC_HD_Long422_25_.GroupAccessor MXF_XAVC_HD_Long422_25_ => new R1.Compression.MXF_XAVC_HD_Long422_25_.GroupAccessor();
                /// <summary>
                /// The last three properties are item accessors rather than group accessors; each
                /// pairs an item class with the enum that its values parse to.
                /// </summary>
                public Accessor<R1.Compression.Format, RecordContainerCodec> Format => new Accessor<R1.Compression.Format, RecordContainerCodec>();
                public Accessor<R1.Compression.Setting, RecordHqxQuality> Setting => new Accessor<R1.Compression.Setting, RecordHqxQuality>();
                public Accessor<R1.Compression.HQ150Limit, ToggleState> HQ150Limit => new Accessor<R1.Compression.HQ150Limit, ToggleState>();
            }

            public partial class RecordSetting
            {
                /// <summary>
                /// Child of R1/Compression. The format groups below nest their keys under this
                /// path.
                /// </summary>
                public static string Key = "R1/Compression/RecordSetting";
                public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                /// <summary>
                /// Entry point for navigating the record-setting groups and their category item.
                /// </summary>
                public static GroupAccessor GetAccessor()
                {
                    return new GroupAccessor();
                }

                /// <summary>
                /// Exposes one accessor per container and codec family, plus the Category item
                /// typed as RecordFormatCategory.
                /// </summary>
                public class GroupAccessor : Third.Config.GroupAccessor<Compression.RecordSetting>
                {
                    public R1.Compression.RecordSetting.MXF_XDCAM_.GroupAccessor MXF_XDCAM_ => new R1.Compression.RecordSetting.MXF_XDCAM_.GroupAccessor();
                    public R1.Compression.RecordSetting.MXF_DNxHD_.GroupAccessor MXF_DNxHD_ => new R1.Compression.RecordSetting.MXF_DNxHD_.GroupAccessor();
                    public R1.Compression.RecordSetting.MXF_XAVC_.GroupAccessor MXF_XAVC_ => new R1.Compression.RecordSetting.MXF_XAVC_.GroupAccessor();
                    public R1.Compression.RecordSetting.MXF_ProRes_.GroupAccessor MXF_ProRes_ => new R1.Compression.RecordSetting.MXF_ProRes_.GroupAccessor();
                    public R1.Compression.RecordSetting.MOV_ProRes_.GroupAccessor MOV_ProRes_ => new R1.Compression.RecordSetting.MOV_ProRes_.GroupAccessor();
                    /// <summary>
                    /// A new accessor is created on each read, like the group properties above it.
                    /// </summary>
                    public Accessor<R1.Compression.RecordSetting.Category, RecordFormatCategory> Category => new Accessor<R1.Compression.RecordSetting.Category, RecordFormatCategory>();
                }

                /// <summary>
                /// The class name replaces the parentheses of its key segment with underscores,
                /// because C# identifiers cannot contain them.
                /// </summary>
                public class MXF_XDCAM_
                {
                    /// <summary>
                    /// The parentheses in MXF(XDCAM) are part of the key, so lookups must use this
                    /// exact spelling.
                    /// </summary>
                    public static string Key = "R1/Compression/RecordSetting/MXF(XDCAM)";
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XDCAM_>
                    {
                        /// <summary>
                        /// The item and its accessor type share the name Codec. Here the type
                        /// argument refers to the nested class, and the property name is only the
                        /// accessor's name.
                        /// </summary>
                        public Accessor<Codec,CodecXdcam> Codec => new Accessor<Codec, CodecXdcam>();
                    }

                    /// <summary>
                    /// Codec choice within the MXF XDCAM group. Its key extends the group key with
                    /// /Codec.
                    /// </summary>
                    public class Codec
                    {
                        public static string Key = "R1/Compression/RecordSetting/MXF(XDCAM)/Codec";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// Display strings contain spaces, such as "XDCAM HD422", and must match
                        /// the stored text exactly for TryParse to succeed.
                        /// </summary>
                        private static Dictionary<CodecXdcam, string> _table = new Dictionary<CodecXdcam, string>
                        {
                            { CodecXdcam.XdcamHd422, "XDCAM HD422" },
                            { CodecXdcam.XdcamHd, "XDCAM HD" },
                            { CodecXdcam.XdcamImx, "XDCAM IMX" },
                            { CodecXdcam.XdcamDv, "XDCAM DV" },
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Given "XDCAM IMX", this returns true with XdcamImx. Given "XDCAM  IMX",
                        /// with two spaces, it returns false and key stays XdcamHd422.
                        /// </summary>
                        public static bool TryParse(string value, out CodecXdcam key)
                        {
                            // The failure default is the first table entry. A false result must
                            // not be read as a real selection of XdcamHd422.
                            key   = CodecXdcam.XdcamHd422;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Linear scan over four pairs. The earlier ContainsValue check
                            // guarantees a hit.
                            key = Array.Find(_table.ToArray(), s => s.Value == value).Key;
                            return true;
                        }

                        public static CodecXdcam TypeValue
                        {
                            get
                            {
                                // Parses afresh on each read, so the result follows whatever the
                                // store holds at that moment.
                                if (!TryParse(Value, out var val))
                                {
                                    // The message repeats the stored text, which shows the
                                    // unmatched string.
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return val;
                            }
                        }

                        public static void SetValue(CodecXdcam value)
                        {
                            // Round-trips through TypeValue only when the alias text equals the
                            // member's string in _table.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Unchecked write. A later TypeValue read throws if this text is not a
                            // table string.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Returns the same accessor type that the group's Codec property builds,
                        /// as a new object on each call.
                        /// </summary>
                        public static Accessor<Codec, CodecXdcam> GetAccessor()
                        {
                            return new Accessor<Codec, CodecXdcam>();
                        }

                    }
                }

                /// <summary>
                /// Groups the DNxHD codec choice under the key segment MXF(DNxHD).
                /// </summary>
                public class MXF_DNxHD_
                {
                    public static string Key = "R1/Compression/RecordSetting/MXF(DNxHD)";
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_DNxHD_>
                    {
                        /// <summary>
                        /// Gives a typed accessor over RecordCodecDnxhd for the nested Codec item.
                        /// </summary>
                        public Accessor<Codec,RecordCodecDnxhd> Codec => new Accessor<Codec, RecordCodecDnxhd>();
                    }

                    public class Codec
                    {
                        public static string Key = "R1/Compression/RecordSetting/MXF(DNxHD)/Codec";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// The stored strings carry the "Avid DNxHD" prefix, so a bare "DNxHD 145"
                        /// does not parse.
                        /// </summary>
                        private static Dictionary<RecordCodecDnxhd, string> _table = new Dictionary<RecordCodecDnxhd, string>
                        {
                            { RecordCodecDnxhd.Dnxhd220, "Avid DNxHD 220" },
                            { RecordCodecDnxhd.Dnxhd145, "Avid DNxHD 145" },
                            { RecordCodecDnxhd.Dnxhd100, "Avid DNxHD 100" },
                            { RecordCodecDnxhd.Dnxhd36, "Avid DNxHD 36" },
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Given "Avid DNxHD 100", this returns true with Dnxhd100. A null or
                        /// unlisted string returns false, and key stays Dnxhd220.
                        /// </summary>
                        public static bool TryParse(string value, out RecordCodecDnxhd key)
                        {
                            key   = RecordCodecDnxhd.Dnxhd220;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // Returns the key of the pair whose text equals the input, the only
                            // such pair since the values are distinct.
                            key = Array.Find(_table.ToArray(), s => s.Value == value).Key;
                            return true;
                        }

                        public static RecordCodecDnxhd TypeValue
                        {
                            get
                            {
                                // Throws rather than falling back to the Dnxhd220 default that
                                // TryParse leaves in the out value.
                                if (!TryParse(Value, out var val))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return val;
                            }
                        }

                        public static void SetValue(RecordCodecDnxhd value)
                        {
                            // Same write path as the other codec items: enum to text via ToAlias,
                            // then onto the store item.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // Text is stored verbatim, and parsing happens only on a later
                            // TypeValue read.
                            Item.Value = value?.ToString();
                        }

                        public static Accessor<Codec, RecordCodecDnxhd> GetAccessor()
                        {
                            return new Accessor<Codec, RecordCodecDnxhd>();
                        }

                    }
                }

                /// <summary>
                /// Groups the XAVC codec choice under the key segment MXF(XAVC).
                /// </summary>
                public class MXF_XAVC_
                {
                    public static string Key = "R1/Compression/RecordSetting/MXF(XAVC)";
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_XAVC_>
                    {
                        public Accessor<Codec,CodecXavc> Codec => new Accessor<Codec, CodecXavc>();
                    }

                    public class Codec
                    {
                        public static string Key = "R1/Compression/RecordSetting/MXF(XAVC)/Codec";
                        public static int SettingLevel = 100;

                        /// <summary>
                        /// The largest table here, with one string per XAVC variant. Each entry
                        /// must keep a unique string for the reverse lookup to return a single,
                        /// well-defined member.
                        /// </summary>
                        private static Dictionary<CodecXavc, string> _table = new Dictionary<CodecXavc, string>
                        {
                            { CodecXavc.XavcI4K480C, "XAVC 4K Intra Class480 CBG" },
                            { CodecXavc.XavcI4K480V, "XAVC 4K Intra Class480 VBR" },
                            { CodecXavc.XavcI4K300C, "XAVC 4K Intra Class300 CBG" },
                            { CodecXavc.XavcI4K300V, "XAVC 4K Intra Class300 VBR" },
                            { CodecXavc.XavcIQfhd480C, "XAVC QFHD Intra Class480 CBG" },
                            { CodecXavc.XavcIQfhd480V, "XAVC QFHD Intra Class480 VBR" },
                            { CodecXavc.XavcIQfhd300C, "XAVC QFHD Intra Class300 CBG" },
                            { CodecXavc.XavcIQfhd300V, "XAVC QFHD Intra Class300 VBR" },
                            { CodecXavc.XavcL422Qfhd200, "XAVC QFHD Long422 200" },
                            { CodecXavc.XavcL422Qfhd140, "XAVC QFHD Long422 140" },
                            { CodecXavc.XavcL422Qfhd100, "XAVC QFHD Long422 100" },
                            { CodecXavc.XavcLQfhd150, "XAVC QFHD Long 150" },
                            { CodecXavc.XavcLQfhd100, "XAVC QFHD Long 100" },
                            { CodecXavc.XavcLQfhd60, "XAVC QFHD Long 60" },
                            { CodecXavc.XavcIHd100, "XAVC HD Intra Class100" },
                            { CodecXavc.XavcIHd50, "XAVC HD Intra Class50" },
                            { CodecXavc.XavcL422Hd50, "XAVC HD Long422 50" },
                            { CodecXavc.XavcL422Hd35, "XAVC HD Long422 35" },
                            { CodecXavc.XavcL422Hd25, "XAVC HD Long422 25" },
                        };

                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        public static IEnumerable<string> Candidates => Item.Candidates;

                        /// <summary>
                        /// Given "XAVC HD Long422 35", this returns true with XavcL422Hd35. Strings
                        /// must match exactly, including spacing and the CBG or VBR suffix.
                        /// </summary>
                        public static bool TryParse(string value, out CodecXavc key)
                        {
                            // This member is only the value left on a false return, not a real
                            // selection.
                            key   = CodecXavc.XavcI4K480C;
                            if (!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            // The scan may walk most of the nineteen pairs before it finds a
                            // match, and it runs again on every TypeValue read.
                            key = Array.Find(_table.ToArray(), s => s.Value == value).Key;
                            return true;
                        }

                        public static CodecXavc TypeValue
                        {
                            get
                            {
                                // Fails for any text outside the nineteen table strings and throws
                                // below.
                                if (!TryParse(Value, out var val))
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }

                                return val;
                            }
                        }

                        public static void SetValue(CodecXavc value)
                        {
                            // The value becomes readable through TypeValue only if ToAlias yields
                            // the table string for that member.
                            Item.Value = value.ToAlias();
                        }

                        public static void SetValue(string value)
                        {
                            // No validation. Candidates lists the strings the store offers, but
                            // this setter does not consult it.
                            Item.Value = value?.ToString();
                        }

                        /// <summary>
                        /// Returns a new accessor typed by this Codec class and CodecXavc on each
                        /// call.
                        /// </summary>
                        public static Accessor<Codec, CodecXavc> GetAccessor()
                        {
                            return new Accessor<Codec, CodecXavc>();
                        }

                    }
                }

                public partial class MXF_ProRes_
                {
                    /// <summary>
                    /// Groups the ProRes codec choice under the key segment MXF(ProRes). Only the
                    /// key, group lookup and accessor are declared at this level.
                    /// </summary>
                    public static string Key = "R1/Compression/RecordSetting/MXF(ProRes)";
                    public static Cytaria.Config.Group Group => Cytaria.Config.Config.Util.GetGroup(Key);

                    /// <summary>
                    /// Creates the navigator for this group. Its Codec property pairs the nested
                    /// item with CodecProRes.
                    /// </summary>
                    public static GroupAccessor GetAccessor()
                    {
                        return new GroupAccessor();
                    }

                    public class GroupAccessor : Third.Config.GroupAccessor<MXF_ProRes_>
                    {
                        /// <summary>
                        /// Typed by CodecProRes, the enum that this item's Codec class works with.
                        /// </summary>
                        public Accessor<Codec,CodecProRes> Codec => new Accessor<Codec, CodecProRes>();
                    }

                    public partial class Codec
                    {
                        /// <summary>
                        /// Resolves the raw string through Key, which is a member of this same
                        /// partial class.
                        /// </summary>
                        public static string Value => Cytaria.Config.Config.Util.GetValue(Key);
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item => Cytaria.Config.Config.Util.GetItem(Key);
                        /// <summary>
                        /// Reads the allowed strings from the store's item on each access.
                        /// </summary>
                        public static IEnumerable<string> Candidates => Item.Candidates;

                    }
                }
            }
        }
    }
}

/*
 * Gives typed, static access to string-keyed configuration entries for the audio monitor display
 * and for the compression and record-format settings. Each setting class pairs a slash-separated
 * key path with a table of enum members and the exact strings stored for them. It reads or writes
 * its entry through Cytaria.Config.Config.Util on every access, with no caching. Reading goes from
 * Value (the raw string) through TryParse (a reverse lookup in the table) to TypeValue (the enum,
 * or an exception); writing goes through the two SetValue overloads. Group classes expose their
 * key, the Group found under it, and a GroupAccessor whose properties hand out fresh accessor
 * objects for nested groups and settings, so callers can walk the tree from R3.Compression
 * downwards.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using Third.Common;
using Cytaria.Config;
using Third.Config;
using System.Resources;

namespace Third.Config{
    public partial class R3{
        public partial class Audio{
            public partial class DisplayScale 
            {
                /// <summary>
                /// Path of the stored entry; Value and Item look it up afresh on every call, so
                /// this field is the only link between the class and its config entry. It is a
                /// plain static field, not readonly, so assigning it changes which entry every
                /// member below reads and writes.
                /// </summary>
                public static string Key = "R3/Audio/DisplayScale";
                public static int SettingLevel = 100;
                /// <summary>
                /// Pairs each enum member with the exact string kept in the config. Matching in
                /// TryParse uses string equality, which is ordinal and case-sensitive, so "peak0"
                /// does not match "Peak0". Each string appears once here, which lets the reverse
                /// lookup settle on a single member.
                /// </summary>
                private static Dictionary<AudioMonitorDisplayScale, string> _table = new Dictionary<AudioMonitorDisplayScale, string>(){
                    {AudioMonitorDisplayScale.Peak0, "Peak0"},
                    {AudioMonitorDisplayScale.Ref0, "Ref0"},
                };

                /// <summary>
                /// Reverse lookup from stored string to enum member. It takes two linear passes:
                /// ContainsValue checks that the string exists, then FirstOrDefault finds the pair
                /// holding it. Returns false for any string not in the table, including null,
                /// because no entry has a null value.
                /// </summary>
                public static bool TryParse(string value, out AudioMonitorDisplayScale key)
                {
                    // The out parameter must be assigned on every path, so it starts as Peak0. On
                    // failure the caller still receives Peak0, which means the return value, not
                    // key, tells whether parsing worked.
                    key = AudioMonitorDisplayScale.Peak0;
                    if(!_table.ContainsValue(value))
                    {
                        return false;
                    }

                    // Safe to take .Key because the ContainsValue check guarantees a match;
                    // without that check an unknown string would yield the default pair and its
                    // enum default. Example: "Ref0" returns Ref0 and true.
                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Turns the stored string into the enum or fails loudly. If the store holds "Ref0"
                /// the result is Ref0; if it holds "ref0", an empty string or any value written
                /// through the string overload that is not in the table, the getter throws instead
                /// of falling back to Peak0.
                /// </summary>
                public static AudioMonitorDisplayScale TypeValue 
                {
                    get 
                    {
                        AudioMonitorDisplayScale key;
                        var result = TryParse(Value, out key);
                        if(!result)
                        {
                            // The message includes the raw stored string so the offending value is
                            // visible; it re-reads Value rather than reusing the string that
                            // failed to parse.
                            throw new InvalidOperationException("No typed value for " + Value);
                        }
                        return key;
                    }
                }

                /// <summary>
                /// Stores whatever string ToAlias produces for the member. Item and its setter
                /// decide any validation; nothing here compares that string with the table.
                /// </summary>
                public static void SetValue(AudioMonitorDisplayScale value)
                {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Writes the raw string with no check against the table. If the store accepts a
                /// string that is not in the table, later TypeValue reads throw, while Value still
                /// returns it.
                /// </summary>
                public static void SetValue(string value)
                {
                    // ToString on a string returns that same string; the null test keeps a null
                    // argument from throwing and stores null instead.
                    Item.Value = value != null? value.ToString() : null;
                }

                /// <summary>
                /// Returns a new, stateless accessor on every call. The generic arguments tie this
                /// setting class to its enum type, so the accessor works with
                /// AudioMonitorDisplayScale values.
                /// </summary>
                public static Accessor<DisplayScale, AudioMonitorDisplayScale> GetAccessor()
                {
                    return new Accessor<DisplayScale, AudioMonitorDisplayScale>();
                }
            }
        }
        
        public partial class Audio{
            public partial class DisplayChannels 
            {
                /// <summary>
                /// Same scheme as DisplayScale: the class name under R3/Audio forms the last
                /// segment of the key.
                /// </summary>
                public static string Key = "R3/Audio/DisplayChannels";
                public static int SettingLevel = 100;
                /// <summary>
                /// The enum names spell "-" as _minus_ and begin with "_" because C# identifiers
                /// cannot contain a hyphen or begin with a digit; the stored strings keep the plain
                /// forms "1-8" and "9-16".
                /// </summary>
                private static Dictionary<AudioMonitorDisplayChannels, string> _table = new Dictionary<AudioMonitorDisplayChannels, string>(){
                    {AudioMonitorDisplayChannels._1_minus_8, "1-8"},
                    {AudioMonitorDisplayChannels._9_minus_16, "9-16"},
                };

                /// <summary>
                /// Asks the config utility for the current string on every get, so changes made
                /// elsewhere show up at once; nothing is cached in this class.
                /// </summary>
                public static string Value 
                {
                    get 
                    {
                        return Cytaria.Config.Config.Util.GetValue(Key);
                    }
                }

                /// <summary>
                /// Keeps debugger windows from listing this property, so inspecting the class in a
                /// debugger does not run a config lookup.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                public static Cytaria.Config.Item Item{
                    get{
                        return Cytaria.Config.Config.Util.GetItem(Key);
                    }
                }

                /// <summary>
                /// Comes from the config item, not from _table, so the offered choices and the
                /// strings TryParse accepts are kept in two separate places.
                /// </summary>
                public static IEnumerable<string> Candidates 
                {
                    get 
                    {
                        return Item.Candidates;
                    }
                }

                /// <summary>
                /// Example: "9-16" gives _9_minus_16 and true; "9 - 16" or "9-16 " (with a trailing
                /// space) gives false, because equality is exact.
                /// </summary>
                public static bool TryParse(string value, out AudioMonitorDisplayChannels key)
                {
                    // On failure the out value stays _1_minus_8, the first table entry, so only
                    // the return value reports success.
                    key = AudioMonitorDisplayChannels._1_minus_8;
                    if(!_table.ContainsValue(value))
                    {
                        return false;
                    }

                    key = _table.FirstOrDefault(s => s.Value == value).Key;
                    return true;
                }

                /// <summary>
                /// Each get performs a fresh lookup through Value and a fresh table scan. It throws
                /// InvalidOperationException when the stored string has no enum member, for example
                /// when nothing matching "1-8" or "9-16" is stored.
                /// </summary>
                public static AudioMonitorDisplayChannels TypeValue 
                {
                    get 
                    {
                        AudioMonitorDisplayChannels key;
                        var result = TryParse(Value, out key);
                        if(!result)
                        {
                            throw new InvalidOperationException("No typed value for " + Value);
                        }
                        return key;
                    }
                }

                /// <summary>
                /// Writes through Item, so the key is resolved again on this call.
                /// </summary>
                public static void SetValue(AudioMonitorDisplayChannels value)
                {
                    Item.Value = value.ToAlias();
                }

                /// <summary>
                /// Same pass-through as DisplayScale: null stays null, and any other string is
                /// stored unchanged without checking it against _table.
                /// </summary>
                public static void SetValue(string value)
                {
                    Item.Value = value != null? value.ToString() : null;
                }

                public static Accessor<DisplayChannels, AudioMonitorDisplayChannels> GetAccessor()
                {
                    return new Accessor<DisplayChannels, AudioMonitorDisplayChannels>();
                }
            }
        }
        
        public partial class Compression{
            /// <summary>
            /// Root key for the compression groups; every nested key below extends this path with
            /// one more "/"-separated segment.
            /// </summary>
            public static string Key = "R3/Compression";

            /// <summary>
            /// Navigation object for the Compression group. Every property builds a new accessor on
            /// each read and keeps no state, so reading the same property twice gives two separate
            /// objects.
            /// </summary>
            public class GroupAccessor: Third.Config.GroupAccessor<Compression>{
                /// <summary>
                /// Entry to the RecordSetting subgroup, whose own accessor leads on to the
                /// per-container codec settings.
                /// </summary>
                public RecordSetting.GroupAccessor RecordSetting{
                    get{
                        return new RecordSetting.GroupAccessor();
                    }
                }
                /// <summary>
                /// This and the following properties, one per container and codec combination, each
                /// return a new GroupAccessor of the nested class with the same name.
                /// </summary>
                public HQX.GroupAccessor HQX{
                    get{
                        return new HQX.GroupAccessor();
                    }
                }
                public MXF_XDCAM_HD422_.GroupAccessor MXF_XDCAM_HD422_{
                    get{
                        return new MXF_XDCAM_HD422_.GroupAccessor();
                    }
                }
                public MXF_XDCAM_HD_.GroupAccessor MXF_XDCAM_HD_{
                    get{
                        return new MXF_XDCAM_HD_.GroupAccessor();
                    }
                }
                public MXF_XDCAM_IMX_.GroupAccessor MXF_XDCAM_IMX_{
                    get{
                        return new MXF_XDCAM_IMX_.GroupAccessor();
                    }
                }
                public MXF_XDCAM_DV_.GroupAccessor MXF_XDCAM_DV_{
                    get{
                        return new MXF_XDCAM_DV_.GroupAccessor();
                    }
                }
                public MXF_HQX_.GroupAccessor MXF_HQX_{
                    get{
                        return new MXF_HQX_.GroupAccessor();
                    }
                }
                public MXF_DNxHD_220x_.GroupAccessor MXF_DNxHD_220x_{
                    get{
                        return new MXF_DNxHD_220x_.GroupAccessor();
                    }
                }
                public MXF_DNxHD_220_.GroupAccessor MXF_DNxHD_220_{
                    get{
                        return new MXF_DNxHD_220_.GroupAccessor();
                    }
                }
                public MXF_DNxHD_145_.GroupAccessor MXF_DNxHD_145_{
                    get{
                        return new MXF_DNxHD_145_.GroupAccessor();
                    }
                }
                public MXF_DNxHD_100_.GroupAccessor MXF_DNxHD_100_{
                    get{
                        return new MXF_DNxHD_100_.GroupAccessor();
                    }
                }
                public MXF_DNxHD_36_.GroupAccessor MXF_DNxHD_36_{
                    get{
                        return new MXF_DNxHD_36_.GroupAccessor();
                    }
                }
                public MXF_Apple_ProRes_422_HQ_.GroupAccessor MXF_Apple_ProRes_422_HQ_{
                    get{
                        return new MXF_Apple_ProRes_422_HQ_.GroupAccessor();
                    }
                }
                public MXF_Apple_ProRes_422_.GroupAccessor MXF_Apple_ProRes_422_{
                    get{
                        return new MXF_Apple_ProRes_422_.GroupAccessor();
                    }
                }
                public MXF_Apple_ProRes_422_LT_.GroupAccessor MXF_Apple_ProRes_422_LT_{
                    get{
                        return new MXF_Apple_ProRes_422_LT_.GroupAccessor();
                    }
                }
                public MXF_Apple_ProRes_422_Proxy_.GroupAccessor MXF_Apple_ProRes_422_Proxy_{
                    get{
                        return new MXF_Apple_ProRes_422_Proxy_.GroupAccessor();
                    }
                }
                public MOV_Apple_ProRes_422_HQ_.GroupAccessor MOV_Apple_ProRes_422_HQ_{
                    get{
                        return new MOV_Apple_ProRes_422_HQ_.GroupAccessor();
                    }
                }
                public MOV_Apple_ProRes_422_.GroupAccessor MOV_Apple_ProRes_422_{
                    get{
                        return new MOV_Apple_ProRes_422_.GroupAccessor();
                    }
                }
                public MOV_Apple_ProRes_422_LT_.GroupAccessor MOV_Apple_ProRes_422_LT_{
                    get{
                        return new MOV_Apple_ProRes_422_LT_.GroupAccessor();
                    }
                }
                public MOV_Apple_ProRes_422_Proxy_.GroupAccessor MOV_Apple_ProRes_422_Proxy_{
                    get{
                        return new MOV_Apple_ProRes_422_Proxy_.GroupAccessor();
                    }
                }
                public MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor MXF_XAVC_4K_Intra_Class480_CBG_{
                    get{
                        return new MXF_XAVC_4K_Intra_Class480_CBG_.GroupAccessor();
                    }
                }
                public MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor MXF_XAVC_4K_Intra_Class480_VBR_{
                    get{
                        return new MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor();
                    }
                }
                public MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor MXF_XAVC_4K_Intra_Class300_CBG_{
                    get{
                        return new MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor();
                    }
                }
                public MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor MXF_XAVC_4K_Intra_Class300_VBR_{
                    get{
                        return new MXF_XAVC_4K_Intra_Class300_VBR_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor MXF_XAVC_QFHD_Intra_Class480_CBG_{
                    get{
                        return new MXF_XAVC_QFHD_Intra_Class480_CBG_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor MXF_XAVC_QFHD_Intra_Class480_VBR_{
                    get{
                        return new MXF_XAVC_QFHD_Intra_Class480_VBR_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Intra_Class300_CBG_.GroupAccessor MXF_XAVC_QFHD_Intra_Class300_CBG_{
                    get{
                        return new MXF_XAVC_QFHD_Intra_Class300_CBG_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Intra_Class300_VBR_.GroupAccessor MXF_XAVC_QFHD_Intra_Class300_VBR_{
                    get{
                        return new MXF_XAVC_QFHD_Intra_Class300_VBR_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Long422_200_.GroupAccessor MXF_XAVC_QFHD_Long422_200_{
                    get{
                        return new MXF_XAVC_QFHD_Long422_200_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Long422_140_.GroupAccessor MXF_XAVC_QFHD_Long422_140_{
                    get{
                        return new MXF_XAVC_QFHD_Long422_140_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Long422_100_.GroupAccessor MXF_XAVC_QFHD_Long422_100_{
                    get{
                        return new MXF_XAVC_QFHD_Long422_100_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Long_150_.GroupAccessor MXF_XAVC_QFHD_Long_150_{
                    get{
                        return new MXF_XAVC_QFHD_Long_150_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Long_100_.GroupAccessor MXF_XAVC_QFHD_Long_100_{
                    get{
                        return new MXF_XAVC_QFHD_Long_100_.GroupAccessor();
                    }
                }
                public MXF_XAVC_QFHD_Long_60_.GroupAccessor MXF_XAVC_QFHD_Long_60_{
                    get{
                        return new MXF_XAVC_QFHD_Long_60_.GroupAccessor();
                    }
                }
                public MXF_XAVC_HD_Intra_Class100_.GroupAccessor MXF_XAVC_HD_Intra_Class100_{
                    get{
                        return new MXF_XAVC_HD_Intra_Class100_.GroupAccessor();
                    }
                }
                public MXF_XAVC_HD_Intra_Class50_.GroupAccessor MXF_XAVC_HD_Intra_Class50_{
                    get{
                        return new MXF_XAVC_HD_Intra_Class50_.GroupAccessor();
                    }
                }
                public MXF_XAVC_HD_Long422_50_.GroupAccessor MXF_XAVC_HD_Long422_50_{
                    get{
                        return new MXF_XAVC_HD_Long422_50_.GroupAccessor();
                    }
                }
                public MXF_XAVC_HD_Long422_35_.GroupAccessor MXF_XAVC_HD_Long422_35_{
                    get{
                        return new MXF_XAVC_HD_Long422_35_.GroupAccessor();
                    }
                }
                public MXF_XAVC_HD_Long422_25_.GroupAccessor MXF_XAVC_HD_Long422_25_{
                    get{
                        return new MXF_XAVC_HD_Long422_25_.GroupAccessor();
                    }
                }
                /// <summary>
                /// Format, Setting and HQ150Limit are single settings rather than groups; each
                /// Accessor pairs a setting class with the enum its value parses into.
                /// </summary>
                public Accessor<Format, RecordContainerCodec> Format{
                    get{
                        return new Accessor<Format, RecordContainerCodec>();
                    }
                }
                public Accessor<Setting, RecordHqxQuality> Setting{
                    get{
                        return new Accessor<Setting, RecordHqxQuality>();
                    }
                }
                public Accessor<HQ150Limit, ToggleState> HQ150Limit{
                    get{
                        return new Accessor<HQ150Limit, ToggleState>();
                    }
                }
            }

            /// <summary>
            /// Starting point for navigation. For example,
            /// R3.Compression.GetAccessor().RecordSetting.MXF_XDCAM_.Codec yields an
            /// Accessor&lt;Codec, CodecXdcam&gt; without touching the config store.
            /// </summary>
            public static GroupAccessor GetAccessor(){
                return new GroupAccessor();
            }

            /// <summary>
            /// Resolves the group object for Key on every get, with no caching, so it reflects the
            /// store at the moment of the call.
            /// </summary>
            public static Group Group
            {
                get{
                    return Cytaria.Config.Config.Util.GetGroup(Key);
                }
            }
        }

        public partial class Compression{
            public partial class RecordSetting{
                /// <summary>
                /// Child of R3/Compression; the container subgroups below add one more segment to
                /// this path.
                /// </summary>
                public static string Key = "R3/Compression/RecordSetting";

                /// <summary>
                /// Exposes five container subgroups plus the Category setting. As with the parent
                /// accessor, every read creates a new object.
                /// </summary>
                public class GroupAccessor: Third.Config.GroupAccessor<RecordSetting>{
                    public MXF_XDCAM_.GroupAccessor MXF_XDCAM_{
                        get{
                            return new MXF_XDCAM_.GroupAccessor();
                        }
                    }
                    public MXF_DNxHD_.GroupAccessor MXF_DNxHD_{
                        get{
                            return new MXF_DNxHD_.GroupAccessor();
                        }
                    }
                    public MXF_XAVC_.GroupAccessor MXF_XAVC_{
                        get{
                            return new MXF_XAVC_.GroupAccessor();
                        }
                    }
                    public MXF_ProRes_.GroupAccessor MXF_ProRes_{
                        get{
                            return new MXF_ProRes_.GroupAccessor();
                        }
                    }
                    public MOV_ProRes_.GroupAccessor MOV_ProRes_{
                        get{
                            return new MOV_ProRes_.GroupAccessor();
                        }
                    }
                    /// <summary>
                    /// Category is a leaf setting whose value parses into RecordFormatCategory.
                    /// </summary>
                    public Accessor<Category, RecordFormatCategory> Category{
                        get{
                            return new Accessor<Category, RecordFormatCategory>();
                        }
                    }
                }

                /// <summary>
                /// Returns a fresh RecordSetting navigator; holding on to it gives no extra state
                /// over calling this method again.
                /// </summary>
                public static GroupAccessor GetAccessor(){
                    return new GroupAccessor();
                }

                /// <summary>
                /// Looks up the RecordSetting group by its key path on every access.
                /// </summary>
                public static Group Group
                {
                    get{
                        return Cytaria.Config.Config.Util.GetGroup(Key);
                    }
                }
            }
        }

        public partial class Compression{
            public partial class RecordSetting{
                public partial class MXF_XDCAM_
                {
                    /// <summary>
                    /// The stored key keeps the parentheses, as in "MXF(XDCAM)", while the class
                    /// name turns them into underscores because parentheses cannot appear in
                    /// identifiers. Lookups use this string, not the class name.
                    /// </summary>
                    public static string Key = "R3/Compression/RecordSetting/MXF(XDCAM)";

                    /// <summary>
                    /// Holds only the Codec setting for the XDCAM container.
                    /// </summary>
                    public class GroupAccessor: Third.Config.GroupAccessor<MXF_XDCAM_>{
                        public Accessor<Codec, CodecXdcam> Codec{
                            get{
                                return new Accessor<Codec, CodecXdcam>();
                            }
                        }
                    }

                    public static GroupAccessor GetAccessor(){
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Finds the group stored at R3/Compression/RecordSetting/MXF(XDCAM).
                    /// </summary>
                    public static Group Group
                    {
                        get{
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                }
            }
        }

        public partial class Compression{
            public partial class RecordSetting{
                public partial class MXF_XDCAM_
                {
                    public partial class Codec 
                    {
                        /// <summary>
                        /// The full path is the chain of parent keys plus "/Codec"; changing any
                        /// parent segment without changing this string would make the two disagree.
                        /// </summary>
                        public static string Key = "R3/Compression/RecordSetting/MXF(XDCAM)/Codec";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Four codecs. The stored strings contain spaces and capitals, so they
                        /// must be written exactly as shown to parse.
                        /// </summary>
                        private static Dictionary<CodecXdcam, string> _table = new Dictionary<CodecXdcam, string>(){
                            {CodecXdcam.XdcamHd422, "XDCAM HD422"},
                            {CodecXdcam.XdcamHd, "XDCAM HD"},
                            {CodecXdcam.XdcamImx, "XDCAM IMX"},
                            {CodecXdcam.XdcamDv, "XDCAM DV"},
                        };

                        public static string Value 
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item{
                            get{
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static IEnumerable<string> Candidates 
                        {
                            get 
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Example: "XDCAM IMX" gives XdcamImx and true; "XDCAM_IMX" or "xdcam imx"
                        /// gives false.
                        /// </summary>
                        public static bool TryParse(string value, out CodecXdcam key)
                        {
                            // On failure the caller receives XdcamHd422, which is
                            // indistinguishable from a real XdcamHd422 unless the return value is
                            // checked.
                            key = CodecXdcam.XdcamHd422;
                            if(!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Throws when the stored codec string is absent from the table, so callers
                        /// that can face unknown strings should use Value with TryParse instead.
                        /// </summary>
                        public static CodecXdcam TypeValue 
                        {
                            get 
                            {
                                CodecXdcam key;
                                var result = TryParse(Value, out key);
                                if(!result)
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }

                        /// <summary>
                        /// Stores the string ToAlias gives for the codec, through the item found
                        /// under the full MXF(XDCAM)/Codec path.
                        /// </summary>
                        public static void SetValue(CodecXdcam value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Accepts any string, including one not in the table; a later TypeValue
                        /// read would then throw.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null? value.ToString() : null;
                        }

                        public static Accessor<Codec, CodecXdcam> GetAccessor()
                        {
                            return new Accessor<Codec, CodecXdcam>();
                        }
                    }
                }
            }
        }

        public partial class Compression{
            public partial class RecordSetting{
                public partial class MXF_DNxHD_
                {
                    /// <summary>
                    /// Key for the DNxHD container group, built the same way as the XDCAM one with
                    /// the parentheses kept.
                    /// </summary>
                    public static string Key = "R3/Compression/RecordSetting/MXF(DNxHD)";

                    /// <summary>
                    /// Like the XDCAM accessor, it exposes only the Codec setting, typed as
                    /// RecordCodecDnxhd.
                    /// </summary>
                    public class GroupAccessor: Third.Config.GroupAccessor<MXF_DNxHD_>{
                        public Accessor<Codec, RecordCodecDnxhd> Codec{
                            get{
                                return new Accessor<Codec, RecordCodecDnxhd>();
                            }
                        }
                    }

                    public static GroupAccessor GetAccessor(){
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Resolves the DNxHD group by its path each time it is read.
                    /// </summary>
                    public static Group Group
                    {
                        get{
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                }
            }
        }

        public partial class Compression{
            public partial class RecordSetting{
                public partial class MXF_DNxHD_
                {
                    public partial class Codec 
                    {
                        /// <summary>
                        /// Leaf key under the DNxHD container group.
                        /// </summary>
                        public static string Key = "R3/Compression/RecordSetting/MXF(DNxHD)/Codec";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// The stored strings carry the "Avid DNxHD " prefix, so a bare "DNxHD 145"
                        /// or "145" does not parse.
                        /// </summary>
                        private static Dictionary<RecordCodecDnxhd, string> _table = new Dictionary<RecordCodecDnxhd, string>(){
                            {RecordCodecDnxhd.Dnxhd220, "Avid DNxHD 220"},
                            {RecordCodecDnxhd.Dnxhd145, "Avid DNxHD 145"},
                            {RecordCodecDnxhd.Dnxhd100, "Avid DNxHD 100"},
                            {RecordCodecDnxhd.Dnxhd36, "Avid DNxHD 36"},
                        };

                        public static string Value 
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item{
                            get{
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static IEnumerable<string> Candidates 
                        {
                            get 
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Example: "Avid DNxHD 100" gives Dnxhd100 and true. Null or an unknown
                        /// string returns false with key left at Dnxhd220.
                        /// </summary>
                        public static bool TryParse(string value, out RecordCodecDnxhd key)
                        {
                            key = RecordCodecDnxhd.Dnxhd220;
                            if(!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Converts the stored string to RecordCodecDnxhd or throws
                        /// InvalidOperationException with that string in the message.
                        /// </summary>
                        public static RecordCodecDnxhd TypeValue 
                        {
                            get 
                            {
                                RecordCodecDnxhd key;
                                var result = TryParse(Value, out key);
                                if(!result)
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }

                        /// <summary>
                        /// Writes the string ToAlias gives for the DNxHD codec member.
                        /// </summary>
                        public static void SetValue(RecordCodecDnxhd value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Raw write path: null is stored as null, and nothing is checked against
                        /// the table.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null? value.ToString() : null;
                        }

                        public static Accessor<Codec, RecordCodecDnxhd> GetAccessor()
                        {
                            return new Accessor<Codec, RecordCodecDnxhd>();
                        }
                    }
                }
            }
        }
        
        public partial class Compression{
            public partial class RecordSetting{
                public partial class MXF_XAVC_
                {
                    /// <summary>
                    /// Key for the XAVC container group.
                    /// </summary>
                    public static string Key = "R3/Compression/RecordSetting/MXF(XAVC)";

                    public class GroupAccessor: Third.Config.GroupAccessor<MXF_XAVC_>{
                        public Accessor<Codec, CodecXavc> Codec{
                            get{
                                return new Accessor<Codec, CodecXavc>();
                            }
                        }
                    }

                    public static GroupAccessor GetAccessor(){
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Looks up the XAVC group by key on every access.
                    /// </summary>
                    public static Group Group
                    {
                        get{
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                }
            }
        }

        public partial class Compression{
            public partial class RecordSetting{
                public partial class MXF_XAVC_
                {
                    public partial class Codec 
                    {
                        /// <summary>
                        /// Leaf key; the last segment is "Codec", as in the other container groups.
                        /// </summary>
                        public static string Key = "R3/Compression/RecordSetting/MXF(XAVC)/Codec";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Nineteen codec strings: eight Intra at 4K or QFHD, three Long422 QFHD,
                        /// three Long QFHD, two Intra HD and three Long422 HD. An unknown string
                        /// costs one full 19-entry scan before TryParse returns false.
                        /// </summary>
                        private static Dictionary<CodecXavc, string> _table = new Dictionary<CodecXavc, string>(){
                            {CodecXavc.XavcI4K480C, "XAVC 4K Intra Class480 CBG"},
                            {CodecXavc.XavcI4K480V, "XAVC 4K Intra Class480 VBR"},
                            {CodecXavc.XavcI4K300C, "XAVC 4K Intra Class300 CBG"},
                            {CodecXavc.XavcI4K300V, "XAVC 4K Intra Class300 VBR"},
                            {CodecXavc.XavcIQfhd480C, "XAVC QFHD Intra Class480 CBG"},
                            {CodecXavc.XavcIQfhd480V, "XAVC QFHD Intra Class480 VBR"},
                            {CodecXavc.XavcIQfhd300C, "XAVC QFHD Intra Class300 CBG"},
                            {CodecXavc.XavcIQfhd300V, "XAVC QFHD Intra Class300 VBR"},
                            {CodecXavc.XavcL422Qfhd200, "XAVC QFHD Long422 200"},
                            {CodecXavc.XavcL422Qfhd140, "XAVC QFHD Long422 140"},
                            {CodecXavc.XavcL422Qfhd100, "XAVC QFHD Long422 100"},
                            {CodecXavc.XavcLQfhd150, "XAVC QFHD Long 150"},
                            {CodecXavc.XavcLQfhd100, "XAVC QFHD Long 100"},
                            {CodecXavc.XavcLQfhd60, "XAVC QFHD Long 60"},
                            {CodecXavc.XavcIHd100, "XAVC HD Intra Class100"},
                            {CodecXavc.XavcIHd50, "XAVC HD Intra Class50"},
                            {CodecXavc.XavcL422Hd50, "XAVC HD Long422 50"},
                            {CodecXavc.XavcL422Hd35, "XAVC HD Long422 35"},
                            {CodecXavc.XavcL422Hd25, "XAVC HD Long422 25"},
                        };

                        public static string Value 
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item{
                            get{
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        public static IEnumerable<string> Candidates 
                        {
                            get 
                            {
                                return Item.Candidates;
                            }
                        }

                        /// <summary>
                        /// Example: "XAVC HD Long422 35" gives XavcL422Hd35 and true; "XAVC HD Long
                        /// 422 35", with an extra space, gives false.
                        /// </summary>
                        public static bool TryParse(string value, out CodecXavc key)
                        {
                            // XavcI4K480C is the fallback value on failure; only the return value
                            // tells a real match from a miss.
                            key = CodecXavc.XavcI4K480C;
                            if(!_table.ContainsValue(value))
                            {
                                return false;
                            }

                            key = _table.FirstOrDefault(s => s.Value == value).Key;
                            return true;
                        }

                        /// <summary>
                        /// Each read re-fetches the string and rescans the table; it throws for any
                        /// string that does not parse.
                        /// </summary>
                        public static CodecXavc TypeValue 
                        {
                            get 
                            {
                                CodecXavc key;
                                var result = TryParse(Value, out key);
                                if(!result)
                                {
                                    throw new InvalidOperationException("No typed value for " + Value);
                                }
                                return key;
                            }
                        }

                        /// <summary>
                        /// Stores the string ToAlias gives for the XAVC member.
                        /// </summary>
                        public static void SetValue(CodecXavc value)
                        {
                            Item.Value = value.ToAlias();
                        }

                        /// <summary>
                        /// Passes the string through unchanged; strings outside the table are not
                        /// rejected here.
                        /// </summary>
                        public static void SetValue(string value)
                        {
                            Item.Value = value != null? value.ToString() : null;
                        }

                        public static Accessor<Codec, CodecXavc> GetAccessor()
                        {
                            return new Accessor<Codec, CodecXavc>();
                        }
                    }
                }
            }
        }

        public partial class Compression{
            public partial class RecordSetting{
                public partial class MXF_ProRes_
                {
                    /// <summary>
                    /// Key for the ProRes-in-MXF container group.
                    /// </summary>
                    public static string Key = "R3/Compression/RecordSetting/MXF(ProRes)";

                    /// <summary>
                    /// Exposes the Codec setting typed as CodecProRes.
                    /// </summary>
                    public class GroupAccessor: Third.Config.GroupAccessor<MXF_ProRes_>{
                        public Accessor<Codec, CodecProRes> Codec{
                            get{
                                return new Accessor<Codec, CodecProRes>();
                            }
                        }
                    }

                    public static GroupAccessor GetAccessor(){
                        return new GroupAccessor();
                    }

                    /// <summary>
                    /// Resolves the MXF(ProRes) group by its key path on every get.
                    /// </summary>
                    public static Group Group
                    {
                        get{
                            return Cytaria.Config.Config.Util.GetGroup(Key);
                        }
                    }
                }
            }
        }

        public partial class Compression{
            public partial class RecordSetting{
                public partial class MXF_ProRes_
                {
                    public partial class Codec 
                    {
                        /// <summary>
                        /// Reads the raw string stored under this class's Key on every get; no
                        /// parsing happens here.
                        /// </summary>
                        public static string Value 
                        {
                            get 
                            {
                                return Cytaria.Config.Config.Util.GetValue(Key);
                            }
                        }

                        /// <summary>
                        /// Hidden from debugger windows like the other Item properties, so
                        /// inspecting the class does not resolve the item.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item{
                            get{
                                return Cytaria.Config.Config.Util.GetItem(Key);
                            }
                        }

                        /// <summary>
                        /// The allowed strings come from the config item itself, so they reflect
                        /// whatever the store holds for this entry.
                        /// </summary>
                        public static IEnumerable<string> Candidates 
                        {
                            get 
                            {
                                return Item.Candidates;
                            }
                        }
                    }
                }
            }
        }  
    }
}

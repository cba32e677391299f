/*
 * Maps configuration entries stored under slash-separated keys such as "R1/Compression/MXF(DNxHD
 * 36)/Video" to static typed members, nested by compression preset, then by video or audio, then
 * by single setting. Each setting class fetches its Item and current string Value from
 * Cytaria.Config.Config.Util using its Key, and converts between that string and an enum through a
 * private lookup table. TryParse searches the table by string. TypeValue runs TryParse on the
 * current Value and throws when it fails. SetValue writes back through Item. The GroupAccessor
 * properties build a new accessor object on every read, and Group, Item and Value look up their
 * key again on every access, so nothing is cached besides the static fields.
 */
using Cytaria.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using Third.Common;

namespace Third.Config
{
    public partial class R1
    {
        public partial class Compression
        {
            ///<summary> MXF-DNxHD145 の設定群 </summary>
            public partial class MXF_DNxHD_145_
            {
                ///<summary> MXF-DNxHD145 グループの参照用アクセサ </summary>
                public partial class GroupAccessor : GroupAccessor<MXF_DNxHD_145_>
                {
                    ///<summary> 画サイズの参照用アクセサ </summary>
                    public Config.R1.Compression.MXF_DNxHD_145_.Video.GroupAccessor Video { get => new Config.R1.Compression.MXF_DNxHD_145_.Video.GroupAccessor(); }
                    ///<summary> 音声の参照用アクセサ </summary>
                    public Config.R1.Compression.MXF_DNxHD_145_.Audio.GroupAccessor Audio { get => new Config.R1.Compression.MXF_DNxHD_145_.Audio.GroupAccessor(); }
                    
                }
                ///<summary> 画サイズの設定群 </summary>
                public partial class Video
                {
                    ///<summary> Video グループ名 > </summary>
                    public static string Key = @"R1/Compression/MXF(DNxHD 145)/Video";
                    ///<summary> Video グループ </summary>
                    public static Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                
                    ///<summary> Video グループの参照用アクセサの取得 </summary>
                    public static Config.R1.Compression.MXF_DNxHD_145_.Video.GroupAccessor GetAccessor() { return new Config.R1.Compression.MXF_DNxHD_145_.Video.GroupAccessor(); }
                    ///<summary> Video グループの参照用アクセサ </summary>
                    public partial class GroupAccessor : GroupAccessor<Video>
                    {
                        ///<summary> フォーマットの参照用アクセサ </summary>
                        public Accessor<Config.R1.Compression.MXF_DNxHD_145_.Video.Format, Third.Config.MxfDnxhd220_145VideoProfile> Format { get => new Accessor<Format, MxfDnxhd220_145VideoProfile>(); }
                        ///<summary> 色深度の参照用アクセサ </summary>
                        public Accessor<Config.R1.Compression.MXF_DNxHD_145_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get => new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        
                    }
                    ///<summary> フォーマット </summary>
                    public partial class Format
                    {
                        ///<summary> Format のキー </summary>
                        public static string Key = @"R1/Compression/MXF(DNxHD 145)/Video/Format";
                        ///<summary> Format のアイテム </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                        ///<summary> Format の現在値 </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                        ///<summary> Format のメタ情報の変更レベル個別値 </summary>
                        public static int SettingLevel = 100;
                        
                        /// <summary>
                        /// Holds one display string per profile, eleven rows in all. TryParse turns
                        /// a string back into a profile, so each string must appear only once: with
                        /// two rows sharing a string, FirstOrDefault would return whichever pair
                        /// enumeration reaches first. Matching uses exact ordinal string equality,
                        /// so spacing, case and the decimal point must match, e.g. "1920x1080
                        /// 59.94i" matches but "1920x1080 5994i" does not. Candidates is read from
                        /// Item, not from this table, so the two lists stay separate and can differ
                        /// unless both are changed.
                        /// </summary>
                        private static Dictionary<MxfDnxhd220_145VideoProfile, string> _table = new Dictionary<MxfDnxhd220_145VideoProfile, string>
                        {
                            {MxfDnxhd220_145VideoProfile._1920x1080_60p, "1920x1080 60p"},
                            {MxfDnxhd220_145VideoProfile._1920x1080_5994p, "1920x1080 59.94p"},
                            {MxfDnxhd220_145VideoProfile._1920x1080_50p, "1920x1080 50p"},
                            {MxfDnxhd220_145VideoProfile._1920x1080_5994i, "1920x1080 59.94i"},
                            {MxfDnxhd220_145VideoProfile._1920x1080_50i, "1920x1080 50i"},
                            {MxfDnxhd220_145VideoProfile._1920x1080_2997p, "1920x1080 29.97p"},
                            {MxfDnxhd220_145VideoProfile._1920x1080_25p, "1920x1080 25p"},
                            {MxfDnxhd220_145VideoProfile._1920x1080_24p, "1920x1080 24p"},
                            {MxfDnxhd220_145VideoProfile._1920x1080_2398p, "1920x1080 23.98p"},
                            {MxfDnxhd220_145VideoProfile._1280x720_5994p, "1280x720 59.94p"},
                            {MxfDnxhd220_145VideoProfile._1280x720_50p, "1280x720 50p"},
                            
                        };
                        ///<summary> Format の設定可能な値 </summary>
                        public static IEnumerable<string> Candidates { get => Item.Candidates; }
                        
                        ///<summary> 数値表記 </summary>
                        public static MxfDnxhd220_145VideoProfile TypeValue { get { if(!TryParse(Value, out var key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        /// <summary>
                        /// Sets key to the first table entry before any check, so the out parameter
                        /// is assigned even on the failure path. It then scans the values with
                        /// ContainsValue and, on a hit, scans again with FirstOrDefault to find the
                        /// matching pair. Example: "1280x720 50p" passes and yields _1280x720_50p
                        /// with true. "1280x720 50i" is absent, so the method returns false and key
                        /// stays _1920x1080_60p. That default is also a real profile, so only the
                        /// return value shows whether parsing succeeded. A null string finds no
                        /// match and also returns false.
                        /// </summary>
                        public static bool TryParse(string value, out MxfDnxhd220_145VideoProfile key) {key = MxfDnxhd220_145VideoProfile._1920x1080_60p; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s=>s.Value == value).Key; return true; }
                        ///<summary> 現在値の変更 </summary>
                        public static void SetValue(MxfDnxhd220_145VideoProfile value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// The null-conditional passes null through instead of throwing, and a
                        /// non-null string comes back as itself. Nothing here compares the string
                        /// with _table, so any text is handed to Item.Value. If such a string
                        /// becomes the current Value, TypeValue will throw
                        /// InvalidOperationException, while the raw Value property still returns
                        /// the text.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        ///<summary> Format の参照用アクセサの取得 </summary>
                        public static Accessor<Config.R1.Compression.MXF_DNxHD_145_.Video.Format, MxfDnxhd220_145VideoProfile> GetAccessor() { return new Accessor<Format, MxfDnxhd220_145VideoProfile>(); }
                        
                    }
                    ///<summary> 色深度 </summary>
                    public partial class YUVDepth
                    {
                        ///<summary> YUVDepth のキー </summary>
                        public static string Key = @"R1/Compression/MXF(DNxHD 145)/Video/YUVDepth";
                        ///<summary> YUVDepth のアイテム </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                        ///<summary> YUVDepth の現在値 </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                        ///<summary> YUVDepth のメタ情報の変更レベル個別値 </summary>
                        public static int SettingLevel = 100;
                        
                        /// <summary>
                        /// Maps the two depths to bare digit strings. Only those exact strings
                        /// parse: "10" gives _10, but "10bit", " 10" or "10.0" fail TryParse, and
                        /// TypeValue would throw for them.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            {Third.Config.YUVDepth._8, "8"},
                            {Third.Config.YUVDepth._10, "10"},
                            
                        };
                        ///<summary> YUVDepth の設定可能な値 </summary>
                        public static IEnumerable<string> Candidates { get => Item.Candidates; }
                        
                        ///<summary> 数値表記 </summary>
                        public static Third.Config.YUVDepth TypeValue { get { if(!TryParse(Value, out var key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        /// <summary>
                        /// On failure key is left at _8, which is the same key a successful parse
                        /// of "8" produces. A caller that ignores the return value therefore cannot
                        /// tell a stored "8" from an unreadable one. TypeValue checks the return
                        /// value, so it throws instead of quietly returning _8. Both ContainsValue
                        /// and FirstOrDefault walk only two entries here, so the double scan costs
                        /// little.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key) {key = Third.Config.YUVDepth._8; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s=>s.Value == value).Key; return true; }
                        ///<summary> 現在値の変更 </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Use this overload when the value is already text, for example one taken
                        /// from Candidates. The typed overload above goes through ToAlias instead,
                        /// and only strings found in _table, currently "8" and "10", can later be
                        /// read back through TypeValue.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        ///<summary> YUVDepth の参照用アクセサの取得 </summary>
                        public static Accessor<Config.R1.Compression.MXF_DNxHD_145_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        
                    }
                    
                }
                ///<summary> 音声の設定群 </summary>
                public partial class Audio
                {
                    ///<summary> Audio グループ名 > </summary>
                    public static string Key = @"R1/Compression/MXF(DNxHD 145)/Audio";
                    ///<summary> Audio グループ </summary>
                    public static Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                
                    ///<summary> Audio グループの参照用アクセサの取得 </summary>
                    public static Config.R1.Compression.MXF_DNxHD_145_.Audio.GroupAccessor GetAccessor() { return new Config.R1.Compression.MXF_DNxHD_145_.Audio.GroupAccessor(); }
                    ///<summary> Audio グループの参照用アクセサ </summary>
                    public partial class GroupAccessor : GroupAccessor<Audio>
                    {
                        ///<summary> フォーマットの参照用アクセサ </summary>
                        public Accessor<Config.R1.Compression.MXF_DNxHD_145_.Audio.Format, Third.Config.DefaultAudioFormat> Format { get => new Accessor<Format, DefaultAudioFormat>(); }
                        
                    }
                    ///<summary> フォーマット </summary>
                    public partial class Format
                    {
                        ///<summary> Format のキー </summary>
                        public static string Key = @"R1/Compression/MXF(DNxHD 145)/Audio/Format";
                        ///<summary> Format のアイテム </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                        ///<summary> Format の現在値 </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                        ///<summary> Format のメタ情報の変更レベル個別値 </summary>
                        public static int SettingLevel = 100;
                        
                        /// <summary>
                        /// Two rows, each a whole string. Matching is on the full text, so
                        /// "24bit8ch" never matches part of "24bit16ch" and "24bit16ch" never
                        /// matches part of "24bit8ch". Any other spelling, such as "24bit 8ch",
                        /// fails TryParse.
                        /// </summary>
                        private static Dictionary<Third.Config.DefaultAudioFormat, string> _table = new Dictionary<Third.Config.DefaultAudioFormat, string>
                        {
                            {Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch"},
                            {Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch"},
                            
                        };
                        ///<summary> Format の設定可能な値 </summary>
                        public static IEnumerable<string> Candidates { get => Item.Candidates; }
                        
                        ///<summary> 数値表記 </summary>
                        public static Third.Config.DefaultAudioFormat TypeValue { get { if(!TryParse(Value, out var key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        /// <summary>
                        /// Follows the same two-scan lookup as the video settings, with _24bit8ch
                        /// as the failure default. Example: "24bit16ch" returns true with
                        /// _24bit16ch. "16ch" returns false and leaves _24bit8ch, which is why
                        /// callers must read the result instead of the key.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.DefaultAudioFormat key) {key = Third.Config.DefaultAudioFormat._24bit8ch; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s=>s.Value == value).Key; return true; }
                        ///<summary> 現在値の変更 </summary>
                        public static void SetValue(Third.Config.DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Writes the text to Item.Value without validation. The null-conditional
                        /// forwards null as null, and that null also finds no match in _table when
                        /// parsed.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        ///<summary> Format の参照用アクセサの取得 </summary>
                        public static Accessor<Config.R1.Compression.MXF_DNxHD_145_.Audio.Format, Third.Config.DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
                        
                    }
                    
                }
                
            }
            ///<summary> MXF-DNxHD100 の設定群 </summary>
            public class MXF_DNxHD_100_
            {
                ///<summary> MXF-DNxHD100 グループ名 > </summary>
                public static string Key = @"R1/Compression/MXF(DNxHD 100)";
                ///<summary> MXF-DNxHD100 グループ </summary>
                public static Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
            
                ///<summary> MXF-DNxHD100 グループの参照用アクセサの取得 </summary>
                public static Config.R1.Compression.MXF_DNxHD_100_.GroupAccessor GetAccessor() { return new Config.R1.Compression.MXF_DNxHD_100_.GroupAccessor(); }
                ///<summary> MXF-DNxHD100 グループの参照用アクセサ </summary>
                public partial class GroupAccessor : GroupAccessor<MXF_DNxHD_100_>
                {
                    ///<summary> 画サイズの参照用アクセサ </summary>
                    public Config.R1.Compression.MXF_DNxHD_100_.Video.GroupAccessor Video { get => new Config.R1.Compression.MXF_DNxHD_100_.Video.GroupAccessor(); }
                    ///<summary> 音声の参照用アクセサ </summary>
                    public Config.R1.Compression.MXF_DNxHD_100_.Audio.GroupAccessor Audio { get => new Config.R1.Compression.MXF_DNxHD_100_.Audio.GroupAccessor(); }
                    
                }
                ///<summary> 画サイズの設定群 </summary>
                public partial class Video
                {
                    ///<summary> Video グループ名 > </summary>
                    public static string Key = @"R1/Compression/MXF(DNxHD 100)/Video";
                    ///<summary> Video グループ </summary>
                    public static Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                
                    ///<summary> Video グループの参照用アクセサの取得 </summary>
                    public static Config.R1.Compression.MXF_DNxHD_100_.Video.GroupAccessor GetAccessor() { return new Config.R1.Compression.MXF_DNxHD_100_.Video.GroupAccessor(); }
                    ///<summary> Video グループの参照用アクセサ </summary>
                    public partial class GroupAccessor : GroupAccessor<Video>
                    {
                        ///<summary> フォーマットの参照用アクセサ </summary>
                        public Accessor<Config.R1.Compression.MXF_DNxHD_100_.Video.Format, Third.Config.MxfDnxhd100VideoProfile> Format { get => new Accessor<Format, MxfDnxhd100VideoProfile>(); }
                        ///<summary> 色深度の参照用アクセサ </summary>
                        public Accessor<Config.R1.Compression.MXF_DNxHD_100_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get => new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        
                    }
                    ///<summary> フォーマット </summary>
                    public partial class Format
                    {
                        ///<summary> Format のキー </summary>
                        public static string Key = @"R1/Compression/MXF(DNxHD 100)/Video/Format";
                        ///<summary> Format のアイテム </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                        ///<summary> Format の現在値 </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                        ///<summary> Format のメタ情報の変更レベル個別値 </summary>
                        public static int SettingLevel = 100;
                        
                        /// <summary>
                        /// Contains only 1440x1080 rows, six of them, with interlaced and
                        /// progressive rates. A 1920x1080 string that the 145 or 36 preset's Format
                        /// accepts fails TryParse here, because each Format class checks against
                        /// its own table and its own enum type. Moving a value between presets
                        /// therefore needs a matching row in the target table.
                        /// </summary>
                        private static Dictionary<MxfDnxhd100VideoProfile, string> _table = new Dictionary<MxfDnxhd100VideoProfile, string>
                        {
                            {MxfDnxhd100VideoProfile._1440x1080_5994i, "1440x1080 59.94i"},
                            {MxfDnxhd100VideoProfile._1440x1080_50i, "1440x1080 50i"},
                            {MxfDnxhd100VideoProfile._1440x1080_2997p, "1440x1080 29.97p"},
                            {MxfDnxhd100VideoProfile._1440x1080_25p, "1440x1080 25p"},
                            {MxfDnxhd100VideoProfile._1440x1080_24p, "1440x1080 24p"},
                            {MxfDnxhd100VideoProfile._1440x1080_2398p, "1440x1080 23.98p"},
                            
                        };
                        ///<summary> Format の設定可能な値 </summary>
                        public static IEnumerable<string> Candidates { get => Item.Candidates; }
                        
                        ///<summary> 数値表記 </summary>
                        public static MxfDnxhd100VideoProfile TypeValue { get { if(!TryParse(Value, out var key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        /// <summary>
                        /// Defaults key to _1440x1080_5994i, the first row, and then looks it up
                        /// the same way as the other presets. Example: "1440x1080 25p" returns true
                        /// with _1440x1080_25p. "1920x1080 25p" is absent from this table, so the
                        /// method returns false and key stays _1440x1080_5994i.
                        /// </summary>
                        public static bool TryParse(string value, out MxfDnxhd100VideoProfile key) {key = MxfDnxhd100VideoProfile._1440x1080_5994i; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s=>s.Value == value).Key; return true; }
                        ///<summary> 現在値の変更 </summary>
                        public static void SetValue(MxfDnxhd100VideoProfile value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Raw text goes straight to Item.Value. Because this preset's table holds
                        /// only 1440x1080 strings, writing any other resolution here leaves a
                        /// current Value that TypeValue rejects with InvalidOperationException, if
                        /// that text becomes the stored value.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        ///<summary> Format の参照用アクセサの取得 </summary>
                        public static Accessor<Config.R1.Compression.MXF_DNxHD_100_.Video.Format, MxfDnxhd100VideoProfile> GetAccessor() { return new Accessor<Format, MxfDnxhd100VideoProfile>(); }
                        
                    }
                    ///<summary> 色深度 </summary>
                    public partial class YUVDepth
                    {
                        ///<summary> YUVDepth のキー </summary>
                        public static string Key = @"R1/Compression/MXF(DNxHD 100)/Video/YUVDepth";
                        ///<summary> YUVDepth のアイテム </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                        ///<summary> YUVDepth の現在値 </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                        ///<summary> YUVDepth のメタ情報の変更レベル個別値 </summary>
                        public static int SettingLevel = 100;
                        
                        /// <summary>
                        /// Holds the same two rows as the YUVDepth tables of the other presets.
                        /// Each class keeps its own copy, so adding a depth to one preset's table
                        /// does not make it parse under the other presets.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            {Third.Config.YUVDepth._8, "8"},
                            {Third.Config.YUVDepth._10, "10"},
                            
                        };
                        ///<summary> YUVDepth の設定可能な値 </summary>
                        public static IEnumerable<string> Candidates { get => Item.Candidates; }
                        
                        ///<summary> 数値表記 </summary>
                        public static Third.Config.YUVDepth TypeValue { get { if(!TryParse(Value, out var key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        /// <summary>
                        /// Same lookup as the other YUVDepth parsers, with _8 as the failure
                        /// default. A null or unknown string returns false. The TypeValue getter of
                        /// this class then builds its message from Value, which turns null into an
                        /// empty tail ("No typed value for ").
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key) {key = Third.Config.YUVDepth._8; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s=>s.Value == value).Key; return true; }
                        ///<summary> 現在値の変更 </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Writes the string unchecked, so "8" and "10" are the only inputs that
                        /// later read back through TypeValue without an exception.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        ///<summary> YUVDepth の参照用アクセサの取得 </summary>
                        public static Accessor<Config.R1.Compression.MXF_DNxHD_100_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        
                    }
                    
                }
                ///<summary> 音声の設定群 </summary>
                public partial class Audio
                {
                    ///<summary> Audio グループ名 > </summary>
                    public static string Key = @"R1/Compression/MXF(DNxHD 100)/Audio";
                    ///<summary> Audio グループ </summary>
                    public static Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                
                    ///<summary> Audio グループの参照用アクセサの取得 </summary>
                    public static Config.R1.Compression.MXF_DNxHD_100_.Audio.GroupAccessor GetAccessor() { return new Config.R1.Compression.MXF_DNxHD_100_.Audio.GroupAccessor(); }
                    ///<summary> Audio グループの参照用アクセサ </summary>
                    public partial class GroupAccessor : GroupAccessor<Audio>
                    {
                        ///<summary> フォーマットの参照用アクセサ </summary>
                        public Accessor<Config.R1.Compression.MXF_DNxHD_100_.Audio.Format, Third.Config.DefaultAudioFormat> Format { get => new Accessor<Format, DefaultAudioFormat>(); }
                        
                    }
                    ///<summary> フォーマット </summary>
                    public partial class Format
                    {
                        ///<summary> Format のキー </summary>
                        public static string Key = @"R1/Compression/MXF(DNxHD 100)/Audio/Format";
                        ///<summary> Format のアイテム </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                        ///<summary> Format の現在値 </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                        ///<summary> Format のメタ情報の変更レベル個別値 </summary>
                        public static int SettingLevel = 100;
                        
                        /// <summary>
                        /// Same two audio rows as the 145 preset's audio table. As with the other
                        /// tables, TryParse needs each string to be unique, so adding a third
                        /// format means adding a new, distinct string.
                        /// </summary>
                        private static Dictionary<Third.Config.DefaultAudioFormat, string> _table = new Dictionary<Third.Config.DefaultAudioFormat, string>
                        {
                            {Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch"},
                            {Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch"},
                            
                        };
                        ///<summary> Format の設定可能な値 </summary>
                        public static IEnumerable<string> Candidates { get => Item.Candidates; }
                        
                        ///<summary> 数値表記 </summary>
                        public static Third.Config.DefaultAudioFormat TypeValue { get { if(!TryParse(Value, out var key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        /// <summary>
                        /// Sets the key to _24bit8ch first, so a caller that ignores the bool
                        /// receives 8-channel audio for any unreadable string. Example: "24bit16ch"
                        /// gives true with _24bit16ch. "24bit32ch" gives false with _24bit8ch.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.DefaultAudioFormat key) {key = Third.Config.DefaultAudioFormat._24bit8ch; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s=>s.Value == value).Key; return true; }
                        ///<summary> 現在値の変更 </summary>
                        public static void SetValue(Third.Config.DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Takes raw text and forwards it without validation. Pass strings from the
                        /// table, "24bit8ch" or "24bit16ch", if TypeValue is expected to succeed on
                        /// them later.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        ///<summary> Format の参照用アクセサの取得 </summary>
                        public static Accessor<Config.R1.Compression.MXF_DNxHD_100_.Audio.Format, Third.Config.DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
                        
                    }
                    
                }
                
            }
            ///<summary> MXF-DNxHD36 の設定群 </summary>
            public partial class MXF_DNxHD_36_
            {
                ///<summary> MXF-DNxHD36 グループ名 > </summary>
                public static string Key = @"R1/Compression/MXF(DNxHD 36)";
                ///<summary> MXF-DNxHD36 グループ </summary>
                public static Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
            
                ///<summary> MXF-DNxHD36 グループの参照用アクセサの取得 </summary>
                public static Config.R1.Compression.MXF_DNxHD_36_.GroupAccessor GetAccessor() { return new Config.R1.Compression.MXF_DNxHD_36_.GroupAccessor(); }
                ///<summary> MXF-DNxHD36 グループの参照用アクセサ </summary>
                public partial class GroupAccessor : GroupAccessor<MXF_DNxHD_36_>
                {
                    ///<summary> 画サイズの参照用アクセサ </summary>
                    public Config.R1.Compression.MXF_DNxHD_36_.Video.GroupAccessor Video { get => new Config.R1.Compression.MXF_DNxHD_36_.Video.GroupAccessor(); }
                    ///<summary> 音声の参照用アクセサ </summary>
                    public Config.R1.Compression.MXF_DNxHD_36_.Audio.GroupAccessor Audio { get => new Config.R1.Compression.MXF_DNxHD_36_.Audio.GroupAccessor(); }
                    
                }
                ///<summary> 画サイズの設定群 </summary>
                public partial class Video
                {
                    ///<summary> Video グループ名 > </summary>
                    public static string Key = @"R1/Compression/MXF(DNxHD 36)/Video";
                    ///<summary> Video グループ </summary>
                    public static Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                
                    ///<summary> Video グループの参照用アクセサの取得 </summary>
                    public static Config.R1.Compression.MXF_DNxHD_36_.Video.GroupAccessor GetAccessor() { return new Config.R1.Compression.MXF_DNxHD_36_.Video.GroupAccessor(); }
                    ///<summary> Video グループの参照用アクセサ </summary>
                    public partial class GroupAccessor : GroupAccessor<Video>
                    {
                        ///<summary> フォーマットの参照用アクセサ </summary>
                        public Accessor<Config.R1.Compression.MXF_DNxHD_36_.Video.Format, Third.Config.MxfDnxhd36VideoProfile> Format { get => new Accessor<Format, MxfDnxhd36VideoProfile>(); }
                        ///<summary> 色深度の参照用アクセサ </summary>
                        public Accessor<Config.R1.Compression.MXF_DNxHD_36_.Video.YUVDepth, Third.Config.YUVDepth> YUVDepth { get => new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        
                    }
                    ///<summary> フォーマット </summary>
                    public partial class Format
                    {
                        ///<summary> Format のキー </summary>
                        public static string Key = @"R1/Compression/MXF(DNxHD 36)/Video/Format";
                        ///<summary> Format のアイテム </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                        ///<summary> Format の現在値 </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                        ///<summary> Format のメタ情報の変更レベル個別値 </summary>
                        public static int SettingLevel = 100;
                        
                        /// <summary>
                        /// Seven 1920x1080 progressive rows. Unlike the 145 preset's table it has
                        /// no interlaced rows and no 1280x720 rows, so "1920x1080 59.94i" and
                        /// "1280x720 50p" parse under the 145 preset but fail TryParse here.
                        /// </summary>
                        private static Dictionary<MxfDnxhd36VideoProfile, string> _table = new Dictionary<MxfDnxhd36VideoProfile, string>
                        {
                            {MxfDnxhd36VideoProfile._1920x1080_60p, "1920x1080 60p"},
                            {MxfDnxhd36VideoProfile._1920x1080_5994p, "1920x1080 59.94p"},
                            {MxfDnxhd36VideoProfile._1920x1080_50p, "1920x1080 50p"},
                            {MxfDnxhd36VideoProfile._1920x1080_2997p, "1920x1080 29.97p"},
                            {MxfDnxhd36VideoProfile._1920x1080_25p, "1920x1080 25p"},
                            {MxfDnxhd36VideoProfile._1920x1080_24p, "1920x1080 24p"},
                            {MxfDnxhd36VideoProfile._1920x1080_2398p, "1920x1080 23.98p"},
                            
                        };
                        ///<summary> Format の設定可能な値 </summary>
                        public static IEnumerable<string> Candidates { get => Item.Candidates; }
                        
                        ///<summary> 数値表記 </summary>
                        public static MxfDnxhd36VideoProfile TypeValue { get { if(!TryParse(Value, out var key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        /// <summary>
                        /// Fails over to _1920x1080_60p, the first row, before searching. Example:
                        /// "1920x1080 23.98p" returns true with _1920x1080_2398p. "1920x1080 50i"
                        /// is absent here, so the method returns false and key stays
                        /// _1920x1080_60p.
                        /// </summary>
                        public static bool TryParse(string value, out MxfDnxhd36VideoProfile key) {key = MxfDnxhd36VideoProfile._1920x1080_60p; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s=>s.Value == value).Key; return true; }
                        ///<summary> 現在値の変更 </summary>
                        public static void SetValue(MxfDnxhd36VideoProfile value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Accepts any text, including interlaced strings this preset's table
                        /// lacks. If such a string becomes the current Value, TypeValue throws,
                        /// because it reads the same Value that TryParse then fails to find.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        ///<summary> Format の参照用アクセサの取得 </summary>
                        public static Accessor<Config.R1.Compression.MXF_DNxHD_36_.Video.Format, MxfDnxhd36VideoProfile> GetAccessor() { return new Accessor<Format, MxfDnxhd36VideoProfile>(); }
                        
                    }
                    ///<summary> 色深度 </summary>
                    public partial class YUVDepth
                    {
                        ///<summary> YUVDepth のキー </summary>
                        public static string Key = @"R1/Compression/MXF(DNxHD 36)/Video/YUVDepth";
                        ///<summary> YUVDepth のアイテム </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public static Item Item { get => Cytaria.Config.Config.Util.GetItem(Key); }
                        ///<summary> YUVDepth の現在値 </summary>
                        public static string Value { get => Cytaria.Config.Config.Util.GetValue(Key); }
                        ///<summary> YUVDepth のメタ情報の変更レベル個別値 </summary>
                        public static int SettingLevel = 100;
                        
                        /// <summary>
                        /// Holds the same two depth rows as the other presets. The strings are
                        /// digits only, so TryParse matches "8" and "10" and nothing else.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string>
                        {
                            {Third.Config.YUVDepth._8, "8"},
                            {Third.Config.YUVDepth._10, "10"},
                            
                        };
                        ///<summary> YUVDepth の設定可能な値 </summary>
                        public static IEnumerable<string> Candidates { get => Item.Candidates; }
                        
                        ///<summary> 数値表記 </summary>
                        public static Third.Config.YUVDepth TypeValue { get { if(!TryParse(Value, out var key)) throw new InvalidOperationException("No typed value for " + Value); return key; } }
                        /// <summary>
                        /// Uses the same lookup and failure default as the other YUVDepth parsers.
                        /// "10" gives true with _10, and an empty string gives false with _8.
                        /// </summary>
                        public static bool TryParse(string value, out Third.Config.YUVDepth key) {key = Third.Config.YUVDepth._8; if(!_table.ContainsValue(value)) return false; key = _table.FirstOrDefault(s=>s.Value == value).Key; return true; }
                        ///<summary> 現在値の変更 </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Forwards the text, or null, to Item.Value without comparing it to
                        /// _table. Passing null does not throw here, and null never matches a row
                        /// when TryParse reads it back.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value?.ToString(); }
                        ///<summary> YUVDepth の参照用アクセサの取得 </summary>
                        public static Accessor<Config.R1.Compression.MXF_DNxHD_36_.Video.YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                        
                    }
                    
                }
                ///<summary> 音声の設定群 </summary>
                public partial class Audio
                {
                    ///<summary> Audio グループ名 > </summary>
                    public static string Key = @"R1/Compression/MXF(DNxHD 36)/Audio";
                    ///<summary> Audio グループ </summary>
                    public static Group Group { get => Cytaria.Config.Config.Util.GetGroup(Key); }
                
                    ///<summary> Audio グループの参照用アクセサの取得 </summary>
                    public static Config.R1.Compression.MXF_DNxHD_36_.Audio.GroupAccessor GetAccessor() { return new Config.R1.Compression.MXF_DNxHD_36_.Audio.GroupAccessor(); }
                }
            }
        }
    }
}

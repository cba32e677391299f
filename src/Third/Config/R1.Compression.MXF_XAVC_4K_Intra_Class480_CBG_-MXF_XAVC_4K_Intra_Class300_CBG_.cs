/*
 * Exposes the stored string settings of several MXF XAVC 4K Intra compression presets as typed
 * enum values. Each leaf setting class holds a slash-separated Key and a private _table from enum
 * member to the exact stored string. Reading goes from Cytaria.Config.Config.Util through Value,
 * then TryParse over _table, then TypeValue. Writing goes through SetValue into Item.Value. Group
 * classes (preset, Video, Audio) expose their Group and a GroupAccessor that builds fresh Accessor
 * objects for their child settings. All members are static and keep no per-instance state, and
 * every read fetches again from Util.
 */
namespace Third.Config
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Linq;
    using Third.Common;
    
    public partial class R1
    {
        public partial class Compression
        {
            public partial class MXF_XAVC_4K_Intra_Class480_CBG_
            {
                public partial class Video
                {
                    public partial class YUVDepth
                    {
                        /// <summary>
                        /// Full path of this setting: the CBG preset's Video group path plus
                        /// "/YUVDepth". Value and Item look the setting up by this string, so
                        /// changing it points the class at a different stored setting.
                        /// </summary>
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/YUVDepth";
                        /// <summary>
                        /// Public, static and writable; every leaf setting class in this file
                        /// assigns 100.
                        /// </summary>
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Reverse-lookup table for TryParse: a stored string must equal one of
                        /// these values character for character to parse. The values are distinct,
                        /// so each string maps back to exactly one member.
                        /// </summary>
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string> {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" }
                        };
                        /// <summary>
                        /// Comes from the config item, not from _table, so this list is not checked
                        /// against the parse table here.
                        /// </summary>
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>
			/// Example: "10" returns true with key YUVDepth._10; "10bit", "" or null return false.
			/// </summary>
			public static bool TryParse(string value, out Third.Config.YUVDepth key) {
			    // Sets the out key to a member of the table before any check, so callers still get
			    // a defined enum value when false is returned.
			    key = _table.Keys.First();
			    // ContainsValue uses the default string comparer, which is ordinal and
			    // case-sensitive. The table holds no null values, so a null input ends here with
			    // false.
			    if (!_table.ContainsValue(value))
			        return false;
		    
			    // A second linear scan that picks the matching pair. It is reached only after
			    // ContainsValue succeeded, so FirstOrDefault always finds a real entry here and
			    // not the default pair.
			    key = _table.FirstOrDefault(s => s.Value == value).Key;
			    return true;
			}

			/// <summary>
			/// Strict form of TryParse: it yields an enum for a recognised stored string and throws
			/// otherwise, with no fallback value.
			/// </summary>
			public static Third.Config.YUVDepth TypeValue
                        {
			    get
			    {
				Third.Config.YUVDepth value;
				// If the stored string is not in _table, the getter throws
				// InvalidOperationException and the message quotes the raw string. A null Value is
				// concatenated as empty text.
				if (!TryParse(Value, out value))
				    throw new InvalidOperationException("No typed value for " + Value);
				
				return value;
			    }
                        }
                        /// <summary>
                        /// Stores the result of ToAlias. TypeValue can read it back only if that
                        /// alias equals one of the _table strings.
                        /// </summary>
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Stores any string without checking it against _table, so a later
                        /// TypeValue read throws for an unknown value. Null is kept as null, and
                        /// ToString on a string returns the same text.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        /// <summary>
                        /// Returns a new accessor on each call, typed by this setting class and its
                        /// enum.
                        /// </summary>
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                    }
                    /// <summary>
                    /// Scaling-method setting of the CBG preset's Video group. It has the same
                    /// read, parse and write path as the other leaf settings in this file.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Three accepted strings; for example "Stretch" parses to
                        /// ScalingMethod.Stretch.
                        /// </summary>
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string> {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" }
                        };
                        /// <summary>
                        /// Calls Util.GetValue with Key on every access. Nothing is cached in this
                        /// class, so two reads can differ if the setting changes in between.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        /// <summary>
                        /// Hides the Item property from debugger variable windows, so inspecting
                        /// the class does not trigger a GetItem lookup.
                        /// </summary>
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>
			/// Matching is case-sensitive: "Crop" parses, but "crop" returns false and leaves key
			/// at the first table key.
			/// </summary>
			public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
			    key = _table.Keys.First();
			    if (!_table.ContainsValue(value))
			        return false;
		    
			    key = _table.FirstOrDefault(s => s.Value == value).Key;
			    return true;
			}

			/// <summary>
			/// Throws InvalidOperationException when the stored scaling method is missing or
			/// spelled differently from _table.
			/// </summary>
			public static Third.Config.ScalingMethod TypeValue
                        {
			    get
			    {
				Third.Config.ScalingMethod value;
				if (!TryParse(Value, out value))
				    throw new InvalidOperationException("No typed value for " + Value);
				
				return value;
			    }
                        }
                        /// <summary>
                        /// Write path for typed callers; it goes through the same Item as the
                        /// string overload below.
                        /// </summary>
                        public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                    }

                    /// <summary>
                    /// Quality setting of the CBG preset's Video group. Its enum type is
                    /// XavcQuality.
                    /// </summary>
                    public class Quality
                    {
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 CBG)/Video/Quality";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Three stored strings. "HiSpeed" must keep its capital S to parse.
                        /// </summary>
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string> {
                            { Third.Config.XavcQuality.HiSpeed, "HiSpeed" },
                            { Third.Config.XavcQuality.Normal, "Normal" },
                            { Third.Config.XavcQuality.Fine, "Fine" }
                        };
                        /// <summary>
                        /// Raw stored string, read fresh from Util on every access.
                        /// </summary>
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>
			/// Example: "Fine" returns true with XavcQuality.Fine; "Best" returns false.
			/// </summary>
			public static bool TryParse(string value, out XavcQuality key) {
			    key = _table.Keys.First();
			    if (!_table.ContainsValue(value))
			        return false;
		    
			    key = _table.FirstOrDefault(s => s.Value == value).Key;
			    return true;
			}

			/// <summary>
			/// Goes through Value and TryParse on every read, so the lookup and both table scans
			/// run each time.
			/// </summary>
			public static XavcQuality TypeValue
                        {
			    get
			    {
				XavcQuality value;
				if (!TryParse(Value, out value))
				    throw new InvalidOperationException("No typed value for " + Value);
				
				return value;
			    }
                        }
                        public static void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
                        /// <summary>
                        /// Unvalidated write. Any string is accepted here, even one that TypeValue
                        /// cannot parse.
                        /// </summary>
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        public static Accessor<Quality, XavcQuality> GetAccessor() { return new Accessor<Quality, XavcQuality>(); }
                    }
                }
                /// <summary>
                /// Audio group of the CBG preset. It holds its own Key and Group and one leaf
                /// setting, Format.
                /// </summary>
                public class Audio
                {
                    public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 CBG)/Audio";
                    /// <summary>
                    /// Resolves the group by its path on every access.
                    /// </summary>
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Typed view over the Audio group that exposes only the Format setting.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        /// <summary>
                        /// A new accessor is created on each property read.
                        /// </summary>
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }
                    public static R1.Compression.MXF_XAVC_4K_Intra_Class480_CBG_.Audio.GroupAccessor GetAccessor() { return new Audio.GroupAccessor(); }
                    /// <summary>
                    /// Audio format setting under the Audio group's path.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 CBG)/Audio/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Two accepted strings; "24bit16ch" parses to
                        /// DefaultAudioFormat._24bit16ch.
                        /// </summary>
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> {
                            { Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" }
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>
			/// Rejects near matches such as "24bit 8ch" or "24Bit8ch" because the comparison is
			/// exact.
			/// </summary>
			public static bool TryParse(string value, out DefaultAudioFormat key) {
			    key = _table.Keys.First();
			    if (!_table.ContainsValue(value))
			        return false;
		    
			    key = _table.FirstOrDefault(s => s.Value == value).Key;
			    return true;
			}

			/// <summary>
			/// Throws when the stored audio format is outside the two table strings.
			/// </summary>
			public static DefaultAudioFormat TypeValue
                        {
			    get
			    {
				DefaultAudioFormat value;
				if (!TryParse(Value, out value))
				    throw new InvalidOperationException("No typed value for " + Value);
				
				return value;
			    }
                        }
                        /// <summary>
                        /// Stores the member's alias. Reading it back relies on the alias matching
                        /// _table.
                        /// </summary>
                        public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
                    }
                }
            }
            /// <summary>
            /// VBR preset of the same XAVC 4K Intra Class480 family. It has its own key tree and,
            /// unlike the CBG parts above, a Video Format setting.
            /// </summary>
            public class MXF_XAVC_4K_Intra_Class480_VBR_
            {
                /// <summary>
                /// Root path of this preset; every nested Key below extends it with "/Video" or
                /// "/Audio".
                /// </summary>
                public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 VBR)";
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// Composes the Video and Audio group accessors, so callers can walk from the
                /// preset down to each leaf Accessor.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_4K_Intra_Class480_VBR_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }
                /// <summary>
                /// Entry point for typed access to the whole VBR preset. A new accessor is returned
                /// each call.
                /// </summary>
                public static R1.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                /// <summary>
                /// Video group of the VBR preset with four leaf settings: Format, YUVDepth,
                /// ScalingMethod and Quality.
                /// </summary>
                public class Video
                {
                    public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video";
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// One property per Video leaf setting, each pairing the setting class with its
                    /// enum.
                    /// </summary>
                    public class GroupAccessor : GroupAccessor<Video>
                    {
                        public Accessor<Format, VideoFormatDci> Format { get { return new Accessor<Format, VideoFormatDci>(); } }
                        public Accessor<YUVDepth, Third.Config.YUVDepth> YUVDepth { get { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); } }
                        public Accessor<ScalingMethod, Third.Config.ScalingMethod> ScalingMethod { get { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); } }
                        public Accessor<Quality, XavcQuality> Quality { get { return new Accessor<Quality, XavcQuality>(); } }
                    }
                    public static R1.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Video.GroupAccessor GetAccessor() { return new Video.GroupAccessor(); }
                    /// <summary>
                    /// Frame size and rate setting. The table has six entries, all 4096x2160.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/Format";
                        public static int SettingLevel = 100;
                        /// <summary>
                        /// Stored strings include a space and a decimal frame rate, e.g. "4096x2160
                        /// 59.94p" maps to _4096x2160_5994p.
                        /// </summary>
                        private static Dictionary<VideoFormatDci, string> _table = new Dictionary<VideoFormatDci, string> {
                            { Third.Config.VideoFormatDci._4096x2160_5994p, "4096x2160 59.94p" },
                            { Third.Config.VideoFormatDci._4096x2160_50p, "4096x2160 50p" },
                            { Third.Config.VideoFormatDci._4096x2160_2997p, "4096x2160 29.97p" },
                            { Third.Config.VideoFormatDci._4096x2160_25p, "4096x2160 25p" },
                            { Third.Config.VideoFormatDci._4096x2160_24p, "4096x2160 24p" },
                            { Third.Config.VideoFormatDci._4096x2160_2398p, "4096x2160 23.98p" }
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>
			/// Example: "4096x2160 29.97p" returns _4096x2160_2997p, while "4096x2160 29.97" (no p)
			/// or "4096x2160 30p" return false.
			/// </summary>
			public static bool TryParse(string value, out VideoFormatDci key) {
			    key = _table.Keys.First();
			    if (!_table.ContainsValue(value))
			        return false;
		    
			    key = _table.FirstOrDefault(s => s.Value == value).Key;
			    return true;
			}

			/// <summary>
			/// Throws InvalidOperationException for any stored format outside the six table
			/// strings.
			/// </summary>
			public static VideoFormatDci TypeValue
                        {
			    get
			    {
				VideoFormatDci value;
				if (!TryParse(Value, out value))
				    throw new InvalidOperationException("No typed value for " + Value);
				
				return value;
			    }
                        }
                        /// <summary>
                        /// Typed write; the stored text is whatever ToAlias gives for the member.
                        /// </summary>
                        public static void SetValue(VideoFormatDci value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        public static Accessor<Format, VideoFormatDci> GetAccessor() { return new Accessor<Format, VideoFormatDci>(); }
                    }
                    /// <summary>
                    /// Bit-depth setting for the VBR preset, keyed under that preset's path rather
                    /// than the CBG one.
                    /// </summary>
                    public class YUVDepth
                    {
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/YUVDepth";
                        public static int SettingLevel = 100;
                        private static Dictionary<Third.Config.YUVDepth, string> _table = new Dictionary<Third.Config.YUVDepth, string> {
                            { Third.Config.YUVDepth._8, "8" },
                            { Third.Config.YUVDepth._10, "10" }
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>
			/// Same exact-match rule as the other parsers: "8" and "10" are the only accepted
			/// inputs.
			/// </summary>
			public static bool TryParse(string value, out Third.Config.YUVDepth key) {
			    key = _table.Keys.First();
			    if (!_table.ContainsValue(value))
			        return false;
		    
			    key = _table.FirstOrDefault(s => s.Value == value).Key;
			    return true;
			}

			public static Third.Config.YUVDepth TypeValue
                        {
			    get
			    {
				Third.Config.YUVDepth value;
				if (!TryParse(Value, out value))
				    throw new InvalidOperationException("No typed value for " + Value);
				
				return value;
			    }
                        }
                        public static void SetValue(Third.Config.YUVDepth value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        public static Accessor<YUVDepth, Third.Config.YUVDepth> GetAccessor() { return new Accessor<YUVDepth, Third.Config.YUVDepth>(); }
                    }
                    /// <summary>
                    /// Scaling-method setting for the VBR preset with the same three table strings.
                    /// </summary>
                    public class ScalingMethod
                    {
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/ScalingMethod";
                        public static int SettingLevel = 100;
                        private static Dictionary<Third.Config.ScalingMethod, string> _table = new Dictionary<Third.Config.ScalingMethod, string> {
                            { Third.Config.ScalingMethod.Bars, "Bars" },
                            { Third.Config.ScalingMethod.Crop, "Crop" },
                            { Third.Config.ScalingMethod.Stretch, "Stretch" }
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>
			/// Returns false for any casing or spelling outside "Bars", "Crop" and "Stretch".
			/// </summary>
			public static bool TryParse(string value, out Third.Config.ScalingMethod key) {
			    key = _table.Keys.First();
			    if (!_table.ContainsValue(value))
			        return false;
		    
			    key = _table.FirstOrDefault(s => s.Value == value).Key;
			    return true;
			}

			public static Third.Config.ScalingMethod TypeValue
                        {
			    get
			    {
				Third.Config.ScalingMethod value;
				if (!TryParse(Value, out value))
				    throw new InvalidOperationException("No typed value for " + Value);
				
				return value;
			    }
                        }
                        public static void SetValue(Third.Config.ScalingMethod value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        public static Accessor<ScalingMethod, Third.Config.ScalingMethod> GetAccessor() { return new Accessor<ScalingMethod, Third.Config.ScalingMethod>(); }
                    }

                    /// <summary>
                    /// Quality setting for the VBR preset, parsed into XavcQuality.
                    /// </summary>
                    public class Quality
                    {
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 VBR)/Video/Quality";
                        public static int SettingLevel = 100;
                        private static Dictionary<XavcQuality, string> _table = new Dictionary<XavcQuality, string> {
                            { Third.Config.XavcQuality.HiSpeed, "HiSpeed" },
                            { Third.Config.XavcQuality.Normal, "Normal" },
                            { Third.Config.XavcQuality.Fine, "Fine" }
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>
			/// Example: "Normal" returns XavcQuality.Normal; null returns false without throwing,
			/// because ContainsValue finds no null entry.
			/// </summary>
			public static bool TryParse(string value, out XavcQuality key) {
			    key = _table.Keys.First();
			    if (!_table.ContainsValue(value))
			        return false;
		    
			    key = _table.FirstOrDefault(s => s.Value == value).Key;
			    return true;
			}

			public static XavcQuality TypeValue
                        {
			    get
			    {
				XavcQuality value;
				if (!TryParse(Value, out value))
				    throw new InvalidOperationException("No typed value for " + Value);
				
				return value;
			    }
                        }
                        public static void SetValue(XavcQuality value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        public static Accessor<Quality, XavcQuality> GetAccessor() { return new Accessor<Quality, XavcQuality>(); }
                    }
                }
                /// <summary>
                /// Audio group of the VBR preset, with the same single Format setting.
                /// </summary>
                public class Audio
                {
                    public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 VBR)/Audio";
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    public class GroupAccessor : GroupAccessor<Audio>
                    {
                        public Accessor<Format, DefaultAudioFormat> Format { get { return new Accessor<Format, DefaultAudioFormat>(); } }
                    }
                    public static R1.Compression.MXF_XAVC_4K_Intra_Class480_VBR_.Audio.GroupAccessor GetAccessor() { return new Audio.GroupAccessor(); }
                    /// <summary>
                    /// Audio format for the VBR preset, keyed under that preset's Audio path.
                    /// </summary>
                    public class Format
                    {
                        public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class480 VBR)/Audio/Format";
                        public static int SettingLevel = 100;
                        private static Dictionary<DefaultAudioFormat, string> _table = new Dictionary<DefaultAudioFormat, string> {
                            { Third.Config.DefaultAudioFormat._24bit8ch, "24bit8ch" },
                            { Third.Config.DefaultAudioFormat._24bit16ch, "24bit16ch" }
                        };
                        public static string Value { get { return Cytaria.Config.Config.Util.GetValue(Key); } }
                        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                        public static Cytaria.Config.Item Item { get { return Cytaria.Config.Config.Util.GetItem(Key); } }
                        public static IEnumerable<string> Candidates { get { return Item.Candidates; } }
			/// <summary>
			/// Accepts only "24bit8ch" or "24bit16ch" exactly.
			/// </summary>
			public static bool TryParse(string value, out DefaultAudioFormat key) {
			    key = _table.Keys.First();
			    if (!_table.ContainsValue(value))
			        return false;
		    
			    key = _table.FirstOrDefault(s => s.Value == value).Key;
			    return true;
			}

			public static DefaultAudioFormat TypeValue
                        {
			    get
			    {
				DefaultAudioFormat value;
				if (!TryParse(Value, out value))
				    throw new InvalidOperationException("No typed value for " + Value);
				
				return value;
			    }
                        }
                        public static void SetValue(DefaultAudioFormat value) { Item.Value = value.ToAlias(); }
                        public static void SetValue(string value) { Item.Value = value != null ? value.ToString() : null; }
                        public static Accessor<Format, DefaultAudioFormat> GetAccessor() { return new Accessor<Format, DefaultAudioFormat>(); }
                    }
                }
            }
            public partial class MXF_XAVC_4K_Intra_Class300_CBG_
            {
                /// <summary>
                /// Root path of the Class300 CBG preset; its Video key below extends this path.
                /// </summary>
                public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 CBG)";
                public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                /// <summary>
                /// Composes the Video and Audio group accessors of the Class300 CBG preset.
                /// </summary>
                public class GroupAccessor : GroupAccessor<MXF_XAVC_4K_Intra_Class300_CBG_>
                {
                    public Video.GroupAccessor Video { get { return new Video.GroupAccessor(); } }
                    public Audio.GroupAccessor Audio { get { return new Audio.GroupAccessor(); } }
                }
                /// <summary>
                /// Entry point for typed access to the Class300 CBG preset. A new accessor is
                /// returned on each call.
                /// </summary>
                public static R1.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.GroupAccessor GetAccessor() { return new GroupAccessor(); }
                public partial class Video
                {
                    /// <summary>
                    /// Path of the Class300 CBG preset's Video group.
                    /// </summary>
                    public static string Key = "R1/Compression/MXF(XAVC 4K Intra Class300 CBG)/Video";
                    public static Cytaria.Config.Group Group { get { return Cytaria.Config.Config.Util.GetGroup(Key); } }
                    /// <summary>
                    /// Builds the Video group's accessor; like the other GetAccessor methods it
                    /// allocates a new one per call.
                    /// </summary>
                    public static R1.Compression.MXF_XAVC_4K_Intra_Class300_CBG_.Video.GroupAccessor GetAccessor() { return new Video.GroupAccessor(); }
                }
            }
        }
    }
}
